/*
 * Assembles the byte line for the unit numbered RIFNr in aL, as sets of a two-byte prefix, data
 * and the tab EOSET, ending in the line feed EOL. Besides key, active flag, IbNr and Zielort it
 * has two contact sets with two data bytes each, written through the shared WrKontakt. Each set is
 * inserted after the nearest set that precedes it in ReihenfolgeSets, so the line order stays KR,
 * AR, BR, ZR, 4R, 5R whatever order the Wr methods run in.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace FileCreator.FileHandling.CPS64
{
    internal class CLineRIF
    {
        public static byte
        EOL = 0x0A,
        EOSET = 0x09,
        EMPTY_MASK = 0x80,
        NULLBYTE = 0x00,
        ASCII_NULL = (byte)'0';


        public static byte[]
        PräKennungRIF = { Convert.ToByte('K'), Convert.ToByte('R') },
        PräAktiv = { Convert.ToByte('A'), Convert.ToByte('R') },
        PräIbNr = { Convert.ToByte('B'), Convert.ToByte('R') },
        PräZielort = { Convert.ToByte('Z'), Convert.ToByte('R') },
        PräKontakt4 = { Convert.ToByte('4'), Convert.ToByte('R') },
        PräKontakt5 = { Convert.ToByte('5'), Convert.ToByte('R') };


        public List<byte> aL = new List<byte>();
        public int RIFNr;

        /// <summary>
        /// Lookup by IndexOf uses array reference equality, so callers pass the static prefix
        /// fields, never equal copies.
        /// </summary>
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        public byte[]
        arSetKennungRIF = {Convert.ToByte(PräKennungRIF[0]), Convert.ToByte(PräKennungRIF[1]), ASCII_NULL, ASCII_NULL, EOSET},
        arSetAktiv = { Convert.ToByte(PräAktiv[0]), Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET },
        arSetIbNr = { Convert.ToByte(PräIbNr[0]), Convert.ToByte(PräIbNr[1]), EMPTY_MASK, EOSET },
        arSetZielort = { Convert.ToByte(PräZielort[0]), Convert.ToByte(PräZielort[1]), EOSET },
        arSetKontakt4 = { Convert.ToByte(PräKontakt4[0]), Convert.ToByte(PräKontakt4[1]), EMPTY_MASK, EMPTY_MASK, EOSET },
        arSetKontakt5 = { Convert.ToByte(PräKontakt5[0]), Convert.ToByte(PräKontakt5[1]), EMPTY_MASK, EMPTY_MASK, EOSET };

        public CLineRIF(int RIFNr)
        {
            this.RIFNr = RIFNr;
            InitReihenfolgeSets();
            Init();
        }

        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennungRIF);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräIbNr);
            ReihenfolgeSets.Add(PräZielort);
            ReihenfolgeSets.Add(PräKontakt4);
            ReihenfolgeSets.Add(PräKontakt5);
        }

        public void Init()
        {
            // RIFNr 1 gives K R 0 1 tab, followed by LF after Init.
            if (this.RIFNr < 10)
                arSetKennungRIF[3] = (byte)RIFNr.ToString()[0];
            else
            {
                arSetKennungRIF[2] = (byte)RIFNr.ToString()[0];
                arSetKennungRIF[3] = (byte)RIFNr.ToString()[1];
            }
            aL.AddRange(arSetKennungRIF);
            aL.Add(EOL);
        }
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            for (int i = 0; i < aL.Count - 1; i++)
            {
                // The EOSET check limits matches to set starts; the loop stops one byte early
                // because two bytes are compared.
                if (aL[i] == Prä[0] && aL[i + 1] == Prä[1] && (i == 0 || aL[i - 1] == EOSET))
                {
                    nIndexIn_aL = i;
                    return true;
                }
            }
            nIndexIn_aL = 0;
            return false;
        }
        private int GetEinfügeIndexInSet(byte[] Prä)
        {
            int Index;

            // hinter dem Set einfügen, das in der Reihenfolge davor steht
            for (int i = ReihenfolgeSets.IndexOf(Prä); i >= 0; i--)
            {
                // First hit on the way back wins. Example: a line with KR and AR (5 + 4 bytes)
                // gets WrZielort; ZR and BR are missing, AR at 5 ends with its tab at 8, so the
                // set goes in at 9, before the EOL.
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out Index))
                {
                    int j = Index;
                    while (aL[++j] != EOSET) ;
                    return j + 1;
                }
            }
            // Zero would put the set at the front of the line; with the key set from Init at index
            // 0 this is not reached.
            return 0;
        }

        public void WrAktiv(byte Aktiv)
        {
            byte[] arSetAktivLocked = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSetAktivLocked, 0);
            // Single data byte: 0x80 | Aktiv on a copy of the template.
            arSetAktivLocked[2] |= Aktiv;
            aL.InsertRange(GetEinfügeIndexInSet(PräAktiv), arSetAktivLocked);
        }
        public void WrIbNr(byte IbNr)
        {
            byte[] arSetIbNrLocked = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(arSetIbNrLocked, 0);
            arSetIbNrLocked[2] |= IbNr;
            aL.InsertRange(GetEinfügeIndexInSet(PräIbNr), arSetIbNrLocked);
        }
        public void WrZielort(string strZielort)
        {
            byte[] ZielortArray = Encoding.Default.GetBytes(strZielort);
            byte[] arSetZielortLocked = new byte[arSetZielort.Length + ZielortArray.Length];
            arSetZielort.CopyTo(arSetZielortLocked, 0);
            // Text goes to index 2 onward and the last byte is reset to EOSET, so "X" yields Z R X
            // tab.
            ZielortArray.CopyTo(arSetZielortLocked, 2);

            // Abschließendes set end byte kopieren
            arSetZielortLocked[arSetZielortLocked.Length - 1] = arSetZielort[arSetZielort.Length - 1];
            aL.InsertRange(GetEinfügeIndexInSet(PräZielort), arSetZielortLocked);
        }
        public void WrKontakt4(byte Dat1, byte Dat2)
        {
            WrKontakt(arSetKontakt4, PräKontakt4, Dat1, Dat2);
        }
        public void WrKontakt5(byte Dat1, byte Dat2)
        {
            WrKontakt(arSetKontakt5, PräKontakt5, Dat1, Dat2);
        }
        /// <summary>
        /// Both contact sets share this: Dat1 goes into index 2 and Dat2 into index 3, each over
        /// 0x80, e.g. Dat1 1 and Dat2 0 give 4 R 0x81 0x80 tab.
        /// </summary>
        private void WrKontakt(byte[] arSetKontakt, byte[] PräKontakt, byte Dat1, byte Dat2)
        {
            byte[] arSetKontaktLocked = new byte[arSetKontakt.Length];
            arSetKontakt.CopyTo(arSetKontaktLocked, 0);
            arSetKontaktLocked[2] |= Dat1;
            arSetKontaktLocked[3] |= Dat2;
            aL.InsertRange(GetEinfügeIndexInSet(PräKontakt), arSetKontaktLocked);
        }
    }
}
