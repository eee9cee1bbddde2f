/*
 * Searches a control's subtree depth-first for a child with a given name, returning it through an
 * out parameter together with a found flag. The two variants differ in whether controls that have
 * children of their own can be matched.
 */
namespace Selector {
using System;
using System.Windows.Forms;

	/// <summary>
	/// Zusammenfassung für UtilSearchFkt.
	/// </summary>
	public static class CUtilSearchFkt {
		/// <summary>
		/// A child that has children is only searched into and never compared by name itself, so
		/// containers cannot be found this way. The first match in child order wins, compared
		/// ordinally and case-sensitively.
		/// </summary>
		public static bool SucheControl (System.Windows.Forms.Control CtrlContains, string strName, out System.Windows.Forms.Control FoundedCtrl) {
			for (int i = 0; i < CtrlContains.Controls.Count; i++) {
				if (CtrlContains.Controls[i].Controls.Count > 0) {
					if (SucheControl(CtrlContains.Controls[i], strName, out FoundedCtrl)) {
						return true;
					}//end if 
				} else {
					if(String.Compare(CtrlContains.Controls[i].Name, strName) == 0) {
						FoundedCtrl = CtrlContains.Controls[i];
						return true;
					}
				}//end else
			}//end for

			FoundedCtrl = null;
			return false;
		}//end Methode Suche

        /// <summary>
        /// Compares each child's own name before descending into it, so containers can be found as
        /// well as leaf controls.
        /// </summary>
        public static bool SucheControlContainer(System.Windows.Forms.Control CtrlContains, string strName, out System.Windows.Forms.Control FoundedCtrl) {
            for (int i = 0; i < CtrlContains.Controls.Count; i++) {
                if (CtrlContains.Controls[i].Name == strName) {
                    FoundedCtrl = CtrlContains.Controls[i];
                    return true;
                }

                if (CtrlContains.Controls[i].Controls.Count > 0) {
                    if (SucheControlContainer(CtrlContains.Controls[i], strName, out FoundedCtrl)) {
                        return true;
                    }//end if 
                } else {
                    if (String.Compare(CtrlContains.Controls[i].Name, strName) == 0) {
                        FoundedCtrl = CtrlContains.Controls[i];
                        return true;
                    }
                }//end else
            }//end for

            FoundedCtrl = null;
            return false;
        }//end Methode Suche

    }//end class CUtilSearchFkt
}
