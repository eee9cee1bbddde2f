/*
 * Turns one RIF line into settings on the single RIF component of the shared RefNEAkonfig. Encoder
 * splits the line into sets ending in EOSET and dispatches on each set's first byte to handlers
 * for identification, activation, IB, target text and the contacts. The K set fixes the static
 * RifNr to 1, and the IB handler only acts while RifNr is 1, so a K set must come before the B
 * set. Errors inside handlers are logged to error.txt and skipped, but Encoder itself has no
 * catch, so anything thrown outside those try blocks reaches the caller.
 */
using System;
using System.IO;
using System.Text;

namespace CreatorT2
{
    /// <summary>
    /// Summary description for Line Encoder class.
    /// </summary>
    public class CLineRIFEncoder
    {
        // constant declarations
        public const byte EOL = 0x0A; // end of line
        /// <summary>
        /// Ends each set; handlers get the set from its letter through this byte.
        /// </summary>
        public const byte EOSET = 0x09; // end of set
        public const byte EMPTY_MASK = 0x80 ; // maske for empty
        /// <summary>
        /// Clears the top bit, e.g. 0x81 &amp; 0x7F gives 0x01.
        /// </summary>
        public const byte DATEN_MASK = 0x7F; // maske for data bits
        public const byte NULLBYTE = 0x00; // byte for empty
        public const byte ASCII_NULL = 0x30; // ASCII-NULL-Character

        // member declarations
        private static int RifNr = 0;

        // konfiguration Anlage
        public static CAnlNEA RefNEAkonfig = null;

        // config of Konffile A
        public static byte[][] KonfDateiLines = null;

