/*
 * Registers the two parameters of one BNS circuit, both named with its slot and circuit numbers.
 * Kennung has a used-check that reads a check box, and Zielort reads a text box and writes its
 * text into the circuit line. Both go into htParaSk and, in that order, into ReihenfolgePara, from
 * which the slot object copies them.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace FileCreator.Parameter.BNS
{
    class ParaSk
    {
        protected CKonfigBNS KfD;

        public int PlatzNr;
        public int SkNr;
        public Hashtable htParaSk = new Hashtable();
        public List<String> ReihenfolgePara = new List<string>();

        public ParaSk(int Platz, int SkNr, CKonfigBNS refDestinationData)
        {
            PlatzNr = Platz;
            this.SkNr = SkNr;
            KfD = refDestinationData;
            InitPara();
        }

        public void InitPara()
        {
            CParameter cp;

            cp = new CParameter("Stromkreis.Kennung." + PlatzNr.ToString() + "." + SkNr.ToString(), null, null,
                  new CParameter.deltypIsParaUsedMethode(bIsParaUsed_Sk), null, null, null, null);
            htParaSk.Add(cp.Name, cp);
            ReihenfolgePara.Add(cp.Name);

            // The text box is found by name under pnlZielortL_{slot}_{circuit}, in
            // WndLeuchteBNS_Str1 for slot 1 and in WndLeuchteBNS_Str2 for any other slot. If the
            // panel is missing, the indexer yields null and construction throws
            // NullReferenceException.
            cp = new CParameter("Stromkreis.Zielort." + PlatzNr.ToString() + "." + SkNr.ToString(), null,
                                (PlatzNr == 1) ? GlobalVar.WndLeuchteBNS_Str1.pnlLeuchtenScroll.Controls["pnlZielortL_" + PlatzNr.ToString() + "_" + SkNr.ToString()].Controls["tBoxZielortL" + SkNr] : GlobalVar.WndLeuchteBNS_Str2.pnlLeuchtenScroll.Controls["pnlZielortL_" + PlatzNr.ToString() + "_" + SkNr.ToString()].Controls["tBoxZielortL" + SkNr], null,
                        new CParameter.deltypGetValueMaskMethode(GetValueMask_Zielort),
                        new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Zielort),
                        new CParameter.deltypInitMethode(InitParaEnv_Zielort), null);
            htParaSk.Add(cp.Name, cp);
            ReihenfolgePara.Add(cp.Name);
        }

        #region SK_Handling

        private bool bIsParaUsed_Sk(IParaValueFile Ip)
        {
            Control c;

            // Looks up a check box named chkBox_{slot}_{circuit} inside pnlSkNr1, for example
            // chkBox_2_5 for slot 2, circuit 5; the circuit counts as used only when it is
            // checked.
            CUtilSearchFkt.SucheControl(GlobalVar.WndPlatzBNS.pnlSkNr1, "chkBox_" + PlatzNr.ToString() + "_" + SkNr.ToString(), out c);

            if (((CheckBox)c).Checked)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region Zielort

        private object GetValueMask_Zielort(IParaValueFile Ip)
        {
            string sText = ((TextBox)Ip.Eingabefeld).Text;
            return sText;
        }
        private void WriteRamFileMethode_Zielort(IParaValueFile Ip)
        {
            string sText = (string)Ip.GetValueMask();


            // An empty text box writes nothing; otherwise the text goes to the circuit at
            // KfD.PointerPlatz and KfD.PointerSk.
            if (sText == string.Empty)
                return;

            ((List<GlobalStct.BNS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrZielort(sText);
        }
        private void InitParaEnv_Zielort()
        {

        }
        #endregion

    }
}
