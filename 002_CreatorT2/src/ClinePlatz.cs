using System.Collections.Generic;
using System.Text;

namespace CreatorT2
{
    /// <summary>
    /// Same line format as CLineLSA8, with prefix, payload and EOSET per set and EOL at the end.
    /// Here sets go to a fixed position or before the EOL, so call order decides set order.
    /// </summary>
    public class CLinePlatz
    {
        public static byte EOL = 0x0A;
        public static byte EOSET = 0x09;
        public static byte EMPTY_MASK = 0x80;
        public static byte NULLBYTE = 0x00;
        public static byte ASCII_NULL = 0x30;

        // Platz mit Anzahl der Leuchten
        // Überbrückungen innerhalb einer Platzrichtung werden gleichzeitig für alle Leuchten des
        // entsprechenden Platzes programmiert (false = gesperrt; true = frei).
        // Schaltet die Vorsignalfolgebedingung (K32A = false) des Platzes 1 aus.
        public static byte[] PräPlatz = { (byte)'K', (byte)'P' };
        
        // Typen des PLatzes
        public static byte[] PräTyp = { (byte)'T', (byte)'P' };
        
        public static byte[] PräAktiv = { (byte)'A', (byte)'P' };
        public static byte[] PräIbNr = { (byte)'B', (byte)'P' };

        //BTZ Belegung
        public static byte[] PräBelegung = { (byte)'E', (byte)'P' };

        public static byte[] PräZielort = { (byte)'Z', (byte)'P' };

        public int PlatzNr;

        public void InitReihenfolgeSets() // Sets im Datensatz müssen in dieser Reihenfolge immer wieder eingefügt werden
        {
            ReihenfolgeSets.Add(PräPlatz);
            ReihenfolgeSets.Add(PräTyp);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräIbNr);
            ReihenfolgeSets.Add(PräBelegung);
            ReihenfolgeSets.Add(PräZielort);
            
        }

        public List<byte> aL = new List<byte>();
        private List<byte[]> ReihenfolgeSets = new List<byte[]>(); // Liste mit referenzen eines Sets

        // Platz
        public byte[] arSetPlatz = {    System.Convert.ToByte(PräPlatz[0]),
                                        System.Convert.ToByte(PräPlatz[1]),
                                        ASCII_NULL,                                   // 0 unbedingt auf ASCII NULL initialisieren, erst in Convert eine NULL reinschreiben
                                        ASCII_NULL,
                                        EOSET };

        // Typ
        public byte[] arSetTyp = {  System.Convert.ToByte(PräTyp[0]) ,
                                    System.Convert.ToByte(PräTyp[1]),
                                    EMPTY_MASK,
                                    EOSET };

        // Aktiv
        public byte[] arSetAktiv = {System.Convert.ToByte(PräAktiv[0]),
                                       System.Convert.ToByte(PräAktiv[1]),
                                       EMPTY_MASK,
                                       EOSET};

        // Ibn
        public byte[] arSetIbNr = { System.Convert.ToByte(PräIbNr[0]),
                                      System.Convert.ToByte(PräIbNr[1]),
                                      EMPTY_MASK,
                                      EOSET};

        // Belegung
        public byte[] arSetBelegung = { System.Convert.ToByte(PräBelegung[0]),
                                         System.Convert.ToByte(PräBelegung[1]),
                                         EMPTY_MASK,
                                         EOSET};

        // Belegung bei NEA Platz mit 13 Teilnehmern
        public byte[] arSetNEABelegung = { System.Convert.ToByte(PräBelegung[0]),
                                           System.Convert.ToByte(PräBelegung[1]) ,
                                           EMPTY_MASK,
                                           EMPTY_MASK,
                                           EMPTY_MASK,
                                           EMPTY_MASK,
                                           EMPTY_MASK,
                                           EMPTY_MASK,
                                           EMPTY_MASK, 
                                           EMPTY_MASK,
                                           EMPTY_MASK, 
                                           EMPTY_MASK,
                                           EMPTY_MASK,
                                           EMPTY_MASK,
                                           EMPTY_MASK,
                                           EMPTY_MASK,
                                           EOSET };

        // Zielort
        public byte[] arSetZielort = {  System.Convert.ToByte(PräZielort[0]),
                                        System.Convert.ToByte(PräZielort[1]) ,
                                        EOSET };

