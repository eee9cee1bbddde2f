/*
 * Relay contact kind, with Öffner 0 and Schließer 1.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für Relais Öffner/Schließer
    public enum eRelaisNoNCl
    {
        Öffner,
        Schließer,
    }
    #endregion
}
