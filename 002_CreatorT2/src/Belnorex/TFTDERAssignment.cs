/*
 * Provides one row of a WinForms editor for a single link entry, with an external module, a
 * channel, link and invert flags, a picture number with its preview image and a dimming value, and
 * reports user edits to subscribers through public events. SetLinkData and the constructor load
 * values while initState is true, so most change handlers that fire during loading return before
 * raising their events. A picture number flows from textBoxNumber into SetPicture or
 * Set_E_INK_Picture, chosen by the lumin type stored by SetLuminType, and both end in SetNumber
 * and SetDimmAvailable. Dimming values are held in steps of ten in nudDim and reported divided by
 * ten.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    public class TFTDERAssignment : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The first argument is LinkNr + 1, the second is the number parsed from the selected
        /// module text, and the third is its type; choosing "---" sends number 1 with type EMPTY.
        /// </summary>
        public delegate void LuminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type);
        /// <summary>
        /// channel is the selected index of cBoxKanal, so 0 means the "---" entry and 1 upward are
        /// the listed channels.
        /// </summary>
        public delegate void LuminExtCompChannelChanged(int nr, Int32 channel);
        /// <summary>
        /// value is the spin box value divided by ten, so 10..100 arrive as 1..10 and 0 arrives as
        /// 0.
        /// </summary>
        public delegate void LuminExtCompDimmValueChanged(int nr, Int32 value);
        public delegate void LuminExtCompInvertChanged(int nr, bool state);
        public delegate void LuminExtCompLinkChanged(int nr, bool state);
        /// <summary>
        /// In this class it is raised only from textBoxNumber_TextChanged, always with custom set
        /// to true.
        /// </summary>
        public delegate void LuminExtCompPictureNumberChanged(int linkNr, Int32 nr, bool custom);
        /// <summary>
        /// Raised by the picture button with this row's LinkNr; the picture choice itself is left
        /// to the subscriber.
        /// </summary>
        public delegate void LuminExtCompShowPictureChoose(int linkNr);

        #region private Membervariablen

        // Falls L_24/230V ist dann E-INK-Anzeige 
        private TypeDictionary.ELuminType myLType = TypeDictionary.ELuminType.L_24VDERTFT;
        /// <summary>
        /// Set by numDimmwert_Leave and cleared by numDimmwert_Validated, which rounds the text
        /// only when this flag was set first.
        /// </summary>
        private bool dimmControlLeave = false;
        /// <summary>
        /// While false, textBoxNumber_TextChanged does not call back into the picture methods;
        /// SetLinkData clears it before setting the picture, and both picture methods set it back
        /// to true at their end.
        /// </summary>
        private bool doPictureChoose = true;
        /// <summary>
        /// While true, the selection, check and value handlers return before raising events, so
        /// loading values programmatically is not reported as a user edit.
        /// </summary>
        private bool initState = false;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region öffentliche Klassenvariablen
        /// <summary>
        /// The child controls are public, so other code can reach them directly and bypass the
        /// initState guard.
        /// </summary>
        public System.Windows.Forms.ComboBox cBoxExtKomp;
        public System.Windows.Forms.Label labelNumber;
        public System.Windows.Forms.ComboBox cBoxKanal;
        public System.Windows.Forms.NumericUpDown nudDim;
        public System.Windows.Forms.CheckBox chkBoxInv;
        public System.Windows.Forms.CheckBox chkBoxLink;
        public System.Windows.Forms.TextBox textBoxNumber;
        public System.Windows.Forms.Button btnPicture;
        #endregion
        
        public event LuminExtCompChanged _luminExtCompChanged;
        public event LuminExtCompChannelChanged _luminExtCompChannelChanged;
        public event LuminExtCompLinkChanged _luminExtCompLinkChanged;
        public event LuminExtCompInvertChanged _luminExtCompInvertChanged;
        public event LuminExtCompPictureNumberChanged _luminExtCompPictureNumberChanged;
        public event LuminExtCompDimmValueChanged _luminExtCompDimmValueChanged;
        public event LuminExtCompShowPictureChoose _luminExtCompShowPictureChoose;

        /// <summary>
        /// Zero-based row number; row 0 hides the module, channel, link, invert and number label
        /// controls and SetLinkData skips those fields for it.
        /// </summary>
        public int LinkNr
        { get; set; }

        public TFTDERAssignment(int number)
        {
            // Raised before InitializeComponent, because the combo box initialisation selects
            // index 0 and would otherwise raise the change events.
            initState = true;
            InitializeComponent();
            LinkNr = number;
            labelNumber.Text = number.ToString();

            // Row 0 keeps only the picture number, picture button and dimming value visible.
            chkBoxLink.Visible = (LinkNr == 0) ? false : true;
            chkBoxInv.Visible = (LinkNr == 0) ? false : true;
            labelNumber.Visible = (LinkNr == 0) ? false : true;
            cBoxExtKomp.Visible = (LinkNr == 0) ? false : true;
            cBoxKanal.Visible = (LinkNr == 0) ? false : true;

            (nudDim.Controls[1] as TextBox).TextChanged += TxtBase_TextChanged;
            // TextUpdate is routed to the same handlers as SelectedIndexChanged, so typed text
            // follows the same path as a selection.
            cBoxExtKomp.TextUpdate += cboxExtComp_SelectedIndexChanged;
            cBoxKanal.TextUpdate += cboxChannel_SelectedIndexChanged;
            // A custom wheel handler replaces the default scrolling step of the spin box.
            nudDim.MouseWheel += new MouseEventHandler(NudDim_MouseWheel);

            InitExtComponentComboBoxes();
            InitChannelComboBoxes();

            initState = false;
        }

        #region private Funktionen

        /// <summary>
        /// Falls LuminType eine E-Ink - Version enthält, ist die Eingabe
        /// der Bildnummer gesperrt, sonst freigegeben
        /// </summary>
        public void SetLuminType(TypeDictionary.ELuminType lType)
        {
            // The stored type also decides, in SetLinkData and textBoxNumber_TextChanged, which
            // picture method is used.
            myLType = lType;

            if (myLType == TypeDictionary.ELuminType.L_230VEINK ||
                myLType == TypeDictionary.ELuminType.L_24VEINK)
            {
                textBoxNumber.Enabled = false;
            }
            else
            {
                textBoxNumber.Enabled = true;
            }
        }
        ///<summary>
        /// Verforme die Handled Eigenschaft der MouseEventArgs
        /// <param name="sender">NumericUpDown</param>
        /// <param name="e">EventArgs</param>
        ///<remarks>
        /// Laut dem Artikel von http://stackoverflow.com/a/4573608/2768366
        ///</remarks>
        private void NudDim_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel notch moves by exactly one Increment in the direction of Delta,
            // regardless of its size. Example: value 100, increment 10, maximum 100, wheel up
            // gives 110, clamped back to 100.
            NumericUpDown nud = (NumericUpDown)sender;

            ((HandledMouseEventArgs)e).Handled = true;

            decimal proposed = nud.Value
                + (e.Delta > 0 ? nud.Increment : -nud.Increment);

            // Clamping keeps the assignment inside Minimum..Maximum, so the spin box never
            // receives an out-of-range value from the wheel.
            nud.Value = Math.Max(nud.Minimum, Math.Min(proposed, nud.Maximum));
        }
        /// <summary>
        /// Setzt im Textfeld die zu Dimmwertnummerierung Vorgaben
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtBase_TextChanged(object sender, EventArgs e)
        {
            // Cleans the typed dimming text and commits it rounded to a ten. Example: "4a57" is
            // cut to "4a5", the 'a' is removed giving "45", and CheckNewDimValue turns 45 into 50,
            // which is written to the spin box.
            int value = 0;
            string txt = (sender as TextBoxBase).Text;
            int length = txt.Length;

            // The handler sits on the spin box's inner text box (Controls[1]), so its Parent is
            // the NumericUpDown itself.
            NumericUpDown nmDim = (sender as Control).Parent as NumericUpDown;

            if (length < 0)
                length = 0;
            else if (length > 3)
            {
                // Three characters are enough for the largest value, 100.
                length = 3;
                txt = txt.Substring(0, 3);
            }

            bool f = false;
            // Removing a character shifts the next one to index i, so i and length are both
            // stepped back to check that position again.
            for (int i = 0; i < length; i++)
            {
                if (!Char.IsDigit(txt[i]))
                {
                    txt = txt.Remove(i, 1);
                    i--;
                    length--;
                    f = true;
                }
            }
            // Writing the cleaned text back raises TextChanged again, which then runs on the
            // digit-only string.
            if (f)
                (sender as TextBoxBase).Text = txt;

            // An empty box is treated as 0 and is then raised to the minimum by CheckNewDimValue.
            if (txt == "")
                value = 0;
            else value = Convert.ToInt16(txt);

            value = CheckNewDimValue(value, (int)this.nudDim.Minimum, (int)this.nudDim.Maximum);

            // A single digit is not committed while the user is typing, so a second digit can
            // follow; "5" waits, "55" is committed as 60.
            if (value >= nmDim.Minimum && length > 1)
            {
                this.nudDim.Value = value;

                nmDim.Value = Convert.ToDecimal(value);
                (sender as TextBoxBase).Select(length, 0);

                // Moving focus away and back makes the spin box accept the new value while keeping
                // the caret at the end.
                this.Focus();
                nmDim.Focus();
            }
            // When the spin box is not focused, for example when the text was set from code, the
            // value is applied even for a single digit.
            if (!nmDim.Focused)
            {
                nmDim.Focus();
                this.nudDim.Value = value;

                nmDim.Value = Convert.ToDecimal(value);
                (sender as TextBoxBase).Select(length, 0);
            }
        }

        /// <summary>
        /// Prüfe eingegebene Dimmwerte auf Plausibilität
        /// </summary>
        /// <param name="value"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <returns></returns>
        private int CheckNewDimValue(int value, int min, int max)
        {
            // Clamps to min..max, and only in-range values are rounded to the nearest ten with
            // halves going up. Examples with min 10 and max 100: 44 gives 40, 45 gives 50, 5 gives
            // 10, 120 gives 100.
            if (value > max)
                value = max;
            else if (value < min)
                value = min;
            else
            {
                // v is the units digit that decides rounding down (0..4) or up (5..9).
                int v = value % 10;
                if (v != 0)
                {
                    if (v > 4)
                        value += 10 - v;
                    else value -= v;
                }
            }
            return value;
        }

        /// <summary>
        /// Behandlungsroutine für verlassen des Dimmwert-Controls
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numDimmwert_Validated(object sender, EventArgs e)
        {
            // Runs its rounding only once per Leave, because the flag is cleared right away.
            if (!dimmControlLeave)
                return;
            dimmControlLeave = false;

            NumericUpDown numDimmWert = sender as NumericUpDown;

            if (numDimmWert.Text == String.Empty)
                numDimmWert.Text = numDimmWert.Minimum.ToString();
            else if (Convert.ToInt16(numDimmWert.Text) < numDimmWert.Minimum)
                numDimmWert.Text = numDimmWert.Minimum.ToString();
            else if (Convert.ToInt16(numDimmWert.Text) >= numDimmWert.Maximum)
                numDimmWert.Text = numDimmWert.Maximum.ToString();
            else
            {
                // In-range text is rounded by its first two digits. Example: "47" gives i 4 and j
                // 7, so i becomes 5 and then 50; "42" gives 40.
                int i = Convert.ToInt16(numDimmWert.Text.Substring(0, 1));
                if (numDimmWert.Text.Length > 1)
                {
                    int j = Convert.ToInt16(numDimmWert.Text.Substring(1, 1));
                    if (j >= 5)
                        i++;
                    i = i * 10;
                }
                else if (numDimmWert.Text.Length == 1)
                {
                    // A lone digit becomes 10 when it is 5 or more or when the minimum is not 0,
                    // otherwise 0; with minimum 0, "3" gives 0 and "6" gives 10.
                    if (i >= 5 || numDimmWert.Minimum != 0)
                        i = 10;
                    else i = 0;
                }
                numDimmWert.Text = i.ToString();
            }
        }
        /// <summary>
        /// Flag für den Ereignisbehandlung 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numDimmwert_Leave(object sender, EventArgs e)
        {
            // Marks that focus left the spin box, so the following Validated does its rounding.
            dimmControlLeave = true;
        }
        #endregion

        #region öffentliche Funktionen
        /// <summary>
        /// Initialisiaert die ComboBoxen für die Auswahl eines externen Funktionsmoduls
        /// </summary>
        public void InitExtComponentComboBoxes()
        {
            // Rebuilds the module list: index 0 "---", 1..3 LSA8 01..03, 4 "---", 5..12 LSA3
            // 01..08, 13 "---", then 14..44 DPÜ 01..31. Each entry carries a suffix: nothing when
            // no LinkData exists, "not configured" when inactive, otherwise the destination in
            // quotes.
            ComboBox ctrl = cBoxExtKomp;

            ctrl.Items.Clear();
            ctrl.Items.Add("---"); //0
            // Selecting index 0 raises cboxExtComp_SelectedIndexChanged, which rebuilds the
            // channel list.
            ctrl.SelectedIndex = 0;
            string s = "";
            // Without a device configuration only the "---" entry remains.
            if (GlobalVar.DeviceKonfiguration == null)
                return;
            //LSA8S
            for (int i = 1; i <= 3; i++)
            {
                LinkData lD = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.LSA8);
                // The item text layout matters: cboxExtComp_SelectedIndexChanged splits it on
                // spaces, reading the type from token 0 and the number from token 1, and
                // SetLinkDataComponentType finds items by substring.
                s = String.Format("LSA8 0{0} {1}", i, (lD == null) ? "" : (lD.Activ == false ? "     not configured" : (lD.Destination != "" ? "(\"" + lD.Destination + "\")" : "(\"\")")));
                ctrl.Items.Add(s);
            }
            ctrl.Items.Add("---");
            //LSA3
            for (int i = 1; i <= 8; i++)
            {
                LinkData lD = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.LSA3);
                s = String.Format("LSA3 0{0} {1}", i, (lD == null) ? "" : (lD.Activ == false ? "     not configured" : (lD.Destination != "" ? "(\"" + lD.Destination + "\")" : "(\"\")")));
                ctrl.Items.Add(s);
            }
            ctrl.Items.Add("---");
            //DPUE
            for (int i = 1; i < 32; i++)
            {
                // DPÜ numbers are padded to two digits, so 7 becomes "DPÜ 07" and 12 stays "DPÜ
                // 12".
                s = String.Format("DPÜ {0}{1}", (i < 10) ? "0" : "", i);
                LinkData lD = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.DPUE);
                s += " " + ((lD == null) ? "" : (lD.Activ == false ? "     not configured" : (lD.Destination != "" ? "(\"" + lD.Destination + "\")" : "(\"\")")));
                ctrl.Items.Add(s);
            }
        }
        /// <summary>
        /// Initialisiaert Comboboxen für die Auswahl eines Funktionswertes
        /// </summary>
        private void InitChannelComboBoxes()
        {
            // Until a module is chosen, the channel list holds only "---".
            ComboBox ctrl = cBoxKanal;

            ctrl.Items.Clear();
            ctrl.Items.Add("---");
            ctrl.SelectedIndex = 0;
        }
        /// <summary>
        /// Initialisiere die Menü-Items für das ausgewählte Externe Modul
        /// </summary>
        /// <param name="cType"></param>
        private void InitExtComponentChannels(TypeDictionary.EComponentType cType)
        {
            // "---" sits at index 0, so each channel's index equals its number: LSA3 gets 1..3,
            // LSA8 gets 1..8, DPUE gets L1..L3, and EMPTY gets no channels.
            cBoxKanal.Items.Clear();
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
                        cBoxKanal.Items.Add("L" + i.ToString());
                    break;
            }
            // Selecting index 0 raises cboxChannel_SelectedIndexChanged, which reports channel 0
            // unless initState is set.
            cBoxKanal.SelectedIndex = 0;
        }
        /// <summary>
        /// Behandlung des Wechsels von externen Modulen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboxExtComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the chosen text. Example: "DPÜ 12 ("x")" splits into "DPÜ" and "12", giving
            // number 12 and type DPUE; "LSA8 02     not configured" gives 2 and LSA8.
            ComboBox ctrl = sender as ComboBox;
            TypeDictionary.EComponentType cType = TypeDictionary.EComponentType.EMPTY;
            int compNr = 1;

            if (ctrl.SelectedItem.ToString() != "---")
            {
                compNr = Convert.ToInt16(ctrl.SelectedItem.ToString().Split(' ')[1]);
                switch (ctrl.SelectedItem.ToString().Split(' ')[0])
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
            // The channel list is rebuilt before the initState check, so it follows the module
            // even while data is being loaded.
            InitExtComponentChannels(cType);
            if (initState)
                return;
            _luminExtCompChanged?.Invoke(LinkNr + 1, compNr, cType);
        }
        /// <summary>
        /// Reaktion auf Zielkanalwechsel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initState)
                return;
            ComboBox ctrl = sender as ComboBox;
            // Reports the index, not the item text, so DPUE channel "L2" arrives as 2.
            _luminExtCompChannelChanged?.Invoke(LinkNr, ctrl.SelectedIndex);
        }
        /// <summary>
        /// Reaktion auf Wechsel der Link-Checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboxLink_StateChanged(object sender, EventArgs e)
        {
            CheckBox ctrl = sender as CheckBox;
            if (ctrl == null)
                return;

            // A checked link box disables the channel box; this runs even during loading, before
            // the initState check.
            SetComboBoxEnableState(ctrl.Checked);

            if (initState)
                return;

            _luminExtCompLinkChanged?.Invoke(LinkNr, ctrl.Checked);
        }
        /// <summary>
        /// Combo Box für den Kanalwert zum Aufnehmen neuer Werte de-/aktivieren
        /// </summary>
        /// <param name="state"></param>
        private void SetComboBoxEnableState(bool state)
        {
            // Linked channels leave no single channel to pick, so the box is disabled while state
            // is true.
            cBoxKanal.Enabled = !state;
        }
        /// <summary>
        /// Behandlungsroutine für den Wechsel der Polarität des Kanals
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboxInvert_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initState)
                return;
            // Reads chkBoxInv directly rather than the sender.
            _luminExtCompInvertChanged?.Invoke(LinkNr, chkBoxInv.Checked);
        }
        /// <summary>
        /// Behandlungsroutine für den Wechsel des Dimmwertes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboxDimmValue_ValueChanged(object sender, EventArgs e)
        {
            if (initState)
                return;
            NumericUpDown ctrl = sender as NumericUpDown;
            if (ctrl == null)
            {
                return;
            }
            // Example: value 70 is reported as 7.
            _luminExtCompDimmValueChanged?.Invoke(LinkNr, Convert.ToInt16(ctrl.Value) / 10);
        }

        /// <summary>
        /// LinkData eines Tastempfänger komplett setzen
        /// </summary>
        /// <param name="lD"></param>
        public void SetLinkData(LinkData lD)
        {
            // Order matters: the module is selected first because that rebuilds the channel list,
            // and SetLinkDataComponentChannel only accepts an index below the item count of that
            // list.
            initState = true;

            InitExtComponentComboBoxes();
            if (LinkNr > 0)
            {
                SetLinkDataComponentType(lD.ComponentNumber, lD.ExternComponent);
                SetLinkDataComponentChannel(lD.SelectedChannel, lD.AllChannelsLinked);
                chkBoxLink.Checked = lD.AllChannelsLinked;
                chkBoxInv.Checked = lD.Invert;
            }
            // Picture 257 allows a dimming value of 0; every other picture keeps a minimum of 10.
            nudDim.Minimum = (lD.PictureNumber == 257) ? 0 : 10;
            // DimmLvl maps to the spin box as follows: 0 or less gives the minimum (0 or 10),
            // 1..10 is multiplied by ten, and above 10 gives 100. Example: 4 gives 40 and 15 gives
            // 100.
            nudDim.Value = (lD.DimmLvl <= 0) ? ((lD.PictureNumber == 257) ? 0 : 10) : ((lD.DimmLvl <= 10) ? lD.DimmLvl * 10 : 100);

            // Cleared so the text change made by SetNumber does not run the picture logic a second
            // time.
            doPictureChoose = false;
            if (myLType == TypeDictionary.ELuminType.L_24VEINK ||
                myLType == TypeDictionary.ELuminType.L_230VEINK)
            {
                Set_E_INK_Picture(lD.PictureNumber, false);
            }
            else
            {
                SetPicture(lD.PictureNumber, false);
            }

            // The guard ends only after the picture and dimming state are set.
            initState = false;
        }
        /// <summary>
        /// Lege das Bild fest und die Nummer
        /// Achtung UI Zugriff -> Invoke
        /// </summary>
        /// <param name="number)"></param>
        public void SetPicture(int number, bool setDimmValue)
        {
            // Builds a resource name from the number, e.g. 7 gives "PIC_007_32w" and 123 gives
            // "PIC_123_32w". Number 257 disables dimming and then, being above 255, shows picture
            // 0; 256 shows "INFO" and passes -1 through the name lookup.
            btnPicture.Text = "";
            String sAB = "PIC_";
            bool doInfoText = false;
            bool dataAvailable = true;

            if (number == 257)
                dataAvailable = false;

            if (number == 256)
            {
                btnPicture.Text = "INFO";
                doInfoText = true;
                number = -1;
                doPictureChoose = false; // wegen invoke 
            }
            if (number > 255)
                number = 0;

            if (number < 10)
                sAB += "00";
            else if (number < 100)
                sAB += "0";

            sAB += String.Format("{0}_32w", number);
            btnPicture.Image = CreatorT2.Properties.Resources.ResourceManager.GetObject(sAB) as Bitmap;

            // A failed lookup falls back to the empty picture; for INFO the fallback is skipped
            // and the else branch resets -1 to 0 before SetNumber.
            if (btnPicture.Image == null && !doInfoText)
            {
                sAB = "PIC_000_32w"; // Keine Information - Leere Information
                btnPicture.Image = CreatorT2.Properties.Resources.ResourceManager.GetObject(sAB) as Bitmap;
            }
            else if (number < 0)
                number = 0;

            // Writing the number raises textBoxNumber_TextChanged, which doPictureChoose keeps
            // from calling back in here when cleared.
            SetNumber(number);

            // Also raises the dimming event, because SetDimmAvailable reports its value every
            // time.
            SetDimmAvailable(dataAvailable, setDimmValue);

            doPictureChoose = true;
        }
        /// <summary>
        /// Lege das Bild für E-Ink fest und die Nummer, es gibt bei E-INK nur 0..52 Bilder
        /// Bilder als PIC_000_32w finden
        /// </summary>
        /// <param name="number)"></param>
        public void Set_E_INK_Picture(int number, bool setDimmValue)
        {
            // Uses resource names "_NN", e.g. 5 gives "_05" and 42 gives "_42". Numbers 0 and
            // those above 52 show "PIC_000_32w" and disable dimming.
            btnPicture.Text = "";
            String sAB = "_";
            bool doInfoTxt = false;
            bool dataAvailable = true;

            if (number > 52)
                number = 0;

            if (number == 0)
            {
                sAB = "PIC_000_32w";
                dataAvailable = false;
            }
            else
            {                
                sAB += String.Format("{0}{1}", (number < 10) ? "0" : "", number);
            }
            // The chosen image is copied into a new bitmap scaled to 32 by 20 pixels.
            Bitmap b = new Bitmap(
                CreatorT2.Properties.Resources.ResourceManager.GetObject(sAB) as Bitmap, 
                                    new Size(32,20));
            btnPicture.Image = b;

            if (btnPicture.Image == null && !doInfoTxt)
            {
                sAB = "PIC_000_32w"; // Keine Information - Leere Information
                btnPicture.Image = CreatorT2.Properties.Resources.ResourceManager.GetObject(sAB) as Bitmap;
            }
            else if (number < 0)
                number = 0;

            SetNumber(number);

            SetDimmAvailable(dataAvailable, setDimmValue);

            doPictureChoose = true;
        }
        /// <summary>
        /// Die Funktionsnummer in der TextBox ändern
        /// </summary>
        /// <param name="number"></param>
        private void SetNumber(int number)
        {
            // Changing the text raises textBoxNumber_TextChanged.
            textBoxNumber.Text = number.ToString();
        }
        /// <summary>
        /// When state is false, the minimum drops to 0 and the value is set to 0 only if
        /// setDimmValue. When state is true, the minimum returns to 10 and the value jumps to 100
        /// only if setDimmValue and the control was disabled before. Example: typing 12 after
        /// picture 257 gives 100.
        /// </summary>
        private void SetDimmAvailable(bool state, bool setDimmValue)
        {
            NumericUpDown ctrl = this.nudDim;
            // b keeps the enabled state from before this call, which is needed to tell a re-enable
            // from an already enabled control.
            bool b = ctrl.Enabled;
            if (ctrl == null)
                return;

            ctrl.Enabled = state;

            if (!state)
            {
                ctrl.Minimum = 0;
                ctrl.Value = (setDimmValue) ? 0 : ctrl.Value;
            }
            else
            {
                ctrl.Minimum = 10;
                ctrl.Value = (!setDimmValue || b ) ? ctrl.Value : 100;
            }
            
            
            // Raised without the initState check, so loading data also reports the dimming level.
            _luminExtCompDimmValueChanged?.Invoke(LinkNr, (int)ctrl.Value / 10);
        }
        /// <summary>
        /// Lege den Modultyp fest
        /// </summary>
        /// <param name="typ"></param>
        private void SetLinkDataComponentType(int compNr, TypeDictionary.EComponentType cType)
        {
            // Builds the text prefix of the wanted item, e.g. DPUE 7 gives "DPÜ 07" and LSA3 2
            // gives "LSA3 02"; EMPTY gives "---", which matches the first entry.
            string instance = "";
            switch (cType)
            {
                case TypeDictionary.EComponentType.EMPTY:
                    instance = "---";
                    break;
                case TypeDictionary.EComponentType.LSA3:
                    instance = "LSA3 0" + compNr.ToString();
                    break;
                case TypeDictionary.EComponentType.LSA8:
                        instance = "LSA8 0" + compNr.ToString();
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    if (compNr < 10)
                        instance = "DPÜ 0" + compNr.ToString();
                    else instance = "DPÜ " + compNr.ToString();
                    break;
            }
            // The channel list is rebuilt here and again by the selection handler that fires when
            // the module item changes.
            InitExtComponentChannels(cType);

            string s = "---";
            foreach (string si in cBoxExtKomp.Items)
            {
                if (si.Contains(instance))
                {
                    s = si;
                    break;
                }
            }
            // If no item contains the prefix, "---" is selected.
            cBoxExtKomp.SelectedItem = s;
        }
        /// <summary>
        /// Lege den Kanal fest
        /// </summary>
        /// <param name="channel"></param>
        private void SetLinkDataComponentChannel(int channel, bool channelsLinked)
        {
            // A channel index outside the current list is ignored, which leaves both the selection
            // and the enabled state unchanged.
            if (cBoxKanal.Items.Count > channel)
            {
                cBoxKanal.Enabled = !channelsLinked;
                cBoxKanal.SelectedIndex = channel;
            }
        }
        #endregion
        /// <summary>
        /// TextBoxNumber Text verändert: Picture ändert sich
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxNumber_TextChanged(object sender, EventArgs e)
        {
            // Ignores text that is empty or contains non-digits; values above 255 are clamped, and
            // rewriting the text raises this handler again with "255".
            TextBox tb = sender as TextBox;
            if (!CUtil.CheckStringForOnlyDigit(tb.Text))
                return;
            if (tb.Text == "")
                return;
            int i = Convert.ToInt16(tb.Text);
            if (i > 255)
            {
                i = 255;
                tb.Text = "255";
            }

            // The picture is updated only when doPictureChoose is set, so updates made by
            // SetLinkData are not repeated here.
            if (doPictureChoose)
            {
                if (myLType == TypeDictionary.ELuminType.L_230VEINK ||
                    myLType == TypeDictionary.ELuminType.L_24VEINK)
                {
                    Set_E_INK_Picture(i, true);
                }
                else
                {
                    SetPicture(i, true);
                }
                tb.Focus();
            }

            // The number is reported only when the text box has focus after the step above.
            if (!tb.Focused)
                return;

            _luminExtCompPictureNumberChanged.Invoke(LinkNr, i, true);
        }

        /// <summary>
        /// Only raises the request; the row itself does not open anything.
        /// </summary>
        private void btnPicture_Click(object sender, EventArgs e)
        {
            _luminExtCompShowPictureChoose?.Invoke(LinkNr);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets nudDim to an increment of 10, a minimum of 10 and a starting value of 100, and
        /// wires the combo, check box, value, text and click handlers that the rest of the class
        /// relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.cBoxExtKomp = new System.Windows.Forms.ComboBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.cBoxKanal = new System.Windows.Forms.ComboBox();
            this.nudDim = new System.Windows.Forms.NumericUpDown();
            this.chkBoxInv = new System.Windows.Forms.CheckBox();
            this.chkBoxLink = new System.Windows.Forms.CheckBox();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.btnPicture = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudDim)).BeginInit();
            this.SuspendLayout();
            // 
            // cBoxExtKomp
            // 
            this.cBoxExtKomp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxExtKomp.DropDownWidth = 200;
            this.cBoxExtKomp.FormattingEnabled = true;
            this.cBoxExtKomp.Location = new System.Drawing.Point(26, 1);
            this.cBoxExtKomp.Name = "cBoxExtKomp";
            this.cBoxExtKomp.Size = new System.Drawing.Size(72, 21);
            this.cBoxExtKomp.TabIndex = 183;
            this.cBoxExtKomp.SelectedIndexChanged += new System.EventHandler(this.cboxExtComp_SelectedIndexChanged);
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNumber.Location = new System.Drawing.Point(4, 4);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Size = new System.Drawing.Size(15, 15);
            this.labelNumber.TabIndex = 188;
            this.labelNumber.Text = "1";
            // 
            // cBoxKanal
            // 
            this.cBoxKanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxKanal.FormattingEnabled = true;
            this.cBoxKanal.Location = new System.Drawing.Point(106, 1);
            this.cBoxKanal.Name = "cBoxKanal";
            this.cBoxKanal.Size = new System.Drawing.Size(43, 21);
            this.cBoxKanal.TabIndex = 184;
            this.cBoxKanal.SelectedIndexChanged += new System.EventHandler(this.cboxChannel_SelectedIndexChanged);
            // 
            // nudDim
            // 
            this.nudDim.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudDim.Location = new System.Drawing.Point(418, 1);
            this.nudDim.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudDim.Name = "nudDim";
            this.nudDim.Size = new System.Drawing.Size(54, 20);
            this.nudDim.TabIndex = 187;
            this.nudDim.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudDim.ValueChanged += new System.EventHandler(this.cboxDimmValue_ValueChanged);
            // 
            // chkBoxInv
            // 
            this.chkBoxInv.AutoSize = true;
            this.chkBoxInv.Location = new System.Drawing.Point(221, 4);
            this.chkBoxInv.Name = "chkBoxInv";
            this.chkBoxInv.Size = new System.Drawing.Size(15, 14);
            this.chkBoxInv.TabIndex = 185;
            this.chkBoxInv.UseVisualStyleBackColor = true;
            this.chkBoxInv.CheckedChanged += new System.EventHandler(this.cboxInvert_SelectedIndexChanged);
            // 
            // chkBoxLink
            // 
            this.chkBoxLink.AutoSize = true;
            this.chkBoxLink.Location = new System.Drawing.Point(174, 4);
            this.chkBoxLink.Name = "chkBoxLink";
            this.chkBoxLink.Size = new System.Drawing.Size(15, 14);
            this.chkBoxLink.TabIndex = 186;
            this.chkBoxLink.UseVisualStyleBackColor = true;
            this.chkBoxLink.CheckedChanged += new System.EventHandler(this.cboxLink_StateChanged);
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.Location = new System.Drawing.Point(256, 1);
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Size = new System.Drawing.Size(46, 20);
            this.textBoxNumber.TabIndex = 189;
            this.textBoxNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxNumber.TextChanged += new System.EventHandler(this.textBoxNumber_TextChanged);
            // 
            // btnPicture
            // 
            this.btnPicture.Location = new System.Drawing.Point(320, 0);
            this.btnPicture.Name = "btnPicture";
            this.btnPicture.Size = new System.Drawing.Size(80, 22);
            this.btnPicture.TabIndex = 190;
            this.btnPicture.Text = "0";
            this.btnPicture.UseVisualStyleBackColor = true;
            this.btnPicture.Click += new System.EventHandler(this.btnPicture_Click);
            // 
            // TFTDERAssignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnPicture);
            this.Controls.Add(this.cBoxExtKomp);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.cBoxKanal);
            this.Controls.Add(this.nudDim);
            this.Controls.Add(this.chkBoxInv);
            this.Controls.Add(this.chkBoxLink);
            this.Controls.Add(this.textBoxNumber);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TFTDERAssignment";
            this.Size = new System.Drawing.Size(474, 22);
            ((System.ComponentModel.ISupportInitialize)(this.nudDim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
