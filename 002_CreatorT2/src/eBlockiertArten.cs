/*
 * Blocking kinds with implicit values Nil 0, DL 1, DLundNL 2.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle BlockiertArten
    public enum eBlockiertArten
    {
        Nil,
        DL,
        DLundNL,
    }
    #endregion
}
