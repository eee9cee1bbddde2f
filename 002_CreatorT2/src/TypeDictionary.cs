/*
 * Holds the shared vocabulary for device configuration: numeric enums for device, place, circuit,
 * lumin, battery and component types, display labels for many of them, and static helpers that
 * translate between the two. Most of the label helpers are switches that map one enum value to a
 * fixed string and fall back to an empty string or null for unlisted values, so callers must
 * handle both. The place and lumin helpers also work in reverse: CheckPlaceStringAndType compares
 * a label with what GetPlaceTypeAsString would produce, and GetLTypFromString recovers a lumin
 * type by substring search over the L_ constants. Some labels depend on state read at call time,
 * namely GlobalVar.Sprache for localized texts and GlobalVar.DeviceKonfiguration.DeviceType for
 * the one-argument place overload.
 */
namespace CreatorT2
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public static class TypeDictionary
    {
        /// <summary>
        /// GetMaxPossibleLuminAdress returns 65534 for Fusion types as a literal, one below this
        /// value, and does not read this constant, so editing it leaves that limit unchanged.
        /// </summary>
        public const int MAX_230V_CPS_FUSION_ADRESS = 65535;
        /// <summary>
        /// Default upper bound that GetMaxPossibleLuminAdress returns for every lumin type outside
        /// its Fusion cases.
        /// </summary>
        public const int MAX_24V_ADRESS = 16383;


        /// <summary>
        /// Place labels returned by GetPlaceTypeAsString and compared by exact, case-sensitive
        /// equality in CheckPlaceStringAndType, so any edit here changes which labels match a place
        /// type.
        /// </summary>
        public const string CP4x2 = "CP 4x2A";
        public const string CP_US_24V4x3 = "CPUSB 24V 4x3A";
        public const string CP2x4 = "CP 2x4A";
        public const string CP1x6 = "CP 1x6A";
        public const string CPCLS = "CP CLS";
        public const string CP2x3 = "CP 2x3A";
        public const string CP_24V2x25 = "CP 24V 2x2,5A";
        public const string CP_US_24V2x25 = "CPUSB 24V 2x2,5A";
        public const string CPDER = "CP D.E.R.";
        public const string CP_US_DER = "CPUSB D.E.R.";
        public const string CF_2x25 = "CF 2x2,5A";
        public const string CF_4x1 = "CF 4x1A";
        public const string CF_1x5 = "CF 1x5A";
        public const string CF_2x25_US = "CPUSB Fusion";
        public const string CLS_Fusion_2x3 = "SU CF 2x3A";
        public const string IB_Activ_Strang = "IB Strang";
        public const string RTG_passiv = "RTG passiv";
        public const string RTG_activ = "RTG activ";
        public const string INOWEB = "INOWEB";
        public const string NEA_300BAUD = "300 BAUD NEA";
        public const string NEA_1200BAUD = "1200 BAUD NEA";
        public const string SU_SKU_1x6A = "SU/SKU 1x6A";
        public const string SU_SV_1x6A = "SU/SV 1x6A";
        public const string J_SU_SKU_1x6A = "J-SU/SKU 1x6A";
        public const string J_SU_SV_1x6A = "J-SU/SV 1x6A";
        public const string SU_SKU_2x3A = "SU/SKU 2x3A";
        public const string SU_SV_2x3A = "SU/SV 2x3A";
        public const string J_SU_SKU_2x3A = "J-SU/SKU 2x3A";
        public const string J_SU_SV_2x3A = "J-SU/SV 2x3A";
        /// <summary>
        /// Returned instead of CP1x6 and CP2x3 when the device type is CPS48_1 or CPS48_1_US.
        /// </summary>
        public const string SKE_1x6A = "SKE 1x6A";
        public const string SKE_2x3A = "SKE 2x3A";
        /// <summary>
        /// EPlaceType.IB_Activ_Strang is labelled with this string, not with the IB_Activ_Strang
        /// constant above.
        /// </summary>
        public const string EB_LUMINS = "EB-Leuchten";
        public const string INOLAN_RTG = "INOLan/RTG";

        /// <summary>
        /// Capacity labels returned by GetBatteryCapacityFromValue; their declaration order differs
        /// from EBatteryCapacity's numeric order, so match them by name, not by position.
        /// </summary>
        public const string BatCap_7Ah = "7 Ah";
        public const string BatCap_12Ah = "12 Ah";
        public const string BatCap_24Ah = "24 Ah";
        public const string BatCap_24AhPower = "24 Ah Power";
        public const string BatCap_48AhPower = "48 Ah Power";
        public const string BatCap_5Ah = "5 Ah";
        public const string BatCap_10Ah = "10 Ah";
        public const string BatCap_20Ah = "20 Ah";
        public const string BatCap_20AhPower = "20 Ah Power";
        public const string BatCap_40AhPower = "40 Ah Power";


        /// <summary>
        /// Status through Block take the implicit values 0 to 5; None is set to 100 so it stays
        /// apart from that range.
        /// </summary>
        public enum EMailFlags
        {
            Status,
            FT,
            BT,
            Faults,
            NA,
            Block,
            None = 100
        }

        /// <summary>
        /// Implicit values: Schließer is 0 and Öffner is 1.
        /// </summary>
        public enum ERelaisOpenerCloser
        { 
            Schließer,
            Öffner
        }

        /// <summary>
        /// Values come from position, 0 for ChargeFailure to 7 for Fancontrol, so inserting or
        /// reordering members shifts every number after it.
        /// </summary>
        public enum ERelaisContacts
        {          
            ChargeFailure,      
            LuminCircuitFailure,
            MainDB,
            SubDB,
            Batteryoperation,
            ExternModuleFailure,
            Blocked,
            Fancontrol
        }


        public static string DefaultUser { 
            get
            {
                return "WEBUSER";
            }
        }
        
        public static string DefaultPass { 
            get 
            {
                return "DEFAULT_PASSWORD_PLACEHOLDER";
            }
        }



        /// <summary>
        /// Values come from position: Fr is 0 and Sa is 6, so the member order fixes each day's
        /// number and must not be sorted or extended in the middle.
        /// </summary>
        public enum EDays
        {
            Fr,
            Do,
            Mi,
            Di,
            Mo,
            So,
            Sa
        }

        /// <summary>
        /// TLS1 and NONE are aliases with the same values as TLS and EMPTY, so a switch may list
        /// only one name of each pair; a duplicate case label would not compile.
        /// </summary>
        public enum EComponentType
        {
            LSA8 = 1,
            LSA3 = 2,
            DPUE = 3,
            TLS = 4,
            RIF = 5,
            SLUE = 6,
            LSAInternCLS = 7,
            TLS5 = 8,
            EMPTY = 0,
            TLS1 = TLS,
            NONE = EMPTY
        }

        /// <summary>
        /// Explicit values 0 to 8, so new members need a fresh number rather than a new position.
        /// </summary>
        public enum ERifContactOption
        {
            BatteryOperation = 0,
            Blocked = 1,
            ChargingFailure = 2,
            ComponentFailure = 3,
            FanOperation = 4,
            IsCloser = 5,
            LuminaireOrCircuitFailure = 6,
            MainDBfailure = 7,
            SubDBfailure = 8
        }

        /// <summary>
        /// Maps a device type to its display name; several aliases of EDeviceType share values with
        /// listed members, so for example CPS220_64 also yields "CPS 220/64".
        /// </summary>
        public static string GetDeviceTypeAsString(EDeviceType dev)
        {
            switch (dev)
            {
                case EDeviceType.CLS2SK:
                    // The CLS labels append a localized word looked up in CTexte.Dict_Stromkreise
                    // by GlobalVar.Sprache, so the result changes with that setting and is not a
                    // key of DeviceDict.
                    return "CLS 2 " + CTexte.Dict_Stromkreise[GlobalVar.Sprache];
                case EDeviceType.CLS4SK:
                    return "CLS 4 " + CTexte.Dict_Stromkreise[GlobalVar.Sprache];
                case EDeviceType.CLS_Fusion:
                    return "CLS Fusion";
                case EDeviceType.CPS48:
                    return "CPS 220/48";
                // US variants and their base types share one label, so the string alone cannot
                // tell them apart.
                case EDeviceType.CPS48_US:
                    return "CPS 220/48";
                case EDeviceType.CPS48_1:
                    return "CPS 220/48.1";
                case EDeviceType.CPS48_1_US:
                    return "CPS 220/48.1";
                case EDeviceType.CPS64:
                    return "CPS 220/64";
                case EDeviceType.CPSMIX:
                    return "CPS 220/64 MIX";
                case EDeviceType.CPS64_US:
                    return "CPS 220/64";
                case EDeviceType.CPSDER:
                    return "DER 220";
                case EDeviceType.CPS_Fusion_US:
                    return "CPS Fusion";
                case EDeviceType.CPS_Fusion:
                    return "CPS Fusion";
                case EDeviceType.NEA_Fusion:
                    return "NEA Fusion";
                case EDeviceType.NEA_ICU:
                    return "NEA ICU";
            }
            // Types without a case, such as ELS, LPS, MTB_TFT, UNDEF and the 201 to 207 values,
            // return an empty string.
            return string.Empty;
        }

        public enum EControllerType
        {
            TFT = 1,
            Uniprog = Standard,     // vor Standard, damit ToString() "Standard" liefert
            Standard = 2,
            TFT_ARM_FREESCALE = 3,
            Hutschiene = 4,
            ICU = 5
        }

        public enum ESwitchOnOff
        {
            OFF = 0,
            ON = 1
        }

        /// <summary>
        /// Labels the four EBatteryDuration members; any other cast value returns an empty string.
        /// </summary>
        public static string GetBatteryDurationAsString(EBatteryDuration dur)
        {
            switch (dur)
            {
                case EBatteryDuration.One_Hour:
                    return "1 hour";
                case EBatteryDuration.Three_Hours:
                    return "3 hours";
                case EBatteryDuration.Eight_Hours:
                    return "8 hours";
                case EBatteryDuration.Until_Deep_Discharge:
                    return "until deep discharge protection";
            }
            return "";
        }

        /// <summary>
        /// Differs from the enum overload: here 0 means deep discharge, while EBatteryDuration
        /// value 0 is One_Hour, so passing (int)EBatteryDuration.One_Hour yields "until deep
        /// discharge protection".
        /// </summary>
        public static string GetBatteryDurationAsString(int dur)
        {
            switch (dur)
            {
                case 0:
                    return "until deep discharge protection";
            }
            // Every non-zero value is doubled: 1 gives "2 hours", 4 gives "8 hours", and a
            // negative input such as -1 gives "-2 hours".
            return string.Format("{0} hours", dur * 2);
        }

        /// <summary>
        /// No zero padding is applied, so (7, 5) becomes "7:5" and (12, 30) becomes "12:30".
        /// </summary>
        public static string GetBatteryStartDateAsString(int h, int m)
        {
            return string.Format("{0}:{1}", h, m);
        }

        /// <summary>
        /// EShunt.empty, value 0, has no case and returns an empty string.
        /// </summary>
        public static string GetShuntAsString(EShunt shunt)
        {
            switch (shunt)
            {
                case EShunt.S60:
                    return "60 A";
                case EShunt.S150:
                    return "150 A";
                case EShunt.S220:
                    return "220 A";
            }
            return "";
        }

        /// <summary>
        /// Only LiFePo has a label; Plumbum and any other value return an empty string.
        /// </summary>
        public static string GetBatteryTypeAsString(EBatteryType oldType)
        {
            switch (oldType)
            {
                case EBatteryType.LiFePo:
                    return "LiFePo4";
            }
            return "";
        }

        /// <summary>
        /// The linked flag wins over the number; otherwise the int is cast unchecked, so 3 becomes
        /// Ch3, 0 becomes Linked even when not linked, and 9 becomes an unnamed EChannels value.
        /// </summary>
        public static EChannels GetChannelFromInt(bool linked, int channel)
        {
            if (linked)
                return EChannels.Linked;
            return  (EChannels)channel;
        }

        /// <summary>
        /// EB_TWO and any unlisted value return null rather than an empty string.
        /// </summary>
        public static string GetCircuitTypeAsString(ECircuitType cType)
        {
            switch (cType)
            {
                case ECircuitType.CLS:
                    return "CLS Circuit";
                case ECircuitType.CLS_Fusion:
                    return "CLS Fusion Circuit";
                case ECircuitType.CP220VDER:
                    return "220V D.E.R. Circuit";
                case ECircuitType.CPFusion:
                    return "220V Fusion Circuit";
                case ECircuitType.CP24V:
                    return "24V Circuit";
                case ECircuitType.CP1x6:
                    return "220V 1x6A Circuit";
                case ECircuitType.CP2x4:
                    return "220V 2x4A Circuit";
                case ECircuitType.CP4x2:
                    return "220V 4x2A Circuit";
                case ECircuitType.CP2x3:
                    return "220V 2x3A Circuit";
                case ECircuitType.EB_ONE:
                    return "Single battery light";
                case ECircuitType.NEA_300BAUD:
                    return "NEA 300 BAUD";
                case ECircuitType.NEA_1200BAUD:
                    return "NEA 1200 BAUD";
            }
            return null;
        }

        /// <summary>
        /// TLS5, EMPTY and NONE have no case and return null; TLS1 equals TLS and so returns "TLS".
        /// </summary>
        public static string GetComponentTypeAsString(EComponentType cType)
        {
            switch (cType)
            {
                case EComponentType.LSA3:
                    return "LSA 3";
                case EComponentType.LSA8:
                    return "LSA 8";
                case EComponentType.DPUE:
                    return "DPUE";
                case EComponentType.LSAInternCLS:
                    return "LSA CLS intern";
                case EComponentType.RIF:
                    return "RIF";
                case EComponentType.SLUE:
                    return "SLUE";
                case EComponentType.TLS:
                    return "TLS";
            }
            return null;
        }

        /// <summary>
        /// Implicit values: NoMonitoring 0, SingleMonitoring 1, CircuitMonitoring 2.
        /// </summary>
        public enum ECircuitMonitoringType
        {
            NoMonitoring,
            SingleMonitoring,
            CircuitMonitoring
        }

        public static string GetCircuitMonitoringTypeAsString(ECircuitMonitoringType cType)
        {
            switch (cType)
            {
                case ECircuitMonitoringType.SingleMonitoring:
                    return "Single monitoring";
                case ECircuitMonitoringType.CircuitMonitoring:
                    return "Circuit monitoring";
                case ECircuitMonitoringType.NoMonitoring:
                    return "No monitoring";
            }
            return null;
        }

        /// <summary>
        /// EBatteryMonitoringType has no member 0, so its default value falls through to null here.
        /// </summary>
        public static string GetBatteryMonitoringTypeAsString(EBatteryMonitoringType bType)
        {
            switch (bType)
            {
                case EBatteryMonitoringType.BCS:
                    return "BCS";
                case EBatteryMonitoringType.KTY:
                    return "KTY";
                case EBatteryMonitoringType.Off:
                    return "OFF";
                case EBatteryMonitoringType.Switch:
                    return "Switch";
            }
            return null;
        }

        /// <summary>
        /// UNDEFINED, value 0, has no case and returns null.
        /// </summary>
        public static string GetCircuitOperationTypeAsString(EOperationMode oType)
        {
            switch (oType)
            {
                case EOperationMode.BL:
                    return "BL";
                case EOperationMode.DL:
                    return "DL";
                case EOperationMode.DLSwitched:
                    return "DL switched";
                case EOperationMode.Joker:
                    return "Joker";
                case EOperationMode.JokerSwitched:
                    return "Joker switched";
            }
            return null;
        }

        /// <summary>
        /// ELuminOperationMode starts at 1, so a default 0 value falls through to null.
        /// </summary>
        public static string GetLuminOperationTypeAsString(ELuminOperationMode oType)
        {
            switch (oType)
            {
                case ELuminOperationMode.BL:
                    return "BL";
                case ELuminOperationMode.ControllerExtern:
                    return "Controller extern";
                case ELuminOperationMode.Dimm:
                    return "Dimm mode";
                case ELuminOperationMode.DL:
                    return "DL";
                case ELuminOperationMode.DLswitched:
                    return "DL switched";
                case ELuminOperationMode.notSwitched:
                    return "Not switched";
            }
            return null;
        }

        /// <summary>
        /// No_battery and BC10 to BC50 have no case and return an empty string.
        /// </summary>
        public static string GetBatteryCapacityFromValue(EBatteryCapacity batCap)
        {
            switch (batCap)
            {
                case EBatteryCapacity.Cap_7Ah:
                    return TypeDictionary.BatCap_7Ah;
                case EBatteryCapacity.Cap_5Ah:
                    return TypeDictionary.BatCap_5Ah;
                case EBatteryCapacity.Cap_10Ah:
                    return TypeDictionary.BatCap_10Ah;
                case EBatteryCapacity.Cap_12Ah:
                    return TypeDictionary.BatCap_12Ah;
                case EBatteryCapacity.Cap_20Ah:
                    return TypeDictionary.BatCap_20Ah;
                case EBatteryCapacity.Cap_20AhPower:
                    return TypeDictionary.BatCap_20AhPower;
                case EBatteryCapacity.Cap_24Ah:
                    return TypeDictionary.BatCap_24Ah;
                case EBatteryCapacity.Cap_24AhPower:
                    return TypeDictionary.BatCap_24AhPower;
                case EBatteryCapacity.Cap_40AhPower:
                    return TypeDictionary.BatCap_40AhPower;
                case EBatteryCapacity.Cap_48AhPower:
                    return TypeDictionary.BatCap_48AhPower;
            }
            return string.Empty;
        }

        /// <summary>
        /// Maps a place type to its label; the device type matters only for CP_1x6 and CP_2x3, and
        /// only the two CPS48_1 variants change the result.
        /// </summary>
        public static string GetPlaceTypeAsString(EPlaceType type, EDeviceType devType)
        {
            switch (type)
            {
               case EPlaceType.J_SU_SKU_1x6A:
                    return J_SU_SKU_1x6A;
                case EPlaceType.SU_SKU_1x6A:
                    return SU_SKU_1x6A;
                case EPlaceType.J_SU_SV_1x6A:
                    return J_SU_SV_1x6A;
                case EPlaceType.SU_SV_1x6A:
                    return SU_SV_1x6A;
                case EPlaceType.J_SU_SKU_2x3A:
                    return J_SU_SKU_2x3A;
                case EPlaceType.SU_SKU_2x3A:
                    return SU_SKU_2x3A;
                case EPlaceType.J_SU_SV_2x3A:
                    return J_SU_SV_2x3A;
                case EPlaceType.SU_SV_2x3A:
                    return SU_SV_2x3A;

                case EPlaceType.CP_1x6:
                    // Example: CP_1x6 with CPS48_1 yields "SKE 1x6A", while with CPS64 it yields
                    // "CP 1x6A".
                    if (devType == EDeviceType.CPS48_1 || devType == EDeviceType.CPS48_1_US)
                        return SKE_1x6A;
                    return CP1x6;
                case EPlaceType.CP_2x3:
                    if (devType == EDeviceType.CPS48_1 || devType == EDeviceType.CPS48_1_US)
                        return SKE_2x3A;
                    return CP2x3;

                case EPlaceType.CP_2x4:
                    return CP2x4;
                case EPlaceType.CP_4x2:
                    return CP4x2;
                case EPlaceType.CP_CLS:
                    return CPCLS;
                case EPlaceType.CP_DER:
                    return CPDER;
                case EPlaceType.CP_US_DER:
                    return CP_US_DER;
                case EPlaceType.CP_24V2x25:
                    return CP_24V2x25;
                case EPlaceType.CP_US_24V2x25:
                    return CP_US_24V2x25;
                case EPlaceType.CP_US_24V4x3:
                    return CP_US_24V4x3;
                case EPlaceType.CF_2x25:
                    return CF_2x25;
                case EPlaceType.CF_4x1A:
                    return CF_4x1;
                case EPlaceType.CF_1x5A:
                    return CF_1x5;
                case EPlaceType.CF_2x25_US:
                    return CF_2x25_US;
                case EPlaceType.CLS_Fusion_2x3:
                    return CLS_Fusion_2x3;
                case EPlaceType.INOWEB:
                    return INOWEB;
                // This case returns EB_LUMINS ("EB-Leuchten"), so CheckPlaceStringAndType matches
                // IB_Activ_Strang against that text, not against "IB Strang".
                case EPlaceType.IB_Activ_Strang:
                    return EB_LUMINS;
                case EPlaceType.NEA_300BAUD:
                    return NEA_300BAUD;
                case EPlaceType.NEA_1200BAUD:
                    return NEA_1200BAUD;
                case EPlaceType.RTG_activ:
                    return RTG_activ;
                case EPlaceType.RTG_passiv:
                    return RTG_passiv;
                case EPlaceType.Belegt:
                    // Occupied and empty places read rows 9 and 0 of CTexte.AnlKonfig_CBox_TypenSk
                    // at column GlobalVar.Sprache, so these two labels follow the current
                    // language.
                    return CTexte.AnlKonfig_CBox_TypenSk[9,GlobalVar.Sprache];
                case EPlaceType.EMPTY:
                    return CTexte.AnlKonfig_CBox_TypenSk[0,GlobalVar.Sprache];
            }
            // The ABT place types 50 to 57 and any unnamed value reach this line and get an empty
            // string.
            return string.Empty;
        }

        /// <summary>
        /// ECheckState and ETransferState use the same 0 to 4 pattern: waiting, in progress,
        /// success, failure, timeout.
        /// </summary>
        public enum ECheckState
        {
            CHECKING_WAIT_FOR_START = 0,
            CHECKING_LOGFILE = 1,
            CHECKING_SUCCESSFULL = 2,
            CHECKING_FAILED = 3,
            CHECKING_TIMEOUT = 4
        }

        public enum ETransferState
        {
            WAIT_FOR_START = 0,
            UPLOADING_IN_PROGRESS = 1,
            UPLOAD_SUCCESSFUL = 2,
            UPLOAD_FAILED = 3,
            TIMEOUT = 4
        }

        public enum ETransferMode
        {
            SEQUENTIELL = 0,
            PARALLEL = 1
        }

        /// <summary>
        /// Reads GlobalVar.DeviceKonfiguration.DeviceType on each call, so the same place type can
        /// yield different labels after the configured device changes.
        /// </summary>
        public static string GetPlaceTypeAsString(EPlaceType type)
        {
            return GetPlaceTypeAsString(type, GlobalVar.DeviceKonfiguration.DeviceType);
        }

        /// <summary>
        /// Starts at 1, so 0 is not a language member.
        /// </summary>
        public enum ELanguage
        {
            Deutsch = 1,
            Englisch = 2,
            Französisch = 3,
            Italienisch = 4,
            Polnisch = 5,
            Norwegisch = 6,
            Dänisch = 7,
            Tschechisch = 8,
            Kroatisch = 9,
            Niederländisch = 10,
            Ungarisch = 11,
            Rumänisch = 12,
            Portugiesisch = 13,

        
        }

        
        /// <summary>
        /// withLetter only changes the Fusion types and L_230VEINK, adding a letter prefix such as
        /// "A - FUSION FLD"; L_ledTV and unnamed values give "UNKNOWN LUMIN TYPE".
        /// </summary>
        public static string GetLuminTypeAsString(ELuminType lType,bool withLetter = false)
        {
            switch (lType)
            {
                case ELuminType.L_230V:
                    return L_230V;
                case ELuminType.L_230VDER:
                    return L_DER_230V;
                case ELuminType.L_24VDER:
                    return L_DER_24V;
                case ELuminType.L_24V:
                    return L_LED;
                case ELuminType.L_FusionLED:
                    return withLetter ? "A - FUSION FLD" : L_LED_Fusion;
                case ELuminType.L_FusionSwitch:
                    return withLetter ? "E - FUSION FMD" : L_Switch_Fusion;
                case ELuminType.L_FusionDali:
                    return withLetter ? "F - FUSION FMD DALI" : L_Dali_Fusion;
                case ELuminType.L_FusionDERMatrix:
                    return withLetter ? "B - FUSION Matrix FLDD" : L_DER_Matrix_Fusion;
                case ELuminType.L_FusionDERChamber:
                    return withLetter ? "C - FUSION Cell FLDD" : L_DER_Chamber_Fusion;
                case ELuminType.L_24VDERTFT:
                    return L_DER_TFT_24V;
                case ELuminType.L_230VDERTFT:
                    return L_DER_TFT_230V;
                case ELuminType.L_FusionDERTFT:
                    return withLetter ? "D - FUSION TFT" : L_DER_TFT_Fusion;
                case ELuminType.L_DERSEV:
                    return L_DER_SEV;
                case ELuminType.L_24VEINK:
                    return L_24V_EINK;
                case ELuminType.L_230VEINK:
                    // The letter G appears only here; GetLuminTypeFromPrefix and
                    // GetLuminTypePrefix have no G case, so "G" parses to L_Empty there.
                    return withLetter ? "G - FUSION E-INK" : L_230V_EINK;
                case ELuminType.L_Empty:
                    return L_Empty;
            }
            return "UNKNOWN LUMIN TYPE";
        }

        /// <summary>
        /// Finds the first L_ constant contained in the text, case-sensitively, so lettered labels
        /// from GetLuminTypeAsString still parse: "G - FUSION E-INK" contains "FUSION E-INK" and
        /// gives L_230VEINK. Check order matters because some constants contain others: "FUSION FMD
        /// DALI" contains "FUSION FMD", so the Dali test must come before the switch test, or "F -
        /// FUSION FMD DALI" would yield L_FusionSwitch. Text matching no constant, including
        /// "UNKNOWN LUMIN TYPE", yields L_Empty.
        /// </summary>
        public static ELuminType GetLTypFromString(string str)
        {
            // "LED" is tested first and no other L_ constant contains it, so its position is
            // harmless; a new constant containing "LED" would be caught here first.
            if (str.Contains(L_LED))
                return ELuminType.L_24V;
            else if (str.Contains(L_DER_230V))
                return ELuminType.L_230VDER;
            else if (str.Contains(L_DER_24V))
                return ELuminType.L_24VDER;
            else if (str.Contains(L_LED_Fusion))
                return ELuminType.L_FusionLED;
            else if (str.Contains(L_DER_Matrix_Fusion))
                return ELuminType.L_FusionDERMatrix;
            else if (str.Contains(L_DER_Chamber_Fusion))
                return ELuminType.L_FusionDERChamber;
            else if (str.Contains(L_DER_SEV))
                return ELuminType.L_DERSEV;
            else if (str.Contains(L_Dali_Fusion))
                return ELuminType.L_FusionDali;
            else if (str.Contains(L_Switch_Fusion))
                return ELuminType.L_FusionSwitch;
            else if (str.Contains(L_DER_TFT_Fusion))
                return ELuminType.L_FusionDERTFT;
            else if (str.Contains(L_DER_TFT_230V))
                return ELuminType.L_230VDERTFT;
            else if (str.Contains(L_DER_TFT_24V))
                return ELuminType.L_24VDERTFT;
            else if (str.Contains(L_24V_EINK))
                return ELuminType.L_24VEINK;
            else if (str.Contains(L_230V_EINK))
                return ELuminType.L_230VEINK;
            else if (str.Contains(L_230V))
                return ELuminType.L_230V;
            else
                return ELuminType.L_Empty;
        }

        /// <summary>
        /// Display texts that GetLTypFromString searches for as substrings; when adding or changing
        /// one, keep any string that contains another tested after it would be caught by the
        /// shorter one.
        /// </summary>
        public const string L_Empty = "---";
        public const string L_DER_230V = "D.E.R. 230V";
        public const string L_DER_24V = "D.E.R. 24V";
        public const string L_LED = "LED";
        public const string L_LED_Fusion = "FUSION FLD";
        public const string L_Switch_Fusion = "FUSION FMD";
        public const string L_Dali_Fusion = "FUSION FMD DALI";
        public const string L_DER_Matrix_Fusion = "FUSION Matrix FLDD";
        public const string L_DER_Chamber_Fusion = "FUSION Cell FLDD";
        public const string L_DER_TFT_Fusion = "FUSION TFT";
        public const string L_DER_TFT_230V = "D.E.R. TFT 230V";
        public const string L_DER_TFT_24V = "D.E.R. TFT 24V";
        public const string L_DER_SEV = "SEV D.E.R.";
        public const string L_230V = "230 V";
        public const string L_24V_EINK = "24V E-INK";
        public const string L_230V_EINK = "FUSION E-INK";
         
        public const string LSA8 = "LSA8";
        public const string LSA3 = "LSA3";
        public const string DPUE = "DPÜ";

        
        /// <summary>
        /// True only when the text equals the computed label exactly; for Belegt and EMPTY the
        /// result depends on the current language, and an empty string matches any place type
        /// without a label.
        /// </summary>
        public static bool CheckPlaceStringAndType(string typeStr, EPlaceType type,EDeviceType devType)
        {
            if (typeStr == GetPlaceTypeAsString(type,devType))
                return true;
            return false;
        }

        /// <summary>
        /// Same check against the label for the currently configured device type.
        /// </summary>
        public static bool CheckPlaceStringAndType(string typeStr, EPlaceType type)
        {
            if (typeStr == GetPlaceTypeAsString(type))
                return true;
            return false;
        }

        /// <summary>
        /// Starts from the 24V limit and raises it to 65534 only for the six Fusion lumin types;
        /// every other type, including L_230VEINK and L_Empty, keeps 16383.
        /// </summary>
        public static int GetMaxPossibleLuminAdress(ELuminType luminType)
        {
            int result = MAX_24V_ADRESS;
            switch (luminType)
            {
                case ELuminType.L_FusionLED:
                case ELuminType.L_FusionSwitch:
                case ELuminType.L_FusionDali:
                    // Both Fusion groups get the same limit; they are split only into two case
                    // lists.
                    result = 65534;
                    break;
                case ELuminType.L_FusionDERMatrix:
                case ELuminType.L_FusionDERChamber:
                case ELuminType.L_FusionDERTFT:
                    result = 65534;
                    break;
            }
            return result;
        }


        /// <summary>
        /// Highest channel number per component: DPUE and LSA3 allow 3, LSA8 allows 8, and every
        /// other type returns 0.
        /// </summary>
        public static int GetPossibleChannelMaxNumber(EComponentType cType)
        {
            switch (cType)
            {
                case EComponentType.DPUE:
                    return 3;
                case EComponentType.LSA8:
                    return 8;
                case EComponentType.LSA3:
                    return 3;
            }
            return 0;
        }

        /// <summary>
        /// Returns 1 only for the three types with channels, so a 0 minimum together with a 0
        /// maximum marks a type without channels.
        /// </summary>
        public static int GetPossibleChannelMinNumber(EComponentType cType)
        {
            switch (cType)
            {
                case EComponentType.LSA3:
                case EComponentType.LSA8:
                case EComponentType.DPUE:
                    return 1;
            }
            return 0;
        }


        /// <summary>
        /// Counts are the reverse of the channel counts, so LSA8 allows 3 units of 8 channels and
        /// LSA3 allows 8 units of 3 channels, 24 channels either way; unlisted types return 0.
        /// </summary>
        public static int GetPossibleComponentMaxNumber(EComponentType cType)
        {
            switch (cType)
            {
                case EComponentType.DPUE:
                    return 31;
                case EComponentType.LSA8:
                    return 3;
                case EComponentType.LSA3:
                    return 8;
                case EComponentType.TLS:
                // TLS1 shares TLS's value, so it also gets 5.
                case EComponentType.TLS5:
                    return 5;
                case EComponentType.RIF:
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// As with channels, only LSA3, LSA8 and DPUE have a minimum of 1; the rest return 0.
        /// </summary>
        public static int GetPossibleComponentMinNumber(EComponentType cType)
        {
            switch (cType)
            {
                case EComponentType.LSA3:
                case EComponentType.LSA8:
                case EComponentType.DPUE:
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// True only for the value 146, which is 128 plus 18, the number of EDeviceType.CLS_Fusion;
        /// the plain value 18 returns false.
        /// </summary>
        public static bool IsClsFusion(int value)
        {
            if (value - 128 == 18)
                return true;

            return false;
        }

        /// <summary>
        /// Accepts exactly one letter from A to F in either case; longer text such as "AB", padded
        /// text such as " A", null and any other input fall through to L_Empty.
        /// </summary>
        public static ELuminType GetLuminTypeFromPrefix(string pre)
        {
            switch (pre)
            {
                case "A":
                case "a":
                    return ELuminType.L_FusionLED;
                case "B":
                case "b":
                    return ELuminType.L_FusionDERMatrix;
                case "C":
                case "c":
                    return ELuminType.L_FusionDERChamber;
                case "D":
                case "d":
                    return ELuminType.L_FusionDERTFT;
                case "E":
                case "e":
                    return ELuminType.L_FusionSwitch;
                case "F":
                case "f":
                    return ELuminType.L_FusionDali;
            }
            return ELuminType.L_Empty;
        }

        /// <summary>
        /// Inverse of GetLuminTypeFromPrefix for the six Fusion types, always upper case; all other
        /// types return an empty string.
        /// </summary>
        public static string GetLuminTypePrefix(ELuminType pre)
        {
            switch (pre)
            {
                case ELuminType.L_FusionLED:
                    return "A";
                case ELuminType.L_FusionDERMatrix:
                    return "B";
                case ELuminType.L_FusionDERChamber:
                    return "C";
                case ELuminType.L_FusionDERTFT:
                    return "D";
                case ELuminType.L_FusionSwitch:
                    return "E";
                case ELuminType.L_FusionDali:
                    return "F";
            }
            return "";
        }

        /// <summary>
        /// Keys are labels from GetDeviceTypeAsString and values equal the EDeviceType numbers,
        /// e.g. CPSDER is 15; CPS64_US also labels as "CPS 220/64", so a lookup by label returns 1,
        /// the CPS64 number.
        /// </summary>
        public static Dictionary<string, int> DeviceDict = new Dictionary<string, int>()
        {
            {"CPS 220/64",1 },
            {"DER 220",15 },
            {"CPS Fusion",16 },
            {"NEA Fusion",19 },
            {"CPS 220/64 MIX",99 },
        };


        /// <summary>
        /// Values come from position, L_230V 0 to L_ledTV 15, while L_Empty is fixed at 127, the
        /// same number as EPlaceType.EMPTY.
        /// </summary>
        public enum ELuminType
        {
            L_230V,
            L_24V,
            L_24VDER,
            L_230VDER,
            L_FusionLED,
            L_FusionSwitch,
            L_FusionDali,
            L_FusionDERMatrix,
            L_DERSEV,
            L_FusionDERChamber,
            L_FusionDERTFT,
            L_24VDERTFT,
            L_230VDERTFT,
            L_24VEINK,
            L_230VEINK,
            L_ledTV,
            L_Empty = 127
        }

        /// <summary>
        /// Values come from position: No_battery is 0, Cap_5Ah is 6, BC50 is 15; inserting a member
        /// renumbers all that follow.
        /// </summary>
        public enum EBatteryCapacity
        {
            No_battery,
            Cap_7Ah,
            Cap_12Ah,
            Cap_24Ah,
            Cap_24AhPower,
            Cap_48AhPower,
            Cap_5Ah,
            Cap_10Ah,
            Cap_20Ah,
            Cap_20AhPower,
            Cap_40AhPower,
            BC10,
            BC20,
            BC30,
            BC40,
            BC50
        }

        /// <summary>
        /// Implicit values 0 to 3; the int overload of GetBatteryDurationAsString does not use this
        /// numbering.
        /// </summary>
        public enum EBatteryDuration
        {
            One_Hour,
            Three_Hours,
            Eight_Hours,
            Until_Deep_Discharge
        }

        /// <summary>
        /// Only 2, 4, 5 and 6 are named, so 0, 1 and 3 are unnamed values.
        /// </summary>
        public enum EBatteryMonitoringType
        {
            KTY = 2,
            Switch = 4,
            Off = 5,
            BCS = 6
        }

        /// <summary>
        /// Plumbum is 1 and LiFePo is 33; nothing in between is named.
        /// </summary>
        public enum EBatteryType
        {
            Plumbum = 1,
            LiFePo = 33
        }

        public enum EBlockingType
        {
            DL = 1,
            DL_NL = 2
        }

        /// <summary>
        /// YES is 0 and NO is 1, so a 1 read as true gives NO.
        /// </summary>
        public enum EChainedChannels
        {
            YES = 0,
            NO = 1
        }

        /// <summary>
        /// Linked takes 0 and channels keep their own numbers 1 to 8, which lets GetChannelFromInt
        /// cast a channel number directly.
        /// </summary>
        public enum EChannels
        {
            Linked = 0,
            Ch1 = 1,
            Ch2 = 2,
            Ch3 = 3,
            Ch4 = 4,
            Ch5 = 5,
            Ch6 = 6,
            Ch7 = 7,
            Ch8 = 8
        }

        /// <summary>
        /// Values jump from 8 to 20 and 30, so they are not positional and new members need an
        /// explicit number.
        /// </summary>
        public enum ECircuitType
        {
            CP4x2 = 0,
            CP24V = 1,
            CP2x4 = 2,
            CP1x6 = 3,
            CLS = 4,
            CP2x3 = 5,
            CP220VDER = 6,
            CPFusion = 7,
            CLS_Fusion = 8,
            EB_ONE = 20,
            EB_TWO = 21,
            NEA_300BAUD = 30,
            NEA_1200BAUD = 31
        }

        public enum EDERStates
        {
            ArrowLeft,      //00
            ArrowRight,     //01
            ArrowUp,        //02
            ArrowDown,      //03
            Cross,          //04
            Pictogram,      //05
            Blink,          //06
            Reserve,        //07
            Flash,          //08
            Invert          //09
        }

        /// <summary>
        /// Explicit numbers with many aliases; every alias shares its target's value, so switches
        /// and casts cannot tell alias names from their targets.
        /// </summary>
        public enum EDeviceType
        {
            CPS64 = 1,
            CPS64_US = 2,
            CLS4SK = 3,
            CPS48 = 4,
            CPS48_US = 5,
            ELS = 6,
            LPS = 7,
            NEA_Strang = 8,
            BNS = 9,
            CPS48_1 = 10,
            EB_Strang = 11,
            CPS48_1_US = 12,
            CLS2SK = 13,
            NEA_ICU = 14,
            CPSDER = 15,
            CPS_Fusion = 16,
            CPS_Fusion_US = 17,
            CLS_Fusion = 18,
            NEA_Fusion = 19,
            MTB_TFT = 20,
            CPSMIX = 99,
            UNDEF = 100,
            /// <summary>
            /// CPS48plus is the same value as CPS48_US, 5.
            /// </summary>
            CPS48plus = CPS48_US,
            UnbekanntesGeraet = UNDEF,
            CPS32_1 = 201,
            CPS40_1_US = 202,
            BNF_Device = 203,
            CPS3i = 204,
            Controller = 205,
            // Namen des Startfensters (Selector.WndStartUp)
            CPS220_64 = CPS64,
            CPS220_64_ext = CPS64_US,
            CPS220_48 = CPS48,
            CPS220_48_1 = CPS48_1,
            CPS220_48_1_ext = CPS48_1_US,
            /// <summary>
            /// NEA_Metering_SEP and CPS_ZB are the only new numbers in the alias block, 206 and
            /// 207; the rest reuse earlier values.
            /// </summary>
            NEA_Metering_SEP = 206,
            DER = CPSDER,
            CPS_ZB_Fusion = CPS_Fusion,
            CPS_ZB = 207,
            NEA_METERING_TFT = NEA_Fusion,
            TFT_MTB = MTB_TFT,
            CPS_MIX = CPSMIX,
            CLS_FUSION = CLS_Fusion,
            CLS_2sk = CLS2SK,
            CLS = CLS4SK,
            BNS_MTB = BNS,
            Unknown = UNDEF
        }

        /// <summary>
        /// IB1 is 1, and IB2 and IB3 follow as 2 and 3.
        /// </summary>
        public enum EIB
        {
            IB1 = 1,
            IB2,
            IB3
        }

        /// <summary>
        /// Implicit values: OFF 0, ON 1.
        /// </summary>
        public enum EInvertEingSignal
        {
            OFF,
            ON
        }

        /// <summary>
        /// Starts at 1: notSwitched 1 up to ControllerExtern 6.
        /// </summary>
        public enum ELuminOperationMode
        {
            notSwitched = 1,
            BL,
            DL,
            DLswitched,
            Dimm,
            ControllerExtern
        }

        /// <summary>
        /// UNDEFINED is 0, then Joker 1 up to BL 5.
        /// </summary>
        public enum EOperationMode
        {
            UNDEFINED = 0,
            Joker,
            JokerSwitched,
            DL,
            DLSwitched,
            BL
        }

        /// <summary>
        /// Members without an explicit number follow the previous one: DPUEasLSA is 3, DPUE_IB3 is
        /// 4, SLUEShuntTest is 13 and WebPassword is 14.
        /// </summary>
        public enum EOptions
        {
            BAUD300 = 0,
            DERLSACloser = 1,
            DiskDrive = 2,
            DPUEasLSA,
            DPUE_IB3,
            EventPrinter = 5,
            FTStartWithBlock = 6,
            HRSDPUE = 7,
            Modbus = 8,
            ModbusAdrIgnore = 9,
            PWBackendWeb = 10,
            RTGA = 11,
            RTGCLSMTB = 12,
            SLUEShuntTest,
            WebPassword
        }

        /// <summary>
        /// Every value is explicit, with hex and decimal mixed; values must stay unique because
        /// GetPlaceTypeAsString switches on them.
        /// </summary>
        public enum EPlaceType
        {
            /// <summary>
            /// 0x7F is 127, the same number as ELuminType.L_Empty.
            /// </summary>
            EMPTY = 0x7F,
            /// <summary>
            /// The SU and J-SU types fill 40 to 47: SU_SKU_1x6A 40, SU_SV_1x6A 41, J_SU_SKU_1x6A
            /// 42, J_SU_SV_1x6A 43, SU_SKU_2x3A 44, SU_SV_2x3A 45, J_SU_SKU_2x3A 46, J_SU_SV_2x3A
            /// 47.
            /// </summary>
            J_SU_SKU_1x6A = 42,
            J_SU_SKU_2x3A = 46,
            J_SU_SV_1x6A = 0x2B,
            J_SU_SV_2x3A = 0x2F,
            SU_SKU_1x6A = 40,
            SU_SKU_2x3A = 0x2C,
            SU_SV_1x6A = 0x29,
            SU_SV_2x3A = 0x2D,
            CP_1x6 = 3,
            CP_24V2x25 = 6,
            CP_2x3 = 5,
            CP_2x4 = 2,
            CP_4x2 = 0,
            CP_CLS = 4,
            CP_DER = 8,
            CP_US_24V2x25 = 7,
            CP_US_24V4x3 = 1,
            CP_US_DER = 9,
            CF_2x25 = 11,
            CF_2x25_US = 12,
            CLS_Fusion_2x3 = 13,
            CF_4x1A = 14,
            CF_1x5A = 15,
            IB_Activ_Strang = 20,
            /// <summary>
            /// 0x15 and 0x16 are 21 and 22, between IB_Activ_Strang 20 and INOWEB 23.
            /// </summary>
            RTG_passiv = 0x15,
            RTG_activ = 0x16,
            INOWEB = 23,
            NEA_300BAUD = 30,
            NEA_1200BAUD = 31,
            /// <summary>
            /// The ABT types 50 to 57 have no case in GetPlaceTypeAsString and label as an empty
            /// string.
            /// </summary>
            ABT1T_8x_XY_RT2 = 50,
            ABT2T_8x_XY_RT2 = 51,
            ABT3T_8x_XY_RT2 = 52,
            ABT4T_8x_XY_RT2 = 53,
            ABT1T_8x_XY_12mm_RT2 = 54,
            ABT2T_8x_XY_12mm_RT2 = 55,
            ABT3T_8x_XY_12mm_RT2 = 56,
            ABT4T_8x_XY_12mm_RT2 = 57,
            /// <summary>
            /// 255 lies above every other place value; its label comes from the localized table.
            /// </summary>
            Belegt = 255
        }

        /// <summary>
        /// Implicit values: empty 0, S60 1, S150 2, S220 3.
        /// </summary>
        public enum EShunt
        {
            empty,
            S60,
            S150,
            S220
        }

    }
}
