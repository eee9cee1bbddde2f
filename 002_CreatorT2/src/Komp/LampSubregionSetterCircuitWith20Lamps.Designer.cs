namespace CreatorT2.Komp
{
    partial class LampSubregionSetterCircuitWith20Lamps
    {
        public delegate void LampSetterClosed();

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.numUpDownAnhang = new System.Windows.Forms.NumericUpDown();
            this.cBoxNumberInDestination = new System.Windows.Forms.CheckBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.lblBis = new System.Windows.Forms.Label();
            this.lblVon = new System.Windows.Forms.Label();
            this.numUpDownBis = new System.Windows.Forms.NumericUpDown();
            this.numUpDownVon = new System.Windows.Forms.NumericUpDown();
            this.panelComponent = new System.Windows.Forms.Panel();
            this.lblLType = new System.Windows.Forms.Label();
            this.cBoxLType = new System.Windows.Forms.ComboBox();
            this.cBoxIndAdrInkrement = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAnhang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownVon)).BeginInit();
            this.SuspendLayout();
            // 
            // numUpDownAnhang
            // 
            this.numUpDownAnhang.Location = new System.Drawing.Point(550, 14);
            this.numUpDownAnhang.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownAnhang.Name = "numUpDownAnhang";
            this.numUpDownAnhang.Size = new System.Drawing.Size(58, 20);
            this.numUpDownAnhang.TabIndex = 14;
            this.numUpDownAnhang.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownAnhang.ValueChanged += new System.EventHandler(this.numUpDownAnhang_ValueChanged);
            // 
            // cBoxNumberInDestination
            // 
            this.cBoxNumberInDestination.AutoSize = true;
            this.cBoxNumberInDestination.Location = new System.Drawing.Point(334, 14);
            this.cBoxNumberInDestination.Name = "cBoxNumberInDestination";
            this.cBoxNumberInDestination.Size = new System.Drawing.Size(166, 17);
            this.cBoxNumberInDestination.TabIndex = 13;
            this.cBoxNumberInDestination.Text = "laufende Nummer anhaengen";
            this.cBoxNumberInDestination.UseVisualStyleBackColor = true;
            this.cBoxNumberInDestination.CheckedChanged += new System.EventHandler(this.cBoxNumberInDestination_CheckedChanged);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(550, 61);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(80, 22);
            this.btnSet.TabIndex = 12;
            this.btnSet.Text = "Set Values";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // lblBis
            // 
            this.lblBis.Location = new System.Drawing.Point(182, 12);
            this.lblBis.Name = "lblBis";
            this.lblBis.Size = new System.Drawing.Size(64, 20);
            this.lblBis.TabIndex = 11;
            this.lblBis.Text = "Bis:";
            this.lblBis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVon
            // 
            this.lblVon.Location = new System.Drawing.Point(13, 12);
            this.lblVon.Name = "lblVon";
            this.lblVon.Size = new System.Drawing.Size(97, 20);
            this.lblVon.TabIndex = 10;
            this.lblVon.Text = "Von:";
            this.lblVon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numUpDownBis
            // 
            this.numUpDownBis.Location = new System.Drawing.Point(252, 12);
            this.numUpDownBis.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numUpDownBis.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownBis.Name = "numUpDownBis";
            this.numUpDownBis.Size = new System.Drawing.Size(58, 20);
            this.numUpDownBis.TabIndex = 9;
            this.numUpDownBis.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numUpDownBis.ValueChanged += new System.EventHandler(this.NumUpDownBis_ValueChanged);
            this.numUpDownBis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumUpDownVonBis_Validate);
            // 
            // numUpDownVon
            // 
            this.numUpDownVon.Location = new System.Drawing.Point(116, 12);
            this.numUpDownVon.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numUpDownVon.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownVon.Name = "numUpDownVon";
            this.numUpDownVon.Size = new System.Drawing.Size(58, 20);
            this.numUpDownVon.TabIndex = 8;
            this.numUpDownVon.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownVon.ValueChanged += new System.EventHandler(this.NumUpDownVon_ValueChanged);
            this.numUpDownVon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumUpDownVonBis_Validate);
            // 
            // panelComponent
            // 
            this.panelComponent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelComponent.Location = new System.Drawing.Point(13, 93);
            this.panelComponent.Name = "panelComponent";
            this.panelComponent.Size = new System.Drawing.Size(631, 448);
            this.panelComponent.TabIndex = 15;
            // 
            // lblLType
            // 
            this.lblLType.Location = new System.Drawing.Point(13, 63);
            this.lblLType.Name = "lblLType";
            this.lblLType.Size = new System.Drawing.Size(97, 21);
            this.lblLType.TabIndex = 16;
            this.lblLType.Text = "Leuchtentyp:";
            this.lblLType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cBoxLType
            // 
            this.cBoxLType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLType.FormattingEnabled = true;
            this.cBoxLType.Location = new System.Drawing.Point(116, 63);
            this.cBoxLType.Name = "cBoxLType";
            this.cBoxLType.Size = new System.Drawing.Size(157, 21);
            this.cBoxLType.TabIndex = 17;
            this.cBoxLType.SelectedIndexChanged += new System.EventHandler(this.CBoxLType_SelectedIndexChanged);
            // 
            // cBoxIndAdrInkrement
            // 
            this.cBoxIndAdrInkrement.AutoSize = true;
            this.cBoxIndAdrInkrement.Checked = true;
            this.cBoxIndAdrInkrement.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBoxIndAdrInkrement.Location = new System.Drawing.Point(334, 38);
            this.cBoxIndAdrInkrement.Name = "cBoxIndAdrInkrement";
            this.cBoxIndAdrInkrement.Size = new System.Drawing.Size(178, 17);
            this.cBoxIndAdrInkrement.TabIndex = 18;
            this.cBoxIndAdrInkrement.Text = "Individuelle Adresse hochzählen";
            this.cBoxIndAdrInkrement.UseVisualStyleBackColor = true;
            // 
            // LampSubregionSetterCircuitWith20Lamps
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(657, 552);
            this.Controls.Add(this.cBoxIndAdrInkrement);
            this.Controls.Add(this.cBoxLType);
            this.Controls.Add(this.lblLType);
            this.Controls.Add(this.panelComponent);
            this.Controls.Add(this.numUpDownAnhang);
            this.Controls.Add(this.cBoxNumberInDestination);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.lblBis);
            this.Controls.Add(this.lblVon);
            this.Controls.Add(this.numUpDownBis);
            this.Controls.Add(this.numUpDownVon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "LampSubregionSetterCircuitWith20Lamps";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Subregion lumin setter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LampSubregionSetterCircuitWith20Lamps_FormClosing);
            this.Shown += new System.EventHandler(this.LampSubregionSetterCircuitWith20Lamps_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownAnhang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownVon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numUpDownAnhang;
        private System.Windows.Forms.CheckBox cBoxNumberInDestination;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label lblBis;
        private System.Windows.Forms.Label lblVon;
        private System.Windows.Forms.NumericUpDown numUpDownBis;
        private System.Windows.Forms.NumericUpDown numUpDownVon;
        private System.Windows.Forms.Panel panelComponent;
        private System.Windows.Forms.Label lblLType;
        private System.Windows.Forms.ComboBox cBoxLType;
        private System.Windows.Forms.CheckBox cBoxIndAdrInkrement;
    }
}
