/*
 * Registers the device-level parameters of a BNS configuration and gives each one callbacks: one
 * reads the settings window, and another writes the result into the device line of the target
 * configuration. InitParaBNSGerät runs from the constructor and builds one CParameter per setting,
 * with a value-mask reader, a writer, an empty init method and, for FT and BT only, a used-check.
 * Each parameter goes into htParaGerät by name and into ReihenfolgePara in creation order. Every
 * writer gets its value back through Ip.GetValueMask(), so reading and writing share one
 * conversion. All writers target element 1 of KfD.aL cast to FileHandling.BNS.CLineGerät.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;

namespace FileCreator.Parameter.BNS
{
    public class ParaGerät
    {
        /// <summary>
        /// Scratch reference reused for each parameter while it is built and registered; afterwards
        /// it still holds the last one created.
        /// </summary>
        CParameter TempPara = null;
        /// <summary>
        /// Target configuration used by every writer callback; it is set in the constructor before
        /// any parameter is built.
        /// </summary>
        CKonfigBNS KfD;

        /// <summary>
        /// Parameters keyed by name; Hashtable.Add throws ArgumentException on a repeated name, so
        /// every name added here must be unique.
        /// </summary>
        public Hashtable htParaGerät = new Hashtable();
        /// <summary>
        /// Names in creation order; a Hashtable has no defined enumeration order, so this list
        /// alone keeps the sequence Typ, BelegPlätze, AdrSVPC, FT, BT, Sprache, Fernschalter.
        /// </summary>
        public List<String> ReihenfolgePara = new List<string>();

        public ParaGerät(CKonfigBNS refDestinationData)
        {
            KfD = refDestinationData;

            InitParaBNSGerät();
        }

        public void InitParaBNSGerät()
        {
            // Typ reads no control: its mask is null and its writer ignores the mask and writes a
            // fixed value.
            TempPara = new CParameter("Gerät.Typ", null, null, null,
                                      new CParameter.deltypGetValueMaskMethode(GetValueMask_Typ),
                                      new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Typ),
                                      new CParameter.deltypInitMethode(InitParaEnv_Typ), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            TempPara = new CParameter("Gerät.BelegPlätze", null, null, null,
                                      new CParameter.deltypGetValueMaskMethode(GetValueMask_BelegPlätze),
                                      new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_BelegPlätze),
                                      new CParameter.deltypInitMethode(InitParaEnv_BelegPlätze), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            TempPara = new CParameter("Gerät.AdrSVPC", null, null, null,
                                      new CParameter.deltypGetValueMaskMethode(GetValueMask_AdrSVPC),
                                      new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_AdrSVPC),
                                      new CParameter.deltypInitMethode(InitParaEnv_AdrSVPC), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            // bIsParaUsed_FT reads the activation check box back through Ip.IsUsedElement, and
            // GetValueMask_FT reads this array through Ip.Eingabefeld, so the slot order is fixed:
            // index 0 empty, 1 hours, 2 minutes, then the weekday boxes from Monday to Sunday at
            // indexes 3 to 9.
            TempPara = new CParameter("Gerät.FT", GlobalVar.WndBNSEinst.chkBoxFtaktiv,
                                      new object[] {null,
                                                         GlobalVar.WndBNSEinst.UpDownFTstd,
                                                         GlobalVar.WndBNSEinst.UpDownFTmin,
                                                         GlobalVar.WndBNSEinst.cBoxMontag,
                                                         GlobalVar.WndBNSEinst.cBoxDienstag,
                                                         GlobalVar.WndBNSEinst.cBoxMittwoch,
                                                         GlobalVar.WndBNSEinst.cBoxDonnerstag,
                                                         GlobalVar.WndBNSEinst.cBoxFreitag,
                                                         GlobalVar.WndBNSEinst.cBoxSamstag,
                                                         GlobalVar.WndBNSEinst.cBoxSonntag},
                                      new CParameter.deltypIsParaUsedMethode(bIsParaUsed_FT),
                                      new CParameter.deltypGetValueMaskMethode(GetValueMask_FT),
                                      new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_FT),
                                      new CParameter.deltypInitMethode(InitParaEnv_FT), null);

            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            // Array order is month, day, hour, minute; GetValueMask_BT reads the slots by exactly
            // these indexes.
            TempPara = new CParameter("Gerät.BT", GlobalVar.WndBNSEinst.chkBoxBtaktiv,
                                      new object[] {GlobalVar.WndBNSEinst.UpDownBTMonat,
                                                             GlobalVar.WndBNSEinst.UpDownBTtag,
                                                             GlobalVar.WndBNSEinst.UpDownBTstd,
                                                             GlobalVar.WndBNSEinst.UpDownBTmin},
                                      new CParameter.deltypIsParaUsedMethode(bIsParaUsed_BT),
                                      new CParameter.deltypGetValueMaskMethode(GetValueMask_BT), 
                                      new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_BT),
                                      new CParameter.deltypInitMethode(InitParaEnv_BT), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            // The language combo box itself is the input field and is read directly by
            // GetValueMask_Sprache.
            TempPara = new CParameter("Gerät.Sprache", null, GlobalVar.WndBNSEinst.cBoxSprache, null,
                                      new CParameter.deltypGetValueMaskMethode(GetValueMask_Sprache),
                                      new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Sprache),
                                      new CParameter.deltypInitMethode(InitParaEnv_Sprache), null);

            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            // Only slot 0 of this array is read, and slots 1 and 2 stay null; no used-check is
            // given, so the value is always written.
            TempPara = new CParameter("Gerät.Fernschalter", null,
                         new object[] {GlobalVar.WndBNSEinst.chkBoxFsSchleifenüberw,
                                                null,
                                                null},
                                      null, 
                                      new CParameter.deltypGetValueMaskMethode(GetValueMask_Fernschalter),
                                      new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Fernschalter),
                                      new CParameter.deltypInitMethode(InitParaEnv_Fernschalter), null);

            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);






        }
        #region Typ

        private object GetValueMask_Typ(IParaValueFile Ip)
        {
            return null;
        }
        /// <summary>
        /// Writes the constant 9 without consulting the mask.
        /// </summary>
        private void WriteRamFileMethode_Typ(IParaValueFile Ip)
        {
            ((FileHandling.BNS.CLineGerät)KfD.aL[1]).WrTyp(9);
        }
        private void InitParaEnv_Typ()
        {

        }
        #endregion
        #region BelegPlätze

        /// <summary>
        /// The first byte is always 1. The second follows the radio buttons in priority order: 0
        /// when radBtnStr2Unbelegt is checked, else 4 for radBtnINOWeb, 5 for radBtnINOLan, and 1
        /// when none of these is checked. Example: INOLan selected gives {1, 5}.
        /// </summary>
        private object GetValueMask_BelegPlätze(IParaValueFile Ip)
        {
            Byte[] aBytePlatz = new Byte[2];

            aBytePlatz[0] = 0;
            aBytePlatz[1] = 0;

            aBytePlatz[0] = 1;

            if (GlobalVar.WndBNSEinst.radBtnStr2Unbelegt.Checked)
                aBytePlatz[1] = 0;
            else
                if (GlobalVar.WndBNSEinst.radBtnINOWeb.Checked)
                    aBytePlatz[1] = 4;
                else
                    if (GlobalVar.WndBNSEinst.radBtnINOLan.Checked)
                        aBytePlatz[1] = 5;
                    else
                        aBytePlatz[1] = 1;


            // The elements are boxed Byte values, which the (Byte) unboxing casts in the writer
            // require; a boxed int would throw InvalidCastException there.
            return new object[] { aBytePlatz[0], aBytePlatz[1] };
        }
        private void WriteRamFileMethode_BelegPlätze(IParaValueFile Ip)
        {
            object[] aPararmbelegtePlätze = new object[2];
            aPararmbelegtePlätze = (object[])Ip.GetValueMask();

            ((FileHandling.BNS.CLineGerät)KfD.aL[1]).WrBelegPlatz((Byte)aPararmbelegtePlätze[0], (Byte)aPararmbelegtePlätze[1]);
        }
        private void InitParaEnv_BelegPlätze()
        {

        }
        #endregion
        #region AdrSVPC

        /// <summary>
        /// The address counts only with INOWeb or INOLan; otherwise 0 is returned, boxed as Byte to
        /// match the writer's cast.
        /// </summary>
        private object GetValueMask_AdrSVPC(IParaValueFile Ip)
        {
            if (GlobalVar.WndBNSEinst.radBtnINOWeb.Checked || GlobalVar.WndBNSEinst.radBtnINOLan.Checked)
            {
                // Convert.ToByte on a decimal rounds to the nearest integer and throws
                // OverflowException outside 0 to 255.
                Byte AdrSVPC = Convert.ToByte(GlobalVar.WndBNSEinst.UpDownSVPCAdresse.Value);
                return AdrSVPC;
            }
            else
                return (Byte)0;
        }
        private void WriteRamFileMethode_AdrSVPC(IParaValueFile Ip)
        {
            ((FileHandling.BNS.CLineGerät)KfD.aL[1]).WrAdrSVPC((Byte)Ip.GetValueMask());
        }
        private void InitParaEnv_AdrSVPC()
        {

        }
        #endregion

        #region FT
        /// <summary>
        /// The parameter is used only while the activation check box is checked.
        /// </summary>
        private bool bIsParaUsed_FT(IParaValueFile Ip)
        {
            CheckBox cbAktiv = (CheckBox)Ip.IsUsedElement;
            if (cbAktiv.Checked)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Builds {weekday bits, hour, minute}, with weekday bits Monday 16, Tuesday 8, Wednesday
        /// 4, Thursday 2, Friday 1, Saturday 64, Sunday 32. Example: Monday and Friday checked at
        /// 6:30 gives {17, 6, 30}.
        /// </summary>
        private object GetValueMask_FT(IParaValueFile Ip)
        {
            Byte FT = 0;
            Byte std = 0;
            Byte min = 0;

            object[] oFT = new object[10];
            ComboBox cBoxAktiv;
            NumericUpDown FTstd, FTmin;
            CheckBox[] cBoxWochentag = new CheckBox[7];

            oFT = (object[])Ip.Eingabefeld;

            cBoxAktiv = (ComboBox)oFT[0];
            FTstd = (NumericUpDown)oFT[1];
            FTmin = (NumericUpDown)oFT[2];

            for (int i = 0; i < 7; i++)
                cBoxWochentag[i] = (CheckBox)oFT[i + 3];

            if (cBoxWochentag[0].Checked) FT |= 16;
            if (cBoxWochentag[1].Checked) FT |= 8;
            if (cBoxWochentag[2].Checked) FT |= 4;
            if (cBoxWochentag[3].Checked) FT |= 2;
            if (cBoxWochentag[4].Checked) FT |= 1;
            if (cBoxWochentag[5].Checked) FT |= 64;
            if (cBoxWochentag[6].Checked) FT |= 32;

            // Decimal.ToByte truncates toward zero and throws OverflowException outside 0 to 255.
            std = Decimal.ToByte(FTstd.Value);
            min = Decimal.ToByte(FTmin.Value);

            return new object[] { FT, std, min };
        }
        private void WriteRamFileMethode_FT(IParaValueFile Ip)
        {
            // Nothing is written while FT is inactive.
            if (Ip.bIsParaUsed() == false)
                return;

            object[] aFunkTest = new object[3];

            // WrFT takes hour and minute first, then the weekday bits, so the mask order {bits,
            // hour, minute} is rearranged in the call below.
            aFunkTest = (object[])Ip.GetValueMask();

            ((FileHandling.BNS.CLineGerät)KfD.aL[1]).WrFT((Byte)aFunkTest[1], (Byte)aFunkTest[2], (Byte)aFunkTest[0]);
        }
        private void InitParaEnv_FT()
        {

        }
        #endregion
        #region BT
        private bool bIsParaUsed_BT(IParaValueFile Ip)
        {
            CheckBox cbAktiv = (CheckBox)Ip.IsUsedElement;
            if (cbAktiv.Checked)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Returns {month, day, hour, minute} as bytes, each truncated by Decimal.ToByte, which
        /// throws outside 0 to 255.
        /// </summary>
        private object GetValueMask_BT(IParaValueFile Ip)
        {
            object[] aParaBT = new object[4];

            aParaBT = (object[])Ip.Eingabefeld;

            NumericUpDown BTMonat, BTtag, BTStunden, BTMinuten;

            BTMonat = (NumericUpDown)aParaBT[0];
            BTtag = (NumericUpDown)aParaBT[1];
            BTStunden = (NumericUpDown)aParaBT[2];
            BTMinuten = (NumericUpDown)aParaBT[3];

            byte BTMonat2 = Decimal.ToByte(BTMonat.Value);
            byte BTtag2 = Decimal.ToByte(BTtag.Value);
            byte BTStunden2 = Decimal.ToByte(BTStunden.Value);
            byte BTMinuten2 = Decimal.ToByte(BTMinuten.Value);

            return new object[] { BTMonat2, BTtag2, BTStunden2, BTMinuten2};
        }
        private void WriteRamFileMethode_BT(IParaValueFile Ip)
        {
            // The whole write is skipped while BT is inactive.
            if (Ip.bIsParaUsed() == false)
                return;

            object[] aBT = new object[4];

            // WrBT takes hour, minute, day, month, which is the reverse of the mask order.
            aBT = (object[])Ip.GetValueMask();


            ((FileHandling.BNS.CLineGerät)KfD.aL[1]).WrBT((Byte)aBT[2], (Byte)aBT[3], (Byte)aBT[1], (Byte)aBT[0]);
        }
        private void InitParaEnv_BT()
        {

        }
        #endregion
        #region Sprache

        /// <summary>
        /// Maps the shown combo text to a language code by comparing it with the localized labels:
        /// 1 for the German label, 2 for the English one, and 1 for any other text. This
        /// String.Compare overload is case-sensitive and culture-aware.
        /// </summary>
        private object GetValueMask_Sprache(IParaValueFile Ip)
        {
            string Sprache = ((ComboBox)Ip.Eingabefeld).Text;
            Byte ByteSprache = 1;

            if (String.Compare(Sprache, GlobalVar.ctrlLngDictionary.lblLngDict_SpracheItemDeutsch.Text) == 0)
            {
                ByteSprache = 1;
            }
            if (String.Compare(Sprache, GlobalVar.ctrlLngDictionary.lblLngDict_SpracheItemEnglisch.Text) == 0)
            {
                ByteSprache = 2;
            }
            return ByteSprache;
        }
        private void WriteRamFileMethode_Sprache(IParaValueFile Ip)
        {
            ((FileHandling.BNS.CLineGerät)KfD.aL[1]).WrSprache((Byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Sprache()
        {

        }

        #endregion
        #region Fernschalter
        /// <summary>
        /// Returns a byte with bit 0 set when the loop-monitoring check box is checked; all other
        /// bits stay 0, so the result is 1 or 0.
        /// </summary>
        private object GetValueMask_Fernschalter(IParaValueFile Ip)
        {
            object[] aPara = new object[3];

            aPara = (object[])Ip.Eingabefeld;

            CheckBox cBoxCBFernschalter;

            cBoxCBFernschalter = (CheckBox)aPara[0];

            Byte bytePara = 0;

            if (cBoxCBFernschalter.Checked)
                bytePara |= 1;

            return bytePara;
        }
        /// <summary>
        /// The mask is unboxed directly, so GetValueMask_Fernschalter must keep returning a Byte.
        /// </summary>
        private void WriteRamFileMethode_Fernschalter(IParaValueFile Ip)
        {
            ((FileHandling.BNS.CLineGerät)KfD.aL[1]).WrFernschalter((Byte)Ip.GetValueMask());
        }
        private void InitParaEnv_Fernschalter()
        {

        }
        #endregion
    }
}
