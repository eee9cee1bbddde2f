/*
 * CLineDPÜ builds one configuration line as a byte list. The line starts with a Kennung set: 'K',
 * 'U', two ASCII digits, EOSET, then EOL. The Aktiv, IbNr and Zielort sets are inserted later in
 * the fixed order K - A - B - Z, whatever order the Wr methods are called in. Each Wr method
 * copies a template set, fills in its data and asks GetEinfügeIndexInSet where to insert it; that
 * method uses ExistsPräIn_aL to find the nearest earlier set already present. CLineEnde builds the
 * closing bytes EOL, CR, 'C', 'S', ETB, and WrChecksum puts the ASCII checksum in place of a
 * file's last byte and then appends ETB.
 */
using System;
using System.Collections.Generic;


namespace FileCreator.FileHandling.CPS64
{
    class CLineDPÜ
    {
        public static byte EOL = 0x0A;
        public static byte EOSET = 0x09;
        /// <summary>
        /// Data bytes start with this bit set, and values are OR-ed in, so the 0x80 flag stays; an
        /// Aktiv or IbNr byte given no bits stays 0x80.
        /// </summary>
        public static byte EMPTY_MASK = 0x80;
        public static byte DATEN_MASK = 0x7F;

        public static byte NULLBYTE = 0x00;
        public static byte ASCII_NULL = 0x30;

        public List<byte> aL = new List<byte>();

        public int DPÜNr;


        public static byte[] PräKennungDPÜ = new byte[] { (byte)'K', (byte)'U' };
        public static byte[] PräAktiv =      new byte[] { (byte)'A', (byte)'U' };
        public static byte[] PräIbNr =       new byte[] { (byte)'B', (byte)'U' };
        public static byte[] PräZielort =    new byte[] { (byte)'Z', (byte)'U' };

        // Reihenfolge EOSETs: K - A - B - Z
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        /// <summary>
        /// Instance template: Init puts the DPÜ number over the two ASCII '0' bytes and then copies
        /// the array into aL.
        /// </summary>
        public byte[] arSetKennungDPÜ = new byte[] { Convert.ToByte(PräKennungDPÜ[0]), Convert.ToByte(PräKennungDPÜ[1]), ASCII_NULL,  ASCII_NULL,   EOSET };
        public byte[] arSetAktiv      = new byte[] { Convert.ToByte(PräAktiv[0]),                Convert.ToByte(PräAktiv[1]),                    EMPTY_MASK,                                         EOSET };
        public byte[] arSetIbNr       = new byte[] { Convert.ToByte(PräIbNr[0]),                 Convert.ToByte(PräIbNr[1]),                     EMPTY_MASK,                                         EOSET };
        public byte[] arSetZielort    = new byte[] { Convert.ToByte(PräZielort[0]),              Convert.ToByte(PräZielort[1]),                                                                      EOSET };

        /// <summary>
        /// The position in this list is what GetEinfügeIndexInSet uses for ordering. IndexOf
        /// compares array references, so callers must pass these same static arrays.
        /// </summary>
        public void InitReihenfolgeSets()
        {
            //                               K - A - B - Z
            ReihenfolgeSets.Add(PräKennungDPÜ);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräIbNr);
            ReihenfolgeSets.Add(PräZielort);
        }


        public CLineDPÜ(int DPÜNr)
        {
            this.DPÜNr = DPÜNr;
            InitReihenfolgeSets();
            Init();
        }

        /// <summary>
        /// Example: DPÜNr 7 leaves [2] as '0' and writes '7' to [3], giving K U 0 7 EOSET EOL;
        /// DPÜNr 12 gives K U 1 2 EOSET EOL. For numbers of 10 or more, only the first two
        /// characters of the decimal text are used.
        /// </summary>
        public void Init()
        {
            // (Ascii)
            if (DPÜNr < 10) // 1 Byte
            {
                arSetKennungDPÜ[3] = (byte)DPÜNr.ToString()[0];
            }
            else // 2 Byte
            {
                arSetKennungDPÜ[2] = (byte)DPÜNr.ToString()[0];
                arSetKennungDPÜ[3] = (byte)DPÜNr.ToString()[1];
            }

            aL.AddRange(arSetKennungDPÜ);
            // EOL stays the last byte, because every later insertion lands directly after an
            // EOSET.
            aL.Add(EOL);
        }

        /// <summary>
        /// A prefix counts only at the start of aL or right after an EOSET, so the same two bytes
        /// inside data are not taken as the start of a set. Returns true with the index of the
        /// first match, or false with index 0.
        /// </summary>
        private bool ExistsPräIn_aL( byte[] Prä, out int nIndexIn_aL)
        {
            int j = 0;
            foreach (byte byteIn_aL in aL)
            {
                if(aL[j] == Prä[0])
                {
                    if(aL[j+1] == Prä[1])
                    {
                        if (j == 0)
                        {
                            nIndexIn_aL = 0;
                            return true;
                        }
                        else if(j > 0)
                        {
                            if (aL[j - 1] == EOSET)
                            {
                                nIndexIn_aL = j;
                                return true;
                            }
                        }
                    }
                }
                j++;
            }

            nIndexIn_aL = 0;
            return false;
        }


