/*
 * Static helpers used across the program. They truncate and length-check text by UTF-8 byte count,
 * validate IPv4 strings, and convert between ASCII digit bytes and numbers. They also parse
 * numbers out of raw parameter lines up to a terminator byte, scale pixel sizes by an auto-scale
 * width against 96, and map component type enums to short names. BitFkt8 sets, resets and tests
 * single bits of one byte.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Net;

namespace CreatorT2
{

  public static class CUtil
  {
    /// <summary>
    /// Set when the class is initialized, at or before its first use, so PrintTimeStamp reports
    /// time elapsed since that moment.
    /// </summary>
    private static DateTime start = DateTime.Now;
    public static void PrintTimeStamp(string from)
    {
      TimeSpan time = DateTime.Now - start;
      Console.WriteLine(string.Format("{0} {1}", time, from));
    }

    public static string GetDestination(string dest, bool isUTF8)
    {
      // Text for non-UTF-8 destinations is returned unchanged; in UTF-8 mode the result is the
      // longest prefix of at most 32 bytes.
      if (!isUTF8) return dest;
      string newdest = "";
      int bytes = 0;
      for (int i = 0; i < dest.Length; i++)
      {
        newdest += dest[i].ToString();
        bytes = System.Text.Encoding.UTF8.GetByteCount(newdest);
        // Characters are appended one at a time and the byte count rechecked, so the character
        // that pushes the total past 32 is removed again; e.g. sixteen 'Ä' (2 bytes each) fill
        // exactly 32 and a seventeenth is dropped.
        if (bytes > 32)
        {
          newdest = newdest.Remove(i, 1);
          break;
        }
      }
      return newdest;

    }

    /// <summary>
    /// returns true if ip format ok
    /// </summary>
    /// <param name="strIP"></param>
    /// <returns></returns>
    public static bool IsIPFormatValid(String strIP)
    {
      IPAddress ipIPAddr;
      
      // TryParse also accepts short forms such as "10", so the pattern afterwards demands four
      // dot-separated decimal groups without leading zeros; "10" therefore returns false.
      if (IPAddress.TryParse(strIP, out ipIPAddr))
      {
        String ipPattern =
           @"^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\." +
           "){3}([0-9]|[1-9][0-9]|1[0-9\u200C\u200B]{2}|2[0-4][0-9]|25[0-5])$";

        Regex ipRegEx = new Regex(ipPattern);
        Match match = ipRegEx.Match(strIP);

        if (match.Success)
        {
          return true;
        }
        else
        {
          return false;
        }
      }
      else return false;

      
    }

    /// <summary>
    /// Return Ascii Hex representaion(0x30-0x39,0x41-0x46) of nibble
    /// </summary>
    /// <param name="HexNibble"></param>
    /// <returns></returns>
    public static byte ConvertHexNibbleToAsciibyte(byte HexNibble)
    {
      // Only 0..15 are accepted; 0-9 map to 0x30-0x39 and 10-15 add 0x37, so 0x0A becomes 0x41
      // ('A'), and larger values throw.
      if (HexNibble > 0x0F)
        throw new Exception();

      if (HexNibble <= 0x09)
        return (byte)(HexNibble + 0x30);
      else
        return (byte)(HexNibble + 0x37);
    }
    /// <summary>
    /// Check if string contains chars which are not match the regex
    /// </summary>
    /// <param name="reg"></param>
    /// <param name="text"></param>
    /// <returns>if not match regex return true</returns>
    public static bool checkTextWithRegEx(Regex reg, string text)
    {
      // All successive matches are concatenated; when they don't add up to the text's length, some
      // character lies outside the pattern. Example: [0-9] on "12a" collects "12", length 2
      // against 3, so true.
      Match match = reg.Match(text);
      string newstring = "";
      while (match.Success)
      {
        newstring += match.Value;
        match = match.NextMatch();
      }
      try
      {
        if (newstring.Length != text.Length)
          return true;
        else return false;
      }
      catch(Exception resproblem)
      {
        Console.WriteLine(resproblem.Message);
        return true;
      }
      
    }
    /// <summary>
    /// erstellt ein Array, bei welcher alle Stellen mit dem Parameter beschrieben werden
    /// </summary>
    /// <param name="arrayLength"></param>
    /// <param name="maskValue"></param>
    /// <returns></returns>
    public static byte[] CreateArrayWithDefaultMaskValue(int arrayLength, byte maskValue)
    {
      byte[] arrMask = new byte[arrayLength];

      for (int itArrayLength = 0; itArrayLength < arrayLength; itArrayLength++)
      {
        arrMask[itArrayLength] = maskValue;
      }
      return arrMask;
    }
    
    /// <summary>
    /// Prüft ob der Text größer als EXPECTEDLENGTH ist
    /// </summary>
    /// <param name="text"></param>
    /// <param name="expectedLength"></param>
    /// <param name="UTF8"></param>
    /// <returns></returns>
    public static bool checkTextLength(string text, int expectedLength, bool UTF8)
    {
      // Without UTF-8 the limit counts characters, with it bytes, so "Ä" has length 1 but counts
      // as 2; true means the limit is exceeded.
      if (!UTF8)
      {
        if (text.Length > expectedLength)
          return true;
        else return false;
      }
      else
      {
        int bytesLength = System.Text.Encoding.UTF8.GetByteCount(text);
        if (bytesLength > expectedLength)
          return true;
        else return false;
      }
    }

    public static bool CheckStringForOnlyDigit(string text)
    {
      // An empty string yields true, and Char.IsDigit also accepts Unicode decimal digits beyond
      // '0'-'9'.
      foreach (var ch in text)
      {
        if (!Char.IsDigit(ch))
          return false;
      }
      return true;
    }

    public static byte ConvertAsciiByteToDecimalByte(byte u8Ascii)
    {
      // A byte outside '0'-'9' is only logged to error.txt under the roaming AppData folder; the
      // subtraction still runs, so 'A' returns 17 and a space (0x20) wraps to 240.
      if (u8Ascii > 0x39 || u8Ascii < 0x30)
        File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\\\SYVIVO\\error.txt", Environment.NewLine + DateTime.Now + @"     Fehler Util.ConvertAsciiByteToDecimalByte 1");

      byte u8DecimalByte = (byte)(u8Ascii - 0x30);
      return u8DecimalByte;
    }

    public static byte ConvertAsciiByteToHexByte(byte u8Ascii)
    {
  
      // Only uppercase 'A'-'F' count as hex letters; lowercase and every other byte throw.
      if (u8Ascii >= 0x30 && u8Ascii <= 0x39)
      {
        return (byte)(u8Ascii - 0x30);
      }
       

      else if (u8Ascii >= 0x41 && u8Ascii <= 0x46)
      {
        return (byte)(u8Ascii - 0x37);

      }

      else
      {
        throw new Exception();
      }
    }
    public static byte ConvertAsciiByteToDecimalByte(byte u8AsciiZehner, byte u8AsciiEiner)
    {
      if (u8AsciiZehner > 0x39 || u8AsciiZehner < 0x30 || u8AsciiEiner > 0x39 || u8AsciiEiner < 0x30)
        File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\\\SYVIVO\\error.txt", Environment.NewLine + DateTime.Now + @"     Fehler Util.ConvertAsciiByteToDecimalByte 2");
      
        // Tens digit times 10 plus units digit; e.g. '4','2' gives 42.
        byte u8DecimalByte = (byte)(((u8AsciiZehner - 0x30) * 10) + (u8AsciiEiner - 0x30));
      return u8DecimalByte;
    }
    public static byte ConvertAsciiByteToDecimalByte(byte u8AsciiHundert, byte u8AsciiZehner, byte u8AsciiEiner)
    {
      if (u8AsciiHundert > 0x39 || u8AsciiHundert < 0x30 || u8AsciiZehner > 0x39 || u8AsciiEiner > 0x39 || u8AsciiZehner < 0x30 || u8AsciiEiner < 0x30)
        File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\\\SYVIVO\\error.txt", Environment.NewLine + DateTime.Now + @"     Fehler Util.ConvertAsciiByteToDecimalByte 3");
      
        // The sum is cast to byte, so results above 255 wrap modulo 256: '3','0','0' gives 44.
        byte u8DecimalByte = (byte)(((u8AsciiHundert - 0x30) * 100) + ((u8AsciiZehner - 0x30) * 10) + (u8AsciiEiner - 0x30));
      return u8DecimalByte;
    }
    public static byte ConvertAsciiStringDynToByte(byte[] AsciiByteZahl, int AnfIndex)
    {
      // The buffer starts with '0', so a run with no digits at AnfIndex parses as 0 instead of
      // failing.
      byte[] temp = new byte[] { Convert.ToByte(0x30) };
      int cnt = AnfIndex;
      while (true)
      {
        // Scanning ends only at TAB, NUL or a non-digit byte, so the array must hold one of these
        // after the digits.
        if (AsciiByteZahl[cnt] == 0x09)
        {
          break;
        }
        else if (AsciiByteZahl[cnt] == 0x00)
        {
          break;
        }
        else if (AsciiByteZahl[cnt] >= 0x30 && AsciiByteZahl[cnt] <= 0x39)
        {
          Array.Resize(ref temp, temp.Length + 1);
          temp[temp.Length - 1] = AsciiByteZahl[cnt];
          cnt++;
        }
        else
        {
          break;
        }
      }
      // Null anhängen
      Array.Resize(ref temp, temp.Length + 1);
      temp[temp.Length - 1] = Convert.ToByte(0x00);
      System.Text.Encoding enc = System.Text.Encoding.ASCII;
      // Example: '1','2',TAB from AnfIndex give the text "012" followed by NUL, parsed to 12; more
      // than 255 makes Byte.Parse throw.
      string temp2 = enc.GetString(temp);
      return Byte.Parse(temp2);
    }

    public static int GetNrAusKennungSet(byte[] LineSk)
    {
      byte[] temp = new byte[0];
      // Copying starts at index 2, skipping the first two bytes, and takes every byte up to the
      // first TAB, which must exist; temp[cnt - 2] stays in step with the buffer growing by one
      // each pass. "SK42" then TAB gives 42, and a non-digit in that span makes int.Parse throw.
      int cnt = 2;
      while (true)
      {
        if (LineSk[cnt] != 0x09)
        {
          Array.Resize(ref temp, temp.Length + 1);
          temp[cnt - 2] = LineSk[cnt];
          cnt++;
        }
        else
        {
          break;
        }
      }
      // Null anhängen
      Array.Resize(ref temp, temp.Length + 1);
      temp[temp.Length - 1] = Convert.ToByte(0x00);
      System.Text.Encoding enc = System.Text.Encoding.ASCII;
      string temp2 = enc.GetString(temp);
      return int.Parse(temp2);

    }
    /// <summary>
    /// DPI:Useristenabhängig-Anzeige
    /// </summary>
    /// <param name="FormsWnd"></param>
    /// <param name="X"></param>
    /// <returns></returns>
    public static int DPI(Form FormsWnd, int X)
    {
      // PixelMaximize = (float) X  * (CurrentAutoScaleDimensions.Width / Normal96);
      float pixelMaximize = Convert.ToSingle(X)  * (FormsWnd.CurrentAutoScaleDimensions.Width / 96.0f);
      // Scales X by the form's auto-scale width over 96 and rounds with Convert.ToInt32 (to
      // nearest, ties to even); with width 120, X = 100 gives 125.
      return Convert.ToInt32(pixelMaximize);
    }
    /// <summary>
    /// Reads the width from GlobalVar.WndMain, so the main window must exist; Width is a float, so
    /// dividing by the integer 96 keeps the fraction.
    /// </summary>
    public static int DPI(int X)
    {
      // PixelMaximize = (float) X  * (CurrentAutoScaleDimensions.Width / Normal96);
      float pixelMaximize = Convert.ToSingle(X)* (GlobalVar.WndMain.CurrentAutoScaleDimensions.Width / 96/*AutoScaleWert bei DPI 96.0f*/);
      return Convert.ToInt32(pixelMaximize);
    }

    /// <summary>
    /// Divides by a caller-supplied reference instead of 96; width 144 with dpiEntwicklung 120
    /// scales X by 1.2.
    /// </summary>
    public static int DPI(int X,float dpiEntwicklung)
    {
      // PixelMaximize = (float) X  * (CurrentAutoScaleDimensions.Width / dpiEntwicklung);
      float pixelMaximize = Convert.ToSingle(X) * (GlobalVar.WndMain.CurrentAutoScaleDimensions.Width / dpiEntwicklung);
      return Convert.ToInt32(pixelMaximize);
    }

    /// <summary>
    /// Hoch-od.Querformat,dieser Wert ist bei der Fontgröße eingemessen und das AutoScaleDimesion wird von der Schrift vorgegeben.
    /// für alleeinzelne Auflösung wird alle Einzelmaße auf der Grundlage neuer Dimension
    /// erzeugt.
    /// </summary>
    /// <param name="AutoScaleValue"></param>
    /// <param name="oldWorH"></param>
    /// <returns></returns>
    public static int GetNewHeightOrWidthFromAutoScaleDimensions(float AutoScaleValue, int oldWorH)
    {
      // AutoScaleValue/96.0  = Taktrate wenn Windows mit DPI96(Punkteanzahl/Display) gestartet ist
      float pixelMaximize = AutoScaleValue / 96.0f;
      // The cast truncates instead of rounding as DPI does: AutoScaleValue 144 with 101 gives
      // 151.5, returned as 151.
      return (int)(pixelMaximize * oldWorH);
    }

    /// <summary>
    /// returns true if ip format ok
    /// </summary>
    /// <param name="ip"></param>
    /// <returns></returns>
    public static bool ipCheckMethod(string ip)
    {
      bool ret = false;
      // TryParse alone also accepts strings such as "10" or "10.1", so only inputs splitting into
      // exactly 4 or 6 dot-separated parts are parsed at all.
      if (ip.Split('.').Length == 4 || ip.Split('.').Length == 6)
      {
        //prüfen, ob ip gültig ist, wenn parse true ist.
        IPAddress dns;
        ret = IPAddress.TryParse(ip, out dns);
      }
      return ret;
    }


    public static CRIF getRIF()
    {
      return null;
    }

    public static CLSA3 getLSA3(int adr)
    {
      return null;
    }

    public static CLSA8 getLSA8(int adr)
    {
      return null;
    }

    public static CDPÜ getDPUE(int adr)
    {
      return null;
    }

    public static CEinschub getPlace(int PlatzNr, eIB IB)
    {
      return null;
    }

    public static CStromkreis getSk(int PlatzNr, int SkNr, eIB IB)
    {
      return null;
    }

    public static string GetComponentTypeAsString(TypeDictionary.EComponentType cType)
    {
      switch (cType)
      {
        case TypeDictionary.EComponentType.DPUE: return "DPUE";
        case TypeDictionary.EComponentType.LSA3: return "LSA3";
        case TypeDictionary.EComponentType.LSA8: return "LSA8";
        // Types without a listed mapping yield an empty string.
        default: return "";

      }
    }

    public static string GetComponentTypeAsString(CKomponente.ETyp cType)
    {
      switch (cType)
      {
        case CKomponente.ETyp.DPÜ: return "DPUE";
        case CKomponente.ETyp.LSA3: return "LSA3";
        case CKomponente.ETyp.LSA8: return "LSA8";
        default: return "";

      }
    }


    public static byte[] GetValueAsByteArrayWithMask(int value)
    {
      //wandelt in einen Hexstring
      string strValue = value.ToString("X");
      // Each hex digit of value becomes one byte, least significant digit first, with bit 7 set:
      // 419 = 0x1A3 gives {0x83, 0x8A, 0x81}, 0 gives {0x80}, and -1 (two's complement "FFFFFFFF")
      // gives eight 0x8F bytes.
      byte[] arrByte = new byte[strValue.Length];
      int i = 0;
      for (int j = strValue.Length - 1; j >= 0; j--)
      {
        arrByte[i] = byte.Parse(strValue[j].ToString(), System.Globalization.NumberStyles.HexNumber);
        arrByte[i] |=  0x80;
        i++;
      }
      return arrByte;
    }
  }
  #region BITFUNKTION FUER BYTE
  /// <summary>
  /// Init and Set write the whole byte, SetBit and ResetBit change one bit through the ref
  /// parameter, and bit0..bit7 each test one fixed bit.
  /// </summary>
  public class BitFkt8
  {
    #region Init
    //###################################################################################
    public static void InitAlleFalse(ref System.Byte u8BA)
    {
      u8BA = 0;
    }//################################################################################
    public static void SetAlleTrue(ref System.Byte u8BA)
    {
      u8BA = 0xff;
    }//###############################################################################
    #endregion Init

    #region Setzen
    //###################################################################################
    public static void SetBit(ref System.Byte u8BA, System.Byte BitNr)
    {
      // BitNr 0..7 addresses the byte; with BitNr 8 the set bit lies above the byte and the cast
      // drops it, leaving the value unchanged.
      u8BA = (System.Byte)(u8BA | (1 << BitNr));
    }//#################################################################################      
    #endregion Setzen

    #region Selektieren und reset
    //###################################################################################
    public static void ResetBit(ref System.Byte u8BA, System.Byte BitNr)
    {
      // Clears the bit by AND with the inverted mask; 0xFF with BitNr 3 becomes 0xF7.
      u8BA = (System.Byte)(u8BA & (~(1 << BitNr)));
    }
    public static bool bit0(System.Byte Datenbyte)
    {
      return (Datenbyte & 0x01) == 0x01;
    }//#################################################################################
    public static bool bit1(System.Byte Datenbyte)
    {
      return (Datenbyte & 0x02) == 0x02;
    }//#################################################################################
    public static bool bit2(System.Byte Datenbyte)
    {
      return (Datenbyte & 0x04) == 0x04;
    }//#################################################################################
    public static bool bit3(System.Byte Datenbyte)
    {
      return (Datenbyte & 0x08) == 0x08;
    }//#################################################################################
    public static bool bit4(System.Byte Datenbyte)
    {
      return (Datenbyte & 0x10) == 0x10;
    }//#################################################################################
    public static bool bit5(System.Byte Datenbyte)
    {
      return (Datenbyte & 0x20) == 0x20;
    }//#################################################################################
    public static bool bit6(System.Byte Datenbyte)
    {
      return (Datenbyte & 0x40) == 0x40;
    }//#################################################################################
    public static bool bit7(System.Byte Datenbyte)
    {
      return (Datenbyte & 0x80) == 0x80;
    }//################################################################################# 
    #endregion  
  }
  #endregion BITFUNTION FUER BYTE
}
