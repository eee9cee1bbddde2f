namespace CreatorT2
{
    public static class CAnlNEA_Ger
    {
        /// <summary>
        /// Wochentage des Funktionstests; der Wert ist der Eintrag in CGerätNEA.FT_Days (= Bit im F-Set der Gerätezeile)
        /// </summary>
        public enum eDayOfTheWeek
        {
            /// <summary>
            /// Member order fixes the values (So = 0 up to Mo = 6), so reordering changes the
            /// stored day bits.
            /// </summary>
            So,
            Sa,
            Fr,
            Do,
            Mi,
            Di,
            Mo
        }
    }
}
