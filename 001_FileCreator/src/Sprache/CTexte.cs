/*
 * Holds the program's user-visible wording as public static string arrays, one array per text,
 * with no methods: a caller reads an element directly, so CTexte.Dict_Abbrechen[2] yields
 * "Cancel". In most one-dimensional rows index 0 carries a key-like form (the German word or an
 * underscore-joined variant such as "Datei_öffnen"), index 1 the German display text and index 2
 * the English one, with later columns filled for some texts only. The two-dimensional arrays hold
 * option lists, one row per option and one column per language. Each array is built once by the
 * static field initializers when the class is first touched, and because no field is readonly, any
 * reassignment of a field or write to an element is seen by every reader afterwards. Array lengths
 * differ between groups (four, eight, nine or fourteen entries), so a column index that is valid
 * for one text can throw IndexOutOfRangeException for another.
 */
using System;
using System.Linq;

namespace FileCreator.Sprache
{
    /// <summary>
    /// Static class, so it cannot be instantiated and every text is reached through the type name,
    /// for example CTexte.Dict_Ja[1] is "Ja" and CTexte.Dict_Ja[2] is "Yes". The class only stores
    /// arrays; it has no lookup method and no fallback from an empty cell to another column, so
    /// whatever reads an empty entry receives "" unless it handles that itself.
    /// </summary>
    public static class CTexte
    {
        /// <summary>
        /// Eight entries, indexes 0 to 7. Indexes 3 to 6 carry Dutch, Italian, Norwegian and
        /// Spanish wording and index 7 is empty; many Dict_ rows keep this eight-slot shape but
        /// leave indexes 3 to 7 as empty strings instead of translations.
        /// </summary>
        public static string[] Dict_Abbrechen =         { "Abbrechen",             "Abbrechen",                 "Cancel",  "Afbreken","Interrompere","Bryt av", "Romper", "" };
		public static string[] Dict_Adresse =           { "Adresse",               "Adresse",                   "Address", "Adres","Indirizzo","Adresse", "Dirección", "" };
		public static string[] Dict_Aktiv =             { "Aktiv",                 "Aktiv",                     "Active",  "Actief","Attivo","Aktiv", "Activo", "" };
		/// <summary>
		/// Only indexes 0 to 2 carry text. Reading index 3 to 7 returns an empty string rather than
		/// throwing, because the array still has all eight slots.
		/// </summary>
		public static string[] Dict_Anlage =            { "Anlage",                "Anlage",                    "Device",  "", "", "", "", "" };
        public static string[] Dict_Inaktiv =           { "Inaktiv",               "Inaktiv",                   "Inactive",  "", "", "", "", "" };
        public static string[] Dict_Aktiv_Leuchten =    { "Aktive Leuchten",       "Aktive Leuchten",           "Activ lamps",  "", "", "", "", "" };
		public static string[] Dict_Anlagennummer =     { "Anlagennummer",         "Anlagennummer",             "Group number",   "Systeem nummer","Numero di sistema", "Systemnummer","Número del sistema", "" };
		/// <summary>
		/// Index 0 is the underscore form "angestrebte_Dauer" while index 1 adds the unit,
		/// "angestrebte Dauer (Min.)", so the two columns are not interchangeable when the text is
		/// shown to a user.
		/// </summary>
		public static string[] Dict_angstrebte_Dauer =  { "angestrebte_Dauer",     "angestrebte Dauer (Min.)",  "target duration (min.)",  "", "", "", "", "" };
		public static string[] Dict_Anlagentyp =        { "Anlagentyp",            "Anlagentyp",                "Device type",  "", "", "", "", "" };
        /// <summary>
        /// Index 0 ends in _dp but the German display text at index 1 is just "Anzahl"; the texts
        /// meant for display start at index 1, and index 0 is the key-like form.
        /// </summary>
        public static string[] Dict_Anzahl_dp =         { "Anzahl_dp",             "Anzahl",                    "Qty.",  "Aantal","Numero", "Antall","Número", "" };
        public static string[] Dict_Batterie =          { "Batterie",              "Batterie",                  "Battery",  "Batterij","Batteria", "Batteri","Batería", "" };
		/// <summary>
		/// Columns 3 to 6 repeat the English "User" rather than being empty, so a caller reading
		/// those columns gets text here, whereas rows such as Dict_Anlage return "" for the same
		/// indexes.
		/// </summary>
		public static string[] Dict_Benutzer =          { "Benutzer",              "Benutzer",                  "User",  "User","User","User", "User", "" };
		public static string[] Dict_Betriebsdauertest = { "Betriebsdauertest",     "Betriebsdauertest",         "Duration test",  "Duurtest","Test di durata","Varighet test","Prueba de la duración", "" };
		public static string[] Dict_Betriebsdauer =     { "Betriebsdauer",         "Betriebsdauer",             "Operation time",  "", "", "", "", "" };
		public static string[] Dict_Blockierung =       { "Blockierung",           "Blockierung",               "Blocking",  "Blokkeren","Blocco","Blokkering", "Bloqueo", "" };
		public static string[] Dict_Bus =               { "Bus",                   "Bus",                       "Bus",  "Bus","Bus","Bus", "Bus", "" };
		public static string[] Dict_Bus_Verbindung =    { "Bus_Verbindung",        "Bus-Verbindung",            "Bus connection",  "Bus aansluiting","Bus collegamento","Bus tilkobling","Bus conexión", "" };
		/// <summary>
		/// Index 0 keeps the umlaut, "Datei_öffnen", so any comparison against that column has to
		/// use exactly this Unicode text, not a transliterated form.
		/// </summary>
		public static string[] Dict_Datei_öffnen =      { "Datei_öffnen",          "Datei öffnen",              "Open file",  "Bestand openen", "Apri file", "åpne fil", "Abrir archivo", "" };
		public static string[] Dict_Dateiname =         { "Dateiname",             "Dateiname",                 "Filename",  "Bestandsnaam","Nome del file", "Filnavn","Nombre de archivo", "" };
		public static string[] Dict_Datum =             { "Datum",                 "Datum",                     "date",  "Datum","Data","Dato", "Datum", "" };
		public static string[] Dict_Dauerlicht =        { "Dauerlicht",            "Dauerlicht",                "Maintained lighting",  "Continu licht","Luce continua","Kontinuerlig lys", "Continu licht", "" };
		public static string[] Dict_Dauerlicht_und_Notlicht = { "Dauerlicht_und_Notlicht",    "Dauerlicht und Notlicht",    "Maintained + Emergency lightings", "Continu licht en noodverlichting","Luce continua e luce di emergenza", "Kontinuerlig lys og nødlys","Luz continua y luz de emergencia", "" };
		/// <summary>
		/// The row for the word German shows which language each column holds, by its own wording:
		/// German at 1, English "German" at 2, Dutch "Duits" at 3, Italian "Tedesco" at 4,
		/// Norwegian "Tysk" at 5 and Spanish "Alemán" at 6.
		/// </summary>
		public static string[] Dict_Deutsch =           { "Deutsch",               "Deutsch",                   "German",  "Duits","Tedesco","Tysk", "Alemán", "" };
		public static string[] Dict_Druckvorschau =     { "Druckvorschau",         "Druckvorschau",             "Print preview",  "", "", "", "", "" };
		public static string[] Dict_Eingang =           { "Eingang",               "Eingang",                   "Input",  "", "", "", "", "" };
		/// <summary>
		/// Indexes 2 to 6 all hold the English message and index 7 is empty, so only German and
		/// English have their own wording for this text.
		/// </summary>
		public static string[] Dict_GeraeteTypFalsch =  { "Gerätetyp falsch!", "Gerätetyp falsch!", "Wrong device type!",  "Wrong device type!","Wrong device type!","Wrong device type!", "Wrong device type!", "" };
        public static string[] Dict_HeruntergeladenerGeraeteTyp = { "Heruntergeladener Geraetetyp", "Heruntergeladener Geraetetyp", "Downloaded device type",  "Downloaded device type","Downloaded device type","Downloaded device type", "Downloaded device type", "" };
        public static string[] Dict_gewaehlterGeraeteTyp =  { "Aktuell gewählter Gerätetyp", "Aktuell gewählter Gerätetyp", "Currently selected device type",  "Currently selected device type","Currently selected device type","Currently selected device type", "Currently selected device type", "" };
		public static string[] Dict_KeinEingang =       { "Kein Eingang",          "Kein Eingang",              "No input",  "", "", "", "", "" };
		public static string[] Dict_Einschub =          { "Einschub",              "Einschub",                  "Slot",  "", "", "", "", "" };
		public static string[] Dict_Einschuebe =        { "Einschübe",             "Einschübe",                 "Slots",  "", "", "", "", "" };
		public static string[] Dict_Englisch =          { "Englisch",              "Englisch",                  "English",  "Engels","Inglese","Norsk", "Inglés", "" };
		public static string[] Dict_Fernschalter =      { "Fernschalter",          "Fernschalter",              "Remote switch",  "externe schakelaar","interruttore a distanza","ekstern bryter", "interruptor remoto", "" };
        /// <summary>
        /// Only four entries, indexes 0 to 3, with index 3 empty; asking for index 4 or higher
        /// throws IndexOutOfRangeException. The backslash escapes put literal double quotes around
        /// cfg inside the text.
        /// </summary>
        public static string[] Dict_DateiExtensionFalsch = { "Keine gültige Konfigurationsdatei \"cfg\"!", "Keine gültige Konfigurationsdatei \"cfg\"!", "No valid configuration file \"cfg\")!", "" };
		/// <summary>
		/// Indexes 2 to 6 all hold "Error", so the error caption reads the same in every column
		/// after German.
		/// </summary>
		public static string[] Dict_Fehler =            { "Fehler",                "Fehler",                    "Error",  "Error","Error","Error", "Error", "" };
		public static string[] Dict_Funktionstest =     { "Funktionstest",         "Funktionstest",             "Function test",  "functietest","Test di funzionamento","funksjonstest", "prueba de funcionamiento", "" };
		/// <summary>
		/// One of the few rows with all eight slots filled, index 7 included; indexes 1 to 7 end
		/// with a colon while index 0 has none.
		/// </summary>
		public static string[] Dict_Gateway_dp =        { "Gateway",               "Gateway:",                  "Gateway:",  "Gateway:","Gateway:","Gateway:", "Gateway:", "Gateway:" };
		public static string[] Dict_Geraetetyp =        { "Gerätetyp",             "Gerätetyp",                 "Devicetype",  "", "", "", "", "" };
		public static string[] Dict_HinweisVisualisierung = { "Bei Verwendung von INOLan ist die RTG-Adresse 1 einzustellen!",  "Bei Verwendung von INOLan ist die RTG-Adresse 1 einzustellen!",  "When using INOLan, RTG address is set to 1!",  "", "", "", "", "" };
		public static string[] Dict_Syvivo_Anlagen_Konfigurator = { "Syvivo_Anlagen_Konfigurator",    "Syvivo Anlagen Konfigurator",     "Syvivo System-Configurator",  "Syvivo systemen configurator", "Sistemi SYVIVO configuratore", "SYVIVO systemer konfigurator","Sistemas Syvivo configurador", "" };
		public static string[] Dict_Invert =            { "Invert",                "Invert",                    "Invert",   "Invert","Invert","Invert", "Invert", "" };
        /// <summary>
        /// Indexes 1 to 6 end with a colon, index 0 is the bare "IP" and index 7 is empty.
        /// </summary>
        public static string[] Dict_IP_dp =             { "IP",                    "IP:",                       "IP:",  "IP:","IP:","IP:", "IP:", "" };
		public static string[] Dict_Ja =                { "Ja",                    "Ja",                        "Yes",  "ja","Sí","Ja", "sí", "" };
		public static string[] Dict_Kennung_fehlerhaft = { "Daten in Kennung fehlerhaft", "Daten in Kennung fehlerhaft", "Data in ID is incorrect",  "Data in ID is incorrect","Data in ID is incorrect","Data in ID is incorrect", "Data in ID is incorrect", "" };
		public static string[] Dict_Konfiguration =     { "Konfiguration",        "Konfiguration",             "Configuration",  "configurator","configuratore","konfigurator", "configurador", "" };
		public static string[] Dict_Konfigurationsdruck = { "Konfigurationsdruck", "Konfigurationsdruck",      "Configuration print",  "", "", "", "", "" };
        public static string[] Dict_Lade_Datei =        { "Lade_Datei",            "Lade Datei",                "Loading file",   "laden Bestand","Carica file","laste inn filen", "Cargar archivo", "" };
		public static string[] Dict_Monat =             { "Monat",                 "Monat",                     "month",  "maand","mese","måned", "mes", "" };
		/// <summary>
		/// Nine entries, indexes 0 to 8, one more than the common eight; indexes 3 to 8 are empty,
		/// so a loop bounded by Length visits one extra empty cell here.
		/// </summary>
		public static string[] Dict_Monat_Zeit =        { "Monat/Zeit",            "Monat/Zeit",                "Month/Time", "", "", "", "", "", "" };
		public static string[] Dict_Nachlaufzeit =      { "Nachlaufzeit",          "Nachlaufzeit",              "Delay on mains return",    "follow-up tijd","follow-up di tempo","oppfølging tid", "El tiempo de seguimiento", "" };
		public static string[] Dict_Nennstrom =         { "Nennstrom (mA)",        "Nennstrom (mA)",            "Rated current (mA)",       "Rated current (mA)","Rated current (mA)","Rated current (mA)", "Rated current (mA)", "" };
		public static string[] Dict_Nein =              { "Nein",                  "Nein",                      "No",       "Geen","Nei","No", "No", "" };
		public static string[] Dict_Notlicht =          { "Notlicht",              "Notlicht",                  "Emergency light",  "", "", "", "", "" };
		public static string[] Dict_Nummer =            { "Nummer",                "Nummer",                    "Number",  "", "", "", "", "" };
		/// <summary>
		/// Index 0 contains a literal question mark, "Parameter_abspeichern_?", so even the
		/// key-like column is not a plain identifier.
		/// </summary>
		public static string[] Dict_Parameter_abspeichern_qm = { "Parameter_abspeichern_?",    "Parameter abspeichern?",    "Save configuration?",   "Save parameters?","Salvare i parametri?","Lagre parametere?", "Guardar parámetros?", "" };
		public static string[] Dict_Passwort =          { "Passwort",              "Passwort",                  "Password",   "Password","Password","Password", "Password", "" };
		public static string[] Dict_Öffnen =            { "Öffnen",                "Öffnen",                    "Open",   "Open","aprire","åpent", "Abierto", "" };
		/// <summary>
		/// The same "Ok" sits in indexes 0 to 6, so the button text reads identically whichever of
		/// those columns is chosen.
		/// </summary>
		public static string[] Dict_Ok =                { "Ok",                    "Ok",                        "Ok",   "Ok","Ok","Ok", "Ok", "" };
		public static string[] Dict_Leistung =          { "Last",                  "Last",                      "Load", "", "", "", "", "" };
		public static string[] Dict_Leistungsberechnung = { "Leistungsberechnung", "Leistungsberechnung",       "Load calculation", "", "", "", "", "" };
		public static string[] Dict_Leitungsquerschnitt =  { "Leitungsquerschnitt", "Leitungsquerschnitt",      "Cable gauge", "", "", "", "", "" };
        public static string[] Dict_Leitungslaenge =    { "Maximale Leitungslänge",  "Maximale Leitungslänge",    "Maximum cable length", "", "", "", "", "" };
        public static string[] Dict_Schleifenüberwachung =    { "Schleifenüberwachung",  "Schleifenüberwachung",    "loop monitoring", "lus controle", "controllo del circuito di", "Loop overvåking", "control Loop", "" };
        public static string[] Dict_Spannungsabfall = { "Spannungsabfall",         "Spannungsabfall",           "Voltage drop", "", "", "", "", "" };
		public static string[] Dict_bis_Tiefentladeschutz = { "bis Tiefentladeschutz", "bis Tiefentladeschutz",  "To deep discharge protection", "", "", "", "", "" };
		public static string[] Dict_UpDownMoeglich =    { "Hoch- / Runterladen möglich", "Hoch- / Runterladen möglich", "Upload / download possible", "Upload / download possible", "Upload / download possible", "Upload / download possible", "Upload / download possible", "" };
		public static string[] Dict_UpDownNichtMoeglich = { "Hoch- / Runterladen nicht möglich", "Hoch- / Runterladen nicht möglich", "Upload / download not possible", "Upload / download not possible", "Upload / download not possible", "Upload / download not possible", "Upload / download not possible", "" };
		public static string[] Dict_Seite =             { "Seite",                 "Seite",                     "Page",   "pagina","pagina","Side", "página", "" };
		public static string[] Dict_Sensoren =          { "Sensoren",              "Sensoren",                  "Sensors", "", "", "", "", "" };
		public static string[] Dict_Shunt =             { "Shunt",                 "Shunt",                     "Shunt",   "Shunt","Shunt","Shunt", "Shunt", "" };
		public static string[] Dict_Speichern_unter =   { "Speichern_Unter",       "Speichern unter",           "Save as",   "Sparen","Salva","Lagre", "Guardar", "" };
		public static string[] Dict_Sprache =           { "Sprache",               "Sprache",                   "Language",   "Taal","Lingua","Språk", "Idioma", "" };
		public static string[] Dict_Spracheinstellung = { "Spracheinstellung",     "Spracheinstellung",         "Language setting", "", "", "", "", "" };
		public static string[] Dict_Strang =            { "Strang",                "Strang",                    "Line", "", "", "", "", "" };
		public static string[] Dict_Status =            { "Status",                "Status",                    "Status",   "Status","Status","Status", "Status", "" };
		/// <summary>
		/// Indexes 0 to 6 hold the same word, so the text does not change between those columns;
		/// only index 7 is empty.
		/// </summary>
		public static string[] Dict_Systemstatus =      { "Systemstatus",          "Systemstatus",              "Systemstatus",   "Systemstatus","Systemstatus","Systemstatus", "Systemstatus", "" };
		public static string[] Dict_Stromschleife =     { "Stromschleife",         "Stromschleife",             "Current loop",   "Huidige lus","Loop di corrente","Strømsløyfe", "Bucle de corriente", "" };
		public static string[] Dict_Tag =               { "Tag",                   "Tag",                       "Day",   "Dag","Giorno","Dag", "Día", "" };
		/// <summary>
		/// The seven short day rows and the seven full day rows that follow each fill only indexes
		/// 0 to 2 of eight slots. No array groups them into a week, so a caller building a weekday
		/// list must name each field itself, in the order it needs.
		/// </summary>
		public static string[] Dict_Tag_Kurz_Montag =   { "Mo",                    "Mo",                        "Mo", "", "", "", "", "" };
		public static string[] Dict_Tag_Kurz_Dienstag = { "Di",                    "Di",                        "Th", "", "", "", "", "" };
		public static string[] Dict_Tag_Kurz_Mittwoch = { "Mi",                    "Mi",                        "We", "", "", "", "", "" };
		public static string[] Dict_Tag_Kurz_Donnerstag={ "Do",                    "Do",                        "Th", "", "", "", "", "" };
		public static string[] Dict_Tag_Kurz_Freitag =  { "Fr",                    "Fr",                        "Fr", "", "", "", "", "" };
		public static string[] Dict_Tag_Kurz_Samstag =  { "Sa",                    "Sa",                        "Sa", "", "", "", "", "" };
		public static string[] Dict_Tag_Kurz_Sonntag =  { "So",                    "So",                        "Su", "", "", "", "", "" };
		public static string[] Dict_Tag_Montag =        { "Montag",                "Montag",                    "Monday", "", "", "", "", "" };
		public static string[] Dict_Tag_Dienstag =      { "Dienstag",              "Dienstag",                  "Thusday", "", "", "", "", "" };
		public static string[] Dict_Tag_Mittwoch =      { "Mittwoch",              "Mittwoch",                  "Wednesday", "", "", "", "", "" };
		public static string[] Dict_Tag_Donnerstag =    { "Donnerstag",            "Donnerstag",                "Thursday", "", "", "", "", "" };
		public static string[] Dict_Tag_Freitag =       { "Freitag",               "Freitag",                   "Friday", "", "", "", "", "" };
		public static string[] Dict_Tag_Samstag =       { "Samstag",               "Samstag",                   "Saturday", "", "", "", "", "" };
		public static string[] Dict_Tag_Sonntag =       { "Sonntag",               "Sonntag",                   "Sunday", "", "", "", "", "" };
        public static string[] Dict_Unterstation =      { "Unterstation",          "Unterstation",              "Substation",               "Substation","Sottostazione","Transformatorstasjonen", "Subestación", "" };
		public static string[] Dict_Verbindung =        { "Verbindung",            "Verbindung",                "Connection",               "Connection","Connection","Connection", "Connection", "" };
        public static string[] Dict_UngueltigeIP =      { "Ungültige IP",          "Ungültige IP",              "Invalid IP",               "Invalid IP","Invalid IP","Invalid IP", "Invalid IP", "" };
        public static string[] Dict_Visualisierung_INOWeb = { "INOWeb",            "INOWeb",                    "INOWeb", "INOWeb", "INOWeb", "INOWeb", "INOWeb", "" };
		public static string[] Dict_Visualisierung_INOLan = { "INOLan/RTG",        "INOLan/RTG",                "INOLan/RTG", "INOLan/RTG", "INOLan/RTG", "INOLan/RTG", "INOLan/RTG", "" };
		public static string[] Dict_VoraussichtlicheBetriebsdauer = { "Vorraussichtliche Betriebsdauer", "Vorraussichtliche Betriebsdauer", "Estimated operating time", "", "", "", "", "" };
		/// <summary>
		/// Nine entries like Dict_Monat_Zeit, with indexes 3 to 8 empty.
		/// </summary>
		public static string[] Dict_Zeit =              { "Zeit",                  "Zeit",                      "Time", "", "", "", "", "", "" };
        /// <summary>
        /// Also nine entries, indexes 0 to 8, with only the first three filled.
        /// </summary>
        public static string[] Dict_Zielorte =          { "Zielorte",              "Zielorte",                  "Destinations", "", "", "", "", "", "" };
        public static string[] Dict_Fehlgeschlagen =    { "fehlgeschlagen",        "fehlgeschlagen",            "failed", "failed", "failed", "failed", "failed", "" };

