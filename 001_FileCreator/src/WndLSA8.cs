/*
 * Shows a fixed window with three numbered slots; each slot has a destination text box, a bus
 * choice between IB1 and IB2, an active check box and an NA UV check box. The constructor builds
 * the controls and then fills the captions from CTexte for the language in GlobalVar.Sprache, and
 * changeLanguage repeats that step later. Every destination box checks its text against the
 * destRegex of the main window as the user types. A user close only hides the window, so the same
 * instance and its values remain.
 */
using FileCreator.Sprache;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FileCreator
{
    public class WndLSA8 : Form
    {
        #region Objektdeklarationen

        /// <summary>
        /// Public so code outside the form can read this slot's bus choice and active state; slots
        /// 1 and 3 repeat the same set.
        /// </summary>
        public GroupBox gBoxIb_2;
        public RadioButton radBtnIb2_2;
        public RadioButton radBtnIb1_2;
        public CheckBox cBoxAktivLSA8_2;

        private Label lblZielort_2;

        public GroupBox gBoxIb_1;
        public RadioButton radBtnIb2_1;
        public RadioButton radBtnIb1_1;
        public CheckBox cBoxAktivLSA8_1;

        private Label lblZielort_1;

        public GroupBox gBoxIb_3;
        public RadioButton radBtnIb2_3;
        public RadioButton radBtnIb1_3;
        public CheckBox cBoxAktivLSA8_3;

        private Label lblZielort_3;

        #endregion Objektdeklarationen

        #region Konstruktor

        public WndLSA8()
        {
            // InitLanguage must run after InitializeComponent, because the labels, group boxes and
            // check boxes are null until it creates them.
            InitializeComponent();
            InitLanguage();
        }

        #endregion Konstruktor

        #region eventunabhängig

        /// <summary>
        /// Re-applies the captions, so call it after GlobalVar.Sprache changes.
        /// </summary>
        public void changeLanguage()
        {
            InitLanguage();
        }

        /// <summary>
        /// All three slots get the same three captions, looked up with GlobalVar.Sprache as the
        /// key.
        /// </summary>
        private void InitLanguage( )
        {
            lblZielort_1.Text       = CTexte.Dict_Zielort[ GlobalVar.Sprache ];
            lblZielort_2.Text       = CTexte.Dict_Zielort[ GlobalVar.Sprache ];
            lblZielort_3.Text       = CTexte.Dict_Zielort[ GlobalVar.Sprache ];

            gBoxIb_1.Text           = CTexte.Dict_Bus_Verbindung[ GlobalVar.Sprache ];
            gBoxIb_2.Text           = CTexte.Dict_Bus_Verbindung[ GlobalVar.Sprache ];
            gBoxIb_3.Text           = CTexte.Dict_Bus_Verbindung[ GlobalVar.Sprache ];

            cBoxAktivLSA8_1.Text    = CTexte.Dict_Aktiv[ GlobalVar.Sprache ];
            cBoxAktivLSA8_2.Text    = CTexte.Dict_Aktiv[ GlobalVar.Sprache ];
            cBoxAktivLSA8_3.Text    = CTexte.Dict_Aktiv[ GlobalVar.Sprache ];
        }

        private void WndLSA8_FormClosing( object sender, FormClosingEventArgs e )
        {
            //-- cancel close event, close window by using hide method --
            if( e.CloseReason == CloseReason.UserClosing )
            {
                // Only a close by the user is turned into Hide; other close reasons go ahead and
                // close the form.
                e.Cancel = true;    //close event will be ignored  
                Hide();             //because of  ignored Close event, Hide Window to get previous state
            } //if-clause
        }//WndLSA8_FormClosing

        #endregion eventunabhängig

        #region eventabhängig

        /// <summary>
        /// Shared by all three destination boxes, so it takes the box from sender rather than from
        /// a field.
        /// </summary>
        private void tBox_TextChanged( object sender, EventArgs e )
        {
            TextBox textBox = (TextBox) sender;
            Match    match   = GlobalVar.WndMain.destRegex.Match( textBox.Text );
            var      text    = "";
            int      len     = textBox.SelectionStart;
            var      first   = false;
            // Joins all successive non-overlapping matches, so the total length equals the text
            // length only when the matches cover every character.
            while( match.Success )
            {
                if( first ) len = text.Length;
                text += match.Value;
                match = match.NextMatch( );
                first = true;
            }

            try
            {
                // For example, a 6-character text whose matches cover 5 characters gives 5 != 6
                // and turns the box Tomato. Empty text has no matches, so 0 == 0 keeps it White.
                textBox.BackColor = text.Length == textBox.Text.Length ?
                    Color.White : Color.Tomato;
            }
            catch( Exception exception )
            {
                Console.WriteLine( exception.Message );
            }
        }

        #endregion eventabhängig

        #region autogenerierter code

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // components stays null unless something assigns it, hence the null check.
            if( disposing && ( components != null ) ) { components.Dispose( ); }

            base.Dispose( disposing );
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlLSA8 = new System.Windows.Forms.Panel();
            this.pnl_2 = new System.Windows.Forms.Panel();
            this.cBox_NAUV_2 = new System.Windows.Forms.CheckBox();
            this.lbl_LSAnr_2 = new System.Windows.Forms.Label();
            this.tBoxZielort_2 = new System.Windows.Forms.TextBox();
            this.gBoxIb_2 = new System.Windows.Forms.GroupBox();
            this.radBtnIb2_2 = new System.Windows.Forms.RadioButton();
            this.radBtnIb1_2 = new System.Windows.Forms.RadioButton();
            this.cBoxAktivLSA8_2 = new System.Windows.Forms.CheckBox();
            this.lblZielort_2 = new System.Windows.Forms.Label();
            this.pnl_1 = new System.Windows.Forms.Panel();
            this.cBox_NAUV_1 = new System.Windows.Forms.CheckBox();
            this.lbl_LSAnr_1 = new System.Windows.Forms.Label();
            this.tBoxZielort_1 = new System.Windows.Forms.TextBox();
            this.gBoxIb_1 = new System.Windows.Forms.GroupBox();
            this.radBtnIb2_1 = new System.Windows.Forms.RadioButton();
            this.radBtnIb1_1 = new System.Windows.Forms.RadioButton();
            this.cBoxAktivLSA8_1 = new System.Windows.Forms.CheckBox();
            this.lblZielort_1 = new System.Windows.Forms.Label();
            this.pnl_3 = new System.Windows.Forms.Panel();
            this.cBox_NAUV_3 = new System.Windows.Forms.CheckBox();
            this.lbl_LSAnr_3 = new System.Windows.Forms.Label();
            this.tBoxZielort_3 = new System.Windows.Forms.TextBox();
            this.gBoxIb_3 = new System.Windows.Forms.GroupBox();
            this.radBtnIb2_3 = new System.Windows.Forms.RadioButton();
            this.radBtnIb1_3 = new System.Windows.Forms.RadioButton();
            this.cBoxAktivLSA8_3 = new System.Windows.Forms.CheckBox();
            this.lblZielort_3 = new System.Windows.Forms.Label();
            this.pnlLSA8.SuspendLayout();
            this.pnl_2.SuspendLayout();
            this.gBoxIb_2.SuspendLayout();
            this.pnl_1.SuspendLayout();
            this.gBoxIb_1.SuspendLayout();
            this.pnl_3.SuspendLayout();
            this.gBoxIb_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLSA8
            // 
            this.pnlLSA8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLSA8.Controls.Add(this.pnl_2);
            this.pnlLSA8.Controls.Add(this.pnl_1);
            this.pnlLSA8.Controls.Add(this.pnl_3);
            this.pnlLSA8.Location = new System.Drawing.Point(12, 12);
            this.pnlLSA8.Name = "pnlLSA8";
            this.pnlLSA8.Size = new System.Drawing.Size(330, 300);
            this.pnlLSA8.TabIndex = 0;
            // 
            // pnl_2
            // 
            this.pnl_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_2.Controls.Add(this.cBox_NAUV_2);
            this.pnl_2.Controls.Add(this.lbl_LSAnr_2);
            this.pnl_2.Controls.Add(this.tBoxZielort_2);
            this.pnl_2.Controls.Add(this.gBoxIb_2);
            this.pnl_2.Controls.Add(this.cBoxAktivLSA8_2);
            this.pnl_2.Controls.Add(this.lblZielort_2);
            this.pnl_2.Enabled = false;
            this.pnl_2.Location = new System.Drawing.Point(11, 103);
            this.pnl_2.Name = "pnl_2";
            this.pnl_2.Size = new System.Drawing.Size(303, 89);
            this.pnl_2.TabIndex = 149;
            // 
            // cBox_NAUV_2
            // 
            this.cBox_NAUV_2.AutoSize = true;
            this.cBox_NAUV_2.Location = new System.Drawing.Point(95, 54);
            this.cBox_NAUV_2.Name = "cBox_NAUV_2";
            this.cBox_NAUV_2.Size = new System.Drawing.Size(59, 17);
            this.cBox_NAUV_2.TabIndex = 112;
            this.cBox_NAUV_2.Text = "NA UV";
            this.cBox_NAUV_2.UseVisualStyleBackColor = true;
            // 
            // lbl_LSAnr_2
            // 
            this.lbl_LSAnr_2.AutoSize = true;
            this.lbl_LSAnr_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LSAnr_2.ForeColor = System.Drawing.Color.Blue;
            this.lbl_LSAnr_2.Location = new System.Drawing.Point(12, 9);
            this.lbl_LSAnr_2.Name = "lbl_LSAnr_2";
            this.lbl_LSAnr_2.Size = new System.Drawing.Size(17, 18);
            this.lbl_LSAnr_2.TabIndex = 111;
            this.lbl_LSAnr_2.Text = "2";
            // 
            // tBoxZielort_2
            // 
            this.tBoxZielort_2.Location = new System.Drawing.Point(85, 10);
            this.tBoxZielort_2.MaxLength = 20;
            this.tBoxZielort_2.Name = "tBoxZielort_2";
            this.tBoxZielort_2.Size = new System.Drawing.Size(205, 20);
            this.tBoxZielort_2.TabIndex = 110;
            this.tBoxZielort_2.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // gBoxIb_2
            // 
            this.gBoxIb_2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gBoxIb_2.Controls.Add(this.radBtnIb2_2);
            this.gBoxIb_2.Controls.Add(this.radBtnIb1_2);
            this.gBoxIb_2.Location = new System.Drawing.Point(186, 36);
            this.gBoxIb_2.Name = "gBoxIb_2";
            this.gBoxIb_2.Size = new System.Drawing.Size(104, 45);
            this.gBoxIb_2.TabIndex = 104;
            this.gBoxIb_2.TabStop = false;
            this.gBoxIb_2.Text = "Bus-Anbindung";
            // 
            // radBtnIb2_2
            // 
            this.radBtnIb2_2.AutoSize = true;
            this.radBtnIb2_2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radBtnIb2_2.Location = new System.Drawing.Point(55, 17);
            this.radBtnIb2_2.Name = "radBtnIb2_2";
            this.radBtnIb2_2.Size = new System.Drawing.Size(41, 17);
            this.radBtnIb2_2.TabIndex = 1;
            this.radBtnIb2_2.Text = "IB2";
            this.radBtnIb2_2.UseVisualStyleBackColor = false;
            // 
            // radBtnIb1_2
            // 
            this.radBtnIb1_2.AutoSize = true;
            this.radBtnIb1_2.Checked = true;
            this.radBtnIb1_2.Location = new System.Drawing.Point(9, 17);
            this.radBtnIb1_2.Name = "radBtnIb1_2";
            this.radBtnIb1_2.Size = new System.Drawing.Size(41, 17);
            this.radBtnIb1_2.TabIndex = 0;
            this.radBtnIb1_2.TabStop = true;
            this.radBtnIb1_2.Text = "IB1";
            this.radBtnIb1_2.UseVisualStyleBackColor = true;
            // 
            // cBoxAktivLSA8_2
            // 
            this.cBoxAktivLSA8_2.AutoSize = true;
            this.cBoxAktivLSA8_2.Checked = true;
            this.cBoxAktivLSA8_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBoxAktivLSA8_2.Location = new System.Drawing.Point(28, 54);
            this.cBoxAktivLSA8_2.Name = "cBoxAktivLSA8_2";
            this.cBoxAktivLSA8_2.Size = new System.Drawing.Size(49, 17);
            this.cBoxAktivLSA8_2.TabIndex = 107;
            this.cBoxAktivLSA8_2.Text = "aktiv";
            this.cBoxAktivLSA8_2.UseVisualStyleBackColor = true;
            // 
            // lblZielort_2
            // 
            this.lblZielort_2.AutoSize = true;
            this.lblZielort_2.Location = new System.Drawing.Point(43, 13);
            this.lblZielort_2.Name = "lblZielort_2";
            this.lblZielort_2.Size = new System.Drawing.Size(36, 13);
            this.lblZielort_2.TabIndex = 106;
            this.lblZielort_2.Text = "Zielort";
            // 
            // pnl_1
            // 
            this.pnl_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_1.Controls.Add(this.cBox_NAUV_1);
            this.pnl_1.Controls.Add(this.lbl_LSAnr_1);
            this.pnl_1.Controls.Add(this.tBoxZielort_1);
            this.pnl_1.Controls.Add(this.gBoxIb_1);
            this.pnl_1.Controls.Add(this.cBoxAktivLSA8_1);
            this.pnl_1.Controls.Add(this.lblZielort_1);
            this.pnl_1.Enabled = false;
            this.pnl_1.Location = new System.Drawing.Point(11, 13);
            this.pnl_1.Name = "pnl_1";
            this.pnl_1.Size = new System.Drawing.Size(303, 89);
            this.pnl_1.TabIndex = 148;
            // 
            // cBox_NAUV_1
            // 
            this.cBox_NAUV_1.AutoSize = true;
            this.cBox_NAUV_1.Location = new System.Drawing.Point(95, 54);
            this.cBox_NAUV_1.Name = "cBox_NAUV_1";
            this.cBox_NAUV_1.Size = new System.Drawing.Size(59, 17);
            this.cBox_NAUV_1.TabIndex = 109;
            this.cBox_NAUV_1.Text = "NA UV";
            this.cBox_NAUV_1.UseVisualStyleBackColor = true;
            // 
            // lbl_LSAnr_1
            // 
            this.lbl_LSAnr_1.AutoSize = true;
            this.lbl_LSAnr_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LSAnr_1.ForeColor = System.Drawing.Color.Blue;
            this.lbl_LSAnr_1.Location = new System.Drawing.Point(12, 10);
            this.lbl_LSAnr_1.Name = "lbl_LSAnr_1";
            this.lbl_LSAnr_1.Size = new System.Drawing.Size(17, 18);
            this.lbl_LSAnr_1.TabIndex = 108;
            this.lbl_LSAnr_1.Text = "1";
            // 
            // tBoxZielort_1
            // 
            this.tBoxZielort_1.Location = new System.Drawing.Point(85, 10);
            this.tBoxZielort_1.MaxLength = 20;
            this.tBoxZielort_1.Name = "tBoxZielort_1";
            this.tBoxZielort_1.Size = new System.Drawing.Size(205, 20);
            this.tBoxZielort_1.TabIndex = 1;
            this.tBoxZielort_1.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // gBoxIb_1
            // 
            this.gBoxIb_1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gBoxIb_1.Controls.Add(this.radBtnIb2_1);
            this.gBoxIb_1.Controls.Add(this.radBtnIb1_1);
            this.gBoxIb_1.Location = new System.Drawing.Point(186, 36);
            this.gBoxIb_1.Name = "gBoxIb_1";
            this.gBoxIb_1.Size = new System.Drawing.Size(104, 45);
            this.gBoxIb_1.TabIndex = 104;
            this.gBoxIb_1.TabStop = false;
            this.gBoxIb_1.Text = "Bus-Anbindung";
            // 
            // radBtnIb2_1
            // 
            this.radBtnIb2_1.AutoSize = true;
            this.radBtnIb2_1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radBtnIb2_1.Location = new System.Drawing.Point(55, 18);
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
            this.radBtnIb1_1.Location = new System.Drawing.Point(9, 18);
            this.radBtnIb1_1.Name = "radBtnIb1_1";
            this.radBtnIb1_1.Size = new System.Drawing.Size(41, 17);
            this.radBtnIb1_1.TabIndex = 0;
            this.radBtnIb1_1.TabStop = true;
            this.radBtnIb1_1.Text = "IB1";
            this.radBtnIb1_1.UseVisualStyleBackColor = true;
            // 
            // cBoxAktivLSA8_1
            // 
            this.cBoxAktivLSA8_1.AutoSize = true;
            this.cBoxAktivLSA8_1.Checked = true;
            this.cBoxAktivLSA8_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBoxAktivLSA8_1.Location = new System.Drawing.Point(28, 54);
            this.cBoxAktivLSA8_1.Name = "cBoxAktivLSA8_1";
            this.cBoxAktivLSA8_1.Size = new System.Drawing.Size(49, 17);
            this.cBoxAktivLSA8_1.TabIndex = 107;
            this.cBoxAktivLSA8_1.Text = "aktiv";
            this.cBoxAktivLSA8_1.UseVisualStyleBackColor = true;
            // 
            // lblZielort_1
            // 
            this.lblZielort_1.AutoSize = true;
            this.lblZielort_1.Location = new System.Drawing.Point(43, 13);
            this.lblZielort_1.Name = "lblZielort_1";
            this.lblZielort_1.Size = new System.Drawing.Size(36, 13);
            this.lblZielort_1.TabIndex = 106;
            this.lblZielort_1.Text = "Zielort";
            // 
            // pnl_3
            // 
            this.pnl_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_3.Controls.Add(this.cBox_NAUV_3);
            this.pnl_3.Controls.Add(this.lbl_LSAnr_3);
            this.pnl_3.Controls.Add(this.tBoxZielort_3);
            this.pnl_3.Controls.Add(this.gBoxIb_3);
            this.pnl_3.Controls.Add(this.cBoxAktivLSA8_3);
            this.pnl_3.Controls.Add(this.lblZielort_3);
            this.pnl_3.Enabled = false;
            this.pnl_3.Location = new System.Drawing.Point(11, 193);
            this.pnl_3.Name = "pnl_3";
            this.pnl_3.Size = new System.Drawing.Size(303, 89);
            this.pnl_3.TabIndex = 147;
            // 
            // cBox_NAUV_3
            // 
            this.cBox_NAUV_3.AutoSize = true;
            this.cBox_NAUV_3.Location = new System.Drawing.Point(95, 54);
            this.cBox_NAUV_3.Name = "cBox_NAUV_3";
            this.cBox_NAUV_3.Size = new System.Drawing.Size(59, 17);
            this.cBox_NAUV_3.TabIndex = 112;
            this.cBox_NAUV_3.Text = "NA UV";
            this.cBox_NAUV_3.UseVisualStyleBackColor = true;
            // 
            // lbl_LSAnr_3
            // 
            this.lbl_LSAnr_3.AutoSize = true;
            this.lbl_LSAnr_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_LSAnr_3.ForeColor = System.Drawing.Color.Blue;
            this.lbl_LSAnr_3.Location = new System.Drawing.Point(12, 8);
            this.lbl_LSAnr_3.Name = "lbl_LSAnr_3";
            this.lbl_LSAnr_3.Size = new System.Drawing.Size(17, 18);
            this.lbl_LSAnr_3.TabIndex = 111;
            this.lbl_LSAnr_3.Text = "3";
            // 
            // tBoxZielort_3
            // 
            this.tBoxZielort_3.Location = new System.Drawing.Point(85, 9);
            this.tBoxZielort_3.MaxLength = 20;
            this.tBoxZielort_3.Name = "tBoxZielort_3";
            this.tBoxZielort_3.Size = new System.Drawing.Size(205, 20);
            this.tBoxZielort_3.TabIndex = 110;
            this.tBoxZielort_3.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // gBoxIb_3
            // 
            this.gBoxIb_3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gBoxIb_3.Controls.Add(this.radBtnIb2_3);
            this.gBoxIb_3.Controls.Add(this.radBtnIb1_3);
            this.gBoxIb_3.Location = new System.Drawing.Point(186, 35);
            this.gBoxIb_3.Name = "gBoxIb_3";
            this.gBoxIb_3.Size = new System.Drawing.Size(104, 45);
            this.gBoxIb_3.TabIndex = 104;
            this.gBoxIb_3.TabStop = false;
            this.gBoxIb_3.Text = "Bus-Anbindung";
            // 
            // radBtnIb2_3
            // 
            this.radBtnIb2_3.AutoSize = true;
            this.radBtnIb2_3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.radBtnIb2_3.Location = new System.Drawing.Point(55, 18);
            this.radBtnIb2_3.Name = "radBtnIb2_3";
            this.radBtnIb2_3.Size = new System.Drawing.Size(41, 17);
            this.radBtnIb2_3.TabIndex = 1;
            this.radBtnIb2_3.Text = "IB2";
            this.radBtnIb2_3.UseVisualStyleBackColor = false;
            // 
            // radBtnIb1_3
            // 
            this.radBtnIb1_3.AutoSize = true;
            this.radBtnIb1_3.Checked = true;
            this.radBtnIb1_3.Location = new System.Drawing.Point(9, 18);
            this.radBtnIb1_3.Name = "radBtnIb1_3";
            this.radBtnIb1_3.Size = new System.Drawing.Size(41, 17);
            this.radBtnIb1_3.TabIndex = 0;
            this.radBtnIb1_3.TabStop = true;
            this.radBtnIb1_3.Text = "IB1";
            this.radBtnIb1_3.UseVisualStyleBackColor = true;
            // 
            // cBoxAktivLSA8_3
            // 
            this.cBoxAktivLSA8_3.AutoSize = true;
            this.cBoxAktivLSA8_3.Checked = true;
            this.cBoxAktivLSA8_3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBoxAktivLSA8_3.Location = new System.Drawing.Point(28, 54);
            this.cBoxAktivLSA8_3.Name = "cBoxAktivLSA8_3";
            this.cBoxAktivLSA8_3.Size = new System.Drawing.Size(49, 17);
            this.cBoxAktivLSA8_3.TabIndex = 107;
            this.cBoxAktivLSA8_3.Text = "aktiv";
            this.cBoxAktivLSA8_3.UseVisualStyleBackColor = true;
            // 
            // lblZielort_3
            // 
            this.lblZielort_3.AutoSize = true;
            this.lblZielort_3.Location = new System.Drawing.Point(43, 12);
            this.lblZielort_3.Name = "lblZielort_3";
            this.lblZielort_3.Size = new System.Drawing.Size(36, 13);
            this.lblZielort_3.TabIndex = 106;
            this.lblZielort_3.Text = "Zielort";
            // 
            // WndLSA8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(354, 322);
            this.Controls.Add(this.pnlLSA8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WndLSA8";
            this.ShowIcon = false;
            this.Text = "       LSA8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndLSA8_FormClosing);
            this.pnlLSA8.ResumeLayout(false);
            this.pnl_2.ResumeLayout(false);
            this.pnl_2.PerformLayout();
            this.gBoxIb_2.ResumeLayout(false);
            this.gBoxIb_2.PerformLayout();
            this.pnl_1.ResumeLayout(false);
            this.pnl_1.PerformLayout();
            this.gBoxIb_1.ResumeLayout(false);
            this.gBoxIb_1.PerformLayout();
            this.pnl_3.ResumeLayout(false);
            this.pnl_3.PerformLayout();
            this.gBoxIb_3.ResumeLayout(false);
            this.gBoxIb_3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer  components      = null;
        public  Panel                             pnlLSA8;
        /// <summary>
        /// pnl_1, pnl_2 and pnl_3 are created with Enabled false, so a slot's controls take no
        /// input until that panel is enabled.
        /// </summary>
        public  Panel                             pnl_2;
        public System.Windows.Forms.CheckBox cBox_NAUV_1;
        private System.Windows.Forms.Label lbl_LSAnr_2;
        public System.Windows.Forms.TextBox tBoxZielort_2;
        public System.Windows.Forms.TextBox tBoxZielort_1;
        private System.Windows.Forms.Label lbl_LSAnr_1;
        public System.Windows.Forms.Panel pnl_1;
        public System.Windows.Forms.CheckBox cBox_NAUV_2;
        public System.Windows.Forms.CheckBox cBox_NAUV_3;
        private System.Windows.Forms.Label lbl_LSAnr_3;
        public System.Windows.Forms.TextBox tBoxZielort_3;
        public System.Windows.Forms.Panel pnl_3;

        #endregion autogenerierter code
    }
}
