/*
 * Collects static helpers used across the program. They print elapsed time since the type was
 * initialized and convert between ASCII digit bytes and numeric values. Others parse
 * tab-terminated numeric fields out of byte arrays, or scan a raw byte buffer for a marker
 * character and map the coded byte two positions after it to a device or control enumeration. One
 * scales pixel values to the form's current auto-scale dimensions. None of them keeps state
 * besides the start timestamp.
 */
namespace Selector {
    using System;
    using System.IO;
    using System.Windows.Forms;

    /// <summary>
    /// Zusammenfassung für Util.
    /// </summary>
    public static class CUtil {
        #region PrintStopClock
        /// <summary>
        /// Set once during the type's static initialization, so PrintTimeStamp reports time
        /// relative to that moment, not to program start.
        /// </summary>
        static DateTime start = DateTime.Now;

        /// <summary>
        /// Writes the elapsed TimeSpan followed by the caller's label, for example
        /// "00:00:01.2500000 Load", to the console.
        /// </summary>
        public static void PrintTimeStamp(string from) {
            TimeSpan ts = DateTime.Now - start;
            Console.WriteLine(string.Format("{0} {1}", ts, from));
        }
        #endregion

        /// <summary>
        /// Maps 0 to 9 onto '0' to '9' (9 + 0x30 = '9') and 10 to 15 onto uppercase 'A' to 'F'
        /// (0x0A + 0x37 = 0x41 = 'A'). Any value above 15 throws a plain Exception.
        /// </summary>
        public static byte ConvertHexNibbleToAsciibyte(byte HexNibble) {
            if (HexNibble > 0x0F)
                throw new System.Exception();
            if (HexNibble <= 0x09)
                return (byte)(HexNibble + 0x30);
            else
                return (byte)(HexNibble + 0x37);
        }

        /// <summary>
        /// A non-digit is only logged to error.txt under the application-data folder; the
        /// subtraction still runs. For example, 'A' (0x41) returns 0x11 = 17, and a space (0x20)
        /// wraps to 240.
        /// </summary>
        public static byte ConvertAsciiByteToDecimalByte(byte u8Ascii) {
            if(u8Ascii > '9' || u8Ascii < '0') {
				System.IO.File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\\\SYVIVO\\error.txt", System.Environment.NewLine + System.DateTime.Now + "     Fehler Util.ConvertAsciiByteToDecimalByte 1");
			}
            return (byte)(u8Ascii - 0x30);
        }

        /// <summary>
        /// Accepts only '0' to '9' and uppercase 'A' to 'F': 'C' (0x43) - 0x37 = 12. Lowercase
        /// letters and any other byte throw.
        /// </summary>
        public static byte ConvertAsciiByteToHexByte(byte u8Ascii) {
            if (u8Ascii >= '0' && u8Ascii <= '9')
                return (byte)(u8Ascii - 0x30);
            else if (u8Ascii >= 'A' && u8Ascii <= 'F')
                return (byte)(u8Ascii - 0x37);
            else
                throw new System.Exception();
        }

        /// <summary>
        /// Combines a tens digit and a ones digit, so '4','2' gives 42. Invalid digits are logged
        /// and still computed.
        /// </summary>
        public static byte ConvertAsciiByteToDecimalByte(byte u8AsciiZehner, byte u8AsciiEiner) {
            if (u8AsciiZehner > '9' || u8AsciiEiner > '9' || u8AsciiZehner < '0' || u8AsciiEiner < '0') {
				System.IO.File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\\\SYVIVO\\error.txt", System.Environment.NewLine + System.DateTime.Now + "     Fehler Util.ConvertAsciiByteToDecimalByte 2");
			}
				
            return (byte)((u8AsciiZehner - '0') * 10 + u8AsciiEiner - '0');
        }

        /// <summary>
        /// The byte cast keeps only the low eight bits, so '2','5','6' computes 256 and returns 0.
        /// Anything above 255 wraps in the same way.
        /// </summary>
        public static byte ConvertAsciiByteToDecimalByte(byte u8AsciiHundert, byte u8AsciiZehner, byte u8AsciiEiner) {
            if (u8AsciiHundert > '9' || u8AsciiHundert < '0' || u8AsciiZehner > '9' || u8AsciiEiner > '9' || u8AsciiZehner < '0' || u8AsciiEiner < '0') {
				System.IO.File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\\\SYVIVO\\error.txt", System.Environment.NewLine + System.DateTime.Now + "     Fehler Util.ConvertAsciiByteToDecimalByte 3");
			}
				
            return (byte)((u8AsciiHundert - '0') * 100 + (u8AsciiZehner - '0') * 10 + (u8AsciiEiner - '0'));
        }


