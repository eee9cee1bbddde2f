/*
 * Progress window for loading: initValues sets the step count and resets the bar, and each
 * updateInfoText call shows a text and advances one step.
 */
using System.Windows.Forms;

namespace CreatorT2
{
    /// <summary>
    /// Fortschrittsanzeige beim Laden einer Konfigurationsdatei
    /// </summary>
    public partial class WndLoading : Form
    {
        public WndLoading()
        {
            InitializeComponent();
            this.Text = CTexte.Dict_Lade_Datei[GlobalVar.Sprache];
        }

        public void initValues(int maxValue)
        {
            progressBarLoading.Maximum = maxValue;
            progressBarLoading.Value = 0;
        }

        public void updateInfoText(string text)
        {
            lblInfo.Text = text;
            // Calls beyond Maximum only change the text.
            if (progressBarLoading.Value < progressBarLoading.Maximum)
                progressBarLoading.Value++;
            // Repaints immediately, even while the caller keeps the UI thread busy.
            this.Refresh();
        }
    }
}
