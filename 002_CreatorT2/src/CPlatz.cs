using System;

namespace CreatorT2
{
    [Serializable]
    public class CPlatz
        //Jedes Objekte vom Typ Platz Hat einen eindeutigen Platznummer
        //Der Platz Typ Referenziert einen 19" Einschub (Einschubplatz)
        //Im IB des K2 auf dem PCB gibt es 16 Plätze für 19" Einschübe, die in positiver Logik (Interner Platz) zu betrachten sind
        //Für Extern angeschlossene IBs ist auch eine Nummerierung von 1-16 der Einschübe vorzusehen
    {
        public const int MAX_NR_PLATZ_INTERN = 16;
        public const int MAX_NR_PLATZ_EXTERN = 16;

        public enum ePlatzInterOderExtern
        {
            Intern,
            Extern
        };

        public int Nr;
        public eIB IB;
        public enum eZustandPlatz
        {
            Frei,
            Belegt,
            Verdeckt
        }
        public eZustandPlatz ZustandPlatz;
        public CEinschub Einschub;
        public CPlatz(int PlatzNr)
        {
            Nr = PlatzNr;
        }

        /// <summary>
        /// Maps an internal place 1 to 16 to the index 0 to 15. Above 16 it shows an error box and
        /// returns 0, the same index as place 1.
        /// </summary>
        public static int AccessIntern(int PlatzNr)
        {
            if (PlatzNr > MAX_NR_PLATZ_INTERN)
            {
                System.Windows.Forms.MessageBox.Show("Error CPlatz::AccessIntern()");
                return 0;
            }
            else
                return (PlatzNr - 1);
        }
        public static int AccessIB1(int PlatzNr)
        {
            return AccessIntern(PlatzNr);
        }

        /// <summary>
        /// External places follow the 16 internal ones, so IB2 place 3 gives 16 + 3 - 1 = 18. The
        /// combined index range is 0 to 31.
        /// </summary>
        public static int AccessExtern(int PlatzNr)
        {
            if (PlatzNr > MAX_NR_PLATZ_EXTERN)
            {
                System.Windows.Forms.MessageBox.Show("Error CPlatz::AccessExtern()");
                return 0;
            }
            else
                return (MAX_NR_PLATZ_INTERN + PlatzNr - 1);
        }
        public static int AccessIB2(int PlatzNr)
        {
            return AccessExtern(PlatzNr);
        }

        public static int AccessIB1or2(eIB _IB, int PlatzNr)
        {
            if (_IB == eIB.IB1)
                return AccessIB1(PlatzNr);
            else if (_IB == eIB.IB2)
                return AccessIB2(PlatzNr);

            // Any other IB returns 666, which lies outside both index ranges.
            return 666;
        }

        public CEinschub.eBelegungTyp GetBelegungsTypVomEinschub()
        {
            // A place without an insert counts as empty.
            if (Einschub == null)
                return CEinschub.eBelegungTyp.Unbelegt;

            return Einschub.GetEinschubTyp();
        }
    }
}
