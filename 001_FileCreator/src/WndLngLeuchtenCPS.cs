/*
 * Builds a Windows Forms window that holds fixed caption texts. The constructor first runs the
 * designer setup. It then creates labels that carry title strings and adds them to the form's
 * control collection. The labels are hidden, disabled, zero-sized at the origin and out of the tab
 * order, so they show nothing on screen. Because the fields are public, other code can read or
 * change their Text once an instance exists. Disposal releases the designer container before
 * handing on to the base form.
 */
using System.Windows.Forms;

namespace FileCreator
{
    /// <summary>
    /// Zusammenfassung für WndLngLeuchtenCPS.
    /// </summary>
    public class WndLngLeuchtenCPS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
//--------------------------------------
        public System.Windows.Forms.Label lblLngLeuchtenTitel_I;
        public System.Windows.Forms.Label lblLngLeuchtenTitel_II;
        public System.Windows.Forms.Label lblLngLeuchtenTitel_III;
        public System.Windows.Forms.Label lblLngLeuchtenTitelExtern_I;
        public System.Windows.Forms.Label lblLngLeuchtenTitelExtern_II;
        public System.Windows.Forms.Label lblLngLeuchtenTitelExtern_III;

//---------------------------------------
        public WndLngLeuchtenCPS()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            //-----------------------------------------------            
            // ----------- definition of used variables -------------

            lblLngLeuchtenTitel_I = new Label();
            lblLngLeuchtenTitel_I.Text = "Leuchten zu IB1 Platz Nr.";
            lblLngLeuchtenTitel_I.Name = "lblLngLeuchtenTitel_I";
            // Visible and Enabled set to false, together with Size (0, 0), keep the label from
            // drawing or taking input. TabStop false keeps keyboard focus from landing on it.
            lblLngLeuchtenTitel_I.Visible = false;
            lblLngLeuchtenTitel_I.Enabled = false;
            lblLngLeuchtenTitel_I.Size = new System.Drawing.Size(0, 0);
            lblLngLeuchtenTitel_I.Location = new System.Drawing.Point(0, 0);
            lblLngLeuchtenTitel_I.TabStop = false;
            // Adding the label to Controls makes the form its parent, so the label is disposed
            // together with the form through base.Dispose.
            this.Controls.Add(lblLngLeuchtenTitel_I);

            lblLngLeuchtenTitel_II = new Label();
            lblLngLeuchtenTitel_II.Text = "   -   ";
            lblLngLeuchtenTitel_II.Name = "lblLngLeuchtenTitel_II";
            lblLngLeuchtenTitel_II.Visible = false;
            lblLngLeuchtenTitel_II.Enabled = false;
            lblLngLeuchtenTitel_II.Size = new System.Drawing.Size(0, 0);
            lblLngLeuchtenTitel_II.Location = new System.Drawing.Point(0, 0);
            lblLngLeuchtenTitel_II.TabStop = false;
            this.Controls.Add(lblLngLeuchtenTitel_II);

            // The Extern labels repeat the same hidden-label pattern, with the IB2 caption in
            // place of IB1.
            lblLngLeuchtenTitelExtern_I = new Label();
            lblLngLeuchtenTitelExtern_I.Text = "Leuchten zu IB2 Platz Nr.";
            lblLngLeuchtenTitelExtern_I.Name = "lblLngLeuchtenTitelExtern_I";
            lblLngLeuchtenTitelExtern_I.Visible = false;
            lblLngLeuchtenTitelExtern_I.Enabled = false;
            lblLngLeuchtenTitelExtern_I.Size = new System.Drawing.Size(0, 0);
            lblLngLeuchtenTitelExtern_I.Location = new System.Drawing.Point(0, 0);
            lblLngLeuchtenTitelExtern_I.TabStop = false;
            this.Controls.Add(lblLngLeuchtenTitelExtern_I);

            lblLngLeuchtenTitelExtern_II = new Label();
            lblLngLeuchtenTitelExtern_II.Text = "   -   ";
            lblLngLeuchtenTitelExtern_II.Name = "lblLngLeuchtenTitelExtern_II";
            lblLngLeuchtenTitelExtern_II.Visible = false;
            lblLngLeuchtenTitelExtern_II.Enabled = false;
            lblLngLeuchtenTitelExtern_II.Size = new System.Drawing.Size(0, 0);
            lblLngLeuchtenTitelExtern_II.Location = new System.Drawing.Point(0, 0);
            lblLngLeuchtenTitelExtern_II.TabStop = false;
            this.Controls.Add(lblLngLeuchtenTitelExtern_II);

            //-----------------------------------------------
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when Dispose is called explicitly (disposing
            // true). When disposing is false, only the base cleanup runs.
            if (disposing)
            {
                // components stays null here because InitializeComponent never assigns it, so this
                // check keeps components.Dispose from throwing a NullReferenceException.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call always runs, whatever the value of disposing, so the form's own handle
            // and child controls are released after the container.
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WndLngLeuchtenCPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.ControlBox = false;
            this.Name = "WndLngLeuchtenCPS";
            this.Text = "WndLngLeuchtenCPS";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
