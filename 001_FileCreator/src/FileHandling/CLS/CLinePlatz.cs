/*
 * Builds one "P" record as the byte list aL: a place number set, a Typ set and a Belegung set,
 * each made of a prefix, data and EOSET, followed by EOL. Init writes all three at once, taking
 * the Belegung bits from GlobalVar.WndMain.deviceType. WrPlatz replaces the place number set, and
 * WrTyp inserts a further Typ set behind it. ReihenfolgeSets and GetEinfügeIndexInSet give the
 * prefix order and the index behind the nearest earlier set present.
 */
using System;
using System.Collections.Generic;

namespace FileCreator.FileHandling.CLS
{
    public class CLinePlatz
    {
        public static byte EOL = 0x0A;
        public static byte EOSET = 0x09;
        public static byte EMPTY_MASK = 0x80;
        public static byte NULLBYTE = 0x00;
        public static byte ASCII_NULL = 0x30;

        public static byte[] PräPlatz = new byte[] { Convert.ToByte('K'), Convert.ToByte('P') };//Platz
        public static byte[] PräTyp = new byte[] { Convert.ToByte('T'), Convert.ToByte('P') }; //Typ
        public static byte[] PräBelegung = new byte[] { Convert.ToByte('E'), Convert.ToByte('P') }; //Belegung

        /// <summary>
        /// Place number that Init writes as two ASCII digits into arSetPlatz.
        /// </summary>
        public int PlatzNr;

        /// <summary>
        /// After Init, aL holds 14 bytes: the Platz set at 0 to 4, the Typ set at 5 to 8, the
        /// Belegung set at 9 to 12 and EOL at 13.
        /// </summary>
        public List<byte> aL = new List<byte>();

        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        /// <summary>
        /// Instance templates. Init changes arSetPlatz, arSetTyp and arSetBelegung themselves, so
        /// later copies in WrPlatz and WrTyp start from the values Init set.
        /// </summary>
        public byte[] arSetPlatz = new byte[]
        {
            Convert.ToByte(PräPlatz[0]),
            Convert.ToByte(PräPlatz[1]),
            CLinePlatz.ASCII_NULL,
            CLinePlatz.ASCII_NULL,
            CLinePlatz.EOSET
        };
        public byte[] arSetTyp = new byte[]
        {
            Convert.ToByte(PräTyp[0]),
            Convert.ToByte(PräTyp[1]),
            CLinePlatz.EMPTY_MASK,
            CLinePlatz.EOSET
        };
       
        public byte[] arSetBelegung = new byte[]
        {
            Convert.ToByte(PräBelegung[0]),
            Convert.ToByte(PräBelegung[1]),
            CLinePlatz.EMPTY_MASK,
            CLinePlatz.EOSET
        };

        public CLinePlatz(int PlatzNr)
        {
            this.PlatzNr = PlatzNr;
            InitReihenfolgeSets();
            Init();
        }

        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräPlatz);
            ReihenfolgeSets.Add(PräTyp);
            ReihenfolgeSets.Add(PräBelegung);
        }

        /// <summary>
        /// A match counts only at index 0 or right after an EOSET. Returns false and 0 if there is
        /// none.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int i = 0;
            foreach (byte Byte in aL)
            {
                // aL[i + 1] is read only after the first byte matched, and the last byte is EOL,
                // which starts no prefix.
                if ((aL[i] == Prä[0]) && (aL[i + 1] == Prä[1]))
                {
                    if (i == 0)    //Prä am Anfang gefunden
                    {
                        nIndexIn_aL = 0;
                        return true;
                    }
                    else if (i > 0)
                    {
                        if (aL[i - 1] == CLinePlatz.EOSET) //Prä mitten in der Liste gefunden
                        {
                            nIndexIn_aL = i;
                            return true;
                        }
                    }
                }
                i++;
            }
            nIndexIn_aL = 0;
            return false;
        }

        private int GetEinfügeIndexInSet(byte[] Prä)
        {
            int nIndexInList;
            int nRetIndex = 0;

            //gefundene Prä liegt an der x-ten Stelle im ReihenfolgeSet, daher in aL danach suchen, die vorhergehenden
            //werden in absteigender Reihenfolge abgesucht: gefundene Prä(n) + 1 EOSET suchen und deren Index zurückgeben
            int x = ReihenfolgeSets.IndexOf(Prä);
            // Searches from this prefix back to PräPlatz and returns the position behind the first
            // found set's EOSET, or 0. For example, after Init, 'EP' is found at 9, its EOSET is
            // at 12, and 13 is returned.
            for (int i = x; i >= 0; i--)
            {
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out nIndexInList))
                {
                    int y = nIndexInList;
                    while (aL[++y] != CLinePlatz.EOSET);
                    nRetIndex = y + 1;
                    return nRetIndex;
                }
            }
            return 0;
        }

        public void Init()
        {
            if (PlatzNr < 10)
            {
                // Below 10, the digit goes to index 3 after the '0' at index 2, so 3 gives "KP03".
                // Otherwise the first two characters of the decimal string fill indexes 2 and 3.
                arSetPlatz[3] = (byte)PlatzNr.ToString()[0];
            }
            else //2-stellige Zahl
            {
                arSetPlatz[2] = (byte)PlatzNr.ToString()[0];
                arSetPlatz[3] = (byte)PlatzNr.ToString()[1];
            }
            // The Typ data byte becomes 0x84. Because this changes the template, every later WrTyp
            // copy also carries bit 0x04.
            arSetTyp[2] |= 0x04;
            // CLS sets 0x01 to 0x08, giving Belegung 0x8F. CLS2Sk sets 0x01 and 0x02, giving 0x83.
            // Any other type leaves 0x80.
            if (GlobalVar.WndMain.deviceType == eAnlage.CLS)
            {
                arSetBelegung[2] |= 0x01;
                arSetBelegung[2] |= 0x02;
                arSetBelegung[2] |= 0x04;
                arSetBelegung[2] |= 0x08;
            }
            else if (GlobalVar.WndMain.deviceType == eAnlage.CLS2Sk)
            {
                arSetBelegung[2] |= 0x01;
                arSetBelegung[2] |= 0x02;
            }

            aL.AddRange(arSetPlatz);
            aL.AddRange(arSetTyp);
            aL.AddRange(arSetBelegung);
            aL.Add(CLinePlatz.EOL);
        }

        public void WrPlatz(byte Platz)
        {
            byte[] arSet = new byte[arSetPlatz.Length];
            arSetPlatz.CopyTo(arSet, 0);
            // Byte 2 of the copy is the first digit character Init wrote, such as '0' (0x30), and
            // Platz is ORed onto that character.
            arSet[2] |= Platz;

            //Listenverwaltung:
            //Einfügeposition ist Position 0, da der Platz immer an 1. Stelle eingefügt wird

            aL.RemoveRange(0, arSet.Length);
            // The old five-byte Platz set was removed just before this, so the set is replaced
            // rather than added; Init ensures aL starts with it.
            aL.InsertRange(0, arSet);
        }

        /// <summary>
        /// Inserts at index 5 without removing the Typ set Init placed there, so the new set comes
        /// before it. Its data byte is 0x84 ORed with Typ.
        /// </summary>
        public void WrTyp(byte Typ)
        {
            byte[] arSet = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(arSet, 0);
            arSet[2] |= Typ;

            //Listenverwaltung:
            //Einfügeposition ist Position 5, da der Platz immer an 1. Stelle eingefügt wird und die Platz-Bytes von 0-4 belegt sind

            aL.InsertRange(5, arSet);
        }
    }
}
