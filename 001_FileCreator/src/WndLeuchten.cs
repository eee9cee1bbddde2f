/*
 * Shows and names the 20 light checkboxes of one circuit of one place, marks text boxes red when
 * they hold disallowed characters, and hides itself instead of closing when the user clicks [x],
 * so the same instance can be shown again. The window title is built from the place and circuit
 * numbers. Places above 16 are numbered again from 1 with the external title texts, so place 17
 * appears as 1.
 */
using System;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// Leuchten eines Stromkreises eines CPS220/64-Platzes (GlobalVar.WndLeuchte[Platz - 1, Sk - 1])
    /// </summary>
    public partial class WndLeuchten : Form
    {
        public int PlatzNr;
        public int SkNr;

        public WndLeuchten(int Platz, int Sk)
        {
            // The numbers are stored before initLanguage runs because the title is built from
            // them.
            PlatzNr = Platz;
            SkNr = Sk;
            InitializeComponent();
            initLanguage();
        }

        public void changeLanguage()
        {
            initLanguage();
        }

        private void initLanguage()
        {
            // Plätze 1-16 an IB1, 17-32 an IB2
            if (PlatzNr <= 16)
                this.Text = GlobalVar.ctrlLngLeuchtenCPS.lblLngLeuchtenTitel_I.Text + " " + PlatzNr.ToString() + GlobalVar.ctrlLngLeuchtenCPS.lblLngLeuchtenTitel_II.Text
                          + CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " " + SkNr.ToString();
            else
                this.Text = GlobalVar.ctrlLngLeuchtenCPS.lblLngLeuchtenTitelExtern_I.Text + " " + (PlatzNr - 16).ToString() + GlobalVar.ctrlLngLeuchtenCPS.lblLngLeuchtenTitelExtern_II.Text
                          + CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " " + SkNr.ToString();

            lblZielort.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            // Each of chkBoxL1 to chkBoxL20 must exist in pnlLeuchten, or the lookup returns null
            // and setting Text throws.
            for (int i = 1; i <= 20; i++)
                pnlLeuchten.Controls["chkBoxL" + i.ToString()].Text = CTexte.Dict_Leuchte[GlobalVar.Sprache] + " " + i.ToString();
        }

        //verbietet das schließen über den [x] Button
        private void WndLeuchten_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled; other close reasons still close and dispose the
            // form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        //String auf verbotene Zeichen überprüfen und das Textfeld ggf. markieren
        private void tBox_TextChanged(object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            string s_Dest = "";
            // The matches are joined, so if the regex leaves out any character the joined length
            // is shorter than the text and the box turns Tomato.
            for (System.Text.RegularExpressions.Match m = GlobalVar.WndMain.destRegex.Match(tBox.Text); m.Success; m = m.NextMatch())
                s_Dest += m.Value;
            tBox.BackColor = (s_Dest.Length != tBox.Text.Length) ? System.Drawing.Color.Tomato : System.Drawing.Color.White;
        }
    }
}
