/*
 * Static helpers that load a downloaded configuration, offer to save it, switch the main window to
 * the device view and compare or classify device types. The byte-array SetDeviceConfigFromFile
 * drives the main flow: CallT2Handler detects the device type and parses the bytes either into the
 * shared GlobalVar.AnlNEA or into a new DeviceConfig. The user is then asked whether to save
 * through SaveConfig, and the result is handed to the main window. GlobalVar carries the state
 * these methods share, and wherever both exist, a loaded GlobalVar.AnlNEA takes precedence over
 * GlobalVar.DeviceKonfiguration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using CreatorT2;

namespace CreatorT2.Controller
{
    /// <summary>
    /// Class tasked with controlling the DeviceConfig object
    /// </summary>
    public static class DeviceController
    {
        /// <summary>
        /// The default folder lies under the user's Documents folder; together with defaultFileName
        /// it gives the path CallT2Handler passes on and the fallbacks used when no file name or
        /// path is set.
        /// </summary>
        private static string defaultFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\SYVIVO\\CONF_RD";
        private static string defaultFileName = "DOWN.CFG";

        /// <summary>
        /// Set the given DeviceConfig dev from the file specified in filePath
        /// </summary>
        /// <param name="dev">DeviceConfig object</param>
        /// <param name="filePath">Path to a 4096 Byte file</param>
        public static void SetDeviceConfigFromFile(ref DeviceConfig dev, string filePath)
        {
            // Because dev is passed by ref, the caller's variable is replaced by the newly loaded
            // object.
            dev = new DeviceConfig(filePath);
        }

        /// <summary>
        /// Set the given DeviceConfig dev from a 4096 Byte Array
        /// </summary>
        /// <param name="dev">DeviceConfig object</param>
        /// <param name="data">4096 Byte Array</param>
        public static void SetDeviceConfigFromFile(ref DeviceConfig dev, byte[] data)
        {
            // When the device type cannot be identified, the method stops before any dialog or
            // view change.
            if (!CallT2Handler(data, ref dev)) { return; }

            DialogResult result = MessageBox.Show(CTexte.Dict_MsgBoxDownloadErfolgreich[GlobalVar.Sprache], CTexte.Dict_Parameter_abspeichern_qm[GlobalVar.Sprache], MessageBoxButtons.YesNo, MessageBoxIcon.None);
            bool saveSucc = false;

            // Empty global file name and path are filled with the defaults before saving is
            // attempted and before the name is shown in the status strip.
            if (GlobalVar.strDateiname == "") { GlobalVar.strDateiname = defaultFileName; }
            if (GlobalVar.strPathVonDatei == "") { GlobalVar.strPathVonDatei = defaultFolderPath; }

            if (result == DialogResult.Yes)
                saveSucc = SaveConfig();

            // When the user declines, or SaveConfig returns false, the status strip still shows
            // the current file name.
            if (result == DialogResult.No || !saveSucc)
            {
                GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;
            }

            // A loaded NEA configuration is restored in the main window; otherwise the new
            // DeviceConfig is handed over instead.
            if (GlobalVar.AnlNEA != null)
            {
                GlobalVar.WndMain.RestauriereRIFandLSA8forNEA();
            }
            else
            {
                // initState is true only while SetNewConfig runs and is reset straight afterwards.
                dev.initState = true;
                GlobalVar.WndMain.SetNewConfig(dev, false);
                dev.initState = false;
            }
        }
        /// <summary>
        /// Calls the T2Handler with the given parameters
        /// </summary>
        /// <param name="downloadedConfig"></param>
        /// <param name="dev"></param>
        /// <returns>True if the DeviceType could be identified, False otherwise</returns>
        private static bool CallT2Handler(byte[] downloadedConfig, ref DeviceConfig dev)
        {
            CFileHandlerLoad fileHandlerLoad = new CFileHandlerLoad();
            TypeDictionary.EDeviceType devType = fileHandlerLoad.GetDeviceTypeFromFileNEW(downloadedConfig);
            TypeDictionary.EControllerType ctrlType = fileHandlerLoad.GetControllerTypeFromFile(downloadedConfig);

            // Despite its name this holds a full file path, for example the Documents folder plus
            // "\SYVIVO\CONF_RD\DOWN.CFG".
            string folderPath = defaultFolderPath + "\\" + defaultFileName;

            // An NEA_ICU download is parsed into GlobalVar.AnlNEA, and the caller's dev is left
            // unchanged.
            if (devType == TypeDictionary.EDeviceType.NEA_ICU)
            {
                return fileHandlerLoad.ProcessNewKonfigFile(folderPath, downloadedConfig, ref GlobalVar.AnlNEA);
            }
            else if (dev == null)
            {
                // When no config existed yet, automatic place setting is switched off while the
                // file is processed and switched back on afterwards.
                dev = new DeviceConfig(downloadedConfig);
                dev.setPlaceAutomatic = false;
                bool retVal1 = fileHandlerLoad.ProcessNewKonfigFile(folderPath, downloadedConfig, ref dev);
                dev.setPlaceAutomatic = true;
                return retVal1;
            }
            else
            {
                // An existing config is still replaced by a fresh one, so nothing from the old
                // object is carried over.
                dev = new DeviceConfig(downloadedConfig);
                bool retVal2 = fileHandlerLoad.ProcessNewKonfigFile(folderPath, downloadedConfig, ref dev);
                return retVal2;
            }
        }
        /// <summary>
        /// Saves the current configuration
        /// </summary>
        /// <returns>if saving was possible</returns>
        private static bool SaveConfig()
        {
            bool saveSucc = false;
            CFileHandler fileHandler;
            // The NEA configuration is saved first if loaded; with neither configuration loaded
            // the method returns false without saving.
            if (GlobalVar.AnlNEA != null)
            {
                fileHandler = new CFileHandler(GlobalVar.AnlNEA);
                saveSucc = fileHandler.SaveParaAusRam(true, true);
            }
            else if (GlobalVar.DeviceKonfiguration != null)
            {
                fileHandler = new CFileHandler();
                // Only the first argument differs: it is false when the main window came from the
                // info view.
                if(GlobalVar.WndMain.fromInoView)
                    saveSucc = fileHandler.SaveParaAusRam(false, true);
                else
                    saveSucc = fileHandler.SaveParaAusRam(true, true);
            }
            return saveSucc;
        }

        /// <summary>
        /// Check if DHCP is turned off, and if so show a MBox asking the User to deactivate DHCP
        /// </summary>
        /// <returns></returns>
        public static bool CheckDHCPActiv()
        {
            // Returns true when DHCP is off or the user answers Yes; it returns false only when
            // DHCP is on and the user answers No. With no configuration loaded, DHCP stays false
            // and the result is true.
            bool DHCP = false;
            DialogResult result = DialogResult.No;
            if (GlobalVar.AnlNEA != null)
                DHCP = GlobalVar.AnlNEA.Gerät.bDHCPaktiv;
            else if (GlobalVar.DeviceKonfiguration != null)
                DHCP = GlobalVar.DeviceKonfiguration.DHCP;

            if (DHCP)
            {
                result = MessageBox.Show(CTexte.Dict_MsgBoxDHCP[GlobalVar.Sprache], "DHCP Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            if (!DHCP || result == DialogResult.Yes)
                return true;

            return false;
        }

        /// <summary>
        /// Returns the DeviceType of the loaded Configuration
        /// </summary>
        /// <returns>EDeviceType of the loaded config, UNDEF otherwise</returns>
        public static TypeDictionary.EDeviceType GetSeletcedDeviceType()
        {
            if (GlobalVar.AnlNEA != null)
                return TypeDictionary.EDeviceType.NEA_ICU;
            else if (GlobalVar.DeviceKonfiguration != null)
                return GlobalVar.DeviceKonfiguration.DeviceType;
            return TypeDictionary.EDeviceType.UNDEF;
        }

        /// <summary>
        /// Disables the NEA Config view and initializes the the Device Config view
        /// </summary>
        /// <param name="config"></param>
        /// <param name="startWithoutConfig"></param>
        public static void InitDeviceConfigurationView(DeviceConfig config, bool startWithoutConfig)
        {
            // The null-conditional access covers both a missing Visu and a missing NEA view.
            if (GlobalVar.Visu?.NEAConfigView != null)
            {
                GlobalVar.Visu.NEAConfigView.Visible = false;
            }

            // The view is created once and reused later, with the new config passed to
            // ProcessNewConfig.
            if (GlobalVar.DeviceConfigView == null)
            {
                GlobalVar.DeviceConfigView = new ViewDeviceKonfiguration(config, startWithoutConfig);
            }
            else
            {
                GlobalVar.DeviceConfigView.ProcessNewConfig(config, startWithoutConfig, GlobalVar.WndMain.startInBatteryView);
                GlobalVar.DeviceConfigView.Visible = true;
            }
            // Makes the view a borderless MDI child that fills the main window.
            GlobalVar.DeviceConfigView.MdiParent = GlobalVar.WndMain;
            GlobalVar.DeviceConfigView.FormBorderStyle = FormBorderStyle.None;
            GlobalVar.DeviceConfigView.Dock = DockStyle.Fill;
            // Runs after the view exists and is set up, so the main window can bind to the current
            // view.
            GlobalVar.WndMain.UpdateKonfigDelegates();  

            GlobalVar.DeviceConfigView.Show();
            // The language is applied after Show, which updates the view's texts.
            GlobalVar.DeviceConfigView.ChangeLanguage(GlobalVar.Sprache);

            GlobalVar.WndMain.Show();
        }

        /// <summary>
        /// Maps to PlaceData consisting of two CircuitDatas to one CircuitData structure
        /// </summary>
        /// <param name="oldCon"></param>
        /// <param name="newCon"></param>
        public static void MapOldCLSToNewCLSFusion(DeviceConfig oldCon, DeviceConfig newCon)
        {
            // Each old place is split into pairs of circuits. With 6 circuits, j runs from 1 to 3
            // and k takes 1, 3 and 5, so circuit pairs (1,2), (3,4) and (5,6) go to new places 1,
            // 2 and 3.
            foreach (PlaceData place in oldCon.GetPlaceList())
            {
                // The battery capacity of the new config is set to 7 Ah each time this loop body
                // runs.
                newCon.BattCapacity = TypeDictionary.EBatteryCapacity.Cap_7Ah;
                PlaceData oldPlace = oldCon.GetPlace(place.PlaceNr);
                // Integer division drops an odd last circuit: with 5 circuits only pairs (1,2) and
                // (3,4) are mapped.
                for (int i = oldPlace.GetCircuitCount(), j = 1; j <= i / 2; j++)
                {
                    int k = 1 + ((j - 1) * 2);
                    List<CircuitData> circuits = new List<CircuitData>();
                    circuits.Add(oldPlace.GetCircuit(k));
                    circuits.Add(oldPlace.GetCircuit(k + 1));

                    PlaceData placeToSet = newCon.GetPlace(j);
                    newCon.SetPlaceDataFromPlace(placeToSet, j, circuits, TypeDictionary.EPlaceType.CLS_Fusion_2x3);
                }
            }
        }

        /// <summary>
        /// Compares own Devicetype with the downloaded type (DeviceType is later on used to figure out which configuration should be load)
        /// <para>Compares the DeviceType</para>
        /// <para>Makes a special comparison for CPS64, CPS64_USA, CPSMIX as well as CPS48 and CPS48_USA</para>
        /// <para>additional Compares the downloaded DeviceType with the own DeviceType</para>
        /// </summary>
        /// <param name="myDev"></param>
        /// <param name="otherDev"></param>
        /// <param name="showMessage"></param>
        /// <returns></returns>
        public static bool IsDeviceTypeEqual(TypeDictionary.EDeviceType myDev, TypeDictionary.EDeviceType otherDev, bool showMessage = true)
        {
            // Identical types always match. For NEA_ICU only an exact match counts, and no dialog
            // is shown.
            bool equ = (myDev == otherDev);
            if (equ)
                return true;
            else if (myDev == TypeDictionary.EDeviceType.NEA_ICU)
            {
                return false;
            }

            // Regional variants of the same family count as equal, for example CPS48 and CPS48_US.
            // CPS64, CPS64_US and CPSMIX form one group.
            switch (myDev)
            {
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPSMIX:
                    if (otherDev == TypeDictionary.EDeviceType.CPS64_US || otherDev == TypeDictionary.EDeviceType.CPSMIX || otherDev == TypeDictionary.EDeviceType.CPS64)
                        return true;
                    break;
                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                    if (otherDev == TypeDictionary.EDeviceType.CPS48 || otherDev == TypeDictionary.EDeviceType.CPS48_US)
                        return true;
                    break;
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                    if (otherDev == TypeDictionary.EDeviceType.CPS48_1 || otherDev == TypeDictionary.EDeviceType.CPS48_1_US)
                        return true;
                    break;
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                    if (otherDev == TypeDictionary.EDeviceType.CPS_Fusion || otherDev == TypeDictionary.EDeviceType.CPS_Fusion_US)
                        return true;
                    break;
            }

            // With showMessage false, a mismatch is accepted as equal without asking.
            if (!showMessage)
                return true;

            // Otherwise the user sees both type names and decides whether to continue; only Yes
            // returns true.
            DialogResult result = MessageBox.Show(
                CTexte.Dict_gewaehlterGeraeteTyp[GlobalVar.Sprache] + ": " + TypeDictionary.GetDeviceTypeAsString(myDev) + Environment.NewLine +
                CTexte.Dict_HeruntergeladenerGeraeteTyp[GlobalVar.Sprache] + ": " + TypeDictionary.GetDeviceTypeAsString(otherDev) + Environment.NewLine +
                Environment.NewLine + CTexte.Dict_MsgBoxWollenSieFortfahren[GlobalVar.Sprache], CTexte.Dict_GeraeteTypFalsch[GlobalVar.Sprache],
                MessageBoxButtons.YesNo, MessageBoxIcon.None);

            return (result == DialogResult.Yes);
       }

        /// <summary>
        /// Get the ID of the device from a id string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static TypeDictionary.EDeviceType GetIDText(string str)
        {
            // Order matters: "CPS 220/64FM" must be tested before "CPS 220/64", which is contained
            // in it. Any text matching none of the patterns, including an empty string, yields
            // NEA_ICU.
            if (str.Contains("CLS Fusion"))
                return TypeDictionary.EDeviceType.CLS_Fusion;
            else if (str.Contains("CPS 220/FUS"))
                return TypeDictionary.EDeviceType.CPS_Fusion;
            else if (str.Contains("CPS 220/64FM"))
                return TypeDictionary.EDeviceType.CPSMIX;
            else if (str.Contains("CPS 220/64"))
                return TypeDictionary.EDeviceType.CPS64;
            else if (str.Contains("CPS 220/48.1"))
                return TypeDictionary.EDeviceType.CPS48_1;
            else if (str.Contains("CPS 220/DER"))
                return TypeDictionary.EDeviceType.CPSDER;
            else if (str.Contains("NEA FUS"))
                return TypeDictionary.EDeviceType.NEA_Fusion;
            else
                return TypeDictionary.EDeviceType.NEA_ICU;
        }

        /// <summary>
        /// Check if the selected devicetype supports up and downloading
        /// </summary>
        /// <param name="devType"></param>
        /// <returns></returns>
        public static bool IsUpDownloadPossible(TypeDictionary.EDeviceType devType, TypeDictionary.EControllerType controller)
        {
            // The default label shares the false branch, so any type not listed here is treated as
            // not supporting up- and download.
            switch (devType)
            {
                case TypeDictionary.EDeviceType.NEA_ICU:
                    return true;
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                case TypeDictionary.EDeviceType.CPSMIX:
                    // These panel types support transfer only with a TFT controller.
                    return controller == TypeDictionary.EControllerType.TFT;
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    return true;
                default:
                case TypeDictionary.EDeviceType.CLS4SK:
                case TypeDictionary.EDeviceType.CPS48:
                case TypeDictionary.EDeviceType.CPS48_US:
                case TypeDictionary.EDeviceType.ELS:
                case TypeDictionary.EDeviceType.LPS:
                case TypeDictionary.EDeviceType.NEA_Strang:
                case TypeDictionary.EDeviceType.BNS:
                case TypeDictionary.EDeviceType.EB_Strang:
                case TypeDictionary.EDeviceType.CLS2SK:
                    return false;
            }
        }

        /// <summary>
        /// Check if given circuittype is ending with "FUS" (belongs to CPS fusion 2-channel panel)
        /// </summary>
        /// <param name="cType"></param>
        /// <returns></returns>
        public static bool IsCircuitTypeFusion(TypeDictionary.ECircuitType cType)
        {
            // Only CPFusion counts as a fusion circuit type; every other value returns false.
            switch (cType)
            {
                case TypeDictionary.ECircuitType.CPFusion:
                    return true;
            }
            return false;
        }
    }
}
