/*
 * Builds, shows and tears down the MDI child windows and the main-window navigation for the chosen
 * plant type. ErzeugeFenster first adjusts the main window's buttons and menus through
 * ObjInMainWnd and stores the type in eAktuellerAnlagentyp. It then calls the type's private
 * builder, which creates each form in a GlobalVar field and parents it to WndMain, and
 * ShowFensterFileOpen places and shows the first windows. SchließeFensterAktuelleAnlage reads
 * eAktuellerAnlagentyp to close that same set and to reset the menus through ObjInMainWnd_Close,
 * so it has to run before another type is created. All window state lives in static GlobalVar
 * fields that the rest of the program shares.
 */
namespace FileCreator
{
	using System;
	using System.Windows.Forms;
	using static GlobalVar;
	public static class CAnlagenSpezifisch
	{
		/// <summary>
		/// Creates the full CPS220_64 window set as MDI children of WndMain: the settings and
		/// configuration forms, six shared device forms, 32 place forms and a 32 by 4 grid of lamp
		/// forms.
		/// </summary>
		private static void CPS220_64(bool bWndfortschritt, string Überschrift)
		{
			WndCPS64Einst = new WndGerätEinstellungCPS64();
			WndCPS64Einst.MdiParent = WndMain;
			WndCPS64Konf = new WndGerätKonfig();
			WndCPS64Konf.MdiParent = WndMain;
			GlobalVar.WndDPÜ = new WndDPÜ();
			GlobalVar.WndDPÜ.MdiParent = WndMain;
			GlobalVar.WndLSA3 = new WndLSA3();
			GlobalVar.WndLSA3.MdiParent = WndMain;
			GlobalVar.WndLSA8 = new WndLSA8();
			GlobalVar.WndLSA8.MdiParent = WndMain;
			GlobalVar.WndRIF = new WndRIF();
			GlobalVar.WndRIF.MdiParent = WndMain;
			GlobalVar.WndSLÜ = new WndSLÜ();
			GlobalVar.WndSLÜ.MdiParent = WndMain;
			GlobalVar.WndTLS = new WndTLS();
			GlobalVar.WndTLS.MdiParent = WndMain;
			// Place numbers run from 1 to 32 and go 1-based into the constructor, while array
			// slots are 0-based, so place 1 lands in WndPlatz[0]; WndPlatz needs at least 32
			// slots.
			for (int i = 1; i <= 32; i++)
			{
				WndPlatz[i - 1] = new WndPlatzAndSk(i);
				WndPlatz[i - 1].MdiParent = WndMain;
			}
			// Example: place 3 with lamp 2 becomes WndLeuchte[2, 1], constructed with (3, 2); the
			// array needs at least 32 rows and 4 columns.
			for (int idxPlatz = 1; idxPlatz <= 32; idxPlatz++)
			{
				for (int idxLeuchte = 1; idxLeuchte <= 4; idxLeuchte++)
				{
					WndLeuchte[idxPlatz - 1, idxLeuchte - 1] = new WndLeuchten(idxPlatz, idxLeuchte);
					WndLeuchte[idxPlatz - 1, idxLeuchte - 1].MdiParent = WndMain;
				}
			}
			// Preselects the 4x20 display option on the newly created configuration form.
			WndCPS64Konf.radBtn4x20Display.Checked = true;
		}

		/// <summary>
		/// Creates only the five shared device forms. Unlike CPS220_64, there is no WndTLS and no
		/// settings, configuration, place or lamp forms.
		/// </summary>
		private static void CPS220_48_1(bool bWndfortschritt, string Überschrift)
		{
			GlobalVar.WndDPÜ = new WndDPÜ();
			GlobalVar.WndDPÜ.MdiParent = WndMain;
			GlobalVar.WndLSA3 = new WndLSA3();
			GlobalVar.WndLSA3.MdiParent = WndMain;
			GlobalVar.WndLSA8 = new WndLSA8();
			GlobalVar.WndLSA8.MdiParent = WndMain;
			GlobalVar.WndRIF = new WndRIF();
			GlobalVar.WndRIF.MdiParent = WndMain;
			GlobalVar.WndSLÜ = new WndSLÜ();
			GlobalVar.WndSLÜ.MdiParent = WndMain;
		}

