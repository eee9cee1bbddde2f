/*
 * Holds the user-interface texts of the start window, the main form and the USB preparation window
 * as public static string arrays, one array per text, with one element per language slot. In the
 * seven-element arrays slot 1 holds German, slot 2 English and slot 6 Norwegian, while slots 3 to
 * 5 are empty strings. Slot 0 usually repeats slot 1, but in two arrays it holds an
 * underscore-joined key form instead. No field is readonly, so any code can replace an array or
 * its entries at run time.
 */
namespace Selector {
    public static class CTexte {

        #region StartUpWindow

        public static string[] WndStartUp_SteuerteilSTND = new string[7] { "4-zeiliges Steuerteil", "4-zeiliges Steuerteil", "4-line controller", "", "", "", "4-linjers kontrollseksjon" };
        public static string[] WndStartUp_Titelzeile = new string[7] { "Syvivo_Anlagen_Konfiguratior", "Syvivo Anlagen Konfigurator", "Syvivo System Configurator", "", "", "", "Syvivo systemkonfigurator" };
        /// <summary>
        /// Unlike its neighbours this array has fourteen slots, all of them filled. An index from 7
        /// to 13 is valid here but throws IndexOutOfRangeException on every seven-element array in
        /// this class.
        /// </summary>
        public static string[] WndStartUp_Steuerteil = new string[14] { "Steuerteil", "Steuerteil", "Control", "Contrôle", "Controllo", "Kontrola", "Kontroll", "Kontrol", "Ovládání", "Kontrola", "Controle", "Ellenőrzés", "Control", "Controle" };
        public static string[] WndStartUp_Stromkreis = new string[7] { "Anzahl Stromkreise", "Anzahl Stromkreise", "Number of circuits", "", "", "", "Antall kurser" };
        public static string[] WndStartUp_AbbruchBtn = new string[7] { "Abbruch", "Abbruch", "Cancel", "", "", "", "Riving" };
        public static string[] WndStartUp_KonfigLaden = new string[7] { "Konfiguration laden", "Konfiguration laden", "Load configuration", "", "", "", "Last inn konfigurasjon" };
        #endregion
        #region Form1;

        /// <summary>
        /// The leading spaces in slots 1 and 2 are part of the text, so they appear as indentation
        /// wherever the string is shown.
        /// </summary>
        public static string[] Dict_Abfrage_TFTStTeil = new string[7] { "TFT_Steuerteil_qm", "        TFT-Steuerteil ?", "    TFT display device ?", "", "", "", "TFT kontroll del?" };
        /// <summary>
        /// The backslash-escaped quotes place literal quotation marks around cfg in the displayed
        /// message.
        /// </summary>
        public static string[] Dict_DateiExtensionFalsch  = new string[7] { "Keine gültige Konfigurationsdatei \"cfg\"!", "Keine gültige Konfigurationsdatei \"cfg\"!", "No valid configuration file \"cfg\")!","","","","Ingen gyldig konfigurasjonsfil \"cfg\"!" };
        public static string[] Dict_CloseDia_Speichern = new string[7] { "Speichern" , "Speichern", "Save", "", "", "", "Spare" };
        public static string[] Dict_CloseDia_NichtSpeichern = new string[7] { "Nicht Speichern", "Nicht Speichern", "Do not save", "", "", "", "Ikke lagre" };
        public static string[] Dict_CloseDia_Message = new string[7] { "Möchten sie die Änderungen Speichern?", "Möchten sie die Änderungen Speichern?", "Would you like to save the changes?", "", "", "", "Vil du lagre endringene?" };
        public static string[] Dict_CloseDia_WndText = new string[7] { "Konfigurator beenden", "Konfigurator beenden", "Close Configurator", "", "", "", "Slutt konfigurator" };
        public static string[] Dict_Hinweis = new string[7] { "Hinweis", "Hinweis", "Note", "", "", "", "Hint" };
        public static string[] Dict_Neue_Anlage = new string[7] { "neue Anlage", "neue Anlage", "new Device", "", "", "", "ny plante" };
        public static string[] Dict_Gruppenkonfiguration = new string[7] { "CAN Projekt anlegen/öffnen", "CAN Projekt anlegen/öffnen", "Create / open CAN project", "", "", "", "Opprett / åpne CAN-prosjekt" };
        #endregion

        #region wndUsbFormat

        public static string[] USB_WindowText = new string[7] { "USB Stick vorbereiten", "USB Stick vorbereiten", "Prepare USB Stick", "", "", "", "Forbered USB-pinnen" };
        public static string[] USB_CreateFolder = new string[7] { "Ordner anlegen", "Ordner anlegen", "Create Folder", "", "", "", "Opprett mappe" };

        /// <summary>
        /// Slot 6 is empty here, so a Norwegian lookup of this prompt yields an empty string, just
        /// as slots 3 to 5 do.
        /// </summary>
        public static string[] USB_ChooseVolume = new string[7] { "Bitte wählen sie ein Laufwerk aus.", "Bitte wählen sie ein Laufwerk aus.", "Please choose a drive.", "", "", "", "" };
        public static string[] USB_NoDriveAvailable = new string[7] { "Kein USB Laufwerk verfügbar!", "Kein USB Laufwerk verfügbar!", "No usb-drive available!", "", "", "", "Vennligst velg en stasjon." };
        public static string[] USB_FolderExists = new string[7] { "Ordner bereits vorhanden!", "Ordner bereits vorhanden!", "Folder already exists!", "", "", "", "Mappe eksisterer allerede!" };
        public static string[] USB_FolderCreated = new string[7] { "Ordner erfolgreich erzeugt!", "Ordner erfolgreich erzeugt!", "Created folder successfully!", "", "", "", "Mappe opprettet med hell!" };
        /// <summary>
        /// Slots 1 to 3 end with a colon and a space, so any detail appended directly after the
        /// text is separated from it.
        /// </summary>
        public static string[] USB_FolderCreatingFailed = new string[7] { "Ordner erzeugen fehlerhaft: ", "Ordner erzeugen fehlerhaft: ", "Folder create faulty: ", "", "", "", "Mapper genererer feil:" };
        #endregion

    }
} // end of namespace Selector
