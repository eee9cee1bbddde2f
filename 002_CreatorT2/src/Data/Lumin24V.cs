/*
 * Lumin variants for 24 V and 24 V DER luminaires. Each extends LuminData with an individual
 * address and its own list of links: LinkData24v for the plain 24 V lumin, and LinkDataDER for the
 * DER lumin, which also keeps default DER states.
 */
using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    [Serializable]
    public class Lumin24V : LuminData
    {
        public int IndividuelAddress { get; set; }
        public string OperationMode { get; set; }

        public List<LinkData24v> Links { get; set; }

        /// <summary>
        /// Address 0, an empty operation mode and an empty link list are the starting values.
        /// </summary>
        public Lumin24V(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_24V)
        {
            IndividuelAddress = 0;
            OperationMode = "";
            Links = new List<LinkData24v>();
        }
    }

    [Serializable]
    public class Lumin24VDER : LuminData
    {
        public int IndividuelAddress { get; set; }
        public List<string> DERDefault { get; set; }

        public List<LinkDataDER> Links { get; set; }

        /// <summary>
        /// Address 0 with empty DERDefault and Links lists; neither list is null after
        /// construction.
        /// </summary>
        public Lumin24VDER(int index, string dest) : base(index, dest, TypeDictionary.ELuminType.L_24VDER)
        {
            IndividuelAddress = 0;
            DERDefault = new List<string>();
            Links = new List<LinkDataDER>();
        }
    }
}
