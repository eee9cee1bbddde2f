/*
 * Decodes a DPÜ line into a DPÜ component of RefNEAkonfig. Encoder walks the line set by set and
 * dispatches on each set's first byte. A 'K' set chooses the component by number, clears its old
 * assignment and marks it active, while LSA8activ and LSA3activ are switched off. 'A', 'B' and 'Z'
 * sets then change the component chosen by the last 'K'. The chosen number is held in the static
 * DpüNr, so without a 'K' set earlier in the line they act on the number a previous line left.
 * Handler errors are appended to an error file instead of being thrown.
 */
using System;
using System.IO;
using System.Text;

namespace CreatorT2;

public class CLineDPÜEncoder
{
    public const byte EOL = 0x0A;  //Zeilenendezeichen
    public const byte EOSET = 0x09;  //Satzendezeichen
    public const byte EMPTY_MASK = 0x80;  //leerer genullter Buchstabe
    public const byte DATEN_MASK = 0x7F;  //nutzbarer Teil des Buchstabe
    public const byte NULLBYTE = 0x00;  //genullter Buchstabe
    public const byte ASCII_NULL = 0x30;  //ASCII '0'

    /// <summary>
    /// Set only by EncKennung and read by the other handlers, and it keeps its value across lines
    /// and loads.
    /// </summary>
    private static int DpüNr;//Platznr der aktuellen DPÜ-Line

    public static CAnlNEA RefNEAkonfig;//Referenz der aktuellen Anlagenkonfig
    public static byte[][] KonfDateiLines;//Aktuelles File Line arraY
    //------------------------------------------------------------------------------
    //Kennung       Kxx_x
    //--
    private static void EncKennung(MemoryStream stream)
    {
        byte[] setBytes = stream.GetBuffer();
        try
        {
            // The number is taken from the set bytes from index 2 on, after the two marker bytes.
            DpüNr = GetDpüNrAusSetKennung(setBytes);

            // With RefNEAkonfig null, the number is still stored, but no component changes.
            if (RefNEAkonfig != null)
            {
                RefNEAkonfig.DPUEBelegungNeu(DpüNr);    //alte Belegung löschen
                CKomponente dpü = RefNEAkonfig.GetRefDPUE(DpüNr);
                dpü.activ = true;
                RefNEAkonfig.LSA8activ = false;
                RefNEAkonfig.LSA3activ = false;
                RefNEAkonfig.DPUEactiv = true;  //legacy
            }
        }
        catch
        {
            File.AppendAllText(
                              Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                             @"\\SYVIVO\error.txt",
                              Environment.NewLine +
                              DateTime.Now + Environment.NewLine +
                              BitConverter.ToString(setBytes) +
                              Environment.NewLine +
                              "Fehler DPÜ Parameter Kennung");

        }
    }
    //------------------------------------------------------------------------------
    //Aktiv
    private static void EncAktiv(MemoryStream stream)
    {
        byte[] setBytes = stream.GetBuffer();
        try
        {
            CKomponente u8 = null;
            if (RefNEAkonfig != null)
                u8 = RefNEAkonfig.GetRefDPUE(DpüNr);
            else return;

            // The 'as' cast gives null when the component is not a CDPÜ. The following access then
            // throws, and the catch logs the set.
            CDPÜ dpü = u8 as CDPÜ;
            dpü.activ = true;
        }
        catch
        {
            File.AppendAllText(
                         Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                        @"\\SYVIVO\error.txt",
                         Environment.NewLine +
                         DateTime.Now + Environment.NewLine +
                         BitConverter.ToString(setBytes) +
                         Environment.NewLine +
                         "Fehler LSA3-Parameter Aktiv");

        }
    }
    //------------------------------------------------------------------------------
    //Bus-Nr
    private static void EncIbNr(MemoryStream stream)
    {
        byte[] setBytes = stream.GetBuffer();
        try
        {
            byte buf;
            CKomponente u8 = null;

            if (RefNEAkonfig != null)
                u8 = RefNEAkonfig.GetRefDPUE(DpüNr);
            else return;
            CDPÜ dpü = u8 as CDPÜ;

            // After masking, 3 gives IB3, 2 gives IB2, and any other value, including 0 and 1,
            // gives IB1. Example: 0x82 & 0x7F = 2 gives IB2.
            buf = (byte)(setBytes[2] & DATEN_MASK);

            if (buf == 3)
                dpü.IB = eIB.IB3;
            else if (buf == 2)
                dpü.IB = eIB.IB2;
            else
                dpü.IB = eIB.IB1;


        }
        catch
        {
            File.AppendAllText(
                             Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                            @"\\SYVIVO\error.txt",
                             Environment.NewLine +
                             DateTime.Now + Environment.NewLine +
                             BitConverter.ToString(setBytes) +
                             Environment.NewLine +
                             "Fehler DPÜ Parameter IB");

        }
    }
    //Zielort
    private static void EncZielort(MemoryStream stream)
    {
        byte[] setBytes = stream.GetBuffer();
        try
        {
            // Decoding uses Encoding.Default, so the resulting text depends on the default
            // encoding of the runtime.
            Encoding enc = Encoding.Default;
            // Skips the two marker bytes and drops the final EOSET. This relies on Encoder having
            // set Capacity to Length, so that GetBuffer is exactly the set. Example: a 7-byte set
            // 'Z', x, 'H','a','l','l', 0x09 gives "Hall".
            string buf = enc.GetString(setBytes, 2, setBytes.Length - 3);

            CKomponente u8 = null;
            if (RefNEAkonfig != null)
                u8 = RefNEAkonfig.GetRefDPUE(DpüNr);
            else return;
            CDPÜ dpü = u8 as CDPÜ;

            // A set of exactly three bytes gives an empty text, stored as string.Empty.
            if (buf.Length == 0)
                dpü.strZielort = string.Empty;
            else
                dpü.strZielort = string.Copy(buf);
        }
        catch
        {
            File.AppendAllText(
                             Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                            @"\\SYVIVO\error.txt",
                             Environment.NewLine +
                             DateTime.Now + Environment.NewLine +
                             BitConverter.ToString(setBytes) +
                             Environment.NewLine +
                             "Fehler DPÜ Parameter Zielort");
        }

    }
    //------------------------------------------------------------------------------

