/*
 * Shows one device configuration as a tab control: tab 0 hosts the parameter view, and tabs 1 to
 * BusCount each host a BusControl for one bus, so tab index i belongs to busControls[i - 1]. The
 * bus tabs are rebuilt from myConfig whenever the parameter view reports a changed config or
 * battery capacity. After each rebuild and each bus update, the power calculation panel is
 * recomputed from the same config. Whenever the view is visible and a bus tab is shown, that bus
 * selects its first active place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CreatorT2.Belnorex;
using static CreatorT2.TypeDictionary;

namespace CreatorT2
{
    /// <summary>
    /// MDI-Ansicht einer Anlage: Anlagenparameter, Busse mit Plätzen und Stromkreisen, Leistungsberechnung
    /// </summary>
    public partial class ViewDeviceKonfiguration : Form
    {
        private DeviceConfig myConfig;
        private ViewMainDeviceSettings viewMainDeviceSettings;
        /// <summary>
        /// Kept in the same order as the bus tabs, one entry per bus.
        /// </summary>
        private List<BusControl> busControls = new List<BusControl>();

        public event ViewMainDeviceSettings.delShowGroupConfig _delShowGroupConfig;

        public ViewDeviceKonfiguration(DeviceConfig config, bool startWithoutConfig)
        {
            InitializeComponent();
            myConfig = config;

            viewMainDeviceSettings = new ViewMainDeviceSettings(config, startWithoutConfig);
            viewMainDeviceSettings.Dock = DockStyle.Fill;
            viewMainDeviceSettings._updateConfig += InitBusControls;
            viewMainDeviceSettings._delBatCapChanged += ViewMainDeviceSettings__delBatCapChanged;
            viewMainDeviceSettings._delShowGroupConfig += ViewMainDeviceSettings__delShowGroupConfig;
            tabPageParameter.Controls.Add(viewMainDeviceSettings);

            InitBusControls();
            // A new CLS_Fusion device without a config opens on the parameter tab; every other
            // case opens on the first bus tab.
            tabControl.SelectedIndex = (startWithoutConfig && config.DeviceType == EDeviceType.CLS_Fusion) ? 0 : 1;
        }

        public void ProcessNewConfig(DeviceConfig config, bool startWithoutConfig, bool startInBatteryView)
        {
            // myConfig must be replaced before InitBusControls, which builds the bus pages from
            // it.
            myConfig = config;
            viewMainDeviceSettings.ReInitView(config, startWithoutConfig);
            InitBusControls();
            tabControl.SelectedIndex = startInBatteryView ? 0 : 1;
            SelectFirstPlaceOfShownBus();
        }

        /// <summary>
        /// Im angezeigten Bus den ersten belegten Platz mit seinen Stromkreisen zeigen
        /// </summary>
        private void SelectFirstPlaceOfShownBus()
        {
            // Does nothing while the view is hidden, on the parameter tab (index 0), or for an
            // index past the bus list.
            if (this.Visible && tabControl.SelectedIndex > 0 && tabControl.SelectedIndex <= busControls.Count)
                busControls[tabControl.SelectedIndex - 1].selectFirstActivePlace();
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectFirstPlaceOfShownBus();
        }

        private void ViewDeviceKonfiguration_VisibleChanged(object sender, EventArgs e)
        {
            SelectFirstPlaceOfShownBus();
        }

        /// <summary>
        /// Je Bus eine Seite mit Plätzen und Stromkreisen
        /// </summary>
        private void InitBusControls()
        {
            busControls.Clear();
            // Selecting the parameter tab first keeps the selection off the bus pages while they
            // are removed and disposed; page 0 is never removed.
            tabControl.SelectedIndex = 0;
            while (tabControl.TabPages.Count > 1)
            {
                TabPage page = tabControl.TabPages[1];
                tabControl.TabPages.Remove(page);
                page.Dispose();
            }

            // Buses are numbered from 1, so the tab titled "IB 2" sits at tab index 2 and its
            // control at busControls[1].
            for (int ib = 1; ib <= myConfig.BusCount; ib++)
            {
                BusControl bus = new BusControl(myConfig, ib);
                bus.Dock = DockStyle.Fill;
                bus._updateMainComponents += UpdatePowerCalculation;
                bus.ChangeLanguage(GlobalVar.Sprache);

                TabPage page = new TabPage("IB " + ib);
                page.Controls.Add(bus);
                tabControl.TabPages.Add(page);
                busControls.Add(bus);
            }
            UpdatePowerCalculation();
            SelectFirstPlaceOfShownBus();
        }

        private void ViewMainDeviceSettings__delBatCapChanged(EBatteryCapacity value)
        {
            InitBusControls();
        }

        private void ViewMainDeviceSettings__delShowGroupConfig()
        {
            _delShowGroupConfig?.Invoke();
        }

        public void UpdatePowerCalculation()
        {
            devicePowerCalculation.CalculateAll(myConfig);
        }

        public void setParameterTAB()
        {
            tabControl.SelectedIndex = 0;
        }

        public void setKonfigTAB()
        {
            tabControl.SelectedIndex = 1;
        }

        public void ChangeLanguage(int newLang)
        {
            // The bus tab titles "IB n" are not taken from the language texts and stay unchanged.
            tabPageParameter.Text = CTexte.Dict_Anlagenparameter[newLang];
            viewMainDeviceSettings.ChangeLanguage(newLang);
            foreach (BusControl bus in busControls)
                bus.ChangeLanguage(newLang);
            devicePowerCalculation.ChangeLanguage(newLang);
        }
    }
}
