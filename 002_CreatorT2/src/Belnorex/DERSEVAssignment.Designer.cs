namespace CreatorT2.Belnorex
{
    partial class DERSEVAssignment 
    {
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.cBoxExtKomp = new System.Windows.Forms.ComboBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.cBoxKanal = new System.Windows.Forms.ComboBox();
            this.cboxPfeilRechts = new System.Windows.Forms.CheckBox();
            this.cboxPfeilLinks = new System.Windows.Forms.CheckBox();
            this.chkBoxInv = new System.Windows.Forms.CheckBox();
            this.chkBoxLink = new System.Windows.Forms.CheckBox();
            this.cboxBlitzen = new System.Windows.Forms.CheckBox();
            this.cboxKreuz = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cBoxExtKomp
            // 
            this.cBoxExtKomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxExtKomp.DropDownWidth = 200;
            this.cBoxExtKomp.FormattingEnabled = true;
            this.cBoxExtKomp.Location = new System.Drawing.Point(26, 0);
            this.cBoxExtKomp.Name = "cBoxExtKomp";
            this.cBoxExtKomp.Size = new System.Drawing.Size(72, 21);
            this.cBoxExtKomp.TabIndex = 58;
            this.cBoxExtKomp.SelectedIndexChanged += new System.EventHandler(this.cboxExtComp_SelectedIndexChanged);
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumber.Location = new System.Drawing.Point(4, 3);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(15, 15);
            this.labelNumber.TabIndex = 69;
            this.labelNumber.Text = "1";
            // 
            // cBoxKanal
            // 
            this.cBoxKanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxKanal.FormattingEnabled = true;
            this.cBoxKanal.Location = new System.Drawing.Point(106, 0);
            this.cBoxKanal.Name = "cBoxKanal";
            this.cBoxKanal.Size = new System.Drawing.Size(43, 21);
            this.cBoxKanal.TabIndex = 59;
            this.cBoxKanal.SelectedIndexChanged += new System.EventHandler(this.cboxChannel_SelectedIndexChanged);
            // 
            // cboxPfeilRechts
            // 
            this.cboxPfeilRechts.AutoSize = true;
            this.cboxPfeilRechts.Location = new System.Drawing.Point(314, 4);
            this.cboxPfeilRechts.Name = "cboxPfeilRechts";
            this.cboxPfeilRechts.Size = new System.Drawing.Size(15, 14);
            this.cboxPfeilRechts.TabIndex = 63;
            this.cboxPfeilRechts.UseVisualStyleBackColor = true;
            this.cboxPfeilRechts.CheckedChanged += new System.EventHandler(this.checkBoxArrowRight_ValueChanged);
            // 
            // cboxPfeilLinks
            // 
            this.cboxPfeilLinks.AutoSize = true;
            this.cboxPfeilLinks.Location = new System.Drawing.Point(268, 4);
            this.cboxPfeilLinks.Name = "cboxPfeilLinks";
            this.cboxPfeilLinks.Size = new System.Drawing.Size(15, 14);
            this.cboxPfeilLinks.TabIndex = 62;
            this.cboxPfeilLinks.UseVisualStyleBackColor = true;
            this.cboxPfeilLinks.CheckedChanged += new System.EventHandler(this.checkBoxArrowLeft_ValueChanged);
            // 
            // chkBoxInv
            // 
            this.chkBoxInv.AutoSize = true;
            this.chkBoxInv.Location = new System.Drawing.Point(221, 4);
            this.chkBoxInv.Name = "chkBoxInv";
            this.chkBoxInv.Size = new System.Drawing.Size(15, 14);
            this.chkBoxInv.TabIndex = 60;
            this.chkBoxInv.UseVisualStyleBackColor = true;
            this.chkBoxInv.CheckedChanged += new System.EventHandler(this.cboxInvert_SelectedIndexChanged);
            // 
            // chkBoxLink
            // 
            this.chkBoxLink.AutoSize = true;
            this.chkBoxLink.Location = new System.Drawing.Point(174, 4);
            this.chkBoxLink.Name = "chkBoxLink";
            this.chkBoxLink.Size = new System.Drawing.Size(15, 14);
            this.chkBoxLink.TabIndex = 61;
            this.chkBoxLink.UseVisualStyleBackColor = true;
            this.chkBoxLink.CheckedChanged += new System.EventHandler(this.cboxLink_StateChanged);
            // 
            // cboxBlitzen
            // 
            this.cboxBlitzen.AutoSize = true;
            this.cboxBlitzen.Location = new System.Drawing.Point(409, 4);
            this.cboxBlitzen.Name = "cboxBlitzen";
            this.cboxBlitzen.Size = new System.Drawing.Size(15, 14);
            this.cboxBlitzen.TabIndex = 66;
            this.cboxBlitzen.UseVisualStyleBackColor = true;
            this.cboxBlitzen.CheckedChanged += new System.EventHandler(this.checkBoxBlinking_ValueChanged);
            // 
            // cboxKreuz
            // 
            this.cboxKreuz.AutoSize = true;
            this.cboxKreuz.Location = new System.Drawing.Point(362, 4);
            this.cboxKreuz.Name = "cboxKreuz";
            this.cboxKreuz.Size = new System.Drawing.Size(15, 14);
            this.cboxKreuz.TabIndex = 70;
            this.cboxKreuz.UseVisualStyleBackColor = true;
            this.cboxKreuz.CheckedChanged += new System.EventHandler(this.cboxKreuz_CheckedChanged);
            // 
            // DERSEVAssignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.cboxKreuz);
            this.Controls.Add(this.cBoxExtKomp);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.cBoxKanal);
            this.Controls.Add(this.cboxPfeilRechts);
            this.Controls.Add(this.cboxPfeilLinks);
            this.Controls.Add(this.chkBoxInv);
            this.Controls.Add(this.chkBoxLink);
            this.Controls.Add(this.cboxBlitzen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DERSEVAssignment";
            this.Size = new System.Drawing.Size(452, 22);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.ComboBox cBoxExtKomp;
        public System.Windows.Forms.Label labelNumber;
        public System.Windows.Forms.ComboBox cBoxKanal;
        public System.Windows.Forms.CheckBox cboxPfeilRechts;
        public System.Windows.Forms.CheckBox cboxPfeilLinks;
        public System.Windows.Forms.CheckBox chkBoxInv;
        public System.Windows.Forms.CheckBox chkBoxLink;
        public System.Windows.Forms.CheckBox cboxBlitzen;
        public System.Windows.Forms.CheckBox cboxKreuz;
    }
}
