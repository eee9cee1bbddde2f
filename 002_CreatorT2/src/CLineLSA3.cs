/*
 * Builds a line record whose sets carry the second prefix letter 'D'. It holds an identification
 * set with the number as two ASCII digits, then active, IbNr, destination and CAN sets, and ends
 * with EOL. Each set is prefix, payload, EOSET, with values OR'd into 0x80 payload bytes. WrAktiv,
 * WrIbNr and WrZielort do not append in call order: GetEinfügeIndexInSet finds the prefix's rank
 * in ReihenfolgeSets and inserts after the nearest set of equal or lower rank already in aL.
 * WrCANData inserts just before EOL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Text;
using static CreatorT2.TypeDictionary;

namespace CreatorT2
{
    class CLineLSA3
    {
        //Zeilenende markieren
        public static byte EOL = 0X0A;
        public static byte EOSET = 0X09;
        public static byte EMPTY_MASK = 0X80;
        public static byte NULLBYTE = 0X00;
        public static byte ASCII_NULL = 0X30;

        //Zuordnungsvariablen für SetPrefix-Buchstaben
        public static byte[] PräKennungLsa3 = new byte[] {System.Convert.ToByte('K'), System.Convert.ToByte('D') };
        public static byte[] PräAktiv = new byte[] { System.Convert.ToByte('A'), System.Convert.ToByte('D') };
        public static byte[] PraeCAN = new byte[] { System.Convert.ToByte('C'), System.Convert.ToByte('D') };
        public static byte[] PräIbNr = new byte[] { System.Convert.ToByte('B'), System.Convert.ToByte('D') };
        public static byte[] PräZielort = new byte[] {System.Convert.ToByte('Z'), System.Convert.ToByte('D') };
        
        //Zeilenzähler Zeile L
        public int Lsa3Nr;

        //aktuelle Sets, Klartext
        public List<byte> aL = new List<byte>();

        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        public byte[] arSetKennungLsa3 = new byte[] { System.Convert.ToByte(PräKennungLsa3[0]), System.Convert.ToByte(PräKennungLsa3[1]), ASCII_NULL, ASCII_NULL, EOSET };
        public byte[] arSetAktiv = new byte[] { System.Convert.ToByte(PräAktiv[0]), System.Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET };
        public byte[] arSetIbNr = new byte[] { System.Convert.ToByte(PräIbNr[0]), System.Convert.ToByte(PräIbNr[1]), EMPTY_MASK, EOSET };
        public byte[] arSetZielort = new byte[] {System.Convert.ToByte(PräZielort[0]), System.Convert.ToByte(PräZielort[1]) , EOSET };
        public byte[] arSetCAN = new byte[] { System.Convert.ToByte(PraeCAN[0]), System.Convert.ToByte(PraeCAN[1]), EOSET };

        /// <summary>
        /// Rank order used for insertion: identification, active, IbNr, destination; the CAN prefix
        /// has no rank.
        /// </summary>
        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennungLsa3);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräIbNr);
            ReihenfolgeSets.Add(PräZielort);
        }

        public CLineLSA3(int LSANr)
        {
            Lsa3Nr = LSANr;
            InitReihenfolgeSets();
            Init();
        }

        /// <summary>
        /// Same two-digit encoding as the L line: 4 gives '0','4' and 15 gives '1','5'.
        /// </summary>
        void Init()
        {
            if (Lsa3Nr < 10)
            {
                arSetKennungLsa3[3] = (byte)Lsa3Nr.ToString()[0];
            }
            else
            {
                arSetKennungLsa3[2] = (byte)(Lsa3Nr.ToString()[0]);
                arSetKennungLsa3[3] = (byte)(Lsa3Nr.ToString()[1]);
            }

            aL.AddRange(arSetKennungLsa3);
            aL.Add(EOL);
        }

        /// <summary>
        /// Finds the start of a set with the given prefix. A match counts only at index 0 or right
        /// after an EOSET, so payload bytes that happen to equal the letters are not mistaken for a
        /// set. Returns the first such index.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int i = 0;
            foreach (byte item in aL)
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
                            if (aL[i - 1] == EOSET)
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
        /// After Init for number 3, aL is K D 0 3 09 0A. WrIbNr finds neither IbNr nor Aktiv, finds
        /// the identification set at 0, scans to its EOSET at 4 and inserts at 5. A later WrAktiv
        /// also reaches the identification set first and inserts at 5, so the active set ends up
        /// before IbNr.
        /// </summary>
        private int GetEinfügeIndexInSet(byte[] Prä)
        {
            int nIndexIn_aL;
            int nReturn = 0;
            // List.IndexOf compares arrays by reference, so Prä must be one of the static prefix
            // fields.
            int Index = ReihenfolgeSets.IndexOf(Prä);  //bekommt hier den index von Prä zugeordnet 
            // Walks from the set's own rank down to rank 0, so if the same set already exists, the
            // new one goes right after it.
            for (int i = Index; i >= 0; i--) //alle davor
            {
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out nIndexIn_aL))
                {
                    int r = nIndexIn_aL;
                    // Starts past the prefix's first byte and stops on the set's EOSET; the insert
                    // position is the byte after it.
                    while (!(aL[++r] == EOSET))
                    { }
                    nReturn = r + 1;
                    return nReturn;
                }
            }
            // Reached only if no ranked set is present; after Init the identification set at index
            // 0 always is.
            return 0;
        }

        /// <summary>
        /// Value 4 marks CAN and value 8 marks sender, both OR'd into byte 2; Aktiv 1 with CAN only
        /// gives 0x85.
        /// </summary>
        public void WrAktiv(byte Aktiv, bool CAN, bool sender)
        {
            byte[] arSet = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSet, 0);
            arSet[2] |= Aktiv;
            if (CAN)
            {
                arSet[2] |= (byte)4; //set the option byte
            }
            if (sender)
            {
                arSet[2] |= (byte)8; //set the option byte
            }

            int nEinfügeIndex = GetEinfügeIndexInSet(PräAktiv);
            aL.InsertRange(nEinfügeIndex, arSet);
        }

        public void WrIbNr(byte IbNr)
        {
            byte[] arSet = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(arSet, 0);
            arSet[2] |= IbNr;

            int nEinfügeIndex = GetEinfügeIndexInSet(PräIbNr);
            aL.InsertRange(nEinfügeIndex, arSet);
        }

        public void WrZielort(string strZielort)
        {
            string ZielOrt = strZielort;
            var bZielOrt = System.Text.Encoding.Default.GetBytes(ZielOrt);

            // Unlike the L line there is no 20-character padding; only the encoding depends on the
            // device type.
            if (GlobalVar.DeviceKonfiguration != null)
            {
                bZielOrt = (GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CLS_Fusion) ? System.Text.Encoding.UTF8.GetBytes(ZielOrt) : System.Text.Encoding.Default.GetBytes(ZielOrt);   //Fusion
            }

            byte[] arSet = new byte[arSetZielort.Length + bZielOrt.Length];
            arSetZielort.CopyTo(arSet, 0);
            bZielOrt.CopyTo(arSet, 2);
            arSet[arSet.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            int nEinfügeIndex = GetEinfügeIndexInSet(PräZielort);
            aL.InsertRange(nEinfügeIndex, arSet);
        }

        /// <summary>
        /// Builds C D, three value bytes and EOSET (6 bytes). A value array longer than the masked
        /// array is cut to its first entries, and a shorter one fills the masked array from the
        /// front.
        /// </summary>
        public void WrCANData(int value)
        {
            byte[] arValue = CUtil.GetValueAsByteArrayWithMask(value);
            byte[] arMaskedValue = CUtil.CreateArrayWithDefaultMaskValue(3, 128);
            byte[] arSet = new byte[arSetCAN.Length + 3];
            arSetCAN.CopyTo(arSet, 0);

            if (arValue.Length > arMaskedValue.Length)
            {
                byte[] truncate = new byte[arMaskedValue.Length];
                for (int i = 0; i < arMaskedValue.Length; i++)
                {
                    truncate[i] = arValue[i];
                }
                truncate.CopyTo(arMaskedValue, 0);

            }
            else
            {
                arValue.CopyTo(arMaskedValue, 0);
            }

            arMaskedValue.CopyTo(arSet, 2);
            arSet[arSet.Length - 1] = arSetCAN[arSetCAN.Length - 1];

            // The CAN set has no rank, so it goes directly before EOL, after whatever sets already
            // exist.
            aL.InsertRange((aL.Count - 1), arSet);
        }
    }
}
