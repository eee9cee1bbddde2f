/*
 * Builds one BCS line as the byte list aL. The constructor writes the Kennung set (prefix "KB",
 * two ASCII digits of the BCS number, EOSET) and then EOL. Each Wr method inserts one more set
 * before that EOL, where a set is a two-byte prefix, its data and a closing EOSET.
 * GetEinfügeIndexInSet chooses each insert position so the sets keep the order listed in
 * ReihenfolgeSets, whatever order the Wr methods are called in.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CreatorT2
{
    class CLineBCS
    {
        public int BCSNr;
        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennungBCS);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräIbNr);
            ReihenfolgeSets.Add(PräZielort);
            ReihenfolgeSets.Add(PräAnzSensen);
        }

        #region Prä SetKennung BCS
        /// <summary>
        /// Data bytes carry EMPTY_MASK (bit 7), so a value byte is at least 0x80 and never equals
        /// EOSET (9) or EOL (10), which the set scans rely on.
        /// </summary>
        public static byte EOL = (byte)10,
                           EOSET = (byte)9,
                           EMPTY_MASK = (byte)0x80,
                           NULLBYTE = (byte)0,
                           ASCII_NULL = (byte)0x30;

        public static byte[] PräKennungBCS = { Convert.ToByte('K'), Convert.ToByte('B') };
        public static byte[] PräAktiv = { Convert.ToByte('A'), Convert.ToByte('B') };
        public static byte[] PräIbNr = { Convert.ToByte('B'), Convert.ToByte('B') };
        public static byte[] PräZielort = { Convert.ToByte('Z'), Convert.ToByte('B') };
        public static byte[] PräAnzSensen = { Convert.ToByte('1'), Convert.ToByte('B') };

        #endregion

        public List<byte> aL = new List<byte>();
        /// <summary>
        /// Prefixes in their required line order; IndexOf compares arrays by reference, so only the
        /// static Prä arrays themselves are found.
        /// </summary>
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();
        public byte[] arSetKennungBCS = { Convert.ToByte(PräKennungBCS[0]), Convert.ToByte(PräKennungBCS[1]), ASCII_NULL, ASCII_NULL, EOSET };
        public byte[] arSetAktiv = { Convert.ToByte(PräAktiv[0]), Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET };
        public byte[] arSetIbNr = { Convert.ToByte(PräIbNr[0]), Convert.ToByte(PräIbNr[1]), EMPTY_MASK, EOSET };
        public byte[] arSetZielort = { Convert.ToByte(PräZielort[0]), Convert.ToByte(PräZielort[1]), EOSET };
        public byte[] arSetAnzSensen = { Convert.ToByte(PräAnzSensen[0]), Convert.ToByte(PräAnzSensen[1]), EMPTY_MASK, EOSET };


        public CLineBCS(int BCSNr)
        {
            this.BCSNr = BCSNr;

            InitReihenfolgeSets(); // Init. ReihenfolgeSets
            Init();	//Init. Class with Sk-Number and KennungsTlg.
        }

        /// <summary>
        /// A prefix counts only at index 0 or directly after an EOSET, so matching bytes inside a
        /// set's data are ignored; on success the index of the first prefix byte is returned,
        /// otherwise false with index 0.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int Count = 0;

            foreach (byte Byte in aL)
            {
                if (aL[Count] == Prä[0])
                    if (aL[Count + 1] == Prä[1])
                    {
                        //Index von 1.Prä-Byte in List<byte>
                        if (Count == 0)
                        {
                            nIndexIn_aL = 0;
                            return true;
                        }
                        if (Count > 0)
                            if (aL[Count - 1] == EOSET)
                            {
                                nIndexIn_aL = Count;
                                return true;
                            }
                    }
                Count++;
            }
            nIndexIn_aL = 0;
            return false;
        }

        private int GetEinfügeIndexInSet(byte[] Prä)
        {
            int idxPräIn_aL;
            int IdxRückgabe = 0;
            int idxPräInReihenfolgeSets = ReihenfolgeSets.IndexOf(Prä);

            // Walks back from the requested set, itself included, to the nearest set already in
            // the line and returns the index just past its EOSET; e.g. on "KB07", EOSET, EOL a
            // WrIbNr call finds neither "BB" nor "AB", matches "KB" at 0, stops on EOSET at 4 and
            // inserts at 5, before EOL.
            for (int i = idxPräInReihenfolgeSets; i >= 0; i--)
            {
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out idxPräIn_aL))
                {
                    int Count = idxPräIn_aL;

                    while (aL[++Count] != EOSET) ;
                    IdxRückgabe = Count + 1;

                    return IdxRückgabe;
                }
            }
            // Reached when no listed set is present or the prefix is not in ReihenfolgeSets
            // (IndexOf gives -1); the set then goes to the front.
            return 0;
        }

        public void Init()
        {
            //insertSetKennung
            if (BCSNr < 10)
            {
                arSetKennungBCS[3] = (byte)BCSNr.ToString()[0];
            }
            else
            {
                arSetKennungBCS[2] = (byte)BCSNr.ToString()[0];
                arSetKennungBCS[3] = (byte)BCSNr.ToString()[1];
            }
            aL.AddRange(arSetKennungBCS);

            //End of Line
            aL.Add(EOL);
        }


        public void WrAktiv(byte Aktiv)
        {
            // Works on a copy so the shared template keeps its bare 0x80; Aktiv 1 then gives 0x81.
            byte[] arSet_Aktiv_EOSet = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSet_Aktiv_EOSet, 0);

            arSet_Aktiv_EOSet[2] |= Aktiv;

            int Index_einfügen = GetEinfügeIndexInSet(PräAktiv);
            aL.InsertRange(Index_einfügen, arSet_Aktiv_EOSet);
        }

        public void WrIbNr(byte IbNr)
        {
            byte[] arSet_IBNr_EOSet = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(arSet_IBNr_EOSet, 0);

            arSet_IBNr_EOSet[2] |= IbNr;

            int Index_einfügen = GetEinfügeIndexInSet(PräIbNr);
            aL.InsertRange(Index_einfügen, arSet_IBNr_EOSet);
        }

        public void WrZielort(string strZielort)
        {
            byte[] tempZielortSet;
            tempZielortSet = Encoding.UTF8.GetBytes(strZielort);
            // Template length plus text length: the text overwrites the template's EOSET from
            // index 2 and EOSET is written back as the last byte, e.g. "Flur" gives
            // 'Z','B','F','l','u','r',9, and an empty string gives just 'Z','B',9.
            byte[] targetZielort = new byte[arSetZielort.Length + tempZielortSet.Length];
            arSetZielort.CopyTo(targetZielort, 0);
            tempZielortSet.CopyTo(targetZielort, 2);
            targetZielort[targetZielort.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            int Index_einfügen = GetEinfügeIndexInSet(PräZielort);
            aL.InsertRange(Index_einfügen, targetZielort);
        }

        public void WrAnzSensen(byte AnzSens)
        {
            byte[] arSet_EOSet = new byte[arSetAnzSensen.Length];
            arSetAnzSensen.CopyTo(arSet_EOSet, 0);

            arSet_EOSet[2] |= AnzSens;

            int Index_einfügen = GetEinfügeIndexInSet(PräAnzSensen);
            aL.InsertRange(Index_einfügen, arSet_EOSet);
        }

    }
}
