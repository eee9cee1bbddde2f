/*
 * Implicit values: KeinEingang 0, IN1 to IN3 as 1 to 3, AlleEingänge 4.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle Eingänge LSA3
    public enum eEingangLSA3
    {
        KeinEingang,
        IN1,
        IN2,
        IN3,
        AlleEingänge
    }
    #endregion
}
