/*
 * Turns one LSA8 configuration line into settings on the LSA8 component held by the shared
 * RefNEAkonfig. Encoder splits the line into sets, each running from its identifying letter up to
 * an EOSET byte, copies each set into its own MemoryStream and hands it to the handler for that
 * letter. The K set fixes the static Lsa8Nr, which the A, B and Z handlers use to fetch the same
 * component, so K must come before them on the line. Handler failures are appended to error.txt in
 * the application-data folder and do not stop the line.
 */
using System;
using System.IO;
using System.Text;

namespace CreatorT2
{
    /// <summary>
    /// Summary description for Line Encoder class.
    /// </summary>
    public class CLineLSA8Encoder
    {
        // constant declarations
        public const byte EOL = 0x0A; // end of line
        /// <summary>
        /// Each set ends with this byte; Encoder passes everything from the set's first byte up to
        /// and including it to the handler.
        /// </summary>
        public const byte EOSET = 0x09; // end of set
        public const byte EMPTY_MASK = 0x80 ; // maske for empty
        /// <summary>
        /// Clears the top bit of a data byte before it is compared, e.g. 0x82 &amp; 0x7F gives
        /// 0x02.
        /// </summary>
        public const byte DATEN_MASK = 0x7F; // maske for data bits
        public const byte NULLBYTE = 0x00; // byte for empty
        public const byte ASCII_NULL = 0x30; // ASCII-NULL-Character

        // member declarations
        private static int Lsa8Nr = 0;

        // konfiguration Anlage
        public static CAnlNEA RefNEAkonfig = null;

        // config of Konffile A
        public static byte[][] KonfDateiLines = null;

        // ----------------------------------------
        private static void EncKennung(MemoryStream stream)
        {
            // GetBuffer returns the stream's internal array; Encoder trims Capacity to Length
            // first, so the array holds exactly the set bytes, EOSET included.
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                // The number is parsed from index 2 onward, after the two identifying bytes, and
                // is stored before the configuration check, so later sets of the line use it even
                // when no configuration is attached.
                Lsa8Nr = GetLsa8NrAusSetKennung(streamBuf); // Nr of LSA8
                CKomponente lsa8Ref = null;
				if (RefNEAkonfig != null)
				{
					// Resets the assignment for this LSA8, takes its reference and marks it and
					// the LSA8 flag active while the LSA3 and DPUE flags are cleared, so after
					// this set only the LSA8 flag of the three is on.
					RefNEAkonfig.LSA8BelegungNeu(Lsa8Nr); // neu mit belegung
					lsa8Ref = RefNEAkonfig.GetRefLSA8(Lsa8Nr); // referenz zu lsa8
					lsa8Ref.activ = true;
					RefNEAkonfig.LSA8activ = true;
					RefNEAkonfig.LSA3activ = false;
					RefNEAkonfig.DPUEactiv = false;
				}
				else
					return;
                CLSA8 lsa8 = lsa8Ref as CLSA8;
				// IB starts as IB1 here; a later B set on the same line can change it.
				lsa8.IB = eIB.IB1; // default
            }
            catch
            {
                // Any failure is appended with a timestamp and the set in hex, in the BitConverter
                // form such as 4B-30-09, and then swallowed, so Encoder moves on to the next set.
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler LSA8-Parameter Kennung");
            }
        }

