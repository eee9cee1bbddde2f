using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FileCreator.Sprache;
using System.Text.RegularExpressions;

namespace FileCreator
{
    /// <summary>
    /// Klasse für Wnd_Leuchten
    /// </summary>
    public partial class WndLeuchtenCLS : Form
    {
        //---------------------------------------------
        // Verknüpfungen Übergang mit lokalen Objekten
        //---------------------------------------------

        /// <summary>
        /// Auswertung Schaltungsart
        /// </summary>
        /// <param name="sender">Schaltungsart</param>
        /// <param name="e">eig. bel.</param>
        private void comBoxSchaltugsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While doEvents is false the handler does nothing, so values set in code do not
            // enable or disable controls.
            if (!doEvents) { return; }

            // an welcher Stelle (welches Leuchte)
            int schaltungsartIndex = ((ComboBox)sender).SelectedIndex;
            // The number after the first underscore picks the lamp, e.g. "comBoxSchaltugsartL_12"
            // gives "12"; Convert.ToInt32 throws if that part is not numeric.
            string identifier = ((ComboBox)sender).Name.Substring(((ComboBox)sender).Name.IndexOf('_') + 1);

            Int32 nr = Convert.ToInt32(identifier);

            // mehrere Form-Objekte verfügbar?
            Control.ControlCollection cc = ((Control)sender).Parent.Controls;
            // Index 0 and 3 disable every dependent control and 1 enables only the first dim
            // value. In case 2, Inv2 and Dim2 stay off here; the second-input handler switches
            // them.
            switch (schaltungsartIndex)
            {
                case 0: // nicht anwesend
                    cc["comBoxSchalteingang1L_" + identifier].Enabled = false;
                    cc["comBoxSchalteingang2L_" + identifier].Enabled = false;
                    cc["comBoxInv1L_" + identifier].Enabled = false;
                    cc["comBoxInv2L_" + identifier].Enabled = false;
                    cc["updownDim1L_" + identifier].Enabled = false;
                    cc["updownDim2L_" + identifier].Enabled = false;

                    break;

                case 1: // Normal
                    cc["comBoxSchalteingang1L_" + identifier].Enabled = false;
                    cc["comBoxSchalteingang2L_" + identifier].Enabled = false;
                    cc["comBoxInv1L_" + identifier].Enabled = false;
                    cc["comBoxInv2L_" + identifier].Enabled = false;
                    cc["updownDim1L_" + identifier].Enabled = true;
                    cc["updownDim2L_" + identifier].Enabled = false;
                    break;

                case 2: // Tast
                    cc["comBoxSchalteingang1L_" + identifier].Enabled = true;
                    cc["comBoxSchalteingang2L_" + identifier].Enabled = true;
                    cc["comBoxInv1L_" + identifier].Enabled = true;
                    cc["comBoxInv2L_" + identifier].Enabled = false;
                    cc["updownDim1L_" + identifier].Enabled = true;
                    cc["updownDim2L_" + identifier].Enabled = false;
                    break;

                case 3: // Modul
                    cc["comBoxSchalteingang1L_" + identifier].Enabled = false;
                    cc["comBoxSchalteingang2L_" + identifier].Enabled = false;
                    cc["comBoxInv1L_" + identifier].Enabled = false;
                    cc["comBoxInv2L_" + identifier].Enabled = false;
                    cc["updownDim1L_" + identifier].Enabled = false;
                    cc["updownDim2L_" + identifier].Enabled = false;
                    break;

                default:
                    break;
            }
        }


