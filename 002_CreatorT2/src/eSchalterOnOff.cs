/*
 * Plain switch values, with OFF 0 and ON 1.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für Schalter OnOff
    public enum eSchalterOnOff
    {
        OFF,
        ON
    }
    #endregion
}
