using System;

namespace CreatorT2
{
    /// <summary>
    /// BinaryFormatter writes all fields of derived types, so renaming or removing fields breaks
    /// reading existing serialized data.
    /// </summary>
    [Serializable]
    public abstract class CLine
        //Jedes Objekt vom Typ Line hat eine eindeutige Line-Nummer (NEA ICU: Line 1..3)
        //Der Line-Typ legt fest, welche Teilnehmer an der Line betrieben werden
    {
        public enum eLineTyp
        {
            none,
            baud300,
            baud1200,
            RTGpassiv,
            RTGaktiv
        }

        public enum eZustandLine
        {
            Frei,
            Belegt
        }

        public enum eLineAktiv
        {
            OFF = 0,
            ON = 1
        }

        public int Nr;
        public eZustandLine ZustandPlatz;
        public eLineTyp myTyp;
        public string Zielort = string.Empty;

        public CLine(int LineNr)
        {
            Nr = LineNr;
        }

        public eLineTyp GetBelegungsTyp()
        {
            return myTyp;
        }
    }

    //-------------------------------------------------------------
    // Unterklasse CLineExtern
    //-------------------------------------------------------------

    [Serializable]
    public class CLineExtern : CLine
    {
        public CLineExtern(int LineNr, eLineTyp LineTyp) : base(LineNr)
        {
            myTyp = LineTyp;
            // Only none counts as free; every other line type marks the line occupied.
            ZustandPlatz = (LineTyp == eLineTyp.none) ? eZustandLine.Frei : eZustandLine.Belegt;
        }
    }
}
