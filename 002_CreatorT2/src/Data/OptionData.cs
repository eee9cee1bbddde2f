namespace CreatorT2.Data
{
    /// <summary>
    /// SubClass of DeviceData: contains option data of device
    /// </summary>
    public class OptionData
    {
        /// <summary>
        /// If device has modbus
        /// </summary>
        public bool Modbus { get; set; }
        /// <summary>
        /// If device has DPUE_IB3
        /// </summary>
        public bool DPUE_IB3 { get; set; }
        /// <summary>
        /// if device has RTGA
        /// </summary>
        public bool RTGA { get; set; }
        /// <summary>
        /// if device has SLUEShuntTest
        /// </summary>
        public bool SLUEShuntTest { get; set; }
        /// <summary>
        /// if device has DPUEasLSA
        /// </summary>
        public bool DPUEasLSA { get; set; }
        /// <summary>
        /// if device has HRSDPUE
        /// </summary>
        public bool HRSDPUE { get; set; }
        /// <summary>
        /// if device has BAUD300
        /// </summary>
        public bool BAUD300 { get; set; }
        /// <summary>
        /// if device has DERLSACloser
        /// </summary>
        public bool DERLSACloser { get; set; }
        /// <summary>
        /// if device has PWBackendWeb
        /// </summary>
        public bool PWBackendWeb { get; set; }
        /// <summary>
        /// if device has RTGCLSMTB
        /// </summary>
        public bool RTGCLSMTB { get; set; }
        /// <summary>
        /// if device has DiskDrive
        /// </summary>
        public bool DiskDrive { get; set; }
        /// <summary>
        /// if device has EventPrinter
        /// </summary>
        public bool EventPrinter { get; set; }
        /// <summary>
        /// if device has Webpassword
        /// </summary>
        public bool WebPassword { get; set; }
        /// <summary>
        /// if device has Modbus ignore
        /// </summary>
        public bool ModbusAdrIgnore { get; set; }
        /// <summary>
        /// if device has FTStart with block 
        /// </summary>
        public bool FTStartWithBlock { get; set; }
    }
}
