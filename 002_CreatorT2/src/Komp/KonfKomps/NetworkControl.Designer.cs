namespace CreatorT2.Komp.KonfKomps
{
    partial class NetworkControl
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.grpBoxNetwork = new System.Windows.Forms.GroupBox();
            this.PBnetzwerk = new System.Windows.Forms.PictureBox();
            this.chkBoxDHCP = new System.Windows.Forms.CheckBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.tBoxIP = new System.Windows.Forms.TextBox();
            this.lblSubnet = new System.Windows.Forms.Label();
            this.tBoxSubnet = new System.Windows.Forms.TextBox();
            this.lblGateway = new System.Windows.Forms.Label();
            this.tBoxGateway = new System.Windows.Forms.TextBox();
            this.lblHtmlLink = new System.Windows.Forms.Label();
            this.tBoxHtmlLink = new System.Windows.Forms.TextBox();
            this.grpBoxNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBnetzwerk)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxNetwork
            // 
            this.grpBoxNetwork.Controls.Add(this.PBnetzwerk);
            this.grpBoxNetwork.Controls.Add(this.chkBoxDHCP);
            this.grpBoxNetwork.Controls.Add(this.lblIP);
            this.grpBoxNetwork.Controls.Add(this.tBoxIP);
            this.grpBoxNetwork.Controls.Add(this.lblSubnet);
            this.grpBoxNetwork.Controls.Add(this.tBoxSubnet);
            this.grpBoxNetwork.Controls.Add(this.lblGateway);
            this.grpBoxNetwork.Controls.Add(this.tBoxGateway);
            this.grpBoxNetwork.Controls.Add(this.lblHtmlLink);
            this.grpBoxNetwork.Controls.Add(this.tBoxHtmlLink);
            this.grpBoxNetwork.Location = new System.Drawing.Point(14, 12);
            this.grpBoxNetwork.Name = "grpBoxNetwork";
            this.grpBoxNetwork.Size = new System.Drawing.Size(450, 180);
            this.grpBoxNetwork.TabIndex = 0;
            this.grpBoxNetwork.TabStop = false;
            this.grpBoxNetwork.Text = "Netzwerk";
            // 
            // PBnetzwerk
            // 
            this.PBnetzwerk.Image = global::CreatorT2.Properties.Resources.Netzwerk_Normal_16;
            this.PBnetzwerk.Location = new System.Drawing.Point(14, 22);
            this.PBnetzwerk.Name = "PBnetzwerk";
            this.PBnetzwerk.Size = new System.Drawing.Size(16, 16);
            this.PBnetzwerk.TabIndex = 0;
            this.PBnetzwerk.TabStop = false;
            // 
            // chkBoxDHCP
            // 
            this.chkBoxDHCP.AutoSize = true;
            this.chkBoxDHCP.Location = new System.Drawing.Point(40, 21);
            this.chkBoxDHCP.Name = "chkBoxDHCP";
            this.chkBoxDHCP.Size = new System.Drawing.Size(56, 17);
            this.chkBoxDHCP.TabIndex = 1;
            this.chkBoxDHCP.Text = "DHCP";
            this.chkBoxDHCP.UseVisualStyleBackColor = true;
            this.chkBoxDHCP.CheckedChanged += new System.EventHandler(this.chkBoxDHCP_CheckedChanged);
            // 
            // lblIP
            // 
            this.lblIP.Location = new System.Drawing.Point(14, 53);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(120, 16);
            this.lblIP.TabIndex = 2;
            this.lblIP.Text = "IP :";
            // 
            // tBoxIP
            // 
            this.tBoxIP.Location = new System.Drawing.Point(140, 50);
            this.tBoxIP.MaxLength = 15;
            this.tBoxIP.Name = "tBoxIP";
            this.tBoxIP.Size = new System.Drawing.Size(130, 20);
            this.tBoxIP.TabIndex = 3;
            this.tBoxIP.TextChanged += new System.EventHandler(this.tBoxIP_TextChanged);
            // 
            // lblSubnet
            // 
            this.lblSubnet.Location = new System.Drawing.Point(14, 81);
            this.lblSubnet.Name = "lblSubnet";
            this.lblSubnet.Size = new System.Drawing.Size(120, 16);
            this.lblSubnet.TabIndex = 4;
            this.lblSubnet.Text = "Subnet Maske:";
            // 
            // tBoxSubnet
            // 
            this.tBoxSubnet.Location = new System.Drawing.Point(140, 78);
            this.tBoxSubnet.MaxLength = 15;
            this.tBoxSubnet.Name = "tBoxSubnet";
            this.tBoxSubnet.Size = new System.Drawing.Size(130, 20);
            this.tBoxSubnet.TabIndex = 5;
            this.tBoxSubnet.TextChanged += new System.EventHandler(this.tBoxSubnet_TextChanged);
            // 
            // lblGateway
            // 
            this.lblGateway.Location = new System.Drawing.Point(14, 109);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(120, 16);
            this.lblGateway.TabIndex = 6;
            this.lblGateway.Text = "Gateway:";
            // 
            // tBoxGateway
            // 
            this.tBoxGateway.Location = new System.Drawing.Point(140, 106);
            this.tBoxGateway.MaxLength = 15;
            this.tBoxGateway.Name = "tBoxGateway";
            this.tBoxGateway.Size = new System.Drawing.Size(130, 20);
            this.tBoxGateway.TabIndex = 7;
            this.tBoxGateway.TextChanged += new System.EventHandler(this.tBoxGateway_TextChanged);
            // 
            // lblHtmlLink
            // 
            this.lblHtmlLink.Location = new System.Drawing.Point(14, 137);
            this.lblHtmlLink.Name = "lblHtmlLink";
            this.lblHtmlLink.Size = new System.Drawing.Size(120, 16);
            this.lblHtmlLink.TabIndex = 8;
            this.lblHtmlLink.Text = "HTML-Link / URL:";
            // 
            // tBoxHtmlLink
            // 
            this.tBoxHtmlLink.Location = new System.Drawing.Point(140, 134);
            this.tBoxHtmlLink.Name = "tBoxHtmlLink";
            this.tBoxHtmlLink.Size = new System.Drawing.Size(295, 20);
            this.tBoxHtmlLink.TabIndex = 9;
            this.tBoxHtmlLink.TextChanged += new System.EventHandler(this.tBoxHtmlLink_TextChanged);
            // 
            // NetworkControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grpBoxNetwork);
            this.Name = "NetworkControl";
            this.Size = new System.Drawing.Size(480, 205);
            this.grpBoxNetwork.ResumeLayout(false);
            this.grpBoxNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBnetzwerk)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpBoxNetwork;
        private System.Windows.Forms.PictureBox PBnetzwerk;
        public System.Windows.Forms.CheckBox chkBoxDHCP;
        private System.Windows.Forms.Label lblIP;
        public System.Windows.Forms.TextBox tBoxIP;
        private System.Windows.Forms.Label lblSubnet;
        public System.Windows.Forms.TextBox tBoxSubnet;
        private System.Windows.Forms.Label lblGateway;
        public System.Windows.Forms.TextBox tBoxGateway;
        private System.Windows.Forms.Label lblHtmlLink;
        public System.Windows.Forms.TextBox tBoxHtmlLink;
    }
}
