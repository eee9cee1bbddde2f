/*
 * Assembles one device line of a configuration telegram as a growing byte list. The constructor
 * seeds aL with the identification set and a trailing line-feed byte. Most write methods then copy
 * a static template (a letter plus 'G' as prefix, data bytes, a tab as set terminator), fill in
 * the data and insert the result just before that final byte, so sets appear in the order the
 * methods are called. In most setters fixed-width data bytes start as 0x80 and are ORed with the
 * value, while text fields are encoded and placed between prefix and terminator. The type set is
 * the exception and goes in at offset 4, right behind the identification set. The finished bytes
 * are read from aL after all writes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Net;


using static CreatorT2.TypeDictionary;

namespace CreatorT2
{
    /// <summary>
    /// Nothing here removes bytes from aL, so an instance builds one line, starting from the state
    /// its constructor leaves, and every setter call adds another set to it.
    /// </summary>
    public class CLineGerät
    {
        /// <summary>
        /// The line under construction. After the constructor its last byte is EOL, and the insert
        /// index aL.Count - 1 used by the setters relies on that byte staying last: each new set
        /// lands in front of it and behind everything written earlier.
        /// </summary>
        public List<byte> aL = new List<byte>();
        public enum eLineTyp { Gerät = 0 }   // Wert des 9G-Sets (Steuerteil) in der NEA-Gerätezeile
        //
        // Reghistriertes Telegramm am Ende, invers InsertRange
        //
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        /// <summary>
        /// Appends the shared prefix arrays to ReihenfolgeSets in a fixed sequence, from the
        /// identification prefix through the line-type prefix. The list holds references to the
        /// static arrays. The constructor calls this once; a second call would append the whole
        /// sequence again.
        /// </summary>
        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennung);
            ReihenfolgeSets.Add(PräTyp);
            ReihenfolgeSets.Add(PräVersKonfig8G);
            ReihenfolgeSets.Add(PräStTeil);
            ReihenfolgeSets.Add(PräAdrAnlage);
            ReihenfolgeSets.Add(PräZielort);
            ReihenfolgeSets.Add(PräPlatzBelegung);
            ReihenfolgeSets.Add(PräFT);
            ReihenfolgeSets.Add(PräBT);
            ReihenfolgeSets.Add(PräSprache);
            ReihenfolgeSets.Add(PräSerienNr);
            ReihenfolgeSets.Add(PräFernschalter);
            ReihenfolgeSets.Add(PräStromschleife);
            ReihenfolgeSets.Add(PräHandrück);
            ReihenfolgeSets.Add(PräNachlNotlicht);
            ReihenfolgeSets.Add(PräBlockierung);
            ReihenfolgeSets.Add(PräShunt);
            ReihenfolgeSets.Add(PräLadeteil);
            ReihenfolgeSets.Add(PräKapazität);
            ReihenfolgeSets.Add(PräZielortBat);
            ReihenfolgeSets.Add(PräUmschaltzeit);
            ReihenfolgeSets.Add(PräKontakt1);
            ReihenfolgeSets.Add(PräKontakt2);
            ReihenfolgeSets.Add(PräKontakt3);
            ReihenfolgeSets.Add(PräKontakt4);
            ReihenfolgeSets.Add(PräKontakt5);
            ReihenfolgeSets.Add(PräLüftersteuerung);
            ReihenfolgeSets.Add(PräOptionen);
            ReihenfolgeSets.Add(PräDHCP);
            ReihenfolgeSets.Add(PräIPNummer);
            ReihenfolgeSets.Add(PräSubnet);
            ReihenfolgeSets.Add(PräGateway);
            ReihenfolgeSets.Add(PräHtmlLink);
            ReihenfolgeSets.Add(PräLines);
        }

        /// <summary>
        /// Both calls run before any setter can be used. Afterwards aL is 'K','G','G',0x09,0x0A:
        /// five bytes, with EOL at index 4. That is why WrTyp inserts at index 4.
        /// </summary>
        public CLineGerät()
        {
            InitReihenfolgeSets();
            Init();
        }

        /// <summary>
        /// Appends the identification set and the line end without clearing aL. Calling it again on
        /// a used instance adds a second identification set and a second EOL behind the existing
        /// content.
        /// </summary>
        public void Init()
        {
            aL.AddRange(arSetKennung);
            aL.Add(EOL);
        }


        /// <summary>
        /// Line terminator, ASCII line feed. Init puts it last, and the setters insert their sets
        /// in front of it.
        /// </summary>
        public static byte EOL = 10;
        /// <summary>
        /// Set terminator, ASCII tab. It closes every template below, and the text writers restore
        /// it as their last byte.
        /// </summary>
        public static byte EOSET = 9;
        /// <summary>
        /// Bit 7 marker placed in each empty data byte of the templates. Setters OR their value
        /// into it, so a value of 5 goes out as 0x85, and bit 7 stays set whatever the value.
        /// </summary>
        public static byte EMPTY_MASK = 128;
        /// <summary>
        /// The low seven bits, the complement of EMPTY_MASK.
        /// </summary>
        public static byte DATEN_MASK = 127;
        public static byte NULLBYTE = 0x00;
        /// <summary>
        /// ASCII '0', the default digit of the capacity template.
        /// </summary>
        public static byte ASCII_NULL = 48;
        /// <summary>
        /// ASCII '.'. The dotted-address writers further down write the literal 0x2E instead.
        /// </summary>
        public static byte ASCII_DOT = 46;

        /// <summary>
        /// Two-byte set prefixes, each a set letter followed by 'G'. Static fields initialize in
        /// textual order, so these arrays and the byte constants above must stay in front of the
        /// templates that read them. Moved below, a template would read a null array or a zero
        /// byte.
        /// </summary>
        public static byte[] PräOptionen = { Convert.ToByte('M'), Convert.ToByte('G') };
        public static byte[] PräKennung = { Convert.ToByte('K'), Convert.ToByte('G') };
        public static byte[] PräTyp = { Convert.ToByte('T'), Convert.ToByte('G') };
        public static byte[] PräVersKonfig8G = { Convert.ToByte('8'), Convert.ToByte('G') };
        public static byte[] PräStTeil = { Convert.ToByte('9'), Convert.ToByte('G') };
        public static byte[] PräAdrAnlage = { Convert.ToByte('A'), Convert.ToByte('G') };
        public static byte[] PräZielort = { Convert.ToByte('Z'), Convert.ToByte('G') };
        public static byte[] PräPlatzBelegung = { Convert.ToByte('E'), Convert.ToByte('G') };
        public static byte[] PräFT = { Convert.ToByte('F'), Convert.ToByte('G') };
        public static byte[] PräBT = { Convert.ToByte('W'), Convert.ToByte('G') };
        public static byte[] PräSprache = { Convert.ToByte('L'), Convert.ToByte('G') };
        public static byte[] PräSerienNr = { Convert.ToByte('S'), Convert.ToByte('G') };
        public static byte[] PräFernschalter = { Convert.ToByte('D'), Convert.ToByte('G') };
        public static byte[] PräStromschleife = { Convert.ToByte('I'), Convert.ToByte('G') };
        public static byte[] PräHandrück = { Convert.ToByte('H'), Convert.ToByte('G') };
        public static byte[] PräNachlNotlicht = { Convert.ToByte('N'), Convert.ToByte('G') };
        public static byte[] PräBlockierung = { Convert.ToByte('B'), Convert.ToByte('G') };
        public static byte[] PräShunt = { Convert.ToByte('R'), Convert.ToByte('G') };
        public static byte[] PräLadeteil = { Convert.ToByte('C'), Convert.ToByte('G') };
        public static byte[] PräKapazität = { Convert.ToByte('Y'), Convert.ToByte('G') };
        public static byte[] PräZielortBat = { Convert.ToByte('X'), Convert.ToByte('G') };
        public static byte[] PräUmschaltzeit = { Convert.ToByte('U'), Convert.ToByte('G') };
        public static byte[] PräUTC = { Convert.ToByte('0'), Convert.ToByte('G') };
        public static byte[] PräKontakt1 = { Convert.ToByte('1'), Convert.ToByte('G') };
        public static byte[] PräKontakt2 = { Convert.ToByte('2'), Convert.ToByte('G') };
        public static byte[] PräKontakt3 = { Convert.ToByte('3'), Convert.ToByte('G') };
        public static byte[] PräKontakt4 = { Convert.ToByte('4'), Convert.ToByte('G') };
        public static byte[] PräKontakt5 = { Convert.ToByte('5'), Convert.ToByte('G') };
        public static byte[] PräLüftersteuerung = { Convert.ToByte('V'), Convert.ToByte('G') };
        public static byte[] PräDHCP = { Convert.ToByte('J'), Convert.ToByte('G') };
        public static byte[] PräIPNummer = { Convert.ToByte('J'), Convert.ToByte('G') };
        public static byte[] PräSubnet = { Convert.ToByte('O'), Convert.ToByte('G') };
        public static byte[] PräGateway = { Convert.ToByte('G'), Convert.ToByte('G') };
        public static byte[] PräHtmlLink = { Convert.ToByte('Q'), Convert.ToByte('G') };
        public static byte[] PräLines = { Convert.ToByte('P'), Convert.ToByte('G') };

        /// <summary>
        /// Identification set: prefix, a fixed data byte 'G' and EOSET. It is the only template
        /// whose data byte is a constant rather than a 0x80 placeholder, and Init and WrKennung
        /// insert it unchanged.
        /// </summary>
        public static byte[] arSetKennung = 
            { 
                Convert.ToByte(PräKennung[0]),
                Convert.ToByte(PräKennung[1]),
                Convert.ToByte('G'),
                EOSET
            };

        /// <summary>
        /// Templates share one layout: prefix, one 0x80 placeholder per fixed data byte, EOSET.
        /// Setters copy a template before filling it, so these public shared arrays keep their
        /// placeholders for later calls and other instances.
        /// </summary>
        public static byte[] arSetTyp = 
            {
                Convert.ToByte(PräTyp[0]), 
                Convert.ToByte(PräTyp[1]),
                EMPTY_MASK,  // 0x80
                EOSET
            };

        /// <summary>
        /// Has no placeholder. Variable-length text goes between prefix and terminator: the writer
        /// overwrites this EOSET with the text and then writes EOSET again as the last byte.
        /// </summary>
        public static byte[] arSetVersKonfig8g =
            {
                Convert.ToByte(PräVersKonfig8G[0]), 
                Convert.ToByte(PräVersKonfig8G[1]),
                EOSET
            };


        public static byte[] arSetStTeil =
            {
                Convert.ToByte(PräStTeil[0]), 
                Convert.ToByte(PräStTeil[1]),
                EMPTY_MASK,  
                EOSET
            };

        /// <summary>
        /// Two data bytes: index 2 filled by the address argument and index 3 by the system-number
        /// argument of the setters below.
        /// </summary>
        public static byte[] arSetAdrAnlage =
            {
                Convert.ToByte(PräAdrAnlage[0]),
                Convert.ToByte(PräAdrAnlage[1]),
                EMPTY_MASK,
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetZielort =
            {
                Convert.ToByte(PräZielort[0]),
                Convert.ToByte(PräZielort[1]),
                EOSET
            };

        /// <summary>
        /// Three slot pairs for WrLineBelegung. Each pair is a slot byte followed by a second byte
        /// that stays at 0x80 there.
        /// </summary>
        public static byte[] arSetPlatzBelegung =
            {
                Convert.ToByte(PräPlatzBelegung[0]),
                Convert.ToByte(PräPlatzBelegung[1]),
                EMPTY_MASK,                     //Platz 1
                EMPTY_MASK,
                EMPTY_MASK,                     //Platz 2
                EMPTY_MASK,
                EMPTY_MASK,                     //Platz 3
                EMPTY_MASK,
                EOSET
            };

        /// <summary>
        /// A single slot pair under the same 'E','G' prefix, used by WrLineBelegt.
        /// </summary>
        public static byte[] arSetBelegung =
            {
                Convert.ToByte(PräPlatzBelegung[0]),
                Convert.ToByte(PräPlatzBelegung[1]),
                EMPTY_MASK,                     
                EMPTY_MASK,
                EOSET
            };

        /// <summary>
        /// The FT templates share the prefix 'F','G' and differ only in width: four data bytes
        /// here, three in arSetFTCPS and one in arSetFTOld.
        /// </summary>
        public static byte[] arSetFT =
            {
                Convert.ToByte(PräFT[0]),
                Convert.ToByte(PräFT[1]),
                EMPTY_MASK,
                EMPTY_MASK,
                EMPTY_MASK,
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetFTCPS =
            {
                Convert.ToByte(PräFT[0]),
                Convert.ToByte(PräFT[1]),
                EMPTY_MASK,
                EMPTY_MASK,
                EMPTY_MASK,                
                EOSET
            };

        public static byte[] arSetFTOld =
            {
                Convert.ToByte(PräFT[0]),
                Convert.ToByte(PräFT[1]),
                EMPTY_MASK,
                EOSET
            };

        /// <summary>
        /// The BT templates share the prefix 'W','G' with four, six and one data bytes
        /// respectively.
        /// </summary>
        public static byte[] arSetBT =
            {
                Convert.ToByte(PräBT[0]),
                Convert.ToByte(PräBT[1]),
                EMPTY_MASK,
                EMPTY_MASK,
                EMPTY_MASK,
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetBT_TFT =
            {
                Convert.ToByte(PräBT[0]),
                Convert.ToByte(PräBT[1]),
                EMPTY_MASK,
                EMPTY_MASK,
                EMPTY_MASK,
                EMPTY_MASK,
                EMPTY_MASK,
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetBTOld =
            {
                Convert.ToByte(PräBT[0]),
                Convert.ToByte(PräBT[1]),
                EMPTY_MASK,
                EOSET
            };


        public static byte[] arSetSprache =
            {
                Convert.ToByte(PräSprache[0]),
                Convert.ToByte(PräSprache[1]),
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetSerienNr =
            {
                Convert.ToByte(PräSerienNr[0]), 
                Convert.ToByte(PräSerienNr[1]),
                EOSET
            };

        public static byte[] arSetFernschalter =
            {
                Convert.ToByte(PräFernschalter[0]),
                Convert.ToByte(PräFernschalter[1]),
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetStromschleife =
            {
                Convert.ToByte(PräStromschleife[0]),
                Convert.ToByte(PräStromschleife[1]),
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetHandrück =
            {
                Convert.ToByte(PräHandrück[0]),
                Convert.ToByte(PräHandrück[1]),
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetNachlNotlicht =
            {
                Convert.ToByte(PräNachlNotlicht[0]),
                Convert.ToByte(PräNachlNotlicht[1]),
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetBlockierung =
            {
                Convert.ToByte(PräBlockierung[0]),
                Convert.ToByte(PräBlockierung[1]),
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetShunt =
            {
                Convert.ToByte(PräShunt[0]),
                Convert.ToByte(PräShunt[1]),
                EMPTY_MASK,
                EOSET
            };	
	
        public static byte[] arSetLadeteil =
            {
                Convert.ToByte(PräLadeteil[0]),
                Convert.ToByte(PräLadeteil[1]),
                EMPTY_MASK,
                EOSET
            };

        /// <summary>
        /// Capacity is three ASCII digits that default to '000' instead of 0x80 markers.
        /// WrNEAPassword also takes this template's prefix and terminator.
        /// </summary>
        public static byte[] arSetKapazität =
            {
                Convert.ToByte(PräKapazität[0]), 
                Convert.ToByte(PräKapazität[1]),
                ASCII_NULL,
                ASCII_NULL,
                ASCII_NULL,
                EOSET
            };

        public static byte[] arSetZielortBat =
            {
                Convert.ToByte(PräZielortBat[0]),
                Convert.ToByte(PräZielortBat[1]),
                EOSET
            };

        public static byte[] arSetUmschaltzeit =
            {
                Convert.ToByte(PräUmschaltzeit[0]), 
                Convert.ToByte(PräUmschaltzeit[1]),
                EMPTY_MASK,
                EOSET
            };

        /// <summary>
        /// Text template for the UTC string written by WrUTC.
        /// </summary>
        public static byte[] arSetUTC =
            {
                Convert.ToByte(PräUTC[0]), 
                Convert.ToByte(PräUTC[1]),
                EOSET
            };

        public static byte[] arSetKontakt1 =
            {
                Convert.ToByte(PräKontakt1[0]),
                Convert.ToByte(PräKontakt1[1]),
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetKontakt2 =
            {
                Convert.ToByte(PräKontakt2[0]),
                Convert.ToByte(PräKontakt2[1]),
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetKontakt3 =
            {
                Convert.ToByte(PräKontakt3[0]),
                Convert.ToByte(PräKontakt3[1]),
                EMPTY_MASK,
                EOSET
            };
        public static byte[] arSetKontakt4 =
            {
                Convert.ToByte(PräKontakt4[0]),
                Convert.ToByte(PräKontakt4[1]),
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetKontakt5 =
            {
                Convert.ToByte(PräKontakt5[0]),
                Convert.ToByte(PräKontakt5[1]),
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetLüftersteuerung =
            {
                PräLüftersteuerung[0],
                PräLüftersteuerung[1],
                EMPTY_MASK,
                EMPTY_MASK,
                EOSET
            };

        public static byte[] arSetDHCP =
            {
                PräDHCP[0],
                PräDHCP[1],
                EOSET
            };

        public static byte[] arSetIPNummer =
            {
                PräIPNummer[0],
                PräIPNummer[1],
                EOSET
            };

        public static byte[] arSetSubnet =
            {
                PräSubnet[0],
                PräSubnet[1],
                EOSET
            };

        public static byte[] arSetGateway =
            {
                PräGateway[0],
                PräGateway[1],
                EOSET
            };

        public static byte[] arSetHtmlLink =
            {
                PräHtmlLink[0],
                PräHtmlLink[1],
                EOSET
            };

        /// <summary>
        /// Three option bytes, filled bit by bit by the WrOptionsBlock overloads.
        /// </summary>
        public static byte[] arSetOptionen = { 
            PräOptionen[0],
            PräOptionen[1],
            EMPTY_MASK,                                 // Option1
            EMPTY_MASK,                                 // Option2
            EMPTY_MASK,                                 // Option3
            EOSET };

        /// <summary>
        /// Line-type template with three data bytes, filled by WrLine.
        /// </summary>
        public static byte[] arSetLines  =
            {
                Convert.ToByte(PräLines[0]),
                Convert.ToByte(PräLines[1]),
                EMPTY_MASK,
                EMPTY_MASK,
                EMPTY_MASK,
                EOSET
            };

        /// <summary>
        /// Only the first two bytes are checked. If the first set has another prefix, a new
        /// identification set goes to index 0, shifting everything else, including a set placed at
        /// index 4 by WrTyp, four bytes to the right.
        /// </summary>
        public void WrKennung()
        {
            //Kennung-SET steht nach Init() schon an 1-4, nur einfügen, wenn es dort fehlt
            if (aL.Count < 2 || aL[0] != PräKennung[0] || aL[1] != PräKennung[1])
                aL.InsertRange(0,arSetKennung);
        }

        /// <summary>
        /// Writes the configuration version text as an '8','G' set. An empty string yields only
        /// '8','G',0x09.
        /// </summary>
        public void WrVersKonfig8G(String KonfigVersionsString)
        {
            String str;

            // Keeps the first 128 UTF-16 characters. The limit counts characters, not bytes, so
            // after UTF-8 encoding non-ASCII text can exceed 128 bytes.
            if (KonfigVersionsString.Length > 128)
            {
                str = KonfigVersionsString.Remove(128);
            }
            else
            {
                str = String.Copy(KonfigVersionsString);
            }
            byte[] daten = Encoding.UTF8.GetBytes(str);
            // Size is the 3-byte template plus the encoded text. For "1.2" that is 6 bytes:
            // '8','G','1','.','2',0x09.
            byte[] tmp = new byte[arSetVersKonfig8g.Length + daten.Length];

            arSetVersKonfig8g.CopyTo(tmp, 0);
            // The text starts at index 2 and overwrites the template's EOSET, which the next line
            // puts back at the end.
            daten.CopyTo(tmp, 2);
            // The index comes from arSetZielort.Length - 1, which is 2. Both templates are three
            // bytes long, so the byte read is arSetVersKonfig8g's EOSET.
            tmp[tmp.Length - 1] = arSetVersKonfig8g[arSetZielort.Length - 1];

            //insert vor EOL
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Unlike the other setters, this one does not insert before EOL. It inserts at index 4,
        /// directly behind the four-byte identification set the constructor placed at 0 to 3, so
        /// the type set ends up in front of every set written so far.
        /// </summary>
        public void WrTyp(byte Typ)
        {
            // Copy first. ORing into the shared static template would leave the value in it for
            // every later line.
            byte[] tmp = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(tmp, 0);
            // The type is ORed into the 0x80 placeholder; type 3 gives 0x83.
            tmp[2] |= Typ;

            // Insert hinter Kennung
            aL.InsertRange(4, tmp);
        }
        /// <summary>
        /// Same single-byte pattern as most setters: copy, OR into the placeholder, insert before
        /// EOL. eLineTyp.Gerät is 0, so passing it leaves the byte at 0x80.
        /// </summary>
        public void WrStTeil(byte Typ)
        {
            byte[] tmp = new byte[arSetStTeil.Length];
            arSetStTeil.CopyTo(tmp, 0);
            tmp[2] |= Typ;

            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Fills both data bytes of one 'A','G' set. WrAdresse and WrAnlagenNr write the same kind
        /// of set with one byte left at 0x80, so calling both produces two separate sets rather
        /// than one combined set.
        /// </summary>
        public void WrAdrAnlage(byte Dat1, byte Dat2)
        {
            byte[] tmp = new byte[arSetAdrAnlage.Length];
            arSetAdrAnlage.CopyTo(tmp, 0);
            tmp[2] |= Dat1;
            tmp[3] |= Dat2;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrAdresse(byte Dat1)
        {
            byte[] tmp = new byte[arSetAdrAnlage.Length];
            arSetAdrAnlage.CopyTo(tmp, 0);
            tmp[2] |= Dat1;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrAnlagenNr(byte Dat2)
        {
            byte[] tmp = new byte[arSetAdrAnlage.Length];
            arSetAdrAnlage.CopyTo(tmp, 0);
            tmp[3] |= Dat2;
            aL.InsertRange(aL.Count - 1, tmp);
        }
 
        /// <summary>
        /// The encoding depends on the global device configuration: UTF-8 for CLS_Fusion, and
        /// Encoding.Default otherwise, including when no configuration is set. The array is sized
        /// from the encoded byte count, so multi-byte characters fit.
        /// </summary>
        public void WrZielort(String strZielort)
        {
            byte[] sBytes;
            if (GlobalVar.DeviceKonfiguration != null)
            {
                if (GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CLS_Fusion)
                    sBytes = Encoding.UTF8.GetBytes(strZielort); // Muss UFT8 sein für äöÖüÜß etc.
                else
                    sBytes = Encoding.Default.GetBytes(strZielort);
            }
            else
                sBytes = Encoding.Default.GetBytes(strZielort);
            byte[] tmp = new byte[arSetZielort.Length + sBytes.Length];
            arSetZielort.CopyTo(tmp, 0);
            sBytes.CopyTo(tmp, 2);
            // The text overwrote the template terminator at index 2; this restores EOSET at the
            // end.
            tmp[tmp.Length - 1] = arSetZielort[arSetZielort.Length - 1];
            //insert vor EOL
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Only the number of lines is used, not their contents. Slot i receives the ASCII digit
        /// for i + 1, assigned rather than ORed, so bit 7 is cleared there, while the second byte
        /// of each pair stays 0x80. Two lines give 'E','G','1',0x80,'2',0x80,0x80,0x80,0x09.
        /// </summary>
        public void WrLineBelegung(CLine[] lines)
        {
            byte[] tmp = new byte[arSetPlatzBelegung.Length];
            arSetPlatzBelegung.CopyTo(tmp, 0);

            int counter = 0;

            // The template has three slot pairs, so it holds up to three lines. A fourth line
            // would write its digit onto the EOSET at index 8.
            for( int i = 0; i < lines.Length; i++ )
            {
               // 48 is ASCII '0', so i = 0 writes '1' and i = 2 writes '3'.
               tmp[2 + counter] = Convert.ToByte(48 + i + 1); 
               counter = counter + 2;
            }

            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Marks one slot: the line number is ORed into the first data byte and bit 0 into the
        /// second, which therefore reads 0x81.
        /// </summary>
        public void WrLineBelegt(byte line)
        {
            byte[] tmp = new byte[arSetBelegung.Length];
            arSetBelegung.CopyTo(tmp, 0);
            tmp[2] |= line;
            tmp[3] |= 0x01;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Uses the three-byte template arSetFTCPS, not the four-byte arSetFT that WrFT_CLS_Style
        /// fills.
        /// </summary>
        public void WrFT(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] tmp = new byte[arSetFTCPS.Length];
            arSetFTCPS.CopyTo(tmp, 0);
            tmp[2] |= Dat1;
            tmp[3] |= Dat2;
            tmp[4] |= Dat3;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Dat1 and Dat2 go into bytes 2 and 3. Byte 4 stays 0x80, and Dat3 is a list of bit
        /// numbers collected into byte 5.
        /// </summary>
        public void WrFT_CLS_Style(byte Dat1, byte Dat2, List<byte> Dat3)
        {
            byte[] tmp = new byte[arSetFT.Length];
            arSetFT.CopyTo(tmp, 0);
            tmp[2] |= Dat1;
            tmp[3] |= Dat2;
            foreach (byte bit in Dat3)
            {
                // Bit numbers above 6 are skipped, so the list can never reach bit 7, the
                // placeholder marker. {0, 2} gives 0x80 | 0x01 | 0x04 = 0x85, and duplicate
                // entries change nothing because of the OR.
                if (bit <= 6)
                    tmp[5] |= (byte)(1 << bit);
            }
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// ByteString sendet Standardangaben für Federtest.
        /// </summary>
        public void WrBT(byte Dat1, byte Dat2, byte Dat3, byte Dat4)
        {
            byte[] tmp = new byte[arSetBT.Length];
            arSetBT.CopyTo(tmp, 0);
            // Four data bytes at indices 2 to 5, each keeping its 0x80 marker bit.
            tmp[2] |= Dat1;
            tmp[3] |= Dat2;
            tmp[4] |= Dat3;
            tmp[5] |= Dat4;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// ByteString sendet Standardangaben für CLS Fusion, da hier noch Felder zum einstellen sind.
        /// - Anzahl Starts
        /// - Feder geschafft = true
        /// - Länge des FRD in Minuten
        /// - Pause zwischen Starts unlimitiert, also -1
        /// - Pause zwischen FRD unlimiteirt, also -1
        /// </summary>
        /// <param name="Dat1">Fernscalter Normalbetrieb</param>
        /// <param name="Dat2">Fernscalter CLSFusion DIP, Wert 0 oder 1</param>
        /// <param name="Dat3">Anzahl Starts Lesebits = b 00000X XX, Schreibbits abcd e000, abcd= Anzahl FRD, e= Test ST auch Feder true</param>
        /// <param name="Dat4">Dauer des Fernruehrbetriebes 1-255min</param>
        /// <param name="Dat5">Pause zwischen den Starts 1s bis 255s, wenn 0 dann unbegrenzt</param>
        public void WrBT_TFT(byte Dat1, byte Dat2, byte Dat3, byte Dat4, byte Dat5)
        {
            // This five-argument form leaves the sixth data byte, index 7, at 0x80. The
            // six-argument overload below fills that byte as well.
            byte[] tmp = new byte[arSetBT_TFT.Length];
            arSetBT_TFT.CopyTo(tmp, 0);
            tmp[2] |= Dat1;
            tmp[3] |= Dat2;
            tmp[4] |= Dat3;
            tmp[5] |= Dat4;
            tmp[6] |= Dat5;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Same as the five-argument form, plus Dat6 ORed into index 7, so all six data bytes are
        /// filled.
        /// </summary>
        public void WrBT_TFT(byte Dat1, byte Dat2, byte Dat3, byte Dat4, byte Dat5, byte Dat6)
        {
            byte[] tmp = new byte[arSetBT_TFT.Length];
            arSetBT_TFT.CopyTo(tmp, 0);
            tmp[2] |= Dat1;
            tmp[3] |= Dat2;
            tmp[4] |= Dat3;
            tmp[5] |= Dat4;
            tmp[6] |= Dat5;
            tmp[7] |= Dat6;
            aL.InsertRange(aL.Count - 1, tmp);
        }
        /// <summary>
        /// Für alte CLS mit Transferparameter von 27 ByteTelegrammlänge = 2
        /// </summary>
        public void WrFTOld()
        {
            // Fixed content: the single data byte is ORed with 1 and so is always 0x81.
            byte[] tmp = new byte[arSetFTOld.Length];
            arSetFTOld.CopyTo(tmp, 0);
            tmp[2] |= 0x01;
            aL.InsertRange(aL.Count - 1, tmp);
        }
        /// <summary>
        /// Für alte CLS mit Transferparameter von 27 ByteTelegrammlänge = 2 Manuelle Test Freigabe
        /// </summary>
        public void WrBTOld()
        {
            // Like WrFTOld but with the 'W','G' prefix. The data byte is always 0x81.
            byte[] tmp = new byte[arSetBTOld.Length];

            arSetBTOld.CopyTo(tmp, 0);

            tmp[2] |= 0x01;

            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrSprache(byte Dat1)
        {
            // One-byte setter. The language code is ORed into the 0x80 placeholder.
            byte[] tmp = new byte[arSetSprache.Length];
            arSetSprache.CopyTo(tmp, 0);
            tmp[2] |= Dat1;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// The array is sized by character count while the bytes come from Encoding.Default, so the
        /// copy fits only when that encoding yields one byte per character. For n characters the
        /// text fills indices 2 to n + 1, and EOSET goes to index n + 2. An empty string gives
        /// 'S','G',0x09.
        /// </summary>
        public void WrSerienNr(String strSerienNr)
        {
            byte[] tmp = new byte[arSetSerienNr.Length + strSerienNr.Length];
            arSetSerienNr.CopyTo(tmp, 0);
            Encoding encoding = Encoding.Default;
            encoding.GetBytes(strSerienNr).CopyTo(tmp, 2);
            tmp[tmp.Length - 1] = arSetSerienNr[arSetSerienNr.Length - 1];
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrFernschalter(byte Dat)
        {
            byte[] tmp = new byte[arSetFernschalter.Length];
            arSetFernschalter.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Builds the same 'D','G' byte from flags: bit 0, 0x10 and 0x20. All three true give 0x80
        /// | 0x31 = 0xB1, and all false leave 0x80.
        /// </summary>
        public void WrFernschalter(bool fS, bool centralLight, bool centralDim)
        {
            byte[] tmp = new byte[arSetFernschalter.Length];
            arSetFernschalter.CopyTo(tmp, 0);
            if (fS)
                tmp[2] |= 0x01;
            if (centralLight)
                tmp[2] |= 0x10;
            if (centralDim)
                tmp[2] |= 0x20;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrStromschleife(byte Dat)
        {
            byte[] tmp = new byte[arSetStromschleife.Length];
            arSetStromschleife.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrHandrück(byte Dat)
        {
            byte[] tmp = new byte[arSetHandrück.Length];
            arSetHandrück.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrNachlNotlicht(byte Dat)
        {
            byte[] tmp = new byte[arSetNachlNotlicht.Length];
            arSetNachlNotlicht.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrBlockierung(byte Dat)
        {
            byte[] tmp = new byte[arSetBlockierung.Length];
            arSetBlockierung.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrShunt(byte Dat)
        {
            byte[] tmp = new byte[arSetShunt.Length];
            arSetShunt.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }
        public void WrLadeteil(byte Dat)
        {
            byte[] tmp = new byte[arSetLadeteil.Length];
            arSetLadeteil.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Right-aligns the string in the three digit positions, filling from its last character
        /// backwards. "75" becomes '0','7','5', and an empty string leaves '000'. Each char is cast
        /// to a byte, so only its low byte is kept.
        /// </summary>
        public void WrKapazität(String strKapa)
        {
            byte[] tmp = new byte[arSetKapazität.Length];
            arSetKapazität.CopyTo(tmp, 0);

            // Index is 4 - i, so the first three characters from the right land on indices 4, 3
            // and 2. A fourth character would reach index 1, the 'G' of the prefix.
            for (int i = 0; i < strKapa.Length; i++)
            {
                tmp[arSetKapazität.Length - 2 - i] = (byte)(strKapa[strKapa.Length - 1 - i]);
            }
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrKapazitätNEW(int capacity, int batteryCount, int strandCount)
        {
            byte[] tmp = new byte[arSetKapazität.Length];
            arSetKapazität.CopyTo(tmp, 0);
        }

        public void WrZielortBat(String ZielortBat)
        {
            // Sized by character count, as in WrSerienNr. The terminator written at the end is
            // read from arSetZielort at index 2, which holds EOSET.
            byte[] tmp = new byte[arSetZielortBat.Length + ZielortBat.Length];

            arSetZielortBat.CopyTo(tmp, 0);
            Encoding encoding = Encoding.Default;
            encoding.GetBytes(ZielortBat).CopyTo(tmp, 2); // Für UFT8 Sonderzeichen hat man hier ein Problem du 
            // die Anzahl der Bytes und Zeichen nicht gleich sind
            tmp[tmp.Length - 1] = arSetZielort[arSetZielortBat.Length - 1];

            //insert vor EOL
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Reuses the capacity prefix 'Y','G' but not its digits. The length is 6 - 3 + password
        /// length: prefix, password bytes, EOSET. "abc" gives 'Y','G','a','b','c',0x09, and an
        /// empty password gives 'Y','G',0x09.
        /// </summary>
        public void WrNEAPassword(String password)
        {
            byte[] tmp = new byte[arSetKapazität.Length - 3 + password.Length];

            // Copies only the two prefix bytes; the '000' digits of the template are left out.
            Array.Copy(arSetKapazität, tmp, 2);
            Encoding encoding = Encoding.Default;
            encoding.GetBytes(password).CopyTo(tmp, 2);
            tmp[tmp.Length - 1] = arSetKapazität[arSetKapazität.Length - 1];

            //insert vor EOL
            aL.InsertRange(aL.Count - 1, tmp);

        }

        public void WrUmschaltzeit(byte Dat)
        {
            byte[] tmp = new byte[arSetUmschaltzeit.Length];
            arSetUmschaltzeit.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }
        /// <summary>
        /// Text set built like WrZielortBat: sized by character count, with the terminator taken
        /// from arSetZielort at index 2, which is EOSET.
        /// </summary>
        public void WrUTC(String  UTCstr)
        {
            byte[] tmp = new byte[arSetUTC.Length + UTCstr.Length];

            arSetUTC.CopyTo(tmp, 0);
            Encoding encoding = Encoding.Default;
            encoding.GetBytes(UTCstr).CopyTo(tmp, 2);
            tmp[tmp.Length - 1] = arSetZielort[arSetUTC.Length - 1];

            //insert vor EOL
            aL.InsertRange(aL.Count - 1, tmp);

        }

        public void WrKontakt1(byte Dat)
        {
            byte[] tmp = new byte[arSetKontakt1.Length];
            arSetKontakt1.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrKontakt2(byte Dat)
        {
            byte[] tmp = new byte[arSetKontakt2.Length];
            arSetKontakt2.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrKontakt3(byte Dat)
        {
            byte[] tmp = new byte[arSetKontakt3.Length];
            arSetKontakt3.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Packs seventeen flags into the three option bytes at indices 2, 3 and 4: seven each into
        /// the first two bytes (bits 0 to 6) and three into the third. No flag touches bit 7, so
        /// each byte keeps its 0x80 marker.
        /// </summary>
        public void WrOptionsBlock(bool modbus, bool kty, bool sensoren, bool DPUEIB3, bool RTGA, bool SLUEShuntTest, bool DPUEasLSA,
                                   bool HRSDPUE, bool RTGBaud300, bool DERLSACloser, bool PWBackendWeb, bool RTGCLSMTB, bool diskDrive, bool eventPrinter,
                                   bool WebPassword, bool ModbusAdrIgnore, bool FTStartWithBlock)
        {
            byte[] tmp = new byte[arSetOptionen.Length];
            arSetOptionen.CopyTo(tmp, 0);
            if (modbus)
                tmp[2] |= 0x01;            // Option1 bit 0 aktiviert das Modbus
            if (kty)
                tmp[2] |= 0x02;           // Option1 bit 1 bitaktiviert das KTY
            if (sensoren)
                tmp[2] |= 0x04;            // Option1 bit 2 bitaktiviert die Sensorik im Raum RTGA
            if (DPUEIB3)
                tmp[2] |= 0x08;             // falls DPUEIB3 aktiv, muss diese BIT im TAS gesetzt sein !!!
            if (RTGA)
                tmp[2] |= 0x10;                // aktiviert den RTGA als polling
            if (SLUEShuntTest)
                tmp[2] |= 0x20; //aktiviert die Shuntung bzw. Anregelung der SLUEs bei Funktionstest über GO_FT
            if (DPUEasLSA)
                tmp[2] |= 0x40;  // Entfernung zwischen den Gruppenindikatoren und 8er wird jetzt von der DPUE kommuniziert
            if (HRSDPUE)
                tmp[3] |= 0x01; // HRS DPUE
            if (RTGBaud300)
                tmp[3] |= 0x02; // Bootloadingrate
            if (DERLSACloser)
                tmp[3] |= 0x04; // Kontakte bei jedem Angelegen wieder schließen DER
            if (PWBackendWeb)
                tmp[3] |= 0x08; // Passworteingabe im Web 
            if (RTGCLSMTB)
                tmp[3] |= 0x10; // RTGCLSMTB since 1.13m
            if (diskDrive)
                tmp[3] |= 0x20;
            if (eventPrinter)
                tmp[3] |= 0x40;
            // Inverted logic: bits 0 and 1 of the third byte are set when WebPassword or
            // ModbusAdrIgnore is false. With every flag false the three bytes are 0x80, 0x80,
            // 0x83.
            if (!WebPassword)
                tmp[4] |= 0x01;
            if (!ModbusAdrIgnore)
                tmp[4] |= 0x02;
            if (FTStartWithBlock)
                tmp[4] |= 0x04;
            aL.InsertRange(aL.Count - 1, tmp);
        }
        /// <summary>
        /// Assigns instead of ORing, so the 0x80 marker remains only if the caller includes bit 7
        /// in each byte.
        /// </summary>
        public void WrOptionsBlock(byte byte1, byte byte2, byte byte3)
        {
            byte[] tmp = new byte[arSetOptionen.Length];
            arSetOptionen.CopyTo(tmp, 0);
            tmp[2] = byte1;
            tmp[3] = byte2;
            tmp[4] = byte3;
            aL.InsertRange(aL.Count - 1, tmp);
        }
        /// <summary>
        /// Short form: the first option byte gets the modbus bit plus one monitoring bit, 0x02 for
        /// KTY or 0x04 for Switch. Any other EBatteryMonitoringType value adds no bit, and the
        /// second and third bytes stay 0x80.
        /// </summary>
        public void WrOptionsBlock(bool modbus, EBatteryMonitoringType bType)
        {
            byte[] tmp = new byte[arSetOptionen.Length];
            arSetOptionen.CopyTo(tmp, 0);
            if (modbus)
                tmp[2] |= 0x01;            // Option1 bit 0 aktiviert das Modbus
            switch (bType)
            {
                case TypeDictionary.EBatteryMonitoringType.KTY:
                    tmp[2] |= 0x02;           // Option1 bit 1 aktiviert das KTY
                    break;
                case TypeDictionary.EBatteryMonitoringType.Switch:
                    tmp[2] |= 0x04;           // Option1 bit 2 aktiviert die Schalter
                    break;
            }
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrKontakt4(byte Dat)
        {
            byte[] tmp = new byte[arSetKontakt4.Length];
            arSetKontakt4.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrKontakt5(byte Dat)
        {
            byte[] tmp = new byte[arSetKontakt5.Length];
            arSetKontakt5.CopyTo(tmp, 0);
            tmp[2] |= Dat;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Two data bytes; Dat1 and Dat2 are ORed into indices 2 and 3.
        /// </summary>
        public void WrLüftersteuerung(byte Dat1, byte Dat2)
        {
            byte[] tmp = new byte[arSetLüftersteuerung.Length];
            arSetLüftersteuerung.CopyTo(tmp, 0);
            tmp[2] |= Dat1;
            tmp[3] |= Dat2;

            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Text set encoded with Encoding.Default and sized by character count, like WrSerienNr.
        /// Its terminator comes from arSetDHCP itself.
        /// </summary>
        public void WrDHCP(String strDHCP)
        {
            byte[] tmp = new byte[arSetDHCP.Length + strDHCP.Length];
            arSetDHCP.CopyTo(tmp, 0);
            Encoding encoding = Encoding.Default;
            encoding.GetBytes(strDHCP).CopyTo(tmp, 2);
            tmp[tmp.Length - 1] = arSetDHCP[arSetDHCP.Length - 1];
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Delegates to the string overload using the address's text form, which is dotted decimal
        /// for IPv4.
        /// </summary>
        public void WrIPNummer(System.Net.IPAddress IP)
        {
            WrIPNummer(IP.ToString());
        }

        public void WrIPNummer(String strIP)
        {
            byte[] tmp = new byte[arSetIPNummer.Length + strIP.Length];
            arSetIPNummer.CopyTo(tmp, 0);

            Encoding encoding = Encoding.ASCII;
            encoding.GetBytes(strIP).CopyTo(tmp, 2);
            tmp[tmp.Length - 1] = EOSET;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrIPNummer(byte IP_HighByte, byte IP_MidByteHigh, byte IP_MidByteLow, byte IP_LowByte)
        {
            String str_IP_HighByte;
            String str_IP_MidByteHigh;
            String str_IP_MidByteLow;
            String str_IP_LowByte;
            byte b_IP_HighByte;
            byte b_IP_MidByteHigh;
            byte b_IP_MidByteLow;
            byte b_IP_LowByte;

            str_IP_HighByte = String.Format("{0:d}", IP_HighByte);
            str_IP_MidByteHigh = String.Format("{0:d}", IP_MidByteHigh);
            str_IP_MidByteLow = String.Format("{0:d}", IP_MidByteLow);
            str_IP_LowByte = String.Format("{0:d}", IP_LowByte);

            byte[] tmp = new byte[arSetIPNummer.Length + str_IP_HighByte.Length + ".".Length
                + str_IP_MidByteHigh.Length + ".".Length
                + str_IP_MidByteLow.Length + ".".Length
                + str_IP_LowByte.Length];

            arSetIPNummer.CopyTo(tmp, 0);
            // Text starts at index 2, over the template's EOSET. i then advances once per written
            // byte and ends on the last index, where EOSET goes.
            int i = 2;
            for (int z = 0; z < str_IP_HighByte.Length; z++)
            {
                // The formatted text consists of ASCII digits, so casting each char to a byte
                // gives its exact code.
                b_IP_HighByte = (byte)str_IP_HighByte[z];
                tmp[i++] = b_IP_HighByte;
            }
            tmp[i++] = 0x2E; // 0x2E = 46 = Punkt
            for (int z = 0; z < str_IP_MidByteHigh.Length; z++)
            {
                b_IP_MidByteHigh = (byte)str_IP_MidByteHigh[z];
                tmp[i++] = b_IP_MidByteHigh;
            }
            tmp[i++] = 0x2E; // 0x2E = 46 = Punkt
            for (int z = 0; z < str_IP_MidByteLow.Length; z++)
            {
                b_IP_MidByteLow = (byte)str_IP_MidByteLow[z];
                tmp[i++] = b_IP_MidByteLow;
            }
            tmp[i++] = 0x2E; // 0x2E = 46 = Punkt
            for (int z = 0; z < str_IP_LowByte.Length; z++)
            {
                b_IP_LowByte = (byte)str_IP_LowByte[z];
                tmp[i++] = b_IP_LowByte;
            }
            tmp[i] = EOSET;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrSubnet( System.Net.IPAddress SubNetIP)
        {
            // Delegates to the string overload, which writes the mask with the 'O','G' prefix.
            WrSubnet(SubNetIP.ToString());
        }

        /// <summary>
        /// Same as the string form of WrIPNummer, but under the prefix 'O','G'.
        /// </summary>
        public void WrSubnet(String strSubNet)
        {
            byte[] tmp = new byte[arSetSubnet.Length + strSubNet.Length];
            arSetSubnet.CopyTo(tmp, 0);

            Encoding encoding = Encoding.ASCII;
            encoding.GetBytes(strSubNet).CopyTo(tmp, 2);
            tmp[tmp.Length - 1] = EOSET;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrSubnet(byte Subnet_HighByte, byte Subnet_MidByteHigh, byte Subnet_MidByteLow, byte Subnet_LowByte)
        {
            String str_Subnet_HighByte;
            String str_Subnet_MidByteHigh;
            String str_Subnet_MidByteLow;
            String str_Subnet_LowByte;
            byte b_Subnet_HighByte;
            byte b_Subnet_MidByteHigh;
            byte b_Subnet_MidByteLow;
            byte b_Subnet_LowByte;

            str_Subnet_HighByte = String.Format("{0:d}", Subnet_HighByte);
            str_Subnet_MidByteHigh = String.Format("{0:d}", Subnet_MidByteHigh);
            str_Subnet_MidByteLow = String.Format("{0:d}", Subnet_MidByteLow);
            str_Subnet_LowByte = String.Format("{0:d}", Subnet_LowByte);

            byte[] tmp = new byte[arSetSubnet.Length + str_Subnet_HighByte.Length + ".".Length +
                str_Subnet_MidByteHigh.Length + ".".Length +
                str_Subnet_MidByteLow.Length + ".".Length +
                str_Subnet_LowByte.Length];

            arSetSubnet.CopyTo(tmp, 0);
            int i = 2;
            for ( int z = 0; z < str_Subnet_HighByte.Length; z++)
            {
                b_Subnet_HighByte = (byte)str_Subnet_HighByte[z];
                tmp[i++] = b_Subnet_HighByte;
            }
            tmp[i++] = 0x2E; // 0x2E = 46 = Punkt
            for (int z = 0; z < str_Subnet_MidByteHigh.Length; z++)
            {
                b_Subnet_MidByteHigh = (byte)str_Subnet_MidByteHigh[z];
                tmp[i++] = b_Subnet_MidByteHigh;
            }
            tmp[i++] = 0x2E; // 0x2E = 46 = Punkt
            for (int z = 0; z < str_Subnet_MidByteLow.Length; z++)
            {
                b_Subnet_MidByteLow = (byte)str_Subnet_MidByteLow[z];
                tmp[i++] = b_Subnet_MidByteLow;
            }
            tmp[i++] = 0x2E; // 0x2E = 46 = Punkt
            for (int z = 0; z < str_Subnet_LowByte.Length; z++)
            {
                b_Subnet_LowByte = (byte)str_Subnet_LowByte[z];
                tmp[i++] = b_Subnet_LowByte;
            }
            tmp[i] = EOSET;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrGateway(System.Net.IPAddress Gateway)
        {
            // Delegates to the string overload, which writes the address with the 'G','G' prefix.
            WrGateway(Gateway.ToString());
        }
        public void WrGateway(String strGateway)
        {

            // Sized by character count; ASCII encoding guarantees the encoded text fits.
            byte[] tmp = new byte[arSetGateway.Length + strGateway.Length];
            arSetGateway.CopyTo(tmp, 0);

            Encoding encoding = Encoding.ASCII;
            encoding.GetBytes(strGateway).CopyTo(tmp, 2);
            tmp[tmp.Length - 1] = EOSET;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        public void WrGateway(byte Gateway_HighByte, byte Gateway_MidByteHigh, byte Gateway_MidByteLow, byte Gateway_LowByte)
        {
            String str_Gateway_HighByte;
            String str_Gateway_MidByteHigh;
            String str_Gateway_MidByteLow;
            String str_Gateway_LowByte;
            byte b_Gateway_HighByte;
            byte b_Gateway_MidByteHigh;
            byte b_Gateway_MidByteLow;
            byte b_Gateway_LowByte;

            str_Gateway_HighByte = String.Format("{0:d}", Gateway_HighByte);
            str_Gateway_MidByteHigh = String.Format("{0:d}", Gateway_MidByteHigh);
            str_Gateway_MidByteLow = String.Format("{0:d}", Gateway_MidByteLow);
            str_Gateway_LowByte = String.Format("{0:d}", Gateway_LowByte);

            byte[] tmp = new byte[arSetGateway.Length + str_Gateway_HighByte.Length + ".".Length
                + str_Gateway_MidByteHigh.Length + ".".Length
                + str_Gateway_MidByteLow.Length + ".".Length
                + str_Gateway_LowByte.Length];

            arSetGateway.CopyTo(tmp, 0);
            int i = 2;
            for (int z = 0; z < str_Gateway_HighByte.Length; z++)
            {
                b_Gateway_HighByte = (byte)str_Gateway_HighByte[z];
                tmp[i++] = b_Gateway_HighByte;
            }
            tmp[i++] = 0x2E; // 0x2E = 46 = Punkt
            for (int z = 0; z < str_Gateway_MidByteHigh.Length; z++)
            {
                b_Gateway_MidByteHigh = (byte)str_Gateway_MidByteHigh[z];
                tmp[i++] = b_Gateway_MidByteHigh;
            }
            tmp[i++] = 0x2E; // 0x2E = 46 = Punkt
            for (int z = 0; z < str_Gateway_MidByteLow.Length; z++)
            {
                b_Gateway_MidByteLow = (byte)str_Gateway_MidByteLow[z];
                tmp[i++] = b_Gateway_MidByteLow;
            }
            tmp[i++] = 0x2E; // 0x2E = 46 = Punkt
            for (int z = 0; z < str_Gateway_LowByte.Length; z++)
            {
                b_Gateway_LowByte = (byte)str_Gateway_LowByte[z];
                tmp[i++] = b_Gateway_LowByte;
            }
            tmp[i] = EOSET;
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Always UTF-8, and sized from the encoded byte count so non-ASCII text fits. The
        /// terminator is read from arSetZielort at index 2, which is EOSET.
        /// </summary>
        public void WrHtmlLink(String HtmlLink)
        {
            byte[] ucsBytes = Encoding.UTF8.GetBytes(HtmlLink); // Muss UFT8 sein für äöÖüÜß etc.
            byte[] tmp = new byte[arSetHtmlLink.Length + ucsBytes.Length];
            arSetHtmlLink.CopyTo(tmp, 0);
            ucsBytes.CopyTo(tmp, 2);
            tmp[tmp.Length - 1] = arSetZielort[arSetZielort.Length - 1];
            //insert vor EOL
            aL.InsertRange(aL.Count - 1, tmp);
        }

        /// <summary>
        /// Three type bytes ORed into the 'P','G' template: 1, 0, 2 give 0x81, 0x80, 0x82 before
        /// the EOSET.
        /// </summary>
        public void WrLine(byte typ1, byte typ2, byte typ3)
        {
            byte[] tmp = new byte[arSetLines.Length];
            arSetLines.CopyTo(tmp, 0);
            tmp[2] |= typ1;
            tmp[3] |= typ2;
            tmp[4] |= typ3;
            aL.InsertRange(aL.Count - 1, tmp);
        }
    }
}
