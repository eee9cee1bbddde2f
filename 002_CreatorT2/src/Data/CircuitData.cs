/*
 * Serializable description of one circuit and its lumins. Type, operation mode and monitoring mode
 * are stored as the strings TypeDictionary produces from enums.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;


namespace CreatorT2.Data
{
    [Serializable]
    public class CircuitData
    {
        /// <summary>
        /// Newtonsoft.Json writes and reads this property under the name "Number", not "Index".
        /// </summary>
        [JsonProperty("Number")] public int Index { get; set; }
        public string Destination { get; set; }
        public string CircuitType { get; set; }
        /// <summary>
        /// The enum form of the type is kept here privately, next to the public string form.
        /// </summary>
        private TypeDictionary.ECircuitType cType;

        public bool Active { get; set; }
        public string MonitoringMode { get; set; }
        public string OperationMode { get; set; }
        public List<LuminData> LuminList { get; set; }

        /// <summary>
        /// A new circuit starts active, in Joker operation mode with single monitoring; LuminList
        /// is not created here and stays null until assigned.
        /// </summary>
        public CircuitData(int i, string dest, TypeDictionary.ECircuitType type)
        {
            Index = i;
            Destination = dest;
            CircuitType = TypeDictionary.GetCircuitTypeAsString(type);
            cType = type;
            Active = true;
            OperationMode = TypeDictionary.GetCircuitOperationTypeAsString(TypeDictionary.EOperationMode.Joker);
            MonitoringMode = TypeDictionary.GetCircuitMonitoringTypeAsString(TypeDictionary.ECircuitMonitoringType.SingleMonitoring);
        }
    }
}
