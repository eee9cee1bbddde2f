/*
 * Builds a settings screen for one device configuration: a column of menu buttons on the left and
 * a content panel on the right that shows one settings control at a time. The constructor and
 * ReInitView share the same order of work: mark the config as initializing, create or refresh
 * every settings control, build the button column for the device type, select a starting page,
 * then clear the initializing flag. Each settings control and menu button is created once and kept
 * in a field; later rebuilds only re-add them to the table and hand over the current config.
 * Button clicks route through ButtonList_clicked, which finds the page to show from the button's
 * Name.
 */
using CreatorT2.Komp.KonfKomps;
using System;
using System.Drawing;
using System.Windows.Forms;
using static CreatorT2.TypeDictionary;

namespace CreatorT2.Belnorex
{
    public partial class ViewMainDeviceSettings : UserControl
    {
        /// <summary>
        /// Back color given to every menu button on each click, and the highlight used to mark the
        /// selected one.
        /// </summary>
        private Color btnBackColor = Color.Transparent, btnSelectedColor = Color.CornflowerBlue;

        private bool firstStart = true;
        /// <summary>
        /// The one config object handed to every settings control and read when choosing the
        /// buttons and pages.
        /// </summary>
        DeviceConfig myConfig = null;

        /// <summary>
        /// Index into the CTexte text arrays. It starts at 1 and changes only through
        /// ChangeLanguage.
        /// </summary>
        private int lang = 1;

        /// <summary>
        /// initState stays true while the child controls are set up and the first button is
        /// clicked. batteryParameter__delBatCapChanged ignores capacity changes fired during that
        /// time.
        /// </summary>
        public ViewMainDeviceSettings(DeviceConfig newConfig, bool startWithoutConfig)
        {
            InitializeComponent();
            myConfig = newConfig;
            myConfig.initState = true;
            SetConfigForAlleControlls();
            CreateButtonList(startWithoutConfig);
            InitializeView(startWithoutConfig);
            myConfig.initState = false;
        }

        private void InitializeView(bool startWithoutConfig)
        {
            firstStart = false;

            // The device settings page takes the content panel's full size. The panel is anchored
            // on all four sides.
            systemParameter.Height = contentPanel.Height;
            systemParameter.Width = contentPanel.Width;

            // The external components page keeps its own height if that is taller, so it is never
            // shrunk below its natural height.
            externComponentsParameter.Height = contentPanel.Height<externComponentsParameter.Height?externComponentsParameter.Height: contentPanel.Height;
            // Width goes the other way: if the external components page is wider, the content
            // panel is widened to fit it, otherwise the page is stretched to the panel.
            if (contentPanel.Width < externComponentsParameter.Width)
            {
                contentPanel.Width = externComponentsParameter.Width;
            }
            else
            {
                externComponentsParameter.Width = contentPanel.Width;
            }


            // A CLS Fusion started without a config opens on the battery page, because
            // CreateButtonList has disabled every other button. PerformClick raises Click only on
            // a button that can be selected, so clicking the disabled device button would show
            // nothing.
            if (myConfig.DeviceType == EDeviceType.CLS_Fusion && startWithoutConfig)
            {
                batteryParameter.SetStartState(startWithoutConfig);
                batteryBtn.PerformClick();
            }
            else deviceParaBtn.PerformClick();
        }

        /// <summary>
        /// Rebuilds the screen for a new or reloaded config. It reuses the existing controls and
        /// buttons, so event handlers are not added twice. Unlike the constructor, it does not
        /// resize the external components page.
        /// </summary>
        public void ReInitView(DeviceConfig config, bool startWithoutConfig)
        {
            myConfig = config;
            myConfig.initState = true;
            SetConfigForAlleControlls();
            CreateButtonList(startWithoutConfig);

            systemParameter.Height = contentPanel.Height;
            systemParameter.Width = contentPanel.Width;

            if (config.DeviceType == EDeviceType.CLS_Fusion && startWithoutConfig)
            {
                batteryParameter.SetStartState(startWithoutConfig);
                batteryBtn.PerformClick();
            }
            else
            {
                // Resets the battery page's start state even on the normal path, so a lock left
                // from an earlier start without config is cleared.
                if (batteryParameter != null)
                    batteryParameter.SetStartState(startWithoutConfig);
                // The device button is made visible and all buttons are enabled before
                // PerformClick. A disabled or hidden button would not raise Click, and the content
                // panel would stay empty.
                deviceParaBtn.Visible = true;
                SetEnableStateForButtons(true);
                deviceParaBtn.PerformClick();
            }
            myConfig.initState = false;
        }

