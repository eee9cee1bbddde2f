/*
 * Serializable link from a 24 V lumin to one channel of an external component. The component is
 * named by its type string and index, and the link adds an invert flag and a dim level.
 */
using System;

namespace CreatorT2.Data
{
    [Serializable]
    public class LinkData24v
    {
        public int LinkIndex { get; set; }
        public string Component { get; set; }
        private TypeDictionary.EComponentType cType { get; set; }
        public int ComponentIndex { get; set; }
        public TypeDictionary.EChannels Channel { get; set; }
        public bool Invert { get; set; }
        public int DimmLvl { get; set; }

        /// <summary>
        /// A new link starts at link index 0 on channel Ch1, not inverted, with dim level 100.
        /// </summary>
        public LinkData24v(TypeDictionary.EComponentType type, int index)
        {
            LinkIndex = 0;
            cType = type;
            Component = TypeDictionary.GetComponentTypeAsString(type);
            ComponentIndex = index;
            Channel = TypeDictionary.EChannels.Ch1;
            Invert = false;
            DimmLvl = 100;
        }
    }
}
