/*
 * Decodes one byte line for a single DPÜ entry and applies its values to the CPS64 and DPÜ
 * windows. Encoder splits the line into sets ending in EOSET (tab, 0x09) and dispatches each by
 * its first byte: 'K' to EncKennung, 'A' to EncAktiv, 'B' to EncIbNr and 'Z' to EncZielort.
 * Decoding stops at EOL (line feed, 0x0A). EncKennung stores the entry number and its tab page in
 * static fields that the other decoders read, so a line's 'K' set has to come before its other
 * sets. Each decoder gets the whole set as a MemoryStream, including the two leading bytes and the
 * closing EOSET.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;


namespace FileCreator.KonfigLineEncoder.CPS64
{
    public class CLineDPÜEncoder
    {
        public const byte EOL = 0x0A;
        public const byte EOSET = 0x09;

        public const byte EMPTY_MASK = 0x80;
        /// <summary>
        /// Keeps the low seven bits, e.g. 0x81 &amp; 0x7F = 0x01.
        /// </summary>
        public const byte DATEN_MASK = 0x7F;

        public const byte NULLBYTE = 0x00;

        public const byte ASCII_NULL = 0x30;

        /// <summary>
        /// Set by EncKennung and read by the later decoders; being static, it also keeps its value
        /// from one Encoder call to the next.
        /// </summary>
        private static Int32 DpüNr;
        /// <summary>
        /// Tab page holding entry DpüNr, with ten entries per page.
        /// </summary>
        private static Int32 TabControlRegisterIndex;


        //----------------------- Dekodierung der Kennung der Linie aus der txt-Datei -------------------
        private static void EncKennung(MemoryStream stream)
        {
            byte[] buffer;
            // Encoder trims the stream's capacity to its length first, so GetBuffer returns
            // exactly the bytes of the set.
            buffer = stream.GetBuffer();

            DpüNr = GetDpüNrAusSetKennung(buffer);

            CheckBox chkDpüName;
            chkDpüName = (CheckBox)GlobalVar.WndCPS64Konf.Controls["pnlDPÜ"].Controls["gBoxDPÜ"].Controls["panelDPÜ"].Controls["cboxDPÜ_" + DpüNr.ToString()];
            chkDpüName.Checked = true;

            // Entries 1–10 map to page 1 and 11–20 to page 2; e.g. 23 gives (22 / 10) + 1 = 3.
            TabControlRegisterIndex = ((DpüNr - 1) / 10) + 1;
            GlobalVar.WndDPÜ.tabcontrolDPÜ.Controls["tpDPÜ_" + TabControlRegisterIndex.ToString()].Controls["pnl_" + DpüNr.ToString()].Enabled = true;

            // Raises the entry count so that it covers this number; it is never lowered here.
            if (DpüNr > GlobalVar.WndCPS64Konf.UpDownDPÜAnzahl.Value) GlobalVar.WndCPS64Konf.UpDownDPÜAnzahl.Value = DpüNr;
        }


        //---------------- Dekodierung der Aktiv-Kennung der Linie aus der txt-Datei   -----------------
        private static void EncAktiv(MemoryStream stream)
        {
            byte[] buffer;
            buffer = stream.GetBuffer();

            CheckBox chkAktiv;
            chkAktiv = (CheckBox)GlobalVar.WndDPÜ.tabcontrolDPÜ.Controls["tpDPÜ_" + TabControlRegisterIndex.ToString()].Controls["pnl_" + DpüNr.ToString()].Controls["cBoxAktivDPÜ_" + DpüNr.ToString()];

            // Byte 2 is the first data byte after the two-byte prefix.
            if (BitFunktion.bit0(buffer[2])) chkAktiv.Checked = true;
            else chkAktiv.Checked = false;
        }


        //---------------- Dekodierung der IB-Nummer der Linie aus der txt-Datei   -----------------
        private static void EncIbNr(MemoryStream stream)
        {
            byte[] buffer;
            buffer = stream.GetBuffer();

            byte btValue;
            // The high bit is cleared before comparing, so 0x81 and 0x01 both mean 1.
            btValue = (byte)(buffer[2] & DATEN_MASK);

            RadioButton radBtnChk1;
            RadioButton radBtnChk2;
            radBtnChk1 = (RadioButton)GlobalVar.WndDPÜ.tabcontrolDPÜ.Controls["tpDPÜ_" + TabControlRegisterIndex.ToString()].Controls["pnl_" + DpüNr.ToString()].Controls["gBoxIb_" + DpüNr].Controls["radBtnIb1_" + DpüNr.ToString()];
            radBtnChk2 = (RadioButton)GlobalVar.WndDPÜ.tabcontrolDPÜ.Controls["tpDPÜ_" + TabControlRegisterIndex.ToString()].Controls["pnl_" + DpüNr.ToString()].Controls["gBoxIb_" + DpüNr].Controls["radBtnIb2_" + DpüNr.ToString()];

            // Values other than 1 and 2 leave both radio buttons as they were.
            if (btValue == 1) radBtnChk1.Checked = true;
            else if (btValue == 2) radBtnChk2.Checked = true;
        }

        //---------------- Dekodierung der Zielort-Kennung der Linie aus der txt-Datei   -----------------
        private static void EncZielort(MemoryStream stream)
        {
            byte[] buffer;
            buffer = stream.GetBuffer();

            Encoding enc = System.Text.Encoding.Default;
            // Skips the two prefix bytes and the closing EOSET, so an 8-byte set yields 5
            // characters of destination text.
            String strRes = enc.GetString(buffer, 2, (buffer.Length - 3));

            // Same page calculation as TabControlRegisterIndex, computed again from DpüNr.
            int TabRegister = (DpüNr - 1) / 10;

            TextBox tbZielort;
            tbZielort = (TextBox)GlobalVar.WndDPÜ.tabcontrolDPÜ.Controls["tpDPÜ_" + (TabRegister + 1).ToString()].Controls["pnl_" + DpüNr.ToString()].Controls["tBoxZielort_" + DpüNr.ToString()];
            tbZielort.Text = strRes;
        }



        public static void Encoder(byte[] LineDpü)
        {
            Int32 nI = 0;
            // Label of the set being decoded, shown in the error message; it stays empty until the
            // first known set is reached.
            string strActuell = "";

            while (true)
            {
                MemoryStream stream = new MemoryStream();

                // The first byte of each set selects its decoder.
                byte lastEntry = LineDpü[nI];
                while (true)
                {
                    stream.WriteByte(LineDpü[nI]);
                    try
                    {
                        // The EOSET byte is written before this test, so every stream ends with
                        // it.
                        if (LineDpü[nI] == EOSET)
                        {
                            switch (lastEntry)
                            {
                                case (byte)'K':
                                    strActuell = "KU";
                                    // Trimming the capacity to the length removes unused buffer
                                    // bytes, which EncZielort relies on when it derives the text
                                    // length from buffer.Length.
                                    stream.Capacity = (int)stream.Length;
                                    EncKennung(stream);
                                    // Steps past the EOSET so the next set starts at the following
                                    // byte.
                                    nI++;
                                    break;
                                case (byte)'A':
                                    strActuell = "AU";
                                    stream.Capacity = (int)stream.Length;
                                    EncAktiv(stream);
                                    nI++;
                                    break;
                                case (byte)'B':
                                    strActuell = "BU";
                                    stream.Capacity = (int)stream.Length;
                                    EncIbNr(stream);
                                    nI++;
                                    break;
                                case (byte)'Z':
                                    strActuell = "ZU";
                                    stream.Capacity = (int)stream.Length;
                                    EncZielort(stream);
                                    nI++;
                                    break;
                                // Unknown set types are skipped.
                                default:
                                    nI++;
                                    break;
                            }
                            // Leaves the inner loop so that the outer loop starts a new stream for
                            // the next set.
                            break;
                        }
                        // EOL ends decoding; bytes gathered for an unfinished set are not decoded.
                        if (LineDpü[nI] == EOL)
                        {
                            return;
                        }
                        nI++;
                    }
                    catch (Exception Exc)
                    {
                        // An exception from a decoder, such as a control that cannot be found or
                        // cast, is shown together with the set label and ends decoding of the
                        // line; values applied before it stay in place.
                        MessageBox.Show(Sprache.CTexte.Dict_Kennung_fehlerhaft[GlobalVar.Sprache] + " >> " + strActuell + " <<" + Environment.NewLine + Exc.Message, Sprache.CTexte.Dict_Fehler[GlobalVar.Sprache], MessageBoxButtons.OK);
                        return;
                    }
                }
            }
        }

        public static int GetDpüNrAusLine(byte[] LineSk)
        {
            // Reads the same two byte positions as GetDpüNrAusSetKennung.
            byte DpüNr = CUtil.ConvertAsciiByteToDecimalByte(LineSk[2], LineSk[3]);
            return DpüNr;
        }

        public static int GetDpüNrAusSetKennung(byte[] SetKennung)
        {
            byte DpüNr = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3]);
            return DpüNr;
        }
    }
}
