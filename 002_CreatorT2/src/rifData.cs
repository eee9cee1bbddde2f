/*
 * Holds one unit's relay settings: an active flag, a bus number, a destination text, three fixed
 * contacts each set as Öffner or Schließer, and two freely programmable contacts with their flags.
 * getConfigByteList turns the settings into one CLineRIF line, and processConfigData reads them
 * back from a tab-separated byte buffer, dispatching each segment on its first byte. The two
 * programmable contacts live in freeProgrammableContacts, reached by list index inside the class
 * and by 1-based contact number through the get/set accessors. rifInternData is the plain record
 * behind each programmable contact.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CreatorT2
{
[Serializable]
public class rifData
{
    private string destination;
    private int ibNumber;
    private Boolean activ;
    private TypeDictionary.ERelaisOpenerCloser contactOperation;
    private TypeDictionary.ERelaisOpenerCloser contactBatteryOperation;
    private TypeDictionary.ERelaisOpenerCloser contactFault;
    /// <summary>
    /// Index 0 holds contact number 1 and index 1 holds contact number 2. The accessors subtract
    /// one from the number, and the byte encoding and decoding read indices 0 and 1 directly, so
    /// the list must keep at least two entries.
    /// </summary>
    public List<rifInternData> freeProgrammableContacts;

    public string Destination
    {
        get { return destination; }
        set { destination = value; }
    }

    public int IBnumber
    {
        get { return ibNumber; }
        set { ibNumber = value; }
    }

    public bool Activ
    {
        get { return activ; }
        set { activ = value; }
    }

    public TypeDictionary.ERelaisOpenerCloser ContactOperation
    {
        get { return contactOperation; }
        set { contactOperation = value; }
    }

    public TypeDictionary.ERelaisOpenerCloser ContactBatteryOperation
    {
        get { return contactBatteryOperation; }
        set { contactBatteryOperation = value; }
    }

    public TypeDictionary.ERelaisOpenerCloser ContactFault
    {
        get { return contactFault; }
        set { contactFault = value; }
    }


    /// <summary>
    /// A fresh object has an empty destination, bus number 1, closing contacts for operation and
    /// battery operation, an opening contact for fault, and the two programmable contacts numbered
    /// 1 and 2.
    /// </summary>
    public rifData(Boolean isActiv)
    {
        destination = "";
        ibNumber = 1;
        activ = isActiv;
        contactOperation = TypeDictionary.ERelaisOpenerCloser.Schließer;
        contactBatteryOperation = TypeDictionary.ERelaisOpenerCloser.Schließer;
        contactFault = TypeDictionary.ERelaisOpenerCloser.Öffner;
        freeProgrammableContacts = new List<rifInternData>();
        freeProgrammableContacts.Add(new rifInternData(1));
        freeProgrammableContacts.Add(new rifInternData(2));              
    }

    /// <summary>
    /// contactNumber is 1-based. A value of 0, or one beyond the list's count, makes the List
    /// indexer throw ArgumentOutOfRangeException. The same applies to every get/set pair below.
    /// </summary>
    public TypeDictionary.ERelaisOpenerCloser getSwitchType(int contactNumber)
    {
        return freeProgrammableContacts[contactNumber-1].switchType;
    }
    public bool getChargeingFailureState(int contactNumber)
    {
        return freeProgrammableContacts[contactNumber-1].chargingFailure;
    }
    public bool getLuminOrCircuitState(int contactNumber)
    {
        return freeProgrammableContacts[contactNumber-1].luminaireOrCircuitFailure;
    }
    public bool getMainDBState(int contactNumber)
    {
        return freeProgrammableContacts[contactNumber - 1].mainDBfailure;
    }
    public bool getSubDBState(int contactNumber)
    {
        return freeProgrammableContacts[contactNumber - 1].subDBfailure;
    }
    public bool getBatteryOperationState(int contactNumber)
    {
        return freeProgrammableContacts[contactNumber - 1].batteryOperation;
    }
    public bool getComponentState(int contactNumber)
    {
        return freeProgrammableContacts[contactNumber - 1].componentFailure;
    }
    public bool getBlockedState(int contactNumber)
    {
        return freeProgrammableContacts[contactNumber - 1].blocked;
    }
    public bool getFanOperationState(int contactNumber)
    {
        return freeProgrammableContacts[contactNumber - 1].fanOperation;
    }
    public void setSwitchType(int contactNumber, TypeDictionary.ERelaisOpenerCloser sType)
    {
        freeProgrammableContacts[contactNumber - 1].switchType = sType;
    }
    public void setChargeingFailureState(int contactNumber, bool state)
    {
        freeProgrammableContacts[contactNumber - 1].chargingFailure = state;
    }
    public void setLuminOrCircuitState(int contactNumber, bool state)
    {
        freeProgrammableContacts[contactNumber - 1].luminaireOrCircuitFailure = state;
    }
    public void setMainDBState(int contactNumber, bool state)
    {
        freeProgrammableContacts[contactNumber - 1].mainDBfailure = state;
    }
    public void setSubDBState(int contactNumber, bool state)
    {
        freeProgrammableContacts[contactNumber - 1].subDBfailure = state;
    }
    public void setBatteryOperationState(int contactNumber, bool state)
    {
        freeProgrammableContacts[contactNumber - 1].batteryOperation = state;
    }
    public void setComponentState(int contactNumber, bool state)
    {
        freeProgrammableContacts[contactNumber - 1].componentFailure = state;
    }
    public void setBlockedState(int contactNumber, bool state)
    {
        freeProgrammableContacts[contactNumber - 1].blocked = state;
    }
    public void setFanOperationState(int contactNumber, bool state)
    {
        freeProgrammableContacts[contactNumber - 1].fanOperation = state;
    }

    /// <summary>
    /// Sets the one flag that matches contactType on the given 1-based contact. An ERelaisContacts
    /// value without a case leaves everything unchanged.
    /// </summary>
    public void setContactState(int contactNr, TypeDictionary.ERelaisContacts contactType, bool state)
    {
        switch (contactType)
        {
            case TypeDictionary.ERelaisContacts.Batteryoperation:
                freeProgrammableContacts[contactNr -1].batteryOperation = state;
                break;
            case TypeDictionary.ERelaisContacts.Blocked:
                freeProgrammableContacts[contactNr - 1].blocked = state;
                break;
            case TypeDictionary.ERelaisContacts.ChargeFailure:
                freeProgrammableContacts[contactNr - 1].chargingFailure = state;
                break;
            case TypeDictionary.ERelaisContacts.ExternModuleFailure:
                freeProgrammableContacts[contactNr - 1].componentFailure = state;
                break;
            case TypeDictionary.ERelaisContacts.Fancontrol:
                freeProgrammableContacts[contactNr - 1].fanOperation = state;
                break;
            case TypeDictionary.ERelaisContacts.LuminCircuitFailure:
                freeProgrammableContacts[contactNr - 1].luminaireOrCircuitFailure = state;
                break;
            case TypeDictionary.ERelaisContacts.MainDB:
                freeProgrammableContacts[contactNr - 1].mainDBfailure = state;
                break;
            case TypeDictionary.ERelaisContacts.SubDB:
                freeProgrammableContacts[contactNr - 1].subDBfailure = state;
                break;
            default:
                break;
        }
    }


    /// <summary>
    /// Returns an empty list for an inactive unit. Otherwise the three flags choose which parts go
    /// into the line: the bus number, the fixed contact types, and the programmable contact bytes.
    /// The destination is always written.
    /// </summary>
    public List<byte> getConfigByteList(bool programmableContacts, bool openCloserContacts, bool busNr)
    {
        List<byte> dataSet = new List<byte>();
        if (!Activ)
        {
            return dataSet;
        }
        CLineRIF line2Write = new CLineRIF(1);

        if (Activ)
            line2Write.WrAktiv(1);
        else
            line2Write.WrAktiv(0);

        // The int is cast to byte, so in an unchecked context only its low 8 bits are kept; for
        // example, 257 becomes 1.
        if(busNr)
            line2Write.WrIbNr((byte)IBnumber);

        line2Write.WrZielort(Destination);

        
        if (openCloserContacts)
        {
            // Each enum is written as its underlying numeric value.
            line2Write.WrKontakt1((byte)contactOperation);
            line2Write.WrKontakt2((byte)contactBatteryOperation);
            line2Write.WrKontakt3((byte)contactFault);
        }
        if (programmableContacts)
        {
            for (int i = 0; i <= 1; i++)
            {
                rifInternData tmp = freeProgrammableContacts[i];

                // Both status bytes start at 128 with bit 7 set, and each flag ORs a low bit into
                // them. For example, an Öffner contact with chargingFailure and blocked gives
                // 128|0x01|0x02|0x04 = 135, and batteryOperation alone in the second byte gives
                // 128|0x04 = 132.
                byte byteState1 = 128;
                byte byteState2 = 128;
                if (tmp.switchType == TypeDictionary.ERelaisOpenerCloser.Öffner)
                    byteState1 |= 0x01;
                if (tmp.chargingFailure)
                    byteState1 |= 0x02;
                if (tmp.blocked)
                    byteState1 |= 0x04;
                if (tmp.fanOperation)
                    byteState1 |= 0x08;
                if (tmp.subDBfailure)
                    byteState1 |= 0x10;
                if (tmp.mainDBfailure)
                    byteState1 |= 0x20;

                if (tmp.luminaireOrCircuitFailure)
                    byteState2 |= 0x01;
                if (tmp.componentFailure)
                    byteState2 |= 0x02;
                if (tmp.batteryOperation)
                    byteState2 |= 0x04;
                // Contact index 0 goes to the Kontakt4 field and index 1 to Kontakt5, matching the
                // '4' and '5' keys that processConfigData decodes.
                if (i == 0)
                    line2Write.WrKontakt4(byteState1, byteState2);
                else
                    line2Write.WrKontakt5(byteState1, byteState2);
            }
        }

        dataSet.AddRange(line2Write.aL);


        return dataSet;
    }

    /// <summary>
    /// Each pass takes the bytes up to the next tab, which leaves index on that tab, then steps
    /// past it. A segment that meets a newline before a tab comes back empty. index then creeps
    /// forward one byte per pass until it passes the newline, so that segment is discarded.
    /// Trailing bytes with no tab after them are never returned.
    /// </summary>
    public void processConfigData(byte[] data, TypeDictionary.EDeviceType devType)
    {
        int index = 0;
        while (index < data.Length)
        {
            byte[] configLine = getNextDataSet(ref index, data);
            index++; // skip seperator            

            if (configLine.Length == 0)
            {
                continue;
            }
            try
            {
                // A segment holds its key in byte 0 and its value from byte 2 on; byte 1 is not
                // read. Numeric values carry an offset of 128, so a raw 130 under 'B' gives bus
                // number 2, and 'A' is active only for exactly 129. The keys 'K' and '6' are
                // accepted and ignored, and unknown keys fall through.
                switch (configLine[0])
                {
                    case (byte)'K':
                        break;
                    case (byte)'A':
                        if (configLine[2] == 129)
                            Activ = true;
                        else
                            Activ = false;
                        break;
                    case (byte)'B':
                        IBnumber = configLine[2] - 128;
                        break;
                    case (byte)'Z':
                        // Only CLS_Fusion devices decode the destination as UTF-8. Other device
                        // types use Encoding.Default, whose code page depends on the runtime and
                        // system.
                        if (devType == TypeDictionary.EDeviceType.CLS_Fusion)
                            Destination = System.Text.Encoding.UTF8.GetString(configLine, 2, configLine.Length - 2);
                        else
                            Destination = System.Text.Encoding.Default.GetString(configLine, 2, configLine.Length - 2);
                        break;
                    case (byte)'1':
                        // Removes the 128 offset before the cast. For example, 129 yields the enum
                        // member whose underlying value is 1.
                        contactOperation = (TypeDictionary.ERelaisOpenerCloser)(configLine[2] - 128);
                        break;
                    case (byte)'2':
                        contactBatteryOperation = (TypeDictionary.ERelaisOpenerCloser)(configLine[2] - 128);
                        break;
                    case (byte)'3':
                        contactFault = (TypeDictionary.ERelaisOpenerCloser)(configLine[2] - 128);
                        break;
                    case (byte)'4':
                        setFreeProgrammableContactsFromConfig(0, configLine);
                        break;
                    case (byte)'5':
                        setFreeProgrammableContactsFromConfig(1, configLine);
                        break;
                    case (byte)'6':
                        break;
                }
            }
            catch (Exception ex)
            {
                // A segment too short for the byte being read throws IndexOutOfRangeException. The
                // message box is titled with the key character plus " RIFData", and parsing then
                // carries on with the next segment.
                System.Windows.Forms.MessageBox.Show(ex.Message, (char)configLine[0] + " RIFData");
            }
        }
    }

    /// <summary>
    /// Joins every field without separators. Enums add their member names, numbers their decimal
    /// text, and bools "True" or "False". Both programmable contacts are included in list order.
    /// </summary>
    public string GetConfigAsString()
    {
        string t = "";
        t += destination;
        t += ibNumber;
        t += activ.ToString();
        t += contactOperation;
        t += contactBatteryOperation;
        t += contactFault;
        foreach (rifInternData t1 in freeProgrammableContacts)
        {
            t += t1.batteryOperation.ToString();
            t += t1.blocked.ToString();
            t += t1.chargingFailure.ToString();
            t += t1.componentFailure.ToString();
            t += t1.fanOperation.ToString();
            t += t1.luminaireOrCircuitFailure.ToString();
            t += t1.mainDBfailure.ToString();
            t += t1.number;
            t += t1.subDBfailure.ToString();
            t += t1.switchType;
        }

        return t;
    }

    /// <summary>
    /// Scans from index and collects bytes until a tab (byte 9). On a tab it returns what it
    /// collected and moves index onto the tab. If a newline comes first, or the data ends with no
    /// tab, it returns an empty array and leaves index where it was.
    /// </summary>
    private byte[] getNextDataSet(ref int index, byte[] data)
    {
        byte[] dataSetEcho = new byte[0];
        int length = data.Length;
        if (index < length)
        {
            List<byte> dataSet = new List<byte>();
            for (int i = index; i < length; i++)
            {
                if (data[i] == '\n')
                {
                    return new byte[0];
                }
                else if (data[i] == (byte)9)    // separator
                {
                    dataSetEcho = dataSet.ToArray();
                    index = i;
                    break;
                }
                else
                {
                    dataSet.Add(data[i]);
                }
            }
        }

        return dataSetEcho;
    }

    /// <summary>
    /// nr is the 0-based list index. Each flag is read through the bitN helper whose number matches
    /// the mask getConfigByteList uses for it: chargingFailure from bit1 and mask 0x02, and
    /// luminaireOrCircuitFailure from bit0 of the second byte and mask 0x01. Bits 6 and 7 are not
    /// read.
    /// </summary>
    private void setFreeProgrammableContactsFromConfig(int nr, byte[] data){
        rifInternData tmp = freeProgrammableContacts[nr];

        if (BitFkt8.bit0(data[2]))
            tmp.switchType = TypeDictionary.ERelaisOpenerCloser.Öffner;
        else
            tmp.switchType = TypeDictionary.ERelaisOpenerCloser.Schließer;
        tmp.chargingFailure = BitFkt8.bit1(data[2]);
        tmp.blocked = BitFkt8.bit2(data[2]);
        tmp.fanOperation = BitFkt8.bit3(data[2]);
        tmp.subDBfailure = BitFkt8.bit4(data[2]);
        tmp.mainDBfailure = BitFkt8.bit5(data[2]);

        tmp.luminaireOrCircuitFailure = BitFkt8.bit0(data[3]);
        tmp.componentFailure = BitFkt8.bit1(data[3]);
        tmp.batteryOperation = BitFkt8.bit2(data[3]);
    }
}



/// <summary>
/// Settings of one programmable contact. It starts as Öffner with every flag false. number is
/// stored and printed by GetConfigAsString, but rifData finds a contact by list position, not by
/// this field.
/// </summary>
[Serializable]
public class rifInternData
{    
    public TypeDictionary.ERelaisOpenerCloser switchType;   
    public int number;
    public bool chargingFailure;
    public bool luminaireOrCircuitFailure;
    public bool mainDBfailure;
    public bool subDBfailure;
    public bool batteryOperation;
    public bool componentFailure;
    public bool blocked;
    public bool fanOperation;    

    public rifInternData(int nr)
    {
        switchType = TypeDictionary.ERelaisOpenerCloser.Öffner;
        number = nr;
        chargingFailure = false;
        luminaireOrCircuitFailure = false;
        mainDBfailure = false;
        subDBfailure = false;
        batteryOperation = false;
        componentFailure = false;
        blocked = false;
        fanOperation = false;
    }
}
}
