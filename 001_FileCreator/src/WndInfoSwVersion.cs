/*
 * Shows an info dialog. Its constructor fills the designer's labels from language-indexed text
 * tables, the version helper and the product version, and its OK button ends the dialog with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// Info-Fenster mit der Software-Version (Menü Info / Version)
    /// </summary>
    public partial class WndInfoSwVersion : Form
    {
        public WndInfoSwVersion()
        {
            // The labels and button must exist before their texts are set below.
            InitializeComponent();

            this.Text = "Info";
            // GlobalVar.Sprache must be a valid index into each text table used here.
            lblTitel.Text = CTexte.WndInfoVersion_AnlKonfig[GlobalVar.Sprache];
            lblVersion.Text = "Version " + CUtility.getVersion();
            lblProduktVersion.Text = Convert.ToString(GlobalVar.ProduktVersion);
            btnOk.Text = CTexte.Dict_Ok[GlobalVar.Sprache];
        }
    }
}
