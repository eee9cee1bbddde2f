namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle Sprachen
    public enum eSprache
    {
        Deutsch, 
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
        Rumänisch,
        Portugiesisch

    }
    #endregion
}
