namespace FileCreator
{
    partial class Wnd_Logdatei
    {
        private System.Windows.Forms.TextBox tBoxLog;

        private System.ComponentModel.IContainer components = null;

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
            this.tBoxLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tBoxLog
            // 
            this.tBoxLog.Location = new System.Drawing.Point(12, 12);
            this.tBoxLog.Multiline = true;
            this.tBoxLog.Name = "tBoxLog";
            this.tBoxLog.ReadOnly = true;
            this.tBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tBoxLog.Size = new System.Drawing.Size(398, 495);
            this.tBoxLog.TabIndex = 0;
            // 
            // Wnd_Logdatei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 519);
            this.Controls.Add(this.tBoxLog);
            this.Name = "Wnd_Logdatei";
            this.Text = "Logdatei";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Wnd_Logdatei_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
