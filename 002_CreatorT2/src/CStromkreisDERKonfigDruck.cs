/*
 * Renders a print preview and printout for the 24 V circuits of one place (PNR, IB), one page per
 * circuit. The constructor builds pageList, one int[] per page holding page number, circuit number
 * and two layout values. The PictureBox Paint handler and the PrintDocument PrintPage handler both
 * call DrawSchematic, which sets up a millimetre-based Graphics and hands off to DrawPage and then
 * DrawStromkreisString for the selected pageList entry. The static scale fSkalierung and the zoom
 * trackbar together control font size and page scale, and printing overrides both while it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CreatorT2
{
    /// <summary>
    /// Modal preview window; the page spinner picks the zero-based pageList index shown, and the
    /// trackbar sets the zoom.
    /// </summary>
    public class CStromkreisDERKonfigDruck : Form
    {
        
        private enum eSteuerteilTyp
        {
            TFT,
            Matrix4x20
        } // END eSteuerteilTyp
        // ################################################ 
        // Deklarationen
        // ################################################

        private const int constSpalteWert = 35;

        /// <summary>
        /// Static, so one value is shared by every instance; the constructor resets it to 0.5, and
        /// the zoom handler and the print handler overwrite it.
        /// </summary>
        private static float fSkalierung = 0.5F;

        /// <summary>
        /// One-based number of the next page the PrintPage handler will render; it is reset to 1
        /// before each print run.
        /// </summary>
        private int MemoPrintPage;

        /// <summary>
        /// Place number passed to every CUtil lookup together with IB.
        /// </summary>
        private int PNR;

        private eIB IB;

        /// <summary>
        /// Used as a counter while the constructor builds pages, starting at 1, and holds the final
        /// page count afterwards.
        /// </summary>
        private int pageCount = 1;

        /// <summary>
        /// Page size in millimetres, used for the preview frame and to position the footer image.
        /// </summary>
        private static int DIN_A4_Breite = 210, DIN_A4_Höhe = 295;

        /// <summary>
        /// Computed once when the type is initialised (0.5 × 10 = 5), so later changes to
        /// fSkalierung do not affect it.
        /// </summary>
        private static float fSkalierungSK = fSkalierung * 10;

        private Font myFont;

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

        private IContainer components = null;
        
        private static int belnorexUrsprung_X = 5;
        
        private static int belnorexUrsprung_Y = 5;
       
        /// <summary>
        /// The right edge X2 works out to 25 + 168 = 193.
        /// </summary>
        private static int belnorexRahmenSteuerteil_Breite = 168, belnorexRahmenSteuerteil_X = 25, belnorexRahmenSteuerteil_X2 = belnorexRahmenSteuerteil_X + belnorexRahmenSteuerteil_Breite, belnorexRahmenSteuerteil_Y = 20;

        /// <summary>
        /// Resolves to (35, 23).
        /// </summary>
        private static int belnorexTextSYVIVO_X = belnorexRahmenSteuerteil_X + 10, belnorexTextSYVIVO_Y = belnorexRahmenSteuerteil_Y + 3;

        /// <summary>
        /// Resolves to (35, 32).
        /// </summary>
        private static int belnorexTextAnlTyp_X = belnorexRahmenSteuerteil_X + 10, belnorexTextAnlTyp_Y = belnorexRahmenSteuerteil_Y + 12;

        private static int belnorexSteuerteilBNS_X = belnorexSteuerteil4x20_X + 140, belnorexSteuerteilBNS_Y = belnorexSteuerteil4x20_Y + 31;

        /// <summary>
        /// Resolves to (97, 23).
        /// </summary>
        private static int belnorexSteuerteil4x20_X = belnorexRahmenSteuerteil_X + 72, belnorexSteuerteil4x20_Y = belnorexRahmenSteuerteil_Y + 3;

        /// <summary>
        /// Resolves to (95, 25).
        /// </summary>
        private static int belnorexSteuerteilTFT_X = belnorexRahmenSteuerteil_X + 70, belnorexSteuerteilTFT_Y = belnorexRahmenSteuerteil_Y + 5;
        
        /// <summary>
        /// Scratch entry for the page being built: [0] one-based page number, [1] circuit number,
        /// [2] x start, [3] the constant 19.
        /// </summary>
        private int[] schleifenArray = new int[4];

        /// <summary>
        /// Indexed by the zero-based page number; DrawPage looks up its entry here.
        /// </summary>
        private List<int[]> pageList = new List<int[]>();

        /// <summary>
        /// ausgangsPunktY is the starting y in millimetres that the constructor resets y1 to for
        /// each page.
        /// </summary>
        private int abstandY = 4, ausgangsPunktY = 65;

        private int[,] aktiveLeuchten = new int[2, 3];

        // ################################################
        // Konstruktor
        // ################################################

        public CStromkreisDERKonfigDruck(int PlatzNr, eIB IB)
        {
            // Must run first, because the lines below write to controls that InitializeComponent
            // creates.
            this.InitializeComponent();

            PNR = PlatzNr;
            this.IB = IB;

            // Every CTexte table is indexed by the current language, GlobalVar.Sprache.
            this.Text = CTexte.Dict_Druckvorschau[GlobalVar.Sprache];
            btnDrucken.Text = CTexte.Main_Form_Mn_Drucken[GlobalVar.Sprache];
            btnAbbruch.Text = CTexte.Dict_Abbrechen[GlobalVar.Sprache];

            grpBoxDateiname.Text = "";
            grpBoxSeite.Text = "";

            // Clears any value left in the shared static scale, for example 0.9 after a previous
            // print.
            fSkalierung = 0.5F;

            CStromkreis Sk = null;
            int x1 = 0;
            int y1 = ausgangsPunktY;

            // ## Berechne die Anzahl Seiten die Gedruckt werden

            for (int SkNr = 1; SkNr < 3; SkNr++)
            {

                // Only circuits 1 and 2 of the place are considered.
                if (SkNr == 1)
                    Sk = CUtil.getSk(PlatzNr, 1, IB);
                else
                    Sk = CUtil.getSk(PlatzNr, 2, IB);

                // A place can have fewer circuits; a missing one gets no page.
                if (Sk == null) continue;

                // The exact type check means subclasses of CSk24V3A get no page. Example: if both
                // circuits are CSk24V3A, pageList becomes [1,1,0,19] and [2,2,0,19], and pageCount
                // ends at 3.
                if (Sk.GetType() == typeof(CSk24V3A))
                {
                    schleifenArray[0] = pageCount;
                    schleifenArray[1] = SkNr;
                    schleifenArray[2] = x1;
                    schleifenArray[3] = 19;
                    // A new array is allocated right after the add, so each pageList entry keeps
                    // its own values.
                    pageList.Add(schleifenArray);
                    schleifenArray = new int[4];
                    
                    y1 = ausgangsPunktY;
                    x1 = 0;
                    
                    pageCount++;
                }
            }
           
            // pageCount is one past the last page, so in the example above the spinner maximum
            // becomes 2.
            updownSeitenzahl.Maximum= pageCount - 1;
            // After this, pageCount is the real number of pages; DrawPage shows it in "Seite n /
            // pageCount" and the print handler uses it to stop.
            pageCount--;

            MemoPrintPage = 1;
        }

        // ################################################
        // Allg. Draw-Funktionen
        // ################################################

        public void DrawSchematic(bool PrintAktiv, Graphics g, int page)
        {
            // ## Schriftart/Größe
            myFont = new Font("Arial", 9 * fSkalierung, FontStyle.Regular);

            // An empty filename leaves the label at its designer placeholder.
            if (GlobalVar.strDateiname != string.Empty)
                    lblDateiname.Text = GlobalVar.strDateiname;
          
            Graphics graphSchematic;

            // When no Graphics is passed in, it draws straight onto the picture box.
            if (g == null)
                graphSchematic = pboxAnsicht_S1.CreateGraphics();
            else
                graphSchematic = g;

            // All coordinates in this class are millimetres; PageScale then zooms them, so
            // trackbar value 5 gives 0.5 and half size.
            graphSchematic.PageUnit = GraphicsUnit.Millimeter;
            graphSchematic.PageScale = trackbarZoom.Value/10F;

            // Erases the previous drawing with the picture box background before redrawing.
            graphSchematic.Clear(pboxAnsicht_S1.BackColor);

            // The A4 frame marks the page edge only in the preview and is not printed.
            if (PrintAktiv == false) DrawRahmen(graphSchematic, page);

            DrawPage(graphSchematic, page, PrintAktiv);
        } // END DrawSchematic

        /// <summary>
        /// Draws the header texts for one circuit: circuit type, destination, the up to three links
        /// of a switched type, the active-lights heading and the insert type, place number and
        /// circuit number.
        /// </summary>
        private void DrawAnlagenEinstString(Graphics graphObj, int SkNr)
        {
            CEinschub Einschub = CUtil.getPlace(PNR, IB);
            CStromkreis Sk = CUtil.getSk(PNR, SkNr, IB);

            int textX = 55;
            int textY = 25;

            // Compares the referenced object's ToString result against type names to decide which
            // circuit-type texts to draw.
            if (Sk.GetType() == typeof(CSk24V3A))
            {

                // ## Zeichne Schaltungsart

                if (Sk.GetRefSchaltungsart().ToString() == "CreatorT2.CJoker")
                {
                    graphObj.DrawString(CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache],
                        new Font("Arial", 10 * fSkalierung, FontStyle.Regular),
                        Brushes.Black, 30f, 33);

                    graphObj.DrawString(Sk.Zielort,
                        new Font("Arial", 10 * fSkalierung, FontStyle.Regular),
                        Brushes.Black, 30f, 28);
                }

                else if (Sk.GetRefSchaltungsart().ToString() == "CreatorT2.CgeschJoker")
                {
                    // Cast so the Verknüpfung array can be read.
                    CgeschJoker Geschaltet = Sk.GetRefSchaltungsart() as CgeschJoker;

                    graphObj.DrawString(CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache],
                        new Font("Arial", 10 * fSkalierung, FontStyle.Regular),
                        Brushes.Black, 30f, 33);

                    graphObj.DrawString(Sk.Zielort,
                        new Font("Arial", 10 * fSkalierung, FontStyle.Regular),
                        Brushes.Black, 30f, 28);

                    // ## Zeichne Verknüpfung

                    for (int i = 0; i < 3; i++)
                    {

                        // A null slot is skipped, but the first link whose component type is
                        // KeineKomponente ends the loop.
                        if (Geschaltet.Verknüpfung[i] != null)
                        {
                            if (Geschaltet.Verknüpfung[i].Komponente.GetExtKomponenteTyp() !=
                                CKomponente.ETyp.KeineKomponente)
                            {
                                // Rows go 4 mm apart: y = 25 - 2 + 4 × (i + 1) gives 27, 31 and 35
                                // for i = 0, 1, 2.
                                graphObj.DrawString(
                                    Geschaltet.Verknüpfung[i].Komponente.GetExtKomponenteTyp().ToString(),
                                    new Font("Arial", 10 * fSkalierung, FontStyle.Regular),
                                    Brushes.Black, 80f, textY - 2 + 4 * (i + 1));

                                // When channel chaining is off, the linked channel number is
                                // shown, and only if one exists. Otherwise "Verk" is written in
                                // the same column.
                                if (Geschaltet.Verknüpfung[i].Komponente.VerkettKanäle == eVerkettKanäle.OFF)
                                {
                                    if (!Geschaltet.Verknüpfung[i].Komponente.IsKeinKanalVerkn())
                                        graphObj.DrawString(
                                            Geschaltet.Verknüpfung[i].Komponente.GetKanalNrDesVerknKanal()
                                                .ToString(),
                                            new Font("Arial", 10 * fSkalierung, FontStyle.Regular),
                                            Brushes.Black, 100f, textY - 2 + 4 * (i + 1));
                                        

                                }
                                else
                                {
                                    graphObj.DrawString("Verk",
                                        new Font("Arial", 10 * fSkalierung, FontStyle.Regular),
                                        Brushes.Black, 100f, textY - 2 + 4 * (i + 1));
                                }

                                // Writes the link's input-inversion flag as a bool, for example
                                // "Inv: True".
                                graphObj.DrawString(
                                    "Inv: " + Geschaltet.Verknüpfung[i].Komponente.InvertEingangssignal.ToString(),
                                    new Font("Arial", 10 * fSkalierung, FontStyle.Regular),
                                    Brushes.Black, 110f, textY - 2 + 4 * (i + 1));
                            }
                            else
                                break;
                        }
                    }
                }
            }
            
            
            // ## Zeichne Überschrift für die aktiven Leuchten
            graphObj.DrawString(CTexte.Dict_Aktiv_Leuchten[GlobalVar.Sprache] + ":",
                new Font("Arial", 10 * fSkalierung, FontStyle.Regular),
                Brushes.Black, 27, 44);
            
            // Insert types not covered by the switch leave the string empty, so nothing visible is
            // drawn for them.
            string EinschubTyp = "";
            switch (Einschub.GetEinschubTyp())
            {
                case CEinschub.eBelegungTyp.CP24V2x3A:
                    EinschubTyp = "CP 2x2.5A 24V - " + CTexte.Dict_Einschub[GlobalVar.Sprache];
                    break;
                case CEinschub.eBelegungTyp.CPUS24V2x3A:
                    EinschubTyp = "CP 2x2.5A 24V - " + CTexte.Dict_Unterstation[GlobalVar.Sprache];
                    break;
                case CEinschub.eBelegungTyp.CPFusionIntern:
                    EinschubTyp = "CP Fusion - " + CTexte.Dict_Einschub[GlobalVar.Sprache];
                    break;
            } // switch

             // Header row at y = 22: insert type at x 27, place at x 80, circuit at x 100.
             if (Sk.GetType() == typeof(CSk24V3A))
             {
                 // ## Zeichne Einschub Typ, Stromnkreisnummer, Platznummer
                 graphObj.DrawString(EinschubTyp,new Font("Arial", 10 * fSkalierung, FontStyle.Regular),Brushes.Black, 27, 22);
                 graphObj.DrawString(CTexte.Dict_Platz[GlobalVar.Sprache] + ": " + PNR.ToString(),new Font("Arial", 10 * fSkalierung, FontStyle.Regular),Brushes.Black, 80, 22);
                 graphObj.DrawString(CTexte.Dict_Stromkreis[GlobalVar.Sprache] + ": " + SkNr.ToString(),new Font("Arial", 10 * fSkalierung, FontStyle.Regular),Brushes.Black, 100,22);
             }
        } // END DrawAnlagenEinstString Zusatz

        /// <summary>
        /// Array is a pageList entry; element [1] is the circuit number used to fetch the circuit
        /// again.
        /// </summary>
        private void DrawStromkreisString(Graphics graphObj, int[] Array)
        {
            // ## Ermitteln, welche Ausgangsinformationen dargestellt werden sollen.
            CStromkreis Sk = CUtil.getSk(PNR, Array[1], IB);

            if (Sk.GetType() == typeof(CSk24V3A))
                Draw24VLeuchten(graphObj, Array, Sk);
            
            // Header texts are drawn for every page entry, whatever the circuit type.
            DrawAnlagenEinstString(graphObj,Array[1]);
            
        } // END DrawAnlage


        private void Draw24VLeuchten(Graphics graphObj, int[] Array, CStromkreis Sk)
        {
                  
            Image Leuchte = Image.FromFile(Application.StartupPath + "\\BMP\\BirneAN.bmp");
            int LeuchteX = 4, LeuchteY = 55;
            int textX = 0, textY = ausgangsPunktY;
        } // END Draw24VLeuchten

        private void DrawDER230V(Graphics graphObj, int[] Array, CStromkreis Sk)
        {
            Image Leuchte = Image.FromFile(Application.StartupPath + "\\BMP\\BirneAN.bmp");
            int LeuchteX = 4, LeuchteY = 60;
            int textX = 60, textY = 60;
        }


        
        // ################################################
        // Zeichnen Rahmen
        // ################################################

        private void DrawRahmen(Graphics g, int Page)
        {
            // ## Zeichne Rechteck um Seite
            g.DrawRectangle(new Pen(Color.Black, fSkalierung), belnorexUrsprung_X, belnorexUrsprung_Y, DIN_A4_Breite, DIN_A4_Höhe);

        }

        // ################################################
        // Zeichnen Seite
        // ################################################
        private void DrawPage(Graphics graphObj, int Page, bool printAktiv)
        {
            // ## Zeichne Datum, Dateiname, Seitennummer
            DateTime Date = DateTime.Now;
            // Date as day.month.year without zero padding, at x = 25 + 1 = 26 and y = 20 + 5 - 10
            // = 15.
            graphObj.DrawString(Date.Day.ToString() + "." + Date.Month.ToString() + "." + Date.Year.ToString(),
                new Font("Arial", 11 * fSkalierung, FontStyle.Regular),
                Brushes.Black, belnorexRahmenSteuerteil_X + 1,
                belnorexRahmenSteuerteil_Y + belnorexUrsprung_Y - 10);

            // Page is zero-based, so the first page reads "1 / pageCount". It is drawn at x = 100.
            graphObj.DrawString(
                CTexte.Dict_Seite[GlobalVar.Sprache] + " " + (Page + 1) + " / " + pageCount,
                new Font("Arial", 11 * fSkalierung, FontStyle.Regular),
                Brushes.Black, belnorexRahmenSteuerteil_X + 75,
                belnorexRahmenSteuerteil_Y + belnorexUrsprung_Y - 10);

            // The filename goes at x = 193 - 25 = 168, and only when one is set.
            if (GlobalVar.strDateiname != string.Empty)
            {
                graphObj.DrawString(GlobalVar.strDateiname,
                    new Font("Arial", 11 * fSkalierung, FontStyle.Regular),
                    Brushes.Black, belnorexRahmenSteuerteil_X2 - 25,
                    belnorexRahmenSteuerteil_Y + belnorexUrsprung_Y - 10);
            }
             // Both images are loaded from the BMP folder under the start path each time a page is
             // drawn.
             Bitmap img = new Bitmap(Application.StartupPath + "\\BMP\\Kopf.png");
             Bitmap img2 = new Bitmap(Application.StartupPath + "\\BMP\\Fuss.png");
             graphObj.DrawImage(img, 20, 20, 180, 20);
             // The footer's y is 295 - 10 = 285, and the image is 11 mm high.
             graphObj.DrawImage(img2, 62, (DIN_A4_Höhe - 10), 90, 11);

            // The bounds check leaves only the header and footer when there are no pages or the
            // index is out of range.
            if (Page >= 0 && Page < pageList.Count)
                DrawStromkreisString(graphObj, pageList[Page]);

        } // END DrawSeite

        // ################################################
        // Events
        // ################################################

        private void trackbarZoom_Scroll(object sender, EventArgs e)
        {
            // The trackbar minimum is 1, so the scale is 0.1 or more. DrawSchematic also reads the
            // trackbar value directly for PageScale.
            fSkalierung = ((TrackBar)sender).Value / 10F;

            pboxAnsicht_S1.Invalidate();
        }

        private void pboxAnsicht_S1_Paint(object sender, PaintEventArgs e)
        {
            // The spinner is one-based and DrawSchematic expects a zero-based page index.
            DrawSchematic(false, e.Graphics, Convert.ToInt16((updownSeitenzahl.Value) - 1));
        }

        private void btnDrucken_Click(object sender, EventArgs e)
        {
            PrintDialog dialog = new PrintDialog();
            // Only whole runs can be printed; page ranges are not offered.
            dialog.AllowSomePages = false;
            dialog.UseEXDialog = true;

            DialogResult result = dialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                // Only the printer name is copied from the dialog, not its other settings.
                printdocSchematic.PrinterSettings.PrinterName = dialog.PrinterSettings.PrinterName;

                // Each copy is a separate Print() call, and MemoPrintPage is reset before each so
                // the run starts again at page 1.
                for (int i = 1; i <= dialog.PrinterSettings.Copies; i++)
                {
                    MemoPrintPage = 1;
                    printdocSchematic.Print();

                    // ## Nicht mehr als 5 Kopien zulassen
                    if (i >= 5)
                        break;

                } // END for
            } // END DialogResult
        } // END btnDrucken_Click

        private void printdocSchematic_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Saves the user's zoom so it can be restored after this page is rendered.
            int treackbarZoomStandardWert = trackbarZoom.Value;
            fSkalierung = 0.9F;
            // DrawSchematic takes PageScale from the trackbar, so setting it to 9 prints at scale
            // 0.9.
            trackbarZoom.Value = Convert.ToInt32((fSkalierung * 10));
            // ## Funktion dient zum Drucken des Schaltplans
            if (MemoPrintPage <= pageCount)
            {
                DrawSchematic(true, e.Graphics, MemoPrintPage - 1);
                MemoPrintPage = MemoPrintPage + 1;

                // With 2 pages, the first call renders page 1 and sets HasMorePages true; the
                // second renders page 2 and ends the job.
                if (MemoPrintPage > pageCount)
                    e.HasMorePages = false;
                else
                    e.HasMorePages = true;
            }
            // Only the trackbar is restored. Setting Value in code does not raise Scroll, so
            // fSkalierung stays at 0.9 afterwards.
            trackbarZoom.Value = treackbarZoomStandardWert;
        }


        private void printdocSchematic_EndPrint(object sender, PrintEventArgs e)
        {
            // Fires at the end of each Print() call and closes the preview form.
            Close();
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            Close();
        } // END btnAbbruch_Click

        private void updownSeitenzahl_ValueChanged(object sender, EventArgs e)
        {
            // Forces a Paint, which redraws the newly selected page.
            pboxAnsicht_S1.Invalidate();
        } // END updownSeitenzahl_ValueChanged

        // ################################################
        // Designer
        // ################################################

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the controls are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the picture box sits inside an auto-scrolling panel, the zoom trackbar
        /// starts at 5, and the page spinner is limited to 1–2 until the constructor sets its
        /// maximum.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlScrollBars_PicBox_S1 = new Panel();
            this.pboxAnsicht_S1 = new PictureBox();
            this.grpBoxDateiname = new GroupBox();
            this.lblDateiname = new Label();
            this.btnDrucken = new Button();
            this.groupBox3 = new GroupBox();
            this.trackbarZoom = new TrackBar();
            this.btnAbbruch = new Button();
            this.printdocSchematic = new PrintDocument();
            this.updownSeitenzahl = new NumericUpDown();
            this.grpBoxSeite = new GroupBox();
            this.pnlScrollBars_PicBox_S1.SuspendLayout();
            ((ISupportInitialize)(this.pboxAnsicht_S1)).BeginInit();
            this.grpBoxDateiname.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.trackbarZoom)).BeginInit();
            ((ISupportInitialize)(this.updownSeitenzahl)).BeginInit();
            this.grpBoxSeite.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlScrollBars_PicBox_S1
            // 
            this.pnlScrollBars_PicBox_S1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlScrollBars_PicBox_S1.AutoScroll = true;
            this.pnlScrollBars_PicBox_S1.Controls.Add(this.pboxAnsicht_S1);
            this.pnlScrollBars_PicBox_S1.Location = new Point(3, 3);
            this.pnlScrollBars_PicBox_S1.Name = "pnlScrollBars_PicBox_S1";
            this.pnlScrollBars_PicBox_S1.Size = new Size(880, 800);
            this.pnlScrollBars_PicBox_S1.TabIndex = 5;
            // 
            // pboxAnsicht_S1
            // 
            this.pboxAnsicht_S1.BackColor = Color.White;
            this.pboxAnsicht_S1.Location = new Point(0, 0);
            this.pboxAnsicht_S1.Name = "pboxAnsicht_S1";
            this.pboxAnsicht_S1.Size = new Size(940, 1200);
            this.pboxAnsicht_S1.TabIndex = 1;
            this.pboxAnsicht_S1.TabStop = false;
            this.pboxAnsicht_S1.Paint += new PaintEventHandler(this.pboxAnsicht_S1_Paint);
            // 
            // grpBoxDateiname
            // 
            this.grpBoxDateiname.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpBoxDateiname.Controls.Add(this.lblDateiname);
            this.grpBoxDateiname.Location = new Point(894, 136);
            this.grpBoxDateiname.Name = "grpBoxDateiname";
            this.grpBoxDateiname.Size = new Size(88, 55);
            this.grpBoxDateiname.TabIndex = 11;
            this.grpBoxDateiname.TabStop = false;
            this.grpBoxDateiname.Text = "Dateiname";
            // 
            // lblDateiname
            // 
            this.lblDateiname.AutoSize = true;
            this.lblDateiname.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDateiname.Location = new Point(5, 26);
            this.lblDateiname.Name = "lblDateiname";
            this.lblDateiname.Size = new Size(43, 13);
            this.lblDateiname.TabIndex = 6;
            this.lblDateiname.Text = "     - - - -";
            // 
            // btnDrucken
            // 
            this.btnDrucken.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDrucken.Location = new Point(891, 37);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new Size(88, 23);
            this.btnDrucken.TabIndex = 10;
            this.btnDrucken.Text = "Drucken";
            this.btnDrucken.UseVisualStyleBackColor = true;
            this.btnDrucken.Click += new EventHandler(this.btnDrucken_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.trackbarZoom);
            this.groupBox3.Location = new Point(894, 197);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(88, 66);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Zoom";
            // 
            // trackbarZoom
            // 
            this.trackbarZoom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.trackbarZoom.LargeChange = 1;
            this.trackbarZoom.Location = new Point(5, 19);
            this.trackbarZoom.Margin = new Padding(0);
            this.trackbarZoom.Minimum = 1;
            this.trackbarZoom.Name = "trackbarZoom";
            this.trackbarZoom.Size = new Size(80, 45);
            this.trackbarZoom.TabIndex = 2;
            this.trackbarZoom.Value = 5;
            this.trackbarZoom.Scroll += new EventHandler(this.trackbarZoom_Scroll);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAbbruch.Location = new Point(894, 749);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new Size(88, 23);
            this.btnAbbruch.TabIndex = 13;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            this.btnAbbruch.Click += new EventHandler(this.btnAbbruch_Click);
            // 
            // printdocSchematic
            // 
            this.printdocSchematic.EndPrint += new PrintEventHandler(this.printdocSchematic_EndPrint);
            this.printdocSchematic.PrintPage += new PrintPageEventHandler(this.printdocSchematic_PrintPage);
            // 
            // updownSeitenzahl
            // 
            this.updownSeitenzahl.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.updownSeitenzahl.Location = new Point(18, 21);
            this.updownSeitenzahl.Maximum = 2;
            this.updownSeitenzahl.Minimum = 1;
            this.updownSeitenzahl.Name = "updownSeitenzahl";
            this.updownSeitenzahl.Size = new Size(50, 24);
            this.updownSeitenzahl.TabIndex = 14;
            this.updownSeitenzahl.TextAlign = HorizontalAlignment.Center;
            this.updownSeitenzahl.Value = 1;
            this.updownSeitenzahl.ValueChanged += new EventHandler(this.updownSeitenzahl_ValueChanged);
            // 
            // grpBoxSeite
            // 
            this.grpBoxSeite.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.grpBoxSeite.Controls.Add(this.updownSeitenzahl);
            this.grpBoxSeite.Location = new Point(894, 66);
            this.grpBoxSeite.Name = "grpBoxSeite";
            this.grpBoxSeite.Size = new Size(88, 55);
            this.grpBoxSeite.TabIndex = 15;
            this.grpBoxSeite.TabStop = false;
            this.grpBoxSeite.Text = "Seite";
            // 
            // CStromkreisDERKonfigDruck
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(984, 802);
            this.Controls.Add(this.grpBoxSeite);
            this.Controls.Add(this.btnAbbruch);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.grpBoxDateiname);
            this.Controls.Add(this.btnDrucken);
            this.Controls.Add(this.pnlScrollBars_PicBox_S1);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(1000, 840);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(620, 640);
            this.Name = "CStromkreisDERKonfigDruck";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Druckvorschau 230V D.E.R.";
            this.pnlScrollBars_PicBox_S1.ResumeLayout(false);
            ((ISupportInitialize)(this.pboxAnsicht_S1)).EndInit();
            this.grpBoxDateiname.ResumeLayout(false);
            this.grpBoxDateiname.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.trackbarZoom)).EndInit();
            ((ISupportInitialize)(this.updownSeitenzahl)).EndInit();
            this.grpBoxSeite.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    } // END Klasse

} // END namespace
