/*
 * Creates the NEA configuration view for the given CAnlNEA object and shows it at once as a
 * borderless MDI child that fills its parent. Afterwards callers can only switch its tab or close
 * and dispose it.
 */
using CreatorT2.Util;
using System.Windows.Forms;

namespace CreatorT2
{
    public class CVisualisierung
    {
        public CAnlNEA AnlKonfigNEA;
        public Form MDIParent;
        public ViewNEAKonfiguration NEAConfigView;

        public CVisualisierung(Form MDI_Parent, CAnlNEA _AnlKonfig)
        {
            MDIParent = MDI_Parent;
            AnlKonfigNEA = _AnlKonfig;

            this.NEAConfigView = new ViewNEAKonfiguration(AnlKonfigNEA);
            this.NEAConfigView.AutoSize = true;
            this.NEAConfigView.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // MdiParent is set before Show so the view opens inside the parent window and not as a
            // separate top-level form.
            NEAConfigView.MdiParent = MDI_Parent;
            NEAConfigView.FormBorderStyle = FormBorderStyle.None;
            NEAConfigView.Dock = DockStyle.Fill;  // Maximiert im Mdi-Kontainer
            NEAConfigView.Show();
        }

        private bool DoesWindowExists(Form FormToInspect)
        {
            // A form counts as existing only when it is non-null and not yet disposed.
            if (FormToInspect == null)
                return false;
            else if (FormToInspect.IsDisposed)
                return false;
            else
                return true;
        }

        private int PlIndex(eIB IB, int PlatzNr)
        {
            int add;

            if (IB == eIB.IB2)
                add = 16;
            else
                add = 0;
            // PlatzNr is treated as 1-based, and IB2 is offset by 16. For example, IB2 with
            // PlatzNr 3 gives 16 + 2 = 18, while any other IB value with PlatzNr 3 gives 2.
            return add + (PlatzNr - 1);
        }

        public void CloseAndDestroyAllWnds()
        {
            if (this.NEAConfigView != null)
            {
                NEAConfigView.Close();
                NEAConfigView.Dispose();
            }
        }

        public void ZeigeAnlEinstellung()
        {
            // The check uses GlobalVar.AnlNEA, not the object stored in AnlKonfigNEA, before
            // calling setParameterTAB on the view.
            if (GlobalVar.AnlNEA != null)
            {
                NEAConfigView.setParameterTAB();
            }
        }

        public void ZeigeAnlBelegung()
        {
            // Same global check as above, then calls setKonfigTAB on the view.
            if (GlobalVar.AnlNEA != null)
            {
                this.NEAConfigView.setKonfigTAB();
            }
        }
    }
}
