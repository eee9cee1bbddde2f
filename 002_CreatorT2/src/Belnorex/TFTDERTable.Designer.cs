namespace CreatorT2.Belnorex {
    partial class TFTDERTable {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBoxExtComp = new System.Windows.Forms.PictureBox();
            this.pictureBoxLink = new System.Windows.Forms.PictureBox();
            this.pictureBoxInv = new System.Windows.Forms.PictureBox();
            this.pictureBoxDimm = new System.Windows.Forms.PictureBox();
            this.pictureBoxPicto = new System.Windows.Forms.PictureBox();
            this.labelCustom = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExtComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDimm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPicto)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBoxExtComp);
            this.panel1.Location = new System.Drawing.Point(25, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(127, 39);
            this.panel1.TabIndex = 199;
            // 
            // pictureBoxExtComp
            // 
            this.pictureBoxExtComp.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxExtComp.BackgroundImage = global::CreatorT2.Properties.Resources.ExtComp_48;
            this.pictureBoxExtComp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxExtComp.Location = new System.Drawing.Point(42, 4);
            this.pictureBoxExtComp.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.pictureBoxExtComp.Name = "pictureBoxExtComp";
            this.pictureBoxExtComp.Size = new System.Drawing.Size(47, 31);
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
            this.pictureBoxLink.Location = new System.Drawing.Point(166, 7);
            this.pictureBoxLink.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.pictureBoxLink.Name = "pictureBoxLink";
            this.pictureBoxLink.Size = new System.Drawing.Size(29, 24);
            this.pictureBoxLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLink.TabIndex = 194;
            this.pictureBoxLink.TabStop = false;
            this.pictureBoxLink.WaitOnLoad = true;
            this.pictureBoxLink.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxLink.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxInv
            // 
            this.pictureBoxInv.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxInv.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_Invert;
            this.pictureBoxInv.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxInv.Location = new System.Drawing.Point(214, 7);
            this.pictureBoxInv.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.pictureBoxInv.Name = "pictureBoxInv";
            this.pictureBoxInv.Size = new System.Drawing.Size(29, 24);
            this.pictureBoxInv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxInv.TabIndex = 195;
            this.pictureBoxInv.TabStop = false;
            this.pictureBoxInv.WaitOnLoad = true;
            this.pictureBoxInv.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxInv.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxDimm
            // 
            this.pictureBoxDimm.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxDimm.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_Luminance1;
            this.pictureBoxDimm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxDimm.Location = new System.Drawing.Point(420, 1);
            this.pictureBoxDimm.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxDimm.Name = "pictureBoxDimm";
            this.pictureBoxDimm.Size = new System.Drawing.Size(50, 36);
            this.pictureBoxDimm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxDimm.TabIndex = 202;
            this.pictureBoxDimm.TabStop = false;
            this.pictureBoxDimm.WaitOnLoad = true;
            this.pictureBoxDimm.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxDimm.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxPicto
            // 
            this.pictureBoxPicto.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBoxPicto.BackgroundImage = global::CreatorT2.Properties.Resources.Settings_DERPictogramG;
            this.pictureBoxPicto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxPicto.Location = new System.Drawing.Point(308, 1);
            this.pictureBoxPicto.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBoxPicto.Name = "pictureBoxPicto";
            this.pictureBoxPicto.Size = new System.Drawing.Size(102, 35);
            this.pictureBoxPicto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxPicto.TabIndex = 201;
            this.pictureBoxPicto.TabStop = false;
            this.pictureBoxPicto.WaitOnLoad = true;
            this.pictureBoxPicto.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxPicto.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // labelCustom
            // 
            this.labelCustom.Location = new System.Drawing.Point(254, 0);
            this.labelCustom.Name = "labelCustom";
            this.labelCustom.Size = new System.Drawing.Size(54, 39);
            this.labelCustom.TabIndex = 200;
            this.labelCustom.Text = "NR";
            this.labelCustom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCustom.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.labelCustom.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // TFTDERTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pictureBoxDimm);
            this.Controls.Add(this.pictureBoxPicto);
            this.Controls.Add(this.labelCustom);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBoxLink);
            this.Controls.Add(this.pictureBoxInv);
            this.Name = "TFTDERTable";
            this.Size = new System.Drawing.Size(476, 40);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxExtComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDimm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPicto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxExtComp;
        private System.Windows.Forms.PictureBox pictureBoxLink;
        private System.Windows.Forms.PictureBox pictureBoxInv;
        private System.Windows.Forms.PictureBox pictureBoxDimm;
        private System.Windows.Forms.PictureBox pictureBoxPicto;
        private System.Windows.Forms.Label labelCustom;
    }
}
