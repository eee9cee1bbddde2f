/*
 * A WinForms row control that edits the settings of one link: an external component and its
 * channel, link and invert flags, a set of symbol check boxes and a dimming value in steps of ten.
 * User changes are forwarded as events that carry LinkNr, so the owner can tell which row changed.
 * The constructor fills the component list from GlobalVar.DeviceKonfiguration. SetLinkData pushes
 * a LinkData into the controls while initState is set, which keeps the handlers from raising
 * events for those changes. Text typed into the dimming box is filtered and rounded to a multiple
 * of ten as it is entered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    public class FusionDERAssignment : UserControl
    {
        // Event Handling for link changed
        public delegate void LuminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type);
        /// <summary>
        /// Raised with LinkNr + 1, the component number parsed from the selected item text, and its
        /// type; the other events below pass LinkNr unchanged.
        /// </summary>
        public event LuminExtCompChanged _luminExtCompChanged;

        public delegate void LuminExtCompChannelChanged(int nr, int channel);
        public event LuminExtCompChannelChanged _luminExtCompChannelChanged;

        public delegate void LuminExtCompLinkChanged(int nr, bool state);
        public event LuminExtCompLinkChanged _luminExtCompLinkChanged;

        public delegate void LuminExtCompInvertChanged(int nr, bool state);
        public event LuminExtCompInvertChanged _luminExtCompInvertChanged;

        public delegate void LuminExtCompArrowLeftChanged(int nr, bool state);
        public event LuminExtCompArrowLeftChanged _luminExtCompArrowLeftChanged;

        public delegate void LuminExtCompArrowRightChanged(int nr, bool state);
        public event LuminExtCompArrowRightChanged _luminExtCompArrowRightChanged;

        public delegate void LuminExtCompArrowDownChanged(int nr, bool state);
        public event LuminExtCompArrowDownChanged _luminExtCompArrowDownChanged;

        public delegate void LuminExtCompArrowUpChanged(int nr, bool state);
        public event LuminExtCompArrowUpChanged _luminExtCompArrowUpChanged;

        public delegate void LuminExtCompFlashChanged(int nr, bool state);
        public event LuminExtCompFlashChanged _luminExtCompFlashChanged;

        public delegate void LuminExtCompCrossChanged(int nr, bool state);
        public event LuminExtCompCrossChanged _luminExtCompCrossChanged;

        public delegate void LuminExtCompBlinkingChanged(int nr, bool state);
        public event LuminExtCompBlinkingChanged _luminExtCompBlinkingChanged;

        public delegate void LuminExtCompReserveChanged(int nr, bool state);
        public event LuminExtCompReserveChanged _luminExtCompReserveChanged;

        public delegate void LuminExtCompPictoChanged(int nr, bool state);
        public event LuminExtCompPictoChanged _luminExtCompPictoChanged;

        public delegate void LuminExtCompDimmValueChanged(int nr, int value);
        public event LuminExtCompDimmValueChanged _luminExtCompDimmValueChanged;

        public int LinkNr { get; set; }
        /// <summary>
        /// Set by numDimmwert_Leave and consumed by numDimmwert_Validated, so the rounding there
        /// only runs once per leave of the control.
        /// </summary>
        private bool dimmControlLeave = false;
        /// <summary>
        /// True only while SetLinkData is writing values into the controls; every handler that
        /// raises an event checks it first, so loading data does not echo back as user changes.
        /// </summary>
        private bool initState = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initialize the user component constructor
        /// </summary>
        public FusionDERAssignment(int number)
        {
            // Must run first, because every control used below is created inside
            // InitializeComponent.
            this.InitializeComponent();
            this.LinkNr = number;

            // Set number
            this.labelNumber.Text = number.ToString();

            // Row 0 hides the number label, the link and invert boxes and both combo boxes,
            // leaving only the symbol boxes and the dimming value visible.
            this.chkBoxLink.Visible =
                this.chkBoxInv.Visible =
                    this.labelNumber.Visible =
                       this.cBoxExtKomp.Visible =
                          this.cBoxKanal.Visible = (this.LinkNr != 0) ? true : false;

            // TextChanged Event for changing the Dimm Value
            (this.nudDim.Controls[1] as TextBoxBase).TextChanged += new EventHandler(txtBase_TextChanged);

            // Selection changed for Component Type
            this.cBoxExtKomp.TextUpdate += new EventHandler(cboxExtComp_SelectedIndexChanged);

            // Selection changed for Component Channel
            this.cBoxKanal.TextUpdate += new EventHandler(cboxChannel_SelectedIndexChanged);

            // Replaces the default wheel step with a single Increment step per notch (see
            // nudDim_MouseWheel).
            this.nudDim.MouseWheel += new MouseEventHandler(nudDim_MouseWheel);

            // Initialize component comboboxes
            this.InitExtComponentComboBoxes();
            // The channel list starts with only "---" until a component is chosen.
            this.InitChannelComboBoxes();
        }

        /// <summary>
        /// Marks the event handled, so the control's own wheel handling is skipped, then applies
        /// one Increment per notch, clamped. Example: value 50, Increment 10, wheel up gives 60; at
        /// 100 it stays at the Maximum.
        /// </summary>
        private void nudDim_MouseWheel(object sender, MouseEventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;

            // Neutralize default event
            ((HandledMouseEventArgs)e).Handled = true;

            // Change the value of the NumericUpDown control
            decimal newValue = numericUpDown.Value + (e.Delta > 0 ? numericUpDown.Increment : -numericUpDown.Increment);
            numericUpDown.Value = Math.Max(numericUpDown.Minimum, Math.Min(newValue, numericUpDown.Maximum));
        }

        /// <summary>
        /// Keeps the dimming text to digits and rounds the number to the nearest ten within 0..100.
        /// Example: "57" becomes 60, "54" becomes 50, "123" becomes 100. The new value is applied
        /// at once only when at least two characters were typed or the control has lost focus, so a
        /// single digit can be typed without being rounded away at once.
        /// </summary>
        private void txtBase_TextChanged(object sender, EventArgs e)
        {
            int intValueToSet = 0;
            string textToVerify = (sender as TextBoxBase).Text;
            int textLenght = textToVerify.Length;

            // Reads Parent by reflection; since this handler is attached only to nudDim's text
            // box, NUD is nudDim.
            NumericUpDown NUD = sender.GetType().GetProperty("Parent").GetValue(sender, null) as NumericUpDown;

            if (textLenght < 0)
                textLenght = 0;
            else if (textLenght > 3)
            {
                // Only the first three characters are checked and parsed, which is enough for the
                // range 0..100.
                textLenght = 3;
                textToVerify = textToVerify.Substring(0, 3);
            }

            bool characterError = false;
            for (int i = 0; i < textLenght; i++)
            {
                if (!char.IsDigit(textToVerify[i]))
                {
                    // Removing a character shifts the rest left, so i and the length are stepped
                    // back to check the same index again.
                    textToVerify = textToVerify.Remove(i, 1);
                    i--;
                    textLenght--;
                    characterError = true;
                }
            }

            // Writing Text raises TextChanged again, so this handler runs once more with the
            // digit-only text.
            if (characterError)
                (sender as TextBoxBase).Text = textToVerify;

            // If the text is empty, just return a 0, else try to convert it to a Short and return it
            if (textToVerify == string.Empty)
                intValueToSet = 0;
            else
                intValueToSet = Convert.ToInt16(textToVerify);

            // Check if the receiving number is bigger than 100, than limit at 100
            if (intValueToSet > 100)
                intValueToSet = 100;
            else if (intValueToSet < 0)
            {
                intValueToSet = 0;
            }
            else
            {
                // Rounds to the nearest ten, with 5 rounding up. Example: 45 has rest 5, so 45 + 5
                // = 50; 43 has rest 3, so it becomes 40.
                int rest = intValueToSet % 10;
                if (rest != 0)
                {
                    if (rest > 4)
                        intValueToSet += 10 - rest;
                    else
                        intValueToSet -= rest;
                }
            }

            // Setting Value raises ValueChanged, which runs cboxDimmValue_ValueChanged and sends
            // the value divided by ten. The caret is put back at the end of the text, and focus is
            // moved away and back to refresh the shown value.
            if (intValueToSet >= NUD.Minimum && textLenght > 1)
            {
                nudDim.Value = intValueToSet;
                NUD.Value = Convert.ToDecimal(intValueToSet);
                (sender as TextBoxBase).Select(textLenght, 0);

                this.Focus();
                NUD.Focus();
            }
            // When the control does not have focus, the rounded value is applied even for a single
            // digit.
            if (!NUD.Focused)
            {
                NUD.Focus();
                nudDim.Value = intValueToSet;
                NUD.Value = Convert.ToDecimal(intValueToSet);
                (sender as TextBoxBase).Select(textLenght, 0);
            }
        }

        /// <summary>
        /// Runs its correction only after numDimmwert_Leave set the flag. Empty text or text below
        /// the Minimum becomes the Minimum, and text at or above the Maximum becomes the Maximum.
        /// Otherwise the value is rounded from its first two digits. Example: "37" gives 3, then 4
        /// because 7 &gt;= 5, then 40. A single digit below 5 with Minimum 0 becomes 0; any other
        /// single digit becomes 10.
        /// </summary>
        private void numDimmwert_Validated(object sender, EventArgs e)
        {
            if (!dimmControlLeave)
                return;

            dimmControlLeave = false;

            NumericUpDown numDimmWert = sender as NumericUpDown;

            // Check if a number like 11 is entered like 1 or 19 like 1 and switch it automatically to 10
            if (numDimmWert.Text == string.Empty)
                numDimmWert.Text = numDimmWert.Minimum.ToString();
            else if (Convert.ToInt16(numDimmWert.Text) < numDimmWert.Minimum)
                numDimmWert.Text = numDimmWert.Minimum.ToString();
            else if (Convert.ToInt16(numDimmWert.Text) >= numDimmWert.Maximum)
                numDimmWert.Text = numDimmWert.Maximum.ToString();
            else
            {
                short shortText = Convert.ToInt16(numDimmWert.Text.Substring(0, 1));
                if (numDimmWert.Text.Length > 1)
                {
                    short second = Convert.ToInt16(numDimmWert.Text.Substring(1, 1));
                    if (!(second < 5))
                        shortText++;
                    shortText *= 10;
                }
                else if (numDimmWert.Text.Length == 1)
                {
                    if (shortText < 5 && numDimmWert.Minimum == 0)
                        shortText = 0;
                    else
                        shortText = 10;
                }

                numDimmWert.Text = shortText.ToString();
            }
        }

        private void numDimmwert_Leave(object sender, EventArgs e)
        {
            dimmControlLeave = true;
        }

        /// <summary>
        /// Builds the component list in this order: "---" at index 0, then LSA8 01..03, "---", LSA3
        /// 01..08, "---", then DPÜ 01..31. That makes 45 items when a configuration exists. Each
        /// label ends with "not configured" for an inactive link, with the destination in quoted
        /// parentheses for an active one, or with nothing when GetLinkData returns null.
        /// </summary>
        public void InitExtComponentComboBoxes()
        {
            ComboBox compCBox = this.cBoxExtKomp;
            compCBox.Items.Clear();

            // At the first one an empty link should be selectable
            compCBox.Items.Add("---");
            // Changing the selection raises SelectedIndexChanged, which rebuilds the channel list.
            // SetLinkData sets initState before calling this, so no event goes out to subscribers.
            compCBox.SelectedIndex = 0;

            string kString = "";

            // Without a device configuration, the list holds only the "---" entry.
            if (GlobalVar.DeviceKonfiguration == null)
            {
                return;
            }

            for (int i = 1; i <= 3; i++)
            {
                // Link data is looked up with a zero-based index, while the label shows the
                // one-based number.
                LinkData l = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.LSA8);
                kString = string.Format("LSA8 0{0} {1}",
                                               new object[] { i,
                                                           (l == null ? "" :
                                                                             !l.Activ ? "     not configured" :
                                                                              l.Destination != "" ? "(\"" + l.Destination + "\")" : "(\"\")")
                                                });
                compCBox.Items.Add(kString);
            }

            compCBox.Items.Add("---");
            for (int i = 1; i <= 8; i++)
            {
                LinkData l = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.LSA3);
                kString = string.Format("LSA3 0{0} {1}",
                                               new object[] { i,
                                                           (l == null ? "" :
                                                                             !l.Activ ? "     not configured" :
                                                                              l.Destination != "" ? "(\"" + l.Destination + "\")" : "(\"\")")
                                                });
                compCBox.Items.Add(kString);
            }

            compCBox.Items.Add("---");
            for (int i = 1; i <= 31; i++)
            {
                // DPÜ numbers are padded to two digits, for example "DPÜ 07" and "DPÜ 12". The LSA
                // labels always prefix a single "0" because their counts stay below 10.
                kString = string.Format("DPÜ {0}{1}", new object[] { (i < 10) ? "0" : "", i });
                LinkData l = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.DPUE);
                kString = kString + " " + (l == null ? "" :
                                                      !l.Activ ? "     not configured" :
                                                       l.Destination != "" ? "(\"" + l.Destination + "\")" : "(\"\")");
                compCBox.Items.Add(kString);
            }
        }

        private void InitChannelComboBoxes()
        {
            ComboBox channelCBox = this.cBoxKanal;
            channelCBox.Items.Clear();

            // At the first one an empty link should be selectable
            channelCBox.Items.Add("---");
            channelCBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the channel choices for a component type. LSA3 gets "1".."3", LSA8 gets
        /// "1".."8" and DPUE gets "L1".."L3". EMPTY, or any other type, gets only "---". The
        /// channel event passes the selected index, so 0 always means "---".
        /// </summary>
        private void InitExtComponentChannels(TypeDictionary.EComponentType cType)
        {
            cBoxKanal.Items.Clear();

            // At the first one an empty link should be selectable
            cBoxKanal.Items.Add("---");

            switch (cType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    for (int i = 1; i <= 3; i++)
                        cBoxKanal.Items.Add(i.ToString());
                    break;
                case TypeDictionary.EComponentType.LSA8:
                    for (int i = 1; i <= 8; i++)
                        cBoxKanal.Items.Add(i.ToString());
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    for (int i = 1; i <= 3; i++)
                    {
                        cBoxKanal.Items.Add("L" + i.ToString());
                    }
                    break;
            }

            // Reselecting index 0 raises the channel changed handler, which sends index 0 unless
            // initState is set.
            cBoxKanal.SelectedIndex = 0;
        }

        /// <summary>
        /// Parses the selected label by splitting on spaces. For example, "LSA3 05 (\"x\")" gives
        /// number 5 and type LSA3, and "DPÜ 12" gives 12 and DPUE. Any "---" entry leaves type
        /// EMPTY and number 1. The channel list is rebuilt even during initialization, and only the
        /// event is suppressed.
        /// </summary>
        private void cboxExtComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbox = sender as ComboBox;
            TypeDictionary.EComponentType type = TypeDictionary.EComponentType.EMPTY;

            int compNr = 1;

            if (cbox.SelectedItem.ToString() != "---")
            {
                compNr = Convert.ToInt16(cbox.SelectedItem.ToString().Split(' ')[1]);
                switch (cbox.SelectedItem.ToString().Split(' ')[0])
                {
                    case "LSA3": type = TypeDictionary.EComponentType.LSA3; break;
                    case "LSA8": type = TypeDictionary.EComponentType.LSA8; break;
                    case "DPÜ": type = TypeDictionary.EComponentType.DPUE; break;
                }
            }

            this.InitExtComponentChannels(type);

            if (this.initState)
                return;

            this._luminExtCompChanged?.Invoke((this.LinkNr + 1), compNr, type);
        }

        private void cboxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            // SelectedIndex 0 is the "---" entry; channels start at index 1.
            this._luminExtCompChannelChanged?.Invoke(this.LinkNr, (sender as ComboBox).SelectedIndex);
        }

        /// <summary>
        /// A checked link box disables channel selection. This enable state is applied even during
        /// SetLinkData, and only the event is suppressed.
        /// </summary>
        private void cboxLink_StateChanged(object sender, EventArgs e)
        {
            CheckBox c = sender as CheckBox;
            if (c == null)
                return;

            this.SetComboBoxEnableState(c.Checked);
            if (!this.initState)
            {
                this._luminExtCompLinkChanged?.Invoke(this.LinkNr, c.Checked);
                return;
            }
        }

        private void SetComboBoxEnableState(bool state)
        {
            this.cBoxKanal.Enabled = !state;
        }

        private void cboxInvert_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            this._luminExtCompInvertChanged?.Invoke(this.LinkNr, this.chkBoxInv.Checked);
        }

        private void cboxDimmValue_ValueChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            NumericUpDown nud = sender as NumericUpDown;
            if (nud == null)
                return;

            // The control holds 0..100 in steps of ten, and the event sends tenths. Example: 70 is
            // sent as 7, matching DimmLvl * 10 in SetLinkData.
            this._luminExtCompDimmValueChanged?.Invoke(this.LinkNr, Convert.ToInt16(nud.Value) / 10);
        }

        private void checkBoxArrowLeft_ValueChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            this._luminExtCompArrowLeftChanged?.Invoke(this.LinkNr, cb.Checked);
        }

        private void checkBoxArrowRight_ValueChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            this._luminExtCompArrowRightChanged?.Invoke(this.LinkNr, cb.Checked);
        }

        private void checkBoxArrowDown_ValueChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            this._luminExtCompArrowDownChanged?.Invoke(this.LinkNr, cb.Checked);
        }

        private void checkBoxArrowUp_ValueChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxCross_ValueChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            this._luminExtCompCrossChanged?.Invoke(this.LinkNr, cb.Checked);
        }

        private void checkBoxBlinking_ValueChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            this._luminExtCompBlinkingChanged?.Invoke(this.LinkNr, cb.Checked);
        }

        private void checkBoxPicto_ValueChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            this._luminExtCompPictoChanged?.Invoke(this.LinkNr, cb.Checked);
        }

        private void checkBoxUser_ValueChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            this._luminExtCompPictoChanged?.Invoke(this.LinkNr, cb.Checked);
        }

        private void cboxLightning_CheckedChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            this._luminExtCompFlashChanged?.Invoke(this.LinkNr, cb.Checked);
        }

        private void cboxPfeilOben_CheckedChanged(object sender, EventArgs e)
        {
            if (this.initState)
                return;

            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            this._luminExtCompArrowUpChanged?.Invoke(this.LinkNr, cb.Checked);
        }

        /// <summary>
        /// Reserve and the two flash options are interlocked. Checking Reserve enables the
        /// lightning box and disables and unchecks the blinking box. Unchecking Reserve disables
        /// and unchecks the lightning box. Clearing those boxes raises their own events before the
        /// reserve event. During SetLinkData only the enable states change, not the checked states.
        /// </summary>
        private void cBoxReserve_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (cb == null)
                return;

            this.cboxLightning.Enabled = cb.Checked;
            this.cboxBlitzen.Enabled = !cb.Checked;

            if (this.initState)
                return;

            if(cb.Checked)
            {
                this.cboxBlitzen.Checked = !cb.Checked;
                this.cboxBlitzen.Enabled = !cb.Checked;
            }
            else
            {
                this.cboxLightning.Checked = cb.Checked;
                this.cboxLightning.Enabled = cb.Checked;
            }

            this._luminExtCompReserveChanged?.Invoke(this.LinkNr, cb.Checked);
        }

        /// <summary>
        /// Loads one LinkData into the controls with all outgoing events suppressed. The component
        /// is set before the channel because selecting a component rebuilds the channel list. Row 0
        /// skips the component, channel, link and invert fields, which are hidden for it.
        /// </summary>
        public void SetLinkData(LinkData lD)
        {
            this.initState = true;

            this.InitExtComponentComboBoxes();
            if(this.LinkNr > 0)
            {
                this.SetLinkDataComponentType(lD.ComponentNumber, lD.ExternComponent);
                this.SetLinkDataComponentChannel(lD.SelectedChannel, lD.AllChannelsLinked);
                this.chkBoxLink.Checked = lD.AllChannelsLinked;
                this.chkBoxInv.Checked = lD.Invert;                
            }

            // DimmLvl is stored in tenths. Example: 7 shows as 70.
            this.nudDim.Value = lD.DimmLvl * 10;
            this.cboxPfeilLinks.Checked = lD.DERarrowLeft;
            this.cboxPfeilRechts.Checked = lD.DERarrowRight;
            this.cboxPfeilUnten.Checked = lD.DERarrowDown;
            this.cboxPfeilOben.Checked = lD.DERarrowUp;
            this.cboxKreuz.Checked = lD.DERcross;
            this.cboxBlitzen.Checked = lD.DERblinking;
            this.cboxLightning.Checked = lD.DERflash;
            // Reserve is set after the blinking and lightning boxes, so its handler leaves the
            // enable states that match the loaded reserve flag.
            this.cBoxReserve.Checked = lD.DERreserve;
            this.cboxPictogram.Checked = lD.DERpictogram;

            this.initState = false;
        }

        /// <summary>
        /// Builds the label prefix to look for, for example LSA3 with 5 gives "LSA3 05", and DPUE
        /// with 3 gives "DPÜ 03" while 12 gives "DPÜ 12". It then selects the first list item that
        /// contains this prefix, or "---" if no item matches. Matching by Contains lets the
        /// destination text after the prefix vary.
        /// </summary>
        private void SetLinkDataComponentType(int compNr, TypeDictionary.EComponentType cType)
        {
            string point = "";

            switch(cType)
            {
                case TypeDictionary.EComponentType.EMPTY: point = "---"; break;
                case TypeDictionary.EComponentType.LSA3: point = "LSA3 0" + compNr.ToString(); break;
                case TypeDictionary.EComponentType.LSA8: point = "LSA8 0" + compNr.ToString(); break;
                case TypeDictionary.EComponentType.DPUE: 
                    if (compNr < 10)
                        point = "DPÜ 0" + compNr.ToString();
                    else
                        point = "DPÜ " + compNr.ToString();
                    break;
            }

            // Init the proper channel depends on the component id
            this.InitExtComponentChannels(cType);
            
            string returnValue = "---";
            foreach(string value in this.cBoxExtKomp.Items)
            {
                if(value.Contains(point))
                {
                    returnValue = value;
                    break;
                }
            }

            // Setting SelectedItem raises the selection handler, which rebuilds the channel list
            // for the parsed type a second time.
            this.cBoxExtKomp.SelectedItem = returnValue;
        }

        /// <summary>
        /// Selects the channel only if the index exists in the current list. For example, channel 3
        /// with LSA3 (4 items including "---") selects "3", while channel 5 is ignored. Channel
        /// selection is disabled when all channels are linked.
        /// </summary>
        private void SetLinkDataComponentChannel(int channel, bool channelsLinked)
        {
            if (this.cBoxKanal.Items.Count > channel)
            {
                this.cBoxKanal.Enabled = !channelsLinked;
                this.cBoxKanal.SelectedIndex = channel;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed when one was created and disposing is
            // true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates and places the controls and wires each check box, combo box and the dimming
        /// control to its handler. The dimming control steps by 10 and starts at 100, and the
        /// lightning box starts disabled because Reserve starts unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            this.cBoxExtKomp = new System.Windows.Forms.ComboBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.cBoxKanal = new System.Windows.Forms.ComboBox();
            this.cboxPfeilUnten = new System.Windows.Forms.CheckBox();
            this.cboxPfeilRechts = new System.Windows.Forms.CheckBox();
            this.cboxPfeilLinks = new System.Windows.Forms.CheckBox();
            this.nudDim = new System.Windows.Forms.NumericUpDown();
            this.chkBoxInv = new System.Windows.Forms.CheckBox();
            this.chkBoxLink = new System.Windows.Forms.CheckBox();
            this.cboxKreuz = new System.Windows.Forms.CheckBox();
            this.cboxBlitzen = new System.Windows.Forms.CheckBox();
            this.cboxPictogram = new System.Windows.Forms.CheckBox();
            this.cboxPfeilOben = new System.Windows.Forms.CheckBox();
            this.cboxLightning = new System.Windows.Forms.CheckBox();
            this.cBoxReserve = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudDim)).BeginInit();
            this.SuspendLayout();
            // 
            // cBoxExtKomp
            // 
            this.cBoxExtKomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxExtKomp.DropDownWidth = 200;
            this.cBoxExtKomp.FormattingEnabled = true;
            this.cBoxExtKomp.Location = new System.Drawing.Point(26, 0);
            this.cBoxExtKomp.Name = "cBoxExtKomp";
            this.cBoxExtKomp.Size = new System.Drawing.Size(72, 21);
            this.cBoxExtKomp.TabIndex = 58;
            this.cBoxExtKomp.SelectedIndexChanged += new System.EventHandler(this.cboxExtComp_SelectedIndexChanged);
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumber.Location = new System.Drawing.Point(4, 3);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(15, 15);
            this.labelNumber.TabIndex = 69;
            this.labelNumber.Text = "1";
            // 
            // cBoxKanal
            // 
            this.cBoxKanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxKanal.FormattingEnabled = true;
            this.cBoxKanal.Location = new System.Drawing.Point(106, 0);
            this.cBoxKanal.Name = "cBoxKanal";
            this.cBoxKanal.Size = new System.Drawing.Size(43, 21);
            this.cBoxKanal.TabIndex = 59;
            this.cBoxKanal.SelectedIndexChanged += new System.EventHandler(this.cboxChannel_SelectedIndexChanged);
            // 
            // cboxPfeilUnten
            // 
            this.cboxPfeilUnten.AutoSize = true;
            this.cboxPfeilUnten.Location = new System.Drawing.Point(362, 4);
            this.cboxPfeilUnten.Name = "cboxPfeilUnten";
            this.cboxPfeilUnten.Size = new System.Drawing.Size(15, 14);
            this.cboxPfeilUnten.TabIndex = 64;
            this.cboxPfeilUnten.UseVisualStyleBackColor = true;
            this.cboxPfeilUnten.CheckedChanged += new System.EventHandler(this.checkBoxArrowDown_ValueChanged);
            // 
            // cboxPfeilRechts
            // 
            this.cboxPfeilRechts.AutoSize = true;
            this.cboxPfeilRechts.Location = new System.Drawing.Point(314, 4);
            this.cboxPfeilRechts.Name = "cboxPfeilRechts";
            this.cboxPfeilRechts.Size = new System.Drawing.Size(15, 14);
            this.cboxPfeilRechts.TabIndex = 63;
            this.cboxPfeilRechts.UseVisualStyleBackColor = true;
            this.cboxPfeilRechts.CheckedChanged += new System.EventHandler(this.checkBoxArrowRight_ValueChanged);
            // 
            // cboxPfeilLinks
            // 
            this.cboxPfeilLinks.AutoSize = true;
            this.cboxPfeilLinks.Location = new System.Drawing.Point(268, 4);
            this.cboxPfeilLinks.Name = "cboxPfeilLinks";
            this.cboxPfeilLinks.Size = new System.Drawing.Size(15, 14);
            this.cboxPfeilLinks.TabIndex = 62;
            this.cboxPfeilLinks.UseVisualStyleBackColor = true;
            this.cboxPfeilLinks.CheckedChanged += new System.EventHandler(this.checkBoxArrowLeft_ValueChanged);
            // 
            // nudDim
            // 
            this.nudDim.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDim.Location = new System.Drawing.Point(678, 1);
            this.nudDim.Name = "nudDim";
            this.nudDim.Size = new System.Drawing.Size(54, 20);
            this.nudDim.TabIndex = 68;
            this.nudDim.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDim.ValueChanged += new System.EventHandler(this.cboxDimmValue_ValueChanged);
            // 
            // chkBoxInv
            // 
            this.chkBoxInv.AutoSize = true;
            this.chkBoxInv.Location = new System.Drawing.Point(221, 4);
            this.chkBoxInv.Name = "chkBoxInv";
            this.chkBoxInv.Size = new System.Drawing.Size(15, 14);
            this.chkBoxInv.TabIndex = 60;
            this.chkBoxInv.UseVisualStyleBackColor = true;
            this.chkBoxInv.CheckedChanged += new System.EventHandler(this.cboxInvert_SelectedIndexChanged);
            // 
            // chkBoxLink
            // 
            this.chkBoxLink.AutoSize = true;
            this.chkBoxLink.Location = new System.Drawing.Point(174, 4);
            this.chkBoxLink.Name = "chkBoxLink";
            this.chkBoxLink.Size = new System.Drawing.Size(15, 14);
            this.chkBoxLink.TabIndex = 61;
            this.chkBoxLink.UseVisualStyleBackColor = true;
            this.chkBoxLink.CheckedChanged += new System.EventHandler(this.cboxLink_StateChanged);
            // 
            // cboxKreuz
            // 
            this.cboxKreuz.AutoSize = true;
            this.cboxKreuz.Location = new System.Drawing.Point(455, 4);
            this.cboxKreuz.Name = "cboxKreuz";
            this.cboxKreuz.Size = new System.Drawing.Size(15, 14);
            this.cboxKreuz.TabIndex = 65;
            this.cboxKreuz.UseVisualStyleBackColor = true;
            this.cboxKreuz.CheckedChanged += new System.EventHandler(this.checkBoxCross_ValueChanged);
            // 
            // cboxBlitzen
            // 
            this.cboxBlitzen.AutoSize = true;
            this.cboxBlitzen.Location = new System.Drawing.Point(596, 4);
            this.cboxBlitzen.Name = "cboxBlitzen";
            this.cboxBlitzen.Size = new System.Drawing.Size(15, 14);
            this.cboxBlitzen.TabIndex = 66;
            this.cboxBlitzen.UseVisualStyleBackColor = true;
            this.cboxBlitzen.CheckedChanged += new System.EventHandler(this.checkBoxBlinking_ValueChanged);
            // 
            // cboxPictogram
            // 
            this.cboxPictogram.AutoSize = true;
            this.cboxPictogram.Location = new System.Drawing.Point(643, 4);
            this.cboxPictogram.Name = "cboxPictogram";
            this.cboxPictogram.Size = new System.Drawing.Size(15, 14);
            this.cboxPictogram.TabIndex = 67;
            this.cboxPictogram.UseVisualStyleBackColor = true;
            this.cboxPictogram.CheckedChanged += new System.EventHandler(this.checkBoxPicto_ValueChanged);
            // 
            // cboxPfeilOben
            // 
            this.cboxPfeilOben.AutoSize = true;
            this.cboxPfeilOben.Location = new System.Drawing.Point(409, 4);
            this.cboxPfeilOben.Name = "cboxPfeilOben";
            this.cboxPfeilOben.Size = new System.Drawing.Size(15, 14);
            this.cboxPfeilOben.TabIndex = 70;
            this.cboxPfeilOben.UseVisualStyleBackColor = true;
            this.cboxPfeilOben.CheckedChanged += new System.EventHandler(this.cboxPfeilOben_CheckedChanged);
            // 
            // cboxLightning
            // 
            this.cboxLightning.AutoSize = true;
            this.cboxLightning.Enabled = false;
            this.cboxLightning.Location = new System.Drawing.Point(502, 4);
            this.cboxLightning.Name = "cboxLightning";
            this.cboxLightning.Size = new System.Drawing.Size(15, 14);
            this.cboxLightning.TabIndex = 79;
            this.cboxLightning.UseVisualStyleBackColor = true;
            this.cboxLightning.CheckedChanged += new System.EventHandler(this.cboxLightning_CheckedChanged);
            // 
            // cBoxReserve
            // 
            this.cBoxReserve.AutoSize = true;
            this.cBoxReserve.Location = new System.Drawing.Point(550, 4);
            this.cBoxReserve.Name = "cBoxReserve";
            this.cBoxReserve.Size = new System.Drawing.Size(15, 14);
            this.cBoxReserve.TabIndex = 80;
            this.cBoxReserve.UseVisualStyleBackColor = true;
            this.cBoxReserve.CheckedChanged += new System.EventHandler(this.cBoxReserve_CheckedChanged);
            // 
            // FusionDERAssignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.cboxPfeilOben);
            this.Controls.Add(this.cboxLightning);
            this.Controls.Add(this.cBoxReserve);
            this.Controls.Add(this.cBoxExtKomp);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.cBoxKanal);
            this.Controls.Add(this.cboxPfeilUnten);
            this.Controls.Add(this.cboxPfeilRechts);
            this.Controls.Add(this.cboxPfeilLinks);
            this.Controls.Add(this.nudDim);
            this.Controls.Add(this.chkBoxInv);
            this.Controls.Add(this.chkBoxLink);
            this.Controls.Add(this.cboxKreuz);
            this.Controls.Add(this.cboxBlitzen);
            this.Controls.Add(this.cboxPictogram);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "FusionDERAssignment";
            this.Size = new System.Drawing.Size(733, 22);
            ((System.ComponentModel.ISupportInitialize)(this.nudDim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// The child controls are public, so owners can read or set them directly; such changes
        /// still run the handlers above.
        /// </summary>
        public ComboBox cBoxExtKomp;
        public Label labelNumber;
        public ComboBox cBoxKanal;
        public CheckBox cboxPfeilUnten;
        public CheckBox cboxPfeilRechts;
        public CheckBox cboxPfeilLinks;
        public NumericUpDown nudDim;
        public CheckBox chkBoxInv;
        public CheckBox chkBoxLink;
        public CheckBox cboxKreuz;
        public CheckBox cboxBlitzen;
        public CheckBox cboxPictogram;
        public CheckBox cboxPfeilOben;
        public CheckBox cboxLightning;
        public CheckBox cBoxReserve;

    }
}
