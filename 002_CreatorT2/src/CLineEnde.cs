/*
 * Closes a configuration byte list: WrChecksum appends EOL, CR and "CS", computes a CRC over the
 * whole list including those bytes, appends its ASCII form and ends with ETB, so the CRC never
 * covers its own digits or the ETB.
 */
using System;
using System.Collections.Generic;

namespace CreatorT2
{
    public static class CLineEnde
    {
        #region Prä SetKennung Ende
        public static byte EOL = (byte)10,
                           CR = (byte)13;

        public static byte ETB = (byte)0x17,
            ASCII_NULL = (byte)0x30;

        public static byte[] arSetCheckSum = { Convert.ToByte('C'), Convert.ToByte('S') };

        public static byte[] PräKennung = { EOL, CR };

        #endregion

        public static void WrChecksum(ref List<byte> List_KonfigFile)
        {
            List_KonfigFile.Add(EOL);
            List_KonfigFile.Add(CR);
            List_KonfigFile.AddRange(arSetCheckSum);

            int Intcrc = (Checksum.BerechneCRC(List_KonfigFile));
            byte[] crc;
            Checksum.ConvertCRCtoAscii(Intcrc, out crc);

            List_KonfigFile.AddRange(crc);
            List_KonfigFile.Add(ETB);


        }

    }
}
