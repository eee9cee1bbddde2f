using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    /// <summary>
    /// This is a DevicData class object.
    /// </summary>
    [Serializable]
    public class PlaceData
    {
        private TypeDictionary.EPlaceType pType;

        /// <summary>
        /// index ""De""
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Circuit Bus
        /// </summary>
        public int Bus { get; set; }

        /// <summary>
        /// Holds the string form of the place type, produced by TypeDictionary.GetPlaceTypeAsString
        /// from the constructor argument, while pType keeps the enum value.
        /// </summary>
        public string PlaceType { get; set; }

        /// <summary>
        /// Circuits list
        /// </summary>
        public List<CircuitData> CircuitList { get; set; }

        /// <summary>
        /// Constructor for Placedata
        /// </summary>
        public PlaceData(int index, int bus, TypeDictionary.EPlaceType type)
        {
            // CircuitList is not created by this constructor, so it is null until a list is
            // assigned.
            Index = index;
            Bus = bus;
            PlaceType = TypeDictionary.GetPlaceTypeAsString(type);
            pType = type;
        }
    }
}
