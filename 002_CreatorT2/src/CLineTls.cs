/*
 * Builds one newline-terminated byte record for a numbered TLS entry as a list of sets, each
 * starting with a two-byte prefix and ending with 0x09. The constructor stores the number and
 * writes the identity set and the closing 0x0A into aL. The Wr methods then insert further sets
 * just before that final 0x0A, so sets appear in the order the methods are called. Single-byte
 * values are stored with the high bit set. The destination text is encoded as UTF-8 for a
 * CLS_Fusion device and with the default encoding otherwise.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CreatorT2
{
    class CLineTLS
    {
        public CLineTLS(int nr)
        {
            this.TLSNr = nr;

            // The prefix order list is filled before Init, which is what puts the first bytes into
            // aL.
            InitReihenfolgeSets();
            Init();
        }
        #region Kostanten
        public const Byte EOL = (byte)0x0A;
        public const Byte EOSET = (byte)0x09;
        public const Byte EMPTY_MASK = (byte)0x80;
        public const Byte DATEN_MASK = (byte)0x7F;
        public const Byte NULLBYTE = 0x00;
        public const Byte ASCII_NULL = 0x30;
        #endregion

        #region Vorbelegtearrays
        /// <summary>
        /// Index 2 and 3 hold the TLS number as ASCII digits and start as '0'; Init overwrites them
        /// per instance.
        /// </summary>
        public byte[] arSetKennungTLS = {Convert.ToByte(PraeKennungTLS[0]),
                                         Convert.ToByte(PraeKennungTLS[1]),
                                         ASCII_NULL,ASCII_NULL,
                                         EOSET
                                        };

        /// <summary>
        /// Value sets share one layout: prefix, value byte starting at 0x80, end marker.
        /// </summary>
        public byte[] arSetAktiv = { Convert.ToByte(PraeAktiv[0]),
                                     Convert.ToByte(PraeAktiv[1]),
                                     EMPTY_MASK,EOSET
                                   };

        public byte[] arSetIbNr = { Convert.ToByte(PraeIbNr[0]),
                                    Convert.ToByte(PraeIbNr[1]),
                                    EMPTY_MASK,EOSET
                                  };

        public byte[] arSetDestination = { Convert.ToByte(PraeDestination[0]),
                                           Convert.ToByte(PraeDestination[1]),
                                           EOSET
                                          };

        public byte[] arSetInitialisationTime = { Convert.ToByte(PraeInitialisationTime[0]),
                                                  Convert.ToByte(PraeInitialisationTime[1]),
                                                  EMPTY_MASK,EOSET
                                                };

        #endregion

        public int TLSNr;

        public static Byte[] PraeKennungTLS = { Convert.ToByte('K'), Convert.ToByte('V') };
        public static Byte[] PraeAktiv = { Convert.ToByte('A'), Convert.ToByte('V') };
        public static Byte[] PraeIbNr = { Convert.ToByte('B'), Convert.ToByte('V') };
        public static Byte[] PraeDestination = { Convert.ToByte('Z'), Convert.ToByte('V') };
        public static Byte[] PraeInitialisationTime = { Convert.ToByte('T'), Convert.ToByte('V') };

        #region private Methods

        /// <summary>
        /// Holds the record being built; after construction its last element is always EOL.
        /// </summary>
        public List<byte> aL = new List<byte>();

        //Liste enthällt original Reihenfolge
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        //initialisert Reihenfolge sets in List
        public void InitReihenfolgeSets()
        {
            this.ReihenfolgeSets.Add(PraeKennungTLS);
            this.ReihenfolgeSets.Add(PraeAktiv);
            this.ReihenfolgeSets.Add(PraeIbNr);
            this.ReihenfolgeSets.Add(PraeDestination);
            this.ReihenfolgeSets.Add(PraeInitialisationTime);
        }

        #endregion

        #region destination
        public void WrAktiv(byte Aktiv)
        {
            byte[] arSetAktivClone = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSetAktivClone, 0);
            // The value is ORed into 0x80, so Aktiv = 1 becomes 0x81. A copy is used so the
            // template keeps 0x80 for later calls.
            arSetAktivClone[2] |= Aktiv;

            int posLastElement = this.aL.Count - 1;
            // Inserting at Count - 1 places the set before the trailing EOL. This relies on the
            // constructor having added that EOL, since an empty list would give index -1.
            this.aL.InsertRange(posLastElement, arSetAktivClone);
        }

        public void WrIbNr(byte IbNr)
        {
            byte[] arSetIbNrClone = new byte[arSetIbNr.Length];
            arSetIbNr.CopyTo(arSetIbNrClone, 0);
            arSetIbNrClone[2] |= IbNr;

            int posLastElement = this.aL.Count - 1;
            this.aL.InsertRange(posLastElement, arSetIbNrClone);
        }

        public void WrZielort(string strZielort)
        {
            Byte[] arZielort;

            if (GlobalVar.DeviceKonfiguration != null)
            {
                if (GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                    arZielort = Encoding.UTF8.GetBytes(strZielort);
                else
                    arZielort = Encoding.Default.GetBytes(strZielort);
            } 
            else
                arZielort = Encoding.Default.GetBytes(strZielort);


            Byte[] arSetDestinationHelp = new Byte[arSetDestination.Length + arZielort.Length];

            arSetDestination.CopyTo(arSetDestinationHelp, 0);
            // The text overwrites the template's end marker at index 2. For "AB" the result is
            // 'Z','V','A','B', and the next line restores 0x09 at the end.
            arZielort.CopyTo(arSetDestinationHelp, 2);
            // For an empty string the array is just the three-byte template, and this line
            // rewrites the 0x09 already there.
            arSetDestinationHelp[arSetDestinationHelp.Length - 1] = arSetDestination[arSetDestination.Length - 1];


            int posLastElement = this.aL.Count - 1;
            this.aL.InsertRange(posLastElement, arSetDestinationHelp);
        }

        public void WrInitialisationTime(byte time)
        {
            byte[] arSetInitialisationTimeClone = new byte[arSetInitialisationTime.Length];
            arSetInitialisationTime.CopyTo(arSetInitialisationTimeClone, 0);
            // For example, time = 5 is stored as 0x85, followed by 0x09.
            arSetInitialisationTimeClone[2] |= time;

            int posLastElement = this.aL.Count - 1;
            this.aL.InsertRange(posLastElement, arSetInitialisationTimeClone);
        }
        #endregion

        private void Init()
        {
            // A one-digit number keeps the leading '0', so 7 becomes "07", while 42 fills both
            // digits.
            if (TLSNr < 10)
                arSetKennungTLS[3] = (byte)TLSNr.ToString()[0];
            else
            {
                arSetKennungTLS[2] = (byte)TLSNr.ToString()[0];
                arSetKennungTLS[3] = (byte)TLSNr.ToString()[1];
            }

            this.aL.AddRange(arSetKennungTLS);
            // The EOL appended here is the anchor that every Wr method inserts before.
            aL.Add(EOL);
        }
        

    }
}
