/*
 * Builds the ten parameters of a RIF unit and binds them to the RIF window and the CPS64 config
 * window. Unlike the LSA modules, the controls are fixed fields with suffix _1, and RifNr appears
 * only in the keys, e.g. "RIF.Aktiv.1". InitPara stores each parameter in htParaRIF and its name
 * in ReihenfolgePara. The value-mask callbacks turn checkbox, radio-button, text and combo-box
 * states into bytes, strings or pairs of bit masks. Relay choices are matched against the
 * localized item texts from ctrlLngExtKomp. The write callbacks cast KfD.aL[KfD.Pointer_aL] to
 * CLineRIF, so the caller must have selected a RIF line there.
 */
#region USING
using System;    
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
#endregion
namespace FileCreator.Parameter.CPS64
{
  // Module für die Parameter-Fabrik.
  // Hier können und sollen alle benötigten Methoden für eigene Paramter angelegt werden
  // und die gebraucht werden um Parameter anzulegen
  public class ParaRIF
  {
    /// <summary>
    /// Destination config; its current line aL[Pointer_aL] receives Aktiv, IbNr, Zielort and the
    /// two programmable-contact masks.
    /// </summary>
    private      CKonfigCPS64 KfD                             = null;  // CONFIG_FILE
    private      int          RifNr                           = 0;
    /// <summary>
    /// Name to CParameter, e.g. "RIF.Summer.1"; the programmable-contact keys are spelled
    /// "ProgrKontak", so lookups must use that exact spelling.
    /// </summary>
    public       Hashtable    htParaRIF                       = new Hashtable();
    /// <summary>
    /// Names in creation order, from Kennung through Summer; the Hashtable itself has no defined
    /// order.
    /// </summary>
    public       List<String> ReihenfolgePara                 = new List<String>();
    public ParaRIF(int RIF_Nr, CKonfigCPS64 refDestinationData)
    {
      // Assigned before InitPara because every key is built from it.
      RifNr = RIF_Nr;
      KfD    = refDestinationData;
      InitPara();
    }
    public void InitPara()
    {
      // Kennung uses cboxRIF_1 in the CPS64 config window as its usage element, tested by
      // bIsParaUsed_RIF; it has no value mask.
      CParameter Para;
    // CONFIG FILE  *****************************************
      Para  = new CParameter("RIF.Kennung." + RifNr.ToString(), GlobalVar.WndCPS64Konf.cboxRIF_1, null,
                             bIsParaUsed_RIF, null,
                             WriteRamFileMethode_Kennung, null, null);
      // Hashtable.Add throws on a duplicate key, so InitPara must not run twice on one instance.
      htParaRIF.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      Para  = new CParameter("RIF.Aktiv." + RifNr.ToString(), null, GlobalVar.WndRIF.cBoxAktivRIF_1, null,
                             GetValueMask_Aktiv, WriteRamFileMethode_Aktiv, InitParaEnv_Aktiv, null);
      htParaRIF.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      // GetValueMask_IbNr reads index 0 as radBtnIb1_1, so the order of this array matters.
      Para  = new CParameter("RIF.IbNr."   + RifNr.ToString(), null, 
                              new Object[] { GlobalVar.WndRIF.radBtnIb1_1,
                                             GlobalVar.WndRIF.radBtnIb2_1}, null,
                             GetValueMask_IbNr, WriteRamFileMethode_IbNr, InitParaEnv_IbNr, null);
      htParaRIF.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      Para  = new CParameter("RIF.Zielort." + RifNr.ToString(), null, GlobalVar.WndRIF.tBoxZielort_1, null,
                             GetValueMask_Zielort, WriteRamFileMethode_Zielort, InitParaEnv_Zielort, null);
      htParaRIF.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      // Each of the three relay combo boxes yields a single byte, 0 or 1, from its selected item.
      Para  = new CParameter("RIF.Kontakt1." + RifNr.ToString(), null, GlobalVar.WndRIF.comBoxKontaktBetrieb, null,
                             GetValueMask_KontaktBetrieb, WriteRamFileMethode_KontaktBetrieb, InitParaEnv_KontaktBetrieb, null);
      htParaRIF.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      Para  = new CParameter("RIF.Kontakt2." + RifNr.ToString(), null, GlobalVar.WndRIF.comBoxKontaktBatBetrieb, null,
                             GetValueMask_KontaktBatBetrieb, WriteRamFileMethode_KontaktBatBetrieb, InitParaEnv_KontaktBatBetrieb, null);
      htParaRIF.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      Para  = new CParameter("RIF.Kontakt3." + RifNr.ToString(), null, GlobalVar.WndRIF.comBoxKontaktStörung, null,
                             GetValueMask_KontaktStörung, WriteRamFileMethode_KontaktStörung, InitParaEnv_KontaktStörung, null);
      htParaRIF.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      // Index 0 must stay the combo box and indices 1 to 8 the checkboxes in this order, because
      // GetValueMask_ProgrKontakt1 maps each position to a fixed bit.
      Para  = new CParameter("RIF.ProgrKontak1." + RifNr.ToString(),null,
                              new Object[] { GlobalVar.WndRIF.comBoxProgrKontakt1,
                                             GlobalVar.WndRIF.cBoxProgKon1_Ladestörung,
                                             GlobalVar.WndRIF.cBoxProgKon1_Blockiert,
                                             GlobalVar.WndRIF.cBoxProgKon1_LüfterEin,
                                             GlobalVar.WndRIF.cBoxProgKon1_NetzausfallUV,
                                             GlobalVar.WndRIF.cBoxProgKon1_NetzausfallHV,
                                             GlobalVar.WndRIF.cBoxProgKon1_Leuchtenstörung,
                                             GlobalVar.WndRIF.cBoxProgKon1_KompStörung,
                                             GlobalVar.WndRIF.cBoxProgKon1_Batteriebetrieb }, null,
                             GetValueMask_ProgrKontakt1, WriteRamFileMethode_ProgrKontakt1, InitParaEnv_ProgrKontakt1, null);
      htParaRIF.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      // Same layout as ProgrKontak1, with the second set of controls; its mask is written through
      // WrKontakt5.
      Para  = new CParameter("RIF.ProgrKontak2." + RifNr.ToString(),null,
                              new Object[] { GlobalVar.WndRIF.comBoxProgrKontakt2,
                                             GlobalVar.WndRIF.cBoxProgKon2_Ladestörung,
                                             GlobalVar.WndRIF.cBoxProgKon2_Blockiert,
                                             GlobalVar.WndRIF.cBoxProgKon2_LüfterEin,
                                             GlobalVar.WndRIF.cBoxProgKon2_NetzausfallUV,
                                             GlobalVar.WndRIF.cBoxProgKon2_NetzausfallHV,
                                             GlobalVar.WndRIF.cBoxProgKon2_Leuchtenstörung,
                                             GlobalVar.WndRIF.cBoxProgKon2_KompStörung,
                                             GlobalVar.WndRIF.cBoxProgKon2_Batteriebetrieb }, null,
                             GetValueMask_ProgrKontakt2, WriteRamFileMethode_ProgrKontakt2, InitParaEnv_ProgrKontakt2, null);
      htParaRIF.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      // Eight checkboxes and no combo box; GetValueMask_Summer maps positions 0 to 7 to bits.
      Para  = new CParameter("RIF.Summer." + RifNr.ToString(), null,
                              new Object[] { GlobalVar.WndRIF.cBoxProgSummer_Ladestörung,
                                             GlobalVar.WndRIF.cBoxProgSummer_Blockiert,
                                             GlobalVar.WndRIF.cBoxProgSummer_LüfterEin_Starkladung,
                                             GlobalVar.WndRIF.cBoxProgSummer_NetzausfallUV,
                                             GlobalVar.WndRIF.cBoxProgSummer_NetzausfallHV,
                                             GlobalVar.WndRIF.cBoxProgSummer_Leuchtenstörung, 
                                             GlobalVar.WndRIF.cBoxProgSummer_KompStörung, 
                                             GlobalVar.WndRIF.cBoxProgSummer_Batteriebetrieb }, null,
                             GetValueMask_Summer, WriteRamFileMethode_Summer, InitParaEnv_Summer, null);
      htParaRIF.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
    }
    
