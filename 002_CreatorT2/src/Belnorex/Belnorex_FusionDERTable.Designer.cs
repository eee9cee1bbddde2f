namespace CreatorT2.Belnorex
{
	partial class FusionDERTable
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxExtComp = new System.Windows.Forms.PictureBox();
            this.pictureBoxLink = new System.Windows.Forms.PictureBox();
            this.picBoxPfeilLinks = new System.Windows.Forms.PictureBox();
            this.picBoxPfeilRechts = new System.Windows.Forms.PictureBox();
            this.picBoxPfeilUnten = new System.Windows.Forms.PictureBox();
            this.pictureBoxInv = new System.Windows.Forms.PictureBox();
            this.pictureBoxCross = new System.Windows.Forms.PictureBox();
            this.pictureBoxBlink = new System.Windows.Forms.PictureBox();
            this.pictureBoxPicto = new System.Windows.Forms.PictureBox();
            this.pictureBoxDim = new System.Windows.Forms.PictureBox();
            this.picBoxPfeilOben = new System.Windows.Forms.PictureBox();
            this.pictureBoxLightning = new System.Windows.Forms.PictureBox();
            this.pictureBoxReserve = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExtComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilRechts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilUnten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBlink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPicto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilOben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLightning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReserve)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBoxExtComp);
            this.panel1.Location = new System.Drawing.Point(31, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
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
            // picBoxPfeilUnten
            // 
            this.picBoxPfeilUnten.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_DERArrowDownG;
            this.picBoxPfeilUnten.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBoxPfeilUnten.Location = new System.Drawing.Point(443, 9);
            this.picBoxPfeilUnten.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.picBoxPfeilUnten.Name = "picBoxPfeilUnten";
            this.picBoxPfeilUnten.Size = new System.Drawing.Size(36, 30);
            this.picBoxPfeilUnten.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxPfeilUnten.TabIndex = 192;
            this.picBoxPfeilUnten.TabStop = false;
            this.picBoxPfeilUnten.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.picBoxPfeilUnten.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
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
            // pictureBoxCross
            // 
            this.pictureBoxCross.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_DERCrossG;
            this.pictureBoxCross.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxCross.Location = new System.Drawing.Point(560, 9);
            this.pictureBoxCross.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.pictureBoxCross.Name = "pictureBoxCross";
            this.pictureBoxCross.Size = new System.Drawing.Size(36, 30);
            this.pictureBoxCross.TabIndex = 193;
            this.pictureBoxCross.TabStop = false;
            this.pictureBoxCross.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxCross.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxBlink
            // 
            this.pictureBoxBlink.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxBlink.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_LuminanceG;
            this.pictureBoxBlink.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxBlink.Location = new System.Drawing.Point(735, 9);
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
            // pictureBoxPicto
            // 
            this.pictureBoxPicto.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxPicto.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_DERPictogramG;
            this.pictureBoxPicto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxPicto.Location = new System.Drawing.Point(793, 9);
            this.pictureBoxPicto.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.pictureBoxPicto.Name = "pictureBoxPicto";
            this.pictureBoxPicto.Size = new System.Drawing.Size(36, 30);
            this.pictureBoxPicto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxPicto.TabIndex = 197;
            this.pictureBoxPicto.TabStop = false;
            this.pictureBoxPicto.WaitOnLoad = true;
            this.pictureBoxPicto.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxPicto.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxDim
            // 
            this.pictureBoxDim.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxDim.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_Luminance1;
            this.pictureBoxDim.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxDim.Location = new System.Drawing.Point(840, 0);
            this.pictureBoxDim.Margin = new System.Windows.Forms.Padding(1, 1, 4, 1);
            this.pictureBoxDim.Name = "pictureBoxDim";
            this.pictureBoxDim.Size = new System.Drawing.Size(73, 47);
            this.pictureBoxDim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxDim.TabIndex = 198;
            this.pictureBoxDim.TabStop = false;
            this.pictureBoxDim.WaitOnLoad = true;
            this.pictureBoxDim.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxDim.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // picBoxPfeilOben
            // 
            this.picBoxPfeilOben.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_DERArrowUpG;
            this.picBoxPfeilOben.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBoxPfeilOben.Location = new System.Drawing.Point(501, 9);
            this.picBoxPfeilOben.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.picBoxPfeilOben.Name = "picBoxPfeilOben";
            this.picBoxPfeilOben.Size = new System.Drawing.Size(36, 30);
            this.picBoxPfeilOben.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxPfeilOben.TabIndex = 200;
            this.picBoxPfeilOben.TabStop = false;
            this.picBoxPfeilOben.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.picBoxPfeilOben.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxLightning
            // 
            this.pictureBoxLightning.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_DERLightning;
            this.pictureBoxLightning.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxLightning.Location = new System.Drawing.Point(619, 9);
            this.pictureBoxLightning.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.pictureBoxLightning.Name = "pictureBoxLightning";
            this.pictureBoxLightning.Size = new System.Drawing.Size(36, 30);
            this.pictureBoxLightning.TabIndex = 201;
            this.pictureBoxLightning.TabStop = false;
            this.pictureBoxLightning.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxLightning.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxReserve
            // 
            this.pictureBoxReserve.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_DERReserve;
            this.pictureBoxReserve.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxReserve.Location = new System.Drawing.Point(677, 9);
            this.pictureBoxReserve.Margin = new System.Windows.Forms.Padding(11, 10, 11, 10);
            this.pictureBoxReserve.Name = "pictureBoxReserve";
            this.pictureBoxReserve.Size = new System.Drawing.Size(36, 30);
            this.pictureBoxReserve.TabIndex = 202;
            this.pictureBoxReserve.TabStop = false;
            this.pictureBoxReserve.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxReserve.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // FusionDERTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pictureBoxLightning);
            this.Controls.Add(this.pictureBoxReserve);
            this.Controls.Add(this.picBoxPfeilOben);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBoxLink);
            this.Controls.Add(this.picBoxPfeilLinks);
            this.Controls.Add(this.picBoxPfeilRechts);
            this.Controls.Add(this.picBoxPfeilUnten);
            this.Controls.Add(this.pictureBoxInv);
            this.Controls.Add(this.pictureBoxCross);
            this.Controls.Add(this.pictureBoxBlink);
            this.Controls.Add(this.pictureBoxPicto);
            this.Controls.Add(this.pictureBoxDim);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FusionDERTable";
            this.Size = new System.Drawing.Size(916, 52);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExtComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilRechts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilUnten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBlink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPicto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxPfeilOben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLightning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReserve)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.PictureBox pictureBoxExtComp;
        public System.Windows.Forms.PictureBox pictureBoxLink;
        public System.Windows.Forms.PictureBox picBoxPfeilLinks;
        private System.Windows.Forms.PictureBox picBoxPfeilRechts;
        private System.Windows.Forms.PictureBox picBoxPfeilUnten;
        public System.Windows.Forms.PictureBox pictureBoxInv;
        private System.Windows.Forms.PictureBox pictureBoxCross;
        public System.Windows.Forms.PictureBox pictureBoxBlink;
        public System.Windows.Forms.PictureBox pictureBoxPicto;
        public System.Windows.Forms.PictureBox pictureBoxDim;
        private System.Windows.Forms.PictureBox picBoxPfeilOben;
        private System.Windows.Forms.PictureBox pictureBoxLightning;
        private System.Windows.Forms.PictureBox pictureBoxReserve;
	}
}
