using System.Collections;
using System.Collections.Generic;

using FileCreator.FileHandling.CPS64;
using static FileCreator.GlobalStct.CPS64.GlobalStct;

namespace FileCreator
{
    /// <summary>
    /// vormals als Struktur verwendet! mehr Arraylist!
    /// hier nur die referenzen auf die einzelenen structs verwendet 
    /// und die Zeilen - Pointer!
    /// der eigentliche Inhalt der Konfig-Datei ist in den einzelnen
    /// globalen Structs abgelegt. (bzw in den gl.strukts der GUI-Fenster)
    /// </summary>
    public class CKonfigCPS64
    {
        /// <summary>
        /// Layout of aL: 0 header, 1 Gerät, 2 List&lt;Platz&gt;, and the last element is always
        /// CLineEnde. Every other line is inserted in front of CLineEnde.
        /// </summary>
        public ArrayList aL;
        public int Pointer_aL;
        public int PointerPlatz;
        public int PointerSk;
        public int PointerL;

        public CKonfigCPS64()
        {
            // Index 3 is the first slot after the Platz list.
            Pointer_aL = 3;    // Pointer 3 wo sich die ersten Zeilen-Elemente befinden
            Init();
        }

        public void Init()
        {
            // Replaces all content. The Pointer fields keep their values.
            aL = new ArrayList();

            // Bedien-Zeile in ArrayList als erstes Element reinschieben!
            aL.Insert(0, new CKonfFileHeader());
            aL.Insert(1, new CLineGerät());
            aL.Insert(2, new List<Platz>());
            aL.Insert(3, new CLineEnde());
        }


        /// <summary>
        /// The new Platz becomes the current one. Later Sk and L lines are attached to it.
        /// </summary>
        public void NewLinePlatz(int PlatzNr)
        {
            ((List<Platz>)aL[2]).Add(new Platz(PlatzNr));
            int count = ((List<Platz>)aL[2]).Count - 1;

            PointerPlatz = count;
            PointerSk = 0;
            PointerL = 1;
        }

        /// <summary>
        /// Needs PointerPlatz to index an existing Platz, so NewLinePlatz must come first.
        /// </summary>
        public void NewLineSk(int SkNr)
        {
            ((List<Platz>)aL[2])[PointerPlatz].AddSk(SkNr);
            int count = ((List<Platz>)aL[2])[PointerPlatz].glSk.Count - 1;

            PointerSk = count;
            PointerL = 0;
        }

        public void NewLineLeuchte(int LNr)
        {
            ((List<Platz>)aL[2])[PointerPlatz].glSk[PointerSk].AddL(LNr);
            int count = ((List<Platz>)aL[2])[PointerPlatz].glSk[PointerSk].glLineL.Count - 1;

            PointerL = count;
        }



        public void NewLineRIF(int RifNr)
        {
            // Inserting at Count-1 keeps CLineEnde last. Pointer_aL then points at the new line.
            // Example: after Init, Count is 4; the line goes to index 3, Count becomes 5, and
            // Pointer_aL becomes 3.
            aL.Insert(aL.Count-1, new CLineRIF(RifNr ));
            Pointer_aL = aL.Count - 2;
        }


        public void NewLineSLÜ(int SlüNr)
        {
            aL.Insert(aL.Count - 1, new CLineSLÜ(SlüNr ));
            Pointer_aL = aL.Count - 2;
        }

        public void NewLineLSA8(int LsaNr)
        {
            aL.Insert(aL.Count - 1, new CLineLSA8(LsaNr));
            Pointer_aL = aL.Count - 2;
        }

        public void NewLineLSA3(int LsaNr)
        {
            aL.Insert(aL.Count - 1, new CLineLSA3(LsaNr));
            Pointer_aL = aL.Count - 2;
        }

        public void NewLineDPÜ(int DpüNr)
        {
            aL.Insert(aL.Count-1, new CLineDPÜ(DpüNr));
            Pointer_aL = aL.Count-2;
        }

    }//Class
}
