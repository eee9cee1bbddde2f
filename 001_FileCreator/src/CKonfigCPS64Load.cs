/*
 * Decodes the split lines of a CPS220/64 configuration into the program's global state and
 * windows. CallEncoder first picks the display option from whether a 'J','G' dataset exists. It
 * then classifies each line by its two-byte prefix and hands the line to the matching static
 * encoder. The Platz and Sk numbers from earlier lines are kept in fields and passed to later Sk
 * and L lines, so line order in the file decides where those lines belong. An unknown line shows a
 * message, and decoding continues.
 */
using System;
using System.Text;
using System.Windows.Forms;
using FileCreator.FileHandling.CPS64;
using FileCreator.KonfigLineEncoder.CPS64;

namespace FileCreator
{
    public class CKonfigCPS64Load
    {
        public const byte EOL = 0x0A;
        public const byte EOSET = 0x09;
        public const byte EMPTY_MASK = 0x80;
        public const byte DATEN_MASK = 0x7F;
        public const byte NULLBYTE = 0x00;
        public const byte ASCII_NULL = 0x30;

        /// <summary>
        /// Number from the most recent Platz line; Sk and L lines are encoded with it. It stays 0
        /// until a Platz line has been read.
        /// </summary>
        private int PlatzNr;
        /// <summary>
        /// Number from the most recent Sk line. It is passed with PlatzNr to each L line, so an L
        /// line belongs to the Sk and Platz lines read before it.
        /// </summary>
        private int SkNr;

        /// <summary>
        /// Selects the TFT display option when a 'J','G' dataset is present, otherwise the 4x20
        /// option. It writes to GlobalVar.WndCPS64Konf, so that window must exist before
        /// CallEncoder runs.
        /// </summary>
        private void CPS64Init(byte[][] ArrayOfLines)
        {  
           if (CUtil2.IsDatensetVorhanden(ArrayOfLines, Convert.ToByte('J'), Convert.ToByte('G')))
            {
                GlobalVar.WndCPS64Konf.radBtnTFTDisplay.Checked = true;
            }
            else
            {
                GlobalVar.WndCPS64Konf.radBtn4x20Display.Checked = true;
            }
        }

        /// <summary>
        /// Compares the first two bytes with each line class prefix in turn; the first match wins,
        /// and no match gives LineERROR. The line must hold at least two bytes.
        /// </summary>
        private eLineTyp eGetLineTyp(byte[] Line)
        {
            if (Line[0] == CKonfFileHeader.Prä[0] && Line[1] == CKonfFileHeader.Prä[1]) return eLineTyp.LineHeader;

            else if (Line[0] == CLineGerät.PräKennung[0] && Line[1] == CLineGerät.PräKennung[1]) return eLineTyp.LineGerät;

            else if (Line[0] == CLinePlatz.PräPlatz[0] && Line[1] == CLinePlatz.PräPlatz[1]) return eLineTyp.LinePlatz;

            else if (Line[0] == CLineSk.PräKennungSk[0] && Line[1] == CLineSk.PräKennungSk[1]) return eLineTyp.LineSk;

            else if (Line[0] == CLineL.PräKennungL[0] && Line[1] == CLineL.PräKennungL[1]) return eLineTyp.LineL;

            else if (Line[0] == CLineRIF.PräKennungRIF[0] && Line[1] == CLineRIF.PräKennungRIF[1]) return eLineTyp.LineRIF;

            else if (Line[0] == CLineSLÜ.PräKennungSLÜ[0] && Line[1] == CLineSLÜ.PräKennungSLÜ[1]) return eLineTyp.LineSLÜ;

            else if (Line[0] == CLineLSA8.PräKennungLsa8[0] && Line[1] == CLineLSA8.PräKennungLsa8[1]) return eLineTyp.LineLSA8;

            else if (Line[0] == CLineLSA3.PräKennungLsa3[0] && Line[1] == CLineLSA3.PräKennungLsa3[1]) return eLineTyp.LineLSA3;

            else if (Line[0] == CLineDPÜ.PräKennungDPÜ[0] && Line[1] == CLineDPÜ.PräKennungDPÜ[1]) return eLineTyp.LineDPÜ;

            else if (Line[0] == CLineEnde.PräKennung[0] && Line[1] == CLineEnde.PräKennung[1]) return eLineTyp.LineEnde;

            else return eLineTyp.LineERROR;
        }


        public void CallEncoder(byte[][] ArrayOfLines)
        {
            CPS64Init(ArrayOfLines);

            for (int i = 0; i < ArrayOfLines.Length; i++)
            {
                switch (eGetLineTyp(ArrayOfLines[i]))
                {
                    // Header and end lines are recognised but not decoded.
                    case eLineTyp.LineHeader:
                        break;

                    case eLineTyp.LineGerät:
                        CLineGerätEncoder.Encoder(ArrayOfLines[i]);
                        break;

                    case eLineTyp.LinePlatz:
                        // The Platz number is read before the line is encoded, so the Sk and L
                        // lines that follow use it.
                        PlatzNr = CLinePlatzEncoder.GetPlatzNrAusLineIntExtIB(ArrayOfLines[i]);
                        CLinePlatzEncoder.Encoder(ArrayOfLines[i]);
                        break;

                    case eLineTyp.LineSk:
                        SkNr = CLineSkEncoder.GetSkNrAusLine(ArrayOfLines[i]);
                        CLineSkEncoder.Encoder(ArrayOfLines[i], PlatzNr);
                        break;

                    case eLineTyp.LineL:
                        CLineLEncoder.Encoder(ArrayOfLines[i], PlatzNr, SkNr);
                        break;

                    case eLineTyp.LineLSA3:
                        CLineLSA3Encoder.Encoder(ArrayOfLines[i]);
                        break;

                    case eLineTyp.LineLSA8:
                        CLineLSA8Encoder.Encoder(ArrayOfLines[i]);
                        break;

                    case eLineTyp.LineDPÜ:
                        CLineDPÜEncoder.Encoder(ArrayOfLines[i]);
                        break;

                    case eLineTyp.LineRIF:
                        CLineRIFEncoder.Encoder(ArrayOfLines[i]);
                        break;

                    case eLineTyp.LineSLÜ:
                        CLineSLÜEncoder.Encoder(ArrayOfLines[i]);
                        break;

                    case eLineTyp.LineEnde:
                        break;

                    // An unknown line is shown decoded with the system default code page, and the
                    // loop moves on to the next line.
                    case eLineTyp.LineERROR:
                        MessageBox.Show(
                            "Datei fehlerhaft/oder beschädigt?" + Environment.NewLine +
                            "Unbekannter Datensatz:  " + Encoding.Default.GetString(ArrayOfLines[i])
                            );
                        break;

                    default:
                        MessageBox.Show(
                            Environment.NewLine + Environment.NewLine +
                            "Unbekannter Datensatz:  " + Encoding.Default.GetString(ArrayOfLines[i])
                            );
                        break;
                }
            }//for (int i = 0; i < ArrayOfLines.Length; i++)

        }//VoidCallEncoder(byte[][] ArrayOfLines) 

    }//CkonfigCPS64Load Class
}
