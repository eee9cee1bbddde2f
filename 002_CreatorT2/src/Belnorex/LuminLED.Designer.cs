namespace CreatorT2.Belnorex
{
    partial class LuminLED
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBoxController = new System.Windows.Forms.GroupBox();
            this.rbtn_int = new System.Windows.Forms.RadioButton();
            this.rbtn_ext = new System.Windows.Forms.RadioButton();
            this.lblHinweis = new System.Windows.Forms.Label();
            this.numDimmShutdownDC = new System.Windows.Forms.NumericUpDown();
            this.lblDimmShutdownDC = new System.Windows.Forms.Label();
            this.numDimmwert = new System.Windows.Forms.NumericUpDown();
            this.lblDimmwertDC = new System.Windows.Forms.Label();
            this.lblShutdownTimeDC = new System.Windows.Forms.Label();
            this.gBzuordnung = new System.Windows.Forms.GroupBox();
            this.labelExtComp = new System.Windows.Forms.Label();
            this.labelChannel = new System.Windows.Forms.Label();
            this.pictureBoxDimm = new System.Windows.Forms.PictureBox();
            this.pictureBoxLink = new System.Windows.Forms.PictureBox();
            this.pictureBoxInvert = new System.Windows.Forms.PictureBox();
            this.checkBoxLink_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxInvert_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxLink_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxInvert_1 = new System.Windows.Forms.CheckBox();
            this.cBoxKanal_2 = new System.Windows.Forms.ComboBox();
            this.cBoxExtKomp_2 = new System.Windows.Forms.ComboBox();
            this.updownDim_1 = new System.Windows.Forms.NumericUpDown();
            this.cBoxKanal_1 = new System.Windows.Forms.ComboBox();
            this.lblProzent_1 = new System.Windows.Forms.Label();
            this.cBoxExtKomp_1 = new System.Windows.Forms.ComboBox();
            this.updownDim_2 = new System.Windows.Forms.NumericUpDown();
            this.lblProzent_2 = new System.Windows.Forms.Label();
            this.pictureBoxType = new System.Windows.Forms.PictureBox();
            this.lblType = new System.Windows.Forms.Label();
            this.tboxIndivAdr = new System.Windows.Forms.TextBox();
            this.lblIndivAdresse = new System.Windows.Forms.Label();
            this.cboxOperationmode = new System.Windows.Forms.ComboBox();
            this.tboxName = new System.Windows.Forms.TextBox();
            this.lbloperationmode = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.checkIndividuellAdr = new System.Windows.Forms.Button();
            this.lblSpecificType = new System.Windows.Forms.Label();
            this.cBoxSpecificType = new System.Windows.Forms.ComboBox();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.cBoxPowerSaveDC = new System.Windows.Forms.ComboBox();
            this.label_L_ID = new System.Windows.Forms.Label();
            this.groupBoxController.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDimmShutdownDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDimmwert)).BeginInit();
            this.gBzuordnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDimm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownDim_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownDim_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxType)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxController
            // 
            this.groupBoxController.Controls.Add(this.rbtn_int);
            this.groupBoxController.Controls.Add(this.rbtn_ext);
            this.groupBoxController.Location = new System.Drawing.Point(269, 79);
            this.groupBoxController.Name = "groupBoxController";
            this.groupBoxController.Size = new System.Drawing.Size(89, 82);
            this.groupBoxController.TabIndex = 59;
            this.groupBoxController.TabStop = false;
            this.groupBoxController.Text = "Controller";
            this.groupBoxController.Visible = false;
            this.groupBoxController.MouseHover += new System.EventHandler(this.Component_MouseHover);
            // 
            // rbtn_int
            // 
            this.rbtn_int.AutoSize = true;
            this.rbtn_int.Checked = true;
            this.rbtn_int.Location = new System.Drawing.Point(17, 26);
            this.rbtn_int.Name = "rbtn_int";
            this.rbtn_int.Size = new System.Drawing.Size(51, 17);
            this.rbtn_int.TabIndex = 32;
            this.rbtn_int.TabStop = true;
            this.rbtn_int.Text = "intern";
            this.rbtn_int.UseVisualStyleBackColor = true;
            this.rbtn_int.CheckedChanged += new System.EventHandler(this.Rbtn_Controller_CheckedChanged);
            this.rbtn_int.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            // 
            // rbtn_ext
            // 
            this.rbtn_ext.AutoSize = true;
            this.rbtn_ext.Location = new System.Drawing.Point(17, 50);
            this.rbtn_ext.Name = "rbtn_ext";
            this.rbtn_ext.Size = new System.Drawing.Size(54, 17);
            this.rbtn_ext.TabIndex = 33;
            this.rbtn_ext.TabStop = true;
            this.rbtn_ext.Text = "extern";
            this.rbtn_ext.UseVisualStyleBackColor = true;
            this.rbtn_ext.CheckedChanged += new System.EventHandler(this.Rbtn_Controller_CheckedChanged);
            this.rbtn_ext.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            // 
            // lblHinweis
            // 
            this.lblHinweis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHinweis.Location = new System.Drawing.Point(17, 278);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new System.Drawing.Size(589, 38);
            this.lblHinweis.TabIndex = 58;
            this.lblHinweis.Text = "label Hinweis";
            this.lblHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numDimmShutdownDC
            // 
            this.numDimmShutdownDC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numDimmShutdownDC.Enabled = false;
            this.numDimmShutdownDC.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDimmShutdownDC.Location = new System.Drawing.Point(512, 142);
            this.numDimmShutdownDC.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numDimmShutdownDC.Name = "numDimmShutdownDC";
            this.numDimmShutdownDC.Size = new System.Drawing.Size(94, 20);
            this.numDimmShutdownDC.TabIndex = 5;
            this.numDimmShutdownDC.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numDimmShutdownDC.ValueChanged += new System.EventHandler(this.numDimmShutdownDC_ValueChanged);
            this.numDimmShutdownDC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            this.numDimmShutdownDC.Leave += new System.EventHandler(this.numDimmwert_Leave);
            this.numDimmShutdownDC.Validated += new System.EventHandler(this.numDimmwert_Validated);
            // 
            // lblDimmShutdownDC
            // 
            this.lblDimmShutdownDC.Enabled = false;
            this.lblDimmShutdownDC.Location = new System.Drawing.Point(365, 133);
            this.lblDimmShutdownDC.Name = "lblDimmShutdownDC";
            this.lblDimmShutdownDC.Size = new System.Drawing.Size(138, 37);
            this.lblDimmShutdownDC.TabIndex = 56;
            this.lblDimmShutdownDC.Text = "Dimmwert für Energiesparmodus DC";
            this.lblDimmShutdownDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDimmShutdownDC.MouseHover += new System.EventHandler(this.Component_MouseHover);
            // 
            // numDimmwert
            // 
            this.numDimmwert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numDimmwert.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDimmwert.Location = new System.Drawing.Point(512, 77);
            this.numDimmwert.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDimmwert.Name = "numDimmwert";
            this.numDimmwert.Size = new System.Drawing.Size(94, 20);
            this.numDimmwert.TabIndex = 7;
            this.numDimmwert.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numDimmwert.ValueChanged += new System.EventHandler(this.numDimmwert_ValueChanged);
            this.numDimmwert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            this.numDimmwert.Leave += new System.EventHandler(this.numDimmwert_Leave);
            this.numDimmwert.Validated += new System.EventHandler(this.numDimmwert_Validated);
            // 
            // lblDimmwertDC
            // 
            this.lblDimmwertDC.Location = new System.Drawing.Point(362, 80);
            this.lblDimmwertDC.Name = "lblDimmwertDC";
            this.lblDimmwertDC.Size = new System.Drawing.Size(141, 13);
            this.lblDimmwertDC.TabIndex = 53;
            this.lblDimmwertDC.Text = "Dimmwert DC";
            this.lblDimmwertDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDimmwertDC.MouseHover += new System.EventHandler(this.Component_MouseHover);
            // 
            // lblShutdownTimeDC
            // 
            this.lblShutdownTimeDC.Location = new System.Drawing.Point(362, 103);
            this.lblShutdownTimeDC.Name = "lblShutdownTimeDC";
            this.lblShutdownTimeDC.Size = new System.Drawing.Size(141, 34);
            this.lblShutdownTimeDC.TabIndex = 52;
            this.lblShutdownTimeDC.Text = "Energiesparmodus DC nach  X Sekunden";
            this.lblShutdownTimeDC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblShutdownTimeDC.MouseHover += new System.EventHandler(this.Component_MouseHover);
            // 
            // gBzuordnung
            // 
            this.gBzuordnung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBzuordnung.Controls.Add(this.labelExtComp);
            this.gBzuordnung.Controls.Add(this.labelChannel);
            this.gBzuordnung.Controls.Add(this.pictureBoxDimm);
            this.gBzuordnung.Controls.Add(this.pictureBoxLink);
            this.gBzuordnung.Controls.Add(this.pictureBoxInvert);
            this.gBzuordnung.Controls.Add(this.checkBoxLink_2);
            this.gBzuordnung.Controls.Add(this.checkBoxInvert_2);
            this.gBzuordnung.Controls.Add(this.checkBoxLink_1);
            this.gBzuordnung.Controls.Add(this.checkBoxInvert_1);
            this.gBzuordnung.Controls.Add(this.cBoxKanal_2);
            this.gBzuordnung.Controls.Add(this.cBoxExtKomp_2);
            this.gBzuordnung.Controls.Add(this.updownDim_1);
            this.gBzuordnung.Controls.Add(this.cBoxKanal_1);
            this.gBzuordnung.Controls.Add(this.lblProzent_1);
            this.gBzuordnung.Controls.Add(this.cBoxExtKomp_1);
            this.gBzuordnung.Controls.Add(this.updownDim_2);
            this.gBzuordnung.Controls.Add(this.lblProzent_2);
            this.gBzuordnung.Location = new System.Drawing.Point(20, 171);
            this.gBzuordnung.Name = "gBzuordnung";
            this.gBzuordnung.Size = new System.Drawing.Size(586, 103);
            this.gBzuordnung.TabIndex = 51;
            this.gBzuordnung.TabStop = false;
            this.gBzuordnung.Text = "Zuordnungen";
            // 
            // labelExtComp
            // 
            this.labelExtComp.Location = new System.Drawing.Point(57, 16);
            this.labelExtComp.Name = "labelExtComp";
            this.labelExtComp.Size = new System.Drawing.Size(128, 20);
            this.labelExtComp.TabIndex = 113;
            this.labelExtComp.Text = "Ext. comp.";
            this.labelExtComp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelChannel
            // 
            this.labelChannel.Location = new System.Drawing.Point(185, 16);
            this.labelChannel.Name = "labelChannel";
            this.labelChannel.Size = new System.Drawing.Size(80, 20);
            this.labelChannel.TabIndex = 113;
            this.labelChannel.Text = "Channel";
            this.labelChannel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxDimm
            // 
            this.pictureBoxDimm.Image = global::CreatorT2.Properties.Resources.Settings_Luminance1;
            this.pictureBoxDimm.InitialImage = global::CreatorT2.Properties.Resources.Settings_Luminance;
            this.pictureBoxDimm.Location = new System.Drawing.Point(394, 11);
            this.pictureBoxDimm.Name = "pictureBoxDimm";
            this.pictureBoxDimm.Size = new System.Drawing.Size(26, 25);
            this.pictureBoxDimm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxDimm.TabIndex = 112;
            this.pictureBoxDimm.TabStop = false;
            this.pictureBoxDimm.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxDimm.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxLink
            // 
            this.pictureBoxLink.Image = global::CreatorT2.Properties.Resources.Settings_LinkG;
            this.pictureBoxLink.InitialImage = global::CreatorT2.Properties.Resources.Settings_LinkG;
            this.pictureBoxLink.Location = new System.Drawing.Point(298, 14);
            this.pictureBoxLink.Name = "pictureBoxLink";
            this.pictureBoxLink.Size = new System.Drawing.Size(22, 20);
            this.pictureBoxLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxLink.TabIndex = 112;
            this.pictureBoxLink.TabStop = false;
            this.pictureBoxLink.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxLink.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // pictureBoxInvert
            // 
            this.pictureBoxInvert.Image = global::CreatorT2.Properties.Resources.Settings_Invert;
            this.pictureBoxInvert.InitialImage = global::CreatorT2.Properties.Resources.Settings_Invert;
            this.pictureBoxInvert.Location = new System.Drawing.Point(345, 11);
            this.pictureBoxInvert.Name = "pictureBoxInvert";
            this.pictureBoxInvert.Size = new System.Drawing.Size(26, 25);
            this.pictureBoxInvert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxInvert.TabIndex = 112;
            this.pictureBoxInvert.TabStop = false;
            this.pictureBoxInvert.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
            this.pictureBoxInvert.MouseHover += new System.EventHandler(this.pictureBox_MouseHover);
            // 
            // checkBoxLink_2
            // 
            this.checkBoxLink_2.AutoSize = true;
            this.checkBoxLink_2.Location = new System.Drawing.Point(302, 72);
            this.checkBoxLink_2.Name = "checkBoxLink_2";
            this.checkBoxLink_2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLink_2.TabIndex = 50;
            this.checkBoxLink_2.UseVisualStyleBackColor = true;
            this.checkBoxLink_2.CheckedChanged += new System.EventHandler(this.checkBoxLink_CheckedChanged);
            // 
            // checkBoxInvert_2
            // 
            this.checkBoxInvert_2.AutoSize = true;
            this.checkBoxInvert_2.Location = new System.Drawing.Point(351, 72);
            this.checkBoxInvert_2.Name = "checkBoxInvert_2";
            this.checkBoxInvert_2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxInvert_2.TabIndex = 50;
            this.checkBoxInvert_2.UseVisualStyleBackColor = true;
            this.checkBoxInvert_2.CheckedChanged += new System.EventHandler(this.checkBoxInvert_CheckedChanged);
            // 
            // checkBoxLink_1
            // 
            this.checkBoxLink_1.AutoSize = true;
            this.checkBoxLink_1.Location = new System.Drawing.Point(302, 46);
            this.checkBoxLink_1.Name = "checkBoxLink_1";
            this.checkBoxLink_1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxLink_1.TabIndex = 50;
            this.checkBoxLink_1.UseVisualStyleBackColor = true;
            this.checkBoxLink_1.CheckedChanged += new System.EventHandler(this.checkBoxLink_CheckedChanged);
            // 
            // checkBoxInvert_1
            // 
            this.checkBoxInvert_1.AutoSize = true;
            this.checkBoxInvert_1.Location = new System.Drawing.Point(351, 46);
            this.checkBoxInvert_1.Name = "checkBoxInvert_1";
            this.checkBoxInvert_1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxInvert_1.TabIndex = 50;
            this.checkBoxInvert_1.UseVisualStyleBackColor = true;
            this.checkBoxInvert_1.CheckedChanged += new System.EventHandler(this.checkBoxInvert_CheckedChanged);
            // 
            // cBoxKanal_2
            // 
            this.cBoxKanal_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxKanal_2.Enabled = false;
            this.cBoxKanal_2.FormattingEnabled = true;
            this.cBoxKanal_2.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.cBoxKanal_2.Location = new System.Drawing.Point(185, 69);
            this.cBoxKanal_2.Name = "cBoxKanal_2";
            this.cBoxKanal_2.Size = new System.Drawing.Size(80, 21);
            this.cBoxKanal_2.TabIndex = 13;
            this.cBoxKanal_2.SelectedIndexChanged += new System.EventHandler(this.cboxChannel_SelectedIndexChanged);
            this.cBoxKanal_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            // 
            // cBoxExtKomp_2
            // 
            this.cBoxExtKomp_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxExtKomp_2.DropDownWidth = 200;
            this.cBoxExtKomp_2.Enabled = false;
            this.cBoxExtKomp_2.FormattingEnabled = true;
            this.cBoxExtKomp_2.Location = new System.Drawing.Point(81, 69);
            this.cBoxExtKomp_2.Name = "cBoxExtKomp_2";
            this.cBoxExtKomp_2.Size = new System.Drawing.Size(80, 21);
            this.cBoxExtKomp_2.TabIndex = 12;
            this.cBoxExtKomp_2.SelectedIndexChanged += new System.EventHandler(this.cboxExtComp_SelectedIndexChanged);
            this.cBoxExtKomp_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            // 
            // updownDim_1
            // 
            this.updownDim_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updownDim_1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.updownDim_1.Location = new System.Drawing.Point(385, 42);
            this.updownDim_1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.updownDim_1.Name = "updownDim_1";
            this.updownDim_1.Size = new System.Drawing.Size(51, 22);
            this.updownDim_1.TabIndex = 11;
            this.updownDim_1.Tag = "Dimmwert_1";
            this.updownDim_1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.updownDim_1.ValueChanged += new System.EventHandler(this.cboxDimmValue_ValueChanged);
            this.updownDim_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            this.updownDim_1.Leave += new System.EventHandler(this.numDimmwert_Leave);
            this.updownDim_1.Validated += new System.EventHandler(this.numDimmwert_Validated);
            // 
            // cBoxKanal_1
            // 
            this.cBoxKanal_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxKanal_1.Enabled = false;
            this.cBoxKanal_1.FormattingEnabled = true;
            this.cBoxKanal_1.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.cBoxKanal_1.Location = new System.Drawing.Point(185, 43);
            this.cBoxKanal_1.Name = "cBoxKanal_1";
            this.cBoxKanal_1.Size = new System.Drawing.Size(80, 21);
            this.cBoxKanal_1.TabIndex = 9;
            this.cBoxKanal_1.SelectedIndexChanged += new System.EventHandler(this.cboxChannel_SelectedIndexChanged);
            this.cBoxKanal_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            // 
            // lblProzent_1
            // 
            this.lblProzent_1.AutoSize = true;
            this.lblProzent_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProzent_1.Location = new System.Drawing.Point(444, 44);
            this.lblProzent_1.Name = "lblProzent_1";
            this.lblProzent_1.Size = new System.Drawing.Size(20, 17);
            this.lblProzent_1.TabIndex = 46;
            this.lblProzent_1.Text = "%";
            this.lblProzent_1.Visible = false;
            // 
            // cBoxExtKomp_1
            // 
            this.cBoxExtKomp_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxExtKomp_1.DropDownWidth = 200;
            this.cBoxExtKomp_1.Enabled = false;
            this.cBoxExtKomp_1.FormattingEnabled = true;
            this.cBoxExtKomp_1.Location = new System.Drawing.Point(81, 43);
            this.cBoxExtKomp_1.Name = "cBoxExtKomp_1";
            this.cBoxExtKomp_1.Size = new System.Drawing.Size(80, 21);
            this.cBoxExtKomp_1.TabIndex = 8;
            this.cBoxExtKomp_1.SelectedIndexChanged += new System.EventHandler(this.cboxExtComp_SelectedIndexChanged);
            this.cBoxExtKomp_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            // 
            // updownDim_2
            // 
            this.updownDim_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updownDim_2.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.updownDim_2.Location = new System.Drawing.Point(385, 68);
            this.updownDim_2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.updownDim_2.Name = "updownDim_2";
            this.updownDim_2.Size = new System.Drawing.Size(51, 22);
            this.updownDim_2.TabIndex = 15;
            this.updownDim_2.Tag = "Dimmwert_2";
            this.updownDim_2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.updownDim_2.ValueChanged += new System.EventHandler(this.cboxDimmValue_ValueChanged);
            this.updownDim_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            this.updownDim_2.Leave += new System.EventHandler(this.numDimmwert_Leave);
            this.updownDim_2.Validated += new System.EventHandler(this.numDimmwert_Validated);
            // 
            // lblProzent_2
            // 
            this.lblProzent_2.AutoSize = true;
            this.lblProzent_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProzent_2.Location = new System.Drawing.Point(444, 70);
            this.lblProzent_2.Name = "lblProzent_2";
            this.lblProzent_2.Size = new System.Drawing.Size(20, 17);
            this.lblProzent_2.TabIndex = 49;
            this.lblProzent_2.Text = "%";
            this.lblProzent_2.Visible = false;
            // 
            // pictureBoxType
            // 
            this.pictureBoxType.Image = global::CreatorT2.Properties.Resources.LeuchtenRettungsleuchte_32;
            this.pictureBoxType.Location = new System.Drawing.Point(20, 12);
            this.pictureBoxType.Name = "pictureBoxType";
            this.pictureBoxType.Size = new System.Drawing.Size(34, 31);
            this.pictureBoxType.TabIndex = 41;
            this.pictureBoxType.TabStop = false;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(70, 18);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(24, 15);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "IBx";
            // 
            // tboxIndivAdr
            // 
            this.tboxIndivAdr.Location = new System.Drawing.Point(125, 50);
            this.tboxIndivAdr.MaxLength = 5;
            this.tboxIndivAdr.Name = "tboxIndivAdr";
            this.tboxIndivAdr.Size = new System.Drawing.Size(64, 20);
            this.tboxIndivAdr.TabIndex = 0;
            this.tboxIndivAdr.Text = "1";
            this.tboxIndivAdr.TextChanged += new System.EventHandler(this.tboxIndivAdr_TextChanged);
            this.tboxIndivAdr.Enter += new System.EventHandler(this.tboxIndivAdr_Enter);
            this.tboxIndivAdr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            this.tboxIndivAdr.Leave += new System.EventHandler(this.tboxIndivAdr_Leave);
            // 
            // lblIndivAdresse
            // 
            this.lblIndivAdresse.Location = new System.Drawing.Point(17, 53);
            this.lblIndivAdresse.Name = "lblIndivAdresse";
            this.lblIndivAdresse.Size = new System.Drawing.Size(99, 13);
            this.lblIndivAdresse.TabIndex = 49;
            this.lblIndivAdresse.Text = "Indiv. Adresse";
            // 
            // cboxOperationmode
            // 
            this.cboxOperationmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxOperationmode.FormattingEnabled = true;
            this.cboxOperationmode.Location = new System.Drawing.Point(122, 139);
            this.cboxOperationmode.Name = "cboxOperationmode";
            this.cboxOperationmode.Size = new System.Drawing.Size(129, 21);
            this.cboxOperationmode.TabIndex = 4;
            this.cboxOperationmode.SelectedIndexChanged += new System.EventHandler(this.cboxSchaltungsart_SelectedIndexChanged);
            this.cboxOperationmode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            // 
            // tboxName
            // 
            this.tboxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tboxName.Location = new System.Drawing.Point(322, 50);
            this.tboxName.MaxLength = 32;
            this.tboxName.Name = "tboxName";
            this.tboxName.Size = new System.Drawing.Size(284, 20);
            this.tboxName.TabIndex = 2;
            this.tboxName.TextChanged += new System.EventHandler(this.tboxZielort_TextChanged);
            this.tboxName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            // 
            // lbloperationmode
            // 
            this.lbloperationmode.AutoSize = true;
            this.lbloperationmode.Location = new System.Drawing.Point(17, 142);
            this.lbloperationmode.Name = "lbloperationmode";
            this.lbloperationmode.Size = new System.Drawing.Size(72, 13);
            this.lbloperationmode.TabIndex = 48;
            this.lbloperationmode.Text = "Schaltungsart";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(236, 53);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 13);
            this.lblName.TabIndex = 46;
            this.lblName.Text = "Zielort";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkIndividuellAdr
            // 
            this.checkIndividuellAdr.BackgroundImage = global::CreatorT2.Properties.Resources.LeuchteNichtBelegt_32;
            this.checkIndividuellAdr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.checkIndividuellAdr.Location = new System.Drawing.Point(201, 46);
            this.checkIndividuellAdr.Name = "checkIndividuellAdr";
            this.checkIndividuellAdr.Size = new System.Drawing.Size(32, 26);
            this.checkIndividuellAdr.TabIndex = 1;
            this.checkIndividuellAdr.UseVisualStyleBackColor = true;
            this.checkIndividuellAdr.Visible = false;
            this.checkIndividuellAdr.Click += new System.EventHandler(this.checkIndividuellAdr_Click);
            // 
            // lblSpecificType
            // 
            this.lblSpecificType.AutoSize = true;
            this.lblSpecificType.Location = new System.Drawing.Point(17, 80);
            this.lblSpecificType.Name = "lblSpecificType";
            this.lblSpecificType.Size = new System.Drawing.Size(66, 13);
            this.lblSpecificType.TabIndex = 188;
            this.lblSpecificType.Text = "Leuchtentyp";
            // 
            // cBoxSpecificType
            // 
            this.cBoxSpecificType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSpecificType.FormattingEnabled = true;
            this.cBoxSpecificType.Location = new System.Drawing.Point(20, 106);
            this.cBoxSpecificType.Name = "cBoxSpecificType";
            this.cBoxSpecificType.Size = new System.Drawing.Size(231, 21);
            this.cBoxSpecificType.TabIndex = 3;
            this.cBoxSpecificType.SelectedIndexChanged += new System.EventHandler(this.cBoxLType_SelectedIndexChanged);
            this.cBoxSpecificType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(122, 76);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(113, 21);
            this.lblCurrent.TabIndex = 190;
            this.lblCurrent.Text = "Stromaufnahme";
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cBoxPowerSaveDC
            // 
            this.cBoxPowerSaveDC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cBoxPowerSaveDC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPowerSaveDC.FormattingEnabled = true;
            this.cBoxPowerSaveDC.Items.AddRange(new object[] {
            "---",
            "30 s",
            "60 s",
            "120 s",
            "5 min",
            "10 min",
            "15 min",
            "0,5 h",
            "1 h",
            "1,5 h",
            "2 h",
            "3 h"});
            this.cBoxPowerSaveDC.Location = new System.Drawing.Point(512, 110);
            this.cBoxPowerSaveDC.Name = "cBoxPowerSaveDC";
            this.cBoxPowerSaveDC.Size = new System.Drawing.Size(94, 21);
            this.cBoxPowerSaveDC.TabIndex = 191;
            this.cBoxPowerSaveDC.SelectedIndexChanged += new System.EventHandler(this.cBoxPowerSaveDC_SelectedIndexChanged);
            this.cBoxPowerSaveDC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tboxIndivAdr_KeyDown);
            // 
            // label_L_ID
            // 
            this.label_L_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_L_ID.Location = new System.Drawing.Point(105, 50);
            this.label_L_ID.Name = "label_L_ID";
            this.label_L_ID.Size = new System.Drawing.Size(18, 20);
            this.label_L_ID.TabIndex = 192;
            this.label_L_ID.Text = "D";
            this.label_L_ID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LuminLED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.label_L_ID);
            this.Controls.Add(this.pictureBoxType);
            this.Controls.Add(this.cBoxPowerSaveDC);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.cBoxSpecificType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblSpecificType);
            this.Controls.Add(this.checkIndividuellAdr);
            this.Controls.Add(this.groupBoxController);
            this.Controls.Add(this.lblHinweis);
            this.Controls.Add(this.numDimmShutdownDC);
            this.Controls.Add(this.numDimmwert);
            this.Controls.Add(this.lblDimmwertDC);
            this.Controls.Add(this.lblDimmShutdownDC);
            this.Controls.Add(this.lblShutdownTimeDC);
            this.Controls.Add(this.gBzuordnung);
            this.Controls.Add(this.tboxIndivAdr);
            this.Controls.Add(this.lblIndivAdresse);
            this.Controls.Add(this.cboxOperationmode);
            this.Controls.Add(this.tboxName);
            this.Controls.Add(this.lbloperationmode);
            this.Controls.Add(this.lblName);
            this.MinimumSize = new System.Drawing.Size(624, 338);
            this.Name = "LuminLED";
            this.Size = new System.Drawing.Size(624, 338);
            this.groupBoxController.ResumeLayout(false);
            this.groupBoxController.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDimmShutdownDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDimmwert)).EndInit();
            this.gBzuordnung.ResumeLayout(false);
            this.gBzuordnung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDimm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInvert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownDim_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updownDim_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbtn_int;
        private System.Windows.Forms.RadioButton rbtn_ext;
        private System.Windows.Forms.Label lblHinweis;
        public System.Windows.Forms.ComboBox cBoxKanal_2;
        public System.Windows.Forms.ComboBox cBoxExtKomp_2;
        public System.Windows.Forms.NumericUpDown updownDim_1;
        public System.Windows.Forms.ComboBox cBoxKanal_1;
        public System.Windows.Forms.Label lblProzent_1;
        public System.Windows.Forms.ComboBox cBoxExtKomp_1;
        public System.Windows.Forms.NumericUpDown updownDim_2;
        public System.Windows.Forms.Label lblProzent_2;
        public System.Windows.Forms.TextBox tboxIndivAdr;
        public System.Windows.Forms.ComboBox cboxOperationmode;
        public System.Windows.Forms.TextBox tboxName;
        public System.Windows.Forms.GroupBox groupBoxController;
        public System.Windows.Forms.NumericUpDown numDimmShutdownDC;
        public System.Windows.Forms.Label lblDimmShutdownDC;
        public System.Windows.Forms.NumericUpDown numDimmwert;
        public System.Windows.Forms.Label lblDimmwertDC;
        public System.Windows.Forms.Label lblShutdownTimeDC;
        public System.Windows.Forms.Label lblType;
        public System.Windows.Forms.Label lblIndivAdresse;
        public System.Windows.Forms.Label lbloperationmode;
        public System.Windows.Forms.Label lblName;
        public System.Windows.Forms.Button checkIndividuellAdr;
        public System.Windows.Forms.Label lblSpecificType;
        public System.Windows.Forms.ComboBox cBoxSpecificType;
        public System.Windows.Forms.Label lblCurrent;
        public System.Windows.Forms.PictureBox pictureBoxType;
        public System.Windows.Forms.ComboBox cBoxPowerSaveDC;
        public System.Windows.Forms.CheckBox checkBoxInvert_2;
        public System.Windows.Forms.CheckBox checkBoxInvert_1;
        public System.Windows.Forms.PictureBox pictureBoxDimm;
        public System.Windows.Forms.PictureBox pictureBoxInvert;
        public System.Windows.Forms.Label labelExtComp;
        public System.Windows.Forms.Label labelChannel;
        public System.Windows.Forms.PictureBox pictureBoxLink;
        public System.Windows.Forms.CheckBox checkBoxLink_2;
        public System.Windows.Forms.CheckBox checkBoxLink_1;
        public System.Windows.Forms.GroupBox gBzuordnung;
        private System.Windows.Forms.Label label_L_ID;
    }
}
