using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace CreatorT2
{
    /// <summary>
    /// Builds one data line in aL. Each set is a two-byte prefix, a payload and EOSET, and the line
    /// is closed by EOL. Sets are placed according to ReihenfolgeSets, except CAN.
    /// </summary>
    internal class CLineLSA8
    {
        public static byte EOL = 0x0A;
        public static byte EOSET = 0x09;
        public static byte EMPTY_MASK = 0x80;
        public static byte NULLBYTE = 0x00;
        public static byte ASCII_NULL = 0x30;

        public static byte[] PräAktiv = { (byte)'A', (byte)'A' }; // Array enthält PräaktivLSA8
        public static byte[] PräIbNr = { (byte)'B', (byte)'A' };
        public static byte[] PraeCAN = { (byte)'C', (byte)'A' };
        public static byte[] PräKennungLsa8 = { (byte)'K', (byte)'A' };
        public static byte[] PräZielort = { (byte)'Z', (byte)'A' };

        public int Lsa8Nr;

        public void InitReihenfolgeSets() // Sets im Datensatz müssen in dieser Reihenfolge immer wieder eingefügt werden
        {
            ReihenfolgeSets.Add(PräKennungLsa8);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräIbNr);
            ReihenfolgeSets.Add(PräZielort);
        }

        public List<byte> aL = new List<byte>();
        private List<byte[]> ReihenfolgeSets = new List<byte[]>(); // Liste mit referenzen eines Sets
       
        // Kennung LSA8
        public byte[] arSetKennungLsa8 = { System.Convert.ToByte(PräKennungLsa8[0]),
                                           System.Convert.ToByte(PräKennungLsa8[1]),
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

        public byte[] arSetCAN = { System.Convert.ToByte(PraeCAN[0]),
                                     System.Convert.ToByte(PraeCAN[1]),
                                     EOSET };

        /// <summary>
        /// Order matters: the order list must exist before sets are inserted. Init writes the
        /// identification set that later insertions anchor on.
        /// </summary>
        public CLineLSA8(int LSANr) // Konstruktor mit Nummer
        {
            Lsa8Nr = LSANr;
            InitReihenfolgeSets();
            Init();
        }

        public void Init() // Teile setzen
        {
            // Writes two ASCII digits, and the tens digit stays '0' below 10: 7 gives "07", 12
            // gives "12". Only 0–99 fits the two places.
            if (Lsa8Nr < 10)
            {
                arSetKennungLsa8[3] = (byte)Lsa8Nr.ToString()[0];       // einstelliger Wert (kann wegen länge im Set immer nur proceed mit 2 Stellen aufgerufen werden)
            }
            else
            {
                arSetKennungLsa8[2] = (byte)Lsa8Nr.ToString()[0];       // 1. Stelle
                arSetKennungLsa8[3] = (byte)Lsa8Nr.ToString()[1];       // 2. Stelle                
            }
            
            // After this, aL is 'K','A','0','7',0x09,0x0A for number 7. Calling Init again appends
            // a second copy.
            aL.AddRange(arSetKennungLsa8);
            aL.Add(EOL);
        }

        /// <summary>
        /// A prefix counts only at index 0 or directly after an EOSET, so payload bytes that happen
        /// to equal a prefix are not matched. Returns the index of the first prefix byte.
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
        /// Walks the order list backwards from the given prefix. It takes the nearest set already
        /// in aL, the prefix itself included, and returns the index after its EOSET. IndexOf
        /// compares array references, so the static prefix arrays must be passed, not copies. No
        /// match gives 0.
        /// </summary>
        private int GetEinfügeIndexInSet(byte[] Prä) // gibt Index aus an welchem neues Set in Liste aL eingefügt werden kann
        {
            int Test;
            int index = 0;
            int nIndex = ReihenfolgeSets.IndexOf(Prä);
            for (int i = nIndex; i >= 0; i--)
            {
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out Test)) // in Liste vorhanden?
                {
                    int count = Test;
                    // Relies on EOSET never occurring inside a payload. Payloads built on
                    // EMPTY_MASK keep bit 7 set and so cannot equal 0x09.
                    while (aL[count += 1] != EOSET) // durchlauf bis Endung EOSet gefunden wurde
                    { }
                    index = count + 1;
                    return index; // Gibt IndexByte aus an welchem das Neue Set in der Liste hinzugefügt werden soll
                }
            }
            return 0;
        }

        public void WrAktiv(byte Aktiv, bool NAUV, bool CAN, bool sender)
        {
            // Works on a copy so the template keeps its bare EMPTY_MASK payload for the next call.
            byte[] tempArray = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(tempArray, 0); // arSetAktiv wird in temp Array abgelegt                
            // Payload is 0x80 mask | Aktiv | 0x02 NAUV | 0x04 CAN | 0x08 sender. Aktiv=1 with CAN
            // gives 0x85. Any of these bits already set in Aktiv merge with the flags.
            tempArray[2] |= Aktiv;

            if (NAUV)
            {
                tempArray[2] |= 0x02;
            }

            if (CAN)
            {
                tempArray[2] |= 0x04;
            }

            if (sender)
            {
                tempArray[2] |= 0x08;
            }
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
            byte[] arBytesStrZielort;
            // CLS_Fusion gets UTF-8 and everything else gets Encoding.Default, which depends on
            // runtime and system. The byte count can exceed the character count.
            if (GlobalVar.DeviceKonfiguration != null)
            {
                if (GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                    arBytesStrZielort = System.Text.Encoding.UTF8.GetBytes(strZielort);
                else
                    arBytesStrZielort = Encoding.Default.GetBytes(strZielort);
            }
            else
                arBytesStrZielort = Encoding.Default.GetBytes(strZielort);
            // Size is prefix (2) + text bytes + EOSET (1). "Ab" gives 'Z','A','A','b',0x09.
            byte[] tempArray = new byte[arSetZielort.Length + arBytesStrZielort.Length];// tempArray initialisieren

            arSetZielort.CopyTo(tempArray, 0); // arZielort in tempArray ablegen
            // The text overwrites the template's EOSET at index 2, and the next line puts EOSET
            // back at the end. With empty text the copied EOSET stays in place.
            arBytesStrZielort.CopyTo(tempArray, 2); // strZielort hinter das SetZielort
            tempArray[tempArray.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräZielort);
            aL.InsertRange(EinfügeIndexInSet, tempArray); // Liste wird unter der Prä geöffnet und arSetZielort eingefügt    

        }

        public void WrCANData(int value)
        {
            byte[] byteValue = CUtil.GetValueAsByteArrayWithMask(value);
            // The CAN payload is always exactly three bytes.
            byte[] byteArray = CUtil.CreateArrayWithDefaultMaskValue(3, 0x80);


            byte[] tempArray = new byte[arSetCAN.Length + 3];// tempArray initialisieren

            arSetCAN.CopyTo(tempArray, 0); // arSetCAN in tempArray ablegen
            // Longer values are cut to their first three bytes. Shorter ones fill from the front
            // and leave the rest of byteArray as created.
            if(byteValue.Length > byteArray.Length)
            {
                byte[] x = new byte[byteArray.Length];//erstelle Array kompatible länge vor
                for(int i = 0; i < byteArray.Length; i++)
                {
                    x[i] = byteValue[i];
                }
                x.CopyTo(byteArray, 0); // Schreibe Array in byteArray
            }
            else
                byteValue.CopyTo(byteArray, 0); // Schreibe Array in byteArray
            byteArray.CopyTo(tempArray, 2); // hinter das SetCAN wird byteValue eingefügt
            tempArray[tempArray.Length-1] = arSetCAN[arSetCAN.Length - 1];

            // Inserted just before the closing EOL rather than via the order list, so the CAN set
            // lands behind all sets present at that moment.
            aL.InsertRange(aL.Count - 1, tempArray); // Liste wird unter der Prä geöffnet und arSetCAN eingefügt        
        }
    }
}
