/*
 * Settings window for two programmable contacts and a bus connection, with labels and contact-type
 * choices in the language set in GlobalVar.Sprache. InitLanguage fills every caption from CTexte
 * and then InitControls rebuilds the two contact combo boxes, which clears their selection, so the
 * constructor and changeLanguage both set the selected index again afterwards. Text boxes share
 * one handler that turns them red when the main window's destRegex does not cover the whole text.
 * Closing by the user only hides the form, so the same instance can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    public partial class WndRIF : Form
    {
        public WndRIF()
        {
            InitializeComponent();
            // Selections are set before InitLanguage and again afterwards, because InitControls
            // clears and refills these two combo boxes, which drops their selection.
            comBoxProgrKontakt1.SelectedIndex = 0;
            comBoxProgrKontakt2.SelectedIndex = 0;

            // These three combo boxes are not rebuilt by InitLanguage, so one assignment here is
            // enough.
            comBoxKontaktBetrieb.SelectedIndex    = 0;
            comBoxKontaktBatBetrieb.SelectedIndex = 0;
            comBoxKontaktStörung.SelectedIndex    = 0;

            InitLanguage();

            comBoxProgrKontakt1.SelectedIndex = 0;
            comBoxProgrKontakt2.SelectedIndex = 0;
        }

        #region Language Settings

        /// <summary>
        /// Saves both contact selections, rebuilds the texts, then puts the selections back; this
        /// works because InitControls always refills the same two entries in the same order, so a
        /// saved index of 0 or 1 still points to the same contact type.
        /// </summary>
        public void changeLanguage()
        {
            #region Selected Index

            int index_1 = comBoxProgrKontakt1.SelectedIndex;
            int index_2 = comBoxProgrKontakt2.SelectedIndex;

            #endregion Selected Index

            InitLanguage();

            #region Selected Index

            comBoxProgrKontakt1.SelectedIndex = index_1;
            comBoxProgrKontakt2.SelectedIndex = index_2;

            #endregion Selected Index
        }

        #endregion Language Settings

        #region HMI Funktionsaufrufe

        //
        // Forms-Closing
        //
        private void WndRIF_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is turned into a hide; other close reasons, such as the
            // application exiting, go ahead and close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        #endregion HMI Funktionsaufrufe

        #region Checkboxen setzten

        public void setCheckboxState(bool state)
        {
            #region ELB+

            // The checkbox is enabled and checked together, so passing false both greys it out and
            // clears it.
            cBoxAktivRIF_1.Enabled = state;

            if (state  == true) cBoxAktivRIF_1.CheckState = CheckState.Checked;
            else                cBoxAktivRIF_1.CheckState = CheckState.Unchecked;
            
            #endregion ELB+
        }

        #endregion Checkboxen setzten

        #region Eingabe

        /// <summary>
        /// Shared TextChanged handler, so the box is taken from sender rather than a field.
        /// </summary>
        private void tBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;

            var    regMatch = GlobalVar.WndMain.destRegex.Match(tBox.Text);
            string subStr   = "";
            int    pos      = tBox.SelectionStart;
            
            bool   found    = false;

            // Appends every non-overlapping match in order; since matches cannot overlap, the
            // total length equals the text length only when the matches cover all of it, e.g. 4
            // matched characters in a 5-character text give 4 != 5 and a red box.
            while (regMatch.Success)
            {
                if (found == true) pos = subStr.Length - 0;

                subStr   += regMatch.Value;
                regMatch  = regMatch.NextMatch();
                found     = true;
            }

            try { 
                // Empty text yields an empty subStr, so the lengths are equal and the box stays
                // white.
                if (subStr.Length != tBox.Text.Length) tBox.BackColor = Color.Tomato;
                else                                   tBox.BackColor = Color.White;
            } catch(Exception ex) { Console.WriteLine(ex.Message); }
        }

        #endregion Eingabe

        #region GUI Text

        //
        // InitLanguage
        //
        private void InitLanguage()
        {
            //
            // Labels
            //
            lblZielort.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];

            // Both contact groups get the same set of captions below, one per option checkbox.
            grpBoxProgrKontakt1.Text = CTexte.WndRIF_Kontak_1[GlobalVar.Sprache];
            grpBoxProgrKontakt2.Text = CTexte.WndRIF_Kontak_2[GlobalVar.Sprache];

            //
            // GroupBox
            //
            gBoxIb_1.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];

            //
            // Checkboxen RIF
            //
            cBoxAktivRIF_1.Text                  = CTexte.Dict_Aktiv[GlobalVar.Sprache];

            cBoxProgKon1_Batteriebetrieb.Text     = CTexte.WndRIF_Batteriebetrieb[GlobalVar.Sprache];
            cBoxProgKon1_Blockiert.Text          = CTexte.WndRIF_Blockierung[GlobalVar.Sprache];
            cBoxProgKon1_KompStörung.Text        = CTexte.WndRIF_Störung_ext_Module[GlobalVar.Sprache];
            cBoxProgKon1_Ladestörung.Text        = CTexte.WndRIF_Ladestörung[GlobalVar.Sprache];
            cBoxProgKon1_Leuchtenstörung.Text    = CTexte.WndRIF_Stromkreisstörung[GlobalVar.Sprache];
            cBoxProgKon1_LüfterEin.Text          = CTexte.WndRIF_Lüftersteuerung[GlobalVar.Sprache];
            cBoxProgKon1_NetzausfallHV.Text      = CTexte.WndRIF_Netzausfall_HV[GlobalVar.Sprache];
            cBoxProgKon1_NetzausfallUV.Text      = CTexte.WndRIF_Netzausfall_UV[GlobalVar.Sprache];

            cBoxProgKon2_Batteriebetrieb.Text    = CTexte.WndRIF_Batteriebetrieb[GlobalVar.Sprache];
            cBoxProgKon2_Blockiert.Text          = CTexte.WndRIF_Blockierung[GlobalVar.Sprache];
            cBoxProgKon2_KompStörung.Text        = CTexte.WndRIF_Störung_ext_Module[GlobalVar.Sprache];
            cBoxProgKon2_Ladestörung.Text        = CTexte.WndRIF_Ladestörung[GlobalVar.Sprache];
            cBoxProgKon2_Leuchtenstörung.Text    = CTexte.WndRIF_Stromkreisstörung[GlobalVar.Sprache];
            cBoxProgKon2_LüfterEin.Text          = CTexte.WndRIF_Lüftersteuerung[GlobalVar.Sprache];
            cBoxProgKon2_NetzausfallHV.Text      = CTexte.WndRIF_Netzausfall_HV[GlobalVar.Sprache];
            cBoxProgKon2_NetzausfallUV.Text      = CTexte.WndRIF_Netzausfall_UV[GlobalVar.Sprache];

            //
            // ComboBoxen
            //
            InitControls();
        }

        //
        // InitControls
        //
        private void InitControls()
        {
            // Item order fixes the meaning of SelectedIndex: index 0 is Öffner and index 1 is
            // Schliesser, so reordering these calls changes the meaning of indices restored by
            // changeLanguage.
            comBoxProgrKontakt1.Items.Clear();
            comBoxProgrKontakt1.Items.Add(CTexte.Dict_Oeffner[GlobalVar.Sprache]);       // 1 = Öffner
            comBoxProgrKontakt1.Items.Add(CTexte.Dict_Schliesser[GlobalVar.Sprache]);    // 2 = Schliesser

            comBoxProgrKontakt2.Items.Clear();
            comBoxProgrKontakt2.Items.Add(CTexte.Dict_Oeffner[GlobalVar.Sprache]);       // 1 = Öffner
            comBoxProgrKontakt2.Items.Add(CTexte.Dict_Schliesser[GlobalVar.Sprache]);    // 2 = Schliesser
        }

        #endregion GUI Text
    }
}
