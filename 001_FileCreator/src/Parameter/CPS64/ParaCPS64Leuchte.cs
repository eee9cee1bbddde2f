/*
 * Builds the three configuration parameters of one lamp, identified by place, sub-number and lamp
 * number, and links each to its form control and to delegates that read, check or write its value.
 * Each parameter is stored in a hashtable by name and in a list that keeps the order of creation.
 * The write methods take the current control value and store it in the place list held at index 2
 * of the shared configuration. They use the configuration's place, sub and lamp pointers rather
 * than this object's numbers, so those pointers must be set before a write.
 */
using FileCreator.GlobalStct.CPS64;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FileCreator.Parameter.CPS64
{
    class ParaCPS64Leuchte
    {
        /// <summary>
        /// Shared destination configuration; the write methods change its data in place.
        /// </summary>
        protected CKonfigCPS64 KfD = null;
        /// <summary>
        /// The three numbers are 1-based: they build the parameter names as typed, and place and
        /// sub minus 1 index the window arrays.
        /// </summary>
        public int PlatzNr = 0;
        public int SkNr = 0;
        public int LNr = 0;

        /// <summary>
        /// The hashtable gives lookup by name; the list keeps the creation order.
        /// </summary>
        public Hashtable htParaL = new Hashtable();
        public List<String> ReihenfolgePara = new List<string>();

        /// <summary>
        /// Parameters are built at once, so the place and lamp windows must already hold the named
        /// controls, or a lookup returns null and the chained access throws.
        /// </summary>
        public ParaCPS64Leuchte(int Platz, int Sk, int LNr, CKonfigCPS64 refDestinationData)
        {
            this.PlatzNr = Platz;
            this.SkNr = Sk;
            this.LNr = LNr;
            KfD = refDestinationData;
            InitPara();
        }

        public void InitPara()
        {
            CParameter p;
            // Example: place 2, sub 3, lamp 4 gives "Leuchte.Kennung.2.3.4" and the checkbox
            // "chkBoxLeuchte_2.3.4" inside panel "pnlSkNr3" of the second place window; it is
            // passed as the used element, with no input field.
            p = new CParameter("Leuchte.Kennung." + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString(),
                    GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["chkBoxLeuchte_" + PlatzNr.ToString()
                    + "." + SkNr.ToString() + "." + LNr.ToString()],
                    null,
                    new CParameter.deltypIsParaUsedMethode(this.bIsParaUsed_Leuchte),
                    null,
                    new CParameter.deltypWriteRamFileMethode(this.WriteRamFileMethode_Kennung),
                    null,
                    null
                    );
            // Hashtable.Add throws on a duplicate key, so running InitPara twice on one instance
            // fails here.
            this.htParaL.Add(p.Name, p);
            this.ReihenfolgePara.Add(p.Name);

            p = new CParameter("Leuchte.Aktiv." + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString(),
                    null,
                    GlobalVar.WndLeuchte[PlatzNr - 1, SkNr - 1].pnlLeuchten.Controls["chkBoxL" + LNr.ToString()],
                    null,
                    new CParameter.deltypGetValueMaskMethode(this.GetValueMask_Aktiv),
                    new CParameter.deltypWriteRamFileMethode(this.WriteRamFileMethode_Aktiv),
                    new CParameter.deltypInitMethode(this.InitParaEnv_Aktiv),
                    null
                    );
            this.htParaL.Add(p.Name, p);
            this.ReihenfolgePara.Add(p.Name);

            p = new CParameter("Leuchte.Zielort." + PlatzNr.ToString() + "." + SkNr.ToString() + "." + LNr.ToString(),
                    null,
                    GlobalVar.WndLeuchte[PlatzNr - 1, SkNr - 1].pnlLeuchten.Controls["tBoxZielortL" + LNr.ToString()],
                    null,
                    new CParameter.deltypGetValueMaskMethode(this.GetValueMask_Zielort),
                    new CParameter.deltypWriteRamFileMethode(this.WriteRamFileMethode_Zielort),
                    new CParameter.deltypInitMethode(this.InitParaEnv_Zielort),
                    null
                    );
            this.htParaL.Add(p.Name, p);
            this.ReihenfolgePara.Add(p.Name);
        }

        /// <summary>
        /// The used element must be a CheckBox, or the cast throws; the result is its Checked
        /// state.
        /// </summary>
        private bool bIsParaUsed_Leuchte(IParaValueFile Ip)
        {
            CheckBox ch;
            ch = (CheckBox)Ip.IsUsedElement;
            if (ch.Checked == true) return true;
            else return false;
        }

        private void WriteRamFileMethode_Kennung(IParaValueFile Ip)
        {
            return;
        }

        private object GetValueMask_Zielort(IParaValueFile Ip)
        {
            String s;
            s = ((TextBox)Ip.Eingabefeld).Text;
            return (s);
        }
        /// <summary>
        /// An empty target is skipped, so the stored target keeps its previous value.
        /// </summary>
        private void WriteRamFileMethode_Zielort(IParaValueFile Ip)
        {
            String s;
            s = (String)Ip.GetValueMask();
            if (s == String.Empty) return;
            ((List<GlobalStct.CPS64.GlobalStct.Platz>)this.KfD.aL[2])[this.KfD.PointerPlatz].glSk[this.KfD.PointerSk].glLineL[this.KfD.PointerL].WrZielort((String)Ip.GetValueMask());
        }

        private void InitParaEnv_Zielort()
        {
            return;
        }

        /// <summary>
        /// The value is boxed as a byte, because WriteRamFileMethode_Aktiv unboxes it with a byte
        /// cast, which needs exactly that type.
        /// </summary>
        private object GetValueMask_Aktiv(IParaValueFile Ip)
        {
            byte b;
            if (((CheckBox)Ip.Eingabefeld).Checked == true) b = 1;
            else b = 0;
            return (b);
        }

        private void WriteRamFileMethode_Aktiv(IParaValueFile Ip)
        {
            ((List<GlobalStct.CPS64.GlobalStct.Platz>)this.KfD.aL[2])[this.KfD.PointerPlatz].glSk[this.KfD.PointerSk].glLineL[this.KfD.PointerL].WrAktiv((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Aktiv()
        {
            return;
        }
    }
}
