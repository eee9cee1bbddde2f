using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// SubClass of LuminData containing Data for LUMIN 230V DER
    /// </summary>
    [Serializable]
    public class Lumin230VDER : LuminData
    {
        /// <summary>
        /// Default DER holds the default output function for this luminaire, if 24Vdc fails
        /// </summary>
        public List<string> DERDefault { get; set; }

        /// <summary>
        /// Links holds the see Links of the luminaire
        /// </summary>
        public List<LinkDataDER> Links { get; set; }

        /// <summary>
        /// Constructor for Lumin230VDER
        /// </summary>
        /// <param name="index">Index of luminare (en: 1)</param>
        /// <param name="dest">Destination of luminare (en: 1)</param>
        public Lumin230VDER(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_230VDER)
        {
            // Both lists start empty rather than null, so callers can add default functions and
            // links without a null check.
            DERDefault = new List<string>();
            // Links hold LinkDataDER here, not the LinkDataDERTFT type used by the TFT and E_INK
            // classes.
            Links = new List<LinkDataDER>();
        }
    }
}
