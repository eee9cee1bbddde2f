/*
 * Edits one place of a DeviceConfig in three levels: the place, one of its circuits, and one
 * luminaire of that circuit. SetPlacetype loads the place and builds one button per circuit. A
 * button click loads that circuit into settingCircuit and belegungLeuchte24V. A lamp click there
 * picks selectedLumin and shows either the LED or the D.E.R. editor in panelLumin. Edits in those
 * editors are written straight into selectedLumin. The two outward events tell the owner to
 * re-check individual addresses or refresh its main components. SetPlacetype must run before
 * FistPlaceBtnClick or a circuit can be selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CreatorT2.Komp;

namespace CreatorT2.Belnorex
{
    /// <summary>
    /// Ein Platz im BusControl: Stromkreis-Auswahl, Stromkreis-Einstellungen (SettingCircuit), Leuchtenbelegung (BelegungLeuchte24V)
    /// und die Einstellungen der gewählten Leuchte (LuminLED bzw. LuminDER mit den D.E.R.-Tabellen)
    /// </summary>
    public partial class SettingPlace : UserControl
    {
        /// <summary>
        /// Raised after any change that can affect individual addresses, such as an edited address
        /// or a luminaire that was added, removed or switched on or off.
        /// </summary>
        public delegate void CheckCorruptIndividuelAdresses();
        public event CheckCorruptIndividuelAdresses _checkCorruptIndividuelAdresses;
        /// <summary>
        /// Raised after changes to the circuit, luminaire activity, luminaire type or power data,
        /// so the owner can refresh.
        /// </summary>
        public delegate void UpdateMainComponents();
        public event UpdateMainComponents _updateMainComponents;

        private DeviceConfig myConfig = null;
        private int IB = 1;
        private PlaceData pData = null;
        private CircuitData cData = null;
        /// <summary>
        /// Null whenever no luminaire is shown. Every editor handler checks for null first, so
        /// editor events fired with no selection are ignored.
        /// </summary>
        private luminaireData selectedLumin = null;
        private int selectedCircuit = 0;
        /// <summary>
        /// Index into the CTexte text arrays. It starts at 1 and is replaced by ChangeLanguage.
        /// </summary>
        private int lang = 1;
        private LuminLED luminLED;
        private LuminDER luminDER;
        private Color btnBackColor = Color.Transparent;
        private Color btnSelectedColor = Color.CornflowerBlue;

        public SettingPlace(DeviceConfig config, int ib)
        {
            InitializeComponent();
            myConfig = config;
            IB = ib;

            // Child handlers are attached once here. Later place and circuit changes only reload
            // data into the same child controls.
            settingCircuit._updateMainComponents += SettingCircuit__updateMainComponents;

            belegungLeuchte24V._lampNumberClicked += BelegungLeuchte24V__lampNumberClicked;
            belegungLeuchte24V._lampActivStateChanged += BelegungLeuchte24V__lampActivStateChanged;
            belegungLeuchte24V._lampTypeChanged += BelegungLeuchte24V__lampTypeChanged;
            belegungLeuchte24V._updateCircuit += BelegungLeuchte24V__updateCircuit;

            // A single LED editor instance is reused for every LED luminaire. SetLuminData reloads
            // it, so its handlers must always act on the current selectedLumin and not on a
            // captured luminaire.
            luminLED = new LuminLED();
            luminLED._luminDestinationChanged += Lumin__luminDestinationChanged;
            luminLED._luminIndAdressChanged += Lumin__luminIndAdressChanged;
            luminLED._luminPowerDataChanged += Lumin__luminPowerDataChanged;
            luminLED._luminSwitchTypeChanged += LuminLED__luminSwitchTypeChanged;
            luminLED._luminExtCompChanged += LuminLED__luminExtCompChanged;
            luminLED._luminExtCompChannelChanged += (nr, channel) => selectedLumin?.setComponentChannel(nr, channel);
            luminLED._luminExtCompChannelsLinkedChanged += (nr, state) => selectedLumin?.setComponentAllChannelsLinked(nr, state);
            luminLED._luminExtCompInvertChanged += (nr, state) => selectedLumin?.setComponentInvert(nr, state);
            luminLED._luminExtCompDimmValueChanged += (nr, value) => selectedLumin?.setComponentDimmValue(nr, value);
            luminLED._luminShutDownTimeChanged += value => { if (selectedLumin != null) selectedLumin.ShutDownTimeDC = value; };
            luminLED._luminDimmValueDCChanged += value => { if (selectedLumin != null) selectedLumin.DimmValueDC = value; };
            luminLED._luminShutDownDimmValueChanged += value => { if (selectedLumin != null) selectedLumin.DimmValueShutDownDC = value; };
            // The address value passed by the event is ignored. The handler only asks subscribers
            // to run the address check.
            luminLED._luminCheckIndividuellAddressChanged += adr => _checkCorruptIndividuelAdresses?.Invoke();
            luminLED._nextLumin += LuminLED__nextLumin;

            // D.E.R.: Verknüpfung 1-basiert bei der Komponente, sonst 0-basiert (wie die Zuordnungstabellen melden)
            luminDER = new LuminDER();
            luminDER._luminDestinationChanged += Lumin__luminDestinationChanged;
            luminDER._luminIndAdressChanged += Lumin__luminIndAdressChanged;
            luminDER._luminPowerDataChanged += Lumin__luminPowerDataChanged;
            // The component type change passes linkNr and nr through unchanged. Only the channel,
            // link, invert and dimm-value handlers below add 1 to nr.
            luminDER._luminExtCompChanged += (linkNr, nr, type) => selectedLumin?.setComponentType(linkNr, nr, type);
            luminDER._luminExtCompChannelChanged += (nr, channel) => selectedLumin?.setComponentChannel(nr + 1, channel);
            luminDER._luminExtCompLinkChanged += (nr, state) => selectedLumin?.setComponentAllChannelsLinked(nr + 1, state);
            luminDER._luminExtCompInvertChanged += (nr, state) => selectedLumin?.setComponentInvert(nr + 1, state);
            luminDER._luminExtCompDimmValueChanged += (nr, value) => selectedLumin?.setComponentDimmValue(nr + 1, value);
            // The arrow, blinking, flash, cross, pictogram and reserve setters get nr without the
            // +1. For example, nr 0 reaches setArrowLeftData as 0 but reaches setComponentChannel
            // as 1.
            luminDER._luminExtCompArrowLeftChanged += (nr, state) => selectedLumin?.setArrowLeftData(nr, state);
            luminDER._luminExtCompArrowRightChanged += (nr, state) => selectedLumin?.setArrowRightData(nr, state);
            luminDER._luminExtCompArrowDownChanged += (nr, state) => selectedLumin?.setArrowDownData(nr, state);
            luminDER._luminExtCompArrowUpChanged += (nr, state) => selectedLumin?.setArrowUpData(nr, state);
            luminDER._luminExtCompBlinkingChanged += (nr, state) => selectedLumin?.setBlinkingData(nr, state);
            luminDER._luminExtCompFlashChanged += (nr, state) => selectedLumin?.setFlashData(nr, state);
            luminDER._luminExtCompCrossChanged += (nr, state) => selectedLumin?.setCrossData(nr, state);
            luminDER._luminExtCompPictoChanged += (nr, state) => selectedLumin?.setPictogramData(nr, state);
            luminDER._luminExtCompReserveChanged += (nr, state) => selectedLumin?.setReserve(nr, state);
            luminDER._pictureIndexChanged += LuminDER__pictureIndexChanged;

            // Gives the circuit buttons and child controls their first texts, using the initial
            // lang value of 1.
            ChangeLanguage(lang);
        }

        #region public functions
        public void ChangeLanguage(int newLang)
        {
            lang = newLang;
            // Each button's number is read back from its Tag, so the circuit numbering survives
            // the relabeling.
            foreach (Control ctrl in flowPanelCircuits.Controls)
                ctrl.Text = CTexte.Dict_Stromkreis[lang] + " " + ctrl.Tag;
            settingCircuit.ChangeLanguage();
            belegungLeuchte24V.ChangeLanguage();
            luminLED.ChangeLanguage();
            luminDER.ChangeLanguage();
        }

        /// <summary>
        /// Platz (absolute Platznummer in der Anlage) anzeigen: Stromkreis-Buttons neu aufbauen
        /// </summary>
        public void SetPlacetype(int placeNumber)
        {
            // All selection state and both panels are reset before the null check. An unknown
            // place number therefore leaves an empty view with no stale circuit or luminaire.
            pData = myConfig.GetPlace(placeNumber);
            cData = null;
            selectedLumin = null;
            selectedCircuit = 0;
            panelLumin.Controls.Clear();
            flowPanelCircuits.Controls.Clear();
            if (pData == null)
                return;

            // Circuits are numbered from 1 up to GetCircuitCount. The number goes into Tag as an
            // int, and BtnCircuit_Click casts it back.
            for (int nr = 1; nr <= pData.GetCircuitCount(); nr++)
            {
                Button btn = new Button();
                btn.Name = "btnSk_" + nr;
                btn.Tag = nr;
                btn.AutoSize = true;
                btn.Text = CTexte.Dict_Stromkreis[lang] + " " + nr;
                btn.UseVisualStyleBackColor = true;
                btn.Click += BtnCircuit_Click;
                flowPanelCircuits.Controls.Add(btn);
            }
            // The child controls get the place type here, before any circuit is chosen.
            settingCircuit.SetPlaceType(pData.PlaceType);
            belegungLeuchte24V.SetPlaceType(pData.PlaceType);
        }

        /// <summary>
        /// Den ersten Stromkreis des Platzes auswählen
        /// </summary>
        public void FistPlaceBtnClick()
        {
            // PerformClick runs BtnCircuit_Click, so the first circuit is loaded along the same
            // path as a user click. Nothing happens while the place has no circuits.
            if (flowPanelCircuits.Controls.Count > 0)
                (flowPanelCircuits.Controls[0] as Button).PerformClick();
        }

        /// <summary>
        /// Den Leuchtenbereich an die Größe der gewählten Leuchtenansicht (LED oder D.E.R.-Tabelle) anpassen
        /// </summary>
        public void ResizeTabviewForSelectedLumin()
        {
            // Only the editor at index 0 is measured, which relies on ShowLumin keeping at most
            // one control in panelLumin.
            if (panelLumin.Controls.Count == 0)
                return;
            Control lumin = panelLumin.Controls[0];
            // The panel is at least as wide as the editor and otherwise fills the rest of the
            // client area. For example, with Left 300, an editor width of 500 and a client width
            // of 700, the width is max(500, 400) = 500.
            panelLumin.Size = new Size(Math.Max(lumin.Width, ClientSize.Width - panelLumin.Left), lumin.Height);
            // The scroll area covers whichever reaches further right, the lamp assignment control
            // or the editor, and extends down to the editor's bottom.
            AutoScrollMinSize = new Size(Math.Max(belegungLeuchte24V.Right, panelLumin.Left + lumin.Width), panelLumin.Top + lumin.Height);
        }

        /// <summary>
        /// Leuchten mit doppelten/fehlerhaften individuellen Adressen im gewählten Stromkreis markieren
        /// </summary>
        public void SetCorruptedLuminsRed()
        {
            if (cData == null)
                return;
            // An empty list clears the earlier marks before the circuit is marked again.
            belegungLeuchte24V.SetLuminairesRed(new List<int[]>());
            // Luminaire numbers 1 to 20 are checked. Numbers with no luminaire are skipped.
            for (int nr = 1; nr <= 20; nr++)
            {
                luminaireData lData = cData.GetLuminaire(nr);
                if (lData == null)
                    continue;
                // A luminaire that is really corrupt is marked red. A luminaire that is only
                // flagged corrupt is marked yellow, and red takes precedence.
                if (lData.IsCorruptReally)
                    belegungLeuchte24V.SetLuminRed(nr, true);
                else if (lData.IsCorrupt)
                    belegungLeuchte24V.SetLuminYellow(nr, true);
            }
            if (selectedLumin != null)
            {
                // Both editors get the flag, whichever one is shown, so a later switch between
                // them shows the right state.
                luminLED.SetIndividualAddressRed(selectedLumin.IsCorrupt);
                luminDER.SetIndividualAddressRed(selectedLumin.IsCorrupt);
            }
        }
        #endregion

        #region circuit
        private void BtnCircuit_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            foreach (Control ctrl in flowPanelCircuits.Controls)
                ctrl.BackColor = btnBackColor;
            // All buttons are reset to the default color first, so only the clicked circuit stays
            // highlighted.
            btn.BackColor = btnSelectedColor;

            selectedCircuit = (int)btn.Tag;
            cData = pData.GetCircuit(selectedCircuit);
            // The selected circuit number is stored in the configuration before the null check, so
            // it is updated even when the circuit has no data.
            myConfig.SelectedCircuitNumber = selectedCircuit;
            selectedLumin = null;
            panelLumin.Controls.Clear();
            if (cData == null)
                return;

            // The circuit data is loaded into the children before ActivateFirstActivLamp runs. The
            // corruption marks are applied last, after the lamp assignment has been filled.
            settingCircuit.SetCircuitData(cData, pData.PlaceType);
            belegungLeuchte24V.SetPlaceType(pData.PlaceType);
            belegungLeuchte24V.SetPlaceDataAndCircuitNumber(pData, selectedCircuit);
            belegungLeuchte24V.ActivateFirstActivLamp();
            SetCorruptedLuminsRed();
        }

        private void SettingCircuit__updateMainComponents()
        {
            belegungLeuchte24V.SetMonitoring();
            // Any monitoring type other than SingleMonitoring removes the luminaire editor from
            // view.
            if (cData != null && cData.MonitoringType != TypeDictionary.ECircuitMonitoringType.SingleMonitoring)
                panelLumin.Controls.Clear();
            _updateMainComponents?.Invoke();
        }
        #endregion

        #region luminaires
        private void BelegungLeuchte24V__lampNumberClicked(int lNr, bool faultie)
        {
            if (cData == null)
                return;
            // GetLuminaire may return null for an unused number. ShowLumin then leaves the panel
            // empty.
            selectedLumin = cData.GetLuminaire(lNr);
            myConfig.SelectedLuminNumber = lNr;
            ShowLumin(faultie);
        }

        private void ShowLumin(bool faultie)
        {
            // The panel is cleared first so it never holds both editors at once.
            panelLumin.Controls.Clear();
            if (selectedLumin == null || selectedLumin.LuminType == TypeDictionary.ELuminType.L_Empty)
                return;

            // Types in the D.E.R. list get the table editor, and all other non-empty types get the
            // LED editor.
            if (IsDERLumin(selectedLumin.LuminType))
            {
                luminDER.SetLuminData(selectedLumin);
                luminDER.SetIndividualAddressRed(faultie);
                luminDER.Location = new Point(0, 0);
                panelLumin.Controls.Add(luminDER);
            }
            else
            {
                luminLED.SetLuminData(selectedLumin);
                luminLED.SetIndividualAddressRed(faultie);
                luminLED.Location = new Point(0, 0);
                panelLumin.Controls.Add(luminLED);
            }
            ResizeTabviewForSelectedLumin();
        }

        private bool IsDERLumin(TypeDictionary.ELuminType lType)
        {
            // Ten luminaire types count as D.E.R., including the TFT and EINK variants. Every
            // other type returns false.
            switch (lType)
            {
                case TypeDictionary.ELuminType.L_24VDER:
                case TypeDictionary.ELuminType.L_230VDER:
                case TypeDictionary.ELuminType.L_FusionDERMatrix:
                case TypeDictionary.ELuminType.L_DERSEV:
                case TypeDictionary.ELuminType.L_FusionDERChamber:
                case TypeDictionary.ELuminType.L_FusionDERTFT:
                case TypeDictionary.ELuminType.L_24VDERTFT:
                case TypeDictionary.ELuminType.L_230VDERTFT:
                case TypeDictionary.ELuminType.L_24VEINK:
                case TypeDictionary.ELuminType.L_230VEINK:
                    return true;
            }
            return false;
        }

        private void BelegungLeuchte24V__lampActivStateChanged(int lNumber, bool state, bool checkCorrupts)
        {
            if (cData == null)
                return;
            luminaireData lData = cData.GetLuminaire(lNumber);
            // Activity is written only if the luminaire exists. The address check runs only when
            // the caller asks for it, but subscribers are always asked to refresh.
            if (lData != null)
                lData.Activ = state;
            if (checkCorrupts)
                _checkCorruptIndividuelAdresses?.Invoke();
            _updateMainComponents?.Invoke();
        }

        private void BelegungLeuchte24V__lampTypeChanged(int lNumber, TypeDictionary.ELuminType lType)
        {
            if (cData == null)
                return;
            // Choosing L_Empty deletes the luminaire. If the deleted luminaire was the one shown,
            // its editor is closed as well.
            if (lType == TypeDictionary.ELuminType.L_Empty)
            {
                if (cData.GetLuminaire(lNumber) != null)
                    cData.DeleteLuminaire(lNumber);
                if (selectedLumin != null && selectedLumin.LuminNr == lNumber)
                {
                    selectedLumin = null;
                    panelLumin.Controls.Clear();
                }
            }
            else
            {
                cData.AddLuminaire(lNumber, lType);
                // For L_24VDERTFT, the new luminaire's current is set to 410 straight after it is
                // added.
                if (lType == TypeDictionary.ELuminType.L_24VDERTFT)
                    cData.GetLuminaire(lNumber).energieData.Current = 410;
            }
            _checkCorruptIndividuelAdresses?.Invoke();
            _updateMainComponents?.Invoke();
        }

        private void BelegungLeuchte24V__updateCircuit(int luminNumber)
        {
            // The lamp assignment view is redrawn before the luminaire is selected again, so the
            // selection applies to the refreshed view.
            belegungLeuchte24V.UpdateGUI();
            belegungLeuchte24V.SelectLumin(luminNumber);
            _checkCorruptIndividuelAdresses?.Invoke();
            _updateMainComponents?.Invoke();
        }

        private void Lumin__luminDestinationChanged(string str)
        {
            if (selectedLumin == null) return;
            selectedLumin.setDestination(str);
        }

        private void Lumin__luminIndAdressChanged(int value)
        {
            if (selectedLumin == null) return;
            // A new individual address can create or clear a duplicate, so subscribers are asked
            // to re-check.
            selectedLumin.IndividualAddress = value;
            _checkCorruptIndividuelAdresses?.Invoke();
        }

        private void Lumin__luminPowerDataChanged(string name, float ledPower, int ledCount, int current, int luminNr)
        {
            if (selectedLumin == null) return;
            // All five power values are copied into energieData, and then subscribers are told to
            // refresh.
            selectedLumin.energieData.name = name;
            selectedLumin.energieData.LedPower = ledPower;
            selectedLumin.energieData.ledCount = ledCount;
            selectedLumin.energieData.luminNr = luminNr;
            selectedLumin.energieData.Current = current;
            _updateMainComponents?.Invoke();
        }

        private void LuminLED__luminSwitchTypeChanged(TypeDictionary.ELuminOperationMode type)
        {
            if (selectedLumin == null) return;
            selectedLumin.SwitchType = type;
        }

        private void LuminLED__luminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type)
        {
            if (selectedLumin == null) return;
            selectedLumin.setComponentType(linkNr, nr, type);
        }

        private void LuminLED__nextLumin()
        {
            if (cData == null || selectedLumin == null) return;
            int next = cData.GetNextActivLumin(selectedLumin.LuminNr);
            // Only a positive result counts as a next active luminaire. On success, focus moves to
            // the address field so entry can go on.
            if (next > 0)
            {
                belegungLeuchte24V.SelectLumin(next);
                luminLED.FocusIndiviualAdress();
            }
        }

        private void LuminDER__pictureIndexChanged(int linkNr, int nr, bool custom)
        {
            // linkNr is an index into ComponentLinks. A value at or beyond the count is ignored.
            if (selectedLumin == null || linkNr >= selectedLumin.ComponentLinks.Count) return;
            selectedLumin.ComponentLinks[linkNr].PictureNumber = nr;
            selectedLumin.ComponentLinks[linkNr].PictureCustom = custom;
        }
        #endregion
    }
}
