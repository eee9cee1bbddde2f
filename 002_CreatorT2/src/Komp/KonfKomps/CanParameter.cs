/*
 * Shows a device's CAN settings, writes user edits back into the shared DeviceConfig, and raises
 * _delShowGroupConfig when the group-configuration button is clicked. InitViewWithConfig can be
 * called again to rebind the view to another config.
 */
using System;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps
{
    /// <summary>
    /// CAN-Parameter der Anlage (CAN aktiv, CAN-Adresse) und Sprung in die Gruppenkonfiguration
    /// </summary>
    public partial class CanParameter : UserControl
    {
        public delegate void DelShowGroupConfig();
        public event DelShowGroupConfig _delShowGroupConfig;

        private DeviceConfig myConfig = null;
        private int lang = 1;
        private bool doEvents = true;

        public CanParameter(DeviceConfig config)
        {
            InitializeComponent();
            InitViewWithConfig(config);
            ChangeLanguage(lang);
        }

        public void InitViewWithConfig(DeviceConfig config)
        {
            myConfig = config;
            // Stops the handlers from writing the values being loaded back into the config.
            doEvents = false;
            chkBoxCanActiv.Checked = myConfig.CanActive;
            // The designer limits the field to 0..1023. A stored address of 2000 is shown as 1023,
            // but the config keeps 2000 until the user edits the field.
            numCanAdr.Value = Math.Max(numCanAdr.Minimum, Math.Min(numCanAdr.Maximum, myConfig.CanAdress));
            lblVersionValue.Text = myConfig.CanVersion.ToString();
            // Needed because setting Checked to its current value raises no CheckedChanged, so the
            // handler alone would not always sync Enabled.
            numCanAdr.Enabled = chkBoxCanActiv.Checked;
            doEvents = true;
        }

        public void ChangeLanguage(int newLang)
        {
            lang = newLang;
            chkBoxCanActiv.Text = "CAN " + CTexte.Dict_Aktiv[lang];
            lblCanAdr.Text = "CAN " + CTexte.Dict_Adresse[lang];
            btnGroupConfig.Text = CTexte.Dict_ShowGroupconfiguration[lang];
        }

        #region Eventhandler
        private void chkBoxCanActiv_CheckedChanged(object sender, EventArgs e)
        {
            numCanAdr.Enabled = chkBoxCanActiv.Checked;
            if (!doEvents) return;
            myConfig.CanActive = chkBoxCanActiv.Checked;
        }

        private void numCanAdr_ValueChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            myConfig.CanAdress = (int)numCanAdr.Value;
        }

        private void btnGroupConfig_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing.
            _delShowGroupConfig?.Invoke();
        }
        #endregion
    }
}
