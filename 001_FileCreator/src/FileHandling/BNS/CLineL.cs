/*
 * Assembles one "L" record as the byte list aL. Each field is a set made of a two-byte prefix,
 * data bytes and a closing EOSET, and the record ends with EOL. The constructor writes the
 * identifier set carrying LNr. Each Wr* method copies a template, ORs the caller's bits into it
 * and inserts it at the index from GetEinfügeIndexInSet. That index lies behind the nearest set
 * already present that comes earlier in ReihenfolgeSets, so listed fields end up in list order
 * whatever order they are written in.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FileCreator;
using System.Windows.Forms;

namespace FileCreator.FileHandling.BNS
{
    public class CLineL
    {
        public static byte EOL = 0x0A;
        public static byte EOSET = 0x09;
        /// <summary>
        /// Every data place in the templates holds EMPTY_MASK, and values are ORed onto it, so a
        /// data byte keeps bit 7 and never equals EOSET or EOL.
        /// </summary>
        public static byte EMPTY_MASK = 0x80;
        public static byte NULLBYTE = 0x00;
        public static byte ASCII_NULL = 0x30;

        public static byte[] PräKennungL = new byte[] { Convert.ToByte('K'), Convert.ToByte('L') };//Kennung Leuchte/Schaltausgang
        public static byte[] PräTyp = new byte[] { Convert.ToByte('T'), Convert.ToByte('L') };      //Typ
        public static byte[] PräAktiv = new byte[] { Convert.ToByte('A'), Convert.ToByte('L') };     //Aktivierung
        public static byte[] PräZielort = new byte[] { Convert.ToByte('Z'), Convert.ToByte('L') };   //Zielort
        public static byte[] PräSchaltungsart = new byte[] { Convert.ToByte('S'), Convert.ToByte('L') };  //Schaltungsart
        public static byte[] PräVerknüpfung1 = new byte[] { Convert.ToByte('1'), Convert.ToByte('L') };   //Verknüpfung 1
        public static byte[] PräDimmwert1 = new byte[] { Convert.ToByte('2'), Convert.ToByte('L') };   //Dimmwert 1
        public static byte[] PräVerknüpfung2 = new byte[] { Convert.ToByte('3'), Convert.ToByte('L') };   //Verknüpfung 2
        public static byte[] PräDimmwert2 = new byte[] { Convert.ToByte('4'), Convert.ToByte('L') };   //Dimmwert 2
        public static byte[] PräIndivAdresse = new byte[] { Convert.ToByte('I'), Convert.ToByte('L') };   //"Numerische Adresse"

        /// <summary>
        /// Record number that Init writes as two ASCII digits into the identifier set.
        /// </summary>
        public int LNr;

        /// <summary>
        /// Record bytes in file order. The last byte is always the EOL added by Init, and every
        /// insert lands before it.
        /// </summary>
        public List<byte> aL = new List<byte>();

        /// <summary>
        /// Holds the static prefix arrays themselves, which IndexOf finds by reference.
        /// </summary>
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        /// <summary>
        /// The templates are instance arrays, so Init can write this record's digits into its own
        /// identifier template. Wr* methods only change copies.
        /// </summary>
        public byte[] arSetKennungL = new byte[]
        {
            Convert.ToByte(PräKennungL[0]),
            Convert.ToByte(PräKennungL[1]),
            CLineL.ASCII_NULL,
            CLineL.ASCII_NULL,
            CLineL.EOSET
        };
        public byte[] arSetTyp = new byte[]
        {
            Convert.ToByte(PräTyp[0]),
            Convert.ToByte(PräTyp[1]),
            CLineL.EMPTY_MASK,
            CLineL.EOSET
        };
        public byte[] arSetAktiv = new byte[]
        {
            Convert.ToByte(PräAktiv[0]),
            Convert.ToByte(PräAktiv[1]),
            CLineL.EMPTY_MASK,
            CLineL.EOSET
        };
        public byte[] arSetZielort = new byte[]
        {
            Convert.ToByte(PräZielort[0]),
            Convert.ToByte(PräZielort[1]),
            EOSET
        };
        public byte[] arSetSchaltungsart = new byte[]
        {
            Convert.ToByte(PräSchaltungsart[0]),
            Convert.ToByte(PräSchaltungsart[1]),
            CLineL.EMPTY_MASK,
            CLineL.EOSET
        };
        public byte[] arSetVerknüpfung1 = new byte[]
        {
            Convert.ToByte(PräVerknüpfung1[0]),
            Convert.ToByte(PräVerknüpfung1[1]),
            CLineL.EMPTY_MASK,
            CLineL.EMPTY_MASK,
            CLineL.EMPTY_MASK,
            CLineL.EOSET
        };
        public byte[] arSetDimmwert1 = new byte[]
        {
            Convert.ToByte(PräDimmwert1[0]),
            Convert.ToByte(PräDimmwert1[1]),
            CLineL.EMPTY_MASK,
            CLineL.EOSET
        };
        public byte[] arSetVerknüpfung2 = new byte[]
        {
            Convert.ToByte(PräVerknüpfung2[0]),
            Convert.ToByte(PräVerknüpfung2[1]),
            CLineL.EMPTY_MASK,
            CLineL.EMPTY_MASK,
            CLineL.EMPTY_MASK,
            CLineL.EOSET
        };
        public byte[] arSetDimmwert2 = new byte[]
        {
            Convert.ToByte(PräDimmwert2[0]),
            Convert.ToByte(PräDimmwert2[1]),
            CLineL.EMPTY_MASK,
            CLineL.EOSET
        };
        /// <summary>
        /// Five digit places at 2 to 6, which WrIndivAdresse fills from the right.
        /// </summary>
        public byte[] arSetIndivAdresse = new byte[]
        {
            Convert.ToByte(PräIndivAdresse[0]),
            Convert.ToByte(PräIndivAdresse[1]),
            CLineL.ASCII_NULL,
            CLineL.ASCII_NULL,
            CLineL.ASCII_NULL,
            CLineL.ASCII_NULL,
            CLineL.ASCII_NULL,
            CLineL.EOSET
        };

        /// <summary>
        /// Init reads LNr, so LNr is assigned first.
        /// </summary>
        public CLineL(int LNr)
        {
            this.LNr = LNr;
            InitReihenfolgeSets();
            Init();
        }

        /// <summary>
        /// PräTyp has no entry here. WrTyp therefore uses a fixed index, and a set later placed
        /// behind the identifier goes in at that same index, ahead of the Typ set.
        /// </summary>
        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennungL);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräZielort);
            ReihenfolgeSets.Add(PräSchaltungsart);
            ReihenfolgeSets.Add(PräVerknüpfung1);
            ReihenfolgeSets.Add(PräDimmwert1);
            ReihenfolgeSets.Add(PräVerknüpfung2);
            ReihenfolgeSets.Add(PräDimmwert2);
            ReihenfolgeSets.Add(PräIndivAdresse);
        }

        /// <summary>
        /// A match counts only at index 0 or right after an EOSET, so bytes inside Zielort text are
        /// not taken for a prefix such as '1L'. Returns false with index 0 when no set matches.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int i = 0;
            foreach (byte Byte in aL)
            {
                // The && skips reading aL[i + 1] on the last byte, because that byte is EOL and no
                // prefix starts with it.
                if ((aL[i] == Prä[0]) && (aL[i + 1] == Prä[1]))
                {
                    if (i == 0)    //Prä am Anfang gefunden
                    {
                        nIndexIn_aL = 0;
                        return true;
                    }
                    else if (i > 0)
                    {
                        if (aL[i - 1] == CLineL.EOSET) //Prä mitten in der Liste gefunden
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
            // The loop starts at the prefix itself, so a second copy of a set goes right behind
            // the first. A prefix not in the list gives x = -1 and skips the loop.
            for (int i = x; i >= 0; i--)
            {
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out nIndexInList))
                {
                    // Scans forward from the found prefix to the next EOSET. The returned position
                    // is just past that EOSET.
                    int y = nIndexInList;
                    while (aL[++y] != CLineL.EOSET) ;
                    // Example: with aL = 'K','L','0','7',EOSET,EOL, WrAktiv finds no 'AL' but
                    // finds 'KL' at 0. y stops at 4 and 5 is returned, so the new set goes in
                    // before EOL.
                    nRetIndex = y + 1;
                    return nRetIndex;
                }
            }
            // Reached when no set up to this prefix is present or the prefix is not listed; the
            // set then goes to the start of aL.
            return 0;
        }

        public void Init()
        {
            // Below 10, the '0' at index 2 stays and the digit goes to index 3, so 7 gives "KL07".
            // Otherwise the first two characters of the decimal string fill both places, so 12
            // gives "KL12".
            if (LNr < 10)
            {
                arSetKennungL[3] = (byte)LNr.ToString()[0];
            }
            else //2-stellige Zahl
            {
                arSetKennungL[2] = (byte)LNr.ToString()[0];
                arSetKennungL[3] = (byte)LNr.ToString()[1];
            }
            aL.AddRange(arSetKennungL);
            aL.Add(CLineL.EOL);
        }

        /// <summary>
        /// Inserts right behind the five-byte identifier set without checking for an existing Typ
        /// set, so each call adds another one.
        /// </summary>
        public void WrTyp(byte Typ)
        {
            byte[] arSet = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(arSet, 0);
            // The OR keeps EMPTY_MASK: Typ 0x05 gives 0x85.
            arSet[2] |= Typ;

            //Listenverwaltung:
            //Einfügeposition ist direkt hinter dem Kennung-Set, das immer an 1. Stelle steht

            aL.InsertRange(arSetKennungL.Length, arSet);
        }

        public void WrAktiv(byte Aktiv)
        {
            byte[] arSet = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSet, 0);
            arSet[2] |= Aktiv;

            //Listenverwaltung:
            //Aktiv-Prä hinter Kennung-Prä einfügen

            int nIndexInSet = GetEinfügeIndexInSet(PräAktiv);

            aL.InsertRange(nIndexInSet, arSet);
        }

        /// <summary>
        /// The array is the template length plus the number of characters, so the encoded text must
        /// not have more bytes than characters.
        /// </summary>
        public void WrZielort(string strZielort)
        {
            byte[] arSet = new byte[arSetZielort.Length + strZielort.Length];
            arSetZielort.CopyTo(arSet, 0);
            Encoding DefEnc = Encoding.Default;
            // The text overwrites the template's EOSET at index 2. For example, "Flur" fills 2 to
            // 5 of a 7-byte array, leaving 6 for the EOSET set below.
            DefEnc.GetBytes(strZielort).CopyTo(arSet, 2);
            arSet = CUtil.EncodeUmlaute(arSet);
            arSet[arSet.Length - 1] = arSetZielort[arSetZielort.Length - 1]; //letztes Byte muss EOSET sein

            //Listenverwaltung:
            //Zielort-Prä hinter ggf vorhandener Kennung- und Aktiv-Prä einfügen

            int nIndexInSet = GetEinfügeIndexInSet(PräZielort);

            aL.InsertRange(nIndexInSet, arSet);
        }

        public void WrSchaltungsart(byte Schaltungsart)
        {
            byte[] arSet = new byte[arSetSchaltungsart.Length];
            arSetSchaltungsart.CopyTo(arSet, 0);
            arSet[2] |= Schaltungsart;

            //Listenverwaltung:
            //Schaltungsart-Prä hinter ggf vorhandener Kennung-, Aktiv- und Zielort-Prä einfügen

            int nIndexInSet = GetEinfügeIndexInSet(PräSchaltungsart);

            aL.InsertRange(nIndexInSet, arSet);
        }

        /// <summary>
        /// The three values are ORed into the EMPTY_MASK places at 2 to 4.
        /// </summary>
        public void WrVerknüpfung1(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSet = new byte[arSetVerknüpfung1.Length];
            arSetVerknüpfung1.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;

            //Listenverwaltung:
            //Verknüpfung1-Prä hinter ggf vorhandener Kennung-, Aktiv-, Zielort- und Schaltungsart-Prä einfügen

            int nIndexInSet = GetEinfügeIndexInSet(PräVerknüpfung1);

            aL.InsertRange(nIndexInSet, arSet);
        }    

        public void WrDimmwert1(byte Dimmwert1)
        {
            byte[] arSet = new byte[arSetDimmwert1.Length];
            arSetDimmwert1.CopyTo(arSet, 0);
            arSet[2] |= Dimmwert1;

            //Listenverwaltung:
            //arSetDimmwert1-Prä hinter arSetVerknüpfung1 einfügen

            int nIndexInSet = GetEinfügeIndexInSet(PräDimmwert1);

            aL.InsertRange(nIndexInSet, arSet);
        }

        public void WrVerknüpfung2(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSet = new byte[arSetVerknüpfung2.Length];
            arSetVerknüpfung2.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;

            //Listenverwaltung:
            //Verknüpfung2-Prä hinter ggf vorhandener Kennung-, Aktiv-, Zielort-, Schaltungsart- Verknüpfung1- Dimmwert1-Prä einfügen

            int nIndexInSet = GetEinfügeIndexInSet(PräVerknüpfung2);

            aL.InsertRange(nIndexInSet, arSet);
        }

        public void WrDimmwert2(byte Dimmwert2)
        {
            byte[] arSet = new byte[arSetDimmwert2.Length];
            arSetDimmwert2.CopyTo(arSet, 0);
            arSet[2] |= Dimmwert2;

            //Listenverwaltung:
            //arSetDimmwert2-Prä hinter arSetVerknüpfung2 einfügen

            int nIndexInSet = GetEinfügeIndexInSet(PräDimmwert2);

            aL.InsertRange(nIndexInSet, arSet);
        }

        /// <summary>
        /// Right-aligns strIndivAdr in places 2 to 6 and leaves '0' on the left: "42" gives
        /// 'I','L','0','0','0','4','2',EOSET, and an empty string keeps all five '0's.
        /// </summary>
        public void WrIndivAdresse(string strIndivAdr)
        {
            byte[] arSet = new byte[arSetIndivAdresse.Length];
            arSetIndivAdresse.CopyTo(arSet, 0);

            // Each char is cast to a byte. Five characters fit; a sixth would land on the prefix
            // byte at index 1.
            for (int i = 0; i < strIndivAdr.Length; i++)
            {
                //Position im arSet ist umgekehrt, wird deshalb von hinten ausgefüllt: IndexArSet= 6 - IndexStr
                arSet[6 - i] = (byte)strIndivAdr[strIndivAdr.Length - 1 - i];
            }

            int nIndexInSet = GetEinfügeIndexInSet(PräIndivAdresse);
            aL.InsertRange(nIndexInSet, arSet);

        }
    }
}
