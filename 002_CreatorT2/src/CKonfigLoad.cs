/*
 * Parses the lines of an NEA configuration into a new CAnlNEA. CallEncoderNEA first points the
 * static RefNEAkonfig and KonfDateiLines fields of each line encoder class at the new object and
 * the line array. It then walks the lines in file order, classifies each by its first two bytes
 * with eGetLineTyp, and hands it to the matching encoder while a WndLoading window shows progress.
 * Since the encoders keep this state in static fields, a second load overwrites the references of
 * the first. The place number read from the last "BP" line is passed on to the "SK" lines that
 * follow it.
 */
namespace CreatorT2;

public class CKonfigLoad
{
    public const byte EOL = 0x0A;  //Zeilenendezeichen
    public const byte EOSET = 0x09;  //Satzendezeichen
    public const byte EMPTY_MASK = 0x80;  //leerer genullter Buchstabe
    public const byte DATEN_MASK = 0x7F;  //nutzbarer Teil des Buchstabe
    public const byte NULLBYTE = 0x00;  //genullter Buchstabe
    public const byte ASCII_NULL = 0x30;  //ASCII '0'

    /// <summary>
    /// Place number of the last BP line; it starts at 1.
    /// </summary>
    private int PlatzNr = 1;
    private int SkNr;
    /// <summary>
    /// Passed to CLineSkEncoder and shown in the progress text. It stays 0 for SK lines that come
    /// before any BP line.
    /// </summary>
    private int PlatzNrFktIB = 0;
    /// <summary>
    /// A new window is created for each CallEncoderNEA call and closed when that call ends.
    /// </summary>
    private WndLoading loadingInfo;
    public CKonfigLoad()
    {
        PlatzNr = 1;
        SkNr = 1;
    }
    //------------------------------------------------------------------------------
    //erkennt die Line - Kennung
    public eLineTyp eGetLineTyp(byte[] Line)
    {
        // The tests run in order and the first matching prefix wins, so if two prefix arrays hold
        // the same two bytes, the earlier test decides. The line must have at least two bytes,
        // which CallEncoderNEA makes sure of.
        if ((Line[0] == CKonfFileHeaderBlock.Prä[0]) && (Line[1] == CKonfFileHeaderBlock.Prä[1]))  //hier nur 'K' und 'G'  (-> ist bei Druckerausdruck und ASC2 -Datei gleich)
            return eLineTyp.LineHeader;
        else if ((Line[0] == CLineGerät.PräKennung[0]) && (Line[1] == CLineGerät.PräKennung[1])) //hier nur 'a' und '0'
            return eLineTyp.LineGerät;
        else if ((Line[0] == CLinePlatz.PräPlatz[0]) && (Line[1] == CLinePlatz.PräPlatz[1])) //hier nur 'B' und 'P'
            return eLineTyp.LinePlatz;
        else if ((Line[0] == CLineSk.PräKennungSk[0]) && (Line[1] == CLineSk.PräKennungSk[1])) //hier nur 'S' und 'K'
            return eLineTyp.LineSk;
        else if ((Line[0] == CLineL.PräKennungL[0]) && (Line[1] == CLineL.PräKennungL[1])) //hier nur 'L' und 'K'
            return eLineTyp.LineL;
        else if ((Line[0] == CLineRIF.PräKennungRIF[0]) && (Line[1] == CLineRIF.PräKennungRIF[1])) //hier nur 'R' und 'I'
            return eLineTyp.LineRIF;
        else if ((Line[0] == CLineSLÜ.PräKennungSLÜ[0]) && (Line[1] == CLineSLÜ.PräKennungSLÜ[1])) //hier nur 'S' und 'L'
            return eLineTyp.LineSLÜ;
        else if ((Line[0] == CLineLSA8.PräKennungLsa8[0]) && (Line[1] == CLineLSA8.PräKennungLsa8[1])) //hier nur 'L' und 'S'
            return eLineTyp.LineLSA8;
        else if ((Line[0] == CLineLSA3.PräKennungLsa3[0]) && (Line[1] == CLineLSA3.PräKennungLsa3[1])) //hier nur 'L' und 'S'
            return eLineTyp.LineLSA3;
        else if ((Line[0] == CLineDPÜ.PräKennungDPÜ[0]) && (Line[1] == CLineDPÜ.PräKennungDPÜ[1])) //hier nur 'S' und 'K'
            return eLineTyp.LineDPÜ;
        else if ((Line[0] == CLineEnde.PräKennung[0]) && (Line[1] == CLineEnde.PräKennung[1])) //hier nur 'A' und 'S'
            return eLineTyp.LineEnde;
        else if ((Line[0] == CLineBCS.PräKennungBCS[0]) && (Line[1] == CLineBCS.PräKennungBCS[1])) //hier nur 'B' und 'C'
            return eLineTyp.LineBCS;
        else
            return eLineTyp.LineERROR;
    }
    //------------------------------------------------------------------------------
    public void CallEncoderNEA(byte[][] ArrayOfLines, ref CAnlNEA AnlKonf2Write)
    {
        // The caller's object is replaced through ref, so its earlier content is dropped.
        AnlKonf2Write = new CAnlNEA(true);
        //Linienrefferenz initialisieren
        CLineGerätEncoder.RefNEAkonfig = AnlKonf2Write;
        // Every encoder must have this reference before its first Encoder call, because the
        // encoders write into RefNEAkonfig.
        CLinePlatzEncoder.RefNEAkonfig = AnlKonf2Write;
        CLineSkEncoder.RefNEAkonfig = AnlKonf2Write;
        CLineLSA3Encoder.RefNEAkonfig = AnlKonf2Write;
        CLineLSA8Encoder.RefNEAkonfig = AnlKonf2Write;
        CLineDPÜEncoder.RefNEAkonfig = AnlKonf2Write;
        CLineRIFEncoder.RefNEAkonfig = AnlKonf2Write;
        CLineBCSEncoder.RefNEAkonfig = AnlKonf2Write;

        //Linienarray von rest Anlage
        CLineGerätEncoder.KonfDateiLines = ArrayOfLines;
        // Gives each encoder the whole line array alongside the single line it is called with.
        CLinePlatzEncoder.KonfDateiLines = ArrayOfLines;
        CLineSkEncoder.KonfDateiLines = ArrayOfLines;
        CLineLSA3Encoder.KonfDateiLines = ArrayOfLines;
        CLineLSA8Encoder.KonfDateiLines = ArrayOfLines;
        CLineDPÜEncoder.KonfDateiLines = ArrayOfLines;
        CLineRIFEncoder.KonfDateiLines = ArrayOfLines;
        CLineBCSEncoder.KonfDateiLines = ArrayOfLines;
    
        loadingInfo = new WndLoading();
        // The progress range is set to the number of lines, counting those that are later skipped.
        loadingInfo.initValues(ArrayOfLines.Length);
        loadingInfo.Visible = true;
        loadingInfo.TopMost = true;
        CLinePlatzEncoder.initPlatzNr();

        for (int i = 0; i < ArrayOfLines.Length; i++)
        {
            // Lines shorter than two bytes, such as a bare EOL, are skipped, because eGetLineTyp
            // reads two bytes.
            if (ArrayOfLines[i].Length < 2)
                continue;
            //File typ raussuchen
            switch (eGetLineTyp(ArrayOfLines[i]))
            {
                // Header, end and unrecognised lines do nothing. LineBCS has no case, so BCS lines
                // are skipped as well, and CLineBCSEncoder only receives its references.
                case eLineTyp.LineHeader:
                    break;
                case eLineTyp.LineGerät:
                    CLineGerätEncoder.Encoder(ArrayOfLines[i]);
                    loadingInfo.updateInfoText("Device");
                    break;
                case eLineTyp.LinePlatz:

                    byte[] filledArr = ArrayOfLines[i];
                    // Takes the first 'B','P' pair in the line and subtracts 128 from the next
                    // byte, e.g. 0x83 gives place 3. The value holds for the following SK lines
                    // until the next BP line.
                    for (int j = 0; j < filledArr.Length; j++)
                    {
                        if (filledArr[j] == (byte)'B') //Datensatz Platznummer beginnt mit "BP"
                            if (filledArr[j + 1] == (byte)'P')
                            {
                                PlatzNrFktIB = filledArr[j + 2] - 128;  //don´t show first bit
                                PlatzNr = PlatzNrFktIB;
                                break;
                            }
                    }
                    CLinePlatzEncoder.Encoder(ArrayOfLines[i]);
                    loadingInfo.updateInfoText("Line: "+PlatzNrFktIB);
                    break;
                case eLineTyp.LineSk:
                    // SK lines are always encoded with eIB.IB1.
                    SkNr = CLineRandomAccess.GetSkNrAusLine(ArrayOfLines[i]);
                    CLineSkEncoder.Encoder(ArrayOfLines[i], PlatzNrFktIB, eIB.IB1);
                    loadingInfo.updateInfoText("Line: " + PlatzNrFktIB + " Teilnehmer: "+SkNr);
                    break;
                case eLineTyp.LineLSA8:
                    CLineLSA8Encoder.Encoder(ArrayOfLines[i]);
                    loadingInfo.updateInfoText("LSA8");
                    break;
                case eLineTyp.LineLSA3:
                    CLineLSA3Encoder.Encoder(ArrayOfLines[i]);
                    loadingInfo.updateInfoText("LSA3");
                    break;
                case eLineTyp.LineDPÜ:
                    CLineDPÜEncoder.Encoder(ArrayOfLines[i]);
                    loadingInfo.updateInfoText("DPUE");
                    break;
                case eLineTyp.LineRIF:
                    CLineRIFEncoder.Encoder(ArrayOfLines[i]);
                    loadingInfo.updateInfoText("RIF");
                    break;
                case eLineTyp.LineEnde:
                    break;
                case eLineTyp.LineERROR:
                    break;
            }
        }
        // The window is hidden and closed only after the last line.
        loadingInfo.Visible = false;
        loadingInfo.Close();
    }


} //eof file CKonfigLoad.cs
