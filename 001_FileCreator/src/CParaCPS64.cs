using System.Collections;
using System.Collections.Generic;
using FileCreator.Parameter.CPS64;

namespace FileCreator     // klassen übergreifende deklarationen
{
    /// <summary>
    /// Collects the parameters of every CPS64 part into one name-to-value table (htParameter) and
    /// one ordered name list (ReihenfolgePara).
    /// </summary>
    public class CParaCPS64
    {
        public CParaCPS64(CKonfigCPS64 refDestinationData)
        {
            // FD is assigned first because every part constructor below receives it.
            FD = refDestinationData;

            cParaGerät = new ParaCPS64Gerät(FD);

            // Places are numbered 1 to 32 and stored at index Platz - 1. LSA8, LSA3 and DPÜ use
            // the same scheme, and InitParaCPS64 loops over the same counts.
            cParaPlatz = new ParaCPS64Platz[32];
            for (int Platz = 1; Platz <= 32; Platz++)
                cParaPlatz[Platz - 1] = new ParaCPS64Platz(Platz, FD);

            cParaRIF = new ParaRIF(1, FD);
            cParaSLÜ = new ParaSLÜ(1, FD);

            cParaLSA8 = new ParaLSA8[3];
            for (int Nr = 1; Nr <= 3; Nr++)
                cParaLSA8[Nr - 1] = new ParaLSA8(Nr, FD);

            cParaLSA3 = new ParaLSA3[8];
            for (int Nr = 1; Nr <= 8; Nr++)
                cParaLSA3[Nr - 1] = new ParaLSA3(Nr, FD);

            cParaDPÜ = new ParaDPÜ[31];
            for (int Nr = 1; Nr <= 31; Nr++)
                cParaDPÜ[Nr - 1] = new ParaDPÜ(Nr, FD);

            // ausgelagerte Init-Methode aufrufen
            InitParaCPS64();
        }

        // Initialisierungsmethode implementieren
        public void InitParaCPS64()
        {
            // ## füllen der HashTable und der Liste, Reihenfolge: Gerät, Plätze, RIF, SLÜ, LSA8, LSA3, DPÜ ##
            Übernehmen(cParaGerät.htParaGerät, cParaGerät.ReihenfolgePara);
            // A second call throws, because every name is already in htParameter.
            for (int i = 0; i < 32; i++)
                Übernehmen(cParaPlatz[i].htParaPlatzCPS64, cParaPlatz[i].ReihenfolgePara);
            Übernehmen(cParaRIF.htParaRIF, cParaRIF.ReihenfolgePara);
            Übernehmen(cParaSLÜ.htParaSLÜ, cParaSLÜ.ReihenfolgePara);
            for (int i = 0; i < 3; i++)
                Übernehmen(cParaLSA8[i].htParaLSA8, cParaLSA8[i].ReihenfolgePara);
            for (int i = 0; i < 8; i++)
                Übernehmen(cParaLSA3[i].htParaLSA3, cParaLSA3[i].ReihenfolgePara);
            for (int i = 0; i < 31; i++)
                Übernehmen(cParaDPÜ[i].htParaDPÜ, cParaDPÜ[i].ReihenfolgePara);

            // Hard-Codierte Zeilen...
            ReihenfolgePara.Add("ENDE der Parameter-Reihenfolge");  // die Ende-Para immer ans Ende
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException on a duplicate key, so parameter names must be
        /// unique across all parts. Hashtable enumeration has no fixed order, so the output order
        /// comes only from Reihenfolge.
        /// </summary>
        private void Übernehmen(Hashtable ht, List<string> Reihenfolge)
        {
            IDictionaryEnumerator iDictionaryEnumerator = ht.GetEnumerator();
            while (iDictionaryEnumerator.MoveNext())
                htParameter.Add(iDictionaryEnumerator.Entry.Key, iDictionaryEnumerator.Entry.Value);
            ReihenfolgePara.AddRange(Reihenfolge);
        }

        public ParaCPS64Gerät cParaGerät;
        public ParaCPS64Platz[] cParaPlatz;
        public ParaRIF cParaRIF;
        public ParaSLÜ cParaSLÜ;
        public ParaLSA8[] cParaLSA8;
        public ParaLSA3[] cParaLSA3;
        public ParaDPÜ[] cParaDPÜ;

        public Hashtable htParameter = new Hashtable();                    // alle Parameter mit Name und Wert aus den jew. Para-Klassen

        // eine neue Liste "ReihenfolgePara", in welche die Parameter-Reihenfolge geschrieben wird
        public List<string> ReihenfolgePara = new List<string>();

        public CKonfigCPS64 FD;                       // wird in den ctor mit den Werten übergeben, die später in Datei geschrieben werden

    }// ## class -End- ############################################

}// ## namespace -End- ##########################################
