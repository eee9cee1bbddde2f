/*
 * Drives the window that shows the CLS circuits 1 to 4 of one place, `PlatzNr`, and keeps it in
 * step with the per-circuit lamp windows in `GlobalVar.WndLeuchteCLS`. After the designer builds
 * the controls, `initControlNames` renames every lamp checkbox and lamp button to
 * `...Leuchte_{Platz}.{Sk}.{L}` and wires their handlers. Those names then serve as the only link
 * back to circuit and lamp, parsed by `GetSkNrAusName` and `GetLNrAusName`. Ticking a lamp
 * checkbox enables its button, the matching lamp panels and the circuit's "aktiv" box. The On/Off
 * and Import buttons work only by setting those checkboxes, so the same handler does the rest.
 */
using System;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// CLS Stromkreise 1 - 4 (GlobalVar.WndCLSPlatz); wie WndPlatzAndSkCLS2Sk, mit den Stromkreisen 3 und 4
    /// </summary>
    public partial class WndPlatzAndSkCLS : Form
    {
        #region Variables

        /// <summary>
        /// While true, ticking a lamp checkbox does not tick the circuit's "aktiv" box; it is false
        /// after construction and is only read here.
        /// </summary>
        public bool loadFile;

        /// <summary>
        /// Guards most handlers so that control changes made during construction or a language
        /// switch do not run the lamp logic; `tBox_TextChanged` ignores it.
        /// </summary>
        private bool doEvents = false;

        /// <summary>
        /// Place number that forms the first part of every renamed lamp control name.
        /// </summary>
        public int PlatzNr;

        #endregion

        #region Constructor & InitializeComponent

        /// <summary>
        /// Names must be set by `initControlNames` before anything looks controls up by
        /// `chkBoxLeuchte_`/`btnLeuchte_`; `doEvents` is turned on last, so nothing set during
        /// setup triggers the handlers.
        /// </summary>
        public WndPlatzAndSkCLS(int Platz)
        {
            PlatzNr = Platz;
            loadFile = false;
            InitializeComponent();
            initControlNames();
            initToolTips();

            initLanguage();
            doEvents = true;
        }

        public void changeLanguage()
        {
            // Handlers are muted while captions are rewritten, then turned on again.
            doEvents = false;
            initLanguage();
            doEvents = true;
        }

        private void initLanguage()
        {

            // Every caption comes from the dictionary entry for `GlobalVar.Sprache`; circuit
            // labels get their number appended.
            this.Text = "CLS " + CTexte.Dict_Stromkreise[GlobalVar.Sprache];
            lblStromkreis1.Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " 1";
            lblStromkreis2.Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " 2";
            lblStromkreis3.Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " 3";
            lblStromkreis4.Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " 4";
            lblZielortSk1.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortSk2.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortSk3.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortSk4.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            cBoxAktivSk1.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            cBoxAktivSk2.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            cBoxAktivSk3.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            cBoxAktivSk4.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
        }

        private void initToolTips()
        {
            // One tooltip text is shared by the four buttons of each kind.
            CUtil2.InitToolTip(new Control[] { btnLeuchtenAktivieren_Sk1, btnLeuchtenAktivieren_Sk2, btnLeuchtenAktivieren_Sk3, btnLeuchtenAktivieren_Sk4 }, "Alle Leuchten anmelden");
            CUtil2.InitToolTip(new Control[] { btnLeuchtenDeaktivieren_Sk1, btnLeuchtenDeaktivieren_Sk2, btnLeuchtenDeaktivieren_Sk3, btnLeuchtenDeaktivieren_Sk4 }, "Alle Leuchten abmelden");
            CUtil2.InitToolTip(new Control[] { btnImportAdr_Sk1, btnImportAdr_Sk2, btnImportAdr_Sk3, btnImportAdr_Sk4 }, "Leuchtenadressen vom CLS-Tool importieren");
        }

        //weißt Buttons und CheckBoxen schlagenden Namen zu
        private void initControlNames()
        {
            foreach (Panel pnlSk in new Panel[] { pnlSkNr1, pnlSkNr2, pnlSkNr3, pnlSkNr4 })
            {
                // Takes the panel's number suffix, e.g. "pnlSkNr3" gives "3".
                string SkNr = pnlSk.Name.Substring("pnlSkNr".Length);
                foreach (Control Ctrl in pnlSk.Controls)
                {
                    //Buttons umbenennen und mit Eventhandler belegen
                    if (Ctrl is System.Windows.Forms.Button)
                    {
                        int Nr;
                        try
                        {
                            // Only the 20 lamp buttons have numeric text; "Import", "On" and "Off"
                            // fail the conversion, land in the empty catch and keep their names.
                            // E.g. text "7" on panel 3 with place 1 gives "btnLeuchte_1.3.7".
                            Nr = Convert.ToInt32(Ctrl.Text);
                            Ctrl.Name = "btnLeuchte_" + PlatzNr.ToString() + "." + SkNr + "." + Nr.ToString();
                            Ctrl.Click += new System.EventHandler(this.btnLeuchteSk1bis4_Click);
                        }
                        catch
                        {
                        }
                    }
                    //CheckBoxen umbenennend und Eventhandler zuordnen
                    if (Ctrl is System.Windows.Forms.CheckBox && Ctrl.Name.Contains("chkBox_"))
                    {
                        // Skips the 9 characters of "chkBox_" plus circuit digit and underscore,
                        // e.g. "chkBox_3_12" gives 12; this counts on a one-digit circuit number.
                        int Nr = Convert.ToInt32(Ctrl.Name.Substring(9));
                        Ctrl.Name = "chkBoxLeuchte_" + PlatzNr.ToString() + "." + SkNr + "." + Nr.ToString();
                        ((CheckBox)Ctrl).CheckedChanged += new System.EventHandler(this.CheckBoxLeuchteSk1bis4_Click);
                    }
                }
            }
        }

        //gibt den Platz des Sks laut Name aus name "btnLeuchte_1.3.4" = 3
        private int GetSkNrAusName(string strName)
        {
            // Traced for "btnLeuchte_1.3.4": after '_' gives "1.3.4", after the first '.' gives
            // "3.4", and cutting at the next '.' gives "3".
            string Stemp = strName.Substring(strName.IndexOf('_') + 1);
            string Stemp2 = Stemp.Substring(Stemp.IndexOf('.') + 1);
            string Ssk = Stemp2.Remove(Stemp2.IndexOf('.'));
            return Convert.ToInt32(Ssk);

        }

        //gibt die Nr der Leuchten aus dem Namen z.b. btnLeuchte_1.3.4 = 4
        private int GetLNrAusName(string strName)
        {
            // Traced for "btnLeuchte_1.3.4": after the first '.' gives "3.4", after the next '.'
            // gives "4"; the place part must hold no '.'.
            string SL = strName.Substring(strName.IndexOf('.') + 1);
            SL = SL.Substring(SL.IndexOf('.') + 1);
            return Convert.ToInt32(SL);
        }
        #endregion

        #region Events

        //verbietet das schließen über den [x] Button
        private void WndPlatzAndSk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with [x] only hides the window so it can be shown again; other close
            // reasons, such as application shutdown, go through.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        //öffnet das Fenster WndLeuchteSk 1 bis 4
        public void btnLeuchteSk1bis4_Click(object sender, EventArgs e)
        {
            int Index;
            // Circuit and lamp come from the renamed button, so this handler serves all 80 lamp
            // buttons.
            int Sk = GetSkNrAusName(((Button)sender).Name);
            int L = GetLNrAusName(((Button)sender).Name);

            try
            {
                // Brings the lamp window of this circuit to the front; the window array is indexed
                // from 0.
                GlobalVar.WndLeuchteCLS[Sk - 1].WindowState = FormWindowState.Normal;
                GlobalVar.WndLeuchteCLS[Sk - 1].Show();
                GlobalVar.WndLeuchteCLS[Sk - 1].Focus();
                // If a key is missing, `IndexOfKey` returns -1 and `Controls[-1]` throws; the
                // catch below shows the message.
                Index = GlobalVar.WndLeuchteCLS[Sk - 1].pnlLeuchten.Controls["pnlLeuchte_" + L.ToString()].Controls.IndexOfKey("tBoxZielortL" + L.ToString());
                GlobalVar.WndLeuchteCLS[Sk - 1].pnlLeuchten.Controls["pnlL_" + L.ToString()].Focus();
                GlobalVar.WndLeuchteCLS[Sk - 1].pnlLeuchten.Controls["pnlLeuchte_" + L.ToString()].Controls[Index].Focus();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        //Checkbox zum anmelden und abmelden der Lampen einer SK Gruppe
        private void CheckBoxLeuchteSk1bis4_Click(object sender, EventArgs e)
        {
            // Also returns during construction and language switches, when `doEvents` is false.
            if (this.doEvents == false) return;

            CheckBox cbox = (CheckBox)sender;

            string SName = cbox.Name;

            int indexL = GetLNrAusName(SName);
            int indexSk = GetSkNrAusName(SName);

            //CheckBox(chkBoxLeuchte_X.SkNr.Lr) und Button(btnLeuchte_X.SkNr.Lr) der HauptDlg ein und ausschalten
            int IndexB = cbox.Parent.Controls.IndexOfKey("btnLeuchte_" + PlatzNr.ToString() + "." + indexSk.ToString() + "." + indexL.ToString());
            // The lamp button in the same panel can be used only while its checkbox is ticked.
            cbox.Parent.Controls[IndexB].Enabled = ((CheckBox)sender).Checked;

            //Controls auf der Leuchte ausschalten
            bool b = cbox.Parent.Controls[IndexB].Enabled;
            ((CheckBox)GlobalVar.WndLeuchteCLS[indexSk - 1].pnlLeuchten.Controls["pnlLeuchte_" + indexL.ToString()].Controls["chkBoxL" + indexL.ToString()]).Checked = b;
            // The lamp's panels in the lamp window follow the checkbox, as does its own checkbox
            // set just above.
            GlobalVar.WndLeuchteCLS[indexSk - 1].pnlLeuchten.Controls["pnlLeuchte_" + indexL.ToString()].Enabled = ((CheckBox)sender).Checked;
            GlobalVar.WndLeuchteCLS[indexSk - 1].pnlLeuchten.Controls["pnlL_" + indexL.ToString()].Enabled = ((CheckBox)sender).Checked;

            //wenn eine Lampe eingeschaltet wird, die IndivSettings zurücksetzen
            if (cbox.Parent.Controls[IndexB].Enabled)
            {
                // When a lamp is turned on, every combo box in its lamp panel is reset to its
                // first entry.
                foreach (Control ctrl in GlobalVar.WndLeuchteCLS[indexSk - 1].pnlLeuchten.Controls["pnlLeuchte_" + indexL.ToString()].Controls)
                {
                    if (ctrl is ComboBox) ((ComboBox)ctrl).SelectedIndex = 0;
                }
            }

            //BEREICHE
            if (GlobalVar.bExtFctCLSLeuchtenCalc)
            {
                // The calculation panel exists only when the extended function is on, so it is
                // touched only then.
                GlobalVar.WndLeuchteCLS[indexSk - 1].pnlLeuchten.Controls["pnlLBerechnung_" + indexL.ToString()].Enabled = ((CheckBox)sender).Checked;
            }
            //BEREICHE

            //wenn gerade geladen wird, cBoxAktiv nicht ausmachen
            if (loadFile == false && cbox.Checked)
            {
                ((CheckBox)cbox.Parent.Controls["cBoxAktivSk" + indexSk.ToString()]).Checked = true;
            }
            else
            {
                // Runs when a lamp was unticked or a file is loading; it clears "aktiv" only if no
                // lamp of the circuit is left ticked.
                checkLampStates(indexSk);
            }
        }

        //prüft Zustand der Lichter an Sk1 bis 4 und stellt "aktiv" CheckBox danach automatisch rechts neben Stromkreis um
        private void checkLampStates(int skNr)
        {
            if (this.doEvents == false) return;
            // Becomes true as soon as any of the 20 lamp checkboxes is ticked; only when all are
            // unticked is "aktiv" cleared.
            bool AllOff = false;
            // Looks up the circuit panel by its designer name, e.g. skNr 2 gives "pnlSkNr2".
            Control pnlSk = this.Controls["pnlSkNr" + skNr.ToString()];
            for (int i = 1; i <= 20; i++)
            {
                if (((CheckBox)pnlSk.Controls["chkBoxLeuchte_" + PlatzNr.ToString() + "." + skNr.ToString() + "." + i.ToString()]).Checked) AllOff = true;
            }
            if (AllOff == false)
                ((CheckBox)pnlSk.Controls["cBoxAktivSk" + skNr.ToString()]).Checked = false;
        }

        //alle Checkboxen ein (letztes Zeichen des Button-Namens ist die SkNr)
        private void btnLeuchtenAktivieren_Sk_Click(object sender, EventArgs e)
        {
            if (this.doEvents == false) return;
            // Setting `Checked` raises the lamp checkbox handler for each changed box, so buttons,
            // lamp panels and "aktiv" follow.
            setzeAlleLeuchten(((Control)sender).Name, true);
        }
        //alle Checkboxen aus
        private void btnLeuchtenDeaktivieren_Sk_Click(object sender, EventArgs e)
        {
            if (this.doEvents == false) return;
            setzeAlleLeuchten(((Control)sender).Name, false);
        }

        private void setzeAlleLeuchten(string btnName, bool bAn)
        {
            Control controlTemp;
            bool found;
            for (int i = 1; i <= 20; i++)
            {
                // The circuit digit is the button name's last character, e.g.
                // "btnLeuchtenDeaktivieren_Sk4" gives '4'; checkboxes not found are skipped.
                found = CUtilSearchFkt.SucheControl(this, "chkBoxLeuchte_" + PlatzNr.ToString() + "." + btnName[btnName.Length - 1] + "." + i.ToString(), out controlTemp);
                if (found) ((System.Windows.Forms.CheckBox)controlTemp).Checked = bAn;
            }
        }

        //#################
        //IMPORT CLS ADRESSEN
        //#################
        private void btnImportAdr_Sk_Click(object sender, EventArgs e)
        {
            string strAll;

            // Lets the user pick a .txt file with lines such as "Leuchte_1 = 6".
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Title = GlobalVar.ctrlLngTextCPS64.lblFileOpenDlgTitle.Text;
            dlg.Filter = "(*.txt)|*.txt";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;

            strAll = null;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Reads the whole file at once; `GetLAdr` searches it once per lamp.
                strAll = System.IO.File.ReadAllText(dlg.FileName);

                // The circuit comes from the button name's last character: its char code minus 48,
                // e.g. '3' is 51, giving 3.
                int leng = ((Control)sender).Name.Length;
                
                //Namenslänge des Buttons "btnImportAdr_Sk#"
                //letztes Zeichen des Namens ist SkNr
                int SkNr = Convert.ToInt32(((Control)sender).Name[leng - 1]) - 48;

                // A lamp found in the file gets its address and a ticked checkbox; ticking raises
                // the checkbox handler, which also ticks "aktiv". A lamp that is not found is
                // unticked.
                for (int i = 1; i <= 20; i++)
                {
                    int LAdr;
                    Control ctrl;
                    //adr auslesen
                    if (GetLAdr(strAll, i, out LAdr))
                    {
                        //adr einstellen
                        CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchteCLS[SkNr - 1], "tBoxIndivAdrL_" + i.ToString(), out ctrl);
                        ((TextBox)ctrl).Text = LAdr.ToString();
                        //SK1 Checkbox anmachen
                        CUtilSearchFkt.SucheControl(GlobalVar.WndCLSPlatz, "chkBoxLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + i.ToString(), out ctrl);
                        ((CheckBox)ctrl).Checked = true;
                    }
                    else
                    {
                        // The checkbox is looked up in `GlobalVar.WndCLSPlatz`, not in `this`.
                        CUtilSearchFkt.SucheControl(GlobalVar.WndCLSPlatz, "chkBoxLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + i.ToString(), out ctrl);
                        ((CheckBox)ctrl).Checked = false;
                    }
                }

                //Sk Checkbox wird bei gefundenen Leuchtenadr im checkboxClick-Event gecheckt.
            }
        }

        //gibt Leuchtenadr aus einem String zurück Bsp.: Leuchte_1 = 6  liefert 6
        private bool GetLAdr(string strDatei, int LNr, out int LAdr)
        {
            try
            {
                string LampString = "Leuchte_" + LNr.ToString();
                // The lookahead `(?!\d)` keeps "Leuchte_1" from matching "Leuchte_10".
                System.Text.RegularExpressions.Match mLamp = System.Text.RegularExpressions.Regex.Match(strDatei, System.Text.RegularExpressions.Regex.Escape(LampString) + @"(?!\d)");
                // Without a match, `idx1` is -1 and the `IndexOfAny` below throws, so the catch
                // returns false.
                int idx1 = mLamp.Success ? mLamp.Index : -1;

                // Either newline character ends the value; with no line break after the match, the
                // value runs to the end of the text.
                int idx2 = strDatei.IndexOfAny(Environment.NewLine.ToCharArray(), idx1, (strDatei.Length - idx1));
                if (idx2 < 0) idx2 = strDatei.Length;
                //IndexOf("=") kommt immer zwischen Lampenadr-Leuchte_x und der Adr im File vor also in den 
                //ersten 15 Zeichen ab Leuchte_x schauen, von hier aus weiter in den nächsten 5 Zeichen EIN Leerzeichen suchen
                // auf das LEERZEICHEN folgt die LAMPENADRESSE
                int idx3 = strDatei.IndexOfAny(new char[] { '=' }, idx1, Math.Min(15, strDatei.Length - idx1));
                // Scans the five characters after '=' for the first non-space, where the address
                // starts.
                int idx4 = 0;
                //Ziel Position 4 = Beginn Adr
                for (int idx5 = 1; idx5 <= 5; idx5++)
                {
                    if (strDatei[idx3 + idx5] != ' ')
                    {
                        idx4 = idx3 + idx5;
                        break;
                    }
                }

                // For "Leuchte_1 = 6\r\n": '=' is at 10, the '6' at 12 and the '\r' at 13, so one
                // character "6" is taken.
                int leng = idx2 - idx4;
                char[] zz = new char[leng];
                strDatei.CopyTo(idx4, zz, 0, leng);

                string str = new string(zz);

                // A value that is not a whole number throws here and the catch returns false, so
                // the lamp is unticked.
                int LAdress = System.Convert.ToInt32(str);
                LAdr = LAdress;
                return true;
            }
            catch
            {
                // Any failure in the search or parse reports the lamp as not found.
                LAdr = 0;
                return false;
            }
        }

        //String auf verbotene Zeichen überprüfen und das Textfeld ggf. markieren
        private void tBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            string s_Dest = "";
            // Joins all matches of the main window's `destRegex`; characters it does not match are
            // left out.
            for (System.Text.RegularExpressions.Match m = GlobalVar.WndMain.destRegex.Match(tBox.Text); m.Success; m = m.NextMatch())
                s_Dest += m.Value;
            // If any character was left out, the lengths differ and the box turns tomato; empty
            // text gives 0 = 0 and stays white.
            tBox.BackColor = (s_Dest.Length != tBox.Text.Length) ? System.Drawing.Color.Tomato : System.Drawing.Color.White;
        }
        #endregion
    }
}
