/*
 * Hidden form whose eight public labels hold the localized texts that printing and print preview
 * read through the labels' Text. The constructor creates each label with ErzeugeLabel from CTexte
 * entries indexed by GlobalVar.Sprache. changeLanguage later rewrites the same texts for the
 * current language. A new text therefore needs a field, a line in the constructor and a matching
 * line in changeLanguage, or it keeps its old language after a switch.
 */
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// Verborgener Textspeicher für Druck und Druckvorschau (Texte aus CTexte).
    /// </summary>
    public partial class WndLngPrint : System.Windows.Forms.Form
    {
        public System.Windows.Forms.Label lblLngAbbruch;
        public System.Windows.Forms.Label lblLngDateiname;
        public System.Windows.Forms.Label lblLngDatum_Zeit;
        public System.Windows.Forms.Label lblLngDrucken;
        public System.Windows.Forms.Label lblLngDruckvorschau_CPS220_48_1;
        public System.Windows.Forms.Label lblLngDruckvorschau_CPS220_64;
        public System.Windows.Forms.Label lblLngKonfiguration_BNS;
        public System.Windows.Forms.Label lblLngSeite;

        public WndLngPrint()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            // ----------- definition of used variables -------------
            lblLngAbbruch = ErzeugeLabel("lblLngAbbruch", CTexte.Dict_Abbrechen[GlobalVar.Sprache]);
            lblLngDateiname = ErzeugeLabel("lblLngDateiname", CTexte.Dict_Dateiname[GlobalVar.Sprache]);
            // Joins two dictionary entries with a slash. For example, with the texts "Datum" and
            // "Zeit" the result is "Datum/Zeit".
            lblLngDatum_Zeit = ErzeugeLabel("lblLngDatum_Zeit", CTexte.Dict_Datum[GlobalVar.Sprache] + "/" + CTexte.Dict_Zeit[GlobalVar.Sprache]);
            lblLngDrucken = ErzeugeLabel("lblLngDrucken", CTexte.Main_Form_Mn_Drucken[GlobalVar.Sprache]);
            // Only the localized word comes from CTexte. The device suffix " CPS 220/48.1" is
            // fixed and stays the same in every language.
            lblLngDruckvorschau_CPS220_48_1 = ErzeugeLabel("lblLngDruckvorschau_CPS220_48_1", CTexte.Dict_Druckvorschau[GlobalVar.Sprache] + " CPS 220/48.1");
            lblLngDruckvorschau_CPS220_64 = ErzeugeLabel("lblLngDruckvorschau_CPS220_64", CTexte.Dict_Druckvorschau[GlobalVar.Sprache] + " CPS 220/64");
            lblLngKonfiguration_BNS = ErzeugeLabel("lblLngKonfiguration_BNS", CTexte.Dict_Konfiguration[GlobalVar.Sprache] + " BNS-MTB");
            lblLngSeite = ErzeugeLabel("lblLngSeite", CTexte.Dict_Seite[GlobalVar.Sprache]);
        }

        // Texte nach einem Sprachwechsel erneuern
        public void changeLanguage()
        {
            // Every expression here must match the one in the constructor, or a label shows
            // different text before and after a language switch.
            lblLngAbbruch.Text = CTexte.Dict_Abbrechen[GlobalVar.Sprache];
            lblLngDateiname.Text = CTexte.Dict_Dateiname[GlobalVar.Sprache];
            lblLngDatum_Zeit.Text = CTexte.Dict_Datum[GlobalVar.Sprache] + "/" + CTexte.Dict_Zeit[GlobalVar.Sprache];
            lblLngDrucken.Text = CTexte.Main_Form_Mn_Drucken[GlobalVar.Sprache];
            lblLngDruckvorschau_CPS220_48_1.Text = CTexte.Dict_Druckvorschau[GlobalVar.Sprache] + " CPS 220/48.1";
            lblLngDruckvorschau_CPS220_64.Text = CTexte.Dict_Druckvorschau[GlobalVar.Sprache] + " CPS 220/64";
            lblLngKonfiguration_BNS.Text = CTexte.Dict_Konfiguration[GlobalVar.Sprache] + " BNS-MTB";
            lblLngSeite.Text = CTexte.Dict_Seite[GlobalVar.Sprache];
        }

        // verborgenes Label als Textträger
        private Label ErzeugeLabel(string Name, string Text)
        {
            // Creates a zero-size label that is invisible, disabled and not a tab stop, so it only
            // carries text. Adding it to Controls ties its disposal to the form.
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
