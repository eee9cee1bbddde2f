/*
 * Decodes one line of CLS device settings into the controls of GlobalVar.WndCLSEinst. Encoder
 * walks the byte array as a series of sets, each ended by a tab, and copies every set into its own
 * MemoryStream. Once the tab is reached, it picks a handler by the set's first byte; the newline
 * byte ends the line. Each handler reads its data from index 2 onward, mostly keeping only the low
 * seven bits through DATEN_MASK, and writes straight into the form. The handlers share nothing but
 * those controls. Sets are applied in line order, so a later set can override an earlier one, as
 * the 'D' set does to the address written by 'A'.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator.KonfigLineEncoder.CLS
{
    static class CLineGerätEncoder
    {
        /// <summary>
        /// Ends the whole line: Encoder returns as soon as it reads this byte, even in the middle
        /// of a set.
        /// </summary>
        public const byte EOL = (byte)'\n';
        /// <summary>
        /// Ends one set; the byte is copied into the set itself, so every handler's buffer has it
        /// as its last byte.
        /// </summary>
        public const byte EOSET = (byte)'\t';
        public const byte EMPTY_MASK = 0x80;
        /// <summary>
        /// Keeps the low seven bits of a data byte, so 0x85 masks to 5.
        /// </summary>
        public const byte DATEN_MASK = 0x7F;
        public const byte NULLBYTE = 0x00;
        public const byte ASCII_NULL = 0x30;

        //-------------------------------------------------
        private static void EncGerätKennung(MemoryStream stream)
        {
            // Diese Information ist implizit durch die öffnende Weboberfläche ermittelt.
        }
        //-------------------------------------------------
        private static void EncTyp(MemoryStream stream)
        {
        }
        //-------------------------------------------------
        private static void EncAdrAnlage(MemoryStream stream)
        {
            // The single data byte at index 2 becomes the system address; a later 'D' set with bit
            // 6 set resets it to 0.
            Byte[] buffer = stream.GetBuffer();
            GlobalVar.WndCLSEinst.UpDownAdresse.Value = (buffer[2] & DATEN_MASK);
        }
        //-------------------------------------------------
        private static void EncZielort(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            // The text range below is taken from the array DecodeUmlaute returns, not from the
            // stream's own buffer, so that array's length sets the count.
            buffer = CUtil.DecodeUmlaute(buffer);

            // Decoding with Encoding.Default makes the resulting text depend on the platform's
            // default encoding.
            Encoding myEncoder = Encoding.Default;
            // Index 0 holds the set letter and the last byte the tab, so a count of Length - 3
            // keeps everything from index 2 up to the tab; a six-byte set gives 6 - 3 = 3 bytes,
            // indexes 2 to 4.
            String b = myEncoder.GetString(buffer, 2, (buffer.Length - 3));
            GlobalVar.WndCLSEinst.tBoxZielort.Text = b;
        }
        //-------------------------------------------------
        private static void EncFT(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();

            // An 'F' set always switches this function on, since this handler has no off state;
            // byte 4 is not read.
            GlobalVar.WndCLSEinst.chkBoxFtaktiv.Checked = true;
            GlobalVar.WndCLSEinst.UpDownFTstd.Value = (buffer[2] & DATEN_MASK);
            GlobalVar.WndCLSEinst.UpDownFTmin.Value = (buffer[3] & DATEN_MASK);

            // Weekday flags sit in byte 5, from bit 6 for Saturday down to bit 0 for Friday. Boxes
            // are only ever checked here, never cleared, so a box already checked stays checked
            // when its bit is clear.
            if ((BitFunktion.bit6(buffer[5]))) GlobalVar.WndCLSEinst.cBoxSamstag.Checked = true;
            if ((BitFunktion.bit5(buffer[5]))) GlobalVar.WndCLSEinst.cBoxSonntag.Checked = true;
            if ((BitFunktion.bit4(buffer[5]))) GlobalVar.WndCLSEinst.cBoxMontag.Checked = true;
            if ((BitFunktion.bit3(buffer[5]))) GlobalVar.WndCLSEinst.cBoxDienstag.Checked = true;
            if ((BitFunktion.bit2(buffer[5]))) GlobalVar.WndCLSEinst.cBoxMittwoch.Checked = true;
            if ((BitFunktion.bit1(buffer[5]))) GlobalVar.WndCLSEinst.cBoxDonnerstag.Checked = true;
            if ((BitFunktion.bit0(buffer[5]))) GlobalVar.WndCLSEinst.cBoxFreitag.Checked = true;
        }
        //-------------------------------------------------
        private static void EncBT(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            // Hour, minute, day and month all masking to zero means the function is off, and none
            // of the value controls are touched.
            if (((buffer[2] & DATEN_MASK) == 0) && ((buffer[3] & DATEN_MASK) == 0) && ((buffer[4] & DATEN_MASK) == 0) && ((buffer[5] & DATEN_MASK) == 0))
            {
                GlobalVar.WndCLSEinst.chkBoxBtaktiv.Checked = false;
            }
            else
            {
                GlobalVar.WndCLSEinst.chkBoxBtaktiv.Checked = true;

                GlobalVar.WndCLSEinst.UpDownBTstd.Value = (buffer[2] & DATEN_MASK);
                GlobalVar.WndCLSEinst.UpDownBTmin.Value = (buffer[3] & DATEN_MASK);

                // A day or month of 0 is shown as 1 rather than passed to the control.
                if ((buffer[4] & DATEN_MASK) > 0)
                    GlobalVar.WndCLSEinst.UpDownBTtag.Value = (buffer[4] & DATEN_MASK);
                else
                    GlobalVar.WndCLSEinst.UpDownBTtag.Value = 1;

                if ((buffer[5] & DATEN_MASK) > 0)
                    GlobalVar.WndCLSEinst.UpDownBTMonat.Value = (buffer[5] & DATEN_MASK);
                else
                    GlobalVar.WndCLSEinst.UpDownBTMonat.Value = 1;

                // Only an eight-byte set (letter, second byte, five data bytes, tab) carries the
                // duration in byte 6; shorter sets leave cBDauer unchanged.
                if (buffer.Length == 8)
                {
                    // Duration 0 selects the last list entry; any other value is used directly as
                    // the index, so 3 selects entry 3.
                    if ((buffer[6] & DATEN_MASK) == 0)
                        GlobalVar.WndCLSEinst.cBDauer.SelectedIndex = GlobalVar.WndCLSEinst.cBDauer.Items.Count - 1;
                    else
                        GlobalVar.WndCLSEinst.cBDauer.SelectedIndex = (buffer[6] & DATEN_MASK);
                }
            }
        }
        //-------------------------------------------------
        private static void EncSprache(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            // Codes 1 to 10 map to list index code - 1, so 4 selects index 3.
            switch (buffer[2] & DATEN_MASK)
            {
                case 1: GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 0; break;
                case 2: GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 1; break;
                case 3: GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 2; break;
                case 4: GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 3; break;
                case 5: GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 4; break;
                case 6: GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 5; break;
                case 7: GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 6; break;
                case 8: GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 7; break;
                case 9: GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 8; break;
                case 10: GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 9; break;
                // Any other code, 0 included, shows a message with the raw byte (high bit not
                // masked off) and falls back to index 0.
                default:
                    MessageBox.Show("Unbekannte Spracheinstellung Set[2]=" + buffer[2].ToString() + " -> Default: deutsch", "Fehler");
                    GlobalVar.WndCLSEinst.cBoxSprache.SelectedIndex = 0;
                    break;
            }
        }
        //-------------------------------------------------
        private static void EncSerienNr(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            Encoding myEncoder = Encoding.Default;
            // Same range as the name: index 2 up to the trailing tab, but without DecodeUmlaute.
            String b = myEncoder.GetString(buffer, 2, (buffer.Length - 3));
            GlobalVar.WndCLSEinst.tBoxSerienNr.Text = b;
        }
        //-------------------------------------------------
        private static void EncFernschalter(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();

            // Bits 0, 4 and 5 of byte 2 each drive one box both ways, so these boxes always
            // reflect the current set.
            if ((BitFunktion.bit0(buffer[2]))) GlobalVar.WndCLSEinst.chkBoxFsSchleifenüberw.Checked = true; else GlobalVar.WndCLSEinst.chkBoxFsSchleifenüberw.Checked = false;
            if ((BitFunktion.bit4(buffer[2]))) GlobalVar.WndCLSEinst.chkBoxZentralesLicht.Checked = true; else GlobalVar.WndCLSEinst.chkBoxZentralesLicht.Checked = false;
            if ((BitFunktion.bit5(buffer[2]))) GlobalVar.WndCLSEinst.chkBoxZentralesDimmen.Checked = true; else GlobalVar.WndCLSEinst.chkBoxZentralesDimmen.Checked = false;
            // Bit 6 forces the address to 0 and locks its control, overriding an earlier 'A' set.
            // When the bit is clear, the control is unlocked and keeps its value.
            if ((BitFunktion.bit6(buffer[2]))) 
            {
                GlobalVar.WndCLSEinst.CBoxInoweb.Checked = true;
                GlobalVar.WndCLSEinst.UpDownAdresse.Value = 0;
                GlobalVar.WndCLSEinst.UpDownAdresse.Enabled= false;
            }
            else
            {
                GlobalVar.WndCLSEinst.CBoxInoweb.Checked = false;
                GlobalVar.WndCLSEinst.UpDownAdresse.Enabled = true;
            }
        }
        //-------------------------------------------------
        private static void EncStromschleife(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();

            // Bit 0 of byte 2 checks or clears the box, both ways.
            if ((BitFunktion.bit0(buffer[2])))
                GlobalVar.WndCLSEinst.chkBoxSsSchleifenüberw.Checked = true;
            else
                GlobalVar.WndCLSEinst.chkBoxSsSchleifenüberw.Checked = false;
        }
        //-------------------------------------------------
        private static void EncHandrück(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            // Bit 0 of byte 2 checks or clears the box, both ways.
            if ((BitFunktion.bit0(buffer[2])))
                GlobalVar.WndCLSEinst.chkBoxHandrückschaltung.Checked = true;
            else
                GlobalVar.WndCLSEinst.chkBoxHandrückschaltung.Checked = false;
        }
        //-------------------------------------------------
        private static void EncNachlNotlicht(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            // The masked byte is used directly, so the value lies between 0 and 127.
            GlobalVar.WndCLSEinst.UpDownNachlNotlicht.Value = (buffer[2] & DATEN_MASK);
        }
        //--------------------------------------------------
        private static void EncBlockierung(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            // Bit 0 chooses which of two radio buttons is checked; only the chosen one is set
            // here.
            if ((BitFunktion.bit0(buffer[2])))
                GlobalVar.WndCLSEinst.radButtonBlockDLundNL.Checked = true;
            else
                GlobalVar.WndCLSEinst.radButtonBlockDL.Checked = true;
        }
        //--------------------------------------------------
        private static void EncKapazität(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();

            Encoding myEncoder = Encoding.Default;
            // Capacity text is the bytes from index 2 up to the trailing tab, decoded without
            // DecodeUmlaute.
            String b = myEncoder.GetString(buffer, 2, (buffer.Length - 3));
            GlobalVar.WndCLSEinst.tBoxKapazität.Text = b;
        }
        //--------------------------------------------------
        private static void EncKontakt1(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();

            // Bit 0 set selects entry 0 and clear selects entry 1; contacts 2 and 3 below follow
            // the same rule for their own lists.
            if ((BitFunktion.bit0(buffer[2]))) 
                GlobalVar.WndCLSEinst.comBoxKontaktBetrieb.SelectedIndex = 0; 
            else 
                GlobalVar.WndCLSEinst.comBoxKontaktBetrieb.SelectedIndex = 1;
        }
        //--------------------------------------------------
        private static void EncKontakt2(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();

            if ((BitFunktion.bit0(buffer[2]))) 
                GlobalVar.WndCLSEinst.comBoxKontaktBatBetrieb.SelectedIndex = 0; 
            else 
                GlobalVar.WndCLSEinst.comBoxKontaktBatBetrieb.SelectedIndex = 1;
        }
        //--------------------------------------------------
        private static void EncKontakt3(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            if ((BitFunktion.bit0(buffer[2])))
                GlobalVar.WndCLSEinst.comBoxKontakStörung.SelectedIndex = 0;
            else
                GlobalVar.WndCLSEinst.comBoxKontakStörung.SelectedIndex = 1;
        }
        //--------------------------------------------------
        private static void EncKontakt4(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            // The contact mode uses the same bit 0 rule as the other contact sets.
            int val = (BitFunktion.bit0(buffer[2])) ? 0 : 1;
            GlobalVar.WndCLSEinst.comBoxProgrKontakt.SelectedIndex = val;

            // Bits 1 to 5 of byte 2 and bits 0 to 2 of byte 3 mark event boxes. A box is only
            // checked when its bit is set and is never cleared, so a clear bit keeps what the box
            // showed before.
            if ((BitFunktion.bit1(buffer[2]))) GlobalVar.WndCLSEinst.cBoxProgKon_Ladestörung.Checked = true;
            if ((BitFunktion.bit2(buffer[2]))) GlobalVar.WndCLSEinst.cBoxProgKon_Blockiert.Checked = true;
            if ((BitFunktion.bit3(buffer[2]))) GlobalVar.WndCLSEinst.cBoxProgKon_Starkladung.Checked = true;
            if ((BitFunktion.bit4(buffer[2]))) GlobalVar.WndCLSEinst.cBoxProgKon_NetzausfallUV.Checked = true;
            if ((BitFunktion.bit5(buffer[2]))) GlobalVar.WndCLSEinst.cBoxProgKon_NetzausfallHV.Checked = true;
            if ((BitFunktion.bit3(buffer[2]))) GlobalVar.WndCLSEinst.cBoxProgKon_Starkladung.Checked = true;
            if ((BitFunktion.bit3(buffer[2]))) GlobalVar.WndCLSEinst.cBoxProgKon_Starkladung.Checked = true;

            if ((BitFunktion.bit0(buffer[3]))) GlobalVar.WndCLSEinst.cBoxProgKon_Leuchtenstörung.Checked = true;
            if ((BitFunktion.bit1(buffer[3]))) GlobalVar.WndCLSEinst.cBoxProgKon_KompStörung.Checked = true;
            if ((BitFunktion.bit2(buffer[3]))) GlobalVar.WndCLSEinst.cBoxProgKon_Batteriebetrieb.Checked = true;

        }


        //CLS-Einstellungen ever encoding method
        public static void Encoder(byte[] LineGerät)
        {
            // j is the read position in the whole line and survives across sets, so each set
            // starts right after the previous tab. The line must contain a newline, because
            // reading stops only there.
            int j = 0;

            while (true)
            {
                // Each set gets a fresh stream; temp keeps the set's first byte, which chooses the
                // handler once the tab is reached.
                MemoryStream stream = new MemoryStream();
                Byte temp = LineGerät[j];

                // Start des Encodings
                while (true)
                {
                    // Every byte, the closing tab included, is copied before it is tested, so a
                    // handler's buffer always ends with the tab.
                    stream.WriteByte(LineGerät[j]);
                    if (LineGerät[j] == EOSET)
                        {
                            switch (temp)
                            {
                                case (byte)'K':
                                    // Shrinking Capacity to Length makes GetBuffer return an array
                                    // exactly as long as the set. The Length - 3 ranges and the
                                    // eight-byte check rely on this; without it the buffer would
                                    // carry spare bytes.
                                    stream.Capacity = (Int32)stream.Length;
                                    // 'K' and 'T' sets are cut out and dispatched, but their
                                    // handlers change nothing.
                                    EncGerätKennung(stream);
                                    break;

                                case (byte)'T':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncTyp(stream);
                                    break;

                                case (byte)'A':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncAdrAnlage(stream);
                                    break;

                                case (byte)'Z':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncZielort(stream);
                                    break;

                                case (byte)'F':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncFT(stream);
                                    break;

                                case (byte)'W':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncBT(stream);
                                    break;

                                case (byte)'L':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncSprache(stream);
                                    break;

                                case (byte)'S':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncSerienNr(stream);
                                    break;

                                case (byte)'D':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncFernschalter(stream);
                                    break;

                                case (byte)'I':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncStromschleife(stream);
                                    break;

                                case (byte)'H':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncHandrück(stream);
                                    break;

                                case (byte)'N':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncNachlNotlicht(stream);
                                    break;

                                case (byte)'B':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncBlockierung(stream);
                                    break;

                                case (byte)'Y':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncKapazität(stream);
                                    break;

                                case (byte)'1':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncKontakt1(stream);
                                    break;

                                case (byte)'2':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncKontakt2(stream);
                                    break;

                                case (byte)'3':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncKontakt3(stream);
                                    break;

                                case (byte)'4':
                                    stream.Capacity = (Int32)stream.Length;
                                    EncKontakt4(stream);
                                    break;

                                // Sets with an unknown first byte are skipped without any message.
                                default:
                                    break;
                            }
                            // Steps past the tab and leaves the inner loop, so the outer loop
                            // starts the next set.
                            j++;
                            break;
                        }
                        else if (LineGerät[j] == EOL)
                        {
                            // Bytes already copied for an unfinished set are dropped without a
                            // handler running.
                            return;
                        }
                        else
                        {
                            j++;
                        }
                    }
                }
        }
    }
}
