using System;
using System.Collections.Generic;
using System.Text;

namespace CreatorT2
{
	/// <summary>
	/// Builds one channel line in aL. The constructor writes the KS set and the closing EOL. Every
	/// Wr* method inserts its set just before that EOL, so sets appear in call order and EOL stays
	/// last.
	/// </summary>
	public class CLineSk
	{
		/// <summary>
		/// Eine Liste dieser Klasse beinhaltet alle Schaltkanäle einer Schaltstation (SSxx).
		/// </summary>
		//
		//	- Immer werden die Prämbel mittels '\t' (09 dec) von dem nachkommenden Text getrennt.
		//	- Nach der letzten Eigenschaft kommen ein End Of Text ('\n' (0A dec)).
		//	- Jeder Block hat sein eigene 2-Stellige ID (z. B. KS=Kanalschüssel, TS=Typ usw.).
		//
		//
		public List<byte> aL = new List<byte>();
		public static byte EOL = 0x0A;
		public static byte EOSET = 0x09;
		public static byte EMPTY_MASK = 0x80;
		public static byte NULLBYTE = 0x00;
		public static byte ASCII_NULL = 0x30;
		public int SkNr = new int();			//einfach nur zur Info, was der Channel key ist
		/// <summary>
		/// Init decides by this field, not by its parameter; both constructors leave it at 3.
		/// </summary>
		private int KSnumberCount = 3; //2= Kanalnummer mit 2 Stellen, 3= Kanalnummer mit 3 Stellen
		// NEA-Teilnehmer: Typ der Line (Werte wie TP-Set des Platzes), Schaltungsart (SS-Set) und Überwachung (US-Set)
		public enum eTyp { ICUI = 0x15, ICU = 0x1E, BMZ = 0x1F }
		public enum eDauerlicht { DL = 3, gDL = 4, BL = 5 }
		public enum eMonitoring { NONMON = 0 }
		

