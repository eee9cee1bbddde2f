/*
 * Implicit values: KeinEingang 0, IN1 to IN8 as 1 to 8, and AlleEingänge 9.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle Eingänge LSA8
    public enum eEingangLSA8
    {
        KeinEingang,
        IN1,
        IN2,
        IN3,
        IN4,
        IN5,
        IN6,
        IN7,
        IN8,
        AlleEingänge
    }
    #endregion
}
