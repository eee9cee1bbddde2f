/*
 * Registers the device settings of a CPS64 configuration as named CParameter entries and supplies
 * the handlers that turn the settings window's controls into values written to the device line of
 * the configuration data. The constructor keeps the configuration object in KfD and runs
 * InitParaCPS64Gerät, which ties each parameter name to its controls and to delegates for the
 * usage check, value reading, writing and initialisation, and records it both in htParaGerät by
 * name and in ReihenfolgePara in order. A write handler usually checks Ip.bIsParaUsed(), obtains
 * the value through Ip.GetValueMask(), casts it to the type its GetValueMask_ handler returns, and
 * passes it to a Wr method of the CLineGerät at KfD.aL[1]. Several handlers also consult
 * GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed(), which selects the BT format and enables the DHCP,
 * address and link settings.
 */
namespace FileCreator.Parameter.CPS64
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using FileCreator.FileHandling.CPS64;
    using FileCreator.Sprache;

    /// <summary>
    /// Every handler registered below is an instance method, so each CParameter created here stays
    /// tied to this object and, through it, to the configuration held in KfD.
    /// </summary>
    public class ParaCPS64Gerät
    {
        /// <summary>
        /// Assigned only in the constructor; every write handler that writes something takes the
        /// device line from index 1 of KfD.aL and casts it to CLineGerät, so that slot must hold a
        /// CLineGerät when a write runs or the cast throws InvalidCastException.
        /// </summary>
        private CKonfigCPS64 KfD; // ini, RAM file, CPS

        /// <summary>
        /// Maps each parameter name, such as "Gerät.Adresse", to its CParameter. Hashtable.Add
        /// rejects a key that is already present, so every name registered in InitParaCPS64Gerät
        /// must be unique.
        /// </summary>
        public Hashtable htParaGerät = new Hashtable();
        
        /// <summary>
        /// Holds the same names as htParaGerät in registration order, from "Gerät.Typ" to
        /// "Gerät.HtmlLink" (29 entries after one initialisation), because a Hashtable gives no
        /// defined enumeration order.
        /// </summary>
        public List<string> ReihenfolgePara = new List<string>();
        
        /// <summary>
        /// Requires GlobalVar.WndCPS64Einst to exist already: InitParaCPS64Gerät reads its control
        /// fields while building the entries, and a null window makes the first such access throw
        /// NullReferenceException.
        /// </summary>
        public ParaCPS64Gerät(CKonfigCPS64 refDestinationData)
        {
            KfD = refDestinationData;

            // Registration only stores control references and delegates; no value is read and
            // nothing is written to KfD here. Values are read from the controls later, when a
            // handler runs, so they reflect the window's state at that moment.
            InitParaCPS64Gerät();
        }

        /// <summary>
        /// Public, but the constructor already calls it once; a second call on the same instance
        /// throws ArgumentException at the first htParaGerät.Add because "Gerät.Typ" is already a
        /// key, so that call adds nothing to either collection.
        /// </summary>
        public void InitParaCPS64Gerät()
        {
            CParameter objParameter;

            // The type entry has no control (null) and no usage check; its write handler ignores
            // all input and writes a fixed value.
            objParameter = new CParameter("Gerät.Typ", null, null, null,
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Typ),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Typ),
                new CParameter.deltypInitMethode(InitParaEnv_Typ), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            // Appended only after the Hashtable insert has succeeded, so if Add throws for a
            // duplicate name the list does not receive it either and both collections stay in
            // step.
            ReihenfolgePara.Add(objParameter.Name);
            
            // GetValueMask_Adresse casts Ip.Eingabefeld to NumericUpDown, so the control passed
            // here must be one or the cast fails at write time.
            objParameter = new CParameter("Gerät.Adresse", null, GlobalVar.WndCPS64Einst.UpDownAdresse, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Adresse),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Adresse),
                new CParameter.deltypInitMethode(InitParaEnv_Adresse), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Anlagennummer", null, GlobalVar.WndCPS64Einst.UpDownAnlagenNr, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Anlagennummer),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Anlagennummer),
                new CParameter.deltypInitMethode(InitParaEnv_Anlagennummer), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Zielort", null, GlobalVar.WndCPS64Einst.tBoxZielort, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Zielort),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Zielort),
                new CParameter.deltypInitMethode(InitParaEnv_Zielort), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            // For FT the checkbox is the IsUsedElement that bIsParaUsed_FT tests, and the array
            // order day, hour, minute must match the indexes 0, 1, 2 that GetValueMask_FT reads.
            objParameter = new CParameter("Gerät.FT", GlobalVar.WndCPS64Einst.chkBoxFtaktiv,
                new object[] { GlobalVar.WndCPS64Einst.UpDownFTtag, GlobalVar.WndCPS64Einst.UpDownFTstd, GlobalVar.WndCPS64Einst.UpDownFTmin }, 
                new CParameter.deltypIsParaUsedMethode(bIsParaUsed_FT),
                new CParameter.deltypGetValueMaskMethode(GetValueMask_FT),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_FT),
                new CParameter.deltypInitMethode(InitParaEnv_FT), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            // The five BT controls are read by index in GetValueMask_BT as month, day, hour,
            // minute, month interval; reordering this array changes which value lands in which
            // slot without raising any error.
            objParameter = new CParameter("Gerät.BT", GlobalVar.WndCPS64Einst.chkBoxBtaktiv, 
                new object[] { GlobalVar.WndCPS64Einst.UpDownBTMonat, GlobalVar.WndCPS64Einst.UpDownBTtag, GlobalVar.WndCPS64Einst.UpDownBTstd, GlobalVar.WndCPS64Einst.UpDownBTmin, GlobalVar.WndCPS64Einst.UpDownBTMonatAbstand }, 
                new CParameter.deltypIsParaUsedMethode(bIsParaUsed_BT),
                new CParameter.deltypGetValueMaskMethode(GetValueMask_BT),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_BT),
                new CParameter.deltypInitMethode(InitParaEnv_BT), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);

            // The combo box selection is translated into a numeric language code in
            // GetValueMask_Sprache, not written as text.
            objParameter = new CParameter("Gerät.Sprache", null, GlobalVar.WndCPS64Einst.cBoxSprache, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Sprache),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Sprache),
                new CParameter.deltypInitMethode(InitParaEnv_Sprache), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.SerienNr", null, GlobalVar.WndCPS64Einst.tBoxSerienNr, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_SerienNr),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_SerienNr),
                new CParameter.deltypInitMethode(InitParaEnv_SerienNr), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Fernschalter", null, GlobalVar.WndCPS64Einst.chkBoxFsSchleifenüberw, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Fernschalter),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Fernschalter),
                new CParameter.deltypInitMethode(InitParaEnv_Fernschalter), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Stromschleife", null, GlobalVar.WndCPS64Einst.chkBoxSsSchleifenüberw, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Stromschleife),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Stromschleife),
                new CParameter.deltypInitMethode(InitParaEnv_Stromschleife), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Handrück", null, GlobalVar.WndCPS64Einst.chkBoxHandrückschaltung, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Handrück),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Handrück),
                new CParameter.deltypInitMethode(InitParaEnv_Handrück), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.NachlNotlicht", null, GlobalVar.WndCPS64Einst.UpDownNachlNotlicht, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_NachlNotlicht),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_NachlNotlicht),
                new CParameter.deltypInitMethode(InitParaEnv_NachlNotlicht), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            // Both radio buttons are handed over, but GetValueMask_Blockierung derives its byte
            // from the second one alone.
            objParameter = new CParameter("Gerät.Blockierung", null, new object[] {GlobalVar.WndCPS64Einst.radButtonBlockDL,
            GlobalVar.WndCPS64Einst.radButtonBlockDLundNL }, null,
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Blockierung),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Blockierung),
                new CParameter.deltypInitMethode(InitParaEnv_Blockierung), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            // Index 0 must be the 60 A button and index 1 the 150 A button, matching the codes 1
            // and 2 that GetValueMask_Shunt assigns.
            objParameter = new CParameter("Gerät.Shunt", null, new object[] { GlobalVar.WndCPS64Einst.rBtnSYhunt60A, GlobalVar.WndCPS64Einst.rBtnSYhunt150A }, null,
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Shunt),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Shunt),
                new CParameter.deltypInitMethode(InitParaEnv_Shunt), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Ladeteil", null, GlobalVar.WndCPS64Einst.UpDownLadeteil, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Ladeteil),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Ladeteil),
                new CParameter.deltypInitMethode(InitParaEnv_Ladeteil), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Kapazität", null, GlobalVar.WndCPS64Einst.tBoxKapazität, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Kapazität),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Kapazität),
                new CParameter.deltypInitMethode(InitParaEnv_Kapazität), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.ZielortBat", null, GlobalVar.WndCPS64Einst.tBoxZielortBat, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_ZielortBat),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_ZielortBat),
                new CParameter.deltypInitMethode(InitParaEnv_ZielortBat), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            // The displayed switch-over value is divided by 100 before it is stored, see
            // GetValueMask_Umschaltzeit.
            objParameter = new CParameter("Gerät.Umschaltzeit", null, GlobalVar.WndCPS64Einst.UpDownUmschaltzeit, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Umschaltzeit),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Umschaltzeit),
                new CParameter.deltypInitMethode(InitParaEnv_Umschaltzeit), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);

            objParameter = new CParameter("Gerät.Kontakt1", null, GlobalVar.WndCPS64Einst, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Kontakt1),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Kontakt1),
                new CParameter.deltypInitMethode(InitParaEnv_Kontakt1), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Kontakt2", null, GlobalVar.WndCPS64Einst.tBoxZielort, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Kontakt2),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Kontakt2),
                new CParameter.deltypInitMethode(InitParaEnv_Kontakt2), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Kontakt3", null, GlobalVar.WndCPS64Einst.tBoxZielort, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Kontakt3),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Kontakt3),
                new CParameter.deltypInitMethode(InitParaEnv_Kontakt3), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Kontakt4", null, GlobalVar.WndCPS64Einst.tBoxZielort, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Kontakt4),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Kontakt4),
                new CParameter.deltypInitMethode(InitParaEnv_Kontakt4), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Kontakt5", null, GlobalVar.WndCPS64Einst.tBoxZielort, null, 
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Kontakt5),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Kontakt5),
                new CParameter.deltypInitMethode(InitParaEnv_Kontakt5), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            // Start and duration controls are passed in that order;
            // WriteRamFileMethode_Lüftersteuerung reads index 0 as start and index 1 as duration.
            objParameter = new CParameter("Gerät.Lüftersteuerung", null, new object[] { GlobalVar.WndCPS64Einst.UpDownLüfterStart,
            GlobalVar.WndCPS64Einst.UpDownLüfterDauer }, null,
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Lüftersteuerung),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Lüftersteuerung),
                new CParameter.deltypInitMethode(InitParaEnv_Lüftersteuerung), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            // DHCP has neither usage element nor input control; bIsParaUsed_DHCP depends only on
            // the TFT control unit, and the write handler reads cBoxDHCP directly from the window.
            objParameter = new CParameter("Gerät.DHCP", null, null,
                new CParameter.deltypIsParaUsedMethode(bIsParaUsed_DHCP),
                new CParameter.deltypGetValueMaskMethode(GetValueMask_DHCP),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_DHCP),
                new CParameter.deltypInitMethode(InitParaEnv_DHCP), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            // cBoxDHCP serves here as the usage element with inverted meaning:
            // bIsParaUsed_IPNummer treats the address as used only while that box is unchecked.
            // Subnet and Gateway below use the same box and the same rule.
            objParameter = new CParameter("Gerät.IPNummer", GlobalVar.WndCPS64Einst.cBoxDHCP,
                new object[] { GlobalVar.WndCPS64Einst.UpDownIPAdr_part1, GlobalVar.WndCPS64Einst.UpDownIPAdr_part2, GlobalVar.WndCPS64Einst.UpDownIPAdr_part3,
                GlobalVar.WndCPS64Einst.UpDownIPAdr_part4 },
                new CParameter.deltypIsParaUsedMethode(bIsParaUsed_IPNummer),
                new CParameter.deltypGetValueMaskMethode(GetValueMask_IPNummer),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_IPNummer),
                new CParameter.deltypInitMethode(InitParaEnv_IPNummer), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Subnet", GlobalVar.WndCPS64Einst.cBoxDHCP,
                new object[] { GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part1, GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part2, GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part3,
                GlobalVar.WndCPS64Einst.UpDownSubnetAdr_part4 },
                new CParameter.deltypIsParaUsedMethode(bIsParaUsed_Subnet),
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Subnet),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Subnet),
                new CParameter.deltypInitMethode(InitParaEnv_Subnet), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            objParameter = new CParameter("Gerät.Gateway", GlobalVar.WndCPS64Einst.cBoxDHCP,
                new object[] { GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part1, GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part2, GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part3,
                GlobalVar.WndCPS64Einst.UpDownGatewayAdr_part4 },
                new CParameter.deltypIsParaUsedMethode(bIsParaUsed_Gateway),
                new CParameter.deltypGetValueMaskMethode(GetValueMask_Gateway),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_Gateway),
                new CParameter.deltypInitMethode(InitParaEnv_Gateway), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
            
            // The text box is both the input and the basis of the usage check, since
            // bIsParaUsed_HtmlLink tests whether its text is empty.
            objParameter = new CParameter("Gerät.HtmlLink", null, GlobalVar.WndCPS64Einst.tBoxHtmlLink,
                new CParameter.deltypIsParaUsedMethode(bIsParaUsed_HtmlLink),
                new CParameter.deltypGetValueMaskMethode(GetValueMask_HtmlLink),
                new CParameter.deltypWriteRamFileMethode(WriteRamFileMethode_HtmlLink),
                new CParameter.deltypInitMethode(InitParaEnv_HtmlLink), null);
            htParaGerät.Add(objParameter.Name, objParameter);
            ReihenfolgePara.Add(objParameter.Name);
        }

        /// <summary>
        /// No input control exists for the type, so there is no value to return;
        /// WriteRamFileMethode_Typ does not call GetValueMask.
        /// </summary>
        private object GetValueMask_Typ(IParaValueFile Ip)
        {
            return null;
        }

        private void WriteRamFileMethode_Typ(IParaValueFile Ip)
        {
            // Writes the constant type 1 on every call, independent of any control.
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrTyp((int)1);
        }

        private void InitParaEnv_Typ()
        {
        }

        private object GetValueMask_Adresse(IParaValueFile Ip)
        {
            // decimal.ToByte drops the fractional part and throws OverflowException for values
            // below 0 or above 255, so 12.9 gives 12 and 300 throws.
            byte Adresse = decimal.ToByte(((NumericUpDown)Ip.Eingabefeld).Value);
            return Adresse;
        }

        private void WriteRamFileMethode_Adresse(IParaValueFile Ip)
        {
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            // The unboxing cast to byte only works because GetValueMask_Adresse returns a boxed
            // byte; a handler returning int or decimal would make it throw InvalidCastException.
            objLineGerät.WrAdresse((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Adresse()
        {
        }

        private object GetValueMask_Anlagennummer(IParaValueFile Ip)
        {
            byte Anlagennummer = decimal.ToByte(((NumericUpDown)Ip.Eingabefeld).Value);
            return Anlagennummer;
        }

        private void WriteRamFileMethode_Anlagennummer(IParaValueFile Ip)
        {
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            // Same byte round trip as for the address: the mask handler boxes a byte, which is
            // unboxed here.
            objLineGerät.WrAnlagenNr((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Anlagennummer()
        {
        }

        private object GetValueMask_Zielort(IParaValueFile Ip)
        {
            // Returns the raw text without trimming, so whitespace-only input is not treated as
            // empty by the write handler.
            string Zielort = ((TextBox)Ip.Eingabefeld).Text;
            return Zielort;
        }

        private void WriteRamFileMethode_Zielort(IParaValueFile Ip)
        {
            string strZielort = (string)Ip.GetValueMask();
            // An empty box writes nothing, so the device line keeps whatever target text it
            // already had instead of being set to an empty string.
            if (strZielort == string.Empty) return;

            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrZielort(strZielort);
        }

        private void InitParaEnv_Zielort()
        {
        }

        private bool bIsParaUsed_FT(IParaValueFile Ip)
        {
            // True exactly when the FT checkbox is checked.
            CheckBox chkbox = (CheckBox)Ip.IsUsedElement;
            if (chkbox.Checked) return true;
            else return false;
        }

        private object GetValueMask_FT(IParaValueFile Ip)
        {
            // Each of the three values below is converted with decimal.ToByte, which truncates
            // fractions and throws OverflowException outside 0 to 255.
            object[] aTag_Std_Min = (object[])Ip.Eingabefeld;
            NumericUpDown upDownTag = (NumericUpDown)aTag_Std_Min[0];
            NumericUpDown upDownStunde = (NumericUpDown)aTag_Std_Min[1];
            NumericUpDown upDownMinute = (NumericUpDown)aTag_Std_Min[2];

            byte Tag;
            byte Stunde;
            byte Minute;

            Tag = decimal.ToByte(upDownTag.Value);
            Stunde = decimal.ToByte(upDownStunde.Value);
            Minute = decimal.ToByte(upDownMinute.Value);

            // Returned as boxed bytes in the order day, hour, minute; WriteRamFileMethode_FT
            // unboxes them as byte at the same indexes.
            return new object[] { Tag, Stunde, Minute };
        }

        private void WriteRamFileMethode_FT(IParaValueFile Ip)
        {
            // With the checkbox cleared, no FT data is written at all.
            if (!Ip.bIsParaUsed()) return;

            object[] aTag_Std_Min = (object[])Ip.GetValueMask();

            byte Tag = (byte)aTag_Std_Min[0];
            byte Stunde = (byte)aTag_Std_Min[1];
            byte Minute = (byte)aTag_Std_Min[2];

            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            // WrFT takes hour, minute, day, so the order differs from the mask array; for day 3 at
            // 14:30 the mask yields {3, 14, 30} and the call becomes WrFT(14, 30, 3).
            objLineGerät.WrFT(Stunde, Minute, Tag);
        }

        private void InitParaEnv_FT()
        {
        }

        private bool bIsParaUsed_BT(IParaValueFile Ip)
        {
            CheckBox chkbox = (CheckBox)Ip.IsUsedElement;
            // As for FT, true exactly when the BT checkbox is checked; WriteRamFileMethode_BT
            // still writes a default when this is false on a TFT device.
            if (chkbox.Checked) return true;
            else return false;
        }

        private object GetValueMask_BT(IParaValueFile Ip)
        {
            object[] aMonat_Tag_Std_Min_MonAbstand = (object[])Ip.Eingabefeld;
            NumericUpDown upDownMonat = (NumericUpDown)aMonat_Tag_Std_Min_MonAbstand[0];
            NumericUpDown upDownTag = (NumericUpDown)aMonat_Tag_Std_Min_MonAbstand[1];
            NumericUpDown upDownStunde = (NumericUpDown)aMonat_Tag_Std_Min_MonAbstand[2];
            NumericUpDown upDownMinute = (NumericUpDown)aMonat_Tag_Std_Min_MonAbstand[3];
            NumericUpDown upDownMonatAbstand = (NumericUpDown)aMonat_Tag_Std_Min_MonAbstand[4];

            byte Monat;
            byte Tag;
            byte Stunde;
            byte Minute;
            byte MonatAbstand;
            Monat = decimal.ToByte(upDownMonat.Value);
            Tag = decimal.ToByte(upDownTag.Value);
            Stunde = decimal.ToByte(upDownStunde.Value);
            Minute = decimal.ToByte(upDownMinute.Value);
            MonatAbstand = decimal.ToByte(upDownMonatAbstand.Value);

            return new object[] { Monat, Tag, Stunde, Minute, MonatAbstand };
        }

        private void WriteRamFileMethode_BT(IParaValueFile Ip)
        {
            // Three outcomes: BT unused without TFT control unit writes nothing; BT unused with
            // TFT writes a fixed default; BT used writes the window values in the format chosen by
            // the TFT check further down.
            if (!Ip.bIsParaUsed())
            {
                if (!GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed()) return;
                else
                {
                    // Wenn TFT-Steuerteil Gerät immer BT enthält, muss Funktionsfähigkeit gegeben sein, daher immer activ
                    CLineGerät objLineGerät2 = (CLineGerät)KfD.aL[1];
                    // Following the argument order of the later WrBT_TFT call (hour, minute, day,
                    // month, month interval), the default is 00:00 on day 1 of month 1 with
                    // interval 0.
                    objLineGerät2.WrBT_TFT((byte)0, (byte)0, (byte)1, (byte)1, (byte)0);
                    return;
                }
            }

            // Indexes follow GetValueMask_BT: 0 month, 1 day, 2 hour, 3 minute, 4 month interval.
            object[] aMonat_Tag_Std_Min_MonatAbstand = (object[])Ip.GetValueMask();

            byte Monat = (byte)aMonat_Tag_Std_Min_MonatAbstand[0];
            byte Tag = (byte)aMonat_Tag_Std_Min_MonatAbstand[1];
            byte Stunde = (byte)aMonat_Tag_Std_Min_MonatAbstand[2];
            byte Minute = (byte)aMonat_Tag_Std_Min_MonatAbstand[3];
            byte Monatabstand = (byte)aMonat_Tag_Std_Min_MonatAbstand[4];


            // Chooses the format: without the TFT control unit the four-value WrBT is used and the
            // month interval is not written; with it WrBT_TFT also receives the interval.
            if (!GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed())
            {
                CLineGerät objLineGerät1 = (CLineGerät)KfD.aL[1];
                // For month 6, day 15, 08:45 and interval 3 this branch calls WrBT(8, 45, 15, 6),
                // while the TFT branch would call WrBT_TFT(8, 45, 15, 6, 3).
                objLineGerät1.WrBT(Stunde, Minute, Tag, Monat);
            }
            else
            {
                CLineGerät objLineGerät2 = (CLineGerät)KfD.aL[1];
                objLineGerät2.WrBT_TFT(Stunde, Minute, Tag, Monat, Monatabstand);
            }
        }

        private void InitParaEnv_BT()
        {
        }

        private object GetValueMask_Sprache(IParaValueFile Ip)
        {
            // Looks up column 1 of the table row matching the combo box index and compares that
            // name with the language label texts below. A SelectedIndex of -1 (no selection) or
            // one beyond the table's rows makes this array access throw IndexOutOfRangeException.
            string Sprache = CTexte.AnlEinstel_CBox_Sprache[((ComboBox)Ip.Eingabefeld).SelectedIndex, 1];   // deutscher Name, wie in den Labels

            // Stays 1 when no label text matches.
            byte sprachByte = 1;// Sprachbyte für Sprache

            // The checks are separate ifs, not else-ifs, so every comparison runs and the last
            // matching label decides; if two labels held the same text, the higher code would win.
            // String.Compare is case-sensitive and culture-aware, and 0 means equal. Text equal to
            // lblLngSpracheItemPolnisch.Text, for instance, yields 5.
            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemDeutsch.Text) == 0)
            {
                sprachByte = 1;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemEnglisch.Text) == 0)
            {
                sprachByte = 2;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemFranzösisch.Text) == 0)
            {
                sprachByte = 3;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemItalienisch.Text) == 0)
            {
                sprachByte = 4;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemPolnisch.Text) == 0)
            {
                sprachByte = 5;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemNorwegisch.Text) == 0)
            {
                sprachByte = 6;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemDänisch.Text) == 0)
            {
                sprachByte = 7;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemTschechisch.Text) == 0)
            {
                sprachByte = 8;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemKroatisch.Text) == 0)
            {
                sprachByte = 9;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemHolland.Text) == 0)
            {
                sprachByte = 10;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemUngarisch.Text) == 0)
            {
                sprachByte = 11;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemRumänisch.Text) == 0)
            {
                sprachByte = 12;
            }

            if (String.Compare(Sprache, GlobalVar.ctrlLngGerätEinstellungCPS64.lblLngSpracheItemPortugiesisch.Text) == 0)
            {
                sprachByte = 13;
            }

            // Boxed as byte with a value from 1 to 13, which WriteRamFileMethode_Sprache unboxes
            // directly.
            return sprachByte;
        }

        private void WriteRamFileMethode_Sprache(IParaValueFile Ip)
        {
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            // The unboxing to byte relies on GetValueMask_Sprache returning its code as a byte.
            objLineGerät.WrSprache((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Sprache()
        {
        }

        private object GetValueMask_SerienNr(IParaValueFile Ip)
        {
            string SerienNr = ((TextBox)Ip.Eingabefeld).Text;
            return SerienNr;
        }

        private void WriteRamFileMethode_SerienNr(IParaValueFile Ip)
        {
            string strSerienNummer = (string)Ip.GetValueMask();
        }

        private void InitParaEnv_SerienNr()
        {
        }

        private object GetValueMask_Fernschalter(IParaValueFile Ip)
        {
            // Maps the checkbox to a boxed byte, 1 checked and 0 unchecked; Stromschleife and
            // Handrück below use the same mapping.
            return ((CheckBox)Ip.Eingabefeld).Checked == true ? (byte)1 : (byte)0;
        }

        private void WriteRamFileMethode_Fernschalter(IParaValueFile Ip)
        {
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrFernschalter((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Fernschalter()
        {
        }

        private object GetValueMask_Stromschleife(IParaValueFile Ip)
        {
            return ((CheckBox)Ip.Eingabefeld).Checked == true ? (byte)1 : (byte)0;
        }

        private void WriteRamFileMethode_Stromschleife(IParaValueFile Ip)
        {
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrStromschleife((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Stromschleife()
        {
        }

        private object GetValueMask_Handrück(IParaValueFile Ip)
        {
            return ((CheckBox)Ip.Eingabefeld).Checked == true ? (byte)1 : (byte)0;
        }

        private void WriteRamFileMethode_Handrück(IParaValueFile Ip)
        {
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrHandrück((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Handrück()
        {
        }

        private object GetValueMask_NachlNotlicht(IParaValueFile Ip)
        {
            // Same truncating, overflow-checked conversion as for the address.
            return decimal.ToByte(((NumericUpDown)Ip.Eingabefeld).Value);
        }

        private void WriteRamFileMethode_NachlNotlicht(IParaValueFile Ip)
        {
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrNachlNotlicht((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_NachlNotlicht()
        {
        }

        private object GetValueMask_Blockierung(IParaValueFile Ip)
        {
            object[] aButton_DLundNL = (object[])Ip.Eingabefeld;
            RadioButton Button_DL = (RadioButton)aButton_DLundNL[0];
            RadioButton Button_DLundNL = (RadioButton)aButton_DLundNL[1];
            // Returns 1 when the combined DL and NL button is checked, otherwise 0, whatever the
            // state of the first button.
            return Button_DLundNL.Checked == true ? (byte)1 : (byte)0;//1=DL_NL
        }

        private void WriteRamFileMethode_Blockierung(IParaValueFile Ip)
        {
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrBlockierung((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Blockierung()
        {
        }

        private object GetValueMask_Shunt(IParaValueFile Ip)
        {
            // Starts at 0, so with neither button checked the written code is 0.
            byte Shunt=0;
            object[] aButton_60_150 = (object[])Ip.Eingabefeld;
            RadioButton Button_60 = (RadioButton)aButton_60_150[0];
            RadioButton Button_150 = (RadioButton)aButton_60_150[1];
            // Checked in the order 60 A then 150 A; if both reported checked, the second
            // assignment wins and 2 is returned.
            if (Button_60.Checked) Shunt = 1;
            if (Button_150.Checked) Shunt = 2;
            return Shunt ;
        }

        private void WriteRamFileMethode_Shunt(IParaValueFile Ip)
        {
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            // Writes the code 0, 1 or 2 produced by GetValueMask_Shunt.
            objLineGerät.WrShunt((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Shunt()
        {
        }

        private object GetValueMask_Ladeteil(IParaValueFile Ip)
        {
            return decimal.ToByte(((NumericUpDown)Ip.Eingabefeld).Value);
        }

        private void WriteRamFileMethode_Ladeteil(IParaValueFile Ip)
        {
            // Unboxed as byte before the device line is fetched, so a value of another type fails
            // before KfD.aL[1] is touched.
            byte Ladeteil = (byte)Ip.GetValueMask();
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrLadeteil(Ladeteil);
        }

        private void InitParaEnv_Ladeteil()
        {
        }

        private object GetValueMask_Kapazität(IParaValueFile Ip)
        {
            string Kapazität = ((TextBox)Ip.Eingabefeld).Text;
            return Kapazität;
        }

        private void WriteRamFileMethode_Kapazität(IParaValueFile Ip)
        {
            // Unlike Zielort and ZielortBat, no empty check is made, so an empty text box reaches
            // WrKapazität as an empty string; the text is not parsed as a number here.
            string strKapazität = (string)Ip.GetValueMask();

            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrKapazität(strKapazität);
        }

        private void InitParaEnv_Kapazität()
        {
        }

        private object GetValueMask_ZielortBat(IParaValueFile Ip)
        {
            string ZielortBat = ((TextBox)Ip.Eingabefeld).Text;
            return ZielortBat;
        }

        private void WriteRamFileMethode_ZielortBat(IParaValueFile Ip)
        {
            string strZielortBat = (string)Ip.GetValueMask();
            // Same rule as for Zielort: empty text leaves the stored battery target untouched.
            if (strZielortBat == string.Empty) return;
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrZielortBat(strZielortBat);
        }

        private void InitParaEnv_ZielortBat()
        {
        }

        private object GetValueMask_Umschaltzeit(IParaValueFile Ip)
        {
            // Divides by 100 before truncating: 250 becomes 2.5 and then 2, 1000 becomes 10; any
            // value of 25600 or more overflows decimal.ToByte.
            return decimal.ToByte(((NumericUpDown)Ip.Eingabefeld).Value / 100m);
        }

        private void WriteRamFileMethode_Umschaltzeit(IParaValueFile Ip)
        {
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            // Receives the already divided value, for example 2 for a displayed 250.
            objLineGerät.WrUmschaltzeit((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Umschaltzeit()
        {
        }

        private object GetValueMask_Kontakt1(IParaValueFile Ip)
        {
            return null;//nicht verwendet
        }

        private void WriteRamFileMethode_Kontakt1(IParaValueFile Ip)
        {
        }

        private void InitParaEnv_Kontakt1()
        {
        }

        private object GetValueMask_Kontakt2(IParaValueFile Ip)
        {
            return null;//nicht verwendet
        }

        private void WriteRamFileMethode_Kontakt2(IParaValueFile Ip)
        {
        }

        private void InitParaEnv_Kontakt2()
        {
        }

        private object GetValueMask_Kontakt3(IParaValueFile Ip)
        {
            return null;//nicht verwendet
        }

        private void WriteRamFileMethode_Kontakt3(IParaValueFile Ip)
        {
        }

        private void InitParaEnv_Kontakt3()
        {
        }

        private object GetValueMask_Kontakt4(IParaValueFile Ip)
        {
            return null;//nicht verwendet
        }

        private void WriteRamFileMethode_Kontakt4(IParaValueFile Ip)
        {
        }

        private void InitParaEnv_Kontakt4()
        {
        }

        private object GetValueMask_Kontakt5(IParaValueFile Ip)
        {
            return null;//nicht verwendet
        }

        private void WriteRamFileMethode_Kontakt5(IParaValueFile Ip)
        {
        }

        private void InitParaEnv_Kontakt5()
        {
        }

        private object GetValueMask_Lüftersteuerung(IParaValueFile Ip)
        {
            object[] aStart_Dauer = (object[])Ip.Eingabefeld;
            NumericUpDown upDownStart = (NumericUpDown)aStart_Dauer[0];
            NumericUpDown upDownDauer= (NumericUpDown)aStart_Dauer[1];
            // Returns the two controls themselves, not their values, so the write handler reads
            // Value at write time; a caller expecting numbers from this mask gets NumericUpDown
            // objects.
            return new object[] { upDownStart, upDownDauer };
        }

        private void WriteRamFileMethode_Lüftersteuerung(IParaValueFile Ip)
        {
            object[] aStart_Dauer = (object[])Ip.GetValueMask();
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            // The explicit (byte) conversion from decimal truncates and throws OverflowException
            // outside 0 to 255, like decimal.ToByte. Start 6 and duration 30 give
            // WrLüftersteuerung(6, 30).
            objLineGerät.WrLüftersteuerung((byte)((NumericUpDown)aStart_Dauer[0]).Value, (byte)((NumericUpDown)aStart_Dauer[1]).Value);
        }

        private void InitParaEnv_Lüftersteuerung()
        {
        }

        /// <summary>
        /// Depends only on the configuration window, never on Ip.
        /// </summary>
        private bool bIsParaUsed_DHCP(IParaValueFile Ip)
        {
            // Parameter DHCP nur aktiv, wenn TFT-steuerteil im Gerät vorhanden.
            if (GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed()) return true;
            else return false;
        }

        private object GetValueMask_DHCP(IParaValueFile Ip)
        {
            // The value is a boxed int, and no handler in this class reads it.
            return 0;  // Nicht verwendet, Initialisierung nur wegen Parameterübergabe
        }

        private void WriteRamFileMethode_DHCP(IParaValueFile Ip)
        {
            // Writes the text "dynamic" only when the TFT control unit is present and cBoxDHCP is
            // checked; with the box cleared nothing is written here, and the address entries write
            // static values instead because their usage rule is the inverse.
            if (Ip.bIsParaUsed())
                if (GlobalVar.WndCPS64Einst.cBoxDHCP.Checked)
                {
                    CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
                    objLineGerät.WrDHCP("dynamic");
                }
        }

        private void InitParaEnv_DHCP()
        {
        }

        /// <summary>
        /// False without TFT control unit; with it, true only while the DHCP box given as
        /// IsUsedElement is unchecked. Together with WriteRamFileMethode_DHCP, a given checkbox
        /// state on a TFT device selects either "dynamic" or the static IP, subnet and gateway.
        /// </summary>
        private bool bIsParaUsed_IPNummer(IParaValueFile Ip)
        {
            if (!GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed()) return false;
            else
            {
                CheckBox chkbox = (CheckBox)Ip.IsUsedElement;
                if (chkbox.Checked) return false;
                else return true;
            }
        }

        private object GetValueMask_IPNummer(IParaValueFile Ip)
        {
            object[] aIP = (object[])Ip.Eingabefeld;
            NumericUpDown upDownIP1 = (NumericUpDown)aIP[0];
            NumericUpDown upDownIP2 = (NumericUpDown)aIP[1];
            NumericUpDown upDownIP3 = (NumericUpDown)aIP[2];
            NumericUpDown upDownIP4 = (NumericUpDown)aIP[3];
            // Returns the four Value properties as boxed decimals, untruncated; conversion to
            // bytes happens in the write handler.
            return new object[] { upDownIP1.Value, upDownIP2.Value, upDownIP3.Value, upDownIP4.Value };
        }

        private void WriteRamFileMethode_IPNummer(IParaValueFile Ip)
        {
            if (!Ip.bIsParaUsed()) return;

            object[] aIP = (object[])Ip.GetValueMask();

            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            // Each element must be unboxed as decimal first, because a boxed decimal cannot be
            // unboxed directly to byte; decimal.ToByte then truncates and throws OverflowException
            // for parts outside 0 to 255. The values 192, 168, 1, 20 are passed as four bytes in
            // that order.
            objLineGerät.WrIPNummer(decimal.ToByte((decimal)aIP[0]), decimal.ToByte((decimal)aIP[1]), decimal.ToByte((decimal)aIP[2]), decimal.ToByte((decimal)aIP[3]));
        }

        private void InitParaEnv_IPNummer()
        {
        }

        /// <summary>
        /// Same rule as bIsParaUsed_IPNummer, reading the DHCP box as IsUsedElement.
        /// </summary>
        private bool bIsParaUsed_Subnet(IParaValueFile Ip)
        {
            if (!GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed()) return false;
            else
            {
                CheckBox chkbox = (CheckBox)Ip.IsUsedElement;
                if (chkbox.Checked) return false;
                else return true;
            }
        }

        private object GetValueMask_Subnet(IParaValueFile Ip)
        {
            object[] aIP = (object[])Ip.Eingabefeld;
            NumericUpDown upDownIP1 = (NumericUpDown)aIP[0];
            NumericUpDown upDownIP2 = (NumericUpDown)aIP[1];
            NumericUpDown upDownIP3 = (NumericUpDown)aIP[2];
            NumericUpDown upDownIP4 = (NumericUpDown)aIP[3];
            return new object[] { upDownIP1.Value, upDownIP2.Value, upDownIP3.Value, upDownIP4.Value };
        }

        private void WriteRamFileMethode_Subnet(IParaValueFile Ip)
        {
            if (!Ip.bIsParaUsed()) return;

            object[] aIP = (object[])Ip.GetValueMask();

            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            // Converted as for the IP number; a mask of 255, 255, 255, 0 is passed as those four
            // bytes.
            objLineGerät.WrSubnet(decimal.ToByte((decimal)aIP[0]), decimal.ToByte((decimal)aIP[1]), decimal.ToByte((decimal)aIP[2]), decimal.ToByte((decimal)aIP[3]));
        }

        private void InitParaEnv_Subnet()
        {
        }

        /// <summary>
        /// Same rule again, so gateway, subnet and IP number are always enabled or disabled
        /// together for one checkbox state.
        /// </summary>
        private bool bIsParaUsed_Gateway(IParaValueFile Ip)
        {
            if (!GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed()) return false;
            else
            {
                CheckBox chkbox = (CheckBox)Ip.IsUsedElement;
                if (chkbox.Checked) return false;
                else return true;
            }
        }

        private object GetValueMask_Gateway(IParaValueFile Ip)
        {
            object[] aIP = (object[])Ip.Eingabefeld;
            NumericUpDown upDownIP1 = (NumericUpDown)aIP[0];
            NumericUpDown upDownIP2 = (NumericUpDown)aIP[1];
            NumericUpDown upDownIP3 = (NumericUpDown)aIP[2];
            NumericUpDown upDownIP4 = (NumericUpDown)aIP[3];
            return new object[] { upDownIP1.Value, upDownIP2.Value, upDownIP3.Value, upDownIP4.Value };
        }

        private void WriteRamFileMethode_Gateway(IParaValueFile Ip)
        {
            if (!Ip.bIsParaUsed()) return;

            object[] aIP = (object[])Ip.GetValueMask();

            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrGateway(decimal.ToByte((decimal)aIP[0]), decimal.ToByte((decimal)aIP[1]), decimal.ToByte((decimal)aIP[2]), decimal.ToByte((decimal)aIP[3]));
        }

        private void InitParaEnv_Gateway()
        {
        }

        /// <summary>
        /// Used only with the TFT control unit and a non-empty link text; whitespace counts as
        /// non-empty.
        /// </summary>
        private bool bIsParaUsed_HtmlLink(IParaValueFile Ip)
        {
            if (!GlobalVar.WndCPS64Konf.IsTFTSteuerteilUsed()) return false;
            else
            {
                if (((TextBox)Ip.Eingabefeld).Text == string.Empty) return false;
                else return true;
            }
        }

        private object GetValueMask_HtmlLink(IParaValueFile Ip)
        {
            string Link = ((TextBox)Ip.Eingabefeld).Text;
            return Link;
        }

        private void WriteRamFileMethode_HtmlLink(IParaValueFile Ip)
        {
            // Skips the write for an empty link or a device without TFT control unit, so this
            // handler does not write an empty link.
            if (!Ip.bIsParaUsed()) return;
            string strLink = (string)Ip.GetValueMask();
            CLineGerät objLineGerät = (CLineGerät)KfD.aL[1];
            objLineGerät.WrHtmlLink(strLink);
        }

        private void InitParaEnv_HtmlLink()
        {
        }

    }
}
