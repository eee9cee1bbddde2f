using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace FileCreator
	{
	public static class CUtility
		{

		private static byte[] safedCFG;

		public static void setVergleichsCFG(byte[] cfg)     // setzt eine CFG zu Vergleich 
			{
			// Keeps the array reference rather than a copy, so later writes into the same array
			// also change the comparison base.
			safedCFG = cfg;
			}

		public static bool hasCFGchanged(byte[] newCFG)     // prüft ob sich safedCFG und newCFG unterscheiden
			{
			// Before any comparison config has been set, no change is ever reported.
			if(safedCFG == null)
				return false;

			// A different length counts as a change and also keeps the byte loop inside both
			// arrays.
			if(newCFG.Length != safedCFG.Length)
				return true;
			 
			for(int i=0; i<newCFG.Length; i++) 
				{
				if(newCFG[i] != safedCFG[i])
					return true;
				}
			return false;
			}



		public static string getVersion()    // get version from resource
			{
			string result = "";
			string version = "";
			string resourceName = "FileCreator.version.txt";

			using(Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName)) 
				{
				if(stream != null) 
					{
					using(StreamReader reader = new StreamReader(stream)) 
						{
						version = reader.ReadToEnd();
						}

					// The resource text needs at least one '-'. For example, "1-23-4" yields
					// "1.23". A missing resource yields an empty string.
					string[] parts = version.Split('-');
					result = parts[0] + "." + parts[1];
					}
				}

			return result;
			}


		public static void SetAndShowPathNameCfgFile(string strPath, bool bChangePath, string strDatei, bool bChangeDatei)
			{
			if(bChangePath)
				GlobalVar.strPathVonDatei = strPath;

			if(bChangeDatei)
				GlobalVar.strDateiname = strDatei;

			// Anzeige im Statusbar
			if(GlobalVar.strDateiname != System.String.Empty)
				GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;
			else
				GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strPathVonDatei;
			}


		/// <summary>
		/// Search order is the CONF_RD folder on a removable drive labelled SYSARIX, then
		/// SYVIVO\CONF_RD on a fixed D:, then the same on a fixed C:. The first hit is used, and
		/// its folder is created if it does not exist.
		/// </summary>
		public static void InitUndErzeugePfade() // Vorschlag für Verzeichnis und Dateipfad finden
			{
			string strProgStickDateipfadD = @"SYVIVO\CONF_RD";
			string strProgStickDateipfadRD = string.Empty;

			string strCONFIG_RD = @"CONF_RD";
			bool bForciert = false;

			try
				{
				// Ermitteln der Laufwerke des Rechners:
				DriveInfo[] diLW = System.IO.DriveInfo.GetDrives();

				// Suche Stick:
				foreach(DriveInfo d in diLW)
					{
					// Once a stick is found, the remaining drives are skipped, so the first ready
					// SYSARIX stick wins.
					if(bForciert)
						break;

					if(d.IsReady == true)
						{
						if(d.DriveType == DriveType.Removable)
							{
							if(String.Compare(d.VolumeLabel.ToUpper(), "SYSARIX") == 0)
								{
								bForciert = true;
								strProgStickDateipfadRD = d.Name + strCONFIG_RD;
								GlobalVar.strPathVonDatei = strProgStickDateipfadRD;
								GlobalVar.WndMain.toolStripDateiname.Text = strProgStickDateipfadRD;

								// Pfad im Stick auch vorgeben:
								if(!System.IO.Directory.Exists(strProgStickDateipfadRD))
									System.IO.Directory.CreateDirectory(strProgStickDateipfadRD);
								}
							}
						}
					}

				// Falls kein Stick gefunden wurde => ggf. D- bzw. C-Laufwerk verwenden:
				if(!bForciert)
					{
					// Suche eigenen SYVIVO-Pfad auf D:-Laufwerk:
					foreach(DriveInfo d in diLW)
						{
						if(d.Name == "D:\\" && d.DriveType == DriveType.Fixed)
							{
							bForciert = true;
							strProgStickDateipfadRD = d.Name + strProgStickDateipfadD;
							GlobalVar.strPathVonDatei = strProgStickDateipfadRD;
							GlobalVar.WndMain.toolStripDateiname.Text = strProgStickDateipfadRD;

							// Versuchen den Pfad zu erstellen, wenn er nicht exisiert:
							if(!System.IO.Directory.Exists(d.Name + strProgStickDateipfadD))
								System.IO.Directory.CreateDirectory(d.Name + strProgStickDateipfadD);
							}
						}
					}

				// Falls aber auch kein D: Laufwerk vorhanden => Pfad auf C:\ so erstellen:
				if(!bForciert)
					{
					// Suche eigenen SYVIVO-Pfad auf C:-Laufwerk:
					foreach(DriveInfo d in diLW)
						{
						if(d.Name == "C:\\" && d.DriveType == DriveType.Fixed)
							{
							bForciert = true;
							strProgStickDateipfadRD = d.Name + strProgStickDateipfadD;
							GlobalVar.strPathVonDatei = strProgStickDateipfadRD;
							GlobalVar.WndMain.toolStripDateiname.Text = strProgStickDateipfadRD;

							// Versuchen den Pfad zu erstellen, wenn er nicht exisiert:
							if(!System.IO.Directory.Exists(d.Name + strProgStickDateipfadD))
								System.IO.Directory.CreateDirectory(d.Name + strProgStickDateipfadD);
							}
						}
					}
				}
			catch
				{
				// On any exception, the path values already assigned stay as they are. The message
				// shows only the relative folder.
				MessageBox.Show("Fehler beim Erzeugen des Standardverzeichnisses!" + Environment.NewLine + strProgStickDateipfadD);
				}

			// The file name is reset even when the search fails or finds no drive.
			GlobalVar.strDateiname = string.Empty;
			}


		public static string GetUniqueTxtFileName_PathSubDir_Temp() // Erzeugen eines temporären Dateinamens
			{
			// Each time part reads Now separately, so the parts can come from different moments.
			// Uniqueness rests on Ticks alone.
			string uniqueFileName = 
				GetPathSubDir_Temp() +
				@"\creat_" +                                // Name-Start
					System.DateTime.Now.Hour + "." +        // Stunde
					System.DateTime.Now.Minute + "." +      // Minute
					System.DateTime.Now.Second + "_" +      // Sekunde
					System.DateTime.Now.Ticks +             // Eindeutiger System-Wert z.B. 635386622547970000.
				".txt";                                     // File-Ext

			return uniqueFileName;
			}


		public static string GetPathSubDir_Temp()
			{
			string appDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); 
			string tempPath = appDataPath + @"\INOTEC\temp";
			// Pfad dazu brauchen wir auch. Wird dieser auch erzeugt (wenn nicht vorhanden):
			if(!System.IO.Directory.Exists(tempPath)) // zur Sicherheit prüfen, ob es ihn schon gibt:
				System.IO.Directory.CreateDirectory(tempPath);

			return tempPath;
			}

		public static bool safeTheConfig = false;


		public static bool ChkIfStickAndConfigDir() // Prüfen ob es sich um einen Stick handelt:
			{
			string strProgStickDateipfad = @"CONF_RD";

			DriveInfo[] diLW = System.IO.DriveInfo.GetDrives();
			foreach(DriveInfo d in diLW) // alle eventuell vorhandenen Laufwerke
				{
				// Only the drive letter is compared, so strPathVonDatei must not be empty.
				if(d.Name[0] == GlobalVar.strPathVonDatei[0]) // Name wird mit Dateinamen verglichen                 
					{
					// The stick matches either by the SYSARIX label or as a removable FAT/FAT16
					// volume above 150000000 bytes and below 5368709120 bytes (5 × 1024³).
					if((d.VolumeLabel.ToUpper() == "SYSARIX") || (d.DriveType == DriveType.Removable &&         // je nach Format auch Stick ohne Namen 
																   d.TotalSize > 150000000 &&
																   d.TotalSize < 5368709120 &&      // Partition von max.5GB
																   (d.DriveFormat.ToUpper() == "FAT" || d.DriveFormat.ToUpper() == "FAT16")))
						{
						// Stick wurde gefunden

						// Dateieintrag des Sticks enthält evtl. noch Unterverzeichnis CONF_RD
						// also nur bis dorthin löschen:
						string strDatei = GlobalVar.strPathVonDatei.Substring(3);
						// Substring(3) drops the "X:\" prefix. For example, "E:\CONF_RD" gives
						// "CONF_RD", which lands on the break below and returns false.
						if(strDatei != strProgStickDateipfad)
							{

							// Prüfung, ob ein Ordner vorhanden ist, wenn nicht wird er erzeugt
							if(!System.IO.Directory.Exists(d.Name + strProgStickDateipfad))
								{
								System.IO.Directory.CreateDirectory(d.Name + strProgStickDateipfad);

								GlobalVar.strPathVonDatei = d.Name + strProgStickDateipfad;

								return true; // Erfolgreich, da ein Verzeichnis gefunden wurde: ggf. neu angelegt               
								}

							// Wenn Ordner schon vorhanden, dann nur den Dateipfad ablegen und dann speichern bzw. weitersuchen
							GlobalVar.strPathVonDatei = d.Name + strProgStickDateipfad;

							return true; // Erfolgreich, da ein Verzeichnis gefunden wurde
							}

						break; // Nichts mehr weitersuchen, denn Stickdatei ist bereits vorhanden:
						}
					}
				}

			return false;
			}
		}
	}
