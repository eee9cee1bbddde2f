/*
 * Input signal inversion switch, with OFF 0 and ON 1.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für Invertierung Eingangssignal
    public enum eInvertEingSignal
    {
        OFF,
        ON
    }
    #endregion
}
