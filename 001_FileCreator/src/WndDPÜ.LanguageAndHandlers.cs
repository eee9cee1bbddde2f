/*
 * Part of the WndDPÜ form: it fills the captions of the 31 repeated destination rows from language
 * tables, keeps the window alive when the user closes it, colours each edited text box by whether
 * a shared pattern accepts its text, and releases designer components. InitLanguage reads the
 * current language from GlobalVar.Sprache, so it must run after that value is set and again
 * whenever it changes. The closing handler only hides the window, so the same instance, with its
 * entered values, is reused while the application runs. The text check uses the destRegex of
 * GlobalVar.WndMain, so the main window must exist before any text box fires TextChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using FileCreator.Sprache;


namespace FileCreator
{
    public partial class WndDPÜ : Form
    {


        /// <summary>
        /// Sets the visible captions of every row to the text for the active language, so calling
        /// it again after GlobalVar.Sprache changes relabels the open window in place.
        /// </summary>
        private void InitLanguage()
        {
            // Each of the 31 rows shows the same destination caption; a new row needs its own line
            // in each of the three groups below.
            this.lblZielort_1.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_2.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_3.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_4.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_5.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_6.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_7.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_8.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_9.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_10.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_11.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_12.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_13.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_14.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_15.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_16.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_17.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_18.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_19.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_20.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_21.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_22.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_23.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_24.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_25.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_26.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_27.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_28.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_29.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_30.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            this.lblZielort_31.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];

            // The group box frame of each row gets the caption looked up under
            // Dict_Bus_Verbindung.
            this.gBoxIb_1.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_2.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_3.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_4.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_5.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_6.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_7.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_8.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_9.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_10.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_11.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_12.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_13.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_14.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_15.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_16.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_17.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_18.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_19.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_20.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_21.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_22.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_23.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_24.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_25.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_26.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_27.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_28.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_29.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_30.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
            this.gBoxIb_31.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];

            // The checkbox in each row gets the caption looked up under Dict_Aktiv.
            this.cBoxAktivDPÜ_1.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_2.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_3.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_4.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_5.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_6.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_7.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_8.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_9.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_10.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_11.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_12.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_13.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_14.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_15.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_16.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_17.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_18.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_19.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_20.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_21.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_22.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_23.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_24.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_25.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_26.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_27.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_28.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_29.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_30.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            this.cBoxAktivDPÜ_31.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
        }


        /// <summary>
        /// Handles the form's closing event so that the window is only hidden when the user closes
        /// it.
        /// </summary>
        private void WndDPÜ_FormClosing(Object sender, FormClosingEventArgs e)
        {

            // Closes that do not come from the user, such as application exit or a Windows
            // shutdown, are not cancelled, so the form can still be closed and disposed then.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Cancelling keeps the form and its controls alive; Hide makes it invisible, and
                // showing it again brings back the same entries.
                e.Cancel = true;
                this.Hide();
            }
        }


        /// <summary>
        /// Shared TextChanged handler for the destination text boxes; the sender is cast to
        /// TextBox, so it must only be attached to TextBox controls.
        /// </summary>
        private void tBox_TextChanged(Object sender, EventArgs e)
        {
            TextBox tBox = (TextBox)sender;
            // Walks through the successive matches of the main window's destination pattern over
            // the whole current text.
            Match m = GlobalVar.WndMain.destRegex.Match(tBox.Text);
            string str = "";
            int selectionStart = tBox.SelectionStart;
            bool flag = false;
            // Matches do not overlap, so adding up their text gives a string whose length equals
            // the input length only when the matches cover every character.
            while (m.Success)
            {
                if (flag)
                    selectionStart = str.Length;
                // Appends each match in order; an empty text yields an empty string, which counts
                // as valid below.
                str += m.Value;
                m = m.NextMatch();
                flag = true;
            }
            try
            {
                // Example: a 7-character entry whose matches cover only 5 characters gives 5 != 7
                // and a tomato background; when all 7 are covered the box turns white again. The
                // colour only marks the entry and does not stop the text from being typed.
                if (str.Length != tBox.Text.Length)
                    tBox.BackColor = Color.Tomato;
                else
                    tBox.BackColor = Color.White;
            }
            catch (Exception ex)
            {
                
                // A failure while setting the colour is written to the console and otherwise
                // ignored, so typing continues without an error dialog.
                Console.WriteLine(ex.Message);
            }
        }


        /// <summary>
        /// Releases the components container that belongs to this form, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are only released on the explicit dispose path; on the finalizer
            // path (disposing false) they are left alone, and a form without such components has a
            // null container.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // The base call must always run, whatever the flag, so that the window handle and
            // controls of the form are released.
            base.Dispose(disposing);
        }
    }
}
