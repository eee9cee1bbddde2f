/*
 * Decodes one place configuration line into the CPS64 configuration window and the matching place
 * window. Random_PlatzInit first looks up the B set to decide between internal and external IB. It
 * also reads the place number from the line, storing both in static fields. The data sets are then
 * cut at EOSET bytes and dispatched by their first letter, as in the LSA8 line. The K handler
 * turns the stored values into PlatzNr, which the T, A and Z handlers use to index
 * GlobalVar.WndPlatz, so K must precede them. GetPlatzNrAusLineIntExtIB computes the same number
 * without touching the static fields.
 */
using System;
using System.IO;
using System.Windows.Forms;

using FileCreator.Sprache;

namespace FileCreator.KonfigLineEncoder.CPS64
{
	internal static class CLinePlatzEncoder
	{
		public const byte EOL       = 0x0A;
		public const byte EOSET     = 0x09;

		public const byte EMPTY_MASK = 0x80;
		public const byte DATEN_MASK = 0x7F;
		public const byte NULLBYTE   = 0x00;
		public const byte ASCII_NULL = 0x30;

		/// <summary>
		/// One-based place number across both IBs, set by EncPlatzKennung. Internal IB places keep
		/// the line number, while external ones are 16 higher.
		/// </summary>
		private static int PlatzNr;
		/// <summary>
		/// Place number as read from the line, before the external offset of 16 is added.
		/// </summary>
		private static int PlatzNrIntExtIB;

		private static bool bIsIBintern;

        //*****************************************************************************
        //  Kuckt sich die Platz-Nr an und legt fest ob intern IB oder extern IB
        //*****************************************************************************
        private static void Random_PlatzInit(byte[] LinePlatz)
        {
            MemoryStream stream = CUtil2.GetDatensetAusLine(LinePlatz, (byte)'B', (byte)'P');
            byte[] SetIbIntern = stream.GetBuffer();

            try
            {
                // Only a masked data value of exactly 1 means internal. 0 or any other value means
                // external.
                if ((SetIbIntern[2] & CLineLEncoder.DATEN_MASK) == 1)
                    bIsIBintern = true;
                else
                    bIsIBintern = false;

                PlatzNrIntExtIB = CLinePlatzEncoder.GetPlatzNrAusLine(LinePlatz);
            }
            catch
            {
                // If reading the B set throws, the place is taken as internal. Numbers above 16
                // are folded down by 16, so 20 becomes 4, which EncPlatzKennung then uses
                // unchanged.
                bIsIBintern = true;

                PlatzNrIntExtIB = CLinePlatzEncoder.GetPlatzNrAusLine(LinePlatz);

                if (PlatzNrIntExtIB > 16)
                    PlatzNrIntExtIB -= 16;
            }
        }

		//*****************************************************************************
		//  Kennung
		//*****************************************************************************
		private static void EncPlatzKennung(MemoryStream stream)
		{
			byte[] SetPlatzKennung = stream.GetBuffer();

            // External places are offset by 16, so line number 5 with an external B set gives
            // PlatzNr 21.
            PlatzNr = (bIsIBintern ? PlatzNrIntExtIB : PlatzNrIntExtIB + 16);

			Button btnCbSkuTyp       = GlobalVar.WndCPS64Konf.GetReferenzBtnPlatz(PlatzNr);
			CheckBox chkboxSkuTyp	 = GlobalVar.WndCPS64Konf.GetReferenzChkboxPlatz(PlatzNr);	
			// Ticks the CPS64 window's checkbox for this place.
			chkboxSkuTyp.Checked	 = true;
		}

		//*****************************************************************************
		//  Typ
		//*****************************************************************************
		private static void EncTyp(MemoryStream stream)
		{
			byte[] SetTyp = stream.GetBuffer();

			// Maps the coded type to a combo box index that does not follow the code order: 0
			// gives 0, 1 gives 3, 2 gives 1 and 3 gives 2. Any other value leaves the selection
			// unchanged.
			switch (SetTyp[2] & CLinePlatzEncoder.DATEN_MASK)
			{
				case 0:
					// WndPlatz is zero-based while PlatzNr starts at 1.
					GlobalVar.WndPlatz[PlatzNr-1].comBoxSkuTyp.SelectedIndex = 0;
					break;
				case 1:
					GlobalVar.WndPlatz[PlatzNr-1].comBoxSkuTyp.SelectedIndex = 3;
					break;
				case 2:
					GlobalVar.WndPlatz[PlatzNr-1].comBoxSkuTyp.SelectedIndex = 1;
					break;
				case 3:
					GlobalVar.WndPlatz[PlatzNr-1].comBoxSkuTyp.SelectedIndex = 2;
					break;
			}		
		}

		//*****************************************************************************
		//  Aktiv
		//*****************************************************************************
		private static void EncAktiv(MemoryStream stream)
		{
			byte[] SetTyp = stream.GetBuffer();

            // Only bit 0 is tested here, so the other bits of the data byte are ignored.
            if ((SetTyp[2] & 0x01) == 1)
				GlobalVar.WndPlatz[PlatzNr-1].chkBoxAktiv.Checked = true;
			else
				GlobalVar.WndPlatz[PlatzNr-1].chkBoxAktiv.Checked = false;
		}

