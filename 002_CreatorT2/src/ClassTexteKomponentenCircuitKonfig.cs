/*
 * Holds fixed text tables for the circuit configuration dialog and for printed configuration
 * output. In each one-dimensional array, index 0 holds a reference or description, then German
 * text, then English, and the remaining slots are empty. In each two-dimensional table, a row is
 * one selectable item: column 0 is its reference string and the later columns hold its display
 * text. GetIndexRefstringLngArray maps a reference string to its row, and
 * Lng.GetReferenzstringSelectedComboBoxItem maps a shown text back to column 0. Changing a
 * reference string or reordering rows therefore changes what those lookups find.
 */
using CreatorT2;

namespace CreatorT2
{
    /// <summary>
    /// Texts for the circuit configuration dialog: seven entries per array, with a long German
    /// description at index 0, then a short German label, an English label and four empty slots.
    /// </summary>
    public static class CTexte_KompCircuitKonfig
    {
        public static string[] KompCircuitKonfig_Schaltungsart = { "Betriebsart des Sk", "Betriebsart", "Operat. mode", "", "", "", "" };
        public static string[] KompCircuitKonfigExtKomponente = { "Externe Komponente zur Verknüpfung", "Ext. Komponente", "Ext. component", "", "", "", "" };
        public static string[] KompCircuitKonfig_Überwachung = { "Überwachungsart des Sk", "Leuchtenüberwachung", "luminaire monitoring", "", "", "", "" };
        /// <summary>
        /// The English label begins with two spaces, which are part of the displayed text.
        /// </summary>
        public static string[] KompCircuitKonfig_Verknüpfung = { "Verknüpfung Kanäle", "Verknüpfung", "  Link", "", "", "", "" };
        public static string[] KompCircuitKonfig_Kanal = { "Kanal Externe Komponente", "Kanal", "Input", "", "", "", "" };
        public static string[] KompCircuitKonfig_Invert = { "Invertierung Eingangssignal", "Invertierung", "Inverted", "", "", "", "" };
        public static string[] KompCircuitKonfig_Stromkreis = { "Stromkreis", "Stromkreis", "Circuit", "", "", "", "" };
        public static string[] KompCircuitKonfig_Zielort = { "Zielort", "Zielort", "Destination", "", "", "", "" };
        /// <summary>
        /// Here the reference at index 0 is a key, "Switch_AUS", rather than a description, while
        /// the visible texts are "AUS" and "OFF".
        /// </summary>
        public static string[] KompCircuitKonfig_AUS = { "Switch_AUS", "AUS", "OFF", "", "", "", "" };
        /// <summary>
        /// Paired with the entry above; "Switch_EIN" is the key, while "EIN" and "ON" are
        /// displayed.
        /// </summary>
        public static string[] KompCircuitKonfig_EIN = { "Switch_EIN", "EIN", "ON", "", "", "", "" };

        /// <summary>
        /// 2-Dim. String-Array, der alle Combobox-Items enthält
        /// </summary>
        public static string[,] KompCircuitKonfig_CBox_Schaltungsart230V = new string[,]
        {
    {"Joker", "Joker", "joker", "", "", "", ""},
    {"Bereitschaftlicht", "BL", "non maintained", "", "", "", ""},
	{"Dauerlicht", "DL", "maintained", "", "", "", ""},
	{"geschaltet Joker", "gesch. Joker", "switched joker", "", "", "", ""},
	{"geschaltet DL", "gesch. DL", "maintained, switched", "", "", "", ""}
        };

        /// <summary>
        /// 2-Dim. String-Array, der alle Combobox-Items enthält
        /// </summary>
        public static string[,] KompCircuitKonfig_CBox_Überwachung230V = new string[,]
        {
    {"Einzelleuchtenüberwachung", "Einzel", "Single", "", "", "", ""},
	{"Stromkreisüberwachung", "Stromkreis", "Circuit", "", "", "", ""},
	{"Keine Überwachung", "Keine Überwachung", "No monitoring", "", "", "", ""}
        };

