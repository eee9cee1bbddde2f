namespace FileCreator
{
    partial class Wnd_ftp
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

        private void InitializeComponent()
        {
            this.btnSendCfg = new System.Windows.Forms.Button();
            this.tboxIP = new System.Windows.Forms.TextBox();
            this.tboxDateiname = new System.Windows.Forms.TextBox();
            this.btnPing = new System.Windows.Forms.Button();
            this.lblIP = new System.Windows.Forms.Label();
            this.tboxBenutzer = new System.Windows.Forms.TextBox();
            this.tBoxPasswort = new System.Windows.Forms.TextBox();
            this.lblDatname = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.pbarFortschritt = new System.Windows.Forms.ProgressBar();
            this.tboxStatus = new System.Windows.Forms.TextBox();
            this.lblUploadInfo = new System.Windows.Forms.Label();
            this.btnGetCfg = new System.Windows.Forms.Button();
            this.btnShowLog = new System.Windows.Forms.Button();
            this.lblHinweis = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnSendCfg
            // 
            this.btnSendCfg.Enabled = false;
            this.btnSendCfg.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendCfg.Location = new System.Drawing.Point(12, 246);
            this.btnSendCfg.Name = "btnSendCfg";
            this.btnSendCfg.Size = new System.Drawing.Size(134, 34);
            this.btnSendCfg.TabIndex = 7;
            this.btnSendCfg.Text = "Upload CFG";
            this.btnSendCfg.UseVisualStyleBackColor = true;
            this.btnSendCfg.Click += new System.EventHandler(this.btnSendCfg_Click);
            this.btnSendCfg.MouseLeave += new System.EventHandler(this.hideToolTip);
            this.btnSendCfg.MouseHover += new System.EventHandler(this.btnSendCfg_MouseHover);
            // 
            // tboxIP
            // 
            this.tboxIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tboxIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboxIP.Location = new System.Drawing.Point(186, 53);
            this.tboxIP.Name = "tboxIP";
            this.tboxIP.Size = new System.Drawing.Size(99, 23);
            this.tboxIP.TabIndex = 2;
            this.tboxIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tboxDateiname
            // 
            this.tboxDateiname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tboxDateiname.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboxDateiname.Location = new System.Drawing.Point(12, 53);
            this.tboxDateiname.MaxLength = 18;
            this.tboxDateiname.Name = "tboxDateiname";
            this.tboxDateiname.Size = new System.Drawing.Size(154, 23);
            this.tboxDateiname.TabIndex = 1;
            this.tboxDateiname.Text = "ftpimp.cfg";
            // 
            // btnPing
            // 
            this.btnPing.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPing.Location = new System.Drawing.Point(12, 286);
            this.btnPing.Name = "btnPing";
            this.btnPing.Size = new System.Drawing.Size(134, 34);
            this.btnPing.TabIndex = 5;
            this.btnPing.Text = "Ping IP";
            this.btnPing.UseVisualStyleBackColor = true;
            this.btnPing.Click += new System.EventHandler(this.btnPing_Click);
            this.btnPing.MouseLeave += new System.EventHandler(this.hideToolTip);
            this.btnPing.MouseHover += new System.EventHandler(this.btnPing_MouseHover);
            // 
            // lblIP
            // 
            this.lblIP.Location = new System.Drawing.Point(186, 37);
            this.lblIP.MaximumSize = new System.Drawing.Size(99, 13);
            this.lblIP.MinimumSize = new System.Drawing.Size(99, 13);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(99, 13);
            this.lblIP.TabIndex = 9;
            this.lblIP.Text = "IP";
            // 
            // tboxBenutzer
            // 
            this.tboxBenutzer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tboxBenutzer.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tboxBenutzer.Location = new System.Drawing.Point(12, 109);
            this.tboxBenutzer.Name = "tboxBenutzer";
            this.tboxBenutzer.Size = new System.Drawing.Size(154, 23);
            this.tboxBenutzer.TabIndex = 3;
            this.tboxBenutzer.Text = "WEBUSER";
            // 
            // tBoxPasswort
            // 
            this.tBoxPasswort.BackColor = System.Drawing.Color.Red;
            this.tBoxPasswort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tBoxPasswort.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBoxPasswort.Location = new System.Drawing.Point(186, 109);
            this.tBoxPasswort.Name = "tBoxPasswort";
            this.tBoxPasswort.PasswordChar = '*';
            this.tBoxPasswort.Size = new System.Drawing.Size(99, 23);
            this.tBoxPasswort.TabIndex = 4;
            this.tBoxPasswort.UseSystemPasswordChar = true;
            this.tBoxPasswort.TextChanged += new System.EventHandler(this.tBoxPasswort_TextChanged);
            this.tBoxPasswort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBoxPasswort_KeyPress);
            // 
            // lblDatname
            // 
            this.lblDatname.Location = new System.Drawing.Point(12, 37);
            this.lblDatname.MaximumSize = new System.Drawing.Size(154, 13);
            this.lblDatname.MinimumSize = new System.Drawing.Size(154, 13);
            this.lblDatname.Name = "lblDatname";
            this.lblDatname.Size = new System.Drawing.Size(154, 13);
            this.lblDatname.TabIndex = 12;
            this.lblDatname.Text = "Dateiname";
            // 
            // lblUser
            // 
            this.lblUser.AutoEllipsis = true;
            this.lblUser.Location = new System.Drawing.Point(12, 93);
            this.lblUser.MaximumSize = new System.Drawing.Size(154, 13);
            this.lblUser.MinimumSize = new System.Drawing.Size(154, 13);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(154, 13);
            this.lblUser.TabIndex = 13;
            this.lblUser.Text = "Benutzer";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoEllipsis = true;
            this.lblPassword.Location = new System.Drawing.Point(186, 93);
            this.lblPassword.MaximumSize = new System.Drawing.Size(99, 13);
            this.lblPassword.MinimumSize = new System.Drawing.Size(99, 13);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(99, 13);
            this.lblPassword.TabIndex = 14;
            this.lblPassword.Text = "Passwort";
            // 
            // pbarFortschritt
            // 
            this.pbarFortschritt.Location = new System.Drawing.Point(12, 326);
            this.pbarFortschritt.Name = "pbarFortschritt";
            this.pbarFortschritt.Size = new System.Drawing.Size(273, 12);
            this.pbarFortschritt.Step = 0;
            this.pbarFortschritt.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbarFortschritt.TabIndex = 16;
            this.pbarFortschritt.Visible = false;
            // 
            // tboxStatus
            // 
            this.tboxStatus.Location = new System.Drawing.Point(12, 138);
            this.tboxStatus.Multiline = true;
            this.tboxStatus.Name = "tboxStatus";
            this.tboxStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tboxStatus.Size = new System.Drawing.Size(273, 102);
            this.tboxStatus.TabIndex = 17;
            // 
            // lblUploadInfo
            // 
            this.lblUploadInfo.AutoSize = true;
            this.lblUploadInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUploadInfo.Location = new System.Drawing.Point(125, 9);
            this.lblUploadInfo.Name = "lblUploadInfo";
            this.lblUploadInfo.Size = new System.Drawing.Size(64, 13);
            this.lblUploadInfo.TabIndex = 18;
            this.lblUploadInfo.Text = "Parameter";
            // 
            // btnGetCfg
            // 
            this.btnGetCfg.Enabled = false;
            this.btnGetCfg.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F);
            this.btnGetCfg.Location = new System.Drawing.Point(152, 246);
            this.btnGetCfg.Name = "btnGetCfg";
            this.btnGetCfg.Size = new System.Drawing.Size(133, 34);
            this.btnGetCfg.TabIndex = 6;
            this.btnGetCfg.Text = "Download CFG";
            this.btnGetCfg.UseVisualStyleBackColor = true;
            this.btnGetCfg.Click += new System.EventHandler(this.btnGetCfg_Click);
            this.btnGetCfg.MouseLeave += new System.EventHandler(this.hideToolTip);
            this.btnGetCfg.MouseHover += new System.EventHandler(this.btnGetCfg_MouseHover);
            // 
            // btnShowLog
            // 
            this.btnShowLog.Enabled = false;
            this.btnShowLog.Location = new System.Drawing.Point(153, 287);
            this.btnShowLog.Name = "btnShowLog";
            this.btnShowLog.Size = new System.Drawing.Size(132, 33);
            this.btnShowLog.TabIndex = 8;
            this.btnShowLog.Text = "Log";
            this.btnShowLog.UseVisualStyleBackColor = true;
            this.btnShowLog.Click += new System.EventHandler(this.btnShowLog_Click);
            // 
            // lblHinweis
            // 
            this.lblHinweis.Location = new System.Drawing.Point(12, 326);
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Size = new System.Drawing.Size(273, 30);
            this.lblHinweis.TabIndex = 21;
            // 
            // Wnd_ftp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 366);
            this.Controls.Add(this.lblHinweis);
            this.Controls.Add(this.btnShowLog);
            this.Controls.Add(this.btnGetCfg);
            this.Controls.Add(this.lblUploadInfo);
            this.Controls.Add(this.tboxStatus);
            this.Controls.Add(this.btnSendCfg);
            this.Controls.Add(this.pbarFortschritt);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.lblDatname);
            this.Controls.Add(this.tBoxPasswort);
            this.Controls.Add(this.tboxBenutzer);
            this.Controls.Add(this.lblIP);
            this.Controls.Add(this.btnPing);
            this.Controls.Add(this.tboxDateiname);
            this.Controls.Add(this.tboxIP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Wnd_ftp";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upload/Download Konfiguration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Wnd_ftp_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox tboxIP;
        public System.Windows.Forms.TextBox tboxDateiname;
        private System.Windows.Forms.Label lblIP;
        public System.Windows.Forms.TextBox tboxBenutzer;
        public System.Windows.Forms.TextBox tBoxPasswort;
        private System.Windows.Forms.Label lblDatname;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblPassword;
        public System.Windows.Forms.ProgressBar pbarFortschritt;
        public System.Windows.Forms.Button btnSendCfg;
        public System.Windows.Forms.Button btnPing;
        private System.Windows.Forms.TextBox tboxStatus;
        private System.Windows.Forms.Label lblUploadInfo;
        private System.Windows.Forms.Button btnGetCfg;
        private System.Windows.Forms.Button btnShowLog;
        private System.Windows.Forms.Label lblHinweis;
    }
}
