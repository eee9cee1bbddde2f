/*
 * Computes and checks an additive checksum over a byte file whose trailer, after the last CR byte,
 * holds the letters "CS", the checksum as ASCII digits and a closing ETB byte. BerechneCRC sums
 * every byte up to and including the last line feed. GetCRCausFile parses the stored digits as a
 * decimal number, and IsCRCok compares the two unless IsCRCPrüfungDisable finds "FFFF" there.
 * BerechneCRCneu finds the trailer with GetIndexErsteCRCbyte, sums the bytes before its CR,
 * resizes the array when the digit count changes and writes the new digits and ETB. The ALT_
 * methods read and build a six-digit hexadecimal form instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CreatorT2
{
    public static class Checksum
    {
        /// <summary>
        /// Byte values the methods search for: line feed (10) ends the summed range, carriage
        /// return (13) precedes "CS", and ETB (23) ends the stored digits.
        /// </summary>
        public static byte EOL = 10;
        public static byte CR  = 13;
        public static byte ETB = 23;

        /// <summary>
        /// alter Code der CRC-Berechnung - nicht verwenden
        /// </summary>
        /// <param name="arru8File"></param>
        public static int ALT_GetCRCausFile(byte[] arru8File)
        {
            // Layout expected after the last CR: letters at idxCR+1 and idxCR+2, six hex digits at
            // idxCR+3 to idxCR+8, and ETB at idxCR+9.
            int idxCR = Array.LastIndexOf(arru8File, CR);

            if ((arru8File[idxCR+1] != (Convert.ToByte('C'))) &&
                (arru8File[idxCR+2] != (Convert.ToByte('S'))))
            {
                // int.MaxValue serves as the "no checksum" result for the callers of this method.
                return int.MaxValue;
            }

            if (arru8File[idxCR+9] != ETB)
            {
                return int.MaxValue;
            }

            // After this shift, idxCR+2 addresses the first digit, so the digit at the old idxCR+3
            // becomes the most significant nibble.
            idxCR++;
            int nCRC = 0;
            try
            {
                // Assembles 24 bits from six ASCII hex digits, most significant first; for
                // example, the digits "00012A" give 0x12A, which is 298.
                nCRC = CUtil.ConvertAsciiByteToHexByte(arru8File[idxCR + 7])
                     | (CUtil.ConvertAsciiByteToHexByte(arru8File[idxCR + 6]) <<  4)
                     | (CUtil.ConvertAsciiByteToHexByte(arru8File[idxCR + 5]) <<  8)
                     | (CUtil.ConvertAsciiByteToHexByte(arru8File[idxCR + 4]) << 12)
                     | (CUtil.ConvertAsciiByteToHexByte(arru8File[idxCR + 3]) << 16)
                     | (CUtil.ConvertAsciiByteToHexByte(arru8File[idxCR + 2]) << 20);
            }
            catch
            {
                // Any exception from the digit conversion is reported as int.MaxValue, the same
                // result as a missing trailer.
                return int.MaxValue;
            }
            return nCRC;
        }

        public static int ALT_BerechneCRC(byte[] arru8File)
        {
            int nCRC = 0;
            // With no line feed in the file, LastIndexOf returns -1, the loop does not run and the
            // sum stays 0.
            int idxLastEol = Array.LastIndexOf(arru8File, EOL);

            for (int i = 0; i <= idxLastEol; i++)
            {
                nCRC += arru8File[i];
            }

            // 8421504 = 0x808080
            nCRC |= 8421504;

            // The mask sets bits 7, 15 and 23; for example, a sum of 0x1234 becomes 0x8092B4.
            return nCRC;
        }

        // in - CRC  Out Ascii Feld 6 Byte !
        public static void ConvertCRCtoAsciiHexNbr(int CRC, byte[] CRCinAscii)
        {
            // Writes one ASCII character per nibble of the low 24 bits, with the most significant
            // nibble in index 0; higher bits are dropped and the array must hold at least six
            // bytes.
            CRCinAscii[5] = CUtil.ConvertHexNibbleToAsciibyte((byte)( CRC & 0x00000F));
            CRCinAscii[4] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0x0000F0) >>  4));
            CRCinAscii[3] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0x000F00) >>  8));
            CRCinAscii[2] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0x00F000) >> 12));
            CRCinAscii[1] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0x0F0000) >> 16));
            CRCinAscii[0] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0xF00000) >> 20));
        }

        public static void ConvertCRCtoAscii(int CRC, out byte[] CRCinAscii)
        {
            string Zeichenkette;
            byte[] ZwArray;

            // Decimal text of the value, so its length follows the digit count: 999 gives three
            // bytes, 1000 gives four. BerechneCRCneu resizes the file from this difference.
            Zeichenkette = System.Convert.ToString(CRC);
            ZwArray = new byte [Zeichenkette.Length];

            for (int i = 0; i < Zeichenkette.Length; i++)
            {
                // Each digit character fits in one byte, so the cast keeps it unchanged.
                ZwArray[i] = (byte)Zeichenkette[i];
            }

            CRCinAscii = ZwArray;
        }

        public static bool IsCRCPrüfungDisable(byte[] arru8File)
        {
            int idxCR = Array.LastIndexOf(arru8File, CR);

            if ((arru8File[idxCR + 1] != (Convert.ToByte('C'))) &&
                (arru8File[idxCR + 2] != (Convert.ToByte('S'))))
            {
                return false;
            }

            int idxCR2 = idxCR + 3;
            System.Text.StringBuilder sb = new StringBuilder(0);

            int ptrCR2 = 0;
            // Collects at most six characters after "CS", stopping early at ETB; only the first
            // four are tested below.
            for (int i = 0; i <= 5; i++)
            {
                if (arru8File[idxCR2 + i] != ETB)
                {
                    sb.Append(Convert.ToChar(arru8File[idxCR2 + i]));
                    ptrCR2++;
                }
                else
                {
                    break;
                }
            }

            if (sb[0] == 'F') if (sb[1] == 'F') if (sb[2] == 'F') if (sb[3] == 'F') return true;

            return false;
        }

        public static int GetCRCausFile(byte[] arru8File)
        {
            int idxCR = Array.LastIndexOf(arru8File, CR);

            if (   (arru8File[idxCR + 1] != (Convert.ToByte('C')))
                && (arru8File[idxCR + 2] != (Convert.ToByte('S'))))
            {
                return int.MaxValue; // entspricht kein CS im File !
            }

            int idxCR2 = idxCR + 3;
            System.Text.StringBuilder sb = new StringBuilder(0);

            int ptrCR2 = 0;
            // Collects up to eleven characters after "CS" until ETB; eleven is the length of the
            // longest int text, "-2147483648".
            for (int i = 0; i <= 10; i++)
            {
                if (arru8File[idxCR2 + i] != ETB)
                {
                    sb.Append(Convert.ToChar(arru8File[idxCR2 + i]));
                    ptrCR2++;
                }
                else
                {
                    break;
                }
            }

            string str2 = sb.ToString();
            // Convert.ToInt32 throws on text that is not a decimal number or does not fit in an
            // int; IsCRCok catches this and reports failure.
            int    SChecksum = Convert.ToInt32(str2);
            return SChecksum;
        }

        /// <summary>
        /// positiver CRC
        /// </summary>
        /// <param name="arru8File"></param>
        /// <returns></returns>
        public static int BerechneCRC(byte[] arru8File)
        {
            int nCRC = 0;
			// Unlike ALT_BerechneCRC, no mask is applied. A file without a line feed gives 0, and
			// an int holds the sum without overflow for up to 8,421,504 bytes of 0xFF.
			int idxLastEol = Array.LastIndexOf(arru8File, EOL);

			for (int i = 0; i <= idxLastEol; i++)
			{
				nCRC += arru8File[i];
			}

            return nCRC;
        }

        /// <summary>
        /// wie vor, aber für Liste übereinstimmend berechnet
        /// </summary>
        /// <param name="listFile"></param>
        /// <returns></returns>
        public static int BerechneCRC(List<byte> listFile)
        {
			int nCRC = 0;
			// Uses the same range and summation as the array overload, so both give equal results
			// for equal content.
			int idxLastEol = listFile.LastIndexOf(EOL);

			for (int i = 0; i <= idxLastEol; i++)
			{
				nCRC += listFile[i];
			}

            return nCRC;
        }

        /// <summary>
        /// alte Variante - bitte neue CRC-Berechnung verwenden
        /// </summary>
        /// <param name="arru8File"></param>
        /// <returns></returns>
        public static bool IsCRCok(byte[] arru8File)
        {
            int nCRC1 = 0;
			int idxLastEol = Array.LastIndexOf(arru8File, EOL);

			for (int i = 0; i <= idxLastEol; i++)
			{
				nCRC1 += arru8File[i];
			}

            // Runs before GetCRCausFile, so a stored "FFFF" marker is accepted before it reaches
            // the decimal parse.
            if (IsCRCPrüfungDisable(arru8File))     // CRC FFFF
                return true;

            int nCRC2;
			try
			{
                nCRC2 = GetCRCausFile(arru8File);
			}
			catch
			{
				return false;
			}

            // A stored value of 65535 is also accepted without comparing it to the sum.
            if (nCRC2 == 65535)
                return true;

			if (nCRC2 == nCRC1)
				return true;

			return false;
        }

        /// <summary>
        /// Der Index ist das erste Byte NACH "CS", dem ein CR-Byte vorausgeht.
        /// Falls nicht vorhanden dann Wert nummeric_upper_limit.
        /// </summary>
        /// <param name="arru8">byte Array file (z. B. eine Projektdatei)</param>
        /// <returns>Index</returns>
        public static int GetIndexErsteCRCbyte(byte[] arru8)
        {
            // 'C' = 0x43, 'S' = 0x53, CR = 0x0d

            for (int i = 0; i < arru8.Length; i++)
            {
                // Returns the index just after "CS" at its first occurrence preceded by CR; for
                // example, CR at 100 and 'C' at 101 give 103.
                if (arru8[i] == 0x43)   // 'C'
                    if (arru8[i + 1] == 0x53)   // 'S'
                        if (arru8[i - 1] == 0x0d)   // ASCII CR
                        {
                            return i + 2;
                        }
            }

            return Int32.MaxValue;
        }

        /// <summary>
        /// Falls nicht vorhanden dann Wert nummeric_upper_limit.
        /// </summary>
        /// <param name="listFile">Projektdatei als Liste</param>
        /// <returns></returns>
        public static int GetLastIndexCRCBerechnung(List<byte> listFile)
        {
            int	idxLastEol = listFile.Count - 1;

            // Walks backward to find two consecutive LF bytes and returns the index of the second
            // one; the loop stops at 1 so that i - 1 stays in range, and a list of fewer than two
            // bytes yields Int32.MaxValue.
            for (int i = idxLastEol; i > 0; i--)
            {
                if (listFile[i] == 0x0a)
                    if (listFile[i - 1] == 0x0a)
                    {
                        return i;
                    }
            }

            return Int32.MaxValue;
        }


        /// <summary>
        /// berechnet die CRC neu und schreibt sie nach "CS" in die Datei
        /// </summary>
        /// <param name="arru8"></param>
        /// <returns></returns>
        public static byte[] BerechneCRCneu(byte[] arru8)
        {
            // Bytes bis ETB nach "CS" mit neuer CRC-Berechnung ersetzt

            int iCRC   = 0;
            int iIndex = GetIndexErsteCRCbyte(arru8);      // i-index nach 'C' 'S'
            // With CR at 100, iIndex is 103 and iStopp is 99, so the sum covers bytes 0 to 99,
            // everything before the trailer.
            int iStopp = iIndex - 4;                       // letztes Byte vor CR

            for (int i = 0; i <= iStopp; i++)
            {
                iCRC += arru8[i];
            }

            // The old stored value is parsed only to learn how many digits it occupies.
            int iCRCalt = GetCRCausFile(arru8);
            byte[] oldBCRC;
            ConvertCRCtoAscii(iCRCalt, out oldBCRC);
            byte[] neuBCRC;
            ConvertCRCtoAscii(iCRC, out neuBCRC);

            int iDelta = 0;
            // Resize adds or removes bytes at the array end, so the trailer must end the file: an
            // old value of 999 and a new value of 1000 grow the array by one byte.
            if (neuBCRC.Length > oldBCRC.Length)
            {
                iDelta = neuBCRC.Length - oldBCRC.Length;
                System.Array.Resize(ref arru8, arru8.Length + iDelta);
            }
            else if (neuBCRC.Length < oldBCRC.Length)
            {
                iDelta = oldBCRC.Length - neuBCRC.Length;
                System.Array.Resize(ref arru8, arru8.Length - iDelta);
            }

            // Overwrites the digits directly after "CS"; once resized, the byte after the last new
            // digit is the array's final byte, which becomes ETB below.
            for (int i = iIndex; i < iIndex + neuBCRC.Length; i++)
            {
                arru8[i] = neuBCRC[i - iIndex];
            }

            arru8[arru8.Length - 1] = 0x17;     // das letzte Byte ist immer => 0x17 ETB (EndOfTransmissionBlock)
            // Array.Resize allocates a new array when the length changes, so callers must continue
            // with the returned array.
            return arru8;
        }
    }
}
