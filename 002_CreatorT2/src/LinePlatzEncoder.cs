/*
 * Turns one place line into line and lamp settings on the shared RefNEAkonfig. Encoder first has
 * Random_PlatzInit work out the place number from the whole line, then splits the line into sets
 * ending in EOSET and dispatches each on its first letter. The static PlatzNr, PlatzNrIntExtIB and
 * bIsIBintern survive between calls, and PlatzNr is 1-based, used as the index PlatzNr-1 into Line
 * and Leuchten. The line must contain EOL, because only that ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CreatorT2
{
    /// <summary>
    /// Summary description for Line Encoder class.
    /// </summary>
    internal static class CLinePlatzEncoder
    {
        // constant declarations
        public const byte EOL = 0x0A; // end of line
        /// <summary>
        /// Ends each set; the handler receives the set's bytes from its letter through this byte.
        /// </summary>
        public const byte EOSET = 0x09; // end of set
        /// <summary>
        /// EncBelegung treats a data byte equal to 0x80 as an empty slot; any other byte is read
        /// bit by bit.
        /// </summary>
        public const byte EMPTY_MASK = 0x80 ; // maske for empty
        public const byte DATEN_MASK = 0x7F; // maske for data bits
        public const byte NULLBYTE = 0x00; // byte for empty
        public const byte ASCII_NULL = 0x30; // ASCII-NULL-Character

        // member declarations
        private static int PlatzNr = 1;
        /// <summary>
        /// Keeps the unreduced number from the line: values above 16 stay here while PlatzNr holds
        /// the number minus 16.
        /// </summary>
        private static int PlatzNrIntExtIB;
        /// <summary>
        /// True for places on the internal IB; set by Random_PlatzInit and by B sets.
        /// </summary>
        private static bool bIsIBintern = true; // -> IB-intern

        // konfiguration Anlage
        public static CAnlNEA RefNEAkonfig = null;

        // config of Konffile A
        public static byte[][] KonfDateiLines = null;

        // ----------------------------------------
        private static void Random_PlatzInit(byte[] LinePlatz)
        {
            // In NEA mode the number is taken from the first B followed by P: the byte after them
            // minus 128, e.g. 0x83 gives place 3.
            if(GlobalVar.AnlNEA != null) // Dialog wird in NEA-Modus gestartet, Konfdatei arbeitet ohne Platz-Nr.-Kennung.
            {
                for (int i = 0; i < LinePlatz.Length; i++)
                {
                    if (LinePlatz[i] == 0x42)                       // B
                    {
                        if (LinePlatz[i + 1] == 0x50) // P
                        {
                            PlatzNr = LinePlatz[i + 2] - 128;
                                break;
                        }
                    }
                }
            }
            else    // Dialog wurde aus der Hauptanwendung gestartet, Konfdatei arbeitet mit Platz-Nr.-Kennung.
            {
                int platzNr = CLineRandomAccess.GetPlatzNrAusLineIntExtIB(LinePlatz);
                // int.MaxValue signals that no number could be read, which falls back to place 1
                // on the internal IB.
                if (platzNr == int.MaxValue)
                {
                    bIsIBintern = true;
                    PlatzNrIntExtIB = 1;
                    PlatzNr = 1; // direktes IB-MM
                }
                else
                {
                    // Numbers above 16 denote the external IB and are shifted down by 16, e.g. 20
                    // gives PlatzNr 4 with bIsIBintern false, while 5 stays place 5 on the
                    // internal IB.
                    if(platzNr > 16)   // IB-INT / IB-EXT
                    {
                        bIsIBintern = false;
                        PlatzNrIntExtIB = platzNr;
                        PlatzNr = platzNr - 16;
                    }
                    else // Lines
                    {
                        bIsIBintern = true;
                        PlatzNrIntExtIB = platzNr;
                        PlatzNr = platzNr;
                    }
                }
            }

        }
        // ----------------------------------------
        private static void EncPlatzKennung(MemoryStream stream)
        {
        }
        // ----------------------------------------
        // Platz Line Typ
        private static void EncTyp(MemoryStream stream)
        {
            // Expects the layout set letter, second byte, data byte, so the type code sits at
            // index 2.
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                if(RefNEAkonfig != null)
                {
                    // Only the low seven bits decide, so 0x9E selects baud300 just as 0x1E does.
                    switch((byte)(streamBuf[2] & DATEN_MASK))
                    {
                        case 0x1E: // ASCII-Wert 30 hex: Baud300
                            // LineBelegungNeu sets up place PlatzNr with the chosen type, so
                            // Random_PlatzInit must have fixed PlatzNr before this set.
                            RefNEAkonfig.LineBelegungNeu(PlatzNr, CLine.eLineTyp.baud300);
                            break;
                        case 0x1F: // ASCII-Wert 31 hex: Baud1200
                            RefNEAkonfig.LineBelegungNeu(PlatzNr, CLine.eLineTyp.baud1200);
                            break;
                        case 0x15: // ASCII-Wert 15 hex: pass. Rückzeichengeber
                            RefNEAkonfig.LineBelegungNeu(PlatzNr, CLine.eLineTyp.RTGpassiv);
                            break;
                        default :
                            // Unknown type codes are logged here, then the thrown exception is
                            // caught below, logged a second time and shown in a message box, so
                            // Encoder still goes on with the next set.
                            File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler Platz-Parameter. Unbekannte Kennung Platz Typ. " + (byte)(streamBuf[2] & DATEN_MASK));
                            throw new Exception(@"Fehler Platz-Parameter Typ " + (byte)(streamBuf[2] & DATEN_MASK));
                    }
                }
            }
            catch(Exception e)
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler Platz-Parameter Typ");
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
        // ----------------------------------------
        private static void EncAktiv(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
        }
        // ----------------------------------------
        private static void EncZielort(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            try
            {
                Encoding encoding = Encoding.Default;
                // Text between the two identifying bytes and the trailing EOSET, e.g. Z, O, A, B,
                // 0x09 gives AB.
                string strAsciiIn = encoding.GetString(streamBuf, 2, streamBuf.Length - 3); // Ignore Byte ZO + 2 x NULL-Bytes am Anfang

                if (RefNEAkonfig != null)
                {
                    // Line is indexed from 0, so place 1 is Line[0]; a PlatzNr of 0 or beyond the
                    // array throws and ends up in the log below.
                    CLine line = RefNEAkonfig.Line[PlatzNr-1];

                    // nur für belegte Plaetze
                    if (RefNEAkonfig.IsLineBelegt(PlatzNr))
                    {
                        if (strAsciiIn == string.Empty)
                            line.Zielort = string.Empty;
                        else
                            line.Zielort = strAsciiIn;
                    }
                }
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(streamBuf) + Environment.NewLine + @"Fehler Platz-Parameter Zielort");
            }
        }
        // ----------------------------------------
        public static void initPlatzNr()
        {
            // Restores the start values of the static fields; PlatzNrIntExtIB keeps its old value.
            PlatzNr = 1;
            bIsIBintern = true;
        }
        // ----------------------------------------
        // kodiert - Belegung / suche nach 'K0'
        private static void EncBelegung(MemoryStream stream)
        {
            // Copies the full buffer, which after Encoder's Capacity trim holds exactly the set.
            List<byte> streamList = new List<byte>(stream.GetBuffer());
            try
            {
                if(RefNEAkonfig != null)
                {
                    // A set shorter than three bytes makes length negative and the array
                    // allocation throw, which the empty catch swallows.
                    int length = streamList.Count - 3; // es werden die 1. Kennungs-Bytes/"K0" und am Ende der EOSET abgeschnitten
                    byte[] destArr = new byte[length];
                    streamList.CopyTo(2, destArr, 0, length);

                    // Up to 15 data bytes, each covering 7 lamps, so at most 105 lamps of the
                    // place are set.
                    for (int iPointer = 0; iPointer < 15; iPointer++)
                    {
                        if (destArr.Length > iPointer)
                        {
                            byte bBelegt = destArr[iPointer];
                            if (bBelegt != EMPTY_MASK) // wenn Platz belegt
                            {
                                RefNEAkonfig.Line[PlatzNr-1].ZustandPlatz = CLine.eZustandLine.Belegt;
                                // Bit k of the byte marks lamp idx + k: for iPointer 2 and byte
                                // 0x85, bits 0 and 2 mark lamps 14 and 16 as NEA participants;
                                // clear bits leave a lamp's type as it was.
                                int idx = iPointer * 7;
                                if ((bBelegt & 0x01) != 0)  RefNEAkonfig.Leuchten[PlatzNr-1][idx].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                                if ((bBelegt & 0x02) != 0)  RefNEAkonfig.Leuchten[PlatzNr-1][idx + 1].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                                if ((bBelegt & 0x04) != 0)  RefNEAkonfig.Leuchten[PlatzNr-1][idx + 2].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                                if ((bBelegt & 0x08) != 0)  RefNEAkonfig.Leuchten[PlatzNr-1][idx + 3].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                                if ((bBelegt & 0x10) != 0)  RefNEAkonfig.Leuchten[PlatzNr-1][idx + 4].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                                if ((bBelegt & 0x20) != 0)  RefNEAkonfig.Leuchten[PlatzNr-1][idx + 5].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                                if ((bBelegt & 0x40) != 0)  RefNEAkonfig.Leuchten[PlatzNr-1][idx + 6].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                            }
                        }
                    }
                    // Advancing after each set lets consecutive sets fill consecutive places; it
                    // is skipped when an exception leaves the loop early.
                    PlatzNr++; // merker für nächste Platz-Nr.
                }
                else
                {
                }
            }
            catch
            {

            }
        }

        // ----------------------------------------
        private static void EncIBorLine(MemoryStream stream)
        {
            byte[] streamBuf = stream.GetBuffer();
            // Only the exact byte 0x81 (1 + 128) means internal; every other value, 0x01 included,
            // means external.
            if (streamBuf[2] == 0x01+128) bIsIBintern = true;
            else bIsIBintern = false;
        }

        // ----------------------------------------
        // Hauptencoder-Methode ('K0')
        public static void Encoder(byte[] LinePlatz)
        {
            int iBytPos = 0;

            // Must run before the sets, since EncTyp and EncZielort use PlatzNr.
            Random_PlatzInit(LinePlatz);

        processNextByte:
            while (true)
            {
                MemoryStream streamEncoder = new MemoryStream();
                // There is no end-of-array check here: a line without EOL makes the index read
                // throw to the caller, as the try below covers only the dispatch.
                byte initChar = LinePlatz[iBytPos];
                while (true)
                {
                    streamEncoder.WriteByte(LinePlatz[iBytPos]);

                    if (LinePlatz[iBytPos] == EOSET)
                    {
                        try
                        {
                            switch (initChar)
                            {
                                case 0x4B: // K
                                    // Trimming Capacity to Length makes the handler's GetBuffer
                                    // array hold exactly the set.
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncPlatzKennung(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                // E sets are consumed without a handler.
                                case 0x45: // E
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x54: // T bzw. Typ
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncTyp(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x42: // B
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncIBorLine(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x41: // A
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncAktiv(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                case 0x5A: // Z
                                    streamEncoder.Capacity = (int)streamEncoder.Length;
                                    EncZielort(streamEncoder);
                                    iBytPos++;
                                    goto processNextByte;
                                default:
                                    iBytPos++;
                                    goto processNextByte;
                            }
                        }
                        catch
                        {
                            // A handler exception is shown with the set letter as a number, e.g.
                            // 84 for T, and the set is skipped.
                            System.Windows.Forms.MessageBox.Show("Encoder place error: " + initChar);
                            iBytPos++;
                            goto processNextByte;
                        }
                    }
                    else if (LinePlatz[iBytPos] == EOL) // Zeilenende
                    {
                        // EOL ends the line; the message reports PlatzNr as it stands afterwards.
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
            Console.WriteLine("place encoding success " + PlatzNr);
        } // eof: Encoder
    } // eof: class CLinePlatzEncoder
} // eof: namespace CreatorT2
