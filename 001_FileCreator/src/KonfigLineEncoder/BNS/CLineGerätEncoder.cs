/*
 * Reads a device configuration line and transfers each recognised set into controls of the
 * GlobalVar.WndBNSEinst window. Encoder splits the line into sets that end in EOSET and collects
 * each set in a fresh MemoryStream. It then dispatches on the set's first byte to an Enc method,
 * which reads data bytes at fixed offsets from index 2 and removes the 0x80 flag with DATEN_MASK.
 * Parsing stops at an EOL byte, and the 'K' and 'T' handlers do nothing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.CodeDom;
using System.Text;


namespace FileCreator.KonfigLineEncoder.BNS
{
    static class CLineGerätEncoder
    {
        public const byte        EOL = 0x0A;
        public const byte      EOSET = 0x09;
        public const byte EMPTY_MASK = 0x80;
        /// <summary>
        /// Masks off the 0x80 empty flag so only the seven value bits remain.
        /// </summary>
        public const byte DATEN_MASK = 0x7F;

        public const byte NULLBYTE = 0x00;
        public const byte ASCII_NULL = 0x30;

        private static void EncGerätKennung(MemoryStream stream)
        {
        }

        private static void EncTyp(MemoryStream stream)
        {
        }

        /// <summary>
        /// A stored address of 0 is shown as 1.
        /// </summary>
        private static void EncAdrAnlage(MemoryStream stream)
        {
            Byte[] LineGerät = stream.GetBuffer();
            Byte bAdrAnlage = System.Convert.ToByte(LineGerät[2] & DATEN_MASK);

            if (bAdrAnlage != 0x00)
                GlobalVar.WndBNSEinst.UpDownSVPCAdresse.Value = bAdrAnlage;
            else
            {
                GlobalVar.WndBNSEinst.UpDownSVPCAdresse.Value = 1;
            }
        }
        /// <summary>
        /// The byte at index 3 picks the radio button; 0x02, 0x03 and values above 0x05 leave every
        /// button as it was.
        /// </summary>
        private static void EncBelegPlatz(MemoryStream stream)
        {
            Byte[] LineGerät = stream.GetBuffer();
            Byte bBelegStr2 = System.Convert.ToByte(LineGerät[2] & DATEN_MASK);
            Byte bBelegStr1 = System.Convert.ToByte(LineGerät[3] & DATEN_MASK);

            Byte bData = bBelegStr2;
            switch (bBelegStr1)
            {
                case 0x00: // unbelegt
                    GlobalVar.WndBNSEinst.radBtnStr2Unbelegt.Checked = true;
                    break;
                
                case 0x01:
                    GlobalVar.WndBNSEinst.radBtnStr2BNSLeuchten.Checked = true;
                    break;
                
                case 0x02:
                    break;
                    
                case 0x04:
                    GlobalVar.WndBNSEinst.radBtnINOWeb.Checked = true;
                    break;
                
                case 0x05:
                    GlobalVar.WndBNSEinst.radBtnINOLan.Checked = true;
                    break;

            }
         
        }
        /// <summary>
        /// Any 'F' set ticks chkBoxFtaktiv, and hours and minutes come from bytes 2 and 3. Byte 5
        /// holds one bit per day box, from bit 6 (cBoxSamstag) down to bit 0 (cBoxFreitag). Day
        /// boxes are only ticked here, never cleared, so boxes ticked before stay ticked.
        /// </summary>
        private static void EncFT(MemoryStream stream)
        {
            Byte[] LineGerät = stream.GetBuffer();
            
            GlobalVar.WndBNSEinst.chkBoxFtaktiv.Checked = true;

            GlobalVar.WndBNSEinst.UpDownFTstd.Value = LineGerät[2] & DATEN_MASK;
            GlobalVar.WndBNSEinst.UpDownFTmin.Value = LineGerät[3] & DATEN_MASK;
            

            // Wochentage
            if (BitFunktion.bit6(LineGerät[5]))
                GlobalVar.WndBNSEinst.cBoxSamstag.Checked = true;
            if (BitFunktion.bit5(LineGerät[5]))
                GlobalVar.WndBNSEinst.cBoxSonntag.Checked = true;
            if (BitFunktion.bit4(LineGerät[5]))
                GlobalVar.WndBNSEinst.cBoxMontag.Checked = true;
            if (BitFunktion.bit3(LineGerät[5]))
                GlobalVar.WndBNSEinst.cBoxDienstag.Checked = true;
            if (BitFunktion.bit2(LineGerät[5]))
                GlobalVar.WndBNSEinst.cBoxMittwoch.Checked = true;
            if (BitFunktion.bit1(LineGerät[5]))
                GlobalVar.WndBNSEinst.cBoxDonnerstag.Checked = true;
            if (BitFunktion.bit0(LineGerät[5]))
                GlobalVar.WndBNSEinst.cBoxFreitag.Checked = true;
        }
        /// <summary>
        /// Ticks chkBoxBtaktiv and fills hour, minute, day and month from bytes 2 to 5 in that
        /// order.
        /// </summary>
        private static void EncBT(MemoryStream stream)
        {
            Byte[] LineGerät = stream.GetBuffer();

            GlobalVar.WndBNSEinst.chkBoxBtaktiv.Checked = true;

            GlobalVar.WndBNSEinst.UpDownBTstd.Value = LineGerät[2] & DATEN_MASK;
            GlobalVar.WndBNSEinst.UpDownBTmin.Value = LineGerät[3] & DATEN_MASK;
            GlobalVar.WndBNSEinst.UpDownBTtag.Value = LineGerät[4] & DATEN_MASK;
            GlobalVar.WndBNSEinst.UpDownBTMonat.Value = LineGerät[5] & DATEN_MASK;
        }
        
        /// <summary>
        /// Value 1 selects the item that matches the Deutsch label text, and 2 the one that matches
        /// the Englisch label. Any other value shows a message with the raw byte and selects item
        /// 0.
        /// </summary>
        private static void EncSprache(MemoryStream stream)
        {
            Byte[] LineGerät = stream.GetBuffer();
            Byte bSprache = (Byte)(LineGerät[2] & DATEN_MASK);

            switch (bSprache)
            {
                case 1:
                    GlobalVar.WndBNSEinst.cBoxSprache.SelectedIndex = GlobalVar.WndBNSEinst.cBoxSprache.FindStringExact(GlobalVar.ctrlLngDictionary.lblLngDict_SpracheItemDeutsch.Text);
                break;
                case 2:
                    GlobalVar.WndBNSEinst.cBoxSprache.SelectedIndex = GlobalVar.WndBNSEinst.cBoxSprache.FindStringExact(GlobalVar.ctrlLngDictionary.lblLngDict_SpracheItemEnglisch.Text);
                break;

                default:
                    MessageBox.Show("Unbekannte Spracheinstellung Set[2]=" + LineGerät[2] + " -> Default: deutsch", "Fehler");
                    GlobalVar.WndBNSEinst.cBoxSprache.SelectedIndex = 0;
                        break;
            }
        }

        /// <summary>
        /// Bit 0 of byte 2 turns the box on or off; unlike the day boxes, this one is also cleared.
        /// </summary>
        private static void EncFernschalter(MemoryStream stream)
        {
            Byte[] LineGerät = stream.GetBuffer();

            if (BitFunktion.bit0(LineGerät[2]))
                GlobalVar.WndBNSEinst.chkBoxFsSchleifenüberw.Checked = true;
            else
                GlobalVar.WndBNSEinst.chkBoxFsSchleifenüberw.Checked = false;
        }

        // ----------------------------------
        public static void Encoder(byte[] LineGerät)
        {
            // BufferPos is shared by both loops and always points at the next byte to read. Only
            // an EOL ends the loops, so the line must contain one.
            int BufferPos = 0;

            while (true)
            {
                // Speicher neu erstellen
                MemoryStream memStream = new MemoryStream();
                // The first byte of each set is its prefix, and it decides the handler once the
                // set's EOSET is reached.
                byte eLine = LineGerät[BufferPos];  // prefix

                while (true)
                {
                    // Inhalt kopieren
                    memStream.WriteByte(LineGerät[BufferPos]);

                    if (LineGerät[BufferPos] == EOSET)
                    {
                        switch (eLine)
                        {
                            case (byte)'K':
                                // Trimming Capacity to Length makes GetBuffer return exactly the
                                // set's bytes, so index 2 is the first data byte and the buffer
                                // ends at the EOSET.
                                memStream.Capacity = (int)memStream.Length;
                                EncGerätKennung(memStream);
                                BufferPos++;
                                break;

                            case (byte)'T':
                                memStream.Capacity = (int)memStream.Length;
                                EncTyp(memStream);
                                BufferPos++;
                                break;

                            case (byte)'A':
                                memStream.Capacity =(int) memStream.Length;
                                EncAdrAnlage(memStream);
                                BufferPos++;
                                break;

                            case (byte)'E':
                                memStream.Capacity =(int) memStream.Length;
                                EncBelegPlatz(memStream);
                                BufferPos++;
                                break;

                            case (byte)'F':
                                memStream.Capacity = (int)memStream.Length;
                                EncFT(memStream);
                                BufferPos++;
                                break;
                            
                            case (byte)'W':
                                memStream.Capacity =(int) memStream.Length;
                                EncBT(memStream);
                                BufferPos++;
                                break;

                            case (byte)'L':
                                memStream.Capacity =(int) memStream.Length;
                                EncSprache(memStream);
                                BufferPos++;
                                break;

                            case (byte)'D':
                                memStream.Capacity = (int)memStream.Length;
                                EncFernschalter(memStream);
								BufferPos++;
                                break;

                            default:
                                BufferPos++;
                                break;
                        }

                        // Leaves the inner loop, so the outer loop starts a new stream at the byte
                        // after this EOSET.
                        break;
                    }
                    // Checked after the EOSET test, so an EOL is also caught when it is the first
                    // byte of what would be the next set.
                    if (LineGerät[BufferPos] == EOL)
                    {
                        return;
                    }
                    BufferPos++;
                }
            }
        }
    }
}
