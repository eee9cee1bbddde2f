namespace CreatorT2.Komp {
	partial class NEA300BAUDLeuchten {

		#region Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.chkBoxL_20 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_10 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_19 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_18 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_9 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_17 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_16 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_8 = new System.Windows.Forms.CheckBox();
			this.btnL_20 = new System.Windows.Forms.Button();
			this.btnL_19 = new System.Windows.Forms.Button();
			this.chkBoxL_7 = new System.Windows.Forms.CheckBox();
			this.btnL_18 = new System.Windows.Forms.Button();
			this.btnL_17 = new System.Windows.Forms.Button();
			this.chkBoxL_6 = new System.Windows.Forms.CheckBox();
			this.btnL_16 = new System.Windows.Forms.Button();
			this.btnL_15 = new System.Windows.Forms.Button();
			this.btnL_10 = new System.Windows.Forms.Button();
			this.btnL_14 = new System.Windows.Forms.Button();
			this.btnL_13 = new System.Windows.Forms.Button();
			this.btnL_9 = new System.Windows.Forms.Button();
			this.btnL_12 = new System.Windows.Forms.Button();
			this.btnL_11 = new System.Windows.Forms.Button();
			this.chkBoxL_11 = new System.Windows.Forms.CheckBox();
			this.btnL_8 = new System.Windows.Forms.Button();
			this.chkBoxL_15 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_12 = new System.Windows.Forms.CheckBox();
			this.btnL_7 = new System.Windows.Forms.Button();
			this.chkBoxL_14 = new System.Windows.Forms.CheckBox();
			this.btnL_6 = new System.Windows.Forms.Button();
			this.chkBoxL_13 = new System.Windows.Forms.CheckBox();
			this.btnL_5 = new System.Windows.Forms.Button();
			this.btnL_4 = new System.Windows.Forms.Button();
			this.btnL_3 = new System.Windows.Forms.Button();
			this.btnL_2 = new System.Windows.Forms.Button();
			this.btnL_1 = new System.Windows.Forms.Button();
			this.chkBoxL_1 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_5 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_2 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_4 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_3 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_80 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_70 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_79 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_78 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_69 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_77 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_76 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_68 = new System.Windows.Forms.CheckBox();
			this.btnL_80 = new System.Windows.Forms.Button();
			this.btnL_79 = new System.Windows.Forms.Button();
			this.chkBoxL_67 = new System.Windows.Forms.CheckBox();
			this.btnL_78 = new System.Windows.Forms.Button();
			this.btnL_77 = new System.Windows.Forms.Button();
			this.chkBoxL_66 = new System.Windows.Forms.CheckBox();
			this.btnL_76 = new System.Windows.Forms.Button();
			this.btnL_75 = new System.Windows.Forms.Button();
			this.btnL_70 = new System.Windows.Forms.Button();
			this.btnL_74 = new System.Windows.Forms.Button();
			this.btnL_73 = new System.Windows.Forms.Button();
			this.btnL_69 = new System.Windows.Forms.Button();
			this.btnL_72 = new System.Windows.Forms.Button();
			this.btnL_71 = new System.Windows.Forms.Button();
			this.chkBoxL_71 = new System.Windows.Forms.CheckBox();
			this.btnL_68 = new System.Windows.Forms.Button();
			this.chkBoxL_75 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_72 = new System.Windows.Forms.CheckBox();
			this.btnL_67 = new System.Windows.Forms.Button();
			this.chkBoxL_74 = new System.Windows.Forms.CheckBox();
			this.btnL_66 = new System.Windows.Forms.Button();
			this.chkBoxL_73 = new System.Windows.Forms.CheckBox();
			this.btnL_65 = new System.Windows.Forms.Button();
			this.btnL_64 = new System.Windows.Forms.Button();
			this.btnL_63 = new System.Windows.Forms.Button();
			this.btnL_62 = new System.Windows.Forms.Button();
			this.btnL_61 = new System.Windows.Forms.Button();
			this.chkBoxL_61 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_65 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_62 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_64 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_63 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_40 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_30 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_39 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_38 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_29 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_37 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_36 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_28 = new System.Windows.Forms.CheckBox();
			this.btnL_40 = new System.Windows.Forms.Button();
			this.btnL_39 = new System.Windows.Forms.Button();
			this.chkBoxL_27 = new System.Windows.Forms.CheckBox();
			this.btnL_38 = new System.Windows.Forms.Button();
			this.btnL_37 = new System.Windows.Forms.Button();
			this.chkBoxL_26 = new System.Windows.Forms.CheckBox();
			this.btnL_36 = new System.Windows.Forms.Button();
			this.btnL_35 = new System.Windows.Forms.Button();
			this.btnL_30 = new System.Windows.Forms.Button();
			this.btnL_34 = new System.Windows.Forms.Button();
			this.btnL_33 = new System.Windows.Forms.Button();
			this.btnL_29 = new System.Windows.Forms.Button();
			this.btnL_32 = new System.Windows.Forms.Button();
			this.btnL_31 = new System.Windows.Forms.Button();
			this.chkBoxL_31 = new System.Windows.Forms.CheckBox();
			this.btnL_28 = new System.Windows.Forms.Button();
			this.chkBoxL_35 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_32 = new System.Windows.Forms.CheckBox();
			this.btnL_27 = new System.Windows.Forms.Button();
			this.chkBoxL_34 = new System.Windows.Forms.CheckBox();
			this.btnL_26 = new System.Windows.Forms.Button();
			this.chkBoxL_33 = new System.Windows.Forms.CheckBox();
			this.btnL_25 = new System.Windows.Forms.Button();
			this.btnL_24 = new System.Windows.Forms.Button();
			this.btnL_23 = new System.Windows.Forms.Button();
			this.btnL_22 = new System.Windows.Forms.Button();
			this.btnL_21 = new System.Windows.Forms.Button();
			this.chkBoxL_21 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_25 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_22 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_24 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_23 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_60 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_90 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_99 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_98 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_89 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_97 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_96 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_88 = new System.Windows.Forms.CheckBox();
			this.btnL_60 = new System.Windows.Forms.Button();
			this.btnL_99 = new System.Windows.Forms.Button();
			this.chkBoxL_87 = new System.Windows.Forms.CheckBox();
			this.btnL_98 = new System.Windows.Forms.Button();
			this.btnL_97 = new System.Windows.Forms.Button();
			this.chkBoxL_86 = new System.Windows.Forms.CheckBox();
			this.btnL_96 = new System.Windows.Forms.Button();
			this.btnL_95 = new System.Windows.Forms.Button();
			this.btnL_90 = new System.Windows.Forms.Button();
			this.btnL_94 = new System.Windows.Forms.Button();
			this.btnL_93 = new System.Windows.Forms.Button();
			this.btnL_89 = new System.Windows.Forms.Button();
			this.btnL_92 = new System.Windows.Forms.Button();
			this.btnL_91 = new System.Windows.Forms.Button();
			this.chkBoxL_91 = new System.Windows.Forms.CheckBox();
			this.btnL_88 = new System.Windows.Forms.Button();
			this.chkBoxL_95 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_92 = new System.Windows.Forms.CheckBox();
			this.btnL_87 = new System.Windows.Forms.Button();
			this.chkBoxL_94 = new System.Windows.Forms.CheckBox();
			this.btnL_86 = new System.Windows.Forms.Button();
			this.chkBoxL_93 = new System.Windows.Forms.CheckBox();
			this.btnL_85 = new System.Windows.Forms.Button();
			this.btnL_84 = new System.Windows.Forms.Button();
			this.btnL_83 = new System.Windows.Forms.Button();
			this.btnL_82 = new System.Windows.Forms.Button();
			this.btnL_81 = new System.Windows.Forms.Button();
			this.chkBoxL_81 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_85 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_82 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_84 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_83 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_50 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_59 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_58 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_49 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_57 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_56 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_48 = new System.Windows.Forms.CheckBox();
			this.btnL_59 = new System.Windows.Forms.Button();
			this.chkBoxL_47 = new System.Windows.Forms.CheckBox();
			this.btnL_58 = new System.Windows.Forms.Button();
			this.btnL_57 = new System.Windows.Forms.Button();
			this.chkBoxL_46 = new System.Windows.Forms.CheckBox();
			this.btnL_56 = new System.Windows.Forms.Button();
			this.btnL_55 = new System.Windows.Forms.Button();
			this.btnL_50 = new System.Windows.Forms.Button();
			this.btnL_54 = new System.Windows.Forms.Button();
			this.btnL_53 = new System.Windows.Forms.Button();
			this.btnL_49 = new System.Windows.Forms.Button();
			this.btnL_52 = new System.Windows.Forms.Button();
			this.btnL_51 = new System.Windows.Forms.Button();
			this.chkBoxL_51 = new System.Windows.Forms.CheckBox();
			this.btnL_48 = new System.Windows.Forms.Button();
			this.chkBoxL_55 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_52 = new System.Windows.Forms.CheckBox();
			this.btnL_47 = new System.Windows.Forms.Button();
			this.chkBoxL_54 = new System.Windows.Forms.CheckBox();
			this.btnL_46 = new System.Windows.Forms.Button();
			this.chkBoxL_53 = new System.Windows.Forms.CheckBox();
			this.btnL_45 = new System.Windows.Forms.Button();
			this.btnL_44 = new System.Windows.Forms.Button();
			this.btnL_43 = new System.Windows.Forms.Button();
			this.btnL_42 = new System.Windows.Forms.Button();
			this.btnL_41 = new System.Windows.Forms.Button();
			this.chkBoxL_41 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_45 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_42 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_44 = new System.Windows.Forms.CheckBox();
			this.chkBoxL_43 = new System.Windows.Forms.CheckBox();
			this.btnAlleLeuchtenOn = new System.Windows.Forms.Button();
			this.btnAlleLeuchtenOff = new System.Windows.Forms.Button();
			this.lblAllLamps = new System.Windows.Forms.Label();
			this.cBox_1 = new System.Windows.Forms.ComboBox();
			this.cBox_2 = new System.Windows.Forms.ComboBox();
			this.cBox_3 = new System.Windows.Forms.ComboBox();
			this.cBox_4 = new System.Windows.Forms.ComboBox();
			this.cBox_5 = new System.Windows.Forms.ComboBox();
			this.cBox_6 = new System.Windows.Forms.ComboBox();
			this.cBox_7 = new System.Windows.Forms.ComboBox();
			this.cBox_8 = new System.Windows.Forms.ComboBox();
			this.cBox_9 = new System.Windows.Forms.ComboBox();
			this.cBox_10 = new System.Windows.Forms.ComboBox();
			this.cBox_15 = new System.Windows.Forms.ComboBox();
			this.cBox_14 = new System.Windows.Forms.ComboBox();
			this.cBox_13 = new System.Windows.Forms.ComboBox();
			this.cBox_12 = new System.Windows.Forms.ComboBox();
			this.cBox_11 = new System.Windows.Forms.ComboBox();
			this.cBox_20 = new System.Windows.Forms.ComboBox();
			this.cBox_19 = new System.Windows.Forms.ComboBox();
			this.cBox_18 = new System.Windows.Forms.ComboBox();
			this.cBox_17 = new System.Windows.Forms.ComboBox();
			this.cBox_16 = new System.Windows.Forms.ComboBox();
			this.cBox_25 = new System.Windows.Forms.ComboBox();
			this.cBox_24 = new System.Windows.Forms.ComboBox();
			this.cBox_23 = new System.Windows.Forms.ComboBox();
			this.cBox_22 = new System.Windows.Forms.ComboBox();
			this.cBox_21 = new System.Windows.Forms.ComboBox();
			this.cBox_50 = new System.Windows.Forms.ComboBox();
			this.cBox_49 = new System.Windows.Forms.ComboBox();
			this.cBox_48 = new System.Windows.Forms.ComboBox();
			this.cBox_47 = new System.Windows.Forms.ComboBox();
			this.cBox_46 = new System.Windows.Forms.ComboBox();
			this.cBox_45 = new System.Windows.Forms.ComboBox();
			this.cBox_44 = new System.Windows.Forms.ComboBox();
			this.cBox_43 = new System.Windows.Forms.ComboBox();
			this.cBox_42 = new System.Windows.Forms.ComboBox();
			this.cBox_41 = new System.Windows.Forms.ComboBox();
			this.cBox_40 = new System.Windows.Forms.ComboBox();
			this.cBox_39 = new System.Windows.Forms.ComboBox();
			this.cBox_38 = new System.Windows.Forms.ComboBox();
			this.cBox_37 = new System.Windows.Forms.ComboBox();
			this.cBox_36 = new System.Windows.Forms.ComboBox();
			this.cBox_35 = new System.Windows.Forms.ComboBox();
			this.cBox_34 = new System.Windows.Forms.ComboBox();
			this.cBox_33 = new System.Windows.Forms.ComboBox();
			this.cBox_32 = new System.Windows.Forms.ComboBox();
			this.cBox_31 = new System.Windows.Forms.ComboBox();
			this.cBox_30 = new System.Windows.Forms.ComboBox();
			this.cBox_29 = new System.Windows.Forms.ComboBox();
			this.cBox_28 = new System.Windows.Forms.ComboBox();
			this.cBox_27 = new System.Windows.Forms.ComboBox();
			this.cBox_26 = new System.Windows.Forms.ComboBox();
			this.cBox_75 = new System.Windows.Forms.ComboBox();
			this.cBox_74 = new System.Windows.Forms.ComboBox();
			this.cBox_73 = new System.Windows.Forms.ComboBox();
			this.cBox_72 = new System.Windows.Forms.ComboBox();
			this.cBox_71 = new System.Windows.Forms.ComboBox();
			this.cBox_70 = new System.Windows.Forms.ComboBox();
			this.cBox_69 = new System.Windows.Forms.ComboBox();
			this.cBox_68 = new System.Windows.Forms.ComboBox();
			this.cBox_67 = new System.Windows.Forms.ComboBox();
			this.cBox_66 = new System.Windows.Forms.ComboBox();
			this.cBox_65 = new System.Windows.Forms.ComboBox();
			this.cBox_64 = new System.Windows.Forms.ComboBox();
			this.cBox_63 = new System.Windows.Forms.ComboBox();
			this.cBox_62 = new System.Windows.Forms.ComboBox();
			this.cBox_61 = new System.Windows.Forms.ComboBox();
			this.cBox_60 = new System.Windows.Forms.ComboBox();
			this.cBox_59 = new System.Windows.Forms.ComboBox();
			this.cBox_58 = new System.Windows.Forms.ComboBox();
			this.cBox_57 = new System.Windows.Forms.ComboBox();
			this.cBox_56 = new System.Windows.Forms.ComboBox();
			this.cBox_55 = new System.Windows.Forms.ComboBox();
			this.cBox_54 = new System.Windows.Forms.ComboBox();
			this.cBox_53 = new System.Windows.Forms.ComboBox();
			this.cBox_52 = new System.Windows.Forms.ComboBox();
			this.cBox_51 = new System.Windows.Forms.ComboBox();
			this.cBox_99 = new System.Windows.Forms.ComboBox();
			this.cBox_98 = new System.Windows.Forms.ComboBox();
			this.cBox_97 = new System.Windows.Forms.ComboBox();
			this.cBox_96 = new System.Windows.Forms.ComboBox();
			this.cBox_95 = new System.Windows.Forms.ComboBox();
			this.cBox_94 = new System.Windows.Forms.ComboBox();
			this.cBox_93 = new System.Windows.Forms.ComboBox();
			this.cBox_92 = new System.Windows.Forms.ComboBox();
			this.cBox_91 = new System.Windows.Forms.ComboBox();
			this.cBox_90 = new System.Windows.Forms.ComboBox();
			this.cBox_89 = new System.Windows.Forms.ComboBox();
			this.cBox_88 = new System.Windows.Forms.ComboBox();
			this.cBox_87 = new System.Windows.Forms.ComboBox();
			this.cBox_86 = new System.Windows.Forms.ComboBox();
			this.cBox_85 = new System.Windows.Forms.ComboBox();
			this.cBox_84 = new System.Windows.Forms.ComboBox();
			this.cBox_83 = new System.Windows.Forms.ComboBox();
			this.cBox_82 = new System.Windows.Forms.ComboBox();
			this.cBox_81 = new System.Windows.Forms.ComboBox();
			this.cBox_80 = new System.Windows.Forms.ComboBox();
			this.cBox_79 = new System.Windows.Forms.ComboBox();
			this.cBox_78 = new System.Windows.Forms.ComboBox();
			this.cBox_77 = new System.Windows.Forms.ComboBox();
			this.cBox_76 = new System.Windows.Forms.ComboBox();
			this.lblLineType = new System.Windows.Forms.Label();
			this.pnlAllLampsOnOff = new System.Windows.Forms.Panel();
			this.btnTeilbereich = new System.Windows.Forms.Button();
			this.pnlLamps = new System.Windows.Forms.Panel();
			this.pnlVisualisation = new System.Windows.Forms.Panel();
			this.radBtn2400BAUD = new System.Windows.Forms.RadioButton();
			this.lblAdresse = new System.Windows.Forms.Label();
			this.nboxAdresse = new CreatorT2.Belnorex.NumBox_II();
			this.pnlAllLampsOnOff.SuspendLayout();
			this.pnlLamps.SuspendLayout();
			this.pnlVisualisation.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkBoxL_20
			// 
			this.chkBoxL_20.AutoSize = true;
			this.chkBoxL_20.Location = new System.Drawing.Point(3, 507);
			this.chkBoxL_20.Name = "chkBoxL_20";
			this.chkBoxL_20.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_20.TabIndex = 170;
			this.chkBoxL_20.UseVisualStyleBackColor = true;
			this.chkBoxL_20.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_10
			// 
			this.chkBoxL_10.AutoSize = true;
			this.chkBoxL_10.Location = new System.Drawing.Point(3, 247);
			this.chkBoxL_10.Name = "chkBoxL_10";
			this.chkBoxL_10.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_10.TabIndex = 150;
			this.chkBoxL_10.UseVisualStyleBackColor = true;
			this.chkBoxL_10.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_19
			// 
			this.chkBoxL_19.AutoSize = true;
			this.chkBoxL_19.Location = new System.Drawing.Point(3, 481);
			this.chkBoxL_19.Name = "chkBoxL_19";
			this.chkBoxL_19.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_19.TabIndex = 169;
			this.chkBoxL_19.UseVisualStyleBackColor = true;
			this.chkBoxL_19.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_18
			// 
			this.chkBoxL_18.AutoSize = true;
			this.chkBoxL_18.Location = new System.Drawing.Point(3, 455);
			this.chkBoxL_18.Name = "chkBoxL_18";
			this.chkBoxL_18.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_18.TabIndex = 168;
			this.chkBoxL_18.UseVisualStyleBackColor = true;
			this.chkBoxL_18.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_9
			// 
			this.chkBoxL_9.AutoSize = true;
			this.chkBoxL_9.Location = new System.Drawing.Point(3, 221);
			this.chkBoxL_9.Name = "chkBoxL_9";
			this.chkBoxL_9.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_9.TabIndex = 149;
			this.chkBoxL_9.UseVisualStyleBackColor = true;
			this.chkBoxL_9.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_17
			// 
			this.chkBoxL_17.AutoSize = true;
			this.chkBoxL_17.Location = new System.Drawing.Point(3, 429);
			this.chkBoxL_17.Name = "chkBoxL_17";
			this.chkBoxL_17.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_17.TabIndex = 167;
			this.chkBoxL_17.UseVisualStyleBackColor = true;
			this.chkBoxL_17.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_16
			// 
			this.chkBoxL_16.AutoSize = true;
			this.chkBoxL_16.Location = new System.Drawing.Point(3, 403);
			this.chkBoxL_16.Name = "chkBoxL_16";
			this.chkBoxL_16.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_16.TabIndex = 166;
			this.chkBoxL_16.UseVisualStyleBackColor = true;
			this.chkBoxL_16.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_8
			// 
			this.chkBoxL_8.AutoSize = true;
			this.chkBoxL_8.Location = new System.Drawing.Point(3, 195);
			this.chkBoxL_8.Name = "chkBoxL_8";
			this.chkBoxL_8.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_8.TabIndex = 148;
			this.chkBoxL_8.UseVisualStyleBackColor = true;
			this.chkBoxL_8.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_20
			// 
			this.btnL_20.Enabled = false;
			this.btnL_20.Location = new System.Drawing.Point(19, 503);
			this.btnL_20.Name = "btnL_20";
			this.btnL_20.Size = new System.Drawing.Size(30, 20);
			this.btnL_20.TabIndex = 165;
			this.btnL_20.Text = "20";
			this.btnL_20.UseVisualStyleBackColor = true;
			this.btnL_20.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_19
			// 
			this.btnL_19.Enabled = false;
			this.btnL_19.Location = new System.Drawing.Point(19, 477);
			this.btnL_19.Name = "btnL_19";
			this.btnL_19.Size = new System.Drawing.Size(30, 20);
			this.btnL_19.TabIndex = 164;
			this.btnL_19.Text = "19";
			this.btnL_19.UseVisualStyleBackColor = true;
			this.btnL_19.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_7
			// 
			this.chkBoxL_7.AutoSize = true;
			this.chkBoxL_7.Location = new System.Drawing.Point(3, 169);
			this.chkBoxL_7.Name = "chkBoxL_7";
			this.chkBoxL_7.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_7.TabIndex = 147;
			this.chkBoxL_7.UseVisualStyleBackColor = true;
			this.chkBoxL_7.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_18
			// 
			this.btnL_18.Enabled = false;
			this.btnL_18.Location = new System.Drawing.Point(19, 451);
			this.btnL_18.Name = "btnL_18";
			this.btnL_18.Size = new System.Drawing.Size(30, 20);
			this.btnL_18.TabIndex = 163;
			this.btnL_18.Text = "18";
			this.btnL_18.UseVisualStyleBackColor = true;
			this.btnL_18.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_17
			// 
			this.btnL_17.Enabled = false;
			this.btnL_17.Location = new System.Drawing.Point(19, 425);
			this.btnL_17.Name = "btnL_17";
			this.btnL_17.Size = new System.Drawing.Size(30, 20);
			this.btnL_17.TabIndex = 162;
			this.btnL_17.Text = "17";
			this.btnL_17.UseVisualStyleBackColor = true;
			this.btnL_17.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_6
			// 
			this.chkBoxL_6.AutoSize = true;
			this.chkBoxL_6.Location = new System.Drawing.Point(3, 143);
			this.chkBoxL_6.Name = "chkBoxL_6";
			this.chkBoxL_6.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_6.TabIndex = 146;
			this.chkBoxL_6.UseVisualStyleBackColor = true;
			this.chkBoxL_6.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_16
			// 
			this.btnL_16.Enabled = false;
			this.btnL_16.Location = new System.Drawing.Point(19, 399);
			this.btnL_16.Name = "btnL_16";
			this.btnL_16.Size = new System.Drawing.Size(30, 20);
			this.btnL_16.TabIndex = 161;
			this.btnL_16.Text = "16";
			this.btnL_16.UseVisualStyleBackColor = true;
			this.btnL_16.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_15
			// 
			this.btnL_15.Enabled = false;
			this.btnL_15.Location = new System.Drawing.Point(19, 373);
			this.btnL_15.Name = "btnL_15";
			this.btnL_15.Size = new System.Drawing.Size(30, 21);
			this.btnL_15.TabIndex = 160;
			this.btnL_15.Text = "15";
			this.btnL_15.UseVisualStyleBackColor = true;
			this.btnL_15.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_10
			// 
			this.btnL_10.Enabled = false;
			this.btnL_10.Location = new System.Drawing.Point(19, 243);
			this.btnL_10.Name = "btnL_10";
			this.btnL_10.Size = new System.Drawing.Size(30, 21);
			this.btnL_10.TabIndex = 145;
			this.btnL_10.Text = "10";
			this.btnL_10.UseVisualStyleBackColor = true;
			this.btnL_10.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_14
			// 
			this.btnL_14.Enabled = false;
			this.btnL_14.Location = new System.Drawing.Point(19, 347);
			this.btnL_14.Name = "btnL_14";
			this.btnL_14.Size = new System.Drawing.Size(30, 21);
			this.btnL_14.TabIndex = 159;
			this.btnL_14.Text = "14";
			this.btnL_14.UseVisualStyleBackColor = true;
			this.btnL_14.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_13
			// 
			this.btnL_13.Enabled = false;
			this.btnL_13.Location = new System.Drawing.Point(19, 321);
			this.btnL_13.Name = "btnL_13";
			this.btnL_13.Size = new System.Drawing.Size(30, 21);
			this.btnL_13.TabIndex = 158;
			this.btnL_13.Text = "13";
			this.btnL_13.UseVisualStyleBackColor = true;
			this.btnL_13.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_9
			// 
			this.btnL_9.Enabled = false;
			this.btnL_9.Location = new System.Drawing.Point(19, 217);
			this.btnL_9.Name = "btnL_9";
			this.btnL_9.Size = new System.Drawing.Size(30, 21);
			this.btnL_9.TabIndex = 144;
			this.btnL_9.Text = "9";
			this.btnL_9.UseVisualStyleBackColor = true;
			this.btnL_9.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_12
			// 
			this.btnL_12.Enabled = false;
			this.btnL_12.Location = new System.Drawing.Point(19, 295);
			this.btnL_12.Name = "btnL_12";
			this.btnL_12.Size = new System.Drawing.Size(30, 21);
			this.btnL_12.TabIndex = 157;
			this.btnL_12.Text = "12";
			this.btnL_12.UseVisualStyleBackColor = true;
			this.btnL_12.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_11
			// 
			this.btnL_11.Enabled = false;
			this.btnL_11.Location = new System.Drawing.Point(19, 269);
			this.btnL_11.Name = "btnL_11";
			this.btnL_11.Size = new System.Drawing.Size(30, 21);
			this.btnL_11.TabIndex = 156;
			this.btnL_11.Text = "11";
			this.btnL_11.UseVisualStyleBackColor = true;
			this.btnL_11.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_11
			// 
			this.chkBoxL_11.AutoSize = true;
			this.chkBoxL_11.Location = new System.Drawing.Point(3, 273);
			this.chkBoxL_11.Name = "chkBoxL_11";
			this.chkBoxL_11.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_11.TabIndex = 151;
			this.chkBoxL_11.UseVisualStyleBackColor = true;
			this.chkBoxL_11.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_8
			// 
			this.btnL_8.Enabled = false;
			this.btnL_8.Location = new System.Drawing.Point(19, 191);
			this.btnL_8.Name = "btnL_8";
			this.btnL_8.Size = new System.Drawing.Size(30, 21);
			this.btnL_8.TabIndex = 143;
			this.btnL_8.Text = "8";
			this.btnL_8.UseVisualStyleBackColor = true;
			this.btnL_8.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_15
			// 
			this.chkBoxL_15.AutoSize = true;
			this.chkBoxL_15.Location = new System.Drawing.Point(3, 377);
			this.chkBoxL_15.Name = "chkBoxL_15";
			this.chkBoxL_15.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_15.TabIndex = 155;
			this.chkBoxL_15.UseVisualStyleBackColor = true;
			this.chkBoxL_15.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_12
			// 
			this.chkBoxL_12.AutoSize = true;
			this.chkBoxL_12.Location = new System.Drawing.Point(3, 299);
			this.chkBoxL_12.Name = "chkBoxL_12";
			this.chkBoxL_12.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_12.TabIndex = 152;
			this.chkBoxL_12.UseVisualStyleBackColor = true;
			this.chkBoxL_12.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_7
			// 
			this.btnL_7.Enabled = false;
			this.btnL_7.Location = new System.Drawing.Point(19, 165);
			this.btnL_7.Name = "btnL_7";
			this.btnL_7.Size = new System.Drawing.Size(30, 21);
			this.btnL_7.TabIndex = 142;
			this.btnL_7.Text = "7";
			this.btnL_7.UseVisualStyleBackColor = true;
			this.btnL_7.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_14
			// 
			this.chkBoxL_14.AutoSize = true;
			this.chkBoxL_14.Location = new System.Drawing.Point(3, 351);
			this.chkBoxL_14.Name = "chkBoxL_14";
			this.chkBoxL_14.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_14.TabIndex = 154;
			this.chkBoxL_14.UseVisualStyleBackColor = true;
			this.chkBoxL_14.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_6
			// 
			this.btnL_6.Enabled = false;
			this.btnL_6.Location = new System.Drawing.Point(19, 139);
			this.btnL_6.Name = "btnL_6";
			this.btnL_6.Size = new System.Drawing.Size(30, 21);
			this.btnL_6.TabIndex = 141;
			this.btnL_6.Text = "6";
			this.btnL_6.UseVisualStyleBackColor = true;
			this.btnL_6.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_13
			// 
			this.chkBoxL_13.AutoSize = true;
			this.chkBoxL_13.Location = new System.Drawing.Point(3, 325);
			this.chkBoxL_13.Name = "chkBoxL_13";
			this.chkBoxL_13.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_13.TabIndex = 153;
			this.chkBoxL_13.UseVisualStyleBackColor = true;
			this.chkBoxL_13.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_5
			// 
			this.btnL_5.Enabled = false;
			this.btnL_5.Location = new System.Drawing.Point(19, 113);
			this.btnL_5.Name = "btnL_5";
			this.btnL_5.Size = new System.Drawing.Size(30, 21);
			this.btnL_5.TabIndex = 140;
			this.btnL_5.Text = "5";
			this.btnL_5.UseVisualStyleBackColor = true;
			this.btnL_5.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_4
			// 
			this.btnL_4.Enabled = false;
			this.btnL_4.Location = new System.Drawing.Point(19, 87);
			this.btnL_4.Name = "btnL_4";
			this.btnL_4.Size = new System.Drawing.Size(30, 21);
			this.btnL_4.TabIndex = 139;
			this.btnL_4.Text = "4";
			this.btnL_4.UseVisualStyleBackColor = true;
			this.btnL_4.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_3
			// 
			this.btnL_3.Enabled = false;
			this.btnL_3.Location = new System.Drawing.Point(19, 61);
			this.btnL_3.Name = "btnL_3";
			this.btnL_3.Size = new System.Drawing.Size(30, 21);
			this.btnL_3.TabIndex = 138;
			this.btnL_3.Text = "3";
			this.btnL_3.UseVisualStyleBackColor = true;
			this.btnL_3.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_2
			// 
			this.btnL_2.Enabled = false;
			this.btnL_2.Location = new System.Drawing.Point(19, 35);
			this.btnL_2.Name = "btnL_2";
			this.btnL_2.Size = new System.Drawing.Size(30, 21);
			this.btnL_2.TabIndex = 137;
			this.btnL_2.Text = "2";
			this.btnL_2.UseVisualStyleBackColor = true;
			this.btnL_2.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_1
			// 
			this.btnL_1.Enabled = false;
			this.btnL_1.Location = new System.Drawing.Point(19, 9);
			this.btnL_1.Name = "btnL_1";
			this.btnL_1.Size = new System.Drawing.Size(30, 21);
			this.btnL_1.TabIndex = 136;
			this.btnL_1.Text = "1";
			this.btnL_1.UseVisualStyleBackColor = true;
			this.btnL_1.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_1
			// 
			this.chkBoxL_1.AutoSize = true;
			this.chkBoxL_1.Location = new System.Drawing.Point(3, 13);
			this.chkBoxL_1.Name = "chkBoxL_1";
			this.chkBoxL_1.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_1.TabIndex = 131;
			this.chkBoxL_1.UseVisualStyleBackColor = true;
			this.chkBoxL_1.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_5
			// 
			this.chkBoxL_5.AutoSize = true;
			this.chkBoxL_5.Location = new System.Drawing.Point(3, 117);
			this.chkBoxL_5.Name = "chkBoxL_5";
			this.chkBoxL_5.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_5.TabIndex = 135;
			this.chkBoxL_5.UseVisualStyleBackColor = true;
			this.chkBoxL_5.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_2
			// 
			this.chkBoxL_2.AutoSize = true;
			this.chkBoxL_2.Location = new System.Drawing.Point(3, 39);
			this.chkBoxL_2.Name = "chkBoxL_2";
			this.chkBoxL_2.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_2.TabIndex = 132;
			this.chkBoxL_2.UseVisualStyleBackColor = true;
			this.chkBoxL_2.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_4
			// 
			this.chkBoxL_4.AutoSize = true;
			this.chkBoxL_4.Location = new System.Drawing.Point(3, 91);
			this.chkBoxL_4.Name = "chkBoxL_4";
			this.chkBoxL_4.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_4.TabIndex = 134;
			this.chkBoxL_4.UseVisualStyleBackColor = true;
			this.chkBoxL_4.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_3
			// 
			this.chkBoxL_3.AutoSize = true;
			this.chkBoxL_3.Location = new System.Drawing.Point(3, 65);
			this.chkBoxL_3.Name = "chkBoxL_3";
			this.chkBoxL_3.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_3.TabIndex = 133;
			this.chkBoxL_3.UseVisualStyleBackColor = true;
			this.chkBoxL_3.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_80
			// 
			this.chkBoxL_80.AutoSize = true;
			this.chkBoxL_80.Location = new System.Drawing.Point(557, 116);
			this.chkBoxL_80.Name = "chkBoxL_80";
			this.chkBoxL_80.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_80.TabIndex = 210;
			this.chkBoxL_80.UseVisualStyleBackColor = true;
			this.chkBoxL_80.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_70
			// 
			this.chkBoxL_70.AutoSize = true;
			this.chkBoxL_70.Location = new System.Drawing.Point(373, 507);
			this.chkBoxL_70.Name = "chkBoxL_70";
			this.chkBoxL_70.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_70.TabIndex = 190;
			this.chkBoxL_70.UseVisualStyleBackColor = true;
			this.chkBoxL_70.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_79
			// 
			this.chkBoxL_79.AutoSize = true;
			this.chkBoxL_79.Location = new System.Drawing.Point(557, 91);
			this.chkBoxL_79.Name = "chkBoxL_79";
			this.chkBoxL_79.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_79.TabIndex = 209;
			this.chkBoxL_79.UseVisualStyleBackColor = true;
			this.chkBoxL_79.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_78
			// 
			this.chkBoxL_78.AutoSize = true;
			this.chkBoxL_78.Location = new System.Drawing.Point(557, 65);
			this.chkBoxL_78.Name = "chkBoxL_78";
			this.chkBoxL_78.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_78.TabIndex = 208;
			this.chkBoxL_78.UseVisualStyleBackColor = true;
			this.chkBoxL_78.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_69
			// 
			this.chkBoxL_69.AutoSize = true;
			this.chkBoxL_69.Location = new System.Drawing.Point(373, 481);
			this.chkBoxL_69.Name = "chkBoxL_69";
			this.chkBoxL_69.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_69.TabIndex = 189;
			this.chkBoxL_69.UseVisualStyleBackColor = true;
			this.chkBoxL_69.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_77
			// 
			this.chkBoxL_77.AutoSize = true;
			this.chkBoxL_77.Location = new System.Drawing.Point(557, 39);
			this.chkBoxL_77.Name = "chkBoxL_77";
			this.chkBoxL_77.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_77.TabIndex = 207;
			this.chkBoxL_77.UseVisualStyleBackColor = true;
			this.chkBoxL_77.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_76
			// 
			this.chkBoxL_76.AutoSize = true;
			this.chkBoxL_76.Location = new System.Drawing.Point(557, 13);
			this.chkBoxL_76.Name = "chkBoxL_76";
			this.chkBoxL_76.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_76.TabIndex = 206;
			this.chkBoxL_76.UseVisualStyleBackColor = true;
			this.chkBoxL_76.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_68
			// 
			this.chkBoxL_68.AutoSize = true;
			this.chkBoxL_68.Location = new System.Drawing.Point(373, 455);
			this.chkBoxL_68.Name = "chkBoxL_68";
			this.chkBoxL_68.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_68.TabIndex = 188;
			this.chkBoxL_68.UseVisualStyleBackColor = true;
			this.chkBoxL_68.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_80
			// 
			this.btnL_80.Enabled = false;
			this.btnL_80.Location = new System.Drawing.Point(573, 114);
			this.btnL_80.Name = "btnL_80";
			this.btnL_80.Size = new System.Drawing.Size(30, 20);
			this.btnL_80.TabIndex = 205;
			this.btnL_80.Text = "80";
			this.btnL_80.UseVisualStyleBackColor = true;
			this.btnL_80.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_79
			// 
			this.btnL_79.Enabled = false;
			this.btnL_79.Location = new System.Drawing.Point(573, 87);
			this.btnL_79.Name = "btnL_79";
			this.btnL_79.Size = new System.Drawing.Size(30, 20);
			this.btnL_79.TabIndex = 204;
			this.btnL_79.Text = "79";
			this.btnL_79.UseVisualStyleBackColor = true;
			this.btnL_79.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_67
			// 
			this.chkBoxL_67.AutoSize = true;
			this.chkBoxL_67.Location = new System.Drawing.Point(373, 429);
			this.chkBoxL_67.Name = "chkBoxL_67";
			this.chkBoxL_67.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_67.TabIndex = 187;
			this.chkBoxL_67.UseVisualStyleBackColor = true;
			this.chkBoxL_67.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_78
			// 
			this.btnL_78.Enabled = false;
			this.btnL_78.Location = new System.Drawing.Point(573, 61);
			this.btnL_78.Name = "btnL_78";
			this.btnL_78.Size = new System.Drawing.Size(30, 20);
			this.btnL_78.TabIndex = 203;
			this.btnL_78.Text = "78";
			this.btnL_78.UseVisualStyleBackColor = true;
			this.btnL_78.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_77
			// 
			this.btnL_77.Enabled = false;
			this.btnL_77.Location = new System.Drawing.Point(573, 35);
			this.btnL_77.Name = "btnL_77";
			this.btnL_77.Size = new System.Drawing.Size(30, 20);
			this.btnL_77.TabIndex = 202;
			this.btnL_77.Text = "77";
			this.btnL_77.UseVisualStyleBackColor = true;
			this.btnL_77.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_66
			// 
			this.chkBoxL_66.AutoSize = true;
			this.chkBoxL_66.Location = new System.Drawing.Point(373, 403);
			this.chkBoxL_66.Name = "chkBoxL_66";
			this.chkBoxL_66.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_66.TabIndex = 186;
			this.chkBoxL_66.UseVisualStyleBackColor = true;
			this.chkBoxL_66.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_76
			// 
			this.btnL_76.Enabled = false;
			this.btnL_76.Location = new System.Drawing.Point(573, 9);
			this.btnL_76.Name = "btnL_76";
			this.btnL_76.Size = new System.Drawing.Size(30, 20);
			this.btnL_76.TabIndex = 201;
			this.btnL_76.Text = "76";
			this.btnL_76.UseVisualStyleBackColor = true;
			this.btnL_76.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_75
			// 
			this.btnL_75.Enabled = false;
			this.btnL_75.Location = new System.Drawing.Point(389, 633);
			this.btnL_75.Name = "btnL_75";
			this.btnL_75.Size = new System.Drawing.Size(30, 20);
			this.btnL_75.TabIndex = 200;
			this.btnL_75.Text = "75";
			this.btnL_75.UseVisualStyleBackColor = true;
			this.btnL_75.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_70
			// 
			this.btnL_70.Enabled = false;
			this.btnL_70.Location = new System.Drawing.Point(389, 505);
			this.btnL_70.Name = "btnL_70";
			this.btnL_70.Size = new System.Drawing.Size(30, 20);
			this.btnL_70.TabIndex = 185;
			this.btnL_70.Text = "70";
			this.btnL_70.UseVisualStyleBackColor = true;
			this.btnL_70.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_74
			// 
			this.btnL_74.Enabled = false;
			this.btnL_74.Location = new System.Drawing.Point(389, 607);
			this.btnL_74.Name = "btnL_74";
			this.btnL_74.Size = new System.Drawing.Size(30, 20);
			this.btnL_74.TabIndex = 199;
			this.btnL_74.Text = "74";
			this.btnL_74.UseVisualStyleBackColor = true;
			this.btnL_74.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_73
			// 
			this.btnL_73.Enabled = false;
			this.btnL_73.Location = new System.Drawing.Point(389, 581);
			this.btnL_73.Name = "btnL_73";
			this.btnL_73.Size = new System.Drawing.Size(30, 20);
			this.btnL_73.TabIndex = 198;
			this.btnL_73.Text = "73";
			this.btnL_73.UseVisualStyleBackColor = true;
			this.btnL_73.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_69
			// 
			this.btnL_69.Enabled = false;
			this.btnL_69.Location = new System.Drawing.Point(389, 479);
			this.btnL_69.Name = "btnL_69";
			this.btnL_69.Size = new System.Drawing.Size(30, 20);
			this.btnL_69.TabIndex = 184;
			this.btnL_69.Text = "69";
			this.btnL_69.UseVisualStyleBackColor = true;
			this.btnL_69.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_72
			// 
			this.btnL_72.Enabled = false;
			this.btnL_72.Location = new System.Drawing.Point(389, 555);
			this.btnL_72.Name = "btnL_72";
			this.btnL_72.Size = new System.Drawing.Size(30, 20);
			this.btnL_72.TabIndex = 197;
			this.btnL_72.Text = "72";
			this.btnL_72.UseVisualStyleBackColor = true;
			this.btnL_72.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_71
			// 
			this.btnL_71.Enabled = false;
			this.btnL_71.Location = new System.Drawing.Point(389, 529);
			this.btnL_71.Name = "btnL_71";
			this.btnL_71.Size = new System.Drawing.Size(30, 20);
			this.btnL_71.TabIndex = 196;
			this.btnL_71.Text = "71";
			this.btnL_71.UseVisualStyleBackColor = true;
			this.btnL_71.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_71
			// 
			this.chkBoxL_71.AutoSize = true;
			this.chkBoxL_71.Location = new System.Drawing.Point(373, 533);
			this.chkBoxL_71.Name = "chkBoxL_71";
			this.chkBoxL_71.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_71.TabIndex = 191;
			this.chkBoxL_71.UseVisualStyleBackColor = true;
			this.chkBoxL_71.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_68
			// 
			this.btnL_68.Enabled = false;
			this.btnL_68.Location = new System.Drawing.Point(389, 453);
			this.btnL_68.Name = "btnL_68";
			this.btnL_68.Size = new System.Drawing.Size(30, 20);
			this.btnL_68.TabIndex = 183;
			this.btnL_68.Text = "68";
			this.btnL_68.UseVisualStyleBackColor = true;
			this.btnL_68.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_75
			// 
			this.chkBoxL_75.AutoSize = true;
			this.chkBoxL_75.Location = new System.Drawing.Point(373, 637);
			this.chkBoxL_75.Name = "chkBoxL_75";
			this.chkBoxL_75.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_75.TabIndex = 195;
			this.chkBoxL_75.UseVisualStyleBackColor = true;
			this.chkBoxL_75.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_72
			// 
			this.chkBoxL_72.AutoSize = true;
			this.chkBoxL_72.Location = new System.Drawing.Point(373, 559);
			this.chkBoxL_72.Name = "chkBoxL_72";
			this.chkBoxL_72.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_72.TabIndex = 192;
			this.chkBoxL_72.UseVisualStyleBackColor = true;
			this.chkBoxL_72.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_67
			// 
			this.btnL_67.Enabled = false;
			this.btnL_67.Location = new System.Drawing.Point(389, 427);
			this.btnL_67.Name = "btnL_67";
			this.btnL_67.Size = new System.Drawing.Size(30, 20);
			this.btnL_67.TabIndex = 182;
			this.btnL_67.Text = "67";
			this.btnL_67.UseVisualStyleBackColor = true;
			this.btnL_67.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_74
			// 
			this.chkBoxL_74.AutoSize = true;
			this.chkBoxL_74.Location = new System.Drawing.Point(373, 611);
			this.chkBoxL_74.Name = "chkBoxL_74";
			this.chkBoxL_74.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_74.TabIndex = 194;
			this.chkBoxL_74.UseVisualStyleBackColor = true;
			this.chkBoxL_74.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_66
			// 
			this.btnL_66.Enabled = false;
			this.btnL_66.Location = new System.Drawing.Point(389, 399);
			this.btnL_66.Name = "btnL_66";
			this.btnL_66.Size = new System.Drawing.Size(30, 20);
			this.btnL_66.TabIndex = 181;
			this.btnL_66.Text = "66";
			this.btnL_66.UseVisualStyleBackColor = true;
			this.btnL_66.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_73
			// 
			this.chkBoxL_73.AutoSize = true;
			this.chkBoxL_73.Location = new System.Drawing.Point(373, 585);
			this.chkBoxL_73.Name = "chkBoxL_73";
			this.chkBoxL_73.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_73.TabIndex = 193;
			this.chkBoxL_73.UseVisualStyleBackColor = true;
			this.chkBoxL_73.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_65
			// 
			this.btnL_65.Enabled = false;
			this.btnL_65.Location = new System.Drawing.Point(389, 373);
			this.btnL_65.Name = "btnL_65";
			this.btnL_65.Size = new System.Drawing.Size(30, 20);
			this.btnL_65.TabIndex = 180;
			this.btnL_65.Text = "65";
			this.btnL_65.UseVisualStyleBackColor = true;
			this.btnL_65.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_64
			// 
			this.btnL_64.Enabled = false;
			this.btnL_64.Location = new System.Drawing.Point(389, 347);
			this.btnL_64.Name = "btnL_64";
			this.btnL_64.Size = new System.Drawing.Size(30, 20);
			this.btnL_64.TabIndex = 179;
			this.btnL_64.Text = "64";
			this.btnL_64.UseVisualStyleBackColor = true;
			this.btnL_64.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_63
			// 
			this.btnL_63.Enabled = false;
			this.btnL_63.Location = new System.Drawing.Point(389, 321);
			this.btnL_63.Name = "btnL_63";
			this.btnL_63.Size = new System.Drawing.Size(30, 20);
			this.btnL_63.TabIndex = 178;
			this.btnL_63.Text = "63";
			this.btnL_63.UseVisualStyleBackColor = true;
			this.btnL_63.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_62
			// 
			this.btnL_62.Enabled = false;
			this.btnL_62.Location = new System.Drawing.Point(389, 295);
			this.btnL_62.Name = "btnL_62";
			this.btnL_62.Size = new System.Drawing.Size(30, 20);
			this.btnL_62.TabIndex = 177;
			this.btnL_62.Text = "62";
			this.btnL_62.UseVisualStyleBackColor = true;
			this.btnL_62.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_61
			// 
			this.btnL_61.Enabled = false;
			this.btnL_61.Location = new System.Drawing.Point(389, 269);
			this.btnL_61.Name = "btnL_61";
			this.btnL_61.Size = new System.Drawing.Size(30, 20);
			this.btnL_61.TabIndex = 176;
			this.btnL_61.Text = "61";
			this.btnL_61.UseVisualStyleBackColor = true;
			this.btnL_61.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_61
			// 
			this.chkBoxL_61.AutoSize = true;
			this.chkBoxL_61.Location = new System.Drawing.Point(373, 273);
			this.chkBoxL_61.Name = "chkBoxL_61";
			this.chkBoxL_61.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_61.TabIndex = 171;
			this.chkBoxL_61.UseVisualStyleBackColor = true;
			this.chkBoxL_61.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_65
			// 
			this.chkBoxL_65.AutoSize = true;
			this.chkBoxL_65.Location = new System.Drawing.Point(373, 377);
			this.chkBoxL_65.Name = "chkBoxL_65";
			this.chkBoxL_65.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_65.TabIndex = 175;
			this.chkBoxL_65.UseVisualStyleBackColor = true;
			this.chkBoxL_65.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_62
			// 
			this.chkBoxL_62.AutoSize = true;
			this.chkBoxL_62.Location = new System.Drawing.Point(373, 299);
			this.chkBoxL_62.Name = "chkBoxL_62";
			this.chkBoxL_62.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_62.TabIndex = 172;
			this.chkBoxL_62.UseVisualStyleBackColor = true;
			this.chkBoxL_62.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_64
			// 
			this.chkBoxL_64.AutoSize = true;
			this.chkBoxL_64.Location = new System.Drawing.Point(373, 351);
			this.chkBoxL_64.Name = "chkBoxL_64";
			this.chkBoxL_64.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_64.TabIndex = 174;
			this.chkBoxL_64.UseVisualStyleBackColor = true;
			this.chkBoxL_64.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_63
			// 
			this.chkBoxL_63.AutoSize = true;
			this.chkBoxL_63.Location = new System.Drawing.Point(373, 325);
			this.chkBoxL_63.Name = "chkBoxL_63";
			this.chkBoxL_63.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_63.TabIndex = 173;
			this.chkBoxL_63.UseVisualStyleBackColor = true;
			this.chkBoxL_63.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_40
			// 
			this.chkBoxL_40.AutoSize = true;
			this.chkBoxL_40.Location = new System.Drawing.Point(188, 377);
			this.chkBoxL_40.Name = "chkBoxL_40";
			this.chkBoxL_40.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_40.TabIndex = 250;
			this.chkBoxL_40.UseVisualStyleBackColor = true;
			this.chkBoxL_40.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_30
			// 
			this.chkBoxL_30.AutoSize = true;
			this.chkBoxL_30.Location = new System.Drawing.Point(188, 117);
			this.chkBoxL_30.Name = "chkBoxL_30";
			this.chkBoxL_30.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_30.TabIndex = 230;
			this.chkBoxL_30.UseVisualStyleBackColor = true;
			this.chkBoxL_30.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_39
			// 
			this.chkBoxL_39.AutoSize = true;
			this.chkBoxL_39.Location = new System.Drawing.Point(188, 351);
			this.chkBoxL_39.Name = "chkBoxL_39";
			this.chkBoxL_39.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_39.TabIndex = 249;
			this.chkBoxL_39.UseVisualStyleBackColor = true;
			this.chkBoxL_39.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_38
			// 
			this.chkBoxL_38.AutoSize = true;
			this.chkBoxL_38.Location = new System.Drawing.Point(188, 325);
			this.chkBoxL_38.Name = "chkBoxL_38";
			this.chkBoxL_38.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_38.TabIndex = 248;
			this.chkBoxL_38.UseVisualStyleBackColor = true;
			this.chkBoxL_38.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_29
			// 
			this.chkBoxL_29.AutoSize = true;
			this.chkBoxL_29.Location = new System.Drawing.Point(188, 91);
			this.chkBoxL_29.Name = "chkBoxL_29";
			this.chkBoxL_29.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_29.TabIndex = 229;
			this.chkBoxL_29.UseVisualStyleBackColor = true;
			this.chkBoxL_29.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_37
			// 
			this.chkBoxL_37.AutoSize = true;
			this.chkBoxL_37.Location = new System.Drawing.Point(188, 299);
			this.chkBoxL_37.Name = "chkBoxL_37";
			this.chkBoxL_37.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_37.TabIndex = 247;
			this.chkBoxL_37.UseVisualStyleBackColor = true;
			this.chkBoxL_37.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_36
			// 
			this.chkBoxL_36.AutoSize = true;
			this.chkBoxL_36.Location = new System.Drawing.Point(188, 273);
			this.chkBoxL_36.Name = "chkBoxL_36";
			this.chkBoxL_36.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_36.TabIndex = 246;
			this.chkBoxL_36.UseVisualStyleBackColor = true;
			this.chkBoxL_36.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_28
			// 
			this.chkBoxL_28.AutoSize = true;
			this.chkBoxL_28.Location = new System.Drawing.Point(188, 65);
			this.chkBoxL_28.Name = "chkBoxL_28";
			this.chkBoxL_28.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_28.TabIndex = 228;
			this.chkBoxL_28.UseVisualStyleBackColor = true;
			this.chkBoxL_28.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_40
			// 
			this.btnL_40.Enabled = false;
			this.btnL_40.Location = new System.Drawing.Point(204, 373);
			this.btnL_40.Name = "btnL_40";
			this.btnL_40.Size = new System.Drawing.Size(30, 20);
			this.btnL_40.TabIndex = 245;
			this.btnL_40.Text = "40";
			this.btnL_40.UseVisualStyleBackColor = true;
			this.btnL_40.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_39
			// 
			this.btnL_39.Enabled = false;
			this.btnL_39.Location = new System.Drawing.Point(204, 347);
			this.btnL_39.Name = "btnL_39";
			this.btnL_39.Size = new System.Drawing.Size(30, 20);
			this.btnL_39.TabIndex = 244;
			this.btnL_39.Text = "39";
			this.btnL_39.UseVisualStyleBackColor = true;
			this.btnL_39.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_27
			// 
			this.chkBoxL_27.AutoSize = true;
			this.chkBoxL_27.Location = new System.Drawing.Point(188, 39);
			this.chkBoxL_27.Name = "chkBoxL_27";
			this.chkBoxL_27.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_27.TabIndex = 227;
			this.chkBoxL_27.UseVisualStyleBackColor = true;
			this.chkBoxL_27.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_38
			// 
			this.btnL_38.Enabled = false;
			this.btnL_38.Location = new System.Drawing.Point(204, 321);
			this.btnL_38.Name = "btnL_38";
			this.btnL_38.Size = new System.Drawing.Size(30, 20);
			this.btnL_38.TabIndex = 243;
			this.btnL_38.Text = "38";
			this.btnL_38.UseVisualStyleBackColor = true;
			this.btnL_38.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_37
			// 
			this.btnL_37.Enabled = false;
			this.btnL_37.Location = new System.Drawing.Point(204, 295);
			this.btnL_37.Name = "btnL_37";
			this.btnL_37.Size = new System.Drawing.Size(30, 20);
			this.btnL_37.TabIndex = 242;
			this.btnL_37.Text = "37";
			this.btnL_37.UseVisualStyleBackColor = true;
			this.btnL_37.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_26
			// 
			this.chkBoxL_26.AutoSize = true;
			this.chkBoxL_26.Location = new System.Drawing.Point(188, 13);
			this.chkBoxL_26.Name = "chkBoxL_26";
			this.chkBoxL_26.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_26.TabIndex = 226;
			this.chkBoxL_26.UseVisualStyleBackColor = true;
			this.chkBoxL_26.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_36
			// 
			this.btnL_36.Enabled = false;
			this.btnL_36.Location = new System.Drawing.Point(204, 269);
			this.btnL_36.Name = "btnL_36";
			this.btnL_36.Size = new System.Drawing.Size(30, 20);
			this.btnL_36.TabIndex = 241;
			this.btnL_36.Text = "36";
			this.btnL_36.UseVisualStyleBackColor = true;
			this.btnL_36.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_35
			// 
			this.btnL_35.Enabled = false;
			this.btnL_35.Location = new System.Drawing.Point(204, 243);
			this.btnL_35.Name = "btnL_35";
			this.btnL_35.Size = new System.Drawing.Size(30, 20);
			this.btnL_35.TabIndex = 240;
			this.btnL_35.Text = "35";
			this.btnL_35.UseVisualStyleBackColor = true;
			this.btnL_35.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_30
			// 
			this.btnL_30.Enabled = false;
			this.btnL_30.Location = new System.Drawing.Point(204, 113);
			this.btnL_30.Name = "btnL_30";
			this.btnL_30.Size = new System.Drawing.Size(30, 20);
			this.btnL_30.TabIndex = 225;
			this.btnL_30.Text = "30";
			this.btnL_30.UseVisualStyleBackColor = true;
			this.btnL_30.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_34
			// 
			this.btnL_34.Enabled = false;
			this.btnL_34.Location = new System.Drawing.Point(204, 217);
			this.btnL_34.Name = "btnL_34";
			this.btnL_34.Size = new System.Drawing.Size(30, 20);
			this.btnL_34.TabIndex = 239;
			this.btnL_34.Text = "34";
			this.btnL_34.UseVisualStyleBackColor = true;
			this.btnL_34.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_33
			// 
			this.btnL_33.Enabled = false;
			this.btnL_33.Location = new System.Drawing.Point(204, 191);
			this.btnL_33.Name = "btnL_33";
			this.btnL_33.Size = new System.Drawing.Size(30, 20);
			this.btnL_33.TabIndex = 238;
			this.btnL_33.Text = "33";
			this.btnL_33.UseVisualStyleBackColor = true;
			this.btnL_33.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_29
			// 
			this.btnL_29.Enabled = false;
			this.btnL_29.Location = new System.Drawing.Point(204, 87);
			this.btnL_29.Name = "btnL_29";
			this.btnL_29.Size = new System.Drawing.Size(30, 20);
			this.btnL_29.TabIndex = 224;
			this.btnL_29.Text = "29";
			this.btnL_29.UseVisualStyleBackColor = true;
			this.btnL_29.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_32
			// 
			this.btnL_32.Enabled = false;
			this.btnL_32.Location = new System.Drawing.Point(204, 165);
			this.btnL_32.Name = "btnL_32";
			this.btnL_32.Size = new System.Drawing.Size(30, 20);
			this.btnL_32.TabIndex = 237;
			this.btnL_32.Text = "32";
			this.btnL_32.UseVisualStyleBackColor = true;
			this.btnL_32.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_31
			// 
			this.btnL_31.Enabled = false;
			this.btnL_31.Location = new System.Drawing.Point(204, 139);
			this.btnL_31.Name = "btnL_31";
			this.btnL_31.Size = new System.Drawing.Size(30, 20);
			this.btnL_31.TabIndex = 236;
			this.btnL_31.Text = "31";
			this.btnL_31.UseVisualStyleBackColor = true;
			this.btnL_31.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_31
			// 
			this.chkBoxL_31.AutoSize = true;
			this.chkBoxL_31.Location = new System.Drawing.Point(188, 143);
			this.chkBoxL_31.Name = "chkBoxL_31";
			this.chkBoxL_31.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_31.TabIndex = 231;
			this.chkBoxL_31.UseVisualStyleBackColor = true;
			this.chkBoxL_31.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_28
			// 
			this.btnL_28.Enabled = false;
			this.btnL_28.Location = new System.Drawing.Point(204, 61);
			this.btnL_28.Name = "btnL_28";
			this.btnL_28.Size = new System.Drawing.Size(30, 20);
			this.btnL_28.TabIndex = 223;
			this.btnL_28.Text = "28";
			this.btnL_28.UseVisualStyleBackColor = true;
			this.btnL_28.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_35
			// 
			this.chkBoxL_35.AutoSize = true;
			this.chkBoxL_35.Location = new System.Drawing.Point(188, 247);
			this.chkBoxL_35.Name = "chkBoxL_35";
			this.chkBoxL_35.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_35.TabIndex = 235;
			this.chkBoxL_35.UseVisualStyleBackColor = true;
			this.chkBoxL_35.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_32
			// 
			this.chkBoxL_32.AutoSize = true;
			this.chkBoxL_32.Location = new System.Drawing.Point(188, 169);
			this.chkBoxL_32.Name = "chkBoxL_32";
			this.chkBoxL_32.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_32.TabIndex = 232;
			this.chkBoxL_32.UseVisualStyleBackColor = true;
			this.chkBoxL_32.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_27
			// 
			this.btnL_27.Enabled = false;
			this.btnL_27.Location = new System.Drawing.Point(204, 35);
			this.btnL_27.Name = "btnL_27";
			this.btnL_27.Size = new System.Drawing.Size(30, 20);
			this.btnL_27.TabIndex = 222;
			this.btnL_27.Text = "27";
			this.btnL_27.UseVisualStyleBackColor = true;
			this.btnL_27.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_34
			// 
			this.chkBoxL_34.AutoSize = true;
			this.chkBoxL_34.Location = new System.Drawing.Point(188, 221);
			this.chkBoxL_34.Name = "chkBoxL_34";
			this.chkBoxL_34.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_34.TabIndex = 234;
			this.chkBoxL_34.UseVisualStyleBackColor = true;
			this.chkBoxL_34.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_26
			// 
			this.btnL_26.Enabled = false;
			this.btnL_26.Location = new System.Drawing.Point(204, 9);
			this.btnL_26.Name = "btnL_26";
			this.btnL_26.Size = new System.Drawing.Size(30, 20);
			this.btnL_26.TabIndex = 221;
			this.btnL_26.Text = "26";
			this.btnL_26.UseVisualStyleBackColor = true;
			this.btnL_26.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_33
			// 
			this.chkBoxL_33.AutoSize = true;
			this.chkBoxL_33.Location = new System.Drawing.Point(188, 195);
			this.chkBoxL_33.Name = "chkBoxL_33";
			this.chkBoxL_33.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_33.TabIndex = 233;
			this.chkBoxL_33.UseVisualStyleBackColor = true;
			this.chkBoxL_33.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_25
			// 
			this.btnL_25.Enabled = false;
			this.btnL_25.Location = new System.Drawing.Point(19, 633);
			this.btnL_25.Name = "btnL_25";
			this.btnL_25.Size = new System.Drawing.Size(30, 20);
			this.btnL_25.TabIndex = 220;
			this.btnL_25.Text = "25";
			this.btnL_25.UseVisualStyleBackColor = true;
			this.btnL_25.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_24
			// 
			this.btnL_24.Enabled = false;
			this.btnL_24.Location = new System.Drawing.Point(19, 607);
			this.btnL_24.Name = "btnL_24";
			this.btnL_24.Size = new System.Drawing.Size(30, 20);
			this.btnL_24.TabIndex = 219;
			this.btnL_24.Text = "24";
			this.btnL_24.UseVisualStyleBackColor = true;
			this.btnL_24.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_23
			// 
			this.btnL_23.Enabled = false;
			this.btnL_23.Location = new System.Drawing.Point(19, 581);
			this.btnL_23.Name = "btnL_23";
			this.btnL_23.Size = new System.Drawing.Size(30, 20);
			this.btnL_23.TabIndex = 218;
			this.btnL_23.Text = "23";
			this.btnL_23.UseVisualStyleBackColor = true;
			this.btnL_23.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_22
			// 
			this.btnL_22.Enabled = false;
			this.btnL_22.Location = new System.Drawing.Point(19, 555);
			this.btnL_22.Name = "btnL_22";
			this.btnL_22.Size = new System.Drawing.Size(30, 20);
			this.btnL_22.TabIndex = 217;
			this.btnL_22.Text = "22";
			this.btnL_22.UseVisualStyleBackColor = true;
			this.btnL_22.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_21
			// 
			this.btnL_21.Enabled = false;
			this.btnL_21.Location = new System.Drawing.Point(19, 529);
			this.btnL_21.Name = "btnL_21";
			this.btnL_21.Size = new System.Drawing.Size(30, 20);
			this.btnL_21.TabIndex = 216;
			this.btnL_21.Text = "21";
			this.btnL_21.UseVisualStyleBackColor = true;
			this.btnL_21.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_21
			// 
			this.chkBoxL_21.AutoSize = true;
			this.chkBoxL_21.Location = new System.Drawing.Point(3, 533);
			this.chkBoxL_21.Name = "chkBoxL_21";
			this.chkBoxL_21.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_21.TabIndex = 211;
			this.chkBoxL_21.UseVisualStyleBackColor = true;
			this.chkBoxL_21.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_25
			// 
			this.chkBoxL_25.AutoSize = true;
			this.chkBoxL_25.Location = new System.Drawing.Point(3, 637);
			this.chkBoxL_25.Name = "chkBoxL_25";
			this.chkBoxL_25.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_25.TabIndex = 215;
			this.chkBoxL_25.UseVisualStyleBackColor = true;
			this.chkBoxL_25.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_22
			// 
			this.chkBoxL_22.AutoSize = true;
			this.chkBoxL_22.Location = new System.Drawing.Point(3, 559);
			this.chkBoxL_22.Name = "chkBoxL_22";
			this.chkBoxL_22.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_22.TabIndex = 212;
			this.chkBoxL_22.UseVisualStyleBackColor = true;
			this.chkBoxL_22.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_24
			// 
			this.chkBoxL_24.AutoSize = true;
			this.chkBoxL_24.Location = new System.Drawing.Point(3, 611);
			this.chkBoxL_24.Name = "chkBoxL_24";
			this.chkBoxL_24.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_24.TabIndex = 214;
			this.chkBoxL_24.UseVisualStyleBackColor = true;
			this.chkBoxL_24.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_23
			// 
			this.chkBoxL_23.AutoSize = true;
			this.chkBoxL_23.Location = new System.Drawing.Point(3, 585);
			this.chkBoxL_23.Name = "chkBoxL_23";
			this.chkBoxL_23.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_23.TabIndex = 213;
			this.chkBoxL_23.UseVisualStyleBackColor = true;
			this.chkBoxL_23.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_60
			// 
			this.chkBoxL_60.AutoSize = true;
			this.chkBoxL_60.Location = new System.Drawing.Point(373, 247);
			this.chkBoxL_60.Name = "chkBoxL_60";
			this.chkBoxL_60.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_60.TabIndex = 290;
			this.chkBoxL_60.UseVisualStyleBackColor = true;
			this.chkBoxL_60.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_90
			// 
			this.chkBoxL_90.AutoSize = true;
			this.chkBoxL_90.Location = new System.Drawing.Point(557, 377);
			this.chkBoxL_90.Name = "chkBoxL_90";
			this.chkBoxL_90.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_90.TabIndex = 270;
			this.chkBoxL_90.UseVisualStyleBackColor = true;
			this.chkBoxL_90.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_99
			// 
			this.chkBoxL_99.AutoSize = true;
			this.chkBoxL_99.Location = new System.Drawing.Point(557, 611);
			this.chkBoxL_99.Name = "chkBoxL_99";
			this.chkBoxL_99.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_99.TabIndex = 289;
			this.chkBoxL_99.UseVisualStyleBackColor = true;
			this.chkBoxL_99.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_98
			// 
			this.chkBoxL_98.AutoSize = true;
			this.chkBoxL_98.Location = new System.Drawing.Point(557, 585);
			this.chkBoxL_98.Name = "chkBoxL_98";
			this.chkBoxL_98.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_98.TabIndex = 288;
			this.chkBoxL_98.UseVisualStyleBackColor = true;
			this.chkBoxL_98.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_89
			// 
			this.chkBoxL_89.AutoSize = true;
			this.chkBoxL_89.Location = new System.Drawing.Point(557, 351);
			this.chkBoxL_89.Name = "chkBoxL_89";
			this.chkBoxL_89.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_89.TabIndex = 269;
			this.chkBoxL_89.UseVisualStyleBackColor = true;
			this.chkBoxL_89.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_97
			// 
			this.chkBoxL_97.AutoSize = true;
			this.chkBoxL_97.Location = new System.Drawing.Point(557, 559);
			this.chkBoxL_97.Name = "chkBoxL_97";
			this.chkBoxL_97.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_97.TabIndex = 287;
			this.chkBoxL_97.UseVisualStyleBackColor = true;
			this.chkBoxL_97.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_96
			// 
			this.chkBoxL_96.AutoSize = true;
			this.chkBoxL_96.Location = new System.Drawing.Point(557, 533);
			this.chkBoxL_96.Name = "chkBoxL_96";
			this.chkBoxL_96.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_96.TabIndex = 286;
			this.chkBoxL_96.UseVisualStyleBackColor = true;
			this.chkBoxL_96.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_88
			// 
			this.chkBoxL_88.AutoSize = true;
			this.chkBoxL_88.Location = new System.Drawing.Point(557, 325);
			this.chkBoxL_88.Name = "chkBoxL_88";
			this.chkBoxL_88.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_88.TabIndex = 268;
			this.chkBoxL_88.UseVisualStyleBackColor = true;
			this.chkBoxL_88.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_60
			// 
			this.btnL_60.Enabled = false;
			this.btnL_60.Location = new System.Drawing.Point(389, 243);
			this.btnL_60.Name = "btnL_60";
			this.btnL_60.Size = new System.Drawing.Size(30, 20);
			this.btnL_60.TabIndex = 285;
			this.btnL_60.Text = "60";
			this.btnL_60.UseVisualStyleBackColor = true;
			this.btnL_60.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_99
			// 
			this.btnL_99.Enabled = false;
			this.btnL_99.Location = new System.Drawing.Point(573, 607);
			this.btnL_99.Name = "btnL_99";
			this.btnL_99.Size = new System.Drawing.Size(30, 20);
			this.btnL_99.TabIndex = 284;
			this.btnL_99.Text = "99";
			this.btnL_99.UseVisualStyleBackColor = true;
			this.btnL_99.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_87
			// 
			this.chkBoxL_87.AutoSize = true;
			this.chkBoxL_87.Location = new System.Drawing.Point(557, 299);
			this.chkBoxL_87.Name = "chkBoxL_87";
			this.chkBoxL_87.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_87.TabIndex = 267;
			this.chkBoxL_87.UseVisualStyleBackColor = true;
			this.chkBoxL_87.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_98
			// 
			this.btnL_98.Enabled = false;
			this.btnL_98.Location = new System.Drawing.Point(573, 581);
			this.btnL_98.Name = "btnL_98";
			this.btnL_98.Size = new System.Drawing.Size(30, 20);
			this.btnL_98.TabIndex = 283;
			this.btnL_98.Text = "98";
			this.btnL_98.UseVisualStyleBackColor = true;
			this.btnL_98.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_97
			// 
			this.btnL_97.Enabled = false;
			this.btnL_97.Location = new System.Drawing.Point(573, 555);
			this.btnL_97.Name = "btnL_97";
			this.btnL_97.Size = new System.Drawing.Size(30, 20);
			this.btnL_97.TabIndex = 282;
			this.btnL_97.Text = "97";
			this.btnL_97.UseVisualStyleBackColor = true;
			this.btnL_97.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_86
			// 
			this.chkBoxL_86.AutoSize = true;
			this.chkBoxL_86.Location = new System.Drawing.Point(557, 273);
			this.chkBoxL_86.Name = "chkBoxL_86";
			this.chkBoxL_86.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_86.TabIndex = 266;
			this.chkBoxL_86.UseVisualStyleBackColor = true;
			this.chkBoxL_86.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_96
			// 
			this.btnL_96.Enabled = false;
			this.btnL_96.Location = new System.Drawing.Point(573, 529);
			this.btnL_96.Name = "btnL_96";
			this.btnL_96.Size = new System.Drawing.Size(30, 20);
			this.btnL_96.TabIndex = 281;
			this.btnL_96.Text = "96";
			this.btnL_96.UseVisualStyleBackColor = true;
			this.btnL_96.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_95
			// 
			this.btnL_95.Enabled = false;
			this.btnL_95.Location = new System.Drawing.Point(573, 503);
			this.btnL_95.Name = "btnL_95";
			this.btnL_95.Size = new System.Drawing.Size(30, 20);
			this.btnL_95.TabIndex = 280;
			this.btnL_95.Text = "95";
			this.btnL_95.UseVisualStyleBackColor = true;
			this.btnL_95.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_90
			// 
			this.btnL_90.Enabled = false;
			this.btnL_90.Location = new System.Drawing.Point(573, 373);
			this.btnL_90.Name = "btnL_90";
			this.btnL_90.Size = new System.Drawing.Size(30, 20);
			this.btnL_90.TabIndex = 265;
			this.btnL_90.Text = "90";
			this.btnL_90.UseVisualStyleBackColor = true;
			this.btnL_90.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_94
			// 
			this.btnL_94.Enabled = false;
			this.btnL_94.Location = new System.Drawing.Point(573, 477);
			this.btnL_94.Name = "btnL_94";
			this.btnL_94.Size = new System.Drawing.Size(30, 20);
			this.btnL_94.TabIndex = 279;
			this.btnL_94.Text = "94";
			this.btnL_94.UseVisualStyleBackColor = true;
			this.btnL_94.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_93
			// 
			this.btnL_93.Enabled = false;
			this.btnL_93.Location = new System.Drawing.Point(573, 451);
			this.btnL_93.Name = "btnL_93";
			this.btnL_93.Size = new System.Drawing.Size(30, 20);
			this.btnL_93.TabIndex = 278;
			this.btnL_93.Text = "93";
			this.btnL_93.UseVisualStyleBackColor = true;
			this.btnL_93.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_89
			// 
			this.btnL_89.Enabled = false;
			this.btnL_89.Location = new System.Drawing.Point(573, 347);
			this.btnL_89.Name = "btnL_89";
			this.btnL_89.Size = new System.Drawing.Size(30, 20);
			this.btnL_89.TabIndex = 264;
			this.btnL_89.Text = "89";
			this.btnL_89.UseVisualStyleBackColor = true;
			this.btnL_89.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_92
			// 
			this.btnL_92.Enabled = false;
			this.btnL_92.Location = new System.Drawing.Point(573, 425);
			this.btnL_92.Name = "btnL_92";
			this.btnL_92.Size = new System.Drawing.Size(30, 20);
			this.btnL_92.TabIndex = 277;
			this.btnL_92.Text = "92";
			this.btnL_92.UseVisualStyleBackColor = true;
			this.btnL_92.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_91
			// 
			this.btnL_91.Enabled = false;
			this.btnL_91.Location = new System.Drawing.Point(573, 399);
			this.btnL_91.Name = "btnL_91";
			this.btnL_91.Size = new System.Drawing.Size(30, 20);
			this.btnL_91.TabIndex = 276;
			this.btnL_91.Text = "91";
			this.btnL_91.UseVisualStyleBackColor = true;
			this.btnL_91.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_91
			// 
			this.chkBoxL_91.AutoSize = true;
			this.chkBoxL_91.Location = new System.Drawing.Point(557, 403);
			this.chkBoxL_91.Name = "chkBoxL_91";
			this.chkBoxL_91.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_91.TabIndex = 271;
			this.chkBoxL_91.UseVisualStyleBackColor = true;
			this.chkBoxL_91.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_88
			// 
			this.btnL_88.Enabled = false;
			this.btnL_88.Location = new System.Drawing.Point(573, 321);
			this.btnL_88.Name = "btnL_88";
			this.btnL_88.Size = new System.Drawing.Size(30, 20);
			this.btnL_88.TabIndex = 263;
			this.btnL_88.Text = "88";
			this.btnL_88.UseVisualStyleBackColor = true;
			this.btnL_88.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_95
			// 
			this.chkBoxL_95.AutoSize = true;
			this.chkBoxL_95.Location = new System.Drawing.Point(557, 507);
			this.chkBoxL_95.Name = "chkBoxL_95";
			this.chkBoxL_95.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_95.TabIndex = 275;
			this.chkBoxL_95.UseVisualStyleBackColor = true;
			this.chkBoxL_95.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_92
			// 
			this.chkBoxL_92.AutoSize = true;
			this.chkBoxL_92.Location = new System.Drawing.Point(557, 429);
			this.chkBoxL_92.Name = "chkBoxL_92";
			this.chkBoxL_92.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_92.TabIndex = 272;
			this.chkBoxL_92.UseVisualStyleBackColor = true;
			this.chkBoxL_92.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_87
			// 
			this.btnL_87.Enabled = false;
			this.btnL_87.Location = new System.Drawing.Point(573, 295);
			this.btnL_87.Name = "btnL_87";
			this.btnL_87.Size = new System.Drawing.Size(30, 20);
			this.btnL_87.TabIndex = 262;
			this.btnL_87.Text = "87";
			this.btnL_87.UseVisualStyleBackColor = true;
			this.btnL_87.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_94
			// 
			this.chkBoxL_94.AutoSize = true;
			this.chkBoxL_94.Location = new System.Drawing.Point(557, 481);
			this.chkBoxL_94.Name = "chkBoxL_94";
			this.chkBoxL_94.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_94.TabIndex = 274;
			this.chkBoxL_94.UseVisualStyleBackColor = true;
			this.chkBoxL_94.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_86
			// 
			this.btnL_86.Enabled = false;
			this.btnL_86.Location = new System.Drawing.Point(573, 269);
			this.btnL_86.Name = "btnL_86";
			this.btnL_86.Size = new System.Drawing.Size(30, 20);
			this.btnL_86.TabIndex = 261;
			this.btnL_86.Text = "86";
			this.btnL_86.UseVisualStyleBackColor = true;
			this.btnL_86.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_93
			// 
			this.chkBoxL_93.AutoSize = true;
			this.chkBoxL_93.Location = new System.Drawing.Point(557, 455);
			this.chkBoxL_93.Name = "chkBoxL_93";
			this.chkBoxL_93.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_93.TabIndex = 273;
			this.chkBoxL_93.UseVisualStyleBackColor = true;
			this.chkBoxL_93.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_85
			// 
			this.btnL_85.Enabled = false;
			this.btnL_85.Location = new System.Drawing.Point(573, 243);
			this.btnL_85.Name = "btnL_85";
			this.btnL_85.Size = new System.Drawing.Size(30, 20);
			this.btnL_85.TabIndex = 260;
			this.btnL_85.Text = "85";
			this.btnL_85.UseVisualStyleBackColor = true;
			this.btnL_85.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_84
			// 
			this.btnL_84.Enabled = false;
			this.btnL_84.Location = new System.Drawing.Point(573, 217);
			this.btnL_84.Name = "btnL_84";
			this.btnL_84.Size = new System.Drawing.Size(30, 20);
			this.btnL_84.TabIndex = 259;
			this.btnL_84.Text = "84";
			this.btnL_84.UseVisualStyleBackColor = true;
			this.btnL_84.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_83
			// 
			this.btnL_83.Enabled = false;
			this.btnL_83.Location = new System.Drawing.Point(573, 191);
			this.btnL_83.Name = "btnL_83";
			this.btnL_83.Size = new System.Drawing.Size(30, 20);
			this.btnL_83.TabIndex = 258;
			this.btnL_83.Text = "83";
			this.btnL_83.UseVisualStyleBackColor = true;
			this.btnL_83.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_82
			// 
			this.btnL_82.Enabled = false;
			this.btnL_82.Location = new System.Drawing.Point(573, 165);
			this.btnL_82.Name = "btnL_82";
			this.btnL_82.Size = new System.Drawing.Size(30, 20);
			this.btnL_82.TabIndex = 257;
			this.btnL_82.Text = "82";
			this.btnL_82.UseVisualStyleBackColor = true;
			this.btnL_82.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_81
			// 
			this.btnL_81.Enabled = false;
			this.btnL_81.Location = new System.Drawing.Point(573, 139);
			this.btnL_81.Name = "btnL_81";
			this.btnL_81.Size = new System.Drawing.Size(30, 20);
			this.btnL_81.TabIndex = 256;
			this.btnL_81.Text = "81";
			this.btnL_81.UseVisualStyleBackColor = true;
			this.btnL_81.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_81
			// 
			this.chkBoxL_81.AutoSize = true;
			this.chkBoxL_81.Location = new System.Drawing.Point(557, 143);
			this.chkBoxL_81.Name = "chkBoxL_81";
			this.chkBoxL_81.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_81.TabIndex = 251;
			this.chkBoxL_81.UseVisualStyleBackColor = true;
			this.chkBoxL_81.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_85
			// 
			this.chkBoxL_85.AutoSize = true;
			this.chkBoxL_85.Location = new System.Drawing.Point(557, 247);
			this.chkBoxL_85.Name = "chkBoxL_85";
			this.chkBoxL_85.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_85.TabIndex = 255;
			this.chkBoxL_85.UseVisualStyleBackColor = true;
			this.chkBoxL_85.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_82
			// 
			this.chkBoxL_82.AutoSize = true;
			this.chkBoxL_82.Location = new System.Drawing.Point(557, 169);
			this.chkBoxL_82.Name = "chkBoxL_82";
			this.chkBoxL_82.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_82.TabIndex = 252;
			this.chkBoxL_82.UseVisualStyleBackColor = true;
			this.chkBoxL_82.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_84
			// 
			this.chkBoxL_84.AutoSize = true;
			this.chkBoxL_84.Location = new System.Drawing.Point(557, 221);
			this.chkBoxL_84.Name = "chkBoxL_84";
			this.chkBoxL_84.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_84.TabIndex = 254;
			this.chkBoxL_84.UseVisualStyleBackColor = true;
			this.chkBoxL_84.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_83
			// 
			this.chkBoxL_83.AutoSize = true;
			this.chkBoxL_83.Location = new System.Drawing.Point(557, 195);
			this.chkBoxL_83.Name = "chkBoxL_83";
			this.chkBoxL_83.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_83.TabIndex = 253;
			this.chkBoxL_83.UseVisualStyleBackColor = true;
			this.chkBoxL_83.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_50
			// 
			this.chkBoxL_50.AutoSize = true;
			this.chkBoxL_50.Location = new System.Drawing.Point(188, 637);
			this.chkBoxL_50.Name = "chkBoxL_50";
			this.chkBoxL_50.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_50.TabIndex = 310;
			this.chkBoxL_50.UseVisualStyleBackColor = true;
			this.chkBoxL_50.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_59
			// 
			this.chkBoxL_59.AutoSize = true;
			this.chkBoxL_59.Location = new System.Drawing.Point(373, 221);
			this.chkBoxL_59.Name = "chkBoxL_59";
			this.chkBoxL_59.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_59.TabIndex = 329;
			this.chkBoxL_59.UseVisualStyleBackColor = true;
			this.chkBoxL_59.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_58
			// 
			this.chkBoxL_58.AutoSize = true;
			this.chkBoxL_58.Location = new System.Drawing.Point(373, 195);
			this.chkBoxL_58.Name = "chkBoxL_58";
			this.chkBoxL_58.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_58.TabIndex = 328;
			this.chkBoxL_58.UseVisualStyleBackColor = true;
			this.chkBoxL_58.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_49
			// 
			this.chkBoxL_49.AutoSize = true;
			this.chkBoxL_49.Location = new System.Drawing.Point(188, 611);
			this.chkBoxL_49.Name = "chkBoxL_49";
			this.chkBoxL_49.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_49.TabIndex = 309;
			this.chkBoxL_49.UseVisualStyleBackColor = true;
			this.chkBoxL_49.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_57
			// 
			this.chkBoxL_57.AutoSize = true;
			this.chkBoxL_57.Location = new System.Drawing.Point(373, 169);
			this.chkBoxL_57.Name = "chkBoxL_57";
			this.chkBoxL_57.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_57.TabIndex = 327;
			this.chkBoxL_57.UseVisualStyleBackColor = true;
			this.chkBoxL_57.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_56
			// 
			this.chkBoxL_56.AutoSize = true;
			this.chkBoxL_56.Location = new System.Drawing.Point(373, 143);
			this.chkBoxL_56.Name = "chkBoxL_56";
			this.chkBoxL_56.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_56.TabIndex = 326;
			this.chkBoxL_56.UseVisualStyleBackColor = true;
			this.chkBoxL_56.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_48
			// 
			this.chkBoxL_48.AutoSize = true;
			this.chkBoxL_48.Location = new System.Drawing.Point(188, 585);
			this.chkBoxL_48.Name = "chkBoxL_48";
			this.chkBoxL_48.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_48.TabIndex = 308;
			this.chkBoxL_48.UseVisualStyleBackColor = true;
			this.chkBoxL_48.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_59
			// 
			this.btnL_59.Enabled = false;
			this.btnL_59.Location = new System.Drawing.Point(389, 217);
			this.btnL_59.Name = "btnL_59";
			this.btnL_59.Size = new System.Drawing.Size(30, 20);
			this.btnL_59.TabIndex = 324;
			this.btnL_59.Text = "59";
			this.btnL_59.UseVisualStyleBackColor = true;
			this.btnL_59.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_47
			// 
			this.chkBoxL_47.AutoSize = true;
			this.chkBoxL_47.Location = new System.Drawing.Point(188, 559);
			this.chkBoxL_47.Name = "chkBoxL_47";
			this.chkBoxL_47.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_47.TabIndex = 307;
			this.chkBoxL_47.UseVisualStyleBackColor = true;
			this.chkBoxL_47.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_58
			// 
			this.btnL_58.Enabled = false;
			this.btnL_58.Location = new System.Drawing.Point(389, 191);
			this.btnL_58.Name = "btnL_58";
			this.btnL_58.Size = new System.Drawing.Size(30, 20);
			this.btnL_58.TabIndex = 323;
			this.btnL_58.Text = "58";
			this.btnL_58.UseVisualStyleBackColor = true;
			this.btnL_58.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_57
			// 
			this.btnL_57.Enabled = false;
			this.btnL_57.Location = new System.Drawing.Point(389, 165);
			this.btnL_57.Name = "btnL_57";
			this.btnL_57.Size = new System.Drawing.Size(30, 20);
			this.btnL_57.TabIndex = 322;
			this.btnL_57.Text = "57";
			this.btnL_57.UseVisualStyleBackColor = true;
			this.btnL_57.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_46
			// 
			this.chkBoxL_46.AutoSize = true;
			this.chkBoxL_46.Location = new System.Drawing.Point(188, 533);
			this.chkBoxL_46.Name = "chkBoxL_46";
			this.chkBoxL_46.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_46.TabIndex = 306;
			this.chkBoxL_46.UseVisualStyleBackColor = true;
			this.chkBoxL_46.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_56
			// 
			this.btnL_56.Enabled = false;
			this.btnL_56.Location = new System.Drawing.Point(389, 139);
			this.btnL_56.Name = "btnL_56";
			this.btnL_56.Size = new System.Drawing.Size(30, 20);
			this.btnL_56.TabIndex = 321;
			this.btnL_56.Text = "56";
			this.btnL_56.UseVisualStyleBackColor = true;
			this.btnL_56.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_55
			// 
			this.btnL_55.Enabled = false;
			this.btnL_55.Location = new System.Drawing.Point(389, 113);
			this.btnL_55.Name = "btnL_55";
			this.btnL_55.Size = new System.Drawing.Size(30, 20);
			this.btnL_55.TabIndex = 320;
			this.btnL_55.Text = "55";
			this.btnL_55.UseVisualStyleBackColor = true;
			this.btnL_55.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_50
			// 
			this.btnL_50.Enabled = false;
			this.btnL_50.Location = new System.Drawing.Point(204, 633);
			this.btnL_50.Name = "btnL_50";
			this.btnL_50.Size = new System.Drawing.Size(30, 20);
			this.btnL_50.TabIndex = 305;
			this.btnL_50.Text = "50";
			this.btnL_50.UseVisualStyleBackColor = true;
			this.btnL_50.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_54
			// 
			this.btnL_54.Enabled = false;
			this.btnL_54.Location = new System.Drawing.Point(389, 87);
			this.btnL_54.Name = "btnL_54";
			this.btnL_54.Size = new System.Drawing.Size(30, 20);
			this.btnL_54.TabIndex = 319;
			this.btnL_54.Text = "54";
			this.btnL_54.UseVisualStyleBackColor = true;
			this.btnL_54.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_53
			// 
			this.btnL_53.Enabled = false;
			this.btnL_53.Location = new System.Drawing.Point(389, 61);
			this.btnL_53.Name = "btnL_53";
			this.btnL_53.Size = new System.Drawing.Size(30, 20);
			this.btnL_53.TabIndex = 318;
			this.btnL_53.Text = "53";
			this.btnL_53.UseVisualStyleBackColor = true;
			this.btnL_53.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_49
			// 
			this.btnL_49.Enabled = false;
			this.btnL_49.Location = new System.Drawing.Point(204, 607);
			this.btnL_49.Name = "btnL_49";
			this.btnL_49.Size = new System.Drawing.Size(30, 20);
			this.btnL_49.TabIndex = 304;
			this.btnL_49.Text = "49";
			this.btnL_49.UseVisualStyleBackColor = true;
			this.btnL_49.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_52
			// 
			this.btnL_52.Enabled = false;
			this.btnL_52.Location = new System.Drawing.Point(389, 35);
			this.btnL_52.Name = "btnL_52";
			this.btnL_52.Size = new System.Drawing.Size(30, 20);
			this.btnL_52.TabIndex = 317;
			this.btnL_52.Text = "52";
			this.btnL_52.UseVisualStyleBackColor = true;
			this.btnL_52.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_51
			// 
			this.btnL_51.Enabled = false;
			this.btnL_51.Location = new System.Drawing.Point(389, 9);
			this.btnL_51.Name = "btnL_51";
			this.btnL_51.Size = new System.Drawing.Size(30, 20);
			this.btnL_51.TabIndex = 316;
			this.btnL_51.Text = "51";
			this.btnL_51.UseVisualStyleBackColor = true;
			this.btnL_51.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_51
			// 
			this.chkBoxL_51.AutoSize = true;
			this.chkBoxL_51.Location = new System.Drawing.Point(373, 13);
			this.chkBoxL_51.Name = "chkBoxL_51";
			this.chkBoxL_51.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_51.TabIndex = 311;
			this.chkBoxL_51.UseVisualStyleBackColor = true;
			this.chkBoxL_51.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_48
			// 
			this.btnL_48.Enabled = false;
			this.btnL_48.Location = new System.Drawing.Point(204, 581);
			this.btnL_48.Name = "btnL_48";
			this.btnL_48.Size = new System.Drawing.Size(30, 20);
			this.btnL_48.TabIndex = 303;
			this.btnL_48.Text = "48";
			this.btnL_48.UseVisualStyleBackColor = true;
			this.btnL_48.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_55
			// 
			this.chkBoxL_55.AutoSize = true;
			this.chkBoxL_55.Location = new System.Drawing.Point(373, 117);
			this.chkBoxL_55.Name = "chkBoxL_55";
			this.chkBoxL_55.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_55.TabIndex = 315;
			this.chkBoxL_55.UseVisualStyleBackColor = true;
			this.chkBoxL_55.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_52
			// 
			this.chkBoxL_52.AutoSize = true;
			this.chkBoxL_52.Location = new System.Drawing.Point(373, 39);
			this.chkBoxL_52.Name = "chkBoxL_52";
			this.chkBoxL_52.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_52.TabIndex = 312;
			this.chkBoxL_52.UseVisualStyleBackColor = true;
			this.chkBoxL_52.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_47
			// 
			this.btnL_47.Enabled = false;
			this.btnL_47.Location = new System.Drawing.Point(204, 555);
			this.btnL_47.Name = "btnL_47";
			this.btnL_47.Size = new System.Drawing.Size(30, 20);
			this.btnL_47.TabIndex = 302;
			this.btnL_47.Text = "47";
			this.btnL_47.UseVisualStyleBackColor = true;
			this.btnL_47.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_54
			// 
			this.chkBoxL_54.AutoSize = true;
			this.chkBoxL_54.Location = new System.Drawing.Point(373, 91);
			this.chkBoxL_54.Name = "chkBoxL_54";
			this.chkBoxL_54.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_54.TabIndex = 314;
			this.chkBoxL_54.UseVisualStyleBackColor = true;
			this.chkBoxL_54.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_46
			// 
			this.btnL_46.Enabled = false;
			this.btnL_46.Location = new System.Drawing.Point(204, 529);
			this.btnL_46.Name = "btnL_46";
			this.btnL_46.Size = new System.Drawing.Size(30, 20);
			this.btnL_46.TabIndex = 301;
			this.btnL_46.Text = "46";
			this.btnL_46.UseVisualStyleBackColor = true;
			this.btnL_46.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_53
			// 
			this.chkBoxL_53.AutoSize = true;
			this.chkBoxL_53.Location = new System.Drawing.Point(373, 65);
			this.chkBoxL_53.Name = "chkBoxL_53";
			this.chkBoxL_53.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_53.TabIndex = 313;
			this.chkBoxL_53.UseVisualStyleBackColor = true;
			this.chkBoxL_53.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnL_45
			// 
			this.btnL_45.Enabled = false;
			this.btnL_45.Location = new System.Drawing.Point(204, 503);
			this.btnL_45.Name = "btnL_45";
			this.btnL_45.Size = new System.Drawing.Size(30, 20);
			this.btnL_45.TabIndex = 300;
			this.btnL_45.Text = "45";
			this.btnL_45.UseVisualStyleBackColor = true;
			this.btnL_45.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_44
			// 
			this.btnL_44.Enabled = false;
			this.btnL_44.Location = new System.Drawing.Point(204, 477);
			this.btnL_44.Name = "btnL_44";
			this.btnL_44.Size = new System.Drawing.Size(30, 20);
			this.btnL_44.TabIndex = 299;
			this.btnL_44.Text = "44";
			this.btnL_44.UseVisualStyleBackColor = true;
			this.btnL_44.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_43
			// 
			this.btnL_43.Enabled = false;
			this.btnL_43.Location = new System.Drawing.Point(204, 451);
			this.btnL_43.Name = "btnL_43";
			this.btnL_43.Size = new System.Drawing.Size(30, 20);
			this.btnL_43.TabIndex = 298;
			this.btnL_43.Text = "43";
			this.btnL_43.UseVisualStyleBackColor = true;
			this.btnL_43.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_42
			// 
			this.btnL_42.Enabled = false;
			this.btnL_42.Location = new System.Drawing.Point(204, 425);
			this.btnL_42.Name = "btnL_42";
			this.btnL_42.Size = new System.Drawing.Size(30, 20);
			this.btnL_42.TabIndex = 297;
			this.btnL_42.Text = "42";
			this.btnL_42.UseVisualStyleBackColor = true;
			this.btnL_42.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// btnL_41
			// 
			this.btnL_41.Enabled = false;
			this.btnL_41.Location = new System.Drawing.Point(204, 398);
			this.btnL_41.Name = "btnL_41";
			this.btnL_41.Size = new System.Drawing.Size(30, 20);
			this.btnL_41.TabIndex = 296;
			this.btnL_41.Text = "41";
			this.btnL_41.UseVisualStyleBackColor = true;
			this.btnL_41.Click += new System.EventHandler(this.btnLampClicked);
			// 
			// chkBoxL_41
			// 
			this.chkBoxL_41.AutoSize = true;
			this.chkBoxL_41.Location = new System.Drawing.Point(188, 403);
			this.chkBoxL_41.Name = "chkBoxL_41";
			this.chkBoxL_41.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_41.TabIndex = 291;
			this.chkBoxL_41.UseVisualStyleBackColor = true;
			this.chkBoxL_41.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_45
			// 
			this.chkBoxL_45.AutoSize = true;
			this.chkBoxL_45.Location = new System.Drawing.Point(188, 507);
			this.chkBoxL_45.Name = "chkBoxL_45";
			this.chkBoxL_45.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_45.TabIndex = 295;
			this.chkBoxL_45.UseVisualStyleBackColor = true;
			this.chkBoxL_45.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_42
			// 
			this.chkBoxL_42.AutoSize = true;
			this.chkBoxL_42.Location = new System.Drawing.Point(188, 429);
			this.chkBoxL_42.Name = "chkBoxL_42";
			this.chkBoxL_42.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_42.TabIndex = 292;
			this.chkBoxL_42.UseVisualStyleBackColor = true;
			this.chkBoxL_42.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_44
			// 
			this.chkBoxL_44.AutoSize = true;
			this.chkBoxL_44.Location = new System.Drawing.Point(188, 481);
			this.chkBoxL_44.Name = "chkBoxL_44";
			this.chkBoxL_44.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_44.TabIndex = 294;
			this.chkBoxL_44.UseVisualStyleBackColor = true;
			this.chkBoxL_44.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// chkBoxL_43
			// 
			this.chkBoxL_43.AutoSize = true;
			this.chkBoxL_43.Location = new System.Drawing.Point(188, 455);
			this.chkBoxL_43.Name = "chkBoxL_43";
			this.chkBoxL_43.Size = new System.Drawing.Size(15, 14);
			this.chkBoxL_43.TabIndex = 293;
			this.chkBoxL_43.UseVisualStyleBackColor = true;
			this.chkBoxL_43.CheckedChanged += new System.EventHandler(this.checkBox_CheckChanged);
			// 
			// btnAlleLeuchtenOn
			// 
			this.btnAlleLeuchtenOn.Location = new System.Drawing.Point(91, 5);
			this.btnAlleLeuchtenOn.Name = "btnAlleLeuchtenOn";
			this.btnAlleLeuchtenOn.Size = new System.Drawing.Size(40, 23);
			this.btnAlleLeuchtenOn.TabIndex = 330;
			this.btnAlleLeuchtenOn.Text = "On";
			this.btnAlleLeuchtenOn.UseVisualStyleBackColor = true;
			this.btnAlleLeuchtenOn.Click += new System.EventHandler(this.btnAlleLeuchtenOn_Click);
			// 
			// btnAlleLeuchtenOff
			// 
			this.btnAlleLeuchtenOff.Location = new System.Drawing.Point(137, 5);
			this.btnAlleLeuchtenOff.Name = "btnAlleLeuchtenOff";
			this.btnAlleLeuchtenOff.Size = new System.Drawing.Size(40, 23);
			this.btnAlleLeuchtenOff.TabIndex = 331;
			this.btnAlleLeuchtenOff.Text = "Off";
			this.btnAlleLeuchtenOff.UseVisualStyleBackColor = true;
			this.btnAlleLeuchtenOff.Click += new System.EventHandler(this.btnAlleLeuchtenOff_Click);
			// 
			// lblAllLamps
			// 
			this.lblAllLamps.AutoSize = true;
			this.lblAllLamps.Location = new System.Drawing.Point(13, 10);
			this.lblAllLamps.Name = "lblAllLamps";
			this.lblAllLamps.Size = new System.Drawing.Size(72, 13);
			this.lblAllLamps.TabIndex = 332;
			this.lblAllLamps.Text = "Alle Leuchten";
			// 
			// cBox_1
			// 
			this.cBox_1.Enabled = false;
			this.cBox_1.FormattingEnabled = true;
			this.cBox_1.Location = new System.Drawing.Point(51, 9);
			this.cBox_1.Name = "cBox_1";
			this.cBox_1.Size = new System.Drawing.Size(121, 21);
			this.cBox_1.TabIndex = 333;
			this.cBox_1.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_2
			// 
			this.cBox_2.Enabled = false;
			this.cBox_2.FormattingEnabled = true;
			this.cBox_2.Location = new System.Drawing.Point(51, 35);
			this.cBox_2.Name = "cBox_2";
			this.cBox_2.Size = new System.Drawing.Size(121, 21);
			this.cBox_2.TabIndex = 334;
			this.cBox_2.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_3
			// 
			this.cBox_3.Enabled = false;
			this.cBox_3.FormattingEnabled = true;
			this.cBox_3.Location = new System.Drawing.Point(51, 61);
			this.cBox_3.Name = "cBox_3";
			this.cBox_3.Size = new System.Drawing.Size(121, 21);
			this.cBox_3.TabIndex = 335;
			this.cBox_3.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_4
			// 
			this.cBox_4.Enabled = false;
			this.cBox_4.FormattingEnabled = true;
			this.cBox_4.Location = new System.Drawing.Point(51, 87);
			this.cBox_4.Name = "cBox_4";
			this.cBox_4.Size = new System.Drawing.Size(121, 21);
			this.cBox_4.TabIndex = 336;
			this.cBox_4.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_5
			// 
			this.cBox_5.Enabled = false;
			this.cBox_5.FormattingEnabled = true;
			this.cBox_5.Location = new System.Drawing.Point(51, 113);
			this.cBox_5.Name = "cBox_5";
			this.cBox_5.Size = new System.Drawing.Size(121, 21);
			this.cBox_5.TabIndex = 337;
			this.cBox_5.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_6
			// 
			this.cBox_6.Enabled = false;
			this.cBox_6.FormattingEnabled = true;
			this.cBox_6.Location = new System.Drawing.Point(51, 139);
			this.cBox_6.Name = "cBox_6";
			this.cBox_6.Size = new System.Drawing.Size(121, 21);
			this.cBox_6.TabIndex = 338;
			this.cBox_6.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_7
			// 
			this.cBox_7.Enabled = false;
			this.cBox_7.FormattingEnabled = true;
			this.cBox_7.Location = new System.Drawing.Point(51, 165);
			this.cBox_7.Name = "cBox_7";
			this.cBox_7.Size = new System.Drawing.Size(121, 21);
			this.cBox_7.TabIndex = 339;
			this.cBox_7.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_8
			// 
			this.cBox_8.Enabled = false;
			this.cBox_8.FormattingEnabled = true;
			this.cBox_8.Location = new System.Drawing.Point(51, 191);
			this.cBox_8.Name = "cBox_8";
			this.cBox_8.Size = new System.Drawing.Size(121, 21);
			this.cBox_8.TabIndex = 340;
			this.cBox_8.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_9
			// 
			this.cBox_9.Enabled = false;
			this.cBox_9.FormattingEnabled = true;
			this.cBox_9.Location = new System.Drawing.Point(51, 217);
			this.cBox_9.Name = "cBox_9";
			this.cBox_9.Size = new System.Drawing.Size(121, 21);
			this.cBox_9.TabIndex = 341;
			this.cBox_9.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_10
			// 
			this.cBox_10.Enabled = false;
			this.cBox_10.FormattingEnabled = true;
			this.cBox_10.Location = new System.Drawing.Point(51, 243);
			this.cBox_10.Name = "cBox_10";
			this.cBox_10.Size = new System.Drawing.Size(121, 21);
			this.cBox_10.TabIndex = 342;
			this.cBox_10.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_15
			// 
			this.cBox_15.Enabled = false;
			this.cBox_15.FormattingEnabled = true;
			this.cBox_15.Location = new System.Drawing.Point(51, 373);
			this.cBox_15.Name = "cBox_15";
			this.cBox_15.Size = new System.Drawing.Size(121, 21);
			this.cBox_15.TabIndex = 347;
			this.cBox_15.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_14
			// 
			this.cBox_14.Enabled = false;
			this.cBox_14.FormattingEnabled = true;
			this.cBox_14.Location = new System.Drawing.Point(51, 347);
			this.cBox_14.Name = "cBox_14";
			this.cBox_14.Size = new System.Drawing.Size(121, 21);
			this.cBox_14.TabIndex = 346;
			this.cBox_14.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_13
			// 
			this.cBox_13.Enabled = false;
			this.cBox_13.FormattingEnabled = true;
			this.cBox_13.Location = new System.Drawing.Point(51, 321);
			this.cBox_13.Name = "cBox_13";
			this.cBox_13.Size = new System.Drawing.Size(121, 21);
			this.cBox_13.TabIndex = 345;
			this.cBox_13.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_12
			// 
			this.cBox_12.Enabled = false;
			this.cBox_12.FormattingEnabled = true;
			this.cBox_12.Location = new System.Drawing.Point(51, 295);
			this.cBox_12.Name = "cBox_12";
			this.cBox_12.Size = new System.Drawing.Size(121, 21);
			this.cBox_12.TabIndex = 344;
			this.cBox_12.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_11
			// 
			this.cBox_11.Enabled = false;
			this.cBox_11.FormattingEnabled = true;
			this.cBox_11.Location = new System.Drawing.Point(51, 269);
			this.cBox_11.Name = "cBox_11";
			this.cBox_11.Size = new System.Drawing.Size(121, 21);
			this.cBox_11.TabIndex = 343;
			this.cBox_11.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_20
			// 
			this.cBox_20.Enabled = false;
			this.cBox_20.FormattingEnabled = true;
			this.cBox_20.Location = new System.Drawing.Point(51, 503);
			this.cBox_20.Name = "cBox_20";
			this.cBox_20.Size = new System.Drawing.Size(121, 21);
			this.cBox_20.TabIndex = 352;
			this.cBox_20.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_19
			// 
			this.cBox_19.Enabled = false;
			this.cBox_19.FormattingEnabled = true;
			this.cBox_19.Location = new System.Drawing.Point(51, 477);
			this.cBox_19.Name = "cBox_19";
			this.cBox_19.Size = new System.Drawing.Size(121, 21);
			this.cBox_19.TabIndex = 351;
			this.cBox_19.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_18
			// 
			this.cBox_18.Enabled = false;
			this.cBox_18.FormattingEnabled = true;
			this.cBox_18.Location = new System.Drawing.Point(51, 451);
			this.cBox_18.Name = "cBox_18";
			this.cBox_18.Size = new System.Drawing.Size(121, 21);
			this.cBox_18.TabIndex = 350;
			this.cBox_18.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_17
			// 
			this.cBox_17.Enabled = false;
			this.cBox_17.FormattingEnabled = true;
			this.cBox_17.Location = new System.Drawing.Point(51, 425);
			this.cBox_17.Name = "cBox_17";
			this.cBox_17.Size = new System.Drawing.Size(121, 21);
			this.cBox_17.TabIndex = 349;
			this.cBox_17.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_16
			// 
			this.cBox_16.Enabled = false;
			this.cBox_16.FormattingEnabled = true;
			this.cBox_16.Location = new System.Drawing.Point(51, 399);
			this.cBox_16.Name = "cBox_16";
			this.cBox_16.Size = new System.Drawing.Size(121, 21);
			this.cBox_16.TabIndex = 348;
			this.cBox_16.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_25
			// 
			this.cBox_25.Enabled = false;
			this.cBox_25.FormattingEnabled = true;
			this.cBox_25.Location = new System.Drawing.Point(51, 633);
			this.cBox_25.Name = "cBox_25";
			this.cBox_25.Size = new System.Drawing.Size(121, 21);
			this.cBox_25.TabIndex = 357;
			this.cBox_25.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_24
			// 
			this.cBox_24.Enabled = false;
			this.cBox_24.FormattingEnabled = true;
			this.cBox_24.Location = new System.Drawing.Point(51, 607);
			this.cBox_24.Name = "cBox_24";
			this.cBox_24.Size = new System.Drawing.Size(121, 21);
			this.cBox_24.TabIndex = 356;
			this.cBox_24.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_23
			// 
			this.cBox_23.Enabled = false;
			this.cBox_23.FormattingEnabled = true;
			this.cBox_23.Location = new System.Drawing.Point(51, 581);
			this.cBox_23.Name = "cBox_23";
			this.cBox_23.Size = new System.Drawing.Size(121, 21);
			this.cBox_23.TabIndex = 355;
			this.cBox_23.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_22
			// 
			this.cBox_22.Enabled = false;
			this.cBox_22.FormattingEnabled = true;
			this.cBox_22.Location = new System.Drawing.Point(51, 555);
			this.cBox_22.Name = "cBox_22";
			this.cBox_22.Size = new System.Drawing.Size(121, 21);
			this.cBox_22.TabIndex = 354;
			this.cBox_22.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_21
			// 
			this.cBox_21.Enabled = false;
			this.cBox_21.FormattingEnabled = true;
			this.cBox_21.Location = new System.Drawing.Point(51, 529);
			this.cBox_21.Name = "cBox_21";
			this.cBox_21.Size = new System.Drawing.Size(121, 21);
			this.cBox_21.TabIndex = 353;
			this.cBox_21.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_50
			// 
			this.cBox_50.Enabled = false;
			this.cBox_50.FormattingEnabled = true;
			this.cBox_50.Location = new System.Drawing.Point(236, 633);
			this.cBox_50.Name = "cBox_50";
			this.cBox_50.Size = new System.Drawing.Size(121, 21);
			this.cBox_50.TabIndex = 382;
			this.cBox_50.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_49
			// 
			this.cBox_49.Enabled = false;
			this.cBox_49.FormattingEnabled = true;
			this.cBox_49.Location = new System.Drawing.Point(236, 607);
			this.cBox_49.Name = "cBox_49";
			this.cBox_49.Size = new System.Drawing.Size(121, 21);
			this.cBox_49.TabIndex = 381;
			this.cBox_49.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_48
			// 
			this.cBox_48.Enabled = false;
			this.cBox_48.FormattingEnabled = true;
			this.cBox_48.Location = new System.Drawing.Point(236, 581);
			this.cBox_48.Name = "cBox_48";
			this.cBox_48.Size = new System.Drawing.Size(121, 21);
			this.cBox_48.TabIndex = 380;
			this.cBox_48.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_47
			// 
			this.cBox_47.Enabled = false;
			this.cBox_47.FormattingEnabled = true;
			this.cBox_47.Location = new System.Drawing.Point(236, 555);
			this.cBox_47.Name = "cBox_47";
			this.cBox_47.Size = new System.Drawing.Size(121, 21);
			this.cBox_47.TabIndex = 379;
			this.cBox_47.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_46
			// 
			this.cBox_46.Enabled = false;
			this.cBox_46.FormattingEnabled = true;
			this.cBox_46.Location = new System.Drawing.Point(236, 529);
			this.cBox_46.Name = "cBox_46";
			this.cBox_46.Size = new System.Drawing.Size(121, 21);
			this.cBox_46.TabIndex = 378;
			this.cBox_46.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_45
			// 
			this.cBox_45.Enabled = false;
			this.cBox_45.FormattingEnabled = true;
			this.cBox_45.Location = new System.Drawing.Point(236, 503);
			this.cBox_45.Name = "cBox_45";
			this.cBox_45.Size = new System.Drawing.Size(121, 21);
			this.cBox_45.TabIndex = 377;
			this.cBox_45.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_44
			// 
			this.cBox_44.Enabled = false;
			this.cBox_44.FormattingEnabled = true;
			this.cBox_44.Location = new System.Drawing.Point(236, 477);
			this.cBox_44.Name = "cBox_44";
			this.cBox_44.Size = new System.Drawing.Size(121, 21);
			this.cBox_44.TabIndex = 376;
			this.cBox_44.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_43
			// 
			this.cBox_43.Enabled = false;
			this.cBox_43.FormattingEnabled = true;
			this.cBox_43.Location = new System.Drawing.Point(236, 451);
			this.cBox_43.Name = "cBox_43";
			this.cBox_43.Size = new System.Drawing.Size(121, 21);
			this.cBox_43.TabIndex = 375;
			this.cBox_43.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_42
			// 
			this.cBox_42.Enabled = false;
			this.cBox_42.FormattingEnabled = true;
			this.cBox_42.Location = new System.Drawing.Point(236, 425);
			this.cBox_42.Name = "cBox_42";
			this.cBox_42.Size = new System.Drawing.Size(121, 21);
			this.cBox_42.TabIndex = 374;
			this.cBox_42.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_41
			// 
			this.cBox_41.Enabled = false;
			this.cBox_41.FormattingEnabled = true;
			this.cBox_41.Location = new System.Drawing.Point(236, 399);
			this.cBox_41.Name = "cBox_41";
			this.cBox_41.Size = new System.Drawing.Size(121, 21);
			this.cBox_41.TabIndex = 373;
			this.cBox_41.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_40
			// 
			this.cBox_40.Enabled = false;
			this.cBox_40.FormattingEnabled = true;
			this.cBox_40.Location = new System.Drawing.Point(236, 373);
			this.cBox_40.Name = "cBox_40";
			this.cBox_40.Size = new System.Drawing.Size(121, 21);
			this.cBox_40.TabIndex = 372;
			this.cBox_40.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_39
			// 
			this.cBox_39.Enabled = false;
			this.cBox_39.FormattingEnabled = true;
			this.cBox_39.Location = new System.Drawing.Point(236, 347);
			this.cBox_39.Name = "cBox_39";
			this.cBox_39.Size = new System.Drawing.Size(121, 21);
			this.cBox_39.TabIndex = 371;
			this.cBox_39.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_38
			// 
			this.cBox_38.Enabled = false;
			this.cBox_38.FormattingEnabled = true;
			this.cBox_38.Location = new System.Drawing.Point(236, 321);
			this.cBox_38.Name = "cBox_38";
			this.cBox_38.Size = new System.Drawing.Size(121, 21);
			this.cBox_38.TabIndex = 370;
			this.cBox_38.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_37
			// 
			this.cBox_37.Enabled = false;
			this.cBox_37.FormattingEnabled = true;
			this.cBox_37.Location = new System.Drawing.Point(236, 295);
			this.cBox_37.Name = "cBox_37";
			this.cBox_37.Size = new System.Drawing.Size(121, 21);
			this.cBox_37.TabIndex = 369;
			this.cBox_37.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_36
			// 
			this.cBox_36.Enabled = false;
			this.cBox_36.FormattingEnabled = true;
			this.cBox_36.Location = new System.Drawing.Point(236, 269);
			this.cBox_36.Name = "cBox_36";
			this.cBox_36.Size = new System.Drawing.Size(121, 21);
			this.cBox_36.TabIndex = 368;
			this.cBox_36.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_35
			// 
			this.cBox_35.Enabled = false;
			this.cBox_35.FormattingEnabled = true;
			this.cBox_35.Location = new System.Drawing.Point(236, 243);
			this.cBox_35.Name = "cBox_35";
			this.cBox_35.Size = new System.Drawing.Size(121, 21);
			this.cBox_35.TabIndex = 367;
			this.cBox_35.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_34
			// 
			this.cBox_34.Enabled = false;
			this.cBox_34.FormattingEnabled = true;
			this.cBox_34.Location = new System.Drawing.Point(236, 217);
			this.cBox_34.Name = "cBox_34";
			this.cBox_34.Size = new System.Drawing.Size(121, 21);
			this.cBox_34.TabIndex = 366;
			this.cBox_34.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_33
			// 
			this.cBox_33.Enabled = false;
			this.cBox_33.FormattingEnabled = true;
			this.cBox_33.Location = new System.Drawing.Point(236, 191);
			this.cBox_33.Name = "cBox_33";
			this.cBox_33.Size = new System.Drawing.Size(121, 21);
			this.cBox_33.TabIndex = 365;
			this.cBox_33.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_32
			// 
			this.cBox_32.Enabled = false;
			this.cBox_32.FormattingEnabled = true;
			this.cBox_32.Location = new System.Drawing.Point(236, 165);
			this.cBox_32.Name = "cBox_32";
			this.cBox_32.Size = new System.Drawing.Size(121, 21);
			this.cBox_32.TabIndex = 364;
			this.cBox_32.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_31
			// 
			this.cBox_31.Enabled = false;
			this.cBox_31.FormattingEnabled = true;
			this.cBox_31.Location = new System.Drawing.Point(236, 139);
			this.cBox_31.Name = "cBox_31";
			this.cBox_31.Size = new System.Drawing.Size(121, 21);
			this.cBox_31.TabIndex = 363;
			this.cBox_31.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_30
			// 
			this.cBox_30.Enabled = false;
			this.cBox_30.FormattingEnabled = true;
			this.cBox_30.Location = new System.Drawing.Point(236, 113);
			this.cBox_30.Name = "cBox_30";
			this.cBox_30.Size = new System.Drawing.Size(121, 21);
			this.cBox_30.TabIndex = 362;
			this.cBox_30.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_29
			// 
			this.cBox_29.Enabled = false;
			this.cBox_29.FormattingEnabled = true;
			this.cBox_29.Location = new System.Drawing.Point(236, 87);
			this.cBox_29.Name = "cBox_29";
			this.cBox_29.Size = new System.Drawing.Size(121, 21);
			this.cBox_29.TabIndex = 361;
			this.cBox_29.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_28
			// 
			this.cBox_28.Enabled = false;
			this.cBox_28.FormattingEnabled = true;
			this.cBox_28.Location = new System.Drawing.Point(236, 61);
			this.cBox_28.Name = "cBox_28";
			this.cBox_28.Size = new System.Drawing.Size(121, 21);
			this.cBox_28.TabIndex = 360;
			this.cBox_28.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_27
			// 
			this.cBox_27.Enabled = false;
			this.cBox_27.FormattingEnabled = true;
			this.cBox_27.Location = new System.Drawing.Point(236, 35);
			this.cBox_27.Name = "cBox_27";
			this.cBox_27.Size = new System.Drawing.Size(121, 21);
			this.cBox_27.TabIndex = 359;
			this.cBox_27.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_26
			// 
			this.cBox_26.Enabled = false;
			this.cBox_26.FormattingEnabled = true;
			this.cBox_26.Location = new System.Drawing.Point(236, 9);
			this.cBox_26.Name = "cBox_26";
			this.cBox_26.Size = new System.Drawing.Size(121, 21);
			this.cBox_26.TabIndex = 358;
			this.cBox_26.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_75
			// 
			this.cBox_75.Enabled = false;
			this.cBox_75.FormattingEnabled = true;
			this.cBox_75.Location = new System.Drawing.Point(421, 633);
			this.cBox_75.Name = "cBox_75";
			this.cBox_75.Size = new System.Drawing.Size(121, 21);
			this.cBox_75.TabIndex = 407;
			this.cBox_75.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_74
			// 
			this.cBox_74.Enabled = false;
			this.cBox_74.FormattingEnabled = true;
			this.cBox_74.Location = new System.Drawing.Point(421, 607);
			this.cBox_74.Name = "cBox_74";
			this.cBox_74.Size = new System.Drawing.Size(121, 21);
			this.cBox_74.TabIndex = 406;
			this.cBox_74.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_73
			// 
			this.cBox_73.Enabled = false;
			this.cBox_73.FormattingEnabled = true;
			this.cBox_73.Location = new System.Drawing.Point(421, 581);
			this.cBox_73.Name = "cBox_73";
			this.cBox_73.Size = new System.Drawing.Size(121, 21);
			this.cBox_73.TabIndex = 405;
			this.cBox_73.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_72
			// 
			this.cBox_72.Enabled = false;
			this.cBox_72.FormattingEnabled = true;
			this.cBox_72.Location = new System.Drawing.Point(421, 555);
			this.cBox_72.Name = "cBox_72";
			this.cBox_72.Size = new System.Drawing.Size(121, 21);
			this.cBox_72.TabIndex = 404;
			this.cBox_72.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_71
			// 
			this.cBox_71.Enabled = false;
			this.cBox_71.FormattingEnabled = true;
			this.cBox_71.Location = new System.Drawing.Point(421, 529);
			this.cBox_71.Name = "cBox_71";
			this.cBox_71.Size = new System.Drawing.Size(121, 21);
			this.cBox_71.TabIndex = 403;
			this.cBox_71.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_70
			// 
			this.cBox_70.Enabled = false;
			this.cBox_70.FormattingEnabled = true;
			this.cBox_70.Location = new System.Drawing.Point(421, 503);
			this.cBox_70.Name = "cBox_70";
			this.cBox_70.Size = new System.Drawing.Size(121, 21);
			this.cBox_70.TabIndex = 402;
			this.cBox_70.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_69
			// 
			this.cBox_69.Enabled = false;
			this.cBox_69.FormattingEnabled = true;
			this.cBox_69.Location = new System.Drawing.Point(421, 477);
			this.cBox_69.Name = "cBox_69";
			this.cBox_69.Size = new System.Drawing.Size(121, 21);
			this.cBox_69.TabIndex = 401;
			this.cBox_69.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_68
			// 
			this.cBox_68.Enabled = false;
			this.cBox_68.FormattingEnabled = true;
			this.cBox_68.Location = new System.Drawing.Point(421, 451);
			this.cBox_68.Name = "cBox_68";
			this.cBox_68.Size = new System.Drawing.Size(121, 21);
			this.cBox_68.TabIndex = 400;
			this.cBox_68.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_67
			// 
			this.cBox_67.Enabled = false;
			this.cBox_67.FormattingEnabled = true;
			this.cBox_67.Location = new System.Drawing.Point(421, 425);
			this.cBox_67.Name = "cBox_67";
			this.cBox_67.Size = new System.Drawing.Size(121, 21);
			this.cBox_67.TabIndex = 399;
			this.cBox_67.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_66
			// 
			this.cBox_66.Enabled = false;
			this.cBox_66.FormattingEnabled = true;
			this.cBox_66.Location = new System.Drawing.Point(421, 399);
			this.cBox_66.Name = "cBox_66";
			this.cBox_66.Size = new System.Drawing.Size(121, 21);
			this.cBox_66.TabIndex = 398;
			this.cBox_66.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_65
			// 
			this.cBox_65.Enabled = false;
			this.cBox_65.FormattingEnabled = true;
			this.cBox_65.Location = new System.Drawing.Point(421, 373);
			this.cBox_65.Name = "cBox_65";
			this.cBox_65.Size = new System.Drawing.Size(121, 21);
			this.cBox_65.TabIndex = 397;
			this.cBox_65.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_64
			// 
			this.cBox_64.Enabled = false;
			this.cBox_64.FormattingEnabled = true;
			this.cBox_64.Location = new System.Drawing.Point(421, 347);
			this.cBox_64.Name = "cBox_64";
			this.cBox_64.Size = new System.Drawing.Size(121, 21);
			this.cBox_64.TabIndex = 396;
			this.cBox_64.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_63
			// 
			this.cBox_63.Enabled = false;
			this.cBox_63.FormattingEnabled = true;
			this.cBox_63.Location = new System.Drawing.Point(421, 321);
			this.cBox_63.Name = "cBox_63";
			this.cBox_63.Size = new System.Drawing.Size(121, 21);
			this.cBox_63.TabIndex = 395;
			this.cBox_63.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_62
			// 
			this.cBox_62.Enabled = false;
			this.cBox_62.FormattingEnabled = true;
			this.cBox_62.Location = new System.Drawing.Point(421, 295);
			this.cBox_62.Name = "cBox_62";
			this.cBox_62.Size = new System.Drawing.Size(121, 21);
			this.cBox_62.TabIndex = 394;
			this.cBox_62.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_61
			// 
			this.cBox_61.Enabled = false;
			this.cBox_61.FormattingEnabled = true;
			this.cBox_61.Location = new System.Drawing.Point(421, 269);
			this.cBox_61.Name = "cBox_61";
			this.cBox_61.Size = new System.Drawing.Size(121, 21);
			this.cBox_61.TabIndex = 393;
			this.cBox_61.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_60
			// 
			this.cBox_60.Enabled = false;
			this.cBox_60.FormattingEnabled = true;
			this.cBox_60.Location = new System.Drawing.Point(421, 243);
			this.cBox_60.Name = "cBox_60";
			this.cBox_60.Size = new System.Drawing.Size(121, 21);
			this.cBox_60.TabIndex = 392;
			this.cBox_60.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_59
			// 
			this.cBox_59.Enabled = false;
			this.cBox_59.FormattingEnabled = true;
			this.cBox_59.Location = new System.Drawing.Point(421, 217);
			this.cBox_59.Name = "cBox_59";
			this.cBox_59.Size = new System.Drawing.Size(121, 21);
			this.cBox_59.TabIndex = 391;
			this.cBox_59.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_58
			// 
			this.cBox_58.Enabled = false;
			this.cBox_58.FormattingEnabled = true;
			this.cBox_58.Location = new System.Drawing.Point(421, 191);
			this.cBox_58.Name = "cBox_58";
			this.cBox_58.Size = new System.Drawing.Size(121, 21);
			this.cBox_58.TabIndex = 390;
			this.cBox_58.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_57
			// 
			this.cBox_57.Enabled = false;
			this.cBox_57.FormattingEnabled = true;
			this.cBox_57.Location = new System.Drawing.Point(421, 165);
			this.cBox_57.Name = "cBox_57";
			this.cBox_57.Size = new System.Drawing.Size(121, 21);
			this.cBox_57.TabIndex = 389;
			this.cBox_57.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_56
			// 
			this.cBox_56.Enabled = false;
			this.cBox_56.FormattingEnabled = true;
			this.cBox_56.Location = new System.Drawing.Point(421, 139);
			this.cBox_56.Name = "cBox_56";
			this.cBox_56.Size = new System.Drawing.Size(121, 21);
			this.cBox_56.TabIndex = 388;
			this.cBox_56.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_55
			// 
			this.cBox_55.Enabled = false;
			this.cBox_55.FormattingEnabled = true;
			this.cBox_55.Location = new System.Drawing.Point(421, 113);
			this.cBox_55.Name = "cBox_55";
			this.cBox_55.Size = new System.Drawing.Size(121, 21);
			this.cBox_55.TabIndex = 387;
			this.cBox_55.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_54
			// 
			this.cBox_54.Enabled = false;
			this.cBox_54.FormattingEnabled = true;
			this.cBox_54.Location = new System.Drawing.Point(421, 87);
			this.cBox_54.Name = "cBox_54";
			this.cBox_54.Size = new System.Drawing.Size(121, 21);
			this.cBox_54.TabIndex = 386;
			this.cBox_54.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_53
			// 
			this.cBox_53.Enabled = false;
			this.cBox_53.FormattingEnabled = true;
			this.cBox_53.Location = new System.Drawing.Point(421, 61);
			this.cBox_53.Name = "cBox_53";
			this.cBox_53.Size = new System.Drawing.Size(121, 21);
			this.cBox_53.TabIndex = 385;
			this.cBox_53.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_52
			// 
			this.cBox_52.Enabled = false;
			this.cBox_52.FormattingEnabled = true;
			this.cBox_52.Location = new System.Drawing.Point(421, 35);
			this.cBox_52.Name = "cBox_52";
			this.cBox_52.Size = new System.Drawing.Size(121, 21);
			this.cBox_52.TabIndex = 384;
			this.cBox_52.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_51
			// 
			this.cBox_51.Enabled = false;
			this.cBox_51.FormattingEnabled = true;
			this.cBox_51.Location = new System.Drawing.Point(421, 9);
			this.cBox_51.Name = "cBox_51";
			this.cBox_51.Size = new System.Drawing.Size(121, 21);
			this.cBox_51.TabIndex = 383;
			this.cBox_51.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_99
			// 
			this.cBox_99.Enabled = false;
			this.cBox_99.FormattingEnabled = true;
			this.cBox_99.Location = new System.Drawing.Point(605, 607);
			this.cBox_99.Name = "cBox_99";
			this.cBox_99.Size = new System.Drawing.Size(121, 21);
			this.cBox_99.TabIndex = 431;
			this.cBox_99.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_98
			// 
			this.cBox_98.Enabled = false;
			this.cBox_98.FormattingEnabled = true;
			this.cBox_98.Location = new System.Drawing.Point(605, 581);
			this.cBox_98.Name = "cBox_98";
			this.cBox_98.Size = new System.Drawing.Size(121, 21);
			this.cBox_98.TabIndex = 430;
			this.cBox_98.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_97
			// 
			this.cBox_97.Enabled = false;
			this.cBox_97.FormattingEnabled = true;
			this.cBox_97.Location = new System.Drawing.Point(605, 555);
			this.cBox_97.Name = "cBox_97";
			this.cBox_97.Size = new System.Drawing.Size(121, 21);
			this.cBox_97.TabIndex = 429;
			this.cBox_97.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_96
			// 
			this.cBox_96.Enabled = false;
			this.cBox_96.FormattingEnabled = true;
			this.cBox_96.Location = new System.Drawing.Point(605, 529);
			this.cBox_96.Name = "cBox_96";
			this.cBox_96.Size = new System.Drawing.Size(121, 21);
			this.cBox_96.TabIndex = 428;
			this.cBox_96.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_95
			// 
			this.cBox_95.Enabled = false;
			this.cBox_95.FormattingEnabled = true;
			this.cBox_95.Location = new System.Drawing.Point(605, 503);
			this.cBox_95.Name = "cBox_95";
			this.cBox_95.Size = new System.Drawing.Size(121, 21);
			this.cBox_95.TabIndex = 427;
			this.cBox_95.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_94
			// 
			this.cBox_94.Enabled = false;
			this.cBox_94.FormattingEnabled = true;
			this.cBox_94.Location = new System.Drawing.Point(605, 477);
			this.cBox_94.Name = "cBox_94";
			this.cBox_94.Size = new System.Drawing.Size(121, 21);
			this.cBox_94.TabIndex = 426;
			this.cBox_94.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_93
			// 
			this.cBox_93.Enabled = false;
			this.cBox_93.FormattingEnabled = true;
			this.cBox_93.Location = new System.Drawing.Point(605, 451);
			this.cBox_93.Name = "cBox_93";
			this.cBox_93.Size = new System.Drawing.Size(121, 21);
			this.cBox_93.TabIndex = 425;
			this.cBox_93.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_92
			// 
			this.cBox_92.Enabled = false;
			this.cBox_92.FormattingEnabled = true;
			this.cBox_92.Location = new System.Drawing.Point(605, 425);
			this.cBox_92.Name = "cBox_92";
			this.cBox_92.Size = new System.Drawing.Size(121, 21);
			this.cBox_92.TabIndex = 424;
			this.cBox_92.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_91
			// 
			this.cBox_91.Enabled = false;
			this.cBox_91.FormattingEnabled = true;
			this.cBox_91.Location = new System.Drawing.Point(605, 399);
			this.cBox_91.Name = "cBox_91";
			this.cBox_91.Size = new System.Drawing.Size(121, 21);
			this.cBox_91.TabIndex = 423;
			this.cBox_91.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_90
			// 
			this.cBox_90.Enabled = false;
			this.cBox_90.FormattingEnabled = true;
			this.cBox_90.Location = new System.Drawing.Point(605, 373);
			this.cBox_90.Name = "cBox_90";
			this.cBox_90.Size = new System.Drawing.Size(121, 21);
			this.cBox_90.TabIndex = 422;
			this.cBox_90.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_89
			// 
			this.cBox_89.Enabled = false;
			this.cBox_89.FormattingEnabled = true;
			this.cBox_89.Location = new System.Drawing.Point(605, 347);
			this.cBox_89.Name = "cBox_89";
			this.cBox_89.Size = new System.Drawing.Size(121, 21);
			this.cBox_89.TabIndex = 421;
			this.cBox_89.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_88
			// 
			this.cBox_88.Enabled = false;
			this.cBox_88.FormattingEnabled = true;
			this.cBox_88.Location = new System.Drawing.Point(605, 321);
			this.cBox_88.Name = "cBox_88";
			this.cBox_88.Size = new System.Drawing.Size(121, 21);
			this.cBox_88.TabIndex = 420;
			this.cBox_88.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_87
			// 
			this.cBox_87.Enabled = false;
			this.cBox_87.FormattingEnabled = true;
			this.cBox_87.Location = new System.Drawing.Point(605, 295);
			this.cBox_87.Name = "cBox_87";
			this.cBox_87.Size = new System.Drawing.Size(121, 21);
			this.cBox_87.TabIndex = 419;
			this.cBox_87.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_86
			// 
			this.cBox_86.Enabled = false;
			this.cBox_86.FormattingEnabled = true;
			this.cBox_86.Location = new System.Drawing.Point(605, 269);
			this.cBox_86.Name = "cBox_86";
			this.cBox_86.Size = new System.Drawing.Size(121, 21);
			this.cBox_86.TabIndex = 418;
			this.cBox_86.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_85
			// 
			this.cBox_85.Enabled = false;
			this.cBox_85.FormattingEnabled = true;
			this.cBox_85.Location = new System.Drawing.Point(605, 243);
			this.cBox_85.Name = "cBox_85";
			this.cBox_85.Size = new System.Drawing.Size(121, 21);
			this.cBox_85.TabIndex = 417;
			this.cBox_85.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_84
			// 
			this.cBox_84.Enabled = false;
			this.cBox_84.FormattingEnabled = true;
			this.cBox_84.Location = new System.Drawing.Point(605, 217);
			this.cBox_84.Name = "cBox_84";
			this.cBox_84.Size = new System.Drawing.Size(121, 21);
			this.cBox_84.TabIndex = 416;
			this.cBox_84.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_83
			// 
			this.cBox_83.Enabled = false;
			this.cBox_83.FormattingEnabled = true;
			this.cBox_83.Location = new System.Drawing.Point(605, 191);
			this.cBox_83.Name = "cBox_83";
			this.cBox_83.Size = new System.Drawing.Size(121, 21);
			this.cBox_83.TabIndex = 415;
			this.cBox_83.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_82
			// 
			this.cBox_82.Enabled = false;
			this.cBox_82.FormattingEnabled = true;
			this.cBox_82.Location = new System.Drawing.Point(605, 165);
			this.cBox_82.Name = "cBox_82";
			this.cBox_82.Size = new System.Drawing.Size(121, 21);
			this.cBox_82.TabIndex = 414;
			this.cBox_82.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_81
			// 
			this.cBox_81.Enabled = false;
			this.cBox_81.FormattingEnabled = true;
			this.cBox_81.Location = new System.Drawing.Point(605, 139);
			this.cBox_81.Name = "cBox_81";
			this.cBox_81.Size = new System.Drawing.Size(121, 21);
			this.cBox_81.TabIndex = 413;
			this.cBox_81.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_80
			// 
			this.cBox_80.Enabled = false;
			this.cBox_80.FormattingEnabled = true;
			this.cBox_80.Location = new System.Drawing.Point(605, 113);
			this.cBox_80.Name = "cBox_80";
			this.cBox_80.Size = new System.Drawing.Size(121, 21);
			this.cBox_80.TabIndex = 412;
			this.cBox_80.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_79
			// 
			this.cBox_79.Enabled = false;
			this.cBox_79.FormattingEnabled = true;
			this.cBox_79.Location = new System.Drawing.Point(605, 87);
			this.cBox_79.Name = "cBox_79";
			this.cBox_79.Size = new System.Drawing.Size(121, 21);
			this.cBox_79.TabIndex = 411;
			this.cBox_79.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_78
			// 
			this.cBox_78.Enabled = false;
			this.cBox_78.FormattingEnabled = true;
			this.cBox_78.Location = new System.Drawing.Point(605, 61);
			this.cBox_78.Name = "cBox_78";
			this.cBox_78.Size = new System.Drawing.Size(121, 21);
			this.cBox_78.TabIndex = 410;
			this.cBox_78.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_77
			// 
			this.cBox_77.Enabled = false;
			this.cBox_77.FormattingEnabled = true;
			this.cBox_77.Location = new System.Drawing.Point(605, 35);
			this.cBox_77.Name = "cBox_77";
			this.cBox_77.Size = new System.Drawing.Size(121, 21);
			this.cBox_77.TabIndex = 409;
			this.cBox_77.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// cBox_76
			// 
			this.cBox_76.Enabled = false;
			this.cBox_76.FormattingEnabled = true;
			this.cBox_76.Location = new System.Drawing.Point(605, 9);
			this.cBox_76.Name = "cBox_76";
			this.cBox_76.Size = new System.Drawing.Size(121, 21);
			this.cBox_76.TabIndex = 408;
			this.cBox_76.SelectedIndexChanged += new System.EventHandler(this.cBoxLampTypeChanged);
			// 
			// lblLineType
			// 
			this.lblLineType.Enabled = false;
			this.lblLineType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLineType.Location = new System.Drawing.Point(47, 6);
			this.lblLineType.Name = "lblLineType";
			this.lblLineType.Size = new System.Drawing.Size(234, 23);
			this.lblLineType.TabIndex = 432;
			this.lblLineType.Text = "LineType";
			this.lblLineType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlAllLampsOnOff
			// 
			this.pnlAllLampsOnOff.Controls.Add(this.btnTeilbereich);
			this.pnlAllLampsOnOff.Controls.Add(this.lblAllLamps);
			this.pnlAllLampsOnOff.Controls.Add(this.btnAlleLeuchtenOff);
			this.pnlAllLampsOnOff.Controls.Add(this.btnAlleLeuchtenOn);
			this.pnlAllLampsOnOff.Location = new System.Drawing.Point(321, 2);
			this.pnlAllLampsOnOff.Name = "pnlAllLampsOnOff";
			this.pnlAllLampsOnOff.Size = new System.Drawing.Size(422, 33);
			this.pnlAllLampsOnOff.TabIndex = 433;
			// 
			// btnTeilbereich
			// 
			this.btnTeilbereich.Location = new System.Drawing.Point(183, 5);
			this.btnTeilbereich.Name = "btnTeilbereich";
			this.btnTeilbereich.Size = new System.Drawing.Size(75, 23);
			this.btnTeilbereich.TabIndex = 333;
			this.btnTeilbereich.Text = "Teilbereich";
			this.btnTeilbereich.UseVisualStyleBackColor = true;
			this.btnTeilbereich.Click += new System.EventHandler(this.btnTeilbereich_Click);
			// 
			// pnlLamps
			// 
			this.pnlLamps.Controls.Add(this.chkBoxL_1);
			this.pnlLamps.Controls.Add(this.chkBoxL_3);
			this.pnlLamps.Controls.Add(this.chkBoxL_4);
			this.pnlLamps.Controls.Add(this.cBox_99);
			this.pnlLamps.Controls.Add(this.chkBoxL_2);
			this.pnlLamps.Controls.Add(this.cBox_98);
			this.pnlLamps.Controls.Add(this.chkBoxL_5);
			this.pnlLamps.Controls.Add(this.cBox_97);
			this.pnlLamps.Controls.Add(this.btnL_1);
			this.pnlLamps.Controls.Add(this.cBox_96);
			this.pnlLamps.Controls.Add(this.btnL_2);
			this.pnlLamps.Controls.Add(this.cBox_95);
			this.pnlLamps.Controls.Add(this.btnL_3);
			this.pnlLamps.Controls.Add(this.cBox_94);
			this.pnlLamps.Controls.Add(this.btnL_4);
			this.pnlLamps.Controls.Add(this.cBox_93);
			this.pnlLamps.Controls.Add(this.btnL_5);
			this.pnlLamps.Controls.Add(this.cBox_92);
			this.pnlLamps.Controls.Add(this.chkBoxL_13);
			this.pnlLamps.Controls.Add(this.cBox_91);
			this.pnlLamps.Controls.Add(this.btnL_6);
			this.pnlLamps.Controls.Add(this.cBox_90);
			this.pnlLamps.Controls.Add(this.chkBoxL_14);
			this.pnlLamps.Controls.Add(this.cBox_89);
			this.pnlLamps.Controls.Add(this.btnL_7);
			this.pnlLamps.Controls.Add(this.cBox_88);
			this.pnlLamps.Controls.Add(this.chkBoxL_12);
			this.pnlLamps.Controls.Add(this.cBox_87);
			this.pnlLamps.Controls.Add(this.chkBoxL_15);
			this.pnlLamps.Controls.Add(this.cBox_86);
			this.pnlLamps.Controls.Add(this.btnL_8);
			this.pnlLamps.Controls.Add(this.cBox_85);
			this.pnlLamps.Controls.Add(this.chkBoxL_11);
			this.pnlLamps.Controls.Add(this.cBox_84);
			this.pnlLamps.Controls.Add(this.btnL_11);
			this.pnlLamps.Controls.Add(this.cBox_83);
			this.pnlLamps.Controls.Add(this.btnL_12);
			this.pnlLamps.Controls.Add(this.cBox_82);
			this.pnlLamps.Controls.Add(this.btnL_9);
			this.pnlLamps.Controls.Add(this.cBox_81);
			this.pnlLamps.Controls.Add(this.btnL_13);
			this.pnlLamps.Controls.Add(this.cBox_80);
			this.pnlLamps.Controls.Add(this.btnL_14);
			this.pnlLamps.Controls.Add(this.cBox_79);
			this.pnlLamps.Controls.Add(this.btnL_10);
			this.pnlLamps.Controls.Add(this.cBox_78);
			this.pnlLamps.Controls.Add(this.btnL_15);
			this.pnlLamps.Controls.Add(this.cBox_77);
			this.pnlLamps.Controls.Add(this.btnL_16);
			this.pnlLamps.Controls.Add(this.cBox_76);
			this.pnlLamps.Controls.Add(this.chkBoxL_6);
			this.pnlLamps.Controls.Add(this.cBox_75);
			this.pnlLamps.Controls.Add(this.btnL_17);
			this.pnlLamps.Controls.Add(this.cBox_74);
			this.pnlLamps.Controls.Add(this.btnL_18);
			this.pnlLamps.Controls.Add(this.cBox_73);
			this.pnlLamps.Controls.Add(this.chkBoxL_7);
			this.pnlLamps.Controls.Add(this.cBox_72);
			this.pnlLamps.Controls.Add(this.btnL_19);
			this.pnlLamps.Controls.Add(this.cBox_71);
			this.pnlLamps.Controls.Add(this.btnL_20);
			this.pnlLamps.Controls.Add(this.cBox_70);
			this.pnlLamps.Controls.Add(this.chkBoxL_8);
			this.pnlLamps.Controls.Add(this.cBox_69);
			this.pnlLamps.Controls.Add(this.chkBoxL_16);
			this.pnlLamps.Controls.Add(this.cBox_68);
			this.pnlLamps.Controls.Add(this.chkBoxL_17);
			this.pnlLamps.Controls.Add(this.cBox_67);
			this.pnlLamps.Controls.Add(this.chkBoxL_9);
			this.pnlLamps.Controls.Add(this.cBox_66);
			this.pnlLamps.Controls.Add(this.chkBoxL_18);
			this.pnlLamps.Controls.Add(this.cBox_65);
			this.pnlLamps.Controls.Add(this.chkBoxL_19);
			this.pnlLamps.Controls.Add(this.cBox_64);
			this.pnlLamps.Controls.Add(this.chkBoxL_10);
			this.pnlLamps.Controls.Add(this.cBox_63);
			this.pnlLamps.Controls.Add(this.chkBoxL_20);
			this.pnlLamps.Controls.Add(this.cBox_62);
			this.pnlLamps.Controls.Add(this.chkBoxL_63);
			this.pnlLamps.Controls.Add(this.cBox_61);
			this.pnlLamps.Controls.Add(this.chkBoxL_64);
			this.pnlLamps.Controls.Add(this.cBox_60);
			this.pnlLamps.Controls.Add(this.chkBoxL_62);
			this.pnlLamps.Controls.Add(this.cBox_59);
			this.pnlLamps.Controls.Add(this.chkBoxL_65);
			this.pnlLamps.Controls.Add(this.cBox_58);
			this.pnlLamps.Controls.Add(this.chkBoxL_61);
			this.pnlLamps.Controls.Add(this.cBox_57);
			this.pnlLamps.Controls.Add(this.btnL_61);
			this.pnlLamps.Controls.Add(this.cBox_56);
			this.pnlLamps.Controls.Add(this.btnL_62);
			this.pnlLamps.Controls.Add(this.cBox_55);
			this.pnlLamps.Controls.Add(this.btnL_63);
			this.pnlLamps.Controls.Add(this.cBox_54);
			this.pnlLamps.Controls.Add(this.btnL_64);
			this.pnlLamps.Controls.Add(this.cBox_53);
			this.pnlLamps.Controls.Add(this.btnL_65);
			this.pnlLamps.Controls.Add(this.cBox_52);
			this.pnlLamps.Controls.Add(this.chkBoxL_73);
			this.pnlLamps.Controls.Add(this.cBox_51);
			this.pnlLamps.Controls.Add(this.btnL_66);
			this.pnlLamps.Controls.Add(this.cBox_50);
			this.pnlLamps.Controls.Add(this.chkBoxL_74);
			this.pnlLamps.Controls.Add(this.cBox_49);
			this.pnlLamps.Controls.Add(this.btnL_67);
			this.pnlLamps.Controls.Add(this.cBox_48);
			this.pnlLamps.Controls.Add(this.chkBoxL_72);
			this.pnlLamps.Controls.Add(this.cBox_47);
			this.pnlLamps.Controls.Add(this.chkBoxL_75);
			this.pnlLamps.Controls.Add(this.cBox_46);
			this.pnlLamps.Controls.Add(this.btnL_68);
			this.pnlLamps.Controls.Add(this.cBox_45);
			this.pnlLamps.Controls.Add(this.chkBoxL_71);
			this.pnlLamps.Controls.Add(this.cBox_44);
			this.pnlLamps.Controls.Add(this.btnL_71);
			this.pnlLamps.Controls.Add(this.cBox_43);
			this.pnlLamps.Controls.Add(this.btnL_72);
			this.pnlLamps.Controls.Add(this.cBox_42);
			this.pnlLamps.Controls.Add(this.btnL_69);
			this.pnlLamps.Controls.Add(this.cBox_41);
			this.pnlLamps.Controls.Add(this.btnL_73);
			this.pnlLamps.Controls.Add(this.cBox_40);
			this.pnlLamps.Controls.Add(this.btnL_74);
			this.pnlLamps.Controls.Add(this.cBox_39);
			this.pnlLamps.Controls.Add(this.btnL_70);
			this.pnlLamps.Controls.Add(this.cBox_38);
			this.pnlLamps.Controls.Add(this.btnL_75);
			this.pnlLamps.Controls.Add(this.cBox_37);
			this.pnlLamps.Controls.Add(this.btnL_76);
			this.pnlLamps.Controls.Add(this.cBox_36);
			this.pnlLamps.Controls.Add(this.chkBoxL_66);
			this.pnlLamps.Controls.Add(this.cBox_35);
			this.pnlLamps.Controls.Add(this.btnL_77);
			this.pnlLamps.Controls.Add(this.cBox_34);
			this.pnlLamps.Controls.Add(this.btnL_78);
			this.pnlLamps.Controls.Add(this.cBox_33);
			this.pnlLamps.Controls.Add(this.chkBoxL_67);
			this.pnlLamps.Controls.Add(this.cBox_32);
			this.pnlLamps.Controls.Add(this.btnL_79);
			this.pnlLamps.Controls.Add(this.cBox_31);
			this.pnlLamps.Controls.Add(this.btnL_80);
			this.pnlLamps.Controls.Add(this.cBox_30);
			this.pnlLamps.Controls.Add(this.chkBoxL_68);
			this.pnlLamps.Controls.Add(this.cBox_29);
			this.pnlLamps.Controls.Add(this.chkBoxL_76);
			this.pnlLamps.Controls.Add(this.cBox_28);
			this.pnlLamps.Controls.Add(this.chkBoxL_77);
			this.pnlLamps.Controls.Add(this.cBox_27);
			this.pnlLamps.Controls.Add(this.chkBoxL_69);
			this.pnlLamps.Controls.Add(this.cBox_26);
			this.pnlLamps.Controls.Add(this.chkBoxL_78);
			this.pnlLamps.Controls.Add(this.cBox_25);
			this.pnlLamps.Controls.Add(this.chkBoxL_79);
			this.pnlLamps.Controls.Add(this.cBox_24);
			this.pnlLamps.Controls.Add(this.chkBoxL_70);
			this.pnlLamps.Controls.Add(this.cBox_23);
			this.pnlLamps.Controls.Add(this.chkBoxL_80);
			this.pnlLamps.Controls.Add(this.cBox_22);
			this.pnlLamps.Controls.Add(this.chkBoxL_23);
			this.pnlLamps.Controls.Add(this.cBox_21);
			this.pnlLamps.Controls.Add(this.chkBoxL_24);
			this.pnlLamps.Controls.Add(this.cBox_20);
			this.pnlLamps.Controls.Add(this.chkBoxL_22);
			this.pnlLamps.Controls.Add(this.cBox_19);
			this.pnlLamps.Controls.Add(this.chkBoxL_25);
			this.pnlLamps.Controls.Add(this.cBox_18);
			this.pnlLamps.Controls.Add(this.chkBoxL_21);
			this.pnlLamps.Controls.Add(this.cBox_17);
			this.pnlLamps.Controls.Add(this.btnL_21);
			this.pnlLamps.Controls.Add(this.cBox_16);
			this.pnlLamps.Controls.Add(this.btnL_22);
			this.pnlLamps.Controls.Add(this.cBox_15);
			this.pnlLamps.Controls.Add(this.btnL_23);
			this.pnlLamps.Controls.Add(this.cBox_14);
			this.pnlLamps.Controls.Add(this.btnL_24);
			this.pnlLamps.Controls.Add(this.cBox_13);
			this.pnlLamps.Controls.Add(this.btnL_25);
			this.pnlLamps.Controls.Add(this.cBox_12);
			this.pnlLamps.Controls.Add(this.chkBoxL_33);
			this.pnlLamps.Controls.Add(this.cBox_11);
			this.pnlLamps.Controls.Add(this.btnL_26);
			this.pnlLamps.Controls.Add(this.cBox_10);
			this.pnlLamps.Controls.Add(this.chkBoxL_34);
			this.pnlLamps.Controls.Add(this.cBox_9);
			this.pnlLamps.Controls.Add(this.btnL_27);
			this.pnlLamps.Controls.Add(this.cBox_8);
			this.pnlLamps.Controls.Add(this.chkBoxL_32);
			this.pnlLamps.Controls.Add(this.cBox_7);
			this.pnlLamps.Controls.Add(this.chkBoxL_35);
			this.pnlLamps.Controls.Add(this.cBox_6);
			this.pnlLamps.Controls.Add(this.btnL_28);
			this.pnlLamps.Controls.Add(this.cBox_5);
			this.pnlLamps.Controls.Add(this.chkBoxL_31);
			this.pnlLamps.Controls.Add(this.cBox_4);
			this.pnlLamps.Controls.Add(this.btnL_31);
			this.pnlLamps.Controls.Add(this.cBox_3);
			this.pnlLamps.Controls.Add(this.btnL_32);
			this.pnlLamps.Controls.Add(this.cBox_2);
			this.pnlLamps.Controls.Add(this.btnL_29);
			this.pnlLamps.Controls.Add(this.cBox_1);
			this.pnlLamps.Controls.Add(this.btnL_33);
			this.pnlLamps.Controls.Add(this.chkBoxL_50);
			this.pnlLamps.Controls.Add(this.btnL_34);
			this.pnlLamps.Controls.Add(this.chkBoxL_59);
			this.pnlLamps.Controls.Add(this.btnL_30);
			this.pnlLamps.Controls.Add(this.chkBoxL_58);
			this.pnlLamps.Controls.Add(this.btnL_35);
			this.pnlLamps.Controls.Add(this.chkBoxL_49);
			this.pnlLamps.Controls.Add(this.btnL_36);
			this.pnlLamps.Controls.Add(this.chkBoxL_57);
			this.pnlLamps.Controls.Add(this.chkBoxL_26);
			this.pnlLamps.Controls.Add(this.chkBoxL_56);
			this.pnlLamps.Controls.Add(this.btnL_37);
			this.pnlLamps.Controls.Add(this.chkBoxL_48);
			this.pnlLamps.Controls.Add(this.btnL_38);
			this.pnlLamps.Controls.Add(this.btnL_59);
			this.pnlLamps.Controls.Add(this.chkBoxL_27);
			this.pnlLamps.Controls.Add(this.chkBoxL_47);
			this.pnlLamps.Controls.Add(this.btnL_39);
			this.pnlLamps.Controls.Add(this.btnL_58);
			this.pnlLamps.Controls.Add(this.btnL_40);
			this.pnlLamps.Controls.Add(this.btnL_57);
			this.pnlLamps.Controls.Add(this.chkBoxL_28);
			this.pnlLamps.Controls.Add(this.chkBoxL_46);
			this.pnlLamps.Controls.Add(this.chkBoxL_36);
			this.pnlLamps.Controls.Add(this.btnL_56);
			this.pnlLamps.Controls.Add(this.chkBoxL_37);
			this.pnlLamps.Controls.Add(this.btnL_55);
			this.pnlLamps.Controls.Add(this.chkBoxL_29);
			this.pnlLamps.Controls.Add(this.btnL_50);
			this.pnlLamps.Controls.Add(this.chkBoxL_38);
			this.pnlLamps.Controls.Add(this.btnL_54);
			this.pnlLamps.Controls.Add(this.chkBoxL_39);
			this.pnlLamps.Controls.Add(this.btnL_53);
			this.pnlLamps.Controls.Add(this.chkBoxL_30);
			this.pnlLamps.Controls.Add(this.btnL_49);
			this.pnlLamps.Controls.Add(this.chkBoxL_40);
			this.pnlLamps.Controls.Add(this.btnL_52);
			this.pnlLamps.Controls.Add(this.chkBoxL_83);
			this.pnlLamps.Controls.Add(this.btnL_51);
			this.pnlLamps.Controls.Add(this.chkBoxL_84);
			this.pnlLamps.Controls.Add(this.chkBoxL_51);
			this.pnlLamps.Controls.Add(this.chkBoxL_82);
			this.pnlLamps.Controls.Add(this.btnL_48);
			this.pnlLamps.Controls.Add(this.chkBoxL_85);
			this.pnlLamps.Controls.Add(this.chkBoxL_55);
			this.pnlLamps.Controls.Add(this.chkBoxL_81);
			this.pnlLamps.Controls.Add(this.chkBoxL_52);
			this.pnlLamps.Controls.Add(this.btnL_81);
			this.pnlLamps.Controls.Add(this.btnL_47);
			this.pnlLamps.Controls.Add(this.btnL_82);
			this.pnlLamps.Controls.Add(this.chkBoxL_54);
			this.pnlLamps.Controls.Add(this.btnL_83);
			this.pnlLamps.Controls.Add(this.btnL_46);
			this.pnlLamps.Controls.Add(this.btnL_84);
			this.pnlLamps.Controls.Add(this.chkBoxL_53);
			this.pnlLamps.Controls.Add(this.btnL_85);
			this.pnlLamps.Controls.Add(this.btnL_45);
			this.pnlLamps.Controls.Add(this.chkBoxL_93);
			this.pnlLamps.Controls.Add(this.btnL_44);
			this.pnlLamps.Controls.Add(this.btnL_86);
			this.pnlLamps.Controls.Add(this.btnL_43);
			this.pnlLamps.Controls.Add(this.chkBoxL_94);
			this.pnlLamps.Controls.Add(this.btnL_42);
			this.pnlLamps.Controls.Add(this.btnL_87);
			this.pnlLamps.Controls.Add(this.btnL_41);
			this.pnlLamps.Controls.Add(this.chkBoxL_92);
			this.pnlLamps.Controls.Add(this.chkBoxL_41);
			this.pnlLamps.Controls.Add(this.chkBoxL_95);
			this.pnlLamps.Controls.Add(this.chkBoxL_45);
			this.pnlLamps.Controls.Add(this.btnL_88);
			this.pnlLamps.Controls.Add(this.chkBoxL_42);
			this.pnlLamps.Controls.Add(this.chkBoxL_91);
			this.pnlLamps.Controls.Add(this.chkBoxL_44);
			this.pnlLamps.Controls.Add(this.btnL_91);
			this.pnlLamps.Controls.Add(this.chkBoxL_43);
			this.pnlLamps.Controls.Add(this.btnL_92);
			this.pnlLamps.Controls.Add(this.chkBoxL_60);
			this.pnlLamps.Controls.Add(this.btnL_89);
			this.pnlLamps.Controls.Add(this.chkBoxL_90);
			this.pnlLamps.Controls.Add(this.btnL_93);
			this.pnlLamps.Controls.Add(this.chkBoxL_99);
			this.pnlLamps.Controls.Add(this.btnL_94);
			this.pnlLamps.Controls.Add(this.chkBoxL_98);
			this.pnlLamps.Controls.Add(this.btnL_90);
			this.pnlLamps.Controls.Add(this.chkBoxL_89);
			this.pnlLamps.Controls.Add(this.btnL_95);
			this.pnlLamps.Controls.Add(this.chkBoxL_97);
			this.pnlLamps.Controls.Add(this.btnL_96);
			this.pnlLamps.Controls.Add(this.chkBoxL_96);
			this.pnlLamps.Controls.Add(this.chkBoxL_86);
			this.pnlLamps.Controls.Add(this.chkBoxL_88);
			this.pnlLamps.Controls.Add(this.btnL_97);
			this.pnlLamps.Controls.Add(this.btnL_60);
			this.pnlLamps.Controls.Add(this.btnL_98);
			this.pnlLamps.Controls.Add(this.btnL_99);
			this.pnlLamps.Controls.Add(this.chkBoxL_87);
			this.pnlLamps.Location = new System.Drawing.Point(3, 36);
			this.pnlLamps.Name = "pnlLamps";
			this.pnlLamps.Size = new System.Drawing.Size(740, 659);
			this.pnlLamps.TabIndex = 434;
			// 
			// pnlVisualisation
			// 
			this.pnlVisualisation.Controls.Add(this.radBtn2400BAUD);
			this.pnlVisualisation.Controls.Add(this.lblAdresse);
			this.pnlVisualisation.Controls.Add(this.nboxAdresse);
			this.pnlVisualisation.Location = new System.Drawing.Point(3, 36);
			this.pnlVisualisation.Name = "pnlVisualisation";
			this.pnlVisualisation.Size = new System.Drawing.Size(740, 181);
			this.pnlVisualisation.TabIndex = 435;
			this.pnlVisualisation.Visible = false;
			// 
			// radBtn2400BAUD
			// 
			this.radBtn2400BAUD.AutoSize = true;
			this.radBtn2400BAUD.Checked = true;
			this.radBtn2400BAUD.Location = new System.Drawing.Point(129, 28);
			this.radBtn2400BAUD.Name = "radBtn2400BAUD";
			this.radBtn2400BAUD.Size = new System.Drawing.Size(82, 17);
			this.radBtn2400BAUD.TabIndex = 5;
			this.radBtn2400BAUD.TabStop = true;
			this.radBtn2400BAUD.Text = "2400 BAUD";
			this.radBtn2400BAUD.UseVisualStyleBackColor = true;
			// 
			// lblAdresse
			// 
			this.lblAdresse.AutoSize = true;
			this.lblAdresse.Location = new System.Drawing.Point(16, 17);
			this.lblAdresse.Name = "lblAdresse";
			this.lblAdresse.Size = new System.Drawing.Size(71, 13);
			this.lblAdresse.TabIndex = 4;
			this.lblAdresse.Text = "RTG Adresse";
			// 
			// nboxAdresse
			// 
			this.nboxAdresse.EingabeSollwert = 1;
			this.nboxAdresse.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nboxAdresse.IstWert = 0;
			this.nboxAdresse.Location = new System.Drawing.Point(21, 35);
			this.nboxAdresse.MaxLength = 3;
			this.nboxAdresse.MaxWert = 32;
			this.nboxAdresse.MinWert = 1;
			this.nboxAdresse.Name = "nboxAdresse";
			this.nboxAdresse.Size = new System.Drawing.Size(60, 23);
			this.nboxAdresse.TabIndex = 3;
			this.nboxAdresse.Text = "0";
			this.nboxAdresse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nboxAdresse.TextChanged += new System.EventHandler(this.nboxAdresse_TextChanged);
			// 
			// NEA300BAUDLeuchten
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.pnlVisualisation);
			this.Controls.Add(this.pnlLamps);
			this.Controls.Add(this.pnlAllLampsOnOff);
			this.Controls.Add(this.lblLineType);
			this.MaximumSize = new System.Drawing.Size(800, 700);
			this.MinimumSize = new System.Drawing.Size(800, 700);
			this.Name = "NEA300BAUDLeuchten";
			this.Size = new System.Drawing.Size(800, 700);
			this.pnlAllLampsOnOff.ResumeLayout(false);
			this.pnlAllLampsOnOff.PerformLayout();
			this.pnlLamps.ResumeLayout(false);
			this.pnlLamps.PerformLayout();
			this.pnlVisualisation.ResumeLayout(false);
			this.pnlVisualisation.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
