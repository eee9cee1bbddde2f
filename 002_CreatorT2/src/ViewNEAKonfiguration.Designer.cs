namespace CreatorT2
{
    partial class ViewNEAKonfiguration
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
            this.neaKonfig1 = new CreatorT2.Komp.NEAKonfigExternComonents();
            this.tabPageKonfig = new System.Windows.Forms.TabPage();
            this.nea300assignment = new CreatorT2.Komp.NEA300assignment();
            this.panelLines = new System.Windows.Forms.Panel();
            this.lblLine1 = new System.Windows.Forms.Label();
            this.cBoxLine1 = new System.Windows.Forms.ComboBox();
            this.lblLine2 = new System.Windows.Forms.Label();
            this.cBoxLine2 = new System.Windows.Forms.ComboBox();
            this.lblLine3 = new System.Windows.Forms.Label();
            this.cBoxLine3 = new System.Windows.Forms.ComboBox();
            this.tabControl.SuspendLayout();
            this.tabPageParameter.SuspendLayout();
            this.tabPageKonfig.SuspendLayout();
            this.panelLines.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageParameter);
            this.tabControl.Controls.Add(this.tabPageKonfig);
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1070, 770);
            this.tabControl.TabIndex = 0;
            // 
            // tabPageParameter
            // 
            this.tabPageParameter.Controls.Add(this.neaKonfig1);
            this.tabPageParameter.Location = new System.Drawing.Point(4, 22);
            this.tabPageParameter.Name = "tabPageParameter";
            this.tabPageParameter.Size = new System.Drawing.Size(1062, 744);
            this.tabPageParameter.TabIndex = 0;
            this.tabPageParameter.Text = "Parameter";
            this.tabPageParameter.UseVisualStyleBackColor = true;
            // 
            // neaKonfig1
            // 
            this.neaKonfig1.Location = new System.Drawing.Point(3, 3);
            this.neaKonfig1.Name = "neaKonfig1";
            this.neaKonfig1.TabIndex = 0;
            // 
            // tabPageKonfig
            // 
            this.tabPageKonfig.Controls.Add(this.nea300assignment);
            this.tabPageKonfig.Controls.Add(this.panelLines);
            this.tabPageKonfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageKonfig.Name = "tabPageKonfig";
            this.tabPageKonfig.Size = new System.Drawing.Size(1062, 744);
            this.tabPageKonfig.TabIndex = 1;
            this.tabPageKonfig.Text = "Konfiguration";
            this.tabPageKonfig.UseVisualStyleBackColor = true;
            // 
            // panelLines
            // 
            this.panelLines.Controls.Add(this.lblLine1);
            this.panelLines.Controls.Add(this.cBoxLine1);
            this.panelLines.Controls.Add(this.lblLine2);
            this.panelLines.Controls.Add(this.cBoxLine2);
            this.panelLines.Controls.Add(this.lblLine3);
            this.panelLines.Controls.Add(this.cBoxLine3);
            this.panelLines.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLines.Location = new System.Drawing.Point(0, 0);
            this.panelLines.Name = "panelLines";
            this.panelLines.Size = new System.Drawing.Size(1062, 34);
            this.panelLines.TabIndex = 0;
            // 
            // lblLine1
            // 
            this.lblLine1.AutoSize = true;
            this.lblLine1.Location = new System.Drawing.Point(8, 9);
            this.lblLine1.Name = "lblLine1";
            this.lblLine1.Text = "Line 1";
            // 
            // cBoxLine1
            // 
            this.cBoxLine1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLine1.Items.AddRange(new object[] { "-", "BAUD 300", "BAUD 1200", "RTG passiv" });
            this.cBoxLine1.Location = new System.Drawing.Point(60, 6);
            this.cBoxLine1.Name = "cBoxLine1";
            this.cBoxLine1.Size = new System.Drawing.Size(140, 21);
            this.cBoxLine1.TabIndex = 1;
            this.cBoxLine1.SelectedIndexChanged += new System.EventHandler(this.cBoxLine_SelectedIndexChanged);
            // 
            // lblLine2
            // 
            this.lblLine2.AutoSize = true;
            this.lblLine2.Location = new System.Drawing.Point(228, 9);
            this.lblLine2.Name = "lblLine2";
            this.lblLine2.Text = "Line 2";
            // 
            // cBoxLine2
            // 
            this.cBoxLine2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLine2.Items.AddRange(new object[] { "-", "BAUD 300", "BAUD 1200", "RTG passiv" });
            this.cBoxLine2.Location = new System.Drawing.Point(280, 6);
            this.cBoxLine2.Name = "cBoxLine2";
            this.cBoxLine2.Size = new System.Drawing.Size(140, 21);
            this.cBoxLine2.TabIndex = 2;
            this.cBoxLine2.SelectedIndexChanged += new System.EventHandler(this.cBoxLine_SelectedIndexChanged);
            // 
            // lblLine3
            // 
            this.lblLine3.AutoSize = true;
            this.lblLine3.Location = new System.Drawing.Point(448, 9);
            this.lblLine3.Name = "lblLine3";
            this.lblLine3.Text = "Line 3";
            // 
            // cBoxLine3
            // 
            this.cBoxLine3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxLine3.Items.AddRange(new object[] { "-", "BAUD 300", "BAUD 1200", "RTG passiv" });
            this.cBoxLine3.Location = new System.Drawing.Point(500, 6);
            this.cBoxLine3.Name = "cBoxLine3";
            this.cBoxLine3.Size = new System.Drawing.Size(140, 21);
            this.cBoxLine3.TabIndex = 3;
            this.cBoxLine3.SelectedIndexChanged += new System.EventHandler(this.cBoxLine_SelectedIndexChanged);
            // 
            // nea300assignment
            // 
            this.nea300assignment.Location = new System.Drawing.Point(0, 36);
            this.nea300assignment.Name = "nea300assignment";
            this.nea300assignment.TabIndex = 1;
            // 
            // ViewNEAKonfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1070, 770);
            this.Controls.Add(this.tabControl);
            this.Name = "ViewNEAKonfiguration";
            this.Text = "NEA";
            this.tabControl.ResumeLayout(false);
            this.tabPageParameter.ResumeLayout(false);
            this.tabPageKonfig.ResumeLayout(false);
            this.panelLines.ResumeLayout(false);
            this.panelLines.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageParameter;
        private System.Windows.Forms.TabPage tabPageKonfig;
        private System.Windows.Forms.Panel panelLines;
        private System.Windows.Forms.Label lblLine1;
        private System.Windows.Forms.ComboBox cBoxLine1;
        private System.Windows.Forms.Label lblLine2;
        private System.Windows.Forms.ComboBox cBoxLine2;
        private System.Windows.Forms.Label lblLine3;
        private System.Windows.Forms.ComboBox cBoxLine3;
        public CreatorT2.Komp.NEAKonfigExternComonents neaKonfig1;
        public CreatorT2.Komp.NEA300assignment nea300assignment;
    }
}