		/// <summary>
		/// Builds the same forms as CPS220_48_1, but it is reached only through the TFT overload of
		/// ErzeugeFenster.
		/// </summary>
		private static void CPS220_48_1TFT(bool bWndfortschritt, string Überschrift)
		{
			GlobalVar.WndDPÜ = new WndDPÜ();
			GlobalVar.WndDPÜ.MdiParent = WndMain;
			GlobalVar.WndLSA3 = new WndLSA3();
			GlobalVar.WndLSA3.MdiParent = WndMain;
			GlobalVar.WndLSA8 = new WndLSA8();
			GlobalVar.WndLSA8.MdiParent = WndMain;
			GlobalVar.WndRIF = new WndRIF();
			GlobalVar.WndRIF.MdiParent = WndMain;
			GlobalVar.WndSLÜ = new WndSLÜ();
			GlobalVar.WndSLÜ.MdiParent = WndMain;
		}

		/// <summary>
		/// Nothing is built for CPS220_US, so ErzeugeFenster leaves this type without child
		/// windows.
		/// </summary>
		private static void CPS220_US()
		{
		}

		/// <summary>
		/// Creates the CLS settings form, one place form and four lamp forms. Only when
		/// bExtFctCLSLeuchtenCalc is set does it also create the lamp calculation object and its
		/// window.
		/// </summary>
		private static void CLS(bool bWndfortschritt, string Überschrift)
		{
			WndCLSEinst = new WndGerätEinstellungCLS();
			WndCLSEinst.MdiParent = WndMain;
			WndCLSPlatz = new WndPlatzAndSkCLS(1);
			WndCLSPlatz.MdiParent = WndMain;
			for (int idxSkPlatz = 1; idxSkPlatz <= 4; idxSkPlatz++)
			{
				WndLeuchteCLS[idxSkPlatz - 1] = new WndLeuchtenCLS(idxSkPlatz);
				WndLeuchteCLS[idxSkPlatz - 1].MdiParent = WndMain;
				// A Manual start position is needed for the Location (0, 0) to take effect; with
				// another StartPosition, WinForms would choose the position itself.
				WndLeuchteCLS[idxSkPlatz - 1].StartPosition = FormStartPosition.Manual;
				WndLeuchteCLS[idxSkPlatz - 1].Location = new System.Drawing.Point(0, 0);
				// Only widths change: the form's maximum and current width go through
				// CUtil.DPI(542) and the inner panel's through CUtil.DPI(515), while each height
				// keeps its designed value. MaximumSize is set first so that the new Size is not
				// clamped by a smaller maximum.
				WndLeuchteCLS[idxSkPlatz - 1].MaximumSize = new System.Drawing.Size(CUtil.DPI(542), WndLeuchteCLS[idxSkPlatz - 1].MaximumSize.Height);
				WndLeuchteCLS[idxSkPlatz - 1].Size = new System.Drawing.Size(CUtil.DPI(542), WndLeuchteCLS[idxSkPlatz - 1].Size.Height);
				WndLeuchteCLS[idxSkPlatz - 1].pnlLeuchten.Size = new System.Drawing.Size(CUtil.DPI(515), WndLeuchteCLS[idxSkPlatz - 1].pnlLeuchten.Size.Height);
				// Hides the panels pnlLBerechnung_1 to pnlLBerechnung_20. Each one must sit
				// directly in pnlLeuchten, because the string indexer yields null for a missing
				// key and the Visible assignment would then throw.
				for (int i = 1; i <= 20; i++)
				{
					WndLeuchteCLS[idxSkPlatz - 1].pnlLeuchten.Controls["pnlLBerechnung_" + i.ToString()].Visible = false;
				}
			}
			// The calculation window is created without an MdiParent. Because it exists only when
			// this flag is set, SchließeFensterAktuelleAnlage checks it for null.
			if (bExtFctCLSLeuchtenCalc)
			{
				CLSLBerechnung = new FileCreator.CLS.CLeuchtenBerechnung();
				WndLeuchtenberechnungCLS = new FileCreator.CLS.WndLeuchtenberechnung();
			}
		}

