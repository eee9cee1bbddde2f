using System;
using System.Collections.Generic;

namespace FileCreator.FileHandling.BNS
{
    class CLineGerät
    {
        public static byte EOL = 0x0A;
        public static byte EOSET = 0x09;
        public static byte EMPTY_MASK = 0x80;
        public static byte DATEN_MASK = 0x7F;
        public static byte NULLBYTE = 0x00;
        public static byte ASCII_NULL = 0x30;

        public static byte[] PräKennung = new byte[]    { Convert.ToByte('K'), Convert.ToByte('G') }; //Kennung
        public static byte[] PräTyp = new byte[]        { Convert.ToByte('T'), Convert.ToByte('G') }; //Typ
        public static byte[] PräAdrSVPC = new byte[]    { Convert.ToByte('A'), Convert.ToByte('G') }; //Anlagenadresse und SVPC-Adresse
        public static byte[] PräBelegPlätze = new byte[]{ Convert.ToByte('E'), Convert.ToByte('G') }; //Belegte Plätze
        public static byte[] PräFT = new byte[]         { Convert.ToByte('F'), Convert.ToByte('G') }; //Fenstertechnik
        public static byte[] PräBT = new byte[]         { Convert.ToByte('W'), Convert.ToByte('G') }; //Brandschutztechnik
        public static byte[] PräSprache = new byte[]    { Convert.ToByte('L'), Convert.ToByte('G') }; //Sprache
        public static byte[] PräFernschalter = new byte[]{ Convert.ToByte('D'), Convert.ToByte('G') };//Funktion Tasten 7&8
        public static byte[] PräStromschleife = new byte[]{ Convert.ToByte('I'), Convert.ToByte('G') }; //Funktion Stromschleife

        public static byte[] arSetKennung = new byte[]
        {
            Convert.ToByte(PräKennung[0]),
            Convert.ToByte(PräKennung[1]),
            Convert.ToByte('G'), //G für Gerät
            CLineGerät.EOSET
        };
        public static byte[] arSetTyp = new byte[]
        {
            Convert.ToByte(PräTyp[0]),
            Convert.ToByte(PräTyp[1]),
            CLineGerät.EMPTY_MASK,
            CLineGerät.EOSET
        };
        public static byte[] arSetAdrSVPC = new byte[] 
        { 
            Convert.ToByte(PräAdrSVPC[0]), 
            Convert.ToByte(PräAdrSVPC[1]), 
            CLineGerät.EMPTY_MASK, 
            CLineGerät.EMPTY_MASK,
            CLineGerät.EOSET
        };
        public static byte[] arSetBelegPlätze = new byte[]  
        { 
            Convert.ToByte(PräBelegPlätze[0]), 
            Convert.ToByte(PräBelegPlätze[1]), 
            CLineGerät.EMPTY_MASK, 
            CLineGerät.EMPTY_MASK,
            CLineGerät.EOSET
        };
        public static byte[] arSetFT = new byte[] 
        { 
            Convert.ToByte(PräFT[0]), 
            Convert.ToByte(PräFT[1]), 
            CLineGerät.EMPTY_MASK, 
            CLineGerät.EMPTY_MASK,
            CLineGerät.EMPTY_MASK,
            CLineGerät.EMPTY_MASK,
            CLineGerät.EOSET     
        };
        public static byte[] arSetBT = new byte[]
        { 
            Convert.ToByte(PräBT[0]), 
            Convert.ToByte(PräBT[1]), 
            CLineGerät.EMPTY_MASK, 
            CLineGerät.EMPTY_MASK,
            CLineGerät.EMPTY_MASK,
            CLineGerät.EMPTY_MASK,
            CLineGerät.EOSET   
        };
        public static byte[] arSetSprache = new byte[] 
        { 
            Convert.ToByte(PräSprache[0]), 
            Convert.ToByte(PräSprache[1]), 
            CLineGerät.EMPTY_MASK,
            CLineGerät.EOSET
        };
        public static byte[] arSetFernschalter = new byte[] 
        { 
            Convert.ToByte(PräFernschalter[0]), 
            Convert.ToByte(PräFernschalter[1]), 
            CLineGerät.EMPTY_MASK,
            CLineGerät.EOSET
        };
        public static byte[] arSetStromschleife = new byte[] 
        { 
            Convert.ToByte(PräStromschleife[0]), 
            Convert.ToByte(PräStromschleife[1]), 
            CLineGerät.EMPTY_MASK,
            CLineGerät.EOSET 
        };

