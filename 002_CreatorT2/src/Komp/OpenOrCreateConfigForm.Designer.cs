namespace CreatorT2.Komp
{
    partial class OpenOrCreateConfigForm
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
            this.btnExistingConfig = new System.Windows.Forms.Button();
            this.btnNewConfig = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnExistingConfig
            // 
            this.btnExistingConfig.Image = global::CreatorT2.Properties.Resources.Edit_Folder_32;
            this.btnExistingConfig.Location = new System.Drawing.Point(12, 12);
            this.btnExistingConfig.Name = "btnExistingConfig";
            this.btnExistingConfig.Size = new System.Drawing.Size(160, 70);
            this.btnExistingConfig.TabIndex = 0;
            this.btnExistingConfig.Text = "vorhandene Konfiguration";
            this.btnExistingConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnExistingConfig.UseVisualStyleBackColor = true;
            this.btnExistingConfig.Click += new System.EventHandler(this.btnExistingConfig_Click);
            // 
            // btnNewConfig
            // 
            this.btnNewConfig.Image = global::CreatorT2.Properties.Resources.Add_File_26;
            this.btnNewConfig.Location = new System.Drawing.Point(182, 12);
            this.btnNewConfig.Name = "btnNewConfig";
            this.btnNewConfig.Size = new System.Drawing.Size(160, 70);
            this.btnNewConfig.TabIndex = 1;
            this.btnNewConfig.Text = "neue Konfiguration";
            this.btnNewConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNewConfig.UseVisualStyleBackColor = true;
            this.btnNewConfig.Click += new System.EventHandler(this.btnNewConfig_Click);
            // 
            // OpenOrCreateConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(354, 94);
            this.Controls.Add(this.btnExistingConfig);
            this.Controls.Add(this.btnNewConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OpenOrCreateConfigForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konfiguration öffnen/erzeugen";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnExistingConfig;
        private System.Windows.Forms.Button btnNewConfig;
    }
}
