/*
 * Edits one DeviceConfig through a WinForms user control. The constructor fills the device-type
 * combo from DeviceDict and calls InitViewWithConfig. That method stores the config, shows only
 * the sections that fit the device type and controller, builds the timezone list, copies each
 * config value into its control, applies the language texts and selects the device type. From then
 * on each change handler writes its control's value back into the held config; most of them do so
 * only while their control has focus, so values loaded in code are not written back. Controller
 * and device-type changes rebuild parts of the view and notify the host through the _updateGUI and
 * _updateConfig delegates, and a few handlers read or write GlobalVar.DeviceKonfiguration instead
 * of the held config.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using static CreatorT2.TypeDictionary;
using CreatorT2.Properties;
using CreatorT2.Belnorex;

namespace CreatorT2.Komp.KonfKomps
{
    public class SettingDevice : UserControl
    {
        /// <summary>
        /// Callback shapes the host can attach; this control never assigns them itself, so both may
        /// be null and are invoked with ?.Invoke.
        /// </summary>
        public delegate void updateConfig();
        public delegate void updateGUI();

        /// <summary>
        /// Invoked after the substation checkbox is changed by the user and after a confirmed
        /// controller switch, so the host can refresh dependent views.
        /// </summary>
        public updateGUI _updateGUI;
        /// <summary>
        /// Invoked only after comboBoxDeviceType_SelectedIndexChanged has applied a new device type
        /// to the config.
        /// </summary>
        public updateConfig _updateConfig;

        public CheckBox chkBoxModbus;
        public CheckBox chkBoxUnterstation;
        public Label lblDeviceNumber;
        public TextBox tBoxSerialNumber;
        public Label lblAdresse;
        public Label lblSprache;
        public ComboBox cBoxSprache;
        public NumBox_II nboxAdresse;
        public TextBox tBoxName;
        public Label lblName;
        public CheckBox chkBoxFernschalter;
        public GroupBox grpBoxSchleifenUeberwachung;
        public CheckBox chkBoxStromschleife;
        public GroupBox grpBoxLüfter;
        public NumericUpDown nboxLüfterDauer;
        public NumericUpDown nboxLüfterStart;
        public Label LblLüfterDauer;
        public Label lblLüfterStart;
        public PictureBox PBhandrueckschaltung;
        public NumBox_II nboxNachlNotlicht;
        public Label lblNachlaufzeit;
        public CheckBox chkBoxManuelReset;
        public NumBox_II nBoxDeviceNumber;
        public Label lblSerialNumber;
        public CheckBox chkBoxZentralesLicht;
        public CheckBox chkBoxZentralesDimmen;
        public GroupBox grpBoxBlockierung;
        public RadioButton radButtonBlockDL;
        public RadioButton radButtonBlockDLundNL;
        public ComboBox comboBoxTimezone;
        public GroupBox groupBoxTimesZones;
        public Label labelNTP;
        public TextBox textBoxNTP;
        public CheckBox chBoxDisk;
        public CheckBox chBoxPrinter;
        public GroupBox gBoxController;
        public Button btnTFT;
        public Button btnStd;
        public CheckBox cBoxPasswordBackendWeb;
        public CheckBox cBoxRTGA;
        public CheckBox cBoxWithoutSLUEOrShuntTest;
        public GroupBox gBoxOptions;
        public GroupBox gBoxMonitoring;
        public RadioButton radBtnCLSMTB;
        public RadioButton radbtnInoView;
        public RadioButton radBtnNoMonitoring;
        public CheckBox cBoxMonitoring;
        public CheckBox chkBoxIgnoreModbusAdr;
        public CheckBox checkBoxFTStartWithBlock;
        public GroupBox gBoxManuelReset;
        public Panel panelModbus;
        public TableLayoutPanel tableLayoutPanelOptions;

        /// <summary>
        /// The config this view edits; InitViewWithConfig sets it, and the focus-guarded handlers
        /// and the layout methods read or write it, so it has to be set before those run.
        /// </summary>
        private DeviceConfig myConfig = null;
        private ComboBox comboBoxDeviceType;
        private Label labelDevicetype;
        /// <summary>
        /// One-based language number used directly as the index into the CTexte tables; the
        /// language combo uses lang - 1 as its zero-based index.
        /// </summary>
        private int lang = 1;
        /// <summary>
        /// Raised while code sets the device-type selection (SetDeviceType and the cancel path of
        /// the selection handler), so comboBoxDeviceType_SelectedIndexChanged returns early and
        /// does not treat the change as a user choice.
        /// </summary>
        private bool init = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the designer controls first, then attaches wheel handling and the device-type
        /// items, and only then loads the config, because InitViewWithConfig needs all controls and
        /// the filled type list.
        /// </summary>
        public SettingDevice(DeviceConfig newConfig)
        {
            InitializeComponent();
            // Marking the wheel event handled keeps scrolling over these three combos from
            // changing their selection, so a stray scroll cannot alter the language, device type
            // or timezone.
            cBoxSprache.MouseWheel += (o, e) => ((HandledMouseEventArgs)e).Handled = true;
            comboBoxDeviceType.MouseWheel += (o, e) => ((HandledMouseEventArgs)e).Handled = true;
            comboBoxTimezone.MouseWheel += (o, e) => ((HandledMouseEventArgs)e).Handled = true;
     
            // Items are added in DeviceDict enumeration order; SetDeviceType depends on this,
            // because it turns a dictionary position into a combo index.
            foreach (var type in TypeDictionary.DeviceDict)
            {
                   comboBoxDeviceType.Items.Add(type.Key);
            }
            
            //setup

            InitViewWithConfig(newConfig);
        }

        /// <summary>
        /// function klöppelt die property in den view
        /// </summary>
        /// <param name="config"></param>
        public void InitViewWithConfig(DeviceConfig config)
        {
            // The config has to be stored first: PostInit, InitTimeZonesComboBox and all mappings
            // below read myConfig.
            myConfig = config;

            // Visibility and the options table are set up before any values are copied, so each
            // control already has the state that fits the device type when its value is filled in.
            PostInit();

            // The timezone items must exist before myConfig.Timezone is assigned to SelectedItem
            // further down; the assignment only finds an item that is already in the list.
            InitTimeZonesComboBox();

            //mapping
            nboxAdresse.Text = myConfig.DeviceAdress.ToString();

            //destination
            tBoxName.Text = myConfig.Destination;
            // These assignments raise TextChanged and CheckedChanged, but the handlers return
            // early while their control is not focused, so loading does not write the same values
            // back.
            nBoxDeviceNumber.Text = myConfig.DeviceNumber.ToString();
            chkBoxUnterstation.Checked = myConfig.Substation;
            chkBoxModbus.Checked = myConfig.Modbus;
            chkBoxIgnoreModbusAdr.Checked = myConfig.ModbusAdrIgnore;
            chkBoxManuelReset.Checked = myConfig.ManualReset;
            chkBoxStromschleife.Checked = myConfig.CurrentLoop;
            chkBoxFernschalter.Checked = myConfig.RemoteSwitch;
            // lang is one-based, so the guard keeps the index in range; with lang 1 index 0 is
            // chosen. ChangeLanguage later refills this combo and reselects from
            // myConfig.Language.
            if (cBoxSprache.Items.Count >= lang)
                cBoxSprache.SelectedIndex = lang - 1;
            tBoxSerialNumber.Text = myConfig.SerialNumber;
            //Fan
            nboxLüfterStart.Value = myConfig.FanStart;
            nboxLüfterDauer.Value = myConfig.FanDuration;
            nboxNachlNotlicht.Text = myConfig.MainsReturnDelay.ToString();
            chkBoxZentralesDimmen.Checked = myConfig.CentralDimming;
            chkBoxZentralesLicht.Checked = myConfig.CentralLightOn;

            //Blocking device type
            switch (myConfig.BlockType)
            {
                case EBlockingType.DL: radButtonBlockDL.Checked = true; break;
                case EBlockingType.DL_NL: radButtonBlockDLundNL.Checked = true; break;
            }
            //Timezone
            comboBoxTimezone.SelectedItem = myConfig.Timezone;
            textBoxNTP.Text = myConfig.NTPServer;
            //DD488
            chBoxDisk.Checked = myConfig.DiskDrive;
            chBoxPrinter.Checked = myConfig.EventPrinter;
            // Monitoring
            cBoxRTGA.Checked = myConfig.RTGA;
            // A false RTGCLSMTB always selects the InoView button, so loading never selects the
            // no-monitoring button.
            if (myConfig.RTGCLSMTB)
                radBtnCLSMTB.Checked = true;
            else
                radbtnInoView.Checked = true;

            // For CLS_Fusion this option lives in WebPassword, for every other type in
            // PWBackendWeb; cBoxPasswordBackendWeb_CheckedChanged writes back using the same
            // split.
            cBoxPasswordBackendWeb.Checked = myConfig.DeviceType == EDeviceType.CLS_Fusion ? myConfig.WebPassword : myConfig.PWBackendWeb;
            cBoxWithoutSLUEOrShuntTest.Checked = myConfig.SLUEShuntTest;
            // The flag drives both visibility and checked state; RebuildTableLayoutPanelOptions
            // also adds this box as read-only whenever the flag is set.
            checkBoxFTStartWithBlock.Visible = myConfig.FTStartWithBlock;
            checkBoxFTStartWithBlock.Checked = myConfig.FTStartWithBlock;

            //Controller
            if (myConfig.Controller == EControllerType.Standard)
                btnStd.PerformClick();
            else if (myConfig.Controller == EControllerType.TFT)
                btnTFT.PerformClick();

            // Event Handling der Anlageneinstellungen auf Änderung des Wertes, auch noch nach err. Eingabe
            (nboxLüfterDauer.Controls[1] as TextBox).TextChanged -= SettingDevice_TextChanged;
            (nboxLüfterDauer.Controls[1] as TextBox).TextChanged += SettingDevice_TextChanged;
            (nboxLüfterStart.Controls[1] as TextBox).TextChanged -= SettingDevice_TextChanged;
            (nboxLüfterStart.Controls[1] as TextBox).TextChanged += SettingDevice_TextChanged;

            // Each handler is removed before it is added, so calling InitViewWithConfig several
            // times leaves exactly one subscription; the TextChanged pairs above on the inner text
            // boxes work the same way. Both fan boxes share the one wheel handler.
            nboxLüfterStart.MouseWheel -= NboxLüfterStart_MouseWheel;
            nboxLüfterStart.MouseWheel += NboxLüfterStart_MouseWheel;
            nboxLüfterDauer.MouseWheel -= NboxLüfterStart_MouseWheel;
            nboxLüfterDauer.MouseWheel += NboxLüfterStart_MouseWheel;

            // The selector is only narrowed when it is already shown, which happens after a
            // Shift+M click; then it stays visible only for types DeviceTypeChangeable accepts.
            if (labelDevicetype.Visible)
            {
                labelDevicetype.Visible = DeviceTypeChangeable(myConfig.DeviceType);
                comboBoxDeviceType.Visible = DeviceTypeChangeable(myConfig.DeviceType);
            }
            // Re-applies all label texts for the current language and rebuilds the language list,
            // which also reselects the config's language.
            ChangeLanguage(lang);

            // Runs last so that the device-type selection matches the loaded config; SetDeviceType
            // raises init so this selection does not start a type change.
            SetDeviceType();
        }

        /// <summary>
        /// Returns true for the seven device types that may be switched through comboBoxDeviceType;
        /// every other type keeps the selector hidden.
        /// </summary>
        private bool DeviceTypeChangeable(EDeviceType type)
        {
            switch (type)
            {
                case EDeviceType.CPS64:
                case EDeviceType.CPS64_US:
                case EDeviceType.CPSDER:
                case EDeviceType.CPS_Fusion:
                case EDeviceType.CPS_Fusion_US:
                case EDeviceType.NEA_Fusion:
                case EDeviceType.CPSMIX:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Finds where the config's device type sits in DeviceDict and selects the combo item at
        /// the same position, which works because the constructor added the keys in that order.
        /// Example: if the type's numeric value matches the third dictionary entry, the loop stops
        /// with i = 2 and item 2 is selected.
        /// </summary>
        private void SetDeviceType()
        {

            if (myConfig == null)
                return;

            init = true;

            // If no entry matches, the value stays 0 and the first item is selected.
            int deviceTypeValue = 0;
            int i = 0;

            foreach (KeyValuePair<string, int> device in DeviceDict)
            {
                if ((int)myConfig.DeviceType == device.Value)
                {
                    deviceTypeValue = i;
                    break;
                }
                i++;
            }

            // Guards against an index past the end, for example when DeviceDict is empty and the
            // combo has no items.
            if (comboBoxDeviceType.Items.Count > deviceTypeValue)
            {
                comboBoxDeviceType.SelectedIndex = deviceTypeValue;
            }

            // Cleared again so that later user selections are handled normally.
            init = false;
        }


        /// <summary>
        /// Replaces the built-in wheel step with exactly one Increment per wheel event in the
        /// wheel's direction, clamped to Minimum and Maximum.
        /// </summary>
        private void NboxLüfterStart_MouseWheel(object sender, MouseEventArgs e)
        {
            NumericUpDown nup = (NumericUpDown)sender;
            ((HandledMouseEventArgs)e).Handled = true;

            // A positive Delta means the wheel turned away from the user and adds one Increment;
            // any other Delta subtracts one.
            decimal newValue = nup.Value + (e.Delta > 0 ? nup.Increment : -nup.Increment);
            // Example with the designer Maximum of 59 and an Increment of 1: at Value 59 a step up
            // computes 60, and Math.Min brings it back to 59.
            nup.Value = Math.Max(nup.Minimum, Math.Min(newValue, nup.Maximum));
            
        }



        //kann brutal hässlich aussehen, aber es funktioniert:
        //wurde immer überschrieben und ist jetzt direkt im inline rein kopiert
        //bei Eingabe verlieren des numericUpDown werden andere Werte übernommen
        private void SettingDevice_TextChanged(object sender, EventArgs e)
        {
            // Runs for each keystroke in a fan box's inner text box, before the NumericUpDown
            // commits its value, so the typed number already reaches the config. Text that
            // Convert.ToInt16 cannot parse, such as an empty box, is dropped by the empty catch
            // and the config keeps its previous value.
            try
            {
                // The parent's Name tells which fan box sent the event; these names come from the
                // designer, so renaming a fan control there breaks this lookup.
                if ((sender as TextBox).Parent.Name == "nboxLüfterDauer")
                {
                    myConfig.FanDuration = Convert.ToInt16((sender as TextBox).Text);
                }
                else if ((sender as TextBox).Parent.Name == "nboxLüfterStart")
                {
                    myConfig.FanStart = Convert.ToInt16((sender as TextBox).Text);
                }
            }
            catch (Exception) { }
        }

        //wird nach der initialisierung ausgeführt
        private void PostInit()
        {
            // The order matters: ShowDependentControls sets the section visibility per device
            // type, RebuildTableLayoutPanelOptions then hides all option controls and shows only
            // the ones it adds to the table, and SetTFTButtonBlue marks the active controller.
            ShowDependentControls();
            RebuildTableLayoutPanelOptions();
            SetTFTButtonBlue();

            // The destination name may be 32 characters long with a TFT controller and 20
            // otherwise.
            tBoxName.MaxLength = myConfig.Controller == EControllerType.TFT ? 32 : 20;
        }

        /// <summary>
        /// Flips the ignore-Modbus-address checkbox; SettingDevice_MouseClick calls it on Alt+Z for
        /// CLS_Fusion with a TFT controller.
        /// </summary>
        public void ToggleModbusIgnoreAdress()
        {
            if (chkBoxIgnoreModbusAdr.Visible)
                chkBoxIgnoreModbusAdr.Visible = false;
            else
                chkBoxIgnoreModbusAdr.Visible = true;
        }

        /// <summary>
        /// Flips the backend-password checkbox; SettingDevice_MouseClick calls it on Alt+P for the
        /// listed CPS types with a TFT controller.
        /// </summary>
        public void ToggleBackEndPassword()
        {
            if (cBoxPasswordBackendWeb.Visible)
                cBoxPasswordBackendWeb.Visible = false;
            else
                cBoxPasswordBackendWeb.Visible = true;
        }

        private void SetDeviceNumberVisible(bool state)
        {
            lblDeviceNumber.Visible = state;
            nBoxDeviceNumber.Visible = state;
        }

        private void SetRTGAddressVisible(bool state)
        {
            lblAdresse.Visible = state;
            nboxAdresse.Visible = state;
        }

        private void SetLoopMonitoringVisible(bool state)
        {
            grpBoxSchleifenUeberwachung.Visible = state;
        }

        private void SetFanOptionsVisible(bool state)
        {
            grpBoxLüfter.Visible = state;
        }

        /// <summary>
        /// state controls the monitoring checkbox and group together, while the three other flags
        /// show or hide each radio button on its own, so a device type can offer only some
        /// monitoring choices.
        /// </summary>
        private void SetMonitoringVisible(bool state, bool inoView, bool cls, bool none)
        {
            cBoxMonitoring.Visible = state;
            gBoxMonitoring.Visible = state;
            radbtnInoView.Visible = inoView;
            radBtnCLSMTB.Visible = cls;
            radBtnNoMonitoring.Visible = none;
        }

        private void SetDestinationVisible(bool state)
        {
            lblName.Visible = state;
            tBoxName.Visible = state;
        }

        private void SetSerialNumberVisible(bool state)
        {
            lblSerialNumber.Visible = state;
            tBoxSerialNumber.Visible = state;
        }

        private void SetManuelResetVisible(bool state)
        {
            gBoxManuelReset.Visible = state;
            chkBoxManuelReset.Visible = state;
        }

        private void SetLanguageVisible(bool state)
        {
            lblSprache.Visible = state;
            cBoxSprache.Visible = state;
        }

        private void SetBlockingVisible(bool state, bool DL, bool NL)
        {
            grpBoxBlockierung.Visible = state;
            radButtonBlockDL.Visible = DL;
            radButtonBlockDLundNL.Visible = NL;
        }

        private void SetTimezoneVisible(bool state)
        {
            groupBoxTimesZones.Visible = state;
        }

        private void SetControllerVisible(bool state)
        {
            gBoxController.Visible = state;
        }

        /// <summary>
        /// Shows or hides every option control in one go, including the options group and the
        /// Modbus panel.
        /// </summary>
        private void SetOptionsVisible(bool state)
        {
            chkBoxZentralesDimmen.Visible = state;
            chkBoxZentralesLicht.Visible = state;
            chkBoxModbus.Visible = state;
            // Enabled follows state for the two Modbus boxes, so a false call leaves them disabled
            // until a later step enables them again.
            chkBoxModbus.Enabled = state;
            chkBoxIgnoreModbusAdr.Visible = state;
            chkBoxIgnoreModbusAdr.Enabled = state;
            chkBoxUnterstation.Visible = state;
            chBoxDisk.Visible = state;
            panelModbus.Visible = state;
            cBoxWithoutSLUEOrShuntTest.Visible = state;
            cBoxRTGA.Visible = state;
            cBoxPasswordBackendWeb.Visible = state;
            chBoxDisk.Visible = state;
            chBoxPrinter.Visible = state;
            checkBoxFTStartWithBlock.Visible = state;
            gBoxOptions.Visible = state;
        }

        /// <summary>
        /// Gives every section the same visibility; ShowDependentControls uses this as a starting
        /// point and then switches single sections on or off.
        /// </summary>
        private void ChangeVisibleState(bool state) 
        {
            SetDeviceNumberVisible(state);
            SetRTGAddressVisible(state);
            SetLoopMonitoringVisible(state);
            SetFanOptionsVisible(state);
            SetMonitoringVisible(state, state, state, state);
            SetDestinationVisible(state);
            SetSerialNumberVisible(state);
            SetManuelResetVisible(state);
            SetLanguageVisible(state);
            SetBlockingVisible(state, state, state);
            SetTimezoneVisible(state);
            SetControllerVisible(state);
            SetOptionsVisible(state);
         }

        //setzt die Zentralengebundenen Möglichkeiten sichtbar
        private void ShowDependentControls()
        {
            // Device types that only break here, and any type not listed, change no visibility and
            // keep the designer or earlier state.
            switch (myConfig.DeviceType)
            {
                // CLS_Fusion shows everything except the fan and controller groups, and offers the
                // InoView and CLS/MTB radios without the no-monitoring one.
                case EDeviceType.CLS_Fusion:
                    {
                        ChangeVisibleState(true);
                        SetFanOptionsVisible(false);
                        // Called after ChangeVisibleState(true) so that it overrides the three
                        // monitoring radios set by that call.
                        SetMonitoringVisible(true, true, true, false);
                        SetControllerVisible(false);
                    }
                    break;
                // CPS48 types start from everything hidden and show only the address and the
                // options.
                case EDeviceType.CPS48:
                case EDeviceType.CPS48_US:
                    {
                        ChangeVisibleState(false);
                        SetRTGAddressVisible(true);
                        SetOptionsVisible(true);
                        SetTimezoneVisible(false);
                        // Lowers the address limit from the designer's 63 to 32;
                        // nboxAdresse_TextChanged replaces any larger typed value with this
                        // maximum.
                        nboxAdresse.MaxWert = 32;
                    }
                    break;
                case EDeviceType.CPS64:
                case EDeviceType.CPS64_US:
                case EDeviceType.CPS48_1:
                case EDeviceType.CPS48_1_US:
                    {
                        // CPS64 and CPS48_1 types show every section except timezone and
                        // monitoring.
                        ChangeVisibleState(true);
                        SetTimezoneVisible(false);
                        SetMonitoringVisible(false, false, false, false);
                    }
                    break;
                case EDeviceType.CPSDER:
                case EDeviceType.NEA_Fusion:
                    {
                        // CPSDER and NEA_Fusion also hide manual reset, controller and fan groups.
                        ChangeVisibleState(true);
                        SetMonitoringVisible(false, false, false, false);
                        SetManuelResetVisible(false);
                        SetTimezoneVisible(false);
                        SetControllerVisible(false);
                        SetFanOptionsVisible(false);
                    }
                    break;
                case EDeviceType.CPS_Fusion:
                case EDeviceType.CPS_Fusion_US:
                case EDeviceType.CPSMIX:
                    {
                        // Shows everything except controller, monitoring and timezone.
                        ChangeVisibleState(true);
                        SetControllerVisible(false);
                        SetMonitoringVisible(false, false, false, false);
                        SetTimezoneVisible(false);
                    }
                    break;
                // MTB_TFT shows every section but hides the current-loop checkbox inside the
                // loop-monitoring group.
                case EDeviceType.MTB_TFT:
                    {
                        ChangeVisibleState(true);
                        chkBoxStromschleife.Visible = false;
                    }
                    break;
                case EDeviceType.ELS:
                case EDeviceType.LPS:
                case EDeviceType.NEA_Strang:
                case EDeviceType.BNS:
                case EDeviceType.EB_Strang:
                case EDeviceType.NEA_ICU:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the options table from scratch for the current controller and device type: it
        /// hides all option controls, empties the table, adds and shows the controls the branch
        /// wants while counting rows, then sizes table and group from that count. PostInit and
        /// ControllerType_Changed call it.
        /// </summary>
        private void RebuildTableLayoutPanelOptions()
        {
            SetOptionsVisible(false);
            // Clear only takes the controls out of the table; they remain fields of this control
            // and are added again by the branches below.
            tableLayoutPanelOptions.Controls.Clear();
            tableLayoutPanelOptions.Visible = true;
            int rows = 0;
            // Row count and styles are reset so that rows from an earlier build do not remain.
            tableLayoutPanelOptions.RowCount = 0;
            tableLayoutPanelOptions.RowStyles.Clear();

            //Layout neu berechnen - vorher altes aufräumen
            gBoxOptions.Height = CUtil.GetNewHeightOrWidthFromAutoScaleDimensions(this.AutoScaleDimensions.Height, gBoxOptions.Height);
            gBoxOptions.Width = CUtil.GetNewHeightOrWidthFromAutoScaleDimensions(this.AutoScaleDimensions.Width, gBoxOptions.Width);

            gBoxOptions.Visible = true;
            // Default position 10 pixels below the controller group; the CPS48 branches move the
            // group under the address box instead.
            gBoxOptions.Location = new Point(gBoxController.Location.X, gBoxController.Location.Y + gBoxController.Height + 10);

            //je nachdem was wir haben setzen wir hier was an
            if (myConfig.Controller == EControllerType.Standard)
            {
                // With the Standard controller only CPS48 types get the full option set; every
                // other type gets just the substation checkbox.
                switch (myConfig.DeviceType)
                {
                    case EDeviceType.CPS48:
                    case EDeviceType.CPS48_US:
                        {
                            panelModbus.Visible = true;
                            chkBoxModbus.Visible = true;
                            chkBoxModbus.Enabled = true;
                            chkBoxIgnoreModbusAdr.Visible = false;
                            cBoxWithoutSLUEOrShuntTest.Visible = false;
                            tableLayoutPanelOptions.Controls.Add(panelModbus);

                            chkBoxUnterstation.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chkBoxUnterstation);

                            chBoxDisk.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chBoxDisk);

                            gBoxOptions.Visible = true;
                            // Placed 20 pixels below the address box, since CPS48 hides most other
                            // sections.
                            gBoxOptions.Location = new Point(20, (nboxAdresse.Location.Y + nboxAdresse.Height + 20)); 

                            chBoxPrinter.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chBoxPrinter);

                            // Four entries were added: the Modbus panel, substation, disk drive
                            // and printer.
                            rows = 4;
                        } break;
                    default:
                        {
                            // Starts from everything hidden again, then shows the group with the
                            // substation checkbox as its single row.
                            SetOptionsVisible(false);
                            gBoxOptions.Visible = true;
                            chkBoxUnterstation.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chkBoxUnterstation);

                            rows = 1;
                        } break;
                }
            }
            else
            {
                // Any controller other than Standard uses this per-type layout.
                switch (myConfig.DeviceType)
                {
                    case EDeviceType.CLS_Fusion:
                        {
                            chkBoxZentralesDimmen.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chkBoxZentralesDimmen);

                            chkBoxZentralesLicht.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chkBoxZentralesLicht);

                            chkBoxModbus.Visible = true;
                            // For CLS_Fusion the Modbus checkbox is shown but cannot be changed,
                            // while the ignore-address checkbox inside the same panel stays
                            // editable.
                            chkBoxModbus.Enabled = false;
                            panelModbus.Visible = true;

                            chkBoxIgnoreModbusAdr.Visible = true;
                            chkBoxIgnoreModbusAdr.Enabled = true;
                            tableLayoutPanelOptions.Controls.Add(panelModbus);

                            cBoxWithoutSLUEOrShuntTest.Visible = false;

                            // This line reads the global configuration, not myConfig; the step
                            // after the switch sets the visibility from myConfig again.
                            checkBoxFTStartWithBlock.Visible = (GlobalVar.DeviceKonfiguration.FTStartWithBlock);
                            checkBoxFTStartWithBlock.Enabled = false;
                            tableLayoutPanelOptions.Controls.Add(checkBoxFTStartWithBlock);

                            // The four rows are central dimming, central light, the Modbus panel
                            // and the FT-start box.
                            rows = 4;
                        } break;
                    case EDeviceType.CPS48:
                    case EDeviceType.CPS48_US:
                        {
                            panelModbus.Visible = true;
                            chkBoxModbus.Visible = true;
                            chkBoxModbus.Enabled = true;
                            chkBoxIgnoreModbusAdr.Visible = false;
                            cBoxWithoutSLUEOrShuntTest.Visible = false;
                            tableLayoutPanelOptions.Controls.Add(panelModbus);

                            chkBoxUnterstation.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chkBoxUnterstation);

                            chBoxDisk.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chBoxDisk);

                            gBoxOptions.Visible = true;
                            gBoxOptions.Location = new Point(20, (nboxAdresse.Location.Y + nboxAdresse.Height + 20));

                            chBoxPrinter.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chBoxPrinter);

                            checkBoxFTStartWithBlock.Visible = false;

                            rows = 4;
                        } break;
                    case EDeviceType.CPS48_1:
                    case EDeviceType.CPS48_1_US:
                        {
                            // Hidden so that the Modbus panel shows only its Modbus checkbox for
                            // these types.
                            chkBoxIgnoreModbusAdr.Visible = false;

                            chkBoxUnterstation.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chkBoxUnterstation);
                        
                            panelModbus.Visible = true;
                            chkBoxModbus.Visible = true;
                            chkBoxModbus.Enabled = true;
                            
                            tableLayoutPanelOptions.Controls.Add(panelModbus);

                            cBoxWithoutSLUEOrShuntTest.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxWithoutSLUEOrShuntTest);

                            cBoxRTGA.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxRTGA);

                            cBoxPasswordBackendWeb.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxPasswordBackendWeb);
                            // Five rows: substation, Modbus panel, SLUE/shunt test, RTG-A and
                            // backend password; the CPS64, CPSDER/NEA_Fusion and CPS_Fusion/CPSMIX
                            // branches below add the same five.
                            rows = 5;
                        } break;
                    case EDeviceType.CPS64:
                    case EDeviceType.CPS64_US:
                        {
                            chkBoxUnterstation.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chkBoxUnterstation);

                            panelModbus.Visible = true;
                            chkBoxModbus.Visible = true;
                            chkBoxModbus.Enabled = true;
                            chkBoxIgnoreModbusAdr.Visible = false;
                            tableLayoutPanelOptions.Controls.Add(panelModbus);

                            cBoxWithoutSLUEOrShuntTest.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxWithoutSLUEOrShuntTest);

                            cBoxRTGA.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxRTGA);

                            cBoxPasswordBackendWeb.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxPasswordBackendWeb);
                            rows = 5;
                        } break;
                    case EDeviceType.CPSDER:
                    case EDeviceType.NEA_Fusion:
                        {
                            chkBoxUnterstation.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chkBoxUnterstation);

                            panelModbus.Visible = true;
                            chkBoxModbus.Visible = true;
                            chkBoxModbus.Enabled = true;
                            chkBoxIgnoreModbusAdr.Visible = false;
                            tableLayoutPanelOptions.Controls.Add(panelModbus);

                            cBoxWithoutSLUEOrShuntTest.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxWithoutSLUEOrShuntTest);

                            cBoxRTGA.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxRTGA);

                            cBoxPasswordBackendWeb.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxPasswordBackendWeb);

                            rows = 5;
                        } break;
                    case EDeviceType.CPS_Fusion:
                    case EDeviceType.CPS_Fusion_US:
                    case EDeviceType.CPSMIX:
                        {
                            chkBoxUnterstation.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(chkBoxUnterstation);

                            panelModbus.Visible = true;
                            chkBoxModbus.Visible = true;
                            chkBoxModbus.Enabled = true;
                            chkBoxIgnoreModbusAdr.Visible = false;
                            tableLayoutPanelOptions.Controls.Add(panelModbus);

                            cBoxWithoutSLUEOrShuntTest.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxWithoutSLUEOrShuntTest);

                            cBoxRTGA.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxRTGA);

                            cBoxPasswordBackendWeb.Visible = true;
                            tableLayoutPanelOptions.Controls.Add(cBoxPasswordBackendWeb);

                            rows = 5;
                         }
                        break;
                    // These types, and any type not listed, add nothing here, so rows stays 0
                    // until the FT-start check below.
                    case EDeviceType.MTB_TFT:
                    case EDeviceType.CLS4SK:
                    case EDeviceType.ELS:
                    case EDeviceType.LPS:
                    case EDeviceType.NEA_Strang:
                    case EDeviceType.BNS:
                    case EDeviceType.EB_Strang:
                    case EDeviceType.CLS2SK:
                    case EDeviceType.NEA_ICU:
                    default:
                        break;
                }
            }
            // For every branch the FT-start box finally follows myConfig; when it is shown it is
            // appended read-only and counted as one more row.
            checkBoxFTStartWithBlock.Visible = myConfig.FTStartWithBlock;
            if (checkBoxFTStartWithBlock.Visible)
            {
                checkBoxFTStartWithBlock.Enabled = false;
                tableLayoutPanelOptions.Controls.Add(checkBoxFTStartWithBlock);
                rows++;
            }
            //Layout neu machen
            int height = chBoxPrinter.Height + tableLayoutPanelOptions.Margin.Vertical;
            tableLayoutPanelOptions.RowCount = rows;
            tableLayoutPanelOptions.Height = rows * height + tableLayoutPanelOptions.Margin.Vertical;
            // Only one absolute RowStyle is added, and it applies to the first row.
            RowStyle rowStyle = new RowStyle(SizeType.Absolute, height);
            tableLayoutPanelOptions.RowStyles.Add(rowStyle);

            // The group wraps the table plus 5 pixels, takes the controller group's width, and the
            // table is kept 30 pixels narrower than the group.
            gBoxOptions.Height = tableLayoutPanelOptions.Height + tableLayoutPanelOptions.Location.Y + 5;
            gBoxOptions.Width = gBoxController.Width;
            tableLayoutPanelOptions.Width = gBoxOptions.Width - 30;
        }

        /// <summary>
        /// Fills the timezone list: CLS_Fusion gets one item per line of the timezones resource,
        /// other types get UTC offsets from -9 to +9. Any exception while filling is shown in a
        /// message box and leaves whatever items were added so far.
        /// </summary>
        private void InitTimeZonesComboBox()
        {
            //Timezone combobox initialisieren
            comboBoxTimezone.Items.Clear(); //löscht eventuelle vorherige einträge
            try
            {
                // The list depends on the device type, so it is cleared and rebuilt on each
                // InitViewWithConfig call.
                if (myConfig.DeviceType == EDeviceType.CLS_Fusion)  //case CLS
                {
                    //preset-Timezones, special: CLS
                    using (StringReader sr = new StringReader(Resources.timezones))
                    {
                        // Peek returns -1 once the reader has no characters left, so every
                        // resource line is added.
                        while (sr.Peek() > -1)
                        {
                            comboBoxTimezone.Items.Add(sr.ReadLine());
                        }
                        if (comboBoxTimezone.Items.Count > 0)
                        {
                            // SelectedText only replaces the selected part of the edit text; the
                            // actual selection comes later from myConfig.Timezone in
                            // InitViewWithConfig.
                            comboBoxTimezone.SelectedText = "Europe/Berlin";
                        }
                    }
                }
                else //case alle Steuerteile ausser CLS
                {
                    // Nineteen offsets from -9 to +9, zero included.
                    for (int i = -9; i <= 9; i++)
                    {
                        // Example: i = -3 gives "-3", i = 0 gives "+0" and i = 5 gives "+5". The
                        // combo is sorted, so the display order follows the combo's sorting, not
                        // this loop.
                        comboBoxTimezone.Items.Add($"{(i < 0 ? "-" : "+")}{Math.Abs(i)}"); //push UTC-Time zones
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Only user typing counts. The text is checked against the main window's destination
        /// pattern; a match paints the box Tomato, yet the text is still stored in Destination, so
        /// the color only warns.
        /// </summary>
        private void tBoxZielort_TextChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            string stringDest = (sender as TextBox).Text;

            //Regex Check
            Color newBackGround = Color.White;

            // The box turns Tomato when CUtil.checkTextWithRegEx returns true for the text and the
            // pattern, and white otherwise.
            if (CUtil.checkTextWithRegEx(GlobalVar.WndMain.destRegex, stringDest))
            {
                newBackGround = Color.Tomato;
            }

            (sender as TextBox).BackColor = newBackGround;

            //property "Destination" setzen
            myConfig.Destination = stringDest;
        }

        /// <summary>
        /// Stores the typed device number while it stays within the box's MaxWert (63 from the
        /// designer).
        /// </summary>
        private void tBoxDeviceNumber_TextChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            NumBox_II numBox = sender as NumBox_II;
            // An empty box, for example while retyping, is skipped and the config keeps its last
            // number.
            if (numBox.Text != "")
            {
                int newDeviceNumber = Convert.ToInt32(numBox.Text);
                // A larger value is replaced by MaxWert; that assignment raises TextChanged again
                // and, with focus still on the box, stores MaxWert. Example: typing 70 shows and
                // stores 63.
                if (newDeviceNumber <= numBox.MaxWert)
                    myConfig.DeviceNumber = newDeviceNumber;
                else
                    numBox.Text = numBox.MaxWert.ToString();
            }
        }

        /// <summary>
        /// Keeps the serial number at no more than 20 characters.
        /// </summary>
        private void tBoxSerialNumber_TextChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            TextBox tBox = sender as TextBox;
            string newString = tBox.Text;
            // Up to 20 characters are written to SerialNumber unchanged.
            if (newString.Length <= 20)  //maximale ASCII Zeichen
            {
                //property "SerialNumber" setzen
                myConfig.SerialNumber = newString;
            }
            else
            {
                // The 21st character is removed by index, so a character typed at the end is
                // dropped. Example: 20 characters plus "X" at the end lose the "X"; the caret is
                // moved to the end, and the reassignment raises TextChanged again, which stores
                // the 20 remaining characters.
                tBox.Text = newString.Remove(20, 1);
                tBox.SelectionStart = tBox.Text.Length;
            }
        }

        /// <summary>
        /// Combo index 0 maps to ELanguage value 1, matching the -1 used when ChangeLanguage
        /// selects from the config.
        /// </summary>
        private void cBoxSprache_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            //property "Sprache" setzen
            myConfig.Language = (ELanguage)((sender as ComboBox).SelectedIndex + 1);
        }

        /// <summary>
        /// Same rules as the device number: empty text is skipped and values above MaxWert (63, or
        /// 32 for CPS48 types) are replaced by MaxWert, which re-enters this handler and stores the
        /// maximum.
        /// </summary>
        private void nboxAdresse_TextChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            NumBox_II numBox = sender as NumBox_II;
            if (numBox.Text != "")
            {
                int newDeviceAdress = Convert.ToInt32(numBox.Text);
                if (newDeviceAdress <= numBox.MaxWert)
                    myConfig.DeviceAdress = newDeviceAdress;
                else
                    numBox.Text = numBox.MaxWert.ToString();
            }
        }

        /// <summary>
        /// Writes Substation, changes the fan group's enabled state and lets the host refresh
        /// through _updateGUI.
        /// </summary>
        private void chkBoxUnterstation_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.Substation = (sender as CheckBox).Checked;
            grpBoxLüfter.Enabled = !(sender as CheckBox).Checked; // Wenn die Unterstation checked ist, dann ist auch die Lüftersteuerung deaktiviert

            // Only user clicks reach this point, so loading a config does not notify the host.
            _updateGUI?.Invoke();
        }

        private void chkBoxModbus_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.Modbus = (sender as CheckBox).Checked;
        }

        private void chkBoxSsSchleifenüberw_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.CurrentLoop = (sender as CheckBox).Checked;
        }

        private void chkBoxFsSchleifenüberw_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.RemoteSwitch = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// The delay label and box are greyed out while manual reset is checked.
        /// </summary>
        private void chkBoxHandrückschaltung_CheckedChanged(object sender, EventArgs e)
        {
            bool state = (sender as CheckBox).Checked;
            lblNachlaufzeit.Enabled = !state;
            nboxNachlNotlicht.Enabled = !state;
            // The greying runs before the focus guard so it also follows a loaded config; only the
            // write to ManualReset needs a user change.
            if (!(sender as Control).Focused)
                return;
            myConfig.ManualReset = state;
        }

        /// <summary>
        /// Stores the mains-return delay; empty text is ignored, and Convert.ToInt16 parses the box
        /// text.
        /// </summary>
        private void nboxNachlNotlicht_TextChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;

            if ((sender as NumBox_II).Text == string.Empty)
                return;
            int value = Convert.ToInt16((sender as NumBox_II).Text);

            // Only CPS48 types are capped at 15 here. Example: typing 20 shows 15, and the
            // reassignment re-enters this handler with "15" before 15 is stored.
            if (myConfig.DeviceType == EDeviceType.CPS48 || myConfig.DeviceType == EDeviceType.CPS48_US)
            {
                if (value > 15)
                {
                    value = 15;
                    nboxNachlNotlicht.Text = value.ToString();
                }
            }
            
            myConfig.MainsReturnDelay = value;
        }

        /// <summary>
        /// Stores the committed fan start value once the NumericUpDown accepts it; typed text
        /// reaches the config earlier through SettingDevice_TextChanged.
        /// </summary>
        private void nboxLüfterStart_ValueChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.FanStart = Convert.ToInt16((sender as NumericUpDown).Value);
        }

        private void nboxLüfterDauer_ValueChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.FanDuration = Convert.ToInt16((sender as NumericUpDown).Value);
        }

        /// <summary>
        /// Stores the central-dimming flag and, only when it is switched on, shows a localized hint
        /// in the current language.
        /// </summary>
        private void chkBoxZentralesDimmen_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.CentralDimming = (sender as CheckBox).Checked;
            if ((sender as CheckBox).Checked)
                MessageBox.Show(CTexte.Dict_Zentrales_Dimmen_Hinweis[lang], CTexte.Dict_Hinweis[lang], MessageBoxButtons.OK);
        }

        private void chkBoxZentralesLicht_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.CentralLightOn = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// A radio switch raises CheckedChanged on the button being cleared and on the one being
        /// checked; only the checked button writes, so BlockType is set once.
        /// </summary>
        private void radButtonBlockDL_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            if ((sender as RadioButton).Checked)
                myConfig.BlockType = EBlockingType.DL;
        }

        private void radButtonBlockDLundNL_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            if ((sender as RadioButton).Checked)
                myConfig.BlockType = EBlockingType.DL_NL;
        }

        //Radiobuttons für die Monitoring Art
        private void radButtonMonitoring(object sender, EventArgs e)
        {
            // All three monitoring radios share this handler.
            if (!(sender as Control).Focused)
                return;

            RadioButton rdButton = sender as RadioButton;

            // RTGCLSMTB is true only while the CLS/MTB radio is the one checked; choosing InoView
            // or no monitoring both store false.
            if (rdButton == radBtnCLSMTB)
                myConfig.RTGCLSMTB = rdButton.Checked;
            else if (rdButton == radbtnInoView)
                myConfig.RTGCLSMTB = !rdButton.Checked;
            else if (rdButton == radBtnNoMonitoring)
                myConfig.RTGCLSMTB = !rdButton.Checked;
            
        }

        /// <summary>
        /// Stores the combo's text, which for the sorted list equals the selected item.
        /// </summary>
        private void comboBoxTimezone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.Timezone = comboBoxTimezone.Text;
        }

        private void textBoxNTP_TextChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.NTPServer = textBoxNTP.Text;
        }

        private void chBoxDisk_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.DiskDrive = (sender as CheckBox).Checked;
        }

        private void chBoxPrinter_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.EventPrinter = (sender as CheckBox).Checked;
        }


        /// <summary>
        /// Asks the user to confirm a controller switch, then updates the config, the button colors
        /// and the options table and notifies the host.
        /// </summary>
        private void ControllerType_Changed(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            // A click on the controller that is already active does nothing; this check reads
            // GlobalVar.DeviceKonfiguration, not myConfig. PerformClick calls from
            // InitViewWithConfig and setControllerType pass the focus guard above only when that
            // button holds focus.
            if (sender == btnTFT && GlobalVar.DeviceKonfiguration.Controller == EControllerType.TFT)
                return;
            else if (sender == btnStd && GlobalVar.DeviceKonfiguration.Controller == EControllerType.Standard)
                return;

            // Cancel leaves the controller and the view unchanged.
            if (MessageBox.Show(CTexte.Dict_MsgSteuerteilAenderung[lang], CTexte.Dict_Hinweis[lang],
                                 MessageBoxButtons.OKCancel) ==
                DialogResult.Cancel) return;

            // The config is changed before the recolor and the rebuild, because both read
            // myConfig.Controller.
            myConfig.Controller = (sender == btnTFT) ? EControllerType.TFT : EControllerType.Standard;
            SetTFTButtonBlue();
            RebuildTableLayoutPanelOptions();

            _updateGUI?.Invoke();
        }

        private void cBoxWithoutSLUEOrShuntTest_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.SLUEShuntTest = (sender as CheckBox).Checked;
        }

        private void cBoxRTGA_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.RTGA = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Writes the same checkbox to WebPassword for CLS_Fusion and to PWBackendWeb for all other
        /// types, matching how InitViewWithConfig reads it.
        /// </summary>
        private void cBoxPasswordBackendWeb_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            if (myConfig.DeviceType == EDeviceType.CLS_Fusion)
            {
                myConfig.WebPassword = (sender as CheckBox).Checked;
            }
            else
            {
                myConfig.PWBackendWeb = (sender as CheckBox).Checked;
            }
        }

        private void cBoxRTGCLSMTB_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused)
                return;
            myConfig.RTGCLSMTB = (sender as CheckBox).Checked;
        }

        /// <summary>
        /// Highlights the TFT button when the controller is TFT and the Standard button for any
        /// other controller value.
        /// </summary>
        private void SetTFTButtonBlue()
        {
            btnTFT.BackColor = (myConfig.Controller == EControllerType.TFT) ? Color.CornflowerBlue : Color.Transparent;
            btnStd.BackColor = (myConfig.Controller == EControllerType.TFT) ? Color.Transparent : Color.CornflowerBlue;
        }


        /// <summary>
        /// Switches every label, group and option text to the language numbered newLang and keeps
        /// it in lang for later lookups such as message boxes.
        /// </summary>
        public void ChangeLanguage(int newLang)
        {
            lang = newLang;

            lblAdresse.Text = CTexte.Dict_Adresse[lang];
            lblDeviceNumber.Text = CTexte.Dict_Anlagennummer[lang];
            LblLüfterDauer.Text = CTexte.AnlEinstel_Lüfter_Dauer[lang] + " (" + CTexte.AnlEinstel_Min[lang] + ")";
            lblLüfterStart.Text = CTexte.AnlEinstel_Lüfter_Start[lang];
            lblNachlaufzeit.Text = CTexte.Dict_Nachlaufzeit[lang];
            lblSprache.Text = CTexte.Dict_Sprache[lang];
            lblName.Text = CTexte.Dict_Zielort[lang];
            lblSerialNumber.Text = CTexte.Dict_Serialnumber[lang];
            grpBoxSchleifenUeberwachung.Text = CTexte.Dict_Schleifenüberwachung[lang];
            grpBoxLüfter.Text = CTexte.WndRIF_Lüftersteuerung[lang];
            chkBoxFernschalter.Text = CTexte.Dict_Fernschalter[lang];
            chkBoxStromschleife.Text = CTexte.Dict_Stromschleife[lang];
            chkBoxManuelReset.Text = CTexte.AnlEinstel_Handrückschaltung_EIN[lang];
            chkBoxUnterstation.Text = CTexte.Dict_Unterstation[lang];
            chkBoxZentralesDimmen.Text = CTexte.Dict_Zentrales_Dimmen[lang];
            chkBoxZentralesLicht.Text = CTexte.Dict_Zentrales_Licht[lang];
            grpBoxBlockierung.Text = CTexte.Dict_Blockierung[lang];
            radButtonBlockDL.Text = CTexte.Dict_Dauerlicht[lang];
            radButtonBlockDLundNL.Text = CTexte.Dict_Dauerlicht_und_Notlicht[lang];
            groupBoxTimesZones.Text = CTexte.Dict_Timezone[lang];
            chBoxDisk.Text = CTexte.Dict_DiskDrive[lang];
            chBoxPrinter.Text = CTexte.Dict_EventPrinter[lang];
            cBoxMonitoring.Text = CTexte.Dict_zentraleUeberwachung[lang];
            gBoxOptions.Text = CTexte.Dict_options[lang];
            chkBoxIgnoreModbusAdr.Text = CTexte.Dict_ModbusIgnoreAddress[lang];
            checkBoxFTStartWithBlock.Text = CTexte.Dict_FTStartWithBlockedDevice[lang];

            gBoxController.Text = CTexte.Dict_Controller[lang];

            chkBoxModbus.Text = CTexte.Dict_Modbus[lang];
            cBoxWithoutSLUEOrShuntTest.Text = CTexte.Dict_WithoutSLUE[lang];
            cBoxRTGA.Text = "RTG-A";
            cBoxPasswordBackendWeb.Text = CTexte.Dict_PasswortBackend[lang];

            // The language list is rebuilt with 13 names in the new display language, replacing
            // the nine designer items; the SelectedIndexChanged this causes is ignored while the
            // combo has no focus.
            cBoxSprache.Items.Clear();
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[0, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[1, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[2, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[3, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[4, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[5, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[6, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[7, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[8, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[9, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[10, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[11, lang]);
            cBoxSprache.Items.Add(CTexte.AnlEinstel_CBox_Sprache[12, lang]);

            // Selects the config's one-based language; a value larger than the item count falls
            // back to index 0. Example: Language 3 selects index 2.
            cBoxSprache.SelectedIndex = cBoxSprache.Items.Count >= (int)myConfig.Language ? (int)myConfig.Language - 1 : 0;
        }


        /// <summary>
        /// Lets the host switch the controller by simulating a click, which runs the same
        /// confirmation path as a user click.
        /// </summary>
        public void setControllerType(EControllerType cType)
        {
            if (cType == EControllerType.Standard)
                btnStd.PerformClick();
            else if (cType == EControllerType.TFT)
                btnTFT.PerformClick();
        }


        /// <summary>
        /// Windows API call that returns a short state value for a virtual key; CheckKeyState wraps
        /// it.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern short GetKeyState(int nVirtKey);

        /// <summary>
        /// Determines, whether the virtual key is currently pressed and toggled
        /// </summary>
        /// <param name="vKey">Virtual key to check</param>
        /// <returns>
        /// <c>true</c> if the virtual key is pressed and toggled; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks>
        /// Source: http://www.pinvoke.net/default.aspx/user32.GetKeyState
        /// Documentation: http://msdn.microsoft.com/en-us/library/windows/desktop/ms646301.aspx
        /// </remarks>
        public static Boolean CheckKeyState(Keys vKey)
        {
            // Only the exact value -127 yields true; 0 and every other value yield false.
            var state = GetKeyState((int)vKey);

            switch (state)
            {
                case -127:
                    return true;
                case 0:
                    return false;
            }
            return false;
        }


        /// <summary>
        /// Hidden shortcuts on a click on the control's free area, active only while the global
        /// configuration uses a TFT controller.
        /// </summary>
        private void SettingDevice_MouseClick(object sender, MouseEventArgs e)
        {
            if (GlobalVar.DeviceKonfiguration.Controller != EControllerType.TFT)
                return;

            if (GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CPS48_1 ||
                    GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CPS48_1_US ||
                    GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CPS64 ||
                    GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CPS64_US ||
                    GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CPSMIX ||
                    GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CPS_Fusion ||
                    GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CPS_Fusion_US)
            {
                // ModifierKeys must equal Alt alone, so Alt+Shift with P does nothing; the P key
                // itself is tested through CheckKeyState.
                if (ModifierKeys == Keys.Alt && CheckKeyState(Keys.P))
                    ToggleBackEndPassword();
            }
            if (GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CLS_Fusion)
            {
                if (ModifierKeys == Keys.Alt && CheckKeyState(Keys.Z))
                    ToggleModbusIgnoreAdress();
            }
            // Shift+M shows the device-type selector, but only for types DeviceTypeChangeable
            // accepts.
            if (ModifierKeys == Keys.Shift && CheckKeyState(Keys.M) == true)
            {
                labelDevicetype.Visible = DeviceTypeChangeable(myConfig.DeviceType);
                comboBoxDeviceType.Visible = DeviceTypeChangeable(myConfig.DeviceType);
            }
        }

        /// <summary>
        /// Runs without a focus guard, so changes made in code also go through this path.
        /// </summary>
        private void cBoxMonitoring_CheckedChanged(object sender, EventArgs e)
        {
            bool state = (sender as CheckBox).Checked;
            gBoxMonitoring.Enabled = state;

            // Unchecking clears RTGCLSMTB in myConfig, while checking copies the CLS/MTB radio
            // state into GlobalVar.DeviceKonfiguration.
            if (!state)
                myConfig.RTGCLSMTB = false;
            else
            {
                if (radBtnCLSMTB.Checked)
                    GlobalVar.DeviceKonfiguration.RTGCLSMTB = true;
                else
                    GlobalVar.DeviceKonfiguration.RTGCLSMTB = false;
            }
        }

        /// <summary>
        /// No focus guard: every change, including the one from loading a config, is written to
        /// GlobalVar.DeviceKonfiguration.
        /// </summary>
        private void chkBoxIgnoreModbusAdr_CheckedChanged(object sender, EventArgs e)
        {
            bool ignore = (sender as CheckBox).Checked;
            GlobalVar.DeviceKonfiguration.ModbusAdrIgnore = ignore;
        }

        /// <summary>
        /// Handles a device-type choice in the selector: it looks up the type's numeric value,
        /// warns about incompatible settings, and either restores the old selection or applies the
        /// new type and notifies the host.
        /// </summary>
        private void comboBoxDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (init)
                return;

            // Reselecting the type the config already has does nothing.
            if (comboBoxDeviceType.SelectedItem.ToString() == myConfig.GetDeviceTypeString())
                return;
            string deviceTypeString = (sender as ComboBox).Text;
            int deviceTypeValue = 0;
            List<string>incompatibles = new List<string>();

            // If no key matches the combo text, deviceTypeValue stays 0 and that value is cast to
            // EDeviceType.
            foreach (KeyValuePair<string, int> device in DeviceDict)
            {
                if (device.Key == deviceTypeString)
                {
                    deviceTypeValue = device.Value;
                    break;
                }
            }
            // The config itself reports which settings may not fit the new type; an empty list
            // skips the dialog.
            incompatibles = myConfig.CheckCompatibility((EDeviceType)deviceTypeValue);
            if (incompatibles.Count > 0)
            {
                string msg = "possible incompatibility:" + Environment.NewLine + Environment.NewLine;
                foreach ( string msgStr in incompatibles)
                {
                    msg += msgStr + Environment.NewLine;
                }
                // Cancel puts back the old selection under init, so this handler does not run
                // again for that change.
                if (MessageBox.Show(msg, "Incompatibility", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    init = true;
                    comboBoxDeviceType.SelectedItem = myConfig.GetDeviceTypeString();
                    init = false;
                    return;
                }
            }
            // The new type is applied to the config first; the host is told through _updateConfig
            // afterwards.
            myConfig.SetNewDeviceType((EDeviceType)deviceTypeValue, true);

            // Does not rebuild this view itself; refreshing is left to the host.
            _updateConfig?.Invoke();
        }
        /// <summary>
        /// Makes a warning, if an invalid IPv4 is detected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBoxNTP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The IPv4 check runs only for device types other than CLS_Fusion. KeyPress fires
            // before the pressed character enters the text, so the check sees the text without the
            // latest key.
            if (myConfig.DeviceType != EDeviceType.CLS_Fusion)
            {
                var box = sender as TextBox;
                IPvalidCheck(box);
            }
        }

        //Pattern for IP v4 (extended against leading Zeros)
        private void IPvalidCheck(TextBox tb)
        {
            string IPv4Pattern = @"^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$";
            // A valid address shows black on white; anything else shows white on Tomato. The text
            // is kept either way.
            tb.BackColor = (Regex.Match(tb.Text, IPv4Pattern).Success) ? Color.White : Color.Tomato;
            tb.ForeColor = (Regex.Match(tb.Text, IPv4Pattern).Success) ? Color.Black : Color.White;
        }

        /// <summary>
        /// Disposes the designer component container when called from Dispose, then lets the base
        /// class dispose the child controls.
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
        /// Designer setup: creates every control, applies localized resources, sets the numeric
        /// limits (fan boxes up to 59, device number 1 to 63, address and mains-return delay 0 to
        /// 63), checks DL_NL and the monitoring checkbox by default and wires each handler. Layout
        /// stays suspended until all controls are added, then is resumed for each container.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingDevice));
            chkBoxModbus = new CheckBox();
            chkBoxUnterstation = new CheckBox();
            lblDeviceNumber = new Label();
            tBoxSerialNumber = new TextBox();
            lblAdresse = new Label();
            lblSprache = new Label();
            cBoxSprache = new ComboBox();
            tBoxName = new TextBox();
            lblName = new Label();
            chkBoxFernschalter = new CheckBox();
            grpBoxSchleifenUeberwachung = new GroupBox();
            chkBoxStromschleife = new CheckBox();
            grpBoxLüfter = new GroupBox();
            nboxLüfterDauer = new NumericUpDown();
            nboxLüfterStart = new NumericUpDown();
            LblLüfterDauer = new Label();
            lblLüfterStart = new Label();
            PBhandrueckschaltung = new PictureBox();
            lblNachlaufzeit = new Label();
            chkBoxManuelReset = new CheckBox();
            lblSerialNumber = new Label();
            chkBoxZentralesLicht = new CheckBox();
            chkBoxZentralesDimmen = new CheckBox();
            grpBoxBlockierung = new GroupBox();
            radButtonBlockDL = new RadioButton();
            radButtonBlockDLundNL = new RadioButton();
            comboBoxTimezone = new ComboBox();
            groupBoxTimesZones = new GroupBox();
            labelNTP = new Label();
            textBoxNTP = new TextBox();
            chBoxDisk = new CheckBox();
            chBoxPrinter = new CheckBox();
            gBoxController = new GroupBox();
            btnStd = new Button();
            btnTFT = new Button();
            cBoxPasswordBackendWeb = new CheckBox();
            cBoxRTGA = new CheckBox();
            cBoxWithoutSLUEOrShuntTest = new CheckBox();
            gBoxOptions = new GroupBox();
            tableLayoutPanelOptions = new TableLayoutPanel();
            panelModbus = new Panel();
            chkBoxIgnoreModbusAdr = new CheckBox();
            checkBoxFTStartWithBlock = new CheckBox();
            gBoxMonitoring = new GroupBox();
            radBtnCLSMTB = new RadioButton();
            radbtnInoView = new RadioButton();
            radBtnNoMonitoring = new RadioButton();
            cBoxMonitoring = new CheckBox();
            gBoxManuelReset = new GroupBox();
            nboxNachlNotlicht = new NumBox_II();
            comboBoxDeviceType = new ComboBox();
            labelDevicetype = new Label();
            nBoxDeviceNumber = new NumBox_II();
            nboxAdresse = new NumBox_II();
            grpBoxSchleifenUeberwachung.SuspendLayout();
            grpBoxLüfter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nboxLüfterDauer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nboxLüfterStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PBhandrueckschaltung).BeginInit();
            grpBoxBlockierung.SuspendLayout();
            groupBoxTimesZones.SuspendLayout();
            gBoxController.SuspendLayout();
            gBoxOptions.SuspendLayout();
            panelModbus.SuspendLayout();
            gBoxMonitoring.SuspendLayout();
            gBoxManuelReset.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkBoxModbus
            // 
            resources.ApplyResources(chkBoxModbus, "chkBoxModbus");
            chkBoxModbus.Name = "chkBoxModbus";
            chkBoxModbus.UseVisualStyleBackColor = true;
            chkBoxModbus.CheckedChanged += new EventHandler(chkBoxModbus_CheckedChanged);
            // 
            // chkBoxUnterstation
            // 
            resources.ApplyResources(chkBoxUnterstation, "chkBoxUnterstation");
            chkBoxUnterstation.Name = "chkBoxUnterstation";
            chkBoxUnterstation.UseVisualStyleBackColor = true;
            chkBoxUnterstation.CheckedChanged += new EventHandler(chkBoxUnterstation_CheckedChanged);
            // 
            // lblDeviceNumber
            // 
            resources.ApplyResources(lblDeviceNumber, "lblDeviceNumber");
            lblDeviceNumber.Name = "lblDeviceNumber";
            // 
            // tBoxSerialNumber
            // 
            resources.ApplyResources(tBoxSerialNumber, "tBoxSerialNumber");
            tBoxSerialNumber.Name = "tBoxSerialNumber";
            tBoxSerialNumber.TextChanged += new EventHandler(tBoxSerialNumber_TextChanged);
            // 
            // lblAdresse
            // 
            resources.ApplyResources(lblAdresse, "lblAdresse");
            lblAdresse.Name = "lblAdresse";
            // 
            // lblSprache
            // 
            resources.ApplyResources(lblSprache, "lblSprache");
            lblSprache.Name = "lblSprache";
            // 
            // cBoxSprache
            // 
            cBoxSprache.DropDownStyle = ComboBoxStyle.DropDownList;
            cBoxSprache.FormattingEnabled = true;
            cBoxSprache.Items.AddRange(new object[] {
                resources.GetString("cBoxSprache.Items"),
                resources.GetString("cBoxSprache.Items1"),
                resources.GetString("cBoxSprache.Items2"),
                resources.GetString("cBoxSprache.Items3"),
                resources.GetString("cBoxSprache.Items4"),
                resources.GetString("cBoxSprache.Items5"),
                resources.GetString("cBoxSprache.Items6"),
                resources.GetString("cBoxSprache.Items7"),
                resources.GetString("cBoxSprache.Items8")});
            resources.ApplyResources(cBoxSprache, "cBoxSprache");
            cBoxSprache.Name = "cBoxSprache";
            cBoxSprache.SelectedIndexChanged += new EventHandler(cBoxSprache_SelectedIndexChanged);
            // 
            // tBoxName
            // 
            resources.ApplyResources(tBoxName, "tBoxName");
            tBoxName.Name = "tBoxName";
            tBoxName.TextChanged += new EventHandler(tBoxZielort_TextChanged);
            // 
            // lblName
            // 
            resources.ApplyResources(lblName, "lblName");
            lblName.Name = "lblName";
            // 
            // chkBoxFernschalter
            // 
            resources.ApplyResources(chkBoxFernschalter, "chkBoxFernschalter");
            chkBoxFernschalter.Name = "chkBoxFernschalter";
            chkBoxFernschalter.UseVisualStyleBackColor = true;
            chkBoxFernschalter.CheckedChanged += new EventHandler(chkBoxFsSchleifenüberw_CheckedChanged);
            // 
            // grpBoxSchleifenUeberwachung
            // 
            grpBoxSchleifenUeberwachung.Controls.Add(chkBoxFernschalter);
            grpBoxSchleifenUeberwachung.Controls.Add(chkBoxStromschleife);
            resources.ApplyResources(grpBoxSchleifenUeberwachung, "grpBoxSchleifenUeberwachung");
            grpBoxSchleifenUeberwachung.Name = "grpBoxSchleifenUeberwachung";
            grpBoxSchleifenUeberwachung.TabStop = false;
            // 
            // chkBoxStromschleife
            // 
            resources.ApplyResources(chkBoxStromschleife, "chkBoxStromschleife");
            chkBoxStromschleife.Name = "chkBoxStromschleife";
            chkBoxStromschleife.UseVisualStyleBackColor = true;
            chkBoxStromschleife.CheckedChanged += new EventHandler(chkBoxSsSchleifenüberw_CheckedChanged);
            // 
            // grpBoxLüfter
            // 
            grpBoxLüfter.Controls.Add(nboxLüfterDauer);
            grpBoxLüfter.Controls.Add(nboxLüfterStart);
            grpBoxLüfter.Controls.Add(LblLüfterDauer);
            grpBoxLüfter.Controls.Add(lblLüfterStart);
            resources.ApplyResources(grpBoxLüfter, "grpBoxLüfter");
            grpBoxLüfter.Name = "grpBoxLüfter";
            grpBoxLüfter.TabStop = false;
            // 
            // nboxLüfterDauer
            // 
            resources.ApplyResources(nboxLüfterDauer, "nboxLüfterDauer");
            nboxLüfterDauer.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            nboxLüfterDauer.Name = "nboxLüfterDauer";
            nboxLüfterDauer.ValueChanged += new EventHandler(nboxLüfterDauer_ValueChanged);
            // 
            // nboxLüfterStart
            // 
            resources.ApplyResources(nboxLüfterStart, "nboxLüfterStart");
            nboxLüfterStart.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            nboxLüfterStart.Name = "nboxLüfterStart";
            nboxLüfterStart.ValueChanged += new EventHandler(nboxLüfterStart_ValueChanged);
            // 
            // LblLüfterDauer
            // 
            resources.ApplyResources(LblLüfterDauer, "LblLüfterDauer");
            LblLüfterDauer.Name = "LblLüfterDauer";
            // 
            // lblLüfterStart
            // 
            resources.ApplyResources(lblLüfterStart, "lblLüfterStart");
            lblLüfterStart.Name = "lblLüfterStart";
            // 
            // PBhandrueckschaltung
            // 
            PBhandrueckschaltung.Image = Resources.HandrueckschaltungQuittieren_Normal_32;
            resources.ApplyResources(PBhandrueckschaltung, "PBhandrueckschaltung");
            PBhandrueckschaltung.InitialImage = Resources.HandrueckschaltungQuittieren_Normal_32;
            PBhandrueckschaltung.Name = "PBhandrueckschaltung";
            PBhandrueckschaltung.TabStop = false;
            // 
            // lblNachlaufzeit
            // 
            resources.ApplyResources(lblNachlaufzeit, "lblNachlaufzeit");
            lblNachlaufzeit.Name = "lblNachlaufzeit";
            // 
            // chkBoxManuelReset
            // 
            resources.ApplyResources(chkBoxManuelReset, "chkBoxManuelReset");
            chkBoxManuelReset.Name = "chkBoxManuelReset";
            chkBoxManuelReset.UseVisualStyleBackColor = true;
            chkBoxManuelReset.CheckedChanged += new EventHandler(chkBoxHandrückschaltung_CheckedChanged);
            // 
            // lblSerialNumber
            // 
            resources.ApplyResources(lblSerialNumber, "lblSerialNumber");
            lblSerialNumber.Name = "lblSerialNumber";
            // 
            // chkBoxZentralesLicht
            // 
            resources.ApplyResources(chkBoxZentralesLicht, "chkBoxZentralesLicht");
            chkBoxZentralesLicht.Name = "chkBoxZentralesLicht";
            chkBoxZentralesLicht.UseVisualStyleBackColor = true;
            chkBoxZentralesLicht.CheckedChanged += new EventHandler(chkBoxZentralesLicht_CheckedChanged);
            // 
            // chkBoxZentralesDimmen
            // 
            resources.ApplyResources(chkBoxZentralesDimmen, "chkBoxZentralesDimmen");
            chkBoxZentralesDimmen.Name = "chkBoxZentralesDimmen";
            chkBoxZentralesDimmen.UseVisualStyleBackColor = true;
            chkBoxZentralesDimmen.CheckedChanged += new EventHandler(chkBoxZentralesDimmen_CheckedChanged);
            // 
            // grpBoxBlockierung
            // 
            grpBoxBlockierung.Controls.Add(radButtonBlockDL);
            grpBoxBlockierung.Controls.Add(radButtonBlockDLundNL);
            resources.ApplyResources(grpBoxBlockierung, "grpBoxBlockierung");
            grpBoxBlockierung.Name = "grpBoxBlockierung";
            grpBoxBlockierung.TabStop = false;
            // 
            // radButtonBlockDL
            // 
            resources.ApplyResources(radButtonBlockDL, "radButtonBlockDL");
            radButtonBlockDL.Name = "radButtonBlockDL";
            radButtonBlockDL.UseVisualStyleBackColor = true;
            radButtonBlockDL.CheckedChanged += new EventHandler(radButtonBlockDL_CheckedChanged);
            // 
            // radButtonBlockDLundNL
            // 
            resources.ApplyResources(radButtonBlockDLundNL, "radButtonBlockDLundNL");
            radButtonBlockDLundNL.Checked = true;
            radButtonBlockDLundNL.Name = "radButtonBlockDLundNL";
            radButtonBlockDLundNL.TabStop = true;
            radButtonBlockDLundNL.UseVisualStyleBackColor = true;
            radButtonBlockDLundNL.CheckedChanged += new EventHandler(radButtonBlockDLundNL_CheckedChanged);
            // 
            // comboBoxTimezone
            // 
            resources.ApplyResources(comboBoxTimezone, "comboBoxTimezone");
            comboBoxTimezone.FormattingEnabled = true;
            comboBoxTimezone.Name = "comboBoxTimezone";
            comboBoxTimezone.Sorted = true;
            comboBoxTimezone.SelectedIndexChanged += new EventHandler(comboBoxTimezone_SelectedIndexChanged);
            // 
            // groupBoxTimesZones
            // 
            groupBoxTimesZones.Controls.Add(labelNTP);
            groupBoxTimesZones.Controls.Add(textBoxNTP);
            groupBoxTimesZones.Controls.Add(comboBoxTimezone);
            resources.ApplyResources(groupBoxTimesZones, "groupBoxTimesZones");
            groupBoxTimesZones.Name = "groupBoxTimesZones";
            groupBoxTimesZones.TabStop = false;
            // 
            // labelNTP
            // 
            resources.ApplyResources(labelNTP, "labelNTP");
            labelNTP.Name = "labelNTP";
            // 
            // textBoxNTP
            // 
            resources.ApplyResources(textBoxNTP, "textBoxNTP");
            textBoxNTP.Name = "textBoxNTP";
            textBoxNTP.TextChanged += new EventHandler(textBoxNTP_TextChanged);
            textBoxNTP.KeyPress += new KeyPressEventHandler(textBoxNTP_KeyPress);
            // 
            // chBoxDisk
            // 
            resources.ApplyResources(chBoxDisk, "chBoxDisk");
            chBoxDisk.Name = "chBoxDisk";
            chBoxDisk.UseVisualStyleBackColor = true;
            chBoxDisk.CheckedChanged += new EventHandler(chBoxDisk_CheckedChanged);
            // 
            // chBoxPrinter
            // 
            resources.ApplyResources(chBoxPrinter, "chBoxPrinter");
            chBoxPrinter.Name = "chBoxPrinter";
            chBoxPrinter.UseVisualStyleBackColor = true;
            chBoxPrinter.CheckedChanged += new EventHandler(chBoxPrinter_CheckedChanged);
            // 
            // gBoxController
            // 
            gBoxController.Controls.Add(btnStd);
            gBoxController.Controls.Add(btnTFT);
            resources.ApplyResources(gBoxController, "gBoxController");
            gBoxController.Name = "gBoxController";
            gBoxController.TabStop = false;
            // 
            // btnStd
            // 
            resources.ApplyResources(btnStd, "btnStd");
            btnStd.Image = Resources.SteuerteilSTT_32;
            btnStd.Name = "btnStd";
            btnStd.UseVisualStyleBackColor = true;
            btnStd.Click += new EventHandler(ControllerType_Changed);
            // 
            // btnTFT
            // 
            resources.ApplyResources(btnTFT, "btnTFT");
            btnTFT.Image = Resources.SteuerteilTFT_32;
            btnTFT.Name = "btnTFT";
            btnTFT.UseVisualStyleBackColor = true;
            btnTFT.Click += new EventHandler(ControllerType_Changed);
            // 
            // cBoxPasswordBackendWeb
            // 
            resources.ApplyResources(cBoxPasswordBackendWeb, "cBoxPasswordBackendWeb");
            cBoxPasswordBackendWeb.Name = "cBoxPasswordBackendWeb";
            cBoxPasswordBackendWeb.UseVisualStyleBackColor = true;
            cBoxPasswordBackendWeb.CheckedChanged += new EventHandler(cBoxPasswordBackendWeb_CheckedChanged);
            // 
            // cBoxRTGA
            // 
            resources.ApplyResources(cBoxRTGA, "cBoxRTGA");
            cBoxRTGA.Name = "cBoxRTGA";
            cBoxRTGA.UseVisualStyleBackColor = true;
            cBoxRTGA.CheckedChanged += new EventHandler(cBoxRTGA_CheckedChanged);
            // 
            // cBoxWithoutSLUEOrShuntTest
            // 
            resources.ApplyResources(cBoxWithoutSLUEOrShuntTest, "cBoxWithoutSLUEOrShuntTest");
            cBoxWithoutSLUEOrShuntTest.Name = "cBoxWithoutSLUEOrShuntTest";
            cBoxWithoutSLUEOrShuntTest.UseVisualStyleBackColor = true;
            cBoxWithoutSLUEOrShuntTest.CheckedChanged += new EventHandler(cBoxWithoutSLUEOrShuntTest_CheckedChanged);
            // 
            // gBoxOptions
            // 
            gBoxOptions.Controls.Add(tableLayoutPanelOptions);
            gBoxOptions.Controls.Add(panelModbus);
            gBoxOptions.Controls.Add(chkBoxZentralesDimmen);
            gBoxOptions.Controls.Add(cBoxWithoutSLUEOrShuntTest);
            gBoxOptions.Controls.Add(cBoxRTGA);
            gBoxOptions.Controls.Add(chkBoxUnterstation);
            gBoxOptions.Controls.Add(cBoxPasswordBackendWeb);
            gBoxOptions.Controls.Add(chkBoxZentralesLicht);
            gBoxOptions.Controls.Add(chBoxDisk);
            gBoxOptions.Controls.Add(checkBoxFTStartWithBlock);
            gBoxOptions.Controls.Add(chBoxPrinter);
            resources.ApplyResources(gBoxOptions, "gBoxOptions");
            gBoxOptions.Name = "gBoxOptions";
            gBoxOptions.TabStop = false;
            // 
            // tableLayoutPanelOptions
            // 
            resources.ApplyResources(tableLayoutPanelOptions, "tableLayoutPanelOptions");
            tableLayoutPanelOptions.Name = "tableLayoutPanelOptions";
            // 
            // panelModbus
            // 
            panelModbus.Controls.Add(chkBoxModbus);
            panelModbus.Controls.Add(chkBoxIgnoreModbusAdr);
            resources.ApplyResources(panelModbus, "panelModbus");
            panelModbus.Name = "panelModbus";
            // 
            // chkBoxIgnoreModbusAdr
            // 
            resources.ApplyResources(chkBoxIgnoreModbusAdr, "chkBoxIgnoreModbusAdr");
            chkBoxIgnoreModbusAdr.Name = "chkBoxIgnoreModbusAdr";
            chkBoxIgnoreModbusAdr.UseVisualStyleBackColor = true;
            chkBoxIgnoreModbusAdr.CheckedChanged += new EventHandler(chkBoxIgnoreModbusAdr_CheckedChanged);
            // 
            // checkBoxFTStartWithBlock
            // 
            resources.ApplyResources(checkBoxFTStartWithBlock, "checkBoxFTStartWithBlock");
            checkBoxFTStartWithBlock.Name = "checkBoxFTStartWithBlock";
            checkBoxFTStartWithBlock.UseVisualStyleBackColor = true;
            checkBoxFTStartWithBlock.CheckedChanged += new EventHandler(chBoxPrinter_CheckedChanged);
            // 
            // gBoxMonitoring
            // 
            gBoxMonitoring.Controls.Add(radBtnCLSMTB);
            gBoxMonitoring.Controls.Add(radbtnInoView);
            gBoxMonitoring.Controls.Add(radBtnNoMonitoring);
            resources.ApplyResources(gBoxMonitoring, "gBoxMonitoring");
            gBoxMonitoring.Name = "gBoxMonitoring";
            gBoxMonitoring.TabStop = false;
            // 
            // radBtnCLSMTB
            // 
            resources.ApplyResources(radBtnCLSMTB, "radBtnCLSMTB");
            radBtnCLSMTB.Name = "radBtnCLSMTB";
            radBtnCLSMTB.TabStop = true;
            radBtnCLSMTB.UseVisualStyleBackColor = true;
            radBtnCLSMTB.CheckedChanged += new EventHandler(radButtonMonitoring);
            // 
            // radbtnInoView
            // 
            resources.ApplyResources(radbtnInoView, "radbtnInoView");
            radbtnInoView.Name = "radbtnInoView";
            radbtnInoView.TabStop = true;
            radbtnInoView.UseVisualStyleBackColor = true;
            radbtnInoView.CheckedChanged += new EventHandler(radButtonMonitoring);
            // 
            // radBtnNoMonitoring
            // 
            resources.ApplyResources(radBtnNoMonitoring, "radBtnNoMonitoring");
            radBtnNoMonitoring.Name = "radBtnNoMonitoring";
            radBtnNoMonitoring.TabStop = true;
            radBtnNoMonitoring.UseVisualStyleBackColor = true;
            radBtnNoMonitoring.CheckedChanged += new EventHandler(radButtonMonitoring);
            // 
            // cBoxMonitoring
            // 
            resources.ApplyResources(cBoxMonitoring, "cBoxMonitoring");
            cBoxMonitoring.Checked = true;
            cBoxMonitoring.CheckState = CheckState.Checked;
            cBoxMonitoring.Name = "cBoxMonitoring";
            cBoxMonitoring.UseVisualStyleBackColor = true;
            cBoxMonitoring.CheckedChanged += new EventHandler(cBoxMonitoring_CheckedChanged);
            // 
            // gBoxManuelReset
            // 
            gBoxManuelReset.Controls.Add(PBhandrueckschaltung);
            gBoxManuelReset.Controls.Add(lblNachlaufzeit);
            gBoxManuelReset.Controls.Add(nboxNachlNotlicht);
            resources.ApplyResources(gBoxManuelReset, "gBoxManuelReset");
            gBoxManuelReset.Name = "gBoxManuelReset";
            gBoxManuelReset.TabStop = false;
            // 
            // nboxNachlNotlicht
            // 
            nboxNachlNotlicht.EingabeSollwert = 0;
            resources.ApplyResources(nboxNachlNotlicht, "nboxNachlNotlicht");
            nboxNachlNotlicht.IstWert = 0;
            nboxNachlNotlicht.MaxWert = 63;
            nboxNachlNotlicht.MinWert = 0;
            nboxNachlNotlicht.Name = "nboxNachlNotlicht";
            nboxNachlNotlicht.TextChanged += new EventHandler(nboxNachlNotlicht_TextChanged);
            // 
            // comboBoxDeviceType
            // 
            comboBoxDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDeviceType.FormattingEnabled = true;
            resources.ApplyResources(comboBoxDeviceType, "comboBoxDeviceType");
            comboBoxDeviceType.Name = "comboBoxDeviceType";
            comboBoxDeviceType.SelectedIndexChanged += new EventHandler(comboBoxDeviceType_SelectedIndexChanged);
            // 
            // labelDevicetype
            // 
            resources.ApplyResources(labelDevicetype, "labelDevicetype");
            labelDevicetype.Name = "labelDevicetype";
            // 
            // nBoxDeviceNumber
            // 
            nBoxDeviceNumber.EingabeSollwert = 1;
            resources.ApplyResources(nBoxDeviceNumber, "nBoxDeviceNumber");
            nBoxDeviceNumber.IstWert = 1;
            nBoxDeviceNumber.MaxWert = 63;
            nBoxDeviceNumber.MinWert = 1;
            nBoxDeviceNumber.Name = "nBoxDeviceNumber";
            nBoxDeviceNumber.TextChanged += new EventHandler(tBoxDeviceNumber_TextChanged);
            // 
            // nboxAdresse
            // 
            nboxAdresse.EingabeSollwert = 1;
            resources.ApplyResources(nboxAdresse, "nboxAdresse");
            nboxAdresse.IstWert = 1;
            nboxAdresse.MaxWert = 63;
            nboxAdresse.MinWert = 0;
            nboxAdresse.Name = "nboxAdresse";
            nboxAdresse.TextChanged += new EventHandler(nboxAdresse_TextChanged);
            // 
            // SettingDevice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(labelDevicetype);
            this.Controls.Add(comboBoxDeviceType);
            this.Controls.Add(chkBoxManuelReset);
            this.Controls.Add(gBoxManuelReset);
            this.Controls.Add(cBoxMonitoring);
            this.Controls.Add(gBoxMonitoring);
            this.Controls.Add(gBoxOptions);
            this.Controls.Add(gBoxController);
            this.Controls.Add(groupBoxTimesZones);
            this.Controls.Add(grpBoxBlockierung);
            this.Controls.Add(lblSerialNumber);
            this.Controls.Add(nBoxDeviceNumber);
            this.Controls.Add(grpBoxLüfter);
            this.Controls.Add(grpBoxSchleifenUeberwachung);
            this.Controls.Add(lblDeviceNumber);
            this.Controls.Add(tBoxSerialNumber);
            this.Controls.Add(lblAdresse);
            this.Controls.Add(lblSprache);
            this.Controls.Add(cBoxSprache);
            this.Controls.Add(nboxAdresse);
            this.Controls.Add(tBoxName);
            this.Controls.Add(lblName);
            this.Name = "SettingDevice";
            this.MouseClick += new MouseEventHandler(SettingDevice_MouseClick);
            grpBoxSchleifenUeberwachung.ResumeLayout(false);
            grpBoxSchleifenUeberwachung.PerformLayout();
            grpBoxLüfter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)nboxLüfterDauer).EndInit();
            ((System.ComponentModel.ISupportInitialize)nboxLüfterStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)PBhandrueckschaltung).EndInit();
            grpBoxBlockierung.ResumeLayout(false);
            grpBoxBlockierung.PerformLayout();
            groupBoxTimesZones.ResumeLayout(false);
            groupBoxTimesZones.PerformLayout();
            gBoxController.ResumeLayout(false);
            gBoxOptions.ResumeLayout(false);
            gBoxOptions.PerformLayout();
            panelModbus.ResumeLayout(false);
            panelModbus.PerformLayout();
            gBoxMonitoring.ResumeLayout(false);
            gBoxMonitoring.PerformLayout();
            gBoxManuelReset.ResumeLayout(false);
            gBoxManuelReset.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
