using System;
using System.Drawing;
using System.Windows.Forms;

namespace FileCreator
{
    public partial class WndPlatzAndSkCLS : Form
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
            this.SuspendLayout();
            // 
            // pnlSkNr1 - pnlSkNr4
            // 
            ErzeugeStromkreis(1, out this.pnlSkNr1, out this.lblStromkreis1, out this.cBoxAktivSk1, out this.lblZielortSk1, out this.tBoxZielortSk1,
                out this.btnImportAdr_Sk1, out this.btnLeuchtenAktivieren_Sk1, out this.btnLeuchtenDeaktivieren_Sk1);
            ErzeugeStromkreis(2, out this.pnlSkNr2, out this.lblStromkreis2, out this.cBoxAktivSk2, out this.lblZielortSk2, out this.tBoxZielortSk2,
                out this.btnImportAdr_Sk2, out this.btnLeuchtenAktivieren_Sk2, out this.btnLeuchtenDeaktivieren_Sk2);
            ErzeugeStromkreis(3, out this.pnlSkNr3, out this.lblStromkreis3, out this.cBoxAktivSk3, out this.lblZielortSk3, out this.tBoxZielortSk3,
                out this.btnImportAdr_Sk3, out this.btnLeuchtenAktivieren_Sk3, out this.btnLeuchtenDeaktivieren_Sk3);
            ErzeugeStromkreis(4, out this.pnlSkNr4, out this.lblStromkreis4, out this.cBoxAktivSk4, out this.lblZielortSk4, out this.tBoxZielortSk4,
                out this.btnImportAdr_Sk4, out this.btnLeuchtenAktivieren_Sk4, out this.btnLeuchtenDeaktivieren_Sk4);
            // 
            // WndPlatzAndSkCLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(689, 390);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(705, 428);
            this.MinimumSize = new System.Drawing.Size(705, 428);
            this.Name = "WndPlatzAndSkCLS";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CLS Stromkreise";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndPlatzAndSk_FormClosing);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Panel eines Stromkreises mit Kopfzeile und den Leuchten 1 - 20 (chkBox_Sk_L, Button mit Text L; Namen setzt initControlNames)
        /// </summary>
        private void ErzeugeStromkreis(int SkNr, out Panel pnlSkNr, out Label lblStromkreis, out CheckBox cBoxAktivSk, out Label lblZielortSk, out TextBox tBoxZielortSk,
            out Button btnImportAdr_Sk, out Button btnLeuchtenAktivieren_Sk, out Button btnLeuchtenDeaktivieren_Sk)
        {
            pnlSkNr = NeuesControl<Panel>(this, "pnlSkNr" + SkNr.ToString(), 18, 19 + 89 * (SkNr - 1), 657, 90);
            pnlSkNr.BackColor = System.Drawing.SystemColors.Control;
            pnlSkNr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlSkNr.TabIndex = 10 * SkNr;
            pnlSkNr.TabStop = true;

            lblStromkreis = NeuesControl<Label>(pnlSkNr, "lblStromkreis" + SkNr.ToString(), 7, 7, 78, 17, "Stromkreis " + SkNr.ToString());
            lblStromkreis.AutoSize = true;
            lblStromkreis.BackColor = System.Drawing.SystemColors.ControlLight;
            lblStromkreis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStromkreis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblStromkreis.ForeColor = System.Drawing.Color.Red;
            cBoxAktivSk = NeuesControl<CheckBox>(pnlSkNr, "cBoxAktivSk" + SkNr.ToString(), 157, 9, 60, 17, "aktiv");
            cBoxAktivSk.UseVisualStyleBackColor = true;
            lblZielortSk = NeuesControl<Label>(pnlSkNr, "lblZielortSk" + SkNr.ToString(), 265, 10, 60, 13, "Zielort");
            lblZielortSk.AutoSize = true;
            tBoxZielortSk = NeuesControl<TextBox>(pnlSkNr, "tBoxZielortSk" + SkNr.ToString(), 329, 6, 207, 20);
            tBoxZielortSk.MaxLength = 20;
            tBoxZielortSk.TextChanged += new System.EventHandler(this.tBox_TextChanged);

            btnImportAdr_Sk = NeuesControl<Button>(pnlSkNr, "btnImportAdr_Sk" + SkNr.ToString(), 606, 6, 40, 23, "Import");
            btnImportAdr_Sk.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnImportAdr_Sk.Click += new System.EventHandler(this.btnImportAdr_Sk_Click);
            btnLeuchtenAktivieren_Sk = NeuesControl<Button>(pnlSkNr, "btnLeuchtenAktivieren_Sk" + SkNr.ToString(), 606, 32, 40, 23, "On");
            btnLeuchtenAktivieren_Sk.Click += new System.EventHandler(this.btnLeuchtenAktivieren_Sk_Click);
            btnLeuchtenDeaktivieren_Sk = NeuesControl<Button>(pnlSkNr, "btnLeuchtenDeaktivieren_Sk" + SkNr.ToString(), 606, 58, 40, 23, "Off");
            btnLeuchtenDeaktivieren_Sk.Click += new System.EventHandler(this.btnLeuchtenDeaktivieren_Sk_Click);

            for (int L = 1; L <= 20; L++)
            {
                NeuesControl<CheckBox>(pnlSkNr, "chkBox_" + SkNr.ToString() + "_" + L.ToString(), 20 + 29 * (L - 1), 41, 15, 14).TabIndex = 1000 + L;
                Button btn = NeuesControl<Button>(pnlSkNr, "btn_" + SkNr.ToString() + "_" + L.ToString(), 12 + 29 * (L - 1), 61, 30, 20, L.ToString());
                btn.Enabled = false;
                btn.TabIndex = 2000 + L;
            }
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

        public System.Windows.Forms.Panel pnlSkNr1;
        private System.Windows.Forms.Label lblStromkreis1;
        public System.Windows.Forms.CheckBox cBoxAktivSk1;
        private System.Windows.Forms.Label lblZielortSk1;
        public System.Windows.Forms.TextBox tBoxZielortSk1;
        private System.Windows.Forms.Button btnImportAdr_Sk1;
        private System.Windows.Forms.Button btnLeuchtenAktivieren_Sk1;
        private System.Windows.Forms.Button btnLeuchtenDeaktivieren_Sk1;
        public System.Windows.Forms.Panel pnlSkNr2;
        private System.Windows.Forms.Label lblStromkreis2;
        public System.Windows.Forms.CheckBox cBoxAktivSk2;
        private System.Windows.Forms.Label lblZielortSk2;
        public System.Windows.Forms.TextBox tBoxZielortSk2;
        private System.Windows.Forms.Button btnImportAdr_Sk2;
        private System.Windows.Forms.Button btnLeuchtenAktivieren_Sk2;
        private System.Windows.Forms.Button btnLeuchtenDeaktivieren_Sk2;
        public System.Windows.Forms.Panel pnlSkNr3;
        private System.Windows.Forms.Label lblStromkreis3;
        public System.Windows.Forms.CheckBox cBoxAktivSk3;
        private System.Windows.Forms.Label lblZielortSk3;
        public System.Windows.Forms.TextBox tBoxZielortSk3;
        private System.Windows.Forms.Button btnImportAdr_Sk3;
        private System.Windows.Forms.Button btnLeuchtenAktivieren_Sk3;
        private System.Windows.Forms.Button btnLeuchtenDeaktivieren_Sk3;
        public System.Windows.Forms.Panel pnlSkNr4;
        private System.Windows.Forms.Label lblStromkreis4;
        public System.Windows.Forms.CheckBox cBoxAktivSk4;
        private System.Windows.Forms.Label lblZielortSk4;
        public System.Windows.Forms.TextBox tBoxZielortSk4;
        private System.Windows.Forms.Button btnImportAdr_Sk4;
        private System.Windows.Forms.Button btnLeuchtenAktivieren_Sk4;
        private System.Windows.Forms.Button btnLeuchtenDeaktivieren_Sk4;
    }
}
