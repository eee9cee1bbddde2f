/*
 * Serializable settings for a device's battery duration test and battery monitoring. It holds
 * plain values with no logic, and DeviceData carries one instance in its Battery property.
 */
using System;

namespace CreatorT2.Data
{
    [Serializable]
    public class BatteryData
    {
        public bool BatteryTestActive { get; set; }

        ////battery durationtest:
        public string StartTime { get; set; }
        public int IntervalMonths { get; set; }
        public string RatedDuration { get; set; }
        // monitoring
        public string Monitoring { get; set; }
        public string Capacity { get; set; }
        public string BatteryType { get; set; }
        public string Shunt { get; set; }
        public string Destination { get; set; }
    }
}
