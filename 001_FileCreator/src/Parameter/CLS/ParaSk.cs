/*
 * Builds the parameter set for one CLS circuit: four parameters of its own (Kennung, Typ, Aktiv,
 * Zielort) followed by those of 20 lamps, merged into htParaSk and ReihenfolgePara. The
 * constructor registers the circuit parameters before creating the lamps, so the ordered list
 * starts with them. Writers target KfD.aL[2][KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk, so both
 * pointers must be valid indexes whenever a writer runs.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace FileCreator.Parameter.CLS
{
    class ParaSk
    {
        protected CKonfigCLS KfD;

        public int PlatzNr;
        public int SkNr;
        public Hashtable htParaSk = new Hashtable();
        public List<String> ReihenfolgePara = new List<string>();

        /// <summary>
        /// Lamps 1 to 20, stored at indexes 0 to 19.
        /// </summary>
        ParaLeuchte[] ParaL;

        public ParaSk(int Platz, int SkNr, CKonfigCLS refDestinationData)
        {
            PlatzNr = Platz;
            this.SkNr = SkNr;
            KfD = refDestinationData;
            InitPara();

             ParaL = new ParaLeuchte[20];
            for (int i = 1; i <= 20; i++)
            {
                ParaL[i - 1] = new ParaLeuchte(Platz, SkNr, i, KfD);
            }
            CopyParaToHashTable();
            CopyParaReihenfolgeList();
        }

        /// <summary>
        /// Copies every lamp entry into htParaSk; the loop advances the enumerator Count times,
        /// covering each entry once. A name already present makes Hashtable.Add throw.
        /// </summary>
        public void CopyParaToHashTable()
        {
            IDictionaryEnumerator varEnumerator;

            for (int X = 0; X < 20; X++)
            {
                varEnumerator = ParaL[X].htParaL.GetEnumerator();
                for (int i = 0; i < ParaL[X].htParaL.Count; i++)
                {
                    if (varEnumerator.MoveNext())
                        htParaSk.Add(varEnumerator.Key, varEnumerator.Value);
                }
            }
        }
        /// <summary>
        /// Appends lamp names lamp by lamp after the circuit's own names, keeping each lamp's
        /// internal order.
        /// </summary>
        public void CopyParaReihenfolgeList()
        {
            for (int X = 0; X < 20; X++)
            {
                for (int i = 0; i < ParaL[X].ReihenfolgePara.Count; i++)
                {
                    ReihenfolgePara.Add(ParaL[X].ReihenfolgePara[i]);
                }
            }

        }

        public void InitPara()
        {
            CParameter cp;
            cp = new CParameter("Stromkreis.Kennung." + PlatzNr.ToString() + "." + SkNr.ToString(), null, null,
                  new CParameter.deltypIsParaUsedMethode(bIsParaUsed_Sk), null, null, null, null);
            htParaSk.Add(cp.Name, cp);
            ReihenfolgePara.Add(cp.Name);

            cp = new CParameter("Stromkreis.Typ." + PlatzNr.ToString() + "." + SkNr.ToString(), null, null, null,
                  new CParameter.deltypGetValueMaskMethode(GetValueMask_Typ),
                  new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Typ),
                  new CParameter.deltypInitMethode(InitParaEnv_Typ), null);
            htParaSk.Add(cp.Name, cp);
            ReihenfolgePara.Add(cp.Name);

            // The check box comes from WndCLSPlatz when the current system type is CLS and from
            // WndCLS2sPlatz otherwise. The lookup uses only SkNr, so circuits with the same number
            // in different slots read the same control.
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
                cp = new CParameter("Stromkreis.Aktiv." + PlatzNr.ToString() + "." + SkNr.ToString(), null,
                          GlobalVar.WndCLSPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["cBoxAktivSk" + SkNr.ToString()], null,
                          new CParameter.deltypGetValueMaskMethode(GetValueMask_Aktiv),
                          new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Aktiv),
                          new CParameter.deltypInitMethode(InitParaEnv_Aktiv), null);
            else
                cp = new CParameter("Stromkreis.Aktiv." + PlatzNr.ToString() + "." + SkNr.ToString(), null,
                        GlobalVar.WndCLS2sPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["cBoxAktivSk" + SkNr.ToString()], null,
                        new CParameter.deltypGetValueMaskMethode(GetValueMask_Aktiv),
                        new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Aktiv),
                       new CParameter.deltypInitMethode(InitParaEnv_Aktiv), null);
            htParaSk.Add(cp.Name, cp);
            ReihenfolgePara.Add(cp.Name);

            // The Zielort text box, tBoxZielortSk{SkNr}, is chosen from the same two windows by
            // the same rule.
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
                cp = new CParameter("Stromkreis.Zielort." + PlatzNr.ToString() + "." + SkNr.ToString(), null,
                        GlobalVar.WndCLSPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["tBoxZielortSk" + SkNr.ToString()], null,
                        new CParameter.deltypGetValueMaskMethode(GetValueMask_Zielort),
                        new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Zielort),
                        new CParameter.deltypInitMethode(InitParaEnv_Zielort), null);
            else
                cp = new CParameter("Stromkreis.Zielort." + PlatzNr.ToString() + "." + SkNr.ToString(), null,
                        GlobalVar.WndCLS2sPlatz.Controls["pnlSkNr" + SkNr.ToString()].Controls["tBoxZielortSk" + SkNr.ToString()], null,
                        new CParameter.deltypGetValueMaskMethode(GetValueMask_Zielort),
                        new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Zielort),
                       new CParameter.deltypInitMethode(InitParaEnv_Zielort), null);
            htParaSk.Add(cp.Name, cp);
            ReihenfolgePara.Add(cp.Name);

        }

        #region SK_Handling

        /// <summary>
        /// Every CLS circuit counts as used.
        /// </summary>
        private bool bIsParaUsed_Sk(IParaValueFile Ip)
        {
            return true;
        }

        #endregion

        #region Typ

        /// <summary>
        /// Constant type 4, boxed as Byte to match the writer's unboxing cast.
        /// </summary>
        private object GetValueMask_Typ(IParaValueFile Ip)
        {
            return (Byte)4;
        }
        private void WriteRamFileMethode_Typ(IParaValueFile Ip)
        {
            ((List<GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrTyp((Byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Typ()
        {

        }
        #endregion

        #region Aktiv

        /// <summary>
        /// Gives 1 when the Aktiv check box is checked and 0 otherwise, as a boxed Byte.
        /// </summary>
        private object GetValueMask_Aktiv(IParaValueFile Ip)
        {
            return ((CheckBox)Ip.Eingabefeld).Checked ? (Byte)1 : (Byte)0;
        }
        private void WriteRamFileMethode_Aktiv(IParaValueFile Ip)
        {
            ((List<GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrAktiv((Byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Aktiv()
        {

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


            // An empty text box makes this writer return without writing anything.
            if (sText == string.Empty)
                return;

            ((List<GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrZielort(sText);
        }
        private void InitParaEnv_Zielort()
        {

        }
        #endregion

    }
}
