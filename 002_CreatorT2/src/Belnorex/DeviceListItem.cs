/*
 * A user control that shows one device from a DeviceConfig: a header with device type and
 * destination, a CAN address box, a component count spinner, a settings button and a table of
 * ComponentListItem rows for one chosen component type. UpdateComponentsToShow rebuilds those rows
 * from the config's link data, sets the spinner limit for that type and resizes the control to
 * fit. Events from the rows are raised again with this item's myIndex added, so a parent can tell
 * which device they came from. User edits of the count or CAN address and clicks on the settings
 * button are only raised as events; myConfig is read here but never written. The isSelected flag
 * decides the background colour drawn in OnPaint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    public partial class DeviceListItem : UserControl
    {
        #region Private variables

        /// <summary>
        /// Supplies the CAN address, header text, component counts and link data for each row.
        /// </summary>
        private DeviceConfig myConfig;
        /// <summary>
        /// Background colour painted while the item is not selected.
        /// </summary>
        private Color myBackColor = SystemColors.ControlDark;

        /// <summary>
        /// Set by UpdateComponentsToShow and read by both SetPossibleMaxValue and
        /// GetPossibleTextLength, so until that call both use the enum's default value.
        /// </summary>
        TypeDictionary.EComponentType selectedComponentType;

        /// <summary>
        /// Passed unchanged to every ComponentListItem created for the table.
        /// </summary>
        private bool allowDropComponents = false;
        /// <summary>
        /// Controls whether the spinner and CAN box are enabled and whether the settings button is
        /// shown.
        /// </summary>
        private bool editAble = false;
        private bool isSelected = false;

        /// <summary>
        /// Position of this device in its parent, added to every forwarded event so the handler can
        /// identify the device.
        /// </summary>
        public int myIndex;
        /// <summary>
        /// Last digit-only CAN address accepted from typing, restored when non-digits are entered;
        /// it starts at 0, not at the config's address.
        /// </summary>
        private int oldCanAddress = 0;

        #endregion

        #region Properties

        public bool IsSelected
        { get { return isSelected; } }

        #endregion

        #region Konstruktor

        /// <summary>
        /// InitializeComponent must run first because it creates the controls, and myConfig must be
        /// set before ChangeLanguage reads it.
        /// </summary>
        public DeviceListItem(DeviceConfig config, bool editable, bool allowDrop, int index)
        {
            InitializeComponent();

            myConfig = config;
            myIndex = index;
            editAble = editable;
            allowDropComponents = allowDrop;

            // The box has no focus during construction, so its TextChanged handler returns early
            // and no address change event is raised.
            textBoxCANAdr.Text = myConfig.CanAdress.ToString();

            ChangeLanguage();

            numUpDownNumberOfComponents.TextChanged += NumUpDownNumberOfComponents_TextChanged;

            btnOpenKonfig.Visible = editable;
        }

        /// <summary>
        /// Cleans the spinner's text by truncating it to the digit count allowed for the current
        /// type and removing non-digits. For DPUE (two digits), "3a7" is cut to "3a", the 'a' is
        /// removed, and "3" is written back because 3 does not exceed the maximum of 31.
        /// </summary>
        private void NumUpDownNumberOfComponents_TextChanged(object sender, EventArgs e)
        {
            // Soll verhindern, dass keine unzulässigen Werte eingegeben werden können
                var textComponent = sender as TextBoxBase;
                if (textComponent == null)
                    return;
                var insertValue = 0;
                var tempText = textComponent.Text;
                var textLength = tempText.Length;
                var parentNumUpDown = (sender as Control).Parent as NumericUpDown;
                var possibleTextLength = GetPossibleTextLength();

                if (textLength < 0)
                    textLength = 0;
                else if (textLength > possibleTextLength)
                {
                    textLength = possibleTextLength;
                    tempText = tempText.Substring(0, possibleTextLength);
                }

                var changeContent = false;

                // After a Remove, i and textLength are both decreased so the character that moved
                // into position i is checked next and the loop stops at the shortened end.
                for (var i = 0; i < textLength; i++)
                {
                    if (!Char.IsDigit(tempText[i]))
                    {
                        tempText = tempText.Remove(i, 1);
                        i--;
                        textLength--;
                        changeContent = true;
                    }
                }

                if (changeContent)
                    if (Convert.ToInt16(tempText) <= parentNumUpDown.Maximum)
                        textComponent.Text = tempText;

                if (tempText == "")
                    insertValue = 0;
                else
                    insertValue = Convert.ToInt16(tempText);

                if (insertValue > parentNumUpDown.Maximum)
                    insertValue = Convert.ToInt16(parentNumUpDown.Maximum);
                else if (insertValue < 0)
                    insertValue = 0;
            
        }

        /// <summary>
        /// Maximum digit count for the spinner text per type, matching the limits set in
        /// SetPossibleMaxValue: one digit for 8 and 3, two for 31, and zero for other types, which
        /// truncates any text to empty.
        /// </summary>
        private int GetPossibleTextLength()
        {
            switch (selectedComponentType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    return 1;

                case TypeDictionary.EComponentType.LSA8:
                    return 1;

                case TypeDictionary.EComponentType.DPUE:
                    return 2;

                default:
                    return 0;
            }
        }
               
        /// <summary>
        /// Returns null for an index outside 0 to Count-1, or when the control at that position is
        /// not a ComponentListItem.
        /// </summary>
        public ComponentListItem GetComponentListItem(int index)
        {
            if (index >= tLP_ComponentList.Controls.Count)
                return null;
            else if (index < 0)
                return null;

            return tLP_ComponentList.Controls[index] as ComponentListItem;
        }

        /// <summary>
        /// Must run before the spinner's Value is assigned, because a NumericUpDown throws when
        /// given a value above its Maximum.
        /// </summary>
        private void SetPossibleMaxValue()
        {
            // Hier wird der maximal mögliche Wert gesetzt der im nummeric Up/Down Component eingestellt werden kann
            // je nach anzuzeigenden Typ
            switch (selectedComponentType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    numUpDownNumberOfComponents.Maximum = 8;
                    break;

                case TypeDictionary.EComponentType.LSA8:
                    numUpDownNumberOfComponents.Maximum = 3;
                    break;

                case TypeDictionary.EComponentType.DPUE:
                    numUpDownNumberOfComponents.Maximum = 31;
                    break;

                default:
                    numUpDownNumberOfComponents.Maximum = 0;
                    break;
            }
        }

        #endregion

        #region private Methoden

        /// <summary>
        /// The background band is drawn after the base paint, using MediumPurple while selected.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            
            if (isSelected)
                PaintBackgroundRectangle(g, Color.MediumPurple);
            else
                PaintBackgroundRectangle(g, myBackColor);
        }

        private void PaintBackgroundRectangle(Graphics eg, Color newColor)
        {
            Pen border = new Pen(Color.LightGray, 1);
            SolidBrush sb = new SolidBrush(newColor);
            // Fills from y=2 to two pixels below the table's bottom across the full width; the
            // labels and table take the same colour so they blend into the band.
            eg.FillRectangle(sb, 0, 2, Width, tLP_ComponentList.Bottom+2);
            labelCAN.BackColor = newColor;
            labelDeviceType.BackColor = newColor;
            tLP_ComponentList.BackColor = newColor;
        }

        #endregion

        #region public Methoden

        /// <summary>
        /// Rebuilds the header as "type - destination" and passes the call to every row control
        /// found in column 0 of the table.
        /// </summary>
        public void ChangeLanguage()
        {
            labelDeviceType.Text = myConfig.GetDeviceTypeAsString() +" - "+ myConfig.Destination;

            for (int i = 0; i < tLP_ComponentList.RowCount; i++)
            {
                ComponentListItem compItem = tLP_ComponentList.GetControlFromPosition(0, i) as ComponentListItem;
                if (compItem != null)
                    compItem.ChangeLanguage();
            }
        }

        /// <summary>
        /// The index is the position in the table's Controls collection, which follows the order in
        /// which UpdateComponentsToShow added the rows.
        /// </summary>
        public void UpdateDataComponent(int index, LinkData lD)
        {
            ComponentListItem compItem = tLP_ComponentList.Controls[index] as ComponentListItem;
            if (compItem != null)
                compItem.SetLinkData(lD);
        }

        /// <summary>
        /// Order matters: the type and spinner limit are set first, then the old rows are removed,
        /// the row count is read from the config, and the new rows are built, wired and measured.
        /// </summary>
        public void UpdateComponentsToShow(TypeDictionary.EComponentType cType)
        {
            selectedComponentType = cType;
            SetPossibleMaxValue();

            tLP_ComponentList.Controls.Clear();

            int rowCounter = myConfig.GetUsedComponentQuantity(cType);
            ResizeTableLayout(rowCounter);

            // This fires ValueChanged, but that handler ignores changes unless the spinner has
            // focus, so no count change event is raised here.
            numUpDownNumberOfComponents.Value = rowCounter;

            int itemHeight = 0;
            // Every row is laid out at a fixed width of 390, and itemHeight is taken from the last
            // row created; with no rows it stays 0 and the table collapses to zero height.
            int itemWidth = 390;

            for (int i = 0; i < rowCounter; i++)
            {
                LinkData lD = myConfig.GetLinkData(i, cType);
                ComponentListItem compItem = new ComponentListItem(lD, editAble,
                                                            allowDropComponents, i, myIndex);
                itemHeight = compItem.Height;
                // Each row's events are routed to the forwarders below, which add this device's
                // index before raising them again.
                compItem._delCANAddressChanged += CLT__delCANAddressChanged;
                compItem._delDestinationChanged += CLT__delDestinationChanged;
                compItem._delIBChanged += CLT__delIBChanged;
                compItem._delResetCAN += CLT__delResetCAN;
                compItem._delUpdateComponent += CLT__delUpdateComponent;
                compItem._delSetSourceComponent += CLT__delSetSourceComponent;
                compItem._delMouseDown += CLT__delMouseDown;

                tLP_ComponentList.Controls.Add(compItem);
            }

            ResizeForm(rowCounter, itemHeight, itemWidth);
            CheckChangeableState();
        }

        /// <summary>
        /// Passes on only the row index, paired with this device's index; the mouseDown flag is not
        /// forwarded.
        /// </summary>
        private void CLT__delMouseDown(bool mouseDown, int innerIndex)
        {
            _delMouseDown?.Invoke(myIndex, innerIndex);
        }

        /// <summary>
        /// Each row recolours itself from its own IsSelected state, then this item's selection is
        /// stored and repainted.
        /// </summary>
        public void SetBackColor(bool setChildColor, bool isSelected)
        {
            for (int i = 0; i < tLP_ComponentList.Controls.Count; i++)
            {
                ComponentListItem compItem = tLP_ComponentList.Controls[i] as ComponentListItem;
                if (!compItem.IsSelected)
                    compItem.SetBackGroundColor(false);
                else
                    compItem.SetBackGroundColor(true);
            }

            this.isSelected = isSelected;
            this.Refresh();
        }

        /// <summary>
        /// Assigning the text raises no device address event unless the box has focus, because the
        /// TextChanged handler checks focus first.
        /// </summary>
        public void SetDeviceCanAdress(int newAddress)
        {
            textBoxCANAdr.Text = newAddress.ToString();
        }

        /// <summary>
        /// Updates this item's selection and lets every row compare the address through
        /// CheckCANAdress; the combined isDouble flag is only written to the console.
        /// </summary>
        public void CheckForCANAdress(int value, bool selectionState, int innerIndex, int devIndex)
        {
            bool isDouble = false;

            if (selectionState != isSelected)
            {
                isSelected = selectionState;
                isDouble = true;
            }

            for (int i = 0; i < tLP_ComponentList.Controls.Count; i++)
            {
                ComponentListItem compItem = tLP_ComponentList.Controls[i] as ComponentListItem;
                bool clearValue = compItem.CheckCANAdress(value, innerIndex, devIndex);
                // The flag alternates: if it is already true it becomes false, otherwise it takes
                // the row's result.
                isDouble = (isDouble) ? false : clearValue;

                Console.WriteLine(myIndex + " " + innerIndex + " " + isDouble);

            }

            this.Refresh();
        }

        #endregion

        #region Eventtools 
        #region Changing Events
        /// <summary>
        /// Raised only when the user changes the focused spinner, carrying the new count and this
        /// item.
        /// </summary>
        public event DelComponentNumberChanged _delComponentNumberChanged;
        public delegate void DelComponentNumberChanged(int value, DeviceListItem child);

        
        #endregion

        #region SetLinkData Events
        public event DelSetSourceComponent _delSetSourceComponent;
        public delegate void DelSetSourceComponent(ComponentListItem item);
        #endregion

        #region Update Component
        public event DelUpdateComponent _delUpdateComponent;
        public delegate void DelUpdateComponent(ComponentListItem item, DeviceListItem devItem);

        #endregion

        #region Reset CAN
        public event DelResetCAN _delResetCAN;
        public delegate void DelResetCAN(ComponentListItem item, int index);

        #endregion

        #region Destination Changed

        public event DelDestinationChanged _delDestinationChanged;
        public delegate void DelDestinationChanged(int index, string text, int devIndex);
        #endregion

        #region IB Changed
        public event DelIBChanged _delIBChanged;
        public delegate void DelIBChanged(int index, int ib, int devIndex);
        #endregion

        #region CANAdress Changed
        public event DelCANAdressChanged _delCANAdressChanged;
        public delegate void DelCANAdressChanged(int index, int adress, int devIndex);
        #endregion

        #region Device CANAdress Changed

        /// <summary>
        /// Raised with the typed digit-only address and myIndex once the text passes the digit
        /// check.
        /// </summary>
        public event DelDeviceCANAdressChanged _delDeviceCANAdressChanged;
        public delegate void DelDeviceCANAdressChanged(int address, int devIndex);

        #endregion

        #region Mousedown

        public event DelMouseDown _delMouseDown;
        public delegate void DelMouseDown(int index, int innerIndex);
        #endregion

        #region Open Konfig

        /// <summary>
        /// Raised with myIndex when the settings button is clicked.
        /// </summary>
        public event DelOpenKonfig _delOpenKonfig;
        public delegate void DelOpenKonfig(int index);

        #endregion

        #endregion

        #region Config ändern
        /// <summary>
        /// Called after each rebuild so the enabled state of the spinner and CAN box follows the
        /// editable flag.
        /// </summary>
        private void CheckChangeableState()
        {
            numUpDownNumberOfComponents.Enabled = editAble;            
            textBoxCANAdr.Enabled = editAble;
        }
        #endregion

        #region Items in ComponentTable

        private void CLT__delSetSourceComponent(ComponentListItem item)
        {
            _delSetSourceComponent?.Invoke(item);
        }

        private void CLT__delUpdateComponent(ComponentListItem item)
        {
            _delUpdateComponent?.Invoke(item, this);
        }

        // wenn ein ändere Event kommt, dann muss dieser Weiterverwendet werden
        private void CLT__delResetCAN(ComponentListItem item)
        {
            _delResetCAN?.Invoke(item, myIndex);
        }

        /// <summary>
        /// Like the other forwarders, this adds myIndex as the device index to the row's arguments.
        /// </summary>
        private void CLT__delIBChanged(int index, int value)
        {
            _delIBChanged?.Invoke(index, value, myIndex);
        }

        private void CLT__delDestinationChanged(int index, string text)
        {
            _delDestinationChanged?.Invoke(index, text, myIndex);
        }

        private void CLT__delCANAddressChanged(int index, int value)
        {
            _delCANAdressChanged?.Invoke(index, value, myIndex);
        }
              

        #endregion

        #region Tools
        /// <summary>
        /// For 3 rows of height 30 the table becomes 90 high; at top 34 its bottom is 124, so the
        /// control is 134 high, and the width is 390 plus twice the table's left margin, which the
        /// designer sets to 0.
        /// </summary>
        private void ResizeForm(int rowCounter, int componentHeight, int componentWidth)
        {
            tLP_ComponentList.Height = rowCounter * componentHeight;
            this.Height = tLP_ComponentList.Bottom+10;

            this.Width = componentWidth + (tLP_ComponentList.Margin.Left * 2);
            this.Refresh();
        }

        /// <summary>
        /// RowCount is only assigned when it differs from the requested count.
        /// </summary>
        private void ResizeTableLayout(int rowCounter)
        {
            if (tLP_ComponentList.RowCount > rowCounter)
                DecreaseTableRows(rowCounter);
            else if (rowCounter > tLP_ComponentList.RowCount)
                IncreaseTableRows(rowCounter);
        }

        private void DecreaseTableRows(int newRowCount)
        {
            tLP_ComponentList.RowCount = newRowCount;
        }

        private void IncreaseTableRows(int newRowCount)
        {
            tLP_ComponentList.RowCount = newRowCount;
        }

        #endregion

        #region Eventhandling
        #region Selection changed
        /// <summary>
        /// The focus check filters out programmatic changes such as the one in
        /// UpdateComponentsToShow. The item is marked selected only when a listener exists, and it
        /// is not repainted here.
        /// </summary>
        private void numUpDownNumberOfComponents_ValueChanged(object sender, EventArgs e)
        {
            var parent = sender as NumericUpDown;

            if (parent == null)
                return;

            if (!parent.Focused)
                return;
            
            if (_delComponentNumberChanged != null)
            {
                _delComponentNumberChanged(Convert.ToInt16(parent.Value), this);
                isSelected = true;
            }
        }

        public int GetRowCount()
        {
            return tLP_ComponentList.RowCount;
        }

        /// <summary>
        /// Stores the selection and repaints; the inner index is not used in this method.
        /// </summary>
        public void ChangeBackColor(bool selectState, int selectedInnerIndex)
        {
            isSelected = selectState;
            this.Refresh();
        }
        #endregion

        #region Open Konfig

        private void btnOpenKonfig_Click(object sender, EventArgs e)
        {
            _delOpenKonfig?.Invoke(myIndex);
        }

        #endregion

        #region CAN Adress Change

        /// <summary>
        /// Only typing in the focused box is handled. An empty box is left alone until Leave fills
        /// it, non-digit text is replaced by the last accepted value, and MaxLength 4 keeps the
        /// parsed number at or below 9999, within Int16 range.
        /// </summary>
        private void textBoxCANAdr_TextChanged(object sender, EventArgs e)
        {
            TextBox textbox = sender as TextBox;

            if (!textbox.Focused)
                return;

            if (textbox.Text == "")
            {
                return;
            }
              

            int textboxValue = 0;

            if (!CUtil.CheckStringForOnlyDigit(textbox.Text))
            {
                textbox.Text = oldCanAddress.ToString();
                return;
            }
            else
            {
                textboxValue = Convert.ToInt16(textbox.Text);
                oldCanAddress = textboxValue;
                _delDeviceCANAdressChanged?.Invoke(textboxValue, myIndex);
            }
        }

        /// <summary>
        /// Refills an empty CAN box with "0" when it loses focus, so later parsing never receives
        /// empty text.
        /// </summary>
        private void textBoxCANAdr_Leave(object sender, EventArgs e)
        {
            // man will verhindern, dass es hier zu leer Werten kommt das würde zu abstürzen führen
            TextBox textbox = sender as TextBox;

            if (textbox == textBoxCANAdr)
            {
                if (textBoxCANAdr.Text == "")
                {
                    textBoxCANAdr.Text = "0";
                }
            }
        }

        #endregion

        #endregion
    }
}
