/*
 * Decodes one byte line of lamp settings into the Windows Forms windows held in GlobalVar. Encoder
 * cuts the line into data sets that end in EOSET, hands each set by its first byte to EncKennung,
 * EncAktiv or EncZielort, and stops at EOL. The place and group numbers given to Encoder, and the
 * lamp number read from the K set, are kept in static fields, so a K set must come before the A
 * and Z sets of the same lamp.
 */
using System;
using System.IO;
using System.Windows.Forms;

using FileCreator.Sprache;


namespace FileCreator.KonfigLineEncoder.CPS64
{
	public class CLineLEncoder
	{
		public const byte EOL = 0x0A;
		public const byte EOSET = 0x09;

		public const byte EMPTY_MASK = 0x80;
		public const byte DATEN_MASK = 0x7F;
		public const byte NULLBYTE = 0x00;
		public const byte ASCII_NULL = 0x30;

		/// <summary>
		/// These fields are shared by the handlers: Encoder sets PlatzNr and SkNr, and EncKennung
		/// sets LNr. Without an earlier K set, A and Z sets act on the lamp left over from a
		/// previous set or call.
		/// </summary>
		private static int PlatzNr;
		private static int SkNr;
		private static int LNr;

		//*****************************************************************************
		//  Kennung
		//*****************************************************************************
		private static void EncKennung(MemoryStream stream)
		{
			byte[] SetKennung = stream.GetBuffer();

			LNr = GetLNrAusSetKennung(SetKennung);

			// Chooses group panel 1 to 4 of the window at PlatzNr - 1, and the control name joins
			// all three numbers; for example, PlatzNr 2, SkNr 1 and LNr 3 give
			// chkBoxLeuchte_2.1.3. For an unknown name the indexer returns null, so the cast
			// access throws and Encoder reports it.
			switch (SkNr)
			{
				case 1:
					((CheckBox)GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr1.Controls["chkBoxLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString()]).Checked = true;
					((Button)GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr1.Controls["btnLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString()]).Enabled = true;
					break;
				case 2:
					((CheckBox)GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr2.Controls["chkBoxLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString()]).Checked = true;
					((Button)GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr2.Controls["btnLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString()]).Enabled = true;
					break;
				case 3:
					((CheckBox)GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr3.Controls["chkBoxLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString()]).Checked = true;
					((Button)GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr3.Controls["btnLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString()]).Enabled = true;
					break;
				case 4:
					((CheckBox)GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr4.Controls["chkBoxLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString()]).Checked = true;
					((Button)GlobalVar.WndPlatz[PlatzNr - 1].pnlSkNr4.Controls["btnLeuchte_" + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString()]).Enabled = true;
					break;
			}

			((CheckBox)GlobalVar.WndLeuchte[PlatzNr - 1, SkNr - 1].pnlLeuchten.Controls["chkBoxL" + LNr.ToString()]).Enabled = true;
			TextBox tBoxZielort = (TextBox)GlobalVar.WndLeuchte[PlatzNr - 1, SkNr - 1].pnlLeuchten.Controls["tBoxZielortL" + LNr.ToString()];
			tBoxZielort.Enabled = true;	
		}

		//*****************************************************************************
		//  Aktiv
		//*****************************************************************************
		private static void EncAktiv(MemoryStream stream)
		{
			byte[] SetAktiv = stream.GetBuffer();

			// Only ever sets the checkbox; a clear bit leaves its state as it was.
			if (BitFunktion.bit0(SetAktiv[2]))
				((CheckBox)GlobalVar.WndLeuchte[PlatzNr - 1, SkNr - 1].pnlLeuchten.Controls["chkBoxL" + LNr.ToString()]).Checked = true;			
		}

		//*****************************************************************************
		//  Zielort
		//*****************************************************************************
		private static void EncZielort(MemoryStream stream)
		{
			byte[] SetZielort = stream.GetBuffer();

			System.Text.Encoding encoding = System.Text.Encoding.Default;
			// Skips the set letter and the byte after it, and drops the trailing EOSET: for the
			// 7-byte set Z, ?, H, a, l, l, 0x09 this reads 4 bytes from index 2, giving Hall.
			string Text = encoding.GetString(SetZielort, 2, SetZielort.Length - 3);

			TextBox tBoxZielort = (TextBox)GlobalVar.WndLeuchte[PlatzNr - 1, SkNr - 1].pnlLeuchten.Controls["tBoxZielortL" + LNr.ToString()];
			tBoxZielort.Text = Text;
		}

		//******************************************************************************
		//	Line Leuchte encoden
		//******************************************************************************
		public static void Encoder(byte[] LineLeuchte, int _PlatzNr, int _SkNr)
		{
			int i = 0;
			string DatenSetBuchstabe = "";

			PlatzNr = _PlatzNr;
			SkNr = _SkNr;

			while (true)
			{
				MemoryStream stream = new MemoryStream();

				byte Buchstabe = LineLeuchte[i];

				while (true)
				{
					stream.WriteByte(LineLeuchte[i]);

					try
					{
						if (LineLeuchte[i] == CLineLEncoder.EOSET)
						{
							switch (Buchstabe)
							{
								case (byte)'K':
									DatenSetBuchstabe = "KL";
									// Trims the capacity to the length so GetBuffer returns
									// exactly this set, ending in EOSET; otherwise the Length - 3
									// in EncZielort would reach into the unused tail of the
									// buffer.
									stream.Capacity = (int)stream.Length;
									CLineLEncoder.EncKennung(stream);
									i++;
									break;

								case (byte)'A':
									DatenSetBuchstabe = "AL";
									stream.Capacity = (int)stream.Length;
									CLineLEncoder.EncAktiv(stream);
									i++;
									break;

								case (byte)'Z':
									DatenSetBuchstabe = "ZL";
									stream.Capacity = (int)stream.Length;
									CLineLEncoder.EncZielort(stream);
									i++;
									break;

								default:
									i++;
									break;
							}
							break;
						}

						// EOL ends the line; bytes after the last EOSET and before EOL form no set
						// and are not handled.
						if (LineLeuchte[i] == CLineLEncoder.EOL)
						{
							return;
						}
						else
							i++;
					}
					catch (Exception ex)
					{
						// A failing handler, for example one that finds a missing control or a set
						// shorter than four bytes, shows the current set name and abandons the
						// rest of the line; sets handled earlier keep their effect.
						MessageBox.Show(CTexte.Dict_Kennung_fehlerhaft[GlobalVar.Sprache] + " >> " + DatenSetBuchstabe + " <<" + Environment.NewLine + ex.Message, CTexte.Dict_Fehler[GlobalVar.Sprache], MessageBoxButtons.OK);
						return;
					}
				}
			}
		}

		//*****************************************************************************
		//	LNr aus Line holen
		//*****************************************************************************
		public static int GetLNrAusLine(byte[] LineSk)
		{
			byte LNr = CUtil.ConvertAsciiByteToDecimalByte(LineSk[2], LineSk[3]);
			return LNr;
		}

		//*****************************************************************************
		//	LNr aus SetKennung holen
		//*****************************************************************************
		public static int GetLNrAusSetKennung(byte[] SetKennung)
		{
			byte LNr = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3]);
			return LNr;
		}
	}
}
