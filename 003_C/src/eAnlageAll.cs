namespace Selector
{
    // Anlagentyp-Kennung ("TG"-Datensatz), gleiche Nummern wie FileCreator.eAnlage
    public enum eAnlageAll
    {
        UNDEF_NULL = 0, CPS220_64, CPS220_US,
        CLS, CPS, CPS_US,
        ELS,
        /// <summary>
        /// Numbers 7 to 9 are not assigned: ELS is 6, then counting restarts at 10, so FUSION_US is
        /// 17.
        /// </summary>
        CPS220_48_1 = 10, BNS, CPS220_48_1_US, CLS2Sk, NEA, DER, FUSION, FUSION_US
    }

    // Steuerteil-Kennung ("9G"-Datensatz), gleiche Nummern wie TypeDictionary.EControllerType
    public enum eSteuerteil
    {
        UNDEF_NULL = 0,
        TFT_DIGIBOARD = 1,
        STANDARD = 2,
        TFT_FREESCALE_ARM = 3,
        HUTSCHIENE = 4
    }
}
