/*
 * Reads an Sk line for CLS systems and writes its Aktiv flag and text into the slot window chosen
 * by GlobalVar.eAktuellerAnlagentyp. Encoder splits the line into EOSET-terminated sets, collects
 * each in a trimmed MemoryStream and dispatches on its first byte. The 'K' handler stores the Sk
 * number in the static SkNr, and the later 'A' and 'Z' handlers use it to choose their control, so
 * the Kennung set must come before them. GetLeuchtenbelegungTelES separately scans a line for the
 * 'E','S' set and returns the three bytes that follow its prefix.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;


namespace FileCreator.KonfigLineEncoder.CLS
{
    public static class CLineSkEncoder
    {
        public const byte EOL         = 0x0A;
        public const byte EOSET       = 0x09;
        public const byte EMPTY_MASK  = 0x80;
        public const byte DATEN_MASK  = 0x7F;

        public const byte NULLBYTE    = 0x00;
        public const byte ASCII_NULL  = 0x30;

        /// <summary>
        /// Static state set on each Encoder call and each 'K' set; the 'A' and 'Z' handlers take
        /// SkNr from here, not from their own set.
        /// </summary>
        private static int PlatzNr;
        private static int SkNr;

        //**********************************************************************************************
        //                             "GetLeuchtenbelegungTelES"
        //-----------------------------------------------------------------------------------------------
        // erwartet eine Zeile mit dem Kennungscode TS mit 
        // dem Prefix 09 für ES vor dem Prefix
        // ein 09 ist EOSET und 'S' ist der Prefix für Telegrammvereinbarung (Bediener ES (Leuchten)(Byte von Rechts nach Links))
        // der Leerplatz ( EMPTY ) wird auch übergeben -> 128 (kein Bit gesetzt) -> Nichtbelegt
        // wenn dieser nicht existiert, so ist ( ES ) nicht in der Konfiguration enthalten ( nicht belegt)
        // 
        // es wird immer nur eine Zeile gesendet und im Anschluss wird geprüft
        //**********************************************************************************************

        public static byte[] GetLeuchtenbelegungTelES(byte[] LineSk, ref bool LineESfounded)
        {
            // Stays all zero when no ES set is found.
            byte[] LeuchtenBelegung = new byte[3];

            LineESfounded = false;
       
            // suche prefix:
            for (int i = 0; i < LineSk.Length; i++)
            {
                if (LineSk[i] == System.Convert.ToByte('E'))
                {
                    if (i + 1 < LineSk.Length && LineSk[i + 1] == System.Convert.ToByte('S'))
                    {
                        // The prefix must follow an EOSET, so an 'E','S' at index 0 or inside data
                        // does not match.
                        if (i > 0 && LineSk[i - 1] == EOSET)
                        {
                            // prefix found!
                            try
                            {
                                // If the line ends before three bytes follow the prefix, the index
                                // error is caught, the flag stays false and the search continues
                                // with later bytes.
                                LeuchtenBelegung[0] = LineSk[i + 2];
                                LeuchtenBelegung[1] = LineSk[i + 3];
                                LeuchtenBelegung[2] = LineSk[i + 4];

                                LineESfounded = true;
                                break;
                            }
                            catch
                            {
                                LineESfounded = false;
                            }
                        }
                    }
                }

            }

            return LeuchtenBelegung;
        }

        /// <summary>
        /// Reads digits from index 2 up to the EOSET. Each '0' byte is skipped without counting,
        /// and each other digit is multiplied by a power of ten that starts at 1 and rises one step
        /// per non-'0' digit. Example: K U 0 0 3 EOSET gives 3. When a non-'0' digit is read at
        /// index 6, the method returns 1.
        /// </summary>
        public static int GetSkNrAusLine(Byte[] LineSk)
        {
            int SkNr = 0;
            int j = 2;
            int i = 0;

            while (LineSk[j] != EOSET)
            {
                if (LineSk[j] == ASCII_NULL)
                {
                    j++;
                }
                else
                {
                    SkNr = SkNr + ((LineSk[j] - ASCII_NULL) * System.Convert.ToInt32(Math.Pow(10, i)));
                    i++;
                    j++;

                    if (j == 7)
                        return 1;
                }
            }
            

            return SkNr;
        }
        /// <summary>
        /// Applies the same digit rule as GetSkNrAusLine to a single Kennung set.
        /// </summary>
        public static int GetSkNrAusSetKennung(Byte[] SetKennung)
        {
            int SkNr = 0;
            int j = 2;
            int i = 0;

            while (SetKennung[j] != EOSET)
            {
                if (SetKennung[j] == ASCII_NULL)
                {
                    j++;
                }
                else
                {
                    SkNr = SkNr + ((SetKennung[j] - ASCII_NULL) * System.Convert.ToInt32(Math.Pow(10, i)));
                    i++;
                    j++;

                    if (j == 7)
                        return 1;
                }
            }

            return SkNr;
        }

        private static void EncKennung(MemoryStream stream)
        {
            Byte[] LineSk = stream.GetBuffer();
            SkNr = GetSkNrAusSetKennung(LineSk);
        }

        private static void EncTyp(MemoryStream stream)
        {        
        }

        /// <summary>
        /// Bit 0 of data byte 2 turns the Aktiv box on or off. CLS covers Sk 1 to 4 and CLS2Sk
        /// covers Sk 1 and 2; other numbers or system types change nothing.
        /// </summary>
        private static void EncAktiv(MemoryStream stream)
        {
            Byte[] LineSk = stream.GetBuffer();

            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                switch (SkNr)
                {
                    case 1:
                            if (BitFunktion.bit0(LineSk[2]))
                                GlobalVar.WndCLSPlatz.cBoxAktivSk1.Checked = true;
                            else
                                GlobalVar.WndCLSPlatz.cBoxAktivSk1.Checked = false;
                            
                        break;
                    case 2:
                            if (BitFunktion.bit0(LineSk[2]))
                                GlobalVar.WndCLSPlatz.cBoxAktivSk2.Checked = true;
                            else
                                GlobalVar.WndCLSPlatz.cBoxAktivSk2.Checked = false;
                            
                        break;
                    case 3:
                            if (BitFunktion.bit0(LineSk[2]))
                                GlobalVar.WndCLSPlatz.cBoxAktivSk3.Checked = true;
                            else
                                GlobalVar.WndCLSPlatz.cBoxAktivSk3.Checked = false;
                        break;
                    case 4:
                            if (BitFunktion.bit0(LineSk[2]))
                                GlobalVar.WndCLSPlatz.cBoxAktivSk4.Checked = true;
                            else
                                GlobalVar.WndCLSPlatz.cBoxAktivSk4.Checked = false;
                        break;
                }

            }
            
            if(GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                switch (SkNr)
                {
                    case 1:
                            if (BitFunktion.bit0(LineSk[2]))
                                GlobalVar.WndCLS2sPlatz.cBoxAktivSk1.Checked = true;
                            else
                                GlobalVar.WndCLS2sPlatz.cBoxAktivSk1.Checked = false;
                        break;
                    case 2:
                            if (BitFunktion.bit0(LineSk[2]))
                                GlobalVar.WndCLS2sPlatz.cBoxAktivSk2.Checked = true;
                            else
                                GlobalVar.WndCLS2sPlatz.cBoxAktivSk2.Checked = false;
                        break;
                }
            }
        }
        private static void EncZielort(MemoryStream stream)
        {
            Byte[] LineSk = stream.GetBuffer();
            LineSk = CUtil.DecodeUmlaute(LineSk);

            Encoding ascii = Encoding.Default;
            // After umlaut decoding, the text spans from index 2 for Length-3 bytes, leaving out
            // the prefix and the final EOSET. It goes to the Zielort box for the current SkNr,
            // with the same CLS and CLS2Sk limits as EncAktiv.
            String strZielort = ascii.GetString(LineSk,2, LineSk.Length-3);

            if(GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
            {
                switch (SkNr)
                {
                    case 1:
                        GlobalVar.WndCLSPlatz.tBoxZielortSk1.Text = strZielort;
                        break;
                    case 2:
                        GlobalVar.WndCLSPlatz.tBoxZielortSk2.Text = strZielort;
                        break;
                    case 3:
                        GlobalVar.WndCLSPlatz.tBoxZielortSk3.Text = strZielort;
                        break;
                    case 4:
                        GlobalVar.WndCLSPlatz.tBoxZielortSk4.Text = strZielort;
                        break;
                }
            }
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
            {
                switch(SkNr)
                {
                    case 1:
                        GlobalVar.WndCLS2sPlatz.tBoxZielortSk1.Text = strZielort;
                        break;
                    case 2:
                        GlobalVar.WndCLS2sPlatz.tBoxZielortSk2.Text = strZielort;
                        break;
                }
            }
        }

        // ----------------------------------
        public static void Encoder(byte[] LineSk, 
                                   int _PlatzNr)
        {
            // BufferPos indexes the next byte across both loops; only an EOL ends parsing, so the
            // line must contain one.
            int BufferPos = 0;
            PlatzNr = _PlatzNr;

            while (true)
            {
                // Speicher neu erstellen
                MemoryStream memStream = new MemoryStream();
                byte eLine = LineSk[BufferPos];  // prefix

                while (true)
                {
                    // Inhalt kopieren
                    memStream.WriteByte(LineSk[BufferPos]);

                    if (LineSk[BufferPos] == EOSET)
                    {
                        switch (eLine)
                        {
                            case (byte)'K':
                                // Capacity is trimmed to Length so GetBuffer returns just this
                                // set's bytes, ending with its EOSET.
                                memStream.Capacity =(int) memStream.Length;
                                EncKennung(memStream);
                                BufferPos++;
                                break;

                            case (byte)'T':
                                memStream.Capacity =(int) memStream.Length;
                                EncTyp(memStream);
                                BufferPos++;
                                break;

                            case (byte)'A':
                                memStream.Capacity = (int)memStream.Length;
                                EncAktiv(memStream);
                                BufferPos++;
                                break;
                            
                            case (byte)'Z':
                                memStream.Capacity = (int)memStream.Length;
                                EncZielort(memStream);
                                BufferPos++;
                                break;

                            default:
                                BufferPos++;
                                break;
                        }

                        // Leaves the set loop; the outer loop starts the next set at the byte
                        // after this EOSET.
                        break;
                    }
                    if (LineSk[BufferPos] == EOL)
                    {
                        return;
                    }
                    BufferPos++;
                }
            }
        }
    }
}
