/*
 * Shows one row for assigning an external component (LSA8, LSA3 or DPÜ) and one of its channels to
 * a link, with check boxes for link, invert, left and right arrow, cross and blinking; each user
 * change raises its own event carrying the row's number. The component list is built from
 * GlobalVar.DeviceKonfiguration, and choosing a component rebuilds the channel list to match its
 * type. While initState is true (in the constructor and in SetLinkData), the controls are filled
 * from code and no events are raised. A row numbered 0 hides the number, component, channel, link
 * and invert controls and keeps only the four display flags.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
   public partial class DERSEVAssignment : UserControl
    {
        /// <summary>
        /// Raised from cboxExtComp_SelectedIndexChanged with LinkNr + 1 as linkNr, while every
        /// other event passes LinkNr unchanged.
        /// </summary>
        public delegate void LuminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type);
        public delegate void LuminExtCompChannelChanged(int nr, int channel);
        public delegate void LuminExtCompLinkChanged(int nr, bool state);
        public delegate void LuminExtCompInvertChanged(int nr, bool state);
        public delegate void LuminExtCompArrowLeftChanged(int nr, bool state);
        public delegate void LuminExtCompArrowRightChanged(int nr, bool state);
        public delegate void LuminExtCompCrossChanged(int nr, bool state);
        public delegate void LuminExtCompBlinkingChanged(int nr, bool state);
        public event LuminExtCompChanged _luminExtCompChanged;
        public event LuminExtCompChannelChanged _luminExtCompChannelChanged;
        public event LuminExtCompLinkChanged _luminExtCompLinkChanged;
        public event LuminExtCompInvertChanged _luminExtCompInvertChanged;
        public event LuminExtCompArrowLeftChanged _luminExtCompArrowLeftChanged;
        public event LuminExtCompArrowRightChanged _luminExtCompArrowRightChanged;
        public event LuminExtCompCrossChanged _luminExtCompCrossChanged;
        public event LuminExtCompBlinkingChanged _luminExtCompBlinkingChanged;

        /// <summary>
        /// Set from the constructor argument; 0 hides the component and channel controls and makes
        /// SetLinkData skip them.
        /// </summary>
        public int LinkNr { get; set; }

        bool dimmControlLeave = false;
        /// <summary>
        /// While true, handlers update dependent controls but raise no events, so values set from
        /// code are not reported back as user edits.
        /// </summary>
        bool initState = false;

        public DERSEVAssignment(int number)
        {
            // Set before the combo boxes are filled, because setting SelectedIndex there runs the
            // change handlers.
            initState = true;
            InitializeComponent();
            LinkNr = number;
            labelNumber.Text = number.ToString();
            chkBoxLink.Visible = LinkNr != 0;
            chkBoxInv.Visible = LinkNr != 0;
            labelNumber.Visible = LinkNr != 0;
            cBoxExtKomp.Visible = LinkNr != 0;
            cBoxKanal.Visible = LinkNr != 0;
            // Text updates go to the same handlers as selection changes.
            cBoxExtKomp.TextUpdate += new EventHandler(cboxExtComp_SelectedIndexChanged);
            cBoxKanal.TextUpdate += new EventHandler(cboxChannel_SelectedIndexChanged);
            InitExtComponentComboBoxes();
            InitChannelComboBoxes();
            initState = false;
        }

        /// <summary>
        /// Builds 45 items: "---" at index 0, LSA8 01–03 at 1–3, "---" at 4, LSA3 01–08 at 5–12,
        /// "---" at 13, DPÜ 01–31 at 14–44. Each label ends with (nothing) when no LinkData exists,
        /// "not configured" when it is inactive, or the destination in quotes, e.g. LSA8 01 ("X").
        /// </summary>
        public void InitExtComponentComboBoxes()
        {
            var cbox = cBoxExtKomp;
            cbox.Items.Clear();
            cbox.Items.Add("---");
            // Going from no selection to index 0 runs cboxExtComp_SelectedIndexChanged, which
            // resets the channel list and, unless initState is set, raises a change for an empty
            // component.
            cbox.SelectedIndex = 0;
            string str = "";
            // Without a device configuration the list keeps only "---".
            if (GlobalVar.DeviceKonfiguration == null) return;
            for (int i = 1; i <= 3; i++)
            {
                // GetLinkData is indexed from zero, so label 01 reads entry 0.
                LinkData lD = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.LSA8);
                str = string.Format("LSA8 0{0} {1}", i,
                    lD == null ? "" : (!lD.Activ ? "     not configured" : (lD.Destination != "" ? "(\"" + lD.Destination + "\")" : "(\"\")")));
                cbox.Items.Add(str);
            }
            cbox.Items.Add("---");
            for (int i = 1; i <= 8; i++)
            {
                LinkData lD = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.LSA3);
                str = string.Format("LSA3 0{0} {1}", i,
                   lD == null ? "" : (!lD.Activ ? "     not configured" : (lD.Destination != "" ? "(\"" + lD.Destination + "\")" : "(\"\")")));
                cbox.Items.Add(str);
            }
            cbox.Items.Add("---");
            for (int i = 1; i <= 31;i++ )
            {
                // Pads to two digits, e.g. 5 gives "DPÜ 05" and 12 gives "DPÜ 12".
                str = string.Format("DPÜ {0}{1}", i < 10 ? "0" : "", i);
                LinkData lD = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.DPUE);
                str += " " + (lD == null ? "" : (!lD.Activ ? "     not configured" : (lD.Destination != "" ? "(\"" + lD.Destination + "\")" : "(\"\")")));
                cbox.Items.Add(str);
            }
        }

        void InitChannelComboBoxes()
        {
            var cbox = cBoxKanal;
            cbox.Items.Clear();
            cbox.Items.Add("---");
            cbox.SelectedIndex = 0;
        }

        /// <summary>
        /// Channel index equals channel number because "---" takes index 0: LSA3 gets 1–3, LSA8
        /// gets 1–8, DPÜ gets L1–L3, any other type only "---". Always ends with index 0 selected.
        /// </summary>
        void InitExtComponentChannels(TypeDictionary.EComponentType cType)
        {
            cBoxKanal.Items.Clear();
            cBoxKanal.Items.Add("---");
            switch (cType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    for (int i = 1; i <= 3; i++) cBoxKanal.Items.Add(i.ToString());
                    break;
                case TypeDictionary.EComponentType.LSA8:
                    for (int i = 1; i <= 8; i++) cBoxKanal.Items.Add(i.ToString());
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    for (int i = 1; i <= 3; i++)
                    {
                        cBoxKanal.Items.Add("L" + i.ToString());
                    }
                    break;
                default:
                    break;
            }
            cBoxKanal.SelectedIndex = 0;
        }

        private void cboxExtComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            TypeDictionary.EComponentType cType = TypeDictionary.EComponentType.EMPTY;
            Int16 nr = 1;
            // Reads the number from the second space-separated token, e.g. "DPÜ 07 (...)" gives 7
            // and "LSA8 02" gives 2; for "---" the type stays EMPTY and nr stays 1.
            if (cb.SelectedItem.ToString() != "---")
            {
                nr = Convert.ToInt16(cb.SelectedItem.ToString().Split(' ')[1]);
                switch (cb.SelectedItem.ToString().Split(' ')[0])
                {
                    case "LSA3":
                        cType = TypeDictionary.EComponentType.LSA3;
                        break;
                    case "LSA8":
                        cType = TypeDictionary.EComponentType.LSA8;
                        break;
                    case "DPÜ":
                        cType = TypeDictionary.EComponentType.DPUE;
                        break;
                    default:
                        break;
                }
            }
            // The channel list is rebuilt even during init, so any channel chosen earlier is lost.
            InitExtComponentChannels(cType);
            if (!initState)
                _luminExtCompChanged?.Invoke(LinkNr + 1, nr, cType);
        }

        private void cboxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initState) return;
            ComboBox cb = sender as ComboBox;
             // Passes the raw index, so 0 means "---" and 3 means channel 3 or L3.
             _luminExtCompChannelChanged?.Invoke(LinkNr, cb.SelectedIndex);
        }

        private void cboxLink_StateChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb == null) return;
            // Runs even during init so the channel box's enabled state follows loaded data; a
            // checked link disables channel choice.
            SetComboBoxEnableState(cb.Checked);

            if (!initState)
                 _luminExtCompLinkChanged?.Invoke(LinkNr, cb.Checked);
        }

        void SetComboBoxEnableState(bool state)
        {
            cBoxKanal.Enabled = !state;
        }

        private void cboxInvert_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initState) return;
            // Reads chkBoxInv directly rather than the sender.
            _luminExtCompInvertChanged?.Invoke(LinkNr, chkBoxInv.Checked);
        }

        private void checkBoxArrowLeft_ValueChanged(object sender, EventArgs e)
        {
            if (initState) return;
            CheckBox cb = sender as CheckBox;
            if (cb == null) return;
            _luminExtCompArrowLeftChanged?.Invoke(LinkNr, cb.Checked);
        }

        private void checkBoxArrowRight_ValueChanged(object sender, EventArgs e)
        {
            if (initState) return;
            CheckBox cb = sender as CheckBox;
            if (cb == null) return;
            _luminExtCompArrowRightChanged?.Invoke(LinkNr, cb.Checked);
        }

        private void checkBoxBlinking_ValueChanged(object sender, EventArgs e)
        {
            if (initState) return;
            CheckBox cb = sender as CheckBox;
            if (cb == null) return;
            _luminExtCompBlinkingChanged?.Invoke(LinkNr, cb.Checked);
        }

        private void cboxKreuz_CheckedChanged(object sender, EventArgs e)
        {
            if (initState) return;
            CheckBox cb = sender as CheckBox;
            if (cb == null) return;
            _luminExtCompCrossChanged?.Invoke(LinkNr, cb.Checked);
        }

        /// <summary>
        /// lD must not be null, since the display flags are read for every row. Rebuilds the
        /// component list first so destination labels reflect the current configuration, and
        /// suppresses all events until done.
        /// </summary>
        public void SetLinkData(LinkData lD)
        {
            initState = true;
            InitExtComponentComboBoxes();
            if(LinkNr > 0)
            {
                // Component type must come before the channel: selecting the component rebuilds
                // the channel list and resets it to index 0.
                SetLinkDataComponentType(lD.ComponentNumber, lD.ExternComponent);
                SetLinkDataComponentChannel(lD.SelectedChannel, lD.AllChannelsLinked);
                // Changing this runs cboxLink_StateChanged, which sets the channel box's enabled
                // state again from the same value.
                chkBoxLink.Checked = lD.AllChannelsLinked;
                chkBoxInv.Checked = lD.Invert;
            }
            cboxPfeilLinks.Checked = lD.DERarrowLeft;
            cboxPfeilRechts.Checked = lD.DERarrowRight;
            cboxBlitzen.Checked = lD.DERblinking;
            cboxKreuz.Checked = lD.DERcross;
             initState = false;
        }

        /// <summary>
        /// Builds a label prefix and selects the first item containing it, e.g. LSA3 with 2 gives
        /// "LSA3 02" and DPÜ with 7 gives "DPÜ 07". LSA3 or LSA8 with 12 gives "LSA3 012", which no
        /// item contains, so "---" is selected; EMPTY or an unknown type also ends on the first
        /// "---".
        /// </summary>
        void SetLinkDataComponentType(int compNr,TypeDictionary.EComponentType cType)
        {
            string str = "";
            switch (cType)
            {
                case TypeDictionary.EComponentType.EMPTY:
                    str = "---";
                    break;
                case TypeDictionary.EComponentType.LSA3:
                    str = "LSA3 0" + compNr.ToString();
                    break;
                case TypeDictionary.EComponentType.LSA8:
                    str = "LSA8 0" + compNr.ToString();
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    if (compNr < 10)
                        str = "DPÜ 0" + compNr.ToString();
                    else
                        str = "DPÜ " + compNr.ToString();
                    break;
                default: break;
            }
            InitExtComponentChannels(cType);
            string compStr = "---";
            foreach (string s in cBoxExtKomp.Items)
            {
                if (s.Contains(str))
                {
                    compStr = s;
                    break;
                }
            }
            // Selecting the item runs cboxExtComp_SelectedIndexChanged, which rebuilds the channel
            // list a second time.
            cBoxExtKomp.SelectedItem = compStr;
        }

        void SetLinkDataComponentChannel(int channel,bool channelsLinked)
        {
            // An index past the current channel list is ignored, e.g. 5 with the four-item LSA3
            // list leaves both selection and enabled state unchanged.
            if (cBoxKanal.Items.Count > channel)
            {
                cBoxKanal.Enabled = !channelsLinked;
                cBoxKanal.SelectedIndex = channel;
            }
        }
    }
}
