namespace CreatorT2.Views.LuminControls
{
    partial class LuminCodeControl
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
            this.lblLuminNumber = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.tBoxCode = new System.Windows.Forms.TextBox();
            this.lblHint = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLuminNumber
            // 
            this.lblLuminNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLuminNumber.Location = new System.Drawing.Point(12, 9);
            this.lblLuminNumber.Name = "lblLuminNumber";
            this.lblLuminNumber.Size = new System.Drawing.Size(300, 22);
            this.lblLuminNumber.TabIndex = 0;
            this.lblLuminNumber.Text = "---";
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 36);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(300, 18);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "Leuchten-ID";
            // 
            // tBoxCode
            // 
            this.tBoxCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBoxCode.Location = new System.Drawing.Point(12, 57);
            this.tBoxCode.MaxLength = 6;
            this.tBoxCode.Name = "tBoxCode";
            this.tBoxCode.Size = new System.Drawing.Size(120, 24);
            this.tBoxCode.TabIndex = 2;
            this.tBoxCode.TextChanged += new System.EventHandler(this.tBoxCode_TextChanged);
            this.tBoxCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBoxCode_KeyDown);
            // 
            // lblHint
            // 
            this.lblHint.Location = new System.Drawing.Point(12, 88);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(300, 18);
            this.lblHint.TabIndex = 3;
            this.lblHint.Text = "ENTER";
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(12, 114);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(145, 28);
            this.btnSet.TabIndex = 4;
            this.btnSet.Text = "Leuchte einfügen";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(167, 114);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(145, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Abbrechen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // LuminCodeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(324, 154);
            this.Controls.Add(this.lblLuminNumber);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.tBoxCode);
            this.Controls.Add(this.lblHint);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LuminCodeControl";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schnelleingabe";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblLuminNumber;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox tBoxCode;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnClose;
    }
}
