/*
 * Walks one SLÜ line set by set: Encoder collects bytes up to each EOSET, passes the finished set
 * to a handler chosen by its first byte, and returns when it reads EOL. EncKennung stores the
 * line's number in the static SlüNr, which EncAktiv and EncIbNr read, so those handlers see the
 * number of the last Kennung set processed. GetSlüNrAusLine and GetSlüNrAusSetKennung both decode
 * bytes 2 and 3, the two ASCII digits after the prefix.
 */
using System;
using System.IO;
using System.Text;

namespace CreatorT2
{
    internal static class CLineSLÜEncoder
    {
        #region Prä SetKennung SLÜ(LS-Überwachung)
        public const byte EOL = (byte)10,
                        EOSET = (byte)9,
                        EMPTY_MASK = (byte)0x80,
                        DATEN_MASK = (byte)0x7f,
                        NULLBYTE = (byte)0,
                        ASCII_NULL = (byte)0x30;

        private static int SlüNr;

        #endregion

        private static void EncKennung(MemoryStream stream)
        {
            // GetBuffer holds exactly this set because Encoder trims Capacity to the set length
            // before the call.
            byte[] arDaten = stream.GetBuffer();
            SlüNr = GetSlüNrAusSetKennung(arDaten);
            if (SlüNr == 1)
            {

            }
            else
            {

            }
        }

        private static void EncAktiv(MemoryStream stream)
        {
            byte[] arDaten = stream.GetBuffer();
            if (BitFkt8.bit0(arDaten[2]))
            {
                if (SlüNr == 1)
                {

                }
            }
            else
            {
                if (SlüNr == 1)
                {

                }
            }
        }

        private static void EncIbNr(MemoryStream stream)
        {
            byte[] arDaten = stream.GetBuffer();
            // The low seven bits of the data byte hold the value, e.g. 0x82 gives 2.
            Byte x = (byte)(arDaten[2] & (byte)0x7f);
            if (SlüNr == 1)
            {
                if (x == 1)
                {

                }
                else if (x == 2)
                {

                }
            }
        }

        private static void EncZielort(MemoryStream stream)
        {
        }

        public static void Encoder(byte[] LineSLÜ)
        {
            int ArrayIndex = 0;
            do
            {
                MemoryStream ms_tempDaten = new MemoryStream();
                // The set's first byte, its prefix letter, picks the handler once the closing
                // EOSET arrives.
                byte PräWasKannIchHier = LineSLÜ[ArrayIndex];
                do
                {
                    ms_tempDaten.WriteByte(LineSLÜ[ArrayIndex]);
                    if (LineSLÜ[ArrayIndex] == EOSET)
                    {
                        switch (PräWasKannIchHier)
                        {
                            case (byte)'K':
                                {
                                    // Shrinking Capacity to Length makes GetBuffer return only the
                                    // set's bytes instead of a larger internal buffer.
                                    ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                    EncKennung(ms_tempDaten);
                                    ArrayIndex++;
                                    break;
                                }

                            case (byte)'A':
                                {
                                    ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                    EncAktiv(ms_tempDaten);
                                    ArrayIndex++;
                                    break;
                                }

                            case (byte)'B':
                                {
                                    ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                    EncIbNr(ms_tempDaten);
                                    ArrayIndex++;
                                    break;
                                }

                            case (byte)'Z':
                                {
                                    ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                    EncZielort(ms_tempDaten);
                                    ArrayIndex++;
                                    break;
                                }
                            default: { ArrayIndex++; break; }
                        }
                        // Leaves the inner loop so the next set starts in a fresh stream at the
                        // byte after the EOSET.
                        break;
                    }
                    // A line without EOL runs past the array end and throws
                    // IndexOutOfRangeException, which nothing here catches.
                    if (LineSLÜ[ArrayIndex] == EOL)
                    {
                        return;
                    }
                    ArrayIndex++;
                } while (true);
            } while (true);
        }

        public static int GetSlüNrAusLine(byte[] LineSLÜ)
        {
            byte SlüNr = CUtil.ConvertAsciiByteToDecimalByte(LineSLÜ[2], LineSLÜ[3]);
            return SlüNr;
        }

        public static int GetSlüNrAusSetKennung(byte[] SetKennung)
        {
            byte SlüNr = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3]);
            return SlüNr;
        }
    }
}
