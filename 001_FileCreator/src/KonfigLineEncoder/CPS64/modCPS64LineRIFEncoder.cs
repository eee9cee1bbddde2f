/*
 * Reads one encoded RIF configuration line and copies its settings into the WinForms controls of
 * the RIF and CPS64 configuration windows. Encoder splits the byte array into sections, each
 * opened by an identifier byte and closed by byte 9, and copies each section into its own
 * MemoryStream for the matching Enc* handler. The handlers read data bytes from index 2 onward of
 * that buffer and set check boxes, radio buttons, combo boxes or text. The K section stores the
 * RIF number in the static RifNr field, which the A and B handlers read, so K must come before
 * them in the line.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator.KonfigLineEncoder.CPS64
{
    /// <summary>
    /// All members are static, and RifNr is the only state, so a line without a K section is
    /// decoded with the RifNr left by the previous call.
    /// </summary>
    class CLineRIFEncoder
    {
        public const byte EOL = 10;	//End of Line
        public const byte EOSET = 9;	//End of Settingsabschanitt
        public const byte EMPTY_MASK = 128;	//MSB
        /// <summary>
        /// Clearing the MSB leaves the value, e.g. 0x82 &amp; 127 gives 2.
        /// </summary>
        public const byte DATEN_MASK = 127;	//AND-Maitte zum eliminieren des MSB für Wertabfrage
        public const byte NULLBYTE = 0x00;
        public const byte ASCII_NULL = 48;

        /// <summary>
        /// Set only by EncKennung; EncAktiv and EncIbNr change controls only while it equals 1.
        /// </summary>
        private static int RifNr;


        private static void EncKennung(MemoryStream stream)
        {
            // GetBuffer returns the whole internal array; Encoder trims Capacity to Length first,
            // so this array holds exactly the section, terminator included.
            byte[] Stream = stream.GetBuffer();
            // Bytes 2 and 3 (the digits after "KR") go to the conversion helper, e.g. "KR13"
            // followed by byte 9.
            RifNr = GetRifNrAusSetKennung(Stream);	//"KR13"

            if (RifNr == 1)
            {
                GlobalVar.WndCPS64Konf.cboxRIF_1.Checked = true;
                GlobalVar.WndRIF.pnlRIF_1.Enabled = true;
                // The main window's RIF button is only set enabled here; the else branch leaves it
                // as it was.
                GlobalVar.WndMain.btnRIF.Enabled = true;
            }
            else
            {
                GlobalVar.WndCPS64Konf.cboxRIF_1.Checked = false;
                GlobalVar.WndRIF.pnlRIF_1.Enabled = false;
            }
        }

        private static void EncAktiv(MemoryStream stream)
        {
            byte[] Stream = stream.GetBuffer();

            // Bit 0 of the first data byte carries the active flag.
            if (BitFunktion.bit0(Stream[2]))	//Aktiv
            {
                if (RifNr == 1) GlobalVar.WndRIF.cBoxAktivRIF_1.Checked = true;
            }
            else
            {
                if (RifNr == 1) GlobalVar.WndRIF.cBoxAktivRIF_1.Checked = false;
            }
        }

        private static void EncIbNr(MemoryStream stream)
        {
            byte[] Stream = stream.GetBuffer();
            // E.g. a data byte of 0x81 gives 1 and selects Ib1; values other than 1 or 2 leave
            // both radio buttons untouched.
            byte TRifIbNr = (byte)(Stream[2] & DATEN_MASK);

            if (RifNr == 1)
            {
                if (TRifIbNr == 1) GlobalVar.WndRIF.radBtnIb1_1.Checked = true;
                else if (TRifIbNr == 2) GlobalVar.WndRIF.radBtnIb2_1.Checked = true;
            }
        }

        private static void EncZielort(MemoryStream stream)
        {
            byte[] Stream = stream.GetBuffer();
            System.Text.Encoding enc = System.Text.Encoding.Default;
            // Skips the identifier and 'R' at the front and the closing byte 9, e.g. "ZRAbc" plus
            // 9 is 6 bytes, giving GetString(buffer, 2, 3) = "Abc"; this depends on the buffer
            // having been trimmed to the section length.
            string TText = enc.GetString(Stream, 2, Stream.Length - 3);

            // Written whatever RifNr holds.
            GlobalVar.WndRIF.tBoxZielort_1.Text = TText;
        }

        private static void EncKontakt1(MemoryStream stream)
        {
            byte[] Stream = stream.GetBuffer();

            // Bit 0 set selects combo entry 0, clear selects entry 1; the same mapping holds for
            // contacts 2 and 3.
            if (BitFunktion.bit0(Stream[2])) GlobalVar.WndRIF.comBoxKontaktBetrieb.SelectedIndex = 0;
            else GlobalVar.WndRIF.comBoxKontaktBetrieb.SelectedIndex = 1;
        }

        private static void EncKontakt2(MemoryStream stream)
        {
            byte[] Stream = stream.GetBuffer();

            if (BitFunktion.bit0(Stream[2])) GlobalVar.WndRIF.comBoxKontaktBatBetrieb.SelectedIndex = 0;
            else GlobalVar.WndRIF.comBoxKontaktBatBetrieb.SelectedIndex = 1;
        }

        private static void EncKontakt3(MemoryStream stream)
        {
            byte[] Stream = stream.GetBuffer();

            if (BitFunktion.bit0(Stream[2])) GlobalVar.WndRIF.comBoxKontaktStörung.SelectedIndex = 0;
            else GlobalVar.WndRIF.comBoxKontaktStörung.SelectedIndex = 1;
        }

        private static void EncKontakt4(MemoryStream stream)
        {
            byte[] Stream = stream.GetBuffer();

            if (BitFunktion.bit0(Stream[2])) GlobalVar.WndRIF.comBoxProgrKontakt1.SelectedIndex = 0;
            else GlobalVar.WndRIF.comBoxProgrKontakt1.SelectedIndex = 1;

            // These boxes are only ever checked here; a clear bit leaves a box as it was, so
            // earlier checks stay unless cleared elsewhere.
            if (BitFunktion.bit1(Stream[2])) GlobalVar.WndRIF.cBoxProgKon1_Ladestörung.Checked = true;
            if (BitFunktion.bit2(Stream[2])) GlobalVar.WndRIF.cBoxProgKon1_Blockiert.Checked = true;
            if (BitFunktion.bit3(Stream[2])) GlobalVar.WndRIF.cBoxProgKon1_LüfterEin.Checked = true;
            if (BitFunktion.bit4(Stream[2])) GlobalVar.WndRIF.cBoxProgKon1_NetzausfallUV.Checked = true;
            if (BitFunktion.bit5(Stream[2])) GlobalVar.WndRIF.cBoxProgKon1_NetzausfallHV.Checked = true;

            // The second data byte holds three more flags in bits 0 to 2, so this section needs at
            // least two data bytes before the terminator.
            if (BitFunktion.bit0(Stream[3])) GlobalVar.WndRIF.cBoxProgKon1_Leuchtenstörung.Checked = true;
            if (BitFunktion.bit1(Stream[3])) GlobalVar.WndRIF.cBoxProgKon1_KompStörung.Checked = true;
            if (BitFunktion.bit2(Stream[3])) GlobalVar.WndRIF.cBoxProgKon1_Batteriebetrieb.Checked = true;
        }

        private static void EncKontakt5(MemoryStream stream)
        {
            byte[] Stream = stream.GetBuffer();

            if (BitFunktion.bit0(Stream[2])) GlobalVar.WndRIF.comBoxProgrKontakt2.SelectedIndex = 0;
            else GlobalVar.WndRIF.comBoxProgrKontakt2.SelectedIndex = 1;

            if (BitFunktion.bit1(Stream[2])) GlobalVar.WndRIF.cBoxProgKon2_Ladestörung.Checked = true;
            if (BitFunktion.bit2(Stream[2])) GlobalVar.WndRIF.cBoxProgKon2_Blockiert.Checked = true;
            if (BitFunktion.bit3(Stream[2])) GlobalVar.WndRIF.cBoxProgKon2_LüfterEin.Checked = true;
            if (BitFunktion.bit4(Stream[2])) GlobalVar.WndRIF.cBoxProgKon2_NetzausfallUV.Checked = true;
            if (BitFunktion.bit5(Stream[2])) GlobalVar.WndRIF.cBoxProgKon2_NetzausfallHV.Checked = true;

            if (BitFunktion.bit0(Stream[3])) GlobalVar.WndRIF.cBoxProgKon2_Leuchtenstörung.Checked = true;
            if (BitFunktion.bit1(Stream[3])) GlobalVar.WndRIF.cBoxProgKon2_KompStörung.Checked = true;
            if (BitFunktion.bit2(Stream[3])) GlobalVar.WndRIF.cBoxProgKon2_Batteriebetrieb.Checked = true;
        }

        private static void EncSummer(MemoryStream stream)
        {
            byte[] Stream = stream.GetBuffer();

            // Unlike contacts 4 and 5, bit 0 of the first data byte is not read; the flags start
            // at bit 1 and, as there, only ever set boxes checked.
            if (BitFunktion.bit1(Stream[2])) GlobalVar.WndRIF.cBoxProgSummer_Ladestörung.Checked = true;
            if (BitFunktion.bit2(Stream[2])) GlobalVar.WndRIF.cBoxProgSummer_Blockiert.Checked = true;
            if (BitFunktion.bit3(Stream[2])) GlobalVar.WndRIF.cBoxProgSummer_LüfterEin_Starkladung.Checked = true;
            if (BitFunktion.bit4(Stream[2])) GlobalVar.WndRIF.cBoxProgSummer_NetzausfallUV.Checked = true;
            if (BitFunktion.bit5(Stream[2])) GlobalVar.WndRIF.cBoxProgSummer_NetzausfallHV.Checked = true;

            if (BitFunktion.bit0(Stream[3])) GlobalVar.WndRIF.cBoxProgSummer_Leuchtenstörung.Checked = true;
            if (BitFunktion.bit1(Stream[3])) GlobalVar.WndRIF.cBoxProgSummer_KompStörung.Checked = true;
            if (BitFunktion.bit2(Stream[3])) GlobalVar.WndRIF.cBoxProgSummer_Batteriebetrieb.Checked = true;
        }

        /// <summary>
        /// Expects LineRIF to hold sections each ended by byte 9 and the whole line ended by byte
        /// 10; indexing at the top of both loops lies outside the try, so running past the array
        /// end is not caught here.
        /// </summary>
        public static void Encoder(byte[] LineRIF)
        {
            int i = 0;
            string TKennung = "";

            while (true)
            {
                MemoryStream stream = new MemoryStream();
                // The first byte of each section picks the handler once the section's byte 9 is
                // reached.
                byte Abschnitt = LineRIF[i];

                while (true)
                {
                    // The byte is written before it is tested, so the stream ends with the byte 9
                    // terminator that EncZielort strips.
                    stream.WriteByte(LineRIF[i]);

                    try
                    {
                        if (LineRIF[i] == EOSET)	//9
                        {
                            // An identifier not listed here has no default case, so its section is
                            // read and then skipped.
                            switch (Abschnitt)
                            {
                                //K = Kennung, Set-Nr.
                                case 75://K
                                    TKennung = "KR";
                                    // Shrinks the internal buffer to the written length, so
                                    // GetBuffer in the handler returns an array whose Length
                                    // equals the section size instead of a larger, zero-padded
                                    // buffer.
                                    stream.Capacity = (int)stream.Length;
                                    EncKennung(stream);
                                    break;

                               //A = Aktiv-Status
                                case 65://A
                                    TKennung = "AR";
                                    stream.Capacity = (int)stream.Length;
                                    EncAktiv(stream);
                                    break;

                                //B = Ib1 oder Ib2
                                case 66://B
                                    TKennung = "BR";
                                    stream.Capacity = (int)stream.Length;
                                    EncIbNr(stream);
                                    break;

                                //Z = Zielort
                                case 90://Z
                                    TKennung = "ZR";
                                    stream.Capacity = (int)stream.Length;
                                    EncZielort(stream);
                                    break;

                                //Kontakt 1 = Betrieb/Ruhestrom
                                case 49://1
                                    TKennung = "1R";
                                    stream.Capacity = (int)stream.Length;
                                    EncKontakt1(stream);
                                    break;

                                //Kontakt 2 = Bat-Betrieb 
                                case 50://2
                                    TKennung = "2R";
                                    stream.Capacity = (int)stream.Length;
                                    EncKontakt2(stream);
                                    break;

                                //Kontakt 3 = Störung
                                case 51://3
                                    TKennung = "3R";
                                    stream.Capacity = (int)stream.Length;
                                    EncKontakt3(stream);
                                    break;

                                //Kontakt 4 = Programm 1
                                case 52://4
                                    TKennung = "4R";
                                    stream.Capacity = (int)stream.Length;
                                    EncKontakt4(stream);
                                    break;

                                //Kontakt 5 = Programm 2
                                case 53://5
                                    TKennung = "5R";
                                    stream.Capacity = (int)stream.Length;
                                    EncKontakt5(stream);
                                    break;

                                //Kontakt 6 = Summer Bestätigung
                                case 54://6
                                    TKennung = "6R";
                                    stream.Capacity = (int)stream.Length;
                                    EncSummer(stream);
                                    break;
                            }

                            // Steps past the byte 9 so the next outer pass starts a fresh stream
                            // on the next section's identifier.
                            i++;
                            break;
                        }
                        else if (LineRIF[i] == EOL)	//10
                        {
                            // Byte 10 ends decoding at once; a section not yet closed by byte 9 is
                            // dropped without reaching a handler.
                            return;
                        }
                        else
                        {
                            i++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // TKennung is set just before each handler runs, so a handler exception
                        // names that section; an exception before any section was dispatched shows
                        // an empty identifier.
                        MessageBox.Show(CTexte.Dict_Kennung_fehlerhaft[GlobalVar.Sprache] + " >> " + TKennung + " <<" + Environment.NewLine + ex.Message, CTexte.Dict_Fehler[GlobalVar.Sprache], 
                                                                                                                                                            MessageBoxButtons.OK);
                        return;
                    }
                }
            }
        }

        public static int GetRifNrAusLine(byte[] LineRIF)
        {
            // Reads the same positions 2 and 3 as GetRifNrAusSetKennung, so applied to a line
            // starting with the K section both return the same number.
            byte b = CUtil.ConvertAsciiByteToDecimalByte(LineRIF[2], LineRIF[3]);
            return b;
        }

        public static int GetRifNrAusSetKennung(byte[] SetKennung)
        {
            byte b = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3]);
            return b;
        }
    }
}
