using System;

namespace FileCreator
{
    /// <summary>
    /// Speicherung der Konfiguration - Systemicon
    /// </summary>
    public class CExtKomponentenTyp
    {
        // Typen Prüfung: 
        private int Enumerator;

        /// <summary>
        /// NOT_AVAILABLE is 65535 (ushort.MaxValue). GetNextGerElementEnum returns it as its end
        /// marker, so a device address of 65535 cannot be told apart from "no further match".
        /// </summary>
        public const int    IB1           = 1,
                            IB2           = 2,
                            NOT_AVAILABLE = ushort.MaxValue;

        // Systemicon: ext. Komponenten-Typen
        //  Bsp. Zugriff: Aufruf Struktrurelement [0].Adresse, .IBNr
        public struct ExtGerAdrIBnr
        {
            public int Adresse;
            public int IBNr;
        }

        // Array der ext. Komponenten und deren Gesamtanzahl
        public ExtGerAdrIBnr[] arrstctExtGer;
        /// <summary>
        /// AddExtKomponente never updates this count, so it can differ from arrstctExtGer.Length
        /// unless it is set separately.
        /// </summary>
        public int GesAnzahlExtGer;                     // nach new nötig, nicht vergessen

        /// <summary>
        /// Klassen-Konstruktor
        /// Vorgabe eines leeren Arrays der ext. Komponenten
        /// </summary>
        public CExtKomponentenTyp()
        {
            // The array starts empty rather than null, so AddExtKomponente can read Length on its
            // first call and both counters return 0.
            arrstctExtGer = new ExtGerAdrIBnr[0];
        }

        /// <summary>
        /// Anzahl der externe Geräte, die mit "IB1" und "IB2" gekennzeichnet sind
        /// </summary>
        public int AnzahlExtGerAnIB1()
        {
            int iCounter = 0;

            // The field is public and can be set to null from outside; in that case the count is
            // 0.
            if (arrstctExtGer == null) { return 0; }

            for (int i = 0; i <= arrstctExtGer.Length - 1; i++)
            {
                if (arrstctExtGer[i].IBNr == IB1) { iCounter = iCounter + 1; }
            }
            return iCounter;
        }

        public int AnzahlExtGerAnIB2()
        {
            int iCounter = 0;

            if (arrstctExtGer == null) { return 0; }

            for (int i = 0; i <= arrstctExtGer.Length - 1; i++)
            {
                if (arrstctExtGer[i].IBNr == IB2) { iCounter = iCounter + 1; }
            }
            return iCounter;
        }

        /// <summary>
        /// Komponente hinzufügen (Adresse, IB1..2)
        /// </summary>
        public void AddExtKomponente(int GerAdr, int IBnr)    // GerAdr für LSA 1..3, sonst 0
        {
            // Array.Resize allocates a new array and copies into it on every call, so n additions
            // copy O(n²) elements. Any reference to the old array held elsewhere does not see the
            // new entry.
            Array.Resize(ref arrstctExtGer, arrstctExtGer.Length + 1);
            arrstctExtGer[arrstctExtGer.Length - 1].Adresse = GerAdr;
            arrstctExtGer[arrstctExtGer.Length - 1].IBNr = IBnr;
        }

        /// <summary>
        /// Call this before each new scan. The one cursor is shared by every IB number passed to
        /// GetNextGerElementEnum.
        /// </summary>
        public void ResetEnumerator()
        {
            Enumerator = 0;
        }

        // Gibt für GetNextGerElementEnum die Gerätenummer zurück, wenn der IB am Gerätetyp mit 
        // IB1 bzw. IB2 enthalten ist
        public int GetNextGerElementEnum(int IB_Nr)
        {
            // Enumerator is a cursor into arrstctExtGer. Example: with entries (5,IB1), (7,IB2),
            // (9,IB1), successive calls with IB1 after a reset return 5, then 9, then
            // NOT_AVAILABLE.
            if (Enumerator == arrstctExtGer.Length)
                return CExtKomponentenTyp.NOT_AVAILABLE;

            for (int i = Enumerator; i <= arrstctExtGer.Length - 1; i++)
            {
                if (arrstctExtGer[i].IBNr == IB_Nr)
                {
                    // The cursor moves past the match, so the next call resumes behind it.
                    Enumerator++;
                    return arrstctExtGer[i].Adresse;
                }
                // Non-matching entries are consumed as well. A later call with the other IB number
                // will not see them until ResetEnumerator is called.
                Enumerator++;
            }
            return CExtKomponentenTyp.NOT_AVAILABLE;    // Ende ist erreicht.           
        }
    }
    // ##################################################################################
    //                       CLSA3-Subklasse: 
    // ##################################################################################
    /// <summary>
    /// LSA3-Speicherung
    /// </summary>
    public class CLSA3 : CExtKomponentenTyp // Systemicon-Klasse LSA3
    {
        #region Construction & Clean-up - CLSA3