        /// <summary>
        /// Nine entries: German at 0 and 1, English from 2 through 7 and an empty string at 8.
        /// Index 7 therefore has text here while it is empty in the common eight-entry rows.
        /// </summary>
        public static string[] Dict_MsgAlleLeuchtenAktivieren = {"Alle Leuchten aktivieren", "Alle Leuchten aktivieren", "Activate all lights", "Activate all lights", "Activate all lights", "Activate all lights", "Activate all lights", "Activate all lights", "" };
        public static string[] Dict_MsgAlleLeuchtenDeaktivieren = {"Alle Leuchten deaktivieren", "Alle Leuchten deaktivieren", "Deactivate all lights", "Deactivate all lights", "Deactivate all lights", "Deactivate all lights", "Deactivate all lights", "Deactivate all lights", "" };
        /// <summary>
        /// Nine entries with the same layout as the two rows before it: German at 0 and 1, English
        /// at 2 through 7, empty at 8.
        /// </summary>
        public static string[] Dict_MsgAnlagentypenUnterschiedlich = {"Der Gerätetyp der selektierten und runtergeladenen Konfiguration sind unterschiedlich. Trotzdem die Konfigurationsdatei laden?", "Der Gerätetyp der selektierten und runtergeladenen Konfiguration sind unterschiedlich. Trotzdem die Konfigurationsdatei laden?", "The device type of the selected and downloaded configuration are different. Nevertheless, reload the configuration file?", "The device type of the selected and downloaded configuration are different. Nevertheless, reload the configuration file?", "The device type of the selected and downloaded configuration are different. Nevertheless, reload the configuration file?", "The device type of the selected and downloaded configuration are different. Nevertheless, reload the configuration file?", "The device type of the selected and downloaded configuration are different. Nevertheless, reload the configuration file?", "The device type of the selected and downloaded configuration are different. Nevertheless, reload the configuration file?", "" };
        /// <summary>
        /// Index 0 is a key-like phrase that differs from the German warning at index 1, so showing
        /// index 0 would put the key, not the warning, in front of the user. Indexes 3 to 6 carry
        /// their own translations and index 7 is empty.
        /// </summary>
        public static string[] Dict_MsgÄnderungPlatzbelegung = {"Abfrage_vor_Änderung_Platzbelegung","Bei Änderung des Einschubs werden alle Einstellungen und die Leuchten dieses Platzes gelöscht!","All settings and lamps will be discarded if you change this insertion!","Als je de insert alle instellingen en de verlichting van het plein te veranderen zullen worden verwijderd!","Se si modifica l'inserto di tutte le impostazioni e l'illuminazione della piazza sarà cancellato!","Hvis du endrer innsatsen alle innstillingene og belysning av torget vil bli slettet!","Si cambia el inserto todos los ajustes y la iluminación de la plaza se borrarán!",""};
		/// <summary>
		/// Nine entries again, ending in an empty string at index 8, like the two connection
		/// messages after it.
		/// </summary>
		public static string[] Dict_Msg1MinuteWarten =  { "Nach Upload einer Konfiguration mindestens 1 Minute warten.", "Nach Upload einer Konfiguration mindestens 1 Minute warten.", "Wait at least 1 minute after uploading a configuration.",    "Wait at least 1 minute after uploading a configuration.","Wait at least 1 minute after uploading a configuration.","Wait at least 1 minute after uploading a configuration.", "Wait at least 1 minute after uploading a configuration.", "Wait at least 1 minute after uploading a configuration.", "" };
		public static string[] Dict_MsgKeinFTP =        { "Keine FTP Verbindung!", "Keine FTP Verbindung!",                "No FTP connection!",                                        "No FTP connection!","No FTP connection!","No FTP connection!","No FTP connection!", "No FTP connection!", "" };
		public static string[] Dict_MsgAnlageNichtErreichbar = { "Anlage nicht erreichbar!", "Anlage nicht erreichbar!",  "Device not reachable!",                                     "Device not reachable!","Device not reachable!","Device not reachable!","Device not reachable!", "Device not reachable!", "" };
		/// <summary>
		/// Exactly eight entries and no trailing empty string: German at 0 and 1, English at 2
		/// through 7. The message rows after it, through the download-not-possible text, keep this
		/// fully filled eight-entry shape.
		/// </summary>
		public static string[] Dict_MsgBoxDHCP =        {"DHCP ist aktiv, die IP-Adresse der Anlage wird sich nach dem Upload ändern und es wird wahrscheinlich kein externer Zugriff mehr möglich sein! Wollen sie fortfahren?","DHCP ist aktiv, die IP-Adresse der Anlage wird sich nach dem Upload ändern und es wird wahrscheinlich kein externer Zugriff mehr möglich sein! Wollen sie fortfahren?","DHCP is enabled, the IP address of the system will change after the upload and it will probably be no external access possible! Continue?","DHCP is enabled, the IP address of the system will change after the upload and it will probably be no external access possible! Continue?","DHCP is enabled, the IP address of the system will change after the upload and it will probably be no external access possible! Continue?","DHCP is enabled, the IP address of the system will change after the upload and it will probably be no external access possible! Continue?","DHCP is enabled, the IP address of the system will change after the upload and it will probably be no external access possible! Continue?","DHCP is enabled, the IP address of the system will change after the upload and it will probably be no external access possible! Continue?" };
		public static string[] Dict_MsgBoxIPUngueltig = { "Keine gültige IP-Adresse, falsches Format", "Keine gültige IP-Adresse, falsches Format", "No valid IP address, incorrect format",  "No valid IP address, incorrect format","No valid IP address, incorrect format","No valid IP address, incorrect format","No valid IP address, incorrect format","No valid IP address, incorrect format" };
		public static string[] Dict_MsgBoxPasswordEingeben = { "Bitte Passwort eingeben!", "Bitte Passwort eingeben!",    "Please enter your password!",                               "Please enter your password!","Please enter your password!","Please enter your password!","Please enter your password!","Please enter your password!" };
        public static string[] Dict_MsgBoxPasswordUserFalsch = { "Passwort / Benutzername nicht korrekt!", "Passwort / Benutzername nicht korrekt!",   "Password / username is not correct!",   "Password / username is not correct!","Password / username is not correct!","Password / username is not correct!","Password / username is not correct!","Password / username is not correct!" };
        public static string[] Dict_MsgBoxDownloadLaeuft = {"Download der Konfiguration wird durchgeführt.", "Download der Konfiguration wird durchgeführt.", "Download the configuration is performed.", "Download the configuration is performed.","Download the configuration is performed.","Download the configuration is performed.","Download the configuration is performed.","Download the configuration is performed." };
        public static string[] Dict_MsgBoxDownloadErfolgreich = { "Download erfolgreich. Konfiguration wird geladen. Soll diese jetzt gespeichert werden?", "Download erfolgreich. Konfiguration wird geladen. Soll diese jetzt gespeichert werden?", "Download successful. Configuration is loaded. Should be saved now?", "Download successful. Configuration is loaded. Should be saved now?","Download successful. Configuration is loaded. Should be saved now?","Download successful. Configuration is loaded. Should be saved now?","Download successful. Configuration is loaded. Should be saved now?","Download successful. Configuration is loaded. Should be saved now?" };
        public static string[] Dict_MsgBoxDownloadNichtMoeglich = { "Download zurzeit nicht möglich.", "Download zurzeit nicht möglich.",  "Download not possible.", "Download not possible.","Download not possible.","Download not possible.","Download not possible.", "Download not possible." };
		/// <summary>
		/// The leading and trailing spaces are part of the values and pad the title; trimming them
		/// changes how wide the text appears wherever it is shown. Indexes 3 to 7 are empty.
		/// </summary>
		public static string[] Dict_MsgBoxSaveParaTitel = { "xxx", "     SYVIVO  Anlagen-Konfiguration     ", "     SYVIVO  System configuration      ","","","","","" };
		/// <summary>
		/// Padded with spaces like the title above it, and filled only at indexes 0 to 2.
		/// </summary>
		public static string[] Dict_MsgBoxSaveParaQuestion = { "xxx", "     Parameter abspeichern?  ", "     Save parameter?         ","","","","","" };
		/// <summary>
		/// Index 0 is the underscore form, while indexes 1 and 2 carry leading and trailing spaces
		/// that belong to the text.
		/// </summary>
		public static string[] Dict_MsgBox_ÄnderungSpracheinstellung = { "Änderung_der_Spracheinstellung", "        Änderung der Spracheinstellung       ", "        Changing language setting       ","","","","","" };
		public static string[] Dict_MsgBox_Neustart_erforderlich = { "Ein Neustart ist erforderlich, fortfahren?", "Ein Neustart ist erforderlich, fortfahren?", "Restart is neccessary, continue?","","","","","" };
		public static string[] Dict_MsgBox_Save_Konfig_NoFilename = { "Die aktuelle Konfiguration wurde noch nicht gespeichert, wollen sie diese vor dem Upload speichern?", "Die aktuelle Konfiguration wurde noch nicht gespeichert, wollen sie diese vor dem Upload speichern?", "The current configuration has not been saved, do you want to save the configuration before uploading?","","","","","" };
		public static string[] Dict_MsgBox_CLS_Hinweis = { "CLS mit 4 oder 2 Stromkreisen sind unterschiedliche Anlagentypen!", "CLS mit 4 oder 2 Stromkreisen sind unterschiedliche Anlagentypen!", "CLS with 4 or 2 circuits are different device types!", "","","","","" };
		/// <summary>
		/// Fourteen entries, indexes 0 to 13, and the columns after English follow a different
		/// language order than the eight-entry rows: index 3 is French here and Dutch sits at index
		/// 10, whereas in Dict_Abbrechen index 3 is Dutch. Using one column number for both kinds
		/// of row therefore mixes languages.
		/// </summary>
		public static string[] Dict_MsgBox_KeineGueltigeKonfig = { "Datei ungültig oder beschädigt.", "Datei ungültig oder beschädigt.", "File invalid or damaged.", "Fichier invalide ou endommagé.", "File non valido o danneggiato.", "Plik jest nieważny lub uszkodzony.", "Filen er ugyldig eller skadet.", "Filen er ugyldig eller beskadiget.", "Soubor je neplatný nebo poškozený.", "Datoteka je nevažeća ili oštećena.", "Bestand ongeldig of beschadigd.", "Fájl érvénytelen vagy sérült.", "Fișier invalid sau deteriorat.", "Arquivo inválido ou danificado." };
		public static string[] Dict_MsgBox_DateiLeseFehler = { "Fehler beim Lesen oder verarbeiten der Datei!", "Fehler beim Lesen oder verarbeiten der Datei!", "Error occured while processing or reading file!","","","","","" };
		public static string[] Dict_MsgBox_UnbekannterGeraeteTyp = { "Unbekannter Gerätetyp!", "Unbekannter Gerätetyp!", "Unknown device type!","","","","","" };
		public static string[] Dict_MsgBox_Update_CLS_Leuchten_TXT = { "Neue Leuchtendaten verfügbar, möchten sie aktualisieren?", "Neue Leuchtendaten verfügbar, möchten sie aktualisieren?", "New luminaire data available, do you want to update?","","","","","" };
		public static string[] Dict_MsgBox_UebertragungErfolgreich = { "Übertragung erfolgreich.", "Übertragung erfolgreich.", "Transmission successfull.","","","","","" };
		public static string[] Dict_MsgBox_UebertragungNichtErfolgreich = { "Übertragung fehlgeschlagen.", "Übertragung fehlgeschlagen.", "Transmission failed.","","","","","" };
		/// <summary>
		/// Index 0 "Weiter" is unpadded, while indexes 1 and 2 carry leading spaces that are part
		/// of the text.
		/// </summary>
		public static string[] Dict_MsgBox_Zeile3 =     { "Weiter", "      Weiter?", "     continue?","","","","","" };
		/// <summary>
		/// Index 0 is the underscore key form; indexes 1 and 2 are space-padded and end with " ?",
		/// the space before the question mark included.
		/// </summary>
		public static string[] Dict_Abfrage_TFTStTeil = { "TFT_Steuerteil_qm", "        TFT-Steuerteil ?", "    TFT display device ?","","","","","" };
		/// <summary>
		/// Only four entries, indexes 0 to 3, so this row cannot be read with the column indexes 4
		/// to 7 that the eight-entry rows accept.
		/// </summary>
		public static string[] Dict_SteuerteilSTND =    { "4-zeiliges Steuerteil", "4-zeiliges Steuerteil", "4-line controller", "" };
		/// <summary>
		/// All eight slots are filled, with "Devicetyp" repeated from index 2 through 7.
		/// </summary>
		public static string[] Dict_SteuerteilTyp =     { "Steuerteiltyp", "Steuerteiltyp", "Devicetyp", "Devicetyp","Devicetyp","Devicetyp","Devicetyp","Devicetyp" };
		public static string[] Dict_Berechnen =         { "Berechnen", "Berechnen", "Calculate", "", "","","","" };
		public static string[] Dict_Berechnung =        { "Berechnung", "Berechnung", "Calculation", "", "","","","" };
		public static string[] Dict_Dimmwert =          { "Dimmwert", "Dimmwert", "Dimm level", "", "","","","" };
		public static string[] Dict_Indiv_Adresse =     { "Individuelle Adresse", "Indiv. Adresse", "Indiv. address", "", "","","","" };
		public static string[] Dict_Indiv_Adresse_Kurz ={ "Indiv. Adr.", "Indiv. Adr.", "Indiv. add.", "", "","","","" };
		public static string[] Dict_Inoweb_loggedin =   { "Inoweb angemeldet",  "Inoweb angemeldet",  "Inoweb logged in", "", "","","","" };
		public static string[] Dict_Kanal =             { "Kanal",  "Kanal",  "Channel", "", "","","","" };
		public static string[] Dict_Leuchte =           { "Leuchte",  "Leuchte",  "Luminary", "", "","","","" };
		public static string[] Dict_Leuchten =          { "Leuchten",  "Leuchten",  "Luminaires", "", "","","","" };
		/// <summary>
		/// Index 0 is the abbreviation "LAdr" while index 1 is the full German word, so the key
		/// column cannot stand in for the display text.
		/// </summary>
		public static string[] Dict_Leuchtenadresse =   { "LAdr",  "Leuchtenadresse",  "Luminairy address", "", "","","","" };
		public static string[] Dict_NrDot =             { "Nr",  "Nr.",  "No.", "", "","","","" };
		public static string[] Dict_Oeffner	=           { "Öffner",  "Öffner",  "n/c contact", "", "","","","" };
		public static string[] Dict_Platz =             { "Platz",  "Platz",  "Place", "", "","","","" };
		public static string[] Dict_Stromabweichung =   { "Stromabweichung",  "Stromabweichung",  "Current tolerance", "", "","","","" };
		public static string[] Dict_Schaltungsart =     { "Schaltungsart",  "Schaltungsart",  "Operation mode", "", "","","","" };
		public static string[] Dict_Schaltungseingang = { "Schaltungseingang",  "Schaltungseingang",  "Switching input", "", "","","","" };
		public static string[] Dict_Schliesser =        { "Schliesser",  "Schliesser",  "n/o contact", "", "","","","" };
		public static string[] Dict_Strom =             { "Strom",  "Strom",  "Current", "", "","","","" };
		public static string[] Dict_Stromkreis =        { "Stromkreis",  "Stromkreis",  "Circuit", "", "","","","" };
		public static string[] Dict_Stromkreise =       { "Stromkreise",  "Stromkreise",  "Circuits", "", "","","","" };
		/// <summary>
		/// Index 0 holds the long German phrase and index 1 the shortened "Verkettung"; the display
		/// columns carry the short forms, with English "Link chan." at index 2.
		/// </summary>
		public static string[] Dict_Verkettung_Abkürzung ={ "Verkettung Eingangskanäle",  "Verkettung", "Link chan.", "", "","","","" };
		/// <summary>
		/// Index 0 is the key-like "AbkVerkettungEingänge" and indexes 1 and 2 hold the shortest
		/// forms, "Verk." and "Link".
		/// </summary>
		public static string[] Dict_Verkettung_AbkKurz = { "AbkVerkettungEingänge",  "Verk.",  "Link", "", "","","","" };
		public static string[] Dict_Zielort =           { "Zielort",  "Zielort",  "Destination", "", "","","","" };
		/// <summary>
		/// Index 0 is "Kanal-Zuordnung" while the German display text at index 1 is only
		/// "Zuordnung".
		/// </summary>
		public static string[] Dict_Zuordnung =         { "Kanal-Zuordnung",  "Zuordnung",  "Assignment", "", "","","","" };
		public static string[] Dict_Tooltip_Verknuepfung_Ext = { "Verknüpfung mit ext. Komponente", "Verknüpfung mit ext. Komponente", "Link to exe. component", "", "", "", "", "" };
		public static string[] Dict_Tooltip_Verkettung_Kanlaele = { "Verkettung aller Kanäle", "Verkettung aller Kanäle", "Concatenation of all channels", "", "", "", "", "" };
		public static string[] Dict_Tooltip_Verknuepfung_Einzelner_Kanal = { "Verknüpfung mit einzelnem Kanal", "Verknüpfung mit einzelnem Kanal", "Link with single channel", "", "", "", "", "" };
		/// <summary>
		/// The three tooltip rows here are filled in all eight slots, German at 0 and 1 and English
		/// repeated from index 2 through 7.
		/// </summary>
		public static string[] Dict_DownloadToolTip =	{ "Konfiguration wird vom Gerät heruntergeladen und in den Konfigurator geladen.", "Konfiguration wird vom Gerät heruntergeladen und in den Konfigurator geladen.", "Configuration is downloaded from the device and loaded into the configuratior", "Configuration is downloaded from the device and loaded into the configuratior", "Configuration is downloaded from the device and loaded into the configuratior", "Configuration is downloaded from the device and loaded into the configuratior", "Configuration is downloaded from the device and loaded into the configuratior", "Configuration is downloaded from the device and loaded into the configuratior" };
		public static string[] Dict_UploadToolTip =		{ "Die aktuelle Konfiguration wird in das Gerät übertragen und dort geladen.", "Die aktuelle Konfiguration wird in das Gerät übertragen und dort geladen.", "The current configuration is transferred to the device and loaded there.", "The current configuration is transferred to the device and loaded there.", "The current configuration is transferred to the device and loaded there.", "The current configuration is transferred to the device and loaded there.", "The current configuration is transferred to the device and loaded there.", "The current configuration is transferred to the device and loaded there." };
		public static string[] Dict_PingToolTip =		{ "Anfrage an das Gerät, um zu überprüfen ob es erreichbar ist.", "Anfrage an das Gerät, um zu überprüfen ob es erreichbar ist.", "Request to the device to check whether it is achievable.", "Request to the device to check whether it is achievable.", "Request to the device to check whether it is achievable.", "Request to the device to check whether it is achievable.", "Request to the device to check whether it is achievable.", "Request to the device to check whether it is achievable." };

