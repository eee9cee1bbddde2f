/*
 * Models one slot of a bus (IB) as a list of circuits whose count and circuit type follow from the
 * slot type, and converts the slot to and from the device configuration format. The constructor
 * and every change of PlaceType rebuild the list through InitCircuitList and AddCircuits, which
 * also forward each circuit's luminaire-count event to this slot's own event. GetConfigByteList
 * writes the slot line followed by the circuits' lines, while ProcessConfigData reads the
 * tab-ended records of a slot line back, splitting them with GetNextDataSet. In this class the
 * corruption flags are set only by SearchForCorruptLumins and cleared only by ResetCorruptState,
 * so a fresh check needs the reset first.
 */
namespace CreatorT2
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Funktionen der Objectklasse PlaceData: ein Einschubplatz (Platz) eines IB mit seinen Stromkreisen.
    /// Der Platztyp bestimmt Anzahl und Typ der Stromkreise.
    /// </summary>

    [Serializable()]
    public class PlaceData
    {
        #region Felder
        private int placeNr;
        private int busNr;
        private TypeDictionary.EPlaceType placeType;
        private string destination;
        private bool activ;
        /// <summary>
        /// Active state handed to circuits as they are created, so circuits rebuilt after a type
        /// change take over the last state set by ChangeCircuitStates instead of the default true.
        /// </summary>
        private bool circuitsActiv;
        #endregion

        #region Props
        public int PlaceNr
        {
            get { return placeNr; }
        }

        public int BusNr
        {
            get { return busNr; }
        }

        /// <summary>
        /// Platztyp; bei einem neuen Typ werden die Stromkreise des Einschubs neu angelegt
        /// </summary>
        public TypeDictionary.EPlaceType PlaceType
        {
            get { return placeType; }
            set
            {
                // Setting the same type returns early and keeps the existing circuits; any other
                // type discards the whole list, so the luminaires and settings of the previous
                // circuits are gone and the new circuits start with defaults.
                if (value == placeType)
                    return;
                placeType = value;
                InitCircuitList();
            }
        }

        public bool Activ
        {
            get { return activ; }
            set { activ = value; }
        }

        public string Destination
        {
            get { return destination; }
            set { destination = value; }
        }

        public int NumberOfCircuit
        {
            get { return circuitList.Count; }
        }

        /// <summary>
        /// This class sets IsCorrupt and IsReallyCorrupt together in SearchForCorruptLumins and
        /// clears them together in ResetCorruptState.
        /// </summary>
        public bool IsCorrupt { get; set; } = false;
        public bool IsReallyCorrupt { get; set; } = false;

        /// <summary>
        /// Replaced by a new list on each rebuild, so a list reference kept by a caller goes stale
        /// after PlaceType changes.
        /// </summary>
        public List<CircuitData> circuitList { get; private set; }
        #endregion

        #region Events

        /// <summary>
        /// Raised whenever any circuit of this slot reports a changed luminaire count; the
        /// circuit's sender argument is not passed on.
        /// </summary>
        public event UpdateLuminCounts _delUpdateLuminCounts;
        public delegate void UpdateLuminCounts();
        #endregion

        #region Konstruktor

        public PlaceData(TypeDictionary.EPlaceType type, int placeNr, int busNr)
        {
            this.placeNr = placeNr;
            this.busNr = busNr;
            placeType = type;
            destination = "";
            activ = true;
            // Must be set before InitCircuitList, which reads it through AddCircuits for every new
            // circuit.
            circuitsActiv = true;

            InitCircuitList();
        }

        private void InitCircuitList()
        {
            // A fresh list each time, so no circuit of a previous type remains.
            circuitList = new List<CircuitData>();

            // Several place types share one circuit layout; e.g. CP_2x3 and the four SU/J_SU 2x3A
            // variants each get two CP2x3 circuits, while CP_US_24V4x3 gets four CP24V circuits.
            switch (placeType)
            {
                case TypeDictionary.EPlaceType.CP_4x2:
                    AddCircuits(TypeDictionary.ECircuitType.CP4x2, 4);
                    break;
                case TypeDictionary.EPlaceType.CP_2x4:
                    AddCircuits(TypeDictionary.ECircuitType.CP2x4, 2);
                    break;
                case TypeDictionary.EPlaceType.CP_1x6:
                case TypeDictionary.EPlaceType.SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.SU_SV_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SKU_1x6A:
                case TypeDictionary.EPlaceType.J_SU_SV_1x6A:
                    AddCircuits(TypeDictionary.ECircuitType.CP1x6, 1);
                    break;
                case TypeDictionary.EPlaceType.CP_2x3:
                case TypeDictionary.EPlaceType.SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.SU_SV_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SKU_2x3A:
                case TypeDictionary.EPlaceType.J_SU_SV_2x3A:
                    AddCircuits(TypeDictionary.ECircuitType.CP2x3, 2);
                    break;
                case TypeDictionary.EPlaceType.CP_24V2x25:
                case TypeDictionary.EPlaceType.CP_US_24V2x25:
                    AddCircuits(TypeDictionary.ECircuitType.CP24V, 2);
                    break;
                case TypeDictionary.EPlaceType.CP_US_24V4x3:
                    AddCircuits(TypeDictionary.ECircuitType.CP24V, 4);
                    break;
                case TypeDictionary.EPlaceType.CP_CLS:
                    AddCircuits(TypeDictionary.ECircuitType.CLS, 4);
                    break;
                case TypeDictionary.EPlaceType.CP_DER:
                case TypeDictionary.EPlaceType.CP_US_DER:
                    AddCircuits(TypeDictionary.ECircuitType.CP220VDER, 1);
                    break;
                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                    AddCircuits(TypeDictionary.ECircuitType.CPFusion, 2);
                    break;
                case TypeDictionary.EPlaceType.CF_4x1A:
                    AddCircuits(TypeDictionary.ECircuitType.CPFusion, 4);
                    break;
                case TypeDictionary.EPlaceType.CF_1x5A:
                    AddCircuits(TypeDictionary.ECircuitType.CPFusion, 1);
                    break;
                case TypeDictionary.EPlaceType.CLS_Fusion_2x3:
                    AddCircuits(TypeDictionary.ECircuitType.CLS_Fusion, 2);
                    break;
                case TypeDictionary.EPlaceType.IB_Activ_Strang:
                    AddCircuits(TypeDictionary.ECircuitType.EB_ONE, 1);
                    break;
                case TypeDictionary.EPlaceType.NEA_300BAUD:
                    AddCircuits(TypeDictionary.ECircuitType.NEA_300BAUD, 1);
                    break;
                case TypeDictionary.EPlaceType.NEA_1200BAUD:
                    AddCircuits(TypeDictionary.ECircuitType.NEA_1200BAUD, 1);
                    break;
                default: // EMPTY, Belegt, INOWEB, RTG: keine Stromkreise
                    break;
            }
        }

        private void AddCircuits(TypeDictionary.ECircuitType cType, int count)
        {
            // Circuits are numbered from 1 up to count, matching the 1-based lookup in GetCircuit;
            // every new circuit starts in Joker mode with single monitoring and subscribes its
            // event to this slot.
            for (int nr = 1; nr <= count; nr++)
            {
                CircuitData circuit = new CircuitData(cType, TypeDictionary.EOperationMode.Joker, TypeDictionary.ECircuitMonitoringType.SingleMonitoring, nr, circuitsActiv);
                circuit._delUpdateLuminCounts += Circuit__delUpdateLuminCounts;
                circuitList.Add(circuit);
            }
        }

        private void Circuit__delUpdateLuminCounts(object sender)
        {
            _delUpdateLuminCounts?.Invoke();
        }
        #endregion

        #region Funktionen
        public CircuitData GetCircuit(int nr)
        {
            // Numbers are 1-based: for a CP_4x2 slot nr 1 to 4 maps to indexes 0 to 3, while 0, 5
            // or any nr on a slot without circuits gives null.
            if (nr < 1 || nr > circuitList.Count)
                return null;
            return circuitList[nr - 1];
        }

        public int GetCircuitCount()
        {
            return circuitList.Count;
        }

        public float GetCurrentForThisPlace()
        {
            // Total current of the slot as the sum over its circuits; 0 for types that fall into
            // the default case and have no circuits.
            float sumCurrent = 0.0f;
            foreach (CircuitData circuit in circuitList)
                sumCurrent += circuit.GetCurrentForThisCircuit();
            return sumCurrent;
        }

        public bool IsFusionPlace()
        {
            // Only the four CF_ types return true; every other type, CLS_Fusion_2x3 included,
            // returns false.
            switch (placeType)
            {
                case TypeDictionary.EPlaceType.CF_2x25:
                case TypeDictionary.EPlaceType.CF_2x25_US:
                case TypeDictionary.EPlaceType.CF_4x1A:
                case TypeDictionary.EPlaceType.CF_1x5A:
                    return true;
            }
            return false;
        }

        public void ChangeCircuitStates(bool state)
        {
            // Stored first so that circuits created later by a type change take over the same
            // state.
            circuitsActiv = state;
            foreach (CircuitData circuit in circuitList)
                circuit.Activ = state;
        }

        public void DeleteAllLumins()
        {
            foreach (CircuitData circuit in circuitList)
                circuit.DeleteAllLumins();
        }

        public void ResetCorruptState()
        {
            IsCorrupt = false;
            IsReallyCorrupt = false;
            foreach (CircuitData circuit in circuitList)
            {
                circuit.CorruptAddresses = false;
                circuit.CorruptInnerAddresses = false;
                circuit.ResetCorruptLuminStates();
            }
        }

        public void SearchForCorruptLumins()
        {
            // Sets both flags when any circuit's CheckLuminaires returns true but never clears
            // them, so without a prior ResetCorruptState an earlier result stays set.
            foreach (CircuitData circuit in circuitList)
            {
                if (circuit.CheckLuminaires())
                {
                    IsCorrupt = true;
                    IsReallyCorrupt = true;
                }
            }
        }

        /// <summary>
        /// Platzzeile ('KP') und die Zeilen der Stromkreise mit ihren Leuchten
        /// </summary>
        public List<byte> GetConfigByteList(TypeDictionary.EDeviceType devType)
        {
            var byteList = new List<byte>();

            // The slot line comes first, then each circuit's lines in list order; the type is
            // written as its enum value and the active flag as 1 or 0.
            CLinePlatz cLinePlatz = new CLinePlatz(placeNr, placeType, devType);
            cLinePlatz.WrTyp((byte)placeType);
            cLinePlatz.WrAktiv(activ ? (byte)1 : (byte)0);
            cLinePlatz.WrIbNr((byte)busNr);
            cLinePlatz.WrZielort(destination);
            byteList.AddRange(cLinePlatz.aL);

            foreach (CircuitData circuit in circuitList)
                byteList.AddRange(circuit.GetConfigByteList(devType));

            return byteList;
        }

        public string GetConfigAsString()
        {
            // Joins the fields and the circuits' strings with no separators, e.g. place 1 on bus 2
            // begins with "12", followed by the type name and "True" or "False".
            string config = "";

            config += placeNr;
            config += busNr;
            config += placeType;
            config += activ.ToString();
            config += destination;

            foreach (CircuitData circuit in circuitList)
                config += circuit.GetConfigAsString();

            return config;
        }

        /// <summary>
        /// Auswertung der Platzzeile ('KP'); Platz- und IB-Nummer wertet DeviceConfig aus
        /// </summary>
        public void ProcessConfigData(byte[] data, TypeDictionary.EDeviceType devType)
        {
            // The data holds records, each ended by a tab; a record has its key byte at index 0
            // and its value from index 2 on.
            int index = 0;
            while (index < data.Length)
            {
                byte[] valueList = GetNextDataSet(ref index, data);
                // Steps over the tab that ended the record, or one byte forward when
                // GetNextDataSet found no record and left index unchanged.
                index++;

                // Records without a value byte at index 2 are skipped.
                if (valueList.Length <= 2)
                    continue;

                try
                {
                    switch (valueList[0])
                    {
                        case (byte)'T':
                            // Numeric values are stored offset by 128, e.g. byte 129 gives value
                            // 1; assigning through PlaceType rebuilds the circuits when the type
                            // differs.
                            PlaceType = (TypeDictionary.EPlaceType)(valueList[2] - 128);
                            break;

                        case (byte)'A':
                            // Only a stored value of 1 (byte 129) counts as active; any other
                            // value clears the flag.
                            Activ = (valueList[2] - 128) == 1;
                            break;

                        case (byte)'Z':
                            // The text runs from index 2 to the record's end; CLS_Fusion devices
                            // decode it as UTF-8, other devices with the default encoding.
                            Destination = (devType == TypeDictionary.EDeviceType.CLS_Fusion ? Encoding.UTF8.GetString(valueList, 2, valueList.Length - 2) : Encoding.Default.GetString(valueList, 2, valueList.Length - 2));
                            break;

                        default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    // A failing record is reported with its key character in the caption, and
                    // parsing goes on with the next record.
                    MessageBox.Show(e.Message, ((char)valueList[0]) + " " + "placeData");
                }
            }
        }

        private byte[] GetNextDataSet(ref int index, byte[] data)
        {
            // Collects bytes from index up to the next tab; on success it moves index onto that
            // tab and returns the bytes before it. A newline met first, or reaching the end
            // without a tab, returns an empty array and leaves index unchanged.
            byte[] dataValues = new byte[0];
            int maxLength = data.Length;

            if (index < maxLength)
            {
                List<byte> byteList = new List<byte>();

                for (int j = index; j < maxLength; j++)
                {
                    if (data[j] == 0x0A)
                    {
                        return new byte[0];
                    }

                    if (data[j] == 0x09)
                    {
                        dataValues = byteList.ToArray();
                        index = j;
                        break;
                    }

                    byteList.Add(data[j]);
                }
            }

            return dataValues;
        }
        #endregion
    }
}
