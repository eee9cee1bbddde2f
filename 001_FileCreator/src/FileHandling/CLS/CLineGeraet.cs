/*
 * Builds one line of a byte-coded record in the public list aL. The record is a chain of sets: a
 * two-byte prefix (a letter plus 'G'), its payload bytes and an EOSET terminator, with EOL at the
 * end of the line. The constructor fills ReihenfolgeSets with the fixed order of prefixes, then
 * Init writes the Kennung set and EOL. Each Wr* method copies a static template, merges its
 * arguments into the copy and inserts it at the index returned by GetEinfügeIndexInSet. That index
 * keeps the sets in ReihenfolgeSets order whichever order the Wr* calls come in, and keeps EOL
 * last while aL is changed only through these methods.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace FileCreator.FileHandling.CLS
{

    /// <summary>
    /// Summary description for CLineGerät.
    /// </summary>
    public class CLineGerät
    {
        /// <summary>
        /// Line terminator. Init appends it after the Kennung set, and every later insert lands in
        /// front of it.
        /// </summary>
        public static byte EOL = 0x0A;
        /// <summary>
        /// Set terminator. GetEinfügeIndexInSet scans forward to it to find the end of a set, and
        /// ExistsPräIn_aL checks that it comes just before a prefix.
        /// </summary>
        public static byte EOSET = 0x09;
        /// <summary>
        /// Evaluates to 0x80, the empty value of a numeric data byte. Wr* methods OR their argument
        /// into it, so 5 becomes 0x85. A masked byte is always 0x80 or higher, so it can never
        /// equal EOSET (0x09) or EOL (0x0A) and cannot end the terminator scan early.
        /// </summary>
        public static byte EMPTY_MASK = 0x7F + 1;
        public static byte DATEN_MASK = 0x7F;
        public static byte NULLBYTE = 0x00;
        /// <summary>
        /// The character '0', used to pad the three capacity digits.
        /// </summary>
        public static byte ASCII_NULL = 0x30;

        /// <summary>
        /// Two-byte prefixes that identify each set type. ReihenfolgeSets holds these same array
        /// instances, and List.IndexOf compares them by reference.
        /// </summary>
        public static byte[] PräKennung = new byte[]{Convert.ToByte('K'), Convert.ToByte('G')};
        public static byte[] PräTyp = new byte[]{Convert.ToByte('T'), Convert.ToByte('G')};
        public static byte[] PräVersKonfig8G = new byte[]{Convert.ToByte('8'), Convert.ToByte('G')};
        public static byte[] PräAdrAnlage = new byte[]{Convert.ToByte('A'), Convert.ToByte('G')};
        public static byte[] PräZielort = new byte[]{Convert.ToByte('Z'), Convert.ToByte('G')};
        public static byte[] PräFT = new byte[]{Convert.ToByte('F'), Convert.ToByte('G')};
        public static byte[] PräBT = new byte[]{Convert.ToByte('W'), Convert.ToByte('G')};
        public static byte[] PräSprache = new byte[]{Convert.ToByte('L'), Convert.ToByte('G')};
        public static byte[] PräSerienNr = new byte[]{Convert.ToByte('S'), Convert.ToByte('G')};
        public static byte[] PräFernschalter = new byte[]{Convert.ToByte('D'), Convert.ToByte('G')};
        public static byte[] PräStromschleife = new byte[]{Convert.ToByte('I'), Convert.ToByte('G')};
        public static byte[] PräHandrück = new byte[]{Convert.ToByte('H'), Convert.ToByte('G')};
        public static byte[] PräNachlNotlicht = new byte[]{Convert.ToByte('N'), Convert.ToByte('G')};
        public static byte[] PräBlockierung = new byte[]{Convert.ToByte('B'), Convert.ToByte('G')};
        public static byte[] PräKapazität = new byte[]{Convert.ToByte('Y'), Convert.ToByte('G')};
        public static byte[] PräKontakt1 = new byte[]{Convert.ToByte('1'), Convert.ToByte('G')};
        public static byte[] PräKontakt2 = new byte[]{Convert.ToByte('2'), Convert.ToByte('G')};
        public static byte[] PräKontakt3 = new byte[]{Convert.ToByte('3'), Convert.ToByte('G')};
        public static byte[] PräKontakt4 = new byte[]{Convert.ToByte('4'), Convert.ToByte('G')};

        /// <summary>
        /// Set templates: prefix, then payload placeholders, then EOSET. Each Wr* method copies its
        /// template first, so the static arrays themselves are never changed.
        /// </summary>
        public static byte[] arSetKennung = new byte[]{Convert.ToByte(PräKennung[0]), Convert.ToByte(PräKennung[1]), Convert.ToByte('G'), EOSET};
        public static byte[] arSetTyp = new byte[]{Convert.ToByte(PräTyp[0]), Convert.ToByte(PräTyp[1]), EMPTY_MASK, EOSET};
        /// <summary>
        /// Variable-length sets (VersKonfig8G, Zielort, SerienNr) have no placeholders. The writer
        /// grows the array to fit the text and keeps the template's terminator at the end.
        /// </summary>
        public static byte[] arSetVersKonfig8g = new byte[]{Convert.ToByte(PräVersKonfig8G[0]), Convert.ToByte(PräVersKonfig8G[1]), EOSET};
        public static byte[] arSetAdrAnlage = new byte[]
        {
            Convert.ToByte(PräAdrAnlage[0]), Convert.ToByte(PräAdrAnlage[1]), EMPTY_MASK, EMPTY_MASK, EOSET
        };
        public static byte[] arSetZielort = new byte[]{Convert.ToByte(PräZielort[0]), Convert.ToByte(PräZielort[1]), EOSET};
        public static byte[] arSetFT = new byte[]
        {
            Convert.ToByte(PräFT[0]), Convert.ToByte(PräFT[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET
        };
        public static byte[] arSetBT = new byte[]
        {
            Convert.ToByte(PräBT[0]), Convert.ToByte(PräBT[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK,
            EMPTY_MASK, EMPTY_MASK, EOSET
        };
        public static byte[] arSetSprache = new byte[]{Convert.ToByte(PräSprache[0]), Convert.ToByte(PräSprache[1]), EMPTY_MASK, EOSET};
        public static byte[] arSetSerienNr = new byte[]{Convert.ToByte(PräSerienNr[0]), Convert.ToByte(PräSerienNr[1]), EOSET};
        public static byte[] arSetFernschalter = new byte[]{Convert.ToByte(PräFernschalter[0]), Convert.ToByte(PräFernschalter[1]), EMPTY_MASK, EOSET};
        public static byte[] arSetStromschleife = new byte[]{Convert.ToByte(PräStromschleife[0]), Convert.ToByte(PräStromschleife[1]), EMPTY_MASK, EOSET};
        public static byte[] arSetHandrück = new byte[]{Convert.ToByte(PräHandrück[0]), Convert.ToByte(PräHandrück[1]), EMPTY_MASK, EOSET};
        public static byte[] arSetNachlNotlicht = new byte[]{Convert.ToByte(PräNachlNotlicht[0]), Convert.ToByte(PräNachlNotlicht[1]), EMPTY_MASK, EOSET};
        public static byte[] arSetBlockierung = new byte[]{Convert.ToByte(PräBlockierung[0]), Convert.ToByte(PräBlockierung[1]), EMPTY_MASK, EOSET};
        /// <summary>
        /// Capacity payload is three ASCII digits that default to "000". WrKapazität fills them
        /// from the right.
        /// </summary>
        public static byte[] arSetKapazität = new byte[]
        {
            Convert.ToByte(PräKapazität[0]), Convert.ToByte(PräKapazität[1]), ASCII_NULL, ASCII_NULL,
            ASCII_NULL, EOSET
        };
        public static byte[] arSetKontakt1 = new byte[]
        {
            Convert.ToByte(PräKontakt1[0]), Convert.ToByte(PräKontakt1[1]), EMPTY_MASK, EOSET
        };
        public static byte[] arSetKontakt2 = new byte[]
        {
            Convert.ToByte(PräKontakt2[0]), Convert.ToByte(PräKontakt2[1]), EMPTY_MASK, EOSET
        };
        public static byte[] arSetKontakt3 = new byte[]
        {
            Convert.ToByte(PräKontakt3[0]), Convert.ToByte(PräKontakt3[1]), EMPTY_MASK, EOSET
        };
        public static byte[] arSetKontakt4 = new byte[]
        {
            Convert.ToByte(PräKontakt4[0]), Convert.ToByte(PräKontakt4[1]), EMPTY_MASK, EMPTY_MASK, EOSET
        };

        /// <summary>
        /// Output buffer. It is public, and the Wr* methods insert into it at computed positions
        /// instead of appending.
        /// </summary>
        public List<byte> aL = new List<byte>();


        /// <summary>
        /// Fixed order in which sets must appear in aL. GetEinfügeIndexInSet uses each prefix's
        /// position in this list.
        /// </summary>
        private List<Byte[]> ReihenfolgeSets = new List<Byte[]>();
        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennung);
            ReihenfolgeSets.Add(PräTyp);
            ReihenfolgeSets.Add(PräVersKonfig8G);
            ReihenfolgeSets.Add(PräAdrAnlage);
            ReihenfolgeSets.Add(PräZielort);
            ReihenfolgeSets.Add(PräFT);
            ReihenfolgeSets.Add(PräBT);
            ReihenfolgeSets.Add(PräSprache);
            ReihenfolgeSets.Add(PräSerienNr);
            ReihenfolgeSets.Add(PräFernschalter);
            ReihenfolgeSets.Add(PräStromschleife);
            ReihenfolgeSets.Add(PräHandrück);
            ReihenfolgeSets.Add(PräNachlNotlicht);
            ReihenfolgeSets.Add(PräBlockierung);
            ReihenfolgeSets.Add(PräKapazität);
            ReihenfolgeSets.Add(PräKontakt1);
            ReihenfolgeSets.Add(PräKontakt2);
            ReihenfolgeSets.Add(PräKontakt3);
            ReihenfolgeSets.Add(PräKontakt4);
        }
        /// <summary>
        /// The order list must be filled before any Wr* call. Init then leaves aL holding the
        /// 4-byte Kennung set followed by EOL.
        /// </summary>
        public CLineGerät() 
        { 
            InitReihenfolgeSets();
            Init();
        }
        /// <summary>
        /// Returns the index of the prefix's first byte. A match counts only if the two prefix
        /// bytes follow an EOSET, so an equal byte pair inside a payload is not taken for a set
        /// start. A prefix at index 0, such as Kennung after Init, is never reported.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int nCnt = 0;
            foreach (Byte byData in aL)
            {
                // The foreach is only a counter. Elements are read through nCnt, which lets the
                // check look at the next and the previous byte as well.
                if (aL[nCnt] == Prä[0])
                    if (aL[nCnt + 1] == Prä[1])
                        if (nCnt > 0) //isn't first Präkennung in file?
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
            // Default position is right after the Kennung set (index 4). It is used when none of
            // the sets at or before Prä in the order list are present yet.
            int nEinfügeIndex = arSetKennung.Length;
            int idxAC = ReihenfolgeSets.IndexOf(Prä);
            // Walks from Prä's own position back to 1 and stops at the first set present. The new
            // set goes after that set's EOSET. The walk includes Prä itself, so a repeated call
            // adds the new set after the earlier one. Example: with only Kennung and Sprache in
            // aL, WrFT checks FT, Zielort, AdrAnlage, VersKonfig8G and Typ, finds none and inserts
            // at 4, ahead of the Sprache set.
            for (int idx = idxAC; idx > 0; idx--)
            {
                if (ExistsPräIn_aL(ReihenfolgeSets[idx], out nRetIdx))
                {
                    // Advances from the prefix to its terminating EOSET. The insertion index is
                    // one past it.
                    int PosEOSET = nRetIdx;
                    while (aL[++PosEOSET] != EOSET) ;
                    nEinfügeIndex = PosEOSET + 1;
                    return nEinfügeIndex;
                }
            }
            return nEinfügeIndex;
        }
        public void Init()
        {
            aL.AddRange(arSetKennung);//K
            aL.Add(EOL);
        }
        /// <summary>
        /// Inserts the Kennung set at the front only when the first two bytes are not its prefix.
        /// After Init they always are.
        /// </summary>
        public void WrKennung()
        {
            //Kennung-SET steht nach Init() schon an 1-4, nur einfügen, wenn es dort fehlt
            if (aL.Count < 2 || aL[0] != PräKennung[0] || aL[1] != PräKennung[1])
                aL.InsertRange(0, arSetKennung);//K
        }

        public void WrVersKonfig8G(string KonfigVersionsString)
        {
            String strNutzung;
            // String.Remove(128) keeps the first 128 characters. UTF-8 can still give more than
            // 128 bytes for characters outside ASCII.
            if (KonfigVersionsString.Length > 128)
                strNutzung = KonfigVersionsString.Remove(128);
            else
                strNutzung = String.Copy(KonfigVersionsString);

            byte[] arNutzung = Encoding.UTF8.GetBytes(strNutzung);
            var arSet = new byte[arSetVersKonfig8g.Length + arNutzung.Length];
            arSetVersKonfig8g.CopyTo(arSet, 0);
            // The text starts right after the two prefix bytes and overwrites the template's EOSET
            // at index 2. The next line restores EOSET as the last byte. For "V1" the set becomes
            // '8','G','V','1',EOSET.
            arNutzung.CopyTo(arSet, 2);
            // Both templates are 3 bytes long, so this reads index 2 of arSetVersKonfig8g, which
            // is its EOSET.
            arSet[arSet.Length - 1] = arSetVersKonfig8g[arSetZielort.Length - 1];

            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
                 int Einfüge_Idx = GetEinfügeIndexInSet(PräVersKonfig8G);
                 aL.InsertRange(Einfüge_Idx, arSet);
        }// WrVersKonfig8g(

        /// <summary>
        /// Typ is second in the order list, directly after Kennung. So this writes at fixed index 4
        /// instead of asking GetEinfügeIndexInSet, and it inserts even if a Typ set already exists.
        /// </summary>
        public void WrTyp(byte Typ)
        {
            byte[] arSet = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(arSet, 0);
            arSet[2] |= Typ;
            aL.InsertRange(4, arSet);
        }
        public void WrAdrAnlage(byte Dat1, byte Dat2)
        {
            byte[] arSet = new byte[arSetAdrAnlage.Length];
            arSetAdrAnlage.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräAdrAnlage);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        /// <summary>
        /// Fills only the first data byte. The second stays at 0x80, the empty value.
        /// </summary>
        public void WrAdresse(byte Dat1)
        {
            byte[] arSet = new byte[arSetAdrAnlage.Length];
            arSetAdrAnlage.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräAdrAnlage);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        /// <summary>
        /// Updates an existing AdrAnlage set in place by rewriting only its second data byte, at
        /// the prefix index + 3. When no set exists, it inserts one whose first data byte is empty.
        /// WrAdresse always inserts, so calling it after this method gives a second AdrAnlage set,
        /// while the reverse order gives one.
        /// </summary>
        public void WrAnlagenNr(byte Dat2)
        {
            byte[] arSet = new byte[arSetAdrAnlage.Length];
            int nSetIdx;
            if (ExistsPräIn_aL(PräAdrAnlage, out nSetIdx))
            {
                aL[nSetIdx + 3] = (byte)(arSetAdrAnlage[3] | Dat2);
            }
            else
            {
                arSetAdrAnlage.CopyTo(arSet, 0);
                arSet[3] |= Dat2;
                //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
                int Einfüge_Idx = GetEinfügeIndexInSet(PräAdrAnlage);
                aL.InsertRange(Einfüge_Idx, arSet);
            }
        }

        public void WrZielort(string strZielort)
        {
            // Text is encoded with the platform default code page and passed through
            // CUtil.EncodeUmlaute before being framed like the VersKonfig8G set.
            byte[] arZielort = Encoding.Default.GetBytes(strZielort);
            arZielort = CUtil.EncodeUmlaute(arZielort);

            byte[] arSet = new byte[arSetZielort.Length + arZielort.Length];
            arSetZielort.CopyTo(arSet, 0);
            arZielort.CopyTo(arSet, 2);
            arSet[arSet.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräZielort);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrFT(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSet = new byte[arSetFT.Length];
            arSetFT.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            // Byte 4 is left at 0x80. The three arguments fill bytes 2, 3 and 5.
            arSet[5] |= Dat3;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräFT);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrBT(byte Dat1, byte Dat2, byte Dat3, byte Dat4, byte Dat5)
        {
            // The set is written only when both Dat3 and Dat4 are nonzero. Otherwise the call adds
            // nothing to aL.
            if (Dat3 != 0 && Dat4 != 0)
            {
                byte[] arSet = new byte[arSetBT.Length];
                arSetBT.CopyTo(arSet, 0);
                arSet[2] |= Dat1;
                arSet[3] |= Dat2;
                arSet[4] |= Dat3;
                arSet[5] |= Dat4;
                arSet[6] |= Dat5;
                //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
                int Einfüge_Idx = GetEinfügeIndexInSet(PräBT);
                aL.InsertRange(Einfüge_Idx, arSet);
            }
        }
        public void WrSprache(byte Dat1)
        {
            byte[] arSet = new byte[arSetSprache.Length];
            arSetSprache.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräSprache);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        /// <summary>
        /// No length limit. The set length is 3 plus the UTF-8 byte count of the serial number.
        /// </summary>
        public void WrSerienNr(string strSerienNr)
        {
            byte[] arSerienNr = Encoding.UTF8.GetBytes(strSerienNr);

            byte[] arSet = new byte[arSetSerienNr.Length + arSerienNr.Length];
            arSetSerienNr.CopyTo(arSet, 0);
            arSerienNr.CopyTo(arSet, 2);
            arSet[arSet.Length - 1] = arSetSerienNr[arSetSerienNr.Length - 1];

            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräSerienNr);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrFernschalter(byte Dat)
        {
            byte[] arSet = new byte[arSetFernschalter.Length];
            arSetFernschalter.CopyTo(arSet, 0);
            arSet[2] |= Dat;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräFernschalter);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrStromschleife(byte Dat)
        {
            byte[] arSet = new byte[arSetStromschleife.Length];
            arSetStromschleife.CopyTo(arSet, 0);
            arSet[2] |= Dat;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräStromschleife);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrHandrück(byte Dat)
        {
            byte[] arSet = new byte[arSetHandrück.Length];
            arSetHandrück.CopyTo(arSet, 0);
            arSet[2] |= Dat;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräHandrück);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrNachlNotlicht(byte Dat)
        {
            byte[] arSet = new byte[arSetNachlNotlicht.Length];
            arSetNachlNotlicht.CopyTo(arSet, 0);
            arSet[2] |= Dat;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräNachlNotlicht);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrBlockierung(byte Dat)
        {
            byte[] arSet = new byte[arSetBlockierung.Length];
            arSetBlockierung.CopyTo(arSet, 0);
            arSet[2] |= Dat;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräBlockierung);
            aL.InsertRange(Einfüge_Idx, arSet);
        }

        public void WrKapazität(string strKapa)
        {
            byte[] arSet = new byte[arSetKapazität.Length];
            arSetKapazität.CopyTo(arSet, 0);

            //revers setzen
            int nCnt = 0;
            // Copies characters right-aligned into payload bytes 2 to 4. "25" sets byte 4 to '5'
            // and byte 3 to '2', giving "025". Expects at most three characters, the size of the
            // payload.
            while (nCnt < strKapa.Length)
            {
                // The char-to-byte cast keeps only the low 8 bits of each character.
                arSet[4 - nCnt] = (byte)strKapa[strKapa.Length - 1 - nCnt];
                nCnt++;
            }
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräKapazität);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrKontakt1(byte Dat)
        {
            byte[] arSet = new byte[arSetKontakt1.Length];
            arSetKontakt1.CopyTo(arSet, 0);
            arSet[2] |= Dat;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräKontakt1);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrKontakt2(byte Dat)
        {
            byte[] arSet = new byte[arSetKontakt2.Length];
            arSetKontakt2.CopyTo(arSet, 0);
            arSet[2] |= Dat;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräKontakt2);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        public void WrKontakt3(byte Dat)
        {
            byte[] arSet = new byte[arSetKontakt3.Length];
            arSetKontakt3.CopyTo(arSet, 0);
            arSet[2] |= Dat;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräKontakt3);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
        /// <summary>
        /// Unlike Kontakt1 to Kontakt3, this set has two data bytes, filled from Dat1 and Dat2.
        /// </summary>
        public void WrKontakt4(byte Dat1, byte Dat2)
        {
            byte[] arSet = new byte[arSetKontakt4.Length];
            arSetKontakt4.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            //Einfüge_Idx AC der vorhergehenden Präkennung(en) finden
            int Einfüge_Idx = GetEinfügeIndexInSet(PräKontakt4);
            aL.InsertRange(Einfüge_Idx, arSet);
        }
    }//class
}// namespace
