/*
 * Window that sizes the wiring of up to four circuits of a CLS system and estimates the total
 * load, power and battery runtime. Each per-circuit button asks GlobalVar.CLSLBerechnung for that
 * circuit's current in mA. It shows the value as amps, stores it in a GesamtStromSk field and
 * derives maximum cable lengths for three cross-sections. The sum button runs the per-circuit
 * handlers first and then adds the stored fields, so the totals reflect the circuits just
 * recomputed. GlobalVar.eAktuellerAnlagentyp is read in the constructor and on each calculation,
 * and switches between the four-circuit view and a reduced two-circuit CLS2Sk view. A close by the
 * user only hides the form, so its results stay available for later showing, printing and the
 * public getters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FileCreator.Sprache;


namespace FileCreator.CLS
{
	/// <summary>
	/// Description of WndLeuchtenberechnung.
	/// </summary>
	public class WndLeuchtenberechnung : System.Windows.Forms.Form
	{
		#region Global Variables

		/// <summary>
		/// Last computed current of circuit 1 in mA. Only CalculateLineCurrent(1) writes it; the
		/// cable-length calls and the sum button read it. It stays 0 until that circuit is
		/// calculated, and the three fields below do the same for circuits 2 to 4.
		/// </summary>
		private int GesamtStromSk1_Begrenzt = 0;
		private int GesamtStromSk2_Begrenzt = 0;
		private int GesamtStromSk3_Begrenzt = 0;
		private int GesamtStromSk4_Begrenzt = 0;

		private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblStromkreis1;
        private System.Windows.Forms.Label lblLeitungsquerschnitt_Sk1;
        private System.Windows.Forms.Label lblStrom_Sk1;
        private System.Windows.Forms.Panel panelSK1;
        private System.Windows.Forms.Button btnFragezeichenBetriebsdauer;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.GroupBox grpBoxAnlagentyp;
        private System.Windows.Forms.RadioButton radbtnCLSPower48Ah;
        private System.Windows.Forms.RadioButton radbtnCLSPower24Ah;
        private System.Windows.Forms.RadioButton radbtnCLS24Ah;
        private System.Windows.Forms.RadioButton radbtnCLS12Ah;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblGesamtLastStrom_S1bisS4;
        private System.Windows.Forms.Label lblStrom;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblLeistung;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lblGesamtLeistungS1bisS4;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.Label lblBetriebsdauer;
        private System.Windows.Forms.Label lblUngBetriebsdauer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblMax_Leitungslänge_Sk1;
        private System.Windows.Forms.Label lblLeitunslänge4k0_S1;
        private System.Windows.Forms.Label lblLeitunslänge2k5_S1;
        private System.Windows.Forms.Label lblLeitunslänge1k5_S1;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lblGesamtLastStrom_S1;
        private System.Windows.Forms.Button btnBerechnen_Strang1;
        private System.Windows.Forms.Panel panelSK2;
        private System.Windows.Forms.Button btnBerechnen_Strang2;
        private System.Windows.Forms.Label lblLeitunslänge4k0_S2;
        private System.Windows.Forms.Label lblLeitunslänge2k5_S2;
        private System.Windows.Forms.Label lblLeitunslänge1k5_S2;
        private System.Windows.Forms.Label lblMax_Leitungslänge_Sk2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblLeitungsquerschnitt_Sk2;
        private System.Windows.Forms.Label lblStromkreis2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblGesamtLastStrom_S2;
        private System.Windows.Forms.Label lblStrom_Sk2;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panelSK3;
        private System.Windows.Forms.Button btnBerechnen_Strang3;
        private System.Windows.Forms.Label lblLeitunslänge4k0_S3;
        private System.Windows.Forms.Label lblLeitunslänge2k5_S3;
        private System.Windows.Forms.Label lblLeitunslänge1k5_S3;
        private System.Windows.Forms.Label lblMax_Leitungslänge_Sk3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label lblLeitungsquerschnitt_Sk3;
        private System.Windows.Forms.Label lblStromkreis3;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblGesamtLastStrom_S3;
        private System.Windows.Forms.Label lblStrom_Sk3;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.Button btnBerechnen_AlleStränge;
        private System.Windows.Forms.Panel panelSK4;
        private System.Windows.Forms.Button btnBerechnen_Strang4;
        private System.Windows.Forms.Label lblLeitunslänge4k0_S4;
        private System.Windows.Forms.Label lblLeitunslänge2k5_S4;
        private System.Windows.Forms.Label lblLeitunslänge1k5_S4;
        private System.Windows.Forms.Label lblMax_Leitungslänge_Sk4;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label lblLeitungsquerschnitt_Sk4;
        private System.Windows.Forms.Label lblStromkreis4;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblGesamtLastStrom_S4;
        private System.Windows.Forms.Label lblStrom_Sk4;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblSpannungsabfall_Sk1;
        private System.Windows.Forms.Label lblSpannungsabfall_Sk2;
        private System.Windows.Forms.Label lblSpannungsabfall_Sk3;
        private System.Windows.Forms.Label lblSpannungsabfall_Sk4;
        /// <summary>
        /// The designer hides both current-limit group boxes, so their radio buttons keep the
        /// designer defaults (deaktiv checked) unless other code changes them. In this class only
        /// the system-level deaktiv choice is read, in GetStrBetriebsdauer.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBoxStrombegrenzung_Sk;
        private System.Windows.Forms.GroupBox grpBoxStrombegrenzung_Anlage;
        public System.Windows.Forms.RadioButton radbtnStromBegrenzungSk_deaktiv;
        public System.Windows.Forms.RadioButton radbtnStromBegrenzungSk_aktiv;
        public System.Windows.Forms.RadioButton radbtnStromBegrenzungAnlage_deaktiv;
        public System.Windows.Forms.RadioButton radbtnStromBegrenzungAnlage_aktiv;
		/// <summary>
		/// The designer also hides these correlation options and sets their defaults to normal and
		/// aktiv. Their Checked states are passed unchanged into BerechnungBetriebsdauer.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox7;
		public System.Windows.Forms.RadioButton radbtnKorrKoeff_stark;
		public System.Windows.Forms.RadioButton radbtnKorrKoeff_normal;
		private System.Windows.Forms.GroupBox groupBox6;
		public System.Windows.Forms.RadioButton radbtnKorrPraxis_deaktiv;
		public System.Windows.Forms.RadioButton radbtnKorrPraxis_aktiv;
		private System.Windows.Forms.Button btn_drucken;
		
		/// <summary>
		/// One tooltip is shared by all four circuit current labels and their surrounding panels.
		/// The constructor makes it an info balloon, and hoverTooltipEvent sets its text for each
		/// control.
		/// </summary>
		ToolTip myToolTip = new ToolTip();
		
		#endregion

        /// <summary>
        /// Designer container that Dispose releases when it is not null; InitializeComponent as
        /// shown never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
		#region Constructor

        /// <summary>
        /// Initializes and configures all necessary settings and forms elements
        /// </summary>
		public WndLeuchtenberechnung()
		{
            #region Beginn manuelle Konfiguration (nicht durch Designer generiert)

            //Die InitializeComponent()-Methode wird von der Designer-Anwendung benötigt.
            InitializeComponent();
            //--- Manuelle Anpassungen anhand des Anlagentyps ---//
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)       //<---CLS2 Sk Sonder-Ansicht
            {
                // In the CLS2Sk view, circuits 3 and 4 are hidden. The separator panel1 and the
                // bottom panel18 move up 180 pixels, the height of panelSK3, so they sit directly
                // under circuits 1 and 2, and the form shrinks by the same amount.
                panelSK3.Visible = false;
                panelSK4.Visible = false;
                this.panel1.Location = new System.Drawing.Point(panel1.Location.X, panel1.Location.Y - 180);
                this.panel18.Location = new System.Drawing.Point(panel18.Location.X, panel18.Location.Y - 180);
                this.Size = new System.Drawing.Size(this.Size.Width, this.Size.Height - 180);
                // The 12 Ah radio, which the designer checks, is relabelled as 7 Ah and the other
                // types are hidden, leaving it the only visible choice. GetStrBetriebsdauer
                // ignores the radios for CLS2Sk and uses 7 Ah directly.
                radbtnCLS12Ah.Text = "CLS 7 Ah";
                radbtnCLS24Ah.Visible = false;
                radbtnCLSPower24Ah.Visible = false;
                radbtnCLSPower48Ah.Visible = false;
            }
            // Tooltip appearance is set once here; its text is assigned later, on hover.
            myToolTip.ToolTipIcon = ToolTipIcon.Info;
            myToolTip.IsBalloon = true;
            // InitLanguage must run after InitializeComponent because it overwrites designer
            // texts, the window title included, with entries for the current language.
            InitLanguage();
			//--- Ende manuelle Anpassungen anhand des Anlagentyps ---//
			#endregion
		}
		
		/// <summary>
        /// Initializes all necessary language expressions for this form by accessing the corresponding language dictionaries
        /// </summary>
		private void InitLanguage()
		{
			// Every CTexte lookup is indexed by GlobalVar.Sprache, and the four circuits share the
			// same words, with only the number suffix differing. Running this again only replaces
			// texts; computed values and label colours stay as they are.
			this.Text = "CLS " + CTexte.WndCLS_Brechnung[GlobalVar.Sprache];
            lblStromkreis1.Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " 1:";
            lblStromkreis2.Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " 2:";
            lblStromkreis3.Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " 3:";
            lblStromkreis4.Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " 4:";
            lblLeitungsquerschnitt_Sk1.Text = CTexte.Dict_Leitungsquerschnitt[GlobalVar.Sprache];
            lblLeitungsquerschnitt_Sk2.Text = CTexte.Dict_Leitungsquerschnitt[GlobalVar.Sprache];
            lblLeitungsquerschnitt_Sk3.Text = CTexte.Dict_Leitungsquerschnitt[GlobalVar.Sprache];
            lblLeitungsquerschnitt_Sk4.Text = CTexte.Dict_Leitungsquerschnitt[GlobalVar.Sprache];
            lblMax_Leitungslänge_Sk1.Text = CTexte.Dict_Leitungslaenge[GlobalVar.Sprache];
            lblMax_Leitungslänge_Sk2.Text = CTexte.Dict_Leitungslaenge[GlobalVar.Sprache];
            lblMax_Leitungslänge_Sk3.Text = CTexte.Dict_Leitungslaenge[GlobalVar.Sprache];
            lblMax_Leitungslänge_Sk4.Text = CTexte.Dict_Leitungslaenge[GlobalVar.Sprache];
            lblSpannungsabfall_Sk1.Text = CTexte.Dict_Spannungsabfall[GlobalVar.Sprache];
            lblSpannungsabfall_Sk2.Text = CTexte.Dict_Spannungsabfall[GlobalVar.Sprache];
            lblSpannungsabfall_Sk3.Text = CTexte.Dict_Spannungsabfall[GlobalVar.Sprache];
            lblSpannungsabfall_Sk4.Text = CTexte.Dict_Spannungsabfall[GlobalVar.Sprache];
            lblStrom_Sk1.Text = CTexte.Dict_Strom[GlobalVar.Sprache];
            lblStrom_Sk2.Text = CTexte.Dict_Strom[GlobalVar.Sprache];
            lblStrom_Sk3.Text = CTexte.Dict_Strom[GlobalVar.Sprache];
            lblStrom_Sk4.Text = CTexte.Dict_Strom[GlobalVar.Sprache];
            btnBerechnen_Strang1.Text = CTexte.Dict_Berechnen[GlobalVar.Sprache];
            btnBerechnen_Strang2.Text = CTexte.Dict_Berechnen[GlobalVar.Sprache];
            btnBerechnen_Strang3.Text = CTexte.Dict_Berechnen[GlobalVar.Sprache];
            btnBerechnen_Strang4.Text = CTexte.Dict_Berechnen[GlobalVar.Sprache];
            lblStrom.Text = CTexte.Dict_Strom[GlobalVar.Sprache];
            lblLeistung.Text = CTexte.Dict_Leistung[GlobalVar.Sprache];
            btnBerechnen_AlleStränge.Text = CTexte.Dict_Berechnen[GlobalVar.Sprache];
            btn_drucken.Text = CTexte.Main_Form_Mn_Drucken[GlobalVar.Sprache];
            lblUngBetriebsdauer.Text = CTexte.Dict_Betriebsdauer[GlobalVar.Sprache];
            grpBoxAnlagentyp.Text = CTexte.Dict_Anlagentyp[GlobalVar.Sprache];
		}
		#endregion
		
		#region Methods

        /// <summary>
        /// Sets all language expressions for this module according to the current Language setting
        /// </summary>
		public void changeLanguage()
		{
			// Re-reads GlobalVar.Sprache through InitLanguage, so it takes effect on an open form
			// without touching any calculated result.
			InitLanguage();
		}

        /// <summary>
        /// In test:
        /// Calculates the line currents on all four lines and displays the result
        /// </summary>
		public void doCalculation()
		{
			// Takes the same path as a click on the sum button. The handler does not read sender
			// or the EventArgs, so passing null there has no effect.
			btnBerechnen_AlleStränge_Click(btnBerechnen_AlleStränge, null);
		}

        /// <summary>
        /// Gets the current measurement result of line 1
        /// </summary>
        /// <returns>the current measurement result of line 1</returns>
		public string getSK1Strom()
		{
			// Returns the label text, not a number. Before circuit 1 is calculated this is the
			// designer placeholder "- - -"; afterwards it is formatted amps such as "0,850". The
			// other three getters behave the same way for their circuits.
			return lblGesamtLastStrom_S1.Text;
		}

        /// <summary>
        /// Gets the current measurement result of line 2
        /// </summary>
        /// <returns>the current measurement result of line 2</returns>
		public string getSK2Strom()
		{
			return lblGesamtLastStrom_S2.Text;
		}

        /// <summary>
        /// Gets the current measurement result of line 3
        /// </summary>
        /// <returns>the current measurement result of line 3</returns>
		public string getSK3Strom()
		{
			return lblGesamtLastStrom_S3.Text;
        }
        
        /// <summary>
        /// Gets the current measurement result of line 4
        /// </summary>
        /// <returns>the current measurement result of line 4</returns>
        public string getSK4Strom()
		{
			return lblGesamtLastStrom_S4.Text;
		}
		#endregion
		
		#region Events
		
        /// <summary>
        /// Hides the form instead of closing it when the user closes it
        /// </summary>
		void WndLeuchtenberechnung_FormClosing(object sender, FormClosingEventArgs e)
		{
			 // Only a close started by the user is cancelled and turned into Hide, which keeps the
			 // instance and its results for reuse. Closes for any other reason go ahead normally.
			 if (e.CloseReason == CloseReason.UserClosing)
             {
                  e.Cancel = true;
                  this.Hide();
             }
		}
		
        /// <summary>
        /// Calculates the line current on line 1 and displays the result
        /// </summary>
		void btnBerechnen_Strang1_Click(object sender, EventArgs e)
		{
			// CalculateLineCurrent must run first, because it refreshes GesamtStromSk1_Begrenzt,
			// which the three length calls below read.
			CalculateLineCurrent(1);
			
			// Maximum cable length in whole metres for 1.5, 2.5 and 4 mm² at the circuit's
			// current. Each result gets an "m" suffix and fills the column under the matching
			// cross-section heading.
			int value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(1.5f,GesamtStromSk1_Begrenzt);
            lblLeitunslänge1k5_S1.Text = value.ToString() + "m";
            value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(2.5f, GesamtStromSk1_Begrenzt);
            lblLeitunslänge2k5_S1.Text = value.ToString() + "m";
            value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(4f, GesamtStromSk1_Begrenzt);
            lblLeitunslänge4k0_S1.Text = value.ToString() + "m";
		}

        /// <summary>
        /// Calculates the line current on line 2 and displays the result
        /// </summary>
		void btnBerechnen_Strang2_Click(object sender, EventArgs e)
		{
			// Same sequence as circuit 1, using GesamtStromSk2_Begrenzt and the circuit 2 labels.
			CalculateLineCurrent(2);
			
			int value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(1.5f,GesamtStromSk2_Begrenzt);
            lblLeitunslänge1k5_S2.Text = value.ToString() + "m";
            value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(2.5f, GesamtStromSk2_Begrenzt);
            lblLeitunslänge2k5_S2.Text = value.ToString() + "m";
            value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(4f, GesamtStromSk2_Begrenzt);
            lblLeitunslänge4k0_S2.Text = value.ToString() + "m";
		}

        /// <summary>
        /// Calculates the line current on line 3 and displays the result
        /// </summary>
		void btnBerechnen_Strang3_Click(object sender, EventArgs e)
		{
			// Same sequence as circuit 1, using GesamtStromSk3_Begrenzt and the circuit 3 labels.
			CalculateLineCurrent(3);
            
            int value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(1.5f,GesamtStromSk3_Begrenzt);
            lblLeitunslänge1k5_S3.Text = value.ToString() + "m";
            value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(2.5f, GesamtStromSk3_Begrenzt);
            lblLeitunslänge2k5_S3.Text = value.ToString() + "m";
            value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(4f, GesamtStromSk3_Begrenzt);
            lblLeitunslänge4k0_S3.Text = value.ToString() + "m";
		}

        /// <summary>
        /// Calculates the line current on line 4 and displays the result
        /// </summary>
		void btnBerechnen_Strang4_Click(object sender, EventArgs e)
		{
			// Same sequence as circuit 1, using GesamtStromSk4_Begrenzt and the circuit 4 labels.
			CalculateLineCurrent(4);
			
            int value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(1.5f,GesamtStromSk4_Begrenzt);
            lblLeitunslänge1k5_S4.Text = value.ToString() + "m";
            value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(2.5f, GesamtStromSk4_Begrenzt);
            lblLeitunslänge2k5_S4.Text = value.ToString() + "m";
            value = GlobalVar.CLSLBerechnung.BerechneMaxLeitungslänge4V(4f, GesamtStromSk4_Begrenzt);
            lblLeitunslänge4k0_S4.Text = value.ToString() + "m";
		}

        /// <summary>
        /// Calculates the line current in mA on the line with the given number and sets it to the corresponding variable
        /// 
        /// <param name="lineNr"> the number of the line to calculate [1-4]</param>
        /// </summary>
		private void CalculateLineCurrent(int lineNr)
		{
			// The label is green by default and turns red for any current above 3000 mA.
			// hoverTooltipEvent later reads this colour to choose its tooltip text.
			Color front = Color.Green;
			int current = GlobalVar.CLSLBerechnung.GesamtStromBerechnung(lineNr);
			
			if(current > 3000)
				front = Color.Red;
			
			// Converts mA to an amp string with a comma and three decimals by inserting text
			// instead of dividing. For example, 850 stays "850" after padding and becomes "0,850",
			// 45 pads to "045" and becomes "0,045", and 2345 becomes "2,345".
			string value = current.ToString();
            if (value.Length < 4) value = value.PadLeft(3, '0').Insert(0, "0,");
            else
                value = value.Insert(value.Length - 3, ",");
            
            // Only line numbers 1 to 4 update a label and a field. Any other number returns
            // without storing anything, although GesamtStromBerechnung has already been called
            // with it.
            switch(lineNr)
			{
				case 1:
					lblGesamtLastStrom_S1.Text = value;
					lblGesamtLastStrom_S1.ForeColor = front;
					GesamtStromSk1_Begrenzt = current;
					break;
				case 2:
					lblGesamtLastStrom_S2.Text = value;
					lblGesamtLastStrom_S2.ForeColor = front;
					GesamtStromSk2_Begrenzt = current;
					break;
				case 3:
					lblGesamtLastStrom_S3.Text = value;
					lblGesamtLastStrom_S3.ForeColor = front;
					GesamtStromSk3_Begrenzt = current;
					break;
				case 4:
					lblGesamtLastStrom_S4.Text = value;
					lblGesamtLastStrom_S4.ForeColor = front;
					GesamtStromSk4_Begrenzt = current;
					break;
				default:return;
			}
		}

        /// <summary>
        /// Calculates the time to discharge and returns either the result in string format or an error in the event that the battery power is not sufficient to power the CLS
        /// 
        /// <param name="LaststromInmA">the current drawn from the CLS in mA</param>
        /// 
        /// <returns>either a test to the end time or an error stating the battery was not sufficient, changed to the currently selected language</returns>
        /// </summary>
		private string GetStrBetriebsdauer(int LaststromInmA)
		{
            #region Kapazität
            // Capacity in Ah. CLS2Sk always uses 7; otherwise the checked type radio decides, and
            // 48 is the fallback when none of the first three is checked, which is the Power 48Ah
            // selection.
            int ah;

			if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)       //<---CLS2 Sk Sonder-Abfrage
            {
				ah = 7;
			}
            else
            {
				if (radbtnCLS12Ah.Checked) ah = 12;
				else if (radbtnCLS24Ah.Checked) ah = 24;
				else if (radbtnCLSPower24Ah.Checked) ah = 24;
				else ah = 48;
            }
            #endregion
            #region Strombegrenzung
            // Current limit in A: 2.7 for CLS2Sk, 6.6 for the two plain CLS types and 12 for the
            // two Power types.
            double strombegrenzung;

			if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)       //<---CLS2 Sk Sonder-Abfrage
            {
				strombegrenzung = 2.7;
			}
            else
            {
				if (radbtnCLS12Ah.Checked || radbtnCLS24Ah.Checked) strombegrenzung = 6.6;
				else strombegrenzung = 12;
            }

			// When the system-limit option is set to deaktiv, the limit becomes 100 for every
			// type. The designer checks deaktiv by default and hides its group box.
			if (radbtnStromBegrenzungAnlage_deaktiv.Checked) strombegrenzung = 100;
			#endregion
			#region Laststrom
			// Converts mA to A in floating point, so 2345 gives 2.345; dividing by 1000.0 rather
			// than 1000 keeps the decimals.
			double laststrom = LaststromInmA / 1000.0;
			#endregion
			// The runtime comes back as an int, and the formatting below treats it as minutes.
			int zeit = GlobalVar.CLSLBerechnung.BerechnungBetriebsdauer(ah, laststrom, strombegrenzung, radbtnKorrPraxis_aktiv.Checked, radbtnKorrKoeff_stark.Checked);

            // Three output ranges: below 10 shows "< 10" with the minutes word, 10 to 720 shows
            // the exact number (95 gives "95" plus the minutes word), and above 720, which is 12
            // hours, shows "> 12" with the hours word.
            if (zeit < 10) return "< 10 " + CTexte.AnlEinstel_Min[GlobalVar.Sprache];
            else if (zeit <= 720) return zeit.ToString() + " " + CTexte.AnlEinstel_Min[GlobalVar.Sprache];
            else return "> 12 " + CTexte.AnlEinstel_Std[GlobalVar.Sprache];
		}

        /// <summary>
        /// In dev:
        /// Calculates all line currents and displays the result
        /// </summary>
		void btnBerechnen_AlleStränge_Click(object sender, EventArgs e)
		{
			// The circuits are recomputed first so the stored fields are current. In CLS2Sk mode
			// only circuits 1 and 2 run, and the fields for 3 and 4 keep their last values, which
			// are 0 unless those circuits were calculated before.
			if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)       //<---CLS2 Sk Sonder-Abfrage
            {
				btnBerechnen_Strang1_Click(null, new EventArgs());
				btnBerechnen_Strang2_Click(null, new EventArgs());
			}
            else
            {
				btnBerechnen_Strang1_Click(null, new EventArgs());
				btnBerechnen_Strang2_Click(null, new EventArgs());
				btnBerechnen_Strang3_Click(null, new EventArgs());
				btnBerechnen_Strang4_Click(null, new EventArgs());
			}

            // Total in mA: the four stored circuit currents plus a fixed 20.
            int value = GesamtStromSk1_Begrenzt + GesamtStromSk2_Begrenzt + GesamtStromSk3_Begrenzt + GesamtStromSk4_Begrenzt + 20;
            int global;

			if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)       //<---CLS2 Sk Sonder-Abfrage
            {
				// Only the CLS2Sk view colours the total, red above 2700 mA and green otherwise;
				// for other types this method leaves the total label's colour unchanged.
				if (value > 2700) { lblGesamtLastStrom_S1bisS4.ForeColor = Color.Red; } else lblGesamtLastStrom_S1bisS4.ForeColor = Color.Green;
			}
            else
            {
				if (radbtnCLS12Ah.Checked || radbtnCLS24Ah.Checked)
				{
					if (radbtnStromBegrenzungAnlage_aktiv.Checked)
					{
						if (value > 6600) global = 6600;
						else global = value;
					}
                    else
                    {
						global = value;
					}
                }
                else
                {
					if (radbtnStromBegrenzungAnlage_aktiv.Checked)
					{
						if (value > 12000) global = 12000;
						else global = value;
					}
                    else
                    {
						global = value;
					}
				}
			}
			global = value;
			// Uses the same mA-to-amp formatting as CalculateLineCurrent, so 6620 becomes "6,620".
			string sValue = global.ToString();
            if (sValue.Length < 4) sValue = sValue.PadLeft(3, '0').Insert(0, "0,");
            else
                sValue = sValue.Insert(sValue.Length - 3, ",");

            lblGesamtLastStrom_S1bisS4.Text = sValue;
            // The runtime estimate takes the same mA total that is shown as the current.
            lblBetriebsdauer.Text = GetStrBetriebsdauer(global);

            // Power is mA times 24, which gives mW. It is formatted like the current, and then the
            // last two characters are cut off, leaving one truncated decimal: 6620 mA gives
            // 158880, then "158,880", then "158,8" W. Values under 1000 keep three decimals, as in
            // "0,480".
            int leistung = global * 24;
            string sLeistung = leistung.ToString();
            if (sLeistung.Length < 4) sLeistung = sLeistung.PadLeft(3, '0').Insert(0, "0,");

            else
            {
                sLeistung = sLeistung.Insert(sLeistung.Length-3, ",");
                sLeistung = sLeistung.Remove(sLeistung.Length-2);
            }


            lblGesamtLeistungS1bisS4.Text = sLeistung;
        }
		
        /// <summary>
        /// Displays a quick note on how the calculations of operation time should be treated
        /// </summary>
		void btnFragezeichenBetriebsdauer_Click(object sender, EventArgs e)
		{
            // The note is fixed German text, not taken from CTexte. It covers the estimate's
            // assumptions and the current limits per system type and per circuit; the designer
            // hides the button that shows it.
            MessageBox.Show("Es handelt sich um einen Richtwert mit folgenden Eigenschaften:" +
                Environment.NewLine +
                Environment.NewLine + "- Vernachlässigung der Batteriealterung und Kapazitätsverluste und -toleranzen" +
                Environment.NewLine + "- Rundung des Laststroms der Steuerelektronik" +
                Environment.NewLine +
                Environment.NewLine +
                "Begrenzung auf die maximal mögliche DL-Stromstärke; CLS: 6,6A , Power-CLS: 12A" +
                Environment.NewLine +
                "Begrenzung auf den maximalen Lastrom pro Stromkreis: 3A","Hinweis");
		}

        /// <summary>
        /// Starts the printing procedure of the CLS user manual
        /// </summary>
        /// <see cref="WndDruckVorschau">Printing procedure of the CLS user manual</see>
		void btn_drucken_Click(object sender, EventArgs e)
		{
			// If the runtime label still holds its designer placeholder "- - -", no sum
			// calculation has run yet. It is run first so the form has values before the print
			// preview opens.
			if (lblBetriebsdauer.Text == "- - -") btnBerechnen_AlleStränge_Click(this, null);

            // Each click creates a new preview window for the current system type. It is shown
            // modelessly, so more than one can be open at a time.
            WndDruckVorschau wnd = new WndDruckVorschau(GlobalVar.eAktuellerAnlagentyp, true);
            #region CLS1/2 Schematischer Strang
                 wnd.DrawSchematic(false, null);
            #endregion

            wnd.Show();
		}

        /// <summary>
        /// Displays a tooltip for the mouseover event of calculation results relevant to the load current
        /// </summary>
		private void hoverTooltipEvent(object sender, EventArgs e)
		{
		    // Each current label and the panel around it map to the same circuit, and the label's
		    // ForeColor set by CalculateLineCurrent picks the warning or the all-clear text.
		    // Before any calculation the colour is neither red nor green, so no tooltip text is
		    // set.
		    if( sender == lblGesamtLastStrom_S1)
		    {
			    if (lblGesamtLastStrom_S1.ForeColor == Color.Red) myToolTip.SetToolTip(lblGesamtLastStrom_S1,"Achtung Stromaufnahme des Stromkreises zu hoch!");
                else if (lblGesamtLastStrom_S1.ForeColor == Color.Green) myToolTip.SetToolTip(lblGesamtLastStrom_S1, "Alles Bestens!");
            }

			if( sender == panel25)
			{
			    if (lblGesamtLastStrom_S1.ForeColor == Color.Red) myToolTip.SetToolTip(panel25,"Achtung Stromaufnahme des Stromkreises zu hoch!");
                else if (lblGesamtLastStrom_S1.ForeColor == Color.Green) myToolTip.SetToolTip(panel25, "Alles Bestens!");
            }
        
			if( sender == lblGesamtLastStrom_S2)
			{
			    if (lblGesamtLastStrom_S2.ForeColor == Color.Red) myToolTip.SetToolTip(lblGesamtLastStrom_S2,"Achtung Stromaufnahme des Stromkreises zu hoch!");
                else if (lblGesamtLastStrom_S2.ForeColor == Color.Green) myToolTip.SetToolTip(lblGesamtLastStrom_S2, "Alles Bestens!");
            }
			
			if( sender == panel8)
			{
			    if (lblGesamtLastStrom_S2.ForeColor == Color.Red) myToolTip.SetToolTip(panel8,"Achtung Stromaufnahme des Stromkreises zu hoch!");
                else if (lblGesamtLastStrom_S2.ForeColor == Color.Green) myToolTip.SetToolTip(panel8, "Alles Bestens!");
            }
			
			if( sender == lblGesamtLastStrom_S3)
			{
			    if (lblGesamtLastStrom_S3.ForeColor == Color.Red) myToolTip.SetToolTip(lblGesamtLastStrom_S3,"Achtung Stromaufnahme des Stromkreises zu hoch!");
                else if (lblGesamtLastStrom_S3.ForeColor == Color.Green) myToolTip.SetToolTip(lblGesamtLastStrom_S3, "Alles Bestens!");
            }
        
			if( sender == panel13)
			{
			    if (lblGesamtLastStrom_S3.ForeColor == Color.Red) myToolTip.SetToolTip(panel13,"Achtung Stromaufnahme des Stromkreises zu hoch!");
                else if (lblGesamtLastStrom_S3.ForeColor == Color.Green) myToolTip.SetToolTip(panel13, "Alles Bestens!");
            }
			
			if( sender == lblGesamtLastStrom_S4)
			{
			    if (lblGesamtLastStrom_S4.ForeColor == Color.Red) myToolTip.SetToolTip(lblGesamtLastStrom_S4,"Achtung Stromaufnahme des Stromkreises zu hoch!");
                else if (lblGesamtLastStrom_S4.ForeColor == Color.Green) myToolTip.SetToolTip(lblGesamtLastStrom_S4, "Alles Bestens!");
            }
			
			if( sender == panel17)
			{
			    if (lblGesamtLastStrom_S4.ForeColor == Color.Red) myToolTip.SetToolTip(panel17,"Achtung Stromaufnahme des Stromkreises zu hoch!");
                else if (lblGesamtLastStrom_S4.ForeColor == Color.Green) myToolTip.SetToolTip(panel17, "Alles Bestens!");
            }

            // With ShowAlways set, the tooltip appears even when the form is not active;
            // leaveTooltipEvent turns this off again.
            myToolTip.ShowAlways = true;
		}

        /// <summary>
        /// Undisplays the tooltip
        /// </summary>
        private void leaveTooltipEvent(object sender, EventArgs e)
		{
			// Clears ShowAlways when the mouse leaves any of the hooked labels or panels; the
			// tooltip text already assigned to each control is kept.
			myToolTip.ShowAlways = false;
		}
		#endregion

        /// <summary>
        /// Clean up all resources that are in use.
        /// </summary>
        /// <param name="disposing">set to true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true and it exists; the base Form
            // then releases its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Designer generierter Code
        /// <summary>
		/// This method is requires for supporting the Designer and should not be changed using the Code editor
		/// </summary>
		void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblStromkreis1 = new System.Windows.Forms.Label();
            this.lblLeitungsquerschnitt_Sk1 = new System.Windows.Forms.Label();
            this.lblStrom_Sk1 = new System.Windows.Forms.Label();
            this.panelSK1 = new System.Windows.Forms.Panel();
            this.lblSpannungsabfall_Sk1 = new System.Windows.Forms.Label();
            this.btnBerechnen_Strang1 = new System.Windows.Forms.Button();
            this.lblLeitunslänge4k0_S1 = new System.Windows.Forms.Label();
            this.lblLeitunslänge2k5_S1 = new System.Windows.Forms.Label();
            this.lblLeitunslänge1k5_S1 = new System.Windows.Forms.Label();
            this.lblMax_Leitungslänge_Sk1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.lblGesamtLastStrom_S1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.btnFragezeichenBetriebsdauer = new System.Windows.Forms.Button();
            this.panel18 = new System.Windows.Forms.Panel();
            this.btn_drucken = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radbtnKorrKoeff_stark = new System.Windows.Forms.RadioButton();
            this.radbtnKorrKoeff_normal = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radbtnKorrPraxis_deaktiv = new System.Windows.Forms.RadioButton();
            this.radbtnKorrPraxis_aktiv = new System.Windows.Forms.RadioButton();
            this.grpBoxStrombegrenzung_Sk = new System.Windows.Forms.GroupBox();
            this.radbtnStromBegrenzungSk_deaktiv = new System.Windows.Forms.RadioButton();
            this.radbtnStromBegrenzungSk_aktiv = new System.Windows.Forms.RadioButton();
            this.grpBoxStrombegrenzung_Anlage = new System.Windows.Forms.GroupBox();
            this.radbtnStromBegrenzungAnlage_deaktiv = new System.Windows.Forms.RadioButton();
            this.radbtnStromBegrenzungAnlage_aktiv = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblLeistung = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.lblGesamtLeistungS1bisS4 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.lblGesamtLastStrom_S1bisS4 = new System.Windows.Forms.Label();
            this.lblStrom = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.lblBetriebsdauer = new System.Windows.Forms.Label();
            this.lblUngBetriebsdauer = new System.Windows.Forms.Label();
            this.btnBerechnen_AlleStränge = new System.Windows.Forms.Button();
            this.grpBoxAnlagentyp = new System.Windows.Forms.GroupBox();
            this.radbtnCLSPower48Ah = new System.Windows.Forms.RadioButton();
            this.radbtnCLSPower24Ah = new System.Windows.Forms.RadioButton();
            this.radbtnCLS24Ah = new System.Windows.Forms.RadioButton();
            this.radbtnCLS12Ah = new System.Windows.Forms.RadioButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.button30 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.button29 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.panelSK2 = new System.Windows.Forms.Panel();
            this.lblSpannungsabfall_Sk2 = new System.Windows.Forms.Label();
            this.btnBerechnen_Strang2 = new System.Windows.Forms.Button();
            this.lblLeitunslänge4k0_S2 = new System.Windows.Forms.Label();
            this.lblLeitunslänge2k5_S2 = new System.Windows.Forms.Label();
            this.lblLeitunslänge1k5_S2 = new System.Windows.Forms.Label();
            this.lblMax_Leitungslänge_Sk2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblLeitungsquerschnitt_Sk2 = new System.Windows.Forms.Label();
            this.lblStromkreis2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.lblGesamtLastStrom_S2 = new System.Windows.Forms.Label();
            this.lblStrom_Sk2 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panelSK3 = new System.Windows.Forms.Panel();
            this.lblSpannungsabfall_Sk3 = new System.Windows.Forms.Label();
            this.btnBerechnen_Strang3 = new System.Windows.Forms.Button();
            this.lblLeitunslänge4k0_S3 = new System.Windows.Forms.Label();
            this.lblLeitunslänge2k5_S3 = new System.Windows.Forms.Label();
            this.lblLeitunslänge1k5_S3 = new System.Windows.Forms.Label();
            this.lblMax_Leitungslänge_Sk3 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.lblLeitungsquerschnitt_Sk3 = new System.Windows.Forms.Label();
            this.lblStromkreis3 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.lblGesamtLastStrom_S3 = new System.Windows.Forms.Label();
            this.lblStrom_Sk3 = new System.Windows.Forms.Label();
            this.panel28 = new System.Windows.Forms.Panel();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panelSK4 = new System.Windows.Forms.Panel();
            this.lblSpannungsabfall_Sk4 = new System.Windows.Forms.Label();
            this.btnBerechnen_Strang4 = new System.Windows.Forms.Button();
            this.lblLeitunslänge4k0_S4 = new System.Windows.Forms.Label();
            this.lblLeitunslänge2k5_S4 = new System.Windows.Forms.Label();
            this.lblLeitunslänge1k5_S4 = new System.Windows.Forms.Label();
            this.lblMax_Leitungslänge_Sk4 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lblLeitungsquerschnitt_Sk4 = new System.Windows.Forms.Label();
            this.lblStromkreis4 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.lblGesamtLastStrom_S4 = new System.Windows.Forms.Label();
            this.lblStrom_Sk4 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panelSK1.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel18.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.grpBoxStrombegrenzung_Sk.SuspendLayout();
            this.grpBoxStrombegrenzung_Anlage.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel21.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel23.SuspendLayout();
            this.grpBoxAnlagentyp.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panelSK2.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panelSK3.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panelSK4.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel30.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(4, 367);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(690, 4);
            this.panel1.TabIndex = 0;
            // 
            // lblStromkreis1
            // 
            this.lblStromkreis1.AutoSize = true;
            this.lblStromkreis1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStromkreis1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStromkreis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStromkreis1.ForeColor = System.Drawing.Color.Black;
            this.lblStromkreis1.Location = new System.Drawing.Point(12, 10);
            this.lblStromkreis1.Name = "lblStromkreis1";
            this.lblStromkreis1.Size = new System.Drawing.Size(94, 17);
            this.lblStromkreis1.TabIndex = 10;
            this.lblStromkreis1.Text = "Stromkreis 1:";
            // 
            // lblLeitungsquerschnitt_Sk1
            // 
            this.lblLeitungsquerschnitt_Sk1.AutoSize = true;
            this.lblLeitungsquerschnitt_Sk1.Location = new System.Drawing.Point(170, 7);
            this.lblLeitungsquerschnitt_Sk1.Name = "lblLeitungsquerschnitt_Sk1";
            this.lblLeitungsquerschnitt_Sk1.Size = new System.Drawing.Size(99, 13);
            this.lblLeitungsquerschnitt_Sk1.TabIndex = 11;
            this.lblLeitungsquerschnitt_Sk1.Text = "Leitungsquerschnitt";
            // 
            // lblStrom_Sk1
            // 
            this.lblStrom_Sk1.AutoSize = true;
            this.lblStrom_Sk1.Location = new System.Drawing.Point(4, 7);
            this.lblStrom_Sk1.Name = "lblStrom_Sk1";
            this.lblStrom_Sk1.Size = new System.Drawing.Size(37, 13);
            this.lblStrom_Sk1.TabIndex = 16;
            this.lblStrom_Sk1.Text = "Strom:";
            // 
            // panelSK1
            // 
            this.panelSK1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSK1.Controls.Add(this.lblSpannungsabfall_Sk1);
            this.panelSK1.Controls.Add(this.btnBerechnen_Strang1);
            this.panelSK1.Controls.Add(this.lblLeitunslänge4k0_S1);
            this.panelSK1.Controls.Add(this.lblLeitunslänge2k5_S1);
            this.panelSK1.Controls.Add(this.lblLeitunslänge1k5_S1);
            this.panelSK1.Controls.Add(this.lblMax_Leitungslänge_Sk1);
            this.panelSK1.Controls.Add(this.label3);
            this.panelSK1.Controls.Add(this.label2);
            this.panelSK1.Controls.Add(this.label1);
            this.panelSK1.Controls.Add(this.panel5);
            this.panelSK1.Controls.Add(this.lblLeitungsquerschnitt_Sk1);
            this.panelSK1.Controls.Add(this.lblStromkreis1);
            this.panelSK1.Controls.Add(this.panel4);
            this.panelSK1.Controls.Add(this.panel25);
            this.panelSK1.Controls.Add(this.panel6);
            this.panelSK1.Location = new System.Drawing.Point(4, 3);
            this.panelSK1.Name = "panelSK1";
            this.panelSK1.Size = new System.Drawing.Size(345, 180);
            this.panelSK1.TabIndex = 19;
            // 
            // lblSpannungsabfall_Sk1
            // 
            this.lblSpannungsabfall_Sk1.AutoSize = true;
            this.lblSpannungsabfall_Sk1.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpannungsabfall_Sk1.Location = new System.Drawing.Point(5, 95);
            this.lblSpannungsabfall_Sk1.Name = "lblSpannungsabfall_Sk1";
            this.lblSpannungsabfall_Sk1.Size = new System.Drawing.Size(121, 13);
            this.lblSpannungsabfall_Sk1.TabIndex = 32;
            this.lblSpannungsabfall_Sk1.Text = "Spannungsabfall < 3.5V";
            // 
            // btnBerechnen_Strang1
            // 
            this.btnBerechnen_Strang1.Location = new System.Drawing.Point(210, 135);
            this.btnBerechnen_Strang1.Name = "btnBerechnen_Strang1";
            this.btnBerechnen_Strang1.Size = new System.Drawing.Size(80, 25);
            this.btnBerechnen_Strang1.TabIndex = 29;
            this.btnBerechnen_Strang1.Text = "Berechnen";
            this.btnBerechnen_Strang1.UseVisualStyleBackColor = true;
            this.btnBerechnen_Strang1.Click += new System.EventHandler(this.btnBerechnen_Strang1_Click);
            // 
            // lblLeitunslänge4k0_S1
            // 
            this.lblLeitunslänge4k0_S1.AutoSize = true;
            this.lblLeitunslänge4k0_S1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge4k0_S1.Location = new System.Drawing.Point(268, 73);
            this.lblLeitunslänge4k0_S1.Name = "lblLeitunslänge4k0_S1";
            this.lblLeitunslänge4k0_S1.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge4k0_S1.TabIndex = 28;
            this.lblLeitunslänge4k0_S1.Text = "- - - -";
            // 
            // lblLeitunslänge2k5_S1
            // 
            this.lblLeitunslänge2k5_S1.AutoSize = true;
            this.lblLeitunslänge2k5_S1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge2k5_S1.Location = new System.Drawing.Point(196, 73);
            this.lblLeitunslänge2k5_S1.Name = "lblLeitunslänge2k5_S1";
            this.lblLeitunslänge2k5_S1.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge2k5_S1.TabIndex = 27;
            this.lblLeitunslänge2k5_S1.Text = "- - - -";
            // 
            // lblLeitunslänge1k5_S1
            // 
            this.lblLeitunslänge1k5_S1.AutoSize = true;
            this.lblLeitunslänge1k5_S1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge1k5_S1.Location = new System.Drawing.Point(122, 73);
            this.lblLeitunslänge1k5_S1.Name = "lblLeitunslänge1k5_S1";
            this.lblLeitunslänge1k5_S1.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge1k5_S1.TabIndex = 26;
            this.lblLeitunslänge1k5_S1.Text = "- - - -";
            // 
            // lblMax_Leitungslänge_Sk1
            // 
            this.lblMax_Leitungslänge_Sk1.AutoSize = true;
            this.lblMax_Leitungslänge_Sk1.Location = new System.Drawing.Point(15, 64);
            this.lblMax_Leitungslänge_Sk1.Name = "lblMax_Leitungslänge_Sk1";
            this.lblMax_Leitungslänge_Sk1.Size = new System.Drawing.Size(73, 26);
            this.lblMax_Leitungslänge_Sk1.TabIndex = 23;
            this.lblMax_Leitungslänge_Sk1.Text = "Maximale\r\nLeitungslänge";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(272, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "4mm²";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(197, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "2,5mm²";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(122, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "1,5mm²";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Location = new System.Drawing.Point(110, 57);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(218, 4);
            this.panel5.TabIndex = 18;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Location = new System.Drawing.Point(180, 32);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(4, 75);
            this.panel4.TabIndex = 17;
            // 
            // panel25
            // 
            this.panel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel25.Controls.Add(this.label54);
            this.panel25.Controls.Add(this.lblGesamtLastStrom_S1);
            this.panel25.Controls.Add(this.lblStrom_Sk1);
            this.panel25.Location = new System.Drawing.Point(6, 124);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(146, 45);
            this.panel25.TabIndex = 25;
            this.panel25.MouseHover += new System.EventHandler(this.hoverTooltipEvent);
            this.panel25.MouseLeave += new System.EventHandler(this.leaveTooltipEvent);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(109, 16);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(14, 15);
            this.label54.TabIndex = 18;
            this.label54.Text = "A";
            // 
            // lblGesamtLastStrom_S1
            // 
            this.lblGesamtLastStrom_S1.AutoSize = true;
            this.lblGesamtLastStrom_S1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGesamtLastStrom_S1.Location = new System.Drawing.Point(63, 15);
            this.lblGesamtLastStrom_S1.Name = "lblGesamtLastStrom_S1";
            this.lblGesamtLastStrom_S1.Size = new System.Drawing.Size(36, 17);
            this.lblGesamtLastStrom_S1.TabIndex = 17;
            this.lblGesamtLastStrom_S1.Text = "- - -";
            this.lblGesamtLastStrom_S1.MouseHover += new System.EventHandler(this.hoverTooltipEvent);
            this.lblGesamtLastStrom_S1.MouseLeave += new System.EventHandler(this.leaveTooltipEvent);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.panel24);
            this.panel6.Location = new System.Drawing.Point(254, 32);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(4, 75);
            this.panel6.TabIndex = 19;
            // 
            // panel24
            // 
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel24.Location = new System.Drawing.Point(67, -2);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(4, 143);
            this.panel24.TabIndex = 18;
            // 
            // btnFragezeichenBetriebsdauer
            // 
            this.btnFragezeichenBetriebsdauer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFragezeichenBetriebsdauer.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnFragezeichenBetriebsdauer.Location = new System.Drawing.Point(248, 32);
            this.btnFragezeichenBetriebsdauer.Name = "btnFragezeichenBetriebsdauer";
            this.btnFragezeichenBetriebsdauer.Size = new System.Drawing.Size(20, 20);
            this.btnFragezeichenBetriebsdauer.TabIndex = 20;
            this.btnFragezeichenBetriebsdauer.Text = "?";
            this.btnFragezeichenBetriebsdauer.UseVisualStyleBackColor = true;
            this.btnFragezeichenBetriebsdauer.Visible = false;
            this.btnFragezeichenBetriebsdauer.Click += new System.EventHandler(this.btnFragezeichenBetriebsdauer_Click);
            // 
            // panel18
            // 
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel18.Controls.Add(this.btn_drucken);
            this.panel18.Controls.Add(this.groupBox7);
            this.panel18.Controls.Add(this.groupBox6);
            this.panel18.Controls.Add(this.grpBoxStrombegrenzung_Sk);
            this.panel18.Controls.Add(this.grpBoxStrombegrenzung_Anlage);
            this.panel18.Controls.Add(this.groupBox3);
            this.panel18.Controls.Add(this.groupBox2);
            this.panel18.Controls.Add(this.btnBerechnen_AlleStränge);
            this.panel18.Controls.Add(this.grpBoxAnlagentyp);
            this.panel18.Controls.Add(this.panel20);
            this.panel18.Controls.Add(this.panel19);
            this.panel18.Location = new System.Drawing.Point(4, 374);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(690, 192);
            this.panel18.TabIndex = 23;
            // 
            // btn_drucken
            // 
            this.btn_drucken.Location = new System.Drawing.Point(368, 147);
            this.btn_drucken.Name = "btn_drucken";
            this.btn_drucken.Size = new System.Drawing.Size(151, 37);
            this.btn_drucken.TabIndex = 44;
            this.btn_drucken.Text = "Drucken";
            this.btn_drucken.UseVisualStyleBackColor = true;
            this.btn_drucken.Click += new System.EventHandler(this.btn_drucken_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radbtnKorrKoeff_stark);
            this.groupBox7.Controls.Add(this.radbtnKorrKoeff_normal);
            this.groupBox7.Location = new System.Drawing.Point(525, 148);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(145, 42);
            this.groupBox7.TabIndex = 43;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Korrelationskoeffizient";
            this.groupBox7.Visible = false;
            // 
            // radbtnKorrKoeff_stark
            // 
            this.radbtnKorrKoeff_stark.AutoSize = true;
            this.radbtnKorrKoeff_stark.Location = new System.Drawing.Point(89, 17);
            this.radbtnKorrKoeff_stark.Name = "radbtnKorrKoeff_stark";
            this.radbtnKorrKoeff_stark.Size = new System.Drawing.Size(48, 17);
            this.radbtnKorrKoeff_stark.TabIndex = 1;
            this.radbtnKorrKoeff_stark.Text = "stark";
            this.radbtnKorrKoeff_stark.UseVisualStyleBackColor = true;
            // 
            // radbtnKorrKoeff_normal
            // 
            this.radbtnKorrKoeff_normal.AutoSize = true;
            this.radbtnKorrKoeff_normal.Checked = true;
            this.radbtnKorrKoeff_normal.Location = new System.Drawing.Point(21, 17);
            this.radbtnKorrKoeff_normal.Name = "radbtnKorrKoeff_normal";
            this.radbtnKorrKoeff_normal.Size = new System.Drawing.Size(56, 17);
            this.radbtnKorrKoeff_normal.TabIndex = 0;
            this.radbtnKorrKoeff_normal.TabStop = true;
            this.radbtnKorrKoeff_normal.Text = "normal";
            this.radbtnKorrKoeff_normal.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radbtnKorrPraxis_deaktiv);
            this.groupBox6.Controls.Add(this.radbtnKorrPraxis_aktiv);
            this.groupBox6.Location = new System.Drawing.Point(21, 147);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(180, 42);
            this.groupBox6.TabIndex = 42;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Korrelation mit Praxisannäherung";
            this.groupBox6.Visible = false;
            // 
            // radbtnKorrPraxis_deaktiv
            // 
            this.radbtnKorrPraxis_deaktiv.AutoSize = true;
            this.radbtnKorrPraxis_deaktiv.Location = new System.Drawing.Point(100, 17);
            this.radbtnKorrPraxis_deaktiv.Name = "radbtnKorrPraxis_deaktiv";
            this.radbtnKorrPraxis_deaktiv.Size = new System.Drawing.Size(60, 17);
            this.radbtnKorrPraxis_deaktiv.TabIndex = 1;
            this.radbtnKorrPraxis_deaktiv.Text = "deaktiv";
            this.radbtnKorrPraxis_deaktiv.UseVisualStyleBackColor = true;
            // 
            // radbtnKorrPraxis_aktiv
            // 
            this.radbtnKorrPraxis_aktiv.AutoSize = true;
            this.radbtnKorrPraxis_aktiv.Checked = true;
            this.radbtnKorrPraxis_aktiv.Location = new System.Drawing.Point(26, 17);
            this.radbtnKorrPraxis_aktiv.Name = "radbtnKorrPraxis_aktiv";
            this.radbtnKorrPraxis_aktiv.Size = new System.Drawing.Size(48, 17);
            this.radbtnKorrPraxis_aktiv.TabIndex = 0;
            this.radbtnKorrPraxis_aktiv.TabStop = true;
            this.radbtnKorrPraxis_aktiv.Text = "aktiv";
            this.radbtnKorrPraxis_aktiv.UseVisualStyleBackColor = true;
            // 
            // grpBoxStrombegrenzung_Sk
            // 
            this.grpBoxStrombegrenzung_Sk.Controls.Add(this.radbtnStromBegrenzungSk_deaktiv);
            this.grpBoxStrombegrenzung_Sk.Controls.Add(this.radbtnStromBegrenzungSk_aktiv);
            this.grpBoxStrombegrenzung_Sk.Location = new System.Drawing.Point(228, 99);
            this.grpBoxStrombegrenzung_Sk.Name = "grpBoxStrombegrenzung_Sk";
            this.grpBoxStrombegrenzung_Sk.Size = new System.Drawing.Size(134, 42);
            this.grpBoxStrombegrenzung_Sk.TabIndex = 41;
            this.grpBoxStrombegrenzung_Sk.TabStop = false;
            this.grpBoxStrombegrenzung_Sk.Text = "Strombegrenzung  Sk";
            this.grpBoxStrombegrenzung_Sk.Visible = false;
            // 
            // radbtnStromBegrenzungSk_deaktiv
            // 
            this.radbtnStromBegrenzungSk_deaktiv.AutoSize = true;
            this.radbtnStromBegrenzungSk_deaktiv.Checked = true;
            this.radbtnStromBegrenzungSk_deaktiv.Location = new System.Drawing.Point(70, 17);
            this.radbtnStromBegrenzungSk_deaktiv.Name = "radbtnStromBegrenzungSk_deaktiv";
            this.radbtnStromBegrenzungSk_deaktiv.Size = new System.Drawing.Size(60, 17);
            this.radbtnStromBegrenzungSk_deaktiv.TabIndex = 1;
            this.radbtnStromBegrenzungSk_deaktiv.TabStop = true;
            this.radbtnStromBegrenzungSk_deaktiv.Text = "deaktiv";
            this.radbtnStromBegrenzungSk_deaktiv.UseVisualStyleBackColor = true;
            // 
            // radbtnStromBegrenzungSk_aktiv
            // 
            this.radbtnStromBegrenzungSk_aktiv.AutoSize = true;
            this.radbtnStromBegrenzungSk_aktiv.Location = new System.Drawing.Point(13, 17);
            this.radbtnStromBegrenzungSk_aktiv.Name = "radbtnStromBegrenzungSk_aktiv";
            this.radbtnStromBegrenzungSk_aktiv.Size = new System.Drawing.Size(48, 17);
            this.radbtnStromBegrenzungSk_aktiv.TabIndex = 0;
            this.radbtnStromBegrenzungSk_aktiv.Text = "aktiv";
            this.radbtnStromBegrenzungSk_aktiv.UseVisualStyleBackColor = true;
            // 
            // grpBoxStrombegrenzung_Anlage
            // 
            this.grpBoxStrombegrenzung_Anlage.Controls.Add(this.radbtnStromBegrenzungAnlage_deaktiv);
            this.grpBoxStrombegrenzung_Anlage.Controls.Add(this.radbtnStromBegrenzungAnlage_aktiv);
            this.grpBoxStrombegrenzung_Anlage.Location = new System.Drawing.Point(366, 99);
            this.grpBoxStrombegrenzung_Anlage.Name = "grpBoxStrombegrenzung_Anlage";
            this.grpBoxStrombegrenzung_Anlage.Size = new System.Drawing.Size(142, 42);
            this.grpBoxStrombegrenzung_Anlage.TabIndex = 40;
            this.grpBoxStrombegrenzung_Anlage.TabStop = false;
            this.grpBoxStrombegrenzung_Anlage.Text = "Strombegrenzung Anlage";
            this.grpBoxStrombegrenzung_Anlage.Visible = false;
            // 
            // radbtnStromBegrenzungAnlage_deaktiv
            // 
            this.radbtnStromBegrenzungAnlage_deaktiv.AutoSize = true;
            this.radbtnStromBegrenzungAnlage_deaktiv.Checked = true;
            this.radbtnStromBegrenzungAnlage_deaktiv.Location = new System.Drawing.Point(70, 17);
            this.radbtnStromBegrenzungAnlage_deaktiv.Name = "radbtnStromBegrenzungAnlage_deaktiv";
            this.radbtnStromBegrenzungAnlage_deaktiv.Size = new System.Drawing.Size(60, 17);
            this.radbtnStromBegrenzungAnlage_deaktiv.TabIndex = 1;
            this.radbtnStromBegrenzungAnlage_deaktiv.TabStop = true;
            this.radbtnStromBegrenzungAnlage_deaktiv.Text = "deaktiv";
            this.radbtnStromBegrenzungAnlage_deaktiv.UseVisualStyleBackColor = true;
            // 
            // radbtnStromBegrenzungAnlage_aktiv
            // 
            this.radbtnStromBegrenzungAnlage_aktiv.AutoSize = true;
            this.radbtnStromBegrenzungAnlage_aktiv.Location = new System.Drawing.Point(13, 17);
            this.radbtnStromBegrenzungAnlage_aktiv.Name = "radbtnStromBegrenzungAnlage_aktiv";
            this.radbtnStromBegrenzungAnlage_aktiv.Size = new System.Drawing.Size(48, 17);
            this.radbtnStromBegrenzungAnlage_aktiv.TabIndex = 0;
            this.radbtnStromBegrenzungAnlage_aktiv.Text = "aktiv";
            this.radbtnStromBegrenzungAnlage_aktiv.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblLeistung);
            this.groupBox3.Controls.Add(this.panel22);
            this.groupBox3.Controls.Add(this.panel21);
            this.groupBox3.Controls.Add(this.lblStrom);
            this.groupBox3.Location = new System.Drawing.Point(15, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(197, 134);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            // 
            // lblLeistung
            // 
            this.lblLeistung.AutoSize = true;
            this.lblLeistung.Location = new System.Drawing.Point(12, 93);
            this.lblLeistung.Name = "lblLeistung";
            this.lblLeistung.Size = new System.Drawing.Size(47, 13);
            this.lblLeistung.TabIndex = 32;
            this.lblLeistung.Text = "Leistung";
            // 
            // panel22
            // 
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel22.Controls.Add(this.label48);
            this.panel22.Controls.Add(this.lblGesamtLeistungS1bisS4);
            this.panel22.Location = new System.Drawing.Point(67, 78);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(113, 45);
            this.panel22.TabIndex = 31;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(80, 13);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(22, 17);
            this.label48.TabIndex = 4;
            this.label48.Text = "W";
            // 
            // lblGesamtLeistungS1bisS4
            // 
            this.lblGesamtLeistungS1bisS4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGesamtLeistungS1bisS4.Location = new System.Drawing.Point(12, 12);
            this.lblGesamtLeistungS1bisS4.Name = "lblGesamtLeistungS1bisS4";
            this.lblGesamtLeistungS1bisS4.Size = new System.Drawing.Size(67, 18);
            this.lblGesamtLeistungS1bisS4.TabIndex = 3;
            this.lblGesamtLeistungS1bisS4.Text = "0,0";
            this.lblGesamtLeistungS1bisS4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel21
            // 
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel21.Controls.Add(this.label12);
            this.panel21.Controls.Add(this.lblGesamtLastStrom_S1bisS4);
            this.panel21.Location = new System.Drawing.Point(67, 20);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(113, 45);
            this.panel21.TabIndex = 27;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(80, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(18, 17);
            this.label12.TabIndex = 4;
            this.label12.Text = "A";
            // 
            // lblGesamtLastStrom_S1bisS4
            // 
            this.lblGesamtLastStrom_S1bisS4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGesamtLastStrom_S1bisS4.Location = new System.Drawing.Point(15, 12);
            this.lblGesamtLastStrom_S1bisS4.Name = "lblGesamtLastStrom_S1bisS4";
            this.lblGesamtLastStrom_S1bisS4.Size = new System.Drawing.Size(64, 18);
            this.lblGesamtLastStrom_S1bisS4.TabIndex = 3;
            this.lblGesamtLastStrom_S1bisS4.Text = "0,0";
            this.lblGesamtLastStrom_S1bisS4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStrom
            // 
            this.lblStrom.AutoSize = true;
            this.lblStrom.Location = new System.Drawing.Point(14, 35);
            this.lblStrom.Name = "lblStrom";
            this.lblStrom.Size = new System.Drawing.Size(34, 13);
            this.lblStrom.TabIndex = 28;
            this.lblStrom.Text = "Strom";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.groupBox2.Controls.Add(this.btnFragezeichenBetriebsdauer);
            this.groupBox2.Controls.Add(this.panel23);
            this.groupBox2.Controls.Add(this.lblUngBetriebsdauer);
            this.groupBox2.Location = new System.Drawing.Point(228, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(282, 80);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.LightYellow;
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel23.Controls.Add(this.lblBetriebsdauer);
            this.panel23.Location = new System.Drawing.Point(130, 21);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(113, 45);
            this.panel23.TabIndex = 33;
            // 
            // lblBetriebsdauer
            // 
            this.lblBetriebsdauer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBetriebsdauer.Location = new System.Drawing.Point(3, 11);
            this.lblBetriebsdauer.Name = "lblBetriebsdauer";
            this.lblBetriebsdauer.Size = new System.Drawing.Size(103, 18);
            this.lblBetriebsdauer.TabIndex = 3;
            this.lblBetriebsdauer.Text = "- - -";
            this.lblBetriebsdauer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUngBetriebsdauer
            // 
            this.lblUngBetriebsdauer.AutoSize = true;
            this.lblUngBetriebsdauer.Location = new System.Drawing.Point(19, 23);
            this.lblUngBetriebsdauer.Name = "lblUngBetriebsdauer";
            this.lblUngBetriebsdauer.Size = new System.Drawing.Size(72, 39);
            this.lblUngBetriebsdauer.TabIndex = 34;
            this.lblUngBetriebsdauer.Text = "Ungefähre\r\nBetriebsdauer\r\n(Richtwert)";
            // 
            // btnBerechnen_AlleStränge
            // 
            this.btnBerechnen_AlleStränge.BackColor = System.Drawing.Color.LavenderBlush;
            this.btnBerechnen_AlleStränge.Location = new System.Drawing.Point(210, 147);
            this.btnBerechnen_AlleStränge.Name = "btnBerechnen_AlleStränge";
            this.btnBerechnen_AlleStränge.Size = new System.Drawing.Size(152, 37);
            this.btnBerechnen_AlleStränge.TabIndex = 36;
            this.btnBerechnen_AlleStränge.Text = "∑\r\nBerechnen";
            this.btnBerechnen_AlleStränge.UseVisualStyleBackColor = false;
            this.btnBerechnen_AlleStränge.Click += new System.EventHandler(this.btnBerechnen_AlleStränge_Click);
            // 
            // grpBoxAnlagentyp
            // 
            this.grpBoxAnlagentyp.Controls.Add(this.radbtnCLSPower48Ah);
            this.grpBoxAnlagentyp.Controls.Add(this.radbtnCLSPower24Ah);
            this.grpBoxAnlagentyp.Controls.Add(this.radbtnCLS24Ah);
            this.grpBoxAnlagentyp.Controls.Add(this.radbtnCLS12Ah);
            this.grpBoxAnlagentyp.Location = new System.Drawing.Point(524, 7);
            this.grpBoxAnlagentyp.Name = "grpBoxAnlagentyp";
            this.grpBoxAnlagentyp.Size = new System.Drawing.Size(146, 134);
            this.grpBoxAnlagentyp.TabIndex = 30;
            this.grpBoxAnlagentyp.TabStop = false;
            this.grpBoxAnlagentyp.Text = "Anlagentyp";
            // 
            // radbtnCLSPower48Ah
            // 
            this.radbtnCLSPower48Ah.AutoSize = true;
            this.radbtnCLSPower48Ah.Location = new System.Drawing.Point(22, 100);
            this.radbtnCLSPower48Ah.Name = "radbtnCLSPower48Ah";
            this.radbtnCLSPower48Ah.Size = new System.Drawing.Size(106, 17);
            this.radbtnCLSPower48Ah.TabIndex = 3;
            this.radbtnCLSPower48Ah.Text = "CLS Power 48Ah";
            this.radbtnCLSPower48Ah.UseVisualStyleBackColor = true;
            // 
            // radbtnCLSPower24Ah
            // 
            this.radbtnCLSPower24Ah.AutoSize = true;
            this.radbtnCLSPower24Ah.Location = new System.Drawing.Point(22, 77);
            this.radbtnCLSPower24Ah.Name = "radbtnCLSPower24Ah";
            this.radbtnCLSPower24Ah.Size = new System.Drawing.Size(106, 17);
            this.radbtnCLSPower24Ah.TabIndex = 2;
            this.radbtnCLSPower24Ah.Text = "CLS Power 24Ah";
            this.radbtnCLSPower24Ah.UseVisualStyleBackColor = true;
            // 
            // radbtnCLS24Ah
            // 
            this.radbtnCLS24Ah.AutoSize = true;
            this.radbtnCLS24Ah.Location = new System.Drawing.Point(22, 54);
            this.radbtnCLS24Ah.Name = "radbtnCLS24Ah";
            this.radbtnCLS24Ah.Size = new System.Drawing.Size(73, 17);
            this.radbtnCLS24Ah.TabIndex = 1;
            this.radbtnCLS24Ah.Text = "CLS 24Ah";
            this.radbtnCLS24Ah.UseVisualStyleBackColor = true;
            // 
            // radbtnCLS12Ah
            // 
            this.radbtnCLS12Ah.AutoSize = true;
            this.radbtnCLS12Ah.Checked = true;
            this.radbtnCLS12Ah.Location = new System.Drawing.Point(22, 31);
            this.radbtnCLS12Ah.Name = "radbtnCLS12Ah";
            this.radbtnCLS12Ah.Size = new System.Drawing.Size(73, 17);
            this.radbtnCLS12Ah.TabIndex = 0;
            this.radbtnCLS12Ah.TabStop = true;
            this.radbtnCLS12Ah.Text = "CLS 12Ah";
            this.radbtnCLS12Ah.UseVisualStyleBackColor = true;
            // 
            // panel20
            // 
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel20.Controls.Add(this.button30);
            this.panel20.Controls.Add(this.label11);
            this.panel20.Location = new System.Drawing.Point(173, 348);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(844, 95);
            this.panel20.TabIndex = 29;
            // 
            // button30
            // 
            this.button30.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button30.Location = new System.Drawing.Point(6, 36);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(81, 50);
            this.button30.TabIndex = 12;
            this.button30.Text = "Alles\r\nBerechnen";
            this.button30.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(6, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 19);
            this.label11.TabIndex = 11;
            this.label11.Text = "Strang 1-4:";
            // 
            // panel19
            // 
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel19.Controls.Add(this.button29);
            this.panel19.Controls.Add(this.label10);
            this.panel19.Location = new System.Drawing.Point(80, 400);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(844, 95);
            this.panel19.TabIndex = 26;
            // 
            // button29
            // 
            this.button29.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button29.Location = new System.Drawing.Point(6, 36);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(81, 50);
            this.button29.TabIndex = 12;
            this.button29.Text = "Alles\r\nBerechnen";
            this.button29.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(6, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 19);
            this.label10.TabIndex = 11;
            this.label10.Text = "Strang 1-4:";
            // 
            // panelSK2
            // 
            this.panelSK2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSK2.Controls.Add(this.lblSpannungsabfall_Sk2);
            this.panelSK2.Controls.Add(this.btnBerechnen_Strang2);
            this.panelSK2.Controls.Add(this.lblLeitunslänge4k0_S2);
            this.panelSK2.Controls.Add(this.lblLeitunslänge2k5_S2);
            this.panelSK2.Controls.Add(this.lblLeitunslänge1k5_S2);
            this.panelSK2.Controls.Add(this.lblMax_Leitungslänge_Sk2);
            this.panelSK2.Controls.Add(this.label19);
            this.panelSK2.Controls.Add(this.label20);
            this.panelSK2.Controls.Add(this.label21);
            this.panelSK2.Controls.Add(this.panel3);
            this.panelSK2.Controls.Add(this.lblLeitungsquerschnitt_Sk2);
            this.panelSK2.Controls.Add(this.lblStromkreis2);
            this.panelSK2.Controls.Add(this.panel7);
            this.panelSK2.Controls.Add(this.panel8);
            this.panelSK2.Controls.Add(this.panel26);
            this.panelSK2.Location = new System.Drawing.Point(349, 3);
            this.panelSK2.Name = "panelSK2";
            this.panelSK2.Size = new System.Drawing.Size(345, 180);
            this.panelSK2.TabIndex = 24;
            // 
            // lblSpannungsabfall_Sk2
            // 
            this.lblSpannungsabfall_Sk2.AutoSize = true;
            this.lblSpannungsabfall_Sk2.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpannungsabfall_Sk2.Location = new System.Drawing.Point(5, 95);
            this.lblSpannungsabfall_Sk2.Name = "lblSpannungsabfall_Sk2";
            this.lblSpannungsabfall_Sk2.Size = new System.Drawing.Size(121, 13);
            this.lblSpannungsabfall_Sk2.TabIndex = 31;
            this.lblSpannungsabfall_Sk2.Text = "Spannungsabfall < 3.5V";
            // 
            // btnBerechnen_Strang2
            // 
            this.btnBerechnen_Strang2.Location = new System.Drawing.Point(210, 135);
            this.btnBerechnen_Strang2.Name = "btnBerechnen_Strang2";
            this.btnBerechnen_Strang2.Size = new System.Drawing.Size(80, 25);
            this.btnBerechnen_Strang2.TabIndex = 30;
            this.btnBerechnen_Strang2.Text = "Berechnen";
            this.btnBerechnen_Strang2.UseVisualStyleBackColor = true;
            this.btnBerechnen_Strang2.Click += new System.EventHandler(this.btnBerechnen_Strang2_Click);
            // 
            // lblLeitunslänge4k0_S2
            // 
            this.lblLeitunslänge4k0_S2.AutoSize = true;
            this.lblLeitunslänge4k0_S2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge4k0_S2.Location = new System.Drawing.Point(268, 73);
            this.lblLeitunslänge4k0_S2.Name = "lblLeitunslänge4k0_S2";
            this.lblLeitunslänge4k0_S2.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge4k0_S2.TabIndex = 28;
            this.lblLeitunslänge4k0_S2.Text = "- - - -";
            // 
            // lblLeitunslänge2k5_S2
            // 
            this.lblLeitunslänge2k5_S2.AutoSize = true;
            this.lblLeitunslänge2k5_S2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge2k5_S2.Location = new System.Drawing.Point(196, 73);
            this.lblLeitunslänge2k5_S2.Name = "lblLeitunslänge2k5_S2";
            this.lblLeitunslänge2k5_S2.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge2k5_S2.TabIndex = 27;
            this.lblLeitunslänge2k5_S2.Text = "- - - -";
            // 
            // lblLeitunslänge1k5_S2
            // 
            this.lblLeitunslänge1k5_S2.AutoSize = true;
            this.lblLeitunslänge1k5_S2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge1k5_S2.Location = new System.Drawing.Point(122, 73);
            this.lblLeitunslänge1k5_S2.Name = "lblLeitunslänge1k5_S2";
            this.lblLeitunslänge1k5_S2.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge1k5_S2.TabIndex = 26;
            this.lblLeitunslänge1k5_S2.Text = "- - - -";
            // 
            // lblMax_Leitungslänge_Sk2
            // 
            this.lblMax_Leitungslänge_Sk2.AutoSize = true;
            this.lblMax_Leitungslänge_Sk2.Location = new System.Drawing.Point(15, 64);
            this.lblMax_Leitungslänge_Sk2.Name = "lblMax_Leitungslänge_Sk2";
            this.lblMax_Leitungslänge_Sk2.Size = new System.Drawing.Size(73, 26);
            this.lblMax_Leitungslänge_Sk2.TabIndex = 23;
            this.lblMax_Leitungslänge_Sk2.Text = "Maximale\r\nLeitungslänge";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(272, 37);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(32, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "4mm²";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(197, 37);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 13);
            this.label20.TabIndex = 21;
            this.label20.Text = "2,5mm²";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(122, 37);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 13);
            this.label21.TabIndex = 20;
            this.label21.Text = "1,5mm²";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Location = new System.Drawing.Point(110, 57);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(218, 4);
            this.panel3.TabIndex = 18;
            // 
            // lblLeitungsquerschnitt_Sk2
            // 
            this.lblLeitungsquerschnitt_Sk2.AutoSize = true;
            this.lblLeitungsquerschnitt_Sk2.Location = new System.Drawing.Point(170, 7);
            this.lblLeitungsquerschnitt_Sk2.Name = "lblLeitungsquerschnitt_Sk2";
            this.lblLeitungsquerschnitt_Sk2.Size = new System.Drawing.Size(99, 13);
            this.lblLeitungsquerschnitt_Sk2.TabIndex = 11;
            this.lblLeitungsquerschnitt_Sk2.Text = "Leitungsquerschnitt";
            // 
            // lblStromkreis2
            // 
            this.lblStromkreis2.AutoSize = true;
            this.lblStromkreis2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStromkreis2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStromkreis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStromkreis2.ForeColor = System.Drawing.Color.Black;
            this.lblStromkreis2.Location = new System.Drawing.Point(12, 10);
            this.lblStromkreis2.Name = "lblStromkreis2";
            this.lblStromkreis2.Size = new System.Drawing.Size(94, 17);
            this.lblStromkreis2.TabIndex = 10;
            this.lblStromkreis2.Text = "Stromkreis 2:";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Location = new System.Drawing.Point(180, 32);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(4, 75);
            this.panel7.TabIndex = 17;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.label24);
            this.panel8.Controls.Add(this.lblGesamtLastStrom_S2);
            this.panel8.Controls.Add(this.lblStrom_Sk2);
            this.panel8.Location = new System.Drawing.Point(6, 124);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(146, 45);
            this.panel8.TabIndex = 25;
            this.panel8.MouseHover += new System.EventHandler(this.hoverTooltipEvent);
            this.panel8.MouseLeave += new System.EventHandler(this.leaveTooltipEvent);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(109, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 15);
            this.label24.TabIndex = 18;
            this.label24.Text = "A";
            // 
            // lblGesamtLastStrom_S2
            // 
            this.lblGesamtLastStrom_S2.AutoSize = true;
            this.lblGesamtLastStrom_S2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGesamtLastStrom_S2.Location = new System.Drawing.Point(63, 15);
            this.lblGesamtLastStrom_S2.Name = "lblGesamtLastStrom_S2";
            this.lblGesamtLastStrom_S2.Size = new System.Drawing.Size(36, 17);
            this.lblGesamtLastStrom_S2.TabIndex = 17;
            this.lblGesamtLastStrom_S2.Text = "- - -";
            this.lblGesamtLastStrom_S2.MouseHover += new System.EventHandler(this.hoverTooltipEvent);
            this.lblGesamtLastStrom_S2.MouseLeave += new System.EventHandler(this.leaveTooltipEvent);
            // 
            // lblStrom_Sk2
            // 
            this.lblStrom_Sk2.AutoSize = true;
            this.lblStrom_Sk2.Location = new System.Drawing.Point(4, 7);
            this.lblStrom_Sk2.Name = "lblStrom_Sk2";
            this.lblStrom_Sk2.Size = new System.Drawing.Size(37, 13);
            this.lblStrom_Sk2.TabIndex = 16;
            this.lblStrom_Sk2.Text = "Strom:";
            // 
            // panel26
            // 
            this.panel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Location = new System.Drawing.Point(254, 32);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(4, 75);
            this.panel26.TabIndex = 19;
            // 
            // panel27
            // 
            this.panel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel27.Location = new System.Drawing.Point(67, -2);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(4, 143);
            this.panel27.TabIndex = 18;
            // 
            // panelSK3
            // 
            this.panelSK3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSK3.Controls.Add(this.lblSpannungsabfall_Sk3);
            this.panelSK3.Controls.Add(this.btnBerechnen_Strang3);
            this.panelSK3.Controls.Add(this.lblLeitunslänge4k0_S3);
            this.panelSK3.Controls.Add(this.lblLeitunslänge2k5_S3);
            this.panelSK3.Controls.Add(this.lblLeitunslänge1k5_S3);
            this.panelSK3.Controls.Add(this.lblMax_Leitungslänge_Sk3);
            this.panelSK3.Controls.Add(this.label29);
            this.panelSK3.Controls.Add(this.label30);
            this.panelSK3.Controls.Add(this.label31);
            this.panelSK3.Controls.Add(this.panel11);
            this.panelSK3.Controls.Add(this.lblLeitungsquerschnitt_Sk3);
            this.panelSK3.Controls.Add(this.lblStromkreis3);
            this.panelSK3.Controls.Add(this.panel12);
            this.panelSK3.Controls.Add(this.panel13);
            this.panelSK3.Controls.Add(this.panel28);
            this.panelSK3.Location = new System.Drawing.Point(4, 183);
            this.panelSK3.Name = "panelSK3";
            this.panelSK3.Size = new System.Drawing.Size(345, 180);
            this.panelSK3.TabIndex = 25;
            // 
            // lblSpannungsabfall_Sk3
            // 
            this.lblSpannungsabfall_Sk3.AutoSize = true;
            this.lblSpannungsabfall_Sk3.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpannungsabfall_Sk3.Location = new System.Drawing.Point(5, 95);
            this.lblSpannungsabfall_Sk3.Name = "lblSpannungsabfall_Sk3";
            this.lblSpannungsabfall_Sk3.Size = new System.Drawing.Size(121, 13);
            this.lblSpannungsabfall_Sk3.TabIndex = 33;
            this.lblSpannungsabfall_Sk3.Text = "Spannungsabfall < 3.5V";
            // 
            // btnBerechnen_Strang3
            // 
            this.btnBerechnen_Strang3.Location = new System.Drawing.Point(210, 135);
            this.btnBerechnen_Strang3.Name = "btnBerechnen_Strang3";
            this.btnBerechnen_Strang3.Size = new System.Drawing.Size(80, 25);
            this.btnBerechnen_Strang3.TabIndex = 29;
            this.btnBerechnen_Strang3.Text = "Berechnen";
            this.btnBerechnen_Strang3.UseVisualStyleBackColor = true;
            this.btnBerechnen_Strang3.Click += new System.EventHandler(this.btnBerechnen_Strang3_Click);
            // 
            // lblLeitunslänge4k0_S3
            // 
            this.lblLeitunslänge4k0_S3.AutoSize = true;
            this.lblLeitunslänge4k0_S3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge4k0_S3.Location = new System.Drawing.Point(268, 73);
            this.lblLeitunslänge4k0_S3.Name = "lblLeitunslänge4k0_S3";
            this.lblLeitunslänge4k0_S3.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge4k0_S3.TabIndex = 28;
            this.lblLeitunslänge4k0_S3.Text = "- - - -";
            // 
            // lblLeitunslänge2k5_S3
            // 
            this.lblLeitunslänge2k5_S3.AutoSize = true;
            this.lblLeitunslänge2k5_S3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge2k5_S3.Location = new System.Drawing.Point(196, 73);
            this.lblLeitunslänge2k5_S3.Name = "lblLeitunslänge2k5_S3";
            this.lblLeitunslänge2k5_S3.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge2k5_S3.TabIndex = 27;
            this.lblLeitunslänge2k5_S3.Text = "- - - -";
            // 
            // lblLeitunslänge1k5_S3
            // 
            this.lblLeitunslänge1k5_S3.AutoSize = true;
            this.lblLeitunslänge1k5_S3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge1k5_S3.Location = new System.Drawing.Point(122, 73);
            this.lblLeitunslänge1k5_S3.Name = "lblLeitunslänge1k5_S3";
            this.lblLeitunslänge1k5_S3.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge1k5_S3.TabIndex = 26;
            this.lblLeitunslänge1k5_S3.Text = "- - - -";
            // 
            // lblMax_Leitungslänge_Sk3
            // 
            this.lblMax_Leitungslänge_Sk3.AutoSize = true;
            this.lblMax_Leitungslänge_Sk3.Location = new System.Drawing.Point(15, 64);
            this.lblMax_Leitungslänge_Sk3.Name = "lblMax_Leitungslänge_Sk3";
            this.lblMax_Leitungslänge_Sk3.Size = new System.Drawing.Size(73, 26);
            this.lblMax_Leitungslänge_Sk3.TabIndex = 23;
            this.lblMax_Leitungslänge_Sk3.Text = "Maximale\r\nLeitungslänge";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(272, 37);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(32, 13);
            this.label29.TabIndex = 22;
            this.label29.Text = "4mm²";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(197, 37);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(41, 13);
            this.label30.TabIndex = 21;
            this.label30.Text = "2,5mm²";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(122, 37);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 13);
            this.label31.TabIndex = 20;
            this.label31.Text = "1,5mm²";
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel11.Location = new System.Drawing.Point(110, 57);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(218, 4);
            this.panel11.TabIndex = 18;
            // 
            // lblLeitungsquerschnitt_Sk3
            // 
            this.lblLeitungsquerschnitt_Sk3.AutoSize = true;
            this.lblLeitungsquerschnitt_Sk3.Location = new System.Drawing.Point(170, 7);
            this.lblLeitungsquerschnitt_Sk3.Name = "lblLeitungsquerschnitt_Sk3";
            this.lblLeitungsquerschnitt_Sk3.Size = new System.Drawing.Size(99, 13);
            this.lblLeitungsquerschnitt_Sk3.TabIndex = 11;
            this.lblLeitungsquerschnitt_Sk3.Text = "Leitungsquerschnitt";
            // 
            // lblStromkreis3
            // 
            this.lblStromkreis3.AutoSize = true;
            this.lblStromkreis3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStromkreis3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStromkreis3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStromkreis3.ForeColor = System.Drawing.Color.Black;
            this.lblStromkreis3.Location = new System.Drawing.Point(12, 10);
            this.lblStromkreis3.Name = "lblStromkreis3";
            this.lblStromkreis3.Size = new System.Drawing.Size(94, 17);
            this.lblStromkreis3.TabIndex = 10;
            this.lblStromkreis3.Text = "Stromkreis 3:";
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel12.Location = new System.Drawing.Point(180, 32);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(4, 75);
            this.panel12.TabIndex = 17;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.label34);
            this.panel13.Controls.Add(this.lblGesamtLastStrom_S3);
            this.panel13.Controls.Add(this.lblStrom_Sk3);
            this.panel13.Location = new System.Drawing.Point(6, 124);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(146, 45);
            this.panel13.TabIndex = 25;
            this.panel13.MouseHover += new System.EventHandler(this.hoverTooltipEvent);
            this.panel13.MouseLeave += new System.EventHandler(this.leaveTooltipEvent);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(109, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(14, 15);
            this.label34.TabIndex = 18;
            this.label34.Text = "A";
            // 
            // lblGesamtLastStrom_S3
            // 
            this.lblGesamtLastStrom_S3.AutoSize = true;
            this.lblGesamtLastStrom_S3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGesamtLastStrom_S3.Location = new System.Drawing.Point(63, 15);
            this.lblGesamtLastStrom_S3.Name = "lblGesamtLastStrom_S3";
            this.lblGesamtLastStrom_S3.Size = new System.Drawing.Size(36, 17);
            this.lblGesamtLastStrom_S3.TabIndex = 17;
            this.lblGesamtLastStrom_S3.Text = "- - -";
            this.lblGesamtLastStrom_S3.MouseHover += new System.EventHandler(this.hoverTooltipEvent);
            this.lblGesamtLastStrom_S3.MouseLeave += new System.EventHandler(this.leaveTooltipEvent);
            // 
            // lblStrom_Sk3
            // 
            this.lblStrom_Sk3.AutoSize = true;
            this.lblStrom_Sk3.Location = new System.Drawing.Point(4, 7);
            this.lblStrom_Sk3.Name = "lblStrom_Sk3";
            this.lblStrom_Sk3.Size = new System.Drawing.Size(37, 13);
            this.lblStrom_Sk3.TabIndex = 16;
            this.lblStrom_Sk3.Text = "Strom:";
            // 
            // panel28
            // 
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel28.Controls.Add(this.panel29);
            this.panel28.Location = new System.Drawing.Point(254, 32);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(4, 75);
            this.panel28.TabIndex = 19;
            // 
            // panel29
            // 
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel29.Location = new System.Drawing.Point(67, -2);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(4, 143);
            this.panel29.TabIndex = 18;
            // 
            // panelSK4
            // 
            this.panelSK4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelSK4.Controls.Add(this.lblSpannungsabfall_Sk4);
            this.panelSK4.Controls.Add(this.btnBerechnen_Strang4);
            this.panelSK4.Controls.Add(this.lblLeitunslänge4k0_S4);
            this.panelSK4.Controls.Add(this.lblLeitunslänge2k5_S4);
            this.panelSK4.Controls.Add(this.lblLeitunslänge1k5_S4);
            this.panelSK4.Controls.Add(this.lblMax_Leitungslänge_Sk4);
            this.panelSK4.Controls.Add(this.label39);
            this.panelSK4.Controls.Add(this.label40);
            this.panelSK4.Controls.Add(this.label41);
            this.panelSK4.Controls.Add(this.panel15);
            this.panelSK4.Controls.Add(this.lblLeitungsquerschnitt_Sk4);
            this.panelSK4.Controls.Add(this.lblStromkreis4);
            this.panelSK4.Controls.Add(this.panel16);
            this.panelSK4.Controls.Add(this.panel17);
            this.panelSK4.Controls.Add(this.panel30);
            this.panelSK4.Location = new System.Drawing.Point(349, 183);
            this.panelSK4.Name = "panelSK4";
            this.panelSK4.Size = new System.Drawing.Size(345, 180);
            this.panelSK4.TabIndex = 26;
            // 
            // lblSpannungsabfall_Sk4
            // 
            this.lblSpannungsabfall_Sk4.AutoSize = true;
            this.lblSpannungsabfall_Sk4.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpannungsabfall_Sk4.Location = new System.Drawing.Point(5, 95);
            this.lblSpannungsabfall_Sk4.Name = "lblSpannungsabfall_Sk4";
            this.lblSpannungsabfall_Sk4.Size = new System.Drawing.Size(121, 13);
            this.lblSpannungsabfall_Sk4.TabIndex = 33;
            this.lblSpannungsabfall_Sk4.Text = "Spannungsabfall < 3.5V";
            // 
            // btnBerechnen_Strang4
            // 
            this.btnBerechnen_Strang4.Location = new System.Drawing.Point(210, 135);
            this.btnBerechnen_Strang4.Name = "btnBerechnen_Strang4";
            this.btnBerechnen_Strang4.Size = new System.Drawing.Size(80, 25);
            this.btnBerechnen_Strang4.TabIndex = 29;
            this.btnBerechnen_Strang4.Text = "Berechnen";
            this.btnBerechnen_Strang4.UseVisualStyleBackColor = true;
            this.btnBerechnen_Strang4.Click += new System.EventHandler(this.btnBerechnen_Strang4_Click);
            // 
            // lblLeitunslänge4k0_S4
            // 
            this.lblLeitunslänge4k0_S4.AutoSize = true;
            this.lblLeitunslänge4k0_S4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge4k0_S4.Location = new System.Drawing.Point(268, 73);
            this.lblLeitunslänge4k0_S4.Name = "lblLeitunslänge4k0_S4";
            this.lblLeitunslänge4k0_S4.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge4k0_S4.TabIndex = 28;
            this.lblLeitunslänge4k0_S4.Text = "- - - -";
            // 
            // lblLeitunslänge2k5_S4
            // 
            this.lblLeitunslänge2k5_S4.AutoSize = true;
            this.lblLeitunslänge2k5_S4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge2k5_S4.Location = new System.Drawing.Point(196, 73);
            this.lblLeitunslänge2k5_S4.Name = "lblLeitunslänge2k5_S4";
            this.lblLeitunslänge2k5_S4.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge2k5_S4.TabIndex = 27;
            this.lblLeitunslänge2k5_S4.Text = "- - - -";
            // 
            // lblLeitunslänge1k5_S4
            // 
            this.lblLeitunslänge1k5_S4.AutoSize = true;
            this.lblLeitunslänge1k5_S4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeitunslänge1k5_S4.Location = new System.Drawing.Point(122, 73);
            this.lblLeitunslänge1k5_S4.Name = "lblLeitunslänge1k5_S4";
            this.lblLeitunslänge1k5_S4.Size = new System.Drawing.Size(39, 15);
            this.lblLeitunslänge1k5_S4.TabIndex = 26;
            this.lblLeitunslänge1k5_S4.Text = "- - - -";
            // 
            // lblMax_Leitungslänge_Sk4
            // 
            this.lblMax_Leitungslänge_Sk4.AutoSize = true;
            this.lblMax_Leitungslänge_Sk4.Location = new System.Drawing.Point(15, 64);
            this.lblMax_Leitungslänge_Sk4.Name = "lblMax_Leitungslänge_Sk4";
            this.lblMax_Leitungslänge_Sk4.Size = new System.Drawing.Size(73, 26);
            this.lblMax_Leitungslänge_Sk4.TabIndex = 23;
            this.lblMax_Leitungslänge_Sk4.Text = "Maximale\r\nLeitungslänge";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(272, 37);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(32, 13);
            this.label39.TabIndex = 22;
            this.label39.Text = "4mm²";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(197, 37);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(41, 13);
            this.label40.TabIndex = 21;
            this.label40.Text = "2,5mm²";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(122, 37);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 13);
            this.label41.TabIndex = 20;
            this.label41.Text = "1,5mm²";
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel15.Location = new System.Drawing.Point(110, 57);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(218, 4);
            this.panel15.TabIndex = 18;
            // 
            // lblLeitungsquerschnitt_Sk4
            // 
            this.lblLeitungsquerschnitt_Sk4.AutoSize = true;
            this.lblLeitungsquerschnitt_Sk4.Location = new System.Drawing.Point(170, 7);
            this.lblLeitungsquerschnitt_Sk4.Name = "lblLeitungsquerschnitt_Sk4";
            this.lblLeitungsquerschnitt_Sk4.Size = new System.Drawing.Size(99, 13);
            this.lblLeitungsquerschnitt_Sk4.TabIndex = 11;
            this.lblLeitungsquerschnitt_Sk4.Text = "Leitungsquerschnitt";
            // 
            // lblStromkreis4
            // 
            this.lblStromkreis4.AutoSize = true;
            this.lblStromkreis4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStromkreis4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblStromkreis4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStromkreis4.ForeColor = System.Drawing.Color.Black;
            this.lblStromkreis4.Location = new System.Drawing.Point(12, 10);
            this.lblStromkreis4.Name = "lblStromkreis4";
            this.lblStromkreis4.Size = new System.Drawing.Size(94, 17);
            this.lblStromkreis4.TabIndex = 10;
            this.lblStromkreis4.Text = "Stromkreis 4:";
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel16.Location = new System.Drawing.Point(180, 32);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(4, 75);
            this.panel16.TabIndex = 17;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel17.Controls.Add(this.label44);
            this.panel17.Controls.Add(this.lblGesamtLastStrom_S4);
            this.panel17.Controls.Add(this.lblStrom_Sk4);
            this.panel17.Location = new System.Drawing.Point(6, 124);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(146, 45);
            this.panel17.TabIndex = 25;
            this.panel17.MouseHover += new System.EventHandler(this.hoverTooltipEvent);
            this.panel17.MouseLeave += new System.EventHandler(this.leaveTooltipEvent);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(109, 16);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(14, 15);
            this.label44.TabIndex = 18;
            this.label44.Text = "A";
            // 
            // lblGesamtLastStrom_S4
            // 
            this.lblGesamtLastStrom_S4.AutoSize = true;
            this.lblGesamtLastStrom_S4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGesamtLastStrom_S4.Location = new System.Drawing.Point(63, 15);
            this.lblGesamtLastStrom_S4.Name = "lblGesamtLastStrom_S4";
            this.lblGesamtLastStrom_S4.Size = new System.Drawing.Size(36, 17);
            this.lblGesamtLastStrom_S4.TabIndex = 17;
            this.lblGesamtLastStrom_S4.Text = "- - -";
            this.lblGesamtLastStrom_S4.MouseHover += new System.EventHandler(this.hoverTooltipEvent);
            this.lblGesamtLastStrom_S4.MouseLeave += new System.EventHandler(this.leaveTooltipEvent);
            // 
            // lblStrom_Sk4
            // 
            this.lblStrom_Sk4.AutoSize = true;
            this.lblStrom_Sk4.Location = new System.Drawing.Point(4, 7);
            this.lblStrom_Sk4.Name = "lblStrom_Sk4";
            this.lblStrom_Sk4.Size = new System.Drawing.Size(37, 13);
            this.lblStrom_Sk4.TabIndex = 16;
            this.lblStrom_Sk4.Text = "Strom:";
            // 
            // panel30
            // 
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel30.Controls.Add(this.panel31);
            this.panel30.Location = new System.Drawing.Point(254, 32);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(4, 75);
            this.panel30.TabIndex = 19;
            // 
            // panel31
            // 
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel31.Location = new System.Drawing.Point(67, -2);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(4, 143);
            this.panel31.TabIndex = 18;
            // 
            // WndLeuchtenberechnung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(697, 568);
            this.Controls.Add(this.panelSK4);
            this.Controls.Add(this.panelSK3);
            this.Controls.Add(this.panelSK2);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.panelSK1);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WndLeuchtenberechnung";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CLS  -  Leitungs-Dimensionierung und Anlagenbelastung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndLeuchtenberechnung_FormClosing);
            this.panelSK1.ResumeLayout(false);
            this.panelSK1.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grpBoxStrombegrenzung_Sk.ResumeLayout(false);
            this.grpBoxStrombegrenzung_Sk.PerformLayout();
            this.grpBoxStrombegrenzung_Anlage.ResumeLayout(false);
            this.grpBoxStrombegrenzung_Anlage.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.grpBoxAnlagentyp.ResumeLayout(false);
            this.grpBoxAnlagentyp.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panelSK2.ResumeLayout(false);
            this.panelSK2.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panelSK3.ResumeLayout(false);
            this.panelSK3.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panelSK4.ResumeLayout(false);
            this.panelSK4.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