        /// <summary>
        /// Walks back from the requested prefix's place in the K - A - B - Z order to the nearest
        /// set already in aL, itself included, and returns the index just after that set's EOSET.
        /// Example: on K U 0 7 EOSET EOL, WrAktiv finds no A set, finds K at 0, scans to the EOSET
        /// at 4 and inserts at 5, before the EOL. If the same prefix is already present, the new
        /// set goes right after its first occurrence.
        /// </summary>
        private int GetEinfügeIndexInSet( byte[] Prä )
        {
            int IndexIn_aL;
            int EinfügeIndexInSet = 0;

            int PräIndex = ReihenfolgeSets.IndexOf(Prä);

            for (int i = PräIndex; i >= 0; i--)
            {
                if (this.ExistsPräIn_aL(ReihenfolgeSets[i], out IndexIn_aL))
                {
                    int j = IndexIn_aL;
                    while (aL[++j] != EOSET)  { }

                    EinfügeIndexInSet = j + 1;
                    return (EinfügeIndexInSet); 
                }
            }

            // Reached only when no set of that order or earlier is found; the Kennung set that
            // Init adds normally prevents this.
            return (0);
        }


        public void WrAktiv(byte Aktiv)
        {
            // Working on a copy keeps the template's 0x80 byte intact, so each call starts from
            // the empty value.
            byte[] arSetAktivKopie = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSetAktivKopie, 0);
            // Example: Aktiv 1 gives the data byte 0x81.
            arSetAktivKopie[2] |= Aktiv;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(CLineDPÜ.PräAktiv);

            aL.InsertRange(EinfügeIndexInSet, arSetAktivKopie);
        }

        public void WrIbNr(byte IbNr)
        {
            byte[] arSetIbNrKopie = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(arSetIbNrKopie, 0);
            arSetIbNrKopie[2] |= IbNr;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(CLineDPÜ.PräIbNr);

            aL.InsertRange(EinfügeIndexInSet, arSetIbNrKopie);
        }

        public void WrZielort(String strZielort)
        {
            Byte[] ZielortArray = System.Text.Encoding.UTF8.GetBytes(strZielort);

            // The copy is one byte longer per text byte. The text overwrites from index 2, where
            // the template's EOSET sat, and the EOSET is put back at the end. Example: "Ab" gives
            // Z U 'A' 'b' EOSET, and an empty string leaves Z U EOSET.
            byte[] arSetZielortKopie = new byte[(arSetZielort.Length + ZielortArray.Length)];
            arSetZielort.CopyTo(arSetZielortKopie, 0);
            ZielortArray.CopyTo(arSetZielortKopie, 2);
            arSetZielortKopie[arSetZielortKopie.Length - 1] = arSetZielort[arSetZielort.Length - 1]; // EOSET

            int EinfügeIndexInSet = GetEinfügeIndexInSet(CLineDPÜ.PräZielort);

            aL.InsertRange(EinfügeIndexInSet, arSetZielortKopie);
        }
    }



    class CLineEnde
    {
        public static byte EOL = 0x0A;
        public static byte CR = 0x0D;
        public static byte ETB = 0x17;

        public static byte ASCII_NULL = 0x30;

        public List<byte> aL;

        public static byte[] arSetCheckSum = new byte[] { Convert.ToByte('C'), Convert.ToByte('S') };


        // Prä
        public static byte[] PräKennung = new byte[] { EOL, CR };


        public CLineEnde()
        {
            Init();
        }

        /// <summary>
        /// Recreates the list, so calling Init again resets the trailer to EOL, CR, 'C', 'S', ETB.
        /// </summary>
        public void Init()
        {
            aL = new List<byte>();

            // EOL + CR
            aL.Add(EOL);
            aL.Add(CR);

            // Set CheckSum
            aL.AddRange(arSetCheckSum);

            // ETB
            aL.Add(ETB);
        }

        //----------------

        public void WrChecksum(ref byte[] arr_u8KonfigFile)
        {
            // Berechnung
            int i32chksum = Checksum.BerechneCRC(arr_u8KonfigFile);

            // Chk.crc in Ascii umrechnen
            byte[] arr_u8chksAscii;
            Checksum.ConvertCRCtoAscii(i32chksum, out arr_u8chksAscii);

            // Konfigfile um die Checksumme verlängern
            byte[] arr_u8KonfigFilePlus = new byte[(arr_u8KonfigFile.Length + arr_u8chksAscii.Length)];

            // arr_u8KonfigFile nach arr_u8KonfigFilePlus kopieren
            arr_u8KonfigFile.CopyTo(arr_u8KonfigFilePlus, 0);

            // arr_u8chksAscii nach arr_u8KonfigFilePlus anstelle des letzten Bytes kopieren
            arr_u8chksAscii.CopyTo(arr_u8KonfigFilePlus, arr_u8KonfigFile.Length - 1);
            // The CRC covers the whole input, its last byte included. That last byte is then
            // overwritten by the ASCII digits starting at index Length-1, and ETB goes into the
            // new final slot. Example: for input length n and m digits, the digits sit at
            // n-1..n+m-2 and ETB at n+m-1. The caller's reference is replaced by the longer array.
            arr_u8KonfigFilePlus[arr_u8KonfigFilePlus.Length - 1] = ETB;

            // Verschieben zurückkopieren
            arr_u8KonfigFile = arr_u8KonfigFilePlus;
        }
    }
}
