/*
 * Decodes one byte line describing a numbered LSA3 unit, 1 to 8, into the configuration and LSA3
 * windows held in GlobalVar. Encoder cuts the line into data sets that end in EOSET, hands each
 * set by its first byte to EncKennung, EncAktiv, EncIbNr or EncZielort, and stops at EOL.
 * EncKennung stores the unit number in the static Lsa3Nr, which the other handlers use to pick
 * their controls, so the K set must come first.
 */
using System;
using System.IO;
using System.Windows.Forms;

using FileCreator.Sprache;

namespace FileCreator.KonfigLineEncoder.CPS64
{
	internal class CLineLSA3Encoder
	{
		public const byte EOL = 0x0A;
		public const byte EOSET = 0x09;

		public const byte EMPTY_MASK = 0x80;
		public const byte DATEN_MASK = 0x7F;
		public const byte NULLBYTE = 0x00;
		public const byte ASCII_NULL = 0x30;

		/// <summary>
		/// Set by each K set and kept between calls; numbers outside 1 to 8 select no control in
		/// the switches below.
		/// </summary>
		private static int Lsa3Nr;

		//*****************************************************************************
		//  Kennung
		//*****************************************************************************
		private static void EncKennung(MemoryStream stream)
		{
			byte[] SetKennung = stream.GetBuffer();

			// Reads the unit number from bytes 2 and 3, then marks that unit in the configuration
			// window; for an unknown number the lookup finds no control, so the cast access throws
			// and Encoder reports the set.
			Lsa3Nr = GetLsa3NrAusSetKennung(SetKennung);
			((CheckBox)GlobalVar.WndCPS64Konf.Controls["pnlLsa3"].Controls["grpBoxLsa3"].Controls["cboxLSA3_" + Lsa3Nr.ToString()]).Checked = true;

            switch (Lsa3Nr)
            {
                case 1:     GlobalVar.WndLSA3.pnl_1.Enabled = true; break;
                case 2:     GlobalVar.WndLSA3.pnl_2.Enabled = true; break;
                case 3:     GlobalVar.WndLSA3.pnl_3.Enabled = true; break;
                case 4:     GlobalVar.WndLSA3.pnl_4.Enabled = true; break;
                case 5:     GlobalVar.WndLSA3.pnl_5.Enabled = true; break;
                case 6:     GlobalVar.WndLSA3.pnl_6.Enabled = true; break;
                case 7:     GlobalVar.WndLSA3.pnl_7.Enabled = true; break;
                case 8:     GlobalVar.WndLSA3.pnl_8.Enabled = true; break;
            }

            // Raises the unit count to the highest number seen and never lowers it; for example,
            // sets for 2 and then 5 leave it at 5. A number above the control's Maximum makes the
            // Value setter throw.
            if (Lsa3Nr > GlobalVar.WndCPS64Konf.UpDownLSA3Anzahl.Value )
                GlobalVar.WndCPS64Konf.UpDownLSA3Anzahl.Value = Lsa3Nr;
        }

		//*****************************************************************************
		//  Aktiv
		//*****************************************************************************
		private static void EncAktiv(MemoryStream stream)
		{
			byte[] SetAktiv = stream.GetBuffer();

            // Unlike CLineLEncoder, this copies bit 0 both ways, so a clear bit unchecks the box.
            switch (Lsa3Nr)
            {
                case 1: GlobalVar.WndLSA3.cBoxAktivLSA3_1.Checked = BitFunktion.bit0(SetAktiv[2]); break;
                case 2: GlobalVar.WndLSA3.cBoxAktivLSA3_2.Checked = BitFunktion.bit0(SetAktiv[2]); break;
                case 3: GlobalVar.WndLSA3.cBoxAktivLSA3_3.Checked = BitFunktion.bit0(SetAktiv[2]); break;
                case 4: GlobalVar.WndLSA3.cBoxAktivLSA3_4.Checked = BitFunktion.bit0(SetAktiv[2]); break;
                case 5: GlobalVar.WndLSA3.cBoxAktivLSA3_5.Checked = BitFunktion.bit0(SetAktiv[2]); break;
                case 6: GlobalVar.WndLSA3.cBoxAktivLSA3_6.Checked = BitFunktion.bit0(SetAktiv[2]); break;
                case 7: GlobalVar.WndLSA3.cBoxAktivLSA3_7.Checked = BitFunktion.bit0(SetAktiv[2]); break;
                case 8: GlobalVar.WndLSA3.cBoxAktivLSA3_8.Checked = BitFunktion.bit0(SetAktiv[2]); break;
            }		
		}

