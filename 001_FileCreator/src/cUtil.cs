/*
 * Byte-level helpers for parameter data: converting hex nibbles to and from ASCII, turning ASCII
 * digit bytes into numbers, swapping byte values for ü, ö and ä, and parsing numbers from
 * TAB-terminated fields. Checksum uses the hex conversions for its six-digit field. The DPI
 * overloads scale design-time pixel values by the ratio of a form's current auto-scale width to a
 * reference DPI. The single-byte decimal converters write a line to error.txt in the
 * application-data folder on bad input and still return a value.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace FileCreator
{
    public static class CUtil
    {
        /// <summary>
        /// 0 to 9 map to '0' to '9' (+0x30) and 10 to 15 map to 'A' to 'F' (+0x37, so 10 gives
        /// 0x41). Values above 15 throw.
        /// </summary>
        public static byte ConvertHexNibbleToAsciibyte(byte HexNibble)
        {
            if (HexNibble > 0x0F) throw new Exception();
            if (HexNibble <= 0x09)
            {
                return (byte)(HexNibble + 0x30);
            }
            else
            {
                return (byte)(HexNibble + 0x37);
            }
        }

        /// <summary>
        /// Works in place and returns the same array. It reverses EncodeUmlaute, since
        /// Convert.ToByte('ü') is 0xFC.
        /// </summary>
        public static byte[] DecodeUmlaute(byte[] Set)
        {
            // Für Umlaute werden beim Anlegen und auslesen folgende Werte eingesetzt.
            for (int i = 0; i < Set.Length; i++)
            {
                if (Set[i] == 0xF5) Set[i] = System.Convert.ToByte('ü');
                else if (Set[i] == 0xEF) Set[i] = System.Convert.ToByte('ö');
                else if (Set[i] == 0xE1) Set[i] = System.Convert.ToByte('ä');
            }
            return Set;
        }

        public static byte[] EncodeUmlaute(byte[] temp)
        {
            // Für Umlaute werden beim Anlegen und auslesen folgende Werte eingesetzt.
            for (int i = 0; i < temp.Length; i++)
            {
                if (temp[i] == 0xFC) temp[i] = 0xF5;
                else if (temp[i] == 0xF6) temp[i] = 0xEF;
                else if (temp[i] == 0xE4) temp[i] = 0xE1;
            }
            return temp;
        }

        /// <summary>
        /// After logging, it still returns u8Ascii minus '0' cast to a byte, so 'A' (0x41) gives
        /// 17.
        /// </summary>
        public static byte ConvertAsciiByteToDecimalByte(byte u8Ascii)
        {
            if ((u8Ascii > '9') || (u8Ascii < '0')) File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\\\SYVIVO\\error.txt", Environment.NewLine + DateTime.Now + "     Fehler Util.ConvertAsciiByteToDecimalByte 1");
            byte rueckgabe = (byte)(u8Ascii - '0');
            return rueckgabe;
        }

        /// <summary>
        /// Accepts uppercase hex only: 'C' (0x43) minus 0x37 gives 12, and lowercase letters throw.
        /// </summary>
        public static byte ConvertAsciiByteToHexByte(byte u8Ascii)
        {
            if ((u8Ascii >= '0') && (u8Ascii <= '9')) return (byte)(u8Ascii - '0');
            if ((u8Ascii >= 'A') && (u8Ascii <= 'F')) return (byte)(u8Ascii - 0x37);
            throw new Exception();
        }

        /// <summary>
        /// Example: '4','2' gives 4*10+2 = 42.
        /// </summary>
        public static byte ConvertAsciiByteToDecimalByte(byte u8AsciiZehner, byte u8AsciiEiner)
        {
            if ((u8AsciiZehner > '9') || (u8AsciiZehner < '0') || (u8AsciiEiner > '9') || (u8AsciiEiner < '0')) File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\\\SYVIVO\\error.txt", Environment.NewLine + DateTime.Now + "     Fehler Util.ConvertAsciiByteToDecimalByte 2");
            byte rueckgabe = (byte)(((u8AsciiZehner - '0') * 10) + (u8AsciiEiner - '0'));
            return rueckgabe;
        }

        public static byte ConvertAsciiByteToDecimalByte(byte u8AsciiHundert, byte u8AsciiZehner, byte u8AsciiEiner)
        {
            if ((u8AsciiHundert > '9') || (u8AsciiHundert < '0') || (u8AsciiZehner > '9') || (u8AsciiEiner > '9') || (u8AsciiZehner < '0') || (u8AsciiEiner < '0')) File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\\\SYVIVO\\error.txt", Environment.NewLine + DateTime.Now + "     Fehler Util.ConvertAsciiByteToDecimalByte 3");
            // The byte cast keeps the low eight bits, so "255" gives 255 but "300" gives 44.
            byte rueckgabe = (byte)(((u8AsciiHundert - '0') * 100) + ((u8AsciiZehner - '0') * 10) + (u8AsciiEiner - '0'));
            return rueckgabe;
        }

        /// <summary>
        /// Copies bytes from AnfIndex up to a TAB or a zero byte, adds a trailing zero byte,
        /// decodes the result as ASCII and parses it. Example: "123" followed by TAB gives 123.
        /// </summary>
        public static byte ConvertAsciiStringDynToByte(byte[] AsciiByteZahl, int AnfIndex)
        {
            byte[] on = new byte[0];
            int i = AnfIndex;
            while (true)
            {
                if (AsciiByteZahl[i] == 0x09)
                {
                    break;
                }
                else if (AsciiByteZahl[i] == 0x00)
                {
                    break;
                }
                Array.Resize<byte>(ref on, on.Length + 1);
                on[i - AnfIndex] = AsciiByteZahl[i];
                i++;
            }
            Array.Resize<byte>(ref on, on.Length + 1);
            on[on.Length - 1] = System.Convert.ToByte(0);

            Encoding enc = Encoding.ASCII;
            string strDe = enc.GetString(on);

            return byte.Parse(strDe);
        }

        /// <summary>
        /// Skips the two key characters at index 0 and 1 and parses the digits up to the next TAB.
        /// Example: "SK12" followed by TAB gives 12. A TAB must follow the digits, or the index
        /// runs past the end.
        /// </summary>
        public static int GetNrAusKennungSet(byte[] LineSk)
        {
            byte[] on = new byte[0];
            int i = 2;
            while (true)
            {
                if (LineSk[i] != 0x09)
                {
                    Array.Resize<byte>(ref on, on.Length + 1);
                    on[i - 2] = LineSk[i];
                    i++;
                }
                else
                {
                    break;
                }
            }
            Array.Resize<byte>(ref on, on.Length + 1);
            on[on.Length - 1] = System.Convert.ToByte(0);

            Encoding enc = Encoding.ASCII;
            string strDe = enc.GetString(on);

            return int.Parse(strDe);
        }

        /// <summary>
        /// Example: with an auto-scale width of 120, X = 100 gives 100*1.25 = 125. Convert.ToInt32
        /// rounds ties to even, so 10*1.25 = 12.5 gives 12.
        /// </summary>
        public static int DPI(Form FormsWnd, int X)
        {
            float fFaktor = System.Convert.ToSingle(X) * (FormsWnd.CurrentAutoScaleDimensions.Width / 96);
            return System.Convert.ToInt32(fFaktor);
        }

        /// <summary>
        /// Wandelt einen Wert aus der PS in einen Windows Wert um.
        /// Um Windows Probleme mit anderen Auflösungen zu begegnen: 96dpi = 100% || >96dpi = 125% || >120dpi =150% || >144dpi = 200% || >=192dpi = 300%	400%
        /// </summary>
        /// <param name="X">Wert der in WndMain vorhanden sein soll</param>
        /// <returns>Wert der in die WndMain Datei eingetragen werden soll.</returns>
        public static int DPI(int X)
        {
            // Same scaling as the Form overload, but based on GlobalVar.WndMain.
            float fFaktor = System.Convert.ToSingle(X) * (GlobalVar.WndMain.CurrentAutoScaleDimensions.Width / 96);
            return System.Convert.ToInt32(fFaktor);
        }

        /// <summary>
        /// Wandelt einen Wert aus der PS in einen Windows Wert um.
        /// Um Windows Probleme mit anderen Auflösungen zu begegnen: 96dpi = 100% || >96dpi = 125% || >120dpi =150% || >144dpi = 200% || >=192dpi = 300%	400%
        /// </summary>
        /// <param name="X">Wert der in WndMain vorhanden sein soll</param>
        /// <param name="dpiEntwicklung">Auflösung des Entwurfrechners (NewCFC=96dpi,CPS_88dpi,GP=96dpi,CommCfg=96dpi)</param>
        /// <returns>Wert der in die WndMain Datei eingetragen werden soll.</returns>
        public static int DPI(int X, float dpiEntwicklung)
        {
            // Divides by the given design DPI instead of 96. Example: a width of 96 with
            // dpiEntwicklung 88 turns X = 88 into 96.
            float fFaktor = System.Convert.ToSingle(X) * (GlobalVar.WndMain.CurrentAutoScaleDimensions.Width / dpiEntwicklung);
            return System.Convert.ToInt32(fFaktor);
        }
    }
}
