namespace Selector.Forms
{
    partial class CloseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnNichtSpeichern;
        private System.Windows.Forms.Button btnAbbruch;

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
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.btnNichtSpeichern = new System.Windows.Forms.Button();
            this.btnAbbruch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 15);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(366, 40);
            this.lblMessage.TabIndex = 0;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnSpeichern.Location = new System.Drawing.Point(12, 68);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(116, 27);
            this.btnSpeichern.TabIndex = 1;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            // 
            // btnNichtSpeichern
            // 
            this.btnNichtSpeichern.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNichtSpeichern.Location = new System.Drawing.Point(137, 68);
            this.btnNichtSpeichern.Name = "btnNichtSpeichern";
            this.btnNichtSpeichern.Size = new System.Drawing.Size(116, 27);
            this.btnNichtSpeichern.TabIndex = 2;
            this.btnNichtSpeichern.UseVisualStyleBackColor = true;
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbruch.Location = new System.Drawing.Point(262, 68);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(116, 27);
            this.btnAbbruch.TabIndex = 3;
            this.btnAbbruch.UseVisualStyleBackColor = true;
            // 
            // CloseDialog
            // 
            this.AcceptButton = this.btnSpeichern;
            this.CancelButton = this.btnAbbruch;
            this.ClientSize = new System.Drawing.Size(390, 107);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnNichtSpeichern);
            this.Controls.Add(this.btnAbbruch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CloseDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
