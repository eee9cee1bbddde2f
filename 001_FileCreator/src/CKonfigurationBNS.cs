/*
 * Shows and prints a one-page A4 summary of BNS settings that it reads from other open windows
 * through GlobalVar: a header frame with date, file name, title and bitmaps, a block of test
 * settings, and one or two columns of lamp entries. DrawSchematic is the single drawing path. The
 * preview box's Paint handler calls it with its own Graphics, and the PrintDocument's PrintPage
 * handler calls it with the printer's Graphics, so preview and print share one layout. All
 * coordinates are millimetres taken from the static layout fields. The shared static fSkalierung
 * sizes fonts and pens, while the zoom trackbar sets the page scale; printing forces zoom 0.9, and
 * the form closes when a print job ends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Text;

namespace FileCreator
{
    public class CKonfigurationBNS : System.Windows.Forms.Form
    {
        // globale Variablen ---------------------------------------
        private const int constSpalteWert = 35;
        /// <summary>
        /// Selects which page printdocSchematic_PrintPage draws: 1 draws DrawSchematic, 2 draws
        /// DrawKonfig_BNS_Page2. The constructor sets it to 1.
        /// </summary>
        private int MemoPrintPage;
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
        private System.ComponentModel.IContainer components = null;

        //------------------------------------------------
        public CKonfigurationBNS()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The button and group box captions come from the language labels on
            // GlobalVar.ctrlLngPrint, so they follow the selected language rather than the
            // designer defaults.
            this.Text = "Druckvorschau BNS";

            btnDrucken.Text = GlobalVar.ctrlLngPrint.lblLngDrucken.Text;
            btnAbbruch.Text = GlobalVar.ctrlLngPrint.lblLngAbbruch.Text;
            grpBoxDateiname.Text = GlobalVar.ctrlLngPrint.lblLngDateiname.Text;
            grpBoxSeite.Text = GlobalVar.ctrlLngPrint.lblLngSeite.Text;

            // Matches the trackbar's designer value of 5, so at startup the font and pen scale
            // (0.5) agrees with the page scale DrawSchematic derives from the trackbar (5 / 10).
            fSkalierung = 0.5f;
            MemoPrintPage = 1;
        }
        /// <summary>
        /// Draws the whole sheet onto g. When g is null it draws straight onto the preview box via
        /// CreateGraphics. PrintAktiv only decides whether the A4 outline is drawn. Every value is
        /// read live from the settings windows referenced through GlobalVar, so those windows must
        /// exist when this runs.
        /// </summary>
        public void DrawSchematic(bool PrintAktiv, Graphics g)
        {
           if (GlobalVar.strDateiname != String.Empty) lblDateiname.Text = GlobalVar.strDateiname;
           Graphics graphObj;
           if (g == null)
              graphObj = pboxAnsicht_S1.CreateGraphics(); //<-Graphics
           else
              graphObj = g; //<-PrintPageEventArgs
                            // set graphics page unit to millimeters
           graphObj.PageUnit = GraphicsUnit.Millimeter;
           // Page scale follows the trackbar: value 5 gives 0.5, so each millimetre coordinate
           // covers half a millimetre on the device, and value 9 (forced while printing) gives
           // 0.9.
           graphObj.PageScale = trackbarZoom.Value / 10f;

           // clear the drawing
           graphObj.Clear(pboxAnsicht_S1.BackColor);

           // The A4 outline is drawn only in the preview, where it marks the sheet edge at (5,5)
           // with size 210 x 295 mm. It is not drawn on paper.
           if (!PrintAktiv)
           {
              // Zeichnung wird angezeigt: Rahmen fuer DIN A4 anzeigen
              graphObj.DrawRectangle(new Pen(Color.Black, fSkalierung), belnorexUrsprung_X, belnorexUrsprung_Y, DIN_A4_Breite, DIN_A4_Höhe);
           }

           DateTime systime = DateTime.Now;
           // Day and month are written without leading zeros. The date sits at (26,15), five
           // millimetres above the header frame.
           graphObj.DrawString(systime.Day + "." + systime.Month + "." + systime.Year.ToString(), new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 1,belnorexRahmenSteuerteil_Y - 5);

           if (GlobalVar.strDateiname != String.Empty)
           {
               // The file name starts 30 mm left of the header's right edge (193), at x = 163, on
               // the same line as the date.
               graphObj.DrawString(GlobalVar.strDateiname, new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X2 - 30, belnorexRahmenSteuerteil_Y - 5);
           }
           graphObj.DrawRectangle(new Pen(Color.Black, fSkalierung), belnorexRahmenSteuerteil_X, belnorexRahmenSteuerteil_Y, belnorexRahmenSteuerteil_Breite, belnorexRahmenSteuerteil_Höhe);

           // Both branches draw the same title at (35,22). The INOWeb branch adds the SVPC address
           // line beneath it at y = 28.
           if (GlobalVar.WndBNSEinst.radBtnINOWeb.Checked == false)
           {
               graphObj.DrawString("BNS - Konfiguration", new Font("Arial", 13 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X, belnorexTextAnlTyp_Y - 10);
           }
           else
           {
               graphObj.DrawString("BNS - Konfiguration", new Font("Arial", 13 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X, belnorexTextAnlTyp_Y - 10);
               graphObj.DrawString("SVPC Adresse: " + GlobalVar.WndBNSEinst.UpDownSVPCAdresse.Value.ToString(), new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X, belnorexTextAnlTyp_Y + 8 - 12);
           }
           
           Image bmp;
           // Both bitmaps load from the BMP folder under the startup path inside one try. If the
           // first file cannot be loaded, the second is not attempted either. The empty catch
           // leaves the pictures out and lets drawing continue.
           try
           {
               bmp = Image.FromFile(Application.StartupPath + "\\BMP\\BNSMTB.bmp");
               // The 25 x 25 mm picture is placed at (97,23), inside the header frame.
               graphObj.DrawImage(bmp, belnorexSteuerteil4x20_X, belnorexSteuerteil4x20_Y, belnorexBMPSteureteil_Breite, belnorexBMPSteureteil_Höhe);

               bmp = Image.FromFile(Application.StartupPath + "\\BMP\\Logo_Syvivo_kl.bmp");
               // The logo is 35 x 10 mm at (140,31); see the field initialisers for how these
               // coordinates arise.
               graphObj.DrawImage(bmp, belnorexSteuerteilBNS_X, belnorexSteuerteilBNS_Y, belnorexBMPLogoBreite, belnorexBMPLogoHoehe);
           }
           catch
           {
           }
           
           // The settings block must come before the lamp columns only in draw order. Positions
           // are absolute, so the order does not affect layout.
           DrawAnlagenEinstString(graphObj);

           DrawStromkreisString(graphObj,1);
           // The second lamp column at x around 112 is drawn only when the two-circuit option is
           // selected. Otherwise only circuit 1 appears.
           if (GlobalVar.WndBNSEinst.radBtnStr2BNSLeuchten.Checked) DrawStromkreisString(graphObj,2);
        }
        enum eSteuerteilTyp
        {
            TFT,
            Matrix4x20
        };
        /// <summary>
        /// Static, so one value is shared by every instance of this form. The constructor sets it
        /// to 0.5, trackbarZoom_Scroll sets it to the trackbar value divided by 10, and printing
        /// sets it to 0.9. It multiplies every font size and pen width drawn here.
        /// </summary>
        static float fSkalierung = 0.5f;

        static int DIN_A4_Breite = 210; //mm
        static int DIN_A4_Höhe = 295; //mm

        static int belnorexUrsprung_X = 5; //mm
        static int belnorexUrsprung_Y = 5; //mm

        static int belnorexRahmenSteuerteil_Breite = 168; //mm
        static int belnorexRahmenSteuerteil_Höhe = 30; //mm
        static int belnorexRahmenSteuerteil_X = 25; //mm
        /// <summary>
        /// Right edge of the header frame: 25 + 168 = 193 mm.
        /// </summary>
        static int belnorexRahmenSteuerteil_X2 = belnorexRahmenSteuerteil_X + belnorexRahmenSteuerteil_Breite;
        static int belnorexRahmenSteuerteil_Y = 20; //mm

        static int belnorexTextSYVIVO_X = belnorexRahmenSteuerteil_X + 10; //mm
        static int belnorexTextSYVIVO_Y = belnorexRahmenSteuerteil_Y + 3; //mm

        static int belnorexTextAnlTyp_X = belnorexRahmenSteuerteil_X + 10; //mm
        /// <summary>
        /// Title baseline reference: x = 35, y = 32. DrawSchematic draws 10 mm above this, at y =
        /// 22.
        /// </summary>
        static int belnorexTextAnlTyp_Y = belnorexRahmenSteuerteil_Y + 12; //mm

        static int belnorexBMPSteureteil_Breite = 25; //mm
        static int belnorexBMPSteureteil_Höhe = 25; //mm
        static int belnorexBMPLogoBreite = 35; //mm
        static int belnorexBMPLogoHoehe = 10; //mm

        /// <summary>
        /// Static initialisers run in textual order, so belnorexSteuerteil4x20_X and _Y are still 0
        /// here. These evaluate to 140 and 31, not 237 and 54. Moving these two lines below the
        /// 4x20 fields would shift the logo.
        /// </summary>
        static int belnorexSteuerteilBNS_X = belnorexSteuerteil4x20_X + 140; //mm
        static int belnorexSteuerteilBNS_Y = belnorexSteuerteil4x20_Y + 31; //mm
        /// <summary>
        /// Evaluates to (97,23), used for the 25 x 25 mm picture.
        /// </summary>
        static int belnorexSteuerteil4x20_X = belnorexRahmenSteuerteil_X + 72; //mm
        static int belnorexSteuerteil4x20_Y = belnorexRahmenSteuerteil_Y + 3; //mm
        static int belnorexSteuerteilTFT_X = belnorexRahmenSteuerteil_X + 70; //mm
        static int belnorexSteuerteilTFT_Y = belnorexRahmenSteuerteil_Y + 5; //mm

        static int Abstand_unter_SKU = 3; //mm

        static int belnorexSKU_IB1_Platz1_X = belnorexRahmenSteuerteil_X; //mm
        /// <summary>
        /// First slot row starts below the header frame: 20 + 30 + 5 = 55 mm.
        /// </summary>
        static int belnorexSKU_IB1_Platz1_Y = belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe + 5; //mm
        static int belnorexSKU_Höhe = 43; //mm
        /// <summary>
        /// Rows are 47 mm apart: 43 mm of slot plus 4 mm of gap.
        /// </summary>
        static int belnorexSKU_Zeilenhöhe = belnorexSKU_Höhe + 4; //mm
        static int belnorexSKU_DurchmesserSicherung = 3; //mm
        static int belnorexSKU_AbstandSicherPaar_Y = belnorexSKU_DurchmesserSicherung + 2; //mm

        /// <summary>
        /// Evaluates to 55 + 3 * 47 + 2 * 3 + 3 = 205 mm, i.e. below three rows of slots and two
        /// gaps.
        /// </summary>
        static int belnorexExtKomp_Zeile1_IB1_Y = belnorexSKU_IB1_Platz1_Y + 3 * belnorexSKU_Zeilenhöhe + 2 * Abstand_unter_SKU + 3;//mm
        static int belnorexExtKomp_AnfangSpalte1_X = belnorexRahmenSteuerteil_X; //mm
        static int belnorexExtKomp_BreiteSpalte = 30; //mm
        static int belnorexExtKomp_Breite = belnorexExtKomp_BreiteSpalte - 2; //mm
        static int belnorexExtKomp_Höhe = 20; //mm
        static int belnorexExtKomp_Zeilenhöhe = belnorexExtKomp_Höhe + 3; //mm

        static int belnorexLSA3_AnfangSpalte1_X = belnorexRahmenSteuerteil_X; //mm
        static int belnorexLSA3_BreiteSpalte = 21; //mm
        static int belnorexLSA3_Breite = belnorexLSA3_BreiteSpalte - 2; //mm
        static int belnorexLSA3_Höhe = 16; //mm
        static int belnorexLSA3_Zeilenhöhe = belnorexLSA3_Höhe + 2; //mm

        static int belnorexLSA8_AnfangSpalte1_X = belnorexRahmenSteuerteil_X; //mm
        static int belnorexLSA8_BreiteSpalte = 35; //mm
        static int belnorexLSA8_Breite = belnorexLSA8_BreiteSpalte - 2; //mm
        static int belnorexLSA8_Höhe = 16; //mm
        static int belnorexLSA8_Zeilenhöhe = belnorexLSA8_Höhe + 2; //mm

        static int belnorexDPÜ_AnfangSpalte1_X = belnorexRahmenSteuerteil_X; //mm
        static int belnorexDPÜ_BreiteSpalte = 16; //mm
        static int belnorexDPÜ_Breite = belnorexDPÜ_BreiteSpalte - 1; //mm
        static int belnorexDPÜ_Höhe = 13; //mm
        static int belnorexDPÜ_Zeilenhöhe = belnorexDPÜ_Höhe + 2; //mm

        public void DrawSKU(int PlatzNr, bool bBelegt, SKU_Konfiguration.eSKUTyp eSKU_Typ, Graphics gCanvas)
        {
        }

        /// <summary>
        /// Writes the settings labels as one multi-line string in a left column, then draws each
        /// value separately in a second column at x = 75. The value rows are 3.2 mm apart so they
        /// line up with the label lines. Text reads red when a setting is inactive and green when
        /// it is active.
        /// </summary>
        private void DrawAnlagenEinstString(Graphics graphObj)
        {
           StringBuilder _strBnsEinst_1 = new StringBuilder();
           _strBnsEinst_1.Append(Environment.NewLine);
           // Each label is padded so label, colon and spaces total constSpalteWert (35)
           // characters. A 10-character label gets 35 - 11 = 24 spaces. A label longer than 34
           // characters makes the count negative, and new string then throws
           // ArgumentOutOfRangeException. The leading newline puts this first label one line below
           // the block's top.
           _strBnsEinst_1.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Spracheinstellung.Text + ":" + new string(' ', constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_Spracheinstellung.Text.Length + 1)));

           StringBuilder _strBnsEinst_2 = new StringBuilder();

           if (GlobalVar.WndBNSEinst.chkBoxFtaktiv.Checked == false)
              _strBnsEinst_1.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Funktionstest.Text + ":" + new string(' ', constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_Funktionstest.Text.Length + 1)));
           else
           {
              // In the active case Append plus the NewLine at the end of the branch yields the
              // same single label line as AppendLine in the inactive branch, so the label rows
              // stay aligned.
              _strBnsEinst_1.Append(GlobalVar.ctrlLngDictionary.lblLngDict_Funktionstest.Text + ":" + new string(' ', constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_Funktionstest.Text.Length + 1)));
              // 1. aktive FT- Tage aufschreiben:
              if (GlobalVar.WndBNSEinst.cBoxMontag.Checked) _strBnsEinst_2.Append(GlobalVar.WndBNSEinst.cBoxMontag.Text + ", ");
              // Each checked weekday's caption is appended with a trailing ", ", so the list reads
              // e.g. "Mo, Mi, " followed directly by the time.
              if (GlobalVar.WndBNSEinst.cBoxDienstag.Checked) _strBnsEinst_2.Append(GlobalVar.WndBNSEinst.cBoxDienstag.Text + ", ");
              if (GlobalVar.WndBNSEinst.cBoxMittwoch.Checked) _strBnsEinst_2.Append(GlobalVar.WndBNSEinst.cBoxMittwoch.Text + ", ");
              if (GlobalVar.WndBNSEinst.cBoxDonnerstag.Checked) _strBnsEinst_2.Append(GlobalVar.WndBNSEinst.cBoxDonnerstag.Text + ", ");
              if (GlobalVar.WndBNSEinst.cBoxFreitag.Checked) _strBnsEinst_2.Append(GlobalVar.WndBNSEinst.cBoxFreitag.Text + ", ");
              if (GlobalVar.WndBNSEinst.cBoxSamstag.Checked) _strBnsEinst_2.Append(GlobalVar.WndBNSEinst.cBoxSamstag.Text + ", ");
              if (GlobalVar.WndBNSEinst.cBoxSonntag.Checked) _strBnsEinst_2.Append(GlobalVar.WndBNSEinst.cBoxSonntag.Text + ", ");
              // 2. aktive FT- Uhrzeit aufschreiben:
              _strBnsEinst_2.Append(String.Format("{0:D}", Convert.ToInt32(GlobalVar.WndBNSEinst.UpDownFTstd.Value)) + ":" + String.Format("{0:D2}", Convert.ToInt32(GlobalVar.WndBNSEinst.UpDownFTmin.Value)));
              _strBnsEinst_1.Append(Environment.NewLine);
           }

           String strBnsEinst_3 = null;
           if (GlobalVar.WndBNSEinst.chkBoxBtaktiv.Checked == false)
              _strBnsEinst_1.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Betriebsdauertest.Text + ":" + new string(' ', constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_Betriebsdauertest.Text.Length + 1)));
           else
           {
              _strBnsEinst_1.Append(GlobalVar.ctrlLngDictionary.lblLngDict_Betriebsdauertest.Text + ":" + new string(' ', constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_Betriebsdauertest.Text.Length + 1)));
              // 1. aktive BT- Tage aufschreiben:
              strBnsEinst_3 = Convert.ToString(GlobalVar.WndBNSEinst.UpDownBTtag.Value) + "." + Convert.ToString(GlobalVar.WndBNSEinst.UpDownBTMonat.Value) + ",  " 
                                  + String.Format("{0:D}", Convert.ToInt32(GlobalVar.WndBNSEinst.UpDownBTstd.Value)) + ":" + String.Format("{0:D2}", Convert.ToInt32(GlobalVar.WndBNSEinst.UpDownBTmin.Value));
              _strBnsEinst_1.Append(Environment.NewLine);
           }

           _strBnsEinst_1.Append(GlobalVar.ctrlLngDictionary.lblLngDict_FS_Schleifenüberwachung.Text + ":");
           if (GlobalVar.WndBNSEinst.chkBoxFsSchleifenüberw.Checked == true)
              _strBnsEinst_1.AppendLine(new string(' ', constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_FS_Schleifenüberwachung.Text.Length + 1)));
           else
              _strBnsEinst_1.AppendLine(new string(' ', constSpalteWert - (GlobalVar.ctrlLngDictionary.lblLngDict_FS_Schleifenüberwachung.Text.Length + 1)));

           // The label block starts at (30,32), 8 * fSkalierung points in size. Its first line is
           // blank from the leading newline.
           graphObj.DrawString(_strBnsEinst_1.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Bold),
                               Brushes.Black, belnorexRahmenSteuerteil_X + 5, belnorexRahmenSteuerteil_Y - 20 + belnorexRahmenSteuerteil_Höhe + 2);

           // The language value sits at y = 35, beside the first label line.
           graphObj.DrawString(GlobalVar.WndBNSEinst.cBoxSprache.Text, new Font("Arial", 8 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexRahmenSteuerteil_X + 50, belnorexRahmenSteuerteil_Y - 20 + belnorexRahmenSteuerteil_Höhe + 5);

           // Function-test row at y = 20 + 3.4 + 30 + 5 - 20 = 38.4. It shows the red Inaktiv
           // label, or the weekday list and time in green.
           if (GlobalVar.WndBNSEinst.chkBoxFtaktiv.Checked == false)
              graphObj.DrawString(GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text, new Font("Arial", 8 * fSkalierung, FontStyle.Bold),
                               Brushes.Red, belnorexRahmenSteuerteil_X + 50, Convert.ToSingle(belnorexRahmenSteuerteil_Y + 3.4 + belnorexRahmenSteuerteil_Höhe + 5 - 20));
           else
              graphObj.DrawString(_strBnsEinst_2.ToString(), new Font("Arial", 8 * fSkalierung, FontStyle.Bold),
                               Brushes.Green, belnorexRahmenSteuerteil_X + 50, Convert.ToSingle(belnorexRahmenSteuerteil_Y + 3.4 + belnorexRahmenSteuerteil_Höhe + 5 - 20));

           // Operating-duration row at y = 41.6, 3.2 mm below the function-test row.
           if (GlobalVar.WndBNSEinst.chkBoxBtaktiv.Checked == false)
              graphObj.DrawString(GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text, new Font("Arial", 8 * fSkalierung, FontStyle.Bold),
                               Brushes.Red, belnorexRahmenSteuerteil_X + 50, Convert.ToSingle(belnorexRahmenSteuerteil_Y + 6.6 + belnorexRahmenSteuerteil_Höhe + 5 - 20));
           else
              graphObj.DrawString(strBnsEinst_3, new Font("Arial", 8 * fSkalierung, FontStyle.Bold),
                               Brushes.Green, belnorexRahmenSteuerteil_X + 50, Convert.ToSingle(belnorexRahmenSteuerteil_Y + 6.6 + belnorexRahmenSteuerteil_Höhe + 5 - 20));

           // Loop-monitoring row at y = 44.8. The checkbox alone decides between Inaktiv in red
           // and Aktiv in green.
           if (GlobalVar.WndBNSEinst.chkBoxFsSchleifenüberw.Checked == false)
              graphObj.DrawString(GlobalVar.ctrlLngDictionary.lblLngDict_Inaktiv.Text, new Font("Arial", 8 * fSkalierung, FontStyle.Bold),
                               Brushes.Red, belnorexRahmenSteuerteil_X + 50, Convert.ToSingle(belnorexRahmenSteuerteil_Y + 9.8 + belnorexRahmenSteuerteil_Höhe + 5 - 20));
           else
              graphObj.DrawString(GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text, new Font("Arial", 8 * fSkalierung, FontStyle.Bold),
                               Brushes.Green, belnorexRahmenSteuerteil_X + 50, Convert.ToSingle(belnorexRahmenSteuerteil_Y + 9.8 + belnorexRahmenSteuerteil_Höhe + 5 - 20));
        }

        /// <summary>
        /// Holds the largest y reached by any lamp row across all DrawStromkreisString calls on
        /// this instance; it only grows here. The print handler compares it with 290 mm.
        /// </summary>
        private float yKoordinatenMerker =0;
        /// <summary>
        /// Draws one lamp column for circuit SkNr (1 or 2): a header, then one row per lamp with a
        /// lamp-on or lamp-off bitmap. For each lamp whose checkbox is checked, it also adds the
        /// target text from that circuit's lamp window. The bitmap loads are not in a try, so a
        /// missing file throws out of DrawSchematic. The print handler catches that and shows the
        /// message.
        /// </summary>
        private void DrawStromkreisString(Graphics graphObj, int SkNr)
        {
           Control ctrlCheckBox;
           Image bmpBirneAN = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BMP", "BirneAN.bmp"));
           Image bmpBirneAUS = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "BMP", "BirneAUS.bmp"));

           // Lamp count per circuit: 64, or 59 when the INOLan option is checked.
           int ctrlNr = 64;
           float _nSchriftgrGeräte = fSkalierung * 10;
           int nXAnfang_Sk1 = belnorexRahmenSteuerteil_X + 9;
           int nXAnfangText_Sk1 = belnorexRahmenSteuerteil_X + 13;
           // Circuit 2 column offsets: label at 119 - 7 = 112, bitmap at 121, text at 125. Circuit
           // 1 uses 25, 34 and 38.
           int nXAnfang_Sk2 = belnorexRahmenSteuerteil_X + 94;
           int nXAnfangText_Sk2 = belnorexRahmenSteuerteil_X + 98;
           float nYAbstank = 3.5f;
           // Start y = 20 + 5 + 30 + 5 + 3.5 = 63.5. The loop adds 3.5 before each row, so lamp 1
           // is at 67 and lamp n at 63.5 + 3.5n. That gives 287.5 for lamp 64 and 270 for lamp 59.
           float nYPosStation = Convert.ToSingle(belnorexRahmenSteuerteil_Y + 5 + belnorexRahmenSteuerteil_Höhe + 5) + nYAbstank;

           if (GlobalVar.WndBNSEinst.radBtnINOLan.Checked == true) ctrlNr = 59;

           StringBuilder _strStkr = new StringBuilder();
           _strStkr.AppendLine(GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text + " " + SkNr.ToString() + ":");
           // The dash underline is the label length plus 3, which equals the header's length: a
           // 10-character label gives "label N:" of 13 characters and 13 dashes. For circuit
           // numbers of two digits it would be one short.
           _strStkr.Append('-', (GlobalVar.ctrlLngDictionary.lblLngDict_Stromkreis.Text.Length + 3));
           _strStkr.Append(Environment.NewLine);

           for (int _index = 1; _index <= ctrlNr; _index++)
           {
              nYPosStation = nYPosStation + nYAbstank;

              // Records the lowest row drawn so far. With at most 64 lamps this peaks at 287.5 mm.
              if (yKoordinatenMerker < nYPosStation) yKoordinatenMerker = nYPosStation;

              if (SkNr == 1)
              {
                 graphObj.DrawString("L" + _index + ":", new Font("Arial", _nSchriftgrGeräte, FontStyle.Bold), 
                                     Brushes.Black, belnorexRahmenSteuerteil_X, nYPosStation);
              }
              else
              {
                 graphObj.DrawString("L" + _index + ":", new Font("Arial", _nSchriftgrGeräte, FontStyle.Bold), 
                                     Brushes.Black, nXAnfang_Sk2 - 7, nYPosStation);
              }

              // Both circuits are looked up in pnlSkNr1 by the name chkBox_<circuit>_<lamp>, e.g.
              // chkBox_2_15. A missing checkbox is treated like an unchecked one and draws the
              // lamp-off bitmap.
              CUtilSearchFkt.SucheControlContainer(GlobalVar.WndPlatzBNS.pnlSkNr1, "chkBox_" + SkNr + "_" + _index.ToString(), out ctrlCheckBox);
              if (ctrlCheckBox != null && ((CheckBox)ctrlCheckBox).Checked == true)
              {
                 // The found control is reused for the target-text box of the same lamp number in
                 // that circuit's lamp window. The code below casts it to TextBox and reads Text,
                 // so a checked lamp needs a matching tBoxZielortL<n> TextBox.
                 if (SkNr == 1) 
                  CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchteBNS_Str1, "tBoxZielortL" + _index.ToString(), out ctrlCheckBox);
                 else 
                  CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchteBNS_Str2, "tBoxZielortL" + _index.ToString(), out ctrlCheckBox);

                 // The below-10 and 10-and-above branches draw identically. Each checked lamp gets
                 // a 4 x 4 mm lamp-on bitmap and ": " plus its target text in dark blue on the
                 // same row.
                 if (_index < 10 && SkNr == 1)
                 {
                    graphObj.DrawImage(bmpBirneAN, nXAnfang_Sk1, nYPosStation, 4, 4);
                    graphObj.DrawString(": " + ((TextBox)ctrlCheckBox).Text, new Font("Arial", _nSchriftgrGeräte, FontStyle.Bold),Brushes.DarkBlue, nXAnfangText_Sk1, nYPosStation);
                 }
                 else if (_index >= 10 && SkNr == 1)
                 {
                    graphObj.DrawImage(bmpBirneAN, nXAnfang_Sk1, nYPosStation, 4, 4);
                    graphObj.DrawString(": " + ((TextBox)ctrlCheckBox).Text, new Font("Arial", _nSchriftgrGeräte, FontStyle.Bold),Brushes.DarkBlue, nXAnfangText_Sk1, nYPosStation);
                 }
                    
                 if (_index < 10 && SkNr == 2)
                 {
                    graphObj.DrawImage(bmpBirneAN, nXAnfang_Sk2 + 2, nYPosStation, 4, 4);
                    graphObj.DrawString(": " + ((TextBox)ctrlCheckBox).Text, new Font("Arial", _nSchriftgrGeräte, FontStyle.Bold),Brushes.DarkBlue, nXAnfangText_Sk2 + 2, nYPosStation);
                 }
                 else if (_index >= 10 && SkNr == 2)
                 {
                    graphObj.DrawImage(bmpBirneAN, nXAnfang_Sk2 + 2, nYPosStation, 4, 4);
                    graphObj.DrawString(": " + ((TextBox)ctrlCheckBox).Text, new Font("Arial", _nSchriftgrGeräte, FontStyle.Bold),Brushes.DarkBlue, nXAnfangText_Sk2 + 2, nYPosStation);
                 }
              }
              else
              {
                 // Unchecked or missing lamps get only the lamp-off bitmap, with no target text.
                 if (_index < 10 && SkNr == 1)
                 {
                    graphObj.DrawImage(bmpBirneAUS, nXAnfang_Sk1, nYPosStation, 4, 4);
                 }
                 else if (_index >= 10 && SkNr == 1)
                 {
                    graphObj.DrawImage(bmpBirneAUS, nXAnfang_Sk1, nYPosStation, 4, 4);
                 }

                 if (_index < 10 && SkNr == 2)
                 {
                    graphObj.DrawImage(bmpBirneAUS, nXAnfang_Sk2 + 2, nYPosStation, 4, 4);
                 }
                 else if (_index >= 10 && SkNr == 2)
                 {
                    graphObj.DrawImage(bmpBirneAUS, nXAnfang_Sk2 + 2, nYPosStation, 4, 4);
                 }
              }
           }

           // The header is drawn at y = 57, two lines above the first lamp row at 67. The green
           // Aktiv label sits beside it, at x = 50 for circuit 1 or 138 for circuit 2.
           if (SkNr == 1)
           {
              graphObj.DrawString(_strStkr.ToString(), new Font("Arial", _nSchriftgrGeräte, FontStyle.Bold),
                               Brushes.Black, belnorexRahmenSteuerteil_X, Convert.ToSingle(belnorexRahmenSteuerteil_Y + 2 + belnorexRahmenSteuerteil_Höhe + 5));
              graphObj.DrawString(GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text, new Font("Arial", _nSchriftgrGeräte, FontStyle.Bold),
                               Brushes.Green, belnorexRahmenSteuerteil_X + 25, Convert.ToSingle(belnorexRahmenSteuerteil_Y + 2 + belnorexRahmenSteuerteil_Höhe + 5));
           }
           else
           {
              graphObj.DrawString(_strStkr.ToString(), new Font("Arial", _nSchriftgrGeräte, FontStyle.Bold),
                               Brushes.Black, nXAnfang_Sk2 - 7, Convert.ToSingle(belnorexRahmenSteuerteil_Y + 2 + belnorexRahmenSteuerteil_Höhe + 5));
              graphObj.DrawString(GlobalVar.ctrlLngDictionary.lblLngDict_Aktiv.Text, new Font("Arial", _nSchriftgrGeräte, FontStyle.Bold),
                               Brushes.Green, nXAnfangText_Sk2 + 15, Convert.ToSingle(belnorexRahmenSteuerteil_Y + 2 + belnorexRahmenSteuerteil_Höhe + 5));
           }

        }

        private void DrawSchematic_ff(bool PrintAktiv, Graphics graphObj) //ff= fire & Emergency
        {
        }

        private void trackbarZoom_Scroll(object sender, EventArgs e)
        {
           // Trackbar values run from 1 to 10, giving a font and pen scale of 0.1 to 1.0. For
           // example, 7 gives 0.7, which DrawSchematic also reaches through PageScale.
           fSkalierung = (float)((TrackBar)sender).Value / 10;
           // Invalidate makes the preview repaint, and pboxAnsicht_S1_Paint then redraws the whole
           // sheet with the new scale.
           pboxAnsicht_S1.Invalidate();  // --> löst den Paint-Event aus!
        }

        private void pboxAnsicht_S1_Paint(object sender, PaintEventArgs e)
        {
            // Passing e.Graphics means DrawSchematic never needs CreateGraphics on this path. The
            // preview always draws without print mode, so the A4 outline is shown.
            DrawSchematic(false, e.Graphics);
        }

        private void btnDrucken_Click(object sender, EventArgs e)
        {
            // *** ACHTUNG: Drucken muss der Font skaliert werden ****
            PrintDialog pDlg = new PrintDialog();
            // Page ranges are turned off in the dialog. Only the chosen printer name and the copy
            // count are taken from it below.
            pDlg.AllowSomePages = false;
            pDlg.UseEXDialog = true;

            DialogResult dialogResultat = pDlg.ShowDialog();

            if (dialogResultat == System.Windows.Forms.DialogResult.OK)
            {
                printdocSchematic.PrinterSettings.PrinterName = pDlg.PrinterSettings.PrinterName;
                // Copies are produced as separate Print calls, each a separate job that raises
                // EndPrint, capped at five. Asking for 8 copies yields 5 jobs, because the loop
                // breaks after the fifth.
                for (int i = 1; i <= pDlg.PrinterSettings.Copies; i++)
                {
                    printdocSchematic.Print();
                    if (i >= 5)
                    {
                        break; //max. 5 Seiten drucken!
                    }
                }
            }
        }

        /// <summary>
        /// Prints one page at a fixed zoom of 0.9, whatever the preview zoom is. It saves the
        /// trackbar value first and puts it back afterwards.
        /// </summary>
        private void printdocSchematic_PrintPage(object sender, PrintPageEventArgs e)
        {
            int nTmpTrackbarZoomValue;

            nTmpTrackbarZoomValue = trackbarZoom.Value;

            if (MemoPrintPage == 1)
            {
                try
                {
                    // Setting trackbarZoom.Value from code raises ValueChanged rather than Scroll,
                    // so trackbarZoom_Scroll does not run. fSkalierung is therefore set here
                    // directly to match the page scale of 0.9.
                    fSkalierung = 0.9f;
                    trackbarZoom.Value = Convert.ToInt32(9);
                    DrawSchematic(true, e.Graphics);
                }
                catch (Exception fehler)
                {
                    // A drawing failure, such as a missing lamp bitmap, is shown in a message box.
                    // The page still completes with whatever was drawn before the exception.
                    MessageBox.Show(fehler.Message);
                }

                // 64 lamp rows reach 287.5 mm, so with the current layout this stays false and
                // HasMorePages keeps its default of false.
                if (yKoordinatenMerker > 290)
                {
                   e.HasMorePages = false;
                }
            }

            else if (MemoPrintPage == 2)
            {
                try
                {
                    fSkalierung = 0.9f;
                    trackbarZoom.Value = Convert.ToInt32(9);
                    DrawKonfig_BNS_Page2(true, e.Graphics);

                }
                catch (Exception fehler)
                {
                    MessageBox.Show(fehler.Message);
                }

                e.HasMorePages = false;
            }

            // Only the trackbar value is restored. fSkalierung stays at 0.9 after printing until
            // the next trackbar scroll, so the preview's fonts and pens then use 0.9 while its
            // page scale uses the restored trackbar value.
            trackbarZoom.Value = nTmpTrackbarZoomValue;
        }

        private void printdocSchematic_EndPrint(object sender, PrintEventArgs e)
        {
            // Raised at the end of every print job, so the preview window closes as soon as the
            // first job finishes.
            this.Close();
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void updownSeitenzahl_ValueChanged(object sender, EventArgs e)
        {
            // The page selector has both minimum and maximum set to 1 in the designer, so its
            // value stays 1 and this repaint shows the same sheet.
            pboxAnsicht_S1.Invalidate();
        }

        /// <summary> 
        /// Releases all resources used by this Form. 
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// The 1000 x 1200 picture box sits inside the 500 x 600 auto-scrolling panel, so the
        /// preview can be scrolled. The form is fixed at 620 x 640 through equal minimum and
        /// maximum sizes.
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
            this.pboxAnsicht_S1.Size = new System.Drawing.Size(1000, 1200);
            this.pboxAnsicht_S1.TabIndex = 1;
            this.pboxAnsicht_S1.TabStop = false;
            this.pboxAnsicht_S1.Paint += new System.Windows.Forms.PaintEventHandler(this.pboxAnsicht_S1_Paint);
            // 
            // grpBoxDateiname
            // 
            this.grpBoxDateiname.Controls.Add(this.lblDateiname);
            this.grpBoxDateiname.Location = new System.Drawing.Point(514, 136);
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
            this.groupBox3.Controls.Add(this.trackbarZoom);
            this.groupBox3.Location = new System.Drawing.Point(514, 197);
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
            this.btnAbbruch.Location = new System.Drawing.Point(514, 549);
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
            1,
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
            this.grpBoxSeite.Controls.Add(this.updownSeitenzahl);
            this.grpBoxSeite.Location = new System.Drawing.Point(514, 66);
            this.grpBoxSeite.Name = "grpBoxSeite";
            this.grpBoxSeite.Size = new System.Drawing.Size(88, 55);
            this.grpBoxSeite.TabIndex = 15;
            this.grpBoxSeite.TabStop = false;
            this.grpBoxSeite.Text = "Seite";
            // 
            // CKonfigurationBNS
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
            this.MaximumSize = new System.Drawing.Size(620, 640);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(620, 640);
            this.Name = "CKonfigurationBNS";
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
        #endregion
        /// <summary>
        /// Called from printdocSchematic_PrintPage when MemoPrintPage is 2, with the same fixed
        /// zoom of 0.9 as page 1.
        /// </summary>
        public void DrawKonfig_BNS_Page2(bool PrintAktiv, Graphics g)
        {
        }
    }
}
