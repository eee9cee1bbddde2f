using System.Collections;
using System.Collections.Generic;
using FileCreator.Parameter.CLS;

namespace FileCreator     // klassen übergreifende deklarationen
{
    public class CParaCLS
    {
        public CParaCLS(CKonfigCLS refDestinationData)
        {
            FD = refDestinationData;

            cParaGerät = new ParaGerät(FD);

            cParaPlatz = new ParaPlatz[1];
            // Stations are numbered from 1 and stored at index Platz - 1, so the array size and
            // the loop bound must change together.
            for (int Platz = 1; Platz <= 1; Platz++)
            {
                cParaPlatz[Platz - 1] = new ParaPlatz(Platz, FD);
            }

            // ausgelagerte Init-Methode aufrufen
            InitParaCLS();
        }

        // Initialisierungsmethode implementieren
        public void InitParaCLS()
        {
            // ## füllen der HashTable ##
            IDictionaryEnumerator iDictionaryEnumerator = cParaGerät.htParaGerät.GetEnumerator();
            // Hashtable.Add throws ArgumentException on a duplicate key, so parameter names must
            // be unique across the device and all stations. Calling InitParaCLS a second time
            // throws for the same reason.
            while (iDictionaryEnumerator.MoveNext())
                htParameter.Add(iDictionaryEnumerator.Entry.Key, iDictionaryEnumerator.Entry.Value);

            for (int i = 0; i < cParaPlatz.Length; i++)
            {
                iDictionaryEnumerator = cParaPlatz[i].htParaPlatz.GetEnumerator();
                while (iDictionaryEnumerator.MoveNext())
                    htParameter.Add(iDictionaryEnumerator.Entry.Key, iDictionaryEnumerator.Entry.Value);
            }

            // füllen der Liste: die ReihenfolgePara aus ParaGerät und ParaPlatz übernehmen...
            ReihenfolgePara.AddRange(cParaGerät.ReihenfolgePara);
            // Device order comes first, then each station in array order, and the end marker is
            // appended after all of them.
            for (int j = 0; j < cParaPlatz.Length; j++)
                ReihenfolgePara.AddRange(cParaPlatz[j].ReihenfolgePara);

            // Hard-Codierte Zeilen...
            ReihenfolgePara.Add("ENDE der Parameter-Reihenfolge");  // die Ende-Para immer ans Ende
        }

        public ParaGerät cParaGerät;
        public ParaPlatz[] cParaPlatz;

        public Hashtable htParameter = new Hashtable();                    // alle Parameter mit Name und Wert aus den jew. Para-Klassen

        // eine neue Liste "ReihenfolgePara", in welche die Parameter-Reihenfolge geschrieben wird
        public List<string> ReihenfolgePara = new List<string>();

        public CKonfigCLS FD;                       // wird in den ctor mit den Werten übergeben, die später in Datei geschrieben werden

    }// ## class -End- ############################################

}// ## namespace -End- ##########################################
