/*
 * Builds the bytes of one device line as a list of tagged sets. Each set is a two-byte tag, then
 * zero or more payload bytes, then a 0x09 terminator, and the line ends with 0x0A. The constructor
 * fills the order table and seeds the list with the identifier set and the line end. Most Wr
 * methods then copy a static template, merge their arguments into its payload and insert the
 * result where GetEinfügeIndexInSet says: right after the nearest preceding tag in the order table
 * that is already present. So sets end up in table order even when writers are called out of
 * order. Single-byte fields are stored with the high bit set, while texts, the serial number, the
 * capacity and network addresses are stored as character bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace FileCreator.FileHandling.CPS64
{
    /// <summary>
    /// Each instance owns one growing byte list. The static tag and template arrays are shared by
    /// all instances; the writers here only read them and modify copies.
    /// </summary>
    public class CLineGerät
    {
        /// <summary>
        /// Line terminator appended by Init. Every insert position lies at or before it, so it
        /// stays the last byte of aL.
        /// </summary>
        public static byte EOL = 0x0A;
        /// <summary>
        /// Closes each set. ExistsPräIn_aL accepts a tag only when it directly follows this byte,
        /// and GetEinfügeIndexInSet finds a set's end by scanning forward to it.
        /// </summary>
        public static byte EOSET = 0x09;

        /// <summary>
        /// Placeholder for an empty single-byte field. Writers OR their argument into it, so 0x25
        /// is stored as 0xA5, and a field that is never written stays 0x80.
        /// </summary>
        public static byte EMPTY_MASK = 0x80;
        public static byte DATEN_MASK = 0x7f;
        public static byte NULLBYTE = 0x00;

        /// <summary>
        /// Character '0', used to pre-fill the right-aligned digit fields of the serial number and
        /// capacity sets.
        /// </summary>
        public static byte ASCII_NULL = 0x30;
        public static byte ASCII_DOT = 0x2E;    //"."

        /// <summary>
        /// Two-byte tags: a letter or digit followed by 'G'. ExistsPräIn_aL compares them by
        /// content, while ReihenfolgeSets.IndexOf finds them by array reference.
        /// </summary>
        static public byte[] PräKennung = new byte[] { Convert.ToByte('K'), Convert.ToByte('G') };
        static public byte[] PräTyp = new byte[] { Convert.ToByte('T'), Convert.ToByte('G') };
        static public byte[] PräAdrAnlage = new byte[] { Convert.ToByte('A'), Convert.ToByte('G') };
        static public byte[] PräZielort = new byte[] { Convert.ToByte('Z'), Convert.ToByte('G') };
        static public byte[] PräFT = new byte[] { Convert.ToByte('F'), Convert.ToByte('G') };
        static public byte[] PräBT = new byte[] { Convert.ToByte('W'), Convert.ToByte('G') };
        static public byte[] PräSprache = new byte[] { Convert.ToByte('L'), Convert.ToByte('G') };
        static public byte[] PräSerienNr = new byte[] { Convert.ToByte('S'), Convert.ToByte('G') };
        static public byte[] PräFernschalter = new byte[] { Convert.ToByte('D'), Convert.ToByte('G') };
        static public byte[] PräStromschleife = new byte[] { Convert.ToByte('I'), Convert.ToByte('G') };
        static public byte[] PräHandrück = new byte[] { Convert.ToByte('H'), Convert.ToByte('G') };
        static public byte[] PräNachlNotlicht = new byte[] { Convert.ToByte('N'), Convert.ToByte('G') };
        static public byte[] PräBlockierung = new byte[] { Convert.ToByte('B'), Convert.ToByte('G') };
        static public byte[] PräShunt = new byte[] { Convert.ToByte('R'), Convert.ToByte('G') };
        static public byte[] PräLadeteil = new byte[] { Convert.ToByte('C'), Convert.ToByte('G') };
        static public byte[] PräKapazität = new byte[] { Convert.ToByte('Y'), Convert.ToByte('G') };
        static public byte[] PräZielortBat = new byte[] { Convert.ToByte('X'), Convert.ToByte('G') };
        static public byte[] PräUmschaltzeit = new byte[] { Convert.ToByte('U'), Convert.ToByte('G') };
        static public byte[] PräKontakt1 = new byte[] { Convert.ToByte('1'), Convert.ToByte('G') };
        static public byte[] PräKontakt2 = new byte[] { Convert.ToByte('2'), Convert.ToByte('G') };
        static public byte[] PräKontakt3 = new byte[] { Convert.ToByte('3'), Convert.ToByte('G') };
        static public byte[] PräKontakt4 = new byte[] { Convert.ToByte('4'), Convert.ToByte('G') };
        static public byte[] PräKontakt5 = new byte[] { Convert.ToByte('5'), Convert.ToByte('G') };
        static public byte[] PräLüftersteuerung = new byte[] { Convert.ToByte('V'), Convert.ToByte('G') };
        /// <summary>
        /// PräDHCP and PräIPNummer hold the same two bytes but are separate arrays. They therefore
        /// get separate slots in the order table, while a content search for either one also
        /// matches a set written under the other.
        /// </summary>
        static public byte[] PräDHCP = new byte[] { Convert.ToByte('J'), Convert.ToByte('G') };
        static public byte[] PräIPNummer = new byte[] { Convert.ToByte('J'), Convert.ToByte('G') };
        static public byte[] PräSubnet = new byte[] { Convert.ToByte('O'), Convert.ToByte('G') };
        static public byte[] PräGateway = new byte[] { Convert.ToByte('G'), Convert.ToByte('G') };
        static public byte[] PräHtmlLink = new byte[] { Convert.ToByte('Q'), Convert.ToByte('G') };

        /// <summary>
        /// Identifier set K,G,G,EOSET. Init puts it at the head of aL, and its length of 4 is the
        /// fallback insert position right after it.
        /// </summary>
        static public byte[] arSetKennung = new byte[] { Convert.ToByte(PräKennung[0])
                                                       , Convert.ToByte(PräKennung[1])
                                                       , Convert.ToByte('G')
                                                       , EOSET };
        /// <summary>
        /// Templates for fixed-width sets: the tag, one 0x80 placeholder per single-byte field,
        /// then EOSET. The writers copy a template and OR data into index 2 onward.
        /// </summary>
        static public byte[] arSetTyp = new byte[] { Convert.ToByte(PräTyp[0])
                                                   , Convert.ToByte(PräTyp[1])
                                                   , EMPTY_MASK
                                                   , EOSET };
        static public byte[] arSetAdrAnlage = new byte[] { Convert.ToByte(PräAdrAnlage[0])
                                                         , Convert.ToByte(PräAdrAnlage[1])
                                                         , EMPTY_MASK
                                                         , EMPTY_MASK
                                                         , EOSET };


        /// <summary>
        /// Text-set template with no payload. The writer builds a longer buffer, copies this in,
        /// lets the text overwrite index 2 and writes EOSET again as the last byte.
        /// </summary>
        static public byte[] arSetZielort = new byte[] { Convert.ToByte(PräZielort[0])
                                                       , Convert.ToByte(PräZielort[1])
                                                       , EOSET };


        static public byte[] arSetFT = new byte[] { Convert.ToByte(PräFT[0])
                                                  , Convert.ToByte(PräFT[1])
                                                  , EMPTY_MASK
                                                  , EMPTY_MASK
                                                  , EMPTY_MASK
                                                  , EOSET };
        static public byte[] arSetBT = new byte[] { Convert.ToByte(PräBT[0])
                                                  , Convert.ToByte(PräBT[1])
                                                  , EMPTY_MASK
                                                  , EMPTY_MASK
                                                  , EMPTY_MASK
                                                  , EMPTY_MASK
                                                  , EOSET };
        /// <summary>
        /// Same BT tag as arSetBT, with a fifth field. WrBT_TFT writes it at the BT place in the
        /// order.
        /// </summary>
        static public byte[] arSetBT_TFT = new byte[] { Convert.ToByte(PräBT[0])
                                                      , Convert.ToByte(PräBT[1])
                                                      , EMPTY_MASK
                                                      , EMPTY_MASK
                                                      , EMPTY_MASK
                                                      , EMPTY_MASK
                                                      , EMPTY_MASK
                                                      , EOSET };

        static public byte[] arSetSprache = new byte[] { Convert.ToByte(PräSprache[0])
                                                       , Convert.ToByte(PräSprache[1])
                                                       , EMPTY_MASK
                                                       , EOSET };

        /// <summary>
        /// Six '0' characters that WrSerienNr overwrites from the right, giving a zero-padded
        /// number.
        /// </summary>
        static public byte[] arSetSerienNr = new byte[] { Convert.ToByte(PräSerienNr[0])
                                                        , Convert.ToByte(PräSerienNr[1])
                                                        , ASCII_NULL
                                                        , ASCII_NULL
                                                        , ASCII_NULL
                                                        , ASCII_NULL
                                                        , ASCII_NULL
                                                        , ASCII_NULL
                                                        , EOSET };
        static public byte[] arSetFernschalter = new byte[] { Convert.ToByte(PräFernschalter[0])
                                                            , Convert.ToByte(PräFernschalter[1])
                                                            , EMPTY_MASK
                                                            , EOSET };
        static public byte[] arSetStromschleife = new byte[] { Convert.ToByte(PräStromschleife[0])
                                                             , Convert.ToByte(PräStromschleife[1])
                                                             , EMPTY_MASK
                                                             , EOSET };
        static public byte[] arSetHandrück = new byte[] { Convert.ToByte(PräHandrück[0])
                                                        , Convert.ToByte(PräHandrück[1])
                                                        , EMPTY_MASK
                                                        , EOSET };
        static public byte[] arSetNachlNotlicht = new byte[] { Convert.ToByte(PräNachlNotlicht[0])
                                                             , Convert.ToByte(PräNachlNotlicht[1])
                                                             , EMPTY_MASK
                                                             , EOSET };
        static public byte[] arSetBlockierung = new byte[] { Convert.ToByte(PräBlockierung[0])
                                                           , Convert.ToByte(PräBlockierung[1])
                                                           , EMPTY_MASK
                                                           , EOSET };
        static public byte[] arSetShunt = new byte[] { Convert.ToByte(PräShunt[0])
                                                     , Convert.ToByte(PräShunt[1])
                                                     , EMPTY_MASK
                                                     , EOSET };
        static public byte[] arSetLadeteil = new byte[] { Convert.ToByte(PräLadeteil[0])
                                                        , Convert.ToByte(PräLadeteil[1])
                                                        , EMPTY_MASK
                                                        , EOSET };
        /// <summary>
        /// Three '0' characters that WrKapazität fills from the right.
        /// </summary>
        static public byte[] arSetKapazität = new byte[] { Convert.ToByte(PräKapazität[0])
                                                         , Convert.ToByte(PräKapazität[1])
                                                         , ASCII_NULL
                                                         , ASCII_NULL
                                                         , ASCII_NULL
                                                         , EOSET };
        static public byte[] arSetZielortBat = new byte[] { Convert.ToByte(PräZielortBat[0])
                                                          , Convert.ToByte(PräZielortBat[1])
                                                          , EOSET };
        static public byte[] arSetUmschaltzeit = new byte[] { Convert.ToByte(PräUmschaltzeit[0])
                                                            , Convert.ToByte(PräUmschaltzeit[1])
                                                            , EMPTY_MASK
                                                            , EOSET };
        static public byte[] arSetKontakt1 = new byte[] { Convert.ToByte(PräKontakt1[0])
                                                        , Convert.ToByte(PräKontakt1[1])
                                                        , EMPTY_MASK
                                                        , EOSET };
        static public byte[] arSetKontakt2 = new byte[] { Convert.ToByte(PräKontakt2[0])
                                                        , Convert.ToByte(PräKontakt2[1])
                                                        , EMPTY_MASK
                                                        , EOSET };
        static public byte[] arSetKontakt3 = new byte[] { Convert.ToByte(PräKontakt3[0])
                                                        , Convert.ToByte(PräKontakt3[1])
                                                        , EMPTY_MASK
                                                        , EOSET };
        static public byte[] arSetKontakt4 = new byte[] { Convert.ToByte(PräKontakt4[0])
                                                        , Convert.ToByte(PräKontakt4[1])
                                                        , EMPTY_MASK
                                                        , EOSET };
        static public byte[] arSetKontakt5 = new byte[] { Convert.ToByte(PräKontakt5[0])
                                                        , Convert.ToByte(PräKontakt5[1])
                                                        , EMPTY_MASK
                                                        , EOSET };
        static public byte[] arSetLüftersteuerung = new byte[]
                                                        { PräLüftersteuerung[0],
                                                          PräLüftersteuerung[1],
                                                          EMPTY_MASK,
                                                          EMPTY_MASK,
                                                          EOSET
                                                        };

        /// <summary>
        /// Tag-only templates for the DHCP, IP, subnet, gateway and HTML link texts. Their writers
        /// place the text from index 2 and end the buffer with EOSET.
        /// </summary>
        static public byte[] arSetDHCP = new byte[]
            {
                PräDHCP[0],
                PräDHCP[1],
                EOSET
            };

        static public byte[] arSetIPNummer = new byte[]
            {
                PräIPNummer[0],
                PräIPNummer[1],
                EOSET
            };

        static public byte[] arSetSubnet = new byte[]
            {
                PräSubnet[0],
                PräSubnet[1],
                EOSET
            };

        static public byte[] arSetGateway = new byte[]
            {
                PräGateway[0],
                PräGateway[1],
                EOSET
            };

        static public byte[] arSetHtmlLink = new byte[]
            {
                PräHtmlLink[0],
                PräHtmlLink[1],
                EOSET
            };

        /// <summary>
        /// Bytes of the line being built, public so callers can read the finished content. Writers
        /// insert into it and WrAnlagenNr can patch a byte in place; no method here removes bytes.
        /// </summary>
        public List<byte> aL = new List<byte>();

        /// <summary>
        /// Tags in the order their sets must appear in the line. A tag's position here decides
        /// which existing set a new set is placed after. The list must be filled before any writer
        /// runs, which the constructor does.
        /// </summary>
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        /// <summary>
        /// Appending here puts a tag after all the others. A repeated call would add every tag
        /// again, but IndexOf would still return the first positions.
        /// </summary>
        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennung);
            ReihenfolgeSets.Add(PräTyp);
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
            ReihenfolgeSets.Add(PräShunt);
            ReihenfolgeSets.Add(PräLadeteil);
            ReihenfolgeSets.Add(PräKapazität);
            ReihenfolgeSets.Add(PräZielortBat);
            ReihenfolgeSets.Add(PräUmschaltzeit);
            ReihenfolgeSets.Add(PräKontakt1);
            ReihenfolgeSets.Add(PräKontakt2);
            ReihenfolgeSets.Add(PräKontakt3);
            ReihenfolgeSets.Add(PräKontakt4);
            ReihenfolgeSets.Add(PräKontakt5);
            ReihenfolgeSets.Add(PräLüftersteuerung);
            ReihenfolgeSets.Add(PräDHCP);
            ReihenfolgeSets.Add(PräIPNummer);
            ReihenfolgeSets.Add(PräSubnet);
            ReihenfolgeSets.Add(PräGateway);
            ReihenfolgeSets.Add(PräHtmlLink);
        }

        /// <summary>
        /// Fills the order table before Init so it is ready for the first writer. Afterwards aL is
        /// K,G,G,0x09,0x0A.
        /// </summary>
        public CLineGerät()
        {
            InitReihenfolgeSets();
            Init();
        }

        /// <summary>
        /// Finds the first set whose tag equals Prä and reports the index of its first tag byte. A
        /// match needs the byte before it to be EOSET, so the identifier at index 0 is never
        /// reported and bytes inside it are skipped. For example, searching G,G in K,G,G,0x09
        /// matches at index 1, but aL[0] is 'K', so the match fails. Returns false with index 0
        /// when nothing matches.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int index = 0;
            // The foreach only drives the loop count; lookups go through index. Reading aL[index +
            // 1] relies on the last byte, normally EOL, not being a tag's first byte.
            foreach( byte x in aL)
            {
                if (aL[index] == Prä[0])
                {
                    if (aL[index + 1] == Prä[1])
                    {
                        if(index > 0)
                        {
                            if (aL[index - 1] == EOSET)
                            {
                                nIndexIn_aL = index;
                                return true;
                            }
                        }
                    }
                }
                index++;
            }
            nIndexIn_aL = 0;
            return false;
        }

        /// <summary>
        /// Returns where a set with tag Prä belongs. Starting at Prä's own slot in the order table
        /// and moving toward the front, it takes the first tag present in aL and returns the index
        /// just past that set's EOSET. Prä itself is checked first, so a second set with the same
        /// tag goes directly after the existing one. If no earlier tag is present, or Prä is not in
        /// the table (IndexOf gives -1 and the loop never runs), the result is 4, right after the
        /// identifier.
        /// </summary>
        private int GetEinfügeIndexInSet(byte[] Prä)
        {
            int nIndex;
            int nIndexEinfügen = arSetKennung.Length;

            int nIndexPrä = ReihenfolgeSets.IndexOf(Prä);

            // The loop stops before slot 0, the identifier, which the fallback covers. Example:
            // after WrTyp(0x25), aL is K,G,G,09,T,G,A5,09,0A. For PräAdrAnlage (slot 2), 'A','G'
            // is absent; slot 1 'T','G' is found at 4, the scan stops at the EOSET at 7, and 8 is
            // returned, just before the EOL.
            for( int nIndexSets = nIndexPrä; nIndexSets > 0; nIndexSets-- )
            {
                if( ExistsPräIn_aL(ReihenfolgeSets[nIndexSets], out nIndex))
                {
                    int nPosEOL = nIndex;
                    // Advances from the tag to the set's terminator. Single-byte payloads carry
                    // the 0x80 bit and so cannot equal 0x09, which means the first EOSET reached
                    // ends this set.
                    while (aL[++nPosEOL] !=  EOSET)
                    {
                    }
                    nIndexEinfügen = nPosEOL + 1;
                    return nIndexEinfügen;
                }
            }

            return nIndexEinfügen;

        }

        /// <summary>
        /// Seeds aL. WrTyp's fixed position and the fallback position 4 both depend on the
        /// identifier occupying indices 0 to 3.
        /// </summary>
        public void Init()
        {
            aL.AddRange(arSetKennung);
            aL.Add(EOL);
        }

        public void WrKennung()
        {
            //Kennung-SET steht nach Init() schon an 1-4, nur einfügen, wenn es dort fehlt
            if (aL.Count < 2 || aL[0] != PräKennung[0] || aL[1] != PräKennung[1])
                aL.InsertRange(0, arSetKennung);
        }

        /// <summary>
        /// Inserts the type set at the fixed index 4, directly after the identifier, without
        /// consulting the order table. A second call puts the newer type set in front of the older
        /// one. Needs aL to hold at least 4 bytes, which Init provides.
        /// </summary>
        public void WrTyp(byte Typ)
        {
            // Works on a copy so the OR below does not change the shared template for later calls.
            byte[] aTemp = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(aTemp, 0);

            aTemp[2] |= Typ;
            aL.InsertRange(4, aTemp);

        }

        /// <summary>
        /// Writes both address bytes at once: 0x12 and 0x34 become 0x92 and 0xB4 at payload indices
        /// 2 and 3.
        /// </summary>
        public void WrAdrAnlage(byte Dat1, byte Dat2)
        {
            byte[] aTemp = new byte[arSetAdrAnlage.Length];
            arSetAdrAnlage.CopyTo(aTemp, 0);
            aTemp[2] |= Dat1;
            aTemp[3] |= Dat2;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräAdrAnlage);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }
        /// <summary>
        /// Fills only the first address byte; the second stays 0x80 until WrAnlagenNr patches it.
        /// This method always inserts, so calling it after WrAnlagenNr yields a second address set
        /// instead of merging into the first.
        /// </summary>
        public void WrAdresse(byte Dat1)
        {
            byte[] aTemp = new byte[arSetAdrAnlage.Length];
            arSetAdrAnlage.CopyTo(aTemp, 0);
            aTemp[2] |= Dat1;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräAdrAnlage);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }

        /// <summary>
        /// Sets the second address byte. If an address set exists, the byte is merged into it;
        /// otherwise a new set is inserted whose first byte stays 0x80.
        /// </summary>
        public void WrAnlagenNr(byte Dat2)
        {
            int nIndex;
            if (ExistsPräIn_aL(PräAdrAnlage, out nIndex))
            {
                // nIndex is the tag's first byte, so +2 and +3 are the two address fields. The
                // byte is replaced with 0x80|Dat2, not ORed with its current value.
                aL[nIndex + 3] = (byte)(arSetAdrAnlage[3] | Dat2);
            }
            else
            {
                byte[] aTemp = new byte[arSetAdrAnlage.Length];
                arSetAdrAnlage.CopyTo(aTemp, 0);
                aTemp[3] |= Dat2;

                int nEinfügeIndex = GetEinfügeIndexInSet(PräAdrAnlage);
                aL.InsertRange(nEinfügeIndex, aTemp);

            }
        }

        public void WrZielort(string strZielort)
        {
            // The text is stored as UTF-8 bytes without the high-bit mask. The buffer is the
            // three-byte template plus the encoded length.
            byte[] aTempName = Encoding.UTF8.GetBytes(strZielort);
            byte[] aTempGesamt = new byte[arSetZielort.Length + aTempName.Length];
            arSetZielort.CopyTo(aTempGesamt,0);
            // The text starts at index 2 and overwrites the template's EOSET there, which the next
            // line restores at the end. "AB" gives Z,G,'A','B',0x09; an empty string gives
            // Z,G,0x09.
            aTempName.CopyTo(aTempGesamt,2);
            aTempGesamt[aTempGesamt.Length - 1] = arSetZielort[arSetZielort.Length-1];

            int nEinfügeIndex = GetEinfügeIndexInSet(PräZielort);

            aL.InsertRange(nEinfügeIndex, aTempGesamt);

        }
        public void WrFT(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] aTemp = new byte[arSetFT.Length];
            arSetFT.CopyTo(aTemp, 0);
            aTemp[2] |= Dat1;
            aTemp[3] |= Dat2;
            aTemp[4] |= Dat3;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräFT);
            aL.InsertRange(nEinfügeIndex, aTemp);

        }

        public void WrBT(byte Dat1, byte Dat2, byte Dat3, byte Dat4)
        {
            byte[] aTemp = new byte[arSetBT.Length];
            arSetBT.CopyTo(aTemp, 0);
            aTemp[2] |= Dat1;
            aTemp[3] |= Dat2;
            aTemp[4] |= Dat3;
            aTemp[5] |= Dat4;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräBT);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }
        /// <summary>
        /// Five-field variant written under the BT tag, so it takes the BT place in the order, and
        /// an existing BT set counts as its predecessor.
        /// </summary>
        public void WrBT_TFT(byte Dat1, byte Dat2, byte Dat3, byte Dat4, byte Dat5)
        {
            byte[] aTemp = new byte[arSetBT_TFT.Length];
            arSetBT_TFT.CopyTo(aTemp, 0);
            aTemp[2] |= Dat1;
            aTemp[3] |= Dat2;
            aTemp[4] |= Dat3;
            aTemp[5] |= Dat4;
            aTemp[6] |= Dat5;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräBT);
            aL.InsertRange(nEinfügeIndex, aTemp);

        }
        public void WrSprache(byte Dat1)
        {
            byte[] aTemp = new byte[arSetSprache.Length];
            arSetSprache.CopyTo(aTemp, 0);
            aTemp[2] |= Dat1;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräSprache);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }

        /// <summary>
        /// Right-aligns the serial number's characters into the six '0' positions.
        /// </summary>
        public void WrSerienNr(string strSerienNr)
        {
            byte[] aTemp = new byte[arSetSerienNr.Length];
            arSetSerienNr.CopyTo(aTemp, 0);

            for (int nIndex = 0; nIndex < strSerienNr.Length; nIndex++)
            {
                // Index 7 - nIndex is filled from the string's last character backwards. "1234"
                // writes '4' at 7 down to '1' at 4, leaving "001234". Each char is cast to its low
                // byte, so the input should be at most six ASCII digits: seven or eight characters
                // overwrite the tag bytes, and more throw IndexOutOfRangeException.
                aTemp[(arSetSerienNr.Length - 1 - 1) - nIndex] = (byte)strSerienNr[
                                                                    strSerienNr.Length - 1 - nIndex];

            }
            int nEinfügeIndex = GetEinfügeIndexInSet(PräSprache);
            aL.InsertRange(nEinfügeIndex, aTemp);

        }

        public void WrFernschalter(byte Dat)
        {
            byte[] aTemp = new byte[arSetFernschalter.Length];
            arSetFernschalter.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräFernschalter);
            aL.InsertRange(nEinfügeIndex, aTemp);

        }

        public void WrStromschleife(byte Dat)
        {
            byte[] aTemp = new byte[arSetStromschleife.Length];
            arSetStromschleife.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräStromschleife);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }

        public void WrHandrück(byte Dat)
        {
            byte[] aTemp = new byte[arSetHandrück.Length];
            arSetHandrück.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräHandrück);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }
        public void WrNachlNotlicht(byte Dat)
        {
            byte[] aTemp = new byte[arSetNachlNotlicht.Length];
            arSetNachlNotlicht.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräNachlNotlicht);
            aL.InsertRange(nEinfügeIndex, aTemp);

        }

        public void WrBlockierung(byte Dat)
        {
            byte[] aTemp = new byte[arSetBlockierung.Length];
            arSetBlockierung.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräBlockierung);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }
        public void WrShunt(byte Dat)
        {
            byte[] aTemp = new byte[arSetShunt.Length];
            arSetShunt.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräShunt);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }
        public void WrLadeteil(byte Dat)
        {
            byte[] aTemp = new byte[arSetLadeteil.Length];
            arSetLadeteil.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräLadeteil);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }

        public void WrKapazität(string strKapa)
        {
            byte[] aTemp = new byte[arSetKapazität.Length];
            arSetKapazität.CopyTo(aTemp, 0);

            for (int nIndex = 0; nIndex < strKapa.Length; nIndex++)
            {
                // Same right alignment into three '0' positions, at index 4 - nIndex. "89" becomes
                // "089". Up to three characters fit inside the payload.
                aTemp[(arSetKapazität.Length-1-1)- nIndex] = (byte)strKapa[
                                                                strKapa.Length - 1 - nIndex];
            }

            int nEinfügeIndex = GetEinfügeIndexInSet(PräKapazität);
            aL.InsertRange(nEinfügeIndex, aTemp);

        }

        public void WrZielortBat(string ZielortBat)
        {
            // Builds tag, text bytes and EOSET like WrZielort, but sizes the buffer by character
            // count and encodes with Encoding.Default. The text must therefore encode to one byte
            // per character; more bytes make CopyTo throw.
            byte[] aTemp = new byte[arSetZielortBat.Length + ZielortBat.Length];
            arSetZielortBat.CopyTo(aTemp,0);

            Encoding encoding = Encoding.Default;
            byte[] aSp = encoding.GetBytes(ZielortBat);

            aSp.CopyTo(aTemp, 2);


            // arSetZielort and arSetZielortBat are both three bytes long, so this index picks
            // arSetZielort's EOSET as the terminator.
            aTemp[aTemp.Length - 1] = arSetZielort[arSetZielortBat.Length-1];

            int nEinfügeIndex = GetEinfügeIndexInSet(PräZielortBat);
            aL.InsertRange(nEinfügeIndex, aTemp);

        }
        public void WrUmschaltzeit(byte Dat)
        {
            byte[] aTemp = new byte[arSetUmschaltzeit.Length];
            arSetUmschaltzeit.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräUmschaltzeit);
            aL.InsertRange(nEinfügeIndex, aTemp);

        }

        public void WrKontakt1(byte Dat)
        {
            byte[] aTemp = new byte[arSetKontakt1.Length];
            arSetKontakt1.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräKontakt1);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }
        public void WrKontakt2(byte Dat)
        {
            byte[] aTemp = new byte[arSetKontakt2.Length];
            arSetKontakt2.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräKontakt2);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }
        public void WrKontakt3(byte Dat)
        {
            byte[] aTemp = new byte[arSetKontakt3.Length];
            arSetKontakt3.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräKontakt3);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }
        public void WrKontakt4(byte Dat)
        {
            byte[] aTemp = new byte[arSetKontakt4.Length];
            arSetKontakt4.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräKontakt4);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }
        public void WrKontakt5(byte Dat)
        {
            byte[] aTemp = new byte[arSetKontakt5.Length];
            arSetKontakt5.CopyTo(aTemp, 0);
            aTemp[2] |= Dat;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräKontakt5);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }

        public void WrLüftersteuerung(byte Dat1, byte Dat2)
        {
            byte[] aTemp = new byte[arSetLüftersteuerung.Length];
            arSetLüftersteuerung.CopyTo(aTemp, 0);
            // Two single-byte fields, masked like the others: 0x01 becomes 0x81.
            aTemp[2] |= Dat1;
            aTemp[3] |= Dat2;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräLüftersteuerung);
            aL.InsertRange(nEinfügeIndex, aTemp);
        }

        public void WrDHCP(string strDHCP)
        {
            // Same layout as WrZielortBat: the tag, then Encoding.Default bytes from index 2, then
            // EOSET, with the buffer sized by character count.
            byte[] aTemp = new byte[arSetDHCP.Length + strDHCP.Length];
            arSetDHCP.CopyTo(aTemp, 0);

            Encoding encoding = Encoding.Default;
            byte[] aSp = encoding.GetBytes(strDHCP);
            aSp.CopyTo(aTemp, 2);


            aTemp[aTemp.Length - 1] = arSetDHCP[arSetDHCP.Length - 1];

            int nEinfügeIndex = GetEinfügeIndexInSet(PräDHCP);
            aL.InsertRange(nEinfügeIndex, aTemp);

        }

        /// <summary>
        /// Writes the four bytes as dotted decimal text, not as masked bytes. "{0:d}" turns each
        /// byte into 1 to 3 plain digits.
        /// </summary>
        public void WrIPNummer(byte IP_HighByte, byte IP_MidByteHigh, byte IP_MidByteLow, byte IP_LowByte)
        {
            string strIP_HighByte = string.Format("{0:d}", IP_HighByte);
            string strIP_MidByteHigh = string.Format("{0:d}", IP_MidByteHigh);
            string strIP_MidByteLow = string.Format("{0:d}", IP_MidByteLow);
            string strIP_LowByte = string.Format("{0:d}", IP_LowByte);

            // Size is the 3-byte template plus the digit counts plus three dots. For 192,168,0,1
            // that is 3+3+3+1+1+3 = 14.
            byte[] aIP_NUMMER = new byte[arSetIPNummer.Length + strIP_HighByte.Length + ".".Length + 
                strIP_MidByteHigh.Length + ".".Length + 
                strIP_MidByteLow.Length +  ".".Length +
                strIP_LowByte.Length];

            arSetIPNummer.CopyTo(aIP_NUMMER, 0);

            // The text starts at 2, overwriting the template's EOSET. Each digit char is cast to
            // its ASCII byte.
            int nIndexAIPNummer = 2;

            for (int nIndex = 0; nIndex < strIP_HighByte.Length; nIndex++)
            {
                aIP_NUMMER[nIndexAIPNummer] = (byte)strIP_HighByte[nIndex];
                nIndexAIPNummer++;

            }



            aIP_NUMMER[nIndexAIPNummer] = 0x2e;
            nIndexAIPNummer++;

            for (int nIndex = 0; nIndex < strIP_MidByteHigh.Length; nIndex++)
            {
                aIP_NUMMER[nIndexAIPNummer] = (byte)strIP_MidByteHigh[nIndex];
                nIndexAIPNummer++;

            }


            aIP_NUMMER[nIndexAIPNummer] = 0x2e;
            nIndexAIPNummer++;

            for (int nIndex = 0; nIndex < strIP_MidByteLow.Length; nIndex++)
            {
                aIP_NUMMER[nIndexAIPNummer] = (byte)strIP_MidByteLow[nIndex];
                nIndexAIPNummer++;

            }

            aIP_NUMMER[nIndexAIPNummer] = 0x2e;
            nIndexAIPNummer++;

            for (int nIndex = 0; nIndex < strIP_LowByte.Length; nIndex++)
            {
                aIP_NUMMER[nIndexAIPNummer] = (byte)strIP_LowByte[nIndex];
                nIndexAIPNummer++;

            }

            aIP_NUMMER[nIndexAIPNummer] = EOSET;


            int nEinfügeIndex = GetEinfügeIndexInSet(PräIPNummer);
            aL.InsertRange(nEinfügeIndex, aIP_NUMMER);
        }


        /// <summary>
        /// Same dotted-decimal construction as WrIPNummer, under the 'O','G' tag.
        /// </summary>
        public void WrSubnet(byte Subnet_HighByte, byte Subnet_MidByteHigh, byte Subnet_MidByteLow, byte Subnet_LowByte)
        {
            string strSubnet_HighByte = string.Format("{0:d}", Subnet_HighByte);
            string strSubnet_MidByteHigh = string.Format("{0:d}", Subnet_MidByteHigh);
            string strSubnet_MidByteLow = string.Format("{0:d}", Subnet_MidByteLow);
            string strSubnet_LowByte = string.Format("{0:d}", Subnet_LowByte);

            byte[] aSubnet = new byte[arSetSubnet.Length + strSubnet_HighByte.Length + ".".Length +
                strSubnet_MidByteHigh.Length + ".".Length +
                strSubnet_MidByteLow.Length + ".".Length +
                strSubnet_LowByte.Length];

            arSetSubnet.CopyTo(aSubnet, 0);

            int nIndexASubnet = 2;

            for (int nIndex = 0; nIndex < strSubnet_HighByte.Length; nIndex++)
            {
                aSubnet[nIndexASubnet] = (byte)strSubnet_HighByte[nIndex];
                nIndexASubnet++;

            }

            aSubnet[nIndexASubnet] = 0x2e;
            nIndexASubnet++;

            for (int nIndex = 0; nIndex < strSubnet_MidByteHigh.Length; nIndex++)
            {
                aSubnet[nIndexASubnet] = (byte)strSubnet_MidByteHigh[nIndex];
                nIndexASubnet++;

            }

            aSubnet[nIndexASubnet] = 0x2e;
            nIndexASubnet++;

            for (int nIndex = 0; nIndex < strSubnet_MidByteLow.Length; nIndex++)
            {
                aSubnet[nIndexASubnet] = (byte)strSubnet_MidByteLow[nIndex];
                nIndexASubnet++;

            }

            aSubnet[nIndexASubnet] = 0x2e;
            nIndexASubnet++;

            for (int nIndex = 0; nIndex < strSubnet_LowByte.Length; nIndex++)
            {
                aSubnet[nIndexASubnet] = (byte)strSubnet_LowByte[nIndex];
                nIndexASubnet++;

            }

            aSubnet[nIndexASubnet] = EOSET;


            int nEinfügeIndex = GetEinfügeIndexInSet(PräSubnet);
            aL.InsertRange(nEinfügeIndex, aSubnet);
        }


        /// <summary>
        /// Same construction under the 'G','G' tag. The EOSET check in ExistsPräIn_aL keeps this
        /// tag from matching inside the identifier K,G,G.
        /// </summary>
        public void WrGateway(byte Gateway_HighByte, byte Gateway_MidByteHigh, byte Gateway_MidByteLow, byte Gateway_LowByte)
        {
            string strGateway_HighByte = string.Format("{0:d}", Gateway_HighByte);
            string strGateway_MidByteHigh = string.Format("{0:d}", Gateway_MidByteHigh);
            string strGateway_MidByteLow = string.Format("{0:d}", Gateway_MidByteLow);
            string strGateway_LowByte = string.Format("{0:d}", Gateway_LowByte);

            byte[] aGateway = new byte[arSetGateway.Length + strGateway_HighByte.Length + ".".Length +
                strGateway_MidByteHigh.Length + ".".Length +
                strGateway_MidByteLow.Length + ".".Length +
                strGateway_LowByte.Length];

            arSetGateway.CopyTo(aGateway, 0);

            int nIndexAGateway = 2;

            for (int nIndex = 0; nIndex < strGateway_HighByte.Length; nIndex++)
            {
                aGateway[nIndexAGateway] = (byte)strGateway_HighByte[nIndex];
                nIndexAGateway++;

            }

            aGateway[nIndexAGateway] = 0x2e;
            nIndexAGateway++;

            for (int nIndex = 0; nIndex < strGateway_MidByteHigh.Length; nIndex++)
            {
                aGateway[nIndexAGateway] = (byte)strGateway_MidByteHigh[nIndex];
                nIndexAGateway++;

            }

            aGateway[nIndexAGateway] = 0x2e;
            nIndexAGateway++;

            for (int nIndex = 0; nIndex < strGateway_MidByteLow.Length; nIndex++)
            {
                aGateway[nIndexAGateway] = (byte)strGateway_MidByteLow[nIndex];
                nIndexAGateway++;
            }

            aGateway[nIndexAGateway] = 0x2e;
            nIndexAGateway++;

            for (int nIndex = 0; nIndex < strGateway_LowByte.Length; nIndex++)
            {
                aGateway[nIndexAGateway] = (byte)strGateway_LowByte[nIndex];
                nIndexAGateway++;

            }


            aGateway[nIndexAGateway] = EOSET;


            int nEinfügeIndex = GetEinfügeIndexInSet(PräGateway);
            aL.InsertRange(nEinfügeIndex, aGateway);
        }

        public void WrHtmlLink(string HtmlLink)
        {
            // Text set like WrDHCP: Encoding.Default bytes after the tag, in a buffer sized by
            // character count.
            byte[] arHtmlLink = new byte[arSetHtmlLink.Length + HtmlLink.Length];
            arSetHtmlLink.CopyTo(arHtmlLink, 0);

            Encoding encoding = Encoding.Default;
            byte[] aSp = encoding.GetBytes(HtmlLink);
            aSp.CopyTo(arHtmlLink, 2);


            // Takes the terminator from arSetZielort, whose last byte is EOSET, the same as
            // arSetHtmlLink's.
            arHtmlLink[arHtmlLink.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            int nEinfügeIndex = GetEinfügeIndexInSet(PräHtmlLink);
            aL.InsertRange(nEinfügeIndex, arHtmlLink);
        }

        /// <summary>
        /// Fills this instance with sample values and shows the resulting bytes in a message box
        /// via CTest.ConvertAsciiBytesToKlartext. It changes aL for good, so a second call inserts
        /// the sets again alongside the first ones.
        /// </summary>
        public void TEST_MsgBoxFillUndPrint_aL()
        {
            

            // Called in order-table order, so each set lands after the one written before it. For
            // example, type 0x25 is stored as 0xA5.
            WrTyp(0x25);
            WrAdrAnlage(0x12, 0x34);
            WrZielort("ZIELORT-GERAET");

            WrFT(0x11, 0x12, 0x13);
            WrBT(0x21, 0x22, 0x23, 0x24);

            WrSprache(0x11);
            WrSerienNr("1234");

            WrFernschalter(0x33);
            WrStromschleife(0x12);
            WrHandrück(0x18);
            WrNachlNotlicht(0x3f);
            WrBlockierung(0x11);
            WrShunt(0x07);
            WrLadeteil(0x31);
            WrKapazität("89");
            WrZielortBat("ZIELORT-BATTERIE");
            // 35 decimal is 0x23, which is stored as 0xA3 after the mask.
            WrUmschaltzeit(35);

            WrKontakt1(0x01);
            WrKontakt2(0x02);
            WrKontakt3(0x03);
            WrKontakt4(0x04);
            WrKontakt5(0x05);

            // Snapshot of aL as an array for the converter call.
            byte[] abytes = new byte[aL.Count];
            aL.CopyTo(abytes);
            MessageBox.Show(FileCreator.Test.CTest.ConvertAsciiBytesToKlartext(abytes));
        }
    }
}
