using System;
using System.Collections.Generic;
using System.Text;

namespace CreatorT2
{
	internal class CLineSLÜ
	{
		/// <summary>
		/// Eine Liste dieser Klasse beinhaltet alle Schaltkanäle einer Schaltstation (SSxx).
		/// </summary>
		//
		//	- Immer werden die Prämbel mittels '\t' (09 dec) von dem nachkommenden Text getrennt.
		//	- Nach der letzten Eigenschaft kommen ein End Of Text ('\n' (0A dec)).
		//	- Jeder Block hat sein eigene 2-Stellige ID (z. B. KW=Kennung, AW=Aktiv usw.).
		//
		//
		public List<byte> aL = new List<byte>();
		public static byte EOL = 0x0A;
		public static byte EOSET = 0x09;
		public static byte EMPTY_MASK = 0x80;
		public static byte NULLBYTE = 0x00;
		public static byte ASCII_NULL = 0x30;
		public int SLÜNr;           //einfach nur zur Info, was der Channel key ist

		public byte[] arSetKennungSLÜ = { System.Convert.ToByte(PräKennungSLÜ[0]), System.Convert.ToByte(PräKennungSLÜ[1]), ASCII_NULL, ASCII_NULL, EOSET };
		// Hier die Prämbeln als Bytearrays, die jeweils immer mit '\t' beendet werden.
		public byte[] arSetAktiv = { System.Convert.ToByte(PräAktiv[0]), System.Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET };
		public byte[] arSetIbNr = { System.Convert.ToByte(PräIbNr[0]), System.Convert.ToByte(PräIbNr[1]), EMPTY_MASK, EOSET };
		public byte[] arSetZielort = { System.Convert.ToByte(PräZielort[0]), System.Convert.ToByte(PräZielort[1]), EOSET };

		private List<byte[]> ReihenfolgeSets = new List<byte[]>();  // hier werden die Bytearrays der Prämbeln in der richtigen Reihenfolge behalten Nutzen: hiermit werden die Daten in aL richtig einsortiert, falls eine Eigenschaft schon existiert (bereits definiert im tager) und man weiter hinzufügt

		// Prämbeln (b)
		public static byte[] PräKennungSLÜ = { System.Convert.ToByte('K'), System.Convert.ToByte('W') };
		public static byte[] PräAktiv = { System.Convert.ToByte('A'), System.Convert.ToByte('W') };
		public static byte[] PräIbNr = { System.Convert.ToByte('B'), System.Convert.ToByte('W') };
		public static byte[] PräZielort = { System.Convert.ToByte('Z'), System.Convert.ToByte('W') };


		//   
		//  CLS File SEtzung: "<Praämbel Kz><Wert als Ascii-Code><Empty-Mask (nur für Bit Bytes)><Tab>""
		//	- immer wird eine den neuem Byte Paket ein '\t' (09 dec) angehangen, ûm mit '\n' (0A dec) das Ende der ganzen Zeile zu finden.
		//	

		public CLineSLÜ(int SLÜNr)
		{
			this.SLÜNr = SLÜNr;
			InitReihenfolgeSets();
			Init();
		}

		public void InitReihenfolgeSets()
		{
			ReihenfolgeSets.Add(PräKennungSLÜ);
			ReihenfolgeSets.Add(PräAktiv);
			ReihenfolgeSets.Add(PräIbNr);
			ReihenfolgeSets.Add(PräZielort);
		}

		public void Init()
		{
			if (SLÜNr < 10)
			{
				// For numbers below 10, index 2 keeps ASCII_NULL, e.g. 7 gives "KW07\t" and 12
				// gives "KW12\t".
				arSetKennungSLÜ[3] = (byte)SLÜNr.ToString()[0];
			}
			else
			{
				arSetKennungSLÜ[2] = (byte)SLÜNr.ToString()[0];
				arSetKennungSLÜ[3] = (byte)SLÜNr.ToString()[1];
			}
			aL.AddRange(arSetKennungSLÜ);
			// EOL stays last because every insert index falls after an EOSET, which comes before
			// it.
			aL.Add(EOL);
		}

