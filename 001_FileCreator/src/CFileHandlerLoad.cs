/*
 * Loads a configuration file (.cfg) into the GUI. The bytes come from a file dialog, a path
 * argument or a buffer that was already read. Every 0x00 byte is removed, the checksum is tested
 * (a failure only warns), and the data is split into lines at LF. The device type comes from byte
 * 2 of the 'T','G' dataset in a line starting with "KG". Windows for that type are created, and
 * the matching loader (CKonfigCPS64Load, CKonfigCLSLoad or CKonfigBNSLoad) decodes the lines into
 * them. Folder and file name go to GlobalVar before reading, because the CLS branch later builds
 * the .pwr path from them.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

using FileCreator.Sprache;


namespace FileCreator
{
    public class CFileHandlerLoad
    {
       /// <summary>
       /// Line feed, the byte at which GetIndezesEol and ArrayToLines split the data into lines.
       /// </summary>
       public const byte EOL = 0x0A;
        public const byte EOSET = 0x09;
        public const byte EMPTY_MASK = 0x80;
        /// <summary>
        /// Keeps the low seven bits, so the top bit (0x80, the value of EMPTY_MASK) does not change
        /// the type code taken from the KG line.
        /// </summary>
        public const byte DATEN_MASK = 0x7F;
        public const byte NULLBYTE = 0x00;
        public const byte ASCII_NULL = 0x30;


        /// <summary>
        /// One loader per device family. A new instance is created for each load, so decoding state
        /// such as the Platz and Sk numbers held by CKonfigCPS64Load never carries over from a
        /// previous file.
        /// </summary>
        CKonfigCPS64Load cCPS64_KonfigLoad;
        CKonfigCLSLoad cCLS_KonfigLoad;
        CKonfigBNSLoad cBNS_KonfigLoad;

       
        /// <summary>
        /// Scans the lines in order. For each line starting with 'K','G' it takes the 'T','G'
        /// dataset through CUtil2.GetDatensetAusLine, masks byte 2 with DATEN_MASK and maps the
        /// result to an eAnlage. A code with no case does not end the scan, so a later KG line can
        /// still decide. Example: 0x8D &amp; 0x7F = 0x0D gives CLS2Sk. An empty line array skips
        /// the loop and goes straight to the message.
        /// </summary>
        private eAnlage GetAnlagentypAusDateiLine(byte[][] DateiLines)
        {
            byte u8Data = 0;

            for (int i=0; i<DateiLines.Length ;i++)
            {
            	// A line must hold at least two bytes, because index 1 is read whenever index 0 is
            	// 'K'.
            	if (DateiLines[i][0] == 'K') //nur ein Zeichen (--> nur ein Segement als Byte)
                {
                    if (DateiLines[i][1] == 'G')
                    {
                        MemoryStream im = CUtil2.GetDatensetAusLine(DateiLines[i], Convert.ToByte('T'), Convert.ToByte('G'));
                        
                        // A dataset shorter than 4 bytes ends the search at once with UNDEF_NULL
                        // and, unlike the end of the method, shows no message.
                        if (im.Length < 4) //KG Segment sizecount = 4
                        {
                            return eAnlage.UNDEF_NULL;
                        }

                        byte[] im_t = im.ToArray();
                        u8Data = (byte)(im_t[2] & DATEN_MASK); 
                        switch (u8Data)
                        {
                            // Codes 0x01 and 0x02 both yield CPS220_64.
                            case 0x01:
                            //Kennung 1 und 2 auswerten 
                            case 0x02:
                                return eAnlage.CPS220_64;
                            
                            case 0x03:
                                return eAnlage.CLS;
                                    
                            case 0x04:
                                return eAnlage.CPS;
                                
                            case 0x09:
                                return eAnlage.BNS;
                                
                            case 0x0A:
                            // Here 0x0C yields CPS220_48_1, whereas getDeviceTypeFromFile maps the
                            // same code to CPS220_48_1_US.
                            case 0x0C:
                                return eAnlage.CPS220_48_1;
                            
                            case 0x0D:
                                return eAnlage.CLS2Sk;
                        }
                    }
                }

            }

            // Reached when no line starts with 'K','G' or when none of those lines carries a
            // listed code.
            MessageBox.Show("Unbekannter Anlagentyp oder Datei defekt" + Environment.NewLine
                        + Environment.NewLine + "Unknown Device or file corrupted");

            return eAnlage.UNDEF_NULL;
        }

        /// <summary>
        /// Returns the same type as GetAnlagentypAusDateiLine, which may show its message again.
        /// For the CPS220/48.1 types it also reports the control panel: TFT when
        /// CUtil2.IsDatensetVorhanden finds a 'J','G' dataset in the lines, otherwise Standard.
        /// Every other type gets UNDEF.
        /// </summary>
        private eAnlage GetAnlTypPlusStTeilAusDateiLine(byte[][] DateiLines, out eCPS48_1_Steuerteil StTeil)
        {
            eAnlage TmpAnlage = GetAnlagentypAusDateiLine(DateiLines);
            
            if (TmpAnlage == eAnlage.CPS220_48_1 || TmpAnlage == eAnlage.CPS220_48_1_US)
            {
                bool Ergebnis = CUtil2.IsDatensetVorhanden(DateiLines, Convert.ToByte('J'), Convert.ToByte('G'));

                if (Ergebnis == false)
                {
                    StTeil = eCPS48_1_Steuerteil.Standard;
                }
                else StTeil = eCPS48_1_Steuerteil.TFT;

                return TmpAnlage;
            }
            else
            {
                StTeil = eCPS48_1_Steuerteil.UNDEF;
                return TmpAnlage;
            }
        }

        private bool IsEndOfLine(byte u8Element)
        {
            if (u8Element == EOL)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Collects the position of every LF in ascending order. The array grows by one per hit via
        /// Array.Resize, which copies it each time. Example: "AB", LF, "C", LF gives {2, 4}; data
        /// without any LF gives an empty array.
        /// </summary>
        private int[] GetIndezesEol(byte[] arr_u8)
        {
            int[] arr_i = new int[0];
           
            for (int n = 0; n < arr_u8.Length;n++)
            {
                if (IsEndOfLine(arr_u8[n]) == true)
                {
                    Array.Resize(ref arr_i, arr_i.Length+1);
                    arr_i[arr_i.Length-1]  = n;
                }
            }

            return arr_i;
        }

        /// <summary>
        /// Splits the data using the LF positions. The first element holds bytes 0 through the
        /// first LF. Each middle element holds the bytes after the previous LF through its own LF,
        /// so every such line keeps its LF at the end.
        /// </summary>
        public byte[][] ArrayToLines(byte[] Dateiinhalt)
        {
            //Array in Array[][] umwandeln
            int[] arrIndEOLs = GetIndezesEol(Dateiinhalt);
            // Elements that were not yet filled when an exception is caught stay null in the
            // returned array.
            byte[][] result = new byte[arrIndEOLs.Length][]; //kann before catching null refenz sein, Null Array im [][] jeh nach Exception 
            int o;
            try
            {
                //1. Zeile
                result[0] = new byte[arrIndEOLs[0] + 1];
                // Data without any LF throws at arrIndEOLs[0]. The catch shows a message, and the
                // zero-length array is returned, so GetAnlagentypAusDateiLine then finds no lines
                // and reports an unknown device.
                for (int n = 0; n < arrIndEOLs[0] + 1; n++)
                {
                    result[0][n] = Dateiinhalt[n];
                }

               
               
                //einzelne Zeilen abhängig von EOLs
                for (int n = 1; n < arrIndEOLs.Length-1; n++)
                {
                    //Zeilenlänge abhängig von EOL
                    result[n] = new byte[(arrIndEOLs[n] - arrIndEOLs[n - 1])];
                    //Zeilenarray beginnt nach vorheriges EOL
                    for (int m = arrIndEOLs[n - 1] + 1; m <= arrIndEOLs[n]; m++)
                    {
                        result[n][m - arrIndEOLs[n - 1] - 1] = Dateiinhalt[m];
                    }
                }

                o = 0;
                //letzte Zeile - bis Dateiende
                result[arrIndEOLs.Length - 1] = new byte[(Dateiinhalt.Length) - arrIndEOLs[arrIndEOLs.Length - 1]];
                for (int n = arrIndEOLs[arrIndEOLs.Length - 1]; n < Dateiinhalt.Length; n++)
                {
                    result[arrIndEOLs.Length - 1][o++] = Dateiinhalt[n];
                }
            }
            catch
            {
                MessageBox.Show("Datei beinhaltet keine Konfigurationsparameter oder ist beschädigt");
            }
            
            return result;
        }

        /// <summary>
        /// Shows the open dialog. It starts in the remembered folder, or in the user's application
        /// data folder when no folder is kept. On cancel, Dateiinhalt stays null and the result is
        /// false.
        /// </summary>
        public bool OpenFile(out byte[] Dateiinhalt)
        {
            OpenFileDialog dlgOpenF = new OpenFileDialog();

            if (GlobalVar.strPathVonDatei == string.Empty)
            {
                dlgOpenF.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            }
            else
                dlgOpenF.InitialDirectory = GlobalVar.strPathVonDatei;

            dlgOpenF.FileName = GlobalVar.strDateiname;
            dlgOpenF.Title = GlobalVar.ctrlLngTextCPS64.lblFileOpenDlgTitle.Text;
            dlgOpenF.Filter = "Konfiguration (*.cfg)|*.cfg";
            dlgOpenF.FilterIndex = 1 ;
            dlgOpenF.RestoreDirectory = true;

            // Set before the dialog so the out parameter is assigned on the cancel path as well.
            Dateiinhalt = null;

            // On OK the result is true even when OpenFileRead rejected the file and handed back an
            // empty array.
            if (dlgOpenF.ShowDialog() == DialogResult.OK)
            {
                //1. aktuellen Pfad + Dateiname merken!
                GlobalVar.strPathVonDatei = Path.GetDirectoryName(dlgOpenF.FileName);
                GlobalVar.strDateiname = Path.GetFileName(dlgOpenF.FileName);
                GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;
                // The open device windows are closed before OpenFileRead, which creates the
                // windows for the new file's type.
                CAnlagenSpezifisch.SchließeFensterAktuelleAnlage();
                OpenFileRead(dlgOpenF.FileName, out Dateiinhalt);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Konfigurationsdatei via kommandozeile laden!
        /// </summary>
        /// <param name="CfgPathFile"></param>
        /// <param name="Dateiinhalt"></param>
        /// <returns></returns>
        public bool OpenFile(string CfgPathFile, out byte[] Dateiinhalt)
        {
            // Command-line variant: folder and name are kept as in the dialog path, but open
            // device windows are not closed first. The result is always true, and exceptions from
            // File.ReadAllBytes inside OpenFileRead reach the caller.
            GlobalVar.strPathVonDatei = Path.GetDirectoryName(CfgPathFile);
            GlobalVar.strDateiname = Path.GetFileName(CfgPathFile);
            GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;
            OpenFileRead(CfgPathFile, out Dateiinhalt);
            return true;
        }

        /// <summary>
        /// die Konfigurationsdatei mittels explorer "mit doppelklick starten".
        /// hier wird der Dateipfad übernommen.
        /// </summary> 
        public void ProcessNewKonfigFile(string strCfgPathFile, byte[] DateiinhaltEvtlFüllzeichen)
        {
            //hier werden alle initialisierungen ausgeführt wie beim öffnen aus dem hauptmenu
            //quasi wie bei OpenFile

            //alle evtl. offenen konfigurationsfenster unterschiedlichster typen schliesen.
            CAnlagenSpezifisch.SchließeFensterAktuelleAnlage();

            // Directory und den Dateiname der konfiguration separieren
            GlobalVar.strPathVonDatei = Path.GetDirectoryName(strCfgPathFile);
            // The path is stored before loading, because the CLS branch below builds the .pwr file
            // name from GlobalVar.strPathVonDatei and strDateiname.
            GlobalVar.strDateiname = Path.GetFileName(strCfgPathFile);
            GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;

            //Maulen, falls die Config - Datei mit Nullbyte gefüllt oder CPs zu <reinkopiert wurden!
            ArrayList all = new ArrayList(DateiinhaltEvtlFüllzeichen);
            // An empty buffer or one under 10 bytes ends the method with its own message, before
            // any window is created and without calling initCFGChecker.
            if (all.Count == 0)
            {
                MessageBox.Show("    file is damaged (no content)!    ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (all.Count < 10)
            {
                MessageBox.Show("    file is damaged (plausibility test)!    ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                int count = 0;

                // Removes every 0x00 in place. After a removal count stays put, so the next byte
                // slides into the same index; otherwise count advances. The loop ends once count
                // passes the last index, which also covers a list emptied by removals. Example: 41
                // 00 00 42 becomes 41 42.
                do
                {
                    if ((byte)all[count] == 0x00)
                    {
                        all.RemoveAt(count);
                    }
                    else
                    {
                        count++;
                    }

                    if (count > (all.Count - 1))
                    {
                        break;   // wenn z.b. die Datei nur aus Nullbytes besteht.
                    }
                } while (true);

                byte[] DateiinhaltGefilter = new byte[all.Count];
                all.CopyTo(DateiinhaltGefilter);


                //4. Dateiintegrität mit checksumme überprüfen, evtl. Fenster "Datei defkt."
                if (Checksum.IsCRCok(DateiinhaltGefilter) == false)
                {
                    // The checksum is tested on the zero-free bytes, and a failure only warns:
                    // loading continues with the same data.
                    MessageBox.Show(Environment.NewLine + "Checksummenfehler in der Datei!" + Environment.NewLine
                        + "Datei beschädigt. Datenverlust ist möglich."
                        + Environment.NewLine + Environment.NewLine

                        + "CRC-Error" + Environment.NewLine
                        + "possibly loss of data" + Environment.NewLine + Environment.NewLine
                        , "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                //Array in Array[][] aufteilen, jedes Element ist an EOL in einer Zeile pro Array[] gespeichert
                byte[][] ArrayOfLines = ArrayToLines(DateiinhaltGefilter);

                GlobalVar.testDateiLines = ArrayOfLines;
                // The type is detected from the split lines, which are also kept in
                // GlobalVar.testDateiLines.
                eAnlage TmpAnlage = this.GetAnlagentypAusDateiLine(ArrayOfLines);


                //1.3 CPS220/48 - Anlage initialisieren - Standard oder TFT
                eCPS48_1_Steuerteil TmpStTeil = eCPS48_1_Steuerteil.UNDEF;

                // For CPS220/48.1 the control panel type is stored in GlobalVar.e48_1_StTeil and
                // the TFT or Standard window variant is created. Every other type, UNDEF_NULL
                // included, gets its windows from the type alone.
                if (TmpAnlage == eAnlage.CPS220_48_1)
                {
                    eAnlage TmpAnlage2 = GetAnlTypPlusStTeilAusDateiLine(ArrayOfLines, out TmpStTeil);
                    if (TmpStTeil == eCPS48_1_Steuerteil.TFT)
                    {
                        GlobalVar.e48_1_StTeil = eCPS48_1_Steuerteil.TFT;
                        CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_48_1, eCPS48_1_Steuerteil.TFT, true, string.Empty);

                    }
                    else if (TmpStTeil == eCPS48_1_Steuerteil.Standard)
                    {
                        GlobalVar.e48_1_StTeil = eCPS48_1_Steuerteil.Standard;
                        CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_48_1, true, string.Empty); //Standard Steuerteil
                    }
                    else
                    {
                        MessageBox.Show(
                            "Kennung des Steuerteil fehlerhaft." + Environment.NewLine +
                            "CPS220/48.1 - Steuerteil TFT oder Standard?");

                        GlobalVar.e48_1_StTeil = eCPS48_1_Steuerteil.Standard;
                        CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_48_1, true, string.Empty); //Standard Steuerteil
                    }
                }
                else
                {
                    CAnlagenSpezifisch.ErzeugeFenster(TmpAnlage, true, string.Empty);
                    
                }

                // The loaders run only after the windows exist; the CPS64 loader, for example,
                // writes straight into GlobalVar.WndCPS64Konf controls. Any type without its own
                // case reaches default and only gets a message.
                switch (TmpAnlage)
                {
                    case eAnlage.CPS220_64:
                    case eAnlage.CPS220_US:
                        cCPS64_KonfigLoad = new CKonfigCPS64Load();
                        cCPS64_KonfigLoad.CallEncoder(ArrayOfLines);
                        CAnlagenSpezifisch.ShowFensterFileOpen(TmpAnlage);
                        break;

                    case eAnlage.CLS:
                        cCLS_KonfigLoad = new CKonfigCLSLoad();
                        cCLS_KonfigLoad.CallEncoder(ArrayOfLines);
 
                        if (GlobalVar.bExtFctCLSLeuchtenCalc)
                        {
					        // When GlobalVar.bExtFctCLSLeuchtenCalc is set, this loads the .pwr
					        // file from the same folder under the .cfg base name. Example:
					        // dir\anlage.cfg gives dir\anlage.pwr.
					        FileCreator.CLS.CLeuchtenBerechnungFileHandling.CLSLeuchtenberechnungOpenFile(Path.Combine(GlobalVar.strPathVonDatei, Path.GetFileNameWithoutExtension(GlobalVar.strDateiname)+".pwr"));
                        }
                        break;

                    case eAnlage.CLS2Sk:
                        cCLS_KonfigLoad = new CKonfigCLSLoad();
                        cCLS_KonfigLoad.CallEncoder(ArrayOfLines);

                        if (GlobalVar.bExtFctCLSLeuchtenCalc)
                        {
					        FileCreator.CLS.CLeuchtenBerechnungFileHandling.CLSLeuchtenberechnungOpenFile(Path.Combine(GlobalVar.strPathVonDatei, Path.GetFileNameWithoutExtension(GlobalVar.strDateiname)+".pwr"));
                        }
                        break;

                    case eAnlage.BNS:
                        cBNS_KonfigLoad = new CKonfigBNSLoad();
                        cBNS_KonfigLoad.CallEncoder(ArrayOfLines);
                        break;

                    case eAnlage.UNDEF_NULL:
                        break;

                    default:
                        MessageBox.Show("Nicht implementierter oder unbekannter Anlagentyp!!");
                        break;
                }

                // Runs for every detected type, UNDEF_NULL included, but not after the early
                // returns for empty or short buffers.
                GlobalVar.WndMain.initCFGChecker();
            }
        }

        /// <summary>
        /// Konfigurationsdatei einlesen und auswerten!
        /// </summary>
        /// <param name="strCfgPathFile"></param>
        /// <param name="Dateiinhalt"></param>
        private void OpenFileRead(string strCfgPathFile, out byte[] Dateiinhalt)
        {
            // Reads the whole file in one call. Exceptions from File.ReadAllBytes, such as a
            // missing file, are not caught here.
            byte[] DateiinhaltEvtlFüllzeichen = File.ReadAllBytes(strCfgPathFile);
            //Maulen, falls die Config - Datei mit Nullbyte gefüllt oder CPs zu <reinkopiert wurden!
            ArrayList all = new ArrayList(DateiinhaltEvtlFüllzeichen);
            // Empty and under-10-byte files get the same message and an empty, not null,
            // Dateiinhalt, and no windows are created for them.
            if (all.Count == 0)
            {
                MessageBox.Show("    file is damaged!    ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Dateiinhalt = new byte[0];
                return;
            }
            else if (all.Count < 10)
            {
                MessageBox.Show("    file is damaged!    ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Dateiinhalt = new byte[0];
                return;
            }
            else
            {
                int count = 0;

                do
                {
                    if ((byte)all[count] == 0x00)
                    {
                        all.RemoveAt(count);
                    }
                    else
                    {
                        count++;
                    }

                    if (count > (all.Count - 1))
                    {
                        break;   // wenn z.b. die Datei nur aus Nullbytes besteht.
                    }
                } while (true);


                // Dateiinhalt returns the zero-free bytes to the caller, so they are the bytes the
                // checksum and the line split work on.
                Dateiinhalt = new byte[all.Count];
                all.CopyTo(Dateiinhalt);


                //4. Dateiintegrität mit checksumme überprüfen, evtl. Fenster "Datei defkt."
                if (Checksum.IsCRCok(Dateiinhalt) == false)
                {
                    MessageBox.Show(Environment.NewLine + "Checksummenfehler in der Datei!" + Environment.NewLine
                        + "Datei beschädigt. Datenverlust ist möglich."
                        + Environment.NewLine + Environment.NewLine

                        + "CRC-Error" + Environment.NewLine
                        + "possibly loss of data" + Environment.NewLine + Environment.NewLine
                        , "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }


                //Array in Array[][] aufteilen, jedes Element ist an EOL in einer Zeile pro Array[] gespeichert
                byte[][] DateiLines = ArrayToLines(Dateiinhalt);
                GlobalVar.testDateiLines = DateiLines;

                eAnlage TmpAnlage = this.GetAnlagentypAusDateiLine(DateiLines);
                // Windows are created from the type alone. Unlike ProcessNewKonfigFile, no TFT or
                // Standard variant is chosen for CPS220/48.1.
                CAnlagenSpezifisch.ErzeugeFenster(TmpAnlage, true, string.Empty);

                // bei Englischer Spracheinstellung (xyz.ini) alle Fenster und Controls
                // in Englisch einblenden!!
                if (GlobalVar.strSpracheinstellung == "Englisch")
                {
                    // The language is switched after the windows exist and before the loader fills
                    // them. Any exception from the switch is swallowed, so loading goes on.
                    try
                    {
                        CSprache clSprache = new CSprache();
                        clSprache.WechselSpracheinstellungAlleAnlagen(false);
                    }
                    catch
                    {
                    }
                }

                // Each handled type returns from the method, and types without a case fall through
                // to the message below. This path never calls initCFGChecker.
                switch (TmpAnlage)
                {
                    case eAnlage.CPS220_64:
                    case eAnlage.CPS220_US:
                        cCPS64_KonfigLoad = new CKonfigCPS64Load();
                        cCPS64_KonfigLoad.CallEncoder(DateiLines);
                        CAnlagenSpezifisch.ShowFensterFileOpen(TmpAnlage);
                        return;

                    case eAnlage.CLS2Sk:
                    case eAnlage.CLS:
                        cCLS_KonfigLoad = new CKonfigCLSLoad();
                        cCLS_KonfigLoad.CallEncoder(DateiLines);

                        if (GlobalVar.bExtFctCLSLeuchtenCalc)
                        {
					        FileCreator.CLS.CLeuchtenBerechnungFileHandling.CLSLeuchtenberechnungOpenFile(Path.Combine(GlobalVar.strPathVonDatei, Path.GetFileNameWithoutExtension(GlobalVar.strDateiname)+".pwr"));
                        }
                        return;

                    case eAnlage.BNS:
                        cBNS_KonfigLoad = new CKonfigBNSLoad();
                        cBNS_KonfigLoad.CallEncoder(DateiLines);
                        return;

                    case eAnlage.UNDEF_NULL:
                        return;
                }

                MessageBox.Show("Nicht implementierter oder unbekannter Anlagentyp!!");
            }
        }

        /// <summary>
        /// von der Dateiinhalt die Daten auswerten und der entsprechenden Anlage 
        /// zurügeben zum Erzeugen der entsprechenden Parameterfensters.
        /// </summary>
        /// <param name="file"></param>
        public eAnlage getDeviceTypeFromFile(byte[] file)
        {
            // Looks up the type on raw bytes without showing messages. Zero bytes are not removed,
            // and no KG line is needed. For data longer than 10 bytes it finds the first 'T','G'
            // pair anywhere and subtracts 0x80 from the byte after it. Example: 'T','G',0x8D gives
            // 0x0D, CLS2Sk. A byte below 0x80 gives a negative value; that case and a missing pair
            // (tmp stays 0) both hit default and return UNDEF_NULL.
            eAnlage eAnl = eAnlage.UNDEF_NULL;
            int fneOrig = file.Length;
            if (fneOrig> 10)
            {
                int tmp = 0;
                // Stopping at Length - 2 keeps file[i + 2] inside the array.
                for (int i=0 ;i<fneOrig - 2; i++)
			    {
                    if (file[i] == 'T' && file[i + 1] == 'G')
                    {
                        tmp = file[i + 2] - 0x80;
                        break;
                    }
                }
                // This table covers more codes than GetAnlagentypAusDateiLine, and it maps 0x07
                // and 0x0B to UNDEF_NULL explicitly.
                switch (tmp)
                {
                    case 0x01:
                        eAnl = eAnlage.CPS220_64;
                        break;
                    case 0x02:
                        eAnl = eAnlage.CPS220_64;
                        break;
                        
                    case 0x03:
                        eAnl = eAnlage.CLS;
                        break;

                    case 0x04:
                    case 0x05:
                        eAnl = eAnlage.CPS;
                        break;
                        
                    case 0x06:
                        eAnl = eAnlage.ELS;
                        break;
                    
                    case 0x07:
                        eAnl = eAnlage.UNDEF_NULL;
                        break;
                       
                    case 0x08:
                        eAnl = eAnlage.NEA_Strang;
                        break;
                        
                    case 0x09:
                        eAnl = eAnlage.BNS;
                        break;
                        
                    case 0x0A:
                        eAnl = eAnlage.CPS220_48_1;
                        break;
                        
                    case 0x0B:
                        eAnl = eAnlage.UNDEF_NULL;
                        break;
                    
                    case 0x0C:
                        eAnl = eAnlage.CPS220_48_1_US;
                        break;
                    
                    case 0x0D:
                        eAnl = eAnlage.CLS2Sk;
                        break;
                    
                    case 0x0e:
                        eAnl = eAnlage.ICU_NEA;
                        break;

                    case 0x0f:
                        eAnl = eAnlage.DER;
                        break;

                    case 0x10:
                        eAnl = eAnlage.CPS_FUSION;
                        break;

                    case 0x11:
                        eAnl = eAnlage.CPS_FUSION;
                        break;

                    default:
                        break;
                }

            }

            return eAnl;
        }
    }
}
