/*
 * Decodes one LSA8 configuration line into the LSA8 and CPS64 configuration windows. Encoder cuts
 * the line into data sets, each running from its letter byte up to an EOSET byte, and passes each
 * set to a handler chosen by that letter. The K handler stores the unit number in the static
 * Lsa8Nr. The A, B and Z handlers use that number to pick which of the three control groups to
 * fill, so the K set must come before them in the line.
 */
using System;
using System.IO;
using System.Windows.Forms;

using FileCreator.Sprache;

namespace FileCreator.KonfigLineEncoder.CPS64
{
	public class CLineLSA8Encoder
	{
		public const byte EOL = 0x0A;
		public const byte EOSET = 0x09;

		public const byte EMPTY_MASK = 0x80;
		public const byte DATEN_MASK = 0x7F;
		public const byte NULLBYTE = 0x00;
		public const byte ASCII_NULL = 0x30;

		/// <summary>
		/// Unit number from the latest K set. It is shared with the later handlers and kept between
		/// calls.
		/// </summary>
		private static int Lsa8Nr;

		//*****************************************************************************
		//  Kennung
		//*****************************************************************************
		private static void EncKennung(MemoryStream stream)
		{
			byte[] SetKennung = stream.GetBuffer();

			Lsa8Nr = GetLsa8NrAusSetKennung(SetKennung);
			((CheckBox)GlobalVar.WndCPS64Konf.Controls["pnlLsa8"].Controls["grpBoxLsa8"].Controls["cboxLSA8_" + Lsa8Nr.ToString()]).Checked = true;

            switch (Lsa8Nr)
            {
                case 1: GlobalVar.WndLSA8.pnl_1.Enabled = true; break;
                case 2: GlobalVar.WndLSA8.pnl_2.Enabled = true; break;
                case 3: GlobalVar.WndLSA8.pnl_3.Enabled = true; break;
            }

            // The unit count is only ever raised. A count of 1 with unit 3 becomes 3, while a
            // count of 3 with unit 2 stays 3.
            if (Lsa8Nr > GlobalVar.WndCPS64Konf.UpDownLSA8Anzahl.Value )
                GlobalVar.WndCPS64Konf.UpDownLSA8Anzahl.Value = Lsa8Nr;
        }

		//*****************************************************************************
		//  Aktiv
		//*****************************************************************************
		private static void EncAktiv(MemoryStream stream)
		{
			byte[] SetAktiv = stream.GetBuffer();

            switch (Lsa8Nr)
            {
                // Byte [2] is the first data byte after the two-letter set identifier, such as
                // "AA".
                case 1: GlobalVar.WndLSA8.cBoxAktivLSA8_1.Checked = BitFunktion.bit0(SetAktiv[2]); break;
                case 2: GlobalVar.WndLSA8.cBoxAktivLSA8_2.Checked = BitFunktion.bit0(SetAktiv[2]); break;
                case 3: GlobalVar.WndLSA8.cBoxAktivLSA8_3.Checked = BitFunktion.bit0(SetAktiv[2]); break;
            }		
		}

		//*****************************************************************************
		//  IbNr
		//*****************************************************************************
		private static void EncIbNr(MemoryStream stream)
		{
			byte[] SetIbNr = stream.GetBuffer();
			// Clearing the top bit (EMPTY_MASK) keeps the 7 data bits, so 0x81 and 0x01 both give
			// 1. Values other than 1 or 2 leave the radio buttons unchanged.
			byte IbNr = (byte)(SetIbNr[2] & CLineLSA8Encoder.DATEN_MASK);

			switch (Lsa8Nr)
			{
				case 1:
					if (IbNr == 1)
						GlobalVar.WndLSA8.radBtnIb1_1.Checked = true;
					else if (IbNr == 2)
						GlobalVar.WndLSA8.radBtnIb2_1.Checked = true;
					break;

				case 2:
					if (IbNr == 1)
						GlobalVar.WndLSA8.radBtnIb1_2.Checked = true;
					else if (IbNr == 2)
						GlobalVar.WndLSA8.radBtnIb2_2.Checked = true;
					break;

				case 3:
					if (IbNr == 1)
						GlobalVar.WndLSA8.radBtnIb1_3.Checked = true;
					else if (IbNr == 2)
						GlobalVar.WndLSA8.radBtnIb2_3.Checked = true;
					break;
			}
		}

