/*
 * Builds a plain-text report of the current CLS configuration and writes it to one file. It reads
 * the report's values from controls in the settings, place and luminaire windows held in
 * GlobalVar. CreateAndWriteKonfigTextFile is the only public method: it passes one StringBuilder
 * through WrKopfText, WrGerätEinstellung and WrStromkreis in that order, so the sections appear in
 * call order. Language-dependent labels come from CTexte indexed by the global Sprache, and most
 * rows are padded so that values start at column constSpalteWert. The global eAktuellerAnlagentyp
 * decides which windows are read and how many circuits are written, and the constructor used
 * decides which path receives the file.
 */
namespace FileCreator.CLS
{
    using System.Text;
    using System.Windows.Forms;
    using FileCreator.Sprache;
    using static FileCreator.GlobalVar;

    ///////////////////////////////////////////////////////////////////////////////////////////////
    // Klasse zum erzeugen von Textdateien
    ///////////////////////////////////////////////////////////////////////////////////////////////
    internal class CTextfile
    {
        /// <summary>
        /// Column where values start: rows are written as label, colon, then constSpalteWert -
        /// (label length + 1) spaces. A 7-character label gives 8 characters plus 27 spaces, so the
        /// value begins at index 35. Each label must stay shorter than 35 characters, because new
        /// string(' ', n) does not accept a negative count.
        /// </summary>
        private const int constSpalteWert = 35;

        /// <summary>
        /// Only its file-name part appears in the header, and it is also the target file when no
        /// special save name is in effect.
        /// </summary>
        private string strDateinameTextfile;        // Dateiname inkl Pfad
        /// <summary>
        /// Stays false with the one-argument constructor; when true, CreateAndWriteKonfigTextFile
        /// writes to strDateiSpeichername instead of strDateinameTextfile.
        /// </summary>
        private bool bDateiSpezNamenSpeichdern;     // Gibt an, ob ein spezieller Dateiname angegeben wurde
        /// <summary>
        /// Read only when bDateiSpezNamenSpeichdern is true; the one-argument constructor leaves it
        /// null.
        /// </summary>
        private string strDateiSpeichername;        // Speichername, wenn ein spezieller Dateiname angegeben wurde

        // CTextfile -- Konstruktor
        public CTextfile(string DateinameTextfile)
        {
            // Leaves bDateiSpezNamenSpeichdern false, so the report is saved to this same path.
            this.strDateinameTextfile = DateinameTextfile;
        }

        // CTextfile -- Konstruktor
        public CTextfile(string DateinameInTextfile, bool DateinameDrucken, string DateiSpeichername)
        {
            // DateinameDrucken only selects the save target: true sends the output to
            // DateiSpeichername, while the header still shows the file name of
            // DateinameInTextfile.
            this.bDateiSpezNamenSpeichdern = DateinameDrucken;
            this.strDateinameTextfile = DateinameInTextfile;
            this.strDateiSpeichername = DateiSpeichername;
        }

        // Fügt Kopf am Anfang der Textdatei ein
        private void WrKopfText(StringBuilder strbKonfig)
        {
            // The header is framed by two 60-star rules, the same width as the 30 "- " pairs
            // written after each luminaire.
            strbKonfig.AppendLine(new string('*', 60));
            strbKonfig.Append(System.Environment.NewLine);
            strbKonfig.AppendLine("Musterfirma Sicherheitssysteme AG");
            strbKonfig.Append(System.Environment.NewLine);
            // Only eAnlage.CLS gets the four-circuit title; every other plant type gets the
            // two-circuit Mini title.
            if (eAktuellerAnlagentyp == eAnlage.CLS)
                strbKonfig.AppendLine(CTexte.Main_Form_Btn_Konfiguration[Sprache] + " CLS (4 " + CTexte.Dict_Stromkreise[Sprache] + ")");
            else
                strbKonfig.AppendLine(CTexte.Main_Form_Btn_Konfiguration[Sprache] + " CLS Mini (2 " + CTexte.Dict_Stromkreise[Sprache] + ")");
            strbKonfig.Append(System.Environment.NewLine);
            // Local time at the moment the report is built.
            System.DateTime Jetzt = System.DateTime.Now;
            // Exact string match on the language setting: only "Deutsch" gets the culture's long
            // date pattern "D". Any other setting gets a two-digit day, month and year joined by
            // hyphens.
            if (strSpracheinstellung == "Deutsch")
            {
                strbKonfig.AppendLine(Jetzt.ToString("D"));
            }
            else
            {
                strbKonfig.AppendLine(Jetzt.ToString("dd-MM-yy"));
            }
            strbKonfig.Append(System.Environment.NewLine);

            // The file-name line is skipped for an empty path; Path.GetFileName drops the
            // directory, so only the name appears.
            if (this.strDateinameTextfile != string.Empty)
            {
                strbKonfig.AppendLine(System.IO.Path.GetFileName(this.strDateinameTextfile));
                strbKonfig.Append(System.Environment.NewLine);
            }
            strbKonfig.AppendLine(new string('*', 60));
        }

