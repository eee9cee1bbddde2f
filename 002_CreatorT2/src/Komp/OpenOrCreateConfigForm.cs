/*
 * Shows a two-button choice dialog that hides itself when either button is clicked and then raises
 * the matching event. The subscriber then either loads an existing configuration into the group or
 * creates a new one. Button and title texts come from the text tables, indexed by the current
 * language.
 */
using System;
using System.Windows.Forms;

namespace CreatorT2.Komp
{
    /// <summary>
    /// Auswahl: vorhandene Konfiguration in die Gruppe laden oder neue Konfiguration erzeugen
    /// </summary>
    public partial class OpenOrCreateConfigForm : Form
    {
        public delegate void DelLoadExistingConfig();
        public event DelLoadExistingConfig _delLoadExistingConfig;
        public delegate void DelLoadNewConfig();
        public event DelLoadNewConfig _delLoadNewConfig;

        public OpenOrCreateConfigForm()
        {
            InitializeComponent();
            ChangeLanguage(GlobalVar.Sprache);
        }

        public void ChangeLanguage(int lang)
        {
            Text = CTexte.Main_Form_Mn_OpenOrCreateConfig[lang];
            btnExistingConfig.Text = CTexte.Main_Form_Mn_ExistingConfiguration[lang];
            btnNewConfig.Text = CTexte.Main_Form_Mn_NewConfiguration[lang];
        }

        private void btnExistingConfig_Click(object sender, EventArgs e)
        {
            // The dialog hides before the event is raised, so it is off screen while the handler
            // runs. With no subscriber, the null-conditional call does nothing and the dialog
            // simply disappears.
            Hide();
            _delLoadExistingConfig?.Invoke();
        }

        private void btnNewConfig_Click(object sender, EventArgs e)
        {
            Hide();
            _delLoadNewConfig?.Invoke();
        }
    }
}