        public List<byte> aL = new List<byte>();        //enthält Bytearray der letzlich zu speichernden Datei

        private List<byte[]> ReihenfolgeSets = new List<byte[]>();

        //Einzelne Bytearrays für die jeweiligen Prädikate mit Init-Werten füllen. Für spätere Setter-Aufrufe vorbereitet
        //die Member-Bytearrays sind nur damit beschäftigt, festzulegen, welche Bits vom Prädikat bei einem evt. Updateaufruf
        //des selben Prädikats zu verändern sind.
        //Diese Bytearrays haben NICHTS mit der zu konstruierenden Datei zu tun..
        //zu jedem Prädikat gibt es daher ein Bytearray..

        public CLineGerät()
        {
            InitReihenfolgeSets();
            Init();
        }

        public void InitReihenfolgeSets()
        {
            //die festgelegte Reihenfolge ist auch die Reihenfolge der Prädikate in einer Datei
            ReihenfolgeSets.Add(PräKennung);
            ReihenfolgeSets.Add(PräTyp);
            ReihenfolgeSets.Add(PräAdrSVPC);
            ReihenfolgeSets.Add(PräBelegPlätze);
            ReihenfolgeSets.Add(PräFT);
            ReihenfolgeSets.Add(PräBT);
            ReihenfolgeSets.Add(PräSprache);
            ReihenfolgeSets.Add(PräFernschalter);
            ReihenfolgeSets.Add(PräStromschleife);
        }

        private bool ExistsPräIn_aL(byte[] Prä, out int nIndexIn_aL)
        {
            int i = 0;
            foreach (byte Byte in aL)
            {
                if ((aL[i] == Prä[0]) && (aL[i + 1] == Prä[1]))
                {
                    if (i > 0)
                    {
                        if (aL[i - 1] == CLineGerät.EOSET) //Prä gefunden
                        {
                            nIndexIn_aL = i;
                            return true;
                        }
                    }
                }
                i++;
            }
            nIndexIn_aL = 0;
            return false;
        }

        private int GetEinfügeIndexInSet(byte[] Prä)
        {
            int nIndexInList;
            int nRetIndex= 0;

            //gefundene Prä liegt an der x-ten Stelle im ReihenfolgeSet, daher in aL danach suchen, die vorhergehenden
            //werden in absteigender Reihenfolge abgesucht: gefundene Prä(n) + 1 EOSET suchen und deren Index zurückgeben
            int x = ReihenfolgeSets.IndexOf(Prä);
            for (int i = x; i > 0; i-- )
            {
                if (ExistsPräIn_aL(ReihenfolgeSets[i], out nIndexInList))
                {
                    int y = nIndexInList;
                    while (aL[++y] != CLineGerät.EOSET) ;
                    nRetIndex = y + 1;
                    return nRetIndex;
                }
            }
            return arSetKennung.Length;
        }

        public void Init()      //initiale Füllung von <aL>
        {
            aL.AddRange(arSetKennung);
            aL.Add(CLineGerät.EOL);
        }

        public void WrKennung()
        {
            //Kennung-SET steht nach Init() schon an 1-4, nur einfügen, wenn es dort fehlt
            if (aL.Count < 2 || aL[0] != PräKennung[0] || aL[1] != PräKennung[1])
                aL.InsertRange(0, arSetKennung);
        }

