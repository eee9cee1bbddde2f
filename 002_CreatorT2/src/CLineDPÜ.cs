/*
 * Builds one DPÜ line as the byte list aL, set by set. The constructor writes the Kennung set "KU"
 * with two ASCII digits and EOSET, followed by EOL, and each Wr method inserts a further set
 * before that EOL. GetEinfügeIndexInSet keeps Kennung, Aktiv, IbNr and Zielort in ReihenfolgeSets
 * order whatever order they are written in. The CAN set is not in that list; WrCANData places it
 * directly before the line's last byte.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CreatorT2
{
    class CLineDPÜ
    {
        public int dpueNr;
        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennungDPÜ);	//SetkennungDPÜ
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräIbNr);
            ReihenfolgeSets.Add(PräZielort);	//---> Zielort
        }

        #region Prä SetKennung DPÜ
        public static byte EOL = (byte)10,
                           EOSET = (byte)9,
                           EMPTY_MASK = (byte)0x80,
                           DATEN_MASK = (byte)0x7f,
                           NULLBYTE = (byte)0,
                           ASCII_NULL = (byte)0x30;

        public static byte[] PräKennungDPÜ = { Convert.ToByte('K'), Convert.ToByte('U') };
        public static byte[] PräAktiv = { Convert.ToByte('A'), Convert.ToByte('U') };
        public static byte[] PraeCAN = { Convert.ToByte('C'), Convert.ToByte('U') };
        public static byte[] PräIbNr = { Convert.ToByte('B'), Convert.ToByte('U') };
        public static byte[] PräZielort = { Convert.ToByte('Z'), Convert.ToByte('U') };

        #endregion

        public List<byte> aL = new List<byte>();
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        public byte[] arSetKennungDPÜ = { Convert.ToByte(PräKennungDPÜ[0]), Convert.ToByte(PräKennungDPÜ[1]), ASCII_NULL, ASCII_NULL, EOSET };
        public byte[] arSetAktiv = { Convert.ToByte(PräAktiv[0]), Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET };
        public byte[] arSetIbNr = { Convert.ToByte(PräIbNr[0]), Convert.ToByte(PräIbNr[1]), EMPTY_MASK, EOSET };
        public byte[] arSetZielort = { Convert.ToByte(PräZielort[0]), Convert.ToByte(PräZielort[1]), EOSET };
        public byte[] arSetCAN = { Convert.ToByte(PraeCAN[0]), Convert.ToByte(PraeCAN[1]), EOSET };

        public CLineDPÜ(int DPÜNr)
        {
            dpueNr = DPÜNr;

            InitReihenfolgeSets();  //Init. ReihenfolgeSets
            Init(); //Init. Class with Sk-Number and KennungsTlg.
        }

        public void Init()
        {
            //insertSetKennung
            if (dpueNr < 10)
            {
                arSetKennungDPÜ[3] = (byte)dpueNr.ToString()[0];
            }
            else
            {
                arSetKennungDPÜ[2] = (byte)dpueNr.ToString()[0];
                arSetKennungDPÜ[3] = (byte)dpueNr.ToString()[1];
            }
            aL.AddRange(arSetKennungDPÜ);

            //End of Line
            aL.Add(EOL);
        }

        /// <summary>
        /// Matches a prefix only at index 0 or right after an EOSET and reports the index of its
        /// first byte.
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

            // Searches from the requested set back toward the Kennung, which Init puts at index 0,
            // and returns the index just past the EOSET of the first set found; since the set
            // itself is included, writing it twice puts the second copy right after the first.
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
            return 0;
        }

        /// <summary>
        /// Flag bits are OR-ed into 0x80: activ 0x01, CAN 0x04, sender 0x08, e.g. activ and sender
        /// give 0x89; the two-argument overload below puts can at 0x02 instead.
        /// </summary>
        public void WrAktiv(bool activ, bool CAN, bool sender)
        {
            byte[] arSet_Aktiv = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSet_Aktiv, 0);

            //bitweises dekodieren von activ
            if (activ) arSet_Aktiv[2] |= 0x01;
            if (CAN) arSet_Aktiv[2] |= 0x04;
            if (sender) arSet_Aktiv[2] |= 0x08;

            int Index_einfügen = GetEinfügeIndexInSet(PräAktiv);
            aL.InsertRange(Index_einfügen, arSet_Aktiv);
        }

        public void WrAktiv(bool activ, bool can)
        {
            byte[] arSet_Aktiv = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSet_Aktiv, 0);

            //bitweises dekodieren von activ
            if (activ) arSet_Aktiv[2] |= 0x01;
            if (can) arSet_Aktiv[2] |= 0x02;

            int Index_einfügen = GetEinfügeIndexInSet(PräAktiv);
            aL.InsertRange(Index_einfügen, arSet_Aktiv);
        }

        public void WrIbNr(byte IbNr)
        {
            byte[] arSet_IBNr_EOSet = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(arSet_IBNr_EOSet, 0);

            // IbNr is OR-ed into 0x80, so values up to 0x7F keep their bits, e.g. 3 gives 0x83.
            arSet_IBNr_EOSet[2] |= IbNr;

            int Index_einfügen = GetEinfügeIndexInSet(PräIbNr);
            aL.InsertRange(Index_einfügen, arSet_IBNr_EOSet);
        }

        public void WrZielort(string strZielort)
        {

            byte[] tempZielortSet;
            // UTF-8 only when a CLS_Fusion device is configured; otherwise, and when no device
            // configuration exists, the system default code page.
            if (GlobalVar.DeviceKonfiguration != null)
            {
                if (GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                    tempZielortSet = Encoding.UTF8.GetBytes(strZielort);
                else
                    tempZielortSet = Encoding.Default.GetBytes(strZielort);
            }
            else
                tempZielortSet = Encoding.Default.GetBytes(strZielort);
            // The text replaces the template's EOSET from index 2 and EOSET is restored as the
            // last byte, giving prefix, text, EOSET.
            byte[] targetZielort = new byte[arSetZielort.Length + tempZielortSet.Length];
            arSetZielort.CopyTo(targetZielort, 0);
            tempZielortSet.CopyTo(targetZielort, 2);
            targetZielort[targetZielort.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            int Index_einfügen = GetEinfügeIndexInSet(PräZielort);
            aL.InsertRange(Index_einfügen, targetZielort);
        }

        public void WrCANData(int value)
        {
            // The value's bytes from CUtil.GetValueAsByteArrayWithMask fill the three-byte field
            // made by CUtil.CreateArrayWithDefaultMaskValue(3, 0x80); bytes past the third are
            // dropped.
            byte[] tempZielortSet = CUtil.GetValueAsByteArrayWithMask(value);
            byte[] maskValue = CUtil.CreateArrayWithDefaultMaskValue(3, 0x80);
            // Six bytes: "CU", three value bytes from index 2, EOSET last; the template's own
            // EOSET at index 2 is overwritten by the value field.
            byte[] newCANSet = new byte[arSetCAN.Length + 3];
            arSetCAN.CopyTo(newCANSet, 0);
            if (tempZielortSet.Length > maskValue.Length)
            {
                byte[] cutZielort = new byte[maskValue.Length];
                for (int i = 0; i < maskValue.Length; i++)
                {
                    cutZielort[i] = tempZielortSet[i];
                }
                cutZielort.CopyTo(maskValue, 0);
            }
            else
                tempZielortSet.CopyTo(maskValue, 0);

            maskValue.CopyTo(newCANSet, 2);


            newCANSet[newCANSet.Length - 1] = arSetCAN[arSetCAN.Length - 1];


            // Inserted at Count - 1, before the line's last byte (EOL after Init), so the CAN set
            // follows every set present at call time; aL is never empty here because the
            // constructor wrote the Kennung.
            aL.InsertRange(aL.Count - 1, newCANSet);
        }
    }
}
