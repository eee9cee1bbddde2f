/*
 * A form whose public labels only carry German interface texts, such as file dialog titles, the
 * plant dialog title, the save question, Yes/No/Ok/Cancel captions and the restart and
 * language-change prompts; other code can read a text from its label, and the label layout only
 * matters in the designer.
 */
using System.Windows.Forms;
using System.Drawing;

namespace FileCreator
{
    public class WndLngTexteRT : Form
    {
        //     Deklaration von Fensterelementen - fürs Resource-File:
        public Label lblFileSaveDlgTitle;
        public Label lblFileOpenDlgTitle;

        public Label lblDlgGerätetypTitel;

        public Label lblWndDateiLaden;

        public Label lblMsgBoxSaveParaTitel;
        public Label lblMsgBoxSaveParaQuestion;

        public Label lblButtonNo;
        public Label lblButtonYes;
        public Label lblButtonOk;

        public Label lblDlgNeustart;
        public Label lblÄnderungSprache;
        public Label lblBtnAbbruch;
        public Label lblDlgNeustartWeiter;

        public Label lblDlgGerätetypDateiÖffnen;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public WndLngTexteRT()
        {
            // Creates every label and sets its Text; until this has run, the public label fields
            // are still null.
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // Form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Intialization of WndLngTexte - Windows Form Designer generated code

        // ##################################################################################
        //                      Windows-Form Initialisierung
        // ##################################################################################
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFileOpenDlgTitle = new System.Windows.Forms.Label();
            this.lblFileSaveDlgTitle = new System.Windows.Forms.Label();
            this.lblButtonYes = new System.Windows.Forms.Label();
            this.lblDlgGerätetypTitel = new System.Windows.Forms.Label();
            this.lblWndDateiLaden = new System.Windows.Forms.Label();
            this.lblMsgBoxSaveParaTitel = new System.Windows.Forms.Label();
            this.lblMsgBoxSaveParaQuestion = new System.Windows.Forms.Label();
            this.lblButtonNo = new System.Windows.Forms.Label();
            this.lblButtonOk = new System.Windows.Forms.Label();
            this.lblDlgNeustart = new System.Windows.Forms.Label();
            this.lblÄnderungSprache = new System.Windows.Forms.Label();
            this.lblBtnAbbruch = new System.Windows.Forms.Label();
            this.lblDlgNeustartWeiter = new System.Windows.Forms.Label();
            this.lblDlgGerätetypDateiÖffnen = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblFileOpenDlgTitle
            // 
            this.lblFileOpenDlgTitle.AutoSize = true;
            this.lblFileOpenDlgTitle.Location = new System.Drawing.Point(12, 9);
            this.lblFileOpenDlgTitle.Name = "lblFileOpenDlgTitle";
            this.lblFileOpenDlgTitle.Size = new System.Drawing.Size(39, 13);
            this.lblFileOpenDlgTitle.TabIndex = 0;
            this.lblFileOpenDlgTitle.Text = "Öffnen";
            // 
            // lblFileSaveDlgTitle
            // 
            this.lblFileSaveDlgTitle.AutoSize = true;
            this.lblFileSaveDlgTitle.Location = new System.Drawing.Point(12, 36);
            this.lblFileSaveDlgTitle.Name = "lblFileSaveDlgTitle";
            this.lblFileSaveDlgTitle.Size = new System.Drawing.Size(82, 13);
            this.lblFileSaveDlgTitle.TabIndex = 1;
            this.lblFileSaveDlgTitle.Text = "Speichern unter";
            // 
            // lblButtonYes
            // 
            this.lblButtonYes.AutoSize = true;
            this.lblButtonYes.Location = new System.Drawing.Point(12, 213);
            this.lblButtonYes.Name = "lblButtonYes";
            this.lblButtonYes.Size = new System.Drawing.Size(18, 13);
            this.lblButtonYes.TabIndex = 2;
            this.lblButtonYes.Text = "Ja";
            // 
            // lblDlgGerätetypTitel
            // 
            this.lblDlgGerätetypTitel.AutoSize = true;
            this.lblDlgGerätetypTitel.Location = new System.Drawing.Point(16, 70);
            this.lblDlgGerätetypTitel.Name = "lblDlgGerätetypTitel";
            this.lblDlgGerätetypTitel.Size = new System.Drawing.Size(40, 13);
            this.lblDlgGerätetypTitel.TabIndex = 3;
            this.lblDlgGerätetypTitel.Text = "Anlage";
            // 
            // lblWndDateiLaden
            // 
            this.lblWndDateiLaden.AutoSize = true;
            this.lblWndDateiLaden.Location = new System.Drawing.Point(16, 117);
            this.lblWndDateiLaden.Name = "lblWndDateiLaden";
            this.lblWndDateiLaden.Size = new System.Drawing.Size(59, 13);
            this.lblWndDateiLaden.TabIndex = 4;
            this.lblWndDateiLaden.Text = "Lade Datei";
            // 
            // lblMsgBoxSaveParaTitel
            // 
            this.lblMsgBoxSaveParaTitel.AutoSize = true;
            this.lblMsgBoxSaveParaTitel.Location = new System.Drawing.Point(16, 148);
            this.lblMsgBoxSaveParaTitel.Name = "lblMsgBoxSaveParaTitel";
            this.lblMsgBoxSaveParaTitel.Size = new System.Drawing.Size(187, 13);
            this.lblMsgBoxSaveParaTitel.TabIndex = 5;
            this.lblMsgBoxSaveParaTitel.Text = "     SYVIVO  Anlagen-Konfiguration     ";
            // 
            // lblMsgBoxSaveParaQuestion
            // 
            this.lblMsgBoxSaveParaQuestion.AutoSize = true;
            this.lblMsgBoxSaveParaQuestion.Location = new System.Drawing.Point(16, 173);
            this.lblMsgBoxSaveParaQuestion.Name = "lblMsgBoxSaveParaQuestion";
            this.lblMsgBoxSaveParaQuestion.Size = new System.Drawing.Size(143, 13);
            this.lblMsgBoxSaveParaQuestion.TabIndex = 6;
            this.lblMsgBoxSaveParaQuestion.Text = "     Parameter abspeichern?  ";
            // 
            // lblButtonNo
            // 
            this.lblButtonNo.AutoSize = true;
            this.lblButtonNo.Location = new System.Drawing.Point(12, 244);
            this.lblButtonNo.Name = "lblButtonNo";
            this.lblButtonNo.Size = new System.Drawing.Size(29, 13);
            this.lblButtonNo.TabIndex = 7;
            this.lblButtonNo.Text = "Nein";
            // 
            // lblButtonOk
            // 
            this.lblButtonOk.AutoSize = true;
            this.lblButtonOk.Location = new System.Drawing.Point(12, 274);
            this.lblButtonOk.Name = "lblButtonOk";
            this.lblButtonOk.Size = new System.Drawing.Size(21, 13);
            this.lblButtonOk.TabIndex = 8;
            this.lblButtonOk.Text = "Ok";
            // 
            // lblDlgNeustart
            // 
            this.lblDlgNeustart.AutoSize = true;
            this.lblDlgNeustart.Location = new System.Drawing.Point(16, 325);
            this.lblDlgNeustart.Name = "lblDlgNeustart";
            this.lblDlgNeustart.Size = new System.Drawing.Size(153, 13);
            this.lblDlgNeustart.TabIndex = 9;
            this.lblDlgNeustart.Text = "      Neustart erforderlich,          ";
            // 
            // lblÄnderungSprache
            // 
            this.lblÄnderungSprache.AutoSize = true;
            this.lblÄnderungSprache.Location = new System.Drawing.Point(12, 378);
            this.lblÄnderungSprache.Name = "lblÄnderungSprache";
            this.lblÄnderungSprache.Size = new System.Drawing.Size(203, 13);
            this.lblÄnderungSprache.TabIndex = 10;
            this.lblÄnderungSprache.Text = "        Änderung der Spracheinstellung       ";
            // 
            // lblBtnAbbruch
            // 
            this.lblBtnAbbruch.AutoSize = true;
            this.lblBtnAbbruch.Location = new System.Drawing.Point(16, 299);
            this.lblBtnAbbruch.Name = "lblBtnAbbruch";
            this.lblBtnAbbruch.Size = new System.Drawing.Size(59, 13);
            this.lblBtnAbbruch.TabIndex = 11;
            this.lblBtnAbbruch.Text = "Abbrechen";
            // 
            // lblDlgNeustartWeiter
            // 
            this.lblDlgNeustartWeiter.AutoSize = true;
            this.lblDlgNeustartWeiter.Location = new System.Drawing.Point(35, 350);
            this.lblDlgNeustartWeiter.Name = "lblDlgNeustartWeiter";
            this.lblDlgNeustartWeiter.Size = new System.Drawing.Size(62, 13);
            this.lblDlgNeustartWeiter.TabIndex = 12;
            this.lblDlgNeustartWeiter.Text = "      Weiter?";
            // 
            // lblDlgGerätetypDateiÖffnen
            // 
            this.lblDlgGerätetypDateiÖffnen.AutoSize = true;
            this.lblDlgGerätetypDateiÖffnen.Location = new System.Drawing.Point(16, 94);
            this.lblDlgGerätetypDateiÖffnen.Name = "lblDlgGerätetypDateiÖffnen";
            this.lblDlgGerätetypDateiÖffnen.Size = new System.Drawing.Size(65, 13);
            this.lblDlgGerätetypDateiÖffnen.TabIndex = 13;
            this.lblDlgGerätetypDateiÖffnen.Text = "Datei öffnen";
            // 
            // WndLngTexteRT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(239, 458);
            this.Controls.Add(this.lblDlgGerätetypDateiÖffnen);
            this.Controls.Add(this.lblDlgNeustartWeiter);
            this.Controls.Add(this.lblBtnAbbruch);
            this.Controls.Add(this.lblÄnderungSprache);
            this.Controls.Add(this.lblDlgNeustart);
            this.Controls.Add(this.lblButtonOk);
            this.Controls.Add(this.lblButtonNo);
            this.Controls.Add(this.lblMsgBoxSaveParaQuestion);
            this.Controls.Add(this.lblMsgBoxSaveParaTitel);
            this.Controls.Add(this.lblWndDateiLaden);
            this.Controls.Add(this.lblDlgGerätetypTitel);
            this.Controls.Add(this.lblButtonYes);
            this.Controls.Add(this.lblFileSaveDlgTitle);
            this.Controls.Add(this.lblFileOpenDlgTitle);
            this.Name = "WndLngTexteRT";
            this.Text = "WndLngTexteRT";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
