namespace CreatorT2.Komp.KonfKomps
{
    partial class ExternComponentKonfig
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
            this.components = new System.ComponentModel.Container();
            this.lblName = new System.Windows.Forms.Label();
            this.tBoxZielort = new System.Windows.Forms.TextBox();
            this.rBtnIB1 = new System.Windows.Forms.RadioButton();
            this.rBtnIB2 = new System.Windows.Forms.RadioButton();
            this.rBtnIB3 = new System.Windows.Forms.RadioButton();
            this.chkBoxNAUV = new System.Windows.Forms.CheckBox();
            this.chkBoxCAN = new System.Windows.Forms.CheckBox();
            this.lblTlsTime = new System.Windows.Forms.Label();
            this.numTlsTime = new System.Windows.Forms.NumericUpDown();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numTlsTime)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(3, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(70, 16);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "LSA3 01";
            // 
            // tBoxZielort
            // 
            this.tBoxZielort.Location = new System.Drawing.Point(3, 22);
            this.tBoxZielort.MaxLength = 32;
            this.tBoxZielort.Name = "tBoxZielort";
            this.tBoxZielort.Size = new System.Drawing.Size(150, 20);
            this.tBoxZielort.TabIndex = 1;
            this.tBoxZielort.TextChanged += new System.EventHandler(this.tBoxZielort_TextChanged);
            // 
            // rBtnIB1
            // 
            this.rBtnIB1.AutoSize = true;
            this.rBtnIB1.Location = new System.Drawing.Point(160, 2);
            this.rBtnIB1.Name = "rBtnIB1";
            this.rBtnIB1.Size = new System.Drawing.Size(45, 17);
            this.rBtnIB1.TabIndex = 2;
            this.rBtnIB1.Text = "IB 1";
            this.rBtnIB1.UseVisualStyleBackColor = true;
            this.rBtnIB1.CheckedChanged += new System.EventHandler(this.rBtnIB_CheckedChanged);
            // 
            // rBtnIB2
            // 
            this.rBtnIB2.AutoSize = true;
            this.rBtnIB2.Location = new System.Drawing.Point(160, 24);
            this.rBtnIB2.Name = "rBtnIB2";
            this.rBtnIB2.Size = new System.Drawing.Size(45, 17);
            this.rBtnIB2.TabIndex = 3;
            this.rBtnIB2.Text = "IB 2";
            this.rBtnIB2.UseVisualStyleBackColor = true;
            this.rBtnIB2.CheckedChanged += new System.EventHandler(this.rBtnIB_CheckedChanged);
            // 
            // rBtnIB3
            // 
            this.rBtnIB3.AutoSize = true;
            this.rBtnIB3.Location = new System.Drawing.Point(205, 2);
            this.rBtnIB3.Name = "rBtnIB3";
            this.rBtnIB3.Size = new System.Drawing.Size(45, 17);
            this.rBtnIB3.TabIndex = 4;
            this.rBtnIB3.Text = "IB 3";
            this.rBtnIB3.UseVisualStyleBackColor = true;
            this.rBtnIB3.CheckedChanged += new System.EventHandler(this.rBtnIB_CheckedChanged);
            // 
            // chkBoxNAUV
            // 
            this.chkBoxNAUV.AutoSize = true;
            this.chkBoxNAUV.Location = new System.Drawing.Point(205, 24);
            this.chkBoxNAUV.Name = "chkBoxNAUV";
            this.chkBoxNAUV.Size = new System.Drawing.Size(48, 17);
            this.chkBoxNAUV.TabIndex = 5;
            this.chkBoxNAUV.Text = "NA UV";
            this.chkBoxNAUV.UseVisualStyleBackColor = true;
            this.chkBoxNAUV.CheckedChanged += new System.EventHandler(this.chkBoxNAUV_CheckedChanged);
            // 
            // chkBoxCAN
            // 
            this.chkBoxCAN.AutoSize = true;
            this.chkBoxCAN.Location = new System.Drawing.Point(160, 24);
            this.chkBoxCAN.Name = "chkBoxCAN";
            this.chkBoxCAN.Size = new System.Drawing.Size(48, 17);
            this.chkBoxCAN.TabIndex = 6;
            this.chkBoxCAN.Text = "CAN";
            this.chkBoxCAN.UseVisualStyleBackColor = true;
            this.chkBoxCAN.CheckedChanged += new System.EventHandler(this.chkBoxCAN_CheckedChanged);
            // 
            // lblTlsTime
            // 
            this.lblTlsTime.Location = new System.Drawing.Point(3, 24);
            this.lblTlsTime.Name = "lblTlsTime";
            this.lblTlsTime.Size = new System.Drawing.Size(70, 16);
            this.lblTlsTime.TabIndex = 7;
            this.lblTlsTime.Text = "Init";
            // 
            // numTlsTime
            // 
            this.numTlsTime.Location = new System.Drawing.Point(80, 22);
            this.numTlsTime.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
            this.numTlsTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTlsTime.Name = "numTlsTime";
            this.numTlsTime.Size = new System.Drawing.Size(50, 20);
            this.numTlsTime.TabIndex = 8;
            this.numTlsTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numTlsTime.ValueChanged += new System.EventHandler(this.numTlsTime_ValueChanged);
            // 
            // ExternComponentKonfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tBoxZielort);
            this.Controls.Add(this.rBtnIB1);
            this.Controls.Add(this.rBtnIB2);
            this.Controls.Add(this.rBtnIB3);
            this.Controls.Add(this.chkBoxNAUV);
            this.Controls.Add(this.chkBoxCAN);
            this.Controls.Add(this.lblTlsTime);
            this.Controls.Add(this.numTlsTime);
            this.Name = "ExternComponentKonfig";
            this.Size = new System.Drawing.Size(255, 46);
            ((System.ComponentModel.ISupportInitialize)(this.numTlsTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox tBoxZielort;
        public System.Windows.Forms.RadioButton rBtnIB1;
        public System.Windows.Forms.RadioButton rBtnIB2;
        public System.Windows.Forms.RadioButton rBtnIB3;
        public System.Windows.Forms.CheckBox chkBoxNAUV;
        public System.Windows.Forms.CheckBox chkBoxCAN;
        private System.Windows.Forms.Label lblTlsTime;
        public System.Windows.Forms.NumericUpDown numTlsTime;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
