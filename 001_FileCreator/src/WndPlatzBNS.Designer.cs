namespace FileCreator
{
    partial class WndPlatzBNS
    {
        private void InitializeComponent()
        {
            pnlSkNr1 = new System.Windows.Forms.Panel();
            lblStrang2 = new System.Windows.Forms.Label();
            btnOn_AlleReihenStr2 = new System.Windows.Forms.Button();
            btnON_Reihe_2_4 = new System.Windows.Forms.Button();
            btnOFF_Reihe_2_4 = new System.Windows.Forms.Button();
            btnON_Reihe_2_3 = new System.Windows.Forms.Button();
            btnOFF_Reihe_2_3 = new System.Windows.Forms.Button();
            btnON_Reihe_2_2 = new System.Windows.Forms.Button();
            btnOFF_Reihe_2_2 = new System.Windows.Forms.Button();
            btnLeuchte_2_64 = new System.Windows.Forms.Button();
            btnLeuchte_2_63 = new System.Windows.Forms.Button();
            btnLeuchte_2_62 = new System.Windows.Forms.Button();
            btnLeuchte_2_61 = new System.Windows.Forms.Button();
            chkBox_2_61 = new System.Windows.Forms.CheckBox();
            chkBox_2_62 = new System.Windows.Forms.CheckBox();
            chkBox_2_64 = new System.Windows.Forms.CheckBox();
            chkBox_2_63 = new System.Windows.Forms.CheckBox();
            chkBox_2_60 = new System.Windows.Forms.CheckBox();
            chkBox_2_50 = new System.Windows.Forms.CheckBox();
            chkBox_2_59 = new System.Windows.Forms.CheckBox();
            chkBox_2_58 = new System.Windows.Forms.CheckBox();
            chkBox_2_49 = new System.Windows.Forms.CheckBox();
            chkBox_2_57 = new System.Windows.Forms.CheckBox();
            chkBox_2_56 = new System.Windows.Forms.CheckBox();
            chkBox_2_48 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_60 = new System.Windows.Forms.Button();
            btnLeuchte_2_59 = new System.Windows.Forms.Button();
            chkBox_2_47 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_58 = new System.Windows.Forms.Button();
            btnLeuchte_2_57 = new System.Windows.Forms.Button();
            chkBox_2_46 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_56 = new System.Windows.Forms.Button();
            btnLeuchte_2_55 = new System.Windows.Forms.Button();
            btnLeuchte_2_50 = new System.Windows.Forms.Button();
            btnLeuchte_2_54 = new System.Windows.Forms.Button();
            btnLeuchte_2_53 = new System.Windows.Forms.Button();
            btnLeuchte_2_49 = new System.Windows.Forms.Button();
            btnLeuchte_2_52 = new System.Windows.Forms.Button();
            btnLeuchte_2_51 = new System.Windows.Forms.Button();
            chkBox_2_51 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_48 = new System.Windows.Forms.Button();
            chkBox_2_55 = new System.Windows.Forms.CheckBox();
            chkBox_2_52 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_47 = new System.Windows.Forms.Button();
            chkBox_2_54 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_46 = new System.Windows.Forms.Button();
            chkBox_2_53 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_45 = new System.Windows.Forms.Button();
            btnLeuchte_2_44 = new System.Windows.Forms.Button();
            btnLeuchte_2_43 = new System.Windows.Forms.Button();
            btnLeuchte_2_42 = new System.Windows.Forms.Button();
            btnLeuchte_2_41 = new System.Windows.Forms.Button();
            chkBox_2_41 = new System.Windows.Forms.CheckBox();
            chkBox_2_45 = new System.Windows.Forms.CheckBox();
            chkBox_2_42 = new System.Windows.Forms.CheckBox();
            chkBox_2_44 = new System.Windows.Forms.CheckBox();
            chkBox_2_43 = new System.Windows.Forms.CheckBox();
            chkBox_2_40 = new System.Windows.Forms.CheckBox();
            chkBox_2_30 = new System.Windows.Forms.CheckBox();
            chkBox_2_39 = new System.Windows.Forms.CheckBox();
            chkBox_2_38 = new System.Windows.Forms.CheckBox();
            chkBox_2_29 = new System.Windows.Forms.CheckBox();
            chkBox_2_37 = new System.Windows.Forms.CheckBox();
            chkBox_2_36 = new System.Windows.Forms.CheckBox();
            chkBox_2_28 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_40 = new System.Windows.Forms.Button();
            btnLeuchte_2_39 = new System.Windows.Forms.Button();
            chkBox_2_27 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_38 = new System.Windows.Forms.Button();
            btnLeuchte_2_37 = new System.Windows.Forms.Button();
            chkBox_2_26 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_36 = new System.Windows.Forms.Button();
            btnLeuchte_2_35 = new System.Windows.Forms.Button();
            btnLeuchte_2_30 = new System.Windows.Forms.Button();
            btnLeuchte_2_34 = new System.Windows.Forms.Button();
            btnLeuchte_2_33 = new System.Windows.Forms.Button();
            btnLeuchte_2_29 = new System.Windows.Forms.Button();
            btnLeuchte_2_32 = new System.Windows.Forms.Button();
            btnLeuchte_2_31 = new System.Windows.Forms.Button();
            chkBox_2_31 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_28 = new System.Windows.Forms.Button();
            chkBox_2_35 = new System.Windows.Forms.CheckBox();
            chkBox_2_32 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_27 = new System.Windows.Forms.Button();
            chkBox_2_34 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_26 = new System.Windows.Forms.Button();
            chkBox_2_33 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_25 = new System.Windows.Forms.Button();
            btnLeuchte_2_24 = new System.Windows.Forms.Button();
            btnLeuchte_2_23 = new System.Windows.Forms.Button();
            btnLeuchte_2_22 = new System.Windows.Forms.Button();
            btnLeuchte_2_21 = new System.Windows.Forms.Button();
            chkBox_2_21 = new System.Windows.Forms.CheckBox();
            chkBox_2_25 = new System.Windows.Forms.CheckBox();
            chkBox_2_22 = new System.Windows.Forms.CheckBox();
            chkBox_2_24 = new System.Windows.Forms.CheckBox();
            chkBox_2_23 = new System.Windows.Forms.CheckBox();
            btnON_Reihe_2_1 = new System.Windows.Forms.Button();
            btnOFF_Reihe_2_1 = new System.Windows.Forms.Button();
            chkBox_2_20 = new System.Windows.Forms.CheckBox();
            chkBox_2_10 = new System.Windows.Forms.CheckBox();
            chkBox_2_19 = new System.Windows.Forms.CheckBox();
            chkBox_2_18 = new System.Windows.Forms.CheckBox();
            chkBox_2_9 = new System.Windows.Forms.CheckBox();
            chkBox_2_17 = new System.Windows.Forms.CheckBox();
            chkBox_2_16 = new System.Windows.Forms.CheckBox();
            chkBox_2_8 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_20 = new System.Windows.Forms.Button();
            btnLeuchte_2_19 = new System.Windows.Forms.Button();
            chkBox_2_7 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_18 = new System.Windows.Forms.Button();
            btnLeuchte_2_17 = new System.Windows.Forms.Button();
            chkBox_2_6 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_16 = new System.Windows.Forms.Button();
            btnLeuchte_2_15 = new System.Windows.Forms.Button();
            btnLeuchte_2_10 = new System.Windows.Forms.Button();
            btnLeuchte_2_14 = new System.Windows.Forms.Button();
            btnLeuchte_2_13 = new System.Windows.Forms.Button();
            btnLeuchte_2_9 = new System.Windows.Forms.Button();
            btnLeuchte_2_12 = new System.Windows.Forms.Button();
            btnLeuchte_2_11 = new System.Windows.Forms.Button();
            chkBox_2_11 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_8 = new System.Windows.Forms.Button();
            chkBox_2_15 = new System.Windows.Forms.CheckBox();
            chkBox_2_12 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_7 = new System.Windows.Forms.Button();
            chkBox_2_14 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_6 = new System.Windows.Forms.Button();
            chkBox_2_13 = new System.Windows.Forms.CheckBox();
            btnLeuchte_2_5 = new System.Windows.Forms.Button();
            btnLeuchte_2_4 = new System.Windows.Forms.Button();
            btnLeuchte_2_3 = new System.Windows.Forms.Button();
            btnLeuchte_2_2 = new System.Windows.Forms.Button();
            btnLeuchte_2_1 = new System.Windows.Forms.Button();
            chkBox_2_1 = new System.Windows.Forms.CheckBox();
            chkBox_2_5 = new System.Windows.Forms.CheckBox();
            chkBox_2_2 = new System.Windows.Forms.CheckBox();
            chkBox_2_4 = new System.Windows.Forms.CheckBox();
            chkBox_2_3 = new System.Windows.Forms.CheckBox();
            btnOn_AlleReihenStr1 = new System.Windows.Forms.Button();
            btnON_Reihe_1_4 = new System.Windows.Forms.Button();
            btnOFF_Reihe_1_4 = new System.Windows.Forms.Button();
            btnON_Reihe_1_3 = new System.Windows.Forms.Button();
            btnOFF_Reihe_1_3 = new System.Windows.Forms.Button();
            btnON_Reihe_1_2 = new System.Windows.Forms.Button();
            btnOFF_Reihe_1_2 = new System.Windows.Forms.Button();
            panel1 = new System.Windows.Forms.Panel();
            btnLeuchte_1_64 = new System.Windows.Forms.Button();
            btnLeuchte_1_63 = new System.Windows.Forms.Button();
            btnLeuchte_1_62 = new System.Windows.Forms.Button();
            btnLeuchte_1_61 = new System.Windows.Forms.Button();
            chkBox_1_61 = new System.Windows.Forms.CheckBox();
            chkBox_1_62 = new System.Windows.Forms.CheckBox();
            chkBox_1_64 = new System.Windows.Forms.CheckBox();
            chkBox_1_63 = new System.Windows.Forms.CheckBox();
            chkBox_1_60 = new System.Windows.Forms.CheckBox();
            chkBox_1_50 = new System.Windows.Forms.CheckBox();
            chkBox_1_59 = new System.Windows.Forms.CheckBox();
            chkBox_1_58 = new System.Windows.Forms.CheckBox();
            chkBox_1_49 = new System.Windows.Forms.CheckBox();
            chkBox_1_57 = new System.Windows.Forms.CheckBox();
            chkBox_1_56 = new System.Windows.Forms.CheckBox();
            chkBox_1_48 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_60 = new System.Windows.Forms.Button();
            btnLeuchte_1_59 = new System.Windows.Forms.Button();
            chkBox_1_47 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_58 = new System.Windows.Forms.Button();
            btnLeuchte_1_57 = new System.Windows.Forms.Button();
            chkBox_1_46 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_56 = new System.Windows.Forms.Button();
            btnLeuchte_1_55 = new System.Windows.Forms.Button();
            btnLeuchte_1_50 = new System.Windows.Forms.Button();
            btnLeuchte_1_54 = new System.Windows.Forms.Button();
            btnLeuchte_1_53 = new System.Windows.Forms.Button();
            btnLeuchte_1_49 = new System.Windows.Forms.Button();
            btnLeuchte_1_52 = new System.Windows.Forms.Button();
            btnLeuchte_1_51 = new System.Windows.Forms.Button();
            chkBox_1_51 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_48 = new System.Windows.Forms.Button();
            chkBox_1_55 = new System.Windows.Forms.CheckBox();
            chkBox_1_52 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_47 = new System.Windows.Forms.Button();
            chkBox_1_54 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_46 = new System.Windows.Forms.Button();
            chkBox_1_53 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_45 = new System.Windows.Forms.Button();
            btnLeuchte_1_44 = new System.Windows.Forms.Button();
            btnLeuchte_1_43 = new System.Windows.Forms.Button();
            btnLeuchte_1_42 = new System.Windows.Forms.Button();
            btnLeuchte_1_41 = new System.Windows.Forms.Button();
            chkBox_1_41 = new System.Windows.Forms.CheckBox();
            chkBox_1_45 = new System.Windows.Forms.CheckBox();
            chkBox_1_42 = new System.Windows.Forms.CheckBox();
            chkBox_1_44 = new System.Windows.Forms.CheckBox();
            chkBox_1_43 = new System.Windows.Forms.CheckBox();
            chkBox_1_40 = new System.Windows.Forms.CheckBox();
            chkBox_1_30 = new System.Windows.Forms.CheckBox();
            chkBox_1_39 = new System.Windows.Forms.CheckBox();
            chkBox_1_38 = new System.Windows.Forms.CheckBox();
            chkBox_1_29 = new System.Windows.Forms.CheckBox();
            chkBox_1_37 = new System.Windows.Forms.CheckBox();
            chkBox_1_36 = new System.Windows.Forms.CheckBox();
            chkBox_1_28 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_40 = new System.Windows.Forms.Button();
            btnLeuchte_1_39 = new System.Windows.Forms.Button();
            chkBox_1_27 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_38 = new System.Windows.Forms.Button();
            btnLeuchte_1_37 = new System.Windows.Forms.Button();
            chkBox_1_26 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_36 = new System.Windows.Forms.Button();
            btnLeuchte_1_35 = new System.Windows.Forms.Button();
            btnLeuchte_1_30 = new System.Windows.Forms.Button();
            btnLeuchte_1_34 = new System.Windows.Forms.Button();
            btnLeuchte_1_33 = new System.Windows.Forms.Button();
            btnLeuchte_1_29 = new System.Windows.Forms.Button();
            btnLeuchte_1_32 = new System.Windows.Forms.Button();
            btnLeuchte_1_31 = new System.Windows.Forms.Button();
            chkBox_1_31 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_28 = new System.Windows.Forms.Button();
            chkBox_1_35 = new System.Windows.Forms.CheckBox();
            chkBox_1_32 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_27 = new System.Windows.Forms.Button();
            chkBox_1_34 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_26 = new System.Windows.Forms.Button();
            chkBox_1_33 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_25 = new System.Windows.Forms.Button();
            btnLeuchte_1_24 = new System.Windows.Forms.Button();
            btnLeuchte_1_23 = new System.Windows.Forms.Button();
            btnLeuchte_1_22 = new System.Windows.Forms.Button();
            btnLeuchte_1_21 = new System.Windows.Forms.Button();
            chkBox_1_21 = new System.Windows.Forms.CheckBox();
            chkBox_1_25 = new System.Windows.Forms.CheckBox();
            chkBox_1_22 = new System.Windows.Forms.CheckBox();
            chkBox_1_24 = new System.Windows.Forms.CheckBox();
            chkBox_1_23 = new System.Windows.Forms.CheckBox();
            btnON_Reihe_1_1 = new System.Windows.Forms.Button();
            btnOFF_Reihe_1_1 = new System.Windows.Forms.Button();
            lblStrang1 = new System.Windows.Forms.Label();
            chkBox_1_20 = new System.Windows.Forms.CheckBox();
            chkBox_1_10 = new System.Windows.Forms.CheckBox();
            chkBox_1_19 = new System.Windows.Forms.CheckBox();
            chkBox_1_18 = new System.Windows.Forms.CheckBox();
            chkBox_1_9 = new System.Windows.Forms.CheckBox();
            chkBox_1_17 = new System.Windows.Forms.CheckBox();
            chkBox_1_16 = new System.Windows.Forms.CheckBox();
            chkBox_1_8 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_20 = new System.Windows.Forms.Button();
            btnLeuchte_1_19 = new System.Windows.Forms.Button();
            chkBox_1_7 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_18 = new System.Windows.Forms.Button();
            btnLeuchte_1_17 = new System.Windows.Forms.Button();
            chkBox_1_6 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_16 = new System.Windows.Forms.Button();
            btnLeuchte_1_15 = new System.Windows.Forms.Button();
            btnLeuchte_1_10 = new System.Windows.Forms.Button();
            btnLeuchte_1_14 = new System.Windows.Forms.Button();
            btnLeuchte_1_13 = new System.Windows.Forms.Button();
            btnLeuchte_1_9 = new System.Windows.Forms.Button();
            btnLeuchte_1_12 = new System.Windows.Forms.Button();
            btnLeuchte_1_11 = new System.Windows.Forms.Button();
            chkBox_1_11 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_8 = new System.Windows.Forms.Button();
            chkBox_1_15 = new System.Windows.Forms.CheckBox();
            chkBox_1_12 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_7 = new System.Windows.Forms.Button();
            chkBox_1_14 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_6 = new System.Windows.Forms.Button();
            chkBox_1_13 = new System.Windows.Forms.CheckBox();
            btnLeuchte_1_5 = new System.Windows.Forms.Button();
            btnLeuchte_1_4 = new System.Windows.Forms.Button();
            btnLeuchte_1_3 = new System.Windows.Forms.Button();
            btnLeuchte_1_2 = new System.Windows.Forms.Button();
            btnLeuchte_1_1 = new System.Windows.Forms.Button();
            chkBox_1_1 = new System.Windows.Forms.CheckBox();
            chkBox_1_5 = new System.Windows.Forms.CheckBox();
            chkBox_1_2 = new System.Windows.Forms.CheckBox();
            chkBox_1_4 = new System.Windows.Forms.CheckBox();
            chkBox_1_3 = new System.Windows.Forms.CheckBox();
            pnlSkNr1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSkNr1
            // 
            pnlSkNr1.BackColor = System.Drawing.SystemColors.Control;
            pnlSkNr1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlSkNr1.Controls.Add(lblStrang2);
            pnlSkNr1.Controls.Add(btnOn_AlleReihenStr2);
            pnlSkNr1.Controls.Add(btnON_Reihe_2_4);
            pnlSkNr1.Controls.Add(btnOFF_Reihe_2_4);
            pnlSkNr1.Controls.Add(btnON_Reihe_2_3);
            pnlSkNr1.Controls.Add(btnOFF_Reihe_2_3);
            pnlSkNr1.Controls.Add(btnON_Reihe_2_2);
            pnlSkNr1.Controls.Add(btnOFF_Reihe_2_2);
            pnlSkNr1.Controls.Add(btnLeuchte_2_64);
            pnlSkNr1.Controls.Add(btnLeuchte_2_63);
            pnlSkNr1.Controls.Add(btnLeuchte_2_62);
            pnlSkNr1.Controls.Add(btnLeuchte_2_61);
            pnlSkNr1.Controls.Add(chkBox_2_61);
            pnlSkNr1.Controls.Add(chkBox_2_62);
            pnlSkNr1.Controls.Add(chkBox_2_64);
            pnlSkNr1.Controls.Add(chkBox_2_63);
            pnlSkNr1.Controls.Add(chkBox_2_60);
            pnlSkNr1.Controls.Add(chkBox_2_50);
            pnlSkNr1.Controls.Add(chkBox_2_59);
            pnlSkNr1.Controls.Add(chkBox_2_58);
            pnlSkNr1.Controls.Add(chkBox_2_49);
            pnlSkNr1.Controls.Add(chkBox_2_57);
            pnlSkNr1.Controls.Add(chkBox_2_56);
            pnlSkNr1.Controls.Add(chkBox_2_48);
            pnlSkNr1.Controls.Add(btnLeuchte_2_60);
            pnlSkNr1.Controls.Add(btnLeuchte_2_59);
            pnlSkNr1.Controls.Add(chkBox_2_47);
            pnlSkNr1.Controls.Add(btnLeuchte_2_58);
            pnlSkNr1.Controls.Add(btnLeuchte_2_57);
            pnlSkNr1.Controls.Add(chkBox_2_46);
            pnlSkNr1.Controls.Add(btnLeuchte_2_56);
            pnlSkNr1.Controls.Add(btnLeuchte_2_55);
            pnlSkNr1.Controls.Add(btnLeuchte_2_50);
            pnlSkNr1.Controls.Add(btnLeuchte_2_54);
            pnlSkNr1.Controls.Add(btnLeuchte_2_53);
            pnlSkNr1.Controls.Add(btnLeuchte_2_49);
            pnlSkNr1.Controls.Add(btnLeuchte_2_52);
            pnlSkNr1.Controls.Add(btnLeuchte_2_51);
            pnlSkNr1.Controls.Add(chkBox_2_51);
            pnlSkNr1.Controls.Add(btnLeuchte_2_48);
            pnlSkNr1.Controls.Add(chkBox_2_55);
            pnlSkNr1.Controls.Add(chkBox_2_52);
            pnlSkNr1.Controls.Add(btnLeuchte_2_47);
            pnlSkNr1.Controls.Add(chkBox_2_54);
            pnlSkNr1.Controls.Add(btnLeuchte_2_46);
            pnlSkNr1.Controls.Add(chkBox_2_53);
            pnlSkNr1.Controls.Add(btnLeuchte_2_45);
            pnlSkNr1.Controls.Add(btnLeuchte_2_44);
            pnlSkNr1.Controls.Add(btnLeuchte_2_43);
            pnlSkNr1.Controls.Add(btnLeuchte_2_42);
            pnlSkNr1.Controls.Add(btnLeuchte_2_41);
            pnlSkNr1.Controls.Add(chkBox_2_41);
            pnlSkNr1.Controls.Add(chkBox_2_45);
            pnlSkNr1.Controls.Add(chkBox_2_42);
            pnlSkNr1.Controls.Add(chkBox_2_44);
            pnlSkNr1.Controls.Add(chkBox_2_43);
            pnlSkNr1.Controls.Add(chkBox_2_40);
            pnlSkNr1.Controls.Add(chkBox_2_30);
            pnlSkNr1.Controls.Add(chkBox_2_39);
            pnlSkNr1.Controls.Add(chkBox_2_38);
            pnlSkNr1.Controls.Add(chkBox_2_29);
            pnlSkNr1.Controls.Add(chkBox_2_37);
            pnlSkNr1.Controls.Add(chkBox_2_36);
            pnlSkNr1.Controls.Add(chkBox_2_28);
            pnlSkNr1.Controls.Add(btnLeuchte_2_40);
            pnlSkNr1.Controls.Add(btnLeuchte_2_39);
            pnlSkNr1.Controls.Add(chkBox_2_27);
            pnlSkNr1.Controls.Add(btnLeuchte_2_38);
            pnlSkNr1.Controls.Add(btnLeuchte_2_37);
            pnlSkNr1.Controls.Add(chkBox_2_26);
            pnlSkNr1.Controls.Add(btnLeuchte_2_36);
            pnlSkNr1.Controls.Add(btnLeuchte_2_35);
            pnlSkNr1.Controls.Add(btnLeuchte_2_30);
            pnlSkNr1.Controls.Add(btnLeuchte_2_34);
            pnlSkNr1.Controls.Add(btnLeuchte_2_33);
            pnlSkNr1.Controls.Add(btnLeuchte_2_29);
            pnlSkNr1.Controls.Add(btnLeuchte_2_32);
            pnlSkNr1.Controls.Add(btnLeuchte_2_31);
            pnlSkNr1.Controls.Add(chkBox_2_31);
            pnlSkNr1.Controls.Add(btnLeuchte_2_28);
            pnlSkNr1.Controls.Add(chkBox_2_35);
            pnlSkNr1.Controls.Add(chkBox_2_32);
            pnlSkNr1.Controls.Add(btnLeuchte_2_27);
            pnlSkNr1.Controls.Add(chkBox_2_34);
            pnlSkNr1.Controls.Add(btnLeuchte_2_26);
            pnlSkNr1.Controls.Add(chkBox_2_33);
            pnlSkNr1.Controls.Add(btnLeuchte_2_25);
            pnlSkNr1.Controls.Add(btnLeuchte_2_24);
            pnlSkNr1.Controls.Add(btnLeuchte_2_23);
            pnlSkNr1.Controls.Add(btnLeuchte_2_22);
            pnlSkNr1.Controls.Add(btnLeuchte_2_21);
            pnlSkNr1.Controls.Add(chkBox_2_21);
            pnlSkNr1.Controls.Add(chkBox_2_25);
            pnlSkNr1.Controls.Add(chkBox_2_22);
            pnlSkNr1.Controls.Add(chkBox_2_24);
            pnlSkNr1.Controls.Add(chkBox_2_23);
            pnlSkNr1.Controls.Add(btnON_Reihe_2_1);
            pnlSkNr1.Controls.Add(btnOFF_Reihe_2_1);
            pnlSkNr1.Controls.Add(chkBox_2_20);
            pnlSkNr1.Controls.Add(chkBox_2_10);
            pnlSkNr1.Controls.Add(chkBox_2_19);
            pnlSkNr1.Controls.Add(chkBox_2_18);
            pnlSkNr1.Controls.Add(chkBox_2_9);
            pnlSkNr1.Controls.Add(chkBox_2_17);
            pnlSkNr1.Controls.Add(chkBox_2_16);
            pnlSkNr1.Controls.Add(chkBox_2_8);
            pnlSkNr1.Controls.Add(btnLeuchte_2_20);
            pnlSkNr1.Controls.Add(btnLeuchte_2_19);
            pnlSkNr1.Controls.Add(chkBox_2_7);
            pnlSkNr1.Controls.Add(btnLeuchte_2_18);
            pnlSkNr1.Controls.Add(btnLeuchte_2_17);
            pnlSkNr1.Controls.Add(chkBox_2_6);
            pnlSkNr1.Controls.Add(btnLeuchte_2_16);
            pnlSkNr1.Controls.Add(btnLeuchte_2_15);
            pnlSkNr1.Controls.Add(btnLeuchte_2_10);
            pnlSkNr1.Controls.Add(btnLeuchte_2_14);
            pnlSkNr1.Controls.Add(btnLeuchte_2_13);
            pnlSkNr1.Controls.Add(btnLeuchte_2_9);
            pnlSkNr1.Controls.Add(btnLeuchte_2_12);
            pnlSkNr1.Controls.Add(btnLeuchte_2_11);
            pnlSkNr1.Controls.Add(chkBox_2_11);
            pnlSkNr1.Controls.Add(btnLeuchte_2_8);
            pnlSkNr1.Controls.Add(chkBox_2_15);
            pnlSkNr1.Controls.Add(chkBox_2_12);
            pnlSkNr1.Controls.Add(btnLeuchte_2_7);
            pnlSkNr1.Controls.Add(chkBox_2_14);
            pnlSkNr1.Controls.Add(btnLeuchte_2_6);
            pnlSkNr1.Controls.Add(chkBox_2_13);
            pnlSkNr1.Controls.Add(btnLeuchte_2_5);
            pnlSkNr1.Controls.Add(btnLeuchte_2_4);
            pnlSkNr1.Controls.Add(btnLeuchte_2_3);
            pnlSkNr1.Controls.Add(btnLeuchte_2_2);
            pnlSkNr1.Controls.Add(btnLeuchte_2_1);
            pnlSkNr1.Controls.Add(chkBox_2_1);
            pnlSkNr1.Controls.Add(chkBox_2_5);
            pnlSkNr1.Controls.Add(chkBox_2_2);
            pnlSkNr1.Controls.Add(chkBox_2_4);
            pnlSkNr1.Controls.Add(chkBox_2_3);
            pnlSkNr1.Controls.Add(btnOn_AlleReihenStr1);
            pnlSkNr1.Controls.Add(btnON_Reihe_1_4);
            pnlSkNr1.Controls.Add(btnOFF_Reihe_1_4);
            pnlSkNr1.Controls.Add(btnON_Reihe_1_3);
            pnlSkNr1.Controls.Add(btnOFF_Reihe_1_3);
            pnlSkNr1.Controls.Add(btnON_Reihe_1_2);
            pnlSkNr1.Controls.Add(btnOFF_Reihe_1_2);
            pnlSkNr1.Controls.Add(panel1);
            pnlSkNr1.Controls.Add(btnLeuchte_1_64);
            pnlSkNr1.Controls.Add(btnLeuchte_1_63);
            pnlSkNr1.Controls.Add(btnLeuchte_1_62);
            pnlSkNr1.Controls.Add(btnLeuchte_1_61);
            pnlSkNr1.Controls.Add(chkBox_1_61);
            pnlSkNr1.Controls.Add(chkBox_1_62);
            pnlSkNr1.Controls.Add(chkBox_1_64);
            pnlSkNr1.Controls.Add(chkBox_1_63);
            pnlSkNr1.Controls.Add(chkBox_1_60);
            pnlSkNr1.Controls.Add(chkBox_1_50);
            pnlSkNr1.Controls.Add(chkBox_1_59);
            pnlSkNr1.Controls.Add(chkBox_1_58);
            pnlSkNr1.Controls.Add(chkBox_1_49);
            pnlSkNr1.Controls.Add(chkBox_1_57);
            pnlSkNr1.Controls.Add(chkBox_1_56);
            pnlSkNr1.Controls.Add(chkBox_1_48);
            pnlSkNr1.Controls.Add(btnLeuchte_1_60);
            pnlSkNr1.Controls.Add(btnLeuchte_1_59);
            pnlSkNr1.Controls.Add(chkBox_1_47);
            pnlSkNr1.Controls.Add(btnLeuchte_1_58);
            pnlSkNr1.Controls.Add(btnLeuchte_1_57);
            pnlSkNr1.Controls.Add(chkBox_1_46);
            pnlSkNr1.Controls.Add(btnLeuchte_1_56);
            pnlSkNr1.Controls.Add(btnLeuchte_1_55);
            pnlSkNr1.Controls.Add(btnLeuchte_1_50);
            pnlSkNr1.Controls.Add(btnLeuchte_1_54);
            pnlSkNr1.Controls.Add(btnLeuchte_1_53);
            pnlSkNr1.Controls.Add(btnLeuchte_1_49);
            pnlSkNr1.Controls.Add(btnLeuchte_1_52);
            pnlSkNr1.Controls.Add(btnLeuchte_1_51);
            pnlSkNr1.Controls.Add(chkBox_1_51);
            pnlSkNr1.Controls.Add(btnLeuchte_1_48);
            pnlSkNr1.Controls.Add(chkBox_1_55);
            pnlSkNr1.Controls.Add(chkBox_1_52);
            pnlSkNr1.Controls.Add(btnLeuchte_1_47);
            pnlSkNr1.Controls.Add(chkBox_1_54);
            pnlSkNr1.Controls.Add(btnLeuchte_1_46);
            pnlSkNr1.Controls.Add(chkBox_1_53);
            pnlSkNr1.Controls.Add(btnLeuchte_1_45);
            pnlSkNr1.Controls.Add(btnLeuchte_1_44);
            pnlSkNr1.Controls.Add(btnLeuchte_1_43);
            pnlSkNr1.Controls.Add(btnLeuchte_1_42);
            pnlSkNr1.Controls.Add(btnLeuchte_1_41);
            pnlSkNr1.Controls.Add(chkBox_1_41);
            pnlSkNr1.Controls.Add(chkBox_1_45);
            pnlSkNr1.Controls.Add(chkBox_1_42);
            pnlSkNr1.Controls.Add(chkBox_1_44);
            pnlSkNr1.Controls.Add(chkBox_1_43);
            pnlSkNr1.Controls.Add(chkBox_1_40);
            pnlSkNr1.Controls.Add(chkBox_1_30);
            pnlSkNr1.Controls.Add(chkBox_1_39);
            pnlSkNr1.Controls.Add(chkBox_1_38);
            pnlSkNr1.Controls.Add(chkBox_1_29);
            pnlSkNr1.Controls.Add(chkBox_1_37);
            pnlSkNr1.Controls.Add(chkBox_1_36);
            pnlSkNr1.Controls.Add(chkBox_1_28);
            pnlSkNr1.Controls.Add(btnLeuchte_1_40);
            pnlSkNr1.Controls.Add(btnLeuchte_1_39);
            pnlSkNr1.Controls.Add(chkBox_1_27);
            pnlSkNr1.Controls.Add(btnLeuchte_1_38);
            pnlSkNr1.Controls.Add(btnLeuchte_1_37);
            pnlSkNr1.Controls.Add(chkBox_1_26);
            pnlSkNr1.Controls.Add(btnLeuchte_1_36);
            pnlSkNr1.Controls.Add(btnLeuchte_1_35);
            pnlSkNr1.Controls.Add(btnLeuchte_1_30);
            pnlSkNr1.Controls.Add(btnLeuchte_1_34);
            pnlSkNr1.Controls.Add(btnLeuchte_1_33);
            pnlSkNr1.Controls.Add(btnLeuchte_1_29);
            pnlSkNr1.Controls.Add(btnLeuchte_1_32);
            pnlSkNr1.Controls.Add(btnLeuchte_1_31);
            pnlSkNr1.Controls.Add(chkBox_1_31);
            pnlSkNr1.Controls.Add(btnLeuchte_1_28);
            pnlSkNr1.Controls.Add(chkBox_1_35);
            pnlSkNr1.Controls.Add(chkBox_1_32);
            pnlSkNr1.Controls.Add(btnLeuchte_1_27);
            pnlSkNr1.Controls.Add(chkBox_1_34);
            pnlSkNr1.Controls.Add(btnLeuchte_1_26);
            pnlSkNr1.Controls.Add(chkBox_1_33);
            pnlSkNr1.Controls.Add(btnLeuchte_1_25);
            pnlSkNr1.Controls.Add(btnLeuchte_1_24);
            pnlSkNr1.Controls.Add(btnLeuchte_1_23);
            pnlSkNr1.Controls.Add(btnLeuchte_1_22);
            pnlSkNr1.Controls.Add(btnLeuchte_1_21);
            pnlSkNr1.Controls.Add(chkBox_1_21);
            pnlSkNr1.Controls.Add(chkBox_1_25);
            pnlSkNr1.Controls.Add(chkBox_1_22);
            pnlSkNr1.Controls.Add(chkBox_1_24);
            pnlSkNr1.Controls.Add(chkBox_1_23);
            pnlSkNr1.Controls.Add(btnON_Reihe_1_1);
            pnlSkNr1.Controls.Add(btnOFF_Reihe_1_1);
            pnlSkNr1.Controls.Add(lblStrang1);
            pnlSkNr1.Controls.Add(chkBox_1_20);
            pnlSkNr1.Controls.Add(chkBox_1_10);
            pnlSkNr1.Controls.Add(chkBox_1_19);
            pnlSkNr1.Controls.Add(chkBox_1_18);
            pnlSkNr1.Controls.Add(chkBox_1_9);
            pnlSkNr1.Controls.Add(chkBox_1_17);
            pnlSkNr1.Controls.Add(chkBox_1_16);
            pnlSkNr1.Controls.Add(chkBox_1_8);
            pnlSkNr1.Controls.Add(btnLeuchte_1_20);
            pnlSkNr1.Controls.Add(btnLeuchte_1_19);
            pnlSkNr1.Controls.Add(chkBox_1_7);
            pnlSkNr1.Controls.Add(btnLeuchte_1_18);
            pnlSkNr1.Controls.Add(btnLeuchte_1_17);
            pnlSkNr1.Controls.Add(chkBox_1_6);
            pnlSkNr1.Controls.Add(btnLeuchte_1_16);
            pnlSkNr1.Controls.Add(btnLeuchte_1_15);
            pnlSkNr1.Controls.Add(btnLeuchte_1_10);
            pnlSkNr1.Controls.Add(btnLeuchte_1_14);
            pnlSkNr1.Controls.Add(btnLeuchte_1_13);
            pnlSkNr1.Controls.Add(btnLeuchte_1_9);
            pnlSkNr1.Controls.Add(btnLeuchte_1_12);
            pnlSkNr1.Controls.Add(btnLeuchte_1_11);
            pnlSkNr1.Controls.Add(chkBox_1_11);
            pnlSkNr1.Controls.Add(btnLeuchte_1_8);
            pnlSkNr1.Controls.Add(chkBox_1_15);
            pnlSkNr1.Controls.Add(chkBox_1_12);
            pnlSkNr1.Controls.Add(btnLeuchte_1_7);
            pnlSkNr1.Controls.Add(chkBox_1_14);
            pnlSkNr1.Controls.Add(btnLeuchte_1_6);
            pnlSkNr1.Controls.Add(chkBox_1_13);
            pnlSkNr1.Controls.Add(btnLeuchte_1_5);
            pnlSkNr1.Controls.Add(btnLeuchte_1_4);
            pnlSkNr1.Controls.Add(btnLeuchte_1_3);
            pnlSkNr1.Controls.Add(btnLeuchte_1_2);
            pnlSkNr1.Controls.Add(btnLeuchte_1_1);
            pnlSkNr1.Controls.Add(chkBox_1_1);
            pnlSkNr1.Controls.Add(chkBox_1_5);
            pnlSkNr1.Controls.Add(chkBox_1_2);
            pnlSkNr1.Controls.Add(chkBox_1_4);
            pnlSkNr1.Controls.Add(chkBox_1_3);
            pnlSkNr1.Location = new System.Drawing.Point(6, 1);
            pnlSkNr1.Name = "pnlSkNr1";
            pnlSkNr1.Size = new System.Drawing.Size(687, 507);
            pnlSkNr1.TabIndex = 0;
            pnlSkNr1.TabStop = true;
            // 
            // lblStrang2
            // 
            lblStrang2.AutoSize = true;
            lblStrang2.BackColor = System.Drawing.SystemColors.ControlLight;
            lblStrang2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStrang2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblStrang2.ForeColor = System.Drawing.Color.Red;
            lblStrang2.Location = new System.Drawing.Point(7, 271);
            lblStrang2.Name = "lblStrang2";
            lblStrang2.Size = new System.Drawing.Size(55, 17);
            lblStrang2.TabIndex = 2254;
            lblStrang2.Text = "Strang 2";
            // 
            // btnOn_AlleReihenStr2
            // 
            btnOn_AlleReihenStr2.BackColor = System.Drawing.Color.Gainsboro;
            btnOn_AlleReihenStr2.Location = new System.Drawing.Point(651, 296);
            btnOn_AlleReihenStr2.Name = "btnOn_AlleReihenStr2";
            btnOn_AlleReihenStr2.Size = new System.Drawing.Size(14, 206);
            btnOn_AlleReihenStr2.TabIndex = 273;
            btnOn_AlleReihenStr2.UseVisualStyleBackColor = false;
            btnOn_AlleReihenStr2.Click += new System.EventHandler(btnOn_AlleReihenStr2_Click);
            // 
            // btnON_Reihe_2_4
            // 
            btnON_Reihe_2_4.Location = new System.Drawing.Point(610, 454);
            btnON_Reihe_2_4.Name = "btnON_Reihe_2_4";
            btnON_Reihe_2_4.Size = new System.Drawing.Size(35, 23);
            btnON_Reihe_2_4.TabIndex = 271;
            btnON_Reihe_2_4.Text = "On";
            btnON_Reihe_2_4.UseVisualStyleBackColor = true;
            btnON_Reihe_2_4.Click += new System.EventHandler(btnON_Reihe_2_4_Click);
            // 
            // btnOFF_Reihe_2_4
            // 
            btnOFF_Reihe_2_4.Location = new System.Drawing.Point(610, 480);
            btnOFF_Reihe_2_4.Name = "btnOFF_Reihe_2_4";
            btnOFF_Reihe_2_4.Size = new System.Drawing.Size(35, 23);
            btnOFF_Reihe_2_4.TabIndex = 272;
            btnOFF_Reihe_2_4.Text = "Off";
            btnOFF_Reihe_2_4.UseVisualStyleBackColor = true;
            btnOFF_Reihe_2_4.Click += new System.EventHandler(btnOFF_Reihe_2_4_Click);
            // 
            // btnON_Reihe_2_3
            // 
            btnON_Reihe_2_3.Location = new System.Drawing.Point(610, 402);
            btnON_Reihe_2_3.Name = "btnON_Reihe_2_3";
            btnON_Reihe_2_3.Size = new System.Drawing.Size(35, 23);
            btnON_Reihe_2_3.TabIndex = 269;
            btnON_Reihe_2_3.Text = "On";
            btnON_Reihe_2_3.UseVisualStyleBackColor = true;
            btnON_Reihe_2_3.Click += new System.EventHandler(btnON_Reihe_2_3_Click);
            // 
            // btnOFF_Reihe_2_3
            // 
            btnOFF_Reihe_2_3.Location = new System.Drawing.Point(610, 427);
            btnOFF_Reihe_2_3.Name = "btnOFF_Reihe_2_3";
            btnOFF_Reihe_2_3.Size = new System.Drawing.Size(35, 23);
            btnOFF_Reihe_2_3.TabIndex = 270;
            btnOFF_Reihe_2_3.Text = "Off";
            btnOFF_Reihe_2_3.UseVisualStyleBackColor = true;
            btnOFF_Reihe_2_3.Click += new System.EventHandler(btnOFF_Reihe_2_3_Click);
            // 
            // btnON_Reihe_2_2
            // 
            btnON_Reihe_2_2.Location = new System.Drawing.Point(610, 349);
            btnON_Reihe_2_2.Name = "btnON_Reihe_2_2";
            btnON_Reihe_2_2.Size = new System.Drawing.Size(35, 23);
            btnON_Reihe_2_2.TabIndex = 267;
            btnON_Reihe_2_2.Text = "On";
            btnON_Reihe_2_2.UseVisualStyleBackColor = true;
            btnON_Reihe_2_2.Click += new System.EventHandler(btnON_Reihe_2_2_Click);
            // 
            // btnOFF_Reihe_2_2
            // 
            btnOFF_Reihe_2_2.Location = new System.Drawing.Point(610, 374);
            btnOFF_Reihe_2_2.Name = "btnOFF_Reihe_2_2";
            btnOFF_Reihe_2_2.Size = new System.Drawing.Size(35, 23);
            btnOFF_Reihe_2_2.TabIndex = 268;
            btnOFF_Reihe_2_2.Text = "Off";
            btnOFF_Reihe_2_2.UseVisualStyleBackColor = true;
            btnOFF_Reihe_2_2.Click += new System.EventHandler(btnOFF_Reihe_2_2_Click);
            // 
            // btnLeuchte_2_64
            // 
            btnLeuchte_2_64.Enabled = false;
            btnLeuchte_2_64.Location = new System.Drawing.Point(98, 478);
            btnLeuchte_2_64.Name = "btnLeuchte_2_64";
            btnLeuchte_2_64.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_64.TabIndex = 264;
            btnLeuchte_2_64.Text = "64";
            btnLeuchte_2_64.UseVisualStyleBackColor = true;
            btnLeuchte_2_64.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_63
            // 
            btnLeuchte_2_63.Enabled = false;
            btnLeuchte_2_63.Location = new System.Drawing.Point(69, 478);
            btnLeuchte_2_63.Name = "btnLeuchte_2_63";
            btnLeuchte_2_63.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_63.TabIndex = 262;
            btnLeuchte_2_63.Text = "63";
            btnLeuchte_2_63.UseVisualStyleBackColor = true;
            btnLeuchte_2_63.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_62
            // 
            btnLeuchte_2_62.Enabled = false;
            btnLeuchte_2_62.Location = new System.Drawing.Point(40, 478);
            btnLeuchte_2_62.Name = "btnLeuchte_2_62";
            btnLeuchte_2_62.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_62.TabIndex = 260;
            btnLeuchte_2_62.Text = "62";
            btnLeuchte_2_62.UseVisualStyleBackColor = true;
            btnLeuchte_2_62.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_61
            // 
            btnLeuchte_2_61.Enabled = false;
            btnLeuchte_2_61.Location = new System.Drawing.Point(11, 478);
            btnLeuchte_2_61.Name = "btnLeuchte_2_61";
            btnLeuchte_2_61.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_61.TabIndex = 258;
            btnLeuchte_2_61.Text = "61";
            btnLeuchte_2_61.UseVisualStyleBackColor = true;
            btnLeuchte_2_61.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_61
            // 
            chkBox_2_61.AutoSize = true;
            chkBox_2_61.Location = new System.Drawing.Point(19, 458);
            chkBox_2_61.Name = "chkBox_2_61";
            chkBox_2_61.Size = new System.Drawing.Size(15, 14);
            chkBox_2_61.TabIndex = 257;
            chkBox_2_61.UseVisualStyleBackColor = true;
            chkBox_2_61.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_62
            // 
            chkBox_2_62.AutoSize = true;
            chkBox_2_62.Location = new System.Drawing.Point(48, 458);
            chkBox_2_62.Name = "chkBox_2_62";
            chkBox_2_62.Size = new System.Drawing.Size(15, 14);
            chkBox_2_62.TabIndex = 259;
            chkBox_2_62.UseVisualStyleBackColor = true;
            chkBox_2_62.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_64
            // 
            chkBox_2_64.AutoSize = true;
            chkBox_2_64.Location = new System.Drawing.Point(106, 458);
            chkBox_2_64.Name = "chkBox_2_64";
            chkBox_2_64.Size = new System.Drawing.Size(15, 14);
            chkBox_2_64.TabIndex = 263;
            chkBox_2_64.UseVisualStyleBackColor = true;
            chkBox_2_64.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_63
            // 
            chkBox_2_63.AutoSize = true;
            chkBox_2_63.Location = new System.Drawing.Point(77, 458);
            chkBox_2_63.Name = "chkBox_2_63";
            chkBox_2_63.Size = new System.Drawing.Size(15, 14);
            chkBox_2_63.TabIndex = 261;
            chkBox_2_63.UseVisualStyleBackColor = true;
            chkBox_2_63.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_60
            // 
            chkBox_2_60.AutoSize = true;
            chkBox_2_60.Location = new System.Drawing.Point(574, 409);
            chkBox_2_60.Name = "chkBox_2_60";
            chkBox_2_60.Size = new System.Drawing.Size(15, 14);
            chkBox_2_60.TabIndex = 255;
            chkBox_2_60.UseVisualStyleBackColor = true;
            chkBox_2_60.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_50
            // 
            chkBox_2_50.AutoSize = true;
            chkBox_2_50.Location = new System.Drawing.Point(279, 409);
            chkBox_2_50.Name = "chkBox_2_50";
            chkBox_2_50.Size = new System.Drawing.Size(15, 14);
            chkBox_2_50.TabIndex = 235;
            chkBox_2_50.UseVisualStyleBackColor = true;
            chkBox_2_50.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_59
            // 
            chkBox_2_59.AutoSize = true;
            chkBox_2_59.Location = new System.Drawing.Point(545, 409);
            chkBox_2_59.Name = "chkBox_2_59";
            chkBox_2_59.Size = new System.Drawing.Size(15, 14);
            chkBox_2_59.TabIndex = 253;
            chkBox_2_59.UseVisualStyleBackColor = true;
            chkBox_2_59.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_58
            // 
            chkBox_2_58.AutoSize = true;
            chkBox_2_58.Location = new System.Drawing.Point(516, 409);
            chkBox_2_58.Name = "chkBox_2_58";
            chkBox_2_58.Size = new System.Drawing.Size(15, 14);
            chkBox_2_58.TabIndex = 251;
            chkBox_2_58.UseVisualStyleBackColor = true;
            chkBox_2_58.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_49
            // 
            chkBox_2_49.AutoSize = true;
            chkBox_2_49.Location = new System.Drawing.Point(250, 409);
            chkBox_2_49.Name = "chkBox_2_49";
            chkBox_2_49.Size = new System.Drawing.Size(15, 14);
            chkBox_2_49.TabIndex = 233;
            chkBox_2_49.UseVisualStyleBackColor = true;
            chkBox_2_49.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_57
            // 
            chkBox_2_57.AutoSize = true;
            chkBox_2_57.Location = new System.Drawing.Point(487, 409);
            chkBox_2_57.Name = "chkBox_2_57";
            chkBox_2_57.Size = new System.Drawing.Size(15, 14);
            chkBox_2_57.TabIndex = 249;
            chkBox_2_57.UseVisualStyleBackColor = true;
            chkBox_2_57.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_56
            // 
            chkBox_2_56.AutoSize = true;
            chkBox_2_56.Location = new System.Drawing.Point(458, 409);
            chkBox_2_56.Name = "chkBox_2_56";
            chkBox_2_56.Size = new System.Drawing.Size(15, 14);
            chkBox_2_56.TabIndex = 247;
            chkBox_2_56.UseVisualStyleBackColor = true;
            chkBox_2_56.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_48
            // 
            chkBox_2_48.AutoSize = true;
            chkBox_2_48.Location = new System.Drawing.Point(221, 409);
            chkBox_2_48.Name = "chkBox_2_48";
            chkBox_2_48.Size = new System.Drawing.Size(15, 14);
            chkBox_2_48.TabIndex = 231;
            chkBox_2_48.UseVisualStyleBackColor = true;
            chkBox_2_48.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_60
            // 
            btnLeuchte_2_60.Enabled = false;
            btnLeuchte_2_60.Location = new System.Drawing.Point(567, 429);
            btnLeuchte_2_60.Name = "btnLeuchte_2_60";
            btnLeuchte_2_60.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_60.TabIndex = 256;
            btnLeuchte_2_60.Text = "60";
            btnLeuchte_2_60.UseVisualStyleBackColor = true;
            btnLeuchte_2_60.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_59
            // 
            btnLeuchte_2_59.Enabled = false;
            btnLeuchte_2_59.Location = new System.Drawing.Point(538, 429);
            btnLeuchte_2_59.Name = "btnLeuchte_2_59";
            btnLeuchte_2_59.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_59.TabIndex = 254;
            btnLeuchte_2_59.Text = "59";
            btnLeuchte_2_59.UseVisualStyleBackColor = true;
            btnLeuchte_2_59.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_47
            // 
            chkBox_2_47.AutoSize = true;
            chkBox_2_47.Location = new System.Drawing.Point(192, 409);
            chkBox_2_47.Name = "chkBox_2_47";
            chkBox_2_47.Size = new System.Drawing.Size(15, 14);
            chkBox_2_47.TabIndex = 229;
            chkBox_2_47.UseVisualStyleBackColor = true;
            chkBox_2_47.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_58
            // 
            btnLeuchte_2_58.Enabled = false;
            btnLeuchte_2_58.Location = new System.Drawing.Point(509, 429);
            btnLeuchte_2_58.Name = "btnLeuchte_2_58";
            btnLeuchte_2_58.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_58.TabIndex = 252;
            btnLeuchte_2_58.Text = "58";
            btnLeuchte_2_58.UseVisualStyleBackColor = true;
            btnLeuchte_2_58.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_57
            // 
            btnLeuchte_2_57.Enabled = false;
            btnLeuchte_2_57.Location = new System.Drawing.Point(480, 429);
            btnLeuchte_2_57.Name = "btnLeuchte_2_57";
            btnLeuchte_2_57.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_57.TabIndex = 250;
            btnLeuchte_2_57.Text = "57";
            btnLeuchte_2_57.UseVisualStyleBackColor = true;
            btnLeuchte_2_57.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_46
            // 
            chkBox_2_46.AutoSize = true;
            chkBox_2_46.Location = new System.Drawing.Point(163, 409);
            chkBox_2_46.Name = "chkBox_2_46";
            chkBox_2_46.Size = new System.Drawing.Size(15, 14);
            chkBox_2_46.TabIndex = 227;
            chkBox_2_46.UseVisualStyleBackColor = true;
            chkBox_2_46.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_56
            // 
            btnLeuchte_2_56.Enabled = false;
            btnLeuchte_2_56.Location = new System.Drawing.Point(451, 429);
            btnLeuchte_2_56.Name = "btnLeuchte_2_56";
            btnLeuchte_2_56.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_56.TabIndex = 248;
            btnLeuchte_2_56.Text = "56";
            btnLeuchte_2_56.UseVisualStyleBackColor = true;
            btnLeuchte_2_56.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_55
            // 
            btnLeuchte_2_55.Enabled = false;
            btnLeuchte_2_55.Location = new System.Drawing.Point(422, 429);
            btnLeuchte_2_55.Name = "btnLeuchte_2_55";
            btnLeuchte_2_55.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_55.TabIndex = 246;
            btnLeuchte_2_55.Text = "55";
            btnLeuchte_2_55.UseVisualStyleBackColor = true;
            btnLeuchte_2_55.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_50
            // 
            btnLeuchte_2_50.Enabled = false;
            btnLeuchte_2_50.Location = new System.Drawing.Point(271, 429);
            btnLeuchte_2_50.Name = "btnLeuchte_2_50";
            btnLeuchte_2_50.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_50.TabIndex = 236;
            btnLeuchte_2_50.Text = "50";
            btnLeuchte_2_50.UseVisualStyleBackColor = true;
            btnLeuchte_2_50.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_54
            // 
            btnLeuchte_2_54.Enabled = false;
            btnLeuchte_2_54.Location = new System.Drawing.Point(393, 429);
            btnLeuchte_2_54.Name = "btnLeuchte_2_54";
            btnLeuchte_2_54.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_54.TabIndex = 244;
            btnLeuchte_2_54.Text = "54";
            btnLeuchte_2_54.UseVisualStyleBackColor = true;
            btnLeuchte_2_54.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_53
            // 
            btnLeuchte_2_53.Enabled = false;
            btnLeuchte_2_53.Location = new System.Drawing.Point(364, 429);
            btnLeuchte_2_53.Name = "btnLeuchte_2_53";
            btnLeuchte_2_53.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_53.TabIndex = 242;
            btnLeuchte_2_53.Text = "53";
            btnLeuchte_2_53.UseVisualStyleBackColor = true;
            btnLeuchte_2_53.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_49
            // 
            btnLeuchte_2_49.Enabled = false;
            btnLeuchte_2_49.Location = new System.Drawing.Point(242, 429);
            btnLeuchte_2_49.Name = "btnLeuchte_2_49";
            btnLeuchte_2_49.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_49.TabIndex = 234;
            btnLeuchte_2_49.Text = "49";
            btnLeuchte_2_49.UseVisualStyleBackColor = true;
            btnLeuchte_2_49.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_52
            // 
            btnLeuchte_2_52.Enabled = false;
            btnLeuchte_2_52.Location = new System.Drawing.Point(335, 429);
            btnLeuchte_2_52.Name = "btnLeuchte_2_52";
            btnLeuchte_2_52.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_52.TabIndex = 240;
            btnLeuchte_2_52.Text = "52";
            btnLeuchte_2_52.UseVisualStyleBackColor = true;
            btnLeuchte_2_52.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_51
            // 
            btnLeuchte_2_51.Enabled = false;
            btnLeuchte_2_51.Location = new System.Drawing.Point(306, 429);
            btnLeuchte_2_51.Name = "btnLeuchte_2_51";
            btnLeuchte_2_51.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_51.TabIndex = 238;
            btnLeuchte_2_51.Text = "51";
            btnLeuchte_2_51.UseVisualStyleBackColor = true;
            btnLeuchte_2_51.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_51
            // 
            chkBox_2_51.AutoSize = true;
            chkBox_2_51.Location = new System.Drawing.Point(313, 409);
            chkBox_2_51.Name = "chkBox_2_51";
            chkBox_2_51.Size = new System.Drawing.Size(15, 14);
            chkBox_2_51.TabIndex = 237;
            chkBox_2_51.UseVisualStyleBackColor = true;
            chkBox_2_51.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_48
            // 
            btnLeuchte_2_48.Enabled = false;
            btnLeuchte_2_48.Location = new System.Drawing.Point(213, 429);
            btnLeuchte_2_48.Name = "btnLeuchte_2_48";
            btnLeuchte_2_48.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_48.TabIndex = 232;
            btnLeuchte_2_48.Text = "48";
            btnLeuchte_2_48.UseVisualStyleBackColor = true;
            btnLeuchte_2_48.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_55
            // 
            chkBox_2_55.AutoSize = true;
            chkBox_2_55.Location = new System.Drawing.Point(429, 409);
            chkBox_2_55.Name = "chkBox_2_55";
            chkBox_2_55.Size = new System.Drawing.Size(15, 14);
            chkBox_2_55.TabIndex = 245;
            chkBox_2_55.UseVisualStyleBackColor = true;
            chkBox_2_55.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_52
            // 
            chkBox_2_52.AutoSize = true;
            chkBox_2_52.Location = new System.Drawing.Point(342, 409);
            chkBox_2_52.Name = "chkBox_2_52";
            chkBox_2_52.Size = new System.Drawing.Size(15, 14);
            chkBox_2_52.TabIndex = 239;
            chkBox_2_52.UseVisualStyleBackColor = true;
            chkBox_2_52.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_47
            // 
            btnLeuchte_2_47.Enabled = false;
            btnLeuchte_2_47.Location = new System.Drawing.Point(184, 429);
            btnLeuchte_2_47.Name = "btnLeuchte_2_47";
            btnLeuchte_2_47.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_47.TabIndex = 230;
            btnLeuchte_2_47.Text = "47";
            btnLeuchte_2_47.UseVisualStyleBackColor = true;
            btnLeuchte_2_47.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_54
            // 
            chkBox_2_54.AutoSize = true;
            chkBox_2_54.Location = new System.Drawing.Point(400, 409);
            chkBox_2_54.Name = "chkBox_2_54";
            chkBox_2_54.Size = new System.Drawing.Size(15, 14);
            chkBox_2_54.TabIndex = 243;
            chkBox_2_54.UseVisualStyleBackColor = true;
            chkBox_2_54.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_46
            // 
            btnLeuchte_2_46.Enabled = false;
            btnLeuchte_2_46.Location = new System.Drawing.Point(155, 429);
            btnLeuchte_2_46.Name = "btnLeuchte_2_46";
            btnLeuchte_2_46.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_46.TabIndex = 228;
            btnLeuchte_2_46.Text = "46";
            btnLeuchte_2_46.UseVisualStyleBackColor = true;
            btnLeuchte_2_46.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_53
            // 
            chkBox_2_53.AutoSize = true;
            chkBox_2_53.Location = new System.Drawing.Point(371, 409);
            chkBox_2_53.Name = "chkBox_2_53";
            chkBox_2_53.Size = new System.Drawing.Size(15, 14);
            chkBox_2_53.TabIndex = 241;
            chkBox_2_53.UseVisualStyleBackColor = true;
            chkBox_2_53.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_45
            // 
            btnLeuchte_2_45.Enabled = false;
            btnLeuchte_2_45.Location = new System.Drawing.Point(126, 429);
            btnLeuchte_2_45.Name = "btnLeuchte_2_45";
            btnLeuchte_2_45.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_45.TabIndex = 226;
            btnLeuchte_2_45.Text = "45";
            btnLeuchte_2_45.UseVisualStyleBackColor = true;
            btnLeuchte_2_45.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_44
            // 
            btnLeuchte_2_44.Enabled = false;
            btnLeuchte_2_44.Location = new System.Drawing.Point(97, 429);
            btnLeuchte_2_44.Name = "btnLeuchte_2_44";
            btnLeuchte_2_44.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_44.TabIndex = 224;
            btnLeuchte_2_44.Text = "44";
            btnLeuchte_2_44.UseVisualStyleBackColor = true;
            btnLeuchte_2_44.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_43
            // 
            btnLeuchte_2_43.Enabled = false;
            btnLeuchte_2_43.Location = new System.Drawing.Point(68, 429);
            btnLeuchte_2_43.Name = "btnLeuchte_2_43";
            btnLeuchte_2_43.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_43.TabIndex = 222;
            btnLeuchte_2_43.Text = "43";
            btnLeuchte_2_43.UseVisualStyleBackColor = true;
            btnLeuchte_2_43.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_42
            // 
            btnLeuchte_2_42.Enabled = false;
            btnLeuchte_2_42.Location = new System.Drawing.Point(39, 429);
            btnLeuchte_2_42.Name = "btnLeuchte_2_42";
            btnLeuchte_2_42.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_42.TabIndex = 220;
            btnLeuchte_2_42.Text = "42";
            btnLeuchte_2_42.UseVisualStyleBackColor = true;
            btnLeuchte_2_42.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_41
            // 
            btnLeuchte_2_41.Enabled = false;
            btnLeuchte_2_41.Location = new System.Drawing.Point(10, 429);
            btnLeuchte_2_41.Name = "btnLeuchte_2_41";
            btnLeuchte_2_41.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_41.TabIndex = 218;
            btnLeuchte_2_41.Text = "41";
            btnLeuchte_2_41.UseVisualStyleBackColor = true;
            btnLeuchte_2_41.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_41
            // 
            chkBox_2_41.AutoSize = true;
            chkBox_2_41.Location = new System.Drawing.Point(18, 409);
            chkBox_2_41.Name = "chkBox_2_41";
            chkBox_2_41.Size = new System.Drawing.Size(15, 14);
            chkBox_2_41.TabIndex = 217;
            chkBox_2_41.UseVisualStyleBackColor = true;
            chkBox_2_41.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_45
            // 
            chkBox_2_45.AutoSize = true;
            chkBox_2_45.Location = new System.Drawing.Point(134, 409);
            chkBox_2_45.Name = "chkBox_2_45";
            chkBox_2_45.Size = new System.Drawing.Size(15, 14);
            chkBox_2_45.TabIndex = 225;
            chkBox_2_45.UseVisualStyleBackColor = true;
            chkBox_2_45.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_42
            // 
            chkBox_2_42.AutoSize = true;
            chkBox_2_42.Location = new System.Drawing.Point(47, 409);
            chkBox_2_42.Name = "chkBox_2_42";
            chkBox_2_42.Size = new System.Drawing.Size(15, 14);
            chkBox_2_42.TabIndex = 219;
            chkBox_2_42.UseVisualStyleBackColor = true;
            chkBox_2_42.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_44
            // 
            chkBox_2_44.AutoSize = true;
            chkBox_2_44.Location = new System.Drawing.Point(105, 409);
            chkBox_2_44.Name = "chkBox_2_44";
            chkBox_2_44.Size = new System.Drawing.Size(15, 14);
            chkBox_2_44.TabIndex = 223;
            chkBox_2_44.UseVisualStyleBackColor = true;
            chkBox_2_44.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_43
            // 
            chkBox_2_43.AutoSize = true;
            chkBox_2_43.Location = new System.Drawing.Point(76, 409);
            chkBox_2_43.Name = "chkBox_2_43";
            chkBox_2_43.Size = new System.Drawing.Size(15, 14);
            chkBox_2_43.TabIndex = 221;
            chkBox_2_43.UseVisualStyleBackColor = true;
            chkBox_2_43.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_40
            // 
            chkBox_2_40.AutoSize = true;
            chkBox_2_40.Location = new System.Drawing.Point(574, 357);
            chkBox_2_40.Name = "chkBox_2_40";
            chkBox_2_40.Size = new System.Drawing.Size(15, 14);
            chkBox_2_40.TabIndex = 215;
            chkBox_2_40.UseVisualStyleBackColor = true;
            chkBox_2_40.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_30
            // 
            chkBox_2_30.AutoSize = true;
            chkBox_2_30.Location = new System.Drawing.Point(279, 357);
            chkBox_2_30.Name = "chkBox_2_30";
            chkBox_2_30.Size = new System.Drawing.Size(15, 14);
            chkBox_2_30.TabIndex = 195;
            chkBox_2_30.UseVisualStyleBackColor = true;
            chkBox_2_30.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_39
            // 
            chkBox_2_39.AutoSize = true;
            chkBox_2_39.Location = new System.Drawing.Point(545, 357);
            chkBox_2_39.Name = "chkBox_2_39";
            chkBox_2_39.Size = new System.Drawing.Size(15, 14);
            chkBox_2_39.TabIndex = 213;
            chkBox_2_39.UseVisualStyleBackColor = true;
            chkBox_2_39.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_38
            // 
            chkBox_2_38.AutoSize = true;
            chkBox_2_38.Location = new System.Drawing.Point(516, 357);
            chkBox_2_38.Name = "chkBox_2_38";
            chkBox_2_38.Size = new System.Drawing.Size(15, 14);
            chkBox_2_38.TabIndex = 211;
            chkBox_2_38.UseVisualStyleBackColor = true;
            chkBox_2_38.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_29
            // 
            chkBox_2_29.AutoSize = true;
            chkBox_2_29.Location = new System.Drawing.Point(250, 357);
            chkBox_2_29.Name = "chkBox_2_29";
            chkBox_2_29.Size = new System.Drawing.Size(15, 14);
            chkBox_2_29.TabIndex = 193;
            chkBox_2_29.UseVisualStyleBackColor = true;
            chkBox_2_29.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_37
            // 
            chkBox_2_37.AutoSize = true;
            chkBox_2_37.Location = new System.Drawing.Point(487, 357);
            chkBox_2_37.Name = "chkBox_2_37";
            chkBox_2_37.Size = new System.Drawing.Size(15, 14);
            chkBox_2_37.TabIndex = 209;
            chkBox_2_37.UseVisualStyleBackColor = true;
            chkBox_2_37.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_36
            // 
            chkBox_2_36.AutoSize = true;
            chkBox_2_36.Location = new System.Drawing.Point(458, 357);
            chkBox_2_36.Name = "chkBox_2_36";
            chkBox_2_36.Size = new System.Drawing.Size(15, 14);
            chkBox_2_36.TabIndex = 207;
            chkBox_2_36.UseVisualStyleBackColor = true;
            chkBox_2_36.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_28
            // 
            chkBox_2_28.AutoSize = true;
            chkBox_2_28.Location = new System.Drawing.Point(221, 357);
            chkBox_2_28.Name = "chkBox_2_28";
            chkBox_2_28.Size = new System.Drawing.Size(15, 14);
            chkBox_2_28.TabIndex = 191;
            chkBox_2_28.UseVisualStyleBackColor = true;
            chkBox_2_28.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_40
            // 
            btnLeuchte_2_40.Enabled = false;
            btnLeuchte_2_40.Location = new System.Drawing.Point(567, 377);
            btnLeuchte_2_40.Name = "btnLeuchte_2_40";
            btnLeuchte_2_40.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_40.TabIndex = 216;
            btnLeuchte_2_40.Text = "40";
            btnLeuchte_2_40.UseVisualStyleBackColor = true;
            btnLeuchte_2_40.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_39
            // 
            btnLeuchte_2_39.Enabled = false;
            btnLeuchte_2_39.Location = new System.Drawing.Point(538, 377);
            btnLeuchte_2_39.Name = "btnLeuchte_2_39";
            btnLeuchte_2_39.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_39.TabIndex = 214;
            btnLeuchte_2_39.Text = "39";
            btnLeuchte_2_39.UseVisualStyleBackColor = true;
            btnLeuchte_2_39.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_27
            // 
            chkBox_2_27.AutoSize = true;
            chkBox_2_27.Location = new System.Drawing.Point(192, 357);
            chkBox_2_27.Name = "chkBox_2_27";
            chkBox_2_27.Size = new System.Drawing.Size(15, 14);
            chkBox_2_27.TabIndex = 189;
            chkBox_2_27.UseVisualStyleBackColor = true;
            chkBox_2_27.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_38
            // 
            btnLeuchte_2_38.Enabled = false;
            btnLeuchte_2_38.Location = new System.Drawing.Point(509, 377);
            btnLeuchte_2_38.Name = "btnLeuchte_2_38";
            btnLeuchte_2_38.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_38.TabIndex = 212;
            btnLeuchte_2_38.Text = "38";
            btnLeuchte_2_38.UseVisualStyleBackColor = true;
            btnLeuchte_2_38.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_37
            // 
            btnLeuchte_2_37.Enabled = false;
            btnLeuchte_2_37.Location = new System.Drawing.Point(480, 377);
            btnLeuchte_2_37.Name = "btnLeuchte_2_37";
            btnLeuchte_2_37.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_37.TabIndex = 210;
            btnLeuchte_2_37.Text = "37";
            btnLeuchte_2_37.UseVisualStyleBackColor = true;
            btnLeuchte_2_37.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_26
            // 
            chkBox_2_26.AutoSize = true;
            chkBox_2_26.Location = new System.Drawing.Point(163, 357);
            chkBox_2_26.Name = "chkBox_2_26";
            chkBox_2_26.Size = new System.Drawing.Size(15, 14);
            chkBox_2_26.TabIndex = 187;
            chkBox_2_26.UseVisualStyleBackColor = true;
            chkBox_2_26.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_36
            // 
            btnLeuchte_2_36.Enabled = false;
            btnLeuchte_2_36.Location = new System.Drawing.Point(451, 377);
            btnLeuchte_2_36.Name = "btnLeuchte_2_36";
            btnLeuchte_2_36.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_36.TabIndex = 208;
            btnLeuchte_2_36.Text = "36";
            btnLeuchte_2_36.UseVisualStyleBackColor = true;
            btnLeuchte_2_36.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_35
            // 
            btnLeuchte_2_35.Enabled = false;
            btnLeuchte_2_35.Location = new System.Drawing.Point(422, 377);
            btnLeuchte_2_35.Name = "btnLeuchte_2_35";
            btnLeuchte_2_35.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_35.TabIndex = 206;
            btnLeuchte_2_35.Text = "35";
            btnLeuchte_2_35.UseVisualStyleBackColor = true;
            btnLeuchte_2_35.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_30
            // 
            btnLeuchte_2_30.Enabled = false;
            btnLeuchte_2_30.Location = new System.Drawing.Point(271, 377);
            btnLeuchte_2_30.Name = "btnLeuchte_2_30";
            btnLeuchte_2_30.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_30.TabIndex = 196;
            btnLeuchte_2_30.Text = "30";
            btnLeuchte_2_30.UseVisualStyleBackColor = true;
            btnLeuchte_2_30.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_34
            // 
            btnLeuchte_2_34.Enabled = false;
            btnLeuchte_2_34.Location = new System.Drawing.Point(393, 377);
            btnLeuchte_2_34.Name = "btnLeuchte_2_34";
            btnLeuchte_2_34.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_34.TabIndex = 204;
            btnLeuchte_2_34.Text = "34";
            btnLeuchte_2_34.UseVisualStyleBackColor = true;
            btnLeuchte_2_34.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_33
            // 
            btnLeuchte_2_33.Enabled = false;
            btnLeuchte_2_33.Location = new System.Drawing.Point(364, 377);
            btnLeuchte_2_33.Name = "btnLeuchte_2_33";
            btnLeuchte_2_33.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_33.TabIndex = 202;
            btnLeuchte_2_33.Text = "33";
            btnLeuchte_2_33.UseVisualStyleBackColor = true;
            btnLeuchte_2_33.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_29
            // 
            btnLeuchte_2_29.Enabled = false;
            btnLeuchte_2_29.Location = new System.Drawing.Point(242, 377);
            btnLeuchte_2_29.Name = "btnLeuchte_2_29";
            btnLeuchte_2_29.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_29.TabIndex = 194;
            btnLeuchte_2_29.Text = "29";
            btnLeuchte_2_29.UseVisualStyleBackColor = true;
            btnLeuchte_2_29.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_32
            // 
            btnLeuchte_2_32.Enabled = false;
            btnLeuchte_2_32.Location = new System.Drawing.Point(335, 377);
            btnLeuchte_2_32.Name = "btnLeuchte_2_32";
            btnLeuchte_2_32.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_32.TabIndex = 200;
            btnLeuchte_2_32.Text = "32";
            btnLeuchte_2_32.UseVisualStyleBackColor = true;
            btnLeuchte_2_32.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_31
            // 
            btnLeuchte_2_31.Enabled = false;
            btnLeuchte_2_31.Location = new System.Drawing.Point(306, 377);
            btnLeuchte_2_31.Name = "btnLeuchte_2_31";
            btnLeuchte_2_31.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_31.TabIndex = 198;
            btnLeuchte_2_31.Text = "31";
            btnLeuchte_2_31.UseVisualStyleBackColor = true;
            btnLeuchte_2_31.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_31
            // 
            chkBox_2_31.AutoSize = true;
            chkBox_2_31.Location = new System.Drawing.Point(313, 357);
            chkBox_2_31.Name = "chkBox_2_31";
            chkBox_2_31.Size = new System.Drawing.Size(15, 14);
            chkBox_2_31.TabIndex = 197;
            chkBox_2_31.UseVisualStyleBackColor = true;
            chkBox_2_31.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_28
            // 
            btnLeuchte_2_28.Enabled = false;
            btnLeuchte_2_28.Location = new System.Drawing.Point(213, 377);
            btnLeuchte_2_28.Name = "btnLeuchte_2_28";
            btnLeuchte_2_28.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_28.TabIndex = 192;
            btnLeuchte_2_28.Text = "28";
            btnLeuchte_2_28.UseVisualStyleBackColor = true;
            btnLeuchte_2_28.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_35
            // 
            chkBox_2_35.AutoSize = true;
            chkBox_2_35.Location = new System.Drawing.Point(429, 357);
            chkBox_2_35.Name = "chkBox_2_35";
            chkBox_2_35.Size = new System.Drawing.Size(15, 14);
            chkBox_2_35.TabIndex = 205;
            chkBox_2_35.UseVisualStyleBackColor = true;
            chkBox_2_35.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_32
            // 
            chkBox_2_32.AutoSize = true;
            chkBox_2_32.Location = new System.Drawing.Point(342, 357);
            chkBox_2_32.Name = "chkBox_2_32";
            chkBox_2_32.Size = new System.Drawing.Size(15, 14);
            chkBox_2_32.TabIndex = 199;
            chkBox_2_32.UseVisualStyleBackColor = true;
            chkBox_2_32.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_27
            // 
            btnLeuchte_2_27.Enabled = false;
            btnLeuchte_2_27.Location = new System.Drawing.Point(184, 377);
            btnLeuchte_2_27.Name = "btnLeuchte_2_27";
            btnLeuchte_2_27.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_27.TabIndex = 190;
            btnLeuchte_2_27.Text = "27";
            btnLeuchte_2_27.UseVisualStyleBackColor = true;
            btnLeuchte_2_27.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_34
            // 
            chkBox_2_34.AutoSize = true;
            chkBox_2_34.Location = new System.Drawing.Point(400, 357);
            chkBox_2_34.Name = "chkBox_2_34";
            chkBox_2_34.Size = new System.Drawing.Size(15, 14);
            chkBox_2_34.TabIndex = 203;
            chkBox_2_34.UseVisualStyleBackColor = true;
            chkBox_2_34.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_26
            // 
            btnLeuchte_2_26.Enabled = false;
            btnLeuchte_2_26.Location = new System.Drawing.Point(155, 377);
            btnLeuchte_2_26.Name = "btnLeuchte_2_26";
            btnLeuchte_2_26.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_26.TabIndex = 188;
            btnLeuchte_2_26.Text = "26";
            btnLeuchte_2_26.UseVisualStyleBackColor = true;
            btnLeuchte_2_26.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_33
            // 
            chkBox_2_33.AutoSize = true;
            chkBox_2_33.Location = new System.Drawing.Point(371, 357);
            chkBox_2_33.Name = "chkBox_2_33";
            chkBox_2_33.Size = new System.Drawing.Size(15, 14);
            chkBox_2_33.TabIndex = 201;
            chkBox_2_33.UseVisualStyleBackColor = true;
            chkBox_2_33.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_25
            // 
            btnLeuchte_2_25.Enabled = false;
            btnLeuchte_2_25.Location = new System.Drawing.Point(126, 377);
            btnLeuchte_2_25.Name = "btnLeuchte_2_25";
            btnLeuchte_2_25.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_25.TabIndex = 186;
            btnLeuchte_2_25.Text = "25";
            btnLeuchte_2_25.UseVisualStyleBackColor = true;
            btnLeuchte_2_25.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_24
            // 
            btnLeuchte_2_24.Enabled = false;
            btnLeuchte_2_24.Location = new System.Drawing.Point(97, 377);
            btnLeuchte_2_24.Name = "btnLeuchte_2_24";
            btnLeuchte_2_24.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_24.TabIndex = 184;
            btnLeuchte_2_24.Text = "24";
            btnLeuchte_2_24.UseVisualStyleBackColor = true;
            btnLeuchte_2_24.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_23
            // 
            btnLeuchte_2_23.Enabled = false;
            btnLeuchte_2_23.Location = new System.Drawing.Point(68, 377);
            btnLeuchte_2_23.Name = "btnLeuchte_2_23";
            btnLeuchte_2_23.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_23.TabIndex = 182;
            btnLeuchte_2_23.Text = "23";
            btnLeuchte_2_23.UseVisualStyleBackColor = true;
            btnLeuchte_2_23.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_22
            // 
            btnLeuchte_2_22.Enabled = false;
            btnLeuchte_2_22.Location = new System.Drawing.Point(39, 377);
            btnLeuchte_2_22.Name = "btnLeuchte_2_22";
            btnLeuchte_2_22.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_22.TabIndex = 180;
            btnLeuchte_2_22.Text = "22";
            btnLeuchte_2_22.UseVisualStyleBackColor = true;
            btnLeuchte_2_22.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_21
            // 
            btnLeuchte_2_21.Enabled = false;
            btnLeuchte_2_21.Location = new System.Drawing.Point(10, 377);
            btnLeuchte_2_21.Name = "btnLeuchte_2_21";
            btnLeuchte_2_21.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_21.TabIndex = 178;
            btnLeuchte_2_21.Text = "21";
            btnLeuchte_2_21.UseVisualStyleBackColor = true;
            btnLeuchte_2_21.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_21
            // 
            chkBox_2_21.AutoSize = true;
            chkBox_2_21.Location = new System.Drawing.Point(18, 357);
            chkBox_2_21.Name = "chkBox_2_21";
            chkBox_2_21.Size = new System.Drawing.Size(15, 14);
            chkBox_2_21.TabIndex = 177;
            chkBox_2_21.UseVisualStyleBackColor = true;
            chkBox_2_21.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_25
            // 
            chkBox_2_25.AutoSize = true;
            chkBox_2_25.Location = new System.Drawing.Point(134, 357);
            chkBox_2_25.Name = "chkBox_2_25";
            chkBox_2_25.Size = new System.Drawing.Size(15, 14);
            chkBox_2_25.TabIndex = 185;
            chkBox_2_25.UseVisualStyleBackColor = true;
            chkBox_2_25.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_22
            // 
            chkBox_2_22.AutoSize = true;
            chkBox_2_22.Location = new System.Drawing.Point(47, 357);
            chkBox_2_22.Name = "chkBox_2_22";
            chkBox_2_22.Size = new System.Drawing.Size(15, 14);
            chkBox_2_22.TabIndex = 179;
            chkBox_2_22.UseVisualStyleBackColor = true;
            chkBox_2_22.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_24
            // 
            chkBox_2_24.AutoSize = true;
            chkBox_2_24.Location = new System.Drawing.Point(105, 357);
            chkBox_2_24.Name = "chkBox_2_24";
            chkBox_2_24.Size = new System.Drawing.Size(15, 14);
            chkBox_2_24.TabIndex = 183;
            chkBox_2_24.UseVisualStyleBackColor = true;
            chkBox_2_24.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_23
            // 
            chkBox_2_23.AutoSize = true;
            chkBox_2_23.Location = new System.Drawing.Point(76, 357);
            chkBox_2_23.Name = "chkBox_2_23";
            chkBox_2_23.Size = new System.Drawing.Size(15, 14);
            chkBox_2_23.TabIndex = 181;
            chkBox_2_23.UseVisualStyleBackColor = true;
            chkBox_2_23.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnON_Reihe_2_1
            // 
            btnON_Reihe_2_1.Location = new System.Drawing.Point(610, 296);
            btnON_Reihe_2_1.Name = "btnON_Reihe_2_1";
            btnON_Reihe_2_1.Size = new System.Drawing.Size(35, 23);
            btnON_Reihe_2_1.TabIndex = 265;
            btnON_Reihe_2_1.Text = "On";
            btnON_Reihe_2_1.UseVisualStyleBackColor = true;
            btnON_Reihe_2_1.Click += new System.EventHandler(btnON_Reihe_2_1_Click);
            // 
            // btnOFF_Reihe_2_1
            // 
            btnOFF_Reihe_2_1.Location = new System.Drawing.Point(610, 321);
            btnOFF_Reihe_2_1.Name = "btnOFF_Reihe_2_1";
            btnOFF_Reihe_2_1.Size = new System.Drawing.Size(35, 23);
            btnOFF_Reihe_2_1.TabIndex = 266;
            btnOFF_Reihe_2_1.Text = "Off";
            btnOFF_Reihe_2_1.UseVisualStyleBackColor = true;
            btnOFF_Reihe_2_1.Click += new System.EventHandler(btnOFF_Reihe_2_1_Click);
            // 
            // chkBox_2_20
            // 
            chkBox_2_20.AutoSize = true;
            chkBox_2_20.Location = new System.Drawing.Point(575, 304);
            chkBox_2_20.Name = "chkBox_2_20";
            chkBox_2_20.Size = new System.Drawing.Size(15, 14);
            chkBox_2_20.TabIndex = 175;
            chkBox_2_20.UseVisualStyleBackColor = true;
            chkBox_2_20.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_10
            // 
            chkBox_2_10.AutoSize = true;
            chkBox_2_10.Location = new System.Drawing.Point(280, 304);
            chkBox_2_10.Name = "chkBox_2_10";
            chkBox_2_10.Size = new System.Drawing.Size(15, 14);
            chkBox_2_10.TabIndex = 155;
            chkBox_2_10.UseVisualStyleBackColor = true;
            chkBox_2_10.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_19
            // 
            chkBox_2_19.AutoSize = true;
            chkBox_2_19.Location = new System.Drawing.Point(546, 304);
            chkBox_2_19.Name = "chkBox_2_19";
            chkBox_2_19.Size = new System.Drawing.Size(15, 14);
            chkBox_2_19.TabIndex = 173;
            chkBox_2_19.UseVisualStyleBackColor = true;
            chkBox_2_19.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_18
            // 
            chkBox_2_18.AutoSize = true;
            chkBox_2_18.Location = new System.Drawing.Point(517, 304);
            chkBox_2_18.Name = "chkBox_2_18";
            chkBox_2_18.Size = new System.Drawing.Size(15, 14);
            chkBox_2_18.TabIndex = 171;
            chkBox_2_18.UseVisualStyleBackColor = true;
            chkBox_2_18.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_9
            // 
            chkBox_2_9.AutoSize = true;
            chkBox_2_9.Location = new System.Drawing.Point(251, 304);
            chkBox_2_9.Name = "chkBox_2_9";
            chkBox_2_9.Size = new System.Drawing.Size(15, 14);
            chkBox_2_9.TabIndex = 153;
            chkBox_2_9.UseVisualStyleBackColor = true;
            chkBox_2_9.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_17
            // 
            chkBox_2_17.AutoSize = true;
            chkBox_2_17.Location = new System.Drawing.Point(488, 304);
            chkBox_2_17.Name = "chkBox_2_17";
            chkBox_2_17.Size = new System.Drawing.Size(15, 14);
            chkBox_2_17.TabIndex = 169;
            chkBox_2_17.UseVisualStyleBackColor = true;
            chkBox_2_17.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_16
            // 
            chkBox_2_16.AutoSize = true;
            chkBox_2_16.Location = new System.Drawing.Point(459, 304);
            chkBox_2_16.Name = "chkBox_2_16";
            chkBox_2_16.Size = new System.Drawing.Size(15, 14);
            chkBox_2_16.TabIndex = 167;
            chkBox_2_16.UseVisualStyleBackColor = true;
            chkBox_2_16.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_8
            // 
            chkBox_2_8.AutoSize = true;
            chkBox_2_8.Location = new System.Drawing.Point(222, 304);
            chkBox_2_8.Name = "chkBox_2_8";
            chkBox_2_8.Size = new System.Drawing.Size(15, 14);
            chkBox_2_8.TabIndex = 151;
            chkBox_2_8.UseVisualStyleBackColor = true;
            chkBox_2_8.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_20
            // 
            btnLeuchte_2_20.Enabled = false;
            btnLeuchte_2_20.Location = new System.Drawing.Point(568, 324);
            btnLeuchte_2_20.Name = "btnLeuchte_2_20";
            btnLeuchte_2_20.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_20.TabIndex = 176;
            btnLeuchte_2_20.Text = "20";
            btnLeuchte_2_20.UseVisualStyleBackColor = true;
            btnLeuchte_2_20.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_19
            // 
            btnLeuchte_2_19.Enabled = false;
            btnLeuchte_2_19.Location = new System.Drawing.Point(539, 324);
            btnLeuchte_2_19.Name = "btnLeuchte_2_19";
            btnLeuchte_2_19.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_19.TabIndex = 174;
            btnLeuchte_2_19.Text = "19";
            btnLeuchte_2_19.UseVisualStyleBackColor = true;
            btnLeuchte_2_19.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_7
            // 
            chkBox_2_7.AutoSize = true;
            chkBox_2_7.Location = new System.Drawing.Point(193, 304);
            chkBox_2_7.Name = "chkBox_2_7";
            chkBox_2_7.Size = new System.Drawing.Size(15, 14);
            chkBox_2_7.TabIndex = 149;
            chkBox_2_7.UseVisualStyleBackColor = true;
            chkBox_2_7.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_18
            // 
            btnLeuchte_2_18.Enabled = false;
            btnLeuchte_2_18.Location = new System.Drawing.Point(510, 324);
            btnLeuchte_2_18.Name = "btnLeuchte_2_18";
            btnLeuchte_2_18.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_18.TabIndex = 172;
            btnLeuchte_2_18.Text = "18";
            btnLeuchte_2_18.UseVisualStyleBackColor = true;
            btnLeuchte_2_18.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_17
            // 
            btnLeuchte_2_17.Enabled = false;
            btnLeuchte_2_17.Location = new System.Drawing.Point(481, 324);
            btnLeuchte_2_17.Name = "btnLeuchte_2_17";
            btnLeuchte_2_17.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_17.TabIndex = 170;
            btnLeuchte_2_17.Text = "17";
            btnLeuchte_2_17.UseVisualStyleBackColor = true;
            btnLeuchte_2_17.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_6
            // 
            chkBox_2_6.AutoSize = true;
            chkBox_2_6.Location = new System.Drawing.Point(164, 304);
            chkBox_2_6.Name = "chkBox_2_6";
            chkBox_2_6.Size = new System.Drawing.Size(15, 14);
            chkBox_2_6.TabIndex = 147;
            chkBox_2_6.UseVisualStyleBackColor = true;
            chkBox_2_6.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_16
            // 
            btnLeuchte_2_16.Enabled = false;
            btnLeuchte_2_16.Location = new System.Drawing.Point(452, 324);
            btnLeuchte_2_16.Name = "btnLeuchte_2_16";
            btnLeuchte_2_16.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_16.TabIndex = 168;
            btnLeuchte_2_16.Text = "16";
            btnLeuchte_2_16.UseVisualStyleBackColor = true;
            btnLeuchte_2_16.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_15
            // 
            btnLeuchte_2_15.Enabled = false;
            btnLeuchte_2_15.Location = new System.Drawing.Point(423, 324);
            btnLeuchte_2_15.Name = "btnLeuchte_2_15";
            btnLeuchte_2_15.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_15.TabIndex = 166;
            btnLeuchte_2_15.Text = "15";
            btnLeuchte_2_15.UseVisualStyleBackColor = true;
            btnLeuchte_2_15.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_10
            // 
            btnLeuchte_2_10.Enabled = false;
            btnLeuchte_2_10.Location = new System.Drawing.Point(272, 324);
            btnLeuchte_2_10.Name = "btnLeuchte_2_10";
            btnLeuchte_2_10.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_10.TabIndex = 156;
            btnLeuchte_2_10.Text = "10";
            btnLeuchte_2_10.UseVisualStyleBackColor = true;
            btnLeuchte_2_10.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_14
            // 
            btnLeuchte_2_14.Enabled = false;
            btnLeuchte_2_14.Location = new System.Drawing.Point(394, 324);
            btnLeuchte_2_14.Name = "btnLeuchte_2_14";
            btnLeuchte_2_14.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_14.TabIndex = 164;
            btnLeuchte_2_14.Text = "14";
            btnLeuchte_2_14.UseVisualStyleBackColor = true;
            btnLeuchte_2_14.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_13
            // 
            btnLeuchte_2_13.Enabled = false;
            btnLeuchte_2_13.Location = new System.Drawing.Point(365, 324);
            btnLeuchte_2_13.Name = "btnLeuchte_2_13";
            btnLeuchte_2_13.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_13.TabIndex = 162;
            btnLeuchte_2_13.Text = "13";
            btnLeuchte_2_13.UseVisualStyleBackColor = true;
            btnLeuchte_2_13.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_9
            // 
            btnLeuchte_2_9.Enabled = false;
            btnLeuchte_2_9.Location = new System.Drawing.Point(243, 324);
            btnLeuchte_2_9.Name = "btnLeuchte_2_9";
            btnLeuchte_2_9.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_9.TabIndex = 154;
            btnLeuchte_2_9.Text = "9";
            btnLeuchte_2_9.UseVisualStyleBackColor = true;
            btnLeuchte_2_9.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_12
            // 
            btnLeuchte_2_12.Enabled = false;
            btnLeuchte_2_12.Location = new System.Drawing.Point(336, 324);
            btnLeuchte_2_12.Name = "btnLeuchte_2_12";
            btnLeuchte_2_12.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_12.TabIndex = 160;
            btnLeuchte_2_12.Text = "12";
            btnLeuchte_2_12.UseVisualStyleBackColor = true;
            btnLeuchte_2_12.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_11
            // 
            btnLeuchte_2_11.Enabled = false;
            btnLeuchte_2_11.Location = new System.Drawing.Point(307, 324);
            btnLeuchte_2_11.Name = "btnLeuchte_2_11";
            btnLeuchte_2_11.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_11.TabIndex = 158;
            btnLeuchte_2_11.Text = "11";
            btnLeuchte_2_11.UseVisualStyleBackColor = true;
            btnLeuchte_2_11.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_11
            // 
            chkBox_2_11.AutoSize = true;
            chkBox_2_11.Location = new System.Drawing.Point(314, 304);
            chkBox_2_11.Name = "chkBox_2_11";
            chkBox_2_11.Size = new System.Drawing.Size(15, 14);
            chkBox_2_11.TabIndex = 157;
            chkBox_2_11.UseVisualStyleBackColor = true;
            chkBox_2_11.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_8
            // 
            btnLeuchte_2_8.Enabled = false;
            btnLeuchte_2_8.Location = new System.Drawing.Point(214, 324);
            btnLeuchte_2_8.Name = "btnLeuchte_2_8";
            btnLeuchte_2_8.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_8.TabIndex = 152;
            btnLeuchte_2_8.Text = "8";
            btnLeuchte_2_8.UseVisualStyleBackColor = true;
            btnLeuchte_2_8.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_15
            // 
            chkBox_2_15.AutoSize = true;
            chkBox_2_15.Location = new System.Drawing.Point(430, 304);
            chkBox_2_15.Name = "chkBox_2_15";
            chkBox_2_15.Size = new System.Drawing.Size(15, 14);
            chkBox_2_15.TabIndex = 165;
            chkBox_2_15.UseVisualStyleBackColor = true;
            chkBox_2_15.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_12
            // 
            chkBox_2_12.AutoSize = true;
            chkBox_2_12.Location = new System.Drawing.Point(343, 304);
            chkBox_2_12.Name = "chkBox_2_12";
            chkBox_2_12.Size = new System.Drawing.Size(15, 14);
            chkBox_2_12.TabIndex = 159;
            chkBox_2_12.UseVisualStyleBackColor = true;
            chkBox_2_12.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_7
            // 
            btnLeuchte_2_7.Enabled = false;
            btnLeuchte_2_7.Location = new System.Drawing.Point(185, 324);
            btnLeuchte_2_7.Name = "btnLeuchte_2_7";
            btnLeuchte_2_7.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_7.TabIndex = 150;
            btnLeuchte_2_7.Text = "7";
            btnLeuchte_2_7.UseVisualStyleBackColor = true;
            btnLeuchte_2_7.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_14
            // 
            chkBox_2_14.AutoSize = true;
            chkBox_2_14.Location = new System.Drawing.Point(401, 304);
            chkBox_2_14.Name = "chkBox_2_14";
            chkBox_2_14.Size = new System.Drawing.Size(15, 14);
            chkBox_2_14.TabIndex = 163;
            chkBox_2_14.UseVisualStyleBackColor = true;
            chkBox_2_14.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_6
            // 
            btnLeuchte_2_6.Enabled = false;
            btnLeuchte_2_6.Location = new System.Drawing.Point(156, 324);
            btnLeuchte_2_6.Name = "btnLeuchte_2_6";
            btnLeuchte_2_6.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_6.TabIndex = 148;
            btnLeuchte_2_6.Text = "6";
            btnLeuchte_2_6.UseVisualStyleBackColor = true;
            btnLeuchte_2_6.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_13
            // 
            chkBox_2_13.AutoSize = true;
            chkBox_2_13.Location = new System.Drawing.Point(372, 304);
            chkBox_2_13.Name = "chkBox_2_13";
            chkBox_2_13.Size = new System.Drawing.Size(15, 14);
            chkBox_2_13.TabIndex = 161;
            chkBox_2_13.UseVisualStyleBackColor = true;
            chkBox_2_13.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnLeuchte_2_5
            // 
            btnLeuchte_2_5.Enabled = false;
            btnLeuchte_2_5.Location = new System.Drawing.Point(127, 324);
            btnLeuchte_2_5.Name = "btnLeuchte_2_5";
            btnLeuchte_2_5.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_5.TabIndex = 146;
            btnLeuchte_2_5.Text = "5";
            btnLeuchte_2_5.UseVisualStyleBackColor = true;
            btnLeuchte_2_5.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_4
            // 
            btnLeuchte_2_4.Enabled = false;
            btnLeuchte_2_4.Location = new System.Drawing.Point(98, 324);
            btnLeuchte_2_4.Name = "btnLeuchte_2_4";
            btnLeuchte_2_4.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_4.TabIndex = 144;
            btnLeuchte_2_4.Text = "4";
            btnLeuchte_2_4.UseVisualStyleBackColor = true;
            btnLeuchte_2_4.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_3
            // 
            btnLeuchte_2_3.Enabled = false;
            btnLeuchte_2_3.Location = new System.Drawing.Point(69, 324);
            btnLeuchte_2_3.Name = "btnLeuchte_2_3";
            btnLeuchte_2_3.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_3.TabIndex = 142;
            btnLeuchte_2_3.Text = "3";
            btnLeuchte_2_3.UseVisualStyleBackColor = true;
            btnLeuchte_2_3.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_2
            // 
            btnLeuchte_2_2.Enabled = false;
            btnLeuchte_2_2.Location = new System.Drawing.Point(40, 324);
            btnLeuchte_2_2.Name = "btnLeuchte_2_2";
            btnLeuchte_2_2.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_2.TabIndex = 140;
            btnLeuchte_2_2.Text = "2";
            btnLeuchte_2_2.UseVisualStyleBackColor = true;
            btnLeuchte_2_2.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // btnLeuchte_2_1
            // 
            btnLeuchte_2_1.Enabled = false;
            btnLeuchte_2_1.Location = new System.Drawing.Point(11, 324);
            btnLeuchte_2_1.Name = "btnLeuchte_2_1";
            btnLeuchte_2_1.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_2_1.TabIndex = 138;
            btnLeuchte_2_1.Text = "1";
            btnLeuchte_2_1.UseVisualStyleBackColor = true;
            btnLeuchte_2_1.Click += new System.EventHandler(btnLeuchteStr2_Alle_Click);
            // 
            // chkBox_2_1
            // 
            chkBox_2_1.AutoSize = true;
            chkBox_2_1.Location = new System.Drawing.Point(19, 304);
            chkBox_2_1.Name = "chkBox_2_1";
            chkBox_2_1.Size = new System.Drawing.Size(15, 14);
            chkBox_2_1.TabIndex = 137;
            chkBox_2_1.UseVisualStyleBackColor = true;
            chkBox_2_1.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_5
            // 
            chkBox_2_5.AutoSize = true;
            chkBox_2_5.Location = new System.Drawing.Point(135, 304);
            chkBox_2_5.Name = "chkBox_2_5";
            chkBox_2_5.Size = new System.Drawing.Size(15, 14);
            chkBox_2_5.TabIndex = 145;
            chkBox_2_5.UseVisualStyleBackColor = true;
            chkBox_2_5.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_2
            // 
            chkBox_2_2.AutoSize = true;
            chkBox_2_2.Location = new System.Drawing.Point(48, 304);
            chkBox_2_2.Name = "chkBox_2_2";
            chkBox_2_2.Size = new System.Drawing.Size(15, 14);
            chkBox_2_2.TabIndex = 139;
            chkBox_2_2.UseVisualStyleBackColor = true;
            chkBox_2_2.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_4
            // 
            chkBox_2_4.AutoSize = true;
            chkBox_2_4.Location = new System.Drawing.Point(106, 304);
            chkBox_2_4.Name = "chkBox_2_4";
            chkBox_2_4.Size = new System.Drawing.Size(15, 14);
            chkBox_2_4.TabIndex = 143;
            chkBox_2_4.UseVisualStyleBackColor = true;
            chkBox_2_4.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // chkBox_2_3
            // 
            chkBox_2_3.AutoSize = true;
            chkBox_2_3.Location = new System.Drawing.Point(77, 304);
            chkBox_2_3.Name = "chkBox_2_3";
            chkBox_2_3.Size = new System.Drawing.Size(15, 14);
            chkBox_2_3.TabIndex = 141;
            chkBox_2_3.UseVisualStyleBackColor = true;
            chkBox_2_3.CheckedChanged += new System.EventHandler(chkBox_2_Alle_CheckedChanged);
            // 
            // btnOn_AlleReihenStr1
            // 
            btnOn_AlleReihenStr1.BackColor = System.Drawing.Color.Gainsboro;
            btnOn_AlleReihenStr1.Location = new System.Drawing.Point(652, 33);
            btnOn_AlleReihenStr1.Name = "btnOn_AlleReihenStr1";
            btnOn_AlleReihenStr1.Size = new System.Drawing.Size(14, 206);
            btnOn_AlleReihenStr1.TabIndex = 136;
            btnOn_AlleReihenStr1.UseVisualStyleBackColor = false;
            btnOn_AlleReihenStr1.Click += new System.EventHandler(btnOn_AlleReihenStr1_Click);
            // 
            // btnON_Reihe_1_4
            // 
            btnON_Reihe_1_4.Location = new System.Drawing.Point(611, 191);
            btnON_Reihe_1_4.Name = "btnON_Reihe_1_4";
            btnON_Reihe_1_4.Size = new System.Drawing.Size(35, 23);
            btnON_Reihe_1_4.TabIndex = 134;
            btnON_Reihe_1_4.Text = "On";
            btnON_Reihe_1_4.UseVisualStyleBackColor = true;
            btnON_Reihe_1_4.Click += new System.EventHandler(btnON_Reihe_1_4_Click);
            // 
            // btnOFF_Reihe_1_4
            // 
            btnOFF_Reihe_1_4.Location = new System.Drawing.Point(611, 217);
            btnOFF_Reihe_1_4.Name = "btnOFF_Reihe_1_4";
            btnOFF_Reihe_1_4.Size = new System.Drawing.Size(35, 23);
            btnOFF_Reihe_1_4.TabIndex = 135;
            btnOFF_Reihe_1_4.Text = "Off";
            btnOFF_Reihe_1_4.UseVisualStyleBackColor = true;
            btnOFF_Reihe_1_4.Click += new System.EventHandler(btnOFF_Reihe_1_4_Click);
            // 
            // btnON_Reihe_1_3
            // 
            btnON_Reihe_1_3.Location = new System.Drawing.Point(611, 139);
            btnON_Reihe_1_3.Name = "btnON_Reihe_1_3";
            btnON_Reihe_1_3.Size = new System.Drawing.Size(35, 23);
            btnON_Reihe_1_3.TabIndex = 132;
            btnON_Reihe_1_3.Text = "On";
            btnON_Reihe_1_3.UseVisualStyleBackColor = true;
            btnON_Reihe_1_3.Click += new System.EventHandler(btnON_Reihe_1_3_Click);
            // 
            // btnOFF_Reihe_1_3
            // 
            btnOFF_Reihe_1_3.Location = new System.Drawing.Point(611, 164);
            btnOFF_Reihe_1_3.Name = "btnOFF_Reihe_1_3";
            btnOFF_Reihe_1_3.Size = new System.Drawing.Size(35, 23);
            btnOFF_Reihe_1_3.TabIndex = 133;
            btnOFF_Reihe_1_3.Text = "Off";
            btnOFF_Reihe_1_3.UseVisualStyleBackColor = true;
            btnOFF_Reihe_1_3.Click += new System.EventHandler(btnOFF_Reihe_1_3_Click);
            // 
            // btnON_Reihe_1_2
            // 
            btnON_Reihe_1_2.Location = new System.Drawing.Point(611, 86);
            btnON_Reihe_1_2.Name = "btnON_Reihe_1_2";
            btnON_Reihe_1_2.Size = new System.Drawing.Size(35, 23);
            btnON_Reihe_1_2.TabIndex = 130;
            btnON_Reihe_1_2.Text = "On";
            btnON_Reihe_1_2.UseVisualStyleBackColor = true;
            btnON_Reihe_1_2.Click += new System.EventHandler(btnON_Reihe_1_2_Click);
            // 
            // btnOFF_Reihe_1_2
            // 
            btnOFF_Reihe_1_2.Location = new System.Drawing.Point(611, 111);
            btnOFF_Reihe_1_2.Name = "btnOFF_Reihe_1_2";
            btnOFF_Reihe_1_2.Size = new System.Drawing.Size(35, 23);
            btnOFF_Reihe_1_2.TabIndex = 131;
            btnOFF_Reihe_1_2.Text = "Off";
            btnOFF_Reihe_1_2.UseVisualStyleBackColor = true;
            btnOFF_Reihe_1_2.Click += new System.EventHandler(btnOFF_Reihe_1_2_Click);
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel1.Location = new System.Drawing.Point(10, 256);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(665, 4);
            panel1.TabIndex = 2109;
            // 
            // btnLeuchte_1_64
            // 
            btnLeuchte_1_64.Enabled = false;
            btnLeuchte_1_64.Location = new System.Drawing.Point(99, 215);
            btnLeuchte_1_64.Name = "btnLeuchte_1_64";
            btnLeuchte_1_64.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_64.TabIndex = 127;
            btnLeuchte_1_64.Text = "64";
            btnLeuchte_1_64.UseVisualStyleBackColor = true;
            btnLeuchte_1_64.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_63
            // 
            btnLeuchte_1_63.Enabled = false;
            btnLeuchte_1_63.Location = new System.Drawing.Point(70, 215);
            btnLeuchte_1_63.Name = "btnLeuchte_1_63";
            btnLeuchte_1_63.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_63.TabIndex = 125;
            btnLeuchte_1_63.Text = "63";
            btnLeuchte_1_63.UseVisualStyleBackColor = true;
            btnLeuchte_1_63.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_62
            // 
            btnLeuchte_1_62.Enabled = false;
            btnLeuchte_1_62.Location = new System.Drawing.Point(41, 215);
            btnLeuchte_1_62.Name = "btnLeuchte_1_62";
            btnLeuchte_1_62.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_62.TabIndex = 123;
            btnLeuchte_1_62.Text = "62";
            btnLeuchte_1_62.UseVisualStyleBackColor = true;
            btnLeuchte_1_62.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_61
            // 
            btnLeuchte_1_61.Enabled = false;
            btnLeuchte_1_61.Location = new System.Drawing.Point(12, 215);
            btnLeuchte_1_61.Name = "btnLeuchte_1_61";
            btnLeuchte_1_61.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_61.TabIndex = 121;
            btnLeuchte_1_61.Text = "61";
            btnLeuchte_1_61.UseVisualStyleBackColor = true;
            btnLeuchte_1_61.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_61
            // 
            chkBox_1_61.AutoSize = true;
            chkBox_1_61.Location = new System.Drawing.Point(20, 195);
            chkBox_1_61.Name = "chkBox_1_61";
            chkBox_1_61.Size = new System.Drawing.Size(15, 14);
            chkBox_1_61.TabIndex = 120;
            chkBox_1_61.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_62
            // 
            chkBox_1_62.AutoSize = true;
            chkBox_1_62.Location = new System.Drawing.Point(49, 195);
            chkBox_1_62.Name = "chkBox_1_62";
            chkBox_1_62.Size = new System.Drawing.Size(15, 14);
            chkBox_1_62.TabIndex = 122;
            chkBox_1_62.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_64
            // 
            chkBox_1_64.AutoSize = true;
            chkBox_1_64.Location = new System.Drawing.Point(107, 195);
            chkBox_1_64.Name = "chkBox_1_64";
            chkBox_1_64.Size = new System.Drawing.Size(15, 14);
            chkBox_1_64.TabIndex = 126;
            chkBox_1_64.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_63
            // 
            chkBox_1_63.AutoSize = true;
            chkBox_1_63.Location = new System.Drawing.Point(78, 195);
            chkBox_1_63.Name = "chkBox_1_63";
            chkBox_1_63.Size = new System.Drawing.Size(15, 14);
            chkBox_1_63.TabIndex = 124;
            chkBox_1_63.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_60
            // 
            chkBox_1_60.AutoSize = true;
            chkBox_1_60.Location = new System.Drawing.Point(575, 146);
            chkBox_1_60.Name = "chkBox_1_60";
            chkBox_1_60.Size = new System.Drawing.Size(15, 14);
            chkBox_1_60.TabIndex = 118;
            chkBox_1_60.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_50
            // 
            chkBox_1_50.AutoSize = true;
            chkBox_1_50.Location = new System.Drawing.Point(280, 146);
            chkBox_1_50.Name = "chkBox_1_50";
            chkBox_1_50.Size = new System.Drawing.Size(15, 14);
            chkBox_1_50.TabIndex = 98;
            chkBox_1_50.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_59
            // 
            chkBox_1_59.AutoSize = true;
            chkBox_1_59.Location = new System.Drawing.Point(546, 146);
            chkBox_1_59.Name = "chkBox_1_59";
            chkBox_1_59.Size = new System.Drawing.Size(15, 14);
            chkBox_1_59.TabIndex = 116;
            chkBox_1_59.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_58
            // 
            chkBox_1_58.AutoSize = true;
            chkBox_1_58.Location = new System.Drawing.Point(517, 146);
            chkBox_1_58.Name = "chkBox_1_58";
            chkBox_1_58.Size = new System.Drawing.Size(15, 14);
            chkBox_1_58.TabIndex = 114;
            chkBox_1_58.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_49
            // 
            chkBox_1_49.AutoSize = true;
            chkBox_1_49.Location = new System.Drawing.Point(251, 146);
            chkBox_1_49.Name = "chkBox_1_49";
            chkBox_1_49.Size = new System.Drawing.Size(15, 14);
            chkBox_1_49.TabIndex = 96;
            chkBox_1_49.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_57
            // 
            chkBox_1_57.AutoSize = true;
            chkBox_1_57.Location = new System.Drawing.Point(488, 146);
            chkBox_1_57.Name = "chkBox_1_57";
            chkBox_1_57.Size = new System.Drawing.Size(15, 14);
            chkBox_1_57.TabIndex = 112;
            chkBox_1_57.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_56
            // 
            chkBox_1_56.AutoSize = true;
            chkBox_1_56.Location = new System.Drawing.Point(459, 146);
            chkBox_1_56.Name = "chkBox_1_56";
            chkBox_1_56.Size = new System.Drawing.Size(15, 14);
            chkBox_1_56.TabIndex = 110;
            chkBox_1_56.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_48
            // 
            chkBox_1_48.AutoSize = true;
            chkBox_1_48.Location = new System.Drawing.Point(222, 146);
            chkBox_1_48.Name = "chkBox_1_48";
            chkBox_1_48.Size = new System.Drawing.Size(15, 14);
            chkBox_1_48.TabIndex = 94;
            chkBox_1_48.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_60
            // 
            btnLeuchte_1_60.Enabled = false;
            btnLeuchte_1_60.Location = new System.Drawing.Point(568, 166);
            btnLeuchte_1_60.Name = "btnLeuchte_1_60";
            btnLeuchte_1_60.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_60.TabIndex = 119;
            btnLeuchte_1_60.Text = "60";
            btnLeuchte_1_60.UseVisualStyleBackColor = true;
            btnLeuchte_1_60.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_59
            // 
            btnLeuchte_1_59.Enabled = false;
            btnLeuchte_1_59.Location = new System.Drawing.Point(539, 166);
            btnLeuchte_1_59.Name = "btnLeuchte_1_59";
            btnLeuchte_1_59.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_59.TabIndex = 117;
            btnLeuchte_1_59.Text = "59";
            btnLeuchte_1_59.UseVisualStyleBackColor = true;
            btnLeuchte_1_59.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_47
            // 
            chkBox_1_47.AutoSize = true;
            chkBox_1_47.Location = new System.Drawing.Point(193, 146);
            chkBox_1_47.Name = "chkBox_1_47";
            chkBox_1_47.Size = new System.Drawing.Size(15, 14);
            chkBox_1_47.TabIndex = 92;
            chkBox_1_47.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_58
            // 
            btnLeuchte_1_58.Enabled = false;
            btnLeuchte_1_58.Location = new System.Drawing.Point(510, 166);
            btnLeuchte_1_58.Name = "btnLeuchte_1_58";
            btnLeuchte_1_58.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_58.TabIndex = 115;
            btnLeuchte_1_58.Text = "58";
            btnLeuchte_1_58.UseVisualStyleBackColor = true;
            btnLeuchte_1_58.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_57
            // 
            btnLeuchte_1_57.Enabled = false;
            btnLeuchte_1_57.Location = new System.Drawing.Point(481, 166);
            btnLeuchte_1_57.Name = "btnLeuchte_1_57";
            btnLeuchte_1_57.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_57.TabIndex = 113;
            btnLeuchte_1_57.Text = "57";
            btnLeuchte_1_57.UseVisualStyleBackColor = true;
            btnLeuchte_1_57.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_46
            // 
            chkBox_1_46.AutoSize = true;
            chkBox_1_46.Location = new System.Drawing.Point(164, 146);
            chkBox_1_46.Name = "chkBox_1_46";
            chkBox_1_46.Size = new System.Drawing.Size(15, 14);
            chkBox_1_46.TabIndex = 90;
            chkBox_1_46.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_56
            // 
            btnLeuchte_1_56.Enabled = false;
            btnLeuchte_1_56.Location = new System.Drawing.Point(452, 166);
            btnLeuchte_1_56.Name = "btnLeuchte_1_56";
            btnLeuchte_1_56.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_56.TabIndex = 111;
            btnLeuchte_1_56.Text = "56";
            btnLeuchte_1_56.UseVisualStyleBackColor = true;
            btnLeuchte_1_56.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_55
            // 
            btnLeuchte_1_55.Enabled = false;
            btnLeuchte_1_55.Location = new System.Drawing.Point(423, 166);
            btnLeuchte_1_55.Name = "btnLeuchte_1_55";
            btnLeuchte_1_55.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_55.TabIndex = 109;
            btnLeuchte_1_55.Text = "55";
            btnLeuchte_1_55.UseVisualStyleBackColor = true;
            btnLeuchte_1_55.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_50
            // 
            btnLeuchte_1_50.Enabled = false;
            btnLeuchte_1_50.Location = new System.Drawing.Point(272, 166);
            btnLeuchte_1_50.Name = "btnLeuchte_1_50";
            btnLeuchte_1_50.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_50.TabIndex = 99;
            btnLeuchte_1_50.Text = "50";
            btnLeuchte_1_50.UseVisualStyleBackColor = true;
            btnLeuchte_1_50.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_54
            // 
            btnLeuchte_1_54.Enabled = false;
            btnLeuchte_1_54.Location = new System.Drawing.Point(394, 166);
            btnLeuchte_1_54.Name = "btnLeuchte_1_54";
            btnLeuchte_1_54.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_54.TabIndex = 107;
            btnLeuchte_1_54.Text = "54";
            btnLeuchte_1_54.UseVisualStyleBackColor = true;
            btnLeuchte_1_54.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_53
            // 
            btnLeuchte_1_53.Enabled = false;
            btnLeuchte_1_53.Location = new System.Drawing.Point(365, 166);
            btnLeuchte_1_53.Name = "btnLeuchte_1_53";
            btnLeuchte_1_53.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_53.TabIndex = 105;
            btnLeuchte_1_53.Text = "53";
            btnLeuchte_1_53.UseVisualStyleBackColor = true;
            btnLeuchte_1_53.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_49
            // 
            btnLeuchte_1_49.Enabled = false;
            btnLeuchte_1_49.Location = new System.Drawing.Point(243, 166);
            btnLeuchte_1_49.Name = "btnLeuchte_1_49";
            btnLeuchte_1_49.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_49.TabIndex = 97;
            btnLeuchte_1_49.Text = "49";
            btnLeuchte_1_49.UseVisualStyleBackColor = true;
            btnLeuchte_1_49.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_52
            // 
            btnLeuchte_1_52.Enabled = false;
            btnLeuchte_1_52.Location = new System.Drawing.Point(336, 166);
            btnLeuchte_1_52.Name = "btnLeuchte_1_52";
            btnLeuchte_1_52.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_52.TabIndex = 103;
            btnLeuchte_1_52.Text = "52";
            btnLeuchte_1_52.UseVisualStyleBackColor = true;
            btnLeuchte_1_52.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_51
            // 
            btnLeuchte_1_51.Enabled = false;
            btnLeuchte_1_51.Location = new System.Drawing.Point(307, 166);
            btnLeuchte_1_51.Name = "btnLeuchte_1_51";
            btnLeuchte_1_51.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_51.TabIndex = 101;
            btnLeuchte_1_51.Text = "51";
            btnLeuchte_1_51.UseVisualStyleBackColor = true;
            btnLeuchte_1_51.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_51
            // 
            chkBox_1_51.AutoSize = true;
            chkBox_1_51.Location = new System.Drawing.Point(314, 146);
            chkBox_1_51.Name = "chkBox_1_51";
            chkBox_1_51.Size = new System.Drawing.Size(15, 14);
            chkBox_1_51.TabIndex = 100;
            chkBox_1_51.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_48
            // 
            btnLeuchte_1_48.Enabled = false;
            btnLeuchte_1_48.Location = new System.Drawing.Point(214, 166);
            btnLeuchte_1_48.Name = "btnLeuchte_1_48";
            btnLeuchte_1_48.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_48.TabIndex = 95;
            btnLeuchte_1_48.Text = "48";
            btnLeuchte_1_48.UseVisualStyleBackColor = true;
            btnLeuchte_1_48.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_55
            // 
            chkBox_1_55.AutoSize = true;
            chkBox_1_55.Location = new System.Drawing.Point(430, 146);
            chkBox_1_55.Name = "chkBox_1_55";
            chkBox_1_55.Size = new System.Drawing.Size(15, 14);
            chkBox_1_55.TabIndex = 108;
            chkBox_1_55.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_52
            // 
            chkBox_1_52.AutoSize = true;
            chkBox_1_52.Location = new System.Drawing.Point(343, 146);
            chkBox_1_52.Name = "chkBox_1_52";
            chkBox_1_52.Size = new System.Drawing.Size(15, 14);
            chkBox_1_52.TabIndex = 102;
            chkBox_1_52.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_47
            // 
            btnLeuchte_1_47.Enabled = false;
            btnLeuchte_1_47.Location = new System.Drawing.Point(185, 166);
            btnLeuchte_1_47.Name = "btnLeuchte_1_47";
            btnLeuchte_1_47.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_47.TabIndex = 93;
            btnLeuchte_1_47.Text = "47";
            btnLeuchte_1_47.UseVisualStyleBackColor = true;
            btnLeuchte_1_47.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_54
            // 
            chkBox_1_54.AutoSize = true;
            chkBox_1_54.Location = new System.Drawing.Point(401, 146);
            chkBox_1_54.Name = "chkBox_1_54";
            chkBox_1_54.Size = new System.Drawing.Size(15, 14);
            chkBox_1_54.TabIndex = 106;
            chkBox_1_54.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_46
            // 
            btnLeuchte_1_46.Enabled = false;
            btnLeuchte_1_46.Location = new System.Drawing.Point(156, 166);
            btnLeuchte_1_46.Name = "btnLeuchte_1_46";
            btnLeuchte_1_46.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_46.TabIndex = 91;
            btnLeuchte_1_46.Text = "46";
            btnLeuchte_1_46.UseVisualStyleBackColor = true;
            btnLeuchte_1_46.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_53
            // 
            chkBox_1_53.AutoSize = true;
            chkBox_1_53.Location = new System.Drawing.Point(372, 146);
            chkBox_1_53.Name = "chkBox_1_53";
            chkBox_1_53.Size = new System.Drawing.Size(15, 14);
            chkBox_1_53.TabIndex = 104;
            chkBox_1_53.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_45
            // 
            btnLeuchte_1_45.Enabled = false;
            btnLeuchte_1_45.Location = new System.Drawing.Point(127, 166);
            btnLeuchte_1_45.Name = "btnLeuchte_1_45";
            btnLeuchte_1_45.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_45.TabIndex = 89;
            btnLeuchte_1_45.Text = "45";
            btnLeuchte_1_45.UseVisualStyleBackColor = true;
            btnLeuchte_1_45.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_44
            // 
            btnLeuchte_1_44.Enabled = false;
            btnLeuchte_1_44.Location = new System.Drawing.Point(98, 166);
            btnLeuchte_1_44.Name = "btnLeuchte_1_44";
            btnLeuchte_1_44.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_44.TabIndex = 87;
            btnLeuchte_1_44.Text = "44";
            btnLeuchte_1_44.UseVisualStyleBackColor = true;
            btnLeuchte_1_44.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_43
            // 
            btnLeuchte_1_43.Enabled = false;
            btnLeuchte_1_43.Location = new System.Drawing.Point(69, 166);
            btnLeuchte_1_43.Name = "btnLeuchte_1_43";
            btnLeuchte_1_43.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_43.TabIndex = 85;
            btnLeuchte_1_43.Text = "43";
            btnLeuchte_1_43.UseVisualStyleBackColor = true;
            btnLeuchte_1_43.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_42
            // 
            btnLeuchte_1_42.Enabled = false;
            btnLeuchte_1_42.Location = new System.Drawing.Point(40, 166);
            btnLeuchte_1_42.Name = "btnLeuchte_1_42";
            btnLeuchte_1_42.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_42.TabIndex = 83;
            btnLeuchte_1_42.Text = "42";
            btnLeuchte_1_42.UseVisualStyleBackColor = true;
            btnLeuchte_1_42.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_41
            // 
            btnLeuchte_1_41.Enabled = false;
            btnLeuchte_1_41.Location = new System.Drawing.Point(11, 166);
            btnLeuchte_1_41.Name = "btnLeuchte_1_41";
            btnLeuchte_1_41.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_41.TabIndex = 81;
            btnLeuchte_1_41.Text = "41";
            btnLeuchte_1_41.UseVisualStyleBackColor = true;
            btnLeuchte_1_41.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_41
            // 
            chkBox_1_41.AutoSize = true;
            chkBox_1_41.Location = new System.Drawing.Point(19, 146);
            chkBox_1_41.Name = "chkBox_1_41";
            chkBox_1_41.Size = new System.Drawing.Size(15, 14);
            chkBox_1_41.TabIndex = 80;
            chkBox_1_41.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_45
            // 
            chkBox_1_45.AutoSize = true;
            chkBox_1_45.Location = new System.Drawing.Point(135, 146);
            chkBox_1_45.Name = "chkBox_1_45";
            chkBox_1_45.Size = new System.Drawing.Size(15, 14);
            chkBox_1_45.TabIndex = 88;
            chkBox_1_45.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_42
            // 
            chkBox_1_42.AutoSize = true;
            chkBox_1_42.Location = new System.Drawing.Point(48, 146);
            chkBox_1_42.Name = "chkBox_1_42";
            chkBox_1_42.Size = new System.Drawing.Size(15, 14);
            chkBox_1_42.TabIndex = 82;
            chkBox_1_42.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_44
            // 
            chkBox_1_44.AutoSize = true;
            chkBox_1_44.Location = new System.Drawing.Point(106, 146);
            chkBox_1_44.Name = "chkBox_1_44";
            chkBox_1_44.Size = new System.Drawing.Size(15, 14);
            chkBox_1_44.TabIndex = 86;
            chkBox_1_44.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_43
            // 
            chkBox_1_43.AutoSize = true;
            chkBox_1_43.Location = new System.Drawing.Point(77, 146);
            chkBox_1_43.Name = "chkBox_1_43";
            chkBox_1_43.Size = new System.Drawing.Size(15, 14);
            chkBox_1_43.TabIndex = 84;
            chkBox_1_43.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_40
            // 
            chkBox_1_40.AutoSize = true;
            chkBox_1_40.Location = new System.Drawing.Point(575, 94);
            chkBox_1_40.Name = "chkBox_1_40";
            chkBox_1_40.Size = new System.Drawing.Size(15, 14);
            chkBox_1_40.TabIndex = 78;
            chkBox_1_40.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_30
            // 
            chkBox_1_30.AutoSize = true;
            chkBox_1_30.Location = new System.Drawing.Point(280, 94);
            chkBox_1_30.Name = "chkBox_1_30";
            chkBox_1_30.Size = new System.Drawing.Size(15, 14);
            chkBox_1_30.TabIndex = 58;
            chkBox_1_30.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_39
            // 
            chkBox_1_39.AutoSize = true;
            chkBox_1_39.Location = new System.Drawing.Point(546, 94);
            chkBox_1_39.Name = "chkBox_1_39";
            chkBox_1_39.Size = new System.Drawing.Size(15, 14);
            chkBox_1_39.TabIndex = 76;
            chkBox_1_39.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_38
            // 
            chkBox_1_38.AutoSize = true;
            chkBox_1_38.Location = new System.Drawing.Point(517, 94);
            chkBox_1_38.Name = "chkBox_1_38";
            chkBox_1_38.Size = new System.Drawing.Size(15, 14);
            chkBox_1_38.TabIndex = 74;
            chkBox_1_38.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_29
            // 
            chkBox_1_29.AutoSize = true;
            chkBox_1_29.Location = new System.Drawing.Point(251, 94);
            chkBox_1_29.Name = "chkBox_1_29";
            chkBox_1_29.Size = new System.Drawing.Size(15, 14);
            chkBox_1_29.TabIndex = 56;
            chkBox_1_29.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_37
            // 
            chkBox_1_37.AutoSize = true;
            chkBox_1_37.Location = new System.Drawing.Point(488, 94);
            chkBox_1_37.Name = "chkBox_1_37";
            chkBox_1_37.Size = new System.Drawing.Size(15, 14);
            chkBox_1_37.TabIndex = 72;
            chkBox_1_37.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_36
            // 
            chkBox_1_36.AutoSize = true;
            chkBox_1_36.Location = new System.Drawing.Point(459, 94);
            chkBox_1_36.Name = "chkBox_1_36";
            chkBox_1_36.Size = new System.Drawing.Size(15, 14);
            chkBox_1_36.TabIndex = 70;
            chkBox_1_36.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_28
            // 
            chkBox_1_28.AutoSize = true;
            chkBox_1_28.Location = new System.Drawing.Point(222, 94);
            chkBox_1_28.Name = "chkBox_1_28";
            chkBox_1_28.Size = new System.Drawing.Size(15, 14);
            chkBox_1_28.TabIndex = 54;
            chkBox_1_28.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_40
            // 
            btnLeuchte_1_40.Enabled = false;
            btnLeuchte_1_40.Location = new System.Drawing.Point(568, 114);
            btnLeuchte_1_40.Name = "btnLeuchte_1_40";
            btnLeuchte_1_40.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_40.TabIndex = 79;
            btnLeuchte_1_40.Text = "40";
            btnLeuchte_1_40.UseVisualStyleBackColor = true;
            btnLeuchte_1_40.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_39
            // 
            btnLeuchte_1_39.Enabled = false;
            btnLeuchte_1_39.Location = new System.Drawing.Point(539, 114);
            btnLeuchte_1_39.Name = "btnLeuchte_1_39";
            btnLeuchte_1_39.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_39.TabIndex = 77;
            btnLeuchte_1_39.Text = "39";
            btnLeuchte_1_39.UseVisualStyleBackColor = true;
            btnLeuchte_1_39.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_27
            // 
            chkBox_1_27.AutoSize = true;
            chkBox_1_27.Location = new System.Drawing.Point(193, 94);
            chkBox_1_27.Name = "chkBox_1_27";
            chkBox_1_27.Size = new System.Drawing.Size(15, 14);
            chkBox_1_27.TabIndex = 52;
            chkBox_1_27.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_38
            // 
            btnLeuchte_1_38.Enabled = false;
            btnLeuchte_1_38.Location = new System.Drawing.Point(510, 114);
            btnLeuchte_1_38.Name = "btnLeuchte_1_38";
            btnLeuchte_1_38.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_38.TabIndex = 75;
            btnLeuchte_1_38.Text = "38";
            btnLeuchte_1_38.UseVisualStyleBackColor = true;
            btnLeuchte_1_38.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_37
            // 
            btnLeuchte_1_37.Enabled = false;
            btnLeuchte_1_37.Location = new System.Drawing.Point(481, 114);
            btnLeuchte_1_37.Name = "btnLeuchte_1_37";
            btnLeuchte_1_37.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_37.TabIndex = 73;
            btnLeuchte_1_37.Text = "37";
            btnLeuchte_1_37.UseVisualStyleBackColor = true;
            btnLeuchte_1_37.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_26
            // 
            chkBox_1_26.AutoSize = true;
            chkBox_1_26.Location = new System.Drawing.Point(164, 94);
            chkBox_1_26.Name = "chkBox_1_26";
            chkBox_1_26.Size = new System.Drawing.Size(15, 14);
            chkBox_1_26.TabIndex = 50;
            chkBox_1_26.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_36
            // 
            btnLeuchte_1_36.Enabled = false;
            btnLeuchte_1_36.Location = new System.Drawing.Point(452, 114);
            btnLeuchte_1_36.Name = "btnLeuchte_1_36";
            btnLeuchte_1_36.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_36.TabIndex = 71;
            btnLeuchte_1_36.Text = "36";
            btnLeuchte_1_36.UseVisualStyleBackColor = true;
            btnLeuchte_1_36.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_35
            // 
            btnLeuchte_1_35.Enabled = false;
            btnLeuchte_1_35.Location = new System.Drawing.Point(423, 114);
            btnLeuchte_1_35.Name = "btnLeuchte_1_35";
            btnLeuchte_1_35.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_35.TabIndex = 69;
            btnLeuchte_1_35.Text = "35";
            btnLeuchte_1_35.UseVisualStyleBackColor = true;
            btnLeuchte_1_35.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_30
            // 
            btnLeuchte_1_30.Enabled = false;
            btnLeuchte_1_30.Location = new System.Drawing.Point(272, 114);
            btnLeuchte_1_30.Name = "btnLeuchte_1_30";
            btnLeuchte_1_30.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_30.TabIndex = 59;
            btnLeuchte_1_30.Text = "30";
            btnLeuchte_1_30.UseVisualStyleBackColor = true;
            btnLeuchte_1_30.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_34
            // 
            btnLeuchte_1_34.Enabled = false;
            btnLeuchte_1_34.Location = new System.Drawing.Point(394, 114);
            btnLeuchte_1_34.Name = "btnLeuchte_1_34";
            btnLeuchte_1_34.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_34.TabIndex = 67;
            btnLeuchte_1_34.Text = "34";
            btnLeuchte_1_34.UseVisualStyleBackColor = true;
            btnLeuchte_1_34.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_33
            // 
            btnLeuchte_1_33.Enabled = false;
            btnLeuchte_1_33.Location = new System.Drawing.Point(365, 114);
            btnLeuchte_1_33.Name = "btnLeuchte_1_33";
            btnLeuchte_1_33.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_33.TabIndex = 65;
            btnLeuchte_1_33.Text = "33";
            btnLeuchte_1_33.UseVisualStyleBackColor = true;
            btnLeuchte_1_33.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_29
            // 
            btnLeuchte_1_29.Enabled = false;
            btnLeuchte_1_29.Location = new System.Drawing.Point(243, 114);
            btnLeuchte_1_29.Name = "btnLeuchte_1_29";
            btnLeuchte_1_29.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_29.TabIndex = 57;
            btnLeuchte_1_29.Text = "29";
            btnLeuchte_1_29.UseVisualStyleBackColor = true;
            btnLeuchte_1_29.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_32
            // 
            btnLeuchte_1_32.Enabled = false;
            btnLeuchte_1_32.Location = new System.Drawing.Point(336, 114);
            btnLeuchte_1_32.Name = "btnLeuchte_1_32";
            btnLeuchte_1_32.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_32.TabIndex = 63;
            btnLeuchte_1_32.Text = "32";
            btnLeuchte_1_32.UseVisualStyleBackColor = true;
            btnLeuchte_1_32.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_31
            // 
            btnLeuchte_1_31.Enabled = false;
            btnLeuchte_1_31.Location = new System.Drawing.Point(307, 114);
            btnLeuchte_1_31.Name = "btnLeuchte_1_31";
            btnLeuchte_1_31.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_31.TabIndex = 61;
            btnLeuchte_1_31.Text = "31";
            btnLeuchte_1_31.UseVisualStyleBackColor = true;
            btnLeuchte_1_31.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_31
            // 
            chkBox_1_31.AutoSize = true;
            chkBox_1_31.Location = new System.Drawing.Point(314, 94);
            chkBox_1_31.Name = "chkBox_1_31";
            chkBox_1_31.Size = new System.Drawing.Size(15, 14);
            chkBox_1_31.TabIndex = 60;
            chkBox_1_31.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_28
            // 
            btnLeuchte_1_28.Enabled = false;
            btnLeuchte_1_28.Location = new System.Drawing.Point(214, 114);
            btnLeuchte_1_28.Name = "btnLeuchte_1_28";
            btnLeuchte_1_28.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_28.TabIndex = 55;
            btnLeuchte_1_28.Text = "28";
            btnLeuchte_1_28.UseVisualStyleBackColor = true;
            btnLeuchte_1_28.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_35
            // 
            chkBox_1_35.AutoSize = true;
            chkBox_1_35.Location = new System.Drawing.Point(430, 94);
            chkBox_1_35.Name = "chkBox_1_35";
            chkBox_1_35.Size = new System.Drawing.Size(15, 14);
            chkBox_1_35.TabIndex = 68;
            chkBox_1_35.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_32
            // 
            chkBox_1_32.AutoSize = true;
            chkBox_1_32.Location = new System.Drawing.Point(343, 94);
            chkBox_1_32.Name = "chkBox_1_32";
            chkBox_1_32.Size = new System.Drawing.Size(15, 14);
            chkBox_1_32.TabIndex = 62;
            chkBox_1_32.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_27
            // 
            btnLeuchte_1_27.Enabled = false;
            btnLeuchte_1_27.Location = new System.Drawing.Point(185, 114);
            btnLeuchte_1_27.Name = "btnLeuchte_1_27";
            btnLeuchte_1_27.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_27.TabIndex = 53;
            btnLeuchte_1_27.Text = "27";
            btnLeuchte_1_27.UseVisualStyleBackColor = true;
            btnLeuchte_1_27.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_34
            // 
            chkBox_1_34.AutoSize = true;
            chkBox_1_34.Location = new System.Drawing.Point(401, 94);
            chkBox_1_34.Name = "chkBox_1_34";
            chkBox_1_34.Size = new System.Drawing.Size(15, 14);
            chkBox_1_34.TabIndex = 66;
            chkBox_1_34.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_26
            // 
            btnLeuchte_1_26.Enabled = false;
            btnLeuchte_1_26.Location = new System.Drawing.Point(156, 114);
            btnLeuchte_1_26.Name = "btnLeuchte_1_26";
            btnLeuchte_1_26.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_26.TabIndex = 51;
            btnLeuchte_1_26.Text = "26";
            btnLeuchte_1_26.UseVisualStyleBackColor = true;
            btnLeuchte_1_26.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_33
            // 
            chkBox_1_33.AutoSize = true;
            chkBox_1_33.Location = new System.Drawing.Point(372, 94);
            chkBox_1_33.Name = "chkBox_1_33";
            chkBox_1_33.Size = new System.Drawing.Size(15, 14);
            chkBox_1_33.TabIndex = 64;
            chkBox_1_33.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_25
            // 
            btnLeuchte_1_25.Enabled = false;
            btnLeuchte_1_25.Location = new System.Drawing.Point(127, 114);
            btnLeuchte_1_25.Name = "btnLeuchte_1_25";
            btnLeuchte_1_25.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_25.TabIndex = 49;
            btnLeuchte_1_25.Text = "25";
            btnLeuchte_1_25.UseVisualStyleBackColor = true;
            btnLeuchte_1_25.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_24
            // 
            btnLeuchte_1_24.Enabled = false;
            btnLeuchte_1_24.Location = new System.Drawing.Point(98, 114);
            btnLeuchte_1_24.Name = "btnLeuchte_1_24";
            btnLeuchte_1_24.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_24.TabIndex = 47;
            btnLeuchte_1_24.Text = "24";
            btnLeuchte_1_24.UseVisualStyleBackColor = true;
            btnLeuchte_1_24.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_23
            // 
            btnLeuchte_1_23.Enabled = false;
            btnLeuchte_1_23.Location = new System.Drawing.Point(69, 114);
            btnLeuchte_1_23.Name = "btnLeuchte_1_23";
            btnLeuchte_1_23.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_23.TabIndex = 45;
            btnLeuchte_1_23.Text = "23";
            btnLeuchte_1_23.UseVisualStyleBackColor = true;
            btnLeuchte_1_23.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_22
            // 
            btnLeuchte_1_22.Enabled = false;
            btnLeuchte_1_22.Location = new System.Drawing.Point(40, 114);
            btnLeuchte_1_22.Name = "btnLeuchte_1_22";
            btnLeuchte_1_22.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_22.TabIndex = 43;
            btnLeuchte_1_22.Text = "22";
            btnLeuchte_1_22.UseVisualStyleBackColor = true;
            btnLeuchte_1_22.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_21
            // 
            btnLeuchte_1_21.Enabled = false;
            btnLeuchte_1_21.Location = new System.Drawing.Point(11, 114);
            btnLeuchte_1_21.Name = "btnLeuchte_1_21";
            btnLeuchte_1_21.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_21.TabIndex = 41;
            btnLeuchte_1_21.Text = "21";
            btnLeuchte_1_21.UseVisualStyleBackColor = true;
            btnLeuchte_1_21.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_21
            // 
            chkBox_1_21.AutoSize = true;
            chkBox_1_21.Location = new System.Drawing.Point(19, 94);
            chkBox_1_21.Name = "chkBox_1_21";
            chkBox_1_21.Size = new System.Drawing.Size(15, 14);
            chkBox_1_21.TabIndex = 40;
            chkBox_1_21.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_25
            // 
            chkBox_1_25.AutoSize = true;
            chkBox_1_25.Location = new System.Drawing.Point(135, 94);
            chkBox_1_25.Name = "chkBox_1_25";
            chkBox_1_25.Size = new System.Drawing.Size(15, 14);
            chkBox_1_25.TabIndex = 48;
            chkBox_1_25.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_22
            // 
            chkBox_1_22.AutoSize = true;
            chkBox_1_22.Location = new System.Drawing.Point(48, 94);
            chkBox_1_22.Name = "chkBox_1_22";
            chkBox_1_22.Size = new System.Drawing.Size(15, 14);
            chkBox_1_22.TabIndex = 42;
            chkBox_1_22.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_24
            // 
            chkBox_1_24.AutoSize = true;
            chkBox_1_24.Location = new System.Drawing.Point(106, 94);
            chkBox_1_24.Name = "chkBox_1_24";
            chkBox_1_24.Size = new System.Drawing.Size(15, 14);
            chkBox_1_24.TabIndex = 46;
            chkBox_1_24.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_23
            // 
            chkBox_1_23.AutoSize = true;
            chkBox_1_23.Location = new System.Drawing.Point(77, 94);
            chkBox_1_23.Name = "chkBox_1_23";
            chkBox_1_23.Size = new System.Drawing.Size(15, 14);
            chkBox_1_23.TabIndex = 44;
            chkBox_1_23.UseVisualStyleBackColor = true;
            // 
            // btnON_Reihe_1_1
            // 
            btnON_Reihe_1_1.Location = new System.Drawing.Point(611, 33);
            btnON_Reihe_1_1.Name = "btnON_Reihe_1_1";
            btnON_Reihe_1_1.Size = new System.Drawing.Size(35, 23);
            btnON_Reihe_1_1.TabIndex = 128;
            btnON_Reihe_1_1.Text = "On";
            btnON_Reihe_1_1.UseVisualStyleBackColor = true;
            btnON_Reihe_1_1.Click += new System.EventHandler(btnON_Reihe_1_1_Click);
            // 
            // btnOFF_Reihe_1_1
            // 
            btnOFF_Reihe_1_1.Location = new System.Drawing.Point(611, 58);
            btnOFF_Reihe_1_1.Name = "btnOFF_Reihe_1_1";
            btnOFF_Reihe_1_1.Size = new System.Drawing.Size(35, 23);
            btnOFF_Reihe_1_1.TabIndex = 129;
            btnOFF_Reihe_1_1.Text = "Off";
            btnOFF_Reihe_1_1.UseVisualStyleBackColor = true;
            btnOFF_Reihe_1_1.Click += new System.EventHandler(btnOFF_Reihe_1_1_Click);
            // 
            // lblStrang1
            // 
            lblStrang1.AutoSize = true;
            lblStrang1.BackColor = System.Drawing.SystemColors.ControlLight;
            lblStrang1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStrang1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            lblStrang1.ForeColor = System.Drawing.Color.Red;
            lblStrang1.Location = new System.Drawing.Point(7, 9);
            lblStrang1.Name = "lblStrang1";
            lblStrang1.Size = new System.Drawing.Size(55, 17);
            lblStrang1.TabIndex = 90;
            lblStrang1.Text = "Strang 1";
            // 
            // chkBox_1_20
            // 
            chkBox_1_20.AutoSize = true;
            chkBox_1_20.Location = new System.Drawing.Point(576, 41);
            chkBox_1_20.Name = "chkBox_1_20";
            chkBox_1_20.Size = new System.Drawing.Size(15, 14);
            chkBox_1_20.TabIndex = 38;
            chkBox_1_20.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_10
            // 
            chkBox_1_10.AutoSize = true;
            chkBox_1_10.Location = new System.Drawing.Point(281, 41);
            chkBox_1_10.Name = "chkBox_1_10";
            chkBox_1_10.Size = new System.Drawing.Size(15, 14);
            chkBox_1_10.TabIndex = 18;
            chkBox_1_10.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_19
            // 
            chkBox_1_19.AutoSize = true;
            chkBox_1_19.Location = new System.Drawing.Point(547, 41);
            chkBox_1_19.Name = "chkBox_1_19";
            chkBox_1_19.Size = new System.Drawing.Size(15, 14);
            chkBox_1_19.TabIndex = 36;
            chkBox_1_19.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_18
            // 
            chkBox_1_18.AutoSize = true;
            chkBox_1_18.Location = new System.Drawing.Point(518, 41);
            chkBox_1_18.Name = "chkBox_1_18";
            chkBox_1_18.Size = new System.Drawing.Size(15, 14);
            chkBox_1_18.TabIndex = 34;
            chkBox_1_18.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_9
            // 
            chkBox_1_9.AutoSize = true;
            chkBox_1_9.Location = new System.Drawing.Point(252, 41);
            chkBox_1_9.Name = "chkBox_1_9";
            chkBox_1_9.Size = new System.Drawing.Size(15, 14);
            chkBox_1_9.TabIndex = 16;
            chkBox_1_9.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_17
            // 
            chkBox_1_17.AutoSize = true;
            chkBox_1_17.Location = new System.Drawing.Point(489, 41);
            chkBox_1_17.Name = "chkBox_1_17";
            chkBox_1_17.Size = new System.Drawing.Size(15, 14);
            chkBox_1_17.TabIndex = 32;
            chkBox_1_17.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_16
            // 
            chkBox_1_16.AutoSize = true;
            chkBox_1_16.Location = new System.Drawing.Point(460, 41);
            chkBox_1_16.Name = "chkBox_1_16";
            chkBox_1_16.Size = new System.Drawing.Size(15, 14);
            chkBox_1_16.TabIndex = 30;
            chkBox_1_16.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_8
            // 
            chkBox_1_8.AutoSize = true;
            chkBox_1_8.Location = new System.Drawing.Point(223, 41);
            chkBox_1_8.Name = "chkBox_1_8";
            chkBox_1_8.Size = new System.Drawing.Size(15, 14);
            chkBox_1_8.TabIndex = 14;
            chkBox_1_8.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_20
            // 
            btnLeuchte_1_20.Enabled = false;
            btnLeuchte_1_20.Location = new System.Drawing.Point(569, 61);
            btnLeuchte_1_20.Name = "btnLeuchte_1_20";
            btnLeuchte_1_20.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_20.TabIndex = 39;
            btnLeuchte_1_20.Text = "20";
            btnLeuchte_1_20.UseVisualStyleBackColor = true;
            btnLeuchte_1_20.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_19
            // 
            btnLeuchte_1_19.Enabled = false;
            btnLeuchte_1_19.Location = new System.Drawing.Point(540, 61);
            btnLeuchte_1_19.Name = "btnLeuchte_1_19";
            btnLeuchte_1_19.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_19.TabIndex = 37;
            btnLeuchte_1_19.Text = "19";
            btnLeuchte_1_19.UseVisualStyleBackColor = true;
            btnLeuchte_1_19.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_7
            // 
            chkBox_1_7.AutoSize = true;
            chkBox_1_7.Location = new System.Drawing.Point(194, 41);
            chkBox_1_7.Name = "chkBox_1_7";
            chkBox_1_7.Size = new System.Drawing.Size(15, 14);
            chkBox_1_7.TabIndex = 12;
            chkBox_1_7.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_18
            // 
            btnLeuchte_1_18.Enabled = false;
            btnLeuchte_1_18.Location = new System.Drawing.Point(511, 61);
            btnLeuchte_1_18.Name = "btnLeuchte_1_18";
            btnLeuchte_1_18.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_18.TabIndex = 35;
            btnLeuchte_1_18.Text = "18";
            btnLeuchte_1_18.UseVisualStyleBackColor = true;
            btnLeuchte_1_18.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_17
            // 
            btnLeuchte_1_17.Enabled = false;
            btnLeuchte_1_17.Location = new System.Drawing.Point(482, 61);
            btnLeuchte_1_17.Name = "btnLeuchte_1_17";
            btnLeuchte_1_17.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_17.TabIndex = 33;
            btnLeuchte_1_17.Text = "17";
            btnLeuchte_1_17.UseVisualStyleBackColor = true;
            btnLeuchte_1_17.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_6
            // 
            chkBox_1_6.AutoSize = true;
            chkBox_1_6.Location = new System.Drawing.Point(165, 41);
            chkBox_1_6.Name = "chkBox_1_6";
            chkBox_1_6.Size = new System.Drawing.Size(15, 14);
            chkBox_1_6.TabIndex = 10;
            chkBox_1_6.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_16
            // 
            btnLeuchte_1_16.Enabled = false;
            btnLeuchte_1_16.Location = new System.Drawing.Point(453, 61);
            btnLeuchte_1_16.Name = "btnLeuchte_1_16";
            btnLeuchte_1_16.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_16.TabIndex = 31;
            btnLeuchte_1_16.Text = "16";
            btnLeuchte_1_16.UseVisualStyleBackColor = true;
            btnLeuchte_1_16.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_15
            // 
            btnLeuchte_1_15.Enabled = false;
            btnLeuchte_1_15.Location = new System.Drawing.Point(424, 61);
            btnLeuchte_1_15.Name = "btnLeuchte_1_15";
            btnLeuchte_1_15.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_15.TabIndex = 29;
            btnLeuchte_1_15.Text = "15";
            btnLeuchte_1_15.UseVisualStyleBackColor = true;
            btnLeuchte_1_15.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_10
            // 
            btnLeuchte_1_10.Enabled = false;
            btnLeuchte_1_10.Location = new System.Drawing.Point(273, 61);
            btnLeuchte_1_10.Name = "btnLeuchte_1_10";
            btnLeuchte_1_10.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_10.TabIndex = 19;
            btnLeuchte_1_10.Text = "10";
            btnLeuchte_1_10.UseVisualStyleBackColor = true;
            btnLeuchte_1_10.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_14
            // 
            btnLeuchte_1_14.Enabled = false;
            btnLeuchte_1_14.Location = new System.Drawing.Point(395, 61);
            btnLeuchte_1_14.Name = "btnLeuchte_1_14";
            btnLeuchte_1_14.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_14.TabIndex = 27;
            btnLeuchte_1_14.Text = "14";
            btnLeuchte_1_14.UseVisualStyleBackColor = true;
            btnLeuchte_1_14.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_13
            // 
            btnLeuchte_1_13.Enabled = false;
            btnLeuchte_1_13.Location = new System.Drawing.Point(366, 61);
            btnLeuchte_1_13.Name = "btnLeuchte_1_13";
            btnLeuchte_1_13.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_13.TabIndex = 25;
            btnLeuchte_1_13.Text = "13";
            btnLeuchte_1_13.UseVisualStyleBackColor = true;
            btnLeuchte_1_13.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_9
            // 
            btnLeuchte_1_9.Enabled = false;
            btnLeuchte_1_9.Location = new System.Drawing.Point(244, 61);
            btnLeuchte_1_9.Name = "btnLeuchte_1_9";
            btnLeuchte_1_9.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_9.TabIndex = 17;
            btnLeuchte_1_9.Text = "9";
            btnLeuchte_1_9.UseVisualStyleBackColor = true;
            btnLeuchte_1_9.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_12
            // 
            btnLeuchte_1_12.Enabled = false;
            btnLeuchte_1_12.Location = new System.Drawing.Point(337, 61);
            btnLeuchte_1_12.Name = "btnLeuchte_1_12";
            btnLeuchte_1_12.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_12.TabIndex = 23;
            btnLeuchte_1_12.Text = "12";
            btnLeuchte_1_12.UseVisualStyleBackColor = true;
            btnLeuchte_1_12.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_11
            // 
            btnLeuchte_1_11.Enabled = false;
            btnLeuchte_1_11.Location = new System.Drawing.Point(308, 61);
            btnLeuchte_1_11.Name = "btnLeuchte_1_11";
            btnLeuchte_1_11.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_11.TabIndex = 21;
            btnLeuchte_1_11.Text = "11";
            btnLeuchte_1_11.UseVisualStyleBackColor = true;
            btnLeuchte_1_11.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_11
            // 
            chkBox_1_11.AutoSize = true;
            chkBox_1_11.Location = new System.Drawing.Point(315, 41);
            chkBox_1_11.Name = "chkBox_1_11";
            chkBox_1_11.Size = new System.Drawing.Size(15, 14);
            chkBox_1_11.TabIndex = 20;
            chkBox_1_11.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_8
            // 
            btnLeuchte_1_8.Enabled = false;
            btnLeuchte_1_8.Location = new System.Drawing.Point(215, 61);
            btnLeuchte_1_8.Name = "btnLeuchte_1_8";
            btnLeuchte_1_8.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_8.TabIndex = 15;
            btnLeuchte_1_8.Text = "8";
            btnLeuchte_1_8.UseVisualStyleBackColor = true;
            btnLeuchte_1_8.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_15
            // 
            chkBox_1_15.AutoSize = true;
            chkBox_1_15.Location = new System.Drawing.Point(431, 41);
            chkBox_1_15.Name = "chkBox_1_15";
            chkBox_1_15.Size = new System.Drawing.Size(15, 14);
            chkBox_1_15.TabIndex = 28;
            chkBox_1_15.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_12
            // 
            chkBox_1_12.AutoSize = true;
            chkBox_1_12.Location = new System.Drawing.Point(344, 41);
            chkBox_1_12.Name = "chkBox_1_12";
            chkBox_1_12.Size = new System.Drawing.Size(15, 14);
            chkBox_1_12.TabIndex = 22;
            chkBox_1_12.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_7
            // 
            btnLeuchte_1_7.Enabled = false;
            btnLeuchte_1_7.Location = new System.Drawing.Point(186, 61);
            btnLeuchte_1_7.Name = "btnLeuchte_1_7";
            btnLeuchte_1_7.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_7.TabIndex = 13;
            btnLeuchte_1_7.Text = "7";
            btnLeuchte_1_7.UseVisualStyleBackColor = true;
            btnLeuchte_1_7.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_14
            // 
            chkBox_1_14.AutoSize = true;
            chkBox_1_14.Location = new System.Drawing.Point(402, 41);
            chkBox_1_14.Name = "chkBox_1_14";
            chkBox_1_14.Size = new System.Drawing.Size(15, 14);
            chkBox_1_14.TabIndex = 26;
            chkBox_1_14.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_6
            // 
            btnLeuchte_1_6.Enabled = false;
            btnLeuchte_1_6.Location = new System.Drawing.Point(157, 61);
            btnLeuchte_1_6.Name = "btnLeuchte_1_6";
            btnLeuchte_1_6.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_6.TabIndex = 11;
            btnLeuchte_1_6.Text = "6";
            btnLeuchte_1_6.UseVisualStyleBackColor = true;
            btnLeuchte_1_6.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_13
            // 
            chkBox_1_13.AutoSize = true;
            chkBox_1_13.Location = new System.Drawing.Point(373, 41);
            chkBox_1_13.Name = "chkBox_1_13";
            chkBox_1_13.Size = new System.Drawing.Size(15, 14);
            chkBox_1_13.TabIndex = 24;
            chkBox_1_13.UseVisualStyleBackColor = true;
            // 
            // btnLeuchte_1_5
            // 
            btnLeuchte_1_5.Enabled = false;
            btnLeuchte_1_5.Location = new System.Drawing.Point(128, 61);
            btnLeuchte_1_5.Name = "btnLeuchte_1_5";
            btnLeuchte_1_5.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_5.TabIndex = 9;
            btnLeuchte_1_5.Text = "5";
            btnLeuchte_1_5.UseVisualStyleBackColor = true;
            btnLeuchte_1_5.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_4
            // 
            btnLeuchte_1_4.Enabled = false;
            btnLeuchte_1_4.Location = new System.Drawing.Point(99, 61);
            btnLeuchte_1_4.Name = "btnLeuchte_1_4";
            btnLeuchte_1_4.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_4.TabIndex = 7;
            btnLeuchte_1_4.Text = "4";
            btnLeuchte_1_4.UseVisualStyleBackColor = true;
            btnLeuchte_1_4.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_3
            // 
            btnLeuchte_1_3.Enabled = false;
            btnLeuchte_1_3.Location = new System.Drawing.Point(70, 61);
            btnLeuchte_1_3.Name = "btnLeuchte_1_3";
            btnLeuchte_1_3.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_3.TabIndex = 5;
            btnLeuchte_1_3.Text = "3";
            btnLeuchte_1_3.UseVisualStyleBackColor = true;
            btnLeuchte_1_3.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_2
            // 
            btnLeuchte_1_2.Enabled = false;
            btnLeuchte_1_2.Location = new System.Drawing.Point(41, 61);
            btnLeuchte_1_2.Name = "btnLeuchte_1_2";
            btnLeuchte_1_2.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_2.TabIndex = 3;
            btnLeuchte_1_2.Text = "2";
            btnLeuchte_1_2.UseVisualStyleBackColor = true;
            btnLeuchte_1_2.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // btnLeuchte_1_1
            // 
            btnLeuchte_1_1.Enabled = false;
            btnLeuchte_1_1.Location = new System.Drawing.Point(12, 61);
            btnLeuchte_1_1.Name = "btnLeuchte_1_1";
            btnLeuchte_1_1.Size = new System.Drawing.Size(30, 20);
            btnLeuchte_1_1.TabIndex = 1;
            btnLeuchte_1_1.Text = "1";
            btnLeuchte_1_1.UseVisualStyleBackColor = true;
            btnLeuchte_1_1.Click += new System.EventHandler(btnLeuchteStr1_Alle_Click);
            // 
            // chkBox_1_1
            // 
            chkBox_1_1.AutoSize = true;
            chkBox_1_1.Location = new System.Drawing.Point(20, 41);
            chkBox_1_1.Name = "chkBox_1_1";
            chkBox_1_1.Size = new System.Drawing.Size(15, 14);
            chkBox_1_1.TabIndex = 0;
            chkBox_1_1.UseVisualStyleBackColor = true;
            chkBox_1_1.CheckedChanged += new System.EventHandler(chkBox_1_Alle_CheckedChanged);
            // 
            // chkBox_1_5
            // 
            chkBox_1_5.AutoSize = true;
            chkBox_1_5.Location = new System.Drawing.Point(136, 41);
            chkBox_1_5.Name = "chkBox_1_5";
            chkBox_1_5.Size = new System.Drawing.Size(15, 14);
            chkBox_1_5.TabIndex = 8;
            chkBox_1_5.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_2
            // 
            chkBox_1_2.AutoSize = true;
            chkBox_1_2.Location = new System.Drawing.Point(49, 41);
            chkBox_1_2.Name = "chkBox_1_2";
            chkBox_1_2.Size = new System.Drawing.Size(15, 14);
            chkBox_1_2.TabIndex = 2;
            chkBox_1_2.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_4
            // 
            chkBox_1_4.AutoSize = true;
            chkBox_1_4.Location = new System.Drawing.Point(107, 41);
            chkBox_1_4.Name = "chkBox_1_4";
            chkBox_1_4.Size = new System.Drawing.Size(15, 14);
            chkBox_1_4.TabIndex = 6;
            chkBox_1_4.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_3
            // 
            chkBox_1_3.AutoSize = true;
            chkBox_1_3.Location = new System.Drawing.Point(78, 41);
            chkBox_1_3.Name = "chkBox_1_3";
            chkBox_1_3.Size = new System.Drawing.Size(15, 14);
            chkBox_1_3.TabIndex = 4;
            chkBox_1_3.UseVisualStyleBackColor = true;
            // 
            // WndPlatzBNS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(699, 512);
            Controls.Add(pnlSkNr1);
            MaximumSize = new System.Drawing.Size(715, 550);
            MinimumSize = new System.Drawing.Size(715, 38);
            Name = "WndPlatzBNS";
            ShowIcon = false;
            Text = "Leuchtenbelegung";
            FormClosing += WndPlatzBNS_FormClosing;
            pnlSkNr1.ResumeLayout(false);
            pnlSkNr1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