        // ----------------------------------------
        private static void EncAktiv(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                byte b2 = 0x00;
                CKomponente lsa8Ref = null;
				if (RefNEAkonfig != null)
				{
					// Relies on Lsa8Nr from the last K set; before any K set it is still 0.
					lsa8Ref = RefNEAkonfig.GetRefLSA8(Lsa8Nr); // referenz zu lsa8
					RefNEAkonfig.LSA8activ = true;
				}
				else
					return;
				CLSA8 lsa8 = lsa8Ref as CLSA8;
                lsa8.activ = true;
                b2 = (byte)(streamBuf[2] & DATEN_MASK); // nur die unteren 7 bit

                // This set can switch NAUV on but never switches it off.
                if (BitFkt8.bit1(streamBuf[2]) == true)
                    lsa8.NAUV = true;
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler LSA8-Parameter Aktiv");
            }
        }
        // ----------------------------------------
        private static void EncIbNr(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                byte b2 = 0x00;
                CKomponente lsa8Ref = null;
				if (RefNEAkonfig != null)
					lsa8Ref = RefNEAkonfig.GetRefLSA8(Lsa8Nr); // referenz zu lsa8
				else
					return;
				CLSA8 lsa8 = lsa8Ref as CLSA8;
                b2 = (byte)(streamBuf[2] & DATEN_MASK); // nur die unteren 7 bit
                // When GlobalVar.AnlNEA is set the data byte is ignored and IB is always IB1;
                // otherwise only a low-seven-bit value of 2 selects IB2, e.g. 0x82 gives IB2 while
                // 0x81 or any other value gives IB1.
                if (GlobalVar.AnlNEA != null)
                    lsa8.IB = eIB.IB1;
                else                    
                {
                    if (b2 == 0x02) // suche IB aus konfig Datei
                        lsa8.IB = eIB.IB2;
                    else
                        lsa8.IB = eIB.IB1;
                }
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler LSA8-Parameter IB");
            }
        }
        // ----------------------------------------
        private static void EncZielort(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                Encoding encoding = Encoding.Default;
                // Skips the two identifying bytes and the trailing EOSET: a 7-byte set Z, O, A, B,
                // C, D, 0x09 yields the 4-character text ABCD, decoded with Encoding.Default.
                string strAsciiIn = encoding.GetString(streamBuf, 2, streamBuf.Length - 3); // Ignore Byte ZO + 2 x NULL-Bytes am Anfang
                CKomponente lsa8Ref = null;
				if (RefNEAkonfig != null)
					lsa8Ref = RefNEAkonfig.GetRefLSA8(Lsa8Nr); // referenz zu lsa8
				else
					return;
				CLSA8 lsa8 = lsa8Ref as CLSA8;
                if (strAsciiIn.Length == 0)
                    lsa8.strZielort = string.Empty;
                else
                    lsa8.strZielort = string.Copy(strAsciiIn);
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler LSA8-Parameter Zielort");
            }
        }
        // ----------------------------------------
        // Hauptencoder-Methode für Line L8
        public static void Encoder(byte[] LineLsa8)
        {
            // Position in LineLsa8; it only moves forward, one byte per loop step.
            int iBytPos = 0;

            while (true)
            {
            processNextByte:
                while (true)
                {
                    // The end of the array is only checked at the start of a set, so a line
                    // without EOL ends cleanly here, while a line cut off inside a set makes the
                    // next index read throw and the catch below report it.
                    if (iBytPos >= LineLsa8.Length)
                        goto endEncoder;
                    // A fresh stream per set keeps the bytes of one set out of the next.
                    MemoryStream streamEncoder = new MemoryStream();
                    // The set's first byte picks the handler once its EOSET is reached.
                    byte initChar = LineLsa8[iBytPos];
                    try
                    {
                        while (true)
                        {
                            streamEncoder.WriteByte(LineLsa8[iBytPos]);

                            if (LineLsa8[iBytPos] == EOSET)
                            {
                                switch (initChar)
                                {
                                    case 0x4B: // K
                                        // Trims the internal buffer to the written length so the
                                        // handler's GetBuffer array has no zero padding and its
                                        // Length marks the set's end.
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
                                    // Sets with an unknown letter are skipped whole.
                                    default:
                                        iBytPos++;
                                        goto processNextByte;
                                }
                            }
                            else if (LineLsa8[iBytPos] == EOL) // Zeilenende
                            {
                                // EOL ends the line even in the middle of a set; bytes after it
                                // are not read.
                                goto endEncoder;
                            }
                            else
                            {
                                iBytPos++;
                                continue;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Errors outside the handlers show a message box and abandon the rest of
                        // the line.
                        System.Windows.Forms.MessageBox.Show("LSA8 encoder error " + e.Message);
                        return;
                    }
                }
            }
        endEncoder:
            Console.WriteLine("LSA8 success");
        } // eof: Encoder

        // ----------------------------------------
        // Hilfsfunktionen
        // ----------------------------------------
        // ----------------------------------------
        // Zurückgegeben wird die LSA8 Nr.
        public static int GetLsa8NrAusLine(byte[] LineLSA8)
        {
            // Reads the number from index 2 of a whole line, right after its first two bytes.
            byte lsa8Nr = CUtil.ConvertAsciiStringDynToByte(LineLSA8, 2);
            return lsa8Nr;
        }
        // ----------------------------------------
        // Zurückgegeben wird die LSA8 Nr.
        public static int GetLsa8NrAusSetKennung(byte[] SetKennung)
        {
            // Parses the number that follows the two identifying bytes of a K set.
            byte lsa8Nr = CUtil.ConvertAsciiStringDynToByte(SetKennung, 2);
            int lsa8NrIBIntExt = SetKennung[2] - ASCII_NULL;
            return lsa8Nr;
        }
    } // eof: class CLineLSA8Encoder
} // eof: namespace CreatorT2
