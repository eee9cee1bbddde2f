/*
 * Builds one line-L record as a byte list. The record starts with an identification set holding
 * the line number as two ASCII digits, followed by the data sets the Wr methods write, and ends
 * with an EOL byte. Each set is a two-byte prefix, its payload and an EOSET byte. Payload bytes
 * start as EMPTY_MASK and values are OR'd into them, either on a copy of a template or on the
 * template the Get methods return. The constructor runs Init first, so aL already ends with EOL
 * when a Wr method inserts its set just in front of that byte, which keeps sets in call order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Text;
using static CreatorT2.TypeDictionary;

namespace CreatorT2
{
    public class CLineL
    {
        //Zeilenende markieren
        public static byte EOL = 0X0A;
        /// <summary>
        /// Terminates every set; each template ends with it, and Wr methods that build a
        /// variable-length set put it back as the last byte.
        /// </summary>
        public static byte EOSET = 0X09;
        /// <summary>
        /// Default value of each unwritten payload byte; Wr methods OR their values into it, so a
        /// written byte keeps bit 7 set (0x80 | 0x05 = 0x85).
        /// </summary>
        public static byte EMPTY_MASK = 0X80;
        public static byte NULLBYTE = 0X00;
        /// <summary>
        /// The ASCII character '0', used to pad the digit fields of the identification and
        /// individual-address sets.
        /// </summary>
        public static byte ASCII_NULL = 0X30;

        //Zuordnungsvariablen für SetPrefix-Buchstaben
        public static byte[] PräKennungL = new byte[] {System.Convert.ToByte('K'), System.Convert.ToByte('L') };
        public static byte[] PräTyp = new byte[] {System.Convert.ToByte('T'), System.Convert.ToByte('L') };
        public static byte[] PräAktiv = new byte[] {System.Convert.ToByte('A'), System.Convert.ToByte('L') };
        public static byte[] PräZielort = new byte[] {System.Convert.ToByte('Z'), System.Convert.ToByte('L') };
        public static byte[] PräOption = new byte[] { System.Convert.ToByte('M'), System.Convert.ToByte('L') };
        public static byte[] PräSchaltungsart = new byte[] {System.Convert.ToByte('S'), System.Convert.ToByte('L') };

        /// <summary>
        /// The prefix bytes of these link and dim-value sets equal those of PräDERVerkn1 to
        /// PräDERVerkn6 below, though the arrays are separate objects.
        /// </summary>
        public static byte[] PräVerknüpfung1 = new byte[] { System.Convert.ToByte('1'), System.Convert.ToByte('L') };
        public static byte[] PräDimmwert1 = new byte[] {System.Convert.ToByte('2'), System.Convert.ToByte('L') };
        public static byte[] PräVerknüpfung2 = new byte[] {System.Convert.ToByte('3'), System.Convert.ToByte('L') };
        public static byte[] PräDimmwert2 = new byte[] { System.Convert.ToByte('4'), System.Convert.ToByte('L') };
        public static byte[] PräVerknüpfung3 = new byte[] {System.Convert.ToByte('5'), System.Convert.ToByte('L') };
        public static byte[] PräDimmwert3 = new byte[] { System.Convert.ToByte('6'), System.Convert.ToByte('L') };

        public static byte[] PräIndivAdr = new byte[] {System.Convert.ToByte('I'), System.Convert.ToByte('L') };

        
        //Zeilenzähler Zeile L
        public int LNr;
        

        //aktuelle Sets, Klartext
        public List<byte> aL = new List<byte>();

        /// <summary>
        /// Filled by InitReihenfolgeSets with the prefix arrays in their set order.
        /// </summary>
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        /// <summary>
        /// Identification template: prefix, two ASCII digits starting as '0','0', then EOSET; Init
        /// writes the line number into the digits of this instance's array.
        /// </summary>
        public byte[] arSetKennungL = new byte[] { System.Convert.ToByte( PräKennungL[0]), System.Convert.ToByte(PräKennungL[1]), ASCII_NULL, ASCII_NULL, EOSET };
        /// <summary>
        /// One payload byte at index 2; the active, switching-mode and three dim-value templates
        /// use the same four-byte layout.
        /// </summary>
        public byte[] arSetTyp = new byte[] { System.Convert.ToByte(PräTyp[0]), System.Convert.ToByte(PräTyp[1]), EMPTY_MASK, EOSET };
        public byte[] arSetAktiv = new byte[] { System.Convert.ToByte(PräAktiv[0]), System.Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET };
        /// <summary>
        /// Has no payload: WrZielort places the encoded text between the prefix and EOSET.
        /// </summary>
        public byte[] arSetZielort = new byte[] {System.Convert.ToByte(PräZielort[0]), System.Convert.ToByte(PräZielort[1]) , EOSET };
        /// <summary>
        /// Four payload bytes at indices 2 to 5, of which WrOption writes only indices 3 to 5.
        /// </summary>
        public byte[] arSetOption = new byte[] { System.Convert.ToByte(PräOption[0]), System.Convert.ToByte(PräOption[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetSchaltungsart = new byte[] { System.Convert.ToByte(PräSchaltungsart[0]), System.Convert.ToByte(PräSchaltungsart[1]), EMPTY_MASK, EOSET };

        /// <summary>
        /// Three payload bytes at indices 2 to 4, filled by WrVerknüpfung and WrVerknüpfung1 to 3.
        /// </summary>
        public byte[] arSetVerknüpfung1 = new byte[] { System.Convert.ToByte(PräVerknüpfung1[0]), System.Convert.ToByte(PräVerknüpfung1[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDimmwert1 = new byte[] { System.Convert.ToByte(PräDimmwert1[0]), System.Convert.ToByte(PräDimmwert1[1]), EMPTY_MASK, EOSET };
        public byte[] arSetVerknüpfung2 = new byte[] { System.Convert.ToByte(PräVerknüpfung2[0]), System.Convert.ToByte(PräVerknüpfung2[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDimmwert2 = new byte[] { System.Convert.ToByte(PräDimmwert2[0]), System.Convert.ToByte(PräDimmwert2[1]), EMPTY_MASK, EOSET };
        public byte[] arSetVerknüpfung3 = new byte[] { System.Convert.ToByte(PräVerknüpfung3[0]), System.Convert.ToByte(PräVerknüpfung3[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDimmwert3 = new byte[] { System.Convert.ToByte(PräDimmwert3[0]), System.Convert.ToByte(PräDimmwert3[1]), EMPTY_MASK, EOSET };

        /// <summary>
        /// Five ASCII digit positions at indices 2 to 6, pre-filled with '0' so a short address
        /// ends up left-padded.
        /// </summary>
        public byte[] arSetIndivAdr = new byte[] { System.Convert.ToByte(PräIndivAdr[0]), System.Convert.ToByte(PräIndivAdr[1]), ASCII_NULL, ASCII_NULL, ASCII_NULL, ASCII_NULL, ASCII_NULL, EOSET };

        /// <summary>
        /// Prefixes for the device link sets: '0' for the KKA set and '1' to '8' for the numbered
        /// ones.
        /// </summary>
        public static byte[] PräDERVerknKKA = new byte[] { System.Convert.ToByte('0'), System.Convert.ToByte('L') };
        public static byte[] PräDERVerkn1 = new byte[] {System.Convert.ToByte('1'), System.Convert.ToByte('L') };
        public static byte[] PräDERVerkn2 = new byte[] { System.Convert.ToByte('2'), System.Convert.ToByte('L') };
        public static byte[] PräDERVerkn3 = new byte[] { System.Convert.ToByte('3'), System.Convert.ToByte('L') };
        public static byte[] PräDERVerkn4 = new byte[] { System.Convert.ToByte('4'), System.Convert.ToByte('L') };
        public static byte[] PräDERVerkn5 = new byte[] {System.Convert.ToByte('5'), System.Convert.ToByte('L') };
        public static byte[] PräDERVerkn6 = new byte[] {System.Convert.ToByte('6'), System.Convert.ToByte('L') };
        public static byte[] PräDERVerkn7 = new byte[] { System.Convert.ToByte('7'), System.Convert.ToByte('L') };
        public static byte[] PräDERVerkn8 = new byte[] { System.Convert.ToByte('8'), System.Convert.ToByte('L') };

        /// <summary>
        /// Eight-byte form: prefix, five payload bytes at indices 2 to 6, then EOSET. Each new
        /// variant adds a sixth payload byte at index 7 and is filled by the six-data overloads.
        /// </summary>
        public byte[] arSetDERVerknKKA = new byte[] { System.Convert.ToByte(PräDERVerknKKA[0]), System.Convert.ToByte(PräDERVerknKKA[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDERVerknKKAnew = new byte[] { System.Convert.ToByte(PräDERVerknKKA[0]), System.Convert.ToByte(PräDERVerknKKA[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };   //Fusion

        public byte[] arSetDERVerkn1 = new byte[] { System.Convert.ToByte(PräDERVerkn1[0]), System.Convert.ToByte(PräDERVerkn1[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDERVerkn1new = new byte[] { System.Convert.ToByte(PräDERVerkn1[0]), System.Convert.ToByte(PräDERVerkn1[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };   //Fusion

        public byte[] arSetDERVerkn2 = new byte[] { System.Convert.ToByte(PräDERVerkn2[0]), System.Convert.ToByte(PräDERVerkn2[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDERVerkn2new = new byte[] { System.Convert.ToByte(PräDERVerkn2[0]), System.Convert.ToByte(PräDERVerkn2[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };   //Fusion

        public byte[] arSetDERVerkn3 = new byte[] { System.Convert.ToByte(PräDERVerkn3[0]), System.Convert.ToByte(PräDERVerkn3[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDERVerkn3new = new byte[] { System.Convert.ToByte(PräDERVerkn3[0]), System.Convert.ToByte(PräDERVerkn3[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };   //Fusion

        public byte[] arSetDERVerkn4 = new byte[] { System.Convert.ToByte(PräDERVerkn4[0]), System.Convert.ToByte(PräDERVerkn4[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDERVerkn4new = new byte[] { System.Convert.ToByte(PräDERVerkn4[0]), System.Convert.ToByte(PräDERVerkn4[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };   //Fusion

        public byte[] arSetDERVerkn5 = new byte[] { System.Convert.ToByte(PräDERVerkn5[0]), System.Convert.ToByte(PräDERVerkn5[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDERVerkn5new = new byte[] { System.Convert.ToByte(PräDERVerkn5[0]), System.Convert.ToByte(PräDERVerkn5[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };   //Fusion

        public byte[] arSetDERVerkn6 = new byte[] { System.Convert.ToByte(PräDERVerkn6[0]), System.Convert.ToByte(PräDERVerkn6[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDERVerkn6new = new byte[] { System.Convert.ToByte(PräDERVerkn6[0]), System.Convert.ToByte(PräDERVerkn6[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };   //Fusion

        public byte[] arSetDERVerkn7 = new byte[] { System.Convert.ToByte(PräDERVerkn7[0]), System.Convert.ToByte(PräDERVerkn7[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDERVerkn7new = new byte[] { System.Convert.ToByte(PräDERVerkn7[0]), System.Convert.ToByte(PräDERVerkn7[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };   //Fusion

        public byte[] arSetDERVerkn8 = new byte[] { System.Convert.ToByte(PräDERVerkn8[0]), System.Convert.ToByte(PräDERVerkn8[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };
        public byte[] arSetDERVerkn8new = new byte[] { System.Convert.ToByte(PräDERVerkn8[0]), System.Convert.ToByte(PräDERVerkn8[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET };   //Fusion

        /// <summary>
        /// Appends the prefix arrays in set order: identification, type, active, destination,
        /// switching mode, the three link/dim-value pairs, individual address, then the nine device
        /// link sets.
        /// </summary>
        public void InitReihenfolgeSets()
        {
            // Verknüpfungsteile
            ReihenfolgeSets.Add(PräKennungL);
            ReihenfolgeSets.Add(PräTyp);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräZielort);
            ReihenfolgeSets.Add(PräSchaltungsart);

            ReihenfolgeSets.Add(PräVerknüpfung1);
            ReihenfolgeSets.Add(PräDimmwert1);
            ReihenfolgeSets.Add(PräVerknüpfung2);
            ReihenfolgeSets.Add(PräDimmwert2);
            ReihenfolgeSets.Add(PräVerknüpfung3);
            ReihenfolgeSets.Add(PräDimmwert3);
            
            ReihenfolgeSets.Add(PräIndivAdr);

            ReihenfolgeSets.Add(PräDERVerknKKA);
            ReihenfolgeSets.Add(PräDERVerkn1);
            ReihenfolgeSets.Add(PräDERVerkn2);
            ReihenfolgeSets.Add(PräDERVerkn3);
            ReihenfolgeSets.Add(PräDERVerkn4);
            ReihenfolgeSets.Add(PräDERVerkn5);
            ReihenfolgeSets.Add(PräDERVerkn6);
            ReihenfolgeSets.Add(PräDERVerkn7);
            ReihenfolgeSets.Add(PräDERVerkn8);
        }

        /// <summary>
        /// LNr must be set before Init reads it. Init must also run before any Wr method, because
        /// those insert at aL.Count - 1, which is -1 on an empty list and would throw.
        /// </summary>
        public CLineL(int LNr)
        {
            this.LNr = LNr;
            InitReihenfolgeSets();
            Init();
        }

        /// <summary>
        /// Writes LNr as two ASCII digits. 7 leaves index 2 at '0' and gives '0','7', 12 gives
        /// '1','2', and for 100 or more only the first two digits are taken (123 gives '1','2'). It
        /// appends rather than replaces, so each call adds another identification set and EOL to
        /// aL.
        /// </summary>
        public void Init()
        {
            if (LNr < 10)
            {
                arSetKennungL[3] = (byte)LNr.ToString()[0];
            }
            else
            {
                arSetKennungL[2] = (byte)(LNr.ToString()[0]);
                arSetKennungL[3] = (byte)(LNr.ToString()[1]);
            }

            aL.AddRange(arSetKennungL);
            aL.Add(EOL);
        }

        public void WrTyp(byte Typ)
        {
            byte[] arSet = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(arSet, 0);
            arSet[2] |= Typ;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Same copy, OR and insert pattern as WrTyp, with the active value in byte 2.
        /// </summary>
        public void WrAktiv(byte Aktiv)
        {
            byte[] arSet = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSet, 0);
            arSet[2] |= Aktiv;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Encodes the destination text and wraps it as prefix, text bytes, EOSET.
        /// </summary>
        public void WrZielort(string strZielort)
        {
            string ZielOrt = strZielort;
            var bZielOrt = System.Text.Encoding.Default.GetBytes(ZielOrt);

            // Without a device configuration the text keeps its length and the Default encoding
            // chosen above.
            if (GlobalVar.DeviceKonfiguration != null)
            {
                if (GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CPS48)
                {
                    // CPS48 gets exactly 20 characters: shorter text is padded with spaces and
                    // longer text is cut.
                    ZielOrt = ZielOrt.PadRight(20).Substring(0, 20);
                }
                // Re-encodes after the padding: CLS_Fusion uses UTF-8 and every other device type
                // uses the Default code page.
                bZielOrt = (GlobalVar.DeviceKonfiguration.DeviceType == EDeviceType.CLS_Fusion) ? System.Text.Encoding.UTF8.GetBytes(ZielOrt) : System.Text.Encoding.Default.GetBytes(ZielOrt);   //Fusion
            }
            
            // Sized as the template's three bytes plus the text. Copying the text to index 2
            // overwrites the template's EOSET, which the following statement puts back at the end.
            // "Hall" gives the 7 bytes Z L H a l l 09, and an empty string gives Z L 09.
            byte[] arSet = new byte[arSetZielort.Length + bZielOrt.Length];
            arSetZielort.CopyTo(arSet, 0);
            bZielOrt.CopyTo(arSet, 2);
            arSet[arSet.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            aL.InsertRange((aL.Count - 1), arSet);
        }

        //schrittweise Überschreiben gemäß Vorgaben
        public void WrOption(byte shutdownDC, byte dimmDC, byte dimmShutdownDC)
        {
            // Template index 2 is never written and stays 0x80; shutdownDC goes to index 3 and
            // dimmDC to index 4.
            byte[] arSet = new byte[arSetOption.Length];
            arSetOption.CopyTo(arSet, 0);
            arSet[3] |= shutdownDC;
            arSet[4] |= dimmDC;
            // dimmShutdownDC is ignored while shutdownDC is 0, so (0, 5, 9) yields M L 80 80 85 80
            // 09.
            if (shutdownDC > 0)
                arSet[5] |= dimmShutdownDC;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        public void WrSchaltungsart(byte Schaltungsart)
        {
            byte[] arSet = new byte[arSetSchaltungsart.Length];
            arSetSchaltungsart.CopyTo(arSet, 0);
            arSet[2] |= Schaltungsart;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Selects the template for link 1 to 3 through GetVerkn_arSet and ORs the three data bytes
        /// into indices 2 to 4. For any other number the getter has already shown a message, and
        /// nothing is inserted.
        /// </summary>
        public void WrVerknüpfung(int verknNr, byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSet = GetVerkn_arSet(verknNr);
            if (arSet == null) return;

            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Same as WrVerknüpfung, but for the one-byte dim-value sets selected through
        /// GetDimmwertSet.
        /// </summary>
        public void WrDimmwert(int verknNr, byte value)
        {
            byte[] arSet = GetDimmwertSet(verknNr);
            if (arSet == null) return;

            arSet[2] |= value;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Fixed to link 1 and, unlike WrVerknüpfung, works on a copy of the template.
        /// </summary>
        public void WrVerknüpfung1(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSet = new byte[arSetVerknüpfung1.Length];
            arSetVerknüpfung1.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Copy-based one-byte write for dim value 1; WrDimmwert2 and WrDimmwert3 below differ only
        /// in the template.
        /// </summary>
        public void WrDimmwert1(byte Dimmwert1)
        {
            byte[] arSet = new byte[arSetDimmwert1.Length];
            arSetDimmwert1.CopyTo(arSet, 0);
            arSet[2] |= Dimmwert1;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Link-2 counterpart of WrVerknüpfung1.
        /// </summary>
        public void WrVerknüpfung2(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSet = new byte[arSetVerknüpfung2.Length];
            arSetVerknüpfung2.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        public void WrDimmwert2(byte Dimmwert2)
        {
            byte[] arSet = new byte[arSetDimmwert2.Length];
            arSetDimmwert2.CopyTo(arSet, 0);
            arSet[2] |= Dimmwert2;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Link-3 counterpart of WrVerknüpfung1.
        /// </summary>
        public void WrVerknüpfung3(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSet = new byte[arSetVerknüpfung3.Length];
            arSetVerknüpfung3.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        public void WrDimmwert3(byte Dimmwert3)
        {
            byte[] arSet = new byte[arSetDimmwert3.Length];
            arSetDimmwert3.CopyTo(arSet, 0);
            arSet[2] |= Dimmwert3;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Right-aligns the characters in the five digit positions, writing from the last character
        /// backwards into index 6, 5 and so on. "123" gives I L 0 0 1 2 3 09.
        /// </summary>
        public void WrIndivAdresse(string strIndivAdr)
        {
            byte[] arSet = new byte[arSetIndivAdr.Length];
            arSetIndivAdr.CopyTo(arSet, 0);
            for (int Index = 0; Index < strIndivAdr.Length; Index++)
            {
                arSet[6 - Index] = (byte)strIndivAdr[strIndivAdr.Length - 1 - Index];
            }
            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Converts the number to its decimal text and passes it to the string overload. Any
        /// exception from that is swallowed, and since the insert is the last step, aL is then
        /// unchanged.
        /// </summary>
        public void WrIndivAdresse(int IndAdr)
        {
            try
            {
                string strIndivAdr = System.Convert.ToString(IndAdr);
                WrIndivAdresse(strIndivAdr);
            }
            catch { }
        }
        

        /// <summary>
        /// Writes five data bytes to indices 2 to 6 of a copy of the eight-byte KKA template.
        /// </summary>
        public void WrDERVerknKKA(byte Dat1, byte Dat2, byte Dat3, byte Dat4, byte Dat5)    // Device
        {
            byte[] arSet = new byte[arSetDERVerknKKA.Length];
            arSetDERVerknKKA.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;
            arSet[5] |= Dat4;
            arSet[6] |= Dat5;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// This overload uses the nine-byte template and adds Dat6 at index 7; the number of
        /// arguments decides which layout is used.
        /// </summary>
        public void WrDERVerknKKA(byte Dat1, byte Dat2, byte Dat3, byte Dat4, byte Dat5, byte Dat6)    // Device
        {
            byte[] arSet = new byte[arSetDERVerknKKAnew.Length];
            arSetDERVerknKKAnew.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;
            arSet[5] |= Dat4;
            arSet[6] |= Dat5;
            arSet[7] |= Dat6;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// VerknNr 1 selects the KKA set and 2 to 9 select sets '1' to '8', so VerknNr 3 writes a
        /// set with prefix '2','L'. The five bytes go to indices 2 to 6.
        /// </summary>
        public void WrDERVerkn(int VerknNr, byte Dat2, byte Dat3, byte Dat4, byte Dat5, byte Dat6)    // Device
        {
            byte[] arSet = GetDERVerkn_arSet(VerknNr);
            if (arSet == null) return;

            arSet[2] |= Dat2;
            arSet[3] |= Dat3;
            arSet[4] |= Dat4;
            arSet[5] |= Dat5;
            arSet[6] |= Dat6;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// Same numbering as the five-byte overload, but on the nine-byte templates, with Dat7 at
        /// index 7.
        /// </summary>
        public void WrDERVerkn(int VerknNr, byte Dat2, byte Dat3, byte Dat4, byte Dat5, byte Dat6, byte Dat7)    // Device
        {
            byte[] arSet = GetDERVerknNew_arSet(VerknNr);
            if (arSet == null) return;

            arSet[2] |= Dat2;
            arSet[3] |= Dat3;
            arSet[4] |= Dat4;
            arSet[5] |= Dat5;
            arSet[6] |= Dat6;
            arSet[7] |= Dat7;

            aL.InsertRange((aL.Count - 1), arSet);
        }

        /// <summary>
        /// For 1 to 3 it returns the instance field itself, not a copy, so callers OR into that
        /// field. Any other number shows a message box and returns null.
        /// </summary>
        public byte[] GetVerkn_arSet(int VerknNr)
        {
            switch (VerknNr)
            {
                case 1:
                    return arSetVerknüpfung1;
                case 2:
                    return arSetVerknüpfung2;
                case 3:
                    return arSetVerknüpfung3;
    
                default:
                    MessageBox.Show("WrLink: " + VerknNr + " not valid. Could not write link data.");
                    return null;
    
            }
        }

        /// <summary>
        /// Same pattern for dim-value fields 1 to 3, also returning the field itself.
        /// </summary>
        public byte[] GetDimmwertSet(int number)
        {
            switch (number)
            {
                case 1:
                    return arSetDimmwert1;
                case 2:
                    return arSetDimmwert2;
                case 3:
                    return arSetDimmwert3;

                default:
                    MessageBox.Show("WrLink dimmvalue: " + number + " not valid. Could not write link data.");
                    return null;
            }
        }

        /// <summary>
        /// Maps 1 to the KKA field and 2 to 9 to DERVerkn1 to 8 (one below the argument). It
        /// returns the field itself, or null after a message box.
        /// </summary>
        public byte[] GetDERVerkn_arSet(int VerknNr) // Device
        {
            switch (VerknNr)
            {
                case 1:
                    return arSetDERVerknKKA;
                case 2:
                    return arSetDERVerkn1;
                case 3:
                    return arSetDERVerkn2;
                case 4:
                    return arSetDERVerkn3;
                case 5:
                    return arSetDERVerkn4;
                case 6:
                    return arSetDERVerkn5;
                case 7:
                    return arSetDERVerkn6;
                case 8:
                    return arSetDERVerkn7;
                case 9:
                    return arSetDERVerkn8;

                default:
                    MessageBox.Show("WrDERLink: " + VerknNr + " not valid. Could not write link data.");
                    return null;

            }
        }

        /// <summary>
        /// Same mapping as GetDERVerkn_arSet, but for the nine-byte fields.
        /// </summary>
        public byte[] GetDERVerknNew_arSet(int VerknNr) // Device
        {
            switch (VerknNr)
            {
                case 1:
                    return arSetDERVerknKKAnew;
                case 2:
                    return arSetDERVerkn1new;
                case 3:
                    return arSetDERVerkn2new;
                case 4:
                    return arSetDERVerkn3new;
                case 5:
                    return arSetDERVerkn4new;
                case 6:
                    return arSetDERVerkn5new;
                case 7:
                    return arSetDERVerkn6new;
                case 8:
                    return arSetDERVerkn7new;
                case 9:
                    return arSetDERVerkn8new;


                default:
                    MessageBox.Show("WrDERFusionLink: " + VerknNr + " not valid. Could not write link data.");
                    return null;

            }
        }
    }
}
