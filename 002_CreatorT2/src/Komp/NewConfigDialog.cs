/*
 * Collects the file name, CAN address and destination for a new configuration. The numeric box
 * limits the CAN address to 1 to 1023. Create checks the trimmed file name; if it is valid, the
 * dialog raises _delCreateConfig with the three values and closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CreatorT2.Komp
{
    /// <summary>
    /// Neue CLS-Fusion-Konfiguration für die Gruppe: Dateiname, CAN-Adresse und Zielort
    /// </summary>
    public partial class NewConfigDialog : Form
    {
        public delegate void DelCreateConfig(string filename, int can, string destination);
        public event DelCreateConfig _delCreateConfig;

        public NewConfigDialog()
        {
            InitializeComponent();
            // Labels are taken from CTexte in the current language. The CAN label keeps its
            // designer text.
            int lang = GlobalVar.Sprache;
            Text = CTexte.Main_Form_Mn_NewConfiguration[lang];
            lblFilename.Text = CTexte.Dict_Dateiname[lang];
            lblDestination.Text = CTexte.Dict_Zielort[lang];
            btnCreate.Text = CTexte.Main_Form_Mn_createConfig[lang];
            btnCancel.Text = CTexte.Dict_Abbrechen[lang];
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            string filename = tBoxFilename.Text.Trim();
            // An empty name, or one containing characters Path rejects for file names, marks the
            // box red and keeps the dialog open. The next edit resets the colour.
            if (filename == "" || filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                tBoxFilename.BackColor = Color.Tomato;
                return;
            }
            // The destination is passed untrimmed, exactly as typed.
            _delCreateConfig?.Invoke(filename, (int)numCanAdr.Value, tBoxDestination.Text);
            Close();
        }

        private void tBoxFilename_TextChanged(object sender, EventArgs e)
        {
            tBoxFilename.BackColor = Color.White;
        }

        private void tBoxDestination_TextChanged(object sender, EventArgs e)
        {
            // Uses the same regex helper as the luminaire panel; a true result colours the box
            // Tomato.
            tBoxDestination.BackColor = CUtil.checkTextWithRegEx(GlobalVar.WndMain.destRegex, tBoxDestination.Text) ? Color.Tomato : Color.White;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
