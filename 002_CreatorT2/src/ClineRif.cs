using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using static CreatorT2.TypeDictionary;

namespace CreatorT2
{
    /// <summary>
    /// Builds one RIF record in aL as a byte list. Each set is a two-byte prefix, its payload and
    /// EOSET. The identifier set written by Init is followed by EOL.
    /// </summary>
    internal class CLineRIF
    {
        public static byte EOL = 0x0A;
        public static byte EOSET = 0x09;
        /// <summary>
        /// Payload bytes are ORed onto 0x80, so their high bit is always set. That way they cannot
        /// equal EOSET, EOL or the ASCII prefix bytes that the scans look for.
        /// </summary>
        public static byte EMPTY_MASK = 0x80;
        public static byte NULLBYTE = 0x00;
        public static byte ASCII_NULL = 0x30;

        public static byte[] PräKennungRIF = { (byte)'K', (byte)'R' };
        public static byte[] PräAktiv = { (byte)'A', (byte)'R' }; // Array enthält PräaktivRIF
        public static byte[] PräIbNr = { (byte)'B', (byte)'R' };
        public static byte[] PräZielort = { (byte)'Z', (byte)'R' };
        public static byte[] PräKontakt1 = { (byte)'1', (byte)'R' };
        public static byte[] PräKontakt2 = { (byte)'2', (byte)'R' };
        public static byte[] PräKontakt3 = { (byte)'3', (byte)'R' };
        public static byte[] PräKontakt4 = { (byte)'4', (byte)'R' };
        public static byte[] PräKontakt5 = { (byte)'5', (byte)'R' };
        public static byte[] PräSummer = { (byte)'6', (byte)'R' };

        public int RIFNr;

        /// <summary>
        /// This is the order in which sets must appear in aL, and GetEinfügeIndexInSet relies on
        /// it. Calling this again appends duplicates, which IndexOf ignores because it returns the
        /// first match.
        /// </summary>
        public void InitReihenfolgeSets() // Sets im Datensatz müssen in dieser Reihenfolge immer wieder eingefügt werden
        {
            ReihenfolgeSets.Add(PräKennungRIF);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräIbNr);
            ReihenfolgeSets.Add(PräZielort);
            ReihenfolgeSets.Add(PräKontakt1);
            ReihenfolgeSets.Add(PräKontakt2);
            ReihenfolgeSets.Add(PräKontakt3);
            ReihenfolgeSets.Add(PräKontakt4);
            ReihenfolgeSets.Add(PräKontakt5);
            ReihenfolgeSets.Add(PräSummer);
        }

        public List<byte> aL = new List<byte>();
        private List<byte[]> ReihenfolgeSets = new List<byte[]>(); // Liste mit referenzen eines Sets

        // Kennung
        public byte[] arSetKennungRIF = { System.Convert.ToByte(PräKennungRIF[0]),
                                           System.Convert.ToByte(PräKennungRIF[1]),
                                           ASCII_NULL,                                   // 0 unbedingt auf ASCII NULL initialisieren, erst in Convert eine NULL reinschreiben
                                           ASCII_NULL,
                                           EOSET };

        // Aktiv
        public byte[] arSetAktiv = { System.Convert.ToByte(PräAktiv[0]),
                                       System.Convert.ToByte(PräAktiv[1]),
                                       EMPTY_MASK,
                                       EOSET };

        // Ibn
        public byte[] arSetIbNr = { System.Convert.ToByte(PräIbNr[0]),
                                      System.Convert.ToByte(PräIbNr[1]),
                                      EMPTY_MASK,
                                      EOSET};

        // Zielort
        public byte[] arSetZielort = { System.Convert.ToByte(PräZielort[0]),
                                         System.Convert.ToByte(PräZielort[1]),
                                         EOSET };

        // Kontakt 1
        public byte[] arSetKontakt1 = { System.Convert.ToByte(PräKontakt1[0]),
                                          System.Convert.ToByte(PräKontakt1[1]),
                                          EMPTY_MASK,
                                          EOSET };

        // Kontakt 2
        public byte[] arSetKontakt2 = { System.Convert.ToByte(PräKontakt2[0]),
                                          System.Convert.ToByte(PräKontakt2[1]),
                                          EMPTY_MASK,
                                          EOSET };

        // Kontakt 3
        public byte[] arSetKontakt3 = { System.Convert.ToByte(PräKontakt3[0]),
                                          System.Convert.ToByte(PräKontakt3[1]),
                                          EMPTY_MASK,
                                          EOSET };

