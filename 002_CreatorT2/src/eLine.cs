/*
 * Line numbers 1 to 3. With no zero member, default values name no line.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle Lines
    public enum eLine
    {
        Line1 = 1,
        Line2 = 2,
        Line3 = 3
    }
    #endregion
}
