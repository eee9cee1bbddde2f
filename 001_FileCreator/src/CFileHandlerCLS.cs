/*
 * Turns the edited CLS parameters into a configuration byte image and either writes it as a .CFG
 * file or returns it as an array. SaveParaInRam settles the target path, asking through a save
 * dialog when requested or when no name is known yet. makeKonfigAndPara then rebuilds the shared
 * GlobalVar.cCLS_Konfig and cCLS_Para objects by walking the parameter order list.
 * WriteKonfigCLSToTxtFile flattens the configuration lines in file order, adds a checksum and
 * writes the bytes. The stored path and file name in GlobalVar also feed the status strip and the
 * .pwr export.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using FileCreator.FileHandling.CLS;

namespace FileCreator
{
    class CFileHandlerCLS
    {
        public CFileHandlerCLS()
        {    }

        /// <summary>
        /// Returns false only when the dialog is cancelled; otherwise the configuration has been
        /// rebuilt and written. The dialog also opens when no file name is stored yet, even if the
        /// caller passed false; with false and a known name the file is overwritten in place
        /// without asking.
        /// </summary>
        public bool SaveParaInRam(bool bShowSaveFileDialog)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            // Show the dialog and get result if user wants to open another file...
            if (bShowSaveFileDialog || GlobalVar.strDateiname == string.Empty)
            {
                saveFileDialog1.InitialDirectory = GlobalVar.strPathVonDatei;

                saveFileDialog1.Filter = "Konfiguration (*.CFG)|*.CFG";
                saveFileDialog1.FilterIndex = 1;

                // Loops until an acceptable name is chosen or the dialog is cancelled; an invalid
                // name shows a hint and reopens the dialog with the name cleared.
                do
                {
                    if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                    {
                        // Cancelling clears the stored name, so the next save opens the dialog
                        // again and the .pwr export refuses to run.
                        GlobalVar.strDateiname = string.Empty;
                        GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strPathVonDatei;
                        return false;
                    }

                    // A result of 0 means the name passed the check.
                    if (EingabePrüfung.IsPathFileNameOk(saveFileDialog1.FileName) == 0)      //nicht Path+Filename prüfen, da evtl. noch gar nicht vorhanden!
                    {
                        // Only the file part is upper-cased, e.g. a chosen abc.cfg becomes ABC.CFG
                        // in the same directory; directory and name are then stored globally.
                        saveFileDialog1.FileName = Path.Combine(Path.GetDirectoryName(saveFileDialog1.FileName), Path.GetFileName(saveFileDialog1.FileName).ToUpper());
                        GlobalVar.strPathVonDatei = Path.GetDirectoryName(saveFileDialog1.FileName);
                        GlobalVar.strDateiname = Path.GetFileName(saveFileDialog1.FileName);

                        //Prüfung für tower test stick
                        if (CUtility.ChkIfStickAndConfigDir() == true)
                        {
                            // set toolstripsatuslabel
                            saveFileDialog1.InitialDirectory = GlobalVar.strPathVonDatei;
                            saveFileDialog1.FileName = Path.Combine(GlobalVar.strPathVonDatei, GlobalVar.strDateiname);
                            GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strPathVonDatei;

                            // On the stick an existing file is not overwritten: continue jumps to
                            // the always-true loop condition and the dialog reopens, preset to
                            // that path.
                            if (File.Exists(saveFileDialog1.FileName))
                                continue;
                        }

                        break;		//break while-Loop
                    }

                    MessageBox.Show(Environment.NewLine + Environment.NewLine +
                        "Sonderzeichen und Leerzeichen sind nicht erlaubt!" + Environment.NewLine +
                        "max. 8 Zeichen zzgl. Namenserweiterung  (*.txt)" + Environment.NewLine + Environment.NewLine,
                        "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Ungültigen Pfad/Dateiname löschen...
                    saveFileDialog1.FileName = "";
                }
                while (true);
            }

            GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;

            // The configuration is rebuilt right before writing because WriteKonfigCLSToTxtFile
            // only serialises what GlobalVar.cCLS_Konfig already holds.
            makeKonfigAndPara();
            // Without a requested dialog the path comes from the stored directory and name, which
            // the dialog branch also set when it was forced by an empty name.
            WriteKonfigCLSToTxtFile(bShowSaveFileDialog == true ? saveFileDialog1.FileName : Path.Combine(GlobalVar.strPathVonDatei, GlobalVar.strDateiname));
            return true;
        }

        //! Leuchtenberechnung (*.pwr)
        public void WriteLeuchtenberechnungsFile()
        {
            // The .pwr name is derived from the saved .CFG name, so nothing is written before a
            // config file has been saved.
            if (GlobalVar.strDateiname == "")
            {
                MessageBox.Show("Save the config file first!", "save cfg first", MessageBoxButtons.OK);
                return;
            }

            // Example: stored directory D and name ABC.CFG give D\ABC.pwr.
            string strFile = Path.Combine(GlobalVar.strPathVonDatei, Path.GetFileNameWithoutExtension(GlobalVar.strDateiname));
            strFile += ".pwr";
            FileCreator.CLS.CLeuchtenBerechnungFileHandling.CLSLeuchtenberechnungSaveFile(strFile);

            MessageBox.Show("pwr file saved under" + "\n" + strFile, "saved", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Recreates the global configuration and parameter objects and feeds each used parameter
        /// into them in ReihenfolgePara order. The list is read as consecutive groups: Gerät
        /// entries, then per Platz a Kennung entry and Platz entries, per Stromkreis a Kennung
        /// entry and Stromkreis entries, then lamp entries. Each while loop stops at the first
        /// entry of another group, so every group must be followed by a further entry or the index
        /// runs past the list.
        /// </summary>
        private void makeKonfigAndPara()
        {
            //neue Klassen erzeugen
            GlobalVar.cCLS_Konfig = new CKonfigCLS();
            GlobalVar.cCLS_Para = new CParaCLS(GlobalVar.cCLS_Konfig);
            int ReihenfolgeParaKurzReIndex = 0;      //Laufindexvariable für eine Zeile, erstmal Gerät

            // Device parameters are written unconditionally, starting at index 0.
            while (GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex].StartsWith(@"Gerät."))
            {
                ((CParameter)GlobalVar.cCLS_Para.htParameter[GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex]]).WriteValueToRamFile();
                ReihenfolgeParaKurzReIndex++;
            }

            // Only Platz 1 is processed.
            for (int ind_Platz = 1; ind_Platz <= 1; ind_Platz++)     //2!!  cCLS_Para.htParameter ist hier pro Platz vorhanden ...
            {
                int tmpIndex = GlobalVar.cCLS_Para.ReihenfolgePara.IndexOf(@"Platz.Kennung." + ind_Platz.ToString());      // wenn Kennung da, dann Platz
                // An unused Platz Kennung skips the whole Platz with all its Stromkreise and
                // lamps; the Kennung key must be present in the list for the lookup to succeed.
                if (((CParameter)GlobalVar.cCLS_Para.htParameter[GlobalVar.cCLS_Para.ReihenfolgePara[tmpIndex]]).bIsParaUsed())
                {
                    // Scanning resumes right after the Kennung entry, so the Kennung itself is not
                    // passed to WriteValueToRamFile by the loop below.
                    ReihenfolgeParaKurzReIndex = tmpIndex + 1;

                    //HIER WIRD DER PLATZ GESCHREIBEN!!! (in einer Neuen Zeile)
                    GlobalVar.cCLS_Konfig.NewLinePlatz(ind_Platz);

                    while (GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex].StartsWith(@"Platz."))
                    {
                        ((CParameter)GlobalVar.cCLS_Para.htParameter[GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex]]).WriteValueToRamFile();
                        ReihenfolgeParaKurzReIndex++;
                    }

                    // Stromkreise per Platz: 2 for the CLS2Sk system type, 4 otherwise.
                    int max_Sk = GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk ? 2 : 4;

                    //-----
                    for (int ind_SK = 1; ind_SK <= max_Sk; ind_SK++)  //4 !!
                    {
                        tmpIndex = GlobalVar.cCLS_Para.ReihenfolgePara.IndexOf(@"Stromkreis.Kennung." + ind_Platz.ToString() + "." + ind_SK.ToString());
                        if (((CParameter)GlobalVar.cCLS_Para.htParameter[GlobalVar.cCLS_Para.ReihenfolgePara[tmpIndex]]).bIsParaUsed())
                        {
                            ReihenfolgeParaKurzReIndex = tmpIndex + 1;

                            //HIER WIRD DER STROMKREIS GESCHRIEBEN!!! (in einer Neuen Zeile)
                            GlobalVar.cCLS_Konfig.NewLineSk(ind_SK);

                            while (GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex].StartsWith(@"Stromkreis."))
                            {
                                ((CParameter)GlobalVar.cCLS_Para.htParameter[GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex]]).WriteValueToRamFile();
                                ReihenfolgeParaKurzReIndex++;
                            }

                            //-----
                            for (int ind_SklIndx = 1; ind_SklIndx <= 20; ind_SklIndx++)
                            {
                                // The lamp groups follow the Stromkreis entries directly, so the
                                // entry at the current index is the first one of lamp ind_SklIndx,
                                // and its used flag decides whether that lamp gets a line. Twenty
                                // lamp groups are expected per Stromkreis.
                                if (((CParameter)GlobalVar.cCLS_Para.htParameter[GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex]]).bIsParaUsed())
                                {
                                    //HIER WIRD DIE LEUCHTE   GESCHRIEBEN!!! (in einer Neuen Zeile)
                                    GlobalVar.cCLS_Konfig.NewLineLeuchte(ind_SklIndx);

                                    // Consumes the lamp's entries by numeric suffix: for lamp 3
                                    // every following Leuchte entry ending in 3 is written, and
                                    // the first entry ending in 4 stops the loop.
                                    while (GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex].EndsWith(ind_SklIndx.ToString()) &&
                                              GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex].StartsWith("Leuchte"))
                                    {
                                        CParameter para = ((CParameter)GlobalVar.cCLS_Para.htParameter[GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex]]);
                                        para.WriteValueToRamFile();
                                        ReihenfolgeParaKurzReIndex++;
                                    }
                                }
                                else
                                {
                                    // An unused lamp's entries are skipped by suffix alone, so the
                                    // index lands on the next lamp's first entry.
                                    while (GlobalVar.cCLS_Para.ReihenfolgePara[ReihenfolgeParaKurzReIndex].EndsWith(ind_SklIndx.ToString()))
                                        ReihenfolgeParaKurzReIndex++;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes whatever GlobalVar.cCLS_Konfig currently holds without rebuilding it, so
        /// makeKonfigAndPara must have run first, as SaveParaInRam ensures.
        /// </summary>
        public void WriteKonfigCLSToTxtFile(String Dateiname)
        {
            byte[] data = getDataAsByteArray().ToArray();

            // ref lets WrChecksum assign a different array, so the checksum step may change the
            // length of data.
            new CLineEnde().WrChecksum(ref data);

            File.WriteAllBytes(Dateiname, data);      //write to file
        }

        /// <summary>
        /// Rebuilds the configuration and returns the same bytes WriteKonfigCLSToTxtFile would
        /// write, without touching the disk.
        /// </summary>
        public byte[] WriteKonfigCLSToArray()
        {
            makeKonfigAndPara();

            byte[] data = getDataAsByteArray().ToArray();

            new CLineEnde().WrChecksum(ref data);

            return data;
        }
        /// <summary>
        /// Flattens the configuration in file order: header (aL[0]), device line (aL[1]), then for
        /// each Platz in the list at aL[2] its line, followed by each Stromkreis line and that
        /// Stromkreis's lamp lines, and finally the end line held as the last element of aL.
        /// Example: one Platz with two Stromkreise holding 3 and 0 lamps yields header, device,
        /// Platz, Sk, L, L, L, Sk, end.
        /// </summary>
        List<byte> getDataAsByteArray()
        {
            System.Text.Encoding con = System.Text.Encoding.Default;
            List<byte> dataout = new List<byte>();

            dataout.AddRange(((CKonfFileHeader)GlobalVar.cCLS_Konfig.aL[(0)]).aL);		//1.

            dataout.AddRange(((CLineGerät)GlobalVar.cCLS_Konfig.aL[(1)]).aL);			//2.

            //------ loop through all "Plätze" (und darin "Sk") ------
            for (int count = ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)GlobalVar.cCLS_Konfig.aL[(2)]).Count, index = 0; index < count; index++)
            {
                dataout.AddRange(((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)GlobalVar.cCLS_Konfig.aL[(2)])[index].LinePlatz.aL);			//3.

                for (int countSk = ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)GlobalVar.cCLS_Konfig.aL[(2)])[index].glSk.Count, indexSk = 0; indexSk < countSk; indexSk++)
                {
                    dataout.AddRange(((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)GlobalVar.cCLS_Konfig.aL[(2)])[index].glSk[indexSk].LineSk.aL);		//4.

                    for (int countL = ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)GlobalVar.cCLS_Konfig.aL[(2)])[index].glSk[indexSk].glLineL.Count, indexL = 0; indexL < countL; indexL++)
                        dataout.AddRange(((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)GlobalVar.cCLS_Konfig.aL[(2)])[index].glSk[indexSk].glLineL[indexL].aL);	//5.
                }
            }
            //---

            dataout.AddRange(((CLineEnde)GlobalVar.cCLS_Konfig.aL[(GlobalVar.cCLS_Konfig.aL.Count - 1)]).aL);			// letzte Zeile!!

            return dataout;
        }
    }
}