        // Kontakt 4
        public byte[] arSetKontakt4 = { System.Convert.ToByte(PräKontakt4[0]),
                                          System.Convert.ToByte(PräKontakt4[1]),
                                          EMPTY_MASK,
                                          EMPTY_MASK,
                                          EOSET };

        // Kontakt 5
        public byte[] arSetKontakt5 = { System.Convert.ToByte(PräKontakt5[0]),
                                          System.Convert.ToByte(PräKontakt5[1]),
                                          EMPTY_MASK,
                                          EMPTY_MASK,
                                          EOSET };

        // Summer
        public byte[] arSetSummer = { System.Convert.ToByte(PräSummer[0]),
                                        System.Convert.ToByte(PräSummer[1]),
                                        EMPTY_MASK,
                                        EMPTY_MASK,
                                        EOSET };

        /// <summary>
        /// Each call to Init appends another identifier set and EOL, so the constructor's call
        /// should be the only one.
        /// </summary>
        public CLineRIF(int RIFNr) // Konstruktor mit Nummer
        {
            this.RIFNr = RIFNr;
            InitReihenfolgeSets();
            Init();
        }

        public void Init() // Teile setzen
        {
            // RIFNr 7 gives 'K','R','0','7',EOSET, with the leading '0' coming from the ASCII_NULL
            // default. From 10 on, the first two digits fill both places, e.g. 42 gives '4','2'.
            // Only values up to 99 fit the two positions.
            if (RIFNr < 10)
            {
                arSetKennungRIF[3] = (byte)RIFNr.ToString()[0];       // einstelliger Wert (kann wegen länge im Set immer nur proceed mit 2 Stellen aufgerufen werden)
            }
            else
            {
                arSetKennungRIF[2] = (byte)RIFNr.ToString()[0];       // 1. Stelle
                arSetKennungRIF[3] = (byte)RIFNr.ToString()[1];       // 2. Stelle                
            }

            // The identifier set comes first and EOL last. Later sets are inserted behind an
            // EOSET, so EOL stays at the end of aL.
            aL.AddRange(arSetKennungRIF);
            aL.Add(EOL);
        }

        /// <summary>
        /// Finds the first occurrence of Prä that starts a set, i.e. sits at index 0 or directly
        /// after EOSET. This skips a matching byte pair inside a payload. Returns false with index
        /// 0 when nothing is found.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL) // überprüft ob Prä in aL vorhanden ist und gibt Index aus
        {
            int i = 0;
            foreach (byte bCountAL in aL)
            {
                if (aL[i] == Prä[0]) // Byte1
                {
                    if (aL[i + 1] == Prä[1]) // Byte 2
                    {
                        if (i == 0)
                        {
                            nIndexIn_aL = 0;
                            return true;
                        }
                        else if (i > 0) // i muss immer mindestens 1 sein
                            {
                            if (aL[i - 1] == EOSET) // vor dem Prä muss ein EOS Byte stehen, sonst Falsch
                            {
                                nIndexIn_aL = i;
                                return true;
                            }
                        }
                    }
                }
                i++;
            }
            nIndexIn_aL = 0;
            return false;
        }

