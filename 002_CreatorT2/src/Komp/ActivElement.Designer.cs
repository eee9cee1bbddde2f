namespace CreatorT2.Komp
{
    partial class ActivElement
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
            this.cBoxActiv = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cBoxActiv
            // 
            this.cBoxActiv.AutoSize = true;
            this.cBoxActiv.Location = new System.Drawing.Point(21, 17);
            this.cBoxActiv.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cBoxActiv.Name = "cBoxActiv";
            this.cBoxActiv.Size = new System.Drawing.Size(97, 21);
            this.cBoxActiv.TabIndex = 0;
            this.cBoxActiv.Text = "Überwacht";
            this.cBoxActiv.UseVisualStyleBackColor = true;
            this.cBoxActiv.CheckedChanged += new System.EventHandler(this.cBoxActiv_CheckedChanged);
            // 
            // ActivElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.cBoxActiv);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ActivElement";
            this.Size = new System.Drawing.Size(177, 185);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cBoxActiv;
    }
}
