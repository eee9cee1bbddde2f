/*
 * Turns the raw bytes of a configuration file into lines, reads the device and controller type
 * recorded in them, and routes the load by that type. ProcessNewKonfigFile first removes every
 * zero byte and checks the checksum, which only warns on failure. It then cuts the content at
 * line-feed bytes with ArrayToLines and finds the type in the set of the header line that starts
 * with "KG". The NEA overload hands the lines to CKonfigLoad, which fills a new CAnlNEA. The
 * public scan helpers at the end work on the unsplit file instead. Type bytes in the file carry a
 * set high bit, removed either with DATEN_MASK or by subtracting 128.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CreatorT2;

//******************************************************

public class CFileHandlerLoad
{
    /// <summary>
    /// ArrayToLines cuts the content at this byte, and each returned line keeps its own EOL as its
    /// last byte.
    /// </summary>
    public const byte EOL = 0x0A;  //Zeilenendezeichen
    public const byte EOSET = 0x09;  //Satzendezeichen
    public const byte EMPTY_MASK = 0x80;  //leerer genullter Buchstabe
    /// <summary>
    /// Value bytes carry the high bit (EMPTY_MASK), so masking with 0x7F yields the number, e.g.
    /// 0x8E &amp; 0x7F = 14.
    /// </summary>
    public const byte DATEN_MASK = 0x7F;  //nutzbarer Teil des Buchstabe
    public const byte NULLBYTE = 0x00;  //genullter Buchstabe
    public const byte ASCII_NULL = 0x30;  //ASCII '0'

    //------------------------------------------------------------------------------

    //Bemerkung:
    //in der Datei werden Bytes von 0..253 ('Cooked' werden bei Bedarf zusätzlich mit NullBytes bis zur maximalen Länge aufgefüllt.)
    //
    //Der Index des Arrays entspricht dem Dateispeicherplatz (ohne Terminator)

    //------------------------------------------------------------------------------

    public CKonfigLoad KonfigLoad;
    /// <summary>
    /// Lines of the power-supply data set through setPowerFileData. Only the CLS_Fusion branch of
    /// the DeviceConfig loader reads it. Nothing in this class resets it, so a value set once also
    /// applies to later CLS_Fusion loads.
    /// </summary>
    private string[] powerFileData = null;

    /// <summary>
    /// Passing null switches the power-data step of the next CLS_Fusion load off.
    /// </summary>
    public void setPowerFileData(string[] data)
    {
        powerFileData = data;
    }
    //------------------------------------------------------------------------------
    //Headerzeile einlesen und Typ ermitteln
    private eAnlage GetAnlagentypAusDateiLine(byte[][] DateiLines)
    {
        // Finds a line starting with "KG" and takes its "TG" set through
        // CUtil2.GetDatensetAusLine. It maps the masked byte at index 2 to eAnlage. A set shorter
        // than 4 bytes returns UNDEF_NULL at once without a message. A code missing from the
        // switch makes the loop go on to later KG lines, and the message appears only when no line
        // gave a mapped code.
        byte u8DevTyp = 0;

        for (int i = 0; i < DateiLines.Length; i++)
        {
            if (DateiLines[i][0] == (byte)'K') //Headerzeile beginnt mit Kennung "KG" (Konfigurationsgerät)
            {
                if (DateiLines[i][1] == (byte)'G')
                {
                    MemoryStream stream = CUtil2.GetDatensetAusLine(DateiLines[i], Convert.ToByte('T'), Convert.ToByte('G'));

                    if (stream.Length < 4)
                        return eAnlage.UNDEF_NULL;

                    byte[] buf = stream.ToArray();
                    // Example: buf[2] = 0x8E gives 0x8E & 0x7F = 14, which the switch maps to
                    // NEA_Strang.
                    u8DevTyp = (byte)(buf[2] & DATEN_MASK);

                    // Several codes share a result: 4 and 5 give CPS220_48, 10 and 12 give
                    // CPS220_48_1, and 16 and 17 give CPS_FUSION.
                    switch (u8DevTyp)
                    {
                        case 1:
                            return eAnlage.CPS220_64;    //CPS 64 mono
                        case 2:

                            return eAnlage.CPS220_US;   //CPS 64 dual
                        case 3:
                            return eAnlage.CLS;         //CLS 2/4 SK
                        case 4:
                            return eAnlage.CPS220_48;   //CPS 48 (Art-Nr. 0038372-S -> ext. Power-Supply),|| CPS 48 + USB-Memory
                        case 5:
                            return eAnlage.CPS220_48;   //CPS 48+ (Art.Nr. 0038373-S -> int. Power-Supply) 
                        case 9:
                            return eAnlage.BNS;         //BNS
                        case 10:
                            return eAnlage.CPS220_48_1; //CPS 48.1
                        case 12:
                            return eAnlage.CPS220_48_1; //CPS 48.1
                        case 14:
                            return eAnlage.NEA_Strang;  //NEA ICU 
                        case 15:
                            return eAnlage.DER;         //DER
                        case 16:
                            return eAnlage.CPS_FUSION;  //CPS Fusion (CPS 220-mono)
                        case 17:
                            return eAnlage.CPS_FUSION;  //CPS Fusion (CPS 220-dual)
                        case 18:
                            return eAnlage.CLSFUSION;   //CLS-Fusion
                    }
                }
            }
        }
        MessageBox.Show("Unbekannter Anlagentyp oder Datei defekt" + Environment.NewLine + Environment.NewLine + "Unknown Device or file corrupted");
        return eAnlage.UNDEF_NULL;
    }
    /// <summary>
    /// Does the same header lookup as GetAnlagentypAusDateiLine, but casts the masked code straight
    /// to TypeDictionary.EDeviceType when that enum defines it. It does not stop at a match, so the
    /// last KG line with a defined code wins. A TG set shorter than 4 bytes returns UNDEF at once
    /// without a message.
    /// </summary>
    private TypeDictionary.EDeviceType GetTypeDictionaryDeviceTypeFromFile(byte[][] DateiLines)

    {
        byte u8DevTyp = 0;
        TypeDictionary.EDeviceType eType = TypeDictionary.EDeviceType.UNDEF;

        for (int i = 0; i < DateiLines.Length; i++)
        {
            if (DateiLines[i][0] == (byte)'K')            //Headerzeile beginnt mit Kennung "KG" (Konfigurationsgerät)
            {
                if (DateiLines[i][1] == (byte)'G')
                {
                    MemoryStream stream = CUtil2.GetDatensetAusLine(DateiLines[i], Convert.ToByte('T'), Convert.ToByte('G'));

                    if (stream.Length < 4)
                        return TypeDictionary.EDeviceType.UNDEF;

                    byte[] buf = stream.ToArray();
                    u8DevTyp = (byte)(buf[2] & DATEN_MASK);
                    // A code the enum does not define leaves eType as it was, which is UNDEF
                    // unless an earlier KG line matched.
                    if (Enum.IsDefined(typeof(TypeDictionary.EDeviceType),
                                                (TypeDictionary.EDeviceType)u8DevTyp))
                        eType = (TypeDictionary.EDeviceType)u8DevTyp;

                }
            }
        }

        // The message also appears for content without any KG line, because eType then keeps its
        // UNDEF start value.
        if (eType == TypeDictionary.EDeviceType.UNDEF)
        {
            MessageBox.Show("Unbekannter Anlagentyp oder Datei defekt" + Environment.NewLine + Environment.NewLine + "Unknown Device or file corrupted");
        }

        return eType;
    }
    //------------------------------------------------------------------------------
    //Headerzeile einlesen und Typ ermitteln
    private TypeDictionary.EControllerType GetAnlagenControllerType(byte[][] DateiLines)
    {
        // Reads the "9G" set of the first KG line only. Only masked value 1 yields TFT. Any other
        // value, a set shorter than 4 bytes, or a file without a KG line yields Standard, so older
        // files without this set load as Standard. GetControllerTypeFromFile maps more codes (3 to
        // TFT, 4 to Hutschiene) than this method does.
        int u8DevTyp = 0;

        for (int i = 0; i < DateiLines.Length; i++)
        {
            if (DateiLines[i][0] == (byte)'K') //Headerzeile beginnt mit Kennung "KG" (Konfigurationsgerät)
            {
                if (DateiLines[i][1] == (byte)'G')
                {
                    MemoryStream stream = CUtil2.GetDatensetAusLine(DateiLines[i], Convert.ToByte('9'), Convert.ToByte('G'));

                    if (stream.Length < 4)
                        return TypeDictionary.EControllerType.Standard; // old Files without Controllertype

                    byte[] buf = stream.ToArray();
                    u8DevTyp = (byte)(buf[2] & DATEN_MASK);

                    switch (u8DevTyp)
                    {
                        case 1:
                            return TypeDictionary.EControllerType.TFT;         // TFT
                    }
                    return TypeDictionary.EControllerType.Standard;
                }
            }
        }
        return TypeDictionary.EControllerType.Standard; // old File without Controllertype
    }
    //------------------------------------------------------------------------------
    //prüft ob Lininenendezeichen am Ende vorliegt
    private bool IsEndOfLine(byte u8Element)
    {
        if (u8Element == EOL)
            return true;
        else
            return false;

    }
    //------------------------------------------------------------------------------
    //liefert die Indizes aller Zeilenendezeichen
    private int[] GetIndezesEol(byte[] arr_u8)
    {
        // Collects the positions of all EOL bytes in ascending order, growing the array by one for
        // each hit. Content without a line feed gives an empty array.
        int[] i32IndezesZeilenende = new int[0];

        for (int i = 0; i < arr_u8.Length; i++)
        {
            if (IsEndOfLine(arr_u8[i]))
            {
                Array.Resize(ref i32IndezesZeilenende, i32IndezesZeilenende.Length + 1);
                i32IndezesZeilenende[i32IndezesZeilenende.Length - 1] = i;
            }
        }
        return i32IndezesZeilenende;
    }
    //------------------------------------------------------------------------------
    //gibt ein zweidimensionales byte-Array zurück
    // 1. Dim (Zeilen) ist die Länge der Anzahl der Zeilenendezeichen, die im byte-Array gefunden wurden
    // 2. Dim (Zeichen w. 1. Dim) Länge der Zeichenkette / byte-Array bis hin zum Zeilenendezeichen
    public byte[][] ArrayToLines(byte[] Dateiinhalt)
    {
        // Each line runs from just after the previous EOL up to and including the next one. Bytes
        // after the last EOL are dropped. Example: 'K','G',0x0A,'A','S',0x0A gives the lines
        // [K,G,0x0A] and [A,S,0x0A], while content without any EOL gives zero lines.
        int[] IndezesZeilenende = GetIndezesEol(Dateiinhalt);
        byte[][] Zeilen = new byte[IndezesZeilenende.Length][];

        int oldIndexZeilenEnde = 0;

        for (int i = 0; i < IndezesZeilenende.Length; i++)
        {
            // Because each range ends on an EOL byte, which is not zero, no line comes back empty,
            // but a line can be the single byte 0x0A.
            Zeilen[i] = GetDataSetWithoutLeadingZeros(Dateiinhalt, oldIndexZeilenEnde, IndezesZeilenende[i] + 1);
            oldIndexZeilenEnde = IndezesZeilenende[i] + 1;
        }
        return Zeilen;
    }
    //------------------------------------------------------------------------------
    //prüft ob an Anfang des Datensatzes ein NUll-Byte ist. (player hat teilweise 
    //keine Probleme damit aber sonst  ist Probelm bei matching mit Configdatei)
    private byte[] GetDataSetWithoutLeadingZeros(byte[] data, int startIndex, int endIndex)
    {
        // Copies data[startIndex] up to data[endIndex - 1] from the first non-zero byte on;
        // endIndex is exclusive. Zero bytes after that point are kept, e.g. 00 00 4B 00 47 becomes
        // 4B 00 47.
        List<byte> temp = new List<byte>();
        bool toCopy = false;

        for (int i = startIndex; i < endIndex; i++)
        {
            if (toCopy)
            {
                temp.Add(data[i]);
            }
            else if (data[i] != NULLBYTE)
            {
                toCopy = true;
                temp.Add(data[i]);
            }
        }
        return temp.ToArray();
    }
    //------------------------------------------------------------------------------
    //Button load
    public bool ProcessNewKonfigFile(string strCfgPathFile, byte[] DateiinhaltEvtlFüllzeichen, ref DeviceConfig AnlKonfig)
    {
        // Path, file name and status text are set before the content is checked, so they change
        // even when the file is then rejected.
        GlobalVar.strPathVonDatei = Path.GetDirectoryName(strCfgPathFile);
        GlobalVar.strDateiname = Path.GetFileName(strCfgPathFile);
        GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;

        //Prüfen auf leere Datei zb. bei felhender SD Karte (-> löst Write Error in Chp Designer aus)
        ArrayList fileByteARR = new ArrayList(DateiinhaltEvtlFüllzeichen);
        // The size check counts the bytes before zero stripping, and anything under 10 bytes,
        // including an empty file, returns false.
        if (fileByteARR.Count < 10)
        {
            MessageBox.Show(@"    file is damaged!    ", "Error",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        //Einfaches auslöschen von verwendeter Leerzeichen-Kodierung bei 2-Byte Version von Player
        int Idx = 0;
        // Removes every zero byte in the content, not only padding. Idx advances only past
        // non-zero bytes, so runs of zeros are removed one by one. The loop ends once Idx passes
        // the last element; ten zero bytes, for example, shrink to an empty list.
        do
        {
            if ((byte)fileByteARR[Idx] == 0)
            {
                fileByteARR.RemoveAt(Idx);
            }
            else
                Idx++;
            if (Idx > (fileByteARR.Count - 1))
            {
                break;
            }
        } while (true);

        byte[] Dateiinhalt = new byte[fileByteARR.Count];
        fileByteARR.CopyTo(Dateiinhalt);
        //---

        //CRC-Prüfung
        if (Checksum.IsCRCok(Dateiinhalt) == false)
        {
            // A failed checksum only shows a warning; loading continues with the same bytes.
            MessageBox.Show(Environment.NewLine + "Checksummenfehler in der Datei!" + Environment.NewLine +
            "Datei beschädigt. Datenverlust ist möglich." + Environment.NewLine +
            Environment.NewLine + "CRC-Error" + Environment.NewLine + "possibly loss of data" + Environment.NewLine + Environment.NewLine,
            "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        //Zeilen auseinandernehmen
        byte[][] Lines = ArrayToLines(Dateiinhalt);

        bool Success = true;
        //Typ der Datei ermitteln
        TypeDictionary.EDeviceType DevType = AnlKonfig.DeviceType;
        // A DeviceType other than UNDEF supplied by the caller wins over the file header; only
        // UNDEF leads to the header lookup.
        if (AnlKonfig.DeviceType == TypeDictionary.EDeviceType.UNDEF)   //new DeviceConfig can be overwritten by Powersupply config 
        {
            DevType = GetTypeDictionaryDeviceTypeFromFile(Lines);
        }

        // Types not listed here leave Success true. In this overload, Lines is used only to find
        // the type.
        switch (DevType)
        {
            case TypeDictionary.EDeviceType.CLS_Fusion:
                // ProcessPowerDataFile runs only when setPowerFileData received a non-null array
                // before this call.
                if (powerFileData != null)
                {
                    AnlKonfig.ProcessPowerDataFile(powerFileData);
                }
                break;
            case TypeDictionary.EDeviceType.NEA_Strang:
                MessageBox.Show("Internal error, wrong Systemtype NEA ICU");
                Success = false;
                break;
            case TypeDictionary.EDeviceType.CLS4SK:
            case TypeDictionary.EDeviceType.CLS2SK:
                MessageBox.Show("Internal error, wrong Systemtype CLS");
                Success = false;
                break;
            case TypeDictionary.EDeviceType.BNS:
                MessageBox.Show("Internal error, wrong Systemtype BNS");
                Success = false;
                break;
            case TypeDictionary.EDeviceType.UNDEF:
                MessageBox.Show("Nicht implementierter oder unbekannter Anlagentyp!!");
                Success = false;
                break;
        }
        // On failure the method returns before the visualisation windows are closed, so the open
        // windows stay as they were.
        if (!Success)
            return Success;
        
        if (GlobalVar.Visu != null) GlobalVar.Visu.CloseAndDestroyAllWnds();
        

        return Success;
    }

    //Button load
    public bool ProcessNewKonfigFile(string strCfgPathFile, byte[] DateiinhaltEvtlFuellzeichen, ref CAnlNEA AnlKonfig)
    {
        // As in the DeviceConfig overload, the file name is published before the content is
        // checked.
        GlobalVar.strPathVonDatei = Path.GetDirectoryName(strCfgPathFile);
        GlobalVar.strDateiname = Path.GetFileName(strCfgPathFile);
        GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;

        //Prüfen auf leere Datei zb. bei felhender SD Karte (-> löst Write Error in Chp Designer aus)
        ArrayList fileByteARR = new ArrayList(DateiinhaltEvtlFuellzeichen);
        if ((fileByteARR.Count == 0) || (fileByteARR.Count < 10))
        {
            MessageBox.Show(@"    file is damaged!    ", "Error",
            MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        //Einfaches auslöschen von verwendeter Leerzeichen-Kodierung bei 2-Byte Version von Player
        int Idx = 0;
        // Uses the same zero-byte removal as the DeviceConfig overload, so no value byte can be
        // 0x00 afterwards.
        do
        {
            if ((byte)fileByteARR[Idx] == 0)
                fileByteARR.RemoveAt(Idx);
            else
                Idx++;
            if (Idx > (fileByteARR.Count - 1))
            {
                break;
            }
        } while (true);

        byte[] Dateiinhalt = new byte[fileByteARR.Count];
        fileByteARR.CopyTo(Dateiinhalt);
        //---

        //CRC-Prüfung
        if (Checksum.IsCRCok(Dateiinhalt) == false)
        {
            MessageBox.Show(Environment.NewLine + " Checksummenfehler in der Datei! " + Environment.NewLine +
            " Datei beschädigt. Datenverlust ist möglich. " + Environment.NewLine +
            Environment.NewLine + " CRC-Error " + Environment.NewLine + " possibly loss of data " + Environment.NewLine + Environment.NewLine,
            "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        //Zeilen auseinandernehmen
        byte[][] Lines = ArrayToLines(Dateiinhalt);

        // Here the type always comes from the header, with no override by the caller. Only
        // NEA_Strang is parsed: CallEncoderNEA replaces AnlKonfig with a new CAnlNEA. For other
        // types AnlKonfig stays unchanged. UNDEF_NULL is silent here because
        // GetAnlagentypAusDateiLine has already shown its message, except when the TG set was too
        // short.
        switch (GetAnlagentypAusDateiLine(Lines))   //hier ist eigentlich icu strang
        {
            case eAnlage.NEA_Strang:
                KonfigLoad = new CKonfigLoad();
                KonfigLoad.CallEncoderNEA(Lines, ref AnlKonfig);
                break;
            case eAnlage.CPS220_64:         //CPS 64 mono
            case eAnlage.CPS220_US:         //CPS 64 dual
                MessageBox.Show("Internal error, wrong Systemtype CPS 64 / US");
                break;
            case eAnlage.CPS220_48_1:       //CPS 48.1
            case eAnlage.CPS220_48_1_US:    //CPS 48.1_US
                MessageBox.Show("Internal error, wrong Systemtype 48.1");
                break;
            case eAnlage.CLS:               //CLS 2/4 SK
                MessageBox.Show("Internal error, wrong Systemtype CLS");
                break;
            case eAnlage.BNS:               //BNS
                MessageBox.Show("Internal error, wrong Systemtype BNS");
                break;
            case eAnlage.UNDEF_NULL:        //kein Typ in Header angegeben/erkannt
            case eAnlage.KEIN_TYP_SELECTED: //kein Typ nach Dateiauswahl angegeben 
                break;
            default:                        //unbekannter oder nicht unterstützter Typ
                MessageBox.Show("Nicht implementierter oder unbekannter Anlagentyp!!");
                break;
        }

        // The new visualisation is built on GlobalVar.AnlNEA, not on the AnlKonfig parameter. If
        // the caller passed GlobalVar.AnlNEA by ref, that field already holds the configuration
        // loaded above.
        if (GlobalVar.Visu != null) GlobalVar.Visu.CloseAndDestroyAllWnds();

        //Visualisierung 
        GlobalVar.Visu = new CVisualisierung(GlobalVar.WndMain, GlobalVar.AnlNEA);

        // Once the size check passes, the method returns true whatever type was found.
        return true;
    }
    public eAnlage getDeviceTypeFromFile(byte[] file)
    {

        // Scans the raw bytes for the first 'T' followed by 'G' anywhere in the content, not only
        // in the header line, and subtracts 128 from the next byte. Example: 0x8E - 128 = 14 gives
        // NEA_Strang. Content of 10 bytes or fewer, no TG pair, or a code without a case all give
        // UNDEF_NULL. This mapping differs from GetAnlagentypAusDateiLine: code 2 gives CPS220_64,
        // codes 4 and 5 give CPS, and code 12 gives CPS220_48_1_US.
        eAnlage DevType = eAnlage.UNDEF_NULL;

        int ilength = file.Length;
        if (ilength > 10)
        {
            int Type = 0;
            for (int ii = 0; ii < ilength; ii++)
            {
                if (file[ii] == (byte)'T') //Datensatz Anlagentyp beginnt mit "TG"
                    if (file[ii + 1] == (byte)'G')
                    {
                        // A byte below 0x80 gives a negative Type, which matches no case.
                        Type = file[ii + 2] - 128;  //don´t show first bit
                        break;
                    }
            }
            switch (Type)
            {
                case 1:
                    DevType = eAnlage.CPS220_64;    //CPS 64 mono
                    break;
                case 2:
                    DevType = eAnlage.CPS220_64;
                    break;                          
                case 3:                             
                    DevType = eAnlage.CLS;          //CLS 2/4 SK

                    break;
                case 4:
                    DevType = eAnlage.CPS;          //CPS 48 (Art-Nr. 0038372-S -> ext. Power-Supply),|| CPS 48 + USB-Memory
                    break;
                case 5:
                    DevType = eAnlage.CPS;          //CPS 48+ (Art.Nr. 0038373-S -> int. Power-Supply) 
                    break;
                case 6:
                    DevType = eAnlage.ELS;          //ELS (Art.Nr. 0038045-04)
                    break;
                case 7:                             //unbekannter Typ
                    DevType = eAnlage.UNDEF_NULL;
                    break;
                case 8:
                    DevType = eAnlage.NEA_Strang;   //NEA ICU 
                    break;
                case 9:
                    DevType = eAnlage.BNS;          //BNS
                    break;
                case 10:
                    DevType = eAnlage.CPS220_48_1;  //CPS 48
                    break;
                case 11:
                    DevType = eAnlage.UNDEF_NULL;   //unbekannter Typ
                    break;
                case 12:
                    DevType = eAnlage.CPS220_48_1_US; //CPS 48
                    break;
                case 13:
                    DevType = eAnlage.CLS2SK;       //CLS 2/4 SK 2.0 Boot Powerup
                    break;
                case 14:
                    DevType = eAnlage.NEA_Strang;   //NEA ICU 
                    break;
                case 15:
                    DevType = eAnlage.DER;          //DER
                    break;
                case 16:
                    DevType = eAnlage.CPS_FUSION;   //CPS Fusion mono
                    break;
                case 17:
                    DevType = eAnlage.CPS_FUSION;   //CPS Fusion dual
                    break;
                case 18:
                    DevType = eAnlage.CLSFUSION;   //CLS Fusion
                    break;
            }
        }
        return DevType;
    }
    public TypeDictionary.EDeviceType GetDeviceTypeFromFileNEW(byte[] file)
    {
        // Uses the same TG scan, but the fallback is CPS64, not an undefined value. Short content
        // or a code the enum lacks returns CPS64. Without a TG pair, Type stays 0, and the member
        // with value 0 is returned if EDeviceType defines one.
        TypeDictionary.EDeviceType eDeviceType = TypeDictionary.EDeviceType.CPS64;

        int ilength = file.Length;
        if (ilength > 10)
        {
            int Type = 0;
            for (int ii = 0; ii < ilength; ii++)
            {
                if (file[ii] == (byte)'T') //Datensatz Anlagentyp beginnt mit "TG"
                    if (file[ii + 1] == (byte)'G')
                    {
                        Type = file[ii + 2] - 128;  //don´t show first bit
                        break;
                    }
            }
            if (Enum.IsDefined(typeof(TypeDictionary.EDeviceType),
                        (TypeDictionary.EDeviceType)Type))
                eDeviceType = (TypeDictionary.EDeviceType)Type;
        }
        return eDeviceType;
    }

    public TypeDictionary.EControllerType GetControllerTypeFromFile(byte[] file)
    {
        // Scans the raw bytes for the first '9','G' pair and subtracts 128 from the next byte.
        // Codes 0 and 2 give Standard, 1 and 3 give TFT, and 4 gives Hutschiene. Short content, a
        // missing pair, or any other code leaves Standard.
        TypeDictionary.EControllerType eControllerType = TypeDictionary.EControllerType.Standard;

        int ilength = file.Length;
        if (ilength > 10)
        {
            int Type = 0;
            for (int ii = 0; ii < ilength; ii++)
            {
                if (file[ii] == (byte)'9')                    //Datensatz Controllertyp beginnt mit "9G"
                    if (file[ii + 1] == (byte)'G')
                    {
                        Type = file[ii + 2] - 128;                          //don´t show first bit
                        break;
                    }
            }
            switch (Type)
            {
                case 0:
                    eControllerType = TypeDictionary.EControllerType.Standard;         // actual
                    break;
                case 1:
                    eControllerType = TypeDictionary.EControllerType.TFT;              // TFT
                    break;
                case 2:
                    eControllerType = TypeDictionary.EControllerType.Standard;         // V3
                    break;
                case 3:
                    eControllerType = TypeDictionary.EControllerType.TFT;              // TFT
                    break;
                case 4:
                    eControllerType = TypeDictionary.EControllerType.Hutschiene;       // Hutschiene
                    break;
            }
        }
        return eControllerType;
    }
} //eof file CFileHandlerLoad.cs
