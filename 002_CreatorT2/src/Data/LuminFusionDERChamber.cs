using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// Subclass of LuminData containing DER chamber data
    /// </summary>
    [Serializable]
    public class LuminFusionDERChamber : LuminData
    {
        /// <summary>
        /// Individuelle OrdN
        /// </summary>
        public int IndividuelAddress { get; set; }

        /// <summary>
        /// DER Default
        /// </summary>
        public List<string> DERDefault { get; set; }

        /// <summary>
        /// List of links
        /// </summary>
        public List<LinkDataDER> Links { get; set; }

        /// <summary>
        /// Constructor for Lumin Fusion DER Chamber
        /// </summary>
        /// <param name="index">Index of luminare (en: 1)</param>
        /// <param name="dest">Destination of luminare (en: 1)</param>
        public LuminFusionDERChamber(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_FusionDERChamber)
        {
            // Unlike Lumin230VDER, this string-list DER class also carries an IndividuelAddress,
            // which starts at 0.
            IndividuelAddress = 0;
            // DERDefault and Links start empty, not null, so entries can be added without a null
            // check.
            DERDefault = new List<string>();
            Links = new List<LinkDataDER>();
        }

    }
}
