/*
 * Builds the named parameter set for one lamp and links each parameter to its input control in the
 * lamp windows and to its callbacks. InitPara, run by the constructor, creates nine CParameter
 * entries. It stores them in htParaL by name and adds their names to ReihenfolgePara in creation
 * order, because a Hashtable keeps no order. The callbacks decide whether a parameter is in use
 * and turn a control's state into a value. They then write that value into the lamp record in KfD
 * chosen by KfD's pointer fields, not by this object's own numbers.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using FileCreator.GlobalStct.CLS;


namespace FileCreator.Parameter.CLS
{
    public class ParaLeuchte
    {
        //
        // globale Variablen
        //
        protected CKonfigCLS KfD;
        /// <summary>
        /// Site, Sk and lamp numbers only build the unique parameter names and locate controls;
        /// SkNr is 1-based, since InitPara indexes WndLeuchteCLS with SkNr - 1.
        /// </summary>
        public int PlatzNr;
        public int SkNr;
        public int LNr;

        //
        // Deklaration Parameter
        //
        public Hashtable htParaL = new Hashtable();                 // Hashtable indiziert ueber Name
        /// <summary>
        /// Hashtable enumeration has no defined order, so this list is the only record of the order
        /// in which InitPara created the parameters.
        /// </summary>
        public List<string> ReihenfolgePara = new List<string>();   // Hashtable Reihenfolge Parameter

        #region Methoden

        //
        // jede Para dieser Klasse schreibt auf:
        //      KfD.aL[2][Platz].glSk[SK].glLineL[L].
        //
        public ParaLeuchte(int Platz, int Sk, int LNr, CKonfigCLS refDestinationData)
        {
            PlatzNr = Platz;
            SkNr = Sk;
            this.LNr = LNr;
            KfD = refDestinationData;

            // Parameters are created during construction, so the windows reached through GlobalVar
            // must already exist with their named controls.
            InitPara();
        }

        //
        //----------------------------------------------------------------------
        //
        #region public Methoden

        //
        // initialisieren aller Parameter fuer die Leuchten
        //
        public void InitPara()
        {
            // The Kennung entry takes its check box from the CLS site window, or from the CLS2s
            // site window for any other system type. That box is passed second and is what
            // bIsParaUsed_Leuchte reads as IsUsedElement, while the later entries pass their
            // control third, which the callbacks read as Eingabefeld.
            CParameter Para;

            // Leuchte
            if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
                Para = new CParameter("Leuchte.Kennung." + PlatzNr + "." + SkNr + "." + LNr, GlobalVar.WndCLSPlatz.Controls["pnlSkNr" + SkNr].Controls["chkBoxLeuchte_1." + SkNr + "." + LNr], null, bIsParaUsed_Leuchte, null, WriteRamFileMethode_Kennung, null, null);
            else
                Para = new CParameter("Leuchte.Kennung." + PlatzNr + "." + SkNr + "." + LNr, GlobalVar.WndCLS2sPlatz.Controls["pnlSkNr" + SkNr].Controls["chkBoxLeuchte_1." + SkNr + "." + LNr], null, bIsParaUsed_Leuchte, null, WriteRamFileMethode_Kennung, null, null);
            
            // Hashtable.Add throws on a duplicate key; the Platz.Sk.L suffix keeps names distinct
            // between lamps, so a second lamp with the same three numbers would fail here.
            htParaL.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);

            // Aktiv
            Para = new CParameter("Leuchte.Aktiv." + PlatzNr + "." + SkNr + "." + LNr, null, GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr].Controls["chkBoxL" + LNr], null, GetValueMask_Aktiv, WriteRamFileMethode_Aktiv, InitParaEnv_Aktiv, null);
            htParaL.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);

            // Zielort
            Para = new CParameter("Leuchte.Zielort." + PlatzNr + "." + SkNr + "." + LNr, null, GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr].Controls["tBoxZielortL" + LNr], null, GetValueMask_Zielort, WriteRamFileMethode_Zielort, InitParaEnv_Zielort, null);
            htParaL.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);

            // Schaltungsart
            Para = new CParameter("Leuchte.Schaltungsart" + PlatzNr + "." + SkNr + "." + LNr, null, GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr].Controls["comBoxSchaltugsartL_" + LNr], null, GetValueMask_Schaltungsart, WriteRamFileMethode_Schaltungsart, InitParaEnv_Schaltungsart, null);
            htParaL.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);

            // Verknüpfung 1
            Para = new CParameter("Leuchte.Verknüpfung1_" + PlatzNr + "." + SkNr + "." + LNr, null, new object[] { GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr].Controls["comBoxSchalteingang1L_" + LNr], GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr].Controls["comBoxInv1L_" + LNr] }, IsParaUsed_Verknüpfung1, GetValueMask_Verknüpfung1, WriteRamFileMethode_Verknüpfung1, InitParaEnv_Verknüpfung1, null);
            htParaL.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);

            // Dimmwert 1
            Para = new CParameter("Leuchte.Dimmwert1_" + PlatzNr + "." + SkNr + "." + LNr, null, GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr].Controls["updownDim1L_" + LNr], IsParaUsed_Dimmwert1, GetValueMask_Dimmwert1, WriteRamFileMethode_Dimmwert1, InitParaEnv_Dimmwert1, null);
            htParaL.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);

            // Verknüpfung 2
            Para = new CParameter("Leuchte.Verknüpfung2_" + PlatzNr + "." + SkNr + "." + LNr, null, new object[] { GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr].Controls["comBoxSchalteingang2L_" + LNr], GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr].Controls["comBoxInv2L_" + LNr] }, IsParaUsed_Verknüpfung2, GetValueMask_Verknüpfung2, WriteRamFileMethode_Verknüpfung2, InitParaEnv_Verknüpfung2, null);
            htParaL.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);

            // Dimmwert 2
            Para = new CParameter("Leuchte.Dimmwert2_" + PlatzNr + "." + SkNr + "." + LNr, null, GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr].Controls["updownDim2L_" + LNr], IsParaUsed_Dimmwert2, GetValueMask_Dimmwert2, WriteRamFileMethode_Dimmwert2, InitParaEnv_Dimmwert2, null);
            htParaL.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);

            // indiv. Adresse
            Para = new CParameter("Leuchte.IndivAdresse_" + PlatzNr + "." + SkNr + "." + LNr, null, GlobalVar.WndLeuchteCLS[SkNr - 1].pnlLeuchten.Controls["pnlLeuchte_" + LNr].Controls["tBoxIndivAdrL_" + LNr], null, GetValueMask_IndivAdresse, WriteRamFileMethode_IndivAdresse, InitParaEnv_IndivAdresse, null);
            // IndivAdresse has no in-use callback, and its writer runs without any check.
            htParaL.Add(Para.Name, Para);
            ReihenfolgePara.Add(Para.Name);

        }

        #endregion

        #region public Para Dependencies Methoden

        /// <summary>
        /// Whether the lamp counts as present follows only the check box in the site window.
        /// </summary>
        private bool bIsParaUsed_Leuchte(IParaValueFile Ip)
        {
            CheckBox CBox = (CheckBox)Ip.IsUsedElement;

            if (CBox.Checked)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes a fixed type code into the lamp record. The record is picked by KfD.PointerPlatz,
        /// PointerSk and PointerL, so the caller must set those pointers to this lamp before
        /// invoking any writer here.
        /// </summary>
        private void WriteRamFileMethode_Kennung(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].glLineL[KfD.PointerL].WrTyp(129);
        }

        /// <summary>
        /// Returns a boxed byte because WriteRamFileMethode_Aktiv unboxes with (byte); a boxed int
        /// would throw InvalidCastException there.
        /// </summary>
        private object GetValueMask_Aktiv(IParaValueFile Ip)
        {
            return ((CheckBox)Ip.Eingabefeld).Checked ? (byte)1 : (byte)0;
        }

        private void WriteRamFileMethode_Aktiv(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].glLineL[KfD.PointerL].WrAktiv((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Aktiv()
        { }

        private object GetValueMask_Zielort(IParaValueFile Ip)
        {
            string strGetValueMask;

            strGetValueMask = ((TextBox)Ip.Eingabefeld).Text;

            return strGetValueMask;
        }

        private void WriteRamFileMethode_Zielort(IParaValueFile Ip)
        {
            // An empty text box means no destination, and the lamp record is left untouched.
            string strWrZielort = (string)Ip.GetValueMask();

            // Dieser Parameter ist nicht gültig
            if (strWrZielort == string.Empty)
                return;

            ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].glLineL[KfD.PointerL].WrZielort(strWrZielort);
        }

        private void InitParaEnv_Zielort()
        { }

        /// <summary>
        /// Checks run in this order and the first match wins: BL gives 2, DL 3, gDL 4, Dimmbetrieb
        /// 5. A selection matching none of them yields 0.
        /// </summary>
        private object GetValueMask_Schaltungsart(IParaValueFile Ip)
        {
            ComboBox CBox = (ComboBox)Ip.Eingabefeld;

            if (WndLeuchtenCLS.IsBL(CBox))
                return (byte)2;
            else if (WndLeuchtenCLS.IsDL(CBox))
                return (byte)3;
            else if (WndLeuchtenCLS.IsgDL(CBox))
                return (byte)4;
            else if (WndLeuchtenCLS.IsDimmbetrieb(CBox))
                return (byte)5;

            // Fall SK nicht verwendet
            return (byte)0;
        }

        private void WriteRamFileMethode_Schaltungsart(IParaValueFile Ip)
        {
            ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].glLineL[KfD.PointerL].WrSchaltungsart((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Schaltungsart()
        { }

        /// <summary>
        /// A link counts as used only while its input combo box is enabled; the invert box is not
        /// consulted.
        /// </summary>
        private bool IsParaUsed_Verknüpfung1(IParaValueFile Ip)
        {
            ComboBox CBox = (ComboBox)((object[])Ip.Eingabefeld)[0];

            if (CBox.Enabled)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds three bytes: a fixed first byte of 4, a second byte of 0 and a link code. A
        /// disabled input returns all zeros. Channel checks 0 to 3 map to codes 1 to 4, and they
        /// are not exclusive, so the last match wins. Invert ORs in 0x10, so channel 1 inverted
        /// gives 2 | 0x10 = 0x12.
        /// </summary>
        private object GetValueMask_Verknüpfung1(IParaValueFile Ip)
        {
            ComboBox CBoxEing = (ComboBox)((object[])Ip.Eingabefeld)[0];
            ComboBox CBoxInv  = (ComboBox)((object[])Ip.Eingabefeld)[1];

            if (!CBoxEing.Enabled)
                return new byte[3];

            byte[] Value = new byte[3];
            byte Eing_1 = 4;
            byte Eing_2 = 0;
            byte Verkn = 0;

            if (WndLeuchtenCLS.CheckLSAChannel(CBoxEing, 0))
                Verkn = 1;

            if (WndLeuchtenCLS.CheckLSAChannel(CBoxEing, 1))
                Verkn = 2;

            if (WndLeuchtenCLS.CheckLSAChannel(CBoxEing, 2))
                Verkn = 3;

            if (WndLeuchtenCLS.CheckLSAChannel(CBoxEing, 3))
                Verkn = 4;

            if (WndLeuchtenCLS.IsInvertVerkn(CBoxInv))
                Verkn |= 0x10;

            Value[0] = Eing_1;
            Value[1] = Eing_2;
            Value[2] = Verkn;
            return Value;
        }

        /// <summary>
        /// The in-use check runs first, so a disabled input writes nothing rather than the zeroed
        /// array.
        /// </summary>
        private void WriteRamFileMethode_Verknüpfung1(IParaValueFile Ip)
        {
            if (!Ip.bIsParaUsed())
                return;

            byte[] Value = (byte[])Ip.GetValueMask();
            ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].glLineL[KfD.PointerL].WrVerknüpfung1(Value[0], Value[1], Value[2]);
        }

        private void InitParaEnv_Verknüpfung1()
        { }

        private bool IsParaUsed_Dimmwert1(IParaValueFile Ip)
        {
            NumericUpDown Updown = (NumericUpDown)Ip.Eingabefeld;

            if (Updown.Enabled)
                return true;
            else
                return false;
        }

        /// <summary>
        /// decimal.ToByte truncates the fraction and throws OverflowException outside 0 to 255.
        /// Integer division by ten then gives 75 → 7 and 9 → 0.
        /// </summary>
        private object GetValueMask_Dimmwert1(IParaValueFile Ip)
        {
            NumericUpDown Updown = (NumericUpDown)Ip.Eingabefeld;

            return (byte)(decimal.ToByte(Updown.Value) / 10);
        }

        /// <summary>
        /// A disabled dimming field leaves the stored value untouched.
        /// </summary>
        private void WriteRamFileMethode_Dimmwert1(IParaValueFile Ip)
        {
            if (Ip.bIsParaUsed())
            {
                ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].glLineL[KfD.PointerL].WrDimmwert1((byte)Ip.GetValueMask());
            }
        }

        private void InitParaEnv_Dimmwert1()
        { }

        private bool IsParaUsed_Verknüpfung2(IParaValueFile Ip)
        {
            ComboBox CBox = (ComboBox)((object[])Ip.Eingabefeld)[0];

            if (CBox.Enabled)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Uses the same three-byte layout as link 1. The first byte drops from 4 to 0 when
        /// IsInternLSAKeinKanal matches, and channel checks 1 to 4 map to codes 1 to 4. For
        /// example, channel 3 inverted gives 3 | 0x10 = 0x13.
        /// </summary>
        private object GetValueMask_Verknüpfung2(IParaValueFile Ip)
        {
            ComboBox CBoxEing = (ComboBox)((object[])Ip.Eingabefeld)[0];
            ComboBox CBoxInv = (ComboBox)((object[])Ip.Eingabefeld)[1];

            if (!CBoxEing.Enabled)
                return new byte[3];

            byte[] Value = new byte[3];
            byte Eing_1 = 4;
            byte Eing_2 = 0;
            byte Verkn = 0;

            if (WndLeuchtenCLS.IsInternLSAKeinKanal(CBoxEing))
                Eing_1 = 0;

            if (WndLeuchtenCLS.CheckLSAChannel(CBoxEing, 1))
                Verkn = 1;

            if (WndLeuchtenCLS.CheckLSAChannel(CBoxEing, 2))
                Verkn = 2;

            if (WndLeuchtenCLS.CheckLSAChannel(CBoxEing, 3))
                Verkn = 3;

            if (WndLeuchtenCLS.CheckLSAChannel(CBoxEing, 4))
                Verkn = 4;

            if (WndLeuchtenCLS.IsInvertVerkn(CBoxInv))
                Verkn |= 0x10;

            Value[0] = Eing_1;
            Value[1] = Eing_2;
            Value[2] = Verkn;
            return Value;
        }

        private void WriteRamFileMethode_Verknüpfung2(IParaValueFile Ip)
        {
            // Nothing is written while the link 2 input is disabled.
            if (!Ip.bIsParaUsed())
                return;

            byte[] Value = (byte[])Ip.GetValueMask();
            ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].glLineL[KfD.PointerL].WrVerknüpfung2(Value[0], Value[1], Value[2]);
        }

        private void InitParaEnv_Verknüpfung2()
        { }

        private bool IsParaUsed_Dimmwert2(IParaValueFile Ip)
        {
            NumericUpDown Updown = (NumericUpDown)Ip.Eingabefeld;

            if (Updown.Enabled)
                return true;
            else
                return false;
        }

        private object GetValueMask_Dimmwert2(IParaValueFile Ip)
        {
            NumericUpDown Updown = (NumericUpDown)Ip.Eingabefeld;

            // Same scaling as Dimmwert 1, so 100 becomes 10.
            return (byte)(decimal.ToByte(Updown.Value) / 10);
        }

        private void WriteRamFileMethode_Dimmwert2(IParaValueFile Ip)
        {
            if (Ip.bIsParaUsed())
            {
                ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].glLineL[KfD.PointerL].WrDimmwert2((byte)Ip.GetValueMask());
            }
        }

        private void InitParaEnv_Dimmwert2()
        { }

        private object GetValueMask_IndivAdresse(IParaValueFile Ip)
        {
            string strGetValueMask;

            strGetValueMask = ((TextBox)Ip.Eingabefeld).Text;

            return strGetValueMask;
        }

        /// <summary>
        /// The text is written even when empty, unlike Zielort, which skips an empty string.
        /// </summary>
        private void WriteRamFileMethode_IndivAdresse(IParaValueFile Ip)
        { 
            // Wenn content in Zelle ist geh ich davon aus dass bIsParaUsed = true ist.

            ((List<FileCreator.GlobalStct.CLS.GlobalStct.Platz>)KfD.aL[2])[KfD.PointerPlatz].glSk[KfD.PointerSk].glLineL[KfD.PointerL].WrIndivAdresse((string)Ip.GetValueMask());
        }

        private void InitParaEnv_IndivAdresse()
        { }

        #endregion

        #endregion
    }
}
