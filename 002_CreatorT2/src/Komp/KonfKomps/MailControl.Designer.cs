namespace CreatorT2.Komp.KonfKomps
{
    partial class MailControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDomain = new System.Windows.Forms.Label();
            this.textBoxDomain = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.textBoxFrom = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.textBoxTo = new System.Windows.Forms.TextBox();
            this.lblCc = new System.Windows.Forms.Label();
            this.textBoxCc = new System.Windows.Forms.TextBox();
            this.lblBc = new System.Windows.Forms.Label();
            this.textBoxBc = new System.Windows.Forms.TextBox();
            this.groupBoxSMTP = new System.Windows.Forms.GroupBox();
            this.labelHint = new System.Windows.Forms.Label();
            this.labelFlags = new System.Windows.Forms.Label();
            this.checkBoxTLS = new System.Windows.Forms.CheckBox();
            this.groupBoxMail = new System.Windows.Forms.GroupBox();
            this.groupBoxFlags = new System.Windows.Forms.GroupBox();
            this.checkBoxStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxFT = new System.Windows.Forms.CheckBox();
            this.checkBoxBT = new System.Windows.Forms.CheckBox();
            this.checkBoxFaults = new System.Windows.Forms.CheckBox();
            this.checkBoxNA = new System.Windows.Forms.CheckBox();
            this.checkBoxBlocking = new System.Windows.Forms.CheckBox();
            this.groupBoxSMTP.SuspendLayout();
            this.groupBoxMail.SuspendLayout();
            this.groupBoxFlags.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDomain
            // 
            this.lblDomain.AutoSize = true;
            this.lblDomain.Location = new System.Drawing.Point(19, 27);
            this.lblDomain.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(102, 17);
            this.lblDomain.TabIndex = 0;
            this.lblDomain.Text = "Domain Server";
            // 
            // textBoxDomain
            // 
            this.textBoxDomain.Location = new System.Drawing.Point(15, 48);
            this.textBoxDomain.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxDomain.Name = "textBoxDomain";
            this.textBoxDomain.Size = new System.Drawing.Size(400, 22);
            this.textBoxDomain.TabIndex = 1;
            this.textBoxDomain.TextChanged += new System.EventHandler(this.textBoxDomain_TextChanged);
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(19, 78);
            this.lblUser.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(100, 17);
            this.lblUser.TabIndex = 0;
            this.lblUser.Text = "Benutzername";
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new System.Drawing.Point(15, 97);
            this.textBoxUser.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(320, 22);
            this.textBoxUser.TabIndex = 3;
            this.textBoxUser.TextChanged += new System.EventHandler(this.textBoxUser_TextChanged);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(428, 27);
            this.lblPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(34, 17);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Port";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(424, 48);
            this.textBoxPort.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(85, 22);
            this.textBoxPort.TabIndex = 2;
            this.textBoxPort.TextChanged += new System.EventHandler(this.textBoxPort_TextChanged);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(19, 26);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(69, 17);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "Absender";
            // 
            // textBoxFrom
            // 
            this.textBoxFrom.Location = new System.Drawing.Point(15, 46);
            this.textBoxFrom.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxFrom.Name = "textBoxFrom";
            this.textBoxFrom.Size = new System.Drawing.Size(495, 22);
            this.textBoxFrom.TabIndex = 5;
            this.textBoxFrom.TextChanged += new System.EventHandler(this.textBoxSender_TextChanged);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(19, 74);
            this.lblTo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(25, 17);
            this.lblTo.TabIndex = 0;
            this.lblTo.Text = "An";
            // 
            // textBoxTo
            // 
            this.textBoxTo.Location = new System.Drawing.Point(15, 94);
            this.textBoxTo.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxTo.Name = "textBoxTo";
            this.textBoxTo.Size = new System.Drawing.Size(495, 22);
            this.textBoxTo.TabIndex = 6;
            this.textBoxTo.TextChanged += new System.EventHandler(this.textBoxGoal_TextChanged);
            // 
            // lblCc
            // 
            this.lblCc.AutoSize = true;
            this.lblCc.Location = new System.Drawing.Point(19, 122);
            this.lblCc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCc.Name = "lblCc";
            this.lblCc.Size = new System.Drawing.Size(24, 17);
            this.lblCc.TabIndex = 0;
            this.lblCc.Text = "Cc";
            // 
            // textBoxCc
            // 
            this.textBoxCc.Location = new System.Drawing.Point(15, 142);
            this.textBoxCc.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxCc.Name = "textBoxCc";
            this.textBoxCc.Size = new System.Drawing.Size(495, 22);
            this.textBoxCc.TabIndex = 7;
            this.textBoxCc.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // lblBc
            // 
            this.lblBc.AutoSize = true;
            this.lblBc.Location = new System.Drawing.Point(19, 170);
            this.lblBc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBc.Name = "lblBc";
            this.lblBc.Size = new System.Drawing.Size(24, 17);
            this.lblBc.TabIndex = 0;
            this.lblBc.Text = "Bc";
            // 
            // textBoxBc
            // 
            this.textBoxBc.Location = new System.Drawing.Point(15, 190);
            this.textBoxBc.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxBc.Name = "textBoxBc";
            this.textBoxBc.Size = new System.Drawing.Size(495, 22);
            this.textBoxBc.TabIndex = 8;
            this.textBoxBc.TextChanged += new System.EventHandler(this.textBoxGoalBc_TextChanged);
            // 
            // groupBoxSMTP
            // 
            this.groupBoxSMTP.Controls.Add(this.labelHint);
            this.groupBoxSMTP.Controls.Add(this.labelFlags);
            this.groupBoxSMTP.Controls.Add(this.checkBoxTLS);
            this.groupBoxSMTP.Controls.Add(this.lblDomain);
            this.groupBoxSMTP.Controls.Add(this.textBoxPort);
            this.groupBoxSMTP.Controls.Add(this.lblUser);
            this.groupBoxSMTP.Controls.Add(this.lblPort);
            this.groupBoxSMTP.Controls.Add(this.textBoxDomain);
            this.groupBoxSMTP.Controls.Add(this.textBoxUser);
            this.groupBoxSMTP.Location = new System.Drawing.Point(4, 4);
            this.groupBoxSMTP.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxSMTP.Name = "groupBoxSMTP";
            this.groupBoxSMTP.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxSMTP.Size = new System.Drawing.Size(676, 134);
            this.groupBoxSMTP.TabIndex = 2;
            this.groupBoxSMTP.TabStop = false;
            this.groupBoxSMTP.Text = "SMTP";
            // 
            // labelHint
            // 
            this.labelHint.Location = new System.Drawing.Point(385, 78);
            this.labelHint.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelHint.Name = "labelHint";
            this.labelHint.Size = new System.Drawing.Size(161, 44);
            this.labelHint.TabIndex = 4;
            this.labelHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFlags
            // 
            this.labelFlags.AutoSize = true;
            this.labelFlags.Location = new System.Drawing.Point(545, 27);
            this.labelFlags.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFlags.Name = "labelFlags";
            this.labelFlags.Size = new System.Drawing.Size(42, 17);
            this.labelFlags.TabIndex = 3;
            this.labelFlags.Text = "Flags";
            // 
            // checkBoxTLS
            // 
            this.checkBoxTLS.AutoSize = true;
            this.checkBoxTLS.Location = new System.Drawing.Point(557, 52);
            this.checkBoxTLS.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxTLS.Name = "checkBoxTLS";
            this.checkBoxTLS.Size = new System.Drawing.Size(56, 21);
            this.checkBoxTLS.TabIndex = 4;
            this.checkBoxTLS.Text = "TLS";
            this.checkBoxTLS.UseVisualStyleBackColor = true;
            this.checkBoxTLS.CheckedChanged += new System.EventHandler(this.checkBoxTLS_CheckedChanged);
            // 
            // groupBoxMail
            // 
            this.groupBoxMail.Controls.Add(this.groupBoxFlags);
            this.groupBoxMail.Controls.Add(this.lblFrom);
            this.groupBoxMail.Controls.Add(this.lblTo);
            this.groupBoxMail.Controls.Add(this.textBoxBc);
            this.groupBoxMail.Controls.Add(this.lblCc);
            this.groupBoxMail.Controls.Add(this.textBoxCc);
            this.groupBoxMail.Controls.Add(this.lblBc);
            this.groupBoxMail.Controls.Add(this.textBoxTo);
            this.groupBoxMail.Controls.Add(this.textBoxFrom);
            this.groupBoxMail.Location = new System.Drawing.Point(4, 145);
            this.groupBoxMail.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxMail.Name = "groupBoxMail";
            this.groupBoxMail.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxMail.Size = new System.Drawing.Size(844, 230);
            this.groupBoxMail.TabIndex = 3;
            this.groupBoxMail.TabStop = false;
            this.groupBoxMail.Text = "Maileinstellungen";
            // 
            // groupBoxFlags
            // 
            this.groupBoxFlags.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFlags.Controls.Add(this.checkBoxStatus);
            this.groupBoxFlags.Controls.Add(this.checkBoxFT);
            this.groupBoxFlags.Controls.Add(this.checkBoxBT);
            this.groupBoxFlags.Controls.Add(this.checkBoxFaults);
            this.groupBoxFlags.Controls.Add(this.checkBoxNA);
            this.groupBoxFlags.Controls.Add(this.checkBoxBlocking);
            this.groupBoxFlags.Location = new System.Drawing.Point(540, 15);
            this.groupBoxFlags.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxFlags.Name = "groupBoxFlags";
            this.groupBoxFlags.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxFlags.Size = new System.Drawing.Size(288, 201);
            this.groupBoxFlags.TabIndex = 4;
            this.groupBoxFlags.TabStop = false;
            this.groupBoxFlags.Text = "Flags";
            // 
            // checkBoxStatus
            // 
            this.checkBoxStatus.AutoSize = true;
            this.checkBoxStatus.Location = new System.Drawing.Point(17, 167);
            this.checkBoxStatus.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxStatus.Name = "checkBoxStatus";
            this.checkBoxStatus.Size = new System.Drawing.Size(170, 21);
            this.checkBoxStatus.TabIndex = 14;
            this.checkBoxStatus.Text = "bei Statusänderungen";
            this.checkBoxStatus.UseVisualStyleBackColor = true;
            this.checkBoxStatus.CheckedChanged += new System.EventHandler(this.mailFlags_CheckedChanged);
            // 
            // checkBoxFT
            // 
            this.checkBoxFT.AutoSize = true;
            this.checkBoxFT.Location = new System.Drawing.Point(17, 139);
            this.checkBoxFT.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFT.Name = "checkBoxFT";
            this.checkBoxFT.Size = new System.Drawing.Size(124, 21);
            this.checkBoxFT.TabIndex = 13;
            this.checkBoxFT.Text = "nach einem FT";
            this.checkBoxFT.UseVisualStyleBackColor = true;
            this.checkBoxFT.CheckedChanged += new System.EventHandler(this.mailFlags_CheckedChanged);
            // 
            // checkBoxBT
            // 
            this.checkBoxBT.AutoSize = true;
            this.checkBoxBT.Location = new System.Drawing.Point(17, 111);
            this.checkBoxBT.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxBT.Name = "checkBoxBT";
            this.checkBoxBT.Size = new System.Drawing.Size(142, 21);
            this.checkBoxBT.TabIndex = 12;
            this.checkBoxBT.Text = "bei Start/Ende BT";
            this.checkBoxBT.UseVisualStyleBackColor = true;
            this.checkBoxBT.CheckedChanged += new System.EventHandler(this.mailFlags_CheckedChanged);
            // 
            // checkBoxFaults
            // 
            this.checkBoxFaults.AutoSize = true;
            this.checkBoxFaults.Location = new System.Drawing.Point(17, 82);
            this.checkBoxFaults.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxFaults.Name = "checkBoxFaults";
            this.checkBoxFaults.Size = new System.Drawing.Size(119, 21);
            this.checkBoxFaults.TabIndex = 11;
            this.checkBoxFaults.Text = "bei Störungen";
            this.checkBoxFaults.UseVisualStyleBackColor = true;
            this.checkBoxFaults.CheckedChanged += new System.EventHandler(this.mailFlags_CheckedChanged);
            // 
            // checkBoxNA
            // 
            this.checkBoxNA.AutoSize = true;
            this.checkBoxNA.Location = new System.Drawing.Point(17, 54);
            this.checkBoxNA.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxNA.Name = "checkBoxNA";
            this.checkBoxNA.Size = new System.Drawing.Size(118, 21);
            this.checkBoxNA.TabIndex = 10;
            this.checkBoxNA.Text = "bei NA UV/HV";
            this.checkBoxNA.UseVisualStyleBackColor = true;
            this.checkBoxNA.CheckedChanged += new System.EventHandler(this.mailFlags_CheckedChanged);
            // 
            // checkBoxBlocking
            // 
            this.checkBoxBlocking.AutoSize = true;
            this.checkBoxBlocking.Location = new System.Drawing.Point(17, 26);
            this.checkBoxBlocking.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxBlocking.Name = "checkBoxBlocking";
            this.checkBoxBlocking.Size = new System.Drawing.Size(143, 21);
            this.checkBoxBlocking.TabIndex = 9;
            this.checkBoxBlocking.Text = "bei Blockierungen";
            this.checkBoxBlocking.UseVisualStyleBackColor = true;
            this.checkBoxBlocking.CheckedChanged += new System.EventHandler(this.mailFlags_CheckedChanged);
            // 
            // MailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBoxMail);
            this.Controls.Add(this.groupBoxSMTP);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MailControl";
            this.Size = new System.Drawing.Size(853, 378);
            this.groupBoxSMTP.ResumeLayout(false);
            this.groupBoxSMTP.PerformLayout();
            this.groupBoxMail.ResumeLayout(false);
            this.groupBoxMail.PerformLayout();
            this.groupBoxFlags.ResumeLayout(false);
            this.groupBoxFlags.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.TextBox textBoxDomain;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox textBoxFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.TextBox textBoxTo;
        private System.Windows.Forms.Label lblCc;
        private System.Windows.Forms.TextBox textBoxCc;
        private System.Windows.Forms.Label lblBc;
        private System.Windows.Forms.TextBox textBoxBc;
        private System.Windows.Forms.GroupBox groupBoxSMTP;
        private System.Windows.Forms.Label labelFlags;
        private System.Windows.Forms.CheckBox checkBoxTLS;
        private System.Windows.Forms.GroupBox groupBoxMail;
        private System.Windows.Forms.GroupBox groupBoxFlags;
        private System.Windows.Forms.CheckBox checkBoxStatus;
        private System.Windows.Forms.CheckBox checkBoxFT;
        private System.Windows.Forms.CheckBox checkBoxBT;
        private System.Windows.Forms.CheckBox checkBoxFaults;
        private System.Windows.Forms.CheckBox checkBoxNA;
        private System.Windows.Forms.CheckBox checkBoxBlocking;
        private System.Windows.Forms.Label labelHint;
    }
}
