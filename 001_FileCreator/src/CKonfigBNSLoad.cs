/*
 * Takes a configuration split into lines and passes each line to the matching decoder according to
 * its two-byte prefix. The place number from the latest place line is kept in a field and handed
 * to the circuit decoder, so place lines must come before their circuit lines.
 */
using FileCreator.FileHandling.BNS;
using FileCreator.KonfigLineEncoder.BNS;
using System.Text;

namespace FileCreator
{
  public class CKonfigBNSLoad
  {

    private int PlatzNr;
    private int SkNr;

    /// <summary>
    /// Only the first two bytes are compared, so each line needs at least two; the first prefix
    /// that matches wins, and no match gives LineERROR.
    /// </summary>
    private eLineTyp eGetLineTyp(byte[] Line)
    {
      if (Line[0] == FileHandling.BNS.CKonfFileHeader.Prä[0] && Line[1] == FileHandling.BNS.CKonfFileHeader.Prä[1])
        return eLineTyp.LineHeader;
      else if (Line[0] == FileHandling.BNS.CLineGerät.PräKennung[0] && Line[1] == FileHandling.BNS.CLineGerät.PräKennung[1])
        return eLineTyp.LineGerät;
      else if (Line[0] == CLinePlatz.PräPlatz[0] && Line[1] == FileHandling.BNS.CLinePlatz.PräPlatz[1])
        return eLineTyp.LinePlatz;
      else if (Line[0] == FileHandling.BNS.CLineSk.PräKennungSk[0] && Line[1] == FileHandling.BNS.CLineSk.PräKennungSk[1])
        return eLineTyp.LineSk;
      else if (Line[0] == CLineL.PräKennungL[0] && Line[1] == CLineL.PräKennungL[1])
        return eLineTyp.LineL;
      else if (Line[0] == CLineEnde.PräKennung[0] && Line[1] == CLineEnde.PräKennung[1])
        return eLineTyp.LineEnde;
      else
      return eLineTyp.LineERROR;
    }

    public void CallEncoder(byte[][] ArrayOfLines)
    {
      for (int iLineNr = 0; iLineNr < ArrayOfLines.Length; iLineNr++)
      {

        // LineL, LineEnde and LineERROR have no case and are passed over without effect.
        switch (eGetLineTyp(ArrayOfLines[iLineNr]))
        {
          case eLineTyp.LineHeader:
            // auswerten nicht nötig der header wird bereits beim berechnen der checksumme geholt und geprüft
            break;
          case eLineTyp.LineGerät:
            CLineGerätEncoder.Encoder(ArrayOfLines[iLineNr]);
            break;
          case eLineTyp.LinePlatz:
            PlatzNr = CLinePlatzEncoder.GetPlatzNrAusLine(ArrayOfLines[iLineNr]);
            CLinePlatzEncoder.Encoder(ArrayOfLines[iLineNr]);
            break;
          case eLineTyp.LineSk:
            SkNr = CLineSkTeilnehmerEncoder.GetSkNrAusLine(ArrayOfLines[iLineNr]);
            // PlatzNr still holds the number from the most recent place line.
            CLineSkTeilnehmerEncoder.Encoder(ArrayOfLines[iLineNr], PlatzNr);
            break;
        }
      }
      return;
    }
  }
}
