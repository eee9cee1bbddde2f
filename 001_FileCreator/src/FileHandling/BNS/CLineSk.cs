/*
 * Builds a line of bytes in aL the same way as CLinePlatz, with up to four sets in the fixed order
 * number, type, active flag and target text. Init writes the three-digit number set and the
 * closing LF. WrTyp inserts right behind the number set. WrAktiv and WrZielort ask
 * GetEinfügeIndexInSet where their set belongs, so each lands in order whichever of the earlier
 * writers has already run.
 */
using System;
using System.Collections.Generic;

namespace FileCreator.FileHandling.BNS
{
	/// <summary>
	/// Summary description for CLineSk.
	/// </summary>
	public class CLineSk
	{

		public int SkNr;

		List<Byte[]> ReihenfolgeSets = new List<byte[]>();


		public static Byte EOL = 0x0A;
		public static Byte EOSET = 9;

		public static Byte EMPTY_MASK = 0x80;

		public static Byte NULLBYTE = 0x00;
		public static Byte ASCII_NULL = 48;

		public static Byte[] PräKennungSk = new Byte[]{Convert.ToByte('K'),Convert.ToByte('S')};
		public static Byte[] PräTyp = new Byte[]{Convert.ToByte('T'),Convert.ToByte('S')};
		public static Byte[] PräAktiv = new Byte[]{Convert.ToByte('A'),Convert.ToByte('S')};
		public static Byte[] PräZielort = new Byte[]{Convert.ToByte('Z'),Convert.ToByte('S')};

		public List<Byte> aL = new List<byte>();

		public byte[] arSetKennungSk = new Byte[]{Convert.ToByte(PräKennungSk[0]),
												  Convert.ToByte(PräKennungSk[1]),
												  ASCII_NULL,ASCII_NULL,ASCII_NULL,EOSET};

		public byte[] arSetTyp = new Byte[]{Convert.ToByte(PräTyp[0]),
												Convert.ToByte(PräTyp[1]),
												EMPTY_MASK,EOSET};

		public byte[] arSetAktiv = new Byte[]{Convert.ToByte(PräAktiv[0]),
												  Convert.ToByte(PräAktiv[1]),
												  EMPTY_MASK, EOSET};
		
		public byte[] arSetZielort = new Byte[]{Convert.ToByte(PräZielort[0]),
												  Convert.ToByte(PräZielort[1]),
												  EOSET};
		
		public CLineSk(int SkNr)
		{
			this.SkNr = SkNr;

			InitReihenfolgeSets();

			Init();
		} 

		

		private bool ExistsPräIn_aL(Byte[] Prä,out int nIndexIn_aL)
		{
			int i = 0;

			foreach(Byte b in aL)
			{
		
				if(aL[i]== Prä[0])
					if(aL[i+1]== Prä[1])
					{
						if(i == 0)
						{
							nIndexIn_aL = 0;
							return true;
						}

						if(i > 0)
							if(aL[i-1] == EOSET)
							{
								nIndexIn_aL = i;
								return true;
							}
					}
					
				i++;
				
			}
			nIndexIn_aL = 0;
			return false;

		}

		/// <summary>
		/// Walks the order list from Prä's own position back to the first prefix and takes the
		/// latest set already in aL. It scans to that set's TAB and returns the index after it.
		/// With no set found, or with Prä not in the list, it returns 0.
		/// </summary>
		private int GetEinfügeIndexInSet(Byte[] Prä)
		{
			int nIndexIn_aL,nRet = 0;

			int j = ReihenfolgeSets.IndexOf(Prä);

			//Position des PräSets in aL bestimmen
			for(int i=j;i >= 0;i--)
			{
				//beginnend mit 1. PräSet in reihenfolge bis 0
				if(ExistsPräIn_aL(ReihenfolgeSets[i],out nIndexIn_aL))
				{
					int MaxInd = nIndexIn_aL;

					//naechstes EOSet finden
					while(aL[++MaxInd] != EOSET)
					{
					}
	
					nRet = MaxInd + 1;
	
					return nRet;
				} 
				
			}

			return 0;
		}

		public void InitReihenfolgeSets()
		{
			ReihenfolgeSets.Add(PräKennungSk);
			ReihenfolgeSets.Add(PräTyp);
			ReihenfolgeSets.Add(PräAktiv);
			ReihenfolgeSets.Add(PräZielort);
		}

		public void Init()
		{
			if(SkNr > 99)//dreistellig
			{
				arSetKennungSk[2] = (Byte)SkNr.ToString()[0];
				arSetKennungSk[3] = (Byte)SkNr.ToString()[1];
				arSetKennungSk[4] = (Byte)SkNr.ToString()[2];
			}
			else if(SkNr > 9)//zweistellig
			{
				// Digits are right-aligned over the '0' fill: SkNr 42 writes indexes 3 and 4,
				// giving K S '0' '4' '2' TAB.
				arSetKennungSk[3] = (Byte)SkNr.ToString()[0];
				arSetKennungSk[4] = (Byte)SkNr.ToString()[1];
			}
			else
			{
				arSetKennungSk[4] = (Byte)SkNr.ToString()[0];
			}

			aL.AddRange(arSetKennungSk);
			aL.Add(EOL);
						
		}

		public void WrTyp(Byte Typ)
		{
			Byte[] Mask = new Byte[arSetTyp.Length];
			arSetTyp.CopyTo(Mask,0);
			
			Mask[2] = (Byte)(Mask[2] | Typ);

			aL.InsertRange(arSetKennungSk.Length,Mask);

		}

		public void WrAktiv(Byte Aktiv)
		{
			Byte[] Mask = new Byte[arSetAktiv.Length];
			arSetAktiv.CopyTo(Mask,0);

			Mask[2] = (Byte)(Mask[2] | Aktiv);

			// Example after WrTyp(1) on SkNr 42: there is no AS set yet, the TS set is found at
			// index 6 with its TAB at 9, so the flag set goes in at 10, ahead of the LF.
			int Ind = GetEinfügeIndexInSet(PräAktiv);

			aL.InsertRange(Ind,Mask);
			
		}

		public void WrZielort(string strZielort)
		{
			
			// Room for the prefix, the text and one terminator. When the encoded text has one byte
			// per character, the copy at index 2 overwrites the TAB taken from arSetZielort,
			// leaving the final byte zero until it is set below.
			Byte[] Mask = new Byte[arSetZielort.Length + strZielort.Length];
			arSetZielort.CopyTo(Mask,0);

			System.Text.Encoding ascii = System.Text.Encoding.Default;
			ascii.GetBytes(strZielort).CopyTo(Mask,2);

			//Umlaute anpassen
			Mask = CUtil.EncodeUmlaute(Mask);

			// Puts the set's TAB on the last byte of whatever array the umlaut conversion
			// returned.
			Mask[Mask.Length-1] = arSetZielort[arSetZielort.Length-1];

			int Ind = GetEinfügeIndexInSet(PräZielort);
			
			
			aL.InsertRange(Ind,Mask);
		}
		
	}
}
