/*
 * Scans one place line for its 'K' set and stores the number derived from it in the static PlatzNr
 * field, skipping every other set. Encoder walks the line the same way the other line encoders
 * here do: it splits at tab bytes, copies each set into its own stream and stops at the newline.
 */
using System;
using System.Text;
using System.IO;

namespace FileCreator.KonfigLineEncoder.CLS
{
    static class CLinePlatzEncoder
    {
        public const byte EOL = (byte)'\n';
        public const byte EOSET = (byte)'\t';
        public const byte EMPTY_MASK = 0x80;
        public const byte DATEN_MASK = 0x7F;
        public const byte NULLBYTE = 0x00;
        public const byte ASCII_NULL = 0x30;

        static private int PlatzNr;

        private static void EncPlatzKennung(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            // The value stays in the static field after Encoder returns.
            PlatzNr = GetPlatzNrAusSetKennung(buffer);
        }

        private static int GetPlatzNrAusSetKennung(byte[] SetKennung)
        {
            // Passes the whole set and 2 to CUtil.ConvertAsciiStringDynToByte, so the number is at
            // most 255.
            Byte retval = CUtil.ConvertAsciiStringDynToByte(SetKennung, Convert.ToInt32(2));
            return retval;
        }

        public static void Encoder(byte[] LinePlatz)
        {
            int j = 0;

            while (true)
            {
                MemoryStream stream = new MemoryStream();
                Byte temp = LinePlatz[j];

                // Start des Encodings
                while (true)
                {
                    stream.WriteByte(LinePlatz[j]);
                    if (LinePlatz[j] == EOSET)
                    {
                        switch (temp)
                        {
                            case (byte)'K':
                                // Trimming Capacity to Length makes GetBuffer return exactly this
                                // set.
                                stream.Capacity = (Int32)stream.Length;
                                EncPlatzKennung(stream);
                                break;
                            default:
                                break;
                        }
                        j++;
                        break;
                    }
                    else if (LinePlatz[j] == EOL)
                    {
                        // The line must contain a newline; it is the only way out of the loop.
                        return;
                    }
                    else
                    {
                        j++;
                    }
                    }
            }
        }
    }
}
