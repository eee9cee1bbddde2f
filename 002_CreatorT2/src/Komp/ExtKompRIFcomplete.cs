/*
 * Edits the destination text and the two programmable relay contacts of the RIF held in
 * GlobalVar.AnlNEA. Contact controls are found by a name prefix plus the contact number 1 or 2.
 * setRifValues fills them from the model with doEvents cleared, so the change handlers skip
 * writing back. When the user changes a control, its handler writes the value to the RIF, but only
 * when that RIF is a CRIF. The destination text is the exception and only needs AnlNEA.
 * changeLanguage relabels every control by GlobalVar.Sprache.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp
{
    /// <summary>
    /// RIF der NEA: Zielort und die zwei programmierbaren Kontakte (Öffner/Schließer, Linienstörung, NA UV, Netzersatz, Störung ext. Module, Blockierung)
    /// </summary>
    public partial class ExtKompRIFcomplete : UserControl
    {
        /// <summary>
        /// Cleared by setRifValues so that the change handlers do not write the values it sets back
        /// into the model.
        /// </summary>
        private bool doEvents = true;

        public ExtKompRIFcomplete()
        {
            InitializeComponent();
            // Limits typed input to 20 characters; text assigned in code is not cut by MaxLength.
            tboxZielort.MaxLength = 20;
            changeLanguage();
        }

        /// <summary>
        /// kontaktNr must be 1 or 2, or the name lookup finds nothing and indexing [0] throws. If
        /// Oeffner is neither enum value, both radios are set to false.
        /// </summary>
        public void setRifValues(int kontaktNr, eRelaisNoNCl Oeffner, bool LineStoerung, bool NAUV, bool NetzErsatzBetrieb, bool ExtModulStoerung, bool Block)
        {
            doEvents = false;
            GetRadio(kontaktNr, true).Checked = (Oeffner == eRelaisNoNCl.Öffner);
            GetRadio(kontaktNr, false).Checked = (Oeffner == eRelaisNoNCl.Schließer);
            GetCheckBox("chkLinienstoerung", kontaktNr).Checked = LineStoerung;
            GetCheckBox("chkNAUV", kontaktNr).Checked = NAUV;
            GetCheckBox("chkNetzersatz", kontaktNr).Checked = NetzErsatzBetrieb;
            GetCheckBox("chkExtModul", kontaktNr).Checked = ExtModulStoerung;
            GetCheckBox("chkBlockierung", kontaktNr).Checked = Block;
            doEvents = true;
        }

        public void changeLanguage()
        {
            // Sprache is used as the index into every CTexte array.
            int lang = GlobalVar.Sprache;
            lblZielort.Text = CTexte.Dict_Zielort[lang];
            // Both contacts get identical captions.
            for (int k = 1; k <= 2; k++)
            {
                GetRadio(k, true).Text = CTexte.WndRIF_Öffner[lang];
                GetRadio(k, false).Text = CTexte.WndRIF_Schließer[lang];
                GetCheckBox("chkLinienstoerung", k).Text = CTexte.WndRIF_Linienstoerung[lang];
                GetCheckBox("chkNAUV", k).Text = CTexte.WndRIF_Netzausfall_UV[lang];
                GetCheckBox("chkNetzersatz", k).Text = CTexte.WndRIF_Netzersatz[lang];
                GetCheckBox("chkExtModul", k).Text = CTexte.WndRIF_Störung_ext_Module[lang];
                GetCheckBox("chkBlockierung", k).Text = CTexte.WndRIF_Blockierung[lang];
            }
        }

        /// <summary>
        /// For example, contact 2 with oeffner false looks up "rBtnSchliesser2". The search
        /// includes nested controls.
        /// </summary>
        private RadioButton GetRadio(int kontaktNr, bool oeffner)
        {
            return Controls.Find((oeffner ? "rBtnOeffner" : "rBtnSchliesser") + kontaktNr, true)[0] as RadioButton;
        }

        private CheckBox GetCheckBox(string name, int kontaktNr)
        {
            return Controls.Find(name + kontaktNr, true)[0] as CheckBox;
        }

        #region Eventhandler
        private void tboxZielort_TextChanged(object sender, EventArgs e)
        {
            // The colour check runs before the doEvents test, so it also applies to text set from
            // code. The box turns Tomato when checkTextWithRegEx returns true for neaDestRegex.
            if (GlobalVar.WndMain != null)
                tboxZielort.BackColor = CUtil.checkTextWithRegEx(GlobalVar.WndMain.neaDestRegex, tboxZielort.Text) ? Color.Tomato : Color.White;
            if (!doEvents || GlobalVar.AnlNEA == null) return;
            GlobalVar.AnlNEA.RIF.strZielort = tboxZielort.Text;
        }

        private void rBtnRelais_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rBtn = sender as RadioButton;
            // Only the button that becomes checked writes. Its partner's unchecked event returns
            // here, so it cannot overwrite the new setting.
            if (!doEvents || !rBtn.Checked || !(GlobalVar.AnlNEA?.RIF is CRIF)) return;
            // Any name not ending in "1" is treated as contact 2.
            int kontaktNr = rBtn.Name.EndsWith("1") ? 1 : 2;
            ((CRIF)GlobalVar.AnlNEA.RIF).RelaisNoNCl[kontaktNr - 1] = rBtn.Name.StartsWith("rBtnOeffner") ? eRelaisNoNCl.Öffner : eRelaisNoNCl.Schließer;
        }

        private void chkKontakt_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (!doEvents || !(GlobalVar.AnlNEA?.RIF is CRIF)) return;
            int kontaktNr = cb.Name.EndsWith("1") ? 1 : 2;
            // A checkbox whose name matches none of the prefixes below keeps KeineStörung.
            CRIF.EProgrKontakt flag = CRIF.EProgrKontakt.KeineStörung;
            if (cb.Name.StartsWith("chkLinienstoerung")) flag = CRIF.EProgrKontakt.Stromkreisstörung;
            else if (cb.Name.StartsWith("chkNAUV")) flag = CRIF.EProgrKontakt.Netzausfall_UV;
            else if (cb.Name.StartsWith("chkNetzersatz")) flag = CRIF.EProgrKontakt.Batteriebetr;
            else if (cb.Name.StartsWith("chkExtModul")) flag = CRIF.EProgrKontakt.Störung_ext_Module;
            else if (cb.Name.StartsWith("chkBlockierung")) flag = CRIF.EProgrKontakt.Blockiert;
            CRIF rif = (CRIF)GlobalVar.AnlNEA.RIF;
            // Setting uses OR and clearing uses AND NOT, so the other flags of that contact are
            // kept. For example, unchecking chkNAUV2 removes only Netzausfall_UV from
            // ProgrKontakt[1].
            if (cb.Checked)
                rif.ProgrKontakt[kontaktNr - 1] |= flag;
            else
                rif.ProgrKontakt[kontaktNr - 1] &= ~flag;
        }
        #endregion
    }
}
