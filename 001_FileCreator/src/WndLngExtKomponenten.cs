/*
 * Hidden form whose two public labels carry the localized texts for the two relay item states.
 * Other code reads these texts from the labels' Text. The texts are taken from CTexte for the
 * language in GlobalVar.Sprache at construction and are not refreshed later, because this form has
 * no language-change method.
 */
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// Verborgener Textspeicher für die externen Komponenten (Texte aus CTexte).
    /// </summary>
    public partial class WndLngExtKomponenten : System.Windows.Forms.Form
    {
        public System.Windows.Forms.Label lblLngRIFRelaisItemSchließer;
        public System.Windows.Forms.Label lblLngRIFRelaisItemÖffner;

        public WndLngExtKomponenten()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            // ----------- definition of used variables -------------
            lblLngRIFRelaisItemSchließer = ErzeugeLabel("lblLngRIFRelaisItemSchließer", CTexte.WndRIF_Schließer[GlobalVar.Sprache]);
            // Both texts are looked up with GlobalVar.Sprache as the index, so that value must be
            // a valid index into the CTexte arrays.
            lblLngRIFRelaisItemÖffner = ErzeugeLabel("lblLngRIFRelaisItemÖffner", CTexte.WndRIF_Öffner[GlobalVar.Sprache]);
        }

        // verborgenes Label als Textträger
        private Label ErzeugeLabel(string Name, string Text)
        {
            // The label has zero size and is invisible, disabled and not a tab stop, so it never
            // shows or takes focus. It is added to the form's Controls, so it is disposed together
            // with the form.
            Label lbl = new Label();
            lbl.Text = Text;
            lbl.Name = Name;
            lbl.Visible = false;
            lbl.Enabled = false;
            lbl.Size = new System.Drawing.Size(0, 0);
            lbl.Location = new System.Drawing.Point(0, 0);
            lbl.TabStop = false;
            this.Controls.Add(lbl);
            return lbl;
        }
    }
}
