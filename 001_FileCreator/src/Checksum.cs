/*
 * Builds and checks checksums in parameter files whose tail holds a field made of a CR, the
 * letters 'C' 'S', some digits and an ETB byte. The ALT_ methods handle a format with six
 * uppercase hex digits, where bit 7 is set in each of the sum's low three bytes. The other methods
 * handle a format that stores the decimal digits of the plain sum of all bytes up to the last LF.
 * IsCRCok verifies a file against that decimal sum. BerechneCRCneu writes a new sum into the first
 * CS field and resizes the array when the number of digits changes.
 */
using System;
using System.Linq;
using System.Text;

namespace FileCreator
{
    public static class Checksum
    {
        /// <summary>
        /// Delimiter bytes, also read by CUtil2: EOL (LF) ends the bytes that are summed, CR
        /// followed by 'C' 'S' opens the checksum field, and ETB closes it.
        /// </summary>
        public static byte EOL = 10;
        public static byte CR = 13;
        public static byte ETB = 23;

        /// <summary>
        /// Reads the old format from the last CR: six hex digits at CR+3 to CR+8 and an ETB at
        /// CR+9. Example: CR,'C','S','0','0','A','1','F','3',ETB gives 0x00A1F3. Returns
        /// int.MaxValue if the marker test or the ETB test fails, or if a digit cannot be
        /// converted.
        /// </summary>
        public static int ALT_GetCRCausFile(byte[] arru8File)
        {
            // XX 13 83  XX XX XX XX abc
            /* 131051190100000500011143184D30314E204020534300CA      .Q.....C.M01N @ SC..
               131051190100000500011143184D30314E500053530049    .Q.....C.M01NP.SS.I<<<<
               131051190100000500011143184D30314E2053434F3232 .Q.....C.M01N SCO22
               131051190100000500011143184D30314E2053434F3232 .Q.....C.M01N SCO22
               131051190100000500011143184D30314E2054432D564332302000E5 Q.....C.M01N TC-VC220 xxxx      */
            int CRCausFile = 0;
            int Index = System.Array.LastIndexOf(arru8File, CR);
            // The nested ifs return only when the byte after CR is not 'C' and the byte after that
            // is also not 'S'; if either one matches, parsing goes on.
            if (arru8File[Index + 1] != System.Convert.ToByte('C')) if (arru8File[Index + 2] != System.Convert.ToByte('S')) return System.Int32.MaxValue;
            if (arru8File[Index + 9] != ETB) return int.MaxValue;
            // From here Index points at 'C', so Index+2 is the first digit and Index+7 the last.
            // The last digit gives the lowest nibble.
            Index += 1; // auf CR 83 + 1

            try
            {
                // *** aus File Nbr TextCRC in Int wandeln
                CRCausFile |= CUtil.ConvertAsciiByteToHexByte(arru8File[Index + 7]);
                // Each earlier digit is shifted four bits further left, so the digit at Index+2
                // ends up in bits 20 to 23 and the result never exceeds 0xFFFFFF.
                CRCausFile |= CUtil.ConvertAsciiByteToHexByte(arru8File[Index + 6]) << 4;
                CRCausFile |= CUtil.ConvertAsciiByteToHexByte(arru8File[Index + 5]) << 8;
                CRCausFile |= CUtil.ConvertAsciiByteToHexByte(arru8File[Index + 4]) << 12;
                CRCausFile |= CUtil.ConvertAsciiByteToHexByte(arru8File[Index + 3]) << 16;
                CRCausFile |= CUtil.ConvertAsciiByteToHexByte(arru8File[Index + 2]) << 20;
            }
            catch
            {
                // ConvertAsciiByteToHexByte throws for any byte outside '0'-'9' and 'A'-'F',
                // lowercase included, and that case ends here.
                return int.MaxValue;
            }

            return CRCausFile;
        }

