using System.Drawing;
using System.Windows.Forms;

namespace FileCreator
{
    public partial class WndLeuchtenCLS
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlLeuchten = new System.Windows.Forms.Panel();
            this.pnlLeuchten.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeuchten
            // 
            this.pnlLeuchten.AutoScroll = true;
            this.pnlLeuchten.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLeuchten.Location = new System.Drawing.Point(4, 4);
            this.pnlLeuchten.Name = "pnlLeuchten";
            this.pnlLeuchten.Size = new System.Drawing.Size(745, 548);
            this.pnlLeuchten.TabIndex = 0;
            // 
            // Leuchte 1 - 20: pnlL_n (Nummer), pnlLeuchte_n (Einstellungen), pnlLBerechnung_n (Leuchtenberechnung)
            // 
            ErzeugeLeuchte(1, out this.pnlL_1, out this.label148, out this.pnlLeuchte_1, out this.chkBoxL1, out this.lblZielortL_1, out this.tBoxZielortL1,
                out this.lblIndivAdrL_1, out this.tBoxIndivAdrL_1, out this.lblSchaltungsartL_1, out this.comBoxSchaltugsartL_1, out this.lblDimmL_1, out this.updownDim1L_1, out this.updownDim2L_1,
                out this.lblSchalteingangL_1, out this.comBoxSchalteingang1L_1, out this.comBoxSchalteingang2L_1, out this.lblInvertL_1, out this.comBoxInv1L_1, out this.comBoxInv2L_1,
                out this.pnlLBerechnung_1, out this.lblLeuchte_1, out this.comBoxLeuchtentyp_1, out this.lblLeuchtenstrom_1, out this.lblLeuchtenstromWert_1);
            ErzeugeLeuchte(2, out this.pnlL_2, out this.label149, out this.pnlLeuchte_2, out this.chkBoxL2, out this.lblZielortL_2, out this.tBoxZielortL2,
                out this.lblIndivAdrL_2, out this.tBoxIndivAdrL_2, out this.lblSchaltungsartL_2, out this.comBoxSchaltugsartL_2, out this.lblDimmL_2, out this.updownDim1L_2, out this.updownDim2L_2,
                out this.lblSchalteingangL_2, out this.comBoxSchalteingang1L_2, out this.comBoxSchalteingang2L_2, out this.lblInvertL_2, out this.comBoxInv1L_2, out this.comBoxInv2L_2,
                out this.pnlLBerechnung_2, out this.lblLeuchte_2, out this.comBoxLeuchtentyp_2, out this.lblLeuchtenstrom_2, out this.lblLeuchtenstromWert_2);
            ErzeugeLeuchte(3, out this.pnlL_3, out this.label150, out this.pnlLeuchte_3, out this.chkBoxL3, out this.lblZielortL_3, out this.tBoxZielortL3,
                out this.lblIndivAdrL_3, out this.tBoxIndivAdrL_3, out this.lblSchaltungsartL_3, out this.comBoxSchaltugsartL_3, out this.lblDimmL_3, out this.updownDim1L_3, out this.updownDim2L_3,
                out this.lblSchalteingangL_3, out this.comBoxSchalteingang1L_3, out this.comBoxSchalteingang2L_3, out this.lblInvertL_3, out this.comBoxInv1L_3, out this.comBoxInv2L_3,
                out this.pnlLBerechnung_3, out this.lblLeuchte_3, out this.comBoxLeuchtentyp_3, out this.lblLeuchtenstrom_3, out this.lblLeuchtenstromWert_3);
            ErzeugeLeuchte(4, out this.pnlL_4, out this.label151, out this.pnlLeuchte_4, out this.chkBoxL4, out this.lblZielortL_4, out this.tBoxZielortL4,
                out this.lblIndivAdrL_4, out this.tBoxIndivAdrL_4, out this.lblSchaltungsartL_4, out this.comBoxSchaltugsartL_4, out this.lblDimmL_4, out this.updownDim1L_4, out this.updownDim2L_4,
                out this.lblSchalteingangL_4, out this.comBoxSchalteingang1L_4, out this.comBoxSchalteingang2L_4, out this.lblInvertL_4, out this.comBoxInv1L_4, out this.comBoxInv2L_4,
                out this.pnlLBerechnung_4, out this.lblLeuchte_4, out this.comBoxLeuchtentyp_4, out this.lblLeuchtenstrom_4, out this.lblLeuchtenstromWert_4);
            ErzeugeLeuchte(5, out this.pnlL_5, out this.label152, out this.pnlLeuchte_5, out this.chkBoxL5, out this.lblZielortL_5, out this.tBoxZielortL5,
                out this.lblIndivAdrL_5, out this.tBoxIndivAdrL_5, out this.lblSchaltungsartL_5, out this.comBoxSchaltugsartL_5, out this.lblDimmL_5, out this.updownDim1L_5, out this.updownDim2L_5,
                out this.lblSchalteingangL_5, out this.comBoxSchalteingang1L_5, out this.comBoxSchalteingang2L_5, out this.lblInvertL_5, out this.comBoxInv1L_5, out this.comBoxInv2L_5,
                out this.pnlLBerechnung_5, out this.lblLeuchte_5, out this.comBoxLeuchtentyp_5, out this.lblLeuchtenstrom_5, out this.lblLeuchtenstromWert_5);
            ErzeugeLeuchte(6, out this.pnlL_6, out this.label153, out this.pnlLeuchte_6, out this.chkBoxL6, out this.lblZielortL_6, out this.tBoxZielortL6,
                out this.lblIndivAdrL_6, out this.tBoxIndivAdrL_6, out this.lblSchaltungsartL_6, out this.comBoxSchaltugsartL_6, out this.lblDimmL_6, out this.updownDim1L_6, out this.updownDim2L_6,
                out this.lblSchalteingangL_6, out this.comBoxSchalteingang1L_6, out this.comBoxSchalteingang2L_6, out this.lblInvertL_6, out this.comBoxInv1L_6, out this.comBoxInv2L_6,
                out this.pnlLBerechnung_6, out this.lblLeuchte_6, out this.comBoxLeuchtentyp_6, out this.lblLeuchtenstrom_6, out this.lblLeuchtenstromWert_6);
            ErzeugeLeuchte(7, out this.pnlL_7, out this.label154, out this.pnlLeuchte_7, out this.chkBoxL7, out this.lblZielortL_7, out this.tBoxZielortL7,
                out this.lblIndivAdrL_7, out this.tBoxIndivAdrL_7, out this.lblSchaltungsartL_7, out this.comBoxSchaltugsartL_7, out this.lblDimmL_7, out this.updownDim1L_7, out this.updownDim2L_7,
                out this.lblSchalteingangL_7, out this.comBoxSchalteingang1L_7, out this.comBoxSchalteingang2L_7, out this.lblInvertL_7, out this.comBoxInv1L_7, out this.comBoxInv2L_7,
                out this.pnlLBerechnung_7, out this.lblLeuchte_7, out this.comBoxLeuchtentyp_7, out this.lblLeuchtenstrom_7, out this.lblLeuchtenstromWert_7);
            ErzeugeLeuchte(8, out this.pnlL_8, out this.label155, out this.pnlLeuchte_8, out this.chkBoxL8, out this.lblZielortL_8, out this.tBoxZielortL8,
                out this.lblIndivAdrL_8, out this.tBoxIndivAdrL_8, out this.lblSchaltungsartL_8, out this.comBoxSchaltugsartL_8, out this.lblDimmL_8, out this.updownDim1L_8, out this.updownDim2L_8,
                out this.lblSchalteingangL_8, out this.comBoxSchalteingang1L_8, out this.comBoxSchalteingang2L_8, out this.lblInvertL_8, out this.comBoxInv1L_8, out this.comBoxInv2L_8,
                out this.pnlLBerechnung_8, out this.lblLeuchte_8, out this.comBoxLeuchtentyp_8, out this.lblLeuchtenstrom_8, out this.lblLeuchtenstromWert_8);
            ErzeugeLeuchte(9, out this.pnlL_9, out this.label156, out this.pnlLeuchte_9, out this.chkBoxL9, out this.lblZielortL_9, out this.tBoxZielortL9,
                out this.lblIndivAdrL_9, out this.tBoxIndivAdrL_9, out this.lblSchaltungsartL_9, out this.comBoxSchaltugsartL_9, out this.lblDimmL_9, out this.updownDim1L_9, out this.updownDim2L_9,
                out this.lblSchalteingangL_9, out this.comBoxSchalteingang1L_9, out this.comBoxSchalteingang2L_9, out this.lblInvertL_9, out this.comBoxInv1L_9, out this.comBoxInv2L_9,
                out this.pnlLBerechnung_9, out this.lblLeuchte_9, out this.comBoxLeuchtentyp_9, out this.lblLeuchtenstrom_9, out this.lblLeuchtenstromWert_9);
            ErzeugeLeuchte(10, out this.pnlL_10, out this.label157, out this.pnlLeuchte_10, out this.chkBoxL10, out this.lblZielortL_10, out this.tBoxZielortL10,
                out this.lblIndivAdrL_10, out this.tBoxIndivAdrL_10, out this.lblSchaltungsartL_10, out this.comBoxSchaltugsartL_10, out this.lblDimmL_10, out this.updownDim1L_10, out this.updownDim2L_10,
                out this.lblSchalteingangL_10, out this.comBoxSchalteingang1L_10, out this.comBoxSchalteingang2L_10, out this.lblInvertL_10, out this.comBoxInv1L_10, out this.comBoxInv2L_10,
                out this.pnlLBerechnung_10, out this.lblLeuchte_10, out this.comBoxLeuchtentyp_10, out this.lblLeuchtenstrom_10, out this.lblLeuchtenstromWert_10);
            ErzeugeLeuchte(11, out this.pnlL_11, out this.label158, out this.pnlLeuchte_11, out this.chkBoxL11, out this.lblZielortL_11, out this.tBoxZielortL11,
                out this.lblIndivAdrL_11, out this.tBoxIndivAdrL_11, out this.lblSchaltungsartL_11, out this.comBoxSchaltugsartL_11, out this.lblDimmL_11, out this.updownDim1L_11, out this.updownDim2L_11,
                out this.lblSchalteingangL_11, out this.comBoxSchalteingang1L_11, out this.comBoxSchalteingang2L_11, out this.lblInvertL_11, out this.comBoxInv1L_11, out this.comBoxInv2L_11,
                out this.pnlLBerechnung_11, out this.lblLeuchte_11, out this.comBoxLeuchtentyp_11, out this.lblLeuchtenstrom_11, out this.lblLeuchtenstromWert_11);
            ErzeugeLeuchte(12, out this.pnlL_12, out this.label159, out this.pnlLeuchte_12, out this.chkBoxL12, out this.lblZielortL_12, out this.tBoxZielortL12,
                out this.lblIndivAdrL_12, out this.tBoxIndivAdrL_12, out this.lblSchaltungsartL_12, out this.comBoxSchaltugsartL_12, out this.lblDimmL_12, out this.updownDim1L_12, out this.updownDim2L_12,
                out this.lblSchalteingangL_12, out this.comBoxSchalteingang1L_12, out this.comBoxSchalteingang2L_12, out this.lblInvertL_12, out this.comBoxInv1L_12, out this.comBoxInv2L_12,
                out this.pnlLBerechnung_12, out this.lblLeuchte_12, out this.comBoxLeuchtentyp_12, out this.lblLeuchtenstrom_12, out this.lblLeuchtenstromWert_12);
            ErzeugeLeuchte(13, out this.pnlL_13, out this.label160, out this.pnlLeuchte_13, out this.chkBoxL13, out this.lblZielortL_13, out this.tBoxZielortL13,
                out this.lblIndivAdrL_13, out this.tBoxIndivAdrL_13, out this.lblSchaltungsartL_13, out this.comBoxSchaltugsartL_13, out this.lblDimmL_13, out this.updownDim1L_13, out this.updownDim2L_13,
                out this.lblSchalteingangL_13, out this.comBoxSchalteingang1L_13, out this.comBoxSchalteingang2L_13, out this.lblInvertL_13, out this.comBoxInv1L_13, out this.comBoxInv2L_13,
                out this.pnlLBerechnung_13, out this.lblLeuchte_13, out this.comBoxLeuchtentyp_13, out this.lblLeuchtenstrom_13, out this.lblLeuchtenstromWert_13);
            ErzeugeLeuchte(14, out this.pnlL_14, out this.label161, out this.pnlLeuchte_14, out this.chkBoxL14, out this.lblZielortL_14, out this.tBoxZielortL14,
                out this.lblIndivAdrL_14, out this.tBoxIndivAdrL_14, out this.lblSchaltungsartL_14, out this.comBoxSchaltugsartL_14, out this.lblDimmL_14, out this.updownDim1L_14, out this.updownDim2L_14,
                out this.lblSchalteingangL_14, out this.comBoxSchalteingang1L_14, out this.comBoxSchalteingang2L_14, out this.lblInvertL_14, out this.comBoxInv1L_14, out this.comBoxInv2L_14,
                out this.pnlLBerechnung_14, out this.lblLeuchte_14, out this.comBoxLeuchtentyp_14, out this.lblLeuchtenstrom_14, out this.lblLeuchtenstromWert_14);
            ErzeugeLeuchte(15, out this.pnlL_15, out this.label162, out this.pnlLeuchte_15, out this.chkBoxL15, out this.lblZielortL_15, out this.tBoxZielortL15,
                out this.lblIndivAdrL_15, out this.tBoxIndivAdrL_15, out this.lblSchaltungsartL_15, out this.comBoxSchaltugsartL_15, out this.lblDimmL_15, out this.updownDim1L_15, out this.updownDim2L_15,
                out this.lblSchalteingangL_15, out this.comBoxSchalteingang1L_15, out this.comBoxSchalteingang2L_15, out this.lblInvertL_15, out this.comBoxInv1L_15, out this.comBoxInv2L_15,
                out this.pnlLBerechnung_15, out this.lblLeuchte_15, out this.comBoxLeuchtentyp_15, out this.lblLeuchtenstrom_15, out this.lblLeuchtenstromWert_15);
            ErzeugeLeuchte(16, out this.pnlL_16, out this.label163, out this.pnlLeuchte_16, out this.chkBoxL16, out this.lblZielortL_16, out this.tBoxZielortL16,
                out this.lblIndivAdrL_16, out this.tBoxIndivAdrL_16, out this.lblSchaltungsartL_16, out this.comBoxSchaltugsartL_16, out this.lblDimmL_16, out this.updownDim1L_16, out this.updownDim2L_16,
                out this.lblSchalteingangL_16, out this.comBoxSchalteingang1L_16, out this.comBoxSchalteingang2L_16, out this.lblInvertL_16, out this.comBoxInv1L_16, out this.comBoxInv2L_16,
                out this.pnlLBerechnung_16, out this.lblLeuchte_16, out this.comBoxLeuchtentyp_16, out this.lblLeuchtenstrom_16, out this.lblLeuchtenstromWert_16);
            ErzeugeLeuchte(17, out this.pnlL_17, out this.label164, out this.pnlLeuchte_17, out this.chkBoxL17, out this.lblZielortL_17, out this.tBoxZielortL17,
                out this.lblIndivAdrL_17, out this.tBoxIndivAdrL_17, out this.lblSchaltungsartL_17, out this.comBoxSchaltugsartL_17, out this.lblDimmL_17, out this.updownDim1L_17, out this.updownDim2L_17,
                out this.lblSchalteingangL_17, out this.comBoxSchalteingang1L_17, out this.comBoxSchalteingang2L_17, out this.lblInvertL_17, out this.comBoxInv1L_17, out this.comBoxInv2L_17,
                out this.pnlLBerechnung_17, out this.lblLeuchte_17, out this.comBoxLeuchtentyp_17, out this.lblLeuchtenstrom_17, out this.lblLeuchtenstromWert_17);
            ErzeugeLeuchte(18, out this.pnlL_18, out this.label165, out this.pnlLeuchte_18, out this.chkBoxL18, out this.lblZielortL_18, out this.tBoxZielortL18,
                out this.lblIndivAdrL_18, out this.tBoxIndivAdrL_18, out this.lblSchaltungsartL_18, out this.comBoxSchaltugsartL_18, out this.lblDimmL_18, out this.updownDim1L_18, out this.updownDim2L_18,
                out this.lblSchalteingangL_18, out this.comBoxSchalteingang1L_18, out this.comBoxSchalteingang2L_18, out this.lblInvertL_18, out this.comBoxInv1L_18, out this.comBoxInv2L_18,
                out this.pnlLBerechnung_18, out this.lblLeuchte_18, out this.comBoxLeuchtentyp_18, out this.lblLeuchtenstrom_18, out this.lblLeuchtenstromWert_18);
            ErzeugeLeuchte(19, out this.pnlL_19, out this.label166, out this.pnlLeuchte_19, out this.chkBoxL19, out this.lblZielortL_19, out this.tBoxZielortL19,
                out this.lblIndivAdrL_19, out this.tBoxIndivAdrL_19, out this.lblSchaltungsartL_19, out this.comBoxSchaltugsartL_19, out this.lblDimmL_19, out this.updownDim1L_19, out this.updownDim2L_19,
                out this.lblSchalteingangL_19, out this.comBoxSchalteingang1L_19, out this.comBoxSchalteingang2L_19, out this.lblInvertL_19, out this.comBoxInv1L_19, out this.comBoxInv2L_19,
                out this.pnlLBerechnung_19, out this.lblLeuchte_19, out this.comBoxLeuchtentyp_19, out this.lblLeuchtenstrom_19, out this.lblLeuchtenstromWert_19);
            ErzeugeLeuchte(20, out this.pnlL_20, out this.label167, out this.pnlLeuchte_20, out this.chkBoxL20, out this.lblZielortL_20, out this.tBoxZielortL20,
                out this.lblIndivAdrL_20, out this.tBoxIndivAdrL_20, out this.lblSchaltungsartL_20, out this.comBoxSchaltugsartL_20, out this.lblDimmL_20, out this.updownDim1L_20, out this.updownDim2L_20,
                out this.lblSchalteingangL_20, out this.comBoxSchalteingang1L_20, out this.comBoxSchalteingang2L_20, out this.lblInvertL_20, out this.comBoxInv1L_20, out this.comBoxInv2L_20,
                out this.pnlLBerechnung_20, out this.lblLeuchte_20, out this.comBoxLeuchtentyp_20, out this.lblLeuchtenstrom_20, out this.lblLeuchtenstromWert_20);
            // 
            // WndLeuchtenCLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(756, 556);
            this.Controls.Add(this.pnlLeuchten);
            this.MaximizeBox = false;
            this.Name = "WndLeuchtenCLS";
            this.ShowIcon = false;
            this.Text = "Leuchten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndLeuchteCLS_FormClosing);
            this.Resize += new System.EventHandler(this.WndLeuchtenCLS_Resize);
            this.pnlLeuchten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Erzeugt die Controls einer Leuchte L in pnlLeuchten (Namen mit der Leuchtennummer, wie vom Code gesucht)
        /// </summary>
        private void ErzeugeLeuchte(int L, out Panel pnlL, out Label lblNr, out Panel pnlLeuchte, out CheckBox chkBoxL, out Label lblZielortL, out TextBox tBoxZielortL,
            out Label lblIndivAdrL, out TextBox tBoxIndivAdrL, out Label lblSchaltungsartL, out ComboBox comBoxSchaltugsartL, out Label lblDimmL, out NumericUpDown updownDim1L, out NumericUpDown updownDim2L,
            out Label lblSchalteingangL, out ComboBox comBoxSchalteingang1L, out ComboBox comBoxSchalteingang2L, out Label lblInvertL, out ComboBox comBoxInv1L, out ComboBox comBoxInv2L,
            out Panel pnlLBerechnung, out Label lblLeuchte, out ComboBox comBoxLeuchtentyp, out Label lblLeuchtenstrom, out Label lblLeuchtenstromWert)
        {
            int y = 4 + 78 * (L - 1);
            string n = "_" + L.ToString();

            pnlL = NeuesControl<Panel>(this.pnlLeuchten, "pnlL" + n, 2, y, 24, 74);
            pnlL.BorderStyle = BorderStyle.FixedSingle;
            pnlL.Enabled = false;
            lblNr = NeuesControl<Label>(pnlL, "label" + (147 + L).ToString(), 0, 26, 22, 18, L.ToString());
            lblNr.TextAlign = ContentAlignment.MiddleCenter;

            pnlLeuchte = NeuesControl<Panel>(this.pnlLeuchten, "pnlLeuchte" + n, 28, y, 466, 74);
            pnlLeuchte.BorderStyle = BorderStyle.FixedSingle;
            pnlLeuchte.Enabled = false;
            chkBoxL = NeuesControl<CheckBox>(pnlLeuchte, "chkBoxL" + L.ToString(), 4, 3, 64, 20, "Aktiv");
            lblZielortL = NeuesControl<Label>(pnlLeuchte, "lblZielortL" + n, 70, 6, 48, 15, "Zielort");
            tBoxZielortL = NeuesControl<TextBox>(pnlLeuchte, "tBoxZielortL" + L.ToString(), 118, 3, 150, 20);
            tBoxZielortL.MaxLength = 20;
            tBoxZielortL.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            tBoxZielortL.KeyPress += new KeyPressEventHandler(this.tBoxZielortL1_KeyPress);
            lblIndivAdrL = NeuesControl<Label>(pnlLeuchte, "lblIndivAdrL" + n, 274, 6, 118, 15, "Individuelle Adresse");
            tBoxIndivAdrL = NeuesControl<TextBox>(pnlLeuchte, "tBoxIndivAdrL" + n, 394, 3, 64, 20);
            tBoxIndivAdrL.MaxLength = 5;
            tBoxIndivAdrL.KeyPress += new KeyPressEventHandler(this.tBoxIndivAdr_KeyPress);
            tBoxIndivAdrL.Leave += new System.EventHandler(this.tBoxIndivAdr_Leave);
            tBoxIndivAdrL.Enter += new System.EventHandler(this.tBoxIndivAdr_Enter);
            tBoxIndivAdrL.TextChanged += new System.EventHandler(this.tBoxIndivAdrL_TextChanged);

            lblSchaltungsartL = NeuesControl<Label>(pnlLeuchte, "lblSchaltungsartL" + n, 4, 28, 110, 15, "Schaltungsart");
            comBoxSchaltugsartL = NeuesControl<ComboBox>(pnlLeuchte, "comBoxSchaltugsartL" + n, 118, 25, 150, 21);
            comBoxSchaltugsartL.DropDownStyle = ComboBoxStyle.DropDownList;
            comBoxSchaltugsartL.SelectedIndexChanged += new System.EventHandler(this.comBoxSchaltugsart_SelectedIndexChanged);
            lblDimmL = NeuesControl<Label>(pnlLeuchte, "lblDimmL" + n, 274, 28, 70, 15, "Dimmwert");
            updownDim1L = NeuesControl<NumericUpDown>(pnlLeuchte, "updownDim1L" + n, 346, 25, 54, 20);
            updownDim2L = NeuesControl<NumericUpDown>(pnlLeuchte, "updownDim2L" + n, 404, 25, 54, 20);
            foreach (NumericUpDown updownDim in new NumericUpDown[] { updownDim1L, updownDim2L })
            {
                updownDim.Increment = 10;
                updownDim.Enabled = false;
                updownDim.ValueChanged += new System.EventHandler(this.updownDim1And2L_Alle_ValueChanged);
            }

            lblSchalteingangL = NeuesControl<Label>(pnlLeuchte, "lblSchalteingangL" + n, 4, 51, 110, 15, "Schaltungseingang");
            comBoxSchalteingang1L = NeuesControl<ComboBox>(pnlLeuchte, "comBoxSchalteingang1L" + n, 118, 48, 104, 21);
            comBoxSchalteingang2L = NeuesControl<ComboBox>(pnlLeuchte, "comBoxSchalteingang2L" + n, 226, 48, 104, 21);
            lblInvertL = NeuesControl<Label>(pnlLeuchte, "lblInvertL" + n, 334, 51, 38, 15, "Invert");
            comBoxInv1L = NeuesControl<ComboBox>(pnlLeuchte, "comBoxInv1L" + n, 372, 48, 42, 21);
            comBoxInv2L = NeuesControl<ComboBox>(pnlLeuchte, "comBoxInv2L" + n, 416, 48, 42, 21);
            foreach (ComboBox comBox in new ComboBox[] { comBoxSchalteingang1L, comBoxSchalteingang2L, comBoxInv1L, comBoxInv2L })
            {
                comBox.DropDownStyle = ComboBoxStyle.DropDownList;
                comBox.Enabled = false;
            }
            comBoxSchalteingang1L.SelectedIndexChanged += new System.EventHandler(this.comBoxSchaltungsEingang_SelectedIndexChanged);
            comBoxSchalteingang2L.SelectedIndexChanged += new System.EventHandler(this.comBoxSchaltungsEingang_SelectedIndexChanged);
            comBoxInv1L.Items.AddRange(new object[] { "OFF", "ON" });
            comBoxInv2L.Items.AddRange(new object[] { "OFF", "ON" });

            pnlLBerechnung = NeuesControl<Panel>(this.pnlLeuchten, "pnlLBerechnung" + n, 496, y, 224, 74);
            pnlLBerechnung.BorderStyle = BorderStyle.FixedSingle;
            pnlLBerechnung.Enabled = false;
            lblLeuchte = NeuesControl<Label>(pnlLBerechnung, "lblLeuchte" + n, 4, 6, 56, 15, "Leuchte");
            comBoxLeuchtentyp = NeuesControl<ComboBox>(pnlLBerechnung, "comBoxLeuchtentyp" + n, 62, 3, 156, 21);
            comBoxLeuchtentyp.DropDownStyle = ComboBoxStyle.DropDownList;
            comBoxLeuchtentyp.SelectedIndexChanged += new System.EventHandler(this.comBoxLeuchtentyp_SelectedIndexChanged);
            lblLeuchtenstrom = NeuesControl<Label>(pnlLBerechnung, "lblLeuchtenstrom" + n, 4, 32, 110, 15, "Nennstrom (mA)");
            lblLeuchtenstromWert = NeuesControl<Label>(pnlLBerechnung, "lblLeuchtenstromWert" + n, 118, 32, 60, 15, "--");
        }

        private static T NeuesControl<T>(Control parent, string name, int x, int y, int w, int h, string text = null) where T : Control, new()
        {
            T ctrl = new T();
            ctrl.Location = new Point(x, y);
            ctrl.Name = name;
            ctrl.Size = new Size(w, h);
            if (text != null) ctrl.Text = text;
            ctrl.TabIndex = parent.Controls.Count;
            parent.Controls.Add(ctrl);
            return ctrl;
        }

        #endregion
    }
}
