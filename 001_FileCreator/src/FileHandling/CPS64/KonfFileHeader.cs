/*
 * Builds the six-byte file header 0x02, 'D', 'A', a type byte, EOSET and EOL into a new list each
 * time Init runs.
 */
using System.Collections.Generic;

namespace FileCreator.FileHandling.CPS64
{
    class CKonfFileHeader
    {
        // Prä+EOSET+EOL
        //2 'D' 'A' EOSET EOL
        //               Prä        
        public static byte[] Prä = new byte[] { 0x02, (byte)'D', (byte)'A', };
        public static byte   EOSET = 0x09;
        public static byte   EOL = 0x0A;
        public static byte   EMPTY_MASK = 0x80;
        /// <summary>
        /// EMPTY_MASK plus type code 1 gives the type byte 0x81.
        /// </summary>
        public static byte   Dateityp = (byte)(EMPTY_MASK | 0x01);

        public List<byte> aL;

        public CKonfFileHeader()
        {
            Init();
        }
        
        public void Init()
        {
            aL = new List<byte>();

            aL.AddRange(Prä);
            aL.Add(Dateityp);
            aL.Add(EOSET);
            aL.Add(EOL);
        }
    }
}
