/*
 * Holds the editable configuration of one luminaire and converts it to and from the byte records
 * exchanged with a device. The luminaire type decides how many link entries exist (InitLinkData),
 * which of them are written and which byte layout they use. GetConfigByteList builds an outgoing
 * record through CLineL, and processConfigData reads tab-ended records back, dispatching on a key
 * byte. Most value bytes carry bit 7 set, so reading subtracts or masks 0x80 and writing ORs it
 * in. Changes to the power data's current or LED power are forwarded through the luminaire's own
 * event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CreatorT2
{
    /// <summary>
    /// Serializable configuration of one luminaire: identity, type, destination text, operation
    /// mode, address, power data, per-type link entries and the three DC option values that
    /// GetConfigByteList writes for the Fusion LED, switch and DALI types.
    /// </summary>
    [Serializable]
    public class luminaireData
    {
        public int LuminNr;//+
        public string Destination;//+
        public TypeDictionary.ELuminOperationMode SwitchType;//+
        public TypeDictionary.ELuminType LuminType;//+
        public int IndividualAddress;//+
        public bool Activ;//+
        /// <summary>
        /// Power data for this luminaire; every constructor subscribes to its event so that its
        /// changes reach _delLuminCurrentChanged.
        /// </summary>
        public LuminairePowerData energieData;//+
        /// <summary>
        /// Link entries sized by InitLinkData from LuminType: two for L_24V and the Fusion
        /// LED/switch/DALI types, nine for the DER, TFT and EINK types, none for any other type.
        /// </summary>
        public List<LinkData> ComponentLinks;//+
        /// <summary>
        /// Shutdown time as a code; getShutDownAsText maps 0 to "---", 1–3 to 30-second steps and
        /// 4–11 to fixed minute values.
        /// </summary>
        public int ShutDownTimeDC;//+
        public int DimmValueDC;//+
        public int DimmValueShutDownDC;
        public bool IsCorrupt = false;//+
        public bool IsCorruptReally = false;//+ Kann man sich auch mit zusätzlichem Wert von Zielort basteln

        /// <summary>
        /// Builds a new luminaire with defaults: active, operation mode BL, address 1, empty
        /// destination, zeroed power data and DC dimming value 10. LuminType is set before
        /// InitLinkData because the link count and initial link values depend on it.
        /// </summary>
        public luminaireData(int lNr, TypeDictionary.ELuminType lType)
        {
            LuminNr = lNr;
            LuminType = lType;
            Activ = true;

            ComponentLinks = new List<LinkData>();
            InitLinkData();

            Destination = "";
            SwitchType = TypeDictionary.ELuminOperationMode.BL;
            IndividualAddress = 1;
            energieData = new LuminairePowerData();
            // Subscribed before the power values are set, so these assignments run the forwarding
            // handler; no outside subscriber can be attached during construction, so nobody is
            // notified.
            energieData._delLuminCurrentChanged += EnergieData__delLuminCurrentChanged;
            energieData.Current = 0;
            energieData.ledCount = 0;
            energieData.LedPower = 0;
            energieData.name = "";
            ShutDownTimeDC = 0;
            DimmValueDC = 10;
            DimmValueShutDownDC = 0;
        }

        /// <summary>
        /// Creates a luminaire of another type from an existing one, keeping its number, state and
        /// settings. energieData is the same object as in oldL and gets a second forwarding
        /// handler, so later power changes reach both luminaires' events.
        /// </summary>
        public luminaireData(luminaireData oldL, TypeDictionary.ELuminType newType)
        {
            LuminNr = oldL.LuminNr;
            LuminType = newType;
            Activ = oldL.Activ;
            Destination = oldL.Destination;
            SwitchType = oldL.SwitchType;
            IndividualAddress = oldL.IndividualAddress;
            energieData = oldL.energieData;
            energieData._delLuminCurrentChanged += EnergieData__delLuminCurrentChanged;
            ShutDownTimeDC = oldL.ShutDownTimeDC;
            DimmValueDC = oldL.DimmValueDC;
            DimmValueShutDownDC = oldL.DimmValueShutDownDC;

            // The link list is rebuilt for the new type, then entries are taken over by index up
            // to the shorter list; e.g. going from a nine-link DER type to L_24V keeps links 0 and
            // 1 and drops the rest. The taken entries are the same LinkData objects as in oldL,
            // not copies.
            InitLinkData();
            for (int n = 0; n < ComponentLinks.Count; n++)
            {
                if (n >= oldL.ComponentLinks.Count)
                    break;
                ComponentLinks[n] = oldL.ComponentLinks[n];
            }
        }

        /// <summary>
        /// Relays a change from energieData to this luminaire's subscribers, passing the value
        /// unchanged.
        /// </summary>
        private void EnergieData__delLuminCurrentChanged(float value)
        {
            _delLuminCurrentChanged?.Invoke(value);
        }

        /// <summary>
        /// Clone under a new number: unlike the type-change constructor, links are copied field by
        /// field into fresh entries and the power data is a new object, so the clone shares neither
        /// links nor power data with dataToCopy.
        /// </summary>
        public luminaireData(luminaireData dataToCopy, int newNumber)//Also clone luminaire !!!
        {
            LuminNr = newNumber;
            LuminType = dataToCopy.LuminType;
            Activ = dataToCopy.Activ;
            // LuminType is copied first because InitLinkData sizes the list from it;
            // CopyComponentLink ignores source indexes past the end of the new list.
            InitLinkData();
            for (int n = 0; n < dataToCopy.ComponentLinks.Count; n++)
                CopyComponentLink(n, dataToCopy.ComponentLinks[n]);
            Destination = dataToCopy.Destination;
            SwitchType = dataToCopy.SwitchType;
            IndividualAddress = dataToCopy.IndividualAddress;
            energieData = new LuminairePowerData();
            energieData.name = dataToCopy.energieData.name;
            energieData.ledCount = dataToCopy.energieData.ledCount;
            energieData.luminNr = dataToCopy.energieData.luminNr;
            energieData.LedPower = dataToCopy.energieData.LedPower;
            energieData.Current = dataToCopy.energieData.Current;
            // Subscribed after the values are copied, so the copying itself forwards no
            // notification.
            energieData._delLuminCurrentChanged += EnergieData__delLuminCurrentChanged;
            ShutDownTimeDC = dataToCopy.ShutDownTimeDC;
            DimmValueDC = dataToCopy.DimmValueDC;
            DimmValueShutDownDC = dataToCopy.DimmValueShutDownDC;
        }

        /// <summary>
        /// Replaces ComponentLinks with a fresh list for the current LuminType, discarding all
        /// previous link settings. Types not listed, such as L_230V or L_Empty, end up with an
        /// empty list, on which the per-link setters return false or do nothing.
        /// </summary>
        public void InitLinkData()
        {
            ComponentLinks = new List<LinkData>();

            switch (LuminType)
            {
                case TypeDictionary.ELuminType.L_24V:
                case TypeDictionary.ELuminType.L_FusionLED:
                case TypeDictionary.ELuminType.L_FusionSwitch:
                case TypeDictionary.ELuminType.L_FusionDali:
                    InitLinkList(2);
                    break;

                case TypeDictionary.ELuminType.L_230VDER:
                case TypeDictionary.ELuminType.L_24VDER:
                    InitLinkList(9);
                    // On these DER types only link 0 starts active, and GetConfigByteList writes
                    // only active links.
                    ComponentLinks[0].Activ = true;
                    break;

                case TypeDictionary.ELuminType.L_DERSEV:
                case TypeDictionary.ELuminType.L_FusionDERMatrix:
                case TypeDictionary.ELuminType.L_FusionDERChamber:
                    InitLinkList(9);
                    ComponentLinks[0].Activ = true;
                    break;

                case TypeDictionary.ELuminType.L_24VDERTFT:
                case TypeDictionary.ELuminType.L_230VDERTFT:
                case TypeDictionary.ELuminType.L_FusionDERTFT:
                    InitLinkList(9);
                    ComponentLinks[0].Activ = true;
                    foreach (var item in ComponentLinks)
                        item.DimmLvl = 10;
                    break;
                case TypeDictionary.ELuminType.L_24VEINK:
                case TypeDictionary.ELuminType.L_230VEINK:
                    InitLinkList(9);
                    ComponentLinks[0].Activ = true;
                    foreach (var item in ComponentLinks)
                        item.DimmLvl = 10;
                    break;
            }
        }

        /// <summary>
        /// Clears the list and adds count entries numbered 1..count, each with dimming level 10;
        /// EINK types also get picture number 51 on every entry. Numbering starts at 1 while list
        /// positions start at 0, hence the i - 1 index.
        /// </summary>
        private void InitLinkList(int count)
        {
            ComponentLinks.Clear();

            for (int i = 1; i <= count; i++)
            {
                ComponentLinks.Add(new LinkData(i));
                ComponentLinks[i - 1].DimmLvl = 10;
                if(LuminType==TypeDictionary.ELuminType.L_230VEINK|| LuminType == TypeDictionary.ELuminType.L_24VEINK)
                {
                    ComponentLinks[i-1].PictureNumber = 51;
                }
            }
        }

        /// <summary>
        /// The component setters take a 1-based compNr (1 addresses ComponentLinks[0]) and return
        /// false when the list is null or compNr exceeds its length; e.g. with two links compNr 3
        /// returns false.
        /// </summary>
        public bool setComponentInvert(int compNr, bool invertState)
        {
            if (ComponentLinks == null)
                return false;

            if (compNr > ComponentLinks.Count)
                return false;

            ComponentLinks[compNr - 1].Invert = invertState;

            return true;
        }

        /// <summary>
        /// When set, GetLinkDataByte3 sends channel 0 with bit 5 instead of SelectedChannel.
        /// </summary>
        public bool setComponentAllChannelsLinked(int compNr, bool state)
        {
            if (ComponentLinks == null)
                return false;

            if (compNr > ComponentLinks.Count)
                return false;

            ComponentLinks[compNr - 1].AllChannelsLinked = state;

            return true;
        }

        /// <summary>
        /// Stores the level as given; GetConfigByteList passes it to CLineL cast to a byte, and
        /// processConfigData reads it back with bit 7 removed.
        /// </summary>
        public bool setComponentDimmValue(int compNr, int value)
        {
            if (ComponentLinks == null)
            {
                return false;
            }
            if (compNr > ComponentLinks.Count)
            {
                return false;
            }

            ComponentLinks[compNr - 1].DimmLvl = value;

            return true;
        }

        /// <summary>
        /// Channel assignment itself is left to LinkData.SetComponentChannel.
        /// </summary>
        public bool setComponentChannel(int compNr, int value)
        {
            if (ComponentLinks == null)
                return false;

            if (compNr > ComponentLinks.Count)
                return false;

            ComponentLinks[compNr - 1].SetComponentChannel(value);

            return true;
        }

        /// <summary>
        /// Assigns the external component type and its number; choosing EMPTY also resets the
        /// link's selected channel to 0.
        /// </summary>
        public bool setComponentType(int compNr, int extCompNr, TypeDictionary.EComponentType cType)
        {
            if (ComponentLinks == null)
                return false;

            if (compNr > ComponentLinks.Count)
                return false;

            ComponentLinks[compNr - 1].ExternComponent = cType;
            ComponentLinks[compNr - 1].ComponentNumber = extCompNr;

            if (cType == TypeDictionary.EComponentType.EMPTY)
                ComponentLinks[compNr - 1].SelectedChannel = 0;

            return true;
        }

        /// <summary>
        /// Stores the text as given; GetConfigByteList later overwrites Destination with the result
        /// of CUtil.GetDestination for the device type.
        /// </summary>
        public bool setDestination(string destination)
        {
            Destination = destination;
            return true;
        }

        /// <summary>
        /// The DER display setters from here on take a 0-based linkNr (0 addresses
        /// ComponentLinks[0]), unlike the 1-based component setters above, and silently ignore a
        /// null list or an index at or past the end.
        /// </summary>
        public void setArrowLeftData(int linkNr, bool state)
        {
            if (ComponentLinks == null)
                return;

            if (linkNr >= ComponentLinks.Count)
                return;

            ComponentLinks[linkNr].DERarrowLeft = state;
        }

        public void setArrowRightData(int linkNr, bool state)
        {
            if (ComponentLinks == null)
                return;

            if (linkNr >= ComponentLinks.Count)
                return;

            ComponentLinks[linkNr].DERarrowRight = state;
        }

        public void setArrowDownData(int linkNr, bool state)
        {
            if (ComponentLinks == null)
                return;

            if (linkNr >= ComponentLinks.Count)
                return;

            ComponentLinks[linkNr].DERarrowDown = state;
        }

        public void setArrowUpData(int linkNr, bool state)
        {
            if (ComponentLinks == null)
                return;

            if (linkNr >= ComponentLinks.Count)
                return;

            ComponentLinks[linkNr].DERarrowUp = state;
        }

        /// <summary>
        /// GetDERByte6 sends blinking as bit 4 for DER types that carry flags instead of a picture
        /// number.
        /// </summary>
        public void setBlinkingData(int linkNr, bool state)
        {
            if (ComponentLinks == null)
                return;

            if (linkNr >= ComponentLinks.Count)
                return;

            ComponentLinks[linkNr].DERblinking = state;
        }

        /// <summary>
        /// GetDERByte7 sends flash as bit 1 and reserve as bit 0 for the types that carry flags
        /// instead of a picture number.
        /// </summary>
        public void setFlashData(int linkNr, bool state)
        {
            if (ComponentLinks == null)
                return;

            if (linkNr >= ComponentLinks.Count)
                return;

            ComponentLinks[linkNr].DERflash = state;
        }

        public void setReserve(int linkNr, bool state)
        {
            if (ComponentLinks == null)
                return;

            if (linkNr >= ComponentLinks.Count)
                return;

            ComponentLinks[linkNr].DERreserve = state;
        }

        /// <summary>
        /// GetDERByte6 sends the cross as bit 3 for the flag-carrying types.
        /// </summary>
        public void setCrossData(int linkNr, bool state)
        {
            if (ComponentLinks == null)
                return;

            if (linkNr >= ComponentLinks.Count)
                return;

            ComponentLinks[linkNr].DERcross = state;
        }

        /// <summary>
        /// GetDERByte6 sends the pictogram as bit 5 for the flag-carrying types.
        /// </summary>
        public void setPictogramData(int linkNr, bool state)
        {
            if (ComponentLinks == null)
                return;

            if (linkNr >= ComponentLinks.Count)
                return;

            ComponentLinks[linkNr].DERpictogram = state;
        }

        /// <summary>
        /// Builds the outgoing record for this luminaire. Destination is first rewritten through
        /// CUtil.GetDestination, with the flag true only for CLS_Fusion; then number, type, active
        /// flag, destination and, where HasOperationSegment allows, the operation mode are written,
        /// followed by the type-specific address, options and active links.
        /// </summary>
        public List<byte> GetConfigByteList(TypeDictionary.EDeviceType devType)
        {
            List<byte> data = new List<byte>();
            if (devType == TypeDictionary.EDeviceType.CLS_Fusion)//If fusion is string UTF8
                Destination = CUtil.GetDestination(Destination, true);
            else
                Destination = CUtil.GetDestination(Destination, false);

            // CPS48 devices get an empty list for an inactive or empty luminaire, so nothing is
            // sent; other device types still get a record, with the active flag 0 when inactive.
            if (devType == TypeDictionary.EDeviceType.CPS48 || devType == TypeDictionary.EDeviceType.CPS48_US)
                if (Activ == false || LuminType == TypeDictionary.ELuminType.L_Empty)
                    return data;

            CLineL aLNr = new CLineL(LuminNr);//1

            aLNr.WrTyp((byte)LuminType);//2
            if (Activ)//Aktiv
                aLNr.WrAktiv(1);
            else
                aLNr.WrAktiv(0);

            aLNr.WrZielort(this.Destination);//3

            // The operation mode is left out for L_230V and L_DERSEV.
            if (HasOperationSegment(LuminType))
                aLNr.WrSchaltungsart((byte)this.SwitchType);

            // Link numbers are sent 1-based (i + 1), and inactive positions are skipped without
            // renumbering, so with only links 0 and 3 active the record carries links 1 and 4.
            switch (LuminType)
            {
                case TypeDictionary.ELuminType.L_230VDER:
                case TypeDictionary.ELuminType.L_DERSEV:
                    for (int i = 0; i < ComponentLinks.Count; i++)//I. Verknüpfung
                    {
                        LinkData ld = ComponentLinks[i];
                        if (ld.Activ)
                        {
                            // L_DERSEV links are written without the GetDERByte7 value; L_230VDER
                            // links include it.
                            if (LuminType == TypeDictionary.ELuminType.L_230VDER)
                                aLNr.WrDERVerkn(i + 1, (byte)ld.ExternComponent, (byte)ld.ComponentNumber, GetLinkDataByte3(ld), (byte)ld.DimmLvl, GetDERByte6(ld), GetDERByte7(ld));
                            else
                                aLNr.WrDERVerkn(i + 1, (byte)ld.ExternComponent, (byte)ld.ComponentNumber, GetLinkDataByte3(ld), (byte)ld.DimmLvl, GetDERByte6(ld));
                        }
                    }
                    break;

                // Unlike L_230VDER, L_24VDER also carries the individual address before its links.
                case TypeDictionary.ELuminType.L_24VDER:
                    aLNr.WrIndivAdresse(IndividualAddress);
                    for (int i = 0; i < ComponentLinks.Count; i++)//I. Verknüpfung
                    {
                        LinkData ld = ComponentLinks[i];
                        if (ld.Activ)
                        {
                            aLNr.WrDERVerkn(i + 1, (byte)ld.ExternComponent, (byte)ld.ComponentNumber, GetLinkDataByte3(ld), (byte)ld.DimmLvl, GetDERByte6(ld), GetDERByte7(ld));
                        }
                    }
                    break;

                case TypeDictionary.ELuminType.L_FusionDERMatrix:
                case TypeDictionary.ELuminType.L_FusionDERChamber:
                case TypeDictionary.ELuminType.L_FusionDERTFT:
                case TypeDictionary.ELuminType.L_24VDERTFT:
                case TypeDictionary.ELuminType.L_230VDERTFT:
                case TypeDictionary.ELuminType.L_24VEINK:
                case TypeDictionary.ELuminType.L_230VEINK:
                    aLNr.WrIndivAdresse(IndividualAddress);
                    for (int i = 0; i < ComponentLinks.Count; i++)//I. Verknüpfung
                    {
                        LinkData ld = ComponentLinks[i];
                        if (ld.Activ)
                        {
                            aLNr.WrDERVerkn(i + 1, (byte)ld.ExternComponent, (byte)ld.ComponentNumber, GetLinkDataByte3(ld), (byte)ld.DimmLvl, GetDERByte6(ld), GetDERByte7(ld));
                        }
                    }
                    break;

                // These types write each active link as a link segment plus a separate dimming
                // segment; the DC option values are included for the Fusion types but not for
                // L_24V.
                case TypeDictionary.ELuminType.L_24V:
                case TypeDictionary.ELuminType.L_FusionLED:
                case TypeDictionary.ELuminType.L_FusionSwitch:
                case TypeDictionary.ELuminType.L_FusionDali:
                    aLNr.WrIndivAdresse(IndividualAddress);
                    if (LuminType != TypeDictionary.ELuminType.L_24V)
                        aLNr.WrOption((byte)ShutDownTimeDC, (byte)DimmValueDC, (byte)DimmValueShutDownDC);

                    for (int i = 0; i < ComponentLinks.Count; i++)//I. Verknüpfung
                    {
                        LinkData ld = ComponentLinks[i];
                        if (ld.Activ)
                        {
                            aLNr.WrVerknüpfung(i + 1, (byte)ld.ExternComponent, (byte)ld.ComponentNumber, GetLinkDataByte3(ld));
                            aLNr.WrDimmwert(i + 1, (byte)ld.DimmLvl);
                        }
                    }
                    break;
            }
            // Types without a case above, such as L_230V, contribute only the common header
            // fields.
            data.AddRange(aLNr.aL);
            return data;
        }
        /// <summary>
        /// False only for L_230V and L_DERSEV, whose records carry no operation mode.
        /// </summary>
        private bool HasOperationSegment(TypeDictionary.ELuminType type)
        {
            switch (type)
            {
                case TypeDictionary.ELuminType.L_230V:
                case TypeDictionary.ELuminType.L_DERSEV:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Concatenates every luminaire, power and link value into one string with no separators,
        /// so the result cannot be split back into fields. Destination appears as it currently
        /// stands, which GetConfigByteList may already have rewritten.
        /// </summary>
        public string GetConfigAsString()
        {
            string str = "";
            str += LuminNr;
            str += Destination;
            str += SwitchType;
            str += LuminType;
            str += IndividualAddress;
            str += Activ.ToString();
            str += ShutDownTimeDC;
            str += DimmValueDC;
            str += DimmValueShutDownDC;
            str += energieData.Current;
            str += energieData.ledCount;
            str += energieData.LedPower;
            str += energieData.name;

            foreach (var item in ComponentLinks)
            {
                str += item.ComponentNameAsString;
                str += item.Activ.ToString();
                str += item.AllChannelsLinked.ToString();
                str += item.CAN.ToString();
                str += item.CANAdr;
                str += item.ComponentNumber;
                str += item.DERarrowDown.ToString();
                str += item.DERarrowLeft.ToString();
                str += item.DERarrowRight.ToString();
                str += item.DERarrowUp.ToString();
                str += item.DERblinking.ToString();
                str += item.DERcross.ToString();
                str += item.DERflash.ToString();
                str += item.DERpictogram.ToString();
                str += item.DERreserve.ToString();
                str += item.Destination;
                str += item.DimmLvl;
                str += item.ExternComponent;
                str += item.IB;
                str += item.Invert.ToString();
                str += item.NAUV.ToString();
                str += item.PictureCustom.ToString();
                str += item.PictureNumber;
                str += item.SelectedChannel;
                str += item.Sender.ToString();
                str += item.ShowIB.ToString();
                str += item.TlsTime;
            }

            return str;
        }

        /// <summary>
        /// Copies settings from lD into the existing entry at index, keeping that entry object in
        /// place; an index past the end or a null entry is ignored. Link fields not assigned here,
        /// such as Destination, IB or TlsTime, keep what the target entry already holds.
        /// </summary>
        public void CopyComponentLink(int index, LinkData lD)
        {
            if (ComponentLinks.Count <= index)
                return;
            else if (ComponentLinks[index] == null)
                return;
            else
            {
                ComponentLinks[index].AllChannelsLinked = lD.AllChannelsLinked;
                ComponentLinks[index].CAN = lD.CAN;
                ComponentLinks[index].CANAdr = lD.CANAdr;
                ComponentLinks[index].ComponentNumber = lD.ComponentNumber;
                ComponentLinks[index].DERarrowDown = lD.DERarrowDown;
                ComponentLinks[index].DERarrowLeft = lD.DERarrowLeft;
                ComponentLinks[index].DERarrowRight = lD.DERarrowRight;
                ComponentLinks[index].DERarrowUp = lD.DERarrowUp;
                ComponentLinks[index].DERblinking = lD.DERblinking;
                ComponentLinks[index].DERcross = lD.DERcross;
                ComponentLinks[index].DERflash = lD.DERflash;
                ComponentLinks[index].DERpictogram = lD.DERpictogram;
                ComponentLinks[index].DERreserve = lD.DERreserve;
                ComponentLinks[index].DimmLvl = lD.DimmLvl;
                ComponentLinks[index].ExternComponent = lD.ExternComponent;
                ComponentLinks[index].Invert = lD.Invert;
                ComponentLinks[index].NAUV = lD.NAUV;
                ComponentLinks[index].PictureCustom = lD.PictureCustom;
                ComponentLinks[index].PictureNumber = lD.PictureNumber;
                ComponentLinks[index].SelectedChannel = lD.SelectedChannel;
                ComponentLinks[index].Sender = lD.Sender;
                ComponentLinks[index].Activ = lD.Activ;
            }
        }

        /// <summary>
        /// Example: Invert true, AllChannelsLinked false, SelectedChannel 3 gives 0x80 | 0x10 |
        /// 0x03 = 0x93, which setComponentLinkData decodes back to channel 3, inverted.
        /// </summary>
        private byte GetLinkDataByte3(LinkData ld)
        {
            byte val = 0x80;
            //BIT4 : Leitung invertiert
            val |= (byte)(ld.Invert ? 0x10 : 0x00);
            //BIT5: All Channels linked with each other
            val |= (byte)(ld.AllChannelsLinked ? 0x20 : 0x00);
            //BIT0-3 : Selected channel
            val |= (ld.AllChannelsLinked ? (byte)0 : (byte)ld.SelectedChannel);

            return val;
        }

        /// <summary>
        /// For picture-number DER types the byte holds the low seven bits of PictureNumber above
        /// the fixed bit 7, while bit 7 of the number moves to GetDERByte7; values above 255, such
        /// as the 0x100/0x101 markers set when reading, are sent as picture 0. Example:
        /// PictureNumber 133 gives 0x80 + 5 = 0x85. All other types pack arrow, cross, blinking and
        /// pictogram flags into bits 0–6.
        /// </summary>
        private byte GetDERByte6(LinkData ld)
        {
            byte val = 0x80; // ' Bit7: Fix
            switch (LuminType)
            {
                case TypeDictionary.ELuminType.L_24VDERTFT:
                case TypeDictionary.ELuminType.L_230VDER:
                case TypeDictionary.ELuminType.L_24VDER:
                case TypeDictionary.ELuminType.L_FusionDERTFT:
                case TypeDictionary.ELuminType.L_230VDERTFT:
                    if (ld.PictureNumber > 255)
                    {
                        val += 0x00;
                    }
                    else
                    {
                        if (ld.PictureNumber > 127)
                        {
                            val += (byte)(ld.PictureNumber - 128);
                        }
                        else
                        {
                            val += (byte)ld.PictureNumber;
                        }
                    }
                    break;
                default:
                    val |= (byte)(ld.DERarrowLeft ? 0x01 : 0x00);
                    val |= (byte)(ld.DERarrowRight ? 0x02 : 0x00);
                    val |= (byte)(ld.DERarrowDown ? 0x04 : 0x00);
                    val |= (byte)(ld.DERcross ? 0x08 : 0x00);
                    val |= (byte)(ld.DERblinking ? 0x10 : 0x00);
                    val |= (byte)(ld.DERpictogram ? 0x20 : 0x00);
                    val |= (byte)(ld.DERarrowUp ? 0x40 : 0x00);
                    break;
            }
            return val;
        }

        /// <summary>
        /// Second DER option byte: for picture-number types bit 0 marks a picture number of 128–255
        /// (133 gives 0x81); otherwise bit 0 is reserve and bit 1 flash. Together with GetDERByte6
        /// this lets setComponentLinkDataDER rebuild 133 as 5 + 128.
        /// </summary>
        private byte GetDERByte7(LinkData ld)
        {
            byte val = 0x80;
            switch (LuminType)
            {
                case TypeDictionary.ELuminType.L_24VDERTFT:
                case TypeDictionary.ELuminType.L_230VDERTFT:
                case TypeDictionary.ELuminType.L_24VDER:
                case TypeDictionary.ELuminType.L_230VDER:
                case TypeDictionary.ELuminType.L_FusionDERTFT:
                    val |= (byte)(ld.PictureNumber > 127 && ld.PictureNumber < 256 ? 0x01 : 0x00);
                    break;
                default:
                    val |= (byte)(ld.DERreserve ? 0x01 : 0x00);
                    val |= (byte)(ld.DERflash ? 0x02 : 0x00);
                    break;
            }
            return val;
        }

        #region Device

        /// <summary>
        /// Parses a device configuration into this object. Records end with a tab byte; the first
        /// byte is the key letter or digit, the second is not read, and the value starts at the
        /// third byte. Numeric bytes carry bit 7, so 0x85 means 5. Because 'T' rebuilds the link
        /// list and 'I' is range-checked against the current type, the type record must precede the
        /// link and address records. The luminaire number is taken over only when setLuminNumber is
        /// true.
        /// </summary>
        public void processConfigData(byte[] data, TypeDictionary.EDeviceType devType, bool setLuminNumber)
        {
            int index = 0;
            while (index < data.Length)
            {
                // getNextDataSet leaves index on the tab that ended the record, so the increment
                // skips it; when no tab is found the record is empty, index stays put, and the
                // loop advances one byte and searches again.
                byte[] ds = getNextDataSet(ref index, data);
                index++;

                if (ds.Length == 0)
                    continue;

                // Any exception while decoding one record, for example a record too short for the
                // bytes indexed or a number that does not parse, is shown in a message box titled
                // with the key and record length, and parsing continues with the next record.
                try
                {
                    switch (ds[0])
                    {
                        case (byte)'K'://  ' Lfd Nr
                            if (setLuminNumber)
                                LuminNr = Convert.ToInt32(System.Text.Encoding.Default.GetString(ds, 2, ds.Length - 2));
                            break;

                        case (byte)'T'://  'Leuchtentyp
                            // For L_24VDERTFT the current is preset to 410, which also raises the
                            // current-changed event; the link list is then rebuilt, discarding any
                            // links read earlier.
                            LuminType = (TypeDictionary.ELuminType)(ds[2] - 0x80);
                            if (LuminType == TypeDictionary.ELuminType.L_24VDERTFT)
                            {
                                energieData.Current = 410;
                            }
                            InitLinkData();//Reinit data 
                            break;

                        case (byte)'A'://  'Aktiv
                            // Only 0x81 (value 1 with bit 7) means active; any other byte makes
                            // the luminaire inactive.
                            if (ds[2] == 0x81)
                                Activ = true;
                            else
                                Activ = false;
                            break;

                        case (byte)'Z'://  'Zielort
                            // Fusion devices send the destination as UTF-8, others in the system
                            // default encoding; surrounding whitespace is removed afterwards.
                            if (devType == TypeDictionary.EDeviceType.CLS_Fusion)
                                Destination = System.Text.Encoding.UTF8.GetString(ds, 2, ds.Length - 2);
                            else
                                Destination = System.Text.Encoding.Default.GetString(ds, 2, ds.Length - 2);
                            Destination = Destination.Trim();
                            break;

                        case (byte)'E'://  'Energierelevant
                            break;

                        case (byte)'S'://  'Luminairetyp/Schaltungsart
                            SwitchType = (TypeDictionary.ELuminOperationMode)(ds[2] - 0x80);
                            break;

                        // Digit keys 0–8 address the nine DER links directly, 0-based. For non-DER
                        // types the keys 1, 3 and 5 are the first three links and 2, 4 and 6 their
                        // dimming values, passed to the 1-based helpers; keys 0, 7 and 8 always go
                        // to the DER decoder.
                        case (byte)'0':// ' 1. Verknüpfung
                            setComponentLinkDataDER(0, ds);
                            break;

                        case (byte)'1'://  '2. Verknüpfung
                            if (IsLuminaireDER())
                                setComponentLinkDataDER(1, ds);
                            else
                                setComponentLinkData(1, ds, devType);
                            break;

                        case (byte)'2'://  '2.Dimmwert
                            if (IsLuminaireDER())
                                setComponentLinkDataDER(2, ds);
                            else
                                setComponentLinkDimLvl(1, ds);
                            break;

                        case (byte)'3'://  '3. Verknüpfung
                            if (IsLuminaireDER())
                                setComponentLinkDataDER(3, ds);
                            else
                                setComponentLinkData(2, ds, devType);
                            break;

                        case (byte)'4'://  '3.Dimmwert
                            if (IsLuminaireDER())
                                setComponentLinkDataDER(4, ds);
                            else
                                setComponentLinkDimLvl(2, ds);
                            break;

                        case (byte)'5'://  '4. Verknüpfung
                            if (IsLuminaireDER())
                                setComponentLinkDataDER(5, ds);
                            else
                                setComponentLinkData(3, ds, devType);
                            break;

                        case (byte)'6'://  '4. Dimmwert
                            if (IsLuminaireDER())
                                setComponentLinkDataDER(6, ds);
                            else
                                setComponentLinkDimLvl(3, ds);
                            break;

                        case (byte)'7'://  '5. Verknüpfung
                            setComponentLinkDataDER(7, ds);
                            break;

                        case (byte)'8'://  '6. Verknüpfung
                            setComponentLinkDataDER(8, ds);
                            break;

                        // Text that is not a number throws and is reported; a value of 0 or less,
                        // or above the maximum TypeDictionary allows for the current LuminType, is
                        // replaced by 1.
                        case (byte)'I'://  'Individualadresse
                            IndividualAddress = Convert.ToInt32(System.Text.Encoding.Default.GetString(ds, 2, ds.Length - 2));
                            if (IndividualAddress <= 0 || IndividualAddress > TypeDictionary.GetMaxPossibleLuminAdress(LuminType))
                                IndividualAddress = 1;
                            break;

                        case (byte)'N'://  'Notbeleuchtung
                            break;

                        case (byte)'M'://  'Timerwert/Dimmwert
                            // Only a six-byte record is used: ds[3], ds[4] and ds[5] hold shutdown
                            // code, dimming value and shutdown dimming value. For L_FusionLED only
                            // the shutdown code is taken and the dimming values are fixed at 10
                            // and 0.
                            if (ds.Length == 6)
                            {
                                if (LuminType == TypeDictionary.ELuminType.L_FusionLED)
                                {
                                    ShutDownTimeDC = ds[3] - 0x80;
                                    DimmValueDC = 10;
                                    DimmValueShutDownDC = 0;
                                }
                                else
                                {
                                    ShutDownTimeDC = ds[3] - 0x80;
                                    DimmValueDC = ds[4] - 0x80;
                                    DimmValueShutDownDC = ds[5] - 0x80;
                                }
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ((char)ds[0]).ToString() + " luminaireData L: " + ds.Length);
                }
            }
        }

        /// <summary>
        /// True for exactly the types that InitLinkData gives nine links; this decides how
        /// processConfigData decodes the digit keys 1–6.
        /// </summary>
        private bool IsLuminaireDER()
        {
            switch (LuminType)
            {
                case TypeDictionary.ELuminType.L_230VDER:
                case TypeDictionary.ELuminType.L_24VDER:
                case TypeDictionary.ELuminType.L_DERSEV:
                case TypeDictionary.ELuminType.L_FusionDERMatrix:
                case TypeDictionary.ELuminType.L_FusionDERChamber:
                case TypeDictionary.ELuminType.L_FusionDERTFT:
                case TypeDictionary.ELuminType.L_24VDERTFT:
                case TypeDictionary.ELuminType.L_230VDERTFT:
                case TypeDictionary.ELuminType.L_24VEINK:
                case TypeDictionary.ELuminType.L_230VEINK:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Collects bytes from index up to the next tab and returns them, leaving index on that
        /// tab. If a line feed comes first, or the data ends without a tab, an empty array is
        /// returned and index is not moved. Example: bytes 'A', b, 0x81, tab starting at 0 return
        /// three bytes and set index to 3.
        /// </summary>
        private byte[] getNextDataSet(ref int index, byte[] data)
        {
            byte[] ret = new byte[0];
            int length = data.Length;

            if (index < length)
            {
                List<byte> tmp = new List<byte>();
                for (int i = index; i < length; i++)
                {
                    if (data[i] == 0x0a)
                    {
                        return new byte[0];
                    }
                    if (data[i] == 9)
                    {
                        ret = tmp.ToArray();
                        index = i;
                        break;
                    }
                    tmp.Add(data[i]);
                }
            }

            return ret;
        }

        /// <summary>
        /// Decodes a non-DER link record into the 1-based linkNr entry: data[2] is the component
        /// type, data[3] its number and data[4] the channel byte laid out as in GetLinkDataByte3.
        /// Example: data[4] = 0x93 gives channel 3, invert set, all-channels clear.
        /// </summary>
        private void setComponentLinkData(int linkNr, byte[] data, TypeDictionary.EDeviceType devType)
        {
            if (ComponentLinks.Count < linkNr)
                return;
            LinkData ld = ComponentLinks[linkNr - 1];

            ld.ExternComponent = (TypeDictionary.EComponentType)(data[2] - 0x80);

            // For CLS4SK and CLS2SK a TLS component becomes LSA8 number 1; the component number is
            // otherwise not read, and the all-channels bit is ignored.
            if (devType == TypeDictionary.EDeviceType.CLS4SK || devType == TypeDictionary.EDeviceType.CLS2SK)
            {
                if (ld.ExternComponent == TypeDictionary.EComponentType.TLS)
                {
                    ld.ExternComponent = TypeDictionary.EComponentType.LSA8;
                    ld.ComponentNumber = 1;
                }

                byte val = (byte)(data[4] & 0x7f);
                ld.SelectedChannel = (byte)(val & 0x0f);
                ld.Invert = ((val & 0x10) != 0);
            }
            else
            {
                // On other devices a component type the device cannot use becomes EMPTY, while its
                // number and channel are still read.
                if (!CheckExternComponentTypePossibility(ld.ExternComponent, devType))
                {
                    ld.ExternComponent = TypeDictionary.EComponentType.EMPTY;
                }
                ld.ComponentNumber = data[3] - 0x80;

                byte val = (byte)(data[4] & 0x7f);
                ld.SelectedChannel = (byte)(val & 0x0f);
                ld.Invert = ((val & 0x10) != 0);
                ld.AllChannelsLinked = ((val& 0x20) != 0);
            }
        }

        /// <summary>
        /// For CLS_Fusion only LSA3, LSA8 and DPUE are accepted; for any other device every type is
        /// accepted.
        /// </summary>
        private bool CheckExternComponentTypePossibility(TypeDictionary.EComponentType compType, TypeDictionary.EDeviceType devType)
        {
            switch (devType)
            {
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    if (compType != TypeDictionary.EComponentType.LSA3 && compType != TypeDictionary.EComponentType.LSA8 && compType != TypeDictionary.EComponentType.DPUE)
                    {
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Decodes a DER link record into the 0-based linkNr entry. Byte 5 is the dimming level;
        /// byte 6, when present, is a picture number or the arrow/cross/blinking/pictogram flags;
        /// byte 7, only in an eight-byte record, adds 128 to the picture or gives the reserve and
        /// flash flags. This mirrors GetDERByte6 and GetDERByte7: bytes 0x85 and 0x81 give picture
        /// 5 + 128 = 133.
        /// </summary>
        private void setComponentLinkDataDER(int linkNr, byte[] data)
        {
            if (!(ComponentLinks.Count > linkNr))
                return;
            LinkData ld = ComponentLinks[linkNr];

            if (linkNr > 0)//The first link is not for components
            {
                ld.ExternComponent = (TypeDictionary.EComponentType)(data[2] - 0x80);
                // An EMPTY component leaves the entry's earlier number and channel settings
                // unchanged.
                if (ld.ExternComponent != TypeDictionary.EComponentType.EMPTY)
                {
                    ld.ComponentNumber = data[3] - 0x80;
                    byte val = (byte)(data[4] & 0x7f);
                    ld.SelectedChannel = (byte)(val & 0x0f);
                    ld.Invert = ((val & 0x10) != 0);
                    ld.AllChannelsLinked = ((val & 0x20) != 0);
                }
            }

            ld.DimmLvl = data[5] & 0x7f;

            if (data.Length >= 7)
            {
                switch (LuminType)
                {
                    case TypeDictionary.ELuminType.L_24VDERTFT:
                    case TypeDictionary.ELuminType.L_230VDER:
                    case TypeDictionary.ELuminType.L_24VDER:
                    case TypeDictionary.ELuminType.L_FusionDERTFT:
                    case TypeDictionary.ELuminType.L_230VDERTFT:
                        // A zero picture byte is stored as 0x100 or 0x101, outside 0–255, so
                        // GetDERByte6 later sends such a link as picture 0.
                        if ((data[6] & 0x7f) == 0)
                        {
                            if ((data[5] & 0x7f) == 0)
                            {
                                ld.PictureNumber = 0x101; //&H100 is the indicator of whether the dimming value is 0.
                            }
                            else
                            {
                                ld.PictureNumber = 0x100;
                            }
                        }
                        else
                        {
                            ld.PictureNumber = data[6] - 0x80;
                        }
                        break;

                    default:
                        byte val = (byte)(data[6] - 0x80);
                        ld.DERarrowLeft = BitFkt8.bit0(val);
                        ld.DERarrowRight = BitFkt8.bit1(val);
                        ld.DERarrowDown = BitFkt8.bit2(val);
                        ld.DERarrowUp = BitFkt8.bit6(val);
                        ld.DERcross = BitFkt8.bit3(val);
                        ld.DERblinking = BitFkt8.bit4(val);
                        ld.DERpictogram = BitFkt8.bit5(val);
                        break;
                }
            }

            if (data.Length == 8)
            {
                switch (LuminType)
                {
                    case TypeDictionary.ELuminType.L_24VDERTFT:
                    case TypeDictionary.ELuminType.L_230VDER:
                    case TypeDictionary.ELuminType.L_24VDER:
                    case TypeDictionary.ELuminType.L_FusionDERTFT:
                    case TypeDictionary.ELuminType.L_230VDERTFT:
                        if (BitFkt8.bit0(data[7]))
                            ld.PictureNumber += 128;
                        break;

                    default:
                        byte val = (byte)(data[7] - 0x80);
                        ld.DERreserve = BitFkt8.bit0(val);
                        ld.DERflash = BitFkt8.bit1(val);
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the dimming level of the 1-based linkNr entry from data[2] minus 0x80; 0x8A gives
        /// 10.
        /// </summary>
        private void setComponentLinkDimLvl(int linkNr, byte[] data)
        {
            if (ComponentLinks.Count < linkNr)
                return;
            LinkData ld = ComponentLinks[linkNr - 1];

            ld.DimmLvl = data[2] - 0x80;
        }

        #endregion

        /// <summary>
        /// Returns the localized name of the operation mode for the language index
        /// GlobalVar.Sprache; ControllerExtern gives a fixed text, and notSwitched or any unlisted
        /// mode an empty string.
        /// </summary>
        public string getSwitchTypeString()
        {
            string str = "";
            switch (SwitchType)
            {
                case TypeDictionary.ELuminOperationMode.BL:
                    str = CTexte.WndL24V_Led_CBox_Schaltungsart[0, GlobalVar.Sprache]; //Dauerlicht/Blinklicht";
                    break;

                case TypeDictionary.ELuminOperationMode.DL:
                    str = CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache]; //Dauerlicht";
                    break;

                case TypeDictionary.ELuminOperationMode.DLswitched:
                    str = CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache]; //Dauerlicht schaltbar";
                    break;

                case TypeDictionary.ELuminOperationMode.notSwitched:
                    str = "";
                    break;

                case TypeDictionary.ELuminOperationMode.Dimm:
                    str = CTexte.WndL24V_Led_CBox_Schaltungsart[3, GlobalVar.Sprache]; //Dimmen";
                    break;

                case TypeDictionary.ELuminOperationMode.ControllerExtern:
                    str = "Controller extern";
					break;

                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// Turns the shutdown code into display text: 1–3 are multiples of 30 seconds, e.g. 2 gives
        /// "60 s"; 4–11 map to fixed minute values; 0 shows "---" and any other code an empty
        /// string.
        /// </summary>
        public string getShutDownAsText()
        {
            string val = "";
            switch (ShutDownTimeDC)
            {
                case 0:
                    val = "---";
                    break;

                case 1:
                case 2:
                case 3:
                    val = (ShutDownTimeDC * 30) + " s";
                    break;

                case 4:
                    val = "5 min";
                    break;

                case 5:
                    val = "10 min";
                    break;

                case 6:
                    val = "15 min";
                    break;

                case 7:
                    val = "30 min";
                    break;

                case 8:
                    val = "60 min";
                    break;

                case 9:
                    val = "90 min";
                    break;

                case 10:
                    val = "120 min";
                    break;

                case 11:
                    val = "240 min";
                    break;
            }
            return val;
        }

        #region Check
        
        public bool CheckDataPlausibility()
        {
            switch (LuminType)
            {
                case TypeDictionary.ELuminType.L_230V:
                    break;
                case TypeDictionary.ELuminType.L_FusionDERMatrix:
                case TypeDictionary.ELuminType.L_FusionDERChamber:
                    break;
                case TypeDictionary.ELuminType.L_24V:
                    break;
                case TypeDictionary.ELuminType.L_24VDER:
                    break;
                case TypeDictionary.ELuminType.L_230VDER:
                    break;
                case TypeDictionary.ELuminType.L_FusionLED:
                    break;
                case TypeDictionary.ELuminType.L_FusionSwitch:
                    break;
                case TypeDictionary.ELuminType.L_FusionDali:
                    break;
                case TypeDictionary.ELuminType.L_DERSEV:
                    break;
                case TypeDictionary.ELuminType.L_FusionDERTFT:
                    break;
                case TypeDictionary.ELuminType.L_24VDERTFT:
                    break;
                case TypeDictionary.ELuminType.L_230VDERTFT:
                    break;
                case TypeDictionary.ELuminType.L_24VEINK:
                    break;
                case TypeDictionary.ELuminType.L_230VEINK:
                    break;
                default:
                    break;
            }
            return false;
        }

        private bool Check230VLumin()
        {
            if (Destination.Length > 20)//Destination too big
                return false;

            return true;
        }

        private bool CheckFusionDER()
        {
            if (Destination.Length > 20)//Destination too big
                return false;
            
            return true;
        }

        #endregion

        /// <summary>
        /// Signature of the luminaire's change notification; the float carries either a current or
        /// an LED power value.
        /// </summary>
        public delegate void LuminCurrentChanged(float value);

        /// <summary>
        /// Raised through EnergieData__delLuminCurrentChanged whenever energieData's current or LED
        /// power is set; the value alone does not tell subscribers which of the two changed.
        /// </summary>
        public event LuminCurrentChanged _delLuminCurrentChanged;
    }

    /// <summary>
    /// Power values for a luminaire. Setting LedPower or Current raises _delLuminCurrentChanged
    /// with the new value, the integer current converted to float; name, ledCount and luminNr are
    /// plain fields and raise nothing.
    /// </summary>
    [Serializable]
    public class LuminairePowerData
    {
        public string name;
        private float ledPower;
        public int ledCount;
        private int current;
        public int luminNr;

        public float LedPower {
            get => ledPower;
            set {
                ledPower = value;
                _delLuminCurrentChanged?.Invoke(ledPower);
            }
        }
        public int Current {
            get => current;
            set {
                current = value;
                _delLuminCurrentChanged?.Invoke(current);
            }
        }
        public delegate void LuminCurrentChanged(float value);

        public event LuminCurrentChanged _delLuminCurrentChanged;

        public LuminairePowerData()
        {
            name = "";              //new group name
            ledPower = 0;                 //single-power     ( old: 1 )
            ledCount = 0;                 //count            ( old: 0 )
            current = 0;                  //total power      ( old: 0 )
            luminNr = 0;                  // < 1: not in group
        }

        public LuminairePowerData(string name, int ledCurrent, int ledCount, float ledPower)
        {
        }		
    }
}
