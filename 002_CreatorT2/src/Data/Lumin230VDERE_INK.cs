using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// Lumin230VDERE_INK Data class
    /// </summary>
    [Serializable]
    public class Lumin230VDERE_INK : LuminData
    {
        /// <summary>
        /// Individueller OrdN
        /// </summary>
        public int IndividuelAddress { get; set; }
        /// <summary>
        /// Default DER
        /// </summary>
        public DefaultDERTFTSettings DERDefault { get; set; }

        /// <summary>
        /// List of Links
        /// </summary>
        public List<LinkDataDERTFT> Links { get; set; }
        /// <summary>
        /// Constructor for Lumin 230V E_INK DER
        /// </summary>
        /// <param name="index">Index of luminare (en: 1)</param>
        /// <param name="dest">Destination of luminare (en: 1)</param>
        public Lumin230VDERE_INK(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_230VEINK)
        {
            // Starts at 0. Because it is an int, an address that was never assigned reads the same
            // as an assigned 0.
            IndividuelAddress = 0;
            // DERDefault is a settings object here rather than a string list, so it is created up
            // front and is never null after construction.
            DERDefault = new DefaultDERTFTSettings();
            Links = new List<LinkDataDERTFT>();
        }

    }
}
