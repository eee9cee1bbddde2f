/*
 * Builds a form that keeps a fixed set of German display strings as hidden labels: two RelaisItem
 * texts, ten SpracheItem texts and seven FTtag texts. The constructor first runs
 * InitializeComponent to set the form's own size and scaling. It then creates each label with its
 * text, hides and disables it at zero size, and adds it to Controls. The labels are public fields,
 * so code holding an instance can read or replace each Text. Nothing in this class ever makes them
 * visible.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FileCreator
{
	/// <summary>
	/// Derives from Form so the labels have a parent control, and disposing the form also disposes
	/// them; the form itself shows no visible content.
	/// </summary>
	public class WndLngGerätEinstellungCLS : Form
	{		
		/// <summary>
		/// Each label field is assigned once in the constructor and holds one fixed German string
		/// in Text. Field name, Name property and text follow one pattern, for example
		/// lblLngRelaisItemÖffner with Text "Öffner".
		/// </summary>
		public Label lblLngRelaisItemÖffner;
		public Label lblLngRelaisItemSchließer;
		/// <summary>
		/// Ten SpracheItem labels, created in the constructor in the same order as they are
		/// declared here.
		/// </summary>
		public Label lblLngSpracheItemDeutsch;
		public Label lblLngSpracheItemEnglisch;
		public Label lblLngSpracheItemFranzösisch;
		public Label lblLngSpracheItemItalienisch;
		public Label lblLngSpracheItemPolnisch;
		public Label lblLngSpracheItemNorwegisch;
		public Label lblLngSpracheItemDänisch;
		public Label lblLngSpracheItemTschechisch;
		public Label lblLngSpracheItemKroatisch;
		public Label lblLngSpracheItemNiederländisch;
		/// <summary>
		/// Seven FTtag labels, from Montag to Sonntag, created last in the constructor.
		/// </summary>
		public Label lblLngFTtagMontag;
		public Label lblLngFTtagDienstag;
		public Label lblLngFTtagMittwoch;
		public Label lblLngFTtagDonnerstag;
		public Label lblLngFTtagFreitag;
		public Label lblLngFTtagSamstag;
		public Label lblLngFTtagSonntag;

		/// <summary>
		/// Designer component container; Dispose releases it only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Managed parts are released only on an explicit Dispose (disposing true), not from a
			// finalizer, where other objects may already be gone.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base call must run in every case: Form disposes its child controls here, and
			// that includes every label added to Controls in the constructor.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the form's own properties between SuspendLayout and ResumeLayout(false), so no
		/// layout pass runs for each property; false defers the pending layout instead of forcing
		/// one now. With AutoScaleMode.Font and base dimensions 6x13, the 292x266 client size is
		/// scaled when the actual font measures differently. For example, a 7.5x16 font gives
		/// factors 1.25 and about 1.23, so roughly 365x327. DoubleBuffered paints through an
		/// off-screen buffer to limit flicker.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(292, 266);
			DoubleBuffered = true;
			Name = "WndLngGerätEinstellungCLS";
			Text = "WndLngGerätEinstellungCLS";
			ResumeLayout(false);
		}

		public WndLngGerätEinstellungCLS()
		{
            // Runs before any label exists, so the form's size and scaling are fixed first; the
            // labels are then added outside the suspended layout block.
            InitializeComponent();

            // Every block below repeats one pattern: new Label, Text, Name, then hidden, disabled,
            // zero size at the origin, out of the tab order, and finally Controls.Add. A new label
            // must follow it and also get a public field to be reachable from outside.
            lblLngRelaisItemÖffner = new Label();
            lblLngRelaisItemÖffner.Text = "Öffner";	
			// Name matches the field name, so Controls[name] or Controls.Find can also locate the
			// label by this key.
			lblLngRelaisItemÖffner.Name = "lblLngRelaisItemÖffner";
			// Hidden and disabled, the label is never drawn and takes no input, so its Text serves
			// only as stored data.
			lblLngRelaisItemÖffner.Visible = false;
			lblLngRelaisItemÖffner.Enabled = false;
			// Zero size at point (0,0) keeps the label from occupying any area of the form.
			lblLngRelaisItemÖffner.Size = new System.Drawing.Size(0, 0);
			lblLngRelaisItemÖffner.Location = new System.Drawing.Point(0, 0);
			lblLngRelaisItemÖffner.TabStop = false;
			// Adding the label to Controls makes the form its parent, which ties the label's
			// disposal to the form's.
			Controls.Add(lblLngRelaisItemÖffner);

			lblLngRelaisItemSchließer = new Label();
			lblLngRelaisItemSchließer.Text = "Schließer";
			lblLngRelaisItemSchließer.Name = "lblLngRelaisItemSchließer";
			lblLngRelaisItemSchließer.Visible = false;
			lblLngRelaisItemSchließer.Enabled = false;
			lblLngRelaisItemSchließer.Size = new System.Drawing.Size(0, 0);
			lblLngRelaisItemSchließer.Location = new System.Drawing.Point(0, 0);
			lblLngRelaisItemSchließer.TabStop = false;
			Controls.Add(lblLngRelaisItemSchließer);

			// The SpracheItem labels start here; each Text is the German word matching the suffix
			// of its field name.
			lblLngSpracheItemDeutsch = new Label();
			lblLngSpracheItemDeutsch.Text = "Deutsch";
			lblLngSpracheItemDeutsch.Name = "lblLngSpracheItemDeutsch";
			lblLngSpracheItemDeutsch.Visible = false;
			lblLngSpracheItemDeutsch.Enabled = false;
			lblLngSpracheItemDeutsch.Size = new System.Drawing.Size(0, 0);
			lblLngSpracheItemDeutsch.Location = new System.Drawing.Point(0, 0);
			lblLngSpracheItemDeutsch.TabStop = false;
			Controls.Add(lblLngSpracheItemDeutsch);

			lblLngSpracheItemEnglisch = new Label();
			lblLngSpracheItemEnglisch.Text = "Englisch";
			lblLngSpracheItemEnglisch.Name = "lblLngSpracheItemEnglisch";
			lblLngSpracheItemEnglisch.Visible = false;
			lblLngSpracheItemEnglisch.Enabled = false;
			lblLngSpracheItemEnglisch.Size = new System.Drawing.Size(0, 0);
			lblLngSpracheItemEnglisch.Location = new System.Drawing.Point(0, 0);
			lblLngSpracheItemEnglisch.TabStop = false;
			Controls.Add(lblLngSpracheItemEnglisch);

			lblLngSpracheItemFranzösisch = new Label();
			lblLngSpracheItemFranzösisch.Text = "Französisch";
			lblLngSpracheItemFranzösisch.Name = "lblLngSpracheItemFranzösisch";
			lblLngSpracheItemFranzösisch.Visible = false;
			lblLngSpracheItemFranzösisch.Enabled = false;
			lblLngSpracheItemFranzösisch.Size = new System.Drawing.Size(0, 0);
			lblLngSpracheItemFranzösisch.Location = new System.Drawing.Point(0, 0);
			lblLngSpracheItemFranzösisch.TabStop = false;
			Controls.Add(lblLngSpracheItemFranzösisch);

			lblLngSpracheItemItalienisch = new Label();
			lblLngSpracheItemItalienisch.Text = "Italienisch";
			lblLngSpracheItemItalienisch.Name = "lblLngSpracheItemItalienisch";
			lblLngSpracheItemItalienisch.Visible = false;
			lblLngSpracheItemItalienisch.Enabled = false;
			lblLngSpracheItemItalienisch.Size = new System.Drawing.Size(0, 0);
			lblLngSpracheItemItalienisch.Location = new System.Drawing.Point(0, 0);
			lblLngSpracheItemItalienisch.TabStop = false;
			Controls.Add(lblLngSpracheItemItalienisch);

			lblLngSpracheItemPolnisch = new Label();
			lblLngSpracheItemPolnisch.Text = "Polnisch";
			lblLngSpracheItemPolnisch.Name = "lblLngSpracheItemPolnisch";
			lblLngSpracheItemPolnisch.Visible = false;
			lblLngSpracheItemPolnisch.Enabled = false;
			lblLngSpracheItemPolnisch.Size = new System.Drawing.Size(0, 0);
			lblLngSpracheItemPolnisch.Location = new System.Drawing.Point(0, 0);
			lblLngSpracheItemPolnisch.TabStop = false;
			Controls.Add(lblLngSpracheItemPolnisch);

			lblLngSpracheItemNorwegisch = new Label();
			lblLngSpracheItemNorwegisch.Text = "Norwegisch";
			lblLngSpracheItemNorwegisch.Name = "lblLngSpracheItemNorwegisch";
			lblLngSpracheItemNorwegisch.Visible = false;
			lblLngSpracheItemNorwegisch.Enabled = false;
			lblLngSpracheItemNorwegisch.Size = new System.Drawing.Size(0, 0);
			lblLngSpracheItemNorwegisch.Location = new System.Drawing.Point(0, 0);
			lblLngSpracheItemNorwegisch.TabStop = false;
			Controls.Add(lblLngSpracheItemNorwegisch);

			lblLngSpracheItemDänisch = new Label();
			lblLngSpracheItemDänisch.Text = "Dänisch";
			lblLngSpracheItemDänisch.Name = "lblLngSpracheItemDänisch";
			lblLngSpracheItemDänisch.Visible = false;
			lblLngSpracheItemDänisch.Enabled = false;
			lblLngSpracheItemDänisch.Size = new System.Drawing.Size(0, 0);
			lblLngSpracheItemDänisch.Location = new System.Drawing.Point(0, 0);
			lblLngSpracheItemDänisch.TabStop = false;
			Controls.Add(lblLngSpracheItemDänisch);

			lblLngSpracheItemTschechisch = new Label();
			lblLngSpracheItemTschechisch.Text = "Tschechisch";
			lblLngSpracheItemTschechisch.Name = "lblLngSpracheItemTschechisch";
			lblLngSpracheItemTschechisch.Visible = false;
			lblLngSpracheItemTschechisch.Enabled = false;
			lblLngSpracheItemTschechisch.Size = new System.Drawing.Size(0, 0);
			lblLngSpracheItemTschechisch.Location = new System.Drawing.Point(0, 0);
			lblLngSpracheItemTschechisch.TabStop = false;
			Controls.Add(lblLngSpracheItemTschechisch);

			lblLngSpracheItemKroatisch = new Label();
			lblLngSpracheItemKroatisch.Text = "Kroatisch";
			lblLngSpracheItemKroatisch.Name = "lblLngSpracheItemKroatisch";
			lblLngSpracheItemKroatisch.Visible = false;
			lblLngSpracheItemKroatisch.Enabled = false;
			lblLngSpracheItemKroatisch.Size = new System.Drawing.Size(0, 0);
			lblLngSpracheItemKroatisch.Location = new System.Drawing.Point(0, 0);
			lblLngSpracheItemKroatisch.TabStop = false;
			Controls.Add(lblLngSpracheItemKroatisch);

			lblLngSpracheItemNiederländisch = new Label();
			lblLngSpracheItemNiederländisch.Text = "Niederländisch";
			lblLngSpracheItemNiederländisch.Name = "lblLngSpracheItemNiederländisch";
			lblLngSpracheItemNiederländisch.Visible = false;
			lblLngSpracheItemNiederländisch.Enabled = false;
			lblLngSpracheItemNiederländisch.Size = new System.Drawing.Size(0, 0);
			lblLngSpracheItemNiederländisch.Location = new System.Drawing.Point(0, 0);
			lblLngSpracheItemNiederländisch.TabStop = false;
			Controls.Add(lblLngSpracheItemNiederländisch);

			// The FTtag labels follow the same pattern, in order Montag through Sonntag.
			lblLngFTtagMontag = new Label();
			lblLngFTtagMontag.Text = "Montag";
			lblLngFTtagMontag.Name = "lblLngFTtagMontag";
			lblLngFTtagMontag.Visible = false;
			lblLngFTtagMontag.Enabled = false;
			lblLngFTtagMontag.Size = new System.Drawing.Size(0, 0);
			lblLngFTtagMontag.Location = new System.Drawing.Point(0, 0);
			lblLngFTtagMontag.TabStop = false;
			Controls.Add(lblLngFTtagMontag);

			lblLngFTtagDienstag = new Label();
			lblLngFTtagDienstag.Text = "Dienstag";
			lblLngFTtagDienstag.Name = "lblLngFTtagDienstag";
			lblLngFTtagDienstag.Visible = false;
			lblLngFTtagDienstag.Enabled = false;
			lblLngFTtagDienstag.Size = new System.Drawing.Size(0, 0);
			lblLngFTtagDienstag.Location = new System.Drawing.Point(0, 0);
			lblLngFTtagDienstag.TabStop = false;
			Controls.Add(lblLngFTtagDienstag);

			lblLngFTtagMittwoch = new Label();
			lblLngFTtagMittwoch.Text = "Mittwoch";
			lblLngFTtagMittwoch.Name = "lblLngFTtagMittwoch";
			lblLngFTtagMittwoch.Visible = false;
			lblLngFTtagMittwoch.Enabled = false;
			lblLngFTtagMittwoch.Size = new System.Drawing.Size(0, 0);
			lblLngFTtagMittwoch.Location = new System.Drawing.Point(0, 0);
			lblLngFTtagMittwoch.TabStop = false;
			Controls.Add(lblLngFTtagMittwoch);

			lblLngFTtagDonnerstag = new Label();
			lblLngFTtagDonnerstag.Text = "Donnerstag";
			lblLngFTtagDonnerstag.Name = "lblLngFTtagDonnerstag";
			lblLngFTtagDonnerstag.Visible = false;
			lblLngFTtagDonnerstag.Enabled = false;
			lblLngFTtagDonnerstag.Size = new System.Drawing.Size(0, 0);
			lblLngFTtagDonnerstag.Location = new System.Drawing.Point(0, 0);
			lblLngFTtagDonnerstag.TabStop = false;
			Controls.Add(lblLngFTtagDonnerstag);

			lblLngFTtagFreitag = new Label();
			lblLngFTtagFreitag.Text = "Freitag";
			lblLngFTtagFreitag.Name = "lblLngFTtagFreitag";
			lblLngFTtagFreitag.Visible = false;
			lblLngFTtagFreitag.Enabled = false;
			lblLngFTtagFreitag.Size = new System.Drawing.Size(0, 0);
			lblLngFTtagFreitag.Location = new System.Drawing.Point(0, 0);
			lblLngFTtagFreitag.TabStop = false;
			Controls.Add(lblLngFTtagFreitag);

			lblLngFTtagSamstag = new Label();
			lblLngFTtagSamstag.Text = "Samstag";
			lblLngFTtagSamstag.Name = "lblLngFTtagSamstag";
			lblLngFTtagSamstag.Visible = false;
			lblLngFTtagSamstag.Enabled = false;
			lblLngFTtagSamstag.Size = new System.Drawing.Size(0, 0);
			lblLngFTtagSamstag.Location = new System.Drawing.Point(0, 0);
			lblLngFTtagSamstag.TabStop = false;
			Controls.Add(lblLngFTtagSamstag);

			lblLngFTtagSonntag = new Label();
			lblLngFTtagSonntag.Text = "Sonntag";
			lblLngFTtagSonntag.Name = "lblLngFTtagSonntag";
			lblLngFTtagSonntag.Visible = false;
			lblLngFTtagSonntag.Enabled = false;
			lblLngFTtagSonntag.Size = new System.Drawing.Size(0, 0);
			lblLngFTtagSonntag.Location = new System.Drawing.Point(0, 0);
			lblLngFTtagSonntag.TabStop = false;
			// Last label added. After this the form holds nineteen hidden labels in its Controls
			// collection, in the order they were created.
			Controls.Add(lblLngFTtagSonntag);
        }
    }
}
