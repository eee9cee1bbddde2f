/*
 * Enumerates installation types with fixed numeric codes, so int casts in either direction depend
 * on these exact values.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle Anlagentypen
    public enum eAnlage
    {
        UNDEF_NULL = 0,
        CPS220_64 = 1,
        CPS220_US = 2,
        CLS = 3,
        CPS = 4,
        CPS_US = 5,
        ELS = 6,
        NEA_Strang = 8,
        CPS220_48_1 = 10,
        BNS = 11,
        CPS220_48_1_US = 12,
        CLS2SK = 13,
        ICU_NEA = 14,
        DER = 15,
        CPS_FUSION = 16,
        CLSFUSION = 18,
        CPSMISCH = 19,
        CPS220_48 = 20,
        /// <summary>
        /// Codes 7, 9 and 17 are skipped. Casting them to eAnlage still succeeds but gives no named
        /// member.
        /// </summary>
        KEIN_TYP_SELECTED = 100,
    }
    #endregion
}
