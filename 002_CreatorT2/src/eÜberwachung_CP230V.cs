/*
 * Monitoring modes with explicit codes Einzel 1, Sk 2, Keine 3, and no zero member.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für Überwachung CP230V
    public enum eÜberwachung_CP230V
    {
        Einzel = 1,
        Sk = 2,
        Keine = 3,
    }
    #endregion
}