    // ********************************* RIF Kennung    
    // dieser Delegatemethode wird der Ipf und alles bereits eingelesene übergeben, 
    // somit gibt es einen interen zugriff auf alles benötigte
    private bool bIsParaUsed_RIF(IParaValueFile Ip)
    {
      // Throws InvalidCastException if the usage element is not a CheckBox.
      CheckBox cb11 = (CheckBox)Ip.IsUsedElement;
      if (cb11.Checked) return true;
      return false;
    }
    // dieser Delegatetyp wird ohne "Ergebnis" aufgerufen, die Ipf hat alles bereits eingelesene übergeben
    // somit gibt es einen interen zugriff auf alles benötigte
    private void WriteRamFileMethode_Kennung(IParaValueFile Ip)
    {
    }

    private Object GetValueMask_Aktiv(IParaValueFile Ip)
    {
      // Boxed byte, 1 or 0, unboxed with (byte) in WriteRamFileMethode_Aktiv.
      return ((CheckBox)Ip.Eingabefeld).Checked ? (byte)1 : (byte)0;
    }
    private void WriteRamFileMethode_Aktiv(IParaValueFile Ip)
    {
      ((FileHandling.CPS64.CLineRIF)KfD.aL[KfD.Pointer_aL]).WrAktiv((byte)Ip.GetValueMask());
    }
    private void InitParaEnv_Aktiv()
    {
    }

