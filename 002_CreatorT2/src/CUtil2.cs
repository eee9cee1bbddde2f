using System;
using System.IO;
using System.Windows.Forms;


namespace CreatorT2
{
  /// <summary>
  /// Helpers for tab-separated parameter lines held as byte arrays. A record counts only if it
  /// starts at offset 0 or directly after a TAB (byte 9), so an identifier byte inside a value does
  /// not match.
  /// </summary>
  public static class CUtil2
  {
    /// <summary>
    /// Wenn im Parsfile ein Datensetz(nach Kennung 9DPSYS, 9__IPA) vorhanden ist dann return : true
    /// </summary>
    /// <param name="ParaFile[identitfier][data]">Parafileinhalt</param>
    /// <param name="Kennung_Zeichen1">Jebesonderheit wird mit Buchstabezeichen identifiziert</param>
    /// <param name="Kennung_Zeichen2">minus1 Buchtabe+9.(wird im PARAFILE mit 32 zeichen beschriebe)</param>
    /// <returns></returns>
    public static bool IsDatensetVorhanden(byte[][] ParaFile, byte Kennung_Zeichen1, byte Kennung_Zeichen2)
    {
      // Only rows whose second byte equals Kennung_Zeichen2 are searched. Every row therefore
      // needs at least two bytes, or the index access throws.
      for (int ArrayLine = 0; ArrayLine < ParaFile.Length; ArrayLine++)
      {
        // hier prüfe, ob überhaupt im Block das Kennungszeichen vorkommt
        if (ParaFile[ArrayLine][1] == Convert.ToByte(Kennung_Zeichen2))
        {
          // ist nur nötig, wenn in jeder Zeile mehrere Datensätze vorgesehen sind
          for (int i = 0; i < ParaFile[ArrayLine].Length; i++)
          {
            //nehme generisches Zeiche, also 'h'
            if (ParaFile[ArrayLine][i] == Convert.ToByte(Kennung_Zeichen1))
              if (i == 0 || ParaFile[ArrayLine][i - 1] == 9)
                return true;
          }
        }

      }
      // Also returned for an empty ParaFile.
      return false;
    }


    /// <summary>
    /// Mit einzulesende Zeile + Suchkennung von bis->versteht 2Byteansiccodierung,
    /// return array in ascii byte code.
    /// d.h. ´array´ wird gefüllt mit den gefundenen Kennung in Allgeimeinform von bis.
    /// d.h. alle 9__GUM gefundenen Sätze mit allen anliegen Parametern der Zeile 1 wird in diese
    /// Datenblock gebilded.
    /// </summary>
    /// <param name="Datenblock"></param>
    /// <param name="KennungByte_1"></param>
    /// <param name="KennungByte_2"></param>
    /// <returns></returns>
    public static System.IO.MemoryStream GetDatensetAusLine(byte[] Datenblock, byte KennungByte_1, byte KennungByte_2)
    {
      // The returned stream is never null. It stays empty (Length 0) when no record with the two
      // identifier bytes is found.
      MemoryStream mD = new MemoryStream();
      //Seek nach Kennung, 
      for (int meterposition = 0; meterposition < Datenblock.Length - 1; meterposition++)
      {

        // Both identifier bytes must be adjacent, and the first must start the block or follow a
        // TAB. The loop stops one byte early so the +1 read stays in range.
        if (Datenblock[meterposition] == KennungByte_1)
          if (Datenblock[meterposition + 1] == KennungByte_2)
            if (meterposition == 0 || Datenblock[meterposition - 1] == 9)
            {
              // wenn gefunden, suche bis <TAB>=9, also ein Array pro Zeile bekommen!
              int tempmeterposition = meterposition;
              // The copy includes the closing TAB when there is one. Example: bytes G U x 9 y with
              // identifiers G,U give the stream G U x 9.
              mD.WriteByte(Datenblock[tempmeterposition]);
              do
              {
                tempmeterposition++;
                mD.WriteByte(Datenblock[tempmeterposition]);
              } while (Datenblock[tempmeterposition] != 9 && tempmeterposition + 1 < Datenblock.Length);
              // Only the first matching record is copied; later records with the same identifier
              // are ignored.
              return mD;
            }
      }
      return mD;
    }

    /// <summary>
    /// Each call creates a new ToolTip component for the one control.
    /// </summary>
    public static void InitToolTip(Control ToolTipVerknüpfung, string Text)
    {
      System.Windows.Forms.ToolTip ToolTip1 = new ToolTip();
      ToolTip1.SetToolTip(ToolTipVerknüpfung, Text);
    }


    /// <summary>
    /// One ToolTip is shared by all given controls, and they all show the same text.
    /// </summary>
    public static void InitToolTip(Control[] ToolTipVerknüpfung, string Text)
    {
      System.Windows.Forms.ToolTip ToolTip1 = new ToolTip();
      foreach (var v in ToolTipVerknüpfung)
        ToolTip1.SetToolTip(v, Text);
    }
  }
}
