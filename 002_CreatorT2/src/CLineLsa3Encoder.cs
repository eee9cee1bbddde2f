/*
 * Decodes one LSA3 line into the configuration in RefNEAkonfig, using the same tab-terminated tag
 * fields as the device line decoder. Encoder dispatches the fields tagged K, A, B and Z and skips
 * all others. The K field has to come first: it sets the static Lsa3Nr, which the A, B and Z
 * decoders use to find their component. Without it, they work on the number left from the previous
 * line.
 */
using System;
using System.Text;
using System.IO;


namespace CreatorT2
{
  class CLineLSA3Encoder
  {
    public const byte EOL = 0x0A;    // = LF   10          LineFeed
    public const byte EOSET = 0x09;  // = HT   9             Horizontal Tab
    public const byte EMPTY_MASK = 0x80; // = 128, ist Bit7 gesetzt = "leer" b.z.w "egal"
    public const byte DATEN_MASK = 0x7F; // = 127, d.H. Daten Plätze sind von 0...127
    public const byte NULLBYTE = 0;
    public const byte ASCII_NULL = 0x30; // = 48

    /// <summary>
    /// Shared between the decoders of a line; set only by EncKennung and kept across calls of
    /// Encoder.
    /// </summary>
    private static int Lsa3Nr;   // LSA3-Nummer bzw. LSA3-Index
    public static CAnlNEA RefNEAkonfig = null;
    public static byte[][] KonfDateiLines;


    /// <summary>
    /// Reads the LSA3 number from byte 2 on and calls LSA3BelegungNeu for it. It then marks that
    /// component active and sets LSA3activ, with LSA8activ and DPUEactiv off.
    /// </summary>
    static void EncKennung(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        Lsa3Nr = GetLsa3NrAusSetKennung(Buffer);
        // Numbers above 8 return without touching the configuration, but Lsa3Nr keeps the value,
        // so the following A, B and Z fields still use it.
        if (Lsa3Nr > 8)
          return;

        if (RefNEAkonfig != null)
        {
          RefNEAkonfig.LSA3BelegungNeu(Lsa3Nr);

          CKomponente Komponente = RefNEAkonfig.GetRefLSA3(Lsa3Nr);
          Komponente.activ = true;
          RefNEAkonfig.LSA8activ = false;
          RefNEAkonfig.LSA3activ = true;
          RefNEAkonfig.DPUEactiv = false;
        }
        else return;
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler LSA3-Parameter Kennung");
      }
    }



    /// <summary>
    /// Sets activ on the current LSA3. If the component is not a CLSA3, the as-cast gives null and
    /// the resulting exception is logged.
    /// </summary>
    static void EncAktiv(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        CKomponente Komponente = null;
        if (RefNEAkonfig != null)
        {
          Komponente = RefNEAkonfig.GetRefLSA3(Lsa3Nr);
          CLSA3 refLSA3 = Komponente as CLSA3;

          refLSA3.activ = true;
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler LSA3-Parameter Aktiv");
      }
    }



    static void EncIbNr(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        byte zahl;
        CKomponente Komponente = null;
        if (RefNEAkonfig != null)
          Komponente = RefNEAkonfig.GetRefLSA3(Lsa3Nr);

        CLSA3 refLSA3 = Komponente as CLSA3;
        // Byte 2 without bit 7 selects the IB: 2 gives IB2, and any other value, including 0,
        // gives IB1. With RefNEAkonfig null, refLSA3 is null and the assignment throws into the
        // catch.
        zahl = (byte)(Buffer[2 + 0] & CLineLSA3Encoder.DATEN_MASK);

        if (zahl == 2)
          refLSA3.IB = eIB.IB2;
        else
          refLSA3.IB = eIB.IB1;
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler LSA3-Parameter IB");
      }
    }



    static void EncZielort(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        Encoding enc = Encoding.Default;
        string strZielort = enc.GetString(Buffer, 2, Buffer.Length - 3);

        CKomponente Komponente = null;
        // Looks the component up through GlobalVar.AnlNEA rather than RefNEAkonfig. The text is
        // sliced like the device Zielort, and an empty value stores an empty string.
        if (GlobalVar.AnlNEA != null)
          Komponente = GlobalVar.AnlNEA.GetRefLSA3(Lsa3Nr);

        CLSA3 refLSA3 = Komponente as CLSA3;

        if (strZielort.Length == 0)
          refLSA3.strZielort = string.Empty;
        else
          refLSA3.strZielort = string.Copy(strZielort);
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler LSA3-Parameter Zielort");
      }
    }



    // Hauptmethode (Dispatcher)
    public static void Encoder(byte[] LineLsa3)
    {
      int i = 0;
      // für dieses LSA3 sind alle Begriffe gesucht und von diesen die Parameter geholt

      while (true)
      {
        MemoryStream CR = new MemoryStream();
        // Same field scanning as the device line: each field runs from its tag to the tab, and a
        // line feed ends the line without decoding the bytes after the last tab.
        byte TrennTyp = LineLsa3[i];

        while (true)
        {
          CR.WriteByte(LineLsa3[i]);
          if (LineLsa3[i] == CLineLSA3Encoder.EOSET)
          {
            switch (TrennTyp)
            {
              case (byte)'K':
                CR.Capacity = (int)CR.Length;
                EncKennung(CR);
                break;

              case (byte)'A':
                CR.Capacity = (int)CR.Length;
                EncAktiv(CR);
                break;

              case (byte)'B':
                CR.Capacity = (int)CR.Length;
                EncIbNr(CR);
                break;

              case (byte)'Z':
                CR.Capacity = (int)CR.Length;
                EncZielort(CR);
                break;

              default:	// alle anderen Argumente werden hier nicht beachtet
                break;
            }
            i++;
            break;
          }
          else if (LineLsa3[i] == CLineLSA3Encoder.EOL)
          {
            return;
          }
          else
            i++;
        }
      }
    }


    #region Hilfsmethoden

    /// <summary>
    /// Both helpers pass index 2 to CUtil.ConvertAsciiStringDynToByte and widen its byte result to
    /// int, so the number lies between 0 and 255.
    /// </summary>
    public static int GetLsa3NrAusLine(byte[] LineLSA3)
    {
      byte zahl;
      zahl = CUtil.ConvertAsciiStringDynToByte(LineLSA3, 2);
      return zahl;
    }


    public static int GetLsa3NrAusSetKennung(byte[] SetKennung)
    {
      byte zahl;
      zahl = CUtil.ConvertAsciiStringDynToByte(SetKennung, 2);
      return zahl;
    }


    #endregion



  }
}
