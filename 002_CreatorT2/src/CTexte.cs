/*
 * Holds the program's localized interface text as public static string tables, plus one method
 * that builds a luminaire-type label. Each one-dimensional table holds one entry per language
 * column and is read as table[LanguageIndex]. Column 0 often holds a German or key-like form such
 * as "Anzahl_dp". Columns 1 to 13 hold German, English, French, Italian, Polish, Norwegian,
 * Danish, Czech, Croatian, Dutch, Hungarian, Romanian and Portuguese. Two-dimensional tables are
 * indexed [row, LanguageIndex], one row per option. All tables are filled by static initializers
 * before the class is first used, and any caller can overwrite their elements.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace CreatorT2
{
    /// <summary>
    /// Static, so it has no instances and no per-instance state; every member is reached through
    /// the type name, for example CTexte.Dict_Abbrechen[LanguageIndex]. The #region blocks only
    /// group the declarations and have no effect on lookup. No member checks its index, so passing
    /// a language index outside 0 to 13 to any of the fourteen-entry tables throws
    /// IndexOutOfRangeException at the caller's array access.
    /// </summary>
    public static class CTexte
    {
        #region Dictionaries

        /// <summary>
        /// Maps a luminaire type to a short reference label. Most cases return a fixed literal that
        /// is the same in every language and ignore LanguageIndex. Only the two localized cases
        /// index LType_MonitoringModul or LType_Dalimodul with it and append a suffix in
        /// parentheses. Because those tables hold 14 entries, LanguageIndex must be 0 to 13 in
        /// those two cases. Example: L_24V with index 99 still returns the LED label, while
        /// L_FusionSwitch with index 99 throws IndexOutOfRangeException.
        /// </summary>
        public static string GetRefStrLTyp(TypeDictionary.ELuminType LTyp, int LanguageIndex)
        {
            // The switch compares the enum value directly, so a number cast to ELuminType that
            // matches no case label ends up in the default branch.
            switch (LTyp)
            {
                // The empty type yields three dashes rather than an empty string, so an unassigned
                // position still shows visible text; the empty string comes only from the default
                // branch.
                case TypeDictionary.ELuminType.L_Empty:
                    // Same literal for every language, since LanguageIndex is not read on this
                    // path.
                    return "---";
                // The two DER enum values fall through to one return statement, so the label alone
                // does not tell these two types apart.
                case TypeDictionary.ELuminType.L_24VDER:
                case TypeDictionary.ELuminType.L_230VDER:
                    // Periods are part of the literal; code that compares labels must match them
                    // exactly.
                    return "D.E.R.";
                case TypeDictionary.ELuminType.L_24V:  //LED
                    // Returned unchanged for any LanguageIndex, including values outside 0 to 13.
                    return "LED";
                // Returned as a fixed literal. The LType_LED_Fusion table holds a similar text but
                // is not read here, so editing that table does not change this label.
                case TypeDictionary.ELuminType.L_FusionLED:
                    return "LED Fusion (FLD)";
                // Localized case. With LanguageIndex 2 the result is the column-2 entry
                // "Monitoring module" followed by a space and the parenthesized suffix. The table
                // is read at call time, after the static initializers have filled it.
                case TypeDictionary.ELuminType.L_FusionSwitch:  //Monitoringmodul
                    // String concatenation builds a new string on each call; the table entry
                    // itself is not modified.
                    return LType_MonitoringModul[LanguageIndex] + " (FMD)";
                // Same pattern with LType_Dalimodul. LanguageIndex 1 gives the German "Dalimodul"
                // plus its suffix, while index 14 or higher throws before any text is built.
                case TypeDictionary.ELuminType.L_FusionDali:  //Dalimodul
                    // The suffix is hard-coded here and is not taken from any table, so it stays
                    // the same in every language.
                    return LType_Dalimodul[LanguageIndex] + " (FMD Dali)";
                // Matrix and chamber variants share one label, so the two display styles are not
                // told apart here; Dict_LuminMatrix and Dict_LuminChamber carry separate names for
                // them.
                case TypeDictionary.ELuminType.L_FusionDERMatrix:
                case TypeDictionary.ELuminType.L_FusionDERChamber:
                    return "D.E.R. Fusion (FLDD)";
                // The TFT type has its own fixed literal, distinct from the shared DER labels
                // above.
                case TypeDictionary.ELuminType.L_FusionDERTFT:
                    return "D.E.R. TFT";
                // Another fixed literal that ignores LanguageIndex, like every case except the two
                // localized ones.
                case TypeDictionary.ELuminType.L_DERSEV:
                    return "SEV D.E.R.";
                // Any enum value not listed above returns String.Empty. A caller can test for an
                // empty result to detect a type this method does not label.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Label for changes. Columns 0 and 1 hold the same German word and column 2 holds
        /// "Changes", so Dict_Aenderungen[2] is the English label. The initializer ends with a
        /// comma after the last entry; C# accepts this and it adds no element.
        /// </summary>
        public static String[] Dict_Aenderungen = new String[]
            {
                "Änderungen",
                "Änderungen",
                "Changes",
                "Changements",
                "I cambiamenti",
                "Zmiany",
                "Endringer",
                "Ændringer",
                "Změny",
                "Promjene",
                "Veranderingen",
                "Változtatások",
                "Schimbări",
                "Alterar",
            };
        /// <summary>
        /// Cancel label. Dict_Abbrechen[3] yields "Abandonner" and Dict_Abbrechen[2] yields
        /// "Cancel"; columns 0 and 1 are both the German word.
        /// </summary>
        public static String[] Dict_Abbrechen = new String[]
            {
                "Abbrechen",
                "Abbrechen",
                "Cancel",
                "Abandonner",
                "Abortire",
                "Przerwać",
                "Abortere",
                "Afbryde",
                "Přerušit",
                "Prekid",
                "Afbreken",
                "Elvetél",
                "Avorta",
                "Abortar",
            };
        /// <summary>
        /// Phrase that ends in a preposition ("...after") and carries no trailing space, so any
        /// duration placed after it needs its own separator. Compare Dict_EnergiesparmodusDC, which
        /// has the same shape with "DC" inserted.
        /// </summary>
        public static String[] Dict_Abschaltzeit = new String[]
            {
                "Energiesparmodus nach",
                "Energiesparmodus nach",
                "Power-saving mode after",
                "Mode économie d'énergie après",
                "Modalità di risparmio energetico dopo",
                "Tryb oszczędzania energii po",
                "Energisparemodus etter",
                "Energibesparende tilstand efter",
                "Režim úspory energie po",
                "Način uštede energije nakon",
                "Energie spaarmodus na",
                "Energiatakarékos mód után",
                "Mod de economisire a energiei după",
                "Modo de economia de energia após",
            };
        /// <summary>
        /// Variant of Dict_Abschaltzeit for DC mode. Each entry also ends in a word like "after" or
        /// "nach" with no number and no trailing space.
        /// </summary>
        public static String[] Dict_AbschaltzeitDC = new String[]
            {
                "Abschaltung im DC nach",
                "Abschaltung im DC nach",
                "Shutdown in DC after",
                "Arrêt dans le DC après",
                "Dopo l'arresto nella DC",
                "Wyłączenie w DC po",
                "Avslutning i DC etter",
                "Luk i DC efter",
                "Vypnutí DC po",
                "Isključivanje DC-a nakon",
                "Uitschakelen in de DC na",
                "Kikapcsolás a DC-ben után",
                "Oprirea în curent continuu după",
                "Desligamento no DC depois",
            };
        /// <summary>
        /// Sender label in lower case from column 2 on ("sender", "expéditeur"). Dict_Sender holds
        /// a capitalized set for the same idea; the two arrays are independent objects.
        /// </summary>
        public static String[] Dict_Absender = new String[]
            {
                "Absender",
                "Absender",
                "sender",
                "expéditeur",
                "mittente",
                "nadawca",
                "avsender",
                "afsender",
                "odesílatel",
                "pošiljatelja",
                "afzender",
                "feladó",
                "expeditor",
                "remetente",
            };
        /// <summary>
        /// Recipient label, capitalized in every column. Dict_Empfaenger[2] is "Recipient".
        /// </summary>
        public static String[] Dict_Empfaenger = new String[]
            {
                "Empfänger",
                "Empfänger",
                "Recipient",
                "Bénéficiaire",
                "Destinatario",
                "Odbiorca",
                "Mottaker",
                "Modtager",
                "Příjemce",
                "Primatelj",
                "Ontvanger",
                "Befogadó",
                "Destinatar",
                "Destinatário",
            };
        /// <summary>
        /// Power-saving phrase with "DC" inserted, e.g. column 2 "Power-saving mode DC after"
        /// versus Dict_Abschaltzeit's "Power-saving mode after". Like that table, the text ends
        /// without a trailing space.
        /// </summary>
        public static String[] Dict_EnergiesparmodusDC = new String[]
            {
                "Energiesparmodus DC nach",
                "Energiesparmodus DC nach",
                "Power-saving mode DC after",
                "Mode économie d'énergie DC après",
                "Modalità di risparmio energetico DC dopo",
                "Tryb oszczędzania energii DC po",
                "Energisparemodus DC etter",
                "Energibesparende tilstand DC efter",
                "Režim úspory energie DC po",
                "Način uštede energije DC nakon",
                "Energie spaarmodus DC na",
                "Energiatakarékos mód DC után",
                "Mod de economisire a energiei DC după",
                "Modo de economia de energia DC após",
            };
        /// <summary>
        /// Address label. Columns 0, 1, 3, 6 and 7 hold the identical text "Adresse", so equal
        /// strings across columns are expected here and do not mean a lookup went wrong.
        /// </summary>
        public static String[] Dict_Adresse = new String[]
            {
                "Adresse",
                "Adresse",
                "Address",
                "Adresse",
                "Indirizzo",
                "Adres",
                "Adresse",
                "Adresse",
                "Adresa",
                "Adresa",
                "Adres",
                "Cím",
                "Adresa",
                "Endereço",
            };
        /// <summary>
        /// Active-state label. It pairs with Dict_Inaktiv at the same index, so one LanguageIndex
        /// gives both state words in one language, e.g. index 2 gives "Active" and "Inactive".
        /// </summary>
        public static String[] Dict_Aktiv = new String[]
            {
                "Aktiv",
                "Aktiv",
                "Active",
                "Activement",
                "Attivamente",
                "Aktywnie",
                "Aktivt",
                "Aktivt",
                "Aktivně",
                "Aktivno",
                "Actief",
                "Aktívan",
                "Activ",
                "Ativamente",
            };
        /// <summary>
        /// Inactive-state label, the counterpart of Dict_Aktiv. Columns 0, 1, 6 and 7 are all
        /// "Inaktiv".
        /// </summary>
        public static String[] Dict_Inaktiv = new String[]
            {
                "Inaktiv",
                "Inaktiv",
                "Inactive",
                "Inactif",
                "Inattivo",
                "Nieaktywny",
                "Inaktiv",
                "Inaktiv",
                "Neaktivní",
                "Neaktivan",
                "Inactief",
                "Tétlen",
                "Inactiv",
                "Inativo",
            };
        /// <summary>
        /// Lower-case word for an individual setting. Columns 2, 4, 10, 12 and 13 all hold
        /// "individual", and columns 0, 1, 3, 6 and 7 all hold "individuell".
        /// </summary>
        public static String[] Dict_Individuell = new String[]
            {
                "individuell",
                "individuell",
                "individual",
                "individuell",
                "individual",
                "indywidual",
                "individuell",
                "individuell",
                "individuál",
                "pojedinačno",
                "individual",
                "egyénileg",
                "individual",
                "individual",
            };
        /// <summary>
        /// Declared with the lower-case string keyword, which is the same System.String type as
        /// String elsewhere in this class. Dict_All[2] is "All" and Dict_All[3] is "Tous".
        /// </summary>
        public static string[] Dict_All = new string[]
            {
                "Alle",
                "Alle",
                "All",
                "Tous",
                "Tutto",
                "Wszystko",
                "Alt",
                "Alle",
                "Vše",
                "Sve",
                "Alle",
                "Minden",
                "Toate",
                "Tudo",
            };
        /// <summary>
        /// Label for active luminaires. Column 2 reads "Activ lights"; the text is stored exactly
        /// as given, so any comparison against it must use the same spelling.
        /// </summary>
        public static String[] Dict_Aktiv_Leuchten = new String[]
            {
                "Aktive Leuchten",
                "Aktive Leuchten",
                "Activ lights",
                "Lumières actives",
                "Luci attive",
                "Aktywne światła",
                "Aktive lys",
                "Aktive lys",
                "Aktivní osvětlení",
                "Aktivna svjetla",
                "Actieve armaturen",
                "Aktív lámpák",
                "Lumini active",
                "Luzes ativas",
            };
        /// <summary>
        /// Heading for active events; Dict_Aktive_Ereignisse[4] is "Eventi attivi".
        /// </summary>
        public static String[] Dict_Aktive_Ereignisse = new String[]
            {
                "Aktive Ereignisse",
                "Aktive Ereignisse",
                "Active events",
                "Événements actifs",
                "Eventi attivi",
                "Aktywne wydarzenia",
                "Aktive hendelser",
                "Aktive begivenheder",
                "Aktivní události",
                "Aktivni događaji",
                "Actieve evenementen",
                "Aktív események",
                "Evenimente active",
                "Eventos ativos",
            };
        /// <summary>
        /// Label covering all luminaires. Compare Dict_All, which holds the bare word without the
        /// noun.
        /// </summary>
        public static String[] Dict_Alle_Leuchten = new String[]
            {
                "Alle Leuchten",
                "Alle Leuchten",
                "All lights",
                "Toutes les lumières",
                "Tutte le luci",
                "Wszystkie światła",
                "Alle lys",
                "Alle lys",
                "Všechna světla",
                "Sva svjetla",
                "Alle Armaturen",
                "Minden fény",
                "Toate luminile",
                "Todas as luzes",
            };
        /// <summary>
        /// Holds the device-type label ("Gerätetyp" in columns 0 and 1, "Device type" in column 2),
        /// whatever the field name suggests.
        /// </summary>
        public static String[] Dict_Anlagentyp = new String[]
            {
                "Gerätetyp",
                "Gerätetyp",
                "Device type",
                "Type de dispositif",
                "Tipo di dispositivo",
                "Typ urządzenia",
                "Enhetstype",
                "Enhetstype",
                "Typ zařízení",
                "Tip uređaja",
                "Systeem type",
                "Eszköz típusa",
                "Tip de dispozitiv",
                "Tipo de dispositivo",
            };
        /// <summary>
        /// Label for a device's destination text. Dict_AnlagenZielort[2] is "Device destination".
        /// </summary>
        public static String[] Dict_AnlagenZielort = new String[]
            {
                "Geräte Zielort",
                "Geräte Zielort",
                "Device destination",
                "Destination du périphérique",
                "Destinazione del dispositivo",
                "Miejsce docelowe urządzenia",
                "Enhetsdestinasjon",
                "Enhedsdestination",
                "Cílové zařízení",
                "Odredište uređaja",
                "Apparaatbestemming",
                "Eszköz rendeltetési hely",
                "Destinația dispozitivului",
                "Destino do dispositivo",
            };
        /// <summary>
        /// Label holding "Steuerteil" in German and "Control" in English. Dict_Kontroller is a
        /// separate table whose column 2 reads "Controller", so the two are not interchangeable.
        /// </summary>
        public static String[] Dict_Controller = new String[]
            {
                "Steuerteil",
                "Steuerteil",
                "Control",
                "Contrôle",
                "Controllo",
                "Kontrola",
                "Kontroll",
                "Kontrol",
                "Ovládání",
                "Kontrola",
                "Controle",
                "Ellenőrzés",
                "Control",
                "Controle",
            };
        /// <summary>
        /// Destination label for components, the component-level counterpart of
        /// Dict_AnlagenZielort; column 2 is "Components destination".
        /// </summary>
        public static String[] Dict_KomponentenZielort = new String[]
            {
                "Komponenten Zielort",
                "Komponenten Zielort",
                "Components destination",
                "Destination des composants",
                "Destinazione dei componenti",
                "Miejsce docelowe komponentów",
                "Komponent destinasjon",
                "Komponentdestination",
                "Cílové zařízení",
                "Odredište komponenti",
                "Componentenbestemming",
                "Összetevők rendeltetési hely",
                "Destinația componentelor",
                "Destino dos componentes",
            };
        /// <summary>
        /// Label for a device count. Unlike Dict_Anzahl_dp it ends without a colon, e.g. column 2
        /// "Number of devices".
        /// </summary>
        public static String[] Dict_AnzahlAnlagen = new String[]
            {
                "Anzahl Anlagen",
                "Anzahl Anlagen",
                "Number of devices",
                "Nombre d'appareils",
                "Numero di dispositivi",
                "Liczba urządzeń",
                "Antall enheter",
                "Antal enheder",
                "Počet zařízení",
                "Broj uređaja",
                "Aantal apparaten",
                "Eszközök száma",
                "Număr de dispozitive",
                "Número de dispositivos",
            };
        /// <summary>
        /// Label for a device type to download. Columns 0 and 1 spell the German word "Geraetetyp"
        /// with "ae" instead of "ä".
        /// </summary>
        public static String[] Dict_HeruntergeladenerGeraeteTyp = new String[]
            {
                "Herunterzuladender Geraetetyp",
                "Herunterzuladender Geraetetyp",
                "Downloadable device type",
                "Type d'appareil téléchargé",
                "Tipo di dispositivo scaricato",
                "Pobrany typ urządzenia",
                "Nedlastet enhetstype",
                "Downloadet enhedstype",
                "Stažený typ zařízení",
                "Preuzeta vrsta uređaja",
                "Gedownload systeem type",
                "Letöltött eszköz típusát",
                "Tipul de dispozitiv descărcat",
                "Tipo de dispositivo baixado",
            };
        /// <summary>
        /// Short note or hint heading. Columns 0 and 1 are both "Hinweis" and column 2 is "Note".
        /// </summary>
        public static String[] Dict_Hinweis = new String[]
            {
                "Hinweis",
                "Hinweis",
                "Note",
                "Allusion",
                "Suggerimento",
                "wskazówka",
                "Hint",
                "Antydning",
                "Náznak",
                "Savjet",
                "Notitie",
                "célzás",
                "Aluzie",
                "Sugestão",
            };
        /// <summary>
        /// Warning sentence about an operation type. Only columns 0 to 2 differ; columns 3 to 13
        /// all hold the English sentence, so every language after English gets the English text.
        /// </summary>
        public static String[] Dict_Hinweis_undesireable_behavior = new String[]
            {
                "Folgende Schaltungsart kann ohne Zuweisungen zu unerwünschtem Verhalten führen.",
                "Folgende Schaltungsart kann ohne Zuweisungen zu unerwünschtem Verhalten führen.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
                "The following operation type can lead to undesired behavior without assignments.",
            };
        /// <summary>
        /// Question asking whether to switch operation type, ending in "?". As in the table above,
        /// columns 3 to 13 repeat the English text verbatim.
        /// </summary>
        public static String[] Dict_Hint_change_operationtype = new String[]
            {
                "Soll auf folgende Schaltungsart umgestellt werden?",
                "Soll auf folgende Schaltungsart umgestellt werden?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
                "Shall be changed to the following operation type?",
            };
        /// <summary>
        /// Key hint for ALT+ENTER navigation. Column 0 spells "naechste" and writes
        /// "Adresse/Leuchte" without spaces around the slash; column 1 uses "nächste" and " / ".
        /// Every entry begins with "ALT + ENTER -&gt;".
        /// </summary>
        public static String[] Dict_HinweisALT_Enter_Leuchte = new String[]
            {
                "ALT + ENTER -> naechste Individuelle Adresse/Leuchte",
                "ALT + ENTER -> nächste Individuelle Adresse / Leuchte",
                "ALT + ENTER -> next individual address / luminaire",
                "ALT + ENTER -> prochaine adresse individuelle / lumière",
                "ALT + ENTER -> prossimo indirizzo / luce individuale",
                "ALT + ENTER -> następny indywidualny adres / światło",
                "ALT + ENTER -> neste individuelle adresse / lys",
                "ALT + ENTER -> næste individuelle adresse / lys",
                "ALT + ENTER -> další individuální adresa / světlo",
                "ALT + ENTER -> sljedeća pojedinačna adresa / svjetlo",
                "ALT + ENTER -> volgende individual adres / Armatuur",
                "ALT + ENTER -> következő egyedi cím / fény",
                "ALT + ENTER -> adresa următoare / lumina individuală",
                "ALT + ENTER -> próximo endereço individual / luz"
            };
        /// <summary>
        /// Same hint texts as Dict_HinweisALT_Enter_Leuchte with the "ALT + " prefix removed. Both
        /// tables share the same column-0 and column-1 spelling differences.
        /// </summary>
        public static String[] Dict_Hint_Enter_NextLumin = new String[]
            {
                "ENTER -> naechste Individuelle Adresse/Leuchte",
                "ENTER -> nächste Individuelle Adresse / Leuchte",
                "ENTER -> next individual address / luminaire",
                "ENTER -> prochaine adresse individuelle / lumière",
                "ENTER -> prossimo indirizzo / luce individuale",
                "ENTER -> następny indywidualny adres / światło",
                "ENTER -> neste individuelle adresse / lys",
                "ENTER -> næste individuelle adresse / lys",
                "ENTER -> další individuální adresa / světlo",
                "ENTER -> sljedeća pojedinačna adresa / svjetlo",
                "ENTER -> volgende individual adres / Armatuur",
                "ENTER -> következő egyedi cím / fény",
                "ENTER -> adresa următoare / lumina individuală",
                "ENTER -> próximo endereço individual / luz"
            };
        /// <summary>
        /// Label for the currently selected device type, e.g. column 2 "Currently selected device
        /// type". The initializer has no trailing comma, unlike the tables near the top.
        /// </summary>
        public static String[] Dict_gewaehlterGeraeteTyp = new String[]
            {
                "Aktuell gewählter Gerätetyp",
                "Aktuell gewählter Gerätetyp",
                "Currently selected device type",
                "Type de périphérique actuellement sélectionné",
                "Tipo di dispositivo attualmente selezionato",
                "Aktualnie wybrany typ urządzenia",
                "For øyeblikket valgt enhetstype",
                "Aktuelt valgt enhedstype",
                "Aktuálně vybraný typ zařízení",
                "Trenutno odabrana vrsta uređaja",
                "Actueel geseleteerde systeem type",
                "Jelenleg kiválasztott eszköz típus",
                "Tipul de dispozitiv selectat în prezent",
                "Tipo de dispositivo atualmente selecionado"
            };
        /// <summary>
        /// Group configuration label. Columns 2 to 13 start in lower case ("group configuration"),
        /// while columns 0 and 1 are capitalized.
        /// </summary>
        public static String[] Dict_ShowGroupconfiguration = new String[]
            {
                "Gruppenkonfiguration",
                "Gruppenkonfiguration",
                "group configuration",
                "la configuration du groupe",
                "configurazione del gruppo",
                "konfiguracja grupa",
                "gruppe konfigurasjon",
                "gruppe konfiguration",
                "skupina konfigurace",
                "konfiguracija skupina",
                "groepsconfiguratie",
                "csoport konfigurációja",
                "configurare grup",
                "a configuração do grupo"
            };
        /// <summary>
        /// Sentence stating that a value can be edited in the group configuration. Columns 6 and 9
        /// hold the English sentence instead of a translation.
        /// </summary>
        public static String[] Dict_Group_editable = new String[]
            {
                "In der Gruppenkonfiguration editierbar.",
                "In der Gruppenkonfiguration editierbar.",
                "Editable in the group configuration.",
                "Editable dans la configuration du groupe.",
                "Modificabile nella configurazione del gruppo.",
                "Możliwość edycji w konfiguracji grupy.",
                "Editable in the group configuration.",
                "Kan redigeres i gruppekonfigurationen.",
                "Lze upravit v konfiguraci skupiny.",
                "Editable in the group configuration.",
                "Bewerkbaar in de groepsconfiguratie.",
                "Szerkeszthető a csoportkonfigurációban.",
                "Editabil în configurația grupului.",
                "Editável na configuração de grupo."
            };
        /// <summary>
        /// Menu-style label for updating the group configuration. Every column ends with the same
        /// "(FTP)" marker.
        /// </summary>
        public static String[] Dict_UpdateGroupconfiguration = new String[]
            {
                "Gruppenkonfiguration aktualisieren (FTP)",
                "Gruppenkonfiguration aktualisieren (FTP)",
                "Update group configuration (FTP)",
                "Mettre à jour la configuration du groupe (FTP)",
                "Aggiorna configurazione gruppo (FTP)",
                "Zaktualizuj konfigurację grupy (FTP)",
                "Oppdater gruppekonfigurasjon (FTP)",
                "Opdater gruppekonfiguration (FTP)",
                "Aktualizovat konfiguraci skupiny (FTP)",
                "Ažuriranje konfiguracije grupe (FTP)",
                "Update groepsconfiguratie (FTP)",
                "Csoportkonfiguráció frissítése (FTP)",
                "Actualizați configurația grupului (FTP)",
                "Atualizar configuração de grupo (FTP)"
            };
        /// <summary>
        /// Label for device operating data; Dict_GeraeteBetriebsdaten[2] is "Device operation
        /// data".
        /// </summary>
        public static String[] Dict_GeraeteBetriebsdaten = new String[]
            {
                "Geräte Betriebsdaten",
                "Geräte Betriebsdaten",
                "Device operation data",
                "Équipement des données d'exploitation",
                "Dati operativi Attrezzature",
                "Dane operacyjne sprzęt",
                "Utstyr driftsdata",
                "Driftsdata Udstyr",
                "Zařízení pro provozní údaje",
                "Oprema operativni podaci",
                "Systeem bedrijf data",
                "Berendezések működési adatok",
                "Date de operare Echipamente",
                "Dados operacionais equipamentos"
            };
        /// <summary>
        /// Short error exclamation stating that device types differ. Each entry ends with "!".
        /// </summary>
        public static String[] Dict_GeraeteTypFalsch = new String[]
            {
                "Gerätetypen unterschiedlich!",
                "Gerätetypen unterschiedlich!",
                "Device types different!",
                "Types d'appareil différents!",
                "Tipi di dispositivi diversi!",
                "Różne typy urządzeń!",
                "Enhetstypene er forskjellige!",
                "Enhedstyperne er forskellige!",
                "Typy zařízení jsou různé!",
                "Vrste uređaja razlikuju se!",
                "Verschillende systeem types!",
                "Eszköztípusok különbözőek!",
                "Tipurile de dispozitive diferite!",
                "Tipos de dispositivos diferentes!"
            };
        /// <summary>
        /// Confirmation that the group configuration was saved. Each entry ends with "!".
        /// </summary>
        public static String[] Dict_GroupConfigSaved = new String[]
            {
                "Gruppenkonfiguration gespeichert!",
                "Gruppenkonfiguration gespeichert!",
                "Group configuration saved!",
                "Configuration du groupe sauvegardée!",
                "Configurazione del gruppo salvata!",
                "Zapisano konfigurację grupy!",
                "Gruppekonfigurasjon lagret!",
                "Gruppekonfiguration gemt!",
                "Konfigurace skupiny byla uložena!",
                "Konfiguracija grupe je spremljena!",
                "Groepsconfiguratie opgeslagen!",
                "A csoportkonfiguráció mentve!",
                "Configurarea grupului a fost salvată!",
                "Configuração de grupo salva!"
            };
        /// <summary>
        /// Label for a system number. Column 2 is "System number".
        /// </summary>
        public static String[] Dict_Anlagennummer = new String[]
            {
                "Anlagennummer",
                "Anlagennummer",
                "System number",
                "Numéro de système",
                "Numero di sistema",
                "Numer systemowy",
                "Systemnummer",
                "Systemnummer",
                "číselné soustavy",
                "Crojevni sustav",
                "Systeem nummer",
                "Rendszer számát",
                "Număr de sistem",
                "Número de sistema"
            };
        /// <summary>
        /// Heading for system parameters; column 2 is "System parameters".
        /// Main_Form_Btn_AnlagenParameter holds a shorter "Parameter" form.
        /// </summary>
        public static String[] Dict_Anlagenparameter = new String[]
            {
                "Anlagenparameter",
                "Anlagenparameter",
                "System parameters",
                "Paramètres du système",
                "Parametri di sistema",
                "Parametry systemowe",
                "Systemparametre",
                "Systemparametre",
                "Systémové parametry",
                "Parametri sustava",
                "Systeem parameters",
                "Rendszer paraméterei",
                "Parametrii sistemului",
                "Parâmetros do sistema"
            };
        /// <summary>
        /// Column 0 holds "Anzahl_dp", and columns 1 to 13 end with a colon, so each can be placed
        /// directly before a value. Example: Dict_Anzahl_dp[2] is "Number:".
        /// </summary>
        public static String[] Dict_Anzahl_dp = new String[]
            {
                "Anzahl_dp",
                "Anzahl:",
                "Number:",
                "Ajouter:",
                "Aggiungere:",
                "Dodaj:",
                "Legg til:", 
                "Tilføj:",
                "Přidat:", 
                "Dodaj:",
                "Aantal:",
                "Hozzá:",
                "Adauga:", 
                "Adicionar:"
            };
        /// <summary>
        /// Battery label. Columns 0, 1 and 3 are all "Batterie", and columns 5 and 13 are both
        /// "Bateria".
        /// </summary>
        public static String[] Dict_Batterie = new String[]
            {
                "Batterie",
                "Batterie",
                "Battery",
                "Batterie",
                "Batteria",
                "Bateria",
                "Batteri",
                "Batteri",
                "Baterie",
                "Baterija",
                "Batterij",
                "Akkumulátor",
                "Acumulator",
                "Bateria"
            };
        /// <summary>
        /// Battery management system label; columns 6 and 7 share "Batteristyringssystem".
        /// </summary>
        public static String[] Dict_Batteriemanagmentsystem = new String[]
            {
                "Batterie Management System",
                "Batterie Management System",
                "Battery Management System",
                "Système de gestion de la batterie",
                "Sistema di gestione della batteria",
                "System zarządzania akumulatorem",
                "Batteristyringssystem",
                "Batteristyringssystem",
                "Systém řízení baterie",
                "Sustav upravljanja akumulacijom",
                "Batterij Managment Systeem",
                "Akkumulátorkezelő rendszer",
                "Sistem de management al bateriilor",
                "Sistema de gerenciamento de bateria"
            };
        /// <summary>
        /// Battery type label; column 2 is "Battery type".
        /// </summary>
        public static String[] Dict_Batterietyp = new String[]
            {
                "Batterie Typ",
                "Batterie Typ",
                "Battery type",
                "Type de batterie",
                "Tipo di batteria",
                "Typ baterii",
                "Batteritype",
                "Batteritype",
                "Typ baterie",
                "Vrsta baterije",
                "Batterij type",
                "Akkumulátor típusa",
                "Tip baterie",
                "Tipo de bateria"
            };
        /// <summary>
        /// Text for one battery-type option, the German "Blei" in columns 0 and 1 and "Lead" in
        /// column 2.
        /// </summary>
        public static String[] Dict_Batterietyp_Blei = new String[]
            {
                "Blei",
                "Blei",
                "Lead",
                "Conduire",
                "Portare",
                "Prowadzić",
                "Føre",
                "Føre",
                "Olovo",
                "Voditi",
                "Lood",
                "Vezet",
                "Plumb",
                "Levar"
            };
        
        /// <summary>
        /// Housing type label. Its option texts are in Dict_Gehaeusetyp_belueftet and
        /// Dict_Gehaeusetyp_geschlossen at the same LanguageIndex.
        /// </summary>
        public static String[] Dict_Gehaeusetyp = new String[]
            {
                "Gehäusetyp",
                "Gehäusetyp",
                "Housing type",
                "Type de logement",
                "Tipo di alloggio",
                "Typ obudowy",
                "Bolig type",
                "Bolig type",
                "Typ krytu",
                "Vrsta kućišta",
                "Type behuizing",
                "Ház típusa",
                "Tip de locuință",
                "Tipo de habitação"
            };
        /// <summary>
        /// Option text for a ventilated housing. Column 9 is stored in upper case ("PROZRAČENO"),
        /// unlike its neighbours.
        /// </summary>
        public static String[] Dict_Gehaeusetyp_belueftet = new String[]
            {
                "belüftet",
                "belüftet",
                "ventilated",
                "ventilé",
                "ventilato",
                "Wentylowana",
                "ventilert",
                "ventileret",
                "větrané",
                "PROZRAČENO",
                "geventileerd",
                "szellőző",
                "ventilata",
                "arejado"
            };
        /// <summary>
        /// Option text for a closed housing, the second housing-type choice next to
        /// Dict_Gehaeusetyp_belueftet.
        /// </summary>
        public static String[] Dict_Gehaeusetyp_geschlossen = new String[]
            {
                "geschlossen",
                "geschlossen",
                "closed",
                "fermé",
                "chiuso",
                "zamknięte",
                "stengt",
                "lukket",
                "zavřeno",
                "zatvoreno",
                "gesloten",
                "zárva",
                "închis",
                "fechado"
            };
        /// <summary>
        /// User label; column 2 is "User". It is used on its own, separate from the password tables
        /// below.
        /// </summary>
        public static String[] Dict_Benutzer = new String[]
            {
                "Benutzer",
                "Benutzer",
                "User",
                "Utilisateur",
                "Utente",
                "Użytkownik",
                "Bruker",
                "Bruger",
                "Uživatel",
                "Korisnik",
                "Gebruiker",
                "Használó",
                "Utilizator",
                "Usuário"
            };
        /// <summary>
        /// Label for an approximate operating time. Columns 0 and 1 start in lower case
        /// ("ungefähre") while column 2 is capitalized.
        /// </summary>
        public static String[] Dict_Betriebsdauer = new String[]
            {
                "ungefähre Betriebsdauer",
                "ungefähre Betriebsdauer",
                "Approximate operating time",
                "durée de fonctionnement approximative",
                "tempo di funzionamento approssimativo",
                "przybliżony czas pracy",
                "Omtrentlig driftstid",
                "omtrentlig driftstid",
                "přibližný provozní čas",
                "približno vrijeme rada",
                "Geschatte bedrijf test",
                "hozzávetőleges működési idő",
                "timpul aproximativ de funcționare",
                "tempo de operação aproximado"
            };
        /// <summary>
        /// Label for the duration test; Dict_Betriebsdauertest[2] is "Duration test".
        /// </summary>
        public static String[] Dict_Betriebsdauertest = new String[]
            {
                "Betriebsdauertest",
                "Betriebsdauertest",
                "Duration test",
                "Test Durée",
                "Prova di durata",
                "Czas trwania testu",
                "Varighet test",
                "Varighed test",
                "Doba trvání testu",
                "Trajanje testa",
                "Duurtest",
                "Időtartam teszt",
                "Durata testului",
                "Teste de duração"
            };
        /// <summary>
        /// Holds the rated-duration label, "Nennbetriebsdauer" in German and "Rated duration" in
        /// English.
        /// </summary>
        public static String[] Dict_Betriebsdauertestdauer = new String[]
            {
                "Nennbetriebsdauer",
                "Nennbetriebsdauer",
                "Rated duration",
                "Durée nominale",
                "Durata nominale",
                "Czas ocenione",
                "Rangert varighet",
                "Bedømmelse varighed",
                "Hodnocené trvání",
                "Nazivni trajanje",
                "Nominale Duurtest",
                "Névleges időtartama",
                "Durata nominală",
                "Duração avaliado"
            };
        /// <summary>
        /// Singular blocking label. Its plural counterpart is Dict_Blockierungen, and
        /// WndRIF_Blockierung is a separate table with the same German word.
        /// </summary>
        public static String[] Dict_Blockierung = new String[]
            {
                "Blockierung",
                "Blockierung",
                "Blocking",
                "Blocage",
                "Blocco",
                "Blokowanie",
                "Blokkerer",
                "Blokering",
                "Blokování",
                "Blokiranje",
                "Blokkeren",
                "Blokkoló",
                "Blocarea",
                "Bloqueando"
            };
        /// <summary>
        /// Plural of Dict_Blockierung. Column 8 holds "Blokování" in both tables, so the singular
        /// and plural are equal there.
        /// </summary>
        public static String[] Dict_Blockierungen = new String[]
            {
                "Blockierungen",
                "Blockierungen",
                "Blockages",
                "Blocages",
                "Blocchi",
                "Blokady",
                "Blokkeringer",
                "Blokeringer",
                "Blokování",
                "Blokade",
                "Verstoppingen",
                "Elzáródások",
                "Blocaje",
                "Bloqueios"
            };
        /// <summary>
        /// Bus connection label. Column 0 joins the words with an underscore ("Bus_Verbindung") and
        /// column 1 with a hyphen.
        /// </summary>
        public static String[] Dict_Bus_Verbindung = new String[]
            {
                "Bus_Verbindung",
                "Bus-Verbindung",
                "Bus connection",
                "Connexion de bus",
                "Collegamento bus",
                "Połączenie autobusowe",
                "Bussforbindelse",
                "Busforbindelse",
                "Autobusové spojení",
                "Bus konekciju",
                "Bus aansluiting",
                "Bus csatlakozás",
                "conexiune de autobuz",
                "Ligação de autocarro"
            };
        /// <summary>
        /// The identifier contains "ö", which C# allows in names. Column 0 is "Datei_öffnen" with
        /// an underscore and column 1 is "Datei öffnen" with a space.
        /// </summary>
        public static String[] Dict_Datei_öffnen = new String[]
            {
                "Datei_öffnen",
                "Datei öffnen",
                "Open file",
                "Ouvrir le fichier",
                "Apri il file",
                "Otwórz plik",
                "Åpne fil",
                "Åbn fil",
                "Otevřete soubor",
                "Otvori datoteku",
                "Bestand openen",
                "Nyisd meg a fájlt",
                "Deschideți fișierul",
                "Abrir arquivo"
            };
        /// <summary>
        /// File name label. Columns 2, 4 and 8 are all "Filename".
        /// </summary>
        public static String[] Dict_Dateiname = new String[]
            {
                "Dateiname",
                "Dateiname",
                "Filename",
                "Nom de fichier",
                "Filename",
                "Nazwa pliku",
                "Filnavn",
                "Filnavn",
                "Filename",
                "Datoteke",
                "Bestandsnaam",
                "Fájlnév",
                "Nume de fișier",
                "Nome do arquivo"
            };
        /// <summary>
        /// Date label. Several columns share the same word, e.g. columns 0, 1, 8, 9 and 10 are all
        /// "Datum".
        /// </summary>
        public static String[] Dict_Datum = new String[]
            {
                "Datum",
                "Datum",
                "Date",
                "Date",
                "Data",
                "Data",
                "Dato",
                "Dato",
                "Datum",
                "Datum",
                "Datum",
                "Dátum",
                "Data",
                "Data"
            };
        /// <summary>
        /// Label for maintained (continuous) lighting; column 2 is "Maintained lighting".
        /// </summary>
        public static String[] Dict_Dauerlicht = new String[]
            {
                "Dauerlicht",
                "Dauerlicht",
                "Maintained lighting",
                "Ecl. Permanent",
                "Luce permanente",
                "Praca na jasno",
                "Markerings lys",
                "Konstant lys",
                "Stále svítící",
                "Stalno svjetlo",
                "Continu verlichting",
                "Állandó üzem",
                "Iluminat mentinut",
                "Luz contínua"
            };
        /// <summary>
        /// Combined maintained and emergency lighting label. Column 0 is the underscore form
        /// "Dauerlicht_und_Notlicht" and column 1 the spaced German text.
        /// </summary>
        public static String[] Dict_Dauerlicht_und_Notlicht = new String[]
            {
                "Dauerlicht_und_Notlicht",
                "Dauerlicht und Notlicht",
                "Maintained and emergency lighting",
                "Lumière continue et éclairage de secours",
                "Luce continua e luce di emergenza",
                "Ciągłe światło i światło awaryjne", 
                "Kontinuerlig lys og nødlys",
                "Kontinuerligt lys og nødlys",
                "Kontinuální světelné a nouzové světlo",
                "Kontinuirano svjetlo i svjetlo za slučaj nužde",
                "permanent verlicht en noodverlichting",
                "Folyamatos világítás és vészvilágítás",
                "Lumină continuă și lumină de urgență",
                "Luz contínua e luz de emergência"
            };
        /// <summary>
        /// Name of the German language written in each column's language, e.g. column 3 "Allemand".
        /// AnlEinstel_CBox_Sprache row 0 holds a similar list.
        /// </summary>
        public static String[] Dict_Deutsch = new String[]
            {
                "Deutsch",
                "Deutsch",
                "German",
                "Allemand",
                "Tedesco",
                "Niemiecki",
                "Tysk",
                "Tysk",
                "Němec",
                "Njemački",
                "Duits",
                "Német",
                "Germană",
                "Alemão"
            };
        /// <summary>
        /// Print preview label; column 2 is "Print preview".
        /// </summary>
        public static String[] Dict_Druckvorschau = new String[]
            {
                "Druckvorschau",
                "Druckvorschau",
                "Print preview",
                "Aperçu avant impression",
                "Anteprima di stampa",
                "podgląd wydruku",
                "Forhåndsvisning",
                "Udskriftsvisning",
                "Náhled náhledu", 
                "Pregled ispisa",
                "Afdruk voorbeeld",
                "Nyomtatási előnézet",
                "Vizualizare previzualizare",
                "Pré-visualização"
            };
        /// <summary>
        /// Slot label with "Slot" in column 2. Dict_Platz holds a similar German word but reads
        /// "Insertion" in column 2.
        /// </summary>
        public static String[] Dict_Einschub = new String[]
            {
                "Einschub",
                "Einschub",
                "Slot",
                "Insertion",
                "Inserimento",
                "Wprowadzenie",
                "Innsetting",
                "Insertion",
                "Vložení",
                "Umetanje",
                "Slot",
                "Beszúrás",
                "Inserare",
                "Inserção"
            };
        /// <summary>
        /// Activation time label; column 2 is "Activation time" and column 10 is "Activering tijd".
        /// </summary>
        public static String[] Dict_Einschaltzeit = new String[]
            {
                "Einschaltzeit",
                "Einschaltzeit",
                "Activation time",
                "à l'heure",
                "puntuale",
                "o czasie",
                "på tide",
                "til tiden",
                "včas",
                "na vrijeme",
                "Activering tijd",
                "időben",
                "la timp",
                "na hora"
            };
        /// <summary>
        /// End label, e.g. column 2 "End" and column 3 "Fin".
        /// </summary>
        public static String[] Dict_Ende = new String[]
            {
                "Ende",
                "Ende",
                "End",
                "Fin",
                "Fine",
                "Koniec",
                "Slutten",
                "Slutningen",
                "Konec",
                "Kraj",
                "Einde",
                "Vége",
                "sfarsit",
                "Fim"
            };
        /// <summary>
        /// Name of the English language. Column 2 is "English" and column 3 "Anglais".
        /// </summary>
        public static String[] Dict_Englisch = new String[]
            {
                "Englisch",
                "Englisch",
                "English",
                "Anglais",
                "Inglese",
                "English",
                "Norsk",
                "Engelsk",
                "English",
                "Engleski",
                "Engels",
                "Angol",
                "Engleză",
                "Inglês"
            };
        /// <summary>
        /// Lower-case word for external. It pairs with Dict_intern at the same index, and
        /// Dict_Tooltip_Controller uses these words in its parentheses.
        /// </summary>
        public static String[] Dict_extern = new String[]
            {
                "extern",
                "extern",
                "external",
                "externe",
                "esterno",
                "zewnętrzny",
                "ekstern",
                "ekstern",
                "externí",
                "vanjski",
                "extern",
                "külső",
                "extern",
                "externo"
            };
        /// <summary>
        /// Label for an external component; column 0 and 1 both read "Ext. Komponente" and column 2
        /// "Ext. component".
        /// </summary>
        public static String[] Dict_ExtKomponente = new String[]
            {
                "Ext. Komponente",
                "Ext. Komponente",
                "Ext. component",
                "Composant Ext.",
                "Ext. Component",
                "Komponent zewnętrzny",
                "Ekstern komponent",
                "Ekstern komponent",
                "Součást Ext",
                "Ext. Komponenta",
                "Ext. componenten",
                "Külső komponens",
                "Componenta extinsă",
                "Componente Ext."
            };
        /// <summary>
        /// Settings label; column 2 is "Settings".
        /// </summary>
        public static String[] Dict_Einstellungen = new String[]
            {
                "Einstellungen",
                "Einstellungen",
                "Settings",
                "Réglages",
                "impostazioni",
                "Ustawienia",
                "Innstillinger",
                "Indstillinger",
                "Nastavení",
                "Postavke",
                "Instellingen",
                "Beállítások",
                "Setări",
                "Configurações"
            };
        /// <summary>
        /// Status text saying a case fan is connected; column 2 is "Case fan connected".
        /// </summary>
        public static String[] Dict_FanConnected = new String[]
            {
                "Gehäuselüfter angeschlossen",
                "Gehäuselüfter angeschlossen",
                "Case fan connected",
                "Case ventilateur connecté",
                "Caso ventilatore collegato",
                "Podłączony wentylator obudowy",
                "Case vifte er tilkoblet",
                "Case fan tilsluttet",
                "Připojený ventilátor krabice",
                "Ventilator kućišta priključen",
                "Case-fan aangesloten",
                "A ház ventilátor csatlakozik",
                "Ventilator de caz conectat",
                "Ventilador do caso conectado"
            };
        /// <summary>
        /// Component label. Columns 0 to 5 are capitalized, while several later columns
        /// ("komponent", "componenten") are lower case.
        /// </summary>
        public static String[] Dict_Komponente = new String[]
            {
                "Komponente",
                "Komponente",
                "Component",
                "Composant",
                "Componente",
                "Komponent",
                "Komponent",
                "Komponent",
                "komponent",
                "sastavni dio",
                "componenten",
                "összetevő",
                "component",
                "componente"
            };
        /// <summary>
        /// Remote switch label; column 2 is "Remote switch".
        /// </summary>
        public static String[] Dict_Fernschalter = new String[]
            {
                "Fernschalter",
                "Fernschalter",
                "Remote switch",
                "Interrupteur à distance",
                "Interruttore remoto",
                "Przełącznik zdalnego",
                "Fjernbryteren",
                "Fjernkontakten",
                "Dálkový spínač",
                "Daljinski prekidač",
                "Externe schakelaar",
                "Távkapcsoló",
                "Comutator de la distanță",
                "Interruptor remoto"
            };
        /// <summary>
        /// Error word. From column 2 on it is mostly lower case ("error", "erreur"), apart from
        /// column 10 "Fout".
        /// </summary>
        public static String[] Dict_Fehler = new String[]
            {
                "Fehler",
                "Fehler",
                "error",
                "erreur",
                "errore",
                "błąd",
                "feil",
                "fejl",
                "chyba",
                "greška",
                "Fout",
                "hiba",
                "eroare",
                "erro"
            };
        /// <summary>
        /// Functional test label; Dict_Funktionstest[2] is "functional test".
        /// </summary>
        public static String[] Dict_Funktionstest = new String[]
            {
                "Funktionstest",
                "Funktionstest",
                "functional test",
                "test fonctionnel",
                "test funzionale",
                "Test funkcjonalny",
                "funksjonstest",
                "funktionstest",
                "funkční test",
                "funkcionalna ispitivanja",
                "Functietest",
                "funkcionális teszt",
                "testare funcțională",
                "teste funcional"
            };
        /// <summary>
        /// Gateway label with a colon. Column 0 is the bare word "Gateway", and fourteen copies of
        /// "Gateway:" follow, so this table's Length is 15 rather than the 14 of its neighbours. A
        /// loop bounded by Length therefore visits one more entry here.
        /// </summary>
        public static String[] Dict_Gateway_dp = new String[]
            {
                "Gateway",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:",
                "Gateway:"
            };
        /// <summary>
        /// Application title text. Column 0 uses underscores between words and columns 1 to 13 use
        /// spaces. Every entry begins with the same product name. Main_Form_Titelzeile holds a
        /// similar but separate set.
        /// </summary>
        public static String[] Dict_Syvivo_Anlagen_Konfigurator = new String[]
            {
                "Syvivo_Anlagen_Konfigurator",
                "Syvivo Anlagen Konfigurator",
                "Syvivo System Konfigurator",
                "Syvivo Système Konfigurator",
                "Syvivo System Konfigurator",
                "Syvivo Konfigurator systemu",
                "Syvivo System konfigurator",
                "Syvivo System Konfigurator",
                "Syvivo Konfigurátor systému",
                "Syvivo Sustav Konfigurator",
                "Syvivo Systeem Konfigurator",
                "Syvivo Rendszerkonfigurátor",
                "Syvivo Configurator de sistem",
                "Syvivo Konfigurator do sistema"
            };
        /// <summary>
        /// Lower-case word for internal, the counterpart of Dict_extern. Columns 6 and 7 start with
        /// a capital "Internt".
        /// </summary>
        public static String[] Dict_intern = new String[]
            {
                "intern",
                "intern",
                "internal",
                "intérieurement",
                "internamente",
                "wewnętrznie",
                "Internt",
                "Internt",
                "vnitřně",
                "unutrašnje",
                "intern",
                "belsőleg",
                "intern",
                "internamente"
            };
        /// <summary>
        /// IP label. Column 0 is "IP" and columns 1 to 13 are "IP :" with a space before the colon.
        /// </summary>
        public static String[] Dict_IP_dp = new String[]
            {
                "IP",
                "IP :",
                "IP :",
                "IP :",
                "IP :",
                "IP :",
                "IP :",
                "IP :",
                "IP :",
                "IP :",
                "IP :",
                "IP :",
                "IP :",
                "IP :"
            };
        /// <summary>
        /// Yes word; it pairs with Dict_Nein at the same index. Column 2 is "Yes", and columns 9
        /// and 12 are both "Da".
        /// </summary>
        public static String[] Dict_Ja = new String[]
            {
                "Ja",
                "Ja",
                "Yes",
                "Oui",
                "Sí",
                "Tak",
                "Ja",
                "Ja",
                "Ano",
                "Da",
                "Ja",
                "Igen",
                "Da",
                "Sim"
            };
        /// <summary>
        /// Default-settings label. Column 0 is the underscore form "Default_Settings" while column
        /// 1 is German ("Standard Einstellung").
        /// </summary>
        public static String[] Dict_Default_Settings = new String[]
            {
                "Default_Settings",
                "Standard Einstellung",
                "Default settings",
                "Réglage standard",
                "Impostazione standard",
                "Ustawienie standardowe",
                "Standardinnstilling",
                "Standardindstilling",
                "Standardní nastavení",
                "Standardna postavka",
                "Standaard instelling",
                "Standard beállítás",
                "Setare standard",
                "Configuração padrão"
            };
        /// <summary>
        /// Configuration label. Columns 2 and 3 are both "Configuration", and column 10 reads
        /// "Configurator".
        /// </summary>
        public static String[] Dict_Konfiguration = new String[]
            {
                "Konfiguration",
                "Konfiguration",
                "Configuration",
                "Configuration",
                "Configurazione",
                "Konfiguracja",
                "Konfigurasjon",
                "Konfiguration",
                "Konfigurace",
                "Konfiguracija",
                "Configurator",
                "Konfiguráció",
                "Configurație",
                "Configuração"
            };
        /// <summary>
        /// Power label; columns 2 and 10 are both "Power".
        /// </summary>
        public static String[] Dict_Leistung = new String[]
            {
                "Leistung",
                "Leistung",
                "Power",
                "Puissance",
                "Potere",
                "Moc",
                "Makt",
                "Magt",
                "Energie",
                "Snaga",
                "Power",
                "Teljesítmény",
                "Putere",
                "Poder"
            };
        /// <summary>
        /// Power input label; column 2 is just "Input", shorter than the German
        /// "Leistungsaufnahme".
        /// </summary>
        public static String[] Dict_Leistungsaufnahme = new String[]
            {
                "Leistungsaufnahme",
                "Leistungsaufnahme",
                "Input",
                "Apport",
                "Input",
                "Wkład",
                "Inngang",
                "Input",
                "Vstup",
                "Ulazni",
                "Invoer",
                "Bemenet",
                "Intrare",
                "Entrada"
            };
        /// <summary>
        /// Label for the dimming value used in power-saving mode.
        /// Dict_Tooltip_DimvalueWhileShutdown holds the matching explanatory sentence.
        /// </summary>
        public static String[] Dict_Leistungsdrosselung = new String[]
            {
                "Dimmwert für Energiesparmodus",
                "Dimmwert für Energiesparmodus",
                "Dimming value for power-saving mode",
                "Valeur de gradation pour le mode d'économie d'énergie",
                "Valore di attenuazione per la modalità di risparmio energetico",
                "Wartość przyciemnienia dla trybu energooszczędnego",
                "Dimme verdi under energi sparemodus",
                "Dæmpningsværdi for energibesparende tilstand",
                "Hodnota stmívání pro úsporný režim",
                "Vrijednost prigušenja za uštedu energije",
                "Dimwaarde voor energie besparing DC modus",
                "Dimming érték energiatakarékos üzemmódban",
                "Valoarea de diminuare pentru modul de economisire a energiei",
                "Valor de escurecimento para o modo de economia de energia"
            };
        /// <summary>
        /// DC variant of Dict_Leistungsdrosselung. Each entry is that table's text with " DC"
        /// appended, e.g. column 2 "Dimming value for power-saving mode DC".
        /// </summary>
        public static String[] Dict_LeistungsdrosselungDC = new String[]
            {
                "Dimmwert für Energiesparmodus DC",
                "Dimmwert für Energiesparmodus DC",
                "Dimming value for power-saving mode DC",
                "Valeur de gradation pour le mode d'économie d'énergie DC",
                "Valore di attenuazione per la modalità di risparmio energetico DC",
                "Wartość przyciemnienia dla trybu energooszczędnego DC",
                "Dimme verdi under energi sparemodus DC",
                "Dæmpningsværdi for energibesparende tilstand DC",
                "Hodnota stmívání pro úsporný režim DC",
                "Vrijednost prigušenja za uštedu energije DC",
                "Dimwaarde voor energiebesparende modus DC",
                "Dimming érték DC energiatakarékos üzemmódban",
                "Valoarea de diminuare pentru modul de economisire a energiei DC",
                "Valor de escurecimento para o modo de economia de energia DC"
            };
        /// <summary>
        /// Label for the maximum possible cable length. Dict_Leitungslaenge is a separate, shorter
        /// label ("Maximum cable length").
        /// </summary>
        public static String[] Dict_LeitungslaengeMax = new String[]
            {
                "Maximal mögliche Leitungslänge",
                "Maximal mögliche Leitungslänge",
                "Maximum possible cable length",
                "Longueur de câble maximale possible",
                "Lunghezza massima possibile del cavo",
                "Maksymalna możliwa długość kabla",
                "Maksimal mulig kabellengde",
                "Maksimal mulig kabellængde",
                "Maximální délka kabelu",
                "Maksimalna duljina kabela",
                "Maximaal mogelijke kabel lengte",
                "Maximális kábelhossz",
                "Lungime maximă posibilă a cablului",
                "Comprimento máximo possível do cabo"
            };
        /// <summary>
        /// Load calculation label. Column 6 ends with a trailing space ("Styrkeberegning "), which
        /// counts in its Length and in comparisons.
        /// </summary>
        public static String[] Dict_Leistungsberechnung = new String[]
            {
                "Leistungsberechnung",
                "Leistungsberechnung",
                "Load calculation",
                "Calcul de puissance",
                "Calcolo della potenza",
                "Obliczenie mocy",
                "Styrkeberegning ",
                "Beregning magt",
                "Výpočetní výkon",
                "Izračun snage",
                "Vermogen berekening",
                "Erőszámítás",
                "Calculul puterii",
                "Cálculo de potência"
            };
        /// <summary>
        /// Wire gauge label; column 2 is "Wire gauge".
        /// </summary>
        public static String[] Dict_Leitungsquerschnitt = new String[]
            {
                "Leitungsquerschnitt",
                "Leitungsquerschnitt",
                "Wire gauge",
                "Coupe transversale du tuyau",
                "Sezione trasversale del tubo",
                "Przekrój rury",
                "Tverrsnitt av røret",
                "Tværsnit af røret",
                "Průřez potrubí",
                "Presjek cijevi",
                "kabel doorsnee",
                "A cső keresztmetszete",
                "Secțiunea transversală a țevii",
                "Seção transversal do tubo"
            };
        /// <summary>
        /// Luminaire type label; column 2 is "Luminary type" and column 10 "Armaturen type".
        /// </summary>
        public static String[] Dict_LeuchtenTyp = new String[]
            {
                "Leuchtentyp",
                "Leuchtentyp",
                "Luminary type",
                "Luminaires typ",
                "Apparecchi di illuminazione tip",
                "Oprawy typ",
                "Armaturer typ",
                "Armaturer typ",
                "Svítidla typ",
                "Svjetiljke tip",
                "Armaturen type",
                "Lámpatestek tip",
                "Tipuri de corpuri de iluminat",
                "Luminárias típicas"
            };
        /// <summary>
        /// Fan label that states its unit in parentheses, e.g. column 2 "Fan: Start and duration
        /// (min. Per hour)". AnlEinstel_Lüfter_Start and AnlEinstel_Lüfter_Dauer hold the two parts
        /// separately.
        /// </summary>
        public static String[] Dict_LuefterText = new String[]
            {
                "Lüfter: Start und Dauer (min pro std)",
                "Lüfter: Start und Dauer (min pro std)",
                "Fan: Start and duration (min. Per hour)",
                "Ventilateur: début et durée (min. Par heure)",
                "Fan: inizio e durata (minimo per ora)",
                "Wentylator: początek i czas trwania (minimum na godzinę)",
                "Vifte: start og varighet (min per time)",
                "Fan: start og varighed (min. Pr. Time)",
                "Ventilátor: start a doba trvání (min. Za hodinu)",
                "Fan: početak i trajanje (min. Po satu)",
                "Ventilator: start en de duur (min. Per uur)",
                "Ventilátor: indítás és időtartam (percenként percenként)",
                "Ventilator: începutul și durata (min. Pe oră)",
                "Fan: início e duração (min. Por hora)"
            };
        /// <summary>
        /// Loading-file label. Column 0 is "Lade_Datei" with an underscore and column 1 "Lade
        /// Datei" with a space.
        /// </summary>
        public static String[] Dict_Lade_Datei = new String[]
            {
                "Lade_Datei",
                "Lade Datei",
                "Loading file",
                "Chargement du fichier",
                "Caricamento del file",
                "Ładowanie pliku",
                "Laster inn fil",
                "Indlæser fil",
                "Načítání souboru",
                "Učitavanje datoteke",
                "Bestand laden",
                "Fájl betöltése",
                "Încărcarea fișierului",
                "Carregando arquivo"
            };
        /// <summary>
        /// Month label; with Dict_Tag it gives day and month words at the same LanguageIndex.
        /// </summary>
        public static String[] Dict_Monat = new String[]
            {
                "Monat",
                "Monat",
                "Month",
                "Mois",
                "Mese",
                "Miesiąc",
                "Måned",
                "Måned",
                "Měsíc",
                "Mjesec",
                "Maand",
                "Hónap",
                "Lună",
                "Mês"
            };
        /// <summary>
        /// Every entry, column 0 included, is "Modbus", so the result is the same for any index
        /// from 0 to 13.
        /// </summary>
        public static String[] Dict_Modbus = new String[]
            {
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus",
                "Modbus"
            };
        public static String[] Dict_ModbusIgnoreAddress = new String[]
            {
                "Ignoriere Adresse",
                "Ignoriere Adresse",
                "ignore address",
                "ignorer l'adresse",
                "ignora indirizzo",
                "zignoruj \u200B\u200Badres",
                "ignorere adressen",
                "ignorere adresse",
                "ignorovat adresu",
                "zanemarite adresu",
                "negeer adres",
                "figyelmen kívül hagyja a címet",
                "ignorați adresa",
                "ignorar endereço"
            };
        /// <summary>
        /// Label for starting a test despite a blocked system. Columns 0 and 1 hold a short German
        /// phrase, while the other columns hold a longer sentence.
        /// </summary>
        public static String[] Dict_FTStartWithBlockedDevice = new String[]
            {
                "FT nachholen",
                "FT nachholen",
                "FT start despite blocked system",
                "FT démarre malgré un système bloqué",
                "FT start nonostante il sistema bloccato",
                "Uruchomienie FT pomimo zablokowanego systemu",
                "FT starter til tross for blokkert system", 
                "FT starter på trods af blokeret system",
                "FT start přes blokovaný systém", 
                "FT počinje unatoč blokiranom sustavu",
                "FT start ondanks geblokkeerd systeem",
                "Az FT a blokkolt rendszer ellenére indul",
                "FT începe în ciuda sistemului blocat",
                "FT iniciar apesar do sistema bloqueado"
            };
        /// <summary>
        /// Delay label. Column 0 is "Nachlaufzeit" without a unit, while columns 1 to 13 end with
        /// "(min)", e.g. column 2 "Delay on mains return (min)".
        /// </summary>
        public static String[] Dict_Nachlaufzeit = new String[]
            {
                "Nachlaufzeit",
                "Nachlaufzeit (min)",
                "Delay on mains return (min)",
                "Temps de suivi (min)",
                "Tempo di follow-up (min)",
                "Czas obserwacji (min)",
                "Oppfølgingstid (min)",
                "Opfølgningstid (min)",
                "Doba sledování (min)",
                "Vrijeme praćenja (min)",
                "Vertraging netspanning terug tijd (min)",
                "Nyomon követési idő (perc)",
                "Timp de urmărire (min)",
                "Tempo de acompanhamento (min)"
            };
        /// <summary>
        /// Sentence fragment ("After a", "Nach einem") with no noun. Column 5 and column 8 are both
        /// just "Po".
        /// </summary>
        public static String[] Dict_Nach_Einem = new String[]
            {
                "Nach einem",
                "Nach einem",
                "After a",
                "Après un",
                "Dopo un",
                "Po",
                "Etter en",
                "Efter en",
                "Po",
                "Poslije",
                "Na een",
                "Után",
                "Dupa o",
                "Após um"
            };
        /// <summary>
        /// No word; it pairs with Dict_Ja at the same index. Columns 2 and 4 are both "No".
        /// </summary>
        public static String[] Dict_Nein = new String[]
            {
                "Nein",
                "Nein",
                "No",
                "Aucun",
                "No",
                "Nie",
                "Ikke",
                "Ingen",
                "žádný",
                "Ne",
                "Neen",
                "Nincs",
                "Nu",
                "Não"
            };
        /// <summary>
        /// Not-connected status; column 2 is "Not connected".
        /// </summary>
        public static String[] Dict_Nicht_Angeschlossen = new String[]
            {
                "Nicht angeschlossen",
                "Nicht angeschlossen",
                "Not connected",
                "Non connecté",
                "Non connesso",
                "Brak połączenia",
                "Ikke tilkoblet",
                "Ikke tilsluttet",
                "Není připojen",
                "Nije povezano",
                "Niet verbonden",
                "Nem csatlakozik",
                "Nu este conectat",
                "Não conectado"
            };
        /// <summary>
        /// Save question. Column 0 is "Parameter_abspeichern_?" with underscores, and columns 1 to
        /// 13 are full questions ending in "?". Dict_MsgBoxSaveParaQuestion holds a similar but
        /// separate set.
        /// </summary>
        public static String[] Dict_Parameter_abspeichern_qm = new String[]
            {
                "Parameter_abspeichern_?",
                "Parameter speichern?",
                "Save configuration?",
                "Enregistrer les paramètres?",
                "Salvare i parametri?",
                "Zapisać parametry?",
                "Lagre parametere?",
                "Gem parametre?",
                "Uložit parametry?",
                "Spasiti parametre?",
                "Opslaan parameters?",
                "Paraméterek mentése?",
                "Salvați parametrii?",
                "Salvar parâmetros?"
            };
        /// <summary>
        /// Password label. Column 7 is lower case ("adgangskode") while the others are capitalized.
        /// </summary>
        public static String[] Dict_Passwort = new String[]
            {
                "Passwort",
                "Passwort",
                "Password",
                "Mot de passe",
                "Password",
                "Hasło",
                "Passord",
                "adgangskode",
                "Heslo",
                "Lozinka",
                "Paswoord",
                "Jelszó",
                "Parolă",
                "Senha"
            };
        /// <summary>
        /// Label for the backend or web password being active; column 2 is "Password backend / WEB
        /// active".
        /// </summary>
        public static String[] Dict_PasswortBackend = new String[]
            {
                "Passwort Backend / WEB aktiv",
                "Passwort Backend / WEB aktiv",
                "Password backend / WEB active",
                "Mot de passe backend / WEB actif",
                "Backend password / WEB attivo",
                "Backend hasła / WEB aktywne",
                "Passordbackend / WEB aktiv",
                "Adgangskode-backend / WEB aktiv",
                "Backend hesla / WEB aktivní",
                "Pomoćna podrška za lozinku / WEB aktivna",
                "Wachtwoord backend / WEB actief",
                "A jelszó háttér / WEB aktív",
                "Backend de parolă / WEB activ",
                "Senha back-end / WEB ativa"
            };
        /// <summary>
        /// Open label. It shares columns 0 to 2 with Main_Form_Mn_DateiÖffnen but differs from
        /// column 3 on ("Ouvert" here, "Ouvrir" there), so the two tables are not interchangeable.
        /// </summary>
        public static String[] Dict_Öffnen = new String[]
            {
                "Öffnen",
                "Öffnen",
                "Open",
                "Ouvert",
                "Aperto",
                "Otwarte",
                "åpen",
                "åbent",
                "Otevřený",
                "Otvoreno",
                "Open",
                "Nyílt",
                "Deschis",
                "Aberto"
            };
        /// <summary>
        /// Label for running without a certain endurance test; each entry keeps the same upper-case
        /// abbreviation.
        /// </summary>
        public static String[] Dict_WithoutSLUE = new String[]
            {
                "Ohne SLUE / Shunt Dauertest",
                "Ohne SLUE / Shunt Dauertest",
                "Without SLUE / shunt endurance test",
                "Sans test d'endurance SLUE / shunt",
                "Senza test di resistenza SLUE / shunt",
                "Bez testu wytrzymałości na przecięcie / przecięcie",
                "Uten SLUE / shunt utholdenhetstest",
                "Uden SLUE / shunt udholdenhedstest",
                "Bez SLUE / zkratového vytrvalostního testu",
                "Bez testa izdržljivosti SLU / shunt",
                "Zonder SLUE / shunt-duurtest",
                "SLUE / shunt állóképességi teszt nélkül",
                "Fără test de rezistență SLUE / shunt",
                "Sem teste de resistência SLUE / shunt"
            };
        /// <summary>
        /// Every entry is "Ok", so any index from 0 to 13 gives the same text.
        /// </summary>
        public static String[] Dict_Ok = new String[]
            {
                "Ok",
                "Ok",
                "Ok",
                "Ok",
                "Ok",
                "Ok",
                "Ok",
                "Ok",
                "Ok",
                "Ok",
                "Ok",
                "Ok",
                "Ok",
                "Ok"
            };
        /// <summary>
        /// Monitored label; columns 0 and 1 are capitalized "Überwacht" and the rest are lower
        /// case.
        /// </summary>
        public static String[] Dict_Ueberwacht = new String[]
            {
                "Überwacht",
                "Überwacht",
                "monitored",
                "moniteurs",
                "monitor",
                "monitory",
                "monitorer",
                "monitorer",
                "monitory",
                "monitori",
                "monitors",
                "monitorok",
                "monitoare",
                "monitores"
            };
        /// <summary>
        /// Status text saying upload and download are possible. It pairs with
        /// Dict_UpDownNichtMoeglich at the same index.
        /// </summary>
        public static String[] Dict_UpDownMoeglich = new String[]
            {
                "Hoch- / Runterladen möglich",
                "Hoch- / Runterladen möglich",
                "Upload / download possible",
                "Téléchargement / téléchargement possible",
                "Carica / scarica possibile",
                "Przesyłanie / pobieranie możliwe",
                "Last opp / Last ned mulig",
                "Upload / Download mulig",
                "Nahrát / stahovat možné",
                "Prijenos / Preuzimanje je moguće",
                "Upload / Download mogelijk",
                "Feltöltés / letöltés lehetséges",
                "Este posibilă încărcarea / descărcarea",
                "Upload / Download possível"
            };
        /// <summary>
        /// Negative counterpart of Dict_UpDownMoeglich; column 2 is "Upload / download not
        /// possible".
        /// </summary>
        public static String[] Dict_UpDownNichtMoeglich = new String[]
            {
                "Hoch- / Runterladen nicht möglich",
                "Hoch- / Runterladen nicht möglich",
                "Upload / download not possible",
                "Téléchargement / téléchargement impossible",
                "Upload / download non possibile",
                "Przesyłanie / pobieranie nie jest możliwe",
                "Opplasting / nedlasting er ikke mulig",
                "Upload / download ikke muligt",
                "Nahrávání / stahování není možné",
                "Prijenos / preuzimanje nije moguće",
                "Upload / Download niet mogelijk",
                "A feltöltés / letöltés nem lehetséges",
                "Încărcarea / descărcarea nu este posibilă",
                "Upload / download não é possível"
            };
        /// <summary>
        /// Monitoring label; columns 2 and 10 are both "Monitoring".
        /// </summary>
        public static String[] Dict_Ueberwachung = new String[]
            {
                "Überwachung",
                "Überwachung",
                "Monitoring",
                "Surveillance",
                "Monitoraggio",
                "monitorowanie",
                "Overvåkning",
                "Overvågning",
                "Monitorování",
                "Nadgledanje",
                "Monitoring",
                "Megfigyelés",
                "Monitorizarea",
                "Monitoração"
            };
        /// <summary>
        /// Label for central monitoring over a bus. Each entry ends with the same parenthesized bus
        /// name.
        /// </summary>
        public static String[] Dict_zentraleUeberwachung = new String[]
            {
                "zentrale Überwachung (RTG BUS)",
                "zentrale Überwachung (RTG BUS)",
                "central monitoring  (RTG BUS)",
                "surveillance centrale (RTG BUS)",
                "monitoraggio centrale (RTG BUS)",
                "centralny monitoring (RTG BUS)",
                "Sentral overvåkning (RTG BUS)",
                "central overvågning (RTG BUS)",
                "centrální monitorování (RTG BUS)",
                "centralno nadgledanje (RTG BUS)",
                "Centraal monitoring (RTG BUS)",
                "központi felügyelet (RTG BUS)",
                "monitorizare centrală (RTG BUS)",
                "monitoramento central (RTG BUS)"
            };
        /// <summary>
        /// Holds "Sonderfunktionen" in German and "special functions" in English, whatever the
        /// field name suggests.
        /// </summary>
        public static String[] Dict_options = new String[]
            {
                "Sonderfunktionen",
                "Sonderfunktionen",
                "special functions",
                "fonctions spéciales",
                "funzioni speciali",
                "funkcje specjalne",
                "spesialfunksjoner",
                "specialfunktioner",
                "speciální funkce",
                "posebne funkcije",
                "speciale functies",
                "speciális funkciók",
                "funcții speciale",
                "funções especiais"
            };
        /// <summary>
        /// Current-variation label. Column 0 is the bare word, and columns 1 to 13 end with a
        /// percent sign, e.g. column 2 "allowed current variation %". Dict_Stromabweichung is a
        /// separate table without the percent sign.
        /// </summary>
        public static String[] Dict_Stromabweichung1 = new String[]
            {
                "Stromabweichung",
                "zulässige Strom Abweichung %",
                "allowed current variation %",
                "écart de courant admissible%",
                "deviazione corrente ammissibile%",
                "dopuszczalne odchylenie prądu%",
                "tillatt nåværende avvik%",
                "tilladt nuværende afvigelse%",
                "přípustná odchylka proudu%",
                "dopušteno odstupanje struje%",
                "toestaan stroom variatie %",
                "megengedett árameltérés%",
                "abatere curentă admisă%",
                "desvio de corrente admissível%"
            };
        /// <summary>
        /// Serial number label; columns 6, 7 and 10 are all "Serienummer".
        /// </summary>
        public static String[] Dict_Serialnumber = new String[]
            {
                "Seriennummer",
                "Seriennummer",
                "Serial number",
                "Numéro de série",
                "Numero di serie",
                "Numer seryjny",
                "Serienummer",
                "Serienummer",
                "Pořadové číslo",
                "Serijski broj",
                "Serienummer",
                "Sorszám",
                "Număr de serie",
                "Número de série"
            };
        /// <summary>
        /// Loop monitoring label; the identifier contains "ü", which C# permits in names.
        /// </summary>
        public static String[] Dict_Schleifenüberwachung = new String[]
            {
                "Schleifenüberwachung",
                "Schleifenüberwachung",
                "Loop monitoring",
                "Surveillance de la boucle",
                "Controllo del circuito",
                "Monitorowanie pętli",
                "Sløyfe overvåking",
                "Overvågning løkke",
                "Sledování smyčky",
                "Praćenje petlja",
                "Lus controle",
                "Hurok felügyelet",
                "Monitorizarea buclă",
                "Monitoração do circuito"
            };
        /// <summary>
        /// Page label; columns 2 and 3 are both "Page" and columns 4 and 10 both "Pagina".
        /// </summary>
        public static String[] Dict_Seite = new String[]
            {
                "Seite",
                "Seite",
                "Page",
                "Page",
                "Pagina",
                "Strona",
                "Side",
                "Side",
                "Strana",
                "Stranica",
                "Pagina",
                "Oldal",
                "Pagină",
                "Página"
            };
        /// <summary>
        /// Capitalized sender label. Columns 0 to 2 and 7 are all "Sender"; compare the lower-case
        /// Dict_Absender.
        /// </summary>
        public static String[] Dict_Sender = new String[]
            {
                "Sender",
                "Sender",
                "Sender",
                "Expéditeur",
                "Mittente",
                "Nadawca",
                "avsender",
                "Sender",
                "Odesílatel",
                "pošiljalac",
                "Afzender",
                "Feladó",
                "Expeditor",
                "Remetente"
            };
        /// <summary>
        /// Shunt label. Columns 0 to 2, 6, 7 and 10 are all "Shunt".
        /// </summary>
        public static String[] Dict_Shunt = new String[]
            {
                "Shunt",
                "Shunt",
                "Shunt",
                "Shunter",
                "derivazione",
                "Bocznica",
                "Shunt",
                "Shunt",
                "Přesunutí",
                "šant",
                "Shunt",
                "Tolatás",
                "Derivație",
                "Derivação"
            };
        /// <summary>
        /// Fixed voltage-drop text with the limit written into the string. Columns 0 to 7 and 13
        /// use a decimal comma ("3,5V") and columns 8 to 12 a decimal point ("3.5V"); the numbers
        /// are literal text and are not formatted by the current culture.
        /// </summary>
        public static String[] Dict_Spannungsabfall = new String[]
            {
                "Spannungsabfall < 3,5V",
                "Spannungsabfall < 3,5V",
                "Voltage drop < 3,5V",
                "Chute de tension < 3,5 V",
                "Caduta di tensione < 3,5 V",
                "Spadek napięcia < 3,5V",
                "Spenningsfall < 3,5V",
                "Spændingsfald < 3,5V",
                "Pokles napětí < 3.5V",
                "Pad napona < 3.5V",
                "Spanningsval < 3.5V",
                "Feszültségcsökkenés < 3.5V",
                "Tensiunea de alimentare < 3.5V",
                "Queda de tensão < 3,5V"
            };


        /// <summary>
        /// Save-as label. Column 0 is "Speichern_Unter" with a capital U and an underscore, and
        /// column 1 is "Speichern unter". Main_Form_Mn_DateiSpeichernUnter holds a similar separate
        /// set.
        /// </summary>
        public static String[] Dict_Speichern_unter = new String[]
            {
                "Speichern_Unter",
                "Speichern unter",
                "Save as",
                "Enregistrer sous",
                "Salva come",
                "Zapisz jako",
                "Lagre som",
                "Gem som",
                "Uložit jako",
                "Spremi kao",
                "Opslaan als",
                "Mentés másként",
                "Salvați ca",
                "Salvar como"
            };
        /// <summary>
        /// Language label shown beside the language choice; column 2 is "Language". The language
        /// names themselves are in AnlEinstel_CBox_Sprache.
        /// </summary>
        public static String[] Dict_Sprache = new String[]
            {
                "Sprache",
                "Sprache",
                "Language",
                "Taal",
                "Lingua",
                "Język",
                "Språk",
                "Sprog",
                "Jazyk",
                "Jezik",
                "Taal",
                "Nyelv",
                "Limbă",
                "Idioma"
            };
        /// <summary>
        /// Status label. Columns 0 to 3, 5, 6, 7, 9 and 10 differ little, most reading "Status".
        /// </summary>
        public static String[] Dict_Status = new String[]
            {
                "Status",
                "Status",
                "Status",
                "Statut",
                "Stato",
                "Status",
                "Status",
                "Status",
                "postavení",
                "Status",
                "Status",
                "állapot",
                "stare",
                "estado"
            };
        /// <summary>
        /// Current loop label. Column 6 has a trailing space ("Strømsløyfe "), which counts in its
        /// Length.
        /// </summary>
        public static String[] Dict_Stromschleife = new String[]
            {
                "Stromschleife",
                "Stromschleife",
                "Current loop",
                "Boucle de courant",
                "Anello di corrente",
                "Pętla prądowa",
                "Strømsløyfe ", 
                "Strømsløjfe",
                "Proudové smyčky",
                "Struja petlje",
                "Lusstroom",
                "Jelenlegi hurok",
                "Buclă de curent",
                "Loop de corrente"
            };
        /// <summary>
        /// System status label; columns 0, 1, 6 and 7 are all "Systemstatus".
        /// </summary>
        public static String[] Dict_Systemstatus = new String[]
            {
                "Systemstatus",
                "Systemstatus",
                "System status",
                "L'état du système",
                "lo stato del sistema",
                "Stan systemu", 
                "Systemstatus",
                "Systemstatus",
                "Stav systému",
                "Status sustava",
                "Status van het systeem",
                "Rendszer állapotát",
                "Starea sistemului",
                "Status do sistema"
            };
        /// <summary>
        /// Day label; it pairs with Dict_Monat at the same LanguageIndex.
        /// </summary>
        public static String[] Dict_Tag = new String[]
            {
                "Tag",
                "Tag",
                "Day",
                "Jour",
                "Giorno",
                "Dzień",
                "Dag",
                "Dag",
                "Den",
                "Dan",
                "Dag",
                "Nap",
                "Zi",
                "Dia"
            };
        /// <summary>
        /// Calculate label for a button or action; column 2 is "Calculate".
        /// </summary>
        public static String[] Dict_Berechnen = new String[]
            {
                "Berechnen",
                "Berechnen",
                "Calculate",
                "Calculer",
                "Calcolare",
                "Obliczać",
                "Beregne",
                "Beregne",
                "Vypočítat",
                "Izračunati",
                "Berekenen",
                "Számol",
                "Calcula",
                "Calcular"
            };
        /// <summary>
        /// Label for running until deep discharge protection. AnlEinstel_bis_Tiefentladeschutz
        /// holds nearly the same texts, but its column 1 starts with a lower-case "bis".
        /// </summary>
        public static String[] Dict_Bis_Tiefentladeschutz = new String[]
            {
                "Bis zum Tiefentladeschutz",
                "Bis zum Tiefentladeschutz",
                "Utill deep discharge protection",
                "Jusqu'à protection de décharge profonde",
                "Fino alla protezione da scarica profonda",
                "Do momentu ochrony przed głębokim rozładowaniem",
                "Inntil dyp utladningsbeskyttelse",
                "Indtil dyb udladningsbeskyttelse",
                "Až do hluboké ochrany proti výboji",
                "Do duboke zaštite od pražnjenja",
                "Tot diepontlading beveiliging",
                "A mély kisülési védelemig",
                "Până la protecția profundă a descărcărilor",
                "Até proteção contra descarga profunda"
            };

        /// <summary>
        /// Substation label. Column 6 has a trailing space ("Transformatorstasjonen "), which
        /// affects Length and comparisons.
        /// </summary>
        public static String[] Dict_Unterstation = new String[]
            {
                "Unterstation",
                "Unterstation",
                "Substation",
                "Sous-station",
                "Sottostazione",
                "Podstacja",
                "Transformatorstasjonen ",
                "Transformerstation",
                "Rozvodna",
                "Podstanica",
                "Onderstation",
                "Alállomás",
                "Substație",
                "Subestação"
            };
        /// <summary>
        /// Try or attempt label; column 2 is "Try".
        /// </summary>
        public static String[] Dict_Versuch = new String[]
            {
                "Versuch",
                "Versuch",
                "Try",
                "Tentative",
                "Tentativo",
                "Próba",
                "Forsøk",
                "Forsøg",
                "Pokus",
                "Pokušaj",
                "Poging",
                "Kísérlet",
                "Incercare",
                "Tentativa"
            };
        /// <summary>
        /// Column 0 is a short English phrase, "Update all Devices", while column 1 is a full
        /// German request sentence and column 2 its English form.
        /// </summary>
        public static String[] Dict_UpdateAllDevices = new String[]
            {
                "Update all Devices",
                "Bitte alle hier aufgelisteten Anlagen updaten",
                "Please update all devices listed here",
                "Veuillez mettre à jour tous les appareils répertoriés ici",
                "Si prega di aggiornare tutti i dispositivi elencati qui",
                "Proszę zaktualizować wszystkie wymienione tutaj urządzenia",
                "Vennligst oppdater alle enhetene som er oppført her",
                "Opdater venligst alle enheder, der er angivet her",
                "Aktualizujte prosím všechna zde uvedená zařízení",
                "Molimo ažurirajte sve ovdje navedene uređaje",
                "Werk alle hier vermelde systemen bij",
                "Kérjük, frissítse az itt felsorolt összes eszközt",
                "Vă rugăm să actualizați toate dispozitivele enumerate aici",
                "Por favor, atualize todos os dispositivos listados aqui"
            };
        /// <summary>
        /// Connection label; column 2 is "Connection".
        /// </summary>
        public static String[] Dict_Verbindung = new String[]
            {
                "Verbindung",
                "Verbindung",
                "Connection",
                "Lien",
                "Collegamento",
                "Połączenie",
                "Forbindelse",
                "Tilslutning",
                "Přípojka",
                "Veza",
                "Connectie",
                "Kapcsolat",
                "Conexiune",
                "Conexão"
            };
        /// <summary>
        /// Lower-case "from" preposition. Dict_Bis holds "to" at the same index, so one
        /// LanguageIndex gives both ends of a range, e.g. column 2 gives "from" and "to".
        /// </summary>
        public static String[] Dict_Von = new String[]
            {
                "von",
                "von",
                "from",
                "de",
                "di",
                "z",
                "av",
                "af",
                "z",
                "od",
                "van",
                "az",
                "de",
                "de"
            };
        /// <summary>
        /// The only table declared readonly. The field cannot be pointed at another array, but its
        /// elements can still be overwritten like those of every other table here.
        /// </summary>
        public static readonly String[] Dict_Zentrales_Dimmen = new String[]
            {
                "Zentrales Dimmen",
                "Zentrales Dimmen",
                "Central dimming",
                "Gradation centrale",
                "Oscuramento centrale",
                "Centralne przyciemnianie",
                "Central dimming",
                "Central dæmpning",
                "Centrální stmívání",
                "Središnje osvjetljenje",
                "Centraal dimmen",
                "Központi fényerő",
                "Blocarea centrală",
                "Escurecimento central"
            };

        /// <summary>
        /// Label for showing folders; Main_Form_Mn_ChooseFolder holds the matching choose-folders
        /// text.
        /// </summary>
        public static String[] Dict_ShowFolder = new String[]
            {
                "Zeige Ordner",
                "Zeige Ordner",
                "Show folders",
                "Afficher les dossiers",
                "Mostra cartelle",
                "Pokaż foldery",
                "Vis mapper",
                "Vis mapper",
                "Zobrazit složky",
                "Prikaži mape",
                "Mappen weergeven",
                "Mappák megjelenítése",
                "Afișați folderele",
                "Mostrar pastas"
            };

        /// <summary>
        /// Label for showing the configuration; column 2 is "Show configuration".
        /// </summary>
        public static String[] Dict_ZeigeKonfiguration = new String[]
            {
                "Zeige Konfiguration",
                "Zeige Konfiguration",
                "Show configuration",
                "Afficher la configuration",
                "Mostra configurazione",
                "Pokaż konfigurację",
                "Vis konfigurasjon",
                "Vis konfiguration",
                "Zobrazit konfiguraci",
                "Prikaži konfiguraciju",
                "Toon configuratie",
                "Megjeleníti a konfigurációt",
                "Afișează configurația",
                "Mostrar configuração"
            };
        public static String[] Dict_Zentrales_Dimmen_Hinweis = new String[]
            {
                "Die externen Komponenten LSA3, LSA8 und DPÜ (IB2) sind mit dieser Option nicht nutzbar! Ausnahme LSA8 1.",
                "Die externen Komponenten LSA3, LSA8 und DPÜ (IB2) sind mit dieser Option nicht nutzbar! Ausnahme LSA8 1.",
                "The external components LSA 3, LSA 8 and DPÜ (IB2) can not be used with this option! Exception LSA8 1.",
                "Les composants externes LSA 3, LSA 8 et DPÜ (IB2) ne peuvent pas être utilisés avec cette option! Exception LSA8 1.",
                "I componenti esterni LSA 3, LSA 8 e DPÜ (IB2) non possono essere utilizzati con questa opzione! Eccezione LSA8 1.",
                "Zewnętrzne komponenty LSA 3, LSA 8 i DPÜ (IB2) nie mogą być używane z tą opcją! Wyjątek LSA8 1.",
                "De eksterne komponentene LSA 3, LSA 8 og DPÜ (IB2) kan ikke brukes med dette alternativet! Unntak LSA8 1.",
                "De eksterne komponenter LSA 3, LSA 8 og DPÜ (IB2) kan ikke bruges med denne mulighed! Undtagelse LSA8 1.",
                "Externí komponenty LSA 3, LSA 8 a DPÜ (IB2) nelze použít s touto volbou! Výjimka LSA8 1.",
                "Vanjske komponente LSA 3, LSA 8 i DPÜ (IB2) se ne mogu koristiti s ovom opcijom! Iznimka LSA8 1.",
                "De externe componeneten LSA3, LSA8 en DPÜ (IB2) kunnen niet gebruikt worden met deze optie! Uitzondering LSA8 1.",
                "A LSA 3, LSA 8 és DPÜ (IB2) külső komponensek nem használhatók ezzel a lehetőséggel! Kivétel LSA8 1.",
                "Componentele externe LSA 3, LSA 8 și DPÜ (IB2) nu pot fi utilizate cu această opțiune! Excepție LSA8 1.",
                "Os componentes externos LSA 3, LSA 8 e DPÜ (IB2) não podem ser usados \u200B\u200Bcom esta opção! Exceção LSA8 1."
            };

        /// <summary>
        /// Label for central light on; column 2 is "Central light on".
        /// </summary>
        public static String[] Dict_Zentrales_Licht = new String[]
            {
                "Zentrales Licht ein",
                "Zentrales Licht ein",
                "Central light on",
                "Lumière centrale allumée",
                "Luce centrale accesa",
                "Światło centralne włączone",
                "Sentrallys på",
                "Central lys på",
                "Centrální svítí",
                "Središnje svjetlo uključeno",
                "Centrale verirlichting aan",
                "Központi világítás",
                "Lumina centrală este aprinsă",
                "Luz central em"
            };

        /// <summary>
        /// Lower-case "to" preposition, the partner of Dict_Von. Columns 6 and 7 are both "til".
        /// </summary>
        public static String[] Dict_Bis = new String[]
            {
                "bis",
                "bis",
                "to",
                "à",
                "a",
                "do",
                "til",
                "til",
                "na",
                "u",
                "tot",
                "hogy",
                "la",
                "para"
            };

        /// <summary>
        /// Label for appending a sequence number. Column 0 is "laufende Nummer", and column 1 adds
        /// "anhängen".
        /// </summary>
        public static String[] Dict_laufendeNummer = new String[]
            {
                "laufende Nummer",
                "laufende Nummer anhängen",
                "Attach a serial number",
                "Ajouter le numéro de série",
                "Aggiungi il numero di serie",
                "Dołącz numer seryjny",
                "Legg til serienummeret",
                "Tilføj serienummeret",
                "Připojte sériové číslo",
                "Dodajte serijski broj",
                "Toevoegen van volgnummer",
                "Add hozzá a sorozatszámot",
                "Adăugați numărul de serie",
                "Anexar o número de série"
            };
        /// <summary>
        /// Label for counting up the individual address; column 2 is "Increase the individual
        /// address".
        /// </summary>
        public static String[] Dict_indAddressIncrement = new String[]
            {
                "Individuelle Adresse hochzählen",
                "Individuelle Adresse hochzählen",
                "Increase the individual address",
                "Compter les adresses individuelles",
                "Conta su un singolo indirizzo",
                "Zliczaj indywidualny adres",
                "Telle opp individuell adresse",
                "Tæl op individuelle adresse",
                "Počítat individuální adresu",
                "Podignite pojedinačnu adresu",
                "Tellen van afzonderlijke adressen",
                "Számolja fel az egyéni címet",
                "Numărați adresa individuală",
                "Contar endereço individual"
            };
        /// <summary>
        /// Button-style label for setting values; column 2 is "set Values" and column 10 "set
        /// Waardes".
        /// </summary>
        public static String[] Dict_setzeWerte = new String[]
            {
                "setze Werte",
                "setze Werte",
                "set Values",
                "définir des valeurs",
                "imposta valori",
                "ustaw wartości",
                "angi verdier",
                "sæt værdier",
                "nastavené hodnoty",
                "postavite vrijednosti",
                "set Waardes",
                "definir valores",
                "setați valorile",
                "definir valores"
            };
        /// <summary>
        /// Short invalid-IP text; Dict_MsgBoxIPUngueltig holds a longer message that also mentions
        /// the format.
        /// </summary>
        public static String[] Dict_UngueltigeIP = new String[]
            {
                "Ungültige IP",
                "Ungültige IP",
                "Invalid IP",
                "IP invalide",
                "IP non valido",
                "Nieprawidłowy adres IP",
                "Ugyldig IP",
                "Ugyldig IP",
                "Neplatná adresa IP",
                "Nevažeća IP adresa",
                "Ongeldig IP",
                "Érvénytelen IP",
                "IP nevalid",
                "IP inválido"
            };
        /// <summary>
        /// Invalid entry text; column 2 is "Invalid entry".
        /// </summary>
        public static String[] Dict_UngueltigeEingabe = new String[]
            {
                "Ungültige Eingabe",
                "Ungültige Eingabe",
                "Invalid entry",
                "Entrée invalide",
                "Voce non valida",
                "Nieprawidłowy wpis",
                "Ugyldig oppføring",
                "Ugyldig post",
                "Neplatný záznam",
                "Nevažeći unos",
                "Ongeldige invoer",
                "Érvénytelen bejegyzés",
                "Intrare nevalidă",
                "Entrada inválida"
            };
        /// <summary>
        /// Quick-entry label. Columns 2 to 13 are all "Quick entry", so only the German columns
        /// differ.
        /// </summary>
        public static String[] Dict_Schnelleingabe = new String[]
            {
                "Schnelleingabe",
                "Schnelleingabe",
                "Quick entry",
                "Quick entry",
                "Quick entry",
                "Quick entry",
                "Quick entry",
                "Quick entry",
                "Quick entry",
                "Quick entry",
                "Quick entry",
                "Quick entry",
                "Quick entry",
                "Quick entry"
            };
        /// <summary>
        /// Lower-case failure word such as "failed" or "fehlgeschlagen". The initializer ends with
        /// a trailing comma, which adds no element.
        /// </summary>
        public static String[] Dict_Fehlgeschlagen = new String[]
            {
                "fehlgeschlagen",
                "fehlgeschlagen",
                "failed",
                "manqué",
                "mancato",
                "powiodło",
                "mislyktes",
                "mislykkedes",
                "neúspěšný",
                "nije uspio",
                "gefaald",
                "sikertelen",
                "nu a reușit",
                "fracassado",
            };
        /// <summary>
        /// Subregion label. Column 6 ends with a trailing space ("Underområde ").
        /// </summary>
        public static String[] Dict_Teilbereich = new String[]
            {
                "Teilbereich",
                "Teilbereich",
                "Subregion",
                "Sous-région",
                "Subregione",
                "Podregion",
                "Underområde ",
                "Delområde",
                "Dílčí obor",
                "Podregija",
                "Deel bereik",
                "Kistérség",
                "Subregiune",
                "Sub-região"
            };

        /// <summary>
        /// Holds "Setze Abschnitt" in German and "Set section" in English, whatever the field name
        /// suggests.
        /// </summary>
        public static String[] Dict_TeilbereichAnmelden = new String[]
            {
                "Setze Abschnitt",
                "Setze Abschnitt",
                "Set section",
                "Définir la section",
                "Imposta sezione",
                "Ustaw sekcję",
                "Sett seksjonen",
                "Indstil afsnit",
                "Nastavte sekci",
                "Postavite odjeljak",
                "Set selectie",
                "Állítsa be a részt",
                "Setați secțiunea",
                "Definir seção"
            };

        /// <summary>
        /// Monitoring module label with nearly the same texts as LType_MonitoringModul.
        /// GetRefStrLTyp reads LType_MonitoringModul, not this table.
        /// </summary>
        public static String[] Dict_Ueberwachungsmodul = new String[]
            {
                "Überwachungsmodul",
                "Überwachungsmodul",
                "Monitoring module",
                "Module de surveillance",
                "Modulo di monitoraggio",
                "Moduł monitorujący",
                "Overvåkning modul",
                "Overvågning modul",
                "Modul Monitor",
                "Modul za praćenje",
                "Monitoring module",
                "Monitoring modul",
                "Modul de monitorizare",
                "Módulo de monitoramento"
            };

        /// <summary>
        /// Text for an unknown type; column 2 is "Unknown type".
        /// </summary>
        public static String[] Dict_UnknownType = new String[]
            {
                "Unbekannter Typ",
                "Unbekannter Typ",
                "Unknown type",
                "Type inconnu",
                "Tipo sconosciuto",
                "Nieznany typ",
                "Ukjent type",
                "Ukendt type",
                "Neznámý typ",
                "Nepoznata vrsta",
                "Onbekend type",
                "Ismeretlen típus",
                "Tip necunoscut",
                "Tipo desconhecido"
            };

        /// <summary>
        /// Time zone label; column 2 is "Timezone".
        /// </summary>
        public static String[] Dict_Timezone = new String[]
            {
                "Zeitzone",
                "Zeitzone",
                "Timezone",
                "Fuseau horaire",
                "Fuso orario",
                "Strefa czasu",
                "Tidssone",
                "Tidszone",
                "Časové pásmo",
                "Vremenska zona",
                "Tijdzone",
                "Időzóna",
                "Fusul orar",
                "Fuso horário"
            };

        /// <summary>
        /// Disk drive label. Columns 9, 10 and 12 are all "Floppy Drive".
        /// </summary>
        public static String[] Dict_DiskDrive = new String[]
            {
                "Diskettenlaufwerk",
                "Diskettenlaufwerk",
                "Diskdrive",
                "Lecteur de disquette",
                "Unità floppy",
                "Napęd dyskietek",
                "Diskettstasjon",
                "Diskettedrev",
                "Disketová mechanika",
                "Floppy Drive",
                "Floppy Drive",
                "Floppy meghajtó",
                "Floppy Drive",
                "Unidade de disquete"
            };

        /// <summary>
        /// Event printer label; column 2 is "Event printer".
        /// </summary>
        public static String[] Dict_EventPrinter = new String[]
            {
                "Ereignisdrucker",
                "Ereignisdrucker",
                "Event printer",
                "Imprimante événement",
                "Stampante eventi",
                "Drukarka wydarzenie",
                "Event skriver",
                "Begivenhed printer",
                "Tiskárna událostí",
                "Pisač događaj",
                "Gebeurtenis printer",
                "Amennyiben a nyomtató",
                "Imprimanta eveniment",
                "Impressora de evento"
            };

        #endregion
        #region MsgBox Dictionaries
        /// <summary>
        /// Column 0 holds an underscore key ("Abfrage_vor_Änderung_Platzbelegung") rather than a
        /// sentence, and the German message starts at column 1. A message box must therefore use
        /// index 1 or higher to show readable text. The message warns that changing the slot
        /// deletes its settings and luminaires.
        /// </summary>
        public static String[] Dict_MsgÄnderungPlatzbelegung = new String[]
            {
                "Abfrage_vor_Änderung_Platzbelegung",
                "Bei Änderung des Einschubs werden alle Einstellungen und die Leuchten dieses Platzes gelöscht!",
                "If the module is changed, all settings and lights of this location will be deleted!",
                "Si le module est modifié, tous les paramètres et lumières de cet emplacement seront supprimés!",
                "Se il modulo viene modificato, tutte le impostazioni e le luci di questa posizione saranno cancellate!",
                "Jeśli moduł zostanie zmieniony, wszystkie ustawienia i światła tej lokalizacji zostaną usunięte!",
                "Hvis modulen endres, slettes alle innstillinger og lys på denne plasseringen!",
                "Hvis modulet er ændret, vil alle indstillinger og lys på denne placering blive slettet!",
                "Pokud je modul změněn, všechna nastavení a světla tohoto místa budou smazána!",
                "Ako se modul mijenja, sve postavke i svjetla ove lokacije bit će izbrisani!",
                "Bij wijzigen van slot worden alle instellingen en Armaturen verwijderd!",
                "Ha megváltoztatja a modult, a hely minden beállítása és fénye törlődik!",
                "Dacă modulul este modificat, toate setările și luminile acestei locații vor fi șterse!",
                "Se o módulo for alterado, todas as configurações e luzes desta localização serão apagadas!"
            };
        /// <summary>
        /// Yes/no question shown when the selected and downloaded device types differ. Columns 0
        /// and 1 hold the same German sentence.
        /// </summary>
        public static String[] Dict_MsgAnlagentypenUnterschiedlich = new String[]
            {
                "Der Gerätetyp der selektierten und heruntergeladenen Konfiguration sind unterschiedlich. Trotzdem die Konfigurationsdatei laden?",
                "Der Gerätetyp der selektierten und heruntergeladenen Konfiguration sind unterschiedlich. Trotzdem die Konfigurationsdatei laden?",
                "The device type of the selected and downloaded configuration are different. Nevertheless, load the configuration file?",
                "Le type d'appareil de la configuration sélectionnée et téléchargée est différent. Néanmoins, chargez le fichier de configuration?",
                "Il tipo di dispositivo della configurazione selezionata e scaricata è diverso. Tuttavia, caricare il file di configurazione?",
                "Typ urządzenia wybranej i pobranej konfiguracji jest różny. Mimo to załaduj plik konfiguracyjny?" ,
                "Enhetstypen for den valgte og nedlastede konfigurasjonen er forskjellig. Ikke desto mindre, last opp konfigurasjonsfilen?",
                "Enhedstypen for den valgte og downloadede konfiguration er anderledes. Ikke desto mindre skal du indlæse konfigurationsfilen?",
                "Typ zařízení zvolené a stažené konfigurace se liší. Zavést konfigurační soubor?",
                "Vrsta uređaja odabrane i preuzete konfiguracije su različite. Ipak, učitajte konfiguracijsku datoteku?",
                "Het Systeemtype van de geselecteerde en gedownloade configuratie verschillen. Niettemin, configuratie bestand herladen?",
                "A kiválasztott és letöltött konfiguráció eszköztípusai eltérőek. Mindazonáltal betölti a konfigurációs fájlt?",
                "Tipul de dispozitiv al configurației selectate și descărcate este diferit. Cu toate acestea, încărcați fișierul de configurare?",
                "O tipo de dispositivo da configuração selecionada e baixada é diferente. No entanto, carregue o arquivo de configuração?"
            };
        /// <summary>
        /// Warning question about changing the controller, which may delete incompatible slot
        /// settings; every entry ends with a question.
        /// </summary>
        public static String[] Dict_MsgSteuerteilAenderung = new String[]
            {
                "Wenn sie das Steuerteil ändern kann dies zum löschen inkompatibler Platzkonfigurationen führen. Möchten sie fortfahren?",
                "Wenn sie das Steuerteil ändern kann dies zum löschen inkompatibler Platzkonfigurationen führen. Möchten sie fortfahren?",
                "If you change the control part this may result in the deletion of incompatible space configurations. Do you want to continue?",
                "Si vous modifiez la partie de contrôle, cela peut entraîner la suppression de configurations d'espace incompatibles. Voulez-vous continuer?",
                "Se si modifica la parte di controllo, ciò potrebbe comportare la cancellazione di configurazioni di spazio incompatibili. Vuoi continuare?",
                "Jeśli zmienisz część kontrolną, może to spowodować usunięcie niekompatybilnych konfiguracji przestrzeni. Czy chcesz kontynuować?",
                "Hvis du endrer kontrolldelen, kan dette resultere i sletting av inkompatible plasskonfigurasjoner. Vil du fortsette?",
                "Hvis du ændrer kontroldelen, kan det resultere i sletning af inkompatible rumkonfigurationer. Vil du fortsætte?",
                "Pokud změníte ovládací část, může to mít za následek odstranění nekompatibilních prostorových konfigurací. Chcete pokračovat?",
                "Ako promijenite kontrolni dio, to može rezultirati brisanjem nekompatibilnih prostornih konfiguracija. Želite li nastaviti?",
                "Wijzigen van de controller kan leiden tot verwijdern of niet complete slot configuratie. Wilt u doorgaan?",
                "Ha megváltoztatja a vezérlő részt, az összeférhetetlen hely konfigurációk törléséhez vezethet. Folytatni akarja?",
                "Dacă modificați partea de control, acest lucru poate duce la ștergerea configurațiilor de spațiu incompatibile. Doriți să continuați?",
                "Se você alterar a peça de controle, isso pode resultar na exclusão de configurações de espaço incompatíveis. Você quer continuar?"
            };
        /// <summary>
        /// Notice to wait at least one minute after uploading a configuration. The wait time is
        /// part of the text and is not read from any setting.
        /// </summary>
        public static String[] Dict_Msg1MinuteWarten = new String[]
            {
                "Nach Upload einer Konfiguration mindestens 1 Minute warten.",
                "Nach Upload einer Konfiguration mindestens 1 Minute warten.",
                "Wait at least 1 minute after uploading a configuration.",
                "Attendez au moins 1 minute après avoir téléchargé une configuration.",
                "Attendere almeno 1 minuto dopo aver caricato una configurazione.",
                "Zaczekaj co najmniej minutę po przesłaniu konfiguracji.",
                "Vent minst 1 minutt etter at du har lastet opp en konfigurasjon.",
                "Vent mindst 1 minut efter upload af en konfiguration.",
                "Po nahrání konfigurace počkejte alespoň 1 minutu.",
                "Pričekajte najmanje 1 minutu nakon prijenosa konfiguracije.",
                "Wacht tenminste 1 minuut na uploading de configuratie.",
                "Várjon legalább 1 percet a konfiguráció feltöltése után.",
                "Așteptați cel puțin 1 minut după încărcarea unei configurații.",
                "Aguarde pelo menos 1 minuto após o upload de uma configuração."
            };
        /// <summary>
        /// Message for a missing FTP connection. Each entry ends with "!".
        /// </summary>
        public static String[] Dict_MsgKeinFTP = new String[]
            {
                "Keine FTP Verbindung!",
                "Keine FTP Verbindung!",
                "No FTP connection!",
                "Pas de connexion FTP!",
                "Nessuna connessione FTP!",
                "Brak połączenia FTP!", 
                "Ingen FTP-tilkobling!",
                "Ingen FTP-forbindelse!",
                "Žádné připojení FTP!",
                "Nema FTP veze!",
                "Geen FTP connectie!",
                "Nincs FTP kapcsolat!",
                "Fără conexiune FTP!",
                "Nenhuma conexão FTP!"
            };
        /// <summary>
        /// Short device-not-reachable message. Dict_MsgAnlagePingNichtErreichbar is the longer
        /// ping-specific form.
        /// </summary>
        public static String[] Dict_MsgAnlageNichtErreichbar = new String[]
            {
                "Anlage nicht erreichbar!",
                "Anlage nicht erreichbar!",
                "Device not reachable!",
                "Appareil inaccessible!",
                "Dispositivo non raggiungibile!",
                "Urządzenie nieosiągalne!",
                "Enhet ikke nås!",
                "Enhed ikke nås!",
                "Zařízení není dosažitelné!",
                "Uređaj nije dostupan!",
                "Systeem niet bereikbaar!",
                "Az eszköz nem érhető el!",
                "Dispozitivul nu este accesibil!",
                "Dispositivo não acessível!"
            };
        /// <summary>
        /// Message that a status query is not possible; column 2 is "Status query not possible!".
        /// </summary>
        public static String[] Dict_MsgStatusabfrageFehlgeschlagen = new String[]
            {
                "Statusabfrage nicht möglich!",
                "Statusabfrage nicht möglich!",
                "Status query not possible!",
                "Requête d'état impossible!",
                "La query di stato non è possibile!",
                "Zapytanie o status nie jest możliwe!",
                "Status forespørsel ikke mulig!",
                "Status forespørgsel er ikke mulig!",
                "Stavový dotaz není možný",
                "Upit o statusu nije moguće",
                "Status vraag niet mogelijk!",
                "Állapotlekérdezés nem lehetséges",
                "Interogarea de stare nu este posibilă",
                "Consulta de status não é possível"
            };
        /// <summary>
        /// Question warning that luminaire data is deleted on deactivation.
        /// Dict_MsgLeuchtendatenLoeschenTypWechsel is the variant without the deactivation clause.
        /// </summary>
        public static String[] Dict_MsgLeuchtendatenLoeschen = new String[]
            {
                "Leuchtendaten werden bei Deaktivierung gelöscht, fortfahren?",
                "Leuchtendaten werden bei Deaktivierung gelöscht, fortfahren?",
                "Luminous data is cleared when deactivated, continue?",
                "Les données lumineuses sont effacées lorsqu'elles sont désactivées, continuez?",
                "I dati luminosi vengono cancellati quando disattivati, continua?",
                "Luminous dane są usuwane po dezaktywacji, kontynuować?",
                "Lysende data blir slettet når deaktivert, fortsett?",
                "Lysende data slettes, når deaktiveres, fortsæt?",
                "Svítící data jsou deaktivována, pokračujte?",
                "Svjetlosni podaci se brišu kada su deaktivirani, nastavite?",
                "Armatuur data wordt verwijdert bij deactivatie, doorgaan?",
                "A fényes adatok törlődnek, ha deaktiváltak, folytatják?",
                "Datele luminoase sunt șterse când sunt dezactivate, continuați?",
                "Dados luminosos são apagados quando desativados, continuar?"
            };
        /// <summary>
        /// Question warning that the current luminaire data will be deleted; column 2 is "Current
        /// light data will be deleted, continue?".
        /// </summary>
        public static String[] Dict_MsgLeuchtendatenLoeschenTypWechsel = new String[]
            {
                "Aktuelle Leuchtendaten werden gelöscht, fortfahren?",
                "Aktuelle Leuchtendaten werden gelöscht, fortfahren?",
                "Current light data will be deleted, continue?",
                "Les données lumineuses actuelles seront supprimées, continuez?",
                "I dati della luce corrente verranno eliminati, continua?",
                "Bieżące dane światła zostaną usunięte, kontynuować?",
                "Nåværende lysdata blir slettet, fortsett?",
                "Nuværende lysdata slettes, fortsæt?",
                "Aktuální světelná data budou smazána, pokračovat?",
                "Podaci trenutnog svjetla bit će izbrisani, nastaviti?",
                "Huidige lichtgegevens worden verwijderd, doorgaan?",
                "A jelenlegi fényadatok törlődnek, folytatni?",
                "Datele actuale de lumină vor fi șterse, continuați?",
                "Os dados de luz atuais serão excluídos, continua?"
            };
        /// <summary>
        /// Message that ping failed but a transfer attempt may still be started, so the text does
        /// not end the operation by itself.
        /// </summary>
        public static String[] Dict_MsgAnlagePingNichtErreichbar = new String[]
            {
                "Anlage per Ping nicht erreichbar! Download/Upload Versuch kann trotzdem gestartet werden.",
                "Anlage per Ping nicht erreichbar! Download/Upload Versuch kann trotzdem gestartet werden.",
                "Device not reachable by ping! Download / upload attempt can still be started.",
                "L'appareil ne peut pas être atteint via ping! La tentative de téléchargement / téléchargement peut encore être lancée.",
                "Il dispositivo non può essere raggiunto via ping! Il tentativo di download / upload può ancora essere avviato.",
                "Do urządzenia nie można dotrzeć przez ping! Próba pobierania / przesyłania nadal może zostać uruchomiona.",
                "Enheten kan ikke nås via ping! Last ned / opplastingsforsøk kan fortsatt startes.",
                "Enheden kan ikke nås via ping! Download / upload forsøg kan stadig startes.",
                "Zařízení nemůže být dosaženo přes ping! Probíhá stahování / stahování.",
                "Nije moguće pristupiti uređaju putem ping-a! Pokušaj preuzimanja / prijenosa još uvijek može biti pokrenut.",
                "Systeem niet bereikbaar bij ping! Download / upload poging kan nog steeds worden gestart.",
                "Az eszköz nem érhető el pingen keresztül! A letöltés / feltöltési kísérlet továbbra is indítható.",
                "Dispozitivul nu poate fi atins prin ping! Încercarea de descărcare / încărcare poate fi pornită.",
                "O dispositivo não pode ser alcançado via ping! A tentativa de download / upload ainda pode ser iniciada."
            };
        /// <summary>
        /// Instruction stating an address range of 1 to 4095 and that used addresses are taken into
        /// account. The numbers are fixed text; this table enforces no range.
        /// </summary>
        public static String[] Dict_Msg_CAN_Adresse_eingeben = new String[]
            {
                "Eine CAN Adresse zwischen 1 und 4095 muss vergeben werden. Bereits genutze werden automatisch berücksichtigt.",
                "Eine CAN Adresse zwischen 1 und 4095 muss vergeben werden. Bereits genutze werden automatisch berücksichtigt.",
                "A CAN address between 1 and 4095 must be assigned. Already used are automatically taken into account.",
                "Une adresse CAN comprise entre 1 et 4095 doit être attribuée. Déjà utilisés sont automatiquement pris en compte.",
                "È necessario assegnare un indirizzo CAN compreso tra 1 e 4095. Già utilizzati vengono automaticamente presi in considerazione.",
                "Należy przypisać adres CAN od 1 do 4095. Już wykorzystane są automatycznie uwzględniane.",
                "En CAN-adresse mellom 1 og 4095 må tilordnes. Allerede brukt tas automatisk med i betraktningen.",
                "Der skal tildeles en CAN-adresse mellem 1 og 4095. Allerede brugt tages automatisk med i betragtning.",
                "Musí být přiřazena adresa CAN mezi 1 a 4095. Již použité jsou automaticky brány v úvahu.",
                "CAN adresa mora biti dodijeljena između 1 i 4095. Već korišteni automatski se uzimaju u obzir.",
                "Een CAN-adres tussen 1 en 4095 moet worden toegewezen. Reeds gebruikt wordt automatisch in rekening gebracht.",
                "1 és 4095 közötti CAN-címet kell hozzárendelni. A már használt elemeket automatikusan figyelembe veszik.",
                "Trebuie să fie atribuită o adresă CAN între 1 și 4095. Utilizate deja sunt luate în considerare automat.",
                "Um endereço CAN entre 1 e 4095 deve ser atribuído. Já utilizados são automaticamente considerados."
            };
        /// <summary>
        /// Short prompt to enter a CAN address; Dict_Msg_CAN_Adresse_eingeben holds the longer
        /// explanation.
        /// </summary>
        public static String[] Dict_CAN_Adresse_eingeben = new String[]
            {
                "CAN Adresse eingeben",
                "CAN Adresse eingeben",
                "Enter CAN address",
                "Entrez l'adresse CAN",
                "Inserisci l'indirizzo CAN",
                "Wpisz adres CAN",
                "Angi CAN-adresse",
                "Indtast CAN-adresse",
                "Zadejte adresu CAN",
                "Unesite CAN adresu",
                "Voer CAN-adres in",
                "Írja be a CAN címet",
                "Introdu adresa CAN",
                "Digite o endereço CAN"
            };
        /// <summary>
        /// Question offering to move or permanently delete a configuration; column 2 is "Moving or
        /// permanently deleting the configuration?".
        /// </summary>
        public static String[] Dict_MsgBoxMoveOrDeleteConfig = new String[]
            {
                "Verschieben oder endgültiges Löschen der Konfiguration?",
                "Verschieben oder endgültiges Löschen der Konfiguration?",
                "Moving or permanently deleting the configuration?",
                "Déplacement ou suppression définitive de la configuration?",
                "Spostare o eliminare definitivamente la configurazione?",
                "Przeniesienie lub trwałe usunięcie konfiguracji?",
                "Vil du flytte eller slette konfigurasjonen permanent?",
                "Flytning eller sletning af konfigurationen permanent?",
                "Přesunete nebo trvale odstraníte konfiguraci?",
                "Premještate ili trajno brišete konfiguraciju?",
                "De configuratie verplaatsen of permanent verwijderen?",
                "A konfiguráció áthelyezése vagy végleges törlése?",
                "Mutați sau ștergeți definitiv configurația?",
                "Mover ou excluir permanentemente a configuração?"
            };
        /// <summary>
        /// Long yes/no question warning that with DHCP active the device's IP address will change
        /// after the upload. AnlEinstel_DHCP holds the matching setting label.
        /// </summary>
        public static String[] Dict_MsgBoxDHCP = new String[]
            {
                "DHCP ist aktiv, die IP-Adresse der Anlage wird sich nach dem Upload ändern und es wird wahrscheinlich kein externer Zugriff mehr möglich sein! Wollen sie fortfahren?",
                "DHCP ist aktiv, die IP-Adresse der Anlage wird sich nach dem Upload ändern und es wird wahrscheinlich kein externer Zugriff mehr möglich sein! Wollen sie fortfahren?",
                "DHCP is active, the IP address of the system will change after the upload and probably no external access will be possible! Would you like to continue?",
                "DHCP est actif, l'adresse IP du système changera après le téléchargement et aucun accès externe ne sera probablement possible! Voulez-vous continuer?",
                "DHCP è attivo, l'indirizzo IP del sistema cambierà dopo il caricamento e probabilmente nessun accesso esterno sarà possibile! Vuoi continuare?",
                "DHCP jest aktywny, adres IP systemu zmieni się po przesłaniu i prawdopodobnie żaden dostęp zewnętrzny nie będzie możliwy! Czy chcesz kontynuować?",
                "DHCP er aktiv, IP-adressen til systemet vil endres etter opplastingen, og det er sannsynligvis ingen ekstern tilgang! Vil du fortsette?",
                "DHCP er aktiv, systemets IP-adresse ændres efter uploadet og sandsynligvis er der ingen ekstern adgang! Vil du fortsætte?",
                "DHCP je aktivní, IP adresa systému se po nahrání změní a pravděpodobně nebude k dispozici žádný externí přístup! Chcete pokračovat?",
                "DHCP je aktivan, IP adresa sustava će se promijeniti nakon prijenosa i vjerojatno neće biti moguć vanjski pristup! Želite li nastaviti?",
                "DHCP is Geactiveerd, het IP address van het systeem wordt veranderd na de upload en mogelijk zal geen externe toegang mogelijk zijn! Doorgaan?",
                "A DHCP aktív, a rendszer IP-címe a feltöltés után változik, és valószínűleg nem lesz külső hozzáférés! Folytatni akarja?",
                "DHCP este activă, adresa IP a sistemului se va schimba după încărcare și probabil că nu va fi posibilă accesul extern! Doriți să continuați?",
                "O DHCP está ativo, o endereço IP do sistema irá mudar após o upload e provavelmente nenhum acesso externo será possível! Você quer continuar?"
            };
        /// <summary>
        /// Message for an IP address in the wrong format; the shorter Dict_UngueltigeIP omits the
        /// format wording.
        /// </summary>
        public static String[] Dict_MsgBoxIPUngueltig = new String[]
            {
                "Keine gültige IP-Adresse, falsches Format",
                "Keine gültige IP-Adresse, falsches Format",
                "No valid IP address, incorrect format",
                "Pas d'adresse IP valide, format incorrect",
                "Nessun indirizzo IP valido, formato errato",
                "Brak prawidłowego adresu IP, nieprawidłowy format",
                "Ingen gyldig IP-adresse, feil format",
                "Ingen gyldig IP-adresse, forkert format",
                "Žádná platná adresa IP, nesprávný formát",
                "Nema valjane IP adrese, pogrešnog formata",
                "Geen geldig IP-adres, verkeerd formaat",
                "Nincs érvényes IP-cím, rossz formátum",
                "Nu există o adresă IP validă, un format greșit",
                "Nenhum endereço IP válido, formato incorreto"
            };
        /// <summary>
        /// Incorrect-format message without the IP wording of Dict_MsgBoxIPUngueltig.
        /// </summary>
        public static String[] Dict_MsgBoxFormatFalse = new String[]
            {
                "Falsches Format",
                "Falsches Format",
                "Incorrect format",
                "Format incorrect",
                "Formato errato",
                "Nieprawidłowy format",
                "Feil format",
                "Forkert format",
                "Nesprávný formát",
                "Pogrešnog formata",
                "Verkeerd formaat",
                "Rossz formátum",
                "Un format greșit",
                "Formato incorreto"
            };
        /// <summary>
        /// Prompt asking for a password. Each entry ends with "!" and column 10 begins with "AUB".
        /// </summary>
        public static String[] Dict_MsgBoxPasswordEingeben = new String[]
            {
                "Bitte Passwort eingeben!",
                "Bitte Passwort eingeben!",
                "Please enter password!",
                "Veuillez entrer le mot de passe!",
                "Si prega di inserire la password!",
                "Proszę podać hasło!",
                "Vennligst skriv inn passord!",
                "Indtast venligst adgangskode!",
                "Zadejte prosím heslo!",
                "Unesite lozinku!",
                "AUB toets u paswoord in!",
                "Adjon meg jelszót!",
                "Introduceți parola!",
                "Por favor, insira a senha!"
            };
        /// <summary>
        /// Message saying the password must consist of 15 digits. The length 15 is fixed text; no
        /// check of that length appears in this class.
        /// </summary>
        public static String[] Dict_MsgBoxPasswordLaenge15 = new String[]
            {
                "Das Passwort MUSS aus 15 Zahlen bestehen!",
                "Das Passwort MUSS aus 15 Zahlen bestehen!",
                "The password MUST consist of 15 numbers!",
                "Le mot de passe DOIT contenir 15 numéros!",
                "La password DEVE essere composta da 15 numeri!",
                "Hasło MUSI składać się z 15 cyfr!",
                "Passordet må bestå av 15 tall!",
                "Adgangskoden skal bestå af 15 numre!",
                "Heslo musí obsahovat 15 čísel!",
                "Lozinka se mora sastojati od 15 brojeva!",
                "Het wachtwoord MOET uit 15 cijfers bestaan!",
                "A jelszónak 15 számból kell állnia!",
                "Parola trebuie să fie formată din 15 numere!",
                "A senha deve consistir de 15 números!"
            };
        /// <summary>
        /// Confirmation that the password is valid. Columns 0 to 7 end with "!" and columns 8 to 13
        /// have no closing mark.
        /// </summary>
        public static String[] Dict_MsgBoxPasswordLaengePasst = new String[]
            {
                "Gültiges Passwort!",
                "Gültiges Passwort!",
                "Valid password!",
                "Mot de passe valide!",
                "Password valida!",
                "Ważne hasło!",
                "Gyldig passord!",
                "Gyldigt kodeord!",
                "Platné heslo",
                "Valjana lozinka",
                "Geldig wachtwoord",
                "Érvényes jelszó",
                "Parola valabilă",
                "Senha válida"
            };
        /// <summary>
        /// Message that the password or user name is not correct; column 2 is "Password / username
        /// is not correct!".
        /// </summary>
        public static String[] Dict_MsgBoxPasswordUserFalsch = new String[]
            {
                "Passwort / Benutzername nicht korrekt!",
                "Passwort / Benutzername nicht korrekt!",
                "Password / username is not correct!",
                "Mot de passe / nom d'utilisateur incorrect!",
                "Password / nome utente non corrette!",
                "Hasło / nazwa użytkownika są nieprawidłowe!",
                "Passord / brukernavn ikke korrekt!",
                "Adgangskode / brugernavn ikke korrekt!",
                "Heslo / uživatelské jméno není správné!",
                "Zaporka / korisničko ime nije ispravno!",
                "Wachtwoord / gebruikersnaam niet correct!",
                "A jelszó / felhasználónév nem helyes!",
                "Parola / numele de utilizator nu este corect!",
                "Senha / nome de usuário não está correto!"
            };
        /// <summary>
        /// Status text saying the configuration download is running; column 2 is "Download of the
        /// configuration is carried out.".
        /// </summary>
        public static String[] Dict_MsgBoxDownloadLaeuft = new String[]
            {
                "Download der Konfiguration wird durchgeführt.",
                "Download der Konfiguration wird durchgeführt.",
                "Download of the configuration is carried out.",
                "Le téléchargement de la configuration est effectué.",
                "Il download della configurazione viene eseguito.",
                "Pobieranie konfiguracji jest przeprowadzane.",
                "Nedlasting av konfigurasjonen utføres.",
                "Download af konfigurationen udføres.",
                "Stažení konfigurace se provádí.",
                "Provedeno je preuzimanje konfiguracije.",
                "Downloaden van de configuratie wordt uitgevoerd.",
                "A konfiguráció letöltése megtörténik.",
                "Descărcarea configurației este efectuată.",
                "Download da configuração é realizado."
            };
        /// <summary>
        /// Three-sentence message for a finished download that ends by asking whether to save now,
        /// so it suits a yes/no box.
        /// </summary>
        public static String[] Dict_MsgBoxDownloadErfolgreich = new String[]
            {
                "Download erfolgreich. Konfiguration wird geladen. Soll diese jetzt gespeichert werden?",
                "Download erfolgreich. Konfiguration wird geladen. Soll diese jetzt gespeichert werden?",
                "Download successful. Configuration is loading. Should this be saved now?",
                "Télécharger avec succès. La configuration est en cours de chargement. Est-ce que cela devrait être sauvé maintenant?",
                "Scarica con successo. La configurazione sta caricando. Questo dovrebbe essere salvato ora?",
                "Pobieranie zakończone pomyślnie. Konfiguracja się ładuje. Czy należy to teraz zapisać?",
                "Last ned vellykket. Konfigurasjonen lastes inn. Skal dette bli reddet nå?",
                "Download vellykket. Konfigurationen indlæses. Skal dette blive reddet nu?",
                "Stahování bylo úspěšné. Konfigurace se načítá. Mělo by to být nyní uloženo?",
                "Preuzmite uspješno. Konfiguracija se učitava. Želite li to sada spremiti?",
                "Download succesvol. Configuratie wordt geladen. Moet dit nu worden opgeslagen?",
                "A sikeres letöltés. A konfiguráció betöltődik. Ha ez most mentésre kerül?",
                "Descărcați cu succes. Configurarea se încarcă. Ar trebui să fie salvat acum?",
                "Download bem sucedido. Configuração está carregando. Isso deve ser salvo agora?"
            };
        /// <summary>
        /// Message that download is currently not possible; column 10 is shorter ("Download niet
        /// mogelijk.").
        /// </summary>
        public static String[] Dict_MsgBoxDownloadNichtMoeglich = new String[]
            {
                "Download derzeit nicht möglich.",
                "Download derzeit nicht möglich.",
                "Currently not possible to download.",
                "Actuellement impossible à télécharger.",
                "Attualmente non è possibile scaricare.",
                "Obecnie nie można pobrać.",
                "Foreløpig ikke mulig å laste ned.",
                "I øjeblikket ikke muligt at downloade.",
                "V současné době není možné stahovat.",
                "Trenutačno nije moguće preuzeti.",
                "Download niet mogelijk.",
                "Jelenleg nem lehet letölteni.",
                "În prezent nu este posibilă descărcarea.",
                "Atualmente não é possível fazer o download."
            };
        /// <summary>
        /// Tooltip text explaining that the configuration is downloaded from the device into the
        /// configurator; it pairs with Dict_MsgBoxUploadToolTip.
        /// </summary>
        public static String[] Dict_MsgBoxDownloadToolTip = new String[]
            {
                "Konfiguration wird vom Gerät heruntergeladen und in den Konfigurator geladen.",
                "Konfiguration wird vom Gerät heruntergeladen und in den Konfigurator geladen.",
                "Configuration is downloaded from the device and loaded into the configurator.",
                "La configuration est téléchargée depuis l'appareil et chargée dans le configurateur.",
                "La configurazione viene scaricata dal dispositivo e caricata nel configuratore.",
                "Konfiguracja jest pobierana z urządzenia i ładowana do konfiguratora.",
                "Konfigurasjonen lastes ned fra enheten og lastes inn i konfiguratoren.",
                "Konfigurationen hentes fra enheden og indlæst i konfiguratoren.",
                "Konfigurace se stáhne ze zařízení a načte do konfigurátoru.",
                "Konfiguracija se preuzima s uređaja i učitava se u konfiguratora.",
                "Configuratie is gedownload van het systeem en ingeladen in de configurator.",
                "A konfiguráció letöltődik az eszközről és betöltötte a konfigurátorba.",
                "Configurația este descărcată de pe dispozitiv și încărcată în configurator.",
                "A configuração é baixada do dispositivo e carregada no configurador."
            };
        /// <summary>
        /// Tooltip for the opposite direction: the current configuration is sent to the device and
        /// loaded there.
        /// </summary>
        public static String[] Dict_MsgBoxUploadToolTip = new String[]
            {
                "Die aktuelle Konfiguration wird in das Gerät übertragen und dort geladen.",
                "Die aktuelle Konfiguration wird in das Gerät übertragen und dort geladen.",
                "The current configuration is transferred to the device and loaded there.",
                "La configuration actuelle est transférée sur l'appareil et chargée là.",
                "La configurazione corrente viene trasferita al dispositivo e caricata lì.",
                "Aktualna konfiguracja jest przesyłana do urządzenia i tam ładowana.",
                "Den nåværende konfigurasjonen overføres til enheten og lastes der.",
                "Den aktuelle konfiguration overføres til enheden og lægges der.",
                "Aktuální konfigurace se přenese do zařízení a načte jej.",
                "Trenutačna konfiguracija prenosi se na uređaj i tamo je učita.",
                "De actuele configuratie is verzonden naar het systeem en ingeladen.",
                "Az aktuális konfiguráció átkerül az eszközre, és betöltötte.",
                "Configurația curentă este transferată pe dispozitiv și încărcată acolo.",
                "A configuração atual é transferida para o dispositivo e carregada lá."
            };
        /// <summary>
        /// Tooltip explaining the reachability check; column 2 is "Inquiry whether the system is
        /// reachable.".
        /// </summary>
        public static String[] Dict_MsgBoxPingToolTip = new String[]
            {
                "Anfrage ob die Anlage erreichbar ist.",
                "Anfrage ob die Anlage erreichbar ist.",
                "Inquiry whether the system is reachable.",
                "Demande si le système est accessible.",
                "Indagare se il sistema è raggiungibile.",
                "Zapytanie, czy system jest osiągalny.",
                "Forespørsel om systemet er tilgjengelig.",
                "Forespørgsel om, om systemet kan nås.",
                "Zjištění, zda je systém dosažitelný.",
                "Upit je li sustav dostupan.",
                "Verzoek om het systeem te checken wanneer deze bereikbaar is.",
                "Érdeklődés, hogy a rendszer elérhető-e.",
                "Verificați dacă sistemul este accesibil.",
                "Inquérito se o sistema é acessível."
            };
        /// <summary>
        /// Question about saving a power consumption file. Columns 2 to 13 all hold the English
        /// sentence, so only columns 0 and 1 are German.
        /// </summary>
        public static String[] Dict_Msg_pwr_file_save = new String[]
            {
                "Leistungsaufnahme Datei für Leuchten speichern?",
                "Leistungsaufnahme Datei für Leuchten speichern?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?",
                "Save power consumption file for luminaires?"
            };
        /// <summary>
        /// Tooltip for updating all listed configurations; Dict_ToolTipUploadSelected is the
        /// single-selection variant.
        /// </summary>
        public static String[] Dict_ToolTipUploadAll = new String[]
            {
                "Aktualisiert alle aufgelisteten Konfigurationen",
                "Aktualisiert alle aufgelisteten Konfigurationen",
                "Updates all listed configurations",
                "Met à jour toutes les configurations répertoriées",
                "Aggiorna tutte le configurazioni elencate",
                "Aktualizuje wszystkie wymienione konfiguracje",
                "Oppdaterer alle listede konfigurasjoner",
                "Opdaterer alle listede konfigurationer",
                "Aktualizuje všechny uvedené konfigurace",
                "Ažurira sve navedene konfiguracije",
                "Werkt alle vermelde configuraties bij",
                "Az összes felsorolt u200bu200bkonfigurációt frissíti",
                "Actualizează toate configurațiile enumerate",
                "Atualiza todas as configurações listadas"
            };
        /// <summary>
        /// Tooltip for updating only the selected configuration; column 2 is "Updates the selected
        /// configuration".
        /// </summary>
        public static String[] Dict_ToolTipUploadSelected = new String[]
            {
                "Aktualisiert die selektierte Konfiguration",
                "Aktualisiert die selektierte Konfiguration",
                "Updates the selected configuration",
                "Met à jour la configuration sélectionnée",
                "Aggiorna la configurazione selezionata",
                "Aktualizuje wybraną konfigurację",
                "Oppdaterer den valgte konfigurasjonen",
                "Opdaterer den valgte konfiguration",
                "Aktualizuje vybranou konfiguraci",
                "Ažurira odabranu konfiguraciju",
                "Werkt de geselecteerde configuratie bij",
                "Frissíti a kiválasztott konfigurációt",
                "Actualizează configurația selectată",
                "Atualiza a configuração selecionada"
            };
        /// <summary>
        /// Transfer state text for success. It is one of four transfer-state tables: OK, Error,
        /// Ongoing and WaitForStart.
        /// </summary>
        public static String[] Dict_ToolTipUploadTransferStateOK = new String[]
            {
                "Transfer erfolgreich",
                "Transfer erfolgreich",
                "Transfer successful",
                "Transfert réussi",
                "Trasferimento riuscito",
                "Transfer zakończony powodzeniem",
                "Overføringen vellykket",
                "Overførsel vellykket",
                "Přenos byl úspěšný",
                "Prijenos je uspio",
                "Overdracht geslaagd",
                "Az átvitel sikeres",
                "Transferul a reușit",
                "Transferência bem sucedida"
            };
        /// <summary>
        /// Transfer state text for failure; column 2 is "Transfer unsuccessful".
        /// </summary>
        public static String[] Dict_ToolTipUploadTransferStateError = new String[]
            {
                "Transfer nicht erfolgreich",
                "Transfer nicht erfolgreich",
                "Transfer unsuccessful",
                "Transfert échoué",
                "Trasferimento non riuscito",
                "Przeniesienie nie powiodło się",
                "Overføringen mislyktes",
                "Overførsel mislykkedes",
                "Přenos neúspěšný",
                "Prijenos nije uspio",
                "Overzetten mislukt",
                "Az átvitel sikertelen",
                "Transferul nu a reușit",
                "Transferência malsucedida"
            };
        /// <summary>
        /// Transfer state text while a transfer runs; column 2 is "Transfer is being carried out".
        /// </summary>
        public static String[] Dict_ToolTipUploadTransferStateOngoing = new String[]
            {
                "Transfer wird durchgeführt",
                "Transfer wird durchgeführt",
                "Transfer is being carried out",
                "Le transfert est en cours",
                "Il trasferimento è in corso",
                "Transfer jest przeprowadzany",
                "Overføring gjennomføres",
                "Overførsel udføres",
                "Probíhá převod",
                "Transfer se vrši",
                "Overdracht wordt uitgevoerd",
                "Az átvitel folyamatban van",
                "Transferul se realizează",
                "A transferência está sendo realizada"
            };
        /// <summary>
        /// Transfer state text before a transfer starts; column 2 is "Wait for the transfer to
        /// start".
        /// </summary>
        public static String[] Dict_ToolTipUploadTransferWaitForStart = new String[]
            {
                "Warte auf den Start der Übertragung",
                "Warte auf den Start der Übertragung",
                "Wait for the transfer to start",
                "Attendez que le transfert commence",
                "Attendere l'avvio del trasferimento",
                "Poczekaj na rozpoczęcie transferu",
                "Vent til overføringen starter",
                "Vent til overførslen starter",
                "Počkejte na zahájení přenosu",
                "Pričekajte prijenos",
                "Wacht tot de overdracht begint",
                "Várja meg, amíg a transzfer megkezdődik",
                "Așteptați începerea transferului",
                "Aguarde o início da transferência"
            };
        /// <summary>
        /// File-check state text for success, the first of four check-state tables parallel to the
        /// transfer-state ones.
        /// </summary>
        public static String[] Dict_ToolTipUploadCheckStateOK = new String[]
            {
                "Dateiprüfung erfolgreich",
                "Dateiprüfung erfolgreich",
                "File check successful",
                "Vérification du fichier réussie",
                "Controllo file riuscito",
                "Sprawdzanie pliku powiodło się",
                "Filkontrollen er vellykket",
                "Filcheck er vellykket",
                "Kontrola souboru byla úspěšná",
                "Provjera datoteke uspješna je",
                "Bestandscontrole geslaagd",
                "A fájl ellenőrzése sikeres",
                "Verificarea fișierului a avut succes",
                "Verificação de arquivo bem-sucedida"
            };
        /// <summary>
        /// File-check state text for failure; column 2 is "File check failed".
        /// </summary>
        public static String[] Dict_ToolTipUploadCheckStateError = new String[]
            {
                "Dateiprüfung nicht erfolgreich",
                "Dateiprüfung nicht erfolgreich",
                "File check failed",
                "La vérification des fichiers a échoué",
                "Controllo file non riuscito",
                "Sprawdzanie pliku nie powiodło się",
                "Filkontroll mislyktes",
                "Filkontrol mislykkedes",
                "Kontrola souboru se nezdařila",
                "Provjera datoteke nije uspjela",
                "Bestandscontrole mislukt",
                "A fájl ellenőrzése sikertelen",
                "Verificarea fișierului a eșuat",
                "Falha na verificação do arquivo"
            };
        /// <summary>
        /// File-check state text while the check runs; column 2 is "File check is in progress".
        /// </summary>
        public static String[] Dict_ToolTipUploadCheckStateOngoing = new String[]
            {
                "Dateiprüfung wird durchgeführt",
                "Dateiprüfung wird durchgeführt",
                "File check is in progress",
                "La vérification des fichiers est en cours",
                "Verifica file in corso",
                "Trwa sprawdzanie pliku",
                "Filkontroll pågår",
                "Filkontrol er i gang",
                "Probíhá kontrola souboru",
                "U tijeku je provjera datoteke",
                "Bestandscontrole is bezig",
                "A fájl ellenőrzése folyamatban van",
                "Verificarea fișierelor este în curs",
                "A verificação do arquivo está em andamento"
            };
        /// <summary>
        /// File-check state text before the check starts; column 2 is "Wait for the file scan to
        /// start".
        /// </summary>
        public static String[] Dict_ToolTipUploadCheckWaitForStart = new String[]
            {
                "Warte auf den Start der Dateiüberprüfung",
                "Warte auf den Start der Dateiüberprüfung",
                "Wait for the file scan to start",
                "Attendez que l'analyse des fichiers démarre",
                "Attendere l'avvio della scansione del file",
                "Poczekaj na rozpoczęcie skanowania pliku",
                "Vent til filskanningen starter",
                "Vent til fil scanningen starter",
                "Počkejte, až se spustí skenování souborů",
                "Pričekajte da se pokrene skeniranje datoteke",
                "Wacht tot de bestandsscan is gestart",
                "Várja meg, amíg a fájlkeresés megkezdődik",
                "Așteptați începerea scanării fișierelor",
                "Aguarde o início da verificação do arquivo"
            };
        /// <summary>
        /// Caption text for a configuration message box. Every entry begins with the same
        /// upper-case product name.
        /// </summary>
        public static String[] Dict_MsgBoxSaveParaTitel = new String[]
            {
                "SYVIVO Anlagen-Konfiguration",
                "SYVIVO Anlagen-Konfiguration",
                "SYVIVO System configuration",
                "Configuration du système SYVIVO",
                "Configurazione del sistema SYVIVO",
                "Konfiguracja systemu SYVIVO",
                "SYVIVO-systemkonfigurasjon",
                "SYVIVO-systemkonfiguration",
                "Konfigurace systému SYVIVO",
                "SYVIVO konfiguracija sustava",
                "SYVIVO Systeem Configuratie",
                "SYVIVO rendszer konfiguráció",
                "Configurația sistemului SYVIVO",
                "Configuração do sistema SYVIVO"
            };
        /// <summary>
        /// Generic continue question; column 2 is "Would you like to continue?".
        /// </summary>
        public static String[] Dict_MsgBoxWollenSieFortfahren = new String[]
            {
                "Wollen sie fortfahren?",
                "Wollen sie fortfahren?",
                "Would you like to continue?",
                "Voulez-vous continuer?",
                "Vuoi continuare?",
                "Czy chcesz kontynuować?",
                "Vil du fortsette?",
                "Vil du fortsætte?",
                "Chcete pokračovat?",
                "Želite li nastaviti?",
                "Wilt u doorgaan?",
                "Folytatni akarod?",
                "Vrei să continuăm?",
                "Você quer continuar?"
            };
        /// <summary>
        /// Message prefix about losing data on a position. Columns 0 and 1 end with a trailing
        /// space ("Platz "), so a number appended directly gives e.g. "Platz 3"; the other columns
        /// end without one.
        /// </summary>
        public static String[] Dict_MsgBoxVerlustVonPlatzDaten = new String[]
            {
                "Verlust von Platzdaten auf Platz ",
                "Verlust von Platzdaten auf Platz ",
                "Loss of place data on place",
                "Données sur la perte de place sur place",
                "Dati sulla perdita di posto sul posto",
                "Utrata danych miejsca na miejscu",
                "Tap av steddata på stedet",
                "Tab af steddata på stedet",
                "Ztráta místních dat na místě",
                "Gubitak mjesta podataka na mjestu",
                "Verlies van plaatsgegevens op ruimte",
                "Helyadatok elvesztése helyben",
                "Pierderea datelor locului în loc",
                "Perda de dados de lugar no lugar"
            };
        /// <summary>
        /// Save-parameters question; columns 0 and 1 are both "Parameter abspeichern?".
        /// </summary>
        public static String[] Dict_MsgBoxSaveParaQuestion = new String[]
            {
                "Parameter abspeichern?",
                "Parameter abspeichern?",
                "Save parameters?",
                "Enregistrer les paramètres?",
                "Salva parametri?",
                "Zapisz parametry?",
                "Lagre parametere?",
                "Gem parametre?",
                "Uložit parametry?",
                "Spremi parametre?",
                "Parameter opslaan?",
                "Paraméterek mentése?",
                "Salvați parametrii?",
                "Salvar parâmetros?"
            };
        /// <summary>
        /// Language-change heading. Column 0 is the underscore key
        /// "Änderung_der_Spracheinstellung", and column 1 the spaced German text.
        /// </summary>
        public static String[] Dict_MsgBox_ÄnderungSpracheinstellung = new String[]
            {
                "Änderung_der_Spracheinstellung",
                "Änderung der Spracheinstellung",
                "Changing of language setting",
                "Changement de langue",
                "Modifica delle impostazioni della lingua",
                "Zmiana ustawienia języka",
                "Endre språkinnstilling",
                "Ændring af sprogindstilling",
                "Změna nastavení jazyka",
                "Promjena postavki jezika",
                "Tall wijzigen",
                "A nyelvbeállítás megváltoztatása",
                "Schimbarea setării limbajului",
                "Mudança de configuração de idioma"
            };
        /// <summary>
        /// Question stating that a restart is needed; column 2 is "A reboot is required,
        /// continue?".
        /// </summary>
        public static String[] Dict_MsgBox_Neustart_erforderlich = new String[]
            {
                "Ein Neustart ist erforderlich, fortfahren?",
                "Ein Neustart ist erforderlich, fortfahren?",
                "A reboot is required, continue?",
                "Un redémarrage est requis, continuez?",
                "È necessario un riavvio, continua?",
                "Wymagane jest ponowne uruchomienie, kontynuować?",
                "En omstart er nødvendig, fortsett?",
                "En genstart er påkrævet, fortsæt?",
                "Je třeba restartování pokračovat?",
                "Potrebno je ponovno podizanje sustava, nastavite?",
                "Herstart is nodig, doorgaan?",
                "Újraindításra van szükség, továbbra is?",
                "Este necesară o repornire, continuați?",
                "Uma reinicialização é necessária, continuar?"
            };
        /// <summary>
        /// Heading for an individual address that is assigned more than once; column 2 is "Multiple
        /// assignment Individual address".
        /// </summary>
        public static String[] Dict_MsgBox_Mehrfachvergabe_Individuelle_Adresse = new String[]
            {
                "Mehrfachvergabe Individuelle Adresse",
                "Mehrfachvergabe Individuelle Adresse",
                "Multiple assignment Individual address",
                "Affectation multiple Adresse individuelle",
                "Assegnazione multipla Indirizzo individuale",
                "Wiele zadań Adres indywidualny",
                "Flere oppdrag Individuell adresse",
                "Flere opgaver Individuel adresse",
                "Více přiřazení Individuální adresa",
                "Više zadataka Pojedinačna adresa",
                "Meerdere toewijzingen individuele adressen",
                "Többszörös hozzárendelés Egyéni cím",
                "Cesiune multiplă Adresă individuală",
                "Atribuição múltipla Endereço individual"
            };
        /// <summary>
        /// Heading for luminaires that share addresses; column 2 is "Luminaires with the same
        /// addresses".
        /// </summary>
        public static String[] Dict_MsgBox_Leuchten_gleiche_Adressen = new String[]
            {
                "Leuchten mit gleichen Adressen",
                "Leuchten mit gleichen Adressen",
                "Luminaires with the same addresses",
                "Luminaires avec les mêmes adresses",
                "Apparecchi con gli stessi indirizzi",
                "Oprawy o tych samych adresach",
                "Armaturer med samme adresser",
                "Armaturer med samme adresser",
                "Svítidla se stejnými adresami",
                "Svjetiljke s istim adresama",
                "Armaturen met het zelfde adres",
                "Ugyanazokkal a lámpatestekkel rendelkező lámpatestek",
                "Corpurile de iluminat cu aceleași adrese",
                "Luminárias com os mesmos endereços"
            };
        /// <summary>
        /// Question offering to save an unsaved configuration before upload.
        /// Dict_MsgBox_Konfig_NoFilename is the statement form without the question.
        /// </summary>
        public static String[] Dict_MsgBox_Save_Konfig_NoFilename = new String[]
            {
                "Die aktuelle Konfiguration wurde noch nicht gespeichert, wollen sie diese vor dem Upload speichern?",
                "Die aktuelle Konfiguration wurde noch nicht gespeichert, wollen sie diese vor dem Upload speichern?",
                "The current configuration has not been saved yet, do you want to save it before uploading?",
                "La configuration actuelle n'a pas encore été enregistrée, voulez-vous l'enregistrer avant de la télécharger?",
                "La configurazione attuale non è stata ancora salvata, vuoi salvarla prima di caricarla?",
                "Aktualna konfiguracja nie została jeszcze zapisana, czy chcesz ją zapisać przed przesłaniem?",
                "Den nåværende konfigurasjonen har ikke blitt lagret ennå, vil du lagre den før du laster opp?",
                "Den nuværende konfiguration er ikke blevet gemt endnu, vil du gemme den, inden du uploader?",
                "Aktuální konfigurace nebyla dosud uložena, chcete ji před nahráním uložit?",
                "Trenutna konfiguracija još nije spremljena, želite li je spremiti prije prijenosa?",
                "De actuele configuratie is niet opgeslagen, wilt u de configuratie opslaan voor uploaden?",
                "Az aktuális konfiguráció még nem mentett el, menteni szeretné a feltöltés előtt?",
                "Configurația curentă nu a fost încă salvată, doriți să o salvați înainte de încărcare?",
                "A configuração atual ainda não foi salva, você deseja salvá-la antes de fazer o upload?"
            };
        /// <summary>
        /// Statement that the current configuration is not saved yet. Each entry ends with "!".
        /// </summary>
        public static String[] Dict_MsgBox_Konfig_NoFilename = new String[]
            {
                "Die aktuelle Konfiguration wurde noch nicht gespeichert!",
                "Die aktuelle Konfiguration wurde noch nicht gespeichert!",
                "The current configuration has not been saved yet!",
                "La configuration actuelle n'a pas encore été enregistrée!",
                "La configurazione attuale non è stata ancora salvata!",
                "Aktualna konfiguracja nie została jeszcze zapisana!",
                "Den nåværende konfigurasjonen er ikke lagret ennå!",
                "Den nuværende konfiguration er ikke blevet gemt endnu!",
                "Aktuální konfigurace nebyla dosud uložena!",
                "Trenutačna konfiguracija još nije spremljena!",
                "De actuele configuratie is niet opgeslagen!",
                "Az aktuális konfiguráció még nincs mentve!",
                "Configurația curentă nu a fost încă salvată!",
                "A configuração atual ainda não foi salva!"
            };
        /// <summary>
        /// Question offering an update when new luminaire data is available; column 2 is "New
        /// luminaire data available, would you like to update?".
        /// </summary>
        public static String[] Dict_MsgBox_Update_CLS_Leuchten_TXT = new String[]
            {
                "Neue Leuchtendaten verfügbar, möchten sie aktualisieren?",
                "Neue Leuchtendaten verfügbar, möchten sie aktualisieren?",
                "New luminaire data available, would you like to update?",
                "Nouvelles données luminaires disponibles, souhaitez-vous mettre à jour?",
                "Nuovi dati sugli apparecchi di illuminazione disponibili, vorresti aggiornare?",
                "Czy są dostępne nowe dane dotyczące opraw, czy chcesz je zaktualizować?",
                "Nye armaturdata tilgjengelig, vil du oppdatere?",
                "Nye armaturdata tilgængelige, vil du gerne opdatere?",
                "Nové data svítidla, které chcete mít k dispozici, chcete aktualizovat?",
                "Želite li ažurirati nove podatke o rasvjetnim tijelima?",
                "Nieuwe armatuur data beschikbaar, wilt u deze updaten?",
                "Új lámpatest adatok rendelkezésre állnak, szeretnél frissíteni?",
                "Noi date despre corpuri de iluminat disponibile, doriți să le actualizați?",
                "Novos dados de luminárias disponíveis, gostaria de atualizar?"
            };
        /// <summary>
        /// Message that the software is up to date; column 2 is "The software is up to date.".
        /// </summary>
        public static String[] Dict_MsgBox_Kein_Update_Verfuegbar = new String[]
            {
                "Die Software ist auf dem aktuellsten Stand.",
                "Die Software ist auf dem aktuellsten Stand.",
                "The software is up to date.",
                "Le logiciel est à jour.",
                "Il software è aggiornato.",
                "Oprogramowanie jest aktualne.",
                "Programvaren er oppdatert.",
                "Softwaren er opdateret.",
                "Software je aktuální.",
                "Softver je ažuriran.",
                "De software is up-to-date.",
                "A szoftver naprakész.",
                "Software-ul este actualizat.",
                "O software está atualizado."
            };
        /// <summary>
        /// Transmission success message. It pairs with Dict_MsgBox_UebertragungNichtErfolgreich at
        /// the same index.
        /// </summary>
        public static String[] Dict_MsgBox_UebertragungErfolgreich = new String[]
            {
                "Übertragung erfolgreich.",
                "Übertragung erfolgreich.",
                "Transmission successful.",
                "Transmission réussie",
                "Trasmissione riuscita.",
                "Transmisja zakończona powodzeniem.",
                "Overføring vellykket",
                "Transmission succesfuld.",
                "Přenos byl úspěšný.",
                "Prijenos je uspješan.",
                "Transmissie succesvol.",
                "A továbbítás sikeres.",
                "Transmisia a avut succes.",
                "Transmissão bem sucedida."
            };
        /// <summary>
        /// Transmission failure message; column 2 is "Transmission failed.".
        /// </summary>
        public static String[] Dict_MsgBox_UebertragungNichtErfolgreich = new String[]
            {
                "Übertragung fehlgeschlagen.",
                "Übertragung fehlgeschlagen.",
                "Transmission failed.",
                "La transmission a échoué.",
                "Trasmissione fallita.",
                "Transmisja nie powiodła się.",
                "Overføring feilet",
                "Transmission mislykkedes.",
                "Přenos selhal.",
                "Prijenos nije uspio.",
                "Transmissie niet succesvol.",
                "A továbbítás nem sikerült.",
                "Transmisia a eșuat.",
                "Transmissão falhou."
            };
        /// <summary>
        /// Holds the text "file already exists" in each language ("Datei schon vorhanden" in
        /// German), whatever the field name says.
        /// </summary>
        public static String[] Dict_MsgBox_FileSizeDoesNotDiffer = new String[]
            {
                "Datei schon vorhanden",
                "Datei schon vorhanden",
                "File already exists",
                "Le fichier existe déjà",
                "Il file esiste già",
                "Plik już istnieje",
                "Filen eksisterer allerede",
                "Filen eksisterer allerede",
                "Soubor již existuje",
                "Datoteka već postoji",
                "Bestand bestaat al",
                "A fájl már létezik",
                "Fișierul există deja",
                "Arquivo já existe"
            };
        #endregion
        #region main
        /// <summary>
        /// Label for a left arrow. Column 0 is the joined key "Arrowleft" and column 1 the German
        /// "Pfeil links".
        /// </summary>
        public static String[] Dict_ArrowLeft = new String[]
            {
                "Arrowleft",
                "Pfeil links",
                "Arrow left",
                "Flèche gauche",
                "Freccia sinistra",
                "Strzałka lewej",
                "Pil venstre",
                "Pil venstre",
                "Šipka vlevo",
                "Strelica na lijevoj strani",
                "Pijl links",
                "A bal oldalon lévő nyíl",
                "Săgeată stânga",
                "Seta esquerda"
            };
        /// <summary>
        /// Right arrow label. Column 0 is "Arrowright" and column 2 is "Right arrow".
        /// </summary>
        public static String[] Dict_ArrowRight = new String[]
            {
                "Arrowright",
                "Pfeil rechts",
                "Right arrow",
                "Flèche droite",
                "Freccia destra",
                "Strzałka w prawo",
                "Høyre pil",
                "Højre pil",
                "Šipka doprava",
                "Strelica desno",
                "Pijl rechts",
                "Jobb nyíl",
                "Săgeată dreapta",
                "Seta para a direita"
            };
        /// <summary>
        /// Down arrow label. Column 0 is "Arrowdown" and column 2 reads "Arrow below".
        /// </summary>
        public static String[] Dict_ArrowDown = new String[]
            {
                "Arrowdown",
                "Pfeil unten",
                "Arrow below",
                "Flèche ci-dessous",
                "Freccia sotto",
                "Strzałka poniżej",
                "Pilen nedenfor",
                "Pil nedenfor",
                "Šipka dolů",
                "Strelica dolje",
                "Pijl beneden",
                "Az alábbi nyíl",
                "Săgeată de mai jos",
                "Seta abaixo"
            };
        /// <summary>
        /// Up arrow label. Column 0 is "Arrowup" and column 2 is "Arrow up".
        /// </summary>
        public static String[] Dict_ArrowUp = new String[]
            {
                "Arrowup",
                "Pfeil oben",
                "Arrow up",
                "Flèche vers le haut",
                "Freccia su",
                "Strzałka w górę",
                "Pil opp",
                "Pil op",
                "Šipka nahoru",
                "Strelica gore",
                "Pijl omhoog",
                "Felfelé nyíl",
                "Săgeată în sus",
                "Seta para cima"
            };
        /// <summary>
        /// Cross label; columns 0 and 1 are both "Kreuz" and column 2 is "Cross".
        /// </summary>
        public static String[] Dict_Cross = new String[]
            {
                "Kreuz",
                "Kreuz",
                "Cross",
                "Croix",
                "Attraversare",
                "Krzyż",
                "Krysse",
                "Krydse",
                "Kříž",
                "Križ",
                "Kruis",
                "Kereszt",
                "Cruce",
                "Atravessar"
            };
        /// <summary>
        /// Pictogram label; columns 5 to 9 and 11 are all "Piktogram".
        /// </summary>
        public static String[] Dict_Picto = new String[]
            {
                "Piktogramm",
                "Piktogramm",
                "Pictogram",
                "Pictogramme",
                "Pittogramma",
                "Piktogram",
                "Piktogram",
                "Piktogram",
                "Piktogram",
                "Piktogram",
                "Pictogram",
                "Piktogram",
                "Pictogramă",
                "Pictograma"
            };
        /// <summary>
        /// Label stating that the reserve is active; columns 6 and 7 are both "Reserve aktiv".
        /// </summary>
        public static String[] Dict_Reserve = new String[]
            {
                "Reserve aktiv",
                "Reserve aktiv",
                "Reserve active",
                "Réserve active",
                "Riserva attiva",
                "Zarezerwuj aktywną",
                "Reserve aktiv",
                "Reserve aktiv",
                "Rezerva je aktivní",
                "Rezerviraj aktivno",
                "Reserveer actief",
                "Tartalék aktív",
                "Rezervă activă",
                "Reserve ativo"
            };
        /// <summary>
        /// Image number label; column 2 is "Image number".
        /// </summary>
        public static String[] Dict_PicNummer = new String[]
            {
                "Bildnummer",
                "Bildnummer",
                "Image number",
                "Numéro d'image",
                "numero immagine",
                "Numer obrazu",
                "bilde nummer",
                "billednummer",
                "obrázek číslo",
                "broj slike",
                "afbeelding nummer",
                "A fényképek száma",
                "numărul imaginii",
                "número da imagem"
            };
        /// <summary>
        /// Inverted-state label, e.g. column 2 "Inverted". Dict_Invert holds the shorter action
        /// word.
        /// </summary>
        public static String[] Dict_InvertDesc = new String[]
            {
                "Invertiert",
                "Invertiert",
                "Inverted",
                "Inverti",
                "Rovesciato",
                "Odwrotny",
                "Invertert",
                "Inverteret",
                "Převrácený",
                "Preokrenut",
                "Inverted",
                "átfordított",
                "Inversat",
                "Invertido"
            };
        /// <summary>
        /// Description of a character that flashes slowly. It pairs with Dict_Blitz, the fast-flash
        /// description.
        /// </summary>
        public static String[] Dict_Blink = new String[]
            {
                "Dargestelltes Zeichen blinkt",
                "Dargestelltes Zeichen blinkt",
                "Displayed character flashes slowly",
                "Le caractère affiché clignote lentement",
                "Il carattere visualizzato lampeggia lentamente",
                "Wyświetlany znak miga powoli",
                "Viste tegn blinker sakte",
                "Det viste tegn blinker langsomt",
                "Zobrazený znak pomalu bliká",
                "Prikazani znak polako bljeska",
                "Vertoonde symbool knippert",
                "A megjelenített karakter lassan villog",
                "Caracterul afișat clipește încet",
                "O caractere exibido pisca lentamente"
            };
        /// <summary>
        /// Fast-flash description. The German columns add a parenthetical remark that the English
        /// column 2 does not have.
        /// </summary>
        public static String[] Dict_Blitz = new String[]
            {
                "Dargestelltes Zeichen blitzt (Blinken nicht möglich)",
                "Dargestelltes Zeichen blitzt (Blinken nicht möglich)",
                "Displayed character flashes quickly",
                "Le caractère affiché clignote rapidement",
                "Il carattere visualizzato lampeggia rapidamente",
                "Wyświetlany znak miga szybko",
                "Viste tegn blinker raskt",
                "Det viste tegn blinker hurtigt",
                "Zobrazený znak rychle bliká",
                "Prikazani znak brzo treperi",
                "Vertoonde symbool Flashing (Knipperen niet mogelijk)",
                "A megjelenített karakter gyorsan villog",
                "Caracterul afișat clipește rapid",
                "O caractere exibido pisca rapidamente"
            };
        /// <summary>
        /// Dimming value label with a percent unit, e.g. column 2 "Dimm level: Luminous intensity
        /// (%)". Dict_Dimmwert is the shorter label without the unit.
        /// </summary>
        public static String[] Dict_Luminance = new String[]
            {
                "Dimmwert: Leuchtstärke (%)",
                "Dimmwert: Leuchtstärke (%)",
                "Dimm level: Luminous intensity (%)",
                "Niveau de gradation: Intensité lumineuse (%)",
                "Livello dimm: Intensité lumineuse (%)",
                "Poziom Dimm: Natężenie światła (%)",
                "Dim nivå: Lysstyrke (%)",
                "Dimm niveau: Lysstyrke (%)",
                "Dimm úroveň: Světelná intenzita (%)",
                "Dimm razina: Svjetlosni intenzitet (%)",
                "Dimm-niveau: Lichtsterkte (%)",
                "Dimm szint: Fényerősség (%)",
                "Nivelul Dimm: Intensitatea luminii (%)",
                "Nível Dimm: Intensidade luminosa (%)"
            };
        /// <summary>
        /// Name of the matrix-style luminaire. Columns 0 and 1 read "Matrixl Leuchte". Its
        /// description is in Dict_LuminMatrixDescribtion.
        /// </summary>
        public static String[] Dict_LuminMatrix = new String[]
            {
                "Matrixl Leuchte",
                "Matrixl Leuchte",
                "Matrix luminaire",
                "Matrix lumière",
                "Matrix luce",
                "Matrix światło",
                "Matrix lett",
                "Matrix lys",
                "Matrix světlý",
                "Matrix svjetlo",
                "Matrix licht",
                "Matrix fény",
                "Matrix lumină",
                "Matrix luz"
            };
        /// <summary>
        /// Sentence describing how the matrix style shows arrows and the X with many single LEDs;
        /// the identifier's spelling must be used as written.
        /// </summary>
        public static String[] Dict_LuminMatrixDescribtion = new String[]
            {
                "Darstellung der Pfeile und des X durch viele einzelne LED's.",
                "Darstellung der Pfeile und des X durch viele einzelne LED's.",
                "Illustration of the arrows and X by many individual LEDs.",
                "Illustration des flèches et X par de nombreuses LED individuelles.",
                "Illustrazione delle frecce e X di molti singoli LED.",
                "Ilustracja strzałek i X według wielu pojedynczych diod LED.",
                "Illustrasjon av pilene og X av mange individuelle lysdioder.",
                "Illustration af pilene og X ved mange individuelle lysdioder.",
                "Ilustrace šipek a X mnoha LED diodami.",
                "Ilustracija strelica i X po mnogim pojedinačnim LED diodama.",
                "Vertoning van de pijlen en X door vele individuele LED's.",
                "A nyilak és az X sok egyedi LED-e.",
                "Ilustrație a săgeților și X prin multe LED-uri individuale.",
                "Ilustração das setas e X por muitos LEDs individuais."
            };
        /// <summary>
        /// Name of the chamber-style luminaire, the counterpart of Dict_LuminMatrix.
        /// </summary>
        public static String[] Dict_LuminChamber = new String[]
            {
                "Kammer Leuchte",
                "Kammer Leuchte",
                "Chamber luminaire",
                "Chambre lumière",
                "Camera luce",
                "Komora światło",
                "Kammer lett",
                "Kammer lys",
                "Komora světlý",
                "Komora svjetlo",
                "Kamer licht",
                "Kamra fény",
                "Cameră lumină",
                "Câmara luz"
            };
        /// <summary>
        /// Sentence describing the chamber style, which shows arrows and the X through a backlit
        /// chamber.
        /// </summary>
        public static String[] Dict_LuminChamberDescribtion = new String[]
            {
                "Darstellung der Pfeile und des X durch eine hinterleuchtete Kammer.",
                "Darstellung der Pfeile und des X durch eine hinterleuchtete Kammer.",
                "Illustration of the arrows and the X through a backlit chamber.",
                "Illustration des flèches et du X à travers une chambre rétroéclairée.",
                "Illustrazione delle frecce e la X attraverso una camera retroilluminata.",
                "Ilustracja strzał i X przez podświetloną komorę.",
                "Illustrasjon av pilene og X gjennom et baklyset kammer.",
                "Illustration af pilene og X gennem et baggrundsbelyst kammer.",
                "Ilustrace šipek a X přes podsvícenou komoru.",
                "Slika strelica i X kroz komoru s pozadinskim osvjetljenjem.",
                "Vertoning van de pijlen en X door een back-lit kamer",
                "A nyilak és az X fényképezése egy háttérvilágítású kamrán keresztül.",
                "Ilustrație a săgeților și X printr-o cameră cu iluminare din spate.",
                "Ilustração das setas e do X através de uma câmara retroiluminada."
            };
        /// <summary>
        /// Label for assigning an external component; column 2 is "Assignment external component".
        /// </summary>
        public static String[] Dict_ExternComponentDescribtion = new String[]
            {
                "Zuweisung externe Komponente",
                "Zuweisung externe Komponente",
                "Assignment external component",
                "Composant externe d'affectation",
                "Componente esterno di assegnazione",
                "Przypisanie komponentu zewnętrznego",
                "Oppdrag ekstern komponent",
                "Opgave ekstern komponent",
                "Přiřazení externí komponenty",
                "Dodjela vanjske komponente",
                "Toewijzing externe component",
                "Külső komponens hozzárendelése",
                "Alocarea componentei externe",
                "Componente externo de atribuição"
            };
        /// <summary>
        /// Short dimming value label, e.g. column 2 "Dimm level", without the unit shown in
        /// Dict_Luminance.
        /// </summary>
        public static String[] Dict_Dimmwert = new String[]
            {
                "Dimmwert",
                "Dimmwert",
                "Dimm level",
                "Niveau de gradation",
                "Livello dimm",
                "Poziom Dimm",
                "Dim nivå",
                "Dimm niveau",
                "Dimm úroveň",
                "Dimm razina",
                "Dim level",
                "Dimm szint",
                "Nivelul Dimm",
                "Nível Dimm"
            };
        /// <summary>
        /// Label for one component type marked as fast. The name part is the same in every column
        /// and only the parenthesized speed word changes.
        /// </summary>
        public static String[] Dict_DPUEB2 = new String[]
            {
                "DPUE / B.2 (schnell)",
                "DPUE / B.2 (schnell)",
                "DPUE / B.2 (fast)",
                "DPUE / B.2 (rapide)",
                "DPUE / B.2 (veloce)",
                "DPUE / B.2 (szybki)", 
                "DPUE / B.2 (rask)",
                "DPUE / B.2 (hurtig)",
                "DPUE / B.2 (rychlé)", 
                "DPUE / B.2 (brzo)",
                "DPUE / B.2 (snel)",
                "DPUE / B.2 (rápido)",
                "DPUE / B.2 (rapid)",
                "DPUE / B.2 (rápido)"
            };
        /// <summary>
        /// Abbreviated individual address label; column 2 is "Indiv. address".
        /// </summary>
        public static String[] Dict_Indiv_Adresse = new String[]
            {
                "Indiv. Adresse",
                "Indiv. Adresse",
                "Indiv. address",
                "Adresse individuelle",
                "Indirizzo indiv",
                "indywidualny adres", 
                "Indiv. adresse",
                "indiv. adresse",
                "individuální adresa", 
                "indiv. adresu",
                "individueel adres",
                "egyedi cím",
                "adresa individuală",
                "endereço indiv"
            };
        /// <summary>
        /// Short invert word; columns 0 to 2 and 11 are all "Invert".
        /// </summary>
        public static String[] Dict_Invert = new String[]
            {
                "Invert",
                "Invert",
                "Invert",
                "inverti",
                "invertito",
                "odwracać", 
                "inverter",
                "Inverter",
                "invertní", 
                "izokrenuti",
                "invert",
                "Invert",
                "răsturna",
                "invertido"
            };
        /// <summary>
        /// Channel label; columns 0, 1, 6, 7 and 9 are all "Kanal".
        /// </summary>
        public static String[] Dict_Kanal = new String[]
            {
                "Kanal",
                "Kanal",
                "Channel",
                "Canal",
                "Canale",
                "Kanał",
                "Kanal",
                "Kanal",
                "Channel",
                "Kanal",
                "Kanaal",
                "Csatorna",
                "Canal",
                "Canal"
            };
        /// <summary>
        /// Controller label. Column 0 is "Kontroller" while column 1 is "Controller", so the
        /// key-like column does not equal the German text here.
        /// </summary>
        public static String[] Dict_Kontroller = new String[]
            {
                "Kontroller",
                "Controller",
                "Controller",
                "Contrôleur",
                "Controllore",
                "Kontroler", 
                "Kontrolleren",
                "Controller",
                "Kontrolor", 
                "Kontrolor",
                "Controller",
                "Ellenőr",
                "Controlor",
                "Controlador"
            };
        /// <summary>
        /// Participant label that reads "Target" in English column 2.
        /// </summary>
        public static String[] Dict_Teilnehmer = new String[]
            {
                "Teilnehmer",
                "Teilnehmer",
                "Target",
                "Participant",
                "Partecipante",
                "Uczestnik", 
                "Deltaker",
                "Deltager",
                "účastník", 
                "Učesnik",
                "Deelnemer",
                "Résztvevő",
                "Participant",
                "Participante"
            };
        /// <summary>
        /// Network settings label; column 2 is "Network settings".
        /// </summary>
        public static String[] Dict_NetworkSettings = new String[]
            {
                "Netzwerk Einstellungen",
                "Netzwerk Einstellungen",
                "Network settings",
                "Paramètres réseau",
                "Impostazioni di rete",
                "Ustawienia sieciowe", 
                "Nettverksinstillinger",
                "Netværksindstillinger",
                "Nastavení sítě", 
                "Postavke mreže",
                "Netwerk setting",
                "Hálózati beállítások",
                "Setări de rețea",
                "Configurações de rede"
            };
        /// <summary>
        /// Plural luminaire label; Dict_Leuchte is the singular at the same index.
        /// </summary>
        public static String[] Dict_Leuchten = new String[]
            {
                "Leuchten",
                "Leuchten",
                "Luminaires",
                "Luminaires",
                "Apparecchi",
                "Oprawy",
                "gløde",
                "glød",
                "záře",
                "sjaj",
                "Armaturen",
                "izzás",
                "strălucire",
                "Luminárias"
            };
        /// <summary>
        /// Singular luminaire label; column 2 is "Luminair".
        /// </summary>
        public static String[] Dict_Leuchte = new String[]
            {
                "Leuchte",
                "Leuchte",
                "Luminair",
                "lumière",
                "luce",
                "światło",
                "lampe",
                "lys",
                "světlý",
                "svjetlo",
                "Armatuur",
                "fény",
                "lumină",
                "luz"
            };
        /// <summary>
        /// Insert-luminaire label. Columns 2 to 13 all hold "Insert luminaire".
        /// </summary>
        public static String[] Dict_Leuchte_einfuegen = new String[]
            {
                "Leuchte einfügen",
                "Leuchte einfügen",
                "Insert luminaire",
                "Insert luminaire",
                "Insert luminaire",
                "Insert luminaire",
                "Insert luminaire",
                "Insert luminaire",
                "Insert luminaire",
                "Insert luminaire",
                "Insert luminaire",
                "Insert luminaire",
                "Insert luminaire",
                "Insert luminaire"
            };
        /// <summary>
        /// Label for luminaire assignment; column 2 is "Luminaires assignment".
        /// </summary>
        public static String[] Dict_LeuchtenBelegung = new String[]
            {
                "Leuchtenbelegung",
                "Leuchtenbelegung",
                "Luminaires assignment",
                "L'occupation de l'éclairage",
                "Occupazione di illuminazione",
                "Obłożenie oświetlenia",
                "Belysning belegg",
                "Belysning belægning",
                "Obsazení osvětlení",
                "Raspored rasvjete",
                "Armaturen bezetting",
                "Világítás kihasználtsága",
                "Iluminatul ocupant",
                "Ocupação de iluminação"
            };
        /// <summary>
        /// Maximum cable length label, shorter than Dict_LeitungslaengeMax's "Maximum possible
        /// cable length".
        /// </summary>
        public static String[] Dict_Leitungslaenge = new String[]
            {
                "Maximale Leitungslänge",
                "Maximale Leitungslänge",
                "Maximum cable length",
                "Longueur maximale du câble",
                "Lunghezza massima del cavo",
                "Maksymalna długość kabla",
                "Maksimal kabellengde",
                "Maksimal kabellængde",
                "Maximální délka kabelu", 
                "Maksimalna duljina kabela",
                "Maximale kabellengte",
                "Maximális kábelhossz",
                "Lungime maximă a cablului",
                "Comprimento máximo do cabo"
            };
        /// <summary>
        /// Luminaire data label; column 2 is "Luminaire data".
        /// </summary>
        public static String[] Dict_LeuchtenDaten = new String[]
            {
                "Leuchtendaten",
                "Leuchtendaten",
                "Luminaire data",
                "Données lumineuses",
                "Dati chiari",
                "Lekkie dane",
                "Armatur data",
                "Lysdata",
                "Světelné údaje", 
                "Svjetlosni podaci",
                "Armatuur gegevens",
                "Könnyű adatok",
                "Date luminoase",
                "Dados de luz"
            };
        /// <summary>
        /// Luminaire address label; column 2 is "Luminary address".
        /// </summary>
        public static String[] Dict_Leuchtenadresse = new String[]
            {
                "Leuchtenadresse",
                "Leuchtenadresse",
                "Luminary address",
                "Adresse des lumières",
                "Indirizzo luci",
                "Adres światła",
                "Armatur adresse",
                "Lys adresse",
                "Svítí adresa", 
                "Adresa svjetla",
                "Armatuur adres",
                "A fények címét",
                "Luminile adresa",
                "Endereço das luzes"
            };
        /// <summary>
        /// Position label. Columns 0 and 1 are "Platz" and column 10 "Plaats", while column 2 is
        /// "Insertion", as in Dict_Einschub column 3.
        /// </summary>
        public static String[] Dict_Platz = new String[]
            {
                "Platz",
                "Platz",
                "Insertion",
                "Insertion",
                "Inserimento",
                "Wprowadzenie", 
                "Innsetting",
                "Insertion",
                "Vložení", 
                "Umetanje",
                "Plaats",
                "Beszúrás",
                "Inserare",
                "Inserção"
            };
        /// <summary>
        /// Note that a setting is configurable only in special versions; column 2 is "configurable
        /// only with special versions".
        /// </summary>
        public static String[] Dict_Sonderversion = new String[]
            {
                "nur bei Sonderversionen konfigurierbar",
                "nur bei Sonderversionen konfigurierbar",
                "configurable only with special versions",
                "configurable uniquement avec des versions spéciales",
                "configurabile solo con versioni speciali",
                "konfigurowalne tylko w wersjach specjalnych",
                "kan bare konfigureres med spesialversjoner",
                "kan kun konfigureres med specielle versioner",
                "konfigurovatelné pouze se speciálními verzemi", 
                "podesivo samo s posebnim verzijama",
                "alleen configureerbaar met speciale versies",
                "csak speciális verziókkal konfigurálható",
                "configurabil numai cu versiuni speciale",
                "configurável apenas com versões especiais"
            };
        /// <summary>
        /// Current tolerance label without a percent sign; compare Dict_Stromabweichung1, whose
        /// display columns end in "%".
        /// </summary>
        public static String[] Dict_Stromabweichung = new String[]
            {
                "Stromabweichung",
                "Stromabweichung",
                "Current tolerance",
                "Écart actuel",
                "Deviazione attuale",
                "Aktualne odchylenie", 
                "Nåværende avvik",
                "Nuværende afvigelse",
                "Aktuální odchylka", 
                "Trenutna odstupanja",
                "Strom afwijking",
                "Aktuális eltérés",
                "Deviația curentă",
                "Desvio atual"
            };
        public static String[] Dict_StromZuHoch = new String[]
            {
                "Achtung, Stromaufnahme der Anlage zu hoch!",
                "Achtung, Stromaufnahme der Anlage zu hoch!",
                "Attention, current consumption of the system too high!",
                "Attention, la consommation de courant du système trop élevée!",
                "Attenzione, consumo di corrente del sistema troppo alto!",
                "Uwaga, pobór prądu przez system jest zbyt wysoki!", 
                "Oppmerksomhet, dagens forbruk av systemet for høyt!",
                "OBS! Systemets nuværende forbrug er for højt!",
                "Pozor, aktuální spotřeba systému je příliš vysoká!", 
                "Pažnja, trenutna potrošnja sustava previsoka!",
                "Let op, huidig \u200B\u200Bverbruik van het systeem te hoog!",
                "Figyelem, a rendszer túlzott fogyasztása!",
                "Atenție, consumul curent al sistemului este prea mare!",
                "Atenção, o consumo atual do sistema muito alto!"
            };
        /// <summary>
        /// Warning that a circuit's current consumption is too high, the circuit-level counterpart
        /// of Dict_StromZuHoch.
        /// </summary>
        public static String[] Dict_CurrentCircuitToHigh = new String[]
            {
                "Achtung, Stromaufnahme des Stromkreises zu hoch!",
                "Achtung, Stromaufnahme des Stromkreises zu hoch!",
                "Attention, current consumption of the circuit too high!",
                "Attention, la consommation de courant du circuit trop élevée!",
                "Attenzione, consumo di corrente del circuito troppo alto!",
                "Uwaga, pobór prądu przez obwód jest zbyt wysoki!", 
                "Oppmerksomhet, strømforbruket til kretsen er for høyt!",
                "OBS! Kredsløbets strømforbrug er for højt!",
                "Pozor, spotřeba proudu obvodu je příliš vysoká!", 
                "Pažnja, potrošnja struje strujnog kruga previsoka!",
                "Let op, stroomverbruik van het circuit te hoog!",
                "Figyelem, az áramkör áramfelvétele túl magas!",
                "Atenție, consumul de curent al circuitului este prea mare!",
                "Atenção, o consumo de corrente do circuito muito alto!"
            };
        /// <summary>
        /// Label for the operation mode; the option texts for operation modes are held in the
        /// two-dimensional tables such as WndL24V_Led_CBox_Schaltungsart.
        /// </summary>
        public static String[] Dict_Schaltungsart = new String[]
            {
                "Schaltungsart",
                "Schaltungsart",
                "Operation mode",
                "Mode de fonctionnement",
                "Modalità di funzionamento",
                "Tryb pracy", 
                "Operasjons modus",
                "Driftsform",
                "Provozní režim",
                "Način rukovanja",
                "Bedrijfsmodus",
                "Üzemmód",
                "Modul de funcționare",
                "Modo de operação"
            };
        /// <summary>
        /// Current label; column 2 is "Current".
        /// </summary>
        public static String[] Dict_Strom = new String[]
            {
                "Strom",
                "Strom",
                "Current",
                "Courant",
                "Corrente",
                "Prąd elektryczny", 
                "Strøm",
                "Strøm",
                "Veletok", 
                "Struja",
                "Stroom",
                "Jelenlegi",
                "Curent",
                "Atual"
            };
        /// <summary>
        /// Singular circuit label; Dict_Stromkreise is the plural at the same index.
        /// </summary>
        public static String[] Dict_Stromkreis = new String[]
            {
                "Stromkreis",
                "Stromkreis",
                "Circuit",
                "Circuit",
                "Circuito",
                "Obwód",
                "Kretsen",
                "Kredsløb",
                "Obvod",
                "Strujni krug",
                "Circuit",
                "Circuito de corrente",
                "Circuit de curent",
                "áramkör"
            };
        /// <summary>
        /// Plural circuit label; columns 2 and 10 are both "Circuits".
        /// </summary>
        public static String[] Dict_Stromkreise = new String[]
            {
                "Stromkreise",
                "Stromkreise",
                "Circuits",
                "circuits",
                "circuiti",
                "obwody",
                "kretser",
                "kredsløb",
                "obvody",
                "krugovi",
                "Circuits",
                "áramkörök",
                "circuite",
                "circuitos"
            };
        /// <summary>
        /// Current consumption label; column 2 is "current consumption" in lower case.
        /// </summary>
        public static String[] Dict_Stromaufnahme = new String[]
            {
                "Stromaufnahme",
                "Stromaufnahme",
                "current consumption",
                "Consommation de courant",
                "Consumo di corrente",
                "Zużycie prądu", 
                "Strømforbruk",
                "Strømforbrug",
                "Odběr proudu", 
                "Potrošnja struje",
                "Stroom afname",
                "áramfelvétel",
                "Consumul de curent",
                "Consumo actual"
            };
        /// <summary>
        /// Faults label; column 2 is "Disorders".
        /// </summary>
        public static String[] Dict_Stoerungen = new String[]
            {
                "Störungen",
                "Störungen",
                "Disorders",
                "Les troubles",
                "Disturbi",
                "Zaburzenia", 
                "Forstyrrelser",
                "Forstyrrelser",
                "Poruchy", 
                "Poremećaji",
                "Aandoeningen",
                "Rendellenességek",
                "Tulburări",
                "Desordens"
            };
        /// <summary>
        /// Circuit data label; column 2 is "circuit data".
        /// </summary>
        public static String[] Dict_StromkreisData = new String[]
            {
                "Stromkreisdaten",
                "Stromkreisdaten",
                "circuit data",
                "données de circuit",
                "dati del circuito",
                "dane obwodu", 
                "kretsdata",
                "kredsløbsdata",
                "data obvodu", 
                "podaci o krugu",
                "Circuit gegevens",
                "áramköri adatok",
                "date de circuit",
                "dados de circuito"
            };
        /// <summary>
        /// Word for linked or linking; column 2 is "linked". Dict_Verkettung_AbkKurz is its short
        /// form and Dict_Verkettung_Description its explanation.
        /// </summary>
        public static String[] Dict_Verkettung = new String[]
            {
                "Verknüpfung",
                "Verknüpfung",
                "linked",
                "lié",
                "collegato",
                "połączone", 
                "koblet",
                "linket",
                "propojené", 
                "povezani",
                "gekoppelde",
                "összekapcsolt",
                "legat",
                "vinculado"
            };
        /// <summary>
        /// Abbreviation of Dict_Verkettung. Columns 0 and 1 are "Verk." and columns 2 to 13 are all
        /// "Link".
        /// </summary>
        public static String[] Dict_Verkettung_AbkKurz = new String[]
            {
                "Verk.",
                "Verk.",
                "Link",
                "Link",
                "Link",
                "Link", 
                "Link",
                "Link", 
                "Link", 
                "Link",
                "Link",
                "Link",
                "Link",
                "Link"
            };
        /// <summary>
        /// Sentence explaining that all channels are reacted to; column 2 is "It reacts to all
        /// channels".
        /// </summary>
        public static String[] Dict_Verkettung_Description = new String[]
            {
                "Es wird auf alle Kanäle reagiert",
                "Es wird auf alle Kanäle reagiert",
                "It reacts to all channels",
                "Il réagit à tous les canaux",
                "Reagisce a tutti i canali",
                "Reaguje na wszystkie kanały",
                "Det reagerer på alle kanaler",
                "Det reagerer på alle kanaler",
                "Reaguje na všechny kanály",
                "Ona reagira na sve kanale",
                "Het reageert op alle kanalen",
                "Minden csatornára reagál",
                "Reacționează la toate canalele",
                "Reage a todos os canais"
            };
        /// <summary>
        /// Visualization label; column 2 is "visualization".
        /// </summary>
        public static String[] Dict_Visualisierung = new String[]
            {
                "Visualisierung",
                "Visualisierung",
                "visualization",
                "visualisation",
                "visualizzazione",
                "wizualizacja", 
                "visualisering",
                "visualisering",
                "vizualizace", 
                "vizualizacija",
                "Visualitie",
                "megjelenítés",
                "vizualizare",
                "visualização"
            };
        /// <summary>
        /// Estimated operating time label; column 2 is "Estimated operating time".
        /// </summary>
        public static String[] Dict_VoraussichtlicheBetriebsdauer = new String[]
            {
                "Vorraussichtliche Betriebsdauer",
                "Vorraussichtliche Betriebsdauer",
                "Estimated operating time",
                "Temps de fonctionnement prévu",
                "Tempo di funzionamento previsto",
                "Oczekiwany czas pracy, przydziały",
                "Forventet driftstid, tildelinger",
                "Forventet driftstid, tildelinger",
                "Předpokládaná doba provozu",
                "Očekivano vrijeme rada",
                "Verwachte bedrijfstijd",
                "Várható működési idő",
                "Timpul de funcționare așteptat",
                "Tempo de operação esperado"
            };
        /// <summary>
        /// Destination label. The destination tooltips Dict_Tooltip_Destination_Too_Long and
        /// Tooltip_ZielortZuLang hold the related length messages.
        /// </summary>
        public static String[] Dict_Zielort = new String[]
            {
                "Zielort",
                "Zielort",
                "Destination",
                "Destination",
                "Destinazione",
                "miejsce docelowe", 
                "Destinasjon",
                "Destination",
                "Cíl", 
                "Odredište",
                "Bestemming",
                "Rendeltetési hely",
                "Destinație",
                "Destino"
            };
        /// <summary>
        /// Every entry, column 0 included, is the same fixed name, so any index from 0 to 13 gives
        /// the same text.
        /// </summary>
        public static String[] Dict_Fusion_Connect = new String[]
            {
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect",
                "FUSION Connect"
            };
        /// <summary>
        /// Assignment label. Column 0 is "Kanal-Zuordnung" and column 1 the shorter "Zuordnung", so
        /// column 0 is not a copy of the German text here.
        /// </summary>
        public static String[] Dict_Zuordnung = new String[]
            {
                "Kanal-Zuordnung",
                "Zuordnung",
                "assignment",
                "affectation",
                "assegnazione",
                "przypisanie", 
                "oppgave",
                "opgave",
                "přiřazení", 
                "dodjela",
                "Toewijzing",
                "hozzárendelés",
                "alocare",
                "atribuição"
            };
        /// <summary>
        /// Plural assignment label; column 2 is "Assignments".
        /// </summary>
        public static String[] Dict_Zuordnungen = new String[]
            {
                "Zuordnungen",
                "Zuordnungen",
                "Assignments",
                "allocations",
                "allocazioni",
                "przydziały", 
                "tildelinger",
                "tildelinger",
                "alokace", 
                "alokacije",
                "Toewijzingen",
                "elosztások",
                "alocările",
                "alocações"
            };


        /// <summary>
        /// Tooltip saying where the luminaire ID is found. Columns 2 to 13 all hold the English
        /// sentence.
        /// </summary>
        public static String[] Dict_Tooltip_LuminID_Sticker = new String[]
            {
                "Die Leuchten-ID finden Sie auf dem Aufkleber der Leuchte.",
                "Die Leuchten-ID finden Sie auf dem Aufkleber der Leuchte.",
                "The luminaire ID can be found on the luminaire label.",
                "The luminaire ID can be found on the luminaire label.",
                "The luminaire ID can be found on the luminaire label.",
                "The luminaire ID can be found on the luminaire label.", 
                "The luminaire ID can be found on the luminaire label.",
                "The luminaire ID can be found on the luminaire label.", 
                "The luminaire ID can be found on the luminaire label.",
                "The luminaire ID can be found on the luminaire label.",
                "The luminaire ID can be found on the luminaire label.",
                "The luminaire ID can be found on the luminaire label.",
                "The luminaire ID can be found on the luminaire label.",
                "The luminaire ID can be found on the luminaire label."
            };
        /// <summary>
        /// Tooltip introducing an example. Columns 2 to 13 all hold "Here you can see an example.".
        /// </summary>
        public static String[] Dict_Tooltip_Example = new String[]
            {
                "Hier sehen Sie ein Beispiel.",
                "Hier sehen Sie ein Beispiel.",
                "Here you can see an example.",
                "Here you can see an example.",
                "Here you can see an example.",
                "Here you can see an example.", 
                "Here you can see an example.",
                "Here you can see an example.", 
                "Here you can see an example.",
                "Here you can see an example.",
                "Here you can see an example.",
                "Here you can see an example.",
                "Here you can see an example.",
                "Here you can see an example."
            };
        /// <summary>
        /// Tooltip about the other stickers. Columns 2 to 13 all hold the English sentence.
        /// </summary>
        public static String[] Dict_Tooltip_Other_Stickers = new String[]
            {
                "Die weiteren Aufkleber können in der Projektdokumentation verwendet werden.",
                "Die weiteren Aufkleber können in der Projektdokumentation verwendet werden.",
                "The other stickers can be used in the project documentation.",
                "The other stickers can be used in the project documentation.",
                "The other stickers can be used in the project documentation.",
                "The other stickers can be used in the project documentation.", 
                "The other stickers can be used in the project documentation.",
                "The other stickers can be used in the project documentation.", 
                "The other stickers can be used in the project documentation.",
                "The other stickers can be used in the project documentation.",
                "The other stickers can be used in the project documentation.",
                "The other stickers can be used in the project documentation.",
                "The other stickers can be used in the project documentation.",
                "The other stickers can be used in the project documentation."
            };
        public static String[] Dict_Tooltip_Shutdowntime = new String[]
            {
                "Umschaltverzögerung auf optionalen Energiesparmodus in Sekunden. Ein Wert von 0 bedeutet das kein zusätzlicher Energiesparmodus aktiviert wird.",
                "Umschaltverzögerung auf optionalen Energiesparmodus in Sekunden. Ein Wert von 0 bedeutet das kein zusätzlicher Energiesparmodus aktiviert wird.",
                "Switching delay to optional energy-saving mode in seconds. A value of 0 means that no additional energy saving mode is activated.",
                "Changement de délai en mode d'économie d'énergie optionnel en quelques secondes. Une valeur de 0 signifie qu'aucun mode d'économie d'énergie supplémentaire n'est activé.",
                "Ritardo di commutazione alla modalità di risparmio energetico opzionale in pochi secondi. Un valore di 0 significa che non è attivata alcuna modalità di risparmio energetico aggiuntiva.",
                "Opóźnienie przełączania do opcjonalnego trybu oszczędzania energii w kilka sekund. Wartość 0 oznacza, że \u200B\u200Bżaden dodatkowy tryb oszczędzania energii nie jest aktywny.", 
                "Bytte forsinkelse til valgfri energisparemodus i sekunder. En verdi på 0 betyr at ingen ekstra energisparemodus er aktivert.",
                "Skift forsinkelse til valgfri energibesparende tilstand i sekunder. En værdi på 0 betyder, at ingen yderligere energibesparelsesfunktion er aktiveret.",
                "Zpoždění spínání do volitelného režimu úspory energie během několika sekund. Hodnota 0 znamená, že není aktivován žádný další režim úspory energie.",
                "Prekidač kašnjenja na opcijski način rada za uštedu energije u sekundama. Vrijednost od 0 znači da se ne aktivira dodatni način štednje energije.",
                "De schakelvertragingtijd om optionele Energiespaarmodus in seconden. Een waarde van 0 betekent dat er geen extra energie besparende modus is geactiveerd",
                "Az opcionális energiatakarékos üzemmód késleltetése másodpercben. A 0 érték azt jelenti, hogy nincs aktiválva további energiatakarékos üzemmód.",
                "Întârzierea comutării în modul opțional de economisire a energiei în câteva secunde. O valoare de 0 înseamnă că nu este activat nici un mod suplimentar de economisire a energiei.",
                "Atraso de comutação para o modo opcional de economia de energia em segundos. Um valor de 0 significa que nenhum modo de economia de energia adicional está ativado."
            };
        /// <summary>
        /// Tooltip explaining that power is reduced to a set percentage; column 2 is "Power
        /// reduction to the set value in percent.".
        /// </summary>
        public static String[] Dict_Tooltip_DimvalueAfterShutdown = new String[]
            {
                "Leistungsreduzierung auf den eingestellten Wert in Prozent.",
                "Leistungsreduzierung auf den eingestellten Wert in Prozent.",
                "Power reduction to the set value in percent.",
                "Réduction de puissance à la valeur définie en pourcentage.",
                "Riduzione della potenza al valore impostato in percentuale.",
                "Zmniejszenie mocy do ustawionej wartości w procentach.",
                "Strømredusering til settverdien i prosent.",
                "Strømreduktion til den indstillede værdi i procent.",
                "Snížení výkonu na nastavenou hodnotu v procentech.",
                "Smanjenje snage na zadanu vrijednost u postocima.",
                "Power vermindering op ingestelde waarde in procenten",
                "Teljesítménycsökkenés a beállított értékre százalékban.",
                "Reducerea puterii la valoarea setată în procente.",
                "Redução de potência para o valor definido em porcentagem."
            };
        /// <summary>
        /// Tooltip stating that the power-saving dimming value must be below the DC dimming value.
        /// The embedded \" escapes produce literal quote characters in the text. The rule is only
        /// described here and not checked.
        /// </summary>
        public static String[] Dict_Tooltip_DimvalueWhileShutdown = new String[]
            {
                "Dimmwert für den Energiesparmodus in Prozent. Wert muss immer kleiner sein als der Wert für \"Dimmwert DC\".",
                "Dimmwert für den Energiesparmodus in Prozent. Wert muss immer kleiner sein als der Wert für \"Dimmwert DC\".",
                "Dimming value for the energy-saving mode in percent. Value must always be smaller than the value for \"DC dimming value\".",
                "Valeur de gradation pour le mode d'économie d'énergie en pourcentage. La valeur doit toujours être inférieure à la valeur pour \"valeur de variation CC\".",
                "Valore di attenuazione per la modalità di risparmio energetico in percentuale. Il valore deve essere sempre inferiore al valore di \"DC dimming value\".",
                "Wartość przyciemnienia dla trybu oszczędzania energii w procentach. Wartość musi zawsze być mniejsza niż wartość \"Wartość przyciemniania DC\".",
                "Dimming-verdi for energisparemodus i prosent. Verdien må alltid være mindre enn verdien for \"DC dimming value\".",
                "Dæmpningsværdi for energibesparende tilstand i procent. Værdien skal altid være mindre end værdien for \"DC dimming value\".",
                "Hodnota stmívání pro úsporný režim v procentech. Hodnota musí být vždy menší než hodnota pro hodnotu \"DC stmívání\".",
                "Vrijednost prigušenja za način rada za uštedu energije u postocima. Vrijednost mora uvijek biti manja od vrijednosti \"DC dimming value\".",
                "Dimwaarde voor de Energiespaarmodus in procenten. Waarde moet altijd kleiner dan de waarde voor \"Dimmwaarde DC\".",
                "Az energiatakarékos üzemmód árnyalása százalékban. Az értéknek mindig kisebbnek kell lennie, mint a \"DC dimming value\" érték.",
                "Valoarea de diminuare pentru modul de economisire a energiei în procente. Valoarea trebuie să fie întotdeauna mai mică decât valoarea pentru \"valoarea DC dimming\".",
                "Valor de redução para o modo de economia de energia em porcentagem. O valor deve ser sempre menor que o valor de \"DC dimming value\"."
            };
        /// <summary>
        /// Tooltip saying the annual test is to be started manually under a named standard and that
        /// the automatic test is an extra option. The standard's name is part of each string.
        /// </summary>
        public static String[] Dict_Tooltip_BT_Activation = new String[]
            {
                "Der jährliche Betriebsdauertest ist gemäß DIN V VDE V 0108-100 nur manuell auszulösen. Die Ergebnisse sind zu Protokollieren. Der automatische Betriebsdauertest ist eine zusätzliche Testoption!",
                "Der jährliche Betriebsdauertest ist gemäß DIN V VDE V 0108-100 nur manuell auszulösen. Die Ergebnisse sind zu Protokollieren. Der automatische Betriebsdauertest ist eine zusätzliche Testoption!",
                "The annual service life test must only be triggered manually in accordance with DIN V VDE V 0108-100. The results are to be logged. The automatic duration test is an additional test option!",
                "Le test de durée de vie annuel ne doit être effectué que manuellement conformément à la norme DIN V VDE V 0108-100. Les résultats doivent être enregistrés. Le test de durée automatique est une option de test supplémentaire!",
                "Il test di durata annuale deve essere attivato manualmente solo in conformità con DIN V VDE V 0108-100. I risultati devono essere registrati. Il test di durata automatico è un'opzione di test aggiuntiva!",
                "Roczny test żywotności może być uruchamiany tylko ręcznie zgodnie z DIN V VDE V 0108-100. Wyniki należy rejestrować. Automatyczny test czasu trwania jest dodatkową opcją testową!",
                "Den årlige levetiden må kun utløses manuelt i henhold til DIN V VDE V 0108-100. Resultatene skal logges. Den automatiske varighetstesten er et ekstra testalternativ!",
                "Den årlige levetidstest må kun udløses manuelt i overensstemmelse med DIN V VDE V 0108-100. Resultaterne skal logges. Den automatiske varighedstest er en ekstra testmulighed!",
                "Roční zkušební životnost musí být spuštěna pouze ručně podle DIN V VDE V 0108-100. Výsledky se zaznamenávají. Automatický test trvání je další možností testu!",
                "Godišnji test vijeka trajanja mora se aktivirati samo ručno u skladu s DIN V VDE V 0108-100. Rezultati se bilježe. Automatsko ispitivanje trajanja dodatna je opcija testiranja!",
                "De jaarlijkse duurtest mag alleen handmatig worden gestart overeenkomstig DIN V VDE V 0108-100. De resultaten zijn voor logboekregistratie. De automatische duur-test is een aanvullende Testoptie",
                "Az éves élettartamot csak a DIN V VDE V 0108-100 szabványnak megfelelően szabad manuálisan aktiválni. Az eredményeket be kell jegyezni. Az automatikus időtartam-teszt további tesztelési lehetőség!",
                "Analiza anuală a duratei de viață trebuie să fie declanșată manual numai în conformitate cu DIN V VDE V 0108-100. Rezultatele vor fi înregistrate. Testul de durată automată este o opțiune suplimentară de testare!",
                "O teste de vida útil anual só deve ser acionado manualmente de acordo com DIN V VDE V 0108-100. Os resultados devem ser registrados. O teste de duração automática é uma opção de teste adicional!"
            };
        /// <summary>
        /// Tooltip explaining internal versus external light control. The parenthesized words match
        /// Dict_intern and Dict_extern in meaning.
        /// </summary>
        public static String[] Dict_Tooltip_Controller = new String[]
            {
                "Lichtsteuerung durch Anlage (intern) oder eigenen Controller (extern).",
                "Lichtsteuerung durch Anlage (intern) oder eigenen Controller (extern).",
                "Light control by system (internal) or own controller (external).",
                "Contrôle de la lumière par système (interne) ou propre contrôleur (externe).",
                "Controllo della luce da parte del sistema (interno) o del proprio controllore (esterno).",
                "Sterowanie światłem przez system (wewnętrzny) lub własny sterownik (zewnętrzny).", 
                "Lysstyring etter system (intern) eller egen kontroller (ekstern).",
                "Lysstyring efter system (intern) eller egen controller (ekstern).",
                "Ovládání světla systémem (interní) nebo vlastním ovladačem (externí).", 
                "Kontrola svjetla po sustavu (unutarnji) ili vlastiti upravljač (vanjski).",
                "Armatuur sturing door systeem (intern) of eigen controller (extern)",
                "Fényszabályozás rendszer (belső) vagy saját vezérlő (külső) segítségével.",
                "Controlul iluminării prin sistem (intern) sau controler propriu (extern).",
                "Controle de luz por sistema (interno) ou próprio controlador (externo)."
            };
        /// <summary>
        /// Tooltip for invalid characters in the destination. Tooltip_ZielortUngueltigeZeichen
        /// holds the same fourteen strings in a separate array, so changing one does not change the
        /// other.
        /// </summary>
        public static String[] Dict_Tooltip_Invalid_Characters_Destination = new String[]
            {
                "Es befinden sich ungültige Zeichen im Zielort!",
                "Es befinden sich ungültige Zeichen im Zielort!",
                "There are invalid characters in the destination!",
                "Il y a des caractères non valides dans la destination!",
                "Ci sono caratteri non validi nella destinazione!",
                "W miejscu docelowym są nieprawidłowe znaki!", 
                "Det er ugyldige tegn i destinasjonen!",
                "Der er ugyldige tegn i destinationen!",
                "V cíli jsou neplatné znaky!", 
                "Odredište ima nevažećih znakova!",
                "Er zijn ongeldige tekens in de bestemming!",
                "Az úticél érvénytelen karaktereket tartalmaz!",
                "Există caractere invalide în destinație!",
                "Existem caracteres inválidos no destino!"
            };
        /// <summary>
        /// Tooltip stating that an inactive circuit is not monitored but keeps its settings; column
        /// 2 is "A non-active circuit is not monitored but the settings are retained.".
        /// </summary>
        public static String[] Dict_Tooltip_Activ_Circuit = new String[]
            {
                "Ein nicht aktiver Stromkreis wird nicht überwacht, die Einstellungen bleiben jedoch erhalten.",
                "Ein nicht aktiver Stromkreis wird nicht überwacht, die Einstellungen bleiben jedoch erhalten.",
                "A non-active circuit is not monitored but the settings are retained.",
                "Un circuit non actif n'est pas surveillé mais les paramètres sont conservés.",
                "Un circuito non attivo non viene monitorato ma le impostazioni vengono mantenute.",
                "Obwód nieaktywny nie jest monitorowany, ale ustawienia są zachowane.",
                "En ikke-aktiv krets overvåkes ikke, men innstillingene blir beholdt.",
                "Et ikke-aktivt kredsløb overvåges ikke, men indstillingerne bevares.",
                "Neaktivní okruh není sledován, ale nastavení zůstane zachováno.",
                "Neaktivni krug se ne prati, ali su postavke zadržane.",
                "Een niet-actief circuit wordt niet bewaakt, maar de instellingen blijven behouden.",
                "A nem aktív áramkör nem figyelhető meg, de a beállítások megmaradnak.",
                "Un circuit inactiv nu este monitorizat, însă setările sunt reținute.",
                "Um circuito não ativo não é monitorado, mas as configurações são mantidas."
            };
        /// <summary>
        /// Tooltip stating that the destination text, converted to bytes, is longer than 32. The
        /// limit is fixed text here; this class performs no byte count.
        /// </summary>
        public static String[] Dict_Tooltip_Destination_Too_Long = new String[]
            {
                "Die Länge des Zielortextes in Bytes umgewandelt ist groesser als 32 Zeichen!",
                "Die Länge des Zielortextes in Bytes umgewandelt ist groesser als 32 Zeichen!",
                "The length of the target text is converted to bytes greater than 32 characters!",
                "La longueur du texte cible est convertie en octets supérieurs à 32 caractères!",
                "La lunghezza del testo di destinazione viene convertita in byte maggiore di 32 caratteri!",
                "Długość tekstu docelowego jest konwertowana na bajty większe niż 32 znaki!",
                "Lengden på målteksten blir konvertert til byte som er større enn 32 tegn!",
                "Måltekstens længde konverteres til byte større end 32 tegn!",
                "Délka cílového textu je převedena na bajty větší než 32 znaků!",
                "Duljina ciljnog teksta pretvara se u bajtove veći od 32 znaka!",
                "De lengte van de doeltekst wordt omgezet in bytes van meer dan 32 tekens!",
                "A célszöveg hosszát 32 karakternél nagyobb bájtokká alakítjuk át!",
                "Lungimea textului țintă este convertită la octeți mai mare de 32 de caractere!",
                "O comprimento do texto de destino é convertido em bytes maiores que 32 caracteres!"
            };
        #endregion

        #region Dictionaries from main
        /// <summary>
        /// Main window title. Column 0 uses underscores and ends in "Konfiguration", while column 1
        /// ends in "Konfigurator". Every entry begins with the same product name.
        /// </summary>
        public static String[] Main_Form_Titelzeile = new String[]
            {
                "Syvivo_Anlagen_Konfiguration",
                "Syvivo Anlagen Konfigurator",
                "Syvivo System Configurator",
                "Syvivo System Configurator",
                "Syvivo System Configurator",
                "Syvivo System Configurator",
                "Syvivo System Configurator",
                "Syvivo System Configurator",
                "Syvivo System Configurator",
                "Syvivo System Configurator",
                "Syvivo Systeem Configurator",
                "Syvivo Rendszer Konfigurátor",
                "Syvivo System Configurator",
                "Syvivo System Configurator"
            };
        /// <summary>
        /// Button text for configuration. Main_Form_Mn_Configuration holds the same texts except
        /// column 10, which is lower case there.
        /// </summary>
        public static String[] Main_Form_Btn_Konfiguration = new String[]
            {
                "Konfiguration",
                "Konfiguration",
                "configuration",
                "configuration",
                "configurazione",
                "konfiguracja", 
                "konfigurasjon",
                "konfiguration",
                "konfigurace", 
                "konfiguracija",
                "Configuratie",
                "konfiguráció",
                "configurație",
                "configuração"
            };
        /// <summary>
        /// Button text for parameters; columns 0 and 1 are "Parameter" and column 2 "parameters".
        /// </summary>
        public static String[] Main_Form_Btn_AnlagenParameter = new String[]
            {
                "Parameter",
                "Parameter",
                "parameters",
                "paramètres",
                "parametri",
                "parametry", 
                "parametere",
                "parametre",
                "parametry", 
                "parametri",
                "Parameters",
                "paraméterek",
                "parametrii",
                "parâmetros"
            };
        /// <summary>
        /// View menu label; column 2 is "view".
        /// </summary>
        public static String[] Main_Form_Mn_Ansicht = new String[]
            {
                "Ansicht",
                "Ansicht",
                "view",
                "vue",
                "vista",
                "widok", 
                "visning",
                "visning",
                "zobrazení", 
                "pogled",
                "Weergave",
                "nézet",
                "vizualizarea",
                "visualização"
            };
        /// <summary>
        /// Minimize menu item. Column 0 is the key "Fenster_Min" and column 1 "Minimieren".
        /// </summary>
        public static String[] Main_Form_Mn_Ansicht_FensterMin = new String[]
            {
                "Fenster_Min",
                "Minimieren",
                "Minimize",
                "Minimiser",
                "Minimizza",
                "Zminimalizuj",
                "Minimere",
                "Minimere",
                "Minimalizovat",
                "Minimizirati",
                "Minimaliseren",
                "Minimalizálni",
                "Minimiza",
                "Minimizar"
            };
        /// <summary>
        /// Column 0 is the key "Fenster_Normal", while columns 1 to 13 read "Maximize" or its
        /// translation.
        /// </summary>
        public static String[] Main_Form_Mn_Ansicht_FensterNormal = new String[]
            {
                "Fenster_Normal",
                "Maximieren",
                "Maximize",
                "Maximiser",
                "Massimizza",
                "Zmaksymalizuj",
                "Maksimere",
                "Maksimere",
                "Maximalizovat",
                "Maksimizirati",
                "Maximaliseren",
                "Maximalizálni",
                "Maximiza",
                "Maximizar"
            };
        /// <summary>
        /// Sort menu item. Columns 0 and 1 are both "Fenster_Sortieren" with an underscore, and
        /// column 2 is "sort".
        /// </summary>
        public static String[] Main_Form_Mn_Ansicht_FensterSort = new String[]
            {
                "Fenster_Sortieren",
                "Fenster_Sortieren",
                "sort",
                "trier",
                "sort",
                "sort",
                "sorter",
                "sortere",
                "třídění",
                "sortiranje",
                "Venster sorteren",
                "sort",
                "sortare",
                "sort"
            };
        /// <summary>
        /// File menu label. Columns 2, 4 and 9 are all "File".
        /// </summary>
        public static String[] Main_Form_Mn_Datei = new String[]
            {
                "Datei",
                "Datei",
                "File",
                "Fichier",
                "File",
                "Plik",
                "Fil",
                "Fil",
                "Soubor",
                "File",
                "Bestand",
                "Fájl",
                "Fișier",
                "Arquivo"
            };
        /// <summary>
        /// Exit menu item. Columns 2 and 9 are both "Exit".
        /// </summary>
        public static String[] Main_Form_Mn_DateiBeenden = new String[]
            {
                "Beenden",
                "Beenden",
                "Exit",
                "Quitter",
                "Esci",
                "Wyjdź",
                "Avslutt",
                "Afslut",
                "Konec",
                "Exit",
                "Stoppen",
                "Kilépés",
                "Ieșire",
                "Sair"
            };
        /// <summary>
        /// New menu item. Columns 2 and 9 are both "New".
        /// </summary>
        public static String[] Main_Form_Mn_DateiNeu = new String[]
            {
                "Neu",
                "Neu",
                "New",
                "Nouveau",
                "Nuovo",
                "Nowy",
                "Ny",
                "Ny",
                "Nové",
                "New",
                "Nieuw",
                "Új",
                "Nou",
                "Novo"
            };
        /// <summary>
        /// Open menu item; column 3 is "Ouvrir". Dict_Öffnen differs from column 3 on.
        /// </summary>
        public static String[] Main_Form_Mn_DateiÖffnen = new String[]
            {
                "Öffnen",
                "Öffnen",
                "Open",
                "Ouvrir",
                "Apri",
                "Otwórz",
                "Åpne",
                "Åbn",
                "Otevřít",
                "Open",
                "Open",
                "Megnyitás",
                "Deschidere",
                "Abrir"
            };
        /// <summary>
        /// Save menu item. Columns 2 and 9 are both "Save".
        /// </summary>
        public static String[] Main_Form_Mn_DateiSpeichern = new String[]
            {
                "Speichern",
                "Speichern",
                "Save",
                "Enregistrer",
                "Salva",
                "Zapisz",
                "Lagre",
                "Gem",
                "Uložit",
                "Save",
                "Opslaan",
                "Mentés",
                "Salvare",
                "Salvar"
            };
        /// <summary>
        /// Menu item for saving the group configuration; column 2 is "Save group configuration".
        /// </summary>
        public static String[] Main_Form_Mn_GroupConfigSave = new String[]
            {
                "Gruppenkonfiguration speichern",
                "Gruppenkonfiguration speichern",
                "Save group configuration",
                "Enregistrer la configuration du groupe",
                "Salva la configurazione del gruppo",
                "Zapisz konfigurację grupy",
                "Lagre gruppekonfigurasjon", 
                "Gem gruppekonfiguration",
                "Uložte konfiguraci skupiny", 
                "Spremi konfiguraciju grupe",
                "Groepsconfiguratie opslaan",
                "Csoportkonfiguráció mentése",
                "Salvați configurația grupului",
                "Salvar configuração do grupo"
            };
        /// <summary>
        /// Menu item for saving a text file. Column 0 is "Speichern_Textdatei" and column 2 "Save
        /// textfile".
        /// </summary>
        public static String[] Main_Form_Mn_DateiSpeichernTextdatei = new String[]
            {
                "Speichern_Textdatei",
                "Speichern Textdatei",
                "Save textfile",
                "Enregistrer textfichier",
                "Salva textfile",
                "Zapisz textplik",
                "Lagre textfil",
                "Gem textfil",
                "Uložit textsoubor",
                "Save textfile",
                "Opslaan teksfile",
                "Mentés textfájl",
                "Salvare textfișier",
                "Salvar textarquivo"
            };
        /// <summary>
        /// Save-as menu item. Column 0 is "Speichern_unter" with a lower-case u, unlike
        /// Dict_Speichern_unter's "Speichern_Unter".
        /// </summary>
        public static String[] Main_Form_Mn_DateiSpeichernUnter = new String[]
            {
                "Speichern_unter",
                "Speichern unter",
                "Save As",
                "Enregistrer sous",
                "Salva con nome",
                "Zapisz jako",
                "Lagre som",
                "Gem som",
                "Uložit jako",
                "Spremi kao",
                "Opslaan als",
                "Mentés másként",
                "Salvare ca",
                "Salvar como"
            };
        /// <summary>
        /// Print menu label; column 2 is "Print".
        /// </summary>
        public static String[] Main_Form_Mn_Drucken = new String[]
            {
                "Drucken",
                "Drucken",
                "Print",
                "Imprimer",
                "Stampa",
                "Drukuj",
                "Skriv ut",
                "Udskriv",
                "Tisk",
                "Print",
                "Printen",
                "Nyomtatás",
                "Imprimare",
                "Imprimir"
            };
        /// <summary>
        /// Print submenu item. Columns 0 and 1 read "Konfiguration" while column 2 reads "System
        /// Preferences".
        /// </summary>
        public static String[] Main_Form_Mn_DruckCfgTxt = new String[]
            {
                "Konfiguration",
                "Konfiguration",
                "System Preferences",
                "Préférences système",
                "Preferenze di sistema",
                "Preferencje systemowe", 
                "Systemvalg",
                "Systemindstillinger",
                "Předvolby systému", 
                "System Preferences",
                "Systeem instellingen",
                "Rendszerbeállítások",
                "Preferințe sistem",
                "Preferências do Sistema"
            };
        /// <summary>
        /// Print submenu item for the system schematic. Column 0 is "Anlage_Schema" and column 1
        /// "Anlagenschema".
        /// </summary>
        public static String[] Main_Form_Mn_DruckSchema = new String[]
            {
                "Anlage_Schema",
                "Anlagenschema",
                "System schematic",
                "schéma de système",
                "schema del sistema",
                "Schemat systemu", 
                "Systemskjema",
                "Systemskema",
                "Systémová schéma", 
                "Shema sustava",
                "Systeem schema",
                "Rendszerterv",
                "Schema sistemului",
                "Esquema de sistema"
            };
        /// <summary>
        /// Menu item for choosing folders, the counterpart of Dict_ShowFolder.
        /// </summary>
        public static String[] Main_Form_Mn_ChooseFolder = new String[]
            {
                "Wähle Ordner",
                "Wähle Ordner",
                "Choose folders",
                "Choisissez des dossiers",
                "Scegli le cartelle",
                "Wybierz foldery", 
                "Velg mapper",
                "Vælg mapper",
                "Vyberte složky", 
                "Odaberite mape",
                "Kies mappen",
                "Válasszon mappákat",
                "Alegeți folderele",
                "Escolha pastas"
            };
        /// <summary>
        /// Configuration menu label. It matches Main_Form_Btn_Konfiguration except column 10, which
        /// is lower case here ("configuratie").
        /// </summary>
        public static String[] Main_Form_Mn_Configuration = new String[]
            {
                "Konfiguration",
                "Konfiguration",
                "configuration",
                "configuration",
                "configurazione",
                "konfiguracja", 
                "konfigurasjon",
                "konfiguration",
                "konfigurace", 
                "konfiguracija",
                "configuratie",
                "konfiguráció",
                "configurație",
                "configuração"
            };
        /// <summary>
        /// Label for an existing configuration; column 2 is "existing configuration".
        /// </summary>
        public static String[] Main_Form_Mn_ExistingConfiguration = new String[]
            {
                "vorhandene Konfiguration",
                "vorhandene Konfiguration",
                "existing configuration",
                "configuration existante",
                "configurazione esistente",
                "istniejąca konfiguracja", 
                "eksisterende konfigurasjon",
                "eksisterende konfiguration",
                "existující konfigurace", 
                "postojeća konfiguracija",
                "bestaande configuratie",
                "meglévő konfiguráció",
                "configurație existentă",
                "configuração existente"
            };
        /// <summary>
        /// Menu item for opening or creating a configuration; column 2 is "Open / create
        /// configuration".
        /// </summary>
        public static String[] Main_Form_Mn_OpenOrCreateConfig = new String[]
            {
                "Konfiguration öffnen/erzeugen",
                "Konfiguration öffnen/erzeugen",
                "Open / create configuration",
                "Ouvrir / créer une configuration",
                "Apri / crea configurazione",
                "Otwórz / utwórz konfigurację", 
                "Åpne / opprette konfigurasjon",
                "Åbn / opret konfiguration",
                "Otevření / vytvoření konfigurace", 
                "Otvori / stvori konfiguraciju",
                "Configuratie openen / maken",
                "Konfiguráció megnyitása / létrehozása",
                "Deschideți / creați configurația",
                "Abrir / criar configuração"
            };
        /// <summary>
        /// Label for creating a configuration, the create-only part of
        /// Main_Form_Mn_OpenOrCreateConfig.
        /// </summary>
        public static String[] Main_Form_Mn_createConfig = new String[]
            {
                "Konfiguration erzeugen",
                "Konfiguration erzeugen",
                "create configuration",
                "créer une configuration",
                "crea configurazione",
                "utwórz konfigurację", 
                "opprette konfigurasjon",
                "opret konfiguration",
                "vytvoření konfigurace", 
                "stvori konfiguraciju",
                "Configuratie maken",
                "Konfiguráció létrehozása",
                "creați configurația",
                "criar configuração"
            };
        /// <summary>
        /// Label for a new configuration; column 2 is "new configuration".
        /// </summary>
        public static String[] Main_Form_Mn_NewConfiguration = new String[]
            {
                "neue Konfiguration",
                "neue Konfiguration",
                "new configuration",
                "nouvelle configuration",
                "nuova configurazione",
                "nowa konfiguracja", 
                "ny konfigurasjon",
                "ny konfiguration",
                "nová konfigurace", 
                "nova konfiguracija",
                "nieuwe configuratie",
                "új konfiguráció",
                "configurație nouă",
                "nova configuração"
            };
        /// <summary>
        /// Label for an invalid configuration; column 2 is "invalid configuration".
        /// </summary>
        public static String[] Main_Form_Mn_InvalidConfiguration = new String[]
            {
                "Ungültige Konfiguration",
                "Ungültige Konfiguration",
                "invalid configuration",
                "configuration invalide",
                "configurazione non valida",
                "nieprawidłowa konfiguracja", 
                "ugyldig konfigurasjon",
                "ugyldig konfiguration",
                "neplatná konfigurace", 
                "nevaljana konfiguracija",
                "ongeldige configuratie",
                "érvénytelen konfiguráció",
                "configurație nevalidă",
                "configuração inválida"
            };

        /// <summary>
        /// Holds "Gültige Anlagentypen" in German and "Valid plant data" in English, whatever the
        /// field name suggests.
        /// </summary>
        public static String[] Dict_ValidFormats = new String[]
            {
                "Gültige Anlagentypen",
                "Gültige Anlagentypen",
                "Valid plant data",
                "Données d'usine valides",
                "Dati di impianto validi",
                "Prawidłowe dane zakładu", 
                "Gyldige plantedata",
                "Gyldige plantedata",
                "Platná data zařízení", 
                "Važni podaci o biljci",
                "Geldige installatiegegevens",
                "Érvényes növényadatok",
                "Date valide ale plantelor",
                "Dados válidos da instalação"
            };
        /// <summary>
        /// Menu item for updating a luminaire data file; column 2 is "Update CLS luminaire data".
        /// </summary>
        public static String[] Main_Form_Mn_UpdateCLSLeuchtendatei = new String[]
            {
                "Aktualisierung CLS Leuchtendatei",
                "Aktualisierung CLS Leuchtendatei",
                "Update CLS luminaire data",
                "Mettre à jour les données du luminaire CLS",
                "Aggiorna i dati dell'apparecchio CLS",
                "Zaktualizuj dane opraw CLS", 
                "Oppdater CLS armaturdata",
                "Opdater CLS armaturdata",
                "Aktualizujte data svítidel CLS", 
                "Ažurirajte CLS svjetiljke",
                "Update CLs Armatuur gegevens",
                "CLS lámpatest adatok frissítése",
                "Actualizați datele corpului de iluminat CLS",
                "Atualizar dados da luminária CLS"
            };
        /// <summary>
        /// Menu item for preparing a USB stick; column 2 is "Prepare USB stick".
        /// </summary>
        public static String[] Main_Form_Mn_USB_Stick_vorbereiten = new String[]
            {
                "USB Stick vorbereiten",
                "USB Stick vorbereiten",
                "Prepare USB stick",
                "Préparer une clé USB",
                "Preparare la chiavetta USB",
                "Przygotuj pamięć USB", 
                "Forbered USB-pinnen",
                "Forbered USB-stick",
                "Připravte USB kartu", 
                "Pripremite USB stick",
                "Bereid usb-stick voor",
                "Készítse elő az USB kulcsot",
                "Pregătiți stick-ul USB",
                "Prepare o stick USB"
            };
        /// <summary>
        /// Progress text at the start of an upload, ending in "...". Columns 0 and 1 put no space
        /// before the dots and the others put one.
        /// </summary>
        public static String[] Wnd_FTP_Init_Upload = new String[]
            {
                "Initialisiere Upload...",
                "Initialisiere Upload...",
                "Initialize Upload ...",
                "Initialize Upload ...",
                "Inizializza Carica ...",
                "Initialize Upload ...", 
                "Initialiser Last opp ...",
                "Initialiser Upload ...",
                "Inicializovat nahrávání ...", 
                "Inicijalizirajte prijenos ...",
                "Initialize Upload ...",
                "Inicializálja a Feltöltés ...",
                "Inițializați încărcarea ...",
                "Inicializar Upload ..."
            };
        /// <summary>
        /// Progress text at the start of a download; it has the same dot layout as
        /// Wnd_FTP_Init_Upload.
        /// </summary>
        public static String[] Wnd_FTP_Init_Download = new String[]
            {
                "Initialisiere Download...",
                "Initialisiere Download...",
                "Initialize Download ...",
                "Initialize Download ...",
                "Inizializza Scarica ...",
                "Initialize Download ...", 
                "Initialiser Last ned ...",
                "Initialiser Download ...",
                "inicializovat stahování ...", 
                "pokrenite preuzimanje ...",
                "Initialize Download ...",
                "az Inicializálja a letöltést ...",
                "inițializați descărcarea ...",
                "Inicializar Download ..."
            };
        /// <summary>
        /// Request to repeat the download; column 2 is "Please repeat the download.".
        /// </summary>
        public static String[] Wnd_FTP_Download_wiederholen = new String[]
            {
                "Bitte wiederholen sie den Download.",
                "Bitte wiederholen sie den Download.",
                "Please repeat the download.",
                "Veuillez répéter le téléchargement.",
                "Si prega di ripetere il download.",
                "Proszę powtórzyć pobieranie.", 
                "Vennligst gjenta nedlastingen.",
                "Gentag venligst download.",
                "Opakujte stahování.", 
                "Ponovite preuzimanje.",
                "AUB Herhaal downloaden",
                "Kérjük, ismételje meg a letöltést.",
                "Repetați descărcarea.",
                "Por favor, repita o download."
            };
        /// <summary>
        /// Progress text for a finished download; column 2 is "Download Complete ...".
        /// </summary>
        public static String[] Wnd_FTP_Download_komplett = new String[]
            {
                "Download komplett...",
                "Download komplett...",
                "Download Complete ...",
                "Download Complete ...",
                "Scarica Completa ...",
                "Download Complete ...", 
                "Last ned Komplett ...",
                "Download Komplet ...",
                "stáhnout kompletní ...", 
                "preuzmite potpunu ...",
                "Download kompleet ...",
                "a Teljes letöltés ...",
                "descărcare completă ...",
                "Baixar Concluir ..."
            };
        /// <summary>
        /// Progress text for processing the configuration file; column 2 is "Process Configuration
        /// File ...".
        /// </summary>
        public static String[] Wnd_FTP_Konfig_verarbeiten = new String[]
            {
                "Verarbeite Konfigurationsdatei...",
                "Verarbeite Konfigurationsdatei...",
                "Process Configuration File ...",
                "Process Configuration File ...",
                "Elabora file di configurazione ...",
                "Process Configuration File ...", 
                "Prosesskonfigurasjonsfil ...",
                "Proces Konfigurationsfil ...",
                "proces konfigurace souboru ...", 
                "konfiguracijsku datoteku procesa ...",
                "Configuratie-bestand verwerken...",
                "a folyamatkonfigurációs fájlt ...",
                "proces de configurare a fișierului ...",
                "Processar Arquivo de Configuração ..."
            };
        #endregion

        #region From AnlagenKonfigForm
        /// <summary>
        /// Slots label. Columns 2 to 13 are all "Slots"; only columns 0 and 1 hold the German word.
        /// </summary>
        public static String[] AnlKonfig_Einschübe = new String[]
            {
                "Einschübe",
                "Einschübe",
                "Slots",
                "Slots",
                "Slots",
                "Slots", 
                "Slots",
                "Slots", 
                "Slots", 
                "Slots",
                "Slots",
                "Slots",
                "Slots",
                "Slots"
            };
        /// <summary>
        /// Label for using one component as another. Columns 0, 1 and 10 use "als", and several
        /// others use "as", "som" or "ca".
        /// </summary>
        public static String[] AnlKonfig_DPUEalsLSA = new String[]
            {
                "DPUE als LSA",
                "DPUE als LSA",
                "DPUE as LSA",
                "DPUE as LSA",
                "DPUE as LSA",
                "DPUE as LSA", 
                "DPUE som LSA",
                "DPUE som LSA",
                "DPUE as LSA", 
                "DPUE as LSA",
                "DPUE als LSA",
                "DPUE as LSA",
                "DPUE ca LSA",
                "DPUE as LSA"
            };
        /// <summary>
        /// Short weekday names indexed [day, language]: row 0 is Monday and row 6 is Sunday, e.g.
        /// AnlKonfig_Days_Short[6, 2] is "Su". System.DayOfWeek numbers Sunday as 0, so a DayOfWeek
        /// value cannot be used as the row index unchanged; Sunday would have to map to 6.
        /// GetLength(0) is 7 and GetLength(1) is 14.
        /// </summary>
        public static String[,] AnlKonfig_Days_Short = new String[7, 14] {
        {"Mo", "Mo", "Mo", "Lu", "Lu", "Po", "Ma", "Ma", "Po", "Po", "Ma", "Hé", "Lu", "Se"},
        {"Di", "Di", "Tu", "Ma", "Ma", "Wt", "Ti", "Ti", "út", "Ut", "iI", "Ke", "Ma", "Te"},
        {"Mi", "Mi", "We", "Me", "Me", "śr", "On", "On", "St", "Sr", "Wo", "Sz", "Mi", "Qu"},
        {"Do", "Do", "Th", "Je", "Gi", "Cz", "To", "To", "čt", "če", "Do", "Cs", "Jo", "Qu"},
        {"Fr", "Fr", "Fr", "Ve", "Ve", "Pi", "Fr", "Fr", "Pá", "Pe", "Vri", "Pé", "Vi", "Se"},
        {"Sa", "Sa", "Sa", "Sa", "Sa", "So", "Lø", "Lø", "So", "Su", "Za", "Sz", "Sâ", "Sá"},
        {"So", "So", "Su", "Di", "Do", "Ni", "Sø", "Sø", "Ne", "Ne", "Zo", "Va", "Du", "Do"}
            };
        /// <summary>
        /// Slot module choices indexed [type, language], 10 rows. Row 0 is the unused choice and
        /// row 9 the not-available choice. Only those two rows change with language. Rows 1 to 8
        /// repeat the same module text in columns 1 to 13, and column 0 holds a compact key such as
        /// "SKU4x2". Example: AnlKonfig_CBox_TypenSk[3, 2] is "CP 1x6A".
        /// </summary>
        public static String[,] AnlKonfig_CBox_TypenSk = new String[10, 14] {
        {"UnbelegterPlatz", "Unbelegt", "Unused", "Non utilisé", "Non usato", "Nie używane",
            "Ikke brukt", "Ikke brugt", "Nepoužívá", "Ne koristi se", "Niet gebruikt",
            "Nem használják", "Nu este folosit", "Não usado"},
        {"SKU4x2", "CP 4x2A", "CP 4x2A", "CP 4x2A", "CP 4x2A", "CP 4x2A", 
            "CP 4x2A", "CP 4x2A", "CP 4x2A", "CP 4x2A", "CP 4x2A", "CP 4x2A", "CP 4x2A", "CP 4x2A"},
        {"SKU2x4", "CP 2x4A", "CP 2x4A", "CP 2x4A", "CP 2x4A", "CP 2x4A",
            "CP 2x4A", "CP 2x4A", "CP 2x4A", "CP 2x4A", "CP 2x4A", "CP 2x4A", "CP 2x4A", "CP 2x4A"},
        {"SKU1x6", "CP 1x6A", "CP 1x6A", "CP 1x6A", "CP 1x6A", "CP 1x6A",
            "CP 1x6A", "CP 1x6A", "CP 1x6A", "CP 1x6A", "CP 1x6A", "CP 1x6A", "CP 1x6A", "CP 1x6A"},
        {"CP24V2x2,5", "CP 24V 2x2,5A", "CP 24V 2x2,5A", "CP 24V 2x2,5A", "CP 24V 2x2,5A", "CP 24V 2x2,5A", 
            "CP 24V 2x2,5A", "CP 24V 2x2,5A", "CP 24V 2x2,5A", "CP 24V 2x2,5A", "CP 24V 2x2,5A", 
            "CP 24V 2x2,5A", "CP 24V 2x2,5A", "CP 24V 2x2,5A"},
        {"CPUS24V2x2,5", "CPUSB 24V 2x2,5A", "CPUSB 24V 2x2,5A", "CPUSB 24V 2x2,5A", 
            "CPUSB 24V 2x2,5A", "CPUSB 24V 2x2,5A", "CPUSB 24V 2x2,5A", "CPUSB 24V 2x2,5A", 
            "CPUSB 24V 2x2,5A", "CPUSB 24V 2x2,5A", "CPUSB 24V 2x2,5A", "CPUSB 24V 2x2,5A", 
            "CPUSB 24V 2x2,5A", "CPUSB 24V 2x2,5A"},
        {"CPUS24V4x3", "CPUSB 24V 4x3A", "CPUSB 24V 4x3A", "CPUSB 24V 4x3A", "CPUSB 24V 4x3A", 
            "CPUSB 24V 4x3A", "CPUSB 24V 4x3A", "CPUSB 24V 4x3A", "CPUSB 24V 4x3A", "CPUSB 24V 4x3A", 
            "CPUSB 24V 4x3A", "CPUSB 24V 4x3A", "CPUSB 24V 4x3A", "CPUSB 24V 4x3A"},
        {"CP230VDER", "CP D.E.R.", "CP D.E.R.", "CP D.E.R.", "CP D.E.R.", "CP D.E.R.",
            "CP D.E.R.", "CP D.E.R.", "CP D.E.R.", "CP D.E.R.", "CP D.E.R.", "CP D.E.R.", "CP D.E.R.", "CP D.E.R."},
        {"CPFusion", "CP Fusion", "CP Fusion", "CP Fusion", "CP Fusion", "CP Fusion",
            "CP Fusion", "CP Fusion", "CP Fusion", "CP Fusion", "CP Fusion", "CP Fusion", "CP Fusion", "CP Fusion"},
        {"Verdeckt", "Nicht verfügbar", "Not available", "Non disponible", "Non disponibile",
            "Niedostępny", "Ikke tilgjengelig", "Ikke tilgængelig", "Není k dispozici",
            "Nije dostupno", "Niet beschikbaar", "Nem áll rendelkezésre", "Nu este disponibil", "Não disponível"}
        };
        #endregion

        #region from WndSk
        /// <summary>
        /// Text for no monitoring; column 2 is "No monitoring".
        /// </summary>
        public static String[] WndSk_Keine_Ueberwachung = new String[]
            {
                "Keine Überwachung",
                "Keine Überwachung",
                "No monitoring",
                "Pas de surveillance",
                "Nessun monitoraggio",
                "Bez monitorowania", 
                "Ingen overvåking",
                "Ingen overvågning",
                "Žádné sledování", 
                "Nema nadzora",
                "Geen monitoring",
                "Nincs monitorozás",
                "Nici o monitorizare",
                "Sem monitoramento"
            };
        /// <summary>
        /// Word for single, e.g. column 2 "single" and column 3 "simple".
        /// </summary>
        public static String[] WndSk_Einzel = new String[]
            {
                "Einzel",
                "Einzel",
                "single",
                "simple",
                "singolo",
                "pojedynczy", 
                "singel",
                "enkelt",
                "jedno", 
                "jednokratno",
                "Enkel",
                "egyetlen",
                "singură",
                "único"
            };
        
        /// <summary>
        /// Two operation-mode options indexed [option, language]. Row 0 holds the same word in all
        /// 14 columns, while row 1 adds a localized "switched" word. Row 1 column 1 abbreviates it
        /// to "gesch." while column 0 spells "geschaltet" out.
        /// </summary>
        public static String[,] KompCircuitKonfig_CBox_Schaltungsart24V = new String[2, 14] {
        {"Joker", "Joker", "Joker", "Joker", "Joker", "Joker", "Joker", "Joker", "Joker",
            "Joker", "Joker", "Joker", "Joker", "Joker"},
        {"geschaltet Joker", "gesch. Joker", "switched Joker", "commuté Joker", "commutata Joker", 
         "przełączane Joker", "Styrt Joker", "skiftede Joker", "zapnutý Joker", "uključen Joker",
         "Jker geschakeld", "kapcsolva Joker", "comutate Joker", "comutada Joker"}
        };
        /// <summary>
        /// Two options indexed [option, language]: row 0 is not switched and row 1 switched. For
        /// every column c, row 1 equals Dict_switched[c] followed by a space and the same fixed
        /// suffix, e.g. column 2 is "switched" plus that suffix.
        /// </summary>
        public static String[,] KompCircuitKonfig_CBox_Schaltungsart_CPS48 = new String[2, 14] {
        {"ungeschaltet", "ungeschaltet", "not switched", "pas de commutation", 
            "non commutato", "bez przełączania", "ikke byttet", "ikke skiftet",
            "nezapnuté", "nije prebačeno", "niet geschakeld", "nem kapcsolva", "fără comutare", "não comutado"},
        {"geschaltet LSA8/TLS", "geschaltet LSA8/TLS", "switched LSA8/TLS", "commuté LSA8/TLS",
            "commutata LSA8/TLS", "przełączane LSA8/TLS", "Styring LSA8/TLS", "skiftede LSA8/TLS",
            "zapnutý LSA8/TLS", "uključen LSA8/TLS", "geschakeld LSA8/TLS", "kapcsolva LSA8/TLS", 
            "comutate LSA8/TLS", "comutada LSA8/TLS"}
        };
        /// <summary>
        /// Switched word used on its own. It matches the word at the start of
        /// KompCircuitKonfig_CBox_Schaltungsart_CPS48 row 1 in each column, so changing one table
        /// does not change the other.
        /// </summary>
        public static String[] Dict_switched = new String[]
            {
                "geschaltet",
                "geschaltet",
                "switched",
                "commuté",
                "commutata",
                "przełączane", 
                "Styring",
                "skiftede",
                "zapnutý", 
                "uključen",
                "geschakeld",
                "kapcsolva",
                "comutate",
                "comutada"
            };
        /// <summary>
        /// Device setting label; column 2 is "Device setting".
        /// </summary>
        public static String[] AnlEinstel_Geraeteeinstellung = new String[]
            {
                "Geräteeinstellung",
                "Geräteeinstellung",
                "Device setting",
                "Paramétrage du périphérique",
                "Impostazione del dispositivo",
                "Ustawienie urządzenia", 
                "Enhetsinnstilling",
                "Enhedsindstilling",
                "Nastavení zařízení", 
                "Postavke uređaja",
                "Systeem instellingen",
                "Eszközbeállítás",
                "Setarea dispozitivului",
                "Configuração do dispositivo"
            };
        /// <summary>
        /// Occupancy or assignment label; column 2 is "occupancy".
        /// </summary>
        public static String[] AnlEinstel_Belegung = new String[]
            {
                "Belegung",
                "Belegung",
                "occupancy",
                "occupation",
                "occupazione",
                "obłożenie", 
                "belegge",
                "belægning",
                "obsazení", 
                "broj okretaja",
                "Bezetting",
                "foglaltság",
                "ocupare",
                "ocupação"
            };
        /// <summary>
        /// Quantity label without a colon; compare Dict_Anzahl_dp, whose column 2 is "Number:"
        /// rather than "Quantity".
        /// </summary>
        public static String[] Dict_Anzahl = new String[]
            {
                "Anzahl",
                "Anzahl",
                "Quantity",
                "Quantité",
                "Quantità",
                "Ilość", 
                "Mengde",
                "Mængde",
                "Množství", 
                "Količina",
                "Aantal",
                "Mennyiség",
                "Cantitate",
                "Quantidade"
            };
        /// <summary>
        /// Interval label in months; AnlEinstel_Abstand_Tage is the day-based counterpart at the
        /// same index.
        /// </summary>
        public static String[] AnlEinstel_Abstand_In_Monaten = new String[]
            {
                "Intervall (Monate)",
                "Intervall (Monate)",
                "Interval (Months)",
                "intervalle (mois)",
                "intervallo (mesi)",
                "interwał (miesiące)", 
                "Intervall (Måneder)",
                "Interval (Måneder)",
                "interval (měsíce)", 
                "intervala (mjeseci)",
                "Interval (Maanden)",
                "időtartam (hónapok)",
                "Interval (Luni)",
                "intervalo (meses)"
            };
        /// <summary>
        /// Interval label in days; column 2 is "Interval (Days)".
        /// </summary>
        public static String[] AnlEinstel_Abstand_Tage = new String[]
            {
                "Intervall (Tage)",
                "Intervall (Tage)",
                "Interval (Days)",
                "intervalle (jours)",
                "intervallo (giorni)",
                "interwał (dni)", 
                "Intervall (Dager)",
                "Interval (Dage)",
                "interval (dny)", 
                "intervala (dana)",
                "Interval (Dagen)",
                "időtartam (napok)",
                "Interval (Zile)",
                "intervalo (dias)"
            };
        /// <summary>
        /// Plural days word on its own, e.g. column 2 "Days", without the interval wording.
        /// </summary>
        public static String[] AnlEinstel_Tage = new String[]
            {
                "Tage",
                "Tage",
                "Days",
                "Jours",
                "Giorni",
                "Dni", 
                "Dager",
                "Dage",
                "Dny", 
                "Dana",
                "Dagen",
                "Napok",
                "Zile",
                "Dias"
            };
        /// <summary>
        /// Label for the number of chargers; column 2 is "Quantity chargers".
        /// </summary>
        public static String[] AnlEinstel_Anzahl_Ladeteile = new String[]
            {
                "Anzahl Ladeteile",
                "Anzahl Ladeteile",
                "Quantity chargers",
                "Quantité chargeurs",
                "Quantità caricabatterie",
                "Ilość ładowarki", 
                "Mengde Ladere",
                "Mængde Opladere",
                "Množství nabíječky", 
                "Količina punjači",
                "Aantal Laders",
                "Mennyiség töltők",
                "Cantitate Încărcătoare",
                "Quantidade carregadores"
            };
        /// <summary>
        /// Battery monitoring label; column 2 is "Battery monitoring".
        /// </summary>
        public static String[] AnlEinstel_Batteriemanagementsystem_BCS = new String[]
            {
                "Batterieüberwachung",
                "Batterieüberwachung",
                "Battery monitoring",
                "Surveillance de la batterie",
                "Monitoraggio della batteria",
                "Monitorowanie akumulatorów", 
                "Batteriovervåking",
                "Batteriovervågning",
                "Monitorování baterie", 
                "Praćenje akumulatora",
                "Batterij monitoring",
                "Az akkumulátorfigyelés",
                "Monitorizarea bateriei",
                "Monitoramento da bateria"
            };
        /// <summary>
        /// DHCP setting label. Columns 0 and 1 hold a long German phrase, while columns 2 to 13 are
        /// just "DHCP".
        /// </summary>
        public static String[] AnlEinstel_DHCP = new String[]
            {
                "dynamische Zuweisung der IP-Adresse (DHCP)",
                "dynamische Zuweisung der IP-Adresse (DHCP)",
                "DHCP",
                "DHCP",
                "DHCP",
                "DHCP", 
                "DHCP",
                "DHCP",
                "DHCP", 
                "DHCP",
                "DHCP",
                "DHCP",
                "DHCP",
                "DHCP"
            };
        /// <summary>
        /// Manual reset label. Columns 0 and 1 end in "EIN", column 2 is "manual reset".
        /// </summary>
        public static String[] AnlEinstel_Handrückschaltung_EIN = new String[]
            {
                "Handrückschaltung EIN",
                "Handrückschaltung EIN",
                "manual reset",
                "réinitialisation manuelle",
                "reset manuale",
                "reset ręczny", 
                "manuell tilbakestilling",
                "manuel nulstilling",
                "ruční reset", 
                "ručno resetiranje",
                "Handmatige reset AAN",
                "a kézi reset",
                "resetare manuală",
                "reset manual"
            };
        /// <summary>
        /// Every entry, column 0 included, is "HTML-Link / URL:" with a trailing colon.
        /// </summary>
        public static String[] AnlEinstel_HTML_Link_URL = new String[]
            {
                "HTML-Link / URL:",
                "HTML-Link / URL:",
                "HTML-Link / URL:",
                "HTML-Link / URL:",
                "HTML-Link / URL:",
                "HTML-Link / URL:", 
                "HTML-Link / URL:",
                "HTML-Link / URL:",
                "HTML-Link / URL:", 
                "HTML-Link / URL:",
                "HTML-Link / URL:",
                "HTML-Link / URL:",
                "HTML-Link / URL:",
                "HTML-Link / URL:"
            };
        /// <summary>
        /// Capacity label with the unit in parentheses, e.g. column 2 "capacity (Ah)".
        /// </summary>
        public static String[] AnlEinstel_Kapazität_Ah = new String[]
            {
                "Kapazität (Ah)",
                "Kapazität (Ah)",
                "capacity (Ah)",
                "capacité (Ah)",
                "capacità (Ah)",
                "wydajność (Ah)", 
                "kapasitet (Ah)",
                "kapacitet (Ah)",
                "kapacita (Ah)",
                "kapacitet (Ah)",
                "Capaciteit (Ah)",
                "a kapacitás (Ah)",
                "capacitate (Ah)",
                "capacidade (Ah)"
            };
        /// <summary>
        /// Target duration label with the unit in parentheses, e.g. column 2 "target duration
        /// (min.)".
        /// </summary>
        public static String[] AnlEinstel_angstrebte_Dauer = new String[]
            {
                "angestrebte Dauer (Min.)",
                "angestrebte Dauer (Min.)",
                "target duration (min.)",
                "durée cible (min.)",
                "durata obiettivo (min.)",
                "czas trwania celu (min.)", 
                "målvarighet (min.)",
                "målvarighed (min.)",
                "trvání cíle (min.)", 
                "trajanje ciljanja (min.)",
                "Doelstelling van tijd (min.)",
                "a célidőtartam (perc)",
                "durata țintă (min.)",
                "duração do alvo (min.)"
            };
        /// <summary>
        /// Deep-discharge label. Column 1 starts with lower-case "bis" while column 0 and
        /// Dict_Bis_Tiefentladeschutz start with "Bis".
        /// </summary>
        public static String[] AnlEinstel_bis_Tiefentladeschutz = new String[]
            {
                "Bis zum Tiefentladeschutz",
                "bis zum Tiefentladeschutz",
                "Until deep discharge protection",
                "Jusqu'à protection contre la décharge profonde",
                "Fino alla protezione da scarica profonda",
                "Do czasu ochrony przed głębokim rozładowaniem", 
                "Inntil dyp utladningsbeskyttelse",
                "Indtil dyb udladningsbeskyttelse",
                "Až do ochrany proti hlubokému výboji", 
                "Do dugotrajne zaštite od pražnjenja",
                "Tot diepontlading beveiliging",
                "A mély kisülési védelemig",
                "Până la protecția profundă",
                "Até proteção contra descarga profunda"
            };
        /// <summary>
        /// Duration word for the fan settings; it pairs with AnlEinstel_Lüfter_Start at the same
        /// index.
        /// </summary>
        public static String[] AnlEinstel_Lüfter_Dauer = new String[]
            {
                "Dauer",
                "Dauer",
                "Duration",
                "Durée",
                "Durata",
                "Trwania", 
                "Varighet",
                "Varighed",
                "Trvání", 
                "Trvání",
                "Duur",
                "Trajanje",
                "Durata",
                "Duração"
            };
        /// <summary>
        /// Fan start label. Columns 4 to 13 end with a trailing space, e.g. column 4 "Start minuto
        /// all'ora ", which counts in Length.
        /// </summary>
        public static String[] AnlEinstel_Lüfter_Start = new String[]
            {
                "Start Minute pro Stunde",
                "Start Minute pro Stunde",
                "Start minute per hour",
                "Start min. Par heure",
                "Start minuto all'ora ",
                "Start minuta na godzinę", 
                "Start minutt i timen ",
                "Start minut i timen ",
                "Start minuta za hodinu ", 
                "Start minuta na sat ",
                "Start minuut per uur ",
                "Start perc óránként ",
                "Start minut pe oră ",
                "Start minuto por hora "
            };
        /// <summary>
        /// Minute abbreviation. Column 0 is the full word "Minute", columns 1 to 10, 12 and 13 are
        /// "Min.", and column 11 is "perc".
        /// </summary>
        public static String[] AnlEinstel_Min = new String[]
            {
                "Minute",
                "Min.",
                "Min.",
                "Min.",
                "Min.",
                "Min.", 
                "Min.",
                "Min.",
                "Min.", 
                "Min.",
                "Min.",
                "perc",
                "Min.",
                "Min."
            };
        /// <summary>
        /// Singular hour label. Column 0 is "Stunde" and column 1 the abbreviation "Std.".
        /// </summary>
        public static String[] AnlEinstel_Std = new String[]
            {
                "Stunde",
                "Std.",
                "Hour",
                "Heure",
                "Ora",
                "Godzina", 
                "Time",
                "Time",
                "Hodina", 
                "Sat",
                "Uur",
                "Óra",
                "Oră",
                "Hora"
            };
        /// <summary>
        /// Plural hour label; column 2 is "Hours". Column 11 is "Óra", as in the singular table.
        /// </summary>
        public static String[] AnlEinstel_Std_Mehrzahl = new String[]
            {
                "Stunden",
                "Stunden",
                "Hours",
                "Heures",
                "Ore",
                "Godziny", 
                "Timer",
                "Timer",
                "Hodiny", 
                "Sati",
                "Uren",
                "Óra",
                "Ore",
                "Horas"
            };
        /// <summary>
        /// Subnet mask label ending with a colon; column 2 is "Subnet mask:".
        /// </summary>
        public static String[] AnlEinstel_Subnet_Maske_dp = new String[]
            {
                "Subnet Maske:",
                "Subnet Maske:",
                "Subnet mask:",
                "Masque de sous-réseau:",
                "Subnet mask:",
                "Maska podsieci:", 
                "Nettverksmaske:",
                "Undernetmaske:",
                "Maska podsítě:", 
                "Maska podmreže Vrijeme:",
                "Subnet:",
                "Alhálózati maszk:",
                "Masca de subrețea:",
                "Máscara de sub-rede:"
            };
        /// <summary>
        /// Time-of-day label; column 2 is "Time" and column 10 "Klok".
        /// </summary>
        public static String[] AnlEinstel_Uhrzeit = new String[]
            {
                "Uhrzeit",
                "Uhrzeit",
                "Time",
                "Temps",
                "Tempo",
                "Czas", 
                "Tid",
                "Tid",
                "Čas", 
                "Vrijeme",
                "Klok",
                "Idő",
                "Timpul",
                "Tempo"
            };
        /// <summary>
        /// Switching dead time label with the unit "(ms)" in every column.
        /// </summary>
        public static String[] AnlEinstel_Umschaltzeit = new String[]
            {
                "Umschaltzeit (ms)",
                "Umschaltzeit (ms)",
                "Switching dead time (ms)",
                "Changer le temps mort (ms)",
                "Passare il tempo morto (ms)",
                "Przełączanie czasu martwego (ms)", 
                "Bytter dødtid (ms)",
                "Skifte dødtid (ms)",
                "Přepnutí mrtvého času (ms)", 
                "Prebacivanje mrtvog vremena (ms)",
                "Omschakeltijd (ms)",
                "Holtidő váltása (ms)",
                "Trecerea timpului mort (ms)",
                "Mudando o tempo morto (ms)"
            };
        /// <summary>
        /// Language names indexed [language named, language written in], 13 rows by 14 columns. Row
        /// r names the language of column r+1, e.g. [2, 2] is "French" and [0, 3] is "Allemand".
        /// Column 0 has no row of its own, so GetLength(0) is 13 while GetLength(1) is 14.
        /// </summary>
        public static String[,] AnlEinstel_CBox_Sprache = new String[13,14]
        {
            {"Deutsch", "Deutsch", "German", "Allemand", "Tedesco", "Niemiecki", "Tysk", "Tysk", "Němčina", "Njemački", "Duits", "Német", "Germană", "Alemão"},
            {"Englisch", "Englisch", "English", "Anglais", "Inglese", "Angielski", "Engelsk", "Engelsk", "Anglicky", "Engleski", "Engels", "Angol", "Română", "Inglês"},
            {"Französisch", "Französisch", "French", "Français", "Francese", "Francuski", "Fransk", "Fransk", "Francouzština", "Francuski", "Frans", "Francia", "Franceză", "Francês"},
            {"Italienisch", "Italienisch", "Italian", "Italien", "Italiano", "Włoski", "Italiensk", "Italiensk", "Italština", "Talijanski", "Italiaans", "Olasz", "Italiană", "Italiano"},
            {"Polnisch", "Polnisch", "Polish", "Polonais", "Polacco", "Polski", "Polsk", "Polsk", "Polsky", "Poljski", "Pools", "Lengyel", "Polonez", "Polonês"},
            {"Norwegisch", "Norwegisch", "Norwegian", "Norvégien", "Norvegese", "Norweski", "Norsk", "Norsk", "Norština", "Norveški", "Noors", "Norvég", "Norvegiană", "Norueguês"},
            {"Dänisch", "Dänisch", "Danish", "Danois", "Danese", "Duński", "Dansk", "Dansk", "Dánština", "Danski", "Deens", "Dán", "Daneză", "Dinamarquês"},
            {"Tschechisch", "Tschechisch", "Czech", "Tchèque", "Ceco", "Czeski", "Tsjekkisk", "Tjekkisk", "Česky", "Češki", "Tsjechisch", "Cseh", "Cehă", "Checo"},
            {"Kroatisch", "Kroatisch", "Croatian", "Croate", "Croato", "Chorwacki", "Kroatisk", "Kroatisk", "Chorvatská", "Hrvatski", "Kroatisch", "Horvát", "Croată", "Croata"},
            {"Niederländisch", "Niederländisch", "Dutch", "Néerlandais", "Olandese", "Holenderski", "Nederlandsk", "Nederlandsk", "Holandština", "Nizozemski", "Nederlands", "Holland", "Olandeză", "Holandês"},
            {"Ungarisch", "Ungarisch", "Hungarian", "Hongrois", "Ungherese", "Węgierski", "Ungarsk", "Ungarsk", "Maďarština", "Mađarski", "Hongaars", "Magyar", "Maghiară", "Húngaro"},
            {"Rumänisch", "Rumänisch", "Romanian", "Roumain", "Rumeno", "Rumuński", "Rumensk", "Rumænske", "Rumunština", "Rumunjski", "Roemeens", "Román", "Română", "Romeno"},
            {"Portugiesisch", "Portugiesisch", "Portuguese", "Portugais", "Portoghese", "Portugalski", "Portugisisk", "Portugisisk", "Portugalský", "Portugalski", "Portugees", "Portugál", "Portugheză", "Português"}
        };
       
        /// <summary>
        /// Battery operation label. Column 9 ends with a trailing space ("Rad baterije "), which
        /// counts in Length.
        /// </summary>
        public static String[] WndRIF_Batteriebetrieb = new String[]
            {
                "Batteriebetrieb",
                "Batteriebetrieb",
                "Battery operation",
                "Fonctionnement de la batterie",
                "Funzionamento a batteria",
                "Działanie baterii", 
                "Batteridrift",
                "Batteri drift",
                "Provoz baterie", 
                "Rad baterije ",
                "Batterij modus",
                "Az akkumulátor működtetése",
                "Acționarea bateriei",
                "Operação da bateria"
            };
        /// <summary>
        /// Blocking label separate from Dict_Blockierung; the two share columns 0 to 5 but differ
        /// from column 6 on.
        /// </summary>
        public static String[] WndRIF_Blockierung = new String[]
            {
                "Blockierung",
                "Blockierung",
                "Blocking",
                "Blocage",
                "Blocco",
                "Blokowanie", 
                "Blokkering",
                "Blokerer",
                "Blokování", 
                "Blokiranje",
                "geblokeerd",
                "Blokkolás",
                "Blocarea",
                "Bloqueio"
            };
        /// <summary>
        /// Label for the replacement network being on; column 2 is "Replacement Network On".
        /// </summary>
        public static String[] WndRIF_ErsatznetzEIN = new String[]
            {
                "Ersatznetz Ein",
                "Ersatznetz Ein",
                "Replacement Network On",
                "Réseau de remplacement activé",
                "Rete sostitutiva attivata",
                "Wymiana sieci na", 
                "Bytte nettverk på",
                "Udskiftningsnetværk På",
                "Výměna sítě zapnutá", 
                "Mreža za zamjenu",
                "Vervangingsnetwerk aan",
                "Cserehálózat bekapcsolva",
                "Înlocuire rețea activată",
                "Rede de Substituição Ligada"
            };
        /// <summary>
        /// Contact label for operation. Column 0 is "Kontakt_Betrieb" with an underscore and column
        /// 1 "Kontakt Betrieb".
        /// </summary>
        public static String[] WndRIF_Kontakt_Betrieb = new String[]
            {
                "Kontakt_Betrieb",
                "Kontakt Betrieb",
                "Contact Operation",
                "Opération de contact",
                "Operazione di contatto",
                "Kontakt Obsługa", 
                "Kontaktoperasjon",
                "Kontakt Operation",
                "Kontaktovat operaci", 
                "Kontaktirajte operaciju",
                "Contact normaalbedrijf",
                "Kapcsolatfelvétel",
                "Contactați operația",
                "Contato Operação"
            };
        /// <summary>
        /// Contact label for battery operation. Column 0 is "Kontakt_Batterie_Betrieb" and column 1
        /// "Kontakt Batteriebetrieb".
        /// </summary>
        public static String[] WndRIF_Kontakt_Batterie_Betrieb = new String[]
            {
                "Kontakt_Batterie_Betrieb",
                "Kontakt Batteriebetrieb",
                "Contact Battery Operation",
                "Fonctionnement de la batterie de contact",
                "Funzionamento della batteria del contatto",
                "Skontaktuj się z obsługą baterii", 
                "Kontakt batteridrift",
                "Kontakt batteridrift",
                "Kontaktujte provoz baterie", 
                "Kontaktirajte baterije",
                "Contact batterij modus",
                "Érintse meg az akkumulátor működését",
                "Contactați operația bateriei",
                "Contato Operação da Bateria"
            };
        /// <summary>
        /// Contact label for a fault. Column 0 spells "Kontakt_Stoerung" with "oe", while column 1
        /// uses "Störung".
        /// </summary>
        public static String[] WndRIF_Kontakt_Stoerung = new String[]
            {
                "Kontakt_Stoerung",
                "Kontakt Störung",
                "Contact Disorder",
                "Trouble de contact",
                "Disturbo da contatto",
                "Kontakt z zaburzeniem", 
                "Kontaktforstyrrelse",
                "Kontaktforstyrrelse",
                "Kontaktní porucha", 
                "Poremećaj kontakta",
                "Storing Contact",
                "Kapcsolat rendellenesség",
                "Tulburare de contact",
                "Contato Transtorno"
            };
        /// <summary>
        /// Label for programmable contacts; column 2 is "programmed contacts".
        /// </summary>
        public static String[] Dict_FreiprogrammierbareKontakte = new String[]
            {
                "programmierbare Kontakte",
                "programmierbare Kontakte",
                "programmed contacts",
                "contacts programmés",
                "contatti programmati",
                "zaprogramowane kontakty", 
                "programmerte kontakter",
                "programmerede kontakter",
                "naprogramované kontakty", 
                "programirani kontakti",
                "Programmeerbare contacten",
                "programozott kapcsolatok",
                "contacte programate",
                "contatos programados"
            };
        /// <summary>
        /// First programmable contact label. Column 0 is "Kontakt_1", and columns 1 to 13 carry the
        /// same parenthesized number after the contact number.
        /// </summary>
        public static String[] WndRIF_Kontak_1 = new String[]
            {
                "Kontakt_1",
                "Prog. Kontakt 1 (4)",
                "prog. contact 1 (4)",
                "contact prog. 1 (4)",
                "contatto prog. 1 (4)",
                "prog. kontakt 1 (4)", 
                "prog. kontakt 1 (4)",
                "prog. kontakt 1 (4)",
                "prog. kontakt 1 (4)", 
                "prog. kontakt 1 (4)",
                "prog. kannaal 1 (4)",
                "prog. érintkező 1 (4)",
                "contact prog. 1 (4)",
                "contato prog. 1 (4)"
            };
        /// <summary>
        /// Second programmable contact label, built like WndRIF_Kontak_1 with its own numbers.
        /// </summary>
        public static String[] WndRIF_Kontak_2 = new String[]
            {
                "Kontakt_2",
                "Prog. Kontakt 2 (5)",
                "prog. contact 2 (5)",
                "contact prog. 2 (5)",
                "contatto prog. 2 (5)",
                "prog. kontakt 2 (5)", 
                "prog. kontakt 2 (5)",
                "prog. kontakt 2 (5)",
                "prog. kontakt 2 (5)", 
                "prog. kontakt 2 (5)",
                "prog. kannaal 2 (5)",
                "prog. érintkező 2 (5)",
                "contact prog. 2 (5)",
                "contato prog. 2 (5)"
            };
        /// <summary>
        /// Charging fault label. Column 0 is "Ladestörung" and column 1 the wider
        /// "Lade-/Batteriestörung".
        /// </summary>
        public static String[] WndRIF_Ladestörung = new String[]
            {
                "Ladestörung",
                "Lade-/Batteriestörung",
                "Charging failure",
                "faute de charge",
                "colpa carica",
                "Błąd ładowania", 
                "charge feil",
                "afgift fejl",
                "porucha nabíjení", 
                "naboj kriv",
                "laad fout",
                "töltés hiba",
                "vina taxa",
                "culpa carga"
            };
        /// <summary>
        /// Fan control label; column 2 is "fan operation".
        /// </summary>
        public static String[] WndRIF_Lüftersteuerung = new String[]
            {
                "Lüftersteuerung",
                "Lüftersteuerung",
                "fan operation",
                "commande de ventilateur",
                "controllo della ventola",
                "sterowanie wentylatorem", 
                "Viftestyring",
                "ventilatorkontrol",
                "řízení ventilátoru", 
                "kontrola ventilatora",
                "Ventilator sturing",
                "ventilátorszabályozás",
                "controlul ventilatorului",
                "controle do ventilador"
            };
        /// <summary>
        /// Boost charge label; column 2 is "boost charge".
        /// </summary>
        public static String[] WndRIF_Starkladung = new String[]
            {
                "Starkladung",
                "Starkladung",
                "boost charge",
                "frais de Boost",
                "carica rapida",
                "Opłata doładowania", 
                "Boost charge",
                "Boost afgift",
                "boost poplatek", 
                "Potaknuti naboj",
                "Boost lading",
                "kiemelés díj",
                "taxa Boost",
                "carga impulso"
            };
        /// <summary>
        /// Mains failure label for the main distribution. Column 0 uses an underscore
        /// ("Netzausfall_HV") and column 1 a space.
        /// </summary>
        public static String[] WndRIF_Netzausfall_HV = new String[]
            {
                "Netzausfall_HV",
                "Netzausfall HV",
                "Main-db. failure",
                "Distributeur principal de panne de courant",
                "Interruttore principale di interruzione di corrente",
                "Główny dystrybutor awarii zasilania", 
                "Strømsvikt hoved distributør",
                "Strømsvigt hoved distributør",
                "Hlavní rozdělovač pro poruchu napájení", 
                "Glavni distributer napajanja",
                "Netspanning Uitval HV",
                "Áramkimaradású főelosztó",
                "Distribuitor principal de alimentare",
                "Distribuidor principal de falha de energia"
            };
        /// <summary>
        /// Mains failure label for the sub-distribution, built like WndRIF_Netzausfall_HV.
        /// </summary>
        public static String[] WndRIF_Netzausfall_UV = new String[]
            {
                "Netzausfall_UV",
                "Netzausfall UV",
                "Sub-db. failure",
                "Sous-distribution de panne de courant",
                "Interruzione dell'alimentazione secondaria",
                "Awaria rozdziału mocy", 
                "Strømsvikt underdistribusjon",
                "Strømsvigt underdistribution",
                "Subdistribuce selhání napájení", 
                "Poddistribucija napona napajanja",
                "Netspanning Uitval OV",
                "Áramkimaradás felosztása",
                "Subdistribuirea alimentării cu energie electrică",
                "Sub-distribuição de falha de energia"
            };
        /// <summary>
        /// Normally-closed contact label; columns 2 and 3 are "n/c contact". It pairs with
        /// WndRIF_Schließer.
        /// </summary>
        public static String[] WndRIF_Öffner = new String[]
            {
                "Öffner",
                "Öffner",
                "n/c contact",
                "n/c contact",
                "n/c contatto",
                "n/c styk", 
                "n/c kontakt",
                "n/c kontakt",
                "n/c kontakt", 
                "n/c kontakt",
                "n/c contact",
                "n/c érintkezés",
                "n/c contact",
                "n/c contato"
            };
        /// <summary>
        /// Normally-open contact label, the counterpart of WndRIF_Öffner; columns 2 and 3 are "n/o
        /// contact".
        /// </summary>
        public static String[] WndRIF_Schließer = new String[]
            {
                "Schließer",
                "Schließer",
                "n/o contact",
                "n/o contact",
                "n/o contatto",
                "n/o styk", 
                "n/o kontakt",
                "n/o kontakt",
                "n/o kontakt", 
                "n/o kontakt",
                "n/o contact",
                "n/o érintkezés",
                "n/o contact",
                "n/o contato"
            };
        /// <summary>
        /// Component fault label. Column 0 is the underscore key "Störung_ext_Module" and column 1
        /// "Komponentenstörung".
        /// </summary>
        public static String[] WndRIF_Störung_ext_Module = new String[]
            {
                "Störung_ext_Module",
                "Komponentenstörung",
                "Component failure",
                "Défaillance d'un composant",
                "Guasto di un componente",
                "Awaria podzespołów", 
                "Komponentfeil",
                "komponentfejl",
                "Selhání komponent", 
                "Komponenta u kvaru",
                "Component storing",
                "Alkatrész hiba",
                "Defectarea unei componente",
                "Falha de um componente"
            };
        /// <summary>
        /// Fault label that reads "Stromkreisstörung" in German but "Luminaire failure" in English
        /// column 2.
        /// </summary>
        public static String[] WndRIF_Stromkreisstörung = new String[]
            {
                "Stromkreisstörung",
                "Stromkreisstörung",
                "Luminaire failure",
                "défaut lumineux",
                "colpa illuminato",
                "oświetlone wina", 
                "Armatur feil",
                "Oplyst fejl",
                "osvětlené chyba", 
                "Illuminated kriv",
                "Armatuur storing",
                "Világító hiba",
                "vina Illuminated",
                "culpa iluminado"
            };
        /// <summary>
        /// Line fault label. Column 0 and 1 are "Linienstörung" and column 2 is "Linefault".
        /// </summary>
        public static String[] WndRIF_Linienstoerung = new String[]
            {
                "Linienstörung",
                "Linienstörung",
                "Linefault",
                "défaut de ligne",
                "guasto di linea",
                "awaria linii", 
                "linje feil",
                "linje skyld",
                "zlomová linie", 
                "liniju kvara",
                "Line storing",
                "vonalhibát",
                "falie",
                "falha na linha"
            };
        /// <summary>
        /// Emergency power label; column 2 is "emergency power".
        /// </summary>
        public static String[] WndRIF_Netzersatz = new String[]
            {
                "Netzersatz",
                "Netzersatz",
                "emergency power",
                "alimentation de secours",
                "alimentazione di emergenza",
                "zasilanie awaryjne", 
                "nødstrøm",
                "nødstrøm",
                "nouzový zdroj", 
                "hitne snage",
                "Power supply vervanging",
                "vészáram",
                "putere de urgență",
                "energia de emergência"
            };
        /// <summary>
        /// Link label. Column 0 is "HTML-Link" without a colon and columns 1 to 13 are
        /// "HTML-Link:". AnlEinstel_HTML_Link_URL is the longer form.
        /// </summary>
        public static String[] WndSk_Html_Link = new String[]
            {
                "HTML-Link",
                "HTML-Link:",
                "HTML-Link:",
                "HTML-Link:",
                "HTML-Link:",
                "HTML-Link:", 
                "HTML-Link:",
                "HTML-Link:",
                "HTML-Link:", 
                "HTML-Link:",
                "HTML-Link:",
                "HTML-Link:",
                "HTML-Link:",
                "HTML-Link:"
            };
        /// <summary>
        /// Every entry is the same fixed text. GetRefStrLTyp does not read this table and returns
        /// its own literal for the matching type.
        /// </summary>
        public static String[] LType_LED_Fusion = new String[]
            {
                "LED Fusion",
                "LED Fusion",
                "LED Fusion",
                "LED Fusion",
                "LED Fusion",
                "LED Fusion", 
                "LED Fusion",
                "LED Fusion", 
                "LED Fusion", 
                "LED Fusion",
                "LED Fusion",
                "LED Fusion",
                "LED Fusion",
                "LED Fusion"
            };
        /// <summary>
        /// Every entry is the same fixed text; GetRefStrLTyp does not read this table either.
        /// </summary>
        public static String[] LType_DER_Fusion = new String[]
            {
                "DER Fusion",
                "DER Fusion",
                "DER Fusion",
                "DER Fusion",
                "DER Fusion",
                "DER Fusion", 
                "DER Fusion",
                "DER Fusion", 
                "DER Fusion", 
                "DER Fusion",
                "DER Fusion",
                "DER Fusion",
                "DER Fusion",
                "DER Fusion"
            };
        /// <summary>
        /// Read by GetRefStrLTyp for the monitoring-module type, which appends a suffix. Example:
        /// index 2 gives "Monitoring module" plus the suffix. It must keep at least 14 entries, or
        /// valid language indexes would throw there.
        /// </summary>
        public static String[] LType_MonitoringModul = new String[]
            {
                "Überwachungsmodul",
                "Überwachungsmodul",
                "Monitoring module",
                "Module de surveillance",
                "Modulo di monitoraggio",
                "Moduł monitorujący", 
                "Overvåknings module",
                "Overvågning modul",
                "Modul Monitor", 
                "Modul za praćenje",
                "Monitoring module",
                "Monitoring modul",
                "Modul de monitorizare",
                "Módulo de monitoramento"
            };
        /// <summary>
        /// Read by GetRefStrLTyp for the DALI-module type, which appends its own suffix. Column 2
        /// is "Dali module", and as with LType_MonitoringModul the length bounds the usable
        /// LanguageIndex.
        /// </summary>
        public static String[] LType_Dalimodul = new String[]
            {
                "Dalimodul",
                "Dalimodul",
                "Dali module",
                "Module de dali",
                "Modulo di dali",
                "Moduł dali", 
                "Dali module",
                "Dali modul",
                "Modul dali", 
                "Modul za dali",
                "Dali module",
                "Dali modul",
                "Modul de dali",
                "Módulo de dali"
            };
        /// <summary>
        /// Operation-mode choices indexed [mode, language], 4 rows. Column 0 holds short codes
        /// ("BL", "DL", "geschaltetes DL", "Dimmbetrieb"). Columns 1 to 13 hold display text.
        /// Example: [1, 2] is "Maintained" and [3, 2] is "Dimmed".
        /// </summary>
        public static String[,] WndL24V_Led_CBox_Schaltungsart = new String[4, 14] {
        {"BL", "Bereitschaftslicht", "Non-maintained", "Veille lumineuse", 
            "Luce di standby", "Światło gotowości", "Standby lys", "Standby lys", "Kontrolka pohotovostního režimu", 
            "Svjetlo u pripravnosti", "Niet continu verlichting", "Készenléti jelzőfény", "Lumina de așteptare", "Luz de espera"},
        {"DL", "Dauerlicht", "Maintained", "une lumière continue", 
            "luce continua", "światło ciągłe", "kontinuerlig lys", "kontinuerligt lys", "trvalé světlo",
            "kontinuirano svjetlo", "Permanent licht", "folyamatos fény", "lumină continuă", "luz contínua"},
        {"geschaltetes DL", "gesch. DL", "Switched maintained light", "lumière continue commutée", 
            "acceso luce continua", "przełączane światło ciągłe", "Bytt kontinuerlig lys", "skiftet kontinuerligt lys",
            "zapnuto trvalé světlo", "prekidačem kontinuiranog svjetla", 
            "Permanent geschakeld", "kapcsolt folyamatos fény", "comuta lumina continuă", "luz contínua comutada"},
        {"Dimmbetrieb", "Dimmbetrieb", "Dimmed", "Opération de gradation", 
            "Operazione di dimmeraggio", "Tryb ściemniania", "Dimming-operasjon", "Dæmpningsoperation", 
            "Stmívání", "Dimming rad", "Dimmen", "Fényerő szabályozás", "Operație de stingere", "Operação de escurecimento"}
        };
        /// <summary>
        /// Application name for the version dialog. Column 0 is "Anlagen_Konfigurator" and column 2
        /// "Device configurator".
        /// </summary>
        public static String[] WndInfoVersion_AnlKonfig = new String[]
            {
                "Anlagen_Konfigurator",
                "Anlagen Konfigurator",
                "Device configurator",
                "Configurateur d'appareil",
                "Configuratore dispositivo",
                "Konfigurator urządzenia", 
                "Enhetskonfigurator",
                "Enhedskonfigurator",
                "Konfigurátor zařízení", 
                "Konfigurator uređaja",
                "Systeem configurator",
                "Eszközkonfigurátor",
                "Configurator de dispozitive",
                "Configurador de dispositivos"
            };
        #endregion

        #region online services

        /// <summary>
        /// Tooltip noting that only one component type can be run on a given slot. The named parts
        /// are fixed text in every column.
        /// </summary>
        public static String[] Tooltip_Optionaler_Steckplatz_2 = new String[]
            {
                "Hinweis: Am IB3 können nur DPÜ/B.2 betrieben werden.",
                "Hinweis: Am IB3 können nur DPÜ/B.2 betrieben werden.",
                "Note: Only DPÜ / B.2 can be operated on the IB3.",
                "Remarque: Seuls les modèles DPÜ / B.2 peuvent être utilisés sur l’IB3.",
                "Nota: su IB3 è possibile utilizzare solo DPÜ / B.2.",
                "Uwaga: Na urządzeniu IB3 można obsługiwać tylko DPÜ / B.2.", 
                "Merk: Bare DPÜ / B.2 kan betjenes på IB3.",
                "Bemærk: Kun DPÜ / B.2 kan betjenes på IB3.",
                "Poznámka: Na IB3 lze ovládat pouze DPÜ / B.2.", 
                "Napomena: Jedino DPÜ / B.2 može se upravljati na IB3.",
                "Opmerking: Op IB3 kunnen Alleen DPÜ/B.2. worden aangesloten ",
                "Megjegyzés: Az IB3-n csak DPÜ / B.2 működtethető.",
                "Notă: Doar DPÜ / B.2 poate fi operat pe IB3.",
                "Nota: Somente DPÜ / B.2 pode ser operado no IB3."
            };

        /// <summary>
        /// Tooltip noting that an internal component is built in but can be replaced by an external
        /// one, which turns the internal one off.
        /// </summary>
        public static String[] Tooltip_InternLSA81 = new String[]
            {
                "Hinweis: Eine LSA8 1 ist intern bereits verbaut, kann aber durch eine externe ersetzt werden. Dadurch wird die interne LSA8 1 deaktiviert!",
                "Hinweis: Eine LSA8 1 ist intern bereits verbaut, kann aber durch eine externe ersetzt werden. Dadurch wird die interne LSA8 1 deaktiviert!",
                "Note: An LSA8 1 is already installed internally, but can be replaced by an external one. This deactivates the internal LSA8 1!",
                "Note: Un LSA8 1 est déjà installé en interne, mais peut être remplacé par un externe. Ceci désactive le LSA8 1 interne!",
                "Nota: un LSA8 1 è già installato internamente, ma può essere sostituito da uno esterno. Questo disattiva l'LSA8 interno 1!",
                "Uwaga: LSA8 1 jest już zainstalowany wewnętrznie, ale można go zastąpić zewnętrznym. To dezaktywuje wewnętrzny LSA8 1!", 
                "Merk: En LSA8 1 er allerede installert internt, men kan erstattes av en ekstern. Dette deaktiverer den interne LSA8 1!",
                "Bemærk: En LSA8 1 er allerede installeret internt, men kan erstattes af en ekstern enhed. Dette deaktiverer den interne LSA8 1!",
                "Poznámka: LSA8 1 je již nainstalován interně, ale může být nahrazen externím. Tím se deaktivuje interní LSA8 1!", 
                "Napomena: LSA8 1 već je interno instaliran, ali može biti zamijenjen vanjskim. To deaktivira unutarnju LSA8 1!",
                "Opmerking: Een LSA8 1 intern al is geïnstalleerd, kan wel vervangen, maar met een extern. Hiermee schakelt u de interne LSA8-1",
                "Megjegyzés: Az LSA8 1 már beépítve van, de kicserélhető külső eszközzel. Ez kikapcsolja a belső LSA8 1-et!",
                "Notă: Un LSA8 1 este deja instalat intern, dar poate fi înlocuit cu unul extern. Aceasta dezactivează funcția internă LSA8 1!",
                "Nota: Um LSA8 1 já está instalado internamente, mas pode ser substituído por um externo. Isso desativa o LSA8 interno!"
            };

        /// <summary>
        /// Tooltip saying the entered destination is too long. It states no limit, unlike
        /// Dict_Tooltip_Destination_Too_Long.
        /// </summary>
        public static String[] Tooltip_ZielortZuLang = new String[]
            {
                "Der eingegebene Zielort ist zu lang!",
                "Der eingegebene Zielort ist zu lang!",
                "The entered destination is too long!",
                "La destination entrée est trop longue!",
                "La destinazione inserita è troppo lunga!",
                "Wprowadzony cel podróży jest za długi!", 
                "Den angitte destinasjonen er for lang!",
                "Den indtastede destination er for lang!",
                "Zadaný cíl je příliš dlouhý!", 
                "Uneseno odredište je predugo!",
                "De ingevoerde bestemming is te lang!",
                "A beírt cél túl hosszú!",
                "Destinația introdusă este prea lungă!",
                "O destino digitado é muito longo!"
            };

        /// <summary>
        /// Holds the same fourteen strings as Dict_Tooltip_Invalid_Characters_Destination in a
        /// separate array; an edit to one is not seen through the other.
        /// </summary>
        public static String[] Tooltip_ZielortUngueltigeZeichen = new String[]
            {
                "Es befinden sich ungültige Zeichen im Zielort!",
                "Es befinden sich ungültige Zeichen im Zielort!",
                "There are invalid characters in the destination!",
                "Il y a des caractères non valides dans la destination!",
                "Ci sono caratteri non validi nella destinazione!",
                "W miejscu docelowym są nieprawidłowe znaki!", 
                "Det er ugyldige tegn i destinasjonen!",
                "Der er ugyldige tegn i destinationen!",
                "V cíli jsou neplatné znaky!", 
                "Odredište ima nevažećih znakova!",
                "Er zijn ongeldige tekens in de bestemming!",
                "Az úticél érvénytelen karaktereket tartalmaz!",
                "Există caractere invalide în destinație!",
                "Existem caracteres inválidos no destino!"
            };
        #endregion
    }
};