		/// <summary>
		/// Each Main_Form_ row has eight entries with text only at indexes 0 to 2; indexes 3 to 7
		/// return "".
		/// </summary>
		public static string[] Main_Form_Titelzeile     = { "Syvivo_Anlagen_Konfiguration", "Syvivo Anlagen Konfigurator", "Syvivo System Configurator", "", "","","","" };
		public static string[] Main_Form_Btn_Konfiguration = { "Konfiguration", "Konfiguration", "System config.", "", "","","","" };
		public static string[] Main_Form_Btn_AnlagenParameter = { "Parameter", "Parameter", "Settings", "", "","","","" };
		public static string[] Main_Form_InfoAnz_PlätzeIB1 = { "Plätze_IB1", "Plätze IB1", "Slots IB1", "", "","","","" };
		public static string[] Main_Form_InfoAnz_PlätzeIB2 = { "Plätze_IB2", "Plätze IB2", "Slots IB2", "", "","","","" };
		public static string[] Main_Form_InfoAnz_SkIB1 = { "Stromkr_IB1", "Stromkr. IB1", "Circuits IB1", "", "","","","" };
		public static string[] Main_Form_InfoAnz_SkIB2 = { "Stromkr_IB2", "Stromkr. IB2", "Circuits IB2", "", "","","","" };
		public static string[] Main_Form_InfoAnz_LeuchtenIB1 = { "Leuchten_IB1", "Leuchten IB1", "Lumin. IB1", "", "","","","" };
		public static string[] Main_Form_InfoAnz_LeuchtenIB2 = { "Leuchten_IB2", "Leuchten IB2", "Lumin. IB2", "", "","","","" };
		public static string[] Main_Form_Mn_Ansicht     = { "Ansicht", "Ansicht", "View", "", "","","","" };
		public static string[] Main_Form_Mn_Ansicht_FensterMin  = { "Fenster_Min", "Fenster Min", "Minimize", "", "","","","" };
		public static string[] Main_Form_Mn_UpdateCLSLeuchtendatei = { "Aktualisierung CLS Leuchtendatei", "Aktualisierung CLS Leuchtendatei", "Update CLS luminaire data", "", "","","","" };
		public static string[] Main_Form_Mn_Ansicht_FensterNormal={ "Fenster_Normal", "Fenster Normal", "Standard", "", "","","","" };
		/// <summary>
		/// Both index 0 and index 1 hold "Fenster_Sortieren", so the German display text itself
		/// contains the underscore, unlike the neighbouring rows where index 1 uses a space.
		/// </summary>
		public static string[] Main_Form_Mn_Ansicht_FensterSort = { "Fenster_Sortieren", "Fenster_Sortieren", "Cascade", "", "","","","" };
		public static string[] Main_Form_Mn_Datei       = { "Datei", "Datei", "File", "", "","","","" };
		public static string[] Main_Form_Mn_DateiBeenden= { "Beenden", "Beenden", "Exit", "", "","","","" };
		public static string[] Main_Form_Mn_DateiNeu    = { "Neu", "Neu", "New", "", "","","","" };
		public static string[] Main_Form_Mn_DateiÖffnen = { "Öffnen", "Öffnen", "Open", "", "","","","" };
		public static string[] Main_Form_Mn_DateiSpeichern = { "Speichern", "Speichern", "Save", "", "","","","" };
		public static string[] Main_Form_Mn_DateiSpeichernTextdatei = { "Speichern_Textdatei", "Speichern Textdatei", "Save textfile", "", "","","","" };
		public static string[] Main_Form_Mn_DateiSpeichernUnter = { "Speichern_unter", "Speichern unter...", "Save as...", "", "","","","" };
		public static string[] Main_Form_Mn_Drucken     = { "Drucken", "Drucken", "Print", "", "","","","" };
		public static string[] Main_Form_Mn_DruckCfgTxt = { "Konfiguration", "Konfiguration", "System settings", "", "","","","" };
		public static string[] Main_Form_Mn_DruckSchema = { "Anlage_Schema", "Anlage (Schema)", "System schematic", "", "","","","" };

