/*
 * Holds the link settings of one external component (LSA3, LSA8, DPUE, TLS or TLS5) and converts
 * them to and from device data. The constructors seed defaults and an IB number chosen by
 * component and device type. GetConfigByteList turns the settings into bytes through the CLine
 * writer classes, and ProcessConfigData fills them back in from a stream of tab-terminated byte
 * records. Setting one of IB1..IB3 to true updates IB through setters that share the doChanges
 * guard so they do not re-trigger each other, while the CAN and Sender setters recompute ShowIB.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace CreatorT2
{
    [Serializable]
    public class LinkData
    {
        /// <summary>
        /// Backing field for IB; it starts at 0, which the second constructor keeps for TLS and
        /// TLS5 because its switch gives them no IB.
        /// </summary>
        private int _ib=0;
        private bool _can=false;
        private bool _sender=false;
        private bool _ib1=false;
        private bool _ib2=false;
        private bool _ib3=false;

        public TypeDictionary.EComponentType ExternComponent { get; set; }  //set with constructor
        public bool AllChannelsLinked { get; set;}
        public int SelectedChannel { get; set;}
        public bool Invert { get; set;}
        public int DimmLvl { get; set;} //10 default 
        public bool Activ { get; set;}
        public int ComponentNumber { get; set;}  //set with constructor
        public string Destination { get; set;}

        /// <summary>
        /// Plain store: assigning IB does not update IB1..IB3, so the constructors, ResetMe and
        /// record parsing leave those flags as they were.
        /// </summary>
        public int IB {
            get { 
                return _ib;   
            }
            set { 
                _ib = value; 
            }
        }
        public bool NAUV { get; set;}
        /// <summary>
        /// Setting CAN recomputes ShowIB, so ShowIB follows CAN without any extra call.
        /// </summary>
        public bool CAN
        {
            get { 
                return _can;   
            }
            set { 
                _can = value; 
                CheckIBVisibility();
            }
        }
        public int CANAdr { get; set;}
        /// <summary>
        /// Recomputes ShowIB like CAN, but only while doChanges is true. The field initializer
        /// makes it true before any constructor body runs, so the constructors' Sender assignment
        /// does set ShowIB.
        /// </summary>
        public bool Sender
        {
            get { 
                return _sender;   
            }
            set {
                _sender = value; 

                    if (doChanges)
                        CheckIBVisibility();
            }
        }
        public bool DERarrowLeft { get; set;}
        public bool DERarrowRight { get; set;}
        public bool DERarrowDown { get; set;}
        public bool DERarrowUp { get; set; }
        public bool DERcross { get; set;}
        public bool DERblinking { get; set; }
        public bool DERpictogram { get; set;}
        public bool DERreserve { get; set;}
        public bool DERflash { get; set; }

        public int TlsTime { get; set;}

        /// <summary>
        /// Setting IB1 to true makes IB 1 and clears IB2 and IB3 through CheckIB1BoolValues.
        /// Setting it to false only stores the flag and leaves IB unchanged.
        /// </summary>
        public bool IB1
        {
            get => _ib1;
            set
            {
                _ib1 = value;
                    CheckIB1BoolValues();
            }
        }

        public bool IB2
        {
            get => _ib2;
            set
            {
                _ib2 = value;
                    CheckIB2BoolValues();
            }
        }

        public bool IB3
        {
            get => _ib3;
            set
            {
                _ib3 = value;
                    CheckIB3BoolValues();
            }
        }

        public string ComponentNameAsString { get; set;}
        public bool ShowIB { get; set;}

        public int PictureNumber { get; set; }
        public bool PictureCustom { get; set; }

        /// <summary>
        /// Re-entry guard shared by the CheckIB methods and the Sender setter. While it is false,
        /// the nested IB-flag setters only store their value, which stops IB1, IB2 and IB3 from
        /// cascading back into each other.
        /// </summary>
        bool doChanges=true;


        /// <summary>
        /// Builds an active link with an EMPTY component type, IB 0 and picture number 256. Because
        /// the type is EMPTY, ComponentNameAsString is empty and GetConfigByteList returns an empty
        /// list.
        /// </summary>
        public LinkData(int compNr)
        {
            ExternComponent = TypeDictionary.EComponentType.EMPTY; 
            AllChannelsLinked = false;
            SelectedChannel = 0;
            Invert = false;
            DimmLvl = 10;
            Activ = true;
            CAN = false;
            Destination = "";
            IB=0; 
            NAUV=false;
            ComponentNumber= 0;
            DERarrowLeft =false;
            DERarrowRight =false;
            DERarrowDown =false;
            DERcross =false;
            DERblinking = false;
            DERpictogram =false;
            DERreserve=false;
            DERflash =false;
            TlsTime=1;
            CANAdr=0;
            Sender=false;
            PictureNumber = 256;
            PictureCustom = false;

            SetComponentTypeAsString();
        }

        /// <summary>
        /// Builds an inactive link for component compNr of type cType on device devType, then picks
        /// the IB number from the type and the device.
        /// </summary>
        public LinkData(int compNr, TypeDictionary.EComponentType cType, TypeDictionary.EDeviceType devType)
        {
            ExternComponent = cType;
            AllChannelsLinked = false;
            SelectedChannel = 0;
            Invert = false;
            DimmLvl = 10;
            Activ = false;
            Destination =  "";
            NAUV=false;
            ComponentNumber=compNr;
            DERarrowLeft =false;
            DERarrowRight =false;
            DERarrowDown =false;
            DERcross =false;
            DERblinking=false;
            DERpictogram =false;
            DERreserve=false;
            DERflash =false;
             TlsTime=1;
            CANAdr=0;
            Sender=false;
            PictureNumber = 0;
            PictureCustom =false;

            SetComponentTypeAsString();

            TlsTime = 1;

            // LSA3 and DPUE get IB 2, and TLS and TLS5 keep 0. LSA8 gets 1, or 2 on a CLS_Fusion
            // device when compNr is above 1; for example, LSA8 with compNr 3 on CLS_Fusion ends
            // with IB 2.
            switch (cType)
            {
                case TypeDictionary.EComponentType.LSA3:
                    IB = 2;
                    break;
                case TypeDictionary.EComponentType.DPUE:
                    IB = 2;
                    break;
                case TypeDictionary.EComponentType.LSA8:
                    IB = 1;
                    if (devType == TypeDictionary.EDeviceType.CLS_Fusion)
                        if (compNr > 1)
                            IB = 2;
                    break;
                case TypeDictionary.EComponentType.TLS:
                    break;
                case TypeDictionary.EComponentType.TLS5:
                    break;
            }
            // A CPS48 device overrides the switch, so every type, TLS included, ends with IB 1
            // there.
            if (devType == TypeDictionary.EDeviceType.CPS48)
                IB = 1;
        }
        /// <summary>
        /// Concatenates the fields with no separator; for example, Destination "X", Activ true, IB
        /// 2 and ComponentNumber 1 give "XTrue21".
        /// </summary>
        public string GetLSA3ConfigAsString()
        {
            string conf = "";
            conf += Destination;
            conf += Activ.ToString();
                conf += IB;
            conf += ComponentNumber;

            return conf;
        }
        /// <summary>
        /// Same as the LSA3 form, with NAUV's "True" or "False" inserted before the component
        /// number.
        /// </summary>
        public string GetLSA8ConfigAsString()
        {
            string conf = "";
            conf += Destination;
            conf += Activ.ToString();
                conf+=IB;
            conf += NAUV.ToString();
            conf += ComponentNumber;

            return conf;
        }
        public string GetDPUEConfigAsString()
        {
            string conf = "";
            conf += Destination;
            conf += Activ.ToString();
                conf+=IB;
            conf += ComponentNumber;

            return conf;
        }
        public string GetTLSConfigAsString()
        {
            string conf = "";
            conf += Destination;
            conf += Activ.ToString();
                conf+=IB;
            conf += ComponentNumber;

            return conf;
        }


        void CheckIBValue()
        {
            Console.WriteLine("IB Number changed: " + IB + " " + doChanges);
            if (!doChanges)
                return;

            doChanges = false;

            switch (IB)
            {
                case 1:
                    IB1 = true;
                    IB2 = false;
                    IB3 = false;
                    break;
                case 2: 
                    IB2 = true;
                    IB1 = false;
                    IB3 = false;
                    break;
                case 3:
                    IB3 = true;
                    IB2 = false;
                    IB1 = false;
                    break;
            }

            doChanges = true;
        }
        void CheckIBBoolValues()
        {
            Console.WriteLine("IB-X state changed: " + IB1 + " " + IB2 + " " + IB3 + " " + doChanges);
            if (!doChanges)
                return;

            doChanges = false;
            if (IB1)
                IB = 1;
            if (IB2)
                IB = 2;
            if (IB3)
                IB = 3;

            doChanges = true;
        }
        /// <summary>
        /// Runs after IB1 is stored. With the guard open, it closes the guard, sets IB to 1 and
        /// clears IB2 and IB3, whose own checks then return early, and reopens it. A false IB1
        /// changes nothing else.
        /// </summary>
        void CheckIB1BoolValues()
        {
            Console.WriteLine("IB-1 state changed: " + IB1 + " " + IB2 + " " + IB3 + " " + doChanges);
            if (!doChanges)
                return;

            doChanges = false;

            if (IB1)
            {
                IB = 1;
                IB2 = false;
                IB3 = false;
            }

            doChanges = true;
        }
        /// <summary>
        /// Mirror of CheckIB1BoolValues for IB2; a true IB2 makes IB 2 and clears IB1 and IB3.
        /// </summary>
        void CheckIB2BoolValues()
        {
            Console.WriteLine("IB-2 state changed: " + IB1 + " " + IB2 + " " + IB3 + " " + doChanges);
            if (!doChanges)
                return;

            doChanges = false;

            if (IB2)
            {
                IB = 2;
                IB1 = false;
                IB3 = false;
            }

            doChanges = true;
        }
        /// <summary>
        /// Mirror of CheckIB1BoolValues for IB3; a true IB3 makes IB 3 and clears IB1 and IB2.
        /// </summary>
        void CheckIB3BoolValues()
        {
            Console.WriteLine("IB-3 state changed: " + IB1 + " " + IB2 + " " + IB3 + " " + doChanges);
            if (!doChanges)
                return;

            doChanges = false;

            if (IB3)
            {
                IB = 3;
                IB1 = false;
                IB2 = false;
            }

            doChanges = true;
        }
        /// <summary>
        /// The IB setting is hidden only for a CAN receiver (CAN on, Sender off); any other
        /// combination shows it.
        /// </summary>
        void CheckIBVisibility()
        {
            if (CAN && !Sender)
            {
                ShowIB = false;

            }
            else
            {
                ShowIB = true;

            }
        }
        /// <summary>
        /// Returns the type name for DPUE, LSA3 and LSA8 and an empty string for every other type,
        /// matching what SetComponentTypeAsString stores.
        /// </summary>
        public string GetComponentTypeAsString()
        {
            switch (ExternComponent)
            {
                case TypeDictionary.EComponentType.DPUE:
                    return  "DPUE";
                case TypeDictionary.EComponentType.LSA3:
                    return "LSA3";
                case TypeDictionary.EComponentType.LSA8:
                    return "LSA8";

            }
            return "";
        }
        void SetComponentTypeAsString()
        {
            switch (ExternComponent)
            {
                case TypeDictionary.EComponentType.DPUE:
                     ComponentNameAsString =  "DPUE";
                    break;
                case TypeDictionary.EComponentType.LSA3:
                    ComponentNameAsString = "LSA3";

                    break;
                case TypeDictionary.EComponentType.LSA8:
                    ComponentNameAsString = "LSA8";

                    break;
                default:
                    ComponentNameAsString = "";
                    break;
            }
        }
        /// <summary>
        /// A channel number above the type's channel count (3 for LSA3 and DPUE, 8 for LSA8) means
        /// all channels. For example, 4 on an LSA3 sets AllChannelsLinked and SelectedChannel 0,
        /// while 2 selects channel 2. Other types are left unchanged.
        /// </summary>
        public void SetComponentChannel(int channelNo)
        {
       
            TypeDictionary.EComponentType eType = ExternComponent;
            if (eType == TypeDictionary.EComponentType.LSA3 || eType == TypeDictionary.EComponentType.DPUE)
            {
                if (channelNo > 3)
                {
                    AllChannelsLinked = true;
                    SelectedChannel = 0;
                }else
                {
                    AllChannelsLinked= false;
                    SelectedChannel = channelNo;
                }
            }
            else if(eType == TypeDictionary.EComponentType.LSA8)
            {
                if (channelNo > 8)
                {
                    AllChannelsLinked = true;
                    SelectedChannel = 0;
                }else
                {
                    AllChannelsLinked= false;
                    SelectedChannel = channelNo;
                }

            }
        }

        /// <summary>
        /// Builds the configuration bytes for the component type. An inactive component, or a type
        /// outside the listed cases, gives an empty list rather than null. resetCAN clears the CAN
        /// settings on this object itself before the bytes are written, so the change persists; TLS
        /// and TLS5 ignore it.
        /// </summary>
        public List<byte> GetConfigByteList(bool resetCAN)
        {
       
            List<byte> byteList = new List<byte>();
            switch (ExternComponent)
            {
                case TypeDictionary.EComponentType.DPUE:
                    List<byte> tmpDPUE = GetParameterAsDPUE(resetCAN);
                    if(tmpDPUE!=null)
                        byteList.AddRange(tmpDPUE);
                    return byteList;
                case TypeDictionary.EComponentType.LSA3:
                    List<byte> tmpLSA3 = GetParameterAsLSA3(resetCAN);
                    if(tmpLSA3!=null)
                        byteList.AddRange(tmpLSA3);
                    return byteList;
                case TypeDictionary.EComponentType.LSA8:
                    List<byte> tmpLSA8 = GetParameterAsLSA8(resetCAN);
                    if(tmpLSA8!=null)
                        byteList.AddRange(tmpLSA8);
                    return byteList;
                case TypeDictionary.EComponentType.TLS:
                    List<byte> tmpTLS = GetParameterAsTLS();
                    if(tmpTLS!=null)
                        byteList.AddRange(tmpTLS);
                    return byteList;
                case TypeDictionary.EComponentType.TLS5:
                    List<byte> tmpTLS5 = GetParameterAsTLS();
                    if(tmpTLS5!=null)
                        byteList.AddRange(tmpTLS5);
                    break;
            }
            return byteList;
        }

        /// <summary>
        /// Returns null when inactive, so the caller adds nothing. Otherwise it writes the active,
        /// CAN and sender flags, IB, destination and CAN address into a line for this component
        /// number and returns that line's byte list.
        /// </summary>
        private List<byte> GetParameterAsLSA3(bool resetCAN)
        {
            if (!Activ)
                return null;

            if (resetCAN)
            {
                CAN = false;
                Sender = false;
                CANAdr = 0;

            }

            CLineLSA3 line = new CLineLSA3(ComponentNumber);

            line.WrAktiv((byte) (Activ ? 1 : 0), CAN,Sender);
            line.WrIbNr((byte) IB);
            line.WrZielort(Destination);
            line.WrCANData(CANAdr);

            return line.aL;
        }
        /// <summary>
        /// Like the LSA3 form, but NAUV is also passed with the active flags.
        /// </summary>
        private List<byte> GetParameterAsLSA8(bool resetCAN)
        {
            if (!Activ)
                return null;
            if (resetCAN)
            {
                CAN = false;
                Sender = false;
                CANAdr = 0;

            }

            CLineLSA8 line = new CLineLSA8(ComponentNumber);
            line.WrAktiv((byte)(Activ?1:0),NAUV,CAN , Sender);
            line.WrIbNr((byte) IB);
            line.WrZielort(Destination);
            line.WrCANData(CANAdr);

            return line.aL;
        }

        private List<byte> GetParameterAsDPUE(bool resetCAN)
        {
            if (!Activ)
                return null;

            if (resetCAN)
            {
                CAN = false;
                Sender = false;
                CANAdr = 0;
            }

            CLineDPÜ line = new CLineDPÜ(ComponentNumber);

            line.WrAktiv(Activ,CAN,Sender);
            line.WrIbNr((byte) IB);
            line.WrZielort(Destination);
            line.WrCANData(CANAdr);

            return line.aL;
        }

        /// <summary>
        /// TLS5 produces five lines numbered 1 to 5, each carrying the same TlsTime; TLS produces
        /// one line for ComponentNumber.
        /// </summary>
        private List<byte> GetParameterAsTLS()
        {
            if (!Activ)
                return null;

            List<byte> tmpList = new List<byte>();

            if (ExternComponent == TypeDictionary.EComponentType.TLS5)
            {
                int i = 1;
                for (int j = 0; j < 5; j++)
                {
                    CLineTLS lineTLS5 = new CLineTLS(i);
                    lineTLS5.WrInitialisationTime((byte) TlsTime);
                    i++;
                    tmpList.AddRange(lineTLS5.aL);
                }
            }
            else
            {
                CLineTLS line = new CLineTLS(ComponentNumber);

                if (Activ)
                {
                    line.WrInitialisationTime((byte) TlsTime);
                    tmpList.AddRange( line.aL);
                }
            }


            return tmpList;
        }


        /// <summary>
        /// Parses tab-terminated records from data into the properties. Each record starts with a
        /// tag byte, its value bytes begin at index 2, and numeric values carry an added 128.
        /// Unknown tags are ignored. An exception in one record is shown in a message box, and
        /// parsing carries on with the next record.
        /// </summary>
        public void ProcessConfigData(byte[] data, TypeDictionary.EDeviceType dType)
        {
            int i = 0;

            while (i < data.Length)
            {
                byte[] nextArray = GetNextDataSet(ref i, data);
                // GetNextDataSet leaves i on the tab that ended the record, so this steps past it.
                // When no record was returned, i is unchanged and this advances one byte, so a
                // line feed, or a final record without a closing tab, is skipped byte by byte.
                i++;

                if (nextArray.Length == 0) { continue; }

                try
                {
                    switch (nextArray[0])
                    {
                        case (byte)'K':
                            Activ = true;
                            break;
                        // The bit0 to bit3 readers of byte 2 supply Activ, NAUV, CAN and Sender;
                        // assigning CAN and Sender also updates ShowIB.
                        case (byte)'A':
                            Activ = BitFkt8.bit0(nextArray[2]);
                            NAUV = BitFkt8.bit1(nextArray[2]);
                            CAN = BitFkt8.bit2(nextArray[2]);
                            Sender = BitFkt8.bit3(nextArray[2]);
                            break;
                        case (byte)'B': //IB

                            if (ExternComponent == TypeDictionary.EComponentType.LSA8)
                                ProcessLSA8Data(nextArray, dType);
                            else if (ExternComponent == TypeDictionary.EComponentType.LSA3)
                                ProcessLSA3Data(nextArray, dType);
                            else if (ExternComponent == TypeDictionary.EComponentType.DPUE)
                                ProcessDPUEData(nextArray, dType);
                            break;
                        case (byte)'C':
                            // nextArray never holds a tab, so len is its full length.
                            int len = CheckLengthUntilTAB(nextArray, 0);

                            string hexString = "";
                            // Each value byte minus 128 becomes hex text that is prepended, so the
                            // first byte is the least significant digit: bytes 129, 130 give "21",
                            // i.e. CANAdr 33. A record with no value bytes leaves the text empty,
                            // int.Parse throws, and the catch reports it.
                            for (int k = 2; k < len; k++)
                            {
                                int tmpVal = (int)(nextArray[k] - (byte)128);
                                string tmpHex = tmpVal.ToString("X");

                                hexString = hexString.Insert(0, tmpHex);
                            }
                            CANAdr = Convert.ToInt32((int.Parse(hexString, System.Globalization.NumberStyles.HexNumber)));

                            break;
                        case (byte)'Z':

                            // Destination text runs from byte 2 to the record end. It is decoded
                            // as UTF-8 for CLS_Fusion and with the platform default encoding
                            // otherwise.
                            if (dType == TypeDictionary.EDeviceType.CLS_Fusion)
                                Destination = System.Text.Encoding.UTF8.GetString(nextArray, 2, nextArray.Length - 2);
                            else
                                Destination = System.Text.Encoding.Default.GetString(nextArray, 2, nextArray.Length - 2);
                            break;
                        case (byte)'T':

                            // The value is stored with 128 added and clamped to 1..15: byte 133
                            // gives 5, and byte 128 gives 0, which becomes 1.
                            TlsTime = (nextArray[2] - (byte)128);
                            if (TlsTime < 1)
                            {
                                TlsTime = 1;
                            }

                            if (TlsTime > 15)
                            {
                                TlsTime = 15;
                            }

                            break;
                    }
                }
                catch (Exception e)
                {
                    // A record too short for its tag, such as an 'A' record under three bytes,
                    // lands here. The caption shows the tag letter and the component type.
                    MessageBox.Show(e.Message, ((char)nextArray[0]) + " linkData " + ExternComponent);

                }
            }

        }

        /// <summary>
        /// Counts bytes from index up to the first tab or the array end.
        /// </summary>
        private int CheckLengthUntilTAB(byte[] array, int index)
        {
            int len = 0;
            int lenArray = array.Length;
            for (int i = index; i < lenArray; i++)
            {
                if (array[i] == (byte)9)
                {
                    break;
                }

                len++;
            }
            return len;
        }

        /// <summary>
        /// Outside CPS48, IB comes from byte 2 minus 128 (130 gives 2); on CPS48 it is forced to 1.
        /// </summary>
        private void ProcessLSA8Data(byte[] data, TypeDictionary.EDeviceType dType)
        {
            if(dType != TypeDictionary.EDeviceType.CPS48)
                IB = (int) (data[2] - (byte)128);
            else
                IB = 1;
        }
        /// <summary>
        /// The record's value is ignored: IB becomes 2, or 1 on CPS48.
        /// </summary>
        private void ProcessLSA3Data(byte[] data, TypeDictionary.EDeviceType dType)
        {
            if (dType != TypeDictionary.EDeviceType.CPS48)
                IB = 2;
            else
                IB = 1;
        }
        private void ProcessDPUEData(byte[] data, TypeDictionary.EDeviceType dType)
        {
            if (dType != TypeDictionary.EDeviceType.CPS48)
                IB = (int) (data[2] - (byte)128);
            else
                IB = 1;
        }

        /// <summary>
        /// Collects bytes from index up to the next tab and moves index onto that tab. A line feed
        /// met first, or no tab before the end, returns an empty array and leaves index where it
        /// was.
        /// </summary>
        private byte[] GetNextDataSet(ref int index, byte[] data)
        {
            byte[] tmp = new byte[0];
            int dataLength = data.Length;

            if (index < dataLength)
            {
                List<byte> tmpList = new List<byte>();

                for (int i = index; i < dataLength; i++)
                {
                    if (data[i] == 0x0a)
                    {
                        return new byte[0];
                    }

                    if (data[i] == 0x09)
                    {
                        tmp = tmpList.ToArray();
                        index = i;
                        break;
                    }
                    else
                    {
                        tmpList.Add(data[i]);
                    }
                }
            }

            return tmp;
        }

        /// <summary>
        /// Wraps this single object in a BindingSource typed as LinkData, so form controls can bind
        /// to its properties.
        /// </summary>
        public BindingSource GetLinkDataAsBindingSource()
        {
            BindingSource bSource = new BindingSource();
            bSource.DataSource = typeof(LinkData);

            bSource.Add(this);
            return bSource;
        }



        /// <summary>
        /// Restores the IB default and clears the CAN settings and the destination. LSA3 and LSA8
        /// get IB 1 for component 1 and 2 otherwise, DPUE gets 2, and other types keep their IB.
        /// Clearing CAN and Sender also sets ShowIB to true.
        /// </summary>
        public void ResetMe()
        {
            switch (ExternComponent)
            {
                case TypeDictionary.EComponentType.LSA3:
                case TypeDictionary.EComponentType.LSA8:
                    if (ComponentNumber == 1)
                    {
                        IB = 1;
                    }
                    else
                    {
                        IB = 2;
                    }
                break;
                case TypeDictionary.EComponentType.DPUE:
                    IB = 2;
                break;
            }

            CAN = false;
            Sender = false;
            CANAdr = 0;
            Destination = "";
        }
    }
}
