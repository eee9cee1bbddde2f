/*
 * Writes the settings of one line into WinForms controls of the place window and of
 * GlobalVar.WndLeuchteCLS[SkNr - 1]. Encoder stores the caller's PlatzNr and SkNr in static
 * fields, splits the line into tab-terminated sets and dispatches each set by its first byte. The
 * 'K' set must come first, because it derives LNr and every later handler builds its control names
 * from SkNr and LNr. Controls are found by name through nested Controls lookups, so the names
 * built here must match those created on the forms.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace FileCreator.KonfigLineEncoder.CLS
{
    public class CLineLEncoder
    {
        public const byte EOL = (byte)'\n';
        public const byte EOSET = (byte)'\t';
        public const byte EMPTY_MASK = 0x80;
        public const byte DATEN_MASK = 0x7F;
        public const byte NULLBYTE = 0x00;
        public const byte ASCII_NULL = 0x30;

        /// <summary>
        /// These static fields carry the current line's numbers from Encoder to the handlers and
        /// keep their values after the call returns.
        /// </summary>
        static private int PlatzNr;
        static private int SkNr;
        static private int LNr;

        public static int GetLNrAusSetKennung(byte[] SetKennung)
        {
            // Passes the whole set and 2 to CUtil.ConvertAsciiStringDynToByte; because the result
            // is a byte, LNr cannot exceed 255.
            Byte retval = CUtil.ConvertAsciiStringDynToByte(SetKennung, Convert.ToInt32(2));
            return retval;
        }

        private static bool EncKennung(MemoryStream stream)
        {
            // With SkNr 0, no control is touched and LNr keeps its old value; Encoder then
            // consumes the rest of the line without running any handler.
            if (SkNr == 0)
            {
                return false;
            }

            Byte[] buffer = stream.GetBuffer();
            LNr = GetLNrAusSetKennung(buffer);

            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                // Names are built from both numbers: SkNr 2 and LNr 5 give panel "pnlSkNr2" and
                // checkbox "chkBoxLeuchte_1.2.5". A name that is not found makes the Controls
                // indexer return null, and the next property access throws.
                CheckBox cL = (CheckBox)(GlobalVar.WndCLSPlatz.Controls["pnlSkNr" + (SkNr).ToString()].Controls["chkBoxLeuchte_1." + SkNr.ToString() + "." + LNr.ToString()]);
                cL.Checked = true;

                Button bL = (Button)(GlobalVar.WndCLSPlatz.Controls["pnlSkNr" + (SkNr).ToString()].Controls["btnLeuchte_1." + SkNr.ToString() + "." + LNr.ToString()]);
                bL.Enabled = true;

                GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr.ToString()].Enabled = true;
                GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlL_" + LNr.ToString()].Enabled = true;

            }

            // The CLS2Sk window uses the same control names. For any other system type, only LNr
            // is set and true is still returned.
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                CheckBox cL = (CheckBox)(GlobalVar.WndCLS2sPlatz.Controls["pnlSkNr" + (SkNr).ToString()].Controls["chkBoxLeuchte_1." + SkNr.ToString() + "." + LNr.ToString()]);
                cL.Checked = true;

                Button bL = (Button)(GlobalVar.WndCLS2sPlatz.Controls["pnlSkNr" + (SkNr).ToString()].Controls["btnLeuchte_1." + SkNr.ToString() + "." + LNr.ToString()]);
                bL.Enabled = true;

                GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr.ToString()].Enabled = true;
                GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlL_" + LNr.ToString()].Enabled = true;

            }

            return true;
        }

        private static void EncAktiv(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            // Bit 0 only ever checks the box; a clear bit leaves it as it was.
            if ((BitFunktion.bit0(buffer[2])))
            {
                CheckBox cL = (CheckBox)(GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr.ToString()].Controls["chkBoxL" + LNr.ToString()]);
                cL.Checked = true;
            }
        }

        private static void EncZielort(MemoryStream stream)
        {
            TextBox tB;
            Byte[] buffer = stream.GetBuffer();

            // The text range below follows the length of the array DecodeUmlaute returns.
            buffer = CUtil.DecodeUmlaute(buffer);

            Encoding myEncoder = Encoding.Default;
            // Takes the bytes from index 2 up to the trailing tab.
            String b = myEncoder.GetString(buffer, 2, (buffer.Length - 3));
            tB = (TextBox)(GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + LNr.ToString()].Controls["tBoxZielortL" + LNr.ToString()]);
            tB.Text = b;
        }

        private static void EncSchaltungsart(MemoryStream stream)
        {
            ComboBox cB;
            int newIndex = 0;

            Byte[] buffer = stream.GetBuffer();
            cB = (ComboBox)(GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + LNr.ToString()].Controls["comBoxSchaltugsartL_" + LNr.ToString()]);

            // Codes 2 to 5 map to indexes 0 to 3; any other code falls back to 0.
            switch (buffer[2] & DATEN_MASK)
            {
                case 2: newIndex = 0; break;
                case 3: newIndex = 1; break;
                case 4: newIndex = 2; break;
                case 5: newIndex = 3; break;
                default: newIndex = 0; break;
            }
            cB.SelectedIndex = newIndex;
        }

        private static void EncVerknüpfung1(MemoryStream stream)
        {
            ComboBox cB;
            int newIndex;

            Byte[] buffer = stream.GetBuffer();
            Byte s2_0 = (Byte)(buffer[2] & DATEN_MASK);

            // Only type 4 in byte 2 fills the input controls; any other type leaves both lists
            // unchanged.
            if (s2_0 == 4)
            {
                Byte s3_0 = (Byte)(buffer[3] & DATEN_MASK);
                Byte eingangsnummer = (Byte)(buffer[4] & DATEN_MASK);


                cB = (ComboBox)(GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + LNr.ToString()].Controls["comBoxSchalteingang1L_" + LNr.ToString()]);
                Console.WriteLine("L-Verkn: " + (eingangsnummer & 15));
                // The low four bits of byte 4 give the input, with 1 to 4 mapping to indexes 0 to
                // 3 and anything else to 0. For 0x13, 0x13 & 15 = 3 gives index 2, and bit 4
                // (0x10) is set, so "ON" is chosen.
                switch (eingangsnummer & 15)
                {
                    case 1: newIndex = 0; break;
                    case 2: newIndex = 1; break;
                    case 3: newIndex = 2; break;
                    case 4: newIndex = 3; break;
                    default: newIndex = 0; break;
                }
                cB.SelectedIndex = newIndex;

                ComboBox cBInv = (ComboBox)(GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + LNr.ToString()].Controls["comBoxInv1L_" + LNr.ToString()]);

                if ((BitFunktion.bit4(eingangsnummer)))
                    newIndex = cBInv.FindStringExact("ON");
                else
                    newIndex = cBInv.FindStringExact("OFF");
                // FindStringExact returns -1 when the list lacks the text, and a SelectedIndex of
                // -1 clears the selection.
                cBInv.SelectedIndex = newIndex;
            }
        }
        private static void EncDimmwert1(MemoryStream stream)
        {
            NumericUpDown nUD;

            Byte[] buffer = stream.GetBuffer();
            int newDimmwert = buffer[2] & DATEN_MASK;
            nUD = (NumericUpDown)(GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + LNr.ToString()].Controls["updownDim1L_" + LNr.ToString()]);

            // Stored values count in tens and are capped at 100: 7 gives 70, while 12 gives 120
            // and is shown as 100.
            int iDimswert = newDimmwert * 10;
            if (iDimswert > 100) nUD.Value = new decimal(100); else nUD.Value = iDimswert;
        }

        private static void EncVerknüpfung2(MemoryStream stream)
        {
            ComboBox cB;
            int newIndex;
            Byte[] buffer = stream.GetBuffer();
            Byte s2_0 = (Byte)(buffer[2] & DATEN_MASK);

            if (s2_0 == 4)
            {
                Byte s3_0 = (Byte)(buffer[3] & DATEN_MASK);
                Byte eingangsnummer = (Byte)(buffer[4] & DATEN_MASK);

                cB = (ComboBox)(GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + LNr.ToString()].Controls["comBoxSchalteingang2L_" + LNr.ToString()]);
                // Unlike the first link, inputs 1 to 4 map to indexes 1 to 4 here and anything
                // else to 0; 0x02 gives index 2 and, with bit 4 clear, "OFF".
                switch (eingangsnummer & 15)
                {
                    case 1: newIndex = 1; break;
                    case 2: newIndex = 2; break;
                    case 3: newIndex = 3; break;
                    case 4: newIndex = 4; break;
                    default: newIndex = 0; break;
                }
                cB.SelectedIndex = newIndex;

                ComboBox cBInv = (ComboBox)(GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + LNr.ToString()].Controls["comBoxInv2L_" + LNr.ToString()]);
                if ((BitFunktion.bit4(eingangsnummer)))
                    newIndex = cBInv.FindStringExact("ON");
                else
                    newIndex = cBInv.FindStringExact("OFF");
                cBInv.SelectedIndex = newIndex;
            }
        }

        private static void EncDimmwert2(MemoryStream stream)
        {
            NumericUpDown nUD;

            Byte[] buffer = stream.GetBuffer();
            int newDimmwert = buffer[2] & DATEN_MASK;
            nUD = (NumericUpDown)(GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + LNr.ToString()].Controls["updownDim2L_" + LNr.ToString()]);
            // Umrechnung des DimmWerts
            int iDimswert = newDimmwert * 10;
            if (iDimswert > 100) nUD.Value = new decimal(100); else nUD.Value = iDimswert;
        }

        private static void EncIndivAdr(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();

            Encoding myEncoder = Encoding.Default;
            // Takes the bytes from index 2 up to the trailing tab, without DecodeUmlaute.
            String b = myEncoder.GetString(buffer, 2, (buffer.Length - 3));
            TextBox tBoxIndivL2 = (TextBox)(GlobalVar.WndLeuchteCLS[SkNr - 1].Controls["pnlLeuchten"].Controls["pnlLeuchte_" + LNr.ToString()].Controls["tBoxIndivAdrL_" + LNr.ToString()]);
            tBoxIndivL2.Text = b;
        }
        public static void Encoder(byte[] LineLeuchte, int _PlatzNr, int _SkNr)
        {
            int j = 0;
            PlatzNr = _PlatzNr;
            // SkNr must be set before any set is dispatched, since EncKennung and every handler
            // index WndLeuchteCLS with SkNr - 1.
            SkNr = _SkNr;
            bool valid = false;

            while (true)
            {
                MemoryStream stream = new MemoryStream();
                Byte temp = LineLeuchte[j];
                // Start des Encodings
                while (true)
                {
                    stream.WriteByte(LineLeuchte[j]);
                    if (LineLeuchte[j] == EOSET)
                    {
                        switch (temp)
                        {
                            case (byte)'K':
                                // Trimming Capacity to Length makes GetBuffer return exactly this
                                // set, as in the device encoder.
                                stream.Capacity = (Int32)stream.Length;
                                valid = EncKennung(stream);
                                // After a rejection, continue restarts the inner loop with the
                                // same stream and letter. The following sets are therefore
                                // appended to this 'K' set and rejected again at each tab until
                                // the newline ends the line.
                                if (!valid)
                                {
                                    j++;
                                    continue;
                                }
                                break;

                            case (byte)'A':
                                stream.Capacity = (Int32)stream.Length;
                                EncAktiv(stream);
                                break;

                            case (byte)'Z':
                                stream.Capacity = (Int32)stream.Length;
                                EncZielort(stream);
                                break;

                            case (byte)'S':
                                stream.Capacity = (Int32)stream.Length;
                                EncSchaltungsart(stream);
                                break;

                            case (byte)'1':
                                stream.Capacity = (Int32)stream.Length;
                                EncVerknüpfung1(stream);
                                break;

                            case (byte)'2':
                                stream.Capacity = (Int32)stream.Length;
                                EncDimmwert1(stream);
                                break;

                            case (byte)'3':
                                stream.Capacity = (Int32)stream.Length;
                                EncVerknüpfung2(stream);
                                break;

                            case (byte)'4':
                                stream.Capacity = (Int32)stream.Length;
                                EncDimmwert2(stream);
                                break;

                            case (byte)'I':
                                stream.Capacity = (Int32)stream.Length;
                                EncIndivAdr(stream);
                                break;

                            default:
                                break;
                        }
                        // Steps past the tab and starts a fresh stream for the next set.
                        j++;
                        break;
                    }
                    else if (LineLeuchte[j] == EOL)
                    {
                        // A newline ends the line; bytes of an unfinished set are dropped.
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
