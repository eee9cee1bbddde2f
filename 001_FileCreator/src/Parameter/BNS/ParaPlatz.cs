/*
 * Builds the parameter set for one slot of a BNS configuration: two slot parameters of its own
 * plus those of 64 circuits, merged into one name-keyed table and one ordered name list. The
 * constructor first registers the slot's own parameters, then creates circuits 1 to 64 and copies
 * their entries and order lists in circuit order. As a result, ReihenfolgePara lists the slot
 * parameters first. The Typ writer targets the slot entry of KfD.aL[2] selected by
 * KfD.PointerPlatz.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FileCreator.Parameter.BNS
{
    public class ParaPlatz
    {
        CKonfigBNS KfD;
        int Platz;
        ParaSk[] ParaSk = null;
        public Hashtable htParaPlatz = new Hashtable();
        public List<String> ReihenfolgePara = new List<string>();

        public ParaPlatz(int Platz, CKonfigBNS refDestinationData)
        {
            this.Platz = Platz;
            KfD = refDestinationData;
            InitPara();
            // Indexes 0 to 63 hold circuits 1 to 64; the copy loops read only those indexes.
            this.ParaSk = new ParaSk[99];
            for (int i = 1; i <= 64; i++)
            {
                this.ParaSk[i-1] = new ParaSk(Platz, i, KfD);
            }
            CopyParaToHashTable();
            CopyParaReihenfolgeList();
        }

        /// <summary>
        /// Merges each circuit's entries into htParaPlatz; the names carry slot and circuit numbers
        /// so they stay distinct, but any repeat makes Hashtable.Add throw. The table's enumeration
        /// order is unspecified, which is why ReihenfolgePara is kept separately.
        /// </summary>
        public void CopyParaToHashTable()
        {
            IDictionaryEnumerator varEnumerator;

            for (int X = 0; X < 64; X++)
            {
                varEnumerator = this.ParaSk[X].htParaSk.GetEnumerator();
                for (int i = 0; i < this.ParaSk[X].htParaSk.Count; i++)
                {
                    if (varEnumerator.MoveNext())
                        htParaPlatz.Add(varEnumerator.Key, varEnumerator.Value);
                }
            }
        }
        public void CopyParaReihenfolgeList()
        {
            for (int X = 0; X < 64; X++)
            {
                for (int i = 0; i < this.ParaSk[X].ReihenfolgePara.Count; i++)
                {
                    ReihenfolgePara.Add(this.ParaSk[X].ReihenfolgePara[i]);
                }
            }

        }

        public void InitPara()
        {
            CParameter cp;
            // Kennung has only a used-check, with no reader, writer or init method.
            cp = new CParameter("Platz.Kennung." + Platz.ToString(), null, null,
                  new CParameter.deltypIsParaUsedMethode(bIsParaUsed_Platz), null, null, null,null);
            htParaPlatz.Add(cp.Name, cp);
            ReihenfolgePara.Add(cp.Name);

            cp = new CParameter("Platz.Typ." + Platz.ToString(), null, null, null,
                  new CParameter.deltypGetValueMaskMethode(GetValueMask_Typ),
                  new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Typ),
                  new CParameter.deltypInitMethode(InitParaEnv_Typ), null);
            htParaPlatz.Add(cp.Name, cp);
            ReihenfolgePara.Add(cp.Name);

        }

        #region Platz_Handling
        /// <summary>
        /// Slot 1 is always used; any other slot is used unless radBtnStr2Unbelegt is checked.
        /// </summary>
        private bool bIsParaUsed_Platz(IParaValueFile Ip)
        {
            if (Platz == 1)
                return true;
            else
                if (GlobalVar.WndBNSEinst.radBtnStr2Unbelegt.Checked)
                    return false;
                else
                    return true;
        }
        #endregion

        #region Typ

        /// <summary>
        /// Slot 1 is always type 20; other slots give 21 for INOWeb, 22 for INOLan and 20
        /// otherwise, all returned as boxed int.
        /// </summary>
        private object GetValueMask_Typ(IParaValueFile Ip)
        {
            if (Platz == 1)
            {
                return 20;
            }
            else
            {
                if (GlobalVar.WndBNSEinst.radBtnINOWeb.Checked)
                    return 21;
                else
                    if (GlobalVar.WndBNSEinst.radBtnINOLan.Checked)
                        return 22;
                    else
                        return 20;
            }
        }
        /// <summary>
        /// Convert.ToByte accepts the boxed int from GetValueMask_Typ, where a (Byte) unboxing cast
        /// would throw; KfD.PointerPlatz must be a valid index into the list.
        /// </summary>
        private void WriteRamFileMethode_Typ(IParaValueFile Ip)
        {
            ((List<GlobalStct.BNS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].LinePlatz.WrTyp(Convert.ToByte(Ip.GetValueMask()));
        }
        private void InitParaEnv_Typ()
        {

        }
        #endregion

    }
}
