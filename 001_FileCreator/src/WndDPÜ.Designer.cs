using System.Drawing;
using System.Windows.Forms;

namespace FileCreator {
	public partial class WndDPÜ : Form {

		private void InitializeComponent() {
			tpDPÜ_4 = new System.Windows.Forms.TabPage();
			panel67 = new System.Windows.Forms.Panel();
			label97 = new System.Windows.Forms.Label();
			panel68 = new System.Windows.Forms.Panel();
			label98 = new System.Windows.Forms.Label();
			pnl_32 = new System.Windows.Forms.Panel();
			tBoxZielort_32 = new System.Windows.Forms.TextBox();
			gBoxIb_32 = new System.Windows.Forms.GroupBox();
			radBtnIb3_32 = new System.Windows.Forms.RadioButton();
			radBtnIb2_32 = new System.Windows.Forms.RadioButton();
			radBtnIb1_32 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_32 = new System.Windows.Forms.CheckBox();
			label114 = new System.Windows.Forms.Label();
			pnl_31 = new System.Windows.Forms.Panel();
			tBoxZielort_31 = new System.Windows.Forms.TextBox();
			gBoxIb_31 = new System.Windows.Forms.GroupBox();
			radBtnIb3_31 = new System.Windows.Forms.RadioButton();
			radBtnIb2_31 = new System.Windows.Forms.RadioButton();
			radBtnIb1_31 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_31 = new System.Windows.Forms.CheckBox();
			lblZielort_31 = new System.Windows.Forms.Label();
			tpDPÜ_3 = new System.Windows.Forms.TabPage();
			panel41 = new System.Windows.Forms.Panel();
			label61 = new System.Windows.Forms.Label();
			panel42 = new System.Windows.Forms.Panel();
			label62 = new System.Windows.Forms.Label();
			panel43 = new System.Windows.Forms.Panel();
			label63 = new System.Windows.Forms.Label();
			panel44 = new System.Windows.Forms.Panel();
			label64 = new System.Windows.Forms.Label();
			panel45 = new System.Windows.Forms.Panel();
			label65 = new System.Windows.Forms.Label();
			panel46 = new System.Windows.Forms.Panel();
			label66 = new System.Windows.Forms.Label();
			panel47 = new System.Windows.Forms.Panel();
			label67 = new System.Windows.Forms.Label();
			panel48 = new System.Windows.Forms.Panel();
			label68 = new System.Windows.Forms.Label();
			panel49 = new System.Windows.Forms.Panel();
			label69 = new System.Windows.Forms.Label();
			panel50 = new System.Windows.Forms.Panel();
			label70 = new System.Windows.Forms.Label();
			pnl_30 = new System.Windows.Forms.Panel();
			tBoxZielort_30 = new System.Windows.Forms.TextBox();
			gBoxIb_30 = new System.Windows.Forms.GroupBox();
			radBtnIb3_30 = new System.Windows.Forms.RadioButton();
			radBtnIb2_30 = new System.Windows.Forms.RadioButton();
			radBtnIb1_30 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_30 = new System.Windows.Forms.CheckBox();
			lblZielort_30 = new System.Windows.Forms.Label();
			pnl_25 = new System.Windows.Forms.Panel();
			tBoxZielort_25 = new System.Windows.Forms.TextBox();
			gBoxIb_25 = new System.Windows.Forms.GroupBox();
			radBtnIb3_25 = new System.Windows.Forms.RadioButton();
			radBtnIb2_25 = new System.Windows.Forms.RadioButton();
			radBtnIb1_25 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_25 = new System.Windows.Forms.CheckBox();
			lblZielort_25 = new System.Windows.Forms.Label();
			pnl_27 = new System.Windows.Forms.Panel();
			tBoxZielort_27 = new System.Windows.Forms.TextBox();
			gBoxIb_27 = new System.Windows.Forms.GroupBox();
			radBtnIb3_27 = new System.Windows.Forms.RadioButton();
			radBtnIb2_27 = new System.Windows.Forms.RadioButton();
			radBtnIb1_27 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_27 = new System.Windows.Forms.CheckBox();
			lblZielort_27 = new System.Windows.Forms.Label();
			pnl_26 = new System.Windows.Forms.Panel();
			tBoxZielort_26 = new System.Windows.Forms.TextBox();
			gBoxIb_26 = new System.Windows.Forms.GroupBox();
			radBtnIb3_26 = new System.Windows.Forms.RadioButton();
			radBtnIb2_26 = new System.Windows.Forms.RadioButton();
			radBtnIb1_26 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_26 = new System.Windows.Forms.CheckBox();
			lblZielort_26 = new System.Windows.Forms.Label();
			pnl_29 = new System.Windows.Forms.Panel();
			tBoxZielort_29 = new System.Windows.Forms.TextBox();
			gBoxIb_29 = new System.Windows.Forms.GroupBox();
			radBtnIb3_29 = new System.Windows.Forms.RadioButton();
			radBtnIb2_29 = new System.Windows.Forms.RadioButton();
			radBtnIb1_29 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_29 = new System.Windows.Forms.CheckBox();
			lblZielort_29 = new System.Windows.Forms.Label();
			pnl_28 = new System.Windows.Forms.Panel();
			tBoxZielort_28 = new System.Windows.Forms.TextBox();
			gBoxIb_28 = new System.Windows.Forms.GroupBox();
			radBtnIb3_28 = new System.Windows.Forms.RadioButton();
			radBtnIb2_28 = new System.Windows.Forms.RadioButton();
			radBtnIb1_28 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_28 = new System.Windows.Forms.CheckBox();
			lblZielort_28 = new System.Windows.Forms.Label();
			pnl_22 = new System.Windows.Forms.Panel();
			tBoxZielort_22 = new System.Windows.Forms.TextBox();
			gBoxIb_22 = new System.Windows.Forms.GroupBox();
			radBtnIb3_22 = new System.Windows.Forms.RadioButton();
			radBtnIb2_22 = new System.Windows.Forms.RadioButton();
			radBtnIb1_22 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_22 = new System.Windows.Forms.CheckBox();
			lblZielort_22 = new System.Windows.Forms.Label();
			pnl_21 = new System.Windows.Forms.Panel();
			tBoxZielort_21 = new System.Windows.Forms.TextBox();
			gBoxIb_21 = new System.Windows.Forms.GroupBox();
			radBtnIb3_21 = new System.Windows.Forms.RadioButton();
			radBtnIb2_21 = new System.Windows.Forms.RadioButton();
			radBtnIb1_21 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_21 = new System.Windows.Forms.CheckBox();
			lblZielort_21 = new System.Windows.Forms.Label();
			pnl_24 = new System.Windows.Forms.Panel();
			tBoxZielort_24 = new System.Windows.Forms.TextBox();
			gBoxIb_24 = new System.Windows.Forms.GroupBox();
			radBtnIb3_24 = new System.Windows.Forms.RadioButton();
			radBtnIb2_24 = new System.Windows.Forms.RadioButton();
			radBtnIb1_24 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_24 = new System.Windows.Forms.CheckBox();
			lblZielort_24 = new System.Windows.Forms.Label();
			pnl_23 = new System.Windows.Forms.Panel();
			tBoxZielort_23 = new System.Windows.Forms.TextBox();
			gBoxIb_23 = new System.Windows.Forms.GroupBox();
			radBtnIb3_23 = new System.Windows.Forms.RadioButton();
			radBtnIb2_23 = new System.Windows.Forms.RadioButton();
			radBtnIb1_23 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_23 = new System.Windows.Forms.CheckBox();
			lblZielort_23 = new System.Windows.Forms.Label();
			tpDPÜ_2 = new System.Windows.Forms.TabPage();
			panel21 = new System.Windows.Forms.Panel();
			label31 = new System.Windows.Forms.Label();
			panel22 = new System.Windows.Forms.Panel();
			label32 = new System.Windows.Forms.Label();
			panel23 = new System.Windows.Forms.Panel();
			label33 = new System.Windows.Forms.Label();
			panel24 = new System.Windows.Forms.Panel();
			label34 = new System.Windows.Forms.Label();
			panel25 = new System.Windows.Forms.Panel();
			label35 = new System.Windows.Forms.Label();
			panel26 = new System.Windows.Forms.Panel();
			label36 = new System.Windows.Forms.Label();
			panel27 = new System.Windows.Forms.Panel();
			label37 = new System.Windows.Forms.Label();
			panel28 = new System.Windows.Forms.Panel();
			label38 = new System.Windows.Forms.Label();
			panel29 = new System.Windows.Forms.Panel();
			label39 = new System.Windows.Forms.Label();
			panel30 = new System.Windows.Forms.Panel();
			label40 = new System.Windows.Forms.Label();
			pnl_20 = new System.Windows.Forms.Panel();
			tBoxZielort_20 = new System.Windows.Forms.TextBox();
			gBoxIb_20 = new System.Windows.Forms.GroupBox();
			radBtnIb3_20 = new System.Windows.Forms.RadioButton();
			radBtnIb2_20 = new System.Windows.Forms.RadioButton();
			radBtnIb1_20 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_20 = new System.Windows.Forms.CheckBox();
			lblZielort_20 = new System.Windows.Forms.Label();
			pnl_15 = new System.Windows.Forms.Panel();
			tBoxZielort_15 = new System.Windows.Forms.TextBox();
			gBoxIb_15 = new System.Windows.Forms.GroupBox();
			radBtnIb3_15 = new System.Windows.Forms.RadioButton();
			radBtnIb2_15 = new System.Windows.Forms.RadioButton();
			radBtnIb1_15 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_15 = new System.Windows.Forms.CheckBox();
			lblZielort_15 = new System.Windows.Forms.Label();
			pnl_17 = new System.Windows.Forms.Panel();
			tBoxZielort_17 = new System.Windows.Forms.TextBox();
			gBoxIb_17 = new System.Windows.Forms.GroupBox();
			radBtnIb3_17 = new System.Windows.Forms.RadioButton();
			radBtnIb2_17 = new System.Windows.Forms.RadioButton();
			radBtnIb1_17 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_17 = new System.Windows.Forms.CheckBox();
			lblZielort_17 = new System.Windows.Forms.Label();
			pnl_16 = new System.Windows.Forms.Panel();
			tBoxZielort_16 = new System.Windows.Forms.TextBox();
			gBoxIb_16 = new System.Windows.Forms.GroupBox();
			radBtnIb3_16 = new System.Windows.Forms.RadioButton();
			radBtnIb2_16 = new System.Windows.Forms.RadioButton();
			radBtnIb1_16 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_16 = new System.Windows.Forms.CheckBox();
			lblZielort_16 = new System.Windows.Forms.Label();
			pnl_19 = new System.Windows.Forms.Panel();
			tBoxZielort_19 = new System.Windows.Forms.TextBox();
			gBoxIb_19 = new System.Windows.Forms.GroupBox();
			radBtnIb3_19 = new System.Windows.Forms.RadioButton();
			radBtnIb2_19 = new System.Windows.Forms.RadioButton();
			radBtnIb1_19 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_19 = new System.Windows.Forms.CheckBox();
			lblZielort_19 = new System.Windows.Forms.Label();
			pnl_18 = new System.Windows.Forms.Panel();
			tBoxZielort_18 = new System.Windows.Forms.TextBox();
			gBoxIb_18 = new System.Windows.Forms.GroupBox();
			radBtnIb3_18 = new System.Windows.Forms.RadioButton();
			radBtnIb2_18 = new System.Windows.Forms.RadioButton();
			radBtnIb1_18 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_18 = new System.Windows.Forms.CheckBox();
			lblZielort_18 = new System.Windows.Forms.Label();
			pnl_12 = new System.Windows.Forms.Panel();
			tBoxZielort_12 = new System.Windows.Forms.TextBox();
			gBoxIb_12 = new System.Windows.Forms.GroupBox();
			radBtnIb3_12 = new System.Windows.Forms.RadioButton();
			radBtnIb2_12 = new System.Windows.Forms.RadioButton();
			radBtnIb1_12 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_12 = new System.Windows.Forms.CheckBox();
			lblZielort_12 = new System.Windows.Forms.Label();
			pnl_11 = new System.Windows.Forms.Panel();
			tBoxZielort_11 = new System.Windows.Forms.TextBox();
			gBoxIb_11 = new System.Windows.Forms.GroupBox();
			radBtnIb3_11 = new System.Windows.Forms.RadioButton();
			radBtnIb2_11 = new System.Windows.Forms.RadioButton();
			radBtnIb1_11 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_11 = new System.Windows.Forms.CheckBox();
			lblZielort_11 = new System.Windows.Forms.Label();
			pnl_14 = new System.Windows.Forms.Panel();
			tBoxZielort_14 = new System.Windows.Forms.TextBox();
			gBoxIb_14 = new System.Windows.Forms.GroupBox();
			radBtnIb3_14 = new System.Windows.Forms.RadioButton();
			radBtnIb2_14 = new System.Windows.Forms.RadioButton();
			radBtnIb1_14 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_14 = new System.Windows.Forms.CheckBox();
			lblZielort_14 = new System.Windows.Forms.Label();
			pnl_13 = new System.Windows.Forms.Panel();
			tBoxZielort_13 = new System.Windows.Forms.TextBox();
			gBoxIb_13 = new System.Windows.Forms.GroupBox();
			radBtnIb3_13 = new System.Windows.Forms.RadioButton();
			radBtnIb2_13 = new System.Windows.Forms.RadioButton();
			radBtnIb1_13 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_13 = new System.Windows.Forms.CheckBox();
			lblZielort_13 = new System.Windows.Forms.Label();
			tpDPÜ_1 = new System.Windows.Forms.TabPage();
			panel16 = new System.Windows.Forms.Panel();
			label26 = new System.Windows.Forms.Label();
			panel15 = new System.Windows.Forms.Panel();
			label25 = new System.Windows.Forms.Label();
			panel17 = new System.Windows.Forms.Panel();
			label27 = new System.Windows.Forms.Label();
			panel14 = new System.Windows.Forms.Panel();
			label24 = new System.Windows.Forms.Label();
			panel18 = new System.Windows.Forms.Panel();
			label28 = new System.Windows.Forms.Label();
			panel13 = new System.Windows.Forms.Panel();
			label23 = new System.Windows.Forms.Label();
			panel19 = new System.Windows.Forms.Panel();
			label29 = new System.Windows.Forms.Label();
			panel20 = new System.Windows.Forms.Panel();
			label30 = new System.Windows.Forms.Label();
			panel12 = new System.Windows.Forms.Panel();
			label2 = new System.Windows.Forms.Label();
			panel9 = new System.Windows.Forms.Panel();
			label1 = new System.Windows.Forms.Label();
			pnl_10 = new System.Windows.Forms.Panel();
			tBoxZielort_10 = new System.Windows.Forms.TextBox();
			gBoxIb_10 = new System.Windows.Forms.GroupBox();
			radBtnIb3_10 = new System.Windows.Forms.RadioButton();
			radBtnIb2_10 = new System.Windows.Forms.RadioButton();
			radBtnIb1_10 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_10 = new System.Windows.Forms.CheckBox();
			lblZielort_10 = new System.Windows.Forms.Label();
			pnl_5 = new System.Windows.Forms.Panel();
			tBoxZielort_5 = new System.Windows.Forms.TextBox();
			gBoxIb_5 = new System.Windows.Forms.GroupBox();
			radBtnIb3_5 = new System.Windows.Forms.RadioButton();
			radBtnIb2_5 = new System.Windows.Forms.RadioButton();
			radBtnIb1_5 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_5 = new System.Windows.Forms.CheckBox();
			lblZielort_5 = new System.Windows.Forms.Label();
			pnl_7 = new System.Windows.Forms.Panel();
			tBoxZielort_7 = new System.Windows.Forms.TextBox();
			gBoxIb_7 = new System.Windows.Forms.GroupBox();
			radBtnIb3_7 = new System.Windows.Forms.RadioButton();
			radBtnIb2_7 = new System.Windows.Forms.RadioButton();
			radBtnIb1_7 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_7 = new System.Windows.Forms.CheckBox();
			lblZielort_7 = new System.Windows.Forms.Label();
			pnl_6 = new System.Windows.Forms.Panel();
			tBoxZielort_6 = new System.Windows.Forms.TextBox();
			gBoxIb_6 = new System.Windows.Forms.GroupBox();
			radBtnIb3_6 = new System.Windows.Forms.RadioButton();
			radBtnIb2_6 = new System.Windows.Forms.RadioButton();
			radBtnIb1_6 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_6 = new System.Windows.Forms.CheckBox();
			lblZielort_6 = new System.Windows.Forms.Label();
			pnl_9 = new System.Windows.Forms.Panel();
			tBoxZielort_9 = new System.Windows.Forms.TextBox();
			gBoxIb_9 = new System.Windows.Forms.GroupBox();
			radBtnIb3_9 = new System.Windows.Forms.RadioButton();
			radBtnIb2_9 = new System.Windows.Forms.RadioButton();
			radBtnIb1_9 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_9 = new System.Windows.Forms.CheckBox();
			lblZielort_9 = new System.Windows.Forms.Label();
			pnl_8 = new System.Windows.Forms.Panel();
			tBoxZielort_8 = new System.Windows.Forms.TextBox();
			gBoxIb_8 = new System.Windows.Forms.GroupBox();
			radBtnIb3_8 = new System.Windows.Forms.RadioButton();
			radBtnIb2_8 = new System.Windows.Forms.RadioButton();
			radBtnIb1_8 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_8 = new System.Windows.Forms.CheckBox();
			lblZielort_8 = new System.Windows.Forms.Label();
			pnl_2 = new System.Windows.Forms.Panel();
			gBoxIb_2 = new System.Windows.Forms.GroupBox();
			radBtnIb3_2 = new System.Windows.Forms.RadioButton();
			radBtnIb2_2 = new System.Windows.Forms.RadioButton();
			radBtnIb1_2 = new System.Windows.Forms.RadioButton();
			tBoxZielort_2 = new System.Windows.Forms.TextBox();
			cBoxAktivDPÜ_2 = new System.Windows.Forms.CheckBox();
			lblZielort_2 = new System.Windows.Forms.Label();
			pnl_1 = new System.Windows.Forms.Panel();
			tBoxZielort_1 = new System.Windows.Forms.TextBox();
			gBoxIb_1 = new System.Windows.Forms.GroupBox();
			radBtnIb3_1 = new System.Windows.Forms.RadioButton();
			radBtnIb2_1 = new System.Windows.Forms.RadioButton();
			radBtnIb1_1 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_1 = new System.Windows.Forms.CheckBox();
			lblZielort_1 = new System.Windows.Forms.Label();
			pnl_4 = new System.Windows.Forms.Panel();
			tBoxZielort_4 = new System.Windows.Forms.TextBox();
			gBoxIb_4 = new System.Windows.Forms.GroupBox();
			radBtnIb3_4 = new System.Windows.Forms.RadioButton();
			radBtnIb2_4 = new System.Windows.Forms.RadioButton();
			radBtnIb1_4 = new System.Windows.Forms.RadioButton();
			cBoxAktivDPÜ_4 = new System.Windows.Forms.CheckBox();
			lblZielort_4 = new System.Windows.Forms.Label();
			pnl_3 = new System.Windows.Forms.Panel();
			gBoxIb_3 = new System.Windows.Forms.GroupBox();
			radBtnIb3_3 = new System.Windows.Forms.RadioButton();
			radBtnIb2_3 = new System.Windows.Forms.RadioButton();
			radBtnIb1_3 = new System.Windows.Forms.RadioButton();
			tBoxZielort_3 = new System.Windows.Forms.TextBox();
			cBoxAktivDPÜ_3 = new System.Windows.Forms.CheckBox();
			lblZielort_3 = new System.Windows.Forms.Label();
			tabcontrolDPÜ = new System.Windows.Forms.TabControl();
			tpDPÜ_4.SuspendLayout();
			panel67.SuspendLayout();
			panel68.SuspendLayout();
			pnl_32.SuspendLayout();
			gBoxIb_32.SuspendLayout();
			pnl_31.SuspendLayout();
			gBoxIb_31.SuspendLayout();
			tpDPÜ_3.SuspendLayout();
			panel41.SuspendLayout();
			panel42.SuspendLayout();
			panel43.SuspendLayout();
			panel44.SuspendLayout();
			panel45.SuspendLayout();
			panel46.SuspendLayout();
			panel47.SuspendLayout();
			panel48.SuspendLayout();
			panel49.SuspendLayout();
			panel50.SuspendLayout();
			pnl_30.SuspendLayout();
			gBoxIb_30.SuspendLayout();
			pnl_25.SuspendLayout();
			gBoxIb_25.SuspendLayout();
			pnl_27.SuspendLayout();
			gBoxIb_27.SuspendLayout();
			pnl_26.SuspendLayout();
			gBoxIb_26.SuspendLayout();
			pnl_29.SuspendLayout();
			gBoxIb_29.SuspendLayout();
			pnl_28.SuspendLayout();
			gBoxIb_28.SuspendLayout();
			pnl_22.SuspendLayout();
			gBoxIb_22.SuspendLayout();
			pnl_21.SuspendLayout();
			gBoxIb_21.SuspendLayout();
			pnl_24.SuspendLayout();
			gBoxIb_24.SuspendLayout();
			pnl_23.SuspendLayout();
			gBoxIb_23.SuspendLayout();
			tpDPÜ_2.SuspendLayout();
			panel21.SuspendLayout();
			panel22.SuspendLayout();
			panel23.SuspendLayout();
			panel24.SuspendLayout();
			panel25.SuspendLayout();
			panel26.SuspendLayout();
			panel27.SuspendLayout();
			panel28.SuspendLayout();
			panel29.SuspendLayout();
			panel30.SuspendLayout();
			pnl_20.SuspendLayout();
			gBoxIb_20.SuspendLayout();
			pnl_15.SuspendLayout();
			gBoxIb_15.SuspendLayout();
			pnl_17.SuspendLayout();
			gBoxIb_17.SuspendLayout();
			pnl_16.SuspendLayout();
			gBoxIb_16.SuspendLayout();
			pnl_19.SuspendLayout();
			gBoxIb_19.SuspendLayout();
			pnl_18.SuspendLayout();
			gBoxIb_18.SuspendLayout();
			pnl_12.SuspendLayout();
			gBoxIb_12.SuspendLayout();
			pnl_11.SuspendLayout();
			gBoxIb_11.SuspendLayout();
			pnl_14.SuspendLayout();
			gBoxIb_14.SuspendLayout();
			pnl_13.SuspendLayout();
			gBoxIb_13.SuspendLayout();
			tpDPÜ_1.SuspendLayout();
			panel16.SuspendLayout();
			panel15.SuspendLayout();
			panel17.SuspendLayout();
			panel14.SuspendLayout();
			panel18.SuspendLayout();
			panel13.SuspendLayout();
			panel19.SuspendLayout();
			panel20.SuspendLayout();
			panel12.SuspendLayout();
			panel9.SuspendLayout();
			pnl_10.SuspendLayout();
			gBoxIb_10.SuspendLayout();
			pnl_5.SuspendLayout();
			gBoxIb_5.SuspendLayout();
			pnl_7.SuspendLayout();
			gBoxIb_7.SuspendLayout();
			pnl_6.SuspendLayout();
			gBoxIb_6.SuspendLayout();
			pnl_9.SuspendLayout();
			gBoxIb_9.SuspendLayout();
			pnl_8.SuspendLayout();
			gBoxIb_8.SuspendLayout();
			pnl_2.SuspendLayout();
			gBoxIb_2.SuspendLayout();
			pnl_1.SuspendLayout();
			gBoxIb_1.SuspendLayout();
			pnl_4.SuspendLayout();
			gBoxIb_4.SuspendLayout();
			pnl_3.SuspendLayout();
			gBoxIb_3.SuspendLayout();
			tabcontrolDPÜ.SuspendLayout();
			SuspendLayout();
			// 
			// tpDPÜ_4
			// 
			tpDPÜ_4.BackColor = SystemColors.Control;
			tpDPÜ_4.BorderStyle = BorderStyle.Fixed3D;
			tpDPÜ_4.Controls.Add(panel67);
			tpDPÜ_4.Controls.Add(panel68);
			tpDPÜ_4.Controls.Add(pnl_32);
			tpDPÜ_4.Controls.Add(pnl_31);
			tpDPÜ_4.Location = new Point(4, 25);
			tpDPÜ_4.Name = "tpDPÜ_4";
			tpDPÜ_4.Size = new Size(627, 473);
			tpDPÜ_4.TabIndex = 3;
			tpDPÜ_4.Text = "DPÜ  31...40";
			// 
			// panel67
			// 
			panel67.BorderStyle = BorderStyle.Fixed3D;
			panel67.Controls.Add(label97);
			panel67.Enabled = false;
			panel67.Location = new Point(7, 99);
			panel67.Name = "panel67";
			panel67.Size = new Size(26, 89);
			panel67.TabIndex = 149;
			panel67.Visible = false;
			// 
			// label97
			// 
			label97.AutoSize = true;
			label97.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label97.ForeColor = Color.Red;
			label97.Location = new Point(-1, 32);
			label97.Name = "label97";
			label97.Size = new Size(26, 18);
			label97.TabIndex = 0;
			label97.Text = "32";
			// 
			// panel68
			// 
			panel68.BackColor = SystemColors.Control;
			panel68.BorderStyle = BorderStyle.Fixed3D;
			panel68.Controls.Add(label98);
			panel68.Location = new Point(6, 9);
			panel68.Name = "panel68";
			panel68.Size = new Size(26, 89);
			panel68.TabIndex = 148;
			// 
			// label98
			// 
			label98.AutoSize = true;
			label98.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label98.ForeColor = Color.Red;
			label98.Location = new Point(-1, 32);
			label98.Name = "label98";
			label98.Size = new Size(26, 18);
			label98.TabIndex = 0;
			label98.Text = "31";
			// 
			// pnl_32
			// 
			pnl_32.BorderStyle = BorderStyle.Fixed3D;
			pnl_32.Controls.Add(tBoxZielort_32);
			pnl_32.Controls.Add(gBoxIb_32);
			pnl_32.Controls.Add(cBoxAktivDPÜ_32);
			pnl_32.Controls.Add(label114);
			pnl_32.Enabled = false;
			pnl_32.Location = new Point(35, 99);
			pnl_32.Name = "pnl_32";
			pnl_32.Size = new Size(275, 89);
			pnl_32.TabIndex = 136;
			pnl_32.Visible = false;
			// 
			// tBoxZielort_32
			// 
			tBoxZielort_32.Location = new Point(50, 11);
			tBoxZielort_32.MaxLength = 20;
			tBoxZielort_32.Name = "tBoxZielort_32";
			tBoxZielort_32.Size = new Size(207, 20);
			tBoxZielort_32.TabIndex = 109;
			tBoxZielort_32.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_32
			// 
			gBoxIb_32.BackColor = SystemColors.ControlLight;
			gBoxIb_32.Controls.Add(radBtnIb3_32);
			gBoxIb_32.Controls.Add(radBtnIb2_32);
			gBoxIb_32.Controls.Add(radBtnIb1_32);
			gBoxIb_32.Enabled = false;
			gBoxIb_32.Location = new Point(111, 37);
			gBoxIb_32.Name = "gBoxIb_32";
			gBoxIb_32.Size = new Size(143, 45);
			gBoxIb_32.TabIndex = 104;
			gBoxIb_32.TabStop = false;
			gBoxIb_32.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_32
			// 
			radBtnIb3_32.AutoSize = true;
			radBtnIb3_32.Location = new Point(96, 18);
			radBtnIb3_32.Name = "radBtnIb3_32";
			radBtnIb3_32.Size = new Size(41, 17);
			radBtnIb3_32.TabIndex = 3;
			radBtnIb3_32.TabStop = true;
			radBtnIb3_32.Text = "IB3";
			radBtnIb3_32.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_32
			// 
			radBtnIb2_32.AutoSize = true;
			radBtnIb2_32.BackColor = SystemColors.ControlLight;
			radBtnIb2_32.Checked = true;
			radBtnIb2_32.Location = new Point(53, 18);
			radBtnIb2_32.Name = "radBtnIb2_32";
			radBtnIb2_32.Size = new Size(41, 17);
			radBtnIb2_32.TabIndex = 1;
			radBtnIb2_32.TabStop = true;
			radBtnIb2_32.Text = "IB2";
			radBtnIb2_32.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_32
			// 
			radBtnIb1_32.AutoSize = true;
			radBtnIb1_32.Location = new Point(6, 18);
			radBtnIb1_32.Name = "radBtnIb1_32";
			radBtnIb1_32.Size = new Size(41, 17);
			radBtnIb1_32.TabIndex = 0;
			radBtnIb1_32.Text = "IB1";
			radBtnIb1_32.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_32
			// 
			cBoxAktivDPÜ_32.AutoSize = true;
			cBoxAktivDPÜ_32.Location = new Point(24, 56);
			cBoxAktivDPÜ_32.Name = "cBoxAktivDPÜ_32";
			cBoxAktivDPÜ_32.Size = new Size(49, 17);
			cBoxAktivDPÜ_32.TabIndex = 107;
			cBoxAktivDPÜ_32.Text = "aktiv";
			cBoxAktivDPÜ_32.UseVisualStyleBackColor = true;
			// 
			// label114
			// 
			label114.AutoSize = true;
			label114.Location = new Point(8, 14);
			label114.Name = "label114";
			label114.Size = new Size(36, 13);
			label114.TabIndex = 106;
			label114.Text = "Zielort";
			// 
			// pnl_31
			// 
			pnl_31.BackColor = SystemColors.Control;
			pnl_31.BorderStyle = BorderStyle.Fixed3D;
			pnl_31.Controls.Add(tBoxZielort_31);
			pnl_31.Controls.Add(gBoxIb_31);
			pnl_31.Controls.Add(cBoxAktivDPÜ_31);
			pnl_31.Controls.Add(lblZielort_31);
			pnl_31.Enabled = false;
			pnl_31.Location = new Point(34, 9);
			pnl_31.Name = "pnl_31";
			pnl_31.Size = new Size(275, 89);
			pnl_31.TabIndex = 135;
			// 
			// tBoxZielort_31
			// 
			tBoxZielort_31.Location = new Point(50, 10);
			tBoxZielort_31.MaxLength = 20;
			tBoxZielort_31.Name = "tBoxZielort_31";
			tBoxZielort_31.Size = new Size(207, 20);
			tBoxZielort_31.TabIndex = 108;
			tBoxZielort_31.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_31
			// 
			gBoxIb_31.BackColor = SystemColors.ControlLight;
			gBoxIb_31.Controls.Add(radBtnIb3_31);
			gBoxIb_31.Controls.Add(radBtnIb2_31);
			gBoxIb_31.Controls.Add(radBtnIb1_31);
			gBoxIb_31.Enabled = false;
			gBoxIb_31.Location = new Point(112, 35);
			gBoxIb_31.Name = "gBoxIb_31";
			gBoxIb_31.Size = new Size(143, 45);
			gBoxIb_31.TabIndex = 104;
			gBoxIb_31.TabStop = false;
			gBoxIb_31.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_31
			// 
			radBtnIb3_31.AutoSize = true;
			radBtnIb3_31.Location = new Point(96, 18);
			radBtnIb3_31.Name = "radBtnIb3_31";
			radBtnIb3_31.Size = new Size(41, 17);
			radBtnIb3_31.TabIndex = 3;
			radBtnIb3_31.TabStop = true;
			radBtnIb3_31.Text = "IB3";
			radBtnIb3_31.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_31
			// 
			radBtnIb2_31.AutoSize = true;
			radBtnIb2_31.BackColor = SystemColors.ControlLight;
			radBtnIb2_31.Checked = true;
			radBtnIb2_31.Location = new Point(53, 18);
			radBtnIb2_31.Name = "radBtnIb2_31";
			radBtnIb2_31.Size = new Size(41, 17);
			radBtnIb2_31.TabIndex = 1;
			radBtnIb2_31.TabStop = true;
			radBtnIb2_31.Text = "IB2";
			radBtnIb2_31.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_31
			// 
			radBtnIb1_31.AutoSize = true;
			radBtnIb1_31.Location = new Point(6, 18);
			radBtnIb1_31.Name = "radBtnIb1_31";
			radBtnIb1_31.Size = new Size(41, 17);
			radBtnIb1_31.TabIndex = 0;
			radBtnIb1_31.Text = "IB1";
			radBtnIb1_31.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_31
			// 
			cBoxAktivDPÜ_31.AutoSize = true;
			cBoxAktivDPÜ_31.Checked = true;
			cBoxAktivDPÜ_31.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_31.Location = new Point(32, 54);
			cBoxAktivDPÜ_31.Name = "cBoxAktivDPÜ_31";
			cBoxAktivDPÜ_31.Size = new Size(49, 17);
			cBoxAktivDPÜ_31.TabIndex = 107;
			cBoxAktivDPÜ_31.Text = "aktiv";
			cBoxAktivDPÜ_31.UseVisualStyleBackColor = true;
			// 
			// lblZielort_31
			// 
			lblZielort_31.AutoSize = true;
			lblZielort_31.Location = new Point(8, 14);
			lblZielort_31.Name = "lblZielort_31";
			lblZielort_31.Size = new Size(36, 13);
			lblZielort_31.TabIndex = 106;
			lblZielort_31.Text = "Zielort";
			// 
			// tpDPÜ_3
			// 
			tpDPÜ_3.BackColor = SystemColors.Control;
			tpDPÜ_3.BorderStyle = BorderStyle.Fixed3D;
			tpDPÜ_3.Controls.Add(panel41);
			tpDPÜ_3.Controls.Add(panel42);
			tpDPÜ_3.Controls.Add(panel43);
			tpDPÜ_3.Controls.Add(panel44);
			tpDPÜ_3.Controls.Add(panel45);
			tpDPÜ_3.Controls.Add(panel46);
			tpDPÜ_3.Controls.Add(panel47);
			tpDPÜ_3.Controls.Add(panel48);
			tpDPÜ_3.Controls.Add(panel49);
			tpDPÜ_3.Controls.Add(panel50);
			tpDPÜ_3.Controls.Add(pnl_30);
			tpDPÜ_3.Controls.Add(pnl_25);
			tpDPÜ_3.Controls.Add(pnl_27);
			tpDPÜ_3.Controls.Add(pnl_26);
			tpDPÜ_3.Controls.Add(pnl_29);
			tpDPÜ_3.Controls.Add(pnl_28);
			tpDPÜ_3.Controls.Add(pnl_22);
			tpDPÜ_3.Controls.Add(pnl_21);
			tpDPÜ_3.Controls.Add(pnl_24);
			tpDPÜ_3.Controls.Add(pnl_23);
			tpDPÜ_3.Location = new Point(4, 25);
			tpDPÜ_3.Name = "tpDPÜ_3";
			tpDPÜ_3.Size = new Size(627, 473);
			tpDPÜ_3.TabIndex = 2;
			tpDPÜ_3.Text = "DPÜ  21...30";
			// 
			// panel41
			// 
			panel41.BackColor = SystemColors.Control;
			panel41.BorderStyle = BorderStyle.Fixed3D;
			panel41.Controls.Add(label61);
			panel41.Location = new Point(6, 369);
			panel41.Name = "panel41";
			panel41.Size = new Size(26, 89);
			panel41.TabIndex = 152;
			// 
			// label61
			// 
			label61.AutoSize = true;
			label61.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label61.ForeColor = Color.Red;
			label61.Location = new Point(-1, 32);
			label61.Name = "label61";
			label61.Size = new Size(26, 18);
			label61.TabIndex = 0;
			label61.Text = "25";
			// 
			// panel42
			// 
			panel42.BackColor = SystemColors.Control;
			panel42.BorderStyle = BorderStyle.Fixed3D;
			panel42.Controls.Add(label62);
			panel42.Location = new Point(586, 369);
			panel42.Name = "panel42";
			panel42.Size = new Size(26, 89);
			panel42.TabIndex = 147;
			// 
			// label62
			// 
			label62.AutoSize = true;
			label62.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label62.ForeColor = Color.Red;
			label62.Location = new Point(-1, 32);
			label62.Name = "label62";
			label62.Size = new Size(26, 18);
			label62.TabIndex = 0;
			label62.Text = "30";
			// 
			// panel43
			// 
			panel43.BackColor = SystemColors.Control;
			panel43.BorderStyle = BorderStyle.Fixed3D;
			panel43.Controls.Add(label63);
			panel43.Location = new Point(6, 279);
			panel43.Name = "panel43";
			panel43.Size = new Size(26, 89);
			panel43.TabIndex = 151;
			// 
			// label63
			// 
			label63.AutoSize = true;
			label63.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label63.ForeColor = Color.Red;
			label63.Location = new Point(-1, 32);
			label63.Name = "label63";
			label63.Size = new Size(26, 18);
			label63.TabIndex = 0;
			label63.Text = "24";
			// 
			// panel44
			// 
			panel44.BackColor = SystemColors.Control;
			panel44.BorderStyle = BorderStyle.Fixed3D;
			panel44.Controls.Add(label64);
			panel44.Location = new Point(586, 279);
			panel44.Name = "panel44";
			panel44.Size = new Size(26, 89);
			panel44.TabIndex = 146;
			// 
			// label64
			// 
			label64.AutoSize = true;
			label64.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label64.ForeColor = Color.Red;
			label64.Location = new Point(-1, 32);
			label64.Name = "label64";
			label64.Size = new Size(26, 18);
			label64.TabIndex = 0;
			label64.Text = "29";
			// 
			// panel45
			// 
			panel45.BackColor = SystemColors.Control;
			panel45.BorderStyle = BorderStyle.Fixed3D;
			panel45.Controls.Add(label65);
			panel45.Location = new Point(6, 189);
			panel45.Name = "panel45";
			panel45.Size = new Size(26, 89);
			panel45.TabIndex = 150;
			// 
			// label65
			// 
			label65.AutoSize = true;
			label65.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label65.ForeColor = Color.Red;
			label65.Location = new Point(-1, 32);
			label65.Name = "label65";
			label65.Size = new Size(26, 18);
			label65.TabIndex = 0;
			label65.Text = "23";
			// 
			// panel46
			// 
			panel46.BackColor = SystemColors.Control;
			panel46.BorderStyle = BorderStyle.Fixed3D;
			panel46.Controls.Add(label66);
			panel46.Location = new Point(586, 189);
			panel46.Name = "panel46";
			panel46.Size = new Size(26, 89);
			panel46.TabIndex = 145;
			// 
			// label66
			// 
			label66.AutoSize = true;
			label66.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label66.ForeColor = Color.Red;
			label66.Location = new Point(-1, 32);
			label66.Name = "label66";
			label66.Size = new Size(26, 18);
			label66.TabIndex = 0;
			label66.Text = "28";
			// 
			// panel47
			// 
			panel47.BackColor = SystemColors.Control;
			panel47.BorderStyle = BorderStyle.Fixed3D;
			panel47.Controls.Add(label67);
			panel47.Location = new Point(6, 99);
			panel47.Name = "panel47";
			panel47.Size = new Size(26, 89);
			panel47.TabIndex = 149;
			// 
			// label67
			// 
			label67.AutoSize = true;
			label67.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label67.ForeColor = Color.Red;
			label67.Location = new Point(-1, 32);
			label67.Name = "label67";
			label67.Size = new Size(26, 18);
			label67.TabIndex = 0;
			label67.Text = "22";
			// 
			// panel48
			// 
			panel48.BackColor = SystemColors.Control;
			panel48.BorderStyle = BorderStyle.Fixed3D;
			panel48.Controls.Add(label68);
			panel48.Location = new Point(6, 9);
			panel48.Name = "panel48";
			panel48.Size = new Size(26, 89);
			panel48.TabIndex = 148;
			// 
			// label68
			// 
			label68.AutoSize = true;
			label68.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label68.ForeColor = Color.Red;
			label68.Location = new Point(-1, 32);
			label68.Name = "label68";
			label68.Size = new Size(26, 18);
			label68.TabIndex = 0;
			label68.Text = "21";
			// 
			// panel49
			// 
			panel49.BackColor = SystemColors.Control;
			panel49.BorderStyle = BorderStyle.Fixed3D;
			panel49.Controls.Add(label69);
			panel49.Location = new Point(586, 99);
			panel49.Name = "panel49";
			panel49.Size = new Size(26, 89);
			panel49.TabIndex = 144;
			// 
			// label69
			// 
			label69.AutoSize = true;
			label69.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label69.ForeColor = Color.Red;
			label69.Location = new Point(-1, 32);
			label69.Name = "label69";
			label69.Size = new Size(26, 18);
			label69.TabIndex = 0;
			label69.Text = "27";
			// 
			// panel50
			// 
			panel50.BackColor = SystemColors.Control;
			panel50.BorderStyle = BorderStyle.Fixed3D;
			panel50.Controls.Add(label70);
			panel50.Location = new Point(586, 9);
			panel50.Name = "panel50";
			panel50.Size = new Size(26, 89);
			panel50.TabIndex = 143;
			// 
			// label70
			// 
			label70.AutoSize = true;
			label70.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label70.ForeColor = Color.Red;
			label70.Location = new Point(-1, 32);
			label70.Name = "label70";
			label70.Size = new Size(26, 18);
			label70.TabIndex = 0;
			label70.Text = "26";
			// 
			// pnl_30
			// 
			pnl_30.BackColor = SystemColors.Control;
			pnl_30.BorderStyle = BorderStyle.Fixed3D;
			pnl_30.Controls.Add(tBoxZielort_30);
			pnl_30.Controls.Add(gBoxIb_30);
			pnl_30.Controls.Add(cBoxAktivDPÜ_30);
			pnl_30.Controls.Add(lblZielort_30);
			pnl_30.Enabled = false;
			pnl_30.Location = new Point(310, 369);
			pnl_30.Name = "pnl_30";
			pnl_30.Size = new Size(275, 89);
			pnl_30.TabIndex = 142;
			// 
			// tBoxZielort_30
			// 
			tBoxZielort_30.Location = new Point(50, 10);
			tBoxZielort_30.MaxLength = 20;
			tBoxZielort_30.Name = "tBoxZielort_30";
			tBoxZielort_30.Size = new Size(207, 20);
			tBoxZielort_30.TabIndex = 109;
			tBoxZielort_30.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_30
			// 
			gBoxIb_30.BackColor = SystemColors.ControlLight;
			gBoxIb_30.Controls.Add(radBtnIb3_30);
			gBoxIb_30.Controls.Add(radBtnIb2_30);
			gBoxIb_30.Controls.Add(radBtnIb1_30);
			gBoxIb_30.Enabled = false;
			gBoxIb_30.Location = new Point(112, 35);
			gBoxIb_30.Name = "gBoxIb_30";
			gBoxIb_30.Size = new Size(143, 45);
			gBoxIb_30.TabIndex = 104;
			gBoxIb_30.TabStop = false;
			gBoxIb_30.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_30
			// 
			radBtnIb3_30.AutoSize = true;
			radBtnIb3_30.Location = new Point(96, 20);
			radBtnIb3_30.Name = "radBtnIb3_30";
			radBtnIb3_30.Size = new Size(41, 17);
			radBtnIb3_30.TabIndex = 3;
			radBtnIb3_30.TabStop = true;
			radBtnIb3_30.Text = "IB3";
			radBtnIb3_30.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_30
			// 
			radBtnIb2_30.AutoSize = true;
			radBtnIb2_30.BackColor = SystemColors.ControlLight;
			radBtnIb2_30.Checked = true;
			radBtnIb2_30.Location = new Point(53, 20);
			radBtnIb2_30.Name = "radBtnIb2_30";
			radBtnIb2_30.Size = new Size(41, 17);
			radBtnIb2_30.TabIndex = 1;
			radBtnIb2_30.TabStop = true;
			radBtnIb2_30.Text = "IB2";
			radBtnIb2_30.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_30
			// 
			radBtnIb1_30.AutoSize = true;
			radBtnIb1_30.Location = new Point(6, 20);
			radBtnIb1_30.Name = "radBtnIb1_30";
			radBtnIb1_30.Size = new Size(41, 17);
			radBtnIb1_30.TabIndex = 0;
			radBtnIb1_30.Text = "IB1";
			radBtnIb1_30.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_30
			// 
			cBoxAktivDPÜ_30.AutoSize = true;
			cBoxAktivDPÜ_30.Checked = true;
			cBoxAktivDPÜ_30.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_30.Location = new Point(32, 54);
			cBoxAktivDPÜ_30.Name = "cBoxAktivDPÜ_30";
			cBoxAktivDPÜ_30.Size = new Size(49, 17);
			cBoxAktivDPÜ_30.TabIndex = 107;
			cBoxAktivDPÜ_30.Text = "aktiv";
			cBoxAktivDPÜ_30.UseVisualStyleBackColor = true;
			// 
			// lblZielort_30
			// 
			lblZielort_30.AutoSize = true;
			lblZielort_30.Location = new Point(8, 14);
			lblZielort_30.Name = "lblZielort_30";
			lblZielort_30.Size = new Size(36, 13);
			lblZielort_30.TabIndex = 106;
			lblZielort_30.Text = "Zielort";
			// 
			// pnl_25
			// 
			pnl_25.BackColor = SystemColors.Control;
			pnl_25.BorderStyle = BorderStyle.Fixed3D;
			pnl_25.Controls.Add(tBoxZielort_25);
			pnl_25.Controls.Add(gBoxIb_25);
			pnl_25.Controls.Add(cBoxAktivDPÜ_25);
			pnl_25.Controls.Add(lblZielort_25);
			pnl_25.Enabled = false;
			pnl_25.Location = new Point(34, 369);
			pnl_25.Name = "pnl_25";
			pnl_25.Size = new Size(275, 89);
			pnl_25.TabIndex = 141;
			// 
			// tBoxZielort_25
			// 
			tBoxZielort_25.Location = new Point(50, 10);
			tBoxZielort_25.MaxLength = 20;
			tBoxZielort_25.Name = "tBoxZielort_25";
			tBoxZielort_25.Size = new Size(207, 20);
			tBoxZielort_25.TabIndex = 109;
			tBoxZielort_25.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_25
			// 
			gBoxIb_25.BackColor = SystemColors.ControlLight;
			gBoxIb_25.Controls.Add(radBtnIb3_25);
			gBoxIb_25.Controls.Add(radBtnIb2_25);
			gBoxIb_25.Controls.Add(radBtnIb1_25);
			gBoxIb_25.Enabled = false;
			gBoxIb_25.Location = new Point(112, 35);
			gBoxIb_25.Name = "gBoxIb_25";
			gBoxIb_25.Size = new Size(143, 45);
			gBoxIb_25.TabIndex = 104;
			gBoxIb_25.TabStop = false;
			gBoxIb_25.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_25
			// 
			radBtnIb3_25.AutoSize = true;
			radBtnIb3_25.Location = new Point(96, 20);
			radBtnIb3_25.Name = "radBtnIb3_25";
			radBtnIb3_25.Size = new Size(41, 17);
			radBtnIb3_25.TabIndex = 3;
			radBtnIb3_25.TabStop = true;
			radBtnIb3_25.Text = "IB3";
			radBtnIb3_25.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_25
			// 
			radBtnIb2_25.AutoSize = true;
			radBtnIb2_25.BackColor = SystemColors.ControlLight;
			radBtnIb2_25.Checked = true;
			radBtnIb2_25.Location = new Point(53, 20);
			radBtnIb2_25.Name = "radBtnIb2_25";
			radBtnIb2_25.Size = new Size(41, 17);
			radBtnIb2_25.TabIndex = 1;
			radBtnIb2_25.TabStop = true;
			radBtnIb2_25.Text = "IB2";
			radBtnIb2_25.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_25
			// 
			radBtnIb1_25.AutoSize = true;
			radBtnIb1_25.Location = new Point(6, 20);
			radBtnIb1_25.Name = "radBtnIb1_25";
			radBtnIb1_25.Size = new Size(41, 17);
			radBtnIb1_25.TabIndex = 0;
			radBtnIb1_25.Text = "IB1";
			radBtnIb1_25.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_25
			// 
			cBoxAktivDPÜ_25.AutoSize = true;
			cBoxAktivDPÜ_25.Checked = true;
			cBoxAktivDPÜ_25.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_25.Location = new Point(32, 54);
			cBoxAktivDPÜ_25.Name = "cBoxAktivDPÜ_25";
			cBoxAktivDPÜ_25.Size = new Size(49, 17);
			cBoxAktivDPÜ_25.TabIndex = 107;
			cBoxAktivDPÜ_25.Text = "aktiv";
			cBoxAktivDPÜ_25.UseVisualStyleBackColor = true;
			// 
			// lblZielort_25
			// 
			lblZielort_25.AutoSize = true;
			lblZielort_25.Location = new Point(8, 14);
			lblZielort_25.Name = "lblZielort_25";
			lblZielort_25.Size = new Size(36, 13);
			lblZielort_25.TabIndex = 106;
			lblZielort_25.Text = "Zielort";
			// 
			// pnl_27
			// 
			pnl_27.BackColor = SystemColors.Control;
			pnl_27.BorderStyle = BorderStyle.Fixed3D;
			pnl_27.Controls.Add(tBoxZielort_27);
			pnl_27.Controls.Add(gBoxIb_27);
			pnl_27.Controls.Add(cBoxAktivDPÜ_27);
			pnl_27.Controls.Add(lblZielort_27);
			pnl_27.Enabled = false;
			pnl_27.Location = new Point(310, 99);
			pnl_27.Name = "pnl_27";
			pnl_27.Size = new Size(275, 89);
			pnl_27.TabIndex = 140;
			// 
			// tBoxZielort_27
			// 
			tBoxZielort_27.Location = new Point(50, 10);
			tBoxZielort_27.MaxLength = 20;
			tBoxZielort_27.Name = "tBoxZielort_27";
			tBoxZielort_27.Size = new Size(207, 20);
			tBoxZielort_27.TabIndex = 109;
			tBoxZielort_27.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_27
			// 
			gBoxIb_27.BackColor = SystemColors.ControlLight;
			gBoxIb_27.Controls.Add(radBtnIb3_27);
			gBoxIb_27.Controls.Add(radBtnIb2_27);
			gBoxIb_27.Controls.Add(radBtnIb1_27);
			gBoxIb_27.Enabled = false;
			gBoxIb_27.Location = new Point(112, 35);
			gBoxIb_27.Name = "gBoxIb_27";
			gBoxIb_27.Size = new Size(143, 45);
			gBoxIb_27.TabIndex = 104;
			gBoxIb_27.TabStop = false;
			gBoxIb_27.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_27
			// 
			radBtnIb3_27.AutoSize = true;
			radBtnIb3_27.Location = new Point(96, 20);
			radBtnIb3_27.Name = "radBtnIb3_27";
			radBtnIb3_27.Size = new Size(41, 17);
			radBtnIb3_27.TabIndex = 3;
			radBtnIb3_27.TabStop = true;
			radBtnIb3_27.Text = "IB3";
			radBtnIb3_27.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_27
			// 
			radBtnIb2_27.AutoSize = true;
			radBtnIb2_27.BackColor = SystemColors.ControlLight;
			radBtnIb2_27.Checked = true;
			radBtnIb2_27.Location = new Point(53, 20);
			radBtnIb2_27.Name = "radBtnIb2_27";
			radBtnIb2_27.Size = new Size(41, 17);
			radBtnIb2_27.TabIndex = 1;
			radBtnIb2_27.TabStop = true;
			radBtnIb2_27.Text = "IB2";
			radBtnIb2_27.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_27
			// 
			radBtnIb1_27.AutoSize = true;
			radBtnIb1_27.Location = new Point(6, 20);
			radBtnIb1_27.Name = "radBtnIb1_27";
			radBtnIb1_27.Size = new Size(41, 17);
			radBtnIb1_27.TabIndex = 0;
			radBtnIb1_27.Text = "IB1";
			radBtnIb1_27.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_27
			// 
			cBoxAktivDPÜ_27.AutoSize = true;
			cBoxAktivDPÜ_27.Checked = true;
			cBoxAktivDPÜ_27.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_27.Location = new Point(32, 54);
			cBoxAktivDPÜ_27.Name = "cBoxAktivDPÜ_27";
			cBoxAktivDPÜ_27.Size = new Size(49, 17);
			cBoxAktivDPÜ_27.TabIndex = 107;
			cBoxAktivDPÜ_27.Text = "aktiv";
			cBoxAktivDPÜ_27.UseVisualStyleBackColor = true;
			// 
			// lblZielort_27
			// 
			lblZielort_27.AutoSize = true;
			lblZielort_27.Location = new Point(8, 14);
			lblZielort_27.Name = "lblZielort_27";
			lblZielort_27.Size = new Size(36, 13);
			lblZielort_27.TabIndex = 106;
			lblZielort_27.Text = "Zielort";
			// 
			// pnl_26
			// 
			pnl_26.BackColor = SystemColors.Control;
			pnl_26.BorderStyle = BorderStyle.Fixed3D;
			pnl_26.Controls.Add(tBoxZielort_26);
			pnl_26.Controls.Add(gBoxIb_26);
			pnl_26.Controls.Add(cBoxAktivDPÜ_26);
			pnl_26.Controls.Add(lblZielort_26);
			pnl_26.Enabled = false;
			pnl_26.Location = new Point(310, 9);
			pnl_26.Name = "pnl_26";
			pnl_26.Size = new Size(275, 89);
			pnl_26.TabIndex = 139;
			// 
			// tBoxZielort_26
			// 
			tBoxZielort_26.Location = new Point(50, 10);
			tBoxZielort_26.MaxLength = 20;
			tBoxZielort_26.Name = "tBoxZielort_26";
			tBoxZielort_26.Size = new Size(207, 20);
			tBoxZielort_26.TabIndex = 109;
			tBoxZielort_26.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_26
			// 
			gBoxIb_26.BackColor = SystemColors.ControlLight;
			gBoxIb_26.Controls.Add(radBtnIb3_26);
			gBoxIb_26.Controls.Add(radBtnIb2_26);
			gBoxIb_26.Controls.Add(radBtnIb1_26);
			gBoxIb_26.Enabled = false;
			gBoxIb_26.Location = new Point(112, 35);
			gBoxIb_26.Name = "gBoxIb_26";
			gBoxIb_26.Size = new Size(143, 45);
			gBoxIb_26.TabIndex = 104;
			gBoxIb_26.TabStop = false;
			gBoxIb_26.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_26
			// 
			radBtnIb3_26.AutoSize = true;
			radBtnIb3_26.Location = new Point(96, 20);
			radBtnIb3_26.Name = "radBtnIb3_26";
			radBtnIb3_26.Size = new Size(41, 17);
			radBtnIb3_26.TabIndex = 3;
			radBtnIb3_26.TabStop = true;
			radBtnIb3_26.Text = "IB3";
			radBtnIb3_26.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_26
			// 
			radBtnIb2_26.AutoSize = true;
			radBtnIb2_26.BackColor = SystemColors.ControlLight;
			radBtnIb2_26.Checked = true;
			radBtnIb2_26.Location = new Point(53, 20);
			radBtnIb2_26.Name = "radBtnIb2_26";
			radBtnIb2_26.Size = new Size(41, 17);
			radBtnIb2_26.TabIndex = 1;
			radBtnIb2_26.TabStop = true;
			radBtnIb2_26.Text = "IB2";
			radBtnIb2_26.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_26
			// 
			radBtnIb1_26.AutoSize = true;
			radBtnIb1_26.Location = new Point(6, 20);
			radBtnIb1_26.Name = "radBtnIb1_26";
			radBtnIb1_26.Size = new Size(41, 17);
			radBtnIb1_26.TabIndex = 0;
			radBtnIb1_26.Text = "IB1";
			radBtnIb1_26.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_26
			// 
			cBoxAktivDPÜ_26.AutoSize = true;
			cBoxAktivDPÜ_26.Checked = true;
			cBoxAktivDPÜ_26.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_26.Location = new Point(32, 54);
			cBoxAktivDPÜ_26.Name = "cBoxAktivDPÜ_26";
			cBoxAktivDPÜ_26.Size = new Size(49, 17);
			cBoxAktivDPÜ_26.TabIndex = 107;
			cBoxAktivDPÜ_26.Text = "aktiv";
			cBoxAktivDPÜ_26.UseVisualStyleBackColor = true;
			// 
			// lblZielort_26
			// 
			lblZielort_26.AutoSize = true;
			lblZielort_26.Location = new Point(8, 14);
			lblZielort_26.Name = "lblZielort_26";
			lblZielort_26.Size = new Size(36, 13);
			lblZielort_26.TabIndex = 106;
			lblZielort_26.Text = "Zielort";
			// 
			// pnl_29
			// 
			pnl_29.BackColor = SystemColors.Control;
			pnl_29.BorderStyle = BorderStyle.Fixed3D;
			pnl_29.Controls.Add(tBoxZielort_29);
			pnl_29.Controls.Add(gBoxIb_29);
			pnl_29.Controls.Add(cBoxAktivDPÜ_29);
			pnl_29.Controls.Add(lblZielort_29);
			pnl_29.Enabled = false;
			pnl_29.Location = new Point(310, 279);
			pnl_29.Name = "pnl_29";
			pnl_29.Size = new Size(275, 89);
			pnl_29.TabIndex = 138;
			// 
			// tBoxZielort_29
			// 
			tBoxZielort_29.Location = new Point(50, 10);
			tBoxZielort_29.MaxLength = 20;
			tBoxZielort_29.Name = "tBoxZielort_29";
			tBoxZielort_29.Size = new Size(207, 20);
			tBoxZielort_29.TabIndex = 109;
			tBoxZielort_29.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_29
			// 
			gBoxIb_29.BackColor = SystemColors.ControlLight;
			gBoxIb_29.Controls.Add(radBtnIb3_29);
			gBoxIb_29.Controls.Add(radBtnIb2_29);
			gBoxIb_29.Controls.Add(radBtnIb1_29);
			gBoxIb_29.Enabled = false;
			gBoxIb_29.Location = new Point(112, 35);
			gBoxIb_29.Name = "gBoxIb_29";
			gBoxIb_29.Size = new Size(143, 45);
			gBoxIb_29.TabIndex = 104;
			gBoxIb_29.TabStop = false;
			gBoxIb_29.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_29
			// 
			radBtnIb3_29.AutoSize = true;
			radBtnIb3_29.Location = new Point(96, 20);
			radBtnIb3_29.Name = "radBtnIb3_29";
			radBtnIb3_29.Size = new Size(41, 17);
			radBtnIb3_29.TabIndex = 3;
			radBtnIb3_29.TabStop = true;
			radBtnIb3_29.Text = "IB3";
			radBtnIb3_29.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_29
			// 
			radBtnIb2_29.AutoSize = true;
			radBtnIb2_29.BackColor = SystemColors.ControlLight;
			radBtnIb2_29.Checked = true;
			radBtnIb2_29.Location = new Point(53, 20);
			radBtnIb2_29.Name = "radBtnIb2_29";
			radBtnIb2_29.Size = new Size(41, 17);
			radBtnIb2_29.TabIndex = 1;
			radBtnIb2_29.TabStop = true;
			radBtnIb2_29.Text = "IB2";
			radBtnIb2_29.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_29
			// 
			radBtnIb1_29.AutoSize = true;
			radBtnIb1_29.Location = new Point(6, 20);
			radBtnIb1_29.Name = "radBtnIb1_29";
			radBtnIb1_29.Size = new Size(41, 17);
			radBtnIb1_29.TabIndex = 0;
			radBtnIb1_29.Text = "IB1";
			radBtnIb1_29.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_29
			// 
			cBoxAktivDPÜ_29.AutoSize = true;
			cBoxAktivDPÜ_29.Checked = true;
			cBoxAktivDPÜ_29.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_29.Location = new Point(32, 54);
			cBoxAktivDPÜ_29.Name = "cBoxAktivDPÜ_29";
			cBoxAktivDPÜ_29.Size = new Size(49, 17);
			cBoxAktivDPÜ_29.TabIndex = 107;
			cBoxAktivDPÜ_29.Text = "aktiv";
			cBoxAktivDPÜ_29.UseVisualStyleBackColor = true;
			// 
			// lblZielort_29
			// 
			lblZielort_29.AutoSize = true;
			lblZielort_29.Location = new Point(8, 14);
			lblZielort_29.Name = "lblZielort_29";
			lblZielort_29.Size = new Size(36, 13);
			lblZielort_29.TabIndex = 106;
			lblZielort_29.Text = "Zielort";
			// 
			// pnl_28
			// 
			pnl_28.BackColor = SystemColors.Control;
			pnl_28.BorderStyle = BorderStyle.Fixed3D;
			pnl_28.Controls.Add(tBoxZielort_28);
			pnl_28.Controls.Add(gBoxIb_28);
			pnl_28.Controls.Add(cBoxAktivDPÜ_28);
			pnl_28.Controls.Add(lblZielort_28);
			pnl_28.Enabled = false;
			pnl_28.Location = new Point(310, 189);
			pnl_28.Name = "pnl_28";
			pnl_28.Size = new Size(275, 89);
			pnl_28.TabIndex = 137;
			// 
			// tBoxZielort_28
			// 
			tBoxZielort_28.Location = new Point(50, 10);
			tBoxZielort_28.MaxLength = 20;
			tBoxZielort_28.Name = "tBoxZielort_28";
			tBoxZielort_28.Size = new Size(207, 20);
			tBoxZielort_28.TabIndex = 109;
			tBoxZielort_28.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_28
			// 
			gBoxIb_28.BackColor = SystemColors.ControlLight;
			gBoxIb_28.Controls.Add(radBtnIb3_28);
			gBoxIb_28.Controls.Add(radBtnIb2_28);
			gBoxIb_28.Controls.Add(radBtnIb1_28);
			gBoxIb_28.Enabled = false;
			gBoxIb_28.Location = new Point(112, 35);
			gBoxIb_28.Name = "gBoxIb_28";
			gBoxIb_28.Size = new Size(143, 45);
			gBoxIb_28.TabIndex = 104;
			gBoxIb_28.TabStop = false;
			gBoxIb_28.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_28
			// 
			radBtnIb3_28.AutoSize = true;
			radBtnIb3_28.Location = new Point(96, 20);
			radBtnIb3_28.Name = "radBtnIb3_28";
			radBtnIb3_28.Size = new Size(41, 17);
			radBtnIb3_28.TabIndex = 3;
			radBtnIb3_28.TabStop = true;
			radBtnIb3_28.Text = "IB3";
			radBtnIb3_28.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_28
			// 
			radBtnIb2_28.AutoSize = true;
			radBtnIb2_28.BackColor = SystemColors.ControlLight;
			radBtnIb2_28.Checked = true;
			radBtnIb2_28.Location = new Point(53, 20);
			radBtnIb2_28.Name = "radBtnIb2_28";
			radBtnIb2_28.Size = new Size(41, 17);
			radBtnIb2_28.TabIndex = 1;
			radBtnIb2_28.TabStop = true;
			radBtnIb2_28.Text = "IB2";
			radBtnIb2_28.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_28
			// 
			radBtnIb1_28.AutoSize = true;
			radBtnIb1_28.Location = new Point(6, 20);
			radBtnIb1_28.Name = "radBtnIb1_28";
			radBtnIb1_28.Size = new Size(41, 17);
			radBtnIb1_28.TabIndex = 0;
			radBtnIb1_28.Text = "IB1";
			radBtnIb1_28.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_28
			// 
			cBoxAktivDPÜ_28.AutoSize = true;
			cBoxAktivDPÜ_28.Checked = true;
			cBoxAktivDPÜ_28.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_28.Location = new Point(32, 54);
			cBoxAktivDPÜ_28.Name = "cBoxAktivDPÜ_28";
			cBoxAktivDPÜ_28.Size = new Size(49, 17);
			cBoxAktivDPÜ_28.TabIndex = 107;
			cBoxAktivDPÜ_28.Text = "aktiv";
			cBoxAktivDPÜ_28.UseVisualStyleBackColor = true;
			// 
			// lblZielort_28
			// 
			lblZielort_28.AutoSize = true;
			lblZielort_28.Location = new Point(8, 14);
			lblZielort_28.Name = "lblZielort_28";
			lblZielort_28.Size = new Size(36, 13);
			lblZielort_28.TabIndex = 106;
			lblZielort_28.Text = "Zielort";
			// 
			// pnl_22
			// 
			pnl_22.BackColor = SystemColors.Control;
			pnl_22.BorderStyle = BorderStyle.Fixed3D;
			pnl_22.Controls.Add(tBoxZielort_22);
			pnl_22.Controls.Add(gBoxIb_22);
			pnl_22.Controls.Add(cBoxAktivDPÜ_22);
			pnl_22.Controls.Add(lblZielort_22);
			pnl_22.Enabled = false;
			pnl_22.Location = new Point(34, 99);
			pnl_22.Name = "pnl_22";
			pnl_22.Size = new Size(275, 89);
			pnl_22.TabIndex = 136;
			// 
			// tBoxZielort_22
			// 
			tBoxZielort_22.Location = new Point(50, 10);
			tBoxZielort_22.MaxLength = 20;
			tBoxZielort_22.Name = "tBoxZielort_22";
			tBoxZielort_22.Size = new Size(207, 20);
			tBoxZielort_22.TabIndex = 109;
			tBoxZielort_22.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_22
			// 
			gBoxIb_22.BackColor = SystemColors.ControlLight;
			gBoxIb_22.Controls.Add(radBtnIb3_22);
			gBoxIb_22.Controls.Add(radBtnIb2_22);
			gBoxIb_22.Controls.Add(radBtnIb1_22);
			gBoxIb_22.Enabled = false;
			gBoxIb_22.Location = new Point(112, 35);
			gBoxIb_22.Name = "gBoxIb_22";
			gBoxIb_22.Size = new Size(143, 45);
			gBoxIb_22.TabIndex = 104;
			gBoxIb_22.TabStop = false;
			gBoxIb_22.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_22
			// 
			radBtnIb3_22.AutoSize = true;
			radBtnIb3_22.Location = new Point(96, 20);
			radBtnIb3_22.Name = "radBtnIb3_22";
			radBtnIb3_22.Size = new Size(41, 17);
			radBtnIb3_22.TabIndex = 3;
			radBtnIb3_22.TabStop = true;
			radBtnIb3_22.Text = "IB3";
			radBtnIb3_22.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_22
			// 
			radBtnIb2_22.AutoSize = true;
			radBtnIb2_22.BackColor = SystemColors.ControlLight;
			radBtnIb2_22.Checked = true;
			radBtnIb2_22.Location = new Point(53, 20);
			radBtnIb2_22.Name = "radBtnIb2_22";
			radBtnIb2_22.Size = new Size(41, 17);
			radBtnIb2_22.TabIndex = 1;
			radBtnIb2_22.TabStop = true;
			radBtnIb2_22.Text = "IB2";
			radBtnIb2_22.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_22
			// 
			radBtnIb1_22.AutoSize = true;
			radBtnIb1_22.Location = new Point(6, 20);
			radBtnIb1_22.Name = "radBtnIb1_22";
			radBtnIb1_22.Size = new Size(41, 17);
			radBtnIb1_22.TabIndex = 0;
			radBtnIb1_22.Text = "IB1";
			radBtnIb1_22.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_22
			// 
			cBoxAktivDPÜ_22.AutoSize = true;
			cBoxAktivDPÜ_22.Checked = true;
			cBoxAktivDPÜ_22.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_22.Location = new Point(32, 54);
			cBoxAktivDPÜ_22.Name = "cBoxAktivDPÜ_22";
			cBoxAktivDPÜ_22.Size = new Size(49, 17);
			cBoxAktivDPÜ_22.TabIndex = 107;
			cBoxAktivDPÜ_22.Text = "aktiv";
			cBoxAktivDPÜ_22.UseVisualStyleBackColor = true;
			// 
			// lblZielort_22
			// 
			lblZielort_22.AutoSize = true;
			lblZielort_22.Location = new Point(8, 14);
			lblZielort_22.Name = "lblZielort_22";
			lblZielort_22.Size = new Size(36, 13);
			lblZielort_22.TabIndex = 106;
			lblZielort_22.Text = "Zielort";
			// 
			// pnl_21
			// 
			pnl_21.BackColor = SystemColors.Control;
			pnl_21.BorderStyle = BorderStyle.Fixed3D;
			pnl_21.Controls.Add(tBoxZielort_21);
			pnl_21.Controls.Add(gBoxIb_21);
			pnl_21.Controls.Add(cBoxAktivDPÜ_21);
			pnl_21.Controls.Add(lblZielort_21);
			pnl_21.Enabled = false;
			pnl_21.Location = new Point(34, 9);
			pnl_21.Name = "pnl_21";
			pnl_21.Size = new Size(275, 89);
			pnl_21.TabIndex = 135;
			// 
			// tBoxZielort_21
			// 
			tBoxZielort_21.Location = new Point(50, 10);
			tBoxZielort_21.MaxLength = 20;
			tBoxZielort_21.Name = "tBoxZielort_21";
			tBoxZielort_21.Size = new Size(207, 20);
			tBoxZielort_21.TabIndex = 109;
			tBoxZielort_21.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_21
			// 
			gBoxIb_21.BackColor = SystemColors.ControlLight;
			gBoxIb_21.Controls.Add(radBtnIb3_21);
			gBoxIb_21.Controls.Add(radBtnIb2_21);
			gBoxIb_21.Controls.Add(radBtnIb1_21);
			gBoxIb_21.Enabled = false;
			gBoxIb_21.Location = new Point(112, 35);
			gBoxIb_21.Name = "gBoxIb_21";
			gBoxIb_21.Size = new Size(143, 45);
			gBoxIb_21.TabIndex = 104;
			gBoxIb_21.TabStop = false;
			gBoxIb_21.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_21
			// 
			radBtnIb3_21.AutoSize = true;
			radBtnIb3_21.Location = new Point(96, 20);
			radBtnIb3_21.Name = "radBtnIb3_21";
			radBtnIb3_21.Size = new Size(41, 17);
			radBtnIb3_21.TabIndex = 3;
			radBtnIb3_21.TabStop = true;
			radBtnIb3_21.Text = "IB3";
			radBtnIb3_21.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_21
			// 
			radBtnIb2_21.AutoSize = true;
			radBtnIb2_21.BackColor = SystemColors.ControlLight;
			radBtnIb2_21.Checked = true;
			radBtnIb2_21.Location = new Point(53, 20);
			radBtnIb2_21.Name = "radBtnIb2_21";
			radBtnIb2_21.Size = new Size(41, 17);
			radBtnIb2_21.TabIndex = 1;
			radBtnIb2_21.TabStop = true;
			radBtnIb2_21.Text = "IB2";
			radBtnIb2_21.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_21
			// 
			radBtnIb1_21.AutoSize = true;
			radBtnIb1_21.Location = new Point(6, 20);
			radBtnIb1_21.Name = "radBtnIb1_21";
			radBtnIb1_21.Size = new Size(41, 17);
			radBtnIb1_21.TabIndex = 0;
			radBtnIb1_21.Text = "IB1";
			radBtnIb1_21.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_21
			// 
			cBoxAktivDPÜ_21.AutoSize = true;
			cBoxAktivDPÜ_21.Checked = true;
			cBoxAktivDPÜ_21.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_21.Location = new Point(32, 54);
			cBoxAktivDPÜ_21.Name = "cBoxAktivDPÜ_21";
			cBoxAktivDPÜ_21.Size = new Size(49, 17);
			cBoxAktivDPÜ_21.TabIndex = 107;
			cBoxAktivDPÜ_21.Text = "aktiv";
			cBoxAktivDPÜ_21.UseVisualStyleBackColor = true;
			// 
			// lblZielort_21
			// 
			lblZielort_21.AutoSize = true;
			lblZielort_21.Location = new Point(8, 14);
			lblZielort_21.Name = "lblZielort_21";
			lblZielort_21.Size = new Size(36, 13);
			lblZielort_21.TabIndex = 106;
			lblZielort_21.Text = "Zielort";
			// 
			// pnl_24
			// 
			pnl_24.BackColor = SystemColors.Control;
			pnl_24.BorderStyle = BorderStyle.Fixed3D;
			pnl_24.Controls.Add(tBoxZielort_24);
			pnl_24.Controls.Add(gBoxIb_24);
			pnl_24.Controls.Add(cBoxAktivDPÜ_24);
			pnl_24.Controls.Add(lblZielort_24);
			pnl_24.Enabled = false;
			pnl_24.Location = new Point(34, 279);
			pnl_24.Name = "pnl_24";
			pnl_24.Size = new Size(275, 89);
			pnl_24.TabIndex = 134;
			// 
			// tBoxZielort_24
			// 
			tBoxZielort_24.Location = new Point(50, 10);
			tBoxZielort_24.MaxLength = 20;
			tBoxZielort_24.Name = "tBoxZielort_24";
			tBoxZielort_24.Size = new Size(207, 20);
			tBoxZielort_24.TabIndex = 109;
			tBoxZielort_24.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_24
			// 
			gBoxIb_24.BackColor = SystemColors.ControlLight;
			gBoxIb_24.Controls.Add(radBtnIb3_24);
			gBoxIb_24.Controls.Add(radBtnIb2_24);
			gBoxIb_24.Controls.Add(radBtnIb1_24);
			gBoxIb_24.Enabled = false;
			gBoxIb_24.Location = new Point(112, 35);
			gBoxIb_24.Name = "gBoxIb_24";
			gBoxIb_24.Size = new Size(143, 45);
			gBoxIb_24.TabIndex = 104;
			gBoxIb_24.TabStop = false;
			gBoxIb_24.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_24
			// 
			radBtnIb3_24.AutoSize = true;
			radBtnIb3_24.Location = new Point(96, 20);
			radBtnIb3_24.Name = "radBtnIb3_24";
			radBtnIb3_24.Size = new Size(41, 17);
			radBtnIb3_24.TabIndex = 3;
			radBtnIb3_24.TabStop = true;
			radBtnIb3_24.Text = "IB3";
			radBtnIb3_24.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_24
			// 
			radBtnIb2_24.AutoSize = true;
			radBtnIb2_24.BackColor = SystemColors.ControlLight;
			radBtnIb2_24.Checked = true;
			radBtnIb2_24.Location = new Point(53, 20);
			radBtnIb2_24.Name = "radBtnIb2_24";
			radBtnIb2_24.Size = new Size(41, 17);
			radBtnIb2_24.TabIndex = 1;
			radBtnIb2_24.TabStop = true;
			radBtnIb2_24.Text = "IB2";
			radBtnIb2_24.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_24
			// 
			radBtnIb1_24.AutoSize = true;
			radBtnIb1_24.Location = new Point(6, 20);
			radBtnIb1_24.Name = "radBtnIb1_24";
			radBtnIb1_24.Size = new Size(41, 17);
			radBtnIb1_24.TabIndex = 0;
			radBtnIb1_24.Text = "IB1";
			radBtnIb1_24.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_24
			// 
			cBoxAktivDPÜ_24.AutoSize = true;
			cBoxAktivDPÜ_24.Checked = true;
			cBoxAktivDPÜ_24.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_24.Location = new Point(32, 54);
			cBoxAktivDPÜ_24.Name = "cBoxAktivDPÜ_24";
			cBoxAktivDPÜ_24.Size = new Size(49, 17);
			cBoxAktivDPÜ_24.TabIndex = 107;
			cBoxAktivDPÜ_24.Text = "aktiv";
			cBoxAktivDPÜ_24.UseVisualStyleBackColor = true;
			// 
			// lblZielort_24
			// 
			lblZielort_24.AutoSize = true;
			lblZielort_24.Location = new Point(8, 14);
			lblZielort_24.Name = "lblZielort_24";
			lblZielort_24.Size = new Size(36, 13);
			lblZielort_24.TabIndex = 106;
			lblZielort_24.Text = "Zielort";
			// 
			// pnl_23
			// 
			pnl_23.BackColor = SystemColors.Control;
			pnl_23.BorderStyle = BorderStyle.Fixed3D;
			pnl_23.Controls.Add(tBoxZielort_23);
			pnl_23.Controls.Add(gBoxIb_23);
			pnl_23.Controls.Add(cBoxAktivDPÜ_23);
			pnl_23.Controls.Add(lblZielort_23);
			pnl_23.Enabled = false;
			pnl_23.Location = new Point(34, 189);
			pnl_23.Name = "pnl_23";
			pnl_23.Size = new Size(275, 89);
			pnl_23.TabIndex = 133;
			// 
			// tBoxZielort_23
			// 
			tBoxZielort_23.Location = new Point(50, 10);
			tBoxZielort_23.MaxLength = 20;
			tBoxZielort_23.Name = "tBoxZielort_23";
			tBoxZielort_23.Size = new Size(207, 20);
			tBoxZielort_23.TabIndex = 109;
			tBoxZielort_23.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_23
			// 
			gBoxIb_23.BackColor = SystemColors.ControlLight;
			gBoxIb_23.Controls.Add(radBtnIb3_23);
			gBoxIb_23.Controls.Add(radBtnIb2_23);
			gBoxIb_23.Controls.Add(radBtnIb1_23);
			gBoxIb_23.Enabled = false;
			gBoxIb_23.Location = new Point(112, 35);
			gBoxIb_23.Name = "gBoxIb_23";
			gBoxIb_23.Size = new Size(143, 45);
			gBoxIb_23.TabIndex = 104;
			gBoxIb_23.TabStop = false;
			gBoxIb_23.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_23
			// 
			radBtnIb3_23.AutoSize = true;
			radBtnIb3_23.Location = new Point(96, 20);
			radBtnIb3_23.Name = "radBtnIb3_23";
			radBtnIb3_23.Size = new Size(41, 17);
			radBtnIb3_23.TabIndex = 3;
			radBtnIb3_23.TabStop = true;
			radBtnIb3_23.Text = "IB3";
			radBtnIb3_23.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_23
			// 
			radBtnIb2_23.AutoSize = true;
			radBtnIb2_23.BackColor = SystemColors.ControlLight;
			radBtnIb2_23.Checked = true;
			radBtnIb2_23.Location = new Point(53, 20);
			radBtnIb2_23.Name = "radBtnIb2_23";
			radBtnIb2_23.Size = new Size(41, 17);
			radBtnIb2_23.TabIndex = 1;
			radBtnIb2_23.TabStop = true;
			radBtnIb2_23.Text = "IB2";
			radBtnIb2_23.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_23
			// 
			radBtnIb1_23.AutoSize = true;
			radBtnIb1_23.Location = new Point(6, 20);
			radBtnIb1_23.Name = "radBtnIb1_23";
			radBtnIb1_23.Size = new Size(41, 17);
			radBtnIb1_23.TabIndex = 0;
			radBtnIb1_23.Text = "IB1";
			radBtnIb1_23.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_23
			// 
			cBoxAktivDPÜ_23.AutoSize = true;
			cBoxAktivDPÜ_23.Checked = true;
			cBoxAktivDPÜ_23.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_23.Location = new Point(32, 54);
			cBoxAktivDPÜ_23.Name = "cBoxAktivDPÜ_23";
			cBoxAktivDPÜ_23.Size = new Size(49, 17);
			cBoxAktivDPÜ_23.TabIndex = 107;
			cBoxAktivDPÜ_23.Text = "aktiv";
			cBoxAktivDPÜ_23.UseVisualStyleBackColor = true;
			// 
			// lblZielort_23
			// 
			lblZielort_23.AutoSize = true;
			lblZielort_23.Location = new Point(8, 14);
			lblZielort_23.Name = "lblZielort_23";
			lblZielort_23.Size = new Size(36, 13);
			lblZielort_23.TabIndex = 106;
			lblZielort_23.Text = "Zielort";
			// 
			// tpDPÜ_2
			// 
			tpDPÜ_2.BackColor = SystemColors.Control;
			tpDPÜ_2.BorderStyle = BorderStyle.Fixed3D;
			tpDPÜ_2.Controls.Add(panel21);
			tpDPÜ_2.Controls.Add(panel22);
			tpDPÜ_2.Controls.Add(panel23);
			tpDPÜ_2.Controls.Add(panel24);
			tpDPÜ_2.Controls.Add(panel25);
			tpDPÜ_2.Controls.Add(panel26);
			tpDPÜ_2.Controls.Add(panel27);
			tpDPÜ_2.Controls.Add(panel28);
			tpDPÜ_2.Controls.Add(panel29);
			tpDPÜ_2.Controls.Add(panel30);
			tpDPÜ_2.Controls.Add(pnl_20);
			tpDPÜ_2.Controls.Add(pnl_15);
			tpDPÜ_2.Controls.Add(pnl_17);
			tpDPÜ_2.Controls.Add(pnl_16);
			tpDPÜ_2.Controls.Add(pnl_19);
			tpDPÜ_2.Controls.Add(pnl_18);
			tpDPÜ_2.Controls.Add(pnl_12);
			tpDPÜ_2.Controls.Add(pnl_11);
			tpDPÜ_2.Controls.Add(pnl_14);
			tpDPÜ_2.Controls.Add(pnl_13);
			tpDPÜ_2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tpDPÜ_2.Location = new Point(4, 25);
			tpDPÜ_2.Name = "tpDPÜ_2";
			tpDPÜ_2.Padding = new Padding(3);
			tpDPÜ_2.Size = new Size(627, 473);
			tpDPÜ_2.TabIndex = 1;
			tpDPÜ_2.Text = "DPÜ  11...20";
			// 
			// panel21
			// 
			panel21.BackColor = SystemColors.Control;
			panel21.BorderStyle = BorderStyle.Fixed3D;
			panel21.Controls.Add(label31);
			panel21.Location = new Point(6, 369);
			panel21.Name = "panel21";
			panel21.Size = new Size(26, 89);
			panel21.TabIndex = 152;
			// 
			// label31
			// 
			label31.AutoSize = true;
			label31.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label31.ForeColor = Color.Red;
			label31.Location = new Point(-1, 32);
			label31.Name = "label31";
			label31.Size = new Size(26, 18);
			label31.TabIndex = 0;
			label31.Text = "15";
			// 
			// panel22
			// 
			panel22.BackColor = SystemColors.Control;
			panel22.BorderStyle = BorderStyle.Fixed3D;
			panel22.Controls.Add(label32);
			panel22.Location = new Point(586, 369);
			panel22.Name = "panel22";
			panel22.Size = new Size(26, 89);
			panel22.TabIndex = 147;
			// 
			// label32
			// 
			label32.AutoSize = true;
			label32.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label32.ForeColor = Color.Red;
			label32.Location = new Point(-1, 32);
			label32.Name = "label32";
			label32.Size = new Size(26, 18);
			label32.TabIndex = 0;
			label32.Text = "20";
			// 
			// panel23
			// 
			panel23.BackColor = SystemColors.Control;
			panel23.BorderStyle = BorderStyle.Fixed3D;
			panel23.Controls.Add(label33);
			panel23.Location = new Point(6, 279);
			panel23.Name = "panel23";
			panel23.Size = new Size(26, 89);
			panel23.TabIndex = 151;
			// 
			// label33
			// 
			label33.AutoSize = true;
			label33.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label33.ForeColor = Color.Red;
			label33.Location = new Point(-1, 32);
			label33.Name = "label33";
			label33.Size = new Size(26, 18);
			label33.TabIndex = 0;
			label33.Text = "14";
			// 
			// panel24
			// 
			panel24.BackColor = SystemColors.Control;
			panel24.BorderStyle = BorderStyle.Fixed3D;
			panel24.Controls.Add(label34);
			panel24.Location = new Point(586, 279);
			panel24.Name = "panel24";
			panel24.Size = new Size(26, 89);
			panel24.TabIndex = 146;
			// 
			// label34
			// 
			label34.AutoSize = true;
			label34.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label34.ForeColor = Color.Red;
			label34.Location = new Point(-2, 32);
			label34.Name = "label34";
			label34.Size = new Size(26, 18);
			label34.TabIndex = 0;
			label34.Text = "19";
			// 
			// panel25
			// 
			panel25.BorderStyle = BorderStyle.Fixed3D;
			panel25.Controls.Add(label35);
			panel25.Location = new Point(6, 189);
			panel25.Name = "panel25";
			panel25.Size = new Size(26, 89);
			panel25.TabIndex = 150;
			// 
			// label35
			// 
			label35.AutoSize = true;
			label35.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label35.ForeColor = Color.Red;
			label35.Location = new Point(-1, 32);
			label35.Name = "label35";
			label35.Size = new Size(26, 18);
			label35.TabIndex = 0;
			label35.Text = "13";
			// 
			// panel26
			// 
			panel26.BackColor = SystemColors.Control;
			panel26.BorderStyle = BorderStyle.Fixed3D;
			panel26.Controls.Add(label36);
			panel26.Location = new Point(586, 189);
			panel26.Name = "panel26";
			panel26.Size = new Size(26, 89);
			panel26.TabIndex = 145;
			// 
			// label36
			// 
			label36.AutoSize = true;
			label36.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label36.ForeColor = Color.Red;
			label36.Location = new Point(-2, 32);
			label36.Name = "label36";
			label36.Size = new Size(26, 18);
			label36.TabIndex = 0;
			label36.Text = "18";
			// 
			// panel27
			// 
			panel27.BackColor = SystemColors.Control;
			panel27.BorderStyle = BorderStyle.Fixed3D;
			panel27.Controls.Add(label37);
			panel27.Location = new Point(6, 99);
			panel27.Name = "panel27";
			panel27.Size = new Size(26, 89);
			panel27.TabIndex = 149;
			// 
			// label37
			// 
			label37.AutoSize = true;
			label37.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label37.ForeColor = Color.Red;
			label37.Location = new Point(-1, 32);
			label37.Name = "label37";
			label37.Size = new Size(26, 18);
			label37.TabIndex = 0;
			label37.Text = "12";
			// 
			// panel28
			// 
			panel28.BackColor = SystemColors.Control;
			panel28.BorderStyle = BorderStyle.Fixed3D;
			panel28.Controls.Add(label38);
			panel28.Location = new Point(6, 9);
			panel28.Name = "panel28";
			panel28.Size = new Size(26, 89);
			panel28.TabIndex = 148;
			// 
			// label38
			// 
			label38.AutoSize = true;
			label38.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label38.ForeColor = Color.Red;
			label38.Location = new Point(-1, 32);
			label38.Name = "label38";
			label38.Size = new Size(26, 18);
			label38.TabIndex = 0;
			label38.Text = "11";
			// 
			// panel29
			// 
			panel29.BackColor = SystemColors.Control;
			panel29.BorderStyle = BorderStyle.Fixed3D;
			panel29.Controls.Add(label39);
			panel29.Location = new Point(586, 99);
			panel29.Name = "panel29";
			panel29.Size = new Size(26, 89);
			panel29.TabIndex = 144;
			// 
			// label39
			// 
			label39.AutoSize = true;
			label39.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label39.ForeColor = Color.Red;
			label39.Location = new Point(-2, 32);
			label39.Name = "label39";
			label39.Size = new Size(26, 18);
			label39.TabIndex = 0;
			label39.Text = "17";
			// 
			// panel30
			// 
			panel30.BackColor = SystemColors.Control;
			panel30.BorderStyle = BorderStyle.Fixed3D;
			panel30.Controls.Add(label40);
			panel30.Location = new Point(586, 9);
			panel30.Name = "panel30";
			panel30.Size = new Size(26, 89);
			panel30.TabIndex = 143;
			// 
			// label40
			// 
			label40.AutoSize = true;
			label40.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label40.ForeColor = Color.Red;
			label40.Location = new Point(-2, 32);
			label40.Name = "label40";
			label40.Size = new Size(26, 18);
			label40.TabIndex = 0;
			label40.Text = "16";
			// 
			// pnl_20
			// 
			pnl_20.BackColor = SystemColors.Control;
			pnl_20.BorderStyle = BorderStyle.Fixed3D;
			pnl_20.Controls.Add(tBoxZielort_20);
			pnl_20.Controls.Add(gBoxIb_20);
			pnl_20.Controls.Add(cBoxAktivDPÜ_20);
			pnl_20.Controls.Add(lblZielort_20);
			pnl_20.Enabled = false;
			pnl_20.Location = new Point(310, 369);
			pnl_20.Name = "pnl_20";
			pnl_20.Size = new Size(275, 89);
			pnl_20.TabIndex = 142;
			// 
			// tBoxZielort_20
			// 
			tBoxZielort_20.Location = new Point(50, 10);
			tBoxZielort_20.MaxLength = 20;
			tBoxZielort_20.Name = "tBoxZielort_20";
			tBoxZielort_20.Size = new Size(207, 20);
			tBoxZielort_20.TabIndex = 110;
			tBoxZielort_20.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_20
			// 
			gBoxIb_20.BackColor = SystemColors.ControlLight;
			gBoxIb_20.Controls.Add(radBtnIb3_20);
			gBoxIb_20.Controls.Add(radBtnIb2_20);
			gBoxIb_20.Controls.Add(radBtnIb1_20);
			gBoxIb_20.Enabled = false;
			gBoxIb_20.Location = new Point(112, 35);
			gBoxIb_20.Name = "gBoxIb_20";
			gBoxIb_20.Size = new Size(143, 45);
			gBoxIb_20.TabIndex = 104;
			gBoxIb_20.TabStop = false;
			gBoxIb_20.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_20
			// 
			radBtnIb3_20.AutoSize = true;
			radBtnIb3_20.Location = new Point(96, 20);
			radBtnIb3_20.Name = "radBtnIb3_20";
			radBtnIb3_20.Size = new Size(41, 17);
			radBtnIb3_20.TabIndex = 3;
			radBtnIb3_20.TabStop = true;
			radBtnIb3_20.Text = "IB3";
			radBtnIb3_20.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_20
			// 
			radBtnIb2_20.AutoSize = true;
			radBtnIb2_20.BackColor = SystemColors.ControlLight;
			radBtnIb2_20.Checked = true;
			radBtnIb2_20.Location = new Point(53, 20);
			radBtnIb2_20.Name = "radBtnIb2_20";
			radBtnIb2_20.Size = new Size(41, 17);
			radBtnIb2_20.TabIndex = 1;
			radBtnIb2_20.TabStop = true;
			radBtnIb2_20.Text = "IB2";
			radBtnIb2_20.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_20
			// 
			radBtnIb1_20.AutoSize = true;
			radBtnIb1_20.Location = new Point(6, 20);
			radBtnIb1_20.Name = "radBtnIb1_20";
			radBtnIb1_20.Size = new Size(41, 17);
			radBtnIb1_20.TabIndex = 0;
			radBtnIb1_20.Text = "IB1";
			radBtnIb1_20.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_20
			// 
			cBoxAktivDPÜ_20.AutoSize = true;
			cBoxAktivDPÜ_20.Checked = true;
			cBoxAktivDPÜ_20.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_20.Location = new Point(32, 54);
			cBoxAktivDPÜ_20.Name = "cBoxAktivDPÜ_20";
			cBoxAktivDPÜ_20.Size = new Size(49, 17);
			cBoxAktivDPÜ_20.TabIndex = 107;
			cBoxAktivDPÜ_20.Text = "aktiv";
			cBoxAktivDPÜ_20.UseVisualStyleBackColor = true;
			// 
			// lblZielort_20
			// 
			lblZielort_20.AutoSize = true;
			lblZielort_20.Location = new Point(8, 14);
			lblZielort_20.Name = "lblZielort_20";
			lblZielort_20.Size = new Size(36, 13);
			lblZielort_20.TabIndex = 106;
			lblZielort_20.Text = "Zielort";
			// 
			// pnl_15
			// 
			pnl_15.BackColor = SystemColors.Control;
			pnl_15.BorderStyle = BorderStyle.Fixed3D;
			pnl_15.Controls.Add(tBoxZielort_15);
			pnl_15.Controls.Add(gBoxIb_15);
			pnl_15.Controls.Add(cBoxAktivDPÜ_15);
			pnl_15.Controls.Add(lblZielort_15);
			pnl_15.Enabled = false;
			pnl_15.Location = new Point(34, 369);
			pnl_15.Name = "pnl_15";
			pnl_15.Size = new Size(275, 89);
			pnl_15.TabIndex = 141;
			// 
			// tBoxZielort_15
			// 
			tBoxZielort_15.Location = new Point(50, 10);
			tBoxZielort_15.MaxLength = 20;
			tBoxZielort_15.Name = "tBoxZielort_15";
			tBoxZielort_15.Size = new Size(207, 20);
			tBoxZielort_15.TabIndex = 110;
			tBoxZielort_15.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_15
			// 
			gBoxIb_15.BackColor = SystemColors.ControlLight;
			gBoxIb_15.Controls.Add(radBtnIb3_15);
			gBoxIb_15.Controls.Add(radBtnIb2_15);
			gBoxIb_15.Controls.Add(radBtnIb1_15);
			gBoxIb_15.Enabled = false;
			gBoxIb_15.Location = new Point(112, 35);
			gBoxIb_15.Name = "gBoxIb_15";
			gBoxIb_15.Size = new Size(143, 45);
			gBoxIb_15.TabIndex = 104;
			gBoxIb_15.TabStop = false;
			gBoxIb_15.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_15
			// 
			radBtnIb3_15.AutoSize = true;
			radBtnIb3_15.Location = new Point(96, 20);
			radBtnIb3_15.Name = "radBtnIb3_15";
			radBtnIb3_15.Size = new Size(41, 17);
			radBtnIb3_15.TabIndex = 3;
			radBtnIb3_15.TabStop = true;
			radBtnIb3_15.Text = "IB3";
			radBtnIb3_15.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_15
			// 
			radBtnIb2_15.AutoSize = true;
			radBtnIb2_15.BackColor = SystemColors.ControlLight;
			radBtnIb2_15.Checked = true;
			radBtnIb2_15.Location = new Point(53, 20);
			radBtnIb2_15.Name = "radBtnIb2_15";
			radBtnIb2_15.Size = new Size(41, 17);
			radBtnIb2_15.TabIndex = 1;
			radBtnIb2_15.TabStop = true;
			radBtnIb2_15.Text = "IB2";
			radBtnIb2_15.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_15
			// 
			radBtnIb1_15.AutoSize = true;
			radBtnIb1_15.Location = new Point(6, 20);
			radBtnIb1_15.Name = "radBtnIb1_15";
			radBtnIb1_15.Size = new Size(41, 17);
			radBtnIb1_15.TabIndex = 0;
			radBtnIb1_15.Text = "IB1";
			radBtnIb1_15.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_15
			// 
			cBoxAktivDPÜ_15.AutoSize = true;
			cBoxAktivDPÜ_15.Checked = true;
			cBoxAktivDPÜ_15.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_15.Location = new Point(32, 54);
			cBoxAktivDPÜ_15.Name = "cBoxAktivDPÜ_15";
			cBoxAktivDPÜ_15.Size = new Size(49, 17);
			cBoxAktivDPÜ_15.TabIndex = 107;
			cBoxAktivDPÜ_15.Text = "aktiv";
			cBoxAktivDPÜ_15.UseVisualStyleBackColor = true;
			// 
			// lblZielort_15
			// 
			lblZielort_15.AutoSize = true;
			lblZielort_15.Location = new Point(8, 14);
			lblZielort_15.Name = "lblZielort_15";
			lblZielort_15.Size = new Size(36, 13);
			lblZielort_15.TabIndex = 106;
			lblZielort_15.Text = "Zielort";
			// 
			// pnl_17
			// 
			pnl_17.BackColor = SystemColors.Control;
			pnl_17.BorderStyle = BorderStyle.Fixed3D;
			pnl_17.Controls.Add(tBoxZielort_17);
			pnl_17.Controls.Add(gBoxIb_17);
			pnl_17.Controls.Add(cBoxAktivDPÜ_17);
			pnl_17.Controls.Add(lblZielort_17);
			pnl_17.Enabled = false;
			pnl_17.Location = new Point(310, 99);
			pnl_17.Name = "pnl_17";
			pnl_17.Size = new Size(275, 89);
			pnl_17.TabIndex = 140;
			// 
			// tBoxZielort_17
			// 
			tBoxZielort_17.Location = new Point(50, 10);
			tBoxZielort_17.MaxLength = 20;
			tBoxZielort_17.Name = "tBoxZielort_17";
			tBoxZielort_17.Size = new Size(207, 20);
			tBoxZielort_17.TabIndex = 110;
			tBoxZielort_17.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_17
			// 
			gBoxIb_17.BackColor = SystemColors.ControlLight;
			gBoxIb_17.Controls.Add(radBtnIb3_17);
			gBoxIb_17.Controls.Add(radBtnIb2_17);
			gBoxIb_17.Controls.Add(radBtnIb1_17);
			gBoxIb_17.Enabled = false;
			gBoxIb_17.Location = new Point(112, 35);
			gBoxIb_17.Name = "gBoxIb_17";
			gBoxIb_17.Size = new Size(143, 45);
			gBoxIb_17.TabIndex = 104;
			gBoxIb_17.TabStop = false;
			gBoxIb_17.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_17
			// 
			radBtnIb3_17.AutoSize = true;
			radBtnIb3_17.Location = new Point(100, 20);
			radBtnIb3_17.Name = "radBtnIb3_17";
			radBtnIb3_17.Size = new Size(41, 17);
			radBtnIb3_17.TabIndex = 3;
			radBtnIb3_17.TabStop = true;
			radBtnIb3_17.Text = "IB3";
			radBtnIb3_17.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_17
			// 
			radBtnIb2_17.AutoSize = true;
			radBtnIb2_17.BackColor = SystemColors.ControlLight;
			radBtnIb2_17.Checked = true;
			radBtnIb2_17.Location = new Point(53, 20);
			radBtnIb2_17.Name = "radBtnIb2_17";
			radBtnIb2_17.Size = new Size(41, 17);
			radBtnIb2_17.TabIndex = 1;
			radBtnIb2_17.TabStop = true;
			radBtnIb2_17.Text = "IB2";
			radBtnIb2_17.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_17
			// 
			radBtnIb1_17.AutoSize = true;
			radBtnIb1_17.Location = new Point(6, 20);
			radBtnIb1_17.Name = "radBtnIb1_17";
			radBtnIb1_17.Size = new Size(41, 17);
			radBtnIb1_17.TabIndex = 0;
			radBtnIb1_17.Text = "IB1";
			radBtnIb1_17.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_17
			// 
			cBoxAktivDPÜ_17.AutoSize = true;
			cBoxAktivDPÜ_17.Checked = true;
			cBoxAktivDPÜ_17.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_17.Location = new Point(32, 54);
			cBoxAktivDPÜ_17.Name = "cBoxAktivDPÜ_17";
			cBoxAktivDPÜ_17.Size = new Size(49, 17);
			cBoxAktivDPÜ_17.TabIndex = 107;
			cBoxAktivDPÜ_17.Text = "aktiv";
			cBoxAktivDPÜ_17.UseVisualStyleBackColor = true;
			// 
			// lblZielort_17
			// 
			lblZielort_17.AutoSize = true;
			lblZielort_17.Location = new Point(8, 14);
			lblZielort_17.Name = "lblZielort_17";
			lblZielort_17.Size = new Size(36, 13);
			lblZielort_17.TabIndex = 106;
			lblZielort_17.Text = "Zielort";
			// 
			// pnl_16
			// 
			pnl_16.BackColor = SystemColors.Control;
			pnl_16.BorderStyle = BorderStyle.Fixed3D;
			pnl_16.Controls.Add(tBoxZielort_16);
			pnl_16.Controls.Add(gBoxIb_16);
			pnl_16.Controls.Add(cBoxAktivDPÜ_16);
			pnl_16.Controls.Add(lblZielort_16);
			pnl_16.Enabled = false;
			pnl_16.Location = new Point(310, 9);
			pnl_16.Name = "pnl_16";
			pnl_16.Size = new Size(275, 89);
			pnl_16.TabIndex = 139;
			// 
			// tBoxZielort_16
			// 
			tBoxZielort_16.Location = new Point(50, 10);
			tBoxZielort_16.MaxLength = 20;
			tBoxZielort_16.Name = "tBoxZielort_16";
			tBoxZielort_16.Size = new Size(207, 20);
			tBoxZielort_16.TabIndex = 110;
			tBoxZielort_16.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_16
			// 
			gBoxIb_16.BackColor = SystemColors.ControlLight;
			gBoxIb_16.Controls.Add(radBtnIb3_16);
			gBoxIb_16.Controls.Add(radBtnIb2_16);
			gBoxIb_16.Controls.Add(radBtnIb1_16);
			gBoxIb_16.Enabled = false;
			gBoxIb_16.Location = new Point(112, 35);
			gBoxIb_16.Name = "gBoxIb_16";
			gBoxIb_16.Size = new Size(143, 45);
			gBoxIb_16.TabIndex = 104;
			gBoxIb_16.TabStop = false;
			gBoxIb_16.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_16
			// 
			radBtnIb3_16.AutoSize = true;
			radBtnIb3_16.Location = new Point(100, 20);
			radBtnIb3_16.Name = "radBtnIb3_16";
			radBtnIb3_16.Size = new Size(41, 17);
			radBtnIb3_16.TabIndex = 3;
			radBtnIb3_16.TabStop = true;
			radBtnIb3_16.Text = "IB3";
			radBtnIb3_16.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_16
			// 
			radBtnIb2_16.AutoSize = true;
			radBtnIb2_16.BackColor = SystemColors.ControlLight;
			radBtnIb2_16.Checked = true;
			radBtnIb2_16.Location = new Point(53, 20);
			radBtnIb2_16.Name = "radBtnIb2_16";
			radBtnIb2_16.Size = new Size(41, 17);
			radBtnIb2_16.TabIndex = 1;
			radBtnIb2_16.TabStop = true;
			radBtnIb2_16.Text = "IB2";
			radBtnIb2_16.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_16
			// 
			radBtnIb1_16.AutoSize = true;
			radBtnIb1_16.Location = new Point(6, 20);
			radBtnIb1_16.Name = "radBtnIb1_16";
			radBtnIb1_16.Size = new Size(41, 17);
			radBtnIb1_16.TabIndex = 0;
			radBtnIb1_16.Text = "IB1";
			radBtnIb1_16.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_16
			// 
			cBoxAktivDPÜ_16.AutoSize = true;
			cBoxAktivDPÜ_16.Checked = true;
			cBoxAktivDPÜ_16.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_16.Location = new Point(32, 54);
			cBoxAktivDPÜ_16.Name = "cBoxAktivDPÜ_16";
			cBoxAktivDPÜ_16.Size = new Size(49, 17);
			cBoxAktivDPÜ_16.TabIndex = 107;
			cBoxAktivDPÜ_16.Text = "aktiv";
			cBoxAktivDPÜ_16.UseVisualStyleBackColor = true;
			// 
			// lblZielort_16
			// 
			lblZielort_16.AutoSize = true;
			lblZielort_16.Location = new Point(8, 14);
			lblZielort_16.Name = "lblZielort_16";
			lblZielort_16.Size = new Size(36, 13);
			lblZielort_16.TabIndex = 106;
			lblZielort_16.Text = "Zielort";
			// 
			// pnl_19
			// 
			pnl_19.BackColor = SystemColors.Control;
			pnl_19.BorderStyle = BorderStyle.Fixed3D;
			pnl_19.Controls.Add(tBoxZielort_19);
			pnl_19.Controls.Add(gBoxIb_19);
			pnl_19.Controls.Add(cBoxAktivDPÜ_19);
			pnl_19.Controls.Add(lblZielort_19);
			pnl_19.Enabled = false;
			pnl_19.Location = new Point(310, 279);
			pnl_19.Name = "pnl_19";
			pnl_19.Size = new Size(275, 89);
			pnl_19.TabIndex = 138;
			// 
			// tBoxZielort_19
			// 
			tBoxZielort_19.Location = new Point(50, 10);
			tBoxZielort_19.MaxLength = 20;
			tBoxZielort_19.Name = "tBoxZielort_19";
			tBoxZielort_19.Size = new Size(207, 20);
			tBoxZielort_19.TabIndex = 110;
			tBoxZielort_19.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_19
			// 
			gBoxIb_19.BackColor = SystemColors.ControlLight;
			gBoxIb_19.Controls.Add(radBtnIb3_19);
			gBoxIb_19.Controls.Add(radBtnIb2_19);
			gBoxIb_19.Controls.Add(radBtnIb1_19);
			gBoxIb_19.Enabled = false;
			gBoxIb_19.Location = new Point(112, 35);
			gBoxIb_19.Name = "gBoxIb_19";
			gBoxIb_19.Size = new Size(143, 45);
			gBoxIb_19.TabIndex = 104;
			gBoxIb_19.TabStop = false;
			gBoxIb_19.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_19
			// 
			radBtnIb3_19.AutoSize = true;
			radBtnIb3_19.Location = new Point(96, 20);
			radBtnIb3_19.Name = "radBtnIb3_19";
			radBtnIb3_19.Size = new Size(41, 17);
			radBtnIb3_19.TabIndex = 3;
			radBtnIb3_19.TabStop = true;
			radBtnIb3_19.Text = "IB3";
			radBtnIb3_19.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_19
			// 
			radBtnIb2_19.AutoSize = true;
			radBtnIb2_19.BackColor = SystemColors.ControlLight;
			radBtnIb2_19.Checked = true;
			radBtnIb2_19.Location = new Point(53, 20);
			radBtnIb2_19.Name = "radBtnIb2_19";
			radBtnIb2_19.Size = new Size(41, 17);
			radBtnIb2_19.TabIndex = 1;
			radBtnIb2_19.TabStop = true;
			radBtnIb2_19.Text = "IB2";
			radBtnIb2_19.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_19
			// 
			radBtnIb1_19.AutoSize = true;
			radBtnIb1_19.Location = new Point(6, 20);
			radBtnIb1_19.Name = "radBtnIb1_19";
			radBtnIb1_19.Size = new Size(41, 17);
			radBtnIb1_19.TabIndex = 0;
			radBtnIb1_19.Text = "IB1";
			radBtnIb1_19.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_19
			// 
			cBoxAktivDPÜ_19.AutoSize = true;
			cBoxAktivDPÜ_19.Checked = true;
			cBoxAktivDPÜ_19.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_19.Location = new Point(32, 54);
			cBoxAktivDPÜ_19.Name = "cBoxAktivDPÜ_19";
			cBoxAktivDPÜ_19.Size = new Size(49, 17);
			cBoxAktivDPÜ_19.TabIndex = 107;
			cBoxAktivDPÜ_19.Text = "aktiv";
			cBoxAktivDPÜ_19.UseVisualStyleBackColor = true;
			// 
			// lblZielort_19
			// 
			lblZielort_19.AutoSize = true;
			lblZielort_19.Location = new Point(8, 14);
			lblZielort_19.Name = "lblZielort_19";
			lblZielort_19.Size = new Size(36, 13);
			lblZielort_19.TabIndex = 106;
			lblZielort_19.Text = "Zielort";
			// 
			// pnl_18
			// 
			pnl_18.BackColor = SystemColors.Control;
			pnl_18.BorderStyle = BorderStyle.Fixed3D;
			pnl_18.Controls.Add(tBoxZielort_18);
			pnl_18.Controls.Add(gBoxIb_18);
			pnl_18.Controls.Add(cBoxAktivDPÜ_18);
			pnl_18.Controls.Add(lblZielort_18);
			pnl_18.Enabled = false;
			pnl_18.Location = new Point(310, 189);
			pnl_18.Name = "pnl_18";
			pnl_18.Size = new Size(275, 89);
			pnl_18.TabIndex = 137;
			// 
			// tBoxZielort_18
			// 
			tBoxZielort_18.Location = new Point(50, 10);
			tBoxZielort_18.MaxLength = 20;
			tBoxZielort_18.Name = "tBoxZielort_18";
			tBoxZielort_18.Size = new Size(207, 20);
			tBoxZielort_18.TabIndex = 110;
			tBoxZielort_18.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_18
			// 
			gBoxIb_18.BackColor = SystemColors.ControlLight;
			gBoxIb_18.Controls.Add(radBtnIb3_18);
			gBoxIb_18.Controls.Add(radBtnIb2_18);
			gBoxIb_18.Controls.Add(radBtnIb1_18);
			gBoxIb_18.Enabled = false;
			gBoxIb_18.Location = new Point(112, 35);
			gBoxIb_18.Name = "gBoxIb_18";
			gBoxIb_18.Size = new Size(143, 45);
			gBoxIb_18.TabIndex = 104;
			gBoxIb_18.TabStop = false;
			gBoxIb_18.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_18
			// 
			radBtnIb3_18.AutoSize = true;
			radBtnIb3_18.Location = new Point(96, 20);
			radBtnIb3_18.Name = "radBtnIb3_18";
			radBtnIb3_18.Size = new Size(41, 17);
			radBtnIb3_18.TabIndex = 3;
			radBtnIb3_18.TabStop = true;
			radBtnIb3_18.Text = "IB3";
			radBtnIb3_18.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_18
			// 
			radBtnIb2_18.AutoSize = true;
			radBtnIb2_18.BackColor = SystemColors.ControlLight;
			radBtnIb2_18.Checked = true;
			radBtnIb2_18.Location = new Point(53, 20);
			radBtnIb2_18.Name = "radBtnIb2_18";
			radBtnIb2_18.Size = new Size(41, 17);
			radBtnIb2_18.TabIndex = 1;
			radBtnIb2_18.TabStop = true;
			radBtnIb2_18.Text = "IB2";
			radBtnIb2_18.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_18
			// 
			radBtnIb1_18.AutoSize = true;
			radBtnIb1_18.Location = new Point(6, 20);
			radBtnIb1_18.Name = "radBtnIb1_18";
			radBtnIb1_18.Size = new Size(41, 17);
			radBtnIb1_18.TabIndex = 0;
			radBtnIb1_18.Text = "IB1";
			radBtnIb1_18.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_18
			// 
			cBoxAktivDPÜ_18.AutoSize = true;
			cBoxAktivDPÜ_18.Checked = true;
			cBoxAktivDPÜ_18.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_18.Location = new Point(32, 54);
			cBoxAktivDPÜ_18.Name = "cBoxAktivDPÜ_18";
			cBoxAktivDPÜ_18.Size = new Size(49, 17);
			cBoxAktivDPÜ_18.TabIndex = 107;
			cBoxAktivDPÜ_18.Text = "aktiv";
			cBoxAktivDPÜ_18.UseVisualStyleBackColor = true;
			// 
			// lblZielort_18
			// 
			lblZielort_18.AutoSize = true;
			lblZielort_18.Location = new Point(8, 14);
			lblZielort_18.Name = "lblZielort_18";
			lblZielort_18.Size = new Size(36, 13);
			lblZielort_18.TabIndex = 106;
			lblZielort_18.Text = "Zielort";
			// 
			// pnl_12
			// 
			pnl_12.BackColor = SystemColors.Control;
			pnl_12.BorderStyle = BorderStyle.Fixed3D;
			pnl_12.Controls.Add(tBoxZielort_12);
			pnl_12.Controls.Add(gBoxIb_12);
			pnl_12.Controls.Add(cBoxAktivDPÜ_12);
			pnl_12.Controls.Add(lblZielort_12);
			pnl_12.Enabled = false;
			pnl_12.Location = new Point(34, 99);
			pnl_12.Name = "pnl_12";
			pnl_12.Size = new Size(275, 89);
			pnl_12.TabIndex = 136;
			// 
			// tBoxZielort_12
			// 
			tBoxZielort_12.Location = new Point(50, 10);
			tBoxZielort_12.MaxLength = 20;
			tBoxZielort_12.Name = "tBoxZielort_12";
			tBoxZielort_12.Size = new Size(207, 20);
			tBoxZielort_12.TabIndex = 110;
			tBoxZielort_12.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_12
			// 
			gBoxIb_12.BackColor = SystemColors.ControlLight;
			gBoxIb_12.Controls.Add(radBtnIb3_12);
			gBoxIb_12.Controls.Add(radBtnIb2_12);
			gBoxIb_12.Controls.Add(radBtnIb1_12);
			gBoxIb_12.Enabled = false;
			gBoxIb_12.Location = new Point(112, 35);
			gBoxIb_12.Name = "gBoxIb_12";
			gBoxIb_12.Size = new Size(143, 45);
			gBoxIb_12.TabIndex = 104;
			gBoxIb_12.TabStop = false;
			gBoxIb_12.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_12
			// 
			radBtnIb3_12.AutoSize = true;
			radBtnIb3_12.Location = new Point(96, 20);
			radBtnIb3_12.Name = "radBtnIb3_12";
			radBtnIb3_12.Size = new Size(41, 17);
			radBtnIb3_12.TabIndex = 3;
			radBtnIb3_12.TabStop = true;
			radBtnIb3_12.Text = "IB3";
			radBtnIb3_12.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_12
			// 
			radBtnIb2_12.AutoSize = true;
			radBtnIb2_12.BackColor = SystemColors.ControlLight;
			radBtnIb2_12.Checked = true;
			radBtnIb2_12.Location = new Point(53, 20);
			radBtnIb2_12.Name = "radBtnIb2_12";
			radBtnIb2_12.Size = new Size(41, 17);
			radBtnIb2_12.TabIndex = 1;
			radBtnIb2_12.TabStop = true;
			radBtnIb2_12.Text = "IB2";
			radBtnIb2_12.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_12
			// 
			radBtnIb1_12.AutoSize = true;
			radBtnIb1_12.Location = new Point(6, 20);
			radBtnIb1_12.Name = "radBtnIb1_12";
			radBtnIb1_12.Size = new Size(41, 17);
			radBtnIb1_12.TabIndex = 0;
			radBtnIb1_12.Text = "IB1";
			radBtnIb1_12.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_12
			// 
			cBoxAktivDPÜ_12.AutoSize = true;
			cBoxAktivDPÜ_12.Checked = true;
			cBoxAktivDPÜ_12.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_12.Location = new Point(32, 54);
			cBoxAktivDPÜ_12.Name = "cBoxAktivDPÜ_12";
			cBoxAktivDPÜ_12.Size = new Size(49, 17);
			cBoxAktivDPÜ_12.TabIndex = 107;
			cBoxAktivDPÜ_12.Text = "aktiv";
			cBoxAktivDPÜ_12.UseVisualStyleBackColor = true;
			// 
			// lblZielort_12
			// 
			lblZielort_12.AutoSize = true;
			lblZielort_12.Location = new Point(8, 14);
			lblZielort_12.Name = "lblZielort_12";
			lblZielort_12.Size = new Size(36, 13);
			lblZielort_12.TabIndex = 106;
			lblZielort_12.Text = "Zielort";
			// 
			// pnl_11
			// 
			pnl_11.BackColor = SystemColors.Control;
			pnl_11.BorderStyle = BorderStyle.Fixed3D;
			pnl_11.Controls.Add(tBoxZielort_11);
			pnl_11.Controls.Add(gBoxIb_11);
			pnl_11.Controls.Add(cBoxAktivDPÜ_11);
			pnl_11.Controls.Add(lblZielort_11);
			pnl_11.Enabled = false;
			pnl_11.Location = new Point(34, 9);
			pnl_11.Name = "pnl_11";
			pnl_11.Size = new Size(275, 89);
			pnl_11.TabIndex = 135;
			// 
			// tBoxZielort_11
			// 
			tBoxZielort_11.Location = new Point(50, 10);
			tBoxZielort_11.Name = "tBoxZielort_11";
			tBoxZielort_11.Size = new Size(207, 20);
			tBoxZielort_11.TabIndex = 110;
			tBoxZielort_11.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_11
			// 
			gBoxIb_11.BackColor = SystemColors.ControlLight;
			gBoxIb_11.Controls.Add(radBtnIb3_11);
			gBoxIb_11.Controls.Add(radBtnIb2_11);
			gBoxIb_11.Controls.Add(radBtnIb1_11);
			gBoxIb_11.Enabled = false;
			gBoxIb_11.Location = new Point(112, 35);
			gBoxIb_11.Name = "gBoxIb_11";
			gBoxIb_11.Size = new Size(143, 45);
			gBoxIb_11.TabIndex = 104;
			gBoxIb_11.TabStop = false;
			gBoxIb_11.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_11
			// 
			radBtnIb3_11.AutoSize = true;
			radBtnIb3_11.Location = new Point(96, 20);
			radBtnIb3_11.Name = "radBtnIb3_11";
			radBtnIb3_11.Size = new Size(41, 17);
			radBtnIb3_11.TabIndex = 3;
			radBtnIb3_11.TabStop = true;
			radBtnIb3_11.Text = "IB3";
			radBtnIb3_11.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_11
			// 
			radBtnIb2_11.AutoSize = true;
			radBtnIb2_11.BackColor = SystemColors.ControlLight;
			radBtnIb2_11.Checked = true;
			radBtnIb2_11.Location = new Point(53, 20);
			radBtnIb2_11.Name = "radBtnIb2_11";
			radBtnIb2_11.Size = new Size(41, 17);
			radBtnIb2_11.TabIndex = 1;
			radBtnIb2_11.TabStop = true;
			radBtnIb2_11.Text = "IB2";
			radBtnIb2_11.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_11
			// 
			radBtnIb1_11.AutoSize = true;
			radBtnIb1_11.Location = new Point(6, 20);
			radBtnIb1_11.Name = "radBtnIb1_11";
			radBtnIb1_11.Size = new Size(41, 17);
			radBtnIb1_11.TabIndex = 0;
			radBtnIb1_11.Text = "IB1";
			radBtnIb1_11.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_11
			// 
			cBoxAktivDPÜ_11.AutoSize = true;
			cBoxAktivDPÜ_11.Checked = true;
			cBoxAktivDPÜ_11.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_11.Location = new Point(32, 54);
			cBoxAktivDPÜ_11.Name = "cBoxAktivDPÜ_11";
			cBoxAktivDPÜ_11.Size = new Size(49, 17);
			cBoxAktivDPÜ_11.TabIndex = 107;
			cBoxAktivDPÜ_11.Text = "aktiv";
			cBoxAktivDPÜ_11.UseVisualStyleBackColor = true;
			// 
			// lblZielort_11
			// 
			lblZielort_11.AutoSize = true;
			lblZielort_11.Location = new Point(8, 14);
			lblZielort_11.Name = "lblZielort_11";
			lblZielort_11.Size = new Size(36, 13);
			lblZielort_11.TabIndex = 106;
			lblZielort_11.Text = "Zielort";
			// 
			// pnl_14
			// 
			pnl_14.BackColor = SystemColors.Control;
			pnl_14.BorderStyle = BorderStyle.Fixed3D;
			pnl_14.Controls.Add(tBoxZielort_14);
			pnl_14.Controls.Add(gBoxIb_14);
			pnl_14.Controls.Add(cBoxAktivDPÜ_14);
			pnl_14.Controls.Add(lblZielort_14);
			pnl_14.Enabled = false;
			pnl_14.Location = new Point(34, 279);
			pnl_14.Name = "pnl_14";
			pnl_14.Size = new Size(275, 89);
			pnl_14.TabIndex = 134;
			// 
			// tBoxZielort_14
			// 
			tBoxZielort_14.Location = new Point(50, 10);
			tBoxZielort_14.MaxLength = 20;
			tBoxZielort_14.Name = "tBoxZielort_14";
			tBoxZielort_14.Size = new Size(207, 20);
			tBoxZielort_14.TabIndex = 110;
			tBoxZielort_14.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_14
			// 
			gBoxIb_14.BackColor = SystemColors.ControlLight;
			gBoxIb_14.Controls.Add(radBtnIb3_14);
			gBoxIb_14.Controls.Add(radBtnIb2_14);
			gBoxIb_14.Controls.Add(radBtnIb1_14);
			gBoxIb_14.Enabled = false;
			gBoxIb_14.Location = new Point(112, 35);
			gBoxIb_14.Name = "gBoxIb_14";
			gBoxIb_14.Size = new Size(143, 45);
			gBoxIb_14.TabIndex = 104;
			gBoxIb_14.TabStop = false;
			gBoxIb_14.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_14
			// 
			radBtnIb3_14.AutoSize = true;
			radBtnIb3_14.Location = new Point(96, 20);
			radBtnIb3_14.Name = "radBtnIb3_14";
			radBtnIb3_14.Size = new Size(41, 17);
			radBtnIb3_14.TabIndex = 3;
			radBtnIb3_14.TabStop = true;
			radBtnIb3_14.Text = "IB3";
			radBtnIb3_14.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_14
			// 
			radBtnIb2_14.AutoSize = true;
			radBtnIb2_14.BackColor = SystemColors.ControlLight;
			radBtnIb2_14.Checked = true;
			radBtnIb2_14.Location = new Point(53, 20);
			radBtnIb2_14.Name = "radBtnIb2_14";
			radBtnIb2_14.Size = new Size(41, 17);
			radBtnIb2_14.TabIndex = 1;
			radBtnIb2_14.TabStop = true;
			radBtnIb2_14.Text = "IB2";
			radBtnIb2_14.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_14
			// 
			radBtnIb1_14.AutoSize = true;
			radBtnIb1_14.Location = new Point(6, 20);
			radBtnIb1_14.Name = "radBtnIb1_14";
			radBtnIb1_14.Size = new Size(41, 17);
			radBtnIb1_14.TabIndex = 0;
			radBtnIb1_14.Text = "IB1";
			radBtnIb1_14.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_14
			// 
			cBoxAktivDPÜ_14.AutoSize = true;
			cBoxAktivDPÜ_14.Checked = true;
			cBoxAktivDPÜ_14.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_14.Location = new Point(32, 54);
			cBoxAktivDPÜ_14.Name = "cBoxAktivDPÜ_14";
			cBoxAktivDPÜ_14.Size = new Size(49, 17);
			cBoxAktivDPÜ_14.TabIndex = 107;
			cBoxAktivDPÜ_14.Text = "aktiv";
			cBoxAktivDPÜ_14.UseVisualStyleBackColor = true;
			// 
			// lblZielort_14
			// 
			lblZielort_14.AutoSize = true;
			lblZielort_14.Location = new Point(8, 14);
			lblZielort_14.Name = "lblZielort_14";
			lblZielort_14.Size = new Size(36, 13);
			lblZielort_14.TabIndex = 106;
			lblZielort_14.Text = "Zielort";
			// 
			// pnl_13
			// 
			pnl_13.BackColor = SystemColors.Control;
			pnl_13.BorderStyle = BorderStyle.Fixed3D;
			pnl_13.Controls.Add(tBoxZielort_13);
			pnl_13.Controls.Add(gBoxIb_13);
			pnl_13.Controls.Add(cBoxAktivDPÜ_13);
			pnl_13.Controls.Add(lblZielort_13);
			pnl_13.Enabled = false;
			pnl_13.Location = new Point(34, 189);
			pnl_13.Name = "pnl_13";
			pnl_13.Size = new Size(275, 89);
			pnl_13.TabIndex = 133;
			// 
			// tBoxZielort_13
			// 
			tBoxZielort_13.Location = new Point(50, 10);
			tBoxZielort_13.MaxLength = 20;
			tBoxZielort_13.Name = "tBoxZielort_13";
			tBoxZielort_13.Size = new Size(207, 20);
			tBoxZielort_13.TabIndex = 110;
			tBoxZielort_13.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_13
			// 
			gBoxIb_13.BackColor = SystemColors.ControlLight;
			gBoxIb_13.Controls.Add(radBtnIb3_13);
			gBoxIb_13.Controls.Add(radBtnIb2_13);
			gBoxIb_13.Controls.Add(radBtnIb1_13);
			gBoxIb_13.Enabled = false;
			gBoxIb_13.Location = new Point(112, 35);
			gBoxIb_13.Name = "gBoxIb_13";
			gBoxIb_13.Size = new Size(143, 45);
			gBoxIb_13.TabIndex = 104;
			gBoxIb_13.TabStop = false;
			gBoxIb_13.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_13
			// 
			radBtnIb3_13.AutoSize = true;
			radBtnIb3_13.Location = new Point(96, 20);
			radBtnIb3_13.Name = "radBtnIb3_13";
			radBtnIb3_13.Size = new Size(41, 17);
			radBtnIb3_13.TabIndex = 3;
			radBtnIb3_13.TabStop = true;
			radBtnIb3_13.Text = "IB3";
			radBtnIb3_13.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_13
			// 
			radBtnIb2_13.AutoSize = true;
			radBtnIb2_13.BackColor = SystemColors.ControlLight;
			radBtnIb2_13.Checked = true;
			radBtnIb2_13.Location = new Point(53, 20);
			radBtnIb2_13.Name = "radBtnIb2_13";
			radBtnIb2_13.Size = new Size(41, 17);
			radBtnIb2_13.TabIndex = 1;
			radBtnIb2_13.TabStop = true;
			radBtnIb2_13.Text = "IB2";
			radBtnIb2_13.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_13
			// 
			radBtnIb1_13.AutoSize = true;
			radBtnIb1_13.Location = new Point(6, 20);
			radBtnIb1_13.Name = "radBtnIb1_13";
			radBtnIb1_13.Size = new Size(41, 17);
			radBtnIb1_13.TabIndex = 0;
			radBtnIb1_13.Text = "IB1";
			radBtnIb1_13.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_13
			// 
			cBoxAktivDPÜ_13.AutoSize = true;
			cBoxAktivDPÜ_13.Checked = true;
			cBoxAktivDPÜ_13.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_13.Location = new Point(32, 54);
			cBoxAktivDPÜ_13.Name = "cBoxAktivDPÜ_13";
			cBoxAktivDPÜ_13.Size = new Size(49, 17);
			cBoxAktivDPÜ_13.TabIndex = 107;
			cBoxAktivDPÜ_13.Text = "aktiv";
			cBoxAktivDPÜ_13.UseVisualStyleBackColor = true;
			// 
			// lblZielort_13
			// 
			lblZielort_13.AutoSize = true;
			lblZielort_13.Location = new Point(8, 14);
			lblZielort_13.Name = "lblZielort_13";
			lblZielort_13.Size = new Size(36, 13);
			lblZielort_13.TabIndex = 106;
			lblZielort_13.Text = "Zielort";
			// 
			// tpDPÜ_1
			// 
			tpDPÜ_1.BackColor = SystemColors.Control;
			tpDPÜ_1.BorderStyle = BorderStyle.Fixed3D;
			tpDPÜ_1.Controls.Add(panel16);
			tpDPÜ_1.Controls.Add(panel15);
			tpDPÜ_1.Controls.Add(panel17);
			tpDPÜ_1.Controls.Add(panel14);
			tpDPÜ_1.Controls.Add(panel18);
			tpDPÜ_1.Controls.Add(panel13);
			tpDPÜ_1.Controls.Add(panel19);
			tpDPÜ_1.Controls.Add(panel20);
			tpDPÜ_1.Controls.Add(panel12);
			tpDPÜ_1.Controls.Add(panel9);
			tpDPÜ_1.Controls.Add(pnl_10);
			tpDPÜ_1.Controls.Add(pnl_5);
			tpDPÜ_1.Controls.Add(pnl_7);
			tpDPÜ_1.Controls.Add(pnl_6);
			tpDPÜ_1.Controls.Add(pnl_9);
			tpDPÜ_1.Controls.Add(pnl_8);
			tpDPÜ_1.Controls.Add(pnl_2);
			tpDPÜ_1.Controls.Add(pnl_1);
			tpDPÜ_1.Controls.Add(pnl_4);
			tpDPÜ_1.Controls.Add(pnl_3);
			tpDPÜ_1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tpDPÜ_1.Location = new Point(4, 25);
			tpDPÜ_1.Name = "tpDPÜ_1";
			tpDPÜ_1.Padding = new Padding(3);
			tpDPÜ_1.Size = new Size(627, 473);
			tpDPÜ_1.TabIndex = 0;
			tpDPÜ_1.Text = "DPÜ   1...10";
			// 
			// panel16
			// 
			panel16.BackColor = SystemColors.Control;
			panel16.BorderStyle = BorderStyle.Fixed3D;
			panel16.Controls.Add(label26);
			panel16.Location = new Point(6, 369);
			panel16.Name = "panel16";
			panel16.Size = new Size(26, 89);
			panel16.TabIndex = 132;
			// 
			// label26
			// 
			label26.AutoSize = true;
			label26.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label26.ForeColor = Color.Red;
			label26.Location = new Point(2, 32);
			label26.Name = "label26";
			label26.Size = new Size(17, 18);
			label26.TabIndex = 0;
			label26.Text = "5";
			// 
			// panel15
			// 
			panel15.BackColor = SystemColors.Control;
			panel15.BorderStyle = BorderStyle.Fixed3D;
			panel15.Controls.Add(label25);
			panel15.Location = new Point(586, 369);
			panel15.Name = "panel15";
			panel15.Size = new Size(26, 89);
			panel15.TabIndex = 127;
			// 
			// label25
			// 
			label25.AutoSize = true;
			label25.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label25.ForeColor = Color.Red;
			label25.Location = new Point(-1, 32);
			label25.Name = "label25";
			label25.Size = new Size(26, 18);
			label25.TabIndex = 0;
			label25.Text = "10";
			// 
			// panel17
			// 
			panel17.BorderStyle = BorderStyle.Fixed3D;
			panel17.Controls.Add(label27);
			panel17.Location = new Point(6, 279);
			panel17.Name = "panel17";
			panel17.Size = new Size(26, 89);
			panel17.TabIndex = 131;
			// 
			// label27
			// 
			label27.AutoSize = true;
			label27.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label27.ForeColor = Color.Red;
			label27.Location = new Point(2, 32);
			label27.Name = "label27";
			label27.Size = new Size(17, 18);
			label27.TabIndex = 0;
			label27.Text = "4";
			// 
			// panel14
			// 
			panel14.BackColor = SystemColors.Control;
			panel14.BorderStyle = BorderStyle.Fixed3D;
			panel14.Controls.Add(label24);
			panel14.Location = new Point(586, 279);
			panel14.Name = "panel14";
			panel14.Size = new Size(26, 89);
			panel14.TabIndex = 126;
			// 
			// label24
			// 
			label24.AutoSize = true;
			label24.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label24.ForeColor = Color.Red;
			label24.Location = new Point(2, 32);
			label24.Name = "label24";
			label24.Size = new Size(17, 18);
			label24.TabIndex = 0;
			label24.Text = "9";
			// 
			// panel18
			// 
			panel18.BorderStyle = BorderStyle.Fixed3D;
			panel18.Controls.Add(label28);
			panel18.Location = new Point(6, 189);
			panel18.Name = "panel18";
			panel18.Size = new Size(26, 89);
			panel18.TabIndex = 130;
			// 
			// label28
			// 
			label28.AutoSize = true;
			label28.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label28.ForeColor = Color.Red;
			label28.Location = new Point(2, 32);
			label28.Name = "label28";
			label28.Size = new Size(17, 18);
			label28.TabIndex = 0;
			label28.Text = "3";
			// 
			// panel13
			// 
			panel13.BackColor = SystemColors.Control;
			panel13.BorderStyle = BorderStyle.Fixed3D;
			panel13.Controls.Add(label23);
			panel13.Location = new Point(586, 189);
			panel13.Name = "panel13";
			panel13.Size = new Size(26, 89);
			panel13.TabIndex = 125;
			// 
			// label23
			// 
			label23.AutoSize = true;
			label23.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label23.ForeColor = Color.Red;
			label23.Location = new Point(2, 32);
			label23.Name = "label23";
			label23.Size = new Size(17, 18);
			label23.TabIndex = 0;
			label23.Text = "8";
			// 
			// panel19
			// 
			panel19.BorderStyle = BorderStyle.Fixed3D;
			panel19.Controls.Add(label29);
			panel19.Location = new Point(6, 99);
			panel19.Name = "panel19";
			panel19.Size = new Size(26, 89);
			panel19.TabIndex = 129;
			// 
			// label29
			// 
			label29.AutoSize = true;
			label29.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label29.ForeColor = Color.Red;
			label29.Location = new Point(2, 32);
			label29.Name = "label29";
			label29.Size = new Size(17, 18);
			label29.TabIndex = 0;
			label29.Text = "2";
			// 
			// panel20
			// 
			panel20.BorderStyle = BorderStyle.Fixed3D;
			panel20.Controls.Add(label30);
			panel20.Location = new Point(6, 9);
			panel20.Name = "panel20";
			panel20.Size = new Size(26, 89);
			panel20.TabIndex = 128;
			// 
			// label30
			// 
			label30.AutoSize = true;
			label30.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label30.ForeColor = Color.Red;
			label30.Location = new Point(2, 32);
			label30.Name = "label30";
			label30.Size = new Size(17, 18);
			label30.TabIndex = 0;
			label30.Text = "1";
			// 
			// panel12
			// 
			panel12.BackColor = SystemColors.Control;
			panel12.BorderStyle = BorderStyle.Fixed3D;
			panel12.Controls.Add(label2);
			panel12.Location = new Point(586, 99);
			panel12.Name = "panel12";
			panel12.Size = new Size(26, 89);
			panel12.TabIndex = 124;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.ForeColor = Color.Red;
			label2.Location = new Point(2, 32);
			label2.Name = "label2";
			label2.Size = new Size(17, 18);
			label2.TabIndex = 0;
			label2.Text = "7";
			// 
			// panel9
			// 
			panel9.BackColor = SystemColors.Control;
			panel9.BorderStyle = BorderStyle.Fixed3D;
			panel9.Controls.Add(label1);
			panel9.Location = new Point(586, 9);
			panel9.Name = "panel9";
			panel9.Size = new Size(26, 89);
			panel9.TabIndex = 123;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = Color.Red;
			label1.Location = new Point(2, 32);
			label1.Name = "label1";
			label1.Size = new Size(17, 18);
			label1.TabIndex = 0;
			label1.Text = "6";
			// 
			// pnl_10
			// 
			pnl_10.BackColor = SystemColors.Control;
			pnl_10.BorderStyle = BorderStyle.Fixed3D;
			pnl_10.Controls.Add(tBoxZielort_10);
			pnl_10.Controls.Add(gBoxIb_10);
			pnl_10.Controls.Add(cBoxAktivDPÜ_10);
			pnl_10.Controls.Add(lblZielort_10);
			pnl_10.Enabled = false;
			pnl_10.Location = new Point(310, 369);
			pnl_10.Name = "pnl_10";
			pnl_10.Size = new Size(275, 89);
			pnl_10.TabIndex = 122;
			// 
			// tBoxZielort_10
			// 
			tBoxZielort_10.Location = new Point(50, 10);
			tBoxZielort_10.MaxLength = 20;
			tBoxZielort_10.Name = "tBoxZielort_10";
			tBoxZielort_10.Size = new Size(207, 20);
			tBoxZielort_10.TabIndex = 111;
			tBoxZielort_10.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_10
			// 
			gBoxIb_10.BackColor = SystemColors.ControlLight;
			gBoxIb_10.Controls.Add(radBtnIb3_10);
			gBoxIb_10.Controls.Add(radBtnIb2_10);
			gBoxIb_10.Controls.Add(radBtnIb1_10);
			gBoxIb_10.Enabled = false;
			gBoxIb_10.Location = new Point(112, 35);
			gBoxIb_10.Name = "gBoxIb_10";
			gBoxIb_10.Size = new Size(143, 45);
			gBoxIb_10.TabIndex = 104;
			gBoxIb_10.TabStop = false;
			gBoxIb_10.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_10
			// 
			radBtnIb3_10.AutoSize = true;
			radBtnIb3_10.Location = new Point(96, 20);
			radBtnIb3_10.Name = "radBtnIb3_10";
			radBtnIb3_10.Size = new Size(41, 17);
			radBtnIb3_10.TabIndex = 4;
			radBtnIb3_10.TabStop = true;
			radBtnIb3_10.Text = "IB3";
			radBtnIb3_10.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_10
			// 
			radBtnIb2_10.AutoSize = true;
			radBtnIb2_10.BackColor = SystemColors.ControlLight;
			radBtnIb2_10.Checked = true;
			radBtnIb2_10.Location = new Point(53, 20);
			radBtnIb2_10.Name = "radBtnIb2_10";
			radBtnIb2_10.Size = new Size(41, 17);
			radBtnIb2_10.TabIndex = 1;
			radBtnIb2_10.TabStop = true;
			radBtnIb2_10.Text = "IB2";
			radBtnIb2_10.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_10
			// 
			radBtnIb1_10.AutoSize = true;
			radBtnIb1_10.Location = new Point(6, 20);
			radBtnIb1_10.Name = "radBtnIb1_10";
			radBtnIb1_10.Size = new Size(41, 17);
			radBtnIb1_10.TabIndex = 0;
			radBtnIb1_10.Text = "IB1";
			radBtnIb1_10.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_10
			// 
			cBoxAktivDPÜ_10.AutoSize = true;
			cBoxAktivDPÜ_10.Checked = true;
			cBoxAktivDPÜ_10.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_10.Location = new Point(32, 54);
			cBoxAktivDPÜ_10.Name = "cBoxAktivDPÜ_10";
			cBoxAktivDPÜ_10.Size = new Size(49, 17);
			cBoxAktivDPÜ_10.TabIndex = 107;
			cBoxAktivDPÜ_10.Text = "aktiv";
			cBoxAktivDPÜ_10.UseVisualStyleBackColor = true;
			// 
			// lblZielort_10
			// 
			lblZielort_10.AutoSize = true;
			lblZielort_10.Location = new Point(8, 14);
			lblZielort_10.Name = "lblZielort_10";
			lblZielort_10.Size = new Size(36, 13);
			lblZielort_10.TabIndex = 106;
			lblZielort_10.Text = "Zielort";
			// 
			// pnl_5
			// 
			pnl_5.BackColor = SystemColors.Control;
			pnl_5.BorderStyle = BorderStyle.Fixed3D;
			pnl_5.Controls.Add(tBoxZielort_5);
			pnl_5.Controls.Add(gBoxIb_5);
			pnl_5.Controls.Add(cBoxAktivDPÜ_5);
			pnl_5.Controls.Add(lblZielort_5);
			pnl_5.Enabled = false;
			pnl_5.Location = new Point(34, 369);
			pnl_5.Name = "pnl_5";
			pnl_5.Size = new Size(275, 89);
			pnl_5.TabIndex = 121;
			// 
			// tBoxZielort_5
			// 
			tBoxZielort_5.Location = new Point(50, 10);
			tBoxZielort_5.MaxLength = 20;
			tBoxZielort_5.Name = "tBoxZielort_5";
			tBoxZielort_5.Size = new Size(207, 20);
			tBoxZielort_5.TabIndex = 111;
			tBoxZielort_5.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_5
			// 
			gBoxIb_5.BackColor = SystemColors.ControlLight;
			gBoxIb_5.Controls.Add(radBtnIb3_5);
			gBoxIb_5.Controls.Add(radBtnIb2_5);
			gBoxIb_5.Controls.Add(radBtnIb1_5);
			gBoxIb_5.Enabled = false;
			gBoxIb_5.Location = new Point(112, 35);
			gBoxIb_5.Name = "gBoxIb_5";
			gBoxIb_5.Size = new Size(143, 45);
			gBoxIb_5.TabIndex = 104;
			gBoxIb_5.TabStop = false;
			gBoxIb_5.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_5
			// 
			radBtnIb3_5.AutoSize = true;
			radBtnIb3_5.Location = new Point(96, 20);
			radBtnIb3_5.Name = "radBtnIb3_5";
			radBtnIb3_5.Size = new Size(41, 17);
			radBtnIb3_5.TabIndex = 4;
			radBtnIb3_5.TabStop = true;
			radBtnIb3_5.Text = "IB3";
			radBtnIb3_5.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_5
			// 
			radBtnIb2_5.AutoSize = true;
			radBtnIb2_5.BackColor = SystemColors.ControlLight;
			radBtnIb2_5.Checked = true;
			radBtnIb2_5.Location = new Point(52, 20);
			radBtnIb2_5.Name = "radBtnIb2_5";
			radBtnIb2_5.Size = new Size(41, 17);
			radBtnIb2_5.TabIndex = 1;
			radBtnIb2_5.TabStop = true;
			radBtnIb2_5.Text = "IB2";
			radBtnIb2_5.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_5
			// 
			radBtnIb1_5.AutoSize = true;
			radBtnIb1_5.Location = new Point(8, 20);
			radBtnIb1_5.Name = "radBtnIb1_5";
			radBtnIb1_5.Size = new Size(41, 17);
			radBtnIb1_5.TabIndex = 0;
			radBtnIb1_5.Text = "IB1";
			radBtnIb1_5.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_5
			// 
			cBoxAktivDPÜ_5.AutoSize = true;
			cBoxAktivDPÜ_5.Checked = true;
			cBoxAktivDPÜ_5.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_5.Location = new Point(32, 54);
			cBoxAktivDPÜ_5.Name = "cBoxAktivDPÜ_5";
			cBoxAktivDPÜ_5.Size = new Size(49, 17);
			cBoxAktivDPÜ_5.TabIndex = 107;
			cBoxAktivDPÜ_5.Text = "aktiv";
			cBoxAktivDPÜ_5.UseVisualStyleBackColor = true;
			// 
			// lblZielort_5
			// 
			lblZielort_5.AutoSize = true;
			lblZielort_5.Location = new Point(8, 14);
			lblZielort_5.Name = "lblZielort_5";
			lblZielort_5.Size = new Size(36, 13);
			lblZielort_5.TabIndex = 106;
			lblZielort_5.Text = "Zielort";
			// 
			// pnl_7
			// 
			pnl_7.BackColor = SystemColors.Control;
			pnl_7.BorderStyle = BorderStyle.Fixed3D;
			pnl_7.Controls.Add(tBoxZielort_7);
			pnl_7.Controls.Add(gBoxIb_7);
			pnl_7.Controls.Add(cBoxAktivDPÜ_7);
			pnl_7.Controls.Add(lblZielort_7);
			pnl_7.Enabled = false;
			pnl_7.Location = new Point(310, 99);
			pnl_7.Name = "pnl_7";
			pnl_7.Size = new Size(275, 89);
			pnl_7.TabIndex = 120;
			// 
			// tBoxZielort_7
			// 
			tBoxZielort_7.Location = new Point(50, 10);
			tBoxZielort_7.MaxLength = 20;
			tBoxZielort_7.Name = "tBoxZielort_7";
			tBoxZielort_7.Size = new Size(207, 20);
			tBoxZielort_7.TabIndex = 111;
			tBoxZielort_7.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_7
			// 
			gBoxIb_7.BackColor = SystemColors.ControlLight;
			gBoxIb_7.Controls.Add(radBtnIb3_7);
			gBoxIb_7.Controls.Add(radBtnIb2_7);
			gBoxIb_7.Controls.Add(radBtnIb1_7);
			gBoxIb_7.Enabled = false;
			gBoxIb_7.Location = new Point(112, 35);
			gBoxIb_7.Name = "gBoxIb_7";
			gBoxIb_7.Size = new Size(143, 45);
			gBoxIb_7.TabIndex = 104;
			gBoxIb_7.TabStop = false;
			gBoxIb_7.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_7
			// 
			radBtnIb3_7.AutoSize = true;
			radBtnIb3_7.Location = new Point(96, 20);
			radBtnIb3_7.Name = "radBtnIb3_7";
			radBtnIb3_7.Size = new Size(41, 17);
			radBtnIb3_7.TabIndex = 4;
			radBtnIb3_7.TabStop = true;
			radBtnIb3_7.Text = "IB3";
			radBtnIb3_7.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_7
			// 
			radBtnIb2_7.AutoSize = true;
			radBtnIb2_7.BackColor = SystemColors.ControlLight;
			radBtnIb2_7.Checked = true;
			radBtnIb2_7.Location = new Point(53, 20);
			radBtnIb2_7.Name = "radBtnIb2_7";
			radBtnIb2_7.Size = new Size(41, 17);
			radBtnIb2_7.TabIndex = 1;
			radBtnIb2_7.TabStop = true;
			radBtnIb2_7.Text = "IB2";
			radBtnIb2_7.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_7
			// 
			radBtnIb1_7.AutoSize = true;
			radBtnIb1_7.Location = new Point(6, 20);
			radBtnIb1_7.Name = "radBtnIb1_7";
			radBtnIb1_7.Size = new Size(41, 17);
			radBtnIb1_7.TabIndex = 0;
			radBtnIb1_7.Text = "IB1";
			radBtnIb1_7.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_7
			// 
			cBoxAktivDPÜ_7.AutoSize = true;
			cBoxAktivDPÜ_7.Checked = true;
			cBoxAktivDPÜ_7.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_7.Location = new Point(32, 54);
			cBoxAktivDPÜ_7.Name = "cBoxAktivDPÜ_7";
			cBoxAktivDPÜ_7.Size = new Size(49, 17);
			cBoxAktivDPÜ_7.TabIndex = 107;
			cBoxAktivDPÜ_7.Text = "aktiv";
			cBoxAktivDPÜ_7.UseVisualStyleBackColor = true;
			// 
			// lblZielort_7
			// 
			lblZielort_7.AutoSize = true;
			lblZielort_7.Location = new Point(8, 14);
			lblZielort_7.Name = "lblZielort_7";
			lblZielort_7.Size = new Size(36, 13);
			lblZielort_7.TabIndex = 106;
			lblZielort_7.Text = "Zielort";
			// 
			// pnl_6
			// 
			pnl_6.BackColor = SystemColors.Control;
			pnl_6.BorderStyle = BorderStyle.Fixed3D;
			pnl_6.Controls.Add(tBoxZielort_6);
			pnl_6.Controls.Add(gBoxIb_6);
			pnl_6.Controls.Add(cBoxAktivDPÜ_6);
			pnl_6.Controls.Add(lblZielort_6);
			pnl_6.Enabled = false;
			pnl_6.Location = new Point(310, 9);
			pnl_6.Name = "pnl_6";
			pnl_6.Size = new Size(275, 89);
			pnl_6.TabIndex = 119;
			// 
			// tBoxZielort_6
			// 
			tBoxZielort_6.Location = new Point(50, 10);
			tBoxZielort_6.MaxLength = 20;
			tBoxZielort_6.Name = "tBoxZielort_6";
			tBoxZielort_6.Size = new Size(207, 20);
			tBoxZielort_6.TabIndex = 111;
			tBoxZielort_6.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_6
			// 
			gBoxIb_6.BackColor = SystemColors.ControlLight;
			gBoxIb_6.Controls.Add(radBtnIb3_6);
			gBoxIb_6.Controls.Add(radBtnIb2_6);
			gBoxIb_6.Controls.Add(radBtnIb1_6);
			gBoxIb_6.Enabled = false;
			gBoxIb_6.Location = new Point(112, 35);
			gBoxIb_6.Name = "gBoxIb_6";
			gBoxIb_6.Size = new Size(143, 45);
			gBoxIb_6.TabIndex = 104;
			gBoxIb_6.TabStop = false;
			gBoxIb_6.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_6
			// 
			radBtnIb3_6.AutoSize = true;
			radBtnIb3_6.Location = new Point(96, 20);
			radBtnIb3_6.Name = "radBtnIb3_6";
			radBtnIb3_6.Size = new Size(41, 17);
			radBtnIb3_6.TabIndex = 4;
			radBtnIb3_6.TabStop = true;
			radBtnIb3_6.Text = "IB3";
			radBtnIb3_6.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_6
			// 
			radBtnIb2_6.AutoSize = true;
			radBtnIb2_6.BackColor = SystemColors.ControlLight;
			radBtnIb2_6.Checked = true;
			radBtnIb2_6.Location = new Point(53, 20);
			radBtnIb2_6.Name = "radBtnIb2_6";
			radBtnIb2_6.Size = new Size(41, 17);
			radBtnIb2_6.TabIndex = 1;
			radBtnIb2_6.TabStop = true;
			radBtnIb2_6.Text = "IB2";
			radBtnIb2_6.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_6
			// 
			radBtnIb1_6.AutoSize = true;
			radBtnIb1_6.Location = new Point(6, 20);
			radBtnIb1_6.Name = "radBtnIb1_6";
			radBtnIb1_6.Size = new Size(41, 17);
			radBtnIb1_6.TabIndex = 0;
			radBtnIb1_6.Text = "IB1";
			radBtnIb1_6.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_6
			// 
			cBoxAktivDPÜ_6.AutoSize = true;
			cBoxAktivDPÜ_6.Checked = true;
			cBoxAktivDPÜ_6.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_6.Location = new Point(32, 54);
			cBoxAktivDPÜ_6.Name = "cBoxAktivDPÜ_6";
			cBoxAktivDPÜ_6.Size = new Size(49, 17);
			cBoxAktivDPÜ_6.TabIndex = 107;
			cBoxAktivDPÜ_6.Text = "aktiv";
			cBoxAktivDPÜ_6.UseVisualStyleBackColor = true;
			// 
			// lblZielort_6
			// 
			lblZielort_6.AutoSize = true;
			lblZielort_6.Location = new Point(8, 14);
			lblZielort_6.Name = "lblZielort_6";
			lblZielort_6.Size = new Size(36, 13);
			lblZielort_6.TabIndex = 106;
			lblZielort_6.Text = "Zielort";
			// 
			// pnl_9
			// 
			pnl_9.BackColor = SystemColors.Control;
			pnl_9.BorderStyle = BorderStyle.Fixed3D;
			pnl_9.Controls.Add(tBoxZielort_9);
			pnl_9.Controls.Add(gBoxIb_9);
			pnl_9.Controls.Add(cBoxAktivDPÜ_9);
			pnl_9.Controls.Add(lblZielort_9);
			pnl_9.Enabled = false;
			pnl_9.Location = new Point(310, 279);
			pnl_9.Name = "pnl_9";
			pnl_9.Size = new Size(275, 89);
			pnl_9.TabIndex = 118;
			// 
			// tBoxZielort_9
			// 
			tBoxZielort_9.Location = new Point(50, 10);
			tBoxZielort_9.MaxLength = 20;
			tBoxZielort_9.Name = "tBoxZielort_9";
			tBoxZielort_9.Size = new Size(207, 20);
			tBoxZielort_9.TabIndex = 111;
			tBoxZielort_9.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_9
			// 
			gBoxIb_9.BackColor = SystemColors.ControlLight;
			gBoxIb_9.Controls.Add(radBtnIb3_9);
			gBoxIb_9.Controls.Add(radBtnIb2_9);
			gBoxIb_9.Controls.Add(radBtnIb1_9);
			gBoxIb_9.Enabled = false;
			gBoxIb_9.Location = new Point(112, 35);
			gBoxIb_9.Name = "gBoxIb_9";
			gBoxIb_9.Size = new Size(143, 45);
			gBoxIb_9.TabIndex = 104;
			gBoxIb_9.TabStop = false;
			gBoxIb_9.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_9
			// 
			radBtnIb3_9.AutoSize = true;
			radBtnIb3_9.Location = new Point(96, 20);
			radBtnIb3_9.Name = "radBtnIb3_9";
			radBtnIb3_9.Size = new Size(41, 17);
			radBtnIb3_9.TabIndex = 4;
			radBtnIb3_9.TabStop = true;
			radBtnIb3_9.Text = "IB3";
			radBtnIb3_9.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_9
			// 
			radBtnIb2_9.AutoSize = true;
			radBtnIb2_9.BackColor = SystemColors.ControlLight;
			radBtnIb2_9.Checked = true;
			radBtnIb2_9.Location = new Point(53, 20);
			radBtnIb2_9.Name = "radBtnIb2_9";
			radBtnIb2_9.Size = new Size(41, 17);
			radBtnIb2_9.TabIndex = 1;
			radBtnIb2_9.TabStop = true;
			radBtnIb2_9.Text = "IB2";
			radBtnIb2_9.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_9
			// 
			radBtnIb1_9.AutoSize = true;
			radBtnIb1_9.Location = new Point(6, 20);
			radBtnIb1_9.Name = "radBtnIb1_9";
			radBtnIb1_9.Size = new Size(41, 17);
			radBtnIb1_9.TabIndex = 0;
			radBtnIb1_9.Text = "IB1";
			radBtnIb1_9.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_9
			// 
			cBoxAktivDPÜ_9.AutoSize = true;
			cBoxAktivDPÜ_9.Checked = true;
			cBoxAktivDPÜ_9.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_9.Location = new Point(32, 54);
			cBoxAktivDPÜ_9.Name = "cBoxAktivDPÜ_9";
			cBoxAktivDPÜ_9.Size = new Size(49, 17);
			cBoxAktivDPÜ_9.TabIndex = 107;
			cBoxAktivDPÜ_9.Text = "aktiv";
			cBoxAktivDPÜ_9.UseVisualStyleBackColor = true;
			// 
			// lblZielort_9
			// 
			lblZielort_9.AutoSize = true;
			lblZielort_9.Location = new Point(8, 14);
			lblZielort_9.Name = "lblZielort_9";
			lblZielort_9.Size = new Size(36, 13);
			lblZielort_9.TabIndex = 106;
			lblZielort_9.Text = "Zielort";
			// 
			// pnl_8
			// 
			pnl_8.BackColor = SystemColors.Control;
			pnl_8.BorderStyle = BorderStyle.Fixed3D;
			pnl_8.Controls.Add(tBoxZielort_8);
			pnl_8.Controls.Add(gBoxIb_8);
			pnl_8.Controls.Add(cBoxAktivDPÜ_8);
			pnl_8.Controls.Add(lblZielort_8);
			pnl_8.Enabled = false;
			pnl_8.Location = new Point(310, 189);
			pnl_8.Name = "pnl_8";
			pnl_8.Size = new Size(275, 89);
			pnl_8.TabIndex = 117;
			// 
			// tBoxZielort_8
			// 
			tBoxZielort_8.Location = new Point(50, 10);
			tBoxZielort_8.MaxLength = 20;
			tBoxZielort_8.Name = "tBoxZielort_8";
			tBoxZielort_8.Size = new Size(207, 20);
			tBoxZielort_8.TabIndex = 111;
			tBoxZielort_8.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_8
			// 
			gBoxIb_8.BackColor = SystemColors.ControlLight;
			gBoxIb_8.Controls.Add(radBtnIb3_8);
			gBoxIb_8.Controls.Add(radBtnIb2_8);
			gBoxIb_8.Controls.Add(radBtnIb1_8);
			gBoxIb_8.Enabled = false;
			gBoxIb_8.Location = new Point(112, 35);
			gBoxIb_8.Name = "gBoxIb_8";
			gBoxIb_8.Size = new Size(143, 45);
			gBoxIb_8.TabIndex = 104;
			gBoxIb_8.TabStop = false;
			gBoxIb_8.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_8
			// 
			radBtnIb3_8.AutoSize = true;
			radBtnIb3_8.Location = new Point(96, 20);
			radBtnIb3_8.Name = "radBtnIb3_8";
			radBtnIb3_8.Size = new Size(41, 17);
			radBtnIb3_8.TabIndex = 4;
			radBtnIb3_8.TabStop = true;
			radBtnIb3_8.Text = "IB3";
			radBtnIb3_8.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_8
			// 
			radBtnIb2_8.AutoSize = true;
			radBtnIb2_8.BackColor = SystemColors.ControlLight;
			radBtnIb2_8.Checked = true;
			radBtnIb2_8.Location = new Point(53, 20);
			radBtnIb2_8.Name = "radBtnIb2_8";
			radBtnIb2_8.Size = new Size(41, 17);
			radBtnIb2_8.TabIndex = 1;
			radBtnIb2_8.TabStop = true;
			radBtnIb2_8.Text = "IB2";
			radBtnIb2_8.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_8
			// 
			radBtnIb1_8.AutoSize = true;
			radBtnIb1_8.Location = new Point(6, 20);
			radBtnIb1_8.Name = "radBtnIb1_8";
			radBtnIb1_8.Size = new Size(41, 17);
			radBtnIb1_8.TabIndex = 0;
			radBtnIb1_8.Text = "IB1";
			radBtnIb1_8.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_8
			// 
			cBoxAktivDPÜ_8.AutoSize = true;
			cBoxAktivDPÜ_8.Checked = true;
			cBoxAktivDPÜ_8.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_8.Location = new Point(32, 54);
			cBoxAktivDPÜ_8.Name = "cBoxAktivDPÜ_8";
			cBoxAktivDPÜ_8.Size = new Size(49, 17);
			cBoxAktivDPÜ_8.TabIndex = 107;
			cBoxAktivDPÜ_8.Text = "aktiv";
			cBoxAktivDPÜ_8.UseVisualStyleBackColor = true;
			// 
			// lblZielort_8
			// 
			lblZielort_8.AutoSize = true;
			lblZielort_8.Location = new Point(8, 14);
			lblZielort_8.Name = "lblZielort_8";
			lblZielort_8.Size = new Size(36, 13);
			lblZielort_8.TabIndex = 106;
			lblZielort_8.Text = "Zielort";
			// 
			// pnl_2
			// 
			pnl_2.BackColor = SystemColors.Control;
			pnl_2.BorderStyle = BorderStyle.Fixed3D;
			pnl_2.Controls.Add(gBoxIb_2);
			pnl_2.Controls.Add(tBoxZielort_2);
			pnl_2.Controls.Add(cBoxAktivDPÜ_2);
			pnl_2.Controls.Add(lblZielort_2);
			pnl_2.Enabled = false;
			pnl_2.Location = new Point(34, 99);
			pnl_2.Name = "pnl_2";
			pnl_2.Size = new Size(275, 89);
			pnl_2.TabIndex = 116;
			// 
			// gBoxIb_2
			// 
			gBoxIb_2.BackColor = SystemColors.ControlLight;
			gBoxIb_2.Controls.Add(radBtnIb3_2);
			gBoxIb_2.Controls.Add(radBtnIb2_2);
			gBoxIb_2.Controls.Add(radBtnIb1_2);
			gBoxIb_2.Enabled = false;
			gBoxIb_2.Location = new Point(112, 35);
			gBoxIb_2.Name = "gBoxIb_2";
			gBoxIb_2.Size = new Size(143, 45);
			gBoxIb_2.TabIndex = 105;
			gBoxIb_2.TabStop = false;
			gBoxIb_2.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_2
			// 
			radBtnIb3_2.AutoSize = true;
			radBtnIb3_2.Location = new Point(96, 20);
			radBtnIb3_2.Name = "radBtnIb3_2";
			radBtnIb3_2.Size = new Size(41, 17);
			radBtnIb3_2.TabIndex = 3;
			radBtnIb3_2.TabStop = true;
			radBtnIb3_2.Text = "IB3";
			radBtnIb3_2.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_2
			// 
			radBtnIb2_2.AutoSize = true;
			radBtnIb2_2.BackColor = SystemColors.ControlLight;
			radBtnIb2_2.Checked = true;
			radBtnIb2_2.Location = new Point(52, 20);
			radBtnIb2_2.Name = "radBtnIb2_2";
			radBtnIb2_2.Size = new Size(41, 17);
			radBtnIb2_2.TabIndex = 1;
			radBtnIb2_2.TabStop = true;
			radBtnIb2_2.Text = "IB2";
			radBtnIb2_2.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_2
			// 
			radBtnIb1_2.AutoSize = true;
			radBtnIb1_2.Location = new Point(8, 20);
			radBtnIb1_2.Name = "radBtnIb1_2";
			radBtnIb1_2.Size = new Size(41, 17);
			radBtnIb1_2.TabIndex = 0;
			radBtnIb1_2.Text = "IB1";
			radBtnIb1_2.UseVisualStyleBackColor = true;
			// 
			// tBoxZielort_2
			// 
			tBoxZielort_2.Location = new Point(50, 10);
			tBoxZielort_2.MaxLength = 20;
			tBoxZielort_2.Name = "tBoxZielort_2";
			tBoxZielort_2.Size = new Size(207, 20);
			tBoxZielort_2.TabIndex = 111;
			tBoxZielort_2.TextChanged += tBox_TextChanged;
			// 
			// cBoxAktivDPÜ_2
			// 
			cBoxAktivDPÜ_2.AutoSize = true;
			cBoxAktivDPÜ_2.Checked = true;
			cBoxAktivDPÜ_2.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_2.Location = new Point(32, 54);
			cBoxAktivDPÜ_2.Name = "cBoxAktivDPÜ_2";
			cBoxAktivDPÜ_2.Size = new Size(49, 17);
			cBoxAktivDPÜ_2.TabIndex = 107;
			cBoxAktivDPÜ_2.Text = "aktiv";
			cBoxAktivDPÜ_2.UseVisualStyleBackColor = true;
			// 
			// lblZielort_2
			// 
			lblZielort_2.AutoSize = true;
			lblZielort_2.Location = new Point(8, 14);
			lblZielort_2.Name = "lblZielort_2";
			lblZielort_2.Size = new Size(36, 13);
			lblZielort_2.TabIndex = 106;
			lblZielort_2.Text = "Zielort";
			// 
			// pnl_1
			// 
			pnl_1.BackColor = SystemColors.Control;
			pnl_1.BorderStyle = BorderStyle.Fixed3D;
			pnl_1.Controls.Add(tBoxZielort_1);
			pnl_1.Controls.Add(gBoxIb_1);
			pnl_1.Controls.Add(cBoxAktivDPÜ_1);
			pnl_1.Controls.Add(lblZielort_1);
			pnl_1.Enabled = false;
			pnl_1.Location = new Point(34, 9);
			pnl_1.Name = "pnl_1";
			pnl_1.Size = new Size(275, 89);
			pnl_1.TabIndex = 115;
			// 
			// tBoxZielort_1
			// 
			tBoxZielort_1.Location = new Point(50, 10);
			tBoxZielort_1.MaxLength = 20;
			tBoxZielort_1.Name = "tBoxZielort_1";
			tBoxZielort_1.Size = new Size(207, 20);
			tBoxZielort_1.TabIndex = 111;
			tBoxZielort_1.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_1
			// 
			gBoxIb_1.BackColor = SystemColors.ControlLight;
			gBoxIb_1.Controls.Add(radBtnIb3_1);
			gBoxIb_1.Controls.Add(radBtnIb2_1);
			gBoxIb_1.Controls.Add(radBtnIb1_1);
			gBoxIb_1.Enabled = false;
			gBoxIb_1.Location = new Point(112, 35);
			gBoxIb_1.Name = "gBoxIb_1";
			gBoxIb_1.Size = new Size(143, 45);
			gBoxIb_1.TabIndex = 104;
			gBoxIb_1.TabStop = false;
			gBoxIb_1.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_1
			// 
			radBtnIb3_1.AutoSize = true;
			radBtnIb3_1.Location = new Point(97, 20);
			radBtnIb3_1.Name = "radBtnIb3_1";
			radBtnIb3_1.Size = new Size(41, 17);
			radBtnIb3_1.TabIndex = 2;
			radBtnIb3_1.TabStop = true;
			radBtnIb3_1.Text = "IB3";
			radBtnIb3_1.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_1
			// 
			radBtnIb2_1.AutoSize = true;
			radBtnIb2_1.BackColor = SystemColors.ControlLight;
			radBtnIb2_1.Checked = true;
			radBtnIb2_1.Location = new Point(52, 20);
			radBtnIb2_1.Name = "radBtnIb2_1";
			radBtnIb2_1.Size = new Size(41, 17);
			radBtnIb2_1.TabIndex = 1;
			radBtnIb2_1.TabStop = true;
			radBtnIb2_1.Text = "IB2";
			radBtnIb2_1.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_1
			// 
			radBtnIb1_1.AutoSize = true;
			radBtnIb1_1.Location = new Point(8, 20);
			radBtnIb1_1.Name = "radBtnIb1_1";
			radBtnIb1_1.Size = new Size(41, 17);
			radBtnIb1_1.TabIndex = 0;
			radBtnIb1_1.Text = "IB1";
			radBtnIb1_1.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_1
			// 
			cBoxAktivDPÜ_1.AutoSize = true;
			cBoxAktivDPÜ_1.Checked = true;
			cBoxAktivDPÜ_1.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_1.Location = new Point(32, 54);
			cBoxAktivDPÜ_1.Name = "cBoxAktivDPÜ_1";
			cBoxAktivDPÜ_1.Size = new Size(49, 17);
			cBoxAktivDPÜ_1.TabIndex = 107;
			cBoxAktivDPÜ_1.Text = "aktiv";
			cBoxAktivDPÜ_1.UseVisualStyleBackColor = true;
			// 
			// lblZielort_1
			// 
			lblZielort_1.AutoSize = true;
			lblZielort_1.Location = new Point(8, 14);
			lblZielort_1.Name = "lblZielort_1";
			lblZielort_1.Size = new Size(36, 13);
			lblZielort_1.TabIndex = 106;
			lblZielort_1.Text = "Zielort";
			// 
			// pnl_4
			// 
			pnl_4.BackColor = SystemColors.Control;
			pnl_4.BorderStyle = BorderStyle.Fixed3D;
			pnl_4.Controls.Add(tBoxZielort_4);
			pnl_4.Controls.Add(gBoxIb_4);
			pnl_4.Controls.Add(cBoxAktivDPÜ_4);
			pnl_4.Controls.Add(lblZielort_4);
			pnl_4.Enabled = false;
			pnl_4.Location = new Point(34, 279);
			pnl_4.Name = "pnl_4";
			pnl_4.Size = new Size(275, 89);
			pnl_4.TabIndex = 114;
			// 
			// tBoxZielort_4
			// 
			tBoxZielort_4.Location = new Point(50, 10);
			tBoxZielort_4.MaxLength = 20;
			tBoxZielort_4.Name = "tBoxZielort_4";
			tBoxZielort_4.Size = new Size(207, 20);
			tBoxZielort_4.TabIndex = 111;
			tBoxZielort_4.TextChanged += tBox_TextChanged;
			// 
			// gBoxIb_4
			// 
			gBoxIb_4.BackColor = SystemColors.ControlLight;
			gBoxIb_4.Controls.Add(radBtnIb3_4);
			gBoxIb_4.Controls.Add(radBtnIb2_4);
			gBoxIb_4.Controls.Add(radBtnIb1_4);
			gBoxIb_4.Enabled = false;
			gBoxIb_4.Location = new Point(112, 35);
			gBoxIb_4.Name = "gBoxIb_4";
			gBoxIb_4.Size = new Size(143, 45);
			gBoxIb_4.TabIndex = 104;
			gBoxIb_4.TabStop = false;
			gBoxIb_4.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_4
			// 
			radBtnIb3_4.AutoSize = true;
			radBtnIb3_4.Location = new Point(96, 20);
			radBtnIb3_4.Name = "radBtnIb3_4";
			radBtnIb3_4.Size = new Size(41, 17);
			radBtnIb3_4.TabIndex = 4;
			radBtnIb3_4.TabStop = true;
			radBtnIb3_4.Text = "IB3";
			radBtnIb3_4.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_4
			// 
			radBtnIb2_4.AutoSize = true;
			radBtnIb2_4.BackColor = SystemColors.ControlLight;
			radBtnIb2_4.Checked = true;
			radBtnIb2_4.Location = new Point(52, 20);
			radBtnIb2_4.Name = "radBtnIb2_4";
			radBtnIb2_4.Size = new Size(41, 17);
			radBtnIb2_4.TabIndex = 1;
			radBtnIb2_4.TabStop = true;
			radBtnIb2_4.Text = "IB2";
			radBtnIb2_4.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_4
			// 
			radBtnIb1_4.AutoSize = true;
			radBtnIb1_4.Location = new Point(8, 20);
			radBtnIb1_4.Name = "radBtnIb1_4";
			radBtnIb1_4.Size = new Size(41, 17);
			radBtnIb1_4.TabIndex = 0;
			radBtnIb1_4.Text = "IB1";
			radBtnIb1_4.UseVisualStyleBackColor = true;
			// 
			// cBoxAktivDPÜ_4
			// 
			cBoxAktivDPÜ_4.AutoSize = true;
			cBoxAktivDPÜ_4.Checked = true;
			cBoxAktivDPÜ_4.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_4.Location = new Point(32, 54);
			cBoxAktivDPÜ_4.Name = "cBoxAktivDPÜ_4";
			cBoxAktivDPÜ_4.Size = new Size(49, 17);
			cBoxAktivDPÜ_4.TabIndex = 107;
			cBoxAktivDPÜ_4.Text = "aktiv";
			cBoxAktivDPÜ_4.UseVisualStyleBackColor = true;
			// 
			// lblZielort_4
			// 
			lblZielort_4.AutoSize = true;
			lblZielort_4.Location = new Point(8, 14);
			lblZielort_4.Name = "lblZielort_4";
			lblZielort_4.Size = new Size(36, 13);
			lblZielort_4.TabIndex = 106;
			lblZielort_4.Text = "Zielort";
			// 
			// pnl_3
			// 
			pnl_3.BackColor = SystemColors.Control;
			pnl_3.BorderStyle = BorderStyle.Fixed3D;
			pnl_3.Controls.Add(gBoxIb_3);
			pnl_3.Controls.Add(tBoxZielort_3);
			pnl_3.Controls.Add(cBoxAktivDPÜ_3);
			pnl_3.Controls.Add(lblZielort_3);
			pnl_3.Enabled = false;
			pnl_3.Location = new Point(34, 189);
			pnl_3.Name = "pnl_3";
			pnl_3.Size = new Size(275, 89);
			pnl_3.TabIndex = 113;
			// 
			// gBoxIb_3
			// 
			gBoxIb_3.BackColor = SystemColors.ControlLight;
			gBoxIb_3.Controls.Add(radBtnIb3_3);
			gBoxIb_3.Controls.Add(radBtnIb2_3);
			gBoxIb_3.Controls.Add(radBtnIb1_3);
			gBoxIb_3.Enabled = false;
			gBoxIb_3.Location = new Point(112, 35);
			gBoxIb_3.Name = "gBoxIb_3";
			gBoxIb_3.Size = new Size(143, 45);
			gBoxIb_3.TabIndex = 112;
			gBoxIb_3.TabStop = false;
			gBoxIb_3.Text = "Bus-Anbindung";
			// 
			// radBtnIb3_3
			// 
			radBtnIb3_3.AutoSize = true;
			radBtnIb3_3.Location = new Point(96, 20);
			radBtnIb3_3.Name = "radBtnIb3_3";
			radBtnIb3_3.Size = new Size(41, 17);
			radBtnIb3_3.TabIndex = 3;
			radBtnIb3_3.TabStop = true;
			radBtnIb3_3.Text = "IB3";
			radBtnIb3_3.UseVisualStyleBackColor = true;
			// 
			// radBtnIb2_3
			// 
			radBtnIb2_3.AutoSize = true;
			radBtnIb2_3.BackColor = SystemColors.ControlLight;
			radBtnIb2_3.Checked = true;
			radBtnIb2_3.Location = new Point(52, 20);
			radBtnIb2_3.Name = "radBtnIb2_3";
			radBtnIb2_3.Size = new Size(41, 17);
			radBtnIb2_3.TabIndex = 1;
			radBtnIb2_3.TabStop = true;
			radBtnIb2_3.Text = "IB2";
			radBtnIb2_3.UseVisualStyleBackColor = false;
			// 
			// radBtnIb1_3
			// 
			radBtnIb1_3.AutoSize = true;
			radBtnIb1_3.Location = new Point(8, 20);
			radBtnIb1_3.Name = "radBtnIb1_3";
			radBtnIb1_3.Size = new Size(41, 17);
			radBtnIb1_3.TabIndex = 0;
			radBtnIb1_3.Text = "IB1";
			radBtnIb1_3.UseVisualStyleBackColor = true;
			// 
			// tBoxZielort_3
			// 
			tBoxZielort_3.Location = new Point(50, 10);
			tBoxZielort_3.MaxLength = 20;
			tBoxZielort_3.Name = "tBoxZielort_3";
			tBoxZielort_3.Size = new Size(207, 20);
			tBoxZielort_3.TabIndex = 111;
			tBoxZielort_3.TextChanged += tBox_TextChanged;
			// 
			// cBoxAktivDPÜ_3
			// 
			cBoxAktivDPÜ_3.AutoSize = true;
			cBoxAktivDPÜ_3.Checked = true;
			cBoxAktivDPÜ_3.CheckState = CheckState.Checked;
			cBoxAktivDPÜ_3.Location = new Point(32, 54);
			cBoxAktivDPÜ_3.Name = "cBoxAktivDPÜ_3";
			cBoxAktivDPÜ_3.Size = new Size(49, 17);
			cBoxAktivDPÜ_3.TabIndex = 107;
			cBoxAktivDPÜ_3.Text = "aktiv";
			cBoxAktivDPÜ_3.UseVisualStyleBackColor = true;
			// 
			// lblZielort_3
			// 
			lblZielort_3.AutoSize = true;
			lblZielort_3.Location = new Point(8, 14);
			lblZielort_3.Name = "lblZielort_3";
			lblZielort_3.Size = new Size(36, 13);
			lblZielort_3.TabIndex = 106;
			lblZielort_3.Text = "Zielort";
			// 
			// tabcontrolDPÜ
			// 
			tabcontrolDPÜ.Controls.Add(tpDPÜ_1);
			tabcontrolDPÜ.Controls.Add(tpDPÜ_2);
			tabcontrolDPÜ.Controls.Add(tpDPÜ_3);
			tabcontrolDPÜ.Controls.Add(tpDPÜ_4);
			tabcontrolDPÜ.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			tabcontrolDPÜ.ItemSize = new Size(71, 21);
			tabcontrolDPÜ.Location = new Point(9, 12);
			tabcontrolDPÜ.Name = "tabcontrolDPÜ";
			tabcontrolDPÜ.SelectedIndex = 0;
			tabcontrolDPÜ.Size = new Size(635, 502);
			tabcontrolDPÜ.TabIndex = 113;
			// 
			// WndDPÜ
			// 
			AutoScaleDimensions = new SizeF(96F, 96F);
			AutoScaleMode = AutoScaleMode.Dpi;
			BackColor = SystemColors.Control;
			ClientSize = new Size(651, 523);
			Controls.Add(tabcontrolDPÜ);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			MaximizeBox = false;
			Name = "WndDPÜ";
			ShowIcon = false;
			StartPosition = FormStartPosition.Manual;
			Text = "       DPÜ / B";
			FormClosing += WndDPÜ_FormClosing;
			tpDPÜ_4.ResumeLayout(false);
			panel67.ResumeLayout(false);
			panel67.PerformLayout();
			panel68.ResumeLayout(false);
			panel68.PerformLayout();
			pnl_32.ResumeLayout(false);
			pnl_32.PerformLayout();
			gBoxIb_32.ResumeLayout(false);
			gBoxIb_32.PerformLayout();
			pnl_31.ResumeLayout(false);
			pnl_31.PerformLayout();
			gBoxIb_31.ResumeLayout(false);
			gBoxIb_31.PerformLayout();
			tpDPÜ_3.ResumeLayout(false);
			panel41.ResumeLayout(false);
			panel41.PerformLayout();
			panel42.ResumeLayout(false);
			panel42.PerformLayout();
			panel43.ResumeLayout(false);
			panel43.PerformLayout();
			panel44.ResumeLayout(false);
			panel44.PerformLayout();
			panel45.ResumeLayout(false);
			panel45.PerformLayout();
			panel46.ResumeLayout(false);
			panel46.PerformLayout();
			panel47.ResumeLayout(false);
			panel47.PerformLayout();
			panel48.ResumeLayout(false);
			panel48.PerformLayout();
			panel49.ResumeLayout(false);
			panel49.PerformLayout();
			panel50.ResumeLayout(false);
			panel50.PerformLayout();
			pnl_30.ResumeLayout(false);
			pnl_30.PerformLayout();
			gBoxIb_30.ResumeLayout(false);
			gBoxIb_30.PerformLayout();
			pnl_25.ResumeLayout(false);
			pnl_25.PerformLayout();
			gBoxIb_25.ResumeLayout(false);
			gBoxIb_25.PerformLayout();
			pnl_27.ResumeLayout(false);
			pnl_27.PerformLayout();
			gBoxIb_27.ResumeLayout(false);
			gBoxIb_27.PerformLayout();
			pnl_26.ResumeLayout(false);
			pnl_26.PerformLayout();
			gBoxIb_26.ResumeLayout(false);
			gBoxIb_26.PerformLayout();
			pnl_29.ResumeLayout(false);
			pnl_29.PerformLayout();
			gBoxIb_29.ResumeLayout(false);
			gBoxIb_29.PerformLayout();
			pnl_28.ResumeLayout(false);
			pnl_28.PerformLayout();
			gBoxIb_28.ResumeLayout(false);
			gBoxIb_28.PerformLayout();
			pnl_22.ResumeLayout(false);
			pnl_22.PerformLayout();
			gBoxIb_22.ResumeLayout(false);
			gBoxIb_22.PerformLayout();
			pnl_21.ResumeLayout(false);
			pnl_21.PerformLayout();
			gBoxIb_21.ResumeLayout(false);
			gBoxIb_21.PerformLayout();
			pnl_24.ResumeLayout(false);
			pnl_24.PerformLayout();
			gBoxIb_24.ResumeLayout(false);
			gBoxIb_24.PerformLayout();
			pnl_23.ResumeLayout(false);
			pnl_23.PerformLayout();
			gBoxIb_23.ResumeLayout(false);
			gBoxIb_23.PerformLayout();
			tpDPÜ_2.ResumeLayout(false);
			panel21.ResumeLayout(false);
			panel21.PerformLayout();
			panel22.ResumeLayout(false);
			panel22.PerformLayout();
			panel23.ResumeLayout(false);
			panel23.PerformLayout();
			panel24.ResumeLayout(false);
			panel24.PerformLayout();
			panel25.ResumeLayout(false);
			panel25.PerformLayout();
			panel26.ResumeLayout(false);
			panel26.PerformLayout();
			panel27.ResumeLayout(false);
			panel27.PerformLayout();
			panel28.ResumeLayout(false);
			panel28.PerformLayout();
			panel29.ResumeLayout(false);
			panel29.PerformLayout();
			panel30.ResumeLayout(false);
			panel30.PerformLayout();
			pnl_20.ResumeLayout(false);
			pnl_20.PerformLayout();
			gBoxIb_20.ResumeLayout(false);
			gBoxIb_20.PerformLayout();
			pnl_15.ResumeLayout(false);
			pnl_15.PerformLayout();
			gBoxIb_15.ResumeLayout(false);
			gBoxIb_15.PerformLayout();
			pnl_17.ResumeLayout(false);
			pnl_17.PerformLayout();
			gBoxIb_17.ResumeLayout(false);
			gBoxIb_17.PerformLayout();
			pnl_16.ResumeLayout(false);
			pnl_16.PerformLayout();
			gBoxIb_16.ResumeLayout(false);
			gBoxIb_16.PerformLayout();
			pnl_19.ResumeLayout(false);
			pnl_19.PerformLayout();
			gBoxIb_19.ResumeLayout(false);
			gBoxIb_19.PerformLayout();
			pnl_18.ResumeLayout(false);
			pnl_18.PerformLayout();
			gBoxIb_18.ResumeLayout(false);
			gBoxIb_18.PerformLayout();
			pnl_12.ResumeLayout(false);
			pnl_12.PerformLayout();
			gBoxIb_12.ResumeLayout(false);
			gBoxIb_12.PerformLayout();
			pnl_11.ResumeLayout(false);
			pnl_11.PerformLayout();
			gBoxIb_11.ResumeLayout(false);
			gBoxIb_11.PerformLayout();
			pnl_14.ResumeLayout(false);
			pnl_14.PerformLayout();
			gBoxIb_14.ResumeLayout(false);
			gBoxIb_14.PerformLayout();
			pnl_13.ResumeLayout(false);
			pnl_13.PerformLayout();
			gBoxIb_13.ResumeLayout(false);
			gBoxIb_13.PerformLayout();
			tpDPÜ_1.ResumeLayout(false);
			panel16.ResumeLayout(false);
			panel16.PerformLayout();
			panel15.ResumeLayout(false);
			panel15.PerformLayout();
			panel17.ResumeLayout(false);
			panel17.PerformLayout();
			panel14.ResumeLayout(false);
			panel14.PerformLayout();
			panel18.ResumeLayout(false);
			panel18.PerformLayout();
			panel13.ResumeLayout(false);
			panel13.PerformLayout();
			panel19.ResumeLayout(false);
			panel19.PerformLayout();
			panel20.ResumeLayout(false);
			panel20.PerformLayout();
			panel12.ResumeLayout(false);
			panel12.PerformLayout();
			panel9.ResumeLayout(false);
			panel9.PerformLayout();
			pnl_10.ResumeLayout(false);
			pnl_10.PerformLayout();
			gBoxIb_10.ResumeLayout(false);
			gBoxIb_10.PerformLayout();
			pnl_5.ResumeLayout(false);
			pnl_5.PerformLayout();
			gBoxIb_5.ResumeLayout(false);
			gBoxIb_5.PerformLayout();
			pnl_7.ResumeLayout(false);
			pnl_7.PerformLayout();
			gBoxIb_7.ResumeLayout(false);
			gBoxIb_7.PerformLayout();
			pnl_6.ResumeLayout(false);
			pnl_6.PerformLayout();
			gBoxIb_6.ResumeLayout(false);
			gBoxIb_6.PerformLayout();
			pnl_9.ResumeLayout(false);
			pnl_9.PerformLayout();
			gBoxIb_9.ResumeLayout(false);
			gBoxIb_9.PerformLayout();
			pnl_8.ResumeLayout(false);
			pnl_8.PerformLayout();
			gBoxIb_8.ResumeLayout(false);
			gBoxIb_8.PerformLayout();
			pnl_2.ResumeLayout(false);
			pnl_2.PerformLayout();
			gBoxIb_2.ResumeLayout(false);
			gBoxIb_2.PerformLayout();
			pnl_1.ResumeLayout(false);
			pnl_1.PerformLayout();
			gBoxIb_1.ResumeLayout(false);
			gBoxIb_1.PerformLayout();
			pnl_4.ResumeLayout(false);
			pnl_4.PerformLayout();
			gBoxIb_4.ResumeLayout(false);
			gBoxIb_4.PerformLayout();
			pnl_3.ResumeLayout(false);
			pnl_3.PerformLayout();
			gBoxIb_3.ResumeLayout(false);
			gBoxIb_3.PerformLayout();
			tabcontrolDPÜ.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
