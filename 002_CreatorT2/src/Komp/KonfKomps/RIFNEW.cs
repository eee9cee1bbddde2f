/*
 * Edits the relay interface data that DeviceConfig.GetRIF returns: active flag, destination, IB
 * number, the opener/closer type of three fixed contacts, and two programmable contacts that each
 * have a switch type and eight event checkboxes. The constructor builds the 2×8 checkbox grid,
 * then ChangeLanguage fills the texts and the five combo boxes, and only then SetConfig loads the
 * values. That order matters because SelectedIndex can only be set once the combos hold their two
 * items. Every handler writes into myConfig.GetRIF() unless doEvents is false, which
 * InitializeView and ChangeLanguage use to keep their own control updates from being written back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps
{
    /// <summary>
    /// Relais-Interface (RIF): Aktiv, Zielort, IB, Kontakte Betrieb/Batteriebetrieb/Störung und die zwei frei programmierbaren Kontakte
    /// </summary>
    public partial class RIFNEW : UserControl
    {
        /// <summary>
        /// Position i here is shared by the column index in contactBoxes, the checkbox name suffix
        /// parsed in chkBoxKontakt_CheckedChanged and the label order in ChangeLanguage's texts
        /// array, so all three must stay in the same order.
        /// </summary>
        private static readonly TypeDictionary.ERelaisContacts[] contactTypes =
        {
            TypeDictionary.ERelaisContacts.ChargeFailure,
            TypeDictionary.ERelaisContacts.LuminCircuitFailure,
            TypeDictionary.ERelaisContacts.MainDB,
            TypeDictionary.ERelaisContacts.SubDB,
            TypeDictionary.ERelaisContacts.Batteryoperation,
            TypeDictionary.ERelaisContacts.ExternModuleFailure,
            TypeDictionary.ERelaisContacts.Blocked,
            TypeDictionary.ERelaisContacts.Fancontrol
        };

        private DeviceConfig myConfig = null;
        private int lang = 1;
        private bool doEvents = true;
        /// <summary>
        /// The first index is the programmable contact (0 or 1 for contact number 1 or 2); the
        /// second is the position in contactTypes.
        /// </summary>
        private CheckBox[,] contactBoxes = new CheckBox[2, 8];

        public RIFNEW(DeviceConfig config)
        {
            InitializeComponent();
            InitContactBoxes();
            ChangeLanguage(lang);
            SetConfig(config);
        }

        private void InitContactBoxes()
        {
            for (int k = 0; k < 2; k++)
            {
                GroupBox grpBox = (k == 0) ? grpBoxKontakt1 : grpBoxKontakt2;
                for (int i = 0; i < contactTypes.Length; i++)
                {
                    CheckBox cb = new CheckBox();
                    // The suffix after '_' is the contactTypes index, and Tag holds the contact
                    // number. For example, k=1, i=5 gives "chkBoxKontakt2_5" with Tag 2, which
                    // maps to ExternModuleFailure.
                    cb.Name = string.Format("chkBoxKontakt{0}_{1}", k + 1, i);
                    cb.AutoSize = true;
                    // Lays the boxes out in two columns 200 px apart, with a row every 23 px below
                    // the switch-type combo; i=5 lands at x=215, y=96.
                    cb.Location = new Point(15 + (i % 2) * 200, 50 + (i / 2) * 23);
                    cb.Tag = k + 1;
                    cb.UseVisualStyleBackColor = true;
                    cb.CheckedChanged += chkBoxKontakt_CheckedChanged;
                    grpBox.Controls.Add(cb);
                    contactBoxes[k, i] = cb;
                }
            }
        }

        public void SetConfig(DeviceConfig config)
        {
            myConfig = config;
            InitializeView();
        }

        private void InitializeView()
        {
            rifData rif = myConfig.GetRIF();
            doEvents = false;
            chkBoxRIFaktiv.Checked = rif.Activ;
            tBoxZielort.Text = rif.Destination;
            // Any IB number other than 2, including 0, selects IB 1.
            rBtnIB1.Checked = rif.IBnumber != 2;
            rBtnIB2.Checked = rif.IBnumber == 2;
            // Enum values become combo indices directly, so they must be 0 or 1 to match the two
            // items ChangeLanguage adds; a larger value makes the assignment throw.
            cBoxBetrieb.SelectedIndex = (int)rif.ContactOperation;
            cBoxBatteriebetrieb.SelectedIndex = (int)rif.ContactBatteryOperation;
            cBoxStoerung.SelectedIndex = (int)rif.ContactFault;
            cBoxKontakt1.SelectedIndex = (int)rif.getSwitchType(1);
            cBoxKontakt2.SelectedIndex = (int)rif.getSwitchType(2);
            for (int k = 0; k < 2; k++)
                for (int i = 0; i < contactTypes.Length; i++)
                    contactBoxes[k, i].Checked = GetContactState(rif, k + 1, contactTypes[i]);
            // Set explicitly because chkBoxRIFaktiv's CheckedChanged does not fire when Activ
            // equals the checkbox's current state.
            panelRIF.Enabled = rif.Activ;
            doEvents = true;
        }

        /// <summary>
        /// Routes each contact type to its own rifData getter for contact 1 or 2; a type not listed
        /// reads as unchecked.
        /// </summary>
        private bool GetContactState(rifData rif, int contactNr, TypeDictionary.ERelaisContacts contactType)
        {
            switch (contactType)
            {
                case TypeDictionary.ERelaisContacts.ChargeFailure: return rif.getChargeingFailureState(contactNr);
                case TypeDictionary.ERelaisContacts.LuminCircuitFailure: return rif.getLuminOrCircuitState(contactNr);
                case TypeDictionary.ERelaisContacts.MainDB: return rif.getMainDBState(contactNr);
                case TypeDictionary.ERelaisContacts.SubDB: return rif.getSubDBState(contactNr);
                case TypeDictionary.ERelaisContacts.Batteryoperation: return rif.getBatteryOperationState(contactNr);
                case TypeDictionary.ERelaisContacts.ExternModuleFailure: return rif.getComponentState(contactNr);
                case TypeDictionary.ERelaisContacts.Blocked: return rif.getBlockedState(contactNr);
                case TypeDictionary.ERelaisContacts.Fancontrol: return rif.getFanOperationState(contactNr);
            }
            return false;
        }

        public void ChangeLanguage(int newLang)
        {
            lang = newLang;
            // Saves and restores the flag instead of forcing it to true. During construction,
            // before myConfig exists, this keeps it off, so Items.Clear and the new SelectedIndex
            // do not make cBoxKontakt_SelectedIndexChanged touch a null config.
            bool oldDoEvents = doEvents;
            doEvents = false;
            chkBoxRIFaktiv.Text = "RIF " + CTexte.Dict_Aktiv[lang];
            lblZielort.Text = CTexte.Dict_Zielort[lang];
            lblBetrieb.Text = CTexte.WndRIF_Kontakt_Betrieb[lang];
            lblBatteriebetrieb.Text = CTexte.WndRIF_Kontakt_Batterie_Betrieb[lang];
            lblStoerung.Text = CTexte.WndRIF_Kontakt_Stoerung[lang];
            grpBoxKontakt1.Text = CTexte.WndRIF_Kontak_1[lang];
            grpBoxKontakt2.Text = CTexte.WndRIF_Kontak_2[lang];
            foreach (ComboBox cBox in new ComboBox[] { cBoxBetrieb, cBoxBatteriebetrieb, cBoxStoerung, cBoxKontakt1, cBoxKontakt2 })
            {
                // Items.Clear resets the selection, so the index is remembered and restored; on
                // the first fill it is -1 and becomes 0.
                int index = cBox.SelectedIndex;
                cBox.Items.Clear();
                cBox.Items.Add(CTexte.WndRIF_Schließer[lang]); // ERelaisOpenerCloser.Schließer = 0
                cBox.Items.Add(CTexte.WndRIF_Öffner[lang]);    // ERelaisOpenerCloser.Öffner = 1
                cBox.SelectedIndex = index < 0 ? 0 : index;
            }
            // Kept in the same order as contactTypes so that texts[i] labels contactBoxes[k, i].
            string[] texts =
            {
                CTexte.WndRIF_Ladestörung[lang], CTexte.WndRIF_Stromkreisstörung[lang],
                CTexte.WndRIF_Netzausfall_HV[lang], CTexte.WndRIF_Netzausfall_UV[lang],
                CTexte.WndRIF_Batteriebetrieb[lang], CTexte.WndRIF_Störung_ext_Module[lang],
                CTexte.WndRIF_Blockierung[lang], CTexte.WndRIF_Lüftersteuerung[lang]
            };
            for (int k = 0; k < 2; k++)
                for (int i = 0; i < texts.Length; i++)
                    contactBoxes[k, i].Text = texts[i];
            doEvents = oldDoEvents;
        }

        #region Eventhandler
        private void chkBoxRIFaktiv_CheckedChanged(object sender, EventArgs e)
        {
            // Applied before the doEvents check so the panel also matches the Activ state loaded
            // by InitializeView.
            panelRIF.Enabled = chkBoxRIFaktiv.Checked;
            if (!doEvents) return;
            myConfig.GetRIF().Activ = chkBoxRIFaktiv.Checked;
        }

        private void tBoxZielort_TextChanged(object sender, EventArgs e)
        {
            // The background turns tomato when CUtil.checkTextWithRegEx returns true for the main
            // window's destRegex; without a main window the colour is left as it was.
            if (GlobalVar.WndMain != null)
                tBoxZielort.BackColor = CUtil.checkTextWithRegEx(GlobalVar.WndMain.destRegex, tBoxZielort.Text) ? Color.Tomato : Color.White;
            if (!doEvents) return;
            myConfig.GetRIF().Destination = tBoxZielort.Text;
        }

        private void rBtnIB_CheckedChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            // Switching IB raises CheckedChanged on both buttons, and only the button becoming
            // checked writes, so the IB number is stored once.
            if (!(sender as RadioButton).Checked) return;
            myConfig.GetRIF().IBnumber = (sender == rBtnIB2) ? 2 : 1;
        }

        private void cBoxKontakt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            ComboBox cBox = sender as ComboBox;
            // Index -1 occurs right after Items.Clear in ChangeLanguage and is ignored.
            if (cBox.SelectedIndex < 0) return;
            TypeDictionary.ERelaisOpenerCloser value = (TypeDictionary.ERelaisOpenerCloser)cBox.SelectedIndex;
            rifData rif = myConfig.GetRIF();
            if (cBox == cBoxBetrieb) rif.ContactOperation = value;
            else if (cBox == cBoxBatteriebetrieb) rif.ContactBatteryOperation = value;
            else if (cBox == cBoxStoerung) rif.ContactFault = value;
            else if (cBox == cBoxKontakt1) rif.setSwitchType(1, value);
            else if (cBox == cBoxKontakt2) rif.setSwitchType(2, value);
        }

        private void chkBoxKontakt_CheckedChanged(object sender, EventArgs e)
        {
            if (!doEvents) return;
            CheckBox cb = sender as CheckBox;
            int contactNr = (int)cb.Tag;
            // Recovers the contactTypes index from the name suffix set in InitContactBoxes, e.g.
            // "chkBoxKontakt1_2" gives 2, which is MainDB for contact 1.
            int index = Convert.ToInt32(cb.Name.Split('_')[1]);
            myConfig.GetRIF().setContactState(contactNr, contactTypes[index], cb.Checked);
        }
        #endregion
    }
}
