namespace CreatorT2
{
    public static class GlobalVar
    {
        // Referenzen auf die Fenster
        public static MainForm WndMain;
        public static ViewDeviceKonfiguration DeviceConfigView;
        public static CVisualisierung Visu;

        //
        // Konfigurationen (DeviceConfig für CPS/CLS/DER/Fusion, CAnlNEA für NEA ICU; null = nicht geladen)
        //
        public static DeviceConfig DeviceKonfiguration;
        public static CAnlNEA AnlNEA;

        //
        // Globale Variablen
        //
        public static CStylus.eStyle Style = CStylus.eStyle.Normal;

        //
        // Dateiname und Pfadangabe
        //
        public static string strPathVonDatei = "";
        public static string strDateiname = "";

        //
        // Sprache
        //
        public static int Sprache = 1;   // 1 = Deutsch, 2 = Englisch ...
    }
}
