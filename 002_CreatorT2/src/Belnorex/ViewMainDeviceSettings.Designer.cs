namespace CreatorT2.Belnorex
{
    public partial class ViewMainDeviceSettings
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonLayoutList = new System.Windows.Forms.TableLayoutPanel();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // buttonLayoutList
            // 
            this.buttonLayoutList.ColumnCount = 1;
            this.buttonLayoutList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonLayoutList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.buttonLayoutList.Location = new System.Drawing.Point(3, 3);
            this.buttonLayoutList.Name = "buttonLayoutList";
            this.buttonLayoutList.RowCount = 8;
            this.buttonLayoutList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonLayoutList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonLayoutList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonLayoutList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonLayoutList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonLayoutList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonLayoutList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonLayoutList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.buttonLayoutList.Size = new System.Drawing.Size(134, 563);
            this.buttonLayoutList.TabIndex = 0;
            // 
            // contentPanel
            // 
            this.contentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.contentPanel.Location = new System.Drawing.Point(143, 3);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(966, 644);
            this.contentPanel.TabIndex = 1;
            // 
            // ViewMainDeviceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.buttonLayoutList);
            this.MinimumSize = new System.Drawing.Size(1066, 590);
            this.Name = "ViewMainDeviceSettings";
            this.Size = new System.Drawing.Size(1111, 650);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Button ftBtn;
        public System.Windows.Forms.Button btBtn;
        public System.Windows.Forms.Button netBtn;

        public System.Windows.Forms.Button deviceParaBtn;
        public System.Windows.Forms.Button batteryBtn;
        public System.Windows.Forms.Button externComponentsBtn;
        public System.Windows.Forms.Button canBtn;
        public System.Windows.Forms.Button mailBtn;
        
        public Komp.KonfKomps.SettingDevice systemParameter;
        public Komp.KonfKomps.BatteryControl batteryParameter;
        public Komp.KonfKomps.BTcontrol BTParameter;
        public Komp.KonfKomps.FTControlCLSStyle FTParameter;
        public Komp.KonfKomps.FTControl FTParameterCPS;
        public Komp.KonfKomps.NetworkControl networkParameter;
        public Komp.KonfKomps.ExternComponents externComponentsParameter;
        public Komp.KonfKomps.CanParameter canParameter;
        public Komp.KonfKomps.MailControl mailParameter;
        public System.Windows.Forms.Panel contentPanel;
        public System.Windows.Forms.TableLayoutPanel buttonLayoutList;
    }
}
