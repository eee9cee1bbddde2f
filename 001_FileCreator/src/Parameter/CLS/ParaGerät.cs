/*
 * Builds a table of device-level settings for a CLS or CLS2Sk system and gives each setting
 * callbacks that read its value from the settings window and write it into the configuration data.
 * The constructor keeps the target configuration and registers twenty CParameter entries at once,
 * each bound to controls of GlobalVar.WndCLSEinst, so that window must already exist. Each entry's
 * GetValueMask method turns control state into a boxed byte, string or object array. Its
 * WriteRamFile method unboxes that value and passes it to a Wr method on the CLineGerät at
 * KfD.aL[1]. FT and BT also carry an enable checkbox that decides how their values are written.
 */
using FileCreator.FileHandling.CLS;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

//-------------------------------------------------------------------------
//      FC_Projekt Notleuchte-zentralbatterie Version 
//      ParameterGerätCLS.cs - Figure 3 "Parameter des Gerätes und Allgemeine Einstellungen" 
//      [Parameter.Gerät.Typ], 
//      [Parameter.Gerät.Adresse], 
//      [Parameter.Gerät.Zielort], 
//      [Parameter.Gerät.BT], 
//      [Parameter.Gerät.FT], 
//      [Parameter.Gerät.Sprache]
// ------------------------------------------------------------------------
namespace FileCreator.Parameter.CLS
{
    ///<summary> ------------------------------------------------------------
    ///   Maschinenspezifische Parameter aus der Wizard_CLS_Einstellunge.cs
    ///   auslesen und abspeichern, diese Parameter nur bei Maschine 
    ///   (Konfiguration) Speichern mit übergeben
    /// </summary>--------------------------------------------------------
    public class ParaGerät
    {
        /// <summary>
        /// Maps a parameter name such as "Gerät.Adresse" to its CParameter; keys must be unique, so
        /// adding the same name twice makes Hashtable.Add throw ArgumentException.
        /// </summary>
        public Hashtable htParaGerät = new Hashtable();
        /// <summary>
        /// Holds the same names in registration order, because a Hashtable keeps no insertion
        /// order; a caller that needs a fixed sequence walks this list and looks each name up in
        /// htParaGerät.
        /// </summary>
        public List<string> ReihenfolgePara = new List<string>();

        /// <summary>
        /// Scratch reference reused for every entry while InitParaCLSGerät runs; after construction
        /// it still points at the last entry, Gerät.Version.
        /// </summary>
        private CParameter TempPara;
        /// <summary>
        /// Configuration target; every write method casts its element at index 1 to CLineGerät, so
        /// any other type stored there makes the cast throw InvalidCastException.
        /// </summary>
        private CKonfigCLS KfD;

        /// <summary> 
        /// Konstruktor des Objekts von Parameter des Gerätes und allgemeine Einstellungen
        /// </summary>
        public ParaGerät(CKonfigCLS refDestinationData)
        {
            // The entries only capture method references; KfD is read later, whenever one of the
            // write callbacks runs.
            this.KfD = refDestinationData;
            // Registration reads controls from GlobalVar.WndCLSEinst at this point, so the
            // settings window must be created first. InitParaCLSGerät is public, but a second call
            // on the same object would throw on the first duplicate key in htParaGerät.
            InitParaCLSGerät();
        }

        /// <summary> 
        /// für die ausgewählten Schaltungsarten, die passenden wichtigen Parameters selektieren, 
        /// 
        /// </summary>
        public void InitParaCLSGerät()
        {
            //Maske "Parameter des Gerätes" im Figure 3
            TempPara = new CParameter("Gerät.Typ", null, null,
                         null, new CParameter.deltypGetValueMaskMethode(GetValueMask_Typ),
                         new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Typ), new CParameter.deltypInitMethode(InitParaEnv_Typ), null);
            // The name is used both as the Hashtable key and as the list entry, and both
            // collections are updated together for every entry so they stay in step. Gerät.Typ has
            // no input control; its value comes from the system type alone.
            this.htParaGerät.Add(TempPara.Name, TempPara);
            this.ReihenfolgePara.Add(TempPara.Name);

            // A single NumericUpDown; GetValueMask_Adresse casts Eingabefeld to that type, so the
            // bound control and the cast have to change together.
            TempPara = new CParameter("Gerät.Adresse", null, GlobalVar.WndCLSEinst.UpDownAdresse,
                         null, new CParameter.deltypGetValueMaskMethode(GetValueMask_Adresse),
                         new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Adresse), new CParameter.deltypInitMethode(InitParaEnv_Adresse), null);
            this.htParaGerät.Add(TempPara.Name, TempPara);
            this.ReihenfolgePara.Add(TempPara.Name);

