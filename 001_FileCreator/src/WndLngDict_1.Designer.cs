namespace FileCreator
{
    public partial class WndLngDict_1 : System.Windows.Forms.Form
    {
        // Hilfsklasse, Objektnamen für Sprachtexte
        public System.Windows.Forms.Label lblLngDict_4x20_Zeichen_Matrix, 
            lblLngDict_Adresse,
            lblLngDict_Aktiv,
            lblLngDict_Anlagennummer, 
            lblLngDict_Bat_Kapazität_Ah,
            lblLngDict_Bat_Zielort, 
            lblLngDict_Betriebsdauertest, 
            lblLngDict_Blockierung, 
            lblLngDict_BL, 
            lblLngDict_Datum, 
            lblLngDict_Datei, 
            lblLngDict_Dimmwert, 
            lblLngDict_DL,
            lblLngDict_Eingang, 
            lblLngDict_Einschübe, 
            lblLngDict_Einzelleuchte, 
            lblLngDict_FS_Schleifenüberwachung, 
            lblLngDict_Funktionstest, 
            lblLngDict_gesch_DL, 
            lblLngDict_gesch_Joker, 
            lblLngDict_GeraeteTyp, 
            lblLngDict_GeraeteKonfig, 
            lblLngDict_Handrückschaltung, 
            lblLngDict_Inaktiv, 
            lblLngDict_Invertiert, 
            lblLngDict_Individuelle_Adresse,
            lblLngDict_Kapazität, 
            lblLngDict_Kanal, 
            lblLngDict_Keine_Überwachung, 
            lblLngDict_Konfiguration, 
            lblLngDict_Konfigurationdruck, 
            lblLngDict_Leuchte, 
            lblLngDict_Lüfter, 
            lblLngDict_minuten, 
            lblLngDict_Nachlaufzeit, 
            lblLngDict_Nachlaufzeit_min, 
            lblLngDict_Nr, 
            lblLngDict_Platz, 
            lblLngDict_Progr_Kontakt, 
            lblLngDict_Schaltungsart, 
            lblLngDict_Seite, 
            lblLngDict_Seriennummer, 
            lblLngDict_Shunt, 
            lblLngDict_SL_Schleifenüberwachung, 
            lblLngDict_Spracheinstellung, 
            lblLngDict_SpracheItemDeutsch, 
            lblLngDict_SpracheItemEnglisch, 
            lblLngDict_Strom, 
            lblLngDict_Stromabweichung, 
            lblLngDict_Stromkreis, 
            lblLngDict_Subnetmaske, 
            lblLngDict_TFT_Farbdisplay, 
            lblLngDict_Überwachung, 
            lblLngDict_Verknüpfung, 
            lblLngDict_Zeit, 
            lblLngDict_Zentrales_Dimmen, 
            lblLngDict_Zielort;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // WndLngDictionary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "WndLngDict_1";
            this.Text = "WndLngDictionary";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
