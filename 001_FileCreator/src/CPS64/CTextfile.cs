/*
 * Builds a plain-text configuration report from the current state of the WinForms configuration
 * windows reached through GlobalVar, and writes it to disk in one step.
 * CreateAndWriteKonfigTextFile is the only public entry point. It fills one StringBuilder by
 * calling the private Wr* writers in a fixed order: header, device layout, device settings, DPÜ,
 * LSA3, LSA8, RIF, then one block per checked slot. Labels come from CTexte tables indexed by
 * GlobalVar.Sprache, and most lines are padded so that values start at a shared column.
 * WrGerätKonfig stores the controller type in bSteuerteilIsTFT, and the settings and circuit
 * writers read that flag, so it must run before them.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using FileCreator.Sprache;

namespace FileCreator.CPS64
{
    /// <summary>
    /// The class keeps only the file names and two flags. All other data is read from the open
    /// windows at call time, so the report reflects the forms at the moment
    /// CreateAndWriteKonfigTextFile runs. Each control is found through its name string, so
    /// renaming a control in a designer breaks the lookup here.
    /// </summary>
    public class CTextfile
    {
        /// <summary>
        /// Width of the dash separator lines written before each optional block (DPÜ, LSA3, LSA8,
        /// RIF) and before each slot block.
        /// </summary>
        private const int constAnzZeichenTrennLinie = 70;

        /// <summary>
        /// Column where values start on most "label: value" lines. The pad is constSpalteWert -
        /// (label.Length + 1) spaces after the label and colon. For "Zielort" (7 characters),
        /// "Zielort:" is 8 characters plus 27 spaces, so the value starts at column 35. A label of
        /// 35 characters or more gives a negative count, and new string then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private const int constSpalteWert = 35;
        /// <summary>
        /// Evaluates to 34. In the logic rows it is used as dConstSpalte2 - item.Length + 1, so
        /// each device name is padded to exactly 35 characters (for example, a 10-character name
        /// gets 25 spaces).
        /// </summary>
        private const int dConstSpalte2 = 39 - 5; // spalte länge + 1
        /// <summary>
        /// Used as dConstSpalte3 - item.Length + 1, which pads the link and channel selections to a
        /// width of 6. A 2-character item such as "ON" gets 4 spaces.
        /// </summary>
        private const int dConstSpalte3 = 5; // spalte länge + 1
        private const int dConstSpalte4 = 5; // spalte länge + 1

        /// <summary>
        /// File name printed in the header. It is also the write target unless
        /// bDateiSpezNamenSpeichdern is set.
        /// </summary>
        private string strDateinameTextfile = null;

        /// <summary>
        /// Set by WrGerätKonfig from the display-type radio buttons. It decides whether TFT-only
        /// lines (network settings, month interval, per-circuit HTML link) are written. If neither
        /// radio button is checked, it keeps its previous value, which is false on a new instance.
        /// </summary>
        private bool bSteuerteilIsTFT = false;

        /// <summary>
        /// When true, the report is saved to strDateiSpeichername instead of strDateinameTextfile.
        /// Only the second constructor can set it.
        /// </summary>
        private bool bDateiSpezNamenSpeichdern = false;
        /// <summary>
        /// Alternative save path. The header still shows strDateinameTextfile, so the printed name
        /// and the real file name can differ.
        /// </summary>
        private string strDateiSpeichername = null;

        /// <summary>
        /// Uses a single name for both the header line and the output file.
        /// </summary>
        public CTextfile(string DateinameTextfile)
        {
            this.bDateiSpezNamenSpeichdern = false;
            this.strDateinameTextfile = DateinameTextfile;
        }

        /// <summary>
        /// Separates the name printed in the header (DateinameInTextfile) from the path actually
        /// written (DateiSpeichername). The DateinameDrucken argument becomes the flag that picks
        /// the save path.
        /// </summary>
        public CTextfile(string DateinameInTextfile, bool DateinameDrucken, string DateiSpeichername)
        {
            this.bDateiSpezNamenSpeichdern = DateinameDrucken;
            this.strDateinameTextfile = DateinameInTextfile;
            this.strDateiSpeichername = DateiSpeichername;
        }

        /// <summary>
        /// Writes the banner: a 60-star line, a fixed company line, the localized title, the
        /// current date, the file name without directories, and a closing 60-star line. An empty
        /// line follows each entry.
        /// </summary>
        private void WrKopfText(StringBuilder strbKonfig)
        {
            strbKonfig.AppendLine(new string('*', 60));
            strbKonfig.Append(Environment.NewLine);

            strbKonfig.AppendLine("Musterfirma AG");
            strbKonfig.Append(Environment.NewLine);

            strbKonfig.AppendLine(CTexte.Dict_Konfiguration[GlobalVar.Sprache] + " CPS64");
            strbKonfig.Append(Environment.NewLine);

            // DateTime.Now is taken once, so the printed date is the moment the report is
            // generated.
            DateTime time = DateTime.Now;

            // Language index 1 uses the current culture's long date pattern ("D"). Every other
            // language uses the fixed two-digit form, so the 5th of March of a year ending in 24
            // prints as "05-03-24".
            if(GlobalVar.Sprache == 1)
            {
                strbKonfig.AppendLine(time.ToString("D"));
            }
            else
            {
                strbKonfig.AppendLine(time.ToString("dd-MM-yy"));
            }

            strbKonfig.Append(Environment.NewLine);

            // Only a non-empty name is printed. Path.GetFileName drops the directory part, so
            // "C:\x\conf.txt" shows as "conf.txt".
            if (strDateinameTextfile != string.Empty)
            {
                strbKonfig.AppendLine(Path.GetFileName(strDateinameTextfile));
                strbKonfig.Append(Environment.NewLine);
            }

            strbKonfig.AppendLine(new string('*', 60));
        }

        /// <summary>
        /// Draws a two-row table for the internal bus. The first row holds slot numbers 1–16, and
        /// the second puts an X under each slot whose bit is set in BitfeldBelegung (bit i stands
        /// for slot i+1).
        /// </summary>
        private void WrIBinternBelegung(StringBuilder strbKonfig, int BitfeldBelegung)
        {
            strbKonfig.AppendLine("IB1:");

            // Each header cell is a space, the number, and " |". That gives 4 characters for slots
            // 1–9 and 5 characters for slots 10–16.
            for (int i = 0; i <= 15; i++)
            {
                strbKonfig.Append(" ");

                strbKonfig.Append((i + 1).ToString() + " |");
            }
            strbKonfig.Append(Environment.NewLine);
            for (int i = 0; i <= 15; i++)
            {
                // A marker cell is " X  " or four spaces. From i = 9 (slot 10) on, one extra space
                // is added to match the wider two-digit header cells, which keeps each X under its
                // number. For example, a value of 5 marks slots 1 and 3.
                if ((BitfeldBelegung & (1 << i)) != 0)
                {
                    strbKonfig.Append(" X  ");
                    if (i >= 9)
                        strbKonfig.Append(" ");
                }
                else
                {
                    strbKonfig.Append("    ");
                    if (i >= 9)
                        strbKonfig.Append(" ");
                }
            }
            strbKonfig.Append(Environment.NewLine);
        }

        /// <summary>
        /// Same two-row layout as WrIBinternBelegung, but with the "IB2:" heading, for the external
        /// bus slots.
        /// </summary>
        private void WrIBexternBelegung(StringBuilder strbKonfig, int BitfeldBelegung)
        {
            strbKonfig.AppendLine("IB2:");
            for (int i = 0; i <= 15; i++)
            {
                strbKonfig.Append(" ");

                strbKonfig.Append((i + 1).ToString() + " |");
            }
            strbKonfig.Append(Environment.NewLine);
            for (int i = 0; i <= 15; i++)
            {
                if ((BitfeldBelegung & (1 << i)) != 0)
                {
                    strbKonfig.Append(" X  ");
                    if (i >= 9)
                        strbKonfig.Append(" ");
                }
                else
                {
                    strbKonfig.Append("    ");
                    if (i >= 9)
                        strbKonfig.Append(" ");
                }
            }
            strbKonfig.Append(Environment.NewLine);
        }

        /// <summary>
        /// Writes the device layout: controller type, slot occupancy of both buses, and the counts
        /// of DPÜ, LSA3, LSA8 and RIF units. It also sets bSteuerteilIsTFT, which later writers
        /// depend on.
        /// </summary>
        private void WrGerätKonfig(StringBuilder strbKonfig)
        {
            #region Steuerteiltyp

            strbKonfig.Append(Environment.NewLine);
            strbKonfig.Append(Environment.NewLine);

            // The 4x20-display and TFT radio buttons are tested separately. If neither is checked,
            // no type line is written and the TFT flag stays as it was.
            if (GlobalVar.WndCPS64Konf.radBtn4x20Display.Checked)
            {
                strbKonfig.AppendLine(CTexte.Dict_SteuerteilTyp[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_SteuerteilTyp[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_SteuerteilSTND[GlobalVar.Sprache]);
                strbKonfig.Append(Environment.NewLine);
                bSteuerteilIsTFT = false;
            }
            if (GlobalVar.WndCPS64Konf.radBtnTFTDisplay.Checked)
            {
                strbKonfig.AppendLine(CTexte.Dict_SteuerteilTyp[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_SteuerteilTyp[GlobalVar.Sprache].Length + 1)) + "TFT");
                strbKonfig.Append(Environment.NewLine);
                bSteuerteilIsTFT = true;
            }

            #endregion

            #region Einschübe

            strbKonfig.AppendLine(CTexte.Dict_Einschuebe[GlobalVar.Sprache] + ":");

            // The checked slots are collected into a bit field: slot p sets bit p-1. With slots 1
            // and 3 checked, the value is 1 | 4 = 5.
            short iBitfeld = 0;

            for (byte platz = 1; platz <= 16; platz++)
            {
                string CBoxControlName = "cboxPlatzIntern_" + platz.ToString();
                // The cast assumes that panelIntern holds a CheckBox named cboxPlatzIntern_1
                // through cboxPlatzIntern_16. A missing name makes the indexer return null, and
                // .Checked then throws.
                CheckBox cboxPlatzIntern = (CheckBox)GlobalVar.WndCPS64Konf.panelIntern.Controls[CBoxControlName];

                if (cboxPlatzIntern.Checked == true)
                {
                    // The cast to short keeps the field at 16 bits. Slot 16 sets bit 15 and makes
                    // the short negative. When it is passed as int, sign extension leaves bits
                    // 0–15 unchanged, so the (1 << i) tests in the table writer still read every
                    // slot correctly.
                    iBitfeld = (short)(iBitfeld | (1 << (platz - 1)));
                }
            }

            // The field must be complete before the table is drawn, so this call comes after the
            // loop.
            WrIBinternBelegung(strbKonfig, iBitfeld);

            // The field is reset before the external panel is scanned so that internal bits don't
            // appear in the IB2 table.
            iBitfeld = 0;

            for (byte platz = 1; platz <= 16; platz++)
            {
                string CBoxControlName = "cboxPlatzExtern_" + platz.ToString();
                CheckBox cboxPlatzExtern = (CheckBox)GlobalVar.WndCPS64Konf.panelExtern.Controls[CBoxControlName];

                if (cboxPlatzExtern.Checked == true)
                {
                    iBitfeld = (short)(iBitfeld | (1 << (platz - 1)));
                }
            }

            WrIBexternBelegung(strbKonfig, iBitfeld);

            strbKonfig.Append(Environment.NewLine);

            #endregion

            #region Anzahl DPÜ / LSA3 /LSA8

            // Here the colon is already part of the label string, and the pad still subtracts
            // label length plus 1. That puts these four values at column 34 instead of
            // constSpalteWert's 35. For example, a 16-character label gets 18 spaces.
            int spalte1Indent = 35;

            // Convert.ToInt32 turns the decimal up-down value into the count. WrDPÜs reads the
            // same control again later to decide how many DPÜ blocks to write.
            int AnzDPUE = Convert.ToInt32(GlobalVar.WndCPS64Konf.UpDownDPÜAnzahl.Value);
            strbKonfig.AppendLine(CTexte.Dict_Anzahl_dp[GlobalVar.Sprache] + " DPUE:" + new string(' ', spalte1Indent - ((CTexte.Dict_Anzahl_dp[GlobalVar.Sprache] + " DPUE:").Length + 1)) + AnzDPUE.ToString());

            int AnzLSA3 = Convert.ToInt32(GlobalVar.WndCPS64Konf.UpDownLSA3Anzahl.Value);
            strbKonfig.AppendLine(CTexte.Dict_Anzahl_dp[GlobalVar.Sprache] + " LSA3:" + new string(' ', spalte1Indent - ((CTexte.Dict_Anzahl_dp[GlobalVar.Sprache] + " LSA3:").Length + 1)) + AnzLSA3.ToString());

            int AnzLSA8 = Convert.ToInt32(GlobalVar.WndCPS64Konf.UpDownLSA8Anzahl.Value);
            strbKonfig.AppendLine(CTexte.Dict_Anzahl_dp[GlobalVar.Sprache] + " LSA8:" + new string(' ', spalte1Indent - ((CTexte.Dict_Anzahl_dp[GlobalVar.Sprache] + " LSA8:").Length + 1)) + AnzLSA8.ToString());

            // The RIF count is shown as 1 or 0 depending on a single checkbox. WrRIF uses the same
            // checkbox to decide whether to write its block.
            if (GlobalVar.WndCPS64Konf.cboxRIF_1.Checked)
            {
                strbKonfig.AppendLine(CTexte.Dict_Anzahl_dp[GlobalVar.Sprache] + " RIF:" + new string(' ', spalte1Indent - ((CTexte.Dict_Anzahl_dp[GlobalVar.Sprache] + " RIF:").Length + 1)) + 1.ToString());
            }
            else
            {
                strbKonfig.AppendLine(CTexte.Dict_Anzahl_dp[GlobalVar.Sprache] + " RIF:" + new string(' ', spalte1Indent - ((CTexte.Dict_Anzahl_dp[GlobalVar.Sprache] + " RIF:").Length + 1)) + 0.ToString());
            }

            #endregion
        }

        /// <summary>
        /// Writes the general device settings as aligned "label: value" lines. Up-down values are
        /// written through Convert.ToString, so the control's decimal value appears as the number
        /// itself.
        /// </summary>
        private void WrGerätEinstellung(StringBuilder strbEinstellung)
        {
            #region Adresse / Anlagennummer / Zielort / Anzahl_Ladeteile

            strbEinstellung.Append(Environment.NewLine);

            // The address, system number, target location and number of charging units are always
            // written, whatever the state of the other options.
            strbEinstellung.AppendLine(CTexte.Dict_Adresse[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Adresse[GlobalVar.Sprache].Length + 1)) + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownAdresse.Value));

            strbEinstellung.AppendLine(CTexte.Dict_Anlagennummer[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Anlagennummer[GlobalVar.Sprache].Length + 1)) + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownAnlagenNr.Value));

            strbEinstellung.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + GlobalVar.WndCPS64Einst.tBoxZielort.Text);

            strbEinstellung.AppendLine(CTexte.AnlEinstel_Anzahl_Ladeteile[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Anzahl_Ladeteile[GlobalVar.Sprache].Length + 1)) + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownLadeteil.Value));

            #endregion

            #region Blockierung

            // These two radio buttons are tested with else-if, so at most one blocking line
            // appears. If neither is checked, the blocking line is left out.
            if (GlobalVar.WndCPS64Einst.radButtonBlockDL.Checked)
            {
                strbEinstellung.AppendLine(CTexte.Dict_Blockierung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Blockierung[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Dauerlicht[GlobalVar.Sprache]);
            }
            else if (GlobalVar.WndCPS64Einst.radButtonBlockDLundNL.Checked)
            {
                strbEinstellung.AppendLine(CTexte.Dict_Blockierung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Blockierung[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Dauerlicht_und_Notlicht[GlobalVar.Sprache]);
            }

            #endregion
            #region Handrückschaltung / Nachlaufzeit

            // Manual reset is written as active or inactive. The follow-up time comes after it on
            // every run.
            if (GlobalVar.WndCPS64Einst.chkBoxHandrückschaltung.Checked)
            {
                strbEinstellung.AppendLine(CTexte.AnlEinstel_Handrückschaltung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Handrückschaltung[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
            }
            else
            {
                strbEinstellung.AppendLine(CTexte.AnlEinstel_Handrückschaltung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Handrückschaltung[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);
            }

            strbEinstellung.AppendLine(CTexte.Dict_Nachlaufzeit[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Nachlaufzeit[GlobalVar.Sprache].Length + 1)) + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownNachlNotlicht.Value));
            
            #endregion
            #region Funktionstest

            // When the function test is active, three lines appear: status, interval in days, and
            // time. When inactive, only the status line appears.
            if (GlobalVar.WndCPS64Einst.chkBoxFtaktiv.Checked)
            {
                strbEinstellung.AppendLine(CTexte.Dict_Funktionstest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Funktionstest[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
                strbEinstellung.AppendLine(CTexte.AnlEinstel_Abstand_Tage[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Abstand_Tage[GlobalVar.Sprache].Length + 1)) + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownFTtag.Value));
                // Hours use "{0:D}" with no padding and minutes use "{0:D2}". Hour 6 and minute 5
                // therefore print as "6:05".
                strbEinstellung.AppendLine(CTexte.Dict_Zeit[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zeit[GlobalVar.Sprache].Length + 1)) + string.Format("{0:D}",Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownFTstd.Value)) + ":" + string.Format("{0:D2}",Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownFTmin.Value)));
           
            }
            else
            {
                strbEinstellung.AppendLine(CTexte.Dict_Funktionstest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Funktionstest[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);
            }

            #endregion
            #region Betriebsdauertest

            // The TFT controller adds a month-interval line to the duration test. The other
            // controller writes only status and date/time. Both branches write identical status
            // lines when the test is inactive.
            if (bSteuerteilIsTFT)
            {
                if (GlobalVar.WndCPS64Einst.chkBoxBtaktiv.Checked)
                {
                    strbEinstellung.AppendLine(CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
                    strbEinstellung.AppendLine(CTexte.AnlEinstel_Abstand_In_Monaten[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Abstand_In_Monaten[GlobalVar.Sprache].Length + 1)) + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownBTMonatAbstand.Value));
                    // The date/time is written as day.month / hour:minute, with only the minutes
                    // zero-padded. Day 5, month 3, 7:04 prints as "5.3 / 7:04".
                    strbEinstellung.AppendLine(CTexte.Dict_Monat_Zeit[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Monat_Zeit[GlobalVar.Sprache].Length + 1)) + string.Format("{0:D}",Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownBTtag.Value)) + "." + string.Format("{0:D}",Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownBTMonat.Value)) + " / " +  string.Format("{0:D}",Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownBTstd.Value)) + ":" +  string.Format("{0:D2}",Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownBTmin.Value)));
                }
                else
                {
                    strbEinstellung.AppendLine(CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);
                }
            }
            else
            {
                if (GlobalVar.WndCPS64Einst.chkBoxBtaktiv.Checked)
                {
                    strbEinstellung.AppendLine(CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
                    strbEinstellung.AppendLine(CTexte.Dict_Monat_Zeit[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Monat_Zeit[GlobalVar.Sprache].Length + 1)) + string.Format("{0:D}",Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownBTtag.Value)) + "." + string.Format("{0:D}",Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownBTMonat.Value)) + " / " +  string.Format("{0:D}",Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownBTstd.Value)) + ":" + string.Format("{0:D2}",Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownBTmin.Value)));
                }
                else
                {
                    strbEinstellung.AppendLine(CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);
                }
            }

            #endregion
            #region Shunt

            // The two shunt radio buttons are tested independently. With neither checked, no shunt
            // line is written.
            if (GlobalVar.WndCPS64Einst.rBtnSYhunt60A.Checked)
            {
                strbEinstellung.AppendLine(CTexte.Dict_Shunt[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Shunt[GlobalVar.Sprache].Length + 1)) + "60A");
            }

            if (GlobalVar.WndCPS64Einst.rBtnSYhunt150A.Checked)
            {
                strbEinstellung.AppendLine(CTexte.Dict_Shunt[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Shunt[GlobalVar.Sprache].Length + 1)) + "150A");
            }

            #endregion
            #region Kapazität Ah

            // Free text from the form is copied as typed, with no check on format.
            strbEinstellung.AppendLine(CTexte.AnlEinstel_Kapazität_Ah[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Kapazität_Ah[GlobalVar.Sprache].Length + 1)) + GlobalVar.WndCPS64Einst.tBoxKapazität.Text);

            #endregion
            #region Bat. Zielort

            strbEinstellung.AppendLine(CTexte.AnlEinstel_Bat_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Bat_Zielort[GlobalVar.Sprache].Length + 1)) + GlobalVar.WndCPS64Einst.tBoxZielortBat.Text);

            #endregion
            #region FS + Stromschleife Überwachung

            // Label and padding use the combined "remote switch + loop monitoring" text. The
            // padding therefore comes from the length of the whole phrase, and the value still
            // lands at column 35.
            strbEinstellung.AppendLine(CTexte.Dict_Fernschalter[GlobalVar.Sprache] + " " + CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - ((CTexte.Dict_Fernschalter[GlobalVar.Sprache] + " " + CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache]).Length + 1))
                                                                            + (GlobalVar.WndCPS64Einst.chkBoxFsSchleifenüberw.Checked ? CTexte.Dict_Aktiv[GlobalVar.Sprache] : CTexte.Dict_Inaktiv[GlobalVar.Sprache]));
            
            strbEinstellung.AppendLine(CTexte.Dict_Stromschleife[GlobalVar.Sprache] + " " + CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - ((CTexte.Dict_Stromschleife[GlobalVar.Sprache] + " " + CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache]).Length + 1))
                + (GlobalVar.WndCPS64Einst.chkBoxSsSchleifenüberw.Checked ? CTexte.Dict_Aktiv[GlobalVar.Sprache] : CTexte.Dict_Inaktiv[GlobalVar.Sprache]));
            #endregion
            #region Lüfter

            // The fan line holds the start value and the duration value separated by two spaces,
            // followed by a localized hint in parentheses that names the two numbers.
            strbEinstellung.AppendLine(CTexte.AnlEinstel_Lüfter[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Lüfter[GlobalVar.Sprache].Length + 1)) 
                                        + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownLüfterStart.Value) + "  " + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownLüfterDauer.Value) + "    (" + CTexte.AnlEinstel_Lüfter_Start_Dauer[GlobalVar.Sprache] + ")");

            #endregion

            // Network settings exist only for the TFT controller. With DHCP checked, only a DHCP
            // line is written. Otherwise, the static IP, subnet mask, gateway and URL follow.
            if(bSteuerteilIsTFT)
            {
                if(GlobalVar.WndCPS64Einst.cBoxDHCP.Checked)
                {
                    strbEinstellung.AppendLine("DHCP:" + new string(' ', constSpalteWert - ("DHCP".Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
                }
                else
                {
                    strbEinstellung.AppendLine("IP:" + new string(' ', constSpalteWert - ("IP".Length + 1)) + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownIPAdr_part1.Value) + "." + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownIPAdr_part2.Value) + "." + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownIPAdr_part3.Value) + "." + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownIPAdr_part4.Value));

                    strbEinstellung.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Subnetmaske.Text + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Subnet_Maske_dp[GlobalVar.Sprache].Length + 1)) + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part1.Value) + "." + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part2.Value)
                        + "." + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part3.Value) + "." + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part4.Value));

                    // The gateway and the HTML link/URL use fixed English labels, so the padding
                    // is computed from the literal text lengths.
                    strbEinstellung.AppendLine("Gateway:" + new string(' ', constSpalteWert - ("Gateway".Length + 1)) + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part1.Value) + "." + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part2.Value)
                                                                                                                    + "." + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part3.Value) + "." + Convert.ToString(GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part4.Value));

                    strbEinstellung.AppendLine("HTML-Link / URL:" + new string(' ', constSpalteWert - ("HTML-Link / URL".Length + 1)) + GlobalVar.WndCPS64Einst.tBoxHtmlLink.Text);
                }
            }
        }

        /// <summary>
        /// Lists the lights of one circuit. For each of the 20 light checkboxes that is checked, it
        /// writes the light number and that light's target location.
        /// </summary>
        private void WrLeuchten(StringBuilder strbL, int IB_Nr, int PlatzNr, int SkNr)
        {
            // Zero-based slot index across both buses, with 16 slots per bus. IB2 slot 3 gives
            // (2-1)*16 + 3 - 1 = 18. This index selects the slot window in GlobalVar.WndPlatz and
            // the row of GlobalVar.WndLeuchte.
            int iPlatzAbIB1 = ((IB_Nr - 1) * 16 + PlatzNr - 1);
            // One-based version of the same index, used inside the checkbox names. For IB2 slot 3,
            // circuit 2, light 7, the name is "chkBoxLeuchte_19.2.7".
            int iPlatzAbIB1Leuchte = ((IB_Nr - 1) * 16 + PlatzNr);

            WndPlatzAndSk usrCtrlPlatz = GlobalVar.WndPlatz[iPlatzAbIB1];

            strbL.Append(Environment.NewLine);

            // All 20 positions are visited. The checkbox for each one must exist in panel
            // pnlSkNr<SkNr>, or the cast target is null and .Checked throws.
            for (int i = 1; i <= 20; i++)
            {
                CheckBox chkBoxLeuchte = (CheckBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["chkBoxLeuchte_" + iPlatzAbIB1Leuchte.ToString() + "." + SkNr.ToString() + "." + i.ToString()];

                if (chkBoxLeuchte.Checked == true)
                {
                    strbL.AppendLine(CTexte.Dict_Leuchte[GlobalVar.Sprache] + " " + i.ToString() + ":");

                    // The target text comes from the light window at [slot index, SkNr-1], so
                    // circuit numbers 1–4 map to columns 0–3.
                    string strLeuchtePlatz = ((TextBox)GlobalVar.WndLeuchte[iPlatzAbIB1, SkNr-1].pnlLeuchten.Controls["tBoxZielortL" + i.ToString()]).Text;

                    strbL.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + strLeuchtePlatz);
                }
            }
        }

        /// <summary>
        /// Writes one circuit block. It contains the heading with an underline, the active state,
        /// the target location, the circuit type, and the monitoring mode. For some circuit types
        /// it adds three logic rows, then the timers, an optional HTML link, and finally the lights
        /// through WrLeuchten.
        /// </summary>
        private void WrStromkreis(StringBuilder strbSk, int IB_Nr, int PlatzNr, int SkNr)
        {
            ComboBox comboBox;
            // Set when the selected circuit type is entry 2 of the standard list or entry 1 of the
            // 24 V list. Only then are the three logic rows written.
            bool bWar24V = false;

            int iPlatzAbIB1 = ((IB_Nr - 1) * 16 + PlatzNr - 1);

            WndPlatzAndSk usrCtrlPlatz = GlobalVar.WndPlatz[iPlatzAbIB1];

            strbSk.Append(Environment.NewLine);

            strbSk.AppendLine(CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " " + SkNr.ToString() + ":");
            // The underline length is the label length plus 3, which covers the space, a one-digit
            // circuit number and the colon. For example, "Stromkreis 1:" gets 13 dashes.
            strbSk.Append('-', CTexte.Dict_Stromkreis[GlobalVar.Sprache].Length + 3);
            strbSk.Append(Environment.NewLine);

            CheckBox chkAktiv = (CheckBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["cBoxAktivSk" + SkNr.ToString()];
            if (chkAktiv.Checked)
                strbSk.AppendLine(CTexte.Dict_Aktiv[GlobalVar.Sprache]);
            else
                strbSk.AppendLine(CTexte.Dict_Inaktiv[GlobalVar.Sprache]);

            TextBox tZielort = (TextBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["tBoxZielortSk" + SkNr.ToString()];
            strbSk.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + tZielort.Text);

            #region Schaltungsart

            comboBox = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["comBoxSchaltungsartSk" + SkNr.ToString()];
            // The combo box text is compared with the localized entries in the current language.
            // If the language changed after the selection was made, or the text matches no entry,
            // no circuit-type line is written and bWar24V stays false.
            if (comboBox.Text == CTexte.WndSk_CBox_Schaltungsart[0, GlobalVar.Sprache])
            {
                strbSk.AppendLine(CTexte.Dict_Schaltungsart[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Schaltungsart[GlobalVar.Sprache].Length + 1)) + CTexte.WndSk_CBox_Schaltungsart[0, GlobalVar.Sprache]);
            }
            else if (comboBox.Text == CTexte.WndSk_CBox_Schaltungsart[1, GlobalVar.Sprache])
            {
                strbSk.AppendLine(CTexte.Dict_Schaltungsart[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Schaltungsart[GlobalVar.Sprache].Length + 1)) + CTexte.WndSk_CBox_Schaltungsart[1, GlobalVar.Sprache]);
            }
            else if (comboBox.Text == CTexte.WndSk_CBox_Schaltungsart[2, GlobalVar.Sprache])
            {
                strbSk.AppendLine(CTexte.Dict_Schaltungsart[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Schaltungsart[GlobalVar.Sprache].Length + 1)) + CTexte.WndSk_CBox_Schaltungsart[2, GlobalVar.Sprache]);
                bWar24V = true;
            }
            else if (comboBox.Text == CTexte.KompSkKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache])
            {
                strbSk.AppendLine(CTexte.Dict_Schaltungsart[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Schaltungsart[GlobalVar.Sprache].Length + 1)) + CTexte.KompSkKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache]);
            }
            else if (comboBox.Text == CTexte.KompSkKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache])
            {
                strbSk.AppendLine(CTexte.Dict_Schaltungsart[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Schaltungsart[GlobalVar.Sprache].Length + 1)) + CTexte.KompSkKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache]);
                bWar24V = true;
            }

            #endregion
            #region Schaltungsart - Nein - Stromkreis - Einzel

            comboBox = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["comBoxÜberwSk" + SkNr.ToString()];
            // Three independent checks against the localized monitoring texts. The
            // circuit-monitoring choice also writes the allowed current deviation, followed by
            // "%".
            if (comboBox.Text == CTexte.WndSk_Keine_Ueberwachung[GlobalVar.Sprache])
            {
                strbSk.AppendLine(CTexte.WndSk_Ueberwachung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.WndSk_Ueberwachung[GlobalVar.Sprache].Length + 1)) + CTexte.WndSk_Keine_Ueberwachung[GlobalVar.Sprache]);
            }
            if (comboBox.Text == CTexte.Dict_Stromkreis[GlobalVar.Sprache])
            {
                strbSk.AppendLine(CTexte.WndSk_Ueberwachung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.WndSk_Ueberwachung[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Stromkreis[GlobalVar.Sprache]);

                // The deviation value is read from a NumericUpDown nested in the circuit's
                // deviation panel, and Value.ToString() writes it as a decimal.
                strbSk.AppendLine(CTexte.Dict_Stromabweichung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Stromabweichung[GlobalVar.Sprache].Length + 1)) 
                                                              + ((NumericUpDown)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlStromabweichungSk" + SkNr.ToString()].Controls["numUpdownStrAbwSk" + SkNr.ToString()]).Value.ToString() + "%");
            }
            if (comboBox.Text == CTexte.WndSk_Einzel[GlobalVar.Sprache])
            {
                strbSk.AppendLine(CTexte.WndSk_Ueberwachung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.WndSk_Ueberwachung[GlobalVar.Sprache].Length + 1)) + CTexte.WndSk_Einzel[GlobalVar.Sprache]);
            }

            #endregion

            CheckBox chk;

            // Reads the three logic rows (device, link, channel, invert) for this circuit. Each
            // combo box must have a selected item, because SelectedItem is dereferenced without a
            // check.
            if (bWar24V)
            {
                #region Alte ComBoxen auslesen

                ComboBox comBoxEbene, comBoxVerknüpfung, comBoxInvertierung, comBoxSicherheit;

                comBoxEbene         = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxGerät1_Sk" + SkNr.ToString()];
                comBoxVerknüpfung   = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxVerkn1_Sk" + SkNr.ToString()];
                comBoxSicherheit    = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxKanal1_Sk" + SkNr.ToString()];
                comBoxInvertierung  = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxInvert1_Sk" + SkNr.ToString()];

                // A row whose device equals the "nothing chosen" text of the first slot window is
                // written as "---" rather than as values.
                if (comBoxEbene.SelectedItem.ToString() != GlobalVar.WndPlatz[0].strNothingChoose)
                {
                    // When the link is not "ON", the row holds device, link, channel and invert.
                    // The device is padded to 35 characters and the link and channel to 6 each.
                    if (comBoxVerknüpfung.SelectedItem.ToString() != "ON")
                    {
                        strbSk.AppendLine((comBoxEbene.SelectedItem.ToString() + new string(' ', dConstSpalte2 - ((string)comBoxEbene.SelectedItem).Length + 1)) +
                                          CTexte.WndSk_Verknuepfung[GlobalVar.Sprache] + ":" + (comBoxVerknüpfung.SelectedItem.ToString() + new string(' ', dConstSpalte3 - ((string)comBoxVerknüpfung.SelectedItem).Length + 1)) +
                                          CTexte.Dict_Kanal[GlobalVar.Sprache] + ":" + (comBoxSicherheit.SelectedItem.ToString() + new string(' ', dConstSpalte3 - ((string)comBoxSicherheit.SelectedItem).Length + 1)) +
                                          CTexte.Dict_Invert[GlobalVar.Sprache] + ":" + comBoxInvertierung.SelectedItem.ToString());
                    }
                    else
                    {
                        // With link "ON", the channel column is left out and only device, link and
                        // invert are written.
                        strbSk.AppendLine((comBoxEbene.SelectedItem.ToString() + new string(' ', dConstSpalte2 - ((string)comBoxEbene.SelectedItem).Length + 1)) +
                                          CTexte.WndSk_Verknuepfung[GlobalVar.Sprache] + ":" + (comBoxVerknüpfung.SelectedItem.ToString() + new string(' ', dConstSpalte3 - ((string)comBoxVerknüpfung.SelectedItem).Length + 1)) +
                                          CTexte.Dict_Invert[GlobalVar.Sprache] + ":" + comBoxInvertierung.SelectedItem.ToString());
                    }
                }
                else
                {
                    strbSk.AppendLine("---");
                }


                // The second and third rows repeat the same steps with controls numbered 2 and 3.
                // The row order in the report therefore follows the control numbers.
                comBoxEbene = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxGerät2_Sk" + SkNr.ToString()];
                comBoxVerknüpfung = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxVerkn2_Sk" + SkNr.ToString()];
                comBoxSicherheit = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxKanal2_Sk" + SkNr.ToString()];
                comBoxInvertierung = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxInvert2_Sk" + SkNr.ToString()];

                if (comBoxEbene.SelectedItem.ToString() != GlobalVar.WndPlatz[0].strNothingChoose)
                {
                    if (comBoxVerknüpfung.SelectedItem.ToString() != "ON")
                    {
                        strbSk.AppendLine((comBoxEbene.SelectedItem.ToString() + new string(' ', dConstSpalte2 - ((string)comBoxEbene.SelectedItem).Length + 1)) +
                                          CTexte.WndSk_Verknuepfung[GlobalVar.Sprache] + ":" + (comBoxVerknüpfung.SelectedItem.ToString() + new string(' ', dConstSpalte3 - ((string)comBoxVerknüpfung.SelectedItem).Length + 1)) +
                                          CTexte.Dict_Kanal[GlobalVar.Sprache] + ":" + (comBoxSicherheit.SelectedItem.ToString() + new string(' ', dConstSpalte3 - ((string)comBoxSicherheit.SelectedItem).Length + 1)) +
                                          CTexte.Dict_Invert[GlobalVar.Sprache] + ":" + comBoxInvertierung.SelectedItem.ToString());
                    }
                    else
                    {
                        strbSk.AppendLine((comBoxEbene.SelectedItem.ToString() + new string(' ', dConstSpalte2 - ((string)comBoxEbene.SelectedItem).Length + 1)) +
                                          CTexte.WndSk_Verknuepfung[GlobalVar.Sprache] + ":" + (comBoxVerknüpfung.SelectedItem.ToString() + new string(' ', dConstSpalte3 - ((string)comBoxVerknüpfung.SelectedItem).Length + 1)) +
                                          CTexte.Dict_Invert[GlobalVar.Sprache] + ":" + comBoxInvertierung.SelectedItem.ToString());
                    }
                }
                else
                {
                    strbSk.AppendLine("---");
                }


                comBoxEbene = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxGerät3_Sk" + SkNr.ToString()];
                comBoxVerknüpfung = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxVerkn3_Sk" + SkNr.ToString()];
                comBoxSicherheit = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxKanal3_Sk" + SkNr.ToString()];
                comBoxInvertierung = (ComboBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxInvert3_Sk" + SkNr.ToString()];

                if (comBoxEbene.SelectedItem.ToString() != GlobalVar.WndPlatz[0].strNothingChoose)
                {
                    if (comBoxVerknüpfung.SelectedItem.ToString() != "ON")
                    {
                        strbSk.AppendLine((comBoxEbene.SelectedItem.ToString() + new string(' ', dConstSpalte2 - ((string)comBoxEbene.SelectedItem).Length + 1)) +
                                          CTexte.WndSk_Verknuepfung[GlobalVar.Sprache] + ":" + (comBoxVerknüpfung.SelectedItem.ToString() + new string(' ', dConstSpalte3 - ((string)comBoxVerknüpfung.SelectedItem).Length + 1)) +
                                          CTexte.Dict_Kanal[GlobalVar.Sprache] + ":" + (comBoxSicherheit.SelectedItem.ToString() + new string(' ', dConstSpalte3 - ((string)comBoxSicherheit.SelectedItem).Length + 1)) +
                                          CTexte.Dict_Invert[GlobalVar.Sprache] + ":" + comBoxInvertierung.SelectedItem.ToString());
                    }
                    else
                    {
                        strbSk.AppendLine((comBoxEbene.SelectedItem.ToString() + new string(' ', dConstSpalte2 - ((string)comBoxEbene.SelectedItem).Length + 1)) +
                                          CTexte.WndSk_Verknuepfung[GlobalVar.Sprache] + ":" + (comBoxVerknüpfung.SelectedItem.ToString() + new string(' ', dConstSpalte3 - ((string)comBoxVerknüpfung.SelectedItem).Length + 1)) +
                                          CTexte.Dict_Invert[GlobalVar.Sprache] + ":" + comBoxInvertierung.SelectedItem.ToString());
                    }
                }
                else
                {
                    strbSk.AppendLine("---");
                }


                #endregion
            }

            #region Timer 1+2

            // Timer 1 and Timer 2 are always written as active or inactive. For these the fixed
            // English labels set the padding.
            chk = (CheckBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlTimer_Sk" + SkNr.ToString()].Controls["cBoxTimer1_Sk" + SkNr.ToString()];
            if (chk.Checked)
            { strbSk.AppendLine("Timer 1:" + new string(' ', constSpalteWert - ("Timer 1".Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]); }
            else
            { strbSk.AppendLine("Timer 1:" + new string(' ', constSpalteWert - ("Timer 1".Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]); }

            chk = (CheckBox)usrCtrlPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlTimer_Sk" + SkNr.ToString()].Controls["cBoxTimer2_Sk" + SkNr.ToString()];
            if (chk.Checked)
            { strbSk.AppendLine("Timer 2:" + new string(' ', constSpalteWert - ("Timer 2".Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]); }
            else
            { strbSk.AppendLine("Timer 2:" + new string(' ', constSpalteWert - ("Timer 2".Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]); }

            if (bSteuerteilIsTFT)
            {
                // For the TFT controller, a per-circuit HTML link is written. It is read from the
                // slot window's shared pnlHtmlLink panel, not from the circuit panel.
                TextBox tBoxHtmlLink = (TextBox)usrCtrlPlatz.Controls["pnlHtmlLink"].Controls["tBoxHtmlLink_Sk" + SkNr.ToString()];

                strbSk.AppendLine("Html-Link:" + new string(' ', constSpalteWert - ("Html-Link".Length + 1)) + tBoxHtmlLink.Text);
            }
            #endregion

            // The lights go last, so each circuit's light list comes right after its own settings.
            WrLeuchten(strbSk, IB_Nr, PlatzNr, SkNr);
        }

        /// <summary>
        /// Writes one slot block: separator, boxed heading with slot number and bus, the active
        /// state, and, for known module types, the module type, target location and one block per
        /// circuit.
        /// </summary>
        private void WrPlatz(StringBuilder strbText, int IB_Nr, int PlatzNr)
        {
            // Same zero-based index as in the other writers. IB1 slot 1 is 0 and IB2 slot 16 is
            // 31.
            int iPlatzAbIB1 = ((IB_Nr - 1) * 16 + PlatzNr - 1);

            WndPlatzAndSk usrCtrlPlatz = GlobalVar.WndPlatz[iPlatzAbIB1];

            strbText.Append(Environment.NewLine);
            // Separator line, then an empty line, then the heading framed by two 15-star lines.
            strbText.Append('-', constAnzZeichenTrennLinie);
            strbText.Append(Environment.NewLine);
            strbText.Append(Environment.NewLine);

            strbText.Append('*', 15);
            strbText.Append(Environment.NewLine);
            // The heading joins the localized slot word, the "No." text, the slot number and the
            // bus, for example "... 3 IB2".
            strbText.AppendLine(CTexte.Dict_Platz[GlobalVar.Sprache] + " " + CTexte.Dict_NrDot[GlobalVar.Sprache] + PlatzNr.ToString() + " IB" + IB_Nr.ToString());
            strbText.Append('*', 15);
            strbText.Append(Environment.NewLine);

            if (usrCtrlPlatz.chkBoxAktiv.Checked == true)
                strbText.AppendLine(CTexte.Dict_Platz[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Platz[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
            else
                strbText.AppendLine(CTexte.Dict_Platz[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Platz[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);

            // The module type text decides how many circuits are written: 4 for "4x2A" and "24V
            // US", 2 for "2x4A", and 1 for "1x6A". Any other text writes neither the module type,
            // the target location nor any circuit.
            if (usrCtrlPlatz.comBoxSkuTyp.Text == "4x2A")
            {
                strbText.AppendLine("Sku:" + new string(' ', constSpalteWert - ("Sku".Length + 1)) + "4x2A");

                strbText.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + usrCtrlPlatz.tBoxZielortPlatz.Text);

                // Circuits are written in order 1 to 4. Each call expects panel pnlSkNr<n> to
                // exist in the slot window.
                WrStromkreis(strbText, IB_Nr, PlatzNr, 1);
                WrStromkreis(strbText, IB_Nr, PlatzNr, 2);
                WrStromkreis(strbText, IB_Nr, PlatzNr, 3);
                WrStromkreis(strbText, IB_Nr, PlatzNr, 4);
            }
            else if (usrCtrlPlatz.comBoxSkuTyp.Text == "2x4A")
            {
                // The two-circuit module writes circuits 1 and 2 only.
                strbText.AppendLine("Sku:" + new string(' ', constSpalteWert - ("Sku".Length + 1)) + "2x4A");

                strbText.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + usrCtrlPlatz.tBoxZielortPlatz.Text);

                WrStromkreis(strbText, IB_Nr, PlatzNr, 1);
                WrStromkreis(strbText, IB_Nr, PlatzNr, 2);
            }
            else if (usrCtrlPlatz.comBoxSkuTyp.Text == "1x6A")
            {
                // The single-circuit module writes circuit 1 only.
                strbText.AppendLine("Sku:" + new string(' ', constSpalteWert - ("Sku".Length + 1)) + "1x6A");

                strbText.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + usrCtrlPlatz.tBoxZielortPlatz.Text);

                WrStromkreis(strbText, IB_Nr, PlatzNr, 1);
            }
            else if (usrCtrlPlatz.comBoxSkuTyp.Text == "24V US")
            {
                // The 24 V module has four circuits, like "4x2A". Its circuit type entries come
                // from the 24 V list checked in WrStromkreis.
                strbText.AppendLine("Sku:" + new string(' ', constSpalteWert - ("Sku".Length + 1)) + "24V US");

                strbText.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + usrCtrlPlatz.tBoxZielortPlatz.Text);

                WrStromkreis(strbText, IB_Nr, PlatzNr, 1);
                WrStromkreis(strbText, IB_Nr, PlatzNr, 2);
                WrStromkreis(strbText, IB_Nr, PlatzNr, 3);
                WrStromkreis(strbText, IB_Nr, PlatzNr, 4);
            }
        }

        /// <summary>
        /// Writes one active flag and one target location for each configured DPÜ. It writes
        /// nothing, not even the separator, when the count is 0.
        /// </summary>
        private void WrDPÜs(StringBuilder strbText)
        {
            int iCasting;
            CheckBox cBoxAktiv;
            TextBox tBoxZielort;
            int iAnzDPÜs = Convert.ToInt32(GlobalVar.WndCPS64Konf.UpDownDPÜAnzahl.Value);

            if (iAnzDPÜs == 0)
                return;

            strbText.Append('-', constAnzZeichenTrennLinie);
            strbText.Append(Environment.NewLine);

            for (int i = 1; i <= iAnzDPÜs; i++)
            {
                // The DPÜ panels are split across tab pages of 10. Integer division gives the
                // page: units 1–10 are on tpDPÜ_1, and unit 11 gives (11-1)/10 = 1, so it is on
                // tpDPÜ_2.
                iCasting = (i - 1) / 10;

                cBoxAktiv = (CheckBox)GlobalVar.WndDPÜ.tabcontrolDPÜ.Controls["tpDPÜ_" + (iCasting + 1).ToString()].Controls["pnl_" + i.ToString()].Controls["cBoxAktivDPÜ_" + i.ToString()];
                // "DPÜ  " plus the number and a colon, followed by 27 spaces, with one more space
                // for numbers up to 9. Both cases put the value at column 35: 5+1+1+27+1 for unit
                // 3, and 5+2+1+27 for unit 12.
                strbText.AppendLine("DPÜ  " + i.ToString() + ":" + new string(' ', constSpalteWert - ("DPÜ".Length + 5)) + ((i <= 9) ? " " : "") + (cBoxAktiv.Checked ? CTexte.Dict_Aktiv[GlobalVar.Sprache] : CTexte.Dict_Inaktiv[GlobalVar.Sprache]));

                tBoxZielort = (TextBox)GlobalVar.WndDPÜ.tabcontrolDPÜ.Controls["tpDPÜ_" + (iCasting + 1).ToString()].Controls["pnl_" + i.ToString()].Controls["tBoxZielort_" + i.ToString()];

                strbText.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + tBoxZielort.Text);
            }
        }

        /// <summary>
        /// Writes state, target location and bus for each configured LSA3. It returns before the
        /// separator when the count is 0. The panels are looked up by number in pnlLSA3.
        /// </summary>
        private void WrLSA3s(StringBuilder strbText)
        {
            TextBox tBoxZielort;
            RadioButton radBtn;
            CheckBox cBoxAktiv;

            int iAnzLSA3 = Convert.ToInt32(GlobalVar.WndCPS64Konf.UpDownLSA3Anzahl.Value);

            if (iAnzLSA3 == 0)
                return;

            strbText.Append('-', constAnzZeichenTrennLinie);
            strbText.Append(Environment.NewLine);

            for (int i = 1; i <= iAnzLSA3; i++)
            {
                cBoxAktiv = (CheckBox)GlobalVar.WndLSA3.Controls["pnlLSA3"].Controls["pnl_" + i.ToString()].Controls["cBoxAktivLSA3_" + i.ToString()];
                // The prefix "LSA3  " is 6 characters. With the colon and 27 spaces, unit 1 puts
                // its value at column 35, and two-digit numbers move it one column right.
                strbText.AppendLine("LSA3  " + i.ToString() + ":" + new string(' ', constSpalteWert - ("LSA3".Length + 4)) + ((cBoxAktiv.Checked == true) ? CTexte.Dict_Aktiv[GlobalVar.Sprache] : CTexte.Dict_Inaktiv[GlobalVar.Sprache]));

                tBoxZielort = (TextBox)GlobalVar.WndLSA3.Controls["pnlLSA3"].Controls["pnl_" + i.ToString()].Controls["tBoxZielort_" + i.ToString()];

                strbText.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + tBoxZielort.Text);

                // Only the IB1 radio button is read. If it is not checked, the unit is reported on
                // IB2.
                radBtn = (RadioButton)GlobalVar.WndLSA3.Controls["pnlLSA3"].Controls["pnl_" + i.ToString()].Controls["gBoxIb_" + i.ToString()].Controls["radBtnIb1_" + i.ToString()];
                if (radBtn.Checked == true)
                {
                    strbText.AppendLine(CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache].Length + 1)) + "IB1");
                }
                else
                {
                    strbText.AppendLine(CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache].Length + 1)) + "IB2");
                }
            }
        }

        /// <summary>
        /// Same layout as WrLSA3s for the LSA8 units. Controls are looked up in pnlLSA8 with
        /// LSA8-specific checkbox names.
        /// </summary>
        private void WrLSA8s(StringBuilder strbText)
        {
            TextBox tBoxZielort;
            RadioButton radBtn;
            CheckBox cBoxAktiv;

            int iAnzLSA8 = Convert.ToInt32(GlobalVar.WndCPS64Konf.UpDownLSA8Anzahl.Value);

            if (iAnzLSA8 == 0)
                return;

            strbText.Append('-', constAnzZeichenTrennLinie);
            strbText.Append(Environment.NewLine);

            for (int i = 1; i <= iAnzLSA8; i++)
            {
                cBoxAktiv = (CheckBox)GlobalVar.WndLSA8.Controls["pnlLSA8"].Controls["pnl_" + i.ToString()].Controls["cBoxAktivLSA8_" + i.ToString()];
                strbText.AppendLine("LSA8  " + i.ToString() + ":" + new string(' ', constSpalteWert - ("LSA8".Length + 4)) + ((cBoxAktiv.Checked == true) ? CTexte.Dict_Aktiv[GlobalVar.Sprache] : CTexte.Dict_Inaktiv[GlobalVar.Sprache]));

                tBoxZielort = (TextBox)GlobalVar.WndLSA8.Controls["pnlLSA8"].Controls["pnl_" + i.ToString()].Controls["tBoxZielort_" + i.ToString()];

                // Here the label text comes from the language label control. The padding still
                // uses the length of the CTexte target-location text.
                strbText.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Zielort.Text + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + tBoxZielort.Text);

                radBtn = (RadioButton)GlobalVar.WndLSA8.Controls["pnlLSA8"].Controls["pnl_" + i.ToString()].Controls["gBoxIb_" + i.ToString()].Controls["radBtnIb1_" + i.ToString()];
                if (radBtn.Checked == true)
                {
                    strbText.AppendLine(CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache].Length + 1)) + "IB1");
                }
                else
                {
                    strbText.AppendLine(CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache].Length + 1)) + "IB2");
                }
            }
        }

        /// <summary>
        /// Writes the RIF block only when the RIF checkbox on the configuration window is set. The
        /// block holds state, target location, bus, and the two programmable contacts with their
        /// checked options.
        /// </summary>
        private void WrRIF(StringBuilder strbText)
        {
            if(GlobalVar.WndCPS64Konf.cboxRIF_1.Checked == false)
            {
                return;
            }

            strbText.Append('-', constAnzZeichenTrennLinie);
            strbText.Append(Environment.NewLine);

            // Active and inactive come from the label control texts here rather than from the
            // CTexte tables.
            if(GlobalVar.WndRIF.cBoxAktivRIF_1.Checked)
            {
                strbText.AppendLine("RIF:" + new string(' ', constSpalteWert - ("RIF".Length + 1)) + GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text);
            }
            else
            {
                strbText.AppendLine("RIF:" + new string(' ', constSpalteWert - ("RIF".Length + 1)) + GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text);
            }

            strbText.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + GlobalVar.WndRIF.tBoxZielort_1.Text);

            if(GlobalVar.WndRIF.radBtnIb1_1.Checked)
            {
                strbText.AppendLine(CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache].Length + 1)) + "IB1");
            }
            else
            {
                strbText.AppendLine(CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache].Length + 1)) + "IB2");
            }

            // No colon is added after the contact label and the pad subtracts 3. Label plus spaces
            // therefore fill 32 characters before the selected mode. The combo box must have a
            // selection, since SelectedItem is dereferenced.
            strbText.AppendLine(CTexte.WndRIF_Kontak_1[GlobalVar.Sprache] + new string(' ', constSpalteWert - (CTexte.WndRIF_Kontak_1[GlobalVar.Sprache].Length+3)) + GlobalVar.WndRIF.comBoxProgrKontakt1.SelectedItem.ToString());

            // j counts the options written so far, starting at 1. A line break is inserted before
            // the 5th, 10th, … checked option, so the first line holds 4 options and each later
            // line holds 5. Every option is followed by ", ".
            int j = 1;
            foreach (Control ctrl in GlobalVar.WndRIF.grpBoxProgrKontakt1.Controls)
            {
                if (ctrl is CheckBox)
                {
                    if (((CheckBox)ctrl).Checked)
                    {
                        // Options are listed in the order of the group box's Controls collection.
                        // Controls that are not checkboxes are skipped and don't advance j.
                        if (j % 5 == 0)
                            strbText.Append(Environment.NewLine);

                        strbText.Append(((CheckBox)ctrl).Text + ", ");
                        j++;
                    }
                }
            }

            // Ends the first contact's option list so that the second contact's heading starts on
            // its own line.
            strbText.Append(Environment.NewLine);

            // The second contact uses the same layout and the same 4-then-5 line breaking, with j
            // reset to 1.
            strbText.AppendLine(CTexte.WndRIF_Kontak_2[GlobalVar.Sprache] + new string(' ', constSpalteWert - (CTexte.WndRIF_Kontak_2[GlobalVar.Sprache].Length + 3)) + GlobalVar.WndRIF.comBoxProgrKontakt2.SelectedItem.ToString());

            j = 1;
            foreach (Control ctrl in GlobalVar.WndRIF.grpBoxProgrKontakt2.Controls)
            {
                if (ctrl is CheckBox)
                {
                    if (((CheckBox)ctrl).Checked)
                    {
                        if (j % 5 == 0)
                            strbText.Append(Environment.NewLine);

                        strbText.Append(((CheckBox)ctrl).Text + ", ");
                        j++;
                    }
                }
            }
        }

        /// <summary>
        /// Generates the whole report and writes it in one call, with the sections in a fixed
        /// order. WrGerätKonfig must come before WrGerätEinstellung and the slot blocks, because it
        /// sets bSteuerteilIsTFT. If any control lookup throws, nothing is written, because the
        /// text exists only in memory until the end.
        /// </summary>
        public void CreateAndWriteKonfigTextFile()
        {
            StringBuilder strbConfigTxt = new StringBuilder();

            // The header goes first, then the layout and settings, then the optional units. Each
            // unit writer decides from its own count or checkbox whether it writes anything.
            WrKopfText(strbConfigTxt);


            WrGerätKonfig(strbConfigTxt);

            WrGerätEinstellung(strbConfigTxt);

            WrDPÜs(strbConfigTxt);
            WrLSA3s(strbConfigTxt);
            WrLSA8s(strbConfigTxt);

            WrRIF(strbConfigTxt);

            // Slot blocks follow the same checkboxes that built the IB1 occupancy table. All
            // checked internal slots come first, in slot order, and then the external ones.
            for (int iPlatz = 1; iPlatz <= 16; iPlatz++)
            {
                string CBoxControlName = "cboxPlatzIntern_" + iPlatz.ToString();
                CheckBox cboxPlatzIntern = (CheckBox)GlobalVar.WndCPS64Konf.panelIntern.Controls[CBoxControlName];

                if (cboxPlatzIntern.Checked == true)
                {
                    WrPlatz(strbConfigTxt, 1, iPlatz);
                }
            }

            // External slots are passed as bus 2, which places them at indices 16–31 of the slot
            // and light windows.
            for (int iPlatz = 1; iPlatz <= 16; iPlatz++)
            {
                string CBoxControlName = "cboxPlatzExtern_" + iPlatz.ToString();
                CheckBox cboxPlatzExtern = (CheckBox)GlobalVar.WndCPS64Konf.panelExtern.Controls[CBoxControlName];

                if (cboxPlatzExtern.Checked == true)
                {
                    WrPlatz(strbConfigTxt, 2, iPlatz);
                }
            }

            // File.WriteAllText creates the file or overwrites an existing one with the complete
            // report. The flag from the constructor chooses the printed name or the separate save
            // name as the path.
            if (bDateiSpezNamenSpeichdern == false)
            {
                File.WriteAllText(strDateinameTextfile, strbConfigTxt.ToString());
            }
            else
            {
                File.WriteAllText(strDateiSpeichername, strbConfigTxt.ToString());
            }
        }
    }
}
