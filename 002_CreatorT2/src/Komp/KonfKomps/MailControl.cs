/*
 * Binds the mail and SMTP settings of a DeviceConfig to the designer-built text boxes and check
 * boxes. The constructor or SetNewConfig stores the config and InitView copies its values into the
 * controls. After that, every TextChanged or CheckedChanged handler writes the edited value
 * straight back into the same config, so changes apply immediately with no separate save step.
 * Setting the boxes in InitView also fires those handlers, which write the loaded values back. The
 * six flag check boxes map one-to-one to EMailFlags values, and doEvents keeps SetMailFlags from
 * turning its own box changes into config edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps
{
    public partial class MailControl : UserControl
    {
        /// <summary>
        /// Every handler writes into this object, so it has to be set before any control event can
        /// fire; the constructor guarantees that by calling SetNewConfig.
        /// </summary>
        private DeviceConfig myConfig   = null;
        /// <summary>
        /// Index into the CTexte text dictionaries; InitView reapplies it each time a new config is
        /// loaded.
        /// </summary>
        private int lang                = 1;
        /// <summary>
        /// False only while SetMailFlags rewrites the flag boxes, so those programmatic changes
        /// don't add or delete flags in the config.
        /// </summary>
        private bool doEvents           = true;

        #region init
        public MailControl(DeviceConfig config)
        {
            InitializeComponent();
            SetNewConfig(config);
        }

        public void SetNewConfig(DeviceConfig config)
        {
            myConfig = config;
            InitView();
        }

        public void InitView()
        {
            ChangeLanguage(lang);
            //smtp
            textBoxDomain.Text      = myConfig.MailSMTPDomain;
            // The port is held as an int; writing its text fires textBoxPort_TextChanged, which
            // validates the value and colours the box.
            textBoxPort.Text        = myConfig.MailSMTPPort.ToString();
            textBoxUser.Text        = myConfig.MailSMTPUser;
            checkBoxTLS.Checked     = myConfig.MailSMTPTLS;
            //Mail
            textBoxFrom.Text        = myConfig.MailFrom;
            textBoxTo.Text          = myConfig.MailTo;
            textBoxCc.Text          = myConfig.MailCc;
            textBoxBc.Text          = myConfig.MailBc;
            // Runs last and goes through SetMailFlags so that reloading the boxes leaves the
            // config's flag list untouched.
            SetMailFlags(myConfig.MailFlags);
        }

        public void ChangeLanguage(int newLang)
        {
            lang = newLang;
            lblUser.Text    = CTexte.Dict_Benutzer[lang];
            lblFrom.Text    = CTexte.Dict_Absender[lang];
            lblTo.Text      = CTexte.Dict_Empfaenger[lang];
            groupBoxMail.Text = "Mail " + CTexte.Dict_Einstellungen[lang];
            //flags
            checkBoxBlocking.Text   = CTexte.Dict_Blockierungen[lang];
            checkBoxFaults.Text     = CTexte.Dict_Stoerungen[lang];
            checkBoxBT.Text         = CTexte.AnlEinstel_Lüfter_Start[lang] + "/" + CTexte.Dict_Ende[lang] + " BT";
            checkBoxFT.Text         = CTexte.Dict_Nach_Einem[lang] + " FT";
            checkBoxStatus.Text     = CTexte.Dict_Status[lang] +" " + CTexte.Dict_Aenderungen[lang];
            // This label is the same for every language.
            checkBoxNA.Text         = "NA UV/HV";
        }
        #endregion

        #region abfangen
        private void mailFlags_CheckedChanged(object sender, EventArgs e)
        {
            TypeDictionary.EMailFlags adding    = TypeDictionary.EMailFlags.None;
            // All six boxes wired to this handler are CheckBoxes, so the cast holds for them.
            bool ischecked                      = (sender as CheckBox).Checked;

            // Each box maps to exactly one flag; a sender matching none of them leaves the value
            // at None.
            if (sender == checkBoxBlocking)
                adding  = TypeDictionary.EMailFlags.Block;
            if (sender == checkBoxBT)
                adding  = TypeDictionary.EMailFlags.BT;
            if (sender == checkBoxFaults)
                adding  = TypeDictionary.EMailFlags.Faults;
            if (sender == checkBoxFT)
                adding  = TypeDictionary.EMailFlags.FT;
            if (sender == checkBoxNA)
                adding  = TypeDictionary.EMailFlags.NA;
            if (sender == checkBoxStatus)
                adding  = TypeDictionary.EMailFlags.Status;

            // The flag is mapped before this check, but nothing reaches the config while
            // SetMailFlags is running.
            if (!doEvents)
                return;

            // Checking adds the mapped flag to the config, unchecking removes it.
            if (ischecked)
                myConfig.AddMailFlag(adding);
            else
                myConfig.DeleteMailFlag(adding);
        }
        
        //smtp
        private void checkBoxTLS_CheckedChanged(object sender, EventArgs e)
        {
            myConfig.MailSMTPTLS    = (sender as CheckBox).Checked;
        }

        private void textBoxDomain_TextChanged(object sender, EventArgs e)
        {
            myConfig.MailSMTPDomain = (sender as TextBox).Text;
        }

        private void textBoxPort_TextChanged(object sender, EventArgs e)
        {
            int value;
            // Only 1 to 65534 is accepted. For example "25" is stored and the hint cleared, while
            // "0", "65535", "abc" or an empty box fall through to the invalid branch.
            if (int.TryParse((sender as TextBox).Text, out value))
            {
                if (value > 0 && value < 65535)
                {
                    labelHint.Text                      = "";
                    myConfig.MailSMTPPort               = value;
                    (sender as TextBox).BackColor       = Color.White;
                    return;
                }
            }

            // On invalid input the config keeps its previous port; only the hint and the tomato
            // background change.
            labelHint.Text                              = "Ungültig";
            (sender as TextBox).BackColor               = Color.Tomato;
        }

        private void textBoxUser_TextChanged(object sender, EventArgs e)
        {
            myConfig.MailSMTPUser   = (sender as TextBox).Text;
        }

        //mail
        private void textBoxSender_TextChanged(object sender, EventArgs e)
        {
            myConfig.MailFrom       = (sender as TextBox).Text;
        }

        private void textBoxGoal_TextChanged(object sender, EventArgs e)
        {
            myConfig.MailTo         = (sender as TextBox).Text;
        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            myConfig.MailCc         = (sender as TextBox).Text;
        }

        private void textBoxGoalBc_TextChanged(object sender, EventArgs e)
        {
            myConfig.MailBc         = (sender as TextBox).Text;
        }
        #endregion

        #region display

        public void SetMailFlags(List<TypeDictionary.EMailFlags> flags)
        {
            // Blocks write-back, then clears all six boxes so flags missing from the list end up
            // unchecked.
            doEvents                = false;
            checkBoxBlocking.Checked= false;
            checkBoxBT.Checked      = false;
            checkBoxFaults.Checked  = false;
            checkBoxFT.Checked      = false;
            checkBoxNA.Checked      = false;
            checkBoxStatus.Checked  = false;

            // A duplicate flag just checks its box again; a value outside the six cases hits
            // default and changes nothing.
            foreach (var f in flags)
            {
                switch (f)
                {
                    case TypeDictionary.EMailFlags.Block:
                        checkBoxBlocking.Checked= true;
                        break;
                    case TypeDictionary.EMailFlags.BT:
                        checkBoxBT.Checked      = true;
                        break;
                    case TypeDictionary.EMailFlags.Faults:
                        checkBoxFaults.Checked  = true;
                        break;
                    case TypeDictionary.EMailFlags.FT:
                        checkBoxFT.Checked      = true;
                        break;
                    case TypeDictionary.EMailFlags.NA:
                        checkBoxNA.Checked      = true;
                        break;
                    case TypeDictionary.EMailFlags.Status:
                        checkBoxStatus.Checked  = true;
                        break;
                    default:
                        break;
                }
            }
            // Re-enabled only after the loop, so later user clicks write to the config again.
            doEvents                = true;
        }
        #endregion
    }
}
