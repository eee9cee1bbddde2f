using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// Hinweisfenster "Lade Datei", solange eine Konfigurationsdatei geladen wird (vom Selector gezeigt und verborgen)
    /// </summary>
    public partial class WndDateiLadenFortschritt : Form
    {
        public WndDateiLadenFortschritt()
        {
            InitializeComponent();
            // The label exists only after InitializeComponent, so the text is set afterwards.
            changeLanguage(GlobalVar.Sprache);
        }

        public void changeLanguage(int Sprache)
        {
            // Sprache must be a valid index into the text table.
            lblLadeDatei.Text = CTexte.Dict_Lade_Datei[Sprache];
        }
    }
}