    private Object GetValueMask_IbNr(IParaValueFile Ip)
    {
      Object[] rB = (Object[])Ip.Eingabefeld;
      RadioButton rb0 = (RadioButton)rB[0];
      RadioButton rb1 = (RadioButton)rB[1];
      // 1 when the first radio button is checked, otherwise 2.
      return (rb0.Checked ? (byte)1 : (byte)2);
    }
    private void WriteRamFileMethode_IbNr(IParaValueFile Ip)
    {
      ((FileHandling.CPS64.CLineRIF)KfD.aL[KfD.Pointer_aL]).WrIbNr((byte)Ip.GetValueMask());
    }
    private void InitParaEnv_IbNr()
    {
    }

    private Object GetValueMask_Zielort(IParaValueFile Ip)
    {
      String str = ((TextBox)Ip.Eingabefeld).Text;
      return str;
    }
    private void WriteRamFileMethode_Zielort(IParaValueFile Ip)
    {
      String tmp0 = (String)Ip.GetValueMask();
      // No write for empty text, so the line keeps its previous destination.
      if (tmp0 == String.Empty) 
        return;
      ((FileHandling.CPS64.CLineRIF)KfD.aL[KfD.Pointer_aL]).WrZielort(tmp0);
    }
    private void InitParaEnv_Zielort()
    {
    }

    private Object GetValueMask_KontaktBetrieb(IParaValueFile Ip)
    {
      // Starts at 0, so any selection other than the Öffner item gives the Schliesser value 0.
      byte Kontakt = 0;
      int Schliesser, Oeffner;
      // wurde Öffner oder Schliesser gewählt
      ComboBox cb = (ComboBox)Ip.Eingabefeld;
      // FindStringExact returns the index of the item whose text equals the current language's
      // label, or -1 if none does; the list items must therefore carry the same localized texts.
      Schliesser = cb.FindStringExact(GlobalVar.ctrlLngExtKomp.lblLngRIFRelaisItemSchließer.Text);
      Oeffner    = cb.FindStringExact(GlobalVar.ctrlLngExtKomp.lblLngRIFRelaisItemÖffner.Text);
      if (cb.SelectedIndex == Schliesser) Kontakt = 0;  // Schliesserkontakt
      if (cb.SelectedIndex == Oeffner)    Kontakt = 1;  // Öffnerkontakt
      return Kontakt;
    }
    private void WriteRamFileMethode_KontaktBetrieb(IParaValueFile Ip)
    {
    }
    private void InitParaEnv_KontaktBetrieb()
    {
    }

