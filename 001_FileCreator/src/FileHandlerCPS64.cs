/*
 * Turns the parameters held in memory into a CPS64 configuration byte image and either saves it to
 * a file or returns it. SaveParaInRam picks the target file, asking with a save dialog when
 * requested or when no name is stored yet, then calls makeKonfigAndPara and
 * WriteKonfigCPS64ToTxtFile. makeKonfigAndPara builds fresh global configuration and parameter
 * objects and walks the ordered key list ReihenfolgePara. For every place, circuit, luminaire and
 * extra component in use, it opens a line and writes the values that belong to it. Both Write
 * methods concatenate the segments of GlobalVar.cCPS64_Konfig in a fixed order and add a checksum;
 * only the file variant also passes the bytes to CUtility.setVergleichsCFG.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;

using FileCreator.FileHandling.CPS64;
using FileCreator.GlobalStct.CPS64;
using Platz = FileCreator.GlobalStct.CPS64.GlobalStct.Platz;

namespace FileCreator
{
	/// <summary>
	/// Summary description for FileHandler.
	/// </summary>
	internal class CFileHandlerCPS64
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CFileHandlerCPS64()
		{

		}

		//
		// Speichern der Parameter im RAM
		//
		public bool SaveParaInRam(bool bShowSaveFileDialog, bool showUpdateSaveDialog)
		{
			const string   Filter = "Konfiguration (*.CFG)|*.CFG";
			const int    FilterIndex = 1;

			SaveFileDialog dlg = new SaveFileDialog();
			// The dialog appears when the caller asks for it or when the stored file name equals
			// string.Empty; otherwise the stored path and name are reused unchanged.
			if (bShowSaveFileDialog || GlobalVar.strDateiname == string.Empty)
			{
				dlg.InitialDirectory = GlobalVar.strPathVonDatei;
				dlg.Filter = Filter;
				dlg.FilterIndex = FilterIndex;

				dlg.Title = GlobalVar.ctrlLngTextCPS64.lblFileSaveDlgTitle.Text;

				// Repeats until a usable name is chosen; cancelling ends the whole save with false
				// and writes nothing.
				while (true)
				{
					if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// A name counts as usable only when IsPathFileNameOk returns IO_IsOk; any
						// other result shows the hint and reopens the dialog.
						bool bIsValidNameOrPath = EingabePrüfung.IsPathFileNameOk(dlg.FileName) == (int)EingabePrüfung.TestRueckgabe.IO_IsOk;
						if (bIsValidNameOrPath)
						{
							// The name is upper-cased before being split into the global directory
							// and file name.
							dlg.FileName = dlg.FileName.ToUpper();
							GlobalVar.strPathVonDatei = Path.GetDirectoryName(dlg.FileName);
							GlobalVar.strDateiname = Path.GetFileName(dlg.FileName);
							// When this check returns true, the dialog name is rebuilt from the
							// globals, and an already existing file sends the user back to the
							// dialog instead of being overwritten.
							if (CUtility.ChkIfStickAndConfigDir())
							{
								dlg.InitialDirectory = GlobalVar.strPathVonDatei;
								dlg.FileName = GlobalVar.strPathVonDatei + "\\" + GlobalVar.strDateiname;
								GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strPathVonDatei;
								if (File.Exists(dlg.FileName)) continue;
							}
							break;
						}
						else
						{
							MessageBox.Show(Environment.NewLine + Environment.NewLine + "Sonderzeichen und Leerzeichen sind nicht erlaubt!" + Environment.NewLine
							+ "max. 8 Zeichen zzgl. Namenserweiterung  (*.CFG)" + Environment.NewLine + Environment.NewLine, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);

							// Clearing the name makes the reopened dialog start empty rather than
							// with the rejected entry.
							dlg.FileName = "";

						}
					}
					else
					{
						return false;	// Abbruch
					}
				}
			}
			//
			// Dateiname im RootForm angezeigen  (neu, wenn strPathVonDatei geändert wurde)
			//
			GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;


			//
			//  File schreiben
			//
			makeKonfigAndPara();

			// With the dialog flag set, the full name from the dialog is used. Otherwise the name
			// is built from the stored directory and file name, which the loop above filled in if
			// the dialog ran because no name was stored.
			WriteKonfigCPS64ToTxtFile(bShowSaveFileDialog ? dlg.FileName : GlobalVar.strPathVonDatei + "\\" + GlobalVar.strDateiname);

			return true;
		}

		/// <summary>
		/// Erzeugen der Abbildung in der Klasse Konfig und der Para zu den Parameterfeldern und die Zuordnung der im RAM übernommenen Werten
		/// </summary>
		private void makeKonfigAndPara()
		{
			// Each call replaces the global configuration and parameter objects, so nothing from
			// an earlier save is carried over; the parameter object is built around the new
			// configuration.
			GlobalVar.cCPS64_Konfig = new CKonfigCPS64();
			GlobalVar.cCPS64_Para = new CParaCPS64(GlobalVar.cCPS64_Konfig);

			//
			// Parameter systemKonfig: Hinweis: keinen Wert hinterlegen, im Konstruktor steht die Version. Der Wert bleibt erhalten.
			//
			int i = 0;
			// The leading entries whose keys start with "Gerät." are written first; the loop stops
			// at the first key without that prefix.
			while (GlobalVar.cCPS64_Para.ReihenfolgePara[i].StartsWith("Gerät."))
			{
				((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).WriteValueToRamFile();
				++i;
			}

			// Places 1 to 16 use the PlatzIntern keys and places 17 to 32 the PlatzExtern keys;
			// for example, p = 20 looks up "PlatzExtern.Kennung.20".
			for (int p = 1; p <= 32; p++)
			{
				int PlatzPosInList = (p <= 16) ? GlobalVar.cCPS64_Para.ReihenfolgePara.IndexOf("PlatzIntern.Kennung." + p.ToString())
											: GlobalVar.cCPS64_Para.ReihenfolgePara.IndexOf("PlatzExtern.Kennung." + p.ToString());
				// A place is written only when its Kennung parameter is in use; otherwise its
				// circuits and luminaires are skipped as well.
				if (((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[PlatzPosInList]]).bIsParaUsed())
				{
					// Starts one entry after Kennung, so this loop writes the following entries of
					// the place up to the first key with a different prefix.
					i = PlatzPosInList + 1;

					// The place line is opened before any of the place's values are written and
					// before its circuits are added.
					GlobalVar.cCPS64_Konfig.NewLinePlatz(p);

					while ((p <= 16) ? GlobalVar.cCPS64_Para.ReihenfolgePara[i].StartsWith("PlatzIntern.")
							   : GlobalVar.cCPS64_Para.ReihenfolgePara[i].StartsWith("PlatzExtern."))
					{
						((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).WriteValueToRamFile();
						++i;
					}

					// Each place has four circuits, found by keys such as "Stromkreis.Kennung.3.2"
					// for place 3, circuit 2.
					for (int s = 1; s <= 4; s++)
					{
						int SkPosInList = GlobalVar.cCPS64_Para.ReihenfolgePara.IndexOf("Stromkreis.Kennung." + p.ToString() + "." + s.ToString());
						if (((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[SkPosInList]]).bIsParaUsed())
						{
							i = SkPosInList + 1;

							GlobalVar.cCPS64_Konfig.NewLineSk(s);

							while (GlobalVar.cCPS64_Para.ReihenfolgePara[i].StartsWith("Stromkreis."))
							{
								((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).WriteValueToRamFile();
								++i;
							}

							// The twenty luminaires are not looked up by key. Instead, i continues
							// from the end of the circuit block, so their entries must follow that
							// block directly in ReihenfolgePara, one group per luminaire in number
							// order.
							for (int l = 1; l <= 20; l++)
							{
								// If the luminaire is not used, the else branch still steps i past
								// every entry ending with its number, so that i reaches the next
								// luminaire's group.
								if (((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).bIsParaUsed())
								{
									GlobalVar.cCPS64_Konfig.NewLineLeuchte(l);

									// Writes each entry that starts with "Leuchte" and ends with
									// the luminaire number, stopping with i at the start of the
									// next group.
									while (GlobalVar.cCPS64_Para.ReihenfolgePara[i].EndsWith(l.ToString()) && GlobalVar.cCPS64_Para.ReihenfolgePara[i].StartsWith("Leuchte"))
									{
										((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).WriteValueToRamFile();
										++i;
									}
								}
								else
								{
									while (GlobalVar.cCPS64_Para.ReihenfolgePara[i].EndsWith(l.ToString())) ++i;
								}
							}
						}
					}
				}
			}

			// Each section below finds its Kennung key with IndexOf and starts writing at that
			// entry itself, unlike places and circuits, which start one entry after it. The counts
			// are 1 RIF, 1 SLÜ, 3 LSA8, 8 LSA3 and 31 DPÜ.
			for (int r = 1; r <= 1; r++)
			{
				int RīfPosInList = GlobalVar.cCPS64_Para.ReihenfolgePara.IndexOf("RIF.Kennung." + r.ToString());
				i = RīfPosInList;
				if (((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).bIsParaUsed())
				{
					GlobalVar.cCPS64_Konfig.NewLineRIF(r);
					while (GlobalVar.cCPS64_Para.ReihenfolgePara[i].StartsWith("RIF"))
					{
						((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).WriteValueToRamFile();
						++i;
					}
				}
			}

			for (int s = 1; s <= 1; s++)
			{
				int RīfPosInList = GlobalVar.cCPS64_Para.ReihenfolgePara.IndexOf("SLÜ.Kennung." + s.ToString());
				i = RīfPosInList;
				if (((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).bIsParaUsed())
				{
					GlobalVar.cCPS64_Konfig.NewLineSLÜ(s);
					while (GlobalVar.cCPS64_Para.ReihenfolgePara[i].StartsWith("SLÜ"))
					{
						((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).WriteValueToRamFile();
						++i;
					}
				}
			}

			for (int l = 1; l <= 3; l++)
			{
				int LSAPosInList = GlobalVar.cCPS64_Para.ReihenfolgePara.IndexOf("LSA8.Kennung." + l.ToString());
				i = LSAPosInList;
				if (((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).bIsParaUsed())
				{
					GlobalVar.cCPS64_Konfig.NewLineLSA8(l);
					// Collects the entries that end with "." plus the unit number, e.g. ".2" for l
					// = 2, which ".12" does not match; the loop stops at the first entry of
					// another unit.
					while (GlobalVar.cCPS64_Para.ReihenfolgePara[i].EndsWith("." + l.ToString()))
					{
						((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).WriteValueToRamFile();
						++i;
					}
				}
			}

			for (int l = 1; l <= 8; l++)
			{
				int LSAPosInList = GlobalVar.cCPS64_Para.ReihenfolgePara.IndexOf("LSA3.Kennung." + l.ToString());
				i = LSAPosInList;
				if (((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).bIsParaUsed())
				{
					GlobalVar.cCPS64_Konfig.NewLineLSA3(l);
					while (GlobalVar.cCPS64_Para.ReihenfolgePara[i].EndsWith("." + l.ToString()))
					{
						((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).WriteValueToRamFile();
						++i;
					}
				}
			}

			// Up to 31 DPÜ units are handled, and NewLineDPÜ opens a line for a unit only when its
			// Kennung is in use.
			for (int d = 1; d <= 31; d++)
			{
				int DPPosInList = GlobalVar.cCPS64_Para.ReihenfolgePara.IndexOf("DPÜ.Kennung." + d.ToString());
				i = DPPosInList;
				if (((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).bIsParaUsed())
				{
					GlobalVar.cCPS64_Konfig.NewLineDPÜ(d);
					while (GlobalVar.cCPS64_Para.ReihenfolgePara[i].EndsWith("." + d.ToString()))
					{
						((CParameter)GlobalVar.cCPS64_Para.htParameter[GlobalVar.cCPS64_Para.ReihenfolgePara[i]]).WriteValueToRamFile();
						++i;
					}
				}
			}

		}

		//
		// Schreiben des Konfigurationsfiles auf dem Datenträger
		//
		public void WriteKonfigCPS64ToTxtFile(string Dateiname)
		{
			Encoding ascii = Encoding.Default;

			List<byte> systemKofigContent = new List<byte>();

			//
			// Fileheader und KofigHeader (Datei, Marker)
			//
			systemKofigContent.AddRange(((CKonfFileHeader)GlobalVar.cCPS64_Konfig.aL[0]).aL);

			//
			// Gerätedaten
			//
			systemKofigContent.AddRange(((CLineGerät)GlobalVar.cCPS64_Konfig.aL[1]).aL);

			//
			// aL[2] sind Plätze, darin die Stromkreise und deren Leuchten
			//
			int PlatzCount = ((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2]).Count;
			// Places are written depth first: each place line, then for every circuit its own line
			// followed by its luminaire lines.
			for (int iPlatz = 0; iPlatz < PlatzCount; iPlatz++)
			{
				systemKofigContent.AddRange(((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])[iPlatz].LinePlatz.aL);
				int SkCount = ((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])[iPlatz].glSk.Count;
				for (int iSk = 0; iSk < SkCount; iSk++)
				{
					systemKofigContent.AddRange(((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])[iPlatz].glSk[iSk].LineSk.aL);
					int LCount = ((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])[iPlatz].glSk[iSk].glLineL.Count;
					for (int LineL = 0; LineL < LCount; LineL++)
					{
						systemKofigContent.AddRange(((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])[iPlatz].glSk[iSk].glLineL[LineL].aL);
					}
				}
			}

			//
			// RIF
			//
			for (int RIFNr = 3; RIFNr <= GlobalVar.cCPS64_Konfig.aL.Count - 1; RIFNr++)
			{
				// Each component type gets its own pass over aL from index 3 to the end, so the
				// output is grouped by type whatever the order inside aL. With aL = header,
				// device, places, LSA3, RIF, end, the RIF bytes are written before the LSA3 bytes.
				if (GlobalVar.cCPS64_Konfig.aL[RIFNr] is CLineRIF)
				{
					systemKofigContent.AddRange(((CLineRIF)GlobalVar.cCPS64_Konfig.aL[RIFNr]).aL);
				}
			}

			//
			// SLÜ
			//
			for (int SLÜNr = 3; SLÜNr <= GlobalVar.cCPS64_Konfig.aL.Count - 1; SLÜNr++)
			{
				if (GlobalVar.cCPS64_Konfig.aL[SLÜNr] is CLineSLÜ)
				{
					systemKofigContent.AddRange(((CLineSLÜ)GlobalVar.cCPS64_Konfig.aL[SLÜNr]).aL);
				}
			}

			//
			// LSA8
			//
			for (int LSA8Nr = 3; LSA8Nr <= GlobalVar.cCPS64_Konfig.aL.Count - 1; LSA8Nr++)
			{
				if (GlobalVar.cCPS64_Konfig.aL[LSA8Nr] is CLineLSA8)
				{
					systemKofigContent.AddRange(((CLineLSA8)GlobalVar.cCPS64_Konfig.aL[LSA8Nr]).aL);
				}
			}

			//
			// LSA3
			//
			for (int LSA3Nr = 3; LSA3Nr <= GlobalVar.cCPS64_Konfig.aL.Count - 1; LSA3Nr++)
			{
				if (GlobalVar.cCPS64_Konfig.aL[LSA3Nr] is CLineLSA3)
				{
					systemKofigContent.AddRange(((CLineLSA3)GlobalVar.cCPS64_Konfig.aL[LSA3Nr]).aL);
				}
			}

			//
			// DPÜ
			//
			for (int DPÜNr = 3; DPÜNr <= GlobalVar.cCPS64_Konfig.aL.Count - 1; DPÜNr++)
			{
				if (GlobalVar.cCPS64_Konfig.aL[DPÜNr] is CLineDPÜ)
				{
					systemKofigContent.AddRange(((CLineDPÜ)GlobalVar.cCPS64_Konfig.aL[DPÜNr]).aL);
				}
			}

			//
			// Ende Marker
			//
			systemKofigContent.AddRange(((CLineEnde)GlobalVar.cCPS64_Konfig.aL[GlobalVar.cCPS64_Konfig.aL.Count - 1]).aL);


			// The end-marker bytes come from the last entry of aL cast to CLineEnde, so that entry
			// must stay last or the cast throws.
			byte[] systemKofigContentArray = systemKofigContent.ToArray();

			// The checksum is put into the finished array through a new CLineEnde. Because the
			// array is passed by ref, it may be replaced, and both the comparison copy and the
			// file receive the checksummed bytes.
			new CLineEnde().WrChecksum(ref systemKofigContentArray);
			CUtility.setVergleichsCFG(systemKofigContentArray);
			System.IO.File.WriteAllBytes(Dateiname, systemKofigContentArray);

		}

		//
		// Schreiben des Konfigurationsarray in den RAM (Optionaler RETURN)
		//
		public byte[] WriteKonfigCPS64ToArray()
		{
			Encoding ascii = Encoding.Default;

			// Rebuilds the configuration and parameters first, so the returned bytes reflect the
			// current parameter values even if no save has run before.
			makeKonfigAndPara();

			List<byte> systemKofigContent = null;
			byte[] systemKofigContentArray = null;

			if( GlobalVar.cCPS64_Konfig == null )
			    return null;

			if( GlobalVar.cCPS64_Para == null )
			    return null;

			systemKofigContent = new List<byte>();

			//
			// Fileheader und KofigHeader (Datei, Marker)
			//
			systemKofigContent.AddRange(((CKonfFileHeader)GlobalVar.cCPS64_Konfig.aL[0]).aL);

			//
			// Gerätedaten
			//
			systemKofigContent.AddRange(((CLineGerät)GlobalVar.cCPS64_Konfig.aL[1]).aL);

			//
			// aL[2] sind Plätze, darin die Stromkreise und deren Leuchten
			//
			int PlatzCount = ((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2]).Count;
			for (int iPlatz = 0; iPlatz < PlatzCount; ++iPlatz)
			{
				systemKofigContent.AddRange(((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])[iPlatz].LinePlatz.aL);
				int SkCount = ((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])[iPlatz].glSk.Count;
				for (int iSk = 0; iSk < SkCount; ++iSk)
				{
					systemKofigContent.AddRange(((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])[iPlatz].glSk[iSk].LineSk.aL);
					int LCount = ((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])[iPlatz].glSk[iSk].glLineL.Count;
					for (int LineL = 0; LineL < LCount; ++LineL)
					{
						systemKofigContent.AddRange(((List<Platz>)GlobalVar.cCPS64_Konfig.aL[2])[iPlatz].glSk[iSk].glLineL[LineL].aL);
					}
				}
			}


			//
			// RIF
			//
			for (int RIFNr = 3; RIFNr <= GlobalVar.cCPS64_Konfig.aL.Count - 1; RIFNr++)
			{
				if (GlobalVar.cCPS64_Konfig.aL[RIFNr] is CLineRIF)
				{
					systemKofigContent.AddRange(((CLineRIF)GlobalVar.cCPS64_Konfig.aL[RIFNr]).aL);
				}
			}

			//
			// SLÜ
			//
			for (int SLÜNr = 3; SLÜNr <= GlobalVar.cCPS64_Konfig.aL.Count - 1; SLÜNr++)
			{
				if (GlobalVar.cCPS64_Konfig.aL[SLÜNr] is CLineSLÜ)
				{
					systemKofigContent.AddRange(((CLineSLÜ)GlobalVar.cCPS64_Konfig.aL[SLÜNr]).aL);
				}
			}

			//
			// LSA8
			//
			for (int LSA8Nr = 3; LSA8Nr <= GlobalVar.cCPS64_Konfig.aL.Count - 1; LSA8Nr++)
			{
				if (GlobalVar.cCPS64_Konfig.aL[LSA8Nr] is CLineLSA8)
				{
					systemKofigContent.AddRange(((CLineLSA8)GlobalVar.cCPS64_Konfig.aL[LSA8Nr]).aL);
				}
			}

			//
			// LSA3
			//
			for (int LSA3Nr = 3; LSA3Nr <= GlobalVar.cCPS64_Konfig.aL.Count - 1; LSA3Nr++)
			{
				if (GlobalVar.cCPS64_Konfig.aL[LSA3Nr] is CLineLSA3)
				{
					systemKofigContent.AddRange(((CLineLSA3)GlobalVar.cCPS64_Konfig.aL[LSA3Nr]).aL);
				}
			}

			//
			// DPÜ
			//
			for (int DPÜNr = 3; DPÜNr <= GlobalVar.cCPS64_Konfig.aL.Count - 1; DPÜNr++)
			{
				if (GlobalVar.cCPS64_Konfig.aL[DPÜNr] is CLineDPÜ)
				{
					systemKofigContent.AddRange(((CLineDPÜ)GlobalVar.cCPS64_Konfig.aL[DPÜNr]).aL);
				}
			}
			// Uses the same byte layout as WriteKonfigCPS64ToTxtFile, but nothing is written to
			// disk and setVergleichsCFG is not called.
			systemKofigContent.AddRange(((CLineEnde)GlobalVar.cCPS64_Konfig.aL[GlobalVar.cCPS64_Konfig.aL.Count - 1]).aL);

			systemKofigContentArray = systemKofigContent.ToArray();
			new CLineEnde().WrChecksum(ref systemKofigContentArray);

			// Returns the checksummed image; null comes only from the two checks above.
			return systemKofigContentArray;
		}
	}
}
