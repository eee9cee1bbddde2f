/*
 * Builds a plain-text configuration report for a device and writes it to the path given to the
 * constructor. There are two parallel sets of writers: one reads a CAnlNEA with lines and NEA
 * participants, and the other reads a DeviceConfig with places, circuits, luminaires and their
 * component links. Each public CreateAndWriteKonfigTextFile calls the private writers in a fixed
 * order. Every writer appends to one shared StringBuilder, and the text is written to disk once at
 * the end. Labels come from CTexte tables indexed by GlobalVar.Sprache, and most values are padded
 * with spaces so they start at column 50.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CreatorT2.Util;
using static CreatorT2.Print.TestSettings;
using static CreatorT2.TypeDictionary;

namespace CreatorT2
{
    /// <summary>
    /// Formats a configuration report as fixed-column text. The output path is the only instance
    /// state; language and the active visualization flags are read from GlobalVar while the report
    /// is built.
    /// </summary>
    public class CTextfile
    {
        /// <summary>
        /// Width of the dashed separator line that frames the header and opens each component
        /// section.
        /// </summary>
        private const int constAnzZeichenTrennLinie = 90;
        /// <summary>
        /// Column where values start. Most rows pad their label with constSpalteWert minus the
        /// label length, so a 11-character label gets 39 spaces and its value lands at column 50. A
        /// label longer than 50 characters would make the count negative, which new string rejects.
        /// </summary>
        private const int constSpalteWert = 50;
        private const int dConstSpalte2 = 50;
        /// <summary>
        /// Further column stops used only by the link row in WrVerknüpfungSk.
        /// </summary>
        private const int dConstSpalte3 = 48;
        private const int dConstSpalte4 = 60;

        /// <summary>
        /// Path of the report file. File.WriteAllText writes to it at the end of both public
        /// methods, and the header writers print its file-name part when it is not empty.
        /// </summary>
        private string strDateinameTextfile;
        /// <summary>
        /// Used as the left indent of the circuit and luminaire tables. It is also the factor that
        /// turns stored dimming levels into percent: level 7 prints as 70%.
        /// </summary>
        private const int tableOffset = 10;

        public CTextfile(string DateinameTextfile)
        {
            strDateinameTextfile = DateinameTextfile;
        }
        /// <summary>
        /// Keeps only DateinameInTextfile as the output path; the other two arguments are not
        /// stored by this constructor.
        /// </summary>
        public CTextfile(string DateinameInTextfile, bool DateinameDrucken, string DateiSpeichername)
        {
            strDateinameTextfile = DateinameInTextfile;
        }


        /// <summary>
        /// Writes the report header for the CAnlNEA report: separator, company line, configuration
        /// title (only when GlobalVar.AnlNEA is set), today's date, the output file name and a
        /// closing separator.
        /// </summary>
        private void WrKopfText(StringBuilder strbKonfig)
        {

            strbKonfig.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbKonfig.Append(Environment.NewLine);
            strbKonfig.AppendLine("Sample Lighting Works Ltd.");
            strbKonfig.Append(Environment.NewLine);
            if (GlobalVar.AnlNEA != null)
                strbKonfig.AppendLine(CTexte.Dict_Konfiguration[GlobalVar.Sprache] + " NEA ICU");

            strbKonfig.Append(Environment.NewLine);
            // The date is read from the local clock each time the report is built, so two runs of
            // the same configuration differ in this line.
            DateTime datum = DateTime.Now;

            // Language 1 gets the culture's long date pattern ("D"). Every other language gets the
            // fixed day-month-two-digit-year form built by "dd-MM-yy".
            if (GlobalVar.Sprache == 1)
            {
                strbKonfig.AppendLine(datum.ToString("D"));
            }
            else
            {
                strbKonfig.AppendLine(datum.ToString("dd-MM-yy"));
            }
            strbKonfig.Append(Environment.NewLine);
            // With an empty path the file-name line and its blank line are left out, and the
            // header goes straight to the closing separator.
            if (strDateinameTextfile != string.Empty)
            {
                strbKonfig.AppendLine(System.IO.Path.GetFileName(strDateinameTextfile));
                strbKonfig.Append(Environment.NewLine);
            }
            strbKonfig.AppendLine(new string('-', constAnzZeichenTrennLinie));
        }

        /// <summary>
        /// Header for the DeviceConfig report. The company name and the date share one line,
        /// separated by 50 spaces, and the date always uses "dd-MM-yy". Next comes the device type,
        /// with the suffix "TFT" only when the controller is TFT.
        /// </summary>
        private void WrKopfText(StringBuilder strbKonfig, DeviceConfig config)
        {

            strbKonfig.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbKonfig.Append(Environment.NewLine);
            strbKonfig.Append("Sample Lighting Works Ltd.");

            strbKonfig.Append(' ', constSpalteWert); ;  // 50 spaces
            DateTime datum = DateTime.Now;

            strbKonfig.Append(datum.ToString("dd-MM-yy"));

            strbKonfig.Append(Environment.NewLine);
            strbKonfig.Append(Environment.NewLine);

            strbKonfig.AppendLine(config.GetDeviceTypeAsString() + " " + (config.Controller == EControllerType.TFT ? "TFT" : ""));

            strbKonfig.Append(Environment.NewLine);
            // The check is on the output path field, but the name printed is taken from
            // config.Filename. An empty output path therefore suppresses the line even if the
            // config has a file name.
            if (strDateinameTextfile != string.Empty)
            {
                strbKonfig.AppendLine(System.IO.Path.GetFileName(config.Filename));
                strbKonfig.Append(Environment.NewLine);
            }
            strbKonfig.AppendLine(new string('-', constAnzZeichenTrennLinie));
        }

        /// <summary>
        /// Summary block for a CAnlNEA: counts of occupied DPÜ, LSA 3 and LSA 8 slots, each aligned
        /// at column 50. RIF is shown as 1 when the slot is occupied and 0 otherwise.
        /// </summary>
        private void WrGerätKonfig(StringBuilder strbKonfig, CAnlNEA AnlKonfig)
        {
            strbKonfig.Append(Environment.NewLine);
            int anzahlDPÜ = AnlKonfig.GetAnzBelegteDPUE();
            strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " DPÜ:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " DPÜ:").Length) + anzahlDPÜ.ToString());
            int anzahlLSA3 = AnlKonfig.GetAnzBelegteLSA3();
            strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " LSA 3:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " LSA 3:").Length) + anzahlLSA3.ToString());
            int anzahlLSA8 = AnlKonfig.GetAnzBelegteLSA8();
            strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " LSA 8:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " LSA 8:").Length) + anzahlLSA8.ToString());

            if (AnlKonfig.IsRIFbelegt())
                strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " RIF:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " RIF:").Length) + 1.ToString());
            else
                strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " RIF:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " RIF:").Length) + 0.ToString());

        }


        /// <summary>
        /// Summary block for a DeviceConfig. It gives the total number of active luminaires and a
        /// per-place, per-circuit breakdown, then the component counts. Which counts appear depends
        /// on the device type chosen in the switch below.
        /// </summary>
        private void WrGerätKonfig(StringBuilder strbKonfig, DeviceConfig config)
        {
            strbKonfig.Append(Environment.NewLine);
            strbKonfig.Append(CTexte.Dict_Aktiv_Leuchten[GlobalVar.Sprache] + ":");

            // countingUpTo is the number of places scanned. isLSA3 and isTLS decide whether the
            // LSA 3 and TLS count lines are printed.
            int countingUpTo = 0;
            bool isLSA3 = true;
            bool isTLS = false;
            #region countingUpTo
            // Only the listed types get a nonzero place count. For any other device type
            // countingUpTo stays 0, so no places are scanned and the total printed is 0. CPS48
            // types are the only ones that hide the LSA 3 line and show the TLS line.
            switch(config.DeviceType) 
            {
                case EDeviceType.CLS_Fusion:
                    countingUpTo = 4;
                    break;
                case EDeviceType.CPS48:
                case EDeviceType.CPS48_US:
                    countingUpTo = 24;
                    isLSA3 = false;
                    isTLS = true;
                    break;
                case EDeviceType.CPS64:
                case EDeviceType.CPS64_US:
                case EDeviceType.CPSDER:
                case EDeviceType.CPS_Fusion:
                case EDeviceType.CPS_Fusion_US:
                case EDeviceType.CPSMIX:
                    countingUpTo = 32;
                    break;
                case EDeviceType.CPS48_1:
                case EDeviceType.CPS48_1_US:
                    countingUpTo = 48;
                    break;
                case EDeviceType.CLS4SK:
                    // CLS 4SK does not have places
                   
                    break;
                case EDeviceType.ELS:

                    break;
                case EDeviceType.LPS:
                    break;
                case EDeviceType.NEA_Strang:
                    break;
                case EDeviceType.BNS:
                    break;
                case EDeviceType.EB_Strang:
                    break;
                case EDeviceType.CLS2SK:
                    break;
                case EDeviceType.NEA_ICU:
                    break;
            }
            #endregion

            // teilnehmer collects the breakdown lines, while platzAktiv sums luminaires over all
            // places and circuits. The breakdown is printed after the total, so it is built in
            // full first.
            String teilnehmer = "";
            int platzAktiv = 0;
            for (int placeNr = 1; placeNr <= countingUpTo; placeNr++)
            {

                // The place label uses element [0] of the localized place text, that is its first
                // character, followed by the place number.
                string strPlatz = string.Format("{0} {1}", CTexte.Dict_Platz[GlobalVar.Sprache][0], placeNr);
                int linkListCount = config.GetPlace(placeNr).GetCircuitCount();

                Boolean stromkreisZaehlen = false;
                int stromkreisAktiv = 0;
                // Circuits are 1-based here, matching GetCircuit(strom). Every circuit adds its
                // luminaire count to the total, but only circuits with at least one luminaire
                // produce a breakdown line.
                for (int strom = 1; strom <= linkListCount; strom++)
                {
                    int anzLeuchtenInStromkreis = config.GetPlace(placeNr).GetCircuit(strom).GetLuminaireListCount();
                    platzAktiv += anzLeuchtenInStromkreis;
                    //Leutchten im Stromkreis?
                    if (anzLeuchtenInStromkreis != 0)
                    {
                        stromkreisZaehlen = true;
                        stromkreisAktiv++;
                        // The first non-empty circuit of a place starts a new line at column 50
                        // with the place label. Later circuits of the same place start a new line
                        // indented past that label, so their " | " markers line up under the first
                        // one.
                        if (stromkreisAktiv == 1)
                        {
                            teilnehmer += Environment.NewLine + new string(' ', constSpalteWert);
                            teilnehmer += strPlatz;
                        }
                        if (stromkreisAktiv > 1)
                        {
                            teilnehmer += Environment.NewLine + new string(' ', constSpalteWert + strPlatz.Length);
                        }
                        // Each entry reads " | " plus the first character of the circuit word,
                        // then the circuit number, " - " and the luminaire count. Circuit 3 with 4
                        // luminaires, for example, gives " | <c>3 - 4".
                        teilnehmer += string.Format(" | {0}{1} - {2}", CTexte.Dict_Stromkreis[GlobalVar.Sprache][0], strom, anzLeuchtenInStromkreis);
                    }
                }
                // Any place that had at least one non-empty circuit gets 50 trailing spaces
                // appended after its entries.
                if (stromkreisZaehlen)
                {
                    teilnehmer += new string(' ', constSpalteWert);
                }
                

            }
            // Pads after the label and its colon so the total lands at column 50. The label length
            // plus 1 accounts for the colon appended earlier.
            strbKonfig.Append($"{new string(' ', constSpalteWert - CTexte.Dict_Aktiv_Leuchten[GlobalVar.Sprache].Length - 1)}{platzAktiv}");

            // The breakdown is appended after 50 more spaces on the same line.
            // AppendLine(Environment.NewLine) then ends the block with two line breaks.
            strbKonfig.Append(new string(' ', constSpalteWert) + teilnehmer);
            strbKonfig.AppendLine(Environment.NewLine);

            // The component counts below use the same label-plus-padding layout as the CAnlNEA
            // overload. RIF is shown as 1 or 0 from its Activ flag.
            int anzahlDPÜ = config.GetUsedDPUE();
            strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " DPÜ:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " DPÜ:").Length) + anzahlDPÜ.ToString());
            int anzahlLSA3 = config.GetUsedLSA3();
            if(isLSA3)
                strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " LSA 3:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " LSA 3:").Length) + anzahlLSA3.ToString());
            int anzahlLSA8 = config.GetUsedLSA8();
            strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " LSA 8:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " LSA 8:").Length) + anzahlLSA8.ToString());
            if (config.GetRIF().Activ)
                strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " RIF:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " RIF:").Length) + 1.ToString());
            else
                strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " RIF:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " RIF:").Length) + 0.ToString());
            int anzTLS = config.GetUsedTLS();
            if(isTLS)
                strbKonfig.AppendLine(CTexte.Dict_Anzahl[GlobalVar.Sprache] + " TLS:" + new string(' ', constSpalteWert - (CTexte.Dict_Anzahl[GlobalVar.Sprache] + " TLS:").Length) + anzTLS.ToString());
        }


        private void WrLineBelegung(StringBuilder strbKonfig, CAnlNEA AnlKonfig, int line)
        {
            if (line == 1)
                strbKonfig.AppendLine("Line 1: ");
            else if (line == 2)
                strbKonfig.AppendLine("Line 2: ");
            else
                strbKonfig.AppendLine("Line 3: ");

            // Types without their own case, such as none, print the first entry of the localized
            // type table.
            switch (AnlKonfig.GetLineEinschubBelTyp(line))
            {
                case CLine.eLineTyp.baud300:
                    strbKonfig.Append("BAUD 300");
                    break;
                case CLine.eLineTyp.baud1200:
                    strbKonfig.Append("BAUD 1200");
                    break;
                case CLine.eLineTyp.RTGaktiv:
                    strbKonfig.Append("RTG activ");
                    break;
                case CLine.eLineTyp.RTGpassiv:
                    strbKonfig.Append("RTG passiv");
                    break;
                default:
                    strbKonfig.Append(CTexte.AnlKonfig_CBox_TypenSk[0, GlobalVar.Sprache]);
                    break;
            }
            strbKonfig.Append(Environment.NewLine);
        }


        /// <summary>
        /// Writes the device settings of a CAnlNEA as label: value rows aligned at column 50. These
        /// cover address, destination, language, blocking, manual reset, follow-up time, test
        /// schedules, loop monitoring, network settings and the HTML link.
        /// </summary>
        private void WrGerätEinstellung(StringBuilder strbEinstellung, CAnlNEA AnlKonfig)
        {
            strbEinstellung.Append(Environment.NewLine);
            strbEinstellung.AppendLine(CTexte.Dict_Adresse[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Adresse[GlobalVar.Sprache].Length + 1)) + AnlKonfig.Gerät.Adr);
            strbEinstellung.AppendLine(CTexte.Dict_Zielort[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[GlobalVar.Sprache].Length + 1)) + AnlKonfig.Gerät.Zielort);
            strbEinstellung.AppendLine(CTexte.Dict_Sprache[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Sprache[GlobalVar.Sprache].Length + 1)) + Lng.GetLngStringSprache(AnlKonfig.Gerät.Sprache));

            // The blocking row is written only for the two listed modes; any other value leaves
            // the row out entirely.
            if (AnlKonfig.Gerät.BlockiertArt == eBlockiertArten.DL)
                strbEinstellung.AppendLine(CTexte.Dict_Blockierung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Blockierung[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Dauerlicht[GlobalVar.Sprache]);
            if (AnlKonfig.Gerät.BlockiertArt == eBlockiertArten.DLundNL)
                strbEinstellung.AppendLine(CTexte.Dict_Blockierung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Blockierung[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Dauerlicht_und_Notlicht[GlobalVar.Sprache]);

            strbEinstellung.AppendLine(CTexte.AnlEinstel_Handrückschaltung_EIN[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Handrückschaltung_EIN[GlobalVar.Sprache].Length + 1)) + (AnlKonfig.Gerät.bHandrückschaltung ? CTexte.Dict_Aktiv[GlobalVar.Sprache] : CTexte.Dict_Inaktiv[GlobalVar.Sprache]));
            // "D" formats the integer without padding, for example 15 prints as 15.
            strbEinstellung.AppendLine(CTexte.Dict_Nachlaufzeit[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Nachlaufzeit[GlobalVar.Sprache].Length + 1)) + AnlKonfig.Gerät.NachlaufNl_min.ToString("D"));
            // Funktionstest
            if (AnlKonfig.Gerät.bAutomFTaktiv)
            {
                String sDayI = "";
                // Each stored day code becomes a short day name. The enum order So, Sa, Fr, Do,
                // Mi, Di, Mo maps to table indexes 0 to 6. A code that matches no case adds no
                // name but still gets a comma separator when more days follow.
                for (int i = 0; i < AnlKonfig.Gerät.FT_Days.Count; i++)
                {
                    switch (AnlKonfig.Gerät.FT_Days[i])
                    {
                        case (int)CAnlNEA_Ger.eDayOfTheWeek.So:
                            sDayI += CTexte.AnlKonfig_Days_Short[0, GlobalVar.Sprache];
                            break;
                        case (int)CAnlNEA_Ger.eDayOfTheWeek.Sa:
                            sDayI += CTexte.AnlKonfig_Days_Short[1, GlobalVar.Sprache];
                            break;
                        case (int)CAnlNEA_Ger.eDayOfTheWeek.Fr:
                            sDayI += CTexte.AnlKonfig_Days_Short[2, GlobalVar.Sprache];
                            break;
                        case (int)CAnlNEA_Ger.eDayOfTheWeek.Do:
                            sDayI += CTexte.AnlKonfig_Days_Short[3, GlobalVar.Sprache];
                            break;
                        case (int)CAnlNEA_Ger.eDayOfTheWeek.Mi:
                            sDayI += CTexte.AnlKonfig_Days_Short[4, GlobalVar.Sprache];
                            break;
                        case (int)CAnlNEA_Ger.eDayOfTheWeek.Di:
                            sDayI += CTexte.AnlKonfig_Days_Short[5, GlobalVar.Sprache];
                            break;
                        case (int)CAnlNEA_Ger.eDayOfTheWeek.Mo:
                            sDayI += CTexte.AnlKonfig_Days_Short[6, GlobalVar.Sprache];
                            break;
                        default:
                            break;
                    }
                    if (i + 1 < AnlKonfig.Gerät.FT_Days.Count)
                        sDayI += ", ";
                }
                // Days come first, then " | " and the time with two-digit hour and minute: hour 7
                // and minute 5 print as "07:05".
                strbEinstellung.AppendLine(CTexte.Dict_Funktionstest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Funktionstest[GlobalVar.Sprache].Length + 1)) + sDayI + " | " + string.Format("{0:D2}", Convert.ToInt32(AnlKonfig.Gerät.FT_Std)) + ":" + string.Format("{0:D2}", Convert.ToInt32(AnlKonfig.Gerät.FT_Min)));
            }
            else
                strbEinstellung.AppendLine(CTexte.Dict_Funktionstest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Funktionstest[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);
            // Betriebsdaueranlage
            if (AnlKonfig.Gerät.AutomBTaktiv)
            {
                // An active duration test produces three rows: the active state, the interval in
                // months, and a date/time row written as DD.MM / HH:MM. The date/time row has no
                // label, only indentation.
                strbEinstellung.AppendLine(CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
                strbEinstellung.AppendLine(CTexte.AnlEinstel_Abstand_In_Monaten[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Abstand_In_Monaten[GlobalVar.Sprache].Length + 1)) + Convert.ToString(AnlKonfig.Gerät.BT_AbstandMonate.ToString("D")));
                strbEinstellung.AppendLine(new string(' ', constSpalteWert - (CTexte.AnlEinstel_Abstand_In_Monaten[GlobalVar.Sprache].Length + 1)) + string.Format("{0:D2}", Convert.ToInt32(AnlKonfig.Gerät.BT_DatumTag)) + "." + string.Format("{0:D2}", Convert.ToInt32(AnlKonfig.Gerät.BT_DatumMonat)) + " / " + string.Format("{0:D2}", Convert.ToInt32(AnlKonfig.Gerät.BT_Std)) + ":" + string.Format("{0:D2}", Convert.ToInt32(AnlKonfig.Gerät.BT_Min)));
            }
            else
                strbEinstellung.AppendLine(CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache].Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);
            // Fernschalter
            if (AnlKonfig.Gerät.bFS_SLaktiv)
                strbEinstellung.AppendLine(CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache] + " " + CTexte.Dict_Fernschalter[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - ((CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache] + " " + CTexte.Dict_Fernschalter[GlobalVar.Sprache]).Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
            else
                strbEinstellung.AppendLine(CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache] + " " + CTexte.Dict_Fernschalter[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - ((CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache] + " " + CTexte.Dict_Fernschalter[GlobalVar.Sprache]).Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);
            // Stromschleife **************************************************************
            if (AnlKonfig.Gerät.SL_SLaktiv)
                strbEinstellung.AppendLine(CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache] + " " + CTexte.Dict_Stromschleife[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - ((CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache] + " " + CTexte.Dict_Stromschleife[GlobalVar.Sprache]).Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
            else
                strbEinstellung.AppendLine(CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache] + " " + CTexte.Dict_Stromschleife[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - ((CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache] + " " + CTexte.Dict_Stromschleife[GlobalVar.Sprache]).Length + 1)) + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);

            // With DHCP active only the DHCP row is written. Otherwise the static IP, subnet mask
            // and gateway follow, each taken from its ToString().
            if (AnlKonfig.Gerät.bDHCPaktiv)
                strbEinstellung.AppendLine("DHCP:" + new string(' ', constSpalteWert - ("DHCP".Length + 1)) + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
            else
            {
                string IP = AnlKonfig.Gerät.IP.ToString();
                strbEinstellung.AppendLine("IP:" + new string(' ', constSpalteWert - ("IP".Length + 1)) + IP);
                IP = AnlKonfig.Gerät.SubnetMaske.ToString();
                strbEinstellung.AppendLine(CTexte.AnlEinstel_Subnet_Maske_dp[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Subnet_Maske_dp[GlobalVar.Sprache].Length + 1)) + IP);
                IP = AnlKonfig.Gerät.IPGateway.ToString();
                strbEinstellung.AppendLine(CTexte.Dict_Gateway_dp[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Gateway_dp[GlobalVar.Sprache].Length + 1)) + IP);
            }
            // Links up to 38 characters fit on one row. A longer link is split: the first 38
            // characters go on the label row, and the rest goes on the next row after 49 leading
            // characters. A 50-character link gives 38 and 12.
            if (AnlKonfig.Gerät.HtmlLink.Length <= 38)
                strbEinstellung.AppendLine(CTexte.AnlEinstel_HTML_Link_URL[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_HTML_Link_URL[GlobalVar.Sprache].Length + 1)) + AnlKonfig.Gerät.HtmlLink);
            else
            {
                strbEinstellung.AppendLine(CTexte.AnlEinstel_HTML_Link_URL[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.AnlEinstel_HTML_Link_URL[GlobalVar.Sprache].Length + 1)) + AnlKonfig.Gerät.HtmlLink.Substring(0, 38));
                strbEinstellung.AppendLine(" " + new string(' ', constSpalteWert - (" ".Length + 1)) + AnlKonfig.Gerät.HtmlLink.Substring(38));
            }
        }

        /// <summary>
        /// DeviceConfig settings are formatted by four separate printers that append to the same
        /// builder in this order: device, test, network, battery. AppendLine(Environment.NewLine)
        /// then adds two line breaks.
        /// </summary>
        private void WrGerätEinstellung(StringBuilder strbEinstellung, DeviceConfig config)
        {
            CreatorT2.Print.DeviceSettings.PrintDeviceSettings(ref strbEinstellung, ref config, GlobalVar.Sprache);
            CreatorT2.Print.TestSettings.PrintTestSettings(ref strbEinstellung, ref config, GlobalVar.Sprache);
            CreatorT2.Print.NetworkSettings.PrintNetworkSettings(ref strbEinstellung, ref config, GlobalVar.Sprache);
            CreatorT2.Print.BatterySettings.PrintBatterySettings(ref strbEinstellung, ref config, GlobalVar.Sprache);
            strbEinstellung.AppendLine(Environment.NewLine);
        }

        private void WrPlatz(StringBuilder strbText, PlaceData pD, int pNr)
        {
        }

        /// <summary>
        /// Writes one link row for a component linked to a circuit. A null link writes nothing. A
        /// link without a component writes "---" only when ActionBeiKeineVerknVorhanden is true.
        /// </summary>
        private void WrVerknüpfungSk(StringBuilder strVerknSk, CVerknüpfung cVerkn, bool ActionBeiKeineVerknVorhanden)
        {
            if (cVerkn == null)
                return;

            if (cVerkn.IsVerknKompVorhanden() == false)
            {
                if (ActionBeiKeineVerknVorhanden)
                    strVerknSk.AppendLine("---");
            }
            else
            {
                CKomponente oKomp = cVerkn.Komponente;
                CKomponente.ETyp eTyp = cVerkn.GetKompTyp();
                if (oKomp == null)
                    return;

                // Component type text, two spaces and the address with two digits: address 5
                // prints as "05".
                string strKomp = CUtil.GetComponentTypeAsString(eTyp) + "  " + oKomp.Adr.ToString("D2");

                string strMit = CTexte.Dict_Verkettung_AbkKurz[GlobalVar.Sprache];
                strMit = (oKomp.VerkettKanäle == eVerkettKanäle.ON) ? strMit + ": ON" : strMit + ": OFF";

                string strVK = CTexte.Dict_Kanal[GlobalVar.Sprache] + ":" + oKomp.GetEingStrDesVerknKanal();
                string strI = CTexte.Dict_Invert[GlobalVar.Sprache];
                strI = (oKomp.InvertEingangssignal == eInvertEingSignal.ON) ? strI + ": ON" : strI + ": OFF";
                // eine Spalte
                strVerknSk.AppendLine(strKomp + new string(' ', constSpalteWert - strKomp.Length) + strMit + new string(' ', dConstSpalte3 - strMit.Length - constSpalteWert) + strVK + new string(' ', dConstSpalte4 - strVK.Length - dConstSpalte3) + strI);
            }
        }

        /// <summary>
        /// Lists the destination of each occupied DPÜ of a CAnlNEA, or "." when it has none. Slots
        /// are probed from 1 up to the number of occupied slots.
        /// </summary>
        private void WrDPÜs(StringBuilder strbText, CAnlNEA AnlKonfig)
        {
            int anzDPÜ = AnlKonfig.GetAnzBelegteDPUE();
            if (anzDPÜ == 0)
                return;
            strbText.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbText.Append(Environment.NewLine);

            for (int dpuNr = 1; dpuNr <= anzDPÜ; dpuNr++)
            {
                if (AnlKonfig.IsDPUEbelegt(dpuNr))
                {
                    CKomponente oKomp = AnlKonfig.GetRefDPUE(dpuNr);
                    CDPÜ oDPÜ = oKomp as CDPÜ;

                    string strText = "DPÜ/B " + dpuNr.ToString() + ": ";
                    string strZO = oDPÜ.strZielort;

                    if(strZO.Length != 0)
                        strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + strZO);
                    else
                        strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + ".");
                }
            }
        }

        /// <summary>
        /// Lists the active DPÜ links of a DeviceConfig. Nothing is written when none are used;
        /// otherwise a separator comes first and a blank line follows the rows.
        /// </summary>
        private void WrDPÜs(StringBuilder strbText, DeviceConfig AnlKonfig)
        {
            int anzDPÜ = AnlKonfig.GetUsedDPUE();
            if (anzDPÜ == 0)
                return;
            strbText.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbText.Append(Environment.NewLine);

            for (int dpuNr = 1; dpuNr <= anzDPÜ; dpuNr++)
            {
                // GetLinkData is zero-based, while the printed number is 1-based, so DPÜ/B 1 reads
                // index 0.
                LinkData oDPÜ = AnlKonfig.GetLinkData(dpuNr-1, TypeDictionary.EComponentType.DPUE);
                if (oDPÜ.Activ == true)
                {
                    String strText = "DPÜ/B " + dpuNr.ToString();
                    String strZO;

                    // Destinations are printed in double quotes, and an empty destination prints
                    // as "---" in quotes.
                    if (oDPÜ.Destination == string.Empty)
                        strZO = "\"---\"";
                    else
                        strZO = "\"" + oDPÜ.Destination + "\"";

                    if (strZO.Length != 0)
                        strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + strZO);
                    else
                        strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + "---");
                }
            }
            strbText.Append(Environment.NewLine);
        }

        /// <summary>
        /// Lists active TLS links with their switch-on time and quoted destination. The TLS count
        /// comes from GetUsedTLS, and link indexes are zero-based as with DPÜ.
        /// </summary>
        private void WrTLS(StringBuilder strbText, DeviceConfig AnlKonfig)
        {
            int TLS = AnlKonfig.GetUsedTLS();
            if (TLS == 0)
                return;
            strbText.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbText.Append(Environment.NewLine);

            for (int tlsNr = 1; tlsNr <= TLS; tlsNr++)
            {
                LinkData lD = AnlKonfig.GetLinkData(tlsNr - 1, TypeDictionary.EComponentType.TLS);
                if (lD.Activ == true)
                {
                    String strText = "TLS " + tlsNr.ToString() + ": " + CTexte.Dict_Einschaltzeit[GlobalVar.Sprache] + ": " + lD.TlsTime;
                    String strZO;
                    if (lD.Destination == string.Empty)
                        strZO = "\"---\"";
                    else
                        strZO = "\"" + lD.Destination + "\"";

                    if (strZO.Length != 0)
                        strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + strZO);
                }
            }
            strbText.Append(Environment.NewLine);
        }

        /// <summary>
        /// CAnlNEA LSA 3 list. It scans slots 1 up to the number of occupied slots and prints only
        /// those that are occupied and hold a CLSA3, with "." for an empty destination.
        /// </summary>
        private void WrLSA3s(StringBuilder strbText, CAnlNEA AnlKonfig)
        {
            int anzLSA3 = AnlKonfig.GetAnzBelegteLSA3();
            if (anzLSA3 == 0)
                return;
            strbText.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbText.Append(Environment.NewLine);

            for (int lsa3Nr = 1; lsa3Nr <= anzLSA3; lsa3Nr++)
            {
                if (AnlKonfig.IsLSA3belegt(lsa3Nr))
                {
                    CKomponente oKomp = AnlKonfig.GetRefLSA3(lsa3Nr);
                    if (oKomp is CLSA3)
                    {
                        CLSA3 oLSA3 = oKomp as CLSA3;

                        string strText = "LSA3  " + lsa3Nr.ToString() + ":";
                        string strZO = oLSA3.strZielort;

                        if (strZO.Length != 0)
                            strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + strZO);
                        else
                            strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + ".");
                    }
                }
            }
        }

        /// <summary>
        /// DeviceConfig LSA 3 list: for each active link it prints the number, the bus as "IB-n"
        /// and the quoted destination.
        /// </summary>
        private void WrLSA3s(StringBuilder strbText, DeviceConfig AnlKonfig)
        {
            int anzLSA3 = AnlKonfig.GetUsedLSA3();
            if (anzLSA3 == 0)
                return;
            strbText.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbText.Append(Environment.NewLine);

            for (int lsaNr = 1; lsaNr <= anzLSA3; lsaNr++)
            {
                    LinkData oLSA3 = AnlKonfig.GetLinkData(lsaNr-1, TypeDictionary.EComponentType.LSA3);
                    if (oLSA3.Activ == true)
                    {

                        string strText = "LSA3 " + lsaNr.ToString() + ": IB-" + oLSA3.IB.ToString();
                        string strZO;
                    if (oLSA3.Destination == string.Empty)
                        strZO = "\"---\"";
                    else
                        strZO = "\"" + oLSA3.Destination + "\"";

                    if (strZO.Length != 0)
                        strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + strZO);
                    else
                    {
                        strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + "---");
                    }
                }
            }
            strbText.Append(Environment.NewLine);
        }

        /// <summary>
        /// CAnlNEA LSA 8 list. It works like the LSA 3 one but checks for CLSA8.
        /// </summary>
        private void WrLSA8s(StringBuilder strbText, CAnlNEA AnlKonfig)
        {
            int anzLSA8 = AnlKonfig.GetAnzBelegteLSA8();
            if (anzLSA8 == 0)
                return;

            strbText.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbText.Append(Environment.NewLine);

            for (int lsa8Nr = 1; lsa8Nr <= anzLSA8; lsa8Nr++)
            {
                if (AnlKonfig.IsLSA8belegt(lsa8Nr))
                {
                    CKomponente oKomp = AnlKonfig.GetRefLSA8(lsa8Nr);
                    if (oKomp is CLSA8)
                    {
                        CLSA8 oLSA8 = oKomp as CLSA8;

                        string strText = string.Empty;
                        string strZO = string.Empty;

                        strText = "LSA8  " + lsa8Nr.ToString() + ":";
                        strZO = oLSA8.strZielort;

                        if (strZO.Length != 0)
                            strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + strZO);
                        else
                            strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + ".");
                    }
                }
            }
        }

        /// <summary>
        /// DeviceConfig LSA 8 list. The bus suffix "   IB-n" is added to the label before padding,
        /// so the quoted destination still starts at column 50.
        /// </summary>
        private void WrLSA8s(StringBuilder strbText, DeviceConfig AnlKonfig)
        {
            int anzLSA8 = 0;
            anzLSA8 = AnlKonfig.GetUsedLSA8();
            if (anzLSA8 == 0)
                return;

            strbText.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbText.Append(Environment.NewLine);

            for (int lsa8Nr = 1; lsa8Nr <= anzLSA8; lsa8Nr++)
            {
                    LinkData oLSA8 = AnlKonfig.GetLinkData(lsa8Nr-1, TypeDictionary.EComponentType.LSA8);
                    if (oLSA8.Activ == true)
                    {
                        string strText = string.Empty;
                        string strZO = string.Empty;

                        strText = "LSA8  " + lsa8Nr.ToString() + ":";

                        if (oLSA8.Destination == "")
                            strZO = "\"---\"";
                        else
                            strZO = "\"" + oLSA8.Destination + "\"";

                        string strText2 = string.Empty;
                        strText2 = "   IB-" + oLSA8.IB.ToString();
                        strText += strText2;

                        if (strZO.Length != 0)
                            strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + strZO);
                        else
                        {
                            strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + "---");
                        }
                    }
            }
            strbText.Append(Environment.NewLine);
        }

        /// <summary>
        /// Writes the RIF section of a CAnlNEA only when the slot is occupied and holds a CRIF;
        /// otherwise nothing is appended.
        /// </summary>
        private void WrRIF(StringBuilder strbText, CAnlNEA AnlKonfig)
        {
            bool bRIFvorhanden = false;
            bRIFvorhanden = AnlKonfig.IsRIFbelegt();
            if (bRIFvorhanden == false)
                return;
            CKomponente oKomp = AnlKonfig.GetRefRIF();
            if (oKomp is CRIF)
            {
                CRIF cRIF = oKomp as CRIF;
                WrRIFComponent(strbText, cRIF);
            }
        }

        /// <summary>
        /// Writes a CRIF block. An inactive RIF gets a single row with the localized inactive text.
        /// An active one gets its bus and destination, then, for contacts 1 and 2, the events
        /// assigned to the contact and whether it is an opener or a closer.
        /// </summary>
        private void WrRIFComponent(StringBuilder strbText, CRIF cRIF)
        {
            strbText.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbText.Append(Environment.NewLine);

            string strText;
            string strLinie = "RIF:";
            string strZO = string.Empty;

            if (cRIF.activ == false)
                strZO = CTexte.Dict_Inaktiv[GlobalVar.Sprache];
            else
            {
                strZO = cRIF.strZielort;
                string strIB = string.Empty;
                // IB1 prints as IB-1; every other bus value prints as IB-2.
                if (cRIF.IB == eIB.IB1)
                    strIB = "   IB-1 ";
                else
                    strIB = "   IB-2 ";
                strLinie += strIB;
            }
            if (strZO.Length == 0)
                strZO = ".";
            strbText.AppendLine(strLinie + new string(' ', constSpalteWert - strLinie.Length) + strZO);

            if (cRIF.activ == true)
            {
                for (int rifKntNr = 1; rifKntNr <= 2; rifKntNr++)
                {
                    // Slots 1 to 8 of StringZeile hold the event texts set for this contact, and
                    // unset slots stay null. Slot 0 is never filled. The array is joined with ", "
                    // by StrCat_LineBegrenzung, with 70 passed as the line limit.
                    String[] StringZeile = new String[9];

                    if (cRIF.IsLadestörungSet(rifKntNr) == true)
                        StringZeile[1] = CTexte.WndRIF_Ladestörung[GlobalVar.Sprache];
                    if (cRIF.IsStromkreisstörungSet(rifKntNr) == true)
                        StringZeile[2] = CTexte.WndRIF_Stromkreisstörung[GlobalVar.Sprache];
                    if (cRIF.IsNetzausfall_HVSet(rifKntNr) == true)
                        StringZeile[3] = CTexte.WndRIF_Netzausfall_HV[GlobalVar.Sprache];
                    if (cRIF.IsNetzausfall_UVSet(rifKntNr) == true)
                        StringZeile[4] = CTexte.WndRIF_Netzausfall_UV[GlobalVar.Sprache];
                    if (cRIF.IsBatteriebetrSet(rifKntNr) == true)
                        StringZeile[5] = CTexte.WndRIF_Batteriebetrieb[GlobalVar.Sprache];
                    if (cRIF.IsStörung_ext_ModuleSet(rifKntNr) == true)
                        StringZeile[6] = CTexte.WndRIF_Störung_ext_Module[GlobalVar.Sprache];
                    if (cRIF.IsBlockiertSet(rifKntNr) == true)
                        StringZeile[7] = CTexte.WndRIF_Blockierung[GlobalVar.Sprache];
                    if (cRIF.IsLüftersteuerungSet(rifKntNr) == true)
                        StringZeile[8] = CTexte.WndRIF_Lüftersteuerung[GlobalVar.Sprache];
                    string strErg = String.Empty;
                    CStringFormaterTabelarus.StrCat_LineBegrenzung(StringZeile, ", ", 70, ref strErg);
                    strbText.AppendLine(strErg);

                    // Both contacts use the contact-1 label text followed by the contact number. A
                    // relay value of 0 prints as opener and any other value as closer.
                    strText = CTexte.WndRIF_Kontak_1[GlobalVar.Sprache] + rifKntNr.ToString() + ":";
                    strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + ((int)cRIF.RelaisNoNCl[rifKntNr - 1] == 0 ? CTexte.WndRIF_Öffner[GlobalVar.Sprache] : CTexte.WndRIF_Schließer[GlobalVar.Sprache]));
                    StringZeile = new String[9];

                }
            }
            strbText.Append(Environment.NewLine);
        }

        /// <summary>
        /// DeviceConfig RIF section, written only when the RIF is active. Old CPS48 devices get
        /// only the header row with the quoted destination. All others also get the bus, the three
        /// fixed contacts and the two programmable contacts with their event lists.
        /// </summary>
        private void WrRIF(StringBuilder strbText, DeviceConfig AnlKonfig)
        {
            rifData cRIF = AnlKonfig.GetRIF();
            if (cRIF.Activ == false)
                return;

            strbText.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbText.Append(Environment.NewLine);

            string strText;
            string strLinie = "RIF:";
            string strZO = string.Empty;

            if (cRIF.Destination == string.Empty)
                strZO = "\"---\"";
            else
                strZO = "\"" + cRIF.Destination + "\"";

            string strIB = string.Empty;

            if(!AnlKonfig.IsOldCPS48())
            {
                strIB = "   IB-" + cRIF.IBnumber;
                strLinie += strIB;
            }
                
            if (strZO.Length == 0)
                strZO = "---";
            strbText.AppendLine(strLinie + new string(' ', constSpalteWert - strLinie.Length) + strZO);

            if (!AnlKonfig.IsOldCPS48())
            {
                strText = CTexte.WndRIF_Kontakt_Betrieb[GlobalVar.Sprache] + ":";
                strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + GetCloserOrOpenerText(cRIF.ContactOperation));

                strText = CTexte.WndRIF_Kontakt_Batterie_Betrieb[GlobalVar.Sprache] + ":";
                strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + GetCloserOrOpenerText(cRIF.ContactBatteryOperation));

                strText = CTexte.WndRIF_Kontakt_Stoerung[GlobalVar.Sprache] + ":";
                strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + GetCloserOrOpenerText(cRIF.ContactFault));

                // loop through contacts
                for (int fCNr = 1; fCNr <= 2; fCNr++)
                {
                    // freeProgrammableContacts is read at index 0 and 1, so it must hold at least
                    // two entries.
                    var contact = cRIF.freeProgrammableContacts[fCNr-1];
                    strText = fCNr == 1 ? CTexte.WndRIF_Kontak_1[GlobalVar.Sprache] + ":" : CTexte.WndRIF_Kontak_2[GlobalVar.Sprache] + ":";
                    strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + GetCloserOrOpenerText(contact.switchType));
                    var listErrors = new List<string>();
                    String[] StringZeile = new String[3];
                    if (contact.chargingFailure)
                        listErrors.Add(CTexte.WndRIF_Ladestörung[GlobalVar.Sprache]);
                    if (contact.luminaireOrCircuitFailure)
                        listErrors.Add(CTexte.WndRIF_Stromkreisstörung[GlobalVar.Sprache]);
                    if (contact.mainDBfailure)
                        listErrors.Add(CTexte.WndRIF_Netzausfall_HV[GlobalVar.Sprache]);
                    if (contact.subDBfailure)
                        listErrors.Add(CTexte.WndRIF_Netzausfall_UV[GlobalVar.Sprache]);
                    if (contact.batteryOperation)
                        listErrors.Add(CTexte.WndRIF_Batteriebetrieb[GlobalVar.Sprache]);
                    if (contact.componentFailure)
                        listErrors.Add(CTexte.WndRIF_Störung_ext_Module[GlobalVar.Sprache]);
                    if (contact.blocked)
                        listErrors.Add(CTexte.WndRIF_Blockierung[GlobalVar.Sprache]);
                    if (contact.fanOperation)
                        listErrors.Add(CTexte.WndRIF_Lüftersteuerung[GlobalVar.Sprache]);
                    // Events are grouped three per row: entries 0 to 2 go to row 0, entries 3 to 5
                    // to row 1 and entries 6 to 7 to row 2. There are at most eight flags, so the
                    // index never passes 2. Every entry, including the last, is followed by ", ".
                    if (listErrors.Count > 0)
                    {
                        int line = 0;
                        for (int stellen = 0; stellen < listErrors.Count; stellen++)
                        {
                            if (stellen > 0 && stellen % 3 == 0)
                            { line++; }
                            StringZeile[line] += listErrors[stellen] + ", ";
                        }
                    }
                    strText = CTexte.Dict_Aktive_Ereignisse[GlobalVar.Sprache] + ":";
                    // Only rows that received events are printed. The first carries the label, and
                    // continuation rows start at column 50. A contact with no events prints no
                    // event row at all.
                    if(StringZeile[0] != null)
                        strbText.AppendLine(strText + new string(' ', constSpalteWert - strText.Length) + StringZeile[0]);
                    if (StringZeile[1] != null)
                        strbText.AppendLine(new string(' ', constSpalteWert) + StringZeile[1]);
                    if (StringZeile[2] != null)
                        strbText.AppendLine(new string(' ', constSpalteWert) + StringZeile[2]);
                }
            }
            strbText.Append(Environment.NewLine);
        }

        /// <summary>
        /// Öffner maps to the localized opener text; any other state maps to the closer text.
        /// </summary>
        private string GetCloserOrOpenerText(ERelaisOpenerCloser state)
        {
            return state == ERelaisOpenerCloser.Öffner ? CTexte.WndRIF_Öffner[GlobalVar.Sprache] : CTexte.WndRIF_Schließer[GlobalVar.Sprache];
        }


        /// <summary>
        /// Writes one CAnlNEA line. It prints a 13-asterisk frame with the 1-based line number and
        /// type, then, unless the line is empty or RTG passive, every NEA participant on it.
        /// </summary>
        private void WrPlatz(StringBuilder strbText, CAnlNEA AnlKonfig, int pnr)
        {
            strbText.Append(Environment.NewLine);
            strbText.Append('*', 13);
            strbText.Append(Environment.NewLine);

            strbText.Append("Line " + (pnr + 1).ToString());
            // An empty line prints "---" inside the frame and nothing else.
            if (AnlKonfig.Line[pnr].myTyp == CLine.eLineTyp.none)
            {
                strbText.Append(" ---");
                strbText.Append(Environment.NewLine);
                strbText.Append('*', 13);
                strbText.Append(Environment.NewLine);
            }
            else
            {
                if (AnlKonfig.Line[pnr].myTyp == CLine.eLineTyp.baud300)
                    strbText.Append(" BAUD 300");
                else if (AnlKonfig.Line[pnr].myTyp == CLine.eLineTyp.baud1200)
                    strbText.Append(" BAUD 1200");
                else if (AnlKonfig.Line[pnr].myTyp == CLine.eLineTyp.RTGpassiv)
                {
                    strbText.Append(" RTG passiv");
                    strbText.Append(Environment.NewLine);
                    strbText.Append('*', 13);
                    strbText.Append(Environment.NewLine);
                    return;
                }
                strbText.Append(Environment.NewLine);
                strbText.Append('*', 13);
                strbText.Append(Environment.NewLine);
                #region loop thourgh CNEAteilnehmer 99

                // Each line holds 99 participant slots in Leuchten[pnr]. Only slots of type
                // TeilnehmerNEA are printed, numbered from 1.
                for (int i = 0; i < 99; i++) // pro line  99 CNEAteilnehmer
                {
                    CNEAteilnehmer oTeiln = AnlKonfig.Leuchten[pnr][i];
                    if (oTeiln.Ltyp == CNEAteilnehmer.eTyp.TeilnehmerNEA)
                    {
                        strbText.AppendLine("L: " + (i + 1) + " " + oTeiln.Zielort);
                        strbText.Append(" " + CTexte.Dict_Stromabweichung1[GlobalVar.Sprache] + ": " + oTeiln.Dimmwert);
                        strbText.Append(Environment.NewLine);
                        strbText.Append(" " + CTexte.Dict_Schaltungsart[GlobalVar.Sprache] + ": " + oTeiln.sArt);
                        strbText.Append(Environment.NewLine);

                        // Switched continuous-light participants also list their first two linked
                        // components, and verknListe must therefore hold at least two entries.
                        // WrKomponente writes nothing for a null component.
                        if (oTeiln.sArt == CNEAteilnehmer.eSchaltungsArt.gDL)
                        {
                            WrKomponente(oTeiln.verknListe[0].Komponente, strbText);
                            WrKomponente(oTeiln.verknListe[1].Komponente, strbText);
                        }
                        strbText.Append(Environment.NewLine);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Writes one DeviceConfig place. A frame of 80 asterisks encloses the place number, bus
        /// and type, with the quoted destination at column 50. For every circuit, its monitoring,
        /// operation mode and luminaires follow in that order.
        /// </summary>
        private void WrPlatz(StringBuilder strbText, PlaceData pD)
        {
            String strPlatz = string.Format("{0} {1} IB-{2} {3}", CTexte.Dict_Platz[GlobalVar.Sprache], pD.PlaceNr, pD.BusNr, TypeDictionary.GetPlaceTypeAsString(pD.PlaceType));

            strbText.Append(Environment.NewLine);
            strbText.Append('*', 80);
            strbText.Append(Environment.NewLine);
            strbText.Append(strPlatz);
            strbText.Append(new string(' ', constSpalteWert - strPlatz.Length) + "\"" + pD.Destination +"\"" + Environment.NewLine);
            strbText.Append('*', 80);
            strbText.Append(Environment.NewLine);
            strbText.Append(Environment.NewLine);

            int countCircuits = pD.GetCircuitCount();
            for (int i = 0; i < countCircuits; i++)
            {
                // Circuits are read 1-based via GetCircuit(i+1). A dashed line of 80 characters
                // separates consecutive circuits but is not written before the first.
                var circuit = pD.GetCircuit(i+1);
                if (i > 0)
                {
                    strbText.Append(new string('-', 80) + Environment.NewLine);
                }
                String stromkreisAdr = String.Format("{0} {1}: ", CTexte.Dict_Stromkreis[GlobalVar.Sprache], circuit.CircuitNr);
                strbText.AppendLine(stromkreisAdr + new string(' ', constSpalteWert - stromkreisAdr.Length) + "\"" + circuit.Destination + "\"");

                // WrCircuitMonitoring ends without a line break. The line is closed by the line
                // break that WrCircuitOperationmode writes first, so this order must be kept.
                WrCircuitMonitoring(strbText, circuit);
                WrCircuitOperationmode(strbText, circuit);
                WrCircuitLumiaries(strbText, circuit, pD);
            }
        }

        /// <summary>
        /// Writes a circuit's switching type and its component link table. The switching type is
        /// printed only for the listed circuit types. The table is printed only when at least one
        /// link is active.
        /// </summary>
        private void WrCircuitOperationmode(StringBuilder strbText, CircuitData cD)
        {
            String strbSchaltungsData = "";
            #region switching Type
            switch (cD.CircuitType)
            {
                case ECircuitType.CP4x2:
                case ECircuitType.CP24V:
                case ECircuitType.CP2x4:
                case ECircuitType.CP1x6:
                case ECircuitType.CP2x3:
                case ECircuitType.CPFusion:
                    {
                        strbText.Append(Environment.NewLine);
                        strbText.Append(' ', tableOffset);
                        strbSchaltungsData = CTexte.Dict_Schaltungsart[GlobalVar.Sprache];
                        strbText.Append(strbSchaltungsData + new string(' ', constSpalteWert - strbSchaltungsData.Length - tableOffset) + cD.GetSwitchingTypeText());
                        break;
                    }
                default: break;
            }
            #endregion
            #region Component Table
            if (cD.GetActiveLinklistCount() > 0)
            {
                strbText.Append(Environment.NewLine);
                // The header is framed by an underscore line above and a dash line below, both
                // exactly as long as the header text.
                string strHeadder = CTexte.Dict_Komponente[GlobalVar.Sprache] + " | " + CTexte.Dict_Kanal[GlobalVar.Sprache] + " | INV";
                strbText.Append(' ', tableOffset);
                strbText.Append('_', strHeadder.Length);
                strbText.Append(Environment.NewLine);
                strbText.Append(' ', tableOffset);
                strbText.Append(strHeadder);
                strbText.Append(Environment.NewLine);
                strbText.Append(' ', tableOffset);
                strbText.Append('-', strHeadder.Length);
                strbText.Append(Environment.NewLine);
                // Links are fetched 1-based. Null, inactive and EMPTY links are skipped silently;
                // every other link becomes a row closed by a line break here, because
                // WrKomponenteCircuit does not end its own row.
                for (int i = 0; i < cD.componentLinkList.Count; i++)
                {
                    LinkData compLink = cD.GetComponentLinkData(i + 1);
                    if (compLink == null)
                    {
                    }
                    else if (!compLink.Activ)
                    {
                    }
                    else if (compLink.ExternComponent == EComponentType.EMPTY)
                    {
                    }
                    else
                    {
                        WrKomponenteCircuit(cD.CircuitType, compLink, strbText);
                        strbText.Append(Environment.NewLine);
                    }
                }
            }
            #endregion
            // When neither the switching type nor the table was written, this line break is what
            // closes the monitoring line.
            strbText.Append(Environment.NewLine);
        }

        /// <summary>
        /// Appends the circuit's monitoring text at column 50, indented by tableOffset. Circuit
        /// monitoring adds the allowed current deviation, so a deviation of 10 appends " 10 %". No
        /// line break is written here.
        /// </summary>
        private void WrCircuitMonitoring(StringBuilder strbText, CircuitData cD)
        {
            var monitoringText = cD.GetMonitoringText();
            if(cD.MonitoringType == ECircuitMonitoringType.CircuitMonitoring)
            {
                monitoringText += " " + cD.CurrentDeviation.ToString() + " %";
            }
            strbText.Append(Environment.NewLine);
            strbText.Append(' ', tableOffset);
            string strText = CTexte.Dict_Ueberwachung[GlobalVar.Sprache];
            strbText.Append(strText + new string(' ', constSpalteWert - strText.Length - tableOffset) + monitoringText);
        }

        /// <summary>
        /// Writes the luminaire count of a circuit, then one block per luminaire. Each block has a
        /// 70-dash separator, a title row with the quoted destination at column 40, and the
        /// optional detail rows.
        /// </summary>
        private void WrCircuitLumiaries(StringBuilder strbText, CircuitData cD, PlaceData pD)
        {
            int luminCount = cD.GetLuminaireListCount();
            string strO = CTexte.Dict_Anzahl[GlobalVar.Sprache] + " " + CTexte.Dict_Leuchten[GlobalVar.Sprache] + ":";
            strbText.Append($"{new string(' ', tableOffset)}{strO}{new string(' ', constSpalteWert - strO.Length - tableOffset)}{luminCount}");
            strbText.Append(Environment.NewLine);
            strbText.Append(Environment.NewLine);
            if (luminCount == 0)
            {
            }
            else
            {
                for (int i = 0; i < luminCount; i++)
                {
                    strbText.Append(new string(' ', tableOffset) + new string('-', 70) + Environment.NewLine);
                    // Luminaires are read with a zero-based index, unlike circuits. Each Create*
                    // call below checks the luminaire type or switch type itself and writes
                    // nothing when its row does not apply.
                    var lD = cD.GetLuminaireWithIndex(i);
                    String strTeilnehmer = GetLuminTypeAsString(lD.LuminType, lD.LuminNr);
                    strbText.AppendLine(new string(' ', tableOffset) + strTeilnehmer + new string(' ', 40 - strTeilnehmer.Length) + "\"" + lD.Destination + "\"");
                    CreateIndividuellAddress(ref strbText, ref lD, ref pD);
                    CreateLuminType(ref strbText, ref lD);
                    CreateDCDimmColumn(ref strbText, ref lD);
                    CreateShutDownTime(ref strbText, ref lD);
                    CreateOperationMode(ref strbText, ref lD);
                    CreateDimmValueOnlyColumn(ref strbText, ref lD);
                    CreateDERLinkTable(ref strbText, ref lD);
                    CreateLinkTable(ref strbText, ref lD);

                    strbText.Append(Environment.NewLine);
                }
                strbText.Append(Environment.NewLine);
            }

        }

        /// <summary>
        /// Writes the individual address row. L_24V gets it unless the place is a US 24 V module,
        /// and L_24VDER always gets it. L_230V, L_230VDER, L_DERSEV and L_Empty skip it, and any
        /// type not listed in the switch also gets the row.
        /// </summary>
        private void CreateIndividuellAddress(ref StringBuilder strbText, ref luminaireData lD, ref PlaceData pD)
        {
            switch (lD.LuminType)
            {
                case ELuminType.L_24V:
                    if (pD.PlaceType == EPlaceType.CP_US_24V4x3) // no indiv adress for US modules
                        return; // bypass 24 V module US
                    break;
                case ELuminType.L_230V:

                case ELuminType.L_230VDER:
                case ELuminType.L_DERSEV:
                case ELuminType.L_Empty:
                    return;
                case ELuminType.L_24VDER:
                    break;
            }
            String strIndivAdde = new string(' ', tableOffset) + CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache] + ": ";
            strbText.AppendLine(string.Format("{0}{1}{2}", strIndivAdde, new string(' ', constSpalteWert - strIndivAdde.Length), lD.IndividualAddress));
        }

        /// <summary>
        /// Writes the luminaire type as name and current, for example a name X with 350 prints "X
        /// (350 mA) ". An empty name writes nothing.
        /// </summary>
        private void CreateLuminType(ref StringBuilder strbText, ref luminaireData lD)
        {
            if (lD.energieData.name == "")
            {
            }
            else
            {
                String strTyp = new string(' ', tableOffset) + CTexte.Dict_LeuchtenTyp[GlobalVar.Sprache] + ": ";
                strbText.AppendLine(string.Format("{0}{1}{2} ({3} mA) ", strTyp, new string(' ', constSpalteWert - strTyp.Length), lD.energieData.name, lD.energieData.Current));
            }
        }
     
        /// <summary>
        /// Writes the switching mode row for every type except those listed. For the listed types
        /// the mode is shown by their DER link table instead.
        /// </summary>
        private void CreateOperationMode(ref StringBuilder strbText, ref luminaireData lD)
        {
            switch (lD.LuminType)
            {
                case ELuminType.L_230V:
                case ELuminType.L_24VDER:
                case ELuminType.L_230VDER:
                case ELuminType.L_FusionDERMatrix:
                case ELuminType.L_DERSEV:
                case ELuminType.L_FusionDERChamber:
                case ELuminType.L_FusionDERTFT:
                case ELuminType.L_24VDERTFT:
                case ELuminType.L_Empty:
                    //are handeled in DERTable
                    break;
                default:
                    String sOperationMode = new string(' ', tableOffset) + CTexte.Dict_Schaltungsart[GlobalVar.Sprache] + ": ";
                    strbText.Append(sOperationMode + new string(' ', constSpalteWert - sOperationMode.Length) + lD.getSwitchTypeString() + Environment.NewLine);
                    break;
            }
        }

        /// <summary>
        /// Only DALI Fusion luminaires get a DC dimming row, with the stored level times 10 as
        /// percent, so 8 prints as 80%. The power reduction row follows only when ShutDownTimeDC is
        /// above 0.
        /// </summary>
        private void CreateDCDimmColumn(ref StringBuilder strbText, ref luminaireData lD)
        {
            switch (lD.LuminType)
            {
                case ELuminType.L_FusionDali:
                    {
                        //Dimm Wert Konfig
                        strbText.AppendLine($"{new string(' ', tableOffset)}{CTexte.Dict_Dimmwert[GlobalVar.Sprache]} DC: {new string(' ', constSpalteWert - (CTexte.Dict_Dimmwert[GlobalVar.Sprache].Length + 4))}{(lD.DimmValueDC * tableOffset)}%");
                        //2. Schritt Abschaltung
                        if (lD.ShutDownTimeDC <= 0)
                        {
                        }
                        else //ShutDownStt exists
                        {
                            strbText.AppendLine($"{new string(' ', tableOffset)}{CTexte.Dict_Leistungsdrosselung[GlobalVar.Sprache]}: {new string(' ', constSpalteWert - (CTexte.Dict_Leistungsdrosselung[GlobalVar.Sprache].Length + 2))}{(lD.DimmValueShutDownDC * tableOffset)}%");
                        }
                        break;
                    }
            }
        }
         
        /// <summary>
        /// The shutdown time row is written only for DALI Fusion and LED TV luminaires, using the
        /// text from getShutDownAsText.
        /// </summary>
        private void CreateShutDownTime(ref StringBuilder strbText, ref luminaireData lD)
        {
            switch (lD.LuminType)
            {
                case ELuminType.L_FusionDali:
                case ELuminType.L_ledTV:
                    strbText.AppendLine(new string(' ', tableOffset) + CTexte.Dict_Abschaltzeit[GlobalVar.Sprache] + ": " + new string(' ', constSpalteWert - (CTexte.Dict_Abschaltzeit[GlobalVar.Sprache].Length + 2)) + lD.getShutDownAsText());
                    break;
            }
        }

        /// <summary>
        /// Variant of CreateLuminType that wraps the row in line breaks before and after. With an
        /// empty name it writes a single line break.
        /// </summary>
        private void CreateEnergieData(ref StringBuilder strbText, ref luminaireData lD)
        {
            if (lD.energieData.name == "")
            {
                strbText.Append(Environment.NewLine);
            }
            else
            {
                String strTyp = new string(' ', tableOffset) + CTexte.Dict_LeuchtenTyp[GlobalVar.Sprache] + ": ";
                strbText.Append(string.Format("{0}{1}{2}{3} ({4} mA){5}", Environment.NewLine, strTyp, new string(' ', constSpalteWert - strTyp.Length), lD.energieData.name, lD.energieData.Current, Environment.NewLine));
            }
        }

        /// <summary>
        /// DL and Dimm modes print the dimming level of the first component link times 10, starting
        /// at column 50. ComponentLinks must therefore hold at least one entry in these modes.
        /// </summary>
        private void CreateDimmValueOnlyColumn(ref StringBuilder strbText, ref luminaireData lD)
        {
            switch (lD.SwitchType)
            {
                case ELuminOperationMode.DL:
                case ELuminOperationMode.Dimm:
                    strbText.Append(new string(' ', constSpalteWert) + CTexte.Dict_Dimmwert[GlobalVar.Sprache] + ": " + (lD.ComponentLinks[0].DimmLvl * tableOffset) + "%");
                    strbText.Append(Environment.NewLine);
                    break;
            }
        }

        /// <summary>
        /// DER luminaires get a header plus a flag table, and the row writer is chosen by family.
        /// Plain DER rows have no up arrow, reserve or flash columns. Fusion DER rows have all of
        /// them. TFT rows show a picture number instead of the arrow flags.
        /// </summary>
        private void CreateDERLinkTable(ref StringBuilder strbText, ref luminaireData lD)
        {
            switch (lD.LuminType)
            {
                case ELuminType.L_24VDER:
                case ELuminType.L_230VDER:
                case ELuminType.L_DERSEV:
                    CreateTableHead(ref strbText, ref lD);
                    WrDERComponentLinks(lD.ComponentLinks, strbText);
                    break;
                case ELuminType.L_FusionDERMatrix:
                case ELuminType.L_FusionDERChamber:
                    CreateTableHead(ref strbText, ref lD);
                    WrDERFusionComponentLinks(lD.ComponentLinks, strbText);
                    break;
                case ELuminType.L_FusionDERTFT:
                case ELuminType.L_24VDERTFT:
                case ELuminType.L_230VDERTFT:
                    CreateTableHead(ref strbText, ref lD);
                    WrDERTFTComponentLinks(lD.ComponentLinks, strbText);
                    break;
            }
        }

        /// <summary>
        /// Only switched continuous-light luminaires with at least one link get the plain component
        /// table.
        /// </summary>
        private void CreateLinkTable(ref StringBuilder strbText, ref luminaireData lD)
        {
            switch (lD.SwitchType)
            {
                case ELuminOperationMode.DLswitched:
                    {
                        var count = lD.ComponentLinks.Count;
                        if (count > 0)
                        {
                            CreateTableHead(ref strbText, ref lD);
                            WrKomponente(lD.ComponentLinks, strbText);
                        }
                        break;
                    }
            }
        }

        #region private help-methods
        /// <summary>
        /// Prints the column header for a luminaire between an underscore line and a dash line of
        /// the same length, each indented by tableOffset.
        /// </summary>
        private void CreateTableHead(ref StringBuilder strbText, ref luminaireData lD)
        {
            string strHead = GetTableHeadLuminaire(lD);
            strbText.Append(' ', tableOffset);
            strbText.Append('_', strHead.Length);
            strbText.Append(Environment.NewLine);
            strbText.Append(' ', tableOffset);
            strbText.Append(strHead);
            strbText.Append(Environment.NewLine);
            strbText.Append(' ', tableOffset);
            strbText.Append('-', strHead.Length);
            strbText.Append(Environment.NewLine);
        }

        /// <summary>
        /// Title text for a luminaire: the localized participant word, its number and the type name
        /// from TypeDictionary.
        /// </summary>
        private string GetLuminTypeAsString(ELuminType lType, Int32 luminNr)
        {
            string text = string.Format("{0} {1}: {2}", CTexte.Dict_Teilnehmer[GlobalVar.Sprache], luminNr, TypeDictionary.GetLuminTypeAsString(lType, false));
            return text;
        }

        /// <summary>
        /// Both results are three characters wide, the width of the INV column, so the flag columns
        /// stay aligned whether a flag is set or not.
        /// </summary>
        private string getOnOrOffStringFromBoolState(bool state)
        {
            return (state) ? "ON " : "   ";
        }

        /// <summary>
        /// Returns the column header matching the row writer used for the luminaire type. L_24V
        /// shares the LED and DALI Fusion header, which is empty unless the mode is DLswitched.
        /// Types without a case also get an empty header.
        /// </summary>
        private string GetTableHeadLuminaire(luminaireData lD)
        {
            switch (lD.LuminType)
            {
                case ELuminType.L_FusionSwitch:
                    return CTexte.Dict_Komponente[GlobalVar.Sprache] + " | " + CTexte.Dict_Kanal[GlobalVar.Sprache] + " | INV";
                case ELuminType.L_24V:

                case ELuminType.L_FusionLED:
                case ELuminType.L_FusionDali:
                    if (lD.SwitchType != ELuminOperationMode.DLswitched)
                        return "";
                    return CTexte.Dict_Komponente[GlobalVar.Sprache] + " | " + CTexte.Dict_Kanal[GlobalVar.Sprache] + " | INV | DIMM";
                case ELuminType.L_FusionDERMatrix:

                case ELuminType.L_FusionDERChamber:
                    return CTexte.Dict_Komponente[GlobalVar.Sprache] + " | " + CTexte.Dict_Kanal[GlobalVar.Sprache] + " | INV |  D  |  U  | <-- | --> | BLK |  X  | PIC | RES | BLZ | DIMM";

                case ELuminType.L_24VDER:

                case ELuminType.L_230VDER:

                case ELuminType.L_DERSEV:
                    return CTexte.Dict_Komponente[GlobalVar.Sprache] + " | " + CTexte.Dict_Kanal[GlobalVar.Sprache] + " | INV |  D  | <-- | --> | BLK |  X  | PIC | DIMM";

                case ELuminType.L_FusionDERTFT:
                case ELuminType.L_24VDERTFT:
                case ELuminType.L_230VDERTFT:
                    return CTexte.Dict_Komponente[GlobalVar.Sprache] + " | " + CTexte.Dict_Kanal[GlobalVar.Sprache] + " | INV | PIC NR | DIMM";

                default:
                    return String.Empty;

            }
        }

        /// <summary>
        /// Writes the channel cell for a link row, showing the chain abbreviation when all channels
        /// are linked and the selected channel otherwise. The cell is padded to the width of the
        /// channel header. Index 0 writes nothing, because CreateComponentRow has already covered
        /// that column.
        /// </summary>
        private void CreateAllChannelsLinkedRow(ref StringBuilder strbText, LinkData lD, int index)
        {
            if (index == 0)
            {
            }
            else
            {
                int spaceDifference = CTexte.Dict_Kanal[GlobalVar.Sprache].Length - (lD.AllChannelsLinked == true ? CTexte.Dict_Verkettung_AbkKurz[GlobalVar.Sprache].Length : lD.SelectedChannel.ToString().Length);
                strbText.Append((lD.AllChannelsLinked == true ? CTexte.Dict_Verkettung_AbkKurz[GlobalVar.Sprache] : Convert.ToString(lD.SelectedChannel)) + new string(' ', spaceDifference) + " | ");
            }
        }

        /// <summary>
        /// Writes the component cell. Row 0 gets blanks covering both the component and channel
        /// columns with their separators; with header lengths 9 and 7 that is 12 plus 10 spaces
        /// after the indent. Row 0 therefore shows only the flag columns.
        /// </summary>
        private void CreateComponentRow(ref StringBuilder strbText, LinkData lD, int index)
        {
            if (index == 0)
            {
                int i = CTexte.Dict_Komponente[GlobalVar.Sprache].Length + 3;
                i += CTexte.Dict_Kanal[GlobalVar.Sprache].Length + 3;
                strbText.Append(' ', tableOffset);
                strbText.Append(' ', i);
            }
            else
            {
                strbText.Append(' ', tableOffset);
                // Other rows show the component type name and number, padded to the component
                // header width plus one, and then "| ".
                string strComponent = string.Format("{0} {1}", lD.ExternComponent.ToString(), lD.ComponentNumber);
                int anzLeerzeichenComponent = CTexte.Dict_Komponente[GlobalVar.Sprache].Length + 1 - strComponent.Length;
                strbText.Append(strComponent + new string(' ', anzLeerzeichenComponent) + "| ");
            }
        }

        /// <summary>
        /// Writes DER flag rows in the same order as the header: INV, down, left, right, blink,
        /// cross, pictogram, then dimming times 10 in percent. Entries with component value 0 after
        /// the first are skipped, and the loop continues.
        /// </summary>
        private void WrDERComponentLinks(List<LinkData> compLinks, StringBuilder strbText)
        {
            for (int i = 0; i < compLinks.Count; i++)
            {
                LinkData cL = compLinks[i];
                if (((int)cL.ExternComponent == 0) && i > 0)
                {
                }
                else
                {
                    CreateComponentRow(ref strbText, cL, i);
                    CreateAllChannelsLinkedRow(ref strbText, cL, i);
                    strbText.Append(this.getOnOrOffStringFromBoolState(cL.Invert) + " | ");
                    strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERarrowDown) + " | ");
                    strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERarrowLeft) + " | ");
                    strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERarrowRight) + " | ");
                    strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERblinking) + " | ");
                    strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERcross) + " | ");
                    strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERpictogram) + " | ");
                    strbText.Append(cL.DimmLvl * tableOffset + "%");
                    strbText.Append(Environment.NewLine);
                }
            }
        }

        /// <summary>
        /// Fusion DER rows add the up, reserve and flash flags in the positions given by their
        /// header. Unlike the plain DER writer, the loop stops at the first entry after index 0
        /// whose component value is 0.
        /// </summary>
        private void WrDERFusionComponentLinks(List<LinkData> compLinks, StringBuilder strbText)
        {
            for (int i = 0; i < compLinks.Count; i++)
            {
                LinkData cL = compLinks[i];
                if (((int)cL.ExternComponent == 0) && i > 0)
                {
                    return;
                }
                CreateComponentRow(ref strbText, cL, i);
                CreateAllChannelsLinkedRow(ref strbText, cL, i);
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.Invert) + " | ");
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERarrowDown) + " | ");
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERarrowUp) + " | ");
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERarrowLeft) + " | ");
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERarrowRight) + " | ");
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERblinking) + " | ");
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERcross) + " | ");
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERpictogram) + " | ");
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERreserve) + " | ");
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.DERflash) + " | ");
                strbText.Append(cL.DimmLvl * tableOffset + "%");
                strbText.Append(Environment.NewLine);
            }
        }

        /// <summary>
        /// TFT rows show INV, the picture number padded to the six-character "PIC NR" column, and
        /// the dimming percent. They stop at the first empty entry after index 0.
        /// </summary>
        private void WrDERTFTComponentLinks(List<LinkData> compLinks, StringBuilder strbText)
        {
            for (int i = 0; i < compLinks.Count; i++)
            {
                LinkData cL = compLinks[i];
                if (((int)cL.ExternComponent == 0) && i > 0)
                {
                    return;
                }
                CreateComponentRow(ref strbText, cL, i);
                CreateAllChannelsLinkedRow(ref strbText, cL, i);
                strbText.Append(this.getOnOrOffStringFromBoolState(cL.Invert) + " | ");
                strbText.Append(cL.PictureNumber + new string(' ', 6 - cL.PictureNumber.ToString().Length) + " | ");
                strbText.Append(cL.DimmLvl * tableOffset + "%");
                strbText.Append(Environment.NewLine);
            }
        }

        /// <summary>
        /// Writes the plain link table rows with component, channel, INV and dimming percent. An
        /// entry with component value 0 still gets a line break, so it shows as a blank row.
        /// </summary>
        private void WrKomponente(List<LinkData> compLinks, StringBuilder strbText)
        {
            for (int i = 0; i < compLinks.Count; i++)
            {
                var compLink = compLinks[i];
                if ((int)compLink.ExternComponent != 0)
                {
                    int length_of_Komponente = CTexte.Dict_Komponente[GlobalVar.Sprache].Length;
                    int length_of_Kanal = CTexte.Dict_Kanal[GlobalVar.Sprache].Length;
                    int length_of_invert_String = "INV".Length;
                    if ((int)compLink.ExternComponent != 0)
                    {
                        string strANr = string.Format("{0} {1}", compLink.ExternComponent.ToString(), compLink.ComponentNumber);
                        strbText.Append(' ', tableOffset);
                        strbText.Append(strANr);
                        strbText.Append(' ', length_of_Komponente - strANr.Length);
                        strbText.Append(" | " + ((compLink.AllChannelsLinked) ? CTexte.Dict_Verkettung_AbkKurz[GlobalVar.Sprache] : compLink.SelectedChannel.ToString()));
                        strbText.Append(' ', length_of_Kanal - (compLink.AllChannelsLinked ? CTexte.Dict_Verkettung_AbkKurz[GlobalVar.Sprache].Length : compLink.SelectedChannel.ToString().Length));
                        strbText.Append(" | ");
                        strbText.Append(getOnOrOffStringFromBoolState(compLink.Invert));
                        strbText.Append(' ', length_of_invert_String - getOnOrOffStringFromBoolState(compLink.Invert).Length);
                        strbText.Append(" | " + String.Format("{0}%", compLink.DimmLvl * tableOffset));
                    }
                }
                strbText.Append(Environment.NewLine);
            }
        }

        /// <summary>
        /// Writes a circuit link row with component, channel and INV but no dimming column. The
        /// caller adds the line break, and links with component value 0 write nothing.
        /// </summary>
        private void WrKomponenteCircuit(ECircuitType cType, LinkData lD, StringBuilder strbText)
        {
            int length_of_Komponente = CTexte.Dict_Komponente[GlobalVar.Sprache].Length;
            int length_of_Kanal = CTexte.Dict_Kanal[GlobalVar.Sprache].Length;
            if ((int)lD.ExternComponent != 0)
            {
                string strANr = string.Format("{0} {1}", lD.ExternComponent.ToString(), lD.ComponentNumber);
                strbText.Append(' ', tableOffset);
                strbText.Append(strANr);
                strbText.Append(' ', length_of_Komponente - strANr.Length);
                strbText.Append(" | " + ((lD.AllChannelsLinked) ? CTexte.Dict_Verkettung_AbkKurz[GlobalVar.Sprache] : lD.SelectedChannel.ToString()));
                strbText.Append(' ', length_of_Kanal - (lD.AllChannelsLinked ? CTexte.Dict_Verkettung_AbkKurz[GlobalVar.Sprache].Length : lD.SelectedChannel.ToString().Length));
                strbText.Append(" | ");
                strbText.Append(getOnOrOffStringFromBoolState(lD.Invert));
            }
        }


        /// <summary>
        /// Writes one line for a legacy linked component with its address, input or phase and
        /// invert state. Only CLSA3, CLSA8 and CDPÜ are handled; null and any other type write
        /// nothing.
        /// </summary>
        private void WrKomponente(CKomponente komp, StringBuilder strbText)
        {
            if (komp == null)
                return;
            if (komp is CLSA3)
            {
                CLSA3 oLSA3 = komp as CLSA3;
                strbText.Append(" LSA3 " + oLSA3.Adr + " ");
                strbText.Append(CTexte.Dict_Kanal[GlobalVar.Sprache] + ": " + oLSA3.VerbundenerEingang + " ");
                strbText.Append(CTexte.Dict_Invert[GlobalVar.Sprache] + ": " + oLSA3.InvertEingangssignal);
                strbText.Append(Environment.NewLine);
            }
            else if (komp is CLSA8)
            {
                CLSA8 oLSA8 = komp as CLSA8;
                strbText.Append(" LSA8 " + oLSA8.Adr + " ");
                strbText.Append(CTexte.Dict_Kanal[GlobalVar.Sprache] + ": " + oLSA8.VerbundenerEingang + " ");
                strbText.Append(CTexte.Dict_Invert[GlobalVar.Sprache] + ": " + oLSA8.InvertEingangssignal);
                strbText.Append(Environment.NewLine);
            }
            else if (komp is CDPÜ)
            {
                CDPÜ oDPÜ = komp as CDPÜ;
                strbText.Append(" DPUE " + oDPÜ.Adr + " ");
                strbText.Append(CTexte.Dict_Kanal[GlobalVar.Sprache] + ": " + oDPÜ.VerbundenePhase + " ");
                strbText.Append(CTexte.Dict_Invert[GlobalVar.Sprache] + ": " + oDPÜ.InvertEingangssignal);
                strbText.Append(Environment.NewLine);
            }
        }
        #endregion
        /// <summary>
        /// Builds the full CAnlNEA report and overwrites the output file with it. Header, summary
        /// and settings always appear; only one component list follows, then RIF, the card heading
        /// and every line.
        /// </summary>
        public void CreateAndWriteKonfigTextFile(CAnlNEA AnlKonfig)
        {
            StringBuilder strbKonfig = new StringBuilder();

            WrKopfText(strbKonfig);
            WrGerätKonfig(strbKonfig, AnlKonfig);
            WrGerätEinstellung(strbKonfig, AnlKonfig);
            // The visualization flags choose a single list, and DPÜ wins over LSA 3, which wins
            // over LSA 8. When no flag is set, no component list is written.
            if (GlobalVar.Visu.AnlKonfigNEA.DPUEactiv)
                WrDPÜs(strbKonfig, AnlKonfig);
            else if (GlobalVar.Visu.AnlKonfigNEA.LSA3activ)
                WrLSA3s(strbKonfig, AnlKonfig);
            else if (GlobalVar.Visu.AnlKonfigNEA.LSA8activ)
                WrLSA8s(strbKonfig, AnlKonfig);
            strbKonfig.Append(Environment.NewLine);
            WrRIF(strbKonfig, AnlKonfig);

            strbKonfig.AppendLine(new string('-', constAnzZeichenTrennLinie));
            strbKonfig.Append(Environment.NewLine);

            strbKonfig.AppendLine(CTexte.AnlKonfig_Einschübe[GlobalVar.Sprache] + ":");

            // Every entry of AnlKonfig.Line is written, and WrPlatz prints it as the 1-based line
            // number.
            for (int pNr = 0; pNr < AnlKonfig.Line.Length; pNr++)
                WrPlatz(strbKonfig, AnlKonfig, pNr);

            // WriteAllText creates or replaces the file, so a previous report at the same path is
            // lost.
            System.IO.File.WriteAllText(strDateinameTextfile, strbKonfig.ToString());
        }

        /// <summary>
        /// Builds the full DeviceConfig report. Every component section is attempted, and each one
        /// writes nothing when its count is zero or the RIF is inactive. Active places follow, and
        /// the file is then replaced with the text.
        /// </summary>
        public void CreateAndWriteKonfigTextFile(DeviceConfig AnlKonfig)
        {
            StringBuilder strbKonfig = new StringBuilder();

            WrKopfText(strbKonfig, AnlKonfig);
            WrGerätKonfig(strbKonfig, AnlKonfig);
            WrGerätEinstellung(strbKonfig, AnlKonfig);
            WrDPÜs(strbKonfig, AnlKonfig);
            WrLSA3s(strbKonfig, AnlKonfig);
            WrLSA8s(strbKonfig, AnlKonfig);

            WrRIF(strbKonfig, AnlKonfig);

            WrTLS(strbKonfig, AnlKonfig);

            // Places are fetched 1-based up to the size of the place list. Inactive places and
            // places of type EMPTY are left out of the report.
            for (int pCounter = 1; pCounter <= AnlKonfig.GetPlaceList().Count; pCounter++) // loop through all places
            {
                PlaceData pD = AnlKonfig.GetPlace(pCounter);
                if (pD.Activ && pD.PlaceType != EPlaceType.EMPTY)
                {
                    WrPlatz(strbKonfig, pD);
                }
            }
            System.IO.File.WriteAllText(strDateinameTextfile, strbKonfig.ToString());
        }
    }
}
