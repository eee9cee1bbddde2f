using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using FileCreator.Sprache;

namespace FileCreator
{
	public class WndGerätEinstellungCPS64 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Form heights for the 4x20 and TFT layouts, given at the 96 dpi scale.
		/// </summary>
		public const int WndHeight4x20_Scale96dpi = 436;
		public const int WndHeightTFT_scale96dpi = 567;
		
		private System.Windows.Forms.Label lblZielortGerät;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblAdresse;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label lblAnlagennr;
		private System.Windows.Forms.Panel pnlZeiten;
		private System.Windows.Forms.GroupBox grpBoxFT;
		private System.Windows.Forms.GroupBox grpBoxBT;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label lblSeriennummer;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Label lblSprache;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Label lblAnzahlLadeteile;
		private System.Windows.Forms.GroupBox grpBoxBatterie;
		private System.Windows.Forms.Label lblBatZielort;
		private System.Windows.Forms.Label lblBatKapazität;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Device address; the designer limits it to 1 through 63 and starts it at 1.
		/// </summary>
		public System.Windows.Forms.NumericUpDown UpDownAdresse;
		private System.Windows.Forms.Label lblFTminute;
		private System.Windows.Forms.Label lblFTstunde;
		private System.Windows.Forms.Label lblFTabstand;
		public System.Windows.Forms.TextBox tBoxZielort;
		private System.Windows.Forms.Label lblBTmin;
		private System.Windows.Forms.Label lblBTstd;
		private System.Windows.Forms.Label lblBTtag;
		public System.Windows.Forms.TextBox tBoxZielortBat;
		public System.Windows.Forms.ComboBox cBoxSprache;
		private System.Windows.Forms.Label lblNachlaufzeit;
		/// <summary>
		/// Follow-up time; forced to 0 and disabled while chkBoxHandrückschaltung is checked, and
		/// reset to 1 when it is cleared.
		/// </summary>
		public System.Windows.Forms.NumericUpDown UpDownNachlNotlicht;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblUmschaltzeit;
		private System.Windows.Forms.GroupBox grpBoxBlockierung;
		private System.Windows.Forms.Panel panel4;

		/// <summary>
		/// System number, 0 through 63.
		/// </summary>
		public NumericUpDown UpDownAnlagenNr;
		public NumericUpDown UpDownFTstd;
		/// <summary>
		/// Day of the duration test, 1 through 31; hour is 0 through 23 and minute 0 through 59.
		/// </summary>
		public NumericUpDown UpDownBTtag;
		public NumericUpDown UpDownBTmin;
		public NumericUpDown UpDownBTstd;
		public NumericUpDown UpDownFTtag;
		public NumericUpDown UpDownFTmin;
		/// <summary>
		/// Serial number box; it starts disabled, holds at most 6 characters and takes only keys
		/// accepted by tBoxSerienNr_KeyPress.
		/// </summary>
		public TextBox tBoxSerienNr;
		public CheckBox chkBoxFsSchleifenüberw;
		public CheckBox chkBoxSsSchleifenüberw;
		public GroupBox grpBoxFernschalter;
		public GroupBox grpBoxStromschleife;
		public CheckBox chkBoxHandrückschaltung;
		/// <summary>
		/// The 60A button starts checked, so exactly one of the two shunt buttons is selected.
		/// </summary>
		public RadioButton rBtnSYhunt60A;
		public RadioButton rBtnSYhunt150A;
		public RadioButton radButtonBlockDL;
		public RadioButton radButtonBlockDLundNL;
		private System.Windows.Forms.Label lblNotlicht;
		/// <summary>
		/// Number of charging parts, normally 1 through 63; chkBoxUnterstation lowers the minimum
		/// to 0 and pins the value at 0.
		/// </summary>
		public NumericUpDown UpDownLadeteil;
		/// <summary>
		/// Switching time in ms, 400 through 3000 in steps of 100, default 800.
		/// </summary>
		public NumericUpDown UpDownUmschaltzeit;
		public TextBox tBoxKapazität;
		/// <summary>
		/// Month of the duration test, 1 through 12.
		/// </summary>
		public NumericUpDown UpDownBTMonat;
		private System.Windows.Forms.Label lblBTmonat;
		public CheckBox chkBoxFtaktiv;
		public CheckBox chkBoxBtaktiv;
		private System.Windows.Forms.Panel pnlIPAdresse;
		/// <summary>
		/// Each address, gateway and subnet part is one NumericUpDown limited to 0 through 255.
		/// </summary>
		public NumericUpDown UpDownIPAdr_part4;
		public NumericUpDown UpDownIPAdr_part3;
		public NumericUpDown UpDownIPAdr_part2;
		public NumericUpDown UpDownIPAdr_part1;
		private System.Windows.Forms.Label label15;
		public NumericUpDown UpDownGatewayAdr_part4;
		public NumericUpDown UpDownGatewayAdr_part3;
		public NumericUpDown UpDownGatewayAdr_part2;
		public NumericUpDown UpDownGatewayAdr_part1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		public NumericUpDown UpDownSubnetAdr_part4;
		public NumericUpDown UpDownSubnetAdr_part3;
		public NumericUpDown UpDownSubnetAdr_part2;
		public NumericUpDown UpDownSubnetAdr_part1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.CheckBox cBoxHexdarstellung;
		private System.Windows.Forms.Label lblGateway;
		private System.Windows.Forms.Label lblSubnetMaske;
		private System.Windows.Forms.Label label26;
		internal System.Windows.Forms.Panel panelTrennstrichIP;

