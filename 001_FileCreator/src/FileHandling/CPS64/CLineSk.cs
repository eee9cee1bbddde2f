/*
 * Assembles one configuration line for a numbered entry as a byte list of sets, each a two-byte
 * prefix ending in 'S', value bytes and EOSET; there are fifteen kinds of set. The constructor
 * writes the identifier set with a three-digit number and the closing EOL. Every Wr method copies
 * its template, ORs its arguments into the value bytes and inserts the result. Apart from WrTyp,
 * which always inserts right after the identifier, GetEinfügeIndexInSet chooses the position,
 * keeping sets in ReihenfolgeSets order whatever the call order.
 */
using System.Text;
using System.Collections.Generic;
using System;

namespace FileCreator.FileHandling.CPS64
{
    public class CLineSk
    {
        /// <summary>
        /// EOSET ends a set and EOL ends the line. EMPTY_MASK is the starting value of every
        /// one-byte setting and of each of the three link bytes.
        /// </summary>
        public static byte
        EOL = 0x0A,
        EOSET = 0x09,
        EMPTY_MASK = 0x80,
        NULLBYTE = 0x00,
        ASCII_NULL = (byte)'0';


        /// <summary>
        /// Each prefix's first byte differs from all the others, so that byte alone tells the sets
        /// apart.
        /// </summary>
        public static byte[]
        PräKennungSk = { Convert.ToByte('K'), Convert.ToByte('S') },
        PräTyp = { Convert.ToByte('T'), Convert.ToByte('S') },
        PräAktiv = { Convert.ToByte('A'), Convert.ToByte('S') },
        PräZielort = { Convert.ToByte('Z'), Convert.ToByte('S') },
        PräSchaltungsart = { Convert.ToByte('S'), Convert.ToByte('S') },
        PräÜberwachung = { Convert.ToByte('U'), Convert.ToByte('S') },
        PräProzentStromabw = { Convert.ToByte('P'), Convert.ToByte('S') },
        PräTimer = { Convert.ToByte('M'), Convert.ToByte('S') },
        PräVerknüpfung1 = { Convert.ToByte('1'), Convert.ToByte('S') },
        PräDimmwert1 = { Convert.ToByte('2'), Convert.ToByte('S') },
        PräVerknüpfung2 = { Convert.ToByte('3'), Convert.ToByte('S') },
        PräDimmwert2 = { Convert.ToByte('4'), Convert.ToByte('S') },
        PräVerknüpfung3 = { Convert.ToByte('5'), Convert.ToByte('S') },
        PräDimmwert3 = { Convert.ToByte('6'), Convert.ToByte('S') },
        PräHtmlLink = { Convert.ToByte('Q'), Convert.ToByte('S') };

        /// <summary>
        /// The line starts as the identifier set plus EOL and only grows by insertion after some
        /// EOSET, so the identifier stays at index 0 and EOL stays last.
        /// </summary>
        public List<byte> aL = new List<byte>();
        public int SkNr;

