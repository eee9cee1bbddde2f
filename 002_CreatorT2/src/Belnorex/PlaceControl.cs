/*
 * A WinForms row that shows one numbered place as a number label, a slot picture, a place-type
 * combo box and a select button. SetDevAndControlType rebuilds the combo list from the device and
 * controller type, and SetPlaceData then selects the type stored in the PlaceData. Each selection
 * change updates the picture and the button's visibility. It raises _placeTypeChanged and
 * _placeClicked only when the user made the change or processPlaceChange forces it. ClickPlace and
 * ReInitPlaceList set the shared flags processPlaceClick and processPlaceChange so that
 * programmatic actions can pass the handlers' focus guards.
 */
using System;
using System.Windows.Forms;

using TD = CreatorT2.TypeDictionary;
using Bmp = System.Drawing;


namespace CreatorT2.Belnorex
{


    #region PlaceEditControl
    /// <summary>
    /// One instance stands for one place; a parent listens to its two events and calls SetBtnColor
    /// to mark which place is selected.
    /// </summary>
    public class PlaceControl : UserControl
    {
        #region  attributes


        /// <summary>
        /// Together with myCType this decides which entries InitComboBox offers.
        /// </summary>
        private TD.EDeviceType myDType;
        private TD.EControllerType myCType;

        private PictureBox pictureBoxPlace;
        private ComboBox comboBoxPlaceType;
        private Button btnPlaceSelect;
        private Label lblNumber;

        /// <summary>
        /// Taken from PlaceData.PlaceNr; it stays 0 when the constructor gets a null PlaceData, and
        /// places numbered 16 and above lose the "CP 24V 2x2,5A" entry.
        /// </summary>
        int placeNumber = 0;
        Bmp.Color btnBackColor = Bmp.Color.Transparent;
        Bmp.Color btnSelectedColor = Bmp.Color.CornflowerBlue;

        /// <summary>
        /// True only while ClickPlace runs, so btnPlaceSelect_Click raises _placeClicked even
        /// though the button has no focus.
        /// </summary>
        bool processPlaceClick = false;
        /// <summary>
        /// Set by InitComboBox when a held selection no longer exists; the selection handler clears
        /// it once it has raised its events.
        /// </summary>
        bool processPlaceChange = false;

        PlaceData myPlaceData = null;

        /// <summary>
        /// Column index into CTexte.AnlKonfig_CBox_TypenSk; the combo entries at rows 0 and 9 are
        /// looked up in this language, and ChangeLanguage updates it.
        /// </summary>
        int lang = GlobalVar.Sprache;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region constructor
        public PlaceControl(PlaceData pD, TD.EDeviceType devType, TD.EControllerType controlType)
        {
            InitializeComponent();

            // With a null PlaceData the control keeps its designer defaults and an empty combo,
            // and the mouse-wheel handler is not attached.
            if (pD == null) return;

            placeNumber = pD.PlaceNr;

            // The list must be filled before SetPlaceData, because SetPlaceType can only select
            // entries that already exist.
            SetDevAndControlType(devType, controlType);

            SetPlaceData(pD);

            // Marking wheel events as handled stops scrolling over the combo from silently
            // changing the place type.
            comboBoxPlaceType.MouseWheel += (o, e) => {
                ((HandledMouseEventArgs)e).Handled = true;
            };
        }
        #endregion

        #region publics    
        public void SetDevAndControlType(TD.EDeviceType devType, TD.EControllerType controlType)
        {
            myDType = devType;
            myCType = controlType;
            // With holdPlaceSelection false the rebuilt list starts at entry 0 (row 0 text)
            // whenever the device type fills it.
            InitComboBox(false);
        }

        /// <summary>
        /// Requires myPlaceData to be set; the selection is found by comparing the text for its
        /// PlaceType against each entry.
        /// </summary>
        void SetPlaceType()
        {
            string sortStr = TD.GetPlaceTypeAsString(myPlaceData.PlaceType);

            // Stays 0 when the text is not in the list, so an unknown type falls back to the first
            // entry.
            int ind = 0;
            comboBoxPlaceType.SelectedItem = sortStr;

            for (int i = 0; i < comboBoxPlaceType.Items.Count; i++)
            {
                string str = comboBoxPlaceType.Items[i].ToString();
                if (sortStr == str)
                {
                    ind = i;
                    break;
                }
            }

            // Device types whose list is empty skip this, since index 0 would be out of range.
            if (comboBoxPlaceType.Items.Count > 0) comboBoxPlaceType.SelectedIndex = ind;
            comboBoxPlaceType.Enabled = true;

            // A place of the row-9 type is locked: the list shrinks to that single entry and the
            // combo is disabled.
            if (sortStr == CTexte.AnlKonfig_CBox_TypenSk[9, lang])
            {
                comboBoxPlaceType.Items.Clear();
                comboBoxPlaceType.Items.Add(CTexte.AnlKonfig_CBox_TypenSk[9, lang]);
                comboBoxPlaceType.SelectedIndex = 0;
                comboBoxPlaceType.Enabled = false;
            }

        }

