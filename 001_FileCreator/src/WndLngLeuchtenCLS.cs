/*
 * Builds a form that keeps nine fixed German display strings as hidden labels: four SchaltungsartL
 * texts, four Schalteingang texts and one KeinSchalteingang text. The constructor runs
 * InitializeComponent for size and scaling first. It then creates each label, hides and disables
 * it at zero size, and adds it to Controls. The public fields let code holding an instance read or
 * change each Text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FileCreator
{
	/// <summary>
	/// Form subclass that acts as parent of the labels, so disposing the form also disposes them.
	/// </summary>
	public class WndLngLeuchtenCLS : Form
	{		
		/// <summary>
		/// Each label created in the constructor keeps one fixed string in Text, for example
		/// lblLngSchaltungsartL_geschDL holds "gesch. DL".
		/// </summary>
		public Label lblLngSchaltungsartL_BL;
		public Label lblLngSchaltungsartL_DL;
		public Label lblLngSchaltungsartL_geschDL;
		public Label lblLngSchaltungsartL_Dimm;
		/// <summary>
		/// Four Schalteingang labels numbered 1 to 4; each text carries the same number as its
		/// field suffix.
		/// </summary>
		public Label lblLngSchalteingang1;
		public Label lblLngSchalteingang2;
		public Label lblLngSchalteingang3;
		public Label lblLngSchalteingang4;
		public Label lblLngKeinSchalteingang;
		public Label lblLngLeuchtenTitel_I;

		private System.ComponentModel.IContainer components = null;
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Releases the component container only on explicit disposal and only when it exists;
			// base.Dispose below also disposes the labels in Controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Same scaling setup as the other form, but with a 230x235 client size. For a font
		/// measuring 7.5x16 against the 6x13 base, it would scale to about 288x289.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(230, 235);
			DoubleBuffered = true;
			Name = "WndLngLeuchtenCLS";
			Text = "WndLngLeuchtenCLS";
			ResumeLayout(false);
		}

		public WndLngLeuchtenCLS()
		{
            // Form properties are set before any label exists, so the labels are added to a fully
            // configured form.
            InitializeComponent();

            // Each block creates a label, sets Text and a Name equal to the field name, hides and
            // disables it, gives it zero size at the origin, removes it from the tab order and
            // adds it to Controls.
            lblLngSchaltungsartL_BL = new Label();
            lblLngSchaltungsartL_BL.Text = "BL";	
			lblLngSchaltungsartL_BL.Name = "lblLngSchaltungsartL_BL";
			// Not visible and not enabled, so the label is never drawn and never takes input; only
			// its Text matters.
			lblLngSchaltungsartL_BL.Visible = false;
			lblLngSchaltungsartL_BL.Enabled = false;
			lblLngSchaltungsartL_BL.Size = new System.Drawing.Size(0, 0);
			lblLngSchaltungsartL_BL.Location = new System.Drawing.Point(0, 0);
			lblLngSchaltungsartL_BL.TabStop = false;
			Controls.Add(lblLngSchaltungsartL_BL);

			lblLngSchaltungsartL_DL = new Label();
			lblLngSchaltungsartL_DL.Text = "DL";
			lblLngSchaltungsartL_DL.Name = "lblLngSchaltungsartL_DL";
			lblLngSchaltungsartL_DL.Visible = false;
			lblLngSchaltungsartL_DL.Enabled = false;
			lblLngSchaltungsartL_DL.Size = new System.Drawing.Size(0, 0);
			lblLngSchaltungsartL_DL.Location = new System.Drawing.Point(0, 0);
			lblLngSchaltungsartL_DL.TabStop = false;
			Controls.Add(lblLngSchaltungsartL_DL);

			lblLngSchaltungsartL_geschDL = new Label();
			lblLngSchaltungsartL_geschDL.Text = "gesch. DL";
			lblLngSchaltungsartL_geschDL.Name = "lblLngSchaltungsartL_geschDL";
			lblLngSchaltungsartL_geschDL.Visible = false;
			lblLngSchaltungsartL_geschDL.Enabled = false;
			lblLngSchaltungsartL_geschDL.Size = new System.Drawing.Size(0, 0);
			lblLngSchaltungsartL_geschDL.Location = new System.Drawing.Point(0, 0);
			lblLngSchaltungsartL_geschDL.TabStop = false;
			Controls.Add(lblLngSchaltungsartL_geschDL);

			lblLngSchaltungsartL_Dimm = new Label();
			lblLngSchaltungsartL_Dimm.Text = "Dimmbetrieb";
			lblLngSchaltungsartL_Dimm.Name = "lblLngSchaltungsartL_Dimm";
			lblLngSchaltungsartL_Dimm.Visible = false;
			lblLngSchaltungsartL_Dimm.Enabled = false;
			lblLngSchaltungsartL_Dimm.Size = new System.Drawing.Size(0, 0);
			lblLngSchaltungsartL_Dimm.Location = new System.Drawing.Point(0, 0);
			lblLngSchaltungsartL_Dimm.TabStop = false;
			Controls.Add(lblLngSchaltungsartL_Dimm);

			lblLngSchalteingang1 = new Label();
			lblLngSchalteingang1.Text = "LSA Eingang 1";
			lblLngSchalteingang1.Name = "lblLngSchalteingang1";
			lblLngSchalteingang1.Visible = false;
			lblLngSchalteingang1.Enabled = false;
			lblLngSchalteingang1.Size = new System.Drawing.Size(0, 0);
			lblLngSchalteingang1.Location = new System.Drawing.Point(0, 0);
			lblLngSchalteingang1.TabStop = false;
			Controls.Add(lblLngSchalteingang1);

			lblLngSchalteingang2 = new Label();
			lblLngSchalteingang2.Text = "LSA Eingang 2";
			lblLngSchalteingang2.Name = "lblLngSchalteingang2";
			lblLngSchalteingang2.Visible = false;
			lblLngSchalteingang2.Enabled = false;
			lblLngSchalteingang2.Size = new System.Drawing.Size(0, 0);
			lblLngSchalteingang2.Location = new System.Drawing.Point(0, 0);
			lblLngSchalteingang2.TabStop = false;
			Controls.Add(lblLngSchalteingang2);

			lblLngSchalteingang3 = new Label();
			lblLngSchalteingang3.Text = "LSA Eingang 3";
			lblLngSchalteingang3.Name = "lblLngSchalteingang3";
			lblLngSchalteingang3.Visible = false;
			lblLngSchalteingang3.Enabled = false;
			lblLngSchalteingang3.Size = new System.Drawing.Size(0, 0);
			lblLngSchalteingang3.Location = new System.Drawing.Point(0, 0);
			lblLngSchalteingang3.TabStop = false;
			Controls.Add(lblLngSchalteingang3);

			lblLngSchalteingang4 = new Label();
			lblLngSchalteingang4.Text = "LSA Eingang 4";
			lblLngSchalteingang4.Name = "lblLngSchalteingang4";
			lblLngSchalteingang4.Visible = false;
			lblLngSchalteingang4.Enabled = false;
			lblLngSchalteingang4.Size = new System.Drawing.Size(0, 0);
			lblLngSchalteingang4.Location = new System.Drawing.Point(0, 0);
			lblLngSchalteingang4.TabStop = false;
			Controls.Add(lblLngSchalteingang4);

			// Last label created; Controls ends up with nine labels in creation order.
			lblLngKeinSchalteingang = new Label();
			lblLngKeinSchalteingang.Text = "Kein Schalteingang";
			lblLngKeinSchalteingang.Name = "lblLngKeinSchalteingang";
			lblLngKeinSchalteingang.Visible = false;
			lblLngKeinSchalteingang.Enabled = false;
			lblLngKeinSchalteingang.Size = new System.Drawing.Size(0, 0);
			lblLngKeinSchalteingang.Location = new System.Drawing.Point(0, 0);
			lblLngKeinSchalteingang.TabStop = false;
			Controls.Add(lblLngKeinSchalteingang);
        }
    }
}
