/*
 * Reads a BCS line: a series of data sets, each closed by EOSET, with the whole line closed by
 * EOL. Encoder first looks up the "KB" and "1B" sets by marker through CLineRandomAccess, then
 * walks the line set by set and dispatches on the first byte of each set. Errors inside a handler
 * are not thrown; instead they are appended, with a timestamp and the set bytes in hex, to
 * error.txt under the user's application-data folder. RefNEAkonfig and KonfDateiLines are set by
 * CKonfigLoad.CallEncoderNEA.
 */
using System;
using System.IO;

namespace CreatorT2;

public class CLineBCSEncoder
{
    public const byte EOL = 0x0A;  //Zeilenendezeichen
    public const byte EOSET = 0x09;  //Satzendezeichen
    public const byte EMPTY_MASK = 0x80;  //leerer genullter Buchstabe
    public const byte DATEN_MASK = 0x7F;  //nutzbarer Teil des Buchstabe
    public const byte NULLBYTE = 0x00;  //genullter Buchstabe
    public const byte ASCII_NULL = 0x30;  //ASCII '0'

    /// <summary>
    /// Only EncKennung writes this; it sets it to 1.
    /// </summary>
    private static int BCSNr;//Platznr der aktuellen BCS-Line

    public static CAnlNEA RefNEAkonfig;//Referenz der aktuellen Anlagenkonfig
    public static byte[][] KonfDateiLines;//Aktuelles File Line arraY
    //------------------------------------------------------------------------------
    //Kennung       KB
    //--
    private static void EncKennung(MemoryStream stream)
    {
        byte[] setBytes = stream.GetBuffer();
        try
        {
            BCSNr = 1;
        }
        catch
        {
            // Only the set bytes and the time are logged; the exception itself is neither written
            // nor rethrown.
            File.AppendAllText(
                             Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                            @"\\SYVIVO\error.txt",
                             Environment.NewLine +
                             DateTime.Now + Environment.NewLine +
                             BitConverter.ToString(setBytes) +
                             Environment.NewLine +
                             "Fehler BCS Parameter Kennung");

        }
    }
    //------------------------------------------------------------------------------
    //Aktiv
    private static void EncAktiv(MemoryStream stream)
    {
        byte[] setBytes = stream.GetBuffer();
    }
    //------------------------------------------------------------------------------
    //Bus-Nr
    private static void EncIbNr(MemoryStream stream)
    {
        byte[] setBytes = stream.GetBuffer();
    }
    private static void EncZielort(MemoryStream stream)
    {
        byte[] setBytes = stream.GetBuffer();
    }

    private static void EncAnzSensoren(MemoryStream stream)
    {
        byte[] setBytes = stream.GetBuffer();
        try
        {
            // Index 2 is the first byte after the two marker bytes. A set shorter than three bytes
            // makes the index throw, which the catch logs.
            byte buf = (byte)(setBytes[2] & DATEN_MASK);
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
                     "Fehler BCS-Parameter Anzahl Sensoren.");
        }
    }
    //------------------------------------------------------------------------------
    private static void EncoderRandom(byte[] LineSk)
    {
        // Sets are found by their marker pair anywhere in the line before the sequential walk. A
        // stream of length 0 means the set is missing, and its handler is skipped.
        MemoryStream memStrPassKennung = CLineRandomAccess.GetMemStrDatenSetGP(LineSk, 'K', 'B');
        if (memStrPassKennung.Length != 0)
            EncKennung(memStrPassKennung);

        MemoryStream strBCSAnzSensoren = CLineRandomAccess.GetMemStrDatenSetGP(LineSk, '1', 'B');
        if (strBCSAnzSensoren.Length != 0)
            EncAnzSensoren(strBCSAnzSensoren);
    }

    public static void Encoder(byte[] LineBCS)
    {
        int i = 0;
        EncoderRandom(LineBCS);//Zuweisungen immer am anfang machen, im Weiterern Ablauf wird anhand des Kennzeichens zugewiesen
        do
        {
            MemoryStream stream = new MemoryStream();
            bool setEnde = false;

            // The first byte of each set picks the case in the switch below.
            byte u8Kennung = LineBCS[i];
            //Prüfblock Beginn
            do
            {
                // Bytes are copied up to and including EOSET, so each set handed on ends with
                // EOSET. Setting Capacity to Length before a handler makes GetBuffer return
                // exactly these bytes.
                stream.WriteByte(LineBCS[i]);
                if (LineBCS[i] == EOSET)
                {
                    // 'K' and '1' were already handled in EncoderRandom; in this walk only 'B' and
                    // 'Z' reach a handler, and unlisted first bytes just close the set.
                    switch (u8Kennung)
                    {
                        case (byte)'K':
                            stream.Capacity = (int)stream.Length;
                            break;
                        case (byte)'A':
                            stream.Capacity = (int)stream.Length;
                            break;
                        case (byte)'B':    //Bus-Nr
                            stream.Capacity = (int)stream.Length;
                            EncIbNr(stream);
                            break;
                        case (byte)'Z':
                            stream.Capacity = (int)stream.Length;
                            EncZielort(stream);
                            break;
                        case (byte)'1':
                            stream.Capacity = (int)stream.Length;
                            break;
                    }
                    setEnde = true;
                }
                else if (LineBCS[i] == EOL)
                {
                    // EOL ends the whole method, even in the middle of a set. Lines from
                    // ArrayToLines always end with EOL, which is the only way out of both loops.
                    return;
                }
                i++;
            } while (!setEnde);
        } while (true);
    }

} //eof file CLineBCSEncoder.cs
