/*
 * A WinForms row control for one IO component: it shows a type label, a destination text, a CAN
 * address box with a sender/receiver label, three IB toggle buttons and a delete button. One
 * constructor copies a LinkData snapshot into the controls; the other binds them to a
 * BindingSource. User edits go up to the parent through events that carry myIndex, and only edits
 * made in a focused control are reported. A mouse press on an editable row announces it as the
 * drag source and starts a Link drag; the row it is dropped on reports itself through
 * _delUpdateComponent. The parent drives highlighting through CheckCANAdress, SetBackGroundColor
 * and DeSelectControl, and OnPaint turns isSelected and isConnected into the row color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static CreatorT2.TypeDictionary;
using System.Drawing.Extended;

namespace CreatorT2.Belnorex
{
    public partial class ComponentListItem : UserControl
    {
        #region Stuff
        /// <summary>
        /// The index-based events pass myIndex, so the parent must keep myIndex in line with its
        /// own list; the item-based events pass the control itself.
        /// </summary>
        public delegate void DelCANAddressChanged(int index, int value);
        public event DelCANAddressChanged _delCANAddressChanged;
        public delegate void DelDestinationChanged(int index, string text);
        public event DelDestinationChanged _delDestinationChanged;
        public delegate void DelIBChanged(int index, int value);
        public event DelIBChanged _delIBChanged;
        public delegate void DelMouseDown(bool down, int index);
        public event DelMouseDown _delMouseDown;
        public delegate void DelResetCAN(ComponentListItem item);
        public event DelResetCAN _delResetCAN;
        public delegate void DelSetSourceComponent(ComponentListItem item);
        public event DelSetSourceComponent _delSetSourceComponent;
        public delegate void DelUpdateComponent(ComponentListItem item);
        public event DelUpdateComponent _delUpdateComponent;

        /// <summary>
        /// Row color used by OnPaint when the item is neither selected nor connected.
        /// </summary>
        Color myBackColor = SystemColors.Control;
        Color selectionBackColor = Color.Gold;
        bool isEditAble = false;
        /// <summary>
        /// Fixed at construction. The AllowDrop property is switched on for a drag from a
        /// non-target row and is later restored from this field.
        /// </summary>
        bool allowToDropItem = false;
        /// <summary>
        /// OnPaint gives isSelected (pink) priority over isConnected (gold).
        /// </summary>
        bool isSelected = false;
        bool isConnected = false;
        /// <summary>
        /// Set only by the BindingSource constructor and null in the LinkData path.
        /// </summary>
        BindingSource myBS = null;
        public int myParentIndex;   // Index of the parent device in the displayed device list
        public int myIndex;         // Index of the IO component
        EComponentType selectedCompType;
        #endregion Stuff

        #region Constructors
        /// <summary>
        /// myIndex must be set before SetLinkData, because the type label shows myIndex + 1 (index
        /// 2 gives "3 - …") and IB1 is hidden for any index above 0.
        /// </summary>
        public ComponentListItem(LinkData lD, bool editable, bool allowDrop, int index, int parentIndex)
        {
            InitializeComponent();

            myIndex = index;
            myParentIndex = parentIndex;
            selectedCompType = lD.ExternComponent;

            SetLinkData(lD);
            isEditAble = editable;
            // SetLinkData already ran CheckChangeableState while isEditAble was still false; this
            // second call applies the real flag.
            CheckChangeableState();
           

            AllowDrop = allowDrop;
            allowToDropItem = allowDrop;

            // InitializeComponent wires the child controls to the same MouseDown handler, so a
            // press anywhere on the row reaches ComponentListItem_MouseDown.
            this.MouseDown += ComponentListItem_MouseDown;
            this.MouseUp += ComponentListItem_MouseUp;
            this.DragDrop += ComponentListItem_DragDrop;
            this.DragEnter += ComponentListItem_DragEnter;
        }

        /// <summary>
        /// myIndex and myParentIndex stay 0 here, so every event from a bound item carries index 0
        /// unless the caller sets the public fields.
        /// </summary>
        public ComponentListItem(BindingSource bs, bool editable, bool allowDrop)
        {
            InitializeComponent();

            myBS = bs;
            // Adds data bindings, so it must run only once per instance; WinForms rejects a second
            // binding to the same property.
            SetLinkData();

            isEditAble = editable;
            CheckChangeableState();

            AllowDrop = allowDrop;
            allowToDropItem = allowDrop;

            this.MouseDown += ComponentListItem_MouseDown;
            this.MouseUp += ComponentListItem_MouseUp;
            this.DragDrop += ComponentListItem_DragDrop;
            this.DragEnter += ComponentListItem_DragEnter;
        }
        #endregion Constructors

        #region Drag + Drop stuff
        private void ComponentListItem_MouseUp(object sender, MouseEventArgs e)
        {
            // A source row had AllowDrop switched on in MouseDown; it is switched back off once
            // the button is released.
            if (!allowToDropItem)
            {
                AllowDrop = false;
            }

            _delMouseDown?.Invoke(false, myIndex);      // inform parent, that the mouse is up
            Console.WriteLine("MouseUp: " + e.X + " " + e.Y + " " + allowToDropItem.ToString());
        }

        private void ComponentListItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Read-only rows take part in neither selection nor dragging.
            if (!isEditAble)
                return;

            if (!allowToDropItem)       // only one component can be selected
            {
                AllowDrop = true;

                // A press on an IB button selects that button and marks the row, without starting
                // a drag.
                if(sender is RadioButton)
                {
                    (sender as RadioButton).PerformClick();
                    isSelected = true;
                    Refresh();
                    return;
                }
            }

            // The source is announced before the drag starts, so the parent already knows it when
            // the target raises _delUpdateComponent.
            _delSetSourceComponent?.Invoke(this);       // inform the parent, that this instance is selected
            _delMouseDown?.Invoke(true, myIndex);       // inform parent, that the mouse is down on the control
            // DoDragDrop runs a modal loop and returns only when the drag ends, so the lines below
            // run after any drop on a target.
            DoDragDrop(this, DragDropEffects.Link);

            isSelected = true;
            Refresh();
            Console.WriteLine("MouseDown: " + e.X + " " + e.Y + " " + allowToDropItem.ToString());
        }

        private void ComponentListItem_DragEnter(object sender, DragEventArgs e)
        {
            if (!AllowDrop)
                return;

            // sender is the control whose event fired, that is this row, not the row being
            // dragged; e.Data is not inspected.
            ComponentListItem cd = sender as ComponentListItem;

            if (cd == null)
                return;

            e.Effect = DragDropEffects.Link;
            Console.WriteLine("DragEnter: " + e.X + e.Y);
        }

        private void ComponentListItem_DragDrop(object sender, DragEventArgs e)
        {
            // sender is the receiving row.
            ComponentListItem cd = sender as ComponentListItem;

            if (cd == null)
                return;

            // Only a row built as a drop target reports the drop; in either case its AllowDrop is
            // restored from allowToDropItem.
            if (!allowToDropItem)
            {
                Console.WriteLine("DragDrop not allowed");
                cd.AllowDrop = cd.allowToDropItem;
            }
            else
            {
                cd.AllowDrop = cd.allowToDropItem;
                Console.WriteLine("DragDrop: " + e.X + e.Y);
                _delUpdateComponent?.Invoke(cd);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            ExtendedGraphics g = new ExtendedGraphics(e.Graphics);

            if (isSelected)
                ChangeBackgroundColor(g, Color.Pink);
            else if (isConnected)
                ChangeBackgroundColor(g, Color.Gold);
            else
                ChangeBackgroundColor(g, myBackColor);
        }

        /// <summary>
        /// Labels and the delete button get the row color because they are opaque, and the control
        /// itself turns transparent so the area outside the rounded shape shows the parent.
        /// </summary>
        private void ChangeBackgroundColor(ExtendedGraphics eg, Color newColor)
        {
            Pen p = new Pen(Color.LightGray, 1);
            SolidBrush s = new SolidBrush(newColor);

            // The shape is inset by one pixel with a radius of 3; the default 410x35 size gives a
            // 407x31 shape at (1,1).
            eg.DrawRoundRectangle(p, 1, 1, this.Width - 3, this.Height - 4, 3);
            eg.FillRoundRectangle(s, 1, 1, this.Width - 3, this.Height - 4, 3);

            labelCAN.BackColor = newColor;
            labelComponentType.BackColor = newColor;
            labelDirection.BackColor = newColor;

            btn_DeleteKonfig.BackColor = newColor;
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// Method to highlight the connected items of IO components in parent device
        /// </summary>
        public bool CheckCANAdress(int value, int innerIndex, int devIndex)
        {
            // cB holds the old connection state, so the result is true only when isConnected
            // changed; the method never repaints, so the caller must.
            bool cB = isConnected;
            // A row without a visible or filled CAN box is never connected; it is selected only if
            // the given indices name this row.
            if (!textBoxCAN.Visible || textBoxCAN.Text == "")
            {
                isConnected = false;

                if (innerIndex == myIndex && devIndex == myParentIndex)
                    isSelected = true;
                else
                    isSelected = false;

                return false;
            }
            else
            {
                // Convert.ToInt16 throws if the text is not a number in the Int16 range. Example:
                // value 12 and text "12" on the source row (same inner and device index) gives
                // selected, not connected; on another row it gives connected.
                if (value == Convert.ToInt16(textBoxCAN.Text))
                {
                    if (innerIndex == myIndex && devIndex == myParentIndex)
                        isSelected = true;
                    else
                        isSelected = false;

                    if (IsSelected) // prevent highlighting of source component
                    {
                        isConnected = false;
                        return !(isConnected == cB);

                    }
                    isConnected = true;
                }
                else
                {
                    // A different address clears both flags.
                    isConnected = false;
                    isSelected = false;
                }
                return !(isConnected == cB);
            }
        }

        /// <summary>
        /// Sets the selection state of this item
        /// </summary>
        public void SetBackGroundColor(bool selected)
        {
            // Only sets the flag; the color changes at the next repaint.
            isSelected = selected;
            
        }
        public bool IsEditAble
        {
            get { return isEditAble; }
        }
        public bool IsSelected
        {
            get { return isSelected; }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Whether the CAN box is editable is read from the direction label text, so this must run
        /// after that label has been set.
        /// </summary>
        private void CheckChangeableState()
        {
            btn_DeleteKonfig.Visible = isEditAble;
            radioButtonIB1.Enabled = isEditAble;
            radioButtonIB2.Enabled = isEditAble;
            radioButtonIB3.Enabled = isEditAble;
            if (labelDirection.Text == "Sender")
                textBoxCAN.Enabled = isEditAble;
            else
                textBoxCAN.Enabled = false;
            textBoxDestination.Enabled = isEditAble;
        }

        public void ChangeLanguage()
        {
            
        }

        #region Databinding
        /// <summary>
        /// The order matters: SetCANEnabledState sets the direction label that CheckChangeableState
        /// reads last, and that last call can disable the CAN box again on read-only rows.
        /// </summary>
        public void SetLinkData(LinkData lD)
        {
            selectedCompType = lD.ExternComponent;
            labelComponentType.Text = (myIndex + 1) + " - " + lD.GetComponentTypeAsString();
            textBoxDestination.Text = lD.Destination;
            textBoxCAN.Text = lD.CANAdr.ToString();
            SetRadioButtonsVisible(lD.CAN, lD.Sender, lD.ExternComponent);
            SetCANVisibleState(lD.CAN);
            SetCANEnabledState(lD.Sender);
            CheckIBRadioButton(lD.IB);
            CheckChangeableState();
        }

        /// <summary>
        /// EnabledChanged is hooked before the Enabled binding, so the direction label follows the
        /// bound Sender value from the start.
        /// </summary>
        public void SetLinkData()
        {
            textBoxCAN.EnabledChanged += TextBoxCAN_EnabledChanged;

            labelComponentType.DataBindings.Add("Text", myBS, "ComponentNameAsString");
            textBoxDestination.DataBindings.Add("Text", myBS, "Destination");
            textBoxCAN.DataBindings.Add("Text", myBS, "CANAdr");
            textBoxCAN.DataBindings.Add("Enabled", myBS, "Sender");
            SetCANVisibleState();

            radioButtonIB1.DataBindings.Add("Checked", myBS, "IB1");
            radioButtonIB2.DataBindings.Add("Checked", myBS, "IB2");
            radioButtonIB3.DataBindings.Add("Checked", myBS, "IB3");
            radioButtonIB1.DataBindings.Add("Visible", myBS, "ShowIB");
            radioButtonIB2.DataBindings.Add("Visible", myBS, "ShowIB");
            radioButtonIB3.DataBindings.Add("Visible", myBS, "ShowIB");
            
        }
        #endregion

        /// <summary>
        /// Any value outside 1–3 changes nothing and leaves the earlier check. Setting Checked here
        /// recolors the buttons but raises no _delIBChanged, because the button is not focused.
        /// </summary>
        private void CheckIBRadioButton(int ib)
        {
            switch (ib)
            {
                case 1:
                    radioButtonIB1.Checked = true;
                    break;
                case 2:
                    radioButtonIB2.Checked = true;
                    break;
                case 3:
                    radioButtonIB3.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// CAN receivers get no IB buttons; IB1 appears only on the first row and never for DPUE;
        /// IB3 only for DPUE. Example: index 0, no CAN, DPUE shows IB2 and IB3; index 0, CAN
        /// receiver shows none.
        /// </summary>
        private void SetRadioButtonsVisible(bool canState, bool canSenderState, EComponentType cType)
        {
            bool value = true;
            if (canState && !canSenderState)
                value = false;

            if(myIndex > 0)
                radioButtonIB1.Visible = false;
            else
                radioButtonIB1.Visible = value;
            radioButtonIB2.Visible = value;

            if (cType != EComponentType.DPUE)
                radioButtonIB3.Visible = false;
            else
            {
                radioButtonIB3.Visible = value;
                radioButtonIB1.Visible = false;
            }
        }

        private void SetCANVisibleState(bool state)
        {
            labelCAN.Visible = state;
            textBoxCAN.Visible = state;
            labelDirection.Visible = state;
            
            // The delete button shows only on editable rows that are not drop targets and have
            // CAN.
            if (!allowToDropItem && isEditAble)
                btn_DeleteKonfig.Visible = state;
            else
                btn_DeleteKonfig.Visible = false;
        }

        /// <summary>
        /// Bound variant: the delete button follows CAN alone, whatever the editability.
        /// </summary>
        private void SetCANVisibleState()
        {
            labelCAN.DataBindings.Add("Visible", myBS, "CAN");
            textBoxCAN.DataBindings.Add("Visible", myBS, "CAN");
            labelDirection.DataBindings.Add("Visible", myBS, "CAN");
            btn_DeleteKonfig.DataBindings.Add("Visible", myBS, "CAN");
        }

        /// <summary>
        /// IsCANSender and CheckChangeableState read the label text set here.
        /// </summary>
        private void SetCANEnabledState(bool state)
        {
            textBoxCAN.Enabled = state;
            if (state)
                labelDirection.Text = "Sender";
            else
                labelDirection.Text = "Empfänger";
        }
        #endregion Functions

        #region Events Parent splitter

        /// <summary>
        /// Keeps the direction label in step with a bound Enabled value.
        /// </summary>
        private void TextBoxCAN_EnabledChanged(object sender, EventArgs e)
        {
            if (textBoxCAN.Enabled)
                labelDirection.Text = "Sender";
            else
                labelDirection.Text = "Empfänger";
        }

        private void textBoxCAN_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb == null)
                return;

            // Only typing reaches the parent; text set from code while the box has no focus is
            // ignored.
            if (!tb.Focused)
                return;

            if (tb.Text != "")
            {
                short canAdr;
                if (!short.TryParse(tb.Text, out canAdr))
                {
                    // Example: "12a" becomes "12". Setting Text runs this handler again, and "12"
                    // parses and is reported.
                    tb.Text = tb.Text.Remove(tb.Text.Length - 1);   // drop the invalid input, the box keeps a number
                    return;
                }
                _delCANAddressChanged?.Invoke(myIndex ,canAdr);   // inform parent, that the CAN address has changed
            }
        }

        private void textBoxDestination_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            if (tb == null)
                return;

            if (!tb.Focused)
                return;

            // Sent on every keystroke, including when the text becomes empty.
            _delDestinationChanged?.Invoke(myIndex, tb.Text);       // inform parent, that the destination text has changed
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;

            // Recoloring comes before the focus check, so changes made from code or by bindings
            // also recolor the buttons.
            CheckRadioButtonsForColorSetting();

            if (rb == null)
                return;

            // CheckedChanged also fires for the button that lost its check; that one is not
            // focused, so only the newly checked button reports.
            if (!rb.Focused)
                return;

            int ibState = 0;
            if (rb == radioButtonIB1)
                ibState = 1;
            if (rb == radioButtonIB2)
                ibState = 2;
            if (rb == radioButtonIB3)
                ibState = 3;
           
            _delIBChanged?.Invoke(myIndex, ibState);    // inform parent, that the IB state has changed
        }

        private void CheckRadioButtonsForColorSetting()
        {
            
            SetBackColorForRadioButton(radioButtonIB1);
            SetBackColorForRadioButton(radioButtonIB2);
            SetBackColorForRadioButton(radioButtonIB3);
        }
        private void SetBackColorForRadioButton(RadioButton rB)
        {
            if (rB.Checked)
            {
                rB.BackColor = System.Drawing.Color.CornflowerBlue;
                rB.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                rB.BackColor = System.Drawing.SystemColors.Control;
                rB.ForeColor = System.Drawing.Color.Black;
            }
        }

        private void buttonDeleteKonfig_Click(object sender, EventArgs e)
        {
            // The CAN box is not focused during the click, so writing "0" raises no address-change
            // event. SetRadioButtonsVisible(false, …) shows the IB buttons as for a non-CAN
            // component.
            _delMouseDown?.Invoke(true, myIndex);       // inform parent, that the mouse is down on the control
            textBoxCAN.Text = "0";
            SetCANVisibleState(false);
            SetRadioButtonsVisible(false, false, selectedCompType);
            btn_DeleteKonfig.Visible = false;
            _delResetCAN?.Invoke(this);                 // inform parent, that the CAN setting has been deleted
        }
        #endregion

        /// <summary>
        /// Deselect the item on the screen and set connection to false
        /// </summary>
        public void DeSelectControl()
        {
            // Unlike SetBackGroundColor, this repaints at once.
            isSelected = false;
            isConnected = false;
            Refresh();
        }

        /// <summary>
        /// Turns this row into a receiver carrying the other row's address and destination; with
        /// CAN true and sender false, all IB buttons are hidden. CAN visibility is left as it is.
        /// </summary>
        public void SetPropertiesFromItem(ComponentListItem item)
        {
            textBoxCAN.Text = item.textBoxCAN.Text;
            textBoxDestination.Text = item.textBoxDestination.Text;
            SetCANEnabledState(false);
            SetRadioButtonsVisible(true, false, selectedCompType);
        }

        /// <summary>
        /// Get the CAN adress from the component in this list item
        /// </summary>
        public int GetCANAdr()
        {
            // Throws FormatException on empty or non-numeric text; textBoxCAN_Leave puts "0" into
            // an empty box.
            return Convert.ToInt32(textBoxCAN.Text);
        }

        /// <summary>
        /// Get the device path from the destination text box
        /// </summary>
        public string GetDestination()
        {
            return textBoxDestination.Text;
        }

        /// <summary>
        /// Check if the IO component is a CAN sender
        /// </summary>
        public bool IsCANSender()
        {
            // Both texts the code assigns to the label are non-empty, so the result depends on IB2
            // and the label being visible; CAN receivers in the LinkData path have IB2 hidden.
            if (radioButtonIB2.Visible)
            {
                if (!labelDirection.Visible)
                    return false;
                if (labelDirection.Text != "")
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Check if the IO component is a CAN component
        /// </summary>
        public bool IsCAN()
        {
            // Visible also reports false while a parent is hidden, so this returns false before
            // the row is shown.
            if (textBoxCAN.Visible)
            {
                return true;
            }
            return false;
        }
        public int GetIBNumber()
        {
            // The first checked button wins in the order 1, 2, 3; 0 means none is checked.
            if (radioButtonIB1.Checked)
                return 1;
            if (radioButtonIB2.Checked)
                return 2;
            if (radioButtonIB3.Checked)
                return 3;
            return 0;
           
        }

        private void textBoxCAN_VisibleChanged(object sender, EventArgs e)
        {

        }

        private void ComponentListItem_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on the row background clears the selection and tells the parent the mouse is
            // up.
            isSelected = false;
            
            Refresh();
            _delMouseDown?.Invoke(false, myIndex);      // inform parent, that the mouse is up
        }

        private void textBoxCAN_MouseDown(object sender, MouseEventArgs e)
        {
            _delMouseDown?.Invoke(true, myIndex);       // inform parent, that the mouse is down on the control
        }

        private void textBoxCAN_Leave(object sender, EventArgs e)
        {
            // Leaving an empty box puts "0" in it, so GetCANAdr has a number to parse.
            if (textBoxCAN.Text == "")
            {
                textBoxCAN.Text = "0";
            }
        }
    }
}
