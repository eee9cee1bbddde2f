namespace CreatorT2
{
    partial class ViewDeviceKonfiguration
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageParameter = new System.Windows.Forms.TabPage();
            this.devicePowerCalculation = new CreatorT2.Komp.DevicePowerCalculation();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageParameter);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1130, 690);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageParameter
            // 
            this.tabPageParameter.Location = new System.Drawing.Point(4, 22);
            this.tabPageParameter.Name = "tabPageParameter";
            this.tabPageParameter.Size = new System.Drawing.Size(1122, 664);
            this.tabPageParameter.TabIndex = 0;
            this.tabPageParameter.Text = "Anlagenparameter";
            this.tabPageParameter.UseVisualStyleBackColor = true;
            // 
            // devicePowerCalculation
            // 
            this.devicePowerCalculation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.devicePowerCalculation.Location = new System.Drawing.Point(0, 690);
            this.devicePowerCalculation.Name = "devicePowerCalculation";
            this.devicePowerCalculation.TabIndex = 1;
            // 
            // ViewDeviceKonfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1130, 838);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.devicePowerCalculation);
            this.Name = "ViewDeviceKonfiguration";
            this.Text = "Konfiguration";
            this.VisibleChanged += new System.EventHandler(this.ViewDeviceKonfiguration_VisibleChanged);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageParameter;
        private CreatorT2.Komp.DevicePowerCalculation devicePowerCalculation;
    }
}
