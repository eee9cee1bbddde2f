/*
 * Builds a byte buffer of CAN settings records. The list starts with a single 0x0A, and every Wr
 * method inserts its record just before that last byte, so records appear in call order and the
 * buffer always ends with 0x0A. A record is two ASCII letters, a payload and a closing 0x09.
 * Numbers become one byte per hex digit, lowest digit first, each with bit 7 set; flags become
 * 0x80 or 0x81; text is written as UTF-8. WrWatchedDeviceID first adds an extra 0x0A, so each
 * watched device begins a new line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace CreatorT2
{
	public class CLineCAN
	{
        #region public Method

        /// <summary>
        /// Returns the field itself, not a copy, so later Wr calls still change a list the caller
        /// already holds. Removing its trailing 0x0A would shift the insert position that every Wr
        /// method relies on.
        /// </summary>
        public List<byte> GetConfigList()
        {
            return aL;
        }
        #endregion

        #region Variables
        /// <summary>
        /// The constructor puts one 0x0A here, and every insert goes at Count - 1, so that byte
        /// stays last and Count is never zero when an insert runs.
        /// </summary>
        private List<byte> aL = new List<byte>();
        #endregion

        #region Konstanten

        private static Byte EOL = (byte)0x0A;
        private static Byte EOSET = (byte)0x09;
        private static Byte EMPTY_MASK = (byte)0x80;

        /// <summary>
        /// Record templates are shared static arrays. Each Wr method copies its template before
        /// changing any byte and never writes to the template itself.
        /// </summary>
        private static byte[] arNumberFollowingDevices = {Convert.ToByte('1'),Convert.ToByte('C'),EOSET};
        private static byte[] arOwnConfigVersion = {Convert.ToByte('2'),Convert.ToByte('C'),EOSET};
        private static byte[] arOwnCANAdress = { Convert.ToByte('A'), Convert.ToByte('C'), EOSET };
        private static byte[] arOwnCentralLightActiv = { Convert.ToByte('B'), Convert.ToByte('C'),EMPTY_MASK,EOSET};
        private static byte[] arCanActive = { Convert.ToByte('F'), Convert.ToByte('C'), EMPTY_MASK, EOSET};
        private static byte[] arWatchedDeviceID = {Convert.ToByte('K'),Convert.ToByte('C'), EOSET};
        private static byte[] arWatchedCANAdrDeviceType = { Convert.ToByte('N'), Convert.ToByte('C'), EOSET };
        private static byte[] arWatchedCANDeviceDestination = { Convert.ToByte('Z'), Convert.ToByte('C'), EOSET };
        #endregion

        public CLineCAN()
        {
            // Seeds the trailing line end that all inserts are placed in front of.
            this.aL.Add(EOL);
        }

        #region private Methods for intern calculation

        /// <summary>
        /// Puts a second 0x0A in front of the trailing one, so the next record starts a new line
        /// and the buffer still ends with 0x0A.
        /// </summary>
        private void AddEOL()
        {
            aL.Insert(aL.Count - 1, EOL);
        }

        /// <summary>
        ///  The value must convert into a byte array with use of EMPTY_MASK
        /// </summary>
        /// <param name="value">int value that must be convert into anarray of bytes whith use of mask</param>
        /// <returns></returns>
        private byte[] GetValueAsByteArrayWithMask(int value)
        {
            // Formats value as uppercase hex, then emits the digits in reverse with 0x80 ORed in:
            // 419 is "1A3", giving 0x83, 0x8A, 0x81. Zero gives the single byte 0x80. A negative
            // int gives eight digits from its two's complement form, so -1 gives eight 0x8F bytes.
            string strHex = value.ToString("X");
            byte[] ByteValue = new byte[strHex.Length];
            int j = 0;

            for (int i = strHex.Length - 1; i >= 0; i--)
            {
                // A single hex digit parses to 0 to 15, so it never touches bit 7, where the mask
                // sits.
                ByteValue[j] = byte.Parse(strHex[i].ToString(), NumberStyles.HexNumber);
                ByteValue[j] |= EMPTY_MASK;
                j++;
            }

            return ByteValue;
        }

        #endregion

        #region Insert

        public void WrNumberOfFollowingDevices(int value)
        {
            // The record is '1','C', the digit bytes, then 0x09. For 5 that is 0x31, 0x43, 0x85,
            // 0x09.
            byte[] ByteValue = GetValueAsByteArrayWithMask(value);
            byte[] arNumberFollowingDevicesWOEMPTY = new byte[arNumberFollowingDevices.Length + ByteValue.Length];

            arNumberFollowingDevices.CopyTo(arNumberFollowingDevicesWOEMPTY, 0);
            // Copying at index 2 overwrites the template's 0x09; the next line writes it back into
            // the last slot.
            ByteValue.CopyTo(arNumberFollowingDevicesWOEMPTY, 2);
            arNumberFollowingDevicesWOEMPTY[arNumberFollowingDevicesWOEMPTY.Length - 1] = arNumberFollowingDevices[arNumberFollowingDevices.Length - 1];

            aL.InsertRange(aL.Count - 1, arNumberFollowingDevicesWOEMPTY);
        }

        public void WrOwnConfigVersion(int value)
        {
            byte[] ByteValue = GetValueAsByteArrayWithMask(value);
            // Both arrays come from the same value, so their lengths match, the else branch runs
            // and ByteValue1000 ends up with the same bytes. The record is '2','C', the digit
            // bytes, 0x09.
            byte[] ByteValue1000 = GetValueAsByteArrayWithMask(value);
            byte[] arOwnConfigVersionWOEMPTY = new byte[arOwnConfigVersion.Length + ByteValue1000.Length];
            
            arOwnConfigVersion.CopyTo(arOwnConfigVersionWOEMPTY, 0);
            if (ByteValue.Length > ByteValue1000.Length)
            {
                byte[] ByteHelp = new byte[ByteValue1000.Length];
                for (int i = 0; i < ByteValue1000.Length; i++)
                {
                    ByteHelp[i] = ByteValue[i];
                }
                ByteHelp.CopyTo(ByteValue1000, 0);
            }
            else
            {
                ByteValue.CopyTo(ByteValue1000, 0);
            }
            ByteValue1000.CopyTo(arOwnConfigVersionWOEMPTY, 2);
            arOwnConfigVersionWOEMPTY[arOwnConfigVersionWOEMPTY.Length - 1] = arOwnConfigVersion[arOwnConfigVersion.Length - 1];

            aL.InsertRange(aL.Count - 1, arOwnConfigVersionWOEMPTY);
        }

        public void WrOwnCANAdress(int value)
        {
            byte[] ByteValue = GetValueAsByteArrayWithMask(value);
            // The digit part is fixed at three bytes, so the record is always six bytes long.
            // Above 0xFFF, only the three lowest digits are kept: 0x1234 keeps 0x84, 0x83, 0x82.
            // Shorter values fill the start of the array CUtil returned, and its remaining bytes
            // stay as that call set them.
            byte[] ByteValue1000 = CUtil.CreateArrayWithDefaultMaskValue(3, EMPTY_MASK);
            byte[] arOwnCANAdressWOEMPTY = new byte[arOwnCANAdress.Length + 3];

            arOwnCANAdress.CopyTo(arOwnCANAdressWOEMPTY, 0);
            if (ByteValue.Length > ByteValue1000.Length)
            {
                byte[] ByteHelp = new byte[ByteValue1000.Length];
                for (int i = 0; i < ByteValue1000.Length; i++)
                {
                    ByteHelp[i] = ByteValue[i];
                }
                ByteHelp.CopyTo(ByteValue1000, 0);
            }
            else
            {
                ByteValue.CopyTo(ByteValue1000, 0);
            }
            ByteValue1000.CopyTo(arOwnCANAdressWOEMPTY, 2);
            arOwnCANAdressWOEMPTY[arOwnCANAdressWOEMPTY.Length - 1] = arOwnCANAdress[arOwnCANAdress.Length - 1];

            aL.InsertRange(aL.Count - 1, arOwnCANAdressWOEMPTY);
        }

        public void WrOwnCentralLightActiv(bool state)
        {
            // The flag byte at index 2 is 0x81 when state is true and 0x80 otherwise; WrCanActive
            // builds its 'F','C' record the same way.
            byte[] arOwnCentralLightActivWOEMPTY = new byte[arOwnCentralLightActiv.Length];

            arOwnCentralLightActiv.CopyTo(arOwnCentralLightActivWOEMPTY, 0);
            if (state)
                arOwnCentralLightActivWOEMPTY[2] |= 1;

            aL.InsertRange(aL.Count - 1, arOwnCentralLightActivWOEMPTY);
        }

        public void WrCanActive(bool state)
        {
            byte[] arCanActiveWOEMPTY = new byte[arCanActive.Length];

            arCanActive.CopyTo(arCanActiveWOEMPTY, 0);
            if (state)
                arCanActiveWOEMPTY[2] |= 1;

            aL.InsertRange(aL.Count - 1, arCanActiveWOEMPTY);
        }

        public void WrWatchedDeviceID(string str)
        {
            // The line break is added before the string is encoded. A null str makes GetBytes
            // throw, but the extra 0x0A is already in the buffer. An empty str gives just
            // 'K','C',0x09.
            AddEOL();
            byte[] ByteValue = Encoding.UTF8.GetBytes(str);
            byte[] arWatchedDeviceIDWOEMPTY = new byte[arWatchedDeviceID.Length + ByteValue.Length];

            arWatchedDeviceID.CopyTo(arWatchedDeviceIDWOEMPTY, 0);
            ByteValue.CopyTo(arWatchedDeviceIDWOEMPTY, 2);
            arWatchedDeviceIDWOEMPTY[arWatchedDeviceIDWOEMPTY.Length - 1] = arWatchedDeviceID[arWatchedDeviceID.Length - 1];

            aL.InsertRange(aL.Count - 1, arWatchedDeviceIDWOEMPTY);
        }

        public void WrWatchedCANAdrDeviceType(int adr,byte deviceType)
        {
            // The result is seven bytes: 'N','C', then index 2 as 0x80 ORed with deviceType, then
            // indexes 3 to 5 from the start of the four-byte digit array, then 0x09. For adr 0x2A
            // and deviceType 3, it starts 0x4E, 0x43, 0x83, 0x8A, 0x82.
            byte[] ByteValue = GetValueAsByteArrayWithMask(adr);
            byte[] ByteValueEmpty = CUtil.CreateArrayWithDefaultMaskValue(4, EMPTY_MASK);
            byte[] arWatchedCANAdrDeviceTypeWOEMPTY = new byte[arWatchedCANAdrDeviceType.Length + 4];

            arWatchedCANAdrDeviceType.CopyTo(arWatchedCANAdrDeviceTypeWOEMPTY, 0);
            // CopyTo throws ArgumentException when adr has more than four hex digits, which
            // includes every negative adr.
            ByteValue.CopyTo(ByteValueEmpty, 0);
            ByteValueEmpty.CopyTo(arWatchedCANAdrDeviceTypeWOEMPTY, 3);
            // Length - 5 is index 2, the slot the template's 0x09 held. It is reset to the mask
            // before deviceType is ORed in.
            arWatchedCANAdrDeviceTypeWOEMPTY[arWatchedCANAdrDeviceTypeWOEMPTY.Length - 5] = EMPTY_MASK;
            arWatchedCANAdrDeviceTypeWOEMPTY[arWatchedCANAdrDeviceTypeWOEMPTY.Length - 5] |= deviceType;
            arWatchedCANAdrDeviceTypeWOEMPTY[arWatchedCANAdrDeviceTypeWOEMPTY.Length - 1] = arWatchedCANAdrDeviceType[arWatchedCANAdrDeviceType.Length - 1];

            aL.InsertRange(aL.Count - 1, arWatchedCANAdrDeviceTypeWOEMPTY);
        }

        public void WrWatchedCANDeviceDestination(string destination)
        {
            // Destination text goes in as UTF-8 between 'Z','C' and 0x09.
            byte[] ByteValue = Encoding.UTF8.GetBytes(destination);
            byte[] arWatchedCANDeviceDestinationWOEMPTY = new byte[arWatchedCANDeviceDestination.Length + ByteValue.Length];

            arWatchedCANDeviceDestination.CopyTo(arWatchedCANDeviceDestinationWOEMPTY, 0);
            ByteValue.CopyTo(arWatchedCANDeviceDestinationWOEMPTY, 2);
            arWatchedCANDeviceDestinationWOEMPTY[arWatchedCANDeviceDestinationWOEMPTY.Length - 1] = arWatchedCANDeviceDestination[arWatchedCANDeviceDestination.Length - 1];

            aL.InsertRange(aL.Count - 1, arWatchedCANDeviceDestinationWOEMPTY);
        }

        #endregion
    }
}
