namespace CreatorT2.Komp
{
    partial class QuantityComponent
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuantityComponent));
            this.numQuantity = new System.Windows.Forms.NumericUpDown();
            this.PBlsa3 = new System.Windows.Forms.PictureBox();
            this.lblAnzahl = new System.Windows.Forms.Label();
            this.radBtnIB_4 = new System.Windows.Forms.RadioButton();
            this.radBtnIB_3 = new System.Windows.Forms.RadioButton();
            this.radBtnIB_2 = new System.Windows.Forms.RadioButton();
            this.cBoxActiv = new System.Windows.Forms.CheckBox();
            this.rBtnTLS5 = new System.Windows.Forms.RadioButton();
            this.rBtnTLS1 = new System.Windows.Forms.RadioButton();
            this.panelTLS = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBlsa3)).BeginInit();
            this.panelTLS.SuspendLayout();
            this.SuspendLayout();
            // 
            // numQuantity
            // 
            this.numQuantity.Location = new System.Drawing.Point(5, 41);
            this.numQuantity.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numQuantity.Name = "numQuantity";
            this.numQuantity.Size = new System.Drawing.Size(45, 20);
            this.numQuantity.TabIndex = 174;
            this.numQuantity.ValueChanged += new System.EventHandler(this.numQuantity_ValueChanged);
            // 
            // PBlsa3
            // 
            this.PBlsa3.Image = ((System.Drawing.Image)(resources.GetObject("PBlsa3.Image")));
            this.PBlsa3.Location = new System.Drawing.Point(10, 4);
            this.PBlsa3.Name = "PBlsa3";
            this.PBlsa3.Size = new System.Drawing.Size(34, 31);
            this.PBlsa3.TabIndex = 173;
            this.PBlsa3.TabStop = false;
            this.PBlsa3.Visible = false;
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.AutoSize = true;
            this.lblAnzahl.Location = new System.Drawing.Point(56, 45);
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Size = new System.Drawing.Size(39, 13);
            this.lblAnzahl.TabIndex = 181;
            this.lblAnzahl.Text = "Anzahl";
            // 
            // radBtnIB_4
            // 
            this.radBtnIB_4.AutoSize = true;
            this.radBtnIB_4.Enabled = false;
            this.radBtnIB_4.Location = new System.Drawing.Point(5, 112);
            this.radBtnIB_4.Name = "radBtnIB_4";
            this.radBtnIB_4.Size = new System.Drawing.Size(118, 17);
            this.radBtnIB_4.TabIndex = 184;
            this.radBtnIB_4.Text = "DPUE/B.2 (schnell)";
            this.radBtnIB_4.UseVisualStyleBackColor = true;
            this.radBtnIB_4.Visible = false;
            this.radBtnIB_4.CheckedChanged += new System.EventHandler(this.IB_Changed);
            // 
            // radBtnIB_3
            // 
            this.radBtnIB_3.AutoSize = true;
            this.radBtnIB_3.Location = new System.Drawing.Point(5, 90);
            this.radBtnIB_3.Name = "radBtnIB_3";
            this.radBtnIB_3.Size = new System.Drawing.Size(44, 17);
            this.radBtnIB_3.TabIndex = 183;
            this.radBtnIB_3.Text = "IB 3";
            this.radBtnIB_3.UseVisualStyleBackColor = true;
            this.radBtnIB_3.CheckedChanged += new System.EventHandler(this.IB_Changed);
            // 
            // radBtnIB_2
            // 
            this.radBtnIB_2.AutoSize = true;
            this.radBtnIB_2.Checked = true;
            this.radBtnIB_2.Location = new System.Drawing.Point(5, 67);
            this.radBtnIB_2.Name = "radBtnIB_2";
            this.radBtnIB_2.Size = new System.Drawing.Size(44, 17);
            this.radBtnIB_2.TabIndex = 182;
            this.radBtnIB_2.TabStop = true;
            this.radBtnIB_2.Text = "IB 2";
            this.radBtnIB_2.UseVisualStyleBackColor = true;
            this.radBtnIB_2.CheckedChanged += new System.EventHandler(this.IB_Changed);
            // 
            // cBoxActiv
            // 
            this.cBoxActiv.AutoSize = true;
            this.cBoxActiv.Location = new System.Drawing.Point(57, 11);
            this.cBoxActiv.Name = "cBoxActiv";
            this.cBoxActiv.Size = new System.Drawing.Size(78, 17);
            this.cBoxActiv.TabIndex = 185;
            this.cBoxActiv.Text = "Überwacht";
            this.cBoxActiv.UseVisualStyleBackColor = true;
            this.cBoxActiv.CheckedChanged += new System.EventHandler(this.cBoxActiv_CheckedChanged);
            // 
            // rBtnTLS5
            // 
            this.rBtnTLS5.AutoSize = true;
            this.rBtnTLS5.Location = new System.Drawing.Point(67, 3);
            this.rBtnTLS5.Name = "rBtnTLS5";
            this.rBtnTLS5.Size = new System.Drawing.Size(54, 17);
            this.rBtnTLS5.TabIndex = 186;
            this.rBtnTLS5.TabStop = true;
            this.rBtnTLS5.Text = "TLS 5";
            this.rBtnTLS5.UseVisualStyleBackColor = true;
            this.rBtnTLS5.CheckedChanged += new System.EventHandler(this.TLSRadioBtns_Clicked);
            // 
            // rBtnTLS1
            // 
            this.rBtnTLS1.AutoSize = true;
            this.rBtnTLS1.Location = new System.Drawing.Point(3, 3);
            this.rBtnTLS1.Name = "rBtnTLS1";
            this.rBtnTLS1.Size = new System.Drawing.Size(54, 17);
            this.rBtnTLS1.TabIndex = 187;
            this.rBtnTLS1.TabStop = true;
            this.rBtnTLS1.Text = "TLS 1";
            this.rBtnTLS1.UseVisualStyleBackColor = true;
            this.rBtnTLS1.CheckedChanged += new System.EventHandler(this.TLSRadioBtns_Clicked);
            // 
            // panelTLS
            // 
            this.panelTLS.Controls.Add(this.rBtnTLS1);
            this.panelTLS.Controls.Add(this.rBtnTLS5);
            this.panelTLS.Location = new System.Drawing.Point(5, 8);
            this.panelTLS.Name = "panelTLS";
            this.panelTLS.Size = new System.Drawing.Size(136, 24);
            this.panelTLS.TabIndex = 188;
            // 
            // QuantityComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelTLS);
            this.Controls.Add(this.cBoxActiv);
            this.Controls.Add(this.radBtnIB_4);
            this.Controls.Add(this.radBtnIB_3);
            this.Controls.Add(this.radBtnIB_2);
            this.Controls.Add(this.lblAnzahl);
            this.Controls.Add(this.numQuantity);
            this.Controls.Add(this.PBlsa3);
            this.Name = "QuantityComponent";
            this.Size = new System.Drawing.Size(160, 133);
            ((System.ComponentModel.ISupportInitialize)(this.numQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBlsa3)).EndInit();
            this.panelTLS.ResumeLayout(false);
            this.panelTLS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox PBlsa3;
        private System.Windows.Forms.NumericUpDown numQuantity;
        private System.Windows.Forms.Label lblAnzahl;
        private System.Windows.Forms.RadioButton radBtnIB_4;
        private System.Windows.Forms.RadioButton radBtnIB_3;
        private System.Windows.Forms.RadioButton radBtnIB_2;
        private System.Windows.Forms.CheckBox cBoxActiv;
        private System.Windows.Forms.RadioButton rBtnTLS5;
        private System.Windows.Forms.RadioButton rBtnTLS1;
        private System.Windows.Forms.Panel panelTLS;
    }
}
