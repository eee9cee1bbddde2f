namespace CreatorT2.Belnorex
{
    partial class SettingPlace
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
            this.flowPanelCircuits = new System.Windows.Forms.FlowLayoutPanel();
            this.settingCircuit = new CreatorT2.Belnorex.SettingCircuit();
            this.belegungLeuchte24V = new CreatorT2.Belnorex.BelegungLeuchte24V();
            this.panelLumin = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // flowPanelCircuits
            // 
            this.flowPanelCircuits.Location = new System.Drawing.Point(3, 3);
            this.flowPanelCircuits.Name = "flowPanelCircuits";
            this.flowPanelCircuits.Size = new System.Drawing.Size(640, 34);
            this.flowPanelCircuits.TabIndex = 0;
            // 
            // settingCircuit
            // 
            this.settingCircuit.Location = new System.Drawing.Point(3, 40);
            this.settingCircuit.Name = "settingCircuit";
            this.settingCircuit.Size = new System.Drawing.Size(578, 163);
            this.settingCircuit.TabIndex = 1;
            // 
            // belegungLeuchte24V
            // 
            this.belegungLeuchte24V.Location = new System.Drawing.Point(3, 206);
            this.belegungLeuchte24V.Name = "belegungLeuchte24V";
            this.belegungLeuchte24V.Size = new System.Drawing.Size(640, 155);
            this.belegungLeuchte24V.TabIndex = 2;
            // 
            // panelLumin
            // 
            this.panelLumin.Location = new System.Drawing.Point(3, 364);
            this.panelLumin.Name = "panelLumin";
            this.panelLumin.Size = new System.Drawing.Size(920, 400);
            this.panelLumin.TabIndex = 3;
            // 
            // SettingPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.flowPanelCircuits);
            this.Controls.Add(this.settingCircuit);
            this.Controls.Add(this.belegungLeuchte24V);
            this.Controls.Add(this.panelLumin);
            this.AutoScroll = true;
            this.Name = "SettingPlace";
            this.Size = new System.Drawing.Size(930, 770);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.FlowLayoutPanel flowPanelCircuits;
        public CreatorT2.Belnorex.SettingCircuit settingCircuit;
        public CreatorT2.Belnorex.BelegungLeuchte24V belegungLeuchte24V;
        public System.Windows.Forms.Panel panelLumin;
    }
}
