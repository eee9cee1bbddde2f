/*
 * Hosts a multi-window configuration editor for several installation types and runs its start-up,
 * file commands, printing, language switching and change tracking. Constructors read the language
 * from an ini file, attach shared language forms as MDI children and, depending on the start mode,
 * open the windows of one installation type through CAnlagenSpezifisch, with GlobalVar holding the
 * current type, the windows and the language. New and Open go to delegates set by the creating
 * code. Save serializes through a type-specific file handler and keeps the bytes as a baseline. A
 * delayed start timer takes that baseline, then a two-second timer re-serializes and shows "*"
 * when the configuration differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using FileCreator.Sprache;
using FileCreator.CLS;
using System.Drawing.Text;
using FileCreator.Properties;

namespace FileCreator
{	
	/// <summary>
	/// MDI container form. Besides its own controls it reads and writes many GlobalVar members, so
	/// the installation windows it opens and its handlers all depend on GlobalVar.WndMain pointing
	/// at this instance, which every constructor assigns before InitializeComponent.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// StremReader für PrintDialog Konfiguration - Seite
        /// </summary>
        private StreamReader streamToPrint;
        /// <summary>
        /// Font für Druckausgabe der Konfiguration  
        /// </summary>
        private Font FontPrintKonfiguration;

        /// <summary>
        /// Exit and restart hooks that the creating code may assign. They start as null.
        /// </summary>
        public delegate void deltypExtExitApplication(MainForm ThisWnd);
        public delegate void deltypExtRestartApplication();
        public deltypExtExitApplication delfunction_ExtKom_ExitApplication = null;
        public deltypExtRestartApplication delfunction_ExtKom_RestartApplication = null;

        /// <summary>
        /// Invoked by both MenuDateiNeu_Click overloads with the current installation type. For
        /// CPS220_48_1 the control part (TFT or Standard) is passed as ExtendedDataPatch, otherwise
        /// null. It is called without a null check, so it must be assigned before the New menu item
        /// or the device-type button is used.
        /// </summary>
        public delegate void deltypExtAnlNeu(eAnlage AnlTyp, object ExtendedDataPatch, MainForm ThisWnd);
        public deltypExtAnlNeu delfunction_ExtKom_AnlNeu = null;

        /// <summary>
        /// Counterpart of the New hook for the Open menu item. It gets the same arguments,
        /// including the boxed control part for CPS220_48_1, and must also be assigned before the
        /// menu is used, because it is called without a null check.
        /// </summary>
        public delegate void deltypExtDateiÖffnen(eAnlage AnlTyp, object ExtendedDataPatch, MainForm ThisWnd);
        public deltypExtDateiÖffnen delfunction_ExtKom_dateiÖffnen = null;

        /// <summary>
        /// Called from MainForm_FormClosing after checkClose has been set to true. The handler can
        /// set checkClose back to false to veto the close, because the closing event copies the
        /// negated flag into e.Cancel right after the call.
        /// </summary>
        public delegate void delKonfiguratorBeenden(MainForm ThisWnd);
        public delKonfiguratorBeenden delfunction_Konfigurator_Schliessen = null;

        /// <summary>
        /// Receives the bytes downloaded in the FTP window, the device type reported by that window
        /// and the file name currently shown in the status strip. wftp_ConfigFromDownload calls it
        /// without a null check.
        /// </summary>
        public delegate void delOpenConfigFromDownload(eAnlage AnlTyp, byte[] data, string filename);
        public delOpenConfigFromDownload del_OpenConfigFromDownload = null;

        /// <summary>
        /// Invoked from the Update menu item only when a handler is assigned; otherwise the click
        /// does nothing.
        /// </summary>
        public delegate void delOnlinecheckCLSluminFile();
        public delOnlinecheckCLSluminFile del_OnlinecheckCLSluminFile = null;

        /// <summary>
        /// Notified after a language switch with the new GlobalVar.Sprache value: 1 after choosing
        /// German, 2 after choosing English. Both menu handlers check it for null first.
        /// </summary>
        public delegate void delLanguageChanged(int value);
        public delLanguageChanged del_LanguageChanged = null;

        /// <summary>
        /// Created and applied with Work() in each constructor directly after InitializeComponent,
        /// so the designer controls already exist when the style is applied.
        /// </summary>
        public CStylus Style;

        /// <summary>
        /// Anzeigefenster für die aktuellen Paramter des JC2200 Mekis im Testbetrieb
        /// </summary>
        public WndParaAnzeige TestParaAnzeige;

        // Verhindert, dass bei einem X bzgl. der Hauptfenster eine Wartemeldung kommt
        public bool checkClose = false;

        /// <summary>
        /// Timer für Delay vor dem Programmstart um frühzeitigen Start eines eventuellen ExtKompScripts vorzubeugen
        /// </summary>
        public Timer timDelayProgStart;

        // Für FileOperation
        // Regulärer Ausdruck der zugelässigen Zeichen für Destination
        public Regex destRegex;

        /// <summary>
        /// Set only by the constructor that takes StartArt, AnlTyp and fromBribeTor. The other
        /// constructors leave the enum default. InitLanguage reads it to decide whether the
        /// power-consumption save item is visible.
        /// </summary>
        public eAnlage deviceType;
        /// <summary>
        /// Side-panel buttons that bring up the installation windows. InitializeComponent creates
        /// btnRIF, btnLSA3, btnLSA8, btnDPÜ and btnTLS disabled, and btnTLS also hidden.
        /// </summary>
        public Button btnGerätKonfig;
        public Button btnGerätEinstellung;
        public Button btnRIF;
        public Button btnLSA8;
        public Button btnLSA3;
        public Button btnDPÜ;
        public Button btnTLS;

        public GroupBox gbTrennlinie1;
        public GroupBox gbTrennlinie2;

        public Button btnGerätStromkreis;

        /// <summary>
        /// Auskennung ob CPS64- oder CLS-Anlage über Command-Zeile mit Filepfad-Name geöffnet wurde
        /// </summary>
        public enum eTypExternStart
        {
            /// <summary>
            /// Normale Programmstart
            /// </summary>
            Normal = 0,

            /// <summary>
            /// Doppelclick auf Konfig-Datei
            /// </summary>
            KonfigDateiDoppelclick,

            /// <summary>
            /// Öffnen über Öffnen-Dialog
            /// </summary>
            DateiOpenDialog,

            /// <summary>
            /// Namen im Selector (003): kein = Normal, CPS64 = Start mit Konfig-Datei
            /// </summary>
            kein = Normal,
            /// <summary>
            /// These names alias existing members: kein equals Normal and CPS64 equals
            /// KonfigDateiDoppelclick. A comparison against Normal therefore also matches kein, and
            /// both names take the same constructor branch.
            /// </summary>
            CPS64 = KonfigDateiDoppelclick,
        }

        /// <summary>
        /// Time to cyclic check ob die Karte geändert wurde
        /// </summary>
        private System.Windows.Forms.Timer timCheckCfg;

        /// <summary>
        /// Starttimer for start the configChecker
        /// </summary>
        public System.Windows.Forms.Timer timStartDelay5s;

        /// <summary>
        /// Timer für als Intervall für Anzeige Uhrzeit
        /// </summary>
		private System.Windows.Forms.Timer timPeriod1sek;
        /// <summary>
        /// Holds three labels: the file name, the change marker and the clock. The clock label's
        /// left margin is recomputed in the constructors and on resize so that the clock stays at
        /// the right edge.
        /// </summary>
        private StatusStrip statusStripBottom;
        /// <summary>
        /// Label für Anzeige des Dateinamens
        /// </summary>
        public ToolStripStatusLabel toolStripDateiname;
        /// <summary>
        /// Rewritten every second by timPeriod1sek_Tick. Its width is measured once in the
        /// constructors from the string formatted at that moment.
        /// </summary>
        public ToolStripStatusLabel toolStripLabelDateTime;        
        private System.Windows.Forms.ToolStripMenuItem MenuAnsicht;
        /// <summary>
        /// Info Menü Von FLN11592
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuInfo;
        /// <summary>
        /// Menu Info nach Erweiterung um Version Von FLN11592
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuInfoVersion; 
        private System.Windows.Forms.ToolStripMenuItem MenuDateiNeu;
        private System.Windows.Forms.ToolStripMenuItem MenuDateiBeenden;
        private System.Windows.Forms.ToolStripMenuItem MenuDateiSpeichernUnter;
        private System.Windows.Forms.ToolStripMenuItem MenuAnsichtFensterMin;
        private System.Windows.Forms.ToolStripMenuItem MenuAnsichtFensterNormal;
        /// <summary>
        /// Designer interval of 1 ms. Its single tick makes the form fully opaque and then disables
        /// the timer, so a form created with Opacity 0 appears once the message loop runs.
        /// </summary>
        private System.Windows.Forms.Timer timTransparent;
        private System.Windows.Forms.ToolStripMenuItem MenuAnsichtFernsterSortieren;
        private System.Windows.Forms.ToolStripMenuItem MenuDateiSpeichern;
        public System.Windows.Forms.ToolStripMenuItem MenuSprache;
        public System.Windows.Forms.ToolStripMenuItem MenuSpracheDeutsch;
        public System.Windows.Forms.ToolStripMenuItem MenuSpracheEnglisch;
        public System.Windows.Forms.ToolStripMenuItem MenuSpeichernTextdatei;
        public Button btnBNSLeuchtenbelegung;
        public System.Windows.Forms.ToolStripMenuItem MenuDateiÖffnen;
        /// <summary>
        /// Created disabled in InitializeComponent, so its two sub-items can only be reached once
        /// something enables it.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem MenuDateiDrucken;
        public System.Windows.Forms.ToolStripMenuItem MenuDruckenAnlageSchematic;
        public System.Windows.Forms.ToolStripMenuItem MenuDruckenKonfiguration;

        /// <summary>
        /// Created on the first FTP click and then reused. Its download event is subscribed only
        /// once, at creation, so repeated clicks do not add handlers.
        /// </summary>
        private Wnd_ftp wftp = null;
        private GroupBox groupBox1;
        /// <summary>
        /// Label für Anzeige ob CFG geändert, vom Konfigurator gelöst
        /// </summary>
        public ToolStripStatusLabel toolStripStatusLabelCFGchanged;
        private Label label2;

        /// <summary>
        /// Hidden in the designer. They start a language reload and a control scan of the first
        /// place window.
        /// </summary>
        private Button btnTEST;
        private Button button1;
        /// <summary>
        /// Left-docked strip, 86 pixels wide, that holds every side button, both separators and the
        /// picture box.
        /// </summary>
        public Panel panel1;
        public System.Windows.Forms.ToolStripMenuItem MenuDatei;
        public MenuStrip MainMenu;
        public PictureBox picBoxInoTon;
        /// <summary>
        /// Hidden in the designer. Only the constructor with a control-part argument makes it
        /// visible, and only for a CPS220_48_1 with a TFT control part.
        /// </summary>
        public Button btnFTP;
        private System.Windows.Forms.ToolStripMenuItem dokumentationToolStripMenuItem;
        /// <summary>
        /// Created hidden. InitLanguage checks it for null before setting its text.
        /// </summary>
        public Button btnLeuchtenberechnung;
        /// <summary>
        /// Shown only when the current culture name is exactly "de-DE" (see InitLanguage).
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuUpdate;
        private System.Windows.Forms.ToolStripMenuItem MenuUpdateCLSLeuchtendatei;
        private System.Windows.Forms.ToolStripMenuItem MenuSpeichernLeistungsaufnahme;

        /// <summary>
        /// Designer container that owns the five timers. Dispose releases it only when checkClose
        /// is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Entry filled by GetVektor: a control name, its runtime type and the SelectedIndex of a
        /// ComboBox, boxed as object.
        /// </summary>
        private struct Vektor
        {
            public string Name;
            public Type Typ;
            public object objValue;
        }

        /// <summary>
        /// Lets the user pick a printer and prints the text file at the given path page by page.
        /// The reader is kept in the field streamToPrint because Konfiguration_PrintPage is called
        /// once per page and keeps reading where the previous page stopped. Any exception from
        /// opening, the font or printing ends up in a message box.
        /// </summary>
        public void PrintKonfigTempDatei(string strPathFileDateiToPrint)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.AllowSomePages = false;
            printDialog.UseEXDialog = true;
            // Cancelling the dialog returns before the file is opened, so no reader is left open.
            if (printDialog.ShowDialog() != DialogResult.OK) return;

            try
            {
                // Must be assigned before pd.Print(), because the page handler reads only from
                // this field.
                streamToPrint = new StreamReader(strPathFileDateiToPrint);
                try
                {
                    
                    // If the font is missing, the return inside the inner try still runs the
                    // finally block, so the reader is closed.
                    if (this.IsCourierNewInstalled())
                    {   
                        this.FontPrintKonfiguration = new Font("Courier New", 10);
                    }
                    else
                    {
                        MessageBox.Show("Font 'Courier New' not installed, printing aborted");
                        return;
                    }
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler
                                   (this.Konfiguration_PrintPage);
                    // Only the printer name is taken from the dialog. Every other setting of the
                    // PrintDocument stays at its default.
                    pd.PrinterSettings.PrinterName = printDialog.PrinterSettings.PrinterName;
                    // Raises PrintPage again as long as the handler sets HasMorePages to true.
                    // Each page continues at the reader's current position.
                    pd.Print();
                }
                finally
                {
                    // Runs after a finished print, after the missing-font return and after an
                    // exception, so the reader is closed in all three cases.
                    streamToPrint.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Draws as many lines as fit between the top and bottom margins. If MarginBounds.Height is
        /// 900 and the font height is 16, linesPerPage is 56.25. Because the loop compares count
        /// &lt; 56.25, count runs from 0 to 56 and 57 lines are drawn. The left and top margins are
        /// pulled in to 92% and 94% of the printer margins, so a Left of 100 becomes 92.
        /// </summary>
        private void Konfiguration_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // Lines per page.
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            // Printable area.
            float leftMargin = ev.MarginBounds.Left * 0.92f;

            // Margins yPos.
            float topMargin = ev.MarginBounds.Top * 0.94f;

            // Line of text to print.
            string line = null;

            // Calculate number of lines per page.
            linesPerPage = ev.MarginBounds.Height /
                           this.FontPrintKonfiguration.GetHeight(ev.Graphics);

            // The page limit is tested before ReadLine. On a full page the loop stops without
            // reading, so no line is consumed and lost between pages.
            while (count < linesPerPage &&
                   ((line = streamToPrint.ReadLine()) != null))
            {
                // Each line moves down by one font height: with topMargin 94, height 16 and count
                // 3, the line is drawn at 142.
                yPos = topMargin + count *
                          this.FontPrintKonfiguration.GetHeight(ev.Graphics);
                ev.Graphics.DrawString(line, this.FontPrintKonfiguration, Brushes.Black,
                   leftMargin, yPos, new StringFormat());
                count++;
            }

            // line is null only when the reader reached the end of the file. If the loop stopped
            // at the page limit, line still holds the last printed line and another page is
            // requested.
            if (line != null)
                ev.HasMorePages = true;
            else
                ev.HasMorePages = false;
        } 

        /// <summary>
        /// Prüft ob erforderlicher Font 'Courier New' installiert ist
        /// </summary>
        /// <returns></returns>
        private bool IsCourierNewInstalled()
        {
            // Goes through the installed font families and compares each name exactly, case
            // included. It returns true at the first match and false after the whole list without
            // one.
            InstalledFontCollection installedFontCollection = new InstalledFontCollection();
            string list;
            string s = "";
            // Get the array of FontFamily objects.
            FontFamily[] fontFamily = installedFontCollection.Families;
			

            // Loop through families. Returns 'true' if 'Courier New' is found
            foreach (FontFamily f in fontFamily)
            {
                list = f.Name;
                s += list;
                s += ",  ";
                if (list == "Courier New")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Erzeugt die Parameter des MainForm und initialisiert die diversen Fenster. Die Anzeige
        /// des MainFormes erfolgt opaque.
        /// </summary>
        public MainForm(string[] args)
        {
            // setLanguage runs first so that GlobalVar.Sprache and destRegex are set before any
            // control text exists. GlobalVar.WndMain must be set before InitializeComponent and
            // before the MdiParent assignments below, which read it.
            this.setLanguage();
            GlobalVar.WndMain = this;
            this.checkClose = false;

            //
            // Erforderlich für die Unterstützung des Windows Forms-Designers
            //
            this.InitializeComponent();

            Style = new CStylus();
            this.Style.Work();

            //
            // Für den Fileversionscompare Fln3994 in Softwarekompatibilitaet.xlsx
            //
            string VersionString = Application.ProductVersion;
            // The Version constructor throws if ProductVersion is not a plain dotted number, so a
            // product version with a suffix would fail here.
            GlobalVar.ProduktVersion = new Version(VersionString);


            // The clock label gets the measured text width plus 6 pixels. The margin pushes it to
            // the right: with a strip of 1014, a file-name label of 155 and a clock of 140, the
            // left margin is 1014 - 155 - 140 - 6 = 713.
            this.toolStripLabelDateTime.Width = TextRenderer.MeasureText(GetStringDateTime(), toolStripLabelDateTime.Font).Width + 6;
            toolStripLabelDateTime.Margin = new Padding(statusStripBottom.Width - 
                                                        toolStripDateiname.Width - 
                                                        toolStripLabelDateTime.Width - 6, 3, 0, 2);

            //========================================================================
            // Initialisieren globaler Windows
            GlobalVar.ctrlLngDictionary.MdiParent = GlobalVar.WndMain;
            // The shared language forms become MDI children of this form. This depends on
            // GlobalVar.WndMain having been assigned above.
            GlobalVar.ctrlLngPrint.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngTextCPS64.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngGerätEinstellungCPS64.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngPlatzAndSk.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngLeuchtenCPS.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngExtKomp.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngGerätEinstellungCLS.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngLeuchtenCLS.MdiParent = GlobalVar.WndMain;

            // The luminaire-calculation switch is read once and kept in GlobalVar for the CLS
            // code.
            bool bBerechnungAktiv = CLeuchtenBerechnungIni.IsLBerechnungAktiv();
            GlobalVar.bExtFctCLSLeuchtenCalc = bBerechnungAktiv;

            // Only the value "Englisch" switches all installations to English. If that switch
            // throws, the ini file and the global language string are both set back to German, so
            // the next start does not fail the same way.
            string Lng = CSpracheStatic.LngInit_1Step();
            GlobalVar.strSpracheinstellung = Lng;
            GlobalVar.bNotShowQuestionAndSavePara = false;
            if (Lng == "Englisch")
            {
                CSprache cSprache = new CSprache();
                try
                {
                    cSprache.WechselSpracheinstellungAlleAnlagen(true);
                }
                catch
                {
                    MessageBox.Show("   Error occured while reading language-file   " + Environment.NewLine + "   default setting: German", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CSpracheStatic.SetIniAufDeutsch();
				    GlobalVar.strSpracheinstellung = "Deutsch";
                    
                }
               
            }

			// The application paths are created before any file is opened below.
			CUtility.InitUndErzeugePfade();       

            // A null args means an interactive start: the device-type dialog decides what opens.
            // Choosing file-open only enables timDelayProgStart, so the open dialog appears after
            // the constructor returns and the message loop runs.
            if (args == null)
            {
                RadioButton rbtnRet = this.ShowAndProcessDlgGerätetyp();
                if (rbtnRet.Name == "rbtnDateiOpen") timDelayProgStart.Enabled = true;

                // Both timers tick only once the message loop runs, so the form becomes opaque
                // after construction has finished.
                timTransparent.Enabled = true;
                timPeriod1sek.Enabled = true;
            }
            else
            {
                // With a path argument the form is made visible at once and the file in the first
                // argument is loaded straight away.
                this.Opacity = 1;
                timPeriod1sek.Enabled = true;
                CFileHandlerLoad fileload = new CFileHandlerLoad();
                byte[] bytes;
                fileload.OpenFile(args[0], out bytes);
            }
            // Runs after windows or files are set up, so the menu and button texts match the final
            // GlobalVar.Sprache.
            this.InitLanguage();
            
            // Its interval is 2000 ms. About two seconds after the message loop starts, the tick
            // takes the baseline configuration and enables the change check.
            timStartDelay5s.Enabled = true;
        }

        /// <summary>
        /// Start path for an external starter. AnlTyp is stored in deviceType, fromBribeTor hides
        /// Save As, and the form calls Show itself. For CPS220_48_1 it fixes the control part to
        /// Standard before the windows are created.
        /// </summary>
        public MainForm(eTypExternStart StartArt, eAnlage AnlTyp, bool fromBribeTor)
        {
            // Must be set before InitLanguage, which reads it to hide the Save As item.
            this.fromBRIBETOR = fromBribeTor;
            this.deviceType = AnlTyp;
            this.setLanguage();
            GlobalVar.WndMain = this;

            //
            // Erforderlich für die Unterstützung des Windows Forms-Designers
            //
            this.InitializeComponent();
            
            
            Style = new CStylus();
            this.Style.Work();
            
            string VersionString = Application.ProductVersion;
            GlobalVar.ProduktVersion = new Version(VersionString);
            this.toolStripLabelDateTime.Width = TextRenderer.MeasureText(GetStringDateTime(), toolStripLabelDateTime.Font).Width + 6;
            toolStripLabelDateTime.Margin = new Padding(statusStripBottom.Width -
                                                        toolStripDateiname.Width -
                                                        toolStripLabelDateTime.Width - 6, 3, 0, 2);
            //========================================================================
            // Initialisieren globaler Windows
            GlobalVar.ctrlLngDictionary.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngPrint.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngTextCPS64.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngGerätEinstellungCPS64.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngPlatzAndSk.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngLeuchtenCPS.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngExtKomp.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngGerätEinstellungCLS.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngLeuchtenCLS.MdiParent = GlobalVar.WndMain;

            bool bBerechnungAktiv = CLeuchtenBerechnungIni.IsLBerechnungAktiv();
            GlobalVar.bExtFctCLSLeuchtenCalc = bBerechnungAktiv;



            string Lng = CSpracheStatic.LngInit_1Step();
            GlobalVar.strSpracheinstellung = Lng;
            GlobalVar.bNotShowQuestionAndSavePara = false;
            if (Lng == "Englisch")
            {
                CSprache cSprache = new CSprache();
                try
                {
                    cSprache.WechselSpracheinstellungAlleAnlagen(true);
                }
                catch
                {
                    MessageBox.Show("   Error occured while reading language-file   " + Environment.NewLine + "   default setting: German", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CSpracheStatic.SetIniAufDeutsch();
                    GlobalVar.strSpracheinstellung = "Deutsch";
                    
                }
            }
            CUtility.InitUndErzeugePfade();


            // Normal start: the windows for AnlTyp are created right away. A type without a
            // branch, for example CPS220_48_1_US, opens no window, and the FTP button stays hidden
            // for all types.
            if (StartArt == eTypExternStart.Normal)
            {
                timTransparent.Enabled = true;
                timPeriod1sek.Enabled = true;
                btnFTP.Visible = false;
                
                if (AnlTyp == eAnlage.CPS220_64)
                {
                    CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_64, true, "Initialization...");
                }

                // The control part is stored before the windows are created, because the New and
                // Open menu handlers later read GlobalVar.e48_1_StTeil to choose what they pass
                // on.
                if (AnlTyp == eAnlage.CPS220_48_1)
                {
                    GlobalVar.e48_1_StTeil = eCPS48_1_Steuerteil.Standard;
                    CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_48_1, true, "Initialization...");
                }

                #region CLS & CLS2Sk
                if (AnlTyp == eAnlage.CLS)
                {
                    CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CLS, true, "Initialization...");
                }
                else if (AnlTyp == eAnlage.CLS2Sk)
                {
                    CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CLS2Sk, true, "Initialization...");
                }
                #endregion

                if (AnlTyp == eAnlage.BNS)
                {
                    CAnlagenSpezifisch.ErzeugeFenster(eAnlage.BNS, true, "Initialization...");
                }
            }
            else if (StartArt == eTypExternStart.DateiOpenDialog)
            {
                // No windows are created here. The 1 ms timer opens the file dialog once the
                // message loop runs.
                timDelayProgStart.Enabled = true;
            }
            else if (StartArt == eTypExternStart.KonfigDateiDoppelclick)
            {
                // Double-click start: the form is shown at once, and this constructor does not
                // load a file.
                this.Opacity = 1;
                timPeriod1sek.Enabled = true;
            }
            this.InitLanguage();
            this.Show();
            timStartDelay5s.Enabled = true;
        }

        /// <summary>
        /// Konstruktor der opak angezeigt wird. Initialisiert die Hauptfenster 
        /// und öffnet abhängig vom Parameter das Anlagenfenster
        /// </summary>
        ///  <param name="AnlTyp">Anlagentyp (CPS64, CPS61, CLS, BNS)</param>
        public MainForm(eTypExternStart StartArt, eAnlage AnlTyp, eCPS48_1_Steuerteil StTeil, bool fromBribeTor)
        {
            // Start path for a CPS220_48_1 with a given control part. It attaches only the first
            // seven language forms, not the two CLS ones, and leaves deviceType unset. With a
            // normal start it opens windows only for the TFT control part.
            this.fromBRIBETOR = fromBribeTor;
            this.setLanguage();
			GlobalVar.WndMain = this;
            
            //
            // Erforderlich für die Unterstützung des Windows Forms-Designers
            //
            this.InitializeComponent();
            Style = new CStylus();
            this.Style.Work();
            
            //
            // Für den Fileversionscompare Fln3994 in Softwarekompatibilitaet.xlsx
            //
            string VersionString = Application.ProductVersion;
            GlobalVar.ProduktVersion = new Version(VersionString);


            this.toolStripLabelDateTime.Width = TextRenderer.MeasureText(GetStringDateTime(), toolStripLabelDateTime.Font).Width + 6;
            toolStripLabelDateTime.Margin = new Padding(statusStripBottom.Width - 
                                                        toolStripDateiname.Width - 
                                                        toolStripLabelDateTime.Width - 6, 3, 0, 2);
            //========================================================================
            // Initialisieren globaler Windows
            GlobalVar.ctrlLngDictionary.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngPrint.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngTextCPS64.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngGerätEinstellungCPS64.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngPlatzAndSk.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngLeuchtenCPS.MdiParent = GlobalVar.WndMain;
            GlobalVar.ctrlLngExtKomp.MdiParent = GlobalVar.WndMain;

            string Lng = CSpracheStatic.LngInit_1Step();
            GlobalVar.strSpracheinstellung = Lng;
            GlobalVar.bNotShowQuestionAndSavePara = false;
            if (Lng == "Englisch")
            {
                CSprache cSprache = new CSprache();
                try
                {
                    cSprache.WechselSpracheinstellungAlleAnlagen(true);
                }
                catch
                {
                    MessageBox.Show("   Error occured while reading language-file   " + Environment.NewLine + "   default setting: German", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    CSpracheStatic.SetIniAufDeutsch();
                    GlobalVar.strSpracheinstellung = "Deutsch";
                    
                }
            }
            CUtility.InitUndErzeugePfade();

            if (StartArt == eTypExternStart.Normal)
            {
                timTransparent.Enabled = true;
                timPeriod1sek.Enabled = true;

                // Only the combination CPS220_48_1 with TFT creates windows and shows the FTP
                // button. Any other type or control part leaves the form without installation
                // windows and the FTP button hidden.
                if (AnlTyp == eAnlage.CPS220_48_1 && StTeil == eCPS48_1_Steuerteil.TFT)
                { 
                    CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_48_1, eCPS48_1_Steuerteil.TFT, true, "Initialization...");
                    btnFTP.Visible = true;
                }
                else btnFTP.Visible = false;
            }

            // The form is shown before InitLanguage, so for a moment it can display the designer's
            // default texts.
            this.Show();

            enableRIF();

            this.InitLanguage();

            timStartDelay5s.Enabled = true;
        }

        /// <summary>
        /// returns true if the currently displayed configuration has been
        /// changed compared to the save state
        /// </summary>
        /// <returns></returns>
        public bool checkForChanges()
        {
            // Reads only the marker that timCheckCfg_Tick writes. The answer can therefore lag a
            // change by up to the 2000 ms tick, and it is false until the checker has been
            // started.
            if (this.toolStripStatusLabelCFGchanged.Text == "*")
                return true;
            else
                return false;
        }

        /// <summary>
        /// enable or disable the configChecker
        /// </summary>
        /// <param name="state"></param>
        public void setKonfigCheckerState(bool state)
        {
            this.timCheckCfg.Enabled = state;
        }

        /// <summary>
        /// prepare the configChecker
        /// </summary>
        public void initCFGChecker()
        {
            // The baseline is taken before the timer is enabled, so the first tick compares
            // against a fresh snapshot and does not mark the configuration as changed.
            setVergleichsCFG();
            setKonfigCheckerState(true);
        }

        /// <summary>
        /// Set by the two external constructors. When true, InitLanguage hides Save As instead of
        /// translating it.
        /// </summary>
        private Boolean fromBRIBETOR = false;

        /// <summary>
        /// Sets every menu and button text from the CTexte tables using GlobalVar.Sprache as the
        /// index, which setLanguage and the language menus keep at 1 or 2. It also decides the
        /// visibility of the Update and power-consumption items, so it is re-run after each
        /// language change.
        /// </summary>
        private void InitLanguage()
        {
            this.Text = CTexte.Main_Form_Titelzeile[GlobalVar.Sprache];

            MenuDatei.Text                  = CTexte.Main_Form_Mn_Datei[GlobalVar.Sprache];
            MenuDateiNeu.Text               = CTexte.Main_Form_Mn_DateiNeu[GlobalVar.Sprache];
            MenuDateiÖffnen.Text            = CTexte.Main_Form_Mn_DateiÖffnen[GlobalVar.Sprache];
            MenuDateiSpeichern.Text         = CTexte.Main_Form_Mn_DateiSpeichern[GlobalVar.Sprache];
            // When fromBRIBETOR is set, the item is hidden and its text is left unchanged.
            if (fromBRIBETOR) MenuDateiSpeichernUnter.Visible = false;
            else MenuDateiSpeichernUnter.Text      = CTexte.Main_Form_Mn_DateiSpeichernUnter[GlobalVar.Sprache];
            MenuSpeichernTextdatei.Text     = CTexte.Main_Form_Mn_DateiSpeichernTextdatei[GlobalVar.Sprache];
            MenuDateiDrucken.Text           = CTexte.Main_Form_Mn_Drucken[GlobalVar.Sprache];
            MenuDruckenKonfiguration.Text   = CTexte.Main_Form_Mn_DruckCfgTxt[GlobalVar.Sprache];
            MenuDruckenAnlageSchematic.Text = CTexte.Main_Form_Mn_DruckSchema[GlobalVar.Sprache];
            MenuDateiBeenden.Text           = CTexte.Main_Form_Mn_DateiBeenden[GlobalVar.Sprache];
            MenuAnsicht.Text                = CTexte.Main_Form_Mn_Ansicht[GlobalVar.Sprache];
            MenuAnsichtFernsterSortieren.Text = CTexte.Main_Form_Mn_Ansicht_FensterSort[GlobalVar.Sprache];
            MenuAnsichtFensterNormal.Text   = CTexte.Main_Form_Mn_Ansicht_FensterNormal[GlobalVar.Sprache];
            MenuAnsichtFensterMin.Text      = CTexte.Main_Form_Mn_Ansicht_FensterMin[GlobalVar.Sprache];
            MenuSprache.Text                = CTexte.Dict_Sprache[GlobalVar.Sprache];
            MenuSpracheDeutsch.Text         = CTexte.Dict_Deutsch[GlobalVar.Sprache];
            MenuSpracheEnglisch.Text        = CTexte.Dict_Englisch[GlobalVar.Sprache];
            MenuUpdateCLSLeuchtendatei.Text = CTexte.Main_Form_Mn_UpdateCLSLeuchtendatei[GlobalVar.Sprache];
            // The culture name is compared exactly, so "de-AT" or "en-US" hide the Update menu.
            if (CultureInfo.CurrentCulture.Name == "de-DE") this.MenuUpdate.Visible = true;
            else this.MenuUpdate.Visible = false;

            btnGerätKonfig.Text             = CTexte.Main_Form_Btn_Konfiguration[GlobalVar.Sprache];
            btnGerätEinstellung.Text        = CTexte.Main_Form_Btn_AnlagenParameter[GlobalVar.Sprache];

            btnBNSLeuchtenbelegung.Text     = CTexte.Dict_Leuchten[GlobalVar.Sprache];
            //# START CLS-Anlage
            if(this.btnLeuchtenberechnung != null) this.btnLeuchtenberechnung.Text = CTexte.Dict_Berechnung[GlobalVar.Sprache];
            btnGerätStromkreis.Text         = CTexte.Dict_Stromkreis[GlobalVar.Sprache];

            // Visible only when deviceType is CLS or CLS2Sk. The constructors that do not set
            // deviceType leave the enum default.
            MenuSpeichernLeistungsaufnahme.Visible = deviceType == eAnlage.CLS || deviceType == eAnlage.CLS2Sk ? true : false;
            GlobalVar.ctrlLngPrint.changeLanguage();
        }

        /// <summary>
        /// Zeigt den Dialog innerhalb des SplashScreens 
        /// an aktiviert alle Fenster CLS
        /// </summary>
        public RadioButton ShowAndProcessDlgGerätetyp()
        {
            // Shows the device-type dialog modally. For each device choice it shows a splash
            // screen and creates that type's windows, then returns the checked radio button so the
            // caller can tell which option was taken. File-open returns without creating anything,
            // and null is returned when no button is checked.
            DlgGerätetyp dlgGerätetyp = new DlgGerätetyp(false, true);
            dlgGerätetyp.ShowDialog();

            if (dlgGerätetyp.rbtnCPS220_64.Checked)
            {
                WndSplashScreen wndCPS640 = new WndSplashScreen(2);
                wndCPS640.Show();
                CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_64, false, string.Empty);
                return dlgGerätetyp.rbtnCPS220_64;
            }
            else if (dlgGerätetyp.rbtnCPS220_48_1.Checked)
            {
                WndSplashScreen wndCPS241 = new WndSplashScreen(4);
                wndCPS241.Show();
                CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_48_1, false, string.Empty);
                return dlgGerätetyp.rbtnCPS220_48_1;
            }
            else if (dlgGerätetyp.rbtnCLS.Checked)
            {
                WndSplashScreen wndCLS0 = new WndSplashScreen(3);
                wndCLS0.Show();
                CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CLS, false, string.Empty);
                return dlgGerätetyp.rbtnCLS;
            }
            else if (dlgGerätetyp.rbtnBNS.Checked)
            {
                WndSplashScreen wndBNS0 = new WndSplashScreen(5);
                wndBNS0.Show();
                CAnlagenSpezifisch.ErzeugeFenster(eAnlage.BNS, false, string.Empty);
                return dlgGerätetyp.rbtnBNS;
            }
            else if (dlgGerätetyp.rbtnDateiOpen.Checked)
            {

                return dlgGerätetyp.rbtnDateiOpen;
            }
            else return null;
        }

        /// <summary>
        /// Neue Anlage öffnen , bricht die aktuelle Datei ab, Rückfrage ob gespeichert werden soll
        /// </summary>
        private void NeueAnlage()
        {
            // Cancelling returns before anything is closed. Otherwise the file-name display is
            // reset, the current windows are closed, and only then are the windows of the new
            // choice created.
            DlgGerätetyp dlgGerätetyp = new DlgGerätetyp(true, false);
            dlgGerätetyp.ShowDialog();

            if (dlgGerätetyp.DialogResult == DialogResult.Cancel) return;

            CUtility.SetAndShowPathNameCfgFile("NotUsed", false, string.Empty, true);

            CAnlagenSpezifisch.SchließeFensterAktuelleAnlage();
            if (dlgGerätetyp.rbtnCPS220_64.Checked)
            {
                CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_64, true, "Initialization...");
            }
            else if (dlgGerätetyp.rbtnCPS220_48_1.Checked)
            {
                CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_48_1, true, "Initialization...");
            }
            else if (dlgGerätetyp.rbtnCLS.Checked)
            {
                CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CLS, true, "Initialization...");
            }

            // This starts a second if-chain. Since the radio buttons are exclusive, at most one
            // branch of both chains runs.
            if (dlgGerätetyp.rbtnBNS.Checked)
            {
                CAnlagenSpezifisch.ErzeugeFenster(eAnlage.BNS, true, "Initialization...");
            }
            else if (dlgGerätetyp.rbtnDateiOpen.Checked)
            {
                timDelayProgStart.Enabled = true;
            }
            // Re-arms the delayed baseline, so the new installation is compared against its own
            // initial state.
            timStartDelay5s.Enabled = true;
        }

        /// <summary>
        /// The change checker is stopped first so that no tick serializes windows while they are
        /// being closed. With bOpenFile true, the method only closes the current windows and leaves
        /// the checker off.
        /// </summary>
        public void ExtKom_NeueAnlage(eAnlage AnlTyp, bool bOpenFile, string CfgPathFile)
        {
            this.setKonfigCheckerState(false);
            
            CAnlagenSpezifisch.SchließeFensterAktuelleAnlage();
            if (bOpenFile == false)
            {
                switch (AnlTyp)
                {
                    case eAnlage.CPS220_64:
                        CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_64, true, "Initialization...");
                        break;
                    case eAnlage.CPS220_48_1:
                        CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CPS220_48_1, true, "Initialization...");
                        break;
                    case eAnlage.CLS:
                        CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CLS, true, "Initialization...");
                        break;
                    case eAnlage.CLS2Sk:
                        CAnlagenSpezifisch.ErzeugeFenster(eAnlage.CLS2Sk, true, "Initialization...");
                        break;

                    case eAnlage.BNS:
                        CAnlagenSpezifisch.ErzeugeFenster(eAnlage.BNS, true, "Initialization...");
                        break;

                    // CPS220_48_1_US creates no windows but still re-arms the delayed baseline
                    // below.
                    case eAnlage.CPS220_48_1_US:
                        break;
                }
                timStartDelay5s.Enabled = true;
            }
        }

        /// <summary>
        /// writes the current configuration to an byte array and sets this as
        /// reference config check
        /// </summary>
        public void setVergleichsCFG()
        {
            // The current configuration is serialized with the file handler for its type and
            // stored as the comparison baseline. Types without a branch, such as CPS220_48_1,
            // leave the previous baseline in place.
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_64)
            {
                CFileHandlerCPS64 fileHandler = new CFileHandlerCPS64();
                CUtility.setVergleichsCFG(fileHandler.WriteKonfigCPS64ToArray());
            }
            else if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS || 
                     GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                CFileHandlerCLS fileHandler = new CFileHandlerCLS();
                CUtility.setVergleichsCFG(fileHandler.WriteKonfigCLSToArray());
            }
            else if (GlobalVar.eAktuellerAnlagentyp == eAnlage.BNS)
            {
                CFileHandlerBNS fileHandler = new CFileHandlerBNS();
                CUtility.setVergleichsCFG(fileHandler.WriteKonfigBNSToArray());
            }
        }

        public void enableRIF()
        {
        }

        /// <summary>
        /// A close through Application.Exit skips the delegate completely. Any other close asks the
        /// closing delegate, which may clear checkClose to keep the form open. If no delegate is
        /// set, the form closes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {            
            if (e.CloseReason == CloseReason.ApplicationExitCall)
                return;

            checkClose = true;
            delfunction_Konfigurator_Schliessen?.Invoke(this);
            e.Cancel = !checkClose;
        }
        

        /// <summary>
        /// The timer is disabled first, because with a 1 ms interval it would tick again while the
        /// modal dialogs are open. After three failed opens the application closes without asking
        /// to save. Between failures the device-type dialog is shown again: picking a device
        /// creates its windows and ends the method, picking file-open tries again. Fail, file-open,
        /// fail, file-open, fail reaches 3 and closes.
        /// </summary>
        private void timDelayProgStart_Tick(object sender, System.EventArgs e)
        {
            this.timDelayProgStart.Enabled = false;
            #region Dialog vom Startfenster öffnen

            byte[] bytes;
            CFileHandlerLoad fileload = new CFileHandlerLoad();
            int wrongFile = 0;
            // Lets pending paint messages run before the modal open dialog appears.
            Application.DoEvents();
            while (!fileload.OpenFile(out bytes))
            {
                Application.DoEvents();

                wrongFile++;
                if (wrongFile == 3)
                {
                    GlobalVar.bNotShowQuestionAndSavePara = true;
                    this.Close();
                    return;
                }

                this.Invalidate();
                Application.DoEvents();
                RadioButton rbtnRet = this.ShowAndProcessDlgGerätetyp();
                if (rbtnRet.Name != "rbtnDateiOpen") return;
            }
            #endregion
        }
		
		// Für die transparente Anzeige des CFG-Players
        private void TimTransparent_Tick(object sender, System.EventArgs e)
        {
            Opacity = 1;
            timTransparent.Enabled = false;
		}


        private void timPeriod1sek_Tick(object sender, System.EventArgs e)
        {
            toolStripLabelDateTime.Text = GetStringDateTime();
            
        }

        /// <summary>
        /// Gibt Uhrzeit und Datum als String zurück
        /// </summary>
        /// <returns>Uhrzeit und Datum</returns>
        private string GetStringDateTime()
        {
            // "T" is the long time and "d" the short date of the current culture, joined by five
            // spaces, so the layout follows the regional settings.
            DateTime dateTimeNow = DateTime.Now;
            
            return dateTimeNow.ToString("T") + "     " + dateTimeNow.ToString("d");
        }


        /// <summary>
        /// First offers to save the current parameters, then forwards to the New logic through the
        /// three-argument overload.
        /// </summary>
        private void btnGeräteTyp_Click(object sender, System.EventArgs e)
        {
            CSaveDataBeforeLeaveProg.ShowQuestionAndSavePara();
            MenuDateiNeu_Click(sender, e, false);
        }

        /// <summary>
        /// Only CLS and CLS2Sk have a circuit window. For other types the click does nothing.
        /// </summary>
        private void btnGerätStromkreis_Click(object sender, System.EventArgs e)
        {
            if(GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                GlobalVar.WndCLSPlatz.Show();
                GlobalVar.WndCLSPlatz.Focus();
            }
            if(GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                GlobalVar.WndCLS2sPlatz.Show();
                GlobalVar.WndCLS2sPlatz.Focus();
            }
        }

        private void btnBNSLeuchtenbelegung_Click(object sender, System.EventArgs e)
        {
            GlobalVar.WndPlatzBNS.Show();
            GlobalVar.WndPlatzBNS.Activate();
        }
        
        /// <summary>
        /// //Konfiguration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGerätKonfig_Click(object sender, System.EventArgs e)
        {
            // Only CPS220_64 has a configuration window. Other types ignore the click.
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_64)
            {
                GlobalVar.WndCPS64Konf.Show();
                GlobalVar.WndCPS64Konf.WindowState = FormWindowState.Normal;
                GlobalVar.WndCPS64Konf.Focus();
            }
        }

        /// <summary>
        /// //Gerät - Einstellung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGerätEinstellung_Click(object sender, System.EventArgs e)
        {
            // Each type shows its own settings window, restores it from minimized and gives it
            // focus. Types without a branch ignore the click.
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_64)
            {
                GlobalVar.WndCPS64Einst.Show();
                GlobalVar.WndCPS64Einst.WindowState = FormWindowState.Normal;
                GlobalVar.WndCPS64Einst.Focus();
            }

            #region CLS  & CLS2Sk
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS || 
                GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                GlobalVar.WndCLSEinst.Show();
                GlobalVar.WndCLSEinst.WindowState = FormWindowState.Normal;
                GlobalVar.WndCLSEinst.Focus();
            }
            #endregion

            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.BNS)
            {
                GlobalVar.WndBNSEinst.Show();
                GlobalVar.WndBNSEinst.WindowState = FormWindowState.Normal;
                GlobalVar.WndBNSEinst.Focus();
            }
        }

        /// <summary>
        /// Like the other side buttons: show the window, restore it from minimized, then focus it.
        /// </summary>
        private void btnDPÜ_Click(object sender, System.EventArgs e)
        {
            GlobalVar.WndDPÜ.Show();
            GlobalVar.WndDPÜ.WindowState = FormWindowState.Normal;
            GlobalVar.WndDPÜ.Focus();
        }

        private void btnLSA3_Click(object sender, System.EventArgs e)
        {
            GlobalVar.WndLSA3.Show();
            GlobalVar.WndLSA3.WindowState = FormWindowState.Normal;
            GlobalVar.WndLSA3.Focus();
        }

        private void btnLSA8_Click(object sender, System.EventArgs e)
        {
            GlobalVar.WndLSA8.Show();
            GlobalVar.WndLSA8.WindowState = FormWindowState.Normal;
            GlobalVar.WndLSA8.Focus();
        }

        private void btnRIF_Click(object sender, System.EventArgs e)
        {
            GlobalVar.WndRIF.Show();
            GlobalVar.WndRIF.WindowState = FormWindowState.Normal;
            GlobalVar.WndRIF.Focus();
        }

        private void bntTLS_Click(object sender, System.EventArgs e)
        {
            GlobalVar.WndTLS.Show();
            GlobalVar.WndTLS.WindowState = FormWindowState.Normal;
            GlobalVar.WndTLS.Focus();
        }

        /// <summary>
        /// For CLS and CLS2Sk the calculation window is placed 3 pixels right of and 53 pixels
        /// below the main form's corner. The calculation runs after the window is shown, so the
        /// user sees it update.
        /// </summary>
        private void btnLeuchtenberechnung_Click(object sender, EventArgs e)
        {
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                GlobalVar.WndLeuchtenberechnungCLS.Location = new Point(this.Location.X + 3, this.Location.Y + 53);
                GlobalVar.WndLeuchtenberechnungCLS.Show();  //171127 Show statt Showdialog sonst blockt ExtKomp
                GlobalVar.WndLeuchtenberechnungCLS.Focus();
                GlobalVar.WndLeuchtenberechnungCLS.doCalculation();
            }
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                GlobalVar.WndLeuchtenberechnungCLS.Location = new Point(this.Location.X + 3, this.Location.Y + 53);
                GlobalVar.WndLeuchtenberechnungCLS.Show();  //171127 Show statt Showdialog sonst blockt ExtKomp
                GlobalVar.WndLeuchtenberechnungCLS.Focus();
                GlobalVar.WndLeuchtenberechnungCLS.doCalculation();
            }
        }

        /// <summary>
        /// checkClose is set before the host is called, so a close started by the host's New
        /// handling is not vetoed. For CPS220_48_1 the stored control part goes into the object
        /// parameter; every other type passes null.
        /// </summary>
        private void MenuDateiNeu_Click(object sender, System.EventArgs e)
        {
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_48_1)
            {
                if (GlobalVar.e48_1_StTeil == eCPS48_1_Steuerteil.TFT)
                {
                    this.checkClose = true;
                    delfunction_ExtKom_AnlNeu(eAnlage.CPS220_48_1, eCPS48_1_Steuerteil.TFT, this);
                }
                else
                {
                    this.checkClose = true;
                    delfunction_ExtKom_AnlNeu(eAnlage.CPS220_48_1, eCPS48_1_Steuerteil.Standard, this);
                }
            }
            else
            {
                this.checkClose = true;
                delfunction_ExtKom_AnlNeu(GlobalVar.eAktuellerAnlagentyp, null, this);
            }
        }

        /// <summary>
        /// Same hand-off as the two-argument handler. bShowSaveParaDlg does not change which
        /// arguments are passed.
        /// </summary>
        private void MenuDateiNeu_Click(object sender, System.EventArgs e, bool bShowSaveParaDlg)
        {
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_48_1)
            {
                if (GlobalVar.e48_1_StTeil == eCPS48_1_Steuerteil.TFT)
                {
                    this.checkClose = true;
                    delfunction_ExtKom_AnlNeu(eAnlage.CPS220_48_1, eCPS48_1_Steuerteil.TFT, this);
                }
                else
                {
                    this.checkClose = true;
                    delfunction_ExtKom_AnlNeu(eAnlage.CPS220_48_1, eCPS48_1_Steuerteil.Standard, this);
                }
            }
            else
            {
                this.checkClose = true;
                delfunction_ExtKom_AnlNeu(GlobalVar.eAktuellerAnlagentyp, null, this);
            }
        }

        /// <summary>
        /// Mirrors the New handler: it sets checkClose, then passes the type and, for CPS220_48_1,
        /// the control part to the host's Open delegate.
        /// </summary>
        private void MenuDateiÖffnen_Click(object sender, System.EventArgs e)
        {
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_48_1)
            {
                if (GlobalVar.e48_1_StTeil == eCPS48_1_Steuerteil.TFT)
                {
                    this.checkClose = true;
                    delfunction_ExtKom_dateiÖffnen(eAnlage.CPS220_48_1, eCPS48_1_Steuerteil.TFT, this);
                }
                else
                {
                    this.checkClose = true;
                    delfunction_ExtKom_dateiÖffnen(eAnlage.CPS220_48_1, eCPS48_1_Steuerteil.Standard, this);
                }
            }
            else
            {
                this.checkClose = true;
                delfunction_ExtKom_dateiÖffnen(GlobalVar.eAktuellerAnlagentyp, null, this);
            }
        }


        /// <summary>
        /// Saves with the type-specific handler and then serializes the configuration. The baseline
        /// is updated only when the save succeeded, so a cancelled save keeps the "*" marker. A
        /// type without a branch leaves saveResult false. The post-processing step runs whatever
        /// the save result was.
        /// </summary>
        public void MenuDateiSpeichern_Click(object sender, System.EventArgs e)
        {
            // Jede Anlage kann einzelne Punkte ausführen (zB kann eine
            // Anlage vor dem Speichern eine Schnittstelle zu einem bestehenden
            // System pflegen; dieser Schritt kann nach dem Speichern auch wieder zurückgefahren werden
            GlobalVar.PostProcessSaveFile = new CPostProcessSaveFile();
            
            byte[] TempCfg_b = null;

            bool saveResult = false;
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_64)
            {
                CFileHandlerCPS64 fileHandler = new CFileHandlerCPS64();
                saveResult = fileHandler.SaveParaInRam(false, false);
                TempCfg_b = fileHandler.WriteKonfigCPS64ToArray();
            }
            
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                CFileHandlerCLS fileHandler = new CFileHandlerCLS();
                saveResult = fileHandler.SaveParaInRam(false);
                TempCfg_b = fileHandler.WriteKonfigCLSToArray();
            }

            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                CFileHandlerCLS fileHandler = new CFileHandlerCLS();
                saveResult = fileHandler.SaveParaInRam(false);
                TempCfg_b = fileHandler.WriteKonfigCLSToArray();
            }

            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.BNS)
            {
                CFileHandlerBNS fileHandler = new CFileHandlerBNS();
                saveResult = fileHandler.SaveParaInRam(false);
                TempCfg_b = fileHandler.WriteKonfigBNSToArray();
            }

            // Vergleichsbasis in der aktuellen Konfiguration auf die gespeicherte Konfiguration siehern
            if (saveResult) CUtility.setVergleichsCFG(TempCfg_b);


            //========================================================================
            // Jede Anlage kann einzelne Punkte ausführen (zB kann eine
            // Anlage vor dem Speichern eine Schnittstelle zu einem bestehenden
            // System pflegen; dieser Schritt kann nach dem Speichern auch wieder
            // zurückgefahren werden
            GlobalVar.PostProcessSaveFile.ProcessAfterSaveFile();
        }

        /// <summary>
        /// Same sequence as Save, but each handler gets true as its first argument, so the choice
        /// of file is handed to SaveParaInRam.
        /// </summary>
        private void MenuDateiSpeichernUnter_Click(object sender, System.EventArgs e)
        {
            GlobalVar.PostProcessSaveFile = new CPostProcessSaveFile();

            byte[] TempCfg_b = null;

            bool saveResult = false;
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_64)
            {
                CFileHandlerCPS64 fileHandler = new CFileHandlerCPS64();
                saveResult = fileHandler.SaveParaInRam(true, false);
                TempCfg_b = fileHandler.WriteKonfigCPS64ToArray();
            }
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                CFileHandlerCLS fileHandler = new CFileHandlerCLS();
                saveResult = fileHandler.SaveParaInRam(true);
                TempCfg_b = fileHandler.WriteKonfigCLSToArray();
            }
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                CFileHandlerCLS fileHandler = new CFileHandlerCLS();
                saveResult = fileHandler.SaveParaInRam(true);
                TempCfg_b = fileHandler.WriteKonfigCLSToArray();
            }

            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.BNS)
            {
                CFileHandlerBNS fileHandler = new CFileHandlerBNS();
                saveResult = fileHandler.SaveParaInRam(true);
                TempCfg_b = fileHandler.WriteKonfigBNSToArray();
            }

            // Vergleichsbasis in der aktuellen Konfiguration auf die gespeicherte Konfiguration siehern
            if (saveResult) CUtility.setVergleichsCFG(TempCfg_b);

            //========================================================================
            // Jede Anlage kann einzelne Punkte ausführen (zB kann eine
            // Anlage vor dem Speichern eine Schnittstelle zu einem bestehenden
            // System pflegen; dieser Schritt kann nach dem Speichern auch wieder
            // zurückgefahren werden
            GlobalVar.PostProcessSaveFile.ProcessAfterSaveFile();
        }

        /// <summary>
        /// Textdatei speichern
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuSpeichernTextdatei_Click(object sender, System.EventArgs e)
        {
            #region Dialog öffnen

            // Open the file
            SaveFileDialog sfdlg = new SaveFileDialog();
            // Only .txt is offered. The dialog starts in the application folder, and its title
            // comes from the CPS64 text controller for every installation type.
            sfdlg.Filter = "Konfiguration (*.txt)|*.txt";
            sfdlg.FilterIndex = 1;
			sfdlg.InitialDirectory = (Application.StartupPath);
            sfdlg.Title = GlobalVar.ctrlLngTextCPS64.lblFileSaveDlgTitle.Text; 
			
            //Ausgabe
			if (sfdlg.ShowDialog() != DialogResult.OK ) return;
			

            #endregion
			
			
			// Each supported type writes its own text layout to the chosen path. Other types close
			// the dialog without writing anything.
			if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_64)
			{
				FileCreator.CPS64.CTextfile TxtCPS64 = new FileCreator.CPS64.CTextfile(sfdlg.FileName);
				TxtCPS64.CreateAndWriteKonfigTextFile();
			}
			if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
			{
				FileCreator.CLS.CTextfile TxtCLS = new FileCreator.CLS.CTextfile(sfdlg.FileName);
				TxtCLS.CreateAndWriteKonfigTextFile();
			}
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                FileCreator.CLS.CTextfile TxtCLS = new FileCreator.CLS.CTextfile(sfdlg.FileName);
                TxtCLS.CreateAndWriteKonfigTextFile();
            }
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.BNS)
            {
                FileCreator.BNS.CTextfile TxtBNS = new FileCreator.BNS.CTextfile(sfdlg.FileName);
                TxtBNS.CreateAndWriteKonfigTextFile();
            }
        }

        /// <summary>
        /// Drucken der Anlage
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuDruckenAnlageSchematic_Click(object sender, System.EventArgs e)
        {
		// Only CPS220_64 and CPS220_US have a schematic. For other types the item does nothing.
		if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_64 || 
			GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_US)
		{
			CSchematicCPS64 CPS64Schematic = new CSchematicCPS64();
			CPS64Schematic.ShowDialog();
		}
        }

        /// <summary>
        /// Konfiguration drucken
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuDruckenKonfiguration_Click(object sender, System.EventArgs e)
        {
            // Only the CPS types print through the temporary text file. CLS and CLS2Sk first
            // recalculate when a calculation window exists and then open their own configuration
            // dialog. BNS opens its own dialog, and other types do nothing.
            Boolean bPrintCFG = false;
            
            string strTemp = Application.StartupPath;
            if(!Directory.Exists(strTemp + @"\temp"))
                Directory.CreateDirectory(strTemp + @"\temp");
            // Hour, minute and second have no leading zeros and are followed by the tick count. At
            // 9:05:07 the name starts with "PrtKonfig_9.5.7_", and the ticks keep two prints
            // within one second apart.
            string strPathFileDateiToPrint = Application.StartupPath + @"\temp\PrtKonfig_" + DateTime.Now.Hour + "." + DateTime.Now.Minute + "." + DateTime.Now.Second + "_" + DateTime.Now.Ticks + ".txt";

            switch (GlobalVar.eAktuellerAnlagentyp)
            {
                case eAnlage.CPS220_64:
                case eAnlage.CPS220_US:
                    FileCreator.CPS64.CTextfile TxtCPS64 = new FileCreator.CPS64.CTextfile(GlobalVar.strDateiname, true, strPathFileDateiToPrint);
                    TxtCPS64.CreateAndWriteKonfigTextFile();
                    bPrintCFG = true;
                    break;
                   
                case eAnlage.CLS:
                
                    if (GlobalVar.WndLeuchtenberechnungCLS != null) GlobalVar.WndLeuchtenberechnungCLS.doCalculation();

                    CKonfigurationCLS_2 KonfigurationCLS = new CKonfigurationCLS_2();
                    KonfigurationCLS.ShowDialog();                   
                    break;
                
                case eAnlage.CLS2Sk:

                    if (GlobalVar.WndLeuchtenberechnungCLS != null) GlobalVar.WndLeuchtenberechnungCLS.doCalculation();

                    CKonfigurationCLS_2 KonfigurationCLS2 = new CKonfigurationCLS_2();
                    KonfigurationCLS2.ShowDialog();
                    break;
                    
                case eAnlage.BNS:
                    CKonfigurationBNS KonfigurationBNS = new CKonfigurationBNS();
                    KonfigurationBNS.ShowDialog();
                    break;
            }

            // Set only in the CPS branch, so the other types never reach the print dialog.
            if (bPrintCFG)
            {
                PrintKonfigTempDatei(strPathFileDateiToPrint);
            }
        }


        private void MenuDateiBeenden_Click(object sender, System.EventArgs e)
        {
            // Goes through MainForm_FormClosing, so the closing delegate can still veto.
            this.Close();
        }

        /// <summary>
        /// Every child window is hidden and set to Normal with manual placement. Only those that
        /// were visible are collected and then shown again, cascaded by 15 pixels across and 28
        /// down, so the third one (I = 2) lands at (30, 56). Windows that were hidden stay hidden.
        /// </summary>
        private void MenuAnsichtFernsterSortieren_Click(object sender, System.EventArgs e)
        {
            List<System.Windows.Forms.Form> Forms = new List<System.Windows.Forms.Form>();

            #region Sichbare Forms als Liste abspeichern
            foreach (System.Windows.Forms.Form MdiForm in GlobalVar.WndMain.MdiChildren)
            {
                if (MdiForm.Visible == true)
                {
                    Forms.Add(MdiForm);
                }
                MdiForm.StartPosition = FormStartPosition.Manual;
                MdiForm.WindowState = FormWindowState.Normal;
                MdiForm.Hide();
                Application.DoEvents();
            }
            #endregion

            #region Forms mittels der Liste verschieben
            int I = 0;
            foreach (Form form in Forms)
            {
                form.Location = new Point(I * 15, I * 28);
                form.Show();
                form.Focus();
                Application.DoEvents();
                I++;
            }
            #endregion
        }

        

        private void MenuAnsichtFensterNormal_Click(object sender, System.EventArgs e)
        {
            // Only visible children are restored. Hidden ones keep their window state.
            for (int i = 0; i < GlobalVar.WndMain.MdiChildren.Length; i++)
            {
                if (GlobalVar.WndMain.MdiChildren[i].Visible == true)
                    GlobalVar.WndMain.MdiChildren[i].WindowState = FormWindowState.Normal;
            }
        }

		/// <summary>
		/// Only visible children are minimized. Hidden ones keep their window state.
		/// </summary>
		private void MenuAnsichtFensterMin_Click(object sender, System.EventArgs evArg)
        {
            for (int i = 0; i < GlobalVar.WndMain.MdiChildren.Length; i++)
            {
                if (GlobalVar.WndMain.MdiChildren[i].Visible == true)
                {
                    GlobalVar.WndMain.MdiChildren[i].WindowState = FormWindowState.Minimized;
                }
            }
        }

        /// <summary>
        /// The ini file is written first, then GlobalVar.Sprache, then the main-form texts, then
        /// the windows of the current type, and finally the host is notified. CPS220_48_1_US
        /// updates only the main form.
        /// </summary>
        private void MenuSpracheDeutsch_Click(object sender, System.EventArgs e)
        {
            CSpracheStatic.SetIniAufDeutsch();
            GlobalVar.Sprache = 1;
            InitLanguage();
            switch (GlobalVar.eAktuellerAnlagentyp)
            {
                
                case eAnlage.CPS220_64:
                    this.changeCPS64Language();
                    break;

                case eAnlage.CPS220_48_1:
                    this.changeCPS481Language();
                    break;


                //# START CLS-Anlage
                case eAnlage.CLS:
                    this.changeCLSLanguage();
                    break;

                case eAnlage.CLS2Sk:
                    this.changeCLS2SKLanguage();
                    break;
                //# END

                case eAnlage.BNS:
                    this.changeBNSLanguage();
                    break;

                case eAnlage.CPS220_48_1_US:
                    break;
            }
            if (this.del_LanguageChanged != null) this.del_LanguageChanged(1);
        }

        /// <summary>
        /// Same order as the German handler, with 2 as the language index.
        /// </summary>
        private void MenuSpracheEnglisch_Click(object sender, System.EventArgs e)
        {
            CSpracheStatic.SetIniAufEnglisch();
            GlobalVar.Sprache = 2;
            InitLanguage();
            switch (GlobalVar.eAktuellerAnlagentyp)
            {
                
                case eAnlage.CPS220_64:
                    this.changeCPS64Language();
                    break;

                case eAnlage.CPS220_48_1:
                    this.changeCPS481Language();
                    break;


                //# START CLS-Anlage
                case eAnlage.CLS:
                    this.changeCLSLanguage();
                    break;
                case eAnlage.CLS2Sk:
                    this.changeCLS2SKLanguage();
                    break;
                //# END

                case eAnlage.BNS:
                    this.changeBNSLanguage();
                    break;

                case eAnlage.CPS220_48_1_US:
                    break;
            }
            if (del_LanguageChanged != null) del_LanguageChanged(2);
        }

        /// <summary>
        /// Besides the fixed windows, every place window and every luminaire window in the global
        /// lists is retranslated.
        /// </summary>
        private void changeCPS64Language()
        {
            GlobalVar.WndCPS64Konf.changeLanguage();
            GlobalVar.WndCPS64Einst.changeLanguage();
            GlobalVar.WndDPÜ.changeLanguage();
            GlobalVar.WndLSA3.changeLanguage();
            GlobalVar.WndLSA8.changeLanguage();
            GlobalVar.WndRIF.changeLanguage();
            GlobalVar.WndSLÜ.changeLanguage();
            foreach (WndPlatzAndSk plAndSk in GlobalVar.WndPlatz)
            {
                plAndSk.changeLanguage();
            }
            foreach (WndLeuchten leuchten in GlobalVar.WndLeuchte)
            {
                leuchten.changeLanguage();
            }
        }

        private void changeCPS481Language()
        {
            GlobalVar.WndRIF.changeLanguage();
            GlobalVar.WndDPÜ.changeLanguage();
            GlobalVar.WndLSA3.changeLanguage();
            GlobalVar.WndLSA8.changeLanguage();
            GlobalVar.WndSLÜ.changeLanguage();
        }

        /// <summary>
        /// The calculation window is optional, so it is retranslated only when it exists.
        /// </summary>
        private void changeCLSLanguage()
        {
            
            GlobalVar.WndCLSEinst.changeLanguage();
            GlobalVar.WndCLSPlatz.changeLanguage();
            foreach (WndLeuchtenCLS cLSLeuchten in GlobalVar.WndLeuchteCLS)
            {
                cLSLeuchten.changeLanguage();
            }
            //171127
            if (GlobalVar.WndLeuchtenberechnungCLS != null) GlobalVar.WndLeuchtenberechnungCLS.changeLanguage();
        }

        //171127
        private void changeCLS2SKLanguage()
        {

            // Retranslates exactly the first two luminaire windows, so WndLeuchteCLS must hold at
            // least two entries when the type is CLS2Sk.
            GlobalVar.WndCLSEinst.changeLanguage();
            GlobalVar.WndCLS2sPlatz.changeLanguage();
            for (int idxPlatz = 0; idxPlatz < 2; idxPlatz++)
            {
                GlobalVar.WndLeuchteCLS[idxPlatz].changeLanguage();
            }
            if (GlobalVar.WndLeuchtenberechnungCLS != null) GlobalVar.WndLeuchtenberechnungCLS.changeLanguage();
        }

        private void changeBNSLanguage()
        {
			GlobalVar.WndBNSEinst.changeLanguage();
			GlobalVar.WndLeuchteBNS_Str1.changeLanguage();
            GlobalVar.WndLeuchteBNS_Str2.changeLanguage();
            GlobalVar.WndPlatzBNS.changeLanguage();
        }

        private void MenuInfoVersion_Click(object sender, System.EventArgs e)
        {
            WndInfoSwVersion frm = new WndInfoSwVersion();
            frm.ShowDialog();
        }

        private void MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Same placement as in the constructors, but subtracting 2 instead of 6 and with a right
        /// margin of 10. With a strip width of 1200, a file-name label of 155 and a clock of 140
        /// the left margin becomes 903.
        /// </summary>
        private void statusStrip1_Resize(object sender, EventArgs e)
        {
            toolStripLabelDateTime.Margin = new Padding(statusStripBottom.Width -
                                                        toolStripDateiname.Width -
                                                        toolStripLabelDateTime.Width - 2, 3, 10, 2);
        }

        /// <summary>
        /// Wired to the RIF, LSA3, LSA8 and DPÜ buttons. It changes colours only in the
        /// InoAnthracite style: enabled buttons return to the system control colour, disabled ones
        /// get a fixed dark RGB colour. Other styles keep the defaults.
        /// </summary>
        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            if (!(sender is Button)) return;
            Button button = (Button)sender;
            if (GlobalVar.Style == CStylus.eStyle.InoAnthracite)
            {
                if (button.Enabled)
                {
                    button.UseVisualStyleBackColor = true;
                    button.BackColor = SystemColors.Control;
                }
                else
                {
                    button.BackColor = Color.FromArgb(62, 62, 64);
                }
            }
        }

        /// <summary>
        /// Reruns the all-installation language switch with false as its argument.
        /// </summary>
        private void btnTEST_Click(object sender, System.EventArgs e)
        {
            CSprache CSprache = new CSprache();
            CSprache.WechselSpracheinstellungAlleAnlagen(false);
        }

        /// <summary>
        /// Scans the first place window, so GlobalVar.WndPlatz must contain at least one entry.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            TestSearchControl2(GlobalVar.WndPlatz[0]);
        }

        private void TestSearchControl2(Form Wnd)
        {
            // A fixed array of 200 slots receives the results. Each top-level control of the
            // window is passed to GetVektor, which looks at that control's children, and a message
            // box marks the end of the scan.
            Vektor[] VComboText = new Vektor[200];
            int Index = 0;
            for (int j = 0; j < Wnd.Controls.Count; j++)
            {
                GetVektor(Wnd.Controls[j], ref VComboText, ref Index);
            }
            MessageBox.Show("Ende");
        }


        /// <summary>
        /// Walks the child tree depth-first. Any control with children is searched further. A leaf
        /// whose runtime type is exactly ComboBox, not a subclass, shows its selected text when
        /// that is not empty and records its name, type and SelectedIndex into
        /// VektorElement[Index]. The method always returns false.
        /// </summary>
        private Boolean GetVektor(Control CtrlDurchsuchen, ref Vektor[] VektorElement, ref int Index)
        {
            for (int i = 0; i < CtrlDurchsuchen.Controls.Count; i++)
            {

                if (CtrlDurchsuchen.Controls[i].Controls.Count > 0)
                {
                    if (this.GetVektor(CtrlDurchsuchen.Controls[i], ref VektorElement, ref Index) == true) { }
                    else { }
                }
                else
                {
                    if (CtrlDurchsuchen.Controls[i].GetType() == typeof(ComboBox))
                    {
                        if (((ComboBox)CtrlDurchsuchen.Controls[i]).SelectedText != string.Empty)
                            MessageBox.Show(((ComboBox)CtrlDurchsuchen.Controls[i]).SelectedText);
                        VektorElement[Index].Name = CtrlDurchsuchen.Controls[i].Name;
                        VektorElement[Index].Typ = CtrlDurchsuchen.Controls[i].GetType();
                        VektorElement[Index].objValue = ((ComboBox)CtrlDurchsuchen.Controls[i]).SelectedIndex;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Stores the path and the name in GlobalVar, while the status strip shows only the name.
        /// </summary>
        public void setFilename(string filePath, string filename)
        {
            GlobalVar.strDateiname = filename;
            GlobalVar.strPathVonDatei = filePath;
            
            this.toolStripDateiname.Text = filename;
        }

        /// <summary>
        /// When no file name is set yet, the handler is asked for a save-as, so the user chooses a
        /// file. This method does not update the comparison baseline and does not run the
        /// post-processing step. Types without a branch return false.
        /// </summary>
        public bool SaveCFG()
        {
            bool bSafeFileAs = false;
            if (GlobalVar.strDateiname == String.Empty)
                bSafeFileAs = true;

            bool saveResult = false;
            if(GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_64)                                        
            {
                CFileHandlerCPS64 fileHandler = new CFileHandlerCPS64();
                saveResult = fileHandler.SaveParaInRam(bSafeFileAs, false);
            }
            else if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                CFileHandlerCLS fileHandler = new CFileHandlerCLS();
                saveResult = fileHandler.SaveParaInRam(bSafeFileAs);
            }
            else if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                CFileHandlerCLS fileHandler = new CFileHandlerCLS();
                saveResult = fileHandler.SaveParaInRam(bSafeFileAs);
            }
            else if (GlobalVar.eAktuellerAnlagentyp == eAnlage.BNS)
            {
                CFileHandlerBNS fileHandler = new CFileHandlerBNS();
                saveResult = fileHandler.SaveParaInRam(bSafeFileAs);
            }
            return saveResult;
        }

        /// <summary>
        /// The FTP dialog is modal. Downloads that finish inside it go to wftp_ConfigFromDownload.
        /// </summary>
        private void btnFTP_Click(object sender, EventArgs e)
        {
            if (wftp == null)
            {
                wftp = new Wnd_ftp();
                this.wftp.delConfigFromDownload += wftp_ConfigFromDownload;
            }
            wftp.ShowDialog();
        }

        /// <summary>
        /// Hands the download to the host together with the file name currently shown. The delegate
        /// is called without a null check, so it must be assigned before the FTP window can deliver
        /// data.
        /// </summary>
        private void wftp_ConfigFromDownload(byte[] downloadedData, eAnlage devType)
        {
            del_OpenConfigFromDownload(devType, downloadedData, toolStripDateiname.Text);
        }

        /// <summary>
        /// A new calculation object replaces the global one, so later calculations use whatever it
        /// loads when created.
        /// </summary>
        public void UpdateLuminaireData()
        {
            GlobalVar.CLSLBerechnung = new FileCreator.CLS.CLeuchtenBerechnung();
        }

        /// <summary>
        /// Read the language setting and show the dialog to choose language
        /// </summary>
        private void setLanguage()
        {
            // The ini file sits in a fixed subfolder of the roaming application-data folder. If it
            // is missing, a two-line default is written and any error is only reported. The value
            // read is LastSelected/Language, a different section and key from the ones in that
            // default, so "1" gives German, "2" gives English, and anything else, including a new
            // file, falls back to 1.
            string iniFile = "\\Konfig.ini";
            string anPath = "\\INOTEC";
            
            string iniPathFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + anPath + iniFile;
            string iniDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + anPath;
            
            if (!File.Exists(iniPathFile))
            {
                string[] text = new string[2]
                {   "[LanguageSettings]",
                    "Language=German",
                };

                try
                {
                    if (!Directory.Exists(iniDirectory)) Directory.CreateDirectory(iniDirectory);
                    System.IO.File.WriteAllLines(iniPathFile, text);
                }
                catch (Exception ex)
                { System.Windows.Forms.MessageBox.Show(ex.Message, "MainForm, setLanguage", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }

            // Points cIniFile at this path before the reads below.
            cIniFile.IniFile(iniPathFile);

            string language = cIniFile.IniReadValue("LastSelected", "Language");
            if (String.Compare(language, "1") == 0) GlobalVar.Sprache = 1;
            else if (String.Compare(language, "2") == 0) GlobalVar.Sprache = 2;
            else GlobalVar.Sprache = 1;

            string tempRegex = cIniFile.IniReadValue("Regex", "destination");
            // A character class of letters, digits, umlauts and listed punctuation, repeated one
            // or more times. Since it has no ^ or $ anchors, a match only means that at least one
            // allowed character appears somewhere in the string.
            string file = @"[A-Za-z0-9-_()üöä?!$\/%,:.' ]+";
            // Zum Test wird folgender regulärer Ausdruck benutzt.
            destRegex = new Regex(file);
        }

        /// <summary>
        /// Runs every 2000 ms while enabled. It does nothing until CUtility.safeTheConfig is true,
        /// and it returns early if the type's settings window has been disposed, so it never
        /// serializes windows that are being closed. Types without a branch leave NowConfig_b null,
        /// which clears the marker.
        /// </summary>
        private void timCheckCfg_Tick(object sender, EventArgs e)
        {
           if (!CUtility.safeTheConfig) return;

            Boolean bDiffers = false;
            byte[] NowConfig_b = null;


            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CPS220_64)
            {
                #region Abbruch wenn Fenster nicht vorhanden
                if (GlobalVar.WndCPS64Einst.IsDisposed) return;
                #endregion

                CFileHandlerCPS64 fileHandler = new CFileHandlerCPS64();
                NowConfig_b = fileHandler.WriteKonfigCPS64ToArray();
            }
            else if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS ||
                     GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                #region Abbruch wenn Fenster nicht vorhanden
                if (GlobalVar.WndCLSEinst.IsDisposed) return;
                #endregion

                CFileHandlerCLS fileHandler = new CFileHandlerCLS();
                NowConfig_b = fileHandler.WriteKonfigCLSToArray();
            }
            else if (GlobalVar.eAktuellerAnlagentyp == eAnlage.BNS)
            {
                #region Abbruch wenn Fenster nicht vorhanden
                if (GlobalVar.WndBNSEinst.IsDisposed) return;
                #endregion

                CFileHandlerBNS fileHandler = new CFileHandlerBNS();
                NowConfig_b = fileHandler.WriteKonfigBNSToArray();
            }

            #region Rückgabewert setzen
            // hasCFGchanged compares the new snapshot with the baseline stored by
            // setVergleichsCFG.
            if (NowConfig_b != null) bDiffers = CUtility.hasCFGchanged(NowConfig_b);
            #endregion

            #region Status setzen
            if (bDiffers)
                this.toolStripStatusLabelCFGchanged.Text = "*";
            else
                this.toolStripStatusLabelCFGchanged.Text = "";
            #endregion
        }

        /// <summary>
        /// Disables itself first so that the baseline is taken once per arming.
        /// </summary>
        private void timStartDelay5s_Tick(object sender, EventArgs e)
        {
            timStartDelay5s.Enabled = false;
            this.initCFGChecker();
        }

        private void dokumentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens doku.html from the application folder with the shell's default handler. The
            // menu item is hidden in the designer.
            String url = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "doku.html");
            System.Diagnostics.Process.Start(url);
        }

        private void cLSLeuchtendateiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(this.del_OnlinecheckCLSluminFile != null) this.del_OnlinecheckCLSluminFile();
        }

        private void MenuSpeichernLeistungsaufnahme_Click(object sender, EventArgs e)
        {
            // Writes the luminaire-calculation file through the CLS handler. InitLanguage shows
            // this item only for CLS and CLS2Sk.
            CFileHandlerCLS CLSHandler = new CFileHandlerCLS();
            CLSHandler.WriteLeuchtenberechnungsFile();
        }

        /// <summary>
        /// Components and the base form are released only when checkClose is true. checkClose is
        /// set by the closing event and by the New and Open handlers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (checkClose)
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Designer layout. The form starts with Opacity 0 as an MDI container. All five timers are
        /// created disabled under components: timTransparent and timDelayProgStart at 1 ms,
        /// timPeriod1sek at 1000 ms, timCheckCfg and timStartDelay5s at 2000 ms. The print submenu
        /// starts disabled, and the FTP, calculation, BNS, test and TLS buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.statusStripBottom = new System.Windows.Forms.StatusStrip();
            this.toolStripDateiname = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCFGchanged = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripLabelDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnLeuchtenberechnung = new System.Windows.Forms.Button();
            this.btnFTP = new System.Windows.Forms.Button();
            this.picBoxInoTon = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnBNSLeuchtenbelegung = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnTEST = new System.Windows.Forms.Button();
            this.btnTLS = new System.Windows.Forms.Button();
            this.gbTrennlinie2 = new System.Windows.Forms.GroupBox();
            this.btnDPÜ = new System.Windows.Forms.Button();
            this.btnLSA3 = new System.Windows.Forms.Button();
            this.btnRIF = new System.Windows.Forms.Button();
            this.gbTrennlinie1 = new System.Windows.Forms.GroupBox();
            this.btnGerätEinstellung = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGerätKonfig = new System.Windows.Forms.Button();
            this.btnGerätStromkreis = new System.Windows.Forms.Button();
            this.btnLSA8 = new System.Windows.Forms.Button();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.MenuDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiSpeichernUnter = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSpeichernTextdatei = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSpeichernLeistungsaufnahme = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDruckenAnlageSchematic = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDruckenKonfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiBeenden = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAnsicht = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAnsichtFernsterSortieren = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAnsichtFensterNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAnsichtFensterMin = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSprache = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSpracheDeutsch = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSpracheEnglisch = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUpdateCLSLeuchtendatei = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuInfoVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.dokumentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timTransparent = new System.Windows.Forms.Timer(this.components);
            this.timDelayProgStart = new System.Windows.Forms.Timer(this.components);
            this.timPeriod1sek = new System.Windows.Forms.Timer(this.components);
            this.timCheckCfg = new System.Windows.Forms.Timer(this.components);
            this.timStartDelay5s = new System.Windows.Forms.Timer(this.components);
            this.statusStripBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxInoTon)).BeginInit();
            this.MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStripBottom
            // 
            this.statusStripBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDateiname,
            this.toolStripStatusLabelCFGchanged,
            this.toolStripLabelDateTime});
            this.statusStripBottom.Location = new System.Drawing.Point(0, 682);
            this.statusStripBottom.Name = "statusStripBottom";
            this.statusStripBottom.Size = new System.Drawing.Size(1014, 24);
            this.statusStripBottom.SizingGrip = false;
            this.statusStripBottom.Stretch = false;
            this.statusStripBottom.TabIndex = 1;
            this.statusStripBottom.Text = "statusStrip1";
            this.statusStripBottom.Resize += new System.EventHandler(this.statusStrip1_Resize);
            // 
            // toolStripDateiname
            // 
            this.toolStripDateiname.AutoSize = false;
            this.toolStripDateiname.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripDateiname.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripDateiname.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripDateiname.Name = "toolStripDateiname";
            this.toolStripDateiname.Size = new System.Drawing.Size(155, 19);
            this.toolStripDateiname.Tag = "  ";
            this.toolStripDateiname.Text = "  -.-             ";
            this.toolStripDateiname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelCFGchanged
            // 
            this.toolStripStatusLabelCFGchanged.AutoSize = false;
            this.toolStripStatusLabelCFGchanged.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelCFGchanged.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelCFGchanged.Name = "toolStripStatusLabelCFGchanged";
            this.toolStripStatusLabelCFGchanged.Size = new System.Drawing.Size(20, 19);
            // 
            // toolStripLabelDateTime
            // 
            this.toolStripLabelDateTime.AutoSize = false;
            this.toolStripLabelDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripLabelDateTime.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripLabelDateTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabelDateTime.Margin = new System.Windows.Forms.Padding(775, 3, 0, 2);
            this.toolStripLabelDateTime.Name = "toolStripLabelDateTime";
            this.toolStripLabelDateTime.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.toolStripLabelDateTime.RightToLeftAutoMirrorImage = true;
            this.toolStripLabelDateTime.Size = new System.Drawing.Size(145, 19);
            this.toolStripLabelDateTime.Text = "                      ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnLeuchtenberechnung);
            this.panel1.Controls.Add(this.btnFTP);
            this.panel1.Controls.Add(this.picBoxInoTon);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnBNSLeuchtenbelegung);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnTEST);
            this.panel1.Controls.Add(this.btnTLS);
            this.panel1.Controls.Add(this.gbTrennlinie2);
            this.panel1.Controls.Add(this.btnDPÜ);
            this.panel1.Controls.Add(this.btnLSA3);
            this.panel1.Controls.Add(this.btnRIF);
            this.panel1.Controls.Add(this.gbTrennlinie1);
            this.panel1.Controls.Add(this.btnGerätEinstellung);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.btnGerätKonfig);
            this.panel1.Controls.Add(this.btnGerätStromkreis);
            this.panel1.Controls.Add(this.btnLSA8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(86, 658);
            this.panel1.TabIndex = 5;
            // 
            // btnLeuchtenberechnung
            // 
            this.btnLeuchtenberechnung.BackgroundImage = Resources.ExtFctCalc;
            this.btnLeuchtenberechnung.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLeuchtenberechnung.Location = new System.Drawing.Point(-1, 269);
            this.btnLeuchtenberechnung.Name = "btnLeuchtenberechnung";
            this.btnLeuchtenberechnung.Size = new System.Drawing.Size(88, 67);
            this.btnLeuchtenberechnung.TabIndex = 29;
            this.btnLeuchtenberechnung.Text = "Berechnung";
            this.btnLeuchtenberechnung.UseVisualStyleBackColor = true;
            this.btnLeuchtenberechnung.Visible = false;
            this.btnLeuchtenberechnung.Click += new System.EventHandler(this.btnLeuchtenberechnung_Click);
            // 
            // btnFTP
            // 
            this.btnFTP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFTP.BackgroundImage")));
            this.btnFTP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFTP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFTP.Location = new System.Drawing.Point(3, 498);
            this.btnFTP.Name = "btnFTP";
            this.btnFTP.Size = new System.Drawing.Size(82, 69);
            this.btnFTP.TabIndex = 28;
            this.btnFTP.Text = "--";
            this.btnFTP.UseVisualStyleBackColor = true;
            this.btnFTP.Visible = false;
            this.btnFTP.Click += new System.EventHandler(this.btnFTP_Click);
            // 
            // picBoxInoTon
            // 
            this.picBoxInoTon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picBoxInoTon.BackColor = System.Drawing.Color.Transparent;
            this.picBoxInoTon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBoxInoTon.Image = ((System.Drawing.Image)(resources.GetObject("picBoxInoTon.Image")));
            this.picBoxInoTon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.picBoxInoTon.Location = new System.Drawing.Point(8, 586);
            this.picBoxInoTon.Name = "picBoxInoTon";
            this.picBoxInoTon.Size = new System.Drawing.Size(62, 65);
            this.picBoxInoTon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBoxInoTon.TabIndex = 24;
            this.picBoxInoTon.TabStop = false;
            this.picBoxInoTon.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(38, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Überlappend";
            this.label2.Visible = false;
            // 
            // btnBNSLeuchtenbelegung
            // 
            this.btnBNSLeuchtenbelegung.Location = new System.Drawing.Point(-1, 36);
            this.btnBNSLeuchtenbelegung.Name = "btnBNSLeuchtenbelegung";
            this.btnBNSLeuchtenbelegung.Size = new System.Drawing.Size(88, 23);
            this.btnBNSLeuchtenbelegung.TabIndex = 22;
            this.btnBNSLeuchtenbelegung.Text = "Leuchten";
            this.btnBNSLeuchtenbelegung.UseVisualStyleBackColor = true;
            this.btnBNSLeuchtenbelegung.Visible = false;
            this.btnBNSLeuchtenbelegung.Click += new System.EventHandler(this.btnBNSLeuchtenbelegung_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(3, 434);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 23);
            this.button1.TabIndex = 18;
            this.button1.Text = "Daten";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnTEST
            // 
            this.btnTEST.Location = new System.Drawing.Point(3, 405);
            this.btnTEST.Name = "btnTEST";
            this.btnTEST.Size = new System.Drawing.Size(80, 23);
            this.btnTEST.TabIndex = 17;
            this.btnTEST.Text = "Lng";
            this.btnTEST.UseVisualStyleBackColor = true;
            this.btnTEST.Visible = false;
            this.btnTEST.Click += new System.EventHandler(this.btnTEST_Click);
            // 
            // btnTLS
            // 
            this.btnTLS.Enabled = false;
            this.btnTLS.Location = new System.Drawing.Point(-1, 222);
            this.btnTLS.Name = "btnTLS";
            this.btnTLS.Size = new System.Drawing.Size(88, 23);
            this.btnTLS.TabIndex = 16;
            this.btnTLS.Text = "TLS";
            this.btnTLS.UseVisualStyleBackColor = true;
            this.btnTLS.Visible = false;
            this.btnTLS.Click += new System.EventHandler(this.bntTLS_Click);
            // 
            // gbTrennlinie2
            // 
            this.gbTrennlinie2.Location = new System.Drawing.Point(1, 232);
            this.gbTrennlinie2.Name = "gbTrennlinie2";
            this.gbTrennlinie2.Size = new System.Drawing.Size(85, 3);
            this.gbTrennlinie2.TabIndex = 15;
            this.gbTrennlinie2.TabStop = false;
            this.gbTrennlinie2.Text = "groupBox2";
            // 
            // btnDPÜ
            // 
            this.btnDPÜ.Enabled = false;
            this.btnDPÜ.Location = new System.Drawing.Point(-1, 193);
            this.btnDPÜ.Name = "btnDPÜ";
            this.btnDPÜ.Size = new System.Drawing.Size(88, 23);
            this.btnDPÜ.TabIndex = 12;
            this.btnDPÜ.Text = "DPÜ/B";
            this.btnDPÜ.UseVisualStyleBackColor = true;
            this.btnDPÜ.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnDPÜ.Click += new System.EventHandler(this.btnDPÜ_Click);
            // 
            // btnLSA3
            // 
            this.btnLSA3.Enabled = false;
            this.btnLSA3.Location = new System.Drawing.Point(-1, 135);
            this.btnLSA3.Name = "btnLSA3";
            this.btnLSA3.Size = new System.Drawing.Size(88, 23);
            this.btnLSA3.TabIndex = 11;
            this.btnLSA3.Text = "LSA3";
            this.btnLSA3.UseVisualStyleBackColor = true;
            this.btnLSA3.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnLSA3.Click += new System.EventHandler(this.btnLSA3_Click);
            // 
            // btnRIF
            // 
            this.btnRIF.Enabled = false;
            this.btnRIF.Location = new System.Drawing.Point(-1, 106);
            this.btnRIF.Name = "btnRIF";
            this.btnRIF.Size = new System.Drawing.Size(88, 23);
            this.btnRIF.TabIndex = 9;
            this.btnRIF.Text = "RIF";
            this.btnRIF.UseVisualStyleBackColor = true;
            this.btnRIF.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnRIF.Click += new System.EventHandler(this.btnRIF_Click);
            // 
            // gbTrennlinie1
            // 
            this.gbTrennlinie1.Location = new System.Drawing.Point(1, 94);
            this.gbTrennlinie1.Name = "gbTrennlinie1";
            this.gbTrennlinie1.Size = new System.Drawing.Size(85, 3);
            this.gbTrennlinie1.TabIndex = 7;
            this.gbTrennlinie1.TabStop = false;
            this.gbTrennlinie1.Text = "groupBox3";
            // 
            // btnGerätEinstellung
            // 
            this.btnGerätEinstellung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerätEinstellung.Location = new System.Drawing.Point(-1, 65);
            this.btnGerätEinstellung.Name = "btnGerätEinstellung";
            this.btnGerätEinstellung.Size = new System.Drawing.Size(88, 23);
            this.btnGerätEinstellung.TabIndex = 0;
            this.btnGerätEinstellung.Text = "Einstellung";
            this.btnGerätEinstellung.UseVisualStyleBackColor = true;
            this.btnGerätEinstellung.Click += new System.EventHandler(this.btnGerätEinstellung_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(86, 3);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // btnGerätKonfig
            // 
            this.btnGerätKonfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerätKonfig.Location = new System.Drawing.Point(0, 36);
            this.btnGerätKonfig.Margin = new System.Windows.Forms.Padding(0);
            this.btnGerätKonfig.Name = "btnGerätKonfig";
            this.btnGerätKonfig.Size = new System.Drawing.Size(88, 23);
            this.btnGerätKonfig.TabIndex = 1;
            this.btnGerätKonfig.Text = "Konfiguration";
            this.btnGerätKonfig.UseVisualStyleBackColor = true;
            this.btnGerätKonfig.Click += new System.EventHandler(this.btnGerätKonfig_Click);
            // 
            // btnGerätStromkreis
            // 
            this.btnGerätStromkreis.Location = new System.Drawing.Point(0, 35);
            this.btnGerätStromkreis.Name = "btnGerätStromkreis";
            this.btnGerätStromkreis.Size = new System.Drawing.Size(88, 23);
            this.btnGerätStromkreis.TabIndex = 19;
            this.btnGerätStromkreis.Text = "Stromkreise";
            this.btnGerätStromkreis.UseVisualStyleBackColor = true;
            this.btnGerätStromkreis.Click += new System.EventHandler(this.btnGerätStromkreis_Click);
            // 
            // btnLSA8
            // 
            this.btnLSA8.Enabled = false;
            this.btnLSA8.Location = new System.Drawing.Point(-1, 164);
            this.btnLSA8.Name = "btnLSA8";
            this.btnLSA8.Size = new System.Drawing.Size(88, 23);
            this.btnLSA8.TabIndex = 10;
            this.btnLSA8.Text = "LSA8";
            this.btnLSA8.UseVisualStyleBackColor = true;
            this.btnLSA8.EnabledChanged += new System.EventHandler(this.btn_EnabledChanged);
            this.btnLSA8.Click += new System.EventHandler(this.btnLSA8_Click);
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDatei,
            this.MenuAnsicht,
            this.MenuSprache,
            this.MenuUpdate,
            this.MenuInfo});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1014, 24);
            this.MainMenu.TabIndex = 7;
            this.MainMenu.Text = "menuStrip1";
            // 
            // MenuDatei
            // 
            this.MenuDatei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDateiNeu,
            this.MenuDateiÖffnen,
            this.MenuDateiSpeichern,
            this.MenuDateiSpeichernUnter,
            this.MenuSpeichernTextdatei,
            this.MenuSpeichernLeistungsaufnahme,
            this.MenuDateiDrucken,
            this.MenuDateiBeenden});
            this.MenuDatei.Name = "MenuDatei";
            this.MenuDatei.Size = new System.Drawing.Size(57, 24);
            this.MenuDatei.Text = "Datei";
            // 
            // MenuDateiNeu
            // 
            this.MenuDateiNeu.Name = "MenuDateiNeu";
            this.MenuDateiNeu.Size = new System.Drawing.Size(272, 24);
            this.MenuDateiNeu.Text = "Neu";
            this.MenuDateiNeu.Click += new System.EventHandler(this.MenuDateiNeu_Click);
            // 
            // MenuDateiÖffnen
            // 
            this.MenuDateiÖffnen.Name = "MenuDateiÖffnen";
            this.MenuDateiÖffnen.Size = new System.Drawing.Size(272, 24);
            this.MenuDateiÖffnen.Text = "Öffnen";
            this.MenuDateiÖffnen.Click += new System.EventHandler(this.MenuDateiÖffnen_Click);
            // 
            // MenuDateiSpeichern
            // 
            this.MenuDateiSpeichern.Name = "MenuDateiSpeichern";
            this.MenuDateiSpeichern.Size = new System.Drawing.Size(272, 24);
            this.MenuDateiSpeichern.Text = "Speichern";
            this.MenuDateiSpeichern.Click += new System.EventHandler(this.MenuDateiSpeichern_Click);
            // 
            // MenuDateiSpeichernUnter
            // 
            this.MenuDateiSpeichernUnter.Name = "MenuDateiSpeichernUnter";
            this.MenuDateiSpeichernUnter.Size = new System.Drawing.Size(272, 24);
            this.MenuDateiSpeichernUnter.Text = "Speichern unter";
            this.MenuDateiSpeichernUnter.Click += new System.EventHandler(this.MenuDateiSpeichernUnter_Click);
            // 
            // MenuSpeichernTextdatei
            // 
            this.MenuSpeichernTextdatei.Name = "MenuSpeichernTextdatei";
            this.MenuSpeichernTextdatei.Size = new System.Drawing.Size(272, 24);
            this.MenuSpeichernTextdatei.Text = "Speichern Textdatei";
            this.MenuSpeichernTextdatei.Click += new System.EventHandler(this.MenuSpeichernTextdatei_Click);
            // 
            // MenuSpeichernLeistungsaufnahme
            // 
            this.MenuSpeichernLeistungsaufnahme.Name = "MenuSpeichernLeistungsaufnahme";
            this.MenuSpeichernLeistungsaufnahme.Size = new System.Drawing.Size(272, 24);
            this.MenuSpeichernLeistungsaufnahme.Text = "Leistungsaufnahme speichern";
            this.MenuSpeichernLeistungsaufnahme.Click += new System.EventHandler(this.MenuSpeichernLeistungsaufnahme_Click);
            // 
            // MenuDateiDrucken
            // 
            this.MenuDateiDrucken.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDruckenAnlageSchematic,
            this.MenuDruckenKonfiguration});
            this.MenuDateiDrucken.Enabled = false;
            this.MenuDateiDrucken.Name = "MenuDateiDrucken";
            this.MenuDateiDrucken.Size = new System.Drawing.Size(272, 24);
            this.MenuDateiDrucken.Text = "Drucken";
            // 
            // MenuDruckenAnlageSchematic
            // 
            this.MenuDruckenAnlageSchematic.Name = "MenuDruckenAnlageSchematic";
            this.MenuDruckenAnlageSchematic.Size = new System.Drawing.Size(169, 24);
            this.MenuDruckenAnlageSchematic.Text = "Anlage";
            this.MenuDruckenAnlageSchematic.Click += new System.EventHandler(this.MenuDruckenAnlageSchematic_Click);
            // 
            // MenuDruckenKonfiguration
            // 
            this.MenuDruckenKonfiguration.Name = "MenuDruckenKonfiguration";
            this.MenuDruckenKonfiguration.Size = new System.Drawing.Size(169, 24);
            this.MenuDruckenKonfiguration.Text = "Konfiguration";
            this.MenuDruckenKonfiguration.Click += new System.EventHandler(this.MenuDruckenKonfiguration_Click);
            // 
            // MenuDateiBeenden
            // 
            this.MenuDateiBeenden.Name = "MenuDateiBeenden";
            this.MenuDateiBeenden.Size = new System.Drawing.Size(272, 24);
            this.MenuDateiBeenden.Text = "Beenden";
            this.MenuDateiBeenden.Click += new System.EventHandler(this.MenuDateiBeenden_Click);
            // 
            // MenuAnsicht
            // 
            this.MenuAnsicht.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAnsichtFernsterSortieren,
            this.MenuAnsichtFensterNormal,
            this.MenuAnsichtFensterMin});
            this.MenuAnsicht.Name = "MenuAnsicht";
            this.MenuAnsicht.Size = new System.Drawing.Size(69, 24);
            this.MenuAnsicht.Text = "Ansicht";
            // 
            // MenuAnsichtFernsterSortieren
            // 
            this.MenuAnsichtFernsterSortieren.Name = "MenuAnsichtFernsterSortieren";
            this.MenuAnsichtFernsterSortieren.Size = new System.Drawing.Size(187, 24);
            this.MenuAnsichtFernsterSortieren.Text = "Fenster sortieren";
            this.MenuAnsichtFernsterSortieren.Click += new System.EventHandler(this.MenuAnsichtFernsterSortieren_Click);
            // 
            // MenuAnsichtFensterNormal
            // 
            this.MenuAnsichtFensterNormal.Name = "MenuAnsichtFensterNormal";
            this.MenuAnsichtFensterNormal.Size = new System.Drawing.Size(187, 24);
            this.MenuAnsichtFensterNormal.Text = "Fenster Normal";
            this.MenuAnsichtFensterNormal.Click += new System.EventHandler(this.MenuAnsichtFensterNormal_Click);
            // 
            // MenuAnsichtFensterMin
            // 
            this.MenuAnsichtFensterMin.Name = "MenuAnsichtFensterMin";
            this.MenuAnsichtFensterMin.Size = new System.Drawing.Size(187, 24);
            this.MenuAnsichtFensterMin.Text = "Fenster Min";
            this.MenuAnsichtFensterMin.Click += new System.EventHandler(this.MenuAnsichtFensterMin_Click);
            // 
            // MenuSprache
            // 
            this.MenuSprache.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSpracheDeutsch,
            this.MenuSpracheEnglisch});
            this.MenuSprache.Name = "MenuSprache";
            this.MenuSprache.Size = new System.Drawing.Size(74, 24);
            this.MenuSprache.Text = "Sprache";
            // 
            // MenuSpracheDeutsch
            // 
            this.MenuSpracheDeutsch.Name = "MenuSpracheDeutsch";
            this.MenuSpracheDeutsch.Size = new System.Drawing.Size(132, 24);
            this.MenuSpracheDeutsch.Text = "Deutsch";
            this.MenuSpracheDeutsch.Click += new System.EventHandler(this.MenuSpracheDeutsch_Click);
            // 
            // MenuSpracheEnglisch
            // 
            this.MenuSpracheEnglisch.Name = "MenuSpracheEnglisch";
            this.MenuSpracheEnglisch.Size = new System.Drawing.Size(132, 24);
            this.MenuSpracheEnglisch.Text = "Englisch";
            this.MenuSpracheEnglisch.Click += new System.EventHandler(this.MenuSpracheEnglisch_Click);
            // 
            // MenuUpdate
            // 
            this.MenuUpdate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuUpdateCLSLeuchtendatei});
            this.MenuUpdate.Name = "MenuUpdate";
            this.MenuUpdate.Size = new System.Drawing.Size(70, 24);
            this.MenuUpdate.Text = "Update";
            // 
            // MenuUpdateCLSLeuchtendatei
            // 
            this.MenuUpdateCLSLeuchtendatei.Name = "MenuUpdateCLSLeuchtendatei";
            this.MenuUpdateCLSLeuchtendatei.Size = new System.Drawing.Size(297, 24);
            this.MenuUpdateCLSLeuchtendatei.Text = "Aktualisierung CLS Leuchtendatei";
            this.MenuUpdateCLSLeuchtendatei.Click += new System.EventHandler(this.cLSLeuchtendateiToolStripMenuItem_Click);
            // 
            // MenuInfo
            // 
            this.MenuInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuInfoVersion,
            this.dokumentationToolStripMenuItem});
            this.MenuInfo.Name = "MenuInfo";
            this.MenuInfo.Size = new System.Drawing.Size(47, 24);
            this.MenuInfo.Text = "Info";
            // 
            // MenuInfoVersion
            // 
            this.MenuInfoVersion.Name = "MenuInfoVersion";
            this.MenuInfoVersion.Size = new System.Drawing.Size(181, 24);
            this.MenuInfoVersion.Text = "Version";
            this.MenuInfoVersion.Click += new System.EventHandler(this.MenuInfoVersion_Click);
            // 
            // dokumentationToolStripMenuItem
            // 
            this.dokumentationToolStripMenuItem.Name = "dokumentationToolStripMenuItem";
            this.dokumentationToolStripMenuItem.Size = new System.Drawing.Size(181, 24);
            this.dokumentationToolStripMenuItem.Text = "Dokumentation";
            this.dokumentationToolStripMenuItem.Visible = false;
            this.dokumentationToolStripMenuItem.Click += new System.EventHandler(this.dokumentationToolStripMenuItem_Click);
            // 
            // timTransparent
            // 
            this.timTransparent.Interval = 1;
            this.timTransparent.Tick += new System.EventHandler(this.TimTransparent_Tick);
            // 
            // timDelayProgStart
            // 
            this.timDelayProgStart.Interval = 1;
            this.timDelayProgStart.Tick += new System.EventHandler(this.timDelayProgStart_Tick);
            // 
            // timPeriod1sek
            // 
            this.timPeriod1sek.Interval = 1000;
            this.timPeriod1sek.Tick += new System.EventHandler(this.timPeriod1sek_Tick);
            // 
            // timCheckCfg
            // 
            this.timCheckCfg.Interval = 2000;
            this.timCheckCfg.Tick += new System.EventHandler(this.timCheckCfg_Tick);
            // 
            // timStartDelay5s
            // 
            this.timStartDelay5s.Interval = 2000;
            this.timStartDelay5s.Tick += new System.EventHandler(this.timStartDelay5s_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1014, 706);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.statusStripBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximumSize = new System.Drawing.Size(3000, 2000);
            this.Name = "MainForm";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "    Syvivo  Anlagen  Konfigurator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.statusStripBottom.ResumeLayout(false);
            this.statusStripBottom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxInoTon)).EndInit();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
