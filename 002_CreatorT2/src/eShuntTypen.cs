/*
 * Shunt types with implicit values Nil 0, A60 1, A150 2.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle Shunttypen
    public enum eShuntTypen
    {
        Nil,
        A60,
        A150
    }
    #endregion
}