        /// <summary>
        /// Old-format sum: adds the bytes from index 0 through the last LF inclusive, then ORs in
        /// 0x808080. Example: a sum of 0x1234 becomes 0x8092B4. With no LF the loop does not run
        /// and the result is 0x808080.
        /// </summary>
        public static int ALT_BerechneCRC(byte[] arru8File)
        {
            int BerechneteCRC = 0, i;

            int IndexDataBeforeCRC = System.Array.LastIndexOf(arru8File, EOL);
            for (i = 0; i <= IndexDataBeforeCRC; i++)
            {
                BerechneteCRC += arru8File[i];
            }
            BerechneteCRC |= 0x808080;

            return BerechneteCRC;
        }

        /// <summary>
        /// Writes the low 24 bits of CRC as six uppercase hex ASCII digits into CRCinAscii[0..5],
        /// most significant first; 0x8092B4 becomes "8092B4". The caller supplies an array of at
        /// least six bytes, and higher bits are dropped.
        /// </summary>
        public static void ConvertCRCtoAsciiHexNbr(int CRC, byte[] CRCinAscii)
        {
            // alle Binzahlen in ein Scii Zahlenwert umrechnen

            CRCinAscii[5] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0xF)));
            CRCinAscii[4] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0xF0) >> 4));
            CRCinAscii[3] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0xF00) >> 8));
            CRCinAscii[2] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0xF000) >> 12));
            CRCinAscii[1] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0xF0000) >> 16));
            CRCinAscii[0] = CUtil.ConvertHexNibbleToAsciibyte((byte)((CRC & 0xF00000) >> 20));
        }

        /// <summary>
        /// Gives one ASCII byte per character of the decimal text, so the length follows the value:
        /// 999 gives three bytes and 1002 gives four. BerechneCRCneu relies on this length.
        /// </summary>
        public static void ConvertCRCtoAscii(int CRC, out byte[] CRCinAscii)
        {
            // alle Binzahlen in ein Scii Zahlenwert umrechnen

            string sCRC = Convert.ToString(CRC);
            var asciiBytes = new byte[sCRC.Length];
            for (var i = 0; i < sCRC.Length; i++)
            {
                asciiBytes[i] = (byte)sCRC[i];
            }
            CRCinAscii = asciiBytes;
        }

        /// <summary>
        /// Collects at most six bytes from CR+3 of the last CR, stopping at ETB. Returns true when
        /// the first four of them are 'F', which makes IsCRCok accept the file without comparing
        /// sums.
        /// </summary>
        public static bool IsCRCPrüfungDisable(byte[] arru8File)
        {
            // Prüfsumme muss vorhanden sein.
            int Index = System.Array.LastIndexOf(arru8File, CR);
            if (arru8File[Index + 1] != System.Convert.ToByte('C')) if (arru8File[Index + 2] != System.Convert.ToByte('S')) return false;

            /* XX 0D C8 XX XX XX XX XX      */
            int StartIndexCRC = Index + 3;

            StringBuilder sb = new StringBuilder(0);
            int NbrChar = 0;

            for (int i = 0; i <= 5; i++)
            {
                if (arru8File[StartIndexCRC + i] !=  ETB)
                {
                    sb.Append(System.Convert.ToChar(arru8File[StartIndexCRC + i]));
                    NbrChar++;
                }
                else
                {
                    break;
                }
            }

            if (sb[0] == 'F') if (sb[1] == 'F') if (sb[2] == 'F') if (sb[3] == 'F') return true;
            return false;
        }

        /// <summary>
        /// Reads the new format: up to eleven bytes from CR+3 of the last CR, stopping at ETB,
        /// parsed as a decimal int. Example: CR,'C','S','1','2','3','4','5',ETB gives 12345.
        /// </summary>
        public static int GetCRCausFile(byte[] arru8File)
        {
            /* 131051190100000500011143184D30314E204020534300CA      .Q.....C.M01N @ SC..  122231190200000500001349184D30314E4F574B4F00E7
             X 131051190100000500011143184D30314E500053530049    .Q.....C.M01NP.SS.I<<<<
               131051190100000500011143184D30314E2053434F3232 .Q.....C.M01N SCO22
               131051190100000500011143184D30314E2053434F3232 .Q.....C.M01N SCO22
               131051190100000500011143184D30314E2054432D564332302000E5 Q.....C.M01N TC-VC220 xxxx      */
            int Index = System.Array.LastIndexOf(arru8File, CR);
            if (arru8File[Index + 1] != System.Convert.ToByte('C')) if (arru8File[Index + 2] != System.Convert.ToByte('S')) return System.Int32.MaxValue;

            /* XX 0D C8 XX XX XX XX XX      */
            int StartIndexCRC = Index + 3;

            StringBuilder sb = new StringBuilder(0);
            int NbrChar = 0;

            for (int i = 0; i <= 10; i++)
            {
                if (arru8File[StartIndexCRC + i] != ETB)
                {
                    sb.Append(System.Convert.ToChar(arru8File[StartIndexCRC + i]));
                    NbrChar++;
                }
                else
                {
                    break;
                }
            }
            string strCRC = sb.ToString();
            // Convert.ToInt32 throws on non-digit text such as "FFFF"; IsCRCok catches this and
            // returns false.
            int CRCausFile = Convert.ToInt32(strCRC);
            return CRCausFile;
        }


        /// <summary>
        /// New-format sum: the plain sum of bytes 0 through the last LF inclusive, without the
        /// 0x808080 mask used by ALT_BerechneCRC. With no LF the result is 0.
        /// </summary>
        public static int BerechneCRC(byte[] arru8File)
        {
            /* 131051190100000500011143184D30314E204020534300CA      .Q.....C.M01N @ SC..  122231190200000500001349184D30314E4F574B4F00E7
             X 131051190100000500011143184D30314E500053530049    .Q.....C.M01NP.SS.I<<<<
               131051190100000500011143184D30314E2053434F3232 .Q.....C.M01N SCO22
               131051190100000500011143184D30314E2053434F3232 .Q.....C.M01N SCO22
               131051190100000500011143184D30314E2054432D564332302000E5 Q.....C.M01N TC-VC220 xxxx      */
            int Calculate = 0, i;

            int IndexDataBeforeCRC = System.Array.LastIndexOf(arru8File, EOL);
            for (i = 0; i <= IndexDataBeforeCRC; i++)
            {
                Calculate += arru8File[i];
            }

            return Calculate;
        }

        /// <summary>
        /// Computes the same sum as BerechneCRC. Accepts the file when the field starts with
        /// "FFFF", when the stored value is 0xFFFF, or when the stored value equals the sum; a
        /// field that cannot be parsed gives false.
        /// </summary>
        public static bool IsCRCok(byte[] arru8File)
        {
            /* 131051190100000500011143184D30314E204020534300CA      .Q.....C.M01N @ SC..  122231190200000500001349184D30314E4F574B4F00E7
             X 131051190100000500011143184D30314E500053530049    .Q.....C.M01NP.SS.I<<<<
               131051190100000500011143184D30314E2053434F3232 .Q.....C.M01N SCO22
               131051190100000500011143184D30314E2053434F3232 .Q.....C.M01N SCO22
               131051190100000500011143184D30314E2054432D564332302000E5 Q.....C.M01N TC-VC220 xxxx      */
            int Calculate = 0, i;
            int CRCausFile;

            int IndexDataBeforeCRC = System.Array.LastIndexOf(arru8File, EOL);
            for (i = 0; i <= IndexDataBeforeCRC; i++)
            {
                Calculate += arru8File[i];
            }

            // This runs before GetCRCausFile because an "FFFF" field would make Convert.ToInt32
            // throw, and the file would then be rejected.
            if (Checksum.IsCRCPrüfungDisable(arru8File)) return true;

            try
            {
                CRCausFile = GetCRCausFile(arru8File);
            }
            catch
            {
                return false;
            }

            // The stored text is parsed as decimal, so this matches the digits "65535".
            if (CRCausFile == 0xFFFF) { return true; }
            if (CRCausFile == Calculate) { return true; }
            return false;
        }

        /// <summary>
        /// Scans forward for the first CR,'C','S' sequence and returns the index just after 'S',
        /// which is the first digit. Example: a CR at 100 gives 103. Returns int.MaxValue when no
        /// such sequence exists.
        /// </summary>
        public static int GetIndexErsteCRCbyte(byte[] arru8)
        {
            // Index nach der ersten CR Prüfungssumme C S     (x'0D' x'53' x'43')
            for (int i = 0; i < arru8.Length; i++)
            {
                if (arru8[i] == System.Convert.ToByte('C')) if (arru8[i + 1] == System.Convert.ToByte('S')) if (arru8[i - 1] == CR)
                        {
                            return i + 2;
                        }
            }
            return System.Int32.MaxValue;
        }

        /// <summary>
        /// Writes a newly computed decimal sum into the first checksum field. The returned array
        /// may be a new one of a different length, so callers must use the return value.
        /// </summary>
        public static byte[] BerechneCRCneu(byte[] arru8)
        {
            int Calculate = 0;
            int IndexErsteCRC = GetIndexErsteCRCbyte(arru8);
            // IndexErsteCRC-1 is 'S', -2 is 'C' and -3 is the CR, so -4 is the last byte before
            // the CR. With the first digit at 103, bytes 0 to 99 are summed.
            int IndexDataBeforeCRC = IndexErsteCRC - 4;

            // Berechne CRC ohne die erste CRC
            for (int i = 0; i <= IndexDataBeforeCRC; i++)
            {
                Calculate += arru8[i];
            }

            // sind die CR Daten korrekt
            int CRCausFile = GetCRCausFile(arru8);

            // Berechnete CRC und die Daten CRC in Asci wandeln
            byte[] CRCAsciErstePrüfsumme;
            Checksum.ConvertCRCtoAscii(CRCausFile, out CRCAsciErstePrüfsumme);
            byte[] CRCAsciBerechneteSumme;
            Checksum.ConvertCRCtoAscii(Calculate, out CRCAsciBerechneteSumme);
            // Example: a stored value of 999 and a new sum of 1002 give Erweitert = 1, so the
            // array grows by one byte and everything after the old digits moves one place right. A
            // negative value shrinks the array instead.
            int Erweitert = CRCAsciBerechneteSumme.Length - CRCAsciErstePrüfsumme.Length;
            if (Erweitert != 0)
            {
                // wenn die neue berechnete CRC Summe vgl mit der alten eine andere Länge hat, dann die folgenden Daten verschieben
                int IndexNachAlterCRC = IndexErsteCRC + CRCAsciErstePrüfsumme.Length;
                byte[] arru8Neu = new byte[arru8.Length + Erweitert];
                Array.Copy(arru8, 0, arru8Neu, 0, IndexErsteCRC);
                // The bytes after the old digits are copied to their shifted place. The bytes in
                // the digit area start as zero and are filled by the loop below.
                Array.Copy(arru8, IndexNachAlterCRC, arru8Neu, IndexNachAlterCRC + Erweitert, arru8.Length - IndexNachAlterCRC);
                arru8 = arru8Neu;
            }

            // Tauschen der CRC
            for (int i = IndexErsteCRC; i < (IndexErsteCRC + CRCAsciBerechneteSumme.Length); i++)
            {
                arru8[i] = CRCAsciBerechneteSumme[i - IndexErsteCRC];
            }
            // 0x17 is ETB (23); the array's final byte is set to it after the digits are replaced.
            arru8[arru8.Length - 1] = 0x17;
            return arru8;
        }
    }
}
