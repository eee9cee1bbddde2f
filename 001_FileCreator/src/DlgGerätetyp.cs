/*
 * A fixed, centred, topmost dialog for choosing a plant type with radio buttons. Its captions come
 * from the shared language label controls in GlobalVar. The constructor builds the designer
 * layout, applies the captions, sets the cancel button and the file-open option from its two
 * flags, and preselects the button for GlobalVar.eAktuellerAnlagentyp. OK and Abbruch close the
 * dialog with DialogResult.OK or Cancel through their designer settings. The type radio buttons
 * are public fields, so they can be read from outside.
 */
using System.Windows.Forms;
using System.Drawing;

namespace FileCreator
{
    public class DlgGerätetyp : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox gboxAnlTyp;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnAbbruch;
        public System.Windows.Forms.RadioButton rbtnCLS;
        public System.Windows.Forms.RadioButton rbtnCPS220_48_1;
        public System.Windows.Forms.RadioButton rbtnCPS220_64;
        public System.Windows.Forms.RadioButton rbtnBNS;
        public RadioButton rbtnDateiOpen;
        private RadioButton radBtnKeineAnlageSelektiert;
        private Label label1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// bBtnAbbruch shows and enables the cancel button. bRadBtnDateiÖffnen enables the
        /// file-open radio button, which starts disabled in the designer.
        /// </summary>
        public DlgGerätetyp(bool bBtnAbbruch, bool bRadBtnDateiÖffnen)
        {
            // This must run first, because every control field used below stays null until
            // InitializeComponent creates it.
            InitializeComponent();
            // These assignments replace the designer's fixed German captions with the current
            // language texts.
            Text = GlobalVar.ctrlLngTextCPS64.lblDlgGerätetypTitel.Text;
            btnOk.Text = GlobalVar.ctrlLngTextCPS64.lblButtonOk.Text;
            btnAbbruch.Text = GlobalVar.ctrlLngTextCPS64.lblBtnAbbruch.Text;
            rbtnDateiOpen.Text = GlobalVar.ctrlLngTextCPS64.lblDlgGerätetypDateiÖffnen.Text;
            // The designer sets ControlBox to false, so with Abbruch hidden the dialog offers only
            // OK to close it.
            if (bBtnAbbruch)
            {
                btnAbbruch.Show();
                btnAbbruch.Enabled = true;
            }
            else
            {
                btnAbbruch.Hide();
                btnAbbruch.Enabled = false;
            }
            if (bRadBtnDateiÖffnen)
            {
                rbtnDateiOpen.Enabled = true;
            }
            else
            {
                rbtnDateiOpen.Enabled = false;
            }

            // Only CLS, BNS and CPS220_48_1 are mapped. Any other value leaves the designer
            // default, CPS 220/64, checked. Checking one button in the group clears the others.
            switch (GlobalVar.eAktuellerAnlagentyp)
            {
                case eAnlage.CLS:
                    rbtnCLS.Checked = true;
                    break;
                case eAnlage.BNS:
                    rbtnBNS.Checked = true;
                    break;
                case eAnlage.CPS220_48_1:
                    rbtnCPS220_48_1.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.gboxAnlTyp = new System.Windows.Forms.GroupBox();
            this.radBtnKeineAnlageSelektiert = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnDateiOpen = new System.Windows.Forms.RadioButton();
            this.rbtnBNS = new System.Windows.Forms.RadioButton();
            this.rbtnCLS = new System.Windows.Forms.RadioButton();
            this.rbtnCPS220_48_1 = new System.Windows.Forms.RadioButton();
            this.rbtnCPS220_64 = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAbbruch = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.gboxAnlTyp.SuspendLayout();
            this.SuspendLayout();
            // 
            // gboxAnlTyp
            // 
            this.gboxAnlTyp.Controls.Add(this.radBtnKeineAnlageSelektiert);
            this.gboxAnlTyp.Controls.Add(this.groupBox1);
            this.gboxAnlTyp.Controls.Add(this.rbtnDateiOpen);
            this.gboxAnlTyp.Controls.Add(this.rbtnBNS);
            this.gboxAnlTyp.Controls.Add(this.rbtnCLS);
            this.gboxAnlTyp.Controls.Add(this.rbtnCPS220_48_1);
            this.gboxAnlTyp.Controls.Add(this.rbtnCPS220_64);
            this.gboxAnlTyp.Location = new System.Drawing.Point(12, 12);
            this.gboxAnlTyp.Name = "gboxAnlTyp";
            this.gboxAnlTyp.Size = new System.Drawing.Size(226, 150);
            this.gboxAnlTyp.TabIndex = 10;
            this.gboxAnlTyp.TabStop = false;
            this.gboxAnlTyp.Text = "Typ";
            // 
            // radBtnKeineAnlageSelektiert
            // 
            this.radBtnKeineAnlageSelektiert.AutoSize = true;
            this.radBtnKeineAnlageSelektiert.Enabled = false;
            this.radBtnKeineAnlageSelektiert.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radBtnKeineAnlageSelektiert.Location = new System.Drawing.Point(5, 103);
            this.radBtnKeineAnlageSelektiert.Name = "radBtnKeineAnlageSelektiert";
            this.radBtnKeineAnlageSelektiert.Size = new System.Drawing.Size(63, 40);
            this.radBtnKeineAnlageSelektiert.TabIndex = 13;
            this.radBtnKeineAnlageSelektiert.TabStop = true;
            this.radBtnKeineAnlageSelektiert.Text = "Keine \r\nAnlage\r\nselektiert ";
            this.radBtnKeineAnlageSelektiert.UseVisualStyleBackColor = true;
            this.radBtnKeineAnlageSelektiert.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(8, 97);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 3);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // rbtnDateiOpen
            // 
            this.rbtnDateiOpen.AutoSize = true;
            this.rbtnDateiOpen.Enabled = false;
            this.rbtnDateiOpen.Location = new System.Drawing.Point(79, 116);
            this.rbtnDateiOpen.Name = "rbtnDateiOpen";
            this.rbtnDateiOpen.Size = new System.Drawing.Size(83, 17);
            this.rbtnDateiOpen.TabIndex = 12;
            this.rbtnDateiOpen.TabStop = true;
            this.rbtnDateiOpen.Text = "Datei öffnen";
            this.rbtnDateiOpen.UseVisualStyleBackColor = true;
            // 
            // rbtnBNS
            // 
            this.rbtnBNS.AutoSize = true;
            this.rbtnBNS.Location = new System.Drawing.Point(133, 63);
            this.rbtnBNS.Name = "rbtnBNS";
            this.rbtnBNS.Size = new System.Drawing.Size(73, 17);
            this.rbtnBNS.TabIndex = 3;
            this.rbtnBNS.Text = "BNS-MTB";
            this.rbtnBNS.UseVisualStyleBackColor = true;
            // 
            // rbtnCLS
            // 
            this.rbtnCLS.AutoSize = true;
            this.rbtnCLS.Location = new System.Drawing.Point(133, 31);
            this.rbtnCLS.Name = "rbtnCLS";
            this.rbtnCLS.Size = new System.Drawing.Size(45, 17);
            this.rbtnCLS.TabIndex = 2;
            this.rbtnCLS.TabStop = true;
            this.rbtnCLS.Text = "CLS";
            this.rbtnCLS.UseVisualStyleBackColor = true;
            // 
            // rbtnCPS220_48_1
            // 
            this.rbtnCPS220_48_1.AutoSize = true;
            this.rbtnCPS220_48_1.Location = new System.Drawing.Point(27, 63);
            this.rbtnCPS220_48_1.Name = "rbtnCPS220_48_1";
            this.rbtnCPS220_48_1.Size = new System.Drawing.Size(93, 17);
            this.rbtnCPS220_48_1.TabIndex = 1;
            this.rbtnCPS220_48_1.Text = "CPS 220/48.1";
            this.rbtnCPS220_48_1.UseVisualStyleBackColor = true;
            // 
            // rbtnCPS220_64
            // 
            this.rbtnCPS220_64.AutoSize = true;
            this.rbtnCPS220_64.Checked = true;
            this.rbtnCPS220_64.Location = new System.Drawing.Point(27, 31);
            this.rbtnCPS220_64.Name = "rbtnCPS220_64";
            this.rbtnCPS220_64.Size = new System.Drawing.Size(84, 17);
            this.rbtnCPS220_64.TabIndex = 0;
            this.rbtnCPS220_64.TabStop = true;
            this.rbtnCPS220_64.Text = "CPS 220/64";
            this.rbtnCPS220_64.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(91, 180);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnAbbruch
            // 
            this.btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbruch.Location = new System.Drawing.Point(171, 180);
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.Size = new System.Drawing.Size(75, 23);
            this.btnAbbruch.TabIndex = 1;
            this.btnAbbruch.TabStop = false;
            this.btnAbbruch.Text = "Abbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(74, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 31);
            this.label1.TabIndex = 11;
            this.label1.Text = "** Alt **";
            // 
            // DlgGerätetyp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(242, 201);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAbbruch);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gboxAnlTyp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgGerätetyp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anlage";
            this.TopMost = true;
            this.gboxAnlTyp.ResumeLayout(false);
            this.gboxAnlTyp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
