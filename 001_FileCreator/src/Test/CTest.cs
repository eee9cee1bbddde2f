/*
 * Turns the CPS64 configuration lines held in memory in GlobalVar.cCPS64_Konfig into readable text
 * for tests. Each getter finds one line object and hands its byte list to
 * ConvertAsciiBytesToKlartext. The fixed getters expect the header at index 0 of aL, the device
 * line at index 1 and the List<Platz> at index 2.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FileCreator.FileHandling.CPS64;
using Platz = FileCreator.GlobalStct.CPS64.GlobalStct.Platz;

namespace FileCreator.Test
{
    /// <summary>
    /// Test-Hilfen: Zeilen der CPS64-Konfiguration im RAM (GlobalVar.cCPS64_Konfig) als Klartext
    /// </summary>
    public static class CTest
    {
        public static string strGetCPS64HeaderLine()
        {
            // Returns an empty string while no configuration is loaded. The same guard opens the
            // device, place and circuit getters.
            if (GlobalVar.cCPS64_Konfig == null) return string.Empty;
            return ConvertAsciiBytesToKlartext(((CKonfFileHeader)GlobalVar.cCPS64_Konfig.aL[0]).aL.ToArray());
        }

        public static string strGetCPS64GerätLine()
        {
            if (GlobalVar.cCPS64_Konfig == null) return string.Empty;
            return ConvertAsciiBytesToKlartext(((CLineGerät)GlobalVar.cCPS64_Konfig.aL[1]).aL.ToArray());
        }

        public static string strGetCPS64PlatzLine(int PlatzNr)
        {
            if (GlobalVar.cCPS64_Konfig == null) return string.Empty;
            // Returns the line of the first place whose PlatzNr matches. If no place matches, the
            // result is an empty string.
            foreach (Platz p in (List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])
                if (p.PlatzNr == PlatzNr) return ConvertAsciiBytesToKlartext(p.LinePlatz.aL.ToArray());
            return string.Empty;
        }

        public static string strGetCPS64SkLine(int PlatzNr, int SkNr)
        {
            if (GlobalVar.cCPS64_Konfig == null) return string.Empty;
            // Searches the circuits of every place with a matching number and returns the first
            // circuit whose SkNr matches. If no circuit matches, the result is an empty string.
            foreach (Platz p in (List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])
                if (p.PlatzNr == PlatzNr)
                    foreach (GlobalStct.CPS64.GlobalStct.Sk sk in p.glSk)
                        if (sk.LineSk.SkNr == SkNr) return ConvertAsciiBytesToKlartext(sk.LineSk.aL.ToArray());
            return string.Empty;
        }

        // iLine: Index der Zeile in GlobalVar.cCPS64_Konfig.aL
        public static string strGetCPS64Lsa3Line(int iLine)
        {
            // The entry at iLine must be a CLineLSA3, and iLine must lie inside aL. Otherwise the
            // cast or the index lookup throws.
            return ConvertAsciiBytesToKlartext(((CLineLSA3)GlobalVar.cCPS64_Konfig.aL[iLine]).aL.ToArray());
        }

        public static string strGetCPS64Lsa8Line(int iLine)
        {
            // As with the LSA3 getter, the entry at iLine must be a CLineLSA8.
            return ConvertAsciiBytesToKlartext(((CLineLSA8)GlobalVar.cCPS64_Konfig.aL[iLine]).aL.ToArray());
        }

        /// <summary>
        /// Zeile lesbar machen: Set-Ende (EOSET) als " | ", maskierte Datenbytes (Bit 7 gesetzt) als &lt;Wert&gt;,
        /// übrige Steuerzeichen hexadezimal
        /// </summary>
        public static string ConvertAsciiBytesToKlartext(byte[] Bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Bytes)
            {
                // The tests run in this order, so 0x09 and 0x0A are matched before the
                // control-character range. For example, 0x85 becomes "<5>", 0x1B becomes "<0x1B>"
                // and 0x41 becomes "A".
                if (b == 0x09) sb.Append(" | ");
                else if (b == 0x0A) sb.Append(Environment.NewLine);
                else if (b >= 0x80) sb.Append("<" + (b & 0x7F) + ">");
                else if (b < 0x20) sb.Append("<0x" + b.ToString("X2") + ">");
                else sb.Append((char)b);
            }
            return sb.ToString();
        }
    }
}