		//*****************************************************************************
		//  IbNr
		//*****************************************************************************
		private static void EncIbNr(MemoryStream stream)
		{
			byte[] SetIbNr = stream.GetBuffer();
			// DATEN_MASK clears the top bit, so 0x81 and 0x01 both give 1.
			byte IbNr = (byte)(SetIbNr[2] & CLineLSA3Encoder.DATEN_MASK);

            // Follows the nested controls pnlLSA3, pnl_N and gBoxIb_N down to the radio button;
            // for example, Lsa3Nr 3 with IbNr 2 checks radBtnIb2_3. Other values leave both
            // buttons as they were.
            switch (IbNr)
            {
                case 1: ((RadioButton)GlobalVar.WndLSA3.Controls["pnlLSA3"].Controls["pnl_" + Lsa3Nr.ToString()].Controls["gBoxIb_" + Lsa3Nr.ToString()].Controls["radBtnIb1_" + Lsa3Nr.ToString()]).Checked = true; break;
                case 2: ((RadioButton)GlobalVar.WndLSA3.Controls["pnlLSA3"].Controls["pnl_" + Lsa3Nr.ToString()].Controls["gBoxIb_" + Lsa3Nr.ToString()].Controls["radBtnIb2_" + Lsa3Nr.ToString()]).Checked = true; break;
            }

        }

		//*****************************************************************************
		//  Zielort
		//*****************************************************************************
		private static void EncZielort(MemoryStream stream)
		{
			byte[] SetZielort = stream.GetBuffer();

			System.Text.Encoding encoding = System.Text.Encoding.Default;
			// Skips the set letter and the following byte and drops the trailing EOSET, relying on
			// Encoder having trimmed the buffer to the set.
			string Text = encoding.GetString(SetZielort, 2, SetZielort.Length - 3);

			switch (Lsa3Nr)
			{
				case 1:
					GlobalVar.WndLSA3.tBoxZielort_1.Text = Text;
					break;

				case 2:
					GlobalVar.WndLSA3.tBoxZielort_2.Text = Text;
					break;

				case 3:
					GlobalVar.WndLSA3.tBoxZielort_3.Text = Text;
					break;

				case 4:
					GlobalVar.WndLSA3.tBoxZielort_4.Text = Text;
					break;

				case 5:
					GlobalVar.WndLSA3.tBoxZielort_5.Text = Text;
					break;

				case 6:
					GlobalVar.WndLSA3.tBoxZielort_6.Text = Text;
					break;

				case 7:
					GlobalVar.WndLSA3.tBoxZielort_7.Text = Text;
					break;

				case 8:
					GlobalVar.WndLSA3.tBoxZielort_8.Text = Text;
					break;
			}
		}

		//******************************************************************************
		//	Line LSA3 encoden
		//******************************************************************************
		public static void Encoder(byte[] LineLsa3)
		{
			int i = 0;
			string DatenSetBuchstabe = "";

			while (true)
			{
				// Each data set gets a fresh stream, and its first byte, kept in Buchstabe,
				// chooses the handler once EOSET arrives.
				MemoryStream stream = new MemoryStream();

				byte Buchstabe = LineLsa3[i];

				while (true)
				{
					stream.WriteByte(LineLsa3[i]);

					try
					{
						if (LineLsa3[i] == EOSET)
						{
							switch (Buchstabe)
							{
								case (byte)'K':
									DatenSetBuchstabe = "KD";
									// Trims the capacity to the length so GetBuffer returns only
									// this set's bytes, which the Length - 3 in EncZielort depends
									// on.
									stream.Capacity = (int)stream.Length;
									EncKennung(stream);
									i++;
									break;

								case (byte)'A':
									DatenSetBuchstabe = "AD";
									stream.Capacity = (int)stream.Length;
									EncAktiv(stream);
									i++;
									break;

								case (byte)'B':
									DatenSetBuchstabe = "BD";
									stream.Capacity = (int)stream.Length;
									EncIbNr(stream);
									i++;
									break;

								case (byte)'Z':
									DatenSetBuchstabe = "ZD";
									stream.Capacity = (int)stream.Length;
									EncZielort(stream);
									i++;
									break;

								default:
									i++;
									break;
							}
							// At this point i points past EOSET, at the first byte of the next
							// set.
							break;
						}

						// The line must end with EOL; bytes after the last EOSET are not handled.
						if (LineLsa3[i] == EOL)
						{
							return;
						}
						else
							i++;
					}
					catch (Exception ex)
					{
						// Shows the name of the set being handled, such as KD, and drops the rest
						// of the line; sets handled earlier keep their effect.
						MessageBox.Show(CTexte.Dict_Kennung_fehlerhaft[GlobalVar.Sprache] + " >> " + DatenSetBuchstabe + " <<" + Environment.NewLine + ex.Message, CTexte.Dict_Fehler[GlobalVar.Sprache], MessageBoxButtons.OK);
						return;
					}
				}
			}
		}

		//*****************************************************************************
		//	LSA3Nr aus Line holen
		//*****************************************************************************
		public static int GetLsa3NrAusLine(byte[] LineLSA3)
		{
			byte Lsa3Nr = CUtil.ConvertAsciiByteToDecimalByte(LineLSA3[2], LineLSA3[3]);
			return Lsa3Nr;
		}

		//*****************************************************************************
		//	LSA3Nr aus SetKennung holen
		//*****************************************************************************
		public static int GetLsa3NrAusSetKennung(byte[] SetKennung)
		{
			// Reads bytes 2 and 3 of the set, so a K set needs at least four bytes.
			byte Lsa3Nr = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3]);
			return Lsa3Nr;
		}

	}
}