		public GroupBox grpBoxLüfter;
		private System.Windows.Forms.Label LblLüfterDauer;
		private System.Windows.Forms.Label lblLüfterStart;
		public NumericUpDown UpDownLüfterDauer;
		public NumericUpDown UpDownLüfterStart;
		/// <summary>
		/// Link text, at most 60 characters.
		/// </summary>
		public TextBox tBoxHtmlLink;
		/// <summary>
		/// While checked, every other control in pnlIPAdresse is disabled by
		/// cBoxDHCP_CheckedChanged.
		/// </summary>
		public CheckBox cBoxDHCP;
		public Panel ppnlHtmlLink;
		private System.Windows.Forms.Label lblBTmonatabstand;
		/// <summary>
		/// Month interval, 1 through 12, default 12; only shown in the TFT layout.
		/// </summary>
		public NumericUpDown UpDownBTMonatAbstand;
		public Label lblHtmlLink;
		private Label lblFTZeitColon;
		private Label lblFTUhrzeit;
		public Label lblBTUhrzeit;
		public Label lblBTDatum;
		public Label lblBTZeitColon;
		public Label lblBTDatumDot;
		public CheckBox chkBoxUnterstation;
		public GroupBox grpBoxShunt;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public WndGerätEinstellungCPS64()
		{
			//
			// Erforderlich für die Unterstützung des Windows Form-Designers
			//
			InitializeComponent();
			// InitLanguage writes into the controls, so it must run after InitializeComponent has
			// created them.
			InitLanguage();
		}
		/// <summary>
		/// Reapplies all captions for a new GlobalVar.Sprache without losing the user's DHCP
		/// choice.
		/// </summary>
		public void changeLanguage()
		{
			// InitLanguage forces cBoxDHCP to checked, so the current state is saved here and
			// restored afterwards; restoring it raises CheckedChanged again if it differs, which
			// re-enables the IP fields.
			bool bDHCP = this.cBoxDHCP.Checked;
			InitLanguage();
			this.cBoxDHCP.Checked = bDHCP;
		}
		/// <summary>
		/// Every caption is looked up with GlobalVar.Sprache as the index, so that value must be
		/// valid for each CTexte table used here.
		/// </summary>
		private void InitLanguage()
		{
			this.lblZielortGerät.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
			this.lblAdresse.Text = CTexte.Dict_Adresse[GlobalVar.Sprache];
			this.lblAnlagennr.Text = CTexte.Dict_Anlagennummer[GlobalVar.Sprache];
			this.lblAnzahlLadeteile.Text = CTexte.AnlEinstel_Anzahl_Ladeteile[GlobalVar.Sprache];
			this.lblBatKapazität.Text = CTexte.AnlEinstel_Kapazität_Ah[GlobalVar.Sprache];
			this.lblBatZielort.Text = CTexte.AnlEinstel_Bat_Zielort[GlobalVar.Sprache];
			this.lblBTDatum.Text = CTexte.Dict_Datum[GlobalVar.Sprache];
			this.lblBTmonat.Text = CTexte.Dict_Monat[GlobalVar.Sprache];
            this.lblBTstd.Text = CTexte.AnlEinstel_Std[GlobalVar.Sprache];
            this.lblBTtag.Text = CTexte.Dict_Tag[GlobalVar.Sprache];
			this.lblBTUhrzeit.Text = CTexte.AnlEinstel_Uhrzeit[GlobalVar.Sprache];
			this.lblFTabstand.Text = CTexte.AnlEinstel_Abstand_In_Monaten[GlobalVar.Sprache];
			this.lblFTminute.Text = CTexte.AnlEinstel_Min[GlobalVar.Sprache];
			this.lblFTstunde.Text = CTexte.AnlEinstel_Std[GlobalVar.Sprache];
			this.lblFTUhrzeit.Text = CTexte.AnlEinstel_Uhrzeit[GlobalVar.Sprache];
			this.LblLüfterDauer.Text = CTexte.AnlEinstel_Lüfter_Dauer[GlobalVar.Sprache];
			this.lblLüfterStart.Text = CTexte.AnlEinstel_Lüfter_Start[GlobalVar.Sprache];
			this.lblNachlaufzeit.Text = CTexte.Dict_Nachlaufzeit[GlobalVar.Sprache];
			this.lblNotlicht.Text = CTexte.Dict_Notlicht[GlobalVar.Sprache];
			this.lblSprache.Text = CTexte.Dict_Sprache[GlobalVar.Sprache];
			this.lblUmschaltzeit.Text = CTexte.AnlEinstel_Umschaltzeit[GlobalVar.Sprache];
			this.lblSeriennummer.Text = CTexte.AnlEinstel_Seriennummer[GlobalVar.Sprache];
			// The title joins the translated text with a fixed device suffix, replacing the
			// designer title.
			this.Text = CTexte.AnlEinstel_Form_titelzeile[GlobalVar.Sprache]+ " CPS 64";
			this.grpBoxBatterie.Text = CTexte.Dict_Batterie[GlobalVar.Sprache];
			this.grpBoxBlockierung.Text = CTexte.Dict_Blockierung[GlobalVar.Sprache];
			this.grpBoxBT.Text = CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache];
			this.grpBoxFernschalter.Text = CTexte.Dict_Fernschalter[GlobalVar.Sprache];
			this.grpBoxFT.Text = CTexte.Dict_Funktionstest[GlobalVar.Sprache];
			this.grpBoxLüfter.Text = CTexte.AnlEinstel_Lüfter_Start_Dauer[GlobalVar.Sprache];
			this.grpBoxShunt.Text = CTexte.Dict_Shunt[GlobalVar.Sprache];
			this.grpBoxStromschleife.Text = CTexte.Dict_Stromschleife[GlobalVar.Sprache];
			this.chkBoxBtaktiv.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
			this.chkBoxFtaktiv.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
			this.chkBoxFsSchleifenüberw.Text = CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache];
			this.chkBoxHandrückschaltung.Text = CTexte.AnlEinstel_Handrückschaltung[GlobalVar.Sprache];
			this.chkBoxSsSchleifenüberw.Text = CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache];
			this.chkBoxUnterstation.Text = CTexte.Dict_Unterstation[GlobalVar.Sprache];
			this.radButtonBlockDL.Text = CTexte.Dict_Dauerlicht[GlobalVar.Sprache];
			this.radButtonBlockDLundNL.Text = CTexte.Dict_Dauerlicht_und_Notlicht[GlobalVar.Sprache];
			// Setting the box raises cBoxDHCP_CheckedChanged only if the state changes, which then
			// disables the manual IP fields.
			this.cBoxDHCP.Checked = true;
			InitControls();
		}
		/// <summary>
		/// Rebuilds the language list in the current language and selects the entry for
		/// GlobalVar.Sprache.
		/// </summary>
		private void InitControls()
		{
			// Clearing removes the nine German names placed by the designer before the 13
			// translated entries are added.
			this.cBoxSprache.Items.Clear();
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[0, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[1, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[2, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[3, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[4, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[5, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[6, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[7, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[8, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[9, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[10, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[11, GlobalVar.Sprache]);
			this.cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[12, GlobalVar.Sprache]);
			// The list index is zero-based and the language value one-based: GlobalVar.Sprache 1
			// selects the first entry, 13 the last; a value above 13 is outside the 13 entries and
			// SelectedIndex rejects it.
			this.cBoxSprache.SelectedIndex = GlobalVar.Sprache - 1;
		}
		
		/// <summary>
		/// Walks the control tree depth-first: any control with children is searched further, and
		/// only leaf controls are tested, so a matching text box is found at any nesting depth.
		/// </summary>
		public void SetzeZielorte4x20(Control.ControlCollection CtrlCollection)
		{
			int i;
			for(i=0; i<CtrlCollection.Count; i++)
			{
				if(CtrlCollection[i].Controls.Count > 0)
					SetzeZielorte4x20(CtrlCollection[i].Controls);
				else
				{
					Control ctrl = CtrlCollection[i];
					// Matching is by a "Zielort" substring in the control name, so renaming such a
					// text box removes it from this length rule.
					if(ctrl is TextBox && (ctrl.Name).Contains("Zielort"))
						((TextBox)ctrl).MaxLength = 20;
				}
			}
		}
		/// <summary>
		/// Same walk as SetzeZielorte4x20, but allows 32 characters for the TFT layout.
		/// </summary>
		public void SetzeZielorteTFT(Control.ControlCollection CtrlCollection)
		{
			int i;
			for(i=0; i<CtrlCollection.Count; i++)
			{
				if(CtrlCollection[i].Controls.Count > 0)
					SetzeZielorteTFT(CtrlCollection[i].Controls);
				else
				{
					Control ctrl = CtrlCollection[i];
					if(ctrl is TextBox && (ctrl.Name).Contains("Zielort"))
						((TextBox)ctrl).MaxLength = 32; 
				}
			}
		}
		/// <summary>
		/// Scales a 96 dpi design value to the form's current scale: at 120 dpi the factor is 1.25,
		/// so DPI(100) gives 125, and DPI(10) gives 12 because Convert.ToInt32 rounds 12.5 to the
		/// even neighbour.
		/// </summary>
		private int DPI(int X)
		{
			System.Single fNeuDpi = System.Convert.ToSingle(X) * (this.CurrentAutoScaleDimensions.Width / 96F);
			return System.Convert.ToInt32(fNeuDpi);
		}
		/// <summary>
		/// Restores the 4x20 layout; the coordinates repeat the designer values, scaled through DPI
		/// because the designer layout is already scaled.
		/// </summary>
		public void ReInitWndGerätEinstellung4x20()
		{
			grpBoxBT.Location = new System.Drawing.Point(DPI(10), DPI(100));
			grpBoxBT.Size = new System.Drawing.Size(DPI(277), DPI(86));
			chkBoxBtaktiv.Location = new System.Drawing.Point(DPI(160), DPI(99));
			lblBTtag.Location = new System.Drawing.Point(DPI(17), DPI(30));
			lblBTDatum.Location = new System.Drawing.Point(DPI(45), DPI(30));
			lblBTmonat.Location = new System.Drawing.Point(DPI(94), DPI(30));
            lblBTstd.Location = new System.Drawing.Point(DPI(141), DPI(30));
			lblBTUhrzeit.Location = new System.Drawing.Point(DPI(171), DPI(30));
			lblBTmin.Location = new System.Drawing.Point(DPI(230), DPI(30));
			lblBTDatumDot.Location = new System.Drawing.Point(DPI(68), DPI(48));
			lblBTZeitColon.Location = new System.Drawing.Point(DPI(194), DPI(47));
			UpDownBTtag.Location = new System.Drawing.Point(DPI(15), DPI(47));
			UpDownBTMonat.Location = new System.Drawing.Point(DPI(77), DPI(47));
			UpDownBTstd.Location = new System.Drawing.Point(DPI(140), DPI(47));
			UpDownBTmin.Location = new System.Drawing.Point(DPI(206), DPI(47));

			// The month interval fields are placed but hidden, since this layout has no row for
			// them.
			lblBTmonatabstand.Location = new System.Drawing.Point(DPI(25), DPI(25));
			UpDownBTMonatAbstand.Location = new System.Drawing.Point(DPI(140), DPI(25));
			lblBTmonatabstand.Visible = false;
			UpDownBTMonatAbstand.Visible = false;
			
			// Applies to the main window's controls, not to this form's own controls.
			SetzeZielorte4x20(GlobalVar.WndMain.Controls);
			// Assumes GlobalVar.WndPlatz holds at least 32 entries; each gets step 1, maximum 99
			// and enabled checkboxes.
			for(int i = 0; i<32; i++)
			{
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk1.Increment = 1;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk2.Increment = 1;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk3.Increment = 1;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk4.Increment = 1;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk1.Maximum = 99;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk2.Maximum = 99;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk3.Maximum = 99;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk4.Maximum = 99;
				GlobalVar.WndPlatz[i].cBoxAktivSk1.Enabled = true;
				GlobalVar.WndPlatz[i].cBoxAktivSk2.Enabled = true;
				GlobalVar.WndPlatz[i].cBoxAktivSk3.Enabled = true;
				GlobalVar.WndPlatz[i].cBoxAktivSk4.Enabled = true;
			}
		}
		/// <summary>
		/// Switches to the TFT layout: the duration-test group moves up 10 and grows by 10 so the
		/// month interval row fits below the date and time fields.
		/// </summary>
		public void ReInitWndGerätEinstellungTFT()
		{
			grpBoxBT.Location = new System.Drawing.Point(DPI(10), DPI(90));
			grpBoxBT.Size = new System.Drawing.Size(DPI(277), DPI(96));
			chkBoxBtaktiv.Location = new System.Drawing.Point(DPI(160), DPI(89));
			lblBTtag.Location = new System.Drawing.Point(DPI(17), DPI(20));
			lblBTDatum.Location = new System.Drawing.Point(DPI(45), DPI(20));
			lblBTmonat.Location = new System.Drawing.Point(DPI(94), DPI(20));
            lblBTstd.Location = new System.Drawing.Point(DPI(141), DPI(20));
			lblBTUhrzeit.Location = new System.Drawing.Point(DPI(171), DPI(20));
			lblBTmin.Location = new System.Drawing.Point(DPI(230), DPI(20));
			lblBTDatumDot.Location = new System.Drawing.Point(DPI(68), DPI(38));
			lblBTZeitColon.Location = new System.Drawing.Point(DPI(194), DPI(37));
			UpDownBTtag.Location = new System.Drawing.Point(DPI(15), DPI(37));
			UpDownBTMonat.Location = new System.Drawing.Point(DPI(77), DPI(37));
			UpDownBTstd.Location = new System.Drawing.Point(DPI(140), DPI(37));
			UpDownBTmin.Location = new System.Drawing.Point(DPI(206), DPI(37));

			// The label sits lower than the spinner so the text lines up with the larger spinner
			// font.
			lblBTmonatabstand.Location = new System.Drawing.Point(DPI(25), DPI(73));
			UpDownBTMonatAbstand.Location = new System.Drawing.Point(DPI(140), DPI(66));
			lblBTmonatabstand.Visible = true;
			UpDownBTMonatAbstand.Visible = true;			

			// TFT text boxes in the main window may hold 32 characters instead of 20.
			SetzeZielorteTFT(GlobalVar.WndMain.Controls);
			for(int i = 0; i<32; i++)
			{
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk1.Increment = 5;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk2.Increment = 5;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk3.Increment = 5;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk4.Increment = 5;
				
				// Rounds each value down to a multiple of 5 to match the new step, e.g. 37 becomes
				// 35 and 99 becomes 95.
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk1.Value -= GlobalVar.WndPlatz[i].numUpdownStrAbwSk1.Value % 5;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk2.Value -= GlobalVar.WndPlatz[i].numUpdownStrAbwSk2.Value % 5;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk3.Value -= GlobalVar.WndPlatz[i].numUpdownStrAbwSk3.Value % 5;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk4.Value -= GlobalVar.WndPlatz[i].numUpdownStrAbwSk4.Value % 5;

				// The rounded values are at most 95, so they already lie within the new maximum.
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk1.Maximum = 95;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk2.Maximum = 95;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk3.Maximum = 95;
				GlobalVar.WndPlatz[i].numUpdownStrAbwSk4.Maximum = 95;
				// The active checkboxes of each entry are disabled in this layout, while the 4x20
				// layout re-enables them.
				GlobalVar.WndPlatz[i].cBoxAktivSk1.Enabled = false;
				GlobalVar.WndPlatz[i].cBoxAktivSk2.Enabled = false;
				GlobalVar.WndPlatz[i].cBoxAktivSk3.Enabled = false;
				GlobalVar.WndPlatz[i].cBoxAktivSk4.Enabled = false;
			}
		}
        /// <summary>
        /// User closing is turned into hiding so the same window keeps its values; closing for
        /// other reasons, such as application exit, goes ahead.
        /// </summary>
        private void WndGerätEinstellung64_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        /// <summary>
        /// The test group starts disabled in the designer and follows this checkbox in both
        /// directions.
        /// </summary>
        private void chkBoxFtaktiv_CheckedChanged(object sender, System.EventArgs e)
		{
            if (this.chkBoxFtaktiv.Checked)
            {
                this.grpBoxFT.Enabled = true;
            }
            if (!this.chkBoxFtaktiv.Checked)
            {
                this.grpBoxFT.Enabled = false;
            }
        }
			
		private void chkBoxBtaktiv_CheckedChanged(object sender, System.EventArgs e)
		{
            if (this.chkBoxBtaktiv.Checked)
            {
                this.grpBoxBT.Enabled = true;
            }
            if (!this.chkBoxBtaktiv.Checked)
            {
                this.grpBoxBT.Enabled = false;
            }
        }

		/// <summary>
		/// Checking the box disables the follow-up time and sets it to 0; clearing it re-enables
		/// the time and starts it at 1.
		/// </summary>
		private void chkBoxHandrückschaltung_CheckedChanged(object sender, System.EventArgs e)
		{
            if (this.chkBoxHandrückschaltung.Checked)
            {
                this.lblNachlaufzeit.Enabled = false;
                this.lblNotlicht.Enabled = false;
                this.UpDownNachlNotlicht.Enabled = false;
                this.UpDownNachlNotlicht.Value = 0;
            }
            if (!this.chkBoxHandrückschaltung.Checked)
            {
                this.lblNachlaufzeit.Enabled = true;
                this.lblNotlicht.Enabled = true;
                this.UpDownNachlNotlicht.Enabled = true;
                this.UpDownNachlNotlicht.Value = 1;
            }
        }

		/// <summary>
		/// A checked box marks the device as a substation: charging parts go to 0 and the shunt
		/// choice is disabled.
		/// </summary>
		private void chkBoxUnterstation_CheckedChanged(object sender, System.EventArgs e)
		{
			if( ((CheckBox)sender).Checked )
			{
				UpDownLadeteil.Enabled = false;
				// Minimum must drop to 0 before Value is set to 0, because NumericUpDown rejects a
				// value below its minimum.
				UpDownLadeteil.Minimum = 0;
				UpDownLadeteil.Value = 0;
				grpBoxShunt.Enabled = false;
			}
			else
			{
				// Value is raised to 1 first so it never lies below the minimum of 1 restored on
				// the next line.
				UpDownLadeteil.Value = 1;
				UpDownLadeteil.Minimum = 1;
				UpDownLadeteil.Enabled = true;
				grpBoxShunt.Enabled = true;
			}
		}
		/// <summary>
		/// Alle Zeichen außer ASCII_Grafik 0x20 bis 0x7F werden nicht eingegeben
		/// Funktion zur Einschränkung der Eingabe im Textfeld
		/// </summary>
		private void tBoxZielort_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Control characters below 0x20 such as backspace always pass; characters above 0xFF
			// are rejected before Convert.ToByte, which would throw on them.
			e.Handled = e.KeyChar >= 0x20 && (e.KeyChar > 0xFF || EingabePrüfung.IstNotAscii_0x20bis0x7F(System.Convert.ToByte(e.KeyChar)));
		}
		private void tBoxZielortBat_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = e.KeyChar >= 0x20 && (e.KeyChar > 0xFF || EingabePrüfung.IstNotAscii_0x20bis0x7F(System.Convert.ToByte(e.KeyChar)));
		}
		private void tBoxKapazität_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Characters above 0xFF are rejected before Convert.ToByte, which would throw on them;
			// all others are judged by EingabePrüfung.IsNotNumeric.
			e.Handled = e.KeyChar > 0xFF || EingabePrüfung.IsNotNumeric(System.Convert.ToByte(e.KeyChar));
		}
		private void tBoxSerienNr_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = e.KeyChar > 0xFF || EingabePrüfung.IsNotNumeric(System.Convert.ToByte(e.KeyChar));
		}

		/// <summary>
		/// Enables or disables every control in pnlIPAdresse, labels, dots and the separator
		/// included, except the DHCP box itself.
		/// </summary>
		private void cBoxDHCP_CheckedChanged(object sender, System.EventArgs e)
		{
			foreach(Control ctrl in pnlIPAdresse.Controls)
			{
				if( ctrl != cBoxDHCP )
				{
					if(((CheckBox)sender).Checked == true)
						ctrl.Enabled = false;
					else
						ctrl.Enabled = true;
				}
			}
		}
		private void cBoxHexdarstellung_CheckedChanged(object sender, System.EventArgs e)
		{
			// Switches every address spinner in pnlIPAdresse between hexadecimal and decimal
			// display; the checkbox starts hidden.
			foreach(object ob in pnlIPAdresse.Controls)
			{
				if(ob is NumericUpDown)
				{
					if(((CheckBox)sender).Checked == true)
						((NumericUpDown)ob).Hexadecimal = true;
					else
						((NumericUpDown)ob).Hexadecimal = false;
				}
			}
		}

		/// <summary>
		/// Shared by both destination text boxes: the text is valid only if the regex matches cover
		/// every character.
		/// </summary>
		private void tBox_TextChanged(object sender, System.EventArgs e)
		{
			TextBox tmpTextBox	= (TextBox)sender;
			Match tmpMatch		= GlobalVar.WndMain.destRegex.Match( tmpTextBox.Text	);
			string strTmpText	= "";
            int nCursor			= tmpTextBox.SelectionStart;
            bool IsFirstMatch	= false;
			// Joins all successive matches; matches never overlap, so their total length equals
			// the text length only when nothing was skipped.
			while( tmpMatch.Success )
            {
                if( IsFirstMatch ){ nCursor = strTmpText.Length; }
                strTmpText += tmpMatch.Value;
                tmpMatch = tmpMatch.NextMatch();
                IsFirstMatch = true;
			}
			try
			{
                // For example, if the matches cover 4 of 5 characters, the lengths differ and the
                // box turns tomato red; otherwise it returns to white.
                if( strTmpText.Length != tmpTextBox.Text.Length ){ tmpTextBox.BackColor = Color.Tomato; }
				else tmpTextBox.BackColor = Color.White;
			}
			catch( Exception ex ){System.Console.WriteLine(ex.Message);}
		}

		private void UpDownUmschaltzeit_ValueChanged(object sender, System.EventArgs e)
		{
		
		}
		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer component container only on explicit disposal, before the base
			// form cleans up its controls.
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblZielortGerät = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblAnlagennr = new System.Windows.Forms.Label();
			this.UpDownAnlagenNr = new System.Windows.Forms.NumericUpDown();
			this.UpDownAdresse = new System.Windows.Forms.NumericUpDown();
			this.lblAdresse = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblSprache = new System.Windows.Forms.Label();
			this.cBoxSprache = new System.Windows.Forms.ComboBox();
			this.tBoxZielort = new System.Windows.Forms.TextBox();
			this.pnlZeiten = new System.Windows.Forms.Panel();
			this.chkBoxBtaktiv = new System.Windows.Forms.CheckBox();
			this.chkBoxFtaktiv = new System.Windows.Forms.CheckBox();
			this.grpBoxBT = new System.Windows.Forms.GroupBox();
			this.lblBTstd = new System.Windows.Forms.Label();
			this.lblBTDatum = new System.Windows.Forms.Label();
			this.lblBTUhrzeit = new System.Windows.Forms.Label();
			this.lblBTmonatabstand = new System.Windows.Forms.Label();
			this.UpDownBTMonatAbstand = new System.Windows.Forms.NumericUpDown();
			this.lblBTmonat = new System.Windows.Forms.Label();
			this.UpDownBTMonat = new System.Windows.Forms.NumericUpDown();
			this.lblBTmin = new System.Windows.Forms.Label();
			this.UpDownBTtag = new System.Windows.Forms.NumericUpDown();
			this.lblBTtag = new System.Windows.Forms.Label();
			this.UpDownBTmin = new System.Windows.Forms.NumericUpDown();
			this.UpDownBTstd = new System.Windows.Forms.NumericUpDown();
			this.lblBTZeitColon = new System.Windows.Forms.Label();
			this.lblBTDatumDot = new System.Windows.Forms.Label();
			this.grpBoxFT = new System.Windows.Forms.GroupBox();
			this.lblFTZeitColon = new System.Windows.Forms.Label();
			this.lblFTUhrzeit = new System.Windows.Forms.Label();
			this.lblFTminute = new System.Windows.Forms.Label();
			this.lblFTstunde = new System.Windows.Forms.Label();
			this.UpDownFTtag = new System.Windows.Forms.NumericUpDown();
			this.UpDownFTmin = new System.Windows.Forms.NumericUpDown();
			this.lblFTabstand = new System.Windows.Forms.Label();
			this.UpDownFTstd = new System.Windows.Forms.NumericUpDown();
			this.panel5 = new System.Windows.Forms.Panel();
			this.lblSeriennummer = new System.Windows.Forms.Label();
			this.tBoxSerienNr = new System.Windows.Forms.TextBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.chkBoxUnterstation = new System.Windows.Forms.CheckBox();
			this.lblUmschaltzeit = new System.Windows.Forms.Label();
			this.UpDownUmschaltzeit = new System.Windows.Forms.NumericUpDown();
			this.UpDownLadeteil = new System.Windows.Forms.NumericUpDown();
			this.lblAnzahlLadeteile = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.lblNotlicht = new System.Windows.Forms.Label();
			this.lblNachlaufzeit = new System.Windows.Forms.Label();
			this.UpDownNachlNotlicht = new System.Windows.Forms.NumericUpDown();
			this.chkBoxHandrückschaltung = new System.Windows.Forms.CheckBox();
			this.panel8 = new System.Windows.Forms.Panel();
			this.grpBoxBlockierung = new System.Windows.Forms.GroupBox();
			this.radButtonBlockDL = new System.Windows.Forms.RadioButton();
			this.radButtonBlockDLundNL = new System.Windows.Forms.RadioButton();
			this.grpBoxBatterie = new System.Windows.Forms.GroupBox();
			this.tBoxZielortBat = new System.Windows.Forms.TextBox();
			this.lblBatZielort = new System.Windows.Forms.Label();
			this.lblBatKapazität = new System.Windows.Forms.Label();
			this.tBoxKapazität = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.grpBoxShunt = new System.Windows.Forms.GroupBox();
			this.rBtnSYhunt60A = new System.Windows.Forms.RadioButton();
			this.rBtnSYhunt150A = new System.Windows.Forms.RadioButton();
			this.chkBoxFsSchleifenüberw = new System.Windows.Forms.CheckBox();
			this.chkBoxSsSchleifenüberw = new System.Windows.Forms.CheckBox();
			this.grpBoxFernschalter = new System.Windows.Forms.GroupBox();
			this.grpBoxStromschleife = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.grpBoxLüfter = new System.Windows.Forms.GroupBox();
			this.LblLüfterDauer = new System.Windows.Forms.Label();
			this.lblLüfterStart = new System.Windows.Forms.Label();
			this.UpDownLüfterDauer = new System.Windows.Forms.NumericUpDown();
			this.UpDownLüfterStart = new System.Windows.Forms.NumericUpDown();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pnlIPAdresse = new System.Windows.Forms.Panel();
			this.panelTrennstrichIP = new System.Windows.Forms.Panel();
			this.lblGateway = new System.Windows.Forms.Label();
			this.lblSubnetMaske = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.cBoxHexdarstellung = new System.Windows.Forms.CheckBox();
			this.UpDownGatewayAdr_part4 = new System.Windows.Forms.NumericUpDown();
			this.UpDownGatewayAdr_part3 = new System.Windows.Forms.NumericUpDown();
			this.UpDownGatewayAdr_part2 = new System.Windows.Forms.NumericUpDown();
			this.UpDownGatewayAdr_part1 = new System.Windows.Forms.NumericUpDown();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.UpDownSubnetAdr_part4 = new System.Windows.Forms.NumericUpDown();
			this.UpDownSubnetAdr_part3 = new System.Windows.Forms.NumericUpDown();
			this.UpDownSubnetAdr_part2 = new System.Windows.Forms.NumericUpDown();
			this.UpDownSubnetAdr_part1 = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.UpDownIPAdr_part4 = new System.Windows.Forms.NumericUpDown();
			this.UpDownIPAdr_part3 = new System.Windows.Forms.NumericUpDown();
			this.UpDownIPAdr_part2 = new System.Windows.Forms.NumericUpDown();
			this.UpDownIPAdr_part1 = new System.Windows.Forms.NumericUpDown();
			this.cBoxDHCP = new System.Windows.Forms.CheckBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.lblHtmlLink = new System.Windows.Forms.Label();
			this.tBoxHtmlLink = new System.Windows.Forms.TextBox();
			this.ppnlHtmlLink = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownAnlagenNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownAdresse)).BeginInit();
			this.panel3.SuspendLayout();
			this.pnlZeiten.SuspendLayout();
			this.grpBoxBT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownBTMonatAbstand)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownBTMonat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownBTtag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownBTmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownBTstd)).BeginInit();
			this.grpBoxFT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownFTtag)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownFTmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownFTstd)).BeginInit();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownUmschaltzeit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownLadeteil)).BeginInit();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownNachlNotlicht)).BeginInit();
			this.panel8.SuspendLayout();
			this.grpBoxBlockierung.SuspendLayout();
			this.grpBoxBatterie.SuspendLayout();
			this.grpBoxShunt.SuspendLayout();
			this.grpBoxFernschalter.SuspendLayout();
			this.grpBoxStromschleife.SuspendLayout();
			this.panel2.SuspendLayout();
			this.grpBoxLüfter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownLüfterDauer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownLüfterStart)).BeginInit();
			this.panel4.SuspendLayout();
			this.pnlIPAdresse.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownGatewayAdr_part4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownGatewayAdr_part3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownGatewayAdr_part2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownGatewayAdr_part1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownSubnetAdr_part4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownSubnetAdr_part3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownSubnetAdr_part2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownSubnetAdr_part1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownIPAdr_part4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownIPAdr_part3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownIPAdr_part2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownIPAdr_part1)).BeginInit();
			this.ppnlHtmlLink.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblZielortGerät
			// 
			this.lblZielortGerät.AutoSize = true;
			this.lblZielortGerät.Location = new System.Drawing.Point(17, 17);
			this.lblZielortGerät.Name = "lblZielortGerät";
			this.lblZielortGerät.Size = new System.Drawing.Size(39, 13);
			this.lblZielortGerät.TabIndex = 1;
			this.lblZielortGerät.Text = "Zielort:";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.lblAnlagennr);
			this.panel1.Controls.Add(this.UpDownAnlagenNr);
			this.panel1.Controls.Add(this.UpDownAdresse);
			this.panel1.Controls.Add(this.lblAdresse);
			this.panel1.Location = new System.Drawing.Point(6, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(300, 80);
			this.panel1.TabIndex = 1;
			this.panel1.TabStop = true;
			// 
			// lblAnlagennr
			// 
			this.lblAnlagennr.AutoSize = true;
			this.lblAnlagennr.Location = new System.Drawing.Point(156, 12);
			this.lblAnlagennr.Name = "lblAnlagennr";
			this.lblAnlagennr.Size = new System.Drawing.Size(83, 13);
			this.lblAnlagennr.TabIndex = 1;
			this.lblAnlagennr.Text = "Anlagennummer";
			// 
			// UpDownAnlagenNr
			// 
			this.UpDownAnlagenNr.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownAnlagenNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownAnlagenNr.Location = new System.Drawing.Point(159, 32);
			this.UpDownAnlagenNr.Maximum = new System.Decimal(new int[] {
            63,
            0,
            0,
            0});
			this.UpDownAnlagenNr.Name = "UpDownAnlagenNr";
			this.UpDownAnlagenNr.Size = new System.Drawing.Size(80, 24);
			this.UpDownAnlagenNr.TabIndex = 2;
			this.UpDownAnlagenNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// UpDownAdresse
			// 
			this.UpDownAdresse.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownAdresse.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownAdresse.Location = new System.Drawing.Point(26, 31);
			this.UpDownAdresse.Maximum = new System.Decimal(new int[] {
            63,
            0,
            0,
            0});
			this.UpDownAdresse.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.UpDownAdresse.Name = "UpDownAdresse";
			this.UpDownAdresse.Size = new System.Drawing.Size(70, 24);
			this.UpDownAdresse.TabIndex = 1;
			this.UpDownAdresse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownAdresse.Value = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblAdresse
			// 
			this.lblAdresse.AutoSize = true;
			this.lblAdresse.Location = new System.Drawing.Point(36, 12);
			this.lblAdresse.Name = "lblAdresse";
			this.lblAdresse.Size = new System.Drawing.Size(45, 13);
			this.lblAdresse.TabIndex = 2;
			this.lblAdresse.Text = "Adresse";
			// 
			// panel3
			// 
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel3.Controls.Add(this.lblSprache);
			this.panel3.Controls.Add(this.cBoxSprache);
			this.panel3.Controls.Add(this.lblZielortGerät);
			this.panel3.Controls.Add(this.tBoxZielort);
			this.panel3.Location = new System.Drawing.Point(305, 5);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(300, 80);
			this.panel3.TabIndex = 2;
			this.panel3.TabStop = true;
			// 
			// lblSprache
			// 
			this.lblSprache.AutoSize = true;
			this.lblSprache.Location = new System.Drawing.Point(75, 46);
			this.lblSprache.Name = "lblSprache";
			this.lblSprache.Size = new System.Drawing.Size(47, 13);
			this.lblSprache.TabIndex = 0;
			this.lblSprache.Text = "Sprache";
			// 
			// cBoxSprache
			// 
			this.cBoxSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cBoxSprache.FormattingEnabled = true;
			this.cBoxSprache.Items.AddRange(new object[] {
            "Deutsch",
            "Englisch",
            "Französisch",
            "Italienisch",
            "Polnisch",
            "Norwegisch",
            "Dänisch",
            "Tschechisch",
            "Kroatisch"});
			this.cBoxSprache.Location = new System.Drawing.Point(142, 43);
			this.cBoxSprache.Name = "cBoxSprache";
			this.cBoxSprache.Size = new System.Drawing.Size(100, 21);
			this.cBoxSprache.TabIndex = 2;
			// 
			// tBoxZielort
			// 
			this.tBoxZielort.Location = new System.Drawing.Point(78, 14);
			this.tBoxZielort.MaxLength = 20;
			this.tBoxZielort.Name = "tBoxZielort";
			this.tBoxZielort.Size = new System.Drawing.Size(202, 20);
			this.tBoxZielort.TabIndex = 1;
			this.tBoxZielort.TextChanged += new System.EventHandler(this.tBox_TextChanged);
			this.tBoxZielort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBoxZielort_KeyPress);
			// 
			// pnlZeiten
			// 
			this.pnlZeiten.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlZeiten.Controls.Add(this.chkBoxBtaktiv);
			this.pnlZeiten.Controls.Add(this.chkBoxFtaktiv);
			this.pnlZeiten.Controls.Add(this.grpBoxBT);
			this.pnlZeiten.Controls.Add(this.grpBoxFT);
			this.pnlZeiten.Location = new System.Drawing.Point(6, 85);
			this.pnlZeiten.Name = "pnlZeiten";
			this.pnlZeiten.Size = new System.Drawing.Size(300, 200);
			this.pnlZeiten.TabIndex = 7;
			this.pnlZeiten.TabStop = true;
			// 
			// chkBoxBtaktiv
			// 
			this.chkBoxBtaktiv.AutoSize = true;
			this.chkBoxBtaktiv.Location = new System.Drawing.Point(160, 99);
			this.chkBoxBtaktiv.Name = "chkBoxBtaktiv";
			this.chkBoxBtaktiv.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.chkBoxBtaktiv.Size = new System.Drawing.Size(58, 17);
			this.chkBoxBtaktiv.TabIndex = 15;
			this.chkBoxBtaktiv.Text = "Aktiv";
			this.chkBoxBtaktiv.UseVisualStyleBackColor = true;
			this.chkBoxBtaktiv.CheckedChanged += new System.EventHandler(this.chkBoxBtaktiv_CheckedChanged);
			// 
			// chkBoxFtaktiv
			// 
			this.chkBoxFtaktiv.AutoSize = true;
			this.chkBoxFtaktiv.Location = new System.Drawing.Point(160, 9);
			this.chkBoxFtaktiv.Name = "chkBoxFtaktiv";
			this.chkBoxFtaktiv.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.chkBoxFtaktiv.Size = new System.Drawing.Size(58, 17);
			this.chkBoxFtaktiv.TabIndex = 14;
			this.chkBoxFtaktiv.Text = "Aktiv";
			this.chkBoxFtaktiv.UseVisualStyleBackColor = true;
			this.chkBoxFtaktiv.CheckedChanged += new System.EventHandler(this.chkBoxFtaktiv_CheckedChanged);
			// 
			// grpBoxBT
			// 
			this.grpBoxBT.Controls.Add(this.lblBTstd);
			this.grpBoxBT.Controls.Add(this.lblBTDatum);
			this.grpBoxBT.Controls.Add(this.lblBTUhrzeit);
			this.grpBoxBT.Controls.Add(this.lblBTmonatabstand);
			this.grpBoxBT.Controls.Add(this.UpDownBTMonatAbstand);
			this.grpBoxBT.Controls.Add(this.lblBTmonat);
			this.grpBoxBT.Controls.Add(this.UpDownBTMonat);
			this.grpBoxBT.Controls.Add(this.lblBTmin);
			this.grpBoxBT.Controls.Add(this.UpDownBTtag);
			this.grpBoxBT.Controls.Add(this.lblBTtag);
			this.grpBoxBT.Controls.Add(this.UpDownBTmin);
			this.grpBoxBT.Controls.Add(this.UpDownBTstd);
			this.grpBoxBT.Controls.Add(this.lblBTZeitColon);
			this.grpBoxBT.Controls.Add(this.lblBTDatumDot);
			this.grpBoxBT.Enabled = false;
			this.grpBoxBT.Location = new System.Drawing.Point(10, 100);
			this.grpBoxBT.Name = "grpBoxBT";
			this.grpBoxBT.Size = new System.Drawing.Size(277, 86);
			this.grpBoxBT.TabIndex = 2;
			this.grpBoxBT.TabStop = false;
			this.grpBoxBT.Text = "Betriebsdauertest";
			// 
			// lblBTstd
			// 
			this.lblBTstd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBTstd.Location = new System.Drawing.Point(141, 30);
			this.lblBTstd.Name = "lblBTstd";
			this.lblBTstd.Size = new System.Drawing.Size(30, 15);
			this.lblBTstd.TabIndex = 16;
			this.lblBTstd.Text = "Std.";
			// 
			// lblBTDatum
			// 
			this.lblBTDatum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBTDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBTDatum.Location = new System.Drawing.Point(45, 30);
			this.lblBTDatum.Name = "lblBTDatum";
			this.lblBTDatum.Size = new System.Drawing.Size(49, 15);
			this.lblBTDatum.TabIndex = 17;
			this.lblBTDatum.Text = "  Datum";
			// 
			// lblBTUhrzeit
			// 
			this.lblBTUhrzeit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBTUhrzeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBTUhrzeit.Location = new System.Drawing.Point(171, 30);
			this.lblBTUhrzeit.Name = "lblBTUhrzeit";
			this.lblBTUhrzeit.Size = new System.Drawing.Size(59, 15);
			this.lblBTUhrzeit.TabIndex = 16;
			this.lblBTUhrzeit.Text = "   Uhrzeit";
			// 
			// lblBTmonatabstand
			// 
			this.lblBTmonatabstand.AutoSize = true;
			this.lblBTmonatabstand.Location = new System.Drawing.Point(30, 16);
			this.lblBTmonatabstand.Name = "lblBTmonatabstand";
			this.lblBTmonatabstand.Size = new System.Drawing.Size(108, 13);
			this.lblBTmonatabstand.TabIndex = 20;
			this.lblBTmonatabstand.Text = "Abstand in Monaten :";
			// 
			// UpDownBTMonatAbstand
			// 
			this.UpDownBTMonatAbstand.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownBTMonatAbstand.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownBTMonatAbstand.Location = new System.Drawing.Point(143, 12);
			this.UpDownBTMonatAbstand.Maximum = new System.Decimal(new int[] {
            12,
            0,
            0,
            0});
			this.UpDownBTMonatAbstand.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.UpDownBTMonatAbstand.Name = "UpDownBTMonatAbstand";
			this.UpDownBTMonatAbstand.Size = new System.Drawing.Size(55, 24);
			this.UpDownBTMonatAbstand.TabIndex = 19;
			this.UpDownBTMonatAbstand.Value = new System.Decimal(new int[] {
            12,
            0,
            0,
            0});
			// 
			// lblBTmonat
			// 
			this.lblBTmonat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBTmonat.Location = new System.Drawing.Point(94, 30);
			this.lblBTmonat.Name = "lblBTmonat";
			this.lblBTmonat.Size = new System.Drawing.Size(39, 15);
			this.lblBTmonat.TabIndex = 18;
			this.lblBTmonat.Text = "Monat";
			// 
			// UpDownBTMonat
			// 
			this.UpDownBTMonat.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownBTMonat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownBTMonat.Location = new System.Drawing.Point(78, 47);
			this.UpDownBTMonat.Maximum = new System.Decimal(new int[] {
            12,
            0,
            0,
            0});
			this.UpDownBTMonat.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.UpDownBTMonat.Name = "UpDownBTMonat";
			this.UpDownBTMonat.Size = new System.Drawing.Size(55, 24);
			this.UpDownBTMonat.TabIndex = 2;
			this.UpDownBTMonat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownBTMonat.Value = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblBTmin
			// 
			this.lblBTmin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBTmin.Location = new System.Drawing.Point(230, 30);
			this.lblBTmin.Name = "lblBTmin";
			this.lblBTmin.Size = new System.Drawing.Size(31, 15);
			this.lblBTmin.TabIndex = 15;
			this.lblBTmin.Text = "Min.";
			// 
			// UpDownBTtag
			// 
			this.UpDownBTtag.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownBTtag.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownBTtag.Location = new System.Drawing.Point(15, 47);
			this.UpDownBTtag.Maximum = new System.Decimal(new int[] {
            31,
            0,
            0,
            0});
			this.UpDownBTtag.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.UpDownBTtag.Name = "UpDownBTtag";
			this.UpDownBTtag.Size = new System.Drawing.Size(55, 24);
			this.UpDownBTtag.TabIndex = 1;
			this.UpDownBTtag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownBTtag.Value = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblBTtag
			// 
			this.lblBTtag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblBTtag.Location = new System.Drawing.Point(17, 30);
			this.lblBTtag.Name = "lblBTtag";
			this.lblBTtag.Size = new System.Drawing.Size(28, 15);
			this.lblBTtag.TabIndex = 14;
			this.lblBTtag.Text = "Tag";
			// 
			// UpDownBTmin
			// 
			this.UpDownBTmin.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownBTmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownBTmin.Location = new System.Drawing.Point(206, 47);
			this.UpDownBTmin.Maximum = new System.Decimal(new int[] {
            59,
            0,
            0,
            0});
			this.UpDownBTmin.Name = "UpDownBTmin";
			this.UpDownBTmin.Size = new System.Drawing.Size(55, 24);
			this.UpDownBTmin.TabIndex = 4;
			this.UpDownBTmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// UpDownBTstd
			// 
			this.UpDownBTstd.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownBTstd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownBTstd.Location = new System.Drawing.Point(140, 47);
			this.UpDownBTstd.Maximum = new System.Decimal(new int[] {
            23,
            0,
            0,
            0});
			this.UpDownBTstd.Name = "UpDownBTstd";
			this.UpDownBTstd.Size = new System.Drawing.Size(55, 24);
			this.UpDownBTstd.TabIndex = 3;
			this.UpDownBTstd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblBTZeitColon
			// 
			this.lblBTZeitColon.AutoSize = true;
			this.lblBTZeitColon.Font = new System.Drawing.Font("Impact", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBTZeitColon.Location = new System.Drawing.Point(194, 47);
			this.lblBTZeitColon.Name = "lblBTZeitColon";
			this.lblBTZeitColon.Size = new System.Drawing.Size(13, 20);
			this.lblBTZeitColon.TabIndex = 21;
			this.lblBTZeitColon.Text = ":";
			// 
			// lblBTDatumDot
			// 
			this.lblBTDatumDot.AutoSize = true;
			this.lblBTDatumDot.Font = new System.Drawing.Font("Impact", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBTDatumDot.Location = new System.Drawing.Point(68, 48);
			this.lblBTDatumDot.Name = "lblBTDatumDot";
			this.lblBTDatumDot.Size = new System.Drawing.Size(13, 20);
			this.lblBTDatumDot.TabIndex = 16;
			this.lblBTDatumDot.Text = ".";
			// 
			// grpBoxFT
			// 
			this.grpBoxFT.Controls.Add(this.lblFTZeitColon);
			this.grpBoxFT.Controls.Add(this.lblFTUhrzeit);
			this.grpBoxFT.Controls.Add(this.lblFTminute);
			this.grpBoxFT.Controls.Add(this.lblFTstunde);
			this.grpBoxFT.Controls.Add(this.UpDownFTtag);
			this.grpBoxFT.Controls.Add(this.UpDownFTmin);
			this.grpBoxFT.Controls.Add(this.lblFTabstand);
			this.grpBoxFT.Controls.Add(this.UpDownFTstd);
			this.grpBoxFT.Enabled = false;
			this.grpBoxFT.Location = new System.Drawing.Point(10, 10);
			this.grpBoxFT.Name = "grpBoxFT";
			this.grpBoxFT.Size = new System.Drawing.Size(277, 74);
			this.grpBoxFT.TabIndex = 1;
			this.grpBoxFT.TabStop = false;
			this.grpBoxFT.Text = "Funktionstest";
			// 
			// lblFTZeitColon
			// 
			this.lblFTZeitColon.AutoSize = true;
			this.lblFTZeitColon.Font = new System.Drawing.Font("Impact", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFTZeitColon.Location = new System.Drawing.Point(179, 38);
			this.lblFTZeitColon.Name = "lblFTZeitColon";
			this.lblFTZeitColon.Size = new System.Drawing.Size(13, 20);
			this.lblFTZeitColon.TabIndex = 15;
			this.lblFTZeitColon.Text = ":";
			// 
			// lblFTUhrzeit
			// 
			this.lblFTUhrzeit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFTUhrzeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFTUhrzeit.Location = new System.Drawing.Point(153, 22);
			this.lblFTUhrzeit.Name = "lblFTUhrzeit";
			this.lblFTUhrzeit.Size = new System.Drawing.Size(59, 15);
			this.lblFTUhrzeit.TabIndex = 14;
			this.lblFTUhrzeit.Text = "  Uhrzeit";
			// 
			// lblFTminute
			// 
			this.lblFTminute.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFTminute.Location = new System.Drawing.Point(212, 22);
			this.lblFTminute.Name = "lblFTminute";
			this.lblFTminute.Size = new System.Drawing.Size(48, 15);
			this.lblFTminute.TabIndex = 12;
			this.lblFTminute.Text = "Min.";
			// 
			// lblFTstunde
			// 
			this.lblFTstunde.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFTstunde.Location = new System.Drawing.Point(111, 22);
			this.lblFTstunde.Name = "lblFTstunde";
			this.lblFTstunde.Size = new System.Drawing.Size(48, 15);
			this.lblFTstunde.TabIndex = 13;
			this.lblFTstunde.Text = "   Std.";
			// 
			// UpDownFTtag
			// 
			this.UpDownFTtag.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownFTtag.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownFTtag.Location = new System.Drawing.Point(24, 38);
			this.UpDownFTtag.Maximum = new System.Decimal(new int[] {
            63,
            0,
            0,
            0});
			this.UpDownFTtag.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.UpDownFTtag.Name = "UpDownFTtag";
			this.UpDownFTtag.Size = new System.Drawing.Size(62, 24);
			this.UpDownFTtag.TabIndex = 1;
			this.UpDownFTtag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownFTtag.Value = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// UpDownFTmin
			// 
			this.UpDownFTmin.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownFTmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownFTmin.Location = new System.Drawing.Point(198, 38);
			this.UpDownFTmin.Maximum = new System.Decimal(new int[] {
            59,
            0,
            0,
            0});
			this.UpDownFTmin.Name = "UpDownFTmin";
			this.UpDownFTmin.Size = new System.Drawing.Size(62, 24);
			this.UpDownFTmin.TabIndex = 3;
			this.UpDownFTmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblFTabstand
			// 
			this.lblFTabstand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFTabstand.Location = new System.Drawing.Point(14, 22);
			this.lblFTabstand.Name = "lblFTabstand";
			this.lblFTabstand.Size = new System.Drawing.Size(82, 15);
			this.lblFTabstand.TabIndex = 11;
			this.lblFTabstand.Text = "Abstand [Tage]";
			// 
			// UpDownFTstd
			// 
			this.UpDownFTstd.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownFTstd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownFTstd.Location = new System.Drawing.Point(111, 38);
			this.UpDownFTstd.Maximum = new System.Decimal(new int[] {
            23,
            0,
            0,
            0});
			this.UpDownFTstd.Name = "UpDownFTstd";
			this.UpDownFTstd.Size = new System.Drawing.Size(62, 24);
			this.UpDownFTstd.TabIndex = 2;
			this.UpDownFTstd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// panel5
			// 
			this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel5.Controls.Add(this.lblSeriennummer);
			this.panel5.Controls.Add(this.tBoxSerienNr);
			this.panel5.Location = new System.Drawing.Point(605, 5);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(260, 80);
			this.panel5.TabIndex = 3;
			this.panel5.TabStop = true;
			// 
			// lblSeriennummer
			// 
			this.lblSeriennummer.AutoSize = true;
			this.lblSeriennummer.Location = new System.Drawing.Point(20, 14);
			this.lblSeriennummer.Name = "lblSeriennummer";
			this.lblSeriennummer.Size = new System.Drawing.Size(74, 13);
			this.lblSeriennummer.TabIndex = 1;
			this.lblSeriennummer.Text = "Seriennummer";
			// 
			// tBoxSerienNr
			// 
			this.tBoxSerienNr.Enabled = false;
			this.tBoxSerienNr.Location = new System.Drawing.Point(109, 10);
			this.tBoxSerienNr.MaxLength = 6;
			this.tBoxSerienNr.Name = "tBoxSerienNr";
			this.tBoxSerienNr.Size = new System.Drawing.Size(125, 20);
			this.tBoxSerienNr.TabIndex = 1;
			this.tBoxSerienNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tBoxSerienNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBoxSerienNr_KeyPress);
			// 
			// panel6
			// 
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel6.Controls.Add(this.chkBoxUnterstation);
			this.panel6.Controls.Add(this.lblUmschaltzeit);
			this.panel6.Controls.Add(this.UpDownUmschaltzeit);
			this.panel6.Controls.Add(this.UpDownLadeteil);
			this.panel6.Controls.Add(this.lblAnzahlLadeteile);
			this.panel6.Location = new System.Drawing.Point(6, 285);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(300, 112);
			this.panel6.TabIndex = 4;
			this.panel6.TabStop = true;
			// 
			// chkBoxUnterstation
			// 
			this.chkBoxUnterstation.AutoSize = true;
			this.chkBoxUnterstation.Location = new System.Drawing.Point(34, 15);
			this.chkBoxUnterstation.Name = "chkBoxUnterstation";
			this.chkBoxUnterstation.Size = new System.Drawing.Size(83, 17);
			this.chkBoxUnterstation.TabIndex = 10;
			this.chkBoxUnterstation.Text = "Unterstation";
			this.chkBoxUnterstation.UseVisualStyleBackColor = true;
			this.chkBoxUnterstation.CheckedChanged += new System.EventHandler(this.chkBoxUnterstation_CheckedChanged);
			// 
			// lblUmschaltzeit
			// 
			this.lblUmschaltzeit.AutoSize = true;
			this.lblUmschaltzeit.Location = new System.Drawing.Point(155, 47);
			this.lblUmschaltzeit.Name = "lblUmschaltzeit";
			this.lblUmschaltzeit.Size = new System.Drawing.Size(89, 13);
			this.lblUmschaltzeit.TabIndex = 7;
			this.lblUmschaltzeit.Text = "Umschaltzeit (ms)";
			// 
			// UpDownUmschaltzeit
			// 
			this.UpDownUmschaltzeit.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownUmschaltzeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownUmschaltzeit.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.UpDownUmschaltzeit.Location = new System.Drawing.Point(160, 70);
			this.UpDownUmschaltzeit.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
			this.UpDownUmschaltzeit.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            0});
			this.UpDownUmschaltzeit.Name = "UpDownUmschaltzeit";
			this.UpDownUmschaltzeit.Size = new System.Drawing.Size(80, 24);
			this.UpDownUmschaltzeit.TabIndex = 12;
			this.UpDownUmschaltzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownUmschaltzeit.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
			this.UpDownUmschaltzeit.ValueChanged += new System.EventHandler(this.UpDownUmschaltzeit_ValueChanged);
			// 
			// UpDownLadeteil
			// 
			this.UpDownLadeteil.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownLadeteil.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownLadeteil.Location = new System.Drawing.Point(35, 70);
			this.UpDownLadeteil.Maximum = new System.Decimal(new int[] {
            63,
            0,
            0,
            0});
			this.UpDownLadeteil.Minimum = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			this.UpDownLadeteil.Name = "UpDownLadeteil";
			this.UpDownLadeteil.Size = new System.Drawing.Size(80, 24);
			this.UpDownLadeteil.TabIndex = 11;
			this.UpDownLadeteil.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownLadeteil.Value = new System.Decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblAnzahlLadeteile
			// 
			this.lblAnzahlLadeteile.AutoSize = true;
			this.lblAnzahlLadeteile.Location = new System.Drawing.Point(30, 47);
			this.lblAnzahlLadeteile.Name = "lblAnzahlLadeteile";
			this.lblAnzahlLadeteile.Size = new System.Drawing.Size(85, 13);
			this.lblAnzahlLadeteile.TabIndex = 1;
			this.lblAnzahlLadeteile.Text = "Anzahl Ladeteile";
			// 
			// panel7
			// 
			this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel7.Controls.Add(this.lblNotlicht);
			this.panel7.Controls.Add(this.lblNachlaufzeit);
			this.panel7.Controls.Add(this.UpDownNachlNotlicht);
			this.panel7.Controls.Add(this.chkBoxHandrückschaltung);
			this.panel7.Location = new System.Drawing.Point(605, 286);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(260, 112);
			this.panel7.TabIndex = 6;
			this.panel7.TabStop = true;
			// 
			// lblNotlicht
			// 
			this.lblNotlicht.AutoSize = true;
			this.lblNotlicht.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblNotlicht.Location = new System.Drawing.Point(28, 50);
			this.lblNotlicht.Name = "lblNotlicht";
			this.lblNotlicht.Size = new System.Drawing.Size(43, 13);
			this.lblNotlicht.TabIndex = 17;
			this.lblNotlicht.Text = "Notlicht";
			// 
			// lblNachlaufzeit
			// 
			this.lblNachlaufzeit.AutoSize = true;
			this.lblNachlaufzeit.Location = new System.Drawing.Point(28, 71);
			this.lblNachlaufzeit.Name = "lblNachlaufzeit";
			this.lblNachlaufzeit.Size = new System.Drawing.Size(94, 13);
			this.lblNachlaufzeit.TabIndex = 16;
			this.lblNachlaufzeit.Text = "Nachlaufzeit  (min)";
			// 
			// UpDownNachlNotlicht
			// 
			this.UpDownNachlNotlicht.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownNachlNotlicht.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownNachlNotlicht.Location = new System.Drawing.Point(154, 65);
			this.UpDownNachlNotlicht.Maximum = new System.Decimal(new int[] {
            63,
            0,
            0,
            0});
			this.UpDownNachlNotlicht.Name = "UpDownNachlNotlicht";
			this.UpDownNachlNotlicht.Size = new System.Drawing.Size(70, 24);
			this.UpDownNachlNotlicht.TabIndex = 1;
			this.UpDownNachlNotlicht.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// chkBoxHandrückschaltung
			// 
			this.chkBoxHandrückschaltung.AutoSize = true;
			this.chkBoxHandrückschaltung.Location = new System.Drawing.Point(59, 20);
			this.chkBoxHandrückschaltung.Name = "chkBoxHandrückschaltung";
			this.chkBoxHandrückschaltung.Size = new System.Drawing.Size(143, 17);
			this.chkBoxHandrückschaltung.TabIndex = 2;
			this.chkBoxHandrückschaltung.Text = "Handrückschaltung  EIN";
			this.chkBoxHandrückschaltung.UseVisualStyleBackColor = true;
			this.chkBoxHandrückschaltung.CheckedChanged += new System.EventHandler(this.chkBoxHandrückschaltung_CheckedChanged);
			// 
			// panel8
			// 
			this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel8.Controls.Add(this.grpBoxBlockierung);
			this.panel8.Controls.Add(this.grpBoxBatterie);
			this.panel8.Controls.Add(this.label7);
			this.panel8.Location = new System.Drawing.Point(305, 85);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(300, 200);
			this.panel8.TabIndex = 8;
			this.panel8.TabStop = true;
			// 
			// grpBoxBlockierung
			// 
			this.grpBoxBlockierung.Controls.Add(this.radButtonBlockDL);
			this.grpBoxBlockierung.Controls.Add(this.radButtonBlockDLundNL);
			this.grpBoxBlockierung.Location = new System.Drawing.Point(12, 11);
			this.grpBoxBlockierung.Name = "grpBoxBlockierung";
			this.grpBoxBlockierung.Size = new System.Drawing.Size(268, 73);
			this.grpBoxBlockierung.TabIndex = 1;
			this.grpBoxBlockierung.TabStop = false;
			this.grpBoxBlockierung.Text = "Blockierung";
			// 
			// radButtonBlockDL
			// 
			this.radButtonBlockDL.AutoSize = true;
			this.radButtonBlockDL.Location = new System.Drawing.Point(88, 21);
			this.radButtonBlockDL.Name = "radButtonBlockDL";
			this.radButtonBlockDL.Size = new System.Drawing.Size(73, 17);
			this.radButtonBlockDL.TabIndex = 1;
			this.radButtonBlockDL.Text = "Dauerlicht";
			this.radButtonBlockDL.UseVisualStyleBackColor = true;
			// 
			// radButtonBlockDLundNL
			// 
			this.radButtonBlockDLundNL.AutoSize = true;
			this.radButtonBlockDLundNL.Checked = true;
			this.radButtonBlockDLundNL.Location = new System.Drawing.Point(88, 48);
			this.radButtonBlockDLundNL.Name = "radButtonBlockDLundNL";
			this.radButtonBlockDLundNL.Size = new System.Drawing.Size(121, 17);
			this.radButtonBlockDLundNL.TabIndex = 2;
			this.radButtonBlockDLundNL.TabStop = true;
			this.radButtonBlockDLundNL.Text = "Dauerlicht + Notlicht";
			this.radButtonBlockDLundNL.UseVisualStyleBackColor = true;
			// 
			// grpBoxBatterie
			// 
			this.grpBoxBatterie.Controls.Add(this.tBoxZielortBat);
			this.grpBoxBatterie.Controls.Add(this.lblBatZielort);
			this.grpBoxBatterie.Controls.Add(this.lblBatKapazität);
			this.grpBoxBatterie.Controls.Add(this.tBoxKapazität);
			this.grpBoxBatterie.Location = new System.Drawing.Point(12, 100);
			this.grpBoxBatterie.Name = "grpBoxBatterie";
			this.grpBoxBatterie.Size = new System.Drawing.Size(268, 86);
			this.grpBoxBatterie.TabIndex = 2;
			this.grpBoxBatterie.TabStop = false;
			this.grpBoxBatterie.Text = "Batterie";
			// 
			// tBoxZielortBat
			// 
			this.tBoxZielortBat.Location = new System.Drawing.Point(52, 52);
			this.tBoxZielortBat.MaxLength = 20;
			this.tBoxZielortBat.Name = "tBoxZielortBat";
			this.tBoxZielortBat.Size = new System.Drawing.Size(210, 20);
			this.tBoxZielortBat.TabIndex = 2;
			this.tBoxZielortBat.TextChanged += new System.EventHandler(this.tBox_TextChanged);
			this.tBoxZielortBat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBoxZielortBat_KeyPress);
			// 
			// lblBatZielort
			// 
			this.lblBatZielort.AutoSize = true;
			this.lblBatZielort.Location = new System.Drawing.Point(8, 55);
			this.lblBatZielort.Name = "lblBatZielort";
			this.lblBatZielort.Size = new System.Drawing.Size(36, 13);
			this.lblBatZielort.TabIndex = 5;
			this.lblBatZielort.Text = "Zielort";
			// 
			// lblBatKapazität
			// 
			this.lblBatKapazität.AutoSize = true;
			this.lblBatKapazität.Location = new System.Drawing.Point(8, 25);
			this.lblBatKapazität.Name = "lblBatKapazität";
			this.lblBatKapazität.Size = new System.Drawing.Size(73, 13);
			this.lblBatKapazität.TabIndex = 4;
			this.lblBatKapazität.Text = "Kapazität (Ah)";
			// 
			// tBoxKapazität
			// 
			this.tBoxKapazität.Location = new System.Drawing.Point(117, 22);
			this.tBoxKapazität.MaxLength = 3;
			this.tBoxKapazität.Name = "tBoxKapazität";
			this.tBoxKapazität.Size = new System.Drawing.Size(75, 20);
			this.tBoxKapazität.TabIndex = 1;
			this.tBoxKapazität.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tBoxKapazität.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBoxKapazität_KeyPress);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(5, 25);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(0, 13);
			this.label7.TabIndex = 3;
			// 
			// grpBoxShunt
			// 
			this.grpBoxShunt.Controls.Add(this.rBtnSYhunt60A);
			this.grpBoxShunt.Controls.Add(this.rBtnSYhunt150A);
			this.grpBoxShunt.Location = new System.Drawing.Point(12, 20);
			this.grpBoxShunt.Name = "grpBoxShunt";
			this.grpBoxShunt.Size = new System.Drawing.Size(268, 60);
			this.grpBoxShunt.TabIndex = 1;
			this.grpBoxShunt.TabStop = false;
			this.grpBoxShunt.Text = "Shunt";
			// 
			// rBtnSYhunt60A
			// 
			this.rBtnSYhunt60A.AutoSize = true;
			this.rBtnSYhunt60A.Checked = true;
			this.rBtnSYhunt60A.Location = new System.Drawing.Point(65, 26);
			this.rBtnSYhunt60A.Name = "rBtnSYhunt60A";
			this.rBtnSYhunt60A.Size = new System.Drawing.Size(44, 17);
			this.rBtnSYhunt60A.TabIndex = 1;
			this.rBtnSYhunt60A.TabStop = true;
			this.rBtnSYhunt60A.Text = "60A";
			this.rBtnSYhunt60A.UseVisualStyleBackColor = true;
			// 
			// rBtnSYhunt150A
			// 
			this.rBtnSYhunt150A.AutoSize = true;
			this.rBtnSYhunt150A.Location = new System.Drawing.Point(162, 26);
			this.rBtnSYhunt150A.Name = "rBtnSYhunt150A";
			this.rBtnSYhunt150A.Size = new System.Drawing.Size(50, 17);
			this.rBtnSYhunt150A.TabIndex = 2;
			this.rBtnSYhunt150A.Text = "150A";
			this.rBtnSYhunt150A.UseVisualStyleBackColor = true;
			// 
			// chkBoxFsSchleifenüberw
			// 
			this.chkBoxFsSchleifenüberw.AutoSize = true;
			this.chkBoxFsSchleifenüberw.Location = new System.Drawing.Point(42, 24);
			this.chkBoxFsSchleifenüberw.Name = "chkBoxFsSchleifenüberw";
			this.chkBoxFsSchleifenüberw.Size = new System.Drawing.Size(135, 17);
			this.chkBoxFsSchleifenüberw.TabIndex = 11;
			this.chkBoxFsSchleifenüberw.Text = "Schleifenüberwachung";
			this.chkBoxFsSchleifenüberw.UseVisualStyleBackColor = true;
			// 
			// chkBoxSsSchleifenüberw
			// 
			this.chkBoxSsSchleifenüberw.AutoSize = true;
			this.chkBoxSsSchleifenüberw.Location = new System.Drawing.Point(43, 24);
			this.chkBoxSsSchleifenüberw.Name = "chkBoxSsSchleifenüberw";
			this.chkBoxSsSchleifenüberw.Size = new System.Drawing.Size(135, 17);
			this.chkBoxSsSchleifenüberw.TabIndex = 12;
			this.chkBoxSsSchleifenüberw.Text = "Schleifenüberwachung";
			this.chkBoxSsSchleifenüberw.UseVisualStyleBackColor = true;
			// 
			// grpBoxFernschalter
			// 
			this.grpBoxFernschalter.Controls.Add(this.chkBoxFsSchleifenüberw);
			this.grpBoxFernschalter.Location = new System.Drawing.Point(24, 11);
			this.grpBoxFernschalter.Name = "grpBoxFernschalter";
			this.grpBoxFernschalter.Size = new System.Drawing.Size(210, 55);
			this.grpBoxFernschalter.TabIndex = 1;
			this.grpBoxFernschalter.TabStop = false;
			this.grpBoxFernschalter.Text = "Fernschalter";
			// 
			// grpBoxStromschleife
			// 
			this.grpBoxStromschleife.Controls.Add(this.chkBoxSsSchleifenüberw);
			this.grpBoxStromschleife.Location = new System.Drawing.Point(24, 73);
			this.grpBoxStromschleife.Name = "grpBoxStromschleife";
			this.grpBoxStromschleife.Size = new System.Drawing.Size(210, 55);
			this.grpBoxStromschleife.TabIndex = 2;
			this.grpBoxStromschleife.TabStop = false;
			this.grpBoxStromschleife.Text = "Stromschleife";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.grpBoxLüfter);
			this.panel2.Controls.Add(this.grpBoxFernschalter);
			this.panel2.Controls.Add(this.grpBoxStromschleife);
			this.panel2.Location = new System.Drawing.Point(605, 85);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(260, 200);
			this.panel2.TabIndex = 9;
			this.panel2.TabStop = true;
			// 
			// grpBoxLüfter
			// 
			this.grpBoxLüfter.Controls.Add(this.LblLüfterDauer);
			this.grpBoxLüfter.Controls.Add(this.lblLüfterStart);
			this.grpBoxLüfter.Controls.Add(this.UpDownLüfterDauer);
			this.grpBoxLüfter.Controls.Add(this.UpDownLüfterStart);
			this.grpBoxLüfter.Location = new System.Drawing.Point(25, 137);
			this.grpBoxLüfter.Name = "grpBoxLüfter";
			this.grpBoxLüfter.Size = new System.Drawing.Size(209, 55);
			this.grpBoxLüfter.TabIndex = 3;
			this.grpBoxLüfter.TabStop = false;
			this.grpBoxLüfter.Text = "Lüfter :  Start und Dauer (min pro std)";
			// 
			// LblLüfterDauer
			// 
			this.LblLüfterDauer.AutoSize = true;
			this.LblLüfterDauer.Location = new System.Drawing.Point(102, 26);
			this.LblLüfterDauer.Name = "LblLüfterDauer";
			this.LblLüfterDauer.Size = new System.Drawing.Size(39, 13);
			this.LblLüfterDauer.TabIndex = 16;
			this.LblLüfterDauer.Text = "Dauer:";
			// 
			// lblLüfterStart
			// 
			this.lblLüfterStart.AutoSize = true;
			this.lblLüfterStart.Location = new System.Drawing.Point(7, 26);
			this.lblLüfterStart.Name = "lblLüfterStart";
			this.lblLüfterStart.Size = new System.Drawing.Size(32, 13);
			this.lblLüfterStart.TabIndex = 15;
			this.lblLüfterStart.Text = "Start:";
			// 
			// UpDownLüfterDauer
			// 
			this.UpDownLüfterDauer.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownLüfterDauer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownLüfterDauer.Location = new System.Drawing.Point(148, 21);
			this.UpDownLüfterDauer.Maximum = new System.Decimal(new int[] {
            59,
            0,
            0,
            0});
			this.UpDownLüfterDauer.Name = "UpDownLüfterDauer";
			this.UpDownLüfterDauer.Size = new System.Drawing.Size(50, 23);
			this.UpDownLüfterDauer.TabIndex = 14;
			this.UpDownLüfterDauer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// UpDownLüfterStart
			// 
			this.UpDownLüfterStart.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownLüfterStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownLüfterStart.Location = new System.Drawing.Point(42, 21);
			this.UpDownLüfterStart.Maximum = new System.Decimal(new int[] {
            59,
            0,
            0,
            0});
			this.UpDownLüfterStart.Name = "UpDownLüfterStart";
			this.UpDownLüfterStart.Size = new System.Drawing.Size(50, 23);
			this.UpDownLüfterStart.TabIndex = 13;
			this.UpDownLüfterStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// panel4
			// 
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel4.Controls.Add(this.grpBoxShunt);
			this.panel4.Location = new System.Drawing.Point(305, 286);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(300, 112);
			this.panel4.TabIndex = 5;
			this.panel4.TabStop = true;
			// 
			// pnlIPAdresse
			// 
			this.pnlIPAdresse.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlIPAdresse.Controls.Add(this.panelTrennstrichIP);
			this.pnlIPAdresse.Controls.Add(this.lblGateway);
			this.pnlIPAdresse.Controls.Add(this.lblSubnetMaske);
			this.pnlIPAdresse.Controls.Add(this.label26);
			this.pnlIPAdresse.Controls.Add(this.cBoxHexdarstellung);
			this.pnlIPAdresse.Controls.Add(this.UpDownGatewayAdr_part4);
			this.pnlIPAdresse.Controls.Add(this.UpDownGatewayAdr_part3);
			this.pnlIPAdresse.Controls.Add(this.UpDownGatewayAdr_part2);
			this.pnlIPAdresse.Controls.Add(this.UpDownGatewayAdr_part1);
			this.pnlIPAdresse.Controls.Add(this.label23);
			this.pnlIPAdresse.Controls.Add(this.label24);
			this.pnlIPAdresse.Controls.Add(this.label25);
			this.pnlIPAdresse.Controls.Add(this.UpDownSubnetAdr_part4);
			this.pnlIPAdresse.Controls.Add(this.UpDownSubnetAdr_part3);
			this.pnlIPAdresse.Controls.Add(this.UpDownSubnetAdr_part2);
			this.pnlIPAdresse.Controls.Add(this.UpDownSubnetAdr_part1);
			this.pnlIPAdresse.Controls.Add(this.label20);
			this.pnlIPAdresse.Controls.Add(this.label21);
			this.pnlIPAdresse.Controls.Add(this.label22);
			this.pnlIPAdresse.Controls.Add(this.UpDownIPAdr_part4);
			this.pnlIPAdresse.Controls.Add(this.UpDownIPAdr_part3);
			this.pnlIPAdresse.Controls.Add(this.UpDownIPAdr_part2);
			this.pnlIPAdresse.Controls.Add(this.UpDownIPAdr_part1);
			this.pnlIPAdresse.Controls.Add(this.cBoxDHCP);
			this.pnlIPAdresse.Controls.Add(this.label15);
			this.pnlIPAdresse.Controls.Add(this.label19);
			this.pnlIPAdresse.Controls.Add(this.label17);
			this.pnlIPAdresse.Location = new System.Drawing.Point(5, 397);
			this.pnlIPAdresse.Name = "pnlIPAdresse";
			this.pnlIPAdresse.Size = new System.Drawing.Size(860, 80);
			this.pnlIPAdresse.TabIndex = 10;
			// 
			// panelTrennstrichIP
			// 
			this.panelTrennstrichIP.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.panelTrennstrichIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelTrennstrichIP.Location = new System.Drawing.Point(487, 5);
			this.panelTrennstrichIP.Name = "panelTrennstrichIP";
			this.panelTrennstrichIP.Size = new System.Drawing.Size(2, 67);
			this.panelTrennstrichIP.TabIndex = 30;
			// 
			// lblGateway
			// 
			this.lblGateway.AutoSize = true;
			this.lblGateway.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGateway.Location = new System.Drawing.Point(500, 44);
			this.lblGateway.Name = "lblGateway";
			this.lblGateway.Size = new System.Drawing.Size(60, 15);
			this.lblGateway.TabIndex = 29;
			this.lblGateway.Text = "Gateway :";
			// 
			// lblSubnetMaske
			// 
			this.lblSubnetMaske.AutoSize = true;
			this.lblSubnetMaske.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubnetMaske.Location = new System.Drawing.Point(500, 8);
			this.lblSubnetMaske.Name = "lblSubnetMaske";
			this.lblSubnetMaske.Size = new System.Drawing.Size(50, 30);
			this.lblSubnetMaske.TabIndex = 28;
			this.lblSubnetMaske.Text = "Subnet-\r\nMaske :";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(185, 24);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(28, 17);
			this.label26.TabIndex = 27;
			this.label26.Text = "IP :";
			// 
			// cBoxHexdarstellung
			// 
			this.cBoxHexdarstellung.AutoSize = true;
			this.cBoxHexdarstellung.Location = new System.Drawing.Point(10, 50);
			this.cBoxHexdarstellung.Name = "cBoxHexdarstellung";
			this.cBoxHexdarstellung.Size = new System.Drawing.Size(180, 17);
			this.cBoxHexdarstellung.TabIndex = 26;
			this.cBoxHexdarstellung.Text = "hexadezimale  Zahlendarstellung";
			this.cBoxHexdarstellung.UseVisualStyleBackColor = true;
			this.cBoxHexdarstellung.Visible = false;
			this.cBoxHexdarstellung.CheckedChanged += new System.EventHandler(this.cBoxHexdarstellung_CheckedChanged);
			// 
			// UpDownGatewayAdr_part4
			// 
			this.UpDownGatewayAdr_part4.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownGatewayAdr_part4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownGatewayAdr_part4.Location = new System.Drawing.Point(775, 41);
			this.UpDownGatewayAdr_part4.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownGatewayAdr_part4.Name = "UpDownGatewayAdr_part4";
			this.UpDownGatewayAdr_part4.Size = new System.Drawing.Size(50, 23);
			this.UpDownGatewayAdr_part4.TabIndex = 22;
			this.UpDownGatewayAdr_part4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownGatewayAdr_part4.Value = new System.Decimal(new int[] {
            100,
            0,
            0,
            0});
			// 
			// UpDownGatewayAdr_part3
			// 
			this.UpDownGatewayAdr_part3.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownGatewayAdr_part3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownGatewayAdr_part3.Location = new System.Drawing.Point(709, 41);
			this.UpDownGatewayAdr_part3.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownGatewayAdr_part3.Name = "UpDownGatewayAdr_part3";
			this.UpDownGatewayAdr_part3.Size = new System.Drawing.Size(50, 23);
			this.UpDownGatewayAdr_part3.TabIndex = 21;
			this.UpDownGatewayAdr_part3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownGatewayAdr_part3.Value = new System.Decimal(new int[] {
            100,
            0,
            0,
            0});
			// 
			// UpDownGatewayAdr_part2
			// 
			this.UpDownGatewayAdr_part2.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownGatewayAdr_part2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownGatewayAdr_part2.Location = new System.Drawing.Point(643, 41);
			this.UpDownGatewayAdr_part2.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownGatewayAdr_part2.Name = "UpDownGatewayAdr_part2";
			this.UpDownGatewayAdr_part2.Size = new System.Drawing.Size(50, 23);
			this.UpDownGatewayAdr_part2.TabIndex = 20;
			this.UpDownGatewayAdr_part2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownGatewayAdr_part2.Value = new System.Decimal(new int[] {
            100,
            0,
            0,
            0});
			// 
			// UpDownGatewayAdr_part1
			// 
			this.UpDownGatewayAdr_part1.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownGatewayAdr_part1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownGatewayAdr_part1.Location = new System.Drawing.Point(577, 41);
			this.UpDownGatewayAdr_part1.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownGatewayAdr_part1.Name = "UpDownGatewayAdr_part1";
			this.UpDownGatewayAdr_part1.Size = new System.Drawing.Size(50, 23);
			this.UpDownGatewayAdr_part1.TabIndex = 19;
			this.UpDownGatewayAdr_part1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownGatewayAdr_part1.Value = new System.Decimal(new int[] {
            192,
            0,
            0,
            0});
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label23.Location = new System.Drawing.Point(627, 41);
			this.label23.Margin = new System.Windows.Forms.Padding(0);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(16, 22);
			this.label23.TabIndex = 23;
			this.label23.Text = ".";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label24.Location = new System.Drawing.Point(759, 41);
			this.label24.Margin = new System.Windows.Forms.Padding(0);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(16, 22);
			this.label24.TabIndex = 25;
			this.label24.Text = ".";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new System.Drawing.Point(693, 41);
			this.label25.Margin = new System.Windows.Forms.Padding(0);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(16, 22);
			this.label25.TabIndex = 24;
			this.label25.Text = ".";
			// 
			// UpDownSubnetAdr_part4
			// 
			this.UpDownSubnetAdr_part4.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownSubnetAdr_part4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownSubnetAdr_part4.Location = new System.Drawing.Point(775, 10);
			this.UpDownSubnetAdr_part4.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownSubnetAdr_part4.Name = "UpDownSubnetAdr_part4";
			this.UpDownSubnetAdr_part4.Size = new System.Drawing.Size(50, 23);
			this.UpDownSubnetAdr_part4.TabIndex = 15;
			this.UpDownSubnetAdr_part4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// UpDownSubnetAdr_part3
			// 
			this.UpDownSubnetAdr_part3.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownSubnetAdr_part3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownSubnetAdr_part3.Location = new System.Drawing.Point(709, 10);
			this.UpDownSubnetAdr_part3.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownSubnetAdr_part3.Name = "UpDownSubnetAdr_part3";
			this.UpDownSubnetAdr_part3.Size = new System.Drawing.Size(50, 23);
			this.UpDownSubnetAdr_part3.TabIndex = 14;
			this.UpDownSubnetAdr_part3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownSubnetAdr_part3.Value = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			// 
			// UpDownSubnetAdr_part2
			// 
			this.UpDownSubnetAdr_part2.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownSubnetAdr_part2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownSubnetAdr_part2.Location = new System.Drawing.Point(643, 10);
			this.UpDownSubnetAdr_part2.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownSubnetAdr_part2.Name = "UpDownSubnetAdr_part2";
			this.UpDownSubnetAdr_part2.Size = new System.Drawing.Size(50, 23);
			this.UpDownSubnetAdr_part2.TabIndex = 13;
			this.UpDownSubnetAdr_part2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownSubnetAdr_part2.Value = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			// 
			// UpDownSubnetAdr_part1
			// 
			this.UpDownSubnetAdr_part1.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownSubnetAdr_part1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownSubnetAdr_part1.Location = new System.Drawing.Point(577, 10);
			this.UpDownSubnetAdr_part1.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownSubnetAdr_part1.Name = "UpDownSubnetAdr_part1";
			this.UpDownSubnetAdr_part1.Size = new System.Drawing.Size(50, 23);
			this.UpDownSubnetAdr_part1.TabIndex = 12;
			this.UpDownSubnetAdr_part1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownSubnetAdr_part1.Value = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(627, 10);
			this.label20.Margin = new System.Windows.Forms.Padding(0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(16, 22);
			this.label20.TabIndex = 16;
			this.label20.Text = ".";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(759, 10);
			this.label21.Margin = new System.Windows.Forms.Padding(0);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(16, 22);
			this.label21.TabIndex = 18;
			this.label21.Text = ".";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label22.Location = new System.Drawing.Point(693, 10);
			this.label22.Margin = new System.Windows.Forms.Padding(0);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(16, 22);
			this.label22.TabIndex = 17;
			this.label22.Text = ".";
			// 
			// UpDownIPAdr_part4
			// 
			this.UpDownIPAdr_part4.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownIPAdr_part4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownIPAdr_part4.Location = new System.Drawing.Point(415, 22);
			this.UpDownIPAdr_part4.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownIPAdr_part4.Name = "UpDownIPAdr_part4";
			this.UpDownIPAdr_part4.Size = new System.Drawing.Size(50, 23);
			this.UpDownIPAdr_part4.TabIndex = 4;
			this.UpDownIPAdr_part4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownIPAdr_part4.Value = new System.Decimal(new int[] {
            100,
            0,
            0,
            0});
			// 
			// UpDownIPAdr_part3
			// 
			this.UpDownIPAdr_part3.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownIPAdr_part3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownIPAdr_part3.Location = new System.Drawing.Point(349, 22);
			this.UpDownIPAdr_part3.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownIPAdr_part3.Name = "UpDownIPAdr_part3";
			this.UpDownIPAdr_part3.Size = new System.Drawing.Size(50, 23);
			this.UpDownIPAdr_part3.TabIndex = 3;
			this.UpDownIPAdr_part3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownIPAdr_part3.Value = new System.Decimal(new int[] {
            100,
            0,
            0,
            0});
			// 
			// UpDownIPAdr_part2
			// 
			this.UpDownIPAdr_part2.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownIPAdr_part2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownIPAdr_part2.Location = new System.Drawing.Point(283, 22);
			this.UpDownIPAdr_part2.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownIPAdr_part2.Name = "UpDownIPAdr_part2";
			this.UpDownIPAdr_part2.Size = new System.Drawing.Size(50, 23);
			this.UpDownIPAdr_part2.TabIndex = 2;
			this.UpDownIPAdr_part2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownIPAdr_part2.Value = new System.Decimal(new int[] {
            100,
            0,
            0,
            0});
			// 
			// UpDownIPAdr_part1
			// 
			this.UpDownIPAdr_part1.BackColor = System.Drawing.SystemColors.Window;
			this.UpDownIPAdr_part1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UpDownIPAdr_part1.Location = new System.Drawing.Point(217, 22);
			this.UpDownIPAdr_part1.Maximum = new System.Decimal(new int[] {
            255,
            0,
            0,
            0});
			this.UpDownIPAdr_part1.Name = "UpDownIPAdr_part1";
			this.UpDownIPAdr_part1.Size = new System.Drawing.Size(50, 23);
			this.UpDownIPAdr_part1.TabIndex = 1;
			this.UpDownIPAdr_part1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UpDownIPAdr_part1.Value = new System.Decimal(new int[] {
            192,
            0,
            0,
            0});
			// 
			// cBoxDHCP
			// 
			this.cBoxDHCP.AutoSize = true;
			this.cBoxDHCP.Location = new System.Drawing.Point(10, 18);
			this.cBoxDHCP.Name = "cBoxDHCP";
			this.cBoxDHCP.Size = new System.Drawing.Size(155, 30);
			this.cBoxDHCP.TabIndex = 0;
			this.cBoxDHCP.Text = "dynamische Zuweisung der\r\nIP-Adresse (DHCP)";
			this.cBoxDHCP.UseVisualStyleBackColor = true;
			this.cBoxDHCP.CheckedChanged += new System.EventHandler(this.cBoxDHCP_CheckedChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(267, 22);
			this.label15.Margin = new System.Windows.Forms.Padding(0);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(16, 22);
			this.label15.TabIndex = 5;
			this.label15.Text = ".";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new System.Drawing.Point(399, 22);
			this.label19.Margin = new System.Windows.Forms.Padding(0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(16, 22);
			this.label19.TabIndex = 11;
			this.label19.Text = ".";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label17.Location = new System.Drawing.Point(333, 22);
			this.label17.Margin = new System.Windows.Forms.Padding(0);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(16, 22);
			this.label17.TabIndex = 10;
			this.label17.Text = ".";
			// 
			// lblHtmlLink
			// 
			this.lblHtmlLink.AutoSize = true;
			this.lblHtmlLink.Location = new System.Drawing.Point(156, 17);
			this.lblHtmlLink.Name = "lblHtmlLink";
			this.lblHtmlLink.Size = new System.Drawing.Size(99, 13);
			this.lblHtmlLink.TabIndex = 13;
			this.lblHtmlLink.Text = "HTML-Link / URL :";
			// 
			// tBoxHtmlLink
			// 
			this.tBoxHtmlLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tBoxHtmlLink.ForeColor = System.Drawing.Color.Blue;
			this.tBoxHtmlLink.Location = new System.Drawing.Point(282, 13);
			this.tBoxHtmlLink.MaxLength = 60;
			this.tBoxHtmlLink.Name = "tBoxHtmlLink";
			this.tBoxHtmlLink.Size = new System.Drawing.Size(477, 21);
			this.tBoxHtmlLink.TabIndex = 12;
			// 
			// ppnlHtmlLink
			// 
			this.ppnlHtmlLink.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ppnlHtmlLink.Controls.Add(this.lblHtmlLink);
			this.ppnlHtmlLink.Controls.Add(this.tBoxHtmlLink);
			this.ppnlHtmlLink.Location = new System.Drawing.Point(5, 476);
			this.ppnlHtmlLink.Name = "ppnlHtmlLink";
			this.ppnlHtmlLink.Size = new System.Drawing.Size(860, 50);
			this.ppnlHtmlLink.TabIndex = 11;
			// 
			// WndGerätEinstellungCPS64
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(868, 529);
			this.Controls.Add(this.ppnlHtmlLink);
			this.Controls.Add(this.pnlIPAdresse);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.pnlZeiten);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.MaximizeBox = false;
			this.Name = "WndGerätEinstellungCPS64";
			this.ShowIcon = false;
			this.Text = "Anlagenparameter CPS 220 / 64";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndGerätEinstellung64_FormClosing);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownAnlagenNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownAdresse)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.pnlZeiten.ResumeLayout(false);
			this.pnlZeiten.PerformLayout();
			this.grpBoxBT.ResumeLayout(false);
			this.grpBoxBT.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownBTMonatAbstand)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownBTMonat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownBTtag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownBTmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownBTstd)).EndInit();
			this.grpBoxFT.ResumeLayout(false);
			this.grpBoxFT.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownFTtag)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownFTmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownFTstd)).EndInit();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownUmschaltzeit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownLadeteil)).EndInit();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownNachlNotlicht)).EndInit();
			this.panel8.ResumeLayout(false);
			this.panel8.PerformLayout();
			this.grpBoxBlockierung.ResumeLayout(false);
			this.grpBoxBlockierung.PerformLayout();
			this.grpBoxBatterie.ResumeLayout(false);
			this.grpBoxBatterie.PerformLayout();
			this.grpBoxShunt.ResumeLayout(false);
			this.grpBoxShunt.PerformLayout();
			this.grpBoxFernschalter.ResumeLayout(false);
			this.grpBoxFernschalter.PerformLayout();
			this.grpBoxStromschleife.ResumeLayout(false);
			this.grpBoxStromschleife.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.grpBoxLüfter.ResumeLayout(false);
			this.grpBoxLüfter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownLüfterDauer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownLüfterStart)).EndInit();
			this.panel4.ResumeLayout(false);
			this.pnlIPAdresse.ResumeLayout(false);
			this.pnlIPAdresse.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.UpDownGatewayAdr_part4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownGatewayAdr_part3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownGatewayAdr_part2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownGatewayAdr_part1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownSubnetAdr_part4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownSubnetAdr_part3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownSubnetAdr_part2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownSubnetAdr_part1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownIPAdr_part4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownIPAdr_part3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownIPAdr_part2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UpDownIPAdr_part1)).EndInit();
			this.ppnlHtmlLink.ResumeLayout(false);
			this.ppnlHtmlLink.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		
	}
}
