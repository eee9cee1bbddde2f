/*
 * Line kinds with implicit values from LineHeader 0 to LineBCS 13. Inserting a member shifts every
 * later value.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle LineTypen
    public enum eLineTyp
    {
        LineHeader,
        LineGerät,
        LinePlatz,
        LineSk,
        LineL,
        LineRIF,
        LineSLÜ,
        LineLSA8,
        LineLSA3,
        LineDPÜ,
        LineTLS,
        LineEnde,
        LineERROR,
        LineBCS
    }
    #endregion
}
