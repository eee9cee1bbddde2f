/*
 * Converts a device configuration from the source model into the new DeviceData tree of
 * CreatorT2.Data. CreateNewDevice copies the scalar settings, calls the network, function test,
 * battery, mail, option and RIF builders, then walks places, circuits and luminaires, handing each
 * luminaire to a builder chosen by its type, which also converts its component links. Unqualified
 * types such as PlaceData and CircuitData are the source side, while Data-qualified and new type
 * names are the target side. The walks skip entries whose Activ flag is false, and enum values
 * become strings, either by ToString or by the statically imported TypeDictionary helpers.
 */
using CreatorT2.Data;
using System.Collections.Generic;
using static CreatorT2.TypeDictionary;

namespace CreatorT2.Controller
{
    public static class NewConfigController
    {
        /// <summary>
        /// Builds the complete new device from oldDev, top-down through the helpers below. A place
        /// appears in the result only if it is active and not EMPTY, and a circuit or luminaire
        /// only if it is active and its parent was taken over too. oldDev.rif and the place, LSA3,
        /// LSA8 and DPUE lists are dereferenced directly, so the caller must supply them.
        /// </summary>
        public static DeviceData CreateNewDevice(DeviceConfig oldDev)
        {
            DeviceData device = new DeviceData(oldDev.DeviceNumber, oldDev.DeviceAdress, oldDev.DeviceType);

            device.ManualReset = oldDev.ManualReset;
            device.ManualResetDelay = oldDev.MainsReturnDelay;
            device.LoopMonitoringCurrentLoop = oldDev.CurrentLoop;
            device.LoopMonitoringRemoteSwitch = oldDev.RemoteSwitch;

            // Language, controller type and block mode are kept as the text produced by ToString,
            // not as numeric values.
            device.Language = oldDev.Language.ToString(); 
            device.Destination = oldDev.Destination;
            device.Serialnumber = oldDev.SerialNumber;
            device.Controllertype = oldDev.Controller.ToString();
            device.FanStart = oldDev.FanStart;
            device.FanDuration = oldDev.FanDuration;
            device.Blockmode = oldDev.BlockType.ToString();

            // Each sub-builder only reads oldDev and returns a fresh object, so the order of these
            // calls does not affect the result.
            device.Network = CreateNewNetworkData(oldDev);
            device.Functiontest = CreateNewFunctionTest(oldDev);
            device.Battery = CreateNewBatteryData(oldDev);
            device.MailSettings = CreateNewMailData(oldDev);            
            device.Options = CreateNewOptionData(oldDev);

            // PlaceList is created lazily, so it stays null when no place is both active and
            // typed; null there means no place was taken over.
            foreach (PlaceData oldPlace in oldDev.placeList) // Plätze
            {
                if (!oldPlace.Activ) continue;

                // EMPTY places are dropped even when they are marked active.
                if (oldPlace.PlaceType != EPlaceType.EMPTY)
                {
                    Data.PlaceData newPlace = CreateNewPlace(oldPlace);
                    if (device.PlaceList == null) device.PlaceList = new List<Data.PlaceData>();
                    device.PlaceList.Add(newPlace);
                }
            }

            // Unlike PlaceList, the LSA3, LSA8 and DPUE lists are added to directly, so DeviceData
            // must already provide them as created lists.
            foreach (LinkData oldLsa3 in oldDev.lsa3List) // LSa3 Data
            {
                if (!oldLsa3.Activ) continue;

                LSA3Data newLSA3 = CreateNewLSA3Component(oldLsa3);
                device.LSA3.Add(newLSA3);
            }

            foreach (LinkData oldLsa8 in oldDev.lsa8List) // LSA8 Data
            {
                if (!oldLsa8.Activ) continue;

                LSA8Data newLSA8 = CreateNewLSA8Component(oldLsa8);
                device.LSA8.Add(newLSA8);
            }

            foreach (LinkData oldDpue in oldDev.dpueList) // DPUE Data
            {
                if (!oldDpue.Activ) continue;

                DPUEData newDpue = CreateNewDPUEComponent(oldDpue);
                device.DPUE.Add(newDpue);
            }

            // RIF data is converted without any Activ check.
            device.RIF = CreateNewRIFData(oldDev.rif); // RIF Data

            return device;
        }

