using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// Lumin24VDERE_INK Data class
    /// </summary>
    [Serializable]
    public class Lumin24VDERE_INK : LuminData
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
        /// Constructor for Lumin E_Ink Data class
        /// </summary>
        /// <param name="index">Index of luminare (en: 1)</param>
        /// <param name="dest">Destination of luminare (en: 1)</param>
        public Lumin24VDERE_INK(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_24VEINK)
        {
            // The fields and defaults match Lumin230VDERE_INK. Only the L_24VEINK type given to
            // the base constructor differs.
            IndividuelAddress = 0;
            DERDefault = new DefaultDERTFTSettings();
            // Links starts as an empty list, so it is never null after construction and entries
            // can be added at once.
            Links = new List<LinkDataDERTFT>();
        }

    }
}
