/*
 * Builds the parameter set for one circuit of one place in the CPS64 configuration. For each
 * circuit setting it creates a CParameter named after the place and circuit number and ties it to
 * the matching Windows Forms control on GlobalVar.WndPlatz. Each parameter also gets callbacks
 * that decide whether the setting applies, turn the control's state into a byte or string, and
 * write that value into KfD. The constructor registers the circuit's own parameters, then creates
 * twenty lamp parameter sets and merges their parameters into the same hashtable and order list.
 * Every write callback stores into the place and circuit selected by KfD.PointerPlatz and
 * KfD.PointerSk, so those must be set before a parameter's write runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;

using FileCreator.GlobalStct.CPS64;
using FileCreator.Sprache;

namespace FileCreator.Parameter.CPS64
{
    public class ParaCPS64Sk
    {
        /// <summary>
        /// Destination configuration shared with the lamp parameter sets; the write callbacks store
        /// into its list at aL[2], indexed by its PointerPlatz and PointerSk rather than by this
        /// object's PlatzNr and SkNr.
        /// </summary>
        protected CKonfigCPS64 KfD;

        /// <summary>
        /// Maps parameter name to CParameter for this circuit and, after construction, for all
        /// twenty lamps as well; Hashtable.Add throws ArgumentException if the same name is added
        /// twice, so every name must be unique across circuit and lamps.
        /// </summary>
        public Hashtable htParaSk = new Hashtable();
        /// <summary>
        /// Holds the parameter names in insertion order, circuit parameters first and then lamps 1
        /// to 20, because the Hashtable keeps no order of its own.
        /// </summary>
        public List<string> ReihenfolgePara = new List<string>();

        /// <summary>
        /// One-based place number: PlatzNr - 1 indexes GlobalVar.WndPlatz, so a value of 0 would
        /// give index -1 and throw.
        /// </summary>
        public int PlatzNr;
        public int SkNr;

        /// <summary>
        /// Lamp parameter sets, array slots 0 to 19 holding lamp numbers 1 to 20.
        /// </summary>
        private ParaCPS64Leuchte[] ParaL;

        //Konstruktor
        public ParaCPS64Sk(int Platz, int SkNr, CKonfigCPS64 refDestinationData)
        {
            PlatzNr = Platz;
            this.SkNr = SkNr;
            KfD = refDestinationData;

            // Circuit parameters are registered first, so they lead ReihenfolgePara ahead of all
            // lamp entries.
            InitPara();

            ParaL = new ParaCPS64Leuchte[20];

            // Lamp numbers passed to each lamp run 1 to 20, while the array slot is i - 1.
            for (int i = 1; i <= 20; i++)
            {
                ParaL[i - 1] = new ParaCPS64Leuchte(Platz, SkNr, i, KfD);
            }

            // The merge must run after every lamp exists; copying again on the same object would
            // throw on the first duplicate key.
            CopyParaToHashTable();
            CopyParaReihenfolgeList();
        }

        /// <summary>
        /// Walks each lamp's htParaL with an enumerator and adds every entry to htParaSk. MoveNext
        /// is called at most Count times, so each lamp contributes exactly its own entries.
        /// Hashtable enumeration order is unspecified, which is why ordering is taken from
        /// ReihenfolgePara instead.
        /// </summary>
        public void CopyParaToHashTable()
        {

            IDictionaryEnumerator myEnumerator;
            for (int k = 0; k < 20; k++)
            {
                myEnumerator = ParaL[k].htParaL.GetEnumerator();
                for (int i = 0; i < ParaL[k].htParaL.Count; i++)
                {
                    if (myEnumerator.MoveNext())
                        htParaSk.Add(((DictionaryEntry)myEnumerator.Current).Key, ((DictionaryEntry)myEnumerator.Current).Value);
                }
            }
        }

        /// <summary>
        /// Appends the lamps' name lists in lamp order 1 to 20, keeping each lamp's own order.
        /// Nothing is deduplicated, so a repeated call appends the same names again.
        /// </summary>
        public void CopyParaReihenfolgeList()
        {
            for (int k = 0; k < 20; k++)
            {
                for (int i = 0; i < ParaL[k].ReihenfolgePara.Count; i++)
                {
                    ReihenfolgePara.Add(ParaL[k].ReihenfolgePara[i]);
                }
            }
        }

        /// <summary>
        /// Each block builds one parameter named
        /// Stromkreis.&lt;setting&gt;.&lt;place&gt;.&lt;circuit&gt;; for example, place 2 with
        /// circuit 3 gives Stromkreis.Typ.2.3. The name is registered in both collections. The
        /// callbacks below cast Ip.IsUsedElement to the kind of control passed as second argument
        /// and Ip.Eingabefeld to the kind passed as third. Controls are found by name in the place
        /// window, and ControlCollection's string indexer returns null for a missing name, so a
        /// missing panel makes the next .Controls access throw.
        /// </summary>
        public void InitPara()
        {
            //Stromkreis.Kennung.:Platz.:Sk.
            CParameter Par = new CParameter("Stromkreis.Kennung." + PlatzNr.ToString() + "." + SkNr.ToString(),
                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSkuTyp,
                null,
                bIsParaUsed_Sk, null, null, null, null);
            // This identifier parameter gets only the type combo box as usage element and
            // bIsParaUsed_Sk, with no encoder, writer or init callback.
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.Typ.:Platz.:Sk.
            Par = new CParameter("Stromkreis.Typ." + PlatzNr.ToString() + "." + SkNr.ToString(),
                null,
                GlobalVar.WndPlatz[PlatzNr - 1].comBoxSkuTyp,
                null,
                GetValueMask_Typ,
                WriteRamFileMethode_Typ,
                InitParaEnv_Typ, null);
            // Typ has no usage check and reads the same type combo box as its input field.
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.Aktiv.:Platz.:Sk.
            Par = new CParameter("Stromkreis.Aktiv." + PlatzNr.ToString() + "." + SkNr.ToString(),
                null,
                GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["cBoxAktivSk" + SkNr.ToString()],
                null,
                GetValueMask_Aktiv,
                WriteRamFileMethode_Aktiv,
                InitParaEnv_Aktiv, null);
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.Zielort.:Platz.:Sk.
            Par = new CParameter("Stromkreis.Zielort." + PlatzNr.ToString() + "." + SkNr.ToString(),
                null,
                GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["tBoxZielortSk" + SkNr.ToString()],
                null,
                GetValueMask_Zielort,
                WriteRamFileMethode_Zielort,
                InitParaEnv_Zielort, null);
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.Schaltungsart.:Platz.:Sk.
            Par = new CParameter("Stromkreis.Schaltungsart." + PlatzNr.ToString() + "." + SkNr.ToString(),
                null,
                GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["comBoxSchaltungsartSk" + SkNr.ToString()],
                null,
                GetValueMask_Schaltungsart,
                WriteRamFileMethode_Schaltungsart,
                InitParaEnv_Schaltungsart, null);
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.Überwachung.:Platz.:Sk.
            Par = new CParameter("Stromkreis.Überwachung." + PlatzNr.ToString() + "." + SkNr.ToString(),
                null,
                GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["comBoxÜberwSk" + SkNr.ToString()],
                null,
                GetValueMask_Überwachung,
                WriteRamFileMethode_Überwachung,
                InitParaEnv_Überwachung, null);
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.ProzentStromabw.:Platz.:Sk.
            Par = new CParameter("Stromkreis.ProzentStromabw." + PlatzNr.ToString() + "." + SkNr.ToString(),
                null,
                GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlStromabweichungSk" + SkNr.ToString()].Controls["numUpdownStrAbwSk" + SkNr.ToString()],
                null,
                GetValueMask_ProzentStromabw,
                WriteRamFileMethode_ProzentStromabw,
                InitParaEnv_ProzentStromabw, null);
            // Three nested lookups are needed here: the percent spinner sits inside the deviation
            // panel, which sits inside the circuit panel.
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.Timer.:Platz.:Sk.
            Par = new CParameter("Stromkreis.Timer." + PlatzNr.ToString() + "." + SkNr.ToString(),
                null,
                new object[]{GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlTimer_Sk" + SkNr.ToString()].Controls["cBoxTimer1_Sk" + SkNr.ToString()],
                            GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlTimer_Sk" + SkNr.ToString()].Controls["cBoxTimer2_Sk" + SkNr.ToString()]},
                null,
                GetValueMask_Timer,
                WriteRamFileMethode_Timer,
                InitParaEnv_Timer, null);
            // Both timer check boxes are passed as an object array in the order GetValueMask_Timer
            // expects: timer 1 at index 0, timer 2 at index 1.
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.Verknüpfung1.:Platz.:Sk.
            Par = new CParameter("Stromkreis.Verknüpfung1." + PlatzNr.ToString() + "." + SkNr.ToString(),
                GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxGerät1_Sk" + SkNr.ToString()],
                new object[4] { GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxGerät1_Sk" + SkNr.ToString()],
                            GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxVerkn1_Sk" + SkNr.ToString()],
                            GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxKanal1_Sk" + SkNr.ToString()],
                            GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxInvert1_Sk" + SkNr.ToString()] },
                IsParaUsed_Verknüpfung1,
                GetValueMask_Verknüpfung1,
                WriteRamFileMethode_Verknüpfung1,
                InitParaEnv_Verknüpfung1, null);
            // The device combo box serves both as usage element and as array slot 0; slots 1 to 3
            // are the link, channel and invert boxes, read in that order by
            // GetValueMask_Verknüpfung1.
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.Verknüpfung2.:Platz.:Sk.
            Par = new CParameter("Stromkreis.Verknüpfung2." + PlatzNr.ToString() + "." + SkNr.ToString(),
                GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxGerät2_Sk" + SkNr.ToString()],
                new object[4]{GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxGerät2_Sk" + SkNr.ToString()],
                            GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxVerkn2_Sk" + SkNr.ToString()],
                            GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxKanal2_Sk" + SkNr.ToString()],
                            GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxInvert2_Sk" + SkNr.ToString()]
                            },
                IsParaUsed_Verknüpfung2,
                GetValueMask_Verknüpfung2,
                WriteRamFileMethode_Verknüpfung2,
                InitParaEnv_Verknüpfung2, null);
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.Verknüpfung3.:Platz.:Sk.
            Par = new CParameter("Stromkreis.Verknüpfung3." + PlatzNr.ToString() + "." + SkNr.ToString(),
                GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxGerät3_Sk" + SkNr.ToString()],
                new object[4]{GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxGerät3_Sk" + SkNr.ToString()],
                            GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxVerkn3_Sk" + SkNr.ToString()],
                            GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxKanal3_Sk" + SkNr.ToString()],
                            GlobalVar.WndPlatz[PlatzNr - 1].Controls["pnlSkNr" + SkNr.ToString()].Controls["pnlComBoxenSk_" + SkNr.ToString()].Controls["comBoxInvert3_Sk" + SkNr.ToString()]
                            },
                IsParaUsed_Verknüpfung3,
                GetValueMask_Verknüpfung3,
                WriteRamFileMethode_Verknüpfung3,
                InitParaEnv_Verknüpfung3, null);
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.HtmlLink.:Platz.:Sk.
            Par = new CParameter("Stromkreis.HtmlLink." + PlatzNr.ToString() + "." + SkNr.ToString(),
                null,
                GlobalVar.WndPlatz[PlatzNr - 1].pnlHtmlLink.Controls["tBoxHtmlLink_Sk" + SkNr.ToString()],
                IsParaUsed_HtmlLink,
                GetValueMask_HtmlLink,
                WriteRamFileMethode_HtmlLink,
                InitParaEnv_HtmlLink, null);
            // The HtmlLink text box is looked up on pnlHtmlLink, not inside the circuit panel.
            htParaSk.Add(Par.Name, Par);
            ReihenfolgePara.Add(Par.Name);

            //Stromkreis.Dimmwert1.:Platz.:Sk.
            Par = new CParameter("Stromkreis.Dimmwert1." + PlatzNr.ToString() + "." + SkNr.ToString(),
                null,
                null,
                null,
                GetValueMask_Dimmwert1,
                WriteRamFileMethode_Dimmwert1,
                InitParaEnv_Dimmwert1, null);
        }

        #region bIsParaUsed_Methoden
        /// <summary>
        /// Sets which circuit numbers each type allows. 4x2A and 24V US allow every circuit, 2x4A
        /// allows only circuits 1 and 2, and 1x6A allows only circuit 1; any other text allows
        /// none. For example, SkNr 3 with 2x4A returns false.
        /// </summary>
        private bool bIsParaUsed_Sk(IParaValueFile Ip)
        {
            ComboBox comBox = (ComboBox)Ip.IsUsedElement;
            if (comBox.Text == "4x2A")
                return true;
            else if (comBox.Text == "24V US")
                return true;
            else if (comBox.Text == "2x4A")
                if (SkNr <= 2)
                    return true;
                else
                    return false;
            else if (comBox.Text == "1x6A")
                if (SkNr == 1)
                    return true;
                else
                    return false;
            else
                return false;
        }
        #endregion

        #region TypMethoden
        /// <summary>
        /// Maps the type text to a code from 0 to 3. An unknown text shows a message box and still
        /// returns 0, the same code as 4x2A. The result is a boxed byte, which the writer unboxes
        /// with (byte).
        /// </summary>
        private object GetValueMask_Typ(IParaValueFile Ip)
        {
            string sEingabe = ((ComboBox)Ip.Eingabefeld).Text;
            byte bWert = 0;

            switch (sEingabe)
            {
                case "4x2A":
                    bWert = 0;
                    break;
                case "24V US":
                    bWert = 1;
                    break;
                case "2x4A":
                    bWert = 2;
                    break;
                case "1x6A":
                    bWert = 3;
                    break;
                default:
                    MessageBox.Show("Undefinierter Stromkreis-Typ (ParaSk2.cs)");
                    break;
            }
            return bWert;
        }
        /// <summary>
        /// Writes into the Platz list at KfD.aL[2], selecting place and circuit by KfD.PointerPlatz
        /// and KfD.PointerSk; the (byte) unbox only succeeds because GetValueMask_Typ boxes a byte.
        /// </summary>
        private void WriteRamFileMethode_Typ(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrTyp((byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Typ()
        {
        }
        #endregion

        #region AktivMethoden
        /// <summary>
        /// Checked gives 1 and unchecked gives 0, returned as a boxed byte so the writer's (byte)
        /// unbox matches.
        /// </summary>
        private object GetValueMask_Aktiv(IParaValueFile Ip)
        {
            return ((CheckBox)Ip.Eingabefeld)
                .Checked ? (byte)1 : (byte)0;
        }
        private void WriteRamFileMethode_Aktiv(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrAktiv((byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Aktiv()
        {
        }
        #endregion

        #region ZielortMethoden
        private object GetValueMask_Zielort(IParaValueFile Ip)
        {
            string sEingabe = ((TextBox)Ip.Eingabefeld).Text;
            return sEingabe;
        }
        /// <summary>
        /// An empty destination text is not written at all, unlike the byte parameters, which write
        /// on every call.
        /// </summary>
        private void WriteRamFileMethode_Zielort(IParaValueFile Ip)
        {
            string sEingabe = (string)Ip.GetValueMask();

            if (sEingabe == string.Empty)
                return;

            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrZielort(sEingabe);
        }
        private void InitParaEnv_Zielort()
        {
        }
        #endregion

        #region SchaltungsartMethoden
        /// <summary>
        /// Compares the shown text with the language-specific entries of two text tables, one test
        /// after another. Later matches overwrite b, so the last matching test wins. No match
        /// leaves the default 1, the same code as the first 24V entry. For example, a text equal to
        /// WndSk_CBox_Schaltungsart[0] in the current language gives 5.
        /// </summary>
        private object GetValueMask_Schaltungsart(IParaValueFile Ip)
        {
            string sEingabe = ((ComboBox)Ip.Eingabefeld).Text;
            int iSelectedIndex = ((ComboBox)Ip.Eingabefeld).SelectedIndex;
            byte b = 1;

            if (string.Compare(sEingabe, CTexte.KompSkKonfig_CBox_Schaltungsart24V[0, GlobalVar.Sprache]) == 0)
            {
                b = 1;
            }

            if (string.Compare(sEingabe, CTexte.KompSkKonfig_CBox_Schaltungsart24V[1, GlobalVar.Sprache]) == 0)
            {
                b = 2;
            }

            if (string.Compare(sEingabe, CTexte.WndSk_CBox_Schaltungsart[1, GlobalVar.Sprache]) == 0)
            {
                b = 3;
            }

            if (string.Compare(sEingabe, CTexte.WndSk_CBox_Schaltungsart[2, GlobalVar.Sprache]) == 0)
            {
                b = 4;
            }

            if (string.Compare(sEingabe, CTexte.WndSk_CBox_Schaltungsart[0, GlobalVar.Sprache]) == 0)
            {
                b = 5;
            }

            return b;
        }
        private void WriteRamFileMethode_Schaltungsart(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrSchaltungsart((byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Schaltungsart()
        {
        }
        #endregion

        #region ÜberwachungMethoden
        /// <summary>
        /// Codes are 0, 1 and 2 for the texts WndSk_Keine_Ueberwachung, WndSk_Einzel and
        /// Dict_Stromkreis in the current language. The default 1 means an unmatched text encodes
        /// the same as WndSk_Einzel.
        /// </summary>
        private object GetValueMask_Überwachung(IParaValueFile Ip)
        {
            string sEingabe = ((ComboBox)Ip.Eingabefeld).Text;
            byte bWert = 1;

            if (string.Compare(sEingabe, CTexte.WndSk_Keine_Ueberwachung[GlobalVar.Sprache]) == 0)
            {
                bWert = 0;
            }

            if (string.Compare(sEingabe, CTexte.WndSk_Einzel[GlobalVar.Sprache]) == 0)
            {
                bWert = 1;
            }

            if (string.Compare(sEingabe, CTexte.Dict_Stromkreis[GlobalVar.Sprache]) == 0)
            {
                bWert = 2;
            }

            return bWert;
        }
        private void WriteRamFileMethode_Überwachung(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrÜberwachung((byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Überwachung()
        {
        }
        #endregion

        #region ProzentStromabwMethoden

        /// <summary>
        /// decimal.ToByte drops the fractional part, so 12.7 becomes 12, and throws
        /// OverflowException for values outside 0 to 255; the spinner's range must stay within
        /// that.
        /// </summary>
        private object GetValueMask_ProzentStromabw(IParaValueFile Ip)
        {
            NumericUpDown num = (NumericUpDown)Ip.Eingabefeld;
            byte bWert = decimal.ToByte(num.Value);
            return bWert;
        }
        private void WriteRamFileMethode_ProzentStromabw(IParaValueFile Ip)
        {
            byte prozentStromabw = (byte)Ip.GetValueMask();
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrProzentStromabw(prozentStromabw);
        }
        private void InitParaEnv_ProzentStromabw()
        {
        }
        #endregion

        #region TimerMethoden
        /// <summary>
        /// Bit 0 stands for timer 1 and bit 1 for timer 2. Both checked gives 3, only timer 2 gives
        /// 2, and none gives 0.
        /// </summary>
        private object GetValueMask_Timer(IParaValueFile Ip)
        {
            byte bWert = 0;
            // Expects the two-element array built in InitPara, with timer 1 first.
            object[] cBoxTimer = (object[])Ip.Eingabefeld;
            CheckBox cB_T1 = (CheckBox)cBoxTimer[0];
            CheckBox cB_T2 = (CheckBox)cBoxTimer[1];

            if (cB_T1.Checked) bWert |= 1;
            if (cB_T2.Checked) bWert |= 2;
            return bWert;
        }
        private void WriteRamFileMethode_Timer(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrTimer((byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Timer()
        {
        }
        #endregion

        #region Verknüpfung1Methoden
        /// <summary>
        /// A device text starting with L or D marks the link as used; anything else, including an
        /// empty text, does not.
        /// </summary>
        private bool IsParaUsed_Verknüpfung1(IParaValueFile Ip)
        {
            if (((ComboBox)Ip.IsUsedElement).Text.StartsWith("L")) return true;
            else if (((ComboBox)Ip.IsUsedElement).Text.StartsWith("D")) return true;
            else return false;
        }
        /// <summary>
        /// Returns three boxed bytes in the order device type, device number, channel byte, and an
        /// unused link returns three zeros. Device type is 1 for a text starting LSA8, 2 for LSA3,
        /// 3 for DPÜ and 0 otherwise.
        /// </summary>
        private object GetValueMask_Verknüpfung1(IParaValueFile Ip)
        {
            byte bGerätWert;
            byte bVerknGerätWert;
            byte bKanalWert;

            if (!Ip.bIsParaUsed())
            {
                bKanalWert = bVerknGerätWert = bGerätWert = 0;
                return (new object[] { bGerätWert, bVerknGerätWert, bKanalWert });
            }
            else
            {

                object[] ComBoxen = (object[])Ip.Eingabefeld;
                ComboBox cBGerät = (ComboBox)ComBoxen[0];
                ComboBox cBVerknGerät = (ComboBox)ComBoxen[1];
                ComboBox cBKanal = (ComboBox)ComBoxen[2];
                ComboBox cBInvert = (ComboBox)ComBoxen[3];

                bGerätWert = 0;
                if (cBGerät.Text.StartsWith("LSA8")) bGerätWert = 1;
                if (cBGerät.Text.StartsWith("LSA3")) bGerätWert = 2;
                if (cBGerät.Text.StartsWith("DPÜ")) bGerätWert = 3;


                // The device number comes from the last two characters of the device text; a text
                // ending in 07 gives 7. This needs the text to be at least two characters long,
                // and a non-numeric ending falls back to 1.
                string comboGeraeteNr = cBGerät.Text.Substring((cBGerät.Text.Length) - 2);
                try
                {
                    bVerknGerätWert = Convert.ToByte(comboGeraeteNr);
                }
                catch
                {
                    bVerknGerätWert = 1;
                }
                try
                {
                    // A leading - gives channel 0, and a leading L is stripped before parsing, so
                    // L5 gives 5; otherwise the whole text is parsed. Any parse failure falls back
                    // to 1.
                    if (cBKanal.Text.StartsWith("-"))
                    {
                        bKanalWert = 0;
                    }
                    else if (cBKanal.Text.StartsWith("L"))
                        bKanalWert = Convert.ToByte(cBKanal.Text.Substring(1));
                    else
                        bKanalWert = Convert.ToByte(cBKanal.Text);
                }
                catch
                {
                    bKanalWert = 1;
                }
                // With the link box ON, bit 0x20 is set and the low four bits are cleared,
                // dropping the channel number: channel 5 becomes 0x25 and then 0x20. Invert ON
                // then adds 0x10, giving 0x30.
                if (cBVerknGerät.Text == "ON")
                {
                    bKanalWert |= 0x20;
                    bKanalWert &= 0xF0;
                }
                if (cBInvert.Text == "ON") bKanalWert |= 0x10;

                return (new object[] { bGerätWert, bVerknGerätWert, bKanalWert });
            }
        }
        /// <summary>
        /// Unboxes the three bytes in array order and passes them to WrVerknüpfung1 for the circuit
        /// at KfD's current pointers.
        /// </summary>
        private void WriteRamFileMethode_Verknüpfung1(IParaValueFile Ip)
        {
            object[] sVerknuepfung = (object[])Ip.GetValueMask();
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrVerknüpfung1(
                (byte)sVerknuepfung[0],
                (byte)sVerknuepfung[1],
                (byte)sVerknuepfung[2]);
        }
        private void InitParaEnv_Verknüpfung1()
        {
        }
        #endregion

        #region Verknüpfung2Methoden
        /// <summary>
        /// Same rule as IsParaUsed_Verknüpfung1, applied to device box 2.
        /// </summary>
        private bool IsParaUsed_Verknüpfung2(IParaValueFile Ip)
        {
            if (((ComboBox)Ip.IsUsedElement).Text.StartsWith("L")) return true;
            else if (((ComboBox)Ip.IsUsedElement).Text.StartsWith("D")) return true;
            else return false;
        }
        /// <summary>
        /// Same encoding as GetValueMask_Verknüpfung1 for link 2's boxes, except the channel: there
        /// is no separate case for a leading -, and a parse failure gives 0 instead of 1.
        /// </summary>
        private object GetValueMask_Verknüpfung2(IParaValueFile Ip)
        {
            byte bGerätWert;
            byte bVerknGerätWert;
            byte bKanalWert;

            if (!Ip.bIsParaUsed())
            {
                bKanalWert = bVerknGerätWert = bGerätWert = 0;
                return (new object[] { bGerätWert, bVerknGerätWert, bKanalWert });
            }
            else
            {

                object[] ComBoxen = (object[])Ip.Eingabefeld;
                ComboBox cBGerät = (ComboBox)ComBoxen[0];
                ComboBox cBVerknGerät = (ComboBox)ComBoxen[1];
                ComboBox cBKanal = (ComboBox)ComBoxen[2];
                ComboBox cBInvert = (ComboBox)ComBoxen[3];

                bGerätWert = 0;
                if (cBGerät.Text.StartsWith("LSA8")) bGerätWert = 1;
                if (cBGerät.Text.StartsWith("LSA3")) bGerätWert = 2;
                if (cBGerät.Text.StartsWith("DPÜ")) bGerätWert = 3;


                string comboGeraeteNr = cBGerät.Text.Substring((cBGerät.Text.Length) - 2);
                try
                {
                    bVerknGerätWert = Convert.ToByte(comboGeraeteNr);
                }
                catch
                {
                    bVerknGerätWert = 1;
                }
                try
                {
                    if (cBKanal.Text.StartsWith("L"))
                        bKanalWert = Convert.ToByte(cBKanal.Text.Substring(1));
                    else
                        bKanalWert = Convert.ToByte(cBKanal.Text);
                }
                catch
                {
                    // A channel text such as - fails Convert.ToByte with a FormatException and
                    // ends up here as 0.
                    bKanalWert = 0;
                }
                if (cBVerknGerät.Text == "ON")
                {
                    bKanalWert |= 0x20;
                    bKanalWert &= 0xF0;
                }
                if (cBInvert.Text == "ON") bKanalWert |= 0x10;

                return ( new object[] { bGerätWert, bVerknGerätWert, bKanalWert });
            }
        }
        /// <summary>
        /// Writes link 2 through WrVerknüpfung2 at KfD's current place and circuit pointers.
        /// </summary>
        private void WriteRamFileMethode_Verknüpfung2(IParaValueFile Ip)
        {
            object[] sVerknuepfung = (object[])Ip.GetValueMask();
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrVerknüpfung2(
                (byte)sVerknuepfung[0],
                (byte)sVerknuepfung[1],
                (byte)sVerknuepfung[2]);
        }
        private void InitParaEnv_Verknüpfung2()
        {
        }
        #endregion

        #region Verknüpfung3Methoden
        /// <summary>
        /// Same rule as the other links, applied to device box 3.
        /// </summary>
        private bool IsParaUsed_Verknüpfung3(IParaValueFile Ip)
        {
            if (((ComboBox)Ip.IsUsedElement).Text.StartsWith("L")) return true;
            else if (((ComboBox)Ip.IsUsedElement).Text.StartsWith("D")) return true;
            else return false;
        }
        /// <summary>
        /// Encodes the same way as GetValueMask_Verknüpfung2, reading link 3's boxes.
        /// </summary>
        private object GetValueMask_Verknüpfung3(IParaValueFile Ip)
        {
            byte bGerätWert;
            byte bVerknGerätWert;
            byte bKanalWert;

            if (!Ip.bIsParaUsed())
            {
                bKanalWert = bVerknGerätWert = bGerätWert = 0;
                return (new object[] { bGerätWert, bVerknGerätWert, bKanalWert });
            }
            else
            {

                object[] ComBoxen = (object[])Ip.Eingabefeld;
                ComboBox cBGerät = (ComboBox)ComBoxen[0];
                ComboBox cBVerknGerät = (ComboBox)ComBoxen[1];
                ComboBox cBKanal = (ComboBox)ComBoxen[2];
                ComboBox cBInvert = (ComboBox)ComBoxen[3];

                bGerätWert = 0;
                if (cBGerät.Text.StartsWith("LSA8")) bGerätWert = 1;
                if (cBGerät.Text.StartsWith("LSA3")) bGerätWert = 2;
                if (cBGerät.Text.StartsWith("DPÜ")) bGerätWert = 3;


                string comboGeraeteNr = cBGerät.Text.Substring((cBGerät.Text.Length) - 2);
                try
                {
                    bVerknGerätWert = Convert.ToByte(comboGeraeteNr);
                }
                catch
                {
                    bVerknGerätWert = 1;
                }
                try
                {
                    if (cBKanal.Text.StartsWith("L"))
                        bKanalWert = Convert.ToByte(cBKanal.Text.Substring(1));
                    else
                        bKanalWert = Convert.ToByte(cBKanal.Text);
                }
                catch
                {
                    bKanalWert = 0;
                }
                // For example, channel L12 with the link box ON: 12 is 0x0C, OR 0x20 gives 0x2C,
                // and the 0xF0 mask leaves 0x20.
                if (cBVerknGerät.Text == "ON")
                {
                    bKanalWert |= 0x20;
                    bKanalWert &= 0xF0;
                }
                if (cBInvert.Text == "ON") bKanalWert |= 0x10;

                return (new object[] { bGerätWert, bVerknGerätWert, bKanalWert });
            }
        }
        /// <summary>
        /// Writes link 3 through WrVerknüpfung3 at KfD's current place and circuit pointers.
        /// </summary>
        private void WriteRamFileMethode_Verknüpfung3(IParaValueFile Ip)
        {
            object[] sVerknuepfung = (object[])Ip.GetValueMask();
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrVerknüpfung3(
                (byte)sVerknuepfung[0], 
                (byte)sVerknuepfung[1], 
                (byte)sVerknuepfung[2]);
        }
        private void InitParaEnv_Verknüpfung3()
        {
        }
        #endregion

        #region HtmlLinkMethoden
        /// <summary>
        /// The link is used only when the configuration window reports the TFT control part in use
        /// and the text box is not empty. The TFT check comes first, so without that part even a
        /// filled-in link is ignored.
        /// </summary>
        private bool IsParaUsed_HtmlLink(IParaValueFile Ip)
        {
            if (!GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed())
                return false;

            if (((TextBox)Ip.Eingabefeld).Text == string.Empty)
                return false;
            else
                return true;
        }
        private object GetValueMask_HtmlLink(IParaValueFile Ip)
        {
            string sEingabe = ((TextBox)Ip.Eingabefeld).Text;
            return sEingabe;
        }
        /// <summary>
        /// Checks usage itself before writing, so an unused or empty link writes nothing.
        /// </summary>
        private void WriteRamFileMethode_HtmlLink(IParaValueFile Ip)
        {
            if (!Ip.bIsParaUsed())
                return;

            string sEingabe = (string)Ip.GetValueMask();
            ((List<FileCreator.GlobalStct.CPS64.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].LineSk.WrHtmlLink(sEingabe);
        }
        private void InitParaEnv_HtmlLink()
        {
        }
        #endregion

        #region Dimmer
        /// <summary>
        /// Returns no value, and its writer and init callbacks are empty, so this parameter puts
        /// nothing into KfD.
        /// </summary>
        private object GetValueMask_Dimmwert1(IParaValueFile Ip)
        {
            return null;
        }
        private void WriteRamFileMethode_Dimmwert1(IParaValueFile Ip)
        {
        }
        private void InitParaEnv_Dimmwert1()
        {
        }

        /// <summary>
        /// Behaves the same as the Dimmwert1 callbacks: no value and empty write and init
        /// callbacks.
        /// </summary>
        private object GetValueMask_Dimmwert2(IParaValueFile Ip)
        {
            return null;
        }
        private void WriteRamFileMethode_Dimmwert2(IParaValueFile Ip)
        {
        }
        private void InitParaEnv_Dimmwert2()
        {
        }
        #endregion
    }
}