        /// <summary>
        /// Copies number, bus and type of one place and converts its active circuits; CircuitList
        /// stays null when no circuit is active.
        /// </summary>
        public static Data.PlaceData CreateNewPlace(PlaceData oldP)
        {
            Data.PlaceData place = new Data.PlaceData(oldP.PlaceNr, oldP.BusNr,oldP.PlaceType);

            foreach(CircuitData oldC in oldP.circuitList) // Circuits
            {
                if (!oldC.Activ) continue;

                Data.CircuitData newCircuit = CreateNewCircuit(oldC);
                if (place.CircuitList == null) place.CircuitList= new List<Data.CircuitData>();
                place.CircuitList.Add(newCircuit);
            }  
            return place;
        }

        /// <summary>
        /// Monitoring and operation modes become strings through the TypeDictionary helpers;
        /// LuminList is created lazily like CircuitList.
        /// </summary>
        public static Data.CircuitData CreateNewCircuit(CircuitData oldC)
        {
            Data.CircuitData circuit = new Data.CircuitData(oldC.CircuitNr, oldC.Destination, oldC.CircuitType);
            circuit.MonitoringMode = GetCircuitMonitoringTypeAsString(oldC.MonitoringType);
            circuit.OperationMode = GetCircuitOperationTypeAsString(oldC.OperationMode);
            circuit.Destination = oldC.Destination;

            foreach (luminaireData oldL in oldC.luminList) // Luminaire
            {
                if (!oldL.Activ) continue;

                // For luminaire types without a case in CreateNewLumin the returned null is added
                // to LuminList as it is.
                LuminData newLumin = CreateNewLumin(oldL);
                if (circuit.LuminList == null) circuit.LuminList = new List<LuminData>();
                circuit.LuminList.Add(newLumin);
            }
            return circuit;
        }

