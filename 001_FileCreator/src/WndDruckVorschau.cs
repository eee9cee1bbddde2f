/*
 * Shows a print preview window that draws a one-page A4 layout in millimetres and can send the
 * same drawing to a printer. The constructor fixes the plant type and mode and sets the window
 * texts from the language controls. DrawSchematic does all the drawing, both for the preview (from
 * the picture box Paint handler) and for printing (from the PrintPage handler). For CLS types with
 * line calculation on, DrawCLS reads totals, per-circuit currents and line lengths from labels on
 * other windows and counts the checked lamp boxes per circuit. Layout fields and fSkalierung are
 * static and shared by all instances, so the constructor resets fSkalierung and DrawCLS resets its
 * row position before use.
 */
using System;

using System.Windows.Forms;
using System.Drawing;
using FileCreator.Sprache;

namespace FileCreator
{
  public class WndDruckVorschau : System.Windows.Forms.Form
  {
    /// <summary>
    /// Plant type, set once by the constructor; DrawSchematic switches on it to pick what to draw
    /// below the header.
    /// </summary>
    private eAnlage anlagenTyp;
    private System.Windows.Forms.Button btnDrucken;
    public System.Windows.Forms.PictureBox pboxAnsicht_S1;
    private System.Windows.Forms.TrackBar trackbarZoom;
    private System.Windows.Forms.Panel pnlScrollBars_PicBox_S1;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label lblDateiname;
    private System.Windows.Forms.GroupBox grpBoxDateiname;
    private System.Drawing.Printing.PrintDocument printdocSchematic;
    private System.Windows.Forms.Button btnAbbruch;
    private System.ComponentModel.IContainer components = null;

    #region Eigene Globale-Variablen
    private enum eSteuerteilTyp { TFT, Matrix4x20 }

    /// <summary>
    /// Static, so shared by all instances: every font size and the frame pen width are multiplied
    /// by it. The constructor sets it to 0.5, the zoom track bar sets it to Value/10, and printing
    /// sets it to 0.9.
    /// </summary>
    static private float fSkalierung            = 0.5f;
    /// <summary>
    /// Layout values are millimetres because DrawSchematic sets PageUnit to Millimeter; the preview
    /// frame is 210 by 295 starting at (5,5).
    /// </summary>
    static private Int32 DIN_A4_Breite          = 210;
    static private Int32 DIN_A4_Höhe            = 295;
    static private Int32 belnorexUrsprung_X         = 5;
    static private Int32 belnorexUrsprung_Y         = 5;
    /// <summary>
    /// Row cursor for DrawCLS: each call overwrites Y with 40, and X moves right by 30 per
    /// cross-section column and returns to 10 after each circuit block.
    /// </summary>
    static private Int32 belnorexStrom_X            = 10;
    static private Int32 belnorexStrom_Y            = 5;
    static private Int32 belnorexRahmenSteuerteil_Breite = 168;
    static private Int32 belnorexRahmenSteuerteil_X = 20;
    /// <summary>
    /// 188 mm: the left edge 20 plus the width 168.
    /// </summary>
    static private Int32 belnorexRahmenSteuerteil_X2= belnorexRahmenSteuerteil_X+belnorexRahmenSteuerteil_Breite;                          // horizontale Position in mm
    static private Int32 belnorexRahmenSteuerteil_Y = 22;                          // vertikale Position in mm
    /// <summary>
    /// Derived from the frame origin (20,22): text positions (30,25) and (30,32), control panel
    /// position (90,27).
    /// </summary>
    static private Int32 belnorexTextSYVIVO_X       = belnorexRahmenSteuerteil_X + 10; // horizontale Position in mm
    static private Int32 belnorexTextSYVIVO_Y       = belnorexRahmenSteuerteil_Y+3;    // vertikale Position in mm
    static private Int32 belnorexTextAnlTyp_X       = belnorexRahmenSteuerteil_X + 10; // horizontale Position in mm
    static private Int32 belnorexTextAnlTyp_Y       = belnorexRahmenSteuerteil_Y+10;   // vertikale Position in mm
    static private Int32 belnorexSteuerteil4x20_X   = belnorexRahmenSteuerteil_X + 70; // horizontale Position in mm
    static private Int32 belnorexSteuerteil4x20_Y   = belnorexRahmenSteuerteil_Y+ 5;   // vertikale Position in mm
    static private Int32 belnorexSteuerteilTFT_X    = belnorexRahmenSteuerteil_X + 70; // horizontale Position in mm
    static private Int32 belnorexSteuerteilTFT_Y    = belnorexRahmenSteuerteil_Y+ 5;    // vertikale Position in mm
    #endregion

