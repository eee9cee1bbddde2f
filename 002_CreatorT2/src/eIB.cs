/*
 * IB numbers 1 to 3. With no zero member, default(eIB) names nothing.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle IB
    public enum eIB
    {
        IB1 = 1,
        IB2 = 2,
        IB3 = 3
    }
    #endregion
}
