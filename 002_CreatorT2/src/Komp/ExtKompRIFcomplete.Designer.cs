namespace CreatorT2.Komp
{
    partial class ExtKompRIFcomplete
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.lblZielort = new System.Windows.Forms.Label();
            this.tboxZielort = new System.Windows.Forms.TextBox();
            this.panelKontakt1 = new System.Windows.Forms.Panel();
            this.lblKontakt1 = new System.Windows.Forms.Label();
            this.rBtnSchliesser1 = new System.Windows.Forms.RadioButton();
            this.rBtnOeffner1 = new System.Windows.Forms.RadioButton();
            this.chkLinienstoerung1 = new System.Windows.Forms.CheckBox();
            this.chkNAUV1 = new System.Windows.Forms.CheckBox();
            this.chkNetzersatz1 = new System.Windows.Forms.CheckBox();
            this.chkExtModul1 = new System.Windows.Forms.CheckBox();
            this.chkBlockierung1 = new System.Windows.Forms.CheckBox();
            this.panelKontakt2 = new System.Windows.Forms.Panel();
            this.lblKontakt2 = new System.Windows.Forms.Label();
            this.rBtnSchliesser2 = new System.Windows.Forms.RadioButton();
            this.rBtnOeffner2 = new System.Windows.Forms.RadioButton();
            this.chkLinienstoerung2 = new System.Windows.Forms.CheckBox();
            this.chkNAUV2 = new System.Windows.Forms.CheckBox();
            this.chkNetzersatz2 = new System.Windows.Forms.CheckBox();
            this.chkExtModul2 = new System.Windows.Forms.CheckBox();
            this.chkBlockierung2 = new System.Windows.Forms.CheckBox();
            this.panelKontakt1.SuspendLayout();
            this.panelKontakt2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblZielort
            // 
            this.lblZielort.Location = new System.Drawing.Point(8, 8);
            this.lblZielort.Name = "lblZielort";
            this.lblZielort.Size = new System.Drawing.Size(200, 16);
            this.lblZielort.TabIndex = 0;
            this.lblZielort.Text = "Zielort";
            // 
            // tboxZielort
            // 
            this.tboxZielort.Location = new System.Drawing.Point(8, 27);
            this.tboxZielort.MaxLength = 20;
            this.tboxZielort.Name = "tboxZielort";
            this.tboxZielort.Size = new System.Drawing.Size(300, 20);
            this.tboxZielort.TabIndex = 1;
            this.tboxZielort.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            // 
            // panelKontakt1
            // 
            this.panelKontakt1.Controls.Add(this.lblKontakt1);
            this.panelKontakt1.Controls.Add(this.rBtnSchliesser1);
            this.panelKontakt1.Controls.Add(this.rBtnOeffner1);
            this.panelKontakt1.Controls.Add(this.chkLinienstoerung1);
            this.panelKontakt1.Controls.Add(this.chkNAUV1);
            this.panelKontakt1.Controls.Add(this.chkNetzersatz1);
            this.panelKontakt1.Controls.Add(this.chkExtModul1);
            this.panelKontakt1.Controls.Add(this.chkBlockierung1);
            this.panelKontakt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelKontakt1.Location = new System.Drawing.Point(3, 58);
            this.panelKontakt1.Name = "panelKontakt1";
            this.panelKontakt1.Size = new System.Drawing.Size(440, 150);
            this.panelKontakt1.TabIndex = 2;
            // 
            // lblKontakt1
            // 
            this.lblKontakt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKontakt1.Location = new System.Drawing.Point(5, 4);
            this.lblKontakt1.Name = "lblKontakt1";
            this.lblKontakt1.Size = new System.Drawing.Size(300, 16);
            this.lblKontakt1.TabIndex = 0;
            this.lblKontakt1.Text = "Kontakt 1";
            // 
            // rBtnSchliesser1
            // 
            this.rBtnSchliesser1.AutoSize = true;
            this.rBtnSchliesser1.Checked = true;
            this.rBtnSchliesser1.Location = new System.Drawing.Point(15, 26);
            this.rBtnSchliesser1.Name = "rBtnSchliesser1";
            this.rBtnSchliesser1.Size = new System.Drawing.Size(80, 17);
            this.rBtnSchliesser1.TabIndex = 1;
            this.rBtnSchliesser1.TabStop = true;
            this.rBtnSchliesser1.Text = "Schließer";
            this.rBtnSchliesser1.UseVisualStyleBackColor = true;
            this.rBtnSchliesser1.CheckedChanged += new System.EventHandler(this.rBtnRelais_CheckedChanged);
            // 
            // rBtnOeffner1
            // 
            this.rBtnOeffner1.AutoSize = true;
            this.rBtnOeffner1.Location = new System.Drawing.Point(220, 26);
            this.rBtnOeffner1.Name = "rBtnOeffner1";
            this.rBtnOeffner1.Size = new System.Drawing.Size(80, 17);
            this.rBtnOeffner1.TabIndex = 2;
            this.rBtnOeffner1.Text = "Öffner";
            this.rBtnOeffner1.UseVisualStyleBackColor = true;
            this.rBtnOeffner1.CheckedChanged += new System.EventHandler(this.rBtnRelais_CheckedChanged);
            // 
            // chkLinienstoerung1
            // 
            this.chkLinienstoerung1.AutoSize = true;
            this.chkLinienstoerung1.Location = new System.Drawing.Point(15, 55);
            this.chkLinienstoerung1.Name = "chkLinienstoerung1";
            this.chkLinienstoerung1.Size = new System.Drawing.Size(120, 17);
            this.chkLinienstoerung1.TabIndex = 3;
            this.chkLinienstoerung1.Text = "Linienstörung";
            this.chkLinienstoerung1.UseVisualStyleBackColor = true;
            this.chkLinienstoerung1.CheckedChanged += new System.EventHandler(this.chkKontakt_CheckedChanged);
            // 
            // chkNAUV1
            // 
            this.chkNAUV1.AutoSize = true;
            this.chkNAUV1.Location = new System.Drawing.Point(15, 78);
            this.chkNAUV1.Name = "chkNAUV1";
            this.chkNAUV1.Size = new System.Drawing.Size(120, 17);
            this.chkNAUV1.TabIndex = 4;
            this.chkNAUV1.Text = "Netzausfall UV";
            this.chkNAUV1.UseVisualStyleBackColor = true;
            this.chkNAUV1.CheckedChanged += new System.EventHandler(this.chkKontakt_CheckedChanged);
            // 
            // chkNetzersatz1
            // 
            this.chkNetzersatz1.AutoSize = true;
            this.chkNetzersatz1.Location = new System.Drawing.Point(15, 101);
            this.chkNetzersatz1.Name = "chkNetzersatz1";
            this.chkNetzersatz1.Size = new System.Drawing.Size(120, 17);
            this.chkNetzersatz1.TabIndex = 5;
            this.chkNetzersatz1.Text = "Netzersatz";
            this.chkNetzersatz1.UseVisualStyleBackColor = true;
            this.chkNetzersatz1.CheckedChanged += new System.EventHandler(this.chkKontakt_CheckedChanged);
            // 
            // chkExtModul1
            // 
            this.chkExtModul1.AutoSize = true;
            this.chkExtModul1.Location = new System.Drawing.Point(220, 55);
            this.chkExtModul1.Name = "chkExtModul1";
            this.chkExtModul1.Size = new System.Drawing.Size(120, 17);
            this.chkExtModul1.TabIndex = 6;
            this.chkExtModul1.Text = "Störung ext. Module";
            this.chkExtModul1.UseVisualStyleBackColor = true;
            this.chkExtModul1.CheckedChanged += new System.EventHandler(this.chkKontakt_CheckedChanged);
            // 
            // chkBlockierung1
            // 
            this.chkBlockierung1.AutoSize = true;
            this.chkBlockierung1.Location = new System.Drawing.Point(220, 78);
            this.chkBlockierung1.Name = "chkBlockierung1";
            this.chkBlockierung1.Size = new System.Drawing.Size(120, 17);
            this.chkBlockierung1.TabIndex = 7;
            this.chkBlockierung1.Text = "Blockierung";
            this.chkBlockierung1.UseVisualStyleBackColor = true;
            this.chkBlockierung1.CheckedChanged += new System.EventHandler(this.chkKontakt_CheckedChanged);
            // 
            // panelKontakt2
            // 
            this.panelKontakt2.Controls.Add(this.lblKontakt2);
            this.panelKontakt2.Controls.Add(this.rBtnSchliesser2);
            this.panelKontakt2.Controls.Add(this.rBtnOeffner2);
            this.panelKontakt2.Controls.Add(this.chkLinienstoerung2);
            this.panelKontakt2.Controls.Add(this.chkNAUV2);
            this.panelKontakt2.Controls.Add(this.chkNetzersatz2);
            this.panelKontakt2.Controls.Add(this.chkExtModul2);
            this.panelKontakt2.Controls.Add(this.chkBlockierung2);
            this.panelKontakt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelKontakt2.Location = new System.Drawing.Point(3, 213);
            this.panelKontakt2.Name = "panelKontakt2";
            this.panelKontakt2.Size = new System.Drawing.Size(440, 150);
            this.panelKontakt2.TabIndex = 3;
            // 
            // lblKontakt2
            // 
            this.lblKontakt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKontakt2.Location = new System.Drawing.Point(5, 4);
            this.lblKontakt2.Name = "lblKontakt2";
            this.lblKontakt2.Size = new System.Drawing.Size(300, 16);
            this.lblKontakt2.TabIndex = 0;
            this.lblKontakt2.Text = "Kontakt 2";
            // 
            // rBtnSchliesser2
            // 
            this.rBtnSchliesser2.AutoSize = true;
            this.rBtnSchliesser2.Checked = true;
            this.rBtnSchliesser2.Location = new System.Drawing.Point(15, 26);
            this.rBtnSchliesser2.Name = "rBtnSchliesser2";
            this.rBtnSchliesser2.Size = new System.Drawing.Size(80, 17);
            this.rBtnSchliesser2.TabIndex = 1;
            this.rBtnSchliesser2.TabStop = true;
            this.rBtnSchliesser2.Text = "Schließer";
            this.rBtnSchliesser2.UseVisualStyleBackColor = true;
            this.rBtnSchliesser2.CheckedChanged += new System.EventHandler(this.rBtnRelais_CheckedChanged);
            // 
            // rBtnOeffner2
            // 
            this.rBtnOeffner2.AutoSize = true;
            this.rBtnOeffner2.Location = new System.Drawing.Point(220, 26);
            this.rBtnOeffner2.Name = "rBtnOeffner2";
            this.rBtnOeffner2.Size = new System.Drawing.Size(80, 17);
            this.rBtnOeffner2.TabIndex = 2;
            this.rBtnOeffner2.Text = "Öffner";
            this.rBtnOeffner2.UseVisualStyleBackColor = true;
            this.rBtnOeffner2.CheckedChanged += new System.EventHandler(this.rBtnRelais_CheckedChanged);
            // 
            // chkLinienstoerung2
            // 
            this.chkLinienstoerung2.AutoSize = true;
            this.chkLinienstoerung2.Location = new System.Drawing.Point(15, 55);
            this.chkLinienstoerung2.Name = "chkLinienstoerung2";
            this.chkLinienstoerung2.Size = new System.Drawing.Size(120, 17);
            this.chkLinienstoerung2.TabIndex = 3;
            this.chkLinienstoerung2.Text = "Linienstörung";
            this.chkLinienstoerung2.UseVisualStyleBackColor = true;
            this.chkLinienstoerung2.CheckedChanged += new System.EventHandler(this.chkKontakt_CheckedChanged);
            // 
            // chkNAUV2
            // 
            this.chkNAUV2.AutoSize = true;
            this.chkNAUV2.Location = new System.Drawing.Point(15, 78);
            this.chkNAUV2.Name = "chkNAUV2";
            this.chkNAUV2.Size = new System.Drawing.Size(120, 17);
            this.chkNAUV2.TabIndex = 4;
            this.chkNAUV2.Text = "Netzausfall UV";
            this.chkNAUV2.UseVisualStyleBackColor = true;
            this.chkNAUV2.CheckedChanged += new System.EventHandler(this.chkKontakt_CheckedChanged);
            // 
            // chkNetzersatz2
            // 
            this.chkNetzersatz2.AutoSize = true;
            this.chkNetzersatz2.Location = new System.Drawing.Point(15, 101);
            this.chkNetzersatz2.Name = "chkNetzersatz2";
            this.chkNetzersatz2.Size = new System.Drawing.Size(120, 17);
            this.chkNetzersatz2.TabIndex = 5;
            this.chkNetzersatz2.Text = "Netzersatz";
            this.chkNetzersatz2.UseVisualStyleBackColor = true;
            this.chkNetzersatz2.CheckedChanged += new System.EventHandler(this.chkKontakt_CheckedChanged);
            // 
            // chkExtModul2
            // 
            this.chkExtModul2.AutoSize = true;
            this.chkExtModul2.Location = new System.Drawing.Point(220, 55);
            this.chkExtModul2.Name = "chkExtModul2";
            this.chkExtModul2.Size = new System.Drawing.Size(120, 17);
            this.chkExtModul2.TabIndex = 6;
            this.chkExtModul2.Text = "Störung ext. Module";
            this.chkExtModul2.UseVisualStyleBackColor = true;
            this.chkExtModul2.CheckedChanged += new System.EventHandler(this.chkKontakt_CheckedChanged);
            // 
            // chkBlockierung2
            // 
            this.chkBlockierung2.AutoSize = true;
            this.chkBlockierung2.Location = new System.Drawing.Point(220, 78);
            this.chkBlockierung2.Name = "chkBlockierung2";
            this.chkBlockierung2.Size = new System.Drawing.Size(120, 17);
            this.chkBlockierung2.TabIndex = 7;
            this.chkBlockierung2.Text = "Blockierung";
            this.chkBlockierung2.UseVisualStyleBackColor = true;
            this.chkBlockierung2.CheckedChanged += new System.EventHandler(this.chkKontakt_CheckedChanged);
            // 
            // ExtKompRIFcomplete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblZielort);
            this.Controls.Add(this.tboxZielort);
            this.Controls.Add(this.panelKontakt1);
            this.Controls.Add(this.panelKontakt2);
            this.Name = "ExtKompRIFcomplete";
            this.Size = new System.Drawing.Size(448, 376);
            this.panelKontakt1.ResumeLayout(false);
            this.panelKontakt1.PerformLayout();
            this.panelKontakt2.ResumeLayout(false);
            this.panelKontakt2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblZielort;
        public System.Windows.Forms.TextBox tboxZielort;
        private System.Windows.Forms.Panel panelKontakt1;
        public System.Windows.Forms.Label lblKontakt1;
        private System.Windows.Forms.RadioButton rBtnSchliesser1;
        private System.Windows.Forms.RadioButton rBtnOeffner1;
        private System.Windows.Forms.CheckBox chkLinienstoerung1;
        private System.Windows.Forms.CheckBox chkNAUV1;
        private System.Windows.Forms.CheckBox chkNetzersatz1;
        private System.Windows.Forms.CheckBox chkExtModul1;
        private System.Windows.Forms.CheckBox chkBlockierung1;
        private System.Windows.Forms.Panel panelKontakt2;
        public System.Windows.Forms.Label lblKontakt2;
        private System.Windows.Forms.RadioButton rBtnSchliesser2;
        private System.Windows.Forms.RadioButton rBtnOeffner2;
        private System.Windows.Forms.CheckBox chkLinienstoerung2;
        private System.Windows.Forms.CheckBox chkNAUV2;
        private System.Windows.Forms.CheckBox chkNetzersatz2;
        private System.Windows.Forms.CheckBox chkExtModul2;
        private System.Windows.Forms.CheckBox chkBlockierung2;
    }
}