		/// <summary>
		/// Same eight-entry shape as the Main_Form_ rows, with only indexes 0 to 2 filled.
		/// </summary>
		public static string[] AnlKonfig_Form_Titelzeile= { "Anlagen_Konfiguration", "Anlagen-Konfiguration", "System configuration", "", "","","","" };
		public static string[] AnlKonfig_Einschübe    = { "Einschübe", "Einschübe", "Slots", "", "","","","" };
		/// <summary>
		/// Rectangular array of ten rows by eight columns: the first index picks the option, the
		/// second the language column, so AnlKonfig_CBox_TypenSk[1, 1] is "CP 4x2A" and [0, 2] is
		/// "Unused". C# requires every row of a string[,] initializer to have the same length, so a
		/// new row must also list eight strings; GetLength(0) gives 10 and GetLength(1) gives 8. If
		/// a caller maps a list position to a row number, inserting a row shifts the meaning of
		/// every later position.
		/// </summary>
		public static string[,] AnlKonfig_CBox_TypenSk  = {
			{ "UnbelegterPlatz",  "Unbelegt",         "Unused", "", "","","","" }, 
			{ "SKU4x2",       "CP 4x2A",          "CP 4x2A", "", "","","","" }, 
			{ "SKU2x4",       "CP 2x4A",          "CP 2x4A", "", "","","","" }, 
			{ "SKU1x6",       "CP 1x6A",          "CP 1x6A", "", "","","","" }, 
			{ "CPUS24V4x3",   "CP-US24V 4x3A",    "CP-US24V 4x3A", "", "","","","" }, 
			{ "CP24V2x2,5",   "CP 24V 2x2,5A",    "CP 24V 2x2,5A", "", "","","","" }, 
			{ "CPUS24V2x2,5", "CP-US24V 2x2,5A",  "CP-US24V 2x2,5A", "", "","","","" }, 
			{ "CP230VDER",    "CP D.E.R.",        "CP D.E.R.", "", "","","","" }, 
			{ "Verdeckt",     "Nicht verfügbar",  "Not available", "", "","","","" }, 
			{ "EB-Leuchten",  "EB-Leuchten",      "EB-Lamps", "", "","","","" } 
		};

