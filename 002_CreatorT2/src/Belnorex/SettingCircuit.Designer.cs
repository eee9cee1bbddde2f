namespace CreatorT2.Belnorex
{
    partial class SettingCircuit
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
            this.pnlTimer = new System.Windows.Forms.Panel();
            this.cBoxTimer2 = new System.Windows.Forms.CheckBox();
            this.cBoxTimer1 = new System.Windows.Forms.CheckBox();
            this.labelMonitoring = new System.Windows.Forms.Label();
            this.labalOperationMode = new System.Windows.Forms.Label();
            this.comboBoxMonitoring = new System.Windows.Forms.ComboBox();
            this.comboBoxOperationMode = new System.Windows.Forms.ComboBox();
            this.panelAssignments = new System.Windows.Forms.Panel();
            this.pictureBoxLink = new System.Windows.Forms.PictureBox();
            this.pictureBoxInvert = new System.Windows.Forms.PictureBox();
            this.checkBoxLink_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxLink_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxLink_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxInvert_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxInvert_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxInvert_1 = new System.Windows.Forms.CheckBox();
            this.lblExtKomponente = new System.Windows.Forms.Label();
            this.lblInvert = new System.Windows.Forms.Label();
            this.lblKanal = new System.Windows.Forms.Label();
            this.cBoxVerk1_Kanal = new System.Windows.Forms.ComboBox();
            this.cBoxVerk3_ExtKomp = new System.Windows.Forms.ComboBox();
            this.cBoxVerk3_Kanal = new System.Windows.Forms.ComboBox();
            this.cBoxVerk2_ExtKomp = new System.Windows.Forms.ComboBox();
            this.cBoxVerk2_Kanal = new System.Windows.Forms.ComboBox();
            this.cBoxVerk1_ExtKomp = new System.Windows.Forms.ComboBox();
            this.lblVerkettung = new System.Windows.Forms.Label();
            this.panelCurrentDeviation = new System.Windows.Forms.Panel();
            this.lblCurrentDeviation = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numDeviation = new System.Windows.Forms.NumericUpDown();
            this.pnlTimer.SuspendLayout();
            this.panelAssignments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInvert)).BeginInit();
            this.panelCurrentDeviation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeviation)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTimer
            // 
            this.pnlTimer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTimer.Controls.Add(this.cBoxTimer2);
            this.pnlTimer.Controls.Add(this.cBoxTimer1);
            this.pnlTimer.Location = new System.Drawing.Point(18, 2);
            this.pnlTimer.Name = "pnlTimer";
            this.pnlTimer.Size = new System.Drawing.Size(160, 22);
            this.pnlTimer.TabIndex = 114;
            // 
            // cBoxTimer2
            // 
            this.cBoxTimer2.AutoSize = true;
            this.cBoxTimer2.Location = new System.Drawing.Point(86, 2);
            this.cBoxTimer2.Name = "cBoxTimer2";
            this.cBoxTimer2.Size = new System.Drawing.Size(61, 17);
            this.cBoxTimer2.TabIndex = 17;
            this.cBoxTimer2.Text = "Timer 2";
            this.cBoxTimer2.UseVisualStyleBackColor = true;
            // 
            // cBoxTimer1
            // 
            this.cBoxTimer1.AutoSize = true;
            this.cBoxTimer1.Location = new System.Drawing.Point(12, 2);
            this.cBoxTimer1.Name = "cBoxTimer1";
            this.cBoxTimer1.Size = new System.Drawing.Size(61, 17);
            this.cBoxTimer1.TabIndex = 16;
            this.cBoxTimer1.Text = "Timer 1";
            this.cBoxTimer1.UseVisualStyleBackColor = true;
            // 
            // labelMonitoring
            // 
            this.labelMonitoring.Location = new System.Drawing.Point(18, 110);
            this.labelMonitoring.Name = "labelMonitoring";
            this.labelMonitoring.Size = new System.Drawing.Size(160, 13);
            this.labelMonitoring.TabIndex = 111;
            this.labelMonitoring.Text = "Überwachung";
            this.labelMonitoring.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labalOperationMode
            // 
            this.labalOperationMode.Location = new System.Drawing.Point(18, 60);
            this.labalOperationMode.Name = "labalOperationMode";
            this.labalOperationMode.Size = new System.Drawing.Size(160, 13);
            this.labalOperationMode.TabIndex = 110;
            this.labalOperationMode.Text = "Schaltungsart";
            this.labalOperationMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBoxMonitoring
            // 
            this.comboBoxMonitoring.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonitoring.FormattingEnabled = true;
            this.comboBoxMonitoring.Items.AddRange(new object[] {
            "Keine Überwachung",
            "Stromkreis",
            "Einzel"});
            this.comboBoxMonitoring.Location = new System.Drawing.Point(18, 126);
            this.comboBoxMonitoring.Name = "comboBoxMonitoring";
            this.comboBoxMonitoring.Size = new System.Drawing.Size(160, 21);
            this.comboBoxMonitoring.TabIndex = 109;
            this.comboBoxMonitoring.SelectedIndexChanged += new System.EventHandler(this.cBoxÜberwachung_SelectedIndexChanged);
            // 
            // comboBoxOperationMode
            // 
            this.comboBoxOperationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOperationMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOperationMode.FormattingEnabled = true;
            this.comboBoxOperationMode.Items.AddRange(new object[] {
            "BL",
            "DL",
            "gesch. DL",
            "Joker",
            "gesch. Joker"});
            this.comboBoxOperationMode.Location = new System.Drawing.Point(18, 77);
            this.comboBoxOperationMode.Name = "comboBoxOperationMode";
            this.comboBoxOperationMode.Size = new System.Drawing.Size(160, 21);
            this.comboBoxOperationMode.TabIndex = 108;
            this.comboBoxOperationMode.SelectedIndexChanged += new System.EventHandler(this.cBoxSchaltungsart_SelectedIndexChanged);
            // 
            // panelAssignments
            // 
            this.panelAssignments.AutoSize = true;
            this.panelAssignments.Controls.Add(this.pictureBoxLink);
            this.panelAssignments.Controls.Add(this.pictureBoxInvert);
            this.panelAssignments.Controls.Add(this.checkBoxLink_3);
            this.panelAssignments.Controls.Add(this.checkBoxLink_2);
            this.panelAssignments.Controls.Add(this.checkBoxLink_1);
            this.panelAssignments.Controls.Add(this.checkBoxInvert_3);
            this.panelAssignments.Controls.Add(this.checkBoxInvert_2);
            this.panelAssignments.Controls.Add(this.checkBoxInvert_1);
            this.panelAssignments.Controls.Add(this.lblExtKomponente);
            this.panelAssignments.Controls.Add(this.lblInvert);
            this.panelAssignments.Controls.Add(this.lblKanal);
            this.panelAssignments.Controls.Add(this.cBoxVerk1_Kanal);
            this.panelAssignments.Controls.Add(this.cBoxVerk3_ExtKomp);
            this.panelAssignments.Controls.Add(this.cBoxVerk3_Kanal);
            this.panelAssignments.Controls.Add(this.cBoxVerk2_ExtKomp);
            this.panelAssignments.Controls.Add(this.cBoxVerk2_Kanal);
            this.panelAssignments.Controls.Add(this.cBoxVerk1_ExtKomp);
            this.panelAssignments.Controls.Add(this.lblVerkettung);
            this.panelAssignments.Location = new System.Drawing.Point(194, 55);
            this.panelAssignments.Name = "panelAssignments";
            this.panelAssignments.Size = new System.Drawing.Size(374, 98);
            this.panelAssignments.TabIndex = 115;
            // 
            // pictureBoxLink
            // 
            this.pictureBoxLink.Image = global::CreatorT2.Properties.Resources.Settings_LinkG;
            this.pictureBoxLink.InitialImage = global::CreatorT2.Properties.Resources.Settings_LinkG;
            this.pictureBoxLink.Location = new System.Drawing.Point(198, 39);
            this.pictureBoxLink.Name = "pictureBoxLink";
            this.pictureBoxLink.Size = new System.Drawing.Size(34, 31);
            this.pictureBoxLink.TabIndex = 112;
            this.pictureBoxLink.TabStop = false;
            // 
            // pictureBoxInvert
            // 
            this.pictureBoxInvert.Image = global::CreatorT2.Properties.Resources.Settings_Invert;
            this.pictureBoxInvert.InitialImage = global::CreatorT2.Properties.Resources.Settings_Invert;
            this.pictureBoxInvert.Location = new System.Drawing.Point(294, 39);
            this.pictureBoxInvert.Name = "pictureBoxInvert";
            this.pictureBoxInvert.Size = new System.Drawing.Size(34, 31);
            this.pictureBoxInvert.TabIndex = 111;
            this.pictureBoxInvert.TabStop = false;
            // 
            // checkBoxLink_3
            // 
            this.checkBoxLink_3.AutoSize = true;
            this.checkBoxLink_3.Location = new System.Drawing.Point(243, 76);
            this.checkBoxLink_3.Name = "checkBoxLink_3";
            this.checkBoxLink_3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLink_3.TabIndex = 110;
            this.checkBoxLink_3.UseVisualStyleBackColor = true;
            this.checkBoxLink_3.CheckedChanged += new System.EventHandler(this.checkBoxLink_CheckedChanged);
            // 
            // checkBoxLink_2
            // 
            this.checkBoxLink_2.AutoSize = true;
            this.checkBoxLink_2.Location = new System.Drawing.Point(243, 51);
            this.checkBoxLink_2.Name = "checkBoxLink_2";
            this.checkBoxLink_2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLink_2.TabIndex = 110;
            this.checkBoxLink_2.UseVisualStyleBackColor = true;
            this.checkBoxLink_2.CheckedChanged += new System.EventHandler(this.checkBoxLink_CheckedChanged);
            // 
            // checkBoxLink_1
            // 
            this.checkBoxLink_1.AutoSize = true;
            this.checkBoxLink_1.Location = new System.Drawing.Point(243, 26);
            this.checkBoxLink_1.Name = "checkBoxLink_1";
            this.checkBoxLink_1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLink_1.TabIndex = 110;
            this.checkBoxLink_1.UseVisualStyleBackColor = true;
            this.checkBoxLink_1.CheckedChanged += new System.EventHandler(this.checkBoxLink_CheckedChanged);
            // 
            // checkBoxInvert_3
            // 
            this.checkBoxInvert_3.AutoSize = true;
            this.checkBoxInvert_3.Location = new System.Drawing.Point(340, 76);
            this.checkBoxInvert_3.Name = "checkBoxInvert_3";
            this.checkBoxInvert_3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxInvert_3.TabIndex = 109;
            this.checkBoxInvert_3.UseVisualStyleBackColor = true;
            this.checkBoxInvert_3.CheckedChanged += new System.EventHandler(this.checkBoxInvert_CheckedChanged);
            // 
            // checkBoxInvert_2
            // 
            this.checkBoxInvert_2.AutoSize = true;
            this.checkBoxInvert_2.Location = new System.Drawing.Point(340, 51);
            this.checkBoxInvert_2.Name = "checkBoxInvert_2";
            this.checkBoxInvert_2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxInvert_2.TabIndex = 109;
            this.checkBoxInvert_2.UseVisualStyleBackColor = true;
            this.checkBoxInvert_2.CheckedChanged += new System.EventHandler(this.checkBoxInvert_CheckedChanged);
            // 
            // checkBoxInvert_1
            // 
            this.checkBoxInvert_1.AutoSize = true;
            this.checkBoxInvert_1.Location = new System.Drawing.Point(340, 26);
            this.checkBoxInvert_1.Name = "checkBoxInvert_1";
            this.checkBoxInvert_1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxInvert_1.TabIndex = 109;
            this.checkBoxInvert_1.UseVisualStyleBackColor = true;
            this.checkBoxInvert_1.CheckedChanged += new System.EventHandler(this.checkBoxInvert_CheckedChanged);
            // 
            // lblExtKomponente
            // 
            this.lblExtKomponente.Location = new System.Drawing.Point(6, 5);
            this.lblExtKomponente.Name = "lblExtKomponente";
            this.lblExtKomponente.Size = new System.Drawing.Size(105, 13);
            this.lblExtKomponente.TabIndex = 25;
            this.lblExtKomponente.Text = "Ext Komponente";
            this.lblExtKomponente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInvert
            // 
            this.lblInvert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvert.Location = new System.Drawing.Point(294, 5);
            this.lblInvert.Name = "lblInvert";
            this.lblInvert.Size = new System.Drawing.Size(67, 13);
            this.lblInvert.TabIndex = 20;
            this.lblInvert.Text = "Invertierung";
            this.lblInvert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKanal
            // 
            this.lblKanal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKanal.Location = new System.Drawing.Point(124, 5);
            this.lblKanal.Name = "lblKanal";
            this.lblKanal.Size = new System.Drawing.Size(67, 13);
            this.lblKanal.TabIndex = 21;
            this.lblKanal.Text = "Kanal";
            this.lblKanal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cBoxVerk1_Kanal
            // 
            this.cBoxVerk1_Kanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxVerk1_Kanal.Enabled = false;
            this.cBoxVerk1_Kanal.FormattingEnabled = true;
            this.cBoxVerk1_Kanal.Location = new System.Drawing.Point(128, 22);
            this.cBoxVerk1_Kanal.Name = "cBoxVerk1_Kanal";
            this.cBoxVerk1_Kanal.Size = new System.Drawing.Size(56, 21);
            this.cBoxVerk1_Kanal.TabIndex = 6;
            this.cBoxVerk1_Kanal.SelectedIndexChanged += new System.EventHandler(this.cBox_Channel_SelectedIndexChanged);
            // 
            // cBoxVerk3_ExtKomp
            // 
            this.cBoxVerk3_ExtKomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxVerk3_ExtKomp.DropDownWidth = 200;
            this.cBoxVerk3_ExtKomp.Enabled = false;
            this.cBoxVerk3_ExtKomp.FormattingEnabled = true;
            this.cBoxVerk3_ExtKomp.Location = new System.Drawing.Point(15, 71);
            this.cBoxVerk3_ExtKomp.Name = "cBoxVerk3_ExtKomp";
            this.cBoxVerk3_ExtKomp.Size = new System.Drawing.Size(85, 21);
            this.cBoxVerk3_ExtKomp.TabIndex = 12;
            this.cBoxVerk3_ExtKomp.SelectedIndexChanged += new System.EventHandler(this.cBox_ExtKomp_SelectedIndexChanged);
            // 
            // cBoxVerk3_Kanal
            // 
            this.cBoxVerk3_Kanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxVerk3_Kanal.Enabled = false;
            this.cBoxVerk3_Kanal.FormattingEnabled = true;
            this.cBoxVerk3_Kanal.Location = new System.Drawing.Point(128, 71);
            this.cBoxVerk3_Kanal.Name = "cBoxVerk3_Kanal";
            this.cBoxVerk3_Kanal.Size = new System.Drawing.Size(56, 21);
            this.cBoxVerk3_Kanal.TabIndex = 14;
            this.cBoxVerk3_Kanal.SelectedIndexChanged += new System.EventHandler(this.cBox_Channel_SelectedIndexChanged);
            // 
            // cBoxVerk2_ExtKomp
            // 
            this.cBoxVerk2_ExtKomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxVerk2_ExtKomp.DropDownWidth = 200;
            this.cBoxVerk2_ExtKomp.Enabled = false;
            this.cBoxVerk2_ExtKomp.FormattingEnabled = true;
            this.cBoxVerk2_ExtKomp.Location = new System.Drawing.Point(15, 46);
            this.cBoxVerk2_ExtKomp.Name = "cBoxVerk2_ExtKomp";
            this.cBoxVerk2_ExtKomp.Size = new System.Drawing.Size(85, 21);
            this.cBoxVerk2_ExtKomp.TabIndex = 8;
            this.cBoxVerk2_ExtKomp.SelectedIndexChanged += new System.EventHandler(this.cBox_ExtKomp_SelectedIndexChanged);
            // 
            // cBoxVerk2_Kanal
            // 
            this.cBoxVerk2_Kanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxVerk2_Kanal.DropDownWidth = 53;
            this.cBoxVerk2_Kanal.Enabled = false;
            this.cBoxVerk2_Kanal.FormattingEnabled = true;
            this.cBoxVerk2_Kanal.Location = new System.Drawing.Point(128, 46);
            this.cBoxVerk2_Kanal.Name = "cBoxVerk2_Kanal";
            this.cBoxVerk2_Kanal.Size = new System.Drawing.Size(56, 21);
            this.cBoxVerk2_Kanal.TabIndex = 10;
            this.cBoxVerk2_Kanal.SelectedIndexChanged += new System.EventHandler(this.cBox_Channel_SelectedIndexChanged);
            // 
            // cBoxVerk1_ExtKomp
            // 
            this.cBoxVerk1_ExtKomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxVerk1_ExtKomp.DropDownWidth = 200;
            this.cBoxVerk1_ExtKomp.Enabled = false;
            this.cBoxVerk1_ExtKomp.FormattingEnabled = true;
            this.cBoxVerk1_ExtKomp.Location = new System.Drawing.Point(15, 22);
            this.cBoxVerk1_ExtKomp.Name = "cBoxVerk1_ExtKomp";
            this.cBoxVerk1_ExtKomp.Size = new System.Drawing.Size(85, 21);
            this.cBoxVerk1_ExtKomp.TabIndex = 4;
            this.cBoxVerk1_ExtKomp.SelectedIndexChanged += new System.EventHandler(this.cBox_ExtKomp_SelectedIndexChanged);
            // 
            // lblVerkettung
            // 
            this.lblVerkettung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerkettung.Location = new System.Drawing.Point(189, 5);
            this.lblVerkettung.Name = "lblVerkettung";
            this.lblVerkettung.Size = new System.Drawing.Size(86, 13);
            this.lblVerkettung.TabIndex = 22;
            this.lblVerkettung.Text = "Verknüpfung";
            this.lblVerkettung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelCurrentDeviation
            // 
            this.panelCurrentDeviation.Controls.Add(this.lblCurrentDeviation);
            this.panelCurrentDeviation.Controls.Add(this.label1);
            this.panelCurrentDeviation.Controls.Add(this.numDeviation);
            this.panelCurrentDeviation.Location = new System.Drawing.Point(194, 0);
            this.panelCurrentDeviation.Name = "panelCurrentDeviation";
            this.panelCurrentDeviation.Size = new System.Drawing.Size(163, 53);
            this.panelCurrentDeviation.TabIndex = 279;
            this.panelCurrentDeviation.Visible = false;
            // 
            // lblCurrentDeviation
            // 
            this.lblCurrentDeviation.Location = new System.Drawing.Point(3, 2);
            this.lblCurrentDeviation.Name = "lblCurrentDeviation";
            this.lblCurrentDeviation.Size = new System.Drawing.Size(157, 18);
            this.lblCurrentDeviation.TabIndex = 2;
            this.lblCurrentDeviation.Text = "Stromabweichung";
            this.lblCurrentDeviation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(111, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 24);
            this.label1.TabIndex = 1;
            this.label1.Text = "%";
            // 
            // numDeviation
            // 
            this.numDeviation.BackColor = System.Drawing.SystemColors.Window;
            this.numDeviation.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numDeviation.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numDeviation.InterceptArrowKeys = false;
            this.numDeviation.Location = new System.Drawing.Point(22, 22);
            this.numDeviation.Name = "numDeviation";
            this.numDeviation.ReadOnly = true;
            this.numDeviation.Size = new System.Drawing.Size(82, 29);
            this.numDeviation.TabIndex = 0;
            this.numDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numDeviation.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numDeviation.ValueChanged += new System.EventHandler(this.numDeviation_ValueChanged);
            // 
            // SettingCircuit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelCurrentDeviation);
            this.Controls.Add(this.pnlTimer);
            this.Controls.Add(this.labelMonitoring);
            this.Controls.Add(this.labalOperationMode);
            this.Controls.Add(this.comboBoxMonitoring);
            this.Controls.Add(this.comboBoxOperationMode);
            this.Controls.Add(this.panelAssignments);
            this.Name = "SettingCircuit";
            this.Size = new System.Drawing.Size(578, 163);
            this.pnlTimer.ResumeLayout(false);
            this.pnlTimer.PerformLayout();
            this.panelAssignments.ResumeLayout(false);
            this.panelAssignments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInvert)).EndInit();
            this.panelCurrentDeviation.ResumeLayout(false);
            this.panelCurrentDeviation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeviation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Panel pnlTimer;
        public System.Windows.Forms.CheckBox cBoxTimer2;
        public System.Windows.Forms.CheckBox cBoxTimer1;
        public System.Windows.Forms.Label labelMonitoring;
        public System.Windows.Forms.Label labalOperationMode;
        public System.Windows.Forms.ComboBox comboBoxMonitoring;
        public System.Windows.Forms.ComboBox comboBoxOperationMode;
        public System.Windows.Forms.Panel panelAssignments;
        public System.Windows.Forms.Label lblExtKomponente;
        public System.Windows.Forms.Label lblKanal;
        public System.Windows.Forms.Label lblInvert;
        public System.Windows.Forms.ComboBox cBoxVerk3_Kanal;
        public System.Windows.Forms.ComboBox cBoxVerk3_ExtKomp;
        public System.Windows.Forms.ComboBox cBoxVerk2_Kanal;
        public System.Windows.Forms.ComboBox cBoxVerk2_ExtKomp;
        public System.Windows.Forms.ComboBox cBoxVerk1_Kanal;
        public System.Windows.Forms.ComboBox cBoxVerk1_ExtKomp;
        public System.Windows.Forms.Label lblVerkettung;
        public System.Windows.Forms.CheckBox checkBoxInvert_3;
        public System.Windows.Forms.CheckBox checkBoxInvert_2;
        public System.Windows.Forms.CheckBox checkBoxInvert_1;
        public System.Windows.Forms.CheckBox checkBoxLink_3;
        public System.Windows.Forms.CheckBox checkBoxLink_2;
        public System.Windows.Forms.CheckBox checkBoxLink_1;
        public System.Windows.Forms.PictureBox pictureBoxLink;
        public System.Windows.Forms.PictureBox pictureBoxInvert;
        public System.Windows.Forms.Panel panelCurrentDeviation;
        public System.Windows.Forms.Label lblCurrentDeviation;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown numDeviation;
    }
}
