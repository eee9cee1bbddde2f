using System.Collections;
using System.Collections.Generic;
using FileCreator.Parameter.BNS;

namespace FileCreator     // klassen übergreifende deklarationen
{
    public class CParaBNS
    {
        public CParaBNS(CKonfigBNS refDestinationData)
        {
            FD = refDestinationData;

            // FD is assigned first because each parameter class receives it in its constructor.
            cParaGerät = new ParaGerät(FD);

            cParaPlatz = new ParaPlatz[2];
            // Platz numbers run from 1 to 2 and are stored at index Platz - 1, so Platz 2 sits in
            // cParaPlatz[1].
            for (int Platz = 1; Platz <= 2; Platz++)
            {
                cParaPlatz[Platz - 1] = new ParaPlatz(Platz, FD);
            }

            // ausgelagerte Init-Methode aufrufen
            InitParaBNS();
        }

        // Initialisierungsmethode implementieren
        public void InitParaBNS()
        {
            // ## füllen der HashTable ##
            //++++++++++++++++++++++++

            IDictionaryEnumerator iDictionaryEnumerator = cParaGerät.htParaGerät.GetEnumerator();
            // Hashtable.Add throws on a duplicate key, so parameter names must be unique across
            // ParaGerät and both ParaPlatz tables; calling this method a second time throws for
            // the same reason.
            for (int i = 0; i < cParaGerät.htParaGerät.Count; i++)
                if (iDictionaryEnumerator.MoveNext()) htParameter.Add(iDictionaryEnumerator.Entry.Key, iDictionaryEnumerator.Entry.Value);

            // ##
            for (int i = 0; i < 2; i++)
            {
                iDictionaryEnumerator = cParaPlatz[i].htParaPlatz.GetEnumerator();
                for (int j = 0; j < cParaPlatz[i].htParaPlatz.Count; j++)
                    if (iDictionaryEnumerator.MoveNext()) htParameter.Add(iDictionaryEnumerator.Entry.Key, iDictionaryEnumerator.Entry.Value);
            }

            //++++++++++++++++++++++++


            // füllen der Liste !!!!!
            //+++++++++++++++++++++++

            // die ReihenfolgePara aus ParaGerät übernehmen...
            for (int i = 0; i < cParaGerät.ReihenfolgePara.Count; i++)
            {
                    ReihenfolgePara.Add(cParaGerät.ReihenfolgePara[i]);
            }
            // die ReihenfolgePara aus ParaPlatz übernehmen...
            for (int j = 0; j < 2; j++)
            {
                // The resulting order is all ParaGerät entries, then Platz 1, then Platz 2, with
                // the end marker appended last.
                for (int i = 0; i < cParaPlatz[j].ReihenfolgePara.Count; i++)
                {
                        ReihenfolgePara.Add(cParaPlatz[j].ReihenfolgePara[i]);
                }
            }
            //+++++++++++++++++++++++

            // Hard-Codierte Zeilen...
            ReihenfolgePara.Add("ENDE der Parameter-Reihenfolge");  // die Ende-Para immer ans Ende
        }

        public ParaGerät cParaGerät;
        public ParaPlatz[] cParaPlatz;

        public Hashtable htParameter = new Hashtable();                    // alle Ini-Parameter werden mit Name und Wert aus den jew. Para-Klassen
        // im ctor eingelesen und der htParameter gefüllt

        // eine neue Liste "ReihenfolgePara", in welche die neue Parameter-Reihenfolge geschrieben wird
        public List<string> ReihenfolgePara = new List<string>();

        public CKonfigBNS FD;                       // wird in den ctor mit den Werten übergeben, die später in Datei geschrieben werden

   }// ## class -End- ############################################

}// ## namespace -End- ##########################################
