/*
 * Selects a GP input. Eingang_1 to Eingang_8 equal their input numbers, Kein_Eingang is 0 and
 * VerkettAllerEingänge is -1.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle Eingänge GP
    public enum eEingangGP
    {
        VerkettAllerEingänge = -1,
        Kein_Eingang = 0,
        Eingang_1 = 1,
        Eingang_2 = 2,
        Eingang_3 = 3,
        Eingang_4 = 4,
        Eingang_5 = 5,
        Eingang_6 = 6,
        Eingang_7 = 7,
        Eingang_8 = 8
    }
    #endregion
}
