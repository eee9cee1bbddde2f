/*
 * Quick-entry dialog for one lamp number at a time. Set or Enter parses the typed code and raises
 * _setValues with the number, prefix and address, then raises _nextLNumber with number + 1, so the
 * owner can call SetLuminNumber back with the next lamp. An invalid code turns the box Tomato
 * until the text is edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Views.LuminControls
{
    /// <summary>
    /// Schnelleingabe: Leuchten-ID (Typ-Präfix + individuelle Adresse) vom Leuchtenaufkleber eingeben
    /// </summary>
    public partial class LuminCodeControl : Form
    {
        public delegate void SetValues(int luminNumber, string praefix, int indAdr);
        public event SetValues _setValues;
        public delegate void SetNextEmptyLuminNumber(int luminNumber);
        public event SetNextEmptyLuminNumber _nextLNumber;

        /// <summary>
        /// -1 means no lamp selected; any value of 0 or less disables input and the Set button.
        /// </summary>
        private int luminNumber = -1;
        private int lang = 1;

        public LuminCodeControl(int lang)
        {
            InitializeComponent();
            ChangeLanguage(lang);
        }

        public void SetLuminNumber(int number)
        {
            luminNumber = number;
            // Example: number 7 shows the localised lamp word followed by " 7"; 0 or less shows
            // "---".
            lblLuminNumber.Text = number > 0 ? CTexte.Dict_Leuchte[lang] + " " + number : "---";
            tBoxCode.Text = "";
            tBoxCode.BackColor = Color.White;
            tBoxCode.Enabled = number > 0;
            btnSet.Enabled = number > 0;
            tBoxCode.Focus();
        }

        public void ChangeLanguage(int newLang)
        {
            lang = newLang;
            Text = CTexte.Dict_Schnelleingabe[lang];
            lblCode.Text = CTexte.Dict_Tooltip_LuminID_Sticker[lang];
            lblHint.Text = CTexte.Dict_Hint_Enter_NextLumin[lang];
            btnSet.Text = CTexte.Dict_Leuchte_einfuegen[lang];
            btnClose.Text = CTexte.Dict_Abbrechen[lang];
            if (luminNumber > 0)
                lblLuminNumber.Text = CTexte.Dict_Leuchte[lang] + " " + luminNumber;
        }

        /// <summary>
        /// Code zerlegen: erstes Zeichen = Typ-Präfix (A..F), danach die individuelle Adresse
        /// </summary>
        private bool TakeCode()
        {
            // Example: "B12" gives prefix "B" and address 12. "B" alone or "Bx" fails the parse.
            // The code is accepted only if the prefix maps to a type other than L_Empty and 1 <=
            // address <= that type's maximum, so "B-5" is also rejected.
            string code = tBoxCode.Text.Trim();
            int indAdr;
            if (code.Length < 2 || !int.TryParse(code.Substring(1), out indAdr))
                return false;
            string praefix = code.Substring(0, 1);
            TypeDictionary.ELuminType lType = TypeDictionary.GetLuminTypeFromPrefix(praefix);
            if (lType == TypeDictionary.ELuminType.L_Empty)
                return false;
            if (indAdr < 1 || indAdr > TypeDictionary.GetMaxPossibleLuminAdress(lType))
                return false;
            _setValues?.Invoke(luminNumber, praefix, indAdr);
            return true;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            if (luminNumber <= 0)
                return;
            if (!TakeCode())
            {
                tBoxCode.BackColor = Color.Tomato;
                return;
            }
            // A handler may call SetLuminNumber in response; if it sets the number to 0 or less,
            // the check below closes the dialog.
            _nextLNumber?.Invoke(luminNumber + 1);
            if (luminNumber <= 0)
                Close();
        }

        private void tBoxCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            // Stops the Enter key from being passed on to the text box after it has triggered Set.
            e.SuppressKeyPress = true;
            btnSet.PerformClick();
        }

        private void tBoxCode_TextChanged(object sender, EventArgs e)
        {
            // Any edit clears the error colour left by a rejected code.
            tBoxCode.BackColor = Color.White;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