		//*****************************************************************************
		//  Zielort
		//*****************************************************************************
		private static void EncZielort(MemoryStream stream)
		{
			byte[] SetZielort = stream.GetBuffer();

			System.Text.Encoding encoding = System.Text.Encoding.Default;
			// Skips the two identifier bytes and the trailing EOSET. A set of "ZA", "abc" and 0x09
			// has length 6, giving 3 bytes of text from index 2. This relies on the buffer holding
			// exactly the set, which the Capacity trim in Encoder provides.
			string Text = encoding.GetString(SetZielort, 2, SetZielort.Length - 3);

			switch (Lsa8Nr)
			{
				case 1:
					GlobalVar.WndLSA8.tBoxZielort_1.Text = Text;
					break;

				case 2:
					GlobalVar.WndLSA8.tBoxZielort_2.Text = Text;
					break;

				case 3:
					GlobalVar.WndLSA8.tBoxZielort_3.Text = Text;
					break;
			}
		}

		//******************************************************************************
		//	Line LSA8 encoden
		//******************************************************************************
		public static void Encoder(byte[] LineLsa8)
		{
			int i = 0;
			string DatenSetBuchstabe = "";

			while (true)
			{
				// A fresh stream per set means GetBuffer in a handler sees only that set's bytes.
				MemoryStream stream = new MemoryStream();

				// Checked only at the start of each set, so a line ending right after an EOSET
				// ends decoding here.
				if (i >= LineLsa8.Length)
					return;
				byte Buchstabe = LineLsa8[i];

				while (true)
				{
					stream.WriteByte(LineLsa8[i]);

					try
					{
						// The EOSET byte is written into the stream before this check, so it is
						// the last byte a handler sees.
						if (LineLsa8[i] == EOSET)
						{
							switch (Buchstabe)
							{
								case (byte)'K':
									// Remembered so that the error message names the set being
									// decoded if its handler throws.
									DatenSetBuchstabe = "KA";
									// Setting Capacity to Length trims the internal buffer.
									// GetBuffer then returns an array of exactly the set's length
									// rather than a larger zero-padded one.
									stream.Capacity = (int)stream.Length;
									EncKennung(stream);
									i++;
									break;

								case (byte)'A':
									DatenSetBuchstabe = "AA";
									stream.Capacity = (int)stream.Length;
									EncAktiv(stream);
									i++;
									break;

								case (byte)'B':
									DatenSetBuchstabe = "BA";
									stream.Capacity = (int)stream.Length;
									EncIbNr(stream);
									i++;
									break;

								case (byte)'Z':
									DatenSetBuchstabe = "ZA";
									stream.Capacity = (int)stream.Length;
									EncZielort(stream);
									i++;
									break;

								// Sets with an unknown letter are skipped.
								default:
									i++;
									break;
							}
							// Leaves the inner loop so the outer loop starts the next set at the
							// byte after the EOSET.
							break;
						}

						// An EOL byte ends the line, even in the middle of a set, whose bytes are
						// then dropped.
						if (LineLsa8[i] == EOL)
						{
							return;
						}
						else
							i++;
					}
					catch (Exception ex)
					{
						// Any exception stops decoding of the whole line. The localized error text
						// is shown with the last set identifier and the exception message.
						MessageBox.Show(CTexte.Dict_Kennung_fehlerhaft[GlobalVar.Sprache] + " >> " + DatenSetBuchstabe + " <<" + Environment.NewLine + ex.Message, CTexte.Dict_Fehler[GlobalVar.Sprache], MessageBoxButtons.OK);
						return;
					}
				}
			}
		}

		//*****************************************************************************
		//	LSA8Nr aus Line holen
		//*****************************************************************************
		public static int GetLsa8NrAusLine(byte[] LineLSA8)
		{
			// Reads the number from bytes 2 and 3, where it sits when the line starts with the K
			// set. GetLsa8NrAusSetKennung uses the same positions within the set alone.
			byte Lsa8Nr = CUtil.ConvertAsciiByteToDecimalByte(LineLSA8[2], LineLSA8[3]);
			return Lsa8Nr;
		}

		//*****************************************************************************
		//	LSA8Nr aus SetKennung holen
		//*****************************************************************************
		public static int GetLsa8NrAusSetKennung(byte[] SetKennung)
		{
			byte Lsa8Nr = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3]);
			return Lsa8Nr;
		}

	}
}
