/*
 * A dialog that applies one set of luminaire settings to a range of lamp positions 1 to 20 on a
 * single circuit. One of two hosted editor controls, luminLED or luminDER, raises change events.
 * Handlers store scalar values in fields and per-link values in linkList entries found through
 * FindLinkData. InitGUI fills the lamp-type choices for the current place type, and InitLuminPanel
 * swaps the editor, resizes the link list and resizes the form. On Set, each number between Von
 * and Bis is marked in the 24V assignment and, when a device configuration exists, receives a
 * luminaireData filled from the stored values. Closing by the user only hides the form, so the
 * stored values survive between showings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using CreatorT2.Belnorex;

namespace CreatorT2.Komp
{
    public partial class LampSubregionSetterCircuitWith20Lamps : Form
    {
        /// <summary>
        /// The 24V assignment that BtnSet_Click writes into. The 230V constructor leaves it null,
        /// and then Set marks nothing.
        /// </summary>
        BelegungLeuchte24V              tmp24V = null;
        BelegungLeuchte230V             tmp230V = null;
        /// <summary>
        /// Decides which editor and which lamp-type items InitGUI offers. SetCircuitType rebuilds
        /// the GUI only when this value changes.
        /// </summary>
        TypeDictionary.EPlaceType       myNewPlaceType;
        LuminDER luminDER;
        LuminLED luminLED;
        /// <summary>
        /// Current lamp type. InitLuminPanel sets it from the combo text, and FindLinkData,
        /// InitLinkDataList and SetLuminairyData all branch on it.
        /// </summary>
        TypeDictionary.ELuminType       luminType;
        /// <summary>
        /// IB and PlaceCount are set by SetIB and combine with PlaceNumber into the circuit's place
        /// index. For example, IB 2, PlaceCount 8 and PlaceNumber 3 give 3 + (2 - 1) * 8 = 11. IB
        /// must be set before Set is pressed.
        /// </summary>
        int IB;
        int PlaceCount;
        int PlaceNumber;
        int CircuitNumber;
        string destination;
        TypeDictionary.ELuminOperationMode switchType;
        /// <summary>
        /// Individual address for the first lamp of the range. SetLuminairyData may count up from
        /// it for the later lamps.
        /// </summary>
        int indAddress;
        /// <summary>
        /// Per-link settings gathered from the editor events and copied into each luminaire.
        /// InitLinkDataList keeps two entries for LED-type lamps and nine for D.E.R.-type lamps.
        /// </summary>
        List<LinkData> linkList = null;
        string luminName;
        int luminCurrent;
        int dimmValueDC;
        int dimmValueShutdownDC;
        int shutdownTime;
        /// <summary>
        /// Raised by BtnSet_Click after the values are written and just before the form closes.
        /// </summary>
        public event LampSetterClosed _lampSetterClosed;
        /// <summary>
        /// Set by the KeyPress handler so the Von/Bis ValueChanged handlers run even though their
        /// usual guard requires keyboard focus. Each handler clears it after one pass.
        /// </summary>
        bool fromKeyPress = false;

        public LampSubregionSetterCircuitWith20Lamps()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first because InitGUI and ChangeLanguage use the designer
        /// controls. Both editors must exist before InitGUI, which adds one of them to the panel.
        /// </summary>
        public LampSubregionSetterCircuitWith20Lamps(BelegungLeuchte24V assignment24V, int pNr, int skNr, bool useNewType)
        {
            InitializeComponent();

            tmp24V = assignment24V;
            PlaceNumber = pNr;
            CircuitNumber = skNr;

            // A 24V dialog starts with the 230V assignment cleared and neutral defaults: address
            // 1, empty destination, mode BL, and zero dimming and shutdown time.
            tmp230V = null;
            indAddress = 1;
            destination = "";
            switchType = TypeDictionary.ELuminOperationMode.BL;
            dimmValueDC = 0;
            shutdownTime = 0;

            // Luminaire LED
            luminLED = new LuminLED();
            luminLED.Dock = DockStyle.Fill;
            luminLED._luminDestinationChanged += LuminLED__luminDestinationChanged;
            luminLED._luminExtCompChanged += LuminLED__luminExtCompChanged;
            luminLED._luminExtCompChannelChanged += LuminLED__luminExtCompChannelChanged;
            luminLED._luminExtCompDimmValueChanged += LuminLED__luminExtCompDimmValueChanged;
            luminLED._luminExtCompInvertChanged += LuminLED__luminExtCompInvertChanged;
            luminLED._luminIndAdressChanged += LuminLED__luminIndAdressChanged;
            luminLED._luminSwitchTypeChanged += LuminLED__luminSwitchTypeChanged;
            luminLED._luminPowerDataChanged += LuminLED__luminPowerDataChanged;
            luminLED._luminDimmValueDCChanged += LuminLED__luminDimmValueDCChanged;
            luminLED._luminShutDownDimmValueChanged += LuminLED__luminShutDownDimmValueChanged;
            luminLED._luminShutDownTimeChanged += LuminLED__luminShutDownTimeChanged;
            luminLED._luminExtCompChannelsLinkedChanged += LuminLED__luminExtCompChannelsLinkedChanged;

            // Without the new type, the place type is EMPTY, which falls to the default branch of
            // InitGUI (LED or D.E.R. 24V).
            if (useNewType == false)
            {
                myNewPlaceType = TypeDictionary.EPlaceType.EMPTY;
                luminLED.SetLtype(TypeDictionary.ELuminType.L_24V);
                luminType = TypeDictionary.ELuminType.L_24V;
            }
            else
            {
                myNewPlaceType = assignment24V.MyNewPlaceType;
                // CLS_Fusion_2x3 keeps the plain 24V lamp type, and every other new place type
                // starts as FusionLED. InitGUI then calls InitLuminPanel, which overwrites
                // luminType from the selected combo item.
                if (myNewPlaceType == TypeDictionary.EPlaceType.CLS_Fusion_2x3) luminType = TypeDictionary.ELuminType.L_24V;
                                                                           else luminType = TypeDictionary.ELuminType.L_FusionLED;
                luminLED.SetLtype(luminType);
            }

            // Luminaire DER
            luminDER = new LuminDER();
            luminDER.Dock = DockStyle.Fill;
            // Events that both editors share are routed to the same LED handlers, so the stored
            // fields and link entries do not depend on which editor raised them.
            luminDER._luminDestinationChanged += LuminLED__luminDestinationChanged;
            luminDER._luminExtCompChanged += LuminDER__luminExtCompChanged;
            luminDER._luminExtCompChannelChanged += LuminLED__luminExtCompChannelChanged;
            luminDER._luminExtCompDimmValueChanged += LuminLED__luminExtCompDimmValueChanged;
            luminDER._luminExtCompInvertChanged += LuminLED__luminExtCompInvertChanged;
            luminDER._luminExtCompLinkChanged += LuminDER__luminExtCompLinkChanged;
            luminDER._luminIndAdressChanged += LuminLED__luminIndAdressChanged;
            luminDER._luminExtCompArrowDownChanged += LuminDER__luminExtCompArrowDownChanged;
            luminDER._luminExtCompArrowUpChanged += LuminDER__luminExtCompArrowUpChanged;
            luminDER._luminExtCompArrowLeftChanged += LuminDER__luminExtCompArrowLeftChanged;
            luminDER._luminExtCompArrowRightChanged += LuminDER__luminExtCompArrowRightChanged;
            luminDER._luminExtCompBlinkingChanged += LuminDER__luminExtCompBlinkingChanged;
            luminDER._luminExtCompReserveChanged += LuminDER__luminExtCompReserveChanged;
            luminDER._luminExtCompFlashChanged += LuminDER__luminExtCompFlashChanged;
            luminDER._luminExtCompCrossChanged += LuminDER__luminExtCompCrossChanged;
            luminDER._luminExtCompPictoChanged += LuminDER__luminExtCompPictoChanged;
            luminDER._luminPowerDataChanged += LuminLED__luminPowerDataChanged;
            luminDER._pictureIndexChanged += LuminDER__pictureIndexChanged;

            InitGUI();

            // Runs after InitGUI and sets linkList to the two-entry size of L_24V. This count
            // holds until the next InitLuminPanel call.
            InitLinkDataList(TypeDictionary.ELuminType.L_24V);

            // Removing before adding keeps one subscription per box even if this code runs twice.
            // The handler then takes over the wheel so each notch moves exactly one Increment.
            numUpDownBis.MouseWheel -= new MouseEventHandler(NumDimmwert_MouseWheel);
            numUpDownVon.MouseWheel -= new MouseEventHandler(NumDimmwert_MouseWheel);
            numUpDownBis.MouseWheel += new MouseEventHandler(NumDimmwert_MouseWheel);
            numUpDownVon.MouseWheel += new MouseEventHandler(NumDimmwert_MouseWheel);
            numUpDownAnhang.MouseWheel -= new MouseEventHandler(NumDimmwert_MouseWheel);
            numUpDownAnhang.MouseWheel += new MouseEventHandler(NumDimmwert_MouseWheel);
            // Marking the wheel event handled stops scrolling over the combo from changing the
            // lamp type, and with it the editor panel.
            cBoxLType.MouseWheel += new MouseEventHandler((o, e) => ((HandledMouseEventArgs)e).Handled = true);

            ChangeLanguage();
        }

        /// <summary>
        /// Replaces the default wheel behaviour with one Increment per notch, clamped to the box
        /// range. For example, with Value 20, Maximum 20 and a positive Delta, 21 is clamped back
        /// to 20. Setting Value raises ValueChanged, whose handlers act only if the box is focused
        /// or fromKeyPress is set.
        /// </summary>
        private void NumDimmwert_MouseWheel(object sender, MouseEventArgs e)
        {
            var numUpDown = (NumericUpDown)sender;
            ((HandledMouseEventArgs)e).Handled = true;
            decimal nextValue = numUpDown.Value + (e.Delta > 0 ? numUpDown.Increment : -numUpDown.Increment);
            numUpDown.Value = Math.Max(numUpDown.Minimum, Math.Min(nextValue, numUpDown.Maximum));
        }

        /// <summary>
        /// Stores the pictogram choice of one D.E.R. link. The link number is passed straight to
        /// FindLinkData, so for D.E.R. types it is a zero-based list index.
        /// </summary>
        private void LuminDER__pictureIndexChanged(int linkNr, int nr, bool custom)
        {
            LinkData linkData = FindLinkData(linkNr);
            if (linkData != null)
            {
                linkData.PictureCustom = custom;
                linkData.PictureNumber = nr;
            }
        }

        /// <summary>
        /// The D.E.R. and LED link-all events both end in AllChannelsLinked on the matching link
        /// entry.
        /// </summary>
        private void LuminDER__luminExtCompLinkChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.AllChannelsLinked = state;
            }
        }

        private void LuminLED__luminExtCompChannelsLinkedChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.AllChannelsLinked = state;
            }
        }

        private void LuminDER__luminTypeChanged(TypeDictionary.ELuminType luminDERType)
        {
            luminDER.SetLuminType(luminDERType);
            luminType = luminDERType;
        }

        /// <summary>
        /// Each D.E.R. flag handler stores one display option on the link entry. A number outside
        /// the list's range yields null, and the event is then ignored.
        /// </summary>
        private void LuminDER__luminExtCompReserveChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.DERreserve = state;
            }
        }

        /// <summary>
        /// Unlike the LED variant, this handler subtracts one before the lookup. Under D.E.R. types
        /// FindLinkData uses the number directly as an index, so link 1 writes linkList[0].
        /// </summary>
        private void LuminDER__luminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type)
        {
            LinkData linkData = FindLinkData(linkNr - 1);
            if (linkData != null)
            {
                linkData.ComponentNumber = nr;
                linkData.ExternComponent = type;
            }
        }

        /// <summary>
        /// The dimming and shutdown values are kept once and copied into every luminaire of the
        /// range by SetLuminairyData.
        /// </summary>
        private void LuminLED__luminShutDownDimmValueChanged(int value)
        {
            dimmValueShutdownDC = value;
        }

        private void LuminLED__luminShutDownTimeChanged(int value)
        {
            shutdownTime = value;
        }

        private void LuminLED__luminDimmValueDCChanged(int value)
        {
            dimmValueDC = value;
        }

        /// <summary>
        /// The 230V path only stores the assignment. No editor controls are created here, which is
        /// why ChangeMaxTextLength checks both for null. BtnSet_Click does nothing for this
        /// assignment.
        /// </summary>
        public LampSubregionSetterCircuitWith20Lamps(BelegungLeuchte230V assignment230V)
        {
            InitializeComponent();

            tmp24V = null;
            tmp230V = assignment230V;
        }

        /// <summary>
        /// Rebuilds the lamp-type list and editor only when the place type actually changes, so
        /// repeated calls with the same type keep the user's current selection.
        /// </summary>
        public void SetCircuitType(TypeDictionary.EPlaceType pType)
        {
            if (pType != myNewPlaceType)
            {
                myNewPlaceType = pType;
                InitGUI();
            }
        }

        /// <summary>
        /// Clears the combo and refills it per place type. Setting SelectedIndex fires
        /// SelectedIndexChanged, but that handler ignores changes made while the combo is
        /// unfocused, so InitLuminPanel is called explicitly at the end.
        /// </summary>
        private void InitGUI()
        {
            cBoxLType.Items.Clear();

            switch(myNewPlaceType)
            {
                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A:
                    panelComponent.Controls.Add(luminLED);
                    // InitLuminPanel turns the selected text back into a type with
                    // GetLTypFromString, so these item texts must be ones that lookup recognises.
                    cBoxLType.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionLED, true));
                    cBoxLType.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionDERMatrix, true));
                    cBoxLType.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionDERChamber, true));
                    cBoxLType.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionDERTFT, true));
                    cBoxLType.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionSwitch, true));
                    cBoxLType.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionDali, true));
                    cBoxLType.SelectedIndex = 0;
                    cBoxLType.Visible = true;
                    break;

                case TypeDictionary.EPlaceType.CP_DER:
                    panelComponent.Controls.Add(luminDER);
                    cBoxLType.Items.Add("D.E.R. 230V");
                    cBoxLType.Items.Add("SEV D.E.R.");
                    // For D.E.R. places the combo is hidden, and its first item fixes the lamp
                    // type with no user choice.
                    cBoxLType.Visible = false;
                    cBoxLType.SelectedIndex = 0;
                    break;

                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CLS_Fusion_2x3:
                    panelComponent.Controls.Add(luminLED);
                    cBoxLType.Items.Add("LED");
                    cBoxLType.Items.Add("D.E.R. 24V");
                    cBoxLType.Items.Add("D.E.R. TFT 24V");
                    cBoxLType.SelectedIndex = 0;
                    cBoxLType.Visible = true;
                    break;

                default:
                    panelComponent.Controls.Add(luminLED);
                    cBoxLType.Items.Add("LED");
                    cBoxLType.Items.Add("D.E.R. 24V");
                    cBoxLType.SelectedIndex = 0;
                    break;
            }

            // Reserves room in the 32-character destination for the appended running number. For
            // example, Anhang 1 and Bis 20 give 21, which is 2 digits, plus 1 for the separating
            // space, so the limit becomes 29.
            if (cBoxNumberInDestination.Checked == true)
            {
                int destLength = (int)numUpDownAnhang.Value + (int)numUpDownBis.Value;
                destLength = destLength.ToString().Length + 1;
                ChangeMaxTextLength(destLength);
            }
            else ChangeMaxTextLength(0);

            // Every branch above adds items, so this builds the editor for the first entry of the
            // current place type.
            if (cBoxLType.Items.Count > 0) InitLuminPanel(cBoxLType.SelectedItem.ToString());
        }

        /// <summary>
        /// Looks up every caption in the text dictionaries under GlobalVar.Sprache and passes the
        /// language change on to both editors.
        /// </summary>
        public void ChangeLanguage()
        {
            lblVon.Text = CTexte.Dict_Von[GlobalVar.Sprache];
            lblBis.Text = CTexte.Dict_Bis[GlobalVar.Sprache];
            lblLType.Text = CTexte.Dict_LeuchtenTyp[GlobalVar.Sprache];
            cBoxNumberInDestination.Text = CTexte.Dict_laufendeNummer[GlobalVar.Sprache];
            cBoxIndAdrInkrement.Text = CTexte.Dict_indAddressIncrement[GlobalVar.Sprache];
            btnSet.Text = CTexte.Dict_setzeWerte[GlobalVar.Sprache];
            luminDER.ChangeLanguage();
            luminLED.ChangeLanguage();

            this.Text = CTexte.Dict_TeilbereichAnmelden[GlobalVar.Sprache];
        }

        public void SetCircuit(int skNr)
        {
            CircuitNumber = skNr;
        }

        public void SetPlace(int pNr)
        {
            PlaceNumber = pNr;
        }

        /// <summary>
        /// Stores the two values that, with PlaceNumber, locate the target circuit in BtnSet_Click.
        /// </summary>
        public void SetIB(int ib, int pCnt)
        {
            IB = ib;
            PlaceCount = pCnt;
        }

        /// <summary>
        /// Grows or shrinks linkList to the link count of the given type while keeping existing
        /// entries. Lamp types not listed leave linkCount at 0 and empty the list.
        /// </summary>
        private void InitLinkDataList(TypeDictionary.ELuminType lType)
        {
            int linkCount = 0;
            switch(lType)
            {
                case TypeDictionary.ELuminType.L_24V:
                case TypeDictionary.ELuminType.L_FusionLED:
                case TypeDictionary.ELuminType.L_FusionSwitch:
                case TypeDictionary.ELuminType.L_FusionDali:
                    linkCount = 2;
                    break;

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
                    linkCount = 9;
                    break;
            }
            
            if (linkList == null) linkList = new List<LinkData>();

            // New entries get their list index as their number. For example, growing from 2 to 9
            // adds LinkData(2) through LinkData(8).
            if (linkCount > linkList.Count) 
            {
                for (int i = linkList.Count;i < linkCount;i++)
                {
                    LinkData l = new LinkData(i);
                    linkList.Add(l);
                }
            }
            else if (linkCount < linkList.Count)
            {
              
                // Removes from the end. Shrinking 9 entries to 2 deletes indices 8 down to 2,
                // which keeps the first two links' settings.
                for (int i = linkList.Count; i > linkCount; i--)
                {
                    linkList.RemoveAt(i - 1);
                }               
            }
        }

        /// <summary>
        /// Only the name and the current are kept. LED power, LED count and the lamp number from
        /// the event are discarded.
        /// </summary>
        private void LuminLED__luminPowerDataChanged(string name, float ledPower, int ledCount, int current, int luminNr)
        {
            luminName = name;
            luminCurrent = current;
        }

        private void LuminLED__luminSwitchTypeChanged(TypeDictionary.ELuminOperationMode type)
        {
            switchType = type;            
        }

        private void LuminLED__luminIndAdressChanged(int value)
        {
            indAddress = value;
        }

        private void LuminLED__luminExtCompInvertChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null) linkData.Invert = state;
        }

        private void LuminLED__luminExtCompDimmValueChanged(int nr, int value)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null) linkData.DimmLvl = value;
        }

        /// <summary>
        /// A channel value of 4 on DPUE or LSA3, or 9 on LSA8, means all channels. It sets
        /// AllChannelsLinked and returns without touching SelectedChannel. Any other value becomes
        /// the selected channel, and AllChannelsLinked keeps its previous state.
        /// </summary>
        private void LuminLED__luminExtCompChannelChanged(int nr, int channel)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                switch (linkData.ExternComponent)
                {
                    case TypeDictionary.EComponentType.DPUE:
                        if (channel == 4) 
                        {
                            linkData.AllChannelsLinked = true;
                            return;
                        }
                        break;

                    case TypeDictionary.EComponentType.LSA3:
                        if (channel == 4) 
                        { 
                            linkData.AllChannelsLinked = true; 
                            return;
                        }
                        break;

                    case TypeDictionary.EComponentType.LSA8:
                        if (channel == 9)
                        {
                            linkData.AllChannelsLinked = true;
                            return;
                        }
                        break;
                }

                
                linkData.SelectedChannel = channel;
            }
        }

        private void LuminLED__luminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type)
        {
            LinkData linkData = FindLinkData(linkNr);
            if (linkData != null)
            {
                linkData.ComponentNumber = nr;
                linkData.ExternComponent = type;
            }
        }

        private void LuminLED__luminDestinationChanged(string str)
        {
            destination = str;
        }

        private void LuminDER__luminExtCompPictoChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.DERpictogram = state;
            }
        }

        private void LuminDER__luminExtCompCrossChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.DERcross = state;
            }
        }

        private void LuminDER__luminExtCompBlinkingChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.DERblinking = state;
            }
        }

        private void LuminDER__luminExtCompFlashChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.DERflash = state;
            }
        }

        private void LuminDER__luminExtCompArrowRightChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.DERarrowRight = state;
            }
        }

        private void LuminDER__luminExtCompArrowLeftChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.DERarrowLeft = state;
            }
        }

        private void LuminDER__luminExtCompArrowDownChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.DERarrowDown = state;
            }
        }

        private void LuminDER__luminExtCompArrowUpChanged(int nr, bool state)
        {
            LinkData linkData = FindLinkData(nr);
            if (linkData != null)
            {
                linkData.DERarrowUp = state;
            }
        }

        /// <summary>
        /// Maps an editor link number to a list entry. LED-type lamps count links from 1, so nr 2
        /// becomes linkList[1]. D.E.R.-type lamps use nr as a zero-based index. Negative numbers,
        /// an empty list, nr 0 for LED types, and lamp types not listed all give null.
        /// </summary>
        private LinkData FindLinkData(int nr)
        {
            LinkData linkData = null;

            if (nr > linkList.Count) return linkData;
            if (linkList.Count == 0) return linkData;
            if (nr < 0) return linkData;

            switch(luminType)
            {
                case TypeDictionary.ELuminType.L_24V:
                case TypeDictionary.ELuminType.L_FusionLED:
                case TypeDictionary.ELuminType.L_FusionSwitch:
                case TypeDictionary.ELuminType.L_FusionDali:
                    if (nr < 1) return linkData;
                    return linkList[nr - 1];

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
                    return linkList[nr];              
            }
            return linkData;
        }

        /// <summary>
        /// Reacts only when the user changes the combo. Programmatic SelectedIndex changes in
        /// InitGUI arrive while the combo is unfocused and are skipped.
        /// </summary>
        private void CBoxLType_SelectedIndexChanged(object sender, EventArgs e)
        {           
            if (!(sender as ComboBox).Focused) return;

            string s = (sender as ComboBox).SelectedItem.ToString();
            InitLuminPanel(s);
        }

        /// <summary>
        /// Replaces the panel contents with the editor for the chosen type, resizes linkList to
        /// match, and sizes the form around the editor.
        /// </summary>
        private void InitLuminPanel(string luminTypeText)
        {
            panelComponent.Controls.Clear();
            luminType = TypeDictionary.GetLTypFromString(luminTypeText);

            int panelWidth = 0;
            int panelHeight = 0;
            // Minimum form width is the right edge of the Set button plus a margin. At design size
            // this is 550 + 80 + 40 = 670.
            int mindestWith = btnSet.Location.X + btnSet.Width + 40;
            switch (luminType)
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
                    panelComponent.Controls.Add(luminDER);
                    luminDER.SetLuminType(luminType);                    
                    luminDER.SetIndividuelHintVisibilityState(false);
                    panelWidth = luminDER.GetWidth() + 80;
                    panelWidth = panelWidth < mindestWith ? mindestWith : panelWidth;
                    panelHeight = luminDER.GetHeight();

                    break;

                case TypeDictionary.ELuminType.L_24V:
                case TypeDictionary.ELuminType.L_FusionLED:
                case TypeDictionary.ELuminType.L_FusionSwitch:
                case TypeDictionary.ELuminType.L_FusionDali:
                    panelComponent.Controls.Add(luminLED);
                    // Choosing FusionLED or FusionSwitch resets the stored dimming to 10, with
                    // shutdown dimming and time at 0. The editor's own display is not updated
                    // here.
                    if (luminType == TypeDictionary.ELuminType.L_FusionLED || luminType == TypeDictionary.ELuminType.L_FusionSwitch)
                    {
                        shutdownTime = 0;
                        dimmValueDC = 10;
                        dimmValueShutdownDC = 0;
                    }
                    luminLED.SetLtype(luminType);
                    luminLED.SetIndividuelHintVisibilityState(false);
                    panelWidth = mindestWith;
                    // The LED editor was just added as the panel's only control, so index 0 is
                    // that editor.
                    panelHeight = panelComponent.Controls[0].Height + 20;
                    break;
            }

            InitLinkDataList(luminType);
            this.Width = panelWidth;
            // The extra 110 pixels cover the controls above the panel, which starts at Y 93, plus
            // the window frame.
            panelHeight = panelHeight + 110;
            this.Height = panelHeight;
        }

        /// <summary>
        /// Walks positions 1 to 20 and acts only on those within Von..Bis, so fill is always true
        /// when used. Each position is flagged in the 24V assignment, and, if a device
        /// configuration is loaded, a new luminaireData built from the stored values is added to
        /// the circuit at the combined place index.
        /// </summary>
        private void BtnSet_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= 20; i++)
            {
                bool fill = false;
                if ((i >= numUpDownVon.Value) && (i <= numUpDownBis.Value))
                {
                    fill = true;
                    if (tmp24V != null)
                    {
                        tmp24V.SetLuminData(i, luminType, fill);
                        if (GlobalVar.DeviceKonfiguration != null)
                        {
                            luminaireData lumin = new luminaireData(i, luminType);
                            SetLuminairyData(lumin);
                            GlobalVar.DeviceKonfiguration.GetCircuit((PlaceNumber + (IB - 1) * PlaceCount), CircuitNumber).AddLuminaire(lumin, true);
                        }
                    }
                    else if (tmp230V != null)
                    {

                    }
                }
            }
            // Subscribers are notified before Close, which then goes through the FormClosing
            // handler.
            _lampSetterClosed?.Invoke();
            this.Close();
        }

        /// <summary>
        /// Copies the stored editor values into one luminaire. The destination and individual
        /// address may be numbered by the lamp's position within the range.
        /// </summary>
        private void SetLuminairyData(luminaireData lumin)
        {
            lumin.LuminType = luminType;
            // The suffix is Anhang + LuminNr - 1. For example, destination "Flur", Anhang 1 and
            // lamp 5 give "Flur 5". The space is the extra character reserved by the length
            // calculations.
            if (cBoxNumberInDestination.Checked == true) lumin.Destination = string.Format("{0} {1}", destination, numUpDownAnhang.Value + lumin.LuminNr - 1);
            else lumin.Destination = destination;

            int startNummerLuminNr = (int)numUpDownVon.Value;
            // Counts up from the Von position. For example, indAddress 10, Von 3 and lamp 5 give
            // address 12. When the box is unchecked, every lamp gets 10.
            if (cBoxIndAdrInkrement.Checked == true) lumin.IndividualAddress = indAddress + lumin.LuminNr - startNummerLuminNr;
            else lumin.IndividualAddress = indAddress;
            lumin.SwitchType = switchType;
            lumin.DimmValueDC = dimmValueDC;
            lumin.DimmValueShutDownDC = dimmValueShutdownDC;
            lumin.ShutDownTimeDC = shutdownTime;

            lumin.energieData.name = luminName;
            lumin.energieData.Current = luminCurrent;

            switch (luminType)
            {
                case TypeDictionary.ELuminType.L_24V:
                case TypeDictionary.ELuminType.L_FusionLED:
                case TypeDictionary.ELuminType.L_FusionSwitch:
                case TypeDictionary.ELuminType.L_FusionDali:
                    // For LED types, DLswitched copies every link, DL copies only the first, and
                    // other modes copy no links.
                    if (lumin.SwitchType == TypeDictionary.ELuminOperationMode.DLswitched)
                    {
                        for (int i=0;i<linkList.Count;i++)
                        {
                            lumin.CopyComponentLink(i, linkList[i]);
                        }
                    }
                    else if (lumin.SwitchType == TypeDictionary.ELuminOperationMode.DL)
                    {
                        if (linkList.Count > 0) lumin.CopyComponentLink(0, linkList[0]);
                    }
                    break;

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
                    // D.E.R. types always copy all nine link entries.
                    for (int i = 0; i < linkList.Count; i++)
                    {
                        lumin.CopyComponentLink(i, linkList[i]);
                    }
                    break;
            }
        }
       
        /// <summary>
        /// A user close is cancelled and the form is hidden instead, so the same instance, with its
        /// fields and link list, can be shown again. Other close reasons close normally.
        /// </summary>
        private void LampSubregionSetterCircuitWith20Lamps_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void CheckNumVonBisValues()
        {
            if (numUpDownVon.Focused == true)
            {
            }
            else if(numUpDownBis.Focused == true)
            {
            }
        }

        /// <summary>
        /// Keeps Von no larger than Bis. Setting Value here re-enters the handler, but the value
        /// then equals Bis, so no further change follows.
        /// </summary>
        private void NumUpDownVon_ValueChanged(object sender, EventArgs e)
        {
            var instanceAsControl = sender as NumericUpDown;
            if (!instanceAsControl.Focused && !fromKeyPress) return;
            fromKeyPress = false;
            if (numUpDownVon.Value > numUpDownBis.Value) numUpDownVon.Value = numUpDownBis.Value;            
        }

        /// <summary>
        /// Keeps Bis no smaller than Von, then recomputes the destination reserve from the new Bis
        /// value and Anhang.
        /// </summary>
        private void NumUpDownBis_ValueChanged(object sender, EventArgs e)
        {
            var instanceAsControl = sender as NumericUpDown;
            if (!instanceAsControl.Focused && !fromKeyPress) return;
            fromKeyPress = false;
            if (numUpDownBis.Value < numUpDownVon.Value) numUpDownBis.Value = numUpDownVon.Value;
            if (cBoxNumberInDestination.Checked == true)
            {
                int destLength = (int)(sender as NumericUpDown).Value + (int)numUpDownAnhang.Value;
                destLength = destLength.ToString().Length + 1;
                ChangeMaxTextLength(destLength);
            }
            else ChangeMaxTextLength(0);
        }

        /// <summary>
        /// Any keypress in Von or Bis sets the flag and validates both boxes, so a value committed
        /// this way passes the Focused guard in the ValueChanged handlers.
        /// </summary>
        private void NumUpDownVonBis_Validate(object sender, KeyPressEventArgs e)
        {
            fromKeyPress = true;
            numUpDownVon.Validate();
            numUpDownBis.Validate();           
        }

        /// <summary>
        /// Recomputes the destination reserve from the new Anhang value and Bis, using the same
        /// formula as InitGUI, but only for user changes.
        /// </summary>
        private void numUpDownAnhang_ValueChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused) return;
            if (cBoxNumberInDestination.Checked == true)
            {
                int destLength = (int)(sender as NumericUpDown).Value + (int)numUpDownBis.Value;
                destLength = destLength.ToString().Length + 1;
                ChangeMaxTextLength(destLength);
            }
            else ChangeMaxTextLength(0);
        }

        /// <summary>
        /// Destinations hold 32 characters in total. Value is the space reserved for the appended
        /// running number, and 0 gives the full 32.
        /// </summary>
        private void ChangeMaxTextLength(int value)
        {
            if (luminDER != null)  luminDER.SetMaxDestinationLength(32 - value);
            if (luminLED != null)  luminLED.SetMaxDestinationLength(32 - value);
        }

        /// <summary>
        /// Checking the box applies the Anhang + Bis reserve at once, and unchecking it restores
        /// the full length.
        /// </summary>
        private void cBoxNumberInDestination_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked == true)
            {
                int destLength = (int)numUpDownAnhang.Value + (int)numUpDownBis.Value;
                destLength = destLength.ToString().Length + 1;
                ChangeMaxTextLength(destLength);
            }
            else ChangeMaxTextLength(0);        
        }

        private void LampSubregionSetterCircuitWith20Lamps_Shown(object sender, EventArgs e)
        {
            if (luminLED != null)
            {
            }

            if (luminDER != null)
            {
            }
        }
    }
}