		/// <summary>
		/// Two rows by eight columns, read as [option, language]; [1, 1] is "gesch. Joker" and [1,
		/// 2] is "switched joker".
		/// </summary>
		public static string[,] KompSkKonfig_CBox_Schaltungsart24V = { 
			{ "Joker",        "Joker",          "joker", "", "","","","" }, 
			{ "geschaltet Joker", "gesch. Joker", "switched joker", "", "","","","" } 
		};

		/// <summary>
		/// The Wnd_FTP_ rows have four entries each, indexes 0 to 3 with index 3 empty, so an index
		/// of 4 or more throws IndexOutOfRangeException.
		/// </summary>
		public static string[] Wnd_FTP_Init_Upload      = { "Initialisiere Upload...", "Initialisiere Upload...", "Initialize upload...", "" };
		public static string[] Wnd_FTP_Init_Download    = { "Initialisiere Download...", "Initialisiere Download...", "Initialize download...", "" };
		public static string[] Wnd_FTP_Download_wiederholen ={ "Bitte wiederholen sie den Download.", "Bitte wiederholen sie den Download.", "Please repeat the download.", "" };
		public static string[] Wnd_FTP_Download_komplett = { "Download komplett...", "Download komplett...", "Download complete...", "" };
		public static string[] Wnd_FTP_Konfig_verarbeiten =  { "Verarbeite Konfigurationsdatei...", "Verarbeite Konfigurationsdatei...", "Process configfile...", "" };

