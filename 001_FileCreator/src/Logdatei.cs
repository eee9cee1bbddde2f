using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FileCreator {
    //====================================================
    
    // Realisiert das Fenster zur Anzeige der Logdatei im Klartext
    public partial class Wnd_Logdatei : Form
    {
        // Deklarationen
        public delCloseLogForm closer;

        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
        
        // Klassenkonstruktor
        public Wnd_Logdatei(byte[] data)
        {
            InitializeComponent();                                          // Initialisierung der GUI

            // This constructor leaves closer unset. The creator has to assign it before the form
            // closes, because Wnd_Logdatei_FormClosed invokes it without a check.
            fillTextBox(data);                                              // Initialisierung der TextBox mit dem übergebenen Log
        }

        // Konstruktor für die zeilenweise heruntergeladene Logdatei
        public Wnd_Logdatei(List<string> log)
        {
            InitializeComponent();
            tBoxLog.Lines = log.ToArray();
            closer = delegate { };                                          // kein Hauptfenster zu notifizieren
        }

        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

        // TextBox mit der Logdatei-Datei füllen
        private void fillTextBox(byte[] data)
        {
            tBoxLog.Text = byteToString(data);                              // Umwandlung des übergebenen Byte-Arrays in "normal" lesbaren Text
        }

        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

        // Erstelle aus byte-Array (hex-ASCII) ein string
        private String byteToString(byte[] hex)
        {
            // Starts as null, so an empty array yields null. Assigning null to TextBox.Text shows
            // an empty box.
            String ret = null;
            foreach (byte b in hex)
            {
                // Each byte becomes the char with the same code, so 0xE4 shows as 'ä'. Multi-byte
                // encodings such as UTF-8 are not decoded.
                ret += Convert.ToChar(Convert.ToInt32(b)).ToString();       // neuen Buchstaben erfolgt (von byte-cast auf int, auf char
            }                                                               // welches in einem string endet

            return ret;                                                     // gebe den Text zurück
        }

        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++

        // Schließe Logform
        private void Wnd_Logdatei_FormClosed(object sender, FormClosedEventArgs e)
        {
            // closer must be non-null here. Only the list constructor gives it a default.
            closer();                                                       // notifiziere Hauptfenster
        }

        //+++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
    }
}
