/*
 * Serializable root record for one device. It holds identity fields, control settings, and nested
 * objects for network, battery, function test, mail, places and the extern components LSA3, LSA8,
 * DPUE and RIF. The constructor sets the identity fields and creates empty lists and a RIFData, so
 * those can be filled at once. Network, Battery, Functiontest and MailSettings stay null until the
 * caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace CreatorT2.Data
{
    [Serializable]
    public class DeviceData
    {
        //General Information
        public string DeviceType { get; set; }
        public int DeviceNumber { get; set; }
        public int RTGAddress { get; set; }
        public string Destination { get; set; }
        public string Serialnumber { get; set; }
        public string Controllertype { get; set; }

        //Control
        public int FanStart { get; set; }
        public int FanDuration { get; set; }
        public string Language { get; set; }

        public string Blockmode { get; set; }
        public bool LoopMonitoringCurrentLoop { get; set; }
        public bool LoopMonitoringRemoteSwitch { get; set; }
        public bool ManualReset { get; set; }
        public int ManualResetDelay { get; set; }

        //Network Settings
        public NetworkData Network { get; set; }

        //Battery Settings
        public BatteryData Battery { get; set; }

        //Tests
        public FunctionTestData Functiontest { get; set; }

        //Options
        public List<string> Options { get; set; }

        //Email Settings
        public MailData MailSettings { get; set; }

        //Place
        public List<PlaceData> PlaceList { get; set; }

        //LSA3
        public List<LSA3Data> LSA3 { get; set; }
        //LSA8
        public List<LSA8Data> LSA8 { get; set; }
        //DPUE
        public List<DPUEData> DPUE { get; set; }
        //RIF
        public RIFData RIF { get; set; }

        //Constructor
        public DeviceData(int devNr, int rtgAdr, TypeDictionary.EDeviceType dType)
        {
            DeviceNumber = devNr;
            RTGAddress = rtgAdr;
            // The device type is stored as the string TypeDictionary returns for the enum, not as
            // the enum itself.
            DeviceType = TypeDictionary.GetDeviceTypeAsString(dType);
            Options = new List<string>();
            PlaceList = new List<PlaceData>();
            LSA3 = new List<LSA3Data>();
            LSA8 = new List<LSA8Data>();
            DPUE = new List<DPUEData>();
            RIF = new RIFData();
        }
    }
}
