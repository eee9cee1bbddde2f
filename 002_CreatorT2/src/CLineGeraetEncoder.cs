/*
 * Decodes one device line of the configuration file into the device settings of RefNEAkonfig, with
 * a few fields going through GlobalVar.AnlNEA. Encoder cuts the line into tab-terminated fields,
 * takes each field's first byte as its tag and passes the field to the matching decoder in a
 * MemoryStream trimmed to its exact length. Each decoder reads its value from byte 2 on, as 7-bit
 * numbers, bit flags or text up to the closing tab, and stores it on the target. Failures are
 * caught per field and mostly appended to an error log, so one bad field does not stop the rest of
 * the line.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.IO;
using System.Text;
using System.Windows.Forms;




namespace CreatorT2
{
  static class CLineGerätEncoder
  {
    public const byte EOL = 0x0A;    // = LF   10          LineFeed
    public const byte EOSET = 0x09;  // = HT   9             Horizontal Tab
    public const byte EMPTY_MASK = 0x80; // = 128, ist Bit7 gesetzt = "leer" b.z.w "egal"
    public const byte DATEN_MASK = 0x7F; // = 127, d.H. Daten Plätze sind von 0...127
    public const byte NULLBYTE = 0;
    public const byte ASCII_NULL = 0x30; // = 48
    /// <summary>
    /// Configuration that most decoders write into. Assign it before calling Encoder; while it is
    /// null, the decoders that test it read their field and drop the value.
    /// </summary>
    public static CAnlNEA RefNEAkonfig = null;
    public static byte[][] KonfDateiLines;









    static void EncGerätKennung(MemoryStream stream)
    {
    }




    static void EncStTeilSwVers7G(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        Encoding enc = Encoding.Default;
        string strSt = enc.GetString(Buffer, 2, Buffer.Length - 3);


      }
      catch
      {
      }
    }





    /// <summary>
    /// Reads line occupancy from a fixed layout of three 15-byte blocks, one per line. Each byte
    /// carries seven places in bits 0 to 6, so a line covers 105 places. It only sets types; places
    /// whose bit is clear keep their previous type.
    /// </summary>
    static void EncBelegung(MemoryStream stream)
    {
      // GetBuffer returns the stream's whole buffer, so the field must reach at least index 49
      // (offset 35 plus 15). A shorter buffer makes CopyTo throw, and the empty catch then ends
      // decoding silently before any place is marked.
      List<byte> LineBuffer = new List<byte>(stream.GetBuffer());
      List<byte[]> ByteArryArray = new List<byte[]>();


      try
      {
        if (RefNEAkonfig != null)
        {
          ByteArryArray.Add(new byte[15]);
          ByteArryArray.Add(new byte[15]);
          ByteArryArray.Add(new byte[15]);


          // je Linie werden 15 Bytes mit je 7 Plätzen (Bit0...Bit6) kopiert

          LineBuffer.CopyTo(3, ByteArryArray[0], 0, 15);
          // Blocks start 16 bytes apart (3, 19, 35), so one byte between consecutive blocks is not
          // read.
          LineBuffer.CopyTo(19, ByteArryArray[1], 0, 15);
          LineBuffer.CopyTo(35, ByteArryArray[2], 0, 15);


          for (int iLinie = 0; iLinie < 3; iLinie++)
          {
            byte[] ByteArray = ByteArryArray[iLinie];
            for (int iByte = 0; iByte < 15; iByte++)
            {
              // A byte of exactly 0x80 means an empty group of seven places and is skipped. Any
              // other value, even 0x00 with no bit set, marks the line as occupied.
              if (ByteArray[iByte] != EMPTY_MASK)
              {
                RefNEAkonfig.Line[iLinie].ZustandPlatz = CLine.eZustandLine.Belegt;

                // Byte index times seven gives the first place of the group. For example, byte 2
                // holding 0x05 has bits 0 and 2 set and so marks places 14 and 16.
                int startPlace = iByte * 7;
                if ((ByteArray[iByte] & 0x01) != 0)
                  RefNEAkonfig.Leuchten[iLinie][startPlace + 0].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                if ((ByteArray[iByte] & 0x02) != 0)
                  RefNEAkonfig.Leuchten[iLinie][startPlace + 1].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                if ((ByteArray[iByte] & 0x04) != 0)
                  RefNEAkonfig.Leuchten[iLinie][startPlace + 2].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                if ((ByteArray[iByte] & 0x08) != 0)
                  RefNEAkonfig.Leuchten[iLinie][startPlace + 3].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                if ((ByteArray[iByte] & 0x10) != 0)
                  RefNEAkonfig.Leuchten[iLinie][startPlace + 4].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                if ((ByteArray[iByte] & 0x20) != 0)
                  RefNEAkonfig.Leuchten[iLinie][startPlace + 5].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
                if ((ByteArray[iByte] & 0x40) != 0)
                  RefNEAkonfig.Leuchten[iLinie][startPlace + 6].Ltyp = CNEAteilnehmer.eTyp.TeilnehmerNEA;
              }
            }
          }
        } // RefNEAkonfig != null
      }
      catch
      {
      }
    }



    /// <summary>
    /// Reads Adr from byte 2 and AnlNr from byte 3, each with bit 7 cleared by DATEN_MASK, so 0x83
    /// yields 3 and both values stay within 0 to 127.
    /// </summary>
    static void EncAdrAnlage(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        if (RefNEAkonfig != null)
        {
          RefNEAkonfig.Gerät.Adr = Buffer[2 + 0] & CLineGerätEncoder.DATEN_MASK;
          RefNEAkonfig.Gerät.AnlNr = Buffer[2 + 1] & CLineGerätEncoder.DATEN_MASK;
        }
      }
      catch
      {
        // On failure, appends the time, the field bytes as hex and a message to error.txt in the
        // SYVIVO folder under the roaming application data folder; most decoders below log the
        // same way.
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine
            + BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter Adr.Anlage");
      }
    }



    /// <summary>
    /// Stores the field's text as the device Zielort; an empty value sets an empty string rather
    /// than leaving the old one.
    /// </summary>
    static void EncZielort(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        Encoding enc = Encoding.Default;
        // Bytes 0 and 1 precede the value and the last byte is the tab, so the text starts at
        // index 2 and is Length minus 3 bytes long: a 9-byte field gives 6 bytes of text.
        // Encoding.Default depends on the runtime and the system code page. A field shorter than 3
        // bytes gives a negative count and throws into the catch.
        string strZielort = enc.GetString(Buffer, 2, Buffer.Length - 3);

        if (RefNEAkonfig != null)
        {
          if (strZielort.Length != 0)
            RefNEAkonfig.Gerät.Zielort = string.Copy(strZielort);
          else
            RefNEAkonfig.Gerät.Zielort = string.Empty;
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter Zielort");
      }
    }




    /// <summary>
    /// Decodes the FT schedule: bytes 2 to 4 act as the on switch, bytes 2 and 3 give hour and
    /// minute, and byte 5 is a weekday mask.
    /// </summary>
    static void EncFT(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        // The setting counts as on when any of the three bytes is non-zero after bit 7 is masked
        // off, so three bytes of 0x80 mean off. Byte 4 is used only for this test.
        if ((Buffer[2 + 0] & CLineGerätEncoder.DATEN_MASK) != 0
           || (Buffer[2 + 1] & CLineGerätEncoder.DATEN_MASK) != 0
           || (Buffer[2 + 2] & CLineGerätEncoder.DATEN_MASK) != 0)
        {
          if (RefNEAkonfig != null)
          {
            RefNEAkonfig.Gerät.bAutomFTaktiv = true;
            // Example: bytes 0x81 and 0x9E give FT_Std 1 and FT_Min 30.
            RefNEAkonfig.Gerät.FT_Std = Buffer[2 + 0] & CLineGerätEncoder.DATEN_MASK;
            RefNEAkonfig.Gerät.FT_Min = Buffer[2 + 1] & CLineGerätEncoder.DATEN_MASK;

            // The weekday byte is not masked. Bits 0 to 6 stand for Monday to Sunday, so 0x05
            // selects Monday and Wednesday. Days are only switched on here, never off, so days set
            // earlier stay set.
            byte Wochentag = Convert.ToByte(Buffer[2 + 3]);
            if (BitFkt8.bit0(Wochentag))  // Mo
              RefNEAkonfig.Gerät.setFTDay(0, true);
            if (BitFkt8.bit1(Wochentag))  // Di
              RefNEAkonfig.Gerät.setFTDay(1, true);
            if (BitFkt8.bit2(Wochentag))  // Mi
              RefNEAkonfig.Gerät.setFTDay(2, true);
            if (BitFkt8.bit3(Wochentag))  // Do
              RefNEAkonfig.Gerät.setFTDay(3, true);
            if (BitFkt8.bit4(Wochentag))  // Fr
              RefNEAkonfig.Gerät.setFTDay(4, true);
            if (BitFkt8.bit5(Wochentag))  // Sa
              RefNEAkonfig.Gerät.setFTDay(5, true);
            if (BitFkt8.bit6(Wochentag))  // So
              RefNEAkonfig.Gerät.setFTDay(6, true);
          }
        }
        else
        {
          // der Schalter ist aus
          if (RefNEAkonfig != null)
            RefNEAkonfig.Gerät.bAutomFTaktiv = false;
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter FT");
      }
    }



    /// <summary>
    /// Maps the 7-bit language code in byte 2 to eSprache. Codes 1 to 13 select a language; any
    /// other value, including 0, is logged and falls back to German.
    /// </summary>
    static void EncSprache(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        // The guard tests GlobalVar.AnlNEA, while the result goes to RefNEAkonfig; if RefNEAkonfig
        // is null, the assignment throws and the catch logs it.
        if (GlobalVar.AnlNEA != null)
        {
          switch (Buffer[2 + 0] & CLineGerätEncoder.DATEN_MASK)
          {
            case 1:
              RefNEAkonfig.Gerät.Sprache = eSprache.Deutsch;
              break;
            case 2:
              RefNEAkonfig.Gerät.Sprache = eSprache.Englisch;
              break;
            case 3:
              RefNEAkonfig.Gerät.Sprache = eSprache.Französisch;
              break;
            case 4:
              RefNEAkonfig.Gerät.Sprache = eSprache.Italienisch;
              break;
            case 5:
              RefNEAkonfig.Gerät.Sprache = eSprache.Polnisch;
              break;
            case 6:
              RefNEAkonfig.Gerät.Sprache = eSprache.Norwegisch;
              break;
            case 7:
              RefNEAkonfig.Gerät.Sprache = eSprache.Dänisch;
              break;
            case 8:
              RefNEAkonfig.Gerät.Sprache = eSprache.Tschechisch;
              break;
            case 9:
              RefNEAkonfig.Gerät.Sprache = eSprache.Kroatisch;
              break;
            case 10:
              RefNEAkonfig.Gerät.Sprache = eSprache.Niederländisch;
              break;
            case 11:
              RefNEAkonfig.Gerät.Sprache = eSprache.Ungarisch;
              break;
            case 12:
              RefNEAkonfig.Gerät.Sprache = eSprache.Rumänisch;
              break;
            case 13:
              RefNEAkonfig.Gerät.Sprache = eSprache.Portugiesisch;
              break;

            default:
              string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
              // The log shows the raw byte with bit 7 included, so a masked code of 14 sent as
              // 0x8E appears as 142.
              File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + "     " +
                  "Unbekannter Parameterwert Spracheinstellung " + Buffer[2].ToString());
              RefNEAkonfig.Gerät.Sprache = eSprache.Deutsch;  // alles andere ist undefiniert
              break;
          }
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + "     " + "Fehler Parameter Spracheinstellung " + Buffer[2].ToString());
      }
    }



    /// <summary>
    /// Stores the field's text as DeviceNummer, or an empty string when the value is empty.
    /// </summary>
    static void EncSerienNr(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        Encoding enc = Encoding.Default;
        string strSerienernummer = enc.GetString(Buffer, 2, Buffer.Length - 3);

        if (RefNEAkonfig != null)
        {
          if (strSerienernummer.Length == 0)
            RefNEAkonfig.Gerät.DeviceNummer = string.Empty;
          else
            RefNEAkonfig.Gerät.DeviceNummer = string.Copy(strSerienernummer);
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter Zielort");
      }
    }



    /// <summary>
    /// Sets bFS_SLaktiv from bit 0 of byte 2. The flag is written in both cases, so a cleared bit
    /// turns off a value set earlier.
    /// </summary>
    static void EncFernschalter(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        if (RefNEAkonfig != null)
        {
          if (BitFkt8.bit0(Buffer[2]))
            RefNEAkonfig.Gerät.bFS_SLaktiv = true;
          else
            RefNEAkonfig.Gerät.bFS_SLaktiv = false;
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter FS Schleifenüberw.");
      }
    }



    /// <summary>
    /// Same bit-0 decoding as EncFernschalter, for SL_SLaktiv.
    /// </summary>
    static void EncStromschleife(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        if (RefNEAkonfig != null)
        {
          if (BitFkt8.bit0(Buffer[2]))
            RefNEAkonfig.Gerät.SL_SLaktiv = true;
          else
            RefNEAkonfig.Gerät.SL_SLaktiv = false;
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter SL Schleifenüberw.");
      }
    }



    /// <summary>
    /// Same bit-0 decoding, for bHandrückschaltung.
    /// </summary>
    static void EncHandrück(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        if (RefNEAkonfig != null)
        {
          if (BitFkt8.bit0(Buffer[2]))
            RefNEAkonfig.Gerät.bHandrückschaltung = true;
          else
            RefNEAkonfig.Gerät.bHandrückschaltung = false;
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter Handrücksch.");
      }
    }


    /// <summary>
    /// Stores byte 2 without bit 7 as NachlaufNl_min, so the value lies between 0 and 127.
    /// </summary>
    static void EncNachlNotlicht(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        if (RefNEAkonfig != null)
          RefNEAkonfig.Gerät.NachlaufNl_min = Buffer[2] & CLineGerätEncoder.DATEN_MASK;
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter Nachlauf-Notl.");
      }
    }




    static void EncBlockierung(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        // The else belongs to the inner bit test: bit 0 set gives DLundNL and clear gives DL.
        // Nothing is written while GlobalVar.AnlNEA is null.
        if (GlobalVar.AnlNEA != null)
          if (BitFkt8.bit0(Buffer[2]))
            RefNEAkonfig.Gerät.BlockiertArt = eBlockiertArten.DLundNL;
          else
            RefNEAkonfig.Gerät.BlockiertArt = eBlockiertArten.DL;
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter Block.");
      }
    }



    /// <summary>
    /// Takes the field's text as the device password on GlobalVar.AnlNEA and sets passwordActiv.
    /// </summary>
    static void EncKapazität(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        Encoding enc = Encoding.Default;
        if (GlobalVar.AnlNEA != null)
        {
          string strPasswort = enc.GetString(Buffer, 2, Buffer.Length - 3);

          // An empty value leaves passwordActiv and password as they were, so nothing here
          // switches protection off. The catch logs no field bytes.
          if (strPasswort != string.Empty)
          {
            GlobalVar.AnlNEA.Gerät.passwordActiv = true;
            GlobalVar.AnlNEA.Gerät.password = strPasswort;
          }
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            "Fehler Geräte-Parameter Kapazität");
      }
    }




    static void EncIPNummer(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        Encoding enc = Encoding.ASCII;
        string strIPNummer = enc.GetString(Buffer, 2, Buffer.Length - 3);

        if (strIPNummer.Length == 0)
        {
          // Only the address is reset here; bDHCPaktiv keeps its earlier value.
          if (GlobalVar.AnlNEA != null)
            RefNEAkonfig.Gerät.IP = IPAddress.Parse("0.0.0.0");

          return;
        }

        if (strIPNummer.Contains("dynamic"))
        {
          // With DHCP on, the stored IP is left unchanged.
          if (GlobalVar.AnlNEA != null)
            RefNEAkonfig.Gerät.bDHCPaktiv = true;
        }
        else
        {
          // Text that does not parse is logged and leaves both IP and the DHCP flag untouched; a
          // valid address switches DHCP off.
          if (IPAddress.TryParse(strIPNummer, out IPAddress IP_out) == false)
          {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter, ungültige IP (Parse IP)");
            return;
          }
          else if (GlobalVar.AnlNEA != null)
          {
            RefNEAkonfig.Gerät.bDHCPaktiv = false;
            RefNEAkonfig.Gerät.IP = IP_out;
          }
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter IP");
      }
    }




    static void Subnet(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        Encoding enc = Encoding.ASCII;
        string strAdr = enc.GetString(Buffer, 2, Buffer.Length - 3);

        if (strAdr.Length == 0)
        {
          if (RefNEAkonfig != null)   // netzwerk gesperrt
            RefNEAkonfig.Gerät.SubnetMaske = IPAddress.Parse("0.0.0.0");

          return;
        }
        if (IPAddress.TryParse(strAdr, out IPAddress IP_out) == false)
        {
          string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
          File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
          BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter, ungültige Subnet-Maske (Parse)");
          return;
        }

        if (RefNEAkonfig != null)
          RefNEAkonfig.Gerät.SubnetMaske = IP_out;
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter Submaske");
      }
    }


    /// <summary>
    /// Decodes the gateway the same way as the subnet mask.
    /// </summary>
    static void Gateway(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        Encoding enc = Encoding.ASCII;
        string strAdr = enc.GetString(Buffer, 2, Buffer.Length - 3);

        if (strAdr.Length == 0)
        {
          if (RefNEAkonfig != null)   // netzwerk gesperrt
            RefNEAkonfig.Gerät.IPGateway = IPAddress.Parse("0.0.0.0");

          return;
        }

        if (IPAddress.TryParse(strAdr, out IPAddress IP_out) == false)
        {
          string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
          File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
          BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter, Gateway (Parse)");
          return;
        }

        if (RefNEAkonfig != null)
        {
          RefNEAkonfig.Gerät.IPGateway = IP_out;
          // A valid gateway also switches DHCP off, so field order matters: a J field with
          // "dynamic" followed by a G field with an address leaves bDHCPaktiv false.
          RefNEAkonfig.Gerät.bDHCPaktiv = false;
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter Gateway");
      }
    }

    /// <summary>
    /// Stores the field's text as HtmlLink, or an empty string when the value is empty.
    /// </summary>
    static void HtmlLink(MemoryStream stream)
    {
      byte[] Buffer = stream.GetBuffer();

      try
      {
        Encoding enc = Encoding.Default;
        string strAdr = enc.GetString(Buffer, 2, Buffer.Length - 3);

        if (RefNEAkonfig != null)
        {
          if (strAdr.Length != 0)
            RefNEAkonfig.Gerät.HtmlLink = string.Copy(strAdr);
          else
            RefNEAkonfig.Gerät.HtmlLink = string.Empty;
        }
      }
      catch
      {
        string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        File.AppendAllText(path + @"\\SYVIVO\error.txt", Environment.NewLine + DateTime.Now + Environment.NewLine +
            BitConverter.ToString(Buffer) + System.Environment.NewLine + "Fehler Geräte-Parameter Html-Link");
      }
    }





    /// <summary>
    /// Entry point for one device line. Each field runs from its tag byte up to and including the
    /// next tab. The tag picks the decoder; tags without one are skipped, and the line feed ends
    /// the loop. The line must contain a line feed, because reading past the array end throws to
    /// the caller.
    /// </summary>
    public static void Encoder(byte[] LineGerät)
    {
      int i = 0;
      // für diese Gerätezeile sind alle Begriffe gesucht und von diesen die Parameter geholt

      while (true)
      {
        // A fresh stream per field, so each decoder sees only its own bytes.
        MemoryStream CR = new MemoryStream();
        byte TrennTyp = LineGerät[i];

        while (true)
        {
          // The terminating tab is written too, which is why decoders take Length minus 3 bytes of
          // text.
          CR.WriteByte(LineGerät[i]);
          if (LineGerät[i] == CLineGerätEncoder.EOSET)
          {
            switch (TrennTyp)
            {
              case (byte)'K':
                // Setting Capacity to Length shrinks the internal buffer to the written bytes, so
                // GetBuffer in the decoders returns exactly the field. Otherwise the buffer would
                // carry unused zero bytes, and every text slice and length check would include
                // them.
                CR.Capacity = (int)CR.Length;
                EncGerätKennung(CR);
                break;

              case (byte)'A':
                CR.Capacity = (int)CR.Length;
                EncAdrAnlage(CR);
                break;

              case (byte)'E': // wird nicht ausgewertet
                CR.Capacity = (int)CR.Length;
                break;

              case (byte)'Z':
                CR.Capacity = (int)CR.Length;
                EncZielort(CR);
                break;

              case (byte)'F':
                CR.Capacity = (int)CR.Length;
                EncFT(CR);
                break;

              case (byte)'L':
                CR.Capacity = (int)CR.Length;
                EncSprache(CR);
                break;

              case (byte)'S':
                CR.Capacity = (int)CR.Length;
                EncSerienNr(CR);
                break;

              case (byte)'D':
                CR.Capacity = (int)CR.Length;
                EncFernschalter(CR);
                break;

              case (byte)'I':
                CR.Capacity = (int)CR.Length;
                EncStromschleife(CR);
                break;


              case (byte)'H':
                CR.Capacity = (int)CR.Length;
                EncHandrück(CR);
                break;

              case (byte)'N':
                CR.Capacity = (int)CR.Length;
                EncNachlNotlicht(CR);
                break;

              case (byte)'B':
                CR.Capacity = (int)CR.Length;
                EncBlockierung(CR);
                break;

              case (byte)'Y':
                CR.Capacity = (int)CR.Length;
                EncKapazität(CR);
                break;

              case (byte)'1': // der Bereich war bisher undefiniert
                CR.Capacity = (int)CR.Length;
                break;

              case (byte)'2': // der Bereich war bisher undefiniert
                CR.Capacity = (int)CR.Length;
                break;

              case (byte)'3': // der Bereich war bisher undefiniert
                CR.Capacity = (int)CR.Length;
                break;

              case (byte)'4': // der Bereich war bisher undefiniert
                CR.Capacity = (int)CR.Length;
                break;

              case (byte)'5': // der Bereich war bisher undefiniert
                CR.Capacity = (int)CR.Length;
                break;

              case (byte)'7':
                CR.Capacity = (int)CR.Length;
                EncStTeilSwVers7G(CR);
                break;

              case (byte)'8': // der Bereich war bisher undefiniert
                CR.Capacity = (int)CR.Length;
                break;

              case (byte)'J':
                CR.Capacity = (int)CR.Length;
                EncIPNummer(CR);
                break;

              case (byte)'O':
                CR.Capacity = (int)CR.Length;
                Subnet(CR);
                break;

              case (byte)'G':
                CR.Capacity = (int)CR.Length;
                Gateway(CR);
                break;

              case (byte)'Q':
                CR.Capacity = (int)CR.Length;
                HtmlLink(CR);
                break;

              default:
                break;
            }
            // Steps past the tab so the next field's tag becomes the first byte of the new stream.
            i++;
            break;
          }
          else if (LineGerät[i] == CLineGerätEncoder.EOL)
          {
            // A line feed ends decoding at once. Bytes collected since the last tab reach no
            // decoder, so the last field must also end with a tab.
            return;
          }
          else
            i++;
        }
      }
    }
  }
}
