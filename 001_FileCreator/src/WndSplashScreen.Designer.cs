namespace FileCreator
{
    public partial class WndSplashScreen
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitel = new System.Windows.Forms.Label();
            this.lblAnlage = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.timSchließen = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTitel
            // 
            this.lblTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitel.Location = new System.Drawing.Point(10, 20);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(380, 30);
            this.lblTitel.TabIndex = 0;
            this.lblTitel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAnlage
            // 
            this.lblAnlage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblAnlage.Location = new System.Drawing.Point(10, 60);
            this.lblAnlage.Name = "lblAnlage";
            this.lblAnlage.Size = new System.Drawing.Size(380, 25);
            this.lblAnlage.TabIndex = 1;
            this.lblAnlage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(10, 100);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(380, 20);
            this.lblVersion.TabIndex = 2;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timSchließen
            // 
            this.timSchließen.Enabled = true;
            this.timSchließen.Interval = 2000;
            this.timSchließen.Tick += new System.EventHandler(this.timSchließen_Tick);
            // 
            // WndSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblAnlage);
            this.Controls.Add(this.lblTitel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WndSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.Label lblAnlage;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Timer timSchließen;
    }
}
