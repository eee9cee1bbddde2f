/*
 * Decodes a loaded configuration, given as an array of byte lines, by handing each line to the
 * decoder for its type. The type comes from the line's first two bytes. A Stromkreis line sets the
 * Stromkreis number and lamp occupancy mask used for the lamp lines after it, so lines must arrive
 * in file order. While decoding, any open Platz windows have their loadFile flag set.
 */
using System;
using System.Text;
using System.Windows.Forms;
using FileCreator.FileHandling.CLS;
using FileCreator.KonfigLineEncoder.CLS;

namespace FileCreator
{
    public class CKonfigCLSLoad
    {
        /// <summary>
        /// Stromkreis number and lamp mask from the most recent Sk line; they persist between lines
        /// and between CallEncoder calls on the same instance.
        /// </summary>
        private int SkNr;
        private bool arru8LeuchtenBelegungGültig;
        private byte[] arru8LeuchtenBelegung;

        /// <summary>
        /// Compares the first two bytes with each line class's prefix and returns the first match,
        /// or LineERROR for an unknown prefix; every line needs at least two bytes.
        /// </summary>
        private eLineTyp eGetLineTyp(byte[] Line)
        {
            if (Line[0] == CKonfFileHeader.Prä[0] && Line[1] == CKonfFileHeader.Prä[1])
                return eLineTyp.LineHeader;

            else if (Line[0] == CLineGerät.PräKennung[0] && Line[1] == CLineGerät.PräKennung[1])
                return eLineTyp.LineGerät;

            else if (Line[0] == CLinePlatz.PräPlatz[0] && Line[1] == CLinePlatz.PräPlatz[1])
                return eLineTyp.LinePlatz;

            else if (Line[0] == CLineSk.PräKennungSk[0] && Line[1] == CLineSk.PräKennungSk[1])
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
            if (GlobalVar.WndCLSPlatz != null)
                GlobalVar.WndCLSPlatz.loadFile = true;

            if (GlobalVar.WndCLS2sPlatz != null)
                GlobalVar.WndCLS2sPlatz.loadFile = true;

            for (int Lineindex = 0; Lineindex < ArrayOfLines.Length; Lineindex++)
            {
                switch (eGetLineTyp(ArrayOfLines[Lineindex]))
                {
                    // Header lines need no decoding; end and unrecognised lines have no case and
                    // pass through the switch unchanged.
                    case eLineTyp.LineHeader:
                        break;
                    case eLineTyp.LineGerät:
                        CLineGerätEncoder.Encoder(ArrayOfLines[Lineindex]);
                        break;
                    case eLineTyp.LinePlatz:
                        CLinePlatzEncoder.Encoder(ArrayOfLines[Lineindex]);
                        break;
                    case eLineTyp.LineSk:
                        // Read before this Stromkreis's lamp lines, which depend on both the mask
                        // and SkNr.
                        arru8LeuchtenBelegung = CLineSkEncoder.GetLeuchtenbelegungTelES(ArrayOfLines[Lineindex],
                                                                                        ref arru8LeuchtenBelegungGültig);
                        SkNr = CLineSkEncoder.GetSkNrAusLine(ArrayOfLines[Lineindex]);
                        CLineSkEncoder.Encoder(ArrayOfLines[Lineindex], 1);
                        break;
                    case eLineTyp.LineL:
                        // Without a valid mask every lamp line is decoded; with one, only lamps
                        // whose bit is set are decoded.
                        if (!arru8LeuchtenBelegungGültig)
                            CLineLEncoder.Encoder(ArrayOfLines[Lineindex], 1, SkNr);
                        else
                        {
                            int Nr;
                            Nr = CUtil.GetNrAusKennungSet(ArrayOfLines[Lineindex]);

                            // Lamp numbers map to three mask bytes, seven per byte: 1 to 7 use
                            // bits 0 to 6 of byte 0, 8 to 14 use byte 1, and 15 upward use byte 2.
                            // Example: lamp 10 tests byte 1 with 1 << 2 = 0x04.
                            if (Nr <= 7)
                            {
                                if ((arru8LeuchtenBelegung[0] & (byte)(1 << (Nr - 1))) != (UInt32)0x00)
                                {   //die Hexzahlmaskengeschichte war mit den ersten beiden Bytes, andauernd notwendig das abzufragen, 
                                    //deshalb dromdert irgendeiner den einfach um und nun muss ich das mit anderen Bytes nachvollziehen
                                    CLineLEncoder.Encoder(ArrayOfLines[Lineindex], 1, SkNr);
                                }
                            }
                            else if (Nr <= 14)
                            {
                                if ((arru8LeuchtenBelegung[1] & (byte)(1 << (Nr - 8))) != (UInt32)0x00)
                                {
                                    CLineLEncoder.Encoder(ArrayOfLines[Lineindex], 1, SkNr);
                                }
                            }
                            else
                            {
                                if ((arru8LeuchtenBelegung[2] & (byte)(1 << (Nr - 15))) != (UInt32)0x00)
                                {
                                    CLineLEncoder.Encoder(ArrayOfLines[Lineindex], 1, SkNr);
                                }
                            }
                        }
                        break;
                }
            }

            // Cleared only after the whole array has been processed.
            if (GlobalVar.WndCLSPlatz != null)
                GlobalVar.WndCLSPlatz.loadFile = false;

            if (GlobalVar.WndCLS2sPlatz != null)
                GlobalVar.WndCLS2sPlatz.loadFile = false;
        }
    }
}
