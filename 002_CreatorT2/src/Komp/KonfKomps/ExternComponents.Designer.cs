namespace CreatorT2.Komp.KonfKomps {
    partial class ExternComponents {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.contentPanel = new System.Windows.Forms.Panel();
            this.buttonTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnRIF = new System.Windows.Forms.Button();
            this.btnDPUE = new System.Windows.Forms.Button();
            this.btnLSA8 = new System.Windows.Forms.Button();
            this.btnLSA3 = new System.Windows.Forms.Button();
            this.btnTLS = new System.Windows.Forms.Button();
            this.contentPanel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonTableLayoutPanel.SuspendLayout();
            this.contentPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // contentPanel
            // 
            this.contentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.contentPanel.Location = new System.Drawing.Point(3, 98);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(160, 547);
            this.contentPanel.TabIndex = 0;
            // 
            // buttonTableLayoutPanel
            // 
            this.buttonTableLayoutPanel.ColumnCount = 5;
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.buttonTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.buttonTableLayoutPanel.Controls.Add(this.btnRIF, 3, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.btnDPUE, 2, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.btnLSA8, 1, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.btnLSA3, 0, 0);
            this.buttonTableLayoutPanel.Controls.Add(this.btnTLS, 4, 0);
            this.buttonTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.buttonTableLayoutPanel.Name = "buttonTableLayoutPanel";
            this.buttonTableLayoutPanel.RowCount = 1;
            this.buttonTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.buttonTableLayoutPanel.Size = new System.Drawing.Size(515, 90);
            this.buttonTableLayoutPanel.TabIndex = 1;
            // 
            // btnRIF
            // 
            this.btnRIF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRIF.Image = global::CreatorT2.Properties.Resources.ModuleRIF_32;
            this.btnRIF.Location = new System.Drawing.Point(312, 3);
            this.btnRIF.Name = "btnRIF";
            this.btnRIF.Size = new System.Drawing.Size(97, 84);
            this.btnRIF.TabIndex = 3;
            this.btnRIF.Text = "RIF";
            this.btnRIF.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRIF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRIF.UseVisualStyleBackColor = true;
            this.btnRIF.Click += new System.EventHandler(this.ButtonList_clicked);
            // 
            // btnDPUE
            // 
            this.btnDPUE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDPUE.Image = global::CreatorT2.Properties.Resources.ModuleDPÜB_32;
            this.btnDPUE.Location = new System.Drawing.Point(209, 3);
            this.btnDPUE.Name = "btnDPUE";
            this.btnDPUE.Size = new System.Drawing.Size(97, 84);
            this.btnDPUE.TabIndex = 2;
            this.btnDPUE.Text = "DPÜ/B";
            this.btnDPUE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDPUE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDPUE.UseVisualStyleBackColor = true;
            this.btnDPUE.Click += new System.EventHandler(this.ButtonList_clicked);
            // 
            // btnLSA8
            // 
            this.btnLSA8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLSA8.Image = global::CreatorT2.Properties.Resources.ModuleLSA8_32;
            this.btnLSA8.Location = new System.Drawing.Point(106, 3);
            this.btnLSA8.Name = "btnLSA8";
            this.btnLSA8.Size = new System.Drawing.Size(97, 84);
            this.btnLSA8.TabIndex = 1;
            this.btnLSA8.Text = "LSA8";
            this.btnLSA8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLSA8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLSA8.UseVisualStyleBackColor = true;
            this.btnLSA8.Click += new System.EventHandler(this.ButtonList_clicked);
            // 
            // btnLSA3
            // 
            this.btnLSA3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLSA3.Image = global::CreatorT2.Properties.Resources.ModuleLSA3_32;
            this.btnLSA3.Location = new System.Drawing.Point(3, 3);
            this.btnLSA3.Name = "btnLSA3";
            this.btnLSA3.Size = new System.Drawing.Size(97, 84);
            this.btnLSA3.TabIndex = 0;
            this.btnLSA3.Text = "LSA3";
            this.btnLSA3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLSA3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnLSA3.UseVisualStyleBackColor = true;
            this.btnLSA3.Click += new System.EventHandler(this.ButtonList_clicked);
            // 
            // btnTLS
            // 
            this.btnTLS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTLS.Location = new System.Drawing.Point(415, 3);
            this.btnTLS.Name = "btnTLS";
            this.btnTLS.Size = new System.Drawing.Size(97, 84);
            this.btnTLS.TabIndex = 4;
            this.btnTLS.Text = "TLS";
            this.btnTLS.UseVisualStyleBackColor = true;
            this.btnTLS.Visible = false;
            this.btnTLS.Click += new System.EventHandler(this.ButtonList_clicked);
            // 
            // contentPanel2
            // 
            this.contentPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.contentPanel2.Controls.Add(this.tableLayoutPanel1);
            this.contentPanel2.Location = new System.Drawing.Point(170, 98);
            this.contentPanel2.Name = "contentPanel2";
            this.contentPanel2.Size = new System.Drawing.Size(777, 547);
            this.contentPanel2.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091307F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091306F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091306F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091306F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091306F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091306F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091306F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091306F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091306F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091306F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.086953F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(771, 542);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ExternComponents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.contentPanel2);
            this.Controls.Add(this.buttonTableLayoutPanel);
            this.Controls.Add(this.contentPanel);
            this.Name = "ExternComponents";
            this.Size = new System.Drawing.Size(950, 649);
            this.buttonTableLayoutPanel.ResumeLayout(false);
            this.contentPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel contentPanel;
        private System.Windows.Forms.TableLayoutPanel buttonTableLayoutPanel;
        private System.Windows.Forms.Button btnLSA3;
        private System.Windows.Forms.Button btnDPUE;
        private System.Windows.Forms.Button btnLSA8;
        private System.Windows.Forms.Panel contentPanel2;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnRIF;
        private System.Windows.Forms.Button btnTLS;
    }
}
