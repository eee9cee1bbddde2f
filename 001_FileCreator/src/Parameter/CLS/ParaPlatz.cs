/*
 * Builds the parameter set for one site: two entries of its own plus the Sk parameter sets it
 * owns, four for the CLS system type and two otherwise. The Sk entries are merged into htParaPlatz
 * and ReihenfolgePara. Order in the constructor matters: InitPara adds the site entries first, the
 * ParaSk objects are built next, and only then do the copy methods gather their entries. The
 * ordered list therefore starts with the site entries, followed by each Sk's entries in Sk order.
 */
using System.Collections;
using System.Collections.Generic;

using FileCreator.GlobalStct.CLS;


namespace FileCreator.Parameter.CLS
{
    public class ParaPlatz
    {
        //
        // globale Variablen
        //
        private CKonfigCLS KfD;
        private int Platz;
        /// <summary>
        /// Sized by system type in the constructor; the copy methods loop over 4 entries unless the
        /// type is CLS2Sk, so array size and loop count must agree.
        /// </summary>
        private ParaSk[] ParaSk;

        //
        // Deklaration Parameter
        //
        public Hashtable htParaPlatz = new Hashtable();                 // Hashtable indiziert ueber Name
        public List<string> ReihenfolgePara = new List<string>();       // Hashtable Reihenfolge Parameter


        #region Methoden

        //
        // jede Para dieser Klasse schreibt auf:   
        //      KfD.aL[0][Platz].
        //
        public ParaPlatz(int Platz, CKonfigCLS refDestinationData)
        {
            this.Platz = Platz;
            KfD = refDestinationData;

            InitPara();

            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                // jeder ParaPlatz haelt 4 ParaSk
                this.ParaSk = new ParaSk[4];
                this.ParaSk[0] = new ParaSk(Platz, 1, KfD);
                this.ParaSk[1] = new ParaSk(Platz, 2, KfD);
                this.ParaSk[2] = new ParaSk(Platz, 3, KfD);
                this.ParaSk[3] = new ParaSk(Platz, 4, KfD);
            }
            else
            {
                // jeder ParaPlatz haelt 2 ParaSk
                this.ParaSk = new ParaSk[2];
                this.ParaSk[0] = new ParaSk(Platz, 1, KfD);
                this.ParaSk[1] = new ParaSk(Platz, 2, KfD);
            }

            CopyParaToHashTable();
            CopyParaReihenfolgeList();

        }

        //
        // alle Parameter vom ParaSk in eine Hashtable kopieren, 
        // einfacher wenn man alles abgesammelt hat.
        //
        public void CopyParaToHashTable()
        {
            // Copies key/value pairs one at a time; Hashtable.Add throws ArgumentException if a Sk
            // parameter name is already present in htParaPlatz.
            IDictionaryEnumerator IDicEnu;
            int cntSk = 4;
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
                cntSk = 2;

            for (int i = 0; i < cntSk; i++)
            {
                IDicEnu = ParaSk[i].htParaSk.GetEnumerator();
                for (int j = 0; j < ParaSk[i].htParaSk.Count; j++)
                {
                    if (IDicEnu.MoveNext())
                        htParaPlatz.Add(((DictionaryEntry)IDicEnu.Current).Key, ((DictionaryEntry)IDicEnu.Current).Value);
                }
            }
        }

        //
        // alle Parameter der ParaSk in eine List kopieren
        //
        public void CopyParaReihenfolgeList()
        {
            // Order within each Sk is kept and Sk 1 precedes Sk 2, giving the stable sequence that
            // the unordered hash table cannot provide.
            int cntSk = 4;
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
                cntSk = 2;

            for (int i = 0; i < cntSk; i++)
            {
                for (int j = 0; j < ParaSk[i].ReihenfolgePara.Count; j++)
                {
                    this.ReihenfolgePara.Add(ParaSk[i].ReihenfolgePara[j]);
                }
            }
        }
        
        //
        // initialisieren aller Parameter fuer die Einstellungen der SK
        //
        public void InitPara()
        {
            CParameter Para;

            // Kennung
            Para = new CParameter("Platz.Kennung."+Platz, null, null, bIsParaUsed_Platz, null, null, null, null);
            htParaPlatz.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);

            // Typ
            Para = new CParameter("Platz.Typ." + Platz, null, null, null, GetValueMask_Typ, WriteRamFileMethode_Typ, InitParaEnv_Typ, null);
            htParaPlatz.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);
        }

        #endregion

        #region public Para Dependencies Methoden
        
        /// <summary>
        /// The site always counts as in use.
        /// </summary>
        private bool bIsParaUsed_Platz(IParaValueFile Ip)
        {
            return true;
        }

        private object GetValueMask_Typ(IParaValueFile Ip)
        {
            // Returns a boxed int, not a byte; the writer for this entry is empty, so the value is
            // never written to KfD here.
            return 4;       // 0100
        }

        private void WriteRamFileMethode_Typ(IParaValueFile Ip)
        { }      

        private void InitParaEnv_Typ()
        { }

        #endregion
    }
}
