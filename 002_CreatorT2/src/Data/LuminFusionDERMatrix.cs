using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// Subclass of LuminData containing data for LUMIN Fusion DER matrix
    /// </summary>
    [Serializable]
    public class LuminFusionDERMatrix : LuminData
    {
        /// <summary>
        /// Individuelle OrdN
        /// </summary>
        public int IndividuelAddress { get; set; }

        /// <summary>
        /// Default DER
        /// </summary>
        public List<string> DERDefault { get; set; }

        /// <summary>
        /// List of links
        /// </summary>
        public List<LinkDataDER> Links { get; set; }

        /// <summary>
        /// Constructor for LUMIN Fusion DER Matrix
        /// </summary>
        /// <param name="index">Index of luminare (en: 1)</param>
        /// <param name="dest">Destination of luminare (en: 1)</param>
        public LuminFusionDERMatrix(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_FusionDERMatrix)
        {
            // The fields and defaults match LuminFusionDERChamber. Only the L_FusionDERMatrix type
            // passed to the base constructor differs.
            IndividuelAddress = 0;
            // Both lists start empty rather than null, so callers can add entries directly.
            DERDefault = new List<string>();
            Links = new List<LinkDataDER>();
        }

    }
}
