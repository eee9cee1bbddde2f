/*
 * Holds state shared by the selector: the language index, a destination pattern, and one holder
 * per device family that keeps the main window of that family's program (T1 FileCreator, T2
 * CreatorT2).
 */
using System.Text.RegularExpressions;

namespace Selector
{
    public enum eAnlTypKlasse
    {
        AnlagenTyp1,    // FileCreator (T1)
        AnlagenTyp2     // CreatorT2 (T2)
    }

    public class GlobVar
    {
        public int Sprache;
        public CInterfaceProg_1 InterfaceTyp1;
        public CInterfaceProg_2 InterfaceTyp2;
        public Regex destinationRegex;
    }

    public class CInterfaceProg_1
    {
        public FileCreator.MainForm MainForm_AnlTyp1;
    }

    public class CInterfaceProg_2
    {
        public CreatorT2.MainForm MainForm_AnlTyp2;
    }
}
