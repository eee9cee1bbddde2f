using System;

namespace CreatorT2.Data
{
    /// <summary>
    /// SubClass of DeviceData: Contains Network data for device
    /// </summary>
    [Serializable]
    public class NetworkData
    {
        /// <summary>
        /// If DHCP is active
        /// </summary>
        public bool DHCP { get; set; }
        /// <summary>
        /// IPAddress of device
        /// </summary>
        public string IPAddress { get; set; }
        /// <summary>
        /// Subnetmask of device
        /// </summary>
        public string Subnetmask { get; set; }
        /// <summary>
        /// Gateway of device
        /// </summary>
        public string Gateway { get; set; }
        /// <summary>
        /// If the device is accessible via the Webserver
        /// </summary>
        public string HTMLLink { get; set; }
        /// <summary>
        /// Constructor for NetworkData
        /// </summary>
        public NetworkData()
        {

        }
    }
}
