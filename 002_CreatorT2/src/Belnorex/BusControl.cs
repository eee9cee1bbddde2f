/*
 * A WinForms user control that shows one bus of a DeviceConfig as a column of place controls on
 * the left and a SettingPlace circuit view for the selected place on the right. Each handler turns
 * a 1-based local place number into a global one as (IB - 1) * PlaceCountPerIB + local and reads
 * PlaceData from the shared config. Clicking a place loads it into the circuit view. Changing a
 * place's type rewrites PlaceData.PlaceType, and CheckPlaceList then pairs each double-width place
 * with the slot after it. Update events from the circuit view are passed upward through
 * _updateMainComponents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static CreatorT2.TypeDictionary;

namespace CreatorT2.Belnorex
{
    public class BusControl : UserControl
    {
        /// <summary>
        /// The circuit view for the selected place. selectFirstActivePlace can take it out of
        /// panelCircuitItem, but this field keeps it, so a later click can add it back.
        /// </summary>
        private SettingPlace circuitItem = null;
        private Panel panelCircuitItem;
        private Panel panelPlaces;
        /// <summary>
        /// A 1-based multiplier for the place offset. For example, IB 2 with PlaceCountPerIB 16
        /// gives offset 16, so local place 3 reads global place 19.
        /// </summary>
        private int IB = 0;
        /// <summary>
        /// Place controls in local order, where index i holds local place i + 1. Handlers index it
        /// as placeNumber - 1, or as placeNumber for the slot that follows.
        /// </summary>
        private List<PlaceControl> placeList = null;
        private bool firstPlaceClicked = false;
        private List<int[]> corruptedList = new List<int[]>();
        private DeviceConfig myConfig = null;
        private int lang = 1;
        private IContainer components = null;
        public delegate void UpdateMainComponents();
        /// <summary>
        /// Raised whenever circuitItem raises its own update event, so the host can refresh.
        /// </summary>
        public event UpdateMainComponents _updateMainComponents;
        public BusControl()
        {
            this.InitializeComponent();
        }

        public  BusControl(DeviceConfig newConfig, int ib)
        {
            InitializeComponent();
            this.IB = ib;
            // This list has to exist before SetNewConfig runs, because InitPlaceControls clears it
            // and adds to it.
            if (placeList == null)
            {
                placeList = new List<PlaceControl>();
            }

            // The config is stored here before SettingPlace is built, so the circuit view receives
            // the same config instead of null.
            this.SetNewConfig(newConfig);
            this.circuitItem = new SettingPlace(myConfig, 1);
            this.circuitItem._checkCorruptIndividuelAdresses += CircuitItem__checkCorruptIndividuelAdresses;
            this.circuitItem._updateMainComponents += CircuitItem__updateMainComponents;
            this.circuitItem.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom;
            this.panelCircuitItem.Controls.Add(this.circuitItem);
            this.panelCircuitItem.AutoScrollMinSize = this.circuitItem.Size;

            this.panelPlaces.AutoScroll = false;
            this.panelPlaces.HorizontalScroll.Visible = false;
            this.panelPlaces.VerticalScroll.Enabled = true;
            this.panelPlaces.VerticalScroll.Visible = true;
            // The scroll height is the number of places times (control height - 5). For example,
            // 16 places of height 40 give 560.
            this.panelPlaces.AutoScrollMinSize = new Size(233, this.placeList.Count > 0 ? this.placeList.Count * (placeList[0].Height - 5) : 0);
            this.panelPlaces.AutoScrollMargin = new Size(0, 0);
            // Pushes the default language into every place control and the circuit view once they
            // exist.
            this.ChangeLanguage(this.lang);

        }

        public void SetNewConfig(DeviceConfig newConfig)
        {
            this.myConfig = newConfig;
            this.InitPlaceControls();
        }


        /// <summary>
        /// Rebuilds the place column for the current config. The panel and the list are emptied,
        /// then one control per place is created from its global PlaceData and positioned.
        /// </summary>
        public void InitPlaceControls()
        {
            // The count of old controls is read before the panel is cleared.
            int oldCount = this.panelPlaces.Controls.Count;
            // This can be 0 for device types with no place count. In that case no place controls
            // are built.
            int newCount = this.GetNewPlaceCount();
            this.panelPlaces.Controls.Clear();
            this.placeList.Clear();
            for (int i = 1; i <= newCount; i++)
            {
                PlaceControl pCtrl = null;
                // Converts loop index i (1-based) into the global place number used by the config.
                PlaceData pd = this.myConfig.GetPlace(((IB - 1) * myConfig.PlaceCountPerIB) + i);
                if (this.placeList.Count >= i)
                {
                    pCtrl = this.placeList[i - 1];
                    pCtrl.SetDevAndControlType(this.myConfig.DeviceType, myConfig.Controller);
                    pCtrl.SetPlaceData(pd);
                    pCtrl.Visible = true;
                }
                else
                {
                    pCtrl = new PlaceControl(pd, this.myConfig.DeviceType, myConfig.Controller);
                    this.placeList.Add(pCtrl);
                    System.Console.WriteLine(string.Format("{0} - {1}", pCtrl.Width, panelPlaces.Width));
                }
                // Adds the control to the panel, positions it and wires its click and type-change
                // events.
                this.AddPlaceToTableLayout(i, pCtrl);

            }
            if (oldCount > newCount)// There are more panels then needed now
            {
                for (int del = newCount; del <= oldCount; del++)
                {
                    if(this.placeList.Count > del)
                        this.placeList[del].Visible = false;
                }
            }
        }

        /// <summary>
        /// Maps the device type to the number of places per bus: 24 for the CPS48 family, 16 for
        /// the CPS64, Fusion and mixed group, 4 for MTB_TFT, and 2 or 4 for CLS_Fusion depending on
        /// battery capacity. Types in the last group, and any type not listed, break out, show a
        /// message and return 0.
        /// </summary>
        private int GetNewPlaceCount()
        {
            switch (this.myConfig.DeviceType)
            {
                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                    return 24;
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                case TypeDictionary.EDeviceType.CPSMIX:
                    return 16;
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    return this.myConfig.BattCapacity == TypeDictionary.EBatteryCapacity.Cap_7Ah ? 2 : 4;
                case TypeDictionary.EDeviceType.MTB_TFT:
                    return 4;
                case TypeDictionary.EDeviceType.CLS4SK:
                case TypeDictionary.EDeviceType.ELS:
                case TypeDictionary.EDeviceType.LPS:
                case TypeDictionary.EDeviceType.NEA_Strang:
                case TypeDictionary.EDeviceType.BNS:
                case TypeDictionary.EDeviceType.EB_Strang:
                case TypeDictionary.EDeviceType.CLS2SK:
                case TypeDictionary.EDeviceType.NEA_ICU:
                    break;
            }
            MessageBox.Show(string.Format("Unknown Devicetype: {0}", this.myConfig.DeviceType),"Bus control");
            return 0;
        }

        /// <summary>
        /// Refreshes the corrupt-address markers. The config searches its lumin addresses first,
        /// then each place control gets the IsCorrupt and IsReallyCorrupt flags of its global
        /// place, and finally the circuit view colors its corrupt lumins.
        /// </summary>
        private void CircuitItem__checkCorruptIndividuelAdresses()
        {
            this.myConfig.SearchCorruptFusionLuminAddresses();
            for (int i = 0; i < this.placeList.Count; i++)
            {
                PlaceData pData = this.myConfig.GetPlace((this.myConfig.PlaceCountPerIB * (IB - 1)) + i + 1);
                // Places the config does not return are skipped, and their controls keep their
                // previous flags.
                if (pData == null)
                    continue;
                else
                    this.placeList[i].PlaceHasCorruptLumins(pData.IsCorrupt, pData.IsReallyCorrupt);
                // here we can push new corrupt addresses informations to the placecontrols.
            }
            this.circuitItem.SetCorruptedLuminsRed();
        }

        private void CircuitItem__updateMainComponents()
        {
            this._updateMainComponents?.Invoke();
        }

        /// <summary>
        /// Stacks the control vertically at y = 15 + (placeNumber - 1) * (height + 4). For example,
        /// height 40 and place 3 give 15 + 2 * 44 = 103.
        /// </summary>
        private void AddPlaceToTableLayout(int placeNumber, PlaceControl placeCtrl )
        {
            this.panelPlaces.Controls.Add(placeCtrl);
            placeCtrl.Location = new Point(0,15 + ((placeNumber - 1) * ( placeCtrl.Height + 4 ) ));
            // Each handler is removed before it is added, so a control placed again does not fire
            // its handlers twice.
            placeCtrl._placeClicked -= PlaceCtrl__placeClicked;
            placeCtrl._placeClicked += PlaceCtrl__placeClicked;
            placeCtrl._placeTypeChanged -= PlaceCtrl__placeTypeChanged;
            placeCtrl._placeTypeChanged += PlaceCtrl__placeTypeChanged;
        }

        /// <summary>
        /// Stores the language and forwards it to each PlaceControl in the panel, skipping other
        /// child types, and then to the circuit view.
        /// </summary>
        public void ChangeLanguage(int newLang)
        {
            this.lang = newLang;
            for (int i = 0; i < this.panelPlaces.Controls.Count; i++)
            {
                PlaceControl pControl = this.panelPlaces.Controls[i] as PlaceControl;
                if (pControl != null)
                {
                    pControl.ChangeLanguage(this.lang);
                }
            }
            this.circuitItem.ChangeLanguage(this.lang);

        }


        /// <summary>
        /// Changes the Placecount for the defined placetype
        /// </summary>
        /// <param name="pType">PlaceType to change the amount</param>
        /// <param name="count">PlaceCount</param>
        public void ChangePlaceCount(EPlaceType pType, int count)
        {
            // pType does not affect the result. The first count controls in panel order stay
            // visible and the rest are hidden, so a count of 0 hides all of them.
            for (int i = 0; i < this.panelPlaces.Controls.Count; i++)
            {
                this.panelPlaces.Controls[i].Visible = i < count;
            }
        }

        /// <summary>
        /// After init, this function sets the first place item as active and shows the circut for this item.
        /// </summary>
        public void selectFirstActivePlace()
        {
            // Asks each place in panel order to click itself and stops at the first that returns
            // true.
            bool isFirst = false;
            for (int i = 0; i < this.panelPlaces.Controls.Count; i++)
            {
                if (this.panelPlaces.Controls.Count <= i)
                    break;
                if ((this.panelPlaces.Controls[i] as PlaceControl).ClickPlace())
                {
                    isFirst = true;
                    break;
                }
            }
            if (!isFirst)
            {
                // No place accepted the click, so the circuit view is taken out of the panel. The
                // field still holds it for later.
                this.panelCircuitItem.Controls.Clear();
            }
            else
            {
                if (this.panelCircuitItem.Controls.Count == 0)
                    this.panelCircuitItem.Controls.Add(this.circuitItem);
                // With a place selected, the corrupt markers are refreshed for the whole bus.
                CircuitItem__checkCorruptIndividuelAdresses();
            }
        }

        /// <summary>
        /// Keeps pairing consistent across the bus. A CP_24V2x25 place takes the next slot, which
        /// must be Belegt, and a Belegt slot without such a place before it is reset. For example,
        /// [CP_24V2x25, EMPTY, Belegt] becomes [CP_24V2x25, Belegt, EMPTY].
        /// </summary>
        private void CheckPlaceList()
        {
            bool isdoublePlace = false;
            int placeCount = this.myConfig.PlaceCountPerIB;
            for (int i = 0; i < placeCount; i++)
            {
                // The loop stops once the controls run out, because the bus can have fewer
                // controls than PlaceCountPerIB, such as 24 for CPS48.
                if (i >= this.placeList.Count)
                    return;
                // Zero-based global index, so GetPlace receives placeNumber + 1.
                int placeNumber = i + (IB - 1) * myConfig.PlaceCountPerIB ;
                PlaceData pData = this.myConfig.GetPlace(placeNumber + 1);
                if (pData.PlaceType != EPlaceType.Belegt && isdoublePlace)
                {
                    pData.PlaceType = EPlaceType.Belegt;
                    this.placeList[i].SetPlaceData(pData);
                    isdoublePlace = false;
                }
                else if (pData.PlaceType == EPlaceType.Belegt && !isdoublePlace)
                {
                    // A slot marked occupied with no double place before it becomes empty, and its
                    // control reloads its type list.
                    pData.PlaceType = EPlaceType.EMPTY;
                    this.placeList[i].SetPlaceData(pData);
                    this.placeList[i].ReInitPlaceList();
                    isdoublePlace = false;
                }
                else if (pData.PlaceType == EPlaceType.CP_24V2x25)
                {
                    isdoublePlace = true;
                }
                else
                    isdoublePlace = false;
            }
        }

        /// <summary>
        /// Handles a type chosen in a place control. placeNumber is local and 1-based, and str is
        /// the display text of the new type.
        /// </summary>
        private void PlaceCtrl__placeTypeChanged(int placeNumber, string str)
        {
            int placeCount = placeNumber + (IB - 1) * myConfig.PlaceCountPerIB;
            PlaceData pData = this.myConfig.GetPlace(placeCount);
            if (pData == null)
                return;
            // The double-width type also takes the next global place, so any data there is checked
            // before it is overwritten.
            if (str == "CP 24V 2x2,5A")
            {
                PlaceData nextPlace = this.myConfig.GetPlace(placeCount + 1);
                if (nextPlace.PlaceType != EPlaceType.EMPTY)//Dataloss
                {
                    DialogResult diaRes = MessageBox.Show(
                        CTexte.Dict_MsgBoxVerlustVonPlatzDaten[GlobalVar.Sprache] + Convert.ToString(placeNumber + 1) + "! " + CTexte.Dict_MsgBoxWollenSieFortfahren[GlobalVar.Sprache],
                        CTexte.Dict_Hinweis[GlobalVar.Sprache],
                        MessageBoxButtons.YesNo);
                    // On No, the control is reloaded from the unchanged PlaceData, which reverts
                    // the selection.
                    if (diaRes == DialogResult.No)
                    {
                        this.placeList[placeNumber - 1].SetPlaceData(pData);
                        return;
                    }
                    else
                    {
                        if (nextPlace.PlaceType == EPlaceType.CP_24V2x25)
                        {
                            // placeList[placeNumber] is the next local slot. It is refreshed only
                            // when it exists on this bus.
                            if(placeNumber < this.placeList.Count)
                            {
                                this.placeList[placeNumber].ReInitPlaceList();
                                this.placeList[placeNumber].SetPlaceData(nextPlace);
                            }
                            
                        }
                        // The next place is emptied here. CheckPlaceList then marks it Belegt.
                        nextPlace.PlaceType = EPlaceType.EMPTY;
                    }
                }
            }
            // Nothing changes when the text already matches the current type, and CheckPlaceList
            // is not run in that case.
            if (TypeDictionary.CheckPlaceStringAndType(str, pData.PlaceType))
                return;
            // Maps display text to a place type. Both SKE labels map to the matching CP types, and
            // any unrecognised text empties the place.
            switch (str)
            {
                case "SU/SKU 2x3A": pData.PlaceType = EPlaceType.SU_SKU_2x3A; break;
                case "J-SU/SKU 2x3A": pData.PlaceType = EPlaceType.J_SU_SKU_2x3A; break;
                case "SU/SV 2x3A": pData.PlaceType = EPlaceType.SU_SV_2x3A; break;
                case "J-SU/SV 2x3A": pData.PlaceType = EPlaceType.J_SU_SV_2x3A; break;
                case "SU/SKU 1x6A": pData.PlaceType = EPlaceType.SU_SKU_1x6A; break;
                case "J-SU/SKU 1x6A": pData.PlaceType = EPlaceType.J_SU_SKU_1x6A; break;
                case "SU/SV 1x6A": pData.PlaceType = EPlaceType.SU_SV_1x6A; break;
                case "J-SU/SV 1x6A": pData.PlaceType = EPlaceType.J_SU_SV_1x6A; break;
                case "CP 1x6A": pData.PlaceType = EPlaceType.CP_1x6; break;
                case "CP 2x3A": pData.PlaceType = EPlaceType.CP_2x3; break;
                case "CP 2x4A": pData.PlaceType = EPlaceType.CP_2x4; break;
                case "CP 4x2A": pData.PlaceType = EPlaceType.CP_4x2; break;
                case "CP 24V 2x2,5A": pData.PlaceType = EPlaceType.CP_24V2x25; break;
                case "CPUSB 24V 2x2,5A": pData.PlaceType = EPlaceType.CP_US_24V2x25; break;
                case "CPUSB 24V 4x3A": pData.PlaceType = EPlaceType.CP_US_24V4x3; break;
                case "CF 2x2,5A": pData.PlaceType = EPlaceType.CF_2x25; break;
                case "CF 4x1A": pData.PlaceType = EPlaceType.CF_4x1A; break;
                case "CF 1x5A": pData.PlaceType = EPlaceType.CF_1x5A; break;
                case "CPUSB Fusion": pData.PlaceType = EPlaceType.CF_2x25_US; break;
                case "CP D.E.R.": pData.PlaceType = EPlaceType.CP_DER; break;
                case "SU CF 2x3A":
                    // Circuit states are reset only when the place actually switches into
                    // CLS_Fusion_2x3, not when it is already that type.
                    if (pData.PlaceType != EPlaceType.CLS_Fusion_2x3)
                    {
                        pData.ChangeCircuitStates(true);
                        pData.PlaceType = EPlaceType.CLS_Fusion_2x3;
                    }
                    break;
                case "SKE 1x6A":
                    pData.PlaceType = EPlaceType.CP_1x6;
                    break;
                case "SKE 2x3A":
                    pData.PlaceType = EPlaceType.CP_2x3;
                    break;
                case "EB-Leuchten": pData.PlaceType = EPlaceType.IB_Activ_Strang; break;// Neue evacuationslinemöglichkeit
                case "INOWEB": pData.PlaceType = EPlaceType.INOWEB; break;
                case "INOLan/RTG": pData.PlaceType = EPlaceType.RTG_activ; break;
                default: pData.PlaceType = EPlaceType.EMPTY; break;
            }
            CheckPlaceList();

        }

        /// <summary>
        /// Shows the clicked place in the circuit view and highlights it. The circuit view is added
        /// back first when selectFirstActivePlace had taken it out.
        /// </summary>
        private void PlaceCtrl__placeClicked(int placeNumber)
        {
            this.SuspendLayout();
            if (this.panelCircuitItem.Controls.Count == 0)
                this.panelCircuitItem.Controls.Add(this.circuitItem);
            int placeCount = placeNumber + (IB - 1) * myConfig.PlaceCountPerIB;
            PlaceData pData = this.myConfig.GetPlace(placeCount);
            if (pData == null)
                return;
            // The circuit view receives the global place number, not the local one.
            this.circuitItem.SetPlacetype(placeCount);
            this.circuitItem.FistPlaceBtnClick();

            // Records the selection in the shared config so that other components can read it.
            myConfig.SelectedPlaceNumber = placeCount;
            
            
            // Every place control receives the local number of the clicked place, which each uses
            // to color its button.
            for (int i = 0; i < this.panelPlaces.Controls.Count; i++)
            {
                (this.panelPlaces.Controls[i] as PlaceControl).SetBtnColor(placeNumber);
            }
            this.ResumeLayout();
        }

        public void SetNewSize(int newWidth, int newHeight)
        {
        }

        /// <summary>
        /// Resizes the circuit view only while it is hosted. Exceptions are shown in a message box
        /// instead of propagating out of the resize event.
        /// </summary>
        private void BusControl_Resize(object sender, EventArgs e)
        {
            try
            {
                if (this.panelCircuitItem.Controls.Count > 0)
                {
                    this.circuitItem.Dock = DockStyle.Fill;
                    this.circuitItem.ResizeTabviewForSelectedLumin();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Disposes designer components, then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the place column (250 wide) at the left and the circuit panel from x 260, both
        /// anchored so that the circuit panel stretches, and hooks the resize handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCircuitItem = new Panel();
            this.panelPlaces = new Panel();
            this.SuspendLayout();
            // 
            // panelCircuitItem
            // 
            this.panelCircuitItem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panelCircuitItem.AutoScrollMargin = new Size(50, 50);
            this.panelCircuitItem.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelCircuitItem.Location = new Point(260, 3);
            this.panelCircuitItem.Name = "panelCircuitItem";
            this.panelCircuitItem.Size = new Size(800, 629);
            this.panelCircuitItem.TabIndex = 1;
            // 
            // panelPlaces
            // 
            this.panelPlaces.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panelPlaces.AutoScrollMargin = new Size(50, 50);
            this.panelPlaces.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panelPlaces.Location = new Point(4, 4);
            this.panelPlaces.Name = "panelPlaces";
            this.panelPlaces.Size = new Size(250, 628);
            this.panelPlaces.TabIndex = 2;
            // 
            // BusControl
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.panelPlaces);
            this.Controls.Add(this.panelCircuitItem);
            this.DoubleBuffered = true;
            this.MaximumSize = new Size(1174, 788);
            this.Name = "BusControl";
            this.Size = new Size(1062, 635);
            this.Resize += new EventHandler(this.BusControl_Resize);
            this.ResumeLayout(false);
        }
    }
}
