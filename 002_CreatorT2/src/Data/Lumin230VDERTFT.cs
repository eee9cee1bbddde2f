using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// SubClass of LuminData containing Data for LUMIN 230V DER TFT
    /// </summary>
    [Serializable]
    public class Lumin230VDERTFT : LuminData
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
        /// Links
        /// </summary>
        public List<LinkDataDERTFT> Links { get; set; }

        /// <summary>
        /// Constructor for Lumin230VDERTFT
        /// </summary>
        /// <param name="index">Index of luminare (en: 1)</param>
        /// <param name="dest">Destination of luminare (en: 1)</param>
        public Lumin230VDERTFT(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_230VDERTFT)
        {
            // The layout matches Lumin230VDERE_INK. Only the L_230VDERTFT type passed to the base
            // constructor tells the two apart.
            IndividuelAddress = 0;
            // Each constructor call creates its own settings object and link list, so two
            // luminaires never share DERDefault or Links.
            DERDefault = new DefaultDERTFTSettings();
            Links = new List<LinkDataDERTFT>();
        }
    }
}
