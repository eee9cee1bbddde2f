/*
 * Serializable link models for DER lumins. LinkDataDER mirrors LinkData24v without the invert flag
 * and adds a list of DER state strings. LinkDataDERFusion and LinkDataDERTFT extend LinkData24v
 * instead, adding default DER states or a pictogram choice. DefaultDERTFTSettings holds the
 * pictogram and dim values on their own, without any component link.
 */
using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    [Serializable]
    public class LinkDataDER
    {
        public int LinkIndex { get; set; }
        public string Component { get; set; }
        private TypeDictionary.EComponentType cType { get; set; }
        public int ComponentIndex { get; set; }
        public TypeDictionary.EChannels Channel { get; set; }

        public int DimmLvl { get; set; }
        public List<string> DERStates { get; set; }

        /// <summary>
        /// Defaults match LinkData24v (link index 0, channel Ch1, dim level 100), plus an empty
        /// DERStates list.
        /// </summary>
        public LinkDataDER(TypeDictionary.EComponentType type, int index)
        {
            LinkIndex = 0;
            cType = type;
            Component = TypeDictionary.GetComponentTypeAsString(type);
            ComponentIndex = index;
            Channel = TypeDictionary.EChannels.Ch1;
            DimmLvl = 100;
            DERStates = new List<string>();
        }
    }
    [Serializable]
    public class LinkDataDERFusion : LinkData24v
    {
        public List<string> DERDefault { get; set; }

        /// <summary>
        /// The base constructor sets channel, dim level and invert; only the empty DERDefault list
        /// is added here.
        /// </summary>
        public LinkDataDERFusion(TypeDictionary.EComponentType cType, int index) : base(cType, index)
        {
            DERDefault = new List<string>();
        }
    }
    [Serializable]
    public class LinkDataDERTFT : LinkData24v
    {
        public int PictogramNumber { get; set; }
        public bool IsPictureCustom { get; set; } = false;

        /// <summary>
        /// Pictogram 0 with a non-custom picture is the starting choice; the base constructor
        /// supplies channel Ch1 and dim level 100.
        /// </summary>
        public LinkDataDERTFT(TypeDictionary.EComponentType cType, int index) : base(cType, index)
        {
            PictogramNumber = 0;
            IsPictureCustom = false;
        }
    }

    [Serializable]
    public class DefaultDERTFTSettings
    {
        public int PictogramNumber { get; set; }
        public int DimmLvl { get; set; }
        public bool IsPictureCustom { get; set; } = false;

        /// <summary>
        /// Starting values match a new LinkDataDERTFT: pictogram 0, not custom, dim level 100.
        /// </summary>
        public DefaultDERTFTSettings()
        {
            PictogramNumber = 0;
            IsPictureCustom = false;
            DimmLvl = 100;
        }
    }
}
