using System;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// Startbild nach der Wahl des Gerätetyps; schließt sich nach kurzer Zeit selbst
    /// </summary>
    public partial class WndSplashScreen : Form
    {
        /// <param name="typ">2 = CPS220/64, 3 = CLS, 4 = CPS220/48.1, 5 = BNS</param>
        public WndSplashScreen(int typ)
        {
            InitializeComponent();

            lblTitel.Text = CTexte.Main_Form_Titelzeile[GlobalVar.Sprache];
            // Values outside 2 to 5 leave the device label empty, since the designer sets no text
            // for it.
            switch (typ)
            {
                case 2: lblAnlage.Text = "CPS 220/64"; break;
                case 3: lblAnlage.Text = "CLS"; break;
                case 4: lblAnlage.Text = "CPS 220/48.1"; break;
                case 5: lblAnlage.Text = "BNS-MTB"; break;
            }
            lblVersion.Text = "Version " + CUtility.getVersion();
        }

        private void timSchließen_Tick(object sender, EventArgs e)
        {
            // Stopped first so the two-second tick cannot fire again while the form is closing.
            timSchließen.Enabled = false;
            this.Close();
        }
    }
}
