/*
 * A WinForms user control that shows and edits the battery settings of a DeviceConfig: capacity,
 * battery type, destination, shunt, monitoring mode, number of chargers, switch-over time,
 * temperature sensors and fan. The constructor and SetNewConfig store the config and call
 * PostInit, which first resets the controls, then shows and enables them by device and controller
 * type, and then copies each config value into its control through the Set* methods. The change
 * handlers copy user edits back into myConfig. Most of them act only when their control has focus,
 * so the controls filled by the Set* methods don't write back into the config. The flags doEvents
 * and mousewheelEvent let some changes through without focus. CLS_Fusion devices keep the capacity
 * as an enum and raise _delBatCapChanged, while the other devices keep it as a string in
 * BattCapacityOLD.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps
{
    public partial class BatteryControl : UserControl
    {
        /// <summary>
        /// Builds the control for one config. The order of the steps matters: the fields must exist
        /// before handlers are hooked, and myConfig must be set before PostInit reads it. doEvents
        /// is false until the last line, so capacity selections made during setup are not
        /// processed.
        /// </summary>
        public BatteryControl(DeviceConfig config)
        {
            InitializeComponent();

            // Turning the wheel over one of these lists raises a selection change even when the
            // list has no focus. The flag lets the next such change pass the focus guard in its
            // handler, which then clears the flag.
            cBoxSwitchTime.MouseWheel += (o, e) => mousewheelEvent = true;
            cBoxBatteryType.MouseWheel += (o, e) => mousewheelEvent = true;
            cBoxBattCapacity.MouseWheel += (o, e) => mousewheelEvent = true;

            // Removing the handler before adding it keeps it subscribed only once.
            nboxLoader.MouseWheel -= numericUpDown_MouseWheel;
            nboxLoader.MouseWheel += numericUpDown_MouseWheel;
            // A NumericUpDown holds its edit box as a child control. Hooking its TextChanged lets
            // TxtBase_TextChanged filter the typed text before the control parses it.
            if (nboxLoader.Controls[1] is TextBoxBase txtBase)
            {
                txtBase.TextChanged += TxtBase_TextChanged;
            }

            myConfig = config;
            // lang starts at 1, so the first labels come from index 1 of the CTexte tables.
            ChangeLanguage(lang);
            PostInit();
            InitComboBoxSwitchtime();
            doEvents = true;
        }

        #region events

        /// <summary>
        /// Moves the value by exactly one Increment per wheel event, whatever the size of Delta,
        /// and clamps it to the range. Marking the event Handled stops the default scrolling, which
        /// may step more than once per notch. Example: at 63 with Maximum 63, a turn upward
        /// computes 64, and the clamp keeps the value at 63.
        /// </summary>
        private void numericUpDown_MouseWheel(object sender, MouseEventArgs e)
        {
            NumericUpDown numericUpDown1 = (NumericUpDown)sender;
            ((HandledMouseEventArgs)e).Handled = true;
            decimal newValue = numericUpDown1.Value + (e.Delta > 0 ? numericUpDown1.Increment : -numericUpDown1.Increment);
            numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(newValue, numericUpDown1.Maximum));
        }

        /// <summary>
        /// Cleans what is typed into the edit box of a NumericUpDown and commits it as the value.
        /// The text is cut to three characters, and any character that is not a digit is removed.
        /// The text is written back only when something was removed, and that write raises this
        /// handler again with clean text. Example: "4a7x" is cut to "4a7", the 'a' is removed to
        /// give "47", and 47 lies in 1..63, so the value becomes 47.
        /// </summary>
        private void TxtBase_TextChanged(object sender, EventArgs e)
        {
            int textAsInt = 0;
            string stringText = (sender as TextBoxBase).Text;
            int stringLength = stringText.Length;

            // The parent is the NumericUpDown that owns the edit box. Only nboxLoader's edit box
            // is hooked, in the constructor.
            NumericUpDown numericUpDown = (sender as Control).Parent as NumericUpDown;
            if (stringLength < 0) stringLength = 0;
            else if (stringLength > 3)
            {
                // Three digits always fit the Int16 conversion below: at most 999.
                stringLength = 3;
                stringText = stringText.Substring(0, 3);
            }
            bool containInvalidChars = false;
            for (int i = 0; i < stringLength; i++)
            {
                if (char.IsDigit(stringText[i]) == false)
                {
                    stringText = stringText.Remove(i, 1);
                    // After Remove, the next character moves into position i. Stepping i back
                    // makes the loop check that position again.
                    i -= 1;
                    stringLength -= 1;
                    containInvalidChars = true;
                }
            }
            if (containInvalidChars) (sender as TextBoxBase).Text = stringText;

            if (stringText == "") textAsInt = 0;
            else textAsInt = Convert.ToInt16(stringText);

            // A value in range with two or more digits is committed at once, and the caret is
            // placed after the text. A single digit typed while the box has focus is left alone,
            // so that a second digit can follow.
            if (textAsInt >= numericUpDown.Minimum && textAsInt <= numericUpDown.Maximum && stringLength > 1)
            {
                nboxLoader.Value = textAsInt;
                numericUpDown.Value = Convert.ToDecimal(textAsInt);
                (sender as TextBoxBase).Select(stringLength, 0);
                this.Focus();
                numericUpDown.Focus();
            }
            // When the box has no focus, for example because the text was set while another
            // control was focused, the value is committed whatever its length.
            if (!numericUpDown.Focused)
            {
                numericUpDown.Focus();
                nboxLoader.Value = textAsInt;
                numericUpDown.Value = Convert.ToDecimal(textAsInt);
                (sender as TextBoxBase).Select(stringLength, 0);
            }
        }

        /// <summary>
        /// Raised with the new enum value after a CLS_Fusion capacity has been accepted and stored
        /// in myConfig.
        /// </summary>
        public delegate void delBatCapacityChanged(TypeDictionary.EBatteryCapacity value);
        public event delBatCapacityChanged _delBatCapChanged;

        #endregion

        #region public methods

        /// <summary>
        /// Loads a different config into the existing control. The switch-time list is refilled
        /// before PostInit, so SetSwitchTime can find the configured value among the items. Turning
        /// doEvents back on at the end lets the next capacity selection change through once, as in
        /// the constructor.
        /// </summary>
        public void SetNewConfig(DeviceConfig config)
        {
            myConfig = config;
            doEvents = false;
            InitComboBoxSwitchtime();
            PostInit();
            doEvents = true;
        }

        /// <summary>
        /// true marks the capacity list as required: it turns OrangeRed, loses its selection and
        /// gets an error icon. The OrangeRed colour also serves as a flag elsewhere:
        /// InitBatteryCapacityComboBox and SetCapacity check it and then leave the list unselected.
        /// false restores white and clears the error.
        /// </summary>
        public void SetStartState(bool state)
        {
            if (state == false)
            {
                cBoxBattCapacity.BackColor = Color.White;
                errorProvider1.Clear();
            }
            else
            {
                cBoxBattCapacity.BackColor = Color.OrangeRed;
                cBoxBattCapacity.SelectedIndex = -1;
                errorProvider1.SetError(cBoxBattCapacity, "Wähle eine Kapazität");
                errorProvider1.SetIconAlignment(cBoxBattCapacity, ErrorIconAlignment.MiddleLeft);
            }
        }

        #endregion

        #region Init

        /// <summary>
        /// Fills the list with boxed ints from 400 to 3000 in steps of 100, which gives 27 items.
        /// SetSwitchTime selects among them by matching SwitchOverTime.
        /// </summary>
        private void InitComboBoxSwitchtime()
        {
            cBoxSwitchTime.Items.Clear();
            for (int i = 4; i <= 30; i++)
            {
                cBoxSwitchTime.Items.Add(i * 100);
            }
        }

        /// <summary>
        /// Resets the visuals, then shows and enables the groups that suit the device type. The
        /// Set* calls follow in a fixed order. SetSubstation runs after the switch and overrides
        /// the Enabled state of the battery, management and shunt groups and of the loader box.
        /// </summary>
        public void PostInit()
        {
            HideAllVisuals();

            switch (myConfig.DeviceType)
            {
                // These device types fall through to break, so only the defaults left by
                // HideAllVisuals apply to them.
                case TypeDictionary.EDeviceType.Controller:

                case TypeDictionary.EDeviceType.EB_Strang:

                case TypeDictionary.EDeviceType.CLS2SK:

                case TypeDictionary.EDeviceType.NEA_ICU:
                    break;
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.CPSMIX:
                    // TFT controllers show the charger count, the switch time and the shunt group.
                    // Other controllers enable the battery and shunt groups and hide the sensors
                    // and the fan.
                    if (myConfig.Controller == TypeDictionary.EControllerType.TFT)
                    {
                        chkBoxIndividuel.Visible = true;
                        grpBoxShunt.Visible = true;
                        lblAnzahlLadeteile.Visible = true;
                        lblUmschaltzeit.Visible = true;
                        nboxLoader.Visible = true;
                        cBoxSwitchTime.Visible = true;
                        InitBatteryCapacityComboBox();
                    }
                    else
                    {
                        grpBoxBatterie.Enabled = true;
                        gBoxTempSensors.Visible = false;
                        grpBoxShunt.Enabled = true;
                        chkBoxIndividuel.Visible = true;
                        cBoxFanConnected.Visible = false;
                        InitBatteryCapacityComboBox();
                    }
                    break;

                case TypeDictionary.EDeviceType.CLS_Fusion:
                    grpBoxBatterie.Visible = true;
                    grpBoxBatterie.Enabled = true;
                    InitBatteryCapacityComboBox();
                    gBoxTempSensors.Visible = true;
                    // Sensors and fan stay disabled while the config is in its initial state. They
                    // are enabled once a capacity is chosen, through ChangeEnableStateCLSFusion or
                    // tBoxBattCapacity_TextChanged. NTC 2 stays hidden, because HideAllVisuals
                    // hides it and it is not shown again here.
                    gBoxTempSensors.Enabled =! myConfig.initState;
                    cBoxFanConnected.Visible = true;
                    cBoxFanConnected.Enabled = !myConfig.initState;
                    break;

                default:
                    break;
            }
            SetValuesForControllerType();
            SetSubstation();
            SetBatteryMonitoring();
            // CLS_Fusion reads the enum BattCapacity. All other types read the string
            // BattCapacityOLD.
            if (myConfig.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
            {
                SetCapacity();
            }
            else
            {
                SetCapacityOLD();
            }
            SetDestination();
            SetLoaderNumber();
            SetShunt();
            SetSwitchTime();
            SetBatteryType();
            SetTempSensors();
            SetBattFanConnected();
        }

        /// <summary>
        /// Puts the controls into a base state before PostInit shows the ones the device needs.
        /// Unchecking the individual checkbox here does not run its handler's logic, because that
        /// handler acts only when the box has focus. The capacity text box is reset to "0".
        /// </summary>
        private void HideAllVisuals()
        {
            lblBatteryType.Visible = false;
            lblAnzahlLadeteile.Visible = false;
            lblUmschaltzeit.Visible = false;
            cBoxBatteryType.Visible = false;
            chkBoxIndividuel.Checked = false;
            cBoxSwitchTime.Visible = false;
            cBoxFanConnected.Visible = false;
            cBoxFanConnected.Enabled = false;
            cBoxNTC2.Visible = false;
            chkBoxIndividuel.Visible = false;
            grpBoxShunt.Visible = false;
            grpBoxBatteryBCS.Visible = false;
            gBoxTempSensors.Visible = false;
            gBoxTempSensors.Enabled = false;
            grpBoxBatterie.Enabled = false;
            nboxLoader.Visible = false;
            tBoxBattCapacity.Text = "0";
        }

        /// <summary>
        /// Standard controllers hide the management group. TFT controllers show it, except on
        /// CLS_Fusion. Any other controller type leaves the group hidden, as HideAllVisuals left
        /// it.
        /// </summary>
        public void SetValuesForControllerType()
        {
            switch (myConfig.Controller)
            {
                case TypeDictionary.EControllerType.Standard:
                    grpBoxBatteryBCS.Visible = false;
                    break;
                case TypeDictionary.EControllerType.TFT:
                    if (myConfig.DeviceType != TypeDictionary.EDeviceType.CLS_Fusion)
                        grpBoxBatteryBCS.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Refills the capacity list for the device type and then restores the index selected
        /// before. Example: with index 5 selected ("40 Ah") and 17 items after the refill, index 5
        /// is selected again. An OrangeRed list is always left with no selection.
        /// </summary>
        private void InitBatteryCapacityComboBox()
        {
            radBtnBCS.Visible = true;
            int sel = cBoxBattCapacity.SelectedIndex;
            switch (myConfig.DeviceType)
            {
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    cBoxBattCapacity.Items.Clear();
                    cBoxBattCapacity.Items.Add("7 Ah");
                    cBoxBattCapacity.Items.Add("12 Ah");
                    cBoxBattCapacity.Items.Add("24 Ah");
                    cBoxBattCapacity.Items.Add("24 Ah Power");
                    cBoxBattCapacity.Items.Add("48 Ah Power");
                    cBoxBattCapacity.Items.Add("10 Ah");
                    cBoxBattCapacity.Items.Add("20 Ah Power");
                    // FindString returns the first item that begins with the given text,
                    // case-insensitively. A label can therefore select an earlier entry that it is
                    // a prefix of, such as "24 Ah" before "24 Ah Power".
                    cBoxBattCapacity.SelectedIndex = cBoxBattCapacity.BackColor == Color.OrangeRed
                                                     ? -1 : cBoxBattCapacity.FindString(TypeDictionary
                                              .GetBatteryCapacityFromValue(myConfig.BattCapacity));
                    break;
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.CPSMIX:
                    cBoxBattCapacity.Items.Clear();
                    // "---" at index 0 stands for no selected capacity. The sixteen sizes after it
                    // give 17 items.
                    cBoxBattCapacity.Items.Add("---");
                    cBoxBattCapacity.Items.Add("12 Ah");
                    cBoxBattCapacity.Items.Add("18 Ah");
                    cBoxBattCapacity.Items.Add("28 Ah");
                    cBoxBattCapacity.Items.Add("33 Ah");
                    cBoxBattCapacity.Items.Add("40 Ah");
                    cBoxBattCapacity.Items.Add("55 Ah");
                    cBoxBattCapacity.Items.Add("70 Ah");
                    cBoxBattCapacity.Items.Add("80 Ah");
                    cBoxBattCapacity.Items.Add("90 Ah");
                    cBoxBattCapacity.Items.Add("100 Ah");
                    cBoxBattCapacity.Items.Add("120 Ah");
                    cBoxBattCapacity.Items.Add("135 Ah");
                    cBoxBattCapacity.Items.Add("150 Ah");
                    cBoxBattCapacity.Items.Add("160 Ah");
                    cBoxBattCapacity.Items.Add("200 Ah");
                    cBoxBattCapacity.Items.Add("230 Ah");
                    cBoxBattCapacity.SelectedIndex = 0;
                    break;
                case TypeDictionary.EDeviceType.CPS64:
                    // A CPS64 with a Standard controller hides the BCS choice. Every other type
                    // shows it, because of the first line of this method.
                    if (myConfig.Controller == TypeDictionary.EControllerType.Standard)
                        radBtnBCS.Visible = false;
                    cBoxBattCapacity.Items.Clear();
                    cBoxBattCapacity.Items.Add("---");
                    cBoxBattCapacity.Items.Add("12 Ah");
                    cBoxBattCapacity.Items.Add("18 Ah");
                    cBoxBattCapacity.Items.Add("28 Ah");
                    cBoxBattCapacity.Items.Add("33 Ah");
                    cBoxBattCapacity.Items.Add("40 Ah");
                    cBoxBattCapacity.Items.Add("55 Ah");
                    cBoxBattCapacity.Items.Add("70 Ah");
                    cBoxBattCapacity.Items.Add("80 Ah");
                    cBoxBattCapacity.Items.Add("90 Ah");
                    cBoxBattCapacity.Items.Add("100 Ah");
                    cBoxBattCapacity.Items.Add("120 Ah");
                    cBoxBattCapacity.Items.Add("135 Ah");
                    cBoxBattCapacity.Items.Add("150 Ah");
                    cBoxBattCapacity.Items.Add("160 Ah");
                    cBoxBattCapacity.Items.Add("200 Ah");
                    cBoxBattCapacity.Items.Add("230 Ah");
                    cBoxBattCapacity.SelectedIndex = 0;
                    break;
            }
            // The index is restored only if it still lies within the new list.
            if (sel >= 0 && sel < cBoxBattCapacity.Items.Count)
            {
                cBoxBattCapacity.SelectedIndex = cBoxBattCapacity.BackColor == Color.OrangeRed ? -1 : sel;
            }
        }

        #endregion

        #region control events

        private void tBoxDestinationBat_TextChanged(object sender, EventArgs e)
        {
            // The designer limits the entry to 32 characters. The focus guard keeps SetDestination
            // from writing the same text back.
            if ((sender as Control).Focused == false) return;
            myConfig.BatDestination = (sender as TextBox).Text;
        }

        /// <summary>
        /// CheckedChanged is raised both by the button that loses the check and by the button that
        /// gains it. The focus guard lets only the focused button, the one clicked, write to the
        /// config.
        /// </summary>
        private void cBoxShunt_Changed(object sender, EventArgs e)
        {
            if ((sender as Control).Focused == false)
                return;

            TypeDictionary.EShunt shunt = TypeDictionary.EShunt.empty;
            switch ((sender as RadioButton).Name)
            {
                case "rBtnShunt60A":
                    shunt = TypeDictionary.EShunt.S60;
                    break;
                case "rBtnShunt150A":
                    shunt = TypeDictionary.EShunt.S150;
                    break;
                case "rBtnShunt220A":
                    shunt = TypeDictionary.EShunt.S220;
                    break;
            }
            myConfig.ShuntType = shunt;

        }

        /// <summary>
        /// Shares the focus guard of the shunt handler. The battery icon turns green for BCS, KTY
        /// and Switch, and red for Off.
        /// </summary>
        private void cBoxBattManagment_Changed(object sender, EventArgs e)
        {
            if ((sender as Control).Focused == false)
                return;

            TypeDictionary.EBatteryMonitoringType batMon = TypeDictionary.EBatteryMonitoringType.Off;
            switch ((sender as RadioButton).Name)
            {
                case "radBtnBCS":
                    batMon = TypeDictionary.EBatteryMonitoringType.BCS;
                    PBbcs.Image = Properties.Resources.BatterieGruen_32;
                    break;
                case "radBtnKTY":
                    batMon = TypeDictionary.EBatteryMonitoringType.KTY;
                    PBbcs.Image = Properties.Resources.BatterieGruen_32;
                    break;
                case "radBtnOff":
                    batMon = TypeDictionary.EBatteryMonitoringType.Off;
                    PBbcs.Image = Properties.Resources.BatterieRot_32;
                    break;
                case "radBtnSwitch":
                    batMon = TypeDictionary.EBatteryMonitoringType.Switch;
                    PBbcs.Image = Properties.Resources.BatterieGruen_32;
                    break;
            }
            myConfig.BatteryMonitoring = batMon;
        }

        private void nboxLoader_ValueChanged(object sender, EventArgs e)
        {
            if ((sender as Control).Focused == false) return;

            // The value is limited to 1..63, so the Int16 conversion cannot overflow.
            int count = Convert.ToInt16((sender as NumericUpDown).Value);
            myConfig.NumberOfChargers = count;
        }

        private void cBoxSwitchTime_ValueChanged(object sender, EventArgs e)
        {
            // The wheel flag lets a change made by wheel through without focus. It is cleared at
            // once, so it lets only one change pass.
            if ((sender as Control).Focused == false && mousewheelEvent == false) return;
            mousewheelEvent = false;
            // The items run from 400 to 3000, so their text always parses as an Int16.
            int time = Convert.ToInt16((sender as ComboBox).Text);
            myConfig.SwitchOverTime = time;
        }

        /// <summary>
        /// Writes the selected capacity into the config. The guard passes focused changes and wheel
        /// changes. It also passes the first unfocused change after the constructor or
        /// SetNewConfig, because doEvents is still true then. Both flags are cleared here, so any
        /// later programmatic selection is ignored until SetNewConfig runs again.
        /// </summary>
        private void cBoxBattCapacity_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox box = sender as ComboBox;
            
            if (box.Focused == false && doEvents == false && mousewheelEvent == false) return;
            mousewheelEvent = false;
            doEvents = false;

            // The required-capacity marking set by SetStartState(true) is removed here only when
            // the config is no longer in its initial state.
            if (myConfig.initState == false)
            {
                box.BackColor = Color.White;
                errorProvider1.Clear();
            }

            // "7 Ah" has no case of its own: it, and any text that matches no case, keeps this
            // default.
            TypeDictionary.EBatteryCapacity value = TypeDictionary.EBatteryCapacity.Cap_7Ah;

            DialogResult dlgRes;

            if (myConfig.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
            {
                switch (box.Text)
                {
                    case "12 Ah":
                        value = TypeDictionary.EBatteryCapacity.Cap_12Ah;
                        break;
                    case "24 Ah":
                        value = TypeDictionary.EBatteryCapacity.Cap_24Ah;
                        break;
                    case "24 Ah Power":
                        value = TypeDictionary.EBatteryCapacity.Cap_24AhPower;
                        break;
                    case "48 Ah Power":
                        value = TypeDictionary.EBatteryCapacity.Cap_48AhPower;
                        break;
                    case "5 Ah":
                        value = TypeDictionary.EBatteryCapacity.Cap_5Ah;
                        break;
                    case "10 Ah":
                        value = TypeDictionary.EBatteryCapacity.Cap_10Ah;
                        break;
                    case "20 Ah":
                        value = TypeDictionary.EBatteryCapacity.Cap_20Ah;
                        break;
                    case "20 Ah Power":
                        value = TypeDictionary.EBatteryCapacity.Cap_20AhPower;
                        break;
                    case "40 Ah Power":
                        value = TypeDictionary.EBatteryCapacity.Cap_40AhPower;
                        break;
                }

                dlgRes = DialogResult.Yes;
                // Choosing 7 Ah with more than two places asks for confirmation if place 3 or
                // place 4 is of type CLS_Fusion_2x3. The message names places 3 and 4. With two
                // places or fewer, or with other place types, the value is stored without asking.
                if (value == TypeDictionary.EBatteryCapacity.Cap_7Ah)
                {
                    if (myConfig.PlaceCount > 2)
                    {
                        if (myConfig.GetPlace(3).PlaceType == TypeDictionary.EPlaceType.CLS_Fusion_2x3
                            || myConfig.GetPlace(4).PlaceType == TypeDictionary.EPlaceType.CLS_Fusion_2x3)
                        {
                            dlgRes = MessageBox.Show(CTexte.Dict_MsgBoxVerlustVonPlatzDaten[lang] + " 3, 4. " +
                                            CTexte.Dict_MsgBoxWollenSieFortfahren[lang], CTexte.Dict_Hinweis[lang],
                                            MessageBoxButtons.YesNo);
                        }
                    }
                }

                // When the user answers No, SetCapacity sets the list back to the capacity stored
                // in the config.
                if (dlgRes == DialogResult.Yes)
                {
                    myConfig.BattCapacity = value;
                    ChangeEnableStateCLSFusion();   //change EnableState of TempSensors.Group and cBoxFanConnected
                    _delBatCapChanged?.Invoke(value);
                }
                else SetCapacity();
            }
            else
            {
                // Other devices store the capacity as a string without its unit. The text box
                // receives the full item text, for example "40 Ah". Its handler ignores this
                // because that box has no focus.
                string bat = box.Text;
                SetBatCapacityFromString(bat);
                tBoxBattCapacity.Text = bat;
            }
        }

        /// <summary>
        /// Enables the temperature sensors and the fan checkbox on CLS_Fusion devices after a
        /// capacity is accepted. Other device types are left as they are.
        /// </summary>
        public void ChangeEnableStateCLSFusion()
        {
            if (myConfig.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
            {
                if (gBoxTempSensors.Enabled == false)
                    gBoxTempSensors.Enabled = true;
                if (cBoxFanConnected.Enabled == false)
                    cBoxFanConnected.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the three-character suffix " Ah": "135 Ah" becomes "135". "---" is stored as
        /// "000". Any other text shorter than three characters cannot be cut this way.
        /// </summary>
        private void SetBatCapacityFromString(string txt)
        {
            if (txt == "---")
                myConfig.BattCapacityOLD = ("000");
            else
                myConfig.BattCapacityOLD = (txt.Substring(0, txt.Length - 3));
        }

        /// <summary>
        /// Index 1 maps to LiFePo. Index 0 and no selection (-1) both give Plumbum.
        /// </summary>
        private void cBoxBatteryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((sender as Control).Focused == false && mousewheelEvent == false) return;
            mousewheelEvent = false;
            TypeDictionary.EBatteryType type = TypeDictionary.EBatteryType.Plumbum;
            int selIndex = (sender as ComboBox).SelectedIndex;

            switch (selIndex)
            {
                case 1:
                    type = TypeDictionary.EBatteryType.LiFePo;
                    break;
            }
            myConfig.BattType = type;
        }

        private void cBoxNTC1_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as Control).Focused == false) return;
            myConfig.NTC1 = ((sender as CheckBox)).Checked;
        }

        private void cBoxNTC2_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as Control).Focused == false) return;
            myConfig.NTC2 = ((sender as CheckBox)).Checked;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Sets every label from the CTexte tables for the language index and rebuilds the battery
        /// type list. Clearing the items drops the selection, so the index is saved first and
        /// restored afterwards, but only while the list is visible.
        /// </summary>
        public void ChangeLanguage(int newLang)
        {
            lang = newLang;

            lblBatKapazität.Text = CTexte.AnlEinstel_Kapazität_Ah[lang];
            lblBatZielort.Text = CTexte.Dict_Zielort[lang];
            lblUmschaltzeit.Text = CTexte.AnlEinstel_Umschaltzeit[lang];
            lblAnzahlLadeteile.Text = CTexte.AnlEinstel_Anzahl_Ladeteile[lang];
            grpBoxBatterie.Text = CTexte.Dict_Batterie[lang];
            grpBoxBatteryBCS.Text = CTexte.Dict_Batteriemanagmentsystem[lang];
            grpBoxShunt.Text = CTexte.Dict_Shunt[lang];

            int selInd = cBoxBatteryType.SelectedIndex;

            lblBatteryType.Text = CTexte.Dict_Batterietyp[lang];
            cBoxBatteryType.Items.Clear();
            cBoxBatteryType.Items.Add(CTexte.Dict_Batterietyp_Blei[lang]);
            cBoxBatteryType.Items.Add("LiFePo");
            if (cBoxBatteryType.Visible)
                cBoxBatteryType.SelectedIndex = selInd;

            cBoxFanConnected.Text = CTexte.Dict_FanConnected[lang];
            chkBoxIndividuel.Text = CTexte.Dict_Individuell[lang];
        }

        #endregion

        #region set public config values

        /// <summary>
        /// Selects the list entry for the enum capacity. It does nothing when the list is empty, or
        /// when it is OrangeRed, so the required-capacity prompt keeps its empty selection. Values
        /// with no case of their own select "7 Ah".
        /// </summary>
        public void SetCapacity()
        {
            if (cBoxBattCapacity.Items.Count == 0) return;
            if (cBoxBattCapacity.BackColor == Color.OrangeRed) return;
            switch (myConfig.BattCapacity)
            {
                case TypeDictionary.EBatteryCapacity.Cap_12Ah:
                    cBoxBattCapacity.SelectedItem = "12 Ah";
                    break;
                case TypeDictionary.EBatteryCapacity.Cap_24Ah:
                    cBoxBattCapacity.SelectedItem = "24 Ah";
                    break;
                case TypeDictionary.EBatteryCapacity.Cap_24AhPower:
                    cBoxBattCapacity.SelectedItem = "24 Ah Power";
                    break;
                case TypeDictionary.EBatteryCapacity.Cap_48AhPower:
                    cBoxBattCapacity.SelectedItem = "48 Ah Power";
                    break;
                case TypeDictionary.EBatteryCapacity.Cap_5Ah:
                    cBoxBattCapacity.SelectedItem = "5 Ah";
                    break;
                case TypeDictionary.EBatteryCapacity.Cap_10Ah:
                    cBoxBattCapacity.SelectedItem = "10 Ah";
                    break;
                case TypeDictionary.EBatteryCapacity.Cap_20Ah:
                    cBoxBattCapacity.SelectedItem = "20 Ah";
                    break;
                case TypeDictionary.EBatteryCapacity.Cap_20AhPower:
                    cBoxBattCapacity.SelectedItem = "20 Ah Power";
                    break;
                case TypeDictionary.EBatteryCapacity.Cap_40AhPower:
                    cBoxBattCapacity.SelectedItem = "40 Ah Power";
                    break;
                default:
                    cBoxBattCapacity.SelectedItem = "7 Ah";
                    break;
            }
        }

        /// <summary>
        /// Selects the list entry for the string capacity. Example: "40" becomes "40 Ah", which is
        /// in the list and gets selected. A value that is not in the list, such as "65" or the
        /// "000" stored for "---", selects "---" and checks the individual checkbox. The text box
        /// receives the raw value in every case.
        /// </summary>
        public void SetCapacityOLD()
        {
            string val = myConfig.BattCapacityOLD;
            if (cBoxBattCapacity.Items.Count == 0)
                return;

            string cobBat = val != "---" ? val + " Ah" : val;
            if (cBoxBattCapacity.Items.Contains(cobBat))
            {
                cBoxBattCapacity.SelectedItem = val + (cobBat == "---" ? "" : " Ah");
            }
            else
            {
                cBoxBattCapacity.SelectedIndex = 0;
                // The checkbox is checked from code, so its handler returns on the focus guard.
                // The text box and the list keep their current visibility.
                chkBoxIndividuel.Checked = true;
            }

            tBoxBattCapacity.Text = val;
        }

        public void SetDestination()
        {
            tBoxDestinationBat.Text = myConfig.BatDestination;
        }

        /// <summary>
        /// A shunt value with no case here, such as empty, leaves whichever button is already
        /// checked. The designer checks 60A by default.
        /// </summary>
        public void SetShunt()
        {
            switch (myConfig.ShuntType)
            {
                case TypeDictionary.EShunt.S60:
                    rBtnShunt60A.Checked = true;
                    break;
                case TypeDictionary.EShunt.S150:
                    rBtnShunt150A.Checked = true;
                    break;
                case TypeDictionary.EShunt.S220:
                    rBtnShunt220A.Checked = true;
                    break;
            }
        }
        
        /// <summary>
        /// The icon starts green and turns red only for Off. Any other monitoring value leaves the
        /// radio buttons unchanged.
        /// </summary>
        public void SetBatteryMonitoring()
        {
            PBbcs.Image = Properties.Resources.BatterieGruen_32;
            switch (myConfig.BatteryMonitoring)
            {
                case TypeDictionary.EBatteryMonitoringType.BCS:
                    radBtnBCS.Checked = true;
                    break;
                case TypeDictionary.EBatteryMonitoringType.KTY:
                    radBtnKTY.Checked = true;
                    break;
                case TypeDictionary.EBatteryMonitoringType.Switch:
                    radBtnSwitch.Checked = true;
                    break;
                case TypeDictionary.EBatteryMonitoringType.Off:
                    radBtnOff.Checked = true;
                    PBbcs.Image = Properties.Resources.BatterieRot_32;
                    break;
            }
        }

        /// <summary>
        /// Setting NumericUpDown.Value outside Minimum..Maximum throws. A count outside 1..63, such
        /// as 0, therefore leaves the box at its current value.
        /// </summary>
        public void SetLoaderNumber()
        {
            int count = myConfig.NumberOfChargers;
            if (nboxLoader.Minimum > count) return;
            if (nboxLoader.Maximum < count) return;
            nboxLoader.Value = count;
        }

        public void SetSwitchTime()
        {
            cBoxSwitchTime.SelectedItem = myConfig.SwitchOverTime;
        }

        public void SetBatteryType()
        {
            switch (myConfig.BattType)
            {
                case TypeDictionary.EBatteryType.Plumbum:
                    cBoxBatteryType.SelectedIndex = 0;
                    break;
                case TypeDictionary.EBatteryType.LiFePo:
                    cBoxBatteryType.SelectedIndex = 1;
                    break;
                default:
                    cBoxBatteryType.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Draws the items of the three owner-drawn lists centered. The selected item uses the
        /// highlight text colour and a bold font. When no item is selected, the index is -1 and
        /// only the background is drawn.
        /// </summary>
        private void cBoxBattCapacity_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox comboBox1 = sender as ComboBox;
            if (comboBox1 != null)
            {
                e.DrawBackground();
                if (e.Index < 0)
                    return;
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                Brush br = new SolidBrush(comboBox1.ForeColor);
                Font fontSelect = comboBox1.Font;
                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    br = SystemBrushes.HighlightText;
                    fontSelect = new Font(comboBox1.Font, FontStyle.Bold);
                }
                e.Graphics.DrawString(comboBox1.Items[e.Index].ToString(), fontSelect, br, e.Bounds, sf);
            }
        }

        public void SetBattFanConnected()
        {
            cBoxFanConnected.Checked = myConfig.BattFanConnected;
        }

        public void SetTempSensors()
        {
            cBoxNTC1.Checked = myConfig.NTC1;
            cBoxNTC2.Checked = myConfig.NTC2;
        }

        /// <summary>
        /// A substation cannot edit its battery, management, shunt or charger settings. Because
        /// this runs late in PostInit, it decides the final Enabled state of these controls.
        /// </summary>
        public void SetSubstation()
        {
            grpBoxBatterie.Enabled = !myConfig.Substation;
            grpBoxBatteryBCS.Enabled = !myConfig.Substation;
            grpBoxShunt.Enabled = !myConfig.Substation;
            nboxLoader.Enabled = !myConfig.Substation;
        }

        #endregion

        /// <summary>
        /// Lets the first unfocused capacity selection change through after setup. It is set true
        /// by the constructor and by SetNewConfig, and cleared by
        /// cBoxBattCapacity_SelectedIndexChanged.
        /// </summary>
        private bool doEvents = false;
        private Color highlightColor = Color.White;
        private DeviceConfig myConfig = null;
        /// <summary>
        /// Index into the CTexte language tables. It is updated by ChangeLanguage.
        /// </summary>
        private int lang = 1;

        /// <summary>
        /// Keeps only the digits of a custom capacity: "12a" becomes "12". Writing the cleaned text
        /// back raises this handler again, and the second pass finds nothing to remove. The string
        /// goes to BattCapacityOLD, and the enum capacity is set to No_battery. The sensors and the
        /// fan are enabled, as after a capacity chosen from the list.
        /// </summary>
        private void tBoxBattCapacity_TextChanged(object sender, EventArgs e)
        {
            if ((sender as Control).Focused == false) return;

            string strValue = (sender as TextBox).Text;
            string clearedString = "";
            foreach (char ch in strValue)
            {
                if (Char.IsDigit(ch))
                    clearedString = clearedString + ch;
            }

            if (gBoxTempSensors.Enabled == false)
                gBoxTempSensors.Enabled = true;
            if (cBoxFanConnected.Enabled == false)
                cBoxFanConnected.Enabled = true;
            (sender as TextBox).Text = clearedString;
            myConfig.BattCapacityOLD = clearedString;
            myConfig.BattCapacity = TypeDictionary.EBatteryCapacity.No_battery;
        }

        /// <summary>
        /// Swaps the free-text box and the list, so that only one of them is visible. Checked
        /// stores the text box value. Unchecked stores the list entry with its unit removed, as
        /// cBoxBattCapacity_SelectedIndexChanged does.
        /// </summary>
        private void chkBoxIndividuel_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxIndividuel.Focused == false) return;
            tBoxBattCapacity.Visible = (sender as CheckBox).Checked;
            cBoxBattCapacity.Visible = !(sender as CheckBox).Checked;
            if ((sender as CheckBox).Checked)
            {
                myConfig.BattCapacityOLD = tBoxBattCapacity.Text;
            }
            else
            {
                SetBatCapacityFromString(cBoxBattCapacity.Text);
            }
        }

        private void cBoxFanConnected_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as Control).Focused)
            {
                myConfig.BattFanConnected = (sender as CheckBox).Checked;
            }
        }

        /// <summary>
        /// Enables the battery, shunt, charger and switch-time controls depending on whether
        /// monitoring is Off. It reads the device and controller type from
        /// GlobalVar.DeviceKonfiguration, not from myConfig. On CLS_Fusion the battery group is
        /// always enabled, and with a Standard controller all of these controls are enabled.
        /// </summary>
        private void CheckVisibilityForSelectedBMS()
        {
            if (GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                grpBoxBatterie.Enabled = true;
            else grpBoxBatterie.Enabled = !radBtnOff.Checked;
  
            if (GlobalVar.DeviceKonfiguration.Controller == TypeDictionary.EControllerType.Standard)
            {
                grpBoxShunt.Enabled = true;

                lblAnzahlLadeteile.Enabled = true;
                nboxLoader.Enabled = true;

                lblUmschaltzeit.Enabled = true;
                cBoxSwitchTime.Enabled = true;

                grpBoxBatterie.Enabled = true;
            }
            else
            {
                grpBoxShunt.Enabled = !radBtnOff.Checked;

                lblAnzahlLadeteile.Enabled = !radBtnOff.Checked;
                nboxLoader.Enabled = !radBtnOff.Checked;

                lblUmschaltzeit.Enabled = !radBtnOff.Checked;
                cBoxSwitchTime.Enabled = !radBtnOff.Checked;
            }
        }

        /// <summary>
        /// Set by the MouseWheel handlers of the three lists and cleared by whichever selection
        /// handler runs next. The three lists share this one flag.
        /// </summary>
        private bool mousewheelEvent = false;
    }
}
