namespace CreatorT2.Komp.KonfKomps
{
    partial class BTcontrol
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
            this.chkBoxBTaktiv = new System.Windows.Forms.CheckBox();
            this.grpBoxBT = new System.Windows.Forms.GroupBox();
            this.PBbetriebsdauertest = new System.Windows.Forms.PictureBox();
            this.lblBTDatum = new System.Windows.Forms.Label();
            this.dateTimePickerDatum = new System.Windows.Forms.DateTimePicker();
            this.lblBTUhrzeit = new System.Windows.Forms.Label();
            this.dateTimePickerUhrzeit = new System.Windows.Forms.DateTimePicker();
            this.lblBTabstand = new System.Windows.Forms.Label();
            this.numBTabstand = new System.Windows.Forms.NumericUpDown();
            this.lblBTdauer = new System.Windows.Forms.Label();
            this.numBTdauer = new System.Windows.Forms.NumericUpDown();
            this.lblStunden = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpBoxBT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBbetriebsdauertest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBTabstand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBTdauer)).BeginInit();
            this.SuspendLayout();
            // 
            // chkBoxBTaktiv
            // 
            this.chkBoxBTaktiv.AutoSize = true;
            this.chkBoxBTaktiv.Location = new System.Drawing.Point(14, 12);
            this.chkBoxBTaktiv.Name = "chkBoxBTaktiv";
            this.chkBoxBTaktiv.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.chkBoxBTaktiv.Size = new System.Drawing.Size(160, 17);
            this.chkBoxBTaktiv.TabIndex = 0;
            this.chkBoxBTaktiv.Text = "Betriebsdauertest aktiv";
            this.chkBoxBTaktiv.UseVisualStyleBackColor = true;
            this.chkBoxBTaktiv.CheckedChanged += new System.EventHandler(this.chkBoxBTaktiv_CheckedChanged);
            // 
            // grpBoxBT
            // 
            this.grpBoxBT.Controls.Add(this.PBbetriebsdauertest);
            this.grpBoxBT.Controls.Add(this.lblBTDatum);
            this.grpBoxBT.Controls.Add(this.dateTimePickerDatum);
            this.grpBoxBT.Controls.Add(this.lblBTUhrzeit);
            this.grpBoxBT.Controls.Add(this.dateTimePickerUhrzeit);
            this.grpBoxBT.Controls.Add(this.lblBTabstand);
            this.grpBoxBT.Controls.Add(this.numBTabstand);
            this.grpBoxBT.Controls.Add(this.lblBTdauer);
            this.grpBoxBT.Controls.Add(this.numBTdauer);
            this.grpBoxBT.Controls.Add(this.lblStunden);
            this.grpBoxBT.Enabled = false;
            this.grpBoxBT.Location = new System.Drawing.Point(26, 35);
            this.grpBoxBT.Name = "grpBoxBT";
            this.grpBoxBT.Size = new System.Drawing.Size(420, 110);
            this.grpBoxBT.TabIndex = 1;
            this.grpBoxBT.TabStop = false;
            // 
            // PBbetriebsdauertest
            // 
            this.PBbetriebsdauertest.Image = global::CreatorT2.Properties.Resources.BetriebsdauertestStarten_Normal_32;
            this.PBbetriebsdauertest.Location = new System.Drawing.Point(14, 22);
            this.PBbetriebsdauertest.Name = "PBbetriebsdauertest";
            this.PBbetriebsdauertest.Size = new System.Drawing.Size(34, 31);
            this.PBbetriebsdauertest.TabIndex = 0;
            this.PBbetriebsdauertest.TabStop = false;
            // 
            // lblBTDatum
            // 
            this.lblBTDatum.Location = new System.Drawing.Point(64, 16);
            this.lblBTDatum.Name = "lblBTDatum";
            this.lblBTDatum.Size = new System.Drawing.Size(80, 14);
            this.lblBTDatum.TabIndex = 1;
            this.lblBTDatum.Text = "Datum";
            this.lblBTDatum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePickerDatum
            // 
            this.dateTimePickerDatum.CustomFormat = "dd.MM";
            this.dateTimePickerDatum.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDatum.Location = new System.Drawing.Point(69, 33);
            this.dateTimePickerDatum.Name = "dateTimePickerDatum";
            this.dateTimePickerDatum.Size = new System.Drawing.Size(70, 20);
            this.dateTimePickerDatum.TabIndex = 2;
            this.dateTimePickerDatum.ValueChanged += new System.EventHandler(this.dateTimePickerDatum_ValueChanged);
            // 
            // lblBTUhrzeit
            // 
            this.lblBTUhrzeit.Location = new System.Drawing.Point(150, 16);
            this.lblBTUhrzeit.Name = "lblBTUhrzeit";
            this.lblBTUhrzeit.Size = new System.Drawing.Size(80, 14);
            this.lblBTUhrzeit.TabIndex = 3;
            this.lblBTUhrzeit.Text = "Uhrzeit";
            this.lblBTUhrzeit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dateTimePickerUhrzeit
            // 
            this.dateTimePickerUhrzeit.CustomFormat = "HH:mm";
            this.dateTimePickerUhrzeit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerUhrzeit.Location = new System.Drawing.Point(155, 33);
            this.dateTimePickerUhrzeit.Name = "dateTimePickerUhrzeit";
            this.dateTimePickerUhrzeit.ShowUpDown = true;
            this.dateTimePickerUhrzeit.Size = new System.Drawing.Size(70, 20);
            this.dateTimePickerUhrzeit.TabIndex = 4;
            this.dateTimePickerUhrzeit.ValueChanged += new System.EventHandler(this.dateTimePickerUhrzeit_ValueChanged);
            // 
            // lblBTabstand
            // 
            this.lblBTabstand.Location = new System.Drawing.Point(240, 16);
            this.lblBTabstand.Name = "lblBTabstand";
            this.lblBTabstand.Size = new System.Drawing.Size(170, 14);
            this.lblBTabstand.TabIndex = 5;
            this.lblBTabstand.Text = "Abstand in Monaten";
            this.lblBTabstand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numBTabstand
            // 
            this.numBTabstand.Location = new System.Drawing.Point(295, 33);
            this.numBTabstand.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.numBTabstand.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBTabstand.Name = "numBTabstand";
            this.numBTabstand.Size = new System.Drawing.Size(60, 20);
            this.numBTabstand.TabIndex = 6;
            this.numBTabstand.Value = new decimal(new int[] { 12, 0, 0, 0 });
            this.numBTabstand.ValueChanged += new System.EventHandler(this.numBTabstand_ValueChanged);
            // 
            // lblBTdauer
            // 
            this.lblBTdauer.Location = new System.Drawing.Point(64, 72);
            this.lblBTdauer.Name = "lblBTdauer";
            this.lblBTdauer.Size = new System.Drawing.Size(140, 14);
            this.lblBTdauer.TabIndex = 7;
            this.lblBTdauer.Text = "Nennbetriebsdauer";
            // 
            // numBTdauer
            // 
            this.numBTdauer.Location = new System.Drawing.Point(210, 70);
            this.numBTdauer.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
            this.numBTdauer.Name = "numBTdauer";
            this.numBTdauer.Size = new System.Drawing.Size(60, 20);
            this.numBTdauer.TabIndex = 8;
            this.numBTdauer.ValueChanged += new System.EventHandler(this.numBTdauer_ValueChanged);
            // 
            // lblStunden
            // 
            this.lblStunden.Location = new System.Drawing.Point(276, 72);
            this.lblStunden.Name = "lblStunden";
            this.lblStunden.Size = new System.Drawing.Size(80, 14);
            this.lblStunden.TabIndex = 9;
            this.lblStunden.Text = "Stunden";
            // 
            // BTcontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chkBoxBTaktiv);
            this.Controls.Add(this.grpBoxBT);
            this.Name = "BTcontrol";
            this.Size = new System.Drawing.Size(470, 160);
            this.grpBoxBT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PBbetriebsdauertest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBTabstand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBTdauer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.CheckBox chkBoxBTaktiv;
        private System.Windows.Forms.GroupBox grpBoxBT;
        private System.Windows.Forms.PictureBox PBbetriebsdauertest;
        private System.Windows.Forms.Label lblBTDatum;
        public System.Windows.Forms.DateTimePicker dateTimePickerDatum;
        private System.Windows.Forms.Label lblBTUhrzeit;
        public System.Windows.Forms.DateTimePicker dateTimePickerUhrzeit;
        private System.Windows.Forms.Label lblBTabstand;
        public System.Windows.Forms.NumericUpDown numBTabstand;
        private System.Windows.Forms.Label lblBTdauer;
        public System.Windows.Forms.NumericUpDown numBTdauer;
        private System.Windows.Forms.Label lblStunden;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
