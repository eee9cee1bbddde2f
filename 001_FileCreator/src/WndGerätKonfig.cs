/*
 * A Windows Forms dialog that turns numbered check-box and button pairs into switches for other
 * windows reached through GlobalVar: the slot windows in WndPlatz, WndDPÜ, WndLSA3, WndLSA8,
 * WndRIF and WndSLÜ. Checking a box enables its partner button and, for DPÜ, LSA3, LSA8, RIF and
 * SLÜ, the matching panels on the target window. Clicking a button shows, restores and focuses
 * that window. Three NumericUpDown counters check the first N hidden boxes and uncheck the rest,
 * so their CheckedChanged handlers do the enabling. Two radio buttons resize the settings window
 * and the 32 slot windows for the display type, scaled by the current DPI. Closing by the user
 * only hides the form, so all of its state lasts for the whole run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// One long-lived instance: FormClosing hides it instead of closing it, so check states and
    /// counter values survive between showings and stay readable through the public fields.
    /// </summary>
    public class WndGerätKonfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Most controls come in check-box/button pairs whose Name ends in "_N". The handlers
        /// rebuild the partner's name from that number, so renaming a control or changing its
        /// suffix breaks the lookup at run time.
        /// </summary>
        private Panel pnlEinschübe;
        private GroupBox grpBoxEinschub;
        private CheckBox cboxLSA3_4;
        private CheckBox cboxLSA3_3;
        private CheckBox cboxLSA3_2;
        private CheckBox cboxLSA3_1;
        private CheckBox cboxLSA3_8;
        private CheckBox cboxLSA3_7;
        private CheckBox cboxLSA3_6;
        private CheckBox cboxLSA3_5;
        private Button btnLSA3_8;
        private Button btnLSA3_7;
        private Button btnLSA3_6;
        private Button btnLSA3_5;
        private Button btnLSA3_4;
        private Button btnLSA3_3;
        private Button btnLSA3_2;
        private Button btnLSA3_1;
        private GroupBox groupBox5;
        private Button btnPlatzExtern_15;
        private Button btnPlatzExtern_16;
        private Button btnPlatzExtern_14;
        private Button btnPlatzExtern_13;
        private Button btnPlatzExtern_11;
        private Button btnPlatzExtern_12;
        private Button btnPlatzExtern_10;
        private Button btnPlatzExtern_9;
        private Button btnPlatzExtern_7;
        private Button btnPlatzExtern_8;
        private Button btnPlatzExtern_6;
        private Button btnPlatzExtern_5;
        private Button btnPlatzExtern_3;
        private Button btnPlatzExtern_4;
        private Button btnPlatzExtern_2;
        private Button btnPlatzExtern_1;
        private GroupBox grpBoxLsa8;
        private Button btnLSA8_3;
        private Button btnLSA8_2;
        private Button btnLSA8_1;
        private CheckBox cboxLSA8_3;
        private CheckBox cboxLSA8_2;
        private CheckBox cboxLSA8_1;
        private Label lblExtern;
        private Label lblIntern;
        public System.Windows.Forms.Button btnPlatzIntern_15;
        public System.Windows.Forms.Button btnPlatzIntern_16;
        public System.Windows.Forms.Button btnPlatzIntern_14;
        public System.Windows.Forms.Button btnPlatzIntern_13;
        public System.Windows.Forms.Button btnPlatzIntern_11;
        public System.Windows.Forms.Button btnPlatzIntern_12;
        public System.Windows.Forms.Button btnPlatzIntern_10;
        public System.Windows.Forms.Button btnPlatzIntern_9;
        public System.Windows.Forms.Button btnPlatzIntern_7;
        public System.Windows.Forms.Button btnPlatzIntern_8;
        public System.Windows.Forms.Button btnPlatzIntern_6;
        public System.Windows.Forms.Button btnPlatzIntern_5;
        public System.Windows.Forms.Button btnPlatzIntern_3;
        public System.Windows.Forms.Button btnPlatzIntern_4;
        public System.Windows.Forms.Button btnPlatzIntern_2;
        public System.Windows.Forms.Button btnPlatzIntern_1;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_1;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_16;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_15;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_14;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_13;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_12;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_11;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_10;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_9;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_8;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_7;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_6;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_5;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_4;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_3;
        public System.Windows.Forms.CheckBox cboxPlatzIntern_2;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_16;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_15;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_14;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_13;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_12;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_11;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_10;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_9;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_8;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_7;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_6;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_5;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_4;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_3;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_2;
        public System.Windows.Forms.CheckBox cboxPlatzExtern_1;
        /// <summary>
        /// The DPÜ boxes are created hidden and disabled, so the user never clicks them.
        /// UpDownDPÜAnzahl_ValueChanged checks and unchecks them, and cboxDPÜ_CheckedChanged then
        /// toggles the buttons and DPÜ panels.
        /// </summary>
        public System.Windows.Forms.CheckBox cboxDPÜ_16;
        public System.Windows.Forms.CheckBox cboxDPÜ_15;
        public System.Windows.Forms.CheckBox cboxDPÜ_14;
        public System.Windows.Forms.CheckBox cboxDPÜ_13;
        public System.Windows.Forms.CheckBox cboxDPÜ_12;
        public System.Windows.Forms.CheckBox cboxDPÜ_11;
        public System.Windows.Forms.CheckBox cboxDPÜ_10;
        public System.Windows.Forms.CheckBox cboxDPÜ_9;
        public System.Windows.Forms.CheckBox cboxDPÜ_8;
        public System.Windows.Forms.CheckBox cboxDPÜ_7;
        public System.Windows.Forms.CheckBox cboxDPÜ_6;
        public System.Windows.Forms.CheckBox cboxDPÜ_5;
        public System.Windows.Forms.CheckBox cboxDPÜ_4;
        public System.Windows.Forms.CheckBox cboxDPÜ_3;
        public System.Windows.Forms.CheckBox cboxDPÜ_2;
        public System.Windows.Forms.CheckBox cboxDPÜ_1;
        public System.Windows.Forms.CheckBox cboxDPÜ_31;
        public System.Windows.Forms.CheckBox cboxDPÜ_30;
        public System.Windows.Forms.CheckBox cboxDPÜ_29;
        public System.Windows.Forms.CheckBox cboxDPÜ_28;
        public System.Windows.Forms.CheckBox cboxDPÜ_27;
        public System.Windows.Forms.CheckBox cboxDPÜ_26;
        public System.Windows.Forms.CheckBox cboxDPÜ_25;
        public System.Windows.Forms.CheckBox cboxDPÜ_24;
        public System.Windows.Forms.CheckBox cboxDPÜ_23;
        public System.Windows.Forms.CheckBox cboxDPÜ_22;
        public System.Windows.Forms.CheckBox cboxDPÜ_21;
        public System.Windows.Forms.CheckBox cboxDPÜ_20;
        public System.Windows.Forms.CheckBox cboxDPÜ_19;
        public System.Windows.Forms.CheckBox cboxDPÜ_18;
        public System.Windows.Forms.CheckBox cboxDPÜ_17;
        public System.Windows.Forms.Panel pnlDPÜ;
        public Panel panelIntern;
        public Panel panelExtern;
        public System.Windows.Forms.Panel pnlLsa3;
        public System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Panel pnlLsa8;
        public Button btnSLÜ_1;
        public CheckBox cboxSLÜ_1;
        public Button btnRIF_1;
        public CheckBox cboxRIF_1;
        public System.Windows.Forms.Button btnDPÜ_31;
        public System.Windows.Forms.Button btnDPÜ_30;
        public System.Windows.Forms.Button btnDPÜ_29;
        public System.Windows.Forms.Button btnDPÜ_27;
        public System.Windows.Forms.Button btnDPÜ_28;
        public System.Windows.Forms.Button btnDPÜ_26;
        public System.Windows.Forms.Button btnDPÜ_25;
        public System.Windows.Forms.Button btnDPÜ_23;
        public System.Windows.Forms.Button btnDPÜ_24;
        public System.Windows.Forms.Button btnDPÜ_22;
        public System.Windows.Forms.Button btnDPÜ_21;
        public System.Windows.Forms.Button btnDPÜ_19;
        public System.Windows.Forms.Button btnDPÜ_20;
        public System.Windows.Forms.Button btnDPÜ_18;
        public System.Windows.Forms.Button btnDPÜ_17;
        public System.Windows.Forms.Button btnDPÜ_15;
        public System.Windows.Forms.Button btnDPÜ_16;
        public System.Windows.Forms.Button btnDPÜ_14;
        public System.Windows.Forms.Button btnDPÜ_13;
        public System.Windows.Forms.Button btnDPÜ_11;
        public System.Windows.Forms.Button btnDPÜ_12;
        public System.Windows.Forms.Button btnDPÜ_10;
        public System.Windows.Forms.Button btnDPÜ_9;
        public System.Windows.Forms.Button btnDPÜ_7;
        public System.Windows.Forms.Button btnDPÜ_8;
        public System.Windows.Forms.Button btnDPÜ_6;
        public System.Windows.Forms.Button btnDPÜ_5;
        public System.Windows.Forms.Button btnDPÜ_3;
        public System.Windows.Forms.Button btnDPÜ_4;
        public System.Windows.Forms.Button btnDPÜ_2;
        public System.Windows.Forms.Button btnDPÜ_1;
        public GroupBox gBoxDPÜ;
        public System.Windows.Forms.Panel panelDPÜ;
        private Label lblDpüAnzahl;
        public GroupBox grpBoxLsa3;
        /// <summary>
        /// The designer gives these counters maxima of 31, 8 and 3, matching the upper bounds of
        /// the loops in their ValueChanged handlers. Raising a maximum without adding the numbered
        /// boxes makes the name lookup fail.
        /// </summary>
        public System.Windows.Forms.NumericUpDown UpDownDPÜAnzahl;
        public System.Windows.Forms.NumericUpDown UpDownLSA3Anzahl;
        public System.Windows.Forms.NumericUpDown UpDownLSA8Anzahl;
        public System.Windows.Forms.RadioButton radBtnTFTDisplay;
        public System.Windows.Forms.RadioButton radBtn4x20Display;
        /// <summary>
        /// This container is disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public WndGerätKonfig()
        {
            // InitializeComponent must run first, because InitLanguage and the next line write to
            // controls it creates.
            InitializeComponent();

            // This overwrites the designer texts of the slot group box, the DPÜ count label and
            // the window title with language-specific ones.
            InitLanguage();

            // The designer already sets this box to checked, so assigning true again raises no
            // CheckedChanged and nothing is toggled here.
            cboxSLÜ_1.Checked = true;

        }

        public void changeLanguage()
        {
            // This is the public hook for a language switch. It reapplies only the three texts
            // that InitLanguage sets; fixed captions such as "IB1", "LSA3" or "RIF" keep their
            // designer text.
            InitLanguage();
        }
        //--------------------------------------------------------------
        private void InitLanguage()
        {
            // Each text is looked up by the current GlobalVar.Sprache. The title gets " CPS 64"
            // appended, which replaces the designer title.
            grpBoxEinschub.Text = FileCreator.Sprache.CTexte.Dict_Einschuebe[GlobalVar.Sprache];
            lblDpüAnzahl.Text = FileCreator.Sprache.CTexte.Dict_Anzahl_dp[GlobalVar.Sprache];
            this.Text = FileCreator.Sprache.CTexte.Dict_Konfiguration[GlobalVar.Sprache] + " CPS 64";
        }
        //--------------------------------------------------------------
        private void WndGerätKonfig_Shown( object sender, EventArgs e )
        {
            // Shown is raised only the first time the form is displayed. The RIF box starts
            // unchecked, so this assignment raises cboxRIF_1_CheckedChanged, which enables the RIF
            // button and the WndRIF panels; later hide and show cycles do not repeat it.
            cboxRIF_1.Checked = true;
            // This is set directly as well, so the main window's RIF button is enabled even if the
            // box was already checked before the first showing and no event fired.
            GlobalVar.WndMain.btnRIF.Enabled = true;
        }

        //------------------------------------------------------------------
        //Rückgabe der Referenz auf Einschuberbutton
        public System.Windows.Forms.Button GetReferenzBtnPlatz( int PlatzNr )
        {
            // PlatzNr 1..16 maps to the intern panel with the same number; 17..32 maps to the
            // extern panel with PlatzNr−16, so 20 finds "btnPlatzExtern_4". Any number outside
            // 1..32 matches no name: IndexOfKey returns −1 and the indexer throws.
            if ( PlatzNr <= 16 )
            {
                int i = this.panelIntern.Controls.IndexOfKey( "btnPlatzIntern_" + PlatzNr.ToString() );
                return ( Button )this.panelIntern.Controls[i];
            }
            else
            {
                int i = this.panelExtern.Controls.IndexOfKey( "btnPlatzExtern_" + ( PlatzNr - 16 ).ToString() );
                return ( Button )this.panelExtern.Controls[i];
            }
        }

        //------------------------------------------------------------------
        //Rückgabe der Referenz auf Einschuberchkbox
        public System.Windows.Forms.CheckBox GetReferenzChkboxPlatz( int PlatzNr )
        {
            // This uses the same 1..16 intern / 17..32 extern split as GetReferenzBtnPlatz, but
            // looks up the check boxes.
            if ( PlatzNr <= 16 )
            {
                int i = this.panelIntern.Controls.IndexOfKey( "cboxPlatzIntern_" + PlatzNr.ToString() );
                return ( CheckBox )this.panelIntern.Controls[i];
            }
            else
            {
                int i = this.panelExtern.Controls.IndexOfKey( "cboxPlatzExtern_" + ( PlatzNr - 16 ).ToString() );
                return ( CheckBox )this.panelExtern.Controls[i];
            }
        }

        //------------------------------------------------------------------
        public bool IsTFTSteuerteilUsed()
        {
            // Returns false in every case; the TFT radio button is not consulted.
            return false;
        }
        //------------------------------------------------------------------
        private void WndGerätKonfig64_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Only a close by the user is cancelled and turned into Hide. Other reasons, such as
            // application exit, let the form close normally.
            if ( e.CloseReason == CloseReason.UserClosing )
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        //------------------------------------------------------------------
        private void btnPlatzIntern_Click( object sender, EventArgs e )
        {
            try
            {
                // The sender is compared with the buttons of GlobalVar.WndCPS64Konf, so a match
                // happens only when that global holds this instance. Intern button N opens
                // WndPlatz[N−1]. The checks are independent ifs, and at most one of them matches.
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_1 )
                {
                    // Show makes the window visible, WindowState Normal restores it if minimized,
                    // and Focus brings it forward. Every branch below uses the same three steps.
                    GlobalVar.WndPlatz[0].Show();
                    GlobalVar.WndPlatz[0].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[0].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_2 )
                {
                    GlobalVar.WndPlatz[1].Show();
                    GlobalVar.WndPlatz[1].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[1].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_3 )
                {
                    GlobalVar.WndPlatz[2].Show();
                    GlobalVar.WndPlatz[2].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[2].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_4 )
                {
                    GlobalVar.WndPlatz[3].Show();
                    GlobalVar.WndPlatz[3].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[3].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_5 )
                {
                    GlobalVar.WndPlatz[4].Show();
                    GlobalVar.WndPlatz[4].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[4].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_6 )
                {
                    GlobalVar.WndPlatz[5].Show();
                    GlobalVar.WndPlatz[5].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[5].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_7 )
                {
                    GlobalVar.WndPlatz[6].Show();
                    GlobalVar.WndPlatz[6].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[6].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_8 )
                {
                    GlobalVar.WndPlatz[7].Show();
                    GlobalVar.WndPlatz[7].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[7].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_9 )
                {
                    GlobalVar.WndPlatz[8].Show();
                    GlobalVar.WndPlatz[8].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[8].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_10 )
                {
                    GlobalVar.WndPlatz[9].Show();
                    GlobalVar.WndPlatz[9].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[9].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_11 )
                {
                    GlobalVar.WndPlatz[10].Show();
                    GlobalVar.WndPlatz[10].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[10].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_12 )
                {
                    GlobalVar.WndPlatz[11].Show();
                    GlobalVar.WndPlatz[11].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[11].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_13 )
                {
                    GlobalVar.WndPlatz[12].Show();
                    GlobalVar.WndPlatz[12].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[12].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_14 )
                {
                    GlobalVar.WndPlatz[13].Show();
                    GlobalVar.WndPlatz[13].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[13].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_15 )
                {
                    GlobalVar.WndPlatz[14].Show();
                    GlobalVar.WndPlatz[14].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[14].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzIntern_16 )
                {
                    GlobalVar.WndPlatz[15].Show();
                    GlobalVar.WndPlatz[15].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[15].Focus();
                }
            }
            catch ( Exception ex )
            {
                // Any exception thrown while showing a slot window goes to
                // CException.ExceptionNachWndShow instead of escaping the click handler.
                CException.ExceptionNachWndShow( ex );
            }
        }

        //------------------------------------------------------------------
        private void btnPlatzExtern_Click( object sender, EventArgs e )
        {
            try
            {
                // Extern button N opens WndPlatz[N+15], continuing after the 16 intern slots:
                // extern 1 is index 16 and extern 16 is index 31.
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_1 )
                {
                    GlobalVar.WndPlatz[16].Show();
                    GlobalVar.WndPlatz[16].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[16].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_2 )
                {
                    GlobalVar.WndPlatz[17].Show();
                    GlobalVar.WndPlatz[17].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[17].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_3 )
                {
                    GlobalVar.WndPlatz[18].Show();
                    GlobalVar.WndPlatz[18].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[18].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_4 )
                {
                    GlobalVar.WndPlatz[19].Show();
                    GlobalVar.WndPlatz[19].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[19].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_5 )
                {
                    GlobalVar.WndPlatz[20].Show();
                    GlobalVar.WndPlatz[20].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[20].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_6 )
                {
                    GlobalVar.WndPlatz[21].Show();
                    GlobalVar.WndPlatz[21].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[21].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_7 )
                {
                    GlobalVar.WndPlatz[22].Show();
                    GlobalVar.WndPlatz[22].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[22].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_8 )
                {
                    GlobalVar.WndPlatz[23].Show();
                    GlobalVar.WndPlatz[23].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[23].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_9 )
                {
                    GlobalVar.WndPlatz[24].Show();
                    GlobalVar.WndPlatz[24].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[24].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_10 )
                {
                    GlobalVar.WndPlatz[25].Show();
                    GlobalVar.WndPlatz[25].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[25].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_11 )
                {
                    GlobalVar.WndPlatz[26].Show();
                    GlobalVar.WndPlatz[26].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[26].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_12 )
                {
                    GlobalVar.WndPlatz[27].Show();
                    GlobalVar.WndPlatz[27].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[27].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_13 )
                {
                    GlobalVar.WndPlatz[28].Show();
                    GlobalVar.WndPlatz[28].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[28].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_14 )
                {
                    GlobalVar.WndPlatz[29].Show();
                    GlobalVar.WndPlatz[29].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[29].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_15 )
                {
                    GlobalVar.WndPlatz[30].Show();
                    GlobalVar.WndPlatz[30].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[30].Focus();
                }
                if ( sender == GlobalVar.WndCPS64Konf.btnPlatzExtern_16 )
                {
                    GlobalVar.WndPlatz[31].Show();
                    GlobalVar.WndPlatz[31].WindowState = FormWindowState.Normal;
                    GlobalVar.WndPlatz[31].Focus();
                }
            }
            catch ( Exception ex )
            {
                CException.ExceptionNachWndShow( ex );
            }
        }

        //------------------------------------------------------------------
        private void cboxPlatzIntern_CheckedChanged( object sender, EventArgs e )
        {
            // The cast assumes only check boxes are wired to this handler.
            CheckBox cbox = ( CheckBox )sender;

            String Name = cbox.Name;                                                   //Nummer der Box ermitteln (Name!!!)
            // The number is the text after the first underscore: "cboxPlatzIntern_12" gives "12"
            // and then 12. With that, "btnPlatzIntern_12" is found in the same parent panel.
            int Nr = Convert.ToInt32( Name.Substring( Name.IndexOf( '_' ) + 1 ) );
            int i = cbox.Parent.Controls.IndexOfKey( "btnPlatzIntern_" + Nr.ToString() );       //Index des Buttons ermitteln (Name!!!)
            Control Ref = cbox.Parent.Controls[i];
            // This toggles instead of copying Checked. Button Enabled stays equal to box Checked
            // only while the button starts disabled, the box starts unchecked, and nothing else
            // changes either one.
            Ref.Enabled = !Ref.Enabled;
        }
        //------------------------------------------------------------------
        private void cboxPlatzExtern_CheckedChanged( object sender, EventArgs e )
        {
            CheckBox cbox = ( CheckBox )sender;

            String Name = cbox.Name;                                                   //Nummer der Box ermitteln (Name!!!)
            // N here is the extern-local number 1..16 from the box name, not the global slot
            // number 17..32.
            int Nr = Convert.ToInt32( Name.Substring( Name.IndexOf( '_' ) + 1 ) );
            int i = cbox.Parent.Controls.IndexOfKey( "btnPlatzExtern_" + Nr.ToString() );       //Index des Buttons ermitteln (Name!!!)
            Control Ref = cbox.Parent.Controls[i];
            Ref.Enabled = !Ref.Enabled;
        }
        //-------------------------------------------------------------- 
        private void cboxDPÜ_CheckedChanged( object sender, EventArgs e )
        {
            int Tab;

            CheckBox cbox = ( CheckBox )sender;

            String Name = cbox.Name;                                                   //Nummer der Box ermitteln (Name!!!)
            // For "cboxDPÜ_23", Nr is 23, and the partner button is "btnDPÜ_23" in the same panel.
            int Nr = Convert.ToInt32( Name.Substring( Name.IndexOf( '_' ) + 1 ) );
            // The string indexer returns null when no control has that name, and the next line
            // would then throw. Every cboxDPÜ_N therefore needs a btnDPÜ_N beside it.
            Control Ref = cbox.Parent.Controls["btnDPÜ_" + Nr.ToString()];
            Ref.Enabled = !Ref.Enabled;

            // Each tab holds ten entries: Nr 1..10 gives tab 0, 11..20 gives 1, 21..30 gives 2 and
            // 31 gives 3. For example, Nr 23 gives 22/10 = 2, so the page is "tpDPÜ_3".
            Tab = ( Nr - 1 ) / 10;                                                     //im welchem Tabreiter liegt der 
            // Selecting the tab is a side effect of every box change, including those made by the
            // counter loop. After a counter change, WndDPÜ shows the tab of the last box that
            // changed.
            GlobalVar.WndDPÜ.tabcontrolDPÜ.SelectedIndex = Tab;
            Ref = GlobalVar.WndDPÜ.tabcontrolDPÜ.Controls["tpDPÜ_" + ( Tab + 1 ).ToString()].Controls["pnl_" + Nr.ToString()];
            // The DPÜ panel pnl_N is toggled alongside the button, so it relies on the same
            // opposite starting states as the button pair.
            Ref.Enabled = !Ref.Enabled;
        }
        //------------------------------------------------------------------
        private void btnDPÜ_Click( object sender, EventArgs e )
        {
            Button btn = ( Button )sender;

            string Name = btn.Name;                                                   //Nummer der Box ermitteln (Name!!!)
            int Nr = Convert.ToInt32( Name.Substring( Name.IndexOf( '_' ) + 1 ) );
            // Button names parse the same way as box names, and the same ten-per-tab division
            // picks the page.
            int Tab = ( Nr - 1 ) / 10;                                                     //im welchem Tabreiter liegt der 
            GlobalVar.WndDPÜ.tabcontrolDPÜ.SelectedIndex = Tab;
            // This enables the panel outright rather than toggling it, so a click never disables
            // it.
            GlobalVar.WndDPÜ.tabcontrolDPÜ.Controls["tpDPÜ_" + ( Tab + 1 ).ToString()].Controls["pnl_" + Nr.ToString()].Enabled = true;
            // Navigation to the tab, panel and text box happens outside the try. An exception from
            // a missing name here does not reach ExceptionNachWndShow.
            GlobalVar.WndDPÜ.tabcontrolDPÜ.Controls["tpDPÜ_" + ( Tab + 1 ).ToString()].Controls["pnl_" + Nr.ToString()].Controls["tBoxZielort_" + Nr.ToString()].Focus();
            try
            {
                // The window is shown only after its tab and text box are prepared.
                GlobalVar.WndDPÜ.Show();
                GlobalVar.WndDPÜ.WindowState = FormWindowState.Normal;
                GlobalVar.WndDPÜ.Focus();
            }
            catch ( Exception ex )
            {
                CException.ExceptionNachWndShow( ex );
            }
        }

        //------------------------------------------------------------------
        private void cboxLSA3_CheckedChanged( object sender, EventArgs e )
        {
            CheckBox cbox = ( CheckBox )sender;

            String Name = cbox.Name;                                                   //Nummer der Box ermitteln (Name!!!)
            int Nr = Convert.ToInt32( Name.Substring( Name.IndexOf( '_' ) + 1 ) );
            // One LSA3 box toggles three things in step: its own button, and the panels pnl_N and
            // pnlZahl_N on WndLSA3. All of them must start in states that match the unchecked box.
            int i = cbox.Parent.Controls.IndexOfKey( "btnLSA3_" + Nr.ToString() );              //Index des Buttons ermitteln (Name!!!)
            Control Ref = cbox.Parent.Controls[i];
            Ref.Enabled = !Ref.Enabled;                                                 //eigene Button inaktiv

            // Both panels are looked up by name directly under WndLSA3.pnlLSA3, so each pnl_N and
            // pnlZahl_N must sit at that level.
            Ref = GlobalVar.WndLSA3.pnlLSA3.Controls["pnl_" + Nr.ToString()];
            Ref.Enabled = !Ref.Enabled;

            Ref = GlobalVar.WndLSA3.pnlLSA3.Controls["pnlZahl_" + Nr.ToString()];
            Ref.Enabled = !Ref.Enabled;
        }

        //------------------------------------------------------------------
        private void btnLSA3_Click( object sender, EventArgs e )
        {
            Button btn = ( Button )sender;

            string Name = btn.Name;                                                    //Nummer der Box ermitteln (Name!!!)
            // Nr selects which entry's target text box receives focus once the window is visible.
            int Nr = Convert.ToInt32( Name.Substring( Name.IndexOf( '_' ) + 1 ) );

            try
            {
                GlobalVar.WndLSA3.Show();
                GlobalVar.WndLSA3.WindowState = FormWindowState.Normal;
                GlobalVar.WndLSA3.Focus();
                // The text box is focused after the window is shown and focused. The lookup
                // requires tBoxZielort_N inside pnl_N.
                GlobalVar.WndLSA3.pnlLSA3.Controls["pnl_" + Nr.ToString()].Controls["tBoxZielort_" + Nr.ToString()].Focus();
            }
            catch ( Exception ex )
            {
                CException.ExceptionNachWndShow( ex );
            }
        }
        //------------------------------------------------------------------
        private void cboxLSA8_CheckedChanged( object sender, EventArgs e )
        {
            CheckBox cbox = ( CheckBox )sender;

            String Name = cbox.Name;                                                   //Nummer der Box ermitteln (Name!!!)
            int Nr = Convert.ToInt32( Name.Substring( Name.IndexOf( '_' ) + 1 ) );
            // The button lookup works as for LSA3, but only one WndLSA8 panel, pnl_N, is toggled.
            int i = cbox.Parent.Controls.IndexOfKey( "btnLSA8_" + Nr.ToString() );              //Index des Buttons ermitteln (Name!!!)
            Control Ref = cbox.Parent.Controls[i];
            Ref.Enabled = !Ref.Enabled;                                                 //eigene Button inaktiv

            Ref = GlobalVar.WndLSA8.pnlLSA8.Controls["pnl_" + Nr.ToString()];
            Ref.Enabled = !Ref.Enabled;

            // The three NAUV boxes on WndLSA8 are hidden on every change of any LSA8 box, in
            // either direction.
            GlobalVar.WndLSA8.cBox_NAUV_1.Visible = false;
            GlobalVar.WndLSA8.cBox_NAUV_2.Visible = false;
            GlobalVar.WndLSA8.cBox_NAUV_3.Visible = false;
        }

        //------------------------------------------------------------------
        private void btnLSA8_Click( object sender, EventArgs e )
        {
            Button btn = ( Button )sender;

            string Name = btn.Name;                                                    //Nummer der Box ermitteln (Name!!!)
            int Nr = Convert.ToInt32( Name.Substring( Name.IndexOf( '_' ) + 1 ) );

            try
            {
                GlobalVar.WndLSA8.Show();
                GlobalVar.WndLSA8.WindowState = FormWindowState.Normal;
                GlobalVar.WndLSA8.Focus();
                // As with LSA3, focus moves to entry N's target text box only after the window is
                // visible.
                GlobalVar.WndLSA8.pnlLSA8.Controls["pnl_" + Nr.ToString()].Controls["tBoxZielort_" + Nr.ToString()].Focus();
            }
            catch ( Exception ex )
            {
                CException.ExceptionNachWndShow( ex );
            }
        }
        //--------------------------------------------------------------

        private void cboxRIF_1_CheckedChanged( object sender, EventArgs e )
        {
            CheckBox cbox;

            // A sender that is not a CheckBox returns without changing anything.
            if ( sender is CheckBox )
            {
                cbox = sender as CheckBox;
            }
            else return;

            // Unlike the other box handlers, this one sets each control from the box state instead
            // of toggling. A repeated or redundant event therefore leaves everything matching
            // Checked.
            bool bZustand = cbox.Checked;

            btnRIF_1.Enabled = bZustand;
            // The main window's RIF button follows this box, as do the panels on WndRIF.
            GlobalVar.WndMain.btnRIF.Enabled = bZustand;
            GlobalVar.WndRIF.pnlRIF_1.Enabled = bZustand;
            GlobalVar.WndRIF.pnlZahl_1.Enabled = bZustand;
            GlobalVar.WndRIF.pnlRIF_1_KontakteStandard.Enabled = bZustand;
            GlobalVar.WndRIF.pnlProgKontakte.Enabled = bZustand;
        }
        //--------------------------------------------------------------
        private void btnRIF_Click( object sender, EventArgs e )
        {
            try
            {
                GlobalVar.WndRIF.Show();
                GlobalVar.WndRIF.WindowState = FormWindowState.Normal;
                GlobalVar.WndRIF.Focus();
                GlobalVar.WndRIF.tBoxZielort_1.Focus();
            }
            catch ( Exception ex )
            {
                CException.ExceptionNachWndShow( ex );
            }
        }
        //------------------------------------------------------------------
        private void cboxSLÜ_1_CheckedChanged( object sender, EventArgs e )
        {
            // This toggles three controls. The SLÜ box is hidden, disabled and starts checked, so
            // only code can change it, and each change flips the button and both WndSLÜ panels.
            Control ctrl = btnSLÜ_1;
            ctrl.Enabled = !ctrl.Enabled;

            ctrl = GlobalVar.WndSLÜ.pnlSLÜ_1;
            ctrl.Enabled = !ctrl.Enabled;

            ctrl = GlobalVar.WndSLÜ.pnlZahl_1;
            ctrl.Enabled = !ctrl.Enabled;
        }

        //------------------------------------------------------------------
        private void btnSLÜ_1_Click( object sender, EventArgs e )
        {

            try
            {
                // This uses the same show, restore and focus steps as the other windows, then
                // focuses the first target text box.
                GlobalVar.WndSLÜ.Show();
                GlobalVar.WndSLÜ.WindowState = FormWindowState.Normal;
                GlobalVar.WndSLÜ.Focus();
                GlobalVar.WndSLÜ.tBoxZielort_1.Focus();
            }
            catch ( Exception ex )
            {
                CException.ExceptionNachWndShow( ex );
            }
        }
        //------------------------------------------------------------------
        private void UpDownDPÜAnzahl_ValueChanged( object sender, EventArgs e )
        {
            // Value is a decimal whose minimum is left at 0, so these two tests cover every value
            // the counter can reach.
            if ( UpDownDPÜAnzahl.Value > 0 ) GlobalVar.WndMain.btnDPÜ.Enabled = true;
            if ( UpDownDPÜAnzahl.Value == 0 ) GlobalVar.WndMain.btnDPÜ.Enabled = false;

            // Boxes 1..Value are checked first, then Value+1..31 are unchecked. Going from 5 to 3,
            // the first loop changes nothing and the second unchecks 5 and 4. Only boxes whose
            // state actually changes raise cboxDPÜ_CheckedChanged, so their buttons and panels
            // toggle once.
            for ( int i = 1; i <= UpDownDPÜAnzahl.Value; i++ )
                ( ( CheckBox )this.panelDPÜ.Controls["cboxDPÜ_" + i.ToString()] ).Checked = true;

            // The loop starts at 31, the counter maximum. A box name above that would return null
            // and the cast would throw.
            for ( int i = 31; i > UpDownDPÜAnzahl.Value; i-- )
                ( ( CheckBox )this.panelDPÜ.Controls["cboxDPÜ_" + i.ToString()] ).Checked = false;
        }
        //------------------------------------------------------------ 
        private void UpDownLSA3Anzahl_ValueChanged( object sender, EventArgs e )
        {
            // LSA3 follows the same pattern: a nonzero count enables the main window's LSA3
            // button.
            if ( UpDownLSA3Anzahl.Value > 0 ) GlobalVar.WndMain.btnLSA3.Enabled = true;
            if ( UpDownLSA3Anzahl.Value == 0 ) GlobalVar.WndMain.btnLSA3.Enabled = false;

            // Checking a box raises cboxLSA3_CheckedChanged, which toggles its button and both
            // WndLSA3 panels.
            for ( int i = 1; i <= UpDownLSA3Anzahl.Value; i++ )
                ( ( CheckBox )this.grpBoxLsa3.Controls["cboxLSA3_" + i.ToString()] ).Checked = true;

            // 8 is the designer maximum of UpDownLSA3Anzahl and the highest cboxLSA3 number.
            for ( int i = 8; i > UpDownLSA3Anzahl.Value; i-- )
                ( ( CheckBox )this.grpBoxLsa3.Controls["cboxLSA3_" + i.ToString()] ).Checked = false;
        }
        //------------------------------------------------------------ 
        private void UpDownLSA8Anzahl_ValueChanged( object sender, EventArgs e )
        {
            if ( UpDownLSA8Anzahl.Value > 0 ) GlobalVar.WndMain.btnLSA8.Enabled = true;
            if ( UpDownLSA8Anzahl.Value == 0 ) GlobalVar.WndMain.btnLSA8.Enabled = false;

            // Each change here also runs cboxLSA8_CheckedChanged, which hides the NAUV boxes
            // again.
            for ( int i = 1; i <= UpDownLSA8Anzahl.Value; i++ )
                ( ( CheckBox )this.grpBoxLsa8.Controls["cboxLSA8_" + i.ToString()] ).Checked = true;

            // 3 is the designer maximum of UpDownLSA8Anzahl and the highest cboxLSA8 number.
            for ( int i = 3; i > UpDownLSA8Anzahl.Value; i-- )
                ( ( CheckBox )this.grpBoxLsa8.Controls["cboxLSA8_" + i.ToString()] ).Checked = false;
        }

        //--------------------------------------------------------------
        private int DPI(int X)
        {
            // This scales a 96-DPI pixel value by this form's current DPI width. At 120 DPI the
            // factor is 1.25, and DPI(910) = 1137.5, which Convert.ToInt32 rounds to the even
            // 1138.
            float Hf = Convert.ToSingle( X ) * (this.CurrentAutoScaleDimensions.Width / 96f);
            return Convert.ToInt32(Hf);
        }
        //--------------------------------------------------------------

        private void radBtnTFTDisplay_CheckedChanged( object sender, EventArgs e )
        {
            // The target heights are scaled by the settings window's own current DPI height. At
            // 120 DPI, 567 becomes 708.75, rounded to 709, and 436 becomes 545.
            SizeF sizeCurrent = GlobalVar.WndCPS64Einst.CurrentAutoScaleDimensions;
            SizeF sizeOrigin  = GlobalVar.WndCPS64Einst.AutoScaleDimensions;
            // 567 / 436 Scaling mit DPI ändern
            int nHeight_1 = Convert.ToInt32(Convert.ToSingle( 567 ) * (sizeCurrent.Height / 96f));
            int nHeight_2 = Convert.ToInt32(Convert.ToSingle( 436 ) * (sizeCurrent.Height / 96f));

            // Both radio buttons' handlers run when the selection switches. This handler's
            // unchecked branch uses the same heights as the 4x20 handler's checked branch, so the
            // heights end up consistent whichever runs last.
            if ( ( ( RadioButton )sender ).Checked )
            {
                GlobalVar.WndCPS64Einst.cBoxSprache.Enabled = true;
                // MaximumSize is raised before Height is set, so a taller height is not clipped by
                // the previous maximum.
                GlobalVar.WndCPS64Einst.MaximumSize = new Size(GlobalVar.WndCPS64Einst.Width, nHeight_1);
                GlobalVar.WndCPS64Einst.Height = nHeight_1;
            }
            else
            {
                // The language combo box on the settings window is disabled whenever TFT is not
                // selected.
                GlobalVar.WndCPS64Einst.cBoxSprache.Enabled = false;
                GlobalVar.WndCPS64Einst.MaximumSize = new Size(GlobalVar.WndCPS64Einst.Width, nHeight_2);
                GlobalVar.WndCPS64Einst.Height = nHeight_2;
            }

            // The loop covers WndPlatz indices 0..31, the 16 intern and 16 extern slot windows, so
            // all 32 entries must exist.
            for ( int i = 0; i< 32; i++ )
            {
                if ( ( ( RadioButton )sender ).Checked )
                {
                    // Slot windows are scaled with this form's DPI factor, not their own.
                    GlobalVar.WndPlatz[i].MaximumSize = new Size( DPI(910), DPI(665));
                    GlobalVar.WndPlatz[i].Height = DPI(644);
                }
                else
                {
                    GlobalVar.WndPlatz[i].Height = DPI(520);
                    GlobalVar.WndPlatz[i].MaximumSize = new Size( DPI(910), DPI(520));
                }
            }

            // Only the handler whose button became checked reinitializes, so one switch causes
            // exactly one reinitialization.
            if ( ( ( RadioButton )sender ).Checked )
            {
                GlobalVar.WndCPS64Einst.ReInitWndGerätEinstellungTFT();
            }
        }

        //--------------------------------------------------------------

        private void radBtn4x20Display_CheckedChanged( object sender, EventArgs e )
        {
            SizeF sizeCurrent = GlobalVar.WndCPS64Einst.CurrentAutoScaleDimensions;
            SizeF sizeOrigin  = GlobalVar.WndCPS64Einst.AutoScaleDimensions;
            // These are the same two scaled heights as in the TFT handler, with their roles
            // swapped.
            int nHeight_1 = Convert.ToInt32(Convert.ToSingle( 567 ) * (sizeCurrent.Height / 96f));
            int nHeight_2 = Convert.ToInt32(Convert.ToSingle( 436 ) * (sizeCurrent.Height / 96f));

            if ( ( ( RadioButton )sender ).Checked )
            {
                // With 4x20 selected, the settings window is fixed at the shorter 436-based
                // height.
                GlobalVar.WndCPS64Einst.MaximumSize = new Size(GlobalVar.WndCPS64Einst.Width, nHeight_2);
                GlobalVar.WndCPS64Einst.Height = nHeight_2;
            }
            else
            {
                GlobalVar.WndCPS64Einst.MaximumSize = new Size(GlobalVar.WndCPS64Einst.Width, nHeight_1);
                GlobalVar.WndCPS64Einst.Height = nHeight_1;
            }

            for ( int i = 0; i < 32; i++ )
            {
                if ( ( ( RadioButton )sender ).Checked )
                {
                    // The width limit passes the window's current pixel width through DPI again.
                    GlobalVar.WndPlatz[i].MaximumSize = new Size( DPI(GlobalVar.WndPlatz[i].Width), DPI(520));
                    GlobalVar.WndPlatz[i].Height = DPI(520);
                }
                else
                {
                    GlobalVar.WndPlatz[i].MaximumSize = new Size( DPI(GlobalVar.WndPlatz[i].Width), DPI(665));
                    GlobalVar.WndPlatz[i].Height = DPI(644);
                }
            }
            // The matching reinitialization for the 4x20 layout runs only when this button is the
            // checked one.
            if ( ( ( RadioButton )sender ).Checked )
            {
                GlobalVar.WndCPS64Einst.ReInitWndGerätEinstellung4x20();
            }
        }

        //------------------------------------------------------------------
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on explicit disposal; the base Form then
            // releases the controls.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            // The base call must always run, even when disposing is false, so the window handle
            // and child controls are released.
            base.Dispose( disposing );
        }

        //--------------------------------------------------------------
        private void InitializeComponent()
        {
            this.cboxPlatzIntern_1 = new System.Windows.Forms.CheckBox();
            this.pnlEinschübe = new System.Windows.Forms.Panel();
            this.grpBoxEinschub = new System.Windows.Forms.GroupBox();
            this.panelExtern = new System.Windows.Forms.Panel();
            this.lblExtern = new System.Windows.Forms.Label();
            this.btnPlatzExtern_15 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_16 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_14 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_13 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_11 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_12 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_10 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_9 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_7 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_8 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_6 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_5 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_3 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_4 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_2 = new System.Windows.Forms.Button();
            this.btnPlatzExtern_1 = new System.Windows.Forms.Button();
            this.cboxPlatzExtern_16 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_15 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_14 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_13 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_12 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_11 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_10 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_9 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_8 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_7 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_6 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_5 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_4 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_3 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_2 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzExtern_1 = new System.Windows.Forms.CheckBox();
            this.panelIntern = new System.Windows.Forms.Panel();
            this.lblIntern = new System.Windows.Forms.Label();
            this.btnPlatzIntern_15 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_16 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_14 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_13 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_11 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_12 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_10 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_9 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_7 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_8 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_6 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_5 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_3 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_4 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_2 = new System.Windows.Forms.Button();
            this.btnPlatzIntern_1 = new System.Windows.Forms.Button();
            this.cboxPlatzIntern_16 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_15 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_14 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_13 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_12 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_11 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_10 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_9 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_8 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_7 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_6 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_5 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_4 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_3 = new System.Windows.Forms.CheckBox();
            this.cboxPlatzIntern_2 = new System.Windows.Forms.CheckBox();
            this.pnlLsa3 = new System.Windows.Forms.Panel();
            this.grpBoxLsa3 = new System.Windows.Forms.GroupBox();
            this.UpDownLSA3Anzahl = new System.Windows.Forms.NumericUpDown();
            this.btnLSA3_8 = new System.Windows.Forms.Button();
            this.btnLSA3_7 = new System.Windows.Forms.Button();
            this.btnLSA3_6 = new System.Windows.Forms.Button();
            this.btnLSA3_5 = new System.Windows.Forms.Button();
            this.btnLSA3_4 = new System.Windows.Forms.Button();
            this.btnLSA3_3 = new System.Windows.Forms.Button();
            this.btnLSA3_2 = new System.Windows.Forms.Button();
            this.btnLSA3_1 = new System.Windows.Forms.Button();
            this.cboxLSA3_8 = new System.Windows.Forms.CheckBox();
            this.cboxLSA3_7 = new System.Windows.Forms.CheckBox();
            this.cboxLSA3_6 = new System.Windows.Forms.CheckBox();
            this.cboxLSA3_5 = new System.Windows.Forms.CheckBox();
            this.cboxLSA3_4 = new System.Windows.Forms.CheckBox();
            this.cboxLSA3_3 = new System.Windows.Forms.CheckBox();
            this.cboxLSA3_2 = new System.Windows.Forms.CheckBox();
            this.cboxLSA3_1 = new System.Windows.Forms.CheckBox();
            this.pnlDPÜ = new System.Windows.Forms.Panel();
            this.gBoxDPÜ = new System.Windows.Forms.GroupBox();
            this.panelDPÜ = new System.Windows.Forms.Panel();
            this.lblDpüAnzahl = new System.Windows.Forms.Label();
            this.UpDownDPÜAnzahl = new System.Windows.Forms.NumericUpDown();
            this.cboxDPÜ_31 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_30 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_29 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_28 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_27 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_26 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_25 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_24 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_23 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_22 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_21 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_20 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_19 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_18 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_17 = new System.Windows.Forms.CheckBox();
            this.btnDPÜ_31 = new System.Windows.Forms.Button();
            this.btnDPÜ_30 = new System.Windows.Forms.Button();
            this.btnDPÜ_29 = new System.Windows.Forms.Button();
            this.btnDPÜ_27 = new System.Windows.Forms.Button();
            this.btnDPÜ_28 = new System.Windows.Forms.Button();
            this.btnDPÜ_26 = new System.Windows.Forms.Button();
            this.btnDPÜ_25 = new System.Windows.Forms.Button();
            this.btnDPÜ_23 = new System.Windows.Forms.Button();
            this.btnDPÜ_24 = new System.Windows.Forms.Button();
            this.btnDPÜ_22 = new System.Windows.Forms.Button();
            this.btnDPÜ_21 = new System.Windows.Forms.Button();
            this.btnDPÜ_19 = new System.Windows.Forms.Button();
            this.btnDPÜ_20 = new System.Windows.Forms.Button();
            this.btnDPÜ_18 = new System.Windows.Forms.Button();
            this.btnDPÜ_17 = new System.Windows.Forms.Button();
            this.btnDPÜ_15 = new System.Windows.Forms.Button();
            this.btnDPÜ_16 = new System.Windows.Forms.Button();
            this.btnDPÜ_14 = new System.Windows.Forms.Button();
            this.btnDPÜ_13 = new System.Windows.Forms.Button();
            this.btnDPÜ_11 = new System.Windows.Forms.Button();
            this.btnDPÜ_12 = new System.Windows.Forms.Button();
            this.btnDPÜ_10 = new System.Windows.Forms.Button();
            this.btnDPÜ_9 = new System.Windows.Forms.Button();
            this.btnDPÜ_7 = new System.Windows.Forms.Button();
            this.btnDPÜ_8 = new System.Windows.Forms.Button();
            this.btnDPÜ_6 = new System.Windows.Forms.Button();
            this.btnDPÜ_5 = new System.Windows.Forms.Button();
            this.btnDPÜ_3 = new System.Windows.Forms.Button();
            this.btnDPÜ_4 = new System.Windows.Forms.Button();
            this.btnDPÜ_2 = new System.Windows.Forms.Button();
            this.btnDPÜ_1 = new System.Windows.Forms.Button();
            this.cboxDPÜ_16 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_15 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_14 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_13 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_12 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_11 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_10 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_9 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_8 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_7 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_6 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_5 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_4 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_3 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_2 = new System.Windows.Forms.CheckBox();
            this.cboxDPÜ_1 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cboxSLÜ_1 = new System.Windows.Forms.CheckBox();
            this.cboxRIF_1 = new System.Windows.Forms.CheckBox();
            this.btnRIF_1 = new System.Windows.Forms.Button();
            this.btnSLÜ_1 = new System.Windows.Forms.Button();
            this.pnlLsa8 = new System.Windows.Forms.Panel();
            this.grpBoxLsa8 = new System.Windows.Forms.GroupBox();
            this.UpDownLSA8Anzahl = new System.Windows.Forms.NumericUpDown();
            this.btnLSA8_3 = new System.Windows.Forms.Button();
            this.btnLSA8_2 = new System.Windows.Forms.Button();
            this.btnLSA8_1 = new System.Windows.Forms.Button();
            this.cboxLSA8_3 = new System.Windows.Forms.CheckBox();
            this.cboxLSA8_2 = new System.Windows.Forms.CheckBox();
            this.cboxLSA8_1 = new System.Windows.Forms.CheckBox();
            this.radBtn4x20Display = new System.Windows.Forms.RadioButton();
            this.radBtnTFTDisplay = new System.Windows.Forms.RadioButton();
            this.pnlEinschübe.SuspendLayout();
            this.grpBoxEinschub.SuspendLayout();
            this.panelExtern.SuspendLayout();
            this.panelIntern.SuspendLayout();
            this.pnlLsa3.SuspendLayout();
            this.grpBoxLsa3.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.UpDownLSA3Anzahl ) ).BeginInit();
            this.pnlDPÜ.SuspendLayout();
            this.gBoxDPÜ.SuspendLayout();
            this.panelDPÜ.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.UpDownDPÜAnzahl ) ).BeginInit();
            this.panel6.SuspendLayout();
            this.pnlLsa8.SuspendLayout();
            this.grpBoxLsa8.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.UpDownLSA8Anzahl ) ).BeginInit();
            this.SuspendLayout();
            // 
            // cboxPlatzIntern_1
            // 
            this.cboxPlatzIntern_1.AutoSize = true;
            this.cboxPlatzIntern_1.Location = new System.Drawing.Point( 26, 54 );
            this.cboxPlatzIntern_1.Name = "cboxPlatzIntern_1";
            this.cboxPlatzIntern_1.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_1.TabIndex = 0;
            this.cboxPlatzIntern_1.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_1.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // pnlEinschübe
            // 
            this.pnlEinschübe.AutoScroll = true;
            this.pnlEinschübe.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEinschübe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlEinschübe.Controls.Add( this.grpBoxEinschub );
            this.pnlEinschübe.Location = new System.Drawing.Point( 12, 12 );
            this.pnlEinschübe.Name = "pnlEinschübe";
            this.pnlEinschübe.Size = new System.Drawing.Size( 301, 435 );
            this.pnlEinschübe.TabIndex = 1;
            // 
            // grpBoxEinschub
            // 
            this.grpBoxEinschub.Controls.Add( this.panelExtern );
            this.grpBoxEinschub.Controls.Add( this.panelIntern );
            this.grpBoxEinschub.Location = new System.Drawing.Point( 14, 9 );
            this.grpBoxEinschub.Name = "grpBoxEinschub";
            this.grpBoxEinschub.Size = new System.Drawing.Size( 267, 415 );
            this.grpBoxEinschub.TabIndex = 0;
            this.grpBoxEinschub.TabStop = false;
            this.grpBoxEinschub.Text = "Einschübe";
            // 
            // panelExtern
            // 
            this.panelExtern.BackColor = System.Drawing.SystemColors.Control;
            this.panelExtern.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelExtern.Controls.Add( this.lblExtern );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_15 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_16 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_14 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_13 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_11 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_12 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_10 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_9 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_7 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_8 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_6 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_5 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_3 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_4 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_2 );
            this.panelExtern.Controls.Add( this.btnPlatzExtern_1 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_16 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_15 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_14 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_13 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_12 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_11 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_10 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_9 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_8 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_7 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_6 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_5 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_4 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_3 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_2 );
            this.panelExtern.Controls.Add( this.cboxPlatzExtern_1 );
            this.panelExtern.Location = new System.Drawing.Point( 141, 22 );
            this.panelExtern.Name = "panelExtern";
            this.panelExtern.Size = new System.Drawing.Size( 107, 380 );
            this.panelExtern.TabIndex = 180;
            // 
            // lblExtern
            // 
            this.lblExtern.AutoSize = true;
            this.lblExtern.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblExtern.Location = new System.Drawing.Point( 36, 14 );
            this.lblExtern.Name = "lblExtern";
            this.lblExtern.Size = new System.Drawing.Size( 28, 17 );
            this.lblExtern.TabIndex = 179;
            this.lblExtern.Text = "IB2";
            // 
            // btnPlatzExtern_15
            // 
            this.btnPlatzExtern_15.Enabled = false;
            this.btnPlatzExtern_15.Location = new System.Drawing.Point( 25, 329 );
            this.btnPlatzExtern_15.Name = "btnPlatzExtern_15";
            this.btnPlatzExtern_15.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_15.TabIndex = 128;
            this.btnPlatzExtern_15.Text = "15";
            this.btnPlatzExtern_15.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_15.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_16
            // 
            this.btnPlatzExtern_16.Enabled = false;
            this.btnPlatzExtern_16.Location = new System.Drawing.Point( 25, 349 );
            this.btnPlatzExtern_16.Name = "btnPlatzExtern_16";
            this.btnPlatzExtern_16.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_16.TabIndex = 127;
            this.btnPlatzExtern_16.Text = "16";
            this.btnPlatzExtern_16.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_16.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_14
            // 
            this.btnPlatzExtern_14.Enabled = false;
            this.btnPlatzExtern_14.Location = new System.Drawing.Point( 25, 309 );
            this.btnPlatzExtern_14.Name = "btnPlatzExtern_14";
            this.btnPlatzExtern_14.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_14.TabIndex = 126;
            this.btnPlatzExtern_14.Text = "14";
            this.btnPlatzExtern_14.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_14.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_13
            // 
            this.btnPlatzExtern_13.Enabled = false;
            this.btnPlatzExtern_13.Location = new System.Drawing.Point( 25, 289 );
            this.btnPlatzExtern_13.Name = "btnPlatzExtern_13";
            this.btnPlatzExtern_13.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_13.TabIndex = 125;
            this.btnPlatzExtern_13.Text = "13";
            this.btnPlatzExtern_13.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_13.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_11
            // 
            this.btnPlatzExtern_11.Enabled = false;
            this.btnPlatzExtern_11.Location = new System.Drawing.Point( 25, 249 );
            this.btnPlatzExtern_11.Name = "btnPlatzExtern_11";
            this.btnPlatzExtern_11.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_11.TabIndex = 124;
            this.btnPlatzExtern_11.Text = "11";
            this.btnPlatzExtern_11.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_11.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_12
            // 
            this.btnPlatzExtern_12.Enabled = false;
            this.btnPlatzExtern_12.Location = new System.Drawing.Point( 25, 269 );
            this.btnPlatzExtern_12.Name = "btnPlatzExtern_12";
            this.btnPlatzExtern_12.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_12.TabIndex = 123;
            this.btnPlatzExtern_12.Text = "12";
            this.btnPlatzExtern_12.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_12.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_10
            // 
            this.btnPlatzExtern_10.Enabled = false;
            this.btnPlatzExtern_10.Location = new System.Drawing.Point( 25, 229 );
            this.btnPlatzExtern_10.Name = "btnPlatzExtern_10";
            this.btnPlatzExtern_10.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_10.TabIndex = 122;
            this.btnPlatzExtern_10.Text = "10";
            this.btnPlatzExtern_10.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_10.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_9
            // 
            this.btnPlatzExtern_9.Enabled = false;
            this.btnPlatzExtern_9.Location = new System.Drawing.Point( 25, 209 );
            this.btnPlatzExtern_9.Name = "btnPlatzExtern_9";
            this.btnPlatzExtern_9.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_9.TabIndex = 121;
            this.btnPlatzExtern_9.Text = "9";
            this.btnPlatzExtern_9.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_9.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_7
            // 
            this.btnPlatzExtern_7.Enabled = false;
            this.btnPlatzExtern_7.Location = new System.Drawing.Point( 25, 169 );
            this.btnPlatzExtern_7.Name = "btnPlatzExtern_7";
            this.btnPlatzExtern_7.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_7.TabIndex = 120;
            this.btnPlatzExtern_7.Text = "7";
            this.btnPlatzExtern_7.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_7.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_8
            // 
            this.btnPlatzExtern_8.Enabled = false;
            this.btnPlatzExtern_8.Location = new System.Drawing.Point( 25, 189 );
            this.btnPlatzExtern_8.Name = "btnPlatzExtern_8";
            this.btnPlatzExtern_8.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_8.TabIndex = 119;
            this.btnPlatzExtern_8.Text = "8";
            this.btnPlatzExtern_8.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_8.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_6
            // 
            this.btnPlatzExtern_6.Enabled = false;
            this.btnPlatzExtern_6.Location = new System.Drawing.Point( 25, 149 );
            this.btnPlatzExtern_6.Name = "btnPlatzExtern_6";
            this.btnPlatzExtern_6.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_6.TabIndex = 118;
            this.btnPlatzExtern_6.Text = "6";
            this.btnPlatzExtern_6.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_6.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_5
            // 
            this.btnPlatzExtern_5.Enabled = false;
            this.btnPlatzExtern_5.Location = new System.Drawing.Point( 25, 129 );
            this.btnPlatzExtern_5.Name = "btnPlatzExtern_5";
            this.btnPlatzExtern_5.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_5.TabIndex = 117;
            this.btnPlatzExtern_5.Text = "5";
            this.btnPlatzExtern_5.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_5.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_3
            // 
            this.btnPlatzExtern_3.Enabled = false;
            this.btnPlatzExtern_3.Location = new System.Drawing.Point( 25, 89 );
            this.btnPlatzExtern_3.Name = "btnPlatzExtern_3";
            this.btnPlatzExtern_3.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_3.TabIndex = 116;
            this.btnPlatzExtern_3.Text = "3";
            this.btnPlatzExtern_3.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_3.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_4
            // 
            this.btnPlatzExtern_4.Enabled = false;
            this.btnPlatzExtern_4.Location = new System.Drawing.Point( 25, 109 );
            this.btnPlatzExtern_4.Name = "btnPlatzExtern_4";
            this.btnPlatzExtern_4.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_4.TabIndex = 115;
            this.btnPlatzExtern_4.Text = "4";
            this.btnPlatzExtern_4.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_4.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_2
            // 
            this.btnPlatzExtern_2.Enabled = false;
            this.btnPlatzExtern_2.Location = new System.Drawing.Point( 25, 69 );
            this.btnPlatzExtern_2.Name = "btnPlatzExtern_2";
            this.btnPlatzExtern_2.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_2.TabIndex = 114;
            this.btnPlatzExtern_2.Text = "2";
            this.btnPlatzExtern_2.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_2.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // btnPlatzExtern_1
            // 
            this.btnPlatzExtern_1.Enabled = false;
            this.btnPlatzExtern_1.Location = new System.Drawing.Point( 25, 49 );
            this.btnPlatzExtern_1.Name = "btnPlatzExtern_1";
            this.btnPlatzExtern_1.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzExtern_1.TabIndex = 113;
            this.btnPlatzExtern_1.Text = "1";
            this.btnPlatzExtern_1.UseVisualStyleBackColor = true;
            this.btnPlatzExtern_1.Click += new System.EventHandler( this.btnPlatzExtern_Click );
            // 
            // cboxPlatzExtern_16
            // 
            this.cboxPlatzExtern_16.AutoSize = true;
            this.cboxPlatzExtern_16.Location = new System.Drawing.Point( 64, 353 );
            this.cboxPlatzExtern_16.Name = "cboxPlatzExtern_16";
            this.cboxPlatzExtern_16.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_16.TabIndex = 112;
            this.cboxPlatzExtern_16.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_16.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_15
            // 
            this.cboxPlatzExtern_15.AutoSize = true;
            this.cboxPlatzExtern_15.Location = new System.Drawing.Point( 64, 333 );
            this.cboxPlatzExtern_15.Name = "cboxPlatzExtern_15";
            this.cboxPlatzExtern_15.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_15.TabIndex = 111;
            this.cboxPlatzExtern_15.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_15.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_14
            // 
            this.cboxPlatzExtern_14.AutoSize = true;
            this.cboxPlatzExtern_14.Location = new System.Drawing.Point( 64, 313 );
            this.cboxPlatzExtern_14.Name = "cboxPlatzExtern_14";
            this.cboxPlatzExtern_14.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_14.TabIndex = 110;
            this.cboxPlatzExtern_14.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_14.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_13
            // 
            this.cboxPlatzExtern_13.AutoSize = true;
            this.cboxPlatzExtern_13.Location = new System.Drawing.Point( 64, 293 );
            this.cboxPlatzExtern_13.Name = "cboxPlatzExtern_13";
            this.cboxPlatzExtern_13.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_13.TabIndex = 109;
            this.cboxPlatzExtern_13.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_13.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_12
            // 
            this.cboxPlatzExtern_12.AutoSize = true;
            this.cboxPlatzExtern_12.Location = new System.Drawing.Point( 64, 273 );
            this.cboxPlatzExtern_12.Name = "cboxPlatzExtern_12";
            this.cboxPlatzExtern_12.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_12.TabIndex = 108;
            this.cboxPlatzExtern_12.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_12.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_11
            // 
            this.cboxPlatzExtern_11.AutoSize = true;
            this.cboxPlatzExtern_11.Location = new System.Drawing.Point( 64, 253 );
            this.cboxPlatzExtern_11.Name = "cboxPlatzExtern_11";
            this.cboxPlatzExtern_11.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_11.TabIndex = 107;
            this.cboxPlatzExtern_11.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_11.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_10
            // 
            this.cboxPlatzExtern_10.AutoSize = true;
            this.cboxPlatzExtern_10.Location = new System.Drawing.Point( 64, 233 );
            this.cboxPlatzExtern_10.Name = "cboxPlatzExtern_10";
            this.cboxPlatzExtern_10.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_10.TabIndex = 106;
            this.cboxPlatzExtern_10.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_10.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_9
            // 
            this.cboxPlatzExtern_9.AutoSize = true;
            this.cboxPlatzExtern_9.Location = new System.Drawing.Point( 64, 213 );
            this.cboxPlatzExtern_9.Name = "cboxPlatzExtern_9";
            this.cboxPlatzExtern_9.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_9.TabIndex = 105;
            this.cboxPlatzExtern_9.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_9.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_8
            // 
            this.cboxPlatzExtern_8.AutoSize = true;
            this.cboxPlatzExtern_8.Location = new System.Drawing.Point( 64, 193 );
            this.cboxPlatzExtern_8.Name = "cboxPlatzExtern_8";
            this.cboxPlatzExtern_8.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_8.TabIndex = 104;
            this.cboxPlatzExtern_8.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_8.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_7
            // 
            this.cboxPlatzExtern_7.AutoSize = true;
            this.cboxPlatzExtern_7.Location = new System.Drawing.Point( 64, 173 );
            this.cboxPlatzExtern_7.Name = "cboxPlatzExtern_7";
            this.cboxPlatzExtern_7.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_7.TabIndex = 103;
            this.cboxPlatzExtern_7.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_7.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_6
            // 
            this.cboxPlatzExtern_6.AutoSize = true;
            this.cboxPlatzExtern_6.Location = new System.Drawing.Point( 64, 152 );
            this.cboxPlatzExtern_6.Name = "cboxPlatzExtern_6";
            this.cboxPlatzExtern_6.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_6.TabIndex = 102;
            this.cboxPlatzExtern_6.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_6.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_5
            // 
            this.cboxPlatzExtern_5.AutoSize = true;
            this.cboxPlatzExtern_5.Location = new System.Drawing.Point( 64, 133 );
            this.cboxPlatzExtern_5.Name = "cboxPlatzExtern_5";
            this.cboxPlatzExtern_5.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_5.TabIndex = 101;
            this.cboxPlatzExtern_5.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_5.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_4
            // 
            this.cboxPlatzExtern_4.AutoSize = true;
            this.cboxPlatzExtern_4.Location = new System.Drawing.Point( 64, 113 );
            this.cboxPlatzExtern_4.Name = "cboxPlatzExtern_4";
            this.cboxPlatzExtern_4.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_4.TabIndex = 100;
            this.cboxPlatzExtern_4.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_4.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_3
            // 
            this.cboxPlatzExtern_3.AutoSize = true;
            this.cboxPlatzExtern_3.Location = new System.Drawing.Point( 64, 93 );
            this.cboxPlatzExtern_3.Name = "cboxPlatzExtern_3";
            this.cboxPlatzExtern_3.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_3.TabIndex = 99;
            this.cboxPlatzExtern_3.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_3.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_2
            // 
            this.cboxPlatzExtern_2.AutoSize = true;
            this.cboxPlatzExtern_2.Location = new System.Drawing.Point( 64, 73 );
            this.cboxPlatzExtern_2.Name = "cboxPlatzExtern_2";
            this.cboxPlatzExtern_2.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_2.TabIndex = 98;
            this.cboxPlatzExtern_2.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_2.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // cboxPlatzExtern_1
            // 
            this.cboxPlatzExtern_1.AutoSize = true;
            this.cboxPlatzExtern_1.Location = new System.Drawing.Point( 64, 53 );
            this.cboxPlatzExtern_1.Name = "cboxPlatzExtern_1";
            this.cboxPlatzExtern_1.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzExtern_1.TabIndex = 97;
            this.cboxPlatzExtern_1.UseVisualStyleBackColor = true;
            this.cboxPlatzExtern_1.CheckedChanged += new System.EventHandler( this.cboxPlatzExtern_CheckedChanged );
            // 
            // panelIntern
            // 
            this.panelIntern.BackColor = System.Drawing.SystemColors.Control;
            this.panelIntern.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelIntern.Controls.Add( this.lblIntern );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_15 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_16 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_14 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_13 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_11 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_12 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_10 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_9 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_7 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_8 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_6 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_5 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_3 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_4 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_2 );
            this.panelIntern.Controls.Add( this.btnPlatzIntern_1 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_16 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_15 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_14 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_13 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_12 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_11 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_10 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_9 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_8 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_7 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_6 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_5 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_4 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_3 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_2 );
            this.panelIntern.Controls.Add( this.cboxPlatzIntern_1 );
            this.panelIntern.Location = new System.Drawing.Point( 15, 21 );
            this.panelIntern.Name = "panelIntern";
            this.panelIntern.Size = new System.Drawing.Size( 106, 380 );
            this.panelIntern.TabIndex = 179;
            // 
            // lblIntern
            // 
            this.lblIntern.AutoSize = true;
            this.lblIntern.Font = new System.Drawing.Font( "Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblIntern.Location = new System.Drawing.Point( 37, 15 );
            this.lblIntern.Name = "lblIntern";
            this.lblIntern.Size = new System.Drawing.Size( 28, 17 );
            this.lblIntern.TabIndex = 97;
            this.lblIntern.Text = "IB1";
            // 
            // btnPlatzIntern_15
            // 
            this.btnPlatzIntern_15.Enabled = false;
            this.btnPlatzIntern_15.Location = new System.Drawing.Point( 50, 330 );
            this.btnPlatzIntern_15.Name = "btnPlatzIntern_15";
            this.btnPlatzIntern_15.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_15.TabIndex = 47;
            this.btnPlatzIntern_15.Text = "15";
            this.btnPlatzIntern_15.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_15.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_16
            // 
            this.btnPlatzIntern_16.Enabled = false;
            this.btnPlatzIntern_16.Location = new System.Drawing.Point( 50, 350 );
            this.btnPlatzIntern_16.Name = "btnPlatzIntern_16";
            this.btnPlatzIntern_16.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_16.TabIndex = 46;
            this.btnPlatzIntern_16.Text = "16";
            this.btnPlatzIntern_16.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_16.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_14
            // 
            this.btnPlatzIntern_14.Enabled = false;
            this.btnPlatzIntern_14.Location = new System.Drawing.Point( 50, 310 );
            this.btnPlatzIntern_14.Name = "btnPlatzIntern_14";
            this.btnPlatzIntern_14.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_14.TabIndex = 45;
            this.btnPlatzIntern_14.Text = "14";
            this.btnPlatzIntern_14.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_14.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_13
            // 
            this.btnPlatzIntern_13.Enabled = false;
            this.btnPlatzIntern_13.Location = new System.Drawing.Point( 50, 290 );
            this.btnPlatzIntern_13.Name = "btnPlatzIntern_13";
            this.btnPlatzIntern_13.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_13.TabIndex = 44;
            this.btnPlatzIntern_13.Text = "13";
            this.btnPlatzIntern_13.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_13.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_11
            // 
            this.btnPlatzIntern_11.Enabled = false;
            this.btnPlatzIntern_11.Location = new System.Drawing.Point( 50, 250 );
            this.btnPlatzIntern_11.Name = "btnPlatzIntern_11";
            this.btnPlatzIntern_11.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_11.TabIndex = 43;
            this.btnPlatzIntern_11.Text = "11";
            this.btnPlatzIntern_11.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_11.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_12
            // 
            this.btnPlatzIntern_12.Enabled = false;
            this.btnPlatzIntern_12.Location = new System.Drawing.Point( 50, 270 );
            this.btnPlatzIntern_12.Name = "btnPlatzIntern_12";
            this.btnPlatzIntern_12.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_12.TabIndex = 42;
            this.btnPlatzIntern_12.Text = "12";
            this.btnPlatzIntern_12.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_12.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_10
            // 
            this.btnPlatzIntern_10.Enabled = false;
            this.btnPlatzIntern_10.Location = new System.Drawing.Point( 50, 230 );
            this.btnPlatzIntern_10.Name = "btnPlatzIntern_10";
            this.btnPlatzIntern_10.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_10.TabIndex = 41;
            this.btnPlatzIntern_10.Text = "10";
            this.btnPlatzIntern_10.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_10.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_9
            // 
            this.btnPlatzIntern_9.Enabled = false;
            this.btnPlatzIntern_9.Location = new System.Drawing.Point( 50, 210 );
            this.btnPlatzIntern_9.Name = "btnPlatzIntern_9";
            this.btnPlatzIntern_9.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_9.TabIndex = 40;
            this.btnPlatzIntern_9.Text = "9";
            this.btnPlatzIntern_9.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_9.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_7
            // 
            this.btnPlatzIntern_7.Enabled = false;
            this.btnPlatzIntern_7.Location = new System.Drawing.Point( 50, 170 );
            this.btnPlatzIntern_7.Name = "btnPlatzIntern_7";
            this.btnPlatzIntern_7.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_7.TabIndex = 39;
            this.btnPlatzIntern_7.Text = "7";
            this.btnPlatzIntern_7.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_7.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_8
            // 
            this.btnPlatzIntern_8.Enabled = false;
            this.btnPlatzIntern_8.Location = new System.Drawing.Point( 50, 190 );
            this.btnPlatzIntern_8.Name = "btnPlatzIntern_8";
            this.btnPlatzIntern_8.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_8.TabIndex = 38;
            this.btnPlatzIntern_8.Text = "8";
            this.btnPlatzIntern_8.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_8.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_6
            // 
            this.btnPlatzIntern_6.Enabled = false;
            this.btnPlatzIntern_6.Location = new System.Drawing.Point( 50, 150 );
            this.btnPlatzIntern_6.Name = "btnPlatzIntern_6";
            this.btnPlatzIntern_6.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_6.TabIndex = 37;
            this.btnPlatzIntern_6.Text = "6";
            this.btnPlatzIntern_6.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_6.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_5
            // 
            this.btnPlatzIntern_5.Enabled = false;
            this.btnPlatzIntern_5.Location = new System.Drawing.Point( 50, 130 );
            this.btnPlatzIntern_5.Name = "btnPlatzIntern_5";
            this.btnPlatzIntern_5.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_5.TabIndex = 36;
            this.btnPlatzIntern_5.Text = "5";
            this.btnPlatzIntern_5.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_5.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_3
            // 
            this.btnPlatzIntern_3.Enabled = false;
            this.btnPlatzIntern_3.Location = new System.Drawing.Point( 50, 90 );
            this.btnPlatzIntern_3.Name = "btnPlatzIntern_3";
            this.btnPlatzIntern_3.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_3.TabIndex = 35;
            this.btnPlatzIntern_3.Text = "3";
            this.btnPlatzIntern_3.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_3.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_4
            // 
            this.btnPlatzIntern_4.Enabled = false;
            this.btnPlatzIntern_4.Location = new System.Drawing.Point( 50, 110 );
            this.btnPlatzIntern_4.Name = "btnPlatzIntern_4";
            this.btnPlatzIntern_4.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_4.TabIndex = 34;
            this.btnPlatzIntern_4.Text = "4";
            this.btnPlatzIntern_4.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_4.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_2
            // 
            this.btnPlatzIntern_2.Enabled = false;
            this.btnPlatzIntern_2.Location = new System.Drawing.Point( 50, 70 );
            this.btnPlatzIntern_2.Name = "btnPlatzIntern_2";
            this.btnPlatzIntern_2.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_2.TabIndex = 33;
            this.btnPlatzIntern_2.Text = "2";
            this.btnPlatzIntern_2.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_2.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // btnPlatzIntern_1
            // 
            this.btnPlatzIntern_1.Enabled = false;
            this.btnPlatzIntern_1.Location = new System.Drawing.Point( 50, 50 );
            this.btnPlatzIntern_1.Name = "btnPlatzIntern_1";
            this.btnPlatzIntern_1.Size = new System.Drawing.Size( 30, 20 );
            this.btnPlatzIntern_1.TabIndex = 32;
            this.btnPlatzIntern_1.Text = "1";
            this.btnPlatzIntern_1.UseVisualStyleBackColor = true;
            this.btnPlatzIntern_1.Click += new System.EventHandler( this.btnPlatzIntern_Click );
            // 
            // cboxPlatzIntern_16
            // 
            this.cboxPlatzIntern_16.AutoSize = true;
            this.cboxPlatzIntern_16.Location = new System.Drawing.Point( 26, 354 );
            this.cboxPlatzIntern_16.Name = "cboxPlatzIntern_16";
            this.cboxPlatzIntern_16.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_16.TabIndex = 15;
            this.cboxPlatzIntern_16.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_16.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_15
            // 
            this.cboxPlatzIntern_15.AutoSize = true;
            this.cboxPlatzIntern_15.Location = new System.Drawing.Point( 26, 334 );
            this.cboxPlatzIntern_15.Name = "cboxPlatzIntern_15";
            this.cboxPlatzIntern_15.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_15.TabIndex = 14;
            this.cboxPlatzIntern_15.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_15.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_14
            // 
            this.cboxPlatzIntern_14.AutoSize = true;
            this.cboxPlatzIntern_14.Location = new System.Drawing.Point( 26, 314 );
            this.cboxPlatzIntern_14.Name = "cboxPlatzIntern_14";
            this.cboxPlatzIntern_14.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_14.TabIndex = 13;
            this.cboxPlatzIntern_14.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_14.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_13
            // 
            this.cboxPlatzIntern_13.AutoSize = true;
            this.cboxPlatzIntern_13.Location = new System.Drawing.Point( 26, 294 );
            this.cboxPlatzIntern_13.Name = "cboxPlatzIntern_13";
            this.cboxPlatzIntern_13.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_13.TabIndex = 12;
            this.cboxPlatzIntern_13.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_13.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_12
            // 
            this.cboxPlatzIntern_12.AutoSize = true;
            this.cboxPlatzIntern_12.Location = new System.Drawing.Point( 26, 274 );
            this.cboxPlatzIntern_12.Name = "cboxPlatzIntern_12";
            this.cboxPlatzIntern_12.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_12.TabIndex = 11;
            this.cboxPlatzIntern_12.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_12.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_11
            // 
            this.cboxPlatzIntern_11.AutoSize = true;
            this.cboxPlatzIntern_11.Location = new System.Drawing.Point( 26, 254 );
            this.cboxPlatzIntern_11.Name = "cboxPlatzIntern_11";
            this.cboxPlatzIntern_11.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_11.TabIndex = 10;
            this.cboxPlatzIntern_11.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_11.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_10
            // 
            this.cboxPlatzIntern_10.AutoSize = true;
            this.cboxPlatzIntern_10.Location = new System.Drawing.Point( 26, 234 );
            this.cboxPlatzIntern_10.Name = "cboxPlatzIntern_10";
            this.cboxPlatzIntern_10.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_10.TabIndex = 9;
            this.cboxPlatzIntern_10.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_10.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_9
            // 
            this.cboxPlatzIntern_9.AutoSize = true;
            this.cboxPlatzIntern_9.Location = new System.Drawing.Point( 26, 214 );
            this.cboxPlatzIntern_9.Name = "cboxPlatzIntern_9";
            this.cboxPlatzIntern_9.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_9.TabIndex = 8;
            this.cboxPlatzIntern_9.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_9.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_8
            // 
            this.cboxPlatzIntern_8.AutoSize = true;
            this.cboxPlatzIntern_8.Location = new System.Drawing.Point( 26, 194 );
            this.cboxPlatzIntern_8.Name = "cboxPlatzIntern_8";
            this.cboxPlatzIntern_8.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_8.TabIndex = 7;
            this.cboxPlatzIntern_8.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_8.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_7
            // 
            this.cboxPlatzIntern_7.AutoSize = true;
            this.cboxPlatzIntern_7.Location = new System.Drawing.Point( 26, 174 );
            this.cboxPlatzIntern_7.Name = "cboxPlatzIntern_7";
            this.cboxPlatzIntern_7.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_7.TabIndex = 6;
            this.cboxPlatzIntern_7.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_7.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_6
            // 
            this.cboxPlatzIntern_6.AutoSize = true;
            this.cboxPlatzIntern_6.Location = new System.Drawing.Point( 26, 153 );
            this.cboxPlatzIntern_6.Name = "cboxPlatzIntern_6";
            this.cboxPlatzIntern_6.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_6.TabIndex = 5;
            this.cboxPlatzIntern_6.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_6.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_5
            // 
            this.cboxPlatzIntern_5.AutoSize = true;
            this.cboxPlatzIntern_5.Location = new System.Drawing.Point( 26, 133 );
            this.cboxPlatzIntern_5.Name = "cboxPlatzIntern_5";
            this.cboxPlatzIntern_5.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_5.TabIndex = 4;
            this.cboxPlatzIntern_5.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_5.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_4
            // 
            this.cboxPlatzIntern_4.AutoSize = true;
            this.cboxPlatzIntern_4.Location = new System.Drawing.Point( 26, 114 );
            this.cboxPlatzIntern_4.Name = "cboxPlatzIntern_4";
            this.cboxPlatzIntern_4.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_4.TabIndex = 3;
            this.cboxPlatzIntern_4.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_4.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_3
            // 
            this.cboxPlatzIntern_3.AutoSize = true;
            this.cboxPlatzIntern_3.Location = new System.Drawing.Point( 26, 94 );
            this.cboxPlatzIntern_3.Name = "cboxPlatzIntern_3";
            this.cboxPlatzIntern_3.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_3.TabIndex = 2;
            this.cboxPlatzIntern_3.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_3.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // cboxPlatzIntern_2
            // 
            this.cboxPlatzIntern_2.AutoSize = true;
            this.cboxPlatzIntern_2.Location = new System.Drawing.Point( 26, 74 );
            this.cboxPlatzIntern_2.Name = "cboxPlatzIntern_2";
            this.cboxPlatzIntern_2.Size = new System.Drawing.Size( 15, 14 );
            this.cboxPlatzIntern_2.TabIndex = 1;
            this.cboxPlatzIntern_2.UseVisualStyleBackColor = true;
            this.cboxPlatzIntern_2.CheckedChanged += new System.EventHandler( this.cboxPlatzIntern_CheckedChanged );
            // 
            // pnlLsa3
            // 
            this.pnlLsa3.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLsa3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLsa3.Controls.Add( this.grpBoxLsa3 );
            this.pnlLsa3.Location = new System.Drawing.Point( 514, 12 );
            this.pnlLsa3.Name = "pnlLsa3";
            this.pnlLsa3.Size = new System.Drawing.Size( 120, 240 );
            this.pnlLsa3.TabIndex = 3;
            // 
            // grpBoxLsa3
            // 
            this.grpBoxLsa3.Controls.Add( this.UpDownLSA3Anzahl );
            this.grpBoxLsa3.Controls.Add( this.btnLSA3_8 );
            this.grpBoxLsa3.Controls.Add( this.btnLSA3_7 );
            this.grpBoxLsa3.Controls.Add( this.btnLSA3_6 );
            this.grpBoxLsa3.Controls.Add( this.btnLSA3_5 );
            this.grpBoxLsa3.Controls.Add( this.btnLSA3_4 );
            this.grpBoxLsa3.Controls.Add( this.btnLSA3_3 );
            this.grpBoxLsa3.Controls.Add( this.btnLSA3_2 );
            this.grpBoxLsa3.Controls.Add( this.btnLSA3_1 );
            this.grpBoxLsa3.Controls.Add( this.cboxLSA3_8 );
            this.grpBoxLsa3.Controls.Add( this.cboxLSA3_7 );
            this.grpBoxLsa3.Controls.Add( this.cboxLSA3_6 );
            this.grpBoxLsa3.Controls.Add( this.cboxLSA3_5 );
            this.grpBoxLsa3.Controls.Add( this.cboxLSA3_4 );
            this.grpBoxLsa3.Controls.Add( this.cboxLSA3_3 );
            this.grpBoxLsa3.Controls.Add( this.cboxLSA3_2 );
            this.grpBoxLsa3.Controls.Add( this.cboxLSA3_1 );
            this.grpBoxLsa3.Location = new System.Drawing.Point( 15, 7 );
            this.grpBoxLsa3.Name = "grpBoxLsa3";
            this.grpBoxLsa3.Size = new System.Drawing.Size( 92, 217 );
            this.grpBoxLsa3.TabIndex = 0;
            this.grpBoxLsa3.TabStop = false;
            this.grpBoxLsa3.Text = "LSA3";
            // 
            // UpDownLSA3Anzahl
            // 
            this.UpDownLSA3Anzahl.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownLSA3Anzahl.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.UpDownLSA3Anzahl.Location = new System.Drawing.Point( 23, 21 );
            this.UpDownLSA3Anzahl.Maximum = new decimal( new int[] {
            8,
            0,
            0,
            0} );
            this.UpDownLSA3Anzahl.Name = "UpDownLSA3Anzahl";
            this.UpDownLSA3Anzahl.ReadOnly = true;
            this.UpDownLSA3Anzahl.Size = new System.Drawing.Size( 53, 22 );
            this.UpDownLSA3Anzahl.TabIndex = 44;
            this.UpDownLSA3Anzahl.ValueChanged += new System.EventHandler( this.UpDownLSA3Anzahl_ValueChanged );
            // 
            // btnLSA3_8
            // 
            this.btnLSA3_8.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_8.Enabled = false;
            this.btnLSA3_8.Location = new System.Drawing.Point( 34, 190 );
            this.btnLSA3_8.Name = "btnLSA3_8";
            this.btnLSA3_8.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA3_8.TabIndex = 40;
            this.btnLSA3_8.Text = "8";
            this.btnLSA3_8.UseVisualStyleBackColor = false;
            this.btnLSA3_8.Click += new System.EventHandler( this.btnLSA3_Click );
            // 
            // btnLSA3_7
            // 
            this.btnLSA3_7.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_7.Enabled = false;
            this.btnLSA3_7.Location = new System.Drawing.Point( 34, 170 );
            this.btnLSA3_7.Name = "btnLSA3_7";
            this.btnLSA3_7.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA3_7.TabIndex = 39;
            this.btnLSA3_7.Text = "7";
            this.btnLSA3_7.UseVisualStyleBackColor = false;
            this.btnLSA3_7.Click += new System.EventHandler( this.btnLSA3_Click );
            // 
            // btnLSA3_6
            // 
            this.btnLSA3_6.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_6.Enabled = false;
            this.btnLSA3_6.Location = new System.Drawing.Point( 34, 150 );
            this.btnLSA3_6.Name = "btnLSA3_6";
            this.btnLSA3_6.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA3_6.TabIndex = 38;
            this.btnLSA3_6.Text = "6";
            this.btnLSA3_6.UseVisualStyleBackColor = false;
            this.btnLSA3_6.Click += new System.EventHandler( this.btnLSA3_Click );
            // 
            // btnLSA3_5
            // 
            this.btnLSA3_5.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_5.Enabled = false;
            this.btnLSA3_5.Location = new System.Drawing.Point( 34, 130 );
            this.btnLSA3_5.Name = "btnLSA3_5";
            this.btnLSA3_5.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA3_5.TabIndex = 37;
            this.btnLSA3_5.Text = "5";
            this.btnLSA3_5.UseVisualStyleBackColor = false;
            this.btnLSA3_5.Click += new System.EventHandler( this.btnLSA3_Click );
            // 
            // btnLSA3_4
            // 
            this.btnLSA3_4.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_4.Enabled = false;
            this.btnLSA3_4.Location = new System.Drawing.Point( 34, 110 );
            this.btnLSA3_4.Name = "btnLSA3_4";
            this.btnLSA3_4.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA3_4.TabIndex = 36;
            this.btnLSA3_4.Text = "4";
            this.btnLSA3_4.UseVisualStyleBackColor = false;
            this.btnLSA3_4.Click += new System.EventHandler( this.btnLSA3_Click );
            // 
            // btnLSA3_3
            // 
            this.btnLSA3_3.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_3.Enabled = false;
            this.btnLSA3_3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btnLSA3_3.Location = new System.Drawing.Point( 34, 90 );
            this.btnLSA3_3.Name = "btnLSA3_3";
            this.btnLSA3_3.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA3_3.TabIndex = 35;
            this.btnLSA3_3.Text = "3";
            this.btnLSA3_3.UseVisualStyleBackColor = false;
            this.btnLSA3_3.Click += new System.EventHandler( this.btnLSA3_Click );
            // 
            // btnLSA3_2
            // 
            this.btnLSA3_2.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_2.Enabled = false;
            this.btnLSA3_2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btnLSA3_2.Location = new System.Drawing.Point( 34, 70 );
            this.btnLSA3_2.Name = "btnLSA3_2";
            this.btnLSA3_2.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA3_2.TabIndex = 34;
            this.btnLSA3_2.Text = "2";
            this.btnLSA3_2.UseVisualStyleBackColor = false;
            this.btnLSA3_2.Click += new System.EventHandler( this.btnLSA3_Click );
            // 
            // btnLSA3_1
            // 
            this.btnLSA3_1.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_1.Enabled = false;
            this.btnLSA3_1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btnLSA3_1.Location = new System.Drawing.Point( 34, 50 );
            this.btnLSA3_1.Name = "btnLSA3_1";
            this.btnLSA3_1.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA3_1.TabIndex = 33;
            this.btnLSA3_1.Text = "1";
            this.btnLSA3_1.UseVisualStyleBackColor = false;
            this.btnLSA3_1.Click += new System.EventHandler( this.btnLSA3_Click );
            // 
            // cboxLSA3_8
            // 
            this.cboxLSA3_8.AutoSize = true;
            this.cboxLSA3_8.Location = new System.Drawing.Point( 17, 192 );
            this.cboxLSA3_8.Name = "cboxLSA3_8";
            this.cboxLSA3_8.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA3_8.TabIndex = 7;
            this.cboxLSA3_8.UseVisualStyleBackColor = true;
            this.cboxLSA3_8.Visible = false;
            this.cboxLSA3_8.CheckedChanged += new System.EventHandler( this.cboxLSA3_CheckedChanged );
            // 
            // cboxLSA3_7
            // 
            this.cboxLSA3_7.AutoSize = true;
            this.cboxLSA3_7.Location = new System.Drawing.Point( 17, 172 );
            this.cboxLSA3_7.Name = "cboxLSA3_7";
            this.cboxLSA3_7.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA3_7.TabIndex = 6;
            this.cboxLSA3_7.UseVisualStyleBackColor = true;
            this.cboxLSA3_7.Visible = false;
            this.cboxLSA3_7.CheckedChanged += new System.EventHandler( this.cboxLSA3_CheckedChanged );
            // 
            // cboxLSA3_6
            // 
            this.cboxLSA3_6.AutoSize = true;
            this.cboxLSA3_6.Location = new System.Drawing.Point( 17, 152 );
            this.cboxLSA3_6.Name = "cboxLSA3_6";
            this.cboxLSA3_6.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA3_6.TabIndex = 5;
            this.cboxLSA3_6.UseVisualStyleBackColor = true;
            this.cboxLSA3_6.Visible = false;
            this.cboxLSA3_6.CheckedChanged += new System.EventHandler( this.cboxLSA3_CheckedChanged );
            // 
            // cboxLSA3_5
            // 
            this.cboxLSA3_5.AutoSize = true;
            this.cboxLSA3_5.Location = new System.Drawing.Point( 17, 132 );
            this.cboxLSA3_5.Name = "cboxLSA3_5";
            this.cboxLSA3_5.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA3_5.TabIndex = 4;
            this.cboxLSA3_5.UseVisualStyleBackColor = true;
            this.cboxLSA3_5.Visible = false;
            this.cboxLSA3_5.CheckedChanged += new System.EventHandler( this.cboxLSA3_CheckedChanged );
            // 
            // cboxLSA3_4
            // 
            this.cboxLSA3_4.AutoSize = true;
            this.cboxLSA3_4.Location = new System.Drawing.Point( 17, 110 );
            this.cboxLSA3_4.Name = "cboxLSA3_4";
            this.cboxLSA3_4.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA3_4.TabIndex = 3;
            this.cboxLSA3_4.UseVisualStyleBackColor = true;
            this.cboxLSA3_4.Visible = false;
            this.cboxLSA3_4.CheckedChanged += new System.EventHandler( this.cboxLSA3_CheckedChanged );
            // 
            // cboxLSA3_3
            // 
            this.cboxLSA3_3.AutoSize = true;
            this.cboxLSA3_3.Location = new System.Drawing.Point( 17, 90 );
            this.cboxLSA3_3.Name = "cboxLSA3_3";
            this.cboxLSA3_3.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA3_3.TabIndex = 2;
            this.cboxLSA3_3.UseVisualStyleBackColor = true;
            this.cboxLSA3_3.Visible = false;
            this.cboxLSA3_3.CheckedChanged += new System.EventHandler( this.cboxLSA3_CheckedChanged );
            // 
            // cboxLSA3_2
            // 
            this.cboxLSA3_2.AutoSize = true;
            this.cboxLSA3_2.Location = new System.Drawing.Point( 17, 71 );
            this.cboxLSA3_2.Name = "cboxLSA3_2";
            this.cboxLSA3_2.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA3_2.TabIndex = 1;
            this.cboxLSA3_2.UseVisualStyleBackColor = true;
            this.cboxLSA3_2.Visible = false;
            this.cboxLSA3_2.CheckedChanged += new System.EventHandler( this.cboxLSA3_CheckedChanged );
            // 
            // cboxLSA3_1
            // 
            this.cboxLSA3_1.AutoSize = true;
            this.cboxLSA3_1.Location = new System.Drawing.Point( 17, 52 );
            this.cboxLSA3_1.Name = "cboxLSA3_1";
            this.cboxLSA3_1.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA3_1.TabIndex = 0;
            this.cboxLSA3_1.UseVisualStyleBackColor = true;
            this.cboxLSA3_1.Visible = false;
            this.cboxLSA3_1.CheckedChanged += new System.EventHandler( this.cboxLSA3_CheckedChanged );
            // 
            // pnlDPÜ
            // 
            this.pnlDPÜ.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDPÜ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlDPÜ.Controls.Add( this.gBoxDPÜ );
            this.pnlDPÜ.Location = new System.Drawing.Point( 312, 12 );
            this.pnlDPÜ.Name = "pnlDPÜ";
            this.pnlDPÜ.Size = new System.Drawing.Size( 202, 435 );
            this.pnlDPÜ.TabIndex = 5;
            // 
            // gBoxDPÜ
            // 
            this.gBoxDPÜ.Controls.Add( this.panelDPÜ );
            this.gBoxDPÜ.Controls.Add( this.groupBox5 );
            this.gBoxDPÜ.Location = new System.Drawing.Point( 17, 7 );
            this.gBoxDPÜ.Name = "gBoxDPÜ";
            this.gBoxDPÜ.Size = new System.Drawing.Size( 166, 415 );
            this.gBoxDPÜ.TabIndex = 0;
            this.gBoxDPÜ.TabStop = false;
            this.gBoxDPÜ.Text = "DPÜ/B";
            // 
            // panelDPÜ
            // 
            this.panelDPÜ.BackColor = System.Drawing.SystemColors.Control;
            this.panelDPÜ.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelDPÜ.Controls.Add( this.lblDpüAnzahl );
            this.panelDPÜ.Controls.Add( this.UpDownDPÜAnzahl );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_31 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_30 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_29 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_28 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_27 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_26 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_25 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_24 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_23 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_22 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_21 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_20 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_19 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_18 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_17 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_31 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_30 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_29 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_27 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_28 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_26 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_25 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_23 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_24 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_22 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_21 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_19 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_20 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_18 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_17 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_15 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_16 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_14 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_13 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_11 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_12 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_10 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_9 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_7 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_8 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_6 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_5 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_3 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_4 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_2 );
            this.panelDPÜ.Controls.Add( this.btnDPÜ_1 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_16 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_15 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_14 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_13 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_12 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_11 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_10 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_9 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_8 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_7 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_6 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_5 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_4 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_3 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_2 );
            this.panelDPÜ.Controls.Add( this.cboxDPÜ_1 );
            this.panelDPÜ.Location = new System.Drawing.Point( 16, 22 );
            this.panelDPÜ.Name = "panelDPÜ";
            this.panelDPÜ.Size = new System.Drawing.Size( 136, 380 );
            this.panelDPÜ.TabIndex = 161;
            // 
            // lblDpüAnzahl
            // 
            this.lblDpüAnzahl.AutoSize = true;
            this.lblDpüAnzahl.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblDpüAnzahl.Location = new System.Drawing.Point( 8, 14 );
            this.lblDpüAnzahl.Name = "lblDpüAnzahl";
            this.lblDpüAnzahl.Size = new System.Drawing.Size( 50, 15 );
            this.lblDpüAnzahl.TabIndex = 162;
            this.lblDpüAnzahl.Text = "Anzahl :";
            // 
            // UpDownDPÜAnzahl
            // 
            this.UpDownDPÜAnzahl.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownDPÜAnzahl.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.UpDownDPÜAnzahl.Location = new System.Drawing.Point( 67, 11 );
            this.UpDownDPÜAnzahl.Maximum = new decimal( new int[] {
            31,
            0,
            0,
            0} );
            this.UpDownDPÜAnzahl.Name = "UpDownDPÜAnzahl";
            this.UpDownDPÜAnzahl.ReadOnly = true;
            this.UpDownDPÜAnzahl.Size = new System.Drawing.Size( 51, 22 );
            this.UpDownDPÜAnzahl.TabIndex = 161;
            this.UpDownDPÜAnzahl.ValueChanged += new System.EventHandler( this.UpDownDPÜAnzahl_ValueChanged );
            // 
            // cboxDPÜ_31
            // 
            this.cboxDPÜ_31.AutoSize = true;
            this.cboxDPÜ_31.Enabled = false;
            this.cboxDPÜ_31.Location = new System.Drawing.Point( 110, 332 );
            this.cboxDPÜ_31.Name = "cboxDPÜ_31";
            this.cboxDPÜ_31.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_31.TabIndex = 160;
            this.cboxDPÜ_31.UseVisualStyleBackColor = true;
            this.cboxDPÜ_31.Visible = false;
            this.cboxDPÜ_31.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_30
            // 
            this.cboxDPÜ_30.AutoSize = true;
            this.cboxDPÜ_30.Enabled = false;
            this.cboxDPÜ_30.Location = new System.Drawing.Point( 110, 312 );
            this.cboxDPÜ_30.Name = "cboxDPÜ_30";
            this.cboxDPÜ_30.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_30.TabIndex = 159;
            this.cboxDPÜ_30.UseVisualStyleBackColor = true;
            this.cboxDPÜ_30.Visible = false;
            this.cboxDPÜ_30.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_29
            // 
            this.cboxDPÜ_29.AutoSize = true;
            this.cboxDPÜ_29.Enabled = false;
            this.cboxDPÜ_29.Location = new System.Drawing.Point( 110, 292 );
            this.cboxDPÜ_29.Name = "cboxDPÜ_29";
            this.cboxDPÜ_29.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_29.TabIndex = 158;
            this.cboxDPÜ_29.UseVisualStyleBackColor = true;
            this.cboxDPÜ_29.Visible = false;
            this.cboxDPÜ_29.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_28
            // 
            this.cboxDPÜ_28.AutoSize = true;
            this.cboxDPÜ_28.Enabled = false;
            this.cboxDPÜ_28.Location = new System.Drawing.Point( 110, 272 );
            this.cboxDPÜ_28.Name = "cboxDPÜ_28";
            this.cboxDPÜ_28.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_28.TabIndex = 157;
            this.cboxDPÜ_28.UseVisualStyleBackColor = true;
            this.cboxDPÜ_28.Visible = false;
            this.cboxDPÜ_28.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_27
            // 
            this.cboxDPÜ_27.AutoSize = true;
            this.cboxDPÜ_27.Enabled = false;
            this.cboxDPÜ_27.Location = new System.Drawing.Point( 110, 252 );
            this.cboxDPÜ_27.Name = "cboxDPÜ_27";
            this.cboxDPÜ_27.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_27.TabIndex = 156;
            this.cboxDPÜ_27.UseVisualStyleBackColor = true;
            this.cboxDPÜ_27.Visible = false;
            this.cboxDPÜ_27.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_26
            // 
            this.cboxDPÜ_26.AutoSize = true;
            this.cboxDPÜ_26.Enabled = false;
            this.cboxDPÜ_26.Location = new System.Drawing.Point( 110, 232 );
            this.cboxDPÜ_26.Name = "cboxDPÜ_26";
            this.cboxDPÜ_26.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_26.TabIndex = 155;
            this.cboxDPÜ_26.UseVisualStyleBackColor = true;
            this.cboxDPÜ_26.Visible = false;
            this.cboxDPÜ_26.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_25
            // 
            this.cboxDPÜ_25.AutoSize = true;
            this.cboxDPÜ_25.Enabled = false;
            this.cboxDPÜ_25.Location = new System.Drawing.Point( 110, 212 );
            this.cboxDPÜ_25.Name = "cboxDPÜ_25";
            this.cboxDPÜ_25.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_25.TabIndex = 154;
            this.cboxDPÜ_25.UseVisualStyleBackColor = true;
            this.cboxDPÜ_25.Visible = false;
            this.cboxDPÜ_25.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_24
            // 
            this.cboxDPÜ_24.AutoSize = true;
            this.cboxDPÜ_24.Enabled = false;
            this.cboxDPÜ_24.Location = new System.Drawing.Point( 110, 192 );
            this.cboxDPÜ_24.Name = "cboxDPÜ_24";
            this.cboxDPÜ_24.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_24.TabIndex = 153;
            this.cboxDPÜ_24.UseVisualStyleBackColor = true;
            this.cboxDPÜ_24.Visible = false;
            this.cboxDPÜ_24.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_23
            // 
            this.cboxDPÜ_23.AutoSize = true;
            this.cboxDPÜ_23.Enabled = false;
            this.cboxDPÜ_23.Location = new System.Drawing.Point( 110, 172 );
            this.cboxDPÜ_23.Name = "cboxDPÜ_23";
            this.cboxDPÜ_23.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_23.TabIndex = 152;
            this.cboxDPÜ_23.UseVisualStyleBackColor = true;
            this.cboxDPÜ_23.Visible = false;
            this.cboxDPÜ_23.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_22
            // 
            this.cboxDPÜ_22.AutoSize = true;
            this.cboxDPÜ_22.Enabled = false;
            this.cboxDPÜ_22.Location = new System.Drawing.Point( 110, 152 );
            this.cboxDPÜ_22.Name = "cboxDPÜ_22";
            this.cboxDPÜ_22.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_22.TabIndex = 151;
            this.cboxDPÜ_22.UseVisualStyleBackColor = true;
            this.cboxDPÜ_22.Visible = false;
            this.cboxDPÜ_22.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_21
            // 
            this.cboxDPÜ_21.AutoSize = true;
            this.cboxDPÜ_21.Enabled = false;
            this.cboxDPÜ_21.Location = new System.Drawing.Point( 110, 132 );
            this.cboxDPÜ_21.Name = "cboxDPÜ_21";
            this.cboxDPÜ_21.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_21.TabIndex = 150;
            this.cboxDPÜ_21.UseVisualStyleBackColor = true;
            this.cboxDPÜ_21.Visible = false;
            this.cboxDPÜ_21.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_20
            // 
            this.cboxDPÜ_20.AutoSize = true;
            this.cboxDPÜ_20.Enabled = false;
            this.cboxDPÜ_20.Location = new System.Drawing.Point( 110, 112 );
            this.cboxDPÜ_20.Name = "cboxDPÜ_20";
            this.cboxDPÜ_20.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_20.TabIndex = 149;
            this.cboxDPÜ_20.UseVisualStyleBackColor = true;
            this.cboxDPÜ_20.Visible = false;
            this.cboxDPÜ_20.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_19
            // 
            this.cboxDPÜ_19.AutoSize = true;
            this.cboxDPÜ_19.Enabled = false;
            this.cboxDPÜ_19.Location = new System.Drawing.Point( 110, 92 );
            this.cboxDPÜ_19.Name = "cboxDPÜ_19";
            this.cboxDPÜ_19.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_19.TabIndex = 148;
            this.cboxDPÜ_19.UseVisualStyleBackColor = true;
            this.cboxDPÜ_19.Visible = false;
            this.cboxDPÜ_19.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_18
            // 
            this.cboxDPÜ_18.AutoSize = true;
            this.cboxDPÜ_18.Enabled = false;
            this.cboxDPÜ_18.Location = new System.Drawing.Point( 110, 72 );
            this.cboxDPÜ_18.Name = "cboxDPÜ_18";
            this.cboxDPÜ_18.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_18.TabIndex = 147;
            this.cboxDPÜ_18.UseVisualStyleBackColor = true;
            this.cboxDPÜ_18.Visible = false;
            this.cboxDPÜ_18.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_17
            // 
            this.cboxDPÜ_17.AutoSize = true;
            this.cboxDPÜ_17.Enabled = false;
            this.cboxDPÜ_17.Location = new System.Drawing.Point( 110, 52 );
            this.cboxDPÜ_17.Name = "cboxDPÜ_17";
            this.cboxDPÜ_17.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_17.TabIndex = 146;
            this.cboxDPÜ_17.UseVisualStyleBackColor = true;
            this.cboxDPÜ_17.Visible = false;
            this.cboxDPÜ_17.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // btnDPÜ_31
            // 
            this.btnDPÜ_31.Enabled = false;
            this.btnDPÜ_31.Location = new System.Drawing.Point( 75, 329 );
            this.btnDPÜ_31.Name = "btnDPÜ_31";
            this.btnDPÜ_31.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_31.TabIndex = 144;
            this.btnDPÜ_31.Text = "31";
            this.btnDPÜ_31.UseVisualStyleBackColor = true;
            this.btnDPÜ_31.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_30
            // 
            this.btnDPÜ_30.Enabled = false;
            this.btnDPÜ_30.Location = new System.Drawing.Point( 75, 309 );
            this.btnDPÜ_30.Name = "btnDPÜ_30";
            this.btnDPÜ_30.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_30.TabIndex = 142;
            this.btnDPÜ_30.Text = "30";
            this.btnDPÜ_30.UseVisualStyleBackColor = true;
            this.btnDPÜ_30.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_29
            // 
            this.btnDPÜ_29.Enabled = false;
            this.btnDPÜ_29.Location = new System.Drawing.Point( 75, 289 );
            this.btnDPÜ_29.Name = "btnDPÜ_29";
            this.btnDPÜ_29.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_29.TabIndex = 141;
            this.btnDPÜ_29.Text = "29";
            this.btnDPÜ_29.UseVisualStyleBackColor = true;
            this.btnDPÜ_29.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_27
            // 
            this.btnDPÜ_27.Enabled = false;
            this.btnDPÜ_27.Location = new System.Drawing.Point( 75, 249 );
            this.btnDPÜ_27.Name = "btnDPÜ_27";
            this.btnDPÜ_27.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_27.TabIndex = 140;
            this.btnDPÜ_27.Text = "27";
            this.btnDPÜ_27.UseVisualStyleBackColor = true;
            this.btnDPÜ_27.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_28
            // 
            this.btnDPÜ_28.Enabled = false;
            this.btnDPÜ_28.Location = new System.Drawing.Point( 75, 269 );
            this.btnDPÜ_28.Name = "btnDPÜ_28";
            this.btnDPÜ_28.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_28.TabIndex = 139;
            this.btnDPÜ_28.Text = "28";
            this.btnDPÜ_28.UseVisualStyleBackColor = true;
            this.btnDPÜ_28.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_26
            // 
            this.btnDPÜ_26.Enabled = false;
            this.btnDPÜ_26.Location = new System.Drawing.Point( 75, 229 );
            this.btnDPÜ_26.Name = "btnDPÜ_26";
            this.btnDPÜ_26.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_26.TabIndex = 138;
            this.btnDPÜ_26.Text = "26";
            this.btnDPÜ_26.UseVisualStyleBackColor = true;
            this.btnDPÜ_26.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_25
            // 
            this.btnDPÜ_25.Enabled = false;
            this.btnDPÜ_25.Location = new System.Drawing.Point( 75, 209 );
            this.btnDPÜ_25.Name = "btnDPÜ_25";
            this.btnDPÜ_25.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_25.TabIndex = 137;
            this.btnDPÜ_25.Text = "25";
            this.btnDPÜ_25.UseVisualStyleBackColor = true;
            this.btnDPÜ_25.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_23
            // 
            this.btnDPÜ_23.Enabled = false;
            this.btnDPÜ_23.Location = new System.Drawing.Point( 75, 169 );
            this.btnDPÜ_23.Name = "btnDPÜ_23";
            this.btnDPÜ_23.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_23.TabIndex = 136;
            this.btnDPÜ_23.Text = "23";
            this.btnDPÜ_23.UseVisualStyleBackColor = true;
            this.btnDPÜ_23.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_24
            // 
            this.btnDPÜ_24.Enabled = false;
            this.btnDPÜ_24.Location = new System.Drawing.Point( 75, 189 );
            this.btnDPÜ_24.Name = "btnDPÜ_24";
            this.btnDPÜ_24.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_24.TabIndex = 135;
            this.btnDPÜ_24.Text = "24";
            this.btnDPÜ_24.UseVisualStyleBackColor = true;
            this.btnDPÜ_24.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_22
            // 
            this.btnDPÜ_22.Enabled = false;
            this.btnDPÜ_22.Location = new System.Drawing.Point( 75, 149 );
            this.btnDPÜ_22.Name = "btnDPÜ_22";
            this.btnDPÜ_22.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_22.TabIndex = 134;
            this.btnDPÜ_22.Text = "22";
            this.btnDPÜ_22.UseVisualStyleBackColor = true;
            this.btnDPÜ_22.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_21
            // 
            this.btnDPÜ_21.Enabled = false;
            this.btnDPÜ_21.Location = new System.Drawing.Point( 75, 129 );
            this.btnDPÜ_21.Name = "btnDPÜ_21";
            this.btnDPÜ_21.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_21.TabIndex = 133;
            this.btnDPÜ_21.Text = "21";
            this.btnDPÜ_21.UseVisualStyleBackColor = true;
            this.btnDPÜ_21.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_19
            // 
            this.btnDPÜ_19.Enabled = false;
            this.btnDPÜ_19.Location = new System.Drawing.Point( 75, 89 );
            this.btnDPÜ_19.Name = "btnDPÜ_19";
            this.btnDPÜ_19.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_19.TabIndex = 132;
            this.btnDPÜ_19.Text = "19";
            this.btnDPÜ_19.UseVisualStyleBackColor = true;
            this.btnDPÜ_19.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_20
            // 
            this.btnDPÜ_20.Enabled = false;
            this.btnDPÜ_20.Location = new System.Drawing.Point( 75, 109 );
            this.btnDPÜ_20.Name = "btnDPÜ_20";
            this.btnDPÜ_20.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_20.TabIndex = 131;
            this.btnDPÜ_20.Text = "20";
            this.btnDPÜ_20.UseVisualStyleBackColor = true;
            this.btnDPÜ_20.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_18
            // 
            this.btnDPÜ_18.Enabled = false;
            this.btnDPÜ_18.Location = new System.Drawing.Point( 75, 69 );
            this.btnDPÜ_18.Name = "btnDPÜ_18";
            this.btnDPÜ_18.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_18.TabIndex = 130;
            this.btnDPÜ_18.Text = "18";
            this.btnDPÜ_18.UseVisualStyleBackColor = true;
            this.btnDPÜ_18.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_17
            // 
            this.btnDPÜ_17.Enabled = false;
            this.btnDPÜ_17.Location = new System.Drawing.Point( 75, 49 );
            this.btnDPÜ_17.Name = "btnDPÜ_17";
            this.btnDPÜ_17.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_17.TabIndex = 129;
            this.btnDPÜ_17.Text = "17";
            this.btnDPÜ_17.UseVisualStyleBackColor = true;
            this.btnDPÜ_17.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_15
            // 
            this.btnDPÜ_15.Enabled = false;
            this.btnDPÜ_15.Location = new System.Drawing.Point( 24, 329 );
            this.btnDPÜ_15.Name = "btnDPÜ_15";
            this.btnDPÜ_15.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_15.TabIndex = 112;
            this.btnDPÜ_15.Text = "15";
            this.btnDPÜ_15.UseVisualStyleBackColor = true;
            this.btnDPÜ_15.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_16
            // 
            this.btnDPÜ_16.Enabled = false;
            this.btnDPÜ_16.Location = new System.Drawing.Point( 24, 349 );
            this.btnDPÜ_16.Name = "btnDPÜ_16";
            this.btnDPÜ_16.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_16.TabIndex = 111;
            this.btnDPÜ_16.Text = "16";
            this.btnDPÜ_16.UseVisualStyleBackColor = true;
            this.btnDPÜ_16.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_14
            // 
            this.btnDPÜ_14.Enabled = false;
            this.btnDPÜ_14.Location = new System.Drawing.Point( 24, 309 );
            this.btnDPÜ_14.Name = "btnDPÜ_14";
            this.btnDPÜ_14.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_14.TabIndex = 110;
            this.btnDPÜ_14.Text = "14";
            this.btnDPÜ_14.UseVisualStyleBackColor = true;
            this.btnDPÜ_14.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_13
            // 
            this.btnDPÜ_13.Enabled = false;
            this.btnDPÜ_13.Location = new System.Drawing.Point( 24, 289 );
            this.btnDPÜ_13.Name = "btnDPÜ_13";
            this.btnDPÜ_13.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_13.TabIndex = 109;
            this.btnDPÜ_13.Text = "13";
            this.btnDPÜ_13.UseVisualStyleBackColor = true;
            this.btnDPÜ_13.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_11
            // 
            this.btnDPÜ_11.Enabled = false;
            this.btnDPÜ_11.Location = new System.Drawing.Point( 24, 249 );
            this.btnDPÜ_11.Name = "btnDPÜ_11";
            this.btnDPÜ_11.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_11.TabIndex = 108;
            this.btnDPÜ_11.Text = "11";
            this.btnDPÜ_11.UseVisualStyleBackColor = true;
            this.btnDPÜ_11.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_12
            // 
            this.btnDPÜ_12.Enabled = false;
            this.btnDPÜ_12.Location = new System.Drawing.Point( 24, 269 );
            this.btnDPÜ_12.Name = "btnDPÜ_12";
            this.btnDPÜ_12.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_12.TabIndex = 107;
            this.btnDPÜ_12.Text = "12";
            this.btnDPÜ_12.UseVisualStyleBackColor = true;
            this.btnDPÜ_12.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_10
            // 
            this.btnDPÜ_10.Enabled = false;
            this.btnDPÜ_10.Location = new System.Drawing.Point( 24, 229 );
            this.btnDPÜ_10.Name = "btnDPÜ_10";
            this.btnDPÜ_10.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_10.TabIndex = 106;
            this.btnDPÜ_10.Text = "10";
            this.btnDPÜ_10.UseVisualStyleBackColor = true;
            this.btnDPÜ_10.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_9
            // 
            this.btnDPÜ_9.Enabled = false;
            this.btnDPÜ_9.Location = new System.Drawing.Point( 24, 209 );
            this.btnDPÜ_9.Name = "btnDPÜ_9";
            this.btnDPÜ_9.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_9.TabIndex = 105;
            this.btnDPÜ_9.Text = "9";
            this.btnDPÜ_9.UseVisualStyleBackColor = true;
            this.btnDPÜ_9.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_7
            // 
            this.btnDPÜ_7.Enabled = false;
            this.btnDPÜ_7.Location = new System.Drawing.Point( 24, 169 );
            this.btnDPÜ_7.Name = "btnDPÜ_7";
            this.btnDPÜ_7.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_7.TabIndex = 104;
            this.btnDPÜ_7.Text = "7";
            this.btnDPÜ_7.UseVisualStyleBackColor = true;
            this.btnDPÜ_7.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_8
            // 
            this.btnDPÜ_8.Enabled = false;
            this.btnDPÜ_8.Location = new System.Drawing.Point( 24, 189 );
            this.btnDPÜ_8.Name = "btnDPÜ_8";
            this.btnDPÜ_8.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_8.TabIndex = 103;
            this.btnDPÜ_8.Text = "8";
            this.btnDPÜ_8.UseVisualStyleBackColor = true;
            this.btnDPÜ_8.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_6
            // 
            this.btnDPÜ_6.Enabled = false;
            this.btnDPÜ_6.Location = new System.Drawing.Point( 24, 149 );
            this.btnDPÜ_6.Name = "btnDPÜ_6";
            this.btnDPÜ_6.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_6.TabIndex = 102;
            this.btnDPÜ_6.Text = "6";
            this.btnDPÜ_6.UseVisualStyleBackColor = true;
            this.btnDPÜ_6.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_5
            // 
            this.btnDPÜ_5.Enabled = false;
            this.btnDPÜ_5.Location = new System.Drawing.Point( 24, 129 );
            this.btnDPÜ_5.Name = "btnDPÜ_5";
            this.btnDPÜ_5.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_5.TabIndex = 101;
            this.btnDPÜ_5.Text = "5";
            this.btnDPÜ_5.UseVisualStyleBackColor = true;
            this.btnDPÜ_5.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_3
            // 
            this.btnDPÜ_3.Enabled = false;
            this.btnDPÜ_3.Location = new System.Drawing.Point( 24, 89 );
            this.btnDPÜ_3.Name = "btnDPÜ_3";
            this.btnDPÜ_3.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_3.TabIndex = 100;
            this.btnDPÜ_3.Text = "3";
            this.btnDPÜ_3.UseVisualStyleBackColor = true;
            this.btnDPÜ_3.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_4
            // 
            this.btnDPÜ_4.Enabled = false;
            this.btnDPÜ_4.Location = new System.Drawing.Point( 24, 109 );
            this.btnDPÜ_4.Name = "btnDPÜ_4";
            this.btnDPÜ_4.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_4.TabIndex = 99;
            this.btnDPÜ_4.Text = "4";
            this.btnDPÜ_4.UseVisualStyleBackColor = true;
            this.btnDPÜ_4.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_2
            // 
            this.btnDPÜ_2.Enabled = false;
            this.btnDPÜ_2.Location = new System.Drawing.Point( 24, 69 );
            this.btnDPÜ_2.Name = "btnDPÜ_2";
            this.btnDPÜ_2.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_2.TabIndex = 98;
            this.btnDPÜ_2.Text = "2";
            this.btnDPÜ_2.UseVisualStyleBackColor = true;
            this.btnDPÜ_2.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // btnDPÜ_1
            // 
            this.btnDPÜ_1.Enabled = false;
            this.btnDPÜ_1.Location = new System.Drawing.Point( 24, 49 );
            this.btnDPÜ_1.Name = "btnDPÜ_1";
            this.btnDPÜ_1.Size = new System.Drawing.Size( 30, 20 );
            this.btnDPÜ_1.TabIndex = 97;
            this.btnDPÜ_1.Text = "1";
            this.btnDPÜ_1.UseVisualStyleBackColor = true;
            this.btnDPÜ_1.Click += new System.EventHandler( this.btnDPÜ_Click );
            // 
            // cboxDPÜ_16
            // 
            this.cboxDPÜ_16.AutoSize = true;
            this.cboxDPÜ_16.Enabled = false;
            this.cboxDPÜ_16.Location = new System.Drawing.Point( 4, 353 );
            this.cboxDPÜ_16.Name = "cboxDPÜ_16";
            this.cboxDPÜ_16.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_16.TabIndex = 96;
            this.cboxDPÜ_16.UseVisualStyleBackColor = true;
            this.cboxDPÜ_16.Visible = false;
            this.cboxDPÜ_16.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_15
            // 
            this.cboxDPÜ_15.AutoSize = true;
            this.cboxDPÜ_15.Enabled = false;
            this.cboxDPÜ_15.Location = new System.Drawing.Point( 4, 333 );
            this.cboxDPÜ_15.Name = "cboxDPÜ_15";
            this.cboxDPÜ_15.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_15.TabIndex = 95;
            this.cboxDPÜ_15.UseVisualStyleBackColor = true;
            this.cboxDPÜ_15.Visible = false;
            this.cboxDPÜ_15.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_14
            // 
            this.cboxDPÜ_14.AutoSize = true;
            this.cboxDPÜ_14.Enabled = false;
            this.cboxDPÜ_14.Location = new System.Drawing.Point( 4, 313 );
            this.cboxDPÜ_14.Name = "cboxDPÜ_14";
            this.cboxDPÜ_14.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_14.TabIndex = 94;
            this.cboxDPÜ_14.UseVisualStyleBackColor = true;
            this.cboxDPÜ_14.Visible = false;
            this.cboxDPÜ_14.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_13
            // 
            this.cboxDPÜ_13.AutoSize = true;
            this.cboxDPÜ_13.Enabled = false;
            this.cboxDPÜ_13.Location = new System.Drawing.Point( 4, 293 );
            this.cboxDPÜ_13.Name = "cboxDPÜ_13";
            this.cboxDPÜ_13.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_13.TabIndex = 93;
            this.cboxDPÜ_13.UseVisualStyleBackColor = true;
            this.cboxDPÜ_13.Visible = false;
            this.cboxDPÜ_13.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_12
            // 
            this.cboxDPÜ_12.AutoSize = true;
            this.cboxDPÜ_12.Enabled = false;
            this.cboxDPÜ_12.Location = new System.Drawing.Point( 4, 273 );
            this.cboxDPÜ_12.Name = "cboxDPÜ_12";
            this.cboxDPÜ_12.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_12.TabIndex = 92;
            this.cboxDPÜ_12.UseVisualStyleBackColor = true;
            this.cboxDPÜ_12.Visible = false;
            this.cboxDPÜ_12.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_11
            // 
            this.cboxDPÜ_11.AutoSize = true;
            this.cboxDPÜ_11.Enabled = false;
            this.cboxDPÜ_11.Location = new System.Drawing.Point( 4, 253 );
            this.cboxDPÜ_11.Name = "cboxDPÜ_11";
            this.cboxDPÜ_11.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_11.TabIndex = 91;
            this.cboxDPÜ_11.UseVisualStyleBackColor = true;
            this.cboxDPÜ_11.Visible = false;
            this.cboxDPÜ_11.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_10
            // 
            this.cboxDPÜ_10.AutoSize = true;
            this.cboxDPÜ_10.Enabled = false;
            this.cboxDPÜ_10.Location = new System.Drawing.Point( 4, 233 );
            this.cboxDPÜ_10.Name = "cboxDPÜ_10";
            this.cboxDPÜ_10.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_10.TabIndex = 90;
            this.cboxDPÜ_10.UseVisualStyleBackColor = true;
            this.cboxDPÜ_10.Visible = false;
            this.cboxDPÜ_10.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_9
            // 
            this.cboxDPÜ_9.AutoSize = true;
            this.cboxDPÜ_9.Enabled = false;
            this.cboxDPÜ_9.Location = new System.Drawing.Point( 4, 213 );
            this.cboxDPÜ_9.Name = "cboxDPÜ_9";
            this.cboxDPÜ_9.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_9.TabIndex = 89;
            this.cboxDPÜ_9.UseVisualStyleBackColor = true;
            this.cboxDPÜ_9.Visible = false;
            this.cboxDPÜ_9.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_8
            // 
            this.cboxDPÜ_8.AutoSize = true;
            this.cboxDPÜ_8.Enabled = false;
            this.cboxDPÜ_8.Location = new System.Drawing.Point( 4, 193 );
            this.cboxDPÜ_8.Name = "cboxDPÜ_8";
            this.cboxDPÜ_8.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_8.TabIndex = 88;
            this.cboxDPÜ_8.UseVisualStyleBackColor = true;
            this.cboxDPÜ_8.Visible = false;
            this.cboxDPÜ_8.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_7
            // 
            this.cboxDPÜ_7.AutoSize = true;
            this.cboxDPÜ_7.Enabled = false;
            this.cboxDPÜ_7.Location = new System.Drawing.Point( 4, 173 );
            this.cboxDPÜ_7.Name = "cboxDPÜ_7";
            this.cboxDPÜ_7.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_7.TabIndex = 87;
            this.cboxDPÜ_7.UseVisualStyleBackColor = true;
            this.cboxDPÜ_7.Visible = false;
            this.cboxDPÜ_7.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_6
            // 
            this.cboxDPÜ_6.AutoSize = true;
            this.cboxDPÜ_6.Enabled = false;
            this.cboxDPÜ_6.Location = new System.Drawing.Point( 4, 153 );
            this.cboxDPÜ_6.Name = "cboxDPÜ_6";
            this.cboxDPÜ_6.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_6.TabIndex = 86;
            this.cboxDPÜ_6.UseVisualStyleBackColor = true;
            this.cboxDPÜ_6.Visible = false;
            this.cboxDPÜ_6.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_5
            // 
            this.cboxDPÜ_5.AutoSize = true;
            this.cboxDPÜ_5.Enabled = false;
            this.cboxDPÜ_5.Location = new System.Drawing.Point( 4, 133 );
            this.cboxDPÜ_5.Name = "cboxDPÜ_5";
            this.cboxDPÜ_5.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_5.TabIndex = 85;
            this.cboxDPÜ_5.UseVisualStyleBackColor = true;
            this.cboxDPÜ_5.Visible = false;
            this.cboxDPÜ_5.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_4
            // 
            this.cboxDPÜ_4.AutoSize = true;
            this.cboxDPÜ_4.Enabled = false;
            this.cboxDPÜ_4.Location = new System.Drawing.Point( 4, 113 );
            this.cboxDPÜ_4.Name = "cboxDPÜ_4";
            this.cboxDPÜ_4.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_4.TabIndex = 84;
            this.cboxDPÜ_4.UseVisualStyleBackColor = true;
            this.cboxDPÜ_4.Visible = false;
            this.cboxDPÜ_4.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_3
            // 
            this.cboxDPÜ_3.AutoSize = true;
            this.cboxDPÜ_3.Enabled = false;
            this.cboxDPÜ_3.Location = new System.Drawing.Point( 4, 93 );
            this.cboxDPÜ_3.Name = "cboxDPÜ_3";
            this.cboxDPÜ_3.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_3.TabIndex = 83;
            this.cboxDPÜ_3.UseVisualStyleBackColor = true;
            this.cboxDPÜ_3.Visible = false;
            this.cboxDPÜ_3.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_2
            // 
            this.cboxDPÜ_2.AutoSize = true;
            this.cboxDPÜ_2.Enabled = false;
            this.cboxDPÜ_2.Location = new System.Drawing.Point( 4, 73 );
            this.cboxDPÜ_2.Name = "cboxDPÜ_2";
            this.cboxDPÜ_2.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_2.TabIndex = 82;
            this.cboxDPÜ_2.UseVisualStyleBackColor = true;
            this.cboxDPÜ_2.Visible = false;
            this.cboxDPÜ_2.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // cboxDPÜ_1
            // 
            this.cboxDPÜ_1.AutoSize = true;
            this.cboxDPÜ_1.Enabled = false;
            this.cboxDPÜ_1.Location = new System.Drawing.Point( 4, 53 );
            this.cboxDPÜ_1.Name = "cboxDPÜ_1";
            this.cboxDPÜ_1.Size = new System.Drawing.Size( 15, 14 );
            this.cboxDPÜ_1.TabIndex = 81;
            this.cboxDPÜ_1.UseVisualStyleBackColor = true;
            this.cboxDPÜ_1.Visible = false;
            this.cboxDPÜ_1.CheckedChanged += new System.EventHandler( this.cboxDPÜ_CheckedChanged );
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point( 83, 56 );
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size( 3, 340 );
            this.groupBox5.TabIndex = 145;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "groupBox5";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.Control;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add( this.cboxSLÜ_1 );
            this.panel6.Controls.Add( this.cboxRIF_1 );
            this.panel6.Controls.Add( this.btnRIF_1 );
            this.panel6.Controls.Add( this.btnSLÜ_1 );
            this.panel6.Location = new System.Drawing.Point( 514, 395 );
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size( 120, 52 );
            this.panel6.TabIndex = 6;
            // 
            // cboxSLÜ_1
            // 
            this.cboxSLÜ_1.AutoSize = true;
            this.cboxSLÜ_1.Checked = true;
            this.cboxSLÜ_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxSLÜ_1.Enabled = false;
            this.cboxSLÜ_1.Location = new System.Drawing.Point( 10, 3 );
            this.cboxSLÜ_1.Name = "cboxSLÜ_1";
            this.cboxSLÜ_1.Size = new System.Drawing.Size( 15, 14 );
            this.cboxSLÜ_1.TabIndex = 11;
            this.cboxSLÜ_1.UseVisualStyleBackColor = true;
            this.cboxSLÜ_1.Visible = false;
            this.cboxSLÜ_1.CheckedChanged += new System.EventHandler( this.cboxSLÜ_1_CheckedChanged );
            // 
            // cboxRIF_1
            // 
            this.cboxRIF_1.AutoSize = true;
            this.cboxRIF_1.Location = new System.Drawing.Point( 10, 20 );
            this.cboxRIF_1.Name = "cboxRIF_1";
            this.cboxRIF_1.Size = new System.Drawing.Size( 15, 14 );
            this.cboxRIF_1.TabIndex = 1;
            this.cboxRIF_1.UseVisualStyleBackColor = true;
            this.cboxRIF_1.CheckedChanged += new System.EventHandler( this.cboxRIF_1_CheckedChanged );
            // 
            // btnRIF_1
            // 
            this.btnRIF_1.Location = new System.Drawing.Point( 32, 13 );
            this.btnRIF_1.Name = "btnRIF_1";
            this.btnRIF_1.Size = new System.Drawing.Size( 75, 23 );
            this.btnRIF_1.TabIndex = 0;
            this.btnRIF_1.Text = "RIF";
            this.btnRIF_1.UseVisualStyleBackColor = true;
            this.btnRIF_1.Click += new System.EventHandler( this.btnRIF_Click );
            // 
            // btnSLÜ_1
            // 
            this.btnSLÜ_1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btnSLÜ_1.Location = new System.Drawing.Point( 32, -1 );
            this.btnSLÜ_1.Name = "btnSLÜ_1";
            this.btnSLÜ_1.Size = new System.Drawing.Size( 75, 16 );
            this.btnSLÜ_1.TabIndex = 10;
            this.btnSLÜ_1.Text = "SLÜ";
            this.btnSLÜ_1.UseVisualStyleBackColor = true;
            this.btnSLÜ_1.Visible = false;
            this.btnSLÜ_1.Click += new System.EventHandler( this.btnSLÜ_1_Click );
            // 
            // pnlLsa8
            // 
            this.pnlLsa8.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLsa8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLsa8.Controls.Add( this.grpBoxLsa8 );
            this.pnlLsa8.Location = new System.Drawing.Point( 514, 252 );
            this.pnlLsa8.Name = "pnlLsa8";
            this.pnlLsa8.Size = new System.Drawing.Size( 120, 144 );
            this.pnlLsa8.TabIndex = 7;
            // 
            // grpBoxLsa8
            // 
            this.grpBoxLsa8.Controls.Add( this.UpDownLSA8Anzahl );
            this.grpBoxLsa8.Controls.Add( this.btnLSA8_3 );
            this.grpBoxLsa8.Controls.Add( this.btnLSA8_2 );
            this.grpBoxLsa8.Controls.Add( this.btnLSA8_1 );
            this.grpBoxLsa8.Controls.Add( this.cboxLSA8_3 );
            this.grpBoxLsa8.Controls.Add( this.cboxLSA8_2 );
            this.grpBoxLsa8.Controls.Add( this.cboxLSA8_1 );
            this.grpBoxLsa8.Location = new System.Drawing.Point( 14, 6 );
            this.grpBoxLsa8.Name = "grpBoxLsa8";
            this.grpBoxLsa8.Size = new System.Drawing.Size( 93, 126 );
            this.grpBoxLsa8.TabIndex = 0;
            this.grpBoxLsa8.TabStop = false;
            this.grpBoxLsa8.Text = "LSA8";
            // 
            // UpDownLSA8Anzahl
            // 
            this.UpDownLSA8Anzahl.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownLSA8Anzahl.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.UpDownLSA8Anzahl.Location = new System.Drawing.Point( 23, 22 );
            this.UpDownLSA8Anzahl.Maximum = new decimal( new int[] {
            3,
            0,
            0,
            0} );
            this.UpDownLSA8Anzahl.Name = "UpDownLSA8Anzahl";
            this.UpDownLSA8Anzahl.Size = new System.Drawing.Size( 53, 22 );
            this.UpDownLSA8Anzahl.TabIndex = 43;
            this.UpDownLSA8Anzahl.ValueChanged += new System.EventHandler( this.UpDownLSA8Anzahl_ValueChanged );
            // 
            // btnLSA8_3
            // 
            this.btnLSA8_3.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA8_3.Enabled = false;
            this.btnLSA8_3.Location = new System.Drawing.Point( 35, 94 );
            this.btnLSA8_3.Name = "btnLSA8_3";
            this.btnLSA8_3.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA8_3.TabIndex = 42;
            this.btnLSA8_3.Text = "3";
            this.btnLSA8_3.UseVisualStyleBackColor = false;
            this.btnLSA8_3.Click += new System.EventHandler( this.btnLSA8_Click );
            // 
            // btnLSA8_2
            // 
            this.btnLSA8_2.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA8_2.Enabled = false;
            this.btnLSA8_2.Location = new System.Drawing.Point( 35, 74 );
            this.btnLSA8_2.Name = "btnLSA8_2";
            this.btnLSA8_2.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA8_2.TabIndex = 41;
            this.btnLSA8_2.Text = "2";
            this.btnLSA8_2.UseVisualStyleBackColor = false;
            this.btnLSA8_2.Click += new System.EventHandler( this.btnLSA8_Click );
            // 
            // btnLSA8_1
            // 
            this.btnLSA8_1.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA8_1.Enabled = false;
            this.btnLSA8_1.Location = new System.Drawing.Point( 35, 54 );
            this.btnLSA8_1.Name = "btnLSA8_1";
            this.btnLSA8_1.Size = new System.Drawing.Size( 30, 20 );
            this.btnLSA8_1.TabIndex = 40;
            this.btnLSA8_1.Text = "1";
            this.btnLSA8_1.UseVisualStyleBackColor = false;
            this.btnLSA8_1.Click += new System.EventHandler( this.btnLSA8_Click );
            // 
            // cboxLSA8_3
            // 
            this.cboxLSA8_3.AutoSize = true;
            this.cboxLSA8_3.Location = new System.Drawing.Point( 16, 99 );
            this.cboxLSA8_3.Name = "cboxLSA8_3";
            this.cboxLSA8_3.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA8_3.TabIndex = 39;
            this.cboxLSA8_3.UseVisualStyleBackColor = true;
            this.cboxLSA8_3.Visible = false;
            this.cboxLSA8_3.CheckedChanged += new System.EventHandler( this.cboxLSA8_CheckedChanged );
            // 
            // cboxLSA8_2
            // 
            this.cboxLSA8_2.AutoSize = true;
            this.cboxLSA8_2.Location = new System.Drawing.Point( 16, 80 );
            this.cboxLSA8_2.Name = "cboxLSA8_2";
            this.cboxLSA8_2.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA8_2.TabIndex = 38;
            this.cboxLSA8_2.UseVisualStyleBackColor = true;
            this.cboxLSA8_2.Visible = false;
            this.cboxLSA8_2.CheckedChanged += new System.EventHandler( this.cboxLSA8_CheckedChanged );
            // 
            // cboxLSA8_1
            // 
            this.cboxLSA8_1.AutoSize = true;
            this.cboxLSA8_1.Location = new System.Drawing.Point( 16, 61 );
            this.cboxLSA8_1.Name = "cboxLSA8_1";
            this.cboxLSA8_1.Size = new System.Drawing.Size( 15, 14 );
            this.cboxLSA8_1.TabIndex = 37;
            this.cboxLSA8_1.UseVisualStyleBackColor = true;
            this.cboxLSA8_1.Visible = false;
            this.cboxLSA8_1.CheckedChanged += new System.EventHandler( this.cboxLSA8_CheckedChanged );
            // 
            // radBtn4x20Display
            // 
            this.radBtn4x20Display.AutoSize = true;
            this.radBtn4x20Display.Font = new System.Drawing.Font( "Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.radBtn4x20Display.ForeColor = System.Drawing.Color.Red;
            this.radBtn4x20Display.Location = new System.Drawing.Point( 433, -2 );
            this.radBtn4x20Display.Name = "radBtn4x20Display";
            this.radBtn4x20Display.Size = new System.Drawing.Size( 111, 16 );
            this.radBtn4x20Display.TabIndex = 1;
            this.radBtn4x20Display.Text = "4 x 20 Zeichen Matrix";
            this.radBtn4x20Display.UseVisualStyleBackColor = true;
            this.radBtn4x20Display.Visible = false;
            this.radBtn4x20Display.CheckedChanged += new System.EventHandler( this.radBtn4x20Display_CheckedChanged );
            // 
            // radBtnTFTDisplay
            // 
            this.radBtnTFTDisplay.AutoSize = true;
            this.radBtnTFTDisplay.Font = new System.Drawing.Font( "Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.radBtnTFTDisplay.ForeColor = System.Drawing.Color.Red;
            this.radBtnTFTDisplay.Location = new System.Drawing.Point( 546, -2 );
            this.radBtnTFTDisplay.Name = "radBtnTFTDisplay";
            this.radBtnTFTDisplay.Size = new System.Drawing.Size( 90, 16 );
            this.radBtnTFTDisplay.TabIndex = 0;
            this.radBtnTFTDisplay.Text = "TFT-Farbdisplay";
            this.radBtnTFTDisplay.UseVisualStyleBackColor = true;
            this.radBtnTFTDisplay.Visible = false;
            this.radBtnTFTDisplay.CheckedChanged += new System.EventHandler( this.radBtnTFTDisplay_CheckedChanged );
            // 
            // WndGerätKonfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size( 644, 451 );
            this.Controls.Add( this.pnlLsa8 );
            this.Controls.Add( this.panel6 );
            this.Controls.Add( this.pnlDPÜ );
            this.Controls.Add( this.pnlLsa3 );
            this.Controls.Add( this.pnlEinschübe );
            this.Controls.Add( this.radBtnTFTDisplay );
            this.Controls.Add( this.radBtn4x20Display );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "WndGerätKonfig";
            this.ShowIcon = false;
            this.Text = "Geräte-Konfiguration CPS 220 / 64";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.WndGerätKonfig64_FormClosing );
            this.Shown += new System.EventHandler( this.WndGerätKonfig_Shown );
            this.pnlEinschübe.ResumeLayout( false );
            this.grpBoxEinschub.ResumeLayout( false );
            this.panelExtern.ResumeLayout( false );
            this.panelExtern.PerformLayout();
            this.panelIntern.ResumeLayout( false );
            this.panelIntern.PerformLayout();
            this.pnlLsa3.ResumeLayout( false );
            this.grpBoxLsa3.ResumeLayout( false );
            this.grpBoxLsa3.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.UpDownLSA3Anzahl ) ).EndInit();
            this.pnlDPÜ.ResumeLayout( false );
            this.gBoxDPÜ.ResumeLayout( false );
            this.panelDPÜ.ResumeLayout( false );
            this.panelDPÜ.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.UpDownDPÜAnzahl ) ).EndInit();
            this.panel6.ResumeLayout( false );
            this.panel6.PerformLayout();
            this.pnlLsa8.ResumeLayout( false );
            this.grpBoxLsa8.ResumeLayout( false );
            this.grpBoxLsa8.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.UpDownLSA8Anzahl ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
    }
}
