/*
 * Hosts the MDI main window, which shows either a device configuration
 * (GlobalVar.DeviceKonfiguration) or an NEA system (GlobalVar.AnlNEA with its visualisation).
 * Wherever both could apply, the NEA branch is checked first. File, close and download actions are
 * passed on through public delegate fields that outside code assigns, and the group view and the
 * FTP dialog are child windows created once and reused. Every path that loads or creates a
 * configuration ends in SetCheckableCFG. That call snapshots the configuration as a baseline,
 * which a 2-second timer compares against to show a change marker in the status bar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CreatorT2.Belnorex;
using CreatorT2.Controller;
using CreatorT2.Komp;

namespace CreatorT2
{
    /// <summary>
    /// MDI-Hauptfenster der CPS / DER / Fusion / NEA Anlagen
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every delegate this form invokes is called through ?.Invoke, so leaving the field null
        /// turns that menu or close action into a no-op.
        /// </summary>
        public delegate void deltypExtAnlNeu(eAnlage AnlTyp, out object ExtendedDataPatch, bool changes, MainForm ThisWnd);
        public deltypExtAnlNeu delfunction_ExtKom_AnlNeu = null;

        public delegate bool deltypExtDateiÖffnen(bool changes, MainForm ThisWnd);
        public deltypExtDateiÖffnen delfunction_ExtKom_dateiÖffnen = null;

        public delegate void deltypExtExitApplication(MainForm ThisWnd);
        public delegate void deltypExtRestartApplication();
        public deltypExtExitApplication delfunction_ExtKom_ExitApplication = null;
        public deltypExtRestartApplication delfunction_ExtKom_RestartApplication = null;

        public delegate void delKonfiguratorBeenden(MainForm ThisWnd, bool cfgChanged);
        public delKonfiguratorBeenden delfunction_Konfigurator_Schliessen = null;

        public delegate void delUSBprepare();
        public delUSBprepare delfunction_usbPrepare = null;

        public delegate void delConfigChecker(byte[] data);
        public delConfigChecker delfunction_ConfigChecker = null;

        public delegate void delLanguageChanged(int value);
        public delLanguageChanged del_LanguageChanged = null;

        public delegate void delOpenConfigFromDownload(eAnlage AnlTyp, byte[] data, string filename);
        public delOpenConfigFromDownload del_OpenConfigFromDownload = null;

        // Verhindert, dass bei einem X bzgl. der Hauptfenster eine Wartemeldung kommt
        public bool checkClose = false;

        // Fenstergröße bei neuer Konfiguration anpassen
        public bool doSizeChange = true;

        /// <summary>
        /// Stored by each SetNewConfig call and passed on unchanged when the group view opens a
        /// configuration, so that path keeps the flag of the last load.
        /// </summary>
        public bool fromInoView = false;
        public bool startInBatteryView = false;

        // Vergleichskonfiguration für die Erkennung von Änderungen
        public CCheckerCfgChange CheckCfgChanged = null;

        // Regulärer Ausdruck der zugelässigen Zeichen für Destination
        public Regex destRegex;
        public Regex neaDestRegex;

        private Wnd_ftp wftp = null;
        private GroupKonfigDragAndDrop groupKonfig = null;
        private StreamReader streamToPrint;
        private Font FontPrintKonfiguration;
        private Size sizeDesign;

        /// <summary>
        /// A stored language value of zero or less falls back to 1, the value the German menu entry
        /// writes; for example, a missing setting read as 0 gives language 1.
        /// </summary>
        public MainForm()
        {
            GlobalVar.WndMain = this;
            int lng = IniFileHelper.GetLanguageAsInt();
            GlobalVar.Sprache = (lng > 0) ? lng : 1;
            destRegex = new Regex(IniFileHelper.GetDestinationRegex());
            neaDestRegex = new Regex(IniFileHelper.GetDestinationRegexNEA());

            InitializeComponent();
            // Read right after InitializeComponent, before any resize, so it holds the designed
            // outer size that ChangeWindowSize uses as its upper limit.
            sizeDesign = this.Size;

            new CStylus().Work();

            // The update menu is shown only when the current culture is exactly de-DE.
            MenuUpdate.Visible = CultureInfo.CurrentCulture.Name == "de-DE";
            InitLanguage();
        }

        private void InitLanguage()
        {
            this.Text = CTexte.Main_Form_Titelzeile[GlobalVar.Sprache];

            MenuDatei.Text = CTexte.Main_Form_Mn_Datei[GlobalVar.Sprache];
            MenuDateiNeu.Text = CTexte.Main_Form_Mn_DateiNeu[GlobalVar.Sprache];
            MenuDateiÖffnen.Text = CTexte.Main_Form_Mn_DateiÖffnen[GlobalVar.Sprache];
            MenuDateiSpeichern.Text = CTexte.Main_Form_Mn_DateiSpeichern[GlobalVar.Sprache];
            MenuDateiSpeichernUnter.Text = CTexte.Main_Form_Mn_DateiSpeichernUnter[GlobalVar.Sprache];
            MenuSpeichernTextdatei.Text = CTexte.Main_Form_Mn_DateiSpeichernTextdatei[GlobalVar.Sprache];
            MenuGroupConfigSave.Text = CTexte.Main_Form_Mn_GroupConfigSave[GlobalVar.Sprache];
            MenuDateiDrucken.Text = CTexte.Main_Form_Mn_Drucken[GlobalVar.Sprache];
            MenuDruckenKonfiguration.Text = CTexte.Main_Form_Mn_DruckCfgTxt[GlobalVar.Sprache];
            MenuDruckenAnlageSchematic.Text = CTexte.Main_Form_Mn_DruckSchema[GlobalVar.Sprache];
            MenuUSBStick.Text = CTexte.Main_Form_Mn_USB_Stick_vorbereiten[GlobalVar.Sprache];
            MenuDateiBeenden.Text = CTexte.Main_Form_Mn_DateiBeenden[GlobalVar.Sprache];
            MenuAnsicht.Text = CTexte.Main_Form_Mn_Ansicht[GlobalVar.Sprache];
            MenuAnsichtFernsterSortieren.Text = CTexte.Main_Form_Mn_Ansicht_FensterSort[GlobalVar.Sprache];
            MenuAnsichtFensterNormal.Text = CTexte.Main_Form_Mn_Ansicht_FensterNormal[GlobalVar.Sprache];
            MenuAnsichtFensterMin.Text = CTexte.Main_Form_Mn_Ansicht_FensterMin[GlobalVar.Sprache];
            MenuSprache.Text = CTexte.Dict_Sprache[GlobalVar.Sprache];
            MenuSpracheDeutsch.Text = CTexte.Dict_Deutsch[GlobalVar.Sprache];
            MenuSpracheEnglisch.Text = CTexte.Dict_Englisch[GlobalVar.Sprache];
            MenuUpdateCLSLeuchtendatei.Text = CTexte.Main_Form_Mn_UpdateCLSLeuchtendatei[GlobalVar.Sprache];

            btnGerätKonfig.Text = CTexte.Main_Form_Btn_Konfiguration[GlobalVar.Sprache];
            btnGerätEinstellung.Text = CTexte.Main_Form_Btn_AnlagenParameter[GlobalVar.Sprache];
        }

        #region Schnittstelle Konfiguration

        /// <summary>
        /// Neue Anlage des gewählten Typs anlegen und anzeigen
        /// </summary>
        public void SetNewConfig(TypeDictionary.EDeviceType deviceType, TypeDictionary.EControllerType controllerType, bool fromInoView)
        {
            // Clearing the file name makes a later SaveCFG find an empty name and open the save
            // dialog. For the two NEA types, the previous visualisation windows are destroyed
            // before a new one is built on the fresh NEA object, and the method returns without
            // creating a DeviceConfig.
            this.fromInoView = fromInoView;
            GlobalVar.strDateiname = "";
            GlobalVar.strPathVonDatei = "";

            if (deviceType == TypeDictionary.EDeviceType.NEA_ICU || deviceType == TypeDictionary.EDeviceType.NEA_Metering_SEP)
            {
                GlobalVar.AnlNEA = new CAnlNEA();
                if (GlobalVar.Visu != null) GlobalVar.Visu.CloseAndDestroyAllWnds();
                GlobalVar.Visu = new CVisualisierung(this, GlobalVar.AnlNEA);
                RestauriereRIFandLSA8forNEA();
                return;
            }

            DeviceConfig config = new DeviceConfig(deviceType);
            config.Controller = controllerType;
            // Only a new CLS_Fusion configuration starts in the battery view; the flag reaches the
            // view as startWithoutConfig.
            startInBatteryView = (deviceType == TypeDictionary.EDeviceType.CLS_Fusion);
            ShowDeviceConfig(config, startInBatteryView);
        }

        /// <summary>
        /// Geladene Konfiguration anzeigen
        /// </summary>
        public void SetNewConfig(DeviceConfig config, bool fromInoView)
        {
            // Unlike the other overload, this one leaves the file name and path alone, so the
            // caller must set them first, as GroupKonfig__delShowConfig does.
            this.fromInoView = fromInoView;
            startInBatteryView = false;
            ShowDeviceConfig(config, false);
        }

        /// <summary>
        /// Clearing AnlNEA first makes every NEA-first check in this form take the device branch.
        /// The global configuration must be assigned before SetCheckableCFG, because the baseline
        /// snapshot is taken from GlobalVar.DeviceKonfiguration.
        /// </summary>
        private void ShowDeviceConfig(DeviceConfig config, bool startWithoutConfig)
        {
            GlobalVar.AnlNEA = null;
            if (GlobalVar.Visu != null)
            {
                GlobalVar.Visu.CloseAndDestroyAllWnds();
                GlobalVar.Visu = null;
            }
            if (groupKonfig != null) groupKonfig.Hide();

            GlobalVar.DeviceKonfiguration = config;
            toolStripDateiname.Text = GlobalVar.strDateiname;
            DeviceController.InitDeviceConfigurationView(config, startWithoutConfig);

            btnFTP.Visible = DeviceController.IsUpDownloadPossible(config.DeviceType, config.Controller);
            SetCheckableCFG();
            if (doSizeChange) ChangeWindowSize();
        }

        /// <summary>
        /// Überträgt die RIF- und LSA8-Belegung der NEA-Konfiguration in die NEA-Ansicht
        /// </summary>
        public void RestauriereRIFandLSA8forNEA()
        {
            // This is the NEA counterpart of ShowDeviceConfig: it hides the device view and nulls
            // DeviceKonfiguration so only the NEA branch stays active.
            if (GlobalVar.DeviceConfigView != null) GlobalVar.DeviceConfigView.Visible = false;
            if (groupKonfig != null) groupKonfig.Hide();
            GlobalVar.DeviceKonfiguration = null;

            // This requires GlobalVar.Visu to exist already, as SetNewConfig creates it just
            // before this call.
            NEAKonfigExternComonents neaKonfig = GlobalVar.Visu.NEAConfigView.neaKonfig1;
            neaKonfig.initKonfig();

            CRIF rif = GlobalVar.AnlNEA.RIF as CRIF;
            if (rif != null)
            {
                neaKonfig.setRIFzielort(rif.strZielort);
                // Contacts are numbered 1 and 2, while RelaisNoNCl is indexed from zero, hence
                // kontakt - 1.
                for (int kontakt = 1; kontakt <= 2; kontakt++)
                {
                    neaKonfig.setRIFkontakte(kontakt, rif.RelaisNoNCl[kontakt - 1], rif.IsStromkreisstörungSet(kontakt), rif.IsNetzausfall_UVSet(kontakt),
                                             rif.IsBatteriebetrSet(kontakt), rif.IsStörung_ext_ModuleSet(kontakt), rif.IsBlockiertSet(kontakt));
                }
            }

            toolStripDateiname.Text = GlobalVar.strDateiname;
            // FTP availability is always checked as NEA_ICU with a TFT controller, whichever NEA
            // type is loaded.
            btnFTP.Visible = DeviceController.IsUpDownloadPossible(TypeDictionary.EDeviceType.NEA_ICU, TypeDictionary.EControllerType.TFT);
            SetCheckableCFG();
            if (doSizeChange) ChangeWindowSize();
        }

        /// <summary>
        /// Delegates der Geräteansicht an das Hauptfenster binden
        /// </summary>
        public void UpdateKonfigDelegates()
        {
            // Removing the handler before adding it keeps exactly one subscription, however often
            // this is called. Otherwise each call would add another handler and open the group
            // view once per subscription.
            GlobalVar.DeviceConfigView._delShowGroupConfig -= DeviceConfigView__delShowGroupConfig;
            GlobalVar.DeviceConfigView._delShowGroupConfig += DeviceConfigView__delShowGroupConfig;
        }

        private void DeviceConfigView__delShowGroupConfig()
        {
            ShowGroupConfiguration(false);
        }

        /// <summary>
        /// Leuchtenbelegung geändert: Leistungsberechnung aktualisieren
        /// </summary>
        public void UpdateLuminCounts()
        {
            // Recalculation runs only while the device view is visible.
            if (GlobalVar.DeviceConfigView != null && GlobalVar.DeviceConfigView.Visible)
                GlobalVar.DeviceConfigView.UpdatePowerCalculation();
        }

        /// <summary>
        /// Neue CLS Leuchtendatei einlesen
        /// </summary>
        public void UpdateLuminFile()
        {
            if (GlobalVar.DeviceKonfiguration != null)
                GlobalVar.DeviceKonfiguration.ReloadLuminFile();
        }

        public TypeDictionary.EDeviceType GetDeviceType()
        {
            return DeviceController.GetSeletcedDeviceType();
        }

        /// <summary>
        /// Prüft alle Stromkreise auf fehlerhafte Daten
        /// </summary>
        /// <returns>true, wenn fehlerhafte Daten vorhanden sind</returns>
        public bool CheckCircuitsForFalseData()
        {
            // This expects a device configuration to be loaded. All messages appear one per line
            // in a single warning box, and true tells the caller to stop.
            List<string> falseList = GlobalVar.DeviceKonfiguration.CheckCircuitsForFalseData();
            if (falseList.Count == 0)
                return false;

            MessageBox.Show(string.Join(Environment.NewLine, falseList), CTexte.Dict_Hinweis[GlobalVar.Sprache], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return true;
        }

        #endregion

        #region Änderungserkennung

        /// <summary>
        /// aktuelle Konfiguration als Vergleichsbasis für Änderungen setzen
        /// </summary>
        public void SetCheckableCFG()
        {
            // If neither an NEA nor a device configuration exists, the previous baseline is kept.
            // The marker is cleared and the timer started, so the display restarts from
            // "unchanged".
            if (GlobalVar.AnlNEA != null)
                CheckCfgChanged = new CCheckerCfgChange(GlobalVar.AnlNEA);
            else if (GlobalVar.DeviceKonfiguration != null)
                CheckCfgChanged = new CCheckerCfgChange(GlobalVar.DeviceKonfiguration);

            toolStripStatusLabelCFGchanged.Text = "";
            timZyklAktualBelegAnl.Start();
        }

        /// <summary>
        /// Without a baseline this always reports "unchanged". The memory stream returned by the
        /// comparison is not used.
        /// </summary>
        private bool IsCfgChanged()
        {
            MemoryStream memStr;
            if (CheckCfgChanged == null)
                return false;
            if (GlobalVar.AnlNEA != null)
                return CheckCfgChanged.bChkIfSavedCfgChanged(GlobalVar.AnlNEA, out memStr);
            if (GlobalVar.DeviceKonfiguration != null)
                return CheckCfgChanged.bChkIfSavedCfgChanged(GlobalVar.DeviceKonfiguration, out memStr);
            return false;
        }

        private void timZyklAktualBelegAnl_Tick(object sender, EventArgs e)
        {
            // Runs every 2000 ms (the timer interval) and shows "*" while the current
            // configuration differs from the baseline.
            toolStripStatusLabelCFGchanged.Text = IsCfgChanged() ? "*" : "";
        }

        #endregion

        #region Fenster

        /// <summary>
        /// This only applies the language to open windows and does not persist it; the language
        /// menu handlers write the setting first.
        /// </summary>
        public void ChangeLanguage(int newLang)
        {
            GlobalVar.Sprache = newLang;
            InitLanguage();

            if (GlobalVar.DeviceConfigView != null) GlobalVar.DeviceConfigView.ChangeLanguage(newLang);
            if (GlobalVar.Visu != null) GlobalVar.Visu.NEAConfigView.ChangeLanguage();
            if (groupKonfig != null) groupKonfig.ChangeLanguage(newLang);
            if (wftp != null) wftp.ChangeLanguage();
        }

        /// <summary>
        /// Fenstergröße an den Arbeitsbereich des Bildschirms anpassen
        /// </summary>
        public void ChangeWindowSize()
        {
            // The window is clamped to the work area and centred. For example, with a design size
            // of, say, 1246×921 on a 1366×728 work area at 0,0, the size becomes 1246×728 and the
            // location 60,0.
            Rectangle area = Screen.FromControl(this).WorkingArea;
            this.Size = new Size(Math.Min(area.Width, sizeDesign.Width), Math.Min(area.Height, sizeDesign.Height));
            this.Location = new Point(area.X + (area.Width - Width) / 2, area.Y + (area.Height - Height) / 2);
        }

        /// <summary>
        /// Gruppenkonfiguration (CAN) anzeigen
        /// </summary>
        /// <param name="chooseFolder">Ordner der Gruppe auswählen</param>
        public void ShowGroupConfiguration(bool chooseFolder)
        {
            // The group view is created and subscribed only once, so reopening never adds
            // duplicate handlers. The folder is reset from the settings on every call, and the
            // save-group menu item stays enabled once the view has been shown.
            if (groupKonfig == null)
            {
                groupKonfig = new GroupKonfigDragAndDrop();
                groupKonfig._delShowConfig += GroupKonfig__delShowConfig;
                groupKonfig.MdiParent = this;
                groupKonfig.Dock = DockStyle.Fill;
            }
            if (GlobalVar.DeviceConfigView != null) GlobalVar.DeviceConfigView.Visible = false;

            groupKonfig.SetFolder(IniFileHelper.GetSelectedFolderCAN());
            if (chooseFolder) groupKonfig.btnScanFolder_Click();
            groupKonfig.ChangeLanguage(GlobalVar.Sprache);
            groupKonfig.Show();
            MenuGroupConfigSave.Enabled = true;
            this.Show();
        }

        private void GroupKonfig__delShowConfig(DeviceConfig config)
        {
            // The path is split into the global directory and file name before SetNewConfig, so
            // ShowDeviceConfig shows the new name in the status bar.
            GlobalVar.strPathVonDatei = Path.GetDirectoryName(config.FilePath);
            GlobalVar.strDateiname = Path.GetFileName(config.FilePath);
            SetNewConfig(config, fromInoView);
        }

        /// <summary>
        /// FTP Fenster (Upload/Download) öffnen
        /// </summary>
        /// <returns>true, wenn eine Konfiguration heruntergeladen wurde</returns>
        public bool OpenFTPWindow(bool showDeviceDifferenceMessage)
        {
            // One FTP dialog instance is reused and its download event is hooked only at creation.
            // The method returns true only when the dialog closes with OK.
            if (wftp == null)
            {
                wftp = new Wnd_ftp();
                wftp.delConfigFromDownload += wftp_ConfigFromDownload;
            }
            wftp.showDeviceDifferenceMessage = showDeviceDifferenceMessage;
            return wftp.ShowDialog() == DialogResult.OK;
        }

        private void wftp_ConfigFromDownload(byte[] downloadedData, eAnlage devType)
        {
            // The text currently in the status bar is passed on as the file name of the downloaded
            // configuration.
            del_OpenConfigFromDownload?.Invoke(devType, downloadedData, toolStripDateiname.Text);
        }

        private void btnFTP_Click(object sender, EventArgs e)
        {
            OpenFTPWindow(true);
        }

        private void btnGerätKonfig_Click(object sender, EventArgs e)
        {
            // If neither an NEA system nor a device view exists, the click does nothing.
            if (GlobalVar.AnlNEA != null)
                GlobalVar.Visu.ZeigeAnlBelegung();
            else if (GlobalVar.DeviceConfigView != null)
            {
                if (groupKonfig != null) groupKonfig.Hide();
                GlobalVar.DeviceConfigView.Visible = true;
                GlobalVar.DeviceConfigView.setKonfigTAB();
            }
        }

        private void btnGerätEinstellung_Click(object sender, EventArgs e)
        {
            if (GlobalVar.AnlNEA != null)
                GlobalVar.Visu.ZeigeAnlEinstellung();
            else if (GlobalVar.DeviceConfigView != null)
            {
                if (groupKonfig != null) groupKonfig.Hide();
                GlobalVar.DeviceConfigView.Visible = true;
                GlobalVar.DeviceConfigView.setParameterTAB();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit calls skip the check. Otherwise checkClose is preset to true, and
            // the close handler can set it to false to cancel closing; with no handler, the form
            // closes.
            if (e.CloseReason == CloseReason.ApplicationExitCall)
                return;

            checkClose = true;
            delfunction_Konfigurator_Schliessen?.Invoke(this, IsCfgChanged());
            e.Cancel = !checkClose;
        }

        #endregion

        #region Menü Datei

        private void MenuDateiNeu_Click(object sender, EventArgs e)
        {
            // The current device type is cast to eAnlage for the handler, and the out object it
            // returns is discarded.
            object outObjGP;
            this.checkClose = true;
            delfunction_ExtKom_AnlNeu?.Invoke((eAnlage)GetDeviceType(), out outObjGP, IsCfgChanged(), this);
        }

        private void MenuDateiÖffnen_Click(object sender, EventArgs e)
        {
            this.checkClose = true;
            delfunction_ExtKom_dateiÖffnen?.Invoke(IsCfgChanged(), this);
        }

        public void MenuDateiSpeichern_Click(object sender, EventArgs e)
        {
            SaveKonfiguration(false);
        }

        private void MenuDateiSpeichernUnter_Click(object sender, EventArgs e)
        {
            SaveKonfiguration(true);
        }

        public bool SaveCFG()
        {
            // An empty file name, as after a new configuration, forces the save dialog.
            return SaveKonfiguration(GlobalVar.strDateiname == String.Empty);
        }

        /// <summary>
        /// Konfiguration speichern, bei Anlagen neben der .cfg auch die .json
        /// </summary>
        private bool SaveKonfiguration(bool bShowSaveFileDialog)
        {
            // NEA systems use a file handler bound to the NEA object. After a successful device
            // save, FilePath is rebuilt from the global path and name that the save left behind,
            // and the JSON copy is written next to it.
            CFileHandler fileHandler = (GlobalVar.AnlNEA != null) ? new CFileHandler(GlobalVar.AnlNEA) : new CFileHandler();
            bool saveResult = fileHandler.SaveParaAusRam(bShowSaveFileDialog, true);

            if (saveResult && GlobalVar.AnlNEA == null && GlobalVar.DeviceKonfiguration != null)
            {
                GlobalVar.DeviceKonfiguration.FilePath = Path.Combine(GlobalVar.strPathVonDatei, GlobalVar.strDateiname);
                ConverterToJSON.ConvertDeviceConfigToJson(GlobalVar.DeviceKonfiguration);
            }
            // Only the marker is cleared; the baseline is unchanged, and the next timer tick
            // recomputes the marker against it.
            if (saveResult)
                toolStripStatusLabelCFGchanged.Text = "";
            return saveResult;
        }

        private void MenuSpeichernTextdatei_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfdlg = new SaveFileDialog())
            {
                sfdlg.Filter = "Konfiguration (*.txt)|*.txt";
                sfdlg.FilterIndex = 1;
                sfdlg.Title = CTexte.Main_Form_Mn_DateiSpeichernTextdatei[GlobalVar.Sprache];
                if (sfdlg.ShowDialog() != DialogResult.OK) return;

                WriteKonfigTextFile(sfdlg.FileName);
            }
        }

        /// <summary>
        /// Content is written only if an NEA or device configuration exists, with NEA taking
        /// precedence.
        /// </summary>
        private void WriteKonfigTextFile(string fileName)
        {
            CTextfile textfile = new CTextfile(fileName);
            if (GlobalVar.AnlNEA != null)
                textfile.CreateAndWriteKonfigTextFile(GlobalVar.AnlNEA);
            else if (GlobalVar.DeviceKonfiguration != null)
                textfile.CreateAndWriteKonfigTextFile(GlobalVar.DeviceKonfiguration);
        }

        private void MenuGroupConfigSave_Click(object sender, EventArgs e)
        {
            if (groupKonfig != null) groupKonfig.buttonSave_Click();
        }

        private void MenuDruckenKonfiguration_Click(object sender, EventArgs e)
        {
            // The tick count makes the temporary file name unique for each print request.
            string strPathFileDateiToPrint = Path.Combine(Path.GetTempPath(), "PrtKonfig_" + DateTime.Now.Ticks + ".txt");
            WriteKonfigTextFile(strPathFileDateiToPrint);

            FontPrintKonfiguration = new Font("Courier New", 10);
            // The reader stays open only while the modal preview is shown, which covers every page
            // render.
            using (streamToPrint = new StreamReader(strPathFileDateiToPrint))
            {
                PrintDocument pd = new PrintDocument();
                // The preview renders all pages, and printing from the preview renders them again.
                // Rewinding at each BeginPrint makes every run start at the first line instead of
                // at end of file.
                pd.BeginPrint += (s, ev) => { streamToPrint.BaseStream.Position = 0; streamToPrint.DiscardBufferedData(); };
                pd.PrintPage += Konfiguration_PrintPage;
                ShowPrintPreview(pd);
            }
        }

        private void Konfiguration_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = ev.MarginBounds.Height / FontPrintKonfiguration.GetHeight(ev.Graphics);
            string line = null;
            int count = 0;

            while (count < linesPerPage && ((line = streamToPrint.ReadLine()) != null))
            {
                ev.Graphics.DrawString(line, FontPrintKonfiguration, Brushes.Black, ev.MarginBounds.Left,
                                       ev.MarginBounds.Top + count * FontPrintKonfiguration.GetHeight(ev.Graphics), new StringFormat());
                count++;
            }
            // Another page is requested whenever the loop stopped at the page limit with a line
            // still read, rather than at end of file.
            ev.HasMorePages = (line != null);
        }

        private void MenuDruckenAnlageSchematic_Click(object sender, EventArgs e)
        {
            // A schematic is printed only for device configurations. HasMorePages is never set, so
            // the document has one page.
            if (GlobalVar.DeviceKonfiguration == null) return;

            PrintDocument pd = new PrintDocument();
            pd.DocumentName = "Schematic";
            pd.PrintPage += (s, ev) => new SchematicClass().DrawSchematic(ev.Graphics);
            ShowPrintPreview(pd);
        }

        private void ShowPrintPreview(PrintDocument pd)
        {
            using (PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog())
            {
                printPreviewDialog.Document = pd;
                printPreviewDialog.WindowState = FormWindowState.Maximized;
                printPreviewDialog.ShowDialog();
            }
        }

        private void MenuUSBStick_Click(object sender, EventArgs e)
        {
            delfunction_usbPrepare?.Invoke();
        }

        private void MenuDateiBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Menü Ansicht, Sprache, Update

        private void MenuAnsichtFernsterSortieren_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void MenuAnsichtFensterNormal_Click(object sender, EventArgs e)
        {
            // Only visible child windows change state, so hidden ones, such as a hidden group
            // view, stay as they are.
            foreach (Form mdiForm in this.MdiChildren)
            {
                if (mdiForm.Visible) mdiForm.WindowState = FormWindowState.Normal;
            }
        }

        private void MenuAnsichtFensterMin_Click(object sender, EventArgs e)
        {
            foreach (Form mdiForm in this.MdiChildren)
            {
                if (mdiForm.Visible) mdiForm.WindowState = FormWindowState.Minimized;
            }
        }

        private void MenuSpracheDeutsch_Click(object sender, EventArgs e)
        {
            // The language is saved as a string, then applied to all open windows, then announced
            // to outside listeners.
            IniFileHelper.UpdateLanguage("1");
            ChangeLanguage(1);
            del_LanguageChanged?.Invoke(1);
        }

        private void MenuSpracheEnglisch_Click(object sender, EventArgs e)
        {
            IniFileHelper.UpdateLanguage("2");
            ChangeLanguage(2);
            del_LanguageChanged?.Invoke(2);
        }

        /// <summary>
        /// The downloaded file goes to the lumin file check while the FTP controller is still
        /// alive, and it is disposed before the lumin file is reloaded into the current
        /// configuration.
        /// </summary>
        private async void MenuUpdateCLSLeuchtendatei_Click(object sender, EventArgs e)
        {
            using (FtpController f = new FtpController())
            {
                FileHelperController.CheckNewLuminFile(await f.DownloadCLSLampFile());
            }
            UpdateLuminFile();
        }

        #endregion
    }
}
