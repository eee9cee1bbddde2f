/*
 * Draws a one-page schematic of an installation's configuration, both as a scrollable preview and
 * on a printer. Every paint or print page goes through DrawSchematic. It first rebuilds the slot
 * and device lists from the configuration windows reachable through GlobalVar: slot checkboxes,
 * slot type combo boxes, device counts and radio buttons. It then draws the header box and
 * controller bitmap and passes the same Graphics to DrawSchematic_ff, which adds the slot rows and
 * the external devices. All geometry comes from static constants in millimetres, and a local Y
 * cursor in DrawSchematic_ff stacks the rows downward. The static fSkalierung scales fonts and pen
 * widths and is shared by every instance; the zoom slider drives both it and the page scale, and
 * printing forces both to 0.9.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Collections;

namespace FileCreator
{
	/// <summary>
	/// Form that shows the schematic in pboxAnsicht_S1 inside an auto-scrolling panel and prints it
	/// through printdocSchematic. The picture box is 1000 by 1200 pixels, larger than its 500 by
	/// 600 panel, so the panel supplies the scroll bars.
	/// </summary>
	public class CSchematicCPS64 : Form
	{
		#region --- Drawing constants ---

		// Drawing contants for A4 Schema
		static float fSkalierung = 0.5f;

		/// <summary>
		/// Page frame in millimetres, drawn at (belnorexUrsprung_X, belnorexUrsprung_Y) in the
		/// preview only. DrawSchematic sets PageUnit to Millimeter, so every constant below is in
		/// the same unit.
		/// </summary>
		static int DIN_A4_Breite = 210;
		static int DIN_A4_Höhe = 295;

		static int belnorexUrsprung_X = 5;
		static int belnorexUrsprung_Y = 5;

		/// <summary>
		/// Header box holding the title, controller bitmap and optional RIF panel: x 20 to 188
		/// (X2), y 22 to 52. Derived constants are computed from earlier ones because static
		/// initializers run top to bottom; moving a base value below a field that uses it would
		/// leave that field computed from 0.
		/// </summary>
		static int belnorexRahmenSteuerteil_Breite = 168;
		static int belnorexRahmenSteuerteil_Höhe =  30;
		static int belnorexRahmenSteuerteil_X = 20;
		static int belnorexRahmenSteuerteil_X2 = belnorexRahmenSteuerteil_X + belnorexRahmenSteuerteil_Breite;
		static int belnorexRahmenSteuerteil_Y = 22;
		static int belnorexTextSYVIVO_X = belnorexRahmenSteuerteil_X + 10;
		static int belnorexTextSYVIVO_Y = belnorexRahmenSteuerteil_Y + 3;
		static int belnorexTextAnlTyp_X = belnorexRahmenSteuerteil_X + 10;
		static int belnorexTextAnlTyp_Y = belnorexRahmenSteuerteil_Y + 10;

		/// <summary>
		/// DrawSchematic stretches St4x20.bmp or StTFT.bmp to 30 by 20 mm at (90, 27), whatever the
		/// file's pixel size.
		/// </summary>
		static int belnorexBMPSteureteil_Breite = 30;
		static int belnorexBMPSteureteil_Höhe = 20;

		static int belnorexSteuerteil4x20_X = belnorexRahmenSteuerteil_X + 70;
		static int belnorexSteuerteil4x20_Y = belnorexRahmenSteuerteil_Y + 5;

		static int belnorexSteuerteilTFT_X = belnorexRahmenSteuerteil_X + 70;
		static int belnorexSteuerteilTFT_Y = belnorexRahmenSteuerteil_Y + 5;

		/// <summary>
		/// The dashed separator runs from x 20 to 188 + 10 = 198. Both vertical IB arrows stand at
		/// that x.
		/// </summary>
		static int belnorexTrennlinie_Überstand_X = 10;	// Übersand der gestrichelten Linien zur Trennung der Kanalgruppen (IB1 SKUs // IB2 SKUs // IB1 Geräte // IB2 Geräte
		static int belnorexArrowTrennung_Länge = 40;	// Länge der Pfeilspitzen zwischen IB1/IB2 SKUs

		/// <summary>
		/// Gap below a slot row. With the 50 mm slot height it gives the 53 mm step from the top of
		/// the IB2 slots to the first device row.
		/// </summary>
		static int Abstand_unter_SKU =  3;
		static int belnorexIB_1_2_Zwischenraum_Y = 8;	// Platz zwischen IB1 und IB2

		// Slot-Konfiguration
		//********************************
		//
		static int belnorexSKU_IB1_Platz1_X = belnorexRahmenSteuerteil_X;  //1. SKU IB1
		/// <summary>
		/// Slot top for the fixed-position DrawSKU overload: 22 + 30 + 5 = 57. The overload used by
		/// DrawSchematic_ff takes its top from the caller instead.
		/// </summary>
		static int belnorexSKU_IB1_Platz1_Y = belnorexRahmenSteuerteil_Y + belnorexRahmenSteuerteil_Höhe +5;
			static int belnorexSKU_Breite =  10;
			static int belnorexSKU_Höhe = 50;
			static int belnorexSKU_Zeilenhöhe = belnorexSKU_Höhe + 5;
			static float belnorexSKU_RahmenPenWidth = 0.5f;
			/// <summary>
			/// Absolute fuse rows for the fixed-position DrawSKU overload: 57 + 11 = 68, then 78,
			/// 88 and 98.
			/// </summary>
			static int belnorexSKU_Sicherung1_Y = belnorexSKU_IB1_Platz1_Y + 11;
			static int belnorexSKU_Sicherung2_Y = belnorexSKU_IB1_Platz1_Y + 21;
			static int belnorexSKU_Sicherung3_Y = belnorexSKU_IB1_Platz1_Y + 31;
			static int belnorexSKU_Sicherung4_Y = belnorexSKU_IB1_Platz1_Y + 41;

			/// <summary>
			/// The same fuse rows as offsets from a slot's top, used by the overload that takes
			/// Y_SKU_oben. A slot with its top at 110 gets rows at 121, 131, 141 and 151.
			/// </summary>
			static int belnorexSKU_Sicherung1_Offset_Y = 11;
			static int belnorexSKU_Sicherung2_Offset_Y = 21;
			static int belnorexSKU_Sicherung3_Offset_Y = 31;
			static int belnorexSKU_Sicherung4_Offset_Y = 41;
			static int belnorexSKU_DurchmesserSicherung = 3;
			static float belnorexSKU_SicherungPenWidth = 0.4f;
			/// <summary>
			/// Each fuse row is a pair of 3 mm circles 4 mm apart vertically, so the pair at offset
			/// 11 covers 11 to 14 and 15 to 18 below the slot top.
			/// </summary>
			static int belnorexSKU_AbstandSicherPaar_Y = belnorexSKU_DurchmesserSicherung + 1;
		//********************************

		// Externkomponenten allgemein
		//********************************
		static float belnorexExtKomp_RahmenPenWidth = 0.5f;
		/// <summary>
		/// Starting value of the Y cursor in DrawSchematic_ff: 57 + 50 + 3 = 110, which is where
		/// the IB1 slot row is drawn.
		/// </summary>
		static int belnorexExtKomp_Zeile1_IB1_Y = belnorexSKU_IB1_Platz1_Y + belnorexSKU_Höhe + Abstand_unter_SKU;
		static int belnorexExtKomp_AnfangSpalte1_X = belnorexRahmenSteuerteil_X;
		static int belnorexExtKomp_BreiteSpalte	 = 30;
		/// <summary>
		/// Box width is the column pitch minus 2, so neighbouring boxes keep a 2 mm gap. The LSA3
		/// and LSA8 sizes follow the same pattern, and DPÜ uses a 1 mm gap.
		/// </summary>
		static int belnorexExtKomp_Breite = belnorexExtKomp_BreiteSpalte-2;
		static int belnorexExtKomp_Höhe = 20;
		static int belnorexExtKomp_Zeilenhöhe = belnorexExtKomp_Höhe + 3;
		//********************************

		// LSA3
		//********************************
		static int belnorexLSA3_AnfangSpalte1_X = belnorexRahmenSteuerteil_X;
		/// <summary>
		/// LSA3 boxes are 19 by 16 mm on a 21 mm pitch, with rows 18 mm apart. DrawLSA3 adds 20 to
		/// x, so column 1 starts at 40 and column 5 at 124.
		/// </summary>
		static int belnorexLSA3_BreiteSpalte = 21;
		static int belnorexLSA3_Breite = belnorexLSA3_BreiteSpalte-2;
		static int belnorexLSA3_Höhe  = 16;
		static int belnorexLSA3_Zeilenhöhe = belnorexLSA3_Höhe + 2;
		//********************************

		// LSA8
		//********************************
		static int belnorexLSA8_AnfangSpalte1_X = belnorexRahmenSteuerteil_X;
		/// <summary>
		/// LSA8 boxes are 33 by 16 mm on a 35 mm pitch; column 1 starts at 40 and column 4 at 145.
		/// </summary>
		static int belnorexLSA8_BreiteSpalte = 35;
		static int belnorexLSA8_Breite = belnorexLSA8_BreiteSpalte-2;
		static int belnorexLSA8_Höhe  = 16;
		static int belnorexLSA8_Zeilenhöhe = belnorexLSA8_Höhe + 2;
		//********************************
	
		// DPÜ
		//********************************
		static int belnorexDPÜ_AnfangSpalte1_X = belnorexRahmenSteuerteil_X;
		/// <summary>
		/// DPÜ boxes are 15 by 13 mm on a 16 mm pitch, with rows 15 mm apart. Column 11, the last
		/// of a row, starts at 40 + 160 = 200.
		/// </summary>
		static int belnorexDPÜ_BreiteSpalte = 16;
		static int belnorexDPÜ_Breite = belnorexDPÜ_BreiteSpalte-1;
		static int belnorexDPÜ_Höhe  = 13;
		static int belnorexDPÜ_Zeilenhöhe = belnorexDPÜ_Höhe + 2;
		//********************************
	
		// RIF
		//********************************
		static int belnorexRIF_Breite = 26;
		/// <summary>
		/// Size to which RIF5.bmp is stretched inside the header box.
		/// </summary>
		static int belnorexRIF_Höhe  = 16;
		//********************************

		#endregion --- Drawing constants ---

		#region --- Variables ---

		private enum eSteuerteilTyp
		{
			/// <summary>
			/// Controller type. Only a checked 4x20 display radio button selects Matrix4x20; every
			/// other state counts as TFT.
			/// </summary>
			TFT = 0,
			Matrix4x20 = 1
		}

		/// <summary>
		/// Set by GetAnlagenkonfiguration on each draw; it selects which controller bitmap is
		/// loaded.
		/// </summary>
		private eSteuerteilTyp SteuerteilTyp;
		/// <summary>
		/// Charger count read from UpDownLadeteil and printed in the header as text.
		/// </summary>
		private int AnzahlLadeteile;

		// Externkomponenten allgemein
		private CExtKomponentenTyp cLSA3;
		/// <summary>
		/// Per-type device lists, rebuilt on each draw by GetAnlagenkonfiguration. DrawSchematic_ff
		/// reads them through their per-IB counts and enumerators.
		/// </summary>
		private CExtKomponentenTyp cLSA8;
		private CExtKomponentenTyp cDPÜ;
		private CExtKomponentenTyp cRIF;
		/// <summary>
		/// Occupancy and type of the 16 slots of IB1 and of IB2. The drawing loops read them by
		/// index 0 to 15.
		/// </summary>
		private SKU_Konfiguration cSKU_IB1;
		private SKU_Konfiguration cSKU_IB2;

		private System.Windows.Forms.Button btnDrucken;
		public System.Windows.Forms.PictureBox pboxAnsicht_S1;
		private System.Windows.Forms.TrackBar trackbarZoom;
		private System.Windows.Forms.Panel pnlScrollBars_PicBox_S1;
		private System.Windows.Forms.GroupBox groupBox1;
        private Label lblDateiname;
        private GroupBox grpBoxDateiname;
		private System.Drawing.Printing.PrintDocument printdocSchematic;
		private Button btnAbbruch;
		private System.ComponentModel.IContainer components = null;

		#endregion --- Variables ---

		/// <summary>
		/// Captions come from label texts on GlobalVar.ctrlLngPrint rather than the designer
		/// defaults. The lists are created here as well, so the fields are not null before the
		/// first draw. fSkalierung is reset because it is static: a previous print may have left it
		/// at 0.9.
		/// </summary>
		public CSchematicCPS64()
		{
			InitializeComponent();
			this.Text = GlobalVar.ctrlLngPrint.lblLngDruckvorschau_CPS220_64.Text;
			btnDrucken.Text = GlobalVar.ctrlLngPrint.lblLngDrucken.Text;
			btnAbbruch.Text = GlobalVar.ctrlLngPrint.lblLngAbbruch.Text;
			grpBoxDateiname.Text = GlobalVar.ctrlLngPrint.lblLngDateiname.Text;
			

			cLSA3 = new CExtKomponentenTyp();
			cLSA8 = new CExtKomponentenTyp();
			cDPÜ = new CExtKomponentenTyp();
			cRIF = new CExtKomponentenTyp();
			cSKU_IB1 = new SKU_Konfiguration();
			cSKU_IB2 = new SKU_Konfiguration();

			fSkalierung = 0.5f;
		}

		/// <summary>
		/// Rebuilds the whole configuration from the open configuration windows. Fresh lists are
		/// created first; without that, each repaint would add the same slots and devices again on
		/// top of the previous ones.
		/// </summary>
		private void GetAnlagenkonfiguration()
		{
			#region Initialisierung

			cLSA3 = new CExtKomponentenTyp();
			cLSA8 = new CExtKomponentenTyp();
			cDPÜ = new CExtKomponentenTyp();
			cRIF = new CExtKomponentenTyp();
			cSKU_IB1 = new SKU_Konfiguration();
			cSKU_IB2 = new SKU_Konfiguration();

			#endregion
			
			#region *** Steuerteil ***
			// The radio button state is read on every draw, so switching it in the configuration
			// window changes the bitmap at the next repaint.
			if (GlobalVar.WndCPS64Konf.radBtn4x20Display.Checked == true)
				SteuerteilTyp = eSteuerteilTyp.Matrix4x20;
			else
				SteuerteilTyp = eSteuerteilTyp.TFT;

            AnzahlLadeteile = Convert.ToInt32(GlobalVar.WndCPS64Einst.UpDownLadeteil.Value);

			#endregion

			#region *** IB 1 ***

			#region SKU_IB1

			// Walks the 16 IB1 slot checkboxes cboxPlatzIntern_1 to 16. Free slots are recorded
			// too, as UNKNOWN with false, so each IB describes all 16 positions for the drawing
			// loops.
			for (byte i = 1; i <= 16; i ++)
			{
				string strControlName = "cboxPlatzIntern_" + i;
				// The checkbox is fetched by name through Controls[name], which yields null for an
				// unknown name, so a renamed control fails when its Checked is read.
				CheckBox chkbox = (CheckBox)GlobalVar.WndCPS64Konf.panelIntern.Controls[strControlName];

				if (chkbox.Checked == true)	// Slot ist reserviert/belegt?
				{
					SKU_Konfiguration.eSKUTyp eSKUTyp;

					// Slot i's settings window is GlobalVar.WndPlatz[i-1], so slot 1 maps to index
					// 0 and slot 16 to index 15.
					WndPlatzAndSk wndPlatz = GlobalVar.WndPlatz[i-1];

					// Ermittlung des SKU-Typs
					eSKUTyp = SKU_Konfiguration.eSKUTyp.UNKNOWN;
					// Exact, case-sensitive text match. Any other combo box text leaves the slot
					// occupied but UNKNOWN, and DrawSKU then draws only its frame.
					if (wndPlatz.comBoxSkuTyp.Text == "4x2A")
						eSKUTyp = SKU_Konfiguration.eSKUTyp.SKU_4x2A;
					if (wndPlatz.comBoxSkuTyp.Text == "2x4A")
						eSKUTyp = SKU_Konfiguration.eSKUTyp.SKU_2x4A;
					if (wndPlatz.comBoxSkuTyp.Text == "1x6A")
						eSKUTyp = SKU_Konfiguration.eSKUTyp.SKU_1x6A;
					if (wndPlatz.comBoxSkuTyp.Text == "24V US")
						eSKUTyp = SKU_Konfiguration.eSKUTyp.US_24V;

					// The arguments are the type, the IB number 1, the slot number and the
					// occupied flag.
					cSKU_IB1.AddExtKomponente(eSKUTyp, 1, i, true);
				}
				else
				{
					cSKU_IB1.AddExtKomponente(SKU_Konfiguration.eSKUTyp.UNKNOWN, 1, i, false);
				}
			}
			#endregion

			#region LSA3 - IB1

			// Einlesen der LSA3-Geräte an IB1
			int anz = Convert.ToInt32(GlobalVar.WndCPS64Konf.UpDownLSA3Anzahl.Value);
			// One LSA3 entry per counted device. Device i goes to IB1 if its radBtnIb1_i is
			// checked and to IB2 otherwise, so a device with neither button checked counts as IB2.
			for (int i = 1; i <= anz; i ++)
			{
				Control a;
				// SucheControl returns the named control from GlobalVar.WndLSA3 through its out
				// parameter, and the result is cast to RadioButton.
				CUtilSearchFkt.SucheControl(GlobalVar.WndLSA3, "radBtnIb1_" + i, out a);
				RadioButton rbtnIB1 = (RadioButton)a;
				CUtilSearchFkt.SucheControl(GlobalVar.WndLSA3, "radBtnIb2_" + i, out a);
				RadioButton rbtnIB2 = (RadioButton)a;
				if (rbtnIB1.Checked == true)
					cLSA3.AddExtKomponente(i, 1);
				else
					cLSA3.AddExtKomponente(i, 2);
			}
			#endregion

			#region LSA8 - IB1

			// Einlesen der LSA8-Geräte an IB1
			int anzLSA8 = Convert.ToInt32(GlobalVar.WndCPS64Konf.UpDownLSA8Anzahl.Value);
			// LSA8 devices against GlobalVar.WndLSA8: radBtnIb1_i alone decides the IB, and an
			// unchecked button means IB2.
			for (int i = 1; i <= anzLSA8; i ++)
			{
				Control a;
				CUtilSearchFkt.SucheControl(GlobalVar.WndLSA8, "radBtnIb1_" + i, out a);
				RadioButton rbtnIB1 = (RadioButton)a;
				CUtilSearchFkt.SucheControl(GlobalVar.WndLSA8, "radBtnIb1_" + i, out a);
				RadioButton rbtnIB2 = (RadioButton)a;
				if (rbtnIB1.Checked == true)
					cLSA8.AddExtKomponente(i, 1);
				else
					cLSA8.AddExtKomponente(i, 2);
			}
			#endregion
			#endregion

			#region *** IB 2 ***

			#region SKU_IB2
			// Second pass for IB2 over cboxPlatzExtern_1 to 16 in panelExtern, with the same type
			// mapping and the same recording of free slots.
			for (byte i = 1; i <= 16; i ++)
			{
				string strControlName = "cboxPlatzExtern_" + i;
				CheckBox chkbox = (CheckBox)GlobalVar.WndCPS64Konf.panelExtern.Controls[strControlName];

				if (chkbox.Checked == true)
				{
					SKU_Konfiguration.eSKUTyp eSKUTyp;

					// For example, slot i = 1 reads WndPlatz[16] and i = 16 reads WndPlatz[31].
					WndPlatzAndSk wndPlatz = GlobalVar.WndPlatz[16+i-1];	// "+16" Da IB2-Slots als externe Slots 17-32 dargestellt werden

					// Ermittlung des SKU-Typs
					eSKUTyp = SKU_Konfiguration.eSKUTyp.UNKNOWN;
					if (wndPlatz.comBoxSkuTyp.Text == "4x2A")
						eSKUTyp = SKU_Konfiguration.eSKUTyp.SKU_4x2A;
					if (wndPlatz.comBoxSkuTyp.Text == "2x4A")
						eSKUTyp = SKU_Konfiguration.eSKUTyp.SKU_2x4A;
					if (wndPlatz.comBoxSkuTyp.Text == "1x6A")
						eSKUTyp = SKU_Konfiguration.eSKUTyp.SKU_1x6A;
					if (wndPlatz.comBoxSkuTyp.Text == "24V US")
						eSKUTyp = SKU_Konfiguration.eSKUTyp.US_24V;

					cSKU_IB2.AddExtKomponente(eSKUTyp, 2, i, true);
				}
				else
				{
					cSKU_IB2.AddExtKomponente(SKU_Konfiguration.eSKUTyp.UNKNOWN, 2, i, false);
				}
					
			}
			#endregion

			#region DPÜ - IB2

			// DPÜ devices are numbered 1 to count and all assigned to IB2; there is no per-device
			// choice.
			int anzDPÜ = Convert.ToInt32(GlobalVar.WndCPS64Konf.UpDownDPÜAnzahl.Value);
			for (int i = 0; i < anzDPÜ; i ++)
			{
				cDPÜ.AddExtKomponente(i + 1, 2);
			}
			#endregion

			#region RIF-Sen/E-IB2 - IB2

			// The RIF checkbox adds at most one entry, number 1 on IB1. DrawSchematic_ff then
			// draws the RIF panel for each IB that has an entry.
			bool btnA = GlobalVar.WndCPS64Konf.cboxRIF_1.Checked ;
			if (btnA == true)
			{
				cRIF.AddExtKomponente(1, 1);
			}
			#endregion
			#endregion
		}


		#region DrawSchematic()

		/// <summary>
		/// Shared by preview and print. g is the paint or print-page Graphics; when it is null, the
		/// picture box's own Graphics is created. PrintAktiv only suppresses the page outline. The
		/// configuration is re-read on every call, so the drawing follows the current state of the
		/// configuration windows.
		/// </summary>
		public void DrawSchematic(bool PrintAktiv, Graphics g)
		{
			
			GetAnlagenkonfiguration();
			// The file-name label is overwritten only when a name is set; otherwise it keeps its
			// placeholder text.
			if (GlobalVar.strDateiname != String.Empty) lblDateiname.Text = GlobalVar.strDateiname;
			#region Gerätedefinition

			Graphics graphObj;

			if (g == null)
				graphObj = pboxAnsicht_S1.CreateGraphics();
			else
				graphObj = g;
			#endregion

			#region allgemeine Grafikfunktionen

			// Coordinates are millimetres, and the zoom slider sets the page scale. The default
			// value 5 draws at half size, 1 gives 0.1, and the top of the slider's default range,
			// 10, gives full size.
			graphObj.PageUnit = GraphicsUnit.Millimeter;
			graphObj.PageScale = trackbarZoom.Value / (float)10;

			// Clear fills the whole surface with the picture box background, on a printer page as
			// well, before anything is drawn.
			graphObj.Clear(pboxAnsicht_S1.BackColor);
			if (PrintAktiv == false)
			{
				graphObj.DrawRectangle(new Pen(Color.Black, fSkalierung), belnorexUrsprung_X, belnorexUrsprung_Y, DIN_A4_Breite, DIN_A4_Höhe);
			}

			// The date is built from unpadded day, month and year joined with dots. It is placed
			// just above the header box's left edge at (21, 17).
			DateTime d = DateTime.Now;
			graphObj.DrawString(d.Day + "." + d.Month + "." + d.Year, new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X + 1, belnorexRahmenSteuerteil_Y - 5);
            // The file name goes above the right part of the header, at x 188 - 30 = 158.
            if (GlobalVar.strDateiname != String.Empty)
            {
                graphObj.DrawString(GlobalVar.strDateiname, new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X2 - 30, belnorexRahmenSteuerteil_Y - 5);
            }
			graphObj.DrawRectangle(new Pen(Color.Black, fSkalierung), belnorexRahmenSteuerteil_X, belnorexRahmenSteuerteil_Y, belnorexRahmenSteuerteil_Breite, belnorexRahmenSteuerteil_Höhe);
			graphObj.DrawString("SYVIVO", new Font("Arial", 14 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexTextSYVIVO_X, belnorexTextSYVIVO_Y);
			// The title gets " US" appended when the substation checkbox in the settings window is
			// checked.
			string strTemp = "CPS 220/64";
			if (GlobalVar.WndCPS64Einst.chkBoxUnterstation.Checked == true)
				strTemp += " US";
			graphObj.DrawString(strTemp, new Font("Arial", 13 * fSkalierung, FontStyle.Bold), Brushes.Black, belnorexTextAnlTyp_X, belnorexTextAnlTyp_Y);
			// The German and English labels for the charger count are stacked 3 mm apart below the
			// title, at y 42 and 45.
			graphObj.DrawString("Anzahl Ladeteile: " + AnzahlLadeteile, new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexTextAnlTyp_X, belnorexTextAnlTyp_Y + 10);
			graphObj.DrawString("Qty. chargers", new Font("Arial", 10 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexTextAnlTyp_X, belnorexTextAnlTyp_Y + 13);
			
			// Both controller bitmaps use the same position (90, 27) and size. If the file cannot
			// be loaded or drawn, the empty catch skips the picture and the rest of the schematic
			// is still drawn.
			if (SteuerteilTyp == eSteuerteilTyp.Matrix4x20)
			{
				try
				{
					Image imgTemplate = Image.FromFile(Application.StartupPath + @"\BMP\St4x20.bmp");
					graphObj.DrawImage(imgTemplate, belnorexSteuerteil4x20_X, belnorexSteuerteil4x20_Y, belnorexBMPSteureteil_Breite, belnorexBMPSteureteil_Höhe);
				}
				catch { }
			}
			else
			{
				try
				{
					Image imgTemplate = Image.FromFile(Application.StartupPath + @"\BMP\StTFT.bmp");
					graphObj.DrawImage(imgTemplate, belnorexSteuerteil4x20_X, belnorexSteuerteil4x20_Y, belnorexBMPSteureteil_Breite, belnorexBMPSteureteil_Höhe);
				}
				catch { }
			}
			#endregion

			// The same Graphics, with its page unit and scale already set, is passed on for the
			// slot rows and devices.
			DrawSchematic_ff(PrintAktiv, graphObj);
		}


		/// <summary>
		/// Zeichnet die SKUs an IB1/IB2 sowie die Externgeräte (RIF/LSA3/LSA8/DPÜ)
		/// </summary>
		private void DrawSchematic_ff(bool PrintAktiv, Graphics graphObj)
		{
			#region Externkomponenten
			// RIF is checked per IB. Each call draws in the same place inside the header box and
			// differs only in its IB label.
			if (cRIF.AnzahlExtGerAnIB1() != 0)
				DrawRIF(1, graphObj);
			if (cRIF.AnzahlExtGerAnIB2() != 0)
				DrawRIF(2, graphObj);

			// Local Y cursor for the stacked rows, starting at 110. Each block adds its own
			// height, so the next block starts below it.
			int belnorexExtKomp_Zeile_IB1_Y = belnorexExtKomp_Zeile1_IB1_Y;
			for (int i = 1; i <= 16; i ++)
			{
				// Slot i of IB1 is drawn from entry i-1. Its x depends only on i, so IB1 and IB2
				// slots line up in the same columns.
				DrawSKU(belnorexExtKomp_Zeile_IB1_Y, i, cSKU_IB1.arrstctPlatzProperties[i-1].bIsBelegt, cSKU_IB1.arrstctPlatzProperties[i-1].SKUtyp, graphObj);
			}
			#region Anzeigen der Grenze zwischen IB1 und IB2 bei SKUs
			// Skip the 50 mm slot height to 160. The dashed separator then sits at 160 + 8/2 - 1 =
			// 163, inside the 8 mm gap before the IB2 row.
			belnorexExtKomp_Zeile_IB1_Y += 50;

			// 1. Trennlinie  zeichnen
			Pen p;	
			p = new Pen(Color.Black, 0.5f);
			p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			graphObj.DrawLine(p, belnorexRahmenSteuerteil_X , belnorexExtKomp_Zeile_IB1_Y +(belnorexIB_1_2_Zwischenraum_Y/2)-1, belnorexRahmenSteuerteil_X2 + belnorexTrennlinie_Überstand_X, belnorexExtKomp_Zeile_IB1_Y +(belnorexIB_1_2_Zwischenraum_Y/2)-1);

			// Thick pen with a diamond at the start and an arrowhead at the end. Both arrows
			// therefore start at the separator and point away from it.
			p = new Pen(Color.Black, 1.5f);
			p.StartCap = LineCap.DiamondAnchor;
			p.EndCap = LineCap.ArrowAnchor;

			// From y 163, the IB1 arrow goes up 40 to 123 with its label at 117. The IB2 arrow
			// goes down to 203 with its label at 204.
			int nY1 = belnorexExtKomp_Zeile_IB1_Y +(belnorexIB_1_2_Zwischenraum_Y/2)-1;
			int nY2 = nY1 - belnorexArrowTrennung_Länge; 
			graphObj.DrawLine(p, belnorexRahmenSteuerteil_X2 + belnorexTrennlinie_Überstand_X , nY1, belnorexRahmenSteuerteil_X2 + belnorexTrennlinie_Überstand_X, nY2);
			graphObj.DrawString("IB1", new Font("Arial", 13 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X2 + belnorexTrennlinie_Überstand_X - 3, nY2 - 6);

			nY2 = nY1 + belnorexArrowTrennung_Länge; 
			graphObj.DrawLine(p, belnorexRahmenSteuerteil_X2 + belnorexTrennlinie_Überstand_X , nY1, belnorexRahmenSteuerteil_X2 + belnorexTrennlinie_Überstand_X, nY2);
			graphObj.DrawString("IB2", new Font("Arial", 13 * fSkalierung, FontStyle.Regular), Brushes.Black, belnorexRahmenSteuerteil_X2 + belnorexTrennlinie_Überstand_X - 3, nY2 + 1);
			#endregion

			// The IB2 slot row starts 8 mm below the bottom of the IB1 row, at 168.
			belnorexExtKomp_Zeile_IB1_Y += belnorexIB_1_2_Zwischenraum_Y;

			for (int i = 1; i <= 16; i ++)
			{
				DrawSKU(belnorexExtKomp_Zeile_IB1_Y, i,  cSKU_IB2.arrstctPlatzProperties[i-1].bIsBelegt,  cSKU_IB2.arrstctPlatzProperties[i-1].SKUtyp, graphObj);
			}

			// Move past the IB2 slots: 168 + 50 + 3 = 221, where the IB1 devices start.
			belnorexExtKomp_Zeile_IB1_Y += belnorexSKU_Höhe + Abstand_unter_SKU;
			// IB1 LSA3 layout: up to 8 devices stay in one row. Above 8, the first five fill one
			// row and the rest go into the next, restarting at column 1 (device 6 is column 1).
			// With 9 devices the rows hold 5 and 4, and the cursor moves down 36 mm.
			int nAnz_cLSA3 = cLSA3.AnzahlExtGerAnIB1();
			if (nAnz_cLSA3 != 0)
			{
				if (nAnz_cLSA3 <= 8)	// nur 1 Zeile IB1
				{
					// cLSA3 is enumerated for IB1 here and for IB2 further down on the same
					// object, so each pass starts by resetting its enumerator. The argument to
					// GetNextGerElementEnum names the IB, and its result is printed as the
					// address.
					cLSA3.ResetEnumerator();
					for (int i = 1; i <= nAnz_cLSA3; i ++)
						DrawLSA3(belnorexExtKomp_Zeile_IB1_Y, i, cLSA3.GetNextGerElementEnum(1), 1, graphObj);
					belnorexExtKomp_Zeile_IB1_Y +=belnorexLSA3_Zeilenhöhe;
				}
				else
				{
					cLSA3.ResetEnumerator();
					for (int i = 1; i <= 5; i ++)	// Maximal 5 LSA3 passen in die 1 Zeile im Bild
						DrawLSA3(belnorexExtKomp_Zeile_IB1_Y, i, cLSA3.GetNextGerElementEnum(1), 1, graphObj);
					belnorexExtKomp_Zeile_IB1_Y += belnorexLSA3_Zeilenhöhe;					
					for (int i = 6; i <= nAnz_cLSA3; i ++)	// weitere LSA3 (ab der 6. LSA wird die 2. Zeile im Bild benutzt)
						DrawLSA3(belnorexExtKomp_Zeile_IB1_Y, i-5, cLSA3.GetNextGerElementEnum(1), 1, graphObj);
					belnorexExtKomp_Zeile_IB1_Y +=belnorexLSA3_Zeilenhöhe;
				}
			}

			// All IB1 LSA8 devices share one row whatever their count, and the cursor advances 18
			// mm once. The reset runs even when there are none.
			int nAnz_cLSA8 = cLSA8.AnzahlExtGerAnIB1();
			cLSA8.ResetEnumerator();
			if (nAnz_cLSA8 != 0)
			{
				for (int i = 1; i <= nAnz_cLSA8; i ++)
				{
					DrawLSA8(belnorexExtKomp_Zeile_IB1_Y, i, cLSA8.GetNextGerElementEnum(1), 1, graphObj);
				}
				belnorexExtKomp_Zeile_IB1_Y +=belnorexLSA8_Zeilenhöhe;
			}


			// IB2 LSA3 uses the same two-row split but wraps after 5; for example, 7 devices give
			// a row of 5 and a row of 2.
			nAnz_cLSA3 = cLSA3.AnzahlExtGerAnIB2();
			if (nAnz_cLSA3 != 0)
			{
				if (nAnz_cLSA3 <= 5)
				{
					cLSA3.ResetEnumerator();
					for (int i = 1; i <= nAnz_cLSA3; i ++)
						DrawLSA3(belnorexExtKomp_Zeile_IB1_Y, i, cLSA3.GetNextGerElementEnum(2), 2, graphObj);
					belnorexExtKomp_Zeile_IB1_Y +=belnorexLSA3_Zeilenhöhe;
				}
				else
				{
					cLSA3.ResetEnumerator();
					for (int i = 1; i <= 5; i ++)	// Maximal 5 LSA3 passen in die 1 Zeile im Bild
						DrawLSA3(belnorexExtKomp_Zeile_IB1_Y, i, cLSA3.GetNextGerElementEnum(2), 2, graphObj);
					belnorexExtKomp_Zeile_IB1_Y += belnorexLSA3_Zeilenhöhe;
					for (int i = 6; i <= nAnz_cLSA3; i ++)	
						DrawLSA3(belnorexExtKomp_Zeile_IB1_Y, i-5, cLSA3.GetNextGerElementEnum(2), 2, graphObj);
					belnorexExtKomp_Zeile_IB1_Y +=belnorexLSA3_Zeilenhöhe;
				}
			}

			// The IB2 LSA8 row is drawn below whatever IB2 LSA3 rows were placed.
			nAnz_cLSA8 = cLSA8.AnzahlExtGerAnIB2();
			cLSA8.ResetEnumerator();
			if (nAnz_cLSA8 != 0)
			{
				for (int i = 1; i <= nAnz_cLSA8; i ++)
				{
					DrawLSA8(belnorexExtKomp_Zeile_IB1_Y, i, cLSA8.GetNextGerElementEnum(2), 2, graphObj);
				}
				belnorexExtKomp_Zeile_IB1_Y +=belnorexLSA8_Zeilenhöhe;
			}


			// DPÜ devices, all on IB2, are laid out in rows of 11, 11 and 9, placed 0, 15 and 30
			// mm below the cursor. Device 12 lands in column 1 of the second row and device 23 in
			// column 1 of the third. Numbers above 31 match no branch and are not drawn. The
			// cursor is not advanced afterwards.
			int nAnz_cDPÜ = cDPÜ.AnzahlExtGerAnIB2();
			if (nAnz_cDPÜ != 0)
			{
				cDPÜ.ResetEnumerator();
				if (nAnz_cDPÜ != 0)
				{
					for (int i = 1; i <= nAnz_cDPÜ; i ++)
					{
						if (i <= 11)
							DrawKleineDPÜ(belnorexExtKomp_Zeile_IB1_Y, i, cDPÜ.GetNextGerElementEnum(2), 2, graphObj);
						else if (i <= 22)
							DrawKleineDPÜ(belnorexExtKomp_Zeile_IB1_Y + belnorexDPÜ_Zeilenhöhe, i - 11, cDPÜ.GetNextGerElementEnum(2), 2, graphObj);
						else if (i <= 31)
							DrawKleineDPÜ(belnorexExtKomp_Zeile_IB1_Y + 2 * belnorexDPÜ_Zeilenhöhe, i - 22, cDPÜ.GetNextGerElementEnum(2), 2, graphObj);
					}
				}
			}
			#endregion
		}


		#endregion //DrawSchematic()


		#region Kontrollfunktionen-Events
		/// <summary>
		/// The slider sets fSkalierung to value / 10 (7 gives 0.7) and invalidates the picture box,
		/// whose Paint handler redraws. During that redraw the page scale is read from the slider
		/// itself.
		/// </summary>
		private void trackbarZoom_Scroll(object sender, EventArgs e)
		{
			fSkalierung = ((TrackBar)sender).Value / (float)10;
			pboxAnsicht_S1.Invalidate();
		}


		/// <summary>
		/// Only the chosen printer's name is copied onto printdocSchematic. Each requested copy is
		/// a separate Print call, and the check after printing ends the loop after the sixth job,
		/// so 10 copies give 6 prints.
		/// </summary>
		private void btnDrucken_Click(object sender, EventArgs e)
		{
			PrintDialog dlg = new PrintDialog();
			dlg.AllowSomePages = false;
			dlg.UseEXDialog = true;

			DialogResult res = dlg.ShowDialog();
			if (res == DialogResult.OK)
			{
				printdocSchematic.PrinterSettings.PrinterName = dlg.PrinterSettings.PrinterName;
				for (int i = 1; i <= dlg.PrinterSettings.Copies;i ++)
				{
					printdocSchematic.Print();
					if (i > 5)	//Vorsichtsmaßnahme: Ich hatte einmal ein Druckerproblem mit einem Laserdrucker, d.h. ich habe mehrfach die Anzahl an Kopien
					{			// erhalten, die ich eingab; obwohl ich im Druckmanager sah, dass nur das eine Dokument in der Queue stand. 
						break;
					}
				}
			}
		}

		/// <summary>
		/// Printing forces both scale factors to 0.9: fSkalierung directly, and the page scale
		/// through the slider value that DrawSchematic reads. Setting TrackBar.Value in code does
		/// not raise Scroll, so fSkalierung is set here by hand. The slider value is restored
		/// afterwards, but fSkalierung stays at 0.9 until the next zoom or a new form.
		/// </summary>
		private void printdocSchematic_PrintPage(object sender, PrintPageEventArgs e)
		{
			int iOldValue = trackbarZoom.Value;
			fSkalierung = (float)(0.9);
			trackbarZoom.Value = Convert.ToInt32((double)9);
			DrawSchematic(true, e.Graphics);
			trackbarZoom.Value = iOldValue;
		}

		/// <summary>
		/// Closes the preview when a print job ends.
		/// </summary>
		private void printdocSchematic_EndPrint(object sender, PrintEventArgs e)
		{
			this.Close();
		}

		private void CSchematicCPS64_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Scrolling moves the picture box inside the panel, and the requested redraw makes its
		/// Paint handler draw the schematic again.
		/// </summary>
		private void pnlScrollBars_PicBox_S1_Scroll(object sender, ScrollEventArgs e)
		{
			pboxAnsicht_S1.Invalidate();
		}

		private void btnAbbruch_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion //Kontrollfunktionen-Events'

		/// <summary>
		/// Preview painting draws with the paint event's Graphics, including the page outline.
		/// </summary>
		private void pboxAnsicht_S1_Paint(object sender, PaintEventArgs e)
		{
			DrawSchematic(false, e.Graphics);
		}



		#region Hilfsfunktionen


		#region DrawSKU(), DrawRIF(), DrawKleineDPÜ(), DrawLSA3(), DrawLSA8()

		/// <summary>
		/// Fixed-position slot drawing. The top is 57, the fuse circles use the absolute rows 68 to
		/// 98, and x has no +20 shift, so slot 1 starts at x 20. The overload below takes the top
		/// from its caller.
		/// </summary>
		private void DrawSKU(int PlatzNr, bool bBelegt, SKU_Konfiguration.eSKUTyp eSKU_Typ, Graphics gCanvas)
		{
			// Slot x is 10 mm per preceding slot plus a 0.5 mm gap each, so slot 3 starts at 20 +
			// 20 + 1 = 41.
			float nX = belnorexSKU_IB1_Platz1_X + belnorexSKU_Breite * (PlatzNr - 1) + ((PlatzNr - 1) * 0.5f);

			
			// The frame is drawn first for every slot. The branches then add hatching, or a type
			// label and fuse circles.
			gCanvas.DrawRectangle(new Pen(Color.Black, belnorexSKU_RahmenPenWidth * fSkalierung), nX, belnorexSKU_IB1_Platz1_Y, belnorexSKU_Breite, belnorexSKU_Höhe);

			// 1. Unbelegt, d.h. grau und schraffiert
			if (bBelegt == false)
			{
				gCanvas.FillRectangle(new HatchBrush(HatchStyle.ForwardDiagonal, Color.LightGray, Color.White), nX, belnorexSKU_IB1_Platz1_Y, belnorexSKU_Breite, belnorexSKU_Höhe);
				gCanvas.DrawRectangle(new Pen(Color.Black, belnorexSKU_RahmenPenWidth * fSkalierung), nX, belnorexSKU_IB1_Platz1_Y, belnorexSKU_Breite, belnorexSKU_Höhe);	// Rahmen muss 2-fach gezeichnet werden, ansonsten Linien zw. HatchBrush
			}
						
			// 2. SKU-Typ
			else if (eSKU_Typ == SKU_Konfiguration.eSKUTyp.SKU_4x2A)
			{
				gCanvas.DrawString("4x2A", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, nX + 0.4f, belnorexSKU_IB1_Platz1_Y + 3);
				
				int nTemp = (int)nX + 3;
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung1_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung1_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung2_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung2_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung3_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung3_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung4_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung4_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
			}
			
			else if (eSKU_Typ == SKU_Konfiguration.eSKUTyp.SKU_2x4A)
			{
				gCanvas.DrawString("2x4A", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, nX + 0.4f, belnorexSKU_IB1_Platz1_Y + 3);

				int nTemp = (int)nX + 3;
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung1_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung1_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung2_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung2_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
			}
			
			else if (eSKU_Typ == SKU_Konfiguration.eSKUTyp.SKU_1x6A)
			{
				gCanvas.DrawString("1x6A", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, nX + 0.4f, belnorexSKU_IB1_Platz1_Y + 3);
				
				int nTemp = (int)nX + 3;
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung1_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, belnorexSKU_Sicherung1_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
			}

			else if (eSKU_Typ == SKU_Konfiguration.eSKUTyp.US_24V)
			{
				gCanvas.DrawString("24V", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, nX + 1.5f, belnorexSKU_IB1_Platz1_Y +3);
				gCanvas.DrawString("Substation", new Font("Arial", 9 * fSkalierung, FontStyle.Italic), Brushes.Black, nX + 2.5f, belnorexSKU_IB1_Platz1_Y +17, new StringFormat(StringFormatFlags.DirectionVertical));
			}
		}

		/// <summary>
		/// Slot drawing used by DrawSchematic_ff, with the row top passed in. A free slot is
		/// hatched. An occupied slot gets its type label and one pair of fuse circles per fuse row:
		/// four rows for 4x2A, two for 2x4A, one for 1x6A and none for 24V. An occupied UNKNOWN
		/// slot keeps only its frame.
		/// </summary>
		private void DrawSKU(int Y_SKU_oben, int PlatzNr, bool bBelegt, SKU_Konfiguration.eSKUTyp eSKU_Typ, Graphics gCanvas)
		{
			// x is the fixed overload's position plus 20: slot 1 at 40, slot 2 at 50.5, and slot
			// 16 at 197.5 with its right edge at 207.5.
			float nX = belnorexSKU_IB1_Platz1_X + belnorexSKU_Breite * (PlatzNr - 1) + ((PlatzNr - 1) * 0.5f)+20;

			gCanvas.DrawRectangle(new Pen(Color.Black, belnorexSKU_RahmenPenWidth * fSkalierung), nX, Y_SKU_oben, belnorexSKU_Breite, belnorexSKU_Höhe);

			// 1. Unbelegt, d.h. grau und schraffiert
			if (bBelegt == false)
			{
				gCanvas.FillRectangle(new HatchBrush(HatchStyle.ForwardDiagonal, Color.LightGray, Color.White), nX, Y_SKU_oben, belnorexSKU_Breite, belnorexSKU_Höhe);
				gCanvas.DrawRectangle(new Pen(Color.Black, belnorexSKU_RahmenPenWidth * fSkalierung), nX, Y_SKU_oben, belnorexSKU_Breite, belnorexSKU_Höhe);	// Rahmen muss 2-fach gezeichnet werden, ansonsten Linien zw. HatchBrush
			}
						
			// 2. SKU-Typ
			else if (eSKU_Typ == SKU_Konfiguration.eSKUTyp.SKU_4x2A)
			{
				gCanvas.DrawString("4x2A", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, nX + 0.4f, Y_SKU_oben + 3);
				// The circles' x is cut to whole millimetres by the int cast, so slot 2 at 50.5
				// gives 53. The circles' position within a slot therefore varies by up to half a
				// millimetre.
				int nTemp = (int)nX + 3;
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung1_Offset_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung1_Offset_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung2_Offset_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung2_Offset_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung3_Offset_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung3_Offset_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung4_Offset_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung4_Offset_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
			}
			
			else if (eSKU_Typ == SKU_Konfiguration.eSKUTyp.SKU_2x4A)
			{
				gCanvas.DrawString("2x4A", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, nX + 0.4f, Y_SKU_oben + 3);

				int nTemp = (int)nX + 3;
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung1_Offset_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung1_Offset_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung2_Offset_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung2_Offset_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
			}
			
			else if (eSKU_Typ == SKU_Konfiguration.eSKUTyp.SKU_1x6A)
			{
				gCanvas.DrawString("1x6A", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, nX + 0.4f, Y_SKU_oben + 3);
				
				int nTemp = (int)nX + 3;
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung1_Offset_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
				gCanvas.DrawEllipse(new Pen(Color.Black, belnorexSKU_SicherungPenWidth * fSkalierung), new Rectangle(nTemp, Y_SKU_oben + belnorexSKU_Sicherung1_Offset_Y + belnorexSKU_AbstandSicherPaar_Y, belnorexSKU_DurchmesserSicherung, belnorexSKU_DurchmesserSicherung));
			}
			
			else if (eSKU_Typ == SKU_Konfiguration.eSKUTyp.US_24V)
			{
				gCanvas.DrawString("24V", new Font("Arial", 10 * fSkalierung, FontStyle.Bold), Brushes.Black, nX + 1.5f, Y_SKU_oben +3);
				// The vertical StringFormat runs the text down the slot, starting 17 mm below its
				// top.
				gCanvas.DrawString("Substation", new Font("Arial", 9 * fSkalierung, FontStyle.Italic), Brushes.Black, nX + 2.5f, Y_SKU_oben +17, new StringFormat(StringFormatFlags.DirectionVertical));
			}
		}


		/// <summary>
		/// RIF panel at the right end of the header box: a vertical divider at x 158 over the box
		/// height, the RIF and IB labels, and RIF5.bmp stretched to 26 by 16 mm at (160, 34). The
		/// bitmap is loaded from disk on every draw.
		/// </summary>
		private void DrawRIF(int IBNr, Graphics gCanvas)
		{
			int nXUrspung = belnorexRahmenSteuerteil_X2 - 30;
			int nYUrsprung = belnorexRahmenSteuerteil_Y;
			gCanvas.DrawLine(new Pen(Color.Black, belnorexExtKomp_RahmenPenWidth * fSkalierung), nXUrspung, nYUrsprung, nXUrspung, nYUrsprung + belnorexRahmenSteuerteil_Höhe);
			gCanvas.DrawString("RIF", new Font("Arial", 13 * fSkalierung, FontStyle.Regular), Brushes.Black, nXUrspung + 5, nYUrsprung + 3);
			gCanvas.DrawString("IB " + IBNr, new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, nXUrspung + 18, nYUrsprung + 3);
			Image imgRIF = Image.FromFile(Application.StartupPath + @"\BMP\RIF5.bmp");
			gCanvas.DrawImage(imgRIF, nXUrspung + 2, nYUrsprung + 12, belnorexRIF_Breite, belnorexRIF_Höhe);
		}
		
		private void DrawKleineDPÜ(int Y_DPÜ_oben, int SpaltenNr, int Adresse, int IBNr, Graphics gCanvas)
		{
			# region 2.Panel anlegen
			// x for DPÜ column SpaltenNr is 20 + (SpaltenNr-1)*16 + 20, so column 1 is at 40 and
			// column 2 at 56.
			int nX =  belnorexDPÜ_AnfangSpalte1_X + (SpaltenNr - 1) * belnorexDPÜ_BreiteSpalte + 20;
			

			gCanvas.DrawRectangle(new Pen(Color.Black, belnorexExtKomp_RahmenPenWidth * fSkalierung), nX, Y_DPÜ_oben, belnorexDPÜ_Breite, belnorexDPÜ_Höhe);
			Pen p = new Pen(Color.Black, 0.5f);
			p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			gCanvas.DrawLine(p, nX, Y_DPÜ_oben + 6, nX + belnorexDPÜ_Breite, Y_DPÜ_oben + 6);
			gCanvas.DrawString("DPÜ", new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, nX + 3, Y_DPÜ_oben +  1);
			gCanvas.DrawString("Adr:" + Adresse, new Font("Arial", 12 * fSkalierung, FontStyle.Regular), Brushes.Black, nX + 1, Y_DPÜ_oben + 7);
			#endregion
		}
		private void DrawLSA3(int Y_LSA_oben, int SpaltenNr, int Adresse, int IBNr, Graphics gCanvas)
		{
			#region 1. Panel anlegen
			// LSA3 column x is 40 + (SpaltenNr-1)*21; for example, column 5 is at 124.
			int nX = belnorexLSA3_AnfangSpalte1_X + (SpaltenNr - 1) * belnorexLSA3_BreiteSpalte + 20;

			gCanvas.DrawRectangle(new Pen(Color.Black, belnorexExtKomp_RahmenPenWidth * fSkalierung), nX, Y_LSA_oben, belnorexLSA3_Breite, belnorexLSA3_Höhe);

			Pen p = new Pen(Color.Black, 0.5f);
			p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			// Dashed divider 7 mm below the top. The address text sits below it at top + 16 - 6 =
			// top + 10.
			gCanvas.DrawLine(p, nX, Y_LSA_oben + 7, nX + belnorexLSA3_Breite, Y_LSA_oben + 7);
			gCanvas.DrawString("LSA3", new Font("Arial", 12 * fSkalierung, FontStyle.Regular), Brushes.Black, nX + 2, Y_LSA_oben + 2);
			gCanvas.DrawString("Adr: " + Adresse, new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, nX + 2, Y_LSA_oben + belnorexLSA3_Höhe - 6);
			#endregion
		}
		
		private void DrawLSA8(int Y_LSA_oben, int SpaltenNr, int Adresse, int IBNr, Graphics gCanvas)
		{
			#region 2. Panel anlegen
			// LSA8 column x is 40 + (SpaltenNr-1)*35. The start comes from the general
			// external-component column, which has the same value, 20, as the LSA8 one.
			int nX = belnorexExtKomp_AnfangSpalte1_X + (SpaltenNr - 1) * belnorexLSA8_BreiteSpalte + 20;

			gCanvas.DrawRectangle(new Pen(Color.Black, belnorexExtKomp_RahmenPenWidth * fSkalierung), nX, Y_LSA_oben, belnorexLSA8_Breite, belnorexLSA8_Höhe);

			Pen p = new Pen(Color.Black, 0.5f);
			p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			gCanvas.DrawLine(p, nX, Y_LSA_oben + 7, nX + belnorexLSA8_Breite, Y_LSA_oben + 7);
			gCanvas.DrawString("LSA8", new Font("Arial", 12 * fSkalierung, FontStyle.Regular), Brushes.Black, nX + 2, Y_LSA_oben + 2);
			gCanvas.DrawString("Adr: " + Adresse, new Font("Arial", 11 * fSkalierung, FontStyle.Regular), Brushes.Black, nX + 2, Y_LSA_oben + belnorexLSA8_Höhe - 6);
			#endregion
		}

		#endregion //alle Zeichenfunktionen



		#endregion // Hilfsfunktionen


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true, the designer's components container is released before the
			// base form's disposal runs.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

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
	}
}
