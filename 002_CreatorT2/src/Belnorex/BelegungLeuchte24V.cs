/*
 * Edits how the lamps of one circuit are assigned, through twenty numbered rows. Each row has a
 * type combobox, an active checkbox and a number button. SetPlaceDataAndCircuitNumber binds a
 * place and circuit and fills the rows through UpdateGUI. SetPlaceType decides which rows and
 * tools are shown. User actions flow back as events: a lamp was clicked, its active state changed,
 * its type changed, or a drop changed the circuit. Button back colours carry state: Transparent is
 * normal, CornflowerBlue is selected, and Tomato or Orange mark a fault that BtnL_Click reports.
 * Right-dragging one type combobox onto another copies that lamp's data in the global device
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CreatorT2.Komp;
using CreatorT2.Controller;
using CreatorT2.Views.LuminControls;

namespace CreatorT2.Belnorex
{
    public partial class BelegungLeuchte24V : UserControl
    {
        /// <summary>
        /// Created lazily by InitMultiLampSetter on the first click of btnLuminaieres and reused
        /// afterwards, so its place number is fixed from the pData present at that first click.
        /// </summary>
        private LampSubregionSetterCircuitWith20Lamps multiLampSetter;
        /// <summary>
        /// Lamp data read when a right-button drag starts in CboxL_MouseDown; CboxL_DragDrop copies
        /// from this field instead of from the dragged payload.
        /// </summary>
        private luminaireData tmpLumindata;
        /// <summary>
        /// Type of the lamp last clicked or pressed, via SetSelectedLuminType.
        /// CboxL_SelectedIndexChanged compares against it to skip non-changes and to restore the
        /// old item when the user declines.
        /// </summary>
        private TypeDictionary.ELuminType selectedLuminType;
        /// <summary>
        /// Button currently highlighted in CornflowerBlue; BtnL_Click clears that highlight before
        /// moving it, and InitLTypeComboBoxes repaints it.
        /// </summary>
        private Button selectedButton;
        /// <summary>
        /// Control-name prefixes; GetControl appends the lamp number, e.g. "btnL_" plus 7 gives
        /// "btnL_7".
        /// </summary>
        private const string strLuminBtn = "btnL_";
        private const string strLuminActiveCheckbox = "cBactiv_";
        private const string strLuminTypeCombobox = "cboxL_";
        /// <summary>
        /// Normal button colour, Transparent, the same colour SetLuminRed and SetLuminYellow
        /// restore when a fault flag is cleared.
        /// </summary>
        private Color backColor;

        public TypeDictionary.EPlaceType MyNewPlaceType { get; set; }

        /// <summary>
        /// Setting this shows or hides the button that opens the multi-lamp setter; SetPlaceType
        /// writes the backing field directly and then sets the same visibility itself.
        /// </summary>
        public bool ShowMultiLampSetter
        {
            get { return showMultiLampSetter; }
            set
            {
                showMultiLampSetter = value;
                btnLuminaieres.Visible = value;
            }
        }

        public event LampNumberClicked _lampNumberClicked;
        public event LampActivStateChanged _lampActivStateChanged;
        public event LampTypeChanged _lampTypeChanged;
        public event UpdateCircuit _updateCircuit;

        /// <summary>
        /// True while ChangeLanguage rebuilds the type lists, so selection changes made during the
        /// rebuild are not treated as user type changes.
        /// </summary>
        private bool initState = false;
        /// <summary>
        /// Quick-entry dialog, created here and recreated in btnCode_Click if it is null; its two
        /// events feed CodeInsert__setValues and CodeInsert__nextLNumber.
        /// </summary>
        private LuminCodeControl codeInsert = null;
        public PlaceData pData = null;
        public CircuitData cData = null;
        public int selectedCircuit = 0;
        /// <summary>
        /// Lamp number of the first Ctrl+click in a range activation; -1 means no range start is
        /// pending.
        /// </summary>
        private int clickedLuminNumber = -1;
        /// <summary>
        /// Guard set while ActviateLamps runs, so the checkbox changes it makes do not raise events
        /// again or start a new range.
        /// </summary>
        private bool lampActivation = false;
        /// <summary>
        /// Active state recorded at the first Ctrl+click and applied to every lamp in the range on
        /// the second.
        /// </summary>
        private bool lampActivState = false;
        private bool showMultiLampSetter = false;
        public bool bDragDropEnable = false;

        public BelegungLeuchte24V()
        {
            InitializeComponent();
            bDragDropEnable = true;
            MyNewPlaceType = TypeDictionary.EPlaceType.EMPTY;
            backColor = Color.Transparent;

            // Every combobox in the panel accepts drops and gets the drag handlers, including
            // leave, continue-drag and feedback. The wheel event is marked handled, so scrolling
            // over a closed list cannot change a lamp type by accident.
            foreach (Control ctrl in panelLumins.Controls)
            {
                if (ctrl is ComboBox)
                {
                    ComboBox cbox = ctrl as ComboBox;
                    if (bDragDropEnable)
                    {
                        cbox.AllowDrop = true;
                        cbox.MouseDown += new MouseEventHandler(CboxL_MouseDown);
                        cbox.DragEnter += new DragEventHandler(CboxL_DragEnter);
                        cbox.DragDrop += new DragEventHandler(CboxL_DragDrop);
                        cbox.DragLeave += new EventHandler(CboxL_DragLeave);
                        cbox.QueryContinueDrag += new QueryContinueDragEventHandler(CboxL_QueryContinueDrag);
                        cbox.GiveFeedback += new GiveFeedbackEventHandler(CboxL_GiveFeedback);
                    }
                    cbox.MouseWheel += (o, e) => ((HandledMouseEventArgs)e).Handled = true;
                }
            }

            // The quick-entry dialog is built once here with the current language; btnCode_Click
            // later only refreshes its lamp number and language before showing it.
            codeInsert = new LuminCodeControl(GlobalVar.Sprache);
            codeInsert._setValues += new LuminCodeControl.SetValues(CodeInsert__setValues);
            codeInsert._nextLNumber += new LuminCodeControl.SetNextEmptyLuminNumber(CodeInsert__nextLNumber);
        }

        /// <summary>
        /// Binds the control to a place and one of its circuits and redraws. Most other members
        /// dereference pData or cData, so this call has to come first.
        /// </summary>
        public void SetPlaceDataAndCircuitNumber(PlaceData pD, int cNr)
        {
            pData = pD;
            selectedCircuit = cNr;
            cData = pD.GetCircuit(selectedCircuit);
            MyNewPlaceType = pData.PlaceType;
            UpdateGUI();
        }

        /// <summary>
        /// Rebuilds the type lists for the place type, then sets panel visibility from the
        /// circuit's monitoring mode. Rows are filled from the circuit only in single monitoring. A
        /// lamp number with no stored data is shown as empty and inactive, so every row 1 to 20 is
        /// rewritten.
        /// </summary>
        public void UpdateGUI()
        {
            InitLuminComboboxes();
            SetMonitoring();
            if (cData == null)
                return;

            if (cData.MonitoringType == TypeDictionary.ECircuitMonitoringType.SingleMonitoring)
            {
                for (int nr = 1; nr <= 20; nr++)
                {
                    luminaireData lData = cData.GetLuminaire(nr);
                    if (lData != null)
                        SetLuminData(nr, lData.LuminType, lData.Activ);
                    else
                        SetLuminData(nr, TypeDictionary.ELuminType.L_Empty, false);
                }
            }
        }

        /// <summary>
        /// Applies one quick-entry result. An unknown prefix maps to L_Empty and is ignored. A
        /// missing lamp is created and added to the circuit, and an existing typed lamp is
        /// overwritten only after a Yes. The GUI is then redrawn and the lamp's button is clicked,
        /// so it becomes the selected lamp.
        /// </summary>
        private void CodeInsert__setValues(int lNr, string praefix, int indAdr)
        {
            TypeDictionary.ELuminType lType = TypeDictionary.GetLuminTypeFromPrefix(praefix);
            if (lType == TypeDictionary.ELuminType.L_Empty)
                return;

            luminaireData lData = cData.GetLuminaire(lNr);
            if (lData == null)
            {
                lData = new luminaireData(lNr, lType);
                lData.IndividualAddress = indAdr;
                cData.AddLuminaire(lData, false);
            }
            else
            {
                // A lamp whose stored type is already empty is overwritten without asking.
                if (lData.LuminType != TypeDictionary.ELuminType.L_Empty)
                {
                    DialogResult result = MessageBox.Show(CTexte.Dict_MsgLeuchtendatenLoeschenTypWechsel[GlobalVar.Sprache], CTexte.Dict_Hinweis[GlobalVar.Sprache], MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                        return;
                }
                lData.LuminType = lType;
                lData.IndividualAddress = indAdr;
            }
            UpdateGUI();
            Button btn = GetControl(strLuminBtn, lNr) as Button;
            btn?.PerformClick();
        }

        /// <summary>
        /// The setter is bound to pData.PlaceNr when it is created; later clicks reuse it and pass
        /// the current place and circuit through its setter calls instead.
        /// </summary>
        private void InitMultiLampSetter()
        {
            if (multiLampSetter == null)
            {
                multiLampSetter = new LampSubregionSetterCircuitWith20Lamps(this, pData.PlaceNr, 1, true);
                multiLampSetter._lampSetterClosed += new LampSubregionSetterCircuitWith20Lamps.LampSetterClosed(MultiLampSetter__lampSetterClosed);
            }
        }

        /// <summary>
        /// After the setter dialog closes, the first enabled lamp button is clicked so a lamp is
        /// selected again.
        /// </summary>
        private void MultiLampSetter__lampSetterClosed()
        {
            ActivateFirstActivLamp();
        }

        /// <summary>
        /// Chooses the visible layout for a place type. Defaults are 20 lamps, type lists shown, no
        /// multi-setter and no quick entry. SU_SV types drop to 15 rows and hide the type lists.
        /// CP_4x2-like types only hide the lists, and CF types add both tools. Panel visibility is
        /// left unchanged for the CP_4x2 group, CP_CLS and any type not listed.
        /// </summary>
        public void SetPlaceType(TypeDictionary.EPlaceType type)
        {
            int luminCount = 20;
            bool typeComboBoxState = true;
            showMultiLampSetter = false;
            MyNewPlaceType = type;
            btnCode.Visible = false;

            switch (type)
            {
                case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                    panelLumins.Visible = false;
                    break;
                case TypeDictionary.EPlaceType.SU_SV_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SV_2x3A:
                    luminCount = 15;
                    panelLumins.Visible = true;
                    typeComboBoxState = false;
                    break;
                case TypeDictionary.EPlaceType.CP_4x2:
                case TypeDictionary.EPlaceType.CP_US_24V4x3:
                case TypeDictionary.EPlaceType.CP_2x4:
                case TypeDictionary.EPlaceType.CP_1x6:
                case TypeDictionary.EPlaceType.CP_2x3:
                    typeComboBoxState = false;
                    break;
                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A:
                    showMultiLampSetter = true;
                    panelLumins.Visible = true;
                    btnCode.Visible = true;
                    break;
                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CLS_Fusion_2x3:
                    showMultiLampSetter = true;
                    panelLumins.Visible = true;
                    break;
                case TypeDictionary.EPlaceType.CP_DER:
                case TypeDictionary.EPlaceType.CP_US_DER:
                    panelLumins.Visible = true;
                    break;
                case TypeDictionary.EPlaceType.CP_CLS:
                    break;
            }
            InitGui(luminCount, typeComboBoxState);
            btnLuminaieres.Visible = showMultiLampSetter;
        }

        /// <summary>
        /// Shows the active checkboxes and number buttons for rows 1 to luminCount and hides the
        /// rest; each row's type combobox takes its visibility from typeComboBoxState.
        /// </summary>
        private void InitGui(int luminCount, bool typeComboBoxState)
        {
            for (int nr = 1; nr <= 20; nr++)
            {
                string ctrlName = string.Concat(strLuminActiveCheckbox, nr);
                // Find searches only the panel's direct children, and the indexer takes the first
                // match.
                Control ctrl = panelLumins.Controls.Find(ctrlName, false)[0];
                if (ctrl != null)
                {
                    if (nr > luminCount)
                        (ctrl as CheckBox).Visible = false;
                    else
                    {
                        (ctrl as CheckBox).Visible = true;
                        (ctrl as CheckBox).Enabled = true;
                    }
                }

                ctrlName = string.Concat("cBoxL_", nr);
                ctrl = panelLumins.Controls.Find(ctrlName, false)[0];
                if (ctrl != null)
                {
                    if (nr > luminCount)
                        (ctrl as ComboBox).Visible = false;
                    else
                    {
                        (ctrl as ComboBox).Visible = true;
                        (ctrl as ComboBox).Enabled = true;
                    }
                    (ctrl as ComboBox).Visible = typeComboBoxState;
                }

                ctrlName = string.Concat(strLuminBtn, nr);
                ctrl = panelLumins.Controls.Find(ctrlName, false)[0];
                if (ctrl != null)
                {
                    if (nr > luminCount)
                        (ctrl as Button).Visible = false;
                    else
                        (ctrl as Button).Visible = true;
                }
            }
        }

        /// <summary>
        /// Only single monitoring shows the per-lamp panel; circuit monitoring and no monitoring
        /// both hide it, and a null circuit leaves visibility as it is.
        /// </summary>
        public void SetMonitoring()
        {
            if (cData == null)
                return;

            switch (cData.MonitoringType)
            {
                case TypeDictionary.ECircuitMonitoringType.SingleMonitoring:
                    panelLumins.Visible = true;
                    break;
                case TypeDictionary.ECircuitMonitoringType.CircuitMonitoring:
                    panelLumins.Visible = false;
                    break;
                case TypeDictionary.ECircuitMonitoringType.NoMonitoring:
                    panelLumins.Visible = false;
                    break;
            }
        }

        public void ChangeLanguage()
        {
            lblActiv1.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            lblActiv2.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            // initState is raised around the rebuild so that re-selecting the previous index does
            // not run the type-change logic.
            initState = true;
            InitLTypeComboBoxes();
            initState = false;
            btnLuminaieres.Text = CTexte.Dict_Teilbereich[GlobalVar.Sprache];
            btnCode.Text = CTexte.Dict_Schnelleingabe[GlobalVar.Sprache];
            if (multiLampSetter != null)
            {
                multiLampSetter.ChangeLanguage();
            }
        }

        /// <summary>
        /// Red marks a lamp fault and yellow a warning. BtnL_Click reads these exact colours to
        /// report the click as faulty, and clearing either flag restores Transparent, the normal
        /// colour.
        /// </summary>
        public void SetLuminRed(int lumin, bool state)
        {
            string btnName = strLuminBtn + Convert.ToString(lumin);
            Button btn = (Button)panelLumins.Controls[btnName];
            btn.BackColor = state ? Color.Tomato : Color.Transparent;
        }

        public void SetLuminYellow(int lumin, bool state)
        {
            string btnName = strLuminBtn + Convert.ToString(lumin);
            Button btn = (Button)panelLumins.Controls[btnName];
            btn.BackColor = state ? Color.Orange : Color.Transparent;
        }

        /// <summary>
        /// Repaints fault markers from a list whose entries carry the lamp number at index 1,
        /// expected in ascending order. For entries [.,3] and [.,7], buttons 1 to 3 are cleared and
        /// 3 is painted Tomato. Then 4 to 7 are cleared and 7 painted, and the tail 8 to 20 is
        /// cleared. An empty list clears all twenty. Only the first-lamp and tail loops skip a
        /// CornflowerBlue button. A lower number after a higher one runs no clearing loop and only
        /// paints that button.
        /// </summary>
        public void SetLuminairesRed(List<int[]> luminList)
        {
            int lastNr = 0;
            int faultNr = 0;

            if (luminList.Count == 0)
            {
                for (int idx = 0; idx < 20; idx++)
                {
                    string btnName = strLuminBtn + Convert.ToString(idx + 1);
                    Button btn = (Button)panelLumins.Controls[btnName];
                    if (btn.BackColor != Color.CornflowerBlue)
                    {
                        // A disabled button is briefly enabled while its colour is reset and then
                        // disabled again, so its enabled state is unchanged afterwards.
                        if (!btn.Enabled)
                        {
                            btn.Enabled = true;
                            btn.BackColor = Color.Transparent;
                            btn.Enabled = false;
                        }
                        else
                            btn.BackColor = Color.Transparent;
                    }
                }
            }
            else
            {
                foreach (int[] entry in luminList)
                {
                    faultNr = entry[1];
                    string btnName;
                    Button btn;
                    for (int idx = lastNr; idx < faultNr; idx++)
                    {
                        btnName = strLuminBtn + Convert.ToString(idx + 1);
                        btn = (Button)panelLumins.Controls[btnName];
                        if (!btn.Enabled)
                        {
                            btn.Enabled = true;
                            btn.BackColor = Color.Transparent;
                            btn.Enabled = false;
                        }
                        else
                            btn.BackColor = Color.Transparent;
                    }
                    btnName = strLuminBtn + Convert.ToString(faultNr);
                    btn = (Button)panelLumins.Controls[btnName];
                    btn.BackColor = Color.Tomato;
                    lastNr = faultNr;
                }
                for (int idx = lastNr; idx < 20; idx++)
                {
                    string btnName = strLuminBtn + Convert.ToString(idx + 1);
                    Button btn = (Button)panelLumins.Controls[btnName];
                    if (btn.BackColor != Color.CornflowerBlue)
                    {
                        if (!btn.Enabled)
                        {
                            btn.Enabled = true;
                            btn.BackColor = Color.Transparent;
                            btn.Enabled = false;
                        }
                        else
                            btn.BackColor = Color.Transparent;
                    }
                }
            }
        }

        /// <summary>
        /// Handles a user type pick. Programmatic changes are filtered out by the initState and
        /// focus checks. Index 0 disables and uncolours the lamp button; any other index enables
        /// it. For some place types, changing an already typed lamp needs confirmation. Active
        /// types then check the lamp's active box, raise _lampTypeChanged and click the button to
        /// select the lamp.
        /// </summary>
        private void CboxL_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initState)
                return;

            ComboBox cbox = sender as ComboBox;
            if (cbox == null)
                return;
            if (!cbox.Focused)
                return;

            TypeDictionary.ELuminType lType = TypeDictionary.GetLTypFromString(cbox.SelectedItem.ToString());
            // selectedLuminType was set by the mouse-down on this combobox; equal types mean
            // nothing really changed.
            if (selectedLuminType == lType)
                return;

            // The lamp number is the part of the control name after the underscore, e.g.
            // "cboxL_12" gives 12.
            int nr = Convert.ToInt32(cbox.Name.Split('_')[1]);
            Button btn = GetControl(strLuminBtn, nr) as Button;
            CheckBox activBox = GetControl(strLuminActiveCheckbox, nr) as CheckBox;

            if (cbox.SelectedIndex > 0)
                btn.Enabled = true;
            else
            {
                btn.BackColor = backColor;
                btn.Enabled = false;
            }
            btn.BackColor = backColor;

            if (selectedLuminType != TypeDictionary.ELuminType.L_Empty && lType != selectedLuminType)
            {
                string msg = ShowPlaceTypeMessage(lType);
                if (msg != "")
                {
                    // On No, the old item is re-selected. The combobox still has focus, so this
                    // handler runs again, finds the old type equal to selectedLuminType and
                    // returns at once.
                    DialogResult result = MessageBox.Show(msg, "", MessageBoxButtons.YesNo);
                    if (result == DialogResult.No)
                    {
                        string oldType = TypeDictionary.GetLuminTypeAsString(selectedLuminType, true);
                        cbox.SelectedItem = oldType;
                        return;
                    }
                }
            }

            bool clickButton = false;
            switch (lType)
            {
                case TypeDictionary.ELuminType.L_24V:
                case TypeDictionary.ELuminType.L_FusionLED:
                case TypeDictionary.ELuminType.L_FusionSwitch:
                case TypeDictionary.ELuminType.L_FusionDali:
                    activBox.Enabled = true;
                    activBox.Checked = true;
                    clickButton = true;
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
                    activBox.Enabled = true;
                    activBox.Checked = true;
                    clickButton = true;
                    break;
                // The checkbox is not focused here, so unchecking it does not run
                // CBoxActiv_checkedChanged's logic.
                default:
                    activBox.Checked = false;
                    break;
            }

            if (((Control)sender).Focused)
            {
                _lampTypeChanged?.Invoke(nr, lType);
                if (clickButton)
                    btn.PerformClick();
            }
        }

        /// <summary>
        /// Moves the CornflowerBlue highlight to the clicked lamp and reports its number. The fault
        /// flag is true when the button is Tomato or Orange, and a faulted button keeps its colour
        /// and gets no highlight. The lamp's current type is recorded afterwards for later
        /// comparisons.
        /// </summary>
        private void BtnL_Click(object sender, EventArgs e)
        {
            if (sender is Button)
            {
                // Only a blue highlight is cleared, so a previously selected button showing a
                // fault colour keeps it.
                if (selectedButton != null)
                {
                    if (selectedButton.BackColor == Color.CornflowerBlue)
                        selectedButton.BackColor = backColor;
                }
                int nr = Convert.ToInt32(((Button)sender).Name.Split('_')[1]);
                selectedButton = sender as Button;
                if (selectedButton.BackColor == Color.Tomato || selectedButton.BackColor == Color.Orange)
                    _lampNumberClicked?.Invoke(nr, true);
                else
                {
                    _lampNumberClicked?.Invoke(nr, false);
                    if (selectedButton.BackColor == backColor)
                    {
                        selectedButton.Focus();
                        selectedButton.BackColor = Color.CornflowerBlue;
                    }
                }
                SetSelectedLuminType(nr);
            }
        }

        /// <summary>
        /// Sets every lamp from the lower to the higher number, in either order, to one active
        /// state. It focuses each checkbox before changing it, so CBoxActiv_checkedChanged runs for
        /// it with lampActivation set, and raises _lampActivStateChanged for each lamp.
        /// </summary>
        private void ActviateLamps(int from, int to, bool newState)
        {
            clickedLuminNumber = -1;
            int start = from;
            int end = to;
            if (from > to)
            {
                start = to;
                end = from;
            }
            for (int nr = start; nr <= end; nr++)
            {
                CheckBox activBox = GetControl(strLuminActiveCheckbox, nr) as CheckBox;
                activBox.Focus();
                activBox.Checked = newState;
                Button btn = GetControl(strLuminBtn, nr) as Button;
                btn.Enabled = newState;
                // checkCorrupts is true only for the lamp just before the last, e.g. for lamps 3
                // to 7 only lamp 6 passes true.
                bool checkCorrupts = nr == end - 1;
                _lampActivStateChanged?.Invoke(nr, newState, checkCorrupts);
            }
        }

        /// <summary>
        /// Requires the lamp's combobox to have a selected item; the displayed text is converted
        /// back to a lamp type.
        /// </summary>
        private void SetSelectedLuminType(int nr)
        {
            ComboBox cbox = GetControl(strLuminTypeCombobox, nr) as ComboBox;
            selectedLuminType = TypeDictionary.GetLTypFromString(cbox.SelectedItem.ToString());
        }

        /// <summary>
        /// Checks whether a drag is over its own source lamp. Valid reports whether the target name
        /// and a known payload could be read at all; the return value says source number equals
        /// target number. A CLampTeleportIng payload or a luminaireData payload is accepted, and
        /// any other payload or exception gives Valid false.
        /// </summary>
        private bool HlpFct_Is_objSender_Equal_DragEvArgs_LumiTelPorter(object SenderObject, DragEventArgs e, ref bool Valid)
        {
            Valid = true;
            try
            {
                int targetNr;
                if (!GetLNrCBox(SenderObject as ComboBox, out targetNr))
                {
                    Valid = false;
                    return false;
                }
                int sourceNr;
                if (e.Data.GetDataPresent(typeof(CLampTeleportIng)))
                {
                    CLampTeleportIng porter = (CLampTeleportIng)e.Data.GetData(typeof(CLampTeleportIng));
                    sourceNr = porter.Dat.LumiNr;
                    return sourceNr == targetNr;
                }
                if (e.Data.GetDataPresent(typeof(luminaireData)))
                {
                    luminaireData lData = (luminaireData)e.Data.GetData(typeof(luminaireData));
                    sourceNr = lData.LuminNr;
                    return sourceNr == targetNr;
                }
                Valid = false;
                return false;
            }
            catch
            {
                Valid = false;
                return false;
            }
        }

        /// <summary>
        /// Source lamp number for the drag label. A CLampTeleportIng payload gives its
        /// SendingPorterNr, a luminaireData payload its LuminNr, and anything else 0.
        /// </summary>
        private int HlpFct_GetLeuchtenNrDragQuell(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(CLampTeleportIng)))
            {
                CLampTeleportIng porter = (CLampTeleportIng)e.Data.GetData(typeof(CLampTeleportIng));
                return porter.Dat.SendingPorterNr;
            }
            else if (e.Data.GetDataPresent(typeof(luminaireData)))
            {
                luminaireData lData = (luminaireData)e.Data.GetData(typeof(luminaireData));
                return lData.LuminNr;
            }
            else
                return 0;
        }

        /// <summary>
        /// Every mouse-down records the row's current type first, so a following selection change
        /// has something to compare with. Only the right button goes on to start a drag, copying
        /// the lamp's stored data from the global configuration. No drag starts when the
        /// configuration or the lamp is missing.
        /// </summary>
        private void CboxL_MouseDown(object sender, MouseEventArgs e)
        {
            ComboBox cbox = sender as ComboBox;
            int nr = Convert.ToInt32(cbox.Name.Split('_')[1]);
            SetSelectedLuminType(nr);
            if (e.Button != MouseButtons.Right)
                return;
            int luminNr;
            if (!GetLNrCBox(cbox, out luminNr))
                return;
            if (GlobalVar.DeviceKonfiguration == null)
                return;
            tmpLumindata = GlobalVar.DeviceKonfiguration.GetLuminaire(pData.PlaceNr, cData.CircuitNr, luminNr);
            // The stored lamp data is the drag payload; the drop handler, however, copies from
            // tmpLumindata.
            if (tmpLumindata != null)
                ((ComboBox)sender).DoDragDrop(tmpLumindata, DragDropEffects.Copy);
        }

        /// <summary>
        /// Reads the number after the first underscore, e.g. "cboxL_7" gives 7. Only a null
        /// combobox returns false; a name without a numeric suffix makes Convert.ToInt32 throw.
        /// </summary>
        private bool GetLNrCBox(ComboBox objComboBox, out int Nr)
        {
            Nr = 0;
            if (objComboBox == null)
                return false;

            string name = objComboBox.Name;
            string number = objComboBox.Name.Substring(name.IndexOf('_') + 1);
            Nr = Convert.ToInt32(number);
            return true;
        }

        /// <summary>
        /// Replaces the system drag cursors with a cross for the whole drag.
        /// </summary>
        private void CboxL_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
            Cursor.Current = Cursors.Cross;
        }

        /// <summary>
        /// Polled during the drag. It cancels the drag and hides the drag indicators once the mouse
        /// leaves the MDI parent window's rectangle or this control's screen rectangle. It
        /// dereferences the form's MdiParent and this control's Parent, so it expects to run in an
        /// MDI child with a parent control.
        /// </summary>
        private void CboxL_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            ComboBox cbox = sender as ComboBox;
            Form form = cbox.FindForm();
            Form mdiParent = form.MdiParent;
            Rectangle parentRect = new Rectangle() { Location = mdiParent.Location, Size = mdiParent.Size };
            int mouseX = Control.MousePosition.X;
            int mouseY = Control.MousePosition.Y;

            if (!(mouseX >= parentRect.Left && mouseX <= parentRect.Right && mouseY >= parentRect.Top) || mouseY > parentRect.Bottom)
            {
                picBoxLampe.Visible = false;
                lblClipBart.Visible = false;
                e.Action = DragAction.Cancel;
                lblTest1.Visible = false;
                lblTest2.Visible = false;
            }

            // Location is relative to Parent, so it is converted to screen coordinates to match
            // Control.MousePosition.
            Rectangle ownRect = new Rectangle(this.Parent.PointToScreen(this.Location), this.Size);
            if (!(mouseX >= ownRect.Left && mouseX <= ownRect.Right && mouseY >= ownRect.Top) || mouseY > ownRect.Bottom)
            {
                picBoxLampe.Visible = false;
                lblClipBart.Visible = false;
                e.Action = DragAction.Cancel;
                lblTest1.Visible = false;
                lblTest2.Visible = false;
            }
        }

        /// <summary>
        /// Decides the drop effect when a drag enters a combobox. Over its own source lamp it shows
        /// the lamp picture and "L" plus the number but allows no drop. Over another lamp it writes
        /// "L&lt;source&gt; -&gt; &lt;target&gt;", e.g. "L3 -&gt; 8", and allows a copy. An invalid
        /// payload allows nothing.
        /// </summary>
        private void CboxL_DragEnter(object sender, DragEventArgs e)
        {
            int sourceNr = 100;
            int targetNr = 200;
            int nr;
            if (!GetLNrCBox(sender as ComboBox, out nr))
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                bool valid = false;
                bool sameLumin = HlpFct_Is_objSender_Equal_DragEvArgs_LumiTelPorter(sender, e, ref valid);
                if (!valid)
                {
                    e.Effect = DragDropEffects.None;
                }
                else if (sameLumin)
                {
                    lblClipBart.Text = "L" + nr.ToString();
                    lblClipBart.Visible = true;
                    picBoxLampe.Visible = true;
                    e.Effect = DragDropEffects.None;
                }
                else
                {
                    sourceNr = HlpFct_GetLeuchtenNrDragQuell(e);
                    targetNr = nr;
                    lblClipBart.Text = "L" + sourceNr.ToString() + " -> " + targetNr.ToString();
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        private void CboxL_DragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Cuts the label back to its first three characters: "L12 -&gt; 5" becomes "L12", and "L3
        /// -&gt; 8" becomes "L3 " with a trailing space.
        /// </summary>
        private void CboxL_DragLeave(object sender, EventArgs e)
        {
            if (lblClipBart.Text.Length > 3)
                lblClipBart.Text = lblClipBart.Text.Remove(3);
        }

        /// <summary>
        /// Copies the dragged lamp onto the target number. A target that already has a type needs
        /// OK first. A new luminaireData with the target number and the source type gets the source
        /// settings and is added to the circuit in the global configuration. _updateCircuit then
        /// lets listeners redraw that lamp.
        /// </summary>
        private void CboxL_DragDrop(object sender, DragEventArgs e)
        {
            lblClipBart.Visible = false;
            picBoxLampe.Visible = false;
            ComboBox cbox = sender as ComboBox;
            int nr;
            if (cbox.SelectedIndex > 0)
            {
                DialogResult result = MessageBox.Show(CTexte.Dict_MsgLeuchtendatenLoeschenTypWechsel[GlobalVar.Sprache], CTexte.Dict_Hinweis[GlobalVar.Sprache], MessageBoxButtons.OKCancel);
                if (result == DialogResult.Cancel)
                    return;
            }
            if (!GetLNrCBox(cbox, out nr))
                return;
            if (GlobalVar.DeviceKonfiguration == null)
                return;
            luminaireData newData = new luminaireData(nr, tmpLumindata.LuminType);
            LuminaireController.SetLuminairyData(tmpLumindata, newData, nr, false, false);
            GlobalVar.DeviceKonfiguration.GetCircuit(pData.PlaceNr, cData.CircuitNr).AddLuminaire(newData, true);
            _updateCircuit?.Invoke(nr);
        }

        /// <summary>
        /// One-shot: the first tick stops the timer and hides the two mouse position labels.
        /// </summary>
        private void TimTestAusgabeMausXY_Abs_Tick(object sender, EventArgs e)
        {
            timTestAusgabeMausXY_Abs.Enabled = false;
            lblX_Abs.Visible = false;
            lblY_Abs.Visible = false;
        }

        /// <summary>
        /// Handles a user click on an active checkbox; focus filters out programmatic changes. A
        /// plain click enables or disables the lamp button and raises _lampActivStateChanged. A
        /// Ctrl+click records a range start, and a second Ctrl+click applies that start's state to
        /// every lamp between the two. An empty-typed lamp is given the first real type instead.
        /// </summary>
        private void CBoxActiv_checkedChanged(object sender, EventArgs e)
        {
            if (!((Control)sender).Focused)
                return;
            if (!(sender is CheckBox))
                return;

            CheckBox activBox = sender as CheckBox;
            int nr = Convert.ToInt16(activBox.Name.Split('_')[1]);
            Button btn = GetControl(strLuminBtn, nr) as Button;
            ComboBox cbox = GetControl(strLuminTypeCombobox, nr) as ComboBox;
            SetSelectedLuminType(nr);

            // Any click without Ctrl drops a pending range start.
            if (!Control.ModifierKeys.HasFlag(Keys.Control))
                clickedLuminNumber = -1;

            btn.Enabled = activBox.Checked;
            btn.BackColor = backColor;

            if (clickedLuminNumber == -1 && !lampActivation)
                _lampActivStateChanged?.Invoke(nr, activBox.Checked, true);

            if (cbox != null)
            {
                // Picking index 1 while the combobox has focus runs CboxL_SelectedIndexChanged as
                // if the user had chosen the first listed type.
                if (cbox.SelectedIndex == 0)
                {
                    cbox.Focus();
                    cbox.SelectedIndex = 1;
                }
                else
                {
                    btn.PerformClick();
                    switch (MyNewPlaceType)
                    {
                        case TypeDictionary.EPlaceType.CP_4x2:
                        case TypeDictionary.EPlaceType.CP_2x4:
                        case TypeDictionary.EPlaceType.CP_1x6:
                        case TypeDictionary.EPlaceType.CP_US_24V4x3:
                        case TypeDictionary.EPlaceType.CP_2x3:
                            btn.Enabled = activBox.Checked;
                            break;
                        // For SU types the type list is reset to empty when visible, and the
                        // button ends up disabled whatever the checkbox state.
                        case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                        case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                        case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                        case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                        case TypeDictionary.EPlaceType.SU_SV_1x6A:
                        case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                        case TypeDictionary.EPlaceType.SU_SV_2x3A:
                        case TypeDictionary.EPlaceType.J_SU_SV_2x3A:
                            if (cbox.Visible)
                                cbox.SelectedIndex = 0;
                            btn.Enabled = false;
                            break;
                        default:
                            btn.Enabled = true;
                            break;
                    }
                }

                // Nested calls made from ActviateLamps stop here, so they neither record nor start
                // another range.
                if (lampActivation)
                    return;

                if (Control.ModifierKeys.HasFlag(Keys.Control) && clickedLuminNumber > -1)
                {
                    lampActivation = true;
                    // lampActivation stays true for the whole range, so each checkbox change
                    // inside reports through ActviateLamps only.
                    ActviateLamps(clickedLuminNumber, nr, lampActivState);
                    lampActivation = false;
                }
                else if (Control.ModifierKeys.HasFlag(Keys.Control) && clickedLuminNumber == -1)
                {
                    clickedLuminNumber = nr;
                    lampActivState = activBox.Checked;
                }
            }
        }

        /// <summary>
        /// Returns the confirmation text for a type change, with its own wording when the new type
        /// is empty. Place types not listed, such as the CF types and CLS_Fusion_2x3, get an empty
        /// string, and the caller then changes without asking.
        /// </summary>
        private string ShowPlaceTypeMessage(TypeDictionary.ELuminType lType)
        {
            string msg = "";
            switch (MyNewPlaceType)
            {
                case TypeDictionary.EPlaceType.CP_4x2:
                case TypeDictionary.EPlaceType.CP_2x4:
                case TypeDictionary.EPlaceType.CP_1x6:
                case TypeDictionary.EPlaceType.CP_US_24V4x3:
                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CP_DER:
                case TypeDictionary.EPlaceType.CP_US_DER:
                case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.SU_SV_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SV_2x3A:
                    if (lType == TypeDictionary.ELuminType.L_Empty)
                        msg = CTexte.Dict_MsgLeuchtendatenLoeschen[GlobalVar.Sprache];
                    else
                        msg = CTexte.Dict_MsgLeuchtendatenLoeschenTypWechsel[GlobalVar.Sprache];
                    break;
            }
            return msg;
        }

        public void InitLuminComboboxes()
        {
            InitLTypeComboBoxes();
        }

        /// <summary>
        /// Refills all twenty type lists for the current place type. Index 0 is always the empty
        /// entry. The CF types list 7 entries, CP_DER 3, the CP_24V2x25 group 4 and every other
        /// type 3. The old index is kept only if it still exists; e.g. index 5 under CF becomes 0
        /// after switching to a 3-entry list.
        /// </summary>
        private void InitLTypeComboBoxes()
        {
            if (pData == null)
                return;

            for (int nr = 1; nr <= 20; nr++)
            {
                ComboBox cbox = GetControl(strLuminTypeCombobox, nr) as ComboBox;
                Button btn = GetControl(strLuminBtn, nr) as Button;
                int oldIndex = cbox.SelectedIndex;
                cbox.Items.Clear();
                cbox.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_Empty, false));
                switch (pData.PlaceType)
                {
                    case TypeDictionary.EPlaceType.CF_2x25:
                    case TypeDictionary.EPlaceType.CF_2x25_US:
                    case TypeDictionary.EPlaceType.CF_4x1A:
                    case TypeDictionary.EPlaceType.CF_1x5A:
                        cbox.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionLED, true));
                        cbox.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionDERMatrix, true));
                        cbox.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionDERChamber, true));
                        cbox.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionDERTFT, true));
                        cbox.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionSwitch, true));
                        cbox.Items.Add(TypeDictionary.GetLuminTypeAsString(TypeDictionary.ELuminType.L_FusionDali, true));
                        break;
                    case TypeDictionary.EPlaceType.CP_DER:
                        cbox.Items.Add("D.E.R. 230V");
                        cbox.Items.Add("SEV D.E.R.");
                        break;
                    case TypeDictionary.EPlaceType.CP_24V2x25:
                    case TypeDictionary.EPlaceType.CP_US_24V2x25:
                    case TypeDictionary.EPlaceType.CLS_Fusion_2x3:
                        cbox.Items.Add("LED");
                        cbox.Items.Add("D.E.R. 24V");
                        cbox.Items.Add("D.E.R. TFT 24V");
                        break;
                    default:
                        cbox.Items.Add("LED");
                        cbox.Items.Add("D.E.R. 24V");
                        break;
                }
                // A negative old index, from a list that was empty before, also falls back to 0.
                if (oldIndex < 0 || !(oldIndex < cbox.Items.Count))
                    cbox.SelectedIndex = 0;
                else
                    cbox.SelectedIndex = oldIndex;
                btn.BackColor = backColor;
            }
            // All buttons were reset to the normal colour inside the loop, so the selected lamp's
            // highlight is put back afterwards.
            if (selectedButton != null)
                selectedButton.BackColor = Color.CornflowerBlue;
        }

        /// <summary>
        /// Selects the displayed text for a lamp type. Known types enable the button and active
        /// box; any other type selects "---" and disables the button. Assigning an item that is not
        /// in the list leaves the selection unchanged.
        /// </summary>
        private void SetLtypeComboBox(ComboBox cb, Button btn, CheckBox activBox, TypeDictionary.ELuminType lType)
        {
            string typeText = "";
            switch (lType)
            {
                case TypeDictionary.ELuminType.L_24V:
                case TypeDictionary.ELuminType.L_FusionLED:
                case TypeDictionary.ELuminType.L_FusionSwitch:
                case TypeDictionary.ELuminType.L_FusionDali:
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
                    typeText = TypeDictionary.GetLuminTypeAsString(lType, true);
                    activBox.Enabled = true;
                    btn.Enabled = true;
                    break;
                default:
                    typeText = "---";
                    btn.Enabled = false;
                    break;
            }
            btn.BackColor = backColor;
            cb.SelectedItem = typeText;
        }

        /// <summary>
        /// Shows one stored lamp. Setting Checked here does not reach CBoxActiv_checkedChanged's
        /// logic unless that checkbox has focus.
        /// </summary>
        public void SetLuminData(int lNr, TypeDictionary.ELuminType lType, bool activ)
        {
            Button btn = GetControl(strLuminBtn, lNr) as Button;
            ComboBox cbox = GetControl(strLuminTypeCombobox, lNr) as ComboBox;
            CheckBox activBox = GetControl(strLuminActiveCheckbox, lNr) as CheckBox;
            SetLtypeComboBox(cbox, btn, activBox, lType);
            activBox.Checked = activ;
            if (lType != TypeDictionary.ELuminType.L_Empty)
            {
                btn.Enabled = true;
                btn.BackColor = backColor;
            }
        }

        /// <summary>
        /// Selects the lowest-numbered enabled lamp by clicking its button. It returns false when
        /// no button is enabled, e.g. when every lamp is empty or inactive.
        /// </summary>
        public bool ActivateFirstActivLamp()
        {
            for (int nr = 1; nr <= 20; nr++)
            {
                Button btn = GetControl(strLuminBtn, nr) as Button;
                if (btn.Enabled)
                {
                    selectedButton = btn;
                    btn.PerformClick();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Searches all nested controls for the prefix plus number and returns the first match, or
        /// null when nothing matches; callers cast the result and use it directly.
        /// </summary>
        private Control GetControl(string ctrlName, int number)
        {
            Control[] found = this.Controls.Find(ctrlName + number.ToString(), true);
            return found.Length == 0 ? null : found[0];
        }

        /// <summary>
        /// Numbers of 0 or below are ignored; an enabled button is highlighted and a disabled one
        /// gets the normal colour.
        /// </summary>
        public void SetLuminBtnSelectedColor(int lNumber)
        {
            if (lNumber <= 0)
                return;
            Button btn = GetControl(strLuminBtn, lNumber) as Button;
            if (btn.Enabled)
                btn.BackColor = Color.CornflowerBlue;
            else
                btn.BackColor = backColor;
        }

        /// <summary>
        /// Goes through BtnL_Click only for enabled buttons, so selecting an empty or inactive lamp
        /// does nothing.
        /// </summary>
        public void SelectLumin(int lNumber)
        {
            if (lNumber <= 0)
                return;
            Button btn = GetControl(strLuminBtn, lNumber) as Button;
            if (btn.Enabled)
                btn.PerformClick();
        }

        /// <summary>
        /// Places the setter at the main window's right edge with 15 pixels margin, vertically
        /// centred. For a window at X 100 and width 1200 with a 300-wide setter, Left is 985. The
        /// setter then gets the current bus, place, circuit and place type before it opens modally.
        /// </summary>
        private void BtnLuminaieres_Click(object sender, EventArgs e)
        {
            InitMultiLampSetter();
            multiLampSetter.Left = GlobalVar.WndMain.Location.X + GlobalVar.WndMain.Width - multiLampSetter.Width - 15;
            multiLampSetter.Top = GlobalVar.WndMain.Location.Y + (GlobalVar.WndMain.Height - multiLampSetter.Height) / 2;
            multiLampSetter.SetIB(pData.BusNr, GlobalVar.DeviceKonfiguration.PlaceCountPerIB);
            multiLampSetter.SetPlace(pData.PlaceNr);
            multiLampSetter.SetCircuit(cData.CircuitNr);
            multiLampSetter.SetCircuitType(MyNewPlaceType);
            multiLampSetter.ShowDialog();
        }

        private void BelegungLeuchte24V_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicks the button for nr with no range check; the number has to exist as a lamp button.
        /// </summary>
        public void PressNextLuminButton(int nr)
        {
            Button btn = GetControl(strLuminBtn, nr) as Button;
            btn.PerformClick();
        }

        /// <summary>
        /// Releasing any key over a row control cancels a pending Ctrl range start, so releasing
        /// Ctrl between two clicks starts over.
        /// </summary>
        private void Component_KeyUp(object sender, KeyEventArgs e)
        {
            clickedLuminNumber = -1;
            Console.WriteLine("RESET Comp");
        }

        /// <summary>
        /// Opens quick entry at the first free lamp from 1 on; -1 is passed when all twenty lamps
        /// have a type.
        /// </summary>
        private void btnCode_Click(object sender, EventArgs e)
        {
            if (codeInsert == null)
            {
                codeInsert = new LuminCodeControl(GlobalVar.Sprache);
                codeInsert._setValues += new LuminCodeControl.SetValues(CodeInsert__setValues);
                codeInsert._nextLNumber += new LuminCodeControl.SetNextEmptyLuminNumber(CodeInsert__nextLNumber);
            }
            codeInsert.SetLuminNumber(FindNextEmptyLuminNumber(1));
            codeInsert.ChangeLanguage(GlobalVar.Sprache);
            codeInsert.ShowDialog();
        }

        /// <summary>
        /// Called by the dialog after an entry; the search includes nr itself, e.g. nr 4 with lamps
        /// 4 and 5 typed gives 6.
        /// </summary>
        private void CodeInsert__nextLNumber(int nr)
        {
            int nextNr = FindNextEmptyLuminNumber(nr);
            codeInsert.SetLuminNumber(nextNr);
        }

        /// <summary>
        /// A lamp counts as free when its combobox shows "---", the text SetLtypeComboBox selects
        /// for untyped lamps. Starts outside 1 to 20, and a search that finds no free lamp, both
        /// give -1.
        /// </summary>
        private int FindNextEmptyLuminNumber(int startNr)
        {
            if (startNr < 1 || startNr > 20)
                return -1;

            for (int nr = startNr; nr <= 20; nr++)
            {
                ComboBox cbox = panelLumins.Controls.Find(string.Format("cboxL_{0}", nr), false)[0] as ComboBox;
                if (cbox.SelectedItem.ToString() == "---")
                {
                    return nr;
                }
            }
            return -1;
        }

        /// <summary>
        /// Drag payload type recognised by the drop checks; of its fields only LumiNr and
        /// SendingPorterNr are read here.
        /// </summary>
        private class CLampTeleportIng
        {
            public StctDat Dat;

            public struct StctDat
            {
                public int SendingPorterNr;
                public int LumiNr;
                public eIB IB;
                public int PlatzNr;
                public int SkNr;
                public BelegungLeuchte24V KompLBelegung;
            }
        }

        /// <summary>
        /// checkCorrupts is true for a single checkbox click and, during a range, true only for the
        /// lamp before the last.
        /// </summary>
        public delegate void LampActivStateChanged(int lNumber, bool state, bool checkCorrupts);
        public delegate void LampNumberClicked(int lNr, bool faultie);
        public delegate void LampTypeChanged(int lNumber, TypeDictionary.ELuminType lType);
        public delegate void UpdateCircuit(int luminNumber);
    }
}
