/*
 * Collects charging-unit settings as a byte buffer of records whose second letter is 'Y'. The list
 * starts with one 0x0A, and each Wr call inserts its record just before it, so records keep call
 * order and the line end stays last. Identification and destination are written as UTF-8 text
 * between the two letters and 0x09. The other setters copy a template whose bytes after the
 * letters are 0x80, then OR flag bits or a byte value into them.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CreatorT2
{

	public class CLineChargingUnit
	{
        #region public Method

        /// <summary>
        /// Hands out the field itself, so the caller sees later writes, and removing the last 0x0A
        /// would break the Count - 1 insert position.
        /// </summary>
        public List<byte> getConfigList()
		{
			return aL;
		}
        #endregion

        #region Variables

        /// <summary>
        /// The constructor seeds one 0x0A here, and every Wr method inserts in front of it.
        /// </summary>
        private List<byte> aL = new List<byte>();

        #endregion

        #region Konstanten

        private static Byte EOL = (byte)0x0A;
        private static Byte EOSET = (byte)0x09;
        private static Byte EMPTY_MASK = (byte)0x80;

        /// <summary>
        /// In each template, the 0x80 slots are payload bytes that the setters OR into.
        /// arSetStrandBuild has two such slots; the text templates have none.
        /// </summary>
        private static byte[] arSetChargingUnitIdentification = { Convert.ToByte('K'), Convert.ToByte('Y'), EOSET };
        private static byte[] arSetChargingUnitActiv = { Convert.ToByte('A'), Convert.ToByte('Y'), EMPTY_MASK, EOSET };
        private static byte[] arSetBus = { Convert.ToByte('B'), Convert.ToByte('Y'), EMPTY_MASK, EOSET };
        private static byte[] arSetIndAdress = { Convert.ToByte('I'), Convert.ToByte('Y'), EMPTY_MASK, EOSET };
        private static byte[] arSetNTCMonitoring = { Convert.ToByte('N'), Convert.ToByte('Y'), EMPTY_MASK, EOSET };
        private static byte[] arSetOptionalKonfig = { Convert.ToByte('O'), Convert.ToByte('Y'), EMPTY_MASK, EOSET };
        private static byte[] arSetStrandBuild = { Convert.ToByte('R'), Convert.ToByte('Y'), EMPTY_MASK, EMPTY_MASK, EOSET };
        private static byte[] arSetBatteryType = { Convert.ToByte('S'), Convert.ToByte('Y'), EMPTY_MASK, EOSET };
        private static byte[] arSetChargingUnitType = { Convert.ToByte('T'), Convert.ToByte('Y'), EMPTY_MASK, EOSET };
        private static byte[] arSetBatteryCapacity = { Convert.ToByte('Y'), Convert.ToByte('Y'), EMPTY_MASK, EOSET };
        private static byte[] arSetDestination = {Convert.ToByte('Z'),Convert.ToByte('Y'),EOSET};

        #endregion
        public CLineChargingUnit()
        {
            // All inserts use Count - 1, so the list must never be empty.
            this.aL.Add(EOL);
        }

        #region Insert
        public void WrIdentification(string str)
        {
            // Only a string that Int32.TryParse accepts is written; anything else, null included,
            // adds nothing and reports nothing. The bytes stored are the original text, not the
            // parsed number, so forms TryParse allows, such as " 42" or "-7", go in with their
            // spaces or sign.
            if (Int32.TryParse(str, out int id)) //test for right data type
            {
                byte[] ByteValue = Encoding.UTF8.GetBytes(str);
                byte[] arSetChargingUnitIdentificationWOEMPTY = new byte[arSetChargingUnitIdentification.Length + ByteValue.Length];

                arSetChargingUnitIdentification.CopyTo(arSetChargingUnitIdentificationWOEMPTY, 0);
                // Writing at index 2 replaces the template's 0x09, which the next line restores in
                // the last slot.
                ByteValue.CopyTo(arSetChargingUnitIdentificationWOEMPTY, 2);
                arSetChargingUnitIdentificationWOEMPTY[arSetChargingUnitIdentificationWOEMPTY.Length - 1] = arSetChargingUnitIdentification[arSetChargingUnitIdentification.Length - 1];

                this.aL.InsertRange(this.aL.Count - 1, arSetChargingUnitIdentificationWOEMPTY);
            }
        }

        public void WrChargingUnitActiv(bool state)
        {
            byte[] arSetChargingUnitActivWithEmptyMask = new byte[arSetChargingUnitActiv.Length];
            arSetChargingUnitActiv.CopyTo(arSetChargingUnitActivWithEmptyMask, 0);
            // The flag byte is 0x81 when state is true and 0x80 when false.
            if (state)
                arSetChargingUnitActivWithEmptyMask[2] |= 0b00000001;
            this.aL.InsertRange(this.aL.Count - 1, arSetChargingUnitActivWithEmptyMask);
        }
        public void WrBus(byte value)
        {
            byte[] arSetBusWithEmptyMask = new byte[arSetBus.Length];
            arSetBus.CopyTo(arSetBusWithEmptyMask, 0);
            // value is ORed into 0x80, so the output byte always has bit 7 set and only bits 0 to
            // 6 of value survive. WrBus(2) gives 'B','Y',0x82,0x09, and so does WrBus(0x82).
            // WrIndAdress, WrBatteryType, WrChargingUnitType and WrBatteryCapacity use the same
            // single-byte OR.
            arSetBusWithEmptyMask[2] |= value;
            aL.InsertRange(aL.Count - 1, arSetBusWithEmptyMask);
        }
        public void WrIndAdress(byte value)
        {
            byte[] arSetIndAdressWithEmptyMask = new byte[arSetIndAdress.Length];
            arSetIndAdress.CopyTo(arSetIndAdressWithEmptyMask, 0);
            arSetIndAdressWithEmptyMask[2] |= value;
            aL.InsertRange(aL.Count - 1, arSetIndAdressWithEmptyMask);
        }
        public void WrNTCMonitoring(bool ntc1State, bool ntc2State)
        {
            byte[] arSetNTCMonitoringWithEmptyMask = new byte[arSetNTCMonitoring.Length];
            arSetNTCMonitoring.CopyTo(arSetNTCMonitoringWithEmptyMask, 0);
            // The first sensor sets bit 0 and the second sets bit 1, so both true gives 0x83.
            if(ntc1State)
                arSetNTCMonitoringWithEmptyMask[2] |= 0b00000001;
            if (ntc2State)
                arSetNTCMonitoringWithEmptyMask[2] |= 0b00000010;
            aL.InsertRange(aL.Count-1, arSetNTCMonitoringWithEmptyMask);
        }
        public void WrOptionalConfig(bool internChargeUnit, bool gassensor, bool NTCasBattTempSensor, bool fanConnected)
        {
            byte[] arSetOptionalKonfigWithEmptyMask = new byte[arSetOptionalKonfig.Length];
            arSetOptionalKonfig.CopyTo(arSetOptionalKonfigWithEmptyMask, 0);
            // The four flags map to bits 0 to 3 in parameter order. internChargeUnit and
            // fanConnected together give 0x89.
            if (internChargeUnit) { arSetOptionalKonfigWithEmptyMask[2] |= 0b00000001; }
            if (gassensor) { arSetOptionalKonfigWithEmptyMask[2] |= 0b00000010; }
            if (NTCasBattTempSensor) { arSetOptionalKonfigWithEmptyMask[2] |= 0b00000100; }
            if (fanConnected) { arSetOptionalKonfigWithEmptyMask[2] |= 0b00001000; }
            aL.InsertRange(aL.Count - 1, arSetOptionalKonfigWithEmptyMask);
        }

        public void WrStrandBuild(byte valueStrand,byte valueBatteryNo)
        {
            byte[] arSetStrandBuildWithEmptyMask = new byte[arSetStrandBuild.Length];
            arSetStrandBuild.CopyTo(arSetStrandBuildWithEmptyMask, 0);
            // There are two payload bytes: valueStrand at index 2 and valueBatteryNo at index 3,
            // each ORed into 0x80, so the record is five bytes.
            arSetStrandBuildWithEmptyMask[2] |= valueStrand;
            arSetStrandBuildWithEmptyMask[3] |= valueBatteryNo;
            aL.InsertRange(aL.Count - 1, arSetStrandBuildWithEmptyMask);
        }

        public void WrBatteryType(byte value)
        {
            byte[] arSetBatteryTypeWithEmptyMask = new byte[arSetBatteryType.Length];
            arSetBatteryType.CopyTo(arSetBatteryTypeWithEmptyMask, 0);
            arSetBatteryTypeWithEmptyMask[2] |= value;
            aL.InsertRange(aL.Count - 1, arSetBatteryTypeWithEmptyMask);
        }

        public void WrChargingUnitType(byte value)
        {
            byte[] arChargingUnitTypeWithEmptyMask = new byte[arSetChargingUnitType.Length];
            arSetChargingUnitType.CopyTo(arChargingUnitTypeWithEmptyMask, 0);
            arChargingUnitTypeWithEmptyMask[2] |= value;
            aL.InsertRange(aL.Count - 1, arChargingUnitTypeWithEmptyMask);
        }

        public void WrBatteryCapacity(byte value)
        {
            byte[] arSetBatteryCapacityWithEmptyMask = new byte[arSetBatteryCapacity.Length];
            arSetBatteryCapacity.CopyTo( arSetBatteryCapacityWithEmptyMask,0);
            arSetBatteryCapacityWithEmptyMask[2] |= value;
            aL.InsertRange(aL.Count - 1, arSetBatteryCapacityWithEmptyMask);
        }

        public void WrDestination(string str)
        {
            // Destination text goes in as UTF-8 between 'Z','Y' and 0x09. A null str makes
            // GetBytes throw before the list changes.
            byte[] ByteValue = System.Text.Encoding.UTF8.GetBytes(str);
            byte[] arSetDestinationWOEMPTY = new byte[arSetDestination.Length + ByteValue.Length];

            arSetDestination.CopyTo(arSetDestinationWOEMPTY, 0);
            ByteValue.CopyTo(arSetDestinationWOEMPTY, 2);
            arSetDestinationWOEMPTY[arSetDestinationWOEMPTY.Length - 1] = arSetDestination[arSetDestination.Length - 1];

            aL.InsertRange(aL.Count - 1, arSetDestinationWOEMPTY);
        }


        #endregion
    }
}
