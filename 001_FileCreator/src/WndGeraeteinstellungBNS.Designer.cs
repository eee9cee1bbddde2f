namespace FileCreator
{
    public partial class WndGerätEinstellungBNS : System.Windows.Forms.Form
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.pnlZeiten = new System.Windows.Forms.Panel();
            this.chkBoxBtaktiv = new System.Windows.Forms.CheckBox();
            this.chkBoxFtaktiv = new System.Windows.Forms.CheckBox();
            this.grpBoxBT = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBtMonat = new System.Windows.Forms.Label();
            this.UpDownBTMonat = new System.Windows.Forms.NumericUpDown();
            this.lblBtMinute = new System.Windows.Forms.Label();
            this.UpDownBTtag = new System.Windows.Forms.NumericUpDown();
            this.lblBtStunde = new System.Windows.Forms.Label();
            this.lblBtTag = new System.Windows.Forms.Label();
            this.UpDownBTmin = new System.Windows.Forms.NumericUpDown();
            this.UpDownBTstd = new System.Windows.Forms.NumericUpDown();
            this.grpBoxFT = new System.Windows.Forms.GroupBox();
            this.cBoxSonntag = new System.Windows.Forms.CheckBox();
            this.cBoxSamstag = new System.Windows.Forms.CheckBox();
            this.cBoxFreitag = new System.Windows.Forms.CheckBox();
            this.cBoxDonnerstag = new System.Windows.Forms.CheckBox();
            this.cBoxMittwoch = new System.Windows.Forms.CheckBox();
            this.cBoxDienstag = new System.Windows.Forms.CheckBox();
            this.cBoxMontag = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblFtMinute = new System.Windows.Forms.Label();
            this.lblFtStunde = new System.Windows.Forms.Label();
            this.UpDownFTmin = new System.Windows.Forms.NumericUpDown();
            this.UpDownFTstd = new System.Windows.Forms.NumericUpDown();
            this.pnlStrang2 = new System.Windows.Forms.Panel();
            this.grpBoxStrang2 = new System.Windows.Forms.GroupBox();
            this.lblHinweis = new System.Windows.Forms.Label();
            this.radBtnStr2BNSLeuchten = new System.Windows.Forms.RadioButton();
            this.radBtnStr2Unbelegt = new System.Windows.Forms.RadioButton();
            this.radBtnINOWeb = new System.Windows.Forms.RadioButton();
            this.lblSVPCAdresse = new System.Windows.Forms.Label();
            this.UpDownSVPCAdresse = new System.Windows.Forms.NumericUpDown();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grpBoxFernschalter = new System.Windows.Forms.GroupBox();
            this.chkBoxFsSchleifenüberw = new System.Windows.Forms.CheckBox();
            this.lblSprache = new System.Windows.Forms.Label();
            this.cBoxSprache = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radBtnINOLan = new System.Windows.Forms.RadioButton();
            this.pnlZeiten.SuspendLayout();
            this.grpBoxBT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownBTMonat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownBTtag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownBTmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownBTstd)).BeginInit();
            this.grpBoxFT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownFTmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownFTstd)).BeginInit();
            this.pnlStrang2.SuspendLayout();
            this.grpBoxStrang2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSVPCAdresse)).BeginInit();
            this.panel4.SuspendLayout();
            this.grpBoxFernschalter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlZeiten
            // 
            this.pnlZeiten.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlZeiten.Controls.Add(this.chkBoxBtaktiv);
            this.pnlZeiten.Controls.Add(this.chkBoxFtaktiv);
            this.pnlZeiten.Controls.Add(this.grpBoxBT);
            this.pnlZeiten.Controls.Add(this.grpBoxFT);
            this.pnlZeiten.Location = new System.Drawing.Point(207, 9);
            this.pnlZeiten.Name = "pnlZeiten";
            this.pnlZeiten.Size = new System.Drawing.Size(405, 292);
            this.pnlZeiten.TabIndex = 0;
            // 
            // chkBoxBtaktiv
            // 
            this.chkBoxBtaktiv.AutoSize = true;
            this.chkBoxBtaktiv.Location = new System.Drawing.Point(272, 99);
            this.chkBoxBtaktiv.Name = "chkBoxBtaktiv";
            this.chkBoxBtaktiv.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkBoxBtaktiv.Size = new System.Drawing.Size(58, 17);
            this.chkBoxBtaktiv.TabIndex = 1;
            this.chkBoxBtaktiv.Text = "Aktiv";
            this.chkBoxBtaktiv.UseVisualStyleBackColor = true;
            this.chkBoxBtaktiv.CheckedChanged += new System.EventHandler(this.chkBoxBtaktiv_CheckedChanged);
            // 
            // chkBoxFtaktiv
            // 
            this.chkBoxFtaktiv.AutoSize = true;
            this.chkBoxFtaktiv.Location = new System.Drawing.Point(272, 9);
            this.chkBoxFtaktiv.Name = "chkBoxFtaktiv";
            this.chkBoxFtaktiv.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkBoxFtaktiv.Size = new System.Drawing.Size(58, 17);
            this.chkBoxFtaktiv.TabIndex = 0;
            this.chkBoxFtaktiv.Text = "Aktiv";
            this.chkBoxFtaktiv.UseVisualStyleBackColor = true;
            this.chkBoxFtaktiv.CheckedChanged += new System.EventHandler(this.chkBoxFtaktiv_CheckedChanged);
            // 
            // grpBoxBT
            // 
            this.grpBoxBT.Controls.Add(this.label1);
            this.grpBoxBT.Controls.Add(this.lblBtMonat);
            this.grpBoxBT.Controls.Add(this.UpDownBTMonat);
            this.grpBoxBT.Controls.Add(this.lblBtMinute);
            this.grpBoxBT.Controls.Add(this.UpDownBTtag);
            this.grpBoxBT.Controls.Add(this.lblBtStunde);
            this.grpBoxBT.Controls.Add(this.lblBtTag);
            this.grpBoxBT.Controls.Add(this.UpDownBTmin);
            this.grpBoxBT.Controls.Add(this.UpDownBTstd);
            this.grpBoxBT.Enabled = false;
            this.grpBoxBT.Location = new System.Drawing.Point(13, 100);
            this.grpBoxBT.Name = "grpBoxBT";
            this.grpBoxBT.Size = new System.Drawing.Size(356, 86);
            this.grpBoxBT.TabIndex = 1;
            this.grpBoxBT.TabStop = false;
            this.grpBoxBT.Text = "Betriebsdauerstest";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(266, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 24);
            this.label1.TabIndex = 5;
            this.label1.Text = ":";
            // 
            // lblBtMonat
            // 
            this.lblBtMonat.AutoSize = true;
            this.lblBtMonat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBtMonat.Location = new System.Drawing.Point(41, 30);
            this.lblBtMonat.Name = "lblBtMonat";
            this.lblBtMonat.Size = new System.Drawing.Size(39, 15);
            this.lblBtMonat.TabIndex = 0;
            this.lblBtMonat.Text = "Monat";
            // 
            // UpDownBTMonat
            // 
            this.UpDownBTMonat.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownBTMonat.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownBTMonat.Location = new System.Drawing.Point(34, 47);
            this.UpDownBTMonat.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.UpDownBTMonat.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownBTMonat.Name = "UpDownBTMonat";
            this.UpDownBTMonat.Size = new System.Drawing.Size(55, 24);
            this.UpDownBTMonat.TabIndex = 1;
            this.UpDownBTMonat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UpDownBTMonat.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblBtMinute
            // 
            this.lblBtMinute.AutoSize = true;
            this.lblBtMinute.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBtMinute.Location = new System.Drawing.Point(291, 30);
            this.lblBtMinute.Name = "lblBtMinute";
            this.lblBtMinute.Size = new System.Drawing.Size(41, 15);
            this.lblBtMinute.TabIndex = 0;
            this.lblBtMinute.Text = "Minute";
            // 
            // UpDownBTtag
            // 
            this.UpDownBTtag.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownBTtag.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownBTtag.Location = new System.Drawing.Point(100, 47);
            this.UpDownBTtag.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.UpDownBTtag.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownBTtag.Name = "UpDownBTtag";
            this.UpDownBTtag.Size = new System.Drawing.Size(55, 24);
            this.UpDownBTtag.TabIndex = 2;
            this.UpDownBTtag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UpDownBTtag.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblBtStunde
            // 
            this.lblBtStunde.AutoSize = true;
            this.lblBtStunde.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBtStunde.Location = new System.Drawing.Point(212, 30);
            this.lblBtStunde.Name = "lblBtStunde";
            this.lblBtStunde.Size = new System.Drawing.Size(43, 15);
            this.lblBtStunde.TabIndex = 0;
            this.lblBtStunde.Text = "Stunde";
            // 
            // lblBtTag
            // 
            this.lblBtTag.AutoSize = true;
            this.lblBtTag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBtTag.Location = new System.Drawing.Point(111, 30);
            this.lblBtTag.Name = "lblBtTag";
            this.lblBtTag.Size = new System.Drawing.Size(28, 15);
            this.lblBtTag.TabIndex = 0;
            this.lblBtTag.Text = "Tag";
            // 
            // UpDownBTmin
            // 
            this.UpDownBTmin.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownBTmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownBTmin.Location = new System.Drawing.Point(283, 47);
            this.UpDownBTmin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.UpDownBTmin.Name = "UpDownBTmin";
            this.UpDownBTmin.Size = new System.Drawing.Size(58, 24);
            this.UpDownBTmin.TabIndex = 4;
            this.UpDownBTmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // UpDownBTstd
            // 
            this.UpDownBTstd.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownBTstd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownBTstd.Location = new System.Drawing.Point(206, 47);
            this.UpDownBTstd.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.UpDownBTstd.Name = "UpDownBTstd";
            this.UpDownBTstd.Size = new System.Drawing.Size(58, 24);
            this.UpDownBTstd.TabIndex = 3;
            this.UpDownBTstd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UpDownBTstd.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // grpBoxFT
            // 
            this.grpBoxFT.Controls.Add(this.cBoxSonntag);
            this.grpBoxFT.Controls.Add(this.cBoxSamstag);
            this.grpBoxFT.Controls.Add(this.cBoxFreitag);
            this.grpBoxFT.Controls.Add(this.cBoxDonnerstag);
            this.grpBoxFT.Controls.Add(this.cBoxMittwoch);
            this.grpBoxFT.Controls.Add(this.cBoxDienstag);
            this.grpBoxFT.Controls.Add(this.cBoxMontag);
            this.grpBoxFT.Controls.Add(this.label3);
            this.grpBoxFT.Controls.Add(this.lblFtMinute);
            this.grpBoxFT.Controls.Add(this.lblFtStunde);
            this.grpBoxFT.Controls.Add(this.UpDownFTmin);
            this.grpBoxFT.Controls.Add(this.UpDownFTstd);
            this.grpBoxFT.Enabled = false;
            this.grpBoxFT.Location = new System.Drawing.Point(13, 10);
            this.grpBoxFT.Name = "grpBoxFT";
            this.grpBoxFT.Size = new System.Drawing.Size(356, 74);
            this.grpBoxFT.TabIndex = 0;
            this.grpBoxFT.TabStop = false;
            this.grpBoxFT.Text = "Funktionstest";
            // 
            // cBoxSonntag
            // 
            this.cBoxSonntag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxSonntag.Location = new System.Drawing.Point(176, 27);
            this.cBoxSonntag.Name = "cBoxSonntag";
            this.cBoxSonntag.Size = new System.Drawing.Size(28, 31);
            this.cBoxSonntag.TabIndex = 8;
            this.cBoxSonntag.Text = "So";
            this.cBoxSonntag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxSonntag.UseVisualStyleBackColor = true;
            // 
            // cBoxSamstag
            // 
            this.cBoxSamstag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxSamstag.Location = new System.Drawing.Point(148, 27);
            this.cBoxSamstag.Name = "cBoxSamstag";
            this.cBoxSamstag.Size = new System.Drawing.Size(28, 31);
            this.cBoxSamstag.TabIndex = 7;
            this.cBoxSamstag.Text = "Sa";
            this.cBoxSamstag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxSamstag.UseVisualStyleBackColor = true;
            // 
            // cBoxFreitag
            // 
            this.cBoxFreitag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxFreitag.Location = new System.Drawing.Point(120, 27);
            this.cBoxFreitag.Name = "cBoxFreitag";
            this.cBoxFreitag.Size = new System.Drawing.Size(28, 31);
            this.cBoxFreitag.TabIndex = 6;
            this.cBoxFreitag.Text = "Fr";
            this.cBoxFreitag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxFreitag.UseVisualStyleBackColor = true;
            // 
            // cBoxDonnerstag
            // 
            this.cBoxDonnerstag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxDonnerstag.Location = new System.Drawing.Point(92, 27);
            this.cBoxDonnerstag.Name = "cBoxDonnerstag";
            this.cBoxDonnerstag.Size = new System.Drawing.Size(28, 31);
            this.cBoxDonnerstag.TabIndex = 5;
            this.cBoxDonnerstag.Text = "Do";
            this.cBoxDonnerstag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxDonnerstag.UseVisualStyleBackColor = true;
            // 
            // cBoxMittwoch
            // 
            this.cBoxMittwoch.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxMittwoch.Location = new System.Drawing.Point(64, 27);
            this.cBoxMittwoch.Name = "cBoxMittwoch";
            this.cBoxMittwoch.Size = new System.Drawing.Size(28, 31);
            this.cBoxMittwoch.TabIndex = 4;
            this.cBoxMittwoch.Text = "Mi";
            this.cBoxMittwoch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxMittwoch.UseVisualStyleBackColor = true;
            // 
            // cBoxDienstag
            // 
            this.cBoxDienstag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxDienstag.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cBoxDienstag.Location = new System.Drawing.Point(36, 27);
            this.cBoxDienstag.Name = "cBoxDienstag";
            this.cBoxDienstag.Size = new System.Drawing.Size(28, 31);
            this.cBoxDienstag.TabIndex = 3;
            this.cBoxDienstag.Text = "Di";
            this.cBoxDienstag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxDienstag.UseVisualStyleBackColor = true;
            // 
            // cBoxMontag
            // 
            this.cBoxMontag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxMontag.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.cBoxMontag.Location = new System.Drawing.Point(8, 27);
            this.cBoxMontag.Name = "cBoxMontag";
            this.cBoxMontag.Size = new System.Drawing.Size(28, 31);
            this.cBoxMontag.TabIndex = 2;
            this.cBoxMontag.Text = "Mo";
            this.cBoxMontag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxMontag.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(267, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = ":";
            // 
            // lblFtMinute
            // 
            this.lblFtMinute.AutoSize = true;
            this.lblFtMinute.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFtMinute.Location = new System.Drawing.Point(291, 22);
            this.lblFtMinute.Name = "lblFtMinute";
            this.lblFtMinute.Size = new System.Drawing.Size(41, 15);
            this.lblFtMinute.TabIndex = 0;
            this.lblFtMinute.Text = "Minute";
            // 
            // lblFtStunde
            // 
            this.lblFtStunde.AutoSize = true;
            this.lblFtStunde.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFtStunde.Location = new System.Drawing.Point(213, 22);
            this.lblFtStunde.Name = "lblFtStunde";
            this.lblFtStunde.Size = new System.Drawing.Size(43, 15);
            this.lblFtStunde.TabIndex = 0;
            this.lblFtStunde.Text = "Stunde";
            // 
            // UpDownFTmin
            // 
            this.UpDownFTmin.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownFTmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownFTmin.Location = new System.Drawing.Point(283, 38);
            this.UpDownFTmin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.UpDownFTmin.Name = "UpDownFTmin";
            this.UpDownFTmin.Size = new System.Drawing.Size(58, 24);
            this.UpDownFTmin.TabIndex = 10;
            this.UpDownFTmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // UpDownFTstd
            // 
            this.UpDownFTstd.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownFTstd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownFTstd.Location = new System.Drawing.Point(206, 38);
            this.UpDownFTstd.Margin = new System.Windows.Forms.Padding(0);
            this.UpDownFTstd.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.UpDownFTstd.Name = "UpDownFTstd";
            this.UpDownFTstd.Size = new System.Drawing.Size(58, 24);
            this.UpDownFTstd.TabIndex = 9;
            this.UpDownFTstd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UpDownFTstd.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // pnlStrang2
            // 
            this.pnlStrang2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlStrang2.Controls.Add(this.grpBoxStrang2);
            this.pnlStrang2.Location = new System.Drawing.Point(12, 9);
            this.pnlStrang2.Name = "pnlStrang2";
            this.pnlStrang2.Size = new System.Drawing.Size(190, 292);
            this.pnlStrang2.TabIndex = 2;
            // 
            // grpBoxStrang2
            // 
            this.grpBoxStrang2.Controls.Add(this.radBtnINOLan);
            this.grpBoxStrang2.Controls.Add(this.lblHinweis);
            this.grpBoxStrang2.Controls.Add(this.radBtnStr2BNSLeuchten);
            this.grpBoxStrang2.Controls.Add(this.radBtnStr2Unbelegt);
            this.grpBoxStrang2.Controls.Add(this.radBtnINOWeb);
            this.grpBoxStrang2.Controls.Add(this.lblSVPCAdresse);
            this.grpBoxStrang2.Controls.Add(this.UpDownSVPCAdresse);
            this.grpBoxStrang2.Location = new System.Drawing.Point(16, 12);
            this.grpBoxStrang2.Name = "grpBoxStrang2";
            this.grpBoxStrang2.Size = new System.Drawing.Size(156, 263);
            this.grpBoxStrang2.TabIndex = 0;
            this.grpBoxStrang2.TabStop = false;
            this.grpBoxStrang2.Text = "Strang 2";
            // 
            // lblHinweis
            // 
            this.lblHinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHinweis.ForeColor = System.Drawing.Color.Red;
            this.lblHinweis.Location = new System.Drawing.Point(6, 178);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new System.Drawing.Size(144, 82);
            this.lblHinweis.TabIndex = 5;
            this.lblHinweis.Text = "Bei Verwendung von INOLan ist die RTG-Adresse 1 einzustellen!";
            this.lblHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHinweis.Visible = false;
            // 
            // radBtnStr2BNSLeuchten
            // 
            this.radBtnStr2BNSLeuchten.AutoSize = true;
            this.radBtnStr2BNSLeuchten.Location = new System.Drawing.Point(20, 50);
            this.radBtnStr2BNSLeuchten.Name = "radBtnStr2BNSLeuchten";
            this.radBtnStr2BNSLeuchten.Size = new System.Drawing.Size(87, 17);
            this.radBtnStr2BNSLeuchten.TabIndex = 2;
            this.radBtnStr2BNSLeuchten.Text = "EB-Leuchten";
            this.radBtnStr2BNSLeuchten.UseVisualStyleBackColor = true;
            this.radBtnStr2BNSLeuchten.CheckedChanged += new System.EventHandler(this.radBtnStr2BNSLeuchten_CheckedChanged);
            // 
            // radBtnStr2Unbelegt
            // 
            this.radBtnStr2Unbelegt.AutoSize = true;
            this.radBtnStr2Unbelegt.Checked = true;
            this.radBtnStr2Unbelegt.Location = new System.Drawing.Point(20, 27);
            this.radBtnStr2Unbelegt.Name = "radBtnStr2Unbelegt";
            this.radBtnStr2Unbelegt.Size = new System.Drawing.Size(68, 17);
            this.radBtnStr2Unbelegt.TabIndex = 0;
            this.radBtnStr2Unbelegt.TabStop = true;
            this.radBtnStr2Unbelegt.Text = "Unbelegt";
            this.radBtnStr2Unbelegt.UseVisualStyleBackColor = true;
            this.radBtnStr2Unbelegt.CheckedChanged += new System.EventHandler(this.radBtnStr2Unbelegt_CheckedChanged);
            // 
            // radBtnINOWeb
            // 
            this.radBtnINOWeb.AutoSize = true;
            this.radBtnINOWeb.Location = new System.Drawing.Point(20, 73);
            this.radBtnINOWeb.Name = "radBtnINOWeb";
            this.radBtnINOWeb.Size = new System.Drawing.Size(67, 17);
            this.radBtnINOWeb.TabIndex = 1;
            this.radBtnINOWeb.Text = "INOWeb";
            this.radBtnINOWeb.UseVisualStyleBackColor = true;
            this.radBtnINOWeb.CheckedChanged += new System.EventHandler(this.radBtnStr2SVPC_CheckedChanged);
            // 
            // lblSVPCAdresse
            // 
            this.lblSVPCAdresse.AutoSize = true;
            this.lblSVPCAdresse.Enabled = false;
            this.lblSVPCAdresse.Location = new System.Drawing.Point(52, 128);
            this.lblSVPCAdresse.Name = "lblSVPCAdresse";
            this.lblSVPCAdresse.Size = new System.Drawing.Size(45, 13);
            this.lblSVPCAdresse.TabIndex = 4;
            this.lblSVPCAdresse.Text = "Adresse";
            // 
            // UpDownSVPCAdresse
            // 
            this.UpDownSVPCAdresse.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownSVPCAdresse.Enabled = false;
            this.UpDownSVPCAdresse.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownSVPCAdresse.Location = new System.Drawing.Point(51, 145);
            this.UpDownSVPCAdresse.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.UpDownSVPCAdresse.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UpDownSVPCAdresse.Name = "UpDownSVPCAdresse";
            this.UpDownSVPCAdresse.Size = new System.Drawing.Size(45, 24);
            this.UpDownSVPCAdresse.TabIndex = 3;
            this.UpDownSVPCAdresse.TabStop = false;
            this.UpDownSVPCAdresse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UpDownSVPCAdresse.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.grpBoxFernschalter);
            this.panel4.Controls.Add(this.lblSprache);
            this.panel4.Controls.Add(this.cBoxSprache);
            this.panel4.Location = new System.Drawing.Point(11, 303);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(601, 80);
            this.panel4.TabIndex = 1;
            // 
            // grpBoxFernschalter
            // 
            this.grpBoxFernschalter.Controls.Add(this.chkBoxFsSchleifenüberw);
            this.grpBoxFernschalter.Location = new System.Drawing.Point(228, 10);
            this.grpBoxFernschalter.Name = "grpBoxFernschalter";
            this.grpBoxFernschalter.Size = new System.Drawing.Size(356, 56);
            this.grpBoxFernschalter.TabIndex = 2;
            this.grpBoxFernschalter.TabStop = false;
            this.grpBoxFernschalter.Text = "Fernschalter";
            // 
            // chkBoxFsSchleifenüberw
            // 
            this.chkBoxFsSchleifenüberw.AutoSize = true;
            this.chkBoxFsSchleifenüberw.Location = new System.Drawing.Point(102, 25);
            this.chkBoxFsSchleifenüberw.Name = "chkBoxFsSchleifenüberw";
            this.chkBoxFsSchleifenüberw.Size = new System.Drawing.Size(135, 17);
            this.chkBoxFsSchleifenüberw.TabIndex = 0;
            this.chkBoxFsSchleifenüberw.Text = "Schleifenüberwachung";
            this.chkBoxFsSchleifenüberw.UseVisualStyleBackColor = true;
            // 
            // lblSprache
            // 
            this.lblSprache.AutoSize = true;
            this.lblSprache.Location = new System.Drawing.Point(33, 10);
            this.lblSprache.Name = "lblSprache";
            this.lblSprache.Size = new System.Drawing.Size(91, 13);
            this.lblSprache.TabIndex = 0;
            this.lblSprache.Text = "Spracheinstellung";
            // 
            // cBoxSprache
            // 
            this.cBoxSprache.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSprache.FormattingEnabled = true;
            this.cBoxSprache.Items.AddRange(new object[] {
            "Deutsch",
            "Englisch"});
            this.cBoxSprache.Location = new System.Drawing.Point(16, 32);
            this.cBoxSprache.Name = "cBoxSprache";
            this.cBoxSprache.Size = new System.Drawing.Size(136, 21);
            this.cBoxSprache.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(207, 303);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 80);
            this.panel1.TabIndex = 0;
            // 
            // radBtnINOLan
            // 
            this.radBtnINOLan.AutoSize = true;
            this.radBtnINOLan.Location = new System.Drawing.Point(20, 96);
            this.radBtnINOLan.Name = "radBtnINOLan";
            this.radBtnINOLan.Size = new System.Drawing.Size(90, 17);
            this.radBtnINOLan.TabIndex = 6;
            this.radBtnINOLan.Text = "INOLan/RTG";
            this.radBtnINOLan.UseVisualStyleBackColor = true;
            this.radBtnINOLan.CheckedChanged += new System.EventHandler(this.radBtnINOLan_CheckedChanged);
            // 
            // WndGerätEinstellungBNS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(624, 395);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnlStrang2);
            this.Controls.Add(this.pnlZeiten);
            this.Name = "WndGerätEinstellungBNS";
            this.ShowIcon = false;
            this.Text = "Geräte Einstellung BNS-MTB";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndGerätEinstellungBNS_FormClosing);
            this.pnlZeiten.ResumeLayout(false);
            this.pnlZeiten.PerformLayout();
            this.grpBoxBT.ResumeLayout(false);
            this.grpBoxBT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownBTMonat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownBTtag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownBTmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownBTstd)).EndInit();
            this.grpBoxFT.ResumeLayout(false);
            this.grpBoxFT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownFTmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownFTstd)).EndInit();
            this.pnlStrang2.ResumeLayout(false);
            this.grpBoxStrang2.ResumeLayout(false);
            this.grpBoxStrang2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownSVPCAdresse)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.grpBoxFernschalter.ResumeLayout(false);
            this.grpBoxFernschalter.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel pnlZeiten;
        public System.Windows.Forms.CheckBox chkBoxBtaktiv;
        public System.Windows.Forms.CheckBox chkBoxFtaktiv;
        private System.Windows.Forms.GroupBox grpBoxBT;
        private System.Windows.Forms.Label lblBtMonat;
        public System.Windows.Forms.NumericUpDown UpDownBTMonat;
        private System.Windows.Forms.Label lblBtMinute;
        public System.Windows.Forms.NumericUpDown UpDownBTtag;
        private System.Windows.Forms.Label lblBtStunde;
        private System.Windows.Forms.Label lblBtTag;
        public System.Windows.Forms.NumericUpDown UpDownBTmin;
        public System.Windows.Forms.NumericUpDown UpDownBTstd;
        private System.Windows.Forms.GroupBox grpBoxFT;
        public System.Windows.Forms.CheckBox cBoxSonntag;
        public System.Windows.Forms.CheckBox cBoxSamstag;
        public System.Windows.Forms.CheckBox cBoxFreitag;
        public System.Windows.Forms.CheckBox cBoxDonnerstag;
        public System.Windows.Forms.CheckBox cBoxMittwoch;
        public System.Windows.Forms.CheckBox cBoxDienstag;
        public System.Windows.Forms.CheckBox cBoxMontag;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblFtMinute;
        private System.Windows.Forms.Label lblFtStunde;
        public System.Windows.Forms.NumericUpDown UpDownFTmin;
        public System.Windows.Forms.NumericUpDown UpDownFTstd;
        private System.Windows.Forms.Panel pnlStrang2;
        private System.Windows.Forms.GroupBox grpBoxStrang2;
        public System.Windows.Forms.RadioButton radBtnStr2Unbelegt;
        public System.Windows.Forms.RadioButton radBtnINOWeb;
        private System.Windows.Forms.Label lblSVPCAdresse;
        public System.Windows.Forms.NumericUpDown UpDownSVPCAdresse;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSprache;
        public System.Windows.Forms.ComboBox cBoxSprache;
        public System.Windows.Forms.GroupBox grpBoxFernschalter;
        public System.Windows.Forms.CheckBox chkBoxFsSchleifenüberw;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.RadioButton radBtnStr2BNSLeuchten;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblHinweis;
        public System.Windows.Forms.RadioButton radBtnINOLan;
    }
}
