/*
 * A diagnostic form that writes program state into text boxes: the keys of the parameter hash
 * table, the parameter order list, configuration lines built by CTest, the raw bytes of a test
 * file as text and hex, and the captions of the main window's MDI children. Each button first sets
 * which text boxes are shown or enabled, then appends to them. Nothing is ever cleared, so
 * clicking a button again adds its output below the earlier text.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using FileCreator.Test;

namespace FileCreator
{
    public class WndParaAnzeige : Form
    {
        //   Deklaration von Fensterelementen: 
        public System.Windows.Forms.TextBox tboxHtPara;
        public System.Windows.Forms.TextBox tboxReihenfolgePara;
        private Button btnHtPara;
        private Button btnFolgePara;
        private TextBox tBoxLine;
        private Button btnInhaltKonfigRam;
        private Button btbFileOpenLines;
        private Button btnContainerWndMain;         // Container vom Main-Window anzeigen

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public WndParaAnzeige()
        {
             InitializeComponent();
        }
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

        // ##################################################################################
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tboxHtPara = new System.Windows.Forms.TextBox();
            this.tboxReihenfolgePara = new System.Windows.Forms.TextBox();
            this.btnHtPara = new System.Windows.Forms.Button();
            this.btnFolgePara = new System.Windows.Forms.Button();
            this.tBoxLine = new System.Windows.Forms.TextBox();
            this.btnInhaltKonfigRam = new System.Windows.Forms.Button();
            this.btbFileOpenLines = new System.Windows.Forms.Button();
            this.btnContainerWndMain = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tboxHtPara
            // 
            this.tboxHtPara.Location = new System.Drawing.Point(12, 22);
            this.tboxHtPara.Multiline = true;
            this.tboxHtPara.Name = "tboxHtPara";
            this.tboxHtPara.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tboxHtPara.Size = new System.Drawing.Size(408, 401);
            this.tboxHtPara.TabIndex = 0;
            // 
            // tboxReihenfolgePara
            // 
            this.tboxReihenfolgePara.Location = new System.Drawing.Point(426, 21);
            this.tboxReihenfolgePara.MaxLength = 32767000;
            this.tboxReihenfolgePara.Multiline = true;
            this.tboxReihenfolgePara.Name = "tboxReihenfolgePara";
            this.tboxReihenfolgePara.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tboxReihenfolgePara.Size = new System.Drawing.Size(428, 401);
            this.tboxReihenfolgePara.TabIndex = 1;
            this.tboxReihenfolgePara.WordWrap = false;
            // 
            // btnHtPara
            // 
            this.btnHtPara.Location = new System.Drawing.Point(140, 429);
            this.btnHtPara.Name = "btnHtPara";
            this.btnHtPara.Size = new System.Drawing.Size(166, 23);
            this.btnHtPara.TabIndex = 2;
            this.btnHtPara.Text = "Parameter aus ht unsortiert";
            this.btnHtPara.UseVisualStyleBackColor = true;
            this.btnHtPara.Click += new System.EventHandler(this.btnHtPara_Click);
            // 
            // btnFolgePara
            // 
            this.btnFolgePara.Location = new System.Drawing.Point(545, 429);
            this.btnFolgePara.Name = "btnFolgePara";
            this.btnFolgePara.Size = new System.Drawing.Size(181, 23);
            this.btnFolgePara.TabIndex = 3;
            this.btnFolgePara.Text = "Parameter Reihenfolge sortiert";
            this.btnFolgePara.UseVisualStyleBackColor = true;
            this.btnFolgePara.Click += new System.EventHandler(this.btnFolgePara_Click);
            // 
            // tBoxLine
            // 
            this.tBoxLine.Enabled = false;
            this.tBoxLine.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tBoxLine.Location = new System.Drawing.Point(11, 21);
            this.tBoxLine.Multiline = true;
            this.tBoxLine.Name = "tBoxLine";
            this.tBoxLine.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBoxLine.Size = new System.Drawing.Size(843, 383);
            this.tBoxLine.TabIndex = 4;
            // 
            // btnInhaltKonfigRam
            // 
            this.btnInhaltKonfigRam.Location = new System.Drawing.Point(322, 431);
            this.btnInhaltKonfigRam.Name = "btnInhaltKonfigRam";
            this.btnInhaltKonfigRam.Size = new System.Drawing.Size(210, 20);
            this.btnInhaltKonfigRam.TabIndex = 5;
            this.btnInhaltKonfigRam.Text = "Inhalt Datenstruktur(RAM) der Konfig";
            this.btnInhaltKonfigRam.UseVisualStyleBackColor = true;
            this.btnInhaltKonfigRam.Click += new System.EventHandler(this.btnInhaltKonfigRam_Click);
            // 
            // btbFileOpenLines
            // 
            this.btbFileOpenLines.Location = new System.Drawing.Point(322, 463);
            this.btbFileOpenLines.Name = "btbFileOpenLines";
            this.btbFileOpenLines.Size = new System.Drawing.Size(210, 23);
            this.btbFileOpenLines.TabIndex = 6;
            this.btbFileOpenLines.Text = "Datei öffnen - Inhalt:  byte[][] Line";
            this.btbFileOpenLines.UseVisualStyleBackColor = true;
            this.btbFileOpenLines.Click += new System.EventHandler(this.btbFileOpenLines_Click);
            // 
            // btnContainerWndMain
            // 
            this.btnContainerWndMain.Location = new System.Drawing.Point(11, 429);
            this.btnContainerWndMain.Name = "btnContainerWndMain";
            this.btnContainerWndMain.Size = new System.Drawing.Size(122, 23);
            this.btnContainerWndMain.TabIndex = 7;
            this.btnContainerWndMain.Text = "Container WndMain";
            this.btnContainerWndMain.UseVisualStyleBackColor = true;
            this.btnContainerWndMain.Click += new System.EventHandler(this.btnContainerWndMain_Click);
            // 
            // WndParaAnzeige
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 496);
            this.Controls.Add(this.btnContainerWndMain);
            this.Controls.Add(this.btbFileOpenLines);
            this.Controls.Add(this.btnInhaltKonfigRam);
            this.Controls.Add(this.tBoxLine);
            this.Controls.Add(this.btnFolgePara);
            this.Controls.Add(this.btnHtPara);
            this.Controls.Add(this.tboxReihenfolgePara);
            this.Controls.Add(this.tboxHtPara);
            this.Name = "WndParaAnzeige";
            this.Text = "WndParaAnzeige";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // ##################################################################################
        /// <summary>
        /// Zeigt alle Parameter aus der Konfigurationsdatei an
        /// Parameter-Hash-Table unsortiert
        /// </summary>
        private void btnHtPara_Click(object sender, EventArgs e)
        {
            // Pre-incremented when written, so numbering starts at 1.
            int iCount = 0;
            tboxHtPara.Enabled = true;
            tboxReihenfolgePara.Enabled = true;
            tBoxLine.Enabled = false;

            // Hash table enumeration follows bucket order, not insertion order, so the keys come
            // out unsorted.
            IDictionaryEnumerator myEnumerator = GlobalVar.cCPS64_Para.htParameter.GetEnumerator();

            for (int i = 0; i < GlobalVar.cCPS64_Para.htParameter.Count; i++)
            {
                // MoveNext guards the read in case the enumerator runs out before Count steps.
                if (myEnumerator.MoveNext())
                    tboxHtPara.AppendText(++iCount + ".   "
                        + ((DictionaryEntry)myEnumerator.Current).Key + Environment.NewLine);
                // Lets the form process pending messages and repaint between appends, so a long
                // list shows progressively.
                Application.DoEvents();
            }
        }

        // ##################################################################################
        /// <summary>
        /// Zeigt alle Parameter aus der Konfigurationsdatei an,
        /// in der Reihenfolge, wie sie in Konfigurationsdatei stehen
        /// </summary>
        private void btnFolgePara_Click(object sender, EventArgs e)
        {
            tboxHtPara.Enabled = true;
            tboxReihenfolgePara.Enabled = true;
            // tBoxLine covers almost the same area as both parameter boxes, so it must be hidden
            // for them to be seen.
            tBoxLine.Hide();

            // Any exception ends the listing silently; lines already appended stay visible.
            try
            {
                for (int i = 0; i < GlobalVar.cCPS64_Para.ReihenfolgePara.Count; i++)
                {
                    // The zero-based index is padded to four digits, e.g. index 7 is written as
                    // "0007".
                    tboxReihenfolgePara.AppendText(String.Format("{0:0000}", i)
                        + ".   " + GlobalVar.cCPS64_Para.ReihenfolgePara[i]
                        + Environment.NewLine);
                    Application.DoEvents();
                }
            }
            catch
            {
            }
        }

        // ##################################################################################
        private void btnInhaltKonfigRam_Click(object sender, EventArgs e)
        {
            tboxHtPara.Enabled = false;
            tboxReihenfolgePara.Enabled = false;
            // tBoxLine was added to Controls before the two parameter boxes, so it lies above them
            // in z-order and covers them without hiding them.
            tBoxLine.Show();
            tBoxLine.Enabled = true;

            tBoxLine.AppendText("--------------------------");
            tBoxLine.AppendText(Environment.NewLine);
            tBoxLine.AppendText(CTest.strGetCPS64HeaderLine());
            tBoxLine.AppendText(Environment.NewLine);
            tBoxLine.AppendText("--------------------------");

            tBoxLine.AppendText(Environment.NewLine);
            tBoxLine.AppendText(CTest.strGetCPS64GerätLine());
            tBoxLine.AppendText(Environment.NewLine);
            tBoxLine.AppendText("--------------------------");

            // Writes places 1 to 16, each followed by its sub-entries 1 to 4, so 16 place lines
            // and 64 sub-entry lines, each closed by a dashed separator.
            for (int iPlatzBase0 = 1; iPlatzBase0 <= 16; iPlatzBase0++)    //max 16 Plätze
            {
                tBoxLine.AppendText(Environment.NewLine);
                tBoxLine.AppendText(CTest.strGetCPS64PlatzLine(iPlatzBase0));
                tBoxLine.AppendText(Environment.NewLine);
                tBoxLine.AppendText("--------------------------");

                for (int iSubEntryBase1 = 1; iSubEntryBase1 <= 4; iSubEntryBase1++)        // Plätze-SubEntry
                {
                    tBoxLine.AppendText(Environment.NewLine);
                    tBoxLine.AppendText(CTest.strGetCPS64SkLine(iPlatzBase0, iSubEntryBase1));
                    tBoxLine.AppendText(Environment.NewLine);
                    tBoxLine.AppendText("--------------------------");
                }
            }

            // LSA3- und LSA8-Zeilen als eigene Plätze anzeigen:
            if (GlobalVar.cCPS64_Konfig != null)
            {
                // First pass over all configuration lines writes only the LSA3 lines, passing each
                // line's index to CTest.
                for (int iLine = 0; iLine < GlobalVar.cCPS64_Konfig.aL.Count; iLine++)
                {
                    if (GlobalVar.cCPS64_Konfig.aL[iLine] is FileHandling.CPS64.CLineLSA3)
                    {
                        tBoxLine.AppendText(Environment.NewLine);
                        tBoxLine.AppendText(CTest.strGetCPS64Lsa3Line(iLine));
                        tBoxLine.AppendText(Environment.NewLine);
                        tBoxLine.AppendText("--------------------------");
                    }
                }
            }
            // Second pass writes the LSA8 lines, so all LSA3 lines appear before all LSA8 lines,
            // whatever their order in aL.
            if (GlobalVar.cCPS64_Konfig != null)
            {
                for (int iLine = 0; iLine < GlobalVar.cCPS64_Konfig.aL.Count; iLine++)
                {
                    if (GlobalVar.cCPS64_Konfig.aL[iLine] is FileHandling.CPS64.CLineLSA8)
                    {
                        tBoxLine.AppendText(Environment.NewLine);
                        tBoxLine.AppendText(CTest.strGetCPS64Lsa8Line(iLine));
                        tBoxLine.AppendText(Environment.NewLine);
                        tBoxLine.AppendText("--------------------------");
                    }
                }
            }
        }

        // ##################################################################################
        private void btbFileOpenLines_Click(object sender, EventArgs e)
        {
            tboxHtPara.Enabled = false;
            tboxHtPara.Hide();
            tboxReihenfolgePara.Enabled = false;
            tboxReihenfolgePara.Hide();
            tBoxLine.Show();
            tBoxLine.Enabled = true;

            // Without loaded lines the view is still switched to tBoxLine, but nothing is
            // appended.
            if (GlobalVar.testDateiLines == null) return;

            // Inhalt: byte[][] Line:
            tBoxLine.AppendText(Environment.NewLine + Environment.NewLine);
            for (int i = 0; i < GlobalVar.testDateiLines.Length; i++)
            {
                // Each line is decoded with Encoding.Default, so the shown characters depend on
                // the platform's default encoding.
                tBoxLine.AppendText(new string(Encoding.Default.GetChars(GlobalVar.testDateiLines[i])));
                tBoxLine.AppendText(Environment.NewLine);
            }

            tBoxLine.AppendText(Environment.NewLine);
            // A row of 114 dashes separates the text part from the hex part.
            tBoxLine.AppendText(Environment.NewLine
                + new string('-', 114)
                + Environment.NewLine);
            tBoxLine.AppendText(Environment.NewLine + Environment.NewLine);

            // Inhalt Lines hexadezimal:
            for (int j = 0; j < GlobalVar.testDateiLines.Length; j++)
            {
                // Each byte is written as two uppercase hex digits and a space, e.g. 10 becomes
                // "0A "; every file line gives one hex row.
                for (int k = 0; k < GlobalVar.testDateiLines[j].Length; k++)
                    tBoxLine.Text += GlobalVar.testDateiLines[j][k].ToString("X2") + " ";
                tBoxLine.Text += Environment.NewLine;
            }
        }

        // ##################################################################################
        private void btnContainerWndMain_Click(object sender, EventArgs e)
        {
            // Both parameter boxes are hidden here, not only disabled, so only tBoxLine remains in
            // that area.
            tboxHtPara.Enabled = false;
            tboxHtPara.Hide();
            tboxReihenfolgePara.Enabled = false;
            tboxReihenfolgePara.Hide();
            tBoxLine.Show();
            tBoxLine.Enabled = true;

            // The header states how many MDI child windows the main window holds at the moment of
            // the click.
            tBoxLine.AppendText(new string('-', 100) + Environment.NewLine
                + Environment.NewLine
                + "MDI-Clients im Container vom Main-Window: " + GlobalVar.WndMain.MdiChildren.Length + Environment.NewLine
                + Environment.NewLine
                + Environment.NewLine
                );

            // MdiChildren returns forms, which are read as Control only to get each caption.
            foreach (Control childWnd in GlobalVar.WndMain.MdiChildren)
            {
                tBoxLine.AppendText("   " + childWnd.Text + Environment.NewLine);
            }
            tBoxLine.AppendText(new string('-', 100) + Environment.NewLine);

        }
        #endregion
    }
}