        public CLinePlatz(int PlatzNr, eAnlage anlagenTyp) // Konstruktor mit Nummer
        {
            this.PlatzNr = PlatzNr;
            // Without braces only InitReihenfolgeSets depends on the plant type; Init always runs.
            if(anlagenTyp == eAnlage.CPS220_64) //nur 220-64 verwendet das folgende:
            InitReihenfolgeSets();
            // maxPlaces is still 0 in this constructor, so Init writes a positive PlatzNr
            // unchanged.
            Init();
        }
        
        /// <summary>
        /// Initialised before either constructor body runs; only the second constructor sets it.
        /// </summary>
        private int maxPlaces = 0;
        public CLinePlatz(int PlatzNr, TypeDictionary.EPlaceType placeType, TypeDictionary.EDeviceType devType) // Konstruktor mit Nummer
        {
            this.PlatzNr = PlatzNr;
            // The listed device types have 24 places per range; all others have 16.
            switch (devType)
            {
                case TypeDictionary.EDeviceType.CPS32_1:
                case TypeDictionary.EDeviceType.CPS40_1_US:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                    maxPlaces = 24;
                    break;
                default:
                    maxPlaces = 16;
                    break;
            }
            
            if(placeType == TypeDictionary.EPlaceType.CP_US_24V2x25) //nur CPS40-US 24v2x25 v2 verwendet das folgende:
                InitReihenfolgeSets();
            Init();
        }

        public void Init() // Teile setzen
        {

            // Numbers above maxPlaces are rebased into the lower range. With 16 places, 18 is
            // written as "02" while 16 stays "16".
            if (PlatzNr <= maxPlaces) // Platzierung valide für NA und US
            {
                if (PlatzNr < 10)
                {
                    arSetPlatz[3] = (byte)PlatzNr.ToString()[0];       // einstelliger Wert
                }
                else
                {
                    arSetPlatz[2] = (byte)PlatzNr.ToString()[0];       // 1. Stelle
                    arSetPlatz[3] = (byte)PlatzNr.ToString()[1];       // 2. Stelle
                }
                aL.AddRange(arSetPlatz);
                aL.Add(EOL);
            }
            else // für platzierung auf den unteren bereich
            {
                if ((PlatzNr - maxPlaces) < 10)
                {
                    arSetPlatz[3] = (byte)(PlatzNr - maxPlaces).ToString()[0];       // einstelliger Wert
                }
                else
                {
                    arSetPlatz[2] = (byte)(PlatzNr - maxPlaces).ToString()[0];       // 1. Stelle
                    arSetPlatz[3] = (byte)(PlatzNr - maxPlaces).ToString()[1];       // 2. Stelle
                }
                aL.AddRange(arSetPlatz);
                aL.Add(EOL);
            }
        }
        /// <summary>
        /// Replaces the leading Platz set in place, so aL must start with it, as Init ensures. The
        /// value is OR'd into the tens digit byte, e.g. '0' (0x30) | 0x80 = 0xB0.
        /// </summary>
        public void WrPlatz(byte Platz)
        {
            byte[] tempArray = new byte[arSetPlatz.Length];
            arSetPlatz.CopyTo(tempArray, 0); // arSetPlatz wird in temp Array abgelegt
            tempArray[2] |= Platz;

            aL.RemoveRange(0, tempArray.Length);
            aL.InsertRange(0, tempArray);
        }
        public void WrTyp(byte Typ) 
        {          
            byte[] tempArray = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(tempArray, 0); // arSetTyp wird in temp Array abgelegt                
            tempArray[2] |= Typ;

            // Index 5 is right after the five-byte Platz set, so the Typ set always becomes
            // second, whatever was written before.
            aL.InsertRange(5, tempArray); // Liste wird unter der Prä geöffnet und WrTyp eingefügt
        }
        public void WrAktiv(byte Aktiv) 
        {
            byte[] tempArray = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(tempArray, 0); // arSetAktiv wird in temp Array abgelegt                
            tempArray[2] |= Aktiv;

            // Count - 1 is the position of EOL, so the set is appended just in front of it.
            aL.InsertRange(aL.Count - 1, tempArray);
        }
        public void WrIbNr()
        {
            byte[] tempArray = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(tempArray, 0); // arSetIb wird in temp Array abgelegt                
            // Places 1–16 get number 1 and higher places get 2, giving payload 0x81 or 0x82.
            tempArray[2] |= (byte)(PlatzNr <= 16 ? 1 : 2);

            aL.InsertRange(aL.Count - 1, tempArray);
        }
        public void WrIbNr(byte bNr)
        {
            byte[] tempArray = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(tempArray, 0); // arSetIb wird in temp Array abgelegt                
            tempArray[2] |= bNr;

            aL.InsertRange(aL.Count - 1, tempArray);
        }
        /// <summary>
        /// Writes the same 'B','P' set as WrIbNr(byte), carrying the line number as its value.
        /// </summary>
        public void WrLineNr(byte line)
        {
            byte[] tempArray = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(tempArray, 0); // arSetIb wird in temp Array abgelegt                
            tempArray[2] |= line; // hier Line nr.

            aL.InsertRange(aL.Count - 1, tempArray);
        }
        //Bahntechnik Zugsicherung
        public void WrBelegung(byte anzahl)
        {
            // Platz mit Anzahl der Leuchten
            // Überbrückungen innerhalb einer Platzrichtung werden gleichzeitig für alle Leuchten des
            // entsprechenden Platzes programmiert (false = gesperrt; true = frei).
            // Schaltet die Vorsignalfolgebedingung (K32A = false) des Platzes 1 aus.
            // Anzahl der Leuchten von 0-31 möglich

            byte[] tempArray = new byte[arSetBelegung.Length];
            arSetBelegung.CopyTo(tempArray, 0); // arSetBelegung wird in temp Array abgelegt                
            // The count is OR'd into the 0x80 mask; 0–31 occupies bits 0–4.
            tempArray[2] |= anzahl;

            aL.InsertRange(aL.Count - 1, tempArray);
        }

