/*
 * Assembles mail settings as records whose second letter is 'E', held in a byte buffer. The list
 * starts with one 0x0A, and each Wr method inserts before it, so records keep call order and the
 * line end stays last. Server, account and address values, the port included, are stored as UTF-8
 * text between the two letters and 0x09. WrSMTPFlags writes 0x80 or 0x81, and WrMailFlags folds a
 * list of flag values into one masked byte.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CreatorT2
{
	public class CLineMail
	{
        #region public Method

        /// <summary>
        /// Returns the live list rather than a copy, so later writes show up in it.
        /// </summary>
        public List<byte> getConfigList()
        {
            return aL;
        }
        #endregion

        #region Variables
        /// <summary>
        /// Seeded with one 0x0A by the constructor; every insert goes just before it.
        /// </summary>
        private List<byte> aL = new List<byte>();

        #endregion

        #region Konstanten

        private static Byte EOL = (byte)0x0A;
        private static Byte EOSET = (byte)0x09;
        private static Byte EMPTY_MASK = (byte)0x80;

        /// <summary>
        /// Only arSMTPFlags has a 0x80 payload slot. WrMailFlags adds its flag byte to arMailFlags
        /// in a copy.
        /// </summary>
        private static byte[] arSMTPDomain = { Convert.ToByte('A'), Convert.ToByte('E'), EOSET };
        private static byte[] arSMTPPort = { Convert.ToByte('P'), Convert.ToByte('E'), EOSET };
        private static byte[] arSMTPUser = { Convert.ToByte('U'), Convert.ToByte('E'), EOSET };
        private static byte[] arSMTPFlags = { Convert.ToByte('F'), Convert.ToByte('E'), EMPTY_MASK, EOSET };
        private static byte[] arMailFrom = { Convert.ToByte('V'), Convert.ToByte('E'), EOSET };
        private static byte[] arMailTo = { Convert.ToByte('T'), Convert.ToByte('E'), EOSET };
        private static byte[] arMailCc = { Convert.ToByte('C'), Convert.ToByte('E'), EOSET };
        private static byte[] arMailBc = { Convert.ToByte('B'), Convert.ToByte('E'), EOSET };
        private static byte[] arMailFlags = { Convert.ToByte('E'), Convert.ToByte('E'), EOSET };
        
        #endregion
        public CLineMail()
        {
            // Inserts use Count - 1, so this first element must be present before any Wr call.
            this.aL.Add(EOL);
        }

        #region private Methods for intern calculation

        private void AddEOL()
        {
            // Adds a second 0x0A ahead of the trailing one, starting a new line while keeping the
            // buffer's last byte 0x0A.
            aL.Insert(aL.Count - 1, EOL);
        }

        /// <summary>
        ///  The value must convert into a byte array with use of EMPTY_MASK
        /// </summary>
        /// <param name="value">int value that must be convert into anarray of bytes whith use of mask</param>
        /// <returns></returns>
        private byte[] GetValueAsByteArrayWithMask(int value)
        {
            // Writes one byte per hex digit, lowest digit first, each ORed with 0x80: 44 is "2C",
            // giving 0x8C, 0x82. Zero gives 0x80, and a negative int yields eight digits from its
            // two's complement form.
            string strHex = value.ToString("X");
            byte[] ByteValue = new byte[strHex.Length];
            int j = 0;

            for (int i = strHex.Length - 1; i >= 0; i--)
            {
                ByteValue[j] = byte.Parse(strHex[i].ToString(), System.Globalization.NumberStyles.HexNumber);
                ByteValue[j] |= EMPTY_MASK;
                j++;
            }

            return ByteValue;
        }

        #endregion

        #region Insert

        public void WrSMTPDomain(string str)
		{
            // The text setters share one layout: two letters, the UTF-8 bytes of the string, then
            // 0x09. A value of n bytes makes an n + 3 byte record, an empty string gives just the
            // letters and 0x09, and a null string makes GetBytes throw before the list changes.
            byte[] ByteValue = System.Text.Encoding.UTF8.GetBytes(str);
            byte[] arSMTPDomainWOEMPTY = new byte[arSMTPDomain.Length + ByteValue.Length];

            arSMTPDomain.CopyTo(arSMTPDomainWOEMPTY, 0);
            // Copying at index 2 overwrites the template's 0x09, and the next line puts it back at
            // the end.
            ByteValue.CopyTo(arSMTPDomainWOEMPTY, 2);
            arSMTPDomainWOEMPTY[arSMTPDomainWOEMPTY.Length - 1] = arSMTPDomain[arSMTPDomain.Length - 1];

            aL.InsertRange(aL.Count - 1, arSMTPDomainWOEMPTY);
        }

        public void WrSMTPUser(string str)
        {
            byte[] ByteValue = System.Text.Encoding.UTF8.GetBytes(str);
            byte[] arSMTPUserWOEMPTY = new byte[arSMTPUser.Length + ByteValue.Length];
            
            arSMTPUser.CopyTo(arSMTPUserWOEMPTY, 0);
            ByteValue.CopyTo(arSMTPUserWOEMPTY, 2);
            arSMTPUserWOEMPTY[arSMTPUserWOEMPTY.Length - 1] = arSMTPUser[arSMTPUser.Length - 1];

            aL.InsertRange(aL.Count - 1, arSMTPUserWOEMPTY);
        }

        public void WrSMTPPort(string str)
        {
            // The port is kept as its characters, not as masked digits: "587" gives
            // 'P','E',0x35,0x38,0x37,0x09.
            byte[] ByteValue = System.Text.Encoding.UTF8.GetBytes(str);
            byte[] arSMTPPortWOEMPTY = new byte[arSMTPPort.Length + ByteValue.Length];
            
            arSMTPPort.CopyTo(arSMTPPortWOEMPTY, 0);
            ByteValue.CopyTo(arSMTPPortWOEMPTY, 2);
            arSMTPPortWOEMPTY[arSMTPPortWOEMPTY.Length - 1] = arSMTPPort[arSMTPPort.Length - 1];

            aL.InsertRange(aL.Count - 1, arSMTPPortWOEMPTY);
        }

        public void WrSMTPFlags(bool tls)
        {
            byte[] arSMTPFlagsWOEMPTY = new byte[arSMTPFlags.Length];

            arSMTPFlags.CopyTo(arSMTPFlagsWOEMPTY, 0);
            // With tls set, the flag byte becomes 0x81; otherwise it stays 0x80.
            if (tls)
                arSMTPFlagsWOEMPTY[2] |= 0b00000001;

            aL.InsertRange(aL.Count - 1, arSMTPFlagsWOEMPTY);
        }
        
        public void WrMailFrom(string str)
        {
            byte[] ByteValue = System.Text.Encoding.UTF8.GetBytes(str);
            byte[] arMailFromWOEMPTY = new byte[arMailFrom.Length + ByteValue.Length];

            arMailFrom.CopyTo(arMailFromWOEMPTY, 0);
            ByteValue.CopyTo(arMailFromWOEMPTY, 2);
            arMailFromWOEMPTY[arMailFromWOEMPTY.Length - 1] = arMailFrom[arMailFrom.Length - 1];

            aL.InsertRange(aL.Count - 1, arMailFromWOEMPTY);
        }

        public void WrMailTo(string str)
        {
            byte[] ByteValue = System.Text.Encoding.UTF8.GetBytes(str);
            byte[] arMailToWOEMPTY = new byte[arMailTo.Length + ByteValue.Length];

            arMailTo.CopyTo(arMailToWOEMPTY, 0);
            ByteValue.CopyTo(arMailToWOEMPTY, 2);
            arMailToWOEMPTY[arMailToWOEMPTY.Length - 1] = arMailTo[arMailTo.Length - 1];

            aL.InsertRange(aL.Count - 1, arMailToWOEMPTY);
        }

        public void WrMailCc(string str)
        {
            byte[] ByteValue = System.Text.Encoding.UTF8.GetBytes(str);
            byte[] arMailCcWOEMPTY = new byte[arMailCc.Length + ByteValue.Length];

            arMailCc.CopyTo(arMailCcWOEMPTY, 0);
            ByteValue.CopyTo(arMailCcWOEMPTY, 2);
            arMailCcWOEMPTY[arMailCcWOEMPTY.Length - 1] = arMailCc[arMailCc.Length - 1];

            aL.InsertRange(aL.Count - 1, arMailCcWOEMPTY);
        }

        public void WrMailBc(string str)
        {
            byte[] ByteValue = System.Text.Encoding.UTF8.GetBytes(str);
            byte[] arMailBcWOEMPTY = new byte[arMailBc.Length + ByteValue.Length];

            arMailBc.CopyTo(arMailBcWOEMPTY, 0);
            ByteValue.CopyTo(arMailBcWOEMPTY, 2);
            arMailBcWOEMPTY[arMailBcWOEMPTY.Length - 1] = arMailBc[arMailBc.Length - 1];

            aL.InsertRange(aL.Count - 1, arMailBcWOEMPTY);
        }

        public void WrMailFlags(List<TypeDictionary.EMailFlags> flags)
        {
            // Starts from 0x80 and ORs one bit per flag: Status bit 0, FT bit 1, BT bit 2, Faults
            // bit 3, NA bit 4, Block bit 5. Because OR is used, duplicates and order do not
            // matter, and any value without a case adds nothing. An empty list writes 0x80, and a
            // null list throws in foreach before the buffer changes.
            Byte flagbyte = EMPTY_MASK;
            foreach (TypeDictionary.EMailFlags flag in flags)
            {
                switch (flag)
                {
                    case TypeDictionary.EMailFlags.Block:
                        flagbyte |= 0b00100000;
                        break;
                    case TypeDictionary.EMailFlags.BT:
                        flagbyte |= 0b00000100;
                        break;
                    case TypeDictionary.EMailFlags.Faults:
                        flagbyte |= 0b00001000;
                        break;
                    case TypeDictionary.EMailFlags.FT:
                        flagbyte |= 0b00000010;
                        break;
                    case TypeDictionary.EMailFlags.NA:
                        flagbyte |= 0b00010000;
                        break;
                    case TypeDictionary.EMailFlags.Status:
                        flagbyte |= 0b00000001;
                        break;
                    default:
                        break;
                }
            }
            byte[] arMailFlagBlock = new byte[1];
            arMailFlagBlock[0] = flagbyte;
            
            // The record is 'E','E', the flag byte, then 0x09, so Status plus Block gives 0x45,
            // 0x45, 0xA1, 0x09.
            byte[] arMailFlagsWOEMPTY = new byte[arMailFlags.Length + arMailFlagBlock.Length];
            arMailFlags.CopyTo(arMailFlagsWOEMPTY, 0);
            // Placing the flag byte at index 2 replaces the template's 0x09, which the next line
            // restores in the last slot.
            arMailFlagBlock.CopyTo(arMailFlagsWOEMPTY, 2);
            arMailFlagsWOEMPTY[arMailFlagsWOEMPTY.Length - 1] = arMailFlags[arMailFlags.Length - 1];

            aL.InsertRange(aL.Count - 1, arMailFlagsWOEMPTY);

        }

        #endregion
	}
}
