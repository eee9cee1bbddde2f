/*
 * Holds the lines of one BNS configuration in a fixed layout and tracks which place and circuit
 * are currently being filled.
 */
using FileCreator.FileHandling.BNS;
using FileCreator.GlobalStct.BNS;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Platz = FileCreator.GlobalStct.BNS.GlobalStct.Platz;

namespace FileCreator
{
  public class CKonfigBNS
  {
    public ArrayList aL;

    public int Pointer_aL;
    public int PointerPlatz;
    public int PointerSk;
    public int PointerL;

    public CKonfigBNS()
    {
      Pointer_aL = 3;
      Init();
    }

    /// <summary>
    /// The layout is index 0 header, 1 device line, 2 list of places and 3 end line, and
    /// getDataAsByteArray reads the entries at these positions.
    /// </summary>
    public void Init()
    {
      aL = new ArrayList();
      aL.Insert(0, new CKonfFileHeader());
      aL.Insert(1, new CLineGerät());
      aL.Insert(2, new List<Platz>());
      aL.Insert(3, new CLineEnde());

    }

    /// <summary>
    /// PointerPlatz becomes the new place's index, e.g. 1 after the second call; NewLineSk then
    /// adds circuits to that place.
    /// </summary>
    public void NewLinePlatz(int PlatzNr)
    {
      (aL[2] as List<Platz>).Add(new Platz(PlatzNr));
      int last = (aL[2] as List<Platz>).Count - 1;
      PointerPlatz = last;
      PointerSk = 0;
      PointerL = 1;
    }

    public void NewLineSk(int SkNr)
    {
      (aL[2] as List<Platz>)[PointerPlatz].AddSk(SkNr);
      int last = (aL[2] as List<Platz>)[PointerPlatz].glSk.Count - 1;
      PointerSk = last;
      PointerL = 0;
    }
  }
}
