/*
 * Provides a fixed-size window with two circuit panels for one Platz, each holding 20 lamp check
 * boxes paired with 20 numbered buttons, and keeps the lamp windows in GlobalVar.WndLeuchteCLS in
 * step with them. The constructor renames every numbered button and lamp check box to a name that
 * carries Platz, circuit and lamp number, and the handlers later parse those names back to find
 * the circuit and the lamp. Checking a lamp box enables its button, copies the state into the lamp
 * window, and updates the circuit's aktiv box. The On, Off and Import buttons only set check boxes
 * and let that same CheckedChanged handler do the work. doEvents stays false while the form is
 * built or its texts are reapplied, so the handlers do nothing then, and a user close only hides
 * the window.
 */
using System;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    public partial class WndPlatzAndSkCLS2Sk : Form
    {
        #region Variables

        /// <summary>
        /// Set by outside code while a file is loaded. While it is true, checking a lamp does not
        /// force the circuit's aktiv box on; CheckBoxLeuchteSk1bis2_Click goes to checkLampStates
        /// instead.
        /// </summary>
        public bool loadFile;
        private System.Windows.Forms.Label lblZielortSk1;
        private System.Windows.Forms.Label lblZielortSk2;

        /// <summary>
        /// Guard read by the check box handler, the On/Off handlers and checkLampStates. It is
        /// false until the constructor finishes and again during changeLanguage, so control changes
        /// made there have no side effects.
        /// </summary>
        private bool doEvents = false;
        #region Designer

        /// <summary>
        /// Numbered buttons of both panels. Their Text (1 to 20) is the lamp number that
        /// initControlNames reads, and each starts disabled until its matching lamp check box is
        /// checked.
        /// </summary>
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Button button6;
        public System.Windows.Forms.Button button7;
        public System.Windows.Forms.Button button8;
        public System.Windows.Forms.Button button9;
        public System.Windows.Forms.Button button10;
        public System.Windows.Forms.Button button11;
        public System.Windows.Forms.Button button12;
        public System.Windows.Forms.Button button13;
        public System.Windows.Forms.Button button14;
        public System.Windows.Forms.Button button15;
        public System.Windows.Forms.Button button16;
        public System.Windows.Forms.Button button17;
        public System.Windows.Forms.Button button18;
        public System.Windows.Forms.Button button19;
        public System.Windows.Forms.Button button20;
        public System.Windows.Forms.Button button21;
        public System.Windows.Forms.Button button22;
        public System.Windows.Forms.Button button35;
        public System.Windows.Forms.Button button36;
        public System.Windows.Forms.Button button37;
        public System.Windows.Forms.Button button38;
        public System.Windows.Forms.Button button23;
        public System.Windows.Forms.Button button24;
        public System.Windows.Forms.Button button25;
        public System.Windows.Forms.Button button26;
        public System.Windows.Forms.Button button27;
        public System.Windows.Forms.Button button28;
        public System.Windows.Forms.Button button29;
        public System.Windows.Forms.Button button30;
        public System.Windows.Forms.Button button31;
        public System.Windows.Forms.Button button32;
        public System.Windows.Forms.Button button33;
        public System.Windows.Forms.Button button34;
        public System.Windows.Forms.Button button43;
        public System.Windows.Forms.Button button44;
        public System.Windows.Forms.Panel pnlSkNr2;
        public System.Windows.Forms.Panel pnlSkNr1;
        /// <summary>
        /// Lamp check boxes. In the designer name, the digits after the ninth character are the
        /// lamp number, for example "chkBox_1_20" gives 20; initControlNames later renames them.
        /// </summary>
        public System.Windows.Forms.CheckBox chkBox_1_1;
        public System.Windows.Forms.CheckBox chkBox_1_2;
        public System.Windows.Forms.CheckBox chkBox_1_3;
        public System.Windows.Forms.CheckBox chkBox_1_4;
        public System.Windows.Forms.CheckBox chkBox_1_5;
        public System.Windows.Forms.CheckBox chkBox_1_6;
        public System.Windows.Forms.CheckBox chkBox_1_7;
        public System.Windows.Forms.CheckBox chkBox_1_8;
        public System.Windows.Forms.CheckBox chkBox_1_9;
        public System.Windows.Forms.CheckBox chkBox_1_10;
        public System.Windows.Forms.CheckBox chkBox_1_11;
        public System.Windows.Forms.CheckBox chkBox_1_12;
        public System.Windows.Forms.CheckBox chkBox_1_13;
        public System.Windows.Forms.CheckBox chkBox_1_14;
        public System.Windows.Forms.CheckBox chkBox_1_15;
        public System.Windows.Forms.CheckBox chkBox_1_16;
        public System.Windows.Forms.CheckBox chkBox_1_17;
        public System.Windows.Forms.CheckBox chkBox_1_18;
        public System.Windows.Forms.CheckBox chkBox_1_19;
        public System.Windows.Forms.CheckBox chkBox_1_20;
        public System.Windows.Forms.CheckBox chkBox_2_1;
        public System.Windows.Forms.CheckBox chkBox_2_2;
        public System.Windows.Forms.CheckBox chkBox_2_3;
        public System.Windows.Forms.CheckBox chkBox_2_4;
        public System.Windows.Forms.CheckBox chkBox_2_5;
        public System.Windows.Forms.CheckBox chkBox_2_6;
        public System.Windows.Forms.CheckBox chkBox_2_7;
        public System.Windows.Forms.CheckBox chkBox_2_8;
        public System.Windows.Forms.CheckBox chkBox_2_9;
        public System.Windows.Forms.CheckBox chkBox_2_10;
        public System.Windows.Forms.CheckBox chkBox_2_11;
        public System.Windows.Forms.CheckBox chkBox_2_12;
        public System.Windows.Forms.CheckBox chkBox_2_13;
        public System.Windows.Forms.CheckBox chkBox_2_14;
        public System.Windows.Forms.CheckBox chkBox_2_15;
        public System.Windows.Forms.CheckBox chkBox_2_16;
        public System.Windows.Forms.CheckBox chkBox_2_17;
        public System.Windows.Forms.CheckBox chkBox_2_18;
        public System.Windows.Forms.CheckBox chkBox_2_19;
        public System.Windows.Forms.CheckBox chkBox_2_20;

        private System.Windows.Forms.Label lblStromkreis1;
        private System.Windows.Forms.Label lblStromkreis2;

        public System.Windows.Forms.TextBox tBoxZielortSk1;
        public System.Windows.Forms.TextBox tBoxZielortSk2;

        /// <summary>
        /// Per-circuit aktiv boxes. CheckBoxLeuchteSk1bis2_Click can only switch them on and
        /// checkLampStates can only switch them off. Their names lack "chkBox_", so
        /// initControlNames leaves them unchanged.
        /// </summary>
        public System.Windows.Forms.CheckBox cBoxAktivSk1;
        public System.Windows.Forms.CheckBox cBoxAktivSk2;

        private System.Windows.Forms.Button btnLeuchtenAktivieren_Sk1;
        private System.Windows.Forms.Button btnLeuchtenDeaktivieren_Sk1;
        private System.Windows.Forms.Button btnLeuchtenAktivieren_Sk2;
        private System.Windows.Forms.Button btnLeuchtenDeaktivieren_Sk2;

        private System.Windows.Forms.Button btnImportAdr_Sk1;
        private System.Windows.Forms.Button btnImportAdr_Sk2;

        #endregion

        /// <summary>
        /// Platz number built into every renamed control name. The name lookups in the handlers
        /// rebuild names with this same value, so it must not change after construction.
        /// </summary>
        public int PlatzNr;

        #endregion

        #region Constructor & InitializeComponent

        public WndPlatzAndSkCLS2Sk(int Platz)
        {
            PlatzNr = Platz;
            loadFile = false;
            // The controls must exist before initControlNames can rename them and attach handlers;
            // doEvents is set only at the end, so nothing fired during setup reaches the handlers.
            InitializeComponent();
            initControlNames();
            initToolTips();

            initLanguage();
            doEvents = true;
        }

        /// <summary>
        /// Reapplies all texts for the current GlobalVar.Sprache with doEvents off, so it can be
        /// called after the language changes at runtime.
        /// </summary>
        public void changeLanguage()
        {
            doEvents = false;
            initLanguage();
            doEvents = true;
        }

        private void initLanguage()
        {

            // Each text comes from a CTexte dictionary keyed by GlobalVar.Sprache; the circuit
            // labels append their number to the shared word.
            this.Text = "CLS " + CTexte.Dict_Stromkreise[GlobalVar.Sprache];
            lblStromkreis1.Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " 1";
            lblStromkreis2.Text = CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " 2";
            lblZielortSk1.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblZielortSk2.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            cBoxAktivSk1.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            cBoxAktivSk2.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
        }



        private void initToolTips()
        {
            // Each tooltip is shared by the matching buttons of both circuits.
            CUtil2.InitToolTip(new Control[] { btnLeuchtenAktivieren_Sk1, btnLeuchtenAktivieren_Sk2 }, "Alle Leuchten anmelden");
            CUtil2.InitToolTip(new Control[] { btnLeuchtenDeaktivieren_Sk1, btnLeuchtenDeaktivieren_Sk2 }, "Alle Leuchten abmelden");
            CUtil2.InitToolTip(new Control[] {  btnImportAdr_Sk1, btnImportAdr_Sk2 }, "Leuchtenadressen vom CLS-Tool importieren");
        }
        //weißt Buttons und CheckBoxen schlagenden Namen zu
        private void initControlNames()
        {
            //SK1 und SK2 Buttons umbenennen und mit Eventhandler belegen
            foreach (Control Ctrl in pnlSkNr1.Controls)
            {
                // Only buttons whose Text parses as an integer are renamed. For Import, On and
                // Off, Convert.ToInt32 throws and the empty catch skips them. Example: with Platz
                // 2, button "7" in panel 1 becomes "btnLeuchte_2.1.7" and gets the click handler.
                if (Ctrl is System.Windows.Forms.Button)
                {
                    int Nr;
                    Button Btn = (Button)Ctrl;
                    try
                    {
                        Nr = Convert.ToInt32(Btn.Text);
                        Btn.Name = "btnLeuchte_" + PlatzNr.ToString() + ".1." + Nr.ToString();
                        Btn.Click += new System.EventHandler(this.btnLeuchteSk1bis2_Click);
                    }
                    catch
                    {
                    }
                }
            }
            // The same pass for the second panel, with circuit 2 in the name.
            foreach (Control Ctrl in pnlSkNr2.Controls)
            {
                if (Ctrl is System.Windows.Forms.Button)
                {
                    int Nr;
                    Button Btn = (Button)Ctrl;
                    try
                    {
                        Nr = Convert.ToInt32(Btn.Text);
                        Btn.Name = "btnLeuchte_" + PlatzNr.ToString() + ".2." + Nr.ToString();
                        Btn.Click += new System.EventHandler(this.btnLeuchteSk1bis2_Click);
                    }
                    catch
                    { }
                }
            }
            //CheckBoxen umbenennend und Eventhandler zuordnen
            foreach (Control Ctrl in pnlSkNr1.Controls)
            {
                if (Ctrl is System.Windows.Forms.CheckBox)
                {
                    int Nr;
                    CheckBox Cbox = (CheckBox)Ctrl;
                    // Skips the aktiv box and any other check box whose name lacks "chkBox_".
                    if (!Cbox.Name.Contains("chkBox_")) continue;
                    // "chkBox_1_" is nine characters long, so Substring(9) leaves only the lamp
                    // number.
                    Nr = Convert.ToInt32(Cbox.Name.Substring(9));
                    // Example: with Platz 3, "chkBox_1_4" becomes "chkBoxLeuchte_3.1.4". Apart
                    // from the prefix this matches the button pattern, so both name parsers work
                    // on either kind of control.
                    Cbox.Name = "chkBoxLeuchte_" + PlatzNr.ToString() + ".1." + Nr.ToString();
                    Cbox.CheckedChanged += new System.EventHandler(this.CheckBoxLeuchteSk1bis2_Click);
                }
            }
            foreach (Control Ctrl in pnlSkNr2.Controls)
            {
                if (Ctrl is System.Windows.Forms.CheckBox)
                {
                    int Nr;
                    CheckBox Cbox = (CheckBox) Ctrl;
                    if (!Cbox.Name.Contains("chkBox_")) continue;
                    Nr = Convert.ToInt32(Cbox.Name.Substring(9));
                    Cbox.Name = "chkBoxLeuchte_" + PlatzNr.ToString() +  ".2." + Nr.ToString();
                    Cbox.CheckedChanged += new System.EventHandler(this.CheckBoxLeuchteSk1bis2_Click);
                }
            }
        }

        //gibt den Platz des Sks laut Name aus name "btnLeuchte_1.3.4" = 3
        private int GetSkNrAusName(string strName)
        {
            // Trace for "btnLeuchte_1.3.4": the text after the underscore is "1.3.4", after the
            // first dot it is "3.4", and cutting at the next dot leaves "3". Check box names parse
            // the same way.
            string Stemp = strName.Substring(strName.IndexOf('_') + 1);
            string Stemp2 = Stemp.Substring(Stemp.IndexOf('.') + 1);
            string Ssk = Stemp2.Remove(Stemp2.IndexOf('.'));
            return Convert.ToInt32(Ssk);

        }

        //gibt die Nr der Leuchten aus dem Namen z.b. btnLeuchte_1.3.4 = 4
        private int GetLNrAusName(string strName)
        {
            // Trace for "btnLeuchte_1.3.4": the text after the first dot is "3.4" and after the
            // next dot it is "4". This relies on no dot appearing before the underscore, which
            // holds because the prefix and the integer Platz contain none.
            string SL = strName.Substring(strName.IndexOf('.') + 1);
            SL = SL.Substring(SL.IndexOf('.') + 1);
            return Convert.ToInt32(SL);
        }
        #endregion

        #region Events

        //verbietet das schließen über den [x] Button
        private void WndPlatzAndSk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is cancelled and turned into Hide, so the instance
            // and its state survive for later use; other close reasons let the form close
            // normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        //extern für CLSWindows
        //öffnet das Fenster WndLeuchteSk 1 und 2
        public void btnLeuchteSk1bis2_Click(object sender, EventArgs e)
        {
            int Index;
            // Sk selects the lamp window by index Sk - 1, and L selects the lamp's panels inside
            // it.
            int Sk = GetSkNrAusName(((Button)sender).Name);
            int L = GetLNrAusName(((Button)sender).Name);

            try
            {
                // The window is set back to Normal first, so a minimized window is restored before
                // it is shown and focused.
                GlobalVar.WndLeuchteCLS[Sk - 1].WindowState = FormWindowState.Normal;
                GlobalVar.WndLeuchteCLS[Sk - 1].Show();
                GlobalVar.WndLeuchteCLS[Sk - 1].Focus();
                // Finds the lamp's Zielort text box inside "pnlLeuchte_L". The panel "pnlL_L" is
                // focused first, and then that text box.
                Index = GlobalVar.WndLeuchteCLS[Sk - 1].pnlLeuchten.Controls["pnlLeuchte_" + L.ToString()].Controls.IndexOfKey("tBoxZielortL" + L.ToString());
                GlobalVar.WndLeuchteCLS[Sk - 1].pnlLeuchten.Controls["pnlL_" + L.ToString()].Focus();
                GlobalVar.WndLeuchteCLS[Sk - 1].pnlLeuchten.Controls["pnlLeuchte_" + L.ToString()].Controls[Index].Focus();
            }
            catch (Exception err)
            {
                // A missing window, panel or text box shows up here as an exception whose message
                // is displayed, so the click does not end the program.
                MessageBox.Show(err.Message);
            }
        }

        //Checkbox zum anmelden und abmelden der Lampen einer SK Gruppe
        private void CheckBoxLeuchteSk1bis2_Click(object sender, EventArgs e)
        {
            // Ignores changes made during construction or changeLanguage.
            if (this.doEvents == false) return;

            CheckBox cbox = (CheckBox)sender;

            string SName = cbox.Name;

            // Lamp and circuit numbers parsed from the renamed check box, e.g.
            // "chkBoxLeuchte_3.2.7" gives lamp 7 on circuit 2.
            int indexL = GetLNrAusName(SName);
            int indexSk = GetSkNrAusName(SName);

            //CheckBox(chkBoxLeuchte_X.SkNr.Lr) und Button(btnLeuchte_X.SkNr.Lr) der HauptDlg ein und ausschalten
            int IndexB = cbox.Parent.Controls.IndexOfKey("btnLeuchte_" + PlatzNr.ToString() + "." + indexSk.ToString() + "." + indexL.ToString());
            // Requires the button with the same Platz, circuit and lamp to be in the same panel.
            // The button is enabled exactly while the box is checked.
            cbox.Parent.Controls[IndexB].Enabled = ((CheckBox)sender).Checked;

            //Controls auf der Leuchte ausschalten
            bool b = cbox.Parent.Controls[IndexB].Enabled;
            ((CheckBox)GlobalVar.WndLeuchteCLS[indexSk - 1].pnlLeuchten.Controls["pnlLeuchte_" + indexL.ToString()].Controls["chkBoxL" + indexL.ToString()]).Checked = b;
            // Copies the state into the circuit's lamp window: that window's own "chkBoxL" box for
            // this lamp, its "pnlLeuchte_" panel and its "pnlL_" panel.
            GlobalVar.WndLeuchteCLS[indexSk - 1].pnlLeuchten.Controls["pnlLeuchte_" + indexL.ToString()].Enabled = ((CheckBox)sender).Checked;
            GlobalVar.WndLeuchteCLS[indexSk - 1].pnlLeuchten.Controls["pnlL_" + indexL.ToString()].Enabled = ((CheckBox)sender).Checked;

            //wenn eine Lampe eingeschaltet wird, die IndivSettings zurücksetzen
            if (cbox.Parent.Controls[IndexB].Enabled)
            {
                // When a lamp is switched on, every ComboBox placed directly in its lamp panel
                // returns to its first entry.
                foreach (Control ctrl in GlobalVar.WndLeuchteCLS[indexSk - 1].pnlLeuchten.Controls["pnlLeuchte_" + indexL.ToString()].Controls)
                {
                    if (ctrl is ComboBox) ((ComboBox)ctrl).SelectedIndex = 0;
                }
            }

            //BEREICHE
            if (GlobalVar.bExtFctCLSLeuchtenCalc)
            {
                // The calculation panel of the lamp is toggled only when
                // GlobalVar.bExtFctCLSLeuchtenCalc is set.
                GlobalVar.WndLeuchteCLS[indexSk - 1].pnlLeuchten.Controls["pnlLBerechnung_" + indexL.ToString()].Enabled = ((CheckBox)sender).Checked;
            }
            //BEREICHE

            //wenn gerade geladen wird, cBoxAktiv nicht ausmachen
            if (loadFile == false && cbox.Checked)
            {
                // When no file is loading, checking a lamp switches the circuit's aktiv box on.
                // Unchecking a lamp, or any change during loading, goes to checkLampStates, which
                // can only clear it, so loading never turns aktiv on here.
                if (indexSk == 1)
                    cBoxAktivSk1.Checked = true;
                else if (indexSk == 2)
                    cBoxAktivSk2.Checked = true;
            }
            else
            {
                checkLampStates(indexSk);
            }
        }

        //prüft Zustand der Lichter an Sk1 o. 2 und stellt "aktiv" CheckBox danach automatisch rechts neben Stromkreis um
        private void checkLampStates(int skNr)
        {
            // Ignores calls while doEvents is false.
            if (this.doEvents == false) return;
            // Despite its name, AllOff becomes true as soon as any lamp of the circuit is checked.
            bool AllOff = false;
            CheckBox cbAktiv = null;
            // Expects skNr 1 or 2, one case for each panel.
            switch (skNr)
            {
                case 1:
                    cbAktiv = cBoxAktivSk1;
                    if (chkBox_1_1.Checked) AllOff = true;
                    if (chkBox_1_2.Checked) AllOff = true;
                    if (chkBox_1_3.Checked) AllOff = true;
                    if (chkBox_1_4.Checked) AllOff = true;
                    if (chkBox_1_5.Checked) AllOff = true;
                    if (chkBox_1_6.Checked) AllOff = true;
                    if (chkBox_1_7.Checked) AllOff = true;
                    if (chkBox_1_8.Checked) AllOff = true;
                    if (chkBox_1_9.Checked) AllOff = true;
                    if (chkBox_1_10.Checked) AllOff = true;
                    if (chkBox_1_11.Checked) AllOff = true;
                    if (chkBox_1_12.Checked) AllOff = true;
                    if (chkBox_1_13.Checked) AllOff = true;
                    if (chkBox_1_14.Checked) AllOff = true;
                    if (chkBox_1_15.Checked) AllOff = true;
                    if (chkBox_1_16.Checked) AllOff = true;
                    if (chkBox_1_17.Checked) AllOff = true;
                    if (chkBox_1_18.Checked) AllOff = true;
                    if (chkBox_1_19.Checked) AllOff = true;
                    if (chkBox_1_20.Checked) AllOff = true;
                    break;
                case 2:
                    cbAktiv = cBoxAktivSk2;
                    if (chkBox_2_1.Checked) AllOff = true;
                    if (chkBox_2_2.Checked) AllOff = true;
                    if (chkBox_2_3.Checked) AllOff = true;
                    if (chkBox_2_4.Checked) AllOff = true;
                    if (chkBox_2_5.Checked) AllOff = true;
                    if (chkBox_2_6.Checked) AllOff = true;
                    if (chkBox_2_7.Checked) AllOff = true;
                    if (chkBox_2_8.Checked) AllOff = true;
                    if (chkBox_2_9.Checked) AllOff = true;
                    if (chkBox_2_10.Checked) AllOff = true;
                    if (chkBox_2_11.Checked) AllOff = true;
                    if (chkBox_2_12.Checked) AllOff = true;
                    if (chkBox_2_13.Checked) AllOff = true;
                    if (chkBox_2_14.Checked) AllOff = true;
                    if (chkBox_2_15.Checked) AllOff = true;
                    if (chkBox_2_16.Checked) AllOff = true;
                    if (chkBox_2_17.Checked) AllOff = true;
                    if (chkBox_2_18.Checked) AllOff = true;
                    if (chkBox_2_19.Checked) AllOff = true;
                    if (chkBox_2_20.Checked) AllOff = true;
                    break;
            }
            // Clears aktiv only when all 20 lamps of the circuit are unchecked; this method never
            // sets it.
            if (AllOff == false)
                cbAktiv.Checked = false;
                
        }

        //alle Checkboxen ein
        private void btnLeuchtenAktivieren_Sk1_Click(object sender, EventArgs e)
        {
            // Each lamp's renamed box is looked up by name. Setting Checked raises CheckedChanged,
            // so CheckBoxLeuchteSk1bis2_Click does the enabling, copying and aktiv update for
            // every lamp; boxes that are already checked raise no event.
            if (this.doEvents == false) return;
            Control controlTemp;
            bool found;
            for (int i = 1; i <= 20; i++)
            {
                found = CUtilSearchFkt.SucheControl(this, "chkBoxLeuchte_" + PlatzNr.ToString() + ".1." + i.ToString(), out controlTemp);
                if (found) ((System.Windows.Forms.CheckBox)controlTemp).Checked = true;
            }
        }
        //alle Checkboxen aus
        private void btnLeuchtenDeaktivieren_Sk1_Click(object sender, EventArgs e)
        {
            // Each lamp is unchecked through the handler. Once the last checked lamp is cleared,
            // checkLampStates switches circuit 1's aktiv box off.
            if (this.doEvents == false) return;
            Control controlTemp;
            bool found;
            for (int i = 1; i <= 20; i++)
            {
                found = CUtilSearchFkt.SucheControl(this, "chkBoxLeuchte_" + PlatzNr.ToString() + ".1." + i.ToString(), out controlTemp);
                if (found) ((System.Windows.Forms.CheckBox)controlTemp).Checked = false;
            }
        }

        /// <summary>
        /// Same as the circuit 1 version, using the ".2." names.
        /// </summary>
        private void btnLeuchtenAktivieren_Sk2_Click(object sender, EventArgs e)
        {
            if (this.doEvents == false) return;
            Control controlTemp;
            bool found;
            for (int i = 1; i <= 20; i++)
            {
                found = CUtilSearchFkt.SucheControl(this, "chkBoxLeuchte_" + PlatzNr.ToString() + ".2." + i.ToString(), out controlTemp);
                if (found) ((System.Windows.Forms.CheckBox)controlTemp).Checked = true;
            }
        }
        //alle Checkboxen aus
        private void btnLeuchtenDeaktivieren_Sk2_Click(object sender, EventArgs e)
        {
            // Same as the circuit 1 version, using the ".2." names; clearing the last lamp
            // switches off cBoxAktivSk2.
            if (this.doEvents == false) return;
            Control controlTemp;
            bool found;
            for (int i = 1; i <= 20; i++)
            {
                found = CUtilSearchFkt.SucheControl(this, "chkBoxLeuchte_" + PlatzNr.ToString() + ".2." + i.ToString(), out controlTemp);
                if (found) ((System.Windows.Forms.CheckBox)controlTemp).Checked = false;
            }
        }

        //#################
        //IMPORT CLS ADRESSEN
        //#################
        private void btnImportAdr_Sk_Click(object sender, EventArgs e)
        {
            string strAll;

            OpenFileDialog dlg = new OpenFileDialog();

            // The dialog title is taken from a language label on GlobalVar.ctrlLngTextCPS64, so it
            // follows the current language.
            dlg.Title = GlobalVar.ctrlLngTextCPS64.lblFileOpenDlgTitle.Text;
            dlg.Filter = "(*.txt)|*.txt";
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;

            strAll = null;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The whole file is read at once, and GetLAdr then searches it once per lamp.
                strAll = System.IO.File.ReadAllText(dlg.FileName);

                // Both Import buttons share this handler, so the circuit number comes from the
                // sender's name.
                int leng = ((Control)sender).Name.Length;
                
                //Namenslänge des Buttons "btnImportAdr_Sk#"
                //letztes Zeichen des Namens ist SkNr
                int SkNr = Convert.ToInt32(((Control)sender).Name[leng - 1]) - 48;

                // For lamps 1 to 20: an address found in the file is written to "tBoxIndivAdrL_i"
                // in the circuit's lamp window and the lamp box is checked, which switches aktiv
                // on through the check box handler. A lamp without a readable entry is unchecked.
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
                        CUtilSearchFkt.SucheControl(this, "chkBoxLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + i.ToString(), out ctrl);
                        ((CheckBox)ctrl).Checked = true;
                    }
                    else
                    {
                        CUtilSearchFkt.SucheControl(this, "chkBoxLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + i.ToString(), out ctrl);
                        ((CheckBox)ctrl).Checked = false;
                    }
                }

                //Sk Checkbox wird bei gefundenen Leuchtenadr im checkboxClick-Event gecheckt.
            }
        }

        //gibt Leuchtenadr aus einem String zurück Bsp.: Leuchte_1 = 6  liefert 6
        private bool GetLAdr(string strDatei, int LNr, out int LAdr)
        {
            // Any failure while searching or parsing ends in the catch, which returns false with
            // LAdr 0.
            try
            {
                string LampString = "Leuchte_" + LNr.ToString();
                int idx1 = strDatei.IndexOf(LampString);
                // Skips hits followed by a digit, so lamp 1 does not stop on "Leuchte_10". If no
                // valid hit exists, idx1 ends as -1, and the IndexOfAny call after it throws into
                // the catch.
                while (idx1 >= 0 && idx1 + LampString.Length < strDatei.Length && char.IsDigit(strDatei[idx1 + LampString.Length]))
                    idx1 = strDatei.IndexOf(LampString, idx1 + 1);

                // The entry ends at the first character of Environment.NewLine after the hit, or
                // at the end of the text.
                int idx2 = strDatei.IndexOfAny(Environment.NewLine.ToCharArray(), idx1, (strDatei.Length - idx1));
                if (idx2 < 0) idx2 = strDatei.Length;
                //IndexOf("=") kommt immer zwischen Lampenadr-Leuchte_x und der Adr im File vor also in den 
                //ersten 15 Zeichen ab Leuchte_x schauen, von hier aus weiter in den nächsten 5 Zeichen EIN Leerzeichen suchen
                // auf das LEERZEICHEN folgt die LAMPENADRESSE
                int idx3 = strDatei.IndexOfAny(new char[] { '=' }, idx1, Math.Min(15, strDatei.Length - idx1));
                // Worked case: for "Leuchte_3 = 6" followed by a line break, starting at index 0,
                // '=' is found at 10. Index 11 is a space and index 12 is '6', so idx4 is 12; the
                // line end at 13 gives length 1 and the result 6.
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

                // Copies the span from the first non-space character after '=' up to the line end.
                // Convert.ToInt32 accepts surrounding whitespace, but any other extra character
                // makes it throw and return false.
                int leng = idx2 - idx4;
                char[] zz = new char[leng];
                strDatei.CopyTo(idx4, zz, 0, leng);

                string str = new string(zz);

                int LAdress = System.Convert.ToInt32(str);
                LAdr = LAdress;
                return true;
            }
            catch
            {
                LAdr = 0;
                return false;
            }
        }


        private void tBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            //String auf verbotene Zeichen überprüfen und das Textfeld ggf. markieren

            System.Text.RegularExpressions.Match m = GlobalVar.WndMain.destRegex.Match(tBox.Text);
            // Concatenates the values of all matches of the main window's destRegex. Matches do
            // not overlap, so their total length equals the text length only when they cover every
            // character of the text.
            string s_Dest = "";
            int position = tBox.SelectionStart;
            //Position im Textfeld muss um Anzahl der gelöschten Zeichen nach links gerutscht werden
            bool positionNewStart = false;
            while (m.Success)
            {
                if (positionNewStart)
                    position = s_Dest.Length;

                s_Dest += m.Value;
                m = m.NextMatch();
                positionNewStart = true;
            }
            try
            {
                // Tomato marks text that has at least one character outside every match. White is
                // used otherwise, including for empty text. The text itself is never changed.
                if (s_Dest.Length != tBox.Text.Length)
                    tBox.BackColor = System.Drawing.Color.Tomato;
                else
                    tBox.BackColor = System.Drawing.Color.White;
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
        }
        #endregion

        /// <summary>
        /// Both Zielort text boxes are wired to this handler. It leaves every key press as it is,
        /// so only the designer MaxLength of 20 and the TextChanged colouring apply to the input.
        /// </summary>
        private void tBoxZielortSk1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