    public static void Encoder(byte[] LineDpü)
    {
        int i = 0;
        do
        {
            // A new stream is used for each set, so a handler only ever sees the bytes of its own
            // set.
            MemoryStream stream = new MemoryStream();
            bool setEnde = false;

            byte u8Kennung = LineDpü[i];
            //Prüfblock Beginn
            do
            {
                stream.WriteByte(LineDpü[i]);
                // When the EOSET is reached, the set is complete and is passed on by its first
                // byte. First bytes without a case are dropped without a log entry.
                if (LineDpü[i] == EOSET)
                {
                    switch (u8Kennung)
                    {
                        case (byte)'K':
                            stream.Capacity = (int)stream.Length;
                            EncKennung(stream);
                            break;
                        case (byte)'A':
                            stream.Capacity = (int)stream.Length;
                            EncAktiv(stream);
                            break;
                        case (byte)'B':    //Bus-Nr
                            stream.Capacity = (int)stream.Length;
                            EncIbNr(stream);
                            break;
                        case (byte)'Z':
                            stream.Capacity = (int)stream.Length;
                            EncZielort(stream);
                            break;
                    }
                    setEnde = true;
                }
                else if (LineDpü[i] == EOL)
                {
                    return;
                }
                i++;
            } while (!setEnde);
        } while (true);
    }
    //------------------------------------------------------------------------------
    //Satzkenner: (wird aus Satz 'K' ausgelesen)
    //---
    //Byte[1] = xx 0x30 = '0' | 0x31 = '1' | 0x32 = '2' | 0x33 = '3'
    //Byte[2] = _0 0x30 = '0' | 0x31 = '1' | 0x32 = '2' | 0x33 = '3'
    public static int GetDpüNrAusLine(byte[] LineSk)
    {
        // Converts the ASCII digits from index 2 on with CUtil.ConvertAsciiStringDynToByte, the
        // same way GetDpüNrAusSetKennung does for a 'K' set; the result fits in a byte.
        byte u8DpüNr = CUtil.ConvertAsciiStringDynToByte(LineSk, 2);
        return u8DpüNr;
    }
    //------------------------------------------------------------------------------
    public static int GetDpüNrAusSetKennung(byte[] SetKennung)
    {
        // EncKennung calls this with the buffer of the 'K' set, whose first two bytes are the
        // markers.
        byte u8DpüNr = CUtil.ConvertAsciiStringDynToByte(SetKennung, 2);
        return u8DpüNr;
    }
}//eof CLineDPÜEncoder.cs
