using System.Windows.Forms;

namespace FileCreator
{
    public partial class WndLeuchten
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
            this.pnlLeuchten = new System.Windows.Forms.Panel();
            this.lblZielort = new System.Windows.Forms.Label();
            this.pnlLeuchten.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeuchten
            // 
            this.pnlLeuchten.AutoScroll = true;
            this.pnlLeuchten.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLeuchten.Controls.Add(this.lblZielort);
            this.pnlLeuchten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeuchten.Name = "pnlLeuchten";
            this.pnlLeuchten.TabIndex = 0;
            // 
            // lblZielort
            // 
            this.lblZielort.AutoSize = true;
            this.lblZielort.Location = new System.Drawing.Point(120, 8);
            this.lblZielort.Name = "lblZielort";
            this.lblZielort.TabIndex = 0;
            this.lblZielort.Text = "Zielort";
            // 
            // chkBoxL1..20 / tBoxZielortL1..20 (Leuchte aktiv, Zielort; freigegeben erst nach Anmeldung im Platzfenster)
            // 
            for (int i = 1; i <= 20; i++)
            {
                CheckBox chkBoxL = new CheckBox();
                chkBoxL.Enabled = false;
                chkBoxL.Location = new System.Drawing.Point(10, 30 + 25 * (i - 1));
                chkBoxL.Name = "chkBoxL" + i.ToString();
                chkBoxL.Size = new System.Drawing.Size(100, 20);
                chkBoxL.TabIndex = 10 * i;
                chkBoxL.UseVisualStyleBackColor = true;
                this.pnlLeuchten.Controls.Add(chkBoxL);

                TextBox tBoxZielortL = new TextBox();
                tBoxZielortL.Enabled = false;
                tBoxZielortL.Location = new System.Drawing.Point(120, 30 + 25 * (i - 1));
                tBoxZielortL.MaxLength = 20;
                tBoxZielortL.Name = "tBoxZielortL" + i.ToString();
                tBoxZielortL.Size = new System.Drawing.Size(200, 20);
                tBoxZielortL.TabIndex = 10 * i + 1;
                tBoxZielortL.TextChanged += new System.EventHandler(this.tBox_TextChanged);
                this.pnlLeuchten.Controls.Add(tBoxZielortL);
            }
            // 
            // WndLeuchten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(345, 540);
            this.Controls.Add(this.pnlLeuchten);
            this.MaximizeBox = false;
            this.Name = "WndLeuchten";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Leuchten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndLeuchten_FormClosing);
            this.pnlLeuchten.ResumeLayout(false);
            this.pnlLeuchten.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnlLeuchten;
        private System.Windows.Forms.Label lblZielort;
    }
}