		/// <summary>
		/// checkt, ob die Präambel in aL vorhanden ist, und liefert deren Index in aL
		/// </summary>
		/// <param name="Prä"></param>
		/// <param name="nIndexIn_aL"></param>
		/// <returns></returns>
		private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
		{
			int i = 0;
			foreach (byte b in aL)
			{
				if (aL[i] == Prä[0])
				{
					// The last byte of aL is always EOL, which is not a preamble letter, so i + 1
					// stays in range.
					if (aL[i + 1] == Prä[1])
					{
						// entweder es stand am anfang von aL, dann ist der Index 0, 
						// ansonten muss das letzte Zeichen VOR EINER Präambel aber immer EOSET ('\t') sein, sonst steht der 
						// Präambel ner zufällig an dieser Stelle in den Daten (z. b. im Zielort?)


						if (i == 0)
						{
							nIndexIn_aL = 0;
							return true;
						}

						// A match counts only right after an EOSET, so preamble letters inside
						// Zielort text are not taken as a set start.
						if (i > 0)
							if (aL[i - 1] == EOSET)
							{
								nIndexIn_aL = i;
								return true;
							}
					}
				}
				i++;
			}
			nIndexIn_aL = 0;
			return false;
		}

		/// <summary>
		/// diese Methode ermittelt, wohin ein noch nicht vorhandener Eintrag in aL gesetzt werden muss
		/// </summary>
		/// <param name="Prä"></param>
		/// <returns></returns>
		private int GetEinfügeIndexInSet(byte[] Prä)
		{
			int nEolIndexIn_aL;
			int nRetVal = 0;
			// IndexOf compares array references, so callers must pass the same static preamble
			// arrays that InitReihenfolgeSets added.
			int nPosReihenfolgeSets = ReihenfolgeSets.IndexOf(Prä);

			// Walks back from the preamble's own slot to the nearest preamble already in aL. A
			// repeated write therefore lands right after the existing set of the same kind.
			for (int i = nPosReihenfolgeSets; i >= 0; i--)
			{
				if (ExistsPräIn_aL(ReihenfolgeSets[i], out nEolIndexIn_aL))
				{
					// der zur gefundenen Präambel gehörende EOSET - Index wird ermittelt
					while (aL[++nEolIndexIn_aL] != EOSET) { }
					// beendete Schleife heißt: gefunden: letzer EOSET
					// aktuelle Answort:
					nRetVal = nEolIndexIn_aL + 1;
					return nRetVal;
				}
			}
            // Init always puts the KW set at index 0, so this is reached only when Prä is not in
            // ReihenfolgeSets.
            return 0;
		
		}

		/// <summary>  Kanal aktiviert/deaktiviert
		/// </summary>
		/// <param name="Aktiv"></param>
		public void WrAktiv(byte Aktiv)
		{
			byte[] p = new byte[arSetAktiv.Length];
			arSetAktiv.CopyTo(p, 0);
			// The value is ORed onto the copy, so the template keeps 0x80. For example, 1 becomes
			// 0x81.
			p[2] |= Aktiv;
			// suche die richtige Einfüge-Index-Stelle
			int i = GetEinfügeIndexInSet(PräAktiv);
			aL.InsertRange(i, p);
		}

		public void WrIbNr(byte IbNr)
		{
			byte[] p = new byte[arSetIbNr.Length];
			arSetIbNr.CopyTo(p, 0);
			p[2] |= IbNr;
			// suche die richtige Einfüge-Index-Stelle
			int i = GetEinfügeIndexInSet(PräIbNr);
			aL.InsertRange(i, p);
		}

		public void WrZielort(string strZielort)
		{
			byte[] strBuffer = Encoding.UTF8.GetBytes(strZielort);
			// The size is 2 preamble bytes, plus the UTF-8 bytes, plus one tab. For example, "Ab"
			// gives 'Z','W','A','b','\t'.
			byte[] p = new byte[arSetZielort.Length + strBuffer.Length];
			arSetZielort.CopyTo(p, 0);
			// jetzt das strBuffer String in p einfügen, ab der Stelle in p nach seinem Präbel (2 Bytes)
			strBuffer.CopyTo(p, 2);
			// jetzt im p Array, nach dem eingefügten strBuffer Array, eine Eigenschaftende '\t' einfügen
			p[p.Length-1] = arSetZielort[arSetZielort.Length - 1];
			// jetzt setzen:
			int i = GetEinfügeIndexInSet(PräZielort);
			aL.InsertRange(i, p);		
		}

	}
}
