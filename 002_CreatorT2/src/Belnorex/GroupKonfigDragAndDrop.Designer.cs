namespace CreatorT2.Belnorex
{
    partial class GroupKonfigDragAndDrop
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
            this.labelDeviceNumber = new System.Windows.Forms.Label();
            this.lblFolderPath = new System.Windows.Forms.Label();
            this.buttonSaveAll = new System.Windows.Forms.Button();
            this.buttonChooseFolder = new System.Windows.Forms.Button();
            this.buttonAddKonfig = new System.Windows.Forms.Button();
            this.labelVersion = new System.Windows.Forms.Label();
            this.buttonShowFolder = new System.Windows.Forms.Button();
            this.btn_centralDimming = new System.Windows.Forms.RadioButton();
            this.btn_LSA3 = new System.Windows.Forms.RadioButton();
            this.btn_LSA8 = new System.Windows.Forms.RadioButton();
            this.btn_DPUE = new System.Windows.Forms.RadioButton();
            this.panelComponentToShow = new System.Windows.Forms.Panel();
            this.buttonUpload = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // labelDeviceNumber
            // 
            this.labelDeviceNumber.AutoSize = true;
            this.labelDeviceNumber.BackColor = System.Drawing.Color.Silver;
            this.labelDeviceNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDeviceNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDeviceNumber.Location = new System.Drawing.Point(14, 54);
            this.labelDeviceNumber.Name = "labelDeviceNumber";
            this.labelDeviceNumber.Size = new System.Drawing.Size(95, 14);
            this.labelDeviceNumber.TabIndex = 25;
            this.labelDeviceNumber.Text = "Anzahl Anlagen:";
            // 
            // lblFolderPath
            // 
            this.lblFolderPath.AutoSize = true;
            this.lblFolderPath.BackColor = System.Drawing.Color.Silver;
            this.lblFolderPath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFolderPath.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblFolderPath.Location = new System.Drawing.Point(113, 9);
            this.lblFolderPath.Name = "lblFolderPath";
            this.lblFolderPath.Size = new System.Drawing.Size(127, 16);
            this.lblFolderPath.TabIndex = 38;
            this.lblFolderPath.Text = "selektierter Ordner";
            // 
            // buttonSaveAll
            // 
            this.buttonSaveAll.Image = global::CreatorT2.Properties.Resources.Edit_Save_All_32;
            this.buttonSaveAll.Location = new System.Drawing.Point(378, 30);
            this.buttonSaveAll.Name = "buttonSaveAll";
            this.buttonSaveAll.Size = new System.Drawing.Size(42, 39);
            this.buttonSaveAll.TabIndex = 40;
            this.buttonSaveAll.UseVisualStyleBackColor = true;
            this.buttonSaveAll.Click += new System.EventHandler(this.buttonSaveAll_Click);
            // 
            // buttonChooseFolder
            // 
            this.buttonChooseFolder.Image = global::CreatorT2.Properties.Resources.Edit_Folder_32;
            this.buttonChooseFolder.Location = new System.Drawing.Point(13, 8);
            this.buttonChooseFolder.Name = "buttonChooseFolder";
            this.buttonChooseFolder.Size = new System.Drawing.Size(42, 39);
            this.buttonChooseFolder.TabIndex = 41;
            this.buttonChooseFolder.UseVisualStyleBackColor = true;
            this.buttonChooseFolder.Click += new System.EventHandler(this.buttonChooseFolder_Click);
            // 
            // buttonAddKonfig
            // 
            this.buttonAddKonfig.Image = global::CreatorT2.Properties.Resources.Add_File_26;
            this.buttonAddKonfig.Location = new System.Drawing.Point(330, 30);
            this.buttonAddKonfig.Name = "buttonAddKonfig";
            this.buttonAddKonfig.Size = new System.Drawing.Size(42, 39);
            this.buttonAddKonfig.TabIndex = 42;
            this.buttonAddKonfig.UseVisualStyleBackColor = true;
            this.buttonAddKonfig.Click += new System.EventHandler(this.buttonAddKonfig_Click);
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(113, 33);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(35, 13);
            this.labelVersion.TabIndex = 43;
            this.labelVersion.Text = "label1";
            // 
            // buttonShowFolder
            // 
            this.buttonShowFolder.Location = new System.Drawing.Point(62, 8);
            this.buttonShowFolder.Name = "buttonShowFolder";
            this.buttonShowFolder.Size = new System.Drawing.Size(45, 39);
            this.buttonShowFolder.TabIndex = 44;
            this.buttonShowFolder.Text = "Show";
            this.buttonShowFolder.UseVisualStyleBackColor = true;
            this.buttonShowFolder.Click += new System.EventHandler(this.btnShowFolder_Click);
            // 
            // btn_centralDimming
            // 
            this.btn_centralDimming.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_centralDimming.Location = new System.Drawing.Point(502, 30);
            this.btn_centralDimming.Name = "btn_centralDimming";
            this.btn_centralDimming.Size = new System.Drawing.Size(81, 39);
            this.btn_centralDimming.TabIndex = 51;
            this.btn_centralDimming.Text = "zentrales Dimmen";
            this.btn_centralDimming.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_centralDimming.UseVisualStyleBackColor = true;
            this.btn_centralDimming.CheckedChanged += new System.EventHandler(this.buttonChangeComponent_Click);
            // 
            // btn_LSA3
            // 
            this.btn_LSA3.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_LSA3.Location = new System.Drawing.Point(589, 30);
            this.btn_LSA3.Name = "btn_LSA3";
            this.btn_LSA3.Size = new System.Drawing.Size(49, 39);
            this.btn_LSA3.TabIndex = 52;
            this.btn_LSA3.Text = "LSA3";
            this.btn_LSA3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_LSA3.UseVisualStyleBackColor = true;
            this.btn_LSA3.Visible = false;
            this.btn_LSA3.CheckedChanged += new System.EventHandler(this.buttonChangeComponent_Click);
            // 
            // btn_LSA8
            // 
            this.btn_LSA8.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_LSA8.Location = new System.Drawing.Point(644, 30);
            this.btn_LSA8.Name = "btn_LSA8";
            this.btn_LSA8.Size = new System.Drawing.Size(49, 39);
            this.btn_LSA8.TabIndex = 52;
            this.btn_LSA8.Text = "LSA8";
            this.btn_LSA8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_LSA8.UseVisualStyleBackColor = true;
            this.btn_LSA8.Visible = false;
            this.btn_LSA8.CheckedChanged += new System.EventHandler(this.buttonChangeComponent_Click);
            // 
            // btn_DPUE
            // 
            this.btn_DPUE.Appearance = System.Windows.Forms.Appearance.Button;
            this.btn_DPUE.Location = new System.Drawing.Point(700, 30);
            this.btn_DPUE.Name = "btn_DPUE";
            this.btn_DPUE.Size = new System.Drawing.Size(58, 39);
            this.btn_DPUE.TabIndex = 52;
            this.btn_DPUE.Text = "DPÜ/B";
            this.btn_DPUE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_DPUE.UseVisualStyleBackColor = true;
            this.btn_DPUE.Visible = false;
            this.btn_DPUE.CheckedChanged += new System.EventHandler(this.buttonChangeComponent_Click);
            // 
            // panelComponentToShow
            // 
            this.panelComponentToShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelComponentToShow.Location = new System.Drawing.Point(13, 76);
            this.panelComponentToShow.Name = "panelComponentToShow";
            this.panelComponentToShow.Size = new System.Drawing.Size(844, 532);
            this.panelComponentToShow.TabIndex = 53;
            // 
            // buttonUpload
            // 
            this.buttonUpload.BackgroundImage = global::CreatorT2.Properties.Resources.Update_schwarz;
            this.buttonUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonUpload.Location = new System.Drawing.Point(281, 30);
            this.buttonUpload.Name = "buttonUpload";
            this.buttonUpload.Size = new System.Drawing.Size(42, 39);
            this.buttonUpload.TabIndex = 54;
            this.buttonUpload.UseVisualStyleBackColor = true;
            this.buttonUpload.Click += new System.EventHandler(this.buttonUpload_Click);
            // 
            // GroupKonfigDragAndDrop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(870, 620);
            this.Controls.Add(this.buttonUpload);
            this.Controls.Add(this.panelComponentToShow);
            this.Controls.Add(this.btn_DPUE);
            this.Controls.Add(this.btn_LSA8);
            this.Controls.Add(this.btn_LSA3);
            this.Controls.Add(this.btn_centralDimming);
            this.Controls.Add(this.buttonShowFolder);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonAddKonfig);
            this.Controls.Add(this.buttonChooseFolder);
            this.Controls.Add(this.buttonSaveAll);
            this.Controls.Add(this.lblFolderPath);
            this.Controls.Add(this.labelDeviceNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "GroupKonfigDragAndDrop";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GroupKonfigDragAndDrop_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelDeviceNumber;
        private System.Windows.Forms.Label lblFolderPath;
        private System.Windows.Forms.Button buttonSaveAll;
        private System.Windows.Forms.Button buttonChooseFolder;
        private System.Windows.Forms.Button buttonAddKonfig;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button buttonShowFolder;
        private System.Windows.Forms.RadioButton btn_centralDimming;
        private System.Windows.Forms.RadioButton btn_LSA3;
        private System.Windows.Forms.RadioButton btn_LSA8;
        private System.Windows.Forms.RadioButton btn_DPUE;
        private System.Windows.Forms.Panel panelComponentToShow;
        private System.Windows.Forms.Button buttonUpload;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
