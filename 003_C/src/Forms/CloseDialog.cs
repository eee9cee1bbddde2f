using System.Windows.Forms;

namespace Selector.Forms
{
    // Abfrage beim Beenden: Yes = Speichern, No = Nicht Speichern, Cancel = Abbruch
    public partial class CloseDialog : Form
    {
        public CloseDialog(int sprache)
        {
            InitializeComponent();

            // In case more than 2 languages
            int lng = sprache;
            // Language numbers above 2 fall back to text index 2, so a language without its own
            // texts still shows some; 0 or less is used unchanged.
            if (sprache > 2)
            {
                lng = 2;
            }

            this.Text = CTexte.Dict_CloseDia_WndText[lng];
            lblMessage.Text = CTexte.Dict_CloseDia_Message[lng];
            btnSpeichern.Text = CTexte.Dict_CloseDia_Speichern[lng];
            btnNichtSpeichern.Text = CTexte.Dict_CloseDia_NichtSpeichern[lng];
            btnAbbruch.Text = CTexte.WndStartUp_AbbruchBtn[lng];
        }
    }
}