        /// <summary>
        /// Returns the position right after the nearest set, at or before Prä in ReihenfolgeSets,
        /// that already exists in aL. Sets therefore land in their defined order whatever order the
        /// Wr methods are called in. If Prä itself is present, the new set follows its first
        /// occurrence.
        /// </summary>
        private int GetEinfügeIndexInSet(byte[] Prä) // gibt Index aus an welchem neues Set in Liste aL eingefügt werden kann
        {
            int Test;
            int index = 0;
            // IndexOf compares arrays by reference, so Prä must be one of the static prefix
            // arrays. Any other array gives -1, the loop does not run and 0 is returned.
            int nIndex = ReihenfolgeSets.IndexOf(Prä);
            for (int i = nIndex; i >= 0; i--)
            {
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out Test)) // in Liste vorhanden?
                {
                    int count = Test;
                    // Example: with only 'K','R','0','7',EOSET,EOL in aL, KR is at 0 and EOSET at
                    // 4. The returned index is 5, just before EOL.
                    while (aL[count += 1] != EOSET) // durchlauf bis Endung EOSet gefunden wurde
                    { }
                    index = count + 1;
                    return index; // Gibt IndexByte aus an welchem das Neue Set in der Liste hinzugefügt werden soll
                }
            }
            return 0;
        }

        public void WrAktiv(byte Aktiv)
        {
            // Working on a copy leaves the template's 0x80 byte unchanged for the next call. ORing
            // into arSetAktiv itself would keep earlier bits. Aktiv 0x05 is stored as 0x85.
            byte[] tempArray = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(tempArray, 0); // arSetAktiv wird in temp Array abgelegt                
            tempArray[2] |= Aktiv;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräAktiv);
            aL.InsertRange(EinfügeIndexInSet, tempArray); // Liste wird unter der Prä geöffnet und wrAktiv eingefügt            
        }
        public void WrIbNr(byte IbNr)
        {
            byte[] tempArray = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(tempArray, 0); // arSetIb wird in temp Array abgelegt                
            tempArray[2] |= IbNr;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräIbNr);
            aL.InsertRange(EinfügeIndexInSet, tempArray); // Liste wird unter der Prä geöffnet und wrIb eingefügt
        }

        public void WrZielort(string strZielort)
        {
            // The text is stored as its UTF-8 bytes between prefix and EOSET, without the high
            // bit. It must not contain a tab, which would end the set early for the EOSET scan.
            byte[] arBytesStrZielort = System.Text.Encoding.UTF8.GetBytes(strZielort);
            // The array holds the three template bytes plus the text. The text overwrites the
            // template's EOSET at index 2, and EOSET is written again at the end. "Ab" gives
            // 'Z','R','A','b',EOSET. An empty string leaves the 3-byte template.
            byte[] tempArray = new byte[arSetZielort.Length + arBytesStrZielort.Length];// tempArray initialisieren

            arSetZielort.CopyTo(tempArray, 0); // arZielort in tempArray ablegen
            arBytesStrZielort.CopyTo(tempArray, 2); // strZielort hinter das SetZielort
            tempArray[tempArray.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräZielort);
            aL.InsertRange(EinfügeIndexInSet, tempArray); // Liste wird unter der Prä geöffnet und arSetZielort eingefügt    

        }


        public void WrKontakt1(byte Dat)
        {

            byte[] tempArray = new byte[arSetKontakt1.Length];
            arSetKontakt1.CopyTo(tempArray, 0); // arSetKontakt1 wird in temp Array abgelegt                
            tempArray[2] |= Dat;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräKontakt1);
            aL.InsertRange(EinfügeIndexInSet, tempArray); // Liste wird unter der Prä geöffnet und WrKontakt eingefügt

        }

        public void WrKontakt2(byte Dat)
        {
            byte[] tempArray = new byte[arSetKontakt2.Length];
            arSetKontakt2.CopyTo(tempArray, 0); // arSetKontakt2 wird in temp Array abgelegt                
            tempArray[2] |= Dat;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräKontakt2);
            aL.InsertRange(EinfügeIndexInSet, tempArray); // Liste wird unter der Prä geöffnet und arSetKontakt2 eingefügt
        }

        public void WrKontakt3(byte Dat)
        {
            byte[] tempArray = new byte[arSetKontakt3.Length];
            arSetKontakt3.CopyTo(tempArray, 0); // arSetKontakt3 wird in temp Array abgelegt                
            tempArray[2] |= Dat;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräKontakt3);
            aL.InsertRange(EinfügeIndexInSet, tempArray); // Liste wird unter der Prä geöffnet und WrKontakt eingefügt
        }

        public void WrKontakt4(byte Dat1, byte Dat2)
        {
            byte[] tempArray = new byte[arSetKontakt4.Length];
            arSetKontakt4.CopyTo(tempArray, 0); // arSetKontakt4 wird in temp Array abgelegt                
            // Two payload bytes, each with the high bit set, precede EOSET.
            tempArray[2] |= Dat1;
            tempArray[3] |= Dat2;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräKontakt4);
            aL.InsertRange(EinfügeIndexInSet, tempArray); // Liste wird unter der Prä geöffnet und WrKontakt eingefügt
        }

        public void WrKontakt5(byte Dat1, byte Dat2)
        {
            byte[] tempArray = new byte[arSetKontakt5.Length];
            arSetKontakt5.CopyTo(tempArray, 0); // arSetKontakt5 wird in temp Array abgelegt                
            tempArray[2] |= Dat1;
            tempArray[3] |= Dat2;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräKontakt5);
            aL.InsertRange(EinfügeIndexInSet, tempArray); // Liste wird unter der Prä geöffnet und WrKontakt eingefügt
        }

        public void WrSummer(byte Dat1, byte Dat2)
        {
            byte[] tempArray = new byte[arSetSummer.Length];
            arSetSummer.CopyTo(tempArray, 0); // arSetSummer wird in temp Array abgelegt                
            tempArray[2] |= Dat1;
            tempArray[3] |= Dat2;
    
            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräSummer);
            aL.InsertRange(EinfügeIndexInSet, tempArray); // Liste wird unter der Prä geöffnet und WrSummer eingefügt

        }





    }
}