        /// <summary>
        /// IndexOf on this list compares references, so lookups work only with the static prefix
        /// arrays themselves.
        /// </summary>
        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        /// <summary>
        /// These are templates: value positions hold EMPTY_MASK, the identifier holds three ASCII
        /// '0' digits, and the two text sets hold only the prefix and EOSET. Init writes the number
        /// into arSetKennungSk, while the Wr methods only read the templates.
        /// </summary>
        public byte[]
        arSetKennungSk = {Convert.ToByte(PräKennungSk[0]), Convert.ToByte(PräKennungSk[1]), ASCII_NULL, ASCII_NULL, ASCII_NULL, EOSET},
        arSetTyp = { Convert.ToByte(PräTyp[0]), Convert.ToByte(PräTyp[1]), EMPTY_MASK, EOSET },
        arSetAktiv = { Convert.ToByte(PräAktiv[0]), Convert.ToByte(PräAktiv[1]), EMPTY_MASK, EOSET },
        arSetZielort = { Convert.ToByte(PräZielort[0]), Convert.ToByte(PräZielort[1]), EOSET },
        arSetSchaltungsart = { Convert.ToByte(PräSchaltungsart[0]), Convert.ToByte(PräSchaltungsart[1]), EMPTY_MASK, EOSET },
        arSetÜberwachung = { Convert.ToByte(PräÜberwachung[0]), Convert.ToByte(PräÜberwachung[1]), EMPTY_MASK, EOSET },
        arSetProzentStromabw = { Convert.ToByte(PräProzentStromabw[0]), Convert.ToByte(PräProzentStromabw[1]), EMPTY_MASK, EOSET },
        arSetTimer = { Convert.ToByte(PräTimer[0]), Convert.ToByte(PräTimer[1]), EMPTY_MASK, EOSET },
        arSetVerknüpfung1= { Convert.ToByte(PräVerknüpfung1[0]), Convert.ToByte(PräVerknüpfung1[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET },
        arSetDimmwert1 = { Convert.ToByte(PräDimmwert1[0]), Convert.ToByte(PräDimmwert1[1]), EMPTY_MASK, EOSET },
        arSetVerknüpfung2 = { Convert.ToByte(PräVerknüpfung2[0]), Convert.ToByte(PräVerknüpfung2[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET },
        arSetDimmwert2 = { Convert.ToByte(PräDimmwert2[0]), Convert.ToByte(PräDimmwert2[1]), EMPTY_MASK, EOSET },
        arSetVerknüpfung3 = { Convert.ToByte(PräVerknüpfung3[0]), Convert.ToByte(PräVerknüpfung3[1]), EMPTY_MASK, EMPTY_MASK, EMPTY_MASK, EOSET },
        arSetDimmwert3 = { Convert.ToByte(PräDimmwert3[0]), Convert.ToByte(PräDimmwert3[1]), EMPTY_MASK, EOSET },
        arSetHtmlLink = { Convert.ToByte(PräHtmlLink[0]), Convert.ToByte(PräHtmlLink[1]), EOSET };



        /// <summary>
        /// Both calls must finish before any Wr method runs: placement needs the order list and the
        /// identifier set at index 0.
        /// </summary>
        public CLineSk(int SkNr)
        {
            this.SkNr = SkNr;
            InitReihenfolgeSets();
            Init();
        }

        /// <summary>
        /// A match needs both prefix bytes and must sit at index 0 or directly after EOSET, where
        /// sets begin. The foreach only drives the loop, and the elements are read through i.
        /// </summary>
        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int i = 0;
            foreach (byte PräElement in aL)
            {
                if (aL[i] == Prä[0])
                    if (aL[i + 1] == Prä[1])
                    {
                        if (i == 0)
                        {
                            nIndexIn_aL = 0;
                            return true;
                        }

                        if (i > 0)
                            if (aL[i - 1] == CLineSk.EOSET)
                            {
                                nIndexIn_aL = i;
                                return true;
                            }

                    }
                i++;
            }
            nIndexIn_aL = 0;
            return false;
        }

        /// <summary>
        /// Example after WrTyp (K S d d d EOSET T S v EOSET EOL): for PräSchaltungsart the walk
        /// tests Schaltungsart, Zielort and Aktiv without a hit, then finds Typ at 6 with its EOSET
        /// at 9, and returns 10.
        /// </summary>
        private int GetEinfügeIndexInSet(byte[] Prä)
        {
            int Index;

            int ReturnIndex = 0;
            // A prefix that is not in the list gives -1, so the loop is skipped and 0 is returned.
            int ReihenfolgeAktuellePräIndex = ReihenfolgeSets.IndexOf(Prä);

            // in die Liste mit index kleiner dort einfügen wo Prä gefunden wird
            for (int i = ReihenfolgeAktuellePräIndex; i >= 0; i--)
            {

                // hier die entsprechende Print detektieren, dann nach Setende suchen -1 einfügen hinter setende
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out Index))
                {
                    // The scan runs from the found prefix to its EOSET, passing over any value or
                    // text bytes, so the new set starts right after that set.
                    int j = Index;
                    while (aL[++j] != EOSET) ;
                    ReturnIndex = j + 1;
                    return ReturnIndex;
                }

            }
            return 0;
        }
        public void InitReihenfolgeSets()
        {
            ReihenfolgeSets.Add(PräKennungSk);
            ReihenfolgeSets.Add(PräTyp);
            ReihenfolgeSets.Add(PräAktiv);
            ReihenfolgeSets.Add(PräZielort);
            ReihenfolgeSets.Add(PräSchaltungsart);
            ReihenfolgeSets.Add(PräÜberwachung);
            ReihenfolgeSets.Add(PräProzentStromabw);
            ReihenfolgeSets.Add(PräTimer);
            ReihenfolgeSets.Add(PräVerknüpfung1);
            ReihenfolgeSets.Add(PräDimmwert1);
            ReihenfolgeSets.Add(PräVerknüpfung2);
            ReihenfolgeSets.Add(PräDimmwert2);
            ReihenfolgeSets.Add(PräVerknüpfung3);
            ReihenfolgeSets.Add(PräDimmwert3);
            ReihenfolgeSets.Add(PräHtmlLink);
        }
        /// <summary>
        /// "D3" pads to at least three digits, and the last three characters are written at
        /// positions 2–4: 5 gives "005" and 1234 gives "234".
        /// </summary>
        public void Init()
        {
            string strSkNr = SkNr.ToString("D3");
            Encoding.ASCII.GetBytes(strSkNr, strSkNr.Length - 3, 3, arSetKennungSk, 2); // Sk Nummer einsetzen
            aL.AddRange(arSetKennungSk);
            aL.Add(EOL);
        }
        /// <summary>
        /// Inserts at the identifier set's length, 6, right after its EOSET, without the order
        /// lookup; a second call therefore puts the newer Typ set ahead of the older one.
        /// </summary>
        public void WrTyp(byte Typ)
        {
            byte[] arSetTypLocked = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(arSetTypLocked, 0);
            arSetTypLocked[2] |= Typ;
            aL.InsertRange(arSetKennungSk.Length, arSetTypLocked);
        }
        /// <summary>
        /// Only the copy is modified, so the template keeps EMPTY_MASK; Aktiv 0x01 becomes 0x81.
        /// </summary>
        public void WrAktiv(byte Aktiv)
        {
            byte[] arSetAktivLocked = new byte[arSetAktiv.Length];
            arSetAktiv.CopyTo(arSetAktivLocked, 0);
            arSetAktivLocked[2] |= Aktiv;
            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräAktiv);
            aL.InsertRange(EinfügeIndexInSet, arSetAktivLocked);
        }
        /// <summary>
        /// The text bytes start at index 2, replacing the template's EOSET, and EOSET is set again
        /// as the last byte: "AB" gives Z S 'A' 'B' EOSET. The array size follows the string's
        /// character count.
        /// </summary>
        public void WrZielort(string strZielort)
        {
            byte[] arSetZielortLocked = new byte[arSetZielort.Length + strZielort.Length];
            arSetZielort.CopyTo(arSetZielortLocked, 0);
            Encoding enc_Default = Encoding.Default;
            enc_Default.GetBytes(strZielort).CopyTo(arSetZielortLocked, 2);

            // Abschließendes set end byte kopieren
            arSetZielortLocked[arSetZielortLocked.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräZielort);
            aL.InsertRange(EinfügeIndexInSet, arSetZielortLocked);
        }

