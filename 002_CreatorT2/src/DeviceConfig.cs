/*
 * Holds the complete settings of one device of a given EDeviceType. These are scalar options, a
 * flat list of places that own circuits and luminaires, the external LinkData lists (LSA3, LSA8,
 * DPUE, TLS), a rifData object and, for CLS_Fusion, CAN and mail data. A constructor fixes
 * DeviceType, and InitializeConfig resets the defaults and builds lists sized for that type.
 * ProcessConfigFile then decodes tab-separated byte lines keyed by their second byte, and
 * GetConfigByteList encodes everything back with a trailing checksum. The parse keeps placeObject
 * and circuitObject between lines, and initState freezes some setters, so call order matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Text;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;

namespace CreatorT2
{
    /// <summary>
    /// Marked serializable and comparable. CompareTo orders configs by CAN address, so sorting a
    /// list of configs needs a can object on each instance that is compared.
    /// </summary>
    [Serializable]
    public class DeviceConfig : IComparable
    {
        #region Control Bools

        /// <summary>
        /// Becomes true only in CheckPlaceForFusion, when a CPS64 or CPS64_US config loads a
        /// fusion-type place. InitializeConfig clears it for every type except CPSMIX.
        /// </summary>
        public bool IsCPSMix { get; private set; } = false;

        #endregion Control Bools

        #region private Varibkes

        /// <summary>
        /// Snapshot of the individual-address entries collected by
        /// SearchCorruptFusionLuminAddresses. Each int[] holds {bus, place, circuit, luminaire,
        /// individual address}, which PrintCorruptAddresses filters by address.
        /// </summary>
        private List<int[]> corruptList = new List<int[]>();
        /// <summary>
        /// InitializeConfig replaces this with an empty list, and AddMailFlag creates it lazily.
        /// MailFlags can therefore return null only on an instance whose initialization returned
        /// early.
        /// </summary>
        private List<TypeDictionary.EMailFlags> mailFlags = null;
        #endregion private Varibkes

        #region Properties

        /// <summary>
        /// Flat, bus-major list: place p on bus b sits at index (b-1)*placeCountPerIB + p-1. For a
        /// CPS64 (32 places, 2 buses), bus 2 place 1 is index 16.
        /// </summary>
        public List<PlaceData> placeList { get; set; }
        /// <summary>
        /// The LSA3, LSA8 and DPUE lists are sized by InitPlaceList and are never resized
        /// afterwards. Their entries carry a 1-based ComponentNumber that the activation helpers
        /// compare against a quantity.
        /// </summary>
        public List<LinkData> lsa3List { get; set; }
        public List<LinkData> lsa8List { get; set; }
        public List<LinkData> dpueList { get; set; }
        /// <summary>
        /// Unlike the other link lists, this one can grow during loading (ProcessTLSData) and is
        /// rebuilt by ChangeTLS, which switches between 3 TLS and 5 TLS5 entries.
        /// </summary>
        public List<LinkData> tlsList { get; set; }
        /// <summary>
        /// DeviceSpecificInit creates this with a true or false argument depending on the type.
        /// GetConfigByteList and ProcessConfigFile call it without a null check.
        /// </summary>
        public rifData rif { get; set; }

        /// <summary>
        /// Almost every method branches on this field. It can change after construction through the
        /// Substation setter, CheckPlaceForFusion (to CPSMIX), a 'T' field in the device line and
        /// SetNewDeviceType.
        /// </summary>
        public TypeDictionary.EDeviceType DeviceType;
        public TypeDictionary.EControllerType Controller;
        public TypeDictionary.EBatteryMonitoringType BatteryMonitoring;
        public TypeDictionary.EBlockingType BlockType;
        public TypeDictionary.EShunt ShuntType;
        public TypeDictionary.ELanguage Language;

        /// <summary>
        /// Luminaire catalogue read from a text file by InitCLSLuminFile, only for CLS_Fusion.
        /// While it is null, the lookup helpers return 0 or an empty string.
        /// </summary>
        public List<LuminairePowerData> clsLuminFile;
        /// <summary>
        /// Holds the line that follows a line containing "Version" in the catalogue file. It stays
        /// "0" when the file has no such pair.
        /// </summary>
        public string clsLuminFileVersion = "0";
        public bool showNewFeatures = false;
        public string Filename = "";
        /// <summary>
        /// While true, the BattCapacityOLD setter and all Bt* setters keep their current value and
        /// drop the assigned one, so a load done in this state leaves those settings untouched.
        /// </summary>
        public bool initState = false;
        /// <summary>
        /// Created only for CLS_Fusion in DeviceSpecificInit. The Can* wrapper properties and most
        /// SetCAN* methods do nothing or return defaults when it is null.
        /// </summary>
        public canData can;
        public int SelectedBusNumber;

        private int selectedCircuitNumber;
        public int SelectedLuminNumber;

        /// <summary>
        /// Parse cursor. The last 'P' line stores its place here, 'S' lines pick circuitObject from
        /// it, and 'L' lines add luminaires to that circuit. Lines must therefore arrive in P, S, L
        /// order, or they land in the wrong place or are dropped.
        /// </summary>
        public PlaceData placeObject;
        public CircuitData circuitObject;
        /// <summary>
        /// Number of buses (IB) for the current type. InitPlaceList divides placeCount evenly over
        /// them.
        /// </summary>
        public int BusCount;
        private int placeCount;

        public bool CurrentLoop;
        public bool RemoteSwitch;
        public bool ManualReset;
        public bool Modbus;
        public bool DPUE_IB3;
        public bool RTGA;
        public bool SLUEShuntTest;
        public bool DPUEasLSA;
        public bool HRSDPUE;
        public bool BAUD300;
        public bool DERLSACloser;
        public bool PWBackendWeb;
        public bool RTGCLSMTB;
        public bool DiskDrive;
        public bool EventPrinter;
        public bool WebPassword;
        public bool ModbusAdrIgnore;
        public bool FTStartWithBlock;
        public bool DHCP;
        /// <summary>
        /// Full path of the loaded or saved file. ProcessConfigFile uses it to find the sibling
        /// .pwr file, and SaveConfigToFilepath writes to it.
        /// </summary>
        public string FilePath { get; set; }

        private bool substation;
        private string ipAdress;
        private string subnetAdress;
        private string gatewayAdress;
        public string HtmlLink;
        private string destination;
        private string battCapacityOLD;
        private bool battFanConnected;
        private TypeDictionary.EBatteryCapacity battCapacity;
        private TypeDictionary.EBatteryType battType;
        private string batDestination;
        private int mainsReturnDelay;
        private int numberOfChargers;
        private int switchOverTime;
        /// <summary>
        /// Set from the two-digit place number of each 'P' line while loading. It is the per-bus
        /// number, not the flat index.
        /// </summary>
        public int SelectedPlaceNumber { get; set; }
        public int SelectedCircuitNumber
        {
            get { return selectedCircuitNumber; }
            set { selectedCircuitNumber = value; }
        }
        /// <summary>
        /// The setter discards assigned values. The count changes only in InitPlaceList when the
        /// device type is (re)initialized.
        /// </summary>
        public int PlaceCount { get { return placeCount; } set { } }
        /// <summary>
        /// Besides storing the flag, the setter renames DeviceType to its US or non-US twin and
        /// sets NumberOfChargers: 0 for a substation, 1 otherwise. For example, CPS64 with
        /// Substation = true becomes CPS64_US with 0 chargers.
        /// </summary>
        public bool Substation
        {
            get { return substation; }
            set
            {
                substation = value;

                // Runs after the field assignment, because ChangeDeviceTypeSubstation reads the
                // Substation property to pick the variant.
                ChangeDeviceTypeSubstation();

                if (value == true)
                    NumberOfChargers = 0;
                else
                    NumberOfChargers = 1;
            }
        }
        public string IPAdress { get { return ipAdress; } set { ipAdress = value; } }
        public string SubnetAdress { get { return subnetAdress; } set { subnetAdress = value; } }
        public string GatewayAdress { get { return gatewayAdress; } set { gatewayAdress = value; } }
        public string Destination { get { return destination; } set { destination = value; } }
        /// <summary>
        /// Plain text capacity used by the older device block (WrKapazität). Writes are ignored
        /// while initState is true.
        /// </summary>
        public string BattCapacityOLD { get { return battCapacityOLD; } set { if (initState) { } else battCapacityOLD = value; } }
        public bool BattFanConnected { get { return battFanConnected; } set { battFanConnected = value; } }
        /// <summary>
        /// The setter calls checkNewBatteryCapacity, which for CLS_Fusion may fill empty places 1
        /// and 2 and toggles places 3 and 4. InitializeConfig and SetBatteryKonfig write the field
        /// directly, so they skip this side effect.
        /// </summary>
        public TypeDictionary.EBatteryCapacity BattCapacity
        {
            get { return battCapacity; }
            set
            {
                battCapacity = value;
                checkNewBatteryCapacity();
            }
        }
        public TypeDictionary.EBatteryType BattType { get { return battType; } set { battType = value; } }
        public string BatDestination { get { return batDestination; } set { batDestination = value; } }
        public int MainsReturnDelay { get { return mainsReturnDelay; } set { mainsReturnDelay = value; } }
        public int NumberOfChargers { get { return numberOfChargers; } set { numberOfChargers = value; } }
        public int SwitchOverTime { get { return switchOverTime; } set { switchOverTime = value; } }

        private int deviceAdress;
        public int DeviceAdress { get { return deviceAdress; } set { deviceAdress = value; } }

        private int deviceNumber;
        public int DeviceNumber { get { return deviceNumber; } set { deviceNumber = value; } }

        private int fanStart;
        public int FanStart { get { return fanStart; } set { fanStart = value; } }

        private int fanDuration;
        public int FanDuration { get { return fanDuration; } set { fanDuration = value; } }

        private bool ftActiv;
        public bool FtActiv { get { return ftActiv; } set { ftActiv = value; } }

        private int ftIntervalDays;
        public int FtIntervalDays { get { return ftIntervalDays; } set { ftIntervalDays = value; } }

        private List<TypeDictionary.EDays> ftWeekDay;
        public List<TypeDictionary.EDays> FtWeekDay { get { return ftWeekDay; } set { ftWeekDay = value; } }

        private int ftHours;
        public int FtHours { get { return ftHours; } set { ftHours = value; } }

        private int ftMinutes;
        public int FtMinutes { get { return ftMinutes; } set { ftMinutes = value; } }

        private bool btActiv;
        /// <summary>
        /// The Bt* setters all follow the same rule: with initState true the old value is kept. The
        /// loader (SetBTValues) goes through these setters, so BT data in a file is ignored in that
        /// state.
        /// </summary>
        public bool BtActiv { get { return btActiv; } set { btActiv = initState ? btActiv : value; } }

        private int btMonth;
        public int BtMonth { get { return btMonth; } set { btMonth = initState ? btMonth : value; } }

        private int btDays;
        public int BtDays { get { return btDays; } set { btDays = initState ? btDays : value; } }

        private int btHours;
        public int BtHours { get { return btHours; } set { btHours = initState ? btHours : value; } }

        private int btMinutes;
        public int BtMinutes { get { return btMinutes; } set { btMinutes = initState ? btMinutes : value; } }

        private int btIntervalMonths;
        public int BtIntervalMonths { get { return btIntervalMonths; } set { btIntervalMonths = initState ? btIntervalMonths : value; } }

        private int btDuration;
        public int BtDuration { get { return btDuration; } set { btDuration = initState ? btDuration : value; } }

        private string serialNumber;
        public string SerialNumber { get { return serialNumber; } set { serialNumber = value; } }

        private bool centralDimming;
        /// <summary>
        /// Turning dimming on for CLS_Fusion also moves LSA8 number 1 to IB 1 with IB1 set. Turning
        /// it off does not undo that. The 'D' device field sets this property, so loading triggers
        /// the same side effect.
        /// </summary>
        public bool CentralDimming
        {
            get { return centralDimming; }
            set
            {
                centralDimming = value;
                if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion && value == true)
                {
                    SetLSA8_1IB1();
                }
            }
        }

        private bool centralLightOn;
        public bool CentralLightOn { get { return centralLightOn; } set { centralLightOn = value; } }

        private bool ntc1;
        public bool NTC1 { get { return ntc1; } set { ntc1 = value; } }

        private bool ntc2;
        public bool NTC2 { get { return ntc2; } set { ntc2 = value; } }

        private string timezone;
        public string Timezone { get { return timezone; } set { timezone = value; } }

        private string ntpServer;
        public string NTPServer { get { return ntpServer; } set { ntpServer = value; } }

        private int placeCountPerIB;
        public int PlaceCountPerIB { get { return placeCountPerIB; } set { placeCountPerIB = value; } }

        /// <summary>
        /// Lets checkNewBatteryCapacity assign CLS_Fusion_2x3 to empty places 1 and 2 when the
        /// battery capacity changes. With false, the place types are left alone.
        /// </summary>
        public bool setPlaceAutomatic = true;

        private string version;
        public string Version { get { return version; } set { version = value; } }

        /// <summary>
        /// These three wrappers return 0 or false when no can object exists, and their setters then
        /// do nothing. Only CLS_Fusion configs have a can object.
        /// </summary>
        public int CanAdress { get { if (can != null) return can.CanAdress; else return 0; } set { if (can != null) can.CanAdress = value; } }
        public bool CanActive { get { if (can != null) return can.Active; else return false; } set { if (can != null) can.Active = value; } }
        public int CanVersion { get { if (can != null) return can.Version; else return 0; } set { if (can != null) can.Version = value; } }

        public List<string> GetWatchedDeviceData() { if (can != null) return can.GetWatchedDeviceData(); else return new List<string>(); }
        public void SetMyIndex(int value) { if (can != null) can.SetMyIndex(value); }

        public string MailSMTPDomain { get; set; }
        public string MailSMTPUser { get; set; }
        public int MailSMTPPort { get; set; }
        public bool MailSMTPTLS { get; set; }
        public string MailFrom { get; set; }
        public string MailTo { get; set; }
        public string MailCc { get; set; }
        public string MailBc { get; set; }
        /// <summary>
        /// Returns the live list, so a caller that changes it changes the configuration that
        /// GetConfigByteList writes.
        /// </summary>
        public List<TypeDictionary.EMailFlags> MailFlags
        {
            get { return mailFlags; }
        }
        /// <summary>
        /// Creates the list on demand and keeps each flag at most once. ProcessMailData only adds,
        /// so loading mail data merges with flags already present.
        /// </summary>
        public void AddMailFlag(TypeDictionary.EMailFlags flag) { if (mailFlags == null) mailFlags = new List<TypeDictionary.EMailFlags>(); if (!mailFlags.Contains(flag)) mailFlags.Add(flag); }
        /// <summary>
        /// Removes the flag if present. A null list or a missing flag leaves everything unchanged.
        /// </summary>
        public void DeleteMailFlag(TypeDictionary.EMailFlags flag) { if (mailFlags == null) return; mailFlags.Remove(flag); }

        /// <summary>
        /// With state true the day is appended on every call, even if it is already listed. With
        /// state false one occurrence is removed. It relies on ftWeekDay having been created by
        /// InitializeConfig.
        /// </summary>
        public void SetFTweekdays(TypeDictionary.EDays day, bool state) { if (!state) ftWeekDay.Remove(day); else ftWeekDay.Add(day); }

        /// <summary>
        /// Returns null rather than an empty list when no can object exists, so callers must test
        /// the result.
        /// </summary>
        public List<listeningData> GetCanAllDevices() { if (can != null) return can.GetAllKnownDevices(); else return null; }
        /// <summary>
        /// Joins, for every known CAN device, its address and watched flag into one string.
        /// GetConfigAsStringForGroup compares configs with this string. It reads can directly, so
        /// can must be set.
        /// </summary>
        public string GetCANAllWatchedDevices()
        {
            string val = "";
            foreach (listeningData entry in can.GetAllKnownDevices()) { val += entry.canAdress.ToString(); val += entry.watched.ToString(); }
            return val;
        }
        /// <summary>
        /// Collects the distinct CAN addresses of the entries flagged CAN in the chosen list, in
        /// first-seen order. TLS and other types return an empty list. Example: entries with CANAdr
        /// 4, 4 and 7 give [4, 7].
        /// </summary>
        public List<int> GetCanUsedAdrExtKomp(TypeDictionary.EComponentType compType)
        {
            List<int> adrList = new List<int>();
            List<LinkData> compList;

            switch (compType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    compList = lsa3List;
                    break;

                case TypeDictionary.EComponentType.LSA8:
                    compList = lsa8List;
                    break;

                case TypeDictionary.EComponentType.DPUE:
                    compList = dpueList;
                    break;

                default:
                    return adrList;
            }

            foreach (LinkData entry in compList)
            {
                if (!entry.CAN) continue;
                int adr = entry.CANAdr;
                if (adrList.Contains(adr)) { continue; }
                adrList.Add(adr);
            }

            return adrList;
        }
        public void SetCANAllKnownDevices(List<listeningData> deviceList) { if (can != null) can.SetAllKnownDevices(deviceList); }
        public void SetCANDestination(int index, string dest) { if (can != null) can.SetInnerDeviceDestination(index, dest); }
        public void SetCANWatched(int index, bool state) { if (can != null) can.SetInnerDeviceWatched(index, state); }
        public void SetCANAdress(int index, int value) { if (can != null) can.SetInnerDeviceCANAdress(index, value); }

        /// <summary>
        /// Both setters take a zero-based list index through GetLinkData. An index beyond the list
        /// returns null there, so the call is silently ignored.
        /// </summary>
        public void SetExternComponentCANExternState(int index, TypeDictionary.EComponentType cType, bool state) { LinkData entry = GetLinkData(index, cType); if (entry == null) return; entry.CAN = state; }
        public void SetExternComponentCANAdress(int index, TypeDictionary.EComponentType cType, int value) { LinkData entry = GetLinkData(index, cType); if (entry == null) return; entry.CANAdr = value; }

        /// <summary>
        /// Makes components 1 to quantity active and the rest inactive in the chosen list. TLS and
        /// TLS5 both use tlsList and may grow it first. Other component types are ignored.
        /// </summary>
        public void ActivateExternComponents(TypeDictionary.EComponentType cType, int quantity)
        {
            switch (cType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    LinkDataListStateChanger(quantity, lsa3List, cType);
                    break;

                case TypeDictionary.EComponentType.LSA8:
                    LinkDataListStateChanger(quantity, lsa8List, cType);
                    break;

                case TypeDictionary.EComponentType.DPUE:
                    LinkDataListStateChanger(quantity, dpueList, cType);
                    break;

                case TypeDictionary.EComponentType.TLS:
                case TypeDictionary.EComponentType.TLS5:
                    LinkDataListStateChanger(quantity, tlsList, cType);
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the TLS list from scratch: TLS gives 3 entries with none active, and TLS5 gives
        /// 5 entries with only the first active. Entries are created with device type CPS48
        /// whatever DeviceType is. Any other type leaves the list empty.
        /// </summary>
        public void ChangeTLS(TypeDictionary.EComponentType cType)
        {
            tlsList.Clear();
            switch (cType)
            {
                case TypeDictionary.EComponentType.TLS:
                    for (int i = 1; i <= 3; i++) { tlsList.Add(new LinkData(i, cType, TypeDictionary.EDeviceType.CPS48)); }
                    LinkDataListStateChanger(0, tlsList, cType);
                    break;

                case TypeDictionary.EComponentType.TLS5:
                    for (int i = 1; i <= 5; i++) { tlsList.Add(new LinkData(i, cType, TypeDictionary.EDeviceType.CPS48)); }
                    LinkDataListStateChanger(1, tlsList, cType);
                    break;
            }
        }
        /// <summary>
        /// number is 1-based. With allLinked every entry gets the time. Otherwise only entry
        /// number-1 is changed, and a number above the count only writes a console message.
        /// </summary>
        public void SetTLSTime(int number, int time, bool allLinked)
        {
            if (allLinked)
            {
                foreach (LinkData entry in tlsList) { entry.TlsTime = time; }
            }
            else if (tlsList.Count >= number) tlsList[number - 1].TlsTime = time;
            else Console.WriteLine("SetTLSTime Error: Count %s Index %s", tlsList.Count, number);
        }

        /// <summary>
        /// Switches between the plain and the _US twin of the four CPS families according to
        /// Substation. Other device types pass through unchanged.
        /// </summary>
        private void ChangeDeviceTypeSubstation()
        {
            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                    if (Substation) DeviceType = TypeDictionary.EDeviceType.CPS48_1_US;
                    else DeviceType = TypeDictionary.EDeviceType.CPS48_1;
                    break;

                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                    if (Substation) DeviceType = TypeDictionary.EDeviceType.CPS48_US;
                    else DeviceType = TypeDictionary.EDeviceType.CPS48;
                    break;

                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                    if (Substation) DeviceType = TypeDictionary.EDeviceType.CPS64_US;
                    else DeviceType = TypeDictionary.EDeviceType.CPS64;
                    break;

                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                    if (Substation) DeviceType = TypeDictionary.EDeviceType.CPS_Fusion_US;
                    else DeviceType = TypeDictionary.EDeviceType.CPS_Fusion;
                    break;
            }
        }

        /// <summary>
        /// For TLS types the list is first grown to quantity, numbering new entries Count+1 upward.
        /// Then every entry with ComponentNumber &lt;= quantity becomes active. Example: 3 TLS
        /// entries and quantity 5 adds entries 4 and 5 and activates all five.
        /// </summary>
        private void LinkDataListStateChanger(int quantity, List<LinkData> linkList, TypeDictionary.EComponentType cType)
        {
            if (cType == TypeDictionary.EComponentType.TLS || cType == TypeDictionary.EComponentType.TLS5)
            {
                for (int i = linkList.Count; i < quantity; i++) { linkList.Add(new LinkData(i + 1, cType, DeviceType)); }
            }

            foreach (LinkData entry in linkList)
            {
                if (entry.ComponentNumber <= quantity)
                    entry.Activ = true;
                else
                    entry.Activ = false;
            }
        }
        #endregion Properties

        #region Constructs

        /// <summary>
        /// Builds a fresh default configuration for the given type without reading any file.
        /// Version comes from the embedded resource.
        /// </summary>
        public DeviceConfig(TypeDictionary.EDeviceType type)
        {
            DeviceType = type;
            InitializeConfig();
            FilePath = "";
            GetVersionString();
        }

        /// <summary>
        /// Loads a configuration file. The file's own header decides the device type, defaults are
        /// initialized for that type, and then every line is decoded. A missing path leaves an
        /// object with no lists built.
        /// </summary>
        public DeviceConfig(string path)
        {
            if (File.Exists(path))
            {
                byte[] fileContent = File.ReadAllBytes(path);

                // CUtil2.GetDatensetAusLine extracts the device data block from the raw file. The
                // byte at position 2 of that block carries the device type plus 128.
                MemoryStream configBlock = CUtil2.GetDatensetAusLine(fileContent, 84, 71);
                configBlock.Position = 2;
                int deviceType = configBlock.ReadByte();

                // Removes the 128 offset. For example, a stored byte 0x81 yields type value 1,
                // which IsDeviceTypeDefined then validates.
                DeviceType = (TypeDictionary.EDeviceType)(deviceType - 128);
                // An unknown type returns before InitializeConfig runs, leaving placeList and the
                // link lists null. Callers must check IsDeviceTypeDefined before using the object.
                if (!IsDeviceTypeDefined())
                    return;
                InitializeConfig();

                // FilePath must be set before ProcessConfigFile, which uses it to locate the .pwr
                // file and to title its error boxes.
                FilePath = path;
                Filename = Path.GetFileName(path);
                CFileHandlerLoad loadFile = new CFileHandlerLoad();
                byte[][] lines = loadFile.ArrayToLines(fileContent);
                ProcessConfigFile(lines);

                // Publishes the file name and folder to GlobalVar after parsing, for the rest of
                // the application.
                FilePath = path;
                if (FilePath != "")
                {
                    Filename = Path.GetFileName(path);
                    GlobalVar.strDateiname = Filename;
                    GlobalVar.strPathVonDatei = Path.GetDirectoryName(FilePath);
                }

                GetVersionString();
            }
        }
        /// <summary>
        /// Used when the caller already knows the device type and holds the file bytes.
        /// LoadNewConfig does all the work.
        /// </summary>
        public DeviceConfig(string path, Byte[] fileContent, TypeDictionary.EDeviceType devType)
        {
            LoadNewConfig(path, fileContent, devType);
        }

        /// <summary>
        /// Same flow as the path constructor, but for bytes in memory. FilePath is never assigned
        /// here, so ProcessConfigFile skips the .pwr lookup because of its null-or-empty check.
        /// </summary>
        public DeviceConfig(Byte[] data)
        {
            MemoryStream configBlock = CUtil2.GetDatensetAusLine(data, 84, 71);
            configBlock.Position = 2;
            int deviceType = configBlock.ReadByte();

            DeviceType = (TypeDictionary.EDeviceType)(deviceType - 128);
            if (!IsDeviceTypeDefined())
                return;
            InitializeConfig();

            CFileHandlerLoad loadFile = new CFileHandlerLoad();
            byte[][] lines = loadFile.ArrayToLines(data);
            ProcessConfigFile(lines);

            if (FilePath != "")
            {
                Filename = Path.GetFileName(FilePath);
                GlobalVar.strDateiname = Filename;
                GlobalVar.strPathVonDatei = Path.GetDirectoryName(FilePath);
            }

            GetVersionString();
        }

        /// <summary>
        /// Reinitializes this instance for devType and parses fileContent. The type comes from the
        /// caller instead of the file header, and all earlier settings are overwritten by
        /// InitializeConfig.
        /// </summary>
        public void LoadNewConfig(string path, Byte[] fileContent, TypeDictionary.EDeviceType devType)
        {
            CFileHandlerLoad loadFile = new CFileHandlerLoad();
            byte[][] lines = loadFile.ArrayToLines(fileContent);
            DeviceType = devType;
            InitializeConfig();
            FilePath = path;
            if (FilePath != "")
            {
                Filename = Path.GetFileName(path);
                GlobalVar.strDateiname = Filename;
                GlobalVar.strPathVonDatei = Path.GetDirectoryName(FilePath);
            }

            ProcessConfigFile(lines);

            GetVersionString();
        }
        /// <summary>
        /// Resets every setting to its default for the current DeviceType, then rebuilds the place
        /// and link lists and the type-specific objects. It runs again whenever a 'T' field appears
        /// in a device line.
        /// </summary>
        private void InitializeConfig()
        {
            Controller = TypeDictionary.EControllerType.Standard;
            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPS48_US:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                    // Going through the property keeps DeviceType as the US variant and sets the
                    // charger count to 0. The plain numberOfChargers = 1 further down then sets it
                    // back to 1.
                    Substation = true;
                    break;
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CLS_Fusion:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                    // These TFT types leave Substation as it was. Only the controller changes.
                    Controller = TypeDictionary.EControllerType.TFT;
                    break;
                default:
                    // For all other types the property setter maps any _US type to its plain twin
                    // and sets one charger.
                    Substation = false;
                    break;
            }

            BatteryMonitoring = TypeDictionary.EBatteryMonitoringType.Off;
            BlockType = TypeDictionary.EBlockingType.DL_NL;
            ShuntType = TypeDictionary.EShunt.S60;
            Language = TypeDictionary.ELanguage.Deutsch;
            Modbus = false;
            ModbusAdrIgnore = false;
            FTStartWithBlock = false;
            CurrentLoop = false;
            RemoteSwitch = false;
            ManualReset = false;
            SLUEShuntTest = false; // 282 0x0020
            RTGA = false; // 282 0x0010
            DERLSACloser = false; // 284 0x0004
            HRSDPUE = false;
            PWBackendWeb = false;
            DiskDrive = false; // 284 0x0020
            EventPrinter = false; // 284 0x0040
            WebPassword = true;
            DHCP = true;
            ftActiv = false;
            btActiv = false;
            centralDimming = false;
            centralLightOn = false;
            ipAdress = "192.100.100.100";
            subnetAdress = "255.255.255.0";
            gatewayAdress = "192.100.100.100";
            HtmlLink = "";
            destination = "";
            battCapacityOLD = "---";
            battCapacity = TypeDictionary.EBatteryCapacity.Cap_7Ah;
            battType = TypeDictionary.EBatteryType.Plumbum;
            batDestination = "";
            mainsReturnDelay = 0;
            // Assigned after the switch, so every type ends with one charger here, whatever the
            // Substation setter wrote above.
            numberOfChargers = 1;
            switchOverTime = 800;
            deviceAdress = 1;
            deviceNumber = 1;
            fanStart = 0;
            fanDuration = 0;
            ftIntervalDays = 1;
            ftWeekDay = new List<TypeDictionary.EDays>();
            ftHours = 0;
            ftMinutes = 0;
            btMonth = 1;
            btDays = 1;
            btHours = 0;
            btMinutes = 0;
            btIntervalMonths = 12;
            SelectedPlaceNumber = 0;
            serialNumber = "";
            ntc1 = true;
            ntc2 = false;
            // CLS_Fusion stores a zone name, and the other types store an offset string.
            // Get_CLS_Fusion_ConfigBlock writes this value followed by ";" and the NTP server.
            timezone = ((DeviceType == TypeDictionary.EDeviceType.CLS_Fusion) ? "Europe/Berlin" : "+0");
            ntpServer = "";
            // IsCPSMix survives only for CPSMIX, so a config re-initialized as CPSMIX keeps its
            // mixed state.
            if (DeviceType != TypeDictionary.EDeviceType.CPSMIX)
                IsCPSMix = false;
            MailBc = "";
            MailCc = "";
            mailFlags = new List<TypeDictionary.EMailFlags>();
            MailFrom = "";
            MailTo = "";
            MailSMTPDomain = "";
            MailSMTPPort = 25;
            MailSMTPTLS = false;
            MailSMTPUser = "";

            // These property writes come after the field writes above, so both NTC flags end up
            // false after initialization.
            NTC1 = false;
            NTC2 = false;
            // Order matters: DeviceSpecificInit activates lsa8List[0] for CLS_Fusion, so the lists
            // from InitPlaceList must exist first.
            InitPlaceList();
            DeviceSpecificInit();
        }

        /// <summary>
        /// Sizes the place and link lists for the device type and creates them empty. Unless a type
        /// overrides them, the defaults are 8 LSA3, 3 LSA8, 31 DPUE and 0 TLS entries.
        /// </summary>
        private void InitPlaceList()
        {
            TypeDictionary.EPlaceType initPType = TypeDictionary.EPlaceType.EMPTY;
            int DERlsaQuantity = 8;
            int DERlsa8Quantity = 3;
            int DPUEQuantity = 31;
            int TLSQuantity = 0;
            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    placeCount = 4;
                    BusCount = 1;
                    break;

                case TypeDictionary.EDeviceType.CLS2SK:
                    placeCount = 1;
                    BusCount = 1;
                    break;

                case TypeDictionary.EDeviceType.CLS4SK:
                    placeCount = 1;
                    BusCount = 1;
                    break;

                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                    placeCount = 48;
                    BusCount = 2;
                    break;

                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                case TypeDictionary.EDeviceType.CPSMIX:
                    placeCount = 32;
                    BusCount = 2;
                    break;

                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                    placeCount = 24;
                    BusCount = 1;
                    DERlsaQuantity = 0;
                    TLSQuantity = 0;
                    break;

                case TypeDictionary.EDeviceType.NEA_ICU:
                    BusCount = 3;
                    placeCount = 1;
                    DPUEQuantity = 8;
                    break;

                case TypeDictionary.EDeviceType.MTB_TFT:
                    BusCount = 1;
                    placeCount = 4;
                    DERlsaQuantity = 0;
                    DERlsa8Quantity = 0;
                    DPUEQuantity = 0;
                    TLSQuantity = 0;
                    break;

                // An unlisted type shows a message and returns before any list is rebuilt, so
                // placeList and the link lists keep their previous values, or stay null.
                default:
                    MessageBox.Show("Unknown Device: " + DeviceType, "Device config");
                    return;
            }

            // Integer division. CPS48_1 gives 48/2 = 24 places per bus. NEA_ICU gives 1/3 = 0, so
            // its bus loops create no places.
            placeCountPerIB = placeCount / BusCount;
            placeList = new List<PlaceData>();
            // Creates places bus by bus with numbers restarting at 1 on each bus. This matches the
            // flat-index formula used by ProcessPlaceData and SetNewDeviceType.
            for (int k = 1; k <= BusCount; k++)
            {
                for (int i = 1; i <= (placeCount / BusCount); i++)
                {
                    PlaceData place = null;

                    place = new PlaceData(initPType, i, k);
                    // Each place reports luminaire-count changes through this event, which
                    // refreshes the main window.
                    place._delUpdateLuminCounts += new PlaceData.UpdateLuminCounts(PD__delUpdateLuminCounts);
                    placeList.Add(place);
                }
            }


            lsa3List = new List<LinkData>();
            for (int i = 1; i <= DERlsaQuantity; i++) { lsa3List.Add(new LinkData(i, TypeDictionary.EComponentType.LSA3, DeviceType)); }

            lsa8List = new List<LinkData>();
            for (int i = 1; i <= DERlsa8Quantity; i++) { lsa8List.Add(new LinkData(i, TypeDictionary.EComponentType.LSA8, DeviceType)); }

            dpueList = new List<LinkData>();
            for (int i = 1; i <= DPUEQuantity; i++) { dpueList.Add(new LinkData(i, TypeDictionary.EComponentType.DPUE, DeviceType)); }

            tlsList = new List<LinkData>();
            for (int i = 1; i <= TLSQuantity; i++) { tlsList.Add(new LinkData(i, TypeDictionary.EComponentType.TLS, DeviceType)); }
        }

        /// <summary>
        /// Puts the first LSA8 on IB 1 and sets its IB1 flag. An empty list is left alone.
        /// </summary>
        private void SetLSA8_1IB1()
        {
            if (lsa8List.Count < 1) return;
            lsa8List[0].IB = 1;
            lsa8List[0].IB1 = true;
        }

        /// <summary>
        /// Reads the embedded text resource and keeps its first two dash-separated parts joined by
        /// a dot. Content "X-Y-Z" gives version "X.Y". Without the resource, version stays
        /// unchanged. The content needs at least three parts.
        /// </summary>
        private void GetVersionString()
        {
            string filePath = "CreatorT2.version.txt";
            string fileContent = "";
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(filePath))
            {
                if (stream != null)
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        fileContent = reader.ReadToEnd();
                    }
                    var parts = fileContent.Split('-');
                    var days = parts[2].Remove(parts[2].Length - 1);
                    version = parts[0] + "." + parts[1];
                }
            }
        }
        /// <summary>
        /// Creates rif for every type and, for CLS_Fusion only, the CAN object, the luminaire
        /// catalogue, an active first LSA8 and Modbus on.
        /// </summary>
        private void DeviceSpecificInit()
        {
            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    rif = new rifData(true);
                    lsa8List[0].Activ = true;
                    can = new canData();
                    InitCLSLuminFile();
                    Modbus = true;
                    break;

                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                    rif = new rifData(false);
                    break;

                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                case TypeDictionary.EDeviceType.CPSMIX:
                    rif = new rifData(true);
                    break;

                default:
                    rif = new rifData(false);
                    break;
            }
        }
        public void ReloadLuminFile()
        {
            InitCLSLuminFile();
        }
        /// <summary>
        /// Loads the luminaire catalogue for the region part of the current culture name. For
        /// example, "de-DE" selects CLS_Leuchten_DE.txt, with CLS_Leuchten.txt as fallback. A
        /// culture name without a region part throws at the split.
        /// </summary>
        private void InitCLSLuminFile()
        {
            string currentCulture = CultureInfo.CurrentCulture.Name.ToString().Split('-')[1];

            string filepath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\INOTEC\\Lumin\\CLS_Leuchten_" + currentCulture + ".txt";

            if (!File.Exists(filepath))
                filepath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\INOTEC\\Lumin\\CLS_Leuchten.txt";

            // With neither file present, an error box appears and clsLuminFile keeps its previous
            // value, which is null on first load.
            if (!File.Exists(filepath))
            {
                MessageBox.Show("Datei mit den Leuchtentypen nicht vorhanden!", "Abbruch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                clsLuminFile = new List<LuminairePowerData>();
                string[] file = File.ReadAllLines(filepath);
                int lNr = 0;
                bool nextIsVersion = false;
                // A new catalogue entry starts whenever the number in the key differs from the
                // previous data line, so all keys of one luminaire must be adjacent. Lines without
                // exactly one '=' or three '_' parts are skipped.
                foreach (string line in file)
                {
                    if (line.Contains("Version")) // Zeilenbeginn
                    {
                        nextIsVersion = true;
                    }
                    else if (nextIsVersion)
                    {
                        nextIsVersion = false;
                        clsLuminFileVersion = line;
                    }
                    else
                    {
                        // CLS_50_LedLeistung=1.92
                        string[] words = line.Split('=');
                        if (words.Length != 2) // muss 2 teilig sein
                            continue;
                        string[] header = words[0].Split('_');
                        if (header.Length != 3) // muss 3 teilig sein
                            continue;
                        // Example: "CLS_50_Name=..." after entries for 49 starts a new entry with
                        // luminNr 50. Its Strom, LedLeistung and LedAnzahl lines then fill the
                        // same entry.
                        if (Convert.ToInt32(header[1]) != lNr)
                        {
                            lNr = Convert.ToInt32(header[1]);
                            clsLuminFile.Add(new LuminairePowerData());
                            clsLuminFile[clsLuminFile.Count - 1].luminNr = lNr;
                        }

                        string typStr = header[2];
                        if (typStr == "Name")
                        {
                            clsLuminFile[clsLuminFile.Count - 1].name = words[1];
                        }
                        if (typStr == "Strom")
                        {
                            clsLuminFile[clsLuminFile.Count - 1].Current = Convert.ToInt32(words[1]);
                        }
                        if (typStr == "LedLeistung")
                        {
                            string ledPower = words[1];
                            // Tries an invariant-culture parse after turning a decimal comma into
                            // a dot, so "1,92" and "1.92" both give 1.92. The fallback uses the
                            // current culture.
                            try
                            {
                                clsLuminFile[clsLuminFile.Count - 1].LedPower = Convert.ToSingle(ledPower.Replace(',', '.'), CultureInfo.InvariantCulture);
                            }
                            catch
                            {
                                ledPower = ledPower.Replace(',', '.');
                                clsLuminFile[clsLuminFile.Count - 1].LedPower = Convert.ToSingle(ledPower);
                            }
                        }
                        if (typStr == "LedAnzahl")
                        {
                            clsLuminFile[clsLuminFile.Count - 1].ledCount = Convert.ToInt32(words[1]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears the box and adds an empty first item. Names starting with "FL" that contain "IDC"
        /// or "FDC" are offered for L_24VDERTFT, other "FL" names for L_24VDER, and all remaining
        /// names for L_24V.
        /// </summary>
        public void FillLuminTypeComboBox(ref ComboBox cb, TypeDictionary.ELuminType lType)
        {
            cb.Items.Clear();
            cb.Items.Add("");
            if (clsLuminFile != null)
            {
                foreach (LuminairePowerData entry in clsLuminFile)
                {
                    if (entry.name.StartsWith("FL"))
                    {
                        if (entry.name.Contains("IDC") || entry.name.Contains("FDC"))
                        {
                            if (lType == TypeDictionary.ELuminType.L_24VDERTFT)
                                cb.Items.Add(entry.name);
                        }
                        else
                        {
                            if (lType == TypeDictionary.ELuminType.L_24VDER)
                                cb.Items.Add(entry.name);
                        }
                    }
                    else
                    {
                        if (lType == TypeDictionary.ELuminType.L_24V)
                            cb.Items.Add(entry.name);
                    }
                }
            }
        }

        /// <summary>
        /// Handler for every place's luminaire-count event. It does nothing while no main window is
        /// registered in GlobalVar.
        /// </summary>
        private void PD__delUpdateLuminCounts()
        {
            if (GlobalVar.WndMain != null)
            {
                GlobalVar.WndMain.UpdateLuminCounts();
            }
        }
        #endregion Constructs
        #region Operations

        /// <summary>
        /// True only for CPS48 and CPS48_US. Other code treats these two types as the older format,
        /// without TFT options.
        /// </summary>
        public bool IsOldCPS48()
        {
            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the two bytes starting at index-1 as text. Callers pass 1, which yields the
        /// first two bytes of a line or field, its key, for error messages.
        /// </summary>
        private string GetRecognition(byte[] array, int index)
        {
            string val = "";
            val = System.Text.Encoding.Default.GetString(array, index - 1, 2); ;
            return val;
        }
        /// <summary>
        /// L_24VDERTFT luminaires return a fixed 410 whatever the name. Other types look the name
        /// up in the catalogue and return 0 when the name is unknown or no catalogue is loaded.
        /// </summary>
        public int GetCurrentForSelectedLumin(string name, TypeDictionary.ELuminType lType)
        {
            if (lType == TypeDictionary.ELuminType.L_24VDERTFT)
                return 410;
            else
            {
                int index = GetLuminpowerIndexWithString(name);
                if (index < 0)
                    return 0;
                else if (clsLuminFile == null)
                    return 0;
                else if (index > clsLuminFile.Count)
                    return 0;
                else return clsLuminFile[index].Current;
            }
        }
        /// <summary>
        /// Exact, case-sensitive match returning the first index found, or -1. It returns 0 when no
        /// catalogue is loaded, and callers then reach their own null check and return their
        /// default.
        /// </summary>
        private int GetLuminpowerIndexWithString(string name)
        {
            if (clsLuminFile == null)
                return 0;
            else
            {
                int index = -1;
                for (int i = 0; i < clsLuminFile.Count; i++)
                {
                    if (name == clsLuminFile[i].name)
                    {
                        index = i;
                        break;
                    }
                }
                return index;
            }
        }
        /// <summary>
        /// Same lookup as the current getter. It returns 0 for an unknown name or a missing
        /// catalogue.
        /// </summary>
        public float GetLedPowerForSelectedLumin(string name)
        {
            int index = GetLuminpowerIndexWithString(name);
            if (index < 0)
                return 0;
            else if (clsLuminFile == null)
                return 0;
            else if (index > clsLuminFile.Count)
                return 0;
            else return clsLuminFile[index].LedPower;
        }
        /// <summary>
        /// Same lookup pattern. It returns the catalogue LED count, or 0.
        /// </summary>
        public int GetLedCountForSelectedLumin(string name)
        {
            int index = GetLuminpowerIndexWithString(name);
            if (index < 0)
                return 0;
            else if (clsLuminFile == null)
                return 0;
            else if (index > clsLuminFile.Count)
                return 0;
            else return clsLuminFile[index].ledCount;
        }
        /// <summary>
        /// Same lookup pattern. It returns the stored name when the catalogue has it, otherwise an
        /// empty string.
        /// </summary>
        public string GetNameForSelectedLumin(string name)
        {
            int index = GetLuminpowerIndexWithString(name);
            if (index < 0)
                return "";
            else if (clsLuminFile == null)
                return "";
            else if (index > clsLuminFile.Count)
                return "";
            else return clsLuminFile[index].name;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: placeList, the link lists, rif and can are shared
        /// with the original. SetNewDeviceType relies on this, because InitPlaceList later assigns
        /// new lists to the original's fields and the copy keeps the old ones.
        /// </summary>
        public DeviceConfig CopyCfg()
        {
            DeviceConfig tmp = (DeviceConfig)this.MemberwiseClone();
            return tmp;
        }
        /// <summary>
        /// number is a 1-based flat index across all buses. 0, a missing list or a number past the
        /// end returns null.
        /// </summary>
        public PlaceData GetPlace(int number)
        {
            if (number == 0)
                return null;

            if (placeList == null) return null;
            if (placeList.Count == 0) return null;

            if (placeList.Count >= number)
                return placeList[number - 1];
            else
                return null;
        }

        /// <summary>
        /// pNumber is a flat place index. Apart from returning the circuit, a successful lookup
        /// stores cNumber in selectedCircuitNumber.
        /// </summary>
        public CircuitData GetCircuit(int pNumber, int cNumber)
        {
            PlaceData placeObject = GetPlace(pNumber);

            if (placeObject != null)
            {
                selectedCircuitNumber = cNumber;
                return placeObject.GetCircuit(cNumber);
            }
            else
                return null;
        }

        /// <summary>
        /// Turns a per-bus place number into the flat index. For a CPS64 (32 places, 2 buses, 16
        /// per bus), IB2 place 3 becomes 19, and IB3 place 3 would be 35. It records lNumber as the
        /// selected luminaire on success.
        /// </summary>
        public luminaireData GetLuminaire(eIB ib, int pNumber, int cNumber, int lNumber)
        {
            int placeNr = pNumber;
            switch (ib)
            {
                case eIB.IB1:
                    break;
                case eIB.IB2:
                    placeNr = placeCount / BusCount + pNumber;
                    break;
                case eIB.IB3:
                    placeNr = (placeCount / BusCount * 2) + pNumber;
                    break;
            }
            PlaceData placeObject = GetPlace(placeNr);

            if (placeObject != null)
            {
                CircuitData circuitObject = placeObject.GetCircuit(cNumber);

                if (circuitObject != null)
                {
                    SelectedLuminNumber = lNumber;
                    return circuitObject.GetLuminaire(lNumber);
                }
                else
                    return null;
            }
            else
                return null;
        }
        /// <summary>
        /// Same as the overload above, but pNumber is already the flat index.
        /// </summary>
        public luminaireData GetLuminaire(int pNumber, int cNumber, int lNumber)
        {
            PlaceData placeObject = GetPlace(pNumber);

            if (placeObject != null)
            {
                CircuitData circuitObject = placeObject.GetCircuit(cNumber);

                if (circuitObject != null)
                {
                    SelectedLuminNumber = lNumber;
                    return circuitObject.GetLuminaire(lNumber);
                }
                else
                    return null;
            }
            else
                return null;
        }

        /// <summary>
        /// compNr is zero-based here, unlike ComponentNumber. TLS and TLS5 both read tlsList. An
        /// out-of-range index or another type returns null.
        /// </summary>
        public LinkData GetLinkData(int compNr, TypeDictionary.EComponentType compType)
        {
            LinkData linkData = null;
            switch (compType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    if (lsa3List.Count > compNr)
                        linkData = lsa3List[compNr];
                    break;
                case TypeDictionary.EComponentType.LSA8:
                    if (lsa8List.Count > compNr)
                        linkData = lsa8List[compNr];
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    if (dpueList.Count > compNr)
                        linkData = dpueList[compNr];
                    break;
                case TypeDictionary.EComponentType.TLS:
                    if (tlsList.Count > compNr)
                        linkData = tlsList[compNr];
                    break;
                case TypeDictionary.EComponentType.TLS5:
                    if (tlsList.Count > compNr)
                        linkData = tlsList[compNr];
                    break;
            }
            return linkData;
        }
        /// <summary>
        /// Returns the shared rif object itself, so changes to it affect this configuration.
        /// </summary>
        public rifData GetRIF()
        {
            return rif;
        }

        /// <summary>
        /// Applies the prefix activation rule (components 1 to number active) to LSA8, LSA3 or
        /// DPUE. TLS types are not handled here.
        /// </summary>
        public void SetExternComponentNumber(TypeDictionary.EComponentType cType, int number)
        {
            switch (cType)
            { case TypeDictionary.EComponentType.LSA8:
                    SetLSA8NumberActiv(number);
                    break;
                case TypeDictionary.EComponentType.LSA3:
                    SetLSA3NumberActiv(number);
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    SetDPUENumberActiv(number);
                    break;
            }
        }

        private void SetLSA8NumberActiv(int number)
        {
            foreach (LinkData entry in lsa8List)
            {
                if (entry.ComponentNumber <= number)
                    entry.Activ = true;
                else
                    entry.Activ = false;

            }
        }
        private void SetLSA3NumberActiv(int number)
        {
            foreach (LinkData entry in lsa3List)
            {
                if (entry.ComponentNumber <= number)
                    entry.Activ = true;
                else
                    entry.Activ = false;

            }
        }
        private void SetDPUENumberActiv(int number)
        {
            foreach (LinkData entry in dpueList)
            {
                if (entry.ComponentNumber <= number)
                    entry.Activ = true;
                else
                    entry.Activ = false;

            }
        }
        /// <summary>
        /// Counts the active entries from the start and stops at the first inactive one. Active,
        /// inactive, active gives 1. This matches the prefix activation rule used by the setters.
        /// </summary>
        public int GetUsedLSA8()
        {
            int val = 0;
            foreach (LinkData entry in lsa8List)
            {
                if (entry.Activ)
                    val++;
                else break;
            }
            return val;
        }
        public int GetUsedTLS()
        {
            int val = 0;
            foreach (LinkData entry in tlsList)
            {
                if (entry.Activ)
                    val++;
                else break;
            }
            return val;
        }
        public int GetUsedLSA3()
        {
            int val = 0;
            foreach (LinkData entry in lsa3List)
            {
                if (entry.Activ)
                    val++;
                else break;
            }
            return val;
        }
        public int GetUsedDPUE()
        {
            int val = 0;
            foreach (LinkData entry in dpueList)
            {
                if (entry.Activ)
                    val++;
                else break;
            }
            return val;
        }
        /// <summary>
        /// Only TLS is counted for the TLS list. TLS5 and any other type return 0.
        /// </summary>
        public int GetUsedComponentQuantity(TypeDictionary.EComponentType cType)
        {
            switch (cType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    return GetUsedLSA3();

                case TypeDictionary.EComponentType.LSA8:
                    return GetUsedLSA8();

                case TypeDictionary.EComponentType.DPUE:
                    return GetUsedDPUE();

                case TypeDictionary.EComponentType.TLS:
                    return GetUsedTLS();
            }
            return 0;
        }

        public List<PlaceData> GetPlaceList()
        {
            return this.placeList;
        }

        /// <summary>
        /// Groups the capacities into three current limits: 2.7 for 5 and 7 Ah, 6.6 for the plain
        /// 10 to 24 Ah values, and 12.0 for the Power variants. An unlisted capacity gives 0.
        /// </summary>
        public double GetMaxCurrentForDevice()
        {
            double maxBatCurrent = 0.0;

            switch (BattCapacity)
            {
                case TypeDictionary.EBatteryCapacity.Cap_7Ah:
                case TypeDictionary.EBatteryCapacity.Cap_5Ah:
                    maxBatCurrent = 2.7;
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_12Ah:
                case TypeDictionary.EBatteryCapacity.Cap_24Ah:
                case TypeDictionary.EBatteryCapacity.Cap_10Ah:
                case TypeDictionary.EBatteryCapacity.Cap_20Ah:
                    maxBatCurrent = 6.6;
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_24AhPower:
                case TypeDictionary.EBatteryCapacity.Cap_48AhPower:
                case TypeDictionary.EBatteryCapacity.Cap_20AhPower:
                case TypeDictionary.EBatteryCapacity.Cap_40AhPower:
                    maxBatCurrent = 12.0;
                    break;
            }
            return maxBatCurrent;
        }

        /// <summary>
        /// Converts the capacity enum to its ampere-hour number. Power variants report the same
        /// number as their plain counterparts, for example Cap_24AhPower gives 24. An unlisted
        /// value gives 0.
        /// </summary>
        public int GetCapacityFromSelectedDevice()
        {
            int batteryCapacity = 0;

            switch (BattCapacity)
            {
                case TypeDictionary.EBatteryCapacity.Cap_7Ah: batteryCapacity = 7; break;
                case TypeDictionary.EBatteryCapacity.Cap_12Ah: batteryCapacity = 12; break;
                case TypeDictionary.EBatteryCapacity.Cap_24Ah: batteryCapacity = 24; break;
                case TypeDictionary.EBatteryCapacity.Cap_24AhPower: batteryCapacity = 24; break;
                case TypeDictionary.EBatteryCapacity.Cap_48AhPower: batteryCapacity = 48; break;
                case TypeDictionary.EBatteryCapacity.Cap_5Ah: batteryCapacity = 5; break;
                case TypeDictionary.EBatteryCapacity.Cap_10Ah: batteryCapacity = 10; break;
                case TypeDictionary.EBatteryCapacity.Cap_20Ah: batteryCapacity = 20; break;
                case TypeDictionary.EBatteryCapacity.Cap_20AhPower: batteryCapacity = 20; break;
                case TypeDictionary.EBatteryCapacity.Cap_40AhPower: batteryCapacity = 40; break;
            }

            return batteryCapacity;
        }
        /// <summary>
        /// Encodes the whole configuration in a fixed order: header, device block, CLS_Fusion
        /// charging unit, non-empty places, link components, rif, CPS48 TLS, BCS, CAN, mail, and
        /// finally the checksum over all of it. resetCANParamaters goes to the link encoders and
        /// suppresses the CAN block.
        /// </summary>
        public List<byte> GetConfigByteList(bool resetCANParamaters)
        {
            List<byte> tmpList = new List<byte>();
            CKonfFileHeaderBlock kH = new CKonfFileHeaderBlock();
            tmpList.AddRange(kH.getByteList());

            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                    tmpList.AddRange(Get_CPS_48_ConfigBlock());
                    break;

                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.CPSMIX:
                    tmpList.AddRange(Get_CPS64_ConfigBlock());
                    break;

                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                    tmpList.AddRange(Get_CPS_DER_NEAFusion_ConfigBlock());
                    break;

                case TypeDictionary.EDeviceType.CLS_Fusion:
                    tmpList.AddRange(Get_CLS_Fusion_ConfigBlock());
                    break;

                case TypeDictionary.EDeviceType.MTB_TFT:
                    tmpList.AddRange(Get_MTB_TFT_ConfigBlock());
                    break;

                case TypeDictionary.EDeviceType.CLS4SK:
                    break;

                case TypeDictionary.EDeviceType.ELS:
                    break;

                case TypeDictionary.EDeviceType.LPS:
                    break;

                case TypeDictionary.EDeviceType.NEA_Strang:
                    break;

                case TypeDictionary.EDeviceType.BNS:
                    break;

                case TypeDictionary.EDeviceType.EB_Strang:
                    break;

                case TypeDictionary.EDeviceType.CLS2SK:
                    break;

                case TypeDictionary.EDeviceType.NEA_ICU:
                    break;
            }

            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
            {
                CLineChargingUnit cU = new CLineChargingUnit();
                cU.WrIdentification("1");
                cU.WrChargingUnitActiv(true);
                cU.WrChargingUnitType(1);
                // Encodes the total capacity as strands and a per-strand capacity. Cap_24Ah is
                // written as 2 strands of 12, Cap_24AhPower as 1 strand of 24. SetBatteryKonfig
                // decodes this pair back when loading.
                switch (battCapacity)
                {
                    case TypeDictionary.EBatteryCapacity.Cap_7Ah:
                        cU.WrStrandBuild(1, 2);
                        cU.WrBatteryCapacity(7);
                        break;

                    case TypeDictionary.EBatteryCapacity.Cap_12Ah:
                        cU.WrStrandBuild(1, 2);
                        cU.WrBatteryCapacity(12);
                        break;

                    case TypeDictionary.EBatteryCapacity.Cap_24Ah:
                        cU.WrStrandBuild(2, 2);
                        cU.WrBatteryCapacity(12);
                        break;

                    case TypeDictionary.EBatteryCapacity.Cap_24AhPower:
                        cU.WrStrandBuild(1, 2);
                        cU.WrBatteryCapacity(24);
                        break;

                    case TypeDictionary.EBatteryCapacity.Cap_48AhPower:
                        cU.WrStrandBuild(2, 2);
                        cU.WrBatteryCapacity(24);
                        break;

                    case TypeDictionary.EBatteryCapacity.Cap_5Ah:
                        cU.WrStrandBuild(1, 2);
                        cU.WrBatteryCapacity(5);
                        break;

                    case TypeDictionary.EBatteryCapacity.Cap_10Ah:
                        cU.WrStrandBuild(1, 2);
                        cU.WrBatteryCapacity(10);
                        break;

                    case TypeDictionary.EBatteryCapacity.Cap_20Ah:
                        cU.WrStrandBuild(2, 2);
                        cU.WrBatteryCapacity(10);
                        break;

                    case TypeDictionary.EBatteryCapacity.Cap_20AhPower:
                        cU.WrStrandBuild(1, 2);
                        cU.WrBatteryCapacity(20);
                        break;

                    case TypeDictionary.EBatteryCapacity.Cap_40AhPower:
                        cU.WrStrandBuild(2, 2);
                        cU.WrBatteryCapacity(20);
                        break;
                }

                cU.WrBatteryType((byte)battType);
                cU.WrNTCMonitoring(ntc1, ntc2);
                cU.WrDestination(batDestination);
                // The optional-config field is written only when a fan is connected.
                if (battFanConnected)
                    cU.WrOptionalConfig(false, false, false, battFanConnected);
                tmpList.AddRange(cU.getConfigList());
            }

            foreach (PlaceData entry in placeList)
            {
                // Empty places produce no bytes, so the file lists only places in use.
                if (entry.PlaceType == TypeDictionary.EPlaceType.EMPTY)
                    continue;
                tmpList.AddRange(entry.GetConfigByteList(DeviceType));
            }

            foreach (LinkData entry in lsa3List)
            {
                // For CLS_Fusion with central dimming, every LSA3 and DPUE entry is left out, and
                // of the LSA8 entries only number 1 is kept.
                if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                    if (CentralDimming) continue;
                // An inactive entry is still written when it has a destination text, so named but
                // disabled components are kept in the file.
                if (!entry.Activ && entry.Destination == string.Empty)
                    continue;
                tmpList.AddRange(entry.GetConfigByteList(resetCANParamaters));
            }

            foreach (LinkData entry in lsa8List)
            {
                if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                    if (CentralDimming && entry.ComponentNumber > 1) continue;
                if (!entry.Activ && entry.Destination == string.Empty)
                    continue;
                tmpList.AddRange(entry.GetConfigByteList(resetCANParamaters));
            }

            foreach (LinkData entry in dpueList)
            {
                if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                    if (CentralDimming) continue;
                if (!entry.Activ && entry.Destination == string.Empty)
                    continue;
                tmpList.AddRange(entry.GetConfigByteList(resetCANParamaters));
            }

            // Old CPS48 types write rif only when it is active, with the first two flags false.
            // Every other type writes it unconditionally with all three flags true.
            if (DeviceType == TypeDictionary.EDeviceType.CPS48 || DeviceType == TypeDictionary.EDeviceType.CPS48_US)
            {
                if (rif.Activ)
                    tmpList.AddRange(rif.getConfigByteList(false, false, true));//because old CPS48
            }
            else
                tmpList.AddRange(rif.getConfigByteList(true, true, true));// old byte list only exist for CPS48

            // Only plain CPS48, not CPS48_US. With TLS entries every active one is written, while
            // with TLS5 only the first entry is written.
            if (DeviceType == TypeDictionary.EDeviceType.CPS48 && tlsList.Count > 0)
            {
                if (tlsList[0].ExternComponent == TypeDictionary.EComponentType.TLS)
                {
                    foreach (LinkData entry in tlsList) { if (!entry.Activ) continue; tmpList.AddRange(entry.GetConfigByteList(false)); }
                }
                else
                {
                    tmpList.AddRange(tlsList[0].GetConfigByteList(false));
                }
            }

            // BCS monitoring adds one fixed BCS line for the listed types only. For other types,
            // including CPS48_1_US, nothing is added.
            if (BatteryMonitoring == TypeDictionary.EBatteryMonitoringType.BCS)
            {
                switch (DeviceType)
                {
                    case TypeDictionary.EDeviceType.CPS64:
                    case TypeDictionary.EDeviceType.CPS64_US:
                    case TypeDictionary.EDeviceType.CPS48_1:
                    case TypeDictionary.EDeviceType.CPSDER:
                    case TypeDictionary.EDeviceType.CPS_Fusion:
                    case TypeDictionary.EDeviceType.CPS_Fusion_US:
                    case TypeDictionary.EDeviceType.CPSMIX:
                        CLineBCS cB = new CLineBCS(1);
                        cB.WrAktiv(1);
                        cB.WrIbNr(1);
                        tmpList.AddRange(cB.aL);
                        break;
                }
            }

            // The CAN block is skipped when CAN parameters are being reset, as
            // SaveConfigToFilepath does for group configs.
            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                if (can != null && !resetCANParamaters) tmpList.AddRange(can.GetConfigList(Destination));

            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
            {
                // EMail Konfiguration (inkl. SMTP User, Host etc.)
                CLineMail dC = new CLineMail();
                dC.WrSMTPDomain(MailSMTPDomain);
                dC.WrSMTPPort(MailSMTPPort.ToString());
                dC.WrSMTPFlags(MailSMTPTLS);
                dC.WrSMTPUser(MailSMTPUser);
                dC.WrMailFlags(MailFlags);
                dC.WrMailFrom(MailFrom);
                dC.WrMailTo(MailTo);
                dC.WrMailCc(MailCc);
                dC.WrMailBc(MailBc);
                tmpList.AddRange(dC.getConfigList());
            }

            // Must come last: WrChecksum appends the checksum to the bytes collected so far, so
            // anything added afterwards would be outside it.
            CLineEnde.WrChecksum(ref tmpList);
            return tmpList;
        }

        /// <summary>
        /// Device block for CLS_Fusion. It writes the raw type value, a new-style capacity and
        /// weekday-based FT, and the time zone with the NTP server. It also normalizes Destination
        /// and the static IP fields and stores them back, so encoding can change the stored
        /// settings.
        /// </summary>
        private List<byte> Get_CLS_Fusion_ConfigBlock()
        {
            CLineGerät gR = new CLineGerät();
            gR.WrTyp((byte)DeviceType);
            gR.WrStTeil(1);
            gR.WrVersKonfig8G(Version);
            gR.WrAdrAnlage((byte)DeviceAdress, (byte)DeviceNumber);
            // The normalized destination is assigned back to the property, so the configuration
            // keeps the form written to the file.
            Destination = CUtil.GetDestination(destination, true);
            gR.WrZielort(Destination);
            gR.WrSprache((byte)Language);
            gR.WrSerienNr(SerialNumber);
            // The mains-return delay is written only without manual reset.
            if (ManualReset)
                gR.WrHandrück(1);
            else
            {
                gR.WrHandrück(0);
                gR.WrNachlNotlicht((byte)MainsReturnDelay);
            }

            if (FtActiv)
            {
                List<byte> temp = new List<byte>();
                foreach (TypeDictionary.EDays weekday in FtWeekDay)
                    temp.Add((byte)weekday);
                gR.WrFT_CLS_Style((byte)FtHours, (byte)FtMinutes, temp);
            }

            // An inactive BT still writes its duration, with zeros for the date and time fields.
            if (BtActiv)
            {
                gR.WrBT_TFT((byte)BtHours, (byte)BtMinutes, (byte)BtDays, (byte)BtMonth, (byte)BtIntervalMonths, (byte)BtDuration);
            }
            else gR.WrBT_TFT(0, 0, 0, 0, 0, (byte)BtDuration);

            // DL is written as 0 and any other blocking type as 1. The 'B' reader maps bit 0 set
            // back to DL_NL, so DL_NL round-trips and other values load as DL_NL.
            gR.WrBlockierung((byte)(BlockType == TypeDictionary.EBlockingType.DL ? 0 : 1));
            gR.WrFernschalter(RemoteSwitch, CentralLightOn, CentralDimming);

            if (CurrentLoop) gR.WrStromschleife(1);

            // Arguments are per-strand capacity, a constant 2, and strand count. For example,
            // Cap_40AhPower writes 20, 2, 2, matching the strand mapping in the charging-unit
            // block.
            switch (BattCapacity)
            {
                case TypeDictionary.EBatteryCapacity.Cap_7Ah:
                    gR.WrKapazitätNEW(7, 2, 1);
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_12Ah:
                    gR.WrKapazitätNEW(12, 2, 1);
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_24Ah:
                    gR.WrKapazitätNEW(12, 2, 2);
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_24AhPower:
                    gR.WrKapazitätNEW(24, 2, 1);
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_48AhPower:
                    gR.WrKapazitätNEW(24, 2, 2);
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_5Ah:
                    gR.WrKapazitätNEW(5, 2, 1);
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_10Ah:
                    gR.WrKapazitätNEW(10, 2, 1);
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_20Ah:
                    gR.WrKapazitätNEW(10, 2, 2);
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_20AhPower:
                    gR.WrKapazitätNEW(20, 2, 1);
                    break;

                case TypeDictionary.EBatteryCapacity.Cap_40AhPower:
                    gR.WrKapazitätNEW(20, 2, 2);
                    break;
            }

            gR.WrLadeteil((byte)numberOfChargers);
            gR.WrOptionsBlock(GetByte1MG(), GetByte2MG(), GetByte3MG());
            if (DHCP)
                gR.WrDHCP("dynamic");
            else
            {
                // Accepts four dot-separated numbers from 0 to 255 without leading zeros. A part
                // such as 256 or 01, or a missing part, fails.
                string ipRegEx = "^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$";
                ipAdress = Regex.Match(ipAdress, ipRegEx).Success ? ipAdress : "0.0.0.0";
                SubnetAdress = Regex.Match(SubnetAdress, ipRegEx).Success ? SubnetAdress : "0.0.0.0";
                GatewayAdress = Regex.Match(GatewayAdress, ipRegEx).Success ? GatewayAdress : "0.0.0.0";
                gR.WrIPNummer(IPAdress);
                gR.WrSubnet(SubnetAdress);
                gR.WrGateway(GatewayAdress);
            }

            if (HtmlLink != string.Empty) gR.WrHtmlLink(HtmlLink);
            // Time zone and NTP server are joined with ';', the separator the '0' reader splits on
            // for CLS_Fusion.
            gR.WrUTC(timezone + ";" + ntpServer);
            return gR.aL;
        }

        /// <summary>
        /// Device block shared by the CPS64, CPS48_1, CPS_Fusion and CPSMIX families. The type code
        /// is chosen from the substation flag, not from the enum value, and the old text capacity,
        /// switch-over time, fan control and shunt type are added.
        /// </summary>
        private List<byte> Get_CPS64_ConfigBlock()
        {
            CLineGerät gR = new CLineGerät();

            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                    if (substation) gR.WrTyp(12);
                    else gR.WrTyp(10);
                    break;

                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPSMIX:
                    if (substation) gR.WrTyp(2);
                    else gR.WrTyp(1);
                    break;

                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                    if (substation) gR.WrTyp(17);
                    else gR.WrTyp(16);
                    break;
            }

            // For these types the controller type goes into the field that other blocks fill with
            // a constant.
            gR.WrStTeil((byte)Controller);
            gR.WrVersKonfig8G(Version);
            gR.WrAdrAnlage((byte)DeviceAdress, (byte)DeviceNumber);
            Destination = CUtil.GetDestination(destination, false);
            gR.WrZielort(Destination);
            gR.WrSprache((byte)Language);
            gR.WrSerienNr(SerialNumber);

            if (ManualReset)
                gR.WrHandrück((byte)1);
            else
            {
                gR.WrHandrück((byte)0);
                gR.WrNachlNotlicht((byte)MainsReturnDelay);
            }
            if (FtActiv)
            {
                gR.WrFT((byte)FtHours, (byte)FtMinutes, (byte)FtIntervalDays);
            }

            if (BtActiv)
            {
                gR.WrBT_TFT((byte)BtHours, (byte)BtMinutes, (byte)BtDays, (byte)BtMonth, (byte)BtIntervalMonths, (byte)BtDuration);
            }
            else gR.WrBT_TFT(0, 0, 0, 0, 0, (byte)BtDuration);

            gR.WrBlockierung((byte)(BlockType == TypeDictionary.EBlockingType.DL ? 0 : 1));
            gR.WrFernschalter(RemoteSwitch, CentralLightOn, CentralDimming);

            if (CurrentLoop) gR.WrStromschleife(1);

            // Stored in units of 100. The default 800 writes 8, a value such as 850 is truncated
            // to 8, and the 'U' reader multiplies by 100 again.
            gR.WrUmschaltzeit((byte)(SwitchOverTime / 100));
            gR.WrLüftersteuerung((byte)FanStart, (byte)FanDuration);
            gR.WrZielortBat(batDestination);
            gR.WrKapazität(BattCapacityOLD);
            gR.WrLadeteil((byte)numberOfChargers);
            gR.WrOptionsBlock(GetByte1MG(), GetByte2MG(), GetByte3MG());

            if (DHCP)
                gR.WrDHCP("dynamic");
            else
            {
                string ipRegEx = "^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$";
                ipAdress = Regex.Match(ipAdress, ipRegEx).Success ? ipAdress : "0.0.0.0";
                SubnetAdress = Regex.Match(SubnetAdress, ipRegEx).Success ? SubnetAdress : "0.0.0.0";
                GatewayAdress = Regex.Match(GatewayAdress, ipRegEx).Success ? GatewayAdress : "0.0.0.0";
                gR.WrIPNummer(IPAdress);
                gR.WrSubnet(SubnetAdress);
                gR.WrGateway(GatewayAdress);
            }

            if (HtmlLink != string.Empty) gR.WrHtmlLink(HtmlLink);
            gR.WrShunt((byte)ShuntType);

            return gR.aL;
        }

        /// <summary>
        /// Device block for CPSDER and NEA_Fusion. It leaves out manual reset, BT, battery, fan,
        /// switch-over and shunt data, but shares the option bytes and the IP handling with the
        /// other blocks.
        /// </summary>
        private List<byte> Get_CPS_DER_NEAFusion_ConfigBlock()
        {
            CLineGerät gR = new CLineGerät();
            gR.WrTyp((byte)DeviceType);
            gR.WrStTeil(1);
            gR.WrVersKonfig8G(Version);
            gR.WrAdrAnlage((byte)DeviceAdress, (byte)DeviceNumber);
            Destination = CUtil.GetDestination(destination, false);
            gR.WrZielort(Destination);
            gR.WrSprache((byte)Language);
            gR.WrSerienNr(SerialNumber);

            if (FtActiv)
            {
                gR.WrFT((byte)FtHours, (byte)FtMinutes, (byte)FtIntervalDays);
            }

            gR.WrBlockierung((byte)(BlockType == TypeDictionary.EBlockingType.DL ? 0 : 1));
            gR.WrFernschalter(RemoteSwitch, CentralLightOn, CentralDimming);

            if (CurrentLoop) gR.WrStromschleife(1);

            gR.WrOptionsBlock(GetByte1MG(), GetByte2MG(), GetByte3MG());

            if (DHCP) gR.WrDHCP("dynamic");
            else
            {
                string ipRegEx = "^(([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])\\.){3}([0-9]|[1-9][0-9]|1[0-9]{2}|2[0-4][0-9]|25[0-5])$";
                ipAdress = Regex.Match(ipAdress, ipRegEx).Success ? ipAdress : "0.0.0.0";
                SubnetAdress = Regex.Match(SubnetAdress, ipRegEx).Success ? SubnetAdress : "0.0.0.0";
                GatewayAdress = Regex.Match(GatewayAdress, ipRegEx).Success ? GatewayAdress : "0.0.0.0";
                gR.WrIPNummer(IPAdress);
                gR.WrSubnet(SubnetAdress);
                gR.WrGateway(GatewayAdress);
            }

            if (HtmlLink != string.Empty) gR.WrHtmlLink(HtmlLink);

            return gR.aL;
        }

        /// <summary>
        /// Device block for CPS48 and CPS48_US. FT and BT are written only as old-format markers,
        /// and the option block is built from 17 flags of which only Modbus, DiskDrive and
        /// EventPrinter carry settings. No destination, language or network data is written.
        /// </summary>
        private List<byte> Get_CPS_48_ConfigBlock()
        {
            CLineGerät gR = new CLineGerät();
            gR.WrTyp((byte)DeviceType);
            gR.WrStTeil(2);
            gR.WrVersKonfig8G(Version);
            gR.WrAdrAnlage((byte)DeviceAdress, (byte)DeviceNumber);

            if (FtActiv) gR.WrFTOld();
            if (BtActiv) gR.WrBTOld();

            gR.WrOptionsBlock(
                Modbus,
                false, false, false, false, false, false, false, false, false, false,
                false, DiskDrive, EventPrinter, false, false, false);

            return gR.aL;
        }

        /// <summary>
        /// Device block for MTB_TFT. FT is written in weekday style even when FtActiv is false,
        /// while BT is written only when active.
        /// </summary>
        private List<byte> Get_MTB_TFT_ConfigBlock()
        {
            CLineGerät gR = new CLineGerät();
            gR.WrTyp((byte)DeviceType);
            gR.WrStTeil(2);
            gR.WrVersKonfig8G(Version);
            gR.WrZielort(Destination);
            gR.WrSprache((byte)Language);
            gR.WrFernschalter(RemoteSwitch, CentralLightOn, CentralDimming);

            if (BtActiv)
            {
                gR.WrBT_TFT((byte)BtHours, (byte)BtMinutes, (byte)BtDays, (byte)BtMonth, (byte)BtIntervalMonths, (byte)BtDuration);
            }

            List<byte> tW = new List<byte>();
            foreach (TypeDictionary.EDays weekday in FtWeekDay)
                tW.Add((byte)weekday);
            gR.WrFT_CLS_Style((byte)FtHours, (byte)FtMinutes, tW);
            return gR.aL;
        }

        /// <summary>
        /// Packs the first option byte with bit 7 set and one bit per option, mirroring the 'M'
        /// reader. For example, Modbus plus RTGA gives 0x80|0x01|0x10 = 0x91.
        /// </summary>
        private byte GetByte1MG()
        {
            byte tmpNr = 0x80;
            if (Modbus) tmpNr |= 0x01;
            if (BatteryMonitoring == TypeDictionary.EBatteryMonitoringType.KTY) tmpNr |= 0x02;
            if (BatteryMonitoring == TypeDictionary.EBatteryMonitoringType.Switch) tmpNr |= 0x04;
            if (DPUE_IB3) tmpNr |= 0x08;
            if (RTGA) tmpNr |= 0x10;
            if (SLUEShuntTest) tmpNr |= 0x20; // war frueher RTGSLUE
            if (DPUEasLSA) tmpNr |= 0x40;
            return tmpNr;
        }

        /// <summary>
        /// Second option byte, again with bit 7 set. For example, DiskDrive plus EventPrinter gives
        /// 0x80|0x20|0x40 = 0xE0.
        /// </summary>
        private byte GetByte2MG()
        {
            byte tmpNr = 0x80;
            if (HRSDPUE) tmpNr |= 0x01;
            if (BAUD300) tmpNr |= 0x02;
            if (DERLSACloser) tmpNr |= 0x04;
            if (PWBackendWeb) tmpNr |= 0x08;
            if (RTGCLSMTB) tmpNr |= 0x10;
            if (DiskDrive) tmpNr |= 0x20;
            if (EventPrinter) tmpNr |= 0x40;
            return tmpNr;
        }

        /// <summary>
        /// Third option byte. WebPassword is stored inverted, so the default (password on, other
        /// flags off) encodes as 0x80.
        /// </summary>
        private byte GetByte3MG()
        {
            byte tmpNr = 0x80;
            if (!WebPassword) tmpNr |= 0x01;
            if (ModbusAdrIgnore) tmpNr |= 0x02;
            if (FTStartWithBlock) tmpNr |= 0x04;
            return tmpNr;
        }

        public void WriteLuminaireCalculationFile()
        {
            SavePowerFile();
        }

        /// <summary>
        /// Processes each array line loaded from the config file and decodes the information into the SPS structure 
        /// </summary>
        /// <param name="array">is the array of lines</param>
        public void ProcessConfigFile(Byte[][] array)
        {
            // Collects the values returned for 'KC' lines, one per line.
            List<listeningData> tmpList = new List<listeningData>();
            // Each line is routed by its second byte. The first byte further qualifies 'C' lines
            // (K inner device, A device CAN data), and the third byte filters 'D' lines. An
            // exception in one line is shown in a message box and parsing continues with the next
            // line.
            foreach (Byte[] line in array)
            {
                if (line.Length < 2)///< avoid zero-lines
                    continue;
                try
                {
                    switch (line[1])
                    {
                        case (Byte)'G':
                            ProcessDeviceBlock(line);
                            break;
                        case (Byte)'P':
                            ProcessPlaceData(line);
                            break;
                        case (Byte)'S':
                            ProcessCircuitData(line);
                            break;
                        case (Byte)'L':
                            ProcessLuminData(line);
                            break;
                        case (Byte)'D':
                            // 'D' lines whose third byte is 'A' are skipped. All other 'D' lines
                            // are treated as LSA3 data.
                            if (line[2] != 'A') ProcessLSA3Data(line);
                            break;
                        case (Byte)'A':
                            ProcessLSA8Data(line);
                            break;
                        case (Byte)'B':
                            ProcessBCSData(line);
                            break;
                        case (Byte)'U':
                            ProcessDPUEData(line);
                            break;
                        case (Byte)'R':
                            // rif lines are decoded by rifData itself, with the device type passed
                            // along.
                            rif.processConfigData(line, DeviceType);
                            break;
                        case (Byte)'V':
                            ProcessTLSData(line);
                            break;
                        case (Byte)'Y':
                            // Battery lines are used only for CLS_Fusion, whose battery data sits
                            // in its own line.
                            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion) ProcessBatteryData(line);
                            break;
                        case (Byte)'C':
                            if (can != null)
                            {
                                if (line[0] == 'K') tmpList.Add(ProcessCANInnerData(line));
                                if (line[0] == 'A') ProcessCANData(line);
                            }
                            break;
                        case (Byte)'E':
                            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion) ProcessMailData(line);
                            break;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(GetRecognition(line, 1) + Environment.NewLine + Environment.NewLine + e.Message, FilePath + " deviceConfig");
                }
            }

            // Post-pass over all places. Places whose type is not allowed for the device become
            // EMPTY, and a CP_24V2x25 place forces the next place to Belegt. Example: if place 5
            // is CP_24V2x25, place 6 becomes Belegt and skips its circuit check.
            bool nextPlaceMustBeFusion = false;
            foreach (PlaceData pD in placeList)
            {
                // Check for Place possibility of each loaded place
                if (!CheckPlacePossibility(pD)) pD.PlaceType = TypeDictionary.EPlaceType.EMPTY;
                if (nextPlaceMustBeFusion)
                {
                    pD.PlaceType = TypeDictionary.EPlaceType.Belegt;
                    nextPlaceMustBeFusion = false;///< one shot
                }
                else
                {
                    // Runs the duplicate-address check for circuits 1 up to, but not including,
                    // NumberOfCircuit.
                    for (int i = 1; i < pD.NumberOfCircuit; i++)
                    {
                        pD.GetCircuit(i).CheckForIndividuellAddressDuplicates();
                    }

                    if (!nextPlaceMustBeFusion)
                    {
                        if (pD.PlaceType == TypeDictionary.EPlaceType.CP_24V2x25)
                            nextPlaceMustBeFusion = true;
                    }
                }
            }

            // For CLS_Fusion, luminaire names and currents live in a .pwr file with the same base
            // name. A file named DOWN.pwr is not read, and without a FilePath the method returns
            // here.
            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
            {
                if (FilePath == null || FilePath == "")
                    return;
                string pwrPath = Path.Combine(Path.GetDirectoryName(FilePath), Path.GetFileNameWithoutExtension(FilePath) + ".pwr");
                if (Path.GetFileName(pwrPath) != "DOWN.pwr" && File.Exists(pwrPath))
                {
                    ProcessPowerDataFile(File.ReadAllLines(pwrPath));
                }
            }

            // A CPS48 list that ends up with exactly 5 entries is retyped TLS5, and any other
            // count TLS. The encoder relies on this to choose its TLS branch.
            if (DeviceType == TypeDictionary.EDeviceType.CPS48)
            {
                TypeDictionary.EComponentType cType = tlsList.Count == 5 ? TypeDictionary.EComponentType.TLS5 : TypeDictionary.EComponentType.TLS;
                foreach (LinkData entry in tlsList)
                {
                    entry.ExternComponent = cType;
                }
            }
        }
        /// <summary>
        /// process each data of 'P' 
        /// </summary>
        /// <param name="array">is the array with all information of one line</param>
        private void ProcessPlaceData(Byte[] array)
        {
            // PlaceNr 
            String PlaceNrStr = System.Text.Encoding.Default.GetString(array, 2, 2);
            // Bytes 2 and 3 hold the place number as two ASCII digits. The bus defaults to 1
            // unless a "BP" marker follows.
            SelectedPlaceNumber = Convert.ToInt16(PlaceNrStr);
            SelectedBusNumber = 1;

            int len = array.Length;
            for (int i = 0; i < len; i++)
            {
                if (array[i] == 'B' && array[i + 1] == 'P')
                {
                    // The bus byte carries a 128 offset. Example: marker byte 0x82 gives bus 2,
                    // and with 24 places per bus place "05" maps to GetPlace(5 + 24) = 29.
                    SelectedBusNumber = array[i + 2] - 128;
                    break;
                }
            }
            // A place number outside the list gives null. The line and the 'S' and 'L' lines that
            // follow it then have no target.
            placeObject = GetPlace(SelectedPlaceNumber + ((SelectedBusNumber - 1) * placeCountPerIB));

            if (placeObject != null)
            {
                placeObject.ProcessConfigData(array, DeviceType);
                // Checked per loaded place, so a CPS64 switches to CPSMIX as soon as its first
                // fusion-type place is read.
                CheckPlaceForFusion(placeObject);
            }
        }
        /// <summary>
        /// Promotes CPS64 or CPS64_US to CPSMIX once a CF place appears. IsCPSMix blocks repeats. A
        /// CPS64_US also loses its _US type here.
        /// </summary>
        private void CheckPlaceForFusion(PlaceData pD)
        {
            if ((DeviceType == TypeDictionary.EDeviceType.CPS64 || DeviceType == TypeDictionary.EDeviceType.CPS64_US) && !IsCPSMix)
            {
                if (pD.PlaceType == TypeDictionary.EPlaceType.CF_2x25 || pD.PlaceType == TypeDictionary.EPlaceType.CF_2x25_US ||
                    pD.PlaceType == TypeDictionary.EPlaceType.CF_4x1A || pD.PlaceType == TypeDictionary.EPlaceType.CF_1x5A)
                {
                    IsCPSMix = true;
                    DeviceType = TypeDictionary.EDeviceType.CPSMIX;
                }
            }
        }
        /// <summary>
        /// Picks the allowed-place rule set for the device type. Types without a rule set, such as
        /// MTB_TFT or the CLS SK types, get false, so all their loaded places are reset to EMPTY by
        /// ProcessConfigFile.
        /// </summary>
        private bool CheckPlacePossibility(PlaceData pD)
        {
            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                    return CheckPlaceTypeForCPS64(pD);

                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                    return CheckPlaceTypeForCPS48(pD);

                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                    return CheckPlaceTypeForCPS481(pD);

                case TypeDictionary.EDeviceType.CPSDER:
                    return CheckPlaceTypeForCPSDER(pD);

                case TypeDictionary.EDeviceType.CLS_Fusion:
                    return CheckPlaceTypeForCLSFusion(pD);

                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                    return CheckPlaceTypeForNEAFusion(pD);

                case TypeDictionary.EDeviceType.CPSMIX:
                    return CheckPlaceTypeForCPSMIX(pD);
            }

            return false;
        }
        /// <summary>
        /// Allowed types for CPS_Fusion, CPS_Fusion_US and NEA_Fusion: the 2x25 and CF fusion
        /// places plus Belegt.
        /// </summary>
        private bool CheckPlaceTypeForNEAFusion(PlaceData pD)
        {
            switch (pD.PlaceType)
            {
                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A:
                case TypeDictionary.EPlaceType.Belegt:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Allowed types for CPS64 and CPS64_US. Unlike the CPSMIX list, it does not include
        /// CF_2x25_US.
        /// </summary>
        private bool CheckPlaceTypeForCPS64(PlaceData pD)
        {
            switch (pD.PlaceType)
            {
                case TypeDictionary.EPlaceType.CP_4x2:
                case TypeDictionary.EPlaceType.CP_2x4:
                case TypeDictionary.EPlaceType.CP_1x6:
                case TypeDictionary.EPlaceType.CP_DER:
                case TypeDictionary.EPlaceType.CP_US_24V4x3:
                case TypeDictionary.EPlaceType.CP_CLS:
                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A:
                case TypeDictionary.EPlaceType.Belegt:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Allowed types for CPSMIX: the CP place types listed here plus all four CF fusion types
        /// and Belegt.
        /// </summary>
        private bool CheckPlaceTypeForCPSMIX(PlaceData pD)
        {
            switch (pD.PlaceType)
            {
                case TypeDictionary.EPlaceType.CP_4x2:
                case TypeDictionary.EPlaceType.CP_US_24V4x3:
                case TypeDictionary.EPlaceType.CP_2x4:
                case TypeDictionary.EPlaceType.CP_1x6:
                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CP_DER:
                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A:
                case TypeDictionary.EPlaceType.Belegt:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// CPS48 and CPS48_US accept only their SU types in the listed variants.
        /// </summary>
        private bool CheckPlaceTypeForCPS48(PlaceData pD)
        {
            switch (pD.PlaceType)
            {
                case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.SU_SV_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_2x3A:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// CPS48_1 variants accept the four CP types with 2 to 8 outputs listed here.
        /// </summary>
        private bool CheckPlaceTypeForCPS481(PlaceData pD)
        {
            switch (pD.PlaceType)
            {
                case TypeDictionary.EPlaceType.CP_4x2:
                case TypeDictionary.EPlaceType.CP_2x4:
                case TypeDictionary.EPlaceType.CP_1x6:
                case TypeDictionary.EPlaceType.CP_2x3:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// CPSDER accepts only CP_DER. Belegt is not allowed here, so a Belegt place is reset
        /// during loading.
        /// </summary>
        private bool CheckPlaceTypeForCPSDER(PlaceData pD)
        {
            if (pD.PlaceType == TypeDictionary.EPlaceType.CP_DER) return true;
            return false;
        }

        /// <summary>
        /// CLS_Fusion accepts only CLS_Fusion_2x3 places.
        /// </summary>
        private bool CheckPlaceTypeForCLSFusion(PlaceData pD)
        {
            if (pD.PlaceType == TypeDictionary.EPlaceType.CLS_Fusion_2x3) return true;
            return false;
        }

        /// <summary>
        /// process each data of 'S' Platz
        /// </summary>
        /// <param name="array">is the array with all information of one line</param>
        private void ProcessCircuitData(Byte[] array)
        {
            // CircuitNr      
            String CircuitNrStr = System.Text.Encoding.Default.GetString(array, 2, 3);
            // Keeps only the digits of the three bytes after the key. For example, "01" followed
            // by a non-digit gives 1. No digits at all makes Convert throw, and ProcessConfigFile
            // reports it.
            string digits = "";
            foreach (char c in CircuitNrStr)
            {
                int digit;
                if (!int.TryParse(c.ToString(), out digit))
                    continue;
                digits += c.ToString();
            }
            selectedCircuitNumber = Convert.ToInt16(digits);
            // Needs placeObject from a preceding 'P' line. Without it, or with an unknown circuit
            // number, the line is ignored and circuitObject keeps its earlier value.
            if (placeObject != null)
            {
                circuitObject = placeObject.GetCircuit(selectedCircuitNumber);

                if (circuitObject != null)
                {
                    circuitObject.ProcessConfigData(array, DeviceType);
                }
            }
        }

        /// <summary>
        /// process each data of 'L' leuchte
        /// </summary>
        /// <param name="array">is the array with all information of one line</param>
        private void ProcessLuminData(Byte[] array)
        {
            // Leuchtennummer			
            String LuminNrStr = System.Text.Encoding.Default.GetString(array, 2, 2);
            // The luminaire number is two ASCII digits after the key. The type comes from the "TL"
            // field, and an L_Empty result drops the line.
            int luminNr = Convert.ToInt16(LuminNrStr);
            TypeDictionary.ELuminType luminType = GetLuminTypeFromArray(array, luminNr);
            if (luminType == TypeDictionary.ELuminType.L_Empty)  /* keine Leuchte??? */
            {
                //überflüssige Leuchte Index 31 cps 100 nach Löschung der Leuchte nur UNTIL 0x004 in der Datei
            }
            else if (circuitObject != null)
            {
                luminaireData lObject = circuitObject.GetLuminaire(luminNr);

                // A luminaire not yet in the circuit is created first. CPS48_1 variants create
                // every luminaire as L_230V, and other types use the type read from the line.
                if (lObject == null)
                {
                    switch (DeviceType)
                    {
                        case TypeDictionary.EDeviceType.CPS48_1:
                        case TypeDictionary.EDeviceType.CPS48_1_US:
                            circuitObject.AddLuminaire(luminNr, TypeDictionary.ELuminType.L_230V);
                            break;

                        default:
                            circuitObject.AddLuminaire(luminNr, luminType); ;
                            break;
                    }

                    lObject = circuitObject.GetLuminaire(luminNr);
                }

                lObject.processConfigData(array, DeviceType, false);
                // Rechecks the circuit's luminaires after each added or updated one.
                circuitObject.CheckLuminaires();
            }
        }

        /// <summary>
        /// processes the lumin power data separated in the config file
        /// </summary>
        /// <param name="file">is an array of each line in the file</param>
        public void ProcessPowerDataFile(String[] file)
        {
            // Reads lines of the form "place_circuit_lumin=|name|currentmA", the format
            // SavePowerFile writes. Lines with a wrong shape or non-numeric keys are skipped, and
            // the first exception stops the rest of the file.
            try
            {
                foreach (string line in file)
                {
                    string[] tmp = line.Split('=');
                    if (tmp.Length != 2)//check syntax
                        continue;
                    string[] tmp2 = tmp[0].Split('_');
                    if (tmp2.Length != 3)//check syntax
                        continue;

                    bool IsNumeric = false;
                    foreach (string s in tmp2)
                    {
                        int val = 0;
                        IsNumeric = int.TryParse(s, out val);
                        if (!IsNumeric) //not numeric
                            break;
                    }

                    if (!IsNumeric)
                        continue;

                    // The place key is used directly as placeList index + 1, without a bus part.
                    // This matches SavePowerFile, which writes the place's own PlaceNr.
                    int placeNr = Convert.ToInt16(tmp2[0]);
                    int circuitNr = Convert.ToInt16(tmp2[1]);
                    int luminData = Convert.ToInt16(tmp2[2]);

                    if (tmp[1].StartsWith("|"))
                        tmp[1] = tmp[1].Substring(1);
                    string[] tmp3 = tmp[1].Split('|');

                    if (tmp3.Length != 2)//syntax check again
                        continue;
                    // Drops the last two characters (the "mA" suffix). Example: "|LED A|350mA"
                    // gives name "LED A" and current 350.
                    tmp3[1] = tmp3[1].Remove(tmp3[1].Length - 2, 2);

                    placeList[placeNr - 1].GetCircuit(circuitNr).GetLuminaire(luminData).energieData.name = tmp3[0];
                    placeList[placeNr - 1].GetCircuit(circuitNr).GetLuminaire(luminData).energieData.Current = Convert.ToInt32(tmp3[1]);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Power file processing");
            }
        }
        /// <summary>
        /// Returns the variable in a array 'L'
        /// </summary>
        /// <param name="array">38; array of the one line in the config file</param>
        /// <param name="lNr">lumin number</param>
        /// <returns></returns>
        private TypeDictionary.ELuminType GetLuminTypeFromArray(Byte[] array, int lNr)
        {
            // Scans from index 3 for a "TL" pair and reads the next byte without its high bit. A
            // value outside ELuminType is logged and gives L_Empty, as does a line without "TL".
            TypeDictionary.ELuminType tmpType = TypeDictionary.ELuminType.L_Empty;
            var length = array.Length;
            for (int i = 3; i < length; i++)
            {
                if ((array[i] == 'T') && (array[i + 1] == 'L'))//Typ
                {
                    int type = array[i + 2] & 0x007F;
                    if (!Enum.IsDefined(typeof(TypeDictionary.ELuminType), (TypeDictionary.ELuminType)type))
                    {
                        //findet fehlende Leuchtentypen in einer cfg, um defekte Konfigurationen zu reparieren
                        Console.WriteLine(string.Format("undefined lumin type detected P {0} - C {1} - L {2} - {3}", placeObject.PlaceNr, circuitObject.CircuitNr, lNr, type));
                        break;
                    }
                    tmpType = (TypeDictionary.ELuminType)type;

                    break;
                }
            }

            return tmpType;
        }

        /// <summary>
        /// The component number is 1-based. Numbers past the list are ignored. Number 0 reaches
        /// index -1 and throws, which ProcessConfigFile reports.
        /// </summary>
        private void ProcessLSA3Data(Byte[] array)
        {
            int number = GetNumberFromComponent(array);
            if (lsa3List.Count < number) return;
            LinkData entry = lsa3List[number - 1];
            if (entry != null) entry.ProcessConfigData(array, DeviceType);
        }

        private void ProcessLSA8Data(Byte[] array)
        {
            int number = GetNumberFromComponent(array);
            if (lsa8List.Count < number) return;
            LinkData entry = lsa8List[number - 1];
            if (entry != null) entry.ProcessConfigData(array, DeviceType);
        }

        private void ProcessDPUEData(Byte[] array)
        {
            int number = GetNumberFromComponent(array);
            if (dpueList.Count < number) return;
            LinkData entry = dpueList[number - 1];
            if (entry != null)
            {
                entry.ProcessConfigData(array, DeviceType);
                // Any DPUE on IB 3 turns the DPUE_IB3 option on. The flag is never cleared here.
                if (entry.IB == 3 && !DPUE_IB3) DPUE_IB3 = true;
            }
        }

        /// <summary>
        /// Adds exactly one entry when the number exceeds the count, so numbers must arrive in
        /// order. With 2 entries, number 3 appends entry 3, while number 5 appends one entry and
        /// then fails on index 4.
        /// </summary>
        private void ProcessTLSData(Byte[] array)
        {
            int number = GetNumberFromComponent(array);
            if (tlsList.Count < number)
            {
                tlsList.Add(new LinkData(number, TypeDictionary.EComponentType.TLS, TypeDictionary.EDeviceType.CPS48));
            }
            LinkData entry = tlsList[number - 1];
            if (entry != null)
            {
                entry.ProcessConfigData(array, DeviceType);
            }
        }

        /// <summary>
        /// process the CAN data of the device ('AC' line)
        /// </summary>
        /// <param name="array">is the array with all information of one line</param>
        private void ProcessCANData(Byte[] array)
        {
            // Tests every byte position for a two-byte key. Value bytes run to the next tab, each
            // loses its 128 offset and is prepended as hex text, so the last byte is most
            // significant. Bytes 0x81, 0x82 give "21", which is 33.
            int length = array.Length;
            int index = 0;
            while (index < length)
            {
                try
                {
                    if (array[index] == '2' && array[index + 1] == 'C') // CAN Version
                    {
                        int dataLength = CheckLengthUntilTAB(array, index);
                        string hexValue = "";
                        for (int i = index + 2; i < index + dataLength; i++)
                        {
                            int value = array[i] - 128;
                            hexValue = hexValue.Insert(0, value.ToString("X"));
                        }
                        // An empty version field means version 1.
                        if (hexValue == "") can.Version = 1;
                        else can.Version = int.Parse(hexValue, NumberStyles.HexNumber);
                    }
                    // The line itself begins with 'A','C', so the match at index 0 reads the CAN
                    // address from the line's own leading field.
                    if (array[index] == 'A' && array[index + 1] == 'C') // CAN Adresse
                    {
                        int dataLength = CheckLengthUntilTAB(array, index);
                        string hexValue = "";
                        for (int i = index + 2; i < index + dataLength; i++)
                        {
                            int value = array[i] - 128;
                            hexValue = hexValue.Insert(0, value.ToString("X"));
                        }
                        can.CanAdress = int.Parse(hexValue, NumberStyles.HexNumber);
                    }
                    if (array[index] == '1' && array[index + 1] == 'C') // following devices
                    {
                        int dataLength = CheckLengthUntilTAB(array, index);
                        string hexValue = "";
                        for (int i = index + 2; i < index + dataLength; i++)
                        {
                            int value = array[i] - 128;
                            hexValue = hexValue.Insert(0, value.ToString("X"));
                        }
                        can.followingDevices = int.Parse(hexValue, NumberStyles.HexNumber);
                    }
                    if (array[index] == 'F' && array[index + 1] == 'C') // CAN aktiv
                    {
                        can.Active = BitFkt8.bit0(array[index + 2]);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message + array[index]);
                }
                index++;
            }
        }

        /// <summary>
        /// process the data of one inner CAN device ('KC' line)
        /// </summary>
        /// <param name="array">is the array with all information of one line</param>
        /// <returns>listening data of the line</returns>
        private listeningData ProcessCANInnerData(Byte[] array)
        {
            // A 'KC' field adds a new inner device to can. The 'NC', 'BC' and 'ZC' fields that
            // follow then set the address, watched flag and destination of that newest device, so
            // they must come after 'KC'.
            listeningData data = new listeningData();
            int length = array.Length;
            int index = 0;
            while (index < length)
            {
                try
                {
                    if (array[index] == 'K' && array[index + 1] == 'C') // inner device number
                    {
                        int dataLength = CheckLengthUntilTAB(array, index);
                        string innerNrStr = System.Text.Encoding.Default.GetString(array, 2, dataLength - 2);
                        int innerNr = Convert.ToInt32(innerNrStr);
                        can.AddInnerDevice();
                    }
                    if (array[index] == 'N' && array[index + 1] == 'C') // CAN Adresse
                    {
                        int dataLength = CheckLengthUntilTAB(array, index);
                        string hexValue = "";
                        // The address value starts one byte later than in ProcessCANData, at
                        // index+3.
                        for (int i = index + 3; i < index + dataLength; i++)
                        {
                            int value = array[i] - 128;
                            hexValue = hexValue.Insert(0, value.ToString("X"));
                        }
                        can.AddInnerDeviceCANAdress(int.Parse(hexValue, NumberStyles.HexNumber));
                    }
                    if (array[index] == 'B' && array[index + 1] == 'C') // watched
                    {
                        can.AddInnerDeviceWatched(BitFkt8.bit0(array[index + 2]));
                    }
                    if (array[index] == 'Z' && array[index + 1] == 'C') // Zielort
                    {
                        // GetNextDataSet moves index to the field's closing tab, so the loop
                        // continues after the destination text.
                        Byte[] memArray = GetNextDataSet(ref index, array);
                        string dest = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                        can.AddInnerDeviceDestination(dest);
                    }
                    if (array[index] == 'F' && array[index + 1] == 'C') // CAN aktiv
                    {
                        can.Active = BitFkt8.bit0(array[index + 2]);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(FilePath + " " + e.Message, "CAN inner data " + array[index]);
                }
                index++;
            }
            return data;
        }

        /// <summary>
        /// process the mail data of 'E'
        /// </summary>
        /// <param name="array">is the array with all information of one line</param>
        private void ProcessMailData(Byte[] array)
        {
            // Walks the tab-separated fields. Each field's first byte is the key and its value
            // starts at byte 2. Keys D, Q, R and S are accepted and ignored.
            int index = 0;
            while (index < array.Length)
            {
                Byte[] memArray = GetNextDataSet(ref index, array);
                index++;
                if (memArray.Length == 0) continue;
                try
                {
                    switch (memArray[0])
                    {
                        case (Byte)'A': // SMTP Domain
                            MailSMTPDomain = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'B': // Bc
                            MailBc = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'C': // Cc
                            MailCc = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'E': // Mail Flags
                            // Bits 0 to 5 of the flag byte map to Status, FT, BT, Faults, NA and
                            // Block. Set bits only add flags, so flags already in the list stay.
                            if (BitFkt8.bit0(memArray[2])) AddMailFlag(TypeDictionary.EMailFlags.Status);
                            if (BitFkt8.bit1(memArray[2])) AddMailFlag(TypeDictionary.EMailFlags.FT);
                            if (BitFkt8.bit2(memArray[2])) AddMailFlag(TypeDictionary.EMailFlags.BT);
                            if (BitFkt8.bit3(memArray[2])) AddMailFlag(TypeDictionary.EMailFlags.Faults);
                            if (BitFkt8.bit4(memArray[2])) AddMailFlag(TypeDictionary.EMailFlags.NA);
                            if (BitFkt8.bit5(memArray[2])) AddMailFlag(TypeDictionary.EMailFlags.Block);
                            break;

                        case (Byte)'F': // SMTP Flags
                            MailSMTPTLS = BitFkt8.bit0(memArray[2]);
                            break;

                        case (Byte)'P': // SMTP Port
                            MailSMTPPort = Convert.ToInt32(System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2));
                            break;

                        case (Byte)'T': // To
                            MailTo = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'U': // SMTP User
                            MailSMTPUser = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'V': // From
                            MailFrom = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'D':
                        case (Byte)'Q':
                        case (Byte)'R':
                        case (Byte)'S':
                            break;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Mail processing " + GetRecognition(memArray, 1));
                }
            }
        }

        /// <summary>
        /// Function that returns only the number part of the lsa8, lsa3 and dpue string 'DA001', 'A001' or 'UA001'
        /// </summary>
        /// <param name="array">array of the config line</param>
        /// <returns>Number of the Componentlist</returns>
        private int GetNumberFromComponent(Byte[] array)
        {
            // Finds the first 'K' byte whose field, counted to the next tab, is at least 3 bytes
            // long. It reads one or two ASCII digits from the two bytes after the byte following
            // 'K'. For a field 'K', x, '0', '5' the result is 5. Without such a field it returns
            // 0.
            int val = 0;
            int length = array.Length;
            Byte[] myString = new Byte[2];
            for (int i = 0; i < length; i++)
            {
                if (array[i] == 0x4B)///< Beginn 'K' 
                {
                    int length1 = CheckLengthUntilTAB(array, i);

                    if (length1 >= 4)
                    {///< String equals 'Knnnp'
                        ASCIIEncoding enc = new ASCIIEncoding();
                        myString[0] = array[i + 2];
                        myString[1] = array[i + 3];
                        string complexNo = enc.GetString(myString);
                        val = Convert.ToInt32(complexNo);
                        break;
                    }
                    else if (length1 == 3)
                    {///< String equals 'Knnp'
                        ASCIIEncoding enc = new ASCIIEncoding();
                        myString[0] = array[i + 2];
                        string complexNo = enc.GetString(myString);
                        val = Convert.ToInt32(complexNo);
                        break;
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Function that calculate the array length in a array until the TAB ( 0x9 ) sign
        /// </summary>
        /// <param name="array">array of bytes</param>
        /// <param name="index">index were the search begins</param>
        /// <returns></returns>
        private int CheckLengthUntilTAB(Byte[] array, int index)
        {
            // Counts bytes from index up to, not including, the next tab (0x09), or to the end.
            // The count includes the key bytes: a two-byte key, two value bytes and a tab give 4.
            int length = 0;
            int len = array.Length;
            for (int i = index; i < len; i++)
            {
                if (array[i] == 9) /* TabHex*/
                    break;
                length++;
            }
            return length;
        }

        /// <summary>
        /// process each data of G pgga Device
        /// </summary>
        /// <param name="data">is the line as an array dynamic length</param>
        private void ProcessDeviceBlock(Byte[] data)
        {
            // Decodes the 'G' device line field by field. Each field's first byte is its key and
            // its value starts at byte 2, mostly with a 128 offset or high bit to mask. Setters
            // that have side effects (Substation, CentralDimming, Bt*) run as they would for a
            // user edit.
            int length = data.Length;
            int index = 0;

            while (index < length)
            {
                Byte[] memArray = GetNextDataSet(ref index, data);
                index++;
                if (memArray.Length == 0) continue;
                try
                {
                    switch (memArray[0])
                    {
                        case (Byte)'A': // Adresse Anlage
                            // A first value byte below 128 means ASCII digits. Otherwise the
                            // byte's low 7 bits are the address. A field of exactly 4 bytes also
                            // carries the device number in its last byte.
                            DeviceAdress = (memArray[2] < 128) ? Convert.ToInt16(System.Text.Encoding.Default.GetString(memArray, 2, memArray.Length - 2)) : memArray[2] & 0x7F;
                            if (memArray.Length == 4)
                                DeviceNumber = (Byte)(memArray[3] & 0x7F);
                            break;

                        case (Byte)'Z': // Zielort
                            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion) Destination = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                            else Destination = System.Text.Encoding.Default.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'W': // BT Test
                            SetBTValues(memArray);
                            break;

                        case (Byte)'L': // Sprache
                            Language = (TypeDictionary.ELanguage)(memArray[2] & 0x7F);
                            break;

                        case (Byte)'S': // SerienNummer
                            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion) SerialNumber = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                            else SerialNumber = System.Text.Encoding.Default.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'T': // Type
                            DeviceType = (TypeDictionary.EDeviceType)(memArray[2] & 0x7F);
                            // A type field resets the whole configuration to the defaults of that
                            // type, so any field decoded before it in the line is lost.
                            InitializeConfig();
                            break;

                        case (Byte)'F': // FT Test
                            SetFTValues(memArray);
                            break;

                        case (Byte)'D': // Fernschalter
                            RemoteSwitch = BitFkt8.bit0(memArray[2]);
                            CentralLightOn = BitFkt8.bit4(memArray[2]);
                            CentralDimming = BitFkt8.bit5(memArray[2]);
                            break;

                        case (Byte)'I': // Strmschlaufe
                            CurrentLoop = BitFkt8.bit0(memArray[2]);
                            break;

                        case (Byte)'H': // Handrückstellung
                            ManualReset = BitFkt8.bit0(memArray[2]);
                            break;

                        case (Byte)'N': // NachNotlichZeit
                            MainsReturnDelay = (Byte)(memArray[2] & 0x7F);
                            break;

                        case (Byte)'B': // Blockierung
                            // Bit 0 set selects DL_NL and clear selects DL. This is the inverse of
                            // the encoder's DL to 0 mapping.
                            if (BitFkt8.bit0(memArray[2])) BlockType = TypeDictionary.EBlockingType.DL_NL;
                            else BlockType = TypeDictionary.EBlockingType.DL;
                            break;

                        case (Byte)'R': // Shunt
                            ShuntType = (TypeDictionary.EShunt)(memArray[2] & 0x7F);
                            break;

                        case (Byte)'C': // Ladeteil
                            SetChargerNumberAndSubStation(memArray);
                            break;

                        case (Byte)'U': // Umschaltzeit
                            // The stored value is in units of 100: a byte 0x88 gives 8 * 100 =
                            // 800.
                            switchOverTime = (memArray[2] & 0x7F) * 100;
                            break;

                        case (Byte)'J': // IP Adresse
                            string dhcpString = System.Text.Encoding.Default.GetString(memArray, 2, memArray.Length - 2);
                            // The text "dynamic" means DHCP. Any other text is taken as a static
                            // address and turns DHCP off.
                            if (dhcpString == "dynamic") DHCP = true;
                            else
                            {
                                IPAdress = System.Text.Encoding.Default.GetString(memArray, 2, memArray.Length - 2);
                                DHCP = false;
                            }
                            break;

                        case (Byte)'O': // Submask


                            SubnetAdress = System.Text.Encoding.Default.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'G': // Gateway
                            GatewayAdress = System.Text.Encoding.Default.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'Q': // HTML Link
                            HtmlLink = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'M': // Optionsblock1 G
                            // CLS_Fusion keeps Modbus on whatever bit 0 says. If both monitoring
                            // bits are set, Switch wins because it is tested last, and with
                            // neither set the monitoring type is left unchanged.
                            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion) Modbus = true;
                            else Modbus = BitFkt8.bit0(memArray[2]);
                            DPUE_IB3 = BitFkt8.bit3(memArray[2]);
                            if (BitFkt8.bit1(memArray[2]))
                                BatteryMonitoring = TypeDictionary.EBatteryMonitoringType.KTY;
                            if (BitFkt8.bit2(memArray[2]))
                                BatteryMonitoring = TypeDictionary.EBatteryMonitoringType.Switch;
                            RTGA = BitFkt8.bit4(memArray[2]);
                            SLUEShuntTest = BitFkt8.bit5(memArray[2]);
                            DPUEasLSA = BitFkt8.bit6(memArray[2]);

                            // Longer fields carry a second and third option byte. Older files with
                            // shorter fields leave those options at their defaults.
                            if (memArray.Length > 3)///< Optionsblock2 G
                            {
                                HRSDPUE = BitFkt8.bit0(memArray[3]);
                                BAUD300 = BitFkt8.bit1(memArray[3]);
                                DERLSACloser = BitFkt8.bit2(memArray[3]);
                                PWBackendWeb = BitFkt8.bit3(memArray[3]);
                                RTGCLSMTB = BitFkt8.bit4(memArray[3]);
                                DiskDrive = BitFkt8.bit5(memArray[3]);
                                EventPrinter = BitFkt8.bit6(memArray[3]);
                            }
                            if (memArray.Length > 4)
                            {
                                // Neue Optionen
                                WebPassword = !BitFkt8.bit0(memArray[4]);
                                ModbusAdrIgnore = BitFkt8.bit1(memArray[4]);
                                FTStartWithBlock = BitFkt8.bit2(memArray[4]);
                            }

                            break;

                        case (Byte)'V': // Luefter Steuerung
                            FanStart = (Byte)(memArray[2] & 0x7F);
                            FanDuration = (Byte)(memArray[3] & 0x7F);
                            break;

                        case (Byte)'Y': //
                            // Aufgeteilt in nicht CLS_Fusion und CLS_Fusion, da bei CLS_Fusion
                            // Daten in einem eigenem Blockdefiniert sind
                            if (!(DeviceType == TypeDictionary.EDeviceType.CLS_Fusion))
                            {
                                // Leading zeros are stripped, so "024" becomes "24". The
                                // BattCapacityOLD setter ignores this while initState is true.
                                BattCapacityOLD = System.Text.Encoding.Default.GetString(memArray, 2, memArray.Length - 2);
                                BattCapacityOLD = BattCapacityOLD.TrimStart(new char[] { '0' });
                            }
                            break;

                        case (Byte)'X': // 
                            batDestination = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                            break;

                        case (Byte)'0': // UTC Offset
                            // CLS_Fusion separates zone and NTP server with ';' and other types
                            // with '_'. An empty zone part keeps the current timezone, and the
                            // server is taken only when exactly two parts exist.
                            string[] utcData = DeviceType == TypeDictionary.EDeviceType.CLS_Fusion ?
                                System.Text.Encoding.Default.GetString(memArray, 2, memArray.Length - 2).Split(';') :
                                System.Text.Encoding.Default.GetString(memArray, 2, memArray.Length - 2).Split('_');
                            if (utcData[0] != "") timezone = utcData[0];
                            if (utcData.Length == 2) ntpServer = utcData[1];
                            break;

                        case (Byte)'9':
                            Controller = (TypeDictionary.EControllerType)(memArray[2] & 0x7F);
                            // CLS_Fusion is forced to the TFT controller whatever value the file
                            // holds.
                            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion) Controller = Controller != TypeDictionary.EControllerType.TFT ? TypeDictionary.EControllerType.TFT : Controller;
                            break;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(FilePath + " " + e.Message, "ProcessDeviceBlock, " + GetRecognition(memArray, 1));
                }
            }
        }

        /// <summary>
        /// Concatenates nearly every setting, the mail flags and the string forms of all places,
        /// link entries and rif into one string. Two configs can be compared for changes by
        /// comparing these strings. The values are joined without separators.
        /// </summary>
        public string GetConfigAsString()
        {
            string output = "";
            output += Destination;
            output += DeviceType;
            output += Substation.ToString();
            output += Controller;
            output += BatteryMonitoring;
            output += BlockType;
            output += ShuntType;
            output += Language;
            output += Modbus.ToString();
            output += ModbusAdrIgnore.ToString();
            output += FTStartWithBlock.ToString();
            output += CurrentLoop.ToString();
            output += RemoteSwitch.ToString();
            output += ManualReset.ToString();
            output += SLUEShuntTest.ToString();
            output += RTGA.ToString();
            output += DERLSACloser.ToString();
            output += HRSDPUE.ToString();
            output += PWBackendWeb.ToString();
            output += DiskDrive.ToString();
            output += EventPrinter.ToString();
            output += WebPassword.ToString();
            output += DHCP.ToString();
            output += ftActiv.ToString();
            output += btActiv.ToString();
            output += centralDimming.ToString();
            output += centralLightOn.ToString();
            output += ipAdress;
            output += subnetAdress;
            output += gatewayAdress;
            output += HtmlLink;
            output += battCapacityOLD;
            output += battCapacity;
            output += battType;
            output += batDestination;
            output += mainsReturnDelay;
            output += numberOfChargers;
            output += switchOverTime;
            output += deviceAdress;
            output += deviceNumber;
            output += fanStart;
            output += fanDuration;
            output += ftIntervalDays;
            output += ftWeekDay;
            output += ftHours;
            output += ftMinutes;
            output += btMonth;
            output += btDays;
            output += btHours;
            output += btMinutes;
            output += btIntervalMonths;
            output += btDuration;
            output += serialNumber;
            output += ntc1.ToString();
            output += ntc2.ToString();
            output += timezone;
            output += ntpServer;
            output += IsCPSMix.ToString();
            output += MailBc;
            output += MailCc;
            output += MailFrom;
            output += MailTo;
            output += MailSMTPDomain;
            output += MailSMTPPort;
            output += MailSMTPTLS.ToString();
            output += MailSMTPUser;
            foreach (TypeDictionary.EMailFlags flag in MailFlags)
            {
                output += flag.ToString();
            }
            foreach (PlaceData pD in placeList)
            {
                output += pD.GetConfigAsString();
            }
            foreach (LinkData entry in lsa3List)
            {
                output += entry.GetLSA3ConfigAsString();
            }
            foreach (LinkData entry in lsa8List)
            {
                output += entry.GetLSA8ConfigAsString();
            }
            foreach (LinkData entry in dpueList)
            {
                output += entry.GetDPUEConfigAsString();
            }
            foreach (LinkData entry in tlsList)
            {
                output += entry.GetTLSConfigAsString();
            }
            output += rif.GetConfigAsString();

            return output;
        }

        /// <summary>
        /// Reduced change fingerprint of the device's group-relevant settings: identity, CAN
        /// settings, watched devices and the LSA3, LSA8 and DPUE entries. Through
        /// GetCANAllWatchedDevices it needs a can object.
        /// </summary>
        public string GetConfigAsStringForGroup()
        {
            string output = "";

            output += Destination; //Changes
            output += DeviceType; //Changes
            output += deviceAdress; //Changes
            output += deviceNumber; //Changes
            output += CanActive.ToString(); //Changes
            output += CanAdress; //Changes
            output += CanVersion; //Changes
            output += GetCANAllWatchedDevices();

            foreach (LinkData entry in lsa3List)
            {
                output += entry.GetLSA3ConfigAsString();
            }
            foreach (LinkData entry in lsa8List)
            {
                output += entry.GetLSA8ConfigAsString();
            }
            foreach (LinkData entry in dpueList)
            {
                output += entry.GetDPUEConfigAsString();
            }

            return output;
        }

        /// <summary>
        /// Decodes the CLS_Fusion battery line. NTC, fan, type and destination are stored directly,
        /// while capacity and strand count are gathered and applied together by SetBatteryKonfig
        /// after the last field.
        /// </summary>
        private void ProcessBatteryData(Byte[] data)
        {
            int index = 0;
            int length = data.Length;

            int batCap = 0;
            int batStrandNo = 0;
            int batBatteryNo = 0;

            while (index < length)
            {
                Byte[] memArray = GetNextDataSet(ref index, data);
                index++;
                if (memArray.Length == 0) continue;
                switch (memArray[0])
                {
                    case 0x41: /* batteriezustaende monitoren A*/
                        break;
                    case 0x42: /* BK Fehler B */
                        break;
                    case 0x49: /* batkapazit I */
                        break;
                    case 0x4B: /* batkapazit K */
                        break;
                    case 0x4E: /* Monitoring ntc N */
                        ntc1 = BitFkt8.bit0(memArray[2]);
                        ntc2 = BitFkt8.bit1(memArray[2]);
                        break;
                    case 0x4F: /* OK - Lüfter O*/
                        battFanConnected = BitFkt8.bit3(memArray[2]);
                        break;
                    case 0x52: /* BunschEinzelBatt R*/
                        // Both values carry a 0x80 offset: 0x82 means 2.
                        batStrandNo = (memArray[2] - 0x80);
                        batBatteryNo = (memArray[3] - 0x80);
                        break;
                    case 0x53: /* BatTyp S*/
                        battType = (TypeDictionary.EBatteryType)(memArray[2] - 0x80);
                        break;
                    case 0x54: /* Startzeit_Volllade??? T*/
                        break;
                    case 0x59:
                        batCap = (memArray[2] - 0x80);
                        break;
                    case 0x5A: /* Bereich Z*/
                        batDestination = System.Text.Encoding.UTF8.GetString(memArray, 2, memArray.Length - 2);
                        break;
                }
            }
            SetBatteryKonfig(batCap, batStrandNo, batBatteryNo);
        }

        /// <summary>
        /// Any 'K' field in a BCS line switches battery monitoring to BCS, and the encoder writes a
        /// BCS line back for the CPS types that support it.
        /// </summary>
        private void ProcessBCSData(Byte[] data)
        {
            int index = 0;
            int length = data.Length;

            while (index < length)
            {
                Byte[] memArray = GetNextDataSet(ref index, data);
                index++;
                if (memArray.Length == 0) continue;
                switch (memArray[0])
                {
                    case (Byte)'K':
                        BatteryMonitoring = TypeDictionary.EBatteryMonitoringType.BCS;
                        break;
                }
            }
        }

        private void ProcessSLUEData(Byte[] data)
        {
            int index = 0;
            int length = data.Length;

            while (index < length)
            {
                Byte[] memArray = GetNextDataSet(ref index, data);
                index++;
                if (memArray.Length == 0) continue;
                switch (memArray[0])
                {
                    case (Byte)'K':
                        break;
                }
            }
        }

        #region Special Methodes for Battery Capacity Keys

        /// <summary>
        /// Maps per-strand capacity and strand count back to the enum, the inverse of the encoder.
        /// For example, 12 with 2 strands gives Cap_24Ah. Capacity 20 with a strand count other
        /// than 1, or an unlisted capacity, leaves battCapacity as it was. The field is set
        /// directly, so checkNewBatteryCapacity does not run.
        /// </summary>
        private void SetBatteryKonfig(int batCap, int batStrandNo, int batBatteryNo)
        {
            switch (batCap)
            {
                case 5:
                    battCapacity = TypeDictionary.EBatteryCapacity.Cap_5Ah;
                    break;

                case 7:
                    battCapacity = TypeDictionary.EBatteryCapacity.Cap_7Ah;
                    break;

                case 10:
                    if (batStrandNo == 1) battCapacity = TypeDictionary.EBatteryCapacity.Cap_10Ah;
                    else battCapacity = TypeDictionary.EBatteryCapacity.Cap_20Ah;
                    break;

                case 12:
                    if (batStrandNo == 1) battCapacity = TypeDictionary.EBatteryCapacity.Cap_12Ah;
                    else battCapacity = TypeDictionary.EBatteryCapacity.Cap_24Ah;
                    break;

                case 20:
                    if (batStrandNo == 1) battCapacity = TypeDictionary.EBatteryCapacity.Cap_20AhPower;
                    break;

                case 24:
                    if (batStrandNo == 1) battCapacity = TypeDictionary.EBatteryCapacity.Cap_24AhPower;
                    else battCapacity = TypeDictionary.EBatteryCapacity.Cap_48AhPower;
                    break;
            }
        }

        #endregion Special Methodes for Battery Capacity Keys

        /// <summary>
        /// Returns the bytes from index up to the next tab and moves index onto that tab. A line
        /// feed before the tab, or no tab at all, returns an empty array and leaves index
        /// unchanged. For "AB\tCD\t", index 0 gives "AB" with index 2, and the caller's index++
        /// then reaches "CD".
        /// </summary>
        private Byte[] GetNextDataSet(ref int index, Byte[] data)
        {
            Byte[] datSet = new byte[0];
            int count = data.Length;
            if (index < count)
            {
                List<byte> tmpList = new List<byte>();
                for (int i = index; i < count; i++)
                {
                    if (data[i] == 0xA)///< LF line feed => no data found
                    {
                        return new byte[0];
                    }
                    if (data[i] == 0x9)///< HT tab => end of dataset
                    {
                        datSet = tmpList.ToArray();
                        index = i;
                        break;
                    }
                    tmpList.Add(data[i]);
                }
            }
            return datSet;
        }

        private void SetFTValues(Byte[] data)
        {
            // The 6-byte form has hour, minute and a weekday byte: bit 4 Mo, 3 Di, 2 Mi, 1 Do, 0
            // Fr, 5 So, 6 Sa. FT counts as inactive only when time is 00:00 and no day is set.
            if (data.Length == 6)
            {
                SetFTweekdays(TypeDictionary.EDays.Mo, BitFkt8.bit4(data[5]));
                SetFTweekdays(TypeDictionary.EDays.Di, BitFkt8.bit3(data[5]));
                SetFTweekdays(TypeDictionary.EDays.Mi, BitFkt8.bit2(data[5]));
                SetFTweekdays(TypeDictionary.EDays.Do, BitFkt8.bit1(data[5]));
                SetFTweekdays(TypeDictionary.EDays.Fr, BitFkt8.bit0(data[5]));
                SetFTweekdays(TypeDictionary.EDays.So, BitFkt8.bit5(data[5]));
                SetFTweekdays(TypeDictionary.EDays.Sa, BitFkt8.bit6(data[5]));
                FtHours = data[2] - 0x80;
                FtMinutes = data[3] - 0x80;
                if (ftHours == 0 && ftMinutes == 0 && ftWeekDay.Count == 0) FtActiv = false;
                else FtActiv = true;
            }
            else if (data.Length == 5)
            {
                FtHours = data[2] - 0x80;
                FtMinutes = data[3] - 0x80;
                FtIntervalDays = data[4] - 0x80;
                if (ftHours == 0 && ftMinutes == 0 && FtIntervalDays == 0) FtActiv = false;
                else
                {
                    FtActiv = true;
                    FtIntervalDays = FtIntervalDays < 1 ? 1 : FtIntervalDays;
                }
            }
            else if (data.Length == 3)
            {
                FtActiv = BitFkt8.bit0(data[2]);
            }
            // Whichever form was read, the time is clamped to hours 0 to 23 and minutes 0 to 59.
            // An hour byte 0x9E (30) becomes 23.
            if (FtMinutes > 59) FtMinutes = 59;
            if (FtMinutes < 0) FtMinutes = 0;
            if (FtHours > 23) FtHours = 23;
            if (FtHours < 0) FtHours = 0;
        }

        private void SetBTValues(Byte[] data)
        {
            // Reads hour, minute, day and month from bytes 2 to 5, an interval from byte 6 if
            // present, clamped to 1 to 12, and a duration only when the field is exactly 8 bytes
            // long.
            bool tableRead = (data.Length >= 5);
            if (tableRead)
            {
                BtHours = data[2] - 0x80;
                BtMinutes = data[3] - 0x80;
                BtDays = data[4] - 0x80;
                BtMonth = data[5] - 0x80;

                if (data.Length >= 7)
                {
                    BtIntervalMonths = data[6] - 0x80;
                }
                if (BtIntervalMonths < 1)
                {
                    BtIntervalMonths = 1;
                }
                else if (BtIntervalMonths > 12)
                {
                    BtIntervalMonths = 12;
                }
                if (data.Length == 8)
                {
                    BtDuration = data[7] - 0x80;
                }

                if (data.Length == 3)
                {
                    BtActiv = BitFkt8.bit0(data[2]);
                }
                else if (BtDays != 0 && (BtMonth != 0 || BtIntervalMonths != 0))
                {
                    BtActiv = true;
                }
                else
                {
                    BtActiv = false;
                }

                // Validates the day, month, hour and minute as a date in the current UTC year. An
                // impossible value such as day 31 in month 2, or day 0, fails the parse, and the
                // current local date and time are used instead.
                string dateTimeString = $"{btDays}/{btMonth}/{DateTime.UtcNow.Year.ToString()} {btHours}:{btMinutes}";

                if (!DateTime.TryParseExact(dateTimeString, "d/M/yyyy H:m", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateTime))
                {
                    dateTime = DateTime.Now;
                }

                BtMinutes = dateTime.Minute;
                BtHours = dateTime.Hour;
                BtDays = dateTime.Day;
                BtMonth = dateTime.Month;
                BtMinutes = dateTime.Minute;
            }
        }

        /// <summary>
        /// Value byte 0x80 means substation, and the Substation setter then sets 0 chargers.
        /// Otherwise the charger count is the byte minus 0x80, for example 0x82 gives 2, and is set
        /// after Substation = false so the loaded count wins over the setter's 1.
        /// </summary>
        private void SetChargerNumberAndSubStation(Byte[] data)
        {
            if (data[2] == 0x80) Substation = true;
            else
            {
                Substation = false;
                NumberOfChargers = data[2] - 0x80;
                if (NumberOfChargers < 0)
                    NumberOfChargers = 1;
            }
        }

        /// <summary>
        /// Searches in the complete device for circuits with individulle addresses in all places.
        /// </summary>
        /// <param name="IB">1 for first bus, 2 for second bus</param>
        /// <param name="PlatzNr">Reference to the place index to search</param>
        /// <param name="circuit"></param>
        /// <returns></returns>
        public List<int[]> FindLuminsWithIndividuelAdresses(eIB IB, int PlatzNr, int circuit)
        {
            // Bus 1 uses the place number directly. Any other bus adds a fixed 16 to the index.
            PlaceData pData;

            if (IB == eIB.IB1)
                pData = placeList[PlatzNr - 1];
            else
                pData = placeList[PlatzNr - 1 + 16];

            List<int[]> list = null;
            // Only the listed fusion-capable place types with a circuit number above 0 are
            // searched. Any other case returns null.
            switch (pData.PlaceType)
            {
                case TypeDictionary.EPlaceType.CP_US_24V4x3:
                case TypeDictionary.EPlaceType.CP_CLS:
                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CLS_Fusion_2x3:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A:
                    if (circuit > 0)
                        list = CheckCircuitsForIndividuelLuminAdress(pData, circuit);///< ref call
                    break;
            }

            if (list == null)
                return null;

            // Groups the {circuit, luminaire, address} entries by address and keeps every member
            // of a group with more than one entry. Addresses 5, 7, 5 return both entries with
            // address 5.
            List<int[]> CorrupList = new List<int[]>();
            while (list.Count > 0)
            {
                int[] memArray = list[0];
                list.RemoveAt(0);

                List<int[]> multiples = new List<int[]>();

                bool firstOne = false;
                for (int i = 0; i < list.Count; i++)
                {
                    int[] toCheck = list[i];
                    if (toCheck[2] == memArray[2])
                    {
                        if (!firstOne)
                        {
                            multiples.Add(memArray);
                            firstOne = true;
                        }
                        multiples.Add(toCheck);///< add search item
                        list.RemoveAt(i);///< remove from search list ( because already in the other list )
                        i--;///< array index has decreased
                    }
                }
                if (multiples.Count > 1)
                    CorrupList.AddRange(multiples);
            }
            return CorrupList;
        }

        /// <summary>
        /// Collects {circuit, luminaire, individual address} for active luminaires of the listed
        /// 24V and fusion types. cNumber 0 walks all circuits and any other value only that
        /// circuit.
        /// </summary>
        private List<int[]> CheckCircuitsForIndividuelLuminAdress(PlaceData pData, int cNumber)
        {
            List<int[]> list = new List<int[]>();

            int count = 1;
            if (cNumber == 0)
            { ///< all circuits
                count = pData.GetCircuitCount();
            }

            for (int j = 0; j < count; j++)
            {
                CircuitData cData;

                if (count == 1)
                    cData = pData.GetCircuit(cNumber);
                else
                    cData = pData.GetCircuit(j + 1);
                int List = cData.GetLuminaireListCount();

                for (int i = 0; i < List; i++)
                {
                    luminaireData lData = cData.GetLuminaireWithIndex(i);

                    if (lData == null || !lData.Activ)///< avoid inactive luminaires
                        continue;

                    if (lData != null)
                    {
                        switch (lData.LuminType)
                        {
                            case TypeDictionary.ELuminType.L_24V:
                            case TypeDictionary.ELuminType.L_24VDER:
                            case TypeDictionary.ELuminType.L_FusionLED:
                            case TypeDictionary.ELuminType.L_FusionSwitch:
                            case TypeDictionary.ELuminType.L_FusionDali:
                            case TypeDictionary.ELuminType.L_FusionDERMatrix:
                            case TypeDictionary.ELuminType.L_FusionDERChamber:
                                list.Add(new Int32[] { cData.CircuitNr, lData.LuminNr, lData.IndividualAddress });
                                break;
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// find individuell addresses in all installed places
        /// </summary>
        public void SearchCorruptFusionLuminAddresses()
        {
            // Clears and recomputes all corruption marks. Fusion places supply 5-element address
            // entries per circuit, and other places set their flags from CheckLuminaires unless
            // already really corrupt.
            corruptList.Clear();
            List<int[]> tmpList = new List<int[]>();
            foreach (PlaceData pD in placeList)
            {
                pD.ResetCorruptState();
                pD.SearchForCorruptLumins();

                for (int i = 1; i <= pD.NumberOfCircuit; i++)
                {
                    if (pD.IsFusionPlace())///< code of circuit contact == 5
                        tmpList.AddRange(pD.GetCircuit(i).GetIndividuelAddresses(pD.BusNr, pD.PlaceNr));///< each 'Lx' string in the array
                    else///< for non fusion places
                    {
                        bool col = pD.GetCircuit(i).CheckLuminaires();///< static LC no individuelle address added call
                        if (!pD.IsReallyCorrupt)
                        {
                            pD.IsCorrupt = col;
                            pD.IsReallyCorrupt = col; ///< end mark for check next step
                        }
                    }
                }
            }

            // The snapshot is copied before the checks, because both checks remove entries from
            // the list they are given.
            corruptList = new List<int[]>(tmpList);
            if (tmpList.Count > 0)
                tmpList = CheckForInnerPlaceCorruption(tmpList);

            if (tmpList.Count > 0)
                CheckForOuterPlaceCorruption(tmpList);
        }

        /// <summary>
        /// Marks luminaires that share an individual address within the same bus and place as
        /// really corrupt. Entries with no partner in their place are returned for the cross-place
        /// check.
        /// </summary>
        private List<int[]> CheckForInnerPlaceCorruption(List<int[]> lumins)
        {
            List<int[]> wrongAddressedLumins = new List<int[]>();///< output array
            List<int[]> multipleAddressedLumins = new List<int[]>();///< output array
            int[] memArray = new int[0];

            while (lumins.Count > 0)
            {
                multipleAddressedLumins.Clear();
                memArray = lumins[0];
                lumins.RemoveAt(0);

                // Matches stay in the list, so a partner is compared again later. With two entries
                // A and B sharing an address, A's pass marks both. B's later pass finds nothing
                // left and B goes into the returned list.
                for (int i = 0; i < lumins.Count; i++)
                {
                    if (memArray[0] == lumins[i][0])////< compare bus number
                    {
                        if (memArray[1] == lumins[i][1])////< compare place number
                        {
                            if (memArray[4] == lumins[i][4])////< to have individuell address order dependend
                            {
                                multipleAddressedLumins.Add(lumins[i]);///< add dublicated lumin to list (do not remove from original list)
                            }
                        }
                    }
                }
                if (multipleAddressedLumins.Count == 0)/// nothing found in any place in any circuit
                {
                    wrongAddressedLumins.Add(memArray);
                }
                else
                {/// add to be first found lumin
                    multipleAddressedLumins.Add(memArray);
                    foreach (int[] entry in multipleAddressedLumins)
                    {
                        // Flat index with a fixed stride of 16 per bus: bus 2, place 3 gives 16 +
                        // 2 = 18.
                        int pNr = (entry[0] - 1) * 16 + entry[1] - 1;
                        PlaceData pData = placeList[pNr];
                        pData.IsReallyCorrupt = true;
                        pData.GetCircuit(entry[2]).CorruptAddresses = true;
                        pData.GetCircuit(entry[2]).CorruptInnerAddresses = true;
                        pData.GetCircuit(entry[2]).SetLuminCorrupt(entry[3]);
                        pData.GetCircuit(entry[2]).SetLuminReallyCorrupt(entry[3]);
                    }
                }
            }
            return wrongAddressedLumins;
        }

        /// <summary>
        /// Among entries left over from the inner check, any two with the same individual address,
        /// in any place, are both marked with the normal corrupt flags. Matched entries stay in the
        /// list and are compared again.
        /// </summary>
        private void CheckForOuterPlaceCorruption(List<int[]> lumins)
        {
            int[] memArray = new int[0];
            bool foundThis = false;
            while (lumins.Count > 0)
            {
                memArray = lumins[0];
                lumins.RemoveAt(0);
                foundThis = false;

                for (int i = 0; i < lumins.Count; i++)
                {
                    if (memArray[4] == lumins[i][4])////< same individuell address
                    {
                        foundThis = true;
                        SetLuminNormalCorrupt(lumins[i]);
                    }
                }
                if (foundThis)
                {
                    SetLuminNormalCorrupt(memArray);
                }
            }
        }

        /// <summary>
        /// set to corrup flag for this lumin in place and circuit
        /// </summary>
        /// <param name="lumin"></param>
        private void SetLuminNormalCorrupt(int[] lumin)
        {
            // Sets only the normal corrupt flags on the place, circuit and luminaire, not the
            // really-corrupt flags that the inner check uses. The place index uses the same stride
            // of 16.
            int idx = (lumin[0] - 1) * 16 + lumin[1] - 1;
            PlaceData pData = placeList[idx];
            pData.IsCorrupt = true;
            pData.GetCircuit(lumin[2]).CorruptAddresses = true;
            pData.GetCircuit(lumin[2]).SetLuminCorrupt(lumin[3]);
        }

        public void PrintCorruptAddresses(int busNr, int placeNr, int cirNr, int indAdr)
        {
            // Here the flat index uses PlaceCountPerIB rather than the fixed 16 used by the
            // corruption checks.
            PlaceData pData = placeList[PlaceCountPerIB * (busNr - 1) + placeNr - 1];

            if (pData == null)
                return;
            TypeDictionary.EPlaceType pType = pData.PlaceType;

            // For CF places, every entry in corruptList with the given individual address is
            // listed, from any place. Other place types let the circuit display its own corrupt
            // luminaires.
            if (pType == TypeDictionary.EPlaceType.CF_2x25 ||
                pType == TypeDictionary.EPlaceType.CF_2x25_US ||
                pType == TypeDictionary.EPlaceType.CF_4x1A ||
                pType == TypeDictionary.EPlaceType.CF_1x5A
                )
            {
                // Show list with corrupt lumins
                string corruptLumins = "";
                foreach (int[] entry in corruptList)
                {
                    if (entry[4] == indAdr)
                    {
                        corruptLumins += "IB: " + entry[0] + " | " + CTexte.Dict_Platz[GlobalVar.Sprache] + ": " + entry[1] + " | " + CTexte.Dict_Stromkreis[GlobalVar.Sprache] + ": "
                            + entry[2] + " | " + CTexte.Dict_Leuchte[GlobalVar.Sprache] + ": " + entry[3] + " | " + CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache] + ": "
                            + entry[4] + Environment.NewLine;
                    }
                }
                MessageBox.Show(corruptLumins, @CTexte.Dict_MsgBox_Mehrfachvergabe_Individuelle_Adresse[GlobalVar.Sprache]);
                return;
            }

            if (pData == null)
                return;
            CircuitData cData = pData.GetCircuit(cirNr);

            if (cData == null)
                return;
            cData.ShowCorruptLumins();
        }

        #region Special Methodes for Battery Capacity

        /// <summary>
        /// For CLS_Fusion only, the first place is set to CLS_Fusion_2x3 when empty and automatic
        /// placing is on. Any capacity other than 7 Ah does the same for place 2 and activates
        /// places 3 and 4. 7 Ah deactivates places 3 and 4.
        /// </summary>
        private void checkNewBatteryCapacity()
        {
            if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
            {
                bool use = false;
                if (setPlaceAutomatic && placeList[0].PlaceType == TypeDictionary.EPlaceType.EMPTY)
                {
                    placeList[0].PlaceType = TypeDictionary.EPlaceType.CLS_Fusion_2x3;
                }

                if (battCapacity != TypeDictionary.EBatteryCapacity.Cap_7Ah)
                {
                    if (setPlaceAutomatic && placeList[1].PlaceType == TypeDictionary.EPlaceType.EMPTY)
                    {
                        placeList[1].PlaceType = TypeDictionary.EPlaceType.CLS_Fusion_2x3;
                    }
                    use = true;
                }
                if (placeList.Count == 4)
                {
                    placeList[2].Activ = use;
                    placeList[3].Activ = use;
                }
            }
        }

        #endregion Special Methodes for Battery Capacity

        public void PrintConfigurationToPrintDocument(PrintDocument doc, bool onlyText)
        {
        }

        /// <summary>
        /// Method to get the summ of the current of all luminaires
        /// </summary>
        /// <returns></returns>
        public float GetDeviceCurrent()
        {
            // Sums CurrentConsumption of circuits 1 to NumberOfCircuit in every place, including
            // places whose type is EMPTY.
            float current = 0f;
            foreach (PlaceData pData in placeList)
            {
                for (int i = 1; i <= pData.NumberOfCircuit; i++)
                {
                    current += pData.GetCircuit(i).CurrentConsumption;
                }
            }
            return current;
        }

        /// <summary>
        /// Builds a display name for the type. US variants append the localized substation word,
        /// CPSMIX shows as the CPS64 name, and types without a name return "Not implemented".
        /// </summary>
        public string GetDeviceTypeAsString()
        {
            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CLS2SK:
                    return "CLS 2 " + CTexte.Dict_Stromkreise[GlobalVar.Sprache];

                case TypeDictionary.EDeviceType.CLS4SK:
                    return "CLS 4 " + CTexte.Dict_Stromkreise[GlobalVar.Sprache];

                case TypeDictionary.EDeviceType.CLS_Fusion:
                    return "CLS Fusion";

                case TypeDictionary.EDeviceType.CPS48:
                    return "CPS 220/48";

                case TypeDictionary.EDeviceType.CPS48_US:
                    return "CPS 220/48 " + CTexte.Dict_Unterstation[GlobalVar.Sprache];

                case TypeDictionary.EDeviceType.CPS48_1:
                    return "CPS 220/48.1";

                case TypeDictionary.EDeviceType.CPS48_1_US:
                    return "CPS 220/48.1 " + CTexte.Dict_Unterstation[GlobalVar.Sprache];

                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPSMIX:
                    return "CPS 220/64";

                case TypeDictionary.EDeviceType.CPS64_US:
                    return "CPS 220/64 " + CTexte.Dict_Unterstation[GlobalVar.Sprache];

                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                    return "CPS Fusion " + CTexte.Dict_Unterstation[GlobalVar.Sprache];

                case TypeDictionary.EDeviceType.CPS_Fusion:
                    return "CPS Fusion";

                case TypeDictionary.EDeviceType.NEA_Fusion:
                    return "NEA Fusion";

                case TypeDictionary.EDeviceType.ELS:
                    break;

                case TypeDictionary.EDeviceType.LPS:
                    break;

                case TypeDictionary.EDeviceType.NEA_Strang:
                    break;

                case TypeDictionary.EDeviceType.BNS:
                    break;

                case TypeDictionary.EDeviceType.EB_Strang:
                    break;

                case TypeDictionary.EDeviceType.NEA_ICU:
                    break;

                case TypeDictionary.EDeviceType.CPSDER:
                    break;
            }
            return "Not implemented";
        }
        /// <summary>
        /// With withNewFilename the file name part of FilePath is replaced by
        /// GlobalVar.strDateiname. A path that does not exist yet goes through the save dialog, and
        /// an existing file is overwritten without asking. The .pwr file is written after the
        /// config.
        /// </summary>
        public bool SaveConfigToFilepath(bool withNewFilename)
        {
            bool retVal = false;
            if (withNewFilename) FilePath = Path.GetDirectoryName(FilePath) + "\\" + GlobalVar.strDateiname;
            if (!File.Exists(FilePath))
            {
                retVal = ShowSaveFileDialog();
            }
            else retVal = true;

            if (!retVal) return retVal;

            List<byte> output = new List<byte>();
            output.AddRange(GetConfigByteList(false));
            File.WriteAllBytes(FilePath, output.ToArray());
            SavePowerFile();
            return retVal;
        }
        /// <summary>
        /// Method used in CopyToStick as well as in CreateGroupConfig.
        /// In CopyToStick we know the new name of the device and get a new IP
        /// In CreateGroupConfig we reset the canParameters CAN->CANAdress and 
        ///                      inner/extern peripheral devices to the CAN-Watched Array
        /// in both cases when using the stick as well as in CUploadDownload I do not 
        /// want the original device config file stored on the intern drive! 
        /// Because there will be only one CAN ip - 
        /// 
        /// And this methods returns true to indicate that a filename was choosen, 
        /// and a new file saved.
        /// </summary>
        /// <param name="newFilepath">string with the new filepath</param>
        /// <returns>bool true for success else return false</returns>
        public bool SaveConfigToFilepath(string newFilepath, bool resetCANParameters)
        {
            // Writes straight to the given path without a dialog. resetCANParameters is passed to
            // GetConfigByteList, which then leaves out the CAN block and lets link entries reset
            // their CAN data. An empty path writes nothing and returns false.
            if (newFilepath == "") return false;
            FilePath = newFilepath;

            List<byte> output = new List<byte>();
            output.AddRange(GetConfigByteList(resetCANParameters));
            File.WriteAllBytes(FilePath, output.ToArray());
            SavePowerFile();
            return true;
        }
        /// <summary>
        /// Writes one "place_circuit_lumin=|name|currentmA" line per non-empty luminaire into the
        /// .pwr file beside the config, the format ProcessPowerDataFile reads. It applies to
        /// CLS_Fusion only and needs a FilePath.
        /// </summary>
        private void SavePowerFile()
        {
            if (!(DeviceType == TypeDictionary.EDeviceType.CLS_Fusion))
                return;
            if (FilePath == "")
            {
                MessageBox.Show("Save the config file first!", "save cfg first", MessageBoxButtons.OK);
                return;
            }

            string PowerFilePath = Path.Combine(Path.GetDirectoryName(FilePath), Path.GetFileNameWithoutExtension(FilePath) + ".pwr");

            StringBuilder file = new StringBuilder(String.Empty);
            foreach (PlaceData pD in placeList)
            {
                if (pD.PlaceType == TypeDictionary.EPlaceType.EMPTY)
                    continue;
                int cCount = pD.GetCircuitCount();
                for (int i = 0; i < cCount; i++)
                {
                    CircuitData cD = pD.GetCircuit(i + 1);
                    int luminListLength = cD.GetLuminaireListCount();
                    int j = 0;
                    while (j < luminListLength)
                    {
                        luminaireData lD = cD.GetLuminaireWithIndex(j);
                        if (lD == null) { j++; continue; }
                        if (lD.LuminType != TypeDictionary.ELuminType.L_Empty)
                            file.AppendLine(pD.PlaceNr + "_" + cD.CircuitNr + "_" + lD.LuminNr + "=|" + lD.energieData.name + "|" + lD.energieData.Current + "mA");
                        j++;
                    }
                }
            }
            File.WriteAllText(PowerFilePath, file.ToString());
        }
        /// <summary>
        /// Loops until the user cancels or picks an accepted name. CLS_Fusion and MTB_TFT accept
        /// any name. Other types require IsPathFileNameOk to return 0, upper-case the name and
        /// update the GlobalVar path fields. On cancel FilePath is left unchanged.
        /// </summary>
        private bool ShowSaveFileDialog()
        {
            using (SaveFileDialog dialog = new SaveFileDialog()
            {
                Filter = "Konfiguration (*.CFG)|*.CFG",
                FilterIndex = 1,
                Title = @CTexte.Dict_Speichern_unter[GlobalVar.Sprache],
                FileName = GlobalVar.strDateiname,
            })
            {
                while (true)
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return false;
                    if (DeviceType == TypeDictionary.EDeviceType.CLS_Fusion || DeviceType == TypeDictionary.EDeviceType.MTB_TFT)
                    {
                        break;
                    }
                    if (EingabePrüfung.IsPathFileNameOk(dialog.FileName) == 0)
                    {
                        dialog.FileName = dialog.FileName.ToUpper();
                        GlobalVar.strPathVonDatei = Path.GetDirectoryName(dialog.FileName);
                        GlobalVar.strDateiname = Path.GetFileName(dialog.FileName);
                        GlobalVar.WndMain.toolStripDateiname.Text = Path.GetFileName(dialog.FileName);
                        // When saving to the stick's config folder, the name is rebuilt inside
                        // that folder, and an existing file there makes the dialog open again
                        // instead of overwriting.
                        if (CUtility.ChkIfStickAndConfigDir())
                        {
                            dialog.InitialDirectory = GlobalVar.strPathVonDatei;
                            dialog.FileName = Path.Combine(GlobalVar.strPathVonDatei, GlobalVar.strDateiname);
                            GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strPathVonDatei;
                            if (File.Exists(dialog.FileName))
                                continue;
                        }
                        break;
                    }
                    else MessageBox.Show("Sonderzeichen und Leerzeichen sind nicht erlaubt! " + Environment.NewLine + " \r\n                                        max. 8 Zeichen zzgl. Namenserweiterung  (*.CFG) " + Environment.NewLine, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    dialog.FileName = "";
                }
                FilePath = dialog.FileName;
            }
            return true;
        }

        /// <summary>
        /// Methode checks all circuits for false operation mode or other problems
        /// </summary>
        /// <returns></returns>
        public List<string> CheckCircuitsForFalseData()
        {
            // Runs each circuit's plausibility check, then reports one line per failed aspect.
            // Link problems add a heading line followed by the circuit's own FalseLinkData text.
            List<string> falseList = new List<string>();

            foreach (PlaceData placeData in placeList)
            {
                foreach (CircuitData circuitData in placeData.circuitList)
                {
                    circuitData.CheckDataPlausibility();
                    if (circuitData.FalseOperationModeData)
                    {
                        falseList.Add($"IB: {placeData.BusNr} -> P: {placeData.PlaceNr} -> C: {circuitData.CircuitNr} -> {CTexte.Dict_Schaltungsart[GlobalVar.Sprache]}");
                    }
                    if (circuitData.FalseMonitoringData)
                    {
                        falseList.Add($"IB: {placeData.BusNr} -> P: {placeData.PlaceNr} -> C: {circuitData.CircuitNr} -> { CTexte.Dict_Ueberwachung[GlobalVar.Sprache]}");
                    }
                    if (circuitData.FalseLinkData != "")
                    {
                        falseList.Add($"IB: {placeData.BusNr} -> P: {placeData.PlaceNr} -> C: {circuitData.CircuitNr} -> { CTexte.Dict_ExternComponentDescribtion[GlobalVar.Sprache]}");
                        falseList.Add(circuitData.FalseLinkData);
                    }
                }
            }
            return falseList;
        }

        private bool CheckFileName(string fileName)
        {
            return false;
        }
        #endregion Operations

        #region ifc methodes

        /// <summary>
        /// Orders by CAN address. A null argument or a non-DeviceConfig returns 1. this.can must
        /// exist, while the other side's address comes through CanAdress, which gives 0 without a
        /// can.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            DeviceConfig deviceConfig = obj as DeviceConfig;
            if (deviceConfig != null)
            {
                return this.can.CanAdress.CompareTo(deviceConfig.CanAdress);
            }
            else
                return 1;
        }

        #endregion ifc methodes

        /// <summary>
        /// Used after a raw byte has been cast to the enum, to reject values the enum does not
        /// define.
        /// </summary>
        public bool IsDeviceTypeDefined()
        {
            if (Enum.IsDefined(typeof(TypeDictionary.EDeviceType), DeviceType))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Wraps the chosen list's entries in a BindingSource typed as LinkData. TLS and other
        /// types give an empty source.
        /// </summary>
        public BindingSource GetComponentListAsBindingSource(TypeDictionary.EComponentType cType)
        {
            BindingSource bS = new BindingSource();
            bS.DataSource = typeof(LinkData);
            switch (cType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    foreach (LinkData entry in this.lsa3List)
                        bS.Add(entry);
                    break;

                case TypeDictionary.EComponentType.LSA8:
                    foreach (LinkData entry in this.lsa8List)
                        bS.Add(entry);
                    break;

                case TypeDictionary.EComponentType.DPUE:
                    foreach (LinkData entry in this.dpueList)
                        bS.Add(entry);
                    break;
            }

            return bS;
        }

        /// <summary>
        /// Battery sections apply to every type except CPSDER and NEA_Fusion.
        /// </summary>
        public bool PrintBatteryThings()
        {
            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Set a range of places in this configuration to a new type e.g. from 32 CPS64 to a range of 2 CP-Fusion.
        /// </summary>
        /// <param name="pD">Place and Circuit Data to set.</param>
        /// <param name="placeNumber">Number of the place to be in change.</param>
        /// <param name="newCList">New list of circuits to set of the given change.</param>
        /// <param name="newPType">The new place type to find in the place and circuit data.</param>
        public void SetPlaceDataFromPlace(PlaceData pD, int placeNumber, List<CircuitData> newCList, TypeDictionary.EPlaceType newPType)
        {
            if (PlaceCount < placeCount)
                return;

            // Copies the type, the place destination and, for each circuit 1 to NumberOfCircuit,
            // its destination and luminaires. newCList must hold at least that many circuits, in
            // circuit order.
            placeList[placeNumber - 1].PlaceType = newPType;
            placeList[placeNumber - 1].Destination = pD.Destination;
            for (int i = 1; i <= placeList[placeNumber - 1].NumberOfCircuit; i++)
            {
                CircuitData cD = placeList[placeNumber - 1].GetCircuit(i);
                CircuitData newCD = newCList[i - 1];
                cD.Destination = newCD.Destination;
                for (int j = 1; j <= newCD.GetLuminaireListCount(); j++)
                {
                    cD.AddLuminaire(newCD.GetLuminaire(j), true);///< copy the luminaire
                }
            }
        }
        /// <summary>
        /// Clears the luminaires of every place whose bus number equals ib. An unknown bus number
        /// changes nothing.
        /// </summary>
        public void DeleteAllLuminFromIB(int ib)
        {
            foreach (PlaceData pD in placeList)
            {
                if (pD.BusNr != ib)
                    continue;
                pD.DeleteAllLumins();
            }
        }

        /// <summary>
        /// Check if the current device is a CPS with TFT controller
        /// </summary>
        /// <returns></returns>
        public bool IsDeviceCPSwithTFT()
        {
            // Requires both a CPS type from the list and the TFT controller. CPS48 and CPS48_US
            // are never reported as TFT devices.
            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CPS48_1:               //LPS
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPSDER:                //ELS
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.CPSMIX:
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                    break;

                default:
                    return false;
            }

            switch (Controller)
            {
                case TypeDictionary.EControllerType.TFT:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Check if the current device is a CPS... 
        /// </summary>
        /// <returns>true if so</returns>
        public bool IsDeviceCPS()
        {
            // True for the CPS families listed here. CPS48 and CPS48_US are not included.
            switch (DeviceType)
            {
                case TypeDictionary.EDeviceType.CPS48_1:               //LPS
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPSDER:                //ELS
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.CPSMIX:
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Return an empty quotation if str is empty.
        /// </summary>
        /// <param name="str">string to check</param>
        /// <returns>return the string if the given string is not empty</returns>
        public string GetString(string str)
        {
            // An empty string becomes the quoted placeholder "---" for display. Null and any other
            // text pass through unchanged.
            return (str == "") ? "\"---\"" : str;
        }

        /// <summary>
        /// Returns the current device type as a clear text string
        /// </summary>
        /// <returns>device type as string</returns>
        public string GetDeviceTypeString()
        {
            // Delegates to TypeDictionary for the readable type name, unlike
            // GetDeviceTypeAsString, which builds its own localized text.
            return TypeDictionary.GetDeviceTypeAsString(DeviceType);
        }

        /// <summary>
        /// DeviceType is set before the copy, so the copy and the rebuilt lists both use the new
        /// type. Other scalar settings are not reset. With holdConfig, old places allowed under the
        /// new type are put back at their bus and number position, and the link lists and rif are
        /// carried over whole.
        /// </summary>
        public void SetNewDeviceType(TypeDictionary.EDeviceType newType, bool holdConfig)
        {
            DeviceType = newType;
            DeviceConfig cfgCopy = CopyCfg();
            InitPlaceList();
            DeviceSpecificInit();

            if (!holdConfig)
                return;

            foreach (PlaceData oldData in cfgCopy.placeList)
            {
                if (oldData.PlaceType == TypeDictionary.EPlaceType.EMPTY)
                    continue;
                // The check runs on the copy, whose DeviceType is already the new type, so places
                // are filtered against the target device's rules.
                if (!cfgCopy.CheckPlacePossibility(oldData))
                    continue;
                placeList[oldData.PlaceNr - 1 + (oldData.BusNr - 1) * PlaceCountPerIB] = oldData;
            }
            lsa3List = cfgCopy.lsa3List;
            lsa8List = cfgCopy.lsa8List;
            dpueList = cfgCopy.dpueList;
            tlsList = cfgCopy.tlsList;
            rif = cfgCopy.rif;
        }

        /// <summary>
        /// only check as long as type to convert has more place types
        /// </summary>
        /// <param name="typeToCheck"></param>
        /// <returns></returns>
        public List<string> CheckCompatibility(TypeDictionary.EDeviceType typeToCheck)
        {
            // Builds a throwaway config of the target type only for its place rules, which for
            // CLS_Fusion also loads the luminaire catalogue. EMPTY and Belegt places are skipped,
            // and each other place the target rejects gives one line.
            List<string> falseList = new List<string>();
            DeviceConfig cfgCopy = new DeviceConfig(typeToCheck);
            foreach (PlaceData pD in placeList)
            {
                if (pD.PlaceType == TypeDictionary.EPlaceType.EMPTY)
                    continue;
                if (pD.PlaceType == TypeDictionary.EPlaceType.Belegt)
                    continue;
                if (!cfgCopy.CheckPlacePossibility(pD))
                {
                    falseList.Add(string.Format("IB{0} - {4} {1} - {2} - {3}", pD.BusNr, pD.PlaceNr, TypeDictionary.GetPlaceTypeAsString(pD.PlaceType), "data not convertible", CTexte.Dict_Platz[(int)Language]));
                }
            }

            return falseList;
        }

        public string GetPwrPath() // neues Powerfile
        {
            // Takes the folder from FilePath but the base name from Filename, so both must
            // describe the same file for the path to match SavePowerFile.
            string PowerFilePath = Path.Combine(Path.GetDirectoryName(FilePath), Path.GetFileNameWithoutExtension(Filename) + ".pwr");
            return PowerFilePath;
        }
    }
}
