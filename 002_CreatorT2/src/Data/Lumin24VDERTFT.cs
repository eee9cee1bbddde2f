using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// SubClass of LuminData containing Data for LUMIN 24V DER TFT
    /// </summary>
    [Serializable]
    public class Lumin24VDERTFT : LuminData
    {
        /// <summary>
        /// Individueller ORDN holds the Luminaires IndividuelleOrdnungsNummer
        /// </summary>
        public int IndividuelAddress { get; set; }

        /// <summary>
        /// DERDefault holds the default DER function for this luminaire, if 24Vdc fails
        /// </summary>
        public DefaultDERTFTSettings DERDefault { get; set; }

        /// <summary>
        /// Links holds the see Links of the luminaire
        /// </summary>
        public List<LinkDataDERTFT> Links { get; set; }

        /// <summary>
        /// Constructor for Lumin24VDERTFT
        /// </summary>
        /// <param name="index">Index of luminare (en: 1)</param>
        /// <param name="dest">Destination of luminare (en: 1)</param>
        public Lumin24VDERTFT(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_24VDERTFT)
        {
            // The field layout and defaults mirror Lumin230VDERTFT. Only the L_24VDERTFT type
            // handed to the base constructor distinguishes them.
            IndividuelAddress = 0;
            // Each luminaire gets a fresh DefaultDERTFTSettings, so editing one luminaire's
            // default DER never changes another's.
            DERDefault = new DefaultDERTFTSettings();
            Links = new List<LinkDataDERTFT>();
        }
    }
}
