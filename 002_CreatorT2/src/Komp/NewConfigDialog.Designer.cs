namespace CreatorT2.Komp
{
    partial class NewConfigDialog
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.lblFilename = new System.Windows.Forms.Label();
            this.tBoxFilename = new System.Windows.Forms.TextBox();
            this.lblCanAdr = new System.Windows.Forms.Label();
            this.numCanAdr = new System.Windows.Forms.NumericUpDown();
            this.lblDestination = new System.Windows.Forms.Label();
            this.tBoxDestination = new System.Windows.Forms.TextBox();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numCanAdr)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFilename
            // 
            this.lblFilename.Location = new System.Drawing.Point(12, 15);
            this.lblFilename.Name = "lblFilename";
            this.lblFilename.Size = new System.Drawing.Size(100, 18);
            this.lblFilename.TabIndex = 0;
            this.lblFilename.Text = "Dateiname";
            // 
            // tBoxFilename
            // 
            this.tBoxFilename.Location = new System.Drawing.Point(118, 12);
            this.tBoxFilename.Name = "tBoxFilename";
            this.tBoxFilename.Size = new System.Drawing.Size(230, 20);
            this.tBoxFilename.TabIndex = 1;
            this.tBoxFilename.TextChanged += new System.EventHandler(this.tBoxFilename_TextChanged);
            // 
            // lblCanAdr
            // 
            this.lblCanAdr.Location = new System.Drawing.Point(12, 43);
            this.lblCanAdr.Name = "lblCanAdr";
            this.lblCanAdr.Size = new System.Drawing.Size(100, 18);
            this.lblCanAdr.TabIndex = 2;
            this.lblCanAdr.Text = "CAN";
            // 
            // numCanAdr
            // 
            this.numCanAdr.Location = new System.Drawing.Point(118, 40);
            this.numCanAdr.Maximum = new decimal(new int[] { 1023, 0, 0, 0 });
            this.numCanAdr.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCanAdr.Name = "numCanAdr";
            this.numCanAdr.Size = new System.Drawing.Size(70, 20);
            this.numCanAdr.TabIndex = 3;
            this.numCanAdr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblDestination
            // 
            this.lblDestination.Location = new System.Drawing.Point(12, 71);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(100, 18);
            this.lblDestination.TabIndex = 4;
            this.lblDestination.Text = "Zielort";
            // 
            // tBoxDestination
            // 
            this.tBoxDestination.Location = new System.Drawing.Point(118, 68);
            this.tBoxDestination.MaxLength = 32;
            this.tBoxDestination.Name = "tBoxDestination";
            this.tBoxDestination.Size = new System.Drawing.Size(230, 20);
            this.tBoxDestination.TabIndex = 5;
            this.tBoxDestination.TextChanged += new System.EventHandler(this.tBoxDestination_TextChanged);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(118, 100);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(140, 27);
            this.btnCreate.TabIndex = 6;
            this.btnCreate.Text = "Konfiguration erzeugen";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(264, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // NewConfigDialog
            // 
            this.AcceptButton = this.btnCreate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 139);
            this.Controls.Add(this.lblFilename);
            this.Controls.Add(this.tBoxFilename);
            this.Controls.Add(this.lblCanAdr);
            this.Controls.Add(this.numCanAdr);
            this.Controls.Add(this.lblDestination);
            this.Controls.Add(this.tBoxDestination);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewConfigDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "neue Konfiguration";
            ((System.ComponentModel.ISupportInitialize)(this.numCanAdr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFilename;
        private System.Windows.Forms.TextBox tBoxFilename;
        private System.Windows.Forms.Label lblCanAdr;
        private System.Windows.Forms.NumericUpDown numCanAdr;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox tBoxDestination;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btnCancel;
    }
}
