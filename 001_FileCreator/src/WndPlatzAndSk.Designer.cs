using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileCreator
{
    public partial class WndPlatzAndSk : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeadline = new System.Windows.Forms.Panel();
            this.chkBoxAktiv = new System.Windows.Forms.CheckBox();
            this.comBoxSkuTyp = new System.Windows.Forms.ComboBox();
            this.lblZielortPlatz = new System.Windows.Forms.Label();
            this.tBoxZielortPlatz = new System.Windows.Forms.TextBox();
            this.lblÜbertragungsfehler = new System.Windows.Forms.Label();
            this.pnlHtmlLink = new System.Windows.Forms.Panel();
            this.lblHtmlLink = new System.Windows.Forms.Label();
            this.pnlHeadline.SuspendLayout();
            this.pnlHtmlLink.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeadline
            // 
            this.pnlHeadline.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHeadline.Controls.Add(this.chkBoxAktiv);
            this.pnlHeadline.Controls.Add(this.comBoxSkuTyp);
            this.pnlHeadline.Controls.Add(this.lblZielortPlatz);
            this.pnlHeadline.Controls.Add(this.tBoxZielortPlatz);
            this.pnlHeadline.Controls.Add(this.lblÜbertragungsfehler);
            this.pnlHeadline.Location = new System.Drawing.Point(2, 2);
            this.pnlHeadline.Name = "pnlHeadline";
            this.pnlHeadline.Size = new System.Drawing.Size(890, 40);
            this.pnlHeadline.TabIndex = 0;
            // 
            // chkBoxAktiv
            // 
            this.chkBoxAktiv.Location = new System.Drawing.Point(10, 9);
            this.chkBoxAktiv.Name = "chkBoxAktiv";
            this.chkBoxAktiv.Size = new System.Drawing.Size(70, 20);
            this.chkBoxAktiv.TabIndex = 0;
            this.chkBoxAktiv.Text = "Aktiv";
            this.chkBoxAktiv.UseVisualStyleBackColor = true;
            // 
            // comBoxSkuTyp
            // 
            this.comBoxSkuTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxSkuTyp.Items.AddRange(new object[] {
            "4x2A",
            "2x4A",
            "1x6A",
            "24V US"});
            this.comBoxSkuTyp.Location = new System.Drawing.Point(90, 8);
            this.comBoxSkuTyp.Name = "comBoxSkuTyp";
            this.comBoxSkuTyp.Size = new System.Drawing.Size(80, 21);
            this.comBoxSkuTyp.TabIndex = 1;
            this.comBoxSkuTyp.SelectedIndex = 0;
            this.comBoxSkuTyp.SelectedIndexChanged += new System.EventHandler(this.comBoxSkuTyp_SelectedIndexChanged);
            // 
            // lblZielortPlatz
            // 
            this.lblZielortPlatz.Location = new System.Drawing.Point(190, 12);
            this.lblZielortPlatz.Name = "lblZielortPlatz";
            this.lblZielortPlatz.Size = new System.Drawing.Size(50, 15);
            this.lblZielortPlatz.TabIndex = 2;
            this.lblZielortPlatz.Text = "Zielort";
            // 
            // tBoxZielortPlatz
            // 
            this.tBoxZielortPlatz.Location = new System.Drawing.Point(245, 8);
            this.tBoxZielortPlatz.MaxLength = 20;
            this.tBoxZielortPlatz.Name = "tBoxZielortPlatz";
            this.tBoxZielortPlatz.Size = new System.Drawing.Size(200, 20);
            this.tBoxZielortPlatz.TabIndex = 3;
            this.tBoxZielortPlatz.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // lblÜbertragungsfehler
            // 
            this.lblÜbertragungsfehler.ForeColor = System.Drawing.Color.Red;
            this.lblÜbertragungsfehler.Location = new System.Drawing.Point(470, 12);
            this.lblÜbertragungsfehler.Name = "lblÜbertragungsfehler";
            this.lblÜbertragungsfehler.Size = new System.Drawing.Size(250, 15);
            this.lblÜbertragungsfehler.TabIndex = 4;
            this.lblÜbertragungsfehler.Visible = false;
            // 
            // pnlSkNr1 - pnlSkNr4
            // 
            ErzeugeStromkreis(1, out this.pnlSkNr1, out this.cBoxAktivSk1, out this.tBoxZielortSk1, out this.comBoxSchaltungsartSk1, out this.comBoxÜberwSk1,
                out this.numUpdownStrAbwSk1, out this.cBoxTimer1_Sk1, out this.cBoxTimer2_Sk1,
                out this.comBoxGerät1_Sk1, out this.comBoxVerkn1_Sk1, out this.comBoxKanal1_Sk1, out this.comBoxInvert1_Sk1,
                out this.comBoxGerät2_Sk1, out this.comBoxVerkn2_Sk1, out this.comBoxKanal2_Sk1, out this.comBoxInvert2_Sk1,
                out this.comBoxGerät3_Sk1, out this.comBoxVerkn3_Sk1, out this.comBoxKanal3_Sk1, out this.comBoxInvert3_Sk1);
            ErzeugeStromkreis(2, out this.pnlSkNr2, out this.cBoxAktivSk2, out this.tBoxZielortSk2, out this.comBoxSchaltungsartSk2, out this.comBoxÜberwSk2,
                out this.numUpdownStrAbwSk2, out this.cBoxTimer1_Sk2, out this.cBoxTimer2_Sk2,
                out this.comBoxGerät1_Sk2, out this.comBoxVerkn1_Sk2, out this.comBoxKanal1_Sk2, out this.comBoxInvert1_Sk2,
                out this.comBoxGerät2_Sk2, out this.comBoxVerkn2_Sk2, out this.comBoxKanal2_Sk2, out this.comBoxInvert2_Sk2,
                out this.comBoxGerät3_Sk2, out this.comBoxVerkn3_Sk2, out this.comBoxKanal3_Sk2, out this.comBoxInvert3_Sk2);
            ErzeugeStromkreis(3, out this.pnlSkNr3, out this.cBoxAktivSk3, out this.tBoxZielortSk3, out this.comBoxSchaltungsartSk3, out this.comBoxÜberwSk3,
                out this.numUpdownStrAbwSk3, out this.cBoxTimer1_Sk3, out this.cBoxTimer2_Sk3,
                out this.comBoxGerät1_Sk3, out this.comBoxVerkn1_Sk3, out this.comBoxKanal1_Sk3, out this.comBoxInvert1_Sk3,
                out this.comBoxGerät2_Sk3, out this.comBoxVerkn2_Sk3, out this.comBoxKanal2_Sk3, out this.comBoxInvert2_Sk3,
                out this.comBoxGerät3_Sk3, out this.comBoxVerkn3_Sk3, out this.comBoxKanal3_Sk3, out this.comBoxInvert3_Sk3);
            ErzeugeStromkreis(4, out this.pnlSkNr4, out this.cBoxAktivSk4, out this.tBoxZielortSk4, out this.comBoxSchaltungsartSk4, out this.comBoxÜberwSk4,
                out this.numUpdownStrAbwSk4, out this.cBoxTimer1_Sk4, out this.cBoxTimer2_Sk4,
                out this.comBoxGerät1_Sk4, out this.comBoxVerkn1_Sk4, out this.comBoxKanal1_Sk4, out this.comBoxInvert1_Sk4,
                out this.comBoxGerät2_Sk4, out this.comBoxVerkn2_Sk4, out this.comBoxKanal2_Sk4, out this.comBoxInvert2_Sk4,
                out this.comBoxGerät3_Sk4, out this.comBoxVerkn3_Sk4, out this.comBoxKanal3_Sk4, out this.comBoxInvert3_Sk4);
            // 
            // pnlHtmlLink
            // 
            this.pnlHtmlLink.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlHtmlLink.Controls.Add(this.lblHtmlLink);
            this.pnlHtmlLink.Location = new System.Drawing.Point(2, 482);
            this.pnlHtmlLink.Name = "pnlHtmlLink";
            this.pnlHtmlLink.Size = new System.Drawing.Size(890, 116);
            this.pnlHtmlLink.TabIndex = 50;
            // 
            // lblHtmlLink
            // 
            this.lblHtmlLink.Location = new System.Drawing.Point(5, 5);
            this.lblHtmlLink.Name = "lblHtmlLink";
            this.lblHtmlLink.Size = new System.Drawing.Size(120, 15);
            this.lblHtmlLink.TabIndex = 0;
            this.lblHtmlLink.Text = "HTML-Link:";
            // 
            // lblHtmlLinkSk1..4, tBoxHtmlLink_Sk1..4
            // 
            this.tBoxHtmlLink_Sk1 = ErzeugeHtmlLink(1);
            this.tBoxHtmlLink_Sk2 = ErzeugeHtmlLink(2);
            this.tBoxHtmlLink_Sk3 = ErzeugeHtmlLink(3);
            this.tBoxHtmlLink_Sk4 = ErzeugeHtmlLink(4);
            // 
            // WndPlatzAndSk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(894, 600);
            this.Controls.Add(this.pnlHeadline);
            this.Controls.Add(this.pnlHtmlLink);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(910, 665);
            this.Name = "WndPlatzAndSk";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Platz";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndPlatzAndSk_FormClosing);
            this.pnlHeadline.ResumeLayout(false);
            this.pnlHtmlLink.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Panel eines Stromkreises: Kopfzeile, Timer, Verknüpfungen und die Leuchten 1 - 20 (chkBox_Sk_L, btn_Sk_L; Namen setzt initControlNames)
        /// </summary>
        private void ErzeugeStromkreis(int SkNr, out Panel pnlSkNr, out CheckBox cBoxAktivSk, out TextBox tBoxZielortSk, out ComboBox comBoxSchaltungsartSk, out ComboBox comBoxÜberwSk,
            out NumericUpDown numUpdownStrAbwSk, out CheckBox cBoxTimer1_Sk, out CheckBox cBoxTimer2_Sk,
            out ComboBox comBoxGerät1_Sk, out ComboBox comBoxVerkn1_Sk, out ComboBox comBoxKanal1_Sk, out ComboBox comBoxInvert1_Sk,
            out ComboBox comBoxGerät2_Sk, out ComboBox comBoxVerkn2_Sk, out ComboBox comBoxKanal2_Sk, out ComboBox comBoxInvert2_Sk,
            out ComboBox comBoxGerät3_Sk, out ComboBox comBoxVerkn3_Sk, out ComboBox comBoxKanal3_Sk, out ComboBox comBoxInvert3_Sk)
        {
            string n = SkNr.ToString();

            pnlSkNr = NeuesControl<Panel>(this, "pnlSkNr" + n, 2, 46 + 108 * (SkNr - 1), 890, 105);
            pnlSkNr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlSkNr.TabIndex = 10 * SkNr;

            Label lblStromkreis = NeuesControl<Label>(pnlSkNr, "lblStromkreis" + n, 7, 7, 78, 17, "Stromkreis " + n);
            lblStromkreis.AutoSize = true;
            lblStromkreis.BackColor = System.Drawing.SystemColors.ControlLight;
            lblStromkreis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStromkreis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblStromkreis.ForeColor = System.Drawing.Color.Red;
            cBoxAktivSk = NeuesControl<CheckBox>(pnlSkNr, "cBoxAktivSk" + n, 100, 7, 60, 20, "Aktiv");
            NeuesControl<Label>(pnlSkNr, "lblZielortSk" + n, 165, 9, 45, 15, "Zielort");
            tBoxZielortSk = NeuesControl<TextBox>(pnlSkNr, "tBoxZielortSk" + n, 212, 5, 160, 20);
            tBoxZielortSk.MaxLength = 20;
            tBoxZielortSk.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            NeuesControl<Label>(pnlSkNr, "lblSchaltungsartSk" + n, 380, 9, 80, 15, "Schaltungsart");
            comBoxSchaltungsartSk = NeueComboBox(pnlSkNr, "comBoxSchaltungsartSk" + n, 462, 5, 110, new object[0]);
            NeuesControl<Label>(pnlSkNr, "lblÜberwSk" + n, 578, 9, 82, 15, "Überwachung");
            comBoxÜberwSk = NeueComboBox(pnlSkNr, "comBoxÜberwSk" + n, 661, 5, 121, new object[0]);

            Panel pnlStromabweichung = NeuesControl<Panel>(pnlSkNr, "pnlStromabweichungSk" + n, 786, 3, 95, 26);
            numUpdownStrAbwSk = NeuesControl<NumericUpDown>(pnlStromabweichung, "numUpdownStrAbwSk" + n, 2, 2, 50, 20);
            numUpdownStrAbwSk.Maximum = 99;
            NeuesControl<Label>(pnlStromabweichung, "lblProzentSk" + n, 55, 5, 20, 15, "%");

            Panel pnlTimer = NeuesControl<Panel>(pnlSkNr, "pnlTimer_Sk" + n, 4, 32, 86, 48);
            cBoxTimer1_Sk = NeuesControl<CheckBox>(pnlTimer, "cBoxTimer1_Sk" + n, 2, 2, 80, 20, "Timer 1");
            cBoxTimer2_Sk = NeuesControl<CheckBox>(pnlTimer, "cBoxTimer2_Sk" + n, 2, 24, 80, 20, "Timer 2");

            // Verknüpfungen 1 - 3: Gerät (LSA8 01-03, LSA3 01-08, DPÜ 01-31), Verkettung aller Kanäle, Kanal, Invertierung
            Panel pnlComBoxen = NeuesControl<Panel>(pnlSkNr, "pnlComBoxenSk_" + n, 95, 31, 785, 26);
            NeuesControl<Label>(pnlComBoxen, "lblVerknüpfungSk" + n, 2, 5, 75, 15, "Verknüpfung");
            object[] Geräte = new object[1 + 3 + 8 + 31];
            Geräte[0] = strNothingChoose;
            for (int i = 1; i <= 3; i++) Geräte[i] = "LSA8 " + i.ToString("00");
            for (int i = 1; i <= 8; i++) Geräte[3 + i] = "LSA3 " + i.ToString("00");
            for (int i = 1; i <= 31; i++) Geräte[11 + i] = "DPÜ " + i.ToString("00");
            object[] Kanäle = new object[] { "-", "1", "2", "3", "4", "5", "6", "7", "8" };
            ComboBox[,] cb = new ComboBox[3, 4];
            for (int k = 1; k <= 3; k++)
            {
                int x = 80 + 235 * (k - 1);
                cb[k - 1, 0] = NeueComboBox(pnlComBoxen, "comBoxGerät" + k.ToString() + "_Sk" + n, x, 2, 85, Geräte);
                cb[k - 1, 1] = NeueComboBox(pnlComBoxen, "comBoxVerkn" + k.ToString() + "_Sk" + n, x + 88, 2, 45, new object[] { "OFF", "ON" });
                cb[k - 1, 2] = NeueComboBox(pnlComBoxen, "comBoxKanal" + k.ToString() + "_Sk" + n, x + 136, 2, 45, Kanäle);
                cb[k - 1, 3] = NeueComboBox(pnlComBoxen, "comBoxInvert" + k.ToString() + "_Sk" + n, x + 184, 2, 45, new object[] { "OFF", "ON" });
            }
            comBoxGerät1_Sk = cb[0, 0]; comBoxVerkn1_Sk = cb[0, 1]; comBoxKanal1_Sk = cb[0, 2]; comBoxInvert1_Sk = cb[0, 3];
            comBoxGerät2_Sk = cb[1, 0]; comBoxVerkn2_Sk = cb[1, 1]; comBoxKanal2_Sk = cb[1, 2]; comBoxInvert2_Sk = cb[1, 3];
            comBoxGerät3_Sk = cb[2, 0]; comBoxVerkn3_Sk = cb[2, 1]; comBoxKanal3_Sk = cb[2, 2]; comBoxInvert3_Sk = cb[2, 3];

            for (int L = 1; L <= 20; L++)
            {
                NeuesControl<CheckBox>(pnlSkNr, "chkBox_" + n + "_" + L.ToString(), 100 + 29 * (L - 1), 62, 15, 14).TabIndex = 1000 + L;
                Button btn = NeuesControl<Button>(pnlSkNr, "btn_" + n + "_" + L.ToString(), 92 + 29 * (L - 1), 80, 30, 20, L.ToString());
                btn.Enabled = false;
                btn.TabIndex = 2000 + L;
            }
            NeuesControl<Button>(pnlSkNr, "btnLeuchtenAktivieren_Sk" + n, 700, 60, 40, 22, "On").Click += new System.EventHandler(this.btnLeuchtenAktivieren_Sk_Click);
            NeuesControl<Button>(pnlSkNr, "btnLeuchtenDeaktivieren_Sk" + n, 745, 60, 40, 22, "Off").Click += new System.EventHandler(this.btnLeuchtenDeaktivieren_Sk_Click);
        }

        private TextBox ErzeugeHtmlLink(int SkNr)
        {
            NeuesControl<Label>(this.pnlHtmlLink, "lblHtmlLinkSk" + SkNr.ToString(), 10, 26 + 22 * (SkNr - 1), 90, 15, "Stromkreis " + SkNr.ToString());
            return NeuesControl<TextBox>(this.pnlHtmlLink, "tBoxHtmlLink_Sk" + SkNr.ToString(), 105, 23 + 22 * (SkNr - 1), 600, 20);
        }

        private static ComboBox NeueComboBox(Control parent, string name, int x, int y, int w, object[] Items)
        {
            ComboBox comBox = NeuesControl<ComboBox>(parent, name, x, y, w, 21);
            comBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comBox.Items.AddRange(Items);
            if (Items.Length > 0) comBox.SelectedIndex = 0;
            return comBox;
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

        public System.Windows.Forms.Panel pnlHeadline;
        public System.Windows.Forms.CheckBox chkBoxAktiv;
        public System.Windows.Forms.ComboBox comBoxSkuTyp;
        private System.Windows.Forms.Label lblZielortPlatz;
        public System.Windows.Forms.TextBox tBoxZielortPlatz;
        public System.Windows.Forms.Label lblÜbertragungsfehler;
        public System.Windows.Forms.Panel pnlHtmlLink;
        private System.Windows.Forms.Label lblHtmlLink;
        public System.Windows.Forms.Panel pnlSkNr1;
        public System.Windows.Forms.CheckBox cBoxAktivSk1;
        public System.Windows.Forms.TextBox tBoxZielortSk1;
        public System.Windows.Forms.ComboBox comBoxSchaltungsartSk1;
        public System.Windows.Forms.ComboBox comBoxÜberwSk1;
        public System.Windows.Forms.NumericUpDown numUpdownStrAbwSk1;
        public System.Windows.Forms.CheckBox cBoxTimer1_Sk1;
        public System.Windows.Forms.CheckBox cBoxTimer2_Sk1;
        public System.Windows.Forms.ComboBox comBoxGerät1_Sk1;
        public System.Windows.Forms.ComboBox comBoxGerät2_Sk1;
        public System.Windows.Forms.ComboBox comBoxGerät3_Sk1;
        public System.Windows.Forms.ComboBox comBoxVerkn1_Sk1;
        public System.Windows.Forms.ComboBox comBoxVerkn2_Sk1;
        public System.Windows.Forms.ComboBox comBoxVerkn3_Sk1;
        public System.Windows.Forms.ComboBox comBoxKanal1_Sk1;
        public System.Windows.Forms.ComboBox comBoxKanal2_Sk1;
        public System.Windows.Forms.ComboBox comBoxKanal3_Sk1;
        public System.Windows.Forms.ComboBox comBoxInvert1_Sk1;
        public System.Windows.Forms.ComboBox comBoxInvert2_Sk1;
        public System.Windows.Forms.ComboBox comBoxInvert3_Sk1;
        public System.Windows.Forms.Panel pnlSkNr2;
        public System.Windows.Forms.CheckBox cBoxAktivSk2;
        public System.Windows.Forms.TextBox tBoxZielortSk2;
        public System.Windows.Forms.ComboBox comBoxSchaltungsartSk2;
        public System.Windows.Forms.ComboBox comBoxÜberwSk2;
        public System.Windows.Forms.NumericUpDown numUpdownStrAbwSk2;
        public System.Windows.Forms.CheckBox cBoxTimer1_Sk2;
        public System.Windows.Forms.CheckBox cBoxTimer2_Sk2;
        public System.Windows.Forms.ComboBox comBoxGerät1_Sk2;
        public System.Windows.Forms.ComboBox comBoxGerät2_Sk2;
        public System.Windows.Forms.ComboBox comBoxGerät3_Sk2;
        public System.Windows.Forms.ComboBox comBoxVerkn1_Sk2;
        public System.Windows.Forms.ComboBox comBoxVerkn2_Sk2;
        public System.Windows.Forms.ComboBox comBoxVerkn3_Sk2;
        public System.Windows.Forms.ComboBox comBoxKanal1_Sk2;
        public System.Windows.Forms.ComboBox comBoxKanal2_Sk2;
        public System.Windows.Forms.ComboBox comBoxKanal3_Sk2;
        public System.Windows.Forms.ComboBox comBoxInvert1_Sk2;
        public System.Windows.Forms.ComboBox comBoxInvert2_Sk2;
        public System.Windows.Forms.ComboBox comBoxInvert3_Sk2;
        public System.Windows.Forms.Panel pnlSkNr3;
        public System.Windows.Forms.CheckBox cBoxAktivSk3;
        public System.Windows.Forms.TextBox tBoxZielortSk3;
        public System.Windows.Forms.ComboBox comBoxSchaltungsartSk3;
        public System.Windows.Forms.ComboBox comBoxÜberwSk3;
        public System.Windows.Forms.NumericUpDown numUpdownStrAbwSk3;
        public System.Windows.Forms.CheckBox cBoxTimer1_Sk3;
        public System.Windows.Forms.CheckBox cBoxTimer2_Sk3;
        public System.Windows.Forms.ComboBox comBoxGerät1_Sk3;
        public System.Windows.Forms.ComboBox comBoxGerät2_Sk3;
        public System.Windows.Forms.ComboBox comBoxGerät3_Sk3;
        public System.Windows.Forms.ComboBox comBoxVerkn1_Sk3;
        public System.Windows.Forms.ComboBox comBoxVerkn2_Sk3;
        public System.Windows.Forms.ComboBox comBoxVerkn3_Sk3;
        public System.Windows.Forms.ComboBox comBoxKanal1_Sk3;
        public System.Windows.Forms.ComboBox comBoxKanal2_Sk3;
        public System.Windows.Forms.ComboBox comBoxKanal3_Sk3;
        public System.Windows.Forms.ComboBox comBoxInvert1_Sk3;
        public System.Windows.Forms.ComboBox comBoxInvert2_Sk3;
        public System.Windows.Forms.ComboBox comBoxInvert3_Sk3;
        public System.Windows.Forms.Panel pnlSkNr4;
        public System.Windows.Forms.CheckBox cBoxAktivSk4;
        public System.Windows.Forms.TextBox tBoxZielortSk4;
        public System.Windows.Forms.ComboBox comBoxSchaltungsartSk4;
        public System.Windows.Forms.ComboBox comBoxÜberwSk4;
        public System.Windows.Forms.NumericUpDown numUpdownStrAbwSk4;
        public System.Windows.Forms.CheckBox cBoxTimer1_Sk4;
        public System.Windows.Forms.CheckBox cBoxTimer2_Sk4;
        public System.Windows.Forms.ComboBox comBoxGerät1_Sk4;
        public System.Windows.Forms.ComboBox comBoxGerät2_Sk4;
        public System.Windows.Forms.ComboBox comBoxGerät3_Sk4;
        public System.Windows.Forms.ComboBox comBoxVerkn1_Sk4;
        public System.Windows.Forms.ComboBox comBoxVerkn2_Sk4;
        public System.Windows.Forms.ComboBox comBoxVerkn3_Sk4;
        public System.Windows.Forms.ComboBox comBoxKanal1_Sk4;
        public System.Windows.Forms.ComboBox comBoxKanal2_Sk4;
        public System.Windows.Forms.ComboBox comBoxKanal3_Sk4;
        public System.Windows.Forms.ComboBox comBoxInvert1_Sk4;
        public System.Windows.Forms.ComboBox comBoxInvert2_Sk4;
        public System.Windows.Forms.ComboBox comBoxInvert3_Sk4;
        public System.Windows.Forms.TextBox tBoxHtmlLink_Sk1;
        public System.Windows.Forms.TextBox tBoxHtmlLink_Sk2;
        public System.Windows.Forms.TextBox tBoxHtmlLink_Sk3;
        public System.Windows.Forms.TextBox tBoxHtmlLink_Sk4;
    }
}
