namespace CreatorT2.Komp.KonfKomps
{
    partial class CanParameter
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
            this.grpBoxCan = new System.Windows.Forms.GroupBox();
            this.chkBoxCanActiv = new System.Windows.Forms.CheckBox();
            this.lblCanAdr = new System.Windows.Forms.Label();
            this.numCanAdr = new System.Windows.Forms.NumericUpDown();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblVersionValue = new System.Windows.Forms.Label();
            this.btnGroupConfig = new System.Windows.Forms.Button();
            this.grpBoxCan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCanAdr)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxCan
            // 
            this.grpBoxCan.Controls.Add(this.chkBoxCanActiv);
            this.grpBoxCan.Controls.Add(this.lblCanAdr);
            this.grpBoxCan.Controls.Add(this.numCanAdr);
            this.grpBoxCan.Controls.Add(this.lblVersion);
            this.grpBoxCan.Controls.Add(this.lblVersionValue);
            this.grpBoxCan.Location = new System.Drawing.Point(14, 12);
            this.grpBoxCan.Name = "grpBoxCan";
            this.grpBoxCan.Size = new System.Drawing.Size(300, 110);
            this.grpBoxCan.TabIndex = 0;
            this.grpBoxCan.TabStop = false;
            this.grpBoxCan.Text = "CAN";
            // 
            // chkBoxCanActiv
            // 
            this.chkBoxCanActiv.AutoSize = true;
            this.chkBoxCanActiv.Location = new System.Drawing.Point(14, 22);
            this.chkBoxCanActiv.Name = "chkBoxCanActiv";
            this.chkBoxCanActiv.Size = new System.Drawing.Size(80, 17);
            this.chkBoxCanActiv.TabIndex = 0;
            this.chkBoxCanActiv.Text = "CAN aktiv";
            this.chkBoxCanActiv.UseVisualStyleBackColor = true;
            this.chkBoxCanActiv.CheckedChanged += new System.EventHandler(this.chkBoxCanActiv_CheckedChanged);
            // 
            // lblCanAdr
            // 
            this.lblCanAdr.Location = new System.Drawing.Point(14, 52);
            this.lblCanAdr.Name = "lblCanAdr";
            this.lblCanAdr.Size = new System.Drawing.Size(130, 16);
            this.lblCanAdr.TabIndex = 1;
            this.lblCanAdr.Text = "CAN Adresse";
            // 
            // numCanAdr
            // 
            this.numCanAdr.Location = new System.Drawing.Point(150, 50);
            this.numCanAdr.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.numCanAdr.Name = "numCanAdr";
            this.numCanAdr.Size = new System.Drawing.Size(70, 20);
            this.numCanAdr.TabIndex = 2;
            this.numCanAdr.ValueChanged += new System.EventHandler(this.numCanAdr_ValueChanged);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(14, 80);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(130, 16);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Text = "Version";
            // 
            // lblVersionValue
            // 
            this.lblVersionValue.Location = new System.Drawing.Point(150, 80);
            this.lblVersionValue.Name = "lblVersionValue";
            this.lblVersionValue.Size = new System.Drawing.Size(70, 16);
            this.lblVersionValue.TabIndex = 4;
            this.lblVersionValue.Text = "0";
            // 
            // btnGroupConfig
            // 
            this.btnGroupConfig.Location = new System.Drawing.Point(14, 132);
            this.btnGroupConfig.Name = "btnGroupConfig";
            this.btnGroupConfig.Size = new System.Drawing.Size(200, 30);
            this.btnGroupConfig.TabIndex = 1;
            this.btnGroupConfig.Text = "Gruppenkonfiguration";
            this.btnGroupConfig.UseVisualStyleBackColor = true;
            this.btnGroupConfig.Click += new System.EventHandler(this.btnGroupConfig_Click);
            // 
            // CanParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grpBoxCan);
            this.Controls.Add(this.btnGroupConfig);
            this.Name = "CanParameter";
            this.Size = new System.Drawing.Size(330, 175);
            this.grpBoxCan.ResumeLayout(false);
            this.grpBoxCan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCanAdr)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpBoxCan;
        public System.Windows.Forms.CheckBox chkBoxCanActiv;
        private System.Windows.Forms.Label lblCanAdr;
        public System.Windows.Forms.NumericUpDown numCanAdr;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblVersionValue;
        private System.Windows.Forms.Button btnGroupConfig;
    }
}
