/*
 * A Windows Forms control that edits one participant (lamp) of a line: its destination text,
 * switching type, monitoring value and up to two linkages to external components, each with a
 * channel, invert and link setting. setText stores the line and lamp numbers, and setLampValues
 * loads a CNEAteilnehmer into the controls. Edits are reported through events that carry the line
 * and lamp numbers; per the existing comments, the main window changes the data struct. The
 * initDone flag keeps these events quiet while the control is built or re-translated, and the
 * linkage handlers also return early while GlobalVar.AnlNEA.changeComp is set. The component and
 * channel lists depend on which of LSA8, LSA3 or DPUE is active in GlobalVar.AnlNEA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CreatorT2.Komp
{
    public class NEATeilnehmer : UserControl
    {
        /// <summary>
        /// Every handler gets the line and lamp numbers last stored by setText. linkNr is 1 or 2,
        /// read from the suffix after the first underscore of the sending control's name.
        /// </summary>
        public delegate void SwitchtypeChangedHandler(int type, int line, int lamp);
        public delegate void MonitoringChangedHandler(int value, int line, int lamp);
        public delegate void ExtComponentChangedHandler(int linkNr, string component, int line, int lamp);
        public delegate void LinkageChangedHandler(int linkNr, bool link, int line, int lamp);
        public delegate void ChannelChangedHandler(int linkNr, int channel, int line, int lamp);
        public delegate void InvertChangedHandler(int linkNr, bool state, int line, int lamp);
        public delegate void DestinationChangedHandler(string destination, int line, int lamp);

        /// <summary>
        /// Each event is raised only while initDone is true; the linkage, channel, invert and
        /// component events are also skipped while GlobalVar.AnlNEA.changeComp is set.
        /// </summary>
        public event SwitchtypeChangedHandler _switchTypeChanged;
        public event MonitoringChangedHandler _monitoringChanged;
        public event ExtComponentChangedHandler _extComponentChanged;
        public event LinkageChangedHandler _linkageChanged;
        public event ChannelChangedHandler _channelChanged;
        public event InvertChangedHandler _invertChanged;
        public event DestinationChangedHandler _destinationChanged;

        /// <summary>
        /// Set by setText; only the part before a '-' in the displayed number is kept here.
        /// </summary>
        private int selectedLamp;
        private int selectedLine;
        /// <summary>
        /// Set by setLampValues. setSwitschingType and enableVerknKomponenten read it, and
        /// enableVerknKomponenten can null its first two verknListe entries.
        /// </summary>
        private CNEAteilnehmer selectedLampObject;
        /// <summary>
        /// Placeholder at index 0 of both external component lists, so a list index equals a
        /// component number and 0 means none is chosen.
        /// </summary>
        private string strKeineExtKomponenteGewählt = "-----";
        private int MAX_ANZAHL_LSA8 = 3;
        /// <summary>
        /// The rebuild loop uses "&lt;", giving channels 1 to 8, while the component handler uses
        /// "&lt;=" and gives 1 to 9.
        /// </summary>
        private int ANZAHL_LSA8_KANAELE = 9;
        /// <summary>
        /// Kept false while InitLanguage resets the combobox selections, so those programmatic
        /// changes do not reach the event subscribers.
        /// </summary>
        private bool initDone = false;

        private IContainer components = null;
        private Label label1;
        public TextBox tBoxZielort;
        public Label lblLeuchte;
        public Label lblÜberwachung;
        public Label lblZielort;
        public Label lblSchaltungsart;
        public ComboBox cBoxSchaltungsartSk;
        private NumericUpDown numericUpDownUeberwachung;
        private GroupBox groupBoxLine;
        public Panel pnlComBoxenSk;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        public CheckBox checkBoxLink_2;
        public CheckBox checkBoxLink_1;
        public CheckBox checkBoxInvert_2;
        public CheckBox checkBoxInvert_1;
        public Label lblExtKomponente;
        public Label lblInvert;
        public Label lblKanal;
        public ComboBox cBoxVerk_1_Kanal;
        public ComboBox cBoxVerk_2_ExtKomp;
        public ComboBox cBoxVerk_2_Kanal;
        public ComboBox cBoxVerk_1_ExtKomp;
        public Label lblVerkettung;

        public NEATeilnehmer()
        {
            // InitLanguage reads and refills the controls, so InitializeComponent must run first.
            InitializeComponent();
            InitLanguage();
            initDone = true;
        }

        private void InitLanguage()
        {
            // Clearing the items sets SelectedIndex to -1 and raises SelectedIndexChanged;
            // initDone false stops that from reporting a switch type change.
            initDone = false;
            // Saved before the items are rebuilt in the current language, then restored below so
            // the selection survives a language change.
            int iSchaltungsart = cBoxSchaltungsartSk.SelectedIndex;
            InitAllComboxExtKomponente();

            cBoxSchaltungsartSk.Items.Clear();
            cBoxSchaltungsartSk.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[0, GlobalVar.Sprache]);
            cBoxSchaltungsartSk.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache]);
            cBoxSchaltungsartSk.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache]);
            cBoxSchaltungsartSk.SelectedIndex = iSchaltungsart;

            // Keeps the text after the first space, so "Leuchte 3-1" becomes the translated
            // participant word plus " 3-1"; without a space the number falls back to "X".
            string[] arrStr = lblLeuchte.Text.Split(new char[] { ' ' });
            if (arrStr.Length > 1)
                lblLeuchte.Text = CTexte.Dict_Teilnehmer[GlobalVar.Sprache] + " " + arrStr[1];
            else
                lblLeuchte.Text = CTexte.Dict_Teilnehmer[GlobalVar.Sprache] + " X";
            lblExtKomponente.Text = CTexte.Dict_ExtKomponente[GlobalVar.Sprache];
            lblInvert.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblKanal.Text = CTexte.Dict_Kanal[GlobalVar.Sprache];
            lblSchaltungsart.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            lblÜberwachung.Text = CTexte.Dict_Stromabweichung1[GlobalVar.Sprache];
            lblVerkettung.Text = CTexte.Dict_Verkettung[GlobalVar.Sprache];
            lblZielort.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            initDone = true;
        }

        public void setText(string lineNr, string number)
        {
            lblLeuchte.Text = CTexte.Dict_Teilnehmer[GlobalVar.Sprache] + " " + number;
            groupBoxLine.Text = "Line " + lineNr;
            string[] arrStr = number.Split(new char[] { '-' });
            if (arrStr.Length > 1)
                selectedLamp = Convert.ToInt32(arrStr[0]);
            else
                selectedLamp = Convert.ToInt32(number);
            selectedLine = Convert.ToInt32(lineNr);
        }

        /// <summary>
        /// False while InitAllComboxExtKomponente or setLampValues is repopulating the controls;
        /// callers read it through DoEvents.
        /// </summary>
        private bool doEventsValue = false;
        /// <summary>
        /// Rebuilds both component lists and both channel lists for the active component type. It
        /// first saves the old selections and invert states, then restores them where the new lists
        /// are long enough. If GlobalVar.AnlNEA is null, all flags stay false: DPUE entries are
        /// listed and the channel lists stay empty.
        /// </summary>
        public void InitAllComboxExtKomponente()
        {
            doEventsValue = false;

            bool lSA3 = false;
            bool lSA8 = false;
            bool DPUE = false;
            if (GlobalVar.AnlNEA != null)
            {
                lSA3 = GlobalVar.AnlNEA.LSA3activ;
                lSA8 = GlobalVar.AnlNEA.LSA8activ;
                DPUE = GlobalVar.AnlNEA.DPUEactiv;
            }

            // -1 when nothing was selected; -1 is below any count and restores an empty selection.
            int indexAltLSA1 = cBoxVerk_1_ExtKomp.SelectedIndex;
            int indexAltLSA2 = cBoxVerk_2_ExtKomp.SelectedIndex;

            bool invertLSA1 = checkBoxInvert_1.Checked;
            bool invertLSA2 = checkBoxInvert_2.Checked;

            int indexAltK1 = cBoxVerk_1_Kanal.SelectedIndex;
            int indexAltK2 = cBoxVerk_2_Kanal.SelectedIndex;

            // Links and inverts are switched off here. Restoring a component index above 0 raises
            // cBoxVerk_ExtKomp_SelectedIndexChanged, which enables that row again unless
            // changeComp is set.
            checkBoxInvert_1.Enabled = false;
            checkBoxInvert_2.Enabled = false;
            checkBoxLink_1.Enabled = false;
            checkBoxLink_2.Enabled = false;

            cBoxVerk_1_ExtKomp.Items.Clear();
            cBoxVerk_2_ExtKomp.Items.Clear();

            string[] arrExtKomp = { strKeineExtKomponenteGewählt };
            // Slot 0 already holds the placeholder, so generated entries start at 1.
            int i = 1;    // 0 ist keine Komponente miteingetragen

            // LSA8 gives "-----" plus "LSA8 01" to "LSA8 03", so 4 items. LSA3 or the default
            // gives the placeholder plus eight entries, so 9 items.
            if (lSA8)
            {
                for (int a = 1; a <= MAX_ANZAHL_LSA8; a++)
                {
                    Array.Resize(ref arrExtKomp, arrExtKomp.Length + 1);
                    arrExtKomp[i++] = "LSA8 0" + a;
                }
            }
            else if (lSA3)
            {
                for (int a = 1; a <= 8; a++)
                {
                    Array.Resize(ref arrExtKomp, arrExtKomp.Length + 1);
                    arrExtKomp[i++] = "LSA3 0" + a;
                }
            }
            else
            {
                for (int a = 1; a <= 8; a++)
                {
                    Array.Resize(ref arrExtKomp, arrExtKomp.Length + 1);
                    arrExtKomp[i++] = "DPUE 0" + a;
                }
            }
            cBoxVerk_1_ExtKomp.Items.AddRange(arrExtKomp);
            cBoxVerk_2_ExtKomp.Items.AddRange(arrExtKomp);

            // The channel lists have no placeholder, so channel n sits at index n-1. LSA8 gives 1
            // to 8; LSA3 or DPUE gives 1 to 3; otherwise the lists stay empty.
            string[] arrExtInEin = { };
            int j = 0;

            cBoxVerk_1_Kanal.Items.Clear();
            cBoxVerk_2_Kanal.Items.Clear();

            if (lSA8)
            {
                for (int a = 1; a < ANZAHL_LSA8_KANAELE; a++)
                {
                    Array.Resize(ref arrExtInEin, arrExtInEin.Length + 1);
                    arrExtInEin[j++] = a.ToString();
                }
            }
            else if (lSA3)
            {
                for (int a = 1; a <= 3; a++)
                {
                    Array.Resize(ref arrExtInEin, arrExtInEin.Length + 1);
                    arrExtInEin[j++] = a.ToString();
                }
            }
            else if (DPUE)
            {
                for (int a = 1; a <= 3; a++)
                {
                    Array.Resize(ref arrExtInEin, arrExtInEin.Length + 1);
                    arrExtInEin[j++] = a.ToString();
                }
            }
            cBoxVerk_1_Kanal.Items.AddRange(arrExtInEin);
            cBoxVerk_2_Kanal.Items.AddRange(arrExtInEin);

            checkBoxInvert_1.Checked = invertLSA1;
            checkBoxInvert_2.Checked = invertLSA2;
            // When the list shrank, for example from 9 LSA3 items to 4 LSA8 items with index 6
            // selected, the row falls back to the placeholder and its channel and invert controls
            // are disabled.
            if (indexAltLSA1 < cBoxVerk_1_ExtKomp.Items.Count)
                cBoxVerk_1_ExtKomp.SelectedIndex = indexAltLSA1;
            else
            {
                cBoxVerk_1_ExtKomp.SelectedIndex = 0;
                cBoxVerk_1_Kanal.Enabled = false;
                checkBoxInvert_1.Enabled = false;
            }

            if (indexAltLSA2 < cBoxVerk_2_ExtKomp.Items.Count)
                cBoxVerk_2_ExtKomp.SelectedIndex = indexAltLSA2;
            else
            {
                cBoxVerk_2_ExtKomp.SelectedIndex = 0;
                cBoxVerk_2_Kanal.Enabled = false;
                checkBoxInvert_2.Enabled = false;
            }
            // Same clamping for the channels: an index that no longer fits becomes the first
            // channel.
            if (indexAltK1 < cBoxVerk_1_Kanal.Items.Count)
                cBoxVerk_1_Kanal.SelectedIndex = indexAltK1;
            else
                cBoxVerk_1_Kanal.SelectedIndex = 0;
            if (indexAltK2 < cBoxVerk_2_Kanal.Items.Count)
                cBoxVerk_2_Kanal.SelectedIndex = indexAltK2;
            else
                cBoxVerk_2_Kanal.SelectedIndex = 0;

            doEventsValue = true;
        }

        /// <summary>
        /// Builds the display label for a component type and address, padding addresses below 10
        /// with a zero: LSA3 with 4 gives "LSA3 04", and 12 gives "LSA3 12". KeineKomponente gives
        /// the placeholder; any other type gives an empty string.
        /// </summary>
        public string GetComboxStringExtKomponente(CKomponente.ETyp ExtKompTyp, int AdrKomp)
        {
            string myStr = string.Empty;
            if (ExtKompTyp == CKomponente.ETyp.LSA3)
            {
                if (AdrKomp < 10)
                    myStr = "LSA3 0" + AdrKomp.ToString();
                else
                    myStr = "LSA3 " + AdrKomp.ToString();
            }
            if (ExtKompTyp == CKomponente.ETyp.LSA8)
            {
                if (AdrKomp < 10)
                    myStr = "LSA8 0" + AdrKomp.ToString();
                else
                    myStr = "LSA8 " + AdrKomp.ToString();
            }
            if (ExtKompTyp == CKomponente.ETyp.DPÜ)
            {
                if (AdrKomp < 10)
                    myStr = "DPÜ 0" + AdrKomp.ToString();
                else
                    myStr = "DPÜ " + AdrKomp.ToString();
            }
            if (ExtKompTyp == CKomponente.ETyp.KeineKomponente)
                myStr = strKeineExtKomponenteGewählt;

            return myStr;
        }

        /// <summary>
        /// The lamp object is stored before setSwitschingType runs, because that method and the
        /// linkage loaders read selectedLampObject.
        /// </summary>
        public void setLampValues(CNEAteilnehmer mylamp, string text)
        {
            selectedLampObject = mylamp;
            doEventsValue = false;

            lblLeuchte.Text = text;
            tBoxZielort.Text = selectedLampObject.Zielort;
            setSwitschingType();
            // NumericUpDown throws if Dimmwert lies outside its range of 1 (Minimum) to the
            // default Maximum of 100.
            numericUpDownUeberwachung.Value = selectedLampObject.Dimmwert;

            doEventsValue = true;
        }

        public bool DoEvents()
        {
            return doEventsValue;
        }

        /// <summary>
        /// Maps the lamp's switching type to the combobox index: BL is 0, DL is 1, and any other
        /// value is 2. For 0 and 1 both linkages are cleared. For 2 they are loaded from the lamp,
        /// but only once initDone is true.
        /// </summary>
        private void setSwitschingType()
        {
            if (selectedLampObject.sArt == CNEAteilnehmer.eSchaltungsArt.BL)
            {
                cBoxSchaltungsartSk.SelectedIndex = 0;
                enableVerknKomponenten(false);
            }
            else if (selectedLampObject.sArt == CNEAteilnehmer.eSchaltungsArt.DL)
            {
                cBoxSchaltungsartSk.SelectedIndex = 1;
                enableVerknKomponenten(false);
            }
            else
            {
                cBoxSchaltungsartSk.SelectedIndex = 2;
                if (initDone)
                    enableVerknKomponenten(true);
            }
        }

        /// <summary>
        /// With true, loads rows 1 and 2 from verknListe[0] and [1]. With false, it nulls both
        /// entries in the lamp object itself and resets the controls to the placeholder, the first
        /// channel and unchecked boxes. verknListe must hold at least two entries.
        /// </summary>
        private void enableVerknKomponenten(bool state)
        {
            if (state)
            {
                setVerknuepfung1(0, selectedLampObject);
                setVerknuepfung2(1, selectedLampObject);
            }
            else
            {
                selectedLampObject.verknListe[0] = null;
                selectedLampObject.verknListe[1] = null;
                cBoxVerk_1_ExtKomp.Enabled = false;
                cBoxVerk_1_ExtKomp.SelectedIndex = 0;
                cBoxVerk_2_ExtKomp.Enabled = false;
                cBoxVerk_2_ExtKomp.SelectedIndex = 0;
                checkBoxLink_1.Checked = false;
                checkBoxLink_2.Checked = false;
                cBoxVerk_1_Kanal.SelectedIndex = 0;
                cBoxVerk_2_Kanal.SelectedIndex = 0;
                checkBoxInvert_1.Checked = false;
                checkBoxInvert_2.Checked = false;
            }
        }

        /// <summary>
        /// Shows linkage number of mylamp in row 1. A null entry leaves the row unchanged, and a
        /// null component selects the placeholder. Any exception, including a failed cast below, is
        /// shown in a message box.
        /// </summary>
        private void setVerknuepfung1(int number, CNEAteilnehmer mylamp)
        {
            try
            {
                if (mylamp.verknListe[number] == null)
                    return;
                CKomponente myKomponente = mylamp.verknListe[number].Komponente;
                if (myKomponente == null)
                {
                    cBoxVerk_1_ExtKomp.SelectedIndex = 0;
                    return;
                }
                int VE = 0;
                int AdrKomp = myKomponente.Adr;
                // The address is used directly as the list index, so address 2 selects "LSA8 02".
                // An address beyond the list selects the placeholder.
                if (AdrKomp < cBoxVerk_1_ExtKomp.Items.Count)
                    cBoxVerk_1_ExtKomp.SelectedIndex = AdrKomp;
                else
                    cBoxVerk_1_ExtKomp.SelectedIndex = 0;

                // set invert
                if (myKomponente.InvertEingangssignal == eInvertEingSignal.OFF)
                    checkBoxInvert_1.Checked = false;
                else
                    checkBoxInvert_1.Checked = true;
                // set link
                if (myKomponente.VerkettKanäle == eVerkettKanäle.ON)
                    checkBoxLink_1.Checked = true;
                else
                    checkBoxLink_1.Checked = false;
                // set Channel
                if (GlobalVar.AnlNEA.LSA8activ)
                    VE = (int)((CLSA8)myKomponente).VerbundenerEingang;
                else if (GlobalVar.AnlNEA.LSA3activ)
                    VE = (int)((CLSA3)myKomponente).VerbundenerEingang;
                else if (GlobalVar.AnlNEA.DPUEactiv)
                    VE = (int)((CDPÜ)myKomponente).VerbundenePhase;
                // VE is 1-based: input 3 selects index 2 ("3"). A value of 0, or one beyond the
                // list, selects the first channel.
                if ((VE <= cBoxVerk_1_Kanal.Items.Count)&&(VE>0))
                    cBoxVerk_1_Kanal.SelectedIndex = VE - 1;
                else
                    cBoxVerk_1_Kanal.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as setVerknuepfung1 for row 2.
        /// </summary>
        private void setVerknuepfung2(int number, CNEAteilnehmer mylamp)
        {
            try
            {
                if (mylamp.verknListe[number] == null)
                    return;
                CKomponente myKomponente = mylamp.verknListe[number].Komponente;
                if (myKomponente == null)
                {
                    cBoxVerk_2_ExtKomp.SelectedIndex = 0;
                    return;
                }
                int VE = 0;
                int AdrKomp = myKomponente.Adr;
                if (AdrKomp < cBoxVerk_2_ExtKomp.Items.Count)
                    cBoxVerk_2_ExtKomp.SelectedIndex = AdrKomp;
                else
                    cBoxVerk_2_ExtKomp.SelectedIndex = 0;
                // Writes the clamped index back into the component's address, so an address of 6
                // with only 4 items becomes 0.
                myKomponente.Adr = cBoxVerk_2_ExtKomp.SelectedIndex;

                // set invert
                if (myKomponente.InvertEingangssignal == eInvertEingSignal.OFF)
                    checkBoxInvert_2.Checked = false;
                else
                    checkBoxInvert_2.Checked = true;
                // set link
                if (myKomponente.VerkettKanäle == eVerkettKanäle.ON)
                    checkBoxLink_2.Checked = true;
                else
                    checkBoxLink_2.Checked = false;
                // set Channel
                if (GlobalVar.AnlNEA.LSA8activ)
                    VE = (int)((CLSA8)myKomponente).VerbundenerEingang;
                else if (GlobalVar.AnlNEA.LSA3activ)
                    VE = (int)((CLSA3)myKomponente).VerbundenerEingang;
                else if (GlobalVar.AnlNEA.DPUEactiv)
                    VE = (int)((CDPÜ)myKomponente).VerbundenePhase;
                if ((VE <= cBoxVerk_2_Kanal.Items.Count) && (VE > 0))
                    cBoxVerk_2_Kanal.SelectedIndex = VE - 1;
                else
                    cBoxVerk_2_Kanal.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reports the new switch type first, then enables the component comboboxes only for index
        /// 2. Channel and invert become active only in rows where a component is already chosen;
        /// any other type disables all of them.
        /// </summary>
        private void cBoxSchaltungsartSk_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initDone)
            {
                // Datenstruct wird im MainWindow direkt geändert
                _switchTypeChanged?.Invoke(((ComboBox)sender).SelectedIndex, selectedLine, selectedLamp);
                if (((ComboBox)sender).SelectedIndex == 2)        // gesicherte DL
                {
                    cBoxVerk_1_ExtKomp.Enabled = true;
                    cBoxVerk_2_ExtKomp.Enabled = true;
                    if (cBoxVerk_1_ExtKomp.SelectedIndex > 0)
                    {
                        cBoxVerk_1_Kanal.Enabled = true;
                        checkBoxInvert_1.Enabled = true;
                    }
                    if (cBoxVerk_2_ExtKomp.SelectedIndex > 0)
                    {
                        cBoxVerk_2_Kanal.Enabled = true;
                        checkBoxInvert_2.Enabled = true;
                    }
                }
                else
                {
                    cBoxVerk_1_ExtKomp.Enabled = false;
                    cBoxVerk_2_ExtKomp.Enabled = false;
                    cBoxVerk_1_Kanal.Enabled = false;
                    cBoxVerk_2_Kanal.Enabled = false;
                    checkBoxInvert_1.Enabled = false;
                    checkBoxInvert_2.Enabled = false;
                }
            }
        }

        private void cBoxVerk_ExtKomp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GlobalVar.AnlNEA.changeComp)
                return;
            // "cBoxVerk_1_ExtKomp" splits on '_' into "cBoxVerk", "1", "ExtKomp", giving linkNr 1.
            int linkNr = Convert.ToInt32(((ComboBox)sender).Name.Split(new char[] { '_' })[1]);
            if (((ComboBox)sender).SelectedIndex > 0)      // bei Keine ist der Index 0
            {
                if (linkNr == 1)
                {
                    checkBoxLink_1.Enabled = true;
                    cBoxVerk_1_Kanal.Enabled = true;
                    checkBoxInvert_1.Enabled = true;
                }
                else
                {
                    checkBoxLink_2.Enabled = true;
                    cBoxVerk_2_Kanal.Enabled = true;
                    checkBoxInvert_2.Enabled = true;
                }
                // Fills both channel lists with 1 to 9 if row 2's channel list is empty, as it is
                // after a rebuild with no type flag set.
                if (cBoxVerk_2_Kanal.Items.Count == 0)
                {
                    string[] arrExtInEin = { };
                    int j = 0;
                    for (int a = 1; a <= ANZAHL_LSA8_KANAELE; a++)
                    {
                        Array.Resize(ref arrExtInEin, arrExtInEin.Length + 1);
                        arrExtInEin[j++] = a.ToString();
                    }
                    cBoxVerk_1_Kanal.Items.AddRange(arrExtInEin);
                    cBoxVerk_2_Kanal.Items.AddRange(arrExtInEin);
                }
            }
            else
            {
                if (linkNr == 1)
                {
                    checkBoxLink_1.Enabled = false;
                    cBoxVerk_1_Kanal.Enabled = false;
                    checkBoxInvert_1.Enabled = false;
                }
                else
                {
                    checkBoxLink_2.Enabled = false;
                    cBoxVerk_2_Kanal.Enabled = false;
                    checkBoxInvert_2.Enabled = false;
                }
            }
            // Passes the display text, such as "LSA8 02", not the index.
            if (initDone)
                _extComponentChanged?.Invoke(linkNr, ((ComboBox)sender).Text, selectedLine, selectedLamp);
        }

        private void cBoxVerk_Link_CheckedChanged(object sender, EventArgs e)
        {
            if (GlobalVar.AnlNEA.changeComp)
                return;

            // Datenstruct wird im MainWindow direkt geändert
            CheckBox cBox = (CheckBox)sender;
            // "checkBoxLink_2" splits into "checkBoxLink" and "2", giving linkNr 2.
            string[] arrStr = cBox.Name.Split(new char[] { '_' });
            int linkNr = Convert.ToInt32(arrStr[1]);
            bool state = cBox.Checked;
            // A checked link disables that row's channel combobox, and unchecking re-enables it.
            // This happens only while the checkbox itself is enabled.
            switch (linkNr)
            {
                case 1: if (cBox.Enabled == true) // checkbox kann vom Nutzer nicht enable se werden!! nur per Code!
                        cBoxVerk_1_Kanal.Enabled = !state;
                    break;
                case 2: if (cBox.Enabled == true)
                        cBoxVerk_2_Kanal.Enabled = !state;
                    break;
            }
            if (initDone)
                _linkageChanged?.Invoke(linkNr, state, selectedLine, selectedLamp);
        }

        private void cBoxVerk_Channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GlobalVar.AnlNEA.changeComp)
                return;

            // Datenstruct wird im MainWindow direkt geändert
            ComboBox cBox = (ComboBox)sender;
            // Reports the 1-based channel: index 0 is sent as 1, and an empty selection (-1) as 0.
            int linkNr = Convert.ToInt32(cBox.Name.Split(new char[] { '_' })[1]);
            if (initDone)
                _channelChanged?.Invoke(linkNr, cBox.SelectedIndex +1, selectedLine, selectedLamp);
        }

        private void cBoxVerk_Invert_CheckedChanged(object sender, EventArgs e)
        {
            if (GlobalVar.AnlNEA.changeComp)
                return;

            // Datenstruct wird im MainWindow direkt geändert
            CheckBox cBox = (CheckBox)sender;
            int linkNr = Convert.ToInt32(cBox.Name.Split(new char[] { '_' })[1]);
            bool state = cBox.Checked;
            if (initDone)
                _invertChanged?.Invoke(linkNr, state, selectedLine, selectedLamp);
        }

        /// <summary>
        /// The decimal value lies between 1 and the default maximum of 100. Unlike the linkage
        /// handlers, this one does not check changeComp.
        /// </summary>
        private void numericUpDownUeberwachung_ValueChanged(object sender, EventArgs e)
        {
            // Datenstruct wird im MainWindow direkt geändert
            int value = Convert.ToInt32(((NumericUpDown)sender).Value);
            if (initDone)
                _monitoringChanged?.Invoke(value, selectedLine, selectedLamp);
        }

        /// <summary>
        /// A true result from CUtil.checkTextWithRegEx with the main window's pattern colours the
        /// box tomato, and false colours it white. The destination event is raised either way; the
        /// designer caps the text at 20 characters.
        /// </summary>
        private void tBoxZielort_TextChanged(object sender, EventArgs e)
        {
            if (initDone)
            {
                if(CUtil.checkTextWithRegEx(GlobalVar.WndMain.neaDestRegex, ((TextBox)sender).Text))
                    ((TextBox)sender).BackColor = Color.Tomato;
                else
                    ((TextBox)sender).BackColor = Color.White;

                // Datenstruct wird im MainWindow direkt geändert
                _destinationChanged?.Invoke(((TextBox)sender).Text, selectedLine, selectedLamp);
            }
        }

        /// <summary>
        /// Rebuilds the texts and the component and channel lists in the current GlobalVar.Sprache.
        /// </summary>
        public void changeLanguage()
        {
            InitLanguage();
        }

        /// <summary>
        /// components is only ever null in this class, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The "BL", "DL" and "gesch. DL" items are replaced by InitLanguage. Both component
        /// comboboxes start disabled until the switch type handler enables them. The link
        /// checkboxes, lblVerkettung, pictureBox2 and label1 are hidden, and most of them sit below
        /// the fixed 548 x 163 group box. The monitoring value starts at 50 with a minimum of 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tBoxZielort = new TextBox();
            this.lblLeuchte = new Label();
            this.lblÜberwachung = new Label();
            this.lblZielort = new Label();
            this.lblSchaltungsart = new Label();
            this.cBoxSchaltungsartSk = new ComboBox();
            this.numericUpDownUeberwachung = new NumericUpDown();
            this.groupBoxLine = new GroupBox();
            this.pictureBox2 = new PictureBox();
            this.pnlComBoxenSk = new Panel();
            this.pictureBox1 = new PictureBox();
            this.checkBoxInvert_2 = new CheckBox();
            this.checkBoxInvert_1 = new CheckBox();
            this.lblExtKomponente = new Label();
            this.lblInvert = new Label();
            this.lblKanal = new Label();
            this.cBoxVerk_1_Kanal = new ComboBox();
            this.cBoxVerk_2_ExtKomp = new ComboBox();
            this.cBoxVerk_2_Kanal = new ComboBox();
            this.cBoxVerk_1_ExtKomp = new ComboBox();
            this.checkBoxLink_2 = new CheckBox();
            this.checkBoxLink_1 = new CheckBox();
            this.lblVerkettung = new Label();
            ((ISupportInitialize)(this.numericUpDownUeberwachung)).BeginInit();
            this.groupBoxLine.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlComBoxenSk.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(137, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(101, 13);
            this.label1.TabIndex = 116;
            this.label1.Text = "Min-Maß: 532 x 135";
            this.label1.Visible = false;
            // 
            // tBoxZielort
            // 
            this.tBoxZielort.Location = new Point(184, 38);
            this.tBoxZielort.MaxLength = 20;
            this.tBoxZielort.Name = "tBoxZielort";
            this.tBoxZielort.Size = new Size(347, 20);
            this.tBoxZielort.TabIndex = 1;
            this.tBoxZielort.TextChanged += new EventHandler(this.tBoxZielort_TextChanged);
            // 
            // lblLeuchte
            // 
            this.lblLeuchte.AutoSize = true;
            this.lblLeuchte.BackColor = SystemColors.ControlLight;
            this.lblLeuchte.BorderStyle = BorderStyle.Fixed3D;
            this.lblLeuchte.Font = new Font("Microsoft Sans Serif", 11F);
            this.lblLeuchte.ForeColor = Color.Black;
            this.lblLeuchte.Location = new Point(19, 24);
            this.lblLeuchte.Name = "lblLeuchte";
            this.lblLeuchte.Size = new Size(76, 20);
            this.lblLeuchte.TabIndex = 112;
            this.lblLeuchte.Text = "Leuchte X";
            // 
            // lblÜberwachung
            // 
            this.lblÜberwachung.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblÜberwachung.Location = new Point(22, 98);
            this.lblÜberwachung.Name = "lblÜberwachung";
            this.lblÜberwachung.Size = new Size(150, 13);
            this.lblÜberwachung.TabIndex = 110;
            this.lblÜberwachung.Text = "Überwachung";
            this.lblÜberwachung.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblZielort
            // 
            this.lblZielort.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblZielort.Location = new Point(184, 22);
            this.lblZielort.Name = "lblZielort";
            this.lblZielort.Size = new Size(347, 13);
            this.lblZielort.TabIndex = 111;
            this.lblZielort.Text = "Zielort";
            this.lblZielort.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSchaltungsart
            // 
            this.lblSchaltungsart.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSchaltungsart.Location = new Point(22, 57);
            this.lblSchaltungsart.Name = "lblSchaltungsart";
            this.lblSchaltungsart.Size = new Size(150, 13);
            this.lblSchaltungsart.TabIndex = 109;
            this.lblSchaltungsart.Text = "Schaltungsart";
            this.lblSchaltungsart.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cBoxSchaltungsartSk
            // 
            this.cBoxSchaltungsartSk.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBoxSchaltungsartSk.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cBoxSchaltungsartSk.FormattingEnabled = true;
            this.cBoxSchaltungsartSk.Items.AddRange(new object[] {
            "BL",
            "DL",
            "gesch. DL"});
            this.cBoxSchaltungsartSk.Location = new Point(22, 73);
            this.cBoxSchaltungsartSk.Name = "cBoxSchaltungsartSk";
            this.cBoxSchaltungsartSk.Size = new Size(150, 21);
            this.cBoxSchaltungsartSk.TabIndex = 2;
            this.cBoxSchaltungsartSk.SelectedIndexChanged += new EventHandler(this.cBoxSchaltungsartSk_SelectedIndexChanged);
            // 
            // numericUpDownUeberwachung
            // 
            this.numericUpDownUeberwachung.Location = new Point(37, 114);
            this.numericUpDownUeberwachung.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownUeberwachung.Name = "numericUpDownUeberwachung";
            this.numericUpDownUeberwachung.Size = new Size(120, 20);
            this.numericUpDownUeberwachung.TabIndex = 3;
            this.numericUpDownUeberwachung.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownUeberwachung.ValueChanged += new EventHandler(this.numericUpDownUeberwachung_ValueChanged);
            // 
            // groupBoxLine
            // 
            this.groupBoxLine.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.groupBoxLine.Controls.Add(this.pictureBox2);
            this.groupBoxLine.Controls.Add(this.pnlComBoxenSk);
            this.groupBoxLine.Controls.Add(this.lblLeuchte);
            this.groupBoxLine.Controls.Add(this.numericUpDownUeberwachung);
            this.groupBoxLine.Controls.Add(this.label1);
            this.groupBoxLine.Controls.Add(this.checkBoxLink_2);
            this.groupBoxLine.Controls.Add(this.cBoxSchaltungsartSk);
            this.groupBoxLine.Controls.Add(this.tBoxZielort);
            this.groupBoxLine.Controls.Add(this.lblSchaltungsart);
            this.groupBoxLine.Controls.Add(this.checkBoxLink_1);
            this.groupBoxLine.Controls.Add(this.lblZielort);
            this.groupBoxLine.Controls.Add(this.lblÜberwachung);
            this.groupBoxLine.Controls.Add(this.lblVerkettung);
            this.groupBoxLine.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxLine.Location = new Point(3, 3);
            this.groupBoxLine.MaximumSize = new Size(548, 163);
            this.groupBoxLine.MinimumSize = new Size(548, 163);
            this.groupBoxLine.Name = "groupBoxLine";
            this.groupBoxLine.Size = new Size(548, 163);
            this.groupBoxLine.TabIndex = 118;
            this.groupBoxLine.TabStop = false;
            this.groupBoxLine.Text = "LineX";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Properties.Resources.Settings_LinkG;
            this.pictureBox2.InitialImage = Properties.Resources.Settings_LinkG;
            this.pictureBox2.Location = new Point(286, 191);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(32, 32);
            this.pictureBox2.TabIndex = 112;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // pnlComBoxenSk
            // 
            this.pnlComBoxenSk.AutoSize = true;
            this.pnlComBoxenSk.Controls.Add(this.pictureBox1);
            this.pnlComBoxenSk.Controls.Add(this.checkBoxInvert_2);
            this.pnlComBoxenSk.Controls.Add(this.checkBoxInvert_1);
            this.pnlComBoxenSk.Controls.Add(this.lblExtKomponente);
            this.pnlComBoxenSk.Controls.Add(this.lblInvert);
            this.pnlComBoxenSk.Controls.Add(this.lblKanal);
            this.pnlComBoxenSk.Controls.Add(this.cBoxVerk_1_Kanal);
            this.pnlComBoxenSk.Controls.Add(this.cBoxVerk_2_ExtKomp);
            this.pnlComBoxenSk.Controls.Add(this.cBoxVerk_2_Kanal);
            this.pnlComBoxenSk.Controls.Add(this.cBoxVerk_1_ExtKomp);
            this.pnlComBoxenSk.Location = new Point(184, 64);
            this.pnlComBoxenSk.Name = "pnlComBoxenSk";
            this.pnlComBoxenSk.Size = new Size(350, 85);
            this.pnlComBoxenSk.TabIndex = 117;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.Settings_Invert;
            this.pictureBox1.InitialImage = Properties.Resources.Settings_Invert;
            this.pictureBox1.Location = new Point(237, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.TabIndex = 111;
            this.pictureBox1.TabStop = false;
            // 
            // checkBoxInvert_2
            // 
            this.checkBoxInvert_2.AutoSize = true;
            this.checkBoxInvert_2.Location = new Point(279, 54);
            this.checkBoxInvert_2.Name = "checkBoxInvert_2";
            this.checkBoxInvert_2.Size = new Size(15, 14);
            this.checkBoxInvert_2.TabIndex = 109;
            this.checkBoxInvert_2.UseVisualStyleBackColor = true;
            this.checkBoxInvert_2.CheckedChanged += new EventHandler(this.cBoxVerk_Invert_CheckedChanged);
            // 
            // checkBoxInvert_1
            // 
            this.checkBoxInvert_1.AutoSize = true;
            this.checkBoxInvert_1.Location = new Point(279, 29);
            this.checkBoxInvert_1.Name = "checkBoxInvert_1";
            this.checkBoxInvert_1.Size = new Size(15, 14);
            this.checkBoxInvert_1.TabIndex = 109;
            this.checkBoxInvert_1.UseVisualStyleBackColor = true;
            this.checkBoxInvert_1.CheckedChanged += new EventHandler(this.cBoxVerk_Invert_CheckedChanged);
            // 
            // lblExtKomponente
            // 
            this.lblExtKomponente.Location = new Point(42, 7);
            this.lblExtKomponente.Name = "lblExtKomponente";
            this.lblExtKomponente.Size = new Size(98, 13);
            this.lblExtKomponente.TabIndex = 25;
            this.lblExtKomponente.Text = "Ext Komponente";
            this.lblExtKomponente.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInvert
            // 
            this.lblInvert.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblInvert.Location = new Point(236, 7);
            this.lblInvert.Name = "lblInvert";
            this.lblInvert.Size = new Size(63, 13);
            this.lblInvert.TabIndex = 20;
            this.lblInvert.Text = "Invertierung";
            this.lblInvert.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblKanal
            // 
            this.lblKanal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblKanal.Location = new Point(154, 7);
            this.lblKanal.Name = "lblKanal";
            this.lblKanal.Size = new Size(63, 13);
            this.lblKanal.TabIndex = 21;
            this.lblKanal.Text = "Kanal";
            this.lblKanal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cBoxVerk_1_Kanal
            // 
            this.cBoxVerk_1_Kanal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBoxVerk_1_Kanal.Enabled = false;
            this.cBoxVerk_1_Kanal.FormattingEnabled = true;
            this.cBoxVerk_1_Kanal.Location = new Point(158, 24);
            this.cBoxVerk_1_Kanal.Name = "cBoxVerk_1_Kanal";
            this.cBoxVerk_1_Kanal.Size = new Size(53, 21);
            this.cBoxVerk_1_Kanal.TabIndex = 6;
            this.cBoxVerk_1_Kanal.SelectedIndexChanged += new EventHandler(this.cBoxVerk_Channel_SelectedIndexChanged);
            // 
            // cBoxVerk_2_ExtKomp
            // 
            this.cBoxVerk_2_ExtKomp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBoxVerk_2_ExtKomp.Enabled = false;
            this.cBoxVerk_2_ExtKomp.FormattingEnabled = true;
            this.cBoxVerk_2_ExtKomp.Location = new Point(52, 49);
            this.cBoxVerk_2_ExtKomp.Name = "cBoxVerk_2_ExtKomp";
            this.cBoxVerk_2_ExtKomp.Size = new Size(80, 21);
            this.cBoxVerk_2_ExtKomp.TabIndex = 8;
            this.cBoxVerk_2_ExtKomp.SelectedIndexChanged += new EventHandler(this.cBoxVerk_ExtKomp_SelectedIndexChanged);
            // 
            // cBoxVerk_2_Kanal
            // 
            this.cBoxVerk_2_Kanal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBoxVerk_2_Kanal.DropDownWidth = 53;
            this.cBoxVerk_2_Kanal.Enabled = false;
            this.cBoxVerk_2_Kanal.FormattingEnabled = true;
            this.cBoxVerk_2_Kanal.Location = new Point(158, 49);
            this.cBoxVerk_2_Kanal.Name = "cBoxVerk_2_Kanal";
            this.cBoxVerk_2_Kanal.Size = new Size(53, 21);
            this.cBoxVerk_2_Kanal.TabIndex = 10;
            this.cBoxVerk_2_Kanal.SelectedIndexChanged += new EventHandler(this.cBoxVerk_Channel_SelectedIndexChanged);
            // 
            // cBoxVerk_1_ExtKomp
            // 
            this.cBoxVerk_1_ExtKomp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBoxVerk_1_ExtKomp.Enabled = false;
            this.cBoxVerk_1_ExtKomp.FormattingEnabled = true;
            this.cBoxVerk_1_ExtKomp.Location = new Point(52, 24);
            this.cBoxVerk_1_ExtKomp.Name = "cBoxVerk_1_ExtKomp";
            this.cBoxVerk_1_ExtKomp.Size = new Size(80, 21);
            this.cBoxVerk_1_ExtKomp.TabIndex = 4;
            this.cBoxVerk_1_ExtKomp.SelectedIndexChanged += new EventHandler(this.cBoxVerk_ExtKomp_SelectedIndexChanged);
            // 
            // checkBoxLink_2
            // 
            this.checkBoxLink_2.AutoSize = true;
            this.checkBoxLink_2.Location = new Point(328, 213);
            this.checkBoxLink_2.Name = "checkBoxLink_2";
            this.checkBoxLink_2.Size = new Size(15, 14);
            this.checkBoxLink_2.TabIndex = 110;
            this.checkBoxLink_2.UseVisualStyleBackColor = true;
            this.checkBoxLink_2.Visible = false;
            this.checkBoxLink_2.CheckedChanged += new EventHandler(this.cBoxVerk_Link_CheckedChanged);
            // 
            // checkBoxLink_1
            // 
            this.checkBoxLink_1.AutoSize = true;
            this.checkBoxLink_1.Location = new Point(328, 188);
            this.checkBoxLink_1.Name = "checkBoxLink_1";
            this.checkBoxLink_1.Size = new Size(15, 14);
            this.checkBoxLink_1.TabIndex = 110;
            this.checkBoxLink_1.UseVisualStyleBackColor = true;
            this.checkBoxLink_1.Visible = false;
            this.checkBoxLink_1.CheckedChanged += new EventHandler(this.cBoxVerk_Link_CheckedChanged);
            // 
            // lblVerkettung
            // 
            this.lblVerkettung.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVerkettung.Location = new Point(277, 166);
            this.lblVerkettung.Name = "lblVerkettung";
            this.lblVerkettung.Size = new Size(80, 13);
            this.lblVerkettung.TabIndex = 22;
            this.lblVerkettung.Text = "Verknüpfung";
            this.lblVerkettung.TextAlign = ContentAlignment.MiddleCenter;
            this.lblVerkettung.Visible = false;
            // 
            // NEATeilnehmer
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBoxLine);
            this.Name = "NEATeilnehmer";
            this.Size = new Size(554, 169);
            ((ISupportInitialize)(this.numericUpDownUeberwachung)).EndInit();
            this.groupBoxLine.ResumeLayout(false);
            this.groupBoxLine.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlComBoxenSk.ResumeLayout(false);
            this.pnlComBoxenSk.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    } // end of class
}
