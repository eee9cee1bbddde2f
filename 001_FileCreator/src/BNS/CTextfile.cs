/*
 * Builds a plain-text configuration report from the current state of the global form controls and
 * language labels, then either writes it to a file or returns it for printing.
 * CreateAndWriteKonfigTextFile runs WrKopfText, WrGerätEinstellung and WrStromkreis in that order
 * on one StringBuilder, so the header, device settings and circuit listing appear in that
 * sequence. GetKonfigForDruck runs only the last two. The class keeps no report content of its
 * own: every line is read from GlobalVar at the moment of the call, so the text reflects whatever
 * the windows show then. The constructor chosen decides which path the file is written to.
 */
using FileCreator.BNS;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FileCreator.BNS
{
    //-------------------------------------------   Klasse Textfile  -----------------------------------------------  
    internal class CTextfile
    {
        /// <summary>
        /// Column at which values start in the settings block: each label is followed by ":" and 35
        /// - (label length + 1) spaces, so a 7-character label gets 27 spaces and its value begins
        /// at character 36. A label of 35 characters or more makes the count negative, and new
        /// string then throws ArgumentOutOfRangeException.
        /// </summary>
        private const Int32 constSpalteWert = 35;

        /// <summary>
        /// Target path when no separate save name is requested; its file name part is also printed
        /// in the header.
        /// </summary>
        private string strDateinameTextfile;
        /// <summary>
        /// When true, the file is written to strDateiSpeichername instead of strDateinameTextfile;
        /// it stays false with the one-argument constructor.
        /// </summary>
        private Boolean bDateiSpezNamenSpeichdern;
        private string strDateiSpeichername;


        //  Konstruktor 1
        public CTextfile(string DateinameTextfile)
        {
            // Only the path is set here, so the save flag stays false and the report is written to
            // this path.
            strDateinameTextfile = DateinameTextfile;
        }

        //  Konstruktor 2
        public CTextfile(string DateinameInTextfile, Boolean DateinameDrucken, string DateiSpeichername)
        {
            bDateiSpezNamenSpeichdern = DateinameDrucken;
            strDateinameTextfile = DateinameInTextfile;
            strDateiSpeichername = DateiSpeichername;
        }


        //---------------- fügt den Kopf in Textdatei ein ------------------------
        private void WrKopfText(StringBuilder strbKonfig)
        {
            // Frame line of 60 asterisks; the same line closes the header at its end.
            strbKonfig.AppendLine(new string('*', 60));
            strbKonfig.Append(Environment.NewLine);
            strbKonfig.AppendLine("SYVIVO Sicherheitstechnik GmbH");
            strbKonfig.Append(Environment.NewLine);

            strbKonfig.AppendLine(GlobalVar.ctrlLngPrint.lblLngKonfiguration_BNS.Text);
            strbKonfig.Append(Environment.NewLine);

            // With "Deutsch" the culture's long date pattern "D" is used; otherwise the date is a
            // fixed form of two-digit day, month and year separated by hyphens.
            DateTime current = DateTime.Now;
            if (GlobalVar.strSpracheinstellung == "Deutsch")
            {
                strbKonfig.AppendLine(current.ToString("D"));
            }
            else
            {
                strbKonfig.AppendLine(current.ToString("dd-MM-yy"));
            }
            strbKonfig.Append(Environment.NewLine);

            // Anzeige des Dateinames
            if (strDateinameTextfile != string.Empty)
            {
                strbKonfig.AppendLine(Path.GetFileName(strDateinameTextfile));
                strbKonfig.Append(Environment.NewLine);
            }
            strbKonfig.AppendLine(new string('*', 60));
        }

        //-------------------------- Geräteeinstellung in Textdatei einfügen ------------------------
        private void WrGerätEinstellung(StringBuilder strbEinstellung)
        {
            // Two blank lines separate the settings from the header, or open the print text when
            // there is no header.
            strbEinstellung.Append(Environment.NewLine);
            strbEinstellung.Append(Environment.NewLine);

            // Sprache
            strbEinstellung.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Spracheinstellung.Text + ":" + new string(' ', (constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_Spracheinstellung.Text.Length + 1))) + GlobalVar.WndBNSEinst.cBoxSprache.Text);


            // Funktionstest
            if (!GlobalVar.WndBNSEinst.chkBoxFtaktiv.Checked)
            {
                // An inactive function test gives the padded label and the localized inactive text
                // on one line.
                strbEinstellung.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Funktionstest.Text + ":" + new string(' ', (constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_Funktionstest.Text.Length + 1))) + GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text);
            }
            else
            {
                // Append rather than AppendLine, because the weekdays and the time follow on the
                // same line.
                strbEinstellung.Append(GlobalVar.ctrlLngDictionary.lblLngDict_Funktionstest.Text + ":" + new string(' ', (constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_Funktionstest.Text.Length + 1))));
                // Every checked day is followed by ", ", the last one included, so two checked
                // days and time 6:05 give a line ending in "…, …,   6:05".
                if (GlobalVar.WndBNSEinst.cBoxMontag.Checked) strbEinstellung.Append(GlobalVar.WndBNSEinst.cBoxMontag.Text + ", ");
                if (GlobalVar.WndBNSEinst.cBoxDienstag.Checked) strbEinstellung.Append(GlobalVar.WndBNSEinst.cBoxDienstag.Text + ", ");
                if (GlobalVar.WndBNSEinst.cBoxMittwoch.Checked) strbEinstellung.Append(GlobalVar.WndBNSEinst.cBoxMittwoch.Text + ", ");
                if (GlobalVar.WndBNSEinst.cBoxDonnerstag.Checked) strbEinstellung.Append(GlobalVar.WndBNSEinst.cBoxDonnerstag.Text + ", ");
                if (GlobalVar.WndBNSEinst.cBoxFreitag.Checked) strbEinstellung.Append(GlobalVar.WndBNSEinst.cBoxFreitag.Text + ", ");
                if (GlobalVar.WndBNSEinst.cBoxSamstag.Checked) strbEinstellung.Append(GlobalVar.WndBNSEinst.cBoxSamstag.Text + ", ");
                if (GlobalVar.WndBNSEinst.cBoxSonntag.Checked) strbEinstellung.Append(GlobalVar.WndBNSEinst.cBoxSonntag.Text + ", ");
                // The hour is unpadded and the minutes have at least two digits, e.g. 6 and 5 give
                // "6:05"; the two leading spaces separate the time from the day list.
                strbEinstellung.Append("  " + $"{Convert.ToInt32(GlobalVar.WndBNSEinst.UpDownFTstd.Value):D}" + ":" + $"{Convert.ToInt32(GlobalVar.WndBNSEinst.UpDownFTmin.Value):D2}");
                strbEinstellung.Append(Environment.NewLine);
            }


            // Betriebsdauertest
            if (!GlobalVar.WndBNSEinst.chkBoxBtaktiv.Checked)
            {
                strbEinstellung.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Betriebsdauertest.Text + ":" + new string(' ', (constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_Betriebsdauertest.Text.Length + 1))) + GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text);
            }
            else
            {
                strbEinstellung.Append(GlobalVar.ctrlLngDictionary.lblLngDict_Betriebsdauertest.Text + ":" + new string(' ', (constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_Betriebsdauertest.Text.Length + 1))));
                // Day and month are printed as plain values without padding, e.g. 3, 7, 14 and 5
                // give "3.7,  14:05".
                strbEinstellung.Append(GlobalVar.ctrlLngPrint.lblLngDatum_Zeit.Text + ":  " + Convert.ToString(GlobalVar.WndBNSEinst.UpDownBTtag.Value) + "." + Convert.ToString(GlobalVar.WndBNSEinst.UpDownBTMonat.Value) + ",  " + $"{Convert.ToInt32(GlobalVar.WndBNSEinst.UpDownBTstd.Value):D}" + ":" + $"{Convert.ToInt32(GlobalVar.WndBNSEinst.UpDownBTmin.Value):D2}");
                strbEinstellung.Append(Environment.NewLine);
            }

            // FS-Schleifenüberwachung
            strbEinstellung.Append(GlobalVar.ctrlLngDictionary.lblLngDict_FS_Schleifenüberwachung.Text + ":");
            // The label is already appended; both branches add the same padding and differ only in
            // the status text.
            if (GlobalVar.WndBNSEinst.chkBoxFsSchleifenüberw.Checked)
            {
                strbEinstellung.AppendLine(new string(' ', constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_FS_Schleifenüberwachung.Text.Length + 1)) + GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text);
            }
            else
            {
                strbEinstellung.AppendLine(new string(' ', (constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_FS_Schleifenüberwachung.Text.Length + 1))) + GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text);
            }

            // Blank line before the circuit section that WrStromkreis appends next.
            strbEinstellung.Append(Environment.NewLine);
        }

        //-------------------------------- Stromkreis in Textdatei einfügen ---------------------------
        private void WrStromkreis(StringBuilder strbSk, Int32 SkNr)
        {
            // Reused for every lookup; the search helpers return the found control through it.
            Control ctr;
            String strMsg;

            strbSk.Append(Environment.NewLine);

            // The first circuit is always reported as active.
            strbSk.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text + " " + SkNr.ToString() + ": " + GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text);
            // Underline of label length plus 3, covering the label, a space, a one-digit number
            // and the colon.
            strbSk.Append('-', GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text.Length + 3);
            strbSk.Append(Environment.NewLine);

            // Upper bound shared by both circuit loops; it is 59 instead of 64 while INOLan is
            // selected.
            Int32 MaxCount = this.GetMaxCount();
            for (Int32 nI = 1; nI <= MaxCount; nI++)
            {
                // aktive Ibs prüfen
                CUtilSearchFkt.SucheControlContainer(GlobalVar.WndPlatzBNS.pnlSkNr1, "chkBox_" + SkNr + "_" + nI, out ctr);
                if ((ctr != null) && ((CheckBox)ctr).Checked)
                {
                    // The destination text box is looked up by Ib number alone, in the window for
                    // the first circuit.
                    CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchteBNS_Str1, "tBoxZielortL" + nI, out ctr);
                    // Numbers below 10 get one extra space, so one- and two-digit numbers end in
                    // the same column.
                    if (nI < 10)
                    {
                        strMsg = GlobalVar.ctrlLngDictionary.lblLngDict_Leuchte.Text + "  " + nI + " " + GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text + " / " + GlobalVar.ctrlLngDictionary.lblLngDict_Zielort.Text + ": " + ((TextBox)ctr).Text;
                        strbSk.AppendLine(strMsg);
                    }
                    else
                    {
                        strMsg = GlobalVar.ctrlLngDictionary.lblLngDict_Leuchte.Text + " " + nI + " " + GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text + " / " + GlobalVar.ctrlLngDictionary.lblLngDict_Zielort.Text + ": " + ((TextBox)ctr).Text;
                        strbSk.AppendLine(strMsg);
                    }
                }
                else
                {
                    if (nI < 10) strbSk.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Leuchte.Text + "  " + nI + " " + GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text);
                    else strbSk.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Leuchte.Text + " " + nI + " " + GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text);
                }
            }


            // zweiter Stromkreis wenn aktiv
            if (GlobalVar.WndBNSEinst.radBtnStr2BNSLeuchten.Checked)
            {
                // The radio buttons are tested in this order and only the first checked one
                // produces a section; with none checked, nothing follows the first circuit.
                strbSk.Append(Environment.NewLine);
                strbSk.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text + " " + (SkNr + 1).ToString() + ": " + GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text);
                strbSk.Append('-', GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text.Length + 3);
                strbSk.Append(Environment.NewLine);
                
                // SkNr now names the second circuit, so with 1 passed in the checkbox names become
                // "chkBox_2_n".
                SkNr++;
                Int32 nJ = 1;

                for (nJ = 1; nJ <= MaxCount; nJ++)
                {
                    // aktive Ibs prüfen
                    CUtilSearchFkt.SucheControlContainer(GlobalVar.WndPlatzBNS, "chkBox_" + SkNr + "_" + nJ, out ctr);
                    if ((ctr != null) && ((CheckBox)ctr).Checked)
                    {
                        // Destinations for the second circuit come from its own window, again
                        // keyed only by Ib number.
                        CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchteBNS_Str2, "tBoxZielortL" + nJ, out ctr);
                        if (nJ < 10)
                        {
                            strMsg = GlobalVar.ctrlLngDictionary.lblLngDict_Leuchte.Text + "  " + nJ + " " + GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text + " / " + GlobalVar.ctrlLngDictionary.lblLngDict_Zielort.Text + ": " + ((TextBox)ctr).Text;
                            strbSk.AppendLine(strMsg);
                        }
                        else
                        {
                            strMsg = GlobalVar.ctrlLngDictionary.lblLngDict_Leuchte.Text + " " + nJ + " " + GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text + " / " + GlobalVar.ctrlLngDictionary.lblLngDict_Zielort.Text + ": " + ((TextBox)ctr).Text;
                            strbSk.AppendLine(strMsg);
                        }
                    }
                    else
                    {
                        if (nJ < 10) strbSk.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Leuchte.Text + "  " + nJ + " " + GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text);
                        else strbSk.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Leuchte.Text + " " + nJ + " " + GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text);
                    }
                }
            }

            // zweiter Stromkreis wenn unbelegt
            else if (GlobalVar.WndBNSEinst.radBtnStr2Unbelegt.Checked)
            {
                strbSk.Append(Environment.NewLine);
                strbSk.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text + " " + (SkNr + 1).ToString() + ": " + GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text);
                // The inactive, INOWeb and INOLan headers use an underline of label length plus 8
                // and list no Ibs.
                strbSk.Append('-', GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text.Length + 8);
                strbSk.Append(Environment.NewLine);
            }

            // zweiter Stromkreis wenn INOWeb aktiv
            else if (GlobalVar.WndBNSEinst.radBtnINOWeb.Checked)
            {
                strbSk.Append(Environment.NewLine);
                strbSk.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text + " " + (SkNr + 1).ToString() + ": INOWeb");
                strbSk.Append('-', GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text.Length + 8);
                strbSk.Append(Environment.NewLine);
            }

            // zweiter Stromkreis wenn INOLan aktiv
            else if (GlobalVar.WndBNSEinst.radBtnINOLan.Checked)
            {
                strbSk.Append(Environment.NewLine);
                strbSk.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text + " " + (SkNr + 1).ToString() + ": INOLan");
                strbSk.Append('-', GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text.Length + 8);
                strbSk.Append(Environment.NewLine);
            }
        }
        
        // Anzahl der Ibs ermitteln: mit INOLan stehen weniger Ibs zur Verfügung
        private int GetMaxCount()
        {
            // Bino
            int iRes = 64;

            // Bino mit INOLan
            if (GlobalVar.WndBNSEinst.radBtnINOLan.Checked)
                iRes = 59;

            // Evaluated on every call, so the radio-button state at that moment decides the count.
            return iRes;
        }


        //  Erstellt und schreibt die Daten
        public void CreateAndWriteKonfigTextFile()
        {
            // One builder collects the whole report; the writers append to it in file order.
            StringBuilder strbKonfig = new StringBuilder();
            this.WrKopfText(strbKonfig);

            this.WrGerätEinstellung(strbKonfig);
            this.WrStromkreis(strbKonfig, 1);

            // Only the second constructor can set the flag, so only it can redirect the output to
            // the separate save name.
            if (!bDateiSpezNamenSpeichdern)
            {
                // WriteAllText creates the file or replaces the contents of an existing one.
                File.WriteAllText(strDateinameTextfile, strbKonfig.ToString());
            }
            else
            {
                File.WriteAllText(strDateiSpeichername, strbKonfig.ToString());
            }
        }


        //  Erstellt die Textdatei zum Drucken
        public String GetKonfigForDruck()
        {
            StringBuilder strbKonfig = new StringBuilder();

            // No header here, so the printed text starts with the two blank lines from
            // WrGerätEinstellung.
            this.WrGerätEinstellung(strbKonfig);
            this.WrStromkreis(strbKonfig, 1);

            // Start 0 and the full length return the entire content.
            return strbKonfig.ToString(0, strbKonfig.Length);
        }
    }
}
