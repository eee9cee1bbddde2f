/*
 * Writes one line's settings into GlobalVar.WndSLÜ and GlobalVar.WndCPS64Konf. The 'K' set fixes
 * SlüNr from its bytes 2 and 3, and only number 1 has controls. For any other number the box is
 * cleared, the panel disabled, and the later 'A', 'B' and 'Z' sets change nothing. Encoder splits
 * the line into tab-terminated sets as the CLS encoders do, but wraps each step in a try block:
 * any exception shows an error naming the last dispatched set and abandons the rest of the line.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator.KonfigLineEncoder.CPS64
{
    class CLineSLÜEncoder
    {
        public const byte EOL = (byte)'\n';
        public const byte EOSET = (byte)'\t';
        public const byte EMPTY_MASK = 0x80;
        public const byte DATEN_MASK = 0x7F;
        public const byte NULLBYTE = 0x00;
        public const byte ASCII_NULL = 0x30;

        /// <summary>
        /// Set by the 'K' set and read by every later handler, so 'K' must come before them; the
        /// value stays between calls.
        /// </summary>
        static private int SlüNr;

        private static void EncKennung(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            SlüNr = GetSlüNrAusSetKennung(buffer);

            if (SlüNr == 1)
            {
                GlobalVar.WndCPS64Konf.cboxSLÜ_1.Checked = true;
                GlobalVar.WndSLÜ.pnlSLÜ_1.Enabled = true;
            }
            else
            {
                GlobalVar.WndCPS64Konf.cboxSLÜ_1.Checked = false;
                GlobalVar.WndSLÜ.pnlSLÜ_1.Enabled = false;
            }
        }

        private static void EncAktiv(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            // Bit 0 of byte 2 checks or clears the box, both ways.
            if ((BitFunktion.bit0(buffer[2])))
            {
                if (SlüNr == 1) GlobalVar.WndSLÜ.cBoxAktivSLÜ_1.Checked = true;
            }
            else
            {
                if (SlüNr == 1) GlobalVar.WndSLÜ.cBoxAktivSLÜ_1.Checked = false;
            }
        }

        private static void EncIbNr(MemoryStream stream)
        {
            Byte[] buffer = stream.GetBuffer();
            Byte val_0 = (Byte)(buffer[2] & DATEN_MASK);

            if (SlüNr == 1)
            {
                // Values 1 and 2 each pick a radio button; any other value leaves both unchanged.
                if (val_0 == 1)
                    GlobalVar.WndSLÜ.radBtnIb1_1.Checked = true;
                else if (val_0 == 2)
                    GlobalVar.WndSLÜ.radBtnIb2_1.Checked = true;
            }
        }
        
        private static void EncZielort(MemoryStream stream)
        {
            TextBox tB;
            Byte[] buffer = stream.GetBuffer();

            Encoding myEncoder = Encoding.Default;
            // Takes the bytes from index 2 up to the trailing tab, decoded with Encoding.Default
            // and without DecodeUmlaute.
            String b = myEncoder.GetString(buffer, 2, (buffer.Length - 3));

            if (SlüNr == 1)
            {
                tB = GlobalVar.WndSLÜ.tBoxZielort_1;
                tB.Text = b;
            }
        }

        public static void Encoder(byte[] LineSLÜ)
        {
            int j = 0;
            // sKennung is set before each handler runs, so an exception inside a handler names
            // that set. If the failure comes before any known set, the label is empty.
            String sKennung = "";

            while (true)
            {
                MemoryStream stream = new MemoryStream();
                Byte temp = LineSLÜ[j];

                // Start des Encodings
                while (true)
                {
                    stream.WriteByte(LineSLÜ[j]);
                    try
                    {
                        if (LineSLÜ[j] == EOSET)
                        {
                            switch (temp)
                            {
                                case (byte)'K':
                                    sKennung = "KW";
                                    // Trimming Capacity to Length makes GetBuffer return exactly
                                    // this set.
                                    stream.Capacity = (Int32)stream.Length;
                                    EncKennung(stream);
                                    break;

                                case (byte)'A':
                                    sKennung = "AW";
                                    stream.Capacity = (Int32)stream.Length;
                                    EncAktiv(stream);
                                    break;

                                case (byte)'B':
                                    sKennung = "BW";
                                    stream.Capacity = (Int32)stream.Length;
                                    EncIbNr(stream);
                                    break;

                                case (byte)'Z':
                                    sKennung = "ZW";
                                    stream.Capacity = (Int32)stream.Length;
                                    EncZielort(stream);
                                    break;

                                default:
                                    break;
                            }
                            j++;
                            break;
                        }
                        else if (LineSLÜ[j] == EOL)
                        {
                            return;
                        }
                        else
                        {
                            j++;
                        }
                    }
                    catch (Exception err)
                    {
                        // Shows the error text in the current GlobalVar.Sprache with the set label
                        // and the exception message, then returns, so the remaining sets are not
                        // applied.
                        System.Windows.Forms.MessageBox.Show(CTexte.Dict_Kennung_fehlerhaft[GlobalVar.Sprache] + " >> " + sKennung + " <<" + System.Environment.NewLine + err.Message, CTexte.Dict_Fehler[GlobalVar.Sprache], System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                    
                }
            }
        }

        //------------------------------------------------------
        public static int GetSlüNrAusLine(byte[] LineSLÜ)
        {
            // Reads bytes 2 and 3, the same positions GetSlüNrAusSetKennung uses on a single set.
            Byte retval = CUtil.ConvertAsciiByteToDecimalByte(LineSLÜ[2], LineSLÜ[3]);

            return retval;
        }

        public static int GetSlüNrAusSetKennung(byte[] SetKennung)
        {
            Byte retval = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3]);

            return retval;
        }
    }
}
