/*
 * Decodes one Sk line of a configuration file into the in-memory setup, chiefly the participant
 * Leuchten[PlatzNr - 1][SkNr - 1] of RefNEAkonfig. Encoder stores the line, slot number and IB in
 * static fields, and Random_SkInit first picks the K, T, S and U sets out of the line by prefix.
 * The main loop then walks the line, gathering bytes up to each EOSET and dispatching on the set's
 * first byte to an Enc handler, until it meets EOL. Most handlers catch their own exceptions and
 * write to error.txt or the console; an exception escaping the loop ends in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace CreatorT2
{
    public static class CLineSkEncoder
    {
        #region Prä SetKennung Sk
        public const byte EOL = (byte)10, //EndOfLine
                        EOSET = (byte)9, //EndOfSet
                        EMPTY_MASK = (byte)0x80,
                        DATEN_MASK = (byte)0x7f,
                        NULLBYTE = (byte)0,
                        ASCII_NULL = (byte)0x30;

        /// <summary>
        /// Per-call state shared by all handlers; SkNr is taken from the line by Random_SkInit
        /// before any handler runs and is set again by EncKennung.
        /// </summary>
        private static int PlatzNr;
        private static eIB IB;
        private static int SkNr;
        private static byte[] LocalLineSk;

        /// <summary>
        /// When this is null, the Kennung, Zielort, Schaltungsart, Prozent and Verknüpfung handlers
        /// change nothing.
        /// </summary>
        public static CAnlNEA RefNEAkonfig;	//Referenzfeld für eine NEA-Anlage mit dynamisch änderbaren Leuchtenzielort

        public static byte[][] KonfDateiLines;

        #endregion

        private static void EncKennung(MemoryStream stream)
        {
            try
            {
                // The number lies between the two-byte prefix and the closing EOSET, so Length - 3
                // bytes are read from position 2; e.g. "KS12" plus EOSET (5 bytes) yields "12" and
                // SkNr 12.
                int nDataLength = (int)(stream.Length - 3);
                byte[] arDaten = new byte[nDataLength];

                stream.Position = 2;
                int nCount = 0;
                while (stream.Position != stream.Length - 1)
                {
                    arDaten[nCount] = (byte)stream.ReadByte();
                    nCount++;
                }
                // Non-digit text makes Convert.ToInt32 throw, and the catch then prints the SkNr
                // still held from before.
                SkNr = Convert.ToInt32(Encoding.ASCII.GetString(arDaten, 0, nDataLength));

                // Both indices are 1-based: slot 1, Sk 1 is Leuchten[0][0].
                if (RefNEAkonfig != null)
                    RefNEAkonfig.Leuchten[PlatzNr - 1][SkNr - 1].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
            }
            catch
            {
                // Also reached when the participant lookup fails, as it sits in the same try after
                // the conversion.
                Console.WriteLine("Kennungsfehler SK " + SkNr);
            }
        }

        private static void EncTyp(MemoryStream stream)
        {
            byte[] arDaten = stream.ToArray();
        }

        private static void EncZielort(MemoryStream stream)
        {
            byte[] arDaten = stream.ToArray();

            if (RefNEAkonfig != null)
            {
                try
                {
                    CNEAteilnehmer Leuchte = RefNEAkonfig.Leuchten[PlatzNr - 1][SkNr - 1];
                    Encoding encoder = Encoding.Default;
                    // Decodes the bytes between prefix and EOSET with the system default code
                    // page, e.g. a 7-byte set holding "Flur" reads 4 bytes from index 2; a 3-byte
                    // set gives an empty Zielort.
                    string val = encoder.GetString(arDaten, 2, arDaten.Length - 2 - 1);
                    Leuchte.Zielort = val;
                }
                catch
                {
                    // A failure such as an index outside Leuchten appends a timestamp, a hex dump
                    // of the set and the slot and Sk numbers to error.txt in a subfolder of the
                    // user's application-data folder.
                    File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(arDaten) + Environment.NewLine + "Leuchtenzielortzuweisung fehlgeschlagen P: " + PlatzNr + " L: " + SkNr);
                }
            }
        }

        private static void EncSchaltungsart(MemoryStream stream)
        {
            byte[] arDaten = stream.ToArray();

            try
            {
                if (RefNEAkonfig != null)
                {
                    CNEAteilnehmer Leuchte = RefNEAkonfig.Leuchten[PlatzNr - 1][SkNr - 1];
                    // Switching type from the low seven bits of the data byte: 3 DL, 4 gDL, 5 BL,
                    // e.g. 0x84 masks to 4; any other value leaves sArt unchanged.
                    switch (arDaten[2] & DATEN_MASK)
                    {
                        case (byte)0x03: { Leuchte.sArt = CNEAteilnehmer.eSchaltungsArt.DL;break; }
                        case (byte)0x04:
                            {
                                Leuchte.sArt = CNEAteilnehmer.eSchaltungsArt.gDL;
                                // gDL also calls aktiviereVerkn(2) on the participant.
                                Leuchte.aktiviereVerkn(2);
                                break;
                            }
                        case (byte)0x05: { Leuchte.sArt = CNEAteilnehmer.eSchaltungsArt.BL;break; }
                    }
                }
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(arDaten) + Environment.NewLine + "Fehler Sk-Parameter Schaltungsart");
            }
        }

        private static void EncÜberwachung(MemoryStream stream)
        {
            byte[] arDaten = stream.ToArray();

            try
            {
                CEinschub Einschub = null;
                if (GlobalVar.AnlNEA != null)
                    return;
                
                CStromkreis Sk = Einschub.GetRefSk(SkNr);
                byte SkTyp = CLineRandomAccess.GetByteSkTypAusBlock(LocalLineSk);
                if (SkTyp == 0xff)
                    throw new Exception("Fehler Sk Typ");

                if (SkTyp == 1 || SkTyp == 6 || SkTyp == 7)
                    return;

                switch (arDaten[2] & DATEN_MASK)
                {
                    case (byte)0x00: { Sk.SetNewÜberwachung(eÜberwachung_CP230V.Keine); break; }
                    case (byte)0x01: { Sk.SetNewÜberwachung(eÜberwachung_CP230V.Einzel); break; }
                    case (byte)0x02: { Sk.SetNewÜberwachung(eÜberwachung_CP230V.Sk); break; }
                }
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(arDaten) + Environment.NewLine + "Fehler Sk-Parameter Überwachung");
            }
        }

        private static void EncProzentStromabw(MemoryStream stream)
        {
            byte[] arDaten = stream.ToArray();

            try
            {
                if (RefNEAkonfig != null)
                {
                    CNEAteilnehmer Leuchte = RefNEAkonfig.Leuchten[PlatzNr - 1][SkNr - 1];
                    // Stores the low seven bits of the data byte, e.g. 0xB2 gives 0x32 (50).
                    Leuchte.Dimmwert = (byte)(arDaten[2] & DATEN_MASK);
                }
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(arDaten) + Environment.NewLine + "Fehler Sk-Parameter Stromabweichung");
            }
        }

        private static void EncTimer(MemoryStream stream)
        {
            byte[] arDaten = stream.ToArray();

            try
            {
                CEinschub Einschub = null;
                CStromkreis Sk = Einschub.GetRefSk(SkNr);
                byte SkTyp = CLineRandomAccess.GetByteSkTypAusBlock(LocalLineSk);
                if (SkTyp == 0xff)
                    throw new Exception("Fehler Sk Typ");

                if (Sk is CCP24V)
                {
                    CCP24V tempCP = Sk as CCP24V;
                    if (BitFkt8.bit0(arDaten[2])) tempCP.Timer1 = true; 
                    if (BitFkt8.bit1(arDaten[2])) tempCP.Timer2 = true;
                }
                else
                {
                    if (BitFkt8.bit0(arDaten[2])) Sk.SetTimer1(true);
                    if (BitFkt8.bit1(arDaten[2])) Sk.SetTimer2(true);
                }
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(arDaten) + Environment.NewLine + "Fehler Sk-Parameter Timer");
            }
        }

        private static void EncVerknüpfung(MemoryStream stream)
        {
            byte[] arDaten = stream.ToArray();

            try
            {
                if (RefNEAkonfig != null)
                {
                    CNEAteilnehmer Leuchte = RefNEAkonfig.Leuchten[PlatzNr - 1][SkNr - 1];
                    // The set's first byte selects the link number: '1' becomes link 1 and '3'
                    // becomes link 2.
                    if (stream.GetBuffer()[0] == '1')
                        ExecVerküpfung(arDaten, 1, SkNr);
                    if (stream.GetBuffer()[0] == '3')
                        ExecVerküpfung(arDaten, 2, SkNr);
                }
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(arDaten) + Environment.NewLine + "Fehler Sk-Parameter Verknüpfung (Encode)");
            }
        }

		private static void EncHtmlLink(MemoryStream stream)
		{
			byte[] arDaten = stream.GetBuffer();

			try
			{
				var encoder = System.Text.Encoding.Default;
				// Takes the text between prefix and EOSET; GetBuffer is exactly the set only
				// because Encoder trims Capacity to Length first, otherwise spare buffer bytes
				// would enter the string.
				var val = encoder.GetString(arDaten, 2, arDaten.Length - 2 - 1);

				CEinschub refEi = null;
				CStromkreis Sk = refEi.GetRefSk(SkNr);
				
				if (Sk == null)
				{
					return;
				}
				
				if (val.Length == 0)
				{
					Sk.HtmlLink = string.Empty;
				}
				else
				{
					Sk.HtmlLink = string.Copy(val);
				}
			}
			catch
			{
				File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(arDaten) + Environment.NewLine + "Fehler Sk-Parameter Html-Link");
			}
		}

        /// <summary>
        /// Reads three data bytes of a link set, each through DATEN_MASK: byte 2 picks the linked
        /// device type (1 LSA8, 2 LSA3, 3 DPÜ), byte 3 goes to that device's constructor, and byte
        /// 4 holds flags plus a number; the link is stored at index VerknNr - 1.
        /// </summary>
        private static void ExecVerküpfung(byte[] SetVerknüpfung, int VerknNr, int Sk)
        {
            /// SetVerknüpfung: Beschreibung s.Doku
            /// VerknNr: VerknüpfungNr des Sk (1..n)
            try
            {

                byte KennzAktiv_InverterEingSignal_typPü = (byte)(SetVerknüpfung[2] & DATEN_MASK);
                byte KennzBinTyp = (byte)(SetVerknüpfung[3] & DATEN_MASK);
                byte KennzVerbundEingang = (byte)(SetVerknüpfung[4] & DATEN_MASK);
                // Bit 5 of byte 4 selects all inputs (or all phases) and bit 4 an inverted input,
                // as read by BitFkt8.bit5 and bit4.
                bool AllesAktiv = BitFkt8.bit5(KennzVerbundEingang);
                bool InvertierterEingang = BitFkt8.bit4(KennzVerbundEingang);
                // The remaining low nibble is the single input or phase number, e.g. 0x93 masks to
                // 0x13, is inverted by bit 4 and keeps 3; it is used only when the all-inputs flag
                // is clear.
                KennzVerbundEingang &= (byte)0x0F;
                if (RefNEAkonfig != null)
                {
                    CNEAteilnehmer Leuchte = RefNEAkonfig.Leuchten[PlatzNr - 1][SkNr - 1];
                    CLSA8 newLÜ8 = null;
                    CLSA3 newLÜ3 = null;
                    CDPÜ newDPÜ = null;

                    // A type other than 1, 2 or 3 sets no link and activates nothing.
                    switch (KennzAktiv_InverterEingSignal_typPü)
                    {
                        //LÜ8
                        case 1:
                            {
                                newLÜ8 = new CLSA8(KennzBinTyp);
                                if (InvertierterEingang) newLÜ8.InvertEingangssignal = eInvertEingSignal.ON;
                                if (AllesAktiv) newLÜ8.VerbundenerEingang = eEingangLSA8.AlleEingänge; else newLÜ8.VerbundenerEingang = (eEingangLSA8)KennzVerbundEingang;
                                Leuchte.setVerkn(VerknNr - 1, newLÜ8);
                                // After storing the link, activateLSA8 is called on the
                                // configuration, as activateLSA3 and activateDPUE are for the
                                // other two types.
                                RefNEAkonfig.activateLSA8();
                                break;
                            }
                        //LÜ3
                        case 2:
                            {
                                newLÜ3 = new CLSA3(KennzBinTyp);
                                if (InvertierterEingang) newLÜ3.InvertEingangssignal = eInvertEingSignal.ON;
                                if (AllesAktiv) newLÜ3.VerbundenerEingang = eEingangLSA3.AlleEingänge; else newLÜ3.VerbundenerEingang = (eEingangLSA3)KennzVerbundEingang;
                                Leuchte.setVerkn(VerknNr - 1, newLÜ3);
                                RefNEAkonfig.activateLSA3();
                                break;
                            }
                        //DPÜ
                        case 3:
                            {
                                newDPÜ = new CDPÜ(KennzBinTyp);
                                if (InvertierterEingang) newDPÜ.InvertEingangssignal = eInvertEingSignal.ON;
                                if (AllesAktiv) newDPÜ.VerbundenePhase = ePhaseDPÜ.AllePhasen; else newDPÜ.VerbundenePhase = (ePhaseDPÜ)KennzVerbundEingang;
                                Leuchte.setVerkn(VerknNr - 1, newDPÜ);
                                RefNEAkonfig.activateDPUE();
                                break;
                            }
                    }
                }
            }
            catch
            {
                File.AppendAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine + BitConverter.ToString(SetVerknüpfung) + Environment.NewLine + "Fehler Sk-Parameter Verknüpfung Nr." + Convert.ToString(VerknNr));
            }
        }

        /// <summary>
        /// Looks up the K, T, S and U sets anywhere in the line by prefix (second byte 'S') and
        /// passes each one found to its handler; an empty stream means the set is absent. SkNr is
        /// read from the line first, so the handlers have an Sk number even when no Kennung set is
        /// found.
        /// </summary>
        private static void Random_SkInit(byte[] LineSk)
        {
            SkNr = CLineRandomAccess.GetSkNrAusLine(LineSk);
            MemoryStream ms_tempDaten = CLineRandomAccess.GetMemStrDatenSetGP(LineSk, 'K', 'S');
            if (ms_tempDaten.Length != 0)
            {
                EncKennung(ms_tempDaten);
            }
            ms_tempDaten = CLineRandomAccess.GetMemStrDatenSetGP(LineSk, 'T', 'S');
            if (ms_tempDaten.Length != 0) EncTyp(ms_tempDaten);
            ms_tempDaten = CLineRandomAccess.GetMemStrDatenSetGP(LineSk, 'S', 'S');
            if (ms_tempDaten.Length != 0) EncSchaltungsart(ms_tempDaten);
            ms_tempDaten = CLineRandomAccess.GetMemStrDatenSetGP(LineSk, 'U', 'S');
            if (ms_tempDaten.Length != 0) EncÜberwachung(ms_tempDaten);
        }

        /// <summary>
        /// _PlatzNr is the 1-based slot of the participant row; the line must end with EOL, or
        /// reading past the array end throws and the catch below shows a message box.
        /// </summary>
        public static void Encoder(byte[] LineSk, int _PlatzNr, eIB _IB)
        {
            // Methode ist für CLineRandomAccess ausgelegt, Altlast für die Kompatibilität mit ALT-Config
            int LocationLineSk = 0;
            LocalLineSk = LineSk;
            PlatzNr = _PlatzNr;
            IB = _IB;
            
            // Runs before the sequential pass, so S and U sets are passed to their handlers here
            // and their cases below only step over the set.
            Random_SkInit(LineSk);
            bool EndOfLine = false;
            while (!EndOfLine)
            {
                
                MemoryStream ms_tempDaten = new MemoryStream();

                // The prefix letter at the start of each set decides which handler gets it once
                // the closing EOSET is reached.
                byte PräWasKannIchHier = LineSk[LocationLineSk];
                try
                {
                    do
                    {
                        // Bytes accumulate with the EOSET included, so handlers see prefix, data
                        // and EOSET.
                        ms_tempDaten.WriteByte(LineSk[LocationLineSk]);
                        if (LineSk[LocationLineSk] == EOSET)
                        {
                            switch (PräWasKannIchHier)
                            {
                                case (byte)'K':
                                    {
                                        // Shrinking Capacity to Length makes GetBuffer return only
                                        // this set; EncVerknüpfung and EncHtmlLink read through
                                        // GetBuffer.
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        LocationLineSk++;
                                        // EncKennung runs a second time here after Random_SkInit,
                                        // parsing SkNr again and marking the participant again.
                                        EncKennung(ms_tempDaten);
                                        break;
                                    }
                                case (byte)'T':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        LocationLineSk++;
                                        EncTyp(ms_tempDaten);
                                        break;
                                    }
                                case (byte)'A':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'Z':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        EncZielort(ms_tempDaten);
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'S':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'U':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'P':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        EncProzentStromabw(ms_tempDaten);
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'M':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        EncTimer(ms_tempDaten);
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'1':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        EncVerknüpfung(ms_tempDaten);
                                        LocationLineSk++;
                                        break;
                                    }
                                // '2', '4' and '6' sets, like 'A' above and any unknown prefix
                                // under default, are only stepped over.
                                case (byte)'2':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'3':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        EncVerknüpfung(ms_tempDaten);
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'4':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'5':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        EncVerknüpfung(ms_tempDaten);
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'6':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        LocationLineSk++;
                                        break;
                                    }
                                case (byte)'Q':
                                    {
                                        ms_tempDaten.Capacity = (int)ms_tempDaten.Length;
                                        EncHtmlLink(ms_tempDaten);
                                        LocationLineSk++;
                                        break;
                                    }
                                default: { LocationLineSk++; break; }
                            }
                            // Ends the set; the next outer pass starts a new stream at the byte
                            // after the EOSET.
                            break;
                        }
                        // EOL is checked only for bytes that are not EOSET; after the last set the
                        // next pass reads EOL as its first byte and ends the line.
                        if (LineSk[LocationLineSk] == EOL)
                        {
                            EndOfLine = true;
                            break;
                        }
                        // Bytes that are neither EOSET nor EOL just advance the cursor within the
                        // current set.
                        LocationLineSk++;
                    } while (true);
                }
                catch (Exception errors)
                {
                    // An exception escaping the handlers, such as IndexOutOfRangeException from a
                    // line without EOL, shows a message box and returns before the success
                    // message.
                    MessageBox.Show("SK-Error " + errors.Message);
                    return;
                }
            }
            Console.WriteLine("SK success " + SkNr);
        }
    }
}
