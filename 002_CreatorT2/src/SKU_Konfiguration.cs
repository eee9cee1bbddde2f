/*
 * Collects slot properties for a unit's modules in an array that grows by one entry per added
 * slot, and keeps 32 registration flags. GetSKUproperties reads slots by 1-based number in the
 * order they were added.
 */
using System;

namespace CreatorT2
{
    public class SKU_Konfiguration
    {
        public const int IB1 = 1;
        public const int IB2 = 2;

        public SKU_Konfiguration.EinschubProps[] arrstctPlatzProperties;

        /// <summary>
        /// Holds 32 entries, all false until set elsewhere.
        /// </summary>
        public bool[] US_StromkreisAngemeldet;

        public SKU_Konfiguration()
        {
            arrstctPlatzProperties   = new EinschubProps[0];
            US_StromkreisAngemeldet  = new bool[32];
        }

        public void AddExtKomponente(eSKUTyp SKUtyp, int IBNr, int EinschubNr, bool bIsBelegt)
        {
            // Each call reallocates the array to one more element and fills that last element.
            Array.Resize(ref arrstctPlatzProperties, arrstctPlatzProperties.Length + 1);
            arrstctPlatzProperties[arrstctPlatzProperties.Length -1].SKUtyp      = SKUtyp;
            arrstctPlatzProperties[arrstctPlatzProperties.Length - 1].IBNr       = IBNr;
            arrstctPlatzProperties[arrstctPlatzProperties.Length - 1].EinschubNr = EinschubNr;
            arrstctPlatzProperties[arrstctPlatzProperties.Length - 1].bIsBelegt  = bIsBelegt;
        }

        public SKU_Konfiguration.EinschubProps GetSKUproperties(int PlatzNr)
        {
            // Slot numbers start at 1, so slot 1 reads element 0; slot 0 or a number beyond the
            // added count throws IndexOutOfRangeException.
            return arrstctPlatzProperties[PlatzNr - 1];
        }

        public struct EinschubProps
        {
            public eSKUTyp SKUtyp;
            public int IBNr;
            public int EinschubNr;
            public bool bIsBelegt;
        }

        public enum eSKUTyp
        {
            UNKNOWN         = 0,
            SKU_4x2A        = 1,
            SKU_2x4A        = 2,
            SKU_1x6A        = 3,
            SKU_24V2x2_5A   = 4,
            US_24V2x2_5A    = 5,
            US_24V4x3A      = 6,
            SKE_2x3A        = 7,
            SKU_230V_DER    = 8,
            SKU_CPFusion    = 9
        }
    }
}