            // A plain TextBox; its text is written unchanged, except that an empty text suppresses
            // the write.
            TempPara = new CParameter("Gerät.Zielort", null, GlobalVar.WndCLSEinst.tBoxZielort,
                         null, new CParameter.deltypGetValueMaskMethode(GetValueMask_Zielort),
                         new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Zielort), new CParameter.deltypInitMethode(InitParaEnv_Zielort), null);
            this.htParaGerät.Add(TempPara.Name, TempPara);
            this.ReihenfolgePara.Add(TempPara.Name);

            // The second argument is the enable checkbox read by bIsParaUsed_FT. The array order
            // (day combo, hour, minute, then Monday to Sunday) is read by index in
            // GetValueMask_FT, so inserting a control shifts every later index.
            TempPara = new CParameter("Gerät.FT",
                          GlobalVar.WndCLSEinst.chkBoxFtaktiv,
                          new object[] {GlobalVar.WndCLSEinst.comBoxFTtag, GlobalVar.WndCLSEinst.UpDownFTstd,
                                      GlobalVar.WndCLSEinst.UpDownFTmin, GlobalVar.WndCLSEinst.cBoxMontag,
                                      GlobalVar.WndCLSEinst.cBoxDienstag,GlobalVar.WndCLSEinst.cBoxMittwoch,
                                      GlobalVar.WndCLSEinst.cBoxDonnerstag,GlobalVar.WndCLSEinst.cBoxFreitag,
                                      GlobalVar.WndCLSEinst.cBoxSamstag,GlobalVar.WndCLSEinst.cBoxSonntag}, 
                         new CParameter.deltypIsParaUsedMethode(bIsParaUsed_FT),
                         new CParameter.deltypGetValueMaskMethode(GetValueMask_FT),
                         new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_FT),
                         new CParameter.deltypInitMethode(InitParaEnv_FT), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            
            // Enable checkbox plus five controls in the order month, day, hour, minute, duration
            // combo; GetValueMask_BT reads them by these positions.
            TempPara = new CParameter("Gerät.BT",
                         GlobalVar.WndCLSEinst.chkBoxBtaktiv,
                         new object[] {GlobalVar.WndCLSEinst.UpDownBTMonat, GlobalVar.WndCLSEinst.UpDownBTtag,
                                     GlobalVar.WndCLSEinst.UpDownBTstd, GlobalVar.WndCLSEinst.UpDownBTmin, 
                                     GlobalVar.WndCLSEinst.cBDauer},
                         new CParameter.deltypIsParaUsedMethode(bIsParaUsed_BT),
                         new CParameter.deltypGetValueMaskMethode(GetValueMask_BT),
                         new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_BT),
                         new CParameter.deltypInitMethode(InitParaEnv_BT), null);

            this.htParaGerät.Add(TempPara.Name, TempPara);
            this.ReihenfolgePara.Add(TempPara.Name);

            //Einstellungen
            TempPara = new CParameter("Gerät.Sprache", null, GlobalVar.WndCLSEinst.cBoxSprache,
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_Sprache),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Sprache), new CParameter.deltypInitMethode(InitParaEnv_Sprache), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);


            // The serial number text is written even when it is empty, unlike Zielort.
            TempPara = new CParameter("Gerät.SerienNr", null, GlobalVar.WndCLSEinst.tBoxSerienNr,
                              null, new CParameter.deltypGetValueMaskMethode(GetValueMask_SerienNr),
                              new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_SerienNr), new CParameter.deltypInitMethode(InitParaEnv_SerienNr), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            // Four checkboxes whose positions map to fixed bits in GetValueMask_Fernschalter;
            // chkBoxZentralesDimmen and chkBoxZentralesLicht are also bound to their own entries
            // further down.
            TempPara = new CParameter("Gerät.Fernschalter", null, new object[] {
                            GlobalVar.WndCLSEinst.chkBoxFsSchleifenüberw,
                            GlobalVar.WndCLSEinst.CBoxInoweb,                            
                            GlobalVar.WndCLSEinst.chkBoxZentralesDimmen,
                            GlobalVar.WndCLSEinst.chkBoxZentralesLicht},
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_Fernschalter),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Fernschalter),
                                new CParameter.deltypInitMethode(InitParaEnv_Fernschalter), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);


            // A single checkbox that maps to 0x01 or 0x00.
            TempPara = new CParameter("Gerät.Stromschleife", null,
                                GlobalVar.WndCLSEinst.chkBoxSsSchleifenüberw,
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_Stromschleife),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Stromschleife), new CParameter.deltypInitMethode(InitParaEnv_Stromschleife), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);


            TempPara = new CParameter("Gerät.Handrück", null,
                                GlobalVar.WndCLSEinst.chkBoxHandrückschaltung,
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_Handrück),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Handrück), new CParameter.deltypInitMethode(InitParaEnv_Handrück), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);


            // Same checkbox as the third Fernschalter element; this entry's write method is empty,
            // so the flag reaches the device line only through the Fernschalter byte.
            TempPara = new CParameter("Gerät.ZentralesDimmen", null,
                                GlobalVar.WndCLSEinst.chkBoxZentralesDimmen,
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_ZentralesDimmen),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_ZentralesDimmen), new CParameter.deltypInitMethode(InitParaEnv_ZentralesDimmen), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);


            TempPara = new CParameter("Gerät.ZentralesLicht", null,
                                GlobalVar.WndCLSEinst.chkBoxZentralesLicht,
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_ZentralesLicht),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_ZentralesLicht), new CParameter.deltypInitMethode(InitParaEnv_ZentralesLicht), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            TempPara = new CParameter("Gerät.NachlNotlicht", null,
                                GlobalVar.WndCLSEinst.UpDownNachlNotlicht,
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_NachlNotlicht),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_NachlNotlicht), new CParameter.deltypInitMethode(InitParaEnv_NachlNotlicht), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);


            // Two radio buttons are bound, but only the state of the second one sets the value.
            TempPara = new CParameter("Gerät.Blockierung", null,
                                new object[] { GlobalVar.WndCLSEinst.radButtonBlockDL, GlobalVar.WndCLSEinst.radButtonBlockDLundNL  },
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_Blockierung),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Blockierung), new CParameter.deltypInitMethode(InitParaEnv_Blockierung), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);


            TempPara = new CParameter("Gerät.Kapazität", null, GlobalVar.WndCLSEinst.tBoxKapazität,
                              null, new CParameter.deltypGetValueMaskMethode(GetValueMask_Kapazität),
                              new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Kapazität), new CParameter.deltypInitMethode(InitParaEnv_Kapazität), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            
            TempPara = new CParameter("Gerät.KontaktBetrieb", null, // Achtung richtige Reihenfolge ist wichtig MaskEingabefeld muss die ComboBox verwalten
                                GlobalVar.WndCLSEinst.comBoxKontaktBetrieb,
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_KontaktBetrieb),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_KontaktBetrieb), new CParameter.deltypInitMethode(InitParaEnv_KontaktBetrieb), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            // All three contact combos are mapped the same way: index 1 gives 0x00, and anything
            // else gives 0x01.
            TempPara = new CParameter("Gerät.KontaktBatBetrieb", null, GlobalVar.WndCLSEinst.comBoxKontaktBatBetrieb,
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_KontaktBatBetrieb),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_KontaktBatBetrieb), new CParameter.deltypInitMethode(InitParaEnv_KontaktBatBetrieb), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            TempPara = new CParameter("Gerät.KontaktStörung", null, GlobalVar.WndCLSEinst.comBoxKontakStörung,
                                null, new CParameter.deltypGetValueMaskMethode(GetValueMask_KontaktStörung),
                                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_KontaktStörung), new CParameter.deltypInitMethode(InitParaEnv_KontaktStörung), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            // The combo comes first, then eight checkboxes; GetValueMask_ProgrKontak1 splits the
            // checkboxes over two bytes by position.
            TempPara = new CParameter("Gerät.ProgrKontakt1", null, new object[] {GlobalVar.WndCLSEinst.comBoxProgrKontakt, 
                                                         GlobalVar.WndCLSEinst.cBoxProgKon_Ladestörung, 
                                                         GlobalVar.WndCLSEinst.cBoxProgKon_Blockiert, 
                                                         GlobalVar.WndCLSEinst.cBoxProgKon_Starkladung, 
                                                         GlobalVar.WndCLSEinst.cBoxProgKon_NetzausfallUV, 
                                                         GlobalVar.WndCLSEinst.cBoxProgKon_NetzausfallHV,  
                                                         GlobalVar.WndCLSEinst.cBoxProgKon_Leuchtenstörung, 
                                                         GlobalVar.WndCLSEinst.cBoxProgKon_KompStörung, 
                                                         GlobalVar.WndCLSEinst.cBoxProgKon_Batteriebetrieb },
                                 null, new CParameter.deltypGetValueMaskMethode(GetValueMask_ProgrKontak1),
                                 new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_ProgrKontak1), new CParameter.deltypInitMethode(InitParaEnv_ProgrKontak1), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

            // No input control is bound to the version entry.
            TempPara = new CParameter("Gerät.Version", null, null,
                              null, new CParameter.deltypGetValueMaskMethode(GetValueMask_Version),
                              new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Version8G), new CParameter.deltypInitMethode(InitParaEnv_Version), null);
            htParaGerät.Add(TempPara.Name, TempPara);
            ReihenfolgePara.Add(TempPara.Name);

        }



        #region Parameter, DaränhängendeGerätMethoden

        //---------  Typ
        private Object GetValueMask_Typ(IParaValueFile Ip )
        {
            // There is no mask for the type; WriteRamFileMethode_Typ derives the value from
            // GlobalVar.eAktuellerAnlagentyp and never calls GetValueMask.
            return null;   //Interne zwangsläufige Zuweisung ohne Maske
        }
        /// <summary>
        /// Writes 3 for CLS and 13 for CLS2Sk; for any other eAnlage value no WrTyp call is made at
        /// all.
        /// </summary>
        private void WriteRamFileMethode_Typ(IParaValueFile Ip)
        {
           //zwangläufig falls bIsParaUsed() in der Schaltungsart  
           if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS)
                           ((CLineGerät)(KfD.aL[1])).WrTyp(3);
           if (GlobalVar.eAktuellerAnlagentyp == eAnlage.CLS2Sk)
                           ((CLineGerät)(KfD.aL[1])).WrTyp(13);
        } 
        private void InitParaEnv_Typ()
        {
         
        }


        // ---------  Adresse
        private Object GetValueMask_Adresse(IParaValueFile Ip)
        {

            // With the INOWEB checkbox ticked, the address is forced to 0 and the up-down value is
            // ignored; for example, ticked with the up-down at 5 still gives 0.
            if (GlobalVar.WndCLSEinst.CBoxInoweb.Checked == true)
                return (byte)0;
            // Decimal.ToByte drops any fraction and throws OverflowException outside 0 to 255, so
            // the control's range must stay within a byte.
            byte Adresse = Decimal.ToByte(((NumericUpDown)Ip.Eingabefeld).Value);
            return Adresse;
        }
        /// <summary>
        /// Unboxes the mask value as a byte, which matches the (byte) box GetValueMask_Adresse
        /// returns on both paths; a boxed int would make this unboxing throw InvalidCastException.
        /// </summary>
        private void WriteRamFileMethode_Adresse(IParaValueFile Ip)
        {
           // Adresse von Maske kommt parallel mit den PC Port-Einstellungen von der Pc-MaskExt
            ((CLineGerät)(KfD.aL[1])).WrAdresse((byte)Ip.GetValueMask());
        } 
        private void InitParaEnv_Adresse()
        {
        }
        // --------- Version
        private Object GetValueMask_Version(IParaValueFile Ip)
        {
            // Builds the version text from Info_8G each time it is asked for; this string is not
            // what gets written.
            Info_8G info = new Info_8G();
            string vers = info.GetStrVersionDateTime();
            return vers;   
        }
        /// <summary>
        /// Ignores the mask value entirely and writes CUtility.getVersion() to the device line
        /// instead.
        /// </summary>
        private void WriteRamFileMethode_Version8G(IParaValueFile Ip)
        {
            ((CLineGerät)(KfD.aL[1])).WrVersKonfig8G(CUtility.getVersion());
        } 
        private void InitParaEnv_Version()
        {
          
        }


        // ---------  Zielort
        private Object GetValueMask_Zielort(IParaValueFile Ip)
        {
           // Returns the raw, untrimmed text, so text made only of spaces is not treated as empty
           // by the write method.
           return ((TextBox)Ip.Eingabefeld).Text;
        }
        private void WriteRamFileMethode_Zielort(IParaValueFile Ip)
        {
                 string ValueMask = (string)Ip.GetValueMask();
                // Empty text skips WrZielort completely instead of writing an empty string.
                if (ValueMask == string.Empty)
                    return;  
                ((CLineGerät)(KfD.aL[1])).WrZielort(ValueMask);
        }  //kein Skript beachte
        private void InitParaEnv_Zielort()
        {
        }



        // ---------  FT
        private bool bIsParaUsed_FT(IParaValueFile Ip) // Flag bestimmt ob aus der Maske geholt werden muss 
        {
            // IsUsedElement must be a CheckBox; the entry registers chkBoxFtaktiv in that slot.
            CheckBox cBIsUsed = (CheckBox)(Ip.IsUsedElement);
            if (cBIsUsed.Checked == true)
                return true;
            else
                return false;
        }
        private Object GetValueMask_FT(IParaValueFile Ip)
        {
            // Each value starts at 0, so unticked weekdays leave their bits clear.
            byte FT_tag = 0;
            byte FT_std = 0;
            byte FT_min = 0;

            object[] objFT = (object[])(Ip.Eingabefeld);
            ComboBox comBoxFTtag = (ComboBox)(objFT[0]);
            NumericUpDown upDownFTstd = (NumericUpDown)(objFT[1]);
            NumericUpDown upDownFTmin = (NumericUpDown)(objFT[2]);

            CheckBox[] checkFTtag = new CheckBox[7];            // cBoxMontag- cBoxSonntag
            // Elements 3 to 9 of the array are the seven weekday checkboxes, Monday first.
            for (int i = 0; i < 7; i++)
                checkFTtag[i] = (CheckBox)(objFT[i + 3]);
           
            // The weekday bits are not in calendar order: Monday is 0x10, counting down to Friday
            // at 0x01, then Saturday is 0x40 and Sunday 0x20. For example, Monday and Saturday
            // ticked give 0x10 | 0x40 = 0x50, and all seven ticked give 0x7F.
            if (checkFTtag[0].Checked) FT_tag |= 0x10;    // Montag
            if (checkFTtag[1].Checked) FT_tag |= 0x08;    // Dienstag
            if (checkFTtag[2].Checked) FT_tag |= 0x04;    // Mittwoch
            if (checkFTtag[3].Checked) FT_tag |= 0x02;    // Donnerstag
            if (checkFTtag[4].Checked) FT_tag |= 0x01;    // Freitag
            if (checkFTtag[5].Checked) FT_tag |= 0x40;    // Samstag
            if (checkFTtag[6].Checked) FT_tag |= 0x20;    // Sonntag


            // Same Decimal.ToByte rule as the address: values outside 0 to 255 throw
            // OverflowException.
            FT_std = Decimal.ToByte(upDownFTstd.Value);
            FT_min = Decimal.ToByte(upDownFTmin.Value);

            // The order is day mask, hour, minute; WriteRamFileMethode_FT rearranges them for
            // WrFT.
            return new object[]{ FT_tag, FT_std, FT_min};
        }
        private void WriteRamFileMethode_FT(IParaValueFile Ip)
        {
                // When the enable checkbox is clear, nothing is written for FT at all, whereas BT
                // writes zeros in that case.
                if (!Ip.bIsParaUsed())
                    return;
                // Passes hour, minute and then day mask to WrFT, that is, elements 1, 2 and 0 of
                // the returned array.
                object[] objFT = (object[])(Ip.GetValueMask());

                ((CLineGerät)(KfD.aL[1])).WrFT((byte)objFT[1], (byte)objFT[2], (byte)objFT[0]);
        }  //kein Skript beachte
        private void InitParaEnv_FT()
        {
        }


        // ---------  BT
        private bool bIsParaUsed_BT(IParaValueFile Ip)
        {
            // Same rule as bIsParaUsed_FT, reading the BT enable checkbox.
            CheckBox cBIsUsed = (CheckBox)(Ip.IsUsedElement);
            if (cBIsUsed.Checked == true)
                return true;
            else
                return false;
        }
        private Object GetValueMask_BT(IParaValueFile Ip)
        {


            object[] objBT = (object[])(Ip.Eingabefeld);
            NumericUpDown upDownBTMonat = (NumericUpDown)(objBT[0]);
            NumericUpDown upDownBTtag = (NumericUpDown)(objBT[1]);
            NumericUpDown upDownBTstd = (NumericUpDown)(objBT[2]);
            NumericUpDown upDownBTmin = (NumericUpDown)(objBT[3]);
            ComboBox comBoxDauer = (ComboBox)(objBT[4]);

            byte BT_monat = Decimal.ToByte(upDownBTMonat.Value); //ToByte = Konvertiert den numerischen Wert des aktuellen Decimal-Objekts in einen Byte
            byte BT_tag = Decimal.ToByte(upDownBTtag.Value);
            byte BT_std = Decimal.ToByte(upDownBTstd.Value);
            byte BT_min = Decimal.ToByte(upDownBTmin.Value);

            byte index;
            // The last combo entry stands for zero duration and maps to 0x00; any other index is
            // written as itself. With five entries, index 4 gives 0 and index 2 gives 2. An empty
            // combo has SelectedIndex -1 and Items.Count - 1 is also -1, so it gives 0; with
            // entries but none selected, Convert.ToByte(-1) throws OverflowException.
            if (comBoxDauer.SelectedIndex == comBoxDauer.Items.Count - 1)
                index = 0x00;// --- 0 h       
            else
                index = Convert.ToByte(comBoxDauer.SelectedIndex);

            // The order is month, day, hour, minute, duration; the write method rearranges them.
            return new object[]{BT_monat, BT_tag, BT_std, BT_min, index};
        }
        private void WriteRamFileMethode_BT(IParaValueFile Ip)
        {
            // A disabled BT still produces a WrBT call, with all five arguments set to 0.
            if (!Ip.bIsParaUsed())
            {
                ((CLineGerät)(KfD.aL[1])).WrBT(0, 0, 0, 0, 0);
            }
            else
            {
                // The arguments go to WrBT as hour, minute, day, month, duration, that is,
                // elements 2, 3, 1, 0 and 4.
                object[] objBT = (object[])(Ip.GetValueMask());

                ((CLineGerät)(KfD.aL[1])).WrBT((byte)objBT[2], (byte)objBT[3], (byte)objBT[1], (byte)objBT[0], (byte)objBT[4]);
            }       
            
        }  //kein Skript beachte
        private void InitParaEnv_BT()
        {
        }


        // ---------  Sprache  
        private Object GetValueMask_Sprache(IParaValueFile Ip)
        {
        
            int key = ((ComboBox)Ip.Eingabefeld).SelectedIndex; //enthält Index beginnend von 0 bis ItemMax-1"
            byte val = 1;
            // Indices 0 to 12 map to index + 1, so index 3 gives 4; any other index, including -1
            // for no selection, keeps the default 1.
            switch (key)
            {
                case 0: val = 1;
                    break;
                case 1: val = 2;
                    break;
                case 2: val = 3;
                    break;
                case 3: val = 4;
                    break;
                case 4: val = 5;
                    break;
                case 5: val = 6;
                    break;
                case 6: val = 7;
                    break;
                case 7: val = 8;
                    break;
                case 8: val = 9;
                    break;
                case 9: val = 10;
                    break;
                case 10: val = 11;
                    break;
                case 11: val = 12;
                    break;
                case 12: val = 13;
                    break;
            }



            return val;
        }
        private void WriteRamFileMethode_Sprache(IParaValueFile Ip)
        {
         ((CLineGerät)(KfD.aL[1])).WrSprache((byte)Ip.GetValueMask());
        }  //kein Skript beachte
        private void InitParaEnv_Sprache()
        {
        }



        //---------  SerienNr
        private Object GetValueMask_SerienNr(IParaValueFile Ip)
        {

            string serienNr = ((TextBox)(Ip.Eingabefeld)).Text;
            return serienNr;
        }
        private void WriteRamFileMethode_SerienNr(IParaValueFile Ip)
        {
                // The text is passed on even when it is empty, unlike the Zielort write.
                string ValueMask = (string)Ip.GetValueMask();           
                ((CLineGerät)(KfD.aL[1])).WrSerienNr(ValueMask);
                            
        }  //kein Skript beachte
        private void InitParaEnv_SerienNr()
        {
        }



        // ---------  Fernschalter 
        private Object GetValueMask_Fernschalter(IParaValueFile Ip)
        {
            // The array positions are 0 for chkBoxFsSchleifenüberw, 1 for INOWEB, 2 for central
            // dimming and 3 for central light, as registered.
            object[] Fernsch = ((object[])(Ip.Eingabefeld));
            CheckBox cBox1Fernsch = (CheckBox)Fernsch[0];
            CheckBox cBox2Fernsch = (CheckBox)Fernsch[1];
            CheckBox cBox3Fernsch = (CheckBox)Fernsch[2];
            CheckBox cBox4Fernsch = (CheckBox)Fernsch[3];

            byte Fernschalter = 0;
            // Bits follow position, not array order: element 0 gives 0x01, element 3 gives 0x10,
            // element 2 gives 0x20 and element 1 gives 0x40. For example, chkBoxFsSchleifenüberw
            // and INOWEB ticked give 0x41.
            if (cBox1Fernsch.Checked) Fernschalter |= 0x01;
            if (cBox4Fernsch.Checked) Fernschalter |= 0x10;     // ZentralesLicht
            if (cBox3Fernsch.Checked) Fernschalter |= 0x20;     // ZentralesDimmen
            if (cBox2Fernsch.Checked) Fernschalter |= 0x40;  // INOWEB 

            return Fernschalter;
        }
        private void WriteRamFileMethode_Fernschalter(IParaValueFile Ip)
        {
         ((CLineGerät)(KfD.aL[1])).WrFernschalter((byte)Ip.GetValueMask());
        }  //kein Skript beachte
        private void InitParaEnv_Fernschalter()
        {
        }



        // ---------  Stromschleife
        private Object GetValueMask_Stromschleife(IParaValueFile Ip)
        {
            // Checked maps to 0x01 and unchecked to 0x00, boxed as a byte so the (byte) unboxing
            // in the write method succeeds.
            bool value = ((CheckBox)Ip.Eingabefeld).Checked;
            if ( value ==  true)
                return (byte)0x01;
            else
                return (byte)0x00;
        }
        private void WriteRamFileMethode_Stromschleife(IParaValueFile Ip)
        {
         ((CLineGerät)(KfD.aL[1])).WrStromschleife((byte)Ip.GetValueMask());
        }  //kein Skript beachte
        private void InitParaEnv_Stromschleife()
        {
        }



        // ---------  Handrück
        private Object GetValueMask_Handrück(IParaValueFile Ip)
        {
            bool value = ((CheckBox)Ip.Eingabefeld).Checked;
            if (value == true)
                return (byte)0x01;
            else
                return (byte)0x00;

        }
        private void WriteRamFileMethode_Handrück(IParaValueFile Ip)
        {
         ((CLineGerät)(KfD.aL[1])).WrHandrück((byte)Ip.GetValueMask());
        }  //kein Skript beachte
        private void InitParaEnv_Handrück()
        {
        }



        // ---------  ZentralesDimmen
        private Object GetValueMask_ZentralesDimmen(IParaValueFile Ip)
        {
            // The paired write method is empty; this checkbox's state reaches the device line as
            // bit 0x20 of the Fernschalter byte.
            bool value = ((CheckBox)Ip.Eingabefeld).Checked;
            if (value == true)
                return (byte)0x01;
            else
                return (byte)0x00;
        }
        private void WriteRamFileMethode_ZentralesDimmen(IParaValueFile Ip)
        {
        }  //kein Skript beachte
        private void InitParaEnv_ZentralesDimmen()
        {
        }



        // ---------  ZentralesLicht
        private Object GetValueMask_ZentralesLicht(IParaValueFile Ip)
        {
            // The paired write method is empty; this checkbox's state reaches the device line as
            // bit 0x10 of the Fernschalter byte.
            bool value = ((CheckBox)Ip.Eingabefeld).Checked;
            if (value == true)
                return (byte)0x01;
            else
                return (byte)0x00;
        }
        private void WriteRamFileMethode_ZentralesLicht(IParaValueFile Ip)
        {
        }  //kein Skript beachte
        private void InitParaEnv_ZentralesLicht()
        {
        }



        // ---------  NachlNotlicht
        private Object GetValueMask_NachlNotlicht(IParaValueFile Ip)
        {
            // Decimal.ToByte throws OverflowException outside 0 to 255, so the up-down range has
            // to stay within a byte.
            return Decimal.ToByte(((NumericUpDown)Ip.Eingabefeld).Value);
        }
        private void WriteRamFileMethode_NachlNotlicht(IParaValueFile Ip)
        {
         ((CLineGerät)(KfD.aL[1])).WrNachlNotlicht((byte)Ip.GetValueMask());
        }  //kein Skript beachte
        private void InitParaEnv_NachlNotlicht()
        {
        }




        // ---------  Blockierung
        private Object GetValueMask_Blockierung(IParaValueFile Ip)
        {
      
            object[] Blockierung = ((object[])(Ip.Eingabefeld));          
            RadioButton radBtnBlDl = (RadioButton)Blockierung[0];
            RadioButton radBtnBlDlNL = (RadioButton)Blockierung[1];        
            
            // Only the second radio button decides: checked gives 0x01, otherwise 0x00, whatever
            // the first one shows.
            if (radBtnBlDlNL.Checked)
                return (byte)0x01;
            else return (byte)0x00;
        }
        private void WriteRamFileMethode_Blockierung(IParaValueFile Ip)
        {
         ((CLineGerät)(KfD.aL[1])).WrBlockierung((byte)Ip.GetValueMask());
        }  //kein Skript beachte
        private void InitParaEnv_Blockierung()
        {
        }


      

        // ---------  Kapazität
        private Object GetValueMask_Kapazität(IParaValueFile Ip)
        {   
            // The raw capacity text, empty or not, is passed to WrKapazität without conversion.
            string kapazitaet = ((TextBox)Ip.Eingabefeld).Text;        
            return kapazitaet;
        }
        private void WriteRamFileMethode_Kapazität(IParaValueFile Ip)
        {
            string ValueMask = (string)Ip.GetValueMask();         
            ((CLineGerät)(KfD.aL[1])).WrKapazität(ValueMask);
        }  //kein Skript beachte
        private void InitParaEnv_Kapazität()
        {
        }


 
        // ---------  KontaktBetrieb
        private Object GetValueMask_KontaktBetrieb(IParaValueFile Ip)
        {
            // SelectedIndex 1 gives 0x00; index 0, any higher index and -1 for no selection all
            // give 0x01.
            int key = ((ComboBox)Ip.Eingabefeld).SelectedIndex;
            if (key == 1)
                return (byte)0x00; // zu
            else
                return (byte)0x01; // aktiv
        }
        private void WriteRamFileMethode_KontaktBetrieb(IParaValueFile Ip)
        {
         ((CLineGerät)(KfD.aL[1])).WrKontakt1((byte)Ip.GetValueMask());
        }  //kein Skript beachte
        private void InitParaEnv_KontaktBetrieb()
        {
        }




        // ---------  KontaktBatBetrieb
        private Object GetValueMask_KontaktBatBetrieb(IParaValueFile Ip)
        {
            // Same mapping as KontaktBetrieb; the result is written through WrKontakt2.
            int key = ((ComboBox)Ip.Eingabefeld).SelectedIndex;
            if (key == 1)
                return (byte)0x00; // zu
            else
                return (byte)0x01; // aktiv                   
        }
        private void WriteRamFileMethode_KontaktBatBetrieb(IParaValueFile Ip)
        {
         ((CLineGerät)(KfD.aL[1])).WrKontakt2((byte)Ip.GetValueMask());
        }  //kein Skript beachte
        private void InitParaEnv_KontaktBatBetrieb()
        {
        }



                

        // ---------  KontaktStörung
        private Object GetValueMask_KontaktStörung(IParaValueFile Ip)
        {
            // Same mapping as KontaktBetrieb; the result is written through WrKontakt3.
            int key = ((ComboBox)Ip.Eingabefeld).SelectedIndex;
            if (key == 1)
                return (byte)0x00; // zu
            else
                return (byte)0x01; // aktiv
        }
        private void WriteRamFileMethode_KontaktStörung(IParaValueFile Ip)
        {
         ((CLineGerät)(KfD.aL[1])).WrKontakt3((byte)Ip.GetValueMask());
        }  //kein Skript beachte
        private void InitParaEnv_KontaktStörung()
        {
        }



        
        // ---------  ProgrKontakt1  R30
        private Object GetValueMask_ProgrKontak1(IParaValueFile Ip)
        {


            // Position 0 is the mode combo; positions 1 to 8 are the eight event checkboxes in
            // registration order.
            object[] setKontakt2 = ((object[])(Ip.Eingabefeld));

            ComboBox combBoxKontakt2 = (ComboBox)(setKontakt2[0]);
            CheckBox cBox1ProgKontak2 = (CheckBox)(setKontakt2[1]);
            CheckBox cBox2ProgKontak2 = (CheckBox)(setKontakt2[2]);
            CheckBox cBox3ProgKontak2 = (CheckBox)(setKontakt2[3]);
            CheckBox cBox4ProgKontak2 = (CheckBox)(setKontakt2[4]);
            CheckBox cBox5ProgKontak2 = (CheckBox)(setKontakt2[5]);
            CheckBox cBox6ProgKontak2 = (CheckBox)(setKontakt2[6]);
            CheckBox cBox7ProgKontak2 = (CheckBox)(setKontakt2[7]);
            CheckBox cBox8ProgKontak2 = (CheckBox)(setKontakt2[8]);


            int key = combBoxKontakt2.SelectedIndex;
            byte KontaktB = 0;
            byte KontaktC = 0;
       
            // Mode index 0 sets bit 0x01 of the first byte; any other index, including -1, leaves
            // it clear.
            if (key == 0) 
                KontaktB |= 0x01;

            // Checkboxes 1 to 5 fill bits 0x02 to 0x20 of the first byte, and checkboxes 6 to 8
            // fill bits 0x01 to 0x04 of the second. For example, mode 0 with Blockiert and
            // Batteriebetrieb ticked gives KontaktB 0x05 and KontaktC 0x04.
            if (cBox1ProgKontak2.Checked) KontaktB |= 0x02;  // Ladestörung  
            if (cBox2ProgKontak2.Checked) KontaktB |= 0x04;  // Blockiert
            if (cBox3ProgKontak2.Checked) KontaktB |= 0x08;  // Starkladung
            if (cBox4ProgKontak2.Checked) KontaktB |= 0x10;  // Netzausfall_UV
            if (cBox5ProgKontak2.Checked) KontaktB |= 0x20;  // Netzausfall_HV
            if (cBox6ProgKontak2.Checked) KontaktC |= 0x01;  // Leuchtenstörung
            if (cBox7ProgKontak2.Checked) KontaktC |= 0x02;  // KompStörung
            if (cBox8ProgKontak2.Checked) KontaktC |= 0x04;  // Batteriebetrieb

       
        return new object[] { KontaktB, KontaktC };
   
        }
        private void WriteRamFileMethode_ProgrKontak1(IParaValueFile Ip)
        {
         // Unboxes both bytes in the order KontaktB, KontaktC and passes them to WrKontakt4 in
         // that order.
         object[] obj = ((object[])(Ip.GetValueMask()));
         ((CLineGerät)(KfD.aL[1])).WrKontakt4((byte)obj[0], (byte)obj[1]);
        }  //kein Skript beachte
        private void InitParaEnv_ProgrKontak1()
        {

        }




        // ---------  Kontakt5 
        private Object GetValueMask_Kontakt5(IParaValueFile Ip)
        {
            return null;
        }
        private void WriteRamFileMethode_Kontakt5(IParaValueFile Ip)
        {
        }  //kein Skript beachte
        private void InitParaEnv_Kontakt5()
        {
        }


        #endregion
    }
}
