/*
 * Validates single key codes and file names. The key checks let backspace through and flag bytes
 * outside a range. IsPathFileNameOk applies 8.3-style rules to a path's file name and returns 0
 * when accepted, or otherwise the code of the first rule broken.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.IO;


namespace CreatorT2
{
  public static class EingabePrüfung
  {
    #region eventuelle Eingabepüfungen
    static public bool IstNotAscii_0x20bis0x7F(byte u8AsciiCode)
    {
      // Bytes below 0x20 or above 0x7F are flagged; 0x7F itself and backspace are not.
      if (u8AsciiCode == (byte)Keys.Back /*0x08 ist Backspace*/)
        return false;
      else if (u8AsciiCode < (byte)0x20 || u8AsciiCode > (byte)0x7f)
        return true;
      else
        return false;
    }

    /// <summary>
    /// Characters the pattern search lets through although they lie inside a rejected range.
    /// </summary>
    static byte ASCII_FULLSTOP = (byte)0x2E; // .;
    static byte ASCII_COLON = (byte)0x3A; // :;
    static byte ASCII_BACKSLASH = (byte)0x5C; 
    static byte ASCII_LOW_LINE = (byte)0x5F; 
    public static bool IsNotNumeric(byte u8AsciiCode)
    {
      if (u8AsciiCode == (byte)Keys.Back /*0x08 ist Backspace*/)
        return false;
      else if (u8AsciiCode < (byte)0x30 || u8AsciiCode > (byte)0x39)
        return true;
      else
        return false;
    }
    public static int IsPathFileNameOk(string strPathFile)
    {
      #region Überprüfung am Schluss wichtig!
      ///Backslashausschrift im Directroy!
      string strPathOnly = Path.GetFullPath(strPathFile);
      ///Filename inkl. Ext
      string strFileInklExt = Path.GetFileName(strPathFile);
      string strExt;
      string strFileExtOnly = Path.GetFileNameWithoutExtension(strPathFile);

      // Zuweisung Extensionsnamen-----------------------
      // nur wenn im Filename-Extension vorhanden  
      strExt = Path.GetExtension(strPathFile);
      // GetExtension includes the leading dot, removed here so only the extension letters count.
      // Codes: 1 name over 8 chars, 2 extension over 3, 3 a space, 4 an umlaut, 5 any other
      // disallowed char; "config.text" returns 2.
      if (strExt != string.Empty)
        strExt = strExt.Substring(1);
      //----------------------------

      if (strFileExtOnly.Length > 8)
        return 1;
      if (strExt.Length > 3)
        return 2;
      if (strFileInklExt.Contains(" "))
        return 3;
      if (strFileInklExt.Contains("ä") ||
              strFileInklExt.Contains("Ä") ||
              strFileInklExt.Contains("ö") ||
              strFileInklExt.Contains("Ö") ||
              strFileInklExt.Contains("ü") ||
              strFileInklExt.Contains("Ü"))
        return 4;

      #region Patternsuche
      // Each character must be at most 0xFF and then be '0'-'9', 'A'-'Z', 'a'-'z', '.', ':', '\'
      // or '_'; anything else, such as '-' or 'é', returns 5, while "DATA_01.CFG" passes with 0.
      for (int j = 0; j < strFileInklExt.Length; j++)
      {
        if (strFileInklExt[j] > 0xFF)
        {
          return 5;
        }
        byte myByte = System.Convert.ToByte(strFileInklExt[j]);
        if (myByte <= 0x2f && !(myByte == ASCII_FULLSTOP))
        {
          return 5;
        }

        if (strFileInklExt[j] >= ':' && strFileInklExt[j] <= '@' && !(strFileInklExt[j] == ASCII_COLON))
        {
          return 5;
        }

        if (strFileInklExt[j] >= '[' && strFileInklExt[j] <= '`' && strFileInklExt[j] != ASCII_BACKSLASH && !(strFileInklExt[j] == ASCII_LOW_LINE))
        {
          return 5;
        }

        if (strFileInklExt[j] >= '{')
        {
          return 5;
        }
      }
      return 0;
      #endregion Patternsuche 
      #endregion Überprüfung am Schluss wichtig!
    }
    #endregion Eingabepüfungen

  }
}
