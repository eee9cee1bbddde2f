/*
 * A Windows Forms dialog that holds the settings of one device: address, destination text, serial
 * number, function-test and duration-test times, contact types, program-contact flags, battery
 * capacity and switching options. The controls are public fields, so the values are read and set
 * on the controls themselves. The constructor builds the layout, applies the texts for the current
 * GlobalVar.Sprache and sets the default selections. It then sets doEvents, which lets the
 * handlers react. Closing the window by the user only hides it, so the same instance and its
 * values can be shown again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;

namespace FileCreator
{
    public class WndGerätEinstellungCLS : Form
    {
        private Label lblZielortGerät;
        private Panel panel1;
        private Label lblAdresse;
        private Panel pnlZeiten;
        private GroupBox grpBoxFT;
        private GroupBox grpBoxBT;
        private Label lblSeriennummer;
        private Panel panel8;
        private GroupBox grpBoxBatterie;
        private Label lblKapazität;
        private Label label7;
        /// <summary>
        /// Range 0 to 32 is set in InitializeComponent; CBoxSelbezo_CheckedChanged forces it to 0
        /// and locks it while that box is checked.
        /// </summary>
        public NumericUpDown UpDownAdresse;
        private Label lblFtMinute;
        private Label lblFtStunde;
        /// <summary>
        /// Limited to 20 characters; tBox_TextChanged colours it to show whether the destination
        /// regex covers the whole text.
        /// </summary>
        public TextBox tBoxZielort;
        private Label lblBtMinute;
        private Label lblBtStunde;
        private Label lblBtTag;
        public ComboBox cBoxSprache;
        private Label lblNachlaufzeit;
        public NumericUpDown UpDownNachlNotlicht;
        private Panel panel2;
        private GroupBox grpBoxBlockierung;
        public NumericUpDown UpDownFTstd;
        public NumericUpDown UpDownBTtag;
        public NumericUpDown UpDownBTmin;
        public NumericUpDown UpDownBTstd;
        public NumericUpDown UpDownFTmin;
        public TextBox tBoxSerienNr;
        public CheckBox chkBoxFsSchleifenüberw;
        public CheckBox chkBoxSsSchleifenüberw;
        public GroupBox grpBoxSchleifenueberwachung;
        public CheckBox chkBoxHandrückschaltung;
        public RadioButton radButtonBlockDL;
        public RadioButton radButtonBlockDLundNL;
        private Label lblMinuten;
        /// <summary>
        /// Limited to 3 characters; tBoxKapazität_KeyPress filters each typed key.
        /// </summary>
        public TextBox tBoxKapazität;
        public NumericUpDown UpDownBTMonat;
        private Label lblBtMonat;
        private Panel panel5;
        private Panel panel3;
        private Label label3;
        private Panel panel6;
        private Panel panel4;
        private Label lblKontaktStörung;
        private Label lblKontaktBatBetrieb;
        private Label lblKontaktBetrieb;
        public ComboBox comBoxProgrKontakt;
        public CheckBox cBoxProgKon_Ladestörung;
        public CheckBox cBoxProgKon_Batteriebetrieb;
        public CheckBox cBoxProgKon_Leuchtenstörung;
        public CheckBox cBoxProgKon_KompStörung;
        public CheckBox cBoxProgKon_NetzausfallHV;
        public CheckBox cBoxProgKon_NetzausfallUV;
        public CheckBox cBoxProgKon_Starkladung;
        public CheckBox cBoxProgKon_Blockiert;
        public ComboBox comBoxKontakStörung;
        public ComboBox comBoxKontaktBatBetrieb;
        public ComboBox comBoxKontaktBetrieb;
        public CheckBox chkBoxFtaktiv;
        public CheckBox chkBoxBtaktiv;
        public CheckBox chkBoxZentralesDimmen;
        public CheckBox cBoxMontag;
        public CheckBox cBoxSonntag;
        public CheckBox cBoxSamstag;
        public CheckBox cBoxFreitag;
        public CheckBox cBoxDonnerstag;
        public CheckBox cBoxMittwoch;
        public CheckBox cBoxDienstag;
        public CheckBox CBoxSelbezo;
        /// <summary>
        /// Returns the very same CheckBox instance as CBoxSelbezo, so reading or changing either
        /// name acts on one control.
        /// </summary>
        public CheckBox CBoxInoweb { get { return CBoxSelbezo; } }   // INOWEB angemeldet (Adresse 0)
        private Label lblErklärung;
        private Label lblNachlaufzeitLng_min;
        public GroupBox grpBoxProgrKontakt1;
        public ComboBox comBoxFTtag;
        private Label lblFtTag;
        private Label labelZentralesLicht;
        private Label labelZentralesDimmen;
        private Label labelHandrueckschaltung;
        public CheckBox chkBoxZentralesLicht;
        /// <summary>
        /// Filled by initDurationComboBox with 17 integer entries and one text entry; it starts
        /// hidden together with lblDauer.
        /// </summary>
        public ComboBox cBDauer;
        public Label lblDauer;

        /// <summary>
        /// Gate for the handlers: false while the constructor and changeLanguage set values in
        /// code, so those changes do not trigger handler logic such as the address reset.
        /// tBox_TextChanged does not check it.
        /// </summary>
        private bool doEvents = false;

        private IContainer components = null;

        public WndGerätEinstellungCLS()
        {
            InitializeComponent();
            initLanguage();
            // These selections must come after initLanguage. initControls clears and refills every
            // list and restores the prior index, which is still -1 at this point. After the
            // refill, index 0 is the Dict_Oeffner entry and index 1 the Dict_Schliesser entry.
            comBoxFTtag.SelectedIndex = 0;
            comBoxKontaktBetrieb.SelectedIndex = 1;
            comBoxKontaktBatBetrieb.SelectedIndex = 1;
            comBoxKontakStörung.SelectedIndex = 0;
            comBoxProgrKontakt.SelectedIndex = 1;
            cBoxSprache.SelectedIndex = 0;

            // Handlers are enabled only after all defaults are in place.
            doEvents = true;
        }

        /// <summary>
        /// Re-applies all texts for the current GlobalVar.Sprache while keeping the user's
        /// selections. doEvents is cleared around the call so the list rebuilding does not run
        /// handler logic.
        /// </summary>
        public void changeLanguage()
        {
            doEvents = false;
            initLanguage();
            doEvents = true;
        }

        /// <summary>
        /// Every text is taken from a Sprache.CTexte table indexed by GlobalVar.Sprache. The title
        /// gets the suffix " CLS".
        /// </summary>
        private void initLanguage()
        {

            this.Text = Sprache.CTexte.AnlEinstel_Form_titelzeile[GlobalVar.Sprache] + " CLS";

            grpBoxFT.Text = Sprache.CTexte.Dict_Funktionstest[GlobalVar.Sprache];
            chkBoxFtaktiv.Text = Sprache.CTexte.Dict_Aktiv[GlobalVar.Sprache];
            lblFtMinute.Text = Sprache.CTexte.AnlEinstel_Min[GlobalVar.Sprache];
            lblFtStunde.Text = Sprache.CTexte.AnlEinstel_Std[GlobalVar.Sprache];

            grpBoxBT.Text = Sprache.CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache];
            chkBoxBtaktiv.Text = Sprache.CTexte.Dict_Aktiv[GlobalVar.Sprache];
            lblBtMonat.Text = Sprache.CTexte.Dict_Monat[GlobalVar.Sprache];
            lblBtTag.Text = Sprache.CTexte.Dict_Tag[GlobalVar.Sprache];
            lblBtMinute.Text = Sprache.CTexte.AnlEinstel_Min[GlobalVar.Sprache];
            lblBtStunde.Text = Sprache.CTexte.AnlEinstel_Std[GlobalVar.Sprache];

            grpBoxSchleifenueberwachung.Text = Sprache.CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache];
            chkBoxFsSchleifenüberw.Text = Sprache.CTexte.Dict_Fernschalter[GlobalVar.Sprache];
            chkBoxSsSchleifenüberw.Text = Sprache.CTexte.Dict_Stromschleife[GlobalVar.Sprache];

            grpBoxBlockierung.Text = Sprache.CTexte.Dict_Blockierung[GlobalVar.Sprache];
            radButtonBlockDL.Text = Sprache.CTexte.Dict_Dauerlicht[GlobalVar.Sprache];
            radButtonBlockDLundNL.Text = Sprache.CTexte.Dict_Dauerlicht_und_Notlicht[GlobalVar.Sprache];

            grpBoxBatterie.Text = Sprache.CTexte.Dict_Batterie[GlobalVar.Sprache];
            lblKapazität.Text = Sprache.CTexte.AnlEinstel_Kapazität_Ah[GlobalVar.Sprache];

            labelHandrueckschaltung.Text = Sprache.CTexte.AnlEinstel_Handrückschaltung[GlobalVar.Sprache];
            chkBoxHandrückschaltung.Text = Sprache.CTexte.Dict_Aktiv[GlobalVar.Sprache];
            labelZentralesDimmen.Text = Sprache.CTexte.AnlEinstel_Zentrales_Dimmen[GlobalVar.Sprache];
            chkBoxZentralesDimmen.Text = Sprache.CTexte.Dict_Aktiv[GlobalVar.Sprache];
            labelZentralesLicht.Text = Sprache.CTexte.AnlEinstel_Zentrales_Licht[GlobalVar.Sprache];
            chkBoxZentralesLicht.Text = Sprache.CTexte.Dict_Aktiv[GlobalVar.Sprache];
            lblNachlaufzeit.Text = Sprache.CTexte.Dict_Nachlaufzeit[GlobalVar.Sprache];
            lblMinuten.Text = Sprache.CTexte.AnlEinstel_Min[GlobalVar.Sprache];

            lblSeriennummer.Text = Sprache.CTexte.AnlEinstel_Seriennummer[GlobalVar.Sprache];
            lblZielortGerät.Text = Sprache.CTexte.Dict_Zielort[GlobalVar.Sprache];

            // These three labels are built from the localized word for contact, a space and the
            // localized state.
            lblKontaktBatBetrieb.Text = Sprache.CTexte.AnlEinstel_Kontakt[GlobalVar.Sprache] + " " + Sprache.CTexte.WndRIF_Batteriebetrieb[GlobalVar.Sprache];
            lblKontaktBetrieb.Text = Sprache.CTexte.AnlEinstel_Kontakt[GlobalVar.Sprache] + " " + Sprache.CTexte.AnlEinstel_Betrieb[GlobalVar.Sprache];
            lblKontaktStörung.Text = Sprache.CTexte.AnlEinstel_Kontakt[GlobalVar.Sprache] + " " + Sprache.CTexte.AnlEinstel_Stoerung[GlobalVar.Sprache];

            grpBoxProgrKontakt1.Text = Sprache.CTexte.AnlEinstel_ProgrammKontakt[GlobalVar.Sprache];
            cBoxProgKon_Batteriebetrieb.Text = Sprache.CTexte.WndRIF_Batteriebetrieb[GlobalVar.Sprache];
            cBoxProgKon_Blockiert.Text = Sprache.CTexte.WndRIF_Blockierung[GlobalVar.Sprache];
            cBoxProgKon_KompStörung.Text = Sprache.CTexte.WndRIF_Störung_ext_Module[GlobalVar.Sprache];
            cBoxProgKon_Ladestörung.Text = Sprache.CTexte.WndRIF_Ladestörung[GlobalVar.Sprache];
            cBoxProgKon_Leuchtenstörung.Text = Sprache.CTexte.WndRIF_Leuchtenstoerung[GlobalVar.Sprache];
            cBoxProgKon_NetzausfallHV.Text = Sprache.CTexte.WndRIF_Netzausfall_HV[GlobalVar.Sprache];
            cBoxProgKon_NetzausfallUV.Text = Sprache.CTexte.WndRIF_Netzausfall_UV[GlobalVar.Sprache];
            cBoxProgKon_Starkladung.Text = Sprache.CTexte.WndRIF_Starkladung[GlobalVar.Sprache];

            lblDauer.Text = Sprache.CTexte.Dict_angstrebte_Dauer[GlobalVar.Sprache];

            // The lists are rebuilt last; both helpers keep the current selection index across the
            // rebuild.
            initControls();
            initDurationComboBox();

        }

        /// <summary>
        /// For each combo box, the current SelectedIndex is saved, the items are cleared and
        /// re-added in a fixed order, and the index is restored. This works only because every
        /// language supplies the same number of entries in the same order. For example, index 3 in
        /// comBoxFTtag stays the Dict_Tag_Donnerstag entry after a language switch. An index of -1
        /// is restored as -1, leaving nothing selected.
        /// </summary>
        private void initControls()
        {

            int index = 0;

            index = comBoxKontaktBetrieb.SelectedIndex;
            comBoxKontaktBetrieb.Items.Clear();
            comBoxKontaktBetrieb.Items.Add(Sprache.CTexte.Dict_Oeffner[GlobalVar.Sprache]);
            comBoxKontaktBetrieb.Items.Add(Sprache.CTexte.Dict_Schliesser[GlobalVar.Sprache]);
            comBoxKontaktBetrieb.SelectedIndex = index;

            index = comBoxKontaktBatBetrieb.SelectedIndex;
            comBoxKontaktBatBetrieb.Items.Clear();
            comBoxKontaktBatBetrieb.Items.Add(Sprache.CTexte.Dict_Oeffner[GlobalVar.Sprache]);
            comBoxKontaktBatBetrieb.Items.Add(Sprache.CTexte.Dict_Schliesser[GlobalVar.Sprache]);
            comBoxKontaktBatBetrieb.SelectedIndex = index;

            index = comBoxKontakStörung.SelectedIndex;
            comBoxKontakStörung.Items.Clear();
            comBoxKontakStörung.Items.Add(Sprache.CTexte.Dict_Oeffner[GlobalVar.Sprache]);
            comBoxKontakStörung.Items.Add(Sprache.CTexte.Dict_Schliesser[GlobalVar.Sprache]);
            comBoxKontakStörung.SelectedIndex = index;

            index = comBoxProgrKontakt.SelectedIndex;
            comBoxProgrKontakt.Items.Clear();
            comBoxProgrKontakt.Items.Add(Sprache.CTexte.Dict_Oeffner[GlobalVar.Sprache]);
            comBoxProgrKontakt.Items.Add(Sprache.CTexte.Dict_Schliesser[GlobalVar.Sprache]);
            comBoxProgrKontakt.SelectedIndex = index;

            // The language list uses a two-dimensional table: the first index picks one of the 13
            // language names (0 to 12), the second the language they are written in.
            index = cBoxSprache.SelectedIndex;
            cBoxSprache.Items.Clear();
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[0, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[1, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[2, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[3, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[4, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[5, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[6, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[7, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[8, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[9, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[10, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[11, GlobalVar.Sprache]);
            cBoxSprache.Items.Add(Sprache.CTexte.AnlEinstel_CBox_Sprache[12, GlobalVar.Sprache]);
            cBoxSprache.SelectedIndex = index;

            index = comBoxFTtag.SelectedIndex;
            comBoxFTtag.Items.Clear();
            comBoxFTtag.Items.Add(Sprache.CTexte.Dict_Tag_Montag[GlobalVar.Sprache]);
            comBoxFTtag.Items.Add(Sprache.CTexte.Dict_Tag_Dienstag[GlobalVar.Sprache]);
            comBoxFTtag.Items.Add(Sprache.CTexte.Dict_Tag_Mittwoch[GlobalVar.Sprache]);
            comBoxFTtag.Items.Add(Sprache.CTexte.Dict_Tag_Donnerstag[GlobalVar.Sprache]);
            comBoxFTtag.Items.Add(Sprache.CTexte.Dict_Tag_Freitag[GlobalVar.Sprache]);
            comBoxFTtag.Items.Add(Sprache.CTexte.Dict_Tag_Samstag[GlobalVar.Sprache]);
            comBoxFTtag.Items.Add(Sprache.CTexte.Dict_Tag_Sonntag[GlobalVar.Sprache]);
            comBoxFTtag.SelectedIndex = index;

        }

        /// <summary>
        /// Builds 18 entries: i from 1 to 17 gives 30, 60 … 510 as boxed integers, then index 17 is
        /// the localized Dict_bis_Tiefentladeschutz text. Code reading SelectedItem therefore gets
        /// an int or a string. A missing selection (-1) becomes 0, so the first build selects 30.
        /// </summary>
        private void initDurationComboBox()
        {
            int index;
            if (cBDauer.SelectedIndex < 0)
                index = 0;
            else
                index=cBDauer.SelectedIndex;

            cBDauer.Items.Clear();

            for (int i = 1; i <= 17; i++)
            {
                cBDauer.Items.Add(i * 30);

            }
            cBDauer.Items.Add(Sprache.CTexte.Dict_bis_Tiefentladeschutz[GlobalVar.Sprache]);

            cBDauer.SelectedIndex = index;

        }

        /// <summary>
        /// Only a close requested by the user is cancelled and turned into Hide, which keeps the
        /// form and its control values alive. Other close reasons, such as the application exiting,
        /// close it normally.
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
        /// Both branches set the address to 0, so any earlier address is lost whenever the box is
        /// toggled. Checked also disables the input, which keeps it at 0.
        /// </summary>
        private void CBoxSelbezo_CheckedChanged(object sender, EventArgs e)
        {
            if (!doEvents)
                return;

            if (CBoxSelbezo.Checked) {
                UpDownAdresse.Enabled = false;
                UpDownAdresse.Value = 0;
            }
            else
            {
                UpDownAdresse.Enabled = true;
                UpDownAdresse.Value = 0;
            }
        }

        /// <summary>
        /// The function-test group follows the checkbox. It starts disabled in InitializeComponent,
        /// and a change made while doEvents is false does not update it.
        /// </summary>
        private void chkBoxFtaktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (!doEvents)
                return;

            if (chkBoxFtaktiv.Checked) grpBoxFT.Enabled = true;
            if (!chkBoxFtaktiv.Checked) grpBoxFT.Enabled = false;

        }

        /// <summary>
        /// Same pattern for the duration-test group, which also starts disabled.
        /// </summary>
        private void chkBoxBtaktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (!doEvents)
                return;

            if (chkBoxBtaktiv.Checked) grpBoxBT.Enabled = true;
            if (!chkBoxBtaktiv.Checked) grpBoxBT.Enabled = false;

        }

        private void tBoxZielort_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void tBoxZielortBat_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Filters typed keys for the capacity field; setting e.Handled to true drops the key.
        /// </summary>
        private void tBoxKapazität_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!doEvents)
                return;

            // Characters above 255 are dropped first, because Convert.ToByte throws an
            // OverflowException for them.
            if (e.KeyChar > 255)
            {
                e.Handled = true;
                return;
            }

            byte Zeichen = Convert.ToByte(e.KeyChar);
            // EingabePrüfung.IsNotNumeric decides on the byte value of the key; a true result
            // rejects the key.
            e.Handled = EingabePrüfung.IsNotNumeric(Convert.ToByte(e.KeyChar));

        }

        private void tBoxSerienNr_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Checks the destination text against GlobalVar.WndMain.destRegex. All matches are joined,
        /// and if their total length differs from the text length, some characters were not
        /// matched. For example, if the matches cover 5 of 6 characters, the lengths are 5 and 6
        /// and the box turns Tomato. An empty text has no matches, 0 equals 0, and it stays White.
        /// The text itself is not changed, only the background colour.
        /// </summary>
        private void tBox_TextChanged(object sender, EventArgs e)
        {
            TextBox s = (TextBox)sender;

            Match m = GlobalVar.WndMain.destRegex.Match(s.Text);

            string replaceText = "";

            int start = s.SelectionStart;

            bool chg = false;

            // Walks every non-overlapping match from left to right; NextMatch continues after the
            // current one.
            while (m.Success)
            {
                if (chg) start = replaceText.Length;

                replaceText += m.Value;

                m = m.NextMatch();

                chg = true;
            }

            // Any exception from the colour change is only written to the console; the text is
            // left as it is.
            try
            {
                if (replaceText.Length != s.Text.Length)
                    s.BackColor = Color.Tomato;
                else
                    s.BackColor = Color.White;


            }
            catch (Exception ex) { Console.WriteLine(ex.Message); }


        }

        private void chkBoxZentralesDimmen_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkBoxHandrückschaltung_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cBDauer_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer component container when disposing is true; the base Form then
        /// disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The German texts and list items set here are only defaults that
        /// initLanguage replaces. The numeric ranges are fixed here: address 0 to 32, Nachlaufzeit
        /// 0 to 15, month 1 to 12, day 1 to 31, hour 0 to 23, minute 0 to 59. The function-test and
        /// duration-test groups start disabled, and cBDauer, lblDauer, comBoxFTtag and lblFtTag
        /// start hidden. Layout is suspended while the controls are added and resumed at the end so
        /// it is computed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblZielortGerät = new Label();
            this.panel1 = new Panel();
            this.lblErklärung = new Label();
            this.lblNachlaufzeitLng_min = new Label();
            this.CBoxSelbezo = new CheckBox();
            this.panel5 = new Panel();
            this.panel3 = new Panel();
            this.lblMinuten = new Label();
            this.lblNachlaufzeit = new Label();
            this.UpDownNachlNotlicht = new NumericUpDown();
            this.cBoxSprache = new ComboBox();
            this.UpDownAdresse = new NumericUpDown();
            this.lblSeriennummer = new Label();
            this.tBoxZielort = new TextBox();
            this.tBoxSerienNr = new TextBox();
            this.lblAdresse = new Label();
            this.chkBoxHandrückschaltung = new CheckBox();
            this.pnlZeiten = new Panel();
            this.chkBoxBtaktiv = new CheckBox();
            this.chkBoxFtaktiv = new CheckBox();
            this.grpBoxBT = new GroupBox();
            this.cBDauer = new ComboBox();
            this.lblDauer = new Label();
            this.lblBtMonat = new Label();
            this.UpDownBTMonat = new NumericUpDown();
            this.lblBtMinute = new Label();
            this.UpDownBTtag = new NumericUpDown();
            this.lblBtStunde = new Label();
            this.lblBtTag = new Label();
            this.UpDownBTmin = new NumericUpDown();
            this.UpDownBTstd = new NumericUpDown();
            this.grpBoxFT = new GroupBox();
            this.cBoxSonntag = new CheckBox();
            this.cBoxSamstag = new CheckBox();
            this.cBoxFreitag = new CheckBox();
            this.cBoxDonnerstag = new CheckBox();
            this.cBoxMittwoch = new CheckBox();
            this.cBoxDienstag = new CheckBox();
            this.cBoxMontag = new CheckBox();
            this.label3 = new Label();
            this.comBoxFTtag = new ComboBox();
            this.lblFtMinute = new Label();
            this.lblFtStunde = new Label();
            this.UpDownFTmin = new NumericUpDown();
            this.lblFtTag = new Label();
            this.UpDownFTstd = new NumericUpDown();
            this.panel8 = new Panel();
            this.grpBoxBlockierung = new GroupBox();
            this.radButtonBlockDL = new RadioButton();
            this.radButtonBlockDLundNL = new RadioButton();
            this.grpBoxBatterie = new GroupBox();
            this.lblKapazität = new Label();
            this.tBoxKapazität = new TextBox();
            this.label7 = new Label();
            this.chkBoxFsSchleifenüberw = new CheckBox();
            this.chkBoxSsSchleifenüberw = new CheckBox();
            this.grpBoxSchleifenueberwachung = new GroupBox();
            this.panel2 = new Panel();
            this.grpBoxProgrKontakt1 = new GroupBox();
            this.cBoxProgKon_Ladestörung = new CheckBox();
            this.cBoxProgKon_Batteriebetrieb = new CheckBox();
            this.cBoxProgKon_Leuchtenstörung = new CheckBox();
            this.cBoxProgKon_KompStörung = new CheckBox();
            this.cBoxProgKon_NetzausfallHV = new CheckBox();
            this.cBoxProgKon_NetzausfallUV = new CheckBox();
            this.cBoxProgKon_Starkladung = new CheckBox();
            this.cBoxProgKon_Blockiert = new CheckBox();
            this.comBoxProgrKontakt = new ComboBox();
            this.panel6 = new Panel();
            this.chkBoxZentralesLicht = new CheckBox();
            this.labelZentralesLicht = new Label();
            this.labelZentralesDimmen = new Label();
            this.labelHandrueckschaltung = new Label();
            this.chkBoxZentralesDimmen = new CheckBox();
            this.panel4 = new Panel();
            this.lblKontaktStörung = new Label();
            this.comBoxKontakStörung = new ComboBox();
            this.lblKontaktBatBetrieb = new Label();
            this.comBoxKontaktBatBetrieb = new ComboBox();
            this.lblKontaktBetrieb = new Label();
            this.comBoxKontaktBetrieb = new ComboBox();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.UpDownNachlNotlicht)).BeginInit();
            ((ISupportInitialize)(this.UpDownAdresse)).BeginInit();
            this.pnlZeiten.SuspendLayout();
            this.grpBoxBT.SuspendLayout();
            ((ISupportInitialize)(this.UpDownBTMonat)).BeginInit();
            ((ISupportInitialize)(this.UpDownBTtag)).BeginInit();
            ((ISupportInitialize)(this.UpDownBTmin)).BeginInit();
            ((ISupportInitialize)(this.UpDownBTstd)).BeginInit();
            this.grpBoxFT.SuspendLayout();
            ((ISupportInitialize)(this.UpDownFTmin)).BeginInit();
            ((ISupportInitialize)(this.UpDownFTstd)).BeginInit();
            this.panel8.SuspendLayout();
            this.grpBoxBlockierung.SuspendLayout();
            this.grpBoxBatterie.SuspendLayout();
            this.grpBoxSchleifenueberwachung.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpBoxProgrKontakt1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblZielortGerät
            // 
            this.lblZielortGerät.AutoSize = true;
            this.lblZielortGerät.Location = new Point(116, 13);
            this.lblZielortGerät.Name = "lblZielortGerät";
            this.lblZielortGerät.Size = new Size(39, 13);
            this.lblZielortGerät.TabIndex = 1;
            this.lblZielortGerät.Text = "Zielort:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblErklärung);
            this.panel1.Controls.Add(this.lblNachlaufzeitLng_min);
            this.panel1.Controls.Add(this.CBoxSelbezo);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.lblMinuten);
            this.panel1.Controls.Add(this.lblNachlaufzeit);
            this.panel1.Controls.Add(this.lblZielortGerät);
            this.panel1.Controls.Add(this.UpDownNachlNotlicht);
            this.panel1.Controls.Add(this.cBoxSprache);
            this.panel1.Controls.Add(this.UpDownAdresse);
            this.panel1.Controls.Add(this.lblSeriennummer);
            this.panel1.Controls.Add(this.tBoxZielort);
            this.panel1.Controls.Add(this.tBoxSerienNr);
            this.panel1.Controls.Add(this.lblAdresse);
            this.panel1.Location = new Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(631, 80);
            this.panel1.TabIndex = 10;
            this.panel1.TabStop = true;
            // 
            // lblErklärung
            // 
            this.lblErklärung.AutoSize = true;
            this.lblErklärung.ForeColor = Color.Red;
            this.lblErklärung.Location = new Point(574, 38);
            this.lblErklärung.Name = "lblErklärung";
            this.lblErklärung.Size = new Size(116, 39);
            this.lblErklärung.TabIndex = 62;
            this.lblErklärung.Text = "lblNachlaufzeitLng_min\r\nIn Deutsch:unsichtbar,\r\nleerer Text\r\n";
            this.lblErklärung.Visible = false;
            // 
            // lblNachlaufzeitLng_min
            // 
            this.lblNachlaufzeitLng_min.Location = new Point(576, 36);
            this.lblNachlaufzeitLng_min.Name = "lblNachlaufzeitLng_min";
            this.lblNachlaufzeitLng_min.Size = new Size(45, 23);
            this.lblNachlaufzeitLng_min.TabIndex = 61;
            // 
            // CBoxSelbezo
            // 
            this.CBoxSelbezo.AutoSize = true;
            this.CBoxSelbezo.Location = new Point(24, 11);
            this.CBoxSelbezo.Name = "CBoxSelbezo";
            this.CBoxSelbezo.Size = new Size(61, 17);
            this.CBoxSelbezo.TabIndex = 10;
            this.CBoxSelbezo.Text = "Selbezo";
            this.CBoxSelbezo.UseVisualStyleBackColor = true;
            this.CBoxSelbezo.CheckedChanged += new EventHandler(this.CBoxSelbezo_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = BorderStyle.Fixed3D;
            this.panel5.Location = new Point(451, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(4, 78);
            this.panel5.TabIndex = 12;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = BorderStyle.Fixed3D;
            this.panel3.Location = new Point(106, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(4, 78);
            this.panel3.TabIndex = 10;
            // 
            // lblMinuten
            // 
            this.lblMinuten.AutoSize = true;
            this.lblMinuten.ForeColor = SystemColors.ControlText;
            this.lblMinuten.Location = new Point(484, 57);
            this.lblMinuten.Name = "lblMinuten";
            this.lblMinuten.Size = new Size(65, 13);
            this.lblMinuten.TabIndex = 17;
            this.lblMinuten.Text = "       minuten";
            // 
            // lblNachlaufzeit
            // 
            this.lblNachlaufzeit.Location = new Point(484, 11);
            this.lblNachlaufzeit.Name = "lblNachlaufzeit";
            this.lblNachlaufzeit.Size = new Size(105, 13);
            this.lblNachlaufzeit.TabIndex = 16;
            this.lblNachlaufzeit.Text = "Notlicht Nachlaufzeit";
            // 
            // UpDownNachlNotlicht
            // 
            this.UpDownNachlNotlicht.BackColor = SystemColors.Window;
            this.UpDownNachlNotlicht.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UpDownNachlNotlicht.Location = new Point(500, 31);
            this.UpDownNachlNotlicht.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.UpDownNachlNotlicht.Name = "UpDownNachlNotlicht";
            this.UpDownNachlNotlicht.Size = new Size(70, 24);
            this.UpDownNachlNotlicht.TabIndex = 60;
            this.UpDownNachlNotlicht.TextAlign = HorizontalAlignment.Center;
            // 
            // cBoxSprache
            // 
            this.cBoxSprache.DropDownStyle = ComboBoxStyle.DropDownList;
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
            "Kroatisch",
            "Niederländisch"});
            this.cBoxSprache.Location = new Point(348, 41);
            this.cBoxSprache.Name = "cBoxSprache";
            this.cBoxSprache.Size = new Size(90, 21);
            this.cBoxSprache.TabIndex = 50;
            // 
            // UpDownAdresse
            // 
            this.UpDownAdresse.BackColor = SystemColors.Window;
            this.UpDownAdresse.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UpDownAdresse.Location = new Point(50, 41);
            this.UpDownAdresse.Maximum = new decimal(new int[] { 32, 0, 0, 0 });
            this.UpDownAdresse.Name = "UpDownAdresse";
            this.UpDownAdresse.Size = new Size(45, 24);
            this.UpDownAdresse.TabIndex = 20;
            this.UpDownAdresse.TextAlign = HorizontalAlignment.Center;
            // 
            // lblSeriennummer
            // 
            this.lblSeriennummer.AutoSize = true;
            this.lblSeriennummer.Location = new Point(116, 45);
            this.lblSeriennummer.Name = "lblSeriennummer";
            this.lblSeriennummer.Size = new Size(57, 13);
            this.lblSeriennummer.TabIndex = 1;
            this.lblSeriennummer.Text = "Serien-Nr.:";
            // 
            // tBoxZielort
            // 
            this.tBoxZielort.Location = new Point(198, 10);
            this.tBoxZielort.MaxLength = 20;
            this.tBoxZielort.Name = "tBoxZielort";
            this.tBoxZielort.Size = new Size(240, 20);
            this.tBoxZielort.TabIndex = 30;
            this.tBoxZielort.TextChanged += new EventHandler(this.tBox_TextChanged);
            // 
            // tBoxSerienNr
            // 
            this.tBoxSerienNr.Location = new Point(198, 41);
            this.tBoxSerienNr.MaxLength = 20;
            this.tBoxSerienNr.Name = "tBoxSerienNr";
            this.tBoxSerienNr.Size = new Size(140, 20);
            this.tBoxSerienNr.TabIndex = 40;
            // 
            // lblAdresse
            // 
            this.lblAdresse.AutoSize = true;
            this.lblAdresse.Location = new Point(7, 46);
            this.lblAdresse.Name = "lblAdresse";
            this.lblAdresse.Size = new Size(29, 13);
            this.lblAdresse.TabIndex = 2;
            this.lblAdresse.Text = "Adr.:";
            // 
            // chkBoxHandrückschaltung
            // 
            this.chkBoxHandrückschaltung.AutoSize = true;
            this.chkBoxHandrückschaltung.Location = new Point(361, 21);
            this.chkBoxHandrückschaltung.Name = "chkBoxHandrückschaltung";
            this.chkBoxHandrückschaltung.Size = new Size(50, 17);
            this.chkBoxHandrückschaltung.TabIndex = 10;
            this.chkBoxHandrückschaltung.Text = "Aktiv";
            this.chkBoxHandrückschaltung.TextAlign = ContentAlignment.BottomRight;
            this.chkBoxHandrückschaltung.UseVisualStyleBackColor = true;
            this.chkBoxHandrückschaltung.CheckedChanged += new EventHandler(this.chkBoxHandrückschaltung_CheckedChanged);
            // 
            // pnlZeiten
            // 
            this.pnlZeiten.BorderStyle = BorderStyle.Fixed3D;
            this.pnlZeiten.Controls.Add(this.chkBoxBtaktiv);
            this.pnlZeiten.Controls.Add(this.chkBoxFtaktiv);
            this.pnlZeiten.Controls.Add(this.grpBoxBT);
            this.pnlZeiten.Controls.Add(this.grpBoxFT);
            this.pnlZeiten.Location = new Point(4, 82);
            this.pnlZeiten.Name = "pnlZeiten";
            this.pnlZeiten.Size = new Size(370, 241);
            this.pnlZeiten.TabIndex = 30;
            this.pnlZeiten.TabStop = true;
            // 
            // chkBoxBtaktiv
            // 
            this.chkBoxBtaktiv.AutoSize = true;
            this.chkBoxBtaktiv.Location = new Point(237, 99);
            this.chkBoxBtaktiv.Name = "chkBoxBtaktiv";
            this.chkBoxBtaktiv.Padding = new Padding(8, 0, 0, 0);
            this.chkBoxBtaktiv.Size = new Size(58, 17);
            this.chkBoxBtaktiv.TabIndex = 20;
            this.chkBoxBtaktiv.Text = "Aktiv";
            this.chkBoxBtaktiv.UseVisualStyleBackColor = true;
            this.chkBoxBtaktiv.CheckedChanged += new EventHandler(this.chkBoxBtaktiv_CheckedChanged);
            // 
            // chkBoxFtaktiv
            // 
            this.chkBoxFtaktiv.AutoSize = true;
            this.chkBoxFtaktiv.Location = new Point(237, 9);
            this.chkBoxFtaktiv.Name = "chkBoxFtaktiv";
            this.chkBoxFtaktiv.Padding = new Padding(8, 0, 0, 0);
            this.chkBoxFtaktiv.Size = new Size(58, 17);
            this.chkBoxFtaktiv.TabIndex = 10;
            this.chkBoxFtaktiv.Text = "Aktiv";
            this.chkBoxFtaktiv.UseVisualStyleBackColor = true;
            this.chkBoxFtaktiv.CheckedChanged += new EventHandler(this.chkBoxFtaktiv_CheckedChanged);
            // 
            // grpBoxBT
            // 
            this.grpBoxBT.Controls.Add(this.cBDauer);
            this.grpBoxBT.Controls.Add(this.lblDauer);
            this.grpBoxBT.Controls.Add(this.lblBtMonat);
            this.grpBoxBT.Controls.Add(this.UpDownBTMonat);
            this.grpBoxBT.Controls.Add(this.lblBtMinute);
            this.grpBoxBT.Controls.Add(this.UpDownBTtag);
            this.grpBoxBT.Controls.Add(this.lblBtStunde);
            this.grpBoxBT.Controls.Add(this.lblBtTag);
            this.grpBoxBT.Controls.Add(this.UpDownBTmin);
            this.grpBoxBT.Controls.Add(this.UpDownBTstd);
            this.grpBoxBT.Enabled = false;
            this.grpBoxBT.Location = new Point(13, 100);
            this.grpBoxBT.Name = "grpBoxBT";
            this.grpBoxBT.Size = new Size(337, 125);
            this.grpBoxBT.TabIndex = 21;
            this.grpBoxBT.TabStop = false;
            this.grpBoxBT.Text = "Betriebsdauerstest";
            // 
            // cBDauer
            // 
            this.cBDauer.FormattingEnabled = true;
            this.cBDauer.Location = new Point(162, 89);
            this.cBDauer.Name = "cBDauer";
            this.cBDauer.Size = new Size(163, 21);
            this.cBDauer.TabIndex = 26;
            this.cBDauer.Visible = false;
            this.cBDauer.SelectedIndexChanged += new EventHandler(this.cBDauer_SelectedIndexChanged);
            // 
            // lblDauer
            // 
            this.lblDauer.Location = new Point(20, 92);
            this.lblDauer.Name = "lblDauer";
            this.lblDauer.Size = new Size(126, 15);
            this.lblDauer.TabIndex = 25;
            this.lblDauer.Text = "angestrebte Dauer:";
            this.lblDauer.Visible = false;
            // 
            // lblBtMonat
            // 
            this.lblBtMonat.AutoSize = true;
            this.lblBtMonat.BorderStyle = BorderStyle.Fixed3D;
            this.lblBtMonat.Location = new Point(41, 30);
            this.lblBtMonat.Name = "lblBtMonat";
            this.lblBtMonat.Size = new Size(39, 15);
            this.lblBtMonat.TabIndex = 18;
            this.lblBtMonat.Text = "Monat";
            // 
            // UpDownBTMonat
            // 
            this.UpDownBTMonat.BackColor = SystemColors.Window;
            this.UpDownBTMonat.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UpDownBTMonat.Location = new Point(34, 47);
            this.UpDownBTMonat.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.UpDownBTMonat.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.UpDownBTMonat.Name = "UpDownBTMonat";
            this.UpDownBTMonat.Size = new Size(55, 24);
            this.UpDownBTMonat.TabIndex = 10;
            this.UpDownBTMonat.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblBtMinute
            // 
            this.lblBtMinute.AutoSize = true;
            this.lblBtMinute.BorderStyle = BorderStyle.Fixed3D;
            this.lblBtMinute.Location = new Point(266, 30);
            this.lblBtMinute.Name = "lblBtMinute";
            this.lblBtMinute.Size = new Size(41, 15);
            this.lblBtMinute.TabIndex = 15;
            this.lblBtMinute.Text = "Minute";
            // 
            // UpDownBTtag
            // 
            this.UpDownBTtag.BackColor = SystemColors.Window;
            this.UpDownBTtag.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UpDownBTtag.Location = new Point(100, 47);
            this.UpDownBTtag.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.UpDownBTtag.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.UpDownBTtag.Name = "UpDownBTtag";
            this.UpDownBTtag.Size = new Size(55, 24);
            this.UpDownBTtag.TabIndex = 11;
            this.UpDownBTtag.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblBtStunde
            // 
            this.lblBtStunde.AutoSize = true;
            this.lblBtStunde.BorderStyle = BorderStyle.Fixed3D;
            this.lblBtStunde.Location = new Point(198, 30);
            this.lblBtStunde.Name = "lblBtStunde";
            this.lblBtStunde.Size = new Size(43, 15);
            this.lblBtStunde.TabIndex = 16;
            this.lblBtStunde.Text = "Stunde";
            // 
            // lblBtTag
            // 
            this.lblBtTag.AutoSize = true;
            this.lblBtTag.BorderStyle = BorderStyle.Fixed3D;
            this.lblBtTag.Location = new Point(111, 30);
            this.lblBtTag.Name = "lblBtTag";
            this.lblBtTag.Size = new Size(28, 15);
            this.lblBtTag.TabIndex = 14;
            this.lblBtTag.Text = "Tag";
            // 
            // UpDownBTmin
            // 
            this.UpDownBTmin.BackColor = SystemColors.Window;
            this.UpDownBTmin.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UpDownBTmin.Location = new Point(258, 47);
            this.UpDownBTmin.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.UpDownBTmin.Name = "UpDownBTmin";
            this.UpDownBTmin.Size = new Size(55, 24);
            this.UpDownBTmin.TabIndex = 13;
            // 
            // UpDownBTstd
            // 
            this.UpDownBTstd.BackColor = SystemColors.Window;
            this.UpDownBTstd.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UpDownBTstd.Location = new Point(192, 47);
            this.UpDownBTstd.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.UpDownBTstd.Name = "UpDownBTstd";
            this.UpDownBTstd.Size = new Size(55, 24);
            this.UpDownBTstd.TabIndex = 12;
            // 
            // grpBoxFT
            // 
            this.grpBoxFT.Controls.Add(this.cBoxSonntag);
            this.grpBoxFT.Controls.Add(this.cBoxSamstag);
            this.grpBoxFT.Controls.Add(this.cBoxFreitag);
            this.grpBoxFT.Controls.Add(this.cBoxDonnerstag);
            this.grpBoxFT.Controls.Add(this.cBoxMittwoch);
            this.grpBoxFT.Controls.Add(this.cBoxDienstag);
            this.grpBoxFT.Controls.Add(this.cBoxMontag);
            this.grpBoxFT.Controls.Add(this.label3);
            this.grpBoxFT.Controls.Add(this.comBoxFTtag);
            this.grpBoxFT.Controls.Add(this.lblFtMinute);
            this.grpBoxFT.Controls.Add(this.lblFtStunde);
            this.grpBoxFT.Controls.Add(this.UpDownFTmin);
            this.grpBoxFT.Controls.Add(this.lblFtTag);
            this.grpBoxFT.Controls.Add(this.UpDownFTstd);
            this.grpBoxFT.Enabled = false;
            this.grpBoxFT.Location = new Point(13, 10);
            this.grpBoxFT.Name = "grpBoxFT";
            this.grpBoxFT.Size = new Size(337, 74);
            this.grpBoxFT.TabIndex = 11;
            this.grpBoxFT.TabStop = false;
            this.grpBoxFT.Text = "Funktionstest";
            // 
            // cBoxSonntag
            // 
            this.cBoxSonntag.AutoSize = true;
            this.cBoxSonntag.CheckAlign = ContentAlignment.BottomCenter;
            this.cBoxSonntag.Location = new Point(152, 27);
            this.cBoxSonntag.Name = "cBoxSonntag";
            this.cBoxSonntag.Size = new Size(24, 31);
            this.cBoxSonntag.TabIndex = 26;
            this.cBoxSonntag.Text = "So";
            this.cBoxSonntag.TextAlign = ContentAlignment.TopCenter;
            this.cBoxSonntag.UseVisualStyleBackColor = true;
            // 
            // cBoxSamstag
            // 
            this.cBoxSamstag.AutoSize = true;
            this.cBoxSamstag.CheckAlign = ContentAlignment.BottomCenter;
            this.cBoxSamstag.Location = new Point(127, 27);
            this.cBoxSamstag.Name = "cBoxSamstag";
            this.cBoxSamstag.Size = new Size(24, 31);
            this.cBoxSamstag.TabIndex = 25;
            this.cBoxSamstag.Text = "Sa";
            this.cBoxSamstag.TextAlign = ContentAlignment.TopCenter;
            this.cBoxSamstag.UseVisualStyleBackColor = true;
            // 
            // cBoxFreitag
            // 
            this.cBoxFreitag.AutoSize = true;
            this.cBoxFreitag.CheckAlign = ContentAlignment.BottomCenter;
            this.cBoxFreitag.Location = new Point(106, 27);
            this.cBoxFreitag.Name = "cBoxFreitag";
            this.cBoxFreitag.Size = new Size(20, 31);
            this.cBoxFreitag.TabIndex = 24;
            this.cBoxFreitag.Text = "Fr";
            this.cBoxFreitag.TextAlign = ContentAlignment.TopCenter;
            this.cBoxFreitag.UseVisualStyleBackColor = true;
            // 
            // cBoxDonnerstag
            // 
            this.cBoxDonnerstag.AutoSize = true;
            this.cBoxDonnerstag.CheckAlign = ContentAlignment.BottomCenter;
            this.cBoxDonnerstag.Location = new Point(80, 27);
            this.cBoxDonnerstag.Name = "cBoxDonnerstag";
            this.cBoxDonnerstag.Size = new Size(25, 31);
            this.cBoxDonnerstag.TabIndex = 23;
            this.cBoxDonnerstag.Text = "Do";
            this.cBoxDonnerstag.TextAlign = ContentAlignment.TopCenter;
            this.cBoxDonnerstag.UseVisualStyleBackColor = true;
            // 
            // cBoxMittwoch
            // 
            this.cBoxMittwoch.AutoSize = true;
            this.cBoxMittwoch.CheckAlign = ContentAlignment.BottomCenter;
            this.cBoxMittwoch.Location = new Point(57, 27);
            this.cBoxMittwoch.Name = "cBoxMittwoch";
            this.cBoxMittwoch.Size = new Size(22, 31);
            this.cBoxMittwoch.TabIndex = 22;
            this.cBoxMittwoch.Text = "Mi";
            this.cBoxMittwoch.TextAlign = ContentAlignment.TopCenter;
            this.cBoxMittwoch.UseVisualStyleBackColor = true;
            // 
            // cBoxDienstag
            // 
            this.cBoxDienstag.AutoSize = true;
            this.cBoxDienstag.CheckAlign = ContentAlignment.BottomCenter;
            this.cBoxDienstag.Location = new Point(35, 27);
            this.cBoxDienstag.Name = "cBoxDienstag";
            this.cBoxDienstag.Size = new Size(21, 31);
            this.cBoxDienstag.TabIndex = 21;
            this.cBoxDienstag.Text = "Di";
            this.cBoxDienstag.TextAlign = ContentAlignment.TopCenter;
            this.cBoxDienstag.UseVisualStyleBackColor = true;
            // 
            // cBoxMontag
            // 
            this.cBoxMontag.AutoSize = true;
            this.cBoxMontag.CheckAlign = ContentAlignment.BottomCenter;
            this.cBoxMontag.Location = new Point(7, 27);
            this.cBoxMontag.Name = "cBoxMontag";
            this.cBoxMontag.Size = new Size(26, 31);
            this.cBoxMontag.TabIndex = 20;
            this.cBoxMontag.Text = "Mo";
            this.cBoxMontag.TextAlign = ContentAlignment.TopCenter;
            this.cBoxMontag.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(252, 37);
            this.label3.Name = "label3";
            this.label3.Size = new Size(16, 24);
            this.label3.TabIndex = 15;
            this.label3.Text = ":";
            // 
            // comBoxFTtag
            // 
            this.comBoxFTtag.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxFTtag.Enabled = false;
            this.comBoxFTtag.Font = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comBoxFTtag.FormattingEnabled = true;
            this.comBoxFTtag.Items.AddRange(new object[] {
            "Montag",
            "Dienstag",
            "Mittwoch",
            "Donnerstag",
            "Freitag",
            "Samstag",
            "Sonntag"});
            this.comBoxFTtag.Location = new Point(71, 38);
            this.comBoxFTtag.Name = "comBoxFTtag";
            this.comBoxFTtag.Size = new Size(100, 24);
            this.comBoxFTtag.TabIndex = 14;
            this.comBoxFTtag.Visible = false;
            // 
            // lblFtMinute
            // 
            this.lblFtMinute.AutoSize = true;
            this.lblFtMinute.BorderStyle = BorderStyle.Fixed3D;
            this.lblFtMinute.Location = new Point(276, 22);
            this.lblFtMinute.Name = "lblFtMinute";
            this.lblFtMinute.Size = new Size(41, 15);
            this.lblFtMinute.TabIndex = 12;
            this.lblFtMinute.Text = "Minute";
            // 
            // lblFtStunde
            // 
            this.lblFtStunde.AutoSize = true;
            this.lblFtStunde.BorderStyle = BorderStyle.Fixed3D;
            this.lblFtStunde.Location = new Point(198, 22);
            this.lblFtStunde.Name = "lblFtStunde";
            this.lblFtStunde.Size = new Size(43, 15);
            this.lblFtStunde.TabIndex = 13;
            this.lblFtStunde.Text = "Stunde";
            // 
            // UpDownFTmin
            // 
            this.UpDownFTmin.BackColor = SystemColors.Window;
            this.UpDownFTmin.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UpDownFTmin.Location = new Point(268, 38);
            this.UpDownFTmin.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.UpDownFTmin.Name = "UpDownFTmin";
            this.UpDownFTmin.Size = new Size(58, 24);
            this.UpDownFTmin.TabIndex = 31;
            this.UpDownFTmin.TextAlign = HorizontalAlignment.Center;
            // 
            // lblFtTag
            // 
            this.lblFtTag.AutoSize = true;
            this.lblFtTag.BorderStyle = BorderStyle.Fixed3D;
            this.lblFtTag.Enabled = false;
            this.lblFtTag.Location = new Point(98, 22);
            this.lblFtTag.Name = "lblFtTag";
            this.lblFtTag.Size = new Size(28, 15);
            this.lblFtTag.TabIndex = 11;
            this.lblFtTag.Text = "Tag";
            this.lblFtTag.Visible = false;
            // 
            // UpDownFTstd
            // 
            this.UpDownFTstd.BackColor = SystemColors.Window;
            this.UpDownFTstd.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.UpDownFTstd.Location = new Point(191, 38);
            this.UpDownFTstd.Margin = new Padding(0);
            this.UpDownFTstd.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.UpDownFTstd.Name = "UpDownFTstd";
            this.UpDownFTstd.Size = new Size(58, 24);
            this.UpDownFTstd.TabIndex = 30;
            this.UpDownFTstd.TextAlign = HorizontalAlignment.Center;
            this.UpDownFTstd.UpDownAlign = LeftRightAlignment.Left;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.grpBoxBlockierung);
            this.panel8.Controls.Add(this.grpBoxBatterie);
            this.panel8.Controls.Add(this.label7);
            this.panel8.Location = new Point(373, 82);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(263, 241);
            this.panel8.TabIndex = 40;
            this.panel8.TabStop = true;
            // 
            // grpBoxBlockierung
            // 
            this.grpBoxBlockierung.Controls.Add(this.radButtonBlockDL);
            this.grpBoxBlockierung.Controls.Add(this.radButtonBlockDLundNL);
            this.grpBoxBlockierung.Location = new Point(16, 12);
            this.grpBoxBlockierung.Name = "grpBoxBlockierung";
            this.grpBoxBlockierung.Size = new Size(228, 90);
            this.grpBoxBlockierung.TabIndex = 1;
            this.grpBoxBlockierung.TabStop = false;
            this.grpBoxBlockierung.Text = "Blockierung";
            // 
            // radButtonBlockDL
            // 
            this.radButtonBlockDL.AutoSize = true;
            this.radButtonBlockDL.Location = new Point(57, 23);
            this.radButtonBlockDL.Name = "radButtonBlockDL";
            this.radButtonBlockDL.Size = new Size(73, 17);
            this.radButtonBlockDL.TabIndex = 1;
            this.radButtonBlockDL.Text = "Dauerlicht";
            this.radButtonBlockDL.UseVisualStyleBackColor = true;
            // 
            // radButtonBlockDLundNL
            // 
            this.radButtonBlockDLundNL.AutoSize = true;
            this.radButtonBlockDLundNL.Checked = true;
            this.radButtonBlockDLundNL.Location = new Point(57, 56);
            this.radButtonBlockDLundNL.Name = "radButtonBlockDLundNL";
            this.radButtonBlockDLundNL.Size = new Size(121, 17);
            this.radButtonBlockDLundNL.TabIndex = 2;
            this.radButtonBlockDLundNL.TabStop = true;
            this.radButtonBlockDLundNL.Text = "Dauerlicht + Notlicht";
            this.radButtonBlockDLundNL.UseVisualStyleBackColor = true;
            // 
            // grpBoxBatterie
            // 
            this.grpBoxBatterie.Controls.Add(this.lblKapazität);
            this.grpBoxBatterie.Controls.Add(this.tBoxKapazität);
            this.grpBoxBatterie.Location = new Point(16, 119);
            this.grpBoxBatterie.Name = "grpBoxBatterie";
            this.grpBoxBatterie.Size = new Size(228, 62);
            this.grpBoxBatterie.TabIndex = 2;
            this.grpBoxBatterie.TabStop = false;
            this.grpBoxBatterie.Text = "Batterie";
            // 
            // lblKapazität
            // 
            this.lblKapazität.AutoSize = true;
            this.lblKapazität.Location = new Point(22, 30);
            this.lblKapazität.Name = "lblKapazität";
            this.lblKapazität.Size = new Size(73, 13);
            this.lblKapazität.TabIndex = 4;
            this.lblKapazität.Text = "Kapazität (Ah)";
            // 
            // tBoxKapazität
            // 
            this.tBoxKapazität.Location = new Point(131, 27);
            this.tBoxKapazität.MaxLength = 3;
            this.tBoxKapazität.Name = "tBoxKapazität";
            this.tBoxKapazität.Size = new Size(75, 20);
            this.tBoxKapazität.TabIndex = 1;
            this.tBoxKapazität.TextAlign = HorizontalAlignment.Center;
            this.tBoxKapazität.KeyPress += new KeyPressEventHandler(this.tBoxKapazität_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(5, 25);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0, 13);
            this.label7.TabIndex = 3;
            // 
            // chkBoxFsSchleifenüberw
            // 
            this.chkBoxFsSchleifenüberw.AutoSize = true;
            this.chkBoxFsSchleifenüberw.Location = new Point(15, 24);
            this.chkBoxFsSchleifenüberw.Name = "chkBoxFsSchleifenüberw";
            this.chkBoxFsSchleifenüberw.Size = new Size(84, 17);
            this.chkBoxFsSchleifenüberw.TabIndex = 10;
            this.chkBoxFsSchleifenüberw.Text = "Fernschalter";
            this.chkBoxFsSchleifenüberw.UseVisualStyleBackColor = true;
            // 
            // chkBoxSsSchleifenüberw
            // 
            this.chkBoxSsSchleifenüberw.AutoSize = true;
            this.chkBoxSsSchleifenüberw.Location = new Point(15, 50);
            this.chkBoxSsSchleifenüberw.Name = "chkBoxSsSchleifenüberw";
            this.chkBoxSsSchleifenüberw.Size = new Size(89, 17);
            this.chkBoxSsSchleifenüberw.TabIndex = 10;
            this.chkBoxSsSchleifenüberw.Text = "Stromschleife";
            this.chkBoxSsSchleifenüberw.UseVisualStyleBackColor = true;
            // 
            // grpBoxSchleifenueberwachung
            // 
            this.grpBoxSchleifenueberwachung.Controls.Add(this.chkBoxSsSchleifenüberw);
            this.grpBoxSchleifenueberwachung.Controls.Add(this.chkBoxFsSchleifenüberw);
            this.grpBoxSchleifenueberwachung.Location = new Point(10, 12);
            this.grpBoxSchleifenueberwachung.Name = "grpBoxSchleifenueberwachung";
            this.grpBoxSchleifenueberwachung.Size = new Size(170, 80);
            this.grpBoxSchleifenueberwachung.TabIndex = 1;
            this.grpBoxSchleifenueberwachung.TabStop = false;
            this.grpBoxSchleifenueberwachung.Text = "Schleifenüberwachung";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.grpBoxProgrKontakt1);
            this.panel2.Location = new Point(635, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(229, 347);
            this.panel2.TabIndex = 60;
            this.panel2.TabStop = true;
            // 
            // grpBoxProgrKontakt1
            // 
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon_Ladestörung);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon_Batteriebetrieb);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon_Leuchtenstörung);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon_KompStörung);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon_NetzausfallHV);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon_NetzausfallUV);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon_Starkladung);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon_Blockiert);
            this.grpBoxProgrKontakt1.Controls.Add(this.comBoxProgrKontakt);
            this.grpBoxProgrKontakt1.Location = new Point(23, 13);
            this.grpBoxProgrKontakt1.Name = "grpBoxProgrKontakt1";
            this.grpBoxProgrKontakt1.Size = new Size(183, 269);
            this.grpBoxProgrKontakt1.TabIndex = 0;
            this.grpBoxProgrKontakt1.TabStop = false;
            this.grpBoxProgrKontakt1.Text = "Progr. Kontakt";
            // 
            // cBoxProgKon_Ladestörung
            // 
            this.cBoxProgKon_Ladestörung.AutoSize = true;
            this.cBoxProgKon_Ladestörung.Location = new Point(45, 71);
            this.cBoxProgKon_Ladestörung.Name = "cBoxProgKon_Ladestörung";
            this.cBoxProgKon_Ladestörung.Size = new Size(85, 17);
            this.cBoxProgKon_Ladestörung.TabIndex = 20;
            this.cBoxProgKon_Ladestörung.Text = "Ladestörung";
            this.cBoxProgKon_Ladestörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon_Batteriebetrieb
            // 
            this.cBoxProgKon_Batteriebetrieb.AutoSize = true;
            this.cBoxProgKon_Batteriebetrieb.Location = new Point(45, 232);
            this.cBoxProgKon_Batteriebetrieb.Name = "cBoxProgKon_Batteriebetrieb";
            this.cBoxProgKon_Batteriebetrieb.Size = new Size(94, 17);
            this.cBoxProgKon_Batteriebetrieb.TabIndex = 90;
            this.cBoxProgKon_Batteriebetrieb.Text = "Batteriebetrieb";
            this.cBoxProgKon_Batteriebetrieb.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon_Leuchtenstörung
            // 
            this.cBoxProgKon_Leuchtenstörung.AutoSize = true;
            this.cBoxProgKon_Leuchtenstörung.Location = new Point(45, 186);
            this.cBoxProgKon_Leuchtenstörung.Name = "cBoxProgKon_Leuchtenstörung";
            this.cBoxProgKon_Leuchtenstörung.Size = new Size(106, 17);
            this.cBoxProgKon_Leuchtenstörung.TabIndex = 70;
            this.cBoxProgKon_Leuchtenstörung.Text = "Leuchtenstörung";
            this.cBoxProgKon_Leuchtenstörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon_KompStörung
            // 
            this.cBoxProgKon_KompStörung.AutoSize = true;
            this.cBoxProgKon_KompStörung.Location = new Point(45, 209);
            this.cBoxProgKon_KompStörung.Name = "cBoxProgKon_KompStörung";
            this.cBoxProgKon_KompStörung.Size = new Size(127, 17);
            this.cBoxProgKon_KompStörung.TabIndex = 80;
            this.cBoxProgKon_KompStörung.Text = "Komponentenstörung";
            this.cBoxProgKon_KompStörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon_NetzausfallHV
            // 
            this.cBoxProgKon_NetzausfallHV.AutoSize = true;
            this.cBoxProgKon_NetzausfallHV.Location = new Point(45, 163);
            this.cBoxProgKon_NetzausfallHV.Name = "cBoxProgKon_NetzausfallHV";
            this.cBoxProgKon_NetzausfallHV.Size = new Size(99, 17);
            this.cBoxProgKon_NetzausfallHV.TabIndex = 60;
            this.cBoxProgKon_NetzausfallHV.Text = "Netzausfall  HV";
            this.cBoxProgKon_NetzausfallHV.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon_NetzausfallUV
            // 
            this.cBoxProgKon_NetzausfallUV.AutoSize = true;
            this.cBoxProgKon_NetzausfallUV.Location = new Point(45, 140);
            this.cBoxProgKon_NetzausfallUV.Name = "cBoxProgKon_NetzausfallUV";
            this.cBoxProgKon_NetzausfallUV.Size = new Size(99, 17);
            this.cBoxProgKon_NetzausfallUV.TabIndex = 50;
            this.cBoxProgKon_NetzausfallUV.Text = "Netzausfall  UV";
            this.cBoxProgKon_NetzausfallUV.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon_Starkladung
            // 
            this.cBoxProgKon_Starkladung.AutoSize = true;
            this.cBoxProgKon_Starkladung.Location = new Point(45, 117);
            this.cBoxProgKon_Starkladung.Name = "cBoxProgKon_Starkladung";
            this.cBoxProgKon_Starkladung.Size = new Size(83, 17);
            this.cBoxProgKon_Starkladung.TabIndex = 40;
            this.cBoxProgKon_Starkladung.Text = "Starkladung";
            this.cBoxProgKon_Starkladung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon_Blockiert
            // 
            this.cBoxProgKon_Blockiert.AutoSize = true;
            this.cBoxProgKon_Blockiert.Location = new Point(45, 94);
            this.cBoxProgKon_Blockiert.Name = "cBoxProgKon_Blockiert";
            this.cBoxProgKon_Blockiert.Size = new Size(67, 17);
            this.cBoxProgKon_Blockiert.TabIndex = 30;
            this.cBoxProgKon_Blockiert.Text = "Blockiert";
            this.cBoxProgKon_Blockiert.UseVisualStyleBackColor = true;
            // 
            // comBoxProgrKontakt
            // 
            this.comBoxProgrKontakt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxProgrKontakt.FormattingEnabled = true;
            this.comBoxProgrKontakt.Items.AddRange(new object[] {
            "Schließer",
            "Öffner"});
            this.comBoxProgrKontakt.Location = new Point(45, 28);
            this.comBoxProgrKontakt.Name = "comBoxProgrKontakt";
            this.comBoxProgrKontakt.Size = new Size(99, 21);
            this.comBoxProgrKontakt.TabIndex = 10;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.chkBoxZentralesLicht);
            this.panel6.Controls.Add(this.labelZentralesLicht);
            this.panel6.Controls.Add(this.labelZentralesDimmen);
            this.panel6.Controls.Add(this.labelHandrueckschaltung);
            this.panel6.Controls.Add(this.chkBoxZentralesDimmen);
            this.panel6.Controls.Add(this.chkBoxHandrückschaltung);
            this.panel6.Controls.Add(this.grpBoxSchleifenueberwachung);
            this.panel6.Location = new Point(4, 323);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(631, 106);
            this.panel6.TabIndex = 50;
            // 
            // chkBoxZentralesLicht
            // 
            this.chkBoxZentralesLicht.AutoSize = true;
            this.chkBoxZentralesLicht.Location = new Point(361, 70);
            this.chkBoxZentralesLicht.Name = "chkBoxZentralesLicht";
            this.chkBoxZentralesLicht.Size = new Size(50, 17);
            this.chkBoxZentralesLicht.TabIndex = 14;
            this.chkBoxZentralesLicht.Text = "Aktiv";
            this.chkBoxZentralesLicht.UseVisualStyleBackColor = true;
            this.chkBoxZentralesLicht.CheckedChanged += new EventHandler(this.chkBox_CheckedChanged);
            // 
            // labelZentralesLicht
            // 
            this.labelZentralesLicht.AutoSize = true;
            this.labelZentralesLicht.Location = new Point(208, 72);
            this.labelZentralesLicht.Name = "labelZentralesLicht";
            this.labelZentralesLicht.Size = new Size(92, 13);
            this.labelZentralesLicht.TabIndex = 13;
            this.labelZentralesLicht.Text = "zentrales Licht ein";
            // 
            // labelZentralesDimmen
            // 
            this.labelZentralesDimmen.AutoSize = true;
            this.labelZentralesDimmen.Location = new Point(208, 46);
            this.labelZentralesDimmen.Name = "labelZentralesDimmen";
            this.labelZentralesDimmen.Size = new Size(90, 13);
            this.labelZentralesDimmen.TabIndex = 12;
            this.labelZentralesDimmen.Text = "zentrales Dimmen";
            // 
            // labelHandrueckschaltung
            // 
            this.labelHandrueckschaltung.AutoSize = true;
            this.labelHandrueckschaltung.Location = new Point(208, 21);
            this.labelHandrueckschaltung.Name = "labelHandrueckschaltung";
            this.labelHandrueckschaltung.Size = new Size(100, 13);
            this.labelHandrueckschaltung.TabIndex = 11;
            this.labelHandrueckschaltung.Text = "Handrückschaltung";
            // 
            // chkBoxZentralesDimmen
            // 
            this.chkBoxZentralesDimmen.AutoSize = true;
            this.chkBoxZentralesDimmen.Location = new Point(361, 46);
            this.chkBoxZentralesDimmen.Name = "chkBoxZentralesDimmen";
            this.chkBoxZentralesDimmen.Size = new Size(50, 17);
            this.chkBoxZentralesDimmen.TabIndex = 10;
            this.chkBoxZentralesDimmen.Text = "Aktiv";
            this.chkBoxZentralesDimmen.TextAlign = ContentAlignment.BottomRight;
            this.chkBoxZentralesDimmen.UseVisualStyleBackColor = true;
            this.chkBoxZentralesDimmen.CheckedChanged += new EventHandler(this.chkBoxZentralesDimmen_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.lblKontaktStörung);
            this.panel4.Controls.Add(this.comBoxKontakStörung);
            this.panel4.Controls.Add(this.lblKontaktBatBetrieb);
            this.panel4.Controls.Add(this.comBoxKontaktBatBetrieb);
            this.panel4.Controls.Add(this.lblKontaktBetrieb);
            this.panel4.Controls.Add(this.comBoxKontaktBetrieb);
            this.panel4.Location = new Point(635, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(229, 79);
            this.panel4.TabIndex = 20;
            // 
            // lblKontaktStörung
            // 
            this.lblKontaktStörung.AutoSize = true;
            this.lblKontaktStörung.Location = new Point(107, 56);
            this.lblKontaktStörung.Name = "lblKontaktStörung";
            this.lblKontaktStörung.Size = new Size(84, 13);
            this.lblKontaktStörung.TabIndex = 15;
            this.lblKontaktStörung.Text = "Kontakt Störung";
            // 
            // comBoxKontakStörung
            // 
            this.comBoxKontakStörung.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxKontakStörung.FormattingEnabled = true;
            this.comBoxKontakStörung.Items.AddRange(new object[] {
            "Schließer",
            "Öffner"});
            this.comBoxKontakStörung.Location = new Point(12, 52);
            this.comBoxKontakStörung.Name = "comBoxKontakStörung";
            this.comBoxKontakStörung.Size = new Size(85, 21);
            this.comBoxKontakStörung.TabIndex = 30;
            // 
            // lblKontaktBatBetrieb
            // 
            this.lblKontaktBatBetrieb.AutoSize = true;
            this.lblKontaktBatBetrieb.Location = new Point(107, 33);
            this.lblKontaktBatBetrieb.Name = "lblKontaktBatBetrieb";
            this.lblKontaktBatBetrieb.Size = new Size(115, 13);
            this.lblKontaktBatBetrieb.TabIndex = 14;
            this.lblKontaktBatBetrieb.Text = "Kontakt Batteriebetrieb";
            // 
            // comBoxKontaktBatBetrieb
            // 
            this.comBoxKontaktBatBetrieb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxKontaktBatBetrieb.FormattingEnabled = true;
            this.comBoxKontaktBatBetrieb.Items.AddRange(new object[] {
            "Schließer",
            "Öffner"});
            this.comBoxKontaktBatBetrieb.Location = new Point(12, 28);
            this.comBoxKontaktBatBetrieb.Name = "comBoxKontaktBatBetrieb";
            this.comBoxKontaktBatBetrieb.Size = new Size(85, 21);
            this.comBoxKontaktBatBetrieb.TabIndex = 20;
            // 
            // lblKontaktBetrieb
            // 
            this.lblKontaktBetrieb.AutoSize = true;
            this.lblKontaktBetrieb.Location = new Point(107, 10);
            this.lblKontaktBetrieb.Name = "lblKontaktBetrieb";
            this.lblKontaktBetrieb.Size = new Size(80, 13);
            this.lblKontaktBetrieb.TabIndex = 13;
            this.lblKontaktBetrieb.Text = "Kontakt Betrieb";
            // 
            // comBoxKontaktBetrieb
            // 
            this.comBoxKontaktBetrieb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comBoxKontaktBetrieb.FormattingEnabled = true;
            this.comBoxKontaktBetrieb.Items.AddRange(new object[] {
            "Schließer",
            "Öffner"});
            this.comBoxKontaktBetrieb.Location = new Point(12, 4);
            this.comBoxKontaktBetrieb.Name = "comBoxKontaktBetrieb";
            this.comBoxKontaktBetrieb.Size = new Size(85, 21);
            this.comBoxKontaktBetrieb.TabIndex = 10;
            // 
            // WndGerätEinstellungCLS
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(874, 433);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.pnlZeiten);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(890, 500);
            this.Name = "WndGerätEinstellungCLS";
            this.ShowIcon = false;
            this.Text = "Geräte Einstellung CLS";
            this.FormClosing += new FormClosingEventHandler(this.WndGerätEinstellung64_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.UpDownNachlNotlicht)).EndInit();
            ((ISupportInitialize)(this.UpDownAdresse)).EndInit();
            this.pnlZeiten.ResumeLayout(false);
            this.pnlZeiten.PerformLayout();
            this.grpBoxBT.ResumeLayout(false);
            this.grpBoxBT.PerformLayout();
            ((ISupportInitialize)(this.UpDownBTMonat)).EndInit();
            ((ISupportInitialize)(this.UpDownBTtag)).EndInit();
            ((ISupportInitialize)(this.UpDownBTmin)).EndInit();
            ((ISupportInitialize)(this.UpDownBTstd)).EndInit();
            this.grpBoxFT.ResumeLayout(false);
            this.grpBoxFT.PerformLayout();
            ((ISupportInitialize)(this.UpDownFTmin)).EndInit();
            ((ISupportInitialize)(this.UpDownFTstd)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.grpBoxBlockierung.ResumeLayout(false);
            this.grpBoxBlockierung.PerformLayout();
            this.grpBoxBatterie.ResumeLayout(false);
            this.grpBoxBatterie.PerformLayout();
            this.grpBoxSchleifenueberwachung.ResumeLayout(false);
            this.grpBoxSchleifenueberwachung.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grpBoxProgrKontakt1.ResumeLayout(false);
            this.grpBoxProgrKontakt1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
