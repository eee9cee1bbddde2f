/*
 * Drives a WinForms control that edits one switching circuit. Choosing a place type fills the
 * operation-mode and monitoring lists and up to three assignment rows, each made of an external
 * component, a channel, a link box and an invert box. SetPlaceType, or the typed constructor, must
 * run first because it creates Util, which most row lookups go through; SetCircuitData then
 * rebuilds all lists for a CircuitData and copies its values into the controls while doEvents is
 * off. Control events write user changes back into that CircuitData and call its
 * CheckLinkDataPossibility, and several handlers react only when the sender has focus, so
 * programmatic updates are not written back through them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Linq;
namespace CreatorT2.Belnorex
{
    public partial class SettingCircuit : UserControl
    {
        /// <summary>
        /// The place type that every switch below branches on. SetPlaceType and SetCircuitData set
        /// it before the Init methods run, so those methods must be called again whenever it
        /// changes.
        /// </summary>
        TypeDictionary.EPlaceType newPlaceType;
        #region [Eigenschaften]

        /// <summary>
        /// Placeholder for "nothing selected". It is the first item of every component and channel
        /// list and is also appended after each component group. Comparisons against it decide
        /// whether a row holds a real component.
        /// </summary>
        const string strNothingSelected = "-----";
        /// <summary>
        /// Resolves the per-row controls by link number. It is only assigned in SetPlaceType, so
        /// SetCircuitData, InitAllComboxKanal, InitComboBoxChannel, ActivateExternComponents and
        /// the other Util callers need SetPlaceType, or the typed constructor, to have run first.
        /// </summary>
        public UtilCircuitKonfig Util;
        public int SkNr { get; set; } = 1;

        /// <summary>
        /// Highest addresses per component type. initComboBoxExtKomponent uses them to build
        /// entries such as "LSA3 01" to "LSA3 08". InitValues resets them on every call and then
        /// applies the place-type overrides.
        /// </summary>
        public int MAX_ANZAHL_LSA3 { get; set; }
        public int MAX_ANZAHL_LSA8 { get; set; }
        public int MAX_ANZAHL_DPÜ { get; set; }
        public int MAX_ANZAHL_TLS { get; set; }
        /// <summary>
        /// The circuit being edited. It stays null until SetCircuitData runs, and every handler
        /// that writes back checks it first; while it is null, only the UI changes.
        /// </summary>
        private CircuitData myCircuitData = null;
        #endregion

        #region [Konstruktor]
        /// <summary>
        /// Builds only the designer controls. Util stays null and the lists keep their designer
        /// items until SetPlaceType is called.
        /// </summary>
        public SettingCircuit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Steps the NumericUpDown by exactly one Increment per wheel event and marks the event
        /// handled. Example: Value 95, Increment 5 and a positive Delta give 100, and Math.Max and
        /// Math.Min clamp the result into Minimum..Maximum, so 105 would become the Maximum. The
        /// cast of e throws if the event arguments are not HandledMouseEventArgs.
        /// </summary>
        private void Combobox_MouseWheelFix(object sender, MouseEventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            ((HandledMouseEventArgs)e).Handled = true;
            decimal inc = nud.Value + (e.Delta > 0 ? nud.Increment : -nud.Increment);
            nud.Value = Math.Max(nud.Minimum, Math.Min(inc, nud.Maximum));
        }
        /// <summary>
        /// Does what the parameterless constructor does and then applies the place type, so Util
        /// and all lists exist from the start.
        /// </summary>
        public SettingCircuit(TypeDictionary.EPlaceType type)
        {
            InitializeComponent();
            SetPlaceType(type);
        }

        /// <summary>
        /// Die Elemente im Bereich "Schaltkreis Konfiguration" aktualisieren (Sprache)
        /// </summary>
        public void ChangeLanguage()
        {
            // Only the captions are translated here. The items of the operation-mode, monitoring,
            // component and channel lists are written by the Init methods and SetCircuitData.
            labalOperationMode.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            labelMonitoring.Text = CTexte.Dict_Ueberwachung[GlobalVar.Sprache];

            lblExtKomponente.Text = CTexte.Dict_ExtKomponente[GlobalVar.Sprache];
            lblVerkettung.Text = CTexte.Dict_Verkettung[GlobalVar.Sprache];
            lblKanal.Text = CTexte.Dict_Kanal[GlobalVar.Sprache];
            lblInvert.Text = CTexte.Dict_Invert[GlobalVar.Sprache];
            lblCurrentDeviation.Text = CTexte.Dict_Stromabweichung[GlobalVar.Sprache];
        }

        /// <summary>
        /// Returns true for the eight SU_ and J_SU_ place types (SKU and SV, 1x6A and 2x3A).
        /// InitExternComponents uses it to limit the rows to LSA8 and TLS.
        /// </summary>
        bool IsPlaceForOldCPS48()
        {
            bool result = false;
            switch (newPlaceType)
            {
                case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_2x3A:
                case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_2x3A:
                    result = true;
                    break;
                default: break;
            }
            return result;
        }
        /// <summary>
        /// Rebuilds the whole control for a place type without any circuit data. The order matters:
        /// InitValues sets the address counts that InitExternComponents reads, and
        /// SetAssignmentPanelVisibleState runs last, so its visibility decision overrides the one
        /// made inside InitExternComponents. The timer panel is hidden for every place type.
        /// </summary>
        public void SetPlaceType(TypeDictionary.EPlaceType pType)
        {
            newPlaceType = pType;
            Util = new UtilCircuitKonfig(this);
            InitValues();
            InitComboxOperationmode();
            InitComboxÜberwachungNEW();
            InitExternComponents();
            SetAssignmentPanelVisibleState();
            pnlTimer.Visible= false;
        }

        /// <summary>
        /// Resets the address counts to 31 DPÜ, 8 LSA3, 3 LSA8 and 0 TLS. The SU types then
        /// override them with 0, 0, 3 and 5. The CP, CLS and CF cases keep the defaults, and the
        /// DER cases also hide the assignment panel.
        /// </summary>
        private void InitValues()
        {
            MAX_ANZAHL_DPÜ = 31;
            MAX_ANZAHL_LSA3 = 8;
            MAX_ANZAHL_LSA8 = 3;
            MAX_ANZAHL_TLS = 0;
            switch (newPlaceType)
            {

                case TypeDictionary.EPlaceType.CP_4x2:
                case TypeDictionary.EPlaceType.CP_2x4:
                case TypeDictionary.EPlaceType.CP_1x6:
                case TypeDictionary.EPlaceType.CP_2x3:
                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V4x3:

                    break;
                case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_1x6A:
                case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.SU_SV_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SV_2x3A:
                    // With these counts an SU row can offer only LSA8 01 to 03 or TLS 01 to 05.
                    // These match the component flags that InitExternComponents passes for such
                    // places.
                    MAX_ANZAHL_DPÜ = 0;
                    MAX_ANZAHL_LSA3 = 0;
                    MAX_ANZAHL_LSA8 = 3;
                    MAX_ANZAHL_TLS = 5;
                    break;

                case TypeDictionary.EPlaceType.CP_CLS:
                    break;
                case TypeDictionary.EPlaceType.CP_DER:
                case TypeDictionary.EPlaceType.CP_US_DER:
                    panelAssignments.Visible = false;
                    break;
                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A:
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Clears and refills the operation-mode list with the texts allowed for the place type.
        /// The texts come from the CTexte tables at the current language index, and
        /// GetSwitchTypeFromString later maps them back to modes by exact equality. The list is
        /// rebuilt without a selection, so SetOperationMode has to run afterwards to pick an entry.
        /// </summary>
        private void InitComboxOperationmode()
        {
            int _selIndex = comboBoxOperationMode.SelectedIndex;
            if (_selIndex < 0) _selIndex = 0;
            comboBoxOperationMode.Items.Clear();
            comboBoxOperationMode.Visible = true;
            labalOperationMode.Visible = true;
            comboBoxOperationMode.Enabled = true;
            labalOperationMode.Enabled = true;
            switch (newPlaceType)
            {
                case TypeDictionary.EPlaceType.CP_4x2:
                case TypeDictionary.EPlaceType.CP_2x4:
                case TypeDictionary.EPlaceType.CP_1x6:
                case TypeDictionary.EPlaceType.CP_2x3:
                    // CP 4x2, 2x4, 1x6 and 2x3 get five entries: the two 24V texts (indices 0 and
                    // 1) interleaved with the three LED texts (indices 0 to 2).
                    comboBoxOperationMode.Items.Add(CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache]);
                    comboBoxOperationMode.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[0, GlobalVar.Sprache]);
                    comboBoxOperationMode.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache]);
                    comboBoxOperationMode.Items.Add(CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache]);
                    comboBoxOperationMode.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache]);

                    break;
                case TypeDictionary.EPlaceType.CP_US_24V4x3:
                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CLS_Fusion_2x3:
                    comboBoxOperationMode.Items.Add(CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache]);
                    comboBoxOperationMode.Items.Add(CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache]);

                    break;

                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A: //Stellvertreter-Modul für TLS5

                    comboBoxOperationMode.Items.Add(CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache]);
                    comboBoxOperationMode.Items.Add(CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache]);

                    break;
                // CLS and DER CP places get one fixed entry and the box is disabled here.
                // InitAllComboxExtKomponente and SetCircuitData set Enabled again later, so they
                // decide the final state.
                case TypeDictionary.EPlaceType.CP_CLS:
                case TypeDictionary.EPlaceType.CP_DER:

                    comboBoxOperationMode.Enabled = false;
                    comboBoxOperationMode.Items.Add(CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache]);
                    break;
                case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_1x6A:
                case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.SU_SV_2x3A:
                    comboBoxOperationMode.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[0, GlobalVar.Sprache]);
                    comboBoxOperationMode.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache]);
                    comboBoxOperationMode.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache]);
                    break;
                case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SV_2x3A:

                    comboBoxOperationMode.Items.Add(CTexte.KompCircuitKonfig_CBox_Schaltungsart_CPS48[0, GlobalVar.Sprache]);
                    comboBoxOperationMode.Items.Add(CTexte.KompCircuitKonfig_CBox_Schaltungsart_CPS48[1, GlobalVar.Sprache]);
                    break;

                //DER-Module haben keine Schaltungsart:
                case TypeDictionary.EPlaceType.CP_US_DER:
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Fills the monitoring list in the fixed order single, circuit, none, leaving out the
        /// entries the place type lacks. The box is disabled for every place type listed in the
        /// switch. Example: SKU places end with only the circuit entry, while SV places, CF places
        /// and the 24V/DER/CLS group end with only the single entry. Unlisted types keep all three
        /// entries and stay enabled.
        /// </summary>
        public void InitComboxÜberwachungNEW()
        { 
            bool monitoringAll = true;
            bool monitoringCircuit = true;
            bool monitoringSingle = true;
            bool modeActiv = true;
            bool monitoringeomVisible = true;
            switch (newPlaceType)
            {
                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V4x3:
                case TypeDictionary.EPlaceType.CP_DER:
                case TypeDictionary.EPlaceType.CP_US_DER:
                case TypeDictionary.EPlaceType.CLS_Fusion_2x3:
                    modeActiv = false;
                    monitoringCircuit = false;
                    monitoringAll = false;
                    break;
                case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                    modeActiv = false;
                    monitoringAll = false;
                    monitoringSingle = false;
                    break;
                case TypeDictionary.EPlaceType.SU_SV_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SV_2x3A:
                    modeActiv = false;
                    monitoringAll = false;
                    monitoringCircuit = false;
                    break;

                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A: //Stellvertreter-Modul für TLS5               

                    monitoringAll = false;
                    monitoringCircuit = false;
                    modeActiv = false;
                    break;

                default: break;
            }
            comboBoxMonitoring.Visible = monitoringeomVisible;
            labelMonitoring.Visible = monitoringeomVisible;
            comboBoxMonitoring.Enabled = modeActiv;
            if (!monitoringeomVisible)
                return;
            // Clearing first keeps repeated calls from duplicating entries. SetMonitoringType
            // later selects an entry by its text.
            comboBoxMonitoring.Items.Clear();
            if (monitoringSingle)
                comboBoxMonitoring.Items.Add(CTexte.WndSk_Einzel[GlobalVar.Sprache]);
            if (monitoringCircuit)
                comboBoxMonitoring.Items.Add(CTexte.Dict_Stromkreis[GlobalVar.Sprache]);
            if (monitoringAll)
                comboBoxMonitoring.Items.Add(CTexte.WndSk_Keine_Ueberwachung[GlobalVar.Sprache]);
        }

        /// <summary>
        /// For DER places this hides the assignment panel and stops. For other places it resets the
        /// row layout and refills the three component lists. SU places get LSA8 in rows 1 and 2 and
        /// TLS in row 3; every other place gets LSA8, LSA3 and DPÜ in each row.
        /// </summary>
        private void InitExternComponents()
        {
            switch (newPlaceType)
            {
                case TypeDictionary.EPlaceType.CP_DER:
                case TypeDictionary.EPlaceType.CP_US_DER:

                    panelAssignments.Visible = false;
                    return;
                default:
                    panelAssignments.Visible = true;
                    break;
            }

            InitAllComboxExtKomponente();
            // Example with the default counts: each row holds 1 + (3+1) + (8+1) + (31+1) = 46
            // items. For SU places, rows 1 and 2 hold 1 + (3+1) = 5 items and row 3 holds 1 +
            // (5+1) = 7, each group ending with its own placeholder.
            for (int i = 1; i <= 3; i++)
            {
                if(IsPlaceForOldCPS48())
                {
                    if (i < 3)
                        initComboBoxExtKomponent(i, false, true, false, false);
                    else
                        initComboBoxExtKomponent(i, false, false, false, true);
                }
                else
                    initComboBoxExtKomponent(i, true, true, true, false);
            }
        }

        /// <summary>
        /// Builds the component list for one row, whose box is found by the name
        /// "cBoxVerk&lt;n&gt;_ExtKomp" in panelAssignments; if that control is missing, the call
        /// ends silently. Groups are appended in the order LSA8, LSA3, DPÜ, TLS, whatever the
        /// parameter order, and each group ends with a placeholder from GetComponentListAsString.
        /// Clearing the items drops the previous selection, so callers select again afterwards, as
        /// SetExternComponentData does.
        /// </summary>
        private void initComboBoxExtKomponent(int linkNr, bool lsa3, bool lsa8, bool dpue, bool tls)
        {
            string ctrlName = "cBoxVerk" + linkNr.ToString() + "_ExtKomp";
            var found = panelAssignments.Controls.Find(ctrlName, false);
            if (found.Length == 0)
                return;
            ComboBox kComboBox = found[0] as ComboBox;
            kComboBox.Items.Clear();
            int iSelectedIndex = kComboBox.SelectedIndex;
            if (iSelectedIndex < 0)
            {
                iSelectedIndex = 0;
            }
            List<string> itemsList = new List<string>();
            itemsList.Add(strNothingSelected);
            if (lsa8)
                itemsList.AddRange(GetComponentListAsString(TypeDictionary.EComponentType.LSA8, MAX_ANZAHL_LSA8));
            if (lsa3)
                itemsList.AddRange(GetComponentListAsString(TypeDictionary.EComponentType.LSA3, MAX_ANZAHL_LSA3));
            if (dpue)
                itemsList.AddRange(GetComponentListAsString(TypeDictionary.EComponentType.DPUE, MAX_ANZAHL_DPÜ));
            if (tls)
                itemsList.AddRange(GetComponentListAsString(TypeDictionary.EComponentType.TLS, MAX_ANZAHL_TLS));

            kComboBox.Items.AddRange(itemsList.ToArray());
        }
        /// <summary>
        /// Returns the formatted names for addresses 1 to count followed by one placeholder. A
        /// count of 0 yields only the placeholder; for example, TLS with MAX_ANZAHL_TLS 0 adds just
        /// "-----".
        /// </summary>
        private List<string> GetComponentListAsString(TypeDictionary.EComponentType compType, int count)
        {
            var result = new List<string>();
            for (int i = 1; i <= count; i++)
            {
                result.Add(GetComboxStringExtKomponente(compType, i));
            }
            result.Add(strNothingSelected);
            return result;
        }
        /// values for initComboBox
        // DPÜ -> MAX_DPÜ_LED_ANZ | DPÜ = 1
        // LSA3 -> MAX_LSA3_ZONE_ANZ | LSA3 = 2
        // LSA8 -> MAX_LSA8_LOOP_ANZ | LSA8 = 3
        // TLS -> CPSXTYP_TLS_Ampel | TLS = 4;

        /// <summary>
        /// Zeigt die Elemente der Zuordnung anhand des Platz-Typs an oder aus
        /// </summary>
        public void InitAllComboxExtKomponente()
        {
            // Every row control is first made visible and the mode box is enabled. This brings
            // back columns that an earlier SU place type hid; the switch then hides what the new
            // type does not use.
            panelAssignments.Visible = true;
            checkBoxInvert_1.Visible = true;
            checkBoxInvert_2.Visible = true;
            checkBoxInvert_3.Visible = true;
            checkBoxLink_1.Visible = true;
            checkBoxLink_2.Visible = true;
            checkBoxLink_3.Visible = true;
            lblVerkettung.Visible = true;
            lblInvert.Visible = true;
            pictureBoxInvert.Visible = true;
            pictureBoxLink.Visible = true;
            comboBoxOperationMode.Enabled = true;
            switch (newPlaceType)
            {
                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A: //Stellvertreter-Modul für TLS5

                    comboBoxOperationMode.Enabled = true;
                    break;
                // CLS places hide the whole panel here. SetAssignmentPanelVisibleState runs
                // afterwards and sets the panel's visibility again, so that method decides the
                // final state.
                case TypeDictionary.EPlaceType.CP_CLS:
                case TypeDictionary.EPlaceType.CLS_Fusion_2x3:
                    panelAssignments.Visible = false;
                    break;
                case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_1x6A:
                case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.SU_SV_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SV_2x3A:

                    // SU places keep only the component and channel columns. The link and invert
                    // check boxes, their pictures and the link and invert captions are hidden.
                    panelAssignments.Visible = true;
                    checkBoxInvert_1.Visible = false;
                    checkBoxInvert_2.Visible = false;
                    checkBoxInvert_3.Visible = false;
                    checkBoxLink_1.Visible = false;
                    checkBoxLink_2.Visible = false;
                    checkBoxLink_3.Visible = false;
                    lblVerkettung.Visible = false;
                    pictureBoxInvert.Visible = false;
                    pictureBoxLink.Visible = false;
                    lblInvert.Visible = false;
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Initilaisiert jeden Kanal jeder ComboBox von jedem Schaltkreis
        /// </summary>
        public void InitAllComboxKanal(TypeDictionary.EComponentType compType)
        {
            // For each of the three rows, skips any row whose channel box Util does not return,
            // clears the box and rebuilds it for compType. All rows receive the same component
            // type.
            for (int i = 1; i <= 3; i++)
            {
                Control comboBoxChannel = Util.GetRefComBoxKanal(i);
                if (comboBoxChannel == null)
                    continue;

                (comboBoxChannel as ComboBox).Items.Clear();
                InitComboBoxChannel(i, compType);
            }
        }

        /// <summary>
        /// Initilaisiert jeden Kanal jeder ComboBox von jedem Schatlkreis
        /// </summary>
        public void InitComboBoxChannel(int VerknNr, TypeDictionary.EComponentType compType)
        {
            
            // Builds the channel list for a component type. The placeholder sits at index 0, so
            // channel n lands at index n; cBox_Channel_SelectedIndexChanged relies on this when it
            // stores SelectedIndex as the channel. Example: DPÜ gives "-----", "L1", "L2", "L3",
            // so "L2" is index 2. Any other type disables the box and returns without touching its
            // items.
            ComboBox comboBoxKanal = Util.GetRefComBoxKanal(VerknNr);
            comboBoxKanal.Enabled = true;
            string[] items;
            switch (compType)
            {
                case TypeDictionary.EComponentType.LSA3: items = new string[] { strNothingSelected, "1", "2", "3" }; break;
                case TypeDictionary.EComponentType.LSA8: items = new string[] { strNothingSelected, "1", "2", "3", "4", "5", "6", "7", "8" }; break;
                case TypeDictionary.EComponentType.DPUE: items = new string[] { strNothingSelected, "L1", "L2", "L3" }; break;
                default: comboBoxKanal.Enabled = false; return;

            }

            comboBoxKanal.Items.Clear();
            comboBoxKanal.Items.AddRange(items);
            // Selecting the placeholder raises SelectedIndexChanged. When doEvents is true and
            // circuit data is loaded, that stores channel 0 for the row.
            comboBoxKanal.SelectedItem = strNothingSelected;
        }


        /// <summary>
        /// Formats a component as a type prefix plus a two-digit address. For example, (LSA3, 7)
        /// gives "LSA3 07" and (DPÜ, 12) gives "DPÜ 12". TLS and TLS5 share the "TLS " prefix, and
        /// any other type returns the placeholder. Without a loaded device configuration the text
        /// ends after the address.
        /// </summary>
        public string GetComboxStringExtKomponente(TypeDictionary.EComponentType ExtKompTyp, int AdrKomp)
        {
            //Num
            string num = AdrKomp < 10 ? $"0{AdrKomp}" : AdrKomp.ToString();
            string comboxString = "";
            switch (ExtKompTyp)
            {
                case TypeDictionary.EComponentType.LSA3: comboxString = "LSA3 " + num; break;
                case TypeDictionary.EComponentType.LSA8: comboxString = "LSA8 " + num; break;
                case TypeDictionary.EComponentType.DPUE: comboxString = "DPÜ " + num; break;
                case TypeDictionary.EComponentType.TLS:
                case TypeDictionary.EComponentType.TLS5: comboxString = "TLS " + num; break;
                default: return strNothingSelected;
            }
            if (GlobalVar.DeviceKonfiguration == null)
                return comboxString;

            // The link data is looked up with the zero-based address. A suffix then follows a
            // space: nothing when no link exists (leaving a trailing space), six spaces and "not
            // configured" for an inactive link, and otherwise the destination in quotes, for
            // example LSA3 07 ("Hall"). Because of these suffixes, other methods match list items
            // with Contains rather than equality.
            LinkData myLink = GlobalVar.DeviceKonfiguration.GetLinkData(AdrKomp-1, ExtKompTyp);
            comboxString += " " + (myLink == null ? "" : (!myLink.Activ ? "      not configured" : (myLink.Destination != "" ? "(\"" + myLink.Destination + "\")" : "(\"\")")));
            return comboxString;
        }

        /// <summary>
        /// Ermittelt aus einem ComboBox-String den entsprechenden EComponentType
        /// </summary>
        private TypeDictionary.EComponentType GetComponentTypeFromString(string str)
        {

            // Only the first four characters are compared, so the suffixes added by
            // GetComboxStringExtKomponente do not matter. "DPÜ " and "TLS " include their trailing
            // space to reach four characters. The placeholder becomes "----" and maps to EMPTY, as
            // do shorter or unknown texts. TLS5 entries share the "TLS " prefix and come back as
            // TLS.
            switch (str.Length > 3 ? str.Substring(0, 4) : str)
            {
                case "TLS ": return TypeDictionary.EComponentType.TLS;
                case "LSA3": return TypeDictionary.EComponentType.LSA3;
                case "LSA8": return TypeDictionary.EComponentType.LSA8;
                case "DPÜ ": return TypeDictionary.EComponentType.DPUE;
                default: return TypeDictionary.EComponentType.EMPTY;
            }
        }
        /// <summary>
        /// Maps the new component enum to the CKomponente one. TLS5, EMPTY and any other unlisted
        /// value become KeineKomponente.
        /// </summary>
        private CKomponente.ETyp GetOldCompTypeFromNewType(TypeDictionary.EComponentType type)
        {
            CKomponente.ETyp returnValue = CKomponente.ETyp.KeineKomponente;
            switch (type)
            {
                case TypeDictionary.EComponentType.DPUE:
                    returnValue = CKomponente.ETyp.DPÜ;
                    break;
                case TypeDictionary.EComponentType.LSA3:
                    returnValue = CKomponente.ETyp.LSA3;
                    break;
                case TypeDictionary.EComponentType.LSA8:
                    returnValue = CKomponente.ETyp.LSA8;
                    break;
                case TypeDictionary.EComponentType.TLS:
                    returnValue = CKomponente.ETyp.TLS;
                    break;
                default:
                    break;
            }
            return returnValue;
        }
        /// <summary>
        /// Gives callers the same placeholder text that the lists use, so they can compare against
        /// it.
        /// </summary>
        public string GetComboxStringKeineExtKomponenteSelektiert()
        {
            return strNothingSelected;
        }

        /// <summary>
        /// Formats a channel for display. No component or channel 0 gives the placeholder, DPÜ adds
        /// an "L" prefix, and other types show the bare number; for example, (DPÜ, 2) gives "L2"
        /// and (LSA8, 5) gives "5".
        /// </summary>
        public string GetComboxStringKanal(CKomponente.ETyp ExtKompTyp, int Kanal)
        {
            if (ExtKompTyp == CKomponente.ETyp.KeineKomponente)
                return strNothingSelected;
            else if (Kanal == 0)
                return strNothingSelected;
            else if (ExtKompTyp == CKomponente.ETyp.DPÜ)
                return "L" + Kanal.ToString();
            else return Kanal.ToString();
        }

        /// <summary>
        /// Reads the channel back from the row's channel box into KanalNr. With no component,
        /// KanalNr becomes 0. Otherwise the last space-separated token is taken, a leading "L" is
        /// removed and the rest is parsed, so "L3" gives 3 and "7" gives 7. If parsing fails, as it
        /// does for the placeholder, KanalNr keeps its incoming value. The channel box must have a
        /// selected item.
        /// </summary>
        public void GetComBoxKanal(int VerknNr, ref CKomponente.ETyp KompTyp, ref int KanalNr)
        {
            ComboBox comboBoxKanal = Util.GetRefComBoxKanal(VerknNr);
            if (KompTyp == CKomponente.ETyp.KeineKomponente)
                KanalNr = 0;
            else
            {
                string[] str = comboBoxKanal.SelectedItem.ToString().Split(' ');
                string ch = str[str.Length - 1];
                if (ch.StartsWith("L"))
                    ch = ch.Remove(0, 1);
                if (int.TryParse(ch, out int parsedKanal))
                    KanalNr = parsedKanal;
            }
        }

        /// <summary>
        /// Sets the row's link box enabled state and checked value, then reapplies the channel-box
        /// rule through CheckLinkState. Setting Checked raises CheckedChanged, but
        /// checkBoxLink_CheckedChanged ignores it unless the box has focus.
        /// </summary>
        public void SetComBoxVerkettungKanäle(int VerknNr, bool eVerkettung, bool state)
        {
            CheckBox chbox = Util.GetRefCheckBoxLinked(VerknNr);//referenz auf ausgewählte checkbox holen
            chbox.Enabled = state;
            chbox.Checked = eVerkettung;
            CheckLinkState(VerknNr);
        }
        /// <summary>
        /// Inaktive ComboBox aus
        /// </summary>
        /// <param name="nr"></param>
        private void CheckLinkState(int nr)
        {
            ComboBox kanalBox = Util.GetRefComBoxKanal(nr);
            CheckBox linkedBox = Util.GetRefCheckBoxLinked(nr);
            ComboBox extComponentsBox = Util.GetRefComBoxExtComp(nr);
            // Rows without a channel box or without a selected channel are left unchanged.
            if (kanalBox == null) return;
            if (kanalBox.SelectedItem == null) return;

            // The channel box is disabled when the row shows the unknown-type entry or when all
            // channels are linked, and enabled otherwise. The component box must have a selected
            // item here.
            if (extComponentsBox.SelectedItem.ToString() == CTexte.Dict_UnknownType[GlobalVar.Sprache])
            {
                kanalBox.Enabled = false;
            }
            else kanalBox.Enabled = !linkedBox.Checked;
        }
        /// <summary>
        /// Enables the channel box only when the selected operation mode is one of the four
        /// switched texts, the same set that HasOperationmodeAssignments accepts. It then selects
        /// the channel: LSA3 and LSA8 by number, DPÜ as "L" plus the number, while EMPTY, TLS and
        /// TLS5 are reset to the placeholder alone. Nothing happens when no mode is selected.
        /// Example: DPÜ with KanalNr 2 selects "L2" if the list has it and the placeholder
        /// otherwise.
        /// </summary>
        public void SetComBoxKanal(int VerknNr, TypeDictionary.EComponentType compType, int KanalNr)
        {
            if (comboBoxOperationMode.SelectedItem == null) return;
            ComboBox comboBoxKanal = Util.GetRefComBoxKanal(VerknNr);
            string s = comboBoxOperationMode.SelectedItem.ToString();
            if (s ==  CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache] ||
                s ==  CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache] ||
                s ==  CTexte.KompCircuitKonfig_CBox_Schaltungsart_CPS48[1, GlobalVar.Sprache] ||
                s ==  CTexte.Dict_switched[GlobalVar.Sprache])
            {
                comboBoxKanal.Enabled = true;
            }
            else
                comboBoxKanal.Enabled = false;


            // Channel 0 selects the placeholder first. For LSA types, SetChannel then looks for
            // "0", does not find it and selects the placeholder again.
            if (KanalNr == 0)
                comboBoxKanal.SelectedItem = strNothingSelected;

            switch (compType)
            {
                case TypeDictionary.EComponentType.LSA3:
                case TypeDictionary.EComponentType.LSA8:
                    SetChannel(comboBoxKanal, $"{KanalNr}");
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    SetChannel(comboBoxKanal, $"L{KanalNr}");
                    break;
                case TypeDictionary.EComponentType.EMPTY:
                case TypeDictionary.EComponentType.TLS:
                case TypeDictionary.EComponentType.TLS5:
                    ResetChannel(comboBoxKanal);
                    break;
            }
        }

        /// <summary>
        /// Selects the item whose text equals channel, or the placeholder if no item matches.
        /// </summary>
        private void SetChannel(ComboBox cB, string channel)
        {
            foreach (object item in cB.Items)
            {
                if(item.ToString() == channel)
                {
                    cB.SelectedItem = channel;
                    return;
                }
            }
            cB.SelectedItem = strNothingSelected;
        }
        /// <summary>
        /// Sets the row's invert box enabled state and checked value. As with the link box, the
        /// invert handler ignores this change unless the box has focus.
        /// </summary>
        public void SetComBoxInvert(int VerknNr, bool invert, bool state)
        {
            CheckBox invertBox = Util.GetRefComBoxInvert(VerknNr);
            invertBox.Enabled = state;
            if (!invert)
                invertBox.Checked = false;
            else
                invertBox.Checked = true;
        }

        /// <summary>
        /// Loads a circuit into the control. doEvents stays off for the whole call, so channel
        /// changes and the monitoring notification are not written back while the lists are
        /// rebuilt. The operation-mode and component handlers do not check doEvents, so they still
        /// run and write the values being loaded. The Init sequence is the same as in SetPlaceType
        /// but keeps the existing Util, so SetPlaceType must have run before.
        /// </summary>
        public void SetCircuitData(CircuitData cData, TypeDictionary.EPlaceType pType)
        {
            doEvents = false;
            this.myCircuitData = cData;
            this.newPlaceType = pType;
            InitValues();
            InitComboxOperationmode();
            InitComboxÜberwachungNEW();
            InitExternComponents();
            SetAssignmentPanelVisibleState();
            // SetOperationMode selects the stored mode, possibly adding the unknown-type entry.
            // CheckOperationMode then enables the assignment panel only for switched modes; it has
            // to come second because it reads the selection.
            SetOperationMode();
            CheckOperationMode();
            SetMonitoringType();
            // NumericUpDown throws ArgumentOutOfRangeException for values outside
            // Minimum..Maximum, which the designer leaves at 0..100.
            numDeviation.Value = myCircuitData.CurrentDeviation;
            // The mode box, its caption and the monitoring caption follow the circuit's Activ
            // flag. This overrides the enabling done by the Init methods.
            comboBoxOperationMode.Enabled = myCircuitData.Activ;
            labalOperationMode.Enabled = myCircuitData.Activ;
            labelMonitoring.Enabled = myCircuitData.Activ;
            int iAnzahlActiveLinks = myCircuitData.GetActiveLinklistCount();
            // The rows are filled after the operation mode is selected, so SetComBoxKanal sees
            // that mode when it decides whether each channel box is enabled.
            for (int i = 1; i <= 3; i++)
            {
                SetExternComponentData(i, myCircuitData.GetComponentLinkData(i));
            }
            doEvents = true;
        }

        private void SetExternComponentData(int linkNr, LinkData lD)
        {
            // Shows one row's stored link: it selects the component item and then marks the row
            // unknown, shows it disabled, or enables it fully. A null LinkData leaves the row
            // unchanged. The four controls are looked up by name and must exist, because element
            // [0] is taken without a length check.
            if (lD == null)
                return;
            ComboBox cBox_ExtKomp = (panelAssignments.Controls.Find("cBoxVerk" + linkNr + "_ExtKomp", false)[0] as ComboBox);
            CheckBox cBox_Linked = (panelAssignments.Controls.Find("checkBoxLink_" + linkNr, false)[0] as CheckBox);
            ComboBox cBox_Kanal = (panelAssignments.Controls.Find("cBoxVerk" + linkNr + "_Kanal", false)[0] as ComboBox);
            CheckBox cBox_Inv = (panelAssignments.Controls.Find("checkboxInvert_" + linkNr, false)[0] as CheckBox);

            string comboxString = GetComboxStringExtKomponente(lD.ExternComponent, lD.ComponentNumber);
            int kanal = lD.SelectedChannel;

            // itemsContains stays true for EMPTY. For other types it records whether any list item
            // contains the formatted name, that is, whether the stored address exists for this
            // place type. Example: a stored DPÜ 04 on an SU place, whose rows list no DPÜ, gives
            // false.
            bool itemsContains = true;
            if (lD.ExternComponent != TypeDictionary.EComponentType.EMPTY)
            {
                itemsContains = false;
                foreach (object o in cBox_ExtKomp.Items)
                {
                    if (o.ToString().Contains(comboxString))
                    {
                        itemsContains = true;
                        break;
                    }
                }
            }


            // The first item containing the formatted name is selected, which raises
            // cBox_ExtKomp_SelectedIndexChanged even while doEvents is off. If no item matches,
            // the fallback text is assigned instead.
            string tmp = "---";
            foreach (string item in cBox_ExtKomp.Items)
            {
                if (item.Contains(comboxString))
                {
                    tmp = item;
                    break;
                }
            }
            cBox_ExtKomp.SelectedItem = tmp;

            // The last two characters stand for the address. A name ending in "00", or a name
            // missing from the list, marks the row unknown: the unknown entry is added at most
            // once, the channel is reset, and the invert and link boxes are disabled.
            string num = comboxString.ToString().Substring(comboxString.Length - 2, 2);
            if (num == "00" || !itemsContains)
            {
                if (!cBox_ExtKomp.Items.Contains(CTexte.Dict_UnknownType[GlobalVar.Sprache]))
                {
                    cBox_ExtKomp.Items.Add(CTexte.Dict_UnknownType[GlobalVar.Sprache]);
                    cBox_ExtKomp.Text = CTexte.Dict_UnknownType[GlobalVar.Sprache];
                }
                ResetChannel(cBox_Kanal);
                cBox_Inv.Enabled = false;
                cBox_Linked.Enabled = false;
            }
            else if (lD.ExternComponent == TypeDictionary.EComponentType.EMPTY || !cBox_ExtKomp.Enabled || lD.ExternComponent == TypeDictionary.EComponentType.TLS)
            {
                // For EMPTY, TLS or a disabled component box, invert and link are shown but
                // disabled and the channel is set or reset. The channel box is then disabled
                // whatever SetComBoxKanal decided.
                SetComBoxInvert(linkNr, lD.Invert, false);
                SetComBoxVerkettungKanäle(linkNr, lD.AllChannelsLinked, false);
                SetComBoxKanal(linkNr, lD.ExternComponent, lD.SelectedChannel);
                Util.GetRefComBoxKanal(linkNr).Enabled = false;

            }
            else
            {
                // For components that have channels, the channel list is first rebuilt for the
                // type. Invert, channel and link are then applied, with their enabled state taken
                // from the link's Activ flag, and the final Checked assignments repeat the stored
                // values.
                InitComboBoxChannel(linkNr, lD.ExternComponent);
                SetComBoxInvert(linkNr, lD.Invert, lD.Activ);
                SetComBoxKanal(linkNr, lD.ExternComponent, lD.SelectedChannel);
                SetComBoxVerkettungKanäle(linkNr, lD.AllChannelsLinked, lD.Activ);
                if (lD.ExternComponent != TypeDictionary.EComponentType.TLS)
                {
                    if (cBox_Kanal.Items.Contains(lD.SelectedChannel))
                    {
                        cBox_Kanal.SelectedIndex = lD.SelectedChannel;
                    }
                }
                cBox_Inv.Checked = lD.Invert;
                cBox_Linked.Checked = lD.AllChannelsLinked;
            }
        }

        /// <summary>
        /// Setzen der Kanal-ComboBox auf Standardwerte
        /// </summary>
        /// <param name="channelBox"></param>
        private void ResetChannel(ComboBox channelBox)
        {
            // Leaves the box disabled with the placeholder as its only item, selected at index 0.
            // Selecting index 0 raises SelectedIndexChanged, which stores channel 0 when doEvents
            // is true and circuit data is loaded.
            channelBox.Enabled = true;
            channelBox.Items.Clear();
            channelBox.Items.Add(strNothingSelected);
            channelBox.SelectedIndex = 0;
            channelBox.Enabled = false;
        }
        /// <summary>
        /// Ändern der Schaltungsart  
        /// </summary>
        private bool SetOperationMode()
        {
            // A hidden mode box counts as success and its selection is left as it is.
            if (!comboBoxOperationMode.Visible)
                return true;
            return SetSwitchTypeInComboBox(myCircuitData.OperationMode);
        }

        /// <summary>
        /// Ändern der Schaltungsart
        /// </summary>
        /// <param name="type">Einzustellende Schaltungsart</param>
        private bool SetSwitchTypeInComboBox(TypeDictionary.EOperationMode type)
        {
            // Selects the first item whose text maps to the requested mode. If no item does, the
            // unknown-type entry is appended and shown, and false is returned; CheckOperationMode
            // removes that entry once a real mode is chosen.
            for (int i = 0; i < comboBoxOperationMode.Items.Count; i++)
            {
                if (GetSwitchTypeFromString(comboBoxOperationMode.Items[i].ToString()) == type)
                {
                    comboBoxOperationMode.SelectedIndex = i;
                    return true;
                }
            }
            comboBoxOperationMode.Items.Add(CTexte.Dict_UnknownType[GlobalVar.Sprache]);
            comboBoxOperationMode.Text = CTexte.Dict_UnknownType[GlobalVar.Sprache];
            return false;
        }

        /// <summary>
        /// Schaltungsart aus einem ComboBox-String ermitteln
        /// </summary>
        private TypeDictionary.EOperationMode GetSwitchTypeFromString(string str)
        {
            // Maps a list text back to a mode by exact comparison at the current language index.
            // The first match wins, so the order of these checks decides the result if two tables
            // share a text. Both index-0 Joker texts (24V and CPS48) give Joker, three texts give
            // JokerSwitched, and any unmatched text, including the unknown-type entry, gives
            // UNDEFINED.
            if (str ==  CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache]) return TypeDictionary.EOperationMode.Joker;
            if (str ==  CTexte.WndL24V_Led_CBox_Schaltungsart[0, GlobalVar.Sprache]) return TypeDictionary.EOperationMode.BL;
            if (str ==  CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache]) return TypeDictionary.EOperationMode.DL;
            if (str ==  CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache]) return TypeDictionary.EOperationMode.JokerSwitched;
            if (str ==  CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache]) return TypeDictionary.EOperationMode.DLSwitched;
            if (str ==  CTexte.KompCircuitKonfig_CBox_Schaltungsart_CPS48[1, GlobalVar.Sprache]) return TypeDictionary.EOperationMode.JokerSwitched;
            if (str ==  CTexte.Dict_switched[GlobalVar.Sprache]) return TypeDictionary.EOperationMode.JokerSwitched;
            if (str ==  CTexte.KompCircuitKonfig_CBox_Schaltungsart_CPS48[0, GlobalVar.Sprache]) return TypeDictionary.EOperationMode.Joker;
            return TypeDictionary.EOperationMode.UNDEFINED;
        }

        /// <summary>
        /// Ändern der Überwachungsart
        /// </summary>
        private void SetMonitoringType()
        {
            // Selects the stored monitoring type by its text and shows the current-deviation panel
            // only for circuit monitoring. Any other enum value changes nothing. In SetCircuitData
            // this runs after SetAssignmentPanelVisibleState, so it decides the deviation panel's
            // final visibility.
            if (!comboBoxMonitoring.Visible)
                return;
            switch (myCircuitData.MonitoringType)
            {
                case TypeDictionary.ECircuitMonitoringType.SingleMonitoring:
                    comboBoxMonitoring.SelectedItem = CTexte.WndSk_Einzel[GlobalVar.Sprache];
                    panelCurrentDeviation.Visible = false;
                    break;
                case TypeDictionary.ECircuitMonitoringType.CircuitMonitoring:
                    comboBoxMonitoring.SelectedItem = CTexte.Dict_Stromkreis[GlobalVar.Sprache];
                    panelCurrentDeviation.Visible = true;
                    break;
                case TypeDictionary.ECircuitMonitoringType.NoMonitoring:
                    comboBoxMonitoring.SelectedItem = CTexte.WndSk_Keine_Ueberwachung[GlobalVar.Sprache];
                    panelCurrentDeviation.Visible = false;
                    break;
            }
        }

        #endregion

        #region [Event CheckBox]
        /// <summary>
        /// Enables or disables the mode box, both captions and the assignment panel from an Activ
        /// check box and stores the flag; only focused changes count. InitValues runs again here,
        /// which resets the address counts and hides the assignment panel for DER places, but the
        /// lists are not rebuilt.
        /// </summary>
        private void checkBoxActiv_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused) return;
            bool check = (sender as CheckBox).Checked;
            comboBoxOperationMode.Enabled = check;
            labalOperationMode.Enabled = check;
            labelMonitoring.Enabled = check;
            panelAssignments.Enabled = check;
            InitValues();
            if (myCircuitData == null) return;
            myCircuitData.Activ = check;
        }
        /// <summary>
        /// Writes the invert flag of the row whose number is the last character of the box name,
        /// for example "checkBoxInvert_2" gives row 2. Only focused changes are written, so the
        /// programmatic Checked assignments in SetComBoxInvert and SetExternComponentData do not
        /// reach the data.
        /// </summary>
        private void checkBoxInvert_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox sendBox = sender as CheckBox;
            if (sendBox == null) return;
            if (!sendBox.Focused) return;
            int nr = Convert.ToInt16(sendBox.Name[sendBox.Name.Length - 1].ToString());
            if (myCircuitData == null) return;
            myCircuitData.GetComponentLinkData(nr).Invert = sendBox.Checked;
        }
        /// <summary>
        /// Finds the row the same way as the invert handler. After storing AllChannelsLinked it
        /// calls CheckLinkState, so checking the box disables the row's channel box at once.
        /// </summary>
        private void checkBoxLink_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox sendBox = sender as CheckBox;
            if (sendBox == null) return;
            if (!sendBox.Focused) return;
            int nr = Convert.ToInt16(sendBox.Name[sendBox.Name.Length - 1].ToString());
            if (myCircuitData == null) return;
            myCircuitData.GetComponentLinkData(nr).AllChannelsLinked = sendBox.Checked;
            CheckLinkState(nr);
        }
        #endregion
        #region [Event Numerics]


        /// <summary>
        /// Copies the deviation into the circuit as an integer, only for focused changes, so the
        /// assignment in SetCircuitData is not written back. The designer starts the value at 50,
        /// steps it by 5 and makes its text read-only.
        /// </summary>
        private void numDeviation_ValueChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused) return;
            if (myCircuitData == null) return;
            myCircuitData.CurrentDeviation = (int)(sender as NumericUpDown).Value;
        }

        /// <summary>
        /// Writes the pressed key and, after Validate, the current value to the console.
        /// </summary>
        private void numDeviation_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumericUpDown num = sender as NumericUpDown;
            Console.WriteLine(e.KeyChar.ToString());
            bool digit = Char.IsDigit(e.KeyChar);
            num.Validate();
            Console.WriteLine(num.Value);
        }
        #endregion

        #region [Event TextBox]
        /// <summary>
        /// For focused edits, checks the text against the main window's destination regex and
        /// against a 32-character limit whose third argument is true only for CLS_Fusion devices.
        /// The box turns tomato when either check returns true and loses its colour otherwise. The
        /// text is then stored as the circuit's Destination. GlobalVar.DeviceKonfiguration must not
        /// be null, because its DeviceType is read.
        /// </summary>
        private void tBoxZielort_TextChanged(object sender, EventArgs e)
        {
            if (!((Control)sender).Focused) return;
            TextBox tBox = sender as TextBox;
            string input = (sender as TextBox).Text;
            bool checkRegEx = false;
            checkRegEx = CUtil.checkTextWithRegEx(GlobalVar.WndMain.destRegex, input);

            bool checkLength = false;
            if(GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                checkLength = CUtil.checkTextLength(input, 32, true);
            else
                checkLength = CUtil.checkTextLength(input, 32, false);
            if (checkLength || checkRegEx)
                tBox.BackColor = System.Drawing.Color.Tomato;
            else
                tBox.BackColor = System.Drawing.Color.Empty;

            if (!(sender is TextBox)) return;
            if (myCircuitData == null) return;
            myCircuitData.Destination = (sender as TextBox).Text;
        }


        /// <summary>
        /// Setzt die gegebene TextBox(myTBox) hinsichtlich des Inhaltes "richtig"/"fehlerhaft" farblich um
        /// </summary>        
        public void tBox_TextChanged(TextBox myTBox)
        {
            //Matchen auf einem "Teil" des RegEx.
            Match foundMatch = GlobalVar.WndMain.destRegex.Match(myTBox.Text);
            // Joins all successive regex matches. The text counts as valid only if the joined
            // matches are as long as the text itself, meaning every character was matched.
            // Example: if the pattern matched "ab" and "c" in "ab#c", the joined length is 3
            // against 4, so the box turns tomato. An empty text gives 0 against 0 and turns white.
            string str = "";
            int selStart = myTBox.SelectionStart;
            //Matches solange durchgehen, bis ggf. ein fehlerhafter Buchstabe in der Eingabe gefunden wurde.
            bool first = false;
            while (foundMatch.Success)
            {
                //Stelle des Cursors merken (erstes Match)
                if (first) selStart = str.Length;

                //Zusammensetzen der neuen Stringabfolge
                str = str + foundMatch.Value;
                foundMatch = foundMatch.NextMatch();
                first = true;
            }
            try
            {
                //Prüfung, ob die Länge der "richtigen" Übereinstimmungen mit der ursprünglichen Länge des
                //Eingabetext übereinstimmt.
                if (str.Length != myTBox.Text.Length)
                    myTBox.BackColor = System.Drawing.Color.Tomato;
                else
                    myTBox.BackColor = System.Drawing.Color.White;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
        #endregion

        #region [Event ComboBox]
        /// <summary>
        /// Stores the selected index of a channel box as the row's SelectedChannel. Because
        /// InitComboBoxChannel puts the placeholder at index 0, the index equals the channel
        /// number, for example "L3" gives 3 and the placeholder gives 0. The row number is the last
        /// character before the underscore, so "cBoxVerk3_Kanal" gives 3. Nothing is stored while
        /// doEvents is false, and CheckLinkDataPossibility runs after each stored change.
        /// </summary>
        private void cBox_Channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            if (!(sender is ComboBox)) return;
            ComboBox sendBox = sender as ComboBox;
            string[] nrStr = sendBox.Name.Split(new[] { '_' });
            int nr = Convert.ToInt16(nrStr[0][nrStr[0].Length - 1].ToString());
            if (myCircuitData == null) return;
            myCircuitData.GetComponentLinkData(nr).SelectedChannel = sendBox.SelectedIndex;
            myCircuitData.CheckLinkDataPossibility();
        }

        /// <summary>
        /// Both timer handlers only check focus and cast the sender; they change no state.
        /// </summary>
        private void cBoxTimer1_Changed(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused) return;
            if ((sender is CheckBox))
            {
                CheckBox sendBox = sender as CheckBox;
            }
        }
        private void cBoxTimer2_Changed(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused) return;
            if ((sender is CheckBox))
            {
                CheckBox sendBox = sender as CheckBox;
            }
        }

        /// <summary>
        /// SetCircuitData clears this while it loads. During that time the channel handler stores
        /// nothing and configSet_Monitoring does not raise _updateMainComponents.
        /// </summary>
        private bool doEvents = true;
        /// <summary>
        /// Wurde eine neue externe Komponente ausgewählt...
        /// </summary>
        private void cBox_ExtKomp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts to every selection change of a component box, whether or not it has focus and
            // whatever doEvents says. The row number comes from the part of the name before the
            // underscore, for example "cBoxVerk2_ExtKomp" gives 2. The row's link, channel and
            // invert controls are found by name and must exist.
            if (!(sender is ComboBox)) return;
            ComboBox sendBox = sender as ComboBox;
            string[] nrStr = sendBox.Name.Split(new[] { '_' });
            int nr = Convert.ToInt16(nrStr[0][nrStr[0].Length - 1].ToString());

            var link = (panelAssignments.Controls.Find("checkboxLink_" + nr, false)[0] as CheckBox);
            ComboBox kanalBox = (panelAssignments.Controls.Find("cBoxVerk" + nr + "_Kanal", false)[0] as ComboBox);
            CheckBox inv = (panelAssignments.Controls.Find("checkboxInvert_" + nr, false)[0] as CheckBox);
            if (sendBox.SelectedItem == null) return;
            string s = sendBox.SelectedItem.ToString();
            // Choosing the unknown-type entry only disables the channel box and leaves the data
            // unchanged.
            if (s == CTexte.Dict_UnknownType[GlobalVar.Sprache])
            {
                kanalBox.Enabled = false;
                return;
            }

            // Once a real entry is chosen, every unknown-type entry is removed. The i-- keeps the
            // index on the item that moved into the removed slot, so neighbouring entries are not
            // skipped.
            for (int i = 0; i < sendBox.Items.Count; i++)
            {
                if (CTexte.Dict_UnknownType[GlobalVar.Sprache] == sendBox.Items[i].ToString())
                {
                    sendBox.Items.RemoveAt(i);
                    i--;
                }
            }
            kanalBox.Enabled = true;
            // The address is the second space-separated token, for example LSA3 07 ("Hall") gives
            // "07", which is 7. The placeholder keeps 0. Convert.ToInt16 throws if that token is
            // not a number.
            int newAddress = 0;
            if (s != GetComboxStringKeineExtKomponenteSelektiert())
                newAddress = Convert.ToInt16(s.Split(' ')[1]);
            // CP_CLS places skip the enabling below, so their link and invert states stay as they
            // were; the channel box was already enabled above.
            if (newPlaceType == TypeDictionary.EPlaceType.CP_CLS)
            {
            }
            else
            {
                // A real component enables its link, channel and invert controls and selects the
                // first channel item if none is selected. The placeholder disables all three.
                if (s != GetComboxStringKeineExtKomponenteSelektiert())
                {
                    link.Enabled = true;
                    kanalBox.Enabled = true;
                    if (kanalBox.SelectedIndex < 0 && kanalBox.Items.Count > 0) kanalBox.SelectedIndex = 0;
                    inv.Enabled = true;
                }
                else
                {
                    link.Enabled = false;
                    kanalBox.Enabled = false;
                    inv.Enabled = false;
                }
            }

            // The channel list is rebuilt only when the component type differs from the stored
            // one, so moving between addresses of the same type keeps the chosen channel. The type
            // and address are then stored and CheckLinkDataPossibility runs. Without circuit data
            // only the UI changes.
            TypeDictionary.EComponentType newCompType = GetComponentTypeFromString(s);
            if (myCircuitData == null) return;
            //Typ (TLS, DPÜ,...) wurde geändert->(Kanal-ComboBox initialisieren)
            if (myCircuitData.GetComponentLinkData(nr).ExternComponent != newCompType)
            {
                InitComboBoxChannel(Convert.ToInt16(nr), newCompType);
            }
            myCircuitData.GetComponentLinkData(nr).ExternComponent = newCompType;
            myCircuitData.GetComponentLinkData(nr).ComponentNumber = newAddress;
            myCircuitData.CheckLinkDataPossibility();
        }

        private void cBoxSchaltungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change of the mode box, focused or not. CheckOperationMode
            // first updates the assignment panel and removes the unknown-type entry, and then the
            // text is stored as the mode.
            if (((ComboBox)sender).SelectedItem == null) return;
            string comBoxStr = ((ComboBox)sender).SelectedItem.ToString();
            CheckOperationMode();
            configSet_Schaltungsart(comBoxStr);
        }

        private bool HasOperationmodeAssignments(string opMode)
        {
            // True for the four switched texts: LED index 2, 24V index 1, CPS48 index 1 and
            // Dict_switched. CheckOperationMode enables the assignment panel only for these, and
            // SetComBoxKanal tests the same set.
            if (opMode == CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache] ||
                opMode == CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache] ||
                opMode == CTexte.KompCircuitKonfig_CBox_Schaltungsart_CPS48[1, GlobalVar.Sprache] ||
                opMode == CTexte.Dict_switched[GlobalVar.Sprache])
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Schaltungsart aus der ComboBox ermitteln, Schaltungsart initialisieren, Dictionary aktualisieren
        /// </summary>
        private void CheckOperationMode()
        {
            // Enables the assignment panel only for switched modes and then re-enables the row
            // controls. If a real mode is selected, the first unknown-type entry is removed and
            // the circuit's FalseOperationModeData is cleared. Without circuit data the method
            // stops right after the removal.
            if (comboBoxOperationMode.SelectedItem == null) return;
            string s = comboBoxOperationMode.SelectedItem.ToString();
            panelAssignments.Enabled = HasOperationmodeAssignments(s);

            if (panelAssignments.Enabled)
            {
                ActivateExternComponents();
            }
            if (s != CTexte.Dict_UnknownType[GlobalVar.Sprache])
            {
                for (int i = 0; i < comboBoxOperationMode.Items.Count; i++)
                {
                    if (CTexte.Dict_UnknownType[GlobalVar.Sprache] == comboBoxOperationMode.Items[i].ToString())
                    {
                        comboBoxOperationMode.Items.RemoveAt(i);
                        if (myCircuitData == null) return;
                        myCircuitData.FalseOperationModeData = false;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Element-Cboxen aktivieren
        /// </summary>
        private void ActivateExternComponents()
        {
            // For each row, enables the component box, then enables invert, channel and link only
            // for a real LSA or DPÜ entry. The unknown entry, any text containing "TLS" and the
            // placeholder disable those three. Rows with no selected component keep their other
            // controls unchanged.
            for (int i = 1; i <= 3; i++)
            {
                ComboBox cBoxLink = Util.GetRefComBoxExtComp(i);
                ComboBox cBoxKanal = Util.GetRefComBoxKanal(i);
                CheckBox linkCBox = Util.GetRefCheckBoxLinked(i);
                CheckBox cBoxInvert = Util.GetRefComBoxInvert(i);
                cBoxLink.Enabled = true;


                if (cBoxLink.SelectedItem == null) continue;
                string component = cBoxLink.SelectedItem.ToString();
                if (component == CTexte.Dict_UnknownType[GlobalVar.Sprache]
                    || component.Contains("TLS")
                    || component == strNothingSelected)
                {
                    cBoxInvert.Enabled = false;
                    cBoxKanal.Enabled = false;
                    linkCBox.Enabled = false;
                }
                else
                {
                    cBoxInvert.Enabled = true;
                    cBoxKanal.Enabled = true;
                    linkCBox.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Einstellungsmaske für den Schaltkreis  Aktualisieren (Verkettung,Invertierung,etc...)
        /// </summary>
        private void SetAssignmentPanelVisibleState()
        {
            // Decides the final visibility of the assignment and current-deviation panels. Both
            // start hidden, so unlisted place types such as CP_CLS show neither. SKU places show
            // the deviation panel instead of the assignments, SV places run CheckOperationMode
            // before showing the assignments, and CP, CF and 24V places show the assignments. This
            // runs after InitExternComponents, so its result overrides the visibility set there.
            bool showAssignmentPanel = false;
            bool showCurrentDeviationPanel = false;

            switch (newPlaceType)
            {
                case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                    showAssignmentPanel = false;
                    showCurrentDeviationPanel = true;
                    break;
                case TypeDictionary.EPlaceType.SU_SV_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SV_2x3A:

                    CheckOperationMode();

                    showAssignmentPanel = true;
                    showCurrentDeviationPanel = false;
                    break;

                case TypeDictionary.EPlaceType.CP_4x2:
                case TypeDictionary.EPlaceType.CP_US_24V4x3:
                case TypeDictionary.EPlaceType.CP_2x4:
                case TypeDictionary.EPlaceType.CP_1x6:
                case TypeDictionary.EPlaceType.CP_2x3:
                    showAssignmentPanel = true;
                    break;

                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A: //Stellvertreter-Modul für TLS5

                    showAssignmentPanel = true;

                    showCurrentDeviationPanel = false;
                    break;

                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CLS_Fusion_2x3:
                    showAssignmentPanel = true;

                    showCurrentDeviationPanel = false;
                    break;
                case TypeDictionary.EPlaceType.CP_DER:
                case TypeDictionary.EPlaceType.CP_US_DER:
                    ///Z.Zt nicht möglich im CLS-Fusion DER-Module zu konfigurieren
                    showAssignmentPanel = false;

                    showCurrentDeviationPanel = false;

                    break;

                default:
                    break;
            }

            panelAssignments.Visible = showAssignmentPanel;
            panelCurrentDeviation.Visible = showCurrentDeviationPanel;

        }

        /// <summary>
        /// Schreibt den Schaltungsart in die Hardware
        /// </summary>
        /// <param name="str"></param>
        private void configSet_Schaltungsart(string str)
        {
            // Maps the chosen text to an operation mode, defaulting to BL when no text matches,
            // and stores it followed by a link-data check. The 24V and CPS48 index-0 texts both
            // give Joker, and the unknown-type entry gives UNDEFINED. Without circuit data nothing
            // is stored.
            TypeDictionary.EOperationMode comboboxIndied = TypeDictionary.EOperationMode.BL;
            if (str == CTexte.WndL24V_Led_CBox_Schaltungsart[0, GlobalVar.Sprache]) comboboxIndied = TypeDictionary.EOperationMode.BL;
            else if (str == CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache]) comboboxIndied = TypeDictionary.EOperationMode.DL;
            else if (str ==  CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache]) comboboxIndied = TypeDictionary.EOperationMode.DLSwitched;
            else if (str == CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache] || str == CTexte.KompCircuitKonfig_CBox_Schaltungsart_CPS48[0, GlobalVar.Sprache]) comboboxIndied = TypeDictionary.EOperationMode.Joker;
            else if (str == CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache] || str ==  CTexte.KompCircuitKonfig_CBox_Schaltungsart_CPS48[1, GlobalVar.Sprache] ||
                str ==  CTexte.Dict_switched[GlobalVar.Sprache]) comboboxIndied = TypeDictionary.EOperationMode.JokerSwitched;

            else if (str ==  CTexte.Dict_UnknownType[GlobalVar.Sprache]) comboboxIndied = TypeDictionary.EOperationMode.UNDEFINED;
            if (myCircuitData == null) return;
            myCircuitData.OperationMode = comboboxIndied;
            myCircuitData.CheckLinkDataPossibility();
        }

        private void cBoxÜberwachung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only focused selections are handled, so selections made by SetMonitoringType during
            // loading are not written back.
            if ((sender as ComboBox).SelectedItem == null) return;
            if (!((Control)sender).Focused) return;
            if (!(sender is ComboBox)) return;
            string comBoxStr = (sender as ComboBox).SelectedItem.ToString();
            configSet_Monitoring(comBoxStr);
        }
        /// <summary>
        /// Ändern der Überwachung
        /// </summary>
        /// <param name="str"></param>
        private void configSet_Monitoring(string str)
        {
            // Maps the text to a monitoring type, defaulting to single monitoring, stores it and
            // updates the deviation panel through SetMonitoringType. When doEvents is true it also
            // raises _updateMainComponents; the ?. skips the call when no handler is attached.
            TypeDictionary.ECircuitMonitoringType comboboxIndied = TypeDictionary.ECircuitMonitoringType.SingleMonitoring;
            if (str == CTexte.WndSk_Einzel[GlobalVar.Sprache])
                comboboxIndied = TypeDictionary.ECircuitMonitoringType.SingleMonitoring;
            if (str == CTexte.Dict_Stromkreis[GlobalVar.Sprache])
                comboboxIndied = TypeDictionary.ECircuitMonitoringType.CircuitMonitoring;
            if (str == CTexte.WndSk_Keine_Ueberwachung[GlobalVar.Sprache])
                comboboxIndied = TypeDictionary.ECircuitMonitoringType.NoMonitoring;
            if (myCircuitData == null) return;
            myCircuitData.MonitoringType = comboboxIndied;
            SetMonitoringType();
            if (doEvents)
            {
                _updateMainComponents?.Invoke();
            }
        }
        #endregion
        /// <summary>
        /// A parameterless notification that configSet_Monitoring raises after the user changes the
        /// monitoring type.
        /// </summary>
        public delegate void UpdateMainComponents();
        public event UpdateMainComponents _updateMainComponents;


    }
}
