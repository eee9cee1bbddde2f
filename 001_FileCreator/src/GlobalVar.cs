/*
 * Holds the program-wide static state: language constants and the current language, the chosen
 * file path and name, window and language-text instances, and the current parameter and
 * configuration objects for the CPS64, CLS and BNS device types. Field initializers run when the
 * class is first used, so every window created with new here is constructed at that moment. The
 * save code in CFileHandlerCPS64 reads and replaces the file name and configuration fields held
 * here.
 */
using System;

namespace FileCreator
{
	public static class GlobalVar
	{
		//
		// const
		//
		
		public const int Deutsch = 1, Englisch = 2, Niederlaendisch = 3, Italenisch = 4, Norwegisch = 5, Spanisch = 6;

        // 
        // Steuerteil
        //
        public static eCPS64SteuerteilDisplay eCPS64Steuerteil = eCPS64SteuerteilDisplay.TFT;
        /// <summary>
        /// Starts as UNDEF until a control unit type is assigned.
        /// </summary>
        public static eCPS48_1_Steuerteil e48_1_StTeil = eCPS48_1_Steuerteil.UNDEF;


        // Referenzen auf die Dialog-Windows
        public static MainForm WndMain;

        //
        // PRODUKT - Version
        //
        public static System.Version ProduktVersion;

        //
        // Globale Variablen
        //
        public static CStylus.eStyle Style = CStylus.eStyle.Normal;
        public static bool bNotShowQuestionAndSavePara = false;

        //
        // Dateiname und Pfadangabe
        //
        public static string    strPathVonDatei;
        /// <summary>
        /// SaveParaInRam sets this together with strPathVonDatei from the name picked in the save
        /// dialog, upper-cased and without its directory; the save path is rebuilt from the two.
        /// </summary>
        public static string    strDateiname;

        //
        // Sprache
        //
        public static string strSpracheinstellung;
        /// <summary>
        /// Holds one of the language constants declared above and starts as Deutsch.
        /// </summary>
        public static int Sprache = Deutsch;
        public static eAnlage eAktuellerAnlagentyp = eAnlage.UNDEF_NULL;

		public static WndLngDict_1 ctrlLngDictionary = new WndLngDict_1();
		public static WndLngPrint ctrlLngPrint = new WndLngPrint();
		public static WndLngTexteRT ctrlLngTextCPS64 = new WndLngTexteRT();
		public static WndLngExtKomponenten ctrlLngExtKomp = new WndLngExtKomponenten();
		public static WndLngGerätEinstellungCPS64 ctrlLngGerätEinstellungCPS64 = new WndLngGerätEinstellungCPS64();
		public static WndLngPlatzAndSk ctrlLngPlatzAndSk = new WndLngPlatzAndSk();
		public static WndLngLeuchtenCPS ctrlLngLeuchtenCPS = new WndLngLeuchtenCPS();
		public static WndLngGerätEinstellungCLS ctrlLngGerätEinstellungCLS = new WndLngGerätEinstellungCLS();
		public static WndLngLeuchtenCLS ctrlLngLeuchtenCLS = new WndLngLeuchtenCLS();

        // Wnd-Ctrl
		public static WndGerätEinstellungCPS64 WndCPS64Einst = new WndGerätEinstellungCPS64();
		public static WndGerätKonfig WndCPS64Konf = new WndGerätKonfig();
		/// <summary>
		/// Only the 32-element array is created here; its elements stay null until assigned. The
		/// size matches places 1 to 32, and WndLeuchte's 32 by 4 matches four circuits per place.
		/// </summary>
		public static WndPlatzAndSk[] WndPlatz = new WndPlatzAndSk[32];
		public static WndLeuchten[,] WndLeuchte = new WndLeuchten[32, 4];

		public static WndDPÜ WndDPÜ = new WndDPÜ();
		public static WndLSA3 WndLSA3 = new WndLSA3();
		public static WndLSA8 WndLSA8 = new WndLSA8();
		public static WndRIF WndRIF = new WndRIF();
		public static WndSLÜ WndSLÜ = new WndSLÜ();
		public static WndTLS WndTLS = new WndTLS();

		// ControlDialogs
        public static WndGerätEinstellungCLS WndCLSEinst = new WndGerätEinstellungCLS();
        public static WndPlatzAndSkCLS WndCLSPlatz = new WndPlatzAndSkCLS( 1 );
        public static WndPlatzAndSkCLS2Sk WndCLS2sPlatz = new WndPlatzAndSkCLS2Sk( 1 );
        /// <summary>
        /// Four slots, all null until assigned.
        /// </summary>
        public static WndLeuchtenCLS[] WndLeuchteCLS = new WndLeuchtenCLS[4];
        public static WndGerätEinstellungBNS WndBNSEinst = new WndGerätEinstellungBNS();
        public static WndPlatzBNS WndPlatzBNS = new WndPlatzBNS();
        public static WndLeuchtenBNSStr1 WndLeuchteBNS_Str1 = new WndLeuchtenBNSStr1();
        public static WndLeuchtenBNSStr2 WndLeuchteBNS_Str2 = new WndLeuchtenBNSStr2();


        // Leuchtenberechnung
        public static CLS.CLeuchtenBerechnung CLSLBerechnung = null;
        /// <summary>
        /// Starts as false.
        /// </summary>
        public static bool bExtFctCLSLeuchtenCalc = false;
        public static CLS.WndLeuchtenberechnung WndLeuchtenberechnungCLS = null;

        //
        // POST PROCESSING
        //
        public static CPostProcessSaveFile PostProcessSaveFile = null;

		/// <summary>
		/// Replaced with new objects on every makeKonfigAndPara call, so references kept from an
		/// earlier call point at the previous objects, not the current ones.
		/// </summary>
		public static CParaCPS64 cCPS64_Para;
		public static CKonfigCPS64 cCPS64_Konfig;

        public static CParaCLS cCLS_Para;
        public static CKonfigCLS cCLS_Konfig;

        public static CParaBNS cBNS_Para;
        public static CKonfigBNS cBNS_Konfig;


        //
        // clsUnterstation*.cs
        //
        public static byte[][] testDateiLines = null;

    }
}
