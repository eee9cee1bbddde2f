/*
 * Edits up to eight destination texts for external NEA components of the type chosen by
 * SetCompType. Those types are LSA3 and DPUE, and every other type is treated as LSA8. Boxes and
 * labels are found by name plus number 1–8. setZielortStr fills a box with doEvents cleared, so
 * the handler does not write it back. Typed text goes to GetRefExtKomp(type, nr).strZielort,
 * except for LSA8 boxes above 3.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp
{
    /// <summary>
    /// Zielorte der externen Komponenten der NEA (bis zu 8 LSA3/DPÜ bzw. 3 LSA8)
    /// </summary>
    public partial class ExtKomp_8_Destinations : UserControl
    {
        private const int MAX_DESTINATIONS = 8;
        /// <summary>
        /// LSA8 until SetCompType is called.
        /// </summary>
        private TypeDictionary.EComponentType compType = TypeDictionary.EComponentType.LSA8;
        private bool doEvents = true;

        public ExtKomp_8_Destinations()
        {
            InitializeComponent();
            ChangeLanguage();
        }

        public void SetCompType(TypeDictionary.EComponentType cType)
        {
            compType = cType;
            // The header includes the type name, so it is rebuilt.
            ChangeLanguage();
        }

        public void setZielortStr(int nr, string str)
        {
            if (nr < 1 || nr > MAX_DESTINATIONS)
                return;
            doEvents = false;
            GetZielortBox(nr).Text = str;
            doEvents = true;
        }

        /// <summary>
        /// Die ersten n Zielorte freigeben, die übrigen sperren
        /// </summary>
        public void enableLSA8contacts(int n)
        {
            // For example, n = 3 enables boxes and labels 1–3 and disables 4–8; n ≤ 0 disables all
            // of them.
            for (int nr = 1; nr <= MAX_DESTINATIONS; nr++)
            {
                GetZielortBox(nr).Enabled = nr <= n;
                Controls.Find("lblNr" + nr, true)[0].Enabled = nr <= n;
            }
        }

        public void ChangeLanguage()
        {
            string name = compType == TypeDictionary.EComponentType.LSA3 ? "LSA3" : compType == TypeDictionary.EComponentType.DPUE ? "DPÜ" : "LSA8";
            lblZielort.Text = name + " - " + CTexte.Dict_Zielort[GlobalVar.Sprache];
        }

        private TextBox GetZielortBox(int nr)
        {
            return Controls.Find("tboxZielort" + nr, true)[0] as TextBox;
        }

        private void tboxZielort_TextChanged(object sender, EventArgs e)
        {
            TextBox tBox = sender as TextBox;
            if (GlobalVar.WndMain != null)
                tBox.BackColor = CUtil.checkTextWithRegEx(GlobalVar.WndMain.neaDestRegex, tBox.Text) ? Color.Tomato : Color.White;
            if (!doEvents || GlobalVar.AnlNEA == null) return;
            // The number is taken from the name suffix, so "tboxZielort5" gives 5.
            int nr = Convert.ToInt32(tBox.Name.Substring("tboxZielort".Length));
            CKomponente.ETyp eTyp = compType == TypeDictionary.EComponentType.LSA3 ? CKomponente.ETyp.LSA3 :
                                    compType == TypeDictionary.EComponentType.DPUE ? CKomponente.ETyp.DPÜ : CKomponente.ETyp.LSA8;
            // LSA8 stores only three destinations, so text typed in boxes 4–8 stays in the UI but
            // is not stored.
            if (eTyp == CKomponente.ETyp.LSA8 && nr > 3)
                return;
            GlobalVar.AnlNEA.GetRefExtKomp(eTyp, nr).strZielort = tBox.Text;
        }
    }
}