        // Gerätseinstellungen zur Textdatei hinzufügen
        private void WrGerätEinstellung(StringBuilder strbEinstellung)
        {
            // These two line breaks follow the header's closing rule and leave two blank lines
            // before the settings rows.
            strbEinstellung.Append(System.Environment.NewLine);
            strbEinstellung.Append(System.Environment.NewLine);
            strbEinstellung.AppendLine(CTexte.Dict_Zielort[Sprache] + ":"
                + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[Sprache].Length + 1)) + WndCLSEinst.tBoxZielort.Text);
            // With InoWeb checked, the address row becomes one fixed text with no label column and
            // no number.
            if (WndCLSEinst.CBoxInoweb.Checked)
            {
                strbEinstellung.AppendLine(CTexte.Dict_Inoweb_loggedin[Sprache]);
            }
            else
            {
                strbEinstellung.AppendLine(CTexte.Dict_Adresse[Sprache] + ":"
                   + new string(' ', constSpalteWert - (CTexte.Dict_Adresse[Sprache].Length + 1)) + System.Convert.ToString(WndCLSEinst.UpDownAdresse.Value));       // Wenn InoWeb, dann Text anstatt der Adresse ausgeben
            }

            strbEinstellung.AppendLine(CTexte.AnlEinstel_Seriennummer[Sprache] + ":"
                + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Seriennummer[Sprache].Length + 1)) + WndCLSEinst.tBoxSerienNr.Text);
            // Text and combo box values are copied exactly as displayed, with no checks on their
            // content.
            strbEinstellung.AppendLine(CTexte.Dict_Spracheinstellung[Sprache] + ":"
                + new string(' ', constSpalteWert - (CTexte.Dict_Spracheinstellung[Sprache].Length + 1)) + WndCLSEinst.cBoxSprache.Text);

            // Funktionstest
            if (!WndCLSEinst.chkBoxFtaktiv.Checked)
            {
                strbEinstellung.AppendLine(CTexte.Dict_Funktionstest[Sprache] + ":"
                    + new string(' ', constSpalteWert - (CTexte.Dict_Funktionstest[Sprache].Length + 1))
                    + ctrlLngDictionary.lblLngDict_Inaktiv.Text);
            }
            else
            {
                // For an active test, Append keeps the row open. Each checked weekday then follows
                // in Monday-to-Sunday order, each with a trailing ", ".
                strbEinstellung.Append(CTexte.Dict_Funktionstest[Sprache] + ":"
                    + new string(' ', constSpalteWert - (CTexte.Dict_Funktionstest[Sprache].Length + 1)));
                if (WndCLSEinst.cBoxMontag.Checked)
                    strbEinstellung.Append(CTexte.Dict_Tag_Montag[Sprache] + ", ");
                if (WndCLSEinst.cBoxDienstag.Checked)
                    strbEinstellung.Append(CTexte.Dict_Tag_Dienstag[Sprache] + ", ");
                if (WndCLSEinst.cBoxMittwoch.Checked)
                    strbEinstellung.Append(CTexte.Dict_Tag_Mittwoch[Sprache] + ", ");
                if (WndCLSEinst.cBoxDonnerstag.Checked)
                    strbEinstellung.Append(CTexte.Dict_Tag_Donnerstag[Sprache] + ", ");
                if (WndCLSEinst.cBoxFreitag.Checked)
                    strbEinstellung.Append(CTexte.Dict_Tag_Freitag[Sprache] + ", ");
                if (WndCLSEinst.cBoxSamstag.Checked)
                    strbEinstellung.Append(CTexte.Dict_Tag_Samstag[Sprache] + ", ");
                if (WndCLSEinst.cBoxSonntag.Checked)
                    strbEinstellung.Append(CTexte.Dict_Tag_Sonntag[Sprache] + ", ");
                // The hour is unpadded and the minutes have two digits, so 7 and 5 give "7:05".
                // After the last weekday's ", " the row ends like ",   7:05". With no weekday
                // checked, the time follows the padding directly.
                strbEinstellung.Append("  " + string.Format("{0:D}", System.Convert.ToInt32(WndCLSEinst.UpDownFTstd.Value)) + ":" + string.Format("{0:D2}", System.Convert.ToInt32(WndCLSEinst.UpDownFTmin.Value)));
                strbEinstellung.Append(System.Environment.NewLine);
            }

            // Betriebsdauertest
            if (!WndCLSEinst.chkBoxBtaktiv.Checked)
            {
                strbEinstellung.AppendLine(CTexte.Dict_Betriebsdauertest[Sprache] + ":"
                    + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[Sprache].Length + 1)) + CTexte.Dict_Inaktiv[Sprache]);
            }
            else
            {
                strbEinstellung.Append(CTexte.Dict_Betriebsdauertest[Sprache] + ":"
                    + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[Sprache].Length + 1)));
                // Writes the month value, a dot and the day value, then the unpadded hour and
                // two-digit minutes. For example 12, 1, 6 and 0 give "12.1,  6:00" after the date
                // label.
                strbEinstellung.Append(CTexte.Dict_Datum[Sprache] + ":  " + System.Convert.ToString(WndCLSEinst.UpDownBTMonat.Value) + "." + System.Convert.ToString(WndCLSEinst.UpDownBTtag.Value) + ",  " + string.Format("{0:D}", System.Convert.ToInt32(WndCLSEinst.UpDownBTstd.Value)) + ":" + string.Format("{0:D2}", System.Convert.ToInt32(WndCLSEinst.UpDownBTmin.Value)));
                strbEinstellung.Append(System.Environment.NewLine);
            }

            // Handrückschaltung
            strbEinstellung.Append(CTexte.AnlEinstel_Handrückschaltung[Sprache] + ":");
            // The label and colon are already written, so both branches add only the padding and
            // the status text.
            if (WndCLSEinst.chkBoxHandrückschaltung.Checked)
            {
                strbEinstellung.AppendLine(new string(' ', constSpalteWert - (CTexte.AnlEinstel_Handrückschaltung[Sprache].Length + 1)) + CTexte.Dict_Aktiv[Sprache]);
            }
            else
            {
                strbEinstellung.AppendLine(new string(' ', constSpalteWert - (CTexte.AnlEinstel_Handrückschaltung[Sprache].Length + 1)) + CTexte.Dict_Inaktiv[Sprache]);
            }

            // Nachlaufzeit
            strbEinstellung.AppendLine(CTexte.Dict_Nachlaufzeit[Sprache] + ":"
                + new string(' ', constSpalteWert - (CTexte.Dict_Nachlaufzeit[Sprache].Length + 1)) + System.Convert.ToString(WndCLSEinst.UpDownNachlNotlicht.Value) + " " + CTexte.AnlEinstel_Min[Sprache]);



            // Blockierung
            if (WndCLSEinst.radButtonBlockDL.Checked)
            {
                // Only the radButtonBlockDL choice is tested; any other state is reported as the
                // combined option.
                strbEinstellung.AppendLine(CTexte.Dict_Blockierung[Sprache] + ":"
                    + new string(' ', constSpalteWert - (CTexte.Dict_Blockierung[Sprache].Length + 1)) + CTexte.Dict_Dauerlicht[Sprache]);
            }
            else
            {
                strbEinstellung.AppendLine(CTexte.Dict_Blockierung[Sprache] + ":"
                    + new string(' ', constSpalteWert - (CTexte.Dict_Blockierung[Sprache].Length + 1)) + CTexte.Dict_Dauerlicht_und_Notlicht[Sprache]);
            }

            strbEinstellung.AppendLine(CTexte.AnlEinstel_Kapazität_Ah[Sprache] + ":"
                + new string(' ', constSpalteWert - (CTexte.AnlEinstel_Kapazität_Ah[Sprache].Length + 1)) + WndCLSEinst.tBoxKapazität.Text);



            // Fernschalter Schleifenüberwachung
            strbEinstellung.Append(CTexte.Dict_Fernschalter[Sprache] + CTexte.Dict_Schleifenüberwachung[Sprache] + ":");
            // This label is two texts joined with no separator. The padding therefore subtracts
            // both lengths plus one for the colon, which keeps the value at column 35.
            if (WndCLSEinst.chkBoxFsSchleifenüberw.Checked)
            {
                strbEinstellung.AppendLine(new string(' ', constSpalteWert - ((CTexte.Dict_Fernschalter[Sprache].Length + CTexte.Dict_Schleifenüberwachung[Sprache].Length + 1)))
                    + CTexte.Dict_Aktiv[Sprache]);
            }
            else
            {
                strbEinstellung.AppendLine(new string(' ', constSpalteWert - ((CTexte.Dict_Fernschalter[Sprache].Length + CTexte.Dict_Schleifenüberwachung[Sprache].Length + 1)))
                    + CTexte.Dict_Inaktiv[Sprache]);
            }

            // Stromschleife Schleifenüberwachung
            strbEinstellung.Append(CTexte.Dict_Stromschleife[Sprache] + CTexte.Dict_Schleifenüberwachung[Sprache] + ":");
            if (WndCLSEinst.chkBoxSsSchleifenüberw.Checked)
            {
                strbEinstellung.AppendLine(new string(' ', constSpalteWert - ((CTexte.Dict_Stromschleife[Sprache].Length + CTexte.Dict_Schleifenüberwachung[Sprache].Length + 1)))
                    + CTexte.Dict_Aktiv[Sprache]);
            }
            else
            {
                strbEinstellung.AppendLine(new string(' ', constSpalteWert - ((CTexte.Dict_Stromschleife[Sprache].Length + CTexte.Dict_Schleifenüberwachung[Sprache].Length + 1)))
                    + CTexte.Dict_Inaktiv[Sprache]);
            }

            // Zentrales Dimmen
            strbEinstellung.Append(CTexte.AnlEinstel_Zentrales_Dimmen[Sprache] + ":");
            if (WndCLSEinst.chkBoxZentralesDimmen.Checked)
            {
                strbEinstellung.AppendLine(new string(' ', constSpalteWert - (CTexte.AnlEinstel_Zentrales_Dimmen[Sprache].Length + 1)) + CTexte.Dict_Aktiv[Sprache]);
            }
            else
            {
                strbEinstellung.AppendLine(new string(' ', constSpalteWert - (CTexte.AnlEinstel_Zentrales_Dimmen[Sprache].Length + 1)) + CTexte.Dict_Inaktiv[Sprache]);
            }

            // Programmierbarer Kontakt
            strbEinstellung.AppendLine(CTexte.WndRIF_Prog_Kontak[Sprache] + ":"
                + new string(' ', constSpalteWert - (CTexte.WndRIF_Kontak_1[Sprache].Length + 1)) + WndCLSEinst.comBoxProgrKontakt.Text);
            // Anz counts checked boxes from 1, and a line break goes in before an item whenever
            // Anz is a multiple of 5. The first row of names therefore holds four and each later
            // row five.
            int Anz = 1;
            // Names are listed in the order of the group's Controls collection, and controls other
            // than checkboxes are ignored. Every name keeps a trailing ", ".
            foreach (Control Ctrl in WndCLSEinst.grpBoxProgrKontakt1.Controls)
            {
                if (Ctrl is CheckBox)
                {
                    if (((CheckBox)Ctrl).Checked)
                    {
                        if (Anz % 5 == 0)
                            strbEinstellung.Append(System.Environment.NewLine);
                        strbEinstellung.Append(((CheckBox)Ctrl).Text + ", ");
                        Anz += 1;
                    }
                }
            }
            // Ends the last row of contact names; with none checked it adds an empty line after
            // the label row.
            strbEinstellung.Append(System.Environment.NewLine);
        }

        // Stromkreis zur Textdatei hinzufügen
        private void WrStromkreis(StringBuilder strbSk, int SkNr)
        {
            CheckBox chkBoxSk;

            strbSk.Append(System.Environment.NewLine);
            // The heading "label N:" is underlined with dashes of label length + 3, covering the
            // space, one digit and the colon. This fits the circuit numbers 1 to 4 that are passed
            // in.
            strbSk.AppendLine(CTexte.Dict_Stromkreis[Sprache] + " " + SkNr.ToString() + ":");
            strbSk.Append('-', CTexte.Dict_Stromkreis[Sprache].Length + 3);
            strbSk.Append(System.Environment.NewLine);

            // Stromkreis aktiv?
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
                chkBoxSk = (CheckBox)GlobalVar.WndCLS2sPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["cBoxAktivSk" + SkNr.ToString()];
            else
                chkBoxSk = (CheckBox)GlobalVar.WndCLSPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["cBoxAktivSk" + SkNr.ToString()];
            // The status comes from the box at pnlSkNr<SkNr>/cBoxAktivSk<SkNr>. CLS2Sk reads it
            // from WndCLS2sPlatz and every other type from WndCLSPlatz, and the panel and box must
            // exist under these names.
            if (chkBoxSk.Checked)
                strbSk.AppendLine(CTexte.Dict_Aktiv[Sprache]);
            else
                strbSk.AppendLine(CTexte.Dict_Inaktiv[Sprache]);

            // Zielort
            TextBox tbZielortSk;
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
                tbZielortSk = (TextBox)GlobalVar.WndCLS2sPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["tBoxZielortSk" + SkNr.ToString()];
            else
                tbZielortSk = (TextBox)GlobalVar.WndCLSPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["tBoxZielortSk" + SkNr.ToString()];
            // The circuit destination uses the same column padding as the device rows and is
            // followed by a blank line before the luminaires.
            strbSk.AppendLine(CTexte.Dict_Zielort[Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[Sprache].Length + 1)) + tbZielortSk.Text);
            strbSk.Append(System.Environment.NewLine);

            // Leuchten
            for (int Lnr = 1; Lnr <= 20; Lnr++)
            {
                // Luminaire slots 1 to 20 are looked up in WndLeuchteCLS[SkNr - 1], so circuit 1
                // reads index 0. The names follow the pattern pnlLeuchte_<n>/chkBoxL<n>.
                Control TempControl = GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["chkBoxL" + Lnr.ToString()];
                // A control collection's key indexer yields null for an unknown name, so a slot
                // without this checkbox is skipped. The panels above it must still exist.
                if (TempControl != null)
                {
                    // Only luminaires whose box is ticked are written; unticked ones produce no
                    // rows at all.
                    if (((CheckBox)TempControl).Checked)
                    {
                        // The numbered label is written only if the matching place-window box is
                        // checked, for example chkBoxLeuchte_1.2.7 for circuit 2, luminaire 7.
                        // Otherwise the status text starts a row with no label. Here only
                        // eAnlage.CLS reads WndCLSPlatz, and every other type reads WndCLS2sPlatz.
                        if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
                        {
                            if (((CheckBox)GlobalVar.WndCLSPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["chkBoxLeuchte_1." + SkNr.ToString() + "." + Lnr.ToString()]).Checked)
                            {
                                // The padding subtracts label length + 4 for the space, the colon
                                // and two digit places, and a single-digit number gets one extra
                                // space below. With a 7-character label, luminaire 3 gives 10
                                // characters + 24 spaces + 1 = 35, and luminaire 12 gives 11 + 24
                                // = 35.
                                strbSk.Append(CTexte.Dict_Leuchte[Sprache] + " " + Lnr.ToString() + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Leuchte[Sprache].Length + 4)));
                                if (Lnr < 10)
                                    strbSk.Append(" ");
                            }
                        }
                        else
                        {
                            if (((CheckBox)GlobalVar.WndCLS2sPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["chkBoxLeuchte_1." + SkNr.ToString() + "." + Lnr.ToString()]).Checked)
                            {
                                strbSk.Append(CTexte.Dict_Leuchte[Sprache] + " " + Lnr.ToString() + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Leuchte[Sprache].Length + 4)));
                                if (Lnr < 10)
                                    strbSk.Append(" ");
                            }
                        }

                        if (((CheckBox)TempControl).Checked)
                        {
                            strbSk.AppendLine(CTexte.Dict_Aktiv[Sprache]);
                        }
                        else
                        {
                            strbSk.AppendLine(CTexte.Dict_Inaktiv[Sprache]);
                        }

                        // Destination, individual address and switching mode are read from the
                        // luminaire window's controls that carry the same Lnr suffix.
                        string strTBZielORT = ((TextBox)GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["tBoxZielortL" + Lnr.ToString()]).Text;
                        strbSk.AppendLine(CTexte.Dict_Zielort[Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Zielort[Sprache].Length + 1)) + strTBZielORT);

                        TempControl = GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["tBoxIndivAdrL_" + Lnr.ToString()];
                        strbSk.AppendLine(CTexte.Dict_Indiv_Adresse[Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Indiv_Adresse[Sprache].Length + 1)) + ((TextBox)TempControl).Text);

                        ComboBox ComboBoxTemp = (ComboBox)GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["comBoxSchaltugsartL_" + Lnr.ToString()];
                        // The combo box must have a selected item, because its ToString() result
                        // is used directly.
                        strbSk.AppendLine(CTexte.Dict_Schaltungsart[Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Schaltungsart[Sprache].Length + 1)) + ComboBoxTemp.SelectedItem.ToString());

                        // When WndLeuchtenCLS.IsgDL accepts the selected mode, two rows follow,
                        // one per switch input. Each row holds the input name, the invert choice
                        // and the dim value.
                        if (WndLeuchtenCLS.IsgDL(ComboBoxTemp))
                        {
                            // Eingang 1
                            string strTempSp = ((ComboBox)GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["comBoxSchalteingang1L_" + Lnr.ToString()]).SelectedItem.ToString();
                            strbSk.Append(strTempSp);
                            // The padding uses the input name's full length with no colon, so the
                            // invert text starts at column 35. Input names must be at most 35
                            // characters long for the count to stay non-negative.
                            strbSk.Append(new string(' ', constSpalteWert - (strTempSp.Length)));
                            strbSk.Append(CTexte.Dict_Invert[Sprache] + ":" + ((ComboBox)GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["comBoxInv1L_" + Lnr.ToString()]).SelectedItem.ToString());
                            strbSk.Append("  ");
                            strbSk.Append(CTexte.Dict_Dimmwert[Sprache] + ":" + System.Convert.ToString(((NumericUpDown)GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["updownDim1L_" + Lnr.ToString()]).Value));
                            strbSk.Append(System.Environment.NewLine);

                            // Eingang 2
                            strTempSp = ((ComboBox)GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["comBoxSchalteingang2L_" + Lnr.ToString()]).SelectedItem.ToString();
                            strbSk.Append(strTempSp);
                            strbSk.Append(new string(' ', constSpalteWert - (strTempSp.Length)));
                            strbSk.Append(CTexte.Dict_Invert[Sprache] + ":" + ((ComboBox)GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["comBoxInv2L_" + Lnr.ToString()]).SelectedItem.ToString());
                            strbSk.Append("  ");
                            strbSk.Append(CTexte.Dict_Dimmwert[Sprache] + ":" + System.Convert.ToString(((NumericUpDown)GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["updownDim2L_" + Lnr.ToString()]).Value));
                            strbSk.Append(System.Environment.NewLine);

                        }
                        // When WndLeuchtenCLS.IsDL accepts the mode, one labelled dim row is
                        // written from the first input's up-down control.
                        if (WndLeuchtenCLS.IsDL(ComboBoxTemp))
                        {
                            strbSk.Append(CTexte.Dict_Dimmwert[Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Dimmwert[Sprache].Length + 1)) + System.Convert.ToString(((NumericUpDown)GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + Lnr.ToString()].Controls["updownDim1L_" + Lnr.ToString()]).Value));
                            strbSk.Append(System.Environment.NewLine);
                        }
                        // Thirty "- " pairs make a 60-character separator after each luminaire
                        // that is written.
                        for (int i = 1; i <= 30; i++)
                        {
                            strbSk.Append("- ");
                        }
                        strbSk.Append(System.Environment.NewLine);
                    }
                }
            }
        }

        // Konfigurationstextdatei erstellen
        public void CreateAndWriteKonfigTextFile()
        {
            // One builder collects the whole report, and the file is written only once at the end.
            // If a section throws, nothing reaches the disk.
            StringBuilder strbKonfig = new System.Text.StringBuilder();

            // The order of these calls is the order of the sections in the file.
            WrKopfText(strbKonfig);
            WrGerätEinstellung(strbKonfig);

            // Stromschleife 1
            WrStromkreis(strbKonfig, 1);

            // Stromschleife 2
            WrStromkreis(strbKonfig, 2);

            // Stromschleife 3 -- nur bei CLS vorhanden
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                // Circuits 3 and 4 are written only for eAnlage.CLS; every other type stops after
                // circuit 2.
                WrStromkreis(strbKonfig, 3);

                // Stromschleife 4
                WrStromkreis(strbKonfig, 4);
            }

            // File.WriteAllText creates or overwrites the target file and writes UTF-8 without a
            // byte-order mark.
            if (!this.bDateiSpezNamenSpeichdern)
            {
                System.IO.File.WriteAllText(this.strDateinameTextfile, strbKonfig.ToString());
            }
            else
            {
                System.IO.File.WriteAllText(this.strDateiSpeichername, strbKonfig.ToString());
            }
        }
    }
}
