/*
 * Turns an in-memory lighting-system configuration into a byte list and writes it to a .CFG file
 * whose name comes from a save dialog or from global state. SaveParaAusRam picks the file-name
 * style, may show the dialog, then calls WrKonf2GlobVarFileName. That method uses one of two
 * sources: when NEAkonf is set, WrNeaKonf2List appends the header, the device block, the place and
 * participant blocks, an optional RIF block, one bus family and a checksum; otherwise the global
 * DeviceKonfiguration supplies its own bytes. MajorList is the shared accumulator: each top-level
 * builder creates it again, and every Wr*Block helper appends to it, so helpers must run after it
 * exists and in file order. The file name and path live in static GlobalVar fields that the
 * dialog, the name check and the writer all read and set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using static CreatorT2.TypeDictionary;

namespace CreatorT2
{
    #region FileHandler
    /// <summary>
    /// Holds one configuration source chosen by the constructor, plus the blocks and byte list
    /// built from it; Dispose is empty, so using-blocks cost nothing.
    /// </summary>
    class CFileHandler : IDisposable
    {
        #region Para NEAvisu
        public const int MAX_ANZ_LSA3 = 8;
        public const int MAX_ANZ_LSA8 = 3;
        public const int MAX_ANZ_DPÜ = 31;
        public const int MAX_ANZ_RIF = 1;
        /// <summary>
        /// MAX_ANZ_NEA_PLATZ places times MAX_ANZ_NEA_L participants size ckfNeaLeuchten (3 x 99),
        /// so one save visits 297 participant slots.
        /// </summary>
        public const int MAX_ANZ_NEA_L = 99;
        public const int MAX_ANZ_NEA_PLATZ = 3;
   
        #endregion

        #region Blöcke NEA-Konfiguration
        /// <summary>
        /// Filled again on each WrNeaKonf2List call; array entries stay null for places or bus
        /// addresses that are not occupied.
        /// </summary>
        private CKonfFileHeaderBlock ckfHeaderBlock;
        private CLineGerät ckfGerätBlock;
        private CLinePlatz[] ckfPlatzBöcke;
        private CLineSk[,] ckfNeaLeuchten;
        private CLineLSA3[] ckfLineLSA3;
        private CLineLSA8[] ckfLineLSA8;
        private CLineDPÜ[] ckfLineDPÜ;
        private CLineRIF[] ckfLineRIF;
        #endregion

        /// <summary>
        /// Output accumulator; it is null until WrNeaKonf2List or WriteDeviceKonfigToList creates
        /// it, and the helpers that AddRange into it need it to exist.
        /// </summary>
        public List<byte> MajorList;
        /// <summary>
        /// Set only by the CAnlNEA constructor; when it is non-null, WrKonf2GlobVarFileName takes
        /// the NEA path even if a device configuration is also set.
        /// </summary>
        public CAnlNEA NEAkonf;

        #region ... daten-Handling...

        /// <summary>
        /// Encodes link VerknNr (1..3) of a circuit as three bytes: component code, bus address and
        /// channel. Only CCP24V and CCP24V_USalt circuits are handled; other circuit types return
        /// without writing anything.
        /// </summary>
        public void WrSkVerknüpfung2Block(CLineSk SkBlock, int VerknNr, CStromkreis cSk)
        {
            // Zero in all three bytes is the encoding written for "no link".
            byte VerknKomponente = 0, VerknSK_Adr = 0, VerknKanal = 0;
            CSchaltungsart cSaObj;
            if (cSk is CCP24V)
            {
                CCP24V cObj = cSk as CCP24V;
                cSaObj = cObj.GetRefSchaltungsart();
            }
            else if (cSk is CCP24V_USalt)
            {
                CCP24V_USalt cObj = cSk as CCP24V_USalt;
                cSaObj = cObj.GetRefSchaltungsart();
            }
            else return;

            // A schematic with no links at all goes to the final else, which writes zeros for the
            // requested slot.
            if (cSaObj.IsVerknüpfungVorhanden() == true)
            {
                CVerknüpfung cVerknObj;
                // Any VerknNr outside 1..3 returns before anything is written.
                if (VerknNr == 1)
                    cVerknObj = cSaObj.GetRefVerknüpfung(1);
                else if (VerknNr == 2)
                    cVerknObj = cSaObj.GetRefVerknüpfung(2);
                else if (VerknNr == 3)
                    cVerknObj = cSaObj.GetRefVerknüpfung(3);
                else return;


                // A single missing link returns without writing, unlike the no-links-at-all case,
                // which writes zeros.
                if (cSaObj.IsVerknüpfungVorhanden(VerknNr) == false) return;

                // A link without a component still writes its slot, with all three bytes zero.
                if (cVerknObj.IsVerknKompVorhanden() == false)
                {
                    VerknKomponente = 0;
                    VerknSK_Adr     = 0;
                    VerknKanal      = 0;
                    if (VerknNr == 1) SkBlock.WrVerknüpfung1(VerknKomponente, VerknSK_Adr, VerknKanal);
                    if (VerknNr == 2) SkBlock.WrVerknüpfung2(VerknKomponente, VerknSK_Adr, VerknKanal);
                    if (VerknNr == 3) SkBlock.WrVerknüpfung3(VerknKomponente, VerknSK_Adr, VerknKanal);
                }
                else
                {

                    CKomponente cKomponenteObj = cVerknObj.Komponente;
                    // Component codes: LSA8 = 1, LSA3 = 2, DPÜ = 3, none = 0; any other type keeps
                    // the initial 0.
                    switch (cKomponenteObj.GetExtKomponenteTyp())
                    {
                        case CKomponente.ETyp.KeineKomponente: VerknKomponente = 0; break; // keine Komponente verknüpft
                        case CKomponente.ETyp.LSA3: VerknKomponente = 2; break;
                        case CKomponente.ETyp.LSA8: VerknKomponente = 1; break;
                        case CKomponente.ETyp.DPÜ: VerknKomponente = 3; break;
                    }
                    // The byte cast keeps only the low 8 bits of the address.
                    VerknSK_Adr = (byte)cKomponenteObj.Adr;

                    // Chained channels set 0x20 and give no channel number; an inverted input adds
                    // 0x10, so the byte becomes 0x30.
                    if (cKomponenteObj.VerkettKanäle == eVerkettKanäle.ON)
                    {
                        VerknKanal = 0x20;
                        if (cKomponenteObj.InvertEingangssignal == eInvertEingSignal.ON)
                            VerknKanal |= 0x10;
                    }
                    else
                    {
                        if (cKomponenteObj.IsKeinKanalVerkn() == true)
                        {
                            if (cKomponenteObj.InvertEingangssignal == eInvertEingSignal.ON)
                                VerknKanal = 0x10;  // invertiert, kein Kanal angegeben
                            else
                                VerknKanal = 0x0;   // nicht invertiert, kein Kanal angegeben
                            
                        }
                        else
                        {
                            // Unchained with a named channel: for channel 5 with inverted input
                            // the byte is 0x05 | 0x10 = 0x15.
                            VerknKanal = (byte)cKomponenteObj.GetKanalNrDesVerknKanal(); // unverkettet, verknüpfter Kanal angegeben

                            if (cKomponenteObj.InvertEingangssignal == eInvertEingSignal.ON)
                                VerknKanal |= 0x10;  // invertierter Eingang!
                        }
                    }

                    if (VerknNr == 1) SkBlock.WrVerknüpfung1(VerknKomponente, VerknSK_Adr, VerknKanal);
                    if (VerknNr == 2) SkBlock.WrVerknüpfung2(VerknKomponente, VerknSK_Adr, VerknKanal);
                    if (VerknNr == 3) SkBlock.WrVerknüpfung3(VerknKomponente, VerknSK_Adr, VerknKanal);
                }
            }
            else
            {
                // No links on the schematic: the requested slot is cleared with zeros.
                VerknKomponente = 0;
                VerknSK_Adr = 0;
                VerknKanal = 0;
                if (VerknNr == 1) SkBlock.WrVerknüpfung1(VerknKomponente, VerknSK_Adr, VerknKanal);
                if (VerknNr == 2) SkBlock.WrVerknüpfung2(VerknKomponente, VerknSK_Adr, VerknKanal);
                if (VerknNr == 3) SkBlock.WrVerknüpfung3(VerknKomponente, VerknSK_Adr, VerknKanal);
            }

        }
        /// <summary>
        /// The cast to CStromkreis makes overload resolution pick the general method; without it
        /// the call would bind to this overload again and recurse forever.
        /// </summary>
        public void WrSkVerknüpfung2Block(CLineSk SkBlock, int VerknNr, CCP24V cCP24V)
        {
            WrSkVerknüpfung2Block(SkBlock, VerknNr, (CStromkreis)cCP24V);
        }

        /// <summary>
        /// Builds and appends the block for participant LNr at place PlatzNr (both 1-based indexes
        /// into Leuchten). Only entries of type TeilnehmerNEA produce bytes. A fresh CLineSk is
        /// created here, so the value passed in LBlock is not read, and the caller's array entry
        /// does not change.
        /// </summary>
        public void WrTeilnehmerPara2Block_NEA(CLineSk LBlock, int PlatzNr, int LNr)
        {
            CNEAteilnehmer cLeuchte = NEAkonf.Leuchten[PlatzNr - 1][LNr - 1];
            if (cLeuchte.GetLTyp() == CNEAteilnehmer.eTyp.TeilnehmerNEA)
            {
                LBlock = new CLineSk(LNr, TypeDictionary.EDeviceType.NEA_ICU);
                bool boLeuchtenCfgOK = true;

                // The place's line type sets the participant type byte: baud300 gives ICU,
                // baud1200 gives BMZ, RTGpassiv gives ICUI; any other type shows the critical
                // message and goes on with no type written.
                switch (NEAkonf.GetLineEinschubBelTyp(PlatzNr))
                {
                    case CLine.eLineTyp.baud300: LBlock.WrTyp((byte)CLineSk.eTyp.ICU); break;
                    case CLine.eLineTyp.baud1200: LBlock.WrTyp((byte)CLineSk.eTyp.BMZ); break;
                    case CLine.eLineTyp.RTGpassiv: LBlock.WrTyp((byte)CLineSk.eTyp.ICUI); break;
                    default:
                        MessageBox.Show("CRITICAL ERROR" + Environment.NewLine +
                            "Programmfehler WrKonfPlatz2Block(..)" + Environment.NewLine +
                            "Das Programm sollte unverzüglich beendet werden!" + Environment.NewLine +
                            "Die erzeugte Konfigurationsdatei ist ungültig!");
                        break;
                }

                // Both branches write a destination, so an empty Zielort still produces a field,
                // containing "".
                if (cLeuchte.Zielort != string.Empty)
                    LBlock.WrDestination(cLeuchte.Zielort);
                else
                    LBlock.WrDestination("");

                if (boLeuchtenCfgOK)
                {
                    // BL, DL and gDL map to the matching Dauerlicht byte; any other switching mode
                    // writes nothing.
                    switch (cLeuchte.sArt)
                    {
                        case CNEAteilnehmer.eSchaltungsArt.BL: LBlock.WrSchaltungsart((byte)CLineSk.eDauerlicht.BL); break;
                        case CNEAteilnehmer.eSchaltungsArt.DL: LBlock.WrSchaltungsart((byte)CLineSk.eDauerlicht.DL); break;
                        case CNEAteilnehmer.eSchaltungsArt.gDL: LBlock.WrSchaltungsart((byte)CLineSk.eDauerlicht.gDL); break;
                    }

                    // Participant blocks are always marked NONMON here.
                    LBlock.WrMonitoring((byte)CLineSk.eMonitoring.NONMON);
                }
                else
                {
                    MessageBox.Show("Undefiniert Betriebsart/Schaltungsart LED-Leuchte  Platz: " + PlatzNr.ToString() + "Leuchte: " + LNr.ToString() + Environment.NewLine +
                                    "Setze Default: BL" + Environment.NewLine +
                                    "WrLeuchtenPara2Block_24V_LED(..)");
                    LBlock.WrSchaltungsart((byte)CLineSk.eDauerlicht.BL);
                }

                // Dimmwert is written, cast to a byte, into the percent current-deviation field.
                LBlock.WrProzentStromabw((byte)cLeuchte.Dimmwert);

                // Link slots 1 and 2 are filled only when the mode is gDL; the called method
                // ignores other modes.
                WrNEAVerknüpfung2Block(LBlock, cLeuchte.sArt, 1, cLeuchte);
                WrNEAVerknüpfung2Block(LBlock, cLeuchte.sArt, 2, cLeuchte);

                // Bytes are appended only after every field is set, so participant blocks follow
                // their place block in the file.
                this.MajorList.AddRange(LBlock.aL);
            }
        }
        /// <summary>
        /// Same channel-byte encoding as the circuit version, but reads cLeuchte.verknListe at
        /// index VerknNr - 1 and acts only for gDL. A slot without a component writes nothing, and
        /// only slots 1 and 2 can be written.
        /// </summary>
        public void WrNEAVerknüpfung2Block(CLineSk LBlock, CNEAteilnehmer.eSchaltungsArt SchaltArtTyp, int VerknNr, CNEAteilnehmer cLeuchte)
        {
            byte VerknKomponente = 0, VerknSK_Adr = 0, VerknKanal = 0;
            if (SchaltArtTyp == CNEAteilnehmer.eSchaltungsArt.gDL)
            {   // gesteuerte Leuchten-Verknüpfung
                if (cLeuchte.verknListe[VerknNr - 1].IsVerknKompVorhanden() == true)
                {
                    CVerknüpfung cVerknObj = cLeuchte.verknListe[VerknNr - 1];
                    CKomponente cKomponenteObj = cVerknObj.Komponente;

                    switch (cKomponenteObj.GetExtKomponenteTyp())
                    {
                        case CKomponente.ETyp.KeineKomponente: VerknKomponente = 0; break; // keine Komponente verknüpft
                        case CKomponente.ETyp.LSA3: VerknKomponente = 2; break;
                        case CKomponente.ETyp.LSA8: VerknKomponente = 1; break;
                        case CKomponente.ETyp.DPÜ: VerknKomponente = 3; break;
                    }
                    VerknSK_Adr = (byte)cKomponenteObj.Adr;

                    if (cKomponenteObj.VerkettKanäle == eVerkettKanäle.ON)
                    {
                        VerknKanal = 0x20;
                        if (cKomponenteObj.InvertEingangssignal == eInvertEingSignal.ON)
                            VerknKanal |= 0x10;
                    }
                    else
                    {
                        if (cKomponenteObj.IsKeinKanalVerkn() == true)
                        {
                            if (cKomponenteObj.InvertEingangssignal == eInvertEingSignal.ON)
                                VerknKanal = 0x10;  // invertiert, kein Kanal angegeben
                            else
                                VerknKanal = 0x0;   // nicht invertiert, kein Kanal angegeben

                        }
                        else
                        {
                            VerknKanal = (byte)cKomponenteObj.GetKanalNrDesVerknKanal(); // unverkettet, verknüpfter Kanal angegeben

                            if (cKomponenteObj.InvertEingangssignal == eInvertEingSignal.ON)
                                VerknKanal |= 0x10;  // invertierter Eingang!
                        }
                    }

                    // verknüpfen
                    if (VerknNr == 1) LBlock.WrVerknüpfung1(VerknKomponente, VerknSK_Adr, VerknKanal);
                    if (VerknNr == 2) LBlock.WrVerknüpfung2(VerknKomponente, VerknSK_Adr, VerknKanal);

                }
            }
        }

        /// <summary>
        /// Set only when the old-style dialog branch accepts a name.
        /// </summary>
        public string newFilePath = "";
        #endregion


        #region ... Objekt-Daten...
        #region Konstruktoren
        /// <summary>
        /// Selects the NEA path by setting NEAkonf.
        /// </summary>
        public CFileHandler(CAnlNEA AnlagenKonfig)
        {
            NEAkonf = AnlagenKonfig;
        }

        /// <summary>
        /// Stores the configuration in the static GlobalVar.DeviceKonfiguration, shared
        /// program-wide, and leaves NEAkonf null, so saving takes the device path.
        /// </summary>
        public CFileHandler(DeviceConfig config)
        {
            GlobalVar.DeviceKonfiguration = config;
        }

        /// <summary>
        /// Sets nothing; saving then depends on whatever GlobalVar.DeviceKonfiguration already
        /// holds.
        /// </summary>
        public CFileHandler()
        {
        }

        #endregion Konstruktoren

        #endregion ... Objekt-Daten...

        #region ... Methoden...
        /// <summary>
        /// Returns false if the dialog is cancelled or the target directory does not exist. The
        /// directory test runs after WrKonf2GlobVarFileName, which checks it too and shows its own
        /// message. Otherwise it returns true.
        /// </summary>
        public bool SaveParaAusRam(bool bShowSaveFileDialog, bool bAktualisiereChangeCfgChecker)
        {
            // CLS_Fusion and MTB_TFT take free file names; any other type, or a null configuration
            // through the null-conditional, uses the old-style check.
            bool bIsOldFileStyle = true;
            if (GlobalVar.DeviceKonfiguration?.DeviceType == EDeviceType.CLS_Fusion ||
                GlobalVar.DeviceKonfiguration?.DeviceType == EDeviceType.MTB_TFT)
            {
                bIsOldFileStyle = false;
            }

            bool chkFilename = false;
            // The dialog appears when asked for or when no name is known. Example:
            // bShowSaveFileDialog false with name "A.CFG" skips the dialog, and the next test sets
            // true.
            if (bShowSaveFileDialog || GlobalVar.strDateiname == string.Empty)
                chkFilename = this.ShowFileDialog(bIsOldFileStyle);

            if (!bShowSaveFileDialog && GlobalVar.strDateiname != string.Empty)
                chkFilename = true;

            if (chkFilename == false)
                return chkFilename;

            // The status bar shows the name before the file is written.
            GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;
            WrKonf2GlobVarFileName();
            if (!System.IO.Directory.Exists(GlobalVar.strPathVonDatei))
                return false;
            // After writing, the current configuration becomes the comparison base; the checker is
            // created on first use from the global device configuration.
            if (bAktualisiereChangeCfgChecker)
            {
                if (GlobalVar.WndMain.CheckCfgChanged == null)
                    GlobalVar.WndMain.CheckCfgChanged = new CCheckerCfgChange(GlobalVar.DeviceKonfiguration);
                MemoryStream oldKonfig = GlobalVar.WndMain.CheckCfgChanged.GetAnlKonfigAsMemStr();
                GlobalVar.WndMain.CheckCfgChanged.SetNewVerglKonfig(oldKonfig);     // Memory-String neue Vergleichskonfiguration
            }
            return chkFilename;
        }

        /// <summary>
        /// Re-opens the dialog until a name is accepted or the user cancels; a cancel returns
        /// false. Old-style names pass CheckInputFilenameOldStyle, which sets the globals.
        /// New-style names are taken as they are and written into both DeviceKonfiguration and
        /// GlobalVar.
        /// </summary>
        private bool ShowFileDialog(bool oldStyleFilename)
        {
            bool boRetVal = false;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // With no known path, the dialog starts in a CONF_RD folder under the user's
                // Personal folder.
                sfd.InitialDirectory = (GlobalVar.strPathVonDatei != "") ?
                    GlobalVar.strPathVonDatei : Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SYVIVO\\CONF_RD";
                sfd.FileName = (GlobalVar.strDateiname != "") ? GlobalVar.strDateiname : "NEWCONF";
                sfd.Filter = "Konfiguration (*.CFG)|*.CFG";
                sfd.FilterIndex = 1;
                sfd.Title = CTexte.Dict_Speichern_unter[GlobalVar.Sprache];

                while (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (oldStyleFilename)
                    {
                        string filePathToTest = sfd.FileName;
                        boRetVal = CheckInputFilenameOldStyle(filePathToTest);
                        if (!boRetVal)
                        {
                            // The name was rejected after its message, so the loop shows the
                            // dialog again.
                            continue;
                        }
                        this.newFilePath = sfd.FileName;
                        // Uppercasing here changes only the dialog object; the global name was
                        // already uppercased by CheckInputFilenameOldStyle.
                        sfd.FileName = sfd.FileName.ToUpper();
                        break;
                    }
                    else
                    {
                        GlobalVar.DeviceKonfiguration.Filename = Path.GetFileName(sfd.FileName);
                        GlobalVar.DeviceKonfiguration.FilePath = sfd.FileName;

                        GlobalVar.strDateiname = Path.GetFileName(sfd.FileName);
                        GlobalVar.strPathVonDatei = Path.GetDirectoryName(sfd.FileName);
                    }
                    // Reached only from the new-style branch, because the old-style branch has
                    // already broken out.
                    boRetVal = true;
                    break;
                }
            }
            return boRetVal;
        }

        /// <summary>
        /// A result of 0 from IsPathFileNameOk means accepted. As a side effect, the directory and
        /// the uppercased name go into GlobalVar. A rejection shows the special-character and
        /// 8-character message and leaves the globals unchanged.
        /// </summary>
        private bool CheckInputFilenameOldStyle(string fileName)
        {
            
            if (EingabePrüfung.IsPathFileNameOk(fileName) == 0)
            {
                GlobalVar.strPathVonDatei = Path.GetDirectoryName(fileName);
                GlobalVar.strDateiname = Path.GetFileName(fileName).ToUpper();
                // On a stick configuration directory, the status bar shows the path instead of the
                // name.
                if (CUtility.ChkIfStickAndConfigDir())
                    GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strPathVonDatei;
                return true;
            }
            else
            {
                MessageBox.Show("Sonderzeichen und Leerzeichen sind nicht erlaubt! " + Environment.NewLine +
                                " \r\n                            max. 8 Zeichen zzgl. Namenserweiterung  (*.CFG) " + Environment.NewLine, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        // -----------------------------------------------------

        public void WrKonf2GlobVarFileName()
        {
            // The path is combined before the directory check; a missing directory shows an error
            // and writes nothing.
            string filePathName = Path.Combine(GlobalVar.strPathVonDatei, GlobalVar.strDateiname);

            if (!System.IO.Directory.Exists(GlobalVar.strPathVonDatei))
            {
                MessageBox.Show("Pfad nicht vorhanden", "Error");
                return;
            }
            
            List<byte> newConfigurationList;
            // The NEA source takes precedence; with neither source set, the method returns
            // silently and no file is written.
            if (NEAkonf != null)
            {
                newConfigurationList = WrNeaKonf2List();
                System.IO.File.WriteAllBytes(filePathName, newConfigurationList.ToArray());
            }
            else
            {
                if (GlobalVar.DeviceKonfiguration == null)
                {
                    return;
                }
                newConfigurationList = WriteDeviceKonfigToList();
                System.IO.File.WriteAllBytes(filePathName, newConfigurationList.ToArray());
                // The device path also writes the luminaire calculation file, after the main file.
                GlobalVar.DeviceKonfiguration.WriteLuminaireCalculationFile();
            }
        }

        // Re-Write Neukonfigurationsdatei aus den Objekt-Daten - NEA-Version
        public List<byte> WrNeaKonf2List()
                {
            // A new list on each call keeps repeated saves from stacking bytes. Block order:
            // header, device, places with participants, RIF, one bus family, checksum.
            MajorList = new List<byte>();

            // HeaderBlock
            ckfHeaderBlock = new CKonfFileHeaderBlock();
            this.MajorList.AddRange(ckfHeaderBlock.getByteList());
            // GeräteteilBlock
            this.ckfGerätBlock = new CLineGerät();
            // The device block is typed as ICU_NEA and marked as the device line part.
            this.ckfGerätBlock.WrTyp((int)eAnlage.ICU_NEA);
            this.ckfGerätBlock.WrStTeil((int)CLineGerät.eLineTyp.Gerät);
            this.ckfGerätBlock.WrAdrAnlage((byte)NEAkonf.Gerät.Adr, 1);
            this.ckfGerätBlock.WrZielort(NEAkonf.Gerät.Zielort);
           
            Info_8G cInfo = new Info_8G();
            this.ckfGerätBlock.WrVersKonfig8G(cInfo.GetStrVersionDateTime());

            this.ckfGerätBlock.WrLineBelegung(NEAkonf.Line);

            // Test times are written only when automatic testing is active; hours, minutes and
            // each day are cast to bytes.
            if (NEAkonf.Gerät.bAutomFTaktiv)
            {
                List<byte> ftDays = new List<byte>();
                foreach (int day in NEAkonf.Gerät.FT_Days)
                {
                    ftDays.Add((byte)day);
                }
                this.ckfGerätBlock.WrFT_CLS_Style((byte)NEAkonf.Gerät.FT_Std, (byte)NEAkonf.Gerät.FT_Min, ftDays);
            }

            // The position of the default label does not matter in C#: any language not listed is
            // written as Deutsch.
            switch (NEAkonf.Gerät.Sprache)
            {
                case eSprache.Deutsch: this.ckfGerätBlock.WrSprache((byte)eSprache.Deutsch); break;
                case eSprache.Englisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Englisch); break;
                case eSprache.Französisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Französisch); break;
                case eSprache.Italienisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Italienisch); break;
                case eSprache.Polnisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Polnisch); break;
                case eSprache.Norwegisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Norwegisch); break;
                case eSprache.Dänisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Dänisch); break;
                default: this.ckfGerätBlock.WrSprache((byte)eSprache.Deutsch); break;
                case eSprache.Tschechisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Tschechisch); break;
                case eSprache.Kroatisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Kroatisch); break;
                case eSprache.Niederländisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Niederländisch); break;
                case eSprache.Ungarisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Ungarisch); break;
                case eSprache.Rumänisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Rumänisch); break;
                case eSprache.Portugiesisch: this.ckfGerätBlock.WrSprache((byte)eSprache.Portugiesisch); break;
            }
            this.ckfGerätBlock.WrSerienNr(NEAkonf.Gerät.DeviceNummer);
            // With manual reset active only flag 1 is written; otherwise flag 0 plus the run-on
            // minutes cast to a byte.
            if (NEAkonf.Gerät.bHandrückschaltung)
                this.ckfGerätBlock.WrHandrück(1);
            else
            {
                this.ckfGerätBlock.WrHandrück(0);
                this.ckfGerätBlock.WrNachlNotlicht((byte)NEAkonf.Gerät.NachlaufNl_min);
            }
            // Only DLundNL writes the blocking flag; other values leave the field as the block has
            // it.
            if (NEAkonf.Gerät.BlockiertArt == eBlockiertArten.DLundNL) 
                this.ckfGerätBlock.WrBlockierung(1);

            if (NEAkonf.Gerät.bFS_SLaktiv)
                this.ckfGerätBlock.WrFernschalter((byte)1);

            if (NEAkonf.Gerät.SL_SLaktiv)
                this.ckfGerätBlock.WrStromschleife(1);
            // Ethernet-Protokoll
            if (NEAkonf.Gerät.bDHCPaktiv == false)
            {
                // Static IP, subnet and gateway are written only when DHCP is off.
                this.ckfGerätBlock.WrIPNummer(NEAkonf.Gerät.IP);
                this.ckfGerätBlock.WrSubnet(NEAkonf.Gerät.SubnetMaske);
                this.ckfGerätBlock.WrGateway(NEAkonf.Gerät.IPGateway);
            }

            //NEA Passwort
            if (NEAkonf.Gerät.passwordActiv)
                this.ckfGerätBlock.WrNEAPassword(NEAkonf.Gerät.password);
            // LineBelegung
            int iLine1Typ = (int)NEAkonf.Line[0].myTyp;
            // Line needs at least three entries, one per place, matching MAX_ANZ_NEA_PLATZ.
            int iLine2Typ = (int)NEAkonf.Line[1].myTyp;
            int iLine3Typ = (int)NEAkonf.Line[2].myTyp;

            this.ckfGerätBlock.WrLine((byte)iLine1Typ, (byte)iLine2Typ, (byte)iLine3Typ);

            // The device block is appended only once all its fields, including line types, are
            // set.
            MajorList.AddRange(this.ckfGerätBlock.aL);
            // PlatzBlock
            ckfPlatzBöcke = new CLinePlatz[CFileHandler.MAX_ANZ_NEA_PLATZ];
            // Both arrays are allocated again per save; WrKonfLineToBlock fills occupied slots
            // through ref.
            ckfNeaLeuchten = new CLineSk[CFileHandler.MAX_ANZ_NEA_PLATZ, CFileHandler.MAX_ANZ_NEA_L];
            for (int PlNr = 1; PlNr <= CFileHandler.MAX_ANZ_NEA_PLATZ; PlNr++)
                WrKonfLineToBlock(PlNr, ref this.ckfPlatzBöcke, ref this.ckfNeaLeuchten);

            // RIF - konfig
            ckfLineRIF = new CLineRIF[1];
            // The one-slot RIF array is always allocated, but its block is built and appended only
            // when RIF is active.
            if (NEAkonf.RIF.activ)
                WrKonfRIFBlock(ref this.ckfLineRIF);

            // LSA8-konfig
            if (NEAkonf.LSA8activ)
            {
                // The else-if chain writes at most one bus family: LSA8 wins over LSA3, and LSA3
                // over DPÜ.
                ckfLineLSA8 = new CLineLSA8[CFileHandler.MAX_ANZ_LSA8];
                for (int LSABusAdr = 1; LSABusAdr <= CFileHandler.MAX_ANZ_LSA8; LSABusAdr++)
                    WrKonfLSA8Block(LSABusAdr, ref ckfLineLSA8);

            }// LSA3
            else if (NEAkonf.LSA3activ)
            {
                ckfLineLSA3 = new CLineLSA3[CFileHandler.MAX_ANZ_LSA3];
                for (int LSABusAdr = 1; LSABusAdr <= CFileHandler.MAX_ANZ_LSA3; LSABusAdr++)
                    WrKonfLSA3Block(LSABusAdr, ref ckfLineLSA3);
            }
            // DPÜ
            else if (NEAkonf.DPUEactiv)
            {
                // DPÜ uses a literal 8 bus addresses, 1..8.
                ckfLineDPÜ = new CLineDPÜ[8];
                for (int TUBusAdr = 1; TUBusAdr <= 8; TUBusAdr++)
                    WrKonfDPÜBlock(TUBusAdr, ref ckfLineDPÜ);

            }// EndeBlock
            // The checksum goes after all other blocks, computed over the accumulated list passed
            // by ref.
            CLineEnde.WrChecksum(ref this.MajorList);
            return MajorList;
        }

        // WriteLineDataToBlock
        private void WrKonfLineToBlock(int PlatzNr, ref CLinePlatz[] PlatzBlock, ref CLineSk[,] LeuchtenBlöcke)
        {
            // An unoccupied place produces neither a place block nor any participant blocks.
            if (NEAkonf.IsLineBelegt(PlatzNr) == false) return;

            PlatzBlock[PlatzNr - 1] = new CLinePlatz(0, eAnlage.ICU_NEA);
            // The place number is written into its own block, and the block is stored at the
            // 0-based slot.
            PlatzBlock[PlatzNr - 1].WrLineNr((byte)PlatzNr);

            switch (NEAkonf.GetLineEinschubBelTyp(PlatzNr))
            {
                // Same line-type-to-type-byte mapping as for participants, with the same message
                // and no type byte for any other type.
                case CLine.eLineTyp.baud300: PlatzBlock[PlatzNr - 1].WrTyp((byte)CLineSk.eTyp.ICU); break;
                case CLine.eLineTyp.baud1200: PlatzBlock[PlatzNr - 1].WrTyp((byte)CLineSk.eTyp.BMZ); break;
                case CLine.eLineTyp.RTGpassiv: PlatzBlock[PlatzNr - 1].WrTyp((byte)CLineSk.eTyp.ICUI); break;
                default:
                    MessageBox.Show("CRITICAL ERROR" + Environment.NewLine +
                        "Programmfehler WrKonfPlatz2Block(..)" + Environment.NewLine +
                        "Das Programm sollte unverzüglich beendet werden!" + Environment.NewLine +
                        "Die erzeugte Konfigurationsdatei ist ungültig!");
                    break;
            }

            if (NEAkonf.Line[PlatzNr - 1].Zielort != string.Empty)
                PlatzBlock[PlatzNr - 1].WrZielort(NEAkonf.Line[PlatzNr - 1].Zielort);

            // Occupancy is taken from the place's row of participants.
            PlatzBlock[PlatzNr - 1].WrNEABelegung(NEAkonf.Leuchten[PlatzNr - 1]);
            MajorList.AddRange(PlatzBlock[PlatzNr - 1].aL);

            // All 99 participant slots are visited; only TeilnehmerNEA entries append bytes.
            for (int i = 1; i <= CFileHandler.MAX_ANZ_NEA_L; i++)
                WrTeilnehmerPara2Block_NEA(LeuchtenBlöcke[PlatzNr - 1, i - 1], PlatzNr, i);
                           
        }

        // WriteLineRIFToBlock
        public void WrKonfRIFBlock(ref CLineRIF[] RIFBlock)
        {
            // The active flag comes from the RIF checkbox in the NEA configuration view, not from
            // the model. Each of the two contacts is encoded as two bytes and written as contact 4
            // and contact 5.
            CKomponente cRefRIF = null;
            if (GlobalVar.AnlNEA != null)
            {
                // An unoccupied RIF leaves slot 0 null and returns before anything is appended.
                if (NEAkonf.IsRIFbelegt() == false) 
                { RIFBlock[0] = null; return; }

                RIFBlock[0] = new CLineRIF(1);
                cRefRIF = NEAkonf.GetRefRIF();

                if (GlobalVar.Visu.NEAConfigView.neaKonfig1.cboxRIF_1.Checked == true)
                    RIFBlock[0].WrAktiv((byte)CLine.eLineAktiv.ON);
                else
                    RIFBlock[0].WrAktiv((int)CLine.eLineAktiv.OFF);
            }
            CRIF cRIF = cRefRIF as CRIF;
            // Any IB value other than IB1 is written as IB2.
            if (cRIF.IB == eIB.IB1)
                RIFBlock[0].WrIbNr((int)eIB.IB1);
            else
                RIFBlock[0].WrIbNr((int)eIB.IB2);

            if (cRIF.strZielort == string.Empty)
                RIFBlock[0].WrZielort(string.Empty);
            else
                RIFBlock[0].WrZielort(cRIF.strZielort);


            // dat1 bits: 0x01 normally closed, 0x02 charging fault, 0x04 blocked, 0x08 fan, 0x10
            // and 0x20 mains failure UV and HV; dat2 bits: 0x01 circuit fault, 0x02 external
            // module fault, 0x04 battery mode. Example: normally closed plus blocked gives dat1 =
            // 0x05.
            byte dat1 = 0x00, dat2 = 0x00;
            // Kontakt 1
            if (cRIF.RelaisNoNCl[0] == eRelaisNoNCl.Öffner)
                dat1 |= 0x01;
            if (cRIF.IsLadestörungSet(1)) dat1 |= 0x02;
            if (cRIF.IsBlockiertSet(1)) dat1 |= 0x04;
            if (cRIF.IsLüftersteuerungSet(1)) dat1 |= 0x08;
            if (cRIF.IsNetzausfall_UVSet(1)) dat1 |= 0x10;
            if (cRIF.IsNetzausfall_HVSet(1)) dat1 |= 0x20;
            if (cRIF.IsStromkreisstörungSet(1)) dat2 |= 0x01;
            if (cRIF.IsStörung_ext_ModuleSet(1)) dat2 |= 0x02;
            if (cRIF.IsBatteriebetrSet(1)) dat2 |= 0x04;

            RIFBlock[0].WrKontakt4(dat1, dat2);

            // Both bytes are cleared so contact 2 starts without contact 1's bits.
            dat2 = 0x00; dat1 = 0x00;
            // Kontakt 2
            if (cRIF.RelaisNoNCl[1] == eRelaisNoNCl.Öffner)
                dat1 |= 0x01;
            if (cRIF.IsLadestörungSet(2)) dat1 |= 0x02;
            if (cRIF.IsBlockiertSet(2)) dat1 |= 0x04;
            if (cRIF.IsLüftersteuerungSet(2)) dat1 |= 0x08;
            if (cRIF.IsNetzausfall_UVSet(2)) dat1 |= 0x10;
            if (cRIF.IsNetzausfall_HVSet(2)) dat1 |= 0x20;
            if (cRIF.IsStromkreisstörungSet(2)) dat2 |= 0x01;
            if (cRIF.IsStörung_ext_ModuleSet(2)) dat2 |= 0x02;
            if (cRIF.IsBatteriebetrSet(2)) dat2 |= 0x04;

            RIFBlock[0].WrKontakt5(dat1, dat2);

            MajorList.AddRange(RIFBlock[0].aL);
        }

        // WriteLineLSA3ToBlock
        public void WrKonfLSA3Block(int BusAdr, ref CLineLSA3[] LSABlock)
        {
            // The block is created first and replaced by null when the address is unoccupied; with
            // NEAkonf null it stays in the array but is not appended.
            LSABlock[BusAdr - 1] = new CLineLSA3(BusAdr);
            CKomponente cRefLSA3;
            CLSA3 cLSA3;

            if (NEAkonf != null)
            {
                if (NEAkonf.IsLSA3belegt(BusAdr) == false)
                { LSABlock[BusAdr - 1] = null; return; }
                cRefLSA3 = NEAkonf.GetRefLSA3(BusAdr);
            }
            else return;  // nix machen;

            cLSA3 = cRefLSA3 as CLSA3;

            LSABlock[BusAdr - 1].WrAktiv(1, false, false);

            // Any IB value other than IB2 is written as IB1.
            if (cLSA3.IB == eIB.IB2)
                LSABlock[BusAdr - 1].WrIbNr((int)eIB.IB2);
            else
                LSABlock[BusAdr - 1].WrIbNr((int)eIB.IB1);

            if (cLSA3.strZielort == string.Empty)
                LSABlock[BusAdr - 1].WrZielort(string.Empty);
            else
                LSABlock[BusAdr - 1].WrZielort(cLSA3.strZielort);

            MajorList.AddRange(LSABlock[BusAdr - 1].aL);
        }

        // WriteLineLSA8ToBlock
        public void WrKonfLSA8Block(int BusAdr, ref CLineLSA8[] LSABlock)
        {
            // Same create-then-null pattern as LSA3, but LSA8 blocks are always written with IB1.
            LSABlock[BusAdr - 1] = new CLineLSA8(BusAdr);
            CKomponente cRefLSA8;
            CLSA8 cLSA8;

            if (NEAkonf != null)
            {
                if (NEAkonf.IsLSA8belegt(BusAdr) == false)
                { LSABlock[BusAdr - 1] = null; return; }
                cRefLSA8 = NEAkonf.GetRefLSA8(BusAdr);
                cLSA8 = cRefLSA8 as CLSA8;

                LSABlock[BusAdr - 1].WrAktiv(1, false, false, false);
                LSABlock[BusAdr - 1].WrIbNr((int)eIB.IB1);
            }
            else return;  // nix machen;


            if (cLSA8.strZielort == string.Empty)
                LSABlock[BusAdr - 1].WrZielort(string.Empty);
            else
                LSABlock[BusAdr - 1].WrZielort(cLSA8.strZielort);

            MajorList.AddRange(LSABlock[BusAdr - 1].aL);
        }

        // WriteLineDPÜToBlock
        public void WrKonfDPÜBlock(int BusAdr, ref CLineDPÜ[] DPÜBlock)
        {
            // Same pattern for DPÜ: the block is activated and always written with IB1.
            DPÜBlock[BusAdr - 1] = new CLineDPÜ(BusAdr);
            CKomponente cRefDPÜ;
            CDPÜ cDPU;

            if (NEAkonf != null)
            {
                if (NEAkonf.IsDPUEbelegt(BusAdr) == false)
                { DPÜBlock[BusAdr - 1] = null; return; }
                cRefDPÜ = NEAkonf.GetRefDPUE(BusAdr);
                cDPU = cRefDPÜ as CDPÜ;

                DPÜBlock[BusAdr - 1].WrAktiv(true, false, false);
                DPÜBlock[BusAdr - 1].WrIbNr((int)eIB.IB1);
            }
            else return;  // nix machen;


            if (cDPU.strZielort == string.Empty)
                DPÜBlock[BusAdr - 1].WrZielort(string.Empty);
            else
                DPÜBlock[BusAdr - 1].WrZielort(cDPU.strZielort);

            MajorList.AddRange(DPÜBlock[BusAdr - 1].aL);
        }

        /// <summary>
        /// Device path: the configuration builds its own bytes, and no checksum is added here,
        /// unlike the NEA path.
        /// </summary>
        public List<byte> WriteDeviceKonfigToList()
        {
            MajorList = new List<byte>();
            MajorList.AddRange(GlobalVar.DeviceKonfiguration.GetConfigByteList(false));
            return MajorList;
        }

        #endregion ... Methoden...
        /// <summary>
        /// Holds no resources; present only so the class fits IDisposable.
        /// </summary>
        public void Dispose()
        {
        }
    }
    #endregion FileHandler
}
