/*
 * Builds one line for the item numbered LNr as a byte list aL of sets, each a two-byte prefix,
 * optional data bytes and the tab EOSET, with the line feed EOL last. The constructor writes the
 * key set; each Wr method fills a copy of its template and inserts it where ReihenfolgeSets says,
 * so sets keep that order whatever order the Wr methods run in.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace FileCreator.FileHandling.CPS64
{
    public class CLineL
    {
        public static byte
        EOL = 0x0A,
        EOSET = 0x09,
        EMPTY_MASK = 0x80,
        NULLBYTE = 0x00,
        ASCII_NULL = (byte)'0';


        public static byte[]
        PräKennungL = { Convert.ToByte('K'), Convert.ToByte('L') },
        PräAktiv = { Convert.ToByte('A'), Convert.ToByte('L') },
        PräZielort = { Convert.ToByte('Z'), Convert.ToByte('L') };


        public List<byte> aL = new List<byte>();
        public int LNr;

        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        public byte[]
        arSetKennungL = {Convert.ToByte(PräKennungL[0]), Convert.ToByte(PräKennungL[1]), ASCII_NULL, ASCII_NULL, EOSET},
        arSetAktiv = { Convert.ToByte(PräAktiv[0]), Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET },
        arSetZielort = { Convert.ToByte(PräZielort[0]), Convert.ToByte(PräZielort[1]), EOSET };

        public CLineL(int LNr)
        {
            this.LNr = LNr;
            InitReihenfolgeSets();
            Init();
        }

        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennungL);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräZielort);
        }

        public void Init()
        {
            // LNr 7 gives the digits '0','7' and LNr 12 gives '1','2', so aL starts as K L 0 7 tab
            // LF.
            if (this.LNr < 10)
                arSetKennungL[3] = (byte)LNr.ToString()[0];
            else
            {
                arSetKennungL[2] = (byte)LNr.ToString()[0];
                arSetKennungL[3] = (byte)LNr.ToString()[1];
            }
            aL.AddRange(arSetKennungL);
            aL.Add(EOL);
        }
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            for (int i = 0; i < aL.Count - 1; i++)
            {
                // A prefix only counts at index 0 or right after an EOSET, that is, at the start
                // of a set.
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
                // Walks back from the set's own prefix; the first one found in aL decides and the
                // new set goes after its EOSET. Example: after the constructor WrAktiv finds no AL
                // set, finds KL at 0, stops at the tab at 4 and inserts at 5, before the EOL.
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out Index))
                {
                    int j = Index;
                    while (aL[++j] != EOSET) ;
                    return j + 1;
                }
            }
            return 0;
        }

        public void WrAktiv(byte Aktiv)
        {
            byte[] arSetAktivLocked = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSetAktivLocked, 0);
            // The copy leaves the template at 0x80; Aktiv 1 gives 0x81.
            arSetAktivLocked[2] |= Aktiv;
            aL.InsertRange(GetEinfügeIndexInSet(PräAktiv), arSetAktivLocked);
        }
        public void WrZielort(string strZielort)
        {
            byte[] ZielortArray = Encoding.Default.GetBytes(strZielort);
            byte[] arSetZielortLocked = new byte[arSetZielort.Length + ZielortArray.Length];
            arSetZielort.CopyTo(arSetZielortLocked, 0);
            // The text overwrites the template's tab at index 2 and the last slot gets EOSET back:
            // "AB" gives Z L A B tab.
            ZielortArray.CopyTo(arSetZielortLocked, 2);

            // Abschließendes set end byte kopieren
            arSetZielortLocked[arSetZielortLocked.Length - 1] = arSetZielort[arSetZielort.Length - 1];
            aL.InsertRange(GetEinfügeIndexInSet(PräZielort), arSetZielortLocked);
        }
    }
}
