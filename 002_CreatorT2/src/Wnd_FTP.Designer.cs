namespace CreatorT2
{
    partial class Wnd_ftp
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.TextBox tboxIP;
        public System.Windows.Forms.TextBox tboxDateiname;
        private System.Windows.Forms.Label lblIP;
        public System.Windows.Forms.TextBox tboxBenutzer;
        public System.Windows.Forms.TextBox tBoxPasswort;
        private System.Windows.Forms.Label lblDatname;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblPasswort;
        public System.Windows.Forms.ProgressBar pbarFortschritt;
        public System.Windows.Forms.Button btnSendCfg;
        public System.Windows.Forms.Button btnPing;
        private System.Windows.Forms.TextBox tboxStatus;
        private System.Windows.Forms.Button btnGetCfg;
        private System.Windows.Forms.Button btnShowLog;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblHinweis;
        private System.Windows.Forms.RadioButton radioButtonFTP;
        private System.Windows.Forms.RadioButton radioButtonFTPS;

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
            this.btnSendCfg = new System.Windows.Forms.Button();
            this.tboxIP = new System.Windows.Forms.TextBox();
            this.tboxDateiname = new System.Windows.Forms.TextBox();
            this.btnPing = new System.Windows.Forms.Button();
            this.lblIP = new System.Windows.Forms.Label();
            this.tboxBenutzer = new System.Windows.Forms.TextBox();
            this.tBoxPasswort = new System.Windows.Forms.TextBox();
            this.lblDatname = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblPasswort = new System.Windows.Forms.Label();
            this.pbarFortschritt = new System.Windows.Forms.ProgressBar();
            this.tboxStatus = new System.Windows.Forms.TextBox();
            this.btnGetCfg = new System.Windows.Forms.Button();
            this.btnShowLog = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblHinweis = new System.Windows.Forms.Label();
            this.radioButtonFTP = new System.Windows.Forms.RadioButton();
            this.radioButtonFTPS = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnSendCfg
            // 
            this.btnSendCfg.Enabled = false;
            this.btnSendCfg.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSendCfg.Location = new System.Drawing.Point(10, 265);
            this.btnSendCfg.Name = "btnSendCfg";
            this.btnSendCfg.Size = new System.Drawing.Size(130, 34);
            this.btnSendCfg.TabIndex = 7;
            this.btnSendCfg.Text = "UPLOAD";
            this.btnSendCfg.UseVisualStyleBackColor = true;
            this.btnSendCfg.Click += new System.EventHandler(this.BtnSendCfg_Click);
            this.btnSendCfg.MouseLeave += new System.EventHandler(this.HideToolTip);
            this.btnSendCfg.MouseHover += new System.EventHandler(this.BtnSendCfg_MouseHover);
            // 
            // tboxIP
            // 
            this.tboxIP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tboxIP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.tboxIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tboxIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tboxIP.Location = new System.Drawing.Point(184, 28);
            this.tboxIP.Name = "tboxIP";
            this.tboxIP.Size = new System.Drawing.Size(106, 13);
            this.tboxIP.TabIndex = 2;
            this.tboxIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tboxDateiname
            // 
            this.tboxDateiname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tboxDateiname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tboxDateiname.Location = new System.Drawing.Point(10, 28);
            this.tboxDateiname.MaxLength = 18;
            this.tboxDateiname.Name = "tboxDateiname";
            this.tboxDateiname.Size = new System.Drawing.Size(154, 13);
            this.tboxDateiname.TabIndex = 1;
            this.tboxDateiname.Text = "ftpimp.cfg";
            this.tboxDateiname.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnPing
            // 
            this.btnPing.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPing.Location = new System.Drawing.Point(10, 305);
            this.btnPing.Name = "btnPing";
            this.btnPing.Size = new System.Drawing.Size(130, 34);
            this.btnPing.TabIndex = 5;
            this.btnPing.Text = "STATUS";
            this.btnPing.UseVisualStyleBackColor = true;
            this.btnPing.Click += new System.EventHandler(this.BtnPing_Click);
            this.btnPing.MouseLeave += new System.EventHandler(this.HideToolTip);
            this.btnPing.MouseHover += new System.EventHandler(this.BtnPing_MouseHover);
            // 
            // lblIP
            // 
            this.lblIP.Location = new System.Drawing.Point(184, 9);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(99, 13);
            this.lblIP.TabIndex = 9;
            this.lblIP.Text = "IP";
            // 
            // tboxBenutzer
            // 
            this.tboxBenutzer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tboxBenutzer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tboxBenutzer.Location = new System.Drawing.Point(10, 84);
            this.tboxBenutzer.Name = "tboxBenutzer";
            this.tboxBenutzer.Size = new System.Drawing.Size(154, 13);
            this.tboxBenutzer.TabIndex = 3;
            this.tboxBenutzer.Text = "WEBUSER";
            this.tboxBenutzer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tBoxPasswort
            // 
            this.tBoxPasswort.BackColor = System.Drawing.Color.Red;
            this.tBoxPasswort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tBoxPasswort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tBoxPasswort.Location = new System.Drawing.Point(184, 84);
            this.tBoxPasswort.Name = "tBoxPasswort";
            this.tBoxPasswort.PasswordChar = '*';
            this.tBoxPasswort.Size = new System.Drawing.Size(106, 13);
            this.tBoxPasswort.TabIndex = 4;
            this.tBoxPasswort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxPasswort.UseSystemPasswordChar = true;
            this.tBoxPasswort.TextChanged += new System.EventHandler(this.TBoxPasswort_TextChanged);
            this.tBoxPasswort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TBoxPasswort_KeyPress);
            // 
            // lblDatname
            // 
            this.lblDatname.Location = new System.Drawing.Point(10, 9);
            this.lblDatname.Name = "lblDatname";
            this.lblDatname.Size = new System.Drawing.Size(154, 13);
            this.lblDatname.TabIndex = 12;
            this.lblDatname.Text = "Dateiname";
            // 
            // lblUser
            // 
            this.lblUser.AutoEllipsis = true;
            this.lblUser.Location = new System.Drawing.Point(10, 68);
            this.lblUser.MaximumSize = new System.Drawing.Size(154, 13);
            this.lblUser.MinimumSize = new System.Drawing.Size(154, 13);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(154, 13);
            this.lblUser.TabIndex = 13;
            this.lblUser.Text = "Benutzer";
            // 
            // lblPasswort
            // 
            this.lblPasswort.AutoEllipsis = true;
            this.lblPasswort.Location = new System.Drawing.Point(184, 68);
            this.lblPasswort.MaximumSize = new System.Drawing.Size(99, 13);
            this.lblPasswort.MinimumSize = new System.Drawing.Size(99, 13);
            this.lblPasswort.Name = "lblPasswort";
            this.lblPasswort.Size = new System.Drawing.Size(99, 13);
            this.lblPasswort.TabIndex = 14;
            this.lblPasswort.Text = "Passwort";
            // 
            // pbarFortschritt
            // 
            this.pbarFortschritt.Location = new System.Drawing.Point(13, 345);
            this.pbarFortschritt.Name = "pbarFortschritt";
            this.pbarFortschritt.Size = new System.Drawing.Size(273, 12);
            this.pbarFortschritt.Step = 0;
            this.pbarFortschritt.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbarFortschritt.TabIndex = 16;
            this.pbarFortschritt.Visible = false;
            // 
            // tboxStatus
            // 
            this.tboxStatus.Location = new System.Drawing.Point(10, 106);
            this.tboxStatus.Multiline = true;
            this.tboxStatus.Name = "tboxStatus";
            this.tboxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tboxStatus.Size = new System.Drawing.Size(280, 128);
            this.tboxStatus.TabIndex = 100;
            // 
            // btnGetCfg
            // 
            this.btnGetCfg.Enabled = false;
            this.btnGetCfg.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.btnGetCfg.Location = new System.Drawing.Point(161, 265);
            this.btnGetCfg.Name = "btnGetCfg";
            this.btnGetCfg.Size = new System.Drawing.Size(129, 34);
            this.btnGetCfg.TabIndex = 6;
            this.btnGetCfg.Text = "DOWNLOAD";
            this.btnGetCfg.UseVisualStyleBackColor = true;
            this.btnGetCfg.Click += new System.EventHandler(this.BtnGetCfg_Click);
            this.btnGetCfg.MouseLeave += new System.EventHandler(this.HideToolTip);
            this.btnGetCfg.MouseHover += new System.EventHandler(this.BtnGetCfg_MouseHover);
            // 
            // btnShowLog
            // 
            this.btnShowLog.Enabled = false;
            this.btnShowLog.Location = new System.Drawing.Point(161, 305);
            this.btnShowLog.Name = "btnShowLog";
            this.btnShowLog.Size = new System.Drawing.Size(129, 34);
            this.btnShowLog.TabIndex = 8;
            this.btnShowLog.Text = "LOG";
            this.btnShowLog.UseVisualStyleBackColor = true;
            this.btnShowLog.Click += new System.EventHandler(this.BtnShowLog_Click);
            // 
            // lblHinweis
            // 
            this.lblHinweis.Location = new System.Drawing.Point(13, 345);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new System.Drawing.Size(273, 30);
            this.lblHinweis.TabIndex = 19;
            // 
            // radioButtonFTP
            // 
            this.radioButtonFTP.AutoSize = true;
            this.radioButtonFTP.Checked = true;
            this.radioButtonFTP.Location = new System.Drawing.Point(13, 241);
            this.radioButtonFTP.Name = "radioButtonFTP";
            this.radioButtonFTP.Size = new System.Drawing.Size(45, 17);
            this.radioButtonFTP.TabIndex = 20;
            this.radioButtonFTP.TabStop = true;
            this.radioButtonFTP.Text = "FTP";
            this.radioButtonFTP.UseVisualStyleBackColor = true;
            // 
            // radioButtonFTPS
            // 
            this.radioButtonFTPS.AutoSize = true;
            this.radioButtonFTPS.Location = new System.Drawing.Point(64, 241);
            this.radioButtonFTPS.Name = "radioButtonFTPS";
            this.radioButtonFTPS.Size = new System.Drawing.Size(52, 17);
            this.radioButtonFTPS.TabIndex = 20;
            this.radioButtonFTPS.Text = "FTPS";
            this.radioButtonFTPS.UseVisualStyleBackColor = true;
            // 
            // Wnd_ftp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 384);
            this.Controls.Add(this.radioButtonFTPS);
            this.Controls.Add(this.radioButtonFTP);
            this.Controls.Add(this.lblHinweis);
            this.Controls.Add(this.btnShowLog);
            this.Controls.Add(this.btnGetCfg);
            this.Controls.Add(this.tboxStatus);
            this.Controls.Add(this.btnSendCfg);
            this.Controls.Add(this.pbarFortschritt);
            this.Controls.Add(this.lblPasswort);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lblDatname);
            this.Controls.Add(this.tBoxPasswort);
            this.Controls.Add(this.tboxBenutzer);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.btnPing);
            this.Controls.Add(this.tboxDateiname);
            this.Controls.Add(this.tboxIP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Wnd_ftp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload/Download Konfiguration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Wnd_ftp_FormClosing);
            this.Shown += new System.EventHandler(this.Wnd_ftp_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Wnd_ftp_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
