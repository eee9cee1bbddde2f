/*
 * Works out lighting values for CLS systems from the luminaire windows in GlobalVar.WndLeuchteCLS.
 * Construction loads the luminaire types into BaseLeuchten and, for the CLS and CLS2Sk system
 * types, widens the windows and shows their twenty calculation panels; if loading fails, the
 * calculation button is hidden instead. GesamtStromBerechnung adds up the rated currents of the
 * types selected in one window. BerechneMaxLeitungslänge4V turns a cross-section and a current
 * into a maximum cable length. BerechnungBetriebsdauer estimates an operating time from battery
 * capacity and load, and records in a public flag whether the load passed the given maximum. SK
 * numbers start at 1, while the window array starts at 0.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace FileCreator.CLS
{
    public class CLeuchtenBerechnung
    {
        #region public Umgebung

        /// <summary>
        /// Luminaire types read in the constructor; GesamtStromBerechnung looks up each selected
        /// item's text here to get its rated current.
        /// </summary>
        public CBaseCLSLeuchten BaseLeuchten;
        /// <summary>
        /// Set by every call to BerechnungBetriebsdauer: true when Laststrom exceeded MaxLaststrom,
        /// otherwise false, so it reflects only the last call.
        /// </summary>
        public bool IsGesamtstromAlleSküberNetzteilMax;

        #endregion

        #region Methoden

        /// <summary>
        /// Creates the table before reading, so BaseLeuchten is never null, even when the file read
        /// fails.
        /// </summary>
        public CLeuchtenBerechnung()
        {
            this.BaseLeuchten = new CBaseCLSLeuchten();

            // Alle Leuchtentypen müssen eingelesen werden, da die Textdateien mit Setup und Calc. auch in anderen Anlagenvarianten genutzt wird
            if (CLeichentypenFile.ReadFileLeuchtentypen(this.BaseLeuchten) == false)
            {
                // On a failed read only the button is hidden; no window is resized and no panel is
                // shown.
                GlobalVar.WndMain.btnLeuchtenberechnung.Visible = false;
            }
            else
            {
                if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
                {
                    // Windows 1 to 4 are widened to a DPI-scaled 772 and their panel area to 745,
                    // then panels pnlLBerechnung_1 to _20 are shown; each of those names must
                    // exist in pnlLeuchten.
                    for (int SkCount = 1; SkCount <= 4; SkCount++)
                    {
                        GlobalVar.WndLeuchteCLS[SkCount - 1].MaximumSize =      new Size(CUtil.DPI(772),       GlobalVar.WndLeuchteCLS[SkCount - 1].MaximumSize.Height);
                        GlobalVar.WndLeuchteCLS[SkCount - 1].Size =             new Size(CUtil.DPI(772),       GlobalVar.WndLeuchteCLS[SkCount - 1].Size.Height);
                        GlobalVar.WndLeuchteCLS[SkCount - 1].pnlLeuchten.Size = new Size(CUtil.DPI(745), GlobalVar.WndLeuchteCLS[SkCount - 1].pnlLeuchten.Size.Height);

                        for (int j = 1; j <= 20; j++)
                        {
                            GlobalVar.WndLeuchteCLS[SkCount - 1].pnlLeuchten.Controls["pnlLBerechnung_" + j.ToString()].Visible = true;
                        }
                    }
                }

                // Same layout as for CLS, but only for the first two windows.
                if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
                {
                    for (int SkCount = 1; SkCount <= 2; SkCount++)
                    {
                        GlobalVar.WndLeuchteCLS[SkCount - 1].MaximumSize = new Size(CUtil.DPI(772),  GlobalVar.WndLeuchteCLS[SkCount - 1].MaximumSize.Height);
                        GlobalVar.WndLeuchteCLS[SkCount - 1].Size = new Size(CUtil.DPI(772),  GlobalVar.WndLeuchteCLS[SkCount - 1].Size.Height);
                        GlobalVar.WndLeuchteCLS[SkCount - 1].pnlLeuchten.Size = new Size(CUtil.DPI(745),  GlobalVar.WndLeuchteCLS[SkCount - 1].pnlLeuchten.Size.Height);

                        for (int j = 1; j <= 20; j++)
                        {
                            GlobalVar.WndLeuchteCLS[SkCount - 1].pnlLeuchten.Controls["pnlLBerechnung_" + j.ToString()].Visible = true;
                        }
                    }

                }

            }
        }

        public int BerechneMaxLeitungslänge4V(float QuerschnittInMM2, int StromInmA)
        {
            double StromInA = Convert.ToDouble(StromInmA) / 1000;

            // A zero current would divide by zero and give an infinite length, which
            // Convert.ToInt32 cannot convert, so 0 is returned instead.
            if (StromInA == 0) return 0;

            double Leitungslänge;
            try
            {
                Leitungslänge = (3.5 * QuerschnittInMM2) / (0.0178 * StromInA) / 2;
            }
            catch
            {
                return 0;
            }

            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
            // neighbour.
            int ret = Convert.ToInt32(Leitungslänge);
            return ret;

            //Ausgangsstrom der SKÜ = N x I (Nx=Anzahl der Einheiten, I=Strom) 
            //Die Leitungslänge L für einen max. Spannungsabfall von  3.5 Volt ergibt sich nach der Formel: 
            //L=3.5 x A / (0.0178 x I) /2
            //Die Werte des  Leitungsquerschnitts A sind durch den Planer vorgegeben.

        }

        /// <summary>
        /// SkNr is 1-based. Panels are skipped if they are disabled, have nothing selected, or hold
        /// a type that BaseLeuchten does not know. The result is the sum of the remaining rated
        /// currents, in the units GetLedNennstrom returns.
        /// </summary>
        public int GesamtStromBerechnung(int SkNr)
        {
            int IGesamt = 0;
            int LedStrom;

            for (int j = 1; j <= 20; j++)
            {
                // This check sits inside the loop, so a null window makes all twenty passes skip
                // and the method returns 0.
                if (GlobalVar.WndLeuchteCLS[SkNr - 1] == null) continue;
                

                if (GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLBerechnung_" + j.ToString()].Enabled == false) continue;

                if ((GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLBerechnung_" + j.ToString()].Controls["comBoxLeuchtentyp_" + j.ToString()] as ComboBox).SelectedItem == null) continue;

                string str = (GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLBerechnung_" + j.ToString()].Controls["comBoxLeuchtentyp_" + j.ToString()] as ComboBox).SelectedItem.ToString();

                bool bLeuchteFounded;
                // When the type is not found, bLeuchteFounded is false and its current is not
                // added.
                LedStrom = this.BaseLeuchten.GetLedNennstrom(str, out bLeuchteFounded);

                if (bLeuchteFounded)
                    IGesamt += LedStrom;


            }

            return IGesamt;
        }

        /// <summary>
        /// Time = 4.4 × e^(0.612 × −k × 2.041 × (ln r − 1.5755)), where r = Laststrom /
        /// BatNennKapaz and k is the correction factor.
        /// </summary>
        public int BerechnungBetriebsdauer(int BatNennKapaz, double Laststrom, double MaxLaststrom, bool KorrelierungAktiv, bool Korrel_stark)
        {
            double Last_I;
            // Only the flag depends on this comparison; the ratio below is taken from Laststrom
            // itself.
            if (Laststrom > MaxLaststrom)
            {
                IsGesamtstromAlleSküberNetzteilMax = true;
                Last_I = MaxLaststrom;
            }
            else
            {
                Last_I = Laststrom;
                IsGesamtstromAlleSküberNetzteilMax = false;
            }

            // A capacity of 0 gives an infinite ratio, and the formula then yields 0. A load of 0
            // gives ratio 0 and ln 0 = −∞, which leads to the infinity check below.
            double dIst_prozentual = Laststrom / BatNennKapaz;

            double dKorrFaktor = 0.99;

            // k comes from the first ratio band that matches. The mild table runs from 0.95 to
            // 1.025 and the strong table from 0.9 to 1.09; with correction off, k is 1. For ratios
            // below about 4.83 (e^1.5755), a larger k lengthens the computed time.
            if (KorrelierungAktiv)
            {
                if (Korrel_stark == false)
                {
                    if (dIst_prozentual < 0.01)
                        dKorrFaktor = 0.95;
                    else if (dIst_prozentual < 0.05) // 560mA bei 10Ah
                        dKorrFaktor = 0.97;
                    else if (dIst_prozentual < 0.1) // 1.1A
                        dKorrFaktor = 0.985;
                    else if (dIst_prozentual < 0.18) // ca. 1.8A
                        dKorrFaktor = 1.000;
                    else if (dIst_prozentual < 0.25) // 2.5A
                        dKorrFaktor = 1.000;
                    else if (dIst_prozentual < 0.33) // 3.3A
                        dKorrFaktor = 1.005;
                    else if (dIst_prozentual < 0.4) // 4A
                        dKorrFaktor = 1.010;
                    else if (dIst_prozentual < 0.5) // 5A
                        dKorrFaktor = 1.015;
                    else if (dIst_prozentual < 0.6)
                        dKorrFaktor = 1.020;
                    else if (dIst_prozentual < 0.7)
                        dKorrFaktor = 1.020;
                    else if (dIst_prozentual < 0.8)
                        dKorrFaktor = 1.020;
                    else if (dIst_prozentual < 0.9)
                        dKorrFaktor = 1.020;
                    else
                        dKorrFaktor = 1.025;

                }
                else
                {
                    // stark

                    if (dIst_prozentual < 0.01)
                        dKorrFaktor = 0.9;
                    else if (dIst_prozentual < 0.05) // 560mA bei 10Ah
                        dKorrFaktor = 0.95;
                    else if (dIst_prozentual < 0.1) // 1.1A
                        dKorrFaktor = 0.99;
                    else if (dIst_prozentual < 0.18) // ca. 1.8A
                        dKorrFaktor = 1.000;
                    else if (dIst_prozentual < 0.25) // 2.5A
                        dKorrFaktor = 1.010;
                    else if (dIst_prozentual < 0.33) // 3.3A
                        dKorrFaktor = 1.020;
                    else if (dIst_prozentual < 0.4) // 4A
                        dKorrFaktor = 1.030;
                    else if (dIst_prozentual < 0.5) // 5A
                        dKorrFaktor = 1.040;
                    else if (dIst_prozentual < 0.6)
                        dKorrFaktor = 1.050;
                    else if (dIst_prozentual < 0.7)
                        dKorrFaktor = 1.060;
                    else if (dIst_prozentual < 0.8)
                        dKorrFaktor = 1.070;
                    else if (dIst_prozentual < 0.9)
                        dKorrFaktor = 1.080;
                    else
                        dKorrFaktor = 1.090;
                }
            }
            else
                dKorrFaktor = 1d;


            // Ln entspricht dem natürlichen Logarithmus

            double dExponent = -dKorrFaktor * 2.041 * (Math.Log(dIst_prozentual, Math.Exp(1d)) - 1.5755);

            // Example: r = 0.1 (1 A at 10 Ah) and k = 1 give ln 0.1 − 1.5755 = −3.878. The
            // exponent is then 7.915, and 0.612 × 7.915 = 4.844. e^4.844 ≈ 127.0, and × 4.4 ≈ 559.
            double Betriebsdauer_berechnet = 4.4 * Math.Exp(0.612 * dExponent);
 
            // These caps apply only to a capacity of exactly 7. A load of 2.7 or more caps the
            // time at 60. The 180 cap below then leaves that 60 in place, because 60 is already
            // under 180.
            if ( BatNennKapaz == 7)
            {
                if (Laststrom >= 2.7f)
                {
                    if (Betriebsdauer_berechnet > 60)
                        Betriebsdauer_berechnet = 60;
                }
            }

            if (BatNennKapaz == 7)
            {
                if (Laststrom >= 1.7f)
                {
                    // Es können bei Iges_in_mA >= 1700mA die Werte 2.7 und 3.2kg nicht mehr Ausgewählt werden.
                    // Wird es doch ausgewählt so soll die Besetriebsdauer "nur" 180min haben.
                    if (Betriebsdauer_berechnet > 180)
                        Betriebsdauer_berechnet = 180;
                }
            }

            // Catches the infinite time that a zero load produces.
            if (Double.IsInfinity (Betriebsdauer_berechnet)) return 0;

            // Math.Round with no mode rounds halves to even, so 558.5 becomes 558.
            return Convert.ToInt32(Math.Round(Betriebsdauer_berechnet));
        }

        #endregion
    }
}
