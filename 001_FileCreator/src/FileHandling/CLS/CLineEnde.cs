/*
 * Builds the closing line of a file and adds the checksum to a finished file image: Init fills aL
 * with EOL, CR, the bytes 'C','S' and ETB, and WrChecksum splices the checksum's ASCII form in
 * before the final byte.
 */
using System;
using System.Collections.Generic;

namespace FileCreator.FileHandling.CLS
{
    internal class CLineEnde
    {
        public static byte EOL = 0x0A,
            CR = 0x0D,
            ETB = 0x17,
            ASCII_NULL = (byte)'0';

        public static byte[] arSetCheckSum = { Convert.ToByte('C'), Convert.ToByte('S') };

        public static byte[] PräKennung = { 0x0A, 0x0D };

        public List<byte> aL;
        public CLineEnde()
        {
            Init();
        }

        public void Init()
        {
            aL = new List<byte>();
            aL.Add(EOL);
            aL.Add(CR);
            aL.AddRange(arSetCheckSum);
            aL.Add(ETB);
        }

        /// <summary>
        /// The checksum covers every input byte, including the last one; the ASCII checksum then
        /// overwrites that last byte and ETB is set again at the very end. Example: 10 bytes in and
        /// 4 checksum bytes give 14 bytes out, with 0–8 original, 9–12 checksum and 13 ETB. The
        /// caller's array is replaced, which is why the parameter is passed by ref.
        /// </summary>
        public void WrChecksum(ref byte[] arr_u8KonfigFile)
        {
            int crc16 = Checksum.BerechneCRC(arr_u8KonfigFile);
            byte[] arr_Crc16AsAscii;
            Checksum.ConvertCRCtoAscii(crc16, out arr_Crc16AsAscii);

            // Speicher reservieren und zusammenkopieren

            byte[] arr_ConfKonfigFile = new byte[arr_u8KonfigFile.Length + arr_Crc16AsAscii.Length];
            arr_u8KonfigFile.CopyTo(arr_ConfKonfigFile, 0);

            arr_Crc16AsAscii.CopyTo(arr_ConfKonfigFile, arr_u8KonfigFile.Length - 1);

            //abschließendes etb muss wieder als element gesetzt werden
            arr_ConfKonfigFile[arr_ConfKonfigFile.Length - 1] = ETB;



            // neue dateigrösse in ursprungsarray settn

            arr_u8KonfigFile = arr_ConfKonfigFile;



        }
    }
}