    /// <summary>
    /// Set by the constructor; for the CLS types only true leads to DrawCLS, and it also chooses
    /// the window title.
    /// </summary>
    private Boolean Leitungsberechnung = false;
    /// <summary>
    /// Current limit in amperes above which DrawCLS colours a value red; 12.0 unless DrawSchematic
    /// sees CLS2Sk and sets 2.7.
    /// </summary>
    private float maxStromAnlage = (float)12.0;

    /// <summary>
    /// With leitungsberechnung true the title is the print label text; otherwise only CPS220_64 and
    /// CPS220_48_1 get a type-specific title, and every other type keeps the designer title.
    /// </summary>
    public WndDruckVorschau(eAnlage Typ,Boolean leitungsberechnung )
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Texte aus Sprachdatei eintragen
      if (leitungsberechnung) this.Text = GlobalVar.ctrlLngPrint.lblLngDrucken.Text;
      else
      {
          if(Typ == eAnlage.CPS220_64)
            this.Text = GlobalVar.ctrlLngPrint.lblLngDruckvorschau_CPS220_64.Text;
          else
          if(Typ == eAnlage.CPS220_48_1)
            this.Text = GlobalVar.ctrlLngPrint.lblLngDruckvorschau_CPS220_48_1.Text;
      }
      btnDrucken.Text = GlobalVar.ctrlLngPrint.lblLngDrucken.Text;
      btnAbbruch.Text = GlobalVar.ctrlLngPrint.lblLngAbbruch.Text;
      grpBoxDateiname.Text = GlobalVar.ctrlLngPrint.lblLngDateiname.Text;
      anlagenTyp = Typ;
      Leitungsberechnung = leitungsberechnung;
      // fSkalierung is static, so without this a value left by an earlier window's print or zoom
      // would carry into this one.
      fSkalierung = (float)0.5;
  }



