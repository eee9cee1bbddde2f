/*
 * Answers whether a font family is installed and whether an installed family supports a given
 * style. Each call scans a fresh InstalledFontCollection and compares family names exactly and
 * case-sensitively.
 */
using System;
using System.Drawing;
using System.Drawing.Text;

namespace CreatorT2
{
  public static class CFontUtils
  {

    public static bool IsFontFamilyInstalled(string SearchFontFamilyName)
    {

      InstalledFontCollection MyFonts = new InstalledFontCollection();
      FontFamily[] Fonts = MyFonts.Families;

      foreach (FontFamily Font in Fonts)
      {
        String Fontname = Font.Name;

        if (Fontname == SearchFontFamilyName)
          return true;
      }
      return false;
    }

  public static bool IsFontFamilyStyleAvailable(string SearchFontFamilyName, FontStyle SearchFontStyle)
  {

      InstalledFontCollection MyFonts = new InstalledFontCollection();
      FontFamily[] Fonts = MyFonts.Families;

      foreach (FontFamily Font in Fonts)
      {
          String Fontname = Font.Name;
          // The first family whose name matches decides the result, and later families with the
          // same name are not checked.
          if (Fontname == SearchFontFamilyName)
          {
              if (Font.IsStyleAvailable(SearchFontStyle))
                return true;
              else return false;
          }
     }
      return false;
  }

  }
}