        /// <summary>
        /// The lookup starts at the requested prefix itself, so a repeated call places the new set
        /// behind the existing one of the same kind.
        /// </summary>
        public void WrSchaltungsart(byte Schaltungsart)
        {
            byte[] arSetSchaltungsartLocked = new byte[arSetSchaltungsart.Length];
            arSetSchaltungsart.CopyTo(arSetSchaltungsartLocked, 0);
            arSetSchaltungsartLocked[2] |= Schaltungsart;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräSchaltungsart);


            aL.InsertRange(EinfügeIndexInSet, arSetSchaltungsartLocked);
        }
        /// <summary>
        /// Because the argument is ORed into EMPTY_MASK, its high bit is lost: 0x05 and 0x85 both
        /// give 0x85.
        /// </summary>
        public void WrÜberwachung(byte Überwachung)
        {
            byte[] arSetÜberwachungLocked = new byte[arSetÜberwachung.Length];
            arSetÜberwachung.CopyTo(arSetÜberwachungLocked, 0);
            arSetÜberwachungLocked[2] |= Überwachung;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräÜberwachung);


            aL.InsertRange(EinfügeIndexInSet, arSetÜberwachungLocked);
        }
        /// <summary>
        /// Lands after an Überwachung set if one exists, otherwise behind the nearest earlier set
        /// that is present.
        /// </summary>
        public void WrProzentStromabw(byte Stromabw)
        {
            byte[] arSetProzentStromabwLocked = new byte[arSetProzentStromabw.Length];
            arSetProzentStromabw.CopyTo(arSetProzentStromabwLocked, 0);
            arSetProzentStromabwLocked[2] |= Stromabw;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräProzentStromabw);


            aL.InsertRange(EinfügeIndexInSet, arSetProzentStromabwLocked);
        }
        /// <summary>
        /// Same four-byte layout as the other one-byte setters: prefix, masked value, EOSET.
        /// </summary>
        public void WrTimer(byte Timer)
        {
            byte[] arSetTimerLocked = new byte[arSetTimer.Length];
            arSetTimer.CopyTo(arSetTimerLocked, 0);
            arSetTimerLocked[2] |= Timer;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräTimer);


            aL.InsertRange(EinfügeIndexInSet, arSetTimerLocked);
        }
        /// <summary>
        /// Builds a six-byte set, and each argument is ORed into its own EMPTY_MASK byte: (1, 2, 3)
        /// gives 0x81 0x82 0x83.
        /// </summary>
        public void WrVerknüpfung1(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSetVerknüpfung1Locked = new byte[arSetVerknüpfung1.Length];
            arSetVerknüpfung1.CopyTo(arSetVerknüpfung1Locked, 0);
            arSetVerknüpfung1Locked[2] |= Dat1;
            arSetVerknüpfung1Locked[3] |= Dat2;
            arSetVerknüpfung1Locked[4] |= Dat3;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräVerknüpfung1);


            aL.InsertRange(EinfügeIndexInSet, arSetVerknüpfung1Locked);
        }
        /// <summary>
        /// Call order does not matter: if this set is written before Verknüpfung1, a later
        /// Verknüpfung1 finds the same earlier neighbour, is inserted at the same position, and so
        /// ends up ahead of it.
        /// </summary>
        public void WrDimmwert1(byte Dimmwert1)
        {
            byte[] arSetDimmwert1Locked = new byte[arSetDimmwert1.Length];
            arSetDimmwert1.CopyTo(arSetDimmwert1Locked, 0);
            arSetDimmwert1Locked[2] |= Dimmwert1;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräDimmwert1);


            aL.InsertRange(EinfügeIndexInSet, arSetDimmwert1Locked);
        }

        /// <summary>
        /// Follows Dimmwert1 in ReihenfolgeSets order, or the nearest earlier set that is present.
        /// </summary>
        public void WrVerknüpfung2(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSetVerknüpfung2Locked = new byte[arSetVerknüpfung2.Length];
            arSetVerknüpfung2.CopyTo(arSetVerknüpfung2Locked, 0);
            arSetVerknüpfung2Locked[2] |= Dat1;
            arSetVerknüpfung2Locked[3] |= Dat2;
            arSetVerknüpfung2Locked[4] |= Dat3;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräVerknüpfung2);


            aL.InsertRange(EinfügeIndexInSet, arSetVerknüpfung2Locked);
        }
        /// <summary>
        /// Placed after Verknüpfung2 if present, otherwise after the nearest earlier set that is
        /// present.
        /// </summary>
        public void WrDimmwert2(byte Dimmwert2)
        {
            byte[] arSetDimmwert2Locked = new byte[arSetDimmwert2.Length];
            arSetDimmwert2.CopyTo(arSetDimmwert2Locked, 0);
            arSetDimmwert2Locked[2] |= Dimmwert2;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräDimmwert2);


            aL.InsertRange(EinfügeIndexInSet, arSetDimmwert2Locked);
        }
        /// <summary>
        /// Same three-byte layout as WrVerknüpfung1, with its own prefix.
        /// </summary>
        public void WrVerknüpfung3(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSetVerknüpfung3Locked = new byte[arSetVerknüpfung3.Length];
            arSetVerknüpfung3.CopyTo(arSetVerknüpfung3Locked, 0);
            arSetVerknüpfung3Locked[2] |= Dat1;
            arSetVerknüpfung3Locked[3] |= Dat2;
            arSetVerknüpfung3Locked[4] |= Dat3;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräVerknüpfung3);


            aL.InsertRange(EinfügeIndexInSet, arSetVerknüpfung3Locked);
        }
        /// <summary>
        /// Next to last in ReihenfolgeSets, so it goes after every set written so far except a link
        /// text.
        /// </summary>
        public void WrDimmwert3(byte Dimmwert3)
        {
            byte[] arSetDimmwert3Locked = new byte[arSetDimmwert3.Length];
            arSetDimmwert3.CopyTo(arSetDimmwert3Locked, 0);
            arSetDimmwert3Locked[2] |= Dimmwert3;

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräDimmwert3);

            aL.InsertRange(EinfügeIndexInSet, arSetDimmwert3Locked);
        }

        /// <summary>
        /// This text set is last in ReihenfolgeSets; the closing byte is taken from arSetZielort's
        /// last byte, which is also EOSET.
        /// </summary>
        public void WrHtmlLink(string HtmlLink)
        {
            byte[] arSetHtmlLinkLocked = new byte[arSetHtmlLink.Length + HtmlLink.Length];
            arSetHtmlLink.CopyTo(arSetHtmlLinkLocked, 0);
            Encoding enc_Default = Encoding.Default;
            // Text bytes begin at index 2, overwriting the template's EOSET, which is then
            // rewritten at the end.
            enc_Default.GetBytes(HtmlLink).CopyTo(arSetHtmlLinkLocked, 2);

            // Abschließendes set end byte kopieren
            arSetHtmlLinkLocked[arSetHtmlLinkLocked.Length - 1] = arSetZielort[arSetZielort.Length - 1];

            int EinfügeIndexInSet = GetEinfügeIndexInSet(PräHtmlLink);
            aL.InsertRange(EinfügeIndexInSet, arSetHtmlLinkLocked);
        }

    }
}