    private Object GetValueMask_KontaktBatBetrieb(IParaValueFile Ip)
    {
      // Same rule as the Betrieb contact: 1 only when the selected index equals the Öffner item's
      // index.
      byte Kontakt = 0;
      int Schliesser, Oeffner;
      // wurde Öffner oder Schliesser gewählt
      ComboBox cb = (ComboBox)Ip.Eingabefeld;
      Schliesser = cb.FindStringExact(GlobalVar.ctrlLngExtKomp.lblLngRIFRelaisItemSchließer.Text);
      Oeffner    = cb.FindStringExact(GlobalVar.ctrlLngExtKomp.lblLngRIFRelaisItemÖffner.Text);
      if (cb.SelectedIndex == Schliesser) Kontakt = 0;  // Schliesserkontakt
      if (cb.SelectedIndex == Oeffner)    Kontakt = 1;  // Öffnerkontakt
      return Kontakt;
    }
    private void WriteRamFileMethode_KontaktBatBetrieb(IParaValueFile Ip)
    {
    }
    private void InitParaEnv_KontaktBatBetrieb()
    {
    }

    private Object GetValueMask_KontaktStörung(IParaValueFile Ip)
    {
      // Same mapping for the fault contact: Öffner gives 1, anything else gives 0.
      byte Kontakt = 0;
      int Schliesser, Oeffner;
      // wurde Öffner oder Schliesser gewählt
      ComboBox cb = (ComboBox)Ip.Eingabefeld;
      Schliesser = cb.FindStringExact(GlobalVar.ctrlLngExtKomp.lblLngRIFRelaisItemSchließer.Text);
      Oeffner    = cb.FindStringExact(GlobalVar.ctrlLngExtKomp.lblLngRIFRelaisItemÖffner.Text);
      if (cb.SelectedIndex == Schliesser) Kontakt = 0;  // Schliesserkontakt
      if (cb.SelectedIndex == Oeffner)    Kontakt = 1;  // Öffnerkontakt
      return Kontakt;
    }
    private void WriteRamFileMethode_KontaktStörung(IParaValueFile Ip)
    {
    }
    private void InitParaEnv_KontaktStörung()
    {
    }

    private Object GetValueMask_ProgrKontakt1(IParaValueFile Ip)
    {
      int Schliesser, Oeffner;
      // Positions are fixed by InitPara: [0] is the combo box, and [1] to [8] are the checkboxes
      // in the listed order.
      Object[] rB = (Object[])Ip.Eingabefeld;
      ComboBox cb = (ComboBox)rB[0];
      CheckBox chb1 = (CheckBox)rB[1];
      CheckBox chb2 = (CheckBox)rB[2];
      CheckBox chb3 = (CheckBox)rB[3];
      CheckBox chb4 = (CheckBox)rB[4];
      CheckBox chb5 = (CheckBox)rB[5];
      CheckBox chb6 = (CheckBox)rB[6];
      CheckBox chb7 = (CheckBox)rB[7];
      CheckBox chb8 = (CheckBox)rB[8];

      // wurde Öffner oder Schliesser gewählt
      Schliesser = cb.FindStringExact(GlobalVar.ctrlLngExtKomp.lblLngRIFRelaisItemSchließer.Text);
      Oeffner    = cb.FindStringExact(GlobalVar.ctrlLngExtKomp.lblLngRIFRelaisItemÖffner.Text);
      // K holds the contact type in bit 0 and checkboxes 1–5 in bits 1–5; Kon holds checkboxes 6–8
      // in bits 0–2. Example: Öffner selected with chb2 and chb7 checked gives K = 0x01 | 0x04 =
      // 0x05 and Kon = 0x02.
      Byte K = 0;
      Byte Kon = 0;
      if (cb.SelectedIndex == Oeffner) K |= 0x01; // Öffnerkontakt
      if (chb1.Checked) K |= 0x02;
      if (chb2.Checked) K |= 0x04;
      if (chb3.Checked) K |= 0x08;
      if (chb4.Checked) K |= 0x10;
      if (chb5.Checked) K |= 0x20;
      if (chb6.Checked) Kon |= 0x01;
      if (chb7.Checked) Kon |= 0x02;
      if (chb8.Checked) Kon |= 0x04;
      // Two boxed Bytes, unboxed one by one with (byte) in the write callback.
      return new Object[] { K, Kon };
    }
    private void WriteRamFileMethode_ProgrKontakt1(IParaValueFile Ip)
    {
      // ob[0] becomes the first argument and ob[1] the second argument of WrKontakt4.
      Object[] ob = (Object[])Ip.GetValueMask();
      ((FileHandling.CPS64.CLineRIF)KfD.aL[KfD.Pointer_aL]).WrKontakt4((byte)ob[0], (byte)ob[1]);
    }
    private void InitParaEnv_ProgrKontakt1()
    {
    }

