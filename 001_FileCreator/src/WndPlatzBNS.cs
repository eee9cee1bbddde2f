/*
 * Shows a window of checkboxes for positions 1 to 64 in two groups, labelled by lblStrang1 and
 * lblStrang2, and each checkbox switches a matching light button and panels on or off. The
 * constructor sets the height to CUtil.DPI(this, 285), hooks the group-1 checkboxes in pnlSkNr1 to
 * chkBox_1_Alle_CheckedChanged and applies the current language. Row buttons tick or clear a block
 * of checkboxes by building their names and looking them up with CUtilSearchFkt.SucheControl. A
 * resulting change of a group-1 box then reaches chkBox_1_Alle_CheckedChanged, which enables or
 * disables btnLeuchte_1_N and two panels in the WndLeuchteBNS_Str1 window. Closing by the user
 * only hides the form, so the same instance can be shown again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FileCreator.Sprache;

namespace FileCreator
{
    public partial class WndPlatzBNS : Form
    {
        /// <summary>
        /// Controls are named chkBox_G_N and btnLeuchte_G_N, where G is the group (1 or 2) and N
        /// the position (1 to 64). The handlers below rebuild these names as strings to find the
        /// controls. A renamed control is therefore skipped by the row buttons. It also breaks the
        /// lookup in the CheckedChanged handlers, which use the found control without checking.
        /// </summary>
        public Panel pnlSkNr1;
        public CheckBox chkBox_1_40;
        public CheckBox chkBox_1_30;
        public CheckBox chkBox_1_39;
        public CheckBox chkBox_1_38;
        public CheckBox chkBox_1_29;
        public CheckBox chkBox_1_37;
        public CheckBox chkBox_1_36;
        public CheckBox chkBox_1_28;
        public Button btnLeuchte_1_40;
        public Button btnLeuchte_1_39;
        public CheckBox chkBox_1_27;
        public Button btnLeuchte_1_38;
        public Button btnLeuchte_1_37;
        public CheckBox chkBox_1_26;
        public Button btnLeuchte_1_36;
        public Button btnLeuchte_1_35;
        public Button btnLeuchte_1_30;
        public Button btnLeuchte_1_34;
        public Button btnLeuchte_1_33;
        public Button btnLeuchte_1_29;
        public Button btnLeuchte_1_32;
        public Button btnLeuchte_1_31;
        public CheckBox chkBox_1_31;
        public Button btnLeuchte_1_28;
        public CheckBox chkBox_1_35;
        public CheckBox chkBox_1_32;
        public Button btnLeuchte_1_27;
        public CheckBox chkBox_1_34;
        public Button btnLeuchte_1_26;
        public CheckBox chkBox_1_33;
        public Button btnLeuchte_1_25;
        public Button btnLeuchte_1_24;
        public Button btnLeuchte_1_23;
        public Button btnLeuchte_1_22;
        public Button btnLeuchte_1_21;
        public CheckBox chkBox_1_21;
        public CheckBox chkBox_1_25;
        public CheckBox chkBox_1_22;
        public CheckBox chkBox_1_24;
        public CheckBox chkBox_1_23;
        /// <summary>
        /// Each group has four pairs of row buttons: row 1 covers positions 1 to 20, row 2 covers
        /// 21 to 40, row 3 covers 41 to 60 and row 4 covers 61 to 64.
        /// </summary>
        private Button btnON_Reihe_1_1;
        private Button btnOFF_Reihe_1_1;
        private Label lblStrang1;
        public CheckBox chkBox_1_20;
        public CheckBox chkBox_1_10;
        public CheckBox chkBox_1_19;
        public CheckBox chkBox_1_18;
        public CheckBox chkBox_1_9;
        public CheckBox chkBox_1_17;
        public CheckBox chkBox_1_16;
        public CheckBox chkBox_1_8;
        public Button btnLeuchte_1_20;
        public Button btnLeuchte_1_19;
        public CheckBox chkBox_1_7;
        public Button btnLeuchte_1_18;
        public Button btnLeuchte_1_17;
        public CheckBox chkBox_1_6;
        public Button btnLeuchte_1_16;
        public Button btnLeuchte_1_15;
        public Button btnLeuchte_1_10;
        public Button btnLeuchte_1_14;
        public Button btnLeuchte_1_13;
        public Button btnLeuchte_1_9;
        public Button btnLeuchte_1_12;
        public Button btnLeuchte_1_11;
        public CheckBox chkBox_1_11;
        public Button btnLeuchte_1_8;
        public CheckBox chkBox_1_15;
        public CheckBox chkBox_1_12;
        public Button btnLeuchte_1_7;
        public CheckBox chkBox_1_14;
        public Button btnLeuchte_1_6;
        public CheckBox chkBox_1_13;
        public Button btnLeuchte_1_5;
        public Button btnLeuchte_1_4;
        public Button btnLeuchte_1_3;
        public Button btnLeuchte_1_2;
        public Button btnLeuchte_1_1;
        public CheckBox chkBox_1_1;
        public CheckBox chkBox_1_5;
        public CheckBox chkBox_1_2;
        public CheckBox chkBox_1_4;
        public CheckBox chkBox_1_3;
        private Button btnON_Reihe_1_3;
        private Button btnOFF_Reihe_1_3;
        private Button btnON_Reihe_1_2;
        private Button btnOFF_Reihe_1_2;
        private Panel panel1;
        public Button btnLeuchte_1_64;
        public Button btnLeuchte_1_63;
        public Button btnLeuchte_1_62;
        public Button btnLeuchte_1_61;
        public CheckBox chkBox_1_61;
        public CheckBox chkBox_1_62;
        public CheckBox chkBox_1_64;
        public CheckBox chkBox_1_63;
        public CheckBox chkBox_1_60;
        public CheckBox chkBox_1_50;
        public CheckBox chkBox_1_59;
        public CheckBox chkBox_1_58;
        public CheckBox chkBox_1_49;
        public CheckBox chkBox_1_57;
        public CheckBox chkBox_1_56;
        public CheckBox chkBox_1_48;
        public Button btnLeuchte_1_60;
        public Button btnLeuchte_1_59;
        public CheckBox chkBox_1_47;
        public Button btnLeuchte_1_58;
        public Button btnLeuchte_1_57;
        public CheckBox chkBox_1_46;
        public Button btnLeuchte_1_56;
        public Button btnLeuchte_1_55;
        public Button btnLeuchte_1_50;
        public Button btnLeuchte_1_54;
        public Button btnLeuchte_1_53;
        public Button btnLeuchte_1_49;
        public Button btnLeuchte_1_52;
        public Button btnLeuchte_1_51;
        public CheckBox chkBox_1_51;
        public Button btnLeuchte_1_48;
        public CheckBox chkBox_1_55;
        public CheckBox chkBox_1_52;
        public Button btnLeuchte_1_47;
        public CheckBox chkBox_1_54;
        public Button btnLeuchte_1_46;
        public CheckBox chkBox_1_53;
        public Button btnLeuchte_1_45;
        public Button btnLeuchte_1_44;
        public Button btnLeuchte_1_43;
        public Button btnLeuchte_1_42;
        public Button btnLeuchte_1_41;
        public CheckBox chkBox_1_41;
        public CheckBox chkBox_1_45;
        public CheckBox chkBox_1_42;
        public CheckBox chkBox_1_44;
        public CheckBox chkBox_1_43;
        /// <summary>
        /// Ticks all 64 checkboxes of one group in a single click.
        /// </summary>
        private Button btnOn_AlleReihenStr1;
        private Button btnOn_AlleReihenStr2;
        private Button btnON_Reihe_2_4;
        private Button btnOFF_Reihe_2_4;
        private Button btnON_Reihe_2_3;
        private Button btnOFF_Reihe_2_3;
        private Button btnON_Reihe_2_2;
        private Button btnOFF_Reihe_2_2;
        public Button btnLeuchte_2_64;
        public Button btnLeuchte_2_63;
        public Button btnLeuchte_2_62;
        public Button btnLeuchte_2_61;
        public CheckBox chkBox_2_61;
        public CheckBox chkBox_2_62;
        public CheckBox chkBox_2_64;
        public CheckBox chkBox_2_63;
        public CheckBox chkBox_2_60;
        public CheckBox chkBox_2_50;
        public CheckBox chkBox_2_59;
        public CheckBox chkBox_2_58;
        public CheckBox chkBox_2_49;
        public CheckBox chkBox_2_57;
        public CheckBox chkBox_2_56;
        public CheckBox chkBox_2_48;
        public Button btnLeuchte_2_60;
        public Button btnLeuchte_2_59;
        public CheckBox chkBox_2_47;
        public Button btnLeuchte_2_58;
        public Button btnLeuchte_2_57;
        public CheckBox chkBox_2_46;
        public Button btnLeuchte_2_56;
        public Button btnLeuchte_2_55;
        public Button btnLeuchte_2_50;
        public Button btnLeuchte_2_54;
        public Button btnLeuchte_2_53;
        public Button btnLeuchte_2_49;
        public Button btnLeuchte_2_52;
        public Button btnLeuchte_2_51;
        public CheckBox chkBox_2_51;
        public Button btnLeuchte_2_48;
        public CheckBox chkBox_2_55;
        public CheckBox chkBox_2_52;
        public Button btnLeuchte_2_47;
        public CheckBox chkBox_2_54;
        public Button btnLeuchte_2_46;
        public CheckBox chkBox_2_53;
        public Button btnLeuchte_2_45;
        public Button btnLeuchte_2_44;
        public Button btnLeuchte_2_43;
        public Button btnLeuchte_2_42;
        public Button btnLeuchte_2_41;
        public CheckBox chkBox_2_41;
        public CheckBox chkBox_2_45;
        public CheckBox chkBox_2_42;
        public CheckBox chkBox_2_44;
        public CheckBox chkBox_2_43;
        public CheckBox chkBox_2_40;
        public CheckBox chkBox_2_30;
        public CheckBox chkBox_2_39;
        public CheckBox chkBox_2_38;
        public CheckBox chkBox_2_29;
        public CheckBox chkBox_2_37;
        public CheckBox chkBox_2_36;
        public CheckBox chkBox_2_28;
        public Button btnLeuchte_2_40;
        public Button btnLeuchte_2_39;
        public CheckBox chkBox_2_27;
        public Button btnLeuchte_2_38;
        public Button btnLeuchte_2_37;
        public CheckBox chkBox_2_26;
        public Button btnLeuchte_2_36;
        public Button btnLeuchte_2_35;
        public Button btnLeuchte_2_30;
        public Button btnLeuchte_2_34;
        public Button btnLeuchte_2_33;
        public Button btnLeuchte_2_29;
        public Button btnLeuchte_2_32;
        public Button btnLeuchte_2_31;
        public CheckBox chkBox_2_31;
        public Button btnLeuchte_2_28;
        public CheckBox chkBox_2_35;
        public CheckBox chkBox_2_32;
        public Button btnLeuchte_2_27;
        public CheckBox chkBox_2_34;
        public Button btnLeuchte_2_26;
        public CheckBox chkBox_2_33;
        public Button btnLeuchte_2_25;
        public Button btnLeuchte_2_24;
        public Button btnLeuchte_2_23;
        public Button btnLeuchte_2_22;
        public Button btnLeuchte_2_21;
        public CheckBox chkBox_2_21;
        public CheckBox chkBox_2_25;
        public CheckBox chkBox_2_22;
        public CheckBox chkBox_2_24;
        public CheckBox chkBox_2_23;
        private Button btnON_Reihe_2_1;
        private Button btnOFF_Reihe_2_1;
        public CheckBox chkBox_2_20;
        public CheckBox chkBox_2_10;
        public CheckBox chkBox_2_19;
        public CheckBox chkBox_2_18;
        public CheckBox chkBox_2_9;
        public CheckBox chkBox_2_17;
        public CheckBox chkBox_2_16;
        public CheckBox chkBox_2_8;
        public Button btnLeuchte_2_20;
        public Button btnLeuchte_2_19;
        public CheckBox chkBox_2_7;
        public Button btnLeuchte_2_18;
        public Button btnLeuchte_2_17;
        public CheckBox chkBox_2_6;
        public Button btnLeuchte_2_16;
        public Button btnLeuchte_2_15;
        public Button btnLeuchte_2_10;
        public Button btnLeuchte_2_14;
        public Button btnLeuchte_2_13;
        public Button btnLeuchte_2_9;
        public Button btnLeuchte_2_12;
        public Button btnLeuchte_2_11;
        public CheckBox chkBox_2_11;
        public Button btnLeuchte_2_8;
        public CheckBox chkBox_2_15;
        public CheckBox chkBox_2_12;
        public Button btnLeuchte_2_7;
        public CheckBox chkBox_2_14;
        public Button btnLeuchte_2_6;
        public CheckBox chkBox_2_13;
        public Button btnLeuchte_2_5;
        public Button btnLeuchte_2_4;
        public Button btnLeuchte_2_3;
        public Button btnLeuchte_2_2;
        public Button btnLeuchte_2_1;
        public CheckBox chkBox_2_1;
        public CheckBox chkBox_2_5;
        public CheckBox chkBox_2_2;
        public CheckBox chkBox_2_4;
        public CheckBox chkBox_2_3;
        private Label lblStrang2;
        public Button btnON_Reihe_1_4;
        public Button btnOFF_Reihe_1_4;
        /// <summary>
        /// Designer component container; it is released in Dispose only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public WndPlatzBNS()
        {
            InitializeComponent();

            // Resize Höhe für BNS
            Size = new System.Drawing.Size(Size.Width, CUtil.DPI(this, 285));
            // Setting MaximumSize to the same height as Size keeps the user from making the window
            // taller. The width stays whatever the designer gave it.
            MaximumSize = new System.Drawing.Size(Size.Width, CUtil.DPI(this, 285));
            // Only direct children of pnlSkNr1 are visited, because Controls is not recursive, so
            // a checkbox inside a nested container would not be hooked.
            foreach (Control c in pnlSkNr1.Controls)
            {
                if (c is CheckBox)
                {
                    // The name test limits the subscription to group-1 boxes, because
                    // chkBox_1_Alle_CheckedChanged always looks up btnLeuchte_1_ and the
                    // WndLeuchteBNS_Str1 panels. A group-2 name such as chkBox_2_11 never contains
                    // "_1_", so it is not matched.
                    if (c.Name.Contains("_1_"))
                    {
                        ((CheckBox)c).CheckedChanged += new EventHandler(chkBox_1_Alle_CheckedChanged);
                    }
                }
            }
            // initLanguage runs after InitializeComponent so that lblStrang1 and lblStrang2
            // already exist when their text is set.
            initLanguage();
        }

        #region Methoden

        /// <summary>
        /// Public entry for re-applying the texts after GlobalVar.Sprache changes. The controls
        /// stay as they are; only the window title and the two group labels are rewritten.
        /// </summary>
        public void changeLanguage()
        {

            initLanguage();
        }

        private void initLanguage()
        {
            Text = CTexte.Dict_Aktiv_Leuchten[GlobalVar.Sprache];
            // Every text is looked up with GlobalVar.Sprache as the key. Each group label gets its
            // group number appended to the translated word, for example " 1" for lblStrang1.
            lblStrang1.Text = CTexte.Dict_Strang[GlobalVar.Sprache] + " 1";
            lblStrang2.Text = CTexte.Dict_Strang[GlobalVar.Sprache] + " 2";
        }

        /// <summary>
        /// Standard Form dispose pattern: the designer components are freed only on an explicit
        /// Dispose, then the base class releases the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Methoden

        #region Eventhandler

        /// <summary>
        /// FormClosing
        /// Beim Schließen durch den Benutzer wird das Fenster nur versteckt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WndPlatzBNS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as application exit or Windows shutdown, are not
            // cancelled, so the form can still close along with the application.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true; // Closing des Forms wird verhindert, das Fenster wird nur versteckt
                Hide();
            }
        }

        private void btnOn_AlleReihenStr1_Click(object sender, EventArgs e)
        {
            Control C;
            // A position with no checkbox of that name is skipped, because SucheControl returns
            // false and the Checked assignment is not reached. Setting Checked to a new value
            // raises CheckedChanged, so each group-1 box that changes also updates its light
            // button and panels.
            for (int Spalte = 1; Spalte <= 64; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_1_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = true;
            }
        }

        /// <summary>
        /// Row 1 of group 1 covers positions 1 to 20. A box that is already ticked raises no
        /// CheckedChanged, because WinForms raises it only when the value actually changes.
        /// </summary>
        private void btnON_Reihe_1_1_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 1; Spalte <= 20; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_1_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = true;
            }
        }

        /// <summary>
        /// Clearing raises CheckedChanged for each box that was ticked. That disables
        /// btnLeuchte_1_N and the two matching panels for that position.
        /// </summary>
        private void btnOFF_Reihe_1_1_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 1; Spalte <= 20; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_1_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = false;
            }
        }

        /// <summary>
        /// Row 2 of group 1: ticks positions 21 to 40.
        /// </summary>
        private void btnON_Reihe_1_2_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 21; Spalte <= 40; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_1_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = true;
            }
        }

        /// <summary>
        /// Row 2 of group 1: clears positions 21 to 40.
        /// </summary>
        private void btnOFF_Reihe_1_2_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 21; Spalte <= 40; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_1_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = false;
            }
        }

        private void btnON_Reihe_1_3_Click(object sender, EventArgs e)
        {
            Control C;
            // Upper limit for row 3. When radBtnINOWeb in GlobalVar.WndBNSEinst is checked, the
            // limit drops to 59, so position 60 is left as it is.
            int inoWebIndex = 60;
            if (GlobalVar.WndBNSEinst.radBtnINOWeb.Checked)
                inoWebIndex = 59;           // INOWeb hat nur 41-59

            // Example: with radBtnINOWeb checked the loop runs from 41 to 59 and ticks 19 boxes;
            // otherwise it runs from 41 to 60 and ticks 20 boxes.
            for (int Spalte = 41; Spalte <= inoWebIndex; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_1_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = true;
            }
        }

        private void btnOFF_Reihe_1_3_Click(object sender, EventArgs e)
        {
            Control C;
            // Clears up to position 60 whatever radBtnINOWeb shows, so a box 60 ticked by hand is
            // also cleared.
            for (int Spalte = 41; Spalte <= 60; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_1_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = false;
            }
        }

        private void btnON_Reihe_1_4_Click(object sender, EventArgs e)
        {
            Control C;
            // Row 4 of group 1 holds only four positions, 61 to 64.
            for (int Spalte = 61; Spalte <= 64; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_1_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = true;
            }
        }

        private void btnOFF_Reihe_1_4_Click(object sender, EventArgs e)
        {
            // Clears the four positions 61 to 64 of group 1.
            Control C;
            for (int Spalte = 61; Spalte <= 64; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_1_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = false;
            }
        }

        /// <summary>
        /// Group-2 row handlers use the same ranges as group 1 but build chkBox_2_ names. Their row
        /// 3 always runs to 60, with no radBtnINOWeb check.
        /// </summary>
        private void btnON_Reihe_2_1_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 1; Spalte <= 20; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_2_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = true;
            }
        }

        /// <summary>
        /// Clears positions 1 to 20 of group 2.
        /// </summary>
        private void btnOFF_Reihe_2_1_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 1; Spalte <= 20; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_2_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = false;
            }
        }

        /// <summary>
        /// Ticks positions 21 to 40 of group 2.
        /// </summary>
        private void btnON_Reihe_2_2_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 21; Spalte <= 40; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_2_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = true;
            }
        }

        /// <summary>
        /// Clears positions 21 to 40 of group 2.
        /// </summary>
        private void btnOFF_Reihe_2_2_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 21; Spalte <= 40; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_2_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = false;
            }
        }

        /// <summary>
        /// Ticks positions 41 to 60 of group 2; the upper limit is fixed at 60.
        /// </summary>
        private void btnON_Reihe_2_3_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 41; Spalte <= 60; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_2_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = true;
            }
        }

        /// <summary>
        /// Clears positions 41 to 60 of group 2.
        /// </summary>
        private void btnOFF_Reihe_2_3_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 41; Spalte <= 60; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_2_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = false;
            }
        }

        /// <summary>
        /// Ticks positions 61 to 64 of group 2.
        /// </summary>
        private void btnON_Reihe_2_4_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 61; Spalte <= 64; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_2_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = true;
            }
        }

        /// <summary>
        /// Clears positions 61 to 64 of group 2.
        /// </summary>
        private void btnOFF_Reihe_2_4_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 61; Spalte <= 64; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_2_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = false;
            }
        }

        /// <summary>
        /// Ticks all 64 positions of group 2 that have a checkbox of that name.
        /// </summary>
        private void btnOn_AlleReihenStr2_Click(object sender, EventArgs e)
        {
            Control C;
            for (int Spalte = 1; Spalte <= 64; Spalte++)
            {
                bool ret = CUtilSearchFkt.SucheControl(this, "chkBox_2_" + Spalte, out C);
                if (ret)
                    ((CheckBox)C).Checked = true;
            }
        }

        private void btnLeuchteStr1_Alle_Click(object sender, EventArgs e)
        {
            // Show brings up the shared group-1 window held in GlobalVar. Activate then gives it
            // focus even if it was already open behind this form.
            GlobalVar.WndLeuchteBNS_Str1.Show();
            GlobalVar.WndLeuchteBNS_Str1.Activate();
        }

        private void btnLeuchteStr2_Alle_Click(object sender, EventArgs e)
        {
            // Same for the group-2 window held in GlobalVar.WndLeuchteBNS_Str2.
            GlobalVar.WndLeuchteBNS_Str2.Show();
            GlobalVar.WndLeuchteBNS_Str2.Activate();
        }

        /// <summary>
        /// Keeps each group-1 checkbox in step with its light controls. The position N is parsed
        /// from the sender's name and then used to find btnLeuchte_1_N and two panels in the
        /// group-1 light window.
        /// </summary>
        private void chkBox_1_Alle_CheckedChanged(object sender, EventArgs e)
        {
            string buttonName = ((Control)sender).Name; // name of the sending checkBox
            Control C;
            bool enabled;

            // Two cuts after successive underscores leave only the position. For example,
            // "chkBox_1_37" becomes "1_37" and then "37".
            string tmp = buttonName.Substring(buttonName.IndexOf('_') + 1);
            tmp = tmp.Substring(tmp.IndexOf('_') + 1);

            // Convert.ToInt32 throws FormatException on a non-numeric suffix, so this handler only
            // suits senders named chkBox_G_N.
            int SezNo_Int32 = Convert.ToInt32(tmp);

            // The returned flag is not checked and C is cast straight to Button. So btnLeuchte_1_N
            // has to exist for every hooked checkbox N.
            CUtilSearchFkt.SucheControl(this, "btnLeuchte_1_" + SezNo_Int32, out C);
            Control textBox;

            // The checkbox state is copied to the button and also kept in enabled for the two
            // panel lookups below.
            if (((CheckBox)sender).Checked)
            {
                ((Button)C).Enabled = true;
                enabled = true;


            }
            else
            {
                ((Button)C).Enabled = false;
                enabled = false;
            }
            // This lookup searches the scroll panel of GlobalVar.WndLeuchteBNS_Str1, which is a
            // separate window. That window has to be set before any group-1 box changes, including
            // changes made by the row buttons.
            CUtilSearchFkt.SucheControlContainer(GlobalVar.WndLeuchteBNS_Str1.pnlLeuchtenScroll, "pnlZielortL_1_" + SezNo_Int32, out textBox);
            textBox.Enabled = enabled;
            // Both panels get the same Enabled value as the button. For example, unticking
            // chkBox_1_12 disables btnLeuchte_1_12, pnlZielortL_1_12 and pnNrL_1_12.
            CUtilSearchFkt.SucheControlContainer(GlobalVar.WndLeuchteBNS_Str1.pnlLeuchtenScroll, "pnNrL_1_" + SezNo_Int32, out textBox);
            textBox.Enabled = enabled;
        }


        /// <summary>
        /// Group-2 counterpart: it parses N the same way, toggles btnLeuchte_2_N and sets Enabled
        /// on two controls in the scroll panel of WndLeuchteBNS_Str2. The constructor hooks only
        /// chkBox_1_Alle_CheckedChanged, not this handler.
        /// </summary>
        private void chkBox_2_Alle_CheckedChanged(object sender, EventArgs e)
        {
            string buttonName = ((Control)sender).Name; // name of the sending checkBox
            Control C;
            bool enabled;

            // Same parsing as for group 1: "chkBox_2_45" becomes "2_45" and then "45".
            string tmp = buttonName.Substring(buttonName.IndexOf('_') + 1);
            tmp = tmp.Substring(tmp.IndexOf('_') + 1);

            int SezNo_Int32 = Convert.ToInt32(tmp);

            // Same precondition as for group 1: btnLeuchte_2_N has to exist, because the result is
            // cast to Button without checking.
            CUtilSearchFkt.SucheControl(this, "btnLeuchte_2_" + SezNo_Int32, out C);
            Control textBox;

            if (((CheckBox)sender).Checked)
            {
                ((Button)C).Enabled = true;
                enabled = true;


            }
            else
            {
                ((Button)C).Enabled = false;
                enabled = false;
            }
            // Looks up the destination panel for position N in the pnlLeuchtenScroll of the
            // group-2 window and gives it the checkbox state.
            CUtilSearchFkt.SucheControlContainer(GlobalVar.WndLeuchteBNS_Str2.pnlLeuchtenScroll, "pnlZielortL_2_" + SezNo_Int32, out textBox);
            textBox.Enabled = enabled;
            CUtilSearchFkt.SucheControlContainer(GlobalVar.WndLeuchteBNS_Str2.pnlLeuchtenScroll, "pnNrL_1_" + SezNo_Int32, out textBox);
            textBox.Enabled = enabled;
        }
        #endregion Eventhandler
    }
}
