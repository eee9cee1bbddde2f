/*
 * Holds one lighting circuit's settings, its luminaires ordered by LuminNr and up to three
 * component links, and turns them into a configuration byte stream and back. Luminaires enter
 * through AddLuminaire, which places them by number, subscribes to their current-change event,
 * reruns the duplicate-address check and raises _delUpdateLuminCounts. GetConfigByteList writes
 * the circuit record and then every luminaire's own bytes. ProcessConfigData reads tab-ended
 * records keyed by a leading letter and then fills the False* fields for later display. The
 * circuit type fixed in the constructor decides how many links exist, which operation modes the
 * OperationMode setter accepts and whether luminaire addresses are checked for duplicates.
 */
namespace CreatorT2
{
    using CreatorT2.Controller;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows.Forms;
    using static CreatorT2.luminaireData;

    /// <summary>
    /// Projekt: Parametrierung LIV + FLD
    /// Funktionen der Objectklasse CircuitData: Erstellen, Speichern des Stromkreises...
    /// </summary>

    [Serializable()]
    public class CircuitData
    {
        #region Felder
        /// <summary>
        /// Assigned only by the constructor; it is written into the CLineSk record and into each
        /// row returned by GetIndividuelAddresses.
        /// </summary>
        private int circuitNr;
        private string destination;
        private int individualAddress;
        /// <summary>
        /// Defaults to 50 in InitCircuitWithDefaultValues, is read from a 'P' record and is written
        /// as a byte only when monitoringType is CircuitMonitoring.
        /// </summary>
        private int currentDeviation;

        /// <summary>
        /// Backing field of OperationMode; the constructor and InitCircuit assign it directly,
        /// while the property setter only stores values that CheckSwitchType allows for
        /// circuitType.
        /// </summary>
        private TypeDictionary.EOperationMode switchType;
        /// <summary>
        /// Fixed at construction; it decides the number of component links, the accepted operation
        /// modes, whether addresses are checked and which record layout GetConfigByteList writes.
        /// </summary>
        private TypeDictionary.ECircuitType circuitType;
        private TypeDictionary.ECircuitMonitoringType monitoringType;

        private bool activ;
        /// <summary>
        /// Holds the same total as luminCurrent, refreshed whenever a luminaire subscribed through
        /// AddLuminaire reports a current change.
        /// </summary>
        private float currentConsumption;
        /// <summary>
        /// Rebuilt by CheckLuminaires with every luminaire whose individual address occurs more
        /// than once, so every luminaire that shares an address appears in it.
        /// </summary>
        private List<luminaireData> corruptluminList;
        #endregion

        #region Props
        public int CircuitNr
        {
            get { return circuitNr; }
            set { }
        }

        public string Destination
        {
            get { return destination; }
            set { destination = value; }
        }

        public int IndividualAddress
        {
            get { return individualAddress; }
            set { individualAddress = value; }
        }

        public int CurrentDeviation
        {
            get { return currentDeviation; }
            set { currentDeviation = value; }
        }

        public TypeDictionary.EOperationMode OperationMode
        {
            get { return switchType; }
            set { if (CheckSwitchType(value)) switchType = value; }
        }

        public TypeDictionary.ECircuitType CircuitType
        {
            get { return circuitType; }
            set { }
        }

        public TypeDictionary.ECircuitMonitoringType MonitoringType
        {
            get { return monitoringType; }
            set {monitoringType = value; }
        }

        public bool Activ
        {
            get { return activ; }
            set { activ = value; }
        }

        public float CurrentConsumption
        {
            get { return currentConsumption; }
            set { }
        }

        public List<luminaireData> CorruptluminList
        {
            get { return corruptluminList; }
            set { }
        }

        /// <summary>
        /// Set by CheckLuminaires, which clears both flags at the start of every run;
        /// CorruptAddresses is true when corruptluminList is non-empty.
        /// </summary>
        public bool CorruptAddresses { get; set; } = false;
        public bool CorruptInnerAddresses { get; set; } = false;

        /// <summary>
        /// Created once in the constructor; it holds LinkData entries 1 to 3 for CP4x2, CP2x4,
        /// CP1x6 and CP2x3 circuits and none for other types, with link N always at index N - 1.
        /// </summary>
        public List<LinkData> componentLinkList { get; }
        /// <summary>
        /// AddLuminaire keeps it in ascending LuminNr order; most members read it without a null
        /// check.
        /// </summary>
        public List<luminaireData> luminList { get; set; }

        /// <summary>
        /// Recomputed as a full sum on every reported current change, and it counts inactive
        /// luminaires too, unlike GetCurrentForThisCircuit.
        /// </summary>
        private float luminCurrent = 0f;
        public float LuminCurrent
        {
            get { return luminCurrent; }
            set { }
        }

        /// <summary>
        /// When true, a CP24V circuit is treated as having no individual luminaire addresses, which
        /// turns off both duplicate checks for it.
        /// </summary>
        private bool oldPlace = false;
        public bool OldPlace
        {
            get { return oldPlace; }
            set { oldPlace = value; }
        }

        /// <summary>
        /// Results of the last ProcessConfigData run: FalseOperationModeData comes from
        /// CheckSwitchTypeState after an 'S' record, FalseMonitoringData is set only for CPS48
        /// devices, and FalseLinkData holds one text line for each link that was rejected.
        /// </summary>
        public bool FalseOperationModeData = false;
        public bool FalseMonitoringData = false;
        public string FalseLinkData = "";
        #endregion

        #region Events

        /// <summary>
        /// Raised with this circuit as sender after AddLuminaire, DeleteLuminaire and
        /// DeleteAllLumins, and also when DeleteLuminaire found nothing to remove.
        /// </summary>
        public event UpdateLuminCounts _delUpdateLuminCounts;
        public delegate void UpdateLuminCounts(object sender);
        #endregion

