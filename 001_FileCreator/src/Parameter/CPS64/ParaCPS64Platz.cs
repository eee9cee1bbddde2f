/*
 * Builds the parameter set for one slot number as a Hashtable of named CParameter entries, plus a
 * list of the names in the order they were added, since the Hashtable keeps no order. The
 * constructor registers five slot-level parameters first. It then creates four ParaCPS64Sk
 * sub-objects numbered 1 to 4 and appends their tables and name lists. Each parameter ties a
 * window control to callbacks that read the control and write the value into a record of the
 * shared CKonfigCPS64 object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FileCreator.Parameter.CPS64
{
    public class ParaCPS64Platz
    {
        /// <summary>
        /// Keyed by parameter name; Hashtable.Add throws ArgumentException on an existing key, so
        /// names across the slot and its four sub-objects have to be distinct.
        /// </summary>
        public Hashtable htParaPlatzCPS64 = new Hashtable();
        public List<string> ReihenfolgePara = new List<string>();

        private string InternExtern;
        private CKonfigCPS64 KfD;
        private int Platz;
        private ParaCPS64Sk[] ParaSk;

        public ParaCPS64Platz(int Platz, CKonfigCPS64 refDestinationData)
        {
            this.Platz = Platz;
            // Slots 1 to 16 are internal and all higher numbers external; the word goes into every
            // name, e.g. slot 20 gives "PlatzExtern.Kennung.20".
            InternExtern = Platz <= 16 ? "Intern" : "Extern";
            KfD = refDestinationData;
            // InitPara runs before the sub-objects exist, so the slot's own entries come first;
            // the two copy calls must follow the four constructions because they read the
            // sub-objects' collections.
            InitPara();
            ParaSk = new ParaCPS64Sk[4];
            ParaSk[0] = new ParaCPS64Sk(Platz, 1, KfD);
            ParaSk[1] = new ParaCPS64Sk(Platz, 2, KfD);
            ParaSk[2] = new ParaCPS64Sk(Platz, 3, KfD);
            ParaSk[3] = new ParaCPS64Sk(Platz, 4, KfD);
            CopyParaToHashTable();
            CopyParaReihenfolgeList();
        }

        /// <summary>
        /// Copies exactly Count entries from each sub-object table; a second call would add the
        /// same keys again and throw.
        /// </summary>
        public void CopyParaToHashTable()
        {
            for (int i = 0; i < 4; i++)
            {
                IDictionaryEnumerator idEnum = ParaSk[i].htParaSk.GetEnumerator();
                for (int c = 0; c < ParaSk[i].htParaSk.Count; c++)
                {
                    if (idEnum.MoveNext())
                        htParaPlatzCPS64.Add(((DictionaryEntry)idEnum.Current).Key, ((DictionaryEntry)idEnum.Current).Value);
                }
            }
        }

        /// <summary>
        /// Appends sub-object lists 1 to 4 in turn, keeping each list's order; a second call
        /// appends duplicates.
        /// </summary>
        public void CopyParaReihenfolgeList()
        {
            for (int i = 0; i < 4; i++)
            {
                for (int c = 0; c < ParaSk[i].ReihenfolgePara.Count; c++)
                {
                    ReihenfolgePara.Add(ParaSk[i].ReihenfolgePara[c]);
                }
            }
        }


        /// <summary>
        /// Any exception stops the remaining registrations and only shows a message box, so the
        /// constructor carries on with whatever entries were added before it.
        /// </summary>
        public void InitPara()
        {
            try
            {
                // External slots restart their control numbering at 1: slot 5 uses
                // "cboxPlatzIntern_5" in panelIntern, slot 20 uses "cboxPlatzExtern_4" in
                // panelExtern.
                CParameter cPara = new CParameter("Platz" + InternExtern + ".Kennung." + Platz.ToString(),
                                                  Platz <= 16 ? GlobalVar.WndCPS64Konf.panelIntern.Controls[GlobalVar.WndCPS64Konf.panelIntern.Controls.IndexOfKey("cboxPlatzIntern_" + Platz.ToString())]
                                                              : GlobalVar.WndCPS64Konf.panelExtern.Controls[GlobalVar.WndCPS64Konf.panelExtern.Controls.IndexOfKey("cboxPlatzExtern_" + (Platz - 16).ToString())],
                                                  null,
                                                  bIsParaUsed_Platz, null, null, null, null);
                htParaPlatzCPS64.Add(cPara.Name, cPara);
                ReihenfolgePara.Add(cPara.Name);
                // WndPlatz is indexed from 0 and slot numbers from 1, so slot 1 uses WndPlatz[0].
                cPara = new CParameter("Platz" + InternExtern + ".Typ." + Platz.ToString(),
                                       null,
                                       GlobalVar.WndPlatz[Platz - 1].comBoxSkuTyp,
                                       null, GetValueMask_Typ, WriteRamFileMethode_Typ, InitParaEnv_Typ, null);
                htParaPlatzCPS64.Add(cPara.Name, cPara);
                ReihenfolgePara.Add(cPara.Name);
                cPara = new CParameter("Platz" + InternExtern + ".Aktiv." + Platz.ToString(),
                                       null,
                                        GlobalVar.WndPlatz[Platz - 1].chkBoxAktiv,
                                        null, GetValueMask_Aktiv, WriteRamFileMethode_Aktiv, InitParaEnv_Aktiv, null);
                htParaPlatzCPS64.Add(cPara.Name, cPara);
                ReihenfolgePara.Add(cPara.Name);
                cPara = new CParameter("Platz" + InternExtern + ".IbNr." + Platz.ToString(),
                                       null,
                                       null,
                                       null, GetValueMask_IbNr, WriteRamFileMethode_IbNr, InitParaEnv_IbNr, null);
                htParaPlatzCPS64.Add(cPara.Name, cPara);
                ReihenfolgePara.Add(cPara.Name);
                cPara = new CParameter("Platz" + InternExtern + ".Zielort." + Platz.ToString(),
                                        null,
                                        GlobalVar.WndPlatz[Platz - 1].tBoxZielortPlatz,
                                        null, GetValueMask_Zielort, WriteRamFileMethode_Zielort, InitParaEnv_Zielort, null);
                htParaPlatzCPS64.Add(cPara.Name, cPara);
                ReihenfolgePara.Add(cPara.Name);
            }
            catch (Exception ex)
            {
                MsgBox.Show("Error", "Please load the config again", ex.Message,
                            MsgBox.MsgBoxTyp.OK, System.Drawing.SystemIcons.Error);
            }
        }

        private bool bIsParaUsed_Platz(IParaValueFile Ip)
        {
            // The cast requires the IsUsedElement to be a CheckBox; ticked means the parameter is
            // used.
            CheckBox isused_element = (CheckBox)Ip.IsUsedElement;
            if (isused_element.Checked)
                return true;
            return false;
        }
        /// <summary>
        /// Exact, case-sensitive match: "4x2A" gives 0, "24V US" 1, "2x4A" 2, "1x6A" 3; any other
        /// text, including an empty box, keeps the initial 1.
        /// </summary>
        private object GetValueMask_Typ(IParaValueFile Ip)
        {
            string cboxText = ((ComboBox)Ip.Eingabefeld).Text;
            byte typ = 1;
            switch (cboxText)
            {
                case "4x2A":
                    typ = 0;
                    break;
                case "24V US":
                    typ = 1;
                    break;
                case "2x4A":
                    typ = 2;
                    break;
                case "1x6A":
                    typ = 3;
                    break;
            }

            return typ;
        }
        /// <summary>
        /// The record is picked by KfD.PointerPlatz in the list at KfD.aL[2], not by this object's
        /// Platz, so the pointer must be set to the intended slot first; the (byte) unboxing cast
        /// needs a boxed byte.
        /// </summary>
        private void WriteRamFileMethode_Typ(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].LinePlatz.WrTyp((byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Typ()
        {
            //nothing
        }
        private object GetValueMask_Aktiv(IParaValueFile Ip)
        {
            return ((CheckBox)Ip.Eingabefeld).Checked ? (byte)1 : (byte)0;
        }
        private void WriteRamFileMethode_Aktiv(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].LinePlatz.WrAktiv((byte)Ip.GetValueMask());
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

            // Only the first radio button is consulted: checked gives 1, every other state gives
            // 2.
            return radBtnIbNr1.Checked ? (byte)1 : (byte)2;
        }
        private void WriteRamFileMethode_IbNr(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].LinePlatz.WrIbNr();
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
            // An empty text leaves the record's destination unchanged.
            if (zielort == string.Empty)
                return;
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].LinePlatz.WrZielort(zielort);
        }
        private void InitParaEnv_Zielort()
        {
            //nothing
        }
    }
}
