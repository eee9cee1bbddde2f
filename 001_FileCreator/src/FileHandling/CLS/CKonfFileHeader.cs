/*
 * Builds the fixed byte sequence that starts a configuration file in aL: the three prefix bytes, a
 * type byte (EMPTY_MASK | 0x01 = 0x81), then EOSET and EOL.
 */
using System;
using System.Collections.Generic;


namespace FileCreator.FileHandling.CLS
{
    internal class CKonfFileHeader
    {
        public static byte[] Prä = { 0x02, Convert.ToByte('D'), Convert.ToByte('A') };
        public static byte
            EOSET = 0x09,
            EOL = 0x0A,
            EMPTY_MASK = 0x80,
            Dateityp = (byte)(EMPTY_MASK | 0x01);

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