        /// <summary>
        /// Auswertung Schaltungsart
        /// </summary>
        /// <param name="sender">Schaltungsart</param>
        /// <param name="e">eig. bel.</param>
        private void comBoxSchaltungsEingang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!doEvents) { return; }

            // an welcher Stelle (welches Leuchte)
            int schaltungsartIndex = ((ComboBox)sender).SelectedIndex;
            string identifier = ((ComboBox)sender).Name.Substring(((ComboBox)sender).Name.IndexOf('_') + 1);

            Int32 nr = Convert.ToInt32(identifier);
            string senderName = ((ComboBox)sender).Name;
            // The input number is the last character of the item text, e.g. "Eingang 3" gives '3'.
            // The "Kein Eingang" text for the current language gives '0'.
            string senderItemStr = ((ComboBox)sender).SelectedItem.ToString();

            // Palette="KeinEingang:Kein Eingang|Eingang1:Eingang 1|Eingang2:Eingang 2|Eingang3:Eingang 3|Eingang4:Eingang 4|Eingang5:Eingang 5|Eingang6:Eingang 6|Eingang7:Eingang 7|Eingang8:Eingang 8" 
            char inputNr = senderItemStr != CTexte.Dict_KeinEingang[GlobalVar.Sprache] ? senderItemStr[senderItemStr.Length - 1] : '0';

            // mehrere Form-Objekte verfügbar?
            Control.ControlCollection cc = ((Control)sender).Parent.Controls;

            Console.WriteLine(string.Format("2L? {0} InputNr: {1}", senderName.Contains("2L"), inputNr));

            // Only the second input combo (name contains "2L") drives Inv2 and Dim2; the first
            // input only logs.
            if (senderName.Contains("2L") == false)
            {
                return;
            }

            else
            {
                // wenn eingang <> "Kein Eingang"
                // inputNr von 0 -8
                cc["comBoxInv2L_" + identifier].Enabled = inputNr == '0' ? false : true;
                cc["updownDim2L_" + identifier].Enabled = inputNr == '0' ? false : true;
            }
        }

        /// <summary>
        /// TextBox KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBoxIndivAdr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!doEvents) { return; }

            // Characters above 255 are rejected before Convert.ToByte, which would otherwise
            // overflow.
            if (e.KeyChar > byte.MaxValue) { e.Handled = true; return; }

            Byte k = Convert.ToByte(e.KeyChar);
            e.Handled = EingabePrüfung.IsNotNumeric(Convert.ToByte(e.KeyChar));
        }


        /// <summary>
        /// TextBoxLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBoxIndivAdr_Leave(object sender, EventArgs e)
        {
            if (!doEvents) { return; }

            // Empty or non-numeric text throws in Convert.ToInt32 and leaves the field unchanged.
            try
            {
                int w = Convert.ToInt32(((TextBox)sender).Text);
            }
            catch
            {
                return;  // Fehler: normal kann nicht passieren, da diese TextBox nur numerische Eintragungen zuläßt
            }

            // Values above 16383 are clamped, e.g. "20000" becomes "16383" and is shown in red;
            // Enter resets the colour.
            if (Convert.ToInt32(((TextBox)sender).Text) > 16383)
            {
                ((TextBox)sender).Text = Convert.ToString(16383);
                ((TextBox)sender).ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// TextBoxEnter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBoxIndivAdr_Enter(object sender, EventArgs e)
        {
            if (!doEvents) { return; }

            ((TextBox)sender).ForeColor = SystemColors.WindowText;
        }


        /// <summary>
        /// ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updownDim1And2L_Alle_ValueChanged(object sender, EventArgs e)
        {
            if (!doEvents) { return; }

            // Logik, welches control von Typ NumericUpDown
            if (sender is NumericUpDown)
            {
                ((NumericUpDown)sender).Value -= ((NumericUpDown)sender).Value % 10;
            }
        }


        /// <summary>
        /// IndexChanged der combox (wo Leuchtentyp geändert wurde)
        /// enthält intelligent serchende Logik
        ///  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comBoxLeuchtentyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!doEvents) { return; }

            bool rTVal = false;

            int l = ((Control)sender).Name.LastIndexOf('_');
            string ident = string.Copy(((Control)sender).Name.Substring(l + 1));
            Int32 nr = Convert.ToInt32(ident);

            // The combo is read through GlobalVar.WndLeuchteCLS[SkNr - 1], not through sender, so
            // this form must sit at index SkNr - 1 in that collection.
            string terminKey = ((ComboBox)GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLBerechnung_" + nr.ToString()].Controls["comBoxLeuchtentyp_" + nr.ToString()]).SelectedItem.ToString();

            Control c;
            Label label;

            int leuchtenStrom = terminKey != null ? GlobalVar.CLSLBerechnung.BaseLeuchten.GetLedNennstrom(terminKey, out rTVal) : 0;
            bool foundLabel = CUtilSearchFkt.SucheControl(this, "lblLeuchtenstromWert_" + nr.ToString(), out c);

            // label holen
            label = (Label)c;
            // The current value is shown only when GetLedNennstrom reports success through rTVal;
            // otherwise "--" is shown.
            if (rTVal == true)
            {
                if (foundLabel == true)
                {
                    label.Text = leuchtenStrom.ToString();
                }
                else
                {
                    label.Text = "--";
                }
            }
            else
            {
                label.Text = "--";
            }
        }



        /// <summary>
        ///  gibt eine (leere) Liste der Leuchtenbelegung aus
        /// </summary>
        /// <returns></returns>
        public List<int> getLeuchtenBelegung()
        {
            // Always returns an empty list.
            List<int> liste = new List<int>();

            return liste;
        }


        /// <summary>
        /// TextChanged, wird nur tatsächlich bei einer Änderung ausgelöst.
        /// Prüfung auf mögliche Zeichensetzung zur Residualadresse.
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox inputTb = (TextBox)sender;

                // erzeuge mögl. resultierenden String
                Match m = GlobalVar.WndMain.destRegex.Match(inputTb.Text);

                string results = "";

                int selStart = inputTb.SelectionStart;
                bool isFirst = false;

                // werte Treffer aus
                while (m.Success)
                {
                    if (isFirst == true)
                    {
                        selStart = results.Length;
                    }

                    results += m.Value;
                    m = m.NextMatch();
                    isFirst = true;
                }

                // wenn Länge gleich, gelten ausschließlich gemachte Zeichenzulässig als Teil des Namens bestehend aus unterstrich, groß/klein, Zahlen
                //    zuweisung Farbe weiß
                // sonst rot
                if (results.Length != inputTb.Text.Length)
                    inputTb.BackColor = Color.Tomato;
                else
                    inputTb.BackColor = Color.White;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }  // end of tBox_TextChanged

        /// <summary>
        /// Same clamp as on Leave, but on every change. Setting Text raises TextChanged again, and
        /// 16383 then passes, so there is no loop.
        /// </summary>
        private void tBoxIndivAdrL_TextChanged(object sender, EventArgs e)
        {
            if (!doEvents) { return; }

            try
            {
                int w = Convert.ToInt32(((TextBox)sender).Text);
            }
            catch
            {
                return;  // Fehler: normal kann nicht passieren, da diese TextBox nur numerische Eintragungen zuläßt
            }

            if (Convert.ToInt32(((TextBox)sender).Text) > 16383)
            {
                ((TextBox)sender).Text = Convert.ToString(16383);
                ((TextBox)sender).ForeColor = Color.Red;
            }
        }

        private void tBoxZielortL1_KeyPress(object sender, KeyPressEventArgs e)
        {
        } // end of tBoxZielortL1_KeyPress

        #region Dispose

        /// <summary>
        /// Ressourcen bereinigen
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components may be null when the designer created no components.
                components?.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Dispose
    }  // end of partial clas WndLeuchtenCLS
}
