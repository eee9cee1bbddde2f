/*
 * Decodes one configuration line of bytes into the WinForms controls of one entry in
 * GlobalVar.WndPlatz. Encoder splits the line into sets. Each set starts with an identifier byte
 * and ends with EOSET, and the line ends at EOL. Encoder dispatches each set by its identifier to
 * a private Enc handler, passing it a trimmed MemoryStream. The KS set must come before the
 * others, because EncKennung stores the Sk number in the static SkNr, and every later handler uses
 * SkNr to pick one of four control groups (…Sk1 to …Sk4). Calls must run on the thread that owns
 * the forms, since the handlers set control properties directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using FileCreator.Sprache;
namespace FileCreator.KonfigLineEncoder.CPS64
{
    /// <summary>
    /// Holds no per-call object; all decoding state lives in the two static fields below, so calls
    /// to Encoder must not overlap.
    /// </summary>
    public static class CLineSkEncoder
    {
        /// <summary>
        /// Ends the whole line. Encoder returns as soon as it reads this byte outside a finished
        /// set, so a payload byte of 10 also ends the line.
        /// </summary>
        public const byte		EOL =				10;
        /// <summary>
        /// Ends one set and triggers its dispatch. A payload byte of 9 would therefore cut a set
        /// short; since handlers strip bit 7 with DATEN_MASK, a sender can carry 9 as 0x89 and it
        /// still decodes as 9.
        /// </summary>
        public const byte		EOSET =				9;
        public const byte		EMPTY_MASK =		128; //1... xxxx
        /// <summary>
        /// Keeps the low seven bits of a value byte and drops bit 7; for example 0x85 &amp; 127 =
        /// 5. Handlers apply it before comparing or storing most values.
        /// </summary>
        public const byte		DATEN_MASK =		127; //0111 1111
        public const byte		NULLBYTE =			0x00;
        public const byte		ASCII_NULL =		48;
		/// <summary>
		/// One-based window number set by Encoder on every call; handlers index GlobalVar.WndPlatz
		/// with PlatzNr - 1, so 0 or a value past the array length throws inside the handler.
		/// </summary>
		static private int		PlatzNr;
        /// <summary>
        /// Sk number decoded from the KS set, shared by all handlers of the line. It is not reset
        /// per line, so a line without a KS set writes into whatever Sk group the previous line
        /// selected; values outside 1 to 4 match no case and leave the controls untouched.
        /// </summary>
        static private int		SkNr;

        /// <summary>
        /// Applies the first link slot (controls ending in 1_SkN) of the current Sk from a set laid
        /// out as identifier, one byte, then link type, device and channel at offsets 2 to 4. The
        /// switch selects the controls by the static SkNr.
        /// </summary>
        static private void ExecVerküpfung1(byte[] SetVerknüpfung, int Sk)
        {
            // Any exception here, such as a SelectedIndex outside a combo box's item range, is
            // swallowed by the empty catch. Controls set before the failure keep their new values,
            // and Encoder shows no message for this set.
            try
            {
                // Each of the three bytes is masked to 0..127 before conversion, so Convert.ToByte
                // cannot overflow.
                byte verknüpfungsart = Convert.ToByte(SetVerknüpfung[2] & DATEN_MASK);
                byte gerät = Convert.ToByte(SetVerknüpfung[3] & DATEN_MASK);
                byte kanal = Convert.ToByte(SetVerknüpfung[4] & DATEN_MASK);

                // Both flags are read from the masked channel byte before its high bits are
                // cleared on the next line.
                bool Bit5 = BitFunktion.bit5(kanal);
                bool Bit4 = BitFunktion.bit4(kanal);
                // Only the low nibble stays as the channel index, 0..15; for example 0x35 becomes
                // 5.
                kanal = Convert.ToByte(kanal & 0x0F);

                // Maps link type and device onto one index of the device combo box: type 1 uses
                // the device number directly, type 2 adds 3 and type 3 adds 11. For example, type
                // 2 with device 4 gives index 7, and type 3 with device 0 gives 11.
                int m_VerknGerät_Index = 0;
                if (verknüpfungsart == 1)
                {
                    m_VerknGerät_Index = gerät;
                }
                if (verknüpfungsart == 2)
                {
                    m_VerknGerät_Index = 3 + gerät;
                }
                if (verknüpfungsart == 3)
                {
                    m_VerknGerät_Index = 3 + 8 + gerät;
                }

                // Type 0 leaves all controls of this slot unchanged. Any other type, including
                // values above 3 that leave the index at 0, updates them.
                if (verknüpfungsart != 0)
                {
                    switch (SkNr)
                    {
                        case 1:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät1_Sk1.SelectedIndex = m_VerknGerät_Index;
                            // With the Bit5 flag set, the link combo goes to entry 1 and the
                            // channel combo keeps its previous selection. Only the other branch
                            // writes the channel.
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn1_Sk1.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn1_Sk1.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal1_Sk1.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            // The invert combo is always written, to entry 1 or 0, whenever the
                            // link type is non-zero.
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert1_Sk1.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert1_Sk1.SelectedIndex = 0;
                            }
                            break;
                        case 2:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät1_Sk2.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn1_Sk2.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn1_Sk2.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal1_Sk2.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert1_Sk2.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert1_Sk2.SelectedIndex = 0;
                            }
                            break;
                        case 3:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät1_Sk3.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn1_Sk3.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn1_Sk3.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal1_Sk3.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert1_Sk3.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert1_Sk3.SelectedIndex = 0;
                            }
                            break;
                        case 4:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät1_Sk4.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn1_Sk4.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn1_Sk4.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal1_Sk4.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert1_Sk4.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert1_Sk4.SelectedIndex = 0;
                            }
                            break;
                    }
                }
            }

            catch
            {

            }
        }
        /// <summary>
        /// Same decoding as ExecVerküpfung1, but writes the second link slot (controls ending in
        /// 2_SkN) of the current Sk.
        /// </summary>
        static private void ExecVerküpfung2(byte[] SetVerknüpfung, int Sk)
        {
            try
            {
                // Offsets 2 to 4 hold link type, device and channel, each stripped of bit 7.
                byte verknüpfungsart = Convert.ToByte(SetVerknüpfung[2] & DATEN_MASK);
                byte gerät = Convert.ToByte(SetVerknüpfung[3] & DATEN_MASK);
                byte kanal = Convert.ToByte(SetVerknüpfung[4] & DATEN_MASK);
                bool Bit5 = BitFunktion.bit5(kanal);
                bool Bit4 = BitFunktion.bit4(kanal);
                kanal = Convert.ToByte(kanal & 0x0F);

                // Same index rule as slot 1: type 1 gives the device, type 2 gives 3 + device and
                // type 3 gives 11 + device.
                int m_VerknGerät_Index = 0;
                if (verknüpfungsart == 1)
                {
                    m_VerknGerät_Index = gerät;
                }
                if (verknüpfungsart == 2)
                {
                    m_VerknGerät_Index = 3 + gerät;
                }
                if (verknüpfungsart == 3)
                {
                    m_VerknGerät_Index = 3 + 8 + gerät;
                }

                // Type 0 skips all updates; failures inside the switch are swallowed by the catch
                // below.
                if (verknüpfungsart != 0)
                {
                    switch (SkNr)
                    {
                        case 1:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät2_Sk1.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn2_Sk1.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn2_Sk1.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal2_Sk1.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert2_Sk1.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert2_Sk1.SelectedIndex = 0;
                            }
                            break;
                        case 2:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät2_Sk2.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn2_Sk2.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn2_Sk2.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal2_Sk2.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert2_Sk2.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert2_Sk2.SelectedIndex = 0;
                            }
                            break;
                        case 3:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät2_Sk3.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn2_Sk3.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn2_Sk3.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal2_Sk3.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert2_Sk3.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert2_Sk3.SelectedIndex = 0;
                            }
                            break;
                        case 4:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät2_Sk4.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn2_Sk4.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn2_Sk4.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal2_Sk4.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert2_Sk4.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert2_Sk4.SelectedIndex = 0;
                            }
                            break;
                    }
                }
            }

            catch
            {

            }
        }
        /// <summary>
        /// Same decoding as ExecVerküpfung1, but writes the third link slot (controls ending in
        /// 3_SkN) of the current Sk.
        /// </summary>
        static private void ExecVerküpfung3(byte[] SetVerknüpfung, int Sk)
        {
            try
            {
                byte verknüpfungsart = Convert.ToByte(SetVerknüpfung[2] & DATEN_MASK);
                byte gerät = Convert.ToByte(SetVerknüpfung[3] & DATEN_MASK);
                byte kanal = Convert.ToByte(SetVerknüpfung[4] & DATEN_MASK);
                bool Bit5 = BitFunktion.bit5(kanal);
                bool Bit4 = BitFunktion.bit4(kanal);
                kanal = Convert.ToByte(kanal & 0x0F);

                // Same index rule as slots 1 and 2: 0 + device, 3 + device or 11 + device for
                // types 1, 2 and 3.
                int m_VerknGerät_Index =0;
                if (verknüpfungsart == 1)
                {
                    m_VerknGerät_Index = gerät;
                }
                if (verknüpfungsart == 2)
                {
                    m_VerknGerät_Index = 3 + gerät;
                }
                if (verknüpfungsart == 3)
                {
                    m_VerknGerät_Index = 3 + 8 + gerät;
                }

                // Type 0 skips the update. With Bit5 set, the channel combo is not written, as in
                // the other slots.
                if (verknüpfungsart != 0)
                {
                    switch (SkNr)
                    {
                        case 1:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät3_Sk1.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn3_Sk1.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn3_Sk1.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal3_Sk1.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert3_Sk1.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert3_Sk1.SelectedIndex = 0;
                            }
                            break;
                        case 2:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät3_Sk2.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn3_Sk2.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn3_Sk2.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal3_Sk2.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert3_Sk2.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert3_Sk2.SelectedIndex = 0;
                            }
                            break;
                        case 3:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät3_Sk3.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn3_Sk3.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn3_Sk3.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal3_Sk3.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert3_Sk3.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert3_Sk3.SelectedIndex = 0;
                            }
                            break;
                        case 4:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxGerät3_Sk4.SelectedIndex = m_VerknGerät_Index;
                            if (Bit5)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn3_Sk4.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxVerkn3_Sk4.SelectedIndex = 0;
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxKanal3_Sk4.SelectedIndex = Convert.ToInt32(kanal);
                            }
                            if (Bit4)
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert3_Sk4.SelectedIndex = 1;
                            }
                            else
                            {
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxInvert3_Sk4.SelectedIndex = 0;
                            }
                            break;
                    }
                }
            }

            catch
            {

            }
        }
        /// <summary>
        /// Sets the shared SkNr from the KS set so that every later set of the line lands in the
        /// matching Sk control group. The set needs at least five bytes, or reading offsets 2 to 4
        /// throws and Encoder reports the error under "KS".
        /// </summary>
        static private void EncKennung(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            SkNr = GetSkNrAusSetKennung(data);
        }
        /// <summary>
        /// Reacts only to one raw type value at offset 2. In that case it recolours the headline,
        /// shows the lblÜbertragungsfehler label and disables all four Sk panels.
        /// </summary>
        static private void EncTyp(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            // Compares the unmasked byte, so bit 7 counts here, unlike most other handlers. Any
            // other value leaves the colour, label and panels as they were and does not re-enable
            // them.
            if (data[2]== 254)
            {
                GlobalVar.WndPlatz[PlatzNr-1].pnlHeadline.BackColor = Color.Aqua;
                GlobalVar.WndPlatz[PlatzNr - 1].lblÜbertragungsfehler.Visible = true;
                GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr1.Enabled = false;
                GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr2.Enabled = false;
                GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr3.Enabled = false;
                GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr4.Enabled = false;
            }
        }
        /// <summary>
        /// Checks or clears the Aktiv check box of the current Sk from the bit that
        /// BitFunktion.bit0 reports for the raw byte at offset 2.
        /// </summary>
        static private void EncAktiv(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            switch (SkNr)
            {
                case 1:
                    if (BitFunktion.bit0(data[2]))
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxAktivSk1.Checked = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxAktivSk1.Checked  = false;
                    }
                    break;
                case 2:
                    if (BitFunktion.bit0(data[2]))
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxAktivSk2.Checked  = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxAktivSk2.Checked  = false;
                    }
                    break;
                case 3:
                    if (BitFunktion.bit0(data[2]))
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxAktivSk3.Checked  = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxAktivSk3.Checked  = false;
                    }
                    break;
                case 4:
                    if (BitFunktion.bit0(data[2]))
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxAktivSk4.Checked  = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxAktivSk4.Checked  = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// Reads the text payload between the two header bytes and the closing EOSET and writes it
        /// to the Zielort text box of the current Sk.
        /// </summary>
        static private void EncZielort(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            // Encoding.Default depends on the runtime: the system ANSI code page on .NET Framework
            // and UTF-8 on .NET Core and later. The same bytes can therefore decode to different
            // text.
            System.Text.Encoding u8 = System.Text.Encoding.Default;
            // The count skips two header bytes and the trailing EOSET, which works only because
            // Encoder trimmed the buffer to the set length. For example, a 7-byte set yields 4
            // characters' worth of bytes from offsets 2 to 5. A 2-byte set gives a count of -1 and
            // throws, which Encoder reports.
            string zielOrt = u8.GetString(data, 2, data.Length - 3);
            switch (SkNr)
            {
                case 1:
                    GlobalVar.WndPlatz[PlatzNr - 1].tBoxZielortSk1.Text = zielOrt;
                    break;
                case 2:
                    GlobalVar.WndPlatz[PlatzNr - 1].tBoxZielortSk2.Text = zielOrt;
                    break;
                case 3:
                    GlobalVar.WndPlatz[PlatzNr - 1].tBoxZielortSk3.Text = zielOrt;
                    break;
                case 4:
                    GlobalVar.WndPlatz[PlatzNr - 1].tBoxZielortSk4.Text = zielOrt;
                    break;
            }
        }
        /// <summary>
        /// Maps the masked Schaltungsart code at offset 2 to an entry of the Schaltungsart combo of
        /// the current Sk. Codes 1 and 2 also depend on the current selection of comBoxSkuTyp, so
        /// that combo must already be set before this set is decoded. Codes other than 1 to 5
        /// change nothing.
        /// </summary>
        static private void EncSchaltungsart(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            // Masking lets a byte with bit 7 set decode to the same code; for example 0x82 is
            // treated as 2.
            switch (data[2] & DATEN_MASK)
            {
                case 1:
                    // With comBoxSkuTyp at entry 3, code 1 selects entry 0; with any other SkuTyp
                    // entry, it selects entry 3.
                    if (GlobalVar.WndPlatz[PlatzNr - 1].comBoxSkuTyp.SelectedIndex == 3) // Einzelrelais mit Eigenverbrauchsmessung
                    {
                        switch (SkNr)
                        {
                            case 1:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk1.SelectedIndex = 0;
                                break;
                            case 2:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk2.SelectedIndex = 0;
                                break;
                            case 3:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk3.SelectedIndex = 0;
                                break;
                            case 4:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk4.SelectedIndex = 0;
                                break;
                        }

                    }
                    else// alle Rbmit EVM
                    {
                        switch (SkNr)
                        {
                            case 1:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk1.SelectedIndex = 3;
                                break;
                            case 2:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk2.SelectedIndex = 3;
                                break;
                            case 3:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk3.SelectedIndex = 3;
                                break;
                            case 4:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk4.SelectedIndex = 3;
                                break;
                        }
                    }
                    break;
                case 2:
                    // With comBoxSkuTyp at entry 3, code 2 selects entry 1; otherwise it selects
                    // entry 4. So 0x82 with SkuTyp 3 gives 1, and with SkuTyp 0 gives 4.
                    if (GlobalVar.WndPlatz[PlatzNr - 1].comBoxSkuTyp.SelectedIndex == 3) // Eoinzelrelais mit EVM
                    {
                        switch (SkNr)
                        {
                            case 1:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk1.SelectedIndex = 1;
                                break;
                            case 2:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk2.SelectedIndex = 1;
                                break;
                            case 3:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk3.SelectedIndex = 1;
                                break;
                            case 4:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk4.SelectedIndex = 1;
                                break;
                        }

                    }
                    else // alle rb ohne EVM
                    {
                        switch (SkNr)
                        {
                            case 1:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk1.SelectedIndex = 4;
                                break;
                            case 2:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk2.SelectedIndex = 4;
                                break;
                            case 3:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk3.SelectedIndex = 4;
                                break;
                            case 4:
                                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk4.SelectedIndex = 4;
                                break;
                        }
                    }
                    break;
                // Code 3 selects entry 1 regardless of SkuTyp, the same entry code 2 selects when
                // SkuTyp is 3.
                case 3: // 3stufen
                    switch (SkNr)
                    {
                        case 1:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk1.SelectedIndex = 1;
                            break;
                        case 2:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk2.SelectedIndex = 1;
                            break;
                        case 3:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk3.SelectedIndex = 1;
                            break;
                        case 4:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk4.SelectedIndex = 1;
                            break;
                    }
                    break;
                // Code 4 always selects entry 2.
                case 4: // elv
                    switch (SkNr)
                    {
                        case 1:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk1.SelectedIndex = 2;
                            break;
                        case 2:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk2.SelectedIndex = 2;
                            break;
                        case 3:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk3.SelectedIndex = 2;
                            break;
                        case 4:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk4.SelectedIndex = 2;
                            break;
                    }
                    break;
                // Code 5 shares entry 0 with code 1 under SkuTyp 3, so the combo cannot tell them
                // apart when read back.
                case 5:
                    switch (SkNr)   // im software kein eigner eintrag, wird wie eineinzelrelais angezeigt
                    {
                        case 1:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk1.SelectedIndex = 0;
                            break;
                        case 2:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk2.SelectedIndex = 0;
                            break;
                        case 3:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk3.SelectedIndex = 0;
                            break;
                        case 4:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxSchaltungsartSk4.SelectedIndex = 0;
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Maps the masked monitoring code at offset 2 to the Überw combo of the current Sk. Codes
        /// other than 0 to 2 leave the combo unchanged.
        /// </summary>
        static private void EncÜberwachung(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            switch (data[2] & DATEN_MASK)
            {
                case 0:
                    switch (SkNr)
                    {
                        case 1:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk1.SelectedIndex = 0;
                            break;
                        case 2:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk2.SelectedIndex = 0;
                            break;
                        case 3:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk3.SelectedIndex = 0;
                            break;
                        case 4:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk4.SelectedIndex = 0;
                            break;
                    }
                    break;
                // The order is not one-to-one: code 1 selects entry 2 and code 2 selects entry 1,
                // while code 0 selects entry 0.
                case 1:
                    switch (SkNr)
                    {
                        case 1:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk1.SelectedIndex = 2;
                            break;
                        case 2:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk2.SelectedIndex = 2;
                            break;
                        case 3:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk3.SelectedIndex = 2;
                            break;
                        case 4:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk4.SelectedIndex = 2;
                            break;
                    }
                    break;
                case 2:
                    switch (SkNr)
                    {
                        case 1:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk1.SelectedIndex = 1;
                            break;
                        case 2:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk2.SelectedIndex = 1;
                            break;
                        case 3:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk3.SelectedIndex = 1;
                            break;
                        case 4:
                            GlobalVar.WndPlatz[PlatzNr - 1].comBoxÜberwSk4.SelectedIndex = 1;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Writes the masked byte at offset 2, range 0..127, into the Stromabw spinner of the
        /// current Sk.
        /// </summary>
        static private void EncProzentStromabw(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            switch (SkNr)
            {
                case 1:
                    // The int converts implicitly to the decimal Value. A value outside the
                    // spinner's Minimum..Maximum makes NumericUpDown throw
                    // ArgumentOutOfRangeException, which Encoder reports under "PS".
                    GlobalVar.WndPlatz[PlatzNr - 1].numUpdownStrAbwSk1.Value = (data[2]) & DATEN_MASK;
                    break;
                case 2:
                    GlobalVar.WndPlatz[PlatzNr - 1].numUpdownStrAbwSk2.Value = (data[2]) & DATEN_MASK;
                    break;
                case 3:
                    GlobalVar.WndPlatz[PlatzNr - 1].numUpdownStrAbwSk3.Value = (data[2]) & DATEN_MASK;
                    break;
                case 4:
                    GlobalVar.WndPlatz[PlatzNr - 1].numUpdownStrAbwSk4.Value = (data[2]) & DATEN_MASK;
                    break;
            }
        }

        /// <summary>
        /// Sets both timer check boxes of the current Sk from two bits of one value byte, always
        /// writing both.
        /// </summary>
        static private void EncTimer(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            // Bit 0 drives Timer1 and bit 1 drives Timer2. For example 0x83 masks to 3 and checks
            // both, 0x82 masks to 2 and checks only Timer2, and 0x80 clears both.
            byte flag = (byte)(data[2] & DATEN_MASK);
            bool timer1 = ((flag & 0x01) == 0x01);
            bool timer2 = ((flag & 0x02) == 0x02);
            switch (SkNr)
            {
                case 1:
                    if (timer1)
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer1_Sk1.Checked = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer1_Sk1.Checked = false;
                    }
                    if (timer2)
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer2_Sk1.Checked = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer2_Sk1.Checked = false;
                    }
                    break;
                case 2:
                    if (timer1)
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer1_Sk2.Checked = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer1_Sk2.Checked = false;
                    }
                    if (timer2)
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer2_Sk2.Checked = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer2_Sk2.Checked = false;
                    }
                    break;
                case 3:
                    if (timer1)
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer1_Sk3.Checked = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer1_Sk3.Checked = false;
                    }
                    if (timer2)
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer2_Sk3.Checked = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer2_Sk3.Checked = false;
                    }
                    break;
                case 4:
                    if (timer1)
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer1_Sk4.Checked = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer1_Sk4.Checked = false;
                    }
                    if (timer2)
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer2_Sk4.Checked = true;
                    }
                    else
                    {
                        GlobalVar.WndPlatz[PlatzNr - 1].cBoxTimer2_Sk4.Checked = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// Hands the whole trimmed set to ExecVerküpfung1. That method swallows its own errors, so
        /// Encoder never reports failures of this set.
        /// </summary>
        static private void EncVerknüpfung1(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            ExecVerküpfung1(data, SkNr);
        }
        static private void EncDimmwert1(System.IO.MemoryStream stream)
        {

        }
        /// <summary>
        /// Hands the whole set to ExecVerküpfung2. Encoder reaches this handler through identifier
        /// 51, not 50.
        /// </summary>
        static private void EncVerknüpfung2(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            ExecVerküpfung2(data, SkNr);
        }
        static private void EncDimmwert2(System.IO.MemoryStream stream)
        {

        }

        /// <summary>
        /// Hands the whole set to ExecVerküpfung3. Encoder reaches this handler through identifier
        /// 53.
        /// </summary>
        static private void EncVerknüpfung3(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            ExecVerküpfung3(data, SkNr);
        }

        /// <summary>
        /// Decodes the text payload like EncZielort and writes it to the HtmlLink text box of the
        /// current Sk.
        /// </summary>
        static private void EncHtmlLink(System.IO.MemoryStream stream)
        {
            byte[] data = stream.GetBuffer();
            System.Text.Encoding u8 = System.Text.Encoding.Default;

            // Same slicing as EncZielort: from offset 2, leaving out the header bytes and the
            // trailing EOSET. A set shorter than three bytes throws and is reported under "QS".
            string htmlLink = u8.GetString(data, 2, data.Length - 3);
            switch (SkNr)
            {
                case 1:
                    GlobalVar.WndPlatz[PlatzNr - 1].tBoxHtmlLink_Sk1.Text = htmlLink;
                    break;
                case 2:
                    GlobalVar.WndPlatz[PlatzNr - 1].tBoxHtmlLink_Sk2.Text = htmlLink;
                    break;
                case 3:
                    GlobalVar.WndPlatz[PlatzNr - 1].tBoxHtmlLink_Sk3.Text = htmlLink;
                    break;
                case 4:
                    GlobalVar.WndPlatz[PlatzNr - 1].tBoxHtmlLink_Sk4.Text = htmlLink;
                    break;
            }
        }

        static private void EncDimmwert3(System.IO.MemoryStream stream)
        {

        }

        /// <summary>
        /// Decodes one line for window _PlatzNr by copying bytes into a fresh MemoryStream until
        /// EOSET, dispatching the finished set by its first byte, and repeating until EOL. Example:
        /// for [75, b, d, d, d, 9, 65, b, 0x81, 9, 10], EncKennung gets the first six bytes,
        /// EncAktiv gets the next four, and the byte 10 at index 10 ends the call. Errors inside a
        /// set show one message box and abort the rest of the line.
        /// </summary>
        static public void Encoder(byte[] LineSk, int _PlatzNr)
        {
            int index = 0;
            // Holds the label of the set currently being dispatched. It is assigned before the
            // handler runs, so a handler's exception is reported with its own label; it stays
            // empty if no known set has been reached.
            string sKennung = "";
           // Stored in the shared static field because the handlers take only the stream and read
           // the window number from there.
           PlatzNr =  _PlatzNr;
            while (true)
            {
                // Each set gets its own stream, so a handler sees only the bytes from its
                // identifier up to and including its EOSET.
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                // The identifier is read outside the try block. If the line ends right after an
                // EOSET without an EOL byte, this read throws IndexOutOfRangeException to the
                // caller instead of showing the message box.
                byte kennung = LineSk[index];
                while (true)
                {
                    // The EOSET byte itself is written before the check, so every dispatched set
                    // ends with byte 9. That is the trailing byte the string handlers subtract.
                    stream.WriteByte(LineSk[index]);
                    try
                    {
                        // Only EOSET completes a set. Dispatch therefore happens per set, in line
                        // order, which is why the KS set has to precede the sets that rely on
                        // SkNr.
                        if (LineSk[index] == EOSET)
                        {
                            // Each known identifier byte is the ASCII code of the first letter of
                            // the label stored in sKennung; for example, 75 pairs with "KS".
                            switch (kennung)
                            {
                                case 75:
                                    sKennung = "KS";
                                    // Shrinking Capacity to Length makes GetBuffer return an array
                                    // exactly as long as the set. Without it, the array would keep
                                    // the stream's larger internal size, and the Length - 3
                                    // slicing in the text handlers would pull in trailing zero
                                    // bytes.
                                    stream.Capacity = (int)stream.Length;
                                    EncKennung(stream);
                                    // Moves past the EOSET so the outer loop starts the next set
                                    // at its identifier byte.
                                    index++;
                                    break;
                                case 84: // typen
                                    sKennung = "TS";
                                    stream.Capacity = (int)stream.Length;
                                    EncTyp(stream);
                                    index++;
                                    break;
                                case 65:
                                    sKennung = "AS";
                                    stream.Capacity = (int)stream.Length;
                                    EncAktiv(stream);
                                    index++;
                                    break;
                                case 90:
                                    sKennung = "ZS";
                                    stream.Capacity = (int)stream.Length;
                                    EncZielort(stream);
                                    index++;
                                    break;
                                case 83:
                                    sKennung = "SS";
                                    stream.Capacity = (int)stream.Length;
                                    EncSchaltungsart(stream);
                                    index++;
                                    break;
                                case 85:
                                    sKennung = "US";
                                    stream.Capacity = (int)stream.Length;
                                    EncÜberwachung(stream);
                                    index++;
                                    break;
                                case 80:
                                    sKennung = "PS";
                                    stream.Capacity = (int)stream.Length;
                                    EncProzentStromabw(stream);
                                    index++;
                                    break;
                                case 77:
                                    sKennung = "MS";
                                    stream.Capacity = (int)stream.Length;
                                    EncTimer(stream);
                                    index++;
                                    break;
                                case 49:
                                    sKennung = "1S";
                                    stream.Capacity = (int)stream.Length;
                                    EncVerknüpfung1(stream);
                                    index++;
                                    break;
                                // Identifiers 50, 52 and 54 only move past their set and update no
                                // control.
                                case 50:
                                    sKennung = "2S";
                                    stream.Capacity = (int)stream.Length;
                                    index++;
                                    break;
                                // Identifier 51 routes to the second link slot and 53 to the
                                // third, while 49 routes to the first.
                                case 51:
                                    sKennung = "3S";
                                    stream.Capacity = (int)stream.Length;
                                    EncVerknüpfung2(stream);
                                    index++;
                                    break;
                                case 52:
                                    sKennung = "4S";
                                    stream.Capacity = (int)stream.Length;
                                    index++;
                                    break;
                                case 53:
                                    sKennung = "5S";
                                    stream.Capacity = (int)stream.Length;
                                    EncVerknüpfung3(stream);
                                    index++;
                                    break;
                                case 54:
                                    sKennung = "6S";
                                    stream.Capacity = (int)stream.Length;
                                    index++;
                                    break;
                                case 81:
                                    sKennung = "QS";
                                    stream.Capacity = (int)stream.Length;
                                    EncHtmlLink(stream);
                                    index++;
                                    break;
                                // Unknown identifiers are skipped silently: the set is consumed
                                // and decoding goes on with the next one.
                                default:
                                    index++;
                                    break;
                            }
                            // Leaves the inner loop only. The outer loop then opens a new stream
                            // for the next set, so the EOL check below is not reached for a
                            // terminator byte.
                            break;
                            }
                        // Checked for every non-EOSET byte, including the identifier of a new set.
                        // A line ends cleanly when the byte after the last EOSET is EOL.
                        if (LineSk[index] == EOL)
                        {
                            return;
                        }
                        // Also advances past payload bytes; running off the array end without EOL
                        // throws IndexOutOfRangeException on the next read, which the catch below
                        // reports.
                        index++;
                    }
                    catch (Exception ex)
                    {
                        // The message is composed from the localized error text for
                        // GlobalVar.Sprache, the label of the failing set and the exception text.
                        // Controls already updated by earlier sets keep their values.
                        MessageBox.Show(FileCreator.Sprache.CTexte.Dict_Kennung_fehlerhaft[GlobalVar.Sprache] +  " >> " + sKennung + " <<" + System.Environment.NewLine + ex.Message, CTexte.Dict_Fehler[GlobalVar.Sprache], MessageBoxButtons.OK);                    
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Passes the bytes at offsets 2 to 4 of a whole line to
        /// CUtil.ConvertAsciiByteToDecimalByte. When the line starts with its KS set, this reads
        /// the same bytes as GetSkNrAusSetKennung; a line shorter than five bytes throws
        /// IndexOutOfRangeException.
        /// </summary>
        static public int GetSkNrAusLine(byte[] LineSk)
        {
            byte erg = CUtil.ConvertAsciiByteToDecimalByte(LineSk[2], LineSk[3], LineSk[4]);
            return erg;
        }
        /// <summary>
        /// Used by EncKennung on the trimmed KS set: the three bytes after the two header bytes go
        /// to CUtil.ConvertAsciiByteToDecimalByte, and its byte result is widened to int to become
        /// SkNr.
        /// </summary>
        static public int GetSkNrAusSetKennung(byte[] SetKennung)
        {
            byte erg = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3], SetKennung[4]);
            return erg;
        }
    }
}