		/// <summary>
		/// Works like CLS but uses the two-place form WndCLS2sPlatz and fills only the first two
		/// WndLeuchteCLS slots. For that reason, closing this type walks only indices 0 and 1.
		/// </summary>
		private static void CLS2Sk(bool bWndfortschritt, string Überschrift)
		{
			WndCLSEinst = new WndGerätEinstellungCLS();
			WndCLSEinst.MdiParent = WndMain;
			WndCLS2sPlatz = new WndPlatzAndSkCLS2Sk(1);
			WndCLS2sPlatz.MdiParent = WndMain;
			for (int idxSkPlatz = 1; idxSkPlatz <= 2; idxSkPlatz++)
			{
				WndLeuchteCLS[idxSkPlatz - 1] = new WndLeuchtenCLS(idxSkPlatz);
				WndLeuchteCLS[idxSkPlatz - 1].MdiParent = WndMain;
				WndLeuchteCLS[idxSkPlatz - 1].StartPosition = FormStartPosition.Manual;
				WndLeuchteCLS[idxSkPlatz - 1].Location = new System.Drawing.Point(0, 0);
				WndLeuchteCLS[idxSkPlatz - 1].MaximumSize = new System.Drawing.Size(CUtil.DPI(542), WndLeuchteCLS[idxSkPlatz - 1].MaximumSize.Height);
				WndLeuchteCLS[idxSkPlatz - 1].Size = new System.Drawing.Size(CUtil.DPI(542), WndLeuchteCLS[idxSkPlatz - 1].Size.Height);
				WndLeuchteCLS[idxSkPlatz - 1].pnlLeuchten.Size = new System.Drawing.Size(CUtil.DPI(515), WndLeuchteCLS[idxSkPlatz - 1].pnlLeuchten.Size.Height);
				for (int i = 1; i <= 20; i++)
				{
					WndLeuchteCLS[idxSkPlatz - 1].pnlLeuchten.Controls["pnlLBerechnung_" + i.ToString()].Visible = false;
				}
			}
			if (bExtFctCLSLeuchtenCalc)
			{
				CLSLBerechnung = new FileCreator.CLS.CLeuchtenBerechnung();
				WndLeuchtenberechnungCLS = new FileCreator.CLS.WndLeuchtenberechnung();
			}
		}

		private static void BNS(bool bWndfortschritt, string Überschrift)
		{
			GlobalVar.WndPlatzBNS = new WndPlatzBNS();
			GlobalVar.WndPlatzBNS.MdiParent = WndMain;
			WndBNSEinst = new WndGerätEinstellungBNS();
			WndBNSEinst.MdiParent = WndMain;
			WndLeuchteBNS_Str1 = new WndLeuchtenBNSStr1();
			WndLeuchteBNS_Str1.MdiParent = WndMain;
			WndLeuchteBNS_Str2 = new WndLeuchtenBNSStr2();
			WndLeuchteBNS_Str2.MdiParent = WndMain;
		}

