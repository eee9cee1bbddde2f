namespace CreatorT2.Komp
{
    partial class LuminDER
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
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lblType = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.tboxName = new System.Windows.Forms.TextBox();
            this.lblIndivAdresse = new System.Windows.Forms.Label();
            this.tboxIndivAdr = new System.Windows.Forms.TextBox();
            this.lblHinweis = new System.Windows.Forms.Label();
            this.lblSpecificType = new System.Windows.Forms.Label();
            this.cBoxSpecificType = new System.Windows.Forms.ComboBox();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.panelTable = new System.Windows.Forms.Panel();
            this.panelHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.lblType);
            this.panelHeader.Controls.Add(this.lblName);
            this.panelHeader.Controls.Add(this.tboxName);
            this.panelHeader.Controls.Add(this.lblIndivAdresse);
            this.panelHeader.Controls.Add(this.tboxIndivAdr);
            this.panelHeader.Controls.Add(this.lblHinweis);
            this.panelHeader.Controls.Add(this.lblSpecificType);
            this.panelHeader.Controls.Add(this.cBoxSpecificType);
            this.panelHeader.Controls.Add(this.lblCurrent);
            this.panelHeader.Controls.Add(this.lblDescription);
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(620, 100);
            this.panelHeader.TabIndex = 0;
            // 
            // lblType
            // 
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(5, 5);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(350, 18);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "D.E.R.";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(5, 31);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 16);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "Zielort";
            // 
            // tboxName
            // 
            this.tboxName.Location = new System.Drawing.Point(110, 28);
            this.tboxName.MaxLength = 32;
            this.tboxName.Name = "tboxName";
            this.tboxName.Size = new System.Drawing.Size(250, 20);
            this.tboxName.TabIndex = 2;
            this.tboxName.TextChanged += new System.EventHandler(this.tboxName_TextChanged);
            // 
            // lblIndivAdresse
            // 
            this.lblIndivAdresse.Location = new System.Drawing.Point(5, 57);
            this.lblIndivAdresse.Name = "lblIndivAdresse";
            this.lblIndivAdresse.Size = new System.Drawing.Size(100, 16);
            this.lblIndivAdresse.TabIndex = 3;
            this.lblIndivAdresse.Text = "Indiv. Adresse";
            // 
            // tboxIndivAdr
            // 
            this.tboxIndivAdr.Location = new System.Drawing.Point(110, 54);
            this.tboxIndivAdr.MaxLength = 5;
            this.tboxIndivAdr.Name = "tboxIndivAdr";
            this.tboxIndivAdr.Size = new System.Drawing.Size(70, 20);
            this.tboxIndivAdr.TabIndex = 4;
            this.tboxIndivAdr.TextChanged += new System.EventHandler(this.tboxIndivAdr_TextChanged);
            // 
            // lblHinweis
            // 
            this.lblHinweis.Location = new System.Drawing.Point(190, 57);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new System.Drawing.Size(250, 16);
            this.lblHinweis.TabIndex = 5;
            // 
            // lblSpecificType
            // 
            this.lblSpecificType.Location = new System.Drawing.Point(380, 10);
            this.lblSpecificType.Name = "lblSpecificType";
            this.lblSpecificType.Size = new System.Drawing.Size(200, 16);
            this.lblSpecificType.TabIndex = 6;
            this.lblSpecificType.Text = "Leuchtentyp";
            // 
            // cBoxSpecificType
            // 
            this.cBoxSpecificType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSpecificType.Location = new System.Drawing.Point(380, 28);
            this.cBoxSpecificType.Name = "cBoxSpecificType";
            this.cBoxSpecificType.Size = new System.Drawing.Size(200, 21);
            this.cBoxSpecificType.TabIndex = 7;
            this.cBoxSpecificType.SelectedIndexChanged += new System.EventHandler(this.cBoxSpecificType_SelectedIndexChanged);
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(380, 57);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(200, 16);
            this.lblCurrent.TabIndex = 8;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(5, 80);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(610, 16);
            this.lblDescription.TabIndex = 9;
            // 
            // panelTable
            // 
            this.panelTable.Location = new System.Drawing.Point(0, 100);
            this.panelTable.Name = "panelTable";
            this.panelTable.Size = new System.Drawing.Size(620, 300);
            this.panelTable.TabIndex = 1;
            // 
            // LuminDER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.panelTable);
            this.Name = "LuminDER";
            this.Size = new System.Drawing.Size(620, 400);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox tboxName;
        private System.Windows.Forms.Label lblIndivAdresse;
        public System.Windows.Forms.TextBox tboxIndivAdr;
        private System.Windows.Forms.Label lblHinweis;
        private System.Windows.Forms.Label lblSpecificType;
        public System.Windows.Forms.ComboBox cBoxSpecificType;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Panel panelTable;
    }
}
