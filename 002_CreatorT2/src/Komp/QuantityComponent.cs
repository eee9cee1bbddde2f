/*
 * A user control that shows and edits how many units of one component type a device configuration
 * uses, along with related options. SetConfig or the config constructor supplies the DeviceConfig.
 * SetComponentType then stores the type and runs four checks that show, hide, bound and fill the
 * controls from the device type, the component type and the config. Quantity and TLS type edits
 * are raised as _numberChanged and _tlsTypeChanged, while IB choices and the monitored flag are
 * written straight into the config.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static CreatorT2.TypeDictionary;
using CreatorT2.Komp;

namespace CreatorT2.Komp
{
    public partial class QuantityComponent : UserControl
    {
        #region EventHandlers
        public event NumberChanged _numberChanged;
        public delegate void NumberChanged(int number);

        public event TLSTypeChangedHandler _tlsTypeChanged;
        public delegate void TLSTypeChangedHandler(bool isTLS5);
        #endregion

        #region Vars
        /// <summary>
        /// Must be set before SetComponentType or ChangeLanguage, since CheckQuantityVisibility,
        /// CheckTLSVisibility and ChangeLanguage always dereference it. The parameterless
        /// constructor leaves it null.
        /// </summary>
        private DeviceConfig myConfig = null;
        /// <summary>
        /// Drives every visibility check; TLSRadioBtns_Clicked also switches it between TLS and
        /// TLS5.
        /// </summary>
        private EComponentType selectedType = EComponentType.EMPTY;
        private ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// True only while the wheel handler is changing the value, so numQuantity_ValueChanged
        /// forwards that change even when the box lacks focus.
        /// </summary>
        private bool wheelEvent = false;
        #endregion

        public QuantityComponent()
        {
            InitializeComponent();

            numQuantity.Visible = true;
            lblAnzahl.Visible = true;

            // Trap the MouseWheel event and save the handler.
            numQuantity.MouseWheel -= new MouseEventHandler(numericUpDown_MouseWheel);
            // Paired with the removal above, this leaves a single subscription, so one wheel notch
            // changes the value once.
            numQuantity.MouseWheel += new MouseEventHandler(numericUpDown_MouseWheel);
        }

        /// <summary>
        /// Replaces the control's own wheel handling with one step per notch. Marking the event
        /// handled suppresses the default scroll, and the new value is clamped to Minimum..Maximum.
        /// For example, with Value 3, Increment 1 and Maximum 3, scrolling up gives d = 4, which is
        /// clamped back to 3.
        /// </summary>
        void numericUpDown_MouseWheel(object sender, MouseEventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;

            // Set the Handled property and provide the change.
            ((HandledMouseEventArgs)e).Handled = true;

            wheelEvent = true;

            // Provide the change for the NumericUpDown control.
            decimal d = nud.Value + ((e.Delta > 0) ? nud.Increment : -nud.Increment);
            nud.Value = Math.Max(nud.Minimum, Math.Min(d, nud.Maximum));

            wheelEvent = false;
        }

        #region public functions
        public QuantityComponent(DeviceConfig config)
        {
            InitializeComponent();

            // Delays are in milliseconds; ShowAlways lets the IB 3 tooltip appear even when the
            // parent form is inactive.
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;

            this.SetConfig(config);

            numQuantity.MouseWheel -= new MouseEventHandler(numericUpDown_MouseWheel);

            // Trap the MouseWheel event and save the handler.
            numQuantity.MouseWheel += new MouseEventHandler(numericUpDown_MouseWheel);
        }
        
        public void SetConfig(DeviceConfig config)
        {
            myConfig = config;
        }

        /// <summary>
        /// Every change of type rebuilds the whole view from the config.
        /// </summary>
        public void SetComponentType(EComponentType cType)
        {
            selectedType = cType;
            InitializeView();
        }
        #endregion

        #region private functions
        /// <summary>
        /// CheckTLSVisibility may check a TLS radio button in code, which fires
        /// TLSRadioBtns_Clicked. That handler reruns CheckQuantityVisibility and raises
        /// _tlsTypeChanged, so one call can apply the quantity settings twice.
        /// </summary>
        private void InitializeView()
        {
            CheckIBVisibility();
            CheckActivBoxVisibility();
            CheckQuantityVisibility();
            CheckTLSVisibility();
        }

        private void CheckIBVisibility()
        {
            switch (selectedType)
            {
                case EComponentType.DPUE:
                    #region gerätespezifischer Komponenten Check
                    // IB buttons depend on the device. CPS48 models show none, CPS48_1 models and
                    // the CPS64/CPSDER/CPS_Fusion/CPSMIX group show IB 2 and IB 3, and other
                    // devices keep their previous visibility.
                    if (myConfig.DeviceType == EDeviceType.CPS48 || myConfig.DeviceType == EDeviceType.CPS48_US)
                    {
                        radBtnIB_2.Visible = false;
                        radBtnIB_3.Visible = false;
                        radBtnIB_4.Visible = false;
                    }
                    else if (myConfig.DeviceType == EDeviceType.CPS48_1 || myConfig.DeviceType == EDeviceType.CPS48_1_US)
                    {
                        radBtnIB_2.Visible = true;
                        radBtnIB_3.Visible = true;
                        radBtnIB_4.Visible = false;
                    }
                    else if (myConfig.DeviceType == EDeviceType.CLS_Fusion)
                    {
                        radBtnIB_3.Visible = true;        // DPUE/B.2
                        radBtnIB_3.Enabled = true;

                        radBtnIB_4.Visible = false;       // DPUE/B.2(S)
                        radBtnIB_4.Enabled = false;     

                        radBtnIB_2.Visible = true;
                        // With central dimming, IB 2 is locked and all 31 DPUE links get IB 4.
                        // Checking radBtnIB_3 here does not update the links through IB_Changed,
                        // because that handler returns when the button lacks focus.
                        if (myConfig.CentralDimming)
                        {
                            radBtnIB_3.Checked = true;
                            for (int i = 0; i < 31; i++) myConfig.GetLinkData(i, selectedType).IB = 4;
                            radBtnIB_2.Enabled = false;
                        }
                        else { radBtnIB_2.Enabled = true; }

                    }
                    else if (myConfig.DeviceType == EDeviceType.CPS64 || myConfig.DeviceType == EDeviceType.CPS64_US || myConfig.DeviceType == EDeviceType.CPSDER
                        || myConfig.DeviceType == EDeviceType.CPS_Fusion || myConfig.DeviceType == EDeviceType.CPS_Fusion_US || myConfig.DeviceType == EDeviceType.CPSMIX)
                    {
                        radBtnIB_2.Visible = true;
                        radBtnIB_3.Visible = true;
                    }
                    #endregion

                    // Link 0 stands for all DPUE links, which IB_Changed keeps equal. A null link
                    // leaves the current radio selection unchanged.
                    LinkData link = myConfig.GetLinkData(0, selectedType);
                    if (link != null)
                    {
                        this.SetIB(link.IB);
                    }
                    break;

                default:
                    radBtnIB_2.Visible = false;
                    radBtnIB_3.Visible = false;
                    radBtnIB_4.Visible = false;
                    break;
            }
        }

        private void CheckActivBoxVisibility()
        {
            switch (selectedType)
            {
                case EComponentType.RIF:
                    // The monitored box appears only for RIF and mirrors myConfig.rif.Activ.
                    // Setting it here does not write back, because the handler requires focus.
                    cBoxActiv.Visible = true; cBoxActiv.Checked = myConfig.rif.Activ;
                    break;
                default:
                    cBoxActiv.Visible = false;
                    break;
            }
        }

        private void CheckQuantityVisibility()
        {
            // Maximum is set before Value is assigned at the end, since NumericUpDown throws when
            // Value lies outside Minimum..Maximum. TLS5 is absent here and keeps whatever Maximum
            // was set before.
            switch (selectedType)
            {
                case EComponentType.DPUE:
                    numQuantity.Maximum = 31;
                    break;

                case EComponentType.LSA3:
                    numQuantity.Maximum = 8;
                    break;

                case EComponentType.LSA8:
                case EComponentType.TLS:
                    numQuantity.Maximum = 3;
                    break;
            }

            switch (selectedType)
            {
                case EComponentType.DPUE:
                case EComponentType.LSA3:
                case EComponentType.LSA8:
                case EComponentType.TLS:
                    numQuantity.Visible = true;
                    numQuantity.Enabled = true;
                    lblAnzahl.Visible = true;
                    break;

                #region Anzahl NICHT ändenbare Komponenten
                case EComponentType.TLS5:
                    numQuantity.Visible = true;
                    numQuantity.Enabled = false;
                    lblAnzahl.Visible = true;
                    break;
                #endregion

                default:
                    numQuantity.Visible = false;
                    lblAnzahl.Visible = false;
                    break;
            }

            // Central dimming hides the count for LSA3 and LSA8; the DPUE and TLS cases change
            // nothing.
            if (myConfig.CentralDimming)
            {
                switch (selectedType)
                {
                    case EComponentType.DPUE:
                        break;
                    
                    case EComponentType.LSA3:
                        numQuantity.Visible = false;
                        lblAnzahl.Visible = false;
                        break;

                    case EComponentType.LSA8:
                        numQuantity.Visible = false;
                        lblAnzahl.Visible = false;
                        break;

                    case EComponentType.TLS:
                        break;
                }
            }

            // Set in code, so numQuantity_ValueChanged ignores it unless the box has focus, and no
            // _numberChanged echo is raised.
            numQuantity.Value = myConfig.GetUsedComponentQuantity(selectedType);
        }

        private void CheckTLSVisibility()
        {
            // TLS 1/TLS 5 switching is offered only on CPS48 and CPS48_US. The button matching
            // selectedType is checked so the pair agrees with it.
            if (myConfig.DeviceType == EDeviceType.CPS48 || myConfig.DeviceType == EDeviceType.CPS48_US)
            {
                switch (selectedType)
                {
                    case EComponentType.TLS:
                        rBtnTLS1.Visible = true;
                        rBtnTLS5.Visible = true;

                        rBtnTLS1.Checked = true;
                        break;

                    case EComponentType.TLS5:
                        rBtnTLS1.Visible = true;
                        rBtnTLS5.Visible = true;

                        rBtnTLS5.Checked = true;
                        break;

                    default:
                        rBtnTLS1.Visible = false;
                        rBtnTLS5.Visible = false;

                        break;
                }
            }
            else
            {
                rBtnTLS1.Visible = false;
                rBtnTLS5.Visible = false;
            }
        }
        #endregion

        #region private functions for UI
        /// <summary>
        /// Maps a stored IB to a radio button: 2 selects IB 2 and any other value selects IB 3, so
        /// the 4 stored for CLS_Fusion shows as IB 3.
        /// </summary>
        private void SetIB(int number)
        {
            if (number == 2) radBtnIB_2.Checked = true;
            else if (number == 3) radBtnIB_3.Checked = true;
            else radBtnIB_3.Checked = true;
        }

        /// <summary>
        /// Each radio change raises CheckedChanged on both the old and the new button. The Checked
        /// test keeps only the new one, and the focus test drops changes made in code. The chosen
        /// IB is copied to all 31 DPUE links; for example, IB 3 on a CLS_Fusion writes 4 to every
        /// link.
        /// </summary>
        private void IB_Changed(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused) return;
            if (!(sender as RadioButton).Checked) return;

            int ib = 0;
            switch ((sender as RadioButton).Name)
            {
                case "radBtnIB_2": ib = 2; break;
                case "radBtnIB_3": ib = (myConfig.DeviceType == EDeviceType.CLS_Fusion) ? 4 : 3; break;
                default: ib = 4; break;
            }

            for (int i = 0; i < 31; i++)
            {
                LinkData link = myConfig.GetLinkData(i, EComponentType.DPUE);
                link.IB = ib;
            }
        }
        #endregion
        #region UI draw
        /// <summary>
        /// Relabels the IB 3 button only on CPS48 and the IB 4 button only on CLS_Fusion; myConfig
        /// must already be set.
        /// </summary>
        public void ChangeLanguage(int index)
        {
            lblAnzahl.Text = CTexte.Dict_Anzahl[index];
            if(myConfig.DeviceType == EDeviceType.CPS48) { radBtnIB_3.Text = CTexte.Dict_DPUEB2[index]; }
            if (myConfig.DeviceType == EDeviceType.CLS_Fusion) { radBtnIB_4.Text = CTexte.Dict_DPUEB2[index]; }
            toolTip1.SetToolTip(radBtnIB_3, CTexte.Tooltip_Optionaler_Steckplatz_2[index]);
        }
        #endregion

        #region UI
        #region events from UI
        private void numQuantity_ValueChanged(object sender, EventArgs e)
        {
            // Only user changes pass: edits while the box has focus, or a wheel step flagged by
            // wheelEvent.
            if (!(sender as Control).Focused && !wheelEvent) return;

            this._numberChanged?.Invoke((int)(sender as NumericUpDown).Value);
        }
        
        private void cBoxActiv_CheckedChanged(object sender, EventArgs e)
        {
            if (!(sender as Control).Focused) return;

            // Writes straight into the config rather than raising an event.
            myConfig.rif.Activ = (sender as CheckBox).Checked;
        }

        private void TLSRadioBtns_Clicked(object sender, EventArgs e)
        {
            // Not gated by focus, so the Checked assignments in CheckTLSVisibility also run this.
            // The Checked test skips the button being cleared.
            if (!(sender as RadioButton).Checked) return;

            selectedType = (sender == rBtnTLS5) ? EComponentType.TLS5 : EComponentType.TLS;
            CheckQuantityVisibility();

            this._tlsTypeChanged?.Invoke(sender == rBtnTLS5);
        }
        #endregion
        #endregion
    }
}