		/// <summary>
		/// Diese Funktion schließt alle für die aktuelle angelege Panelart nicht benötigten Fenster 
		/// </summary>
		public static void SchließeFensterAktuelleAnlage()
		{
			// Menu and button state is reset first, using the same stored type that selects below
			// which windows to close.
			ObjInMainWnd_Close(eAktuellerAnlagentyp);
			if (eAktuellerAnlagentyp == eAnlage.CPS220_64)
			{
				WndCPS64Einst.Close();
				WndCPS64Konf.Close();
				// These loops walk the full array lengths, so every slot must hold a form that
				// CPS220_64 created.
				for (int idxWnd = 0; idxWnd < WndPlatz.Length; idxWnd++)
				{
					WndPlatz[idxWnd].Close();
				}
				for (int idxWndPlatz = 0; idxWndPlatz < WndLeuchte.GetLength(0); idxWndPlatz++)
				{
					for (int idxWndLeuchte = 0; idxWndLeuchte < WndLeuchte.GetLength(1); idxWndLeuchte++)
					{
						WndLeuchte[idxWndPlatz, idxWndLeuchte].Close();
					}
				}
				GlobalVar.WndDPÜ.Close();
				GlobalVar.WndLSA3.Close();
				GlobalVar.WndLSA8.Close();
				GlobalVar.WndRIF.Close();
				GlobalVar.WndSLÜ.Close();
				GlobalVar.WndTLS.Close();
			}
			if (eAktuellerAnlagentyp == eAnlage.CLS)
			{
				WndCLSEinst.Close();
				WndCLSPlatz.Close();
				// Walks every WndLeuchteCLS slot, so each slot must hold a form; CLS fills four.
				for (int idxPlatz = 0; idxPlatz < WndLeuchteCLS.Length; idxPlatz++)
					WndLeuchteCLS[idxPlatz].Close();
				if (WndLeuchtenberechnungCLS != null)
				{
					WndLeuchtenberechnungCLS.Close();
					// Nulled after closing so that a later CLS or CLS2Sk close does not touch a
					// form that was never recreated while bExtFctCLSLeuchtenCalc is off.
					WndLeuchtenberechnungCLS = null;
				}
			}
			if (eAktuellerAnlagentyp == eAnlage.CLS2Sk)
			{
				WndCLSEinst.Close();
				WndCLS2sPlatz.Close();
				for (int idxPlatz = 0; idxPlatz < 2; idxPlatz++)
					WndLeuchteCLS[idxPlatz].Close();
				if (WndLeuchtenberechnungCLS != null)
				{
					WndLeuchtenberechnungCLS.Close();
					WndLeuchtenberechnungCLS = null;
				}
			}
			if (eAktuellerAnlagentyp == eAnlage.BNS)
			{
				WndBNSEinst.Close();
				GlobalVar.WndPlatzBNS.Close();
				WndLeuchteBNS_Str1.Close();
				WndLeuchteBNS_Str2.Close();
			}
		}

		/// <summary>
		/// Builds a plant in order: navigation first, then windows, then the first display.
		/// CPS220_US creates no windows, and CPS220_48_1_US only stores the type. For CPS220_48_1,
		/// ShowFensterFileOpen shows nothing.
		/// </summary>
		public static void ErzeugeFenster(eAnlage eAnlagentyp, bool bFensterFortschritt, string strÜberschrift)
		{
			// objekte erzeugen hier
			ObjInMainWnd(eAnlagentyp);
			eAktuellerAnlagentyp = eAnlagentyp;
			switch (eAnlagentyp)
			{
				case eAnlage.CPS220_64:
					CPS220_64(bFensterFortschritt, strÜberschrift);
					ShowFensterFileOpen(eAnlage.CPS220_64);
					break;
				case eAnlage.CPS220_48_1:
					CPS220_48_1(bFensterFortschritt, strÜberschrift);
					ShowFensterFileOpen(eAnlage.CPS220_48_1);
					break;
				case eAnlage.CPS220_US:
					CPS220_US();
					break;
				case eAnlage.CLS:
					CLS(bFensterFortschritt, strÜberschrift);
					ShowFensterFileOpen(eAnlage.CLS);
					break;
				case eAnlage.CLS2Sk:
					CLS2Sk(bFensterFortschritt, strÜberschrift);
					ShowFensterFileOpen(eAnlage.CLS2Sk);
					break;
				case eAnlage.BNS:
					BNS(bFensterFortschritt, strÜberschrift);
					ShowFensterFileOpen(eAnlage.BNS);
					break;
				case eAnlage.CPS220_48_1_US:
					break;
			}
			eAktuellerAnlagentyp = eAnlagentyp;
		}
		/// <summary>
		/// Acts only on CPS220_48_1 with a TFT control part. Any other combination returns without
		/// changing navigation, windows, eAktuellerAnlagentyp or e48_1_StTeil. This is the only
		/// path here that stores the control part in e48_1_StTeil.
		/// </summary>
		public static void ErzeugeFenster(eAnlage eAnlagentyp, eCPS48_1_Steuerteil StTeil, bool bFensterFortschritt, string strÜberschrift)
		{
			if ((eAnlagentyp == eAnlage.CPS220_48_1) &&
				(StTeil == eCPS48_1_Steuerteil.TFT))
			{
				ObjInMainWnd(eAnlagentyp, eCPS48_1_Steuerteil.TFT);
				CPS220_48_1TFT(bFensterFortschritt, strÜberschrift);
				ShowFensterFileOpen(eAnlage.CPS220_48_1, eCPS48_1_Steuerteil.TFT);
				eAktuellerAnlagentyp = eAnlage.CPS220_48_1;
				e48_1_StTeil = eCPS48_1_Steuerteil.TFT;
			}
		}