        /// <summary>
        /// Konstruktor:
        /// keine Besonderheiten
        /// </summary>
        public CLSA3()
        {
        }
        #endregion
    }
    // ##################################################################################
    //                      CSKU_Konfiguration-Subklasse: 
    // ##################################################################################
    /// <summary>
    /// SKU-Speicherung
    /// </summary>
    public class SKU_Konfiguration
    {
        #region Local types and constants - CSKU_Konfiguration

        /// <summary>
        /// These have the same values as CExtKomponentenTyp.IB1/IB2 but are separate constants,
        /// because this class does not derive from it.
        /// </summary>
        public const int IB1 = 1,
                         IB2 = 2;

        /// <summary>
        /// SKU-Typen-Enumeration
        /// </summary>
        public enum eSKUTyp
        {
            /// <summary>
            /// The values are implicit (0..5, as the trailing comments show). Inserting a member in
            /// the middle renumbers every member after it.
            /// </summary>
            UNKNOWN = 0,
            SKU_4x2A,               // 1    4x2A SKU-Berechnung
            SKU_2x4A,               // 2    2x4A SKU-Berechnung
            SKU_1x6A,               // 3    1x6A SKU-Berechnung
            US_24V,                 // 4    US_24V_Akku_FELD (0xFE)
            SKE_2x3A                // 5    2x3A SKE-Berechnung
        }

        /// <summary>
        ///  Systemicon-interne Einschub-Eigenschaften:
        ///  eSKUTyp SKUtyp;                     // SKU-Typ: 4x2A, 2x4A, 1x6A, US-Block, 2X3A
        ///  IBNr  1..2                          // IB 1..2
        ///  EinschubNr                          // Intern Einschub-Block-Nr (einschl. US24-Einschub)
        ///  bool    bIsBelegt;                  // true: Der Einschub ist belegt
        /// </summary>
        public struct EinschubProps
        {
            public eSKUTyp SKUtyp;
            public int IBNr;
            public int EinschubNr;
            public bool bIsBelegt;
        }
        #endregion

        #region Global data members - CSKU_Konfiguration
        /// <summary>
        /// Speicher (Array) für Einschub-Struktur EinschubProps, wächst mit AddExtKomponente()
        /// </summary>
        public EinschubProps[] arrstctPlatzProperties;

        /// <summary>
        /// US-Stromkreisanmeldung (nur Länge 24, 0..23)
        /// </summary>
        public bool[] US_StromkreisAngemeldet;
        #endregion

        #region Construction & Clean-up - CSKU_Konfiguration
        /// <summary>
        /// Konstruktor der Klasse
        /// </summary>
        public SKU_Konfiguration()
        {
            arrstctPlatzProperties = new EinschubProps[0];
            // There are 24 entries, indices 0..23, and all start false.
            US_StromkreisAngemeldet = new bool[24];     // GMAX_US_STROMKREISE
        }
        #endregion

        #region Initialisierung - CSKU_Konfiguration
        /// <summary>
        /// Einschub-Komponenten - Speicherung von Typ, IB-Nr, Einschubnummer, Belegt
        /// </summary>
        public void AddExtKomponente(eSKUTyp SKUtyp, int IBNr, int EinschubNr, bool bIsBelegt)
        {
            // This grows the array the same way as CExtKomponentenTyp.AddExtKomponente: a full
            // copy on every call.
            Array.Resize(ref arrstctPlatzProperties, arrstctPlatzProperties.Length + 1);
            arrstctPlatzProperties[arrstctPlatzProperties.Length - 1].SKUtyp = SKUtyp;
            arrstctPlatzProperties[arrstctPlatzProperties.Length - 1].IBNr = IBNr;
            arrstctPlatzProperties[arrstctPlatzProperties.Length - 1].EinschubNr = EinschubNr;
            arrstctPlatzProperties[arrstctPlatzProperties.Length - 1].bIsBelegt = bIsBelegt;
        }

        /// <summary>
        /// Main-Window: Visualisierung des Systemicon SKU-Position-Properties (PlatzNr ab 1)
        /// </summary>
        public EinschubProps GetSKUproperties(int PlatzNr)
        {
            // PlatzNr is 1-based, so PlatzNr 1 reads index 0. A value of 0 or above the number of
            // entries throws IndexOutOfRangeException. The struct is returned by value, so changes
            // to it are not written back.
            return arrstctPlatzProperties[PlatzNr - 1];
        }
        #endregion
    }
}
