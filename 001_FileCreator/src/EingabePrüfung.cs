using System.Windows.Forms; 
using System.Drawing.Drawing2D;
using System;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms.VisualStyles;

namespace FileCreator
	{
	public static class EingabePrüfung // für TextBoxen etc.
		{
		// Rückgabewerte von IsPathFileNameOk()
		public enum TestRueckgabe { IO_IsOk = 0, NIO_Name8_3 = 1, NIO_Extension = 2, NIO_Leerzeichen = 3, NIO_Umlaute = 4, NIO_DosZeichen = 5 }

		// Global Variables:
		static byte ASCII_FULLSTOP  = 0x2E; // .
		static byte ASCII_COLON     = 0x3A; // : 
		static byte ASCII_BACKSLASH	= 0x5C; // Backslash
		static byte ASCII_LOW_LINE  = 0x5F; // _ 

		/// <summary>
		/// Returns false for allowed bytes: backspace, 0x20 to 0x7F, and lowercase ä, ö, ü.
		/// Uppercase umlauts count as not allowed.
		/// </summary>
		public static bool IstNotAscii_0x20bis0x7F(byte u8AsciiCode)
			{
			// BackSpace ist immer erlaubt, durch die Spezielle Behandlung geht auch das Rücksetzen mit Backspace
			if(u8AsciiCode == 0x08)
				return false;

			// Umlaute ä, ö, ü sind ebenfalls erlaubt
			if(u8AsciiCode == 0xE4 || u8AsciiCode == 0xF6 || u8AsciiCode == 0xFC)
				return false;

			// Zuerst prüfen, ob ein aus ASCII Bereich!
			if(u8AsciiCode >= 0x20 && u8AsciiCode <= 0x7F)
				return false;

			return true;
			}

		/// <summary>
		/// Only '0' to '9' and backspace pass.
		/// </summary>
		public static bool IsNotNumeric(byte u8AsciiCode)
			{
			// BackSpace ist immer erlaubt, durch die Spezielle Behandlung geht auch das Rücksetzen mit Backspace
			if(u8AsciiCode == 0x08)
				return false;

			// Zuerst prüfen, ob Numerischer Wert
			if(u8AsciiCode >= 48 && u8AsciiCode <= 57)
				return false;

			return true;
			}

		/// <summary>
		/// Returns the int value of TestRueckgabe. Checks run in enum order and the first failure
		/// wins, e.g. "abcdefghi.txt" gives 1. Only the file name is checked, never the directory
		/// part.
		/// </summary>
		public static int IsPathFileNameOk(string strPathFile) // Pfad+Filename
			{
			// Kompletten Pfad ermitteln:
			string strPath = Path.GetFullPath(strPathFile);

			// Ermitteln des Dateinamens ohne Pfad:
			string strFileName = Path.GetFileName(strPathFile);
			// Ermitteln des Dateinamens ohne Extension und Pfad:
			string strFileWithoutExt = Path.GetFileNameWithoutExtension(strPathFile);

			// Ermitteln der Extension:

			string strExt;
			strExt = Path.GetExtension(strPathFile);
			// GetExtension includes the dot, so "a.txt" yields "txt" after this step.
			if(strExt != string.Empty)
				strExt = strExt.Substring(1);

			// Auf 8.3-Regel überprüfen:
			if(strFileWithoutExt.Length > 8)
				return 1;

			// Extension überprüfen:
			if(strExt.Length > 3)
				return 2;

			// Blanks im Dateinamen ? 
			if(strFileName.Contains(" "))
				return 3;

			// Umlaute im Dateinamen ?
			// nur im Dateinamen prüfen und nicht im Pfad, da im Pfad ev.
			// üblicherweise auch Umlaute benutzt werden wie z.B. im Username...
			if(strFileName.Contains("ä") || strFileName.Contains("Ä") ||
				strFileName.Contains("ö") || strFileName.Contains("Ö") ||
				strFileName.Contains("ü") || strFileName.Contains("Ü"))
				return 4;


			// Unzulässige DOS-Zeichen:
			for(int i=0;i < strFileName.Length;i++) 
				{
				// Zeichen außerhalb des Byte-Bereichs sind unzulässig:
				if(strFileName[i] > 0xFF)
					return 5;

				// Values above 0xFF returned just before, so ToByte cannot overflow. Uppercase
				// umlauts would also fall under the 0x7B rule, but the umlaut check returns 4
				// first.
				byte u8AsciiCode = System.Convert.ToByte(strFileName[i]);

				// unzulässig ist alles bis 0x2F, nur Punkt ist erlaubt:
				if(u8AsciiCode <= 0x2F && u8AsciiCode != ASCII_FULLSTOP)
					return 5;

				// unzulässig ist alles von 0x3A bis 0x40, nur : ist erlaubt:
				if(strFileName[i] >= 0x3A && strFileName[i] <= 0x40 && u8AsciiCode != ASCII_COLON)
					return 5;

				// unzulässig ist alles von 0x5B bis 0x60, nur Backslash und _ sind erlaubt:
				if(strFileName[i] >= 0x5B && strFileName[i] <= 0x60 && u8AsciiCode != ASCII_BACKSLASH && u8AsciiCode != ASCII_LOW_LINE)
					return 5;

				// unzulässig ist alles ab 0x7B:
				if(strFileName[i] >= 0x7B)
					return 5;
				}

			return 0;
			}
		}
	}