        public void WrTyp(byte Typ)
        {
            byte[] arSet = new byte[arSetTyp.Length];
            arSetTyp.CopyTo(arSet, 0);
            arSet[2] |= Typ;

            //Listenverwaltung:
            //Einfügeposition ist Position 5, da Kennung-SET immer an 1-4 steht

            aL.InsertRange(4, arSet);
        }

        public void WrBelegPlatz(byte Dat1, byte Dat2)
        {
            byte[] arSet = new byte[arSetBelegPlätze.Length];
            arSetBelegPlätze.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;

            //Listenverwaltung:
            //Neues Set muss an der Stelle eingefügt werden, die von den vorhandenen sinnvollerweise vorher ist. 
            //Dazu wird die Prä von gefundener Prä gesucht, bis 0 oder eine vorh. Prä gefunden wird.
            //Danach muss die erste folg. EOSET-Position gesucht werden, die neue Prä kommt hinter dieses EOSET.

            int nIndexInSet = GetEinfügeIndexInSet(PräBelegPlätze);

            aL.InsertRange(nIndexInSet, arSet);
        }

        public void WrAdrSVPC(byte Dat1)
        {
            byte[] arSet = new byte[arSetAdrSVPC.Length];
            arSetAdrSVPC.CopyTo(arSet, 0);
            arSet[2] |= Dat1;

            //Listenverwaltung:
            //Prä Anlagenadresse (arSetAdrSVPC) muss hinter dem Prädikat Typ eingefügt werden

            int nIndexInSet = GetEinfügeIndexInSet(PräAdrSVPC);

            aL.InsertRange(nIndexInSet, arSet);
        }

        public void WrFT(byte Dat1, byte Dat2, byte Dat3)
        {
            byte[] arSet = new byte[arSetFT.Length];
            arSetFT.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[5] |= Dat3;

            //Listenverwaltung:
            //Prä Fenstertechnik (nachfolgende siehe oben) 

            int nIndexInSet = GetEinfügeIndexInSet(PräFT);

            aL.InsertRange(nIndexInSet, arSet);
        }

        public void WrBT(byte Dat1, byte Dat2, byte Dat3, byte Dat4)
        {
            byte[] arSet = new byte[arSetBT.Length];
            arSetBT.CopyTo(arSet, 0);
            arSet[2] |= Dat1;
            arSet[3] |= Dat2;
            arSet[4] |= Dat3;
            arSet[5] |= Dat4;

            //Listenverwaltung:
            //Prä Brandschutztechnik (nachfolgende siehe oben) 

            int nIndexInSet = GetEinfügeIndexInSet(PräBT);

            aL.InsertRange(nIndexInSet, arSet);
        }

        public void WrSprache(byte Dat1)
        {
            byte[] arSet = new byte[arSetSprache.Length];
            arSetSprache.CopyTo(arSet, 0);
            arSet[2] |= Dat1;

            //Listenverwaltung:
            //Prä Sprache (nachfolgende siehe oben) 

            int nIndexInSet = GetEinfügeIndexInSet(PräSprache);

            aL.InsertRange(nIndexInSet, arSet);
        }

        public void WrFernschalter(byte Dat)
        {
            byte[] arSet = new byte[arSetFernschalter.Length];
            arSetFernschalter.CopyTo(arSet, 0);
            arSet[2] |= Dat;

            //Listenverwaltung:
            //Prä Fernschalter (nachfolgende siehe oben) 

            int nIndexInSet = GetEinfügeIndexInSet(PräFernschalter);

            aL.InsertRange(nIndexInSet, arSet);
        }

        public void WrStromschleife(byte Dat)
        {
            byte[] arSet = new byte[arSetStromschleife.Length];
            arSetStromschleife.CopyTo(arSet, 0);
            arSet[2] |= Dat;

            //Listenverwaltung:
            //Prä Stromschleife (nachfolgende siehe oben) 

            int nIndexInSet = GetEinfügeIndexInSet(PräStromschleife);

            aL.InsertRange(nIndexInSet, arSet);
        }
    }
}
