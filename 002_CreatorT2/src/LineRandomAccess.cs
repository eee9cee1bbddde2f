/*
 * Static lookups that pull single values out of raw configuration lines and blocks without
 * changing any configuration. Most find a set by its two identifying bytes through
 * CUtil2.GetDatensetAusLine and read the value that follows those bytes, either masking off the
 * top bit or parsing from index 2. A missing set yields int.MaxValue for numbers and 0xFF for
 * byte-sized type codes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Linq;

namespace CreatorT2
{
	/// <summary>
	/// Line encoder for random access<br></br>
	/// </summary>
	public static class CLineRandomAccess
	{
		// constant declarations
		public const byte EOL = 0x0A; // end of line
		public const byte EOSET = 0x09; // end of set
		public const byte EMPTY_MASK = 0x80 ; // maske for empty
		public const byte DATEN_MASK = 0x7F; // maske for data bits
		public const byte NULLBYTE = 0x00; // byte for empty
        public const byte ASCII_NULL = 0x30; // ASCII-NULL-Character


        // ----------------------------------------
        public static byte[] GetByteArrDatenSetGP(byte[] Block, Char Char1, Char Char2)
        {
            byte initCh1 = (byte)Char1;
            byte initCh2 = (byte)Char2;
            MemoryStream stream = CUtil2.GetDatensetAusLine(Block, initCh1, initCh2);

            // An empty result becomes a new zero-length array rather than a copy of the stream.
            if (stream.Length == 0)
                return new byte[0];

            byte[] retByte = stream.ToArray();
            return retByte;
        }
        // ----------------------------------------
        public static MemoryStream GetMemStrDatenSetGP(byte[] Block, Char Char1, Char Char2)
        {
            // Hands the found stream back as is; the callers below treat Length 0 as a missing
            // set.
            byte initCh1 = (byte)Char1;
            byte initCh2 = (byte)Char2;
            MemoryStream stream = CUtil2.GetDatensetAusLine(Block, initCh1, initCh2);

            return stream;
        }

        // ---------------------------------------
        public static byte GetByteAnlagentypAusKF(byte[][] DateiLines)
        {

            byte AnlagenTyp = 0x00;

            // Only the first line starting with K G counts; the plant type is read from its T G
            // set.
            for (int i = 0; i < DateiLines.Length; i++)
            {
                // Each line needs at least two bytes, otherwise the index read throws to the
                // caller.
                if (DateiLines[i][0] == 0x4B) // K
                {
                    if (DateiLines[i][1] == 0x47) // G
                    {
                        MemoryStream stream = CUtil2.GetDatensetAusLine(DateiLines[i], Convert.ToByte('T'), Convert.ToByte('G'));
                        // A set under 4 bytes has no data byte before EOSET and is reported as
                        // 0xFF, the same as having no K G line at all.
                        if (stream.Length < 4)
                            return (byte)0xFF;
                        byte[] dataBuf = stream.ToArray();
                        // For example a data byte 0x83 gives type 3.
                        AnlagenTyp = (byte)( dataBuf[2] & DATEN_MASK);
                        return AnlagenTyp;
                    }

                }
            }

            return (byte)0xFF;
        }
        // ----------------------------------------
        // gibt PLatz_Nr aus Block K0 'Platz (Kennung)' zurück
        public static int GetPlatzNrAusLine(byte[] LinePlatz)
        {
            // Number from the K P set, parsed from index 2; int.MaxValue when the set is missing.
            MemoryStream stream = GetMemStrDatenSetGP(LinePlatz, 'K', 'P');

            if (stream.Length == 0)
                return int.MaxValue;

            byte[] dataBuf = stream.ToArray();
            int platzNr = CUtil.ConvertAsciiStringDynToByte(dataBuf, 2);
            return platzNr;
        }
        // ---------------------------------------
        public static int GetPlatzNrAusSetKennung(byte[] SetKennung)
        {
            int platzNr = CUtil.ConvertAsciiStringDynToByte(SetKennung, 2);
            return platzNr;
        }

        // ---------------------------------------
        // gibt Platz/Line-Nr bzw. IB-INT/EXT aus Block K0 'Platz (Kennung)' zurück
        public static int GetPlatzNrAusLineIntExtIB(byte[] LinePlatz)
        {

            // The B P set is looked up before the mode check, so the lookup also runs outside NEA
            // mode.
            MemoryStream stream = CUtil2.GetDatensetAusLine(LinePlatz, Convert.ToByte('B'), Convert.ToByte('P'));
            byte[] dataBuf = stream.ToArray();
            try
            {
                
                if (GlobalVar.AnlNEA != null) // Dialog wird in NEA-Modus gestartet, Konfdatei arbeitet ohne Platz-Nr.-Kennung.
                {                                   // suche nach IB-Kennung im Block
                    // Lines count from 1 in the data, so a byte 0x85 gives 4.
                    return (byte)(dataBuf[2] & DATEN_MASK) - 1; // Nummerierung der Line beginnt bei 1, daher -1
                }
                // Outside NEA mode the result is 0.
                return 0;
            }
            catch
            {
                // A failure is logged, GetPlatzNrAusLine is tried with its own logging, and the
                // method returns int.MaxValue, which CLinePlatzEncoder.Random_PlatzInit reads as
                // place 1.
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)+ @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now +
                 Environment.NewLine + BitConverter.ToString(dataBuf) + Environment.NewLine + @"Fehler Platz-Nr/IB-Nr #2");

                try
                {
                    int platzNr = GetPlatzNrAusLine(LinePlatz);
                }
                catch
                {
                    File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now +
                     Environment.NewLine + BitConverter.ToString(dataBuf) + Environment.NewLine + @"Fehler Platz-Nr #3");
                }

                
                return int.MaxValue;
            }
         
        }

        // ----------------------------------------
        // gibt SK-Nr aus Block 'K0' 'Schalter (Kennung)' zurück
        public static int GetSkNrAusLine(byte[] LineSk)
        {
            // Same as GetPlatzNrAusLine, for the K S set of a switch line.
            MemoryStream stream = GetMemStrDatenSetGP(LineSk, 'K', 'S');

            if (stream.Length == 0)
                return int.MaxValue;

            byte[] dataBuf = stream.ToArray();
            int skNr = CUtil.ConvertAsciiStringDynToByte(dataBuf, 2);
            return skNr;
        }
        // ---------------------------------------
        public static int GetSkNrAusSetKennung(byte[] SetKennung)
        {
            int skNr = CUtil.ConvertAsciiStringDynToByte(SetKennung, 2);
            return skNr;
        }

        // ---------------------------------------
        public static int GetLNrAusLBlock(byte[] LBlock)
        {
            // Same pattern for the K L set.
            MemoryStream stream = GetMemStrDatenSetGP(LBlock, 'K', 'L');

            if (stream.Length == 0)
                return int.MaxValue;

            byte[] dataBuf = stream.ToArray();
            int lNr = CUtil.ConvertAsciiStringDynToByte(dataBuf, 2);
            return lNr;
        }

        // ---------------------------------------
        // gibt SK-Typ aus Block 'Schalter' zurück
        public static byte GetByteSkTypAusBlock(byte[] SkBlock)
        {
            byte skTyp = 0x00;
            try
            {
                for (int i = 0; i < SkBlock.Length; i++)
                {
                    // A match needs EOSET, T, S in a row; the type is the low seven bits of the
                    // byte after S, and the first match wins.
                    if (SkBlock[i] == 0x54) // T
                        if (SkBlock[i + 1] == 0x53) // S
                            if(SkBlock[i-1] == EOSET) //EOSET.TS/K
                            {
                                skTyp = (byte)((SkBlock[i + 2])&DATEN_MASK); // nur die unteren 7 bits
                                return skTyp;
                            }
                }
            }
            catch
            {
                // Any out-of-range read during the scan ends in 0xFF, the same value as no match.
                return (byte)0xFF;
            }
            return (byte)0xFF;
        }
	} // eof: class CLineRandomAccess
} // eof: namespace CreatorT2
