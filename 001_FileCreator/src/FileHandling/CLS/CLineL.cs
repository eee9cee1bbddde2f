/*
 * Builds one line of bytes for an output file: a numbered line identifier followed by tagged data
 * sets, each set a two-letter prefix plus value bytes and closed by a tab (EOSET), with a line
 * feed (EOL) at the end. The constructor writes the identifier set and EOL into aL. Each Wr method
 * copies a template set, fills in its value and inserts the copy into aL. The insert position
 * comes from the fixed prefix order in ReihenfolgeSets, so sets end up in that order whatever
 * order the Wr methods are called in.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FileCreator.FileHandling.CLS
{
    public class CLineL
    {
        public static byte EOL = 0x0A;
        public static byte EOSET = 0x09;
        /// <summary>
        /// Evaluates to 0x80. Value bytes are OR'd into this byte, so every written value carries
        /// the high bit; a type of 3, for example, is stored as 0x83.
        /// </summary>
        public static byte EMPTY_MASK = 0x7F + 1;
        public static byte NULLBYTE = 0x00;
        /// <summary>
        /// 0x30 is the ASCII digit '0'. It pre-fills the digit slots of the identifier set and the
        /// individual address set.
        /// </summary>
        public static byte ASCII_NULL = 0x30;

        /// <summary>
        /// Layout is 'K','L', two digit slots for the line number, then EOSET. The digit slots are
        /// filled by Init.
        /// </summary>
        public byte[] arSetKennungL = new byte[]{Convert.ToByte(PräKennungL[0]), Convert.ToByte(PräKennungL[1]), ASCII_NULL, ASCII_NULL, EOSET };
        /// <summary>
        /// ReihenfolgeSets.IndexOf compares arrays by reference, so the Wr methods pass these exact
        /// static prefix arrays when they look up their order.
        /// </summary>
        public static byte[] PräKennungL = new byte[]{Convert.ToByte('K'), Convert.ToByte('L')};
        public static byte[] PräTyp = new byte[]{Convert.ToByte('T'), Convert.ToByte('L')};
        public static byte[] PräVersKonfig8G = new byte[]{Convert.ToByte('8'), Convert.ToByte('G')};
        public static byte[] PräAktiv = new byte[]{Convert.ToByte('A'), Convert.ToByte('L')}; //1.23.8104.26216
        public static byte[] PräZielort = new byte[]{Convert.ToByte('Z'), Convert.ToByte('L')};
        public static byte[] PräSchaltungsart = new byte[]{Convert.ToByte('S'), Convert.ToByte('L')};
        public static byte[] PräVerknüpfung1 = new byte[]{Convert.ToByte('1'), Convert.ToByte('L')};
        public static byte[] PräDimmwert1 = new byte[]{Convert.ToByte('2'), Convert.ToByte('L')};
        public static byte[] PräVerknüpfung2 = new byte[]{Convert.ToByte('3'), Convert.ToByte('L')};
        public static byte[] PräDimmwert2 = new byte[]{Convert.ToByte('4'), Convert.ToByte('L')};
        public static byte[] PräIndivAdresse = new byte[]{Convert.ToByte('I'), Convert.ToByte('L')};

        public static byte[] arSetVersKonfig8g = new byte[]
        {
            Convert.ToByte(PräVersKonfig8G[0]), Convert.ToByte(PräVersKonfig8G[1]),
            EOSET
        };

        /// <summary>
        /// Templates with EMPTY_MASK placeholders. Each Wr method works on a copy, so the templates
        /// stay unchanged across calls.
        /// </summary>
        public byte[] arSetTyp = new byte[]{Convert.ToByte(PräTyp[0]), Convert.ToByte(PräTyp[1]), EMPTY_MASK, EOSET};
        public byte[] arSetAktiv = new byte[]{Convert.ToByte(PräAktiv[0]), Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET}; //1.23.8104.26216
        public byte[] arSetZielort = new byte[]{Convert.ToByte(PräZielort[0]), Convert.ToByte(PräZielort[1]), EOSET};
        public byte[] arSetSchaltungsart = new byte[]{Convert.ToByte(PräSchaltungsart[0]), Convert.ToByte(PräSchaltungsart[1]), EMPTY_MASK, EOSET};
        public byte[] arSetVerknüpfung1 = new byte[]
        {
            Convert.ToByte(PräVerknüpfung1[0]), Convert.ToByte(PräVerknüpfung1[1]), 
            EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET
        };
        public byte[] arSetDimmwert1 = new byte[]{Convert.ToByte(PräDimmwert1[0]), Convert.ToByte(PräDimmwert1[1]), EMPTY_MASK, EOSET};
        public byte[] arSetVerknüpfung2 = new byte[]
        {
            Convert.ToByte(PräVerknüpfung2[0]), Convert.ToByte(PräVerknüpfung2[1]), 
            EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET
        };
        public byte[] arSetDimmwert2 = new byte[]{Convert.ToByte(PräDimmwert2[0]), Convert.ToByte(PräDimmwert2[1]), EMPTY_MASK, EOSET};
        public byte[] arSetIndivAdresse = new byte[]
        {
            Convert.ToByte(PräIndivAdresse[0]), Convert.ToByte(PräIndivAdresse[1])
            , ASCII_NULL, ASCII_NULL, ASCII_NULL, ASCII_NULL, ASCII_NULL, EOSET
        };

        /// <summary>
        /// The line bytes under construction, starting as an empty list.
        /// </summary>
        public List<byte> aL = new List<byte>();
        public int LNr;

        /// <summary>
        /// Prefix order for the line. A set is inserted after the nearest set found at or before
        /// its own position in this list.
        /// </summary>
        private List<Byte[]> ReihenfolgeSets = new List<Byte[]>();
        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennungL);
            ReihenfolgeSets.Add(PräTyp);
            ReihenfolgeSets.Add(PräVersKonfig8G);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräZielort);
            ReihenfolgeSets.Add(PräSchaltungsart);
            ReihenfolgeSets.Add(PräVerknüpfung1);
            ReihenfolgeSets.Add(PräDimmwert1);
            ReihenfolgeSets.Add(PräVerknüpfung2);
            ReihenfolgeSets.Add(PräDimmwert2);
            ReihenfolgeSets.Add(PräIndivAdresse);
        }
        public CLineL(int LNr)
        {
            this.LNr = LNr;
            InitReihenfolgeSets();
            Init();
        }
        /// <summary>
        /// Returns true only for a prefix at index 0 or right after an EOSET. Value bytes that
        /// happen to equal the prefix letters inside a set are therefore not matched. On a match,
        /// nIndexIn_aL holds the index of the prefix's first byte.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int nCnt = 0;
            foreach (Byte byData in aL)
            {
                if (aL[nCnt] == Prä[0])
                    if (aL[nCnt + 1] == Prä[1])
                        if (nCnt == 0) //ist die allererste Pr‰kennung in der Datei?
                        {
                            nIndexIn_aL = 0;
                            return true;
                        }
                        else if (nCnt > 0) //isn't first Präkennung in file?
                            if (aL[nCnt - 1] == EOSET)
                            {
                                nIndexIn_aL = nCnt;
                                return true;
                            }
                nCnt++;
            }
            nIndexIn_aL = 0;
            return false;
        }

        /// <returns>0 = first element</returns>
        private int GetEinfügeIndexInSet(Byte[] Prä)
        {
            int nRetIdx;
            int nEinfügeIndex = 0;
            int idxAC = ReihenfolgeSets.IndexOf(Prä);
            // Walks the order list backwards from the requested prefix, and the first prefix
            // present wins. When the requested prefix is already present, the new set goes right
            // after the existing one.
            for (int idx = idxAC; idx >= 0; idx--)
            {
                if (ExistsPräIn_aL(ReihenfolgeSets[idx], out nRetIdx))
                {
                    int PosEOSET = nRetIdx;
                    while (aL[++PosEOSET] != EOSET) ;
                    nEinfügeIndex = PosEOSET + 1;
                    return nEinfügeIndex;
                }
            }
            // Reached only when no earlier prefix, including the identifier, is in aL. After Init
            // that cannot happen, because the identifier is always at index 0.
            return nEinfügeIndex;
        }

        /// <summary>
        /// For LNr 7 the line starts 'K','L','0','7',TAB. For LNr 23 it starts 'K','L','2','3',TAB.
        /// Only the first two digits of LNr are used.
        /// </summary>
        public void Init()
        {
            if (LNr < 10)
            {
                arSetKennungL[3] = (byte)LNr.ToString()[0];
            }
            else
            {
                arSetKennungL[2] = (byte)LNr.ToString()[0];
                arSetKennungL[3] = (byte)LNr.ToString()[1];
            }

            aL.AddRange(arSetKennungL);//K
            // EOL stays last. Every later insert lands after the identifier set's EOSET, which
            // comes before this byte.
            aL.Add(EOL);
        }

        /// <summary>
        /// Example: after Init, aL is K L 0 7 TAB LF. WrTyp(3) finds no 'TL' set, falls back to the
        /// identifier at index 0, reaches its EOSET at index 4 and inserts at 5, giving K L 0 7 TAB
        /// T L 0x83 TAB LF.
        /// </summary>
        public void WrTyp(byte Typ)
        {
            byte[] arSet = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(arSet, 0);
            arSet[2] |= Typ;
            //Einfüge_Idx AC der vorhergehenden Pr‰kennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräTyp);
            aL.InsertRange(Einfüge_Idx, arSet);
        }

        public void WrAktiv(byte Aktiv) //1.23.8104.26216
        {
            byte[] arSet = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSet, 0);
            arSet[2] |= Aktiv;
            //Einfüge_Idx AC der vorhergehenden Pr‰kennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräAktiv);
            aL.InsertRange(Einfüge_Idx, arSet);
        }

        public void WrZielort(string strZielort)
        {
            // Room for the prefix, one byte per character of the text, and the closing EOSET. For
            // "Flur" that is 7 bytes: Z L F l u r EOSET.
            byte[] arSet = new byte[arSetZielort.Length + strZielort.Length];
            arSetZielort.CopyTo(arSet, 0);
            System.Text.Encoding encoder = System.Text.Encoding.Default;
            byte[] strb = encoder.GetBytes(strZielort);
            // The text starts at index 2 and overwrites the template's EOSET there, so the
            // separator must be put back afterwards.
            strb.CopyTo(arSet, 2);
            arSet = CUtil.EncodeUmlaute(arSet);
            // Writes EOSET as the last byte of the array returned by CUtil.EncodeUmlaute. The set
            // is therefore closed even if that call returns an array of a different length.
            arSet[arSet.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            //Einfüge_Idx AC der vorhergehenden Pr‰kennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräZielort);
            aL.InsertRange(Einfüge_Idx, arSet);
        }

        public void WrSchaltungsart(byte Schaltungsart)
        {
            byte[] arSet = new byte[arSetSchaltungsart.Length];
            arSetSchaltungsart.CopyTo(arSet, 0);
            arSet[2] |= Schaltungsart;
            //Einfüge_Idx AC der vorhergehenden Pr‰kennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräSchaltungsart);
            aL.InsertRange(Einfüge_Idx, arSet);
        }

        /// <summary>
        /// Fills the three placeholder bytes in order. Each one is OR'd with 0x80 like the
        /// single-value sets.
        /// </summary>
        public void WrVerknüpfung1(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSet = new byte[arSetVerknüpfung1.Length];
            arSetVerknüpfung1.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;
            //Einfüge_Idx AC der vorhergehenden Pr‰kennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräVerknüpfung1);
            aL.InsertRange(Einfüge_Idx, arSet);
        }

        public void WrDimmwert1(byte Dimmwert1)
        {
            byte[] arSet = new byte[arSetDimmwert1.Length];
            arSetDimmwert1.CopyTo(arSet, 0);
            arSet[2] |= Dimmwert1;
            //Einfüge_Idx AC der vorhergehenden Pr‰kennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräDimmwert1);
            aL.InsertRange(Einfüge_Idx, arSet);
        }

        public void WrVerknüpfung2(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSet = new byte[arSetVerknüpfung2.Length];
            arSetVerknüpfung2.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;
            //Einfüge_Idx AC der vorhergehenden Pr‰kennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräVerknüpfung2);
            aL.InsertRange(Einfüge_Idx, arSet);
        }

        public void WrDimmwert2(byte Dimmwert2)
        {
            byte[] arSet = new byte[arSetDimmwert2.Length];
            arSetDimmwert2.CopyTo(arSet, 0);
            arSet[2] |= Dimmwert2;
            //Einfüge_Idx AC der vorhergehenden Pr‰kennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräDimmwert2);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrIndivAdresse(string strIndivAdr)
        {
            byte[] arSet = new byte[arSetIndivAdresse.Length];
            arSetIndivAdresse.CopyTo(arSet, 0);

            // Right-aligns the text into the five '0' slots at indices 2 to 6, so "12" gives 0 0 0
            // 1 2. The characters are cast to bytes directly, not through an encoding.
            for (int nCnt = 0; nCnt < strIndivAdr.Length; nCnt++)
            {
                arSet[6 - nCnt] = (byte)strIndivAdr[strIndivAdr.Length - 1 - nCnt];
            }
            //Einfüge_Idx AC der vorhergehenden Pr‰kennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräIndivAdresse);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
    }//class
}//namespace
