namespace FileCreator
{
    partial class WndLeuchtenBNSStr2
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlLeuchtenScroll = new System.Windows.Forms.Panel();
            this.pnNrL_1_49 = new System.Windows.Forms.Panel();
            this.label37 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_49 = new System.Windows.Forms.Panel();
            this.tBoxZielortL49 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_50 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_50 = new System.Windows.Forms.Panel();
            this.tBoxZielortL50 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_51 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_51 = new System.Windows.Forms.Panel();
            this.tBoxZielortL51 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_52 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_52 = new System.Windows.Forms.Panel();
            this.tBoxZielortL52 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_64 = new System.Windows.Forms.Panel();
            this.tBoxZielortL64 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_53 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.pnNrL_1_64 = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_53 = new System.Windows.Forms.Panel();
            this.tBoxZielortL53 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_63 = new System.Windows.Forms.Panel();
            this.tBoxZielortL63 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_54 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.pnNrL_1_63 = new System.Windows.Forms.Panel();
            this.label48 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_54 = new System.Windows.Forms.Panel();
            this.tBoxZielortL54 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_62 = new System.Windows.Forms.Panel();
            this.tBoxZielortL62 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_55 = new System.Windows.Forms.Panel();
            this.label49 = new System.Windows.Forms.Label();
            this.pnNrL_1_62 = new System.Windows.Forms.Panel();
            this.label50 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_55 = new System.Windows.Forms.Panel();
            this.tBoxZielortL55 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_61 = new System.Windows.Forms.Panel();
            this.tBoxZielortL61 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_56 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.pnNrL_1_61 = new System.Windows.Forms.Panel();
            this.label52 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_56 = new System.Windows.Forms.Panel();
            this.tBoxZielortL56 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_60 = new System.Windows.Forms.Panel();
            this.tBoxZielortL60 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_57 = new System.Windows.Forms.Panel();
            this.label53 = new System.Windows.Forms.Label();
            this.pnNrL_1_60 = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_57 = new System.Windows.Forms.Panel();
            this.tBoxZielortL57 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_59 = new System.Windows.Forms.Panel();
            this.tBoxZielortL59 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_58 = new System.Windows.Forms.Panel();
            this.label55 = new System.Windows.Forms.Label();
            this.pnNrL_1_59 = new System.Windows.Forms.Panel();
            this.label56 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_58 = new System.Windows.Forms.Panel();
            this.tBoxZielortL58 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_48 = new System.Windows.Forms.Panel();
            this.tBoxZielortL48 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_48 = new System.Windows.Forms.Panel();
            this.label57 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_47 = new System.Windows.Forms.Panel();
            this.tBoxZielortL47 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_47 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_46 = new System.Windows.Forms.Panel();
            this.tBoxZielortL46 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_46 = new System.Windows.Forms.Panel();
            this.label59 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_45 = new System.Windows.Forms.Panel();
            this.tBoxZielortL45 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_45 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_44 = new System.Windows.Forms.Panel();
            this.tBoxZielortL44 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_44 = new System.Windows.Forms.Panel();
            this.label61 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_43 = new System.Windows.Forms.Panel();
            this.tBoxZielortL43 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_43 = new System.Windows.Forms.Panel();
            this.label62 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_42 = new System.Windows.Forms.Panel();
            this.tBoxZielortL42 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_42 = new System.Windows.Forms.Panel();
            this.label63 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_41 = new System.Windows.Forms.Panel();
            this.tBoxZielortL41 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_41 = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_40 = new System.Windows.Forms.Panel();
            this.tBoxZielortL40 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_21 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.pnNrL_1_40 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_21 = new System.Windows.Forms.Panel();
            this.tBoxZielortL21 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_39 = new System.Windows.Forms.Panel();
            this.tBoxZielortL39 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_22 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.pnNrL_1_39 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_22 = new System.Windows.Forms.Panel();
            this.tBoxZielortL22 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_38 = new System.Windows.Forms.Panel();
            this.tBoxZielortL38 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_23 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.pnNrL_1_38 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_23 = new System.Windows.Forms.Panel();
            this.tBoxZielortL23 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_37 = new System.Windows.Forms.Panel();
            this.tBoxZielortL37 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_24 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.pnNrL_1_37 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_24 = new System.Windows.Forms.Panel();
            this.tBoxZielortL24 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_36 = new System.Windows.Forms.Panel();
            this.tBoxZielortL36 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_25 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.pnNrL_1_36 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_25 = new System.Windows.Forms.Panel();
            this.tBoxZielortL25 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_35 = new System.Windows.Forms.Panel();
            this.tBoxZielortL35 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_26 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.pnNrL_1_35 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_26 = new System.Windows.Forms.Panel();
            this.tBoxZielortL26 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_34 = new System.Windows.Forms.Panel();
            this.tBoxZielortL34 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_27 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.pnNrL_1_34 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_27 = new System.Windows.Forms.Panel();
            this.tBoxZielortL27 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_33 = new System.Windows.Forms.Panel();
            this.tBoxZielortL33 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_28 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.pnNrL_1_33 = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_28 = new System.Windows.Forms.Panel();
            this.tBoxZielortL28 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_32 = new System.Windows.Forms.Panel();
            this.tBoxZielortL32 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_29 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.pnNrL_1_32 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_29 = new System.Windows.Forms.Panel();
            this.tBoxZielortL29 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_31 = new System.Windows.Forms.Panel();
            this.tBoxZielortL31 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_30 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.pnNrL_1_31 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_30 = new System.Windows.Forms.Panel();
            this.tBoxZielortL30 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_20 = new System.Windows.Forms.Panel();
            this.tBoxZielortL20 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_1 = new System.Windows.Forms.Panel();
            this.lblNrL_1_1 = new System.Windows.Forms.Label();
            this.pnNrL_1_20 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_1 = new System.Windows.Forms.Panel();
            this.tBoxZielortL1 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_19 = new System.Windows.Forms.Panel();
            this.tBoxZielortL19 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_2 = new System.Windows.Forms.Panel();
            this.lblNrL_1_2 = new System.Windows.Forms.Label();
            this.pnNrL_1_19 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_2 = new System.Windows.Forms.Panel();
            this.tBoxZielortL2 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_18 = new System.Windows.Forms.Panel();
            this.tBoxZielortL18 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_3 = new System.Windows.Forms.Panel();
            this.lblNrL_1_3 = new System.Windows.Forms.Label();
            this.pnNrL_1_18 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_3 = new System.Windows.Forms.Panel();
            this.tBoxZielortL3 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_17 = new System.Windows.Forms.Panel();
            this.tBoxZielortL17 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_4 = new System.Windows.Forms.Panel();
            this.lblNrL_1_4 = new System.Windows.Forms.Label();
            this.pnNrL_1_17 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_4 = new System.Windows.Forms.Panel();
            this.tBoxZielortL4 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_16 = new System.Windows.Forms.Panel();
            this.tBoxZielortL16 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pnNrL_1_16 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_5 = new System.Windows.Forms.Panel();
            this.tBoxZielortL5 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_15 = new System.Windows.Forms.Panel();
            this.tBoxZielortL15 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_6 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pnNrL_1_15 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_6 = new System.Windows.Forms.Panel();
            this.tBoxZielortL6 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_14 = new System.Windows.Forms.Panel();
            this.tBoxZielortL14 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_7 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pnNrL_1_14 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_7 = new System.Windows.Forms.Panel();
            this.tBoxZielortL7 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_13 = new System.Windows.Forms.Panel();
            this.tBoxZielortL13 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_8 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnNrL_1_13 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_8 = new System.Windows.Forms.Panel();
            this.tBoxZielortL8 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_12 = new System.Windows.Forms.Panel();
            this.tBoxZielortL12 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_9 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pnNrL_1_12 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_9 = new System.Windows.Forms.Panel();
            this.tBoxZielortL9 = new System.Windows.Forms.TextBox();
            this.pnlZielortL_2_11 = new System.Windows.Forms.Panel();
            this.tBoxZielortL11 = new System.Windows.Forms.TextBox();
            this.pnNrL_1_10 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pnNrL_1_11 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlZielortL_2_10 = new System.Windows.Forms.Panel();
            this.tBoxZielortL10 = new System.Windows.Forms.TextBox();
            this.pnlLeuchtenScroll.SuspendLayout();
            this.pnNrL_1_49.SuspendLayout();
            this.pnlZielortL_2_49.SuspendLayout();
            this.pnNrL_1_50.SuspendLayout();
            this.pnlZielortL_2_50.SuspendLayout();
            this.pnNrL_1_51.SuspendLayout();
            this.pnlZielortL_2_51.SuspendLayout();
            this.pnNrL_1_52.SuspendLayout();
            this.pnlZielortL_2_52.SuspendLayout();
            this.pnlZielortL_2_64.SuspendLayout();
            this.pnNrL_1_53.SuspendLayout();
            this.pnNrL_1_64.SuspendLayout();
            this.pnlZielortL_2_53.SuspendLayout();
            this.pnlZielortL_2_63.SuspendLayout();
            this.pnNrL_1_54.SuspendLayout();
            this.pnNrL_1_63.SuspendLayout();
            this.pnlZielortL_2_54.SuspendLayout();
            this.pnlZielortL_2_62.SuspendLayout();
            this.pnNrL_1_55.SuspendLayout();
            this.pnNrL_1_62.SuspendLayout();
            this.pnlZielortL_2_55.SuspendLayout();
            this.pnlZielortL_2_61.SuspendLayout();
            this.pnNrL_1_56.SuspendLayout();
            this.pnNrL_1_61.SuspendLayout();
            this.pnlZielortL_2_56.SuspendLayout();
            this.pnlZielortL_2_60.SuspendLayout();
            this.pnNrL_1_57.SuspendLayout();
            this.pnNrL_1_60.SuspendLayout();
            this.pnlZielortL_2_57.SuspendLayout();
            this.pnlZielortL_2_59.SuspendLayout();
            this.pnNrL_1_58.SuspendLayout();
            this.pnNrL_1_59.SuspendLayout();
            this.pnlZielortL_2_58.SuspendLayout();
            this.pnlZielortL_2_48.SuspendLayout();
            this.pnNrL_1_48.SuspendLayout();
            this.pnlZielortL_2_47.SuspendLayout();
            this.pnNrL_1_47.SuspendLayout();
            this.pnlZielortL_2_46.SuspendLayout();
            this.pnNrL_1_46.SuspendLayout();
            this.pnlZielortL_2_45.SuspendLayout();
            this.pnNrL_1_45.SuspendLayout();
            this.pnlZielortL_2_44.SuspendLayout();
            this.pnNrL_1_44.SuspendLayout();
            this.pnlZielortL_2_43.SuspendLayout();
            this.pnNrL_1_43.SuspendLayout();
            this.pnlZielortL_2_42.SuspendLayout();
            this.pnNrL_1_42.SuspendLayout();
            this.pnlZielortL_2_41.SuspendLayout();
            this.pnNrL_1_41.SuspendLayout();
            this.pnlZielortL_2_40.SuspendLayout();
            this.pnNrL_1_21.SuspendLayout();
            this.pnNrL_1_40.SuspendLayout();
            this.pnlZielortL_2_21.SuspendLayout();
            this.pnlZielortL_2_39.SuspendLayout();
            this.pnNrL_1_22.SuspendLayout();
            this.pnNrL_1_39.SuspendLayout();
            this.pnlZielortL_2_22.SuspendLayout();
            this.pnlZielortL_2_38.SuspendLayout();
            this.pnNrL_1_23.SuspendLayout();
            this.pnNrL_1_38.SuspendLayout();
            this.pnlZielortL_2_23.SuspendLayout();
            this.pnlZielortL_2_37.SuspendLayout();
            this.pnNrL_1_24.SuspendLayout();
            this.pnNrL_1_37.SuspendLayout();
            this.pnlZielortL_2_24.SuspendLayout();
            this.pnlZielortL_2_36.SuspendLayout();
            this.pnNrL_1_25.SuspendLayout();
            this.pnNrL_1_36.SuspendLayout();
            this.pnlZielortL_2_25.SuspendLayout();
            this.pnlZielortL_2_35.SuspendLayout();
            this.pnNrL_1_26.SuspendLayout();
            this.pnNrL_1_35.SuspendLayout();
            this.pnlZielortL_2_26.SuspendLayout();
            this.pnlZielortL_2_34.SuspendLayout();
            this.pnNrL_1_27.SuspendLayout();
            this.pnNrL_1_34.SuspendLayout();
            this.pnlZielortL_2_27.SuspendLayout();
            this.pnlZielortL_2_33.SuspendLayout();
            this.pnNrL_1_28.SuspendLayout();
            this.pnNrL_1_33.SuspendLayout();
            this.pnlZielortL_2_28.SuspendLayout();
            this.pnlZielortL_2_32.SuspendLayout();
            this.pnNrL_1_29.SuspendLayout();
            this.pnNrL_1_32.SuspendLayout();
            this.pnlZielortL_2_29.SuspendLayout();
            this.pnlZielortL_2_31.SuspendLayout();
            this.pnNrL_1_30.SuspendLayout();
            this.pnNrL_1_31.SuspendLayout();
            this.pnlZielortL_2_30.SuspendLayout();
            this.pnlZielortL_2_20.SuspendLayout();
            this.pnNrL_1_1.SuspendLayout();
            this.pnNrL_1_20.SuspendLayout();
            this.pnlZielortL_2_1.SuspendLayout();
            this.pnlZielortL_2_19.SuspendLayout();
            this.pnNrL_1_2.SuspendLayout();
            this.pnNrL_1_19.SuspendLayout();
            this.pnlZielortL_2_2.SuspendLayout();
            this.pnlZielortL_2_18.SuspendLayout();
            this.pnNrL_1_3.SuspendLayout();
            this.pnNrL_1_18.SuspendLayout();
            this.pnlZielortL_2_3.SuspendLayout();
            this.pnlZielortL_2_17.SuspendLayout();
            this.pnNrL_1_4.SuspendLayout();
            this.pnNrL_1_17.SuspendLayout();
            this.pnlZielortL_2_4.SuspendLayout();
            this.pnlZielortL_2_16.SuspendLayout();
            this.pnNrL_1_5.SuspendLayout();
            this.pnNrL_1_16.SuspendLayout();
            this.pnlZielortL_2_5.SuspendLayout();
            this.pnlZielortL_2_15.SuspendLayout();
            this.pnNrL_1_6.SuspendLayout();
            this.pnNrL_1_15.SuspendLayout();
            this.pnlZielortL_2_6.SuspendLayout();
            this.pnlZielortL_2_14.SuspendLayout();
            this.pnNrL_1_7.SuspendLayout();
            this.pnNrL_1_14.SuspendLayout();
            this.pnlZielortL_2_7.SuspendLayout();
            this.pnlZielortL_2_13.SuspendLayout();
            this.pnNrL_1_8.SuspendLayout();
            this.pnNrL_1_13.SuspendLayout();
            this.pnlZielortL_2_8.SuspendLayout();
            this.pnlZielortL_2_12.SuspendLayout();
            this.pnNrL_1_9.SuspendLayout();
            this.pnNrL_1_12.SuspendLayout();
            this.pnlZielortL_2_9.SuspendLayout();
            this.pnlZielortL_2_11.SuspendLayout();
            this.pnNrL_1_10.SuspendLayout();
            this.pnNrL_1_11.SuspendLayout();
            this.pnlZielortL_2_10.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeuchtenScroll
            // 
            this.pnlLeuchtenScroll.AutoScroll = true;
            this.pnlLeuchtenScroll.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_49);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_49);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_50);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_50);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_51);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_51);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_52);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_52);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_64);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_53);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_64);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_53);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_63);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_54);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_63);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_54);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_62);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_55);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_62);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_55);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_61);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_56);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_61);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_56);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_60);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_57);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_60);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_57);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_59);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_58);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_59);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_58);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_48);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_48);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_47);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_47);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_46);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_46);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_45);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_45);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_44);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_44);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_43);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_43);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_42);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_42);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_41);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_41);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_40);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_21);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_40);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_21);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_39);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_22);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_39);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_22);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_38);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_23);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_38);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_23);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_37);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_24);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_37);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_24);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_36);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_25);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_36);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_25);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_35);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_26);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_35);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_26);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_34);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_27);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_34);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_27);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_33);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_28);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_33);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_28);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_32);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_29);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_32);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_29);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_31);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_30);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_31);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_30);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_20);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_1);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_20);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_1);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_19);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_2);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_19);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_2);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_18);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_3);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_18);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_3);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_17);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_4);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_17);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_4);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_16);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_5);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_16);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_5);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_15);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_6);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_15);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_6);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_14);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_7);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_14);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_7);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_13);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_8);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_13);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_8);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_12);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_9);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_12);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_9);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_11);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_10);
            this.pnlLeuchtenScroll.Controls.Add(this.pnNrL_1_11);
            this.pnlLeuchtenScroll.Controls.Add(this.pnlZielortL_2_10);
            this.pnlLeuchtenScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeuchtenScroll.Location = new System.Drawing.Point(0, 0);
            this.pnlLeuchtenScroll.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.pnlLeuchtenScroll.Name = "pnlLeuchtenScroll";
            this.pnlLeuchtenScroll.Size = new System.Drawing.Size(889, 358);
            this.pnlLeuchtenScroll.TabIndex = 144;
            // 
            // pnNrL_1_49
            // 
            this.pnNrL_1_49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_49.Controls.Add(this.label37);
            this.pnNrL_1_49.Enabled = false;
            this.pnNrL_1_49.Location = new System.Drawing.Point(4, 420);
            this.pnNrL_1_49.Name = "pnNrL_1_49";
            this.pnNrL_1_49.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_49.TabIndex = 199;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(3, 6);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(26, 18);
            this.label37.TabIndex = 102;
            this.label37.Text = "49";
            // 
            // pnlZielortL_2_49
            // 
            this.pnlZielortL_2_49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_49.Controls.Add(this.tBoxZielortL49);
            this.pnlZielortL_2_49.Enabled = false;
            this.pnlZielortL_2_49.Location = new System.Drawing.Point(40, 420);
            this.pnlZielortL_2_49.Name = "pnlZielortL_2_49";
            this.pnlZielortL_2_49.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_49.TabIndex = 200;
            // 
            // tBoxZielortL49
            // 
            this.tBoxZielortL49.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL49.MaxLength = 20;
            this.tBoxZielortL49.Name = "tBoxZielortL49";
            this.tBoxZielortL49.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL49.TabIndex = 100;
            this.tBoxZielortL49.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_50
            // 
            this.pnNrL_1_50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_50.Controls.Add(this.label39);
            this.pnNrL_1_50.Enabled = false;
            this.pnNrL_1_50.Location = new System.Drawing.Point(220, 420);
            this.pnNrL_1_50.Name = "pnNrL_1_50";
            this.pnNrL_1_50.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_50.TabIndex = 201;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(3, 6);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(26, 18);
            this.label39.TabIndex = 102;
            this.label39.Text = "50";
            // 
            // pnlZielortL_2_50
            // 
            this.pnlZielortL_2_50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_50.Controls.Add(this.tBoxZielortL50);
            this.pnlZielortL_2_50.Enabled = false;
            this.pnlZielortL_2_50.Location = new System.Drawing.Point(255, 420);
            this.pnlZielortL_2_50.Name = "pnlZielortL_2_50";
            this.pnlZielortL_2_50.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_50.TabIndex = 202;
            // 
            // tBoxZielortL50
            // 
            this.tBoxZielortL50.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL50.MaxLength = 20;
            this.tBoxZielortL50.Name = "tBoxZielortL50";
            this.tBoxZielortL50.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL50.TabIndex = 100;
            this.tBoxZielortL50.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_51
            // 
            this.pnNrL_1_51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_51.Controls.Add(this.label41);
            this.pnNrL_1_51.Enabled = false;
            this.pnNrL_1_51.Location = new System.Drawing.Point(435, 420);
            this.pnNrL_1_51.Name = "pnNrL_1_51";
            this.pnNrL_1_51.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_51.TabIndex = 203;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(3, 6);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(26, 18);
            this.label41.TabIndex = 102;
            this.label41.Text = "51";
            // 
            // pnlZielortL_2_51
            // 
            this.pnlZielortL_2_51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_51.Controls.Add(this.tBoxZielortL51);
            this.pnlZielortL_2_51.Enabled = false;
            this.pnlZielortL_2_51.Location = new System.Drawing.Point(470, 420);
            this.pnlZielortL_2_51.Name = "pnlZielortL_2_51";
            this.pnlZielortL_2_51.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_51.TabIndex = 204;
            // 
            // tBoxZielortL51
            // 
            this.tBoxZielortL51.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL51.MaxLength = 20;
            this.tBoxZielortL51.Name = "tBoxZielortL51";
            this.tBoxZielortL51.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL51.TabIndex = 100;
            this.tBoxZielortL51.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_52
            // 
            this.pnNrL_1_52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_52.Controls.Add(this.label43);
            this.pnNrL_1_52.Enabled = false;
            this.pnNrL_1_52.Location = new System.Drawing.Point(650, 420);
            this.pnNrL_1_52.Name = "pnNrL_1_52";
            this.pnNrL_1_52.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_52.TabIndex = 205;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(3, 6);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(26, 18);
            this.label43.TabIndex = 102;
            this.label43.Text = "52";
            // 
            // pnlZielortL_2_52
            // 
            this.pnlZielortL_2_52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_52.Controls.Add(this.tBoxZielortL52);
            this.pnlZielortL_2_52.Enabled = false;
            this.pnlZielortL_2_52.Location = new System.Drawing.Point(685, 420);
            this.pnlZielortL_2_52.Name = "pnlZielortL_2_52";
            this.pnlZielortL_2_52.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_52.TabIndex = 206;
            // 
            // tBoxZielortL52
            // 
            this.tBoxZielortL52.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL52.MaxLength = 20;
            this.tBoxZielortL52.Name = "tBoxZielortL52";
            this.tBoxZielortL52.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL52.TabIndex = 100;
            this.tBoxZielortL52.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_64
            // 
            this.pnlZielortL_2_64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_64.Controls.Add(this.tBoxZielortL64);
            this.pnlZielortL_2_64.Enabled = false;
            this.pnlZielortL_2_64.Location = new System.Drawing.Point(685, 526);
            this.pnlZielortL_2_64.Name = "pnlZielortL_2_64";
            this.pnlZielortL_2_64.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_64.TabIndex = 230;
            // 
            // tBoxZielortL64
            // 
            this.tBoxZielortL64.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL64.MaxLength = 20;
            this.tBoxZielortL64.Name = "tBoxZielortL64";
            this.tBoxZielortL64.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL64.TabIndex = 100;
            this.tBoxZielortL64.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_53
            // 
            this.pnNrL_1_53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_53.Controls.Add(this.label45);
            this.pnNrL_1_53.Enabled = false;
            this.pnNrL_1_53.Location = new System.Drawing.Point(4, 456);
            this.pnNrL_1_53.Name = "pnNrL_1_53";
            this.pnNrL_1_53.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_53.TabIndex = 207;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(3, 6);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(26, 18);
            this.label45.TabIndex = 102;
            this.label45.Text = "53";
            // 
            // pnNrL_1_64
            // 
            this.pnNrL_1_64.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_64.Controls.Add(this.label46);
            this.pnNrL_1_64.Enabled = false;
            this.pnNrL_1_64.Location = new System.Drawing.Point(650, 526);
            this.pnNrL_1_64.Name = "pnNrL_1_64";
            this.pnNrL_1_64.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_64.TabIndex = 229;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(3, 6);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(26, 18);
            this.label46.TabIndex = 102;
            this.label46.Text = "64";
            // 
            // pnlZielortL_2_53
            // 
            this.pnlZielortL_2_53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_53.Controls.Add(this.tBoxZielortL53);
            this.pnlZielortL_2_53.Enabled = false;
            this.pnlZielortL_2_53.Location = new System.Drawing.Point(40, 456);
            this.pnlZielortL_2_53.Name = "pnlZielortL_2_53";
            this.pnlZielortL_2_53.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_53.TabIndex = 208;
            // 
            // tBoxZielortL53
            // 
            this.tBoxZielortL53.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL53.MaxLength = 20;
            this.tBoxZielortL53.Name = "tBoxZielortL53";
            this.tBoxZielortL53.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL53.TabIndex = 100;
            this.tBoxZielortL53.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_63
            // 
            this.pnlZielortL_2_63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_63.Controls.Add(this.tBoxZielortL63);
            this.pnlZielortL_2_63.Enabled = false;
            this.pnlZielortL_2_63.Location = new System.Drawing.Point(470, 526);
            this.pnlZielortL_2_63.Name = "pnlZielortL_2_63";
            this.pnlZielortL_2_63.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_63.TabIndex = 228;
            // 
            // tBoxZielortL63
            // 
            this.tBoxZielortL63.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL63.MaxLength = 20;
            this.tBoxZielortL63.Name = "tBoxZielortL63";
            this.tBoxZielortL63.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL63.TabIndex = 100;
            this.tBoxZielortL63.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_54
            // 
            this.pnNrL_1_54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_54.Controls.Add(this.label47);
            this.pnNrL_1_54.Enabled = false;
            this.pnNrL_1_54.Location = new System.Drawing.Point(220, 456);
            this.pnNrL_1_54.Name = "pnNrL_1_54";
            this.pnNrL_1_54.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_54.TabIndex = 209;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(3, 6);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(26, 18);
            this.label47.TabIndex = 102;
            this.label47.Text = "54";
            // 
            // pnNrL_1_63
            // 
            this.pnNrL_1_63.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_63.Controls.Add(this.label48);
            this.pnNrL_1_63.Enabled = false;
            this.pnNrL_1_63.Location = new System.Drawing.Point(435, 526);
            this.pnNrL_1_63.Name = "pnNrL_1_63";
            this.pnNrL_1_63.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_63.TabIndex = 227;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(3, 6);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(26, 18);
            this.label48.TabIndex = 102;
            this.label48.Text = "63";
            // 
            // pnlZielortL_2_54
            // 
            this.pnlZielortL_2_54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_54.Controls.Add(this.tBoxZielortL54);
            this.pnlZielortL_2_54.Enabled = false;
            this.pnlZielortL_2_54.Location = new System.Drawing.Point(255, 456);
            this.pnlZielortL_2_54.Name = "pnlZielortL_2_54";
            this.pnlZielortL_2_54.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_54.TabIndex = 210;
            // 
            // tBoxZielortL54
            // 
            this.tBoxZielortL54.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL54.MaxLength = 20;
            this.tBoxZielortL54.Name = "tBoxZielortL54";
            this.tBoxZielortL54.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL54.TabIndex = 100;
            this.tBoxZielortL54.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_62
            // 
            this.pnlZielortL_2_62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_62.Controls.Add(this.tBoxZielortL62);
            this.pnlZielortL_2_62.Enabled = false;
            this.pnlZielortL_2_62.Location = new System.Drawing.Point(255, 526);
            this.pnlZielortL_2_62.Name = "pnlZielortL_2_62";
            this.pnlZielortL_2_62.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_62.TabIndex = 226;
            // 
            // tBoxZielortL62
            // 
            this.tBoxZielortL62.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL62.MaxLength = 20;
            this.tBoxZielortL62.Name = "tBoxZielortL62";
            this.tBoxZielortL62.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL62.TabIndex = 100;
            this.tBoxZielortL62.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_55
            // 
            this.pnNrL_1_55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_55.Controls.Add(this.label49);
            this.pnNrL_1_55.Enabled = false;
            this.pnNrL_1_55.Location = new System.Drawing.Point(435, 456);
            this.pnNrL_1_55.Name = "pnNrL_1_55";
            this.pnNrL_1_55.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_55.TabIndex = 211;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(3, 6);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(26, 18);
            this.label49.TabIndex = 102;
            this.label49.Text = "55";
            // 
            // pnNrL_1_62
            // 
            this.pnNrL_1_62.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_62.Controls.Add(this.label50);
            this.pnNrL_1_62.Enabled = false;
            this.pnNrL_1_62.Location = new System.Drawing.Point(220, 526);
            this.pnNrL_1_62.Name = "pnNrL_1_62";
            this.pnNrL_1_62.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_62.TabIndex = 225;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(3, 6);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(26, 18);
            this.label50.TabIndex = 102;
            this.label50.Text = "62";
            // 
            // pnlZielortL_2_55
            // 
            this.pnlZielortL_2_55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_55.Controls.Add(this.tBoxZielortL55);
            this.pnlZielortL_2_55.Enabled = false;
            this.pnlZielortL_2_55.Location = new System.Drawing.Point(470, 456);
            this.pnlZielortL_2_55.Name = "pnlZielortL_2_55";
            this.pnlZielortL_2_55.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_55.TabIndex = 212;
            // 
            // tBoxZielortL55
            // 
            this.tBoxZielortL55.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL55.MaxLength = 20;
            this.tBoxZielortL55.Name = "tBoxZielortL55";
            this.tBoxZielortL55.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL55.TabIndex = 100;
            this.tBoxZielortL55.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_61
            // 
            this.pnlZielortL_2_61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_61.Controls.Add(this.tBoxZielortL61);
            this.pnlZielortL_2_61.Enabled = false;
            this.pnlZielortL_2_61.Location = new System.Drawing.Point(40, 526);
            this.pnlZielortL_2_61.Name = "pnlZielortL_2_61";
            this.pnlZielortL_2_61.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_61.TabIndex = 224;
            // 
            // tBoxZielortL61
            // 
            this.tBoxZielortL61.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL61.MaxLength = 20;
            this.tBoxZielortL61.Name = "tBoxZielortL61";
            this.tBoxZielortL61.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL61.TabIndex = 100;
            this.tBoxZielortL61.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_56
            // 
            this.pnNrL_1_56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_56.Controls.Add(this.label51);
            this.pnNrL_1_56.Enabled = false;
            this.pnNrL_1_56.Location = new System.Drawing.Point(650, 456);
            this.pnNrL_1_56.Name = "pnNrL_1_56";
            this.pnNrL_1_56.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_56.TabIndex = 213;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(3, 6);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(26, 18);
            this.label51.TabIndex = 102;
            this.label51.Text = "56";
            // 
            // pnNrL_1_61
            // 
            this.pnNrL_1_61.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_61.Controls.Add(this.label52);
            this.pnNrL_1_61.Enabled = false;
            this.pnNrL_1_61.Location = new System.Drawing.Point(4, 526);
            this.pnNrL_1_61.Name = "pnNrL_1_61";
            this.pnNrL_1_61.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_61.TabIndex = 223;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(3, 6);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(26, 18);
            this.label52.TabIndex = 102;
            this.label52.Text = "61";
            // 
            // pnlZielortL_2_56
            // 
            this.pnlZielortL_2_56.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_56.Controls.Add(this.tBoxZielortL56);
            this.pnlZielortL_2_56.Enabled = false;
            this.pnlZielortL_2_56.Location = new System.Drawing.Point(685, 456);
            this.pnlZielortL_2_56.Name = "pnlZielortL_2_56";
            this.pnlZielortL_2_56.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_56.TabIndex = 214;
            // 
            // tBoxZielortL56
            // 
            this.tBoxZielortL56.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL56.MaxLength = 20;
            this.tBoxZielortL56.Name = "tBoxZielortL56";
            this.tBoxZielortL56.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL56.TabIndex = 100;
            this.tBoxZielortL56.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_60
            // 
            this.pnlZielortL_2_60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_60.Controls.Add(this.tBoxZielortL60);
            this.pnlZielortL_2_60.Enabled = false;
            this.pnlZielortL_2_60.Location = new System.Drawing.Point(685, 492);
            this.pnlZielortL_2_60.Name = "pnlZielortL_2_60";
            this.pnlZielortL_2_60.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_60.TabIndex = 222;
            // 
            // tBoxZielortL60
            // 
            this.tBoxZielortL60.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL60.MaxLength = 20;
            this.tBoxZielortL60.Name = "tBoxZielortL60";
            this.tBoxZielortL60.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL60.TabIndex = 100;
            this.tBoxZielortL60.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_57
            // 
            this.pnNrL_1_57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_57.Controls.Add(this.label53);
            this.pnNrL_1_57.Enabled = false;
            this.pnNrL_1_57.Location = new System.Drawing.Point(4, 492);
            this.pnNrL_1_57.Name = "pnNrL_1_57";
            this.pnNrL_1_57.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_57.TabIndex = 215;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(3, 6);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(26, 18);
            this.label53.TabIndex = 102;
            this.label53.Text = "57";
            // 
            // pnNrL_1_60
            // 
            this.pnNrL_1_60.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_60.Controls.Add(this.label54);
            this.pnNrL_1_60.Enabled = false;
            this.pnNrL_1_60.Location = new System.Drawing.Point(650, 492);
            this.pnNrL_1_60.Name = "pnNrL_1_60";
            this.pnNrL_1_60.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_60.TabIndex = 221;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(3, 6);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(26, 18);
            this.label54.TabIndex = 102;
            this.label54.Text = "60";
            // 
            // pnlZielortL_2_57
            // 
            this.pnlZielortL_2_57.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_57.Controls.Add(this.tBoxZielortL57);
            this.pnlZielortL_2_57.Enabled = false;
            this.pnlZielortL_2_57.Location = new System.Drawing.Point(40, 492);
            this.pnlZielortL_2_57.Name = "pnlZielortL_2_57";
            this.pnlZielortL_2_57.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_57.TabIndex = 216;
            // 
            // tBoxZielortL57
            // 
            this.tBoxZielortL57.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL57.MaxLength = 20;
            this.tBoxZielortL57.Name = "tBoxZielortL57";
            this.tBoxZielortL57.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL57.TabIndex = 100;
            this.tBoxZielortL57.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_59
            // 
            this.pnlZielortL_2_59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_59.Controls.Add(this.tBoxZielortL59);
            this.pnlZielortL_2_59.Enabled = false;
            this.pnlZielortL_2_59.Location = new System.Drawing.Point(470, 492);
            this.pnlZielortL_2_59.Name = "pnlZielortL_2_59";
            this.pnlZielortL_2_59.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_59.TabIndex = 220;
            // 
            // tBoxZielortL59
            // 
            this.tBoxZielortL59.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL59.MaxLength = 20;
            this.tBoxZielortL59.Name = "tBoxZielortL59";
            this.tBoxZielortL59.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL59.TabIndex = 100;
            this.tBoxZielortL59.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_58
            // 
            this.pnNrL_1_58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_58.Controls.Add(this.label55);
            this.pnNrL_1_58.Enabled = false;
            this.pnNrL_1_58.Location = new System.Drawing.Point(220, 492);
            this.pnNrL_1_58.Name = "pnNrL_1_58";
            this.pnNrL_1_58.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_58.TabIndex = 217;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(3, 6);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(26, 18);
            this.label55.TabIndex = 102;
            this.label55.Text = "58";
            // 
            // pnNrL_1_59
            // 
            this.pnNrL_1_59.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_59.Controls.Add(this.label56);
            this.pnNrL_1_59.Enabled = false;
            this.pnNrL_1_59.Location = new System.Drawing.Point(435, 492);
            this.pnNrL_1_59.Name = "pnNrL_1_59";
            this.pnNrL_1_59.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_59.TabIndex = 219;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(3, 6);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(26, 18);
            this.label56.TabIndex = 102;
            this.label56.Text = "59";
            // 
            // pnlZielortL_2_58
            // 
            this.pnlZielortL_2_58.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_58.Controls.Add(this.tBoxZielortL58);
            this.pnlZielortL_2_58.Enabled = false;
            this.pnlZielortL_2_58.Location = new System.Drawing.Point(255, 492);
            this.pnlZielortL_2_58.Name = "pnlZielortL_2_58";
            this.pnlZielortL_2_58.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_58.TabIndex = 218;
            // 
            // tBoxZielortL58
            // 
            this.tBoxZielortL58.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL58.MaxLength = 20;
            this.tBoxZielortL58.Name = "tBoxZielortL58";
            this.tBoxZielortL58.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL58.TabIndex = 100;
            this.tBoxZielortL58.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_48
            // 
            this.pnlZielortL_2_48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_48.Controls.Add(this.tBoxZielortL48);
            this.pnlZielortL_2_48.Enabled = false;
            this.pnlZielortL_2_48.Location = new System.Drawing.Point(685, 387);
            this.pnlZielortL_2_48.Name = "pnlZielortL_2_48";
            this.pnlZielortL_2_48.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_48.TabIndex = 198;
            // 
            // tBoxZielortL48
            // 
            this.tBoxZielortL48.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL48.MaxLength = 20;
            this.tBoxZielortL48.Name = "tBoxZielortL48";
            this.tBoxZielortL48.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL48.TabIndex = 100;
            this.tBoxZielortL48.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_48
            // 
            this.pnNrL_1_48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_48.Controls.Add(this.label57);
            this.pnNrL_1_48.Enabled = false;
            this.pnNrL_1_48.Location = new System.Drawing.Point(650, 387);
            this.pnNrL_1_48.Name = "pnNrL_1_48";
            this.pnNrL_1_48.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_48.TabIndex = 197;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(3, 6);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(26, 18);
            this.label57.TabIndex = 102;
            this.label57.Text = "48";
            // 
            // pnlZielortL_2_47
            // 
            this.pnlZielortL_2_47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_47.Controls.Add(this.tBoxZielortL47);
            this.pnlZielortL_2_47.Enabled = false;
            this.pnlZielortL_2_47.Location = new System.Drawing.Point(470, 387);
            this.pnlZielortL_2_47.Name = "pnlZielortL_2_47";
            this.pnlZielortL_2_47.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_47.TabIndex = 196;
            // 
            // tBoxZielortL47
            // 
            this.tBoxZielortL47.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL47.MaxLength = 20;
            this.tBoxZielortL47.Name = "tBoxZielortL47";
            this.tBoxZielortL47.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL47.TabIndex = 100;
            this.tBoxZielortL47.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_47
            // 
            this.pnNrL_1_47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_47.Controls.Add(this.label58);
            this.pnNrL_1_47.Enabled = false;
            this.pnNrL_1_47.Location = new System.Drawing.Point(435, 387);
            this.pnNrL_1_47.Name = "pnNrL_1_47";
            this.pnNrL_1_47.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_47.TabIndex = 195;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new System.Drawing.Point(3, 6);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(26, 18);
            this.label58.TabIndex = 102;
            this.label58.Text = "47";
            // 
            // pnlZielortL_2_46
            // 
            this.pnlZielortL_2_46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_46.Controls.Add(this.tBoxZielortL46);
            this.pnlZielortL_2_46.Enabled = false;
            this.pnlZielortL_2_46.Location = new System.Drawing.Point(255, 387);
            this.pnlZielortL_2_46.Name = "pnlZielortL_2_46";
            this.pnlZielortL_2_46.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_46.TabIndex = 194;
            // 
            // tBoxZielortL46
            // 
            this.tBoxZielortL46.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL46.MaxLength = 20;
            this.tBoxZielortL46.Name = "tBoxZielortL46";
            this.tBoxZielortL46.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL46.TabIndex = 100;
            this.tBoxZielortL46.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_46
            // 
            this.pnNrL_1_46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_46.Controls.Add(this.label59);
            this.pnNrL_1_46.Enabled = false;
            this.pnNrL_1_46.Location = new System.Drawing.Point(220, 387);
            this.pnNrL_1_46.Name = "pnNrL_1_46";
            this.pnNrL_1_46.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_46.TabIndex = 193;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new System.Drawing.Point(3, 6);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(26, 18);
            this.label59.TabIndex = 102;
            this.label59.Text = "46";
            // 
            // pnlZielortL_2_45
            // 
            this.pnlZielortL_2_45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_45.Controls.Add(this.tBoxZielortL45);
            this.pnlZielortL_2_45.Enabled = false;
            this.pnlZielortL_2_45.Location = new System.Drawing.Point(40, 387);
            this.pnlZielortL_2_45.Name = "pnlZielortL_2_45";
            this.pnlZielortL_2_45.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_45.TabIndex = 192;
            // 
            // tBoxZielortL45
            // 
            this.tBoxZielortL45.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL45.MaxLength = 20;
            this.tBoxZielortL45.Name = "tBoxZielortL45";
            this.tBoxZielortL45.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL45.TabIndex = 100;
            this.tBoxZielortL45.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_45
            // 
            this.pnNrL_1_45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_45.Controls.Add(this.label60);
            this.pnNrL_1_45.Enabled = false;
            this.pnNrL_1_45.Location = new System.Drawing.Point(4, 387);
            this.pnNrL_1_45.Name = "pnNrL_1_45";
            this.pnNrL_1_45.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_45.TabIndex = 191;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(3, 6);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(26, 18);
            this.label60.TabIndex = 102;
            this.label60.Text = "45";
            // 
            // pnlZielortL_2_44
            // 
            this.pnlZielortL_2_44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_44.Controls.Add(this.tBoxZielortL44);
            this.pnlZielortL_2_44.Enabled = false;
            this.pnlZielortL_2_44.Location = new System.Drawing.Point(685, 352);
            this.pnlZielortL_2_44.Name = "pnlZielortL_2_44";
            this.pnlZielortL_2_44.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_44.TabIndex = 190;
            // 
            // tBoxZielortL44
            // 
            this.tBoxZielortL44.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL44.MaxLength = 20;
            this.tBoxZielortL44.Name = "tBoxZielortL44";
            this.tBoxZielortL44.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL44.TabIndex = 100;
            this.tBoxZielortL44.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_44
            // 
            this.pnNrL_1_44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_44.Controls.Add(this.label61);
            this.pnNrL_1_44.Enabled = false;
            this.pnNrL_1_44.Location = new System.Drawing.Point(650, 352);
            this.pnNrL_1_44.Name = "pnNrL_1_44";
            this.pnNrL_1_44.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_44.TabIndex = 189;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(3, 6);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(26, 18);
            this.label61.TabIndex = 102;
            this.label61.Text = "44";
            // 
            // pnlZielortL_2_43
            // 
            this.pnlZielortL_2_43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_43.Controls.Add(this.tBoxZielortL43);
            this.pnlZielortL_2_43.Enabled = false;
            this.pnlZielortL_2_43.Location = new System.Drawing.Point(470, 352);
            this.pnlZielortL_2_43.Name = "pnlZielortL_2_43";
            this.pnlZielortL_2_43.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_43.TabIndex = 188;
            // 
            // tBoxZielortL43
            // 
            this.tBoxZielortL43.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL43.MaxLength = 20;
            this.tBoxZielortL43.Name = "tBoxZielortL43";
            this.tBoxZielortL43.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL43.TabIndex = 100;
            this.tBoxZielortL43.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_43
            // 
            this.pnNrL_1_43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_43.Controls.Add(this.label62);
            this.pnNrL_1_43.Enabled = false;
            this.pnNrL_1_43.Location = new System.Drawing.Point(435, 352);
            this.pnNrL_1_43.Name = "pnNrL_1_43";
            this.pnNrL_1_43.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_43.TabIndex = 187;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(3, 6);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(26, 18);
            this.label62.TabIndex = 102;
            this.label62.Text = "43";
            // 
            // pnlZielortL_2_42
            // 
            this.pnlZielortL_2_42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_42.Controls.Add(this.tBoxZielortL42);
            this.pnlZielortL_2_42.Enabled = false;
            this.pnlZielortL_2_42.Location = new System.Drawing.Point(255, 352);
            this.pnlZielortL_2_42.Name = "pnlZielortL_2_42";
            this.pnlZielortL_2_42.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_42.TabIndex = 186;
            // 
            // tBoxZielortL42
            // 
            this.tBoxZielortL42.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL42.MaxLength = 20;
            this.tBoxZielortL42.Name = "tBoxZielortL42";
            this.tBoxZielortL42.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL42.TabIndex = 100;
            this.tBoxZielortL42.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_42
            // 
            this.pnNrL_1_42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_42.Controls.Add(this.label63);
            this.pnNrL_1_42.Enabled = false;
            this.pnNrL_1_42.Location = new System.Drawing.Point(220, 352);
            this.pnNrL_1_42.Name = "pnNrL_1_42";
            this.pnNrL_1_42.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_42.TabIndex = 185;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(3, 6);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(26, 18);
            this.label63.TabIndex = 102;
            this.label63.Text = "42";
            // 
            // pnlZielortL_2_41
            // 
            this.pnlZielortL_2_41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_41.Controls.Add(this.tBoxZielortL41);
            this.pnlZielortL_2_41.Enabled = false;
            this.pnlZielortL_2_41.Location = new System.Drawing.Point(40, 352);
            this.pnlZielortL_2_41.Name = "pnlZielortL_2_41";
            this.pnlZielortL_2_41.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_41.TabIndex = 184;
            // 
            // tBoxZielortL41
            // 
            this.tBoxZielortL41.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL41.MaxLength = 20;
            this.tBoxZielortL41.Name = "tBoxZielortL41";
            this.tBoxZielortL41.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL41.TabIndex = 100;
            this.tBoxZielortL41.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_41
            // 
            this.pnNrL_1_41.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_41.Controls.Add(this.label64);
            this.pnNrL_1_41.Enabled = false;
            this.pnNrL_1_41.Location = new System.Drawing.Point(4, 352);
            this.pnNrL_1_41.Name = "pnNrL_1_41";
            this.pnNrL_1_41.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_41.TabIndex = 183;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(3, 6);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(26, 18);
            this.label64.TabIndex = 102;
            this.label64.Text = "41";
            // 
            // pnlZielortL_2_40
            // 
            this.pnlZielortL_2_40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_40.Controls.Add(this.tBoxZielortL40);
            this.pnlZielortL_2_40.Enabled = false;
            this.pnlZielortL_2_40.Location = new System.Drawing.Point(685, 318);
            this.pnlZielortL_2_40.Name = "pnlZielortL_2_40";
            this.pnlZielortL_2_40.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_40.TabIndex = 182;
            // 
            // tBoxZielortL40
            // 
            this.tBoxZielortL40.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL40.MaxLength = 20;
            this.tBoxZielortL40.Name = "tBoxZielortL40";
            this.tBoxZielortL40.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL40.TabIndex = 100;
            this.tBoxZielortL40.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_21
            // 
            this.pnNrL_1_21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_21.Controls.Add(this.label17);
            this.pnNrL_1_21.Enabled = false;
            this.pnNrL_1_21.Location = new System.Drawing.Point(4, 177);
            this.pnNrL_1_21.Name = "pnNrL_1_21";
            this.pnNrL_1_21.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_21.TabIndex = 143;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(3, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(26, 18);
            this.label17.TabIndex = 102;
            this.label17.Text = "21";
            // 
            // pnNrL_1_40
            // 
            this.pnNrL_1_40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_40.Controls.Add(this.label18);
            this.pnNrL_1_40.Enabled = false;
            this.pnNrL_1_40.Location = new System.Drawing.Point(650, 318);
            this.pnNrL_1_40.Name = "pnNrL_1_40";
            this.pnNrL_1_40.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_40.TabIndex = 181;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(3, 6);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(26, 18);
            this.label18.TabIndex = 102;
            this.label18.Text = "40";
            // 
            // pnlZielortL_2_21
            // 
            this.pnlZielortL_2_21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_21.Controls.Add(this.tBoxZielortL21);
            this.pnlZielortL_2_21.Enabled = false;
            this.pnlZielortL_2_21.Location = new System.Drawing.Point(40, 177);
            this.pnlZielortL_2_21.Name = "pnlZielortL_2_21";
            this.pnlZielortL_2_21.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_21.TabIndex = 144;
            // 
            // tBoxZielortL21
            // 
            this.tBoxZielortL21.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL21.MaxLength = 20;
            this.tBoxZielortL21.Name = "tBoxZielortL21";
            this.tBoxZielortL21.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL21.TabIndex = 100;
            this.tBoxZielortL21.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_39
            // 
            this.pnlZielortL_2_39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_39.Controls.Add(this.tBoxZielortL39);
            this.pnlZielortL_2_39.Enabled = false;
            this.pnlZielortL_2_39.Location = new System.Drawing.Point(470, 318);
            this.pnlZielortL_2_39.Name = "pnlZielortL_2_39";
            this.pnlZielortL_2_39.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_39.TabIndex = 180;
            // 
            // tBoxZielortL39
            // 
            this.tBoxZielortL39.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL39.MaxLength = 20;
            this.tBoxZielortL39.Name = "tBoxZielortL39";
            this.tBoxZielortL39.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL39.TabIndex = 100;
            this.tBoxZielortL39.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_22
            // 
            this.pnNrL_1_22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_22.Controls.Add(this.label19);
            this.pnNrL_1_22.Enabled = false;
            this.pnNrL_1_22.Location = new System.Drawing.Point(220, 177);
            this.pnNrL_1_22.Name = "pnNrL_1_22";
            this.pnNrL_1_22.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_22.TabIndex = 145;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(3, 6);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(26, 18);
            this.label19.TabIndex = 102;
            this.label19.Text = "22";
            // 
            // pnNrL_1_39
            // 
            this.pnNrL_1_39.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_39.Controls.Add(this.label20);
            this.pnNrL_1_39.Enabled = false;
            this.pnNrL_1_39.Location = new System.Drawing.Point(435, 318);
            this.pnNrL_1_39.Name = "pnNrL_1_39";
            this.pnNrL_1_39.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_39.TabIndex = 179;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(3, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(26, 18);
            this.label20.TabIndex = 102;
            this.label20.Text = "39";
            // 
            // pnlZielortL_2_22
            // 
            this.pnlZielortL_2_22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_22.Controls.Add(this.tBoxZielortL22);
            this.pnlZielortL_2_22.Enabled = false;
            this.pnlZielortL_2_22.Location = new System.Drawing.Point(255, 177);
            this.pnlZielortL_2_22.Name = "pnlZielortL_2_22";
            this.pnlZielortL_2_22.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_22.TabIndex = 146;
            // 
            // tBoxZielortL22
            // 
            this.tBoxZielortL22.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL22.MaxLength = 20;
            this.tBoxZielortL22.Name = "tBoxZielortL22";
            this.tBoxZielortL22.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL22.TabIndex = 100;
            this.tBoxZielortL22.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_38
            // 
            this.pnlZielortL_2_38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_38.Controls.Add(this.tBoxZielortL38);
            this.pnlZielortL_2_38.Enabled = false;
            this.pnlZielortL_2_38.Location = new System.Drawing.Point(255, 318);
            this.pnlZielortL_2_38.Name = "pnlZielortL_2_38";
            this.pnlZielortL_2_38.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_38.TabIndex = 178;
            // 
            // tBoxZielortL38
            // 
            this.tBoxZielortL38.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL38.MaxLength = 20;
            this.tBoxZielortL38.Name = "tBoxZielortL38";
            this.tBoxZielortL38.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL38.TabIndex = 100;
            this.tBoxZielortL38.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_23
            // 
            this.pnNrL_1_23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_23.Controls.Add(this.label21);
            this.pnNrL_1_23.Enabled = false;
            this.pnNrL_1_23.Location = new System.Drawing.Point(435, 177);
            this.pnNrL_1_23.Name = "pnNrL_1_23";
            this.pnNrL_1_23.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_23.TabIndex = 147;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(3, 6);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(26, 18);
            this.label21.TabIndex = 102;
            this.label21.Text = "23";
            // 
            // pnNrL_1_38
            // 
            this.pnNrL_1_38.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_38.Controls.Add(this.label22);
            this.pnNrL_1_38.Enabled = false;
            this.pnNrL_1_38.Location = new System.Drawing.Point(220, 318);
            this.pnNrL_1_38.Name = "pnNrL_1_38";
            this.pnNrL_1_38.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_38.TabIndex = 177;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(3, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(26, 18);
            this.label22.TabIndex = 102;
            this.label22.Text = "38";
            // 
            // pnlZielortL_2_23
            // 
            this.pnlZielortL_2_23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_23.Controls.Add(this.tBoxZielortL23);
            this.pnlZielortL_2_23.Enabled = false;
            this.pnlZielortL_2_23.Location = new System.Drawing.Point(470, 177);
            this.pnlZielortL_2_23.Name = "pnlZielortL_2_23";
            this.pnlZielortL_2_23.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_23.TabIndex = 148;
            // 
            // tBoxZielortL23
            // 
            this.tBoxZielortL23.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL23.MaxLength = 20;
            this.tBoxZielortL23.Name = "tBoxZielortL23";
            this.tBoxZielortL23.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL23.TabIndex = 100;
            this.tBoxZielortL23.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_37
            // 
            this.pnlZielortL_2_37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_37.Controls.Add(this.tBoxZielortL37);
            this.pnlZielortL_2_37.Enabled = false;
            this.pnlZielortL_2_37.Location = new System.Drawing.Point(40, 318);
            this.pnlZielortL_2_37.Name = "pnlZielortL_2_37";
            this.pnlZielortL_2_37.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_37.TabIndex = 176;
            // 
            // tBoxZielortL37
            // 
            this.tBoxZielortL37.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL37.MaxLength = 20;
            this.tBoxZielortL37.Name = "tBoxZielortL37";
            this.tBoxZielortL37.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL37.TabIndex = 100;
            this.tBoxZielortL37.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_24
            // 
            this.pnNrL_1_24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_24.Controls.Add(this.label23);
            this.pnNrL_1_24.Enabled = false;
            this.pnNrL_1_24.Location = new System.Drawing.Point(650, 177);
            this.pnNrL_1_24.Name = "pnNrL_1_24";
            this.pnNrL_1_24.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_24.TabIndex = 149;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(3, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 18);
            this.label23.TabIndex = 102;
            this.label23.Text = "24";
            // 
            // pnNrL_1_37
            // 
            this.pnNrL_1_37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_37.Controls.Add(this.label24);
            this.pnNrL_1_37.Enabled = false;
            this.pnNrL_1_37.Location = new System.Drawing.Point(4, 318);
            this.pnNrL_1_37.Name = "pnNrL_1_37";
            this.pnNrL_1_37.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_37.TabIndex = 175;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(3, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(26, 18);
            this.label24.TabIndex = 102;
            this.label24.Text = "37";
            // 
            // pnlZielortL_2_24
            // 
            this.pnlZielortL_2_24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_24.Controls.Add(this.tBoxZielortL24);
            this.pnlZielortL_2_24.Enabled = false;
            this.pnlZielortL_2_24.Location = new System.Drawing.Point(685, 177);
            this.pnlZielortL_2_24.Name = "pnlZielortL_2_24";
            this.pnlZielortL_2_24.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_24.TabIndex = 150;
            // 
            // tBoxZielortL24
            // 
            this.tBoxZielortL24.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL24.MaxLength = 20;
            this.tBoxZielortL24.Name = "tBoxZielortL24";
            this.tBoxZielortL24.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL24.TabIndex = 100;
            this.tBoxZielortL24.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_36
            // 
            this.pnlZielortL_2_36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_36.Controls.Add(this.tBoxZielortL36);
            this.pnlZielortL_2_36.Enabled = false;
            this.pnlZielortL_2_36.Location = new System.Drawing.Point(685, 283);
            this.pnlZielortL_2_36.Name = "pnlZielortL_2_36";
            this.pnlZielortL_2_36.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_36.TabIndex = 174;
            // 
            // tBoxZielortL36
            // 
            this.tBoxZielortL36.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL36.MaxLength = 20;
            this.tBoxZielortL36.Name = "tBoxZielortL36";
            this.tBoxZielortL36.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL36.TabIndex = 100;
            this.tBoxZielortL36.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_25
            // 
            this.pnNrL_1_25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_25.Controls.Add(this.label25);
            this.pnNrL_1_25.Enabled = false;
            this.pnNrL_1_25.Location = new System.Drawing.Point(4, 213);
            this.pnNrL_1_25.Name = "pnNrL_1_25";
            this.pnNrL_1_25.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_25.TabIndex = 151;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(3, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(26, 18);
            this.label25.TabIndex = 102;
            this.label25.Text = "25";
            // 
            // pnNrL_1_36
            // 
            this.pnNrL_1_36.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_36.Controls.Add(this.label26);
            this.pnNrL_1_36.Enabled = false;
            this.pnNrL_1_36.Location = new System.Drawing.Point(650, 283);
            this.pnNrL_1_36.Name = "pnNrL_1_36";
            this.pnNrL_1_36.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_36.TabIndex = 173;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(3, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(26, 18);
            this.label26.TabIndex = 102;
            this.label26.Text = "36";
            // 
            // pnlZielortL_2_25
            // 
            this.pnlZielortL_2_25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_25.Controls.Add(this.tBoxZielortL25);
            this.pnlZielortL_2_25.Enabled = false;
            this.pnlZielortL_2_25.Location = new System.Drawing.Point(40, 213);
            this.pnlZielortL_2_25.Name = "pnlZielortL_2_25";
            this.pnlZielortL_2_25.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_25.TabIndex = 152;
            // 
            // tBoxZielortL25
            // 
            this.tBoxZielortL25.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL25.MaxLength = 20;
            this.tBoxZielortL25.Name = "tBoxZielortL25";
            this.tBoxZielortL25.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL25.TabIndex = 100;
            this.tBoxZielortL25.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_35
            // 
            this.pnlZielortL_2_35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_35.Controls.Add(this.tBoxZielortL35);
            this.pnlZielortL_2_35.Enabled = false;
            this.pnlZielortL_2_35.Location = new System.Drawing.Point(470, 283);
            this.pnlZielortL_2_35.Name = "pnlZielortL_2_35";
            this.pnlZielortL_2_35.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_35.TabIndex = 172;
            // 
            // tBoxZielortL35
            // 
            this.tBoxZielortL35.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL35.MaxLength = 20;
            this.tBoxZielortL35.Name = "tBoxZielortL35";
            this.tBoxZielortL35.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL35.TabIndex = 100;
            this.tBoxZielortL35.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_26
            // 
            this.pnNrL_1_26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_26.Controls.Add(this.label27);
            this.pnNrL_1_26.Enabled = false;
            this.pnNrL_1_26.Location = new System.Drawing.Point(220, 213);
            this.pnNrL_1_26.Name = "pnNrL_1_26";
            this.pnNrL_1_26.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_26.TabIndex = 153;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(3, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(26, 18);
            this.label27.TabIndex = 102;
            this.label27.Text = "26";
            // 
            // pnNrL_1_35
            // 
            this.pnNrL_1_35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_35.Controls.Add(this.label28);
            this.pnNrL_1_35.Enabled = false;
            this.pnNrL_1_35.Location = new System.Drawing.Point(435, 283);
            this.pnNrL_1_35.Name = "pnNrL_1_35";
            this.pnNrL_1_35.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_35.TabIndex = 171;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(3, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(26, 18);
            this.label28.TabIndex = 102;
            this.label28.Text = "35";
            // 
            // pnlZielortL_2_26
            // 
            this.pnlZielortL_2_26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_26.Controls.Add(this.tBoxZielortL26);
            this.pnlZielortL_2_26.Enabled = false;
            this.pnlZielortL_2_26.Location = new System.Drawing.Point(255, 213);
            this.pnlZielortL_2_26.Name = "pnlZielortL_2_26";
            this.pnlZielortL_2_26.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_26.TabIndex = 154;
            // 
            // tBoxZielortL26
            // 
            this.tBoxZielortL26.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL26.MaxLength = 20;
            this.tBoxZielortL26.Name = "tBoxZielortL26";
            this.tBoxZielortL26.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL26.TabIndex = 100;
            this.tBoxZielortL26.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_34
            // 
            this.pnlZielortL_2_34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_34.Controls.Add(this.tBoxZielortL34);
            this.pnlZielortL_2_34.Enabled = false;
            this.pnlZielortL_2_34.Location = new System.Drawing.Point(255, 283);
            this.pnlZielortL_2_34.Name = "pnlZielortL_2_34";
            this.pnlZielortL_2_34.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_34.TabIndex = 170;
            // 
            // tBoxZielortL34
            // 
            this.tBoxZielortL34.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL34.MaxLength = 20;
            this.tBoxZielortL34.Name = "tBoxZielortL34";
            this.tBoxZielortL34.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL34.TabIndex = 100;
            this.tBoxZielortL34.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_27
            // 
            this.pnNrL_1_27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_27.Controls.Add(this.label29);
            this.pnNrL_1_27.Enabled = false;
            this.pnNrL_1_27.Location = new System.Drawing.Point(435, 213);
            this.pnNrL_1_27.Name = "pnNrL_1_27";
            this.pnNrL_1_27.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_27.TabIndex = 155;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(3, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(26, 18);
            this.label29.TabIndex = 102;
            this.label29.Text = "27";
            // 
            // pnNrL_1_34
            // 
            this.pnNrL_1_34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_34.Controls.Add(this.label30);
            this.pnNrL_1_34.Enabled = false;
            this.pnNrL_1_34.Location = new System.Drawing.Point(220, 283);
            this.pnNrL_1_34.Name = "pnNrL_1_34";
            this.pnNrL_1_34.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_34.TabIndex = 169;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(3, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 18);
            this.label30.TabIndex = 102;
            this.label30.Text = "34";
            // 
            // pnlZielortL_2_27
            // 
            this.pnlZielortL_2_27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_27.Controls.Add(this.tBoxZielortL27);
            this.pnlZielortL_2_27.Enabled = false;
            this.pnlZielortL_2_27.Location = new System.Drawing.Point(470, 213);
            this.pnlZielortL_2_27.Name = "pnlZielortL_2_27";
            this.pnlZielortL_2_27.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_27.TabIndex = 156;
            // 
            // tBoxZielortL27
            // 
            this.tBoxZielortL27.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL27.MaxLength = 20;
            this.tBoxZielortL27.Name = "tBoxZielortL27";
            this.tBoxZielortL27.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL27.TabIndex = 100;
            this.tBoxZielortL27.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_33
            // 
            this.pnlZielortL_2_33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_33.Controls.Add(this.tBoxZielortL33);
            this.pnlZielortL_2_33.Enabled = false;
            this.pnlZielortL_2_33.Location = new System.Drawing.Point(40, 283);
            this.pnlZielortL_2_33.Name = "pnlZielortL_2_33";
            this.pnlZielortL_2_33.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_33.TabIndex = 168;
            // 
            // tBoxZielortL33
            // 
            this.tBoxZielortL33.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL33.MaxLength = 20;
            this.tBoxZielortL33.Name = "tBoxZielortL33";
            this.tBoxZielortL33.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL33.TabIndex = 100;
            this.tBoxZielortL33.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_28
            // 
            this.pnNrL_1_28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_28.Controls.Add(this.label31);
            this.pnNrL_1_28.Enabled = false;
            this.pnNrL_1_28.Location = new System.Drawing.Point(650, 213);
            this.pnNrL_1_28.Name = "pnNrL_1_28";
            this.pnNrL_1_28.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_28.TabIndex = 157;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(3, 6);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(26, 18);
            this.label31.TabIndex = 102;
            this.label31.Text = "28";
            // 
            // pnNrL_1_33
            // 
            this.pnNrL_1_33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_33.Controls.Add(this.label32);
            this.pnNrL_1_33.Enabled = false;
            this.pnNrL_1_33.Location = new System.Drawing.Point(4, 283);
            this.pnNrL_1_33.Name = "pnNrL_1_33";
            this.pnNrL_1_33.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_33.TabIndex = 167;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(3, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(26, 18);
            this.label32.TabIndex = 102;
            this.label32.Text = "33";
            // 
            // pnlZielortL_2_28
            // 
            this.pnlZielortL_2_28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_28.Controls.Add(this.tBoxZielortL28);
            this.pnlZielortL_2_28.Enabled = false;
            this.pnlZielortL_2_28.Location = new System.Drawing.Point(685, 213);
            this.pnlZielortL_2_28.Name = "pnlZielortL_2_28";
            this.pnlZielortL_2_28.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_28.TabIndex = 158;
            // 
            // tBoxZielortL28
            // 
            this.tBoxZielortL28.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL28.MaxLength = 20;
            this.tBoxZielortL28.Name = "tBoxZielortL28";
            this.tBoxZielortL28.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL28.TabIndex = 100;
            this.tBoxZielortL28.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_32
            // 
            this.pnlZielortL_2_32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_32.Controls.Add(this.tBoxZielortL32);
            this.pnlZielortL_2_32.Enabled = false;
            this.pnlZielortL_2_32.Location = new System.Drawing.Point(685, 249);
            this.pnlZielortL_2_32.Name = "pnlZielortL_2_32";
            this.pnlZielortL_2_32.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_32.TabIndex = 166;
            // 
            // tBoxZielortL32
            // 
            this.tBoxZielortL32.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL32.MaxLength = 20;
            this.tBoxZielortL32.Name = "tBoxZielortL32";
            this.tBoxZielortL32.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL32.TabIndex = 100;
            this.tBoxZielortL32.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_29
            // 
            this.pnNrL_1_29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_29.Controls.Add(this.label33);
            this.pnNrL_1_29.Enabled = false;
            this.pnNrL_1_29.Location = new System.Drawing.Point(4, 249);
            this.pnNrL_1_29.Name = "pnNrL_1_29";
            this.pnNrL_1_29.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_29.TabIndex = 159;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(3, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(26, 18);
            this.label33.TabIndex = 102;
            this.label33.Text = "29";
            // 
            // pnNrL_1_32
            // 
            this.pnNrL_1_32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_32.Controls.Add(this.label34);
            this.pnNrL_1_32.Enabled = false;
            this.pnNrL_1_32.Location = new System.Drawing.Point(650, 249);
            this.pnNrL_1_32.Name = "pnNrL_1_32";
            this.pnNrL_1_32.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_32.TabIndex = 165;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(3, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(26, 18);
            this.label34.TabIndex = 102;
            this.label34.Text = "32";
            // 
            // pnlZielortL_2_29
            // 
            this.pnlZielortL_2_29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_29.Controls.Add(this.tBoxZielortL29);
            this.pnlZielortL_2_29.Enabled = false;
            this.pnlZielortL_2_29.Location = new System.Drawing.Point(40, 249);
            this.pnlZielortL_2_29.Name = "pnlZielortL_2_29";
            this.pnlZielortL_2_29.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_29.TabIndex = 160;
            // 
            // tBoxZielortL29
            // 
            this.tBoxZielortL29.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL29.MaxLength = 20;
            this.tBoxZielortL29.Name = "tBoxZielortL29";
            this.tBoxZielortL29.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL29.TabIndex = 100;
            this.tBoxZielortL29.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_31
            // 
            this.pnlZielortL_2_31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_31.Controls.Add(this.tBoxZielortL31);
            this.pnlZielortL_2_31.Enabled = false;
            this.pnlZielortL_2_31.Location = new System.Drawing.Point(470, 249);
            this.pnlZielortL_2_31.Name = "pnlZielortL_2_31";
            this.pnlZielortL_2_31.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_31.TabIndex = 164;
            // 
            // tBoxZielortL31
            // 
            this.tBoxZielortL31.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL31.MaxLength = 20;
            this.tBoxZielortL31.Name = "tBoxZielortL31";
            this.tBoxZielortL31.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL31.TabIndex = 100;
            this.tBoxZielortL31.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_30
            // 
            this.pnNrL_1_30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_30.Controls.Add(this.label35);
            this.pnNrL_1_30.Enabled = false;
            this.pnNrL_1_30.Location = new System.Drawing.Point(220, 249);
            this.pnNrL_1_30.Name = "pnNrL_1_30";
            this.pnNrL_1_30.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_30.TabIndex = 161;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(3, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(26, 18);
            this.label35.TabIndex = 102;
            this.label35.Text = "30";
            // 
            // pnNrL_1_31
            // 
            this.pnNrL_1_31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_31.Controls.Add(this.label36);
            this.pnNrL_1_31.Enabled = false;
            this.pnNrL_1_31.Location = new System.Drawing.Point(435, 249);
            this.pnNrL_1_31.Name = "pnNrL_1_31";
            this.pnNrL_1_31.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_31.TabIndex = 163;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(3, 6);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(26, 18);
            this.label36.TabIndex = 102;
            this.label36.Text = "31";
            // 
            // pnlZielortL_2_30
            // 
            this.pnlZielortL_2_30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_30.Controls.Add(this.tBoxZielortL30);
            this.pnlZielortL_2_30.Enabled = false;
            this.pnlZielortL_2_30.Location = new System.Drawing.Point(255, 249);
            this.pnlZielortL_2_30.Name = "pnlZielortL_2_30";
            this.pnlZielortL_2_30.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_30.TabIndex = 162;
            // 
            // tBoxZielortL30
            // 
            this.tBoxZielortL30.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL30.MaxLength = 20;
            this.tBoxZielortL30.Name = "tBoxZielortL30";
            this.tBoxZielortL30.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL30.TabIndex = 100;
            this.tBoxZielortL30.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_20
            // 
            this.pnlZielortL_2_20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_20.Controls.Add(this.tBoxZielortL20);
            this.pnlZielortL_2_20.Enabled = false;
            this.pnlZielortL_2_20.Location = new System.Drawing.Point(685, 144);
            this.pnlZielortL_2_20.Name = "pnlZielortL_2_20";
            this.pnlZielortL_2_20.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_20.TabIndex = 142;
            // 
            // tBoxZielortL20
            // 
            this.tBoxZielortL20.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL20.MaxLength = 20;
            this.tBoxZielortL20.Name = "tBoxZielortL20";
            this.tBoxZielortL20.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL20.TabIndex = 100;
            this.tBoxZielortL20.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_1
            // 
            this.pnNrL_1_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_1.Controls.Add(this.lblNrL_1_1);
            this.pnNrL_1_1.Enabled = false;
            this.pnNrL_1_1.Location = new System.Drawing.Point(4, 3);
            this.pnNrL_1_1.Name = "pnNrL_1_1";
            this.pnNrL_1_1.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_1.TabIndex = 103;
            // 
            // lblNrL_1_1
            // 
            this.lblNrL_1_1.AutoSize = true;
            this.lblNrL_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNrL_1_1.Location = new System.Drawing.Point(8, 6);
            this.lblNrL_1_1.Name = "lblNrL_1_1";
            this.lblNrL_1_1.Size = new System.Drawing.Size(17, 18);
            this.lblNrL_1_1.TabIndex = 102;
            this.lblNrL_1_1.Text = "1";
            // 
            // pnNrL_1_20
            // 
            this.pnNrL_1_20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_20.Controls.Add(this.label13);
            this.pnNrL_1_20.Enabled = false;
            this.pnNrL_1_20.Location = new System.Drawing.Point(650, 144);
            this.pnNrL_1_20.Name = "pnNrL_1_20";
            this.pnNrL_1_20.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_20.TabIndex = 141;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(3, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 18);
            this.label13.TabIndex = 102;
            this.label13.Text = "20";
            // 
            // pnlZielortL_2_1
            // 
            this.pnlZielortL_2_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_1.Controls.Add(this.tBoxZielortL1);
            this.pnlZielortL_2_1.Enabled = false;
            this.pnlZielortL_2_1.Location = new System.Drawing.Point(40, 3);
            this.pnlZielortL_2_1.Name = "pnlZielortL_2_1";
            this.pnlZielortL_2_1.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_1.TabIndex = 104;
            // 
            // tBoxZielortL1
            // 
            this.tBoxZielortL1.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL1.MaxLength = 20;
            this.tBoxZielortL1.Name = "tBoxZielortL1";
            this.tBoxZielortL1.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL1.TabIndex = 100;
            this.tBoxZielortL1.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_19
            // 
            this.pnlZielortL_2_19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_19.Controls.Add(this.tBoxZielortL19);
            this.pnlZielortL_2_19.Enabled = false;
            this.pnlZielortL_2_19.Location = new System.Drawing.Point(470, 144);
            this.pnlZielortL_2_19.Name = "pnlZielortL_2_19";
            this.pnlZielortL_2_19.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_19.TabIndex = 140;
            // 
            // tBoxZielortL19
            // 
            this.tBoxZielortL19.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL19.MaxLength = 20;
            this.tBoxZielortL19.Name = "tBoxZielortL19";
            this.tBoxZielortL19.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL19.TabIndex = 100;
            this.tBoxZielortL19.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_2
            // 
            this.pnNrL_1_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_2.Controls.Add(this.lblNrL_1_2);
            this.pnNrL_1_2.Enabled = false;
            this.pnNrL_1_2.Location = new System.Drawing.Point(220, 3);
            this.pnNrL_1_2.Name = "pnNrL_1_2";
            this.pnNrL_1_2.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_2.TabIndex = 105;
            // 
            // lblNrL_1_2
            // 
            this.lblNrL_1_2.AutoSize = true;
            this.lblNrL_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNrL_1_2.Location = new System.Drawing.Point(8, 6);
            this.lblNrL_1_2.Name = "lblNrL_1_2";
            this.lblNrL_1_2.Size = new System.Drawing.Size(17, 18);
            this.lblNrL_1_2.TabIndex = 102;
            this.lblNrL_1_2.Text = "2";
            // 
            // pnNrL_1_19
            // 
            this.pnNrL_1_19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_19.Controls.Add(this.label14);
            this.pnNrL_1_19.Enabled = false;
            this.pnNrL_1_19.Location = new System.Drawing.Point(435, 144);
            this.pnNrL_1_19.Name = "pnNrL_1_19";
            this.pnNrL_1_19.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_19.TabIndex = 139;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(3, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 18);
            this.label14.TabIndex = 102;
            this.label14.Text = "19";
            // 
            // pnlZielortL_2_2
            // 
            this.pnlZielortL_2_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_2.Controls.Add(this.tBoxZielortL2);
            this.pnlZielortL_2_2.Enabled = false;
            this.pnlZielortL_2_2.Location = new System.Drawing.Point(255, 3);
            this.pnlZielortL_2_2.Name = "pnlZielortL_2_2";
            this.pnlZielortL_2_2.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_2.TabIndex = 106;
            // 
            // tBoxZielortL2
            // 
            this.tBoxZielortL2.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL2.MaxLength = 20;
            this.tBoxZielortL2.Name = "tBoxZielortL2";
            this.tBoxZielortL2.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL2.TabIndex = 100;
            this.tBoxZielortL2.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_18
            // 
            this.pnlZielortL_2_18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_18.Controls.Add(this.tBoxZielortL18);
            this.pnlZielortL_2_18.Enabled = false;
            this.pnlZielortL_2_18.Location = new System.Drawing.Point(255, 144);
            this.pnlZielortL_2_18.Name = "pnlZielortL_2_18";
            this.pnlZielortL_2_18.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_18.TabIndex = 138;
            // 
            // tBoxZielortL18
            // 
            this.tBoxZielortL18.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL18.MaxLength = 20;
            this.tBoxZielortL18.Name = "tBoxZielortL18";
            this.tBoxZielortL18.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL18.TabIndex = 100;
            this.tBoxZielortL18.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_3
            // 
            this.pnNrL_1_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_3.Controls.Add(this.lblNrL_1_3);
            this.pnNrL_1_3.Enabled = false;
            this.pnNrL_1_3.Location = new System.Drawing.Point(435, 3);
            this.pnNrL_1_3.Name = "pnNrL_1_3";
            this.pnNrL_1_3.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_3.TabIndex = 107;
            // 
            // lblNrL_1_3
            // 
            this.lblNrL_1_3.AutoSize = true;
            this.lblNrL_1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNrL_1_3.Location = new System.Drawing.Point(8, 6);
            this.lblNrL_1_3.Name = "lblNrL_1_3";
            this.lblNrL_1_3.Size = new System.Drawing.Size(17, 18);
            this.lblNrL_1_3.TabIndex = 102;
            this.lblNrL_1_3.Text = "3";
            // 
            // pnNrL_1_18
            // 
            this.pnNrL_1_18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_18.Controls.Add(this.label15);
            this.pnNrL_1_18.Enabled = false;
            this.pnNrL_1_18.Location = new System.Drawing.Point(220, 144);
            this.pnNrL_1_18.Name = "pnNrL_1_18";
            this.pnNrL_1_18.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_18.TabIndex = 137;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(3, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 18);
            this.label15.TabIndex = 102;
            this.label15.Text = "18";
            // 
            // pnlZielortL_2_3
            // 
            this.pnlZielortL_2_3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_3.Controls.Add(this.tBoxZielortL3);
            this.pnlZielortL_2_3.Enabled = false;
            this.pnlZielortL_2_3.Location = new System.Drawing.Point(470, 3);
            this.pnlZielortL_2_3.Name = "pnlZielortL_2_3";
            this.pnlZielortL_2_3.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_3.TabIndex = 108;
            // 
            // tBoxZielortL3
            // 
            this.tBoxZielortL3.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL3.MaxLength = 20;
            this.tBoxZielortL3.Name = "tBoxZielortL3";
            this.tBoxZielortL3.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL3.TabIndex = 100;
            this.tBoxZielortL3.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_17
            // 
            this.pnlZielortL_2_17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_17.Controls.Add(this.tBoxZielortL17);
            this.pnlZielortL_2_17.Enabled = false;
            this.pnlZielortL_2_17.Location = new System.Drawing.Point(40, 144);
            this.pnlZielortL_2_17.Name = "pnlZielortL_2_17";
            this.pnlZielortL_2_17.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_17.TabIndex = 136;
            // 
            // tBoxZielortL17
            // 
            this.tBoxZielortL17.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL17.MaxLength = 20;
            this.tBoxZielortL17.Name = "tBoxZielortL17";
            this.tBoxZielortL17.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL17.TabIndex = 100;
            this.tBoxZielortL17.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_4
            // 
            this.pnNrL_1_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_4.Controls.Add(this.lblNrL_1_4);
            this.pnNrL_1_4.Enabled = false;
            this.pnNrL_1_4.Location = new System.Drawing.Point(650, 3);
            this.pnNrL_1_4.Name = "pnNrL_1_4";
            this.pnNrL_1_4.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_4.TabIndex = 109;
            // 
            // lblNrL_1_4
            // 
            this.lblNrL_1_4.AutoSize = true;
            this.lblNrL_1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNrL_1_4.Location = new System.Drawing.Point(8, 6);
            this.lblNrL_1_4.Name = "lblNrL_1_4";
            this.lblNrL_1_4.Size = new System.Drawing.Size(17, 18);
            this.lblNrL_1_4.TabIndex = 102;
            this.lblNrL_1_4.Text = "4";
            // 
            // pnNrL_1_17
            // 
            this.pnNrL_1_17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_17.Controls.Add(this.label16);
            this.pnNrL_1_17.Enabled = false;
            this.pnNrL_1_17.Location = new System.Drawing.Point(4, 144);
            this.pnNrL_1_17.Name = "pnNrL_1_17";
            this.pnNrL_1_17.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_17.TabIndex = 135;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(3, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 18);
            this.label16.TabIndex = 102;
            this.label16.Text = "17";
            // 
            // pnlZielortL_2_4
            // 
            this.pnlZielortL_2_4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_4.Controls.Add(this.tBoxZielortL4);
            this.pnlZielortL_2_4.Enabled = false;
            this.pnlZielortL_2_4.Location = new System.Drawing.Point(685, 3);
            this.pnlZielortL_2_4.Name = "pnlZielortL_2_4";
            this.pnlZielortL_2_4.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_4.TabIndex = 110;
            // 
            // tBoxZielortL4
            // 
            this.tBoxZielortL4.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL4.MaxLength = 20;
            this.tBoxZielortL4.Name = "tBoxZielortL4";
            this.tBoxZielortL4.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL4.TabIndex = 100;
            this.tBoxZielortL4.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_16
            // 
            this.pnlZielortL_2_16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_16.Controls.Add(this.tBoxZielortL16);
            this.pnlZielortL_2_16.Enabled = false;
            this.pnlZielortL_2_16.Location = new System.Drawing.Point(685, 109);
            this.pnlZielortL_2_16.Name = "pnlZielortL_2_16";
            this.pnlZielortL_2_16.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_16.TabIndex = 134;
            // 
            // tBoxZielortL16
            // 
            this.tBoxZielortL16.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL16.MaxLength = 20;
            this.tBoxZielortL16.Name = "tBoxZielortL16";
            this.tBoxZielortL16.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL16.TabIndex = 100;
            this.tBoxZielortL16.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_5
            // 
            this.pnNrL_1_5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_5.Controls.Add(this.label5);
            this.pnNrL_1_5.Enabled = false;
            this.pnNrL_1_5.Location = new System.Drawing.Point(4, 39);
            this.pnNrL_1_5.Name = "pnNrL_1_5";
            this.pnNrL_1_5.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_5.TabIndex = 111;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 18);
            this.label5.TabIndex = 102;
            this.label5.Text = "5";
            // 
            // pnNrL_1_16
            // 
            this.pnNrL_1_16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_16.Controls.Add(this.label2);
            this.pnNrL_1_16.Enabled = false;
            this.pnNrL_1_16.Location = new System.Drawing.Point(650, 109);
            this.pnNrL_1_16.Name = "pnNrL_1_16";
            this.pnNrL_1_16.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_16.TabIndex = 133;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 18);
            this.label2.TabIndex = 102;
            this.label2.Text = "16";
            // 
            // pnlZielortL_2_5
            // 
            this.pnlZielortL_2_5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_5.Controls.Add(this.tBoxZielortL5);
            this.pnlZielortL_2_5.Enabled = false;
            this.pnlZielortL_2_5.Location = new System.Drawing.Point(40, 39);
            this.pnlZielortL_2_5.Name = "pnlZielortL_2_5";
            this.pnlZielortL_2_5.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_5.TabIndex = 112;
            // 
            // tBoxZielortL5
            // 
            this.tBoxZielortL5.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL5.MaxLength = 20;
            this.tBoxZielortL5.Name = "tBoxZielortL5";
            this.tBoxZielortL5.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL5.TabIndex = 100;
            this.tBoxZielortL5.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_15
            // 
            this.pnlZielortL_2_15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_15.Controls.Add(this.tBoxZielortL15);
            this.pnlZielortL_2_15.Enabled = false;
            this.pnlZielortL_2_15.Location = new System.Drawing.Point(470, 109);
            this.pnlZielortL_2_15.Name = "pnlZielortL_2_15";
            this.pnlZielortL_2_15.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_15.TabIndex = 132;
            // 
            // tBoxZielortL15
            // 
            this.tBoxZielortL15.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL15.MaxLength = 20;
            this.tBoxZielortL15.Name = "tBoxZielortL15";
            this.tBoxZielortL15.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL15.TabIndex = 100;
            this.tBoxZielortL15.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_6
            // 
            this.pnNrL_1_6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_6.Controls.Add(this.label4);
            this.pnNrL_1_6.Enabled = false;
            this.pnNrL_1_6.Location = new System.Drawing.Point(220, 39);
            this.pnNrL_1_6.Name = "pnNrL_1_6";
            this.pnNrL_1_6.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_6.TabIndex = 113;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 18);
            this.label4.TabIndex = 102;
            this.label4.Text = "6";
            // 
            // pnNrL_1_15
            // 
            this.pnNrL_1_15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_15.Controls.Add(this.label10);
            this.pnNrL_1_15.Enabled = false;
            this.pnNrL_1_15.Location = new System.Drawing.Point(435, 109);
            this.pnNrL_1_15.Name = "pnNrL_1_15";
            this.pnNrL_1_15.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_15.TabIndex = 131;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(3, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 18);
            this.label10.TabIndex = 102;
            this.label10.Text = "15";
            // 
            // pnlZielortL_2_6
            // 
            this.pnlZielortL_2_6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_6.Controls.Add(this.tBoxZielortL6);
            this.pnlZielortL_2_6.Enabled = false;
            this.pnlZielortL_2_6.Location = new System.Drawing.Point(255, 39);
            this.pnlZielortL_2_6.Name = "pnlZielortL_2_6";
            this.pnlZielortL_2_6.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_6.TabIndex = 114;
            // 
            // tBoxZielortL6
            // 
            this.tBoxZielortL6.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL6.MaxLength = 20;
            this.tBoxZielortL6.Name = "tBoxZielortL6";
            this.tBoxZielortL6.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL6.TabIndex = 100;
            this.tBoxZielortL6.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_14
            // 
            this.pnlZielortL_2_14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_14.Controls.Add(this.tBoxZielortL14);
            this.pnlZielortL_2_14.Enabled = false;
            this.pnlZielortL_2_14.Location = new System.Drawing.Point(255, 109);
            this.pnlZielortL_2_14.Name = "pnlZielortL_2_14";
            this.pnlZielortL_2_14.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_14.TabIndex = 130;
            // 
            // tBoxZielortL14
            // 
            this.tBoxZielortL14.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL14.MaxLength = 20;
            this.tBoxZielortL14.Name = "tBoxZielortL14";
            this.tBoxZielortL14.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL14.TabIndex = 100;
            this.tBoxZielortL14.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_7
            // 
            this.pnNrL_1_7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_7.Controls.Add(this.label3);
            this.pnNrL_1_7.Enabled = false;
            this.pnNrL_1_7.Location = new System.Drawing.Point(435, 39);
            this.pnNrL_1_7.Name = "pnNrL_1_7";
            this.pnNrL_1_7.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_7.TabIndex = 115;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 18);
            this.label3.TabIndex = 102;
            this.label3.Text = "7";
            // 
            // pnNrL_1_14
            // 
            this.pnNrL_1_14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_14.Controls.Add(this.label11);
            this.pnNrL_1_14.Enabled = false;
            this.pnNrL_1_14.Location = new System.Drawing.Point(220, 109);
            this.pnNrL_1_14.Name = "pnNrL_1_14";
            this.pnNrL_1_14.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_14.TabIndex = 129;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(3, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 18);
            this.label11.TabIndex = 102;
            this.label11.Text = "14";
            // 
            // pnlZielortL_2_7
            // 
            this.pnlZielortL_2_7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_7.Controls.Add(this.tBoxZielortL7);
            this.pnlZielortL_2_7.Enabled = false;
            this.pnlZielortL_2_7.Location = new System.Drawing.Point(470, 39);
            this.pnlZielortL_2_7.Name = "pnlZielortL_2_7";
            this.pnlZielortL_2_7.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_7.TabIndex = 116;
            // 
            // tBoxZielortL7
            // 
            this.tBoxZielortL7.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL7.MaxLength = 20;
            this.tBoxZielortL7.Name = "tBoxZielortL7";
            this.tBoxZielortL7.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL7.TabIndex = 100;
            this.tBoxZielortL7.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_13
            // 
            this.pnlZielortL_2_13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_13.Controls.Add(this.tBoxZielortL13);
            this.pnlZielortL_2_13.Enabled = false;
            this.pnlZielortL_2_13.Location = new System.Drawing.Point(40, 109);
            this.pnlZielortL_2_13.Name = "pnlZielortL_2_13";
            this.pnlZielortL_2_13.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_13.TabIndex = 128;
            // 
            // tBoxZielortL13
            // 
            this.tBoxZielortL13.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL13.MaxLength = 20;
            this.tBoxZielortL13.Name = "tBoxZielortL13";
            this.tBoxZielortL13.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL13.TabIndex = 100;
            this.tBoxZielortL13.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_8
            // 
            this.pnNrL_1_8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_8.Controls.Add(this.label1);
            this.pnNrL_1_8.Enabled = false;
            this.pnNrL_1_8.Location = new System.Drawing.Point(650, 39);
            this.pnNrL_1_8.Name = "pnNrL_1_8";
            this.pnNrL_1_8.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_8.TabIndex = 117;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 18);
            this.label1.TabIndex = 102;
            this.label1.Text = "8";
            // 
            // pnNrL_1_13
            // 
            this.pnNrL_1_13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_13.Controls.Add(this.label12);
            this.pnNrL_1_13.Enabled = false;
            this.pnNrL_1_13.Location = new System.Drawing.Point(4, 109);
            this.pnNrL_1_13.Name = "pnNrL_1_13";
            this.pnNrL_1_13.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_13.TabIndex = 127;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(3, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 18);
            this.label12.TabIndex = 102;
            this.label12.Text = "13";
            // 
            // pnlZielortL_2_8
            // 
            this.pnlZielortL_2_8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_8.Controls.Add(this.tBoxZielortL8);
            this.pnlZielortL_2_8.Enabled = false;
            this.pnlZielortL_2_8.Location = new System.Drawing.Point(685, 39);
            this.pnlZielortL_2_8.Name = "pnlZielortL_2_8";
            this.pnlZielortL_2_8.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_8.TabIndex = 118;
            // 
            // tBoxZielortL8
            // 
            this.tBoxZielortL8.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL8.MaxLength = 20;
            this.tBoxZielortL8.Name = "tBoxZielortL8";
            this.tBoxZielortL8.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL8.TabIndex = 100;
            this.tBoxZielortL8.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_12
            // 
            this.pnlZielortL_2_12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_12.Controls.Add(this.tBoxZielortL12);
            this.pnlZielortL_2_12.Enabled = false;
            this.pnlZielortL_2_12.Location = new System.Drawing.Point(685, 75);
            this.pnlZielortL_2_12.Name = "pnlZielortL_2_12";
            this.pnlZielortL_2_12.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_12.TabIndex = 126;
            // 
            // tBoxZielortL12
            // 
            this.tBoxZielortL12.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL12.MaxLength = 20;
            this.tBoxZielortL12.Name = "tBoxZielortL12";
            this.tBoxZielortL12.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL12.TabIndex = 100;
            this.tBoxZielortL12.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_9
            // 
            this.pnNrL_1_9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_9.Controls.Add(this.label9);
            this.pnNrL_1_9.Enabled = false;
            this.pnNrL_1_9.Location = new System.Drawing.Point(4, 75);
            this.pnNrL_1_9.Name = "pnNrL_1_9";
            this.pnNrL_1_9.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_9.TabIndex = 119;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 18);
            this.label9.TabIndex = 102;
            this.label9.Text = "9";
            // 
            // pnNrL_1_12
            // 
            this.pnNrL_1_12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_12.Controls.Add(this.label6);
            this.pnNrL_1_12.Enabled = false;
            this.pnNrL_1_12.Location = new System.Drawing.Point(650, 75);
            this.pnNrL_1_12.Name = "pnNrL_1_12";
            this.pnNrL_1_12.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_12.TabIndex = 125;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 18);
            this.label6.TabIndex = 102;
            this.label6.Text = "12";
            // 
            // pnlZielortL_2_9
            // 
            this.pnlZielortL_2_9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_9.Controls.Add(this.tBoxZielortL9);
            this.pnlZielortL_2_9.Enabled = false;
            this.pnlZielortL_2_9.Location = new System.Drawing.Point(40, 75);
            this.pnlZielortL_2_9.Name = "pnlZielortL_2_9";
            this.pnlZielortL_2_9.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_9.TabIndex = 120;
            // 
            // tBoxZielortL9
            // 
            this.tBoxZielortL9.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL9.MaxLength = 20;
            this.tBoxZielortL9.Name = "tBoxZielortL9";
            this.tBoxZielortL9.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL9.TabIndex = 100;
            this.tBoxZielortL9.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnlZielortL_2_11
            // 
            this.pnlZielortL_2_11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_11.Controls.Add(this.tBoxZielortL11);
            this.pnlZielortL_2_11.Enabled = false;
            this.pnlZielortL_2_11.Location = new System.Drawing.Point(470, 75);
            this.pnlZielortL_2_11.Name = "pnlZielortL_2_11";
            this.pnlZielortL_2_11.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_11.TabIndex = 124;
            // 
            // tBoxZielortL11
            // 
            this.tBoxZielortL11.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL11.MaxLength = 20;
            this.tBoxZielortL11.Name = "tBoxZielortL11";
            this.tBoxZielortL11.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL11.TabIndex = 100;
            this.tBoxZielortL11.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // pnNrL_1_10
            // 
            this.pnNrL_1_10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_10.Controls.Add(this.label8);
            this.pnNrL_1_10.Enabled = false;
            this.pnNrL_1_10.Location = new System.Drawing.Point(220, 75);
            this.pnNrL_1_10.Name = "pnNrL_1_10";
            this.pnNrL_1_10.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_10.TabIndex = 121;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 18);
            this.label8.TabIndex = 102;
            this.label8.Text = "10";
            // 
            // pnNrL_1_11
            // 
            this.pnNrL_1_11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnNrL_1_11.Controls.Add(this.label7);
            this.pnNrL_1_11.Enabled = false;
            this.pnNrL_1_11.Location = new System.Drawing.Point(435, 75);
            this.pnNrL_1_11.Name = "pnNrL_1_11";
            this.pnNrL_1_11.Size = new System.Drawing.Size(35, 35);
            this.pnNrL_1_11.TabIndex = 123;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 18);
            this.label7.TabIndex = 102;
            this.label7.Text = "11";
            // 
            // pnlZielortL_2_10
            // 
            this.pnlZielortL_2_10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZielortL_2_10.Controls.Add(this.tBoxZielortL10);
            this.pnlZielortL_2_10.Enabled = false;
            this.pnlZielortL_2_10.Location = new System.Drawing.Point(255, 75);
            this.pnlZielortL_2_10.Name = "pnlZielortL_2_10";
            this.pnlZielortL_2_10.Size = new System.Drawing.Size(180, 35);
            this.pnlZielortL_2_10.TabIndex = 122;
            // 
            // tBoxZielortL10
            // 
            this.tBoxZielortL10.Location = new System.Drawing.Point(8, 6);
            this.tBoxZielortL10.MaxLength = 20;
            this.tBoxZielortL10.Name = "tBoxZielortL10";
            this.tBoxZielortL10.Size = new System.Drawing.Size(160, 20);
            this.tBoxZielortL10.TabIndex = 100;
            this.tBoxZielortL10.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            // 
            // WndLeuchtenBNSStr2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(889, 358);
            this.Controls.Add(this.pnlLeuchtenScroll);
            this.MaximumSize = new System.Drawing.Size(905, 608);
            this.Name = "WndLeuchtenBNSStr2";
            this.ShowIcon = false;
            this.Text = "Zielorte  -  Strang 2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndLeuchtenBNSStr2_FormClosing);
            this.pnlLeuchtenScroll.ResumeLayout(false);
            this.pnNrL_1_49.ResumeLayout(false);
            this.pnNrL_1_49.PerformLayout();
            this.pnlZielortL_2_49.ResumeLayout(false);
            this.pnlZielortL_2_49.PerformLayout();
            this.pnNrL_1_50.ResumeLayout(false);
            this.pnNrL_1_50.PerformLayout();
            this.pnlZielortL_2_50.ResumeLayout(false);
            this.pnlZielortL_2_50.PerformLayout();
            this.pnNrL_1_51.ResumeLayout(false);
            this.pnNrL_1_51.PerformLayout();
            this.pnlZielortL_2_51.ResumeLayout(false);
            this.pnlZielortL_2_51.PerformLayout();
            this.pnNrL_1_52.ResumeLayout(false);
            this.pnNrL_1_52.PerformLayout();
            this.pnlZielortL_2_52.ResumeLayout(false);
            this.pnlZielortL_2_52.PerformLayout();
            this.pnlZielortL_2_64.ResumeLayout(false);
            this.pnlZielortL_2_64.PerformLayout();
            this.pnNrL_1_53.ResumeLayout(false);
            this.pnNrL_1_53.PerformLayout();
            this.pnNrL_1_64.ResumeLayout(false);
            this.pnNrL_1_64.PerformLayout();
            this.pnlZielortL_2_53.ResumeLayout(false);
            this.pnlZielortL_2_53.PerformLayout();
            this.pnlZielortL_2_63.ResumeLayout(false);
            this.pnlZielortL_2_63.PerformLayout();
            this.pnNrL_1_54.ResumeLayout(false);
            this.pnNrL_1_54.PerformLayout();
            this.pnNrL_1_63.ResumeLayout(false);
            this.pnNrL_1_63.PerformLayout();
            this.pnlZielortL_2_54.ResumeLayout(false);
            this.pnlZielortL_2_54.PerformLayout();
            this.pnlZielortL_2_62.ResumeLayout(false);
            this.pnlZielortL_2_62.PerformLayout();
            this.pnNrL_1_55.ResumeLayout(false);
            this.pnNrL_1_55.PerformLayout();
            this.pnNrL_1_62.ResumeLayout(false);
            this.pnNrL_1_62.PerformLayout();
            this.pnlZielortL_2_55.ResumeLayout(false);
            this.pnlZielortL_2_55.PerformLayout();
            this.pnlZielortL_2_61.ResumeLayout(false);
            this.pnlZielortL_2_61.PerformLayout();
            this.pnNrL_1_56.ResumeLayout(false);
            this.pnNrL_1_56.PerformLayout();
            this.pnNrL_1_61.ResumeLayout(false);
            this.pnNrL_1_61.PerformLayout();
            this.pnlZielortL_2_56.ResumeLayout(false);
            this.pnlZielortL_2_56.PerformLayout();
            this.pnlZielortL_2_60.ResumeLayout(false);
            this.pnlZielortL_2_60.PerformLayout();
            this.pnNrL_1_57.ResumeLayout(false);
            this.pnNrL_1_57.PerformLayout();
            this.pnNrL_1_60.ResumeLayout(false);
            this.pnNrL_1_60.PerformLayout();
            this.pnlZielortL_2_57.ResumeLayout(false);
            this.pnlZielortL_2_57.PerformLayout();
            this.pnlZielortL_2_59.ResumeLayout(false);
            this.pnlZielortL_2_59.PerformLayout();
            this.pnNrL_1_58.ResumeLayout(false);
            this.pnNrL_1_58.PerformLayout();
            this.pnNrL_1_59.ResumeLayout(false);
            this.pnNrL_1_59.PerformLayout();
            this.pnlZielortL_2_58.ResumeLayout(false);
            this.pnlZielortL_2_58.PerformLayout();
            this.pnlZielortL_2_48.ResumeLayout(false);
            this.pnlZielortL_2_48.PerformLayout();
            this.pnNrL_1_48.ResumeLayout(false);
            this.pnNrL_1_48.PerformLayout();
            this.pnlZielortL_2_47.ResumeLayout(false);
            this.pnlZielortL_2_47.PerformLayout();
            this.pnNrL_1_47.ResumeLayout(false);
            this.pnNrL_1_47.PerformLayout();
            this.pnlZielortL_2_46.ResumeLayout(false);
            this.pnlZielortL_2_46.PerformLayout();
            this.pnNrL_1_46.ResumeLayout(false);
            this.pnNrL_1_46.PerformLayout();
            this.pnlZielortL_2_45.ResumeLayout(false);
            this.pnlZielortL_2_45.PerformLayout();
            this.pnNrL_1_45.ResumeLayout(false);
            this.pnNrL_1_45.PerformLayout();
            this.pnlZielortL_2_44.ResumeLayout(false);
            this.pnlZielortL_2_44.PerformLayout();
            this.pnNrL_1_44.ResumeLayout(false);
            this.pnNrL_1_44.PerformLayout();
            this.pnlZielortL_2_43.ResumeLayout(false);
            this.pnlZielortL_2_43.PerformLayout();
            this.pnNrL_1_43.ResumeLayout(false);
            this.pnNrL_1_43.PerformLayout();
            this.pnlZielortL_2_42.ResumeLayout(false);
            this.pnlZielortL_2_42.PerformLayout();
            this.pnNrL_1_42.ResumeLayout(false);
            this.pnNrL_1_42.PerformLayout();
            this.pnlZielortL_2_41.ResumeLayout(false);
            this.pnlZielortL_2_41.PerformLayout();
            this.pnNrL_1_41.ResumeLayout(false);
            this.pnNrL_1_41.PerformLayout();
            this.pnlZielortL_2_40.ResumeLayout(false);
            this.pnlZielortL_2_40.PerformLayout();
            this.pnNrL_1_21.ResumeLayout(false);
            this.pnNrL_1_21.PerformLayout();
            this.pnNrL_1_40.ResumeLayout(false);
            this.pnNrL_1_40.PerformLayout();
            this.pnlZielortL_2_21.ResumeLayout(false);
            this.pnlZielortL_2_21.PerformLayout();
            this.pnlZielortL_2_39.ResumeLayout(false);
            this.pnlZielortL_2_39.PerformLayout();
            this.pnNrL_1_22.ResumeLayout(false);
            this.pnNrL_1_22.PerformLayout();
            this.pnNrL_1_39.ResumeLayout(false);
            this.pnNrL_1_39.PerformLayout();
            this.pnlZielortL_2_22.ResumeLayout(false);
            this.pnlZielortL_2_22.PerformLayout();
            this.pnlZielortL_2_38.ResumeLayout(false);
            this.pnlZielortL_2_38.PerformLayout();
            this.pnNrL_1_23.ResumeLayout(false);
            this.pnNrL_1_23.PerformLayout();
            this.pnNrL_1_38.ResumeLayout(false);
            this.pnNrL_1_38.PerformLayout();
            this.pnlZielortL_2_23.ResumeLayout(false);
            this.pnlZielortL_2_23.PerformLayout();
            this.pnlZielortL_2_37.ResumeLayout(false);
            this.pnlZielortL_2_37.PerformLayout();
            this.pnNrL_1_24.ResumeLayout(false);
            this.pnNrL_1_24.PerformLayout();
            this.pnNrL_1_37.ResumeLayout(false);
            this.pnNrL_1_37.PerformLayout();
            this.pnlZielortL_2_24.ResumeLayout(false);
            this.pnlZielortL_2_24.PerformLayout();
            this.pnlZielortL_2_36.ResumeLayout(false);
            this.pnlZielortL_2_36.PerformLayout();
            this.pnNrL_1_25.ResumeLayout(false);
            this.pnNrL_1_25.PerformLayout();
            this.pnNrL_1_36.ResumeLayout(false);
            this.pnNrL_1_36.PerformLayout();
            this.pnlZielortL_2_25.ResumeLayout(false);
            this.pnlZielortL_2_25.PerformLayout();
            this.pnlZielortL_2_35.ResumeLayout(false);
            this.pnlZielortL_2_35.PerformLayout();
            this.pnNrL_1_26.ResumeLayout(false);
            this.pnNrL_1_26.PerformLayout();
            this.pnNrL_1_35.ResumeLayout(false);
            this.pnNrL_1_35.PerformLayout();
            this.pnlZielortL_2_26.ResumeLayout(false);
            this.pnlZielortL_2_26.PerformLayout();
            this.pnlZielortL_2_34.ResumeLayout(false);
            this.pnlZielortL_2_34.PerformLayout();
            this.pnNrL_1_27.ResumeLayout(false);
            this.pnNrL_1_27.PerformLayout();
            this.pnNrL_1_34.ResumeLayout(false);
            this.pnNrL_1_34.PerformLayout();
            this.pnlZielortL_2_27.ResumeLayout(false);
            this.pnlZielortL_2_27.PerformLayout();
            this.pnlZielortL_2_33.ResumeLayout(false);
            this.pnlZielortL_2_33.PerformLayout();
            this.pnNrL_1_28.ResumeLayout(false);
            this.pnNrL_1_28.PerformLayout();
            this.pnNrL_1_33.ResumeLayout(false);
            this.pnNrL_1_33.PerformLayout();
            this.pnlZielortL_2_28.ResumeLayout(false);
            this.pnlZielortL_2_28.PerformLayout();
            this.pnlZielortL_2_32.ResumeLayout(false);
            this.pnlZielortL_2_32.PerformLayout();
            this.pnNrL_1_29.ResumeLayout(false);
            this.pnNrL_1_29.PerformLayout();
            this.pnNrL_1_32.ResumeLayout(false);
            this.pnNrL_1_32.PerformLayout();
            this.pnlZielortL_2_29.ResumeLayout(false);
            this.pnlZielortL_2_29.PerformLayout();
            this.pnlZielortL_2_31.ResumeLayout(false);
            this.pnlZielortL_2_31.PerformLayout();
            this.pnNrL_1_30.ResumeLayout(false);
            this.pnNrL_1_30.PerformLayout();
            this.pnNrL_1_31.ResumeLayout(false);
            this.pnNrL_1_31.PerformLayout();
            this.pnlZielortL_2_30.ResumeLayout(false);
            this.pnlZielortL_2_30.PerformLayout();
            this.pnlZielortL_2_20.ResumeLayout(false);
            this.pnlZielortL_2_20.PerformLayout();
            this.pnNrL_1_1.ResumeLayout(false);
            this.pnNrL_1_1.PerformLayout();
            this.pnNrL_1_20.ResumeLayout(false);
            this.pnNrL_1_20.PerformLayout();
            this.pnlZielortL_2_1.ResumeLayout(false);
            this.pnlZielortL_2_1.PerformLayout();
            this.pnlZielortL_2_19.ResumeLayout(false);
            this.pnlZielortL_2_19.PerformLayout();
            this.pnNrL_1_2.ResumeLayout(false);
            this.pnNrL_1_2.PerformLayout();
            this.pnNrL_1_19.ResumeLayout(false);
            this.pnNrL_1_19.PerformLayout();
            this.pnlZielortL_2_2.ResumeLayout(false);
            this.pnlZielortL_2_2.PerformLayout();
            this.pnlZielortL_2_18.ResumeLayout(false);
            this.pnlZielortL_2_18.PerformLayout();
            this.pnNrL_1_3.ResumeLayout(false);
            this.pnNrL_1_3.PerformLayout();
            this.pnNrL_1_18.ResumeLayout(false);
            this.pnNrL_1_18.PerformLayout();
            this.pnlZielortL_2_3.ResumeLayout(false);
            this.pnlZielortL_2_3.PerformLayout();
            this.pnlZielortL_2_17.ResumeLayout(false);
            this.pnlZielortL_2_17.PerformLayout();
            this.pnNrL_1_4.ResumeLayout(false);
            this.pnNrL_1_4.PerformLayout();
            this.pnNrL_1_17.ResumeLayout(false);
            this.pnNrL_1_17.PerformLayout();
            this.pnlZielortL_2_4.ResumeLayout(false);
            this.pnlZielortL_2_4.PerformLayout();
            this.pnlZielortL_2_16.ResumeLayout(false);
            this.pnlZielortL_2_16.PerformLayout();
            this.pnNrL_1_5.ResumeLayout(false);
            this.pnNrL_1_5.PerformLayout();
            this.pnNrL_1_16.ResumeLayout(false);
            this.pnNrL_1_16.PerformLayout();
            this.pnlZielortL_2_5.ResumeLayout(false);
            this.pnlZielortL_2_5.PerformLayout();
            this.pnlZielortL_2_15.ResumeLayout(false);
            this.pnlZielortL_2_15.PerformLayout();
            this.pnNrL_1_6.ResumeLayout(false);
            this.pnNrL_1_6.PerformLayout();
            this.pnNrL_1_15.ResumeLayout(false);
            this.pnNrL_1_15.PerformLayout();
            this.pnlZielortL_2_6.ResumeLayout(false);
            this.pnlZielortL_2_6.PerformLayout();
            this.pnlZielortL_2_14.ResumeLayout(false);
            this.pnlZielortL_2_14.PerformLayout();
            this.pnNrL_1_7.ResumeLayout(false);
            this.pnNrL_1_7.PerformLayout();
            this.pnNrL_1_14.ResumeLayout(false);
            this.pnNrL_1_14.PerformLayout();
            this.pnlZielortL_2_7.ResumeLayout(false);
            this.pnlZielortL_2_7.PerformLayout();
            this.pnlZielortL_2_13.ResumeLayout(false);
            this.pnlZielortL_2_13.PerformLayout();
            this.pnNrL_1_8.ResumeLayout(false);
            this.pnNrL_1_8.PerformLayout();
            this.pnNrL_1_13.ResumeLayout(false);
            this.pnNrL_1_13.PerformLayout();
            this.pnlZielortL_2_8.ResumeLayout(false);
            this.pnlZielortL_2_8.PerformLayout();
            this.pnlZielortL_2_12.ResumeLayout(false);
            this.pnlZielortL_2_12.PerformLayout();
            this.pnNrL_1_9.ResumeLayout(false);
            this.pnNrL_1_9.PerformLayout();
            this.pnNrL_1_12.ResumeLayout(false);
            this.pnNrL_1_12.PerformLayout();
            this.pnlZielortL_2_9.ResumeLayout(false);
            this.pnlZielortL_2_9.PerformLayout();
            this.pnlZielortL_2_11.ResumeLayout(false);
            this.pnlZielortL_2_11.PerformLayout();
            this.pnNrL_1_10.ResumeLayout(false);
            this.pnNrL_1_10.PerformLayout();
            this.pnNrL_1_11.ResumeLayout(false);
            this.pnNrL_1_11.PerformLayout();
            this.pnlZielortL_2_10.ResumeLayout(false);
            this.pnlZielortL_2_10.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.Panel pnlLeuchtenScroll;
        private System.Windows.Forms.Panel pnNrL_1_49;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.Panel pnlZielortL_2_49;
        public System.Windows.Forms.TextBox tBoxZielortL49;
        private System.Windows.Forms.Panel pnNrL_1_50;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.Panel pnlZielortL_2_50;
        public System.Windows.Forms.TextBox tBoxZielortL50;
        private System.Windows.Forms.Panel pnNrL_1_51;
        private System.Windows.Forms.Label label41;
        public System.Windows.Forms.Panel pnlZielortL_2_51;
        public System.Windows.Forms.TextBox tBoxZielortL51;
        private System.Windows.Forms.Panel pnNrL_1_52;
        private System.Windows.Forms.Label label43;
        public System.Windows.Forms.Panel pnlZielortL_2_52;
        public System.Windows.Forms.TextBox tBoxZielortL52;
        public System.Windows.Forms.Panel pnlZielortL_2_64;
        public System.Windows.Forms.TextBox tBoxZielortL64;
        private System.Windows.Forms.Panel pnNrL_1_53;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Panel pnNrL_1_64;
        private System.Windows.Forms.Label label46;
        public System.Windows.Forms.Panel pnlZielortL_2_53;
        public System.Windows.Forms.TextBox tBoxZielortL53;
        public System.Windows.Forms.Panel pnlZielortL_2_63;
        public System.Windows.Forms.TextBox tBoxZielortL63;
        private System.Windows.Forms.Panel pnNrL_1_54;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Panel pnNrL_1_63;
        private System.Windows.Forms.Label label48;
        public System.Windows.Forms.Panel pnlZielortL_2_54;
        public System.Windows.Forms.TextBox tBoxZielortL54;
        public System.Windows.Forms.Panel pnlZielortL_2_62;
        public System.Windows.Forms.TextBox tBoxZielortL62;
        private System.Windows.Forms.Panel pnNrL_1_55;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel pnNrL_1_62;
        private System.Windows.Forms.Label label50;
        public System.Windows.Forms.Panel pnlZielortL_2_55;
        public System.Windows.Forms.TextBox tBoxZielortL55;
        public System.Windows.Forms.Panel pnlZielortL_2_61;
        public System.Windows.Forms.TextBox tBoxZielortL61;
        private System.Windows.Forms.Panel pnNrL_1_56;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Panel pnNrL_1_61;
        private System.Windows.Forms.Label label52;
        public System.Windows.Forms.Panel pnlZielortL_2_56;
        public System.Windows.Forms.TextBox tBoxZielortL56;
        public System.Windows.Forms.Panel pnlZielortL_2_60;
        public System.Windows.Forms.TextBox tBoxZielortL60;
        private System.Windows.Forms.Panel pnNrL_1_57;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel pnNrL_1_60;
        private System.Windows.Forms.Label label54;
        public System.Windows.Forms.Panel pnlZielortL_2_57;
        public System.Windows.Forms.TextBox tBoxZielortL57;
        public System.Windows.Forms.Panel pnlZielortL_2_59;
        public System.Windows.Forms.TextBox tBoxZielortL59;
        private System.Windows.Forms.Panel pnNrL_1_58;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Panel pnNrL_1_59;
        private System.Windows.Forms.Label label56;
        public System.Windows.Forms.Panel pnlZielortL_2_58;
        public System.Windows.Forms.TextBox tBoxZielortL58;
        public System.Windows.Forms.Panel pnlZielortL_2_48;
        public System.Windows.Forms.TextBox tBoxZielortL48;
        private System.Windows.Forms.Panel pnNrL_1_48;
        private System.Windows.Forms.Label label57;
        public System.Windows.Forms.Panel pnlZielortL_2_47;
        public System.Windows.Forms.TextBox tBoxZielortL47;
        private System.Windows.Forms.Panel pnNrL_1_47;
        private System.Windows.Forms.Label label58;
        public System.Windows.Forms.Panel pnlZielortL_2_46;
        public System.Windows.Forms.TextBox tBoxZielortL46;
        private System.Windows.Forms.Panel pnNrL_1_46;
        private System.Windows.Forms.Label label59;
        public System.Windows.Forms.Panel pnlZielortL_2_45;
        public System.Windows.Forms.TextBox tBoxZielortL45;
        private System.Windows.Forms.Panel pnNrL_1_45;
        private System.Windows.Forms.Label label60;
        public System.Windows.Forms.Panel pnlZielortL_2_44;
        public System.Windows.Forms.TextBox tBoxZielortL44;
        private System.Windows.Forms.Panel pnNrL_1_44;
        private System.Windows.Forms.Label label61;
        public System.Windows.Forms.Panel pnlZielortL_2_43;
        public System.Windows.Forms.TextBox tBoxZielortL43;
        private System.Windows.Forms.Panel pnNrL_1_43;
        private System.Windows.Forms.Label label62;
        public System.Windows.Forms.Panel pnlZielortL_2_42;
        public System.Windows.Forms.TextBox tBoxZielortL42;
        private System.Windows.Forms.Panel pnNrL_1_42;
        private System.Windows.Forms.Label label63;
        public System.Windows.Forms.Panel pnlZielortL_2_41;
        public System.Windows.Forms.TextBox tBoxZielortL41;
        private System.Windows.Forms.Panel pnNrL_1_41;
        private System.Windows.Forms.Label label64;
        public System.Windows.Forms.Panel pnlZielortL_2_40;
        public System.Windows.Forms.TextBox tBoxZielortL40;
        private System.Windows.Forms.Panel pnNrL_1_21;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel pnNrL_1_40;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.Panel pnlZielortL_2_21;
        public System.Windows.Forms.TextBox tBoxZielortL21;
        public System.Windows.Forms.Panel pnlZielortL_2_39;
        public System.Windows.Forms.TextBox tBoxZielortL39;
        private System.Windows.Forms.Panel pnNrL_1_22;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel pnNrL_1_39;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.Panel pnlZielortL_2_22;
        public System.Windows.Forms.TextBox tBoxZielortL22;
        public System.Windows.Forms.Panel pnlZielortL_2_38;
        public System.Windows.Forms.TextBox tBoxZielortL38;
        private System.Windows.Forms.Panel pnNrL_1_23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel pnNrL_1_38;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.Panel pnlZielortL_2_23;
        public System.Windows.Forms.TextBox tBoxZielortL23;
        public System.Windows.Forms.Panel pnlZielortL_2_37;
        public System.Windows.Forms.TextBox tBoxZielortL37;
        private System.Windows.Forms.Panel pnNrL_1_24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel pnNrL_1_37;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.Panel pnlZielortL_2_24;
        public System.Windows.Forms.TextBox tBoxZielortL24;
        public System.Windows.Forms.Panel pnlZielortL_2_36;
        public System.Windows.Forms.TextBox tBoxZielortL36;
        private System.Windows.Forms.Panel pnNrL_1_25;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel pnNrL_1_36;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.Panel pnlZielortL_2_25;
        public System.Windows.Forms.TextBox tBoxZielortL25;
        public System.Windows.Forms.Panel pnlZielortL_2_35;
        public System.Windows.Forms.TextBox tBoxZielortL35;
        private System.Windows.Forms.Panel pnNrL_1_26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel pnNrL_1_35;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.Panel pnlZielortL_2_26;
        public System.Windows.Forms.TextBox tBoxZielortL26;
        public System.Windows.Forms.Panel pnlZielortL_2_34;
        public System.Windows.Forms.TextBox tBoxZielortL34;
        private System.Windows.Forms.Panel pnNrL_1_27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel pnNrL_1_34;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.Panel pnlZielortL_2_27;
        public System.Windows.Forms.TextBox tBoxZielortL27;
        public System.Windows.Forms.Panel pnlZielortL_2_33;
        public System.Windows.Forms.TextBox tBoxZielortL33;
        private System.Windows.Forms.Panel pnNrL_1_28;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Panel pnNrL_1_33;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.Panel pnlZielortL_2_28;
        public System.Windows.Forms.TextBox tBoxZielortL28;
        public System.Windows.Forms.Panel pnlZielortL_2_32;
        public System.Windows.Forms.TextBox tBoxZielortL32;
        private System.Windows.Forms.Panel pnNrL_1_29;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel pnNrL_1_32;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.Panel pnlZielortL_2_29;
        public System.Windows.Forms.TextBox tBoxZielortL29;
        public System.Windows.Forms.Panel pnlZielortL_2_31;
        public System.Windows.Forms.TextBox tBoxZielortL31;
        private System.Windows.Forms.Panel pnNrL_1_30;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Panel pnNrL_1_31;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.Panel pnlZielortL_2_30;
        public System.Windows.Forms.TextBox tBoxZielortL30;
        public System.Windows.Forms.Panel pnlZielortL_2_20;
        public System.Windows.Forms.TextBox tBoxZielortL20;
        private System.Windows.Forms.Panel pnNrL_1_1;
        private System.Windows.Forms.Label lblNrL_1_1;
        private System.Windows.Forms.Panel pnNrL_1_20;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.Panel pnlZielortL_2_1;
        public System.Windows.Forms.TextBox tBoxZielortL1;
        public System.Windows.Forms.Panel pnlZielortL_2_19;
        public System.Windows.Forms.TextBox tBoxZielortL19;
        private System.Windows.Forms.Panel pnNrL_1_2;
        private System.Windows.Forms.Label lblNrL_1_2;
        private System.Windows.Forms.Panel pnNrL_1_19;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Panel pnlZielortL_2_2;
        public System.Windows.Forms.TextBox tBoxZielortL2;
        public System.Windows.Forms.Panel pnlZielortL_2_18;
        public System.Windows.Forms.TextBox tBoxZielortL18;
        private System.Windows.Forms.Panel pnNrL_1_3;
        private System.Windows.Forms.Label lblNrL_1_3;
        private System.Windows.Forms.Panel pnNrL_1_18;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.Panel pnlZielortL_2_3;
        public System.Windows.Forms.TextBox tBoxZielortL3;
        public System.Windows.Forms.Panel pnlZielortL_2_17;
        public System.Windows.Forms.TextBox tBoxZielortL17;
        private System.Windows.Forms.Panel pnNrL_1_4;
        private System.Windows.Forms.Label lblNrL_1_4;
        private System.Windows.Forms.Panel pnNrL_1_17;
        private System.Windows.Forms.Label label16;
        public System.Windows.Forms.Panel pnlZielortL_2_4;
        public System.Windows.Forms.TextBox tBoxZielortL4;
        public System.Windows.Forms.Panel pnlZielortL_2_16;
        public System.Windows.Forms.TextBox tBoxZielortL16;
        private System.Windows.Forms.Panel pnNrL_1_5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnNrL_1_16;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Panel pnlZielortL_2_5;
        public System.Windows.Forms.TextBox tBoxZielortL5;
        public System.Windows.Forms.Panel pnlZielortL_2_15;
        public System.Windows.Forms.TextBox tBoxZielortL15;
        private System.Windows.Forms.Panel pnNrL_1_6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnNrL_1_15;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Panel pnlZielortL_2_6;
        public System.Windows.Forms.TextBox tBoxZielortL6;
        public System.Windows.Forms.Panel pnlZielortL_2_14;
        public System.Windows.Forms.TextBox tBoxZielortL14;
        private System.Windows.Forms.Panel pnNrL_1_7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnNrL_1_14;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Panel pnlZielortL_2_7;
        public System.Windows.Forms.TextBox tBoxZielortL7;
        public System.Windows.Forms.Panel pnlZielortL_2_13;
        public System.Windows.Forms.TextBox tBoxZielortL13;
        private System.Windows.Forms.Panel pnNrL_1_8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnNrL_1_13;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.Panel pnlZielortL_2_8;
        public System.Windows.Forms.TextBox tBoxZielortL8;
        public System.Windows.Forms.Panel pnlZielortL_2_12;
        public System.Windows.Forms.TextBox tBoxZielortL12;
        private System.Windows.Forms.Panel pnNrL_1_9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnNrL_1_12;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Panel pnlZielortL_2_9;
        public System.Windows.Forms.TextBox tBoxZielortL9;
        public System.Windows.Forms.Panel pnlZielortL_2_11;
        public System.Windows.Forms.TextBox tBoxZielortL11;
        private System.Windows.Forms.Panel pnNrL_1_10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pnNrL_1_11;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Panel pnlZielortL_2_10;
        public System.Windows.Forms.TextBox tBoxZielortL10;
    }
}
