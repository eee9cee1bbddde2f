/*
 * A one-row WinForms control for editing one link's assignment: an external component and its
 * channel, link and invert flags, arrow, cross, blinking and pictogram flags, and a dim level from
 * 0 to 100 in steps of 10. The component list is built from GlobalVar.DeviceKonfiguration. When an
 * item is chosen, its text is parsed back into a type and number, and the channel list is rebuilt
 * for that type. Each user edit is raised as a typed event that carries the link number.
 * SetLinkData loads a LinkData into the controls, and the initState flag keeps those programmatic
 * changes from raising events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    #pragma warning disable	// Disable all warnings

    public class DefaultDERAssignment : UserControl
    {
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

        /// <summary>
        /// Raised when the component selection changes. It passes LinkNr + 1, while every other
        /// event passes LinkNr, followed by the parsed component number and type.
        /// </summary>
        public delegate void LuminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type);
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

        public delegate void LuminExtCompCrossChanged(int nr, bool state);
        public event LuminExtCompCrossChanged _luminExtCompCrossChanged;

        public delegate void LuminExtCompBlinkingChanged(int nr, bool state);
        public event LuminExtCompBlinkingChanged _luminExtCompBlinkingChanged;

        public delegate void LuminExtCompPictoChanged(int nr, bool state);
        public event LuminExtCompPictoChanged _luminExtCompPictoChanged;
        
        public delegate void LuminExtCompDimmValueChanged(int nr, int value);
        public event LuminExtCompDimmValueChanged _luminExtCompDimmValueChanged;

        /// <summary>
        /// Zero marks a row without per-link controls: the constructor hides the number label, the
        /// component and channel combos, and the link and invert boxes, and SetLinkData skips them.
        /// </summary>
        public int LinkNr { get; set; }
        /// <summary>
        /// Set by the Leave handler and cleared by the Validated handler, so the rounding in
        /// numDimmwert_Validated runs only once per focus loss.
        /// </summary>
        bool dimmControlLeave = false;
        /// <summary>
        /// While true, the change handlers run but raise no events. This lets the constructor and
        /// SetLinkData fill the controls without echoing values back to subscribers.
        /// </summary>
        bool initState = false;
        private IContainer components = null;

        public DefaultDERAssignment(int number)
        {
            // Raised before InitializeComponent because the designer code wires handlers and sets
            // nudDim.Value, which would otherwise fire events.
            initState = true;
            InitializeComponent();
            LinkNr = number;
            labelNumber.Text = number.ToString();
            
            chkBoxLink.Visible = (LinkNr == 0 ? false : true);
            chkBoxInv.Visible = (LinkNr == 0 ? false : true);
            labelNumber.Visible = (LinkNr == 0 ? false : true);
            cBoxExtKomp.Visible = (LinkNr == 0 ? false : true);
            cBoxKanal.Visible = (LinkNr == 0 ? false : true);

            (nudDim.Controls[1] as TextBoxBase).TextChanged += new EventHandler(TxtBase_TextChanged);
            // The component combo is also hooked on TextChanged, besides SelectedIndexChanged from
            // the designer code, so the same handler runs for both kinds of change.
            cBoxExtKomp.TextChanged += new EventHandler(cboxExtComp_SelectedIndexChanged);
            chkBoxInv.TextChanged += new EventHandler(cboxInvert_SelectedIndexChanged);
            
            nudDim.MouseWheel += new MouseEventHandler(NudDim_MouseWheel);

            InitExtComponentComboBoxes();
            InitChannelComboBoxes();

            initState = false;
        }

        /// <summary>
        /// Replaces the default wheel behaviour: marking the event handled stops the built-in step,
        /// and the value moves by one Increment (10) per notch, clamped to Minimum..Maximum. For
        /// example, 95 plus a notch up gives 105, which is clamped to 100.
        /// </summary>
        private void NudDim_MouseWheel(object sender, MouseEventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            ((HandledMouseEventArgs)e).Handled = true;
            decimal newValue = nud.Value + (e.Delta > 0 ? nud.Increment : -nud.Increment);
            nud.Value = Math.Max(nud.Minimum, Math.Min(newValue, nud.Maximum));
        }

        /// <summary>
        /// Cleans text typed into the dim box and snaps it to a multiple of 10 in the range 0..100.
        /// Writing the cleaned text back raises TextChanged again, and on that pass nothing more is
        /// removed.
        /// </summary>
        private void TxtBase_TextChanged(object sender, EventArgs e)
        {
            int v = 0;
            string newText =  (sender as TextBoxBase).Text;
            int len = newText.Length;
            NumericUpDown self = (sender as Control).Parent as NumericUpDown;
            if (len < 0)
                len = 0;
            else if (len > 3) {
                len = 3;
                newText = newText.Substring(0, 3);
            }
            bool textChanged = false;
            // Non-digits are removed in place. Stepping i and len back keeps the loop on the
            // character that slid into the removed slot: "4a7" becomes "47".
            for (int i = 0; i < len; i++) {
                if (!Char.IsDigit(newText[i])) {
                    newText = newText.Remove(i, 1);
                    i--;
                    len--;
                    textChanged = true;
                }
            }
            if(textChanged)
                (sender as TextBoxBase).Text = newText;
                                                
            // Empty text counts as 0.
            if (newText == "")
                v = 0;
            else
                v = Convert.ToInt16(newText);
                        
            if (v > 100)
                v = 100;
            else if (v < 0)
                v = 0;
            else {
                // Rounds to the nearest ten, with a remainder of 5 rounding up: 47 gives 50, 43
                // gives 40, 45 gives 50.
                int r = v % 10;
                if (r != 0) {
                    if (r > 4)
                        v += 10 - r;
                    else
                        v -= r;
                }
            }
            
            // With two or more digits the rounded value is committed at once and the caret is put
            // at the end. A single digit stays editable so a second digit can follow.
            if ((decimal) v >= nudDim.Minimum && len > 1) {
                nudDim.Value = v;
                self.Value = Convert.ToDecimal(v);
                (sender as TextBoxBase).Select(len, 0);
                this.Focus();
            }
            
            // If the box lost focus during the edit, focus goes back to it and the rounded value
            // is still applied.
            if (!nudDim.Focused) {
                self.Focus();
                nudDim.Value = v;
                self.Value = Convert.ToDecimal(v);
                (sender as TextBoxBase).Select(len, 0);
            }
        }

        /// <summary>
        /// Runs only after a Leave. Empty or too-small text becomes Minimum, and text at or above
        /// Maximum becomes Maximum. Anything else is rounded to tens from its first two digits:
        /// "47" gives 4, then 5 because the second digit is at least 5, then 50. A single digit
        /// gives 0 if it is below 5 and Minimum is zero, and 10 otherwise, so "7" gives 10.
        /// </summary>
        private void numDimmwert_Validated(object sender, EventArgs e)
        {
            if (!dimmControlLeave)
                return;
            dimmControlLeave = false;
            NumericUpDown cNud = sender as NumericUpDown;
            if (cNud.Text == String.Empty)
                cNud.Text = cNud.Minimum.ToString();
            else if ((decimal) Convert.ToInt16(cNud.Text) < cNud.Minimum)
                cNud.Text = cNud.Minimum.ToString();
            else if ((decimal) Convert.ToInt16(cNud.Text) >= cNud.Maximum)
                cNud.Text = cNud.Maximum.ToString();
            else {
                int  val = Convert.ToInt16(cNud.Text.Substring(0, 1));
                if (cNud.Text.Length > 1) {
                    int tmp = Convert.ToInt16(cNud.Text.Substring(1,1));
                    if (!(tmp < 5))
                        val++;

                    val *= 10;
                }  else if (cNud.Text.Length == 1) {
                    if (val < 5 && cNud.Minimum == decimal.Zero)
                        val = 0;
                    else
                        val = 10;
                }
                cNud.Text = val.ToString();
            }
        }

        private void numDimmwert_Leave(object sender, EventArgs e)
        {
            dimmControlLeave = true;
        }
       
        /// <summary>
        /// Fills the component combo with "---" followed by three LSA8 entries, "---", eight LSA3
        /// entries, "---" and 31 DPÜ entries. Every entry reads "TYPE NN" plus a suffix: the quoted
        /// destination when the link is active, "not configured" when it is inactive, or nothing
        /// when GetLinkData returns null.
        /// </summary>
        public void InitExtComponentComboBoxes()
        {
            ComboBox cBox = cBoxExtKomp;
            cBox.Items.Clear();
            cBox.Items.Add("---");
            // Selecting index 0 raises the selection handler, which resets the channel list to its
            // empty state.
            cBox.SelectedIndex = 0;

            string itemString = "";

            // Without a device configuration only the single "---" entry remains.
            if (GlobalVar.DeviceKonfiguration == null)
                return;

            for (int i = 1; i <= 3; i++) {
                // GetLinkData takes a zero-based index, while the label shows i, which starts at
                // 1.
                LinkData lData = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.LSA8);
                itemString = string.Format("LSA8 0{0} {1}", i, (lData == null ? "" : (lData.Activ ? (lData.Destination != "" ? "(\"" + lData.Destination + "\")" : "(\"\")") : "     not configured")));
                cBox.Items.Add(itemString);
            }
            cBox.Items.Add("---");
            for (int i = 1; i <= 8; i++) {
                LinkData lData = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.LSA3);
                itemString = string.Format("LSA3 0{0} {1}", i, (lData == null ? "" : (lData.Activ ? (lData.Destination != "" ? "(\"" + lData.Destination + "\")" : "(\"\")") : "     not configured")));
                cBox.Items.Add(itemString);
            }
            cBox.Items.Add("---");
            // DPÜ numbers run to 31, so they are zero-padded to two digits, for example "DPÜ 07"
            // and "DPÜ 12". The "TYPE NN" layout must stay, because
            // cboxExtComp_SelectedIndexChanged splits on spaces and SetLinkDataComponentType
            // matches on that prefix.
            for (int i = 1; i <= 31; i++) {
                itemString = string.Format("DPÜ {0}{1}", (i < 10 ? "0" : ""), i);
                LinkData lData = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.DPUE);
                itemString += " " + (lData == null ? "" : (lData.Activ ? (lData.Destination != "" ? "(\"" + lData.Destination + "\")" : "(\"\")") : "     not configured"));
                cBox.Items.Add(itemString);
            }
        }
       
        void InitChannelComboBoxes()
        {
            ComboBox cBox = cBoxKanal;
            cBox.Items.Clear();
            cBox.Items.Add("---");
            cBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Entry 0 is always "---", so a channel's index in the list equals its number. LSA3 gets
        /// 1..3, LSA8 gets 1..8, and DPUE gets L1..L3. Any other type, EMPTY included, leaves only
        /// "---".
        /// </summary>
        void InitExtComponentChannels(TypeDictionary.EComponentType cType)
        {
            cBoxKanal.Items.Clear();
            cBoxKanal.Items.Add("---");
            switch (cType) {
                case TypeDictionary.EComponentType.LSA3:
                    for (int i = 1; i <= 3; i++)
                        cBoxKanal.Items.Add(i.ToString());
                    break;
                case TypeDictionary.EComponentType.LSA8:
                    for (int i = 1; i <= 8; i++)
                        cBoxKanal.Items.Add(i.ToString());
                    break;
				case TypeDictionary.EComponentType.DPUE:
					for (int i = 1; i <= 3; i++) {
						cBoxKanal.Items.Add("L" + i.ToString());
					}
					break;
            }
            cBoxKanal.SelectedIndex = 0;
        }

        /// <summary>
        /// Parses the selected text: the first word gives the type and the second the number, so
        /// "LSA3 05 ..." gives LSA3 and 5. A separator leaves EMPTY with number 1. The channel list
        /// is rebuilt in every case, including during init.
        /// </summary>
        private void cboxExtComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cBox = sender as ComboBox;
            TypeDictionary.EComponentType cType = TypeDictionary.EComponentType.EMPTY;
            int cNr = 1;
            if (cBox.SelectedItem.ToString() != "---") {
                cNr = Convert.ToInt16(cBox.SelectedItem.ToString().Split(' ')[1]);
                switch (cBox.SelectedItem.ToString().Split(' ')[0])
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
                }
            }
            InitExtComponentChannels(cType);
            if(!initState) {
                _luminExtCompChanged?.Invoke(LinkNr + 1, cNr, cType);
            }
        }

        private void cboxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!initState) {
                ComboBox cBox = sender as ComboBox;
                // Sends the selected index, which is the channel number because of the leading
                // "---" entry; 0 means no channel.
                _luminExtCompChannelChanged?.Invoke(LinkNr, cBox.SelectedIndex);
            }
        }

        private void cboxLink_StateChanged(object sender, EventArgs e)
        {
            CheckBox cBox = sender as CheckBox;
            if (cBox == null)
                return;
            
            // Linking all channels disables the channel combo, since no single channel applies.
            SetComboBoxEnableState(cBox.Checked);
            if (!initState) {
                _luminExtCompLinkChanged?.Invoke(LinkNr, cBox.Checked);
            }
        }

        void SetComboBoxEnableState(bool state)
        {
            cBoxKanal.Enabled = !state;
        }

        /// <summary>
        /// Raises only when the checkbox has focus, so only user clicks are reported and
        /// programmatic changes from SetLinkData are not, without needing initState.
        /// </summary>
        private void cboxInvert_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            _luminExtCompInvertChanged?.Invoke(LinkNr, chkBoxInv.Checked);
        }

        private void cboxDimmValue_ValueChanged(object sender, EventArgs e)
        {
            if(!initState) {
                NumericUpDown nud = sender as NumericUpDown;
                if (nud == null)
                    return;
                // The control shows 0..100 in steps of 10, and subscribers receive tenths: 70 is
                // sent as 7. SetLinkData multiplies by 10 to reverse this.
                _luminExtCompDimmValueChanged?.Invoke(LinkNr, Convert.ToInt16(nud.Value) / 10);
            }
        }

        private void checkBoxArrowLeft_ValueChanged(object sender, EventArgs e)
        {
            if(!initState) {
                CheckBox checkBox = sender as CheckBox;
                if (checkBox == null)
                    return;
                _luminExtCompArrowLeftChanged?.Invoke(LinkNr, checkBox.Checked);
            }
        }

        private void checkBoxArrowRight_ValueChanged(object sender, EventArgs e)
        {
            if(!initState) {
                CheckBox checkBox = sender as CheckBox;
                if (checkBox == null)
                    return;
                _luminExtCompArrowRightChanged?.Invoke(LinkNr, checkBox.Checked);
            }
        }

        private void checkBoxArrowDown_ValueChanged(object sender, EventArgs e)
        {
            if(!initState) {
                CheckBox checkBox = sender as CheckBox;
                if (checkBox == null)
                    return;
                _luminExtCompArrowDownChanged?.Invoke(LinkNr, checkBox.Checked);
            }
        }

        private void checkBoxArrowUp_ValueChanged(object sender, EventArgs e)
        {
            if(!initState) {
                CheckBox checkBox = sender as CheckBox;
                if (checkBox == null)
                    return;
                _luminExtCompArrowUpChanged?.Invoke(LinkNr, checkBox.Checked);
            }
        }

        private void checkBoxCross_ValueChanged(object sender, EventArgs e)
        {
            if(!initState) {
                CheckBox checkBox = sender as CheckBox;
                if (checkBox == null)
                    return;
                _luminExtCompCrossChanged?.Invoke(LinkNr, checkBox.Checked);
            }
        }

        private void checkBoxBlinking_ValueChanged(object sender, EventArgs e)
        {
            if(!initState) {
                CheckBox checkBox = sender as CheckBox;
                if (checkBox == null)
                    return;
                _luminExtCompBlinkingChanged?.Invoke(LinkNr, checkBox.Checked);
            }
        }

        private void checkBoxPicto_ValueChanged(object sender, EventArgs e)
        {
            if(!initState) {
                CheckBox checkBox = sender as CheckBox;
                if (checkBox == null)
                    return;
                _luminExtCompPictoChanged?.Invoke(LinkNr, checkBox.Checked);
            }
        }

        /// <summary>
        /// Raises the pictogram event like checkBoxPicto_ValueChanged.
        /// </summary>
        private void checkBoxUser_ValueChanged(object sender, EventArgs e)
        {
            if(!initState) {
                CheckBox checkBox = sender as CheckBox;
                if (checkBox == null)
                    return;
                _luminExtCompPictoChanged?.Invoke(LinkNr, checkBox.Checked);
            }
        }

        /// <summary>
        /// Loads a stored link into the row with events suppressed. The component list is rebuilt
        /// first so the labels match the current configuration. The component type must be selected
        /// before the channel, because selecting it rebuilds the channel list, which the channel
        /// index then points into.
        /// </summary>
        public void SetLinkData(LinkData lD)
        {
            initState = true;
            InitExtComponentComboBoxes();
            if (LinkNr > 0) {
                SetLinkDataComponentType(lD.ComponentNumber, lD.ExternComponent);
                SetLinkDataComponentChannel(lD.SelectedChannel, lD.AllChannelsLinked);
                
                chkBoxLink.Checked = lD.AllChannelsLinked;
                chkBoxInv.Checked = lD.Invert;
            }
            // DimmLvl is stored in tenths, so 7 shows as 70. NumericUpDown throws
            // ArgumentOutOfRangeException if the product falls outside Minimum..Maximum.
            nudDim.Value = lD.DimmLvl * 10;
            cboxPfeilLinks.Checked = lD.DERarrowLeft;
            cboxPfeilRechts.Checked = lD.DERarrowRight;
            cboxPfeilUnten.Checked = lD.DERarrowDown;
            cboxKreuz.Checked = lD.DERcross;
            cboxBlitzen.Checked = lD.DERblinking;
            cboxPictogram.Checked = lD.DERpictogram;
            initState = false;
        }

        /// <summary>
        /// Builds the "TYPE NN" prefix used in the combo labels and selects the first item that
        /// contains it, for example "LSA8 02" matching "LSA8 02 (\"...\")". When nothing matches,
        /// "---" is selected.
        /// </summary>
        void SetLinkDataComponentType(int compNr, TypeDictionary.EComponentType cType)
        {
            string compName = "";
            switch (cType) {
                case TypeDictionary.EComponentType.EMPTY:
                    compName = "---";
                    break;
                case TypeDictionary.EComponentType.LSA3:
                    compName = "LSA3 0" + compNr.ToString();
                    break;
                case TypeDictionary.EComponentType.LSA8:
                    compName = "LSA8 0" + compNr.ToString();
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    if (compNr < 10)
                        compName = "DPÜ 0" + compNr.ToString();
                    else
                        compName = "DPÜ " + compNr.ToString();
                    break;
            }

            // The channel list is filled here as well, because the combo's selection handler does
            // not run again if SelectedItem is unchanged.
            InitExtComponentChannels(cType);

            string str = "---";
            foreach(string item in cBoxExtKomp.Items) {
                if(item.Contains(compName)) {
                    str = item;
                    break;
                }
            }
            cBoxExtKomp.SelectedItem = str;
        }

        /// <summary>
        /// Applies the channel only if that index exists in the current list; otherwise the combo
        /// keeps its state. The combo is disabled when all channels are linked, matching
        /// cboxLink_StateChanged.
        /// </summary>
        void SetLinkDataComponentChannel(int channel, bool channelsLinked)
        {
            if(cBoxKanal.Items.Count > channel) {
                cBoxKanal.Enabled = !channelsLinked;
                cBoxKanal.SelectedIndex = channel;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls, places them in one 592×22 row and wires their change
        /// handlers. The dim box gets Increment 10 and starts at 100, with the default 0..100
        /// range.
        /// </summary>
        private void InitializeComponent()
        {
            this.cBoxExtKomp = new ComboBox();
            this.labelNumber = new Label();
            this.cBoxKanal = new ComboBox();
            this.cboxPfeilUnten = new CheckBox();
            this.cboxPfeilRechts = new CheckBox();
            this.cboxPfeilLinks = new CheckBox();
            this.nudDim = new NumericUpDown();
            this.chkBoxInv = new CheckBox();
            this.chkBoxLink = new CheckBox();
            this.cboxKreuz = new CheckBox();
            this.cboxBlitzen = new CheckBox();
            this.cboxPictogram = new CheckBox();
            ((ISupportInitialize)(this.nudDim)).BeginInit();
            this.SuspendLayout();
            // 
            // cBoxExtKomp
            // 
            this.cBoxExtKomp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBoxExtKomp.DropDownWidth = 200;
            this.cBoxExtKomp.FormattingEnabled = true;
            this.cBoxExtKomp.Location = new Point(26, 0);
            this.cBoxExtKomp.Name = "cBoxExtKomp";
            this.cBoxExtKomp.Size = new Size(72, 21);
            this.cBoxExtKomp.TabIndex = 58;
            this.cBoxExtKomp.SelectedIndexChanged += new EventHandler(this.cboxExtComp_SelectedIndexChanged);
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelNumber.Location = new Point(4, 3);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new Size(15, 15);
            this.labelNumber.TabIndex = 69;
            this.labelNumber.Text = "1";
            // 
            // cBoxKanal
            // 
            this.cBoxKanal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cBoxKanal.FormattingEnabled = true;
            this.cBoxKanal.Location = new Point(106, 0);
            this.cBoxKanal.Name = "cBoxKanal";
            this.cBoxKanal.Size = new Size(43, 21);
            this.cBoxKanal.TabIndex = 59;
            this.cBoxKanal.SelectedIndexChanged += new EventHandler(this.cboxChannel_SelectedIndexChanged);
            // 
            // cboxPfeilUnten
            // 
            this.cboxPfeilUnten.AutoSize = true;
            this.cboxPfeilUnten.Location = new Point(362, 4);
            this.cboxPfeilUnten.Name = "cboxPfeilUnten";
            this.cboxPfeilUnten.Size = new Size(15, 14);
            this.cboxPfeilUnten.TabIndex = 64;
            this.cboxPfeilUnten.UseVisualStyleBackColor = true;
            this.cboxPfeilUnten.CheckedChanged += new EventHandler(this.checkBoxArrowDown_ValueChanged);
            // 
            // cboxPfeilRechts
            // 
            this.cboxPfeilRechts.AutoSize = true;
            this.cboxPfeilRechts.Location = new Point(314, 4);
            this.cboxPfeilRechts.Name = "cboxPfeilRechts";
            this.cboxPfeilRechts.Size = new Size(15, 14);
            this.cboxPfeilRechts.TabIndex = 63;
            this.cboxPfeilRechts.UseVisualStyleBackColor = true;
            this.cboxPfeilRechts.CheckedChanged += new EventHandler(this.checkBoxArrowRight_ValueChanged);
            // 
            // cboxPfeilLinks
            // 
            this.cboxPfeilLinks.AutoSize = true;
            this.cboxPfeilLinks.Location = new Point(268, 4);
            this.cboxPfeilLinks.Name = "cboxPfeilLinks";
            this.cboxPfeilLinks.Size = new Size(15, 14);
            this.cboxPfeilLinks.TabIndex = 62;
            this.cboxPfeilLinks.UseVisualStyleBackColor = true;
            this.cboxPfeilLinks.CheckedChanged += new EventHandler(this.checkBoxArrowLeft_ValueChanged);
            // 
            // nudDim
            // 
            this.nudDim.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudDim.Location = new Point(538, 1);
            this.nudDim.Name = "nudDim";
            this.nudDim.Size = new Size(54, 20);
            this.nudDim.TabIndex = 68;
            this.nudDim.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudDim.ValueChanged += new EventHandler(this.cboxDimmValue_ValueChanged);
            // 
            // chkBoxInv
            // 
            this.chkBoxInv.AutoSize = true;
            this.chkBoxInv.Location = new Point(221, 4);
            this.chkBoxInv.Name = "chkBoxInv";
            this.chkBoxInv.Size = new Size(15, 14);
            this.chkBoxInv.TabIndex = 60;
            this.chkBoxInv.UseVisualStyleBackColor = true;
            this.chkBoxInv.CheckedChanged += new EventHandler(this.cboxInvert_SelectedIndexChanged);
            // 
            // chkBoxLink
            // 
            this.chkBoxLink.AutoSize = true;
            this.chkBoxLink.Location = new Point(174, 4);
            this.chkBoxLink.Name = "chkBoxLink";
            this.chkBoxLink.Size = new Size(15, 14);
            this.chkBoxLink.TabIndex = 61;
            this.chkBoxLink.UseVisualStyleBackColor = true;
            this.chkBoxLink.CheckedChanged += new EventHandler(this.cboxLink_StateChanged);
            // 
            // cboxKreuz
            // 
            this.cboxKreuz.AutoSize = true;
            this.cboxKreuz.Location = new Point(409, 4);
            this.cboxKreuz.Name = "cboxKreuz";
            this.cboxKreuz.Size = new Size(15, 14);
            this.cboxKreuz.TabIndex = 65;
            this.cboxKreuz.UseVisualStyleBackColor = true;
            this.cboxKreuz.CheckedChanged += new EventHandler(this.checkBoxCross_ValueChanged);
            // 
            // cboxBlitzen
            // 
            this.cboxBlitzen.AutoSize = true;
            this.cboxBlitzen.Location = new Point(455, 4);
            this.cboxBlitzen.Name = "cboxBlitzen";
            this.cboxBlitzen.Size = new Size(15, 14);
            this.cboxBlitzen.TabIndex = 66;
            this.cboxBlitzen.UseVisualStyleBackColor = true;
            this.cboxBlitzen.CheckedChanged += new EventHandler(this.checkBoxBlinking_ValueChanged);
            // 
            // cboxPictogram
            // 
            this.cboxPictogram.AutoSize = true;
            this.cboxPictogram.Location = new Point(502, 4);
            this.cboxPictogram.Name = "cboxPictogram";
            this.cboxPictogram.Size = new Size(15, 14);
            this.cboxPictogram.TabIndex = 67;
            this.cboxPictogram.UseVisualStyleBackColor = true;
            this.cboxPictogram.CheckedChanged += new EventHandler(this.checkBoxPicto_ValueChanged);
            // 
            // DefaultDERAssignment
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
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
            this.Margin = new Padding(0);
            this.Name = "DefaultDERAssignment";
            this.Size = new Size(592, 22);
            ((ISupportInitialize)(this.nudDim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
