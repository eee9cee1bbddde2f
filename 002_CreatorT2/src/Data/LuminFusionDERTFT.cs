using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// Subclass of LuminData containing Data for LUMIN Fusion DER TFT
    /// </summary>
    [Serializable]
    public class LuminFusionDERTFT : LuminData
    {
        /// <summary>
        /// Individueller OrdN
        /// </summary>
        public int IndividuelAddress { get; set; }

        /// <summary>
        /// Dfeault DER 
        /// </summary>
        public DefaultDERTFTSettings DERDefault { get; set; }

        /// <summary>
        /// See links
        /// </summary>
        public List<LinkDataDERTFT> Links { get; set; }

        /// <summary>
        /// Constructor for Lumin Fusion DER TFT
        /// </summary>
        /// <param name="index">Index of luminare (en: 1)</param>
        /// <param name="dest">Destination of luminare (en: 1)</param>
        public LuminFusionDERTFT(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_FusionDERTFT)
        {
            // This class uses the TFT layout: a DefaultDERTFTSettings object and LinkDataDERTFT
            // links instead of a string list and LinkDataDER.
            IndividuelAddress = 0;
            // Created here so DERDefault is never null after construction.
            DERDefault = new DefaultDERTFTSettings();
            Links = new List<LinkDataDERTFT>();
        }
    }
}
