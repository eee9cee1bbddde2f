/*
 * Holds the device settings for the function test, the operating-duration test, strand 2, language
 * and the remote switch, with all captions taken from CTexte for GlobalVar.Sprache. Checkbox
 * handlers enable or disable their time groups. The strand 2 radio buttons reach into the shared
 * GlobalVar.WndPlatzBNS window: they hide or show and uncheck its strand checkboxes and lamp
 * buttons, and resize it. A user close only hides the form, so the instance and its control values
 * stay alive for later reads through its public fields. Call changeLanguage whenever
 * GlobalVar.Sprache changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    public partial class WndGerätEinstellungBNS : Form
    {
        public WndGerätEinstellungBNS()
        {
            InitializeComponent();
            // Runs after InitializeComponent so Size is the designer size; the window can then
            // shrink but never grow past that size passed through CUtil.DPI.
            MaximumSize = new Size(CUtil.DPI(this, Size.Width), CUtil.DPI(this, Size.Height));
            // The designer's fixed "Deutsch"/"Englisch" items are replaced by the dictionary label
            // texts, and index 0 selects the first one added.
            cBoxSprache.Items.Clear();
            cBoxSprache.Items.Add(GlobalVar.ctrlLngDictionary.lblLngDict_SpracheItemDeutsch.Text);
            cBoxSprache.Items.Add(GlobalVar.ctrlLngDictionary.lblLngDict_SpracheItemEnglisch.Text);
            cBoxSprache.SelectedIndex = 0;
            initLanguage();
        }

        /// <summary>
        /// Public hook for callers outside the form; it only reruns initLanguage, so a new
        /// GlobalVar.Sprache shows up in every caption.
        /// </summary>
        public void changeLanguage()
        {
            initLanguage();
        }

        /// <summary>
        /// GlobalVar.Sprache must be a valid index into every CTexte array used here.
        /// AnlKonfig_CBox_TypenSk is two-dimensional: the first index picks type entry 0 or 9, the
        /// second the language.
        /// </summary>
        private void initLanguage()
        {
            //INOWeb
            radBtnINOWeb.Text = CTexte.Dict_Visualisierung_INOWeb[GlobalVar.Sprache];
            //Unbelegt
            radBtnStr2Unbelegt.Text = CTexte.AnlKonfig_CBox_TypenSk[0, GlobalVar.Sprache];
            //EB-Leuchten
            radBtnStr2BNSLeuchten.Text = CTexte.AnlKonfig_CBox_TypenSk[9,
                GlobalVar.Sprache];
            //Funktionstest
            grpBoxFT.Text = CTexte.Dict_Funktionstest[GlobalVar.Sprache];
            //Aktiv
            chkBoxFtaktiv.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            //Minute
            lblFtMinute.Text = CTexte.AnlEinstel_Min[GlobalVar.Sprache];
            //Stunde
            lblFtStunde.Text = CTexte.AnlEinstel_Std[GlobalVar.Sprache];
            //Betriebsdauertest
            grpBoxBT.Text = CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache];
            //Aktiv
            chkBoxBtaktiv.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            //Monat
            lblBtMonat.Text = CTexte.Dict_Monat[GlobalVar.Sprache];
            //Tag
            lblBtTag.Text = CTexte.Dict_Tag[GlobalVar.Sprache];
            //Minute
            lblBtMinute.Text = CTexte.AnlEinstel_Min[GlobalVar.Sprache];
            //Stunde
            lblBtStunde.Text = CTexte.AnlEinstel_Std[GlobalVar.Sprache];
            //Sprache
            lblSprache.Text = CTexte.Dict_Sprache[GlobalVar.Sprache];
            //Fernschalter
            grpBoxFernschalter.Text = CTexte.Dict_Fernschalter[GlobalVar.Sprache];
            //Schleifenüberwachung
            chkBoxFsSchleifenüberw.Text = CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache];
            //Strang
            grpBoxStrang2.Text = CTexte.Dict_Strang[GlobalVar.Sprache] + " 2";
            //Adresse
            lblSVPCAdresse.Text = CTexte.Dict_Adresse[GlobalVar.Sprache];
            //Titelzeile
            Text = CTexte.AnlEinstel_Form_titelzeile[GlobalVar.Sprache] + " BNS-MTB";
            cBoxMontag.Text = CTexte.Dict_Tag_Kurz_Montag[GlobalVar.Sprache];
            cBoxDienstag.Text = CTexte.Dict_Tag_Kurz_Dienstag[GlobalVar.Sprache];
            cBoxMittwoch.Text = CTexte.Dict_Tag_Kurz_Mittwoch[GlobalVar.Sprache];
            cBoxDonnerstag.Text = CTexte.Dict_Tag_Kurz_Donnerstag[GlobalVar.Sprache];
            cBoxFreitag.Text = CTexte.Dict_Tag_Kurz_Freitag[GlobalVar.Sprache];
            cBoxSamstag.Text = CTexte.Dict_Tag_Kurz_Samstag[GlobalVar.Sprache];
            cBoxSonntag.Text = CTexte.Dict_Tag_Kurz_Sonntag[GlobalVar.Sprache];
            // The hint caption set in the designer is overwritten here, so only the dictionary
            // text is ever shown.
            lblHinweis.Text = CTexte.Dict_HinweisVisualisierung[GlobalVar.Sprache];
        } //Ende Methode initLanguage

        /// <summary>
        /// Controls are found by name inside pnlSkNr1. When SucheControl returns false, that name
        /// is skipped without error. Strand 1 positions 60 to 64 and the row-4 on/off buttons are
        /// hidden, and both lamp windows are hidden.
        /// </summary>
        private void InitForSVPC()
        {
            for (int i = 60; i <= 64; i++)
            {
                bool b_ok = CUtilSearchFkt.SucheControl(GlobalVar.WndPlatzBNS.pnlSkNr1,
                                                        "chkBox_1_" + i.ToString(), out Control c);
                if (b_ok) c.Visible = false;
            }

            for (int i = 60; i <= 64; i++)
            {
                bool b_ok = CUtilSearchFkt.SucheControl(GlobalVar.WndPlatzBNS.pnlSkNr1,
                                                        "btnLeuchte_1_" + i.ToString(), out Control c);
                if (b_ok) c.Visible = false;
            }

            GlobalVar.WndPlatzBNS.btnON_Reihe_1_4.Visible = false;
            GlobalVar.WndPlatzBNS.btnOFF_Reihe_1_4.Visible = false;
            GlobalVar.WndLeuchteBNS_Str1.Visible = false;
            GlobalVar.WndLeuchteBNS_Str2.Visible = false;
            // Unchecks the five hidden strand 1 boxes directly, so they do not stay selected while
            // invisible.
            GlobalVar.WndPlatzBNS.chkBox_1_60.Checked = false;
            GlobalVar.WndPlatzBNS.chkBox_1_61.Checked = false;
            GlobalVar.WndPlatzBNS.chkBox_1_62.Checked = false;
            GlobalVar.WndPlatzBNS.chkBox_1_63.Checked = false;
            GlobalVar.WndPlatzBNS.chkBox_1_64.Checked = false;

            //alle cBoxen in Strang 2 deaktiviert
            for (int i = 1; i <= 64; i++)
            {
                // The cast assumes every matched chkBox_2_ name is a CheckBox; any other control
                // type under that name would throw InvalidCastException.
                bool b_ok = CUtilSearchFkt.SucheControl(GlobalVar.WndPlatzBNS.pnlSkNr1,
                                                        "chkBox_2_" + i.ToString(), out Control c);
                if (b_ok) ((CheckBox) c).Checked = false;
            }
        } //Ende Methode InitForSVPC


        /// <summary>
        /// Undoes only the visibility part of InitForSVPC: no boxes are rechecked, and the lamp
        /// windows stay hidden.
        /// </summary>
        private void InitForBNS64_EinStrang()
        {
            for (int i = 60; i <= 64; i++)
            {
                bool b_ok = CUtilSearchFkt.SucheControl(GlobalVar.WndPlatzBNS.pnlSkNr1,
                                                        "chkBox_1_" + i.ToString(), out Control c);
                if (b_ok) c.Visible = true;
            }

            for (int i = 60; i <= 64; i++)
            {
                bool b_ok = CUtilSearchFkt.SucheControl(GlobalVar.WndPlatzBNS.pnlSkNr1,
                                                        "btnLeuchte_1_" + i.ToString(), out Control c);
                if (b_ok) c.Visible = true;
            }

            GlobalVar.WndPlatzBNS.btnON_Reihe_1_4.Visible = true;
            GlobalVar.WndPlatzBNS.btnOFF_Reihe_1_4.Visible = true;
        }

        private void WndGerätEinstellungBNS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is cancelled and turned into Hide. Other close reasons,
            // such as application shutdown, still close and dispose the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide(); //Form nicht löschen
            }
        }

        private void chkBoxFtaktiv_CheckedChanged(object sender, EventArgs e)
        {
            // The group's Enabled state simply follows the checkbox; both start disabled and
            // unchecked in the designer.
            if (chkBoxFtaktiv.Checked) grpBoxFT.Enabled = true;
            if (!chkBoxFtaktiv.Checked) grpBoxFT.Enabled = false;
        }

        private void chkBoxBtaktiv_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxBtaktiv.Checked) grpBoxBT.Enabled = true;
            if (!chkBoxBtaktiv.Checked) grpBoxBT.Enabled = false;
        }

        private void radBtnStr2Unbelegt_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck, so the strand 2 lamp window is hidden whenever this
            // option changes. Strand 2 boxes are cleared only when "Unbelegt" becomes checked.
            GlobalVar.WndLeuchteBNS_Str2.Visible = false;
            if (radBtnStr2Unbelegt.Checked) //Strang 2 nicht belegt
            {                               //alle cBoxen in Strang 2 deaktiviert
                for (int i = 1; i <= 64; i++)
                {
                    bool b_ok = CUtilSearchFkt.SucheControl(GlobalVar.WndPlatzBNS.pnlSkNr1,
                                                            "chkBox_2_" + i.ToString(), out Control c);
                    if (b_ok) ((CheckBox) c).Checked = false;
                }
            }
        }

        private void radBtnStr2BNSLeuchten_CheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons raise CheckedChanged when they are checked and when they are
            // unchecked, so this branch grows the window to height 550 on selection and shrinks it
            // to 288 when another option is chosen. The width is kept.
            if (((RadioButton) sender).Checked)
            {
                // MaximumSize is set before Size; otherwise a smaller earlier maximum such as 288
                // would clamp the new height of 550.
                GlobalVar.WndPlatzBNS.MaximumSize = new Size(GlobalVar.WndPlatzBNS.Size.Width,
                                                             CUtil.DPI(550));
                GlobalVar.WndPlatzBNS.Size = new Size(GlobalVar.WndPlatzBNS.Size.Width,
                                                      CUtil.DPI(550));
            }
            else
            {
                GlobalVar.WndPlatzBNS.MaximumSize = new Size(GlobalVar.WndPlatzBNS.Size.Width,
                                                             CUtil.DPI(288));
                GlobalVar.WndPlatzBNS.Size = new Size(GlobalVar.WndPlatzBNS.Size.Width,
                                                      CUtil.DPI(288));
            }
        }

        private void radBtnStr2SVPC_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radBtnINOLan_CheckedChanged(object sender, EventArgs e)
        {
            // Selecting INOLan enables the address field, shows the red hint and applies
            // InitForSVPC. Leaving INOLan reverses the enabling and restores visibility through
            // InitForBNS64_EinStrang.
            if (radBtnINOLan.Checked)
            {
                lblSVPCAdresse.Enabled = true;
                UpDownSVPCAdresse.Enabled = true;
                lblHinweis.Visible = true;
                InitForSVPC();
            }
            else
            {
                lblSVPCAdresse.Enabled = false;
                UpDownSVPCAdresse.Enabled = false;
                lblHinweis.Visible = false;
                InitForBNS64_EinStrang();
            }
        }
    }
}
