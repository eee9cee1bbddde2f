/*
 * Builds the fixed six-byte header that opens a configuration file: start byte 0x02, the letters
 * 'D' and 'A', the file-type byte 0x81 (EMPTY_MASK | 1), then EOSET and EOL. getByteList returns
 * the live list, so anything a caller appends stays in it.
 */
using System;
using System.Collections.Generic;

namespace CreatorT2
{
    class CKonfFileHeaderBlock
    {
        #region Prä SetKennungs, Dateityp
        public static byte [] Prä = {
                                       0x02,
                                       Convert.ToByte('D'),Convert.ToByte('A')
                                   };
        private static byte EOSET = (byte)9,
                            EOL = (byte)10,
                            EMPTY_MASK = (byte)0x80,
                            Dateityp = (byte)(EMPTY_MASK | 1);
        #endregion
        private List<byte> aL;

        public CKonfFileHeaderBlock()
        {
            Init();
        }

        private void Init()
        {
            aL = new List<byte>();
            aL.AddRange(Prä);
            aL.Add(Dateityp);
            aL.Add(EOSET);
            aL.Add(EOL);
        }

        public List<byte> getByteList()
        {
            return aL;
        }
    }
}
