namespace CreatorT2.Belnorex
{
    partial class ExternComponentCAN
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
            this.tLP_DeviceListTwo = new System.Windows.Forms.TableLayoutPanel();
            this.tLP_DeviceListOne = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBoxArrows = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrows)).BeginInit();
            this.SuspendLayout();
            // 
            // tLP_DeviceListTwo
            // 
            this.tLP_DeviceListTwo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tLP_DeviceListTwo.ColumnCount = 1;
            this.tLP_DeviceListTwo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_DeviceListTwo.Location = new System.Drawing.Point(574, 3);
            this.tLP_DeviceListTwo.Name = "tLP_DeviceListTwo";
            this.tLP_DeviceListTwo.RowCount = 1;
            this.tLP_DeviceListTwo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_DeviceListTwo.Size = new System.Drawing.Size(449, 514);
            this.tLP_DeviceListTwo.TabIndex = 56;
            // 
            // tLP_DeviceListOne
            // 
            this.tLP_DeviceListOne.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tLP_DeviceListOne.AutoScroll = true;
            this.tLP_DeviceListOne.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tLP_DeviceListOne.ColumnCount = 1;
            this.tLP_DeviceListOne.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_DeviceListOne.Location = new System.Drawing.Point(3, 3);
            this.tLP_DeviceListOne.MinimumSize = new System.Drawing.Size(460, 100);
            this.tLP_DeviceListOne.Name = "tLP_DeviceListOne";
            this.tLP_DeviceListOne.RowCount = 1;
            this.tLP_DeviceListOne.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_DeviceListOne.Size = new System.Drawing.Size(467, 514);
            this.tLP_DeviceListOne.TabIndex = 55;
            // 
            // pictureBoxArrows
            // 
            this.pictureBoxArrows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBoxArrows.Location = new System.Drawing.Point(476, 6);
            this.pictureBoxArrows.Name = "pictureBoxArrows";
            this.pictureBoxArrows.Size = new System.Drawing.Size(92, 514);
            this.pictureBoxArrows.TabIndex = 54;
            this.pictureBoxArrows.TabStop = false;
            // 
            // ExternComponentCAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tLP_DeviceListTwo);
            this.Controls.Add(this.tLP_DeviceListOne);
            this.Controls.Add(this.pictureBoxArrows);
            this.Name = "ExternComponentCAN";
            this.Size = new System.Drawing.Size(1027, 520);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxArrows)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tLP_DeviceListTwo;
        private System.Windows.Forms.TableLayoutPanel tLP_DeviceListOne;
        private System.Windows.Forms.PictureBox pictureBoxArrows;
    }
}
