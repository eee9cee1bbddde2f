/*
 * Builds a line of bytes in the list aL as a series of sets, each starting with a two-letter
 * prefix and ending in TAB, with a line feed closing the line. The constructor fills the prefix
 * order list and writes the number set. WrPlatz then replaces that set in place, and WrTyp adds
 * the type set right behind it. Prefix search and insert-index lookup work on the same set layout
 * as CLineSk.
 */
using System;
using System.Collections.Generic;

namespace FileCreator.FileHandling.BNS
{
	/// <summary>
	/// Summary description for CLinePlatz.
	/// </summary>
	public class CLinePlatz
	{

		

		public int PlatzNr;

		/// <summary>
		/// Prefix arrays in the order their sets must appear. IndexOf on this list compares array
		/// references, so lookups succeed only with the static prefix arrays themselves.
		/// </summary>
		List<Byte[]> ReihenfolgeSets = new List<byte[]>();

		public static Byte EOL = 0x0A;
		public static Byte EOSET = 9;

		public static Byte EMPTY_MASK = 0x80;

		public static Byte NULLBYTE = 0x00;
		public static Byte ASCII_NULL = 48;

		public static Byte[] PräPlatz = new Byte[]{Convert.ToByte('K'),Convert.ToByte('P')};
		public static Byte[] PräTyp = new Byte[]{Convert.ToByte('T'),Convert.ToByte('P')};

		public List<Byte> aL = new List<byte>();

		public byte[] arSetPlatz = new Byte[]{Convert.ToByte(PräPlatz[0]),
												  Convert.ToByte(PräPlatz[1]),
												  ASCII_NULL,
												  ASCII_NULL,
												  EOSET};

		public byte[] arSetTyp = new Byte[]{Convert.ToByte(PräTyp[0]),
												Convert.ToByte(PräTyp[1]),
												EMPTY_MASK,
												EOSET};

		public CLinePlatz(int PlatzNr)
		{
			this.PlatzNr = PlatzNr;

			InitReihenfolgeSets();

			Init();
		}

		/// <summary>
		/// Matches a prefix only at index 0 or directly after a TAB, so data bytes inside a set are
		/// not taken for a prefix. It returns the first such index.
		/// </summary>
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
			ReihenfolgeSets.Add(PräPlatz);
			ReihenfolgeSets.Add(PräTyp);

		}

		public void Init()
		{
			if(PlatzNr < 10)//einstellig
			{
				// A single digit goes to index 3, leaving the '0' fill at index 2: PlatzNr 7 gives
				// K P '0' '7' TAB, then LF.
				arSetPlatz[3] = (Byte)PlatzNr.ToString()[0];
				
			}
			else
			{
				arSetPlatz[2] = (Byte)PlatzNr.ToString()[0];
				arSetPlatz[3] = (Byte)PlatzNr.ToString()[1];
				
			}

			aL.AddRange(arSetPlatz);
			aL.Add(EOL);
						
		}

		public void WrPlatz(Byte Platz)
		{
			Byte[] Mask = new Byte[arSetPlatz.Length];
			arSetPlatz.CopyTo(Mask,0);

			Mask[2] = (Byte)(Mask[2] | Platz);

			// Removes the first five bytes, the number set written by Init, and puts the masked
			// copy in their place, so aL keeps its length.
			aL.RemoveRange(0,Mask.Length);
			aL.InsertRange(0,Mask);
		}

		public void WrTyp(Byte Typ)
		{
			Byte[] Mask = new Byte[arSetTyp.Length];
			arSetTyp.CopyTo(Mask,0);
			
			Mask[2] = (Byte)(Mask[2] | Typ);
			// Index 5 is just behind the five-byte number set and ahead of the LF, so for PlatzNr
			// 7 the line reads K P 0 7 TAB, T P (0x80|Typ) TAB, LF.
			aL.InsertRange(5,Mask);

		}

	
	
	}
}