        /// <summary>
        /// On first use, each settings control is built from myConfig. On later calls, the existing
        /// instance gets the new config instead. The system page's two events are subscribed only
        /// in the creating branch, so repeated calls never add duplicate handlers.
        /// </summary>
        private void SetConfigForAlleControlls()
        {
            if (systemParameter == null)
            {
                systemParameter = new SettingDevice(myConfig);
                systemParameter._updateGUI += SystemParameter__updateGUI;
                systemParameter._updateConfig += UpdateConfig;
            }
            else
            {
                systemParameter.InitViewWithConfig(myConfig);
            }

            if (batteryParameter == null)
                batteryParameter = new BatteryControl(myConfig);
            else
            {
                batteryParameter.SetNewConfig(myConfig);
            }

            if (BTParameter == null)
                BTParameter = new BTcontrol(myConfig);
            else
                BTParameter.SetNewConfig(myConfig);

            if (FTParameter == null)
                FTParameter = new FTControlCLSStyle(myConfig);
            else
                FTParameter.SetNewConfig(myConfig);

            if (FTParameterCPS == null)
                FTParameterCPS = new FTControl(myConfig);
            else
                FTParameterCPS.SetNewConfig(myConfig);

            if (networkParameter == null)
                networkParameter = new NetworkControl(myConfig);
            else
                networkParameter.SetNewConfig(myConfig);

            if (externComponentsParameter == null)
                externComponentsParameter = new ExternComponents(myConfig);
            else
                externComponentsParameter.SetNewConfig(myConfig);

            // The CAN page is refreshed through InitViewWithConfig here. ButtonList_clicked does
            // not pass it the config again, so this is the only point where it receives a new
            // config.
            if (canParameter == null)
                canParameter = new CanParameter(myConfig);
            else
                canParameter.InitViewWithConfig(myConfig);

            if (mailParameter == null)
                mailParameter = new MailControl(myConfig);
            else
            {
                mailParameter.SetNewConfig(myConfig);
            }
        }

        /// <summary>
        /// Raised by the device settings page. It rebuilds the button column and then forwards the
        /// config update to this control's own subscribers. The rebuild uses the default
        /// startWithoutConfig = false, so a CLS Fusion list comes back fully enabled.
        /// </summary>
        private void SystemParameter__updateGUI()
        {
            CreateButtonList();
            UpdateConfig();
        }

        private void UpdateConfig()
        {
            // Passes the change upward. If nothing is attached to _updateConfig, the
            // null-conditional call does nothing.
            _updateConfig?.Invoke();
        }

        public delegate void updateConfig();

        /// <summary>
        /// Public delegate field rather than an event, so outside code can assign it or call it
        /// directly.
        /// </summary>
        public updateConfig _updateConfig;

        /// <summary>
        /// Create a new Buttonmenu by the devicetype
        /// The bool parameter startWithoutConfig needed for starting the
        /// program with the CLSFusion without battery config.
        /// </summary>
        private void CreateButtonList(bool startWithoutConfig = false)
        {
            // Clears the table without disposing the buttons. They stay in their fields and are
            // re-added to fresh rows by the InitButtonList methods.
            buttonLayoutList.Controls.Clear();

            switch (myConfig.DeviceType)
            {
                case EDeviceType.CLS_Fusion:
                    InitButtonListCLSFusion(startWithoutConfig);
                    break;
                case EDeviceType.CPS48:
                case EDeviceType.CPS48_US:
                    InitButtonListCPS48();
                    break;
                case EDeviceType.CPS64:
                case EDeviceType.CPS64_US:
                case EDeviceType.CPS48_1:
                case EDeviceType.CPS48_1_US:
                case EDeviceType.CPS_Fusion:
                case EDeviceType.CPS_Fusion_US:
                case EDeviceType.CPSMIX:
                    // The controller type is passed along so the device button can show the
                    // matching TFT or STT image.
                    InitButtonListCPS48_1(myConfig.Controller);
                    break;
                case EDeviceType.CPSDER:
                    InitButtonListCPSDER();
                    break;
                case EDeviceType.NEA_Fusion:
                    InitButtonListNEAFusion();
                    break;
                case EDeviceType.MTB_TFT:
                    InitButtonListTFTMTB();
                    break;
                default:
                    // Any device type not listed leaves the button column empty after the message.
                    MessageBox.Show("Unknown Devicetype: " + myConfig.DeviceType, "Main device config");
                    break;
            }
        }

