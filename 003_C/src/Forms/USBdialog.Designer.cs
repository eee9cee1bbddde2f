namespace Selector.Forms
{
    partial class USBdialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblChooseVolume;
        private System.Windows.Forms.ComboBox cBoxLaufwerk;
        private System.Windows.Forms.Button btnCreateFolder;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblChooseVolume = new System.Windows.Forms.Label();
            this.cBoxLaufwerk = new System.Windows.Forms.ComboBox();
            this.btnCreateFolder = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblChooseVolume
            // 
            this.lblChooseVolume.Location = new System.Drawing.Point(12, 15);
            this.lblChooseVolume.Name = "lblChooseVolume";
            this.lblChooseVolume.Size = new System.Drawing.Size(280, 20);
            this.lblChooseVolume.TabIndex = 0;
            // 
            // cBoxLaufwerk
            // 
            this.cBoxLaufwerk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLaufwerk.Location = new System.Drawing.Point(12, 42);
            this.cBoxLaufwerk.Name = "cBoxLaufwerk";
            this.cBoxLaufwerk.Size = new System.Drawing.Size(140, 21);
            this.cBoxLaufwerk.TabIndex = 1;
            // 
            // btnCreateFolder
            // 
            this.btnCreateFolder.Location = new System.Drawing.Point(162, 40);
            this.btnCreateFolder.Name = "btnCreateFolder";
            this.btnCreateFolder.Size = new System.Drawing.Size(130, 25);
            this.btnCreateFolder.TabIndex = 2;
            this.btnCreateFolder.UseVisualStyleBackColor = true;
            this.btnCreateFolder.Click += new System.EventHandler(this.BtnCreateFolder_Click);
            // 
            // USBdialog
            // 
            this.ClientSize = new System.Drawing.Size(304, 80);
            this.Controls.Add(this.lblChooseVolume);
            this.Controls.Add(this.cBoxLaufwerk);
            this.Controls.Add(this.btnCreateFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "USBdialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
