/*
 * Reads a slot line and keeps its slot number. Encoder splits the line into EOSET-terminated sets
 * and evaluates only the 'K' set: its two ASCII digits at indexes 2 and 3 become PlatzNr through
 * CUtil.ConvertAsciiByteToDecimalByte. Other sets are skipped, and parsing ends at EOL.
 * GetPlatzNrAusLine reads the same two digits directly from a whole line whose Kennung set comes
 * first.
 */
using System;
using System.IO;
using System.Text;
using FileCreator.FileHandling.BNS;


namespace FileCreator.KonfigLineEncoder.BNS
{
    static class CLinePlatzEncoder
    {
        public const byte EOL = 0x0A;
        public const byte EOSET = 0x09;
        public const byte EMPTY_MASK = 0x80;
        public const byte DATEN_MASK = 0x7F;

        public const byte NULLBYTE = 0x00;
        public const byte ASCII_NULL = 0x30;

        /// <summary>
        /// Static, so the value persists between calls and each 'K' set overwrites it.
        /// </summary>
        private static int PlatzNr;


        private static void EncPlatzKennung(MemoryStream stream)
        {
            Byte[] LinePlatz = stream.GetBuffer();
            PlatzNr = GetPlatzNrAusSetKennung(LinePlatz);
        }

        private static int GetPlatzNrAusSetKennung(Byte[] SetKennung)
        {
            //   ASCII 2 Byte -> PlatzNr dezimal-> Byte PlatzNr
            // [2][3] -> Zahl
            Byte PlatzNr = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3]);

            return PlatzNr;
        }

        // ----------------------------------
        public static void Encoder(byte[] LinePlatz)
        {
            int BufferPos = 0;

            while (true)
            {
                // Speicher neu erstellen
                MemoryStream memStream = new MemoryStream();
                byte eLine = LinePlatz[BufferPos];  // prefix

                while (true)
                {
                    // Inhalt kopieren
                    memStream.WriteByte(LinePlatz[BufferPos]);

                    if (LinePlatz[BufferPos] == EOSET)
                    {
                        switch (eLine)
                        {
                            case (byte)'K':
                                // Trimmed so GetBuffer holds only this set's bytes, with the
                                // digits at indexes 2 and 3.
                                memStream.Capacity = (int)memStream.Length;
                                EncPlatzKennung(memStream);
                                BufferPos++;
                            break;

                            default:
                                BufferPos++;
                            break;
                        }
                        break;
                    }
                    // Only an EOL ends the loop, so the line must contain one.
                    if (LinePlatz[BufferPos] == EOL)
                    {
                        return;
                    }
                    BufferPos++;
                }
            }
        }

        public static int GetPlatzNrAusLine(byte[] LinePlatz)
        {
            // ASCII 2 Byte -> PlatzNr dezimal-> Byte PlatzNr
            // [2][3] -> Zahl
            Byte PlatzNr = CUtil.ConvertAsciiByteToDecimalByte(LinePlatz[2], LinePlatz[3]);

            return PlatzNr;
        }
    }
}