        #region Konstruktor

        public CircuitData(TypeDictionary.ECircuitType type, TypeDictionary.EOperationMode sType, TypeDictionary.ECircuitMonitoringType mType, int nr, bool circuitsActiv)
        {
            // circuitType must be set before InitCircuitWithDefaultValues runs, because
            // InitComponentLinkList sizes the link list from it.
            circuitType = type;
            circuitNr = nr;
            this.Activ = circuitsActiv;

            // Assigned to the fields directly, so an operation mode that CheckSwitchType would
            // reject is still kept here.
            switchType = sType;
            monitoringType = mType;
            // Must exist before InitComponentLinkList, which appends to it; the property has no
            // setter, so this is the only place the list is created.
            componentLinkList = new List<LinkData>();

            InitCircuitWithDefaultValues();
        }

        private void InitCircuitWithDefaultValues()
        {
            // Replaces any luminaire list with an empty one; the other defaults are an empty
            // destination, address 0 and a deviation of 50.
            luminList = new List<luminaireData>();

            destination = "";
            IndividualAddress = 0;
            currentDeviation = 50;

            InitComponentLinkList();

            corruptluminList = new List<luminaireData>();
        }
        #endregion

        #region Funktionen
        /// <summary>
        /// Each of the three monitoring values maps to a text, two of them in the language
        /// GlobalVar.Sprache; any other value returns an empty string.
        /// </summary>
        public string GetMonitoringText()
        {
            string mText = "";

            if (monitoringType == TypeDictionary.ECircuitMonitoringType.CircuitMonitoring)
                mText = CTexte.Dict_Stromkreis[GlobalVar.Sprache];

            if (monitoringType == TypeDictionary.ECircuitMonitoringType.NoMonitoring)
                mText = "---";

            if (monitoringType == TypeDictionary.ECircuitMonitoringType.SingleMonitoring)
                mText = CTexte.Dict_Leuchten[GlobalVar.Sprache];

            return mText;
        }