		// Trennung in 2 Routinen, da 48/1-Steuerteil erst nach TFT-Rückmeldung 
		// erzeugt werden kann.

		public static void ShowFensterFileOpen(eAnlage eAnlagentyp)
		{
			// ""TFT-Bedienung - Die Reihenfolge der Fensterdarstellung wurde gemaess TFT-Anforderungen angepasst.""
			// neu ab Version 1.17.8 vom 28.6.16
			// Die Reihenfolge der Fensterdarstellung wurde gemaess TFT-Anforderungen angepasst.
			switch (eAnlagentyp)
			{
				// The settings form is placed at (5, 5) and the configuration form at (100, 100),
				// so they are offset rather than stacked. StartPosition Manual stops WinForms from
				// overriding Location on the first Show.
				case eAnlage.CPS220_64:
					WndCPS64Einst.Location = new System.Drawing.Point(5, 5);
					WndCPS64Einst.StartPosition = FormStartPosition.Manual;
					WndCPS64Einst.Show();
					WndCPS64Konf.Location = new System.Drawing.Point(100, 100);
					WndCPS64Konf.StartPosition = FormStartPosition.Manual;
					WndCPS64Konf.Show();
					// CPS220_64 offers the configuration button instead of the circuit button; CLS
					// and CLS2Sk do the reverse.
					WndMain.btnGerätKonfig.Show();
					WndMain.btnGerätStromkreis.Hide();
					break;
				case eAnlage.CPS220_48_1:
					/*
					 * ""TFT-Bedienung - Nix mehr - Die Reihenfolge der Fensterdarstellung wurde gemaess TFT-Anforderungen angepasst.""
					 * 
					 * neu ab Version 1.17.8 vom 28.6.16
					 * Keine Fensteranzeige und Bedienung des Steuerteils mehr möglich.
					 * Fehlermöglichkeit (FileOpen gleichzeitig mdt TFT-Anmeldung) für minimiert.
					 * 			 
					 */
					break;
				case eAnlage.CPS220_US:
					break;
				case eAnlage.CLS:
					WndCLSEinst.Location = new System.Drawing.Point(5, 5);
					WndCLSEinst.StartPosition = FormStartPosition.Manual;
					WndCLSEinst.Show();
					WndCLSPlatz.Location = new System.Drawing.Point(90, 80);
					WndCLSPlatz.StartPosition = FormStartPosition.Manual;
					WndCLSPlatz.Show();
					WndMain.btnGerätKonfig.Hide();
					WndMain.btnGerätStromkreis.Show();
					break;
				case eAnlage.CLS2Sk:
					WndCLSEinst.Location = new System.Drawing.Point(5, 5);
					WndCLSEinst.StartPosition = FormStartPosition.Manual;
					WndCLSEinst.Show();
					WndCLS2sPlatz.Location = new System.Drawing.Point(90, 80);
					WndCLS2sPlatz.StartPosition = FormStartPosition.Manual;
					WndCLS2sPlatz.Show();
					WndMain.btnGerätKonfig.Hide();
					WndMain.btnGerätStromkreis.Show();
					break;
				case eAnlage.BNS:
					GlobalVar.WndPlatzBNS.Location = new System.Drawing.Point(90, 80);
					GlobalVar.WndPlatzBNS.StartPosition = FormStartPosition.Manual;
					GlobalVar.WndPlatzBNS.Show();
					WndBNSEinst.Location = new System.Drawing.Point(150, 5);
					WndBNSEinst.StartPosition = FormStartPosition.Manual;
					WndBNSEinst.Show();
					// The two lamp forms are positioned and set to Manual but are not shown here.
					WndLeuchteBNS_Str1.Location = new System.Drawing.Point(4, 110);
					WndLeuchteBNS_Str1.StartPosition = FormStartPosition.Manual;
					WndLeuchteBNS_Str2.Location = new System.Drawing.Point(4, 135);
					WndLeuchteBNS_Str2.StartPosition = FormStartPosition.Manual;
					WndMain.btnGerätStromkreis.Hide();
					WndMain.btnGerätEinstellung.Show();
					break;
			}
		}