        /// <summary>
        /// Text for Buttons read out by config selected language
        /// </summary>
        public void ChangeLanguage(int newLang)
        {
            // Only buttons that already exist get new text. Buttons are created lazily and only
            // for the device types that need them. The CAN and Mail buttons keep their fixed
            // captions.
            lang = newLang;
            if (deviceParaBtn != null)
                deviceParaBtn.Text = CTexte.Dict_Anlagenparameter[lang];
            if (batteryBtn != null)
                batteryBtn.Text = CTexte.AnlEinstel_Batteriemanagementsystem_BCS[lang];
            if (ftBtn != null)
                ftBtn.Text = CTexte.Dict_Funktionstest[lang];
            if (btBtn != null)
                btBtn.Text = CTexte.Dict_Betriebsdauertest[lang];
            if (netBtn != null)
                netBtn.Text = CTexte.Dict_NetworkSettings[lang];

            if (externComponentsBtn != null)
                externComponentsBtn.Text = CTexte.Dict_ExtKomponente[lang];

            if (canParameter != null)
                canParameter.ChangeLanguage(lang);

            if (mailParameter != null) mailParameter.ChangeLanguage(lang);

            // These seven settings controls are called without a null check.
            // SetConfigForAlleControlls creates all of them in the constructor, so they exist by
            // the time this can run.
            systemParameter.ChangeLanguage(lang);
            batteryParameter.ChangeLanguage(lang);
            BTParameter.ChangeLanguage(lang);
            FTParameter.ChangeLanguage(lang);
            FTParameterCPS.ChangeLanguage(lang);
            networkParameter.ChangeLanguage(lang);
            externComponentsParameter.ChangeLanguage(lang);
        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription, even though
        /// CreateButtonList runs again on every rebuild.
        /// </summary>
        private void InitCanParameterHandlers()
        {
            if (canParameter == null)
                return;
            canParameter._delShowGroupConfig -= CanParameter__delShowGroupConfig;
            canParameter._delShowGroupConfig += CanParameter__delShowGroupConfig;
        }

        /// <summary>
        /// Forwards the CAN page's request to show the group configuration to this control's
        /// subscribers.
        /// </summary>
        private void CanParameter__delShowGroupConfig()
        {
            _delShowGroupConfig?.Invoke();
        }

        public delegate void delShowGroupConfig();
        public event delBatCapChanged _delBatCapChanged;
        public event delShowGroupConfig _delShowGroupConfig;

        public delegate void delBatCapChanged(EBatteryCapacity value);
        

        /// <summary>
        /// Button list creator for CPS48 control unit
        /// should be only device configuration and battery parameter for FT and BT
        /// CPS48 works with master battery parameter
        /// </summary>
        private void InitButtonListCPS48()
        {
            // position is the next free table row. Each Init button method places its button there
            // and increments it. For a substation, the result is device 0, FT 1, external
            // components 2.
            int position = 0;

            InitDeviceParameterButton(ref position);

            InitFTButton(ref position);
            if (!myConfig.Substation)
                InitBTButton(ref position);
            InitExternComponentsButton(ref position);
        }

        /// <summary>
        /// Button list creator for CLS systems with normal battery control
        /// have no bad message at CLS control unit
        /// </summary>
        private void InitButtonListCLSFusion(bool startWithoutConfig)
        {
            // Builds up to eight buttons, which matches the eight 12.5% rows of buttonLayoutList:
            // device, battery, FT, BT, network, external components, CAN, mail. A substation has
            // no BT button, so every button after FT moves up one row.
            int position = 0;

            InitDeviceParameterButton(ref position);
            InitBatteryButton(ref position);
            InitFTButton(ref position);

            if (!myConfig.Substation)
                InitBTButton(ref position);

            InitNetworkButton(ref position);

            InitExternComponentsButton(ref position);

            InitCanButton(ref position);
            InitMailButton(ref position);
            InitCanParameterHandlers();

            // Unsubscribing first keeps a single handler across repeated rebuilds.
            batteryParameter._delBatCapChanged -= batteryParameter__delBatCapChanged;
            batteryParameter._delBatCapChanged += batteryParameter__delBatCapChanged;

            // Without a config, only the battery button stays usable. The others are unlocked by
            // batteryParameter__delBatCapChanged once a capacity is chosen. btBtn can still be
            // null when only substation lists have been built, hence its check.
            deviceParaBtn.Enabled = !startWithoutConfig;
            if (btBtn != null)
                btBtn.Enabled = !startWithoutConfig;
            ftBtn.Enabled = !startWithoutConfig;
            externComponentsBtn.Enabled = !startWithoutConfig;
            netBtn.Enabled = !startWithoutConfig;
            if (canBtn != null)
                canBtn.Enabled = !startWithoutConfig;
            
            mailBtn.Enabled = !startWithoutConfig;
        }

        /// <summary>
        /// Capacity changes are ignored while initState is true, which covers the constructor and
        /// ReInitView. Otherwise a user's choice unlocks every menu button and sets the battery
        /// type. For example, BC30 gives LiFePo, and any capacity outside BC10 to BC50 gives
        /// Plumbum. The value is then re-raised through _delBatCapChanged.
        /// </summary>
        private void batteryParameter__delBatCapChanged(EBatteryCapacity value)
        {
            if (myConfig.initState)
            { }
            else
            {
                deviceParaBtn.Enabled = true;
                if (btBtn != null)
                    btBtn.Enabled = true;
                ftBtn.Enabled = true;
                externComponentsBtn.Enabled = true;
                netBtn.Enabled = true;
                if (canBtn != null)
                    canBtn.Enabled = true;
                if (mailBtn != null)
                    mailBtn.Enabled= true;
                switch (value)
                {
                    case EBatteryCapacity.BC10:
                    case EBatteryCapacity.BC20:
                    case EBatteryCapacity.BC30:
                    case EBatteryCapacity.BC40:
                    case EBatteryCapacity.BC50:
                        myConfig.BattType = EBatteryType.LiFePo;
                        break;
                    default:
                        myConfig.BattType = EBatteryType.Plumbum;
                        break;
                }

                if (!myConfig.initState)
                {
                    _delBatCapChanged?.Invoke(value);
                }
            }
        }

        /// <summary>
        /// Each button is null-checked because it exists only after a device type that uses it has
        /// been built. The battery button is never changed here.
        /// </summary>
        public void SetEnableStateForButtons(bool state)
        {
            if (deviceParaBtn != null)
                deviceParaBtn.Enabled = state;
            if (btBtn != null)
                btBtn.Enabled = state;
            if (ftBtn != null)
                ftBtn.Enabled = state;
            if (externComponentsBtn != null)
                externComponentsBtn.Enabled = state;
            if (netBtn != null)
                netBtn.Enabled = state;
            if (canBtn != null)
                canBtn.Enabled = state;
            if(mailBtn != null)
                mailBtn.Enabled = state;
        }

        /// <summary>
        /// Button list creator for CPS48_1 control unit
        /// should be only device configuration and battery parameter for FT and BT
        /// </summary>
        private void InitButtonListCPS48_1(EControllerType cType)
        {
            // The battery and BT buttons are left out for a substation, and the network button
            // appears only with a TFT controller. For example, a substation with a non-TFT
            // controller gets device 0, FT 1, external components 2.
            int position = 0;

            InitDeviceParameterButton(ref position, cType);

            if (!myConfig.Substation)
            {
                InitBatteryButton(ref position);
            }
            InitFTButton(ref position);
            if (!myConfig.Substation)
                InitBTButton(ref position);

            if (cType == EControllerType.TFT)
            {
                InitNetworkButton(ref position);
            }

            InitExternComponentsButton(ref position);
        }

        /// <summary>
        /// Button list creator for CPS_DER control unit
        /// </summary>
        private void InitButtonListCPSDER()
        {
            // Same layout as NEA Fusion: device, FT, network, external components, with no battery
            // or BT page.
            int position = 0;

            InitDeviceParameterButton(ref position);

            InitFTButton(ref position);
            InitNetworkButton(ref position);
            InitExternComponentsButton(ref position);
        }

        /// <summary>
        /// Button list creator for NEA Fusion control unit
        /// </summary>
        private void InitButtonListNEAFusion()
        {
            int position = 0;

            InitDeviceParameterButton(ref position);

            InitFTButton(ref position);
            InitNetworkButton(ref position);
            InitExternComponentsButton(ref position);
        }

        /// <summary>
        /// Button list creator for MTB TFT control unit
        /// </summary>
        private void InitButtonListTFTMTB()
        {
            // Has no external components button. The BT button is dropped for a substation,
            // leaving device 0, FT 1, network 2.
            int position = 0;

            InitDeviceParameterButton(ref position);

            InitFTButton(ref position);

            if (!myConfig.Substation)
                InitBTButton(ref position);

            InitNetworkButton(ref position);
        }

        /// <summary>
        /// type defaults to TFT, so every device list except the CPS48_1 family shows the TFT
        /// image.
        /// </summary>
        private void InitDeviceParameterButton(ref int position, EControllerType type = EControllerType.TFT)
        {
            if (deviceParaBtn == null)
            {
                deviceParaBtn = new Button();
                // This Name is the key ButtonList_clicked switches on. The other buttons follow
                // the same rule, and renaming one without changing that switch breaks its page.
                deviceParaBtn.Name = "btnDevParas";
                deviceParaBtn.Visible = true;
                deviceParaBtn.Text = CTexte.Dict_Anlagenparameter[lang];
                deviceParaBtn.Click += ButtonList_clicked;
                deviceParaBtn.AutoSize = true;
                deviceParaBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                deviceParaBtn.BackColor = Color.Honeydew;
                deviceParaBtn.ForeColor = SystemColors.ActiveCaptionText;
                deviceParaBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                deviceParaBtn.Dock = DockStyle.Fill;
            }
            // The image is set on every call, not only at creation, because the controller type
            // can change between rebuilds of the same button.
            deviceParaBtn.Image = (type==EControllerType.TFT)?
                Properties.Resources.SteuerteilTFT_32:
                Properties.Resources.SteuerteilSTT_32;

            // Post-increment places the button in the current row, then moves position to the next
            // row for the caller.
            buttonLayoutList.Controls.Add(deviceParaBtn, 0, position++);
        }

        /// <summary>
        /// Created once with the battery image and caption. Later calls only place it in the next
        /// row.
        /// </summary>
        private void InitBatteryButton(ref int position)
        {
            if (batteryBtn == null)
            {
                batteryBtn = new Button();
                batteryBtn.Name = "btnBattery";
                batteryBtn.Visible = true;
                batteryBtn.Text = CTexte.AnlEinstel_Batteriemanagementsystem_BCS[lang];
                batteryBtn.Click += ButtonList_clicked;
                batteryBtn.AutoSize = true;
                batteryBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                batteryBtn.BackColor = Color.Honeydew;
                batteryBtn.ForeColor = SystemColors.ActiveCaptionText;
                batteryBtn.Image = Properties.Resources.Batterielebensdauer_Normal_32;
                batteryBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                batteryBtn.Dock = DockStyle.Fill;
            }

            buttonLayoutList.Controls.Add(batteryBtn, 0, position++);
        }

        /// <summary>
        /// Created once. ButtonList_clicked later decides between the CLS-style and CPS function
        /// test pages for it.
        /// </summary>
        private void InitFTButton(ref int position)
        {
            if (ftBtn == null)
            {
                ftBtn = new Button();
                ftBtn.Name = "btnFT";
                ftBtn.Visible = true;
                ftBtn.Text = CTexte.Dict_Funktionstest[lang];
                ftBtn.Click += ButtonList_clicked;
                ftBtn.AutoSize = true;
                ftBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                ftBtn.BackColor = Color.Honeydew;
                ftBtn.ForeColor = SystemColors.ActiveCaptionText;
                ftBtn.Image = Properties.Resources.FunktionstestStarten_Normal_32;
                ftBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                ftBtn.Dock = DockStyle.Fill;
            }

            buttonLayoutList.Controls.Add(ftBtn, 0, position++);
        }

        private void InitBTButton(ref int position)
        {
            if (btBtn == null)
            {
                btBtn = new Button();
                btBtn.Name = "btnBT";
                btBtn.Visible = true;
                btBtn.Text = CTexte.Dict_Betriebsdauertest[lang];
                btBtn.Click += ButtonList_clicked;
                btBtn.AutoSize = true;
                btBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                btBtn.BackColor = Color.Honeydew;
                btBtn.ForeColor = SystemColors.ActiveCaptionText;
                btBtn.Image = Properties.Resources.BetriebsdauertestStarten_Normal_32;
                btBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                btBtn.Dock = DockStyle.Fill;
            }

            buttonLayoutList.Controls.Add(btBtn, 0, position++);
        }

        /// <summary>
        /// Used by the CLS Fusion, CPS48_1 family with a TFT controller, CPS DER, NEA Fusion and
        /// MTB TFT lists.
        /// </summary>
        private void InitNetworkButton(ref int position)
        {
            if (netBtn == null)
            {
                netBtn = new Button();
                netBtn.Name = "btnNetwork";
                netBtn.Visible = true;
                netBtn.Text = CTexte.Dict_NetworkSettings[lang];
                netBtn.Click += ButtonList_clicked;
                netBtn.AutoSize = true;
                netBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                netBtn.BackColor = Color.Honeydew;
                netBtn.ForeColor = SystemColors.ActiveCaptionText;
                netBtn.Image = Properties.Resources.Netzwerk_Normal_16;
                netBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                netBtn.Dock = DockStyle.Fill;
            }

            buttonLayoutList.Controls.Add(netBtn, 0, position++);
        }

        private void InitExternComponentsButton(ref int position)
        {
            if (externComponentsBtn == null)
            {
                externComponentsBtn = new Button();
                externComponentsBtn.Name = "btnExtComponents";
                externComponentsBtn.Visible = true;
                externComponentsBtn.Text = CTexte.Dict_ExtKomponente[lang];
                externComponentsBtn.Click += ButtonList_clicked;
                externComponentsBtn.AutoSize = true;
                externComponentsBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                externComponentsBtn.BackColor = Color.Honeydew;
                externComponentsBtn.ForeColor = SystemColors.ActiveCaptionText;
                externComponentsBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                externComponentsBtn.Dock = DockStyle.Fill;
            }

            buttonLayoutList.Controls.Add(externComponentsBtn, 0, position++);
        }

        /// <summary>
        /// Added only by the CLS Fusion list, so canBtn stays null for every other device type.
        /// </summary>
        private void InitCanButton(ref int position)
        {
            if (canBtn == null)
            {
                canBtn = new Button();
                canBtn.Name = "btnCan";
                canBtn.Visible = true;
                canBtn.Text = "CAN";
                canBtn.Click += ButtonList_clicked;
                canBtn.AutoSize = true;
                canBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                canBtn.BackColor = Color.Honeydew;
                canBtn.ForeColor = SystemColors.ActiveCaptionText;
                canBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                canBtn.Dock = DockStyle.Fill;
            }

            buttonLayoutList.Controls.Add(canBtn, 0, position++);
        }

        /// <summary>
        /// Like the CAN button, it is added only for CLS Fusion, and its caption is not localized.
        /// </summary>
        private void InitMailButton(ref int position)
        {
            if (mailBtn == null)
            {
                mailBtn = new Button();
                mailBtn.Name = "btnMail";
                mailBtn.Visible = true;
                mailBtn.Text = "Mail config";
                mailBtn.Click += ButtonList_clicked;
                mailBtn.AutoSize = true;
                mailBtn.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                mailBtn.BackColor = Color.Honeydew;
                mailBtn.ForeColor = SystemColors.ActiveCaptionText;
                mailBtn.TextImageRelation = TextImageRelation.ImageAboveText;
                mailBtn.Dock = DockStyle.Fill;
            }

            buttonLayoutList.Controls.Add(mailBtn, 0, position++);
        }

        /// <summary>
        /// Each click clears the previous page, highlights the sender, passes the current config to
        /// the chosen page and shows it. The first click also resets the Honeydew color set at
        /// creation to transparent on every button. The loop casts every child of the table to
        /// Button, which holds because only buttons are added to it.
        /// </summary>
        private void ButtonList_clicked(object sender, EventArgs e)
        {
            foreach (Button item in buttonLayoutList.Controls)
            {
                item.BackColor = btnBackColor;
            }

            var btnSender = sender as Button;
            btnSender.BackColor = btnSelectedColor;

            // Removes the old page without disposing it, so the same instance can be shown again
            // later.
            contentPanel.Controls.Clear();

            switch (btnSender.Name)
            {
                case "btnDevParas":
                    systemParameter.InitViewWithConfig(myConfig);
                    contentPanel.Controls.Add(systemParameter);
                    break;
                case "btnBattery":
                    batteryParameter.SetNewConfig(myConfig);
                    contentPanel.Controls.Add(batteryParameter);
                    break;
                case "btnBT":
                    BTParameter.SetNewConfig(myConfig);
                    contentPanel.Controls.Add(BTParameter);
                    break;
                case "btnFT":
                    // The CLS device types use the CLS-style function test control, and every
                    // other type uses FTControl.
                    if (myConfig.DeviceType == EDeviceType.CLS_Fusion ||
                        myConfig.DeviceType == EDeviceType.CLS2SK ||
                        myConfig.DeviceType == EDeviceType.CLS4SK)
                    {
                        FTParameter.SetNewConfig(myConfig);
                        contentPanel.Controls.Add(FTParameter);
                    }
                    else
                    {
                        FTParameterCPS.SetNewConfig(myConfig);
                        contentPanel.Controls.Add(FTParameterCPS);
                    }
                    break;
                case "btnNetwork":
                    networkParameter.SetNewConfig(myConfig);
                    contentPanel.Controls.Add(networkParameter);
                    break;
                case "btnExtComponents":
                    externComponentsParameter.SetNewConfig(myConfig);
                    // Height is reset to the panel before adding the page, so it always matches
                    // the current panel height at the moment it is shown.
                    externComponentsParameter.Height = contentPanel.Height;
                    contentPanel.Controls.Add(externComponentsParameter);
                    // Opens the component page's own active sub-view after it is placed in the
                    // panel.
                    externComponentsParameter.ClickActivComponentBtn();
                    break;
                case "btnCan":
                    // No config is passed here. The CAN page got it from
                    // SetConfigForAlleControlls.
                    contentPanel.Controls.Add(canParameter);
                    break;
                case "btnMail":
                    mailParameter.SetNewConfig(myConfig);
                    contentPanel.Controls.Add(mailParameter);
                    break;
                default:
                    // Reached only by a button whose Name has no case above.
                    MessageBox.Show(btnSender.Name + " not implemented!");
                    break;
            }
        }

        /// <summary>
        /// Asks the battery page to update its CLS Fusion enable state.
        /// </summary>
        public void UpdateBatteryCapacity()
        {
            batteryParameter.ChangeEnableStateCLSFusion();
        }

        /// <summary>
        /// Needs canBtn, which exists only once a CLS Fusion button list has been built. The click
        /// runs through ButtonList_clicked like a user click.
        /// </summary>
        public void ShowCANParameter()
        {
            canBtn.PerformClick();
        }
    }
}
