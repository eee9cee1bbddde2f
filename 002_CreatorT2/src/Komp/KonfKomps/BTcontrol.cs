/*
 * Binds the operating-duration test fields of a shared DeviceConfig to a checkbox, a date picker,
 * a time picker and two numeric fields. InitializeView copies config values into the controls, and
 * the ValueChanged handlers copy user edits straight back into the same config object. The
 * doEvents flag is cleared while the view is loaded, so the values being loaded are not written
 * back.
 */
using System;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps
{
    /// <summary>
    /// Parameter zum automatischen Betriebsdauertest (Datum, Uhrzeit, Abstand in Monaten, Nennbetriebsdauer)
    /// </summary>
    public partial class BTcontrol : UserControl
    {
        /// <summary>
        /// The config object is held by reference, not copied; every handler writes into it
        /// directly.
        /// </summary>
        private DeviceConfig myConfig = null;
        /// <summary>
        /// Index into the CTexte text arrays; it starts at 1 and changes only through
        /// ChangeLanguage.
        /// </summary>
        private int lang = 1;
        /// <summary>
        /// False only inside InitializeView; while false, handlers skip writing to myConfig.
        /// </summary>
        private bool doEvents = true;

        public BTcontrol(DeviceConfig config)
        {
            InitializeComponent();
            SetNewConfig(config);
            // Runs after SetNewConfig, so labels are set once the controls hold their values;
            // ChangeLanguage itself never touches the config.
            ChangeLanguage(lang);
        }

        public void SetNewConfig(DeviceConfig config)
        {
            myConfig = config;
            InitializeView();
        }

        private void InitializeView()
        {
            doEvents = false;
            chkBoxBTaktiv.Checked = myConfig.BtActiv;
            grpBoxBT.Enabled = myConfig.BtActiv;

            DateTime date;
            // Only day and month are stored, so the current year is added before parsing. If the
            // pair is not a real date (day 31 with month 4), TryParseExact fails and the picker
            // keeps its previous value.
            string dateString = string.Format("{0}.{1}.{2}", myConfig.BtDays, myConfig.BtMonth, DateTime.Now.Year);
            if (DateTime.TryParseExact(dateString, "d.M.yyyy", null, System.Globalization.DateTimeStyles.None, out date))
                dateTimePickerDatum.Value = date;
            // Example: BtHours 6 and BtMinutes 30 give today at 06:30; only the time part is read
            // back.
            dateTimePickerUhrzeit.Value = DateTime.Today.AddHours(myConfig.BtHours).AddMinutes(myConfig.BtMinutes);

            // Clamped to the field's range because a NumericUpDown throws
            // ArgumentOutOfRangeException when given a value outside Minimum..Maximum.
            numBTabstand.Value = Math.Max(numBTabstand.Minimum, Math.Min(numBTabstand.Maximum, myConfig.BtIntervalMonths));
            numBTdauer.Value = Math.Max(numBTdauer.Minimum, Math.Min(numBTdauer.Maximum, myConfig.BtDuration));
            doEvents = true;
        }

        public void ChangeLanguage(int newLang)
        {
            lang = newLang;
            chkBoxBTaktiv.Text = CTexte.Dict_Betriebsdauertest[lang] + " " + CTexte.Dict_Aktiv[lang];
            lblBTDatum.Text = CTexte.Dict_Datum[lang];
            lblBTUhrzeit.Text = CTexte.AnlEinstel_Uhrzeit[lang];
            lblBTabstand.Text = CTexte.AnlEinstel_Abstand_In_Monaten[lang];
            lblBTdauer.Text = CTexte.Dict_Betriebsdauertestdauer[lang];
            lblStunden.Text = CTexte.AnlEinstel_Std_Mehrzahl[lang];
            toolTip.SetToolTip(chkBoxBTaktiv, CTexte.Dict_Tooltip_BT_Activation[lang]);
        }

        #region Eventhandler
        private void chkBoxBTaktiv_CheckedChanged(object sender, EventArgs e)
        {
            // Runs before the guard, so the group follows the checkbox even when InitializeView
            // sets it.
            grpBoxBT.Enabled = chkBoxBTaktiv.Checked;
            if (!doEvents) return;
            myConfig.BtActiv = chkBoxBTaktiv.Checked;
        }

        private void dateTimePickerDatum_ValueChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            // The year chosen in the picker is dropped here; InitializeView replaces it with the
            // current year.
            myConfig.BtDays = dateTimePickerDatum.Value.Day;
            myConfig.BtMonth = dateTimePickerDatum.Value.Month;
        }

        private void dateTimePickerUhrzeit_ValueChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            myConfig.BtHours = dateTimePickerUhrzeit.Value.Hour;
            myConfig.BtMinutes = dateTimePickerUhrzeit.Value.Minute;
        }

        private void numBTabstand_ValueChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            myConfig.BtIntervalMonths = (int)numBTabstand.Value;
        }

        private void numBTdauer_ValueChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            myConfig.BtDuration = (int)numBTdauer.Value;
        }
        #endregion
    }
}
