namespace CreatorT2
{
    partial class MainForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.MenuDatei = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiÖffnen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiSpeichernUnter = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSpeichernTextdatei = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGroupConfigSave = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiDrucken = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDruckenKonfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDruckenAnlageSchematic = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUSBStick = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDateiBeenden = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAnsicht = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAnsichtFernsterSortieren = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAnsichtFensterNormal = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAnsichtFensterMin = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSprache = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSpracheDeutsch = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSpracheEnglisch = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUpdateCLSLeuchtendatei = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlLeftBtnBar = new System.Windows.Forms.Panel();
            this.btnGerätKonfig = new System.Windows.Forms.Button();
            this.btnGerätEinstellung = new System.Windows.Forms.Button();
            this.btnFTP = new System.Windows.Forms.Button();
            this.picBoxInoTon = new System.Windows.Forms.PictureBox();
            this.statusStripBottom = new System.Windows.Forms.StatusStrip();
            this.toolStripDateiname = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelCFGchanged = new System.Windows.Forms.ToolStripStatusLabel();
            this.timZyklAktualBelegAnl = new System.Windows.Forms.Timer(this.components);
            this.MainMenu.SuspendLayout();
            this.pnlLeftBtnBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxInoTon)).BeginInit();
            this.statusStripBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDatei,
            this.MenuAnsicht,
            this.MenuSprache,
            this.MenuUpdate});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1230, 24);
            this.MainMenu.TabIndex = 0;
            // 
            // MenuDatei
            // 
            this.MenuDatei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDateiNeu,
            this.MenuDateiÖffnen,
            this.MenuDateiSpeichern,
            this.MenuDateiSpeichernUnter,
            this.MenuSpeichernTextdatei,
            this.MenuGroupConfigSave,
            this.MenuDateiDrucken,
            this.MenuUSBStick,
            this.MenuDateiBeenden});
            this.MenuDatei.Name = "MenuDatei";
            this.MenuDatei.Text = "Datei";
            // 
            // MenuDateiNeu
            // 
            this.MenuDateiNeu.Name = "MenuDateiNeu";
            this.MenuDateiNeu.Text = "Neu";
            this.MenuDateiNeu.Click += new System.EventHandler(this.MenuDateiNeu_Click);
            // 
            // MenuDateiÖffnen
            // 
            this.MenuDateiÖffnen.Name = "MenuDateiÖffnen";
            this.MenuDateiÖffnen.Text = "Öffnen";
            this.MenuDateiÖffnen.Click += new System.EventHandler(this.MenuDateiÖffnen_Click);
            // 
            // MenuDateiSpeichern
            // 
            this.MenuDateiSpeichern.Name = "MenuDateiSpeichern";
            this.MenuDateiSpeichern.Text = "Speichern";
            this.MenuDateiSpeichern.Click += new System.EventHandler(this.MenuDateiSpeichern_Click);
            // 
            // MenuDateiSpeichernUnter
            // 
            this.MenuDateiSpeichernUnter.Name = "MenuDateiSpeichernUnter";
            this.MenuDateiSpeichernUnter.Text = "Speichern unter";
            this.MenuDateiSpeichernUnter.Click += new System.EventHandler(this.MenuDateiSpeichernUnter_Click);
            // 
            // MenuSpeichernTextdatei
            // 
            this.MenuSpeichernTextdatei.Name = "MenuSpeichernTextdatei";
            this.MenuSpeichernTextdatei.Text = "Speichern Textdatei";
            this.MenuSpeichernTextdatei.Click += new System.EventHandler(this.MenuSpeichernTextdatei_Click);
            // 
            // MenuGroupConfigSave
            // 
            this.MenuGroupConfigSave.Enabled = false;
            this.MenuGroupConfigSave.Name = "MenuGroupConfigSave";
            this.MenuGroupConfigSave.Text = "Gruppenkonfiguration speichern";
            this.MenuGroupConfigSave.Click += new System.EventHandler(this.MenuGroupConfigSave_Click);
            // 
            // MenuDateiDrucken
            // 
            this.MenuDateiDrucken.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDruckenKonfiguration,
            this.MenuDruckenAnlageSchematic});
            this.MenuDateiDrucken.Name = "MenuDateiDrucken";
            this.MenuDateiDrucken.Text = "Drucken";
            // 
            // MenuDruckenKonfiguration
            // 
            this.MenuDruckenKonfiguration.Name = "MenuDruckenKonfiguration";
            this.MenuDruckenKonfiguration.Text = "Konfiguration";
            this.MenuDruckenKonfiguration.Click += new System.EventHandler(this.MenuDruckenKonfiguration_Click);
            // 
            // MenuDruckenAnlageSchematic
            // 
            this.MenuDruckenAnlageSchematic.Name = "MenuDruckenAnlageSchematic";
            this.MenuDruckenAnlageSchematic.Text = "Schema";
            this.MenuDruckenAnlageSchematic.Click += new System.EventHandler(this.MenuDruckenAnlageSchematic_Click);
            // 
            // MenuUSBStick
            // 
            this.MenuUSBStick.Name = "MenuUSBStick";
            this.MenuUSBStick.Text = "USB Stick vorbereiten";
            this.MenuUSBStick.Click += new System.EventHandler(this.MenuUSBStick_Click);
            // 
            // MenuDateiBeenden
            // 
            this.MenuDateiBeenden.Name = "MenuDateiBeenden";
            this.MenuDateiBeenden.Text = "Beenden";
            this.MenuDateiBeenden.Click += new System.EventHandler(this.MenuDateiBeenden_Click);
            // 
            // MenuAnsicht
            // 
            this.MenuAnsicht.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAnsichtFernsterSortieren,
            this.MenuAnsichtFensterNormal,
            this.MenuAnsichtFensterMin});
            this.MenuAnsicht.Name = "MenuAnsicht";
            this.MenuAnsicht.Text = "Ansicht";
            // 
            // MenuAnsichtFernsterSortieren
            // 
            this.MenuAnsichtFernsterSortieren.Name = "MenuAnsichtFernsterSortieren";
            this.MenuAnsichtFernsterSortieren.Text = "Fenster sortieren";
            this.MenuAnsichtFernsterSortieren.Click += new System.EventHandler(this.MenuAnsichtFernsterSortieren_Click);
            // 
            // MenuAnsichtFensterNormal
            // 
            this.MenuAnsichtFensterNormal.Name = "MenuAnsichtFensterNormal";
            this.MenuAnsichtFensterNormal.Text = "Fenster Normal";
            this.MenuAnsichtFensterNormal.Click += new System.EventHandler(this.MenuAnsichtFensterNormal_Click);
            // 
            // MenuAnsichtFensterMin
            // 
            this.MenuAnsichtFensterMin.Name = "MenuAnsichtFensterMin";
            this.MenuAnsichtFensterMin.Text = "Fenster Min";
            this.MenuAnsichtFensterMin.Click += new System.EventHandler(this.MenuAnsichtFensterMin_Click);
            // 
            // MenuSprache
            // 
            this.MenuSprache.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSpracheDeutsch,
            this.MenuSpracheEnglisch});
            this.MenuSprache.Name = "MenuSprache";
            this.MenuSprache.Text = "Sprache";
            // 
            // MenuSpracheDeutsch
            // 
            this.MenuSpracheDeutsch.Name = "MenuSpracheDeutsch";
            this.MenuSpracheDeutsch.Text = "Deutsch";
            this.MenuSpracheDeutsch.Click += new System.EventHandler(this.MenuSpracheDeutsch_Click);
            // 
            // MenuSpracheEnglisch
            // 
            this.MenuSpracheEnglisch.Name = "MenuSpracheEnglisch";
            this.MenuSpracheEnglisch.Text = "Englisch";
            this.MenuSpracheEnglisch.Click += new System.EventHandler(this.MenuSpracheEnglisch_Click);
            // 
            // MenuUpdate
            // 
            this.MenuUpdate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuUpdateCLSLeuchtendatei});
            this.MenuUpdate.Name = "MenuUpdate";
            this.MenuUpdate.Text = "Update";
            // 
            // MenuUpdateCLSLeuchtendatei
            // 
            this.MenuUpdateCLSLeuchtendatei.Name = "MenuUpdateCLSLeuchtendatei";
            this.MenuUpdateCLSLeuchtendatei.Text = "Aktualisierung CLS Leuchtendatei";
            this.MenuUpdateCLSLeuchtendatei.Click += new System.EventHandler(this.MenuUpdateCLSLeuchtendatei_Click);
            // 
            // pnlLeftBtnBar
            // 
            this.pnlLeftBtnBar.Controls.Add(this.btnGerätKonfig);
            this.pnlLeftBtnBar.Controls.Add(this.btnGerätEinstellung);
            this.pnlLeftBtnBar.Controls.Add(this.btnFTP);
            this.pnlLeftBtnBar.Controls.Add(this.picBoxInoTon);
            this.pnlLeftBtnBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftBtnBar.Location = new System.Drawing.Point(0, 24);
            this.pnlLeftBtnBar.Name = "pnlLeftBtnBar";
            this.pnlLeftBtnBar.Size = new System.Drawing.Size(90, 834);
            this.pnlLeftBtnBar.TabIndex = 1;
            // 
            // btnGerätKonfig
            // 
            this.btnGerätKonfig.Location = new System.Drawing.Point(1, 10);
            this.btnGerätKonfig.Name = "btnGerätKonfig";
            this.btnGerätKonfig.Size = new System.Drawing.Size(88, 40);
            this.btnGerätKonfig.TabIndex = 0;
            this.btnGerätKonfig.Text = "Konfiguration";
            this.btnGerätKonfig.UseVisualStyleBackColor = true;
            this.btnGerätKonfig.Click += new System.EventHandler(this.btnGerätKonfig_Click);
            // 
            // btnGerätEinstellung
            // 
            this.btnGerätEinstellung.Location = new System.Drawing.Point(1, 56);
            this.btnGerätEinstellung.Name = "btnGerätEinstellung";
            this.btnGerätEinstellung.Size = new System.Drawing.Size(88, 40);
            this.btnGerätEinstellung.TabIndex = 1;
            this.btnGerätEinstellung.Text = "Parameter";
            this.btnGerätEinstellung.UseVisualStyleBackColor = true;
            this.btnGerätEinstellung.Click += new System.EventHandler(this.btnGerätEinstellung_Click);
            // 
            // btnFTP
            // 
            this.btnFTP.Location = new System.Drawing.Point(1, 120);
            this.btnFTP.Name = "btnFTP";
            this.btnFTP.Size = new System.Drawing.Size(88, 40);
            this.btnFTP.TabIndex = 2;
            this.btnFTP.Text = "FTP";
            this.btnFTP.UseVisualStyleBackColor = true;
            this.btnFTP.Visible = false;
            this.btnFTP.Click += new System.EventHandler(this.btnFTP_Click);
            // 
            // picBoxInoTon
            // 
            this.picBoxInoTon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picBoxInoTon.BackColor = System.Drawing.Color.Transparent;
            this.picBoxInoTon.Image = ((System.Drawing.Image)(resources.GetObject("picBoxInoTon.Image")));
            this.picBoxInoTon.Location = new System.Drawing.Point(8, 760);
            this.picBoxInoTon.Name = "picBoxInoTon";
            this.picBoxInoTon.Size = new System.Drawing.Size(62, 65);
            this.picBoxInoTon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxInoTon.TabIndex = 3;
            this.picBoxInoTon.TabStop = false;
            this.picBoxInoTon.Visible = false;
            // 
            // statusStripBottom
            // 
            this.statusStripBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDateiname,
            this.toolStripStatusLabelCFGchanged});
            this.statusStripBottom.Location = new System.Drawing.Point(0, 858);
            this.statusStripBottom.Name = "statusStripBottom";
            this.statusStripBottom.Size = new System.Drawing.Size(1230, 24);
            this.statusStripBottom.SizingGrip = false;
            this.statusStripBottom.TabIndex = 2;
            // 
            // toolStripDateiname
            // 
            this.toolStripDateiname.AutoSize = false;
            this.toolStripDateiname.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripDateiname.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripDateiname.Name = "toolStripDateiname";
            this.toolStripDateiname.Size = new System.Drawing.Size(300, 19);
            this.toolStripDateiname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelCFGchanged
            // 
            this.toolStripStatusLabelCFGchanged.AutoSize = false;
            this.toolStripStatusLabelCFGchanged.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelCFGchanged.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelCFGchanged.Name = "toolStripStatusLabelCFGchanged";
            this.toolStripStatusLabelCFGchanged.Size = new System.Drawing.Size(20, 19);
            // 
            // timZyklAktualBelegAnl
            // 
            this.timZyklAktualBelegAnl.Interval = 2000;
            this.timZyklAktualBelegAnl.Tick += new System.EventHandler(this.timZyklAktualBelegAnl_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1230, 882);
            this.Controls.Add(this.pnlLeftBtnBar);
            this.Controls.Add(this.statusStripBottom);
            this.Controls.Add(this.MainMenu);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.MainMenu;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Syvivo Anlagen Konfigurator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.pnlLeftBtnBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxInoTon)).EndInit();
            this.statusStripBottom.ResumeLayout(false);
            this.statusStripBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuDatei;
        private System.Windows.Forms.ToolStripMenuItem MenuDateiNeu;
        private System.Windows.Forms.ToolStripMenuItem MenuDateiÖffnen;
        private System.Windows.Forms.ToolStripMenuItem MenuDateiSpeichern;
        private System.Windows.Forms.ToolStripMenuItem MenuDateiSpeichernUnter;
        private System.Windows.Forms.ToolStripMenuItem MenuSpeichernTextdatei;
        private System.Windows.Forms.ToolStripMenuItem MenuGroupConfigSave;
        private System.Windows.Forms.ToolStripMenuItem MenuDateiDrucken;
        private System.Windows.Forms.ToolStripMenuItem MenuDruckenKonfiguration;
        private System.Windows.Forms.ToolStripMenuItem MenuDruckenAnlageSchematic;
        private System.Windows.Forms.ToolStripMenuItem MenuUSBStick;
        private System.Windows.Forms.ToolStripMenuItem MenuDateiBeenden;
        private System.Windows.Forms.ToolStripMenuItem MenuAnsicht;
        private System.Windows.Forms.ToolStripMenuItem MenuAnsichtFernsterSortieren;
        private System.Windows.Forms.ToolStripMenuItem MenuAnsichtFensterNormal;
        private System.Windows.Forms.ToolStripMenuItem MenuAnsichtFensterMin;
        private System.Windows.Forms.ToolStripMenuItem MenuSprache;
        private System.Windows.Forms.ToolStripMenuItem MenuSpracheDeutsch;
        private System.Windows.Forms.ToolStripMenuItem MenuSpracheEnglisch;
        private System.Windows.Forms.ToolStripMenuItem MenuUpdate;
        private System.Windows.Forms.ToolStripMenuItem MenuUpdateCLSLeuchtendatei;
        public System.Windows.Forms.Panel pnlLeftBtnBar;
        private System.Windows.Forms.Button btnGerätKonfig;
        private System.Windows.Forms.Button btnGerätEinstellung;
        private System.Windows.Forms.Button btnFTP;
        public System.Windows.Forms.PictureBox picBoxInoTon;
        private System.Windows.Forms.StatusStrip statusStripBottom;
        public System.Windows.Forms.ToolStripStatusLabel toolStripDateiname;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelCFGchanged;
        public System.Windows.Forms.Timer timZyklAktualBelegAnl;
    }
}