        // ----------------------------------------
        private static void EncKennung(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                // Whatever number the set carries, RifNr ends up as 1; it starts as 0, so until a
                // K set has run EncIbNr ignores B sets.
                RifNr = GetRifNrAusSetKennung(streamBuf); // Nr of Rif

				if (RifNr != 1)
					RifNr = 1; // gibt es nicht, nur für Kompatibel zu tG
				if (RefNEAkonfig != null)
				{
					// RIFBelegungNeu resets the RIF assignment before it is marked active; with no
					// configuration only RifNr changes.
					RefNEAkonfig.RIFBelegungNeu(); // neu mit belegung
					RefNEAkonfig.RIF.activ = true;
				}
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler RIF Parameter Kennung");
            }
        }
        // ----------------------------------------
        private static void EncAktiv(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            // Read outside the try: a set shorter than three bytes makes this throw out of
            // EncAktiv and, through Encoder, to the caller.
            byte initByte = (byte)( streamBuf[2] & DATEN_MASK); // nur die unteren 7 bit
            try
            {
                if (RefNEAkonfig != null)
						{
                              // Only a low-seven-bit value of 1 switches the RIF on: 0x81 turns it
                              // on, while 0x80 or any other value turns it off.
                              if (initByte == 1)
                              RefNEAkonfig.RIF.activ = true;
                     else
                              RefNEAkonfig.RIF.activ = false;
						}
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler RIF Parameter Aktiv");
            }
        }
        // ----------------------------------------
        private static void EncIbNr(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                byte initByte = (byte)(streamBuf[2] & DATEN_MASK); // nur die unteren 7 bit
                // Only acts after a K set has set RifNr to 1.
                if (RifNr == 1)
                        {
                        CKomponente rifRef = null;
						if (RefNEAkonfig != null)
							rifRef = RefNEAkonfig.GetRefRIF(); // referenz zu rif
						else
							return;
						CRIF rif = rifRef as CRIF;
						// 1 selects IB1 and 2 selects IB2; any other value leaves IB as it was,
						// unlike the LSA8 handler, which falls back to IB1.
						if (initByte == 0x01)
                            rif.IB = eIB.IB1;
                        else if (initByte == 0x02)
                            rif.IB = eIB.IB2;
                    }
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler RIF-Parameter IB");
            }
        }
        // ----------------------------------------
        private static void EncZielort(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                Encoding encoding = Encoding.Default;
                // Drops the two identifying bytes and the trailing EOSET, so an 8-byte set yields
                // 5 characters, decoded with Encoding.Default.
                string strAsciiIn = encoding.GetString(streamBuf, 2, streamBuf.Length - 3); // Ignore Byte ZO + 2 x NULL-Bytes am Anfang
                CKomponente rifRef = null;
				if (RefNEAkonfig != null)
					rifRef = RefNEAkonfig.GetRefRIF(); // referenz zu rif
				else
					return;
				CRIF rif = rifRef as CRIF;
                // An empty text gives string.Empty, any other text a copy.
                if (strAsciiIn.Length == 0)
                    rif.strZielort = string.Empty;
                else
                    rif.strZielort = string.Copy(strAsciiIn);
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler RIF-Parameter Zielort");
            }
        }
        // ----------------------------------------
        // Kontakt 1 = 1. Programmierbarer Kontakt
        private static void EncKontakt1(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
        }
        // ----------------------------------------
        // Kontakt 2 = 2. Programmierbarer Kontakt
        private static void EncKontakt2(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
        }
        // ----------------------------------------
        // Kontakt 3 = Sammelkontakt
        private static void EncKontakt3(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
        }
        // ----------------------------------------
        // Kontakt 4 = 1. / wählbarer Kontakt
        private static void EncKontakt4(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                byte initByte = 0x00;
                byte initByte2 = 0x00;
                        CKomponente rifRef = null;
						if (RefNEAkonfig != null)
							rifRef = RefNEAkonfig.GetRefRIF(); // referenz zu rif
						else
							return;
						// Fills slot 0 of RelaisNoNCl and ProgrKontakt; EncKontakt5 fills slot 1
						// from the same byte layout.
						CRIF rif = rifRef as CRIF;
						initByte = (byte)(streamBuf[2] & DATEN_MASK); // nur die unteren 7 bit
                        initByte2 = (byte)(streamBuf[3] & DATEN_MASK); // nur die unteren 7 bit

                        // BitFkt8.bit0 of byte 2 chooses between Öffner and Schließer, so this set
                        // always overwrites the relay mode.
                        if (BitFkt8.bit0(streamBuf[2]) == true)
                            rif.RelaisNoNCl[0] = eRelaisNoNCl.Öffner;
                        else
                            rif.RelaisNoNCl[0] = eRelaisNoNCl.Schließer;

                        // The contact functions are combined with |=, so flags from earlier sets
                        // stay set; this set can add functions but never removes one.
                        if (BitFkt8.bit1(streamBuf[2]) == true)
                            rif.ProgrKontakt[0] |= CRIF.EProgrKontakt.Ladestörung;
                        if (BitFkt8.bit2(streamBuf[2]) == true)
                            rif.ProgrKontakt[0] |= CRIF.EProgrKontakt.Blockiert;
                        if (BitFkt8.bit3(streamBuf[2]) == true)
                            rif.ProgrKontakt[0] |= CRIF.EProgrKontakt.Lüftersteuerung;
                        if (BitFkt8.bit4(streamBuf[2]) == true)
                            rif.ProgrKontakt[0] |= CRIF.EProgrKontakt.Netzausfall_UV;
                        if (BitFkt8.bit5(streamBuf[2]) == true)
                            rif.ProgrKontakt[0] |= CRIF.EProgrKontakt.Netzausfall_HV;
                        // The last three functions come from byte 3, so the set needs at least
                        // four bytes; a shorter one throws into the log below.
                        if (BitFkt8.bit0(streamBuf[3]) == true)
                            rif.ProgrKontakt[0] |= CRIF.EProgrKontakt.Stromkreisstörung;
                        if (BitFkt8.bit1(streamBuf[3]) == true)
                            rif.ProgrKontakt[0] |= CRIF.EProgrKontakt.Störung_ext_Module;
                        if (BitFkt8.bit2(streamBuf[3]) == true)
                            rif.ProgrKontakt[0] |= CRIF.EProgrKontakt.Batteriebetr;
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler RIF-Parameter 1. progr. Kontakt");
            }
        }
        // ----------------------------------------
        // Kontakt 5 = 2. / wählbarer Kontakt
        private static void EncKontakt5(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                byte initByte = 0x00;
                byte initByte2 = 0x00;
                CKomponente rifRef = null;
				if (RefNEAkonfig != null)
					rifRef = RefNEAkonfig.GetRefRIF(); // referenz zu rif
				else
					return;
				// Same decoding as EncKontakt4, written to slot 1 of both arrays.
				CRIF rif = rifRef as CRIF;
                initByte = (byte)(streamBuf[2] & DATEN_MASK); // nur die unteren 7 bit
                initByte2 = (byte)(streamBuf[3] & DATEN_MASK); // nur die unteren 7 bit
                        if (BitFkt8.bit0(streamBuf[2]) == true)
                            rif.RelaisNoNCl[1] = eRelaisNoNCl.Öffner;
                        else
                            rif.RelaisNoNCl[1] = eRelaisNoNCl.Schließer;

                        if (BitFkt8.bit1(streamBuf[2]) == true)
                            rif.ProgrKontakt[1] |= CRIF.EProgrKontakt.Ladestörung;
                        if (BitFkt8.bit2(streamBuf[2]) == true)
                            rif.ProgrKontakt[1] |= CRIF.EProgrKontakt.Blockiert;
                        if (BitFkt8.bit3(streamBuf[2]) == true)
                            rif.ProgrKontakt[1] |= CRIF.EProgrKontakt.Lüftersteuerung;
                        if (BitFkt8.bit4(streamBuf[2]) == true)
                            rif.ProgrKontakt[1] |= CRIF.EProgrKontakt.Netzausfall_UV;
                        if (BitFkt8.bit5(streamBuf[2]) == true)
                            rif.ProgrKontakt[1] |= CRIF.EProgrKontakt.Netzausfall_HV;
                        if (BitFkt8.bit0(streamBuf[3]) == true)
                            rif.ProgrKontakt[1] |= CRIF.EProgrKontakt.Stromkreisstörung;
                        if (BitFkt8.bit1(streamBuf[3]) == true)
                            rif.ProgrKontakt[1] |= CRIF.EProgrKontakt.Störung_ext_Module;
                        if (BitFkt8.bit2(streamBuf[3]) == true)
                            rif.ProgrKontakt[1] |= CRIF.EProgrKontakt.Batteriebetr;
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler RIF-Parameter 2. progr. Kontakt");
            }
        }

        // ----------------------------------------
        // Summer Kontakt Summontätskontakt
        private static void EncSummer(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
        }

        // ----------------------------------------
        // Hauptencoder-Methode für Line RIF
        public static void Encoder(byte[] LineRIF)
        {
            // Position in LineRIF; only EOL ends the loop.
            int iBytPos = 0;

        processNextByte:
            while (true)
            {
                // A new stream per set, so each handler sees just its own bytes.
                MemoryStream streamEncoder = new MemoryStream();
                byte initChar = LineRIF[iBytPos];
                
                while (true)
                {
                    // Without EOL this read runs past the array end and throws to the caller,
                    // since this method has no catch.
                    streamEncoder.WriteByte(LineRIF[iBytPos]);

                    if (LineRIF[iBytPos] == EOSET)
                    {
                        switch (initChar)
                            {
                                case 0x4B: // K
                                    // Trimming Capacity to Length makes GetBuffer return exactly
                                    // the set, which the handlers index and measure.
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncKennung(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x41: // A
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncAktiv(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x42: // B
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncIbNr(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x5A: // Z
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncZielort(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                // Digit sets address the contacts; sets 4 and 5 fill the two
                                // selectable contacts.
                                case 0x31: // 1
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncKontakt1(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x32: // 2
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncKontakt2(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x33: // 3
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncKontakt3(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x34: // 4
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncKontakt4(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x35: // 5
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncKontakt5(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x36: // 6
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncSummer(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;

                                // Unknown sets are skipped whole.
                                default:
                                    iBytPos++;
                                    goto processNextByte;
                            }
                    }
                    else if (LineRIF[iBytPos] == EOL) // Zeilenende
                    {
						goto endEncoder;
                    }
                    else
                    {
                        iBytPos++;
                        continue;
                    }
                }
            }
        endEncoder:
            return;
        } // eof: Encoder

        // Hilfsfunktionen
        // ----------------------------------------
        // Zurückgegeben wird die RIF Nr.
        public static int GetRifNrAusLine(byte[] LineRIF)
        {
            // Passes the two bytes at indices 2 and 3 to CUtil, whereas the set variant below
            // parses from index 2 onward.
            byte rifNr = CUtil.ConvertAsciiByteToDecimalByte(LineRIF[2], LineRIF[3]);
            return rifNr;
        }
        // ----------------------------------------
        // Zurückgegeben wird die RIF Nr.
        public static int GetRifNrAusSetKennung(byte[] SetKennung)
        {
            // EncKennung replaces this result with 1 in any case.
            byte rifNr = CUtil.ConvertAsciiStringDynToByte(SetKennung, 2);
            return rifNr;
        }
    } // eof: class CLineRIFEncoder
} // eof: namespace CreatorT2
