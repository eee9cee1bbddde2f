/*
 * Reads one device-parameter line from a configuration byte array and writes each value it carries
 * into the controls of the settings window GlobalVar.WndCPS64Einst. Encoder is the only public
 * method: it cuts the line into sets that end in EOSET, stops at EOL, and hands each set, chosen
 * by its first byte, to at most one private handler as a MemoryStream trimmed to that set's exact
 * length. Handlers read their payload from index 2 onward in one of three ways: as single bytes
 * with the top bit cleared by DATEN_MASK, as text between index 2 and the closing EOSET, or as
 * dotted ASCII address digits. Several handlers log a failure to error.txt under the
 * application-data folder and carry on. Any exception a handler lets escape ends the whole line
 * with one message box from Encoder.
 */
using FileCreator.Sprache;
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FileCreator.KonfigLineEncoder.CPS64
{
    /// <summary>
    /// Holds no state besides constants, and every result lands in WinForms controls, so calls
    /// belong on the thread that owns those windows.
    /// </summary>
    internal static class CLineGerätEncoder
    {
        #region Konstanten
        /// <summary>
        /// Ends the whole line. Encoder returns as soon as it reads this byte, even in the middle
        /// of a set.
        /// </summary>
        public const byte EOL = 0x0A;
        /// <summary>
        /// Closes one set. It stays as the last byte of the stream passed to each handler, so text
        /// handlers read array.Length - 3 bytes: the two leading bytes plus this one are left out.
        /// </summary>
        public const byte EOSET = 0x09;
        /// <summary>
        /// Top-bit mask, the complement of DATEN_MASK.
        /// </summary>
        public const byte EMPTY_MASK = 0x80;
        /// <summary>
        /// Clears the top bit of a payload byte. For example, 0x85 and 0x05 both read as 5 in every
        /// handler that applies it.
        /// </summary>
        public const byte DATEN_MASK = 0x7f;
        public const byte NULLBYTE = 0x0;
        /// <summary>
        /// ASCII code of the digit '0'.
        /// </summary>
        public const byte ASCII_NULL = 0x30;
        #endregion

        #region Geräteparameter
        /// <summary>
        /// Dispatched for sets that start with 0x4B. The set is consumed and no control changes.
        /// </summary>
        private static void EncGerätKennung(MemoryStream stream)
        {
            //:Keine Funktion vorhanden
        }

        /// <summary>
        /// Dispatched for sets that start with 0x54. The set is consumed and no control changes.
        /// </summary>
        private static void EncTyp(MemoryStream stream)
        {
            //:Keine Funktion vorhanden
        }

        /// <summary>
        /// Bytes 2 and 3, with the top bit cleared, become address and plant number. A value
        /// outside a NumericUpDown's Minimum..Maximum makes the Value setter throw, which reaches
        /// Encoder's catch and ends the line.
        /// </summary>
        private static void EncAdrAnlage(MemoryStream stream)
        {
            // GetBuffer returns the stream's backing array. Because Encoder has set Capacity to
            // Length, the array holds exactly this set's bytes, including the closing EOSET.
            byte[] array = stream.GetBuffer();
            GlobalVar.WndCPS64Einst.UpDownAdresse.Value = (array[2] & DATEN_MASK);
            GlobalVar.WndCPS64Einst.UpDownAnlagenNr.Value = (array[3] & DATEN_MASK);
        }

        /// <summary>
        /// Text handler that takes everything between the two leading bytes and the closing EOSET.
        /// </summary>
        private static void EncZielort(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            // Encoding.Default is the runtime's default encoding, unlike the ASCII used in
            // EncIPNummer, so how non-ASCII bytes appear depends on the machine.
            System.Text.Encoding enc = System.Text.Encoding.Default;
            // Example: a 7-byte set made of two header bytes, "Hall" and EOSET gives
            // GetString(array, 2, 4), which is "Hall". A set of only two bytes plus EOSET gives an
            // empty string, and anything shorter gives a negative count that throws into Encoder.
            string ret = enc.GetString(array, 2, array.Length - 3);
            GlobalVar.WndCPS64Einst.tBoxZielort.Text = ret;

        }

        /// <summary>
        /// Handles the FT schedule, with hour, minute and day in bytes 2 to 4. All three zero after
        /// masking means disabled, and in that case the up-down controls keep whatever values they
        /// had before.
        /// </summary>
        private static void EncFT(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            try
            {
                if ((array[2] & DATEN_MASK) == 0 && (array[3] & DATEN_MASK) == 0 && (array[4] & DATEN_MASK) == 0)
                {
                    GlobalVar.WndCPS64Einst.chkBoxFtaktiv.Checked = false;
                }
                else
                {
                    // The box is checked before the values are written. If one value is outside
                    // its control's range, the catch below clears the box again, but the values
                    // written before the failure stay.
                    GlobalVar.WndCPS64Einst.chkBoxFtaktiv.Checked = true;
                    GlobalVar.WndCPS64Einst.UpDownFTstd.Value = (array[2] & DATEN_MASK);
                    GlobalVar.WndCPS64Einst.UpDownFTmin.Value = (array[3] & DATEN_MASK);
                    GlobalVar.WndCPS64Einst.UpDownFTtag.Value = (array[4] & DATEN_MASK);
                }
            }
            catch
            {
                // Errors are absorbed here: the set counts as disabled, a line is appended to
                // error.txt, and Encoder goes on to the next set.
                GlobalVar.WndCPS64Einst.chkBoxFtaktiv.Checked = false;
                // Failure to write the log is ignored, so it cannot stop decoding.
                try
                {
                    File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + "     Fehler Parameter Funktionstest");
                }
                catch { }
            }
        }

        /// <summary>
        /// Handles the BT schedule: bytes 2 to 5 fill hour, minute, day and month, and byte 6 fills
        /// the month interval. Which layout applies depends on
        /// GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed(), so that window must already reflect the
        /// current configuration when Encoder runs.
        /// </summary>
        private static void EncBT(MemoryStream stream)
        {
            try
            {
                byte[] array = stream.GetBuffer();

                // Without the TFT part the schedule is always marked active, byte 6 is never read
                // and UpDownBTMonatAbstand keeps its old value.
                if (GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed() == false)
                {
                    GlobalVar.WndCPS64Einst.chkBoxBtaktiv.Checked = true;
                    GlobalVar.WndCPS64Einst.UpDownBTstd.Value = (array[2] & DATEN_MASK);
                    GlobalVar.WndCPS64Einst.UpDownBTmin.Value = (array[3] & DATEN_MASK);
                    GlobalVar.WndCPS64Einst.UpDownBTtag.Value = (array[4] & DATEN_MASK);
                    GlobalVar.WndCPS64Einst.UpDownBTMonat.Value = (array[5] & DATEN_MASK);
                }
                else
                {
                    // With the TFT part, a zero interval byte switches the schedule off and resets
                    // the controls to 0:00, day 1, month 1, interval 1, instead of keeping the old
                    // values.
                    if ((array[6] & DATEN_MASK) == 0)  // Monatsabstand
                    {
                        GlobalVar.WndCPS64Einst.chkBoxBtaktiv.Checked = false;
                        GlobalVar.WndCPS64Einst.UpDownBTstd.Value = 0;
                        GlobalVar.WndCPS64Einst.UpDownBTmin.Value = 0;
                        GlobalVar.WndCPS64Einst.UpDownBTtag.Value = 1;
                        GlobalVar.WndCPS64Einst.UpDownBTMonat.Value = 1;
                        GlobalVar.WndCPS64Einst.UpDownBTMonatAbstand.Value = 1;
                    }
                    else
                    {
                        GlobalVar.WndCPS64Einst.chkBoxBtaktiv.Checked = true;
                        GlobalVar.WndCPS64Einst.UpDownBTstd.Value = (array[2] & DATEN_MASK);
                        GlobalVar.WndCPS64Einst.UpDownBTmin.Value = (array[3] & DATEN_MASK);
                        GlobalVar.WndCPS64Einst.UpDownBTtag.Value = (array[4] & DATEN_MASK);
                        GlobalVar.WndCPS64Einst.UpDownBTMonat.Value = (array[5] & DATEN_MASK);
                        GlobalVar.WndCPS64Einst.UpDownBTMonatAbstand.Value = (array[6] & DATEN_MASK);

                    }
                }
            }
            catch
            {
                // On any failure the box ends up checked, unlike EncFT, which clears it. The error
                // is logged and decoding continues.
                GlobalVar.WndCPS64Einst.chkBoxBtaktiv.Checked = true;
                try
                {
                    File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + "     Fehler Parameter BT");
                }
                catch { }
            }
        }

        /// <summary>
        /// Maps the language code in byte 2 to a row of CTexte.AnlEinstel_CBox_Sprache. It takes
        /// that row's text in the current UI language GlobalVar.Sprache and selects the combo-box
        /// item with exactly that text.
        /// </summary>
        private static void EncSprache(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            // Codes 1 to 4 and 10 to 13 map to row code - 1, but codes 5 to 9 are permuted: 5→6,
            // 6→5, 7→8, 8→7, 9→4. For example, code 9 selects the item whose text is row 4.
            switch (array[2] & DATEN_MASK)
            {
                case 1:
                    // FindStringExact returns -1 when no item matches, and SelectedIndex -1 leaves
                    // the box with no selection rather than throwing.
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[0, GlobalVar.Sprache]);
                    break;
                case 2:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[1, GlobalVar.Sprache]);
                    break;
                case 3:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[2, GlobalVar.Sprache]);
                    break;
                case 4:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[3, GlobalVar.Sprache]);
                    break;
                case 5:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[6, GlobalVar.Sprache]);
                    break;
                case 6:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[5, GlobalVar.Sprache]);
                    break;
                case 7:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[8, GlobalVar.Sprache]);
                    break;
                case 8:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[7, GlobalVar.Sprache]);
                    break;
                case 9:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[4, GlobalVar.Sprache]);
                    break;
                case 10:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[9, GlobalVar.Sprache]);
                    break;
                case 11:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[10, GlobalVar.Sprache]);
                    break;
                case 12:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[11, GlobalVar.Sprache]);
                    break;
                case 13:
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = GlobalVar.WndCPS64Einst.cBoxSprache.FindStringExact(CTexte.AnlEinstel_CBox_Sprache[12, GlobalVar.Sprache]);
                    break;
                // Unknown codes, including 0 and anything above 13, land here. The log records the
                // raw byte with its top bit still set.
                default:
                    try
                    {
                        File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + "     Fehler Parameter Spracheinstellung " + array[2]);
                    }
                    catch { }
                    // Falls back to the first item. This throws into Encoder if the box has no
                    // items.
                    GlobalVar.WndCPS64Einst.cBoxSprache.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Text handler for the serial number, using the same Length - 3 slice and default encoding
        /// as EncZielort.
        /// </summary>
        private static void EncSerienNr(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            System.Text.Encoding enc = System.Text.Encoding.Default;
            string ret = enc.GetString(array, 2, array.Length - 3);
            GlobalVar.WndCPS64Einst.tBoxSerienNr.Text = ret;
        }

        /// <summary>
        /// The checkbox follows BitFunktion.bit0 of payload byte 2. DATEN_MASK is not applied here.
        /// </summary>
        private static void EncFernschalter(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            if (BitFunktion.bit0(array[2]))
            {
                GlobalVar.WndCPS64Einst.chkBoxFsSchleifenüberw.Checked = true;
            }
            else
            {
                GlobalVar.WndCPS64Einst.chkBoxFsSchleifenüberw.Checked = false;
            }
        }

        /// <summary>
        /// Same single-byte rule as EncFernschalter, for the current-loop monitoring box.
        /// </summary>
        private static void EncStromschleife(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            if (BitFunktion.bit0(array[2]))
            {
                GlobalVar.WndCPS64Einst.chkBoxSsSchleifenüberw.Checked = true;
            }
            else
            {
                GlobalVar.WndCPS64Einst.chkBoxSsSchleifenüberw.Checked = false;
            }
        }

        /// <summary>
        /// Same single-byte rule as EncFernschalter, for the manual reset box.
        /// </summary>
        private static void EncHandrück(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            if (BitFunktion.bit0(array[2]))
            {
                GlobalVar.WndCPS64Einst.chkBoxHandrückschaltung.Checked = true;
            }
            else
            {
                GlobalVar.WndCPS64Einst.chkBoxHandrückschaltung.Checked = false;
            }
        }

        /// <summary>
        /// Single masked byte. A value outside the control's range throws into Encoder and ends the
        /// line.
        /// </summary>
        private static void EncNachlNotlicht(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            GlobalVar.WndCPS64Einst.UpDownNachlNotlicht.Value = (array[2] & DATEN_MASK);
        }

        /// <summary>
        /// When bit0 is true, radButtonBlockDLundNL is checked; otherwise radButtonBlockDL is
        /// checked. Neither button is unchecked directly here.
        /// </summary>
        private static void EncBlockierung(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            if (BitFunktion.bit0(array[2]))
            {
                GlobalVar.WndCPS64Einst.radButtonBlockDLundNL.Checked = true;
            }
            else
            {
                GlobalVar.WndCPS64Einst.radButtonBlockDL.Checked = true;
            }
        }

        /// <summary>
        /// Values 1 and 2 select the 60 A and 150 A buttons. Any other value is logged and leaves
        /// both buttons as they were.
        /// </summary>
        private static void EncShunt(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            switch (array[2] & DATEN_MASK)
            {
                case 1:
                    GlobalVar.WndCPS64Einst.rBtnSYhunt60A.Checked = true;
                    break;
                case 2:
                    GlobalVar.WndCPS64Einst.rBtnSYhunt150A.Checked = true;
                    break;
                default:
                    try
                    {
                        File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + "     Unbekannter Shunt xxxA bei Geräteparametern");
                    }
                    catch { }
                    break;
            }
        }

        /// <summary>
        /// Byte 2 is the charger count. Zero means no charger, which disables the control and marks
        /// the substation box. Counts from 1 up to the control's Maximum are shown as they are.
        /// </summary>
        private static void EncLadeteil(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            byte qty = (byte)(array[2] & DATEN_MASK);
            if (qty == 0)
            {
                // Minimum must drop to 0 before Value is set to 0, because the Value setter
                // rejects anything below Minimum.
                GlobalVar.WndCPS64Einst.UpDownLadeteil.Minimum = 0;
                GlobalVar.WndCPS64Einst.UpDownLadeteil.Value = 0;
                GlobalVar.WndCPS64Einst.UpDownLadeteil.Enabled = false;
                GlobalVar.WndCPS64Einst.chkBoxUnterstation.Checked = true;
            }
            else
            {
                // From here the control cannot go below 1. The substation box is not touched in
                // this branch.
                GlobalVar.WndCPS64Einst.UpDownLadeteil.Minimum = 1;
                // A count above Maximum is not clamped. A message box reports it in English and
                // German, the previous value stays, and decoding continues. For example, with
                // Maximum 4 a byte of 6 keeps the old value.
                if (qty > GlobalVar.WndCPS64Einst.UpDownLadeteil.Maximum)
                {
                    MessageBox.Show("Error:  qty. chargers, value out of range" + Environment.NewLine +
                            @"Fehler: Ungültiger wert für die Anzahl der Ladeteile" + Environment.NewLine +
                                   @"Value: " + qty.ToString(),
                                   "Unvalid configuration file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    GlobalVar.WndCPS64Einst.UpDownLadeteil.Value = qty;
                // The control is enabled whether or not the count was accepted.
                GlobalVar.WndCPS64Einst.UpDownLadeteil.Enabled = true;
            }
        }

        /// <summary>
        /// Text handler for the capacity field, using the same Length - 3 slice as EncZielort.
        /// </summary>
        private static void EncKapazität(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            System.Text.Encoding enc = System.Text.Encoding.Default;
            string ret = enc.GetString(array, 2, array.Length - 3);
            GlobalVar.WndCPS64Einst.tBoxKapazität.Text = ret;
        }

        /// <summary>
        /// Text handler for the battery location field, using the same Length - 3 slice as
        /// EncZielort.
        /// </summary>
        private static void EncZielortBat(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            System.Text.Encoding enc = System.Text.Encoding.Default;
            string ret = enc.GetString(array, 2, array.Length - 3);
            GlobalVar.WndCPS64Einst.tBoxZielortBat.Text = ret;
        }

        /// <summary>
        /// Byte 2 counts in steps of 100. For example, 0x05 becomes 500, and 0x85 also becomes 500
        /// after masking.
        /// </summary>
        private static void EncUmschaltzeit(MemoryStream stream)
        {
            try
            {
                byte[] array = stream.GetBuffer();
                GlobalVar.WndCPS64Einst.UpDownUmschaltzeit.Value = (array[2] & DATEN_MASK) * 100;
            }
            catch
            {
                // This log write has no inner try, so if it fails, that exception reaches Encoder
                // and ends the line.
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + "     Fehler Parameter Umschaltzeit");
            }
        }

        /// <summary>
        /// Bytes 2 and 3 fill the fan start and fan duration controls.
        /// </summary>
        private static void EncLüftersteuerung(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            GlobalVar.WndCPS64Einst.UpDownLüfterStart.Value = (array[2] & DATEN_MASK);
            GlobalVar.WndCPS64Einst.UpDownLüfterDauer.Value = (array[3] & DATEN_MASK);
        }

        #endregion
        /// <summary>
        /// Reads the payload as ASCII. Any occurrence of "dynamic" checks the DHCP box and leaves
        /// the four address controls untouched. Otherwise the payload is parsed as four dotted
        /// decimal octets from index 2, with the last octet closed by EOSET.
        /// </summary>
        private static void EncIPNummer(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            // Test if dynamic input
            System.Text.Encoding enc = System.Text.Encoding.ASCII;
            string ret = enc.GetString(array, 2, array.Length - 3);

            if (ret.Contains("dynamic"))
            {
                GlobalVar.WndCPS64Einst.cBoxDHCP.Checked = true;
            }
            else
            {
                GlobalVar.WndCPS64Einst.cBoxDHCP.Checked = false;
                // strCount counts the characters of the current octet and position walks the
                // buffer. partDecByte starts at 1, so an octet with no characters, or with more
                // than three, is shown as 1.
                int strCount = 0;
                int position = 2;
                byte partDecByte = 1;
                // Scans forward to the next '.', stopping after four characters. For a well-formed
                // octet, position ends on the dot.
                for (; ; )
                    if (array[position] == Convert.ToByte('.'))
                        break;
                    else
                    {
                        ++strCount;
                        ++position;
                        if (strCount > 3)
                            break;
                    }
                if (strCount == 3)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
                if (strCount == 2)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
                if (strCount == 1)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);
                // Each octet goes to its control as soon as it is parsed. A range error in a later
                // octet therefore leaves the earlier controls already changed before Encoder's
                // catch runs.
                GlobalVar.WndCPS64Einst.UpDownIPAdr_part1.Value = partDecByte;
                // 2nd part
                ++position;
                // The preceding increment steps over the dot. In the example the second octet
                // starts at index 6, and its scan stops at the dot at index 9 with strCount 3.
                strCount = 0;
                partDecByte = 1;
               
                for (; ; )
                    if (array[position] == Convert.ToByte('.'))
                        break;
                    else
                    {
                        ++strCount;
                        ++position;
                        if (strCount > 3)
                            break;
                    }
                if (strCount == 3)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
                if (strCount == 2)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
                if (strCount == 1)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);
                GlobalVar.WndCPS64Einst.UpDownIPAdr_part2.Value = partDecByte;
                ++position;
                // third part
                strCount = 0;
                // In the example the third octet is the single '0' at index 10. The dot at index
                // 11 leaves strCount 1, so only array[position - 1] is converted.
                partDecByte = 1;
                for (; ; )
                {
                    if (array[position] == Convert.ToByte('.'))
                        break;
                    else
                    {
                        ++strCount;
                        ++position;
                        if (strCount > 3)
                            break;
                    }
                }

                if (strCount == 3)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
                if (strCount == 2)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
                if (strCount == 1)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);

                GlobalVar.WndCPS64Einst.UpDownIPAdr_part3.Value = partDecByte;

                ++position;
                // 4th part
                strCount = 0;
                // The last octet ends at the EOSET byte that closes the set, not at a dot. In the
                // example, "10" at indices 12 and 13 with EOSET at 14 gives strCount 2.
                partDecByte = 1;
                for (; ; )
                {
                    if (array[position] == EOSET)
                        break;
                    else
                    {
                        ++strCount;
                        ++position;
                        if (strCount > 3)
                            break;
                    }
                }

                if (strCount == 3)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
                if (strCount == 2)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
                if (strCount == 1)
                    partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);

                // After this the DHCP box stays cleared and all four address parts come from the
                // set.
                GlobalVar.WndCPS64Einst.UpDownIPAdr_part4.Value = partDecByte;
            }           
        }

        /// <summary>
        /// Runs the same dotted-decimal parse as EncIPNummer's static branch, with no "dynamic"
        /// check, and fills UpDownSubnetAdr_part1 to part4 in order.
        /// </summary>
        private static void Subnet(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            int strCount = 0;
            int position = 2;
            byte partDecByte = 1;
            for (; ; )
                if (array[position] == Convert.ToByte('.'))
                    break;
                else
                {
                    ++strCount;
                    ++position;
                    if (strCount > 3)
                        break;
                }
            if (strCount == 3)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
            if (strCount == 2)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
            if (strCount == 1)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);
            // Written before the next octet is read, so a failure in a later part leaves this one
            // changed.
            GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part1.Value = partDecByte;
            // 2nd part
            ++position;
            strCount = 0;
            partDecByte = 1;

            for (; ; )
                if (array[position] == Convert.ToByte('.'))
                    break;
                else
                {
                    ++strCount;
                    ++position;
                    if (strCount > 3)
                        break;
                }
            if (strCount == 3)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
            if (strCount == 2)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
            if (strCount == 1)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);
            GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part2.Value = partDecByte;
            ++position;
            // third part
            strCount = 0;
            partDecByte = 1;
            for (; ; )
            {
                if (array[position] == Convert.ToByte('.'))
                    break;
                else
                {
                    ++strCount;
                    ++position;
                    if (strCount > 3)
                        break;
                }
            }

            if (strCount == 3)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
            if (strCount == 2)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
            if (strCount == 1)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);

            GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part3.Value = partDecByte;

            ++position;
            // 4th part
            strCount = 0;
            // The fourth octet is closed by the set's EOSET rather than a dot.
            partDecByte = 1;
            for (; ; )
            {
                if (array[position] == EOSET)
                    break;
                else
                {
                    ++strCount;
                    ++position;
                    if (strCount > 3)
                        break;
                }
            }

            if (strCount == 3)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
            if (strCount == 2)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
            if (strCount == 1)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);

            GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part4.Value = partDecByte;
        }
           


        /// <summary>
        /// Runs the same dotted-decimal parse as Subnet and fills UpDownGatewayAdr_part1 to part4
        /// in order.
        /// </summary>
        private static void Gateway(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            int strCount = 0;
            int position = 2;
            byte partDecByte = 1;
            for (; ; )
                if (array[position] == Convert.ToByte('.'))
                    break;
                else
                {
                    ++strCount;
                    ++position;
                    if (strCount > 3)
                        break;
                }
            if (strCount == 3)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
            if (strCount == 2)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
            if (strCount == 1)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);
            // Written before the next octet is read, so a failure in a later part leaves this one
            // changed.
            GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part1.Value = partDecByte;
            // 2nd part
            ++position;
            strCount = 0;
            partDecByte = 1;

            for (; ; )
                if (array[position] == Convert.ToByte('.'))
                    break;
                else
                {
                    ++strCount;
                    ++position;
                    if (strCount > 3)
                        break;
                }
            if (strCount == 3)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
            if (strCount == 2)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
            if (strCount == 1)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);
            GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part2.Value = partDecByte;
            ++position;
            // third part
            strCount = 0;
            partDecByte = 1;
            for (; ; )
            {
                if (array[position] == Convert.ToByte('.'))
                    break;
                else
                {
                    ++strCount;
                    ++position;
                    if (strCount > 3)
                        break;
                }
            }

            if (strCount == 3)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
            if (strCount == 2)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
            if (strCount == 1)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);

            GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part3.Value = partDecByte;

            ++position;
            // 4th part
            strCount = 0;
            // The fourth octet is closed by the set's EOSET rather than a dot.
            partDecByte = 1;
            for (; ; )
            {
                if (array[position] == EOSET)
                    break;
                else
                {
                    ++strCount;
                    ++position;
                    if (strCount > 3)
                        break;
                }
            }

            if (strCount == 3)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 3], array[position - 2], array[position - 1]);
            if (strCount == 2)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 2], array[position - 1]);
            if (strCount == 1)
                partDecByte = CUtil.ConvertAsciiByteToDecimalByte(array[position - 1]);

            GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part4.Value = partDecByte;
        }

        /// <summary>
        /// Text handler for the link field, using the same Length - 3 slice and default encoding as
        /// EncZielort.
        /// </summary>
        private static void HtmlLink(MemoryStream stream)
        {
            byte[] array = stream.GetBuffer();
            System.Text.Encoding enc = System.Text.Encoding.Default;
            string ret = enc.GetString(array, 2, array.Length - 3);
            GlobalVar.WndCPS64Einst.tBoxHtmlLink.Text = ret;
        }





        

        #region Encoder
        /// <summary>
        /// Decodes one device line. index runs over LineGerät for the whole call. kennung holds the
        /// two-character label of the set being dispatched and is used only in the error message.
        /// Decoding ends only at EOL or at a handler exception, so the array needs an EOL for the
        /// loop to finish.
        /// </summary>
        public static void Encoder(byte[] LineGerät)
        {
            int index = 0;
            string kennung = "";
            while (true)
            {
                // A fresh stream for each set, so every handler sees only its own bytes.
                MemoryStream memory = new MemoryStream();
                // The first byte of a set selects its handler. Here index always points at the
                // start of a set.
                byte b = LineGerät[index];
                while (true)
                {
                    // Every byte, including the closing EOSET, is copied before it is tested. An
                    // EOL is also copied, but that stream is then discarded.
                    memory.WriteByte(LineGerät[index]);
                    try
                    {
                        if (LineGerät[index] == EOSET)
                        {
                            // An identifier with no case here is consumed silently and leaves
                            // kennung unchanged.
                            switch (b)
                            {
                                case 0x4B:
                                    {
                                        kennung = "KG";
                                        // Setting Capacity to Length reallocates the backing array
                                        // to the exact set length. GetBuffer in the handler then
                                        // carries no unused tail, and array.Length marks the end
                                        // of the set.
                                        memory.Capacity = (int)memory.Length;
                                        EncGerätKennung(memory);
                                        break;
                                    }
                                case 0x54:
                                    {
                                        kennung = "TG";
                                        memory.Capacity = (int)memory.Length;
                                        EncTyp(memory);
                                        break;
                                    }
                                case 0x41:
                                    {
                                        kennung = "AG";
                                        memory.Capacity = (int)memory.Length;
                                        EncAdrAnlage(memory);
                                        break;
                                    }
                                case 0x5A:
                                    {
                                        kennung = "ZG";
                                        memory.Capacity = (int)memory.Length;
                                        EncZielort(memory);
                                        break;
                                    }
                                case 0x46:
                                    {
                                        kennung = "FG";
                                        memory.Capacity = (int)memory.Length;
                                        EncFT(memory);
                                        break;
                                    }
                                case 0x57:
                                    {
                                        kennung = "WG";
                                        memory.Capacity = (int)memory.Length;
                                        EncBT(memory);
                                        break;
                                    }
                                case 0x4C:
                                    {
                                        kennung = "LG";
                                        memory.Capacity = (int)memory.Length;
                                        EncSprache(memory);
                                        break;
                                    }
                                case 0x53:
                                    {
                                        kennung = "SG";
                                        memory.Capacity = (int)memory.Length;
                                        EncSerienNr(memory);
                                        break;
                                    }
                                case 0x44:
                                    {
                                        kennung = "DG";
                                        memory.Capacity = (int)memory.Length;
                                        EncFernschalter(memory);
                                        break;
                                    }
                                case 0x49:
                                    {
                                        kennung = "IG";
                                        memory.Capacity = (int)memory.Length;
                                        EncStromschleife(memory);
                                        break;
                                    }
                                case 0x48:
                                    {
                                        kennung = "HG";
                                        memory.Capacity = (int)memory.Length;
                                        EncHandrück(memory);
                                        break;
                                    }
                                case 0x4E:
                                    {
                                        kennung = "NG";
                                        memory.Capacity = (int)memory.Length;
                                        EncNachlNotlicht(memory);
                                        break;
                                    }
                                case 0x42:
                                    {
                                        kennung = "BG";
                                        memory.Capacity = (int)memory.Length;
                                        EncBlockierung(memory);
                                        break;
                                    }
                                case 0x52:
                                    {
                                        kennung = "RG";
                                        memory.Capacity = (int)memory.Length;
                                        EncShunt(memory);
                                        break;
                                    }
                                case 0x43:
                                    {
                                        kennung = "CG";
                                        memory.Capacity = (int)memory.Length;
                                        EncLadeteil(memory);
                                        break;
                                    }
                                case 0x59:
                                    {
                                        kennung = "YG";
                                        memory.Capacity = (int)memory.Length;
                                        EncKapazität(memory);
                                        break;
                                    }
                                case 0x58:
                                    {
                                        kennung = "XG";
                                        memory.Capacity = (int)memory.Length;
                                        EncZielortBat(memory);
                                        break;
                                    }
                                case 0x55:
                                    {
                                        kennung = "UG";
                                        memory.Capacity = (int)memory.Length;
                                        EncUmschaltzeit(memory);
                                        break;
                                    }
                                // Sets starting with '1' to '5' are trimmed and consumed without
                                // touching any control.
                                case 0x31:
                                    {
                                        kennung = "1G";
                                        memory.Capacity = (int)memory.Length;
                                        break;
                                    }
                                case 0x32:
                                    {
                                        kennung = "2G";
                                        memory.Capacity = (int)memory.Length;
                                        break;
                                    }
                                case 0x33:
                                    {
                                        kennung = "3G";
                                        memory.Capacity = (int)memory.Length;
                                        break;
                                    }
                                case 0x34:
                                    {
                                        kennung = "4G";
                                        memory.Capacity = (int)memory.Length;
                                        break;
                                    }
                                case 0x35:
                                    {
                                        kennung = "5G";
                                        memory.Capacity = (int)memory.Length;
                                        break;
                                    }
                                case 0x56:
                                    {
                                        kennung = "VG";
                                        memory.Capacity = (int)memory.Length;
                                        EncLüftersteuerung(memory);
                                        break;
                                    }
                                #region IP_Setting
                                // Address, subnet and gateway sets each carry ASCII dotted text
                                // rather than masked bytes.
                                case 0x4A:
                                    {
                                        kennung = "JG";
                                        memory.Capacity = (int)memory.Length;
                                        EncIPNummer(memory);
                                        break;
                                    }
                                case 0x4F:
                                    {
                                        kennung = "OG";
                                        memory.Capacity = (int)memory.Length;
                                        Subnet(memory);
                                        break;
                                    }
                                case 0x47:
                                    {
                                        kennung = "GG";
                                        memory.Capacity = (int)memory.Length;
                                        Gateway(memory);
                                        break;
                                    }
                                case 0x51:
                                    {
                                        kennung = "QG";
                                        memory.Capacity = (int)memory.Length;
                                        HtmlLink(memory);
                                        break;
                                    }
                                    #endregion

                            }
                            // Steps past EOSET. The break below leaves the inner loop, so the
                            // outer loop starts a new stream for the next set.
                            ++index;
                            break;
                        }
                        // EOL ends decoding. The bytes of an unfinished set before it are dropped
                        // without being dispatched.
                        if (LineGerät[index] == EOL)
                            return;
                        ++index;
                    }
                    catch (Exception e)
                    {
                        // A handler exception lands here and ends the whole line after one
                        // message, so sets after the failing one are not decoded. kennung names
                        // the set whose handler failed.
                        MessageBox.Show(CTexte.Dict_Kennung_fehlerhaft[GlobalVar.Sprache] + " >> " + kennung + " <<" + Environment.NewLine + e.Message, CTexte.Dict_Fehler[GlobalVar.Sprache], MessageBoxButtons.OK);
                        return;
                    }
                }
            }
        }
        #endregion
    }
}