		// Neues Fenster für 48/1 TFT-Steuerteil benötigt
		public static void ShowFensterFileOpen(eAnlage eAnlagentyp, eCPS48_1_Steuerteil StTeil)
		{
			// Only the button swap of CPS220_64 applies to the TFT variant; no forms are shown.
			if ((eAnlagentyp == eAnlage.CPS220_48_1) &&
				(StTeil == eCPS48_1_Steuerteil.TFT))
			{
				WndMain.btnGerätKonfig.Show();
				WndMain.btnGerätStromkreis.Hide();
			}
		}
		// Dieses Unterprogramm zeigt bzw verbirgt je nach Anlagentyp die im Hauptfenster 
		// befindlichen Navigationsschaltflächen
		public static void ObjInMainWnd(eAnlage eAnlagentyp)
		{
			// Each case only hides, shows or enables main-window controls. Controls that a case
			// does not mention keep their previous state, which is why ObjInMainWnd_Close resets
			// some of them. CPS220_US and CPS220_48_1_US change nothing, and UNDEF_NULL hides the
			// device buttons but leaves the menus alone.
			switch (eAnlagentyp)
			{
				case eAnlage.UNDEF_NULL:
					WndMain.btnDPÜ.Hide();
					WndMain.btnLSA8.Hide();
					WndMain.btnLSA3.Hide();
					WndMain.btnRIF.Hide();
					WndMain.btnTLS.Hide();
					break;
				case eAnlage.CPS220_64:
					WndMain.btnDPÜ.Show();
					WndMain.btnLSA8.Show();
					WndMain.btnLSA3.Show();
					WndMain.btnRIF.Show();
					WndMain.gbTrennlinie2.Show();
					WndMain.MenuDateiDrucken.Enabled = true;
					WndMain.MenuDruckenKonfiguration.Enabled = true;
					WndMain.MenuDruckenAnlageSchematic.Enabled = true;
					break;
				case eAnlage.CPS220_48_1:
					WndMain.btnDPÜ.Show();
					WndMain.btnLSA8.Show();
					WndMain.btnLSA3.Show();
					WndMain.btnRIF.Show();
					WndMain.gbTrennlinie2.Show();
					WndMain.MenuDateiDrucken.Enabled = true;
					WndMain.MenuDruckenKonfiguration.Enabled = true;
					WndMain.MenuDruckenAnlageSchematic.Enabled = true;
					break;
				case eAnlage.CLS:
					WndMain.btnDPÜ.Hide();
					WndMain.btnLSA8.Hide();
					WndMain.btnLSA3.Hide();
					WndMain.btnRIF.Hide();
					WndMain.btnTLS.Hide();
					WndMain.gbTrennlinie2.Hide();
					WndMain.MenuDateiDrucken.Enabled = true;
					WndMain.MenuDruckenKonfiguration.Enabled = true;
					WndMain.MenuDruckenAnlageSchematic.Enabled = false;
					// The calculation button appears only when the optional CLS calculation is
					// enabled; ObjInMainWnd_Close hides it again.
					if (bExtFctCLSLeuchtenCalc)
					{
						WndMain.btnLeuchtenberechnung.Visible = true;
					}
					break;
				case eAnlage.CLS2Sk:
					WndMain.btnDPÜ.Hide();
					WndMain.btnLSA8.Hide();
					WndMain.btnLSA3.Hide();
					WndMain.btnRIF.Hide();
					WndMain.btnTLS.Hide();
					WndMain.gbTrennlinie2.Hide();
					WndMain.MenuDateiDrucken.Enabled = true;
					WndMain.MenuDruckenKonfiguration.Enabled = true;
					WndMain.MenuDruckenAnlageSchematic.Enabled = false;
					if (bExtFctCLSLeuchtenCalc)
						WndMain.btnLeuchtenberechnung.Visible = true;
					break;
				case eAnlage.BNS:
					WndMain.btnBNSLeuchtenbelegung.Show();
					WndMain.btnDPÜ.Hide();
					WndMain.btnLSA8.Hide();
					WndMain.btnLSA3.Hide();
					WndMain.btnRIF.Hide();
					WndMain.btnTLS.Hide();
					WndMain.gbTrennlinie2.Hide();
					WndMain.MenuSpeichernTextdatei.Enabled = true;
					WndMain.MenuDateiDrucken.Enabled = true;
					// BNS hides the schematic print entry, whereas CLS only disables it.
					WndMain.MenuDruckenAnlageSchematic.Visible = false;
					break;
				case eAnlage.CPS220_US:
					break;
				case eAnlage.CPS220_48_1_US:
					break;
			}
		}
		// Überladen damit hinter eAnlage die Navigation für ein TFT in einem 48/1 
		// freigeschaltet wird
		public static void ObjInMainWnd(eAnlage eAnlagentyp, eCPS48_1_Steuerteil StTeil)
		{
			// Applies the same navigation as the plain CPS220_48_1 case, but only when the control
			// part is TFT.
			if ((eAnlagentyp == eAnlage.CPS220_48_1) &&
				(StTeil == eCPS48_1_Steuerteil.TFT))
			{
				WndMain.btnDPÜ.Show();
				WndMain.btnLSA8.Show();
				WndMain.btnLSA3.Show();
				WndMain.btnRIF.Show();
				WndMain.gbTrennlinie2.Show();
				WndMain.MenuDateiDrucken.Enabled = true;
				WndMain.MenuDruckenKonfiguration.Enabled = true;
				WndMain.MenuDruckenAnlageSchematic.Enabled = true;
			}
		}

		// Sehr ähnliche Routine wie erstere ObjInMainWnd - erspart dennoch die Code-Korrektur,
		// wenn weitere Anlagenarten dazu kommen...
		public static void ObjInMainWnd_Close(eAnlage eAnlagentyp)
		{
			// Undoes only part of what ObjInMainWnd set: the CPS types lose the print menu, the
			// CLS types the calculation button and BNS its lamp assignment button. Types without a
			// case change nothing.
			switch (eAnlagentyp)
			{
				case eAnlage.CPS220_64:
					WndMain.MenuDateiDrucken.Enabled = false;
					break;
				case eAnlage.CPS220_48_1:
					WndMain.MenuDateiDrucken.Enabled = false;
					break;
				case eAnlage.CLS:
					WndMain.btnLeuchtenberechnung.Visible = false;
					break;
				case eAnlage.CLS2Sk:
					WndMain.btnLeuchtenberechnung.Visible = false;
					break;
				case eAnlage.BNS:
					WndMain.btnBNSLeuchtenbelegung.Hide();
					WndMain.MenuSpeichernTextdatei.Enabled = true;
					break;
				case eAnlage.CPS220_48_1_US:
					break;
			}
		}
	}
}