        /// <summary>
        /// BL, DL and DLSwitched read columns 0 to 2 of one text table, and Joker and JokerSwitched
        /// read columns 0 and 1 of another, all in the language GlobalVar.Sprache; other modes give
        /// an empty string.
        /// </summary>
        public string GetSwitchingTypeText()
        {
            string mText = "";

            switch (switchType)
            {
                case TypeDictionary.EOperationMode.BL:
                    mText = CTexte.WndL24V_Led_CBox_Schaltungsart[0, GlobalVar.Sprache];
                    break;

                case TypeDictionary.EOperationMode.DL:
                    mText = CTexte.WndL24V_Led_CBox_Schaltungsart[1, GlobalVar.Sprache];
                    break;

                case TypeDictionary.EOperationMode.DLSwitched:
                    mText = CTexte.WndL24V_Led_CBox_Schaltungsart[2, GlobalVar.Sprache];
                    break;

                case TypeDictionary.EOperationMode.Joker:
                    mText = CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache];
                    break;

                case TypeDictionary.EOperationMode.JokerSwitched:
                    mText = CTexte.KompCircuitKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache];
                    break;
            }
            return mText;
        }

        private void InitComponentLinkList()
        {
            // Only the four types listed below get links; every other type leaves
            // componentLinkList empty, so GetComponentLinkData returns null and
            // GetActiveLinklistCount returns 0 for them.
            var sizeOfLinks = 0;


            switch (circuitType)
            {
                case TypeDictionary.ECircuitType.CP4x2:
                case TypeDictionary.ECircuitType.CP2x4:
                case TypeDictionary.ECircuitType.CP1x6:
                case TypeDictionary.ECircuitType.CP2x3:
                    sizeOfLinks = 3;
                    break;
                default:
                    break;
            }

            // Links are numbered from 1, so LinkData(1) to LinkData(3) sit at indexes 0 to 2.
            for (int i = 1; i <= sizeOfLinks; i++)
            {
                componentLinkList.Add(new LinkData(i));
            }
        }

        /// <summary>
        /// Counts the entries in corruptluminList, as the last CheckLuminaires left it, whose
        /// IndividualAddress equals address; 0 means the address is not duplicated, and 2 or more
        /// is the number of luminaires sharing it.
        /// </summary>
        public int ContainsCorruptLuminListThisAddress(int address)
        {
            var contains = 0;

            foreach (var lum in corruptluminList)
            {
                if (lum.IndividualAddress == address)
                {
                    contains++;
                }
            }

            return contains;
        }

        /// <summary>
        /// Marks only the first luminaire with this number, and an unknown number changes nothing;
        /// the next CheckLuminaires overwrites the flag for every luminaire.
        /// </summary>
        public void SetLuminCorrupt(int lumNr)
        {
            foreach (var lum in luminList)
            {
                if (lum.LuminNr == lumNr)
                {
                    lum.IsCorrupt = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Uses the same search as SetLuminCorrupt but sets IsCorruptReally and leaves IsCorrupt
        /// unchanged.
        /// </summary>
        public void SetLuminReallyCorrupt(int lumNr)
        {

            foreach (var lum in luminList)
            {
                if (lum.LuminNr == lumNr)
                {
                    lum.IsCorruptReally = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Finds shared addresses in two passes. The first pass puts every address seen a second
        /// time into luminAdressListDoppelt, and the second pass flags all luminaires with such an
        /// address, so the first holder is flagged too. Example: addresses 5, 7, 5 give the
        /// duplicate list {5}; luminaires one and three are flagged and added to corruptluminList,
        /// and the method returns true.
        /// </summary>
        public bool CheckLuminaires()
        {
            CorruptAddresses = false;
            CorruptInnerAddresses = false;

            // For circuit types without individual addresses the method returns false before
            // touching corruptluminList or any luminaire flag, so those keep their earlier state.
            if (!LuminsHasIndividuellAddress())
                return false;

            // Cleared on every run so entries from an earlier check do not stay in the list.
            corruptluminList.Clear();

            var luminAddressList = new List<int>();
            var luminAdressListDoppelt = new List<int>();

            var luminCount = luminList.Count;

            // Insert into list all luminaires with corrupt addresses


            for (var i = 0; i < luminCount; i++)
            {
                var lum = luminList[i];

                if (luminAddressList.Contains(lum.IndividualAddress))
                {
                    luminAdressListDoppelt.Add(lum.IndividualAddress);
                }
                else
                {
                    luminAddressList.Add(lum.IndividualAddress);
                }
            }

            for (var i = 0; i < luminCount; i++)
            {
                var lum = luminList[i];

                if (luminAdressListDoppelt.Contains(lum.IndividualAddress))
                {
                    corruptluminList.Add(lum);
                    lum.IsCorrupt = true;
                    lum.IsCorruptReally = true;
                }
                else
                {
                    lum.IsCorrupt = false;
                    lum.IsCorruptReally = false;
                }

            }

            if (corruptluminList.Count > 0)
            {
                CorruptAddresses = true;
            }
            else
            {
                CorruptAddresses = false;
            }

            if (corruptluminList.Count > 1)
                CorruptInnerAddresses = true;

            return CorruptAddresses;
        }

        /// <summary>
        /// Inserts newLumin at its place by LuminNr or replaces the entry with the same number,
        /// then reruns CheckLuminaires and raises _delUpdateLuminCounts. It returns false only when
        /// luminList is null, in which case nothing is added; otherwise it returns true.
        /// </summary>
        public bool AddLuminaire(luminaireData newLumin, bool overrideData)
        {
            int index = 0;
            bool hasThisLumAlready = true;

            // Subscribed first so that current changes reported by newLumin update luminCurrent
            // and CurrentConsumption.
            newLumin._delLuminCurrentChanged += L__delLuminCurrentChanged;

            // Falls mit Liste noch nicht initialisert, überspringen;
            if (luminList == null)
            {
                hasThisLumAlready = false;
                // Falls Liste leer, elemente hinzufügen
            }
            else if (luminList.Count == 0)
            {
                luminList.Add(newLumin);
            }
            else // Elemente suchen an welcher Stelle in der Liste Lumin eingefügt werden soll
            {
                bool add = false;
                // index counts the luminaires with a smaller LuminNr, so it becomes the insertion
                // point. Example: for numbers 1, 3, 4 and a new number 2, the loop stops at i = 1
                // with index 1, giving 1, 2, 3, 4; a new 5 never breaks out and is appended.
                for (int i = 0; i < luminList.Count; i++)
                {
                    luminaireData iLumin = luminList[i];

                    if (iLumin.LuminNr < newLumin.LuminNr) // Stelle in der Liste suchen, bis zum Element mit selber Nr oder Nr größer als gesuchte Nr in der Liste steht
                    {
                        index = index + 1;
                        continue;
                    }

                    if (iLumin.LuminNr == newLumin.LuminNr)
                    {
                        // On a number match the entry is replaced by a new luminaireData built
                        // from newLumin when overrideData is true and from the stored entry
                        // otherwise, in both cases with newLumin's LuminType.
                        luminList[index] = new luminaireData(overrideData ? newLumin : luminList[index], newLumin.LuminType);
                    }
                    else
                    {
                        luminList.Insert(index, newLumin);
                    }

                    add = true;
                    break;
                }

                if (!add)
                {
                    luminList.Add(newLumin);
                }
            }

            // Runs after every change so that corruptluminList and each luminaire's corrupt flags
            // match the new list.
            CheckLuminaires();

            _delUpdateLuminCounts?.Invoke(this);

            return hasThisLumAlready;
        }

        /// <summary>
        /// Ignores the reported value and sums Current over every luminaire in luminList, active or
        /// not, storing the total in both luminCurrent and currentConsumption.
        /// </summary>
        private void L__delLuminCurrentChanged(float value)
        {
            luminCurrent = 0f;

            foreach (var lum in luminList)
            {
                luminCurrent += lum.energieData.Current;
            }

            currentConsumption = luminCurrent;
        }

        public int GetLuminaireListCount()
        {
            return luminList.Count;
        }

        /// <summary>
        /// Returns IsCorrupt of the first luminaire with number nr, or false when no luminaire has
        /// that number.
        /// </summary>
        public bool GetLuminCorruptState(int nr)
        {
            foreach (var lum in luminList)
            {
                if (lum.LuminNr == nr)
                    return lum.IsCorrupt;
            }

            return false;
        }

        /// <summary>
        /// Builds a new luminaire and passes overrideData as true only when the number is not yet
        /// in the list, so for an existing number the stored data is kept and only its LuminType
        /// comes from lType.
        /// </summary>
        public bool AddLuminaire(int nr, TypeDictionary.ELuminType lType)
        {
            // Falls Liste noch nicht existiert, Liste erzeugen
            if (luminList == null)
                luminList = new List<luminaireData>();

            luminaireData lum1 = new luminaireData(nr, lType);

            // Diese Leuchtennummer in der Liste schon vorhanden
            bool unOriginalNr = true;
            foreach (var lum in luminList)
            {
                if (lum.LuminNr == nr)
                {
                    unOriginalNr = false;
                    break;
                }
            }

            return AddLuminaire(lum1, unOriginalNr);
        }

        public luminaireData GetLuminaire(int lNr)
        {
            // Returns null both when the list is missing and when no luminaire has number lNr.
            if (luminList == null)
                return null;

            foreach (var lum in luminList)
            {
                if (lum.LuminNr == lNr)
                    return lum;
            }

            return null;
        }

        public void ShowCorruptLumins()
        {
            // Builds one line with number and individual address for each luminaire whose
            // IsCorrupt flag is set; when none is set, the message box still appears with empty
            // text.
            string corruptLumNrsAndAddresses = "";

            foreach (var lum in luminList)
            {
                if (lum.IsCorrupt)
                {
                    corruptLumNrsAndAddresses += CTexte.Dict_Leuchte[GlobalVar.Sprache] + ": " + lum.LuminNr + " | " +
                        CTexte.Dict_Indiv_Adresse[GlobalVar.Sprache] + ": " + lum.IndividualAddress + Environment.NewLine;
                }
            }

            MessageBox.Show(corruptLumNrsAndAddresses, CTexte.Dict_MsgBox_Mehrfachvergabe_Individuelle_Adresse[GlobalVar.Sprache]);
        }

        /// <summary>
        /// Clears only the flags on each luminaire; corruptluminList, CorruptAddresses and
        /// CorruptInnerAddresses keep their values until the next CheckLuminaires.
        /// </summary>
        public void ResetCorruptLuminStates()
        {
            foreach (var lum in luminList)
            {
                lum.IsCorrupt = false;
                lum.IsCorruptReally = false;
            }
        }

        /// <summary>
        /// Returns one six-element array for each luminaire of the listed types, in the order bus
        /// number, place number, circuit number, luminaire number, individual address and luminaire
        /// type as int; luminaires of other types are left out.
        /// </summary>
        public List<int[]> GetIndividuelAddresses(int busNr, int placeNumber)
        {
            var addressList = new List<int[]>();

            foreach (var lum in luminList)
            {

                if (lum.LuminType == TypeDictionary.ELuminType.L_FusionDERTFT ||
                    lum.LuminType == TypeDictionary.ELuminType.L_FusionDali ||
                    lum.LuminType == TypeDictionary.ELuminType.L_FusionDERMatrix ||
                    lum.LuminType == TypeDictionary.ELuminType.L_FusionDERChamber ||
                    lum.LuminType == TypeDictionary.ELuminType.L_FusionLED ||
                    lum.LuminType == TypeDictionary.ELuminType.L_FusionSwitch ||
                    lum.LuminType == TypeDictionary.ELuminType.L_230VEINK ||
                    lum.LuminType == TypeDictionary.ELuminType.L_24V ||
                    lum.LuminType == TypeDictionary.ELuminType.L_24VDER ||
                    lum.LuminType == TypeDictionary.ELuminType.L_24VDERTFT ||
                    lum.LuminType == TypeDictionary.ELuminType.L_24VEINK)
                {
                    addressList.Add(new[] { busNr, placeNumber, CircuitNr, lum.LuminNr, lum.IndividualAddress, (int)lum.LuminType });
                }
            }

            return addressList;
        }

        /// <summary>
        /// Only the upper bound is checked: an index past the end gives null, while a negative
        /// index reaches the list indexer, which throws ArgumentOutOfRangeException.
        /// </summary>
        public luminaireData GetLuminaireWithIndex(int index)
        {
            if (luminList == null)
                return null;

            if (index >= luminList.Count)
                return null;

            return luminList[index];
        }

        /// <summary>
        /// Counts the links that are Activ and also bound to a component other than EMPTY.
        /// </summary>
        public int GetActiveLinklistCount()
        {
            var linkCount = 0;

            foreach (var link in componentLinkList)
            {
                if (link.Activ && link.ExternComponent != TypeDictionary.EComponentType.EMPTY)
                    linkCount++;
            }

            return linkCount;
        }

        /// <summary>
        /// linkNumber is 1-based: 1 to Count returns componentLinkList[linkNumber - 1], a larger
        /// value returns null, and 0 or less reaches the indexer with a negative index, which
        /// throws.
        /// </summary>
        public LinkData GetComponentLinkData(int linkNumber)
        {
            if (componentLinkList == null)
                return null;

            if (linkNumber <= componentLinkList.Count)
                return componentLinkList[linkNumber - 1];

            return null;
        }

        /// <summary>
        /// Löscht die Leuchte im Stromkreis, die zu lNr passt
        /// </summary>
        /// <param name="lNr"></param>
        public bool DeleteLuminaire(int lNr)
        {
            // Removes only the first luminaire with number lNr and returns whether one was found;
            // the loop counter runs from 1, hence the i - 1 indexes. Unlike AddLuminaire, it does
            // not rerun CheckLuminaires.
            bool find = false;
            for (int i = 1; i <= luminList.Count; i++)
            {
                luminaireData lum = luminList[i - 1];
                if (lum.LuminNr == lNr)
                {
                    luminList.RemoveAt(i - 1);
                    find = true;
                    break;
                }
            }

            _delUpdateLuminCounts?.Invoke(this);

            return find;
        }

        /// <summary>
        /// Prüft, ob der Schaltungstyp für diesen Stromkreis möglich ist
        /// </summary>
        /// <param name="type"></param>
        private bool CheckSwitchType(TypeDictionary.EOperationMode type)
        {
            // CP4x2, CP2x4, CP1x6 and CP2x3 accept every mode; CP24V, CLS, CPFusion and CLS_Fusion
            // accept only Joker and JokerSwitched; CP220VDER accepts only Joker; every other type
            // rejects all modes. Example: setting DL on a CP24V circuit leaves OperationMode
            // unchanged.
            switch (circuitType)
            {
                case TypeDictionary.ECircuitType.CP4x2:
                case TypeDictionary.ECircuitType.CP2x4:
                case TypeDictionary.ECircuitType.CP1x6:
                case TypeDictionary.ECircuitType.CP2x3:
                    return true;
                case TypeDictionary.ECircuitType.CP24V:
                case TypeDictionary.ECircuitType.CLS:
                case TypeDictionary.ECircuitType.CPFusion:
                case TypeDictionary.ECircuitType.CLS_Fusion:
                    if (type == TypeDictionary.EOperationMode.Joker || type == TypeDictionary.EOperationMode.JokerSwitched)
                        return true;
                    else
                        return false;
                case TypeDictionary.ECircuitType.CP220VDER:
                    if (type == TypeDictionary.EOperationMode.Joker)
                        return true;
                    else
                        return false;
                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// Assigns the fields directly, so CheckSwitchType is not consulted.
        /// </summary>
        private void InitCircuit()
        {
            switchType = TypeDictionary.EOperationMode.Joker;
            monitoringType = TypeDictionary.ECircuitMonitoringType.SingleMonitoring;
        }

        /// <summary>
        ///                  *** Zusamensetzung des Bytearrays ***
        /// Bsp: D4 C2 D5 44 3F 44 43 31 C2 E0 C0 C0 D3 C1 01 7C D1 C1 C0 D2 C1 C0  
        /// -------------------------------------------------------------------------------------------------+
        ///  BYTE    D4 C2 D5 44 3F 44 43 31 C2 E0 C0 C0 D3 C1 01 7C D1 C1 C0 D2 C1 C0                       |
        /// -------------------------------------------------------------------------------------------------+
        /// KOMMENTAR Typ Nr |   Verln Nr  | optn  --------------------- Schaltarbt. | --------------------- |
        ///                  |   Verln CH  |     | --------------------- Interfaceadr | --------------------- |
        ///                  |   Verln Lsg |     |                       |      inv      | --------------------- |    
        /// -------------------------------------------------------------------------------------------------+
        /// </summary>
        /// <returns></returns>

        public List<byte> GetConfigByteList(TypeDictionary.EDeviceType devType)
        {
            // Returns the circuit's CLineSk record followed by the bytes of every luminaire in
            // list order. CLS and CLS_Fusion circuits carry only the active flag and the
            // destination. All other types carry type, active flag, destination, operation mode
            // and monitoring, plus the deviation and link bytes when their conditions hold.
            var byteList = new List<byte>();
            CLineSk cLineSk = null;

            // The destination is passed through CUtil.GetDestination, with the flag true only for
            // CLS_Fusion devices, and stored back, so this call also changes Destination.
            if (devType == TypeDictionary.EDeviceType.CLS_Fusion)
            {
                Destination = CUtil.GetDestination(destination, true);
            }
            else
            {
                Destination = CUtil.GetDestination(destination, false);
            }

            switch (CircuitType)
            {
                case TypeDictionary.ECircuitType.CLS:
                case TypeDictionary.ECircuitType.CLS_Fusion:
                    // Holds when the circuit is active or has a non-empty destination; when
                    // neither is true, no circuit record is written, but the luminaire bytes below
                    // are still appended.
                    if (Activ || (destination != "" && !Activ))
                    {
                        cLineSk = new CLineSk(circuitNr, devType);
                        cLineSk.WrActiv(Activ ? (byte)1 : (byte)0);
                        cLineSk.WrDestination(destination);
                    }
                    break;
                case TypeDictionary.ECircuitType.CP24V:
                default:
                    cLineSk = new CLineSk(circuitNr, devType);
                    cLineSk.WrTyp((byte)CircuitType);
                    cLineSk.WrActiv(Activ ? (byte)1 : (byte)0);
                    cLineSk.WrDestination(destination);
                    cLineSk.WrSchaltungsart((byte)OperationMode);

                    cLineSk.WrMonitoring((byte)monitoringType);
                    if (monitoringType == TypeDictionary.ECircuitMonitoringType.CircuitMonitoring)
                    {
                        // The deviation byte is written only for CircuitMonitoring; with other
                        // monitoring types the stored value is left out of the record.
                        cLineSk.WrProzentStromabw((byte)currentDeviation);
                    }

                    // Link bytes are written only for DLSwitched and JokerSwitched; every other
                    // mode leaves the switch here with no link data.
                    if (OperationMode != TypeDictionary.EOperationMode.DLSwitched &&
                        OperationMode != TypeDictionary.EOperationMode.JokerSwitched)
                        break;

                    for (int i = 0; i < componentLinkList.Count; i++)
                    {
                        LinkData lData = componentLinkList[i];

                        // EMPTY links are skipped but keep their position, so a link at index 2 is
                        // still written through WrVerknüpfung3.
                        if (lData.ExternComponent == TypeDictionary.EComponentType.EMPTY)
                            continue;

                        // Each of the three bytes keeps bit 7 set and carries its value in the
                        // lower bits, which SetComponentLinkData reverses by subtracting 128 or
                        // masking with 127. Example: channel 2 with Invert set and
                        // AllChannelsLinked clear gives b3 = 128 | 2 | 16 = 146.
                        var b1 = (byte)(128);
                        var b2 = (byte)(128);
                        var b3 = (byte)(128);

                        // Convert.ToByte throws OverflowException for a value above 255.
                        b1 |= Convert.ToByte(lData.ExternComponent);
                        b2 |= Convert.ToByte(lData.ComponentNumber);
                        b3 |= Convert.ToByte(lData.SelectedChannel);

                        // Bit 5 marks all channels linked and bit 4 marks inversion, matching the
                        // 0x20 and 0x10 masks in SetComponentLinkData.
                        if (lData.AllChannelsLinked)
                            b3 |= (byte)32;

                        if (lData.Invert)
                            b3 |= (byte)16;

                        // InitComponentLinkList creates at most three links, so the default branch
                        // is not reached for those lists.
                        switch (i + 1)
                        {
                            case 1:
                                cLineSk.WrVerknüpfung1(b1, b2, b3);
                                break;

                            case 2:
                                cLineSk.WrVerknüpfung2(b1, b2, b3);
                                break;

                            case 3:
                                cLineSk.WrVerknüpfung3(b1, b2, b3);
                                break;

                            default:
                                break;
                        }
                    }
                    break;
            }

            if (cLineSk != null)
            {
                // aL is appended only when a record was created, that is, not for an inactive CLS
                // or CLS_Fusion circuit with an empty destination.
                byteList.AddRange(cLineSk.aL);
            }

            foreach (var l in luminList)
            {
                byteList.AddRange(l.GetConfigByteList(devType));
            }

            return byteList;
        }

        public string GetConfigAsString()
        {
            // Joins the circuit fields, then six values for each component link, then each
            // luminaire's own string, in that fixed order; enums appear by name and booleans as
            // True or False.
            string config = "";

            config += Destination;
            config += circuitType;
            config += circuitNr;
            config += Activ.ToString();
            config += switchType;
            config += monitoringType;
            config += IndividualAddress;
            config += currentDeviation;

            foreach (var l in componentLinkList)
            {
                config += l.AllChannelsLinked.ToString();
                config += l.ComponentNameAsString;
                config += l.ComponentNumber;
                config += l.DimmLvl;
                config += l.SelectedChannel;
                config += l.Invert.ToString();
            }

            foreach (var l in luminList)
            {
                config += l.GetConfigAsString();
            }

            return config;
        }

        public float GetCurrentForThisCircuit()
        {
            // Sums Current only over luminaires whose Activ flag is set, unlike
            // CurrentConsumption, which counts all of them; an empty list gives 0.
            float sumCurrent = 0.0f;
            float N = luminList.Count;

            for (var i = 0; i < N; i++)
                if (luminList[i].Activ)
                    sumCurrent += luminList[i].energieData.Current;

            return sumCurrent;
        }

        public void ProcessConfigData(byte[] data, TypeDictionary.EDeviceType devType)
        {
            // Reads the data as records that each end at byte 0x09 (ASCII tab). Byte 0 is a key
            // letter, byte 1 is not read, and values start at byte 2, with numbers stored plus
            // 128. After the loop, CheckLinkDataPossibility rebuilds FalseLinkData from the links
            // just read.
            int index = 0;
            while (index < data.Length)
            {
                // GetNextDataSet leaves index on the tab that ended the record, so the increment
                // moves on to the next record's first byte.
                byte[] valueList = GetNextDataSet(ref index, data);
                index++;

                // Records of two bytes or fewer have no value byte at index 2 and are skipped;
                // this includes the empty array GetNextDataSet returns when it could not read a
                // record.
                if (valueList.Length <= 2) // Es kommen auch Fehlerhafte Konfigurationen vor, also prüfung um Out of Index zu vermeiden
                    continue;

                // Each record is handled in its own try block, so a failing record shows a message
                // box titled with its key letter and parsing continues with the next record.
                try
                {
                    switch (valueList[0])
                    {
                        case (byte)'K':
                            break;

                        case (byte)'T':
                            // The value byte minus 128 is cast to ECircuitType and passed to the
                            // CircuitType setter.
                            CircuitType = (TypeDictionary.ECircuitType)(valueList[2] - 128);
                            break;

                        case (byte)'A':
                            Activ = (valueList[2] - 128) == 1;
                            break;

                        case (byte)'Z':
                            // For CLS_Fusion devices the destination is decoded as UTF-8; for all
                            // other devices it is decoded with Encoding.Default, the system's
                            // default code page.
                            Destination = (devType == TypeDictionary.EDeviceType.CLS_Fusion ? Encoding.UTF8.GetString(valueList, 2, valueList.Length - 2) : Encoding.Default.GetString(valueList, 2, valueList.Length - 2));
                            break;

                        case (byte)'E':
                            break;

                        case (byte)'S':
                            // The OperationMode setter stores the mode only if CheckSwitchType
                            // allows it for this circuit type; CheckSwitchTypeState then reports
                            // whether the resulting mode is UNDEFINED or not a defined enum value.
                            OperationMode = (TypeDictionary.EOperationMode)(valueList[2] - 128);
                            FalseOperationModeData = CheckSwitchTypeState();
                            break;

                        case (byte)'U':
                            // For circuit types that DeviceController.IsCircuitTypeFusion accepts,
                            // the monitoring type is set to 1 whatever the value byte holds.
                            MonitoringType = (TypeDictionary.ECircuitMonitoringType)(DeviceController.IsCircuitTypeFusion(CircuitType) ? 1 : (valueList[2] - 128));

                            // For CPS48 and CPS48_US devices, FalseMonitoringData ends up true
                            // exactly when the monitoring type is CircuitMonitoring; for other
                            // devices it is left unchanged.
                            if (devType == TypeDictionary.EDeviceType.CPS48 || devType == TypeDictionary.EDeviceType.CPS48_US)
                            {
                                FalseMonitoringData = Enum.IsDefined(typeof(TypeDictionary.ECircuitMonitoringType), MonitoringType) ? false : true;
                                FalseMonitoringData = MonitoringType != TypeDictionary.ECircuitMonitoringType.CircuitMonitoring ? false : true;
                            }
                            break;

                        case (byte)'P':
                            currentDeviation = valueList[2] - 128;
                            break;

                        case (byte)'1':
                            SetComponentLinkData(1, valueList);
                            break;

                        case (byte)'2':
                            SetComponentLinkDimLvl(1, valueList);
                            break;

                        case (byte)'3':
                            SetComponentLinkData(2, valueList);
                            break;

                        case (byte)'4':
                            SetComponentLinkDimLvl(2, valueList);
                            break;

                        case (byte)'5':
                            SetComponentLinkData(3, valueList);
                            break;

                        case (byte)'6':
                            SetComponentLinkDimLvl(3, valueList);
                            break;

                        case (byte)'I':
                            // The value is decimal text, so bytes that do not form an integer make
                            // Convert.ToInt32 throw FormatException, which the catch below
                            // reports.
                            IndividualAddress = Convert.ToInt32(Encoding.Default.GetString(valueList, 2, valueList.Length - 2));
                            break;

                        case (byte)'N':
                            break;

                        default:
                            break;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, ((char)valueList[0]) + " " + "circuitData");
                }
            }

            CheckLinkDataPossibility();
        }

        public void CheckLinkDataPossibility()
        {
            // Rebuilds FalseLinkData from scratch. For modes other than UNDEFINED, Joker, DL and
            // BL, each non-EMPTY link is checked, and each failing link adds a line with its link
            // number and, where relevant, its component and channel. linkNr advances only for
            // non-EMPTY links, so with links EMPTY, valid and out of range, the message reads LINK
            // 2.
            int linkNr = 1;

            FalseLinkData = "";

            switch (switchType)
            {
                case TypeDictionary.EOperationMode.UNDEFINED:
                case TypeDictionary.EOperationMode.Joker:
                case TypeDictionary.EOperationMode.DL:
                case TypeDictionary.EOperationMode.BL:
                    break;

                default:
                    foreach (var lD in componentLinkList)
                    {
                        if (lD.ExternComponent == TypeDictionary.EComponentType.EMPTY)
                            continue;

                        // An ExternComponent value outside the enum is reported without detail,
                        // and the range checks are skipped for it.
                        if (!Enum.IsDefined(typeof(TypeDictionary.EComponentType), lD.ExternComponent))
                        {
                            if (FalseLinkData != "")
                            {
                                FalseLinkData += Environment.NewLine;
                            }
                            FalseLinkData += string.Format("LINK {0} corrupt", linkNr);

                            linkNr++;
                            continue;
                        }

                        bool failComponent = CheckComponentPossibility(lD);
                        bool failChannel = CheckChannelPossibility(lD);

                        // Example: a component number out of range with a valid channel yields
                        // "LINK 1 corrupt: " followed by the component name and number, with no
                        // channel part.
                        if (failComponent | failChannel)
                        {
                            if (FalseLinkData != "")
                            {
                                FalseLinkData += Environment.NewLine;
                            }
                            FalseLinkData += string.Format("LINK {0} corrupt: ", linkNr);
                            FalseLinkData +=  failComponent ? string.Format("{0} {1}", lD.ExternComponent, lD.ComponentNumber) : "";
                            FalseLinkData += failChannel ? string.Format(" - channel {0}", lD.SelectedChannel) : "";
                        }

                        linkNr++;
                    }
                    break;
            }
        }

        private bool CheckComponentPossibility(LinkData lD)
        {
            // Returns true, meaning failure, when ComponentNumber lies outside the inclusive range
            // that TypeDictionary gives for the component type.
            if ((lD.ComponentNumber < TypeDictionary.GetPossibleComponentMinNumber(lD.ExternComponent))
                || (lD.ComponentNumber > TypeDictionary.GetPossibleComponentMaxNumber(lD.ExternComponent)))
            {
                return true;
            }
            else
                return false;
        }

        private bool CheckChannelPossibility(LinkData lD)
        {
            // Returns true for a failure. TLS and TLS5 links pass only with channel 0; other
            // components pass whenever AllChannelsLinked is set, and otherwise need a channel
            // within TypeDictionary's inclusive minimum-to-maximum range.
            var maximum = TypeDictionary.GetPossibleChannelMaxNumber(lD.ExternComponent);
            var minimum = TypeDictionary.GetPossibleChannelMinNumber(lD.ExternComponent);
            if (lD.ExternComponent == TypeDictionary.EComponentType.TLS ||
                lD.ExternComponent == TypeDictionary.EComponentType.TLS5)
            {
                return lD.SelectedChannel != 0 ? true : false;
            }
            else if (lD.AllChannelsLinked)
            {
                return false;
            }
            else if (lD.SelectedChannel < minimum || lD.SelectedChannel > maximum)
            {
                return true;
            }

            return false;
        }

        private bool CheckSwitchTypeState()
        {
            // Returns true when the operation mode is UNDEFINED or not a defined enum value; in
            // the second case it also assigns UNDEFINED through the OperationMode setter, which is
            // subject to CheckSwitchType.
            if (!Enum.IsDefined(typeof(TypeDictionary.EOperationMode), OperationMode))
            {
                OperationMode = TypeDictionary.EOperationMode.UNDEFINED;
                return true;
            }

            return OperationMode == TypeDictionary.EOperationMode.UNDEFINED ? true : false;
        }

        private byte[] GetNextDataSet(ref int index, byte[] data)
        {
            // Collects bytes from index up to the next 0x09, returns them without the tab and
            // leaves index on the tab. If a line-feed byte 0x0A comes first, or the data ends
            // without a tab, it returns an empty array and leaves index unchanged, so the caller's
            // increment moves on by a single byte.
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

        private void SetComponentLinkData(int linkNr, byte[] data)
        {
            // Decodes a link record: data[2] and data[3] minus 128 give the component type and
            // number, and data[4] with bit 7 masked off holds the channel in bits 0 to 3, Invert
            // in bit 4 and AllChannelsLinked in bit 5. Example: 0x83, 0x85, 0xB2 give type 3,
            // number 5, channel 2, with Invert and AllChannelsLinked both true. A record shorter
            // than five bytes, or a circuit without links, makes the indexing throw, and
            // ProcessConfigData's catch reports it.
            LinkData lD = componentLinkList[linkNr - 1];

            lD.ExternComponent = (TypeDictionary.EComponentType)(data[2] - 128);
            lD.ComponentNumber = data[3] - 128;
            byte confAndChannel = (byte)(data[4] & 127);
            lD.SelectedChannel = (confAndChannel & 15);
            lD.Invert = ((confAndChannel & 0x10) == 0) ? false : true;
            lD.AllChannelsLinked = ((confAndChannel & 0x20) == 0) ? false : true;
        }

        private void SetComponentLinkDimLvl(int linkNr, byte[] data)
        {
            // Records '2', '4' and '6' set the DimmLvl of links 1 to 3 to the value byte minus
            // 128.
            LinkData lD = componentLinkList[linkNr - 1];

            lD.DimmLvl = data[2] - 128;
        }

        public List<int> CheckForIndividuellAddressDuplicates()
        {
            // Returns the 1-based positions of active luminaires whose address also appears at a
            // later position, plus those later positions. Inactive luminaires are never used as
            // the starting point but are still compared as later ones. Example: active addresses
            // 4, 9, 4, 4 give 1, 3, 4, and positions already listed are not searched again.
            var duplicatedAdressIndexe = new List<int>();

            if (!LuminsHasIndividuellAddress())
                return duplicatedAdressIndexe;

            int checkAddress = 0;
            int luminCount = luminList.Count;
            for (int i = 1; i <= luminCount; i++)
            {
                if (!luminList[i - 1].Activ)
                    continue;

                checkAddress = luminList[i - 1].IndividualAddress;
                bool indexAlreadyAdded = false;

                if (duplicatedAdressIndexe.Contains(i))
                    continue;

                for (int j = i + 1; j <= luminCount; j++)
                {
                    if (checkAddress == luminList[j - 1].IndividualAddress)
                    {
                        if (!indexAlreadyAdded)
                        {
                            duplicatedAdressIndexe.Add(i);
                            indexAlreadyAdded = true;
                        }

                        if (!duplicatedAdressIndexe.Contains(j))
                            duplicatedAdressIndexe.Add(j);
                    }
                }
            }

            return duplicatedAdressIndexe;
        }

        private bool LuminsHasIndividuellAddress()
        {
            // CP1x6, CP2x3, CP2x4, CP4x2 and CPFusion always carry individual addresses, CP24V
            // carries them only when OldPlace is false, and every other type carries none.
            switch (circuitType)
            {
                case TypeDictionary.ECircuitType.CP1x6:
                case TypeDictionary.ECircuitType.CP2x3:
                case TypeDictionary.ECircuitType.CP2x4:
                case TypeDictionary.ECircuitType.CP4x2:
                case TypeDictionary.ECircuitType.CPFusion:
                    return true;
                case TypeDictionary.ECircuitType.CP24V:
                    return oldPlace ? false : true;
                default:
                    break;
            }

            return false;
        }

        public int GetNextActivLumin(int selectedNr)
        {
            // Returns the number of the luminaire after selectedNr in list order; it wraps to the
            // first luminaire when selectedNr is last or not found and returns -1 for an empty
            // list. The Activ flag is not consulted.
            for (int i = 0; i < luminList.Count; i++)
            {
                if (luminList[i].LuminNr == selectedNr)
                {
                    if ((luminList.Count - 1) > i)
                        return luminList[i + 1].LuminNr;
                }
            }

            if (luminList.Count > 0)
                return luminList[0].LuminNr;

            return -1;
        }

        public void DeleteAllLumins()
        {
            // corruptluminList is not cleared here; the event is raised after the luminaire list
            // is emptied.
            luminList.Clear();
            _delUpdateLuminCounts?.Invoke(this);
        }

        /// <summary>
        /// Prüft, ob der Stromkreis der Plausibilität entspricht
        /// </summary>
        /// <returns></returns>
        public bool CheckDataPlausibility()
        {
            // CLS and the types in the long case group pass without checks; CP4x2, CP2x4, CP1x6
            // and CP24V must pass their mode check and then refresh FalseLinkData, whose content
            // does not affect the result; any other type fails.
            List<int> corruptLums = new List<int>();

            switch (circuitType)
            {
                case TypeDictionary.ECircuitType.CLS:
                    break;
                case TypeDictionary.ECircuitType.CP4x2:
                case TypeDictionary.ECircuitType.CP2x4:
                case TypeDictionary.ECircuitType.CP1x6:
                     if (!CheckSwitchModeAll()) { return false; }
                    CheckLinkDataPossibility();
                    break;
                case TypeDictionary.ECircuitType.CP24V:
                    if (!CheckSwitchModeJoker()) { return false; }
                    CheckLinkDataPossibility();
                    break;
                case TypeDictionary.ECircuitType.CP2x3:
                case TypeDictionary.ECircuitType.CP220VDER:
                case TypeDictionary.ECircuitType.CPFusion:
                case TypeDictionary.ECircuitType.CLS_Fusion:
                case TypeDictionary.ECircuitType.EB_ONE:
                case TypeDictionary.ECircuitType.EB_TWO:
                case TypeDictionary.ECircuitType.NEA_300BAUD:
                case TypeDictionary.ECircuitType.NEA_1200BAUD:
                    break;
                default:
                    return false;
            }

            return true;
        }

        private bool CheckSwitchModeAll()
        {
            if ((OperationMode < TypeDictionary.EOperationMode.DL) &&
                (OperationMode > TypeDictionary.EOperationMode.JokerSwitched))
                return false;

            return true;
        }

        private bool CheckSwitchModeJoker()
        {
            if ((OperationMode < TypeDictionary.EOperationMode.Joker) &&
                (OperationMode > TypeDictionary.EOperationMode.JokerSwitched))
                return false;
            else
                return true;
        }

        private bool CheckLuminData()
        {
            // Stops at the first luminaire whose own CheckDataPlausibility fails; an empty list
            // passes.
            foreach (var l in luminList)
            {
                bool failLumin = !l.CheckDataPlausibility();

                if (failLumin)
                    return false;
            }

            return true;
        }

        private bool IsCircuitTypeFusion()
        {
            // Only CPFusion counts here; CLS_Fusion does not.
            return CircuitType == TypeDictionary.ECircuitType.CPFusion ? true : false;
        }
        #endregion
    }
}
