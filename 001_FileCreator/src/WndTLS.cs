/*
 * A tool window for one TLS entry, with a destination text box, an active checkbox and an IB1/IB2
 * bus choice. The number panel and the entry panel start disabled in the designer, and neither bus
 * button starts checked. Unlike the SLÜ window, its captions stay as the designer set them. A user
 * close only hides the window, so the same instance and its values survive. Each edit of the
 * destination is checked against the shared destRegex of GlobalVar.WndMain, and the box is
 * coloured to match.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.Text.RegularExpressions;

namespace FileCreator
{
    public class WndTLS : System.Windows.Forms.Form
    {
        private Label label36;
        public GroupBox gBoxIb_1;
        public RadioButton radBtnIb2_1;
        public RadioButton radBtnIb1_1;
        public CheckBox cBoxAktivTLS_1;
        private Label lblZielort;
        public Panel pnlTLS;
        public Panel pnlZahl_1;
        public Panel pnlTLS_1;
        public TextBox tBoxZielort_1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        public WndTLS()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Only a user close is cancelled and turned into Hide, so the form can be shown again.
        /// Other close reasons go through unchanged.
        /// </summary>
        private void WndTLS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }


        /// <summary>
        /// This runs on each edit of tBoxZielort_1. Its MaxLength of 20 limits typed input, and the
        /// regex check covers the content.
        /// </summary>
        private void tBox_TextChanged(object sender, EventArgs e)
        {
            var tBox = ((TextBox)sender);

            Match match = GlobalVar.WndMain.destRegex.Match(tBox.Text);

            String result = "";
            int iSelStart = tBox.SelectionStart;
            bool bFirst = false;
            while (match.Success)
            {
                if (bFirst == true)
                    iSelStart = result.Length;

                // The matches are concatenated in order. NextMatch continues after the previous
                // match, so no character is counted twice.
                result += match.Value;
                match = match.NextMatch();
                bFirst = true;
            }

            try
            {
                // A shorter concatenation means some characters fell outside every match, and the
                // box turns Tomato. For example, a 5-character text whose matches total 4
                // characters is marked. When the lengths are equal the box is White, including for
                // an empty text.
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
            this.pnlTLS = new System.Windows.Forms.Panel();
            this.pnlZahl_1 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.pnlTLS_1 = new System.Windows.Forms.Panel();
            this.tBoxZielort_1 = new System.Windows.Forms.TextBox();
            this.gBoxIb_1 = new System.Windows.Forms.GroupBox();
            this.radBtnIb2_1 = new System.Windows.Forms.RadioButton();
            this.radBtnIb1_1 = new System.Windows.Forms.RadioButton();
            this.cBoxAktivTLS_1 = new System.Windows.Forms.CheckBox();
            this.lblZielort = new System.Windows.Forms.Label();
            this.pnlTLS.SuspendLayout();
            this.pnlZahl_1.SuspendLayout();
            this.pnlTLS_1.SuspendLayout();
            this.gBoxIb_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTLS
            // 
            this.pnlTLS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTLS.Controls.Add(this.pnlZahl_1);
            this.pnlTLS.Controls.Add(this.pnlTLS_1);
            this.pnlTLS.Location = new System.Drawing.Point(12, 12);
            this.pnlTLS.Name = "pnlTLS";
            this.pnlTLS.Size = new System.Drawing.Size(322, 111);
            this.pnlTLS.TabIndex = 1;
            // 
            // pnlZahl_1
            // 
            this.pnlZahl_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZahl_1.Controls.Add(this.label36);
            this.pnlZahl_1.Enabled = false;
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
            // pnlTLS_1
            // 
            this.pnlTLS_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTLS_1.Controls.Add(this.tBoxZielort_1);
            this.pnlTLS_1.Controls.Add(this.gBoxIb_1);
            this.pnlTLS_1.Controls.Add(this.cBoxAktivTLS_1);
            this.pnlTLS_1.Controls.Add(this.lblZielort);
            this.pnlTLS_1.Enabled = false;
            this.pnlTLS_1.Location = new System.Drawing.Point(40, 10);
            this.pnlTLS_1.Name = "pnlTLS_1";
            this.pnlTLS_1.Size = new System.Drawing.Size(267, 89);
            this.pnlTLS_1.TabIndex = 134;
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
            this.radBtnIb1_1.TabStop = true;
            this.radBtnIb1_1.Text = "IB1";
            this.radBtnIb1_1.UseVisualStyleBackColor = true;
            // 
            // cBoxAktivTLS_1
            // 
            this.cBoxAktivTLS_1.AutoSize = true;
            this.cBoxAktivTLS_1.Checked = true;
            this.cBoxAktivTLS_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBoxAktivTLS_1.Location = new System.Drawing.Point(33, 54);
            this.cBoxAktivTLS_1.Name = "cBoxAktivTLS_1";
            this.cBoxAktivTLS_1.Size = new System.Drawing.Size(49, 17);
            this.cBoxAktivTLS_1.TabIndex = 107;
            this.cBoxAktivTLS_1.Text = "aktiv";
            this.cBoxAktivTLS_1.UseVisualStyleBackColor = true;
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
            // WndTLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(348, 137);
            this.Controls.Add(this.pnlTLS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WndTLS";
            this.ShowIcon = false;
            this.Text = "   TLS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndTLS_FormClosing);
            this.pnlTLS.ResumeLayout(false);
            this.pnlZahl_1.ResumeLayout(false);
            this.pnlZahl_1.PerformLayout();
            this.pnlTLS_1.ResumeLayout(false);
            this.pnlTLS_1.PerformLayout();
            this.gBoxIb_1.ResumeLayout(false);
            this.gBoxIb_1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
    // -----------------------------------------------------------------------------------------
}