		/// <summary>
		/// The channel digits start as ASCII '0' and are overwritten right-aligned by Init.
		/// Example: SkNr 7 gives "KS007" plus tab, and SkNr 42 gives "KS042".
		/// </summary>
		public byte[] arSetKennungSk3 = { System.Convert.ToByte(PräKennungSk[0]), System.Convert.ToByte(PräKennungSk[1]), ASCII_NULL, ASCII_NULL, ASCII_NULL, EOSET };
		public byte[] arSetKennungSk2 = { System.Convert.ToByte(PräKennungSk[0]), System.Convert.ToByte(PräKennungSk[1]), ASCII_NULL, ASCII_NULL, EOSET };
		// Hier die Prämbeln als Bytearrays, die jeweils immer mit '\t' beendet werden.
		public byte[] arSetTyp = { System.Convert.ToByte(PräTyp[0]), System.Convert.ToByte(PräTyp[1]), EMPTY_MASK, EOSET };
		public byte[] arSetAktiv = { System.Convert.ToByte(PräAktiv[0]), System.Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET };
		public byte[] arSetZielort = { System.Convert.ToByte(PräZielort[0]), System.Convert.ToByte(PräZielort[1]), EOSET };
		public byte[] arSetSchaltungsart = { System.Convert.ToByte(PräSchaltungsart[0]), System.Convert.ToByte(PräSchaltungsart[1]), EMPTY_MASK, EOSET };
		public byte[] arSetÜberwachung = { System.Convert.ToByte(PräÜberwachung[0]), System.Convert.ToByte(PräÜberwachung[1]), EMPTY_MASK, EOSET };
		public byte[] arSetProzentStromabw = { System.Convert.ToByte(PräProzentStromabw[0]), System.Convert.ToByte(PräProzentStromabw[1]), EMPTY_MASK, EOSET };
		public byte[] arSetTimer = { System.Convert.ToByte(PräTimer[0]), System.Convert.ToByte(PräTimer[1]), EMPTY_MASK, EOSET };
		/// <summary>
		/// Three data bytes, read back at offsets 2, 3 and 4 by CLineSkEncoder.ExecVerküpfung.
		/// </summary>
		public byte[] arSetVerknüpfung1 = { System.Convert.ToByte(PräVerknüpfung1[0]), System.Convert.ToByte(PräVerknüpfung1[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
		public byte[] arSetDimmwert1 = { System.Convert.ToByte(PräDimmwert1[0]), System.Convert.ToByte(PräDimmwert1[1]), EMPTY_MASK, EOSET };
		public byte[] arSetVerknüpfung2 = { System.Convert.ToByte(PräVerknüpfung2[0]), System.Convert.ToByte(PräVerknüpfung2[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
		public byte[] arSetDimmwert2 = { System.Convert.ToByte(PräDimmwert2[0]), System.Convert.ToByte(PräDimmwert2[1]), EMPTY_MASK, EOSET };
		public byte[] arSetVerknüpfung3 = { System.Convert.ToByte(PräVerknüpfung3[0]), System.Convert.ToByte(PräVerknüpfung3[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
		public byte[] arSetDimmwert3 = { System.Convert.ToByte(PräDimmwert3[0]), System.Convert.ToByte(PräDimmwert3[1]), EMPTY_MASK, EOSET };
		public byte[] arSetIndividuelleAdr = { System.Convert.ToByte(PräIndividuelleAdr[0]), System.Convert.ToByte(PräIndividuelleAdr[1]), EOSET };
		public byte[] arSetHtmlLink = { System.Convert.ToByte(PräHtmlLink[0]), System.Convert.ToByte(PräHtmlLink[1]), EOSET };


		/// <summary>
		/// Holds references to the static Prä* arrays, which are shared by all instances, so those
		/// arrays must not be modified.
		/// </summary>
		private List<byte[]> ReihenfolgeSets =  new  List<byte[]>();   // hier werden die Bytearrays der Prämbeln in der richtigen Reihenfolge behalten Nutzen: hiermit werden die Daten in aL richtig einsortiert, falls eine Eigenschaft schon existiert (bereits definiert im tager) und man weiter hinzufügt
		private void InitReihenfolgeSets()
		{
			ReihenfolgeSets.Add(PräKennungSk);
			ReihenfolgeSets.Add(PräTyp);
			ReihenfolgeSets.Add(PräAktiv);
			ReihenfolgeSets.Add(PräZielort);
			ReihenfolgeSets.Add(PräSchaltungsart);
			ReihenfolgeSets.Add(PräÜberwachung);
			ReihenfolgeSets.Add(PräProzentStromabw);
			ReihenfolgeSets.Add(PräTimer);
			ReihenfolgeSets.Add(PräVerknüpfung1);
			ReihenfolgeSets.Add(PräDimmwert1);
			ReihenfolgeSets.Add(PräVerknüpfung2);
			ReihenfolgeSets.Add(PräDimmwert2);
			ReihenfolgeSets.Add(PräVerknüpfung3);
			ReihenfolgeSets.Add(PräDimmwert3);
			ReihenfolgeSets.Add(PräHtmlLink); 
		}

		/// <summary>
		/// The NEA order leaves out Timer and the three Dimmwert sets.
		/// </summary>
		private void InitReihenfolgeSetsNEA()
		{
			ReihenfolgeSets.Add(PräKennungSk);
			ReihenfolgeSets.Add(PräTyp);
			ReihenfolgeSets.Add(PräAktiv);
			ReihenfolgeSets.Add(PräZielort);
			ReihenfolgeSets.Add(PräSchaltungsart);
			ReihenfolgeSets.Add(PräÜberwachung);
			ReihenfolgeSets.Add(PräProzentStromabw);
			ReihenfolgeSets.Add(PräVerknüpfung1);
			ReihenfolgeSets.Add(PräVerknüpfung2);
			ReihenfolgeSets.Add(PräHtmlLink);
		}

		// Prämbeln (b)
		public static byte[] PräKennungSk = { System.Convert.ToByte('K'), System.Convert.ToByte('S') };
		public static byte[] PräTyp = { System.Convert.ToByte('T'), System.Convert.ToByte('S') };
		public static byte[] PräAktiv = { System.Convert.ToByte('A'), System.Convert.ToByte('S') };
		public static byte[] PräZielort = { System.Convert.ToByte('Z'), System.Convert.ToByte('S') };
		public static byte[] PräSchaltungsart = { System.Convert.ToByte('S'), System.Convert.ToByte('S') };
		public static byte[] PräÜberwachung = { System.Convert.ToByte('U'), System.Convert.ToByte('S') };
		public static byte[] PräProzentStromabw = { System.Convert.ToByte('P'), System.Convert.ToByte('S') };
		public static byte[] PräTimer = { System.Convert.ToByte('M'), System.Convert.ToByte('S') };
		public static byte[] PräVerknüpfung1 = { System.Convert.ToByte('1'), System.Convert.ToByte('S') };
		public static byte[] PräDimmwert1 = { System.Convert.ToByte('2'), System.Convert.ToByte('S') };
		public static byte[] PräVerknüpfung2 = { System.Convert.ToByte('3'), System.Convert.ToByte('S') };
		public static byte[] PräDimmwert2 = { System.Convert.ToByte('4'), System.Convert.ToByte('S') };
		public static byte[] PräVerknüpfung3 = { System.Convert.ToByte('5'), System.Convert.ToByte('S') };
		public static byte[] PräDimmwert3 = { System.Convert.ToByte('6'), System.Convert.ToByte('S') };
		public static byte[] PräIndividuelleAdr = { System.Convert.ToByte('I'), System.Convert.ToByte('S') };
		public static byte[] PräHtmlLink = { System.Convert.ToByte('Q'), System.Convert.ToByte('S') };

		//   
		//  CLS File SEtzung: "<Praämbel Kz><Wert als Ascii-Code><Empty-Mask (nur für Bit Bytes)><Tab>""
		//	- immer wird eine den neuem Byte Paket ein '\t' (09 dec) angehangen, ûm mit '\n' (0A dec) das Ende der ganzen Zeile zu finden.
		//	

		/// <summary>
		/// Konstruktor, bei dem der Gerätetyp mit übergeben wird; er bestimmt die Reihenfolge der Eigenschaften.
		/// </summary>
		/// <param name="SkNr"></param>
		/// <param name="devType"></param>
		public CLineSk(int SkNr,TypeDictionary.EDeviceType devType)
		{
			this.SkNr = SkNr;
            // The device type only selects the order list; both branches use three digits.
            if (devType == TypeDictionary.EDeviceType.NEA_ICU)
            {
				KSnumberCount = 3;
				InitReihenfolgeSetsNEA();
            }
            else
            {
				KSnumberCount = 3;
				InitReihenfolgeSets();
            }
            Init(KSnumberCount);
		}


		public CLineSk(int SkNr)
		{
			this.SkNr = SkNr;
			InitReihenfolgeSets();
			Init(KSnumberCount);
		}

		/// <summary>
		/// Kummulative CS Erzeugung:bei einer Nummerierung, die nicht pauschal immer 2 oder immer 3 Stellen sind.
		/// </summary>
		/// <param name="ksNumberCount">bestimmt, ob die Startbytes der Kanalnummer mit 2 oder mit 3 Stellen vorbesetzt werden</param>
		public void Init(int ksNumberCount)
		{
			if (SkNr > 9)
			{
				// Example: SkNr 123 fills all three digits. Above 999 only the first three digits
				// are written.
				if (KSnumberCount == 3 && SkNr > 99)
				{
					arSetKennungSk3[2] = (byte)SkNr.ToString()[0];
					arSetKennungSk3[3] = (byte)SkNr.ToString()[1];
					arSetKennungSk3[4] = (byte)SkNr.ToString()[2];
				}
				else if (KSnumberCount == 3)
				{
					arSetKennungSk3[3] = (byte)SkNr.ToString()[0];
					arSetKennungSk3[4] = (byte)SkNr.ToString()[1];
				}
				else
				{
					arSetKennungSk2[2] = (byte)SkNr.ToString()[0];
					arSetKennungSk2[3] = (byte)SkNr.ToString()[1];
				}
			}
			else
			{
				if (KSnumberCount == 3)
					arSetKennungSk3[4] = (byte)SkNr.ToString()[0];
				else
					arSetKennungSk2[3] = (byte)SkNr.ToString()[0];
			}
			if (KSnumberCount == 3)
				aL.AddRange(arSetKennungSk3);
			else
				aL.AddRange(arSetKennungSk2);
			// Wr* methods insert before this byte. Without it aL.Count - 1 is -1 and InsertRange
			// throws.
			aL.Add(EOL);
		}


		/// <summary>  Typ eines Kanals
		/// </summary>
		/// <param name="Typ"></param>
		public void WrTyp(byte Typ)
		{
			// Work on a copy so the template keeps EMPTY_MASK for the next call.
			byte[] p = new byte[arSetTyp.Length];
			arSetTyp.CopyTo(p, 0);
			// Typ must be below 0x80. Bit 7 is already set, so 0x81 is written the same as 0x01.
			p[2] |= Typ;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  Kanal aktiviert/deaktiviert
		/// </summary>
		/// <param name="Aktiv"></param>
		public void WrActiv(byte Aktiv)
		{
			byte[] p = new byte[arSetAktiv.Length];
			arSetAktiv.CopyTo(p, 0);
			p[2] |= Aktiv;
			aL.InsertRange(aL.Count - 1, p);
		}


		public void WrDestination(string strZielort)
		{
			byte[] strBuffer;
			if (GlobalVar.DeviceKonfiguration != null)
			{
				if (GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
					strBuffer = Encoding.UTF8.GetBytes(strZielort);
				else
					strBuffer = Encoding.Default.GetBytes(strZielort);
			}
			else
				strBuffer = Encoding.Default.GetBytes(strZielort);
			// Room for preamble, text and tab. Example: "Flur" gives 7 bytes: 'Z', 'S', four text
			// bytes, then tab.
			byte[] p = new byte[arSetZielort.Length + strBuffer.Length];
			arSetZielort.CopyTo(p, 0);
			// jetzt das strBuffer String in p einfügen, ab der Stelle in p nach seinem Präbel (2 Bytes)
			strBuffer.CopyTo(p, 2);
			// jetzt im p Array, nach dem eingefügten Variabelarray, eine Eigenschaftende '\t' einfügen
			p[p.Length - 1] = arSetZielort[arSetZielort.Length - 1];
			aL.InsertRange(aL.Count - 1, p);
		}


		/// <summary>  Schaltungsart
		/// </summary>
		/// <param name="Schaltungsart"></param>
		public void WrSchaltungsart(byte Schaltungsart)
		{
			byte[] p = new byte[arSetSchaltungsart.Length];
			arSetSchaltungsart.CopyTo(p, 0);
			p[2] |= Schaltungsart;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  Überwachung
		/// </summary>
		/// <param name="Überwachung"></param>
		public void WrMonitoring(byte Überwachung)
		{
			byte[] p = new byte[arSetÜberwachung.Length];
			arSetÜberwachung.CopyTo(p, 0);
			p[2] |= Überwachung;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  ProzentStromabw
		/// </summary>
		/// <param name="Stromabw"></param>
		public void WrProzentStromabw(byte Stromabw)
		{
			byte[] p = new byte[arSetProzentStromabw.Length];
			arSetProzentStromabw.CopyTo(p, 0);
			p[2] |= Stromabw;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  Timer
		/// </summary>
		/// <param name="Timer"></param>
		public void WrTimer(byte Timer)
		{
			byte[] p = new byte[arSetTimer.Length];
			arSetTimer.CopyTo(p, 0);
			p[2] |= Timer;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  Verknüpfung1
		/// </summary>
		/// <param name="Dat1"></param>
		/// <param name="Dat2"></param>
		/// <param name="Dat3"></param>
		public void WrVerknüpfung1(byte Dat1, byte Dat2, byte Dat3)
		{
			// Each of the three values must stay below 0x80, for the same reason as in WrTyp.
			byte[] p = new byte[arSetVerknüpfung1.Length];
			arSetVerknüpfung1.CopyTo(p, 0);
			p[2] |= Dat1;
			p[3] |= Dat2;
			p[4] |= Dat3;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  Dimmwert1
		/// </summary>
		/// <param name="Dimmwert1"></param>
		public void WrDimmwert1(byte Dimmwert1)
		{
			byte[] p = new byte[arSetDimmwert1.Length];
			arSetDimmwert1.CopyTo(p, 0);
			p[2] |= Dimmwert1;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  Verknüpfung2
		/// </summary>
		/// <param name="Dat1"></param>
		/// <param name="Dat2"></param>
		/// <param name="Dat3"></param>
		public void WrVerknüpfung2(byte Dat1, byte Dat2, byte Dat3)
		{
			byte[] p = new byte[arSetVerknüpfung2.Length];
			arSetVerknüpfung2.CopyTo(p, 0);
			p[2] |= Dat1;
			p[3] |= Dat2;
			p[4] |= Dat3;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  Dimmwert2
		/// </summary>
		/// <param name="Dimmwert2"></param>
		public void WrDimmwert2(byte Dimmwert2)
		{
			byte[] p = new byte[arSetDimmwert2.Length];
			arSetDimmwert2.CopyTo(p, 0);
			p[2] |= Dimmwert2;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  Verknüpfung3
		/// </summary>
		/// <param name="Dat1"></param>
		/// <param name="Dat2"></param>
		/// <param name="Dat3"></param>
		public void WrVerknüpfung3(byte Dat1, byte Dat2, byte Dat3)
		{
			byte[] p = new byte[arSetVerknüpfung3.Length];
			arSetVerknüpfung3.CopyTo(p, 0);
			p[2] |= Dat1;
			p[3] |= Dat2;
			p[4] |= Dat3;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  Dimmwert3
		/// </summary>
		/// <param name="Dimmwert3"></param>
		public void WrDimmwert3(byte Dimmwert3)
		{
			byte[] p = new byte[arSetDimmwert3.Length];
			arSetDimmwert3.CopyTo(p, 0);
			p[2] |= Dimmwert3;
			aL.InsertRange(aL.Count - 1, p);
		}

		/// <summary>  HtmlLink schreiben
		/// </summary>
		/// <param name="HtmlLink"></param>
		public void WrHtmlLink(string HtmlLink)
		{
			// Always UTF-8, regardless of the device type. Multi-byte sequences contain no tab or
			// line-feed bytes, so only those characters in the text itself would split the set.
			byte[] b = Encoding.UTF8.GetBytes(HtmlLink);
			byte[] p = new byte[arSetHtmlLink.Length + b.Length];
			// p besteht aus Praambel (2 Bytes) + Byte nach Text ('\t') plus die Länge des Textes als Bytelänge.
			arSetHtmlLink.CopyTo(p, 0);
			b.CopyTo(p, 2);
			p[p.Length - 1] = arSetHtmlLink[arSetHtmlLink.Length - 1];
			aL.InsertRange(aL.Count - 1, p);
		}

	}
}
