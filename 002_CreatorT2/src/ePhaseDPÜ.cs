/*
 * DPÜ phases: KeinePhase 0, L1 to L3 as 1 to 3, AllePhasen 4.
 */
namespace CreatorT2
{
    #region Enums /// <summary> Aufzählung für alle Phasen DPÜ
    public enum ePhaseDPÜ
    {
        KeinePhase,
        L1,
        L2,
        L3,
        AllePhasen
    }
    #endregion
}
