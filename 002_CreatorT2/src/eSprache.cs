/*
 * Enumerates selectable languages, numbered upward from 1 with no zero member.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle Sprachen
    public enum eSprache
    {
        Deutsch = 1,   // Werte wie im L-Set der Konfigurationsdatei (1 = Deutsch ... 13 = Portugiesisch)
        Englisch,
        Französisch,
        Italienisch,
        Polnisch,
        Norwegisch,
        Dänisch,
        Tschechisch,
        Kroatisch,
        Niederländisch,
        Ungarisch, 
        /// <summary>
        /// Inserting a member above here would renumber Portugiesisch and break its match with the
        /// L-Set value.
        /// </summary>
        Rumänisch,
        Portugiesisch

    }
    #endregion
}
