/*
 * Binds a DeviceConfig's network settings to a group of controls. SetNewConfig stores the config
 * and InitializeView copies DHCP, IP, subnet, gateway and HTML link into the controls. After that,
 * each change handler writes its control's value straight back into the same config object. The
 * doEvents flag is cleared while the view is filled, so those handlers skip the write-back, but
 * their visual side effects (enabling boxes, validation colours) still run. ChangeLanguage only
 * swaps label texts by indexing the CTexte tables with lang.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps
{
    /// <summary>
    /// Netzwerkeinstellungen der Anlage (DHCP, IP-Adresse, Subnetzmaske, Gateway, HTML-Link)
    /// </summary>
    public partial class NetworkControl : UserControl
    {
        private const string IPv4Pattern = @"^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$";

        private DeviceConfig myConfig = null;
        private int lang = 1;
        private bool doEvents = true;

        public NetworkControl(DeviceConfig config)
        {
            InitializeComponent();
            SetNewConfig(config);
            ChangeLanguage(lang);
        }

        public void SetNewConfig(DeviceConfig config)
        {
            myConfig = config;
            InitializeView();
        }

        private void InitializeView()
        {
            // While false, the change events raised by the assignments below do not copy the
            // just-loaded values back into myConfig.
            doEvents = false;
            chkBoxDHCP.Checked = myConfig.DHCP;
            tBoxIP.Text = myConfig.IPAdress;
            tBoxSubnet.Text = myConfig.SubnetAdress;
            tBoxGateway.Text = myConfig.GatewayAdress;
            tBoxHtmlLink.Text = myConfig.HtmlLink;
            // Called explicitly because CheckedChanged fires only when the value actually changes.
            // Loading a config with the same DHCP state as before would otherwise leave the box
            // enabling untouched.
            SetIPBoxesEnabled();
            doEvents = true;
        }

        public void ChangeLanguage(int newLang)
        {
            lang = newLang;
            grpBoxNetwork.Text = CTexte.Dict_NetworkSettings[lang];
            chkBoxDHCP.Text = CTexte.AnlEinstel_DHCP[lang];
            lblIP.Text = CTexte.Dict_IP_dp[lang];
            lblSubnet.Text = CTexte.AnlEinstel_Subnet_Maske_dp[lang];
            lblGateway.Text = CTexte.Dict_Gateway_dp[lang];
            lblHtmlLink.Text = CTexte.AnlEinstel_HTML_Link_URL[lang];
        }

        private void SetIPBoxesEnabled()
        {
            // With DHCP on, the three address boxes are locked; the HTML link box stays editable
            // in both cases.
            tBoxIP.Enabled = !chkBoxDHCP.Checked;
            tBoxSubnet.Enabled = !chkBoxDHCP.Checked;
            tBoxGateway.Enabled = !chkBoxDHCP.Checked;
        }

        /// <summary>
        /// Ungültige IPv4-Adressen rot markieren
        /// </summary>
        private void IPvalidCheck(TextBox tb)
        {
            // Runs regardless of DHCP state or doEvents, so disabled boxes are coloured too.
            bool valid = Regex.Match(tb.Text, IPv4Pattern).Success;
            tb.BackColor = valid ? Color.White : Color.Tomato;
            tb.ForeColor = valid ? Color.Black : Color.White;
        }

        #region Eventhandler
        private void chkBoxDHCP_CheckedChanged(object sender, EventArgs e)
        {
            // Runs before the doEvents check so the enabling follows the checkbox even while
            // InitializeView loads a config.
            SetIPBoxesEnabled();
            if (!doEvents) return;
            myConfig.DHCP = chkBoxDHCP.Checked;
        }

        private void tBoxIP_TextChanged(object sender, EventArgs e)
        {
            IPvalidCheck(tBoxIP);
            if (!doEvents) return;
            myConfig.IPAdress = tBoxIP.Text;
        }

        private void tBoxSubnet_TextChanged(object sender, EventArgs e)
        {
            IPvalidCheck(tBoxSubnet);
            if (!doEvents) return;
            myConfig.SubnetAdress = tBoxSubnet.Text;
        }

        private void tBoxGateway_TextChanged(object sender, EventArgs e)
        {
            IPvalidCheck(tBoxGateway);
            if (!doEvents) return;
            myConfig.GatewayAdress = tBoxGateway.Text;
        }

        private void tBoxHtmlLink_TextChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            myConfig.HtmlLink = tBoxHtmlLink.Text;
        }
        #endregion
    }
}