        /// <summary>
        /// Copies bytes from AnfIndex up to the first tab or zero byte, appends a zero terminator
        /// and parses the result as a byte, so '1','2','7',tab gives 127. A field with neither
        /// terminator runs past the array end and throws IndexOutOfRangeException. A value above
        /// 255 makes Byte.Parse throw.
        /// </summary>
        public static byte ConvertAsciiStringDynToByte(byte[] AsciiByteZahl, int AnfIndex) {
            byte[] temp = new byte[0];
            int i = AnfIndex;
            while (AsciiByteZahl[i] != 9) {
                if (AsciiByteZahl[i] == 0)
                    break;
                Array.Resize(ref temp, temp.Length + 1);
                temp[i - AnfIndex] = AsciiByteZahl[i];
                i++;
            }
            Array.Resize(ref temp, temp.Length + 1);
            temp[temp.Length - 1] = Convert.ToByte((char)0x00);
            return Byte.Parse(System.Text.Encoding.ASCII.GetString(temp));
        }


        /// <summary>
        /// Skips the first two bytes and reads up to the next tab as an int, so 'S','k','1','2',tab
        /// gives 12. Only a tab ends the scan, so a line without one throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static int GetNrAusKennungSet(byte[] LineSk) {
            byte[] temp = new byte[0];
            int i = 2;//(byte)"S,k" - indexierung
            while (LineSk[i] != 9) {
                Array.Resize(ref temp, temp.Length + 1);
                temp[i - 2] = LineSk[i];
                i++;
            }
            Array.Resize(ref temp, temp.Length + 1);
            temp[temp.Length - 1] = Convert.ToByte((char)0x00);
            return int.Parse(System.Text.Encoding.ASCII.GetString(temp));
        }

        /// <summary>
        /// Takes the first 'T' byte in the buffer and reads the byte two positions after it, minus
        /// 128, as the device code. For example, 0x8B (139) gives 11, which maps to BNS.
        /// </summary>
        static public eAnlageAll getDeviceType (byte[] data) {
            eAnlageAll anlType = eAnlageAll.UNDEF_NULL;

            // search data in file for device type
            int iLen = data.Length;
            int deviceKennung = 0;
            for (int i = 0; i < iLen; ++i) {
                if ((char)data[i] == 'T') {
                    i = i + 2;
                    // If 'T' is one of the last two bytes, this index is out of range and throws.
                    deviceKennung = data[i] - 128;
                    break;
                }
            }

            // map the device identifier to the device type enumeration
            switch (deviceKennung) {
                // Codes 7 to 9, codes above 17 and the 0 left when no 'T' occurs all fall through
                // and return UNDEF_NULL.
                case 1:
                    anlType = eAnlageAll.CPS220_64;
                    break;
                case 2:
                    anlType = eAnlageAll.CPS220_US;
                    break;
                case 3:
                    anlType = eAnlageAll.CLS;
                    break;
                case 4:
                    anlType = eAnlageAll.CPS;
                    break;
                case 5:
                    anlType = eAnlageAll.CPS_US;
                    break;
                case 6:
                    anlType = eAnlageAll.ELS;
                    break;
                case 10:
                    anlType = eAnlageAll.CPS220_48_1;
                    break;
                case 11:
                    anlType = eAnlageAll.BNS;
                    break;
                case 12:
                    anlType = eAnlageAll.CPS220_48_1_US;
                    break;
                case 13:
                    anlType = eAnlageAll.CLS2Sk;
                    break;
                case 14:
                    anlType = eAnlageAll.NEA;
                    break;
                case 15:
                    anlType = eAnlageAll.DER;
                    break;
                case 16:
                    anlType = eAnlageAll.FUSION;
                    break;
                case 17:
                    anlType = eAnlageAll.FUSION_US;
                    break;
            }

            return anlType;
        }

        /// <summary>
        /// Works like getDeviceType but keys on the first ASCII '9' (0x39) byte and maps only codes
        /// 1 to 4. Every other code returns UNDEF_NULL.
        /// </summary>
        static public eSteuerteil getControlType (byte[] data) {
            eSteuerteil stClass = eSteuerteil.UNDEF_NULL;

            // search data in file for control type
            int iLen = data.Length;
            int controlKennung = 0;
            for (int i = 0; i < iLen; ++i) {
                if ((char)data[i] == '9') {
                    i = i + 2;
                    controlKennung = data[i] - 128;
                    break;
                }
            }

            // map the control identifier to the control type enumeration
            switch (controlKennung) {
                case 1:
                    stClass = eSteuerteil.TFT_DIGIBOARD;
                    break;
                case 2:
                    stClass = eSteuerteil.STANDARD;
                    break;
                case 3:
                    stClass = eSteuerteil.TFT_FREESCALE_ARM;
                    break;
                case 4:
                    stClass = eSteuerteil.HUTSCHIENE;
                    break;
            }

            return stClass;
        }

        /// <summary>
        /// Scales X by the form's current auto-scale width over 96; with a width of 120, X = 100
        /// gives 125. Convert.ToInt32 rounds halves to even, so 2.5 becomes 2.
        /// </summary>
        public static int DPI (Form FormsWnd, int X) {
            return Convert.ToInt32(Convert.ToSingle(X) * (FormsWnd.CurrentAutoScaleDimensions.Width / 96f));
        }

    }//end class UTIL
}
