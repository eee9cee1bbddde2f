/*
 * A tool window for one SLÜ entry, with a destination text box, an active checkbox and an IB1/IB2
 * bus choice. The bus group starts disabled and IB2 starts checked. Its labels are localized from
 * CTexte by GlobalVar.Sprache, once at construction and again on changeLanguage. A user close only
 * hides the window, so the same instance keeps its values. Each edit of the destination is checked
 * against the shared destRegex of GlobalVar.WndMain, and the box is coloured to show whether it
 * fits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Text.RegularExpressions;
using FileCreator.Sprache;

namespace FileCreator
{
    public class WndSLÜ : System.Windows.Forms.Form
    {
        public Panel pnlSLÜ;
        public Panel pnlZahl_1;
        private Label label36;
        public Panel pnlSLÜ_1;
        public TextBox tBoxZielort_1;
        public GroupBox gBoxIb_1;
        public RadioButton radBtnIb2_1;
        public RadioButton radBtnIb1_1;
        public CheckBox cBoxAktivSLÜ_1;
        private Label lblZielort;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public WndSLÜ()
        {
            // InitLanguage writes to labels that exist only after InitializeComponent, so the
            // order matters.
            InitializeComponent();
            InitLanguage();
        }


        /// <summary>
        /// Call this after GlobalVar.Sprache changes; it reapplies the three localized captions.
        /// </summary>
        public void changeLanguage()
        {
            InitLanguage();
        }

        void InitLanguage()
        {
            lblZielort.Text = CTexte.Dict_Zielort[GlobalVar.Sprache];
            cBoxAktivSLÜ_1.Text = CTexte.Dict_Aktiv[GlobalVar.Sprache];
            gBoxIb_1.Text = CTexte.Dict_Bus_Verbindung[GlobalVar.Sprache];
        }


        private void WndSk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user is cancelled and turned into Hide. Other reasons,
            // such as the application shutting down, close the form normally.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }


        /// <summary>
        /// Shared TextChanged handler for the destination box.
        /// </summary>
        private void tBox_TextChanged(object sender, EventArgs e)
        {
            var tBox = ((TextBox)sender);

            Match match = GlobalVar.WndMain.destRegex.Match(tBox.Text);

            String result = "";
            int iSelStart = tBox.SelectionStart;
            bool bFirst = false;
            // NextMatch returns non-overlapping matches in order, and result concatenates all of
            // them.
            while (match.Success)
            {
                if (bFirst == true)
                    iSelStart = result.Length;

                result += match.Value;
                match = match.NextMatch();
                bFirst = true;
            }

            try
            {
                // Equal lengths mean the non-overlapping matches together cover every character.
                // For example, if the pattern matched only letters, "Ab#c" gives matches "Ab" and
                // "c", so the lengths are 3 against 4 and the box turns Tomato. An empty text
                // gives 0 against 0 and stays White.
                if (result.Length != tBox.Text.Length)
                    tBox.BackColor = System.Drawing.Color.Tomato;
                else
                    tBox.BackColor = System.Drawing.Color.White;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }




        // ----------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region VS-Generated-Code
        // -----------------------------------------------------------------------------------------
        // -----------------------------------------------------------------------------------------
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSLÜ = new System.Windows.Forms.Panel();
            this.pnlZahl_1 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.pnlSLÜ_1 = new System.Windows.Forms.Panel();
            this.tBoxZielort_1 = new System.Windows.Forms.TextBox();
            this.gBoxIb_1 = new System.Windows.Forms.GroupBox();
            this.radBtnIb2_1 = new System.Windows.Forms.RadioButton();
            this.radBtnIb1_1 = new System.Windows.Forms.RadioButton();
            this.cBoxAktivSLÜ_1 = new System.Windows.Forms.CheckBox();
            this.lblZielort = new System.Windows.Forms.Label();
            this.pnlSLÜ.SuspendLayout();
            this.pnlZahl_1.SuspendLayout();
            this.pnlSLÜ_1.SuspendLayout();
            this.gBoxIb_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSLÜ
            // 
            this.pnlSLÜ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSLÜ.Controls.Add(this.pnlZahl_1);
            this.pnlSLÜ.Controls.Add(this.pnlSLÜ_1);
            this.pnlSLÜ.Location = new System.Drawing.Point(12, 12);
            this.pnlSLÜ.Name = "pnlSLÜ";
            this.pnlSLÜ.Size = new System.Drawing.Size(322, 111);
            this.pnlSLÜ.TabIndex = 2;
            // 
            // pnlZahl_1
            // 
            this.pnlZahl_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZahl_1.Controls.Add(this.label36);
            this.pnlZahl_1.Location = new System.Drawing.Point(12, 10);
            this.pnlZahl_1.Name = "pnlZahl_1";
            this.pnlZahl_1.Size = new System.Drawing.Size(26, 89);
            this.pnlZahl_1.TabIndex = 144;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.DarkOrange;
            this.label36.Location = new System.Drawing.Point(4, 32);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 18);
            this.label36.TabIndex = 0;
            this.label36.Text = "1";
            // 
            // pnlSLÜ_1
            // 
            this.pnlSLÜ_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSLÜ_1.Controls.Add(this.tBoxZielort_1);
            this.pnlSLÜ_1.Controls.Add(this.gBoxIb_1);
            this.pnlSLÜ_1.Controls.Add(this.cBoxAktivSLÜ_1);
            this.pnlSLÜ_1.Controls.Add(this.lblZielort);
            this.pnlSLÜ_1.Location = new System.Drawing.Point(40, 10);
            this.pnlSLÜ_1.Name = "pnlSLÜ_1";
            this.pnlSLÜ_1.Size = new System.Drawing.Size(267, 89);
            this.pnlSLÜ_1.TabIndex = 134;
            // 
            // tBoxZielort_1
            // 
            this.tBoxZielort_1.Location = new System.Drawing.Point(50, 9);
            this.tBoxZielort_1.MaxLength = 20;
            this.tBoxZielort_1.Name = "tBoxZielort_1";
            this.tBoxZielort_1.Size = new System.Drawing.Size(200, 20);
            this.tBoxZielort_1.TabIndex = 108;
            this.tBoxZielort_1.TextChanged += tBox_TextChanged;
            // 
            // gBoxIb_1
            // 
            this.gBoxIb_1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gBoxIb_1.Controls.Add(this.radBtnIb2_1);
            this.gBoxIb_1.Controls.Add(this.radBtnIb1_1);
            this.gBoxIb_1.Enabled = false;
            this.gBoxIb_1.Location = new System.Drawing.Point(107, 34);
            this.gBoxIb_1.Name = "gBoxIb_1";
            this.gBoxIb_1.Size = new System.Drawing.Size(143, 45);
            this.gBoxIb_1.TabIndex = 104;
            this.gBoxIb_1.TabStop = false;
            this.gBoxIb_1.Text = "Bus-Anbindung";
            // 
            // radBtnIb2_1
            // 
            this.radBtnIb2_1.AutoSize = true;
            this.radBtnIb2_1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radBtnIb2_1.Checked = true;
            this.radBtnIb2_1.Location = new System.Drawing.Point(83, 19);
            this.radBtnIb2_1.Name = "radBtnIb2_1";
            this.radBtnIb2_1.Size = new System.Drawing.Size(41, 17);
            this.radBtnIb2_1.TabIndex = 1;
            this.radBtnIb2_1.TabStop = true;
            this.radBtnIb2_1.Text = "IB2";
            this.radBtnIb2_1.UseVisualStyleBackColor = false;
            // 
            // radBtnIb1_1
            // 
            this.radBtnIb1_1.AutoSize = true;
            this.radBtnIb1_1.Location = new System.Drawing.Point(22, 19);
            this.radBtnIb1_1.Name = "radBtnIb1_1";
            this.radBtnIb1_1.Size = new System.Drawing.Size(41, 17);
            this.radBtnIb1_1.TabIndex = 0;
            this.radBtnIb1_1.Text = "IB1";
            this.radBtnIb1_1.UseVisualStyleBackColor = true;
            // 
            // cBoxAktivSLÜ_1
            // 
            this.cBoxAktivSLÜ_1.AutoSize = true;
            this.cBoxAktivSLÜ_1.Checked = true;
            this.cBoxAktivSLÜ_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBoxAktivSLÜ_1.Location = new System.Drawing.Point(33, 54);
            this.cBoxAktivSLÜ_1.Name = "cBoxAktivSLÜ_1";
            this.cBoxAktivSLÜ_1.Size = new System.Drawing.Size(49, 17);
            this.cBoxAktivSLÜ_1.TabIndex = 107;
            this.cBoxAktivSLÜ_1.Text = "aktiv";
            this.cBoxAktivSLÜ_1.UseVisualStyleBackColor = true;
            // 
            // lblZielort
            // 
            this.lblZielort.AutoSize = true;
            this.lblZielort.Location = new System.Drawing.Point(8, 12);
            this.lblZielort.Name = "lblZielort";
            this.lblZielort.Size = new System.Drawing.Size(36, 13);
            this.lblZielort.TabIndex = 106;
            this.lblZielort.Text = "Zielort";
            // 
            // WndSLÜ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(347, 138);
            this.Controls.Add(this.pnlSLÜ);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WndSLÜ";
            this.ShowIcon = false;
            this.Text = "   SLÜ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndSk_FormClosing);
            this.pnlSLÜ.ResumeLayout(false);
            this.pnlZahl_1.ResumeLayout(false);
            this.pnlZahl_1.PerformLayout();
            this.pnlSLÜ_1.ResumeLayout(false);
            this.pnlSLÜ_1.PerformLayout();
            this.gBoxIb_1.ResumeLayout(false);
            this.gBoxIb_1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
    // -----------------------------------------------------------------------------------------
}