        public void SetPlaceData(PlaceData pD)
        {
            myPlaceData = pD;

            lblNumber.Text = pD.PlaceNr.ToString();
            SetPlaceType();
        }

        /// <summary>
        /// Requires a selected item; with an empty list SelectedItem is null.
        /// </summary>
        public string GetPlaceText()
        {
            return comboBoxPlaceType.SelectedItem.ToString();
        }

        /// <summary>
        /// Only the two translated entries (rows 0 and 9) are swapped in place, because all other
        /// entries are fixed strings.
        /// </summary>
        public void ChangeLanguage(int newLang)
        {
            // Removing an item can drop the selection, so the index is saved first and set again
            // at the end.
            int ind = comboBoxPlaceType.SelectedIndex;

            int i = comboBoxPlaceType.Items.IndexOf(CTexte.AnlKonfig_CBox_TypenSk[0, lang]);
            if (i >= 0)
            {
                comboBoxPlaceType.Items.RemoveAt(i);
                comboBoxPlaceType.Items.Insert(i, CTexte.AnlKonfig_CBox_TypenSk[0, newLang]);
            }
            i = comboBoxPlaceType.Items.IndexOf(CTexte.AnlKonfig_CBox_TypenSk[9, lang]);
            if (i >= 0)
            {
                comboBoxPlaceType.Items.RemoveAt(i);
                comboBoxPlaceType.Items.Insert(i, CTexte.AnlKonfig_CBox_TypenSk[9, newLang]);
            }

            if (ind >= 0)
            {
                // lang changes before the index is restored, so the selection handler compares
                // against texts in the new language.
                lang = newLang;
                comboBoxPlaceType.SelectedIndex = ind;
            }
        }


        /// <summary>
        /// Simulates a user click; the return value tells whether this place holds a real type and
        /// so shows the button.
        /// </summary>
        public bool ClickPlace()
        {
            processPlaceClick = true;

            // The flag lets the click handler pass its focus check; it is reset right after.
            if (btnPlaceSelect.Visible) btnPlaceSelect.PerformClick();

            processPlaceClick = false;

            return btnPlaceSelect.Visible;
        }

        public void SetBtnColor(int number)
        {
            // For example, with number 5 only the place numbered 5 turns CornflowerBlue and all
            // others go transparent.
            btnPlaceSelect.BackColor = (placeNumber == number) ? btnSelectedColor : btnBackColor;
        }


        /// <summary>
        /// if the EDeviceType has been changed make sure to call this
        /// </summary>
        /// <returns>true if selection of CBox has changed</returns>
        public bool ReInitPlaceList()
        {
            // This keeps the current index while rebuilding from the current myDType, then applies
            // the stored PlaceType again.
            InitComboBox(true);
            SetPlaceType();
            // The selection handler clears this flag whenever it raises its events, so this value
            // reflects only what is left after both steps.
            return processPlaceChange;
        }
        #endregion

