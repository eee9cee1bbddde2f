/*
 * Builds the byte line for the place PlatzNr in aL: a key set with the place number as two ASCII
 * digits, sets for type, active flag, IbNr and Zielort, each ending in the tab EOSET, and the line
 * feed EOL last. Places 17 to 32 are written with numbers 1 to 16 and IbNr 2, places up to 16 with
 * their own number and IbNr 1, so the key and IbNr sets together identify the place. Each Wr
 * method inserts one set at the place given by the prefix order in ReihenfolgeSets.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace FileCreator.FileHandling.CPS64
{
    public class CLinePlatz
    {
        public static byte
        EOL = 0x0A,
        EOSET = 0x09,
        EMPTY_MASK = 0x80,
        NULLBYTE = 0x00,
        ASCII_NULL = (byte)'0';


        public static byte[]
        PräPlatz = { Convert.ToByte('K'), Convert.ToByte('P') },
        PräTyp = { Convert.ToByte('T'), Convert.ToByte('P') },
        PräAktiv = { Convert.ToByte('A'), Convert.ToByte('P') },
        PräIbNr = { Convert.ToByte('B'), Convert.ToByte('P') },
        PräZielort = { Convert.ToByte('Z'), Convert.ToByte('P') };


        public List<byte> aL = new List<byte>();
        public int PlatzNr;

        /// <summary>
        /// KP, TP, AP, BP, ZP in this order; entries are matched by array reference.
        /// </summary>
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        public byte[]
        arSetPlatz = {Convert.ToByte(PräPlatz[0]), Convert.ToByte(PräPlatz[1]), ASCII_NULL, ASCII_NULL, EOSET},
        arSetTyp = { Convert.ToByte(PräTyp[0]), Convert.ToByte(PräTyp[1]), EMPTY_MASK, EOSET },
        arSetAktiv = { Convert.ToByte(PräAktiv[0]), Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET },
        arSetIbNr = { Convert.ToByte(PräIbNr[0]), Convert.ToByte(PräIbNr[1]), EMPTY_MASK, EOSET },
        arSetZielort = { Convert.ToByte(PräZielort[0]), Convert.ToByte(PräZielort[1]), EOSET };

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
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräIbNr);
            ReihenfolgeSets.Add(PräZielort);
        }

        public void Init()
        {
            // Plätze 17..32 hängen am externen IB (Set BP = 2) und stehen als 1..16 in der Zeile
            int PlatzNrAmIb = PlatzNr <= 16 ? PlatzNr : PlatzNr - 16;
            // Example: place 20 gives 4, so the key set reads K P 0 4 tab; place 12 reads K P 1 2
            // tab.
            if (PlatzNrAmIb < 10)
                arSetPlatz[3] = (byte)PlatzNrAmIb.ToString()[0];
            else
            {
                arSetPlatz[2] = (byte)PlatzNrAmIb.ToString()[0];
                arSetPlatz[3] = (byte)PlatzNrAmIb.ToString()[1];
            }
            aL.AddRange(arSetPlatz);
            aL.Add(EOL);
        }
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            for (int i = 0; i < aL.Count - 1; i++)
            {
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
                // Going back to earlier prefixes keeps the order when sets are written out of
                // turn: with KP and ZP present, WrAktiv finds no AP or TP, finds KP and inserts at
                // 5, before ZP.
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out Index))
                {
                    int j = Index;
                    while (aL[++j] != EOSET) ;
                    return j + 1;
                }
            }
            return 0;
        }

        public void WrTyp(byte Typ)
        {
            byte[] arSetTypLocked = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(arSetTypLocked, 0);
            // Type, active flag and IbNr all OR their value into 0x80 on a copy, so the templates
            // stay at 0x80.
            arSetTypLocked[2] |= Typ;
            aL.InsertRange(GetEinfügeIndexInSet(PräTyp), arSetTypLocked);
        }
        public void WrAktiv(byte Aktiv)
        {
            byte[] arSetAktivLocked = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSetAktivLocked, 0);
            arSetAktivLocked[2] |= Aktiv;
            aL.InsertRange(GetEinfügeIndexInSet(PräAktiv), arSetAktivLocked);
        }
        public void WrIbNr()
        {
            // Derived from PlatzNr, not passed in: place 20 gives 0x82 in the BP set, place 5
            // gives 0x81.
            byte IbNr = (byte)(PlatzNr <= 16 ? 1 : 2);

            byte[] arSetIbNrLocked = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(arSetIbNrLocked, 0);
            arSetIbNrLocked[2] |= IbNr;
            aL.InsertRange(GetEinfügeIndexInSet(PräIbNr), arSetIbNrLocked);
        }
        public void WrZielort(string strZielort)
        {
            // Encoding.Default may use more than one byte per character, so the array is sized
            // from the byte count.
            byte[] ZielortArray = Encoding.Default.GetBytes(strZielort);
            byte[] arSetZielortLocked = new byte[arSetZielort.Length + ZielortArray.Length];
            arSetZielort.CopyTo(arSetZielortLocked, 0);
            // Example "AB": 3 + 2 bytes, Z P tab 0 0 after the template, Z P A B 0 after the text,
            // then the last byte becomes EOSET.
            ZielortArray.CopyTo(arSetZielortLocked, 2);

            // Abschließendes set end byte kopieren
            arSetZielortLocked[arSetZielortLocked.Length - 1] = arSetZielort[arSetZielort.Length - 1];
            aL.InsertRange(GetEinfügeIndexInSet(PräZielort), arSetZielortLocked);
        }
    }
}
