/*
 * Checks by exact, case-sensitive name whether a font family is installed and, optionally, whether
 * it offers a given style. Each call builds a new InstalledFontCollection and scans its families
 * in order, with nothing cached between calls.
 */
using System.Windows.Forms; 
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace FileCreator
	{
	public static class CFontUtils
		{
		public static bool IsFontFamilyInstalled(string SearchFontFamilyName)
			{
			InstalledFontCollection iFC = new InstalledFontCollection();

			// Get Font Families
			FontFamily[] ffs = iFC.Families;
            
			// Prüfen, ob Font verfügbar:
			foreach (FontFamily ff in ffs) 
				{
				string name = ff.Name;
				if(name == SearchFontFamilyName)
					return true;
				}
			return false;
			}

		public static bool IsFontFamilyStyleAvailable(string SearchFontFamilyName, FontStyle SearchFontStyle)
			{
			InstalledFontCollection iFC = new InstalledFontCollection();

			// Get Font Families
			FontFamily[] ffs = iFC.Families;
            
			// Prüfen, ob Font verfügbar:
			foreach (FontFamily ff in ffs) 
				{
				string name = ff.Name;
				if(name == SearchFontFamilyName)
					{
					// The first family whose name matches decides the result, and later families
					// are not checked.
					if(ff.IsStyleAvailable(SearchFontStyle))
						return true;
					else
						return false;
					}
				}
			// Reached only when no family name matches.
			return false;
			}

		}
	}