        #region privates
        /// <summary>
        /// fill combobox
        /// </summary>
        void InitComboBox(bool holdPlaceSelection)
        {
            // The current index is kept only if requested and valid, otherwise 0; sortStr then
            // holds the selected text, or the row-0 text for index 0.
            int ind = (holdPlaceSelection && comboBoxPlaceType.SelectedIndex >= 0) ? comboBoxPlaceType.SelectedIndex : 0;
            string sortStr = CTexte.AnlKonfig_CBox_TypenSk[0, lang];
            if (ind > 0)
                sortStr = comboBoxPlaceType.SelectedItem.ToString();

            // Device types that match no filling case end with an empty list and nothing selected.
            comboBoxPlaceType.Items.Clear();
            switch (myDType)
            {
                case TD.EDeviceType.CPS48:
                case TD.EDeviceType.CPS48_US:
                    comboBoxPlaceType.Items.Add(CTexte.AnlKonfig_CBox_TypenSk[0, lang]);
                    comboBoxPlaceType.Items.Add("SU/SKU 1x6A");
                    comboBoxPlaceType.Items.Add("SU/SKU 2x3A");
                    comboBoxPlaceType.Items.Add("J-SU/SKU 1x6A");
                    comboBoxPlaceType.Items.Add("J-SU/SKU 2x3A");
                    comboBoxPlaceType.Items.Add("SU/SV 1x6A");
                    comboBoxPlaceType.Items.Add("SU/SV 2x3A");
                    comboBoxPlaceType.Items.Add("J-SU/SV 1x6A");
                    comboBoxPlaceType.Items.Add("J-SU/SV 2x3A");
                    // Apart from the CPS64 group, all branches restore by position, so a held
                    // index selects whatever entry sits there in the new list.
                    comboBoxPlaceType.SelectedIndex = ind;
                    break;
                case TD.EDeviceType.CPS48_1:
                case TD.EDeviceType.CPS48_1_US:
                    if (myCType == TD.EControllerType.TFT)
                    {
                        comboBoxPlaceType.Items.Add(CTexte.AnlKonfig_CBox_TypenSk[0, lang]);
                        comboBoxPlaceType.Items.Add("SKE 1x6A");
                        comboBoxPlaceType.Items.Add("SKE 2x3A");
                    }
                    else
                    {
                        comboBoxPlaceType.Items.Add(CTexte.AnlKonfig_CBox_TypenSk[0, lang]);
                        comboBoxPlaceType.Items.Add("SKE 1x6A");
                        comboBoxPlaceType.Items.Add("SKE 2x3A");
                    }
                    comboBoxPlaceType.SelectedIndex = ind;
                    break;
                case TD.EDeviceType.CPS64:
                case TD.EDeviceType.CPS64_US:
                case TD.EDeviceType.CPSMIX:
                    comboBoxPlaceType.Items.Add(CTexte.AnlKonfig_CBox_TypenSk[0, lang]);
                    comboBoxPlaceType.Items.Add("CP 1x6A");
                    comboBoxPlaceType.Items.Add("CP 2x4A");
                    comboBoxPlaceType.Items.Add("CP 4x2A");
                    if (myCType == TD.EControllerType.TFT)
                    {
                        // For places 16 and up the list is one entry shorter, so later entries
                        // move up by one index.
                        if (placeNumber < 16) comboBoxPlaceType.Items.Add("CP 24V 2x2,5A");
                        comboBoxPlaceType.Items.Add("CPUSB 24V 2x2,5A");
                        comboBoxPlaceType.Items.Add("CPUSB 24V 4x3A");
                        comboBoxPlaceType.Items.Add("CP D.E.R.");
                    }
                    else if (myCType == TD.EControllerType.Standard)
                    {
                        comboBoxPlaceType.Items.Add("CPUSB 24V 4x3A");
                    }
                    if (myDType == TD.EDeviceType.CPSMIX)
                    {
                        comboBoxPlaceType.Items.Add("CF 2x2,5A");
                        comboBoxPlaceType.Items.Add("CF 4x1A");
                        comboBoxPlaceType.Items.Add("CF 1x5A");
                    }
                    // The CPS64 group restores by text instead: a missing text, such as "CP 24V
                    // 2x2,5A" after moving to place 18, falls back to entry 0 and sets
                    // processPlaceChange so the change is reported even without focus.
                    if (!CheckForPlacePossibility(sortStr))
                    {
                        processPlaceChange = true;
                        comboBoxPlaceType.SelectedItem = CTexte.AnlKonfig_CBox_TypenSk[0, lang];
                    }
                    else comboBoxPlaceType.SelectedItem = sortStr;
                    break;
                case TD.EDeviceType.CLS_Fusion:
                    comboBoxPlaceType.Items.Add(CTexte.AnlKonfig_CBox_TypenSk[0, lang]);
                    comboBoxPlaceType.Items.Add("SU CF 2x3A");
                    comboBoxPlaceType.SelectedIndex = ind;
                    break;
                case TD.EDeviceType.CPSDER:
                    comboBoxPlaceType.Items.Add(CTexte.AnlKonfig_CBox_TypenSk[0, lang]);
                    comboBoxPlaceType.Items.Add("CP D.E.R.");
                    comboBoxPlaceType.SelectedIndex = ind;
                    break;
                case TD.EDeviceType.CPS_Fusion:
                case TD.EDeviceType.CPS_Fusion_US:
                case TD.EDeviceType.NEA_Fusion:
                    comboBoxPlaceType.Items.Add(CTexte.AnlKonfig_CBox_TypenSk[0, lang]);
                    comboBoxPlaceType.Items.Add("CF 4x1A");
                    comboBoxPlaceType.Items.Add("CF 2x2,5A");
                    comboBoxPlaceType.Items.Add("CF 1x5A");
                    if (placeNumber < 16) comboBoxPlaceType.Items.Add("CP 24V 2x2,5A");
                    comboBoxPlaceType.Items.Add("CPUSB 24V 2x2,5A");
                    comboBoxPlaceType.SelectedIndex = ind;
                    break;
                case TD.EDeviceType.MTB_TFT:
                    comboBoxPlaceType.Items.Add(CTexte.AnlKonfig_CBox_TypenSk[0, lang]);
                    comboBoxPlaceType.Items.Add("EB-Leuchten");
                    comboBoxPlaceType.Items.Add("INOWEB");
                    comboBoxPlaceType.SelectedIndex = ind;
                    break;
                // These device types get an empty list, so the combo offers nothing and no
                // selection event follows.
                case TD.EDeviceType.CLS4SK:
                    break;
                case TD.EDeviceType.ELS:
                    break;
                case TD.EDeviceType.LPS:
                    break;
                case TD.EDeviceType.NEA_Strang:
                    break;
                case TD.EDeviceType.BNS:
                    break;
                case TD.EDeviceType.EB_Strang:
                    break;
                case TD.EDeviceType.CLS2SK:
                    break;
                case TD.EDeviceType.NEA_ICU:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Compares the given text with each entry's string; true on the first match.
        /// </summary>
        bool CheckForPlacePossibility(string placeText)
        {
            foreach (var item in comboBoxPlaceType.Items)
            {
                if (item.ToString() == placeText) return true;
            }
            return false;
        }

        /// <summary>
        /// Several types share one slot image; any other text, such as the row-0 entry or "CP
        /// D.E.R.", clears the picture.
        /// </summary>
        void DrawPlacePicture()
        {
            switch (comboBoxPlaceType.SelectedItem.ToString())
            {
                case "SU/SKU 2x3A":
                case "J-SU/SKU 2x3A":
                case "SU/SV 2x3A":
                case "J-SU/SV 2x3A":
                case "CP 2x3A":
                case "CP 2x4A":
                case "SKE 2x3A":
                    pictureBoxPlace.Image = Properties.Resources.EinschubCP2x4_27;
                    break;
                case "SU/SKU 1x6A":
                case "J-SU/SKU 1x6A":
                case "SU/SV 1x6A":
                case "J-SU/SV 1x6A":
                case "CP 1x6A":
                case "SKE 1x6A":
                    pictureBoxPlace.Image = Properties.Resources.EinschubCP1x6_27;
                    break;
                case "CP 24V 2x2,5A":
                case "CPUSB 24V 2x2,5A":
                    pictureBoxPlace.Image = Properties.Resources.EinschubCP2x25_27;
                    break;
                case "CP 4x2A":
                case "CPUSB 24V 4x3A":
                    pictureBoxPlace.Image = Properties.Resources.EinschubCP4x2_27;
                    break;
                case "CF 4x1A":
                    pictureBoxPlace.Image = Properties.Resources.EinschubCPFusion4x1_27;
                    break;
                case "SU CF 2x3A":
                case "CF 2x2,5A":
                case "CPUSB Fusion":
                    pictureBoxPlace.Image = Properties.Resources.EinschubCPFusion2x25_27;
                    break;
                case "CF 1x5A":
                    pictureBoxPlace.Image = Properties.Resources.EinschubCPFusion1x5_27;
                    break;
                default:
                    pictureBoxPlace.Image = null;
                    break;
            }
        }

        private void comboBoxPlaceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //processPlaceChange wird für ReInitPlaceList() benötigt
            ComboBox cBox = sender as ComboBox;
            // Clearing the items leaves no selection, which ends here.
            if (cBox.SelectedItem == null) return;
            // Empty, unassigned (row 0) and locked (row 9) entries hide the select button; every
            // other type shows it.
            if (cBox.SelectedItem.ToString() == "" || cBox.SelectedItem.ToString() == CTexte.AnlKonfig_CBox_TypenSk[0, lang] ||
                cBox.SelectedItem.ToString() == CTexte.AnlKonfig_CBox_TypenSk[9, lang])
                btnPlaceSelect.Visible = false;
            else
                btnPlaceSelect.Visible = true;

            // This runs before the guard, so programmatic changes also update the picture.
            DrawPlacePicture();

            // Changes made in code, as in SetPlaceType or ChangeLanguage, stop here unless
            // processPlaceChange forces them through.
            if (!(sender as Control).Focused && !processPlaceChange) return;

            processPlaceChange = false;

            btnPlaceSelect.BackColor = btnSelectedColor;

            // The type change is reported first, then the same place is reported as clicked.
            _placeTypeChanged?.Invoke(placeNumber, (sender as ComboBox).SelectedItem.ToString());
            _placeClicked?.Invoke(placeNumber);
        }

        private void btnPlaceSelect_Click(object sender, EventArgs e)
        {
            (sender as Button).BackColor = btnSelectedColor;
            // The colour is set before this guard, so programmatic clicks also highlight the
            // button.
            if (!(sender as Control).Focused && !processPlaceClick) return;

            _placeClicked?.Invoke(placeNumber);
        }

        /// <summary>
        /// Tomato wins over Orange when both flags are true because it is assigned later;
        /// Transparent applies only when both are false.
        /// </summary>
        public void PlaceHasCorruptLumins(bool corrupt, bool innerCorruption)
        {
            if(corrupt)
                BackColor = Bmp.Color.Orange;
            if(innerCorruption)
                BackColor = Bmp.Color.Tomato;
            if(!corrupt && !innerCorruption)
                BackColor = Bmp.Color.Transparent;
            Refresh();
        }


        #endregion

        #region designer
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container if one was created; the child controls are disposed
            // by the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBoxPlace = new PictureBox();
            this.comboBoxPlaceType = new ComboBox();
            this.btnPlaceSelect = new Button();
            this.lblNumber = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlace)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxPlace
            // 
            this.pictureBoxPlace.Image = Properties.Resources.EinschubNichtBelegt_32;
            this.pictureBoxPlace.InitialImage = null;
            this.pictureBoxPlace.Location = new Bmp.Point(26, 2);
            this.pictureBoxPlace.Name = "pictureBoxPlace";
            this.pictureBoxPlace.Size = new Bmp.Size(22, 21);
            this.pictureBoxPlace.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxPlace.TabIndex = 0;
            this.pictureBoxPlace.TabStop = false;
            // 
            // comboBoxPlaceType
            // 
            this.comboBoxPlaceType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxPlaceType.FormattingEnabled = true;
            this.comboBoxPlaceType.Location = new Bmp.Point(54, 2);
            this.comboBoxPlaceType.Name = "comboBoxPlaceType";
            this.comboBoxPlaceType.Size = new Bmp.Size(136, 21);
            this.comboBoxPlaceType.TabIndex = 1;
            this.comboBoxPlaceType.SelectedIndexChanged += new EventHandler(this.comboBoxPlaceType_SelectedIndexChanged);
            // 
            // btnPlaceSelect
            // 
            this.btnPlaceSelect.Image = Properties.Resources.ButtonArrowRight_32;
            this.btnPlaceSelect.Location = new Bmp.Point(199, 2);
            this.btnPlaceSelect.Name = "btnPlaceSelect";
            this.btnPlaceSelect.Size = new Bmp.Size(30, 21);
            this.btnPlaceSelect.TabIndex = 2;
            this.btnPlaceSelect.UseVisualStyleBackColor = true;
            this.btnPlaceSelect.Click += new EventHandler(this.btnPlaceSelect_Click);
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new Bmp.Point(4, 1);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new Bmp.Size(22, 21);
            this.lblNumber.TabIndex = 3;
            this.lblNumber.Text = "24";
            this.lblNumber.TextAlign = Bmp.ContentAlignment.MiddleCenter;
            // 
            // PlaceControl
            // 
            this.AutoScaleDimensions = new Bmp.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.btnPlaceSelect);
            this.Controls.Add(this.comboBoxPlaceType);
            this.Controls.Add(this.pictureBoxPlace);
            this.MaximumSize = new Bmp.Size(233, 25);
            this.Name = "PlaceControl";
            this.Size = new Bmp.Size(233, 25);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPlace)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region events
        /// <summary>
        /// Raised with the place number and the new entry text when the user changes the type or a
        /// forced change occurs.
        /// </summary>
        public event PlaceTypeChanged _placeTypeChanged;
        public delegate void PlaceClicked(int placeNumber);
        /// <summary>
        /// Raised with the place number after a type change and on each user or ClickPlace button
        /// click.
        /// </summary>
        public event PlaceClicked _placeClicked;
        public delegate void PlaceTypeChanged(int placeNumber, string str);


        #endregion

    }
    #endregion

}
