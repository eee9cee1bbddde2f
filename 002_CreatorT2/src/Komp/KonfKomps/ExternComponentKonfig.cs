/*
 * Shows one row for an external component and adapts its visible fields to the component type.
 * Unlike the other controls, it never writes to DeviceConfig. Each user edit is raised as an event
 * carrying the row index, and the owner applies it. The owner pushes values back in through the
 * Set methods, which suppress those events. myConfig is read only to decide visibility and text
 * length.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps
{
    /// <summary>
    /// Eine externe Komponente (LSA3, LSA8, DPÜ, TLS) in der Komponentenliste: Zielort, IB, NA UV, CAN, TLS-Initialisierungszeit
    /// </summary>
    public partial class ExternComponentKonfig : UserControl
    {
        public delegate void DestinationChanged(int compNr, string destination);
        public event DestinationChanged _destinationChanged;
        public delegate void IBChanged(int compNr, int ib);
        public event IBChanged _ibChanged;
        public delegate void NAUVChanged(int compNr, bool state);
        public event NAUVChanged _nauvChanged;
        public delegate void TLSTimeChanged(int compNr, int time);
        public event TLSTimeChanged _tlsTimeChanged;
        public delegate void CANStateChanged(int compNr, bool state);
        public event CANStateChanged _canStateChanged;

        /// <summary>
        /// Row number passed with every event and shown in the label.
        /// </summary>
        private int myIndex;
        private TypeDictionary.EComponentType myType;
        private DeviceConfig myConfig;
        /// <summary>
        /// Cleared by each Set method so that programmatic changes raise no events.
        /// </summary>
        private bool doEvents = true;

        public ExternComponentKonfig(int index, TypeDictionary.EComponentType cType, DeviceConfig config)
        {
            InitializeComponent();
            myIndex = index;
            myType = cType;
            myConfig = config;
            InitializeView();
            ChangeLanguage();
        }

        private void InitializeView()
        {
            // TLS and TLS5 get the same layout.
            bool isTLS = (myType == TypeDictionary.EComponentType.TLS || myType == TypeDictionary.EComponentType.TLS5);
            tBoxZielort.Visible = !isTLS;
            rBtnIB1.Visible = (myType == TypeDictionary.EComponentType.LSA3 || myType == TypeDictionary.EComponentType.LSA8);
            rBtnIB2.Visible = rBtnIB1.Visible;
            // A third IB choice appears only for LSA types when BusCount is above 2.
            rBtnIB3.Visible = rBtnIB1.Visible && myConfig.BusCount > 2;
            chkBoxNAUV.Visible = (myType == TypeDictionary.EComponentType.LSA8);
            chkBoxCAN.Visible = (myType == TypeDictionary.EComponentType.DPUE && myConfig.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion);
            lblTlsTime.Visible = isTLS;
            numTlsTime.Visible = isTLS;
            // Overrides the designer's limit of 32: TFT controllers allow 32 characters, all
            // others 20.
            tBoxZielort.MaxLength = myConfig.Controller == TypeDictionary.EControllerType.TFT ? 32 : 20;
        }

        public void ChangeLanguage()
        {
            string name = "";
            switch (myType)
            {
                case TypeDictionary.EComponentType.LSA3: name = "LSA3"; break;
                case TypeDictionary.EComponentType.LSA8: name = "LSA8"; break;
                case TypeDictionary.EComponentType.DPUE: name = "DPÜ"; break;
                case TypeDictionary.EComponentType.TLS:
                case TypeDictionary.EComponentType.TLS5: name = "TLS"; break;
            }
            // The index is padded to two digits: LSA8 with index 3 shows "LSA8 03". Types not in
            // the switch get an empty name, such as " 03".
            lblName.Text = string.Format("{0} {1:D2}", name, myIndex);
            // Reads the global language setting instead of taking a parameter.
            toolTip.SetToolTip(tBoxZielort, CTexte.Dict_KomponentenZielort[GlobalVar.Sprache]);
        }

        public void SetIB(int ib)
        {
            doEvents = false;
            // A value outside 1..3 leaves all three buttons unchecked.
            rBtnIB1.Checked = ib == 1;
            rBtnIB2.Checked = ib == 2;
            rBtnIB3.Checked = ib == 3;
            doEvents = true;
        }

        public void SetCAN(bool state)
        {
            doEvents = false;
            chkBoxCAN.Checked = state;
            doEvents = true;
        }

        public void SetDestination(string destination)
        {
            doEvents = false;
            tBoxZielort.Text = destination;
            doEvents = true;
        }

        public void SetNAUV(bool state)
        {
            doEvents = false;
            chkBoxNAUV.Checked = state;
            doEvents = true;
        }

        public void SetTlsInitTime(int time)
        {
            doEvents = false;
            // Clamped to the designer range 1..127, since out-of-range values make NumericUpDown
            // throw.
            numTlsTime.Value = Math.Max(numTlsTime.Minimum, Math.Min(numTlsTime.Maximum, time));
            doEvents = true;
        }

        #region Eventhandler
        private void tBoxZielort_TextChanged(object sender, EventArgs e)
        {
            // Colouring runs before the guard, so text set through SetDestination is also checked.
            // Tomato marks text for which checkTextWithRegEx returns true. It is skipped while
            // WndMain is null.
            if (GlobalVar.WndMain != null)
                tBoxZielort.BackColor = CUtil.checkTextWithRegEx(GlobalVar.WndMain.destRegex, tBoxZielort.Text) ? Color.Tomato : Color.White;
            if (!doEvents) return;
            _destinationChanged?.Invoke(myIndex, tBoxZielort.Text);
        }

        private void rBtnIB_CheckedChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            RadioButton rBtn = sender as RadioButton;
            // Switching buttons fires CheckedChanged on both the old and the new button; ignoring
            // the unchecked one gives one event per switch.
            if (!rBtn.Checked) return;
            // Any sender that is not IB1 or IB2 counts as IB 3.
            int ib = (rBtn == rBtnIB1) ? 1 : (rBtn == rBtnIB2) ? 2 : 3;
            _ibChanged?.Invoke(myIndex, ib);
        }

        private void chkBoxNAUV_CheckedChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            _nauvChanged?.Invoke(myIndex, chkBoxNAUV.Checked);
        }

        private void chkBoxCAN_CheckedChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            _canStateChanged?.Invoke(myIndex, chkBoxCAN.Checked);
        }

        private void numTlsTime_ValueChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            _tlsTimeChanged?.Invoke(myIndex, (int)numTlsTime.Value);
        }
        #endregion
    }
}