		/// <summary>
		/// The AnlEinstel_ rows return to eight entries, with text at indexes 0 to 2.
		/// </summary>
		public static string[] AnlEinstel_Form_titelzeile = { "Anlagenparameter", "Anlagenparameter", "System settings", "", "","","","" };
		public static string[] AnlEinstel_Abstand_In_Monaten = { "Abstand_In_Monaten", "Abstand in Monaten:", "Interval (month)", "", "","","","" };
		public static string[] AnlEinstel_Abstand_Tage = { "Abstad_Tage", "Abstand [Tage]", "Interval (days)", "", "","","","" };
		public static string[] AnlEinstel_Anzahl_Ladeteile = { "Anzahl_Ladeteile", "Anzahl Ladeteile", "Qty. chargers", "", "","","","" };
		public static string[] AnlEinstel_Bat_Zielort   = { "Zielort_Bat", "Zielort", "Destin.", "", "","","","" };
		public static string[] AnlEinstel_Batteriemanagementsystem_BCS = { "Batterieüberwachung", "Batterieüberwachung", "Battery monitoring", "", "","","","" };
		public static string[] AnlEinstel_Betrieb       = { "Betrieb", "Betrieb", "Operation", "", "","","","" };
        /// <summary>
        /// Index 1 is built by concatenation with Environment.NewLine, evaluated once when the type
        /// initializes, so the German text spans two lines using the platform's line break; indexes
        /// 0 and 2 stay on one line.
        /// </summary>
        public static string[] AnlEinstel_DHCP          = { "dynamische_Zuweisung_IP_DHCP", "dynamische Zuweisung der" + Environment.NewLine + "IP-Adresse (DHCP)", "DHCP", "", "","","","" };   
		public static string[] AnlEinstel_Handrückschaltung = { "Handrückschaltung", "Handrückschaltung", "Manual reset", "", "","","","" };
		public static string[] AnlEinstel_HTML_Link_URL = { "HTML_Link_URL", "HTML-Link / URL :", "HTML-Link / URL :", "", "","","","" };
		public static string[] AnlEinstel_Kapazität_Ah  = { "Kapazität_Ah", "Kapazität", "Capacity", "", "","","","" };
		public static string[] AnlEinstel_Kontakt       = { "Kontakt", "Kontakt", "Contact", "", "","","","" };
		public static string[] AnlEinstel_Lüfter        = { "Lüfter", "Lüfter", "Fan", "", "","","","" };
		public static string[] AnlEinstel_Lüfter_Dauer  = { "Lüfter_Dauer", "Dauer:", "Duration:", "", "","","","" };
		public static string[] AnlEinstel_Lüfter_Start  = { "Lüfter_Start", "Start:", "Start:", "", "","","","" };
		public static string[] AnlEinstel_Lüfter_Start_Dauer = { "Lüfter_Start_Dauer", "Start und Dauer (Min. pro Stunde)", "Start and duration (min. per hour)", "", "","","","" };
		public static string[] AnlEinstel_Min           = { "Minute", "Min.", "min.", "", "","","","" };
		public static string[] AnlEinstel_ProgrammKontakt = { "Programmierbarer Kontakt", "Programmierbarer Kontakt", "Programmable contact", "", "","","","" };
		public static string[] AnlEinstel_Std           = { "Stunde", "Std.", "hour", "", "","","","" };
		public static string[] AnlEinstel_Seriennummer  = { "Seriennummer", "Seriennummer", "Serialnumber", "", "","","","" };
        /// <summary>
        /// Same concatenation: index 1 is "Subnet", a platform line break, then "Maske:", while
        /// index 2 is the single-line "Subnet:".
        /// </summary>
        public static string[] AnlEinstel_Subnet_Maske_dp = { "Subnet_Maske", "Subnet" +Environment.NewLine +"Maske:" , "Subnet:", "", "","","","" };
		public static string[] AnlEinstel_Stoerung      = { "Störung", "Störung", "Fault", "", "","","","" };
		public static string[] AnlEinstel_Uhrzeit       = { "Uhrzeit", "Uhrzeit", "clock adj.", "", "","","","" };
		public static string[] AnlEinstel_Umschaltzeit  = { "Umschaltzeit", "Umschaltzeit (ms)", "Change over time (ms)", "", "","","","" };
		public static string[] AnlEinstel_Zentrales_Dimmen = { "Zentrales Dimmen", "Zentrales Dimmen", "Central dimming", "", "","","","" };
		public static string[] AnlEinstel_Zentrales_Licht= { "Zentrales Licht ein", "Zentrales Licht ein", "Central light on", "", "","","","" };
		/// <summary>
		/// Thirteen rows by eight columns; the trailing comma after the last row is allowed by C#
		/// and adds no row. [0, 1] is "Deutsch" and [1, 2] is "English", and indexes 3 to 7 of
		/// every row are empty.
		/// </summary>
		public static string[,] AnlEinstel_CBox_Sprache  = {
			{ "Deutsch",        "Deutsch",          "German", "", "","","","" }, 
			{ "Englisch",       "Englisch",         "English", "", "","","","" }, 
			{ "Französisch",    "Französisch",      "France", "", "","","","" }, 
			{ "Italienisch",    "Italienisch",      "Italian", "", "","","","" }, 
			{ "Kroatisch",      "Kroatisch",        "Croatian", "", "","","","" }, 
			{ "Norwegisch",     "Norwegisch",       "Norge", "", "","","","" }, 
			{ "Polnisch",       "Polnisch",         "Polish", "", "","","","" }, 
			{ "Tschechisch",    "Tschechisch",      "Czech", "", "","","","" }, 
			{ "Dänisch",        "Dänisch",          "Danish", "", "","","","" }, 
			{ "Niederländisch", "Niederländisch",   "Dutch", "", "","","","" }, 
			{ "Ungarisch",      "Ungarisch",        "Hungarian", "", "","","","" }, 
			{ "Rumänisch",      "Rumänisch",        "Romanian", "", "","","","" }, 
			{ "Portugiesisch",  "Portugiesisch",    "Portuguese", "", "","","","" }, 
		};

