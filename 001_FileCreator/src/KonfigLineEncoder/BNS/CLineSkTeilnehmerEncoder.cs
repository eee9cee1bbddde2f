/*
 * Reads an Sk line of a BNS slot and reflects it in the UI. Encoder stores the slot number, splits
 * the line into EOSET-terminated sets and passes 'K' and 'Z' sets to EncKennung and EncZielort.
 * EncKennung reads the three-digit Sk number into the static SkNr and ticks the matching check
 * box. EncZielort then uses PlatzNr and that SkNr to pick the text box for the text, so the 'K'
 * set must come before the 'Z' set in the line.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace FileCreator.KonfigLineEncoder.BNS
{
    static class CLineSkTeilnehmerEncoder
    {
        public const byte EOL         = 0x0A;
        public const byte EOSET       = 0x09;
        public const byte EMPTY_MASK  = 0x80;
        public const byte DATEN_MASK  = 0x7F;

        public const byte NULLBYTE    = 0x00;
        public const byte ASCII_NULL  = 0x30;

        /// <summary>
        /// Static state shared between Encoder and the handlers: PlatzNr is set on each Encoder
        /// call and SkNr on each 'K' set.
        /// </summary>
        private static int PlatzNr;
        private static int SkNr;
       

        // ----------------------------------
        // ASCII 3 Byte -> SkNr dezimal-> Byte SkNr
        // [2][3][4] -> Zahl
       
        public static int GetSkNrAusLine(Byte[] LineSk)
        {
            Byte SkNr = CUtil.ConvertAsciiByteToDecimalByte(LineSk[2], LineSk[3], LineSk[4]);
          
            return SkNr;
        }

 
        // ----------------------------------
        // ASCII 3 Byte -> SkNr dezimal-> Byte SkNr
        // [2][3][4] -> Zahl

        public static int GetSkNrAusSetKennung(Byte[] SetKennung)
        {
            Byte SkNr = CUtil.ConvertAsciiByteToDecimalByte(SetKennung[2], SetKennung[3], SetKennung[4]);
          
            return SkNr;
        }


        private static void EncKennung(MemoryStream stream)
        {
            Byte[] LineSk = stream.GetBuffer();
            SkNr = GetSkNrAusSetKennung(LineSk);


            Control ctrl;
            // Example: PlatzNr 2 and SkNr 15 look for a control named chkBox_2_15 inside pnlSkNr1.
            CUtilSearchFkt.SucheControl(GlobalVar.WndPlatzBNS.pnlSkNr1, "chkBox_" + (PlatzNr).ToString() + "_"+ SkNr.ToString(),  out ctrl);
            ((CheckBox)ctrl).Checked = true;
        }

        private static void EncZielort(MemoryStream stream)
        {
            Byte[] LineSk = stream.GetBuffer();
            LineSk = CUtil.DecodeUmlaute(LineSk);

            Encoding ascii = Encoding.Default;
            // After CUtil.DecodeUmlaute, the text runs from index 2 for Length-3 bytes, skipping
            // the two prefix bytes and the closing EOSET; Z U 'B' 'e' 'r' EOSET gives "Ber".
            String strZielort = ascii.GetString(LineSk, 2, LineSk.Length-3);



            // Zielort
            Control ctrl;
            // Slot 1 uses WndLeuchteBNS_Str1, and every other slot number goes to
            // WndLeuchteBNS_Str2.
            if (PlatzNr == 1)
            {
                CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchteBNS_Str1.pnlLeuchtenScroll.Controls["pnlZielortL_1_" + SkNr.ToString()], "tBoxZielortL" + SkNr.ToString(), out ctrl);
            }
            else
            {
                CUtilSearchFkt.SucheControl(GlobalVar.WndLeuchteBNS_Str2.pnlLeuchtenScroll.Controls["pnlZielortL_2_" + SkNr.ToString()], "tBoxZielortL" + SkNr.ToString(), out ctrl);
            }
            ((TextBox)ctrl).Text = strZielort;


        }

        
        // ----------------------------------
        public static void Encoder(byte[] LineSk, int _PlatzNr)
        {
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
                                memStream.Capacity = (int)memStream.Length;
                                EncKennung(memStream);
                                BufferPos++;
                                break;
                            // A 'T' set leaves BufferPos on its EOSET. The next pass therefore
                            // starts a one-byte set there, and since its prefix is EOSET it falls
                            // to default and is stepped over.
                            case (byte)'T':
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