        /// <summary>
        /// Packs participant flags seven per payload byte into bits 0–6, while bit 7 keeps
        /// EMPTY_MASK. The 14 payload bytes hold at most 98 entries. Nine entries with NEA at index
        /// 0 and 8 give 0x81, 0x82.
        /// </summary>
        public void WrNEABelegung(List<CNEAteilnehmer> Leuchten)
        {
            byte[] tempArray = new byte[arSetNEABelegung.Length];
            arSetNEABelegung.CopyTo(tempArray, 0); // arSetBelegung wird in temp Array abgelegt    

            int bCounterSplit = 0;
            int bCount = Leuchten.Count;
            byte x = 0;
            int bitCounter = 1;
            int LTypCounter = 0;

            // An empty list leaves all payload bytes at 0x80.
            for (int i = 0; i < bCount; i++)
            {
                // A full byte is flushed before the eighth entry is handled, so counting restarts
                // at bit 0 of the next byte.
                if (bitCounter == 8)
                {
                    bitCounter = 1;
                    tempArray[2 + bCounterSplit] |= x;
                    x = 0;
                    bCounterSplit++;
                    LTypCounter = 0;
                }
                if (Leuchten[i].Ltyp == CNEAteilnehmer.eTyp.TeilnehmerNEA)
                {
                    // LTypCounter stays within 0–6, so the mask bit is never touched.
                    byte Create = (byte)(1 << LTypCounter);

                    x |= Create;
                }
                        
                bitCounter++;
                LTypCounter++;
            }

            // Flushes the last, possibly partial byte.
            tempArray[2 + bCounterSplit] |= x;
            bCounterSplit++;

            aL.InsertRange(aL.Count - 1, tempArray);
        }

        /// <summary>
        /// Same encoding and layout as CLineLSA8.WrZielort, but appended before the EOL instead of
        /// placed by the order list.
        /// </summary>
        public void WrZielort(string strZielort)
        {
            byte[] arBytesStrZielort;
            if (GlobalVar.DeviceKonfiguration != null)
            {
                if (GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                    arBytesStrZielort = System.Text.Encoding.UTF8.GetBytes(strZielort);
                else
                    arBytesStrZielort = Encoding.Default.GetBytes(strZielort);
            }
            else
                arBytesStrZielort = Encoding.Default.GetBytes(strZielort);
            byte[] tempArray = new byte[arSetZielort.Length + arBytesStrZielort.Length];// tempArray initialisieren

            arSetZielort.CopyTo(tempArray, 0); // arZielort in tempArray ablegen
            arBytesStrZielort.CopyTo(tempArray, 2); // strZielort hinter das SetZielort
            tempArray[tempArray.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            aL.InsertRange(aL.Count - 1, tempArray); // Liste wird unter der Prä geöffnet und arSetZielort eingefügt        
        }

    }
}
