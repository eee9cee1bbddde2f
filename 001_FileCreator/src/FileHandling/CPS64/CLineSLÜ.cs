/*
 * Assembles one configuration line for a numbered entry as a byte list of sets, each a two-byte
 * prefix, value bytes and the EOSET terminator. The constructor writes the identifier set with the
 * number and a closing EOL. The Wr methods then insert further sets, and GetEinfügeIndexInSet
 * keeps those sets in ReihenfolgeSets order whatever the call order. Single value bytes are ORed
 * into EMPTY_MASK, so they always carry the high bit.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace FileCreator.FileHandling.CPS64
{
    internal class CLineSLÜ
    {
        public static byte
        EOL = 0x0A,
        EOSET = 0x09,
        EMPTY_MASK = 0x80,
        NULLBYTE = 0x00,
        ASCII_NULL = (byte)'0';


        public static byte[]
        PräKennungSLÜ = { Convert.ToByte('K'), Convert.ToByte('W') },
        PräAktiv = { Convert.ToByte('A'), Convert.ToByte('W') },
        PräIbNr = { Convert.ToByte('B'), Convert.ToByte('W') },
        PräZielort = { Convert.ToByte('Z'), Convert.ToByte('W') };


        public List<byte> aL = new List<byte>();
        public int SLÜNr;

        /// <summary>
        /// Lookups use IndexOf, which compares array references, so the entries must be the static
        /// prefix arrays themselves and callers must pass those same arrays.
        /// </summary>
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        public byte[]
        arSetKennungSLÜ = {Convert.ToByte(PräKennungSLÜ[0]), Convert.ToByte(PräKennungSLÜ[1]), ASCII_NULL, ASCII_NULL, EOSET},
        arSetAktiv = { Convert.ToByte(PräAktiv[0]), Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET },
        arSetIbNr = { Convert.ToByte(PräIbNr[0]), Convert.ToByte(PräIbNr[1]), EMPTY_MASK, EOSET },
        arSetZielort = { Convert.ToByte(PräZielort[0]), Convert.ToByte(PräZielort[1]), EOSET };

        public CLineSLÜ(int SLÜNr)
        {
            this.SLÜNr = SLÜNr;
            InitReihenfolgeSets();
            Init();
        }

        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennungSLÜ);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräIbNr);
            ReihenfolgeSets.Add(PräZielort);
        }

        public void Init()
        {
            // There are only two digit positions: 7 gives "07" and 42 gives "42", and from 100 on
            // only the first two digits are kept.
            if (this.SLÜNr < 10)
                arSetKennungSLÜ[3] = (byte)SLÜNr.ToString()[0];
            else
            {
                arSetKennungSLÜ[2] = (byte)SLÜNr.ToString()[0];
                arSetKennungSLÜ[3] = (byte)SLÜNr.ToString()[1];
            }
            aL.AddRange(arSetKennungSLÜ);
            aL.Add(EOL);
        }
        /// <summary>
        /// A prefix counts as found only at index 0 or directly after an EOSET byte, which is where
        /// a set begins. The foreach only drives the loop, and the elements are read through i.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int i = 0;
            foreach (byte PräElement in aL)
            {
                if (aL[i] == Prä[0])
                    if (aL[i + 1] == Prä[1])
                    {
                        if (i == 0)
                        {
                            nIndexIn_aL = 0;
                            return true;
                        }

                        if (i > 0)
                            if (aL[i - 1] == CLineSLÜ.EOSET)
                            {
                                nIndexIn_aL = i;
                                return true;
                            }

                    }
                i++;
            }
            nIndexIn_aL = 0;
            return false;
        }
        /// <summary>
        /// Walks ReihenfolgeSets backwards from the requested prefix and returns the position after
        /// the EOSET of the first set found, so a new set lands behind its nearest earlier
        /// neighbour, or behind an existing set of the same kind. Example after construction (K W 0
        /// 0 EOSET EOL): for PräIbNr, IbNr and Aktiv are absent, the identifier set is at 0 with
        /// its EOSET at 4, so 5 is returned and the set goes before EOL.
        /// </summary>
        private int GetEinfügeIndexInSet(byte[] Prä)
        {
            int Index;

            int ReturnIndex = 0;
            // A prefix that is not in the list gives -1, so the loop never runs and 0 is returned.
            int ReihenfolgeAktuellePräIndex = ReihenfolgeSets.IndexOf(Prä);

            // in die Liste mit index kleiner dort einfügen wo Prä gefunden wird
            for (int i = ReihenfolgeAktuellePräIndex; i >= 0; i--)
            {

                // hier die entsprechende Print detektieren, dann nach Setende suchen -1 einfügen hinter setende
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out Index))
                {
                    int j = Index;
                    while (aL[++j] != EOSET) ;
                    ReturnIndex = j + 1;
                    return ReturnIndex;
                }

            }
            return 0;
        }

        /// <summary>
        /// Only a copy is modified, so the template keeps the bare EMPTY_MASK for later calls;
        /// Aktiv 0x01 gives the value byte 0x81.
        /// </summary>
        public void WrAktiv(byte Aktiv)
        {
            byte[] arSetAktivLocked = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSetAktivLocked, 0);
            arSetAktivLocked[2] |= Aktiv;
            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräAktiv);
            aL.InsertRange(EinfügeIndexInSet, arSetAktivLocked);
        }
        public void WrIbNr(byte IbNr)
        {
            byte[] arSetIbNrLocked = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(arSetIbNrLocked, 0);
            arSetIbNrLocked[2] |= IbNr;
            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräIbNr);
            aL.InsertRange(EinfügeIndexInSet, arSetIbNrLocked);
        }
        /// <summary>
        /// The text bytes overwrite the template's EOSET from index 2 on, and EOSET is written
        /// again as the last byte: "AB" yields Z W 'A' 'B' EOSET, and an empty string leaves only
        /// the prefix and EOSET. The array size is based on the string's character count.
        /// </summary>
        public void WrZielort(string strZielort)
        {
            byte[] arSetZielortLocked = new byte[arSetZielort.Length + strZielort.Length];
            arSetZielort.CopyTo(arSetZielortLocked, 0);
            Encoding enc_Default = Encoding.Default;
            enc_Default.GetBytes(strZielort).CopyTo(arSetZielortLocked, 2);

            // Abschließendes set end byte kopieren
            arSetZielortLocked[arSetZielortLocked.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräZielort);
            aL.InsertRange(EinfügeIndexInSet, arSetZielortLocked);
        }

    }
}
