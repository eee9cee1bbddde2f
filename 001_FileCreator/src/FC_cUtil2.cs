using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace FileCreator
{
    public static class CUtil2
    {
        /// <summary>
        /// Ermittelt den Anlagentyp aus einem Set Byte.
        /// Sollte ein Datensatz vorhanden sein dann ermittelt der den Anlagentype aus dem Datensatz (75 71), ist keiner vorhanden, wird eine Exception ausgelöst
        /// </summary>
        /// <param name="arru8">Datenblock</param>
        /// <param name="IndexDatenbyteVonGerätetyp">Index des Geräteverweises im Datenarray</param>
        /// <returns>Anlagen Enum</returns>
        public static eAnlage GetAnlagentypAusByteArray(byte[] arru8, ref int? IndexDatenbyteVonGerätetyp)
        {
            // K = 0x4B , G = 0x47
            for (int i = 0; i < arru8.Length; i++)
            {
                // A "KG" record counts only at the block start or after a tab or LF. The type is
                // the byte after the first tab-preceded "TG" that follows it.
                if (arru8[i] == System.Convert.ToByte('K'))
                    if (arru8[i + 1] == System.Convert.ToByte('G'))
                        if (i == 0 || arru8[i - 1] == 0x09 || arru8[i - 1] == Checksum.EOL)
                        {
                            for (int j = i + 1; j < arru8.Length; j++)
                            {
                                // T = 0x54 , G = 0x47
                                if (arru8[j] == System.Convert.ToByte('T'))
                                    if (arru8[j + 1] == System.Convert.ToByte('G'))
                                        if (arru8[j - 1] == 0x09)
                                        {
                                            // The index is stored only for a non-null argument,
                                            // even when the byte later turns out unknown.
                                            if (IndexDatenbyteVonGerätetyp != null) IndexDatenbyteVonGerätetyp = j + 2;

                                            byte ret = arru8[j + 2];

                                            // Bit 7 is ignored, so 0x02 and 0x82 both give CPS_US.
                                            // Both 9 and 11 map to BNS. An unknown value keeps the
                                            // search going for the next "TG".
                                            switch ((byte)(ret & 127))
                                            {
                                                case 1:
                                                    return eAnlage.CPS220_64;
                                                case 2:
                                                    return eAnlage.CPS_US;
                                                case 3:
                                                    return eAnlage.CLS;
                                                case 4:
                                                    return eAnlage.CPS;
                                                case 9:
                                                    return eAnlage.BNS;
                                                case 10:
                                                    return eAnlage.CPS220_48_1;
                                                case 11:
                                                    return eAnlage.BNS;
                                                case 12:
                                                    return eAnlage.CPS220_48_1_US;
                                            }
                                        }
                            }
                        }
            }
            // Also reached for an empty array.
            throw new Exception("Fehler Anlagentyp (Util)");
        }

        /// <summary>
        /// Prüfet ob einer der übergebenen Datensätze vorhanden ist
        /// </summary>
        /// <param name="ParaFile">Parameterdatei</param>
        /// <param name="Kennung_Zeichen1">Erstes Kennungszeichen</param>
        /// <param name="Kennung_Zeichen2">Weites Kennungszeichen</param>
        /// <returns>true wenn der Datensatz vorhanden ist</returns>
        public static bool IsDatensetVorhanden(byte[][] ParaFile, byte Kennung_Zeichen1, byte Kennung_Zeichen2)
        {
            byte[] Set;
            for (int i = 0; i < ParaFile.Length; i++)
            {
                Set = ParaFile[i];
                // Only sets whose second byte equals Kennung_Zeichen2 are searched, and there
                // Kennung_Zeichen1 counts at index 0 or after a tab. Every set must hold at least
                // two bytes.
                if (Set[1] == System.Convert.ToByte(Kennung_Zeichen2))
                { // Für dieses Datensetz kommen auch mehrere Kennungszeichen = nicht verzweigen
                    for (int j = 0; j < Set.Length; j++)
                    {
                        if (Set[j] == System.Convert.ToByte(Kennung_Zeichen1))
                            if (j == 0 || Set[j - 1] == 0x09)
                                return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gibt einen Stream zurück in der ein Datensatz "1 Zeile" enthalten ist. z.B. ein A0x09xx09x0Bx09 Datensatz
        /// </summary>
        /// <param name="Datenblock">Para Datei</param>
        /// <param name="KennungByte_1">1. Byte des 2 Byte Kennungsfelds</param>
        /// <param name="KenungByte_2">2. Byte des 2 Byte Kennungsfelds</param>
        /// <returns>Stream</returns>
        public static System.IO.MemoryStream GetDatensetAusLine(byte[] Datenblock, byte KennungByte_1, byte KenungByte_2)
        {
            System.IO.MemoryStream ret = new MemoryStream();
            // Copies from the two identifier bytes through the next tab, including it, or to the
            // end of the block. Without a match the stream is empty. The position is left at the
            // end, so readers must rewind it.
            for (int i = 0; i < Datenblock.Length - 1; i++)
            {
                if (Datenblock[i] == KennungByte_1)
                    if (Datenblock[i + 1] == KenungByte_2)
                        if (i == 0 || Datenblock[i - 1] == 0x09)
                        {
                            int j = i;
                            byte Dat = 0xFF;
                            ret.WriteByte(Datenblock[j]);
                            do
                            {
                                j++;
                                Dat = Datenblock[j];
                                ret.WriteByte(Datenblock[j]);
                            } while (Datenblock[j] != 0x09 && j + 1 < Datenblock.Length);
                            return ret;
                        }
            }
            return ret;
        }

        /// <summary>
        /// Wandelt einen String in einen Float um der Trennungszeichen respektiert (Windows gibt nur . zurück)
        /// </summary>
        /// <param name="valueAsString"></param>
        /// <returns></returns>
        public static float StringToFloat(string valueAsString)
        {
            // -1 is both the failure result and a valid parsed value, so callers cannot tell the
            // two apart.
            float ret = -1;

            try
            {
                // Only for de-CH are commas turned into points before parsing with the current
                // culture. Other cultures parse the text unchanged.
                if (System.Globalization.CultureInfo.CurrentCulture.Name == "de-CH")
                {
                    valueAsString = valueAsString.Replace(',', '.');
                    ret = Convert.ToSingle(valueAsString);
                }
                else ret = Convert.ToSingle(valueAsString); // so bleibt evntuell vorhandener Punkt vorhanden
            }
            catch { }
            return ret;
        }

        /// <summary>
        /// Initalisiert ein Tooltip Obj für Textbox und Co (veraltet, eleganter wäre eine globaler Tooltip Obj)
        /// </summary>
        /// <param name="ToolTipVerknüpfung">Verweis auf das Steuerelement</param>
        /// <param name="Text">Text des Tooltipps</param>
        public static void InitToolTip(Control ToolTipVerknüpfung,string Text)
        {
            // Each call creates a new ToolTip instance.
            ToolTip ctrToolTip = new ToolTip();
            ctrToolTip.SetToolTip(ToolTipVerknüpfung, Text);
        }
        /// <summary>
        /// Initalisiert ein Tooltip Obj für Textbox und Co (veraltet, eleganter wäre eine globaler Tooltip Obj)
        /// </summary>
        /// <param name="ToolTipVerknüpfung">Verweis auf das Steuerelement</param>
        /// <param name="Text">Text des Tooltipps</param>
        public static void InitToolTip(Control[] ToolTipVerknüpfung, string Text)
        {
            ToolTip ctrToolTip = new ToolTip();
            foreach (Control ctl in ToolTipVerknüpfung)
                ctrToolTip.SetToolTip(ctl, Text);
        }
    }
}
