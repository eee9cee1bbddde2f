/*
 * Serializable models for external components on a device bus. A shared base records index, type
 * string, destination and CAN addressing. LSA3Data, LSA8Data and DPUEData derive from it, and each
 * fixes its own component type through the base constructor. RIFData does not derive from the
 * base; it carries a bus number, a destination, three contact flags and two lists of programmable
 * contact entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    [System.Serializable]
    public class ExternComponentData
    {
        [JsonProperty(nameof(Index), NullValueHandling = NullValueHandling.Ignore)]
        public int Index { get; set; }

        [JsonProperty(nameof(ComponentType), NullValueHandling = NullValueHandling.Ignore)]
        public string ComponentType { get; set; }

        [JsonProperty(nameof(Destination), NullValueHandling = NullValueHandling.Ignore)]
        public string Destination { get; set; }

        [JsonProperty(nameof(CANAddress), NullValueHandling = NullValueHandling.Ignore)]
        public int CANAddress { get; set; }

        [JsonProperty(nameof(IsCANActive), NullValueHandling = NullValueHandling.Ignore)]
        public bool IsCANActive { get; set; } = false;

        #region Constructors

        /// <summary>
        /// A component starts with an empty destination and CAN inactive at address 0; only the
        /// type string is kept, not the enum.
        /// </summary>
        public ExternComponentData(int ind, TypeDictionary.EComponentType cType)
        {
            Index = ind;
            ComponentType = TypeDictionary.GetComponentTypeAsString(cType);
            Destination = "";
            IsCANActive = false;
            CANAddress = 0;
        }
        #endregion
    }

    [System.Serializable]
    public class LSA3Data : ExternComponentData
    {
        public LSA3Data(int index) : base(index, TypeDictionary.EComponentType.LSA3)
        {
        }
    }

    [System.Serializable]
    public class LSA8Data : ExternComponentData
    {
        public int BusNr { get; set; }
        public bool NA_UV { get; set; }

        public LSA8Data(int index) : base(index, TypeDictionary.EComponentType.LSA8)
        {
            // LSA8 units start on bus 1 with NA_UV off.
            BusNr = 1;
            NA_UV = false;
        }
    }

    [System.Serializable]
    public class DPUEData : ExternComponentData
    {
        public int BusNr { get; set; }

        public DPUEData(int index) : base(index, TypeDictionary.EComponentType.DPUE)
        {
            // DPUE units start on bus 2, so a fresh DPUEData and a fresh LSA8Data default to
            // different buses.
            BusNr = 2;
        }
    }

    [System.Serializable]
    public class RIFData
    {
        public int BusNr { get; set; }
        
        public string Destination { get; set; }
        //contact monitoring
        public bool ContactOperationCloser { get; set; } = true;
        public bool ContactBatteryOperationCloser { get; set; } = true;
        public bool ContactMailfunctionCloser { get; set; } = false;

        public List<string> FirstProgrammableContact { get; set; }
        public List<string> SecondProgrammableContact { get; set; }


        /// <summary>
        /// Both programmable contact lists start empty rather than null, so entries can be added
        /// straight away.
        /// </summary>
        public RIFData()
        {
            FirstProgrammableContact = new List<string>();
            SecondProgrammableContact = new List<string>();
        }
    }
}
