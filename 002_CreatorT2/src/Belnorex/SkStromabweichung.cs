/*
 * A user control holding one NumBox_Schrittweite (0 to 95, step 5, shown with a percent label) and
 * a caption that changeLanguage fills from CTexte.Dict_Stromabweichung for GlobalVar.Sprache.
 */
using System.Windows.Forms;

namespace CreatorT2.Belnorex
{
    public partial class SkStromabweichung : UserControl
    {
        public SkStromabweichung()
        {
            InitializeComponent();
        }

        private void nboxStromabw_WertChangedEvent(NumBox_II nboxSender, ref NumBox_II.WertChangedEventArgs e)
        {
        }

        public void changeLanguage()
        {
            InitLngTexte();
        }

        private void InitLngTexte()
        {
            lblStrAbw.Text = CTexte.Dict_Stromabweichung[GlobalVar.Sprache];
        }

        public enum eSprache
        {
            Deutsch = 1, Englisch = 2
        }
    }
}
