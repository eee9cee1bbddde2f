/*
 * Serializable base for all lumins. It keeps the index, destination, type string, active flag,
 * current and a free description, and subclasses choose the type through the constructor.
 */
using CreatorT2.Print;
using Newtonsoft.Json;
using System;

namespace CreatorT2.Data
{
    [Serializable]
    public class LuminData
    {
        public int Index { get; set; }
        public string Destination { get; set; }
        /// <summary>
        /// LuminType has no setter, so only the constructor assigns it.
        /// </summary>
        public string LuminType { get; }
        private TypeDictionary.ELuminType lType;

        public bool Active { get; set; }
        public int Current { get; set; }
        public string LuminDescription { get; set; }

        public LuminData(int index, string dest, TypeDictionary.ELuminType type)
        {
            Index = index;
            Destination = dest;
            LuminType = TypeDictionary.GetLuminTypeAsString(type, false);
            lType = type;
            // A new lumin starts active with current 0 and an empty description.
            Active = true;
            Current = 0;
            LuminDescription = "";
        }
    }
}