    private Object GetValueMask_ProgrKontakt2(IParaValueFile Ip)
    {
      int Schliesser, Oeffner;
      Object[] rB = (Object[])Ip.Eingabefeld;
      ComboBox cb = (ComboBox)rB[0];
      CheckBox chb1 = (CheckBox)rB[1];
      CheckBox chb2 = (CheckBox)rB[2];
      CheckBox chb3 = (CheckBox)rB[3];
      CheckBox chb4 = (CheckBox)rB[4];
      CheckBox chb5 = (CheckBox)rB[5];
      CheckBox chb6 = (CheckBox)rB[6];
      CheckBox chb7 = (CheckBox)rB[7];
      CheckBox chb8 = (CheckBox)rB[8];

      // wurde Öffner oder Schliesser gewählt
      Schliesser = cb.FindStringExact(GlobalVar.ctrlLngExtKomp.lblLngRIFRelaisItemSchließer.Text);
      Oeffner    = cb.FindStringExact(GlobalVar.ctrlLngExtKomp.lblLngRIFRelaisItemÖffner.Text);
      // Packed like ProgrKontakt1; for example, Schliesser with all eight boxes checked gives K =
      // 0x3E and Kon = 0x07.
      Byte K = 0;
      Byte Kon = 0;
      if (cb.SelectedIndex == Oeffner) K |= 0x01; // Öffnerkontakt
      if (chb1.Checked) K |= 0x02;
      if (chb2.Checked) K |= 0x04;
      if (chb3.Checked) K |= 0x08;
      if (chb4.Checked) K |= 0x10;
      if (chb5.Checked) K |= 0x20;
      if (chb6.Checked) Kon |= 0x01;
      if (chb7.Checked) Kon |= 0x02;
      if (chb8.Checked) Kon |= 0x04;
      return new Object[] { K, Kon };
    }
    private void WriteRamFileMethode_ProgrKontakt2(IParaValueFile Ip)
    {
      // Same pair layout as ProgrKontakt1, but it is written through WrKontakt5.
      Object[] ob = (Object[])Ip.GetValueMask();
      ((FileHandling.CPS64.CLineRIF)KfD.aL[KfD.Pointer_aL]).WrKontakt5((byte)ob[0], (byte)ob[1]);
    }
    private void InitParaEnv_ProgrKontakt2()
    {
    }

    private Object GetValueMask_Summer(IParaValueFile Ip)
    {
      Object[] rB = (Object[])Ip.Eingabefeld;
      CheckBox chb1 = (CheckBox)rB[0];
      CheckBox chb2 = (CheckBox)rB[1];
      CheckBox chb3 = (CheckBox)rB[2];
      CheckBox chb4 = (CheckBox)rB[3];
      CheckBox chb5 = (CheckBox)rB[4];
      CheckBox chb6 = (CheckBox)rB[5];
      CheckBox chb7 = (CheckBox)rB[6];
      CheckBox chb8 = (CheckBox)rB[7];

      // Bit 0 of K stays clear here because there is no contact-type choice. Example: only chb1
      // and chb8 checked gives K = 0x02 and Kon = 0x04.
      Byte K = 0;
      Byte Kon = 0;
      if (chb1.Checked) K |= 0x02;
      if (chb2.Checked) K |= 0x04;
      if (chb3.Checked) K |= 0x08;
      if (chb4.Checked) K |= 0x10;
      if (chb5.Checked) K |= 0x20;
      if (chb6.Checked) Kon |= 0x01;
      if (chb7.Checked) Kon |= 0x02;
      if (chb8.Checked) Kon |= 0x04;
      return new Object[] { K, Kon };
    }
    private void WriteRamFileMethode_Summer(IParaValueFile Ip)
    {
    }
    private void InitParaEnv_Summer()
    {
    }
  // Ende Module RIF
  } 
}
