/*
 * Builds the set of parameters for one LSA-3 unit, selected by its number, and ties each parameter
 * to its form controls and to callbacks that check, read and write its value. The constructor
 * stores the unit number and the destination config, then InitPara creates four parameters keyed
 * "LSA3.<Field>.<Nr>". Each parameter goes into htParaLSA3, and its name is appended to
 * ReihenfolgePara. The write callbacks put values into the line that KfD holds at index
 * Pointer_aL, so the caller must point that index at an LSA-3 line before writing.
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
  public class ParaLSA3
  {
    /// <summary>
    /// Destination config; the write callbacks cast its entry aL[Pointer_aL] to CLineLSA3 and write
    /// into that line.
    /// </summary>
    private      CKonfigCPS64 KfD                             = null;  // CONFIG_FILE
    private      int          Lsa3Nr                          = 0;
    /// <summary>
    /// Maps each parameter name, e.g. "LSA3.Aktiv.2", to its CParameter; since a Hashtable keeps no
    /// order, the creation order lives in ReihenfolgePara.
    /// </summary>
    public       Hashtable    htParaLSA3                      = new Hashtable();
    /// <summary>
    /// Parameter names in creation order: Kennung, Aktiv, IbNr, Zielort.
    /// </summary>
    public       List<String> ReihenfolgePara                 = new List<String>();
    public ParaLSA3(int LSA_Nr, CKonfigCPS64 refDestinationData)
    {
      // Set before InitPara runs, because every key and control name there is built from this
      // number.
      Lsa3Nr = LSA_Nr;
      KfD    = refDestinationData;
      InitPara();
    }
    public void InitPara()
    {
      // The Kennung parameter uses the unit's checkbox in the CPS64 config window, which
      // bIsParaUsed_Lsa3 tests; it gets no value-mask callback.
      CParameter Para;
    // CONFIG FILE  *****************************************
      Para  = new CParameter("LSA3.Kennung." + Lsa3Nr.ToString(), GlobalVar.WndCPS64Konf.pnlLsa3.Controls["grpBoxLsa3"].Controls["cboxLSA3_" + Lsa3Nr.ToString()], null, 
                             bIsParaUsed_Lsa3, null,
                             WriteRamFileMethode_Kennung, null, null);
      // Hashtable.Add throws ArgumentException for a key already present, so calling InitPara a
      // second time on the same instance fails at this first Add.
      htParaLSA3.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      // For unit 2 the lookup runs pnl_2, then cBoxAktivLSA3_2; a Controls name lookup yields null
      // when nothing matches, so a missing panel ends in a NullReferenceException here.
      Para  = new CParameter("LSA3.Aktiv." + Lsa3Nr, null, GlobalVar.WndLSA3.pnlLSA3.Controls["pnl_" + Lsa3Nr.ToString()].Controls["cBoxAktivLSA3_" + Lsa3Nr.ToString()], null,
                             GetValueMask_Aktiv, WriteRamFileMethode_Aktiv, InitParaEnv_Aktiv, null);
      htParaLSA3.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      // The two radio buttons are passed as an array in this order, and GetValueMask_IbNr relies
      // on index 0 being radBtnIb1.
      Para  = new CParameter("LSA3.IbNr."   + Lsa3Nr.ToString(), null, 
                              new Object[] { GlobalVar.WndLSA3.pnlLSA3.Controls["pnl_"     + Lsa3Nr.ToString()].Controls["gBoxIb_"      + Lsa3Nr.ToString()].Controls["radBtnIb1_"   + Lsa3Nr.ToString()],
                                             GlobalVar.WndLSA3.pnlLSA3.Controls["pnl_"     + Lsa3Nr.ToString()].Controls["gBoxIb_"      + Lsa3Nr.ToString()].Controls["radBtnIb2_"   + Lsa3Nr.ToString()]}, null,
                             GetValueMask_IbNr, WriteRamFileMethode_IbNr, InitParaEnv_IbNr, null);
      htParaLSA3.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
      Para  = new CParameter("LSA3.Zielort." + Lsa3Nr, null, GlobalVar.WndLSA3.pnlLSA3.Controls["pnl_" + Lsa3Nr.ToString()].Controls["tBoxZielort_" + Lsa3Nr.ToString()], null,
                             GetValueMask_Zielort, WriteRamFileMethode_Zielort, InitParaEnv_Zielort, null);
      htParaLSA3.Add(Para.Name, Para);
      ReihenfolgePara.Add(Para.Name);
    }
    
    // ********************************* LSA-3 Kennung    
    // dieser Delegatemethode wird der Ipf und alles bereits eingelesene übergeben, 
    // somit gibt es einen interen zugriff auf alles benötigte
    private bool bIsParaUsed_Lsa3(IParaValueFile Ip)
    {
      // Throws InvalidCastException if the element handed to the Kennung parameter is not a
      // CheckBox.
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
      // Returns a boxed byte, which WriteRamFileMethode_Aktiv unboxes with (byte); unboxing it as
      // int would throw.
      return ((CheckBox)Ip.Eingabefeld).Checked ? (byte)1 : (byte)0;
    }
    private void WriteRamFileMethode_Aktiv(IParaValueFile Ip)
    {
      ((FileHandling.CPS64.CLineLSA3)KfD.aL[KfD.Pointer_aL]).WrAktiv((byte)Ip.GetValueMask());
    }
    private void InitParaEnv_Aktiv()
    {
    }

    private Object GetValueMask_IbNr(IParaValueFile Ip)
    {
      Object[] rB = (Object[])Ip.Eingabefeld;
      RadioButton rb0 = (RadioButton)rB[0];
      RadioButton rb1 = (RadioButton)rB[1];
      // Yields 1 when the first radio button is checked, and 2 otherwise, which includes the case
      // where neither is checked.
      return (rb0.Checked ? (byte)1 : (byte)2);
    }
    private void WriteRamFileMethode_IbNr(IParaValueFile Ip)
    {
      ((FileHandling.CPS64.CLineLSA3)KfD.aL[KfD.Pointer_aL]).WrIbNr((byte)Ip.GetValueMask());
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
      // Empty text writes nothing, so the line keeps the destination it already held.
      if (tmp0 == String.Empty) 
        return;
      ((FileHandling.CPS64.CLineLSA3)KfD.aL[KfD.Pointer_aL]).WrZielort(tmp0);
    }
    private void InitParaEnv_Zielort()
    {
    }

  // Ende Module LSA-3
  } 
}
