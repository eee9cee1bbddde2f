/*
 * Registers four named parameters for one SLÜ number (Kennung, Aktiv, IbNr, Zielort) in a
 * Hashtable and keeps their names in an insertion-order list. Each parameter ties controls of the
 * SLÜ windows to callbacks that read a value from the control. They write it into the CLineSLÜ
 * object stored at KfD.aL[KfD.Pointer_aL].
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FileCreator.Parameter.CPS64
{
    public class ParaSLÜ
    {
        private CKonfigCPS64 KfD;
        private int SLÜNr;
        public Hashtable htParaSLÜ = new Hashtable();
        public List<string> ReihenfolgePara = new List<string>();

        /// <summary>
        /// Unlike the slot class, exceptions from InitPara, such as a duplicate name in Add, are
        /// not caught and reach the caller.
        /// </summary>
        public ParaSLÜ(int SLÜ_Nr, CKonfigCPS64 refDestinationData)
        {
            SLÜNr = SLÜ_Nr;
            KfD = refDestinationData;
            InitPara();
        }
        /// <summary>
        /// Only the names carry SLÜNr, e.g. "SLÜ.Aktiv.3"; every number binds the same "_1"
        /// controls.
        /// </summary>
        public void InitPara()
        {
            CParameter cPara = new CParameter("SLÜ.Kennung." + SLÜNr.ToString(),
                                                  GlobalVar.WndCPS64Konf.cboxSLÜ_1,
                                                  null,
                                                  bIsParaUsed_SLÜ, null, WriteRamFileMethode_Kennung, null, null);
            htParaSLÜ.Add(cPara.Name, cPara);
            ReihenfolgePara.Add(cPara.Name);
            cPara = new CParameter("SLÜ.Aktiv." + SLÜNr.ToString(),
                                   null,
                                   GlobalVar.WndSLÜ.cBoxAktivSLÜ_1,
                                    null,
                                    GetValueMask_Aktiv, WriteRamFileMethode_Aktiv, InitParaEnv_Aktiv, null); 
            htParaSLÜ.Add(cPara.Name, cPara);
            ReihenfolgePara.Add(cPara.Name);
            cPara = new CParameter("SLÜ.IbNr." + SLÜNr.ToString(),
                                   null,
                                   new object[]{GlobalVar.WndSLÜ.radBtnIb1_1,GlobalVar.WndSLÜ.radBtnIb2_1},
                                   null,
                                   GetValueMask_IbNr, WriteRamFileMethode_IbNr, InitParaEnv_IbNr, null);
            htParaSLÜ.Add(cPara.Name, cPara);
            ReihenfolgePara.Add(cPara.Name);
            cPara = new CParameter("SLÜ.Zielort." + SLÜNr.ToString(),
                                    null,
                                    GlobalVar.WndSLÜ.tBoxZielort_1,
                                    null,
                                    GetValueMask_Zielort, WriteRamFileMethode_Zielort, InitParaEnv_Zielort, null);
            htParaSLÜ.Add(cPara.Name, cPara);
            ReihenfolgePara.Add(cPara.Name);
        }

        private bool bIsParaUsed_SLÜ(IParaValueFile Ip)
        {
            // The cast requires a CheckBox; the parameter counts as used only while it is ticked.
            CheckBox isused_element = (CheckBox)Ip.IsUsedElement;
            if (isused_element.Checked)
                return true;
            return false;
        }
        private void WriteRamFileMethode_Kennung(IParaValueFile Ip)
        {
        }
        private object GetValueMask_Aktiv(IParaValueFile Ip)
        {
            return ((CheckBox)Ip.Eingabefeld).Checked ? (byte)1 : (byte)0;
        }
        private void WriteRamFileMethode_Aktiv(IParaValueFile Ip)
        {
            ((FileCreator.FileHandling.CPS64.CLineSLÜ)KfD.aL[KfD.Pointer_aL]).WrAktiv((byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Aktiv()
        {
            //nothing
        }
        private object GetValueMask_IbNr(IParaValueFile Ip)
        {
            object[] temp = (object[])Ip.Eingabefeld;
            RadioButton radBtnIbNr1 = (RadioButton)temp[0];
            RadioButton radBtnIbNr2 = (RadioButton)temp[1];

            // First button checked gives 1; anything else, including neither checked, gives 2.
            return radBtnIbNr1.Checked ? (byte)1 : (byte)2;
        }
        private void WriteRamFileMethode_IbNr(IParaValueFile Ip)
        {
            ((FileCreator.FileHandling.CPS64.CLineSLÜ)KfD.aL[KfD.Pointer_aL]).WrIbNr((byte)Ip.GetValueMask());
        }
        private void InitParaEnv_IbNr()
        {
            //nothing
        }
        private object GetValueMask_Zielort(IParaValueFile Ip)
        {
            string tboxText = ((TextBox)Ip.Eingabefeld).Text;


            return tboxText;
        }
        private void WriteRamFileMethode_Zielort(IParaValueFile Ip)
        {
            string zielort = (string)Ip.GetValueMask();
            // Skips the write for empty text so the line keeps its previous destination.
            if (zielort == string.Empty)
                return;
            ((FileCreator.FileHandling.CPS64.CLineSLÜ)KfD.aL[KfD.Pointer_aL]).WrZielort(zielort);
        }
        private void InitParaEnv_Zielort()
        {
            //nothing
        }
    }
}
