/*
 * Print preview and printing dialog for a CLS configuration, with one page per active circuit. The
 * constructor reads the circuit activation checkboxes of the global placement window into sKList
 * and sKStatusList. Both the picture box Paint handler and each PrintPage event call
 * DrawSchematic, which sets millimetre units and zoom, draws circuit status lines and the settings
 * block, then has DrawPage add header, footer and one circuit's lamp table through
 * DrawStromkreisString and DrawLeuchte. All values are read from controls of global settings
 * windows at draw time. The static fSkalierung scales every drawn font, and MemoPrintPage carries
 * the next page between PrintPage events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using FileCreator;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// Construction needs GlobalVar.eAktuellerAnlagentyp and the global settings windows to be set
    /// up. All positions below are in page units: millimetres multiplied by the PageScale that
    /// DrawSchematic sets.
    /// </summary>
    public class CKonfigurationCLS_2 : Form
    {
        private enum eSteuerteilTyp { TFT, Matrix4x20 };

        /// <summary>
        /// Static, so it is shared by every instance. It multiplies each drawn font size, e.g. 8 *
        /// 0.5 = 4 for the settings text. The constructor resets it to 0.5, trackbarZoom_Scroll
        /// sets it to trackbar value / 10, and printdocSchematic_PrintPage sets it to 0.9.
        /// </summary>
        private static float fSkalierung = 0.5f;
        /// <summary>
        /// Sheet size used for the frame rectangle and to place the footer 10 units above the
        /// bottom edge (295 - 10 = 285).
        /// </summary>
        private static int DIN_A4_Breite = 210;
        private static int DIN_A4_Höhe = 295;

        /// <summary>
        /// Evaluated once at type initialization from the initial 0.5, giving 5. Later assignments
        /// to fSkalierung do not change it.
        /// </summary>
        private static float fSkalierungSK = fSkalierung * 10;

        /// <summary>
        /// Top-left corner of the frame drawn by DrawRahmen.
        /// </summary>
        private static int belnorexUrsprung_X = 5;
        private static int belnorexUrsprung_Y = 5;

        /// <summary>
        /// Reference box for most text placement. Its left edge 25 is the left margin of the
        /// settings block and the lamp table, and Y + Höhe = 50 is the base from which the settings
        /// rows are offset.
        /// </summary>
        private static int belnorexRahmenSteuerteil_Breite = 168;
        private static int belnorexRahmenSteuerteil_Höhe = 30;
        private static int belnorexRahmenSteuerteil_X = 25;
        /// <summary>
        /// Right edge, 25 + 168 = 193.
        /// </summary>
        private static int belnorexRahmenSteuerteil_X2 = belnorexRahmenSteuerteil_X + belnorexRahmenSteuerteil_Breite;
        private static int belnorexRahmenSteuerteil_Y = 20;

        /// <summary>
        /// Derived positions: the SYVIVO text sits at (35, 23) and the AnlTyp text at (35, 32).
        /// DrawPage places all header fields relative to the AnlTyp point.
        /// </summary>
        private static int belnorexTextSYVIVO_X = belnorexRahmenSteuerteil_X + 10;
        private static int belnorexTextSYVIVO_Y = belnorexRahmenSteuerteil_Y + 3;
        private static int belnorexTextAnlTyp_X = belnorexRahmenSteuerteil_X + 10;
        private static int belnorexTextAnlTyp_Y = belnorexRahmenSteuerteil_Y + 12;

        /// <summary>
        /// Derived positions for the 4x20, BNS and TFT items: (80, 12), (220, 43) and (95, 25).
        /// </summary>
        private static int belnorexSteuerteil4x20_X = belnorexRahmenSteuerteil_X + 55;
        private static int belnorexSteuerteil4x20_Y = belnorexRahmenSteuerteil_Y - 8;

        private static int belnorexSteuerteilBNS_X = belnorexSteuerteil4x20_X + 140;
        private static int belnorexSteuerteilBNS_Y = belnorexSteuerteil4x20_Y + 31;

        private static int belnorexSteuerteilTFT_X = belnorexRahmenSteuerteil_X + 70;
        private static int belnorexSteuerteilTFT_Y = belnorexRahmenSteuerteil_Y + 5;

        /// <summary>
        /// Width of the label column in characters; labels are padded with spaces up to this
        /// length. drawNeuerStr also uses it as an X offset in page units for its first value
        /// column, and DrawAnlagenEinstStringTeil2 uses it for the program contact value.
        /// </summary>
        private const int constSpalteWert = 35;
        /// <summary>
        /// Number of ticked circuits, which is also the number of pages in preview and print.
        /// </summary>
        private int pageCount = 0;
        /// <summary>
        /// Number of circuits of the current system type: 4 for CLS, 2 for CLS2Sk, otherwise left
        /// at 0.
        /// </summary>
        private int anzSk;

        /// <summary>
        /// 1-based number of the next page to print. It is reset to 1 before each print job and
        /// advanced by printdocSchematic_PrintPage.
        /// </summary>
        private int MemoPrintPage;

        /// <summary>
        /// 1-based circuit numbers of the ticked circuits in ascending order. Page index n shows
        /// circuit sKList[n].
        /// </summary>
        private List<int> sKList = new List<int>();
        /// <summary>
        /// One flag per circuit checkbox found, in circuit order. Index i holds the state of
        /// circuit i + 1 when all checkboxes exist, and DrawSchematic reads it by that index.
        /// </summary>
        private List<bool> sKStatusList = new List<bool>();

        private IContainer components = null;
        private Panel pnlScrollBars_PicBox_S1;
        public PictureBox pboxAnsicht_S1;
        private GroupBox grpBoxDateiname;
        private Label lblDateiname;
        private Button btnDrucken;
        private GroupBox groupBox3;
        private TrackBar trackbarZoom;
        private Button btnAbbruch;
        private PrintDocument printdocSchematic;
        private NumericUpDown updownSeitenzahl;
        private GroupBox grpBoxSeite;

        /// <summary>
        /// Translates captions, resolves the placement window for the current system type and
        /// builds the page list. Example: CLS with circuits 1 and 3 ticked gives sKList [1, 3],
        /// sKStatusList [true, false, true, false], pageCount 2 and a page selector maximum of 2.
        /// </summary>
        public CKonfigurationCLS_2()
        {
            InitializeComponent();
            // Captions come from CTexte tables indexed by GlobalVar.Sprache and replace the
            // designer texts; the window title appends " CLS".
            Text = CTexte.Dict_Druckvorschau[GlobalVar.Sprache] + " CLS";
            btnDrucken.Text = CTexte.Main_Form_Mn_Drucken[GlobalVar.Sprache];
            btnAbbruch.Text = CTexte.Dict_Abbrechen[GlobalVar.Sprache];
            grpBoxDateiname.Text = CTexte.Dict_Dateiname[GlobalVar.Sprache];
            grpBoxSeite.Text = CTexte.Dict_Seite[GlobalVar.Sprache];
            // fSkalierung is static, so a value left by an earlier zoom or print is set back to
            // the default preview scale here.
            fSkalierung = 0.5f;

            // For any other system type this empty control stays in use and anzSk stays 0, so the
            // loop below adds no pages.
            Control WndPlatz = new Control();
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                WndPlatz = GlobalVar.WndCLSPlatz;
                anzSk = 4;
            }
            else if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                WndPlatz = GlobalVar.WndCLS2sPlatz;
                anzSk = 2;
            }
            // Circuits are numbered from 1, matching the control names cBoxAktivSk1 to
            // cBoxAktivSk4.
            for (int i = 1; i < anzSk + 1; i++)
            {
                Control ChkBoxSK = null;
                // A circuit whose checkbox is not found adds no entry to either list, which shifts
                // later indexes in sKStatusList.
                CUtilSearchFkt.SucheControlContainer(WndPlatz, "cBoxAktivSk" + i, out ChkBoxSK);
                if (ChkBoxSK != null)
                {
                    // A ticked circuit adds a page and its number to sKList. An unticked one adds
                    // only a false flag.
                    if (((CheckBox)ChkBoxSK).Checked)
                    {
                        pageCount++;
                        sKList.Add(i);
                        sKStatusList.Add(true);
                    }
                    else
                        sKStatusList.Add(false);
                }
            }

            // The page selector's upper bound follows the number of active circuits. Its minimum
            // of 1 comes from the designer.
            updownSeitenzahl.Maximum = pageCount;
            MemoPrintPage = 1;
        }

        /// <summary>
        /// Draws a schematic on an existing Graphics object
        /// </summary>        
        public void DrawSchematic(bool PrintAktiv, Graphics g, int page)
        {
            // Shows the current file name in the side panel. When the name is empty, the designer
            // placeholder text stays.
            if (GlobalVar.strDateiname != string.Empty)
                lblDateiname.Text = GlobalVar.strDateiname;

            Graphics graphObj;
            // With no Graphics supplied, it draws straight onto the picture box. The Paint handler
            // and PrintPage both pass their own Graphics.
            if (g == null)
                graphObj = pboxAnsicht_S1.CreateGraphics();
            else
                graphObj = g;

            // Page coordinates are millimetres times the zoom. Trackbar value 5 gives PageScale
            // 0.5, so a point at x = 25 lands 12.5 mm from the left. Printing forces the trackbar
            // to 9 first.
            graphObj.PageUnit = GraphicsUnit.Millimeter;
            graphObj.PageScale = (float)trackbarZoom.Value / 10;
            // Fills with the picture box background colour, on a printed page too. The sheet frame
            // that follows is drawn only in the preview, not when printing.
            graphObj.Clear(pboxAnsicht_S1.BackColor);
            
            //nur leerer Rahmen
            if (!PrintAktiv)
                DrawRahmen(graphObj, page);

            // One status row per circuit at y = 70 + 3i, with the label at x 25 and the Dict_Aktiv
            // or Dict_Inaktiv text at x 45. Circuit 3 of a CLS lands at y 76.
            for (int i = 0; i < anzSk; i++)
            {
                graphObj.DrawString(CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " " + (i + 1) + ": ", new Font("Arial", 8 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexRahmenSteuerteil_X, 70 + (i * 3));
                
                // Requires sKStatusList to hold anzSk entries. The constructor provides that only
                // when every circuit checkbox was found.
                if (sKStatusList[i])
                {
                    graphObj.DrawString(CTexte.Dict_Aktiv[GlobalVar.Sprache], new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 20, 70 + (i * 3));
                }
                else
                {
                    graphObj.DrawString(CTexte.Dict_Inaktiv[GlobalVar.Sprache] , new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black,  belnorexRahmenSteuerteil_X + 20 , 70 + (i * 3));
                }
            }

            // Draws the settings block first, then the header, footer and the lamp table of the
            // page's circuit. All of them use the same graphics and scale.
            drawNeuerStr(graphObj);           

            DrawPage(graphObj, page, PrintAktiv);
        }

        /// <summary>
        /// Builds three label columns and three matching value columns as multi-line strings and
        /// draws each at a fixed position, so every value line falls beside its label. Column one
        /// holds INOWEB, Dict_Nachlaufzeit and Dict_Fernschalter. Column two holds
        /// Dict_Betriebsdauertest, Dict_Adresse, Dict_Blockierung and Dict_Stromschleife. Column
        /// three holds AnlEinstel_Zentrales_Dimmen, Dict_Spracheinstellung, the battery capacity
        /// and AnlEinstel_Handrückschaltung. It then adds the program contact line and its ticked
        /// options.
        /// </summary>
        private void drawNeuerStr(Graphics graphObj)
        {
            StringBuilder strINOWEB = new StringBuilder();
            StringBuilder resultINOWEB = new StringBuilder();

            StringBuilder strFunktionstest = new StringBuilder();
            // Pads the label plus colon to constSpalteWert characters: a 13-character label gets
            // 35 - 14 = 21 spaces. A label of 35 characters or more makes the count negative, and
            // the string constructor then throws ArgumentOutOfRangeException.
            strFunktionstest.Append(CTexte.Dict_Funktionstest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Funktionstest[GlobalVar.Sprache].Length + 1)));
            // When the function test is enabled, each ticked weekday is appended followed by ", ",
            // and the time comes last. Two ticked days and 6 h 5 min give "<day>, <day>, 6:05",
            // because {0:D} prints the hour unpadded and {0:D2} pads the minutes. When the test is
            // disabled, the line holds only the padded label.
            if (GlobalVar.WndCLSEinst.chkBoxFtaktiv.Checked)
            {
                if (GlobalVar.WndCLSEinst.cBoxMontag.Checked)
                    strFunktionstest.Append(CTexte.Dict_Tag_Montag[GlobalVar.Sprache] + ", ");
                if (GlobalVar.WndCLSEinst.cBoxDienstag.Checked)
                    strFunktionstest.Append(CTexte.Dict_Tag_Dienstag[GlobalVar.Sprache] + ", ");
                if (GlobalVar.WndCLSEinst.cBoxMittwoch.Checked)
                    strFunktionstest.Append(CTexte.Dict_Tag_Mittwoch[GlobalVar.Sprache] + ", ");
                if (GlobalVar.WndCLSEinst.cBoxDonnerstag.Checked)
                    strFunktionstest.Append(CTexte.Dict_Tag_Donnerstag[GlobalVar.Sprache] + ", ");
                if (GlobalVar.WndCLSEinst.cBoxFreitag.Checked)
                    strFunktionstest.Append(CTexte.Dict_Tag_Freitag[GlobalVar.Sprache] + ", ");
                if (GlobalVar.WndCLSEinst.cBoxSamstag.Checked)
                    strFunktionstest.Append(CTexte.Dict_Tag_Samstag[GlobalVar.Sprache] + ", ");
                if (GlobalVar.WndCLSEinst.cBoxSonntag.Checked)
                    strFunktionstest.Append(CTexte.Dict_Tag_Sonntag[GlobalVar.Sprache] + ", ");

                //Uhrzeit
                strFunktionstest.Append(string.Format("{0:D}", Convert.ToInt32(GlobalVar.WndCLSEinst.UpDownFTstd.Value)) + ":" + string.Format("{0:D2}", Convert.ToInt32(GlobalVar.WndCLSEinst.UpDownFTmin.Value)));
            }

            StringBuilder strBetriebsdauernTest = new StringBuilder();
            // Uses the same padding as the function test label. It is drawn at x 75, so its
            // padding spaces run toward the value column at x 105.
            strBetriebsdauernTest.Append(CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache].Length + 1)));

            StringBuilder strZentralesDimmen = new StringBuilder();
            // Unpadded, unlike the other two first-row labels.
            strZentralesDimmen.Append(CTexte.AnlEinstel_Zentrales_Dimmen[GlobalVar.Sprache] + ":");

            StringBuilder resultBetriebsdauernTest = new StringBuilder();
            // Left empty when the test is disabled. The NewLine appends below still keep the
            // following values on their rows.
            if (GlobalVar.WndCLSEinst.chkBoxBtaktiv.Checked)
            {
                // Day and month are printed as two digits, the hour unpadded and the minutes as
                // two digits. Day 3, month 7, 14 h 30 min gives "03.07. 14:30".
                resultBetriebsdauernTest.Append(Convert.ToString(GlobalVar.WndCLSEinst.UpDownBTtag.Value.ToString("00")) + "." + Convert.ToString(GlobalVar.WndCLSEinst.UpDownBTMonat.Value.ToString("00")) + ". " + string.Format("{0:D}", Convert.ToInt32(GlobalVar.WndCLSEinst.UpDownBTstd.Value)) + ":" + string.Format("{0:D2}", Convert.ToInt32(GlobalVar.WndCLSEinst.UpDownBTmin.Value)));
            }

            StringBuilder resultZentralesDimmen = new StringBuilder();
            // The first value of column three sits beside the AnlEinstel_Zentrales_Dimmen label.
            if (GlobalVar.WndCLSEinst.chkBoxZentralesDimmen.Checked)
                resultZentralesDimmen.Append(CTexte.Dict_Aktiv[GlobalVar.Sprache]);
            else
                resultZentralesDimmen.Append(CTexte.Dict_Inaktiv[GlobalVar.Sprache]);

            //Abstandshalter
            int betrag = 8;
            // Horizontal shift subtracted from every X below; 0 leaves positions as computed.
            // betrag (8) shifts the block down, so columns two and three start at 50 + 8 = 58.
            int Test = 0;
            //leere zeile
            strINOWEB.Append(Environment.NewLine + "INOWEB:");
            // Each label builder and its value builder get one row per NewLine, in the same order;
            // this is what keeps values aligned with labels. Adding a row to one builder needs a
            // matching row in its partner.
            strBetriebsdauernTest.Append(Environment.NewLine + CTexte.Dict_Adresse[GlobalVar.Sprache] + ":");
            strZentralesDimmen.Append(Environment.NewLine + CTexte.Dict_Spracheinstellung[GlobalVar.Sprache] + ":");

            // resultINOWEB starts with a NewLine like strINOWEB, so its first visible value sits
            // beside INOWEB and not on the empty first row.
            if (GlobalVar.WndCLSEinst.CBoxInoweb.Checked == false)
                resultINOWEB.Append(Environment.NewLine + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);
            else
                resultINOWEB.Append(Environment.NewLine + CTexte.Dict_Aktiv[GlobalVar.Sprache]);

            // Device address from the numeric control, on the second row of column two.
            resultBetriebsdauernTest.Append(Environment.NewLine + GlobalVar.WndCLSEinst.UpDownAdresse.Value.ToString());
            resultZentralesDimmen.Append(Environment.NewLine + GlobalVar.WndCLSEinst.cBoxSprache.Text);

            strINOWEB.Append(Environment.NewLine + CTexte.Dict_Nachlaufzeit[GlobalVar.Sprache] + ":");
            strBetriebsdauernTest.Append(Environment.NewLine + CTexte.Dict_Blockierung[GlobalVar.Sprache] + ":");
            // The capacity value for this row is the text box with leading zeros removed. "0045"
            // prints "45 Ah", and a text of only zeros prints " Ah".
            strZentralesDimmen.Append(Environment.NewLine + CTexte.Dict_Batterie[GlobalVar.Sprache] + " " + CTexte.AnlEinstel_Kapazität_Ah[GlobalVar.Sprache] + ":");

            // Run-on time in minutes with a fixed " min" suffix, unlike the AnlEinstel_Min text
            // used in DrawAnlagenEinstStringTeil2.
            resultINOWEB.Append(Environment.NewLine + GlobalVar.WndCLSEinst.UpDownNachlNotlicht.Value.ToString() + " min");
            // Prints the caption of radButtonBlockDL when it is checked, and the caption of
            // radButtonBlockDLundNL in every other case.
            if (GlobalVar.WndCLSEinst.radButtonBlockDL.Checked)
            {
                resultBetriebsdauernTest.Append(Environment.NewLine + GlobalVar.WndCLSEinst.radButtonBlockDL.Text);
            }
            else
            {
                resultBetriebsdauernTest.Append(Environment.NewLine + GlobalVar.WndCLSEinst.radButtonBlockDLundNL.Text);
            }

            //Entferen der führenden Nullen
            resultZentralesDimmen.Append(Environment.NewLine + GlobalVar.WndCLSEinst.tBoxKapazität.Text.TrimStart('0') + " Ah");

            // Third label row of all three columns.
            strINOWEB.Append(Environment.NewLine + CTexte.Dict_Fernschalter[GlobalVar.Sprache] + ":");
            strBetriebsdauernTest.Append(Environment.NewLine + CTexte.Dict_Stromschleife[GlobalVar.Sprache] + ":");
            strZentralesDimmen.Append(Environment.NewLine + CTexte.AnlEinstel_Handrückschaltung[GlobalVar.Sprache] + ":");

            // The loop monitoring and hand reset flags below each map to Dict_Aktiv or
            // Dict_Inaktiv, one row per builder.
            if (GlobalVar.WndCLSEinst.chkBoxFsSchleifenüberw.Checked == false)
                resultINOWEB.Append(Environment.NewLine + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);
            else
                resultINOWEB.Append(Environment.NewLine + CTexte.Dict_Aktiv[GlobalVar.Sprache]);

            if (GlobalVar.WndCLSEinst.chkBoxSsSchleifenüberw.Checked == false)
                resultBetriebsdauernTest.Append(Environment.NewLine + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);
            else
                resultBetriebsdauernTest.Append(Environment.NewLine + CTexte.Dict_Aktiv[GlobalVar.Sprache]);

            if (GlobalVar.WndCLSEinst.chkBoxHandrückschaltung.Checked)
                resultZentralesDimmen.Append(Environment.NewLine + CTexte.Dict_Aktiv[GlobalVar.Sprache]);
            else
                resultZentralesDimmen.Append(Environment.NewLine + CTexte.Dict_Inaktiv[GlobalVar.Sprache]);


            // The function test line sits at y 53 = 50 + 8 - 5, above the columns. The INOWEB
            // column starts at y 55 with a leading empty row, and columns two and three start at y
            // 58.
            graphObj.DrawString(strFunktionstest.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Bold), Brushes.Black,
                belnorexRahmenSteuerteil_X - Test,
                belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + betrag - 5);            
                                 
            graphObj.DrawString(strINOWEB.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexRahmenSteuerteil_X - Test,
            belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + betrag - 3);                     

            // Column two labels sit at x 75 and column three labels at x 155; their values follow
            // at x 105 and x 185.
            graphObj.DrawString(strBetriebsdauernTest.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Bold), Brushes.Black, (belnorexRahmenSteuerteil_X - Test) + 50,
                  belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + betrag);
                            
            graphObj.DrawString(strZentralesDimmen.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexRahmenSteuerteil_X - Test + 130,
                  belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + betrag);

            //Wert ausgabe                      
            graphObj.DrawString(resultINOWEB.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X - Test + constSpalteWert,
                  belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + betrag - 3);
                   
            // Values go at x 25 + 35 = 60 and y 55 for column one, with the same leading empty row
            // as its labels. Columns two and three go at x 105 and x 185, both at y 58.
            graphObj.DrawString(resultBetriebsdauernTest.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X - Test + 80,
                  belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + betrag);
                    
            graphObj.DrawString(resultZentralesDimmen.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X - Test + 160,
                  belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + betrag);
                    
            // The program contact label and its selected mode go at (70, 72). The option list
            // follows at (125, 72).
            graphObj.DrawString(CTexte.AnlEinstel_ProgrammKontakt[GlobalVar.Sprache] + ": " + GlobalVar.WndCLSEinst.comBoxProgrKontakt.Text, new Font("Arial", 8 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexRahmenSteuerteil_X + 45,
                  belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + 22);
                                   
            StringBuilder strProgKon = new StringBuilder();
            // Ticked program contact options are collected in a fixed order, as CTexte strings in
            // the current language.
            List<string> resProgKon = new List<string>();

                                   
            if (GlobalVar.WndCLSEinst.cBoxProgKon_Batteriebetrieb.Checked)
                resProgKon.Add(CTexte.WndRIF_Batteriebetrieb[GlobalVar.Sprache]);

            if (GlobalVar.WndCLSEinst.cBoxProgKon_Blockiert.Checked)
                resProgKon.Add(CTexte.WndRIF_Blockierung[GlobalVar.Sprache]);

            if (GlobalVar.WndCLSEinst.cBoxProgKon_KompStörung.Checked)
                resProgKon.Add(CTexte.WndRIF_Störung_ext_Module[GlobalVar.Sprache]);

            if (GlobalVar.WndCLSEinst.cBoxProgKon_Ladestörung.Checked)
                resProgKon.Add(CTexte.WndRIF_Ladestörung[GlobalVar.Sprache]);

            if (GlobalVar.WndCLSEinst.cBoxProgKon_Leuchtenstörung.Checked)
                resProgKon.Add(CTexte.WndRIF_Leuchtenstoerung[GlobalVar.Sprache]);

            if (GlobalVar.WndCLSEinst.cBoxProgKon_NetzausfallHV.Checked)
                resProgKon.Add(CTexte.WndRIF_Netzausfall_HV[GlobalVar.Sprache]);

            if (GlobalVar.WndCLSEinst.cBoxProgKon_NetzausfallUV.Checked)
                resProgKon.Add(CTexte.WndRIF_Netzausfall_UV[GlobalVar.Sprache]);

            if (GlobalVar.WndCLSEinst.cBoxProgKon_Starkladung.Checked)
                resProgKon.Add(CTexte.WndRIF_Starkladung[GlobalVar.Sprache]);

            // Joins the options three per line: every third item is followed by a line break, all
            // others by ", ". Four items A, B, C, D give "A, B, C" and then "D, ". The separator
            // stays after the last item unless that item was a third.
            int zaehler = 0;
            foreach (string progkon in resProgKon)
            {
                strProgKon.Append(progkon);
                if (zaehler == 2)
                {
                    strProgKon.Append(Environment.NewLine);
                    zaehler = 0;
                }
                else
                {
                    zaehler++;
                    strProgKon.Append(", ");
                }
            }

            // The option list is drawn right of the program contact line at the same height.
            graphObj.DrawString(strProgKon.ToString()
                , new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 100,
                  belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + 22);
        }

        /// <summary>
        /// Single-column variant of the settings block. Labels with padding form one bold string at
        /// (25, 55) that starts with an empty row, and values are drawn one by one at x 70 from y
        /// 58 in steps of 3.325. The rows are Dict_Spracheinstellung, Dict_Funktionstest,
        /// Dict_Betriebsdauertest, Dict_Fernschalter and Dict_Stromschleife. Weekday names come
        /// from the checkbox captions rather than from CTexte.
        /// </summary>
        private void DrawAnlagenEinstString(Graphics graphObj)
        {
            StringBuilder strAnlagenEinstellungen = new StringBuilder();
            // Leading empty row: the label string starts at y 55, three units above the first
            // value at y 58.
            strAnlagenEinstellungen.Append(Environment.NewLine);

            //Sprache                      
            strAnlagenEinstellungen.AppendLine(CTexte.Dict_Spracheinstellung[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Spracheinstellung[GlobalVar.Sprache].Length + 1)));

            // Schedule text for the function test value row, filled only when the test is enabled.
            StringBuilder strTeiltest = new StringBuilder();

            //Funktionstest            
            if (!GlobalVar.WndCLSEinst.chkBoxFtaktiv.Checked)
            {                
                    strAnlagenEinstellungen.AppendLine(CTexte.Dict_Funktionstest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Funktionstest[GlobalVar.Sprache].Length + 1)));
            }
            else
            {
                // Append plus the NewLine further down gives the same single row as AppendLine in
                // the disabled branch. The padding rule of drawNeuerStr applies here too.
                strAnlagenEinstellungen.Append(CTexte.Dict_Funktionstest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Funktionstest[GlobalVar.Sprache].Length + 1)));
            
                if (GlobalVar.WndCLSEinst.cBoxMontag.Checked)
                    strTeiltest.Append(GlobalVar.WndCLSEinst.cBoxMontag.Text + ", ");
                if (GlobalVar.WndCLSEinst.cBoxDienstag.Checked)
                    strTeiltest.Append(GlobalVar.WndCLSEinst.cBoxDienstag.Text + ", ");
                if (GlobalVar.WndCLSEinst.cBoxMittwoch.Checked)
                    strTeiltest.Append(GlobalVar.WndCLSEinst.cBoxMittwoch.Text + ", ");
                if (GlobalVar.WndCLSEinst.cBoxDonnerstag.Checked)
                    strTeiltest.Append(GlobalVar.WndCLSEinst.cBoxDonnerstag.Text + ", ");
                if (GlobalVar.WndCLSEinst.cBoxFreitag.Checked)
                    strTeiltest.Append(GlobalVar.WndCLSEinst.cBoxFreitag.Text + ", ");
                if (GlobalVar.WndCLSEinst.cBoxSamstag.Checked)
                    strTeiltest.Append(GlobalVar.WndCLSEinst.cBoxSamstag.Text + ", ");
                if (GlobalVar.WndCLSEinst.cBoxSonntag.Checked)
                    strTeiltest.Append(GlobalVar.WndCLSEinst.cBoxSonntag.Text + ", ");  
                
                //Uhrzeit
                strTeiltest.Append(string.Format("{0:D}", Convert.ToInt32(GlobalVar.WndCLSEinst.UpDownFTstd.Value)) + ":" + string.Format("{0:D2}", Convert.ToInt32(GlobalVar.WndCLSEinst.UpDownFTmin.Value)));

                strAnlagenEinstellungen.Append(Environment.NewLine);
            }

            // Stays null when the test is disabled; the drawing code then prints Dict_Inaktiv
            // instead of using it.
            string strBTest = null;
            if (!GlobalVar.WndCLSEinst.chkBoxBtaktiv.Checked)
            {
                strAnlagenEinstellungen.AppendLine(CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache].Length + 1)));
            }
            else
            {
                strAnlagenEinstellungen.Append(CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache] + ":" + new string(' ', constSpalteWert - (CTexte.Dict_Betriebsdauertest[GlobalVar.Sprache].Length + 1)));

                // Format is "dd.MM. , H:mm", e.g. "03.07. , 14:30", with a comma that the
                // drawNeuerStr version lacks.
                strBTest = Convert.ToString(GlobalVar.WndCLSEinst.UpDownBTtag.Value.ToString("00")) + "." + Convert.ToString(GlobalVar.WndCLSEinst.UpDownBTMonat.Value.ToString("00")) + ". , " + string.Format("{0:D}", Convert.ToInt32(GlobalVar.WndCLSEinst.UpDownBTstd.Value)) + ":" + string.Format("{0:D2}", Convert.ToInt32(GlobalVar.WndCLSEinst.UpDownBTmin.Value));
                strAnlagenEinstellungen.Append(Environment.NewLine);
            }

            //Fernschalter-Schleifenüberwachung               
            strAnlagenEinstellungen.Append(CTexte.Dict_Fernschalter[GlobalVar.Sprache] + ":");
            // The padding also subtracts the Dict_Schleifenüberwachung length plus 2, so these two
            // labels end short of the 35-character column. The count must stay non-negative.
            strAnlagenEinstellungen.AppendLine(new string(' ', constSpalteWert - (CTexte.Dict_Fernschalter[GlobalVar.Sprache].Length + CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache].Length + 2)));

            //Speisespannungsstörung-Schleifenüberwachung
            strAnlagenEinstellungen.Append(CTexte.Dict_Stromschleife[GlobalVar.Sprache] + ":");
            strAnlagenEinstellungen.AppendLine(new string(' ', constSpalteWert - (CTexte.Dict_Stromschleife[GlobalVar.Sprache].Length + CTexte.Dict_Schleifenüberwachung[GlobalVar.Sprache].Length + 2)));          

            //Abstandshalter
            int betrag = 8;
            // betrag 8 and Test 0 give the same base positions as drawNeuerStr: labels at y 55 and
            // the first value at y 58.
            int Test = 0;

            graphObj.DrawString(strAnlagenEinstellungen.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexRahmenSteuerteil_X - Test,
               belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + betrag - 3);
                        
            // Value rows sit at y = 58 + k * 3.325 for k = 0 to 4: the language at 58, the
            // function test at 61.325, the duration test at 64.65, Fernschalter at 67.975 and
            // Stromschleife at 71.3.
            graphObj.DrawString(GlobalVar.WndCLSEinst.cBoxSprache.Text, new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 45 - Test,
               belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + betrag);

            if (!GlobalVar.WndCLSEinst.chkBoxFtaktiv.Checked)
            {
                    // A disabled function test prints Dict_Inaktiv in place of the schedule.
                    graphObj.DrawString(CTexte.Dict_Inaktiv[GlobalVar.Sprache], new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 45 - Test,
                  belnorexRahmenSteuerteil_Y + (float)3.325 + belnorexRahmenSteuerteil_Höhe + betrag);
            }
            else
            {
                    graphObj.DrawString(strTeiltest.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 45 - Test,
                  belnorexRahmenSteuerteil_Y + (float)3.325 + belnorexRahmenSteuerteil_Höhe + betrag);
            }

            if (!GlobalVar.WndCLSEinst.chkBoxBtaktiv.Checked)
            {
                graphObj.DrawString(CTexte.Dict_Inaktiv[GlobalVar.Sprache], new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 45 - Test,
                 belnorexRahmenSteuerteil_Y + (float)(3.325 * 2) + belnorexRahmenSteuerteil_Höhe + betrag);
            }
            else
            {
                graphObj.DrawString(strBTest, new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 45 - Test,
                 belnorexRahmenSteuerteil_Y + (float)(3.325 * 2) + belnorexRahmenSteuerteil_Höhe + betrag);
            }

            // The loop monitoring rows show Dict_Aktiv or Dict_Inaktiv, following the checkbox
            // state.
            if (!GlobalVar.WndCLSEinst.chkBoxFsSchleifenüberw.Checked)
            {
                graphObj.DrawString(CTexte.Dict_Inaktiv[GlobalVar.Sprache], new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 45 - Test,
                   belnorexRahmenSteuerteil_Y + (float)(3.325 * 3) + belnorexRahmenSteuerteil_Höhe + betrag);
            }
            else
            {
                graphObj.DrawString(CTexte.Dict_Aktiv[GlobalVar.Sprache], new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 45 - Test,
                   belnorexRahmenSteuerteil_Y + (float)(3.325 * 3) + belnorexRahmenSteuerteil_Höhe + betrag);
            }

            if (!GlobalVar.WndCLSEinst.chkBoxSsSchleifenüberw.Checked)            
            {
                graphObj.DrawString(CTexte.Dict_Inaktiv[GlobalVar.Sprache], new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 45 - Test,
                  belnorexRahmenSteuerteil_Y + (float)(3.325 * 4) + belnorexRahmenSteuerteil_Höhe + betrag);
            }
            else
            {
                graphObj.DrawString(CTexte.Dict_Aktiv[GlobalVar.Sprache], new Font("Arial", 8 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 45 - Test,
                  belnorexRahmenSteuerteil_Y + (float)(3.325 * 4) + belnorexRahmenSteuerteil_Höhe + betrag);
            }
        }

        /// <summary>
        /// Second settings column at x 115. Bold labels cover Dict_Nachlaufzeit, Dict_Blockierung,
        /// capacity, AnlEinstel_Handrückschaltung and AnlEinstel_Zentrales_Dimmen, with values at x
        /// 150 on fixed Y offsets. It is followed by the program contact row at y 80, with the
        /// ticked options on two lines.
        /// </summary>
        private void DrawAnlagenEinstStringTeil2(Graphics graphObj)
        {
            StringBuilder strAnlagenEinstellungen = new StringBuilder();
            // Empty first row, as in the other label blocks.
            strAnlagenEinstellungen.Append(Environment.NewLine);

            //Nachlaufzeit-Notlicht           
            strAnlagenEinstellungen.AppendLine(CTexte.Dict_Nachlaufzeit[GlobalVar.Sprache] + ":");

            //Conf blockierung            
            strAnlagenEinstellungen.AppendLine(CTexte.Dict_Blockierung[GlobalVar.Sprache] + ":");

            //Batterie
            strAnlagenEinstellungen.AppendLine(CTexte.AnlEinstel_Kapazität_Ah[GlobalVar.Sprache] + ":");
            strAnlagenEinstellungen.AppendLine(CTexte.AnlEinstel_Handrückschaltung[GlobalVar.Sprache] + ":");
            strAnlagenEinstellungen.AppendLine(CTexte.AnlEinstel_Zentrales_Dimmen[GlobalVar.Sprache] + ":");
         
            // Bold for labels and regular for values. Both are created once and reused for all
            // strings in this method.
            Font fontArt = new Font("Arial", 8 * fSkalierung, FontStyle.Bold);
            Font fontArt2 = new Font("Arial", 8 * fSkalierung, FontStyle.Regular);

            // Base shift: labels start at 50 + 5 = 55, and values sit at 55 plus 3, 6.325, 9.75,
            // 12.9 and 16.3 for the five rows.
            int betrag = 5;
                     
            graphObj.DrawString(strAnlagenEinstellungen.ToString(), fontArt, Brushes.Black, belnorexRahmenSteuerteil_X + 90,
            belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + betrag);

            graphObj.DrawString(GlobalVar.WndCLSEinst.UpDownNachlNotlicht.Value.ToString() + " " + CTexte.AnlEinstel_Min[GlobalVar.Sprache], fontArt2, Brushes.Black, belnorexRahmenSteuerteil_X + 125,
                 belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + 3 + betrag);

            // The blocking mode shows the caption of radButtonBlockDL when it is checked,
            // otherwise the caption of radButtonBlockDLundNL.
            if (GlobalVar.WndCLSEinst.radButtonBlockDL.Checked)
            {
                graphObj.DrawString(GlobalVar.WndCLSEinst.radButtonBlockDL.Text, fontArt2, Brushes.Black, belnorexRahmenSteuerteil_X + 125,
                    belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + (float)6.325 + betrag);
            }
            else
            {
                graphObj.DrawString(GlobalVar.WndCLSEinst.radButtonBlockDLundNL.Text, fontArt2, Brushes.Black, belnorexRahmenSteuerteil_X + 125,
                    belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + (float)6.325 + betrag);
            }

            // Capacity is printed as typed, leading zeros included, unlike drawNeuerStr, which
            // trims them.
            graphObj.DrawString(GlobalVar.WndCLSEinst.tBoxKapazität.Text + " Ah", fontArt2, Brushes.Black, belnorexRahmenSteuerteil_X + 125,
                belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + (float)9.75 + betrag);

            if (GlobalVar.WndCLSEinst.chkBoxHandrückschaltung.Checked)
            {
                graphObj.DrawString(CTexte.Dict_Aktiv[GlobalVar.Sprache], fontArt2, Brushes.Black, belnorexRahmenSteuerteil_X + 125,
                    belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + (float)12.9 + betrag);
            }
            else
            {
                graphObj.DrawString(CTexte.Dict_Inaktiv[GlobalVar.Sprache], fontArt2, Brushes.Black, belnorexRahmenSteuerteil_X + 125,
               belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + (float)12.9 + betrag);
            }

            if (GlobalVar.WndCLSEinst.chkBoxZentralesDimmen.Checked)
            {
                graphObj.DrawString(CTexte.Dict_Aktiv[GlobalVar.Sprache], fontArt2, Brushes.Black, belnorexRahmenSteuerteil_X + 125,
                    belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + (float)16.3 + betrag);
            }
            else
            {
                graphObj.DrawString(CTexte.Dict_Inaktiv[GlobalVar.Sprache], fontArt2, Brushes.Black, belnorexRahmenSteuerteil_X + 125,
               belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + (float)16.3 + betrag);
            }


            // Program contact row at y 80: the label at x 25, the selected mode at x 60 and the
            // options at x 80.
            graphObj.DrawString(CTexte.AnlEinstel_ProgrammKontakt[GlobalVar.Sprache], fontArt, Brushes.Black, belnorexRahmenSteuerteil_X,
                  belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + 30);

            graphObj.DrawString(GlobalVar.WndCLSEinst.comBoxProgrKontakt.Text, fontArt, Brushes.Black, belnorexRahmenSteuerteil_X + constSpalteWert,
                  belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + 30);


            // Option captions are split over two lines: the first four options on line one, the
            // last four on line two.
            StringBuilder result = new StringBuilder();

            if (GlobalVar.WndCLSEinst.cBoxProgKon_Batteriebetrieb.Checked)
                result.Append(GlobalVar.WndCLSEinst.cBoxProgKon_Batteriebetrieb.Text + ", ");

            if (GlobalVar.WndCLSEinst.cBoxProgKon_Blockiert.Checked)
                result.Append(GlobalVar.WndCLSEinst.cBoxProgKon_Blockiert.Text + ", ");

            if (GlobalVar.WndCLSEinst.cBoxProgKon_KompStörung.Checked)
                result.Append(GlobalVar.WndCLSEinst.cBoxProgKon_KompStörung.Text + ", ");

            if (GlobalVar.WndCLSEinst.cBoxProgKon_Ladestörung.Checked)
                result.Append(GlobalVar.WndCLSEinst.cBoxProgKon_Ladestörung.Text);
            // The line break is added whether or not any of the first four options is ticked, so
            // the second group always starts on its own row. The fourth and eighth captions carry
            // no trailing comma and the others do, so ticking only the first option gives
            // "<caption>, ".
            result.AppendLine();
            if (GlobalVar.WndCLSEinst.cBoxProgKon_Leuchtenstörung.Checked)
                result.Append(GlobalVar.WndCLSEinst.cBoxProgKon_Leuchtenstörung.Text + ", ");

            if (GlobalVar.WndCLSEinst.cBoxProgKon_NetzausfallHV.Checked)
                result.Append(GlobalVar.WndCLSEinst.cBoxProgKon_NetzausfallHV.Text + ", ");

            if (GlobalVar.WndCLSEinst.cBoxProgKon_NetzausfallUV.Checked)
                result.Append(GlobalVar.WndCLSEinst.cBoxProgKon_NetzausfallUV.Text + ", ");

            if (GlobalVar.WndCLSEinst.cBoxProgKon_Starkladung.Checked)
                result.Append(GlobalVar.WndCLSEinst.cBoxProgKon_Starkladung.Text);

            graphObj.DrawString(result.ToString(), fontArt2, Brushes.Black, belnorexRahmenSteuerteil_X + 55,
                  belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + 30);
        }

        /// <summary>
        /// Draws one circuit page at (XAusgangspunkt, YAusgangspunkt): a title row with active
        /// state, total current and target location, then a column header, then 20 lamp rows. SkNr
        /// is the 1-based circuit number. It selects the circuit panel, the lamp panel
        /// GlobalVar.WndLeuchteCLS[SkNr - 1] and the current getter. Lamp details are read from
        /// controls by name, and for ticked lamps the switching columns come from DrawLeuchte.
        /// </summary>
        private void DrawStromkreisString(Graphics graphObj, int SkNr, int XAusgangspunkt, int YAusgangspunkt)
        {
            Control cbox;            //CheckBox
            Control Strom = null;

            // Column step in page units. Header columns sit at multiples of it, some shifted left
            // by 10, 20 or 30.
            int XL = 30;                //Spaltenbreite

            // Row unit. Each lamp takes two units, and its separator line sits one unit below the
            // lamp row.
            float YL2 = 4.5f;
            StringBuilder strSK = new StringBuilder();

            // Row counter in units of YL2. It starts at 3, below the title and header, and rises
            // by 2 per lamp, so lamp i sits at YAusgangspunkt + (2i + 1) * 4.5. With Y 90, lamp 1
            // is at 103.5 and lamp 20 at 274.5.
            int zeilenCount = 3;        //AnzahlZeilen

            //SK stromebehandlung
            Control WndInnenPanel = null;
            Control WndLeuchtenberechnung = null;
            string stromSK = "";

            // Lamp icon, drawn 6 by 6 units beside each ticked lamp.
            Image imgLampe = FileCreator.Properties.Resources.LeuchtenRettungsleuchte_32;

            
            // The system type and SkNr pick the circuit panel, lamp panel and current: CLS covers
            // circuits 1 to 4, CLS2Sk circuits 1 and 2.
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                if (SkNr == 1)
                {
                    WndInnenPanel = GlobalVar.WndCLSPlatz.pnlSkNr1;
                    WndLeuchtenberechnung = GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten;
                    // Because of the ?. access, the current text stays null when the lamp
                    // calculation window is null, and it then prints as " A".
                    stromSK = GlobalVar.WndLeuchtenberechnungCLS?.getSK1Strom();
                }
                if (SkNr == 2)
                {
                    WndInnenPanel = GlobalVar.WndCLSPlatz.pnlSkNr2;
                    WndLeuchtenberechnung = GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten;
                    stromSK = GlobalVar.WndLeuchtenberechnungCLS?.getSK2Strom();
                }
                if (SkNr == 3)
                {
                    WndInnenPanel = GlobalVar.WndCLSPlatz.pnlSkNr3;
                    WndLeuchtenberechnung = GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten;
                    stromSK = GlobalVar.WndLeuchtenberechnungCLS?.getSK3Strom();
                }

                if (SkNr == 4)
                {
                    WndInnenPanel = GlobalVar.WndCLSPlatz.pnlSkNr4;
                    WndLeuchtenberechnung = GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten;
                    stromSK = GlobalVar.WndLeuchtenberechnungCLS?.getSK4Strom();
                }
            }
            else if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                if (SkNr == 1)
                {
                    WndInnenPanel = GlobalVar.WndCLS2sPlatz.pnlSkNr1;
                    WndLeuchtenberechnung = GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten;
                    stromSK = GlobalVar.WndLeuchtenberechnungCLS?.getSK1Strom();
                }
                if (SkNr == 2)
                {
                    WndInnenPanel = GlobalVar.WndCLS2sPlatz.pnlSkNr2;
                    WndLeuchtenberechnung = GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten;
                    stromSK = GlobalVar.WndLeuchtenberechnungCLS?.getSK2Strom();
                }
            }

            //Textzeile Stromkreis
            strSK.AppendLine(CTexte.Dict_Stromkreis[GlobalVar.Sprache] + " " + SkNr.ToString() + ":");
            // Empty line after the title. The string is drawn at the same origin that the status
            // and current texts are offset from.
            strSK.Append(Environment.NewLine);

            // The active state comes from the circuit panel's own cBoxAktivSk checkbox and is
            // drawn at x + 30.
            CUtilSearchFkt.SucheControl(WndInnenPanel, "cBoxAktivSk" + SkNr, out cbox);
            if (((CheckBox)cbox).Checked)
            {
                graphObj.DrawString(CTexte.Dict_Aktiv[GlobalVar.Sprache]
               , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, (XAusgangspunkt + (XL)), Convert.ToSingle(YAusgangspunkt) - 1);
            }
            else
            {
                graphObj.DrawString(CTexte.Dict_Inaktiv[GlobalVar.Sprache]
                , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, (XAusgangspunkt + (XL)), Convert.ToSingle(YAusgangspunkt) - 1);
            }

            graphObj.DrawString(strSK.ToString()
             , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, XAusgangspunkt, Convert.ToSingle(YAusgangspunkt) - 1);
            // Total current followed by " A", at x + 60.
            graphObj.DrawString((stromSK + " A"), new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, XAusgangspunkt + (XL * 2), Convert.ToSingle(YAusgangspunkt) - 1);

            // The circuit target location comes from tBoxZielortSk<n> in the circuit panel and is
            // drawn at x + 90.
            CUtilSearchFkt.SucheControl(WndInnenPanel, "tBoxZielortSk" + SkNr, out cbox);
            graphObj.DrawString(((TextBox)cbox).Text
                          , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, XAusgangspunkt + (XL * 3), Convert.ToSingle(YAusgangspunkt) - 1);

            //Leuchtentabellenansicht
            graphObj.DrawString("_____________________________________________________________________________________"
               , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, XAusgangspunkt, Convert.ToSingle(YAusgangspunkt + YL2 + (YL2 * 1)));

            // An underline at y + 9 closes the title, and the header row sits at y + 7.
            // Dict_Adresse goes at x, Dict_Zielort at x + 30, the current at x + 60,
            // Dict_Schaltungsart at x + 80, Dict_Eingang at x + 110, Dict_Invert at x + 130 and
            // Dict_Dimmwert at x + 150.
            graphObj.DrawString(CTexte.Dict_Adresse[GlobalVar.Sprache], new Font("Arial", (8) * fSkalierung, FontStyle.Bold), Brushes.Black
                , XAusgangspunkt, Convert.ToSingle(YAusgangspunkt) + 7);

            graphObj.DrawString(CTexte.Dict_Zielort[GlobalVar.Sprache], new Font("Arial", (8) * fSkalierung, FontStyle.Bold), Brushes.Black
                , XAusgangspunkt + (XL), Convert.ToSingle(YAusgangspunkt) + 7);

            graphObj.DrawString(CTexte.Dict_Strom[GlobalVar.Sprache] + " [mA]", new Font("Arial", (8) * fSkalierung, FontStyle.Bold), Brushes.Black
                , XAusgangspunkt + (XL * 2), Convert.ToSingle(YAusgangspunkt) + 7);

            // The -10, -20 and -30 shifts align the headers with DrawLeuchte's columns. With the x
            // + 30 passed to it, its x + 50, + 80, + 100 and + 120 land at 80, 110, 130 and 150
            // from the table origin.
            graphObj.DrawString(CTexte.Dict_Schaltungsart[GlobalVar.Sprache], new Font("Arial", (8) * fSkalierung, FontStyle.Bold), Brushes.Black
                , XAusgangspunkt + (XL * 3 - 10), Convert.ToSingle(YAusgangspunkt) + 7);

            graphObj.DrawString(CTexte.Dict_Eingang[GlobalVar.Sprache], new Font("Arial", (8) * fSkalierung, FontStyle.Bold), Brushes.Black
                , XAusgangspunkt + (XL * 4 - 10), Convert.ToSingle(YAusgangspunkt) + 7);

            graphObj.DrawString(CTexte.Dict_Invert[GlobalVar.Sprache], new Font("Arial", (8) * fSkalierung, FontStyle.Bold), Brushes.Black
                , XAusgangspunkt + (XL * 5 - 20), Convert.ToSingle(YAusgangspunkt) + 7);

            graphObj.DrawString(CTexte.Dict_Dimmwert[GlobalVar.Sprache], new Font("Arial", (8) * fSkalierung, FontStyle.Bold), Brushes.Black
                , XAusgangspunkt + (XL * 6 - 30), Convert.ToSingle(YAusgangspunkt) + 7);

            //Leuchten-Einstellungen Printen
            for (int i = 1; i <= 20; i++)   // Druckt alle 20 Leuchten           //Anzahl der Leuchten
            {
                // Lamp checkbox names follow chkBoxLeuchte_1.<circuit>.<lamp>, e.g.
                // chkBoxLeuchte_1.2.7 for lamp 7 of circuit 2. A missing checkbox counts as not
                // ticked.
                CUtilSearchFkt.SucheControl(WndInnenPanel, "chkBoxLeuchte_1." + SkNr + "." + i, out cbox);

                // A ticked lamp gets its number, icon, location, type, computed current and
                // switching details. An unticked lamp gets only its number, but both keep the same
                // row spacing.
                if ((cbox != null) && (((CheckBox)cbox).Checked))
                {
                    graphObj.DrawString("L " + i
                    , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, XAusgangspunkt, Convert.ToSingle(YAusgangspunkt + (zeilenCount * YL2) + 2));

                    //Typ + Strom berechnet
                    CUtilSearchFkt.SucheControl(WndLeuchtenberechnung.Controls["pnlLBerechnung_" + i], "comBoxLeuchtentyp_" + i, out cbox);
                    // Type and current come from the pnlLBerechnung_<i> sub-panel of the lamp
                    // panel. The location and switching controls come from pnlLeuchte_<i>.
                    CUtilSearchFkt.SucheControl(WndLeuchtenberechnung.Controls["pnlLBerechnung_" + i], "lblLeuchtenstromWert_" + i, out Strom);

                    graphObj.DrawString(((ComboBox)cbox).Text
                    , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, XAusgangspunkt + 15, Convert.ToSingle(YAusgangspunkt + (zeilenCount * YL2) + 4));

                    graphObj.DrawString(((Label)Strom).Text                     
                    , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, XAusgangspunkt + (XL * 2) + 6, Convert.ToSingle(YAusgangspunkt + (zeilenCount * YL2) + 4));

                    // The icon sits between the lamp number at x and the location text at x + 20.
                    // The type sits at x + 15, four units lower than the location.
                    graphObj.DrawImage(imgLampe, XAusgangspunkt + 8, Convert.ToSingle(YAusgangspunkt + (zeilenCount * YL2) + 1), (6), (6));

                    //Ort der Leuchte
                    CUtilSearchFkt.SucheControl(WndLeuchtenberechnung.Controls["pnlLeuchte_" + i], "tBoxZielortL" + i, out cbox);
                    graphObj.DrawString(((TextBox)cbox).Text
                      , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, XAusgangspunkt + 20, Convert.ToSingle(YAusgangspunkt + (zeilenCount * YL2)));

                    //Schaltungsart
                    CUtilSearchFkt.SucheControl(WndLeuchtenberechnung.Controls["pnlLeuchte_" + i], "comBoxSchaltugsartL_" + i, out cbox);
                    // Switching columns start at XAusgangspunkt + 30 on the lamp row; zeilenCount
                    // is passed by reference.
                    DrawLeuchte(graphObj, cbox, WndLeuchtenberechnung, XAusgangspunkt + (XL), Convert.ToSingle(YAusgangspunkt + (zeilenCount * YL2)), i, ref zeilenCount);
                }
                else
                {
                    //Textzeile fuer Leuchte falls nicht ausgewaehlt
                    graphObj.DrawString("L " + i
                    , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, XAusgangspunkt, Convert.ToSingle(YAusgangspunkt + (zeilenCount * YL2) + 2));
                }

                // Separator one unit below the lamp row, drawn for ticked and unticked lamps
                // alike.
                graphObj.DrawString("_____________________________________________________________________________________"
                   , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, XAusgangspunkt, Convert.ToSingle(YAusgangspunkt + YL2 + (YL2 * zeilenCount)));
                zeilenCount = zeilenCount + 2;
            }
        }

        /// <summary>
        /// Draws the switching details of lamp Platz at (x, y). Ctrl is the lamp's switching-mode
        /// combo box, and its text is compared with CTexte.WndL24V_Led_CBox_Schaltungsart in the
        /// current language. Entry 2 gives the two-input dimming layout, entry 1 the single dimming
        /// value, and anything else only the mode text. Ctrl is then reused for each further
        /// lookup, and the individual address follows in every case.
        /// </summary>
        private void DrawLeuchte(Graphics g, Control Ctrl, Control LPanel, int x, float y, int Platz, ref int zeilenCount)
        {
            #region LED
            // The LED layout prints the WndSk_CBox_Schaltungsart[2] text at x + 50 instead of the
            // combo text.
            if (((ComboBox)Ctrl).Text == CTexte.WndL24V_Led_CBox_Schaltungsart[2,GlobalVar.Sprache])
            {
                g.DrawString(CTexte.WndSk_CBox_Schaltungsart[2, GlobalVar.Sprache], new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 50, y);

                //Dimm-1
                CUtilSearchFkt.SucheControlContainer(LPanel.Controls["pnlLeuchte_" + Platz], "comBoxSchalteingang1L_" + Platz, out Ctrl);
                string sTest = null;
                // Input captions are "LSA " plus Dict_Eingang plus a number. Only numbers 1 to 4
                // map to the short form "LSA n"; any other text, including an empty selection,
                // prints "---".
                string S1 = "LSA " + CTexte.Dict_Eingang[GlobalVar.Sprache];
                if (((ComboBox)Ctrl).Text == S1 + " 1")
                    sTest = "LSA 1";
                else if (((ComboBox)Ctrl).Text == S1 + " 2")
                    sTest = "LSA 2";
                else if (((ComboBox)Ctrl).Text == S1 + " 3")
                    sTest = "LSA 3";
                else if (((ComboBox)Ctrl).Text == S1 + " 4")
                    sTest = "LSA 4";
                else
                    sTest = "---";

                g.DrawString(sTest, new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 80, y);
                // An underscore line at x + 79 on the first input row separates it from the second
                // input row, which sits 4 units lower.
                g.DrawString("______________________________", new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 79, y);
               
                // Invert and dimming value are drawn only when an input is assigned, at x + 100
                // and x + 120.
                if (sTest != "---")
                {
                    //Invertiert
                    CUtilSearchFkt.SucheControlContainer(LPanel.Controls["pnlLeuchte_" + Platz], "comBoxInv1L_" + Platz, out Ctrl);
                    g.DrawString(((ComboBox)Ctrl).Text, new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 100, y);

                    //Dim-wert
                    CUtilSearchFkt.SucheControlContainer(LPanel.Controls["pnlLeuchte_" + Platz], "updownDim1L_" + Platz, out Ctrl);
                    g.DrawString(((NumericUpDown)Ctrl).Value.ToString(), new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 120, y);
                }

                //Dimm-2
                CUtilSearchFkt.SucheControlContainer(LPanel.Controls["pnlLeuchte_" + Platz], "comBoxSchalteingang2L_" + Platz, out Ctrl);
                // The second input uses the same mapping, one row lower at y + 4, with its own
                // comBoxInv2L_ and updownDim2L_ controls.
                if (((ComboBox)Ctrl).Text == S1 + " 1")
                    sTest = "LSA 1";
                else if (((ComboBox)Ctrl).Text == S1 + " 2")
                    sTest = "LSA 2";
                else if (((ComboBox)Ctrl).Text == S1 + " 3")
                    sTest = "LSA 3";
                else if (((ComboBox)Ctrl).Text == S1 + " 4")
                    sTest = "LSA 4";
                else
                    sTest = "---";

                g.DrawString(sTest, new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 80, y + 4);

                if (sTest != "---")
                {
                    //Invertiert
                    CUtilSearchFkt.SucheControlContainer(LPanel.Controls["pnlLeuchte_" + Platz], "comBoxInv2L_" + Platz, out Ctrl);
                    g.DrawString(((ComboBox)Ctrl).Text, new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 100, y + 4);

                    //Dim-wert
                    CUtilSearchFkt.SucheControlContainer(LPanel.Controls["pnlLeuchte_" + Platz], "updownDim2L_" + Platz, out Ctrl);
                    g.DrawString(((NumericUpDown)Ctrl).Value.ToString(), new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 120, y + 4);
                }
            }
            #endregion

            #region Konventionel
            else if (((ComboBox)Ctrl).Text == CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache])
            {
                // Conventional layout: the combo text at x + 50 and only the first dimming value
                // at x + 120, with no input or invert column.
                g.DrawString(((ComboBox)Ctrl).Text, new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 50, y);

                //Dim-wert
                CUtilSearchFkt.SucheControlContainer(LPanel.Controls["pnlLeuchte_" + Platz], "updownDim1L_" + Platz, out Ctrl);
                g.DrawString(((NumericUpDown)Ctrl).Value.ToString(), new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 120, y);
            }
            #endregion

            else//Standart
            {
                // Any other mode prints just its own text.
                g.DrawString(((ComboBox)Ctrl).Text, new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 50, y);
            }

            //Adresse ausgeben
            CUtilSearchFkt.SucheControlContainer(LPanel.Controls["pnlLeuchte_" + Platz], "tBoxIndivAdrL_" + Platz, out Ctrl);
            // The address is printed only when it differs from the text "00000": "Addr" at x + 50
            // and the value at x + 62, both on the second row at y + 4.
            if (Ctrl.Text != "00000")
            {
                g.DrawString(("Addr"), new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 50, y + 4);
                g.DrawString(Ctrl.Text, new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, x + 62, y + 4);
            }
        }

        /// <summary>
        /// Sheet outline of 210 by 295 units from (5, 5); the pen width follows fSkalierung.
        /// </summary>
        private void DrawRahmen(Graphics g, int Page)
        {
            g.DrawRectangle(new Pen(Color.Black, fSkalierung), belnorexUrsprung_X, belnorexUrsprung_Y, DIN_A4_Breite, DIN_A4_Höhe);
        }

        /// <summary>
        /// Draws the fixed parts of a page, then the lamp table of circuit sKList[Page]. Page is
        /// the 0-based page index, and the footer shows it as Page + 1. It must be below
        /// sKList.Count for the table lookup.
        /// </summary>
        private void DrawPage(Graphics graphObj, int Page, bool printAktiv)
        {

            // Header and footer images are loaded from the BMP folder beside the executable on
            // every call. A missing file makes the Bitmap constructor throw.
            Bitmap bmpKopf = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "BMP", "Kopf.png"));
            Bitmap bmpFuss = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "BMP", "Fuss.png"));

            // The header spans (20, 10) to (200, 30). The footer is 90 by 11 units at (62, 285).
            graphObj.DrawImage(bmpKopf, 20, 10, 180, 20);
            graphObj.DrawImage(bmpFuss, 62, DIN_A4_Höhe - 10, 90, 11);

            // The title sits at (25, 17). The info rows below sit at y 32, 36 and 40, with labels
            // at x 25 and values at x 60.
            graphObj.DrawString((CTexte.Dict_Konfigurationsdruck[GlobalVar.Sprache])
           , new Font("Arial", (13) * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X - 10, belnorexTextAnlTyp_Y - 15);

            graphObj.DrawString(CTexte.Dict_Geraetetyp[GlobalVar.Sprache] + " :"
            , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X - 10, belnorexTextAnlTyp_Y);
            graphObj.DrawString("CLS"
              , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexTextAnlTyp_X + 25, belnorexTextAnlTyp_Y);

            graphObj.DrawString(CTexte.Dict_Zielort[GlobalVar.Sprache] + ": "
              , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X - 10, belnorexTextAnlTyp_Y + 4);
            graphObj.DrawString(GlobalVar.WndCLSEinst.tBoxZielort.Text
           , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexTextAnlTyp_X + 25, belnorexTextAnlTyp_Y + 4);

            graphObj.DrawString(CTexte.AnlEinstel_Seriennummer[GlobalVar.Sprache] + ": "
              , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X - 10, belnorexTextAnlTyp_Y + 8);
            graphObj.DrawString(GlobalVar.WndCLSEinst.tBoxSerienNr.Text
          , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexTextAnlTyp_X + 25, belnorexTextAnlTyp_Y + 8);

            // The date is printed as day.month.year without leading zeros, with the label at x 115
            // and the value at x 150 on the first info row.
            DateTime dtHeute = DateTime.Now;
            graphObj.DrawString(CTexte.Dict_Datum[GlobalVar.Sprache] + ":"
            , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X + 80, belnorexTextAnlTyp_Y);
            graphObj.DrawString(dtHeute.Day.ToString() + "." + dtHeute.Month.ToString() + "." + dtHeute.Year.ToString()
            , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexTextAnlTyp_X + 115, belnorexTextAnlTyp_Y);

            //Seitenanzeige
            Rectangle rectSpalte = new Rectangle(new Point(160, DIN_A4_Höhe - 10), new Size(6, 6));
            // Page number box: a 6 by 6 light gray square at (160, 285), with the number drawn in
            // white inside it.
            graphObj.FillRectangle(Brushes.LightGray, rectSpalte);
            graphObj.DrawString((Page + 1).ToString()
            , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.White, 161, DIN_A4_Höhe - 9);

            // The file name is shown under the date only when it is set.
            if (GlobalVar.strDateiname != string.Empty)
            {
                graphObj.DrawString(GlobalVar.strDateiname
                       , new Font("Arial", (10) * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexTextAnlTyp_X + 115, belnorexTextAnlTyp_Y + 4);
                graphObj.DrawString(CTexte.Dict_Dateiname[GlobalVar.Sprache] + ":"
                , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X + 80, belnorexTextAnlTyp_Y + 4);
            }

            // The Dict_Konfiguration heading sits at y 47, above the settings block from
            // drawNeuerStr.
            graphObj.DrawString(CTexte.Dict_Konfiguration[GlobalVar.Sprache]
                   , new Font("Arial", (10) * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X - 10, belnorexTextAnlTyp_Y + 15);

            // The page's circuit table is drawn at x 25, y 90; a negative Page skips it.
            if (Page >= 0)
                DrawStromkreisString(graphObj, sKList[Page], belnorexRahmenSteuerteil_X, 90);
        }

        /// <summary>
        /// Trackbar values 1 to 10 map to fSkalierung 0.1 to 1.0. Invalidate raises Paint, which
        /// reads the trackbar again for PageScale, so fonts and positions scale together.
        /// </summary>
        private void trackbarZoom_Scroll(object sender, EventArgs e)
        {
            fSkalierung = ((TrackBar)sender).Value / 10f;            
            pboxAnsicht_S1.Invalidate();
        }

        /// <summary>
        /// The page selector is 1-based and the page index 0-based: selector value 2 draws page 1,
        /// i.e. circuit sKList[1].
        /// </summary>
        private void pboxAnsicht_S1_Paint(object sender, PaintEventArgs e)
        {
            DrawSchematic(false, e.Graphics, Convert.ToInt16(updownSeitenzahl.Value - 1));
        }

        /// <summary>
        /// Shows the print dialog without page range selection, then prints the whole document once
        /// per requested copy. Only the printer name is passed on to the document.
        /// </summary>
        private void btnDrucken_Click(object sender, EventArgs e)
        {
            var dlgPrintDialog = new PrintDialog();
            dlgPrintDialog.AllowSomePages = false;
            dlgPrintDialog.UseEXDialog = true;
            DialogResult dialogResult = dlgPrintDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // Beim Drucken eines PrintDokumentes müssen nur die PrinterNamen übergeben werden nicht die PrinterSettings
                printdocSchematic.PrinterSettings.PrinterName = dlgPrintDialog.PrinterSettings.PrinterName;
                // Druckt das PrintDokument
                for (var i = 1; i <= dlgPrintDialog.PrinterSettings.Copies; i++)
                {
                    // Each copy starts again at page 1, because the previous job leaves
                    // MemoPrintPage past the last page.
                    MemoPrintPage = 1;
                    printdocSchematic.Print();

                    // The check runs after printing, so at most six copies are printed: with 10
                    // requested, the loop leaves after i = 6.
                    if (i > 5)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Draws one printed page per call. Zoom is forced to 0.9 for both the font factor and the
        /// trackbar, so DrawSchematic's PageScale becomes 0.9. Only the trackbar is restored
        /// afterwards, so fSkalierung keeps 0.9 until the next zoom scroll or a new dialog. With
        /// pageCount 2, the first call draws page 0 and requests more pages, and the second draws
        /// page 1 and ends the job. With pageCount 0, nothing is drawn and HasMorePages stays at
        /// its default of false.
        /// </summary>
        private void printdocSchematic_PrintPage(object sender, PrintPageEventArgs e)
        {
            int saveZoom = trackbarZoom.Value;
            fSkalierung = 0.9f;
            trackbarZoom.Value = Convert.ToInt32(0.9 * 10);
            if (MemoPrintPage <= pageCount)
            {
                DrawSchematic(true, e.Graphics, MemoPrintPage - 1);
                MemoPrintPage++;

                // Denn hier wird bestimmt wie viele Seiten der Druckausgabe generiert werden
                if (MemoPrintPage > pageCount)
                    e.HasMorePages = false;
                else
                    e.HasMorePages = true;
            }
            trackbarZoom.Value = saveZoom;
        }

        /// <summary>
        /// Closes the dialog once a print job has finished.
        /// </summary>
        private void printdocSchematic_EndPrint(object sender, PrintEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes the dialog without printing.
        /// </summary>
        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Repaints the preview for the newly selected page.
        /// </summary>
        private void updownSeitenzahl_ValueChanged(object sender, EventArgs e)
        {
            pboxAnsicht_S1.Invalidate();
        }        

        /// <summary>
        /// Disposes the designer component container along with the form.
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
        /// Designer layout: a 940 by 1200 white picture box sits inside an auto-scrolling panel,
        /// with the controls on the right. The trackbar has minimum 1, start value 5 and step 1.
        /// The page selector runs from 1 to 2, and the constructor overwrites its maximum. This
        /// method also wires the Paint, Click, Scroll, ValueChanged, PrintPage and EndPrint
        /// handlers, so renaming a handler needs a matching change here.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlScrollBars_PicBox_S1 = new System.Windows.Forms.Panel();
            this.pboxAnsicht_S1 = new System.Windows.Forms.PictureBox();
            this.grpBoxDateiname = new System.Windows.Forms.GroupBox();
            this.lblDateiname = new System.Windows.Forms.Label();
            this.btnDrucken = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.trackbarZoom = new System.Windows.Forms.TrackBar();
            this.btnAbbruch = new System.Windows.Forms.Button();
            this.printdocSchematic = new System.Drawing.Printing.PrintDocument();
            this.updownSeitenzahl = new System.Windows.Forms.NumericUpDown();
            this.grpBoxSeite = new System.Windows.Forms.GroupBox();
            this.pnlScrollBars_PicBox_S1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxAnsicht_S1)).BeginInit();
            this.grpBoxDateiname.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownSeitenzahl)).BeginInit();
            this.grpBoxSeite.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlScrollBars_PicBox_S1
            // 
            this.pnlScrollBars_PicBox_S1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlScrollBars_PicBox_S1.AutoScroll = true;
            this.pnlScrollBars_PicBox_S1.Controls.Add(this.pboxAnsicht_S1);
            this.pnlScrollBars_PicBox_S1.Location = new System.Drawing.Point(3, 3);
            this.pnlScrollBars_PicBox_S1.Name = "pnlScrollBars_PicBox_S1";
            this.pnlScrollBars_PicBox_S1.Size = new System.Drawing.Size(500, 600);
            this.pnlScrollBars_PicBox_S1.TabIndex = 5;
            // 
            // pboxAnsicht_S1
            // 
            this.pboxAnsicht_S1.BackColor = System.Drawing.Color.White;
            this.pboxAnsicht_S1.Location = new System.Drawing.Point(0, 0);
            this.pboxAnsicht_S1.Name = "pboxAnsicht_S1";
            this.pboxAnsicht_S1.Size = new System.Drawing.Size(940, 1200);
            this.pboxAnsicht_S1.TabIndex = 1;
            this.pboxAnsicht_S1.TabStop = false;
            this.pboxAnsicht_S1.Paint += new System.Windows.Forms.PaintEventHandler(this.pboxAnsicht_S1_Paint);
            // 
            // grpBoxDateiname
            // 
            this.grpBoxDateiname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxDateiname.Controls.Add(this.lblDateiname);
            this.grpBoxDateiname.Location = new System.Drawing.Point(511, 136);
            this.grpBoxDateiname.Name = "grpBoxDateiname";
            this.grpBoxDateiname.Size = new System.Drawing.Size(88, 55);
            this.grpBoxDateiname.TabIndex = 11;
            this.grpBoxDateiname.TabStop = false;
            this.grpBoxDateiname.Text = "Dateiname";
            // 
            // lblDateiname
            // 
            this.lblDateiname.AutoSize = true;
            this.lblDateiname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateiname.Location = new System.Drawing.Point(5, 26);
            this.lblDateiname.Name = "lblDateiname";
            this.lblDateiname.Size = new System.Drawing.Size(43, 13);
            this.lblDateiname.TabIndex = 6;
            this.lblDateiname.Text = "     - - - -";
            // 
            // btnDrucken
            // 
            this.btnDrucken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDrucken.Location = new System.Drawing.Point(511, 37);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new System.Drawing.Size(88, 23);
            this.btnDrucken.TabIndex = 10;
            this.btnDrucken.Text = "Drucken";
            this.btnDrucken.UseVisualStyleBackColor = true;
            this.btnDrucken.Click += new System.EventHandler(this.btnDrucken_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.trackbarZoom);
            this.groupBox3.Location = new System.Drawing.Point(511, 197);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(88, 66);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Zoom";
            // 
            // trackbarZoom
            // 
            this.trackbarZoom.LargeChange = 1;
            this.trackbarZoom.Location = new System.Drawing.Point(5, 19);
            this.trackbarZoom.Margin = new System.Windows.Forms.Padding(0);
            this.trackbarZoom.Minimum = 1;
            this.trackbarZoom.Name = "trackbarZoom";
            this.trackbarZoom.Size = new System.Drawing.Size(80, 45);
            this.trackbarZoom.TabIndex = 2;
            this.trackbarZoom.Value = 5;
            this.trackbarZoom.Scroll += new System.EventHandler(this.trackbarZoom_Scroll);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbruch.Location = new System.Drawing.Point(511, 567);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(88, 23);
            this.btnAbbruch.TabIndex = 13;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            this.btnAbbruch.Click += new System.EventHandler(this.btnAbbruch_Click);
            // 
            // printdocSchematic
            // 
            this.printdocSchematic.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printdocSchematic_EndPrint);
            this.printdocSchematic.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printdocSchematic_PrintPage);
            // 
            // updownSeitenzahl
            // 
            this.updownSeitenzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updownSeitenzahl.Location = new System.Drawing.Point(18, 21);
            this.updownSeitenzahl.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.updownSeitenzahl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updownSeitenzahl.Name = "updownSeitenzahl";
            this.updownSeitenzahl.Size = new System.Drawing.Size(50, 24);
            this.updownSeitenzahl.TabIndex = 14;
            this.updownSeitenzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.updownSeitenzahl.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updownSeitenzahl.ValueChanged += new System.EventHandler(this.updownSeitenzahl_ValueChanged);
            // 
            // grpBoxSeite
            // 
            this.grpBoxSeite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxSeite.Controls.Add(this.updownSeitenzahl);
            this.grpBoxSeite.Location = new System.Drawing.Point(511, 66);
            this.grpBoxSeite.Name = "grpBoxSeite";
            this.grpBoxSeite.Size = new System.Drawing.Size(88, 55);
            this.grpBoxSeite.TabIndex = 15;
            this.grpBoxSeite.TabStop = false;
            this.grpBoxSeite.Text = "Seite";
            // 
            // CKonfigurationCLS_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(604, 602);
            this.Controls.Add(this.grpBoxSeite);
            this.Controls.Add(this.btnAbbruch);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.grpBoxDateiname);
            this.Controls.Add(this.btnDrucken);
            this.Controls.Add(this.pnlScrollBars_PicBox_S1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 800);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(620, 640);
            this.Name = "CKonfigurationCLS_2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Druckvorschau BNS";
            this.pnlScrollBars_PicBox_S1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxAnsicht_S1)).EndInit();
            this.grpBoxDateiname.ResumeLayout(false);
            this.grpBoxDateiname.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownSeitenzahl)).EndInit();
            this.grpBoxSeite.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
