/*
 * Hosts the settings panel for one luminaire of the D.E.R. family. It shows the destination name,
 * individual address and specific type, and embeds one of four assignment tables chosen by the
 * luminaire type. SetLuminType picks and docks the table and resizes the control. SetLuminData
 * fills the fields while initState holds back the control's own change events. Each table's
 * per-component events are re-raised as this control's events. The specific-type list, device type
 * and destination regex come from GlobalVar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CreatorT2.Belnorex;

namespace CreatorT2.Komp
{
    /// <summary>
    /// Einstellungen einer D.E.R.-Leuchte: Zielort, individuelle Adresse, Leuchtentyp und die Zuordnungstabelle
    /// (DefaultDERTable, FusionDERTable, TFTDERTable oder DERSEVTable je nach Leuchtentyp)
    /// </summary>
    public partial class LuminDER : UserControl
    {
        #region Events
        /// <summary>
        /// Destination, individual address and power data are raised from this control's own input
        /// boxes. All other events are forwarded from whichever table fired them.
        /// </summary>
        public delegate void LuminDestinationChanged(string str);
        public event LuminDestinationChanged _luminDestinationChanged;
        public delegate void LuminIndAdressChanged(int value);
        public event LuminIndAdressChanged _luminIndAdressChanged;
        public delegate void LuminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type);
        public event LuminExtCompChanged _luminExtCompChanged;
        public delegate void LuminExtCompChannelChanged(int nr, int channel);
        public event LuminExtCompChannelChanged _luminExtCompChannelChanged;
        public delegate void LuminExtCompDimmValueChanged(int nr, int value);
        public event LuminExtCompDimmValueChanged _luminExtCompDimmValueChanged;
        /// <summary>
        /// luminNr receives cBoxSpecificType.SelectedIndex, the position of the chosen entry in the
        /// list.
        /// </summary>
        public delegate void LuminPowerDataChanged(string name, float ledPower, int ledCount, int current, int luminNr);
        public event LuminPowerDataChanged _luminPowerDataChanged;
        public delegate void PictureIndexChanged(int linkNr, int nr, bool custom);
        public event PictureIndexChanged _pictureIndexChanged;
        public delegate void LuminExtCompStateChanged(int nr, bool state);
        public event LuminExtCompStateChanged _luminExtCompInvertChanged;
        public event LuminExtCompStateChanged _luminExtCompLinkChanged;
        public event LuminExtCompStateChanged _luminExtCompArrowDownChanged;
        public event LuminExtCompStateChanged _luminExtCompArrowUpChanged;
        public event LuminExtCompStateChanged _luminExtCompArrowLeftChanged;
        public event LuminExtCompStateChanged _luminExtCompArrowRightChanged;
        public event LuminExtCompStateChanged _luminExtCompBlinkingChanged;
        public event LuminExtCompStateChanged _luminExtCompCrossChanged;
        public event LuminExtCompStateChanged _luminExtCompFlashChanged;
        public event LuminExtCompStateChanged _luminExtCompPictoChanged;
        public event LuminExtCompStateChanged _luminExtCompReserveChanged;
        #endregion

        /// <summary>
        /// L_24VDER falls in the TFT branch of SetLuminType, so a freshly constructed control shows
        /// tftDERTable.
        /// </summary>
        private TypeDictionary.ELuminType _lType = TypeDictionary.ELuminType.L_24VDER;
        /// <summary>
        /// All four tables exist for the control's lifetime and keep their own state; switching
        /// types only swaps which one is docked in panelTable.
        /// </summary>
        private DefaultDERTable defaultDERTable = new DefaultDERTable();
        private FusionDERTable fusionDERTable = new FusionDERTable();
        private TFTDERTable tftDERTable = new TFTDERTable();
        private DERSEVTable derSEVTable = new DERSEVTable();
        /// <summary>
        /// Set by SetLuminType, which the constructor calls. GetWidth and GetHeight dereference it,
        /// so they need that call to have run.
        /// </summary>
        private UserControl actualTable = null;
        private bool showIndividuelHint = true;
        /// <summary>
        /// True while SetLuminData fills the fields. The text and combo handlers then still update
        /// colours and the current label but skip raising their events.
        /// </summary>
        private bool initState = false;

        public LuminDER()
        {
            InitializeComponent();
            InitTableEvents();
            // Docks a table, sizes the control and loads the texts, so the control is usable
            // before any data is set.
            SetLuminType(_lType);
        }

        /// <summary>
        /// Relays table events to this control's events. The tables expose different sets. Only
        /// fusionDERTable forwards ArrowUp, Flash and Reserve. Only tftDERTable forwards
        /// picture-number changes, as _pictureIndexChanged. derSEVTable forwards no dimm value. All
        /// four feed the description label. The ?. calls make a relay a no-op when nothing is
        /// subscribed.
        /// </summary>
        private void InitTableEvents()
        {
            defaultDERTable._luminExtCompChanged += Table__luminExtCompChanged;
            defaultDERTable._luminExtCompChannelChanged += Table__luminExtCompChannelChanged;
            defaultDERTable._luminExtCompDimmValueChanged += Table__luminExtCompDimmValueChanged;
            defaultDERTable._luminExtCompInvertChanged += (nr, state) => _luminExtCompInvertChanged?.Invoke(nr, state);
            defaultDERTable._luminExtCompLinkChanged += (nr, state) => _luminExtCompLinkChanged?.Invoke(nr, state);
            defaultDERTable._luminExtCompArrowLeftChanged += (nr, state) => _luminExtCompArrowLeftChanged?.Invoke(nr, state);
            defaultDERTable._luminExtCompArrowRightChanged += (nr, state) => _luminExtCompArrowRightChanged?.Invoke(nr, state);
            defaultDERTable._luminExtCompArrowDownChanged += (nr, state) => _luminExtCompArrowDownChanged?.Invoke(nr, state);
            defaultDERTable._luminExtCompCrossChanged += (nr, state) => _luminExtCompCrossChanged?.Invoke(nr, state);
            defaultDERTable._luminExtCompBlinkingChanged += (nr, state) => _luminExtCompBlinkingChanged?.Invoke(nr, state);
            defaultDERTable._luminExtCompPictoChanged += (nr, state) => _luminExtCompPictoChanged?.Invoke(nr, state);
            defaultDERTable._luminShowDescription += Table__luminShowDescription;

            fusionDERTable._luminExtCompChanged += Table__luminExtCompChanged;
            fusionDERTable._luminExtCompChannelChanged += Table__luminExtCompChannelChanged;
            fusionDERTable._luminExtCompDimmValueChanged += Table__luminExtCompDimmValueChanged;
            fusionDERTable._luminExtCompInvertChanged += (nr, state) => _luminExtCompInvertChanged?.Invoke(nr, state);
            fusionDERTable._luminExtCompLinkChanged += (nr, state) => _luminExtCompLinkChanged?.Invoke(nr, state);
            fusionDERTable._luminExtCompArrowLeftChanged += (nr, state) => _luminExtCompArrowLeftChanged?.Invoke(nr, state);
            fusionDERTable._luminExtCompArrowRightChanged += (nr, state) => _luminExtCompArrowRightChanged?.Invoke(nr, state);
            fusionDERTable._luminExtCompArrowDownChanged += (nr, state) => _luminExtCompArrowDownChanged?.Invoke(nr, state);
            fusionDERTable._luminExtCompArrowUpChanged += (nr, state) => _luminExtCompArrowUpChanged?.Invoke(nr, state);
            fusionDERTable._luminExtCompCrossChanged += (nr, state) => _luminExtCompCrossChanged?.Invoke(nr, state);
            fusionDERTable._luminExtCompBlinkingChanged += (nr, state) => _luminExtCompBlinkingChanged?.Invoke(nr, state);
            fusionDERTable._luminExtCompFlashChanged += (nr, state) => _luminExtCompFlashChanged?.Invoke(nr, state);
            fusionDERTable._luminExtCompPictoChanged += (nr, state) => _luminExtCompPictoChanged?.Invoke(nr, state);
            fusionDERTable._luminExtCompReserveChanged += (nr, state) => _luminExtCompReserveChanged?.Invoke(nr, state);
            fusionDERTable._luminShowDescription += Table__luminShowDescription;

            tftDERTable._luminExtCompChanged += Table__luminExtCompChanged;
            tftDERTable._luminExtCompChannelChanged += Table__luminExtCompChannelChanged;
            tftDERTable._luminExtCompDimmValueChanged += Table__luminExtCompDimmValueChanged;
            tftDERTable._luminExtCompInvertChanged += (nr, state) => _luminExtCompInvertChanged?.Invoke(nr, state);
            tftDERTable._luminExtCompLinkChanged += (nr, state) => _luminExtCompLinkChanged?.Invoke(nr, state);
            tftDERTable._luminExtCompPictureNumberChanged += (linkNr, nr, custom) => _pictureIndexChanged?.Invoke(linkNr, nr, custom);
            tftDERTable._luminShowDescription += Table__luminShowDescription;

            derSEVTable._luminExtCompChanged += Table__luminExtCompChanged;
            derSEVTable._luminExtCompChannelChanged += Table__luminExtCompChannelChanged;
            derSEVTable._luminExtCompInvertChanged += (nr, state) => _luminExtCompInvertChanged?.Invoke(nr, state);
            derSEVTable._luminExtCompLinkChanged += (nr, state) => _luminExtCompLinkChanged?.Invoke(nr, state);
            derSEVTable._luminExtCompArrowLeftChanged += (nr, state) => _luminExtCompArrowLeftChanged?.Invoke(nr, state);
            derSEVTable._luminExtCompArrowRightChanged += (nr, state) => _luminExtCompArrowRightChanged?.Invoke(nr, state);
            derSEVTable._luminExtCompCrossChanged += (nr, state) => _luminExtCompCrossChanged?.Invoke(nr, state);
            derSEVTable._luminExtCompBlinkingChanged += (nr, state) => _luminExtCompBlinkingChanged?.Invoke(nr, state);
            derSEVTable._luminShowDescription += Table__luminShowDescription;
        }

        #region public functions
        /// <summary>
        /// Maps the type to a table and re-initialises that table's component combo boxes. It then
        /// refreshes the specific-type list, the address length limit, the control size and all
        /// texts. Types not named in the switch use defaultDERTable.
        /// </summary>
        public void SetLuminType(TypeDictionary.ELuminType lType)
        {
            _lType = lType;
            switch (lType)
            {
                case TypeDictionary.ELuminType.L_FusionDERMatrix:
                case TypeDictionary.ELuminType.L_FusionDERChamber:
                    actualTable = fusionDERTable;
                    fusionDERTable.InitComboBoxesExtComp();
                    break;
                case TypeDictionary.ELuminType.L_24VDER:
                case TypeDictionary.ELuminType.L_230VDER:
                case TypeDictionary.ELuminType.L_FusionDERTFT:
                case TypeDictionary.ELuminType.L_24VDERTFT:
                case TypeDictionary.ELuminType.L_230VDERTFT:
                case TypeDictionary.ELuminType.L_24VEINK:
                case TypeDictionary.ELuminType.L_230VEINK:
                    actualTable = tftDERTable;
                    // tftDERTable serves several TFT and e-ink types, so it is told the exact type
                    // before its combo boxes are filled.
                    tftDERTable.ChangePictureBase(lType);
                    tftDERTable.InitComboBoxesExtComp();
                    break;
                case TypeDictionary.ELuminType.L_DERSEV:
                    actualTable = derSEVTable;
                    derSEVTable.InitComboBoxesExtComp();
                    break;
                default:
                    actualTable = defaultDERTable;
                    defaultDERTable.InitComboBoxesExtComp();
                    break;
            }
            // The panel is only rebuilt when the table changes. Clear removes the previous table
            // from the panel, but its field still holds it for later reuse.
            if (!panelTable.Controls.Contains(actualTable))
            {
                panelTable.Controls.Clear();
                actualTable.Location = new Point(0, 0);
                panelTable.Controls.Add(actualTable);
            }
            panelTable.Size = actualTable.Size;

            // Without a device configuration the combo box keeps whatever items it already had.
            if (GlobalVar.DeviceKonfiguration != null)
                GlobalVar.DeviceKonfiguration.FillLuminTypeComboBox(ref cBoxSpecificType, lType);
            // The specific-type selector, its label and the current label are only shown when
            // there is more than one type to choose from.
            cBoxSpecificType.Visible = cBoxSpecificType.Items.Count > 1;
            lblSpecificType.Visible = cBoxSpecificType.Visible;
            lblCurrent.Visible = cBoxSpecificType.Visible;

            // Limits typing to the digit count of the highest allowed address; for a maximum of
            // 127 that gives MaxLength 3. Range checking is done in tboxIndivAdr_TextChanged.
            tboxIndivAdr.MaxLength = TypeDictionary.GetMaxPossibleLuminAdress(lType).ToString().Length;
            // Must follow the table switch, because both size helpers read actualTable.
            Size = new Size(GetWidth(), GetHeight());
            ChangeLanguage();
        }

        /// <summary>
        /// Anzeige mit den Daten der Leuchte füllen
        /// </summary>
        public void SetLuminData(luminaireData lD)
        {
            // Setting the type first makes actualTable and the specific-type list match the data
            // before the fields and links are filled.
            initState = true;
            SetLuminType(lD.LuminType);
            tboxName.Text = lD.Destination;
            tboxIndivAdr.Text = lD.IndividualAddress.ToString();
            // Prefers the stored specific type and otherwise falls back to the first entry. The
            // resulting selection change updates lblCurrent but raises no power event while
            // initState is set.
            if (cBoxSpecificType.Items.Contains(lD.energieData.name))
                cBoxSpecificType.SelectedItem = lD.energieData.name;
            else if (cBoxSpecificType.Items.Count > 0)
                cBoxSpecificType.SelectedIndex = 0;
            // Each link goes to the active table with its index, so link i fills row i of that
            // table.
            for (int i = 0; i < lD.ComponentLinks.Count; i++)
            {
                if (actualTable == fusionDERTable) fusionDERTable.SetLinkData(i, lD.ComponentLinks[i]);
                else if (actualTable == tftDERTable) tftDERTable.SetLinkData(i, lD.ComponentLinks[i]);
                else if (actualTable == derSEVTable) derSEVTable.SetLinkData(i, lD.ComponentLinks[i]);
                else defaultDERTable.SetLinkData(i, lD.ComponentLinks[i]);
            }
            initState = false;
        }

        public void SetIndividualAddressRed(bool state)
        {
            tboxIndivAdr.BackColor = state ? Color.Tomato : Color.White;
        }

        public void ChangeLanguage()
        {
            lblType.Text = TypeDictionary.GetLuminTypeAsString(_lType, false);
            lblName.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblIndivAdresse.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lblSpecificType.Text = CTexte.Dict_LeuchtenTyp[GlobalVar.Sprache];
            // Hint text appears only when showIndividuelHint is set; otherwise the label is
            // blanked.
            lblHinweis.Text = showIndividuelHint ? CTexte.Dict_HinweisALT_Enter_Leuchte[GlobalVar.Sprache] : "";
            // All four tables are translated, not only the docked one.
            defaultDERTable.ChangeLanguage();
            fusionDERTable.ChangeLanguage();
            tftDERTable.ChangeLanguage();
            derSEVTable.ChangeLanguage();
        }

        public void SetIndividuelHintVisibilityState(bool state)
        {
            showIndividuelHint = state;
            lblHinweis.Text = showIndividuelHint ? CTexte.Dict_HinweisALT_Enter_Leuchte[GlobalVar.Sprache] : "";
        }

        public int GetWidth()
        {
            // Wider of header and table, so neither gets clipped.
            return Math.Max(panelHeader.Width, actualTable.Width);
        }

        public int GetHeight()
        {
            // Table bottom measured from the control's top; with panelTable.Top 60 and a table 300
            // high this gives 360.
            return panelTable.Top + actualTable.Height;
        }

        /// <summary>
        /// The current text is read before MaxLength changes and then cut explicitly. With value 16
        /// and 20 characters, the first 16 remain. Setting Text runs tboxName_TextChanged, which
        /// raises the destination event unless initState is set.
        /// </summary>
        public void SetMaxDestinationLength(int value)
        {
            string curDest = tboxName.Text;
            tboxName.MaxLength = value;
            if (curDest.Length > value)
                tboxName.Text = curDest.Substring(0, value);
        }
        #endregion

        #region table events
        private void Table__luminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type)
        {
            _luminExtCompChanged?.Invoke(linkNr, nr, type);
        }

        private void Table__luminExtCompChannelChanged(int nr, int channel)
        {
            _luminExtCompChannelChanged?.Invoke(nr, channel);
        }

        private void Table__luminExtCompDimmValueChanged(int nr, int value)
        {
            _luminExtCompDimmValueChanged?.Invoke(nr, value);
        }

        /// <summary>
        /// Whichever table fired supplies the text shown in the shared description label.
        /// </summary>
        private void Table__luminShowDescription(string text)
        {
            lblDescription.Text = text;
        }
        #endregion

        #region control events
        private void tboxName_TextChanged(object sender, EventArgs e)
        {
            string destination = tboxName.Text;
            // Evaluates to false when no main window exists.
            bool checkValid = GlobalVar.WndMain != null && CUtil.checkTextWithRegEx(GlobalVar.WndMain.destRegex, destination);
            // The 32-character check gets a flag that is true only for a CLS_Fusion device.
            bool checkLength = CUtil.checkTextLength(destination, 32, GlobalVar.DeviceKonfiguration != null && GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion);
            // The box turns Tomato if either helper returns true. Color.Empty returns it to the
            // default background.
            tboxName.BackColor = (checkValid || checkLength) ? Color.Tomato : Color.Empty;
            if (initState) return;
            _luminDestinationChanged?.Invoke(destination);
        }

        private void tboxIndivAdr_TextChanged(object sender, EventArgs e)
        {
            if (initState) return;
            int value;
            // Non-numeric text, including an empty box, raises nothing.
            if (!int.TryParse(tboxIndivAdr.Text, out value))
                return;
            // Only addresses from 1 up to the type's maximum are reported. Out-of-range input
            // stays in the box without an event.
            if (value > 0 && value <= TypeDictionary.GetMaxPossibleLuminAdress(_lType))
                _luminIndAdressChanged?.Invoke(value);
        }

        private void cBoxSpecificType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No selection or no device configuration leaves lblCurrent unchanged and raises
            // nothing.
            if (cBoxSpecificType.SelectedIndex < 0 || GlobalVar.DeviceKonfiguration == null)
                return;
            string name = cBoxSpecificType.SelectedItem.ToString();
            float ledPower = GlobalVar.DeviceKonfiguration.GetLedPowerForSelectedLumin(name);
            int ledCount = GlobalVar.DeviceKonfiguration.GetLedCountForSelectedLumin(name);
            // The current depends on both the selected name and the luminaire type; the power and
            // LED count use the name only.
            int current = GlobalVar.DeviceKonfiguration.GetCurrentForSelectedLumin(name, _lType);
            lblCurrent.Text = current + " mA";
            if (initState) return;
            _luminPowerDataChanged?.Invoke(name, ledPower, ledCount, current, cBoxSpecificType.SelectedIndex);
        }
        #endregion
    }
}