		//*****************************************************************************
		//  Zielort
		//*****************************************************************************
		private static void EncZielort(MemoryStream stream)
		{
			byte[] SetZielort = stream.GetBuffer();

			System.Text.Encoding encoding = System.Text.Encoding.Default;
			// Same layout as the LSA8 Zielort set: the text lies between the two identifier bytes
			// and the trailing EOSET.
			string Text = encoding.GetString(SetZielort, 2, SetZielort.Length - 3);

			GlobalVar.WndPlatz[PlatzNr-1].tBoxZielortPlatz.Text = Text;
		}

		//******************************************************************************
		//	Line Platz encoden
		//******************************************************************************
		public static void Encoder(byte[] LinePlatz)
		{
			int i = 0;
			string DatenSetBuchstabe = "";

			// Must run before the loop, because the K handler relies on the fields it sets.
			Random_PlatzInit(LinePlatz);

			while (true)
			{
				MemoryStream stream = new MemoryStream();

				// The first byte of the set chooses the handler once its EOSET is reached.
				byte Buchstabe = LinePlatz[i];

				while (true)
				{
					stream.WriteByte(LinePlatz[i]);

					try
					{
						if (LinePlatz[i] == EOSET)
						{
							switch (Buchstabe)
							{
								case (byte)'K':
									DatenSetBuchstabe = "KP";
									// Trims the buffer so GetBuffer returns exactly the set's
									// bytes, which EncZielort depends on for its length.
									stream.Capacity = (int)stream.Length;
									EncPlatzKennung(stream);
									i++;
									break;

								case (byte)'T':
									DatenSetBuchstabe = "TP";
									stream.Capacity = (int)stream.Length;
									EncTyp(stream);
									i++;
									break;

								case (byte)'A':
									DatenSetBuchstabe = "AP";
									stream.Capacity = (int)stream.Length;
									EncAktiv(stream);
									i++;
									break;

								case (byte)'Z':
									DatenSetBuchstabe = "ZP";
									stream.Capacity = (int)stream.Length;
									EncZielort(stream);
									i++;
									break;

								// The B set also lands here, since Random_PlatzInit has already
								// read it.
								default:
									i++;
									break;
							}
							break;
						}

						// An EOL byte ends decoding, even in the middle of a set.
						if (LinePlatz[i] == EOL)
						{
							return;
						}
						else
							i++;
					}
					catch (Exception ex)
					{
						// Any exception ends decoding of the line after showing the last set
						// identifier and the exception message.
						MessageBox.Show(CTexte.Dict_Kennung_fehlerhaft[GlobalVar.Sprache] + " >> " + DatenSetBuchstabe + " <<" + Environment.NewLine + ex.Message, CTexte.Dict_Fehler[GlobalVar.Sprache], MessageBoxButtons.OK);
						return;
					}
				}
			}
		}

		//*****************************************************************************
		//	PlatzNr aus Line holen
		//*****************************************************************************
		public static int GetPlatzNrAusLine(byte[] LinePlatz)
		{
			// The number sits in bytes 2 and 3, right after the K identifier at the start of the
			// line.
			byte PlatzNr = CUtil.ConvertAsciiByteToDecimalByte(LinePlatz[2], LinePlatz[3]);
			return PlatzNr;
		}

		//*****************************************************************************
		//	PlatzNr aus SetKennung holen
		//*****************************************************************************
		public static int GetPlatzNrAusSetKennung(byte[] SetKennung)
		{
			byte PlatzNr = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3]);
			return PlatzNr;
		}

        //*****************************************************************************
        //	PlatzNr aus Line holen
        //*****************************************************************************
        public static int GetPlatzNrAusLineIntExtIB(byte[] LinePlatz)
        {
            bool bIsIBintern;
            MemoryStream stream = CUtil2.GetDatensetAusLine(LinePlatz, (byte)'B', (byte)'P');
            byte[] SetIbIntern = stream.GetBuffer();

            try
            {
                // Same test as Random_PlatzInit, with a local flag in place of the static field. A
                // line number of 5 with an external B set returns 21.
                if ((SetIbIntern[2] & CLinePlatzEncoder.DATEN_MASK) == 1)
                    bIsIBintern = true;
                else
                    bIsIBintern = false;

                int PlatzNr = CLinePlatzEncoder.GetPlatzNrAusLine(LinePlatz);

                if (!bIsIBintern)
                    return PlatzNr + 16;
                else
                    return PlatzNr;
            }
            catch
            {
                // Fallback matching Random_PlatzInit: treated as internal, and a number above 16
                // is folded down, so 20 returns 4.
                bIsIBintern = true;
                int PlatzNr = CLinePlatzEncoder.GetPlatzNrAusLine(LinePlatz);

                if (PlatzNr > 16)
                    PlatzNr -= 16;

                return PlatzNr;
            }
        }

    }
}
