/*
 * Builds one "S" record as the byte list aL: an identifier set of 'K','S', three ASCII digits of
 * SkNr and EOSET, then optional Typ, Aktiv and Zielort sets and a final EOL. The constructor
 * writes the identifier, and WrTyp inserts directly behind it. WrAktiv and WrZielort ask
 * GetEinfügeIndexInSet for the position behind the nearest earlier set already present, in the
 * order of ReihenfolgeSets. Data bytes are the template's EMPTY_MASK ORed with the caller's bits,
 * while Zielort carries its text as bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FileCreator;
using System.Windows.Forms;

namespace FileCreator.FileHandling.CLS
{
    public class CLineSk
    {
        public static byte EOL = 0x0A;
        public static byte EOSET = 0x09;
        public static byte EMPTY_MASK = 0x80;
        public static byte NULLBYTE = 0x00;
        public static byte ASCII_NULL = 0x30;

        public static byte[] PräKennungSk = new byte[] { Convert.ToByte('K'), Convert.ToByte('S') };//Kennung Sammlung
        public static byte[] PräTyp = new byte[] { Convert.ToByte('T'), Convert.ToByte('S') };      //Typ
        public static byte[] PräAktiv = new byte[] { Convert.ToByte('A'), Convert.ToByte('S') };    //Aktivierung
        public static byte[] PräZielort = new byte[] { Convert.ToByte('Z'), Convert.ToByte('S') };    //Zielort

        /// <summary>
        /// Record number that Init writes as three ASCII digits.
        /// </summary>
        public int SkNr;

        /// <summary>
        /// Record bytes in file order. Init leaves the identifier set and EOL, and every insert
        /// lands before that EOL.
        /// </summary>
        public List<byte> aL = new List<byte>();

        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        /// <summary>
        /// Instance template whose three '0' places at 2 to 4 Init overwrites with the digits of
        /// SkNr.
        /// </summary>
        public byte[] arSetKennungSk = new byte[]
        {
            Convert.ToByte(PräKennungSk[0]),
            Convert.ToByte(PräKennungSk[1]),
            CLineSk.ASCII_NULL,
            CLineSk.ASCII_NULL,
            CLineSk.ASCII_NULL,
            CLineSk.EOSET
        };
        public byte[] arSetTyp = new byte[]
        {
            Convert.ToByte(PräTyp[0]),
            Convert.ToByte(PräTyp[1]),
            CLineSk.EMPTY_MASK,
            CLineSk.EOSET
        };
        public byte[] arSetAktiv = new byte[]
        {
            Convert.ToByte(PräAktiv[0]),
            Convert.ToByte(PräAktiv[1]),
            CLineSk.EMPTY_MASK,
            CLineSk.EOSET
        };
        /// <summary>
        /// Holds only the prefix and EOSET; WrZielort sizes its copy so the text fits between them.
        /// </summary>
        public byte[] arSetZielort = new byte[]
        {
            Convert.ToByte(PräZielort[0]),
            Convert.ToByte(PräZielort[1]),
            EOSET
        };



        /// <summary>
        /// Init uses SkNr, so SkNr is assigned first.
        /// </summary>
        public CLineSk(int SkNr)
        {
            this.SkNr = SkNr;
            InitReihenfolgeSets();
            Init();
        }

        /// <summary>
        /// The order is identifier, Typ, Aktiv, Zielort. The entries are the static prefix arrays,
        /// which IndexOf finds by reference.
        /// </summary>
        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennungSk);
            ReihenfolgeSets.Add(PräTyp);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräZielort);
        }

        /// <summary>
        /// Returns the first set start with the given prefix, at index 0 or right after an EOSET,
        /// so text bytes inside a Zielort set are not matched. Returns false and 0 when there is
        /// none.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int i = 0;
            foreach (byte Byte in aL)
            {
                // The short-circuit keeps aL[i + 1] from being read on the last byte, which is EOL
                // and starts no prefix.
                if ((aL[i] == Prä[0]) && (aL[i + 1] == Prä[1]))
                {
                    if (i == 0)    //Prä am Anfang gefunden
                    {
                        nIndexIn_aL = 0;
                        return true;
                    }
                    else if (i > 0)
                    {
                        if (aL[i - 1] == CLineSk.EOSET) //Prä mitten in der Liste gefunden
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
            // Example: aL holds 'K','S','0','0','7',EOSET, a Typ set at 6 to 9, then EOL. For
            // PräAktiv, 'AS' is absent and 'TS' is found at 6; y stops at its EOSET at 9 and 10 is
            // returned, just before EOL. Without a Typ set, 'KS' at 0 gives 6.
            for (int i = x; i >= 0; i--)
            {
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out nIndexInList))
                {
                    int y = nIndexInList;
                    while (aL[++y] != CLineSk.EOSET) ;
                    nRetIndex = y + 1;
                    return nRetIndex;
                }
            }
            // Reached only if no set up to this prefix is present or the prefix is not listed. The
            // set then goes to the start of aL.
            return 0;
        }

        public void Init()
        {
            // ToString("000") pads with zeros, so 7 gives "007" and 42 gives "042", which are
            // copied to 2 to 4. Values from 0 to 999 fill exactly the three places.
            Encoding.ASCII.GetBytes(SkNr.ToString("000")).CopyTo(arSetKennungSk, 2);
            aL.AddRange(arSetKennungSk);
            aL.Add(CLineSk.EOL);
        }


        /// <summary>
        /// Inserts at index 6, right behind the identifier set, without checking for an existing
        /// Typ set.
        /// </summary>
        public void WrTyp(byte Typ)
        {
            byte[] arSet = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(arSet, 0);
            // The OR keeps EMPTY_MASK: Typ 0x03 gives 0x83.
            arSet[2] |= Typ;

            //Listenverwaltung:
            //Einfügeposition ist direkt hinter dem Kennung-Set, das immer an 1. Stelle steht

            aL.InsertRange(arSetKennungSk.Length, arSet);
        }

        public void WrAktiv(byte Aktiv)
        {
            byte[] arSet = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSet, 0);
            arSet[2] |= Aktiv;

            //Listenverwaltung:
            //Aktiv-Prä hinter ggf vorhandener Typ-Prä einfügen (GeräteTyp kann manchmal nicht festgelegt werden)  

            int nIndexInSet = GetEinfügeIndexInSet(PräAktiv);

            aL.InsertRange(nIndexInSet, arSet);
        }

        public void WrZielort(string strZielort)
        {
            // The array is three bytes plus the number of characters, so the encoded text must not
            // have more bytes than characters.
            byte[] arSet = new byte[arSetZielort.Length + strZielort.Length];
            arSetZielort.CopyTo(arSet, 0);
            Encoding DefEnc = Encoding.Default;
            // The text overwrites the template's EOSET at index 2. For example, "Halle" fills 2 to
            // 6 of an 8-byte array, leaving 7 for the EOSET.
            DefEnc.GetBytes(strZielort).CopyTo(arSet, 2);
            // The array returned by EncodeUmlaute replaces arSet, and the next line sets the last
            // byte of that array.
            arSet = CUtil.EncodeUmlaute(arSet);
            arSet[arSet.Length - 1] = arSetZielort[arSetZielort.Length - 1]; //letztes Byte muss EOSET sein

            //Listenverwaltung:
            //Zielort-Prä hinter ggf vorhandener Typ- und Aktiv-Prä einfügen

            int nIndexInSet = GetEinfügeIndexInSet(PräZielort);

            // Zielort is last in the order, so it goes behind the nearest present set among Aktiv,
            // Typ and the identifier.
            aL.InsertRange(nIndexInSet, arSet);
        }
    }
}
