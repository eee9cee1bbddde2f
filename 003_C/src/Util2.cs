namespace Selector {
using System;
using System.IO;
using System.Windows.Forms;

	public static class CUtil2 {
        /// <summary>
        /// nur Bei "EK",DF "VK",03 das erste "," mit bis zum naechsten "," returnen
        /// </summary>
        /// <param name="Datenblock">inkl. KennungINKL 1. und 2. "," Ascii-Byte</param>
        public static System.IO.MemoryStream GetDatensetAusLine(byte[] Datenblock, byte KennungByte_1, byte KenungByte_2) {
            System.IO.MemoryStream MemStr = new System.IO.MemoryStream();
            for (int u = 0; u < Datenblock.Length; u++) {
                // Matches only at the start of the buffer or right after separator byte 9.
                // Example: 'A',9,'E','K','1','2',9 with markers E,K yields 'E','K','1','2',9.
                if (u + 1 < Datenblock.Length && Datenblock[u] == KennungByte_1 && Datenblock[u + 1] == KenungByte_2 && (u == 0 || Datenblock[u - 1] == 9)) {
                    int v = u;
                    while (Datenblock[v] != 9 && v + 1 < Datenblock.Length) {
                        MemStr.WriteByte(Datenblock[v]);
                        v++;
                    }//end while
                    // The stop byte is written too: the separator, or the last byte if none
                    // follows. No match returns an empty stream, and Position is left at the end.
                    MemStr.WriteByte(Datenblock[v]);
                    return MemStr;
                }
            }
            return MemStr;
        }


    }//end class Util2
}
