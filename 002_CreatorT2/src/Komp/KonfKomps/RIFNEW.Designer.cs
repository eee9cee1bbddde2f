namespace CreatorT2.Komp.KonfKomps
{
    partial class RIFNEW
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
            this.PBrif = new System.Windows.Forms.PictureBox();
            this.chkBoxRIFaktiv = new System.Windows.Forms.CheckBox();
            this.panelRIF = new System.Windows.Forms.Panel();
            this.lblZielort = new System.Windows.Forms.Label();
            this.tBoxZielort = new System.Windows.Forms.TextBox();
            this.rBtnIB1 = new System.Windows.Forms.RadioButton();
            this.rBtnIB2 = new System.Windows.Forms.RadioButton();
            this.lblBetrieb = new System.Windows.Forms.Label();
            this.cBoxBetrieb = new System.Windows.Forms.ComboBox();
            this.lblBatteriebetrieb = new System.Windows.Forms.Label();
            this.cBoxBatteriebetrieb = new System.Windows.Forms.ComboBox();
            this.lblStoerung = new System.Windows.Forms.Label();
            this.cBoxStoerung = new System.Windows.Forms.ComboBox();
            this.grpBoxKontakt1 = new System.Windows.Forms.GroupBox();
            this.cBoxKontakt1 = new System.Windows.Forms.ComboBox();
            this.grpBoxKontakt2 = new System.Windows.Forms.GroupBox();
            this.cBoxKontakt2 = new System.Windows.Forms.ComboBox();
            this.panelRIF.SuspendLayout();
            this.grpBoxKontakt1.SuspendLayout();
            this.grpBoxKontakt2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBrif)).BeginInit();
            this.SuspendLayout();
            // 
            // PBrif
            // 
            this.PBrif.Image = global::CreatorT2.Properties.Resources.ModuleRIF_32;
            this.PBrif.Location = new System.Drawing.Point(10, 5);
            this.PBrif.Name = "PBrif";
            this.PBrif.Size = new System.Drawing.Size(34, 31);
            this.PBrif.TabIndex = 0;
            this.PBrif.TabStop = false;
            // 
            // chkBoxRIFaktiv
            // 
            this.chkBoxRIFaktiv.AutoSize = true;
            this.chkBoxRIFaktiv.Location = new System.Drawing.Point(55, 12);
            this.chkBoxRIFaktiv.Name = "chkBoxRIFaktiv";
            this.chkBoxRIFaktiv.Size = new System.Drawing.Size(70, 17);
            this.chkBoxRIFaktiv.TabIndex = 1;
            this.chkBoxRIFaktiv.Text = "RIF aktiv";
            this.chkBoxRIFaktiv.UseVisualStyleBackColor = true;
            this.chkBoxRIFaktiv.CheckedChanged += new System.EventHandler(this.chkBoxRIFaktiv_CheckedChanged);
            // 
            // panelRIF
            // 
            this.panelRIF.Controls.Add(this.lblZielort);
            this.panelRIF.Controls.Add(this.tBoxZielort);
            this.panelRIF.Controls.Add(this.rBtnIB1);
            this.panelRIF.Controls.Add(this.rBtnIB2);
            this.panelRIF.Controls.Add(this.lblBetrieb);
            this.panelRIF.Controls.Add(this.cBoxBetrieb);
            this.panelRIF.Controls.Add(this.lblBatteriebetrieb);
            this.panelRIF.Controls.Add(this.cBoxBatteriebetrieb);
            this.panelRIF.Controls.Add(this.lblStoerung);
            this.panelRIF.Controls.Add(this.cBoxStoerung);
            this.panelRIF.Controls.Add(this.grpBoxKontakt1);
            this.panelRIF.Controls.Add(this.grpBoxKontakt2);
            this.panelRIF.Location = new System.Drawing.Point(10, 40);
            this.panelRIF.Name = "panelRIF";
            this.panelRIF.Size = new System.Drawing.Size(440, 470);
            this.panelRIF.TabIndex = 2;
            // 
            // lblZielort
            // 
            this.lblZielort.Location = new System.Drawing.Point(3, 8);
            this.lblZielort.Name = "lblZielort";
            this.lblZielort.Size = new System.Drawing.Size(150, 16);
            this.lblZielort.TabIndex = 0;
            this.lblZielort.Text = "Zielort";
            // 
            // tBoxZielort
            // 
            this.tBoxZielort.Location = new System.Drawing.Point(160, 5);
            this.tBoxZielort.MaxLength = 32;
            this.tBoxZielort.Name = "tBoxZielort";
            this.tBoxZielort.Size = new System.Drawing.Size(260, 20);
            this.tBoxZielort.TabIndex = 1;
            this.tBoxZielort.TextChanged += new System.EventHandler(this.tBoxZielort_TextChanged);
            // 
            // rBtnIB1
            // 
            this.rBtnIB1.AutoSize = true;
            this.rBtnIB1.Location = new System.Drawing.Point(160, 33);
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
            this.rBtnIB2.Location = new System.Drawing.Point(220, 33);
            this.rBtnIB2.Name = "rBtnIB2";
            this.rBtnIB2.Size = new System.Drawing.Size(45, 17);
            this.rBtnIB2.TabIndex = 3;
            this.rBtnIB2.Text = "IB 2";
            this.rBtnIB2.UseVisualStyleBackColor = true;
            this.rBtnIB2.CheckedChanged += new System.EventHandler(this.rBtnIB_CheckedChanged);
            // 
            // lblBetrieb
            // 
            this.lblBetrieb.Location = new System.Drawing.Point(3, 65);
            this.lblBetrieb.Name = "lblBetrieb";
            this.lblBetrieb.Size = new System.Drawing.Size(150, 16);
            this.lblBetrieb.TabIndex = 4;
            this.lblBetrieb.Text = "Kontakt Betrieb";
            // 
            // cBoxBetrieb
            // 
            this.cBoxBetrieb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxBetrieb.Location = new System.Drawing.Point(160, 62);
            this.cBoxBetrieb.Name = "cBoxBetrieb";
            this.cBoxBetrieb.Size = new System.Drawing.Size(130, 21);
            this.cBoxBetrieb.TabIndex = 5;
            this.cBoxBetrieb.SelectedIndexChanged += new System.EventHandler(this.cBoxKontakt_SelectedIndexChanged);
            // 
            // lblBatteriebetrieb
            // 
            this.lblBatteriebetrieb.Location = new System.Drawing.Point(3, 92);
            this.lblBatteriebetrieb.Name = "lblBatteriebetrieb";
            this.lblBatteriebetrieb.Size = new System.Drawing.Size(150, 16);
            this.lblBatteriebetrieb.TabIndex = 6;
            this.lblBatteriebetrieb.Text = "Kontakt Batteriebetrieb";
            // 
            // cBoxBatteriebetrieb
            // 
            this.cBoxBatteriebetrieb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxBatteriebetrieb.Location = new System.Drawing.Point(160, 89);
            this.cBoxBatteriebetrieb.Name = "cBoxBatteriebetrieb";
            this.cBoxBatteriebetrieb.Size = new System.Drawing.Size(130, 21);
            this.cBoxBatteriebetrieb.TabIndex = 7;
            this.cBoxBatteriebetrieb.SelectedIndexChanged += new System.EventHandler(this.cBoxKontakt_SelectedIndexChanged);
            // 
            // lblStoerung
            // 
            this.lblStoerung.Location = new System.Drawing.Point(3, 119);
            this.lblStoerung.Name = "lblStoerung";
            this.lblStoerung.Size = new System.Drawing.Size(150, 16);
            this.lblStoerung.TabIndex = 8;
            this.lblStoerung.Text = "Kontakt Störung";
            // 
            // cBoxStoerung
            // 
            this.cBoxStoerung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxStoerung.Location = new System.Drawing.Point(160, 116);
            this.cBoxStoerung.Name = "cBoxStoerung";
            this.cBoxStoerung.Size = new System.Drawing.Size(130, 21);
            this.cBoxStoerung.TabIndex = 9;
            this.cBoxStoerung.SelectedIndexChanged += new System.EventHandler(this.cBoxKontakt_SelectedIndexChanged);
            // 
            // grpBoxKontakt1
            // 
            this.grpBoxKontakt1.Controls.Add(this.cBoxKontakt1);
            this.grpBoxKontakt1.Location = new System.Drawing.Point(0, 150);
            this.grpBoxKontakt1.Name = "grpBoxKontakt1";
            this.grpBoxKontakt1.Size = new System.Drawing.Size(430, 150);
            this.grpBoxKontakt1.TabIndex = 10;
            this.grpBoxKontakt1.TabStop = false;
            this.grpBoxKontakt1.Text = "Prog. Kontakt 1";
            // 
            // cBoxKontakt1
            // 
            this.cBoxKontakt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxKontakt1.Location = new System.Drawing.Point(15, 20);
            this.cBoxKontakt1.Name = "cBoxKontakt1";
            this.cBoxKontakt1.Size = new System.Drawing.Size(130, 21);
            this.cBoxKontakt1.TabIndex = 0;
            this.cBoxKontakt1.SelectedIndexChanged += new System.EventHandler(this.cBoxKontakt_SelectedIndexChanged);
            // 
            // grpBoxKontakt2
            // 
            this.grpBoxKontakt2.Controls.Add(this.cBoxKontakt2);
            this.grpBoxKontakt2.Location = new System.Drawing.Point(0, 305);
            this.grpBoxKontakt2.Name = "grpBoxKontakt2";
            this.grpBoxKontakt2.Size = new System.Drawing.Size(430, 150);
            this.grpBoxKontakt2.TabIndex = 11;
            this.grpBoxKontakt2.TabStop = false;
            this.grpBoxKontakt2.Text = "Prog. Kontakt 2";
            // 
            // cBoxKontakt2
            // 
            this.cBoxKontakt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxKontakt2.Location = new System.Drawing.Point(15, 20);
            this.cBoxKontakt2.Name = "cBoxKontakt2";
            this.cBoxKontakt2.Size = new System.Drawing.Size(130, 21);
            this.cBoxKontakt2.TabIndex = 0;
            this.cBoxKontakt2.SelectedIndexChanged += new System.EventHandler(this.cBoxKontakt_SelectedIndexChanged);
            // 
            // RIFNEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PBrif);
            this.Controls.Add(this.chkBoxRIFaktiv);
            this.Controls.Add(this.panelRIF);
            this.Name = "RIFNEW";
            this.Size = new System.Drawing.Size(460, 520);
            this.panelRIF.ResumeLayout(false);
            this.panelRIF.PerformLayout();
            this.grpBoxKontakt1.ResumeLayout(false);
            this.grpBoxKontakt1.PerformLayout();
            this.grpBoxKontakt2.ResumeLayout(false);
            this.grpBoxKontakt2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBrif)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox PBrif;
        public System.Windows.Forms.CheckBox chkBoxRIFaktiv;
        private System.Windows.Forms.Panel panelRIF;
        private System.Windows.Forms.Label lblZielort;
        public System.Windows.Forms.TextBox tBoxZielort;
        public System.Windows.Forms.RadioButton rBtnIB1;
        public System.Windows.Forms.RadioButton rBtnIB2;
        private System.Windows.Forms.Label lblBetrieb;
        public System.Windows.Forms.ComboBox cBoxBetrieb;
        private System.Windows.Forms.Label lblBatteriebetrieb;
        public System.Windows.Forms.ComboBox cBoxBatteriebetrieb;
        private System.Windows.Forms.Label lblStoerung;
        public System.Windows.Forms.ComboBox cBoxStoerung;
        private System.Windows.Forms.GroupBox grpBoxKontakt1;
        public System.Windows.Forms.ComboBox cBoxKontakt1;
        private System.Windows.Forms.GroupBox grpBoxKontakt2;
        public System.Windows.Forms.ComboBox cBoxKontakt2;
    }
}
