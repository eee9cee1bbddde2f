/*
 * Builds the closing line of a file (EOL, CR, 'C', 'S', ETB) and adds an ASCII checksum to a
 * finished byte array, just ahead of its trailing ETB.
 */
using System;
using System.Collections.Generic;

namespace FileCreator.FileHandling.BNS
{
    class CLineEnde
    {
        public static byte EOL = 0x0A;
        public static byte CR  = 0x0D;
        public static byte ETB = 0x17;
        public static byte ASCII_NULL = 0x30;

        public static byte[] arSetCheckSum = new byte[] { Convert.ToByte('C'), Convert.ToByte('S') };
        public static byte[] PräKennung = new byte[]   
        { 
            CLineEnde.EOL,
            CLineEnde.CR 
        };
            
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
        /// The array is expected to end with ETB. The CRC is taken over the whole array as passed,
        /// that ETB included, and the caller's reference then points to a new, longer array.
        /// </summary>
        public void WrChecksum(ref byte[] arr_u8KonfigFile)
        {
            int nCRC = Checksum.BerechneCRC(arr_u8KonfigFile);

            byte[] arr_AsciiChecksum;
            Checksum.ConvertCRCtoAscii(nCRC, out arr_AsciiChecksum);

            //<arr_u8KonfigFile> um <arr_AsciiChecksum> erweitern
            byte[] arrNew = new byte[arr_u8KonfigFile.Length + arr_AsciiChecksum.Length];
            arr_u8KonfigFile.CopyTo(arrNew, 0);
            // Example: a 20-byte input and a 4-byte checksum give a 24-byte array. The checksum
            // sits at 19 to 22, over the old ETB, and ETB is restored at 23.
            arr_AsciiChecksum.CopyTo(arrNew, arr_u8KonfigFile.Length - 1); //CheckSumme ersetzt das letzte Byte (ETB) in <arr_u8KonfigFile>,
                                                                            //ETB wird danach wieder ans Ende gesetzt
            arrNew[arrNew.Length - 1] = ETB;
            arr_u8KonfigFile = arrNew;
        }

    }
}
