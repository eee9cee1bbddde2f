/*
 * Shows one slot with its four circuits and their 20 lamps each, and links it to the per-circuit
 * lamp windows in GlobalVar.WndLeuchte[PlatzNr - 1, Sk - 1]. The constructor builds the controls
 * and renames each lamp button and checkbox to "Platz.Sk.L" form, and the click handlers later
 * parse that name back. It then sets tooltips and localized texts. While doEvents is false, lamp
 * events are ignored. A lamp checkbox enables its own button and the matching checkbox and text
 * box in the lamp window. The Sku type selects which circuit panels are enabled and which circuit
 * types are offered.
 */
using System;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// CPS220/64: Platz (Einschub) mit seinen 4 Stromkreisen und deren Leuchten (GlobalVar.WndPlatz[PlatzNr - 1]).
    /// Plätze 1 - 16 an IB1, 17 - 32 an IB2.
    /// </summary>
    public partial class WndPlatzAndSk : Form
    {
        #region Variables

        /// <summary>
        /// Stays false until the constructor has finished and while changeLanguage runs;
        /// CheckBoxLeuchte_Click and setzeAlleLeuchten return at once while it is false, so setup
        /// changes do not reach the lamp windows.
        /// </summary>
        private bool doEvents = false;

        /// <summary>
        /// 1-based slot number, used as index PlatzNr - 1 into GlobalVar.WndLeuchte and inside the
        /// lamp control names.
        /// </summary>
        public int PlatzNr;

        // erster Eintrag der Geräte-Auswahl der Verknüpfungen: keine Verknüpfung
        public string strNothingChoose = "---";

        #endregion

        #region Constructor & InitializeComponent

        public WndPlatzAndSk(int PlatzNr)
        {
            this.PlatzNr = PlatzNr;
            // Must run first: initControlNames and initToolTips look up and rename controls
            // created here.
            InitializeComponent();
            initControlNames();
            initToolTips();

            // Runs after initControlNames and initToolTips, with doEvents still false, so the item
            // changes in setzeItems trigger no lamp handlers.
            initLanguage();
            doEvents = true;
        }

        public void changeLanguage()
        {
            // setzeItems clears and refills combo boxes, so events are held off until all texts
            // are replaced.
            doEvents = false;
            initLanguage();
            doEvents = true;
        }

        private void initLanguage()
        {
            // Slots 1 - 16 use the first title with PlatzNr, higher slots use the second title
            // with PlatzNr - 16; e.g. slot 20 gives "<title II> 4".
            if (PlatzNr <= 16)
                this.Text = GlobalVar.ctrlLngPlatzAndSk.lblLngPlatzTitel_I.Text + " " + PlatzNr.ToString();
            else
                this.Text = GlobalVar.ctrlLngPlatzAndSk.lblLngPlatzTitel_II.Text + " " + (PlatzNr - 16).ToString();

            chkBoxAktiv.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            lblZielortPlatz.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblÜbertragungsfehler.Text = CTexte.Dict_MsgBox_UebertragungNichtErfolgreich[GlobalVar.Sprache];
            lblHtmlLink.Text = CTexte.WndSk_Html_Link[GlobalVar.Sprache];

            for (int Sk = 1; Sk <= 4; Sk++)
            {
                // Controls are found by the names given in ErzeugeStromkreis, so renaming one
                // there breaks these lookups.
                Control pnlSk = this.Controls["pnlSkNr" + Sk.ToString()];
                pnlSk.Controls["lblStromkreis" + Sk.ToString()].Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " " + Sk.ToString();
                pnlSk.Controls["cBoxAktivSk" + Sk.ToString()].Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
                pnlSk.Controls["lblZielortSk" + Sk.ToString()].Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
                pnlSk.Controls["lblSchaltungsartSk" + Sk.ToString()].Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
                pnlSk.Controls["lblÜberwSk" + Sk.ToString()].Text = CTexte.WndSk_Ueberwachung[GlobalVar.Sprache];
                pnlSk.Controls["pnlComBoxenSk_" + Sk.ToString()].Controls["lblVerknüpfungSk" + Sk.ToString()].Text = CTexte.WndSk_Verknuepfung[GlobalVar.Sprache];
                pnlHtmlLink.Controls["lblHtmlLinkSk" + Sk.ToString()].Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " " + Sk.ToString();

                // Überwachung: 0 = keine, 1 = Stromkreis, 2 = Einzel
                setzeItems((ComboBox)pnlSk.Controls["comBoxÜberwSk" + Sk.ToString()],
                    CTexte.WndSk_Keine_Ueberwachung[GlobalVar.Sprache], CTexte.Dict_Stromkreis[GlobalVar.Sprache], CTexte.WndSk_Einzel[GlobalVar.Sprache]);
            }
            // Last, so the circuit-type lists get the current language and keep their selection.
            setzeSchaltungsarten();
        }

        //Schaltungsarten je nach Sku-Typ: "24V US" nur Joker und geschalteter Joker, sonst BL, DL, gesch. DL, Joker, gesch. Joker
        private void setzeSchaltungsarten()
        {
            foreach (ComboBox comBox in new ComboBox[] { comBoxSchaltungsartSk1, comBoxSchaltungsartSk2, comBoxSchaltungsartSk3, comBoxSchaltungsartSk4 })
            {
                // Index and count are read before setzeItems replaces the list; count tells a real
                // switch from a language refresh. Switching 5 items to 24V: index 3 -> 0, 4 -> 1,
                // 0 - 2 -> 0. Switching back: 0 -> 3, 1 -> 4.
                int index = comBox.SelectedIndex;
                int count = comBox.Items.Count;
                if (comBoxSkuTyp.Text == "24V US")
                {
                    setzeItems(comBox, CTexte.KompSkKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache], CTexte.KompSkKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache]);
                    if (count == 5) comBox.SelectedIndex = (index >= 3) ? index - 3 : 0;
                }
                else
                {
                    setzeItems(comBox, CTexte.WndSk_CBox_Schaltungsart[0, GlobalVar.Sprache], CTexte.WndSk_CBox_Schaltungsart[1, GlobalVar.Sprache], CTexte.WndSk_CBox_Schaltungsart[2, GlobalVar.Sprache],
                                       CTexte.KompSkKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache], CTexte.KompSkKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache]);
                    if (count == 2) comBox.SelectedIndex = (index >= 0) ? index + 3 : 0;
                }
            }
        }

        private void setzeItems(ComboBox comBox, params string[] Items)
        {
            // Keeps the old selection when it is still in range, else selects 0; e.g. index 2 with
            // two new items becomes 0, and the first fill (index -1) becomes 0.
            int index = comBox.SelectedIndex;
            comBox.Items.Clear();
            comBox.Items.AddRange(Items);
            comBox.SelectedIndex = (index >= 0 && index < Items.Length) ? index : 0;
        }

        private void initToolTips()
        {
            for (int Sk = 1; Sk <= 4; Sk++)
            {
                // Tooltip texts are set once here from GlobalVar.ctrlLngPlatzAndSk; changeLanguage
                // does not call this method.
                Control pnlComBoxen = this.Controls["pnlSkNr" + Sk.ToString()].Controls["pnlComBoxenSk_" + Sk.ToString()];
                for (int i = 1; i <= 3; i++)
                {
                    CUtil2.InitToolTip(pnlComBoxen.Controls["comBoxGerät" + i.ToString() + "_Sk" + Sk.ToString()], GlobalVar.ctrlLngPlatzAndSk.lblLngVerknüpfung_mit_ext_Komponente.Text);
                    CUtil2.InitToolTip(pnlComBoxen.Controls["comBoxVerkn" + i.ToString() + "_Sk" + Sk.ToString()], GlobalVar.ctrlLngPlatzAndSk.lblLngVerkettung_aller_Kanäle_akt_deakt.Text);
                    CUtil2.InitToolTip(pnlComBoxen.Controls["comBoxKanal" + i.ToString() + "_Sk" + Sk.ToString()], GlobalVar.ctrlLngPlatzAndSk.lblLngVerknüpfung_mit_einzelnem_Kanal.Text);
                }
                CUtil2.InitToolTip(this.Controls["pnlSkNr" + Sk.ToString()].Controls["btnLeuchtenAktivieren_Sk" + Sk.ToString()], "Alle Leuchten anmelden");
                CUtil2.InitToolTip(this.Controls["pnlSkNr" + Sk.ToString()].Controls["btnLeuchtenDeaktivieren_Sk" + Sk.ToString()], "Alle Leuchten abmelden");
            }
        }

        //weißt Buttons und CheckBoxen der Leuchten schlagenden Namen zu: btnLeuchte_Platz.Sk.L, chkBoxLeuchte_Platz.Sk.L
        private void initControlNames()
        {
            foreach (Panel pnlSk in new Panel[] { pnlSkNr1, pnlSkNr2, pnlSkNr3, pnlSkNr4 })
            {
                // Circuit number is the text after "pnlSkNr", e.g. "pnlSkNr3" -> "3".
                string SkNr = pnlSk.Name.Substring("pnlSkNr".Length);
                foreach (Control Ctrl in pnlSk.Controls)
                {
                    if (Ctrl is System.Windows.Forms.Button && Ctrl.Name.StartsWith("btn_"))
                    {
                        // The button text is its lamp number, so Platz 5, circuit 3, lamp 7 gives
                        // "btnLeuchte_5.3.7".
                        Ctrl.Name = "btnLeuchte_" + PlatzNr.ToString() + "." + SkNr + "." + Ctrl.Text;
                        Ctrl.Click += new System.EventHandler(this.btnLeuchte_Click);
                    }
                    if (Ctrl is System.Windows.Forms.CheckBox && Ctrl.Name.StartsWith("chkBox_"))
                    {
                        // Substring(9) skips "chkBox_", the one-digit circuit number and "_":
                        // "chkBox_3_12" -> 12; this needs a single-digit SkNr.
                        int Nr = Convert.ToInt32(Ctrl.Name.Substring(9));
                        Ctrl.Name = "chkBoxLeuchte_" + PlatzNr.ToString() + "." + SkNr + "." + Nr.ToString();
                        ((CheckBox)Ctrl).CheckedChanged += new System.EventHandler(this.CheckBoxLeuchte_Click);
                    }
                }
            }
        }

        //gibt den Sk laut Name aus, Name "btnLeuchte_1.3.4" = 3
        private int GetSkNrAusName(string strName)
        {
            // Trace: "btnLeuchte_1.3.4" -> "1.3.4" after '_' -> "3.4" after the first '.' -> "3"
            // before the next '.'.
            string Stemp = strName.Substring(strName.IndexOf('_') + 1);
            string Stemp2 = Stemp.Substring(Stemp.IndexOf('.') + 1);
            string Ssk = Stemp2.Remove(Stemp2.IndexOf('.'));
            return Convert.ToInt32(Ssk);
        }

        //gibt die Nr der Leuchte aus dem Namen, z.B. btnLeuchte_1.3.4 = 4
        private int GetLNrAusName(string strName)
        {
            // Drops everything up to the first and then the second '.', so the prefix must contain
            // no dot: "chkBoxLeuchte_2.1.15" -> "1.15" -> 15.
            string SL = strName.Substring(strName.IndexOf('.') + 1);
            SL = SL.Substring(SL.IndexOf('.') + 1);
            return Convert.ToInt32(SL);
        }
        #endregion

        #region Events

        //verbietet das schließen über den [x] Button
        private void WndPlatzAndSk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled and turned into Hide, so the instance stays
            // available; other close reasons close the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        //Sku-Typ bestimmt die benutzten Stromkreise: 4x2A und 24V US = 1-4, 2x4A = 1-2, 1x6A = 1
        private void comBoxSkuTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            setzeSchaltungsarten();
            // 1x6A enables only panel 1, 2x4A panels 1 - 2, 4x2A and 24V US all four.
            pnlSkNr2.Enabled = (comBoxSkuTyp.Text != "1x6A");
            pnlSkNr3.Enabled = (comBoxSkuTyp.Text == "4x2A" || comBoxSkuTyp.Text == "24V US");
            pnlSkNr4.Enabled = pnlSkNr3.Enabled;
        }

        //öffnet das Fenster WndLeuchten des Stromkreises mit der Leuchte
        private void btnLeuchte_Click(object sender, EventArgs e)
        {
            // Circuit and lamp numbers come from the name set in initControlNames.
            int Sk = GetSkNrAusName(((Button)sender).Name);
            int L = GetLNrAusName(((Button)sender).Name);

            try
            {
                // Restores and focuses the circuit's lamp window, then the lamp's destination box;
                // any exception, e.g. from an unset window entry, goes to
                // CException.ExceptionNachWndShow.
                GlobalVar.WndLeuchte[PlatzNr - 1, Sk - 1].Show();
                GlobalVar.WndLeuchte[PlatzNr - 1, Sk - 1].WindowState = FormWindowState.Normal;
                GlobalVar.WndLeuchte[PlatzNr - 1, Sk - 1].Focus();
                GlobalVar.WndLeuchte[PlatzNr - 1, Sk - 1].pnlLeuchten.Controls["tBoxZielortL" + L.ToString()].Focus();
            }
            catch (Exception ex)
            {
                CException.ExceptionNachWndShow(ex);
            }
        }

        //Checkbox zum anmelden und abmelden einer Leuchte: Button und Leuchte im Fenster WndLeuchten frei- bzw. sperren
        private void CheckBoxLeuchte_Click(object sender, EventArgs e)
        {
            if (this.doEvents == false) return;

            CheckBox cbox = (CheckBox)sender;
            int Sk = GetSkNrAusName(cbox.Name);
            int L = GetLNrAusName(cbox.Name);

            // The button is in the same panel as the checkbox, under the name built in
            // initControlNames.
            cbox.Parent.Controls["btnLeuchte_" + PlatzNr.ToString() + "." + Sk.ToString() + "." + L.ToString()].Enabled = cbox.Checked;
            // Needs the lamp window for this slot and circuit to exist; its checkbox and text box
            // for lamp L follow this checkbox.
            GlobalVar.WndLeuchte[PlatzNr - 1, Sk - 1].pnlLeuchten.Controls["chkBoxL" + L.ToString()].Enabled = cbox.Checked;
            GlobalVar.WndLeuchte[PlatzNr - 1, Sk - 1].pnlLeuchten.Controls["tBoxZielortL" + L.ToString()].Enabled = cbox.Checked;
        }

        //alle Leuchten des Stromkreises an- bzw. abmelden (letztes Zeichen des Button-Namens ist die SkNr)
        private void btnLeuchtenAktivieren_Sk_Click(object sender, EventArgs e)
        {
            setzeAlleLeuchten(((Control)sender).Name, true);
        }

        private void btnLeuchtenDeaktivieren_Sk_Click(object sender, EventArgs e)
        {
            setzeAlleLeuchten(((Control)sender).Name, false);
        }

        private void setzeAlleLeuchten(string btnName, bool bAn)
        {
            if (this.doEvents == false) return;
            // The last character of the button name is the circuit digit:
            // "btnLeuchtenAktivieren_Sk2" -> "pnlSkNr2". Setting Checked raises
            // CheckBoxLeuchte_Click only for boxes whose value changes, and that handler does the
            // enabling.
            Control pnlSk = this.Controls["pnlSkNr" + btnName[btnName.Length - 1]];
            for (int i = 1; i <= 20; i++)
                ((CheckBox)pnlSk.Controls["chkBoxLeuchte_" + PlatzNr.ToString() + "." + btnName[btnName.Length - 1] + "." + i.ToString()]).Checked = bAn;
        }

        //String auf verbotene Zeichen überprüfen und das Textfeld ggf. markieren
        private void tBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            string s_Dest = "";
            // Joins all regex matches; if they cover fewer characters than the text, some
            // character did not match. E.g. with a pattern that does not match '#', "ab#c" gives 3
            // vs 4 characters and turns Tomato. An empty text gives 0 vs 0 and stays White.
            for (System.Text.RegularExpressions.Match m = GlobalVar.WndMain.destRegex.Match(tBox.Text); m.Success; m = m.NextMatch())
                s_Dest += m.Value;
            tBox.BackColor = (s_Dest.Length != tBox.Text.Length) ? System.Drawing.Color.Tomato : System.Drawing.Color.White;
        }
        #endregion
    }
}