        /// <summary>
        /// Chooses the builder from LuminType. L_230V gets a plain LuminData with number,
        /// destination and type only, without current or links; the other listed types go to their
        /// own builders; any type not listed returns null. Example: a luminaire of type
        /// L_FusionDali goes to CreateNewLuminFusionDali, which also copies its DC dim values.
        /// </summary>
        public static LuminData CreateNewLumin(luminaireData oldL)
        {
            switch (oldL.LuminType)
            {
                case ELuminType.L_230V:
                    return new LuminData(oldL.LuminNr, oldL.Destination,oldL.LuminType);

                case ELuminType.L_24V:
                    return CreateNewLumin24V(oldL);

                case ELuminType.L_24VDER:
                    return CreateNewLumin24VDER(oldL);

                case ELuminType.L_24VDERTFT:
                    return CreateNewLumin24VDERTFT(oldL);

                case ELuminType.L_FusionLED:
                    return CreateNewLuminFusionLED(oldL);

                case ELuminType.L_FusionSwitch:
                    return CreateNewLuminFusionSwitch(oldL);

                case ELuminType.L_FusionDali:
                    return CreateNewLuminFusionDali(oldL);

                case ELuminType.L_FusionDERChamber:
                    return CreateNewLuminFusionDERChamber(oldL);

                case ELuminType.L_FusionDERMatrix:
                    return CreateNewLuminFusionDERMatrix(oldL);

                case ELuminType.L_FusionDERTFT:
                    return CreateNewLuminFusionDERTFT(oldL);

                case ELuminType.L_230VDER:
                    return CreateNewLumin230VDER(oldL);

                case ELuminType.L_230VDERTFT:
                    return CreateNewLumin230VDERTFT(oldL);

                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds a 24V luminaire with operation mode from SwitchType, the individual address, and
        /// current and description from energieData, which must be non-null. Every active,
        /// non-EMPTY link becomes a LinkData24v with channel, dim level and invert flag; Links
        /// stays null when no link qualifies.
        /// </summary>
        private static Lumin24V CreateNewLumin24V(luminaireData oldL)
        {
            Lumin24V lumin = new Lumin24V(oldL.LuminNr, oldL.Destination);
            lumin.OperationMode = GetLuminOperationTypeAsString(oldL.SwitchType);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
           

            foreach (LinkData oldLink in oldL.ComponentLinks) // Verlinkung
            {
                if (!oldLink.Activ) continue;

                // A link can be active yet point to no component, so EMPTY links are dropped as
                // well.
                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkData24v newLink = new LinkData24v(oldLink.ExternComponent,oldLink.ComponentNumber);
                newLink.Channel = GetChannelFromInt(oldLink.AllChannelsLinked,oldLink.SelectedChannel);
                newLink.DimmLvl = oldLink.DimmLvl;
                newLink.Invert = oldLink.Invert;

                if (lumin.Links == null) lumin.Links = new List<LinkData24v>();
                lumin.Links.Add(newLink);
            }

            return lumin;
        }

        /// <summary>
        /// Same mapping as the 24V builder, plus ShutdownInDCAfter taken from ShutDownTimeDC.
        /// </summary>
        private static LuminFusionLED CreateNewLuminFusionLED(luminaireData oldL)
        {
            LuminFusionLED lumin = new LuminFusionLED(oldL.LuminNr, oldL.Destination);
            lumin.OperationMode = GetLuminOperationTypeAsString(oldL.SwitchType);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.ShutdownInDCAfter = oldL.ShutDownTimeDC;

            foreach (LinkData oldLink in oldL.ComponentLinks) // Verlinkung
            {
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkData24v newLink = new LinkData24v(oldLink.ExternComponent, oldLink.ComponentNumber);
                newLink.DimmLvl = oldLink.DimmLvl;
                newLink.Channel = GetChannelFromInt(oldLink.AllChannelsLinked, oldLink.SelectedChannel);
                newLink.Invert = oldLink.Invert;

                if (lumin.Links == null) lumin.Links = new List<LinkData24v>();
                lumin.Links.Add(newLink);
            }

            return lumin;
        }

        /// <summary>
        /// Same link conversion as the LED builder, except that no dim level is copied, so DimmLvl
        /// keeps the value LinkData24v starts with.
        /// </summary>
        private static LuminFusionSwitch CreateNewLuminFusionSwitch(luminaireData oldL)
        {
            LuminFusionSwitch lumin = new LuminFusionSwitch(oldL.LuminNr, oldL.Destination);
            lumin.OperationMode = GetLuminOperationTypeAsString(oldL.SwitchType);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.ShutdownInDCAfter = oldL.ShutDownTimeDC;

            foreach (LinkData oldLink in oldL.ComponentLinks) // Verlinkung
            {
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkData24v newLink = new LinkData24v(oldLink.ExternComponent, oldLink.ComponentNumber);
                newLink.Channel = GetChannelFromInt(oldLink.AllChannelsLinked, oldLink.SelectedChannel);
                newLink.Invert = oldLink.Invert;

                if (lumin.Links == null) lumin.Links = new List<LinkData24v>();
                lumin.Links.Add(newLink);
            }

            return lumin;
        }

        /// <summary>
        /// Dali luminaires take ShutDownTimeDC as PowerSavingModeAfter and carry two DC dim values;
        /// their links copy the dim level like the 24V and LED builders.
        /// </summary>
        private static LuminFusionDali CreateNewLuminFusionDali(luminaireData oldL)
        {
            LuminFusionDali lumin = new LuminFusionDali(oldL.LuminNr, oldL.Destination);
            lumin.OperationMode = GetLuminOperationTypeAsString(oldL.SwitchType);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.PowerSavingModeAfter = oldL.ShutDownTimeDC;
            lumin.DimmLvlDC = oldL.DimmValueDC;            
            lumin.DimmLvlDCPowerSavingMode = oldL.DimmValueShutDownDC;

            foreach (LinkData oldLink in oldL.ComponentLinks) // Verlinkung
            {
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkData24v newLink = new LinkData24v(oldLink.ExternComponent, oldLink.ComponentNumber);
                newLink.Channel = GetChannelFromInt(oldLink.AllChannelsLinked, oldLink.SelectedChannel);
                newLink.Invert = oldLink.Invert;
                newLink.DimmLvl = oldLink.DimmLvl;

                if (lumin.Links == null) lumin.Links = new List<LinkData24v>();
                lumin.Links.Add(newLink);
            }

            return lumin;
        }

        /// <summary>
        /// DER builders treat ComponentLinks[0] as the default state of the luminaire, not as a
        /// link, so the list must hold at least one entry; entry 0 is used whatever its Activ flag.
        /// Only indices from 1 up become links. Example: links [default, inactive, active
        /// component] give DERDefault from entry 0 and one link with LinkIndex 2. No OperationMode
        /// is set; only the 24V, LED, Switch and Dali builders set one.
        /// </summary>
        private static LuminFusionDERChamber CreateNewLuminFusionDERChamber(luminaireData oldL)
        {
            LuminFusionDERChamber lumin = new LuminFusionDERChamber(oldL.LuminNr, oldL.Destination);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.DERDefault = SetDERStates(oldL.ComponentLinks[0]);

            for(int i = 1; i < oldL.ComponentLinks.Count; i++) // erster Link verpasst Defaultinformationen
            {
                LinkData oldLink = oldL.ComponentLinks[i];
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkDataDER newLink = CreateNewDERLink(oldLink, i);

                // Links is added to without a null check, so the luminaire type has to create the
                // list itself.
                lumin.Links.Add(newLink);
            }

            return lumin;
        }

        /// <summary>
        /// Same conversion as the chamber builder, for matrix luminaires.
        /// </summary>
        private static LuminFusionDERMatrix CreateNewLuminFusionDERMatrix(luminaireData oldL)
        {
            LuminFusionDERMatrix lumin = new LuminFusionDERMatrix(oldL.LuminNr, oldL.Destination);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.DERDefault = SetDERStates(oldL.ComponentLinks[0]);

            for (int i = 1; i < oldL.ComponentLinks.Count; i++) // erster Link verpasst Defaultinformationen
            {
                LinkData oldLink = oldL.ComponentLinks[i];
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkDataDER newLink = CreateNewDERLink(oldLink, i);
                lumin.Links.Add(newLink);
            }
            return lumin;
        }

        /// <summary>
        /// Turns the boolean flags of one link into EDERStates member names in the fixed order
        /// below; with no flag set the list is empty. Example: Invert and Blink set give ["Invert",
        /// "Blink"].
        /// </summary>
        private static List<string> SetDERStates(LinkData lD)
        {
            List<string> list = new List<string>();

            if (lD.Invert) list.Add(EDERStates.Invert.ToString());
            if (lD.DERarrowDown) list.Add(EDERStates.ArrowDown.ToString());
            if (lD.DERarrowLeft) list.Add(EDERStates.ArrowLeft.ToString());
            if (lD.DERarrowRight) list.Add(EDERStates.ArrowRight.ToString());
            if (lD.DERarrowUp) list.Add(EDERStates.ArrowUp.ToString());
            if (lD.DERblinking) list.Add(EDERStates.Blink.ToString());
            if (lD.DERflash) list.Add(EDERStates.Flash.ToString());
            if (lD.DERcross) list.Add(EDERStates.Cross.ToString());
            if (lD.DERpictogram) list.Add(EDERStates.Pictogram.ToString());
            if (lD.DERreserve) list.Add(EDERStates.Reserve.ToString());

            return list;
        }

        /// <summary>
        /// TFT-style defaults hold a dim level plus a pictogram choice instead of DER flags.
        /// </summary>
        private static DefaultDERTFTSettings CreateNewDefaultDERTFTSettings(LinkData lD)
        {
            DefaultDERTFTSettings state = new DefaultDERTFTSettings();
            state.DimmLvl = lD.DimmLvl;
            state.IsPictureCustom = lD.PictureCustom;
            state.PictogramNumber = lD.PictureNumber;
            return state;
        }

        /// <summary>
        /// TFT builders keep the index-0 default rule, but the default and the links carry picture
        /// data, and links are built by CreateNewDERTFTLink.
        /// </summary>
        private static LuminFusionDERTFT CreateNewLuminFusionDERTFT(luminaireData oldL)
        {
            LuminFusionDERTFT lumin = new LuminFusionDERTFT(oldL.LuminNr, oldL.Destination);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.DERDefault = CreateNewDefaultDERTFTSettings(oldL.ComponentLinks[0]);

            for (int i = 1; i < oldL.ComponentLinks.Count; i++) // erster Link verpasst Defaultinformationen
            {
                LinkData oldLink = oldL.ComponentLinks[i];
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkDataDERTFT newLink = CreateNewDERTFTLink(oldLink, i);
                lumin.Links.Add(newLink);
            }
            return lumin;
        }

        /// <summary>
        /// 24V DER luminaire: entry 0 gives the default flags and the remaining qualifying entries
        /// become LinkDataDER.
        /// </summary>
        private static Lumin24VDER CreateNewLumin24VDER(luminaireData oldL)
        {
            Lumin24VDER lumin = new Lumin24VDER(oldL.LuminNr, oldL.Destination);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.DERDefault = SetDERStates(oldL.ComponentLinks[0]);

            for (int i = 1; i < oldL.ComponentLinks.Count; i++) // erster Link verpasst Defaultinformationen
            {
                LinkData oldLink = oldL.ComponentLinks[i];
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkDataDER newLink = CreateNewDERLink(oldLink, i);
                lumin.Links.Add(newLink);
            }
            return lumin;
        }

        private static Lumin24VDERTFT CreateNewLumin24VDERTFT(luminaireData oldL)
        {
            Lumin24VDERTFT lumin = new Lumin24VDERTFT(oldL.LuminNr, oldL.Destination);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.DERDefault = CreateNewDefaultDERTFTSettings(oldL.ComponentLinks[0]);

            for (int i = 1; i < oldL.ComponentLinks.Count; i++) // erster Link verpasst Defaultinformationen
            {
                LinkData oldLink = oldL.ComponentLinks[i];
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkDataDERTFT newLink = CreateNewDERTFTLink(oldLink, i);
                lumin.Links.Add(newLink);
            }
            return lumin;
        }

        /// <summary>
        /// Unlike the other DER builders, no IndividuelAddress is copied for 230V DER luminaires.
        /// </summary>
        private static Lumin230VDER CreateNewLumin230VDER(luminaireData oldL)
        {
            Lumin230VDER lumin = new Lumin230VDER(oldL.LuminNr, oldL.Destination);
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.DERDefault = SetDERStates(oldL.ComponentLinks[0]);

            for (int i = 1; i < oldL.ComponentLinks.Count; i++) // erster Link verpasst Defaultinformationen
            {
                LinkData oldLink = oldL.ComponentLinks[i];
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkDataDER newLink = CreateNewDERLink(oldLink, i);
                lumin.Links.Add(newLink);
            }
            return lumin;
        }

        private static Lumin230VDERTFT CreateNewLumin230VDERTFT(luminaireData oldL)
        {
            Lumin230VDERTFT lumin = new Lumin230VDERTFT(oldL.LuminNr, oldL.Destination);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.DERDefault = CreateNewDefaultDERTFTSettings(oldL.ComponentLinks[0]);

            for (int i = 1; i < oldL.ComponentLinks.Count; i++) // erster Link verpasst Defaultinformationen
            {
                LinkData oldLink = oldL.ComponentLinks[i];
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkDataDERTFT newLink = CreateNewDERTFTLink(oldLink, i);
                lumin.Links.Add(newLink);
            }
            return lumin;
        }

        /// <summary>
        /// The E_INK builders follow the TFT pattern, with TFT-style defaults and LinkDataDERTFT
        /// links.
        /// </summary>
        private static Lumin230VDERE_INK CreateNewLumin230VE_INK(luminaireData oldL)
        {
            Lumin230VDERE_INK lumin = new Lumin230VDERE_INK(oldL.LuminNr, oldL.Destination);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.DERDefault = CreateNewDefaultDERTFTSettings(oldL.ComponentLinks[0]);

            for (int i = 1; i < oldL.ComponentLinks.Count; i++) // erster Link verpasst Defaultinformationen
            {
                LinkData oldLink = oldL.ComponentLinks[i];
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkDataDERTFT newLink = CreateNewDERTFTLink(oldLink, i);
                lumin.Links.Add(newLink);
            }
            return lumin;
        }

        /// <summary>
        /// Counterpart of the 230V E_INK builder with the same field mapping.
        /// </summary>
        private static Lumin24VDERE_INK CreateNewLumin24VE_INK(luminaireData oldL)
        {
            Lumin24VDERE_INK lumin = new Lumin24VDERE_INK(oldL.LuminNr, oldL.Destination);
            lumin.IndividuelAddress = oldL.IndividualAddress;
            lumin.Current = oldL.energieData.Current;
            lumin.LuminDescription = oldL.energieData.name;
            lumin.DERDefault= CreateNewDefaultDERTFTSettings(oldL.ComponentLinks[0]);

            for (int i = 1; i < oldL.ComponentLinks.Count; i++) // erster Link verpasst Defaultinformationen
            {
                LinkData oldLink = oldL.ComponentLinks[i];
                if (!oldLink.Activ) continue;

                if (oldLink.ExternComponent == EComponentType.EMPTY) continue;

                LinkDataDERTFT newLink = CreateNewDERTFTLink(oldLink, i);
                lumin.Links.Add(newLink);
            }
            return lumin;
        }

        /// <summary>
        /// LinkIndex records the position in the source ComponentLinks, not in the new list, so
        /// gaps remain where inactive or EMPTY entries were skipped and the first kept link has
        /// index 1 or higher. The invert flag is not a separate field here but part of DERStates.
        /// </summary>
        private static LinkDataDER CreateNewDERLink(LinkData lD, int index)
        {
            LinkDataDER link = new LinkDataDER(lD.ExternComponent, lD.ComponentNumber);
            link.DimmLvl = lD.DimmLvl;
            link.Channel = GetChannelFromInt(lD.AllChannelsLinked,lD.SelectedChannel);
            link.DERStates = SetDERStates(lD);
            link.LinkIndex = index;
            return link;
        }

        /// <summary>
        /// A TFT link keeps Invert as its own field and copies pictogram number and custom-picture
        /// flag; LinkIndex follows the same source-position rule as DER links.
        /// </summary>
        private static LinkDataDERTFT CreateNewDERTFTLink(LinkData lD, int index) 
        {
            LinkDataDERTFT link = new LinkDataDERTFT(lD.ExternComponent, lD.ComponentNumber);
            link.DimmLvl = lD.DimmLvl;
            link.Channel = GetChannelFromInt(lD.AllChannelsLinked, lD.SelectedChannel);
            link.Invert = lD.Invert;
            link.PictogramNumber = lD.PictureNumber;
            link.IsPictureCustom = lD.PictureCustom;
            link.LinkIndex = index;
            return link;
        }

        /// <summary>
        /// Converts one LSA3 entry with component number, destination and CAN settings; unlike LSA8
        /// and DPUE no bus number is taken over.
        /// </summary>
        public static LSA3Data CreateNewLSA3Component(LinkData oldLsa3)
        {
            LSA3Data component = new LSA3Data(oldLsa3.ComponentNumber);
            component.Destination = oldLsa3.Destination;
            component.IsCANActive = oldLsa3.CAN;
            component.CANAddress = oldLsa3.CANAdr;
            return component;
        }

        /// <summary>
        /// LSA8 adds bus number and NA_UV to the LSA3 fields.
        /// </summary>
        public static LSA8Data CreateNewLSA8Component(LinkData oldLsa8)
        {
            LSA8Data component = new LSA8Data(oldLsa8.ComponentNumber);
            component.BusNr = oldLsa8.IB;
            component.NA_UV = oldLsa8.NAUV;
            component.Destination = oldLsa8.Destination;
            component.IsCANActive = oldLsa8.CAN;
            component.CANAddress = oldLsa8.CANAdr;
            
            return component;
        }

        /// <summary>
        /// DPUE takes the LSA8 fields except NA_UV.
        /// </summary>
        public static DPUEData CreateNewDPUEComponent(LinkData oldDpue)
        {
            DPUEData component = new DPUEData(oldDpue.ComponentNumber);
            component.BusNr = oldDpue.IB;
            component.Destination = oldDpue.Destination;
            component.IsCANActive = oldDpue.CAN;
            component.CANAddress = oldDpue.CANAdr;
            return component;
        }

        /// <summary>
        /// Each relay contact is stored as a bool that is true only for Schließer, and any other
        /// ERelaisOpenerCloser value gives false. freeProgrammableContacts must hold at least two
        /// entries, and the first two become the two programmable contacts.
        /// </summary>
        public static RIFData CreateNewRIFData(rifData oldRif)
        {
            RIFData rif = new RIFData();

            rif.BusNr = oldRif.IBnumber;
            rif.ContactBatteryOperationCloser= oldRif.ContactBatteryOperation == ERelaisOpenerCloser.Schließer ? true : false;
            rif.ContactMailfunctionCloser = oldRif.ContactFault == ERelaisOpenerCloser.Schließer ? true : false;
            rif.ContactOperationCloser = oldRif.ContactOperation == ERelaisOpenerCloser.Schließer ? true : false;
            rif.Destination = oldRif.Destination;
            rif.FirstProgrammableContact = CreateRifContactStringList(oldRif.freeProgrammableContacts[0]);
            rif.SecondProgrammableContact = CreateRifContactStringList(oldRif.freeProgrammableContacts[1]);

            return rif;
        }

        /// <summary>
        /// Collects the set options of one programmable contact as ERifContactOption names in a
        /// fixed order. A closer switch adds IsCloser, so a contact that is not a closer has no
        /// switch marker at all. Example: blocked set with a Schließer switchType gives ["Blocked",
        /// "IsCloser"].
        /// </summary>
        private static List<string> CreateRifContactStringList(rifInternData data)
        {
            List<string> list = new List<string>();

            if (data.batteryOperation) list.Add(ERifContactOption.BatteryOperation.ToString());
            if (data.blocked) list.Add(ERifContactOption.Blocked.ToString());
            if (data.chargingFailure) list.Add(ERifContactOption.ChargingFailure.ToString());
            if (data.componentFailure) list.Add(ERifContactOption.ComponentFailure.ToString());
            if (data.fanOperation) list.Add(ERifContactOption.FanOperation.ToString());
            if (data.switchType == ERelaisOpenerCloser.Schließer) list.Add(ERifContactOption.IsCloser.ToString());
            if (data.luminaireOrCircuitFailure) list.Add(ERifContactOption.LuminaireOrCircuitFailure.ToString());
            if (data.mainDBfailure) list.Add(ERifContactOption.MainDBfailure.ToString());
            if (data.subDBfailure) list.Add(ERifContactOption.SubDBfailure.ToString());

            return list;
        }

       /// <summary>
       /// Copies the network settings one to one; the address values keep the type and format of
       /// the source fields.
       /// </summary>
       public static NetworkData CreateNewNetworkData(DeviceConfig oldDev)
        {
            NetworkData network = new NetworkData();

            network.DHCP = oldDev.DHCP;
            network.Gateway= oldDev.GatewayAdress;
            network.IPAddress= oldDev.IPAdress;
            network.Subnetmask = oldDev.SubnetAdress;
            network.HTMLLink = oldDev.HtmlLink;

            return network;
        }

        /// <summary>
        /// Most enum fields become strings through TypeDictionary helpers, and start hour and
        /// minute are combined into one string by GetBatteryStartDateAsString.
        /// </summary>
        public static BatteryData CreateNewBatteryData(DeviceConfig oldDev)
        {
            BatteryData battery = new BatteryData();

            battery.BatteryTestActive = oldDev.BtActiv;
            // Only CLS_Fusion devices translate BattCapacity through GetBatteryCapacityFromValue;
            // every other device type takes BattCapacityOLD unchanged.
            battery.Capacity = oldDev.DeviceType == EDeviceType.CLS_Fusion ? 
                GetBatteryCapacityFromValue(oldDev.BattCapacity) : 
                oldDev.BattCapacityOLD;
            battery.Destination = oldDev.BatDestination;
            battery.IntervalMonths = oldDev.BtIntervalMonths;
            battery.Monitoring= GetBatteryMonitoringTypeAsString(oldDev.BatteryMonitoring);
            battery.RatedDuration = GetBatteryDurationAsString(oldDev.BtDuration);
            battery.Shunt = GetShuntAsString(oldDev.ShuntType);
            battery.StartTime = GetBatteryStartDateAsString(oldDev.BtHours,oldDev.BtMinutes);
            battery.BatteryType = GetBatteryTypeAsString(oldDev.BattType);

            return battery;
        }

        /// <summary>
        /// Function test settings are copied as they are, without conversion.
        /// </summary>
        public static FunctionTestData CreateNewFunctionTest(DeviceConfig oldDev)
        {
            FunctionTestData testData = new FunctionTestData()
            {
                Active=oldDev.FtActiv,
                IntervalDays=oldDev.FtIntervalDays,
                Hour= oldDev.FtHours,
                Minute=oldDev.FtMinutes
            };
            
            return testData;
        }

        /// <summary>
        /// Mail settings, including the flags value, are copied field by field without conversion.
        /// </summary>
        public static MailData CreateNewMailData(DeviceConfig oldDev)
        {
            MailData mail = new MailData()
            {
                MailBc = oldDev.MailBc,
                MailCc = oldDev.MailCc,
                MailFlags = oldDev.MailFlags,
                MailFrom = oldDev.MailFrom,
                MailSMTPDomain = oldDev.MailSMTPDomain,
                MailSMTPPort = oldDev.MailSMTPPort,
                MailSMTPTLS = oldDev.MailSMTPTLS,
                MailSMTPUser= oldDev.MailSMTPUser,
                MailTo = oldDev.MailTo
            };
                        
            return mail;
        }

        /// <summary>
        /// Each true option flag adds its EOptions member name in the fixed order below, so the
        /// result lists only enabled options and is empty when none is set. Example: Modbus and
        /// WebPassword set give ["Modbus", "WebPassword"].
        /// </summary>
        public static List<string> CreateNewOptionData(DeviceConfig oldDev)
        {
            List<string> options = new List<string>();

            if(oldDev.BAUD300) options.Add(EOptions.BAUD300.ToString());
            if (oldDev.DERLSACloser) options.Add(EOptions.DERLSACloser.ToString());
            if (oldDev.DiskDrive) options.Add(EOptions.DiskDrive.ToString());
            if (oldDev.DPUEasLSA) options.Add(EOptions.DPUEasLSA.ToString());
            if (oldDev.DPUE_IB3) options.Add(EOptions.DPUE_IB3.ToString());
            if (oldDev.EventPrinter) options.Add(EOptions.EventPrinter.ToString());
            if (oldDev.FTStartWithBlock) options.Add(EOptions.FTStartWithBlock.ToString());
            if (oldDev.HRSDPUE) options.Add(EOptions.HRSDPUE.ToString());
            if (oldDev.Modbus) options.Add(EOptions.Modbus.ToString());
            if (oldDev.ModbusAdrIgnore) options.Add(EOptions.ModbusAdrIgnore.ToString());
            if (oldDev.PWBackendWeb) options.Add(EOptions.PWBackendWeb.ToString());
            if (oldDev.RTGA) options.Add(EOptions.RTGA.ToString());
            if (oldDev.RTGCLSMTB) options.Add(EOptions.RTGCLSMTB.ToString());
            if (oldDev.SLUEShuntTest) options.Add(EOptions.SLUEShuntTest.ToString());
            if (oldDev.WebPassword) options.Add(EOptions.WebPassword.ToString());

            return options;
        }
    }

}
