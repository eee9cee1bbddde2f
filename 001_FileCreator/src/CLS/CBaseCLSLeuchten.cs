/*
 * Keeps an in-memory list of luminaire records and looks up a record's current by exact name. Each
 * record holds the four text fields as given plus integers converted from them. AddBaseEintrag
 * grows the array by one for each accepted record and raises the public counter, so counter and
 * array length stay equal as long as nothing else writes the counter. GetLedNennstrom scans up to
 * that counter.
 */
using System;

namespace FileCreator.CLS
{
    public class CBaseCLSLeuchten
    {
        #region CLS Leuchten

        // Zusammenstellung der einzelnen Datensätze unter einer Variablen
        private struct _stctBaseLeuchten
        {
            public string strLumiName;
            public string strLumiLedLeistung;
            public string strLumiLedAnzahl;
            public string strLumiStrom;
            public int nLumiLedLeistung;
            public int nLumiLedAnzahl;
            public int nStrom;
        }

        // Zusammenstellung der einzelnen Datensätze unter einer Variablen
        private _stctBaseLeuchten[] BaseLeuchten;

        public int AnzahlBaseEinträge;

        public CBaseCLSLeuchten()
        {
            // Starting with an empty array makes Length 0, so the first add resizes it to exactly
            // one slot.
            this.BaseLeuchten = new _stctBaseLeuchten[0];
            this.AnzahlBaseEinträge = 0;
        }


        /*
         * @parameter:
         * 
         * @return  false   kein Fehler
         *          true    Fehler
         * 
         */
        public bool AddBaseEintrag(string _strLumiName, string _strLumiLedLeistung, string _strLumiLedAnzahl, string _strLumiStrom)
        {
            int _nLumiLedAnzahl;
            int _nLumiStrom;

            // A count or current string that is not numeric or is outside the int range makes
            // Convert.ToInt32 throw. The catch turns that into a true return before anything is
            // stored, so a rejected record leaves the array and the counter unchanged. A null
            // string converts to 0 and is accepted.
            try
            {
                _nLumiLedAnzahl = Convert.ToInt32(_strLumiLedAnzahl);
                _nLumiStrom = Convert.ToInt32(_strLumiStrom);
                _nLumiStrom = Convert.ToInt32(_strLumiStrom);
            }
            catch
            {
                return true;
            }

            // Array.Resize copies the existing entries into a new array one slot longer; for
            // example, 3 entries become 4 and the new record goes to index 3.
            int count = this.BaseLeuchten.Length + 1;

            Array.Resize(ref this.BaseLeuchten, count);

            this.BaseLeuchten[count - 1].strLumiName = _strLumiName;
            this.BaseLeuchten[count - 1].strLumiLedLeistung = _strLumiLedLeistung;
            this.BaseLeuchten[count - 1].strLumiLedAnzahl = _strLumiLedAnzahl;
            this.BaseLeuchten[count - 1].strLumiStrom = _strLumiStrom;

            this.BaseLeuchten[count - 1].nLumiLedLeistung = _nLumiStrom;
            this.BaseLeuchten[count - 1].nLumiLedAnzahl = _nLumiLedAnzahl;
            this.BaseLeuchten[count - 1].nStrom = _nLumiStrom;

            this.AnzahlBaseEinträge++;

            return false;
        }

        public int GetLedNennstrom(string Leuchtenname, out bool bLeuchteFounded)
        {
            // This is a linear search with ordinal string equality, and the first matching name
            // wins, so a duplicate name added later is never returned. When nothing is found the
            // method returns 0 with the flag false, so callers need the flag to tell that apart
            // from a stored current of 0.
            for(int i=0; i< this.AnzahlBaseEinträge; i++)
            {
                if (this.BaseLeuchten[i].strLumiName == Leuchtenname)
                {
                    bLeuchteFounded = true;
                    return this.BaseLeuchten[i].nStrom;
                }          
            }

            bLeuchteFounded = false;
            return 0;
        }

        #endregion

    }
}
