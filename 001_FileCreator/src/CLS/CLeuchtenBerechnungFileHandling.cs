/*
 * Saves and restores the luminaire types selected in the CLS windows as a text file of lines
 * LeuchtenName_<sk>_<n>="<type>". Saving walks windows 1 to 4 (1 to 2 for CLS2Sk) and panels 1 to
 * 20, and writes a line only for enabled panels that have a selection. Opening parses each line
 * back into a window number, a panel number and a name, then selects the item with that exact text
 * in the matching combo box. Any exception while opening is swallowed, so selections already
 * applied from earlier lines stay in place.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FileCreator.CLS
{
    public static class CLeuchtenBerechnungFileHandling
    {
        #region Save and Load - Calc.sf

        /// <summary>
        /// Rebuilt empty at the start of each save and written out in one piece at the end.
        /// </summary>
        private static StringBuilder strLCalcFile;

        public static void CLSLeuchtenberechnungSaveFile(string strPathFile)
        {
            CLeuchtenBerechnungFileHandling.strLCalcFile = new StringBuilder(string.Empty);

            int SkMax = 4;
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
                SkMax = 2;

            for (int sk = 1;  sk <= SkMax; sk++)
            {
                for (int LNr = 1; LNr <= 20; LNr++)
                {
                    // Disabled panels are left out of the file entirely.
                    if (IsLeuchteAngemeldet(sk, LNr))
                    {
                        var combox = GlobalVar.WndLeuchteCLS[sk - 1].pnlLeuchten.Controls["pnlLBerechnung_" + LNr.ToString()].Controls["comBoxLeuchtentyp_" + LNr.ToString()] as ComboBox;

                        object obj = combox.SelectedItem;

                        if (obj != null)
                        {
                            // The cast assumes string items; any other item type makes it throw.
                            string LeuchtenItem = (string)obj;
                            string strDatensatz = "LeuchtenName_" + sk.ToString() + "_" + LNr.ToString() + "=";
                            // Example: window 2, panel 15, item X → LeuchtenName_2_15="X".
                            CLeuchtenBerechnungFileHandling.strLCalcFile.AppendLine(strDatensatz + "\"" + LeuchtenItem + "\"");
                        }
                    }
                }
            }

            // Overwrites any existing file; if nothing is selected, an empty file is written.
            File.WriteAllText(strPathFile, CLeuchtenBerechnungFileHandling.strLCalcFile.ToString());
        }

        /// <summary>
        /// A missing or empty file changes nothing. Lines that fail to parse are skipped, and names
        /// not found in a combo box leave its current selection as it is. Panels not listed in the
        /// file are not cleared.
        /// </summary>
        public static void CLSLeuchtenberechnungOpenFile(string strPathFile)
        {
            string LeuchtenItem = string.Empty;
            int SkNr = 0;
            int LNr = 0;
            bool bReadError = false;
            int itemIndex;

            try
            {
                if (File.Exists(strPathFile))
                {
                    string[] Datensaetze = File.ReadAllLines(strPathFile);

                    if (Datensaetze.Length != 0)
                    {
                        for (int i = 0; i < Datensaetze.Length; i++)
                        {
                            // Despite its name, bReadError is true when the line parsed
                            // successfully.
                            bReadError = Get_SkNr_LNr_Leuchtenname(Datensaetze[i], out SkNr, out LNr, out LeuchtenItem);

                            if (bReadError )
                            {
                                // Window and panel numbers from the file are not range-checked. A
                                // bad index throws, and the outer catch then ends the read, so the
                                // remaining lines are never processed.
                                var combox = GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLBerechnung_" + LNr.ToString()].Controls["comBoxLeuchtentyp_" + LNr.ToString()] as ComboBox;
                                itemIndex = combox.FindStringExact(LeuchtenItem);
                                if (itemIndex != -1)
                                {
                                    combox.SelectedIndex = itemIndex;
                                }
                            }
                        }
                    }
                }
            }
            catch
            { }
        }

        private static bool IsLeuchteAngemeldet(int SkNr, int LNr)
        {
            if (GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLBerechnung_" + LNr.ToString()].Enabled)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false when '_' or '=' is missing, when a number fails to convert, or when the
        /// name cannot be cut out. Example: LeuchtenName_2_15="X" gives SK 2, panel 15 and name X.
        /// </summary>
        private static bool Get_SkNr_LNr_Leuchtenname(string Datensatz, out int SkNr, out int LNr, out string LeuchtenName)
        {
            SkNr = 0;
            LNr = 0;
            LeuchtenName = string.Empty;

            int index_first = 0;
            int index_2 = 0; 
            int index_3 = 0; 

            index_first = Datensatz.IndexOf('_');
            index_3 = Datensatz.IndexOf('=');
            // Searches backward from '=', so it finds the underscore just before the panel number.
            index_2 = index_3 == -1 ? -1 : Datensatz.LastIndexOf('_', index_3);

            if (index_first == -1 || index_2 == -1 || index_3 == -1)
                return false;

            // Only one character is read after the first '_', so a window number above 9 cannot be
            // read back.
            string strSkNr = Datensatz.Substring(index_first+1 , 1);
            int nStrLen2 = index_3 - (index_2 + 1);
            string strLNr = Datensatz.Substring(index_2 + 1, nStrLen2);

            try
            {
                SkNr = Convert.ToInt32(strSkNr);
                LNr = Convert.ToInt32(strLNr);
            }
            catch
            {
                return false;
            }

            //Leuchtenname
            try
            {
                // With no quote both indexes are −1, and with only one quote they are equal.
                // Either way the length becomes −1, Substring throws, and the method returns
                // false.
                int index = Datensatz.IndexOf('"');
                int indexlast = Datensatz.LastIndexOf('"');

                string _leuchtenname = Datensatz.Substring(index + 1, indexlast - (index + 1));

                LeuchtenName = _leuchtenname;

                return true;
            }
            catch
            {
                return false;
            }
        }


        #endregion
    }
}