		/// <summary>
		/// The WndRIF_ and WndSk_ rows have four entries each, indexes 0 to 3 with index 3 empty.
		/// </summary>
		public static string[] WndRIF_Batteriebetrieb   = { "Batteriebetrieb", "Batteriebetrieb", "Battery operation", "" };
		public static string[] WndRIF_Blockierung       = { "Blockierung", "Blockierung", "Blocked", "" };
		public static string[] WndRIF_Prog_Kontak       = { "Programmierbarer Kontakt", "Programmierbarer Kontakt", "Programmable contact", "" };
		/// <summary>
		/// Index 0 is "Kontakt_1" while index 1 spells out the full German phrase including "(4)";
		/// index 2 is the shorter English form.
		/// </summary>
		public static string[] WndRIF_Kontak_1          = { "Kontakt_1", "Programmierbarer Kontakt 1 (4)", "Prog. channel 1 (4)", "" };
		public static string[] WndRIF_Kontak_2          = { "Kontakt_2", "Programmierbarer Kontakt 2 (5)", "Prog. channel 2 (5)", "" };
		public static string[] WndRIF_Ladestörung       = { "Ladestörung", "Lade-/Batteriestörung", "Charging failure", "" };
		public static string[] WndRIF_Lüftersteuerung   = { "Lüftersteuerung", "Lüftersteuerung", "Fan operation", "" };
		public static string[] WndRIF_Netzausfall_HV    = { "Netzausfall_HV", "Netzausfall HV", "Main-db. failure", "" };
		public static string[] WndRIF_Netzausfall_UV    = { "Netzausfall_UV", "Netzausfall UV", "Sub-db. failure", "" };
		public static string[] WndRIF_Öffner            = { "Öffner", "Öffner", "n/c contact", "" };
		public static string[] WndRIF_Schließer         = { "Schließer", "Schließer", "n/o contact", "" };
		public static string[] WndRIF_Störung_ext_Module= { "Störung_ext_Module", "Störung ext. Module", "Component failure", "" };
        /// <summary>
        /// Index 2 holds the same English "Luminaire failure" as WndRIF_Leuchtenstoerung, so
        /// English users see one wording for both German terms.
        /// </summary>
        public static string[] WndRIF_Stromkreisstörung = { "Stromkreisstörung", "Stromkreisstörung", "Luminaire failure", "" };
		public static string[] WndRIF_Leuchtenstoerung  = { "Leuchtenstörung", "Leuchtenstörung", "Luminaire failure", "" };
		public static string[] WndRIF_Starkladung       = { "Starkladung", "Starkladung", "Boost charge", "" };
		public static string[] WndSk_Html_Link          = { "HTML-Link", "HTML-Link:", "HTML-Link:", "" };
		public static string[] WndSk_Keine_Ueberwachung = { "Keine Überwachung", "Keine Überwachung", "No monitoring", "" };
		public static string[] WndSk_Einzel             = { "Einzel", "Einzel", "Single", "" };
		public static string[] WndSk_Ueberwachung       = { "Überwachung", "Überwachung", "Monitoring", "" };
		public static string[] WndSk_Verknuepfung       = { "Verknüpfung", "Verknüpfung", "Linking", "" };
		/// <summary>
		/// Uses the escape \n, a bare line feed, unlike the Environment.NewLine used in
		/// AnlEinstel_DHCP, so the break character here does not follow the platform. Indexes 0 and
		/// 1 split into three lines; index 2 into two.
		/// </summary>
		public static string[] WndSk_Invert_Kanaele     = { "Invert. \nder \nKanäle", "Invert. \nder \nKanäle", "Inv. of \nchannels", "" };
		/// <summary>
		/// Three rows by four columns, read as [option, language]; [2, 1] is "gesch. DL" and [2, 2]
		/// is "switched m.", and only column indexes 0 to 3 exist.
		/// </summary>
		public static string[,] WndSk_CBox_Schaltungsart = { 
			{ "BL", "BL", "Non-M.", "" }, 
			{ "DL", "DL", "M.", "" }, 
			{ "geschaltetes DL", "gesch. DL", "switched m.", "" } 
		};
		public static string[] WndL24V_Titel            = { "24V_LED_Leuchte", "24V LED-Leuchte", "24V LED-Luminary", "" };
		/// <summary>
		/// Four rows by four columns. In the first two rows index 0 holds the abbreviation and
		/// index 1 the full German word, e.g. [0, 0] "BL" and [0, 1] "Bereitschaftslicht"; [3, 2]
		/// is "Dimmed".
		/// </summary>
		public static string[,] WndL24V_Led_CBox_Schaltungsart = { 
			{ "BL", "Bereitschaftslicht", "Non-Maintained", "" }, 
			{ "DL", "Dauerlicht", "Maintained", "" }, 
			{ "geschaltetes DL", "gesch. DL", "Switched maintained", "" }, 
			{ "Dimmbetrieb", "Dimmbetrieb", "Dimmed", "" } 
		};
		/// <summary>
		/// Paired with WndL24V_Led_InvertON below: index 0 holds the long German state text and
		/// index 1 the short form, "Normal" here and "Invertiert" there.
		/// </summary>
		public static string[] WndL24V_Led_InvertOFF    = { "Invertierung deaktiv", "Normal", "not inv.", "" };
		public static string[] WndL24V_Led_InvertON     = { "Invertierung aktiv", "Invertiert", "inverted", "" };
		public static string[] WndL24VDER_Titel         = { "24V_DER_Leuchte", "24V DER-Leuchte", "24V DER-Luminary", "" };
		public static string[] WndL24VDER_KeinKanalAktiv= { "Kein_Kanal_aktiv", "Kein Kanal aktiv", "Any channel deactive", "" };
		public static string[] WndL24VDER_Leuchtenadresse={ "Leuchtenadresse", "Leuchtenadresse", "Luminary address", "" };
		public static string[] WndL24VDER_Individuelle_Adresse = { "Indiv_Adresse", "Indiv. Adresse", "Indiv. address", "" };
		public static string[] WndL230VDER_Titel        = { "230V_D.E.R. Leuchte", "230V D.E.R. Leuchte", "230V D.E.R.-Luminary", "" };
		/// <summary>
		/// The 24V and 230V rows hold identical texts for their no-channel and address labels, yet
		/// each is a separate array, so editing one leaves the other unchanged.
		/// </summary>
		public static string[] WndL230VDER_KeinKanalAktiv = { "Kein_Kanal_aktiv", "Kein Kanal aktiv", "Any channel deactive", "" };
		public static string[] WndL230VDER_Leuchtenadresse={ "Leuchtenadresse", "Leuchtenadresse", "Luminary address", "" };
		public static string[] WndL230VDER_Individuelle_Adresse = { "Indiv_Adresse", "Indiv. Adresse", "Indiv. address", "" };
		public static string[] WndCLS_Brechnung         = { "Leitungs-Dimensionierung und Anlagenbelastung", "Leitungs-Dimensionierung und Anlagenbelastung", "Cable dimensioning and device load", "" };
		public static string[] WndCLS_StromZuHoch       = { "Achtung, Stromaufnahme der Anlage zu hoch!", "Achtung, Stromaufnahme der Anlage zu hoch!", "Attention, power consumption of the system too high!", "" };
		public static string[] WndInfoVersion_AnlKonfig = { "Anlagen_Konfigurator", "Anlagen Konfigurator", "Configuration Studio", "" };
		/// <summary>
		/// Four entries like the other Wnd rows: German at 0 and 1, English at 2, and an empty
		/// index 3.
		/// </summary>
		public static string[] Tooltip_Optionaler_Steckplatz_2 = { "Nur am 2. optionalen Steckplatz verfügbar.", "Nur am 2. optionalen Steckplatz verfügbar.", "Only available on 2. optional slot.", "" };
    }
}
