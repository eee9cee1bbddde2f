namespace FileCreator
{
    partial class WndRIF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlZahl_1 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.pnlRIF_1 = new System.Windows.Forms.Panel();
            this.tBoxZielort_1 = new System.Windows.Forms.TextBox();
            this.gBoxIb_1 = new System.Windows.Forms.GroupBox();
            this.radBtnIb2_1 = new System.Windows.Forms.RadioButton();
            this.radBtnIb1_1 = new System.Windows.Forms.RadioButton();
            this.cBoxAktivRIF_1 = new System.Windows.Forms.CheckBox();
            this.lblZielort = new System.Windows.Forms.Label();
            this.pnlRIF = new System.Windows.Forms.Panel();
            this.pnlProgKontakte = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cBoxProgSummer_LüfterEin_Starkladung = new System.Windows.Forms.CheckBox();
            this.cBoxProgSummer_Ladestörung = new System.Windows.Forms.CheckBox();
            this.cBoxProgSummer_Batteriebetrieb = new System.Windows.Forms.CheckBox();
            this.cBoxProgSummer_Leuchtenstörung = new System.Windows.Forms.CheckBox();
            this.cBoxProgSummer_KompStörung = new System.Windows.Forms.CheckBox();
            this.cBoxProgSummer_NetzausfallHV = new System.Windows.Forms.CheckBox();
            this.cBoxProgSummer_NetzausfallUV = new System.Windows.Forms.CheckBox();
            this.cBoxProgSummer_Blockiert = new System.Windows.Forms.CheckBox();
            this.grpBoxProgrKontakt2 = new System.Windows.Forms.GroupBox();
            this.cBoxProgKon2_LüfterEin = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon2_Ladestörung = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon2_Batteriebetrieb = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon2_Leuchtenstörung = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon2_KompStörung = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon2_NetzausfallHV = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon2_NetzausfallUV = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon2_Blockiert = new System.Windows.Forms.CheckBox();
            this.comBoxProgrKontakt2 = new System.Windows.Forms.ComboBox();
            this.grpBoxProgrKontakt1 = new System.Windows.Forms.GroupBox();
            this.cBoxProgKon1_LüfterEin = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon1_Ladestörung = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon1_Batteriebetrieb = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon1_Leuchtenstörung = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon1_KompStörung = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon1_NetzausfallHV = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon1_NetzausfallUV = new System.Windows.Forms.CheckBox();
            this.cBoxProgKon1_Blockiert = new System.Windows.Forms.CheckBox();
            this.comBoxProgrKontakt1 = new System.Windows.Forms.ComboBox();
            this.pnlRIF_1_KontakteStandard = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.comBoxKontaktStörung = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comBoxKontaktBatBetrieb = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comBoxKontaktBetrieb = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlZahl_1.SuspendLayout();
            this.pnlRIF_1.SuspendLayout();
            this.gBoxIb_1.SuspendLayout();
            this.pnlRIF.SuspendLayout();
            this.pnlProgKontakte.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpBoxProgrKontakt2.SuspendLayout();
            this.grpBoxProgrKontakt1.SuspendLayout();
            this.pnlRIF_1_KontakteStandard.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlZahl_1
            // 
            this.pnlZahl_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZahl_1.Controls.Add(this.label36);
            this.pnlZahl_1.Location = new System.Drawing.Point(16, 14);
            this.pnlZahl_1.Name = "pnlZahl_1";
            this.pnlZahl_1.Size = new System.Drawing.Size(26, 89);
            this.pnlZahl_1.TabIndex = 150;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.Magenta;
            this.label36.Location = new System.Drawing.Point(4, 32);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 18);
            this.label36.TabIndex = 0;
            this.label36.Text = "1";
            // 
            // pnlRIF_1
            // 
            this.pnlRIF_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlRIF_1.Controls.Add(this.tBoxZielort_1);
            this.pnlRIF_1.Controls.Add(this.gBoxIb_1);
            this.pnlRIF_1.Controls.Add(this.cBoxAktivRIF_1);
            this.pnlRIF_1.Controls.Add(this.lblZielort);
            this.pnlRIF_1.Location = new System.Drawing.Point(44, 14);
            this.pnlRIF_1.Name = "pnlRIF_1";
            this.pnlRIF_1.Size = new System.Drawing.Size(384, 89);
            this.pnlRIF_1.TabIndex = 148;
            // 
            // tBoxZielort_1
            // 
            this.tBoxZielort_1.Location = new System.Drawing.Point(81, 9);
            this.tBoxZielort_1.MaxLength = 20;
            this.tBoxZielort_1.Name = "tBoxZielort_1";
            this.tBoxZielort_1.Size = new System.Drawing.Size(226, 20);
            this.tBoxZielort_1.TabIndex = 108;
            this.tBoxZielort_1.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // gBoxIb_1
            // 
            this.gBoxIb_1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gBoxIb_1.Controls.Add(this.radBtnIb2_1);
            this.gBoxIb_1.Controls.Add(this.radBtnIb1_1);
            this.gBoxIb_1.Location = new System.Drawing.Point(164, 35);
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
            this.radBtnIb2_1.Location = new System.Drawing.Point(87, 19);
            this.radBtnIb2_1.Name = "radBtnIb2_1";
            this.radBtnIb2_1.Size = new System.Drawing.Size(41, 17);
            this.radBtnIb2_1.TabIndex = 1;
            this.radBtnIb2_1.Text = "IB2";
            this.radBtnIb2_1.UseVisualStyleBackColor = false;
            // 
            // radBtnIb1_1
            // 
            this.radBtnIb1_1.AutoSize = true;
            this.radBtnIb1_1.Checked = true;
            this.radBtnIb1_1.Location = new System.Drawing.Point(31, 19);
            this.radBtnIb1_1.Name = "radBtnIb1_1";
            this.radBtnIb1_1.Size = new System.Drawing.Size(41, 17);
            this.radBtnIb1_1.TabIndex = 0;
            this.radBtnIb1_1.TabStop = true;
            this.radBtnIb1_1.Text = "IB1";
            this.radBtnIb1_1.UseVisualStyleBackColor = true;
            // 
            // cBoxAktivRIF_1
            // 
            this.cBoxAktivRIF_1.AutoSize = true;
            this.cBoxAktivRIF_1.Checked = true;
            this.cBoxAktivRIF_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBoxAktivRIF_1.Location = new System.Drawing.Point(61, 55);
            this.cBoxAktivRIF_1.Name = "cBoxAktivRIF_1";
            this.cBoxAktivRIF_1.Size = new System.Drawing.Size(49, 17);
            this.cBoxAktivRIF_1.TabIndex = 107;
            this.cBoxAktivRIF_1.Text = "aktiv";
            this.cBoxAktivRIF_1.UseVisualStyleBackColor = true;
            // 
            // lblZielort
            // 
            this.lblZielort.AutoSize = true;
            this.lblZielort.Location = new System.Drawing.Point(19, 12);
            this.lblZielort.Name = "lblZielort";
            this.lblZielort.Size = new System.Drawing.Size(36, 13);
            this.lblZielort.TabIndex = 106;
            this.lblZielort.Text = "Zielort";
            // 
            // pnlRIF
            // 
            this.pnlRIF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlRIF.Controls.Add(this.pnlProgKontakte);
            this.pnlRIF.Controls.Add(this.pnlRIF_1);
            this.pnlRIF.Controls.Add(this.pnlRIF_1_KontakteStandard);
            this.pnlRIF.Controls.Add(this.pnlZahl_1);
            this.pnlRIF.Location = new System.Drawing.Point(13, 17);
            this.pnlRIF.Name = "pnlRIF";
            this.pnlRIF.Size = new System.Drawing.Size(450, 427);
            this.pnlRIF.TabIndex = 152;
            // 
            // pnlProgKontakte
            // 
            this.pnlProgKontakte.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlProgKontakte.Controls.Add(this.groupBox2);
            this.pnlProgKontakte.Controls.Add(this.grpBoxProgrKontakt2);
            this.pnlProgKontakte.Controls.Add(this.grpBoxProgrKontakt1);
            this.pnlProgKontakte.Location = new System.Drawing.Point(16, 109);
            this.pnlProgKontakte.Name = "pnlProgKontakte";
            this.pnlProgKontakte.Size = new System.Drawing.Size(412, 304);
            this.pnlProgKontakte.TabIndex = 153;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cBoxProgSummer_LüfterEin_Starkladung);
            this.groupBox2.Controls.Add(this.cBoxProgSummer_Ladestörung);
            this.groupBox2.Controls.Add(this.cBoxProgSummer_Batteriebetrieb);
            this.groupBox2.Controls.Add(this.cBoxProgSummer_Leuchtenstörung);
            this.groupBox2.Controls.Add(this.cBoxProgSummer_KompStörung);
            this.groupBox2.Controls.Add(this.cBoxProgSummer_NetzausfallHV);
            this.groupBox2.Controls.Add(this.cBoxProgSummer_NetzausfallUV);
            this.groupBox2.Controls.Add(this.cBoxProgSummer_Blockiert);
            this.groupBox2.Location = new System.Drawing.Point(395, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(185, 271);
            this.groupBox2.TabIndex = 155;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Progr. Summer";
            this.groupBox2.Visible = false;
            // 
            // cBoxProgSummer_LüfterEin_Starkladung
            // 
            this.cBoxProgSummer_LüfterEin_Starkladung.AutoSize = true;
            this.cBoxProgSummer_LüfterEin_Starkladung.Location = new System.Drawing.Point(45, 233);
            this.cBoxProgSummer_LüfterEin_Starkladung.Name = "cBoxProgSummer_LüfterEin_Starkladung";
            this.cBoxProgSummer_LüfterEin_Starkladung.Size = new System.Drawing.Size(133, 17);
            this.cBoxProgSummer_LüfterEin_Starkladung.TabIndex = 9;
            this.cBoxProgSummer_LüfterEin_Starkladung.Text = "Lüfter Ein/Starkladung";
            this.cBoxProgSummer_LüfterEin_Starkladung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgSummer_Ladestörung
            // 
            this.cBoxProgSummer_Ladestörung.AutoSize = true;
            this.cBoxProgSummer_Ladestörung.Location = new System.Drawing.Point(45, 30);
            this.cBoxProgSummer_Ladestörung.Name = "cBoxProgSummer_Ladestörung";
            this.cBoxProgSummer_Ladestörung.Size = new System.Drawing.Size(85, 17);
            this.cBoxProgSummer_Ladestörung.TabIndex = 8;
            this.cBoxProgSummer_Ladestörung.Text = "Ladestörung";
            this.cBoxProgSummer_Ladestörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgSummer_Batteriebetrieb
            // 
            this.cBoxProgSummer_Batteriebetrieb.AutoSize = true;
            this.cBoxProgSummer_Batteriebetrieb.Location = new System.Drawing.Point(45, 204);
            this.cBoxProgSummer_Batteriebetrieb.Name = "cBoxProgSummer_Batteriebetrieb";
            this.cBoxProgSummer_Batteriebetrieb.Size = new System.Drawing.Size(94, 17);
            this.cBoxProgSummer_Batteriebetrieb.TabIndex = 7;
            this.cBoxProgSummer_Batteriebetrieb.Text = "Batteriebetrieb";
            this.cBoxProgSummer_Batteriebetrieb.UseVisualStyleBackColor = true;
            // 
            // cBoxProgSummer_Leuchtenstörung
            // 
            this.cBoxProgSummer_Leuchtenstörung.AutoSize = true;
            this.cBoxProgSummer_Leuchtenstörung.Location = new System.Drawing.Point(45, 146);
            this.cBoxProgSummer_Leuchtenstörung.Name = "cBoxProgSummer_Leuchtenstörung";
            this.cBoxProgSummer_Leuchtenstörung.Size = new System.Drawing.Size(106, 17);
            this.cBoxProgSummer_Leuchtenstörung.TabIndex = 6;
            this.cBoxProgSummer_Leuchtenstörung.Text = "Leuchtenstörung";
            this.cBoxProgSummer_Leuchtenstörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgSummer_KompStörung
            // 
            this.cBoxProgSummer_KompStörung.AutoSize = true;
            this.cBoxProgSummer_KompStörung.Location = new System.Drawing.Point(45, 175);
            this.cBoxProgSummer_KompStörung.Name = "cBoxProgSummer_KompStörung";
            this.cBoxProgSummer_KompStörung.Size = new System.Drawing.Size(127, 17);
            this.cBoxProgSummer_KompStörung.TabIndex = 5;
            this.cBoxProgSummer_KompStörung.Text = "Komponentenstörung";
            this.cBoxProgSummer_KompStörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgSummer_NetzausfallHV
            // 
            this.cBoxProgSummer_NetzausfallHV.AutoSize = true;
            this.cBoxProgSummer_NetzausfallHV.Location = new System.Drawing.Point(45, 117);
            this.cBoxProgSummer_NetzausfallHV.Name = "cBoxProgSummer_NetzausfallHV";
            this.cBoxProgSummer_NetzausfallHV.Size = new System.Drawing.Size(99, 17);
            this.cBoxProgSummer_NetzausfallHV.TabIndex = 4;
            this.cBoxProgSummer_NetzausfallHV.Text = "Netzausfall  HV";
            this.cBoxProgSummer_NetzausfallHV.UseVisualStyleBackColor = true;
            // 
            // cBoxProgSummer_NetzausfallUV
            // 
            this.cBoxProgSummer_NetzausfallUV.AutoSize = true;
            this.cBoxProgSummer_NetzausfallUV.Location = new System.Drawing.Point(45, 88);
            this.cBoxProgSummer_NetzausfallUV.Name = "cBoxProgSummer_NetzausfallUV";
            this.cBoxProgSummer_NetzausfallUV.Size = new System.Drawing.Size(99, 17);
            this.cBoxProgSummer_NetzausfallUV.TabIndex = 3;
            this.cBoxProgSummer_NetzausfallUV.Text = "Netzausfall  UV";
            this.cBoxProgSummer_NetzausfallUV.UseVisualStyleBackColor = true;
            // 
            // cBoxProgSummer_Blockiert
            // 
            this.cBoxProgSummer_Blockiert.AutoSize = true;
            this.cBoxProgSummer_Blockiert.Location = new System.Drawing.Point(45, 59);
            this.cBoxProgSummer_Blockiert.Name = "cBoxProgSummer_Blockiert";
            this.cBoxProgSummer_Blockiert.Size = new System.Drawing.Size(67, 17);
            this.cBoxProgSummer_Blockiert.TabIndex = 1;
            this.cBoxProgSummer_Blockiert.Text = "Blockiert";
            this.cBoxProgSummer_Blockiert.UseVisualStyleBackColor = true;
            // 
            // grpBoxProgrKontakt2
            // 
            this.grpBoxProgrKontakt2.Controls.Add(this.cBoxProgKon2_LüfterEin);
            this.grpBoxProgrKontakt2.Controls.Add(this.cBoxProgKon2_Ladestörung);
            this.grpBoxProgrKontakt2.Controls.Add(this.cBoxProgKon2_Batteriebetrieb);
            this.grpBoxProgrKontakt2.Controls.Add(this.cBoxProgKon2_Leuchtenstörung);
            this.grpBoxProgrKontakt2.Controls.Add(this.cBoxProgKon2_KompStörung);
            this.grpBoxProgrKontakt2.Controls.Add(this.cBoxProgKon2_NetzausfallHV);
            this.grpBoxProgrKontakt2.Controls.Add(this.cBoxProgKon2_NetzausfallUV);
            this.grpBoxProgrKontakt2.Controls.Add(this.cBoxProgKon2_Blockiert);
            this.grpBoxProgrKontakt2.Controls.Add(this.comBoxProgrKontakt2);
            this.grpBoxProgrKontakt2.Location = new System.Drawing.Point(204, 15);
            this.grpBoxProgrKontakt2.Name = "grpBoxProgrKontakt2";
            this.grpBoxProgrKontakt2.Size = new System.Drawing.Size(185, 271);
            this.grpBoxProgrKontakt2.TabIndex = 154;
            this.grpBoxProgrKontakt2.TabStop = false;
            this.grpBoxProgrKontakt2.Text = "Progr. Kontakt 2";
            // 
            // cBoxProgKon2_LüfterEin
            // 
            this.cBoxProgKon2_LüfterEin.AutoSize = true;
            this.cBoxProgKon2_LüfterEin.Location = new System.Drawing.Point(45, 234);
            this.cBoxProgKon2_LüfterEin.Name = "cBoxProgKon2_LüfterEin";
            this.cBoxProgKon2_LüfterEin.Size = new System.Drawing.Size(100, 17);
            this.cBoxProgKon2_LüfterEin.TabIndex = 9;
            this.cBoxProgKon2_LüfterEin.Text = "Lüftersteuerung";
            this.cBoxProgKon2_LüfterEin.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon2_Ladestörung
            // 
            this.cBoxProgKon2_Ladestörung.AutoSize = true;
            this.cBoxProgKon2_Ladestörung.Location = new System.Drawing.Point(45, 71);
            this.cBoxProgKon2_Ladestörung.Name = "cBoxProgKon2_Ladestörung";
            this.cBoxProgKon2_Ladestörung.Size = new System.Drawing.Size(85, 17);
            this.cBoxProgKon2_Ladestörung.TabIndex = 8;
            this.cBoxProgKon2_Ladestörung.Text = "Ladestörung";
            this.cBoxProgKon2_Ladestörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon2_Batteriebetrieb
            // 
            this.cBoxProgKon2_Batteriebetrieb.AutoSize = true;
            this.cBoxProgKon2_Batteriebetrieb.Location = new System.Drawing.Point(45, 165);
            this.cBoxProgKon2_Batteriebetrieb.Name = "cBoxProgKon2_Batteriebetrieb";
            this.cBoxProgKon2_Batteriebetrieb.Size = new System.Drawing.Size(94, 17);
            this.cBoxProgKon2_Batteriebetrieb.TabIndex = 7;
            this.cBoxProgKon2_Batteriebetrieb.Text = "Batteriebetrieb";
            this.cBoxProgKon2_Batteriebetrieb.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon2_Leuchtenstörung
            // 
            this.cBoxProgKon2_Leuchtenstörung.AutoSize = true;
            this.cBoxProgKon2_Leuchtenstörung.Location = new System.Drawing.Point(45, 94);
            this.cBoxProgKon2_Leuchtenstörung.Name = "cBoxProgKon2_Leuchtenstörung";
            this.cBoxProgKon2_Leuchtenstörung.Size = new System.Drawing.Size(110, 17);
            this.cBoxProgKon2_Leuchtenstörung.TabIndex = 6;
            this.cBoxProgKon2_Leuchtenstörung.Text = "Stromkreisstörung";
            this.cBoxProgKon2_Leuchtenstörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon2_KompStörung
            // 
            this.cBoxProgKon2_KompStörung.AutoSize = true;
            this.cBoxProgKon2_KompStörung.Location = new System.Drawing.Point(45, 188);
            this.cBoxProgKon2_KompStörung.Name = "cBoxProgKon2_KompStörung";
            this.cBoxProgKon2_KompStörung.Size = new System.Drawing.Size(121, 17);
            this.cBoxProgKon2_KompStörung.TabIndex = 5;
            this.cBoxProgKon2_KompStörung.Text = "Störung ext. Module";
            this.cBoxProgKon2_KompStörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon2_NetzausfallHV
            // 
            this.cBoxProgKon2_NetzausfallHV.AutoSize = true;
            this.cBoxProgKon2_NetzausfallHV.Location = new System.Drawing.Point(45, 119);
            this.cBoxProgKon2_NetzausfallHV.Name = "cBoxProgKon2_NetzausfallHV";
            this.cBoxProgKon2_NetzausfallHV.Size = new System.Drawing.Size(99, 17);
            this.cBoxProgKon2_NetzausfallHV.TabIndex = 4;
            this.cBoxProgKon2_NetzausfallHV.Text = "Netzausfall  HV";
            this.cBoxProgKon2_NetzausfallHV.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon2_NetzausfallUV
            // 
            this.cBoxProgKon2_NetzausfallUV.AutoSize = true;
            this.cBoxProgKon2_NetzausfallUV.Location = new System.Drawing.Point(45, 142);
            this.cBoxProgKon2_NetzausfallUV.Name = "cBoxProgKon2_NetzausfallUV";
            this.cBoxProgKon2_NetzausfallUV.Size = new System.Drawing.Size(99, 17);
            this.cBoxProgKon2_NetzausfallUV.TabIndex = 3;
            this.cBoxProgKon2_NetzausfallUV.Text = "Netzausfall  UV";
            this.cBoxProgKon2_NetzausfallUV.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon2_Blockiert
            // 
            this.cBoxProgKon2_Blockiert.AutoSize = true;
            this.cBoxProgKon2_Blockiert.Location = new System.Drawing.Point(45, 211);
            this.cBoxProgKon2_Blockiert.Name = "cBoxProgKon2_Blockiert";
            this.cBoxProgKon2_Blockiert.Size = new System.Drawing.Size(82, 17);
            this.cBoxProgKon2_Blockiert.TabIndex = 1;
            this.cBoxProgKon2_Blockiert.Text = "Blockierung";
            this.cBoxProgKon2_Blockiert.UseVisualStyleBackColor = true;
            // 
            // comBoxProgrKontakt2
            // 
            this.comBoxProgrKontakt2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxProgrKontakt2.FormattingEnabled = true;
            this.comBoxProgrKontakt2.Items.AddRange(new object[] {
            "Schließer",
            "Öffner"});
            this.comBoxProgrKontakt2.Location = new System.Drawing.Point(45, 28);
            this.comBoxProgrKontakt2.Name = "comBoxProgrKontakt2";
            this.comBoxProgrKontakt2.Size = new System.Drawing.Size(99, 21);
            this.comBoxProgrKontakt2.TabIndex = 0;
            // 
            // grpBoxProgrKontakt1
            // 
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon1_LüfterEin);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon1_Ladestörung);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon1_Batteriebetrieb);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon1_Leuchtenstörung);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon1_KompStörung);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon1_NetzausfallHV);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon1_NetzausfallUV);
            this.grpBoxProgrKontakt1.Controls.Add(this.cBoxProgKon1_Blockiert);
            this.grpBoxProgrKontakt1.Controls.Add(this.comBoxProgrKontakt1);
            this.grpBoxProgrKontakt1.Location = new System.Drawing.Point(13, 15);
            this.grpBoxProgrKontakt1.Name = "grpBoxProgrKontakt1";
            this.grpBoxProgrKontakt1.Size = new System.Drawing.Size(185, 271);
            this.grpBoxProgrKontakt1.TabIndex = 153;
            this.grpBoxProgrKontakt1.TabStop = false;
            this.grpBoxProgrKontakt1.Text = "Progr. Kontakt 1";
            // 
            // cBoxProgKon1_LüfterEin
            // 
            this.cBoxProgKon1_LüfterEin.AutoSize = true;
            this.cBoxProgKon1_LüfterEin.Location = new System.Drawing.Point(45, 234);
            this.cBoxProgKon1_LüfterEin.Name = "cBoxProgKon1_LüfterEin";
            this.cBoxProgKon1_LüfterEin.Size = new System.Drawing.Size(100, 17);
            this.cBoxProgKon1_LüfterEin.TabIndex = 9;
            this.cBoxProgKon1_LüfterEin.Text = "Lüftersteuerung";
            this.cBoxProgKon1_LüfterEin.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon1_Ladestörung
            // 
            this.cBoxProgKon1_Ladestörung.AutoSize = true;
            this.cBoxProgKon1_Ladestörung.Location = new System.Drawing.Point(45, 71);
            this.cBoxProgKon1_Ladestörung.Name = "cBoxProgKon1_Ladestörung";
            this.cBoxProgKon1_Ladestörung.Size = new System.Drawing.Size(85, 17);
            this.cBoxProgKon1_Ladestörung.TabIndex = 8;
            this.cBoxProgKon1_Ladestörung.Text = "Ladestörung";
            this.cBoxProgKon1_Ladestörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon1_Batteriebetrieb
            // 
            this.cBoxProgKon1_Batteriebetrieb.AutoSize = true;
            this.cBoxProgKon1_Batteriebetrieb.Location = new System.Drawing.Point(45, 165);
            this.cBoxProgKon1_Batteriebetrieb.Name = "cBoxProgKon1_Batteriebetrieb";
            this.cBoxProgKon1_Batteriebetrieb.Size = new System.Drawing.Size(94, 17);
            this.cBoxProgKon1_Batteriebetrieb.TabIndex = 7;
            this.cBoxProgKon1_Batteriebetrieb.Text = "Batteriebetrieb";
            this.cBoxProgKon1_Batteriebetrieb.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon1_Leuchtenstörung
            // 
            this.cBoxProgKon1_Leuchtenstörung.AutoSize = true;
            this.cBoxProgKon1_Leuchtenstörung.Location = new System.Drawing.Point(45, 94);
            this.cBoxProgKon1_Leuchtenstörung.Name = "cBoxProgKon1_Leuchtenstörung";
            this.cBoxProgKon1_Leuchtenstörung.Size = new System.Drawing.Size(110, 17);
            this.cBoxProgKon1_Leuchtenstörung.TabIndex = 6;
            this.cBoxProgKon1_Leuchtenstörung.Text = "Stromkreisstörung";
            this.cBoxProgKon1_Leuchtenstörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon1_KompStörung
            // 
            this.cBoxProgKon1_KompStörung.AutoSize = true;
            this.cBoxProgKon1_KompStörung.Location = new System.Drawing.Point(45, 188);
            this.cBoxProgKon1_KompStörung.Name = "cBoxProgKon1_KompStörung";
            this.cBoxProgKon1_KompStörung.Size = new System.Drawing.Size(121, 17);
            this.cBoxProgKon1_KompStörung.TabIndex = 5;
            this.cBoxProgKon1_KompStörung.Text = "Störung ext. Module";
            this.cBoxProgKon1_KompStörung.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon1_NetzausfallHV
            // 
            this.cBoxProgKon1_NetzausfallHV.AutoSize = true;
            this.cBoxProgKon1_NetzausfallHV.Location = new System.Drawing.Point(45, 119);
            this.cBoxProgKon1_NetzausfallHV.Name = "cBoxProgKon1_NetzausfallHV";
            this.cBoxProgKon1_NetzausfallHV.Size = new System.Drawing.Size(99, 17);
            this.cBoxProgKon1_NetzausfallHV.TabIndex = 4;
            this.cBoxProgKon1_NetzausfallHV.Text = "Netzausfall  HV";
            this.cBoxProgKon1_NetzausfallHV.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon1_NetzausfallUV
            // 
            this.cBoxProgKon1_NetzausfallUV.AutoSize = true;
            this.cBoxProgKon1_NetzausfallUV.Location = new System.Drawing.Point(45, 142);
            this.cBoxProgKon1_NetzausfallUV.Name = "cBoxProgKon1_NetzausfallUV";
            this.cBoxProgKon1_NetzausfallUV.Size = new System.Drawing.Size(99, 17);
            this.cBoxProgKon1_NetzausfallUV.TabIndex = 3;
            this.cBoxProgKon1_NetzausfallUV.Text = "Netzausfall  UV";
            this.cBoxProgKon1_NetzausfallUV.UseVisualStyleBackColor = true;
            // 
            // cBoxProgKon1_Blockiert
            // 
            this.cBoxProgKon1_Blockiert.AutoSize = true;
            this.cBoxProgKon1_Blockiert.Location = new System.Drawing.Point(45, 211);
            this.cBoxProgKon1_Blockiert.Name = "cBoxProgKon1_Blockiert";
            this.cBoxProgKon1_Blockiert.Size = new System.Drawing.Size(82, 17);
            this.cBoxProgKon1_Blockiert.TabIndex = 1;
            this.cBoxProgKon1_Blockiert.Text = "Blockierung";
            this.cBoxProgKon1_Blockiert.UseVisualStyleBackColor = true;
            // 
            // comBoxProgrKontakt1
            // 
            this.comBoxProgrKontakt1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxProgrKontakt1.FormattingEnabled = true;
            this.comBoxProgrKontakt1.Items.AddRange(new object[] {
            "Schließer",
            "Öffner"});
            this.comBoxProgrKontakt1.Location = new System.Drawing.Point(45, 28);
            this.comBoxProgrKontakt1.Name = "comBoxProgrKontakt1";
            this.comBoxProgrKontakt1.Size = new System.Drawing.Size(99, 21);
            this.comBoxProgrKontakt1.TabIndex = 0;
            // 
            // pnlRIF_1_KontakteStandard
            // 
            this.pnlRIF_1_KontakteStandard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlRIF_1_KontakteStandard.Controls.Add(this.label13);
            this.pnlRIF_1_KontakteStandard.Controls.Add(this.comBoxKontaktStörung);
            this.pnlRIF_1_KontakteStandard.Controls.Add(this.label14);
            this.pnlRIF_1_KontakteStandard.Controls.Add(this.comBoxKontaktBatBetrieb);
            this.pnlRIF_1_KontakteStandard.Controls.Add(this.label15);
            this.pnlRIF_1_KontakteStandard.Controls.Add(this.comBoxKontaktBetrieb);
            this.pnlRIF_1_KontakteStandard.Location = new System.Drawing.Point(344, 14);
            this.pnlRIF_1_KontakteStandard.Name = "pnlRIF_1_KontakteStandard";
            this.pnlRIF_1_KontakteStandard.Size = new System.Drawing.Size(267, 89);
            this.pnlRIF_1_KontakteStandard.TabIndex = 12;
            this.pnlRIF_1_KontakteStandard.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(125, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(84, 13);
            this.label13.TabIndex = 15;
            this.label13.Text = "Kontakt Störung";
            // 
            // comBoxKontaktStörung
            // 
            this.comBoxKontaktStörung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxKontaktStörung.FormattingEnabled = true;
            this.comBoxKontaktStörung.Items.AddRange(new object[] {
            "Schließer",
            "Öffner"});
            this.comBoxKontaktStörung.Location = new System.Drawing.Point(30, 55);
            this.comBoxKontaktStörung.Name = "comBoxKontaktStörung";
            this.comBoxKontaktStörung.Size = new System.Drawing.Size(85, 21);
            this.comBoxKontaktStörung.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(125, 35);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 13);
            this.label14.TabIndex = 14;
            this.label14.Text = "Kontakt Batteriebetrieb";
            // 
            // comBoxKontaktBatBetrieb
            // 
            this.comBoxKontaktBatBetrieb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxKontaktBatBetrieb.FormattingEnabled = true;
            this.comBoxKontaktBatBetrieb.Items.AddRange(new object[] {
            "Schließer",
            "Öffner"});
            this.comBoxKontaktBatBetrieb.Location = new System.Drawing.Point(30, 31);
            this.comBoxKontaktBatBetrieb.Name = "comBoxKontaktBatBetrieb";
            this.comBoxKontaktBatBetrieb.Size = new System.Drawing.Size(85, 21);
            this.comBoxKontaktBatBetrieb.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(125, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 13;
            this.label15.Text = "Kontakt Betrieb";
            // 
            // comBoxKontaktBetrieb
            // 
            this.comBoxKontaktBetrieb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comBoxKontaktBetrieb.FormattingEnabled = true;
            this.comBoxKontaktBetrieb.Items.AddRange(new object[] {
            "Schließer",
            "Öffner"});
            this.comBoxKontaktBetrieb.Location = new System.Drawing.Point(30, 7);
            this.comBoxKontaktBetrieb.Name = "comBoxKontaktBetrieb";
            this.comBoxKontaktBetrieb.Size = new System.Drawing.Size(85, 21);
            this.comBoxKontaktBetrieb.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Red;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.label1.Location = new System.Drawing.Point(44, 444);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(357, 15);
            this.label1.TabIndex = 154;
            this.label1.Text = "3 Standardkontakte + progr. Summer sind unsichtbar!!!";
            this.label1.Visible = false;
            // 
            // WndRIF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(475, 459);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlRIF);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WndRIF";
            this.ShowIcon = false;
            this.Text = "       RIF";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndRIF_FormClosing);
            this.pnlZahl_1.ResumeLayout(false);
            this.pnlZahl_1.PerformLayout();
            this.pnlRIF_1.ResumeLayout(false);
            this.pnlRIF_1.PerformLayout();
            this.gBoxIb_1.ResumeLayout(false);
            this.gBoxIb_1.PerformLayout();
            this.pnlRIF.ResumeLayout(false);
            this.pnlProgKontakte.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpBoxProgrKontakt2.ResumeLayout(false);
            this.grpBoxProgrKontakt2.PerformLayout();
            this.grpBoxProgrKontakt1.ResumeLayout(false);
            this.grpBoxProgrKontakt1.PerformLayout();
            this.pnlRIF_1_KontakteStandard.ResumeLayout(false);
            this.pnlRIF_1_KontakteStandard.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.GroupBox gBoxIb_1;
        public System.Windows.Forms.RadioButton radBtnIb2_1;
        public System.Windows.Forms.RadioButton radBtnIb1_1;
        public System.Windows.Forms.CheckBox cBoxAktivRIF_1;
        private System.Windows.Forms.Label lblZielort;
        public System.Windows.Forms.Panel pnlZahl_1;
        public System.Windows.Forms.Panel pnlRIF_1;
        public System.Windows.Forms.Panel pnlRIF;
        public System.Windows.Forms.TextBox tBoxZielort_1;
        public System.Windows.Forms.Panel pnlProgKontakte;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.ComboBox comBoxKontaktStörung;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.ComboBox comBoxKontaktBatBetrieb;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.ComboBox comBoxKontaktBetrieb;
        public System.Windows.Forms.CheckBox cBoxProgKon1_Ladestörung;
        public System.Windows.Forms.CheckBox cBoxProgKon1_Batteriebetrieb;
        public System.Windows.Forms.CheckBox cBoxProgKon1_Leuchtenstörung;
        public System.Windows.Forms.CheckBox cBoxProgKon1_KompStörung;
        public System.Windows.Forms.CheckBox cBoxProgKon1_NetzausfallHV;
        public System.Windows.Forms.CheckBox cBoxProgKon1_NetzausfallUV;
        public System.Windows.Forms.CheckBox cBoxProgKon1_Blockiert;
        public System.Windows.Forms.ComboBox comBoxProgrKontakt1;
        public System.Windows.Forms.CheckBox cBoxProgKon2_Ladestörung;
        public System.Windows.Forms.CheckBox cBoxProgKon2_Batteriebetrieb;
        public System.Windows.Forms.CheckBox cBoxProgKon2_Leuchtenstörung;
        public System.Windows.Forms.CheckBox cBoxProgKon2_KompStörung;
        public System.Windows.Forms.CheckBox cBoxProgKon2_NetzausfallHV;
        public System.Windows.Forms.CheckBox cBoxProgKon2_NetzausfallUV;
        public System.Windows.Forms.CheckBox cBoxProgKon2_Blockiert;
        public System.Windows.Forms.ComboBox comBoxProgrKontakt2;
        public System.Windows.Forms.Panel pnlRIF_1_KontakteStandard;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.CheckBox cBoxProgSummer_Ladestörung;
        public System.Windows.Forms.CheckBox cBoxProgSummer_Batteriebetrieb;
        public System.Windows.Forms.CheckBox cBoxProgSummer_Leuchtenstörung;
        public System.Windows.Forms.CheckBox cBoxProgSummer_KompStörung;
        public System.Windows.Forms.CheckBox cBoxProgSummer_NetzausfallHV;
        public System.Windows.Forms.CheckBox cBoxProgSummer_NetzausfallUV;
        public System.Windows.Forms.CheckBox cBoxProgSummer_Blockiert;
        public System.Windows.Forms.CheckBox cBoxProgKon1_LüfterEin;
        public System.Windows.Forms.CheckBox cBoxProgKon2_LüfterEin;
        public System.Windows.Forms.CheckBox cBoxProgSummer_LüfterEin_Starkladung;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.GroupBox grpBoxProgrKontakt1;
        public System.Windows.Forms.GroupBox grpBoxProgrKontakt2;
    }
}
