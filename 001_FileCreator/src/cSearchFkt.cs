using System;
using System.Windows.Forms;

namespace FileCreator
{
    public static class CUtilSearchFkt
    {
        /// <summary>
        /// Ermittelt alle MDI Fenster der MainWnd mit dem angegebenen Fensternamen
        /// </summary>
        /// <param name="FensterName">Name des gesuchten Fensters</param>
        /// <returns>Leeres Array wenn nichts gefunden wurde</returns>
        public static Control[] GetAllMDIchildsFromWndMain(string FensterName)
        {

            // Starts empty, so the caller gets a zero-length array, never null, when nothing
            // matches.
            Control[] ChildsWithName = new Control[0];

            // Suche alle Fenster aus der WndMain
            foreach (Form child in GlobalVar.WndMain.MdiChildren)
            {
                // Case-sensitive, culture-based comparison of the form's Name, not its caption.
                if (string.Compare(child.Name, FensterName) == 0)
                {
                    // Grows by one per match, so each match copies the array once.
                    System.Array.Resize<Control>(ref ChildsWithName, ChildsWithName.Length + 1);
                    ChildsWithName[ChildsWithName.Length - 1] = child;
                }
            }
            return ChildsWithName;
        }

        /// <summary>
        /// Sucht repekursiv ein Control welches in einem Container verschachtelt ist.
        /// </summary>
        public static bool SucheControl(Control CtrlContains,string strName, out Control FoundedCtrl)
        {
            for (int i = 0; i < CtrlContains.Controls.Count; i++)
            {
                // A control with children is only searched into and its own name is never
                // compared, so a named container cannot be found here. SucheControlContainer
                // covers that case.
                if (CtrlContains.Controls[i].Controls.Count > 0)
                {
                    // Depth-first, so the first match in tree order wins. A failed subtree leaves
                    // FoundedCtrl null and the loop continues.
                    if (SucheControl(CtrlContains.Controls[i], strName, out FoundedCtrl))
                        return true;
                }
                else
                {
                    if (string.Compare(CtrlContains.Controls[i].Name, strName) == 0)
                    {
                        FoundedCtrl = CtrlContains.Controls[i];
                        return true;
                    }
                }
            }
            FoundedCtrl = null;
            return false;
        }

        /// <summary>
        /// Sucht repekursiv ein Control welches in einem Container verschachtelt ist.
        /// Prüft auch ob der Name des Containers vorhanden ist.
        /// </summary>
        public static bool SucheControlContainer(Control CtrlContains, string strName, out Control FoundedCtrl)
        {
            for (int i = 0; i < CtrlContains.Controls.Count; i++)
            {
                // The name is compared before descending, so containers are found too, and a
                // parent wins over a child with the same name.
                if (CtrlContains.Controls[i].Name == strName)
                {
                    FoundedCtrl = CtrlContains.Controls[i];
                    return true;
                }

                if (CtrlContains.Controls[i].Controls.Count > 0)
                {
                    if (SucheControlContainer(CtrlContains.Controls[i], strName, out FoundedCtrl))
                        return true;
                }
                else
                {
                    if (string.Compare(CtrlContains.Controls[i].Name, strName) == 0)
                    {
                        FoundedCtrl = CtrlContains.Controls[i];
                        return true;
                    }
                }
            }
            FoundedCtrl = null;
            return false;
        }

        /// <summary>
        /// Sucht ein Control direkt in einem Container.
        /// </summary>
        public static bool SucheControl2(Control CtrlContains, string strName, out Control FoundedCtrl)
        {
            // Only direct children are compared. Nested controls are not searched.
            for (int i = 0; i < CtrlContains.Controls.Count; i++)
            {
                if (string.Compare(CtrlContains.Controls[i].Name, strName) == 0)
                {
                    FoundedCtrl = CtrlContains.Controls[i];
                    return true;
                }
            }
            FoundedCtrl = null;
            return false;
        }
    }
}
