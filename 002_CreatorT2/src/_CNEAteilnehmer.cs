using System;

namespace CreatorT2
{
    /// <summary>
    /// Teilnehmer (Leuchte) an einer Line der NEA ICU; je Line 99 Teilnehmer
    /// </summary>
    [Serializable]
    public class CNEAteilnehmer
    {
        public enum eTyp
        {
            Unbelegt,
            TeilnehmerNEA,
            NEAskue
        }

        public enum eSchaltungsArt
        {
            BL,
            DL,
            gDL
        }

        public int Nr;
        private eTyp lTyp = eTyp.Unbelegt;
        public eSchaltungsArt sArt = eSchaltungsArt.BL;
        public string Zielort = string.Empty;
        public int Dimmwert = 50;

        // Verknüpfungen einer gesteuerten Dauerlicht-Leuchte (gDL) mit LSA8/LSA3/DPÜ, null = keine Verknüpfung
        public CVerknüpfung[] verknListe = new CVerknüpfung[2];

        public CNEAteilnehmer(int nr)
        {
            Nr = nr;
        }

        public eTyp Ltyp
        {
            get { return lTyp; }
            set { lTyp = value; }
        }

        public eTyp GetLTyp()
        {
            return lTyp;
        }

        /// <summary>
        /// Legt die ersten anzahl Verknüpfungen an (vorhandene bleiben erhalten), die übrigen werden entfernt.
        /// </summary>
        public void aktiviereVerkn(int anzahl)
        {
            // The array always has two slots. For example, anzahl 1 keeps or creates slot 0 and
            // clears slot 1; 2 or more keeps both; 0 or less clears both.
            for (int i = 0; i < verknListe.Length; i++)
            {
                if (i < anzahl)
                {
                    if (verknListe[i] == null)
                        verknListe[i] = new CVerknüpfung();
                }
                else
                    verknListe[i] = null;
            }
        }

        public void setVerkn(int index, CKomponente Komponente)
        {
            // Replaces any existing link. The index must be 0 or 1, otherwise an
            // IndexOutOfRangeException is thrown.
            verknListe[index] = new CVerknüpfung(Komponente);
        }
    }
}