        /// <summary>
        /// Ermitteln des Index des StringArray wo dessen Referenzstring mit dem übergebenen Referenzstring übereinstimmt.
        /// Der Index ist 888 falls kein Index gefunden wurde.
        /// </summary>
        /// <param name="LngText"></param>
        /// <param name="Referenzstring"></param>
        /// <returns>falsch => 888</returns>
        public static int GetIndexRefstringLngArray(string[,] LngText, string Referenzstring)
        {
            // Counts only rows; every column of a row is scanned only at column 0, the reference
            // string.
            int iDim1 = LngText.GetLength(0);   // Ermittlung Anzahl Zeilen
            for (int i = 0; i < iDim1; i++)
            {
                // String equality in C# is ordinal and case-sensitive, so "joker" does not match
                // the reference "Joker".
                if (LngText[i, 0] == Referenzstring)
                    return i;
            }
            // The "not found" value is 888 here, while Lng.GetIndexRefstringLngArray uses 777, so
            // callers must compare against the value of the method they called.
            return 888;
        }
    }

    /// <summary>
    /// Texts for printed output: four entries per array, normally "." at index 0, then German,
    /// English and an empty slot.
    /// </summary>
    public static class CTexte_PrintTxtCfg
    { 
        /// <summary>
        /// The reference is "." and both language texts are empty, so printing this entry yields an
        /// empty string in either language.
        /// </summary>
        public static string[] PDict_x = { ".", "", "", "" };
        public static string[] PDict_Abstand_Monate = { ".", "Abstand [Monate]", "Interval [Months]", "" };
        public static string[] PDict_Abstand_Tage = { ".", "Abstand [Tage]", "Interval [Days]", "" };
        public static string[] PDict_Adresse = { ".", "Adresse", "Address", "" };
        public static string[] PDict_Aktiv = { ".", "Aktiv", "Active", "" };
        public static string[] PDict_Aktiv_Ereignisse = { ".", "Aktive Ereignisse", "Active events", "" };
        public static string[] PDict_Anlagennummer = { ".", "Anlagennummer", "Device address", "" };
        public static string[] PDict_Anzahl_DPÜ = { ".", "Anzahl DPÜ/B", "No. DPÜ/B", "" };
        public static string[] PDict_Anzahl_Ladeteile = { ".", "Anzahl Ladeteile", "No. chargers", "" };
        public static string[] PDict_Anzahl_LSA3 = { ".", "Anzahl LSA 3", "No. LSA 3", "" };
        public static string[] PDict_Anzahl_LSA8 = { ".", "Anzahl LSA 8", "No. LSA 8", "" };
        public static string[] PDict_Anzahl_RIF = { ".", "Anzahl RIF", "No. RIF", "" };
        public static string[] PDict_Anzahl_TLS = { ".", "Anzahl TLS", "No. TLS", "" };
        public static string[] PDict_Bat_Kapazität_Ah = { ".", "Bat. Kapazität (Ah)", "Bat. capacity (Ah)", "" };
        public static string[] PDict_Bat_Zielort = { ".", "Bat. Zielort", "Bat. destination", "" };
        public static string[] PDict_Bat_Type = { ".", "Bat. Typ", "Bat. type", "" };
        public static string[] PDict_Betriebsdauertest = { ".", "Betriebsdauertest", "Duration test", "" };
        public static string[] PDict_Blockierung = { ".", "Blockierung", "Blocking", "" };
        /// <summary>
        /// The English abbreviation differs from the German one: "BL" becomes "NML".
        /// </summary>
        public static string[] PDict_BL = { ".", "BL", "NML", "" };
        public static string[] PDict_Bus_Anbindung = { ".", "Bus-Anbindung", "Bus", "" };
        public static string[] PDict_Dimmbetrieb = { ".", "Dimmbetrieb", "Dimming operation", "" };
        public static string[] PDict_Dimmwert = { ".", "Dimmwert", "Dimm level", "" };
        /// <summary>
        /// Likewise "DL" is printed as "ML" in English, and PDict_gesch_DL below follows the same
        /// pattern.
        /// </summary>
        public static string[] PDict_DL = { ".", "DL", "ML", "" };
        public static string[] PDict_Einschübe = { ".", "Einschübe", "Modules", "" };
        public static string[] PDict_Einzelleuchten = { ".", "Einzelleuchten", "Individual luminaires", "" };
        public static string[] PDict_FS_Schleifenüberwachung = { ".", "FS Schleifenüberwachung", "RS loop monitoring", "" };
        public static string[] PDict_Funktionstest = { ".", "Funktionstest", "Functiontest", "" };
        public static string[] PDict_Gateway = { ".", "Gateway", "Gateway", "" };
        public static string[] PDict_gesch_DL = { ".", "gesch. DL", "switched ML", "" };
        public static string[] PDict_gesch_Joker = { ".", "gesch. Joker", "switched Joker", "" };
        public static string[] PDict_Handrückschaltung = { ".", "Handrückschaltung", "Manual release", "" };
        public static string[] PDict_HTML_Link = { ".", "HTML-Adresse / URL", "HTML-address / URL", "" };
        public static string[] PDict_Inaktiv = { ".", "Inaktiv", "Inactive", "" };
        /// <summary>
        /// This is the short form of PDict_Invertiert, with the same text in German and English.
        /// </summary>
        public static string[] PDict_Invertiert_Abk = { ".", "Inv.", "Inv.", "" };
        public static string[] PDict_Invertiert = { ".", "Invertiert", "Inverted", "" };
        public static string[] PDict_Individuelle_Adresse = { ".", "Individuelle Adresse", "Individual address", "" };
        public static string[] PDict_Joker = { ".", "Joker", "Joker", "" };
        public static string[] PDict_Kanal = { ".", "Kanal", "Channel", "" };
        public static string[] PDict_Kapazität = { ".", "Kapazität", "Capacity", "" };
        public static string[] PDict_Keine_Überwachung = { ".", "Keine Überwachung", "No monitoring", "" };
        public static string[] PDict_Konfiguration_CPS220_64 = { ".", "Konfiguration CPS220/64", "Configuration CPS220/64", "" };
        /// <summary>
        /// This text and the next two end with a trailing space, which is part of the printed
        /// string.
        /// </summary>
        public static string[] PDict_Kontakt_Batterie_Betrieb = { ".", "Kontakt Batteriebetrieb ", "Contact battery operation ", "" };
        public static string[] PDict_Kontakt_Betrieb = { ".", "Kontakt Betrieb ", "Contact operation ", "" };
        public static string[] PDict_Kontakt_Stoerung = { ".", "Kontakt Störung ", "Contact fault ", "" };
        public static string[] PDict_Leuchte = { ".", "Leuchte", "Luminary", "" };
        public static string[] PDict_LeuchtenTyp = { ".", "Leuchtentyp", "Luminary type", "" };
        /// <summary>
        /// Has the same English text as PDict_Steuerteil, so the two cannot be told apart by their
        /// English text.
        /// </summary>
        public static string[] PDict_Controller = { ".", "Kontroller", "Controller", "" };
        public static string[] PDict_ShutdownDC = { ".", "Abschaltzeit DC", "Shutdowntime DC", "" };
        public static string[] PDict_DimDC = { ".", "Dimmwert DC", "Dim value", "" };
        public static string[] PDict_Lüfter = { ".", "Lüfter", "Fan", "" };
        /// <summary>
        /// One of the few entries whose German and English wording differ in structure: "min pro
        /// std" becomes "min. / h".
        /// </summary>
        public static string[] PDict_Start_und_Dauer_in_min_pro_std = { ".", "Start und Dauer in min pro std", "Start and duration in min. / h", "" };
        public static string[] PDict_minuten = { ".", "Minuten", "minutes", "" };
        public static string[] PDict_Monat_Zeit = { ".", "Monat/Zeit", "Month/Time", "" };
        public static string[] PDict_Nachlaufzeit = { ".", "Nachlaufzeit", "Delay time", "" };
        public static string[] PDict_Nachlaufzeit_min = { ".", "Nachlaufzeit (min)", "Delay time (min)", "" };
        public static string[] PDict_Nr = { ".", "Nr", "No", "" };
        public static string[] PDict_Öffner = { ".", "Öffner", "NC-contact", "" };
        /// <summary>
        /// Both ON and OFF use identical German and English text, unlike KompCircuitKonfig_EIN and
        /// KompCircuitKonfig_AUS, which give German "EIN" and "AUS".
        /// </summary>
        public static string[] PDict_ON = { ".", "ON", "ON", "" };
        public static string[] PDict_OFF = { ".", "OFF", "OFF", "" };
        public static string[] PDict_Platz = { ".", "Platz", "Slot", "" };
        public static string[] PDict_Progr_Kontakt = { ".", "Progr. Kontakt", "Progr. contact", "" };
        /// <summary>
        /// The event texts in this group keep underscores in several German entries, such as
        /// "Netzausfall_HV", and print them unchanged.
        /// </summary>
        public static string[] PDict_RIFEvTxt_Keine_Störung = { ".", "Keine Störung", "No failure", "" };
        public static string[] PDict_RIFEvTxt_Ladestörung = { ".", "Ladestörung", "Charger failure", "" };
        public static string[] PDict_RIFEvTxt_Stromkreisstörung = { ".", "Stromkreisstörung", "CIrcuit failure", "" };
        public static string[] PDict_RIFEvTxt_Netzausfall_HV = { ".", "Netzausfall_HV", "Mains failure", "" };
        public static string[] PDict_RIFEvTxt_Netzausfall_UV = { ".", "Netzausfall_UV", "Sub-dist. failure", "" };
        public static string[] PDict_RIFEvTxt_Batteriebetrieb = { ".", "Batteriebetrieb", "Battery operation", "" };
        public static string[] PDict_RIFEvTxt_Störung_ext_Module = { ".", "Störung_ext_Module", "Failure external modules", "" };
        public static string[] PDict_RIFEvTxt_Blockiert = { ".", "Blockiert", "Blocked", "" };
        public static string[] PDict_RIFEvTxt_Lüftersteuerung = { ".", "Lüftersteuerung", "Fan control", "" };
        public static string[] PDict_Schaltungsart = { ".", "Schaltungsart", "Operation mode", "" };
        public static string[] PDict_Schließer = { ".", "Schließer", "NO-contact", "" };
        public static string[] PDict_Seriennummer = { ".", "Seriennummer", "Serial number", "" };
        public static string[] PDict_Shunt = { ".", "Shunt", "Shunt", "" };
        public static string[] PDict_SL_Schleifenüberwachung = { ".", "SL Schleifenüberwachung", "SL loop monitoring", "" };
        public static string[] PDict_Spracheinstellung = { ".", "Spracheinstellung", "Language setting", "" };
        public static string[] PDict_Steuerteil = { ".", "Steuerteil", "Controller", "" };
        public static string[] PDict_Stromabweichung = { ".", "Stromabweichung", "Current tolerance", "" };
        public static string[] PDict_Stromkreis = { ".", "Stromkreis", "Circuit", "" };
        public static string[] PDict_Subnetmaske = { ".", "Subnetmaske", "Subnetmask", "" };
        public static string[] PDict_Überwachung = { ".", "Überwachung", "Monitoring", "" };
        /// <summary>
        /// This is the short form for linked channels; the full German label "Verknüpfung" follows
        /// in PDict_VerkettungKanäle.
        /// </summary>
        public static string[] PDict_Verkettung_Abk = { ".", "Verk.", "Linked", "" };
        public static string[] PDict_VerkettungKanäle = { ".", "Verknüpfung", "Link", "" };
        public static string[] PDict_Zeit = { ".", "Zeit", "Time", "" };
        public static string[] PDict_ZentralesDimmen = { ".", "Zentrales Dimmen", "Central dimming", "" };
        public static string[] PDict_ZentralesLicht = { ".", "Zentrales Licht", "Central light", "" };
        public static string[] PDict_Zielort = { ".", "Zielort", "Destination", "" };
        public static string[] PDict_DER_Kein_Kanal_Aktiv = { ".", "Kein Eingang aktiv", "No input active", "" };
        /// <summary>
        /// From here on, index 0 holds a readable description instead of ".", while indices 1 and 2
        /// hold the short printed codes.
        /// </summary>
        public static string[] PDict_DER_PL = { "Pfeil links", "PL", "PL", "" };
        public static string[] PDict_DER_PR = { "Pfeil rechts", "PR", "PR", "" };
        /// <summary>
        /// The German code is "PU" and the English code is "PD", unlike the left and right arrows,
        /// which keep one code in both languages.
        /// </summary>
        public static string[] PDict_DER_PU = { "Pfeil unten", "PU", "PD", "" };
        public static string[] PDict_DER_X_ = { "no-go-area", "X", "X", "" };
        /// <summary>
        /// Not the same as PDict_BL above: the German code is also "BL" but the English text is
        /// "Flash", so the two arrays must not be swapped.
        /// </summary>
        public static string[] PDict_DER_BL = { "Blitz", "BL", "Flash", "" };
        public static string[] PDict_DER_Pic = { "Pictogramm", "Pic", "Picto", "" };
        public static string[] PDict_DER_Res = { "Reserve", "Res", "Res", "" };
        public static string[] PDict_DER_Blink = { "Blinken", "Blink", "Blink", "" };
        /// <summary>
        /// Last entry; it keeps the description-at-index-0 layout of the group above.
        /// </summary>
        public static string[] PDict_Component = { "Komponente", "Komp", "Comp", "" };
    }
}
