using System;

namespace CreatorT2
{
    /// <summary>
    /// Keeps the external components as (address, IB number) pairs in the order they were added.
    /// </summary>
    public class CExtKomponentenTyp
    {
        public const int IB1 = 1;
        public const int IB2 = 2;
        public const int NOT_AVAILABLE = 65535;

        public CExtKomponentenTyp.ExtGerAdrIBnr[] arrstctExtGer;
        public int GesAnzahlExtGer;

        public CExtKomponentenTyp()
        {
            arrstctExtGer = new ExtGerAdrIBnr[0];
        }

        public int AnzahlExtGerAnIB1()
        {
            int AnzExtGer = 0;

            if (arrstctExtGer == null)
                return 0;

            for (int Zähler = 0; Zähler <= (arrstctExtGer.Length - 1); Zähler++)
            {
                if (arrstctExtGer[Zähler].IBNr == IB1)
                    AnzExtGer = AnzExtGer + 1;
            }
            return AnzExtGer;
        }

        public int AnzahlExtGerAnIB2()
        {
            int AnzExtGer = 0;

            if (arrstctExtGer == null)
                return 0;

            for (int Zähler = 0; Zähler <= (arrstctExtGer.Length - 1); Zähler++)
            {
                if (arrstctExtGer[Zähler].IBNr == IB2)
                    AnzExtGer = AnzExtGer + 1;
            }
            return AnzExtGer;
        }

        public void AddExtKomponente(int GerAdr, int IBnr)
        {
            // Array.Resize allocates a new array and copies it on every add. The fields are set
            // directly on the array element; because ExtGerAdrIBnr is a struct, setting them on a
            // local copy would leave the array unchanged.
            Array.Resize(ref arrstctExtGer, arrstctExtGer.Length + 1);
            arrstctExtGer[arrstctExtGer.Length - 1].Adresse = GerAdr;
            arrstctExtGer[arrstctExtGer.Length - 1].IBNr    = IBnr;
        }

        int Enumerator;

        public void ResetEnumerator()
        {
            Enumerator = 0;
        }

        public int GetNextGerElementEnum(int IB_Nr)
        {
            if (Enumerator == arrstctExtGer.Length)
                return NOT_AVAILABLE;       // Ende des Arrays erreicht

            // Enumerator advances once for every inspected element, including the match, so the
            // next call resumes right after the match. Example: IB numbers [1, 2, 1] with IB_Nr 1
            // return the address at index 0, then the one at index 2, then NOT_AVAILABLE. Call
            // ResetEnumerator before a new pass, because changing IB_Nr mid-pass skips the
            // elements already passed.
            for (int i = Enumerator; i <= (arrstctExtGer.Length - 1); i++)      // i = Startindex, i <= Endindex,i++ hochzählen,
            {
                if (arrstctExtGer[i].IBNr == IB_Nr)             // Element i des struct-Array ExtGerAdrIBnr gehört zum gesuchten IB
                {
                    Enumerator += 1;                            // Element gefunden, also Index hochzählen.
                    return arrstctExtGer[i].Adresse;            // und Adresse der ext. Komponente sofort zurück geben
                }

                Enumerator += 1;            // anderes IB, also Index hochzählen, dann mit for-Schleife auf das nächste Struct-Arrayelement.
            }

            return NOT_AVAILABLE;           // Wenn bis zum Ende alle Index durch sind dann NOT_AVAILABLE zurück geben.
        }

        public struct ExtGerAdrIBnr
        {
            public int Adresse;
            public int IBNr;
        }
    }
}
