/*
 * Runs the startup selection window of a configuration tool. The user picks a device type and
 * controller variant with radio buttons, opens an existing .cfg file, or starts an FTP transfer.
 * The form then creates or reuses one of two editor main forms: a FileCreator.MainForm held in
 * globVar.InterfaceTyp1, or a CreatorT2.MainForm in globVar.InterfaceTyp2. Loaded files pass
 * through ProcessFile or CreateNewDevice, which read the device type from the file bytes and route
 * it to OpenFCdevice, OpenNEA or OpenDeviceConfiguration. SetAllDelegatesAnlKlasse gives the
 * editors callbacks into this form, so later new-device, open, close and download actions come
 * back through the same path. Shared state lives in globVar, in static GlobalVar members of both
 * editor libraries, and in the flags firstStartup and showLoadWnd.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Selector.Forms;
using CreatorT2;
using CreatorT2.Controller;

namespace Selector
{
    public class WndStartUp : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the two-argument constructor when its tag matches. It is passed to every
        /// editor main form this class creates, so they can tell they were started that way.
        /// </summary>
        private bool fromInoView = false;
        /// <summary>
        /// Stays true until BtnOk_Click finishes once. While true, OpenFCdevice leaves existing
        /// editor forms visible, and a cancelled open dialog in ExtKom_DateiÖffnen re-shows this
        /// window.
        /// </summary>
        private bool firstStartup = true;
        /// <summary>
        /// Together with globalFilename, this records a command-line file that OnShown loads
        /// instead of showing the window. OnShown clears it before loading, so a later Show takes
        /// the normal path.
        /// </summary>
        private bool startWithFile = false;
        private string globalFilename = "";
        private string buildDate;
        /// <summary>
        /// Gate for ShowLoadingWindow and CloseLoadingWindow. The T2 ExtKom_AnlNeu sets it false
        /// for its whole run, so the progress window does not flash while the startup form is
        /// re-shown.
        /// </summary>
        private bool showLoadWnd = true;

        /// <summary>
        /// Holds the language index (Sprache), the destination regex and the two editor form slots.
        /// Most methods here read or replace the forms through this object.
        /// </summary>
        public GlobVar globVar;
        /// <summary>
        /// Progress window shown during loads. It is created in PreInit and is also created lazily
        /// by the loading-window helpers if it is still null.
        /// </summary>
        private FileCreator.WndDateiLadenFortschritt WndDateiLaden;

        /// <summary>
        /// Starts as CPS220_64, which matches the radio button the designer checks first. It is
        /// rewritten by SetDevTypeThroughRadioButten and, for the circuit-count buttons, by
        /// SetDevControllerThroughRadioButten.
        /// </summary>
        private CreatorT2.TypeDictionary.EDeviceType selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CPS220_64;
        /// <summary>
        /// Starts as TFT, which matches POSTinit checking rbtnTFT. The ChangeViewTo methods and the
        /// controller radio handlers update it.
        /// </summary>
        private CreatorT2.TypeDictionary.EControllerType selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.TFT;
        /// <summary>
        /// Seeded from the ini file in ProcInitSettings and re-read in the T2 open dialog. It falls
        /// back to a default documents subfolder when the stored path is empty or missing.
        /// </summary>
        private string lastOpenFolderPath = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gboxAnlTyp;
        public System.Windows.Forms.RadioButton rbtnBNS;
        public System.Windows.Forms.RadioButton rbtnCLS;
        public System.Windows.Forms.RadioButton rbtnCPS220_48_1;
        public System.Windows.Forms.RadioButton rbtnCPS220_64;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnAbbruch;
        private System.Windows.Forms.RadioButton rbtnOpenKonfig;
        private System.Windows.Forms.PictureBox PBcps;
        private System.Windows.Forms.PictureBox PBcls;
        private System.Windows.Forms.GroupBox gBoxSK;
        private System.Windows.Forms.PictureBox pbSK;
        private System.Windows.Forms.RadioButton rbtn2SK;
        private System.Windows.Forms.RadioButton rbtn4SK;
        private System.Windows.Forms.GroupBox gBoxTFT;
        private System.Windows.Forms.PictureBox PBtft;
        private System.Windows.Forms.RadioButton rbtnTFT;
        private System.Windows.Forms.PictureBox PBstst;
        private System.Windows.Forms.RadioButton rbtnstst;
        private System.Windows.Forms.RadioButton rbtnNEA;
        private System.Windows.Forms.GroupBox gBoxHinweis;
        private System.Windows.Forms.Label hinweisLabel;
        private System.Windows.Forms.PictureBox pBbns;
        private System.Windows.Forms.RadioButton rbtnDER;
        private System.Windows.Forms.RadioButton rbtn_CPS_Fusion;
        private System.Windows.Forms.RadioButton rbtnCLSFusion;
        private System.Windows.Forms.RadioButton rBtn_Misch;
        public System.Windows.Forms.RadioButton rbtnCPS220_48;
        private System.Windows.Forms.GroupBox groupBoxCANorSingle;
        private System.Windows.Forms.RadioButton radioButtonOpenCANproject;
        private System.Windows.Forms.RadioButton radioButtonOpenNewConfig;
        private System.Windows.Forms.RadioButton rBtnNEAFusion;
        private System.Windows.Forms.RadioButton rbtn_MTB_TFT;
        private System.Windows.Forms.Button btnFTP;

        /// <summary>
        /// Win32 GetKeyState. It returns a short whose high bit means the key is down and whose low
        /// bit is the toggle state. CheckKeyState interprets it.
        /// </summary>
        [DllImport("user32.dll")]
        static internal extern short GetKeyState(int nVirtKey);

        /// <summary>
        /// Fixed application name string, returned unchanged on each read.
        /// </summary>
        public string ApplicationName
        {
            get { return "Konfigurator"; }
        }

        /// <summary>
        /// Fixed identifier string, identical to ApplicationName.
        /// </summary>
        public string ApplicationID
        {
            get { return "Konfigurator"; }
        }

        /// <summary>
        /// Returns the assembly that contains this form, looked up on every read.
        /// </summary>
        public System.Reflection.Assembly ApplicationAssembly
        {
            get { return System.Reflection.Assembly.GetExecutingAssembly(); }
        }

        /// <summary>
        /// Exposes the form's own Icon property.
        /// </summary>
        public System.Drawing.Icon ApplicationIcon
        {
            get { return Icon; }
        }

        /// <summary>
        /// Builds a new Uri from a constant string on every read.
        /// </summary>
        public System.Uri UpdateXmlLocation
        {
            get { return new System.Uri("http://updates.example/fileadmin/user_upload/Software/update.xml"); }
        }

        /// <summary>
        /// Returns this form itself as the context object.
        /// </summary>
        public System.Windows.Forms.Form Context
        {
            get { return this; }
        }

        /// <summary>
        /// Single-argument startup. A null arg just shows the selection window. An arg ending in a
        /// cfg extension is stored so OnShown loads it. Any other arg shows a localized error and
        /// the window opens normally.
        /// </summary>
        public WndStartUp(string arg)
        {
            // PreInit must run first, because the message below indexes its texts by
            // globVar.Sprache, which PreInit loads from the ini file.
            PreInit();

            if (!(arg is null))
            {
                if (CheckExtension(arg))
                {
                    startWithFile = true;
                    globalFilename = arg;
                }
                else
                {
                    MessageBox.Show(FileCreator.Sprache.CTexte.Dict_DateiExtensionFalsch[globVar.Sprache], FileCreator.Sprache.CTexte.Dict_Fehler[globVar.Sprache], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Gives keyboard focus to OK so Enter confirms the preselected CPS220_64 choice.
            btnOk.Focus();
        }


        /// <summary>
        /// Two-argument startup. The file is taken only when it exists as a cfg name and the second
        /// argument matches the fixed tag case-insensitively; otherwise both are ignored silently.
        /// On a match, fromInoView is also set so the editor forms receive it.
        /// </summary>
        public WndStartUp(string arg, string arg2) // file and arg2 = "INOVIEW"
        {
            PreInit();

            // The && chain stops early, so arg2.ToUpper is evaluated only after arg passed both
            // the null check and the extension check.
            if ((arg != null) && CheckExtension(arg) && (arg2.ToUpper() == "INOVIEW"))
            {
                fromInoView = true;
                startWithFile = true;
                globalFilename = arg;
            }
        }


        // return false when failure
        // return true when extension is right
        private bool CheckExtension(string arg)
        {
            // The extension is judged by the last dot-separated part, compared upper-cased. For
            // example, "plant.v2.Cfg" splits into three parts and "CFG" matches, giving true.
            // "cfg" with no dot gives one part and returns false.
            if (arg != null)
            {
                string[] splitString = arg.Split('.');
                if ((splitString.Length > 1) && (splitString[splitString.Length - 1].ToUpper() == "CFG"))
                {
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Sets up the form in a fixed order. Controls are built, POSTinit checks rbtnTFT (its
        /// handler does not touch globVar yet), globVar is created with both interface holders,
        /// then build date, ini settings, progress window and localized texts. Any exception is
        /// shown in a message box, and construction continues.
        /// </summary>
        private void PreInit()
        {
            try
            {
                InitializeComponent();

                POSTinit();

                globVar = new GlobVar
                {
                    InterfaceTyp1 = new CInterfaceProg_1(),
                    InterfaceTyp2 = new CInterfaceProg_2()
                };
                // Computes the build-date string from the entry assembly version before the
                // settings load.
                this.VersionsHandling();
                // Language must be known before InitLngTexte picks texts from the per-language
                // tables.
                this.ProcInitSettings();
                WndDateiLaden = new FileCreator.WndDateiLadenFortschritt();
                this.InitLngTexte();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// Reuses an existing T2 editor form or creates one. It then hands over the type and
        /// controller from the radio buttons, so a second OK press starts a new configuration in
        /// the same window.
        /// </summary>
        private void InitMainForm()
        {
            if (globVar.InterfaceTyp2.MainForm_AnlTyp2 is null)
            {
                globVar.InterfaceTyp2.MainForm_AnlTyp2 = new CreatorT2.MainForm();
            }

            globVar.InterfaceTyp2.MainForm_AnlTyp2.SetNewConfig(selectedDeviceType, selectedDeviceController, fromInoView);
        }


        /// <summary>
        /// Read-only in effect: the getter returns the string computed by VersionsHandling, and the
        /// setter discards the value.
        /// </summary>
        public string BuildDate
        {
            get
            {
                return buildDate;
            }
            set
            {

            }
        }


        public void VersionsHandling()
        {
            Version assemblyVersion = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
            DateTime calculatedDate;

            DateTime TempDate = new DateTime(2000, 1, 1);
            TempDate = TempDate.AddDays(assemblyVersion.Build);
            calculatedDate = TempDate.AddSeconds(assemblyVersion.MinorRevision * 2);

            this.buildDate = calculatedDate.ToString();
        }


        /// <summary>
        /// Close request from the T2 editor. A hidden editor or one without changes exits at once.
        /// Otherwise the save dialog decides: Yes exits only when SaveCFG succeeds, No exits
        /// without saving, and any other result sets checkClose false and returns without exiting.
        /// </summary>
        public void OpenCloseDia(CreatorT2.MainForm SenderT2, bool cfgChanged)    
        {
            if (!SenderT2.Visible || !cfgChanged)
            {
                ExtKom_ExitApplication(SenderT2);
                return;
            }

            else
            {
                CloseDialog dia = new CloseDialog(globVar.Sprache);
                DialogResult diaR = dia.ShowDialog();
                if ((diaR == DialogResult.Yes))
                {
                    // checkClose keeps the save result. When saving fails, the method falls
                    // through without exiting, so the editor stays open with checkClose false.
                    SenderT2.checkClose = SenderT2.SaveCFG();
                    if (SenderT2.checkClose == true)
                    {
                        ExtKom_ExitApplication(SenderT2);
                        return;
                    }
                }
                else if ((diaR == DialogResult.No))
                {
                    SenderT2.checkClose = true;
                    ExtKom_ExitApplication(SenderT2);
                    return;
                }
                else
                {
                    SenderT2.checkClose = false;
                    dia.Dispose();
                    return;
                }

            }
        }

        /// <summary>
        /// Callback given to the FileCreator editor. Because it is async void, it returns to the
        /// caller at the first await while the download continues. When the download finishes, the
        /// new luminaire file is checked and an existing T2 editor is told to reload it.
        /// </summary>
        public async void CheckOnlineLuminFile()
        {
            
            ShowLoadingWindow();
            // The using block disposes the FTP controller after the file check and the T2 refresh.
            // The progress window is hidden only after that.
            using (FtpController f = new FtpController())
            {               
                FileHelperController.CheckNewLuminFile(await f.DownloadCLSLampFile());
                if (globVar.InterfaceTyp2.MainForm_AnlTyp2 != null)
                {
                    globVar.InterfaceTyp2.MainForm_AnlTyp2.UpdateLuminFile();
                }


            }
            
            CloseLoadingWindow();

        }

        // second FormClosed handling for T1 GUI
        public void OpenCloseDia(FileCreator.MainForm SenderFC)
        {
            if (!SenderFC.Visible)
            {
                ExtKom_ExitApplication(SenderFC);
                return;
            }

            if (SenderFC.checkForChanges())
            {
                CloseDialog dia = new CloseDialog(globVar.Sprache);
                DialogResult diaR = dia.ShowDialog();
                if ((diaR == DialogResult.Yes))
                {
                    SenderFC.checkClose = SenderFC.SaveCFG();
                    if (SenderFC.checkClose == true)
                    {
                        ExtKom_ExitApplication(SenderFC);
                        return;
                    }
                }
                else if ((diaR == DialogResult.No))
                {
                    SenderFC.checkClose = true;
                    ExtKom_ExitApplication(SenderFC);
                    return;
                }
                else
                {
                    SenderFC.checkClose = false;
                    dia.Dispose();
                    return;
                }
            }
            else
            {
                SenderFC.checkClose = true;
                ExtKom_ExitApplication(SenderFC);
            }
        }


        /// <summary>
        /// Loads the file named on the command line, called from OnShown. The extension test is
        /// case-sensitive: only ".CFG" or ".cfg" pass, and anything else (".Cfg" too) shows a
        /// message and calls Application.Exit. A missing file shows a message and brings back the
        /// selection window.
        /// </summary>
        private void CheckFile(string arg)
        {
            if (arg.EndsWith(".CFG") || arg.EndsWith(".cfg"))
            {
                string filename = arg;

                if (File.Exists(filename))
                {
                    byte[] fileContent = null;

                    try
                    {
                        fileContent = File.ReadAllBytes(filename);

                        // Content shorter than 20 bytes goes to CreateNewDevice, which creates a
                        // device from the type bytes alone. Longer content is treated as a full
                        // configuration by ProcessFile.
                        if (fileContent.Length < 20)
                        {
                            CreateNewDevice(fileContent, filename);
                        }
                        else if (!ProcessFile(fileContent, filename))
                        {
                            // ProcessFile returns false only for an unknown device type. The
                            // startup window is then shown again so the user can choose something
                            // else.
                            this.Show();
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message, "ERROR", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    MessageBox.Show("Method 'checkfile' File: " + arg + " don't exists?");
                    startWithFile = false;
                    this.Show();
                    return;
                }
            }
            else
            {
                MessageBox.Show(arg + " " + FileCreator.Sprache.CTexte.Dict_MsgBox_KeineGueltigeKonfig[globVar.Sprache]);
                Application.Exit();
            }
        }

        /// <summary>
        /// Reads the device type and controller from the file bytes and opens the matching editor.
        /// It returns false only when the type is Unknown; that case shows the raw device byte as
        /// two hex digits and does not change any editor. Callers re-show the startup window when
        /// it returns false.
        /// </summary>
        private bool ProcessFile(byte[] fileContent, string fileName)
        {

            // selectedController is filled by the same call and is used only by the default branch
            // below.
            CreatorT2.TypeDictionary.EDeviceType selectedType = CKonfFileAccess.GetDeviceTypeFromFile(fileContent, out CreatorT2.TypeDictionary.EControllerType selectedController);

            if (selectedType == CreatorT2.TypeDictionary.EDeviceType.Unknown)
            {
                MessageBox.Show(FileCreator.Sprache.CTexte.Dict_MsgBox_KeineGueltigeKonfig[globVar.Sprache] + Environment.NewLine + FileCreator.Sprache.CTexte.Dict_MsgBox_UnbekannterGeraeteTyp[globVar.Sprache] + " : "
                + CKonfFileAccess.getDeviceByte(fileContent).ToString("X2"), FileCreator.Sprache.CTexte.Dict_Fehler[globVar.Sprache], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                ShowLoadingWindow();
                // Only one editor is hidden: the FileCreator form has priority, and the T2 form is
                // hidden only when no FileCreator form exists.
                if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null))
                {
                    globVar.InterfaceTyp1.MainForm_AnlTyp1.Hide();
                }
                else if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
                {
                    globVar.InterfaceTyp2.MainForm_AnlTyp2.Hide();
                }
                CUtil.PrintTimeStamp("OPEN DEV START");
                // BNS_MTB, CLS and CLS_2sk open in the FileCreator editor. NEA_Metering_SEP has
                // its own loader. Every other known type goes to the T2 device configuration.
                switch (selectedType)
                {
                    case CreatorT2.TypeDictionary.EDeviceType.BNS_MTB:
                        {
                            OpenFCdevice(fileName, fileContent, eAnlageAll.BNS, FileCreator.eAnlage.BNS);
                            break;
                        }
                    case CreatorT2.TypeDictionary.EDeviceType.CLS:
                        {
                            OpenFCdevice(fileName, fileContent, eAnlageAll.CLS, FileCreator.eAnlage.CLS);
                            break;
                        }
                    case CreatorT2.TypeDictionary.EDeviceType.CLS_2sk:
                        {
                            OpenFCdevice(fileName, fileContent, eAnlageAll.CLS2Sk, FileCreator.eAnlage.CLS_2sk_);
                            break;
                        }
                    case CreatorT2.TypeDictionary.EDeviceType.NEA_Metering_SEP:
                        {
                            OpenNEA(fileName, fileContent);
                            break;
                        }
                    default:
                        {
                            OpenDeviceConfiguration(fileName, fileContent, selectedType, selectedController);
                            break;
                        }
                }
                CUtil.PrintTimeStamp("OPEN DEV STOP");

                CloseLoadingWindow();
                return true;
            }

        }

        /// <summary>
        /// Opens a file in the T2 editor. It clears the shared NEA model, then creates the static
        /// DeviceKonfiguration or reloads it in place, so other code holding that object sees the
        /// new data.
        /// </summary>
        private void OpenDeviceConfiguration(string fileName, byte[] fileContent, CreatorT2.TypeDictionary.EDeviceType devType, CreatorT2.TypeDictionary.EControllerType controller)
        {
            CreatorT2.CFileHandlerLoad fileLoadHandler = new CreatorT2.CFileHandlerLoad();
            CreatorT2.GlobalVar.AnlNEA = null;
            CUtil.PrintTimeStamp("DEV KONFIG LOAD START");
            if (CreatorT2.GlobalVar.DeviceKonfiguration is null)
            {
                CreatorT2.GlobalVar.DeviceKonfiguration = new CreatorT2.DeviceConfig(fileName, fileContent, devType);
            }
            else
            {
                CreatorT2.GlobalVar.DeviceKonfiguration.LoadNewConfig(fileName, fileContent, devType);
            }

            // Must come before the delegate lines below, because it creates MainForm_AnlTyp2 when
            // none exists.
            SetAllDelegatesAnlKlasse(eAnlTypKlasse.AnlagenTyp2);

            CUtil.PrintTimeStamp("DEV KONFIG LOAD STOP");

            // Removing before adding keeps exactly one subscription of ProcessDownloadedConfig
            // even when the same form loads many files. Removing a handler that is not attached
            // does nothing.
            globVar.InterfaceTyp2.MainForm_AnlTyp2.del_OpenConfigFromDownload -= new CreatorT2.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfig);
            globVar.InterfaceTyp2.MainForm_AnlTyp2.del_OpenConfigFromDownload += new CreatorT2.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfig);
            CUtil.PrintTimeStamp("CHANGE LANG");

            CUtil.PrintTimeStamp("SHOW MAIN");
            globVar.InterfaceTyp2.MainForm_AnlTyp2.Show();

            // NEA_Metering_SEP normally goes to OpenNEA, so this skip only matters if that type
            // reaches here by another path.
            if (devType != CreatorT2.TypeDictionary.EDeviceType.NEA_Metering_SEP)
            {
                globVar.InterfaceTyp2.MainForm_AnlTyp2.SetNewConfig(CreatorT2.GlobalVar.DeviceKonfiguration, fromInoView);
            }
        }

        /// <summary>
        /// Loads an NEA metering file into a new T2 editor. This always replaces any earlier T2
        /// form in globVar. The loader fills the static AnlNEA through the ref argument, and the
        /// form then restores its NEA-specific sections from it.
        /// </summary>
        private void OpenNEA(string fileName, byte[] fileContent)
        {
            globVar.InterfaceTyp2.MainForm_AnlTyp2 = new CreatorT2.MainForm();
            CreatorT2.CFileHandlerLoad fileLoadHandler = new CreatorT2.CFileHandlerLoad();
            fileLoadHandler.ProcessNewKonfigFile(fileName, fileContent, ref CreatorT2.GlobalVar.AnlNEA);
            SetAllDelegatesAnlKlasse(eAnlTypKlasse.AnlagenTyp2);

            globVar.InterfaceTyp2.MainForm_AnlTyp2.RestauriereRIFandLSA8forNEA();
            globVar.InterfaceTyp2.MainForm_AnlTyp2.Show();
        }

        /// <summary>
        /// Loads a file into a new FileCreator editor and replaces any earlier one in globVar.
        /// After the first OK press, both old editors are hidden first. The form is built with the
        /// CPS64 external-start value for every device, then the file sets the actual plant type.
        /// </summary>
        private void OpenFCdevice(string fileName, byte[] fileContent, eAnlageAll deviceType, FileCreator.eAnlage specificDeviceType)
        {
            if (!firstStartup)
            {
                if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
                {
                    globVar.InterfaceTyp2.MainForm_AnlTyp2.Visible = false;
                }
                if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null))
                {
                    globVar.InterfaceTyp1.MainForm_AnlTyp1.Visible = false;
                }
            }
            globVar.InterfaceTyp1.MainForm_AnlTyp1 = new FileCreator.MainForm(FileCreator.MainForm.eTypExternStart.CPS64, specificDeviceType, fromInoView);
            // Delegates are assigned before the file is processed, so callbacks raised during
            // loading already reach this form.
            SetAllDelegatesAnlKlasse(eAnlTypKlasse.AnlagenTyp1);

            FileCreator.CFileHandlerLoad fileLoadHandler = new FileCreator.CFileHandlerLoad();
            fileLoadHandler.ProcessNewKonfigFile(fileName, fileContent);
            // The FTP button exists only for CPS48_1 files. It is shown for the external
            // controller variant and hidden for the others; the button is left as is for all other
            // plant types.
            if (FileCreator.GlobalVar.eAktuellerAnlagentyp == FileCreator.eAnlage.CPS48_1)
            {
                if (FileCreator.GlobalVar.e48_1_StTeil == FileCreator.eCPS48_1_Steuerteil.CDV48_1_ext)
                {
                    globVar.InterfaceTyp1.MainForm_AnlTyp1.btnFTP.Visible = true;
                }
                else
                {
                    globVar.InterfaceTyp1.MainForm_AnlTyp1.btnFTP.Visible = false;
                }
            }

            globVar.InterfaceTyp1.MainForm_AnlTyp1.del_OpenConfigFromDownload -= new FileCreator.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfigOld);
            globVar.InterfaceTyp1.MainForm_AnlTyp1.del_OpenConfigFromDownload += new FileCreator.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfigOld);
        }

        /// <summary>
        /// Sets language 1 first so that a failure while reading the ini leaves a usable index. Ini
        /// errors are shown and the rest of the method is skipped, so the regex and last folder
        /// keep their previous values.
        /// </summary>
        private void ProcInitSettings()
        {
            globVar.Sprache = 1;


            try
            {
                IniFileHelper.CheckIniFile();
                CheckLanguage();
                string destinationRegex = IniFileHelper.GetDestinationRegex();
                // The ini pattern is compiled here; an invalid pattern throws and is reported by
                // the catch below.
                globVar.destinationRegex = new System.Text.RegularExpressions.Regex(destinationRegex);

                lastOpenFolderPath = IniFileHelper.GetSelectedFolder();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                return;
            }

        }

        /// <summary>
        /// Maps the stored language to globVar.Sprache. Empty text is first written back as "1".
        /// "Deutsch" or "1" give 1, "Englisch" or "2" give 2, and any other numeric text is used as
        /// is, so "3" gives 3. Non-numeric text makes Convert.ToInt32 throw to the caller.
        /// </summary>
        private void CheckLanguage()
        {
            string language = IniFileHelper.GetLanguage();
            if (language == "")
            {
                language = "1";
                IniFileHelper.UpdateLanguage(language);
            }

            if ((String.Compare(language, "Deutsch") == 0) || (language == "1"))
            {
                globVar.Sprache = 1;
            }
            else if ((String.Compare(language, "Englisch") == 0) || (language == "2"))
            {
                globVar.Sprache = 2;
            }
            else
            {
                globVar.Sprache = Convert.ToInt32(language);
            }

        }

        /// <summary>
        /// Reads the stored folder and writes an empty value back through the language setter.
        /// </summary>
        private void CheckLastFolder()
        {
            string lastFolder = IniFileHelper.GetSelectedFolder();
            if (lastFolder == "")
            {
                IniFileHelper.UpdateLanguage(lastFolder);
            }
        }


        /// <summary>
        /// Exits after closing the FileCreator editor when other forms are open. The flag set first
        /// tells that editor to skip its save question while it closes.
        /// </summary>
        private void ExtKom_ExitApplication()
        {
            FormCollection fc = Application.OpenForms;

            if (fc.Count > 1)
            {
                foreach (Form frmLoopVariable in fc)
                {
                    if (frmLoopVariable.Equals(globVar.InterfaceTyp1.MainForm_AnlTyp1))
                    {
                        FileCreator.GlobalVar.bNotShowQuestionAndSavePara = true;
                        frmLoopVariable.Close();
                    }
                }
            }

            Application.Exit();
        }


        // ExitAplication T2
        private void ExtKom_ExitApplication(CreatorT2.MainForm SenderT2)
        {
            Application.Exit();
        }


        // Second ExitAplication T1
        private void ExtKom_ExitApplication(FileCreator.MainForm SenderFC)
        {
            Application.Exit();
        }


        /// <summary>
        /// Disposes the open forms, then restarts the process. It always disposes index 0, because
        /// disposing a form removes it from OpenForms and shifts the rest down. The count is taken
        /// once and the loop stops early if the collection empties.
        /// </summary>
        private void ExtKom_RestartAplication()
        {
            int OpenFormCount = Application.OpenForms.Count;

            for (int i = 1; i <= OpenFormCount; ++i)
            {
                if (0 >= Application.OpenForms.Count)
                    break;

                Application.OpenForms[0].Dispose();
            }

            Application.Restart();
        }



        /// <summary>
        /// New-device request from the FileCreator editor. With unsaved changes the save dialog
        /// runs: Yes needs a successful save, No continues, and Cancel stops. Without changes it
        /// continues at once. Continuing re-shows the startup window through NewDeviceDialog.
        /// </summary>
        private void ExtKom_AnlNeu(FileCreator.eAnlage eAnlTyp, object ExtDataPatch_NewButObsolete, FileCreator.MainForm senderFC)
        {
            bool ChangesSaved = false;

            DialogResult diaRes = DialogResult.Yes;
            if (globVar.InterfaceTyp1.MainForm_AnlTyp1.checkForChanges())
            {
                CloseDialog dia = new CloseDialog(globVar.Sprache);
                diaRes = dia.ShowDialog();

                if (diaRes != DialogResult.Cancel)
                {
                    if (diaRes == DialogResult.Yes)
                    {
                        ChangesSaved = senderFC.SaveCFG();
                    }
                    else if (diaRes == DialogResult.No)
                    {
                        ChangesSaved = true;
                    }
                }
            }
            else
            {
                ChangesSaved = true;
            }

            if (ChangesSaved)
            {
                bool CpsTft = false;

                // CpsTft is true only when the extra data is the external CPS48_1 controller
                // value; any other object, or null, leaves it false.
                if ((ExtDataPatch_NewButObsolete is FileCreator.eCPS48_1_Steuerteil) && ((FileCreator.eCPS48_1_Steuerteil)ExtDataPatch_NewButObsolete == FileCreator.eCPS48_1_Steuerteil.CDV48_1_ext))
                {
                    CpsTft = true;
                }
                if (diaRes != DialogResult.Cancel)
                {
                    NewDeviceDialog(eAnlTyp, out object outObjGP, CpsTft);
                }
            }
        }


        /// <summary>
        /// New-device request from the T2 editor. The progress window is disabled for the whole
        /// call, and language and texts are reloaded first. When changes is true the dialog decides
        /// as above; otherwise the startup window returns at once. outObjGP is always null on
        /// return.
        /// </summary>
        private void ExtKom_AnlNeu(CreatorT2.eAnlage eAnlTyp, out object outObjGP, bool changes, CreatorT2.MainForm senderT2)
        {
            // Ignore is only the starting value; it is overwritten when the dialog runs and left
            // untouched when there are no changes.
            DialogResult diaRes = DialogResult.Ignore;
            CloseDialog dia = new CloseDialog(globVar.Sprache);

            showLoadWnd = false;
            CheckLanguage();
            InitLngTexte();


            bool ChangesSaved = false;

            outObjGP = null;
            if (changes)
            {
                diaRes = dia.ShowDialog();

                if (diaRes != DialogResult.Cancel)
                {
                    if (diaRes == DialogResult.Yes)
                    {
                        ChangesSaved = senderT2.SaveCFG();
                    }
                    else if (diaRes == DialogResult.No)
                    {
                        ChangesSaved = true;
                    }
                    if (ChangesSaved)
                    {
                        NewDeviceDialog(FileCreator.eAnlage.CPS64, out outObjGP, true);
                    }
                }
            }
            else
            {
                NewDeviceDialog(FileCreator.eAnlage.CPS64, out outObjGP, true);
            }

            showLoadWnd = true;
        }


        /// <summary>
        /// Brings the startup window back for a new choice. Settings and texts are reloaded in case
        /// the editor changed the language, and the open-configuration option is hidden. The
        /// device-type and TFT arguments are not read, and outObjGP is always null.
        /// </summary>
        private void NewDeviceDialog(FileCreator.eAnlage eAnlTyp, out object outObjGP, bool TFT)
        {
            ShowLoadingWindow();
            this.Hide();
            ProcInitSettings();
            InitLngTexte();
            outObjGP = null;
            rbtnOpenKonfig.Visible = false;
            this.Show();
        }

        /// <summary>
        /// Handles command-line files under 20 bytes. It reads the type like ProcessFile and routes
        /// it the same way. An Unknown type shows the device byte in hex, hides the progress window
        /// and re-shows the startup form.
        /// </summary>
        private void CreateNewDevice(byte[] fileContent, string fileName)
        {
            ShowLoadingWindow();

            CreatorT2.TypeDictionary.EDeviceType selectedType = CKonfFileAccess.GetDeviceTypeFromFile(fileContent, out CreatorT2.TypeDictionary.EControllerType selectedController);

            if (selectedType == CreatorT2.TypeDictionary.EDeviceType.Unknown)
            {
                MessageBox.Show(FileCreator.Sprache.CTexte.Dict_MsgBox_UnbekannterGeraeteTyp[globVar.Sprache] + " : " + CKonfFileAccess.getDeviceByte(fileContent).ToString("X2"), FileCreator.Sprache.CTexte.Dict_Fehler[globVar.Sprache], MessageBoxButtons.OK, MessageBoxIcon.Error);
                CloseLoadingWindow();
                this.Show();
                return;
            }
            else
            {
                ShowLoadingWindow();
                if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null))
                {
                    globVar.InterfaceTyp1.MainForm_AnlTyp1.Hide();
                }
                else if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
                {
                    globVar.InterfaceTyp2.MainForm_AnlTyp2.Hide();
                }
                switch (selectedType)
                {
                    case CreatorT2.TypeDictionary.EDeviceType.BNS_MTB:
                        {
                            OpenFCdevice(fileName, fileContent, eAnlageAll.BNS, FileCreator.eAnlage.BNS);
                            break;
                        }
                    case CreatorT2.TypeDictionary.EDeviceType.CLS:
                        {
                            OpenFCdevice(fileName, fileContent, eAnlageAll.CLS, FileCreator.eAnlage.CLS);
                            break;
                        }
                    case CreatorT2.TypeDictionary.EDeviceType.CLS_2sk:
                        {
                            OpenFCdevice(fileName, fileContent, eAnlageAll.CLS2Sk, FileCreator.eAnlage.CLS_2sk_);
                            break;
                        }
                    case CreatorT2.TypeDictionary.EDeviceType.NEA_Metering_SEP:
                        {
                            OpenNEA(fileName, fileContent);
                            break;
                        }
                    default:
                        {
                            OpenDeviceConfiguration(fileName, fileContent, selectedType, selectedController);
                            break;
                        }
                }

                // Registers the download callback on the editor that now exists, T2 first.
                // Remove-then-add keeps a single subscription.
                if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
                {
                    globVar.InterfaceTyp2.MainForm_AnlTyp2.del_OpenConfigFromDownload -= new CreatorT2.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfig);
                    globVar.InterfaceTyp2.MainForm_AnlTyp2.del_OpenConfigFromDownload += new CreatorT2.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfig);
                }
                else if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null))
                {
                    globVar.InterfaceTyp1.MainForm_AnlTyp1.del_OpenConfigFromDownload -= new FileCreator.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfigOld);
                    globVar.InterfaceTyp1.MainForm_AnlTyp1.del_OpenConfigFromDownload += new FileCreator.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfigOld);
                }


                CloseLoadingWindow();
                // Only the T2 editor is told the current language here; the FileCreator editor is
                // left as constructed.
                if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
                {
                    globVar.InterfaceTyp2.MainForm_AnlTyp2.ChangeLanguage(globVar.Sprache);
                }
            }
        }

        /// <summary>
        /// Download callback for the FileCreator editor. It sends the bytes through the normal type
        /// detection, which can switch to the other editor. The plant type argument is ignored.
        /// </summary>
        private void ProcessDownloadedConfigOld(FileCreator.eAnlage AnlTyp, byte[] data, string filename)
        {
            ProcessFile(data, filename);
        }

        /// <summary>
        /// Download callback for the T2 editor. It wraps ProcessFile in the progress window; the
        /// type argument is ignored.
        /// </summary>
        private void ProcessDownloadedConfig(CreatorT2.eAnlage AnlTyp, byte[] data, string filename)
        {
            ShowLoadingWindow();
            ProcessFile(data, filename);
            CloseLoadingWindow();
        }

        /// <summary>
        /// File-open request from the FileCreator editor. Because diaRes starts as Cancel, the
        /// no-changes path skips the dialog result branch and keeps ChangesSaved true. With
        /// changes, Cancel leaves ChangesSaved false and no file dialog appears.
        /// </summary>
        private void ExtKom_DateiÖffnen(FileCreator.eAnlage BisherigerAnlTyp, object ExtDataPatch, FileCreator.MainForm senderFC)
        {
            bool ChangesSaved = false;

            DialogResult diaRes = DialogResult.Cancel;
            if (globVar.InterfaceTyp1.MainForm_AnlTyp1.checkForChanges())
            {
                CloseDialog dia = new CloseDialog(globVar.Sprache);
                diaRes = dia.ShowDialog();
            }
            else
            {
                ChangesSaved = true;
            }

            if (diaRes != DialogResult.Cancel)
            {
                if (diaRes == DialogResult.Yes)
                {
                    ChangesSaved = senderFC.SaveCFG();
                }
                else if (diaRes == DialogResult.No)
                {
                    ChangesSaved = true;
                }
            }

            if (ChangesSaved)
            {
                OpenFileDialog opendia = new OpenFileDialog();

                opendia.Title = FileCreator.GlobalVar.ctrlLngTextCPS64.lblFileOpenDlgTitle.Text;
                opendia.Filter = "Konfiguration (*.cfg)|*.cfg";
                opendia.FilterIndex = 1;
                opendia.RestoreDirectory = true;

                if (opendia.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // A read or load exception shows the localized read-error text. The outer
                        // CloseLoadingWindow still runs afterwards.
                        byte[] fileContent = File.ReadAllBytes(opendia.FileName);

                        ProcessFile(fileContent, opendia.FileName);
                    }
                    catch
                    {

                        MessageBox.Show(FileCreator.Sprache.CTexte.Dict_MsgBox_DateiLeseFehler[globVar.Sprache] + "FC open", FileCreator.Sprache.CTexte.Dict_Fehler[globVar.Sprache] + " Startup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            CloseLoadingWindow();
        }

        /// <summary>
        /// File-open request from the T2 editor, also used by OK with changes false and a null
        /// sender. It returns true only after a file loads successfully. A cancelled save or file
        /// dialog, a failed save, an unknown type or an exception return false.
        /// </summary>
        private bool ExtKom_DateiÖffnen(bool changes, CreatorT2.MainForm senderT2)
        {
            bool ChangesSaved = false;
            string initFolder;
            DialogResult diaRes = DialogResult.Cancel;

            if (changes)
            {
                using (CloseDialog dia = new CloseDialog(globVar.Sprache))
                {
                    diaRes = dia.ShowDialog();
                }
            }
            else
            {
                ChangesSaved = true;
            }

            // The null check lets BtnOk_Click call this without an editor. A Cancel with a sender
            // marks checkClose false, and ChangesSaved stays false, so the method returns below.
            if (diaRes == DialogResult.Cancel && !(senderT2 is null))
            {
                senderT2.checkClose = false;
            }
            else if (diaRes == DialogResult.Yes)
            {
                ChangesSaved = senderT2.SaveCFG();
            }
            else if (diaRes == DialogResult.No)
            {
                ChangesSaved = true;
            }

            if (ChangesSaved == false)
            {
                return false;
            }

            // Default start folder: a fixed subfolder of the user's documents folder. It is
            // created if absent, so the dialog always has a directory to open in.
            initFolder = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\SYVIVO\\CONF_RD";
            if (!Directory.Exists(initFolder))
            {
                Directory.CreateDirectory(initFolder);
            }

            lastOpenFolderPath = IniFileHelper.GetSelectedFolder();
            // The stored folder is used only when it still exists; a deleted or empty path falls
            // back to the default subfolder.
            if (!Directory.Exists(lastOpenFolderPath))
            {
                lastOpenFolderPath = initFolder;
            }
            if (lastOpenFolderPath == "")
            {
                lastOpenFolderPath = initFolder;
            }

            ShowLoadingWindow();
            using (OpenFileDialog opendia = new OpenFileDialog()
            {

                Title = FileCreator.GlobalVar.ctrlLngTextCPS64.lblFileOpenDlgTitle.Text,
                Filter = "Konfiguration (*.cfg)|*.cfg",
                FilterIndex = 1,
                RestoreDirectory = true,
                InitialDirectory = lastOpenFolderPath
            })
            {
                // On cancel, the startup form is re-shown only before the first OK press; later
                // the editor stays in front.
                if (opendia.ShowDialog() != DialogResult.OK)
                {
                    if (firstStartup)
                    {
                        this.Show();
                    }
                    if (!(senderT2 is null))
                    {
                        senderT2.checkClose = false;
                    }
                    CloseLoadingWindow();
                    return false;
                }
                else
                {
                    CUtil.PrintTimeStamp("FILE OPEN START");
                    // The chosen folder is saved before the file is read, so a file that later
                    // fails still changes the next start folder.
                    IniFileHelper.UpdateSelectedFolder(System.IO.Path.GetDirectoryName(opendia.FileName));
                    byte[] fileContent;

                    try
                    {
                        fileContent = File.ReadAllBytes(opendia.FileName);

                        CUtil.PrintTimeStamp("PROCESS FILE START");

                        // On an unknown type the startup window returns only when the active
                        // editor is hidden. That is the FileCreator editor if it exists, otherwise
                        // the T2 one, and it counts as visible when neither exists.
                        if (!ProcessFile(fileContent, opendia.FileName))
                        {
                            CloseLoadingWindow();
                            bool CheckVisible = true;
                            if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null))
                            {
                                CheckVisible = globVar.InterfaceTyp1.MainForm_AnlTyp1.Visible;
                            }
                            else if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
                            {
                                CheckVisible = globVar.InterfaceTyp2.MainForm_AnlTyp2.Visible;
                            }
                            if (CheckVisible == false)
                            {
                                this.Show();
                            }

                            return false;
                        }
                        CUtil.PrintTimeStamp("PROCESS FILE START");
                        // Lets pending UI messages run so the new editor is fully shown before its
                        // comparison snapshot is taken.
                        Application.DoEvents();
                        // Records the just-loaded state as the reference for change detection on
                        // the active editor, T2 first.
                        if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
                        {
                            globVar.InterfaceTyp2.MainForm_AnlTyp2.SetCheckableCFG();
                        }
                        else if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null))
                        {
                            globVar.InterfaceTyp1.MainForm_AnlTyp1.setVergleichsCFG();
                        }
                    }
                    catch (Exception e)
                    {

                        // Error texts exist for languages 1 and 2 only, so higher indexes are
                        // clamped to 2; for example Sprache 3 reads entry 2.
                        int language = globVar.Sprache;
                        if (language > 2)
                        {
                            language = 2;
                        }

                        MessageBox.Show(FileCreator.Sprache.CTexte.Dict_MsgBox_DateiLeseFehler[language] + " T2-1 open" + Environment.NewLine + e.Message, FileCreator.Sprache.CTexte.Dict_Fehler[language] + " Startup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        CloseLoadingWindow();
                        this.Show();
                        return false;
                    }
                }
            }
            CUtil.PrintTimeStamp("FILE OPEN END");
            return true;
        }

        /// <summary>
        /// Gives an editor its callbacks into this form. The method-group names resolve to the
        /// matching overload through each delegate type. Typ1 also gets the online luminaire-file
        /// check; Typ2 gets USB preparation and the configuration checker. The T2 branch creates
        /// the form when missing.
        /// </summary>
        private void SetAllDelegatesAnlKlasse(eAnlTypKlasse AnlKlass)
        {
            if (AnlKlass == eAnlTypKlasse.AnlagenTyp1)
            {
                globVar.InterfaceTyp1.MainForm_AnlTyp1.delfunction_ExtKom_AnlNeu = new FileCreator.MainForm.deltypExtAnlNeu(ExtKom_AnlNeu);
                globVar.InterfaceTyp1.MainForm_AnlTyp1.delfunction_ExtKom_dateiÖffnen = new FileCreator.MainForm.deltypExtDateiÖffnen(ExtKom_DateiÖffnen);
                globVar.InterfaceTyp1.MainForm_AnlTyp1.delfunction_ExtKom_ExitApplication = new FileCreator.MainForm.deltypExtExitApplication(ExtKom_ExitApplication);
                globVar.InterfaceTyp1.MainForm_AnlTyp1.delfunction_ExtKom_RestartApplication = new FileCreator.MainForm.deltypExtRestartApplication(ExtKom_RestartAplication);

                globVar.InterfaceTyp1.MainForm_AnlTyp1.delfunction_Konfigurator_Schliessen = new FileCreator.MainForm.delKonfiguratorBeenden(OpenCloseDia);

                globVar.InterfaceTyp1.MainForm_AnlTyp1.del_OnlinecheckCLSluminFile = new FileCreator.MainForm.delOnlinecheckCLSluminFile(CheckOnlineLuminFile);

                globVar.InterfaceTyp1.MainForm_AnlTyp1.del_LanguageChanged = new FileCreator.MainForm.delLanguageChanged(LanguageChanged);

            }

            if (AnlKlass == eAnlTypKlasse.AnlagenTyp2)
            {
                if (globVar.InterfaceTyp2.MainForm_AnlTyp2 is null)
                {
                    globVar.InterfaceTyp2.MainForm_AnlTyp2 = new CreatorT2.MainForm();
                }

                globVar.InterfaceTyp2.MainForm_AnlTyp2.delfunction_ExtKom_AnlNeu = new CreatorT2.MainForm.deltypExtAnlNeu(ExtKom_AnlNeu);
                globVar.InterfaceTyp2.MainForm_AnlTyp2.delfunction_ExtKom_dateiÖffnen = new CreatorT2.MainForm.deltypExtDateiÖffnen(ExtKom_DateiÖffnen);
                globVar.InterfaceTyp2.MainForm_AnlTyp2.delfunction_ExtKom_ExitApplication = new CreatorT2.MainForm.deltypExtExitApplication(ExtKom_ExitApplication);
                globVar.InterfaceTyp2.MainForm_AnlTyp2.delfunction_ExtKom_RestartApplication = new CreatorT2.MainForm.deltypExtRestartApplication(ExtKom_RestartAplication);

                globVar.InterfaceTyp2.MainForm_AnlTyp2.delfunction_Konfigurator_Schliessen = new CreatorT2.MainForm.delKonfiguratorBeenden(OpenCloseDia);
                globVar.InterfaceTyp2.MainForm_AnlTyp2.delfunction_usbPrepare = new CreatorT2.MainForm.delUSBprepare(PrepareUSBDrives);
                globVar.InterfaceTyp2.MainForm_AnlTyp2.delfunction_ConfigChecker = new CreatorT2.MainForm.delConfigChecker(CheckData);

                globVar.InterfaceTyp2.MainForm_AnlTyp2.del_LanguageChanged = new CreatorT2.MainForm.delLanguageChanged(LanguageChanged);

            }
        }
        /// <summary>
        /// Language callback from either editor. It stores the index and relabels the progress
        /// window.
        /// </summary>
        private void LanguageChanged(int value)
        {
            globVar.Sprache = value;
            ChangeLanguageLoadingWindow();
        }


        /// <summary>
        /// Configuration-check callback from the T2 editor. The decoded type and controller are
        /// only written to the console; the bytes are then loaded through ProcessFile under a fixed
        /// file name in the roaming application data folder.
        /// </summary>
        private void CheckData(byte[] data)
        {
            eAnlageAll temp;
            eSteuerteil steuerteil;
            temp = CUtil.getDeviceType(data);
            steuerteil = CUtil.getControlType(data);

            ProcessFile(data, System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\INOTEC\ftpexp.cfg");
            Console.WriteLine(temp + " " + steuerteil);
        }


        /// <summary>
        /// Shows a fixed no-update message whatever state is passed.
        /// </summary>
        private void ShowUpdateInfo(bool state)
        {
            MessageBox.Show("Keine neue Version verfügbar!", "Updateinfo", MessageBoxButtons.OK);
        }

        /// <summary>
        /// USB preparation callback; it opens the USB dialog modally.
        /// </summary>
        private void PrepareUSBDrives()
        {
            USBdialog dia = new USBdialog();

            dia.ShowDialog();
        }

        private delegate void callbackShowLoadingWindow();
        /// <summary>
        /// Shows the progress window unless showLoadWnd is false. Show is queued with BeginInvoke
        /// on this form's thread and DoEvents lets it paint. BeginInvoke throws while this form has
        /// no window handle; the catch only logs the message.
        /// </summary>
        private void ShowLoadingWindow()
        {
            if (this.showLoadWnd == false)
            {
                return;
            }

            try
            {
                if (WndDateiLaden is null)
                {
                    WndDateiLaden = new FileCreator.WndDateiLadenFortschritt();
                    WndDateiLaden.Show();
                }

                // Set false while a load is in progress and set true again by CloseLoadingWindow;
                // it is shared static state in the FileCreator library.
                FileCreator.CUtility.safeTheConfig = false;
                this.BeginInvoke(new MethodInvoker(() => { this.WndDateiLaden.Show(); }));
                Application.DoEvents();
            }
            catch (Exception s)
            {
                Console.WriteLine(s.Message);
            }
        }

        private delegate void callbackCloseLoadingWindow();
        /// <summary>
        /// Queues Hide of the progress window and restores safeTheConfig. It does nothing when
        /// showLoadWnd is false or the window was never created.
        /// </summary>
        private void CloseLoadingWindow()
        {
            if (this.showLoadWnd == false)
            {
                return;
            }

            try
            {
                if (WndDateiLaden is null)
                {
                    return;
                }

                this.BeginInvoke(new MethodInvoker(() => { this.WndDateiLaden.Hide(); }));
                FileCreator.CUtility.safeTheConfig = true;
            }
            catch (Exception s)
            {
                Console.WriteLine(s.Message);
            }
        }


        private delegate void callbackChangeLanguageLoadingWindow();
        /// <summary>
        /// Relabels the progress window in the current language. The window is created if missing
        /// but not shown. A call from another thread re-enters itself through this.Invoke on the UI
        /// thread.
        /// </summary>
        private void ChangeLanguageLoadingWindow()
        {
            try
            {
                if (this.WndDateiLaden is null)
                {
                    WndDateiLaden = new FileCreator.WndDateiLadenFortschritt();
                }
                if (WndDateiLaden.InvokeRequired)
                {
                    callbackChangeLanguageLoadingWindow d = new callbackChangeLanguageLoadingWindow(ChangeLanguageLoadingWindow);
                    this.Invoke(d, new object[] { });
                }
                else
                {
                    WndDateiLaden.changeLanguage(globVar.Sprache);
                }
            }
            catch (Exception s)
            {
                Console.WriteLine(s.Message);
            }

        }


        /// <summary>
        /// Confirms the startup choice. "Open configuration" runs the T2 file dialog. Otherwise any
        /// FileCreator editor is disposed and the selected type decides: the CPS, NEA, DER, MTB and
        /// mix types plus CLS_FUSION use the T2 editor, while CLS, CLS_2sk and BNS_MTB get a new
        /// FileCreator editor. The window hides only when ok stays true.
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            // The timer is started but has no Tick handler and is never stopped.
            System.Windows.Forms.Timer stopwatch = new Timer();
            stopwatch.Start();
            ShowLoadingWindow();
            bool ok = true;
            CUtil.PrintTimeStamp("START");
            if (rbtnOpenKonfig.Checked)
            {
                // With changes false and no sender, no save dialog appears. A false result keeps
                // this window visible below.
                ok = ExtKom_DateiÖffnen(false, null);
            }
            else
            {

                // The old FileCreator editor is disposed before the switch, so each new choice
                // starts from a fresh form or a reused T2 one.
                if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null))
                {
                    globVar.InterfaceTyp1.MainForm_AnlTyp1.Visible = false;
                    globVar.InterfaceTyp1.MainForm_AnlTyp1.Dispose();
                    globVar.InterfaceTyp1.MainForm_AnlTyp1 = null;
                }

                switch (selectedDeviceType)
                {
                    case CreatorT2.TypeDictionary.EDeviceType.CPS220_64:
                    case CreatorT2.TypeDictionary.EDeviceType.CPS220_64_ext:
                    case CreatorT2.TypeDictionary.EDeviceType.CPS220_48:
                    case CreatorT2.TypeDictionary.EDeviceType.CPS220_48_1_ext:
                    case CreatorT2.TypeDictionary.EDeviceType.CPS220_48_1:
                    case CreatorT2.TypeDictionary.EDeviceType.NEA_ICU:
                    case CreatorT2.TypeDictionary.EDeviceType.NEA_Metering_SEP:
                    case CreatorT2.TypeDictionary.EDeviceType.DER:
                    case CreatorT2.TypeDictionary.EDeviceType.CPS_ZB_Fusion:
                    case CreatorT2.TypeDictionary.EDeviceType.CPS_ZB:
                    case CreatorT2.TypeDictionary.EDeviceType.NEA_METERING_TFT:
                    case CreatorT2.TypeDictionary.EDeviceType.TFT_MTB:
                    case CreatorT2.TypeDictionary.EDeviceType.CPS_MIX:
                        {
                            if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null))
                            {
                                globVar.InterfaceTyp1.MainForm_AnlTyp1.Visible = false;
                            }

                            CUtil.PrintTimeStamp("BEFORE MAIN INIT");
                            InitMainForm();
                            CUtil.PrintTimeStamp("AFTER MAIN INIT");
                            globVar.InterfaceTyp2.MainForm_AnlTyp2.Visible = true;
                            CUtil.PrintTimeStamp("AFTER MAKE MAIN VISIBLE");
                            SetAllDelegatesAnlKlasse(eAnlTypKlasse.AnlagenTyp2);
                            break;
                        }
                    case CreatorT2.TypeDictionary.EDeviceType.CLS_FUSION:
                        {
                            InitMainForm();
                            globVar.InterfaceTyp2.MainForm_AnlTyp2.Visible = true;
                            SetAllDelegatesAnlKlasse(eAnlTypKlasse.AnlagenTyp2);
                            if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null))
                            {
                                globVar.InterfaceTyp1.MainForm_AnlTyp1.Visible = false;
                            }
                            break;
                        }
                    case CreatorT2.TypeDictionary.EDeviceType.CLS_2sk:
                        {
                            globVar.InterfaceTyp1.MainForm_AnlTyp1 = new FileCreator.MainForm(FileCreator.MainForm.eTypExternStart.kein, FileCreator.eAnlage.CLS_2sk_, fromInoView);
                            SetAllDelegatesAnlKlasse(eAnlTypKlasse.AnlagenTyp1);
                            if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
                            {
                                globVar.InterfaceTyp2.MainForm_AnlTyp2.Visible = false;
                            }
                            break;
                        }
                    case CreatorT2.TypeDictionary.EDeviceType.CLS:
                        {
                            globVar.InterfaceTyp1.MainForm_AnlTyp1 = new FileCreator.MainForm(FileCreator.MainForm.eTypExternStart.kein, FileCreator.eAnlage.CLS, fromInoView);
                            SetAllDelegatesAnlKlasse(eAnlTypKlasse.AnlagenTyp1);
                            if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
                            {
                                globVar.InterfaceTyp2.MainForm_AnlTyp2.Visible = false;
                            }
                            break;
                        }
                    case CreatorT2.TypeDictionary.EDeviceType.BNS_MTB:
                        {
                            globVar.InterfaceTyp1.MainForm_AnlTyp1 = new FileCreator.MainForm(FileCreator.MainForm.eTypExternStart.kein, FileCreator.eAnlage.BNS, fromInoView);
                            SetAllDelegatesAnlKlasse(eAnlTypKlasse.AnlagenTyp1);
                            if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
                            {
                                globVar.InterfaceTyp2.MainForm_AnlTyp2.Visible = false;
                            }
                            break;
                        }
                    default:
                        {
                            MessageBox.Show("Unknown devicetype: " + selectedDeviceType, "Start up");
                            break;
                        }
                }
            }
            CUtil.PrintTimeStamp("BEFORE CHANGE LANGUAGE");
            // Only one editor gets the download callback, T2 first. The T2 form is resized once,
            // then doSizeChange is cleared.
            if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null))
            {
                globVar.InterfaceTyp2.MainForm_AnlTyp2.del_OpenConfigFromDownload -= new CreatorT2.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfig);
                globVar.InterfaceTyp2.MainForm_AnlTyp2.del_OpenConfigFromDownload += new CreatorT2.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfig);
                globVar.InterfaceTyp2.MainForm_AnlTyp2.ChangeWindowSize();
                globVar.InterfaceTyp2.MainForm_AnlTyp2.doSizeChange = false;
            }
            else if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null))
            {
                globVar.InterfaceTyp1.MainForm_AnlTyp1.del_OpenConfigFromDownload -= new FileCreator.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfigOld);
                globVar.InterfaceTyp1.MainForm_AnlTyp1.del_OpenConfigFromDownload += new FileCreator.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfigOld);
            }
            CUtil.PrintTimeStamp("AFTER CHANGE LANGUAGE");
            if (ok)
            {
                this.Hide();
            }
            // From here on, OpenFCdevice hides previous editors and a cancelled open no longer
            // re-shows this window.
            firstStartup = false;
            CloseLoadingWindow();

            // The group-configuration option is visible only in the CLS Fusion view. This branch
            // calls the T2 editor directly after the window has been hidden.
            if (radioButtonOpenCANproject.Checked)
            {
                if (ok)
                {
                    this.Hide();
                }
                globVar.InterfaceTyp2.MainForm_AnlTyp2.ShowGroupConfiguration(true);
            }
        }


        /// <summary>
        /// Applies startup texts from the language tables. Only languages 1 and 2 have entries
        /// here, so the index is clamped; the progress window is relabelled too.
        /// </summary>
        private void InitLngTexte()
        {
            // In case more than 2 languages
            int lng = globVar.Sprache;
            if (globVar.Sprache > 2)
            {
                lng = 2;
            }

            this.Text = CTexte.WndStartUp_Titelzeile[lng];
            gBoxTFT.Text = CTexte.WndStartUp_Steuerteil[lng];
            gBoxSK.Text = CTexte.WndStartUp_Stromkreis[lng];
            btnAbbruch.Text = CTexte.WndStartUp_AbbruchBtn[lng];
            rbtnOpenKonfig.Text = CTexte.WndStartUp_KonfigLaden[lng];
            rbtnstst.Text = CTexte.WndStartUp_SteuerteilSTND[lng];
            gBoxHinweis.Text = CTexte.Dict_Hinweis[lng];
            radioButtonOpenNewConfig.Text = CTexte.Dict_Neue_Anlage[lng];
            radioButtonOpenCANproject.Text = CTexte.Dict_Gruppenkonfiguration[lng];

            ChangeLanguageLoadingWindow();
        }


        /// <summary>
        /// Cancel closes this form for good when no editor exists, or when an existing editor is
        /// hidden. Otherwise the form only hides and the visible editor keeps running.
        /// </summary>
        private void BtnAbbruch_Click(object sender, EventArgs e)
        {
            if (globVar.InterfaceTyp2.MainForm_AnlTyp2 is null && globVar.InterfaceTyp1.MainForm_AnlTyp1 is null)
            {
                this.Dispose();
            }

            if (!(globVar.InterfaceTyp2.MainForm_AnlTyp2 is null)
                && globVar.InterfaceTyp2.MainForm_AnlTyp2.Visible == false)
            {
                this.Dispose();
            }

            if (!(globVar.InterfaceTyp1.MainForm_AnlTyp1 is null)
                && globVar.InterfaceTyp1.MainForm_AnlTyp1.Visible == false)
            {
                this.Dispose();
            }
            this.Hide();
            CloseLoadingWindow();
        }

        /// <summary>
        /// Click handler shared by the controller and circuit-count buttons. It enables OK and
        /// updates the controller or CLS variant from the clicked button.
        /// </summary>
        private void Rbtn_CheckController(object sender, EventArgs e)
        {
            btnOk.Enabled = true;
            SetDevControllerThroughRadioButten((RadioButton)(sender));
        }

        /// <summary>
        /// Raised both when 4 circuits is checked and when it is unchecked. It writes CLS each
        /// time, so the later SetDevTypeThroughRadioButten call decides the final type.
        /// </summary>
        private void Rbtn4SK_CheckedChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = true;
            SetDevControllerThroughRadioButten((RadioButton)(sender));
        }

        /// <summary>
        /// Like the 4-circuit handler: it writes CLS_2sk whether the button was checked or
        /// unchecked.
        /// </summary>
        private void Rbtn2SK_CheckedChanged(object sender, EventArgs e)
        {
            btnOk.Enabled = true;
            SetDevControllerThroughRadioButten((RadioButton)(sender));
        }

        /// <summary>
        /// Shared by all device-type buttons. It runs twice per change, once for the button that
        /// lost the check and once for the new one; only the newly checked one passes the guard.
        /// </summary>
        private void RbtnDeviceType_CheckedChanged(object sender, EventArgs e)
        {
            var btn = sender as RadioButton;

            if (!btn.Checked)
            {
                return;
            }

            // Switching type always drops the group-configuration option, so that choice must be
            // made again after picking CLS Fusion.
            radioButtonOpenCANproject.Checked = false;
            if ((btn is RadioButton)
                && (btn == rbtnBNS
                    || btn == rbtnNEA
                    || btn == rbtnOpenKonfig
                    || btn == rBtnNEAFusion
                    || btn == rbtn_MTB_TFT
                   )
               )
            {
                ChangeViewToBNS_NEA_OpenConfig();
            }
            else if (btn == rbtnCLSFusion)
            {
                ChangeViewToCLSFusion();
            }
            else if (btn == rbtnCLS)
            {
                ChangeViewToCLS();
            }
            else if ((btn == rbtnCPS220_48_1)
                || (btn == rbtnCPS220_64)
               )
            {
                ChangeViewToCPS64_48_1();
            }
            else if ((btn == rbtn_CPS_Fusion)
                || (btn == rbtnDER)
                || (btn == rBtn_Misch)
                )
            {
                ChangeViewToCPSDER_Fusion_Mix();
            }
            else if (btn == rbtnCPS220_48)
            {
                ChangeViewToCPS48();
            }

            // Runs last because the view changers can raise the controller and circuit handlers,
            // which also write the type. This call leaves the type matching the chosen device
            // button.
            SetDevTypeThroughRadioButten(btn);
        }

        /// <summary>
        /// CLS Fusion view: only the new-system/group choice is shown. TFT is forced, and the CLS
        /// picture is swapped for the fusion image.
        /// </summary>
        private void ChangeViewToCLSFusion()
        {
            groupBoxCANorSingle.Visible = true;

            gBoxTFT.Visible = false;
            gBoxSK.Visible = false;
            gBoxHinweis.Visible = false;

            rbtnTFT.Checked = true;
            selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.TFT;

            PBcls.Image = Properties.Resources.cl_dv_clsFUSION;
        }

        /// <summary>
        /// CLS view: shows the localized hint and the circuit-count box, and preselects 4 circuits,
        /// so SetDevTypeThroughRadioButten then picks plain CLS.
        /// </summary>
        private void ChangeViewToCLS()
        {
            gBoxHinweis.Visible = true;
            hinweisLabel.Text = FileCreator.Sprache.CTexte.Dict_MsgBox_CLS_Hinweis[globVar.Sprache];

            gBoxSK.Visible = true;
            gBoxTFT.Visible = false;
            rbtn4SK.Checked = true;
            btnOk.Enabled = true;
            groupBoxCANorSingle.Visible = false;

            PBcls.Image = Properties.Resources.GeraetetypCLS_32;
        }

        /// <summary>
        /// CPS 64 and 48.1 accept both controllers. The current controller radio choice is kept and
        /// copied into selectedDeviceController.
        /// </summary>
        private void ChangeViewToCPS64_48_1()
        {
            gBoxHinweis.Visible = false;
            gBoxTFT.Visible = true;
            rbtnstst.Enabled = true;
            rbtnTFT.Enabled = true;
            if (rbtnTFT.Checked)
            {
                selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.TFT;
            }
            else if (rbtnstst.Checked)
            {
                selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.Uniprog;
            }

            groupBoxCANorSingle.Visible = false;
        }

        /// <summary>
        /// Fusion, DER and mix allow only TFT, so the standard controller is disabled and TFT is
        /// forced.
        /// </summary>
        private void ChangeViewToCPSDER_Fusion_Mix()
        {
            gBoxHinweis.Visible = false;
            gBoxTFT.Visible = true;
            rbtnstst.Enabled = false;
            rbtnTFT.Enabled = true;
            rbtnTFT.Checked = true;
            selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.TFT;
            groupBoxCANorSingle.Visible = false;
        }

        /// <summary>
        /// CPS 48 allows only the standard controller: TFT is disabled and Uniprog is chosen.
        /// </summary>
        private void ChangeViewToCPS48()
        {
            gBoxHinweis.Visible = false;
            gBoxTFT.Visible = true;
            rbtnstst.Enabled = true;
            rbtnstst.Checked = true;
            rbtnTFT.Enabled = false;
            groupBoxCANorSingle.Visible = false;
            selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.Uniprog;
        }

        /// <summary>
        /// These choices take no controller or circuit option, so every sub-box is hidden and OK is
        /// enabled.
        /// </summary>
        private void ChangeViewToBNS_NEA_OpenConfig()
        {
            groupBoxCANorSingle.Visible = false;
            gBoxTFT.Visible = false;
            gBoxSK.Visible = false;
            gBoxHinweis.Visible = false;
            btnOk.Enabled = true;
        }

        /// <summary>
        /// Maps a device button to selectedDeviceType. CLS reads the circuit-count buttons: 2
        /// circuits gives CLS_2sk, 4 circuits gives CLS, and neither leaves the type as it was.
        /// Both NEA choices also set their fixed controller. Controller buttons and rbtnOpenKonfig
        /// match no branch and change nothing.
        /// </summary>
        private void SetDevTypeThroughRadioButten(RadioButton btn)
        {
            if (btn == rbtnCPS220_64)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CPS220_64;
            }
            else if (btn == rbtnCPS220_48)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CPS220_48;
            }
            else if (btn == rbtnCPS220_48_1)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CPS220_48_1;
            }
            else if (btn == rbtnCLS)
            {
                if (rbtn2SK.Checked)
                {
                    selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CLS_2sk;
                }
                else if (rbtn4SK.Checked)
                {
                    selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CLS;
                }
            }
            else if (btn == rbtnCLSFusion)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CLS_FUSION;
            }
            else if (btn == rbtn_CPS_Fusion)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CPS_ZB_Fusion;
            }
            else if (btn == rBtn_Misch)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CPS_MIX;
            }
            else if (btn == rbtnNEA)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.NEA_Metering_SEP;
                selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.ICU;
            }
            else if (btn == rbtnBNS)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.BNS_MTB;
            }
            else if (btn == rbtn_MTB_TFT)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.TFT_MTB;
            }
            else if (btn == rbtnDER)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.DER;
            }
            else if (btn == rBtnNEAFusion)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.NEA_METERING_TFT;
                selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.TFT;
            }
        }

        /// <summary>
        /// Maps the controller and circuit buttons. TFT and standard set the controller, the
        /// circuit buttons set the CLS variant, and rbtnNEA sets ICU. It does not look at Checked,
        /// so an unchecking event also writes its value.
        /// </summary>
        private void SetDevControllerThroughRadioButten(RadioButton btn)
        {
            if (btn == rbtnTFT)
            {
                selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.TFT;
            }
            else if (btn == rbtnstst)
            {
                selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.Uniprog;
            }
            else if (btn == rbtn2SK)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CLS_2sk;
            }
            else if (btn == rbtn4SK)
            {
                selectedDeviceType = CreatorT2.TypeDictionary.EDeviceType.CLS;
            }
            else if (btn == rbtnNEA)
            {
                selectedDeviceController = CreatorT2.TypeDictionary.EControllerType.ICU;
            }
        }

        private void RbtnTFT_CheckedChanged(object sender, EventArgs e)
        {
            BtnChecker(sender);
        }

        private void Rbtnstst_CheckedChanged(object sender, EventArgs e)
        {
            BtnChecker(sender);
        }

        private void RbtnL20_CheckedChanged(object sender, EventArgs e)
        {
            BtnChecker(sender);
        }

        private void RbtnL99_CheckedChanged(object sender, EventArgs e)
        {
            BtnChecker(sender);
        }

        /// <summary>
        /// Shared by the controller handlers. It passes the sender to the type mapper, which
        /// ignores controller buttons, then makes OK follow that button's Checked state. With two
        /// events per change, the last one raised decides OK. A sender that is not a RadioButton
        /// makes the cast throw, and the error is discarded.
        /// </summary>
        private void BtnChecker(Object button)
        {
            try
            {
                RadioButton instance = (RadioButton)button;

                SetDevTypeThroughRadioButten(instance);

                if (instance.Checked)
                {
                    btnOk.Enabled = true;
                }
                else
                {
                    btnOk.Enabled = false;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// On a command-line start the window hides right after appearing and loads the file. The
        /// Shown event is not raised for that first showing because base.OnShown is skipped.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            if (startWithFile)
            {
                this.Hide();
                startWithFile = false;
                CheckFile(globalFilename);
                return;
            }
            base.OnShown(e);
        }

        private void WndStartUp_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Hidden options: a click with Ctrl+Shift held reveals both fusion buttons. Shift held
        /// together with M down (per CheckKeyState) reveals the mix and TFT-MTB buttons.
        /// </summary>
        private void WndStartUp_Click(object sender, System.EventArgs e)
        {
            if (ModifierKeys == (Keys.Shift | Keys.Control))
            {
                rbtn_CPS_Fusion.Visible = true;
                rbtnCLSFusion.Visible = true;
            }

            if ((ModifierKeys == Keys.Shift) && CheckKeyState(Keys.M))
            {
                rBtn_Misch.Visible = true;
                rbtn_MTB_TFT.Visible = true;
            }
        }
        /// <summary>
        /// Interprets GetKeyState. 0 and 1 mean the key is up (toggle bit clear or set). -128
        /// (0xFF80) means down with the toggle bit clear; only -127 (0xFF81), down with the toggle
        /// bit set, returns true. Any other value returns false.
        /// </summary>
        static public bool CheckKeyState(Keys vKey)
        {
            short keyState = GetKeyState((int)vKey);

            switch (keyState)
            {
                // Not pressed and was not pressed
                case 0:
                    return false;
                // Not pressed and was pressed 
                case 1:
                    return false;
                case -127:
                    return true;
                case -128:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// KeyPreview is on, so this runs even when a child control has focus. Shift with M (per
        /// CheckKeyState) reveals only the mix button.
        /// </summary>
        private void WndStartUp_KeyDown(object sender, KeyEventArgs e)
        {
            if ((ModifierKeys == Keys.Shift) && CheckKeyState(Keys.M))
            {
                rBtn_Misch.Visible = true;
            }
        }

        /// <summary>
        /// Opens the FTP window from the startup screen. A T2 editor is created and wired if none
        /// exists. When OpenFTPWindow returns false, the startup window comes back.
        /// </summary>
        private void buttonFTP_Click(object sender, EventArgs e)
        {
            this.Hide();
            if (globVar.InterfaceTyp2.MainForm_AnlTyp2 == null)
            {
                globVar.InterfaceTyp2.MainForm_AnlTyp2 = new CreatorT2.MainForm();
                SetAllDelegatesAnlKlasse(eAnlTypKlasse.AnlagenTyp2);
                globVar.InterfaceTyp2.MainForm_AnlTyp2.del_OpenConfigFromDownload -= new CreatorT2.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfig);
                globVar.InterfaceTyp2.MainForm_AnlTyp2.del_OpenConfigFromDownload += new CreatorT2.MainForm.delOpenConfigFromDownload(ProcessDownloadedConfig);
            }
            if (!globVar.InterfaceTyp2.MainForm_AnlTyp2.OpenFTPWindow(false))
            {
                this.Show();
            }
        }

        /// <summary>
        /// Checking TFT here raises RbtnTFT_CheckedChanged, and BtnChecker then enables OK, which
        /// the designer starts disabled. It runs before globVar exists, and that path does not use
        /// it.
        /// </summary>
        private void POSTinit()
        {
            rbtnTFT.Checked = true;
        }

        /// <summary>
        /// Disposes the designer component container when disposing explicitly, then lets the Form
        /// base class release its controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. OK starts disabled. The mix, TFT-MTB, group-choice, circuit
        /// and hint controls start hidden. The controller, circuit and group-choice boxes share the
        /// same location, so the ChangeViewTo methods switch which one is visible. KeyPreview lets
        /// the form see key presses first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WndStartUp));
            this.gboxAnlTyp = new System.Windows.Forms.GroupBox();
            this.rbtn_MTB_TFT = new System.Windows.Forms.RadioButton();
            this.groupBoxCANorSingle = new System.Windows.Forms.GroupBox();
            this.radioButtonOpenCANproject = new System.Windows.Forms.RadioButton();
            this.radioButtonOpenNewConfig = new System.Windows.Forms.RadioButton();
            this.rbtnCPS220_48 = new System.Windows.Forms.RadioButton();
            this.rBtn_Misch = new System.Windows.Forms.RadioButton();
            this.gBoxTFT = new System.Windows.Forms.GroupBox();
            this.rbtnstst = new System.Windows.Forms.RadioButton();
            this.rbtnTFT = new System.Windows.Forms.RadioButton();
            this.PBstst = new System.Windows.Forms.PictureBox();
            this.PBtft = new System.Windows.Forms.PictureBox();
            this.rbtnCLSFusion = new System.Windows.Forms.RadioButton();
            this.rbtnDER = new System.Windows.Forms.RadioButton();
            this.rbtn_CPS_Fusion = new System.Windows.Forms.RadioButton();
            this.pBbns = new System.Windows.Forms.PictureBox();
            this.gBoxHinweis = new System.Windows.Forms.GroupBox();
            this.hinweisLabel = new System.Windows.Forms.Label();
            this.rBtnNEAFusion = new System.Windows.Forms.RadioButton();
            this.rbtnNEA = new System.Windows.Forms.RadioButton();
            this.gBoxSK = new System.Windows.Forms.GroupBox();
            this.rbtn2SK = new System.Windows.Forms.RadioButton();
            this.rbtn4SK = new System.Windows.Forms.RadioButton();
            this.pbSK = new System.Windows.Forms.PictureBox();
            this.PBcls = new System.Windows.Forms.PictureBox();
            this.PBcps = new System.Windows.Forms.PictureBox();
            this.rbtnOpenKonfig = new System.Windows.Forms.RadioButton();
            this.rbtnBNS = new System.Windows.Forms.RadioButton();
            this.rbtnCLS = new System.Windows.Forms.RadioButton();
            this.rbtnCPS220_48_1 = new System.Windows.Forms.RadioButton();
            this.rbtnCPS220_64 = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAbbruch = new System.Windows.Forms.Button();
            this.btnFTP = new System.Windows.Forms.Button();
            this.gboxAnlTyp.SuspendLayout();
            this.groupBoxCANorSingle.SuspendLayout();
            this.gBoxTFT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBstst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBtft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBbns)).BeginInit();
            this.gBoxHinweis.SuspendLayout();
            this.gBoxSK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBcls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBcps)).BeginInit();
            this.SuspendLayout();
            // 
            // gboxAnlTyp
            // 
            this.gboxAnlTyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gboxAnlTyp.Controls.Add(this.rbtn_MTB_TFT);
            this.gboxAnlTyp.Controls.Add(this.groupBoxCANorSingle);
            this.gboxAnlTyp.Controls.Add(this.rbtnCPS220_48);
            this.gboxAnlTyp.Controls.Add(this.rBtn_Misch);
            this.gboxAnlTyp.Controls.Add(this.gBoxTFT);
            this.gboxAnlTyp.Controls.Add(this.rbtnCLSFusion);
            this.gboxAnlTyp.Controls.Add(this.rbtnDER);
            this.gboxAnlTyp.Controls.Add(this.rbtn_CPS_Fusion);
            this.gboxAnlTyp.Controls.Add(this.pBbns);
            this.gboxAnlTyp.Controls.Add(this.gBoxHinweis);
            this.gboxAnlTyp.Controls.Add(this.rBtnNEAFusion);
            this.gboxAnlTyp.Controls.Add(this.rbtnNEA);
            this.gboxAnlTyp.Controls.Add(this.gBoxSK);
            this.gboxAnlTyp.Controls.Add(this.PBcls);
            this.gboxAnlTyp.Controls.Add(this.PBcps);
            this.gboxAnlTyp.Controls.Add(this.rbtnOpenKonfig);
            this.gboxAnlTyp.Controls.Add(this.rbtnBNS);
            this.gboxAnlTyp.Controls.Add(this.rbtnCLS);
            this.gboxAnlTyp.Controls.Add(this.rbtnCPS220_48_1);
            this.gboxAnlTyp.Controls.Add(this.rbtnCPS220_64);
            this.gboxAnlTyp.Location = new System.Drawing.Point(12, 14);
            this.gboxAnlTyp.Name = "gboxAnlTyp";
            this.gboxAnlTyp.Size = new System.Drawing.Size(634, 193);
            this.gboxAnlTyp.TabIndex = 13;
            this.gboxAnlTyp.TabStop = false;
            this.gboxAnlTyp.Text = "Typ";
            // 
            // rbtn_MTB_TFT
            // 
            this.rbtn_MTB_TFT.AutoSize = true;
            this.rbtn_MTB_TFT.Location = new System.Drawing.Point(458, 50);
            this.rbtn_MTB_TFT.Name = "rbtn_MTB_TFT";
            this.rbtn_MTB_TFT.Size = new System.Drawing.Size(71, 17);
            this.rbtn_MTB_TFT.TabIndex = 18;
            this.rbtn_MTB_TFT.TabStop = true;
            this.rbtn_MTB_TFT.Text = "TFT-MTB";
            this.rbtn_MTB_TFT.UseVisualStyleBackColor = true;
            this.rbtn_MTB_TFT.Visible = false;
            this.rbtn_MTB_TFT.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // groupBoxCANorSingle
            // 
            this.groupBoxCANorSingle.Controls.Add(this.radioButtonOpenCANproject);
            this.groupBoxCANorSingle.Controls.Add(this.radioButtonOpenNewConfig);
            this.groupBoxCANorSingle.Location = new System.Drawing.Point(167, 80);
            this.groupBoxCANorSingle.Name = "groupBoxCANorSingle";
            this.groupBoxCANorSingle.Size = new System.Drawing.Size(267, 74);
            this.groupBoxCANorSingle.TabIndex = 17;
            this.groupBoxCANorSingle.TabStop = false;
            this.groupBoxCANorSingle.Text = "Art";
            this.groupBoxCANorSingle.Visible = false;
            // 
            // radioButtonOpenCANproject
            // 
            this.radioButtonOpenCANproject.AutoSize = true;
            this.radioButtonOpenCANproject.Location = new System.Drawing.Point(20, 45);
            this.radioButtonOpenCANproject.Name = "radioButtonOpenCANproject";
            this.radioButtonOpenCANproject.Size = new System.Drawing.Size(215, 17);
            this.radioButtonOpenCANproject.TabIndex = 1;
            this.radioButtonOpenCANproject.Text = "CAN Projekt Ordner anlegen/auswählen";
            this.radioButtonOpenCANproject.UseVisualStyleBackColor = true;
            // 
            // radioButtonOpenNewConfig
            // 
            this.radioButtonOpenNewConfig.AutoSize = true;
            this.radioButtonOpenNewConfig.Checked = true;
            this.radioButtonOpenNewConfig.Location = new System.Drawing.Point(20, 20);
            this.radioButtonOpenNewConfig.Name = "radioButtonOpenNewConfig";
            this.radioButtonOpenNewConfig.Size = new System.Drawing.Size(85, 17);
            this.radioButtonOpenNewConfig.TabIndex = 0;
            this.radioButtonOpenNewConfig.TabStop = true;
            this.radioButtonOpenNewConfig.Text = "neue Anlage";
            this.radioButtonOpenNewConfig.UseVisualStyleBackColor = true;
            // 
            // rbtnCPS220_48
            // 
            this.rbtnCPS220_48.AutoSize = true;
            this.rbtnCPS220_48.Location = new System.Drawing.Point(56, 75);
            this.rbtnCPS220_48.Name = "rbtnCPS220_48";
            this.rbtnCPS220_48.Size = new System.Drawing.Size(84, 17);
            this.rbtnCPS220_48.TabIndex = 16;
            this.rbtnCPS220_48.Text = "CPS 220/48";
            this.rbtnCPS220_48.UseVisualStyleBackColor = true;
            this.rbtnCPS220_48.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // rBtn_Misch
            // 
            this.rBtn_Misch.AutoSize = true;
            this.rBtn_Misch.Location = new System.Drawing.Point(56, 125);
            this.rBtn_Misch.Name = "rBtn_Misch";
            this.rBtn_Misch.Size = new System.Drawing.Size(68, 17);
            this.rBtn_Misch.TabIndex = 15;
            this.rBtn_Misch.TabStop = true;
            this.rBtn_Misch.Text = "CPS MIX";
            this.rBtn_Misch.UseVisualStyleBackColor = true;
            this.rBtn_Misch.Visible = false;
            this.rBtn_Misch.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // gBoxTFT
            // 
            this.gBoxTFT.Controls.Add(this.rbtnstst);
            this.gBoxTFT.Controls.Add(this.rbtnTFT);
            this.gBoxTFT.Controls.Add(this.PBstst);
            this.gBoxTFT.Controls.Add(this.PBtft);
            this.gBoxTFT.Location = new System.Drawing.Point(166, 80);
            this.gBoxTFT.Name = "gBoxTFT";
            this.gBoxTFT.Size = new System.Drawing.Size(296, 80);
            this.gBoxTFT.TabIndex = 10;
            this.gBoxTFT.TabStop = false;
            this.gBoxTFT.Text = "Steuerteil";
            // 
            // rbtnstst
            // 
            this.rbtnstst.AutoSize = true;
            this.rbtnstst.Location = new System.Drawing.Point(176, 35);
            this.rbtnstst.Name = "rbtnstst";
            this.rbtnstst.Size = new System.Drawing.Size(68, 17);
            this.rbtnstst.TabIndex = 10;
            this.rbtnstst.TabStop = true;
            this.rbtnstst.Text = "Standard";
            this.rbtnstst.UseVisualStyleBackColor = true;
            this.rbtnstst.CheckedChanged += new System.EventHandler(this.Rbtnstst_CheckedChanged);
            this.rbtnstst.Click += new System.EventHandler(this.Rbtn_CheckController);
            // 
            // rbtnTFT
            // 
            this.rbtnTFT.AutoSize = true;
            this.rbtnTFT.Location = new System.Drawing.Point(59, 35);
            this.rbtnTFT.Name = "rbtnTFT";
            this.rbtnTFT.Size = new System.Drawing.Size(45, 17);
            this.rbtnTFT.TabIndex = 9;
            this.rbtnTFT.TabStop = true;
            this.rbtnTFT.Text = "TFT";
            this.rbtnTFT.UseVisualStyleBackColor = true;
            this.rbtnTFT.CheckedChanged += new System.EventHandler(this.RbtnTFT_CheckedChanged);
            this.rbtnTFT.Click += new System.EventHandler(this.Rbtn_CheckController);
            // 
            // PBstst
            // 
            this.PBstst.Image = ((System.Drawing.Image)(resources.GetObject("PBstst.Image")));
            this.PBstst.Location = new System.Drawing.Point(132, 27);
            this.PBstst.Name = "PBstst";
            this.PBstst.Size = new System.Drawing.Size(32, 32);
            this.PBstst.TabIndex = 8;
            this.PBstst.TabStop = false;
            // 
            // PBtft
            // 
            this.PBtft.Image = ((System.Drawing.Image)(resources.GetObject("PBtft.Image")));
            this.PBtft.Location = new System.Drawing.Point(16, 27);
            this.PBtft.Name = "PBtft";
            this.PBtft.Size = new System.Drawing.Size(32, 32);
            this.PBtft.TabIndex = 7;
            this.PBtft.TabStop = false;
            // 
            // rbtnCLSFusion
            // 
            this.rbtnCLSFusion.AutoSize = true;
            this.rbtnCLSFusion.Location = new System.Drawing.Point(206, 50);
            this.rbtnCLSFusion.Name = "rbtnCLSFusion";
            this.rbtnCLSFusion.Size = new System.Drawing.Size(88, 17);
            this.rbtnCLSFusion.TabIndex = 14;
            this.rbtnCLSFusion.TabStop = true;
            this.rbtnCLSFusion.Text = "CLS FUSION";
            this.rbtnCLSFusion.UseVisualStyleBackColor = true;
            this.rbtnCLSFusion.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // rbtnDER
            // 
            this.rbtnDER.AutoSize = true;
            this.rbtnDER.Location = new System.Drawing.Point(547, 25);
            this.rbtnDER.Name = "rbtnDER";
            this.rbtnDER.Size = new System.Drawing.Size(69, 17);
            this.rbtnDER.TabIndex = 13;
            this.rbtnDER.TabStop = true;
            this.rbtnDER.Text = "DER 220";
            this.rbtnDER.UseVisualStyleBackColor = true;
            this.rbtnDER.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // rbtn_CPS_Fusion
            // 
            this.rbtn_CPS_Fusion.AutoSize = true;
            this.rbtn_CPS_Fusion.Location = new System.Drawing.Point(56, 100);
            this.rbtn_CPS_Fusion.Name = "rbtn_CPS_Fusion";
            this.rbtn_CPS_Fusion.Size = new System.Drawing.Size(89, 17);
            this.rbtn_CPS_Fusion.TabIndex = 13;
            this.rbtn_CPS_Fusion.TabStop = true;
            this.rbtn_CPS_Fusion.Text = "CPS FUSION";
            this.rbtn_CPS_Fusion.UseVisualStyleBackColor = true;
            this.rbtn_CPS_Fusion.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // pBbns
            // 
            this.pBbns.Image = global::Selector.Properties.Resources.BNSMTB;
            this.pBbns.Location = new System.Drawing.Point(412, 30);
            this.pBbns.Name = "pBbns";
            this.pBbns.Size = new System.Drawing.Size(32, 32);
            this.pBbns.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBbns.TabIndex = 12;
            this.pBbns.TabStop = false;
            // 
            // gBoxHinweis
            // 
            this.gBoxHinweis.Controls.Add(this.hinweisLabel);
            this.gBoxHinweis.Location = new System.Drawing.Point(394, 80);
            this.gBoxHinweis.Name = "gBoxHinweis";
            this.gBoxHinweis.Size = new System.Drawing.Size(165, 90);
            this.gBoxHinweis.TabIndex = 11;
            this.gBoxHinweis.TabStop = false;
            this.gBoxHinweis.Text = "Hinweis";
            this.gBoxHinweis.Visible = false;
            // 
            // hinweisLabel
            // 
            this.hinweisLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hinweisLabel.ForeColor = System.Drawing.Color.Red;
            this.hinweisLabel.Location = new System.Drawing.Point(7, 20);
            this.hinweisLabel.Name = "hinweisLabel";
            this.hinweisLabel.Size = new System.Drawing.Size(152, 67);
            this.hinweisLabel.TabIndex = 0;
            this.hinweisLabel.Text = "Hinweistext";
            // 
            // rBtnNEAFusion
            // 
            this.rBtnNEAFusion.AutoSize = true;
            this.rBtnNEAFusion.Location = new System.Drawing.Point(312, 50);
            this.rBtnNEAFusion.Name = "rBtnNEAFusion";
            this.rBtnNEAFusion.Size = new System.Drawing.Size(81, 17);
            this.rBtnNEAFusion.TabIndex = 11;
            this.rBtnNEAFusion.TabStop = true;
            this.rBtnNEAFusion.Text = "NEA Fusion";
            this.rBtnNEAFusion.UseVisualStyleBackColor = true;
            this.rBtnNEAFusion.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // rbtnNEA
            // 
            this.rbtnNEA.AutoSize = true;
            this.rbtnNEA.Location = new System.Drawing.Point(312, 25);
            this.rbtnNEA.Name = "rbtnNEA";
            this.rbtnNEA.Size = new System.Drawing.Size(68, 17);
            this.rbtnNEA.TabIndex = 11;
            this.rbtnNEA.TabStop = true;
            this.rbtnNEA.Text = "NEA ICU";
            this.rbtnNEA.UseVisualStyleBackColor = true;
            this.rbtnNEA.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // gBoxSK
            // 
            this.gBoxSK.Controls.Add(this.rbtn2SK);
            this.gBoxSK.Controls.Add(this.rbtn4SK);
            this.gBoxSK.Controls.Add(this.pbSK);
            this.gBoxSK.Location = new System.Drawing.Point(166, 80);
            this.gBoxSK.Name = "gBoxSK";
            this.gBoxSK.Size = new System.Drawing.Size(164, 80);
            this.gBoxSK.TabIndex = 8;
            this.gBoxSK.TabStop = false;
            this.gBoxSK.Text = "Anzahl Stromkreise";
            this.gBoxSK.Visible = false;
            // 
            // rbtn2SK
            // 
            this.rbtn2SK.AutoSize = true;
            this.rbtn2SK.Location = new System.Drawing.Point(85, 46);
            this.rbtn2SK.Name = "rbtn2SK";
            this.rbtn2SK.Size = new System.Drawing.Size(31, 17);
            this.rbtn2SK.TabIndex = 8;
            this.rbtn2SK.Text = "2";
            this.rbtn2SK.UseVisualStyleBackColor = true;
            this.rbtn2SK.CheckedChanged += new System.EventHandler(this.Rbtn2SK_CheckedChanged);
            this.rbtn2SK.Click += new System.EventHandler(this.Rbtn_CheckController);
            // 
            // rbtn4SK
            // 
            this.rbtn4SK.AutoSize = true;
            this.rbtn4SK.Checked = true;
            this.rbtn4SK.Location = new System.Drawing.Point(85, 23);
            this.rbtn4SK.Name = "rbtn4SK";
            this.rbtn4SK.Size = new System.Drawing.Size(31, 17);
            this.rbtn4SK.TabIndex = 7;
            this.rbtn4SK.TabStop = true;
            this.rbtn4SK.Text = "4";
            this.rbtn4SK.UseVisualStyleBackColor = true;
            this.rbtn4SK.CheckedChanged += new System.EventHandler(this.Rbtn4SK_CheckedChanged);
            this.rbtn4SK.Click += new System.EventHandler(this.Rbtn_CheckController);
            // 
            // pbSK
            // 
            this.pbSK.Image = ((System.Drawing.Image)(resources.GetObject("pbSK.Image")));
            this.pbSK.Location = new System.Drawing.Point(38, 27);
            this.pbSK.Name = "pbSK";
            this.pbSK.Size = new System.Drawing.Size(32, 32);
            this.pbSK.TabIndex = 6;
            this.pbSK.TabStop = false;
            // 
            // PBcls
            // 
            this.PBcls.Image = ((System.Drawing.Image)(resources.GetObject("PBcls.Image")));
            this.PBcls.Location = new System.Drawing.Point(166, 30);
            this.PBcls.Name = "PBcls";
            this.PBcls.Size = new System.Drawing.Size(36, 36);
            this.PBcls.TabIndex = 6;
            this.PBcls.TabStop = false;
            // 
            // PBcps
            // 
            this.PBcps.Image = ((System.Drawing.Image)(resources.GetObject("PBcps.Image")));
            this.PBcps.Location = new System.Drawing.Point(15, 30);
            this.PBcps.Name = "PBcps";
            this.PBcps.Size = new System.Drawing.Size(32, 32);
            this.PBcps.TabIndex = 5;
            this.PBcps.TabStop = false;
            // 
            // rbtnOpenKonfig
            // 
            this.rbtnOpenKonfig.AutoSize = true;
            this.rbtnOpenKonfig.Location = new System.Drawing.Point(255, 166);
            this.rbtnOpenKonfig.Name = "rbtnOpenKonfig";
            this.rbtnOpenKonfig.Size = new System.Drawing.Size(116, 17);
            this.rbtnOpenKonfig.TabIndex = 4;
            this.rbtnOpenKonfig.TabStop = true;
            this.rbtnOpenKonfig.Text = "Konfiguration laden";
            this.rbtnOpenKonfig.UseVisualStyleBackColor = true;
            this.rbtnOpenKonfig.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // rbtnBNS
            // 
            this.rbtnBNS.AutoSize = true;
            this.rbtnBNS.Location = new System.Drawing.Point(458, 25);
            this.rbtnBNS.Name = "rbtnBNS";
            this.rbtnBNS.Size = new System.Drawing.Size(73, 17);
            this.rbtnBNS.TabIndex = 3;
            this.rbtnBNS.Text = "BNS-MTB";
            this.rbtnBNS.UseVisualStyleBackColor = true;
            this.rbtnBNS.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // rbtnCLS
            // 
            this.rbtnCLS.AutoSize = true;
            this.rbtnCLS.Location = new System.Drawing.Point(206, 25);
            this.rbtnCLS.Name = "rbtnCLS";
            this.rbtnCLS.Size = new System.Drawing.Size(45, 17);
            this.rbtnCLS.TabIndex = 2;
            this.rbtnCLS.TabStop = true;
            this.rbtnCLS.Text = "CLS";
            this.rbtnCLS.UseVisualStyleBackColor = true;
            this.rbtnCLS.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // rbtnCPS220_48_1
            // 
            this.rbtnCPS220_48_1.AutoSize = true;
            this.rbtnCPS220_48_1.Location = new System.Drawing.Point(56, 50);
            this.rbtnCPS220_48_1.Name = "rbtnCPS220_48_1";
            this.rbtnCPS220_48_1.Size = new System.Drawing.Size(93, 17);
            this.rbtnCPS220_48_1.TabIndex = 1;
            this.rbtnCPS220_48_1.Text = "CPS 220/48.1";
            this.rbtnCPS220_48_1.UseVisualStyleBackColor = true;
            this.rbtnCPS220_48_1.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // rbtnCPS220_64
            // 
            this.rbtnCPS220_64.AutoSize = true;
            this.rbtnCPS220_64.Checked = true;
            this.rbtnCPS220_64.Location = new System.Drawing.Point(56, 25);
            this.rbtnCPS220_64.Name = "rbtnCPS220_64";
            this.rbtnCPS220_64.Size = new System.Drawing.Size(84, 17);
            this.rbtnCPS220_64.TabIndex = 0;
            this.rbtnCPS220_64.TabStop = true;
            this.rbtnCPS220_64.Text = "CPS 220/64";
            this.rbtnCPS220_64.UseVisualStyleBackColor = true;
            this.rbtnCPS220_64.CheckedChanged += new System.EventHandler(this.RbtnDeviceType_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Enabled = false;
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOk.Location = new System.Drawing.Point(188, 213);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbruch.Location = new System.Drawing.Point(292, 213);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(75, 23);
            this.btnAbbruch.TabIndex = 12;
            this.btnAbbruch.TabStop = false;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            this.btnAbbruch.Click += new System.EventHandler(this.BtnAbbruch_Click);
            // 
            // btnFTP
            // 
            this.btnFTP.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFTP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFTP.Location = new System.Drawing.Point(397, 213);
            this.btnFTP.Name = "btnFTP";
            this.btnFTP.Size = new System.Drawing.Size(75, 23);
            this.btnFTP.TabIndex = 13;
            this.btnFTP.Text = "FTP";
            this.btnFTP.UseVisualStyleBackColor = true;
            this.btnFTP.Click += new System.EventHandler(this.buttonFTP_Click);
            // 
            // WndStartUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(658, 242);
            this.ControlBox = false;
            this.Controls.Add(this.gboxAnlTyp);
            this.Controls.Add(this.btnFTP);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAbbruch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WndStartUp";
            this.Opacity = 0.95D;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Syvivo Anlagenkonfigurator";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.WndStartUp_Load);
            this.Click += new System.EventHandler(this.WndStartUp_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WndStartUp_KeyDown);
            this.gboxAnlTyp.ResumeLayout(false);
            this.gboxAnlTyp.PerformLayout();
            this.groupBoxCANorSingle.ResumeLayout(false);
            this.groupBoxCANorSingle.PerformLayout();
            this.gBoxTFT.ResumeLayout(false);
            this.gBoxTFT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBstst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBtft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBbns)).EndInit();
            this.gBoxHinweis.ResumeLayout(false);
            this.gBoxSK.ResumeLayout(false);
            this.gBoxSK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBcls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBcps)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
