/*
 * Builds the four configuration parameters of one numbered DPÜ entry and links each to its form
 * control and to delegates that read, check or write its value. The identity checkbox sits on the
 * CPS64 configuration panel. The other controls come from the DPÜ window, on a tab chosen by the
 * number, with ten entries per tab. Parameters are kept in a hashtable by name and in a list in
 * creation order. Writes go to the CLineDPÜ at the configuration's current list pointer, so that
 * pointer must select a DPÜ line before a write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FileCreator.Parameter.CPS64
{
	public class ParaDPÜ
	{
		#region ---Globale Variablen---

        /// <summary>
        /// Shared destination configuration whose current line receives the written values.
        /// </summary>
        private CKonfigCPS64 KfD = null;
        /// <summary>
        /// 1-based number used in every parameter name and control name.
        /// </summary>
        private Int32 DpüNr = 0;

        public Hashtable htParaDPÜ = new Hashtable();
        public List<String> ReihenfolgePara = new List<string>();
		#endregion

		#region ---Konstruktor - Methoden---

		/// <summary>
		/// The parameters are built at once, so both windows must already contain the controls for
		/// this number.
		/// </summary>
		public ParaDPÜ(Int32 DPÜ_Nr, CKonfigCPS64 refDestinationData)
		{
            this.DpüNr = DPÜ_Nr;
            this.KfD = refDestinationData;
            this.InitPara();
		}
		#endregion

        #region ---Public - Methoden---
        /// <summary>
        /// Initialisiert alle Parameter
        /// </summary>
        public void InitPara()
        {
            CParameter p;
            Control ctDPÜ;
            // Integer division picks the tab: numbers 1 to 10 give page 0, and 11 to 20 give page
            // 1.
            ctDPÜ = GlobalVar.WndDPÜ.tabcontrolDPÜ.TabPages[(DpüNr-1)/10].Controls["pnl_" + DpüNr.ToString()];
            p = new CParameter("DPÜ.Kennung." + DpüNr.ToString(),
                    GlobalVar.WndCPS64Konf.panelDPÜ.Controls["cboxDPÜ_" + DpüNr.ToString()],
                    null,
                    new CParameter.deltypIsParaUsedMethode(this.bIsParaUsed_DPÜ),
                    null,
                    new CParameter.deltypWriteRamFileMethode(this.WriteRamFileMethode_Kennung),
                    null,
                    null
                    );
            // A duplicate name makes Hashtable.Add throw, so InitPara must not run twice on one
            // instance.
            this.htParaDPÜ.Add(p.Name, p);
            this.ReihenfolgePara.Add(p.Name);

            p = new CParameter("DPÜ.Aktiv." + this.DpüNr.ToString(),
                    null,
                    ctDPÜ.Controls["cBoxAktivDPÜ_" + DpüNr.ToString()],
                    null,
                    new CParameter.deltypGetValueMaskMethode(this.GetValueMask_Aktiv),
                    new CParameter.deltypWriteRamFileMethode(this.WriteRamFileMethode_Aktiv),
                    new CParameter.deltypInitMethode(this.InitParaEnv_Aktiv),
                    null
                    );
            this.htParaDPÜ.Add(p.Name, p);
            this.ReihenfolgePara.Add(p.Name);

            // The input field is a two-element array of radio buttons, and GetValueMask_IbNr
            // depends on this order: first button for 1, second for 2.
            p = new CParameter("DPÜ.IbNr." + DpüNr.ToString(),
                    null,
                    new object[] { ctDPÜ.Controls["gBoxIb_" + DpüNr.ToString()].Controls["radBtnIb1_" + DpüNr.ToString()],
                        ctDPÜ.Controls["gBoxIb_" + DpüNr.ToString()].Controls["radBtnIb2_" + DpüNr.ToString()] },
                    null,
                    new CParameter.deltypGetValueMaskMethode(this.GetValueMask_IbNr),
                    new CParameter.deltypWriteRamFileMethode(this.WriteRamFileMethode_IbNr),
                    new CParameter.deltypInitMethode(this.InitParaEnv_IbNr),
                    null
                    );
            this.htParaDPÜ.Add(p.Name, p);
            this.ReihenfolgePara.Add(p.Name);

            p = new CParameter("DPÜ.Zielort." + DpüNr.ToString(),
                    null,
                    ctDPÜ.Controls["tBoxZielort_" + DpüNr.ToString()],
                    null,
                    new CParameter.deltypGetValueMaskMethode(this.GetValueMask_Zielort),
                    new CParameter.deltypWriteRamFileMethode(this.WriteRamFileMethode_Zielort),
                    new CParameter.deltypInitMethode(this.InitParaEnv_Zielort),
                    null
                    );
            this.htParaDPÜ.Add(p.Name, p);
            this.ReihenfolgePara.Add(p.Name);
        }

        #endregion

        #region ---Private - Methoden---
        /// <summary>
        /// The used element must be a CheckBox; the result is its Checked state.
        /// </summary>
        private bool bIsParaUsed_DPÜ(IParaValueFile Ip)
        {
            CheckBox ch;
            ch = (CheckBox)Ip.IsUsedElement;
            if (ch.Checked == true) return true;
            else return false;
        }


        private void WriteRamFileMethode_Kennung(IParaValueFile Ip)
        {
            return;
        }

        /// <summary>
        /// The value is boxed as a byte so that the write method's byte unbox succeeds.
        /// </summary>
        private object GetValueMask_Aktiv(IParaValueFile Ip)
        {
            byte b;
            if (((CheckBox)Ip.Eingabefeld).Checked == true) b = 1;
            else b = 0;
            return (b);
        }

        /// <summary>
        /// The element at Pointer_aL must be a CLineDPÜ, or the cast throws InvalidCastException.
        /// </summary>
        private void WriteRamFileMethode_Aktiv(IParaValueFile Ip)
        {
            ((FileHandling.CPS64.CLineDPÜ)this.KfD.aL[this.KfD.Pointer_aL]).WrAktiv((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_Aktiv()
        {
            return;
        }

        /// <summary>
        /// Returns 1 only when the first button is checked. Any other state, including neither
        /// button checked, returns 2.
        /// </summary>
        private object GetValueMask_IbNr(IParaValueFile Ip)
        {
            object[] ao;
            RadioButton rb1;
            RadioButton rb2;

            ao = (object[])Ip.Eingabefeld;
            rb1 = (RadioButton)ao[0];
            rb2 = (RadioButton)ao[1];
            if (rb1.Checked == true) return (byte)1;
            else return (byte)2; 
        }

        private void WriteRamFileMethode_IbNr(IParaValueFile Ip)
        {
            ((FileHandling.CPS64.CLineDPÜ)this.KfD.aL[this.KfD.Pointer_aL]).WrIbNr((byte)Ip.GetValueMask());
        }

        private void InitParaEnv_IbNr()
        {
            return;
        }

        private object GetValueMask_Zielort(IParaValueFile Ip)
        {
            String s;
            s = ((TextBox)Ip.Eingabefeld).Text;
            return (s);
        }

        /// <summary>
        /// The value is read once into s and reused. An empty target returns early and leaves the
        /// line's stored target unchanged.
        /// </summary>
        private void WriteRamFileMethode_Zielort(IParaValueFile Ip)
        {
            String s;
            s = (String)Ip.GetValueMask();

            if (s == String.Empty) return;
            ((FileHandling.CPS64.CLineDPÜ)this.KfD.aL[this.KfD.Pointer_aL]).WrZielort(s);
        }

        private void InitParaEnv_Zielort()
        {
            return;
        }
        #endregion
    }
}
