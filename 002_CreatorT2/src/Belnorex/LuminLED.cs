/*
 * A WinForms user control for editing one luminaire. It covers the destination text, the
 * individual address, the operation mode, the DC dimming and power-save values, and up to two
 * assignments to external components, and it reports the user's edits through its public events.
 * Callers load data through SetLtype or SetLuminData. These fill the combo boxes and set the
 * controls while initState is true, so the change handlers still update the layout but return
 * before raising events. Percent values are shown in steps of ten and travel in and out as tenths,
 * so 70 % arrives and leaves as 7. The layout depends on the shared fields _lType and
 * tmpSwitchType, which changeUI, CheckSwitchtype and ShowAssignments read to decide which controls
 * are visible or enabled.
 */
using CreatorT2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    public partial class LuminLED : UserControl
    {
        #region events

        /// <summary>
        /// Each event has its own delegate. Most are raised with ?.Invoke, but
        /// _luminIndAdressChanged, _nextLumin, _luminShutDownTimeChanged, _luminDimmValueDCChanged,
        /// _luminShutDownDimmValueChanged and _luminSwitchTypeChanged are called directly in some
        /// handlers. A subscriber must therefore be attached before the user can edit the control.
        /// </summary>
        public delegate void LuminDestinationChanged(string str);
        public event LuminDestinationChanged _luminDestinationChanged;
        public delegate void LuminSwitchTypeChanged(TypeDictionary.ELuminOperationMode type);
        public event LuminSwitchTypeChanged _luminSwitchTypeChanged;
        public delegate void LuminIndAdressChanged(int value);
        public event LuminIndAdressChanged _luminIndAdressChanged;
        /// <summary>
        /// linkNr is the assignment row (1 or 2), taken from the last character of the combo's
        /// name. nr is the component number parsed from the list text, and type is EMPTY when "---"
        /// is selected.
        /// </summary>
        public delegate void LuminExtCompChanged(int linkNr, int nr, TypeDictionary.EComponentType type);
        public event LuminExtCompChanged _luminExtCompChanged;
        /// <summary>
        /// channel is the SelectedIndex of the channel combo, so 0 means "---" and 1 is the first
        /// real channel.
        /// </summary>
        public delegate void LuminExtCompChannelChanged(int nr, int channel);
        public event LuminExtCompChannelChanged _luminExtCompChannelChanged;
        public delegate void LuminExtCompChannelsLinkedChanged(int nr, bool state);
        public event LuminExtCompChannelsLinkedChanged _luminExtCompChannelsLinkedChanged;
        public delegate void LuminExtCompInvertChanged(int nr, bool state);
        public event LuminExtCompInvertChanged _luminExtCompInvertChanged;
        /// <summary>
        /// value is in tenths: a NumericUpDown showing 70 is reported as 7.
        /// </summary>
        public delegate void LuminExtCompDimmValueChanged(int nr, int value);
        public event LuminExtCompDimmValueChanged _luminExtCompDimmValueChanged;
        public delegate void LuminCheckIndividuellAddressChanged(int adr);
        public event LuminCheckIndividuellAddressChanged _luminCheckIndividuellAddressChanged;
        /// <summary>
        /// luminNr is the index of the selected entry in cBoxSpecificType, not a lamp number.
        /// </summary>
        public delegate void LuminPowerDataChanged(string name, float ledPower, int ledCount, int current, int luminNr);
        public event LuminPowerDataChanged _luminPowerDataChanged;
        public delegate void NextLuminEvent();
        public event NextLuminEvent _nextLumin;
        public delegate void LuminShutDownTime(int value);
        public event LuminShutDownTime _luminShutDownTimeChanged;
        public delegate void LuminDimmValueDC(int value);
        public event LuminDimmValueDC _luminDimmValueDCChanged;
        public delegate void LuminShutDownDimmValue(int value);
        public event LuminShutDownDimmValue _luminShutDownDimmValueChanged;

        #endregion

        #region vars
        /// <summary>
        /// The luminaire type selects the visible controls in changeUI, the operation-mode entries,
        /// the label texts and the address limit used by the address checks.
        /// </summary>
        private TypeDictionary.ELuminType _lType;
        /// <summary>
        /// Holds the current operation mode, set either from the combo text or by SetOperationmode.
        /// CheckSwitchtype reads it to lay out the assignment group; the constructor starts it at
        /// BL.
        /// </summary>
        private TypeDictionary.ELuminOperationMode tmpSwitchType;
        /// <summary>
        /// When false, the Alt+Enter hint is never written into lblHinweis.
        /// </summary>
        private bool showIndividuelHint = true;
        /// <summary>
        /// When greater than zero, ChangeLanguage prefixes it to the type label, e.g. 3 gives "3 -
        /// " followed by the type name.
        /// </summary>
        private int myLuminNumber = 0;
        /// <summary>
        /// While true, the change handlers still adjust the UI but return before raising the
        /// outgoing events, so programmatic loads are not echoed back to subscribers.
        /// </summary>
        private bool initState = false;
        #endregion
        #region init
        /// <summary>
        /// Sets initState before InitializeComponent so that handlers fired by the designer's
        /// initial values do not raise events. The remaining setup then hooks extra handlers and
        /// applies the language texts.
        /// </summary>
        public LuminLED()
        {
            initState = true;
            InitializeComponent();
            lblHinweis.Text = "";
            if(GlobalVar.DeviceKonfiguration != null)
                if(GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                {
                    // On CLS_Fusion devices the assignment dimming may go down to 0 %.
                    // setLinkDataComponentDimmValue and numDimmwert_Validated both read this
                    // Minimum.
                    updownDim_1.Minimum = 0;
                    updownDim_2.Minimum = 0;
                }

            // TextBox Events festlegen
            (updownDim_1.Controls[1] as TextBoxBase).TextChanged += new EventHandler(this.TxtBase_TextChanged);
            (updownDim_2.Controls[1] as TextBoxBase).TextChanged += new EventHandler(this.TxtBase_TextChanged);
            (numDimmwert.Controls[1] as TextBoxBase).TextChanged += new EventHandler(this.TxtBase_TextChanged);
            (numDimmShutdownDC.Controls[1] as TextBoxBase).TextChanged += new EventHandler(this.TxtBase_TextChanged);

            // All four percent controls share one wheel handler, so every wheel notch moves
            // exactly one Increment whatever the control's own wheel behaviour would be.
            numDimmwert.MouseWheel += NumDimmwert_MouseWheel;
            updownDim_1.MouseWheel += NumDimmwert_MouseWheel;
            updownDim_2.MouseWheel += NumDimmwert_MouseWheel;
            numDimmShutdownDC.MouseWheel += NumDimmwert_MouseWheel;

            // Routes typed text in these combos to the same handlers as a selection change, so
            // both paths update the layout and raise the same events.
            cBoxExtKomp_1.TextUpdate += cboxExtComp_SelectedIndexChanged;
            cBoxExtKomp_2.TextUpdate += cboxExtComp_SelectedIndexChanged;
            cBoxKanal_1.TextUpdate += cboxChannel_SelectedIndexChanged;
            cBoxKanal_2.TextUpdate += cboxChannel_SelectedIndexChanged;
            cboxOperationmode.TextUpdate += cboxSchaltungsart_SelectedIndexChanged;
            cBoxPowerSaveDC.TextUpdate += cBoxPowerSaveDC_SelectedIndexChanged;
            // Index 0 is "---", meaning no power-save time. The handler returns early here because
            // initState is still true.
            cBoxPowerSaveDC.SelectedIndex = 0;
            tmpSwitchType = TypeDictionary.ELuminOperationMode.BL;
            // Builds all label texts, fills the mode combo and applies the BL layout.
            // InitSwitchTypeCombobox inside it already resets initState to false.
            ChangeLanguage();
            initState = false;
        }

        /// <summary>
        /// Replaces the default wheel stepping. Marking the event handled stops the control's own
        /// step, then the value moves by one Increment in the wheel's direction and is clamped to
        /// Minimum..Maximum.
        /// </summary>
        private void NumDimmwert_MouseWheel(object sender, MouseEventArgs e)
        {
            NumericUpDown numUpDown = (NumericUpDown)sender;
            ((HandledMouseEventArgs)e).Handled = true;
            // Example: numDimmShutdownDC at 90 (its Maximum) with Increment 10. Wheel up gives
            // 100, which is clamped back to 90; wheel down gives 80.
            decimal value = numUpDown.Value + ((e.Delta > 0) ? numUpDown.Increment : -numUpDown.Increment);
            // check if value is within bounds, if not set to min or max value
            numUpDown.Value = Math.Max(numUpDown.Minimum, Math.Min(value, numUpDown.Maximum));
        }

        /// <summary>
        /// Handles text typed into the inner edit box of a NumericUpDown, whose Parent is that
        /// NumericUpDown. It cleans the text to at most three digits and rounds it to a multiple of
        /// ten in 0..100. It then raises the matching dimming event in tenths, picked by which
        /// control the text belongs to.
        /// </summary>
        private void TxtBase_TextChanged(object sender, EventArgs e)
        {
           int value = 0;
           string txt = (sender as TextBoxBase).Text;
           int tLength = txt.Length;
           NumericUpDown num = ((sender as Control).Parent as NumericUpDown);

            // Lesbare Zahl bekommen
            if (tLength < 0)
                tLength = 0;
            else if (tLength > 3)
            {
                // Keeps only the first three characters; for example "1005" becomes "100".
                tLength = 3;
                txt = txt.Substring(0, 3);
            }
            Boolean aufbereitet = false;
            // Removes non-digits in place. i-- re-checks the same position after a removal, so
            // "4a5" becomes "45". Writing the cleaned text back re-enters this handler with the
            // new text.
            for (int i = 0; i < tLength; i++)
            {
                if (!Char.IsDigit(txt[i]))
                {
                    txt = txt.Remove(i, 1);
                    i--;
                    tLength--;
                    aufbereitet = true;
                }
            }
            //wenn verändert wurden, dann nach aussen geben
            if (aufbereitet == true)
                (sender as TextBoxBase).Text = txt;

            // An empty box counts as 0, so clearing the field does not make Convert.ToInt16 fail.
            if (txt == "")
                value = 0;
            else
               value = Convert.ToInt16(txt);

            // werte anpassen
            if(value > 100)
                value = 100;
            else if (value < 0)
                value = 0;
            else
            {
                // Rounds to tens with a remainder of 5 going down: 47 becomes 50, 45 becomes 40
                // and 5 becomes 0. Values above 100 are capped at 100 first.
                int rest = value % 10;
                if (rest != 0)
                {
                    // auf oder abrunden da 
                    if (rest > 5)
                        value += 10 - rest;
                    else
                        value -= rest;
                }
            }
            // select index
            int index = -1;
            try
            {
                // updownDim_1 and updownDim_2 yield 1 and 2 from their name suffix. numDimmwert
                // and numDimmShutdownDC contain no '_', so the lookup throws, is caught, and index
                // stays -1.
                index = Convert.ToInt32(num.Name.Split('_')[1]);
            }
            catch
            {

            }

            // Stops here while loading, after the text is cleaned but before focus moves or any
            // event is raised.
            if (initState) return;

            // Once a value of at least two digits is typed and reaches the Minimum, focus is moved
            // to the address box. This lets this control's Leave and Validated handlers run, which
            // normalise the text.
            if (value >= (int)num.Minimum && tLength > 1)
                tboxIndivAdr.Focus();

            // Runs after focus has left. For the shutdown control the value is held at least 10
            // below numDimmwert (DC 50 and typed 60 gives 40). Focus and the caret then return to
            // the end of the text.
            if (num.Focused == false)
            {
                if(num == numDimmShutdownDC)
                    if(numDimmwert.Value - value < 10)
                        value = Convert.ToInt32(numDimmwert.Value) - 10;

                // und wieder fokussieren
                num.Focus();
                (sender as TextBoxBase).Select(tLength, 0);
            }

            // Assignment rows report their row number and tenths; the DC controls raise their own
            // events instead. For example "47" typed into updownDim_2 reports (2, 5).
            if(index >= 0)
                _luminExtCompDimmValueChanged?.Invoke(index, (Convert.ToInt16(value) / 10));
            else
            {
                // Only the two DC controls reach this branch; each raises its own event with the
                // rounded value in tenths.
                if (num == numDimmShutdownDC)
                    _luminShutDownDimmValueChanged?.Invoke(Convert.ToInt16(value) / 10);
                else if (num == numDimmwert)
                    _luminDimmValueDCChanged?.Invoke(Convert.ToInt16(value) / 10);
            }
        }


        #endregion
        #region public functions
        /// <summary>
        /// Rebuilds every visible text in the language GlobalVar.Sprache, then refills the mode
        /// combo and re-applies the assignment layout. It therefore also serves as a general
        /// refresh after the type or mode changes.
        /// </summary>
        public void ChangeLanguage()
        {
            if (myLuminNumber > 0)
                lblType.Text = myLuminNumber.ToString() + " - ";
            else
                lblType.Text = "";

            lblType.Text += TypeDictionary.GetLuminTypeAsString(_lType, false);
            lblName.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            lblIndivAdresse.Text = CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache];
            lbloperationmode.Text = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
            // NEA_Fusion uses texts without the DC suffix. Other devices add " DC" and pick the
            // shutdown label by luminaire type. With no device configuration, these three labels
            // keep their designer texts.
            if (GlobalVar.DeviceKonfiguration != null)
                if(GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.NEA_Fusion)
                {
                    lblDimmwertDC.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache];
                    lblDimmShutdownDC.Text = CTexte.Dict_Leistungsdrosselung[GlobalVar.Sprache];
                    lblShutdownTimeDC.Text = CTexte.Dict_Abschaltzeit[GlobalVar.Sprache];
                }
                else
                {
                    lblDimmwertDC.Text = CTexte.Dict_Dimmwert[GlobalVar.Sprache] + " DC";
                    if (_lType == TypeDictionary.ELuminType.L_FusionSwitch || _lType == TypeDictionary.ELuminType.L_FusionLED)
                        lblShutdownTimeDC.Text = CTexte.Dict_AbschaltzeitDC[GlobalVar.Sprache];
                    else
                        lblShutdownTimeDC.Text = CTexte.Dict_EnergiesparmodusDC[GlobalVar.Sprache];
                    lblDimmShutdownDC.Text = CTexte.Dict_LeistungsdrosselungDC[GlobalVar.Sprache];
                }

            lblSpecificType.Text = CTexte.Dict_LeuchtenTyp[GlobalVar.Sprache];
            lblCurrent.Text = CTexte.Dict_Stromaufnahme[GlobalVar.Sprache];

            labelChannel.Text = CTexte.Dict_Kanal[GlobalVar.Sprache];
            labelExtComp.Text = CTexte.Dict_ExtKomponente[GlobalVar.Sprache];
            // The Alt+Enter hint is shown only if the hint label is visible and hints are enabled;
            // otherwise the hint is cleared.
            if (lblHinweis.Visible && showIndividuelHint)
                lblHinweis.Text = CTexte.Dict_HinweisALT_Enter_Leuchte[GlobalVar.Sprache];
            else
                lblHinweis.Text = "";
            
            // This order matters: CheckSwitchtype reads the mode combo state that
            // InitSwitchTypeCombobox has just rebuilt.
            InitSwitchTypeCombobox();
            CheckSwitchtype();
        }
        /// <summary>
        /// Lays out the assignment group for tmpSwitchType. Everything is hidden first and only
        /// what the mode needs is shown again, so no control stays visible from a previous mode.
        /// </summary>
        private void CheckSwitchtype()
        {
            // Hides every assignment control and clears the group title before the mode-specific
            // branch runs.
            ShowAssignments(false);
            switch (tmpSwitchType)
            {
                case TypeDictionary.ELuminOperationMode.BL:
                    gBzuordnung.Text = "";
                    gBzuordnung.Visible = false;
                    break;
                case TypeDictionary.ELuminOperationMode.DL:
                    // DL shows only the first dimming field with its percent sign and icon,
                    // without any component selection. FusionSwitch luminaires cannot dim, so for
                    // them the group stays hidden.
                    if(_lType != TypeDictionary.ELuminType.L_FusionSwitch)
                    {
                        updownDim_1.Visible = true;
                        updownDim_1.Enabled = true;
                        lblProzent_1.Visible = true;
                        pictureBoxDimm.Visible = true;
                        gBzuordnung.Text = "";
                        gBzuordnung.Visible = true;
                    }                        
                    break;
                case TypeDictionary.ELuminOperationMode.Dimm:
                    gBzuordnung.Text = "";
                    gBzuordnung.Visible = false;
                    break;
                // DLswitched shows both assignment rows and enables the component combos.
                // CheckAssignmentState then greys each row whose component selection is at index
                // 0.
                case TypeDictionary.ELuminOperationMode.DLswitched:
                    ShowAssignments(true);                    
                    cBoxExtKomp_1.Enabled = true;
                    cBoxExtKomp_2.Enabled = true;
                    gBzuordnung.Text = CTexte.Dict_Zuordnungen[GlobalVar.Sprache];
                    gBzuordnung.Visible = true;
                    CheckAssignmentState();
                    break;
                // Covers ControllerExtern and any other mode. Each row's channel, invert, link and
                // dim controls are enabled only when its component text is not "---".
                default:
                    gBzuordnung.Text = CTexte.Dict_Zuordnungen[GlobalVar.Sprache];
                    if (cBoxExtKomp_1.SelectedItem.ToString() != "---")
                        ChangeEnableLinkState(1, true);
                    else
                        ChangeEnableLinkState(1, false);
                    if (cBoxExtKomp_2.SelectedItem.ToString() != "---")
                        ChangeEnableLinkState(2, true);
                    else
                        ChangeEnableLinkState(2, false);
                    break;
            }
        }
        /// <summary>
        /// Enables or disables every control in one assignment row (1 or 2); any other nr changes
        /// nothing.
        /// </summary>
        private void ChangeEnableLinkState(int nr, bool state)
        {
            if(nr == 1)
            {
                cBoxKanal_1.Enabled = state;
                checkBoxInvert_1.Enabled = state;
                checkBoxLink_1.Enabled = state;
                updownDim_1.Enabled = state;
                // A linked row keeps its channel combo disabled even when the row is enabled,
                // since all channels are used.
                if (checkBoxLink_1.Checked)
                    cBoxKanal_1.Enabled = false;            
            }
            if (nr == 2)
            {
                cBoxKanal_2.Enabled = state;
                checkBoxInvert_2.Enabled = state;
                checkBoxLink_2.Enabled = state;
                updownDim_2.Enabled = state;
                if (checkBoxLink_2.Checked)
                    cBoxKanal_2.Enabled = false;
            }
        }
        /// <summary>
        /// Switches the control to another luminaire type. It stores the type, shows its prefix,
        /// sets the visibility, rebuilds the mode and component lists, fills the specific-type list
        /// from the device configuration, and finally refreshes the texts.
        /// </summary>
        public void SetLtype(TypeDictionary.ELuminType lType)
        {
            _lType = lType;
            label_L_ID.Text = TypeDictionary.GetLuminTypePrefix(_lType);
            changeUI();
            InitSwitchTypeCombobox();
            InitExtComponentComboBoxes();

            if (GlobalVar.DeviceKonfiguration != null)
            {
                // The combo is passed by ref so the device configuration can fill its items for
                // this luminaire type.
                GlobalVar.DeviceKonfiguration.FillLuminTypeComboBox(ref cBoxSpecificType, lType);
            }

            // With one entry or none there is nothing to choose, so the specific-type combo, its
            // label and the current display are hidden.
            if (cBoxSpecificType.Items.Count <= 1)
            {
                cBoxSpecificType.Visible = false;
                lblSpecificType.Visible = false;
                lblCurrent.Visible = false;
            }            
            // Runs last so the type label gets the lamp-number prefix and the mode combo is
            // rebuilt for the new type.
            ChangeLanguage();
        }
       
        /// <summary>
        /// Loads a whole luminaire record into the control without echoing events. The order
        /// matters: the type must come before the mode and the component selection, because it
        /// decides which combo entries exist.
        /// </summary>
        public void SetLuminData(luminaireData lD)
        {
            initState = true;
            InitExtComponentComboBoxes();
            SetLuminNumber(lD.LuminNr);            
            SetLtype(lD.LuminType);
            // Set again because SetLtype ends with InitSwitchTypeCombobox and
            // InitExtComponentComboBoxes, which both leave initState false.
            initState = true;
            setDestination(lD.Destination);
            setIndividualAdress(lD.IndividualAddress, false);
            SetOperationmode(lD.SwitchType);            
            setLuminPowerData(lD.energieData.luminNr, lD.energieData.name);            
            // Stored values are tenths and are scaled to percent: a stored 7 is shown as 70.
            setDimmValueDC(lD.DimmValueDC * 10);
            setShutdownTime(lD.ShutDownTimeDC);
            setShutdownDimmValue(lD.DimmValueShutDownDC*10);
            // At most two links are shown; extra entries in ComponentLinks are ignored.
            // SetLinkData clears initState again when it finishes.
            if (lD.ComponentLinks.Count >= 1)
            {
                SetLinkData(lD.ComponentLinks[0], 1);
            }
            if (lD.ComponentLinks.Count >= 2)
            {
                SetLinkData(lD.ComponentLinks[1], 2);
            }
            initState = false;
        }

        /// <summary>
        /// Only stored here; it shows up in the type label on the next ChangeLanguage. SetLuminData
        /// calls it before SetLtype, which runs ChangeLanguage.
        /// </summary>
        public void SetLuminNumber(int number)
        {
            myLuminNumber = number;
        }
       
        /// <summary>
        /// Changes what later focus and language updates show; text already displayed stays until
        /// the next update.
        /// </summary>
        public void SetIndividuelHintVisibilityState(bool state)
        {
            showIndividuelHint = state;
        }
        #endregion
        #region private functions
        /// <summary>
        /// Sets the visibility for _lType. Dimming icons and fields are first made visible and the
        /// specific-type controls hidden, then each type turns on or off what it supports.
        /// </summary>
        private void changeUI()
        {
            updownDim_1.Visible = true;
            pictureBoxDimm.Visible = true;
            pictureBoxInvert.Visible = true;
            pictureBoxLink.Visible = true;
            lblProzent_1.Visible = true;
            updownDim_2.Visible = true;
            lblProzent_2.Visible = true;

            // The specific-type combo is shown only for L_24V on CLS_Fusion; SetLtype may hide it
            // again when it has too few entries.
            lblSpecificType.Visible = false;
            lblCurrent.Visible = false;
            cBoxSpecificType.Visible = false;
            switch (_lType)
            {
                case TypeDictionary.ELuminType.L_24V:
                    groupBoxController.Visible = false;
                    lblDimmShutdownDC.Visible = false;
                    lblDimmwertDC.Visible = false;
                    lblShutdownTimeDC.Visible = false;
                    numDimmShutdownDC.Visible = false;
                    numDimmwert.Visible = false;
                    cBoxPowerSaveDC.Visible = false;
                    if(GlobalVar.DeviceKonfiguration != null)
                    {
                        if (GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                        {
                            lblSpecificType.Visible = true;
                            lblCurrent.Visible = true;
                            cBoxSpecificType.Visible = true;
                        }
                    }
                    break;
                case TypeDictionary.ELuminType.L_FusionLED:                    
                    groupBoxController.Visible = false;
                    lblDimmShutdownDC.Visible = false;
                    lblDimmwertDC.Visible = false;
                    lblShutdownTimeDC.Visible = true;
                    numDimmShutdownDC.Visible = false;
                    numDimmwert.Visible = false;
                    cBoxPowerSaveDC.Visible = true;
                    break;
                case TypeDictionary.ELuminType.L_FusionSwitch:                    
                    groupBoxController.Visible = false;
                    lblDimmShutdownDC.Visible = false;
                    lblDimmwertDC.Visible = false;
                    lblShutdownTimeDC.Visible = true;
                    numDimmShutdownDC.Visible = false;
                    numDimmwert.Visible = false;
                    cBoxPowerSaveDC.Visible = true;
                    // no dimming possible
                    updownDim_1.Visible = false;
                    lblProzent_1.Visible = false;
                    updownDim_2.Visible = false;
                    pictureBoxDimm.Visible = false;
                    pictureBoxInvert.Visible = false;
                    pictureBoxLink.Visible = false;
                    lblProzent_2.Visible = false;
                    break;
                case TypeDictionary.ELuminType.L_FusionDali:                    
                    groupBoxController.Visible = true;
                    lblDimmShutdownDC.Visible = true;
                    lblDimmwertDC.Visible = true;
                    lblShutdownTimeDC.Visible = true;
                    numDimmShutdownDC.Visible = true;
                    numDimmwert.Visible = true;
                    cBoxPowerSaveDC.Visible = true;                    
                    break;
                // Unsupported types get a visible hint naming the type, and no other layout
                // change.
                default:
                    lblHinweis.Text = _lType.ToString() + " not implemented?!";
                    lblSpecificType.Visible = false;
                    cBoxSpecificType.Visible = false;
                    break;
            }
            // Written without the lamp-number prefix; ChangeLanguage adds the prefix later.
            lblType.Text = TypeDictionary.GetLuminTypeAsString(_lType, false);
        }
        /// <summary>
        /// Rebuilds the mode entries in the current language and keeps the previous selection where
        /// it still exists. initState shields the selection changes, but it is always false when
        /// this method returns.
        /// </summary>
        private void InitSwitchTypeCombobox()
        {
            initState = true;

            int lastindex = cboxOperationmode.SelectedIndex;

            cboxOperationmode.Items.Clear();
            switch (_lType)
            {
                case TypeDictionary.ELuminType.L_24V:
                case TypeDictionary.ELuminType.L_FusionDali:
                case TypeDictionary.ELuminType.L_FusionLED:
                case TypeDictionary.ELuminType.L_FusionSwitch:
                    cboxOperationmode.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[0, GlobalVar.Sprache]);
                    cboxOperationmode.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache]);
                    cboxOperationmode.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache]);
                    // The fourth entry, which maps to Dimm, exists only on CLS_Fusion devices, so
                    // other devices list three modes.
                    if (GlobalVar.DeviceKonfiguration != null)
                        if (GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                            cboxOperationmode.Items.Add(CTexte.WndL24V_Led_CBox_Schaltungsart[3, GlobalVar.Sprache]);
                    // Index 0 is selected first, then the old index if it still fits. Example:
                    // index 3 kept on a device with only three entries falls back to 0.
                    if (lastindex < 0)
                        cboxOperationmode.SelectedIndex = 0;
                    else
                    {
                        cboxOperationmode.SelectedIndex = 0;
                        if (cboxOperationmode.Items.Count > lastindex)
                        {
                            cboxOperationmode.SelectedIndex = lastindex;
                        }
                    }
                    lblHinweis.Text = "";
                    break;

                default:
                    lblHinweis.Text = _lType.ToString() + " not implemented?!";
                    break;
            }
            initState = false;
        }

        /// <summary>
        /// Fills both component combos with the same list and restores each previous selection by
        /// its exact text. The list is built as: "---", three LSA8 entries, "---", eight LSA3
        /// entries, "---", then 31 DPÜ entries, 45 items in all.
        /// </summary>
        public void InitExtComponentComboBoxes()
        {
            initState = true;

            string component_1 = cBoxExtKomp_1.Text;
            string component_2 = cBoxExtKomp_2.Text;
            cBoxExtKomp_1.Items.Clear();
            cBoxExtKomp_2.Items.Clear();

            cBoxExtKomp_1.Items.Add("---");
            cBoxExtKomp_2.Items.Add("---");

            string setup;
            // Without a device configuration the lists hold only "---" and the method returns at
            // this point, before the initState reset at its end.
            if (GlobalVar.DeviceKonfiguration == null)
            {
                return;
            }

            // Entry text is the type, a two-digit number, then a suffix: nothing when there is no
            // link data, "not configured" when the link is inactive, otherwise the destination in
            // quotes, possibly empty.
            for (int i = 1; i <= 3; i++)
            {
                LinkData links = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.LSA8);
                // LSA numbers always get a leading "0" because they never exceed 8, e.g. "LSA8
                // 03".
                setup = $"LSA8 0{i} {((links == null) ? "" : ((links.Activ == false) ? "     not configured" : ((links.Destination != "") ? $"(\"{links.Destination}\")" : "(\"\")")))}";
                cBoxExtKomp_1.Items.Add(setup);
                cBoxExtKomp_2.Items.Add(setup);
            }
            cBoxExtKomp_1.Items.Add("---");
            cBoxExtKomp_2.Items.Add("---");

            for (int i = 1; i <= 8; i++)
            {
                LinkData links = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.LSA3);
                setup = $"LSA3 0{i} {((links == null) ? "" : ((links.Activ == false) ? "     not configured" : ((links.Destination != "") ? $"(\"{links.Destination}\")" : "(\"\")")))}";
                cBoxExtKomp_1.Items.Add(setup);
                cBoxExtKomp_2.Items.Add(setup);
            }
            cBoxExtKomp_1.Items.Add("---");
            cBoxExtKomp_2.Items.Add("---");
            // DPÜ numbers get a leading "0" only below 10: 7 gives "DPÜ 07" and 12 gives "DPÜ 12".
            for (int i = 1; i <= 31; i++)
            {
                setup = $"DPÜ {(i < 10 ? "0" : "")}{i}";
                LinkData links = GlobalVar.DeviceKonfiguration.GetLinkData(i - 1, TypeDictionary.EComponentType.DPUE);
                setup += $" {((links == null) ? "" : ((links.Activ == false) ? "     not configured" : ((links.Destination != "") ? $"(\"{links.Destination}\")" : "(\"\")")))}";
                cBoxExtKomp_1.Items.Add(setup);
                cBoxExtKomp_2.Items.Add(setup);
            }            
            // Matching is by full text, so a changed destination or activation suffix loses the
            // old selection and falls back to index 0.
            cBoxExtKomp_1.SelectedIndex = cBoxExtKomp_1.Items.Contains(component_1) ? cBoxExtKomp_1.Items.IndexOf(component_1) : 0;
            cBoxExtKomp_2.SelectedIndex = cBoxExtKomp_2.Items.Contains(component_2) ? cBoxExtKomp_2.Items.IndexOf(component_2) : 0;

            initState = false;
        }

        /// <summary>
        /// Rebuilds the channel list of row cNr for the selected component type. Row 1 uses
        /// cBoxKanal_1 and any other number uses cBoxKanal_2. The previously shown text is restored
        /// if it still exists.
        /// </summary>
        private void initExtComponentChannels(int cNr, TypeDictionary.EComponentType cType)
        {
            ComboBox cbox = null;
            if (cNr == 1)
                cbox = cBoxKanal_1;
            else
                cbox = cBoxKanal_2;

            string tempS = cbox.Text;
            cbox.Items.Clear();
            cbox.Items.Add("---");
            // Each list starts with "---" at index 0. LSA3 then adds 1..3, LSA8 adds 1..8 and DPÜ
            // adds L1..L3; EMPTY keeps only "---". This replaces the designer's OFF/ON items.
            switch (cType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    for (int i = 1; i <= 3; i++)
                        cbox.Items.Add(i.ToString());
                    break;
                case TypeDictionary.EComponentType.LSA8:
                    for (int i = 1; i <= 8; i++)
                        cbox.Items.Add(i.ToString());
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    for (int i = 1; i <= 3; i++)
                    {
                        cbox.Items.Add("L" + i.ToString());
                    }
                    break;
            }
            // Example: channel "5" kept when switching from LSA8 to LSA3 is no longer listed, so
            // the selection falls to "---".
            cbox.SelectedIndex = cbox.Items.Contains(tempS) ? cbox.Items.IndexOf(tempS) : 0;
        }

        /// <summary>
        /// Enables or disables a row's invert, link and dim controls. The dim field is never
        /// touched for FusionSwitch, and the channel combo follows only the link checkbox: it is
        /// enabled exactly when the row is not linked.
        /// </summary>
        private void changeLinkState(int cNr, bool state)
        {
            if (cNr == 1)
            {
                checkBoxInvert_1.Enabled = state;
                cBoxKanal_1.Enabled = !checkBoxLink_1.Checked;
                checkBoxLink_1.Enabled = state;
                if(_lType != TypeDictionary.ELuminType.L_FusionSwitch)
                {
                    updownDim_1.Enabled = state;
                }                    
            }                
            else
            {
                checkBoxInvert_2.Enabled = state;
                cBoxKanal_2.Enabled = !checkBoxLink_2.Checked;
                checkBoxLink_2.Enabled = state;
                if(_lType != TypeDictionary.ELuminType.L_FusionSwitch)
                {
                    updownDim_2.Enabled = state;
                }
            }
        }
        /// <summary>
        /// Shows or hides both assignment rows together with their header labels, icons and group
        /// title. Dimming parts (fields, percent signs, dim icon) stay hidden for FusionSwitch
        /// whatever state is.
        /// </summary>
        private void ShowAssignments(bool state)
        {
            cBoxExtKomp_1.Visible = state;
            checkBoxInvert_1.Visible = state;
            cBoxKanal_1.Visible = state;
            updownDim_1.Visible = _lType == TypeDictionary.ELuminType.L_FusionSwitch ? false : state;
            cBoxExtKomp_2.Visible = state;
            checkBoxInvert_2.Visible = state;
            cBoxKanal_2.Visible = state;
            updownDim_2.Visible = _lType == TypeDictionary.ELuminType.L_FusionSwitch ? false : state;

            lblProzent_1.Visible = _lType == TypeDictionary.ELuminType.L_FusionSwitch ? false : state;
            lblProzent_2.Visible = _lType == TypeDictionary.ELuminType.L_FusionSwitch ? false : state;

            checkBoxLink_1.Visible = state;
            checkBoxLink_2.Visible = state;

            pictureBoxLink.Visible = state;
            pictureBoxDimm.Visible = _lType == TypeDictionary.ELuminType.L_FusionSwitch ? false : state;
            pictureBoxInvert.Visible = state;


            labelExtComp.Visible = state;
            labelChannel.Visible = state;
            gBzuordnung.Text = state ? CTexte.Dict_Zuordnungen[GlobalVar.Sprache] : "";
            gBzuordnung.Visible = state;
        }

        #endregion
        #region data from outside
        /// <summary>
        /// Setting the text runs tboxZielort_TextChanged. That validates and colours the box, and
        /// raises the destination event only when initState is false.
        /// </summary>
        public void setDestination(String destination)
        {
            tboxName.Text = destination;
        }
        /// <summary>
        /// Selects the luminaire variant by index, or by name when the index is 0 and a name is
        /// given. Any result whose text differs from name falls back to index 0.
        /// </summary>
        public void setLuminPowerData(int index, string name)
        {
            if(cBoxSpecificType.Items.Count > index)
            {
                // Index 0 with a name means "pick by name". An index beyond the list is ignored
                // here and falls through to the check below.
                if (index == 0 && name != "")
                    cBoxSpecificType.SelectedItem = name;
                else
                    cBoxSpecificType.SelectedIndex = index;
            }


            // Example: index 2 requested with name "A", but entry 2 reads "B", so index 0 is
            // selected instead.
            if(cBoxSpecificType.SelectedIndex >= 0)
            {
                if(cBoxSpecificType.SelectedItem.ToString() != name)
                    cBoxSpecificType.SelectedIndex = 0;
            }
            
            else
                cBoxSpecificType.SelectedIndex = 0;

        }
        /// <summary>
        /// Writes the address only when the box does not already show that number (so "007" for 7
        /// is left alone). This avoids a needless TextChanged. faultie marks the address red.
        /// </summary>
        public void setIndividualAdress(int value, bool faultie)
        {
            int txtValue;
            // The text is rewritten when it does not parse or holds a different number.
            if(!int.TryParse(tboxIndivAdr.Text, out txtValue) || txtValue != value)
            {
                tboxIndivAdr.Text = value.ToString();
            }                    
           
            SetIndividualAddressRed(faultie);
        }

        /// <summary>
        /// Red background plus the check button marks a faulty address. Red and yellow share the
        /// same button and background, so the last call wins.
        /// </summary>
        public void SetIndividualAddressRed(bool state)
        {
            tboxIndivAdr.BackColor = state ? Color.Tomato : Color.White;
            checkIndividuellAdr.Visible = state;
        }

        /// <summary>
        /// Same as the red marker with an orange background. Passing false resets to white and
        /// hides the button, even if red had been set.
        /// </summary>
        public void SetIndividualAddressYellow(bool state)
        {
            tboxIndivAdr.BackColor = state ? Color.Orange : Color.White;
            checkIndividuellAdr.Visible = state;
        }

        /// <summary>
        /// Shows the mode sType in the combo and re-lays out the assignment group. ControllerExtern
        /// hides the mode selection and checks the external radio button instead.
        /// </summary>
        public void SetOperationmode(TypeDictionary.ELuminOperationMode sType)
        {

            // An empty combo means InitSwitchTypeCombobox did not support the type, so there is
            // nothing to select.
            if (cboxOperationmode.Items.Count == 0)
                return;
            cboxOperationmode.Visible = true;
            gBzuordnung.Visible = true;
            lbloperationmode.Visible = true;
            // Restores the internal-controller state first; Rbtn_Controller_CheckedChanged raises
            // nothing here unless the radio button has focus.
            rbtn_int.Checked = true;
            tmpSwitchType = sType;
            switch (sType)
            {
                case TypeDictionary.ELuminOperationMode.BL:
                    cboxOperationmode.SelectedIndex = 0;
                    break;
                case TypeDictionary.ELuminOperationMode.DL:
                    cboxOperationmode.SelectedIndex = 1;
                    break;
                case TypeDictionary.ELuminOperationMode.DLswitched:
                    cboxOperationmode.SelectedIndex = 2;
                    break;
                // Index 3 exists only when InitSwitchTypeCombobox added the fourth entry, which it
                // does on CLS_Fusion devices.
                case TypeDictionary.ELuminOperationMode.Dimm:
                    cboxOperationmode.SelectedIndex = 3;
                    break;
                // With the selection hidden, the combo index keeps its old value, while
                // tmpSwitchType already holds ControllerExtern for CheckSwitchtype.
                case TypeDictionary.ELuminOperationMode.ControllerExtern:
                    cboxOperationmode.Visible = false;
                    gBzuordnung.Visible = false;
                    lbloperationmode.Visible = false;
                    rbtn_ext.Checked = true;
                    break;

            }
            // Needed in every case because ControllerExtern selects no combo entry, so the
            // selection handler that usually calls this does not run.
            CheckSwitchtype();
        }
        /// <summary>
        /// Applies one stored link to row index. The component is set first because selecting it
        /// rebuilds the channel list that the channel index refers to. initState is false
        /// afterwards.
        /// </summary>
        public void SetLinkData(LinkData lD, int index)
        {
            initState = true;
            // DimmLvl is stored in tenths; for example 8 becomes 80 % below.
            setLinkDataComponentType(index, lD.ComponentNumber, lD.ExternComponent);
            setLinkDataComponentChannel(index, lD.SelectedChannel, lD.AllChannelsLinked);
            setLinkDataComponentInvert(index, lD.Invert);
            setLinkDataComponentDimmValue(index, lD.DimmLvl * 10);
            initState = false;
        }

        /// <summary>
        /// Selects in row linkNr the first list entry whose text contains the built prefix, so
        /// destination suffixes do not matter. EMPTY and unknown types select the first entry,
        /// "---".
        /// </summary>
        public void setLinkDataComponentType(int linkNr, int compNr, TypeDictionary.EComponentType cType)
        {
            string s = "";
            switch (cType)
            {
                case TypeDictionary.EComponentType.EMPTY:
                    s = "---";
                    break;
                case TypeDictionary.EComponentType.LSA3:
                    s = "LSA3 0" + compNr.ToString();
                    break;
                case TypeDictionary.EComponentType.LSA8:
                    s = "LSA8 0" + compNr.ToString();
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    if (compNr < 10)
                        s = "DPÜ 0" + compNr.ToString();
                    else
                        s = "DPÜ " + compNr.ToString();
                    break;
            }

            // An unknown type leaves s empty; every string contains the empty string, so the first
            // item ("---") is taken.
            string bla = "---";
            if (linkNr == 1)
            {
                foreach (string item in cBoxExtKomp_1.Items)
                {
                    // Example: LSA3 with compNr 4 builds "LSA3 04" and finds "LSA3 04 ("Hall")".
                    // DPÜ 12 builds "DPÜ 12" without the leading zero.
                    if (item.Contains(s))
                    {
                        bla = item;
                        break;
                    }
                }
                // Selecting the item runs cboxExtComp_SelectedIndexChanged, which enables the row
                // and rebuilds its channel list.
                cBoxExtKomp_1.SelectedItem = bla;
            }
            else
            {
                foreach (string item in cBoxExtKomp_2.Items)
                {
                    if (item.Contains(s))
                    {
                        bla = item;
                        break;
                    }
                }
                cBoxExtKomp_2.SelectedItem = bla;
            }
        }

        /// <summary>
        /// Restores the link flag and the selected channel of a row. A linked row keeps its channel
        /// combo disabled.
        /// </summary>
        public void setLinkDataComponentChannel(int nr, int channel, bool channelsLinked)
        {
            if (nr == 1)
            {
                // The link checkbox handler does not look at initState, so this assignment raises
                // _luminExtCompChannelsLinkedChanged when the value actually changes.
                checkBoxLink_1.Checked = channelsLinked;
                // Out-of-range channel indexes are ignored and the current selection stays.
                if (cBoxKanal_1.Items.Count > channel)
                    cBoxKanal_1.SelectedIndex = channel;
                if (channelsLinked)
                    cBoxKanal_1.Enabled = false;
            }
            else
            {
                checkBoxLink_2.Checked = channelsLinked;
                if (cBoxKanal_2.Items.Count > channel)
                    cBoxKanal_2.SelectedIndex = channel;
                if (channelsLinked)
                    cBoxKanal_2.Enabled = false;
            }
        }
        /// <summary>
        /// checkBoxInvert_CheckedChanged does not check initState, so a changed value here is
        /// reported through _luminExtCompInvertChanged.
        /// </summary>
        public void setLinkDataComponentInvert(int nr, bool state)
        {
            if (nr == 1)
                checkBoxInvert_1.Checked = state;
            else
                checkBoxInvert_2.Checked = state;
        }

        /// <summary>
        /// Clamps the percent value into the field's range before setting it. Example: 0 becomes 10
        /// where Minimum is 10, but stays 0 on CLS_Fusion, where the constructor set Minimum to 0.
        /// </summary>
        public void setLinkDataComponentDimmValue(int nr, int value)
        {
            if (nr == 1)
            {
                if (value < updownDim_1.Minimum)
                    updownDim_1.Value = updownDim_1.Minimum;
                else if (value > updownDim_1.Maximum)
                    updownDim_1.Value = updownDim_1.Maximum;
                else
                    updownDim_1.Value = value;
            }
            else
            {
                if (value < updownDim_2.Minimum)
                    updownDim_2.Value = updownDim_2.Minimum;
                else if (value > updownDim_2.Maximum)
                    updownDim_2.Value = updownDim_2.Maximum;
                else
                    updownDim_2.Value = value;
            }
        }

        /// <summary>
        /// value is an index into the twelve power-save entries, where 0 is "---". Only a nonzero
        /// index enables the shutdown dimming field and its label.
        /// </summary>
        public void setShutdownTime(int value)
        {
            cBoxPowerSaveDC.SelectedIndex = value;
            if(value>0)
            {
                lblDimmShutdownDC.Enabled = true;
                numDimmShutdownDC.Enabled = true;
            }
            else
            {
                lblDimmShutdownDC.Enabled = false;
                numDimmShutdownDC.Enabled = false;
            }
        }
        /// <summary>
        /// Clamps into numDimmwert's range (10..100) and then also writes the text, which runs the
        /// inner text-box handler's cleaning and rounding.
        /// </summary>
        public void setDimmValueDC(int value)
        {
            if (value < numDimmwert.Minimum)
                value = (int)numDimmwert.Minimum;
            if (value > numDimmwert.Maximum)
                value = (int)numDimmwert.Maximum;
            numDimmwert.Value = value;
            numDimmwert.Text = value.ToString();
        }
        /// <summary>
        /// Clamps into the shutdown field's range: Minimum 0, and Maximum 90 from the designer.
        /// </summary>
        public void setShutdownDimmValue(int value)
        {
            if (value < numDimmShutdownDC.Minimum)
                numDimmShutdownDC.Value = numDimmShutdownDC.Minimum;
            else if (value > numDimmShutdownDC.Maximum)
                numDimmShutdownDC.Value = numDimmShutdownDC.Maximum;
            else
                numDimmShutdownDC.Value = value;
        }
        #endregion

        #region functions and events
        /// <summary>
        /// Validates the destination: characters against the main window's regex and length against
        /// 32. Either failure colours the box and shows a hint. The destination is reported even
        /// when invalid, unless loading.
        /// </summary>
        private void tboxZielort_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            string destination = (sender as TextBox).Text;
            // prüfen ob gültige zeichen
            bool checkValid = false;
            // Both checks return true when the text breaks a rule, as the hint and colour logic
            // below shows.
            checkValid = CUtil.checkTextWithRegEx(GlobalVar.WndMain.destRegex, destination);
            // prüfen ob länge gültig
            bool checkLength = false;
            // The limit is 32 either way; only the third argument differs on CLS_Fusion devices.
            if(GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                checkLength = CUtil.checkTextLength(destination, 32, true);
            else
                checkLength = CUtil.checkTextLength(destination, 32, false);
            //Ausgabe von wenig sinnvollen Hinweisen
            lblHinweis.Text = "";
            // The length hint comes first and the character hint is appended on a new line, so
            // both can show at once.
            if (checkLength)
                lblHinweis.Text = CTexte.Tooltip_ZielortZuLang[GlobalVar.Sprache];
            if (checkValid)
                lblHinweis.Text += Environment.NewLine + CTexte.Tooltip_ZielortUngueltigeZeichen[GlobalVar.Sprache];
            // Hintergrundfarbe an Testeingaben anpassen
            if (checkValid || checkLength)
                txtBox.BackColor = Color.Tomato;
            else
                txtBox.BackColor = Color.Empty;

            // While loading, the box is still coloured and hinted, but the value is not reported
            // back.
            if (initState) return;
            // Zielort Leuchteninstanz etc mitteilen
            _luminDestinationChanged?.Invoke(destination);
        }
       
        /// <summary>
        /// Keeps the address box at a positive integer no larger than the type's maximum, and
        /// raises the address event only for values in 1..max.
        /// </summary>
        private void tboxIndivAdr_TextChanged(object sender, EventArgs e)
        {
            if (initState) return;

            TextBox tBox = sender as TextBox;
            int max = TypeDictionary.GetMaxPossibleLuminAdress(_lType);
            int value;
            if (int.TryParse(tBox.Text, out value))
            {
                // A valid value is raised directly; for example with max 20, "12" reports 12.
                if (value <= max && value > 0)
                    _luminIndAdressChanged(value);
                else
                {
                    // Corrections rewrite the text, which re-enters this handler. For example,
                    // with max 20 "25" becomes "20", and the second pass reports 20. A value of 0
                    // is left as typed and not reported.
                    if (value < 0)
                        tBox.Text = "1";
                    else if (value > max)
                        tBox.Text = max.ToString();
                    tBox.SelectionStart = tBox.Text.Length;
                }
            }
            else
            {
                // Unparsable text loses its last character, e.g. "1a" becomes "1". The rewrite
                // re-enters the handler, which then validates the rest.
                if (tBox.Text != "")
                {
                    tBox.Text = tBox.Text.Remove(tBox.Text.Length - 1, 1);
                    tBox.SelectionStart = tBox.Text.Length;
                }
            }
        }

        /// <summary>
        /// Maps the selected text back to a mode by comparing it with the localized entries, so the
        /// combo order does not matter. The layout is updated even while loading, but the event is
        /// raised only afterwards.
        /// </summary>
        private void cboxSchaltungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            string i = (sender as ComboBox).SelectedItem.ToString();
            if (i == CTexte.WndL24V_Led_CBox_Schaltungsart[0, GlobalVar.Sprache])
                tmpSwitchType = TypeDictionary.ELuminOperationMode.BL;
            if (i == CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache])
                tmpSwitchType = TypeDictionary.ELuminOperationMode.DL;
            if (i == CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache])
                tmpSwitchType = TypeDictionary.ELuminOperationMode.DLswitched;
            if (i == CTexte.WndL24V_Led_CBox_Schaltungsart[3, GlobalVar.Sprache])
                tmpSwitchType = TypeDictionary.ELuminOperationMode.Dimm;
            // Runs before the initState check so the group always matches the shown mode,
            // including during programmatic loads.
            CheckSwitchtype();
            if (initState) return;
            _luminSwitchTypeChanged?.Invoke(tmpSwitchType);
        }
        
        /// <summary>
        /// Enables each row's invert, channel and dim controls only when its component selection
        /// index is above 0.
        /// </summary>
        private void CheckAssignmentState()
        {// wenn nur die erste Zuordnung aktiv muss die zweite dunkeler gemacht werde und umgekehrt
            bool b;
            b = ((cBoxExtKomp_1.SelectedIndex) > 0 ? true : false);
            checkBoxInvert_1.Enabled = b;
            cBoxKanal_1.Enabled = b;
            updownDim_1.Enabled = b;
            b = ((cBoxExtKomp_2.SelectedIndex) > 0 ? true : false);
            checkBoxInvert_2.Enabled = b;
            cBoxKanal_2.Enabled = b;
            updownDim_2.Enabled = b;
        }

        /// <summary>
        /// Handles a new component selection in either row. It parses type and number from the
        /// entry text, enables or disables the row, and rebuilds the row's channel list before
        /// reporting.
        /// </summary>
        private void cboxExtComp_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox extCbox = sender as ComboBox;
            // The row number is the last character of the control name: cBoxExtKomp_2 gives 2.
            int nr = Convert.ToInt16(extCbox.Name[extCbox.Name.Length - 1].ToString());
            TypeDictionary.EComponentType cType = TypeDictionary.EComponentType.EMPTY;
            int subNr = 1;
            if (extCbox.SelectedItem.ToString() != "---")
            {
                // Example: "DPÜ 07 ("Hall")" splits on spaces into "DPÜ" and "07", giving DPUE and
                // number 7. For "---", subNr stays 1 with type EMPTY.
                subNr = Convert.ToInt16(extCbox.SelectedItem.ToString().Split(' ')[1]);
                switch (extCbox.SelectedItem.ToString().Split(' ')[0])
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
                // The row follows the combo's own Enabled state, so a disabled combo also leaves
                // its row disabled.
                changeLinkState(nr, extCbox.Enabled);
            }
            else
                changeLinkState(nr, false);
            // Rebuilt even while loading, because SetLinkData sets the channel right after this
            // and needs the new list.
            initExtComponentChannels(nr, cType);
            if (initState) return;
            _luminExtCompChanged?.Invoke(nr, subNr, cType);
        }

        /// <summary>
        /// Reports a channel choice as row number plus SelectedIndex, where 0 is "---". For example
        /// "L2" in a DPÜ list reports 2.
        /// </summary>
        private void cboxChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initState) return;
            ComboBox cbox = sender as ComboBox;
            int nr = Convert.ToInt16(cbox.Name[cbox.Name.Length - 1].ToString());
            _luminExtCompChannelChanged?.Invoke(nr, cbox.SelectedIndex);
        }
        /// <summary>
        /// Reports inversion from a combo: index 0 means not inverted, any other index means
        /// inverted, with the row taken from the name's last character.
        /// </summary>
        private void cboxInvert_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initState) return;
            ComboBox cbox = sender as ComboBox;
            int nr = Convert.ToInt16(cbox.Name[cbox.Name.Length - 1].ToString());
            if (cbox.SelectedIndex == 0)
                _luminExtCompInvertChanged?.Invoke(nr, false);
            else
                _luminExtCompInvertChanged?.Invoke(nr, true);
        }
        /// <summary>
        /// Reports a row's dim value in tenths, e.g. 70 in updownDim_1 gives (1, 7). The value is
        /// also written to the console.
        /// </summary>
        private void cboxDimmValue_ValueChanged(object sender, EventArgs e)
        {
            if (initState) return;
            NumericUpDown cbox = sender as NumericUpDown;
            int nr = Convert.ToInt16(cbox.Name[cbox.Name.Length - 1].ToString());
            Console.WriteLine(cbox.Value);
            _luminExtCompDimmValueChanged?.Invoke(nr, Convert.ToInt16(cbox.Value) / 10);
        }

        /// <summary>
        /// Sends the address currently in the box to subscribers. The box must hold a number for
        /// Convert.ToInt32 to succeed.
        /// </summary>
        private void checkIndividuellAdr_Click(object sender, EventArgs e)
        {

            _luminCheckIndividuellAddressChanged?.Invoke(Convert.ToInt32(tboxIndivAdr.Text));

        }

        /// <summary>
        /// Returns true for an address in 1..max for this type. Otherwise it shows a message box
        /// and returns false; for example, text "0" or "abc" both fail.
        /// </summary>
        public bool checkIndiviuellAddress()
        {
            int value;
            if (int.TryParse(tboxIndivAdr.Text, out value))
            {
                int max = TypeDictionary.GetMaxPossibleLuminAdress(_lType);
                if (value <= max && value > 0)
                    return true;                    
            }
            MessageBox.Show("Individuelle Addresse ungültig!");
            return false;
        }

        /// <summary>
        /// Looks up LED power, LED count and current for the chosen variant by its display text,
        /// shows the current in mA, and reports all of them. This handler does not consult
        /// initState, so programmatic selections report too.
        /// </summary>
        private void cBoxLType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbox = sender as ComboBox;
            if (cbox.SelectedIndex < 0)
                return;
            // All three lookups are keyed by the entry's text; only the current lookup also uses
            // the luminaire type.
            float ledPower = GlobalVar.DeviceKonfiguration.GetLedPowerForSelectedLumin((sender as ComboBox).SelectedItem.ToString());
            int ledCount = GlobalVar.DeviceKonfiguration.GetLedCountForSelectedLumin((sender as ComboBox).SelectedItem.ToString());
            int current = GlobalVar.DeviceKonfiguration.GetCurrentForSelectedLumin((sender as ComboBox).SelectedItem.ToString(), _lType);
            string name = (sender as ComboBox).SelectedItem.ToString();
            lblCurrent.Text = Convert.ToString(current) + " mA";

            // The last argument is the combo index, the same index that setLuminPowerData accepts
            // when loading.
            _luminPowerDataChanged?.Invoke(name, ledPower, ledCount, current, (sender as ComboBox).SelectedIndex);
        }

        /// <summary>
        /// Applies a new maximum destination length and truncates the current text to fit. Example:
        /// a 40-character destination with value 32 keeps its first 32 characters.
        /// </summary>
        public void SetMaxDestinationLength(int value)
        {
            string curDest = tboxName.Text;
            // The text passes through the empty string first, so tboxZielort_TextChanged runs for
            // "" and then for the final text.
            tboxName.Text = "";
            tboxName.MaxLength = value;
            if (curDest.Length > value)
                tboxName.Text = curDest.Substring(0, value);
            else
                tboxName.Text = curDest;
        }

        /// <summary>
        /// Shared KeyDown handler for most input controls: Alt alone held together with Enter
        /// raises _nextLumin, which is called without a null check.
        /// </summary>
        private void tboxIndivAdr_KeyDown(object sender, KeyEventArgs e)
        {
            // Hotkeys zum weiter springen zur nächsten Leuchte
            if (Control.ModifierKeys == Keys.Alt)
                if (e.KeyCode == Keys.Return)
                {
                    _nextLumin();
                }

        }

        /// <summary>
        /// Puts the caret after the address text and, if hints are enabled, shows the Alt+Enter
        /// hint.
        /// </summary>
        public void FocusIndiviualAdress()
        {
            tboxIndivAdr.Focus();
            tboxIndivAdr.Select(tboxIndivAdr.Text.Length, 0);
            if (showIndividuelHint)
                lblHinweis.Text = CTexte.Dict_HinweisALT_Enter_Leuchte[GlobalVar.Sprache];
        }

        /// <summary>
        /// Shows the Alt+Enter hint only when the address box itself is entered and hints are
        /// enabled.
        /// </summary>
        private void tboxIndivAdr_Enter(object sender, EventArgs e)
        {
            TextBox tBox = (sender as TextBox);
            if (tBox == tboxIndivAdr)
            {
                if (showIndividuelHint)
                    lblHinweis.Text = CTexte.Dict_HinweisALT_Enter_Leuchte[GlobalVar.Sprache];
            }
        }

        /// <summary>
        /// Clears whatever hint is shown when the address box loses focus.
        /// </summary>
        private void tboxIndivAdr_Leave(object sender, EventArgs e)
        {
            lblHinweis.Text = "";
        }

        /// <summary>
        /// Keeps the shutdown dim value below the DC dim value by at least 10, then reports it in
        /// tenths.
        /// </summary>
        private void numDimmShutdownDC_ValueChanged(object sender, EventArgs e)
        {
            if (initState)
                return;
            NumericUpDown numUpDown = sender as NumericUpDown;
            int dimmPercent = (int)numDimmwert.Value;
            // Example: DC 50 and shutdown set to 60 gives 40. Setting Value re-enters this
            // handler, which also reports 4, so subscribers can receive the same value twice.
            if (numUpDown.Value >= dimmPercent)
                if(dimmPercent > 0)
                    numUpDown.Value = dimmPercent - 10;
            int value = ((int)numUpDown.Value) / 10;
            // Raised directly, so a subscriber must be attached; the value is in tenths.
            _luminShutDownDimmValueChanged(value);
            
                    
        }

        /// <summary>
        /// When the DC value drops to or below the shutdown value, the shutdown value is pushed 10
        /// below it. This happens even while loading, but events are held back then.
        /// </summary>
        private void numDimmwert_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numUpDown = sender as NumericUpDown;
            int dimmPercent = (int)numDimmShutdownDC.Value;
            if (dimmPercent >= numUpDown.Value)
                if (numUpDown.Value > 0)
                {
                    // Example: DC lowered to 40 while shutdown is 40 gives shutdown 30, reported
                    // as 3. Errors from setting the value are ignored.
                    try
                    {
                        numDimmShutdownDC.Value = numUpDown.Value - 10;
                        int value = ((int)numDimmShutdownDC.Value) / 10;
                        if (!initState) _luminShutDownDimmValueChanged?.Invoke(value);
                    }
                    catch { }
                  
                }
            // Loading stops here; otherwise the DC value is reported in tenths without a null
            // check.
            if (initState)
                return;
            _luminDimmValueDCChanged (((int)numDimmwert.Value) / 10);
        }

        /// <summary>
        /// Enables the shutdown dim value only when a real power-save time (index above 0) is
        /// chosen, and reports the index.
        /// </summary>
        private void cBoxPowerSaveDC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initState)
                return;
            ComboBox comboBox = sender as ComboBox;
            if(comboBox.SelectedIndex > 0)
            {
                numDimmShutdownDC.Enabled = true;
                lblDimmShutdownDC.Enabled = true;
            }
            else
            {
                numDimmShutdownDC.Enabled = false;
                lblDimmShutdownDC.Enabled = false;
            }

            // Raised directly with the list index (0 = "---"); the caller must have subscribed.
            _luminShutDownTimeChanged(cBoxPowerSaveDC.SelectedIndex);
        }


        /// <summary>
        /// Hover help for the DC labels and the controller group box. Any other sender, or an
        /// unrecognised label, leaves or clears the hint as the branches show.
        /// </summary>
        private void Component_MouseHover(object sender, EventArgs e)
        {
            if(sender is Label)
            {
                Label label = sender as Label;
                if (label == lblDimmwertDC)
                    lblHinweis.Text = label.Text + ": " + CTexte.Dict_Tooltip_DimvalueAfterShutdown[GlobalVar.Sprache];
                else if(label == lblShutdownTimeDC)
                    lblHinweis.Text = label.Text + ": " + CTexte.Dict_Tooltip_Shutdowntime[GlobalVar.Sprache];
                else if (label == lblDimmShutdownDC)
                    lblHinweis.Text = label.Text + ": " + CTexte.Dict_Tooltip_DimvalueWhileShutdown[GlobalVar.Sprache];
            }
            else if(sender is GroupBox)
            {
                GroupBox groupBox = sender as GroupBox;
                if (groupBox == groupBoxController)
                    lblHinweis.Text = groupBox.Text + ": " + CTexte.Dict_Tooltip_Controller[GlobalVar.Sprache];
            }
            else
                lblHinweis.Text = "";
        }

        /// <summary>
        /// Shows or hides the mode selection depending on which radio button fired. The branch is
        /// picked by the sender, not by its Checked state, so the button being unchecked runs its
        /// branch too.
        /// </summary>
        private void Rbtn_Controller_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rbtn = sender as RadioButton;
            if (rbtn.Name == rbtn_int.Name)
            {
                gBzuordnung.Visible = true;
                lbloperationmode.Visible = true;
                cboxOperationmode.Visible = true;
                // The event is raised only for a button that is both checked and focused. A
                // programmatic check from SetOperationmode, with focus elsewhere, raises nothing.
                if(rbtn_int.Focused && rbtn_int.Checked)
                    _luminSwitchTypeChanged(tmpSwitchType);

            }
            else if (rbtn.Name == rbtn_ext.Name)
            {
                gBzuordnung.Visible = false;
                lbloperationmode.Visible = false;
                cboxOperationmode.Visible = false;
                if(rbtn_ext.Focused && rbtn_ext.Checked)
                    _luminSwitchTypeChanged(TypeDictionary.ELuminOperationMode.ControllerExtern);
            }
        }
        /// <summary>
        /// Set by Leave and consumed by Validated, so the text is normalised only once after focus
        /// actually leaves a percent field.
        /// </summary>
        bool dimmControlLeave = false;
        /// <summary>
        /// Rounds the text of a percent field to tens using its first two digits and clamps it to
        /// the field's range. Example: "47" and "45" both become "50", while the inner text-box
        /// handler would turn "45" into "40".
        /// </summary>
        private void numDimmwert_Validated(object sender, EventArgs e)
        {
            if (dimmControlLeave == false) return;
            dimmControlLeave = false;
            NumericUpDown tmpNum = sender as NumericUpDown;
            // Empty text or a value below Minimum becomes Minimum; a value at or above Maximum
            // becomes Maximum, so "95" in the shutdown field becomes "90".
            if (tmpNum.Text == string.Empty)
                tmpNum.Text = tmpNum.Minimum.ToString();
            else if (Convert.ToInt16(tmpNum.Text) < tmpNum.Minimum)
                tmpNum.Text = tmpNum.Minimum.ToString();
            else if (Convert.ToInt16(tmpNum.Text) >= tmpNum.Maximum)
                tmpNum.Text = tmpNum.Maximum.ToString();
            else
            {
                // The first digit is taken as tens and rounded up when the second digit is 5 or
                // more: "47" gives 4+1, times 10, so 50.
                int tmpValue = Convert.ToInt16(tmpNum.Text.Substring(0, 1));
                if (tmpNum.Text.Length > 1)
                {
                    int tmpValueTail = Convert.ToInt16(tmpNum.Text.Substring(1, 1));
                    if (tmpValueTail >= 5)
                        tmpValue++;
                    tmpValue *= 10;
                }
                else if (tmpNum.Text.Length == 1)
                {
                    // A single digit means under ten percent. Digits 5..9 become 10; lower digits
                    // become 0 only where Minimum is 0, otherwise 10.
                    if (tmpValue >= 5)
                        tmpValue = 10;
                    else
                    {
                        if (tmpNum.Minimum == 0)
                            tmpValue = 0;
                        else
                            tmpValue = 10;
                    }
                }
                tmpNum.Text = tmpValue.ToString();
            }
        }

        /// <summary>
        /// Marks that focus left, so the following Validated event normalises the text.
        /// </summary>
        private void numDimmwert_Leave(object sender, EventArgs e)
        {
            dimmControlLeave = true;
        }

        /// <summary>
        /// Linking a row disables its channel combo and reports the row number and state. There is
        /// no initState check, so programmatic changes report too.
        /// </summary>
        private void checkBoxLink_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cBox;
            if ((cBox = (sender as CheckBox)) != null)
            {
                if(cBox == checkBoxLink_1)
                {
                    cBoxKanal_1.Enabled = !cBox.Checked;
                    _luminExtCompChannelsLinkedChanged?.Invoke(1, cBox.Checked);
                }
                if(cBox == checkBoxLink_2)
                {
                    cBoxKanal_2.Enabled = !cBox.Checked;
                    _luminExtCompChannelsLinkedChanged?.Invoke(2, cBox.Checked);
                }
            }
        }

        /// <summary>
        /// Reports a row's invert state by row number whenever the checkbox changes, including
        /// programmatic changes.
        /// </summary>
        private void checkBoxInvert_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cBox;
            if ((cBox = (sender as CheckBox)) != null)
            {
                if(cBox == checkBoxInvert_1)
                    _luminExtCompInvertChanged?.Invoke(1, cBox.Checked);
                if (cBox == checkBoxInvert_2)
                    _luminExtCompInvertChanged?.Invoke(2, cBox.Checked);

            }
        }

        /// <summary>
        /// Hover help for the dimming, invert and link icons, written into the shared hint label.
        /// </summary>
        private void pictureBox_MouseHover(object sender, EventArgs e)
        {
            PictureBox pBox = (sender as PictureBox);
            if (pBox == pictureBoxDimm)
                lblHinweis.Text = CTexte.Dict_Luminance[GlobalVar.Sprache];
            else if (pBox == pictureBoxInvert)
                lblHinweis.Text = CTexte.Dict_InvertDesc[GlobalVar.Sprache];
            else if (pBox == pictureBoxLink)
                lblHinweis.Text = CTexte.Dict_Verkettung_Description[GlobalVar.Sprache];
        }


        /// <summary>
        /// Clears the hint when the pointer leaves any of the three icons.
        /// </summary>
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            lblHinweis.Text = "";
        }
        #endregion


    }
}
