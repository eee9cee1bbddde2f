namespace CreatorT2.Belnorex
{
    partial class DERSEVTable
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxExtComp = new System.Windows.Forms.PictureBox();
            this.pictureBoxLink = new System.Windows.Forms.PictureBox();
            this.picBoxPfeilLinks = new System.Windows.Forms.PictureBox();
            this.picBoxPfeilRechts = new System.Windows.Forms.PictureBox();
            this.pictureBoxInv = new System.Windows.Forms.PictureBox();
            this.pictureBoxBlink = new System.Windows.Forms.PictureBox();
            this.pictureBoxCross = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExtComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilRechts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBlink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCross)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBoxExtComp);
            this.panel1.Location = new System.Drawing.Point(31, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(159, 49);
            this.panel1.TabIndex = 199;
            // 
            // pictureBoxExtComp
            // 
            this.pictureBoxExtComp.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxExtComp.BackgroundImage = global::CreatorT2.Properties.Resources.ExtComp_48;
            this.pictureBoxExtComp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxExtComp.Location = new System.Drawing.Point(52, 5);
            this.pictureBoxExtComp.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.pictureBoxExtComp.Name = "pictureBoxExtComp";
            this.pictureBoxExtComp.Size = new System.Drawing.Size(59, 39);
            this.pictureBoxExtComp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxExtComp.TabIndex = 172;
            this.pictureBoxExtComp.TabStop = false;
            this.pictureBoxExtComp.WaitOnLoad = true;
            this.pictureBoxExtComp.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxExtComp.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxLink
            // 
            this.pictureBoxLink.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxLink.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_LinkG;
            this.pictureBoxLink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxLink.Location = new System.Drawing.Point(208, 9);
            this.pictureBoxLink.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.pictureBoxLink.Name = "pictureBoxLink";
            this.pictureBoxLink.Size = new System.Drawing.Size(36, 30);
            this.pictureBoxLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLink.TabIndex = 194;
            this.pictureBoxLink.TabStop = false;
            this.pictureBoxLink.WaitOnLoad = true;
            this.pictureBoxLink.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxLink.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // picBoxPfeilLinks
            // 
            this.picBoxPfeilLinks.BackColor = System.Drawing.SystemColors.Control;
            this.picBoxPfeilLinks.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_DERArrowLeftG;
            this.picBoxPfeilLinks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBoxPfeilLinks.Location = new System.Drawing.Point(325, 9);
            this.picBoxPfeilLinks.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.picBoxPfeilLinks.Name = "picBoxPfeilLinks";
            this.picBoxPfeilLinks.Size = new System.Drawing.Size(36, 30);
            this.picBoxPfeilLinks.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBoxPfeilLinks.TabIndex = 190;
            this.picBoxPfeilLinks.TabStop = false;
            this.picBoxPfeilLinks.WaitOnLoad = true;
            this.picBoxPfeilLinks.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.picBoxPfeilLinks.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // picBoxPfeilRechts
            // 
            this.picBoxPfeilRechts.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_DERArrowRightG;
            this.picBoxPfeilRechts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBoxPfeilRechts.Location = new System.Drawing.Point(384, 9);
            this.picBoxPfeilRechts.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.picBoxPfeilRechts.Name = "picBoxPfeilRechts";
            this.picBoxPfeilRechts.Size = new System.Drawing.Size(36, 30);
            this.picBoxPfeilRechts.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBoxPfeilRechts.TabIndex = 191;
            this.picBoxPfeilRechts.TabStop = false;
            this.picBoxPfeilRechts.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.picBoxPfeilRechts.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxInv
            // 
            this.pictureBoxInv.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxInv.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_Invert;
            this.pictureBoxInv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxInv.Location = new System.Drawing.Point(267, 9);
            this.pictureBoxInv.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.pictureBoxInv.Name = "pictureBoxInv";
            this.pictureBoxInv.Size = new System.Drawing.Size(36, 30);
            this.pictureBoxInv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxInv.TabIndex = 195;
            this.pictureBoxInv.TabStop = false;
            this.pictureBoxInv.WaitOnLoad = true;
            this.pictureBoxInv.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxInv.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxBlink
            // 
            this.pictureBoxBlink.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxBlink.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_LuminanceG;
            this.pictureBoxBlink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxBlink.Location = new System.Drawing.Point(499, 9);
            this.pictureBoxBlink.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.pictureBoxBlink.Name = "pictureBoxBlink";
            this.pictureBoxBlink.Size = new System.Drawing.Size(36, 30);
            this.pictureBoxBlink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxBlink.TabIndex = 196;
            this.pictureBoxBlink.TabStop = false;
            this.pictureBoxBlink.WaitOnLoad = true;
            this.pictureBoxBlink.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxBlink.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxCross
            // 
            this.pictureBoxCross.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_DERCrossG;
            this.pictureBoxCross.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCross.Location = new System.Drawing.Point(441, 9);
            this.pictureBoxCross.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.pictureBoxCross.Name = "pictureBoxCross";
            this.pictureBoxCross.Size = new System.Drawing.Size(36, 30);
            this.pictureBoxCross.TabIndex = 200;
            this.pictureBoxCross.TabStop = false;
            this.pictureBoxCross.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxCross.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // DERSEVTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pictureBoxCross);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBoxLink);
            this.Controls.Add(this.picBoxPfeilLinks);
            this.Controls.Add(this.picBoxPfeilRechts);
            this.Controls.Add(this.pictureBoxInv);
            this.Controls.Add(this.pictureBoxBlink);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "DERSEVTable";
            this.Size = new System.Drawing.Size(552, 52);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExtComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilRechts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBlink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCross)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.PictureBox pictureBoxExtComp;
        public System.Windows.Forms.PictureBox pictureBoxLink;
        public System.Windows.Forms.PictureBox picBoxPfeilLinks;
        private System.Windows.Forms.PictureBox picBoxPfeilRechts;
        public System.Windows.Forms.PictureBox pictureBoxInv;
        public System.Windows.Forms.PictureBox pictureBoxBlink;
        private System.Windows.Forms.PictureBox pictureBoxCross;
    }
}
