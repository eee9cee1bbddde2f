/*
 * Channel chaining switch, with OFF 0 and ON 1.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für Verkettung Kanäle
    public enum eVerkettKanäle
    {
        OFF,
        ON
    }
    #endregion
}
