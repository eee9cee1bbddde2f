namespace CreatorT2.Komp.LuminControls
{
    partial class TFTpictureChoose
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
            this.components = new System.ComponentModel.Container();
            this.flowPanelPictures = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // flowPanelPictures
            // 
            this.flowPanelPictures.AutoScroll = true;
            this.flowPanelPictures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanelPictures.Location = new System.Drawing.Point(0, 0);
            this.flowPanelPictures.Name = "flowPanelPictures";
            this.flowPanelPictures.Size = new System.Drawing.Size(784, 461);
            this.flowPanelPictures.TabIndex = 0;
            // 
            // TFTpictureChoose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.flowPanelPictures);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TFTpictureChoose";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bild";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.TFTpictureChoose_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowPanelPictures;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