    /// <summary>
    /// Draws the whole page onto g, or onto a new Graphics of the preview picture box when g is
    /// null. PrintAktiv true leaves out the A4 frame, which is only drawn for the preview.
    /// </summary>
    public void DrawSchematic(Boolean PrintAktiv, Graphics g)
    {
      if (GlobalVar.strDateiname != String.Empty) lblDateiname.Text = GlobalVar.strDateiname;

      Graphics graphObj;
      if (g == null)
        graphObj = pboxAnsicht_S1.CreateGraphics();
      else
        graphObj = g;

      graphObj.PageUnit  = GraphicsUnit.Millimeter;
      // Zoom comes from the track bar (minimum 1, default maximum 10), so the designer value 5
      // draws at half size and printing forces 9.
      graphObj.PageScale = (float)trackbarZoom.Value/(float)10;

      // Clears with the picture box colour, white from the designer, for both the preview and the
      // printed page.
      graphObj.Clear(pboxAnsicht_S1.BackColor);

      if (!PrintAktiv)
      {
        // Zeichne A4-Papier-DIN-Rahmen zu Vorschauzwecken
        graphObj.DrawRectangle(new Pen(Color.Black,(float)fSkalierung),
                               belnorexUrsprung_X,belnorexUrsprung_Y,
                               DIN_A4_Breite, DIN_A4_Höhe);
      }

      // Header and footer images are read from the BMP folder next to the executable on every
      // draw; the Bitmap constructor throws if a file is missing.
      Bitmap Kopf = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "BMP", "Kopf.png"));

      Bitmap Fuss = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "BMP", "Fuss.png"));
      // Kopf einzeichnen
      graphObj.DrawImage(Kopf, 20,15, 180, 20);
      // Footer is placed 10 mm above DIN_A4_Höhe, at Y 285 with a height of 11.
      graphObj.DrawImage(Fuss, 62, DIN_A4_Höhe-10 ,90 ,11);

      // Only the two CLS cases draw a body; the CPS, BNS and US cases get just the header, footer
      // and date.
      switch (anlagenTyp)
      {
        case eAnlage.CLS:
            if (Leitungsberechnung) DrawCLS(graphObj, 4); else DrawCLSberechnung(graphObj,4);
          break;

        case eAnlage.CLS2Sk:
          // The two-circuit plant colours currents against 2.7 A instead of 12.0.
          maxStromAnlage = (float)2.7;
          if (Leitungsberechnung) DrawCLS(graphObj, 2);     else DrawCLSberechnung(graphObj, 2);
          break;

        case eAnlage.CPS220_64:
          break;

        case eAnlage.CPS220_48_1:
          break;
        case eAnlage.BNS:
          break;
        case eAnlage.CPS220_48_1_US:
          break;
        case eAnlage.CPS220_US:
          break;

      }
      DateTime zeit = DateTime.Now;
      // Date as day.month.year without leading zeros, at (21,17) near the top left of the frame,
      // with font size 11 scaled by fSkalierung.
      graphObj.DrawString(zeit.Day.ToString()+"."+zeit.Month.ToString()+"."+zeit.Year.ToString(), new Font("Arial",(float)11*fSkalierung,FontStyle.Regular), Brushes.Black, (float)(belnorexRahmenSteuerteil_X+1), (float)(belnorexRahmenSteuerteil_Y-5));

    }


    /// <summary>
    /// Draws the CLS calculation report for sk circuits (DrawSchematic passes 2 or 4). Values are
    /// copied as text from labels found by name on the calculation window; only the current labels
    /// are parsed, to choose their colour. Rows stack downward through belnorexStrom_Y.
    /// </summary>
    private void DrawCLS(Graphics g, Int32 sk)
    {
        Control c;
        String text;
        Brush brush = Brushes.Black;

        // Reset because belnorexStrom_Y is static and ends each call much lower; without it every
        // repaint would start where the last one ended.
        belnorexStrom_Y = 40;
        g.DrawString(CTexte.Dict_Leistungsberechnung[GlobalVar.Sprache]+" CLS", new Font("Arial", (float)12 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexRahmenSteuerteil_X + 60), (float)(belnorexRahmenSteuerteil_Y));

        // Any sk other than 2 is labelled as four circuits.
        if(sk==2)
            g.DrawString("CLS 2 " + CTexte.Dict_Stromkreise[GlobalVar.Sprache], new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexStrom_X + 10), (float)(belnorexStrom_Y));
        else
            g.DrawString("CLS 4 " + CTexte.Dict_Stromkreise[GlobalVar.Sprache], new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexStrom_X + 10), (float)(belnorexStrom_Y));


        g.DrawString(GlobalVar.WndCLSEinst.tBoxZielort.Text, new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexStrom_X + 60), (float)(belnorexStrom_Y));
        g.DrawString(GlobalVar.WndCLSEinst.tBoxSerienNr.Text, new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexStrom_X + 120), (float)(belnorexStrom_Y));

        // Y goes from 40 to 47 for the totals row, then to 57 for the first circuit.
        belnorexStrom_Y +=7;


        CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchtenberechnungCLS, "lblGesamtLastStrom_S1bisS4", out c);
        text = ((Label)c).Text;
        brush = Brushes.Black;
        Single f = CUtil2.StringToFloat(text);
        // Only values above -1 get a colour: red if over maxStromAnlage, else green; -1 or below
        // stays black. With the limit 12.0, a parsed 13.5 is red and adds the warning 5 mm lower,
        // and 8 is green.
        if (f > -1)
        {
            if (f > maxStromAnlage) brush = Brushes.Red;
            else                    brush = Brushes.Green;
        }

        g.DrawString(CTexte.Dict_Strom[GlobalVar.Sprache] +" " + CTexte.Dict_Anlage[GlobalVar.Sprache]+":", new Font("Arial", (float)10 * fSkalierung, FontStyle.Regular), Brushes.Black, (float)(belnorexStrom_X + 10), (float)(belnorexStrom_Y));
        g.DrawString(text + " A", new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), brush, (float)(belnorexStrom_X + 42), (float)(belnorexStrom_Y));
        // Brushes.Red returns one shared instance, so comparing references tells whether the limit
        // was exceeded.
        if (brush == Brushes.Red)
          g.DrawString(CTexte.WndCLS_StromZuHoch[GlobalVar.Sprache], new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), brush, (float)(belnorexStrom_X + 42), (float)(belnorexStrom_Y+5));

        CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchtenberechnungCLS, "lblGesamtLeistungS1bisS4", out c);
        text = ((Label)c).Text;
        g.DrawString(CTexte.Dict_Leistung[GlobalVar.Sprache] + " " + CTexte.Dict_Anlage[GlobalVar.Sprache] + ":", new Font("Arial", (float)10 * fSkalierung, FontStyle.Regular), Brushes.Black, (float)(belnorexStrom_X + 60), (float)(belnorexStrom_Y));
        g.DrawString(text + " W", new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexStrom_X + 90), (float)(belnorexStrom_Y));

        CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchtenberechnungCLS, "lblBetriebsdauer", out c);
        text = ((Label)c).Text;

        g.DrawString(CTexte.Dict_VoraussichtlicheBetriebsdauer[GlobalVar.Sprache] + ": ", new Font("Arial", (float)10 * fSkalierung, FontStyle.Regular), Brushes.Black, (float)(belnorexStrom_X + 105), (float)(belnorexStrom_Y));
        g.DrawString(text +"", new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexStrom_X + 160), (float)(belnorexStrom_Y));

        belnorexStrom_Y +=10;

        // Circuit i reads its lamps from WndLeuchteCLS[i]; an index past that array's length
        // throws.
        for (int i = 0; i < sk; i++)
        {
            Int32 a = 0;
            // Counts checked boxes named chkBoxL1 to chkBoxL20; a name that is not found leaves c
            // null and is skipped, which only lowers the count.
            for (Int32 j=1; j<=20; j++)
            {
                CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchteCLS[i], "chkBoxL" + j, out c);
                if (c != null)
                {
                    if (((CheckBox)c).Checked)
                    {
                        a++;
                    }
                }
            }


            g.DrawString(CTexte.Dict_Stromkreis[GlobalVar.Sprache] + ": " + (i + 1), new Font("Arial", (float)10 * fSkalierung, FontStyle.Regular), Brushes.Black, (float)(belnorexStrom_X + 10), (float)(belnorexStrom_Y));
            belnorexStrom_Y += 5;

            g.DrawString(CTexte.Dict_Aktiv_Leuchten[GlobalVar.Sprache]+ ": " + a, new Font("Arial", (float)10 * fSkalierung, FontStyle.Regular), Brushes.Black, (float)(belnorexStrom_X + 10), (float)(belnorexStrom_Y));
            belnorexStrom_Y += 5;

            // A circuit with active lamps takes 30 mm of height (5+5+5+5+10) and an empty one
            // takes 15 (5+5+5). With four full circuits Y goes from 57 to 177.
            if (a > 0)
            {
                CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchtenberechnungCLS, "lblGesamtLastStrom_S"+(i+1), out c);
                text = ((Label)c).Text;
                brush = Brushes.Black;
                f = CUtil2.StringToFloat(text);
                if (f > -1)
                {
                    if (f > maxStromAnlage) brush = Brushes.Red;
                    else brush = Brushes.Green;
                }

                g.DrawString(CTexte.Dict_Strom[GlobalVar.Sprache] + ":", new Font("Arial", (float)10 * fSkalierung, FontStyle.Regular), Brushes.Black, (float)(belnorexStrom_X + 10), (float)(belnorexStrom_Y));
                g.DrawString(text + " A", new Font("Arial", (float)10 * fSkalierung, FontStyle.Regular), brush, (float)(belnorexStrom_X + 23), (float)(belnorexStrom_Y));
                // Unlike the total, the per-circuit warning stays on the value's row, to the right
                // of it.
                if (brush == Brushes.Red)
                    g.DrawString(CTexte.WndCLS_StromZuHoch[GlobalVar.Sprache], new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Red, (float)(belnorexStrom_X + 40), (float)(belnorexStrom_Y));

                belnorexStrom_Y += 5;

                g.DrawString(CTexte.Dict_Leitungslaenge[GlobalVar.Sprache] + ":", new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexStrom_X + 10), (float)(belnorexStrom_Y));
                belnorexStrom_Y += 5;

                CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchtenberechnungCLS, "lblLeitunslänge1k5_S" + (i+1), out c);
                text = ((Label)c).Text;

                g.DrawString("1,5m²:", new Font("Arial", (float)10 * fSkalierung, FontStyle.Regular), Brushes.Black, (float)(belnorexStrom_X + 10), (float)(belnorexStrom_Y));
                g.DrawString(text, new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexStrom_X + 22), (float)(belnorexStrom_Y));

                // Three cross-section columns with labels at 20, 50 and 80 mm; X returns to 10 at
                // the end of the block for the next circuit.
                belnorexStrom_X += 30;

                CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchtenberechnungCLS, "lblLeitunslänge2k5_S" + (i + 1), out c);
                text = ((Label)c).Text;

                g.DrawString("2,5m²:", new Font("Arial", (float)10 * fSkalierung, FontStyle.Regular), Brushes.Black, (float)(belnorexStrom_X + 10), (float)(belnorexStrom_Y));
                g.DrawString(text, new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexStrom_X + 22), (float)(belnorexStrom_Y));

                belnorexStrom_X += 30;

                CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchtenberechnungCLS, "lblLeitunslänge4k0_S" + (i + 1), out c);
                text = ((Label)c).Text;

                g.DrawString("4m²:", new Font("Arial", (float)10 * fSkalierung, FontStyle.Regular), Brushes.Black, (float)(belnorexStrom_X + 10), (float)(belnorexStrom_Y));
                g.DrawString(text, new Font("Arial", (float)10 * fSkalierung, FontStyle.Bold), Brushes.Black, (float)(belnorexStrom_X + 20), (float)(belnorexStrom_Y));

                belnorexStrom_X = 10;
                belnorexStrom_Y += 10;
            }
            else
                belnorexStrom_Y += 5;

        }



    }

        private void DrawCLSberechnung(Graphics g, Int32 sk)
        {


        }

        private void DrawSchematic_ff(Boolean PrintAktiv, Graphics graphObj)
        {

        }


    private void trackbarZoom_Scroll(object sender, System.EventArgs e)
    {
      // Track bar values 1 to 10 become a font factor from 0.1 to 1.0. DrawSchematic re-reads the
      // page scale from the track bar, so the repaint started by Invalidate applies both.
      fSkalierung = (float)((TrackBar)sender).Value/(float)10;
      this.pboxAnsicht_S1.Invalidate();
    }


    /// <summary>
    /// Only the printer name is copied from the dialog; copies are made by calling Print once per
    /// requested copy, capped at five. Asking for 8 copies gives 5 prints, and 1 gives one.
    /// </summary>
    private void btnDrucken_Click(object sender, EventArgs e)
    {
      PrintDialog displayPrintDialog = new PrintDialog();

      displayPrintDialog.AllowSomePages = false;
      displayPrintDialog.UseEXDialog    = true;

      DialogResult result = displayPrintDialog.ShowDialog();

      if(result == DialogResult.OK)
      {
        printdocSchematic.PrinterSettings.PrinterName = displayPrintDialog.PrinterSettings.PrinterName;
        for (Int32 i = 1; i <= displayPrintDialog.PrinterSettings.Copies; i++)
        {
          printdocSchematic.Print();
          if (i >= 5) break;  // max. 5 Exemplare drucken
        }
      }

    }

    /// <summary>
    /// Draws each page at the fixed zoom 9 (page scale 0.9) with font factor 0.9 and no A4 frame.
    /// The track bar value is restored afterwards, but setting Value in code raises no Scroll
    /// event, so fSkalierung stays 0.9 until the bar is moved.
    /// </summary>
    private void printdocSchematic_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
      Int32 tmpZoom = trackbarZoom.Value;
      fSkalierung = (float)0.9;
      trackbarZoom.Value = Convert.ToInt32(9);

      DrawSchematic(true, e.Graphics);

      trackbarZoom.Value = tmpZoom;
    }

    /// <summary>
    /// Closes the preview when the print job ends.
    /// </summary>
    private void printdocSchematic_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
      this.Close();  
    }

    private void CSchematicCPS64_Paint(object sender, PaintEventArgs e)
    {

    }

    /// <summary>
    /// Repaints after the panel scrolls; it holds the 1000 by 1200 picture box in a 500 by 600
    /// area.
    /// </summary>
    private void pnlScrollBars_PicBox_S1_Scroll(object sender, ScrollEventArgs e)
    {
      this.pboxAnsicht_S1.Invalidate();
    }

    private void btnAbbruch_Click(object sender, EventArgs e)
    {
        this.Close();

    }

    /// <summary>
    /// Preview path: paints with the box's own Graphics, with the A4 frame shown.
    /// </summary>
    private void pboxAnsicht_S1_Paint(object sender, PaintEventArgs e)
    {
        DrawSchematic(false,e.Graphics);
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Designer components are released only on an explicit Dispose, not during finalisation.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.pboxAnsicht_S1 = new System.Windows.Forms.PictureBox();
            this.btnDrucken = new System.Windows.Forms.Button();
            this.trackbarZoom = new System.Windows.Forms.TrackBar();
            this.pnlScrollBars_PicBox_S1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDateiname = new System.Windows.Forms.Label();
            this.grpBoxDateiname = new System.Windows.Forms.GroupBox();
            this.printdocSchematic = new System.Drawing.Printing.PrintDocument();
            this.btnAbbruch = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pboxAnsicht_S1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarZoom)).BeginInit();
            this.pnlScrollBars_PicBox_S1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpBoxDateiname.SuspendLayout();
            this.SuspendLayout();
            // 
            // pboxAnsicht_S1
            // 
            this.pboxAnsicht_S1.BackColor = System.Drawing.Color.White;
            this.pboxAnsicht_S1.Location = new System.Drawing.Point(0, 0);
            this.pboxAnsicht_S1.Name = "pboxAnsicht_S1";
            this.pboxAnsicht_S1.Size = new System.Drawing.Size(1000, 1200);
            this.pboxAnsicht_S1.TabIndex = 0;
            this.pboxAnsicht_S1.TabStop = false;
            this.pboxAnsicht_S1.Paint += new System.Windows.Forms.PaintEventHandler(this.pboxAnsicht_S1_Paint);
            // 
            // btnDrucken
            // 
            this.btnDrucken.Location = new System.Drawing.Point(514, 25);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new System.Drawing.Size(88, 23);
            this.btnDrucken.TabIndex = 1;
            this.btnDrucken.Text = "Drucken";
            this.btnDrucken.UseVisualStyleBackColor = true;
            this.btnDrucken.Click += new System.EventHandler(this.btnDrucken_Click);
            // 
            // trackbarZoom
            // 
            this.trackbarZoom.LargeChange = 1;
            this.trackbarZoom.Location = new System.Drawing.Point(5, 20);
            this.trackbarZoom.Margin = new System.Windows.Forms.Padding(0);
            this.trackbarZoom.Minimum = 1;
            this.trackbarZoom.Name = "trackbarZoom";
            this.trackbarZoom.Size = new System.Drawing.Size(80, 45);
            this.trackbarZoom.TabIndex = 2;
            this.trackbarZoom.Value = 5;
            this.trackbarZoom.Scroll += new System.EventHandler(this.trackbarZoom_Scroll);
            // 
            // pnlScrollBars_PicBox_S1
            // 
            this.pnlScrollBars_PicBox_S1.AutoScroll = true;
            this.pnlScrollBars_PicBox_S1.Controls.Add(this.pboxAnsicht_S1);
            this.pnlScrollBars_PicBox_S1.Location = new System.Drawing.Point(2, 2);
            this.pnlScrollBars_PicBox_S1.Name = "pnlScrollBars_PicBox_S1";
            this.pnlScrollBars_PicBox_S1.Size = new System.Drawing.Size(500, 600);
            this.pnlScrollBars_PicBox_S1.TabIndex = 4;
            this.pnlScrollBars_PicBox_S1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlScrollBars_PicBox_S1_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.trackbarZoom);
            this.groupBox1.Location = new System.Drawing.Point(514, 166);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(88, 66);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zoom";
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
            // grpBoxDateiname
            // 
            this.grpBoxDateiname.Controls.Add(this.lblDateiname);
            this.grpBoxDateiname.Location = new System.Drawing.Point(514, 79);
            this.grpBoxDateiname.Name = "grpBoxDateiname";
            this.grpBoxDateiname.Size = new System.Drawing.Size(88, 55);
            this.grpBoxDateiname.TabIndex = 7;
            this.grpBoxDateiname.TabStop = false;
            this.grpBoxDateiname.Text = "Dateiname";
            // 
            // printdocSchematic
            // 
            this.printdocSchematic.DocumentName = "CPS Device Schema";
            this.printdocSchematic.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printdocSchematic_EndPrint);
            this.printdocSchematic.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printdocSchematic_PrintPage);
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.Location = new System.Drawing.Point(514, 546);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(88, 23);
            this.btnAbbruch.TabIndex = 8;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            this.btnAbbruch.Click += new System.EventHandler(this.btnAbbruch_Click);
            // 
            // CSchematicCPS64
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 602);
            this.Controls.Add(this.btnAbbruch);
            this.Controls.Add(this.grpBoxDateiname);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pnlScrollBars_PicBox_S1);
            this.Controls.Add(this.btnDrucken);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(620, 640);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(620, 640);
            this.Name = "CSchematicCPS64";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Druckvorschau";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CSchematicCPS64_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pboxAnsicht_S1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbarZoom)).EndInit();
            this.pnlScrollBars_PicBox_S1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpBoxDateiname.ResumeLayout(false);
            this.grpBoxDateiname.PerformLayout();
            this.ResumeLayout(false);

    }
    #endregion
    }
}
