namespace CreatorT2.Belnorex
{
    partial class DeviceListItem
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tLP_ComponentList = new System.Windows.Forms.TableLayoutPanel();
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.numUpDownNumberOfComponents = new System.Windows.Forms.NumericUpDown();
            this.labelCAN = new System.Windows.Forms.Label();
            this.textBoxCANAdr = new System.Windows.Forms.TextBox();
            this.btnOpenKonfig = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownNumberOfComponents)).BeginInit();
            this.SuspendLayout();
            // 
            // tLP_ComponentList
            // 
            this.tLP_ComponentList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tLP_ComponentList.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tLP_ComponentList.ColumnCount = 1;
            this.tLP_ComponentList.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_ComponentList.Location = new System.Drawing.Point(6, 34);
            this.tLP_ComponentList.Margin = new System.Windows.Forms.Padding(0);
            this.tLP_ComponentList.Name = "tLP_ComponentList";
            this.tLP_ComponentList.RowCount = 2;
            this.tLP_ComponentList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_ComponentList.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLP_ComponentList.Size = new System.Drawing.Size(460, 106);
            this.tLP_ComponentList.TabIndex = 0;
            // 
            // labelDeviceType
            // 
            this.labelDeviceType.AutoSize = true;
            this.labelDeviceType.Font = new System.Drawing.Font("MS Reference Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDeviceType.Location = new System.Drawing.Point(2, 3);
            this.labelDeviceType.Name = "labelDeviceType";
            this.labelDeviceType.Size = new System.Drawing.Size(80, 15);
            this.labelDeviceType.TabIndex = 1;
            this.labelDeviceType.Text = "CLS Fusion";
            // 
            // numUpDownNumberOfComponents
            // 
            this.numUpDownNumberOfComponents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numUpDownNumberOfComponents.Location = new System.Drawing.Point(410, 8);
            this.numUpDownNumberOfComponents.Name = "numUpDownNumberOfComponents";
            this.numUpDownNumberOfComponents.Size = new System.Drawing.Size(55, 20);
            this.numUpDownNumberOfComponents.TabIndex = 2;
            this.numUpDownNumberOfComponents.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numUpDownNumberOfComponents.ValueChanged += new System.EventHandler(this.numUpDownNumberOfComponents_ValueChanged);
            // 
            // labelCAN
            // 
            this.labelCAN.AutoSize = true;
            this.labelCAN.Font = new System.Drawing.Font("MS Reference Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCAN.Location = new System.Drawing.Point(4, 18);
            this.labelCAN.Name = "labelCAN";
            this.labelCAN.Size = new System.Drawing.Size(29, 12);
            this.labelCAN.TabIndex = 3;
            this.labelCAN.Text = "CAN";
            // 
            // textBoxCANAdr
            // 
            this.textBoxCANAdr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxCANAdr.Font = new System.Drawing.Font("MS Reference Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCANAdr.Location = new System.Drawing.Point(42, 18);
            this.textBoxCANAdr.MaxLength = 4;
            this.textBoxCANAdr.Name = "textBoxCANAdr";
            this.textBoxCANAdr.Size = new System.Drawing.Size(48, 11);
            this.textBoxCANAdr.TabIndex = 4;
            this.textBoxCANAdr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCANAdr.TextChanged += new System.EventHandler(this.textBoxCANAdr_TextChanged);
            this.textBoxCANAdr.Leave += new System.EventHandler(this.textBoxCANAdr_Leave);
            // 
            // btnOpenKonfig
            // 
            this.btnOpenKonfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenKonfig.Image = global::CreatorT2.Properties.Resources.Edit_Gear_black_24;
            this.btnOpenKonfig.Location = new System.Drawing.Point(370, 4);
            this.btnOpenKonfig.Name = "btnOpenKonfig";
            this.btnOpenKonfig.Size = new System.Drawing.Size(33, 27);
            this.btnOpenKonfig.TabIndex = 5;
            this.btnOpenKonfig.UseVisualStyleBackColor = true;
            this.btnOpenKonfig.Click += new System.EventHandler(this.btnOpenKonfig_Click);
            // 
            // DeviceListItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnOpenKonfig);
            this.Controls.Add(this.textBoxCANAdr);
            this.Controls.Add(this.labelCAN);
            this.Controls.Add(this.numUpDownNumberOfComponents);
            this.Controls.Add(this.labelDeviceType);
            this.Controls.Add(this.tLP_ComponentList);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(422, 30);
            this.Name = "DeviceListItem";
            this.Size = new System.Drawing.Size(470, 144);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownNumberOfComponents)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tLP_ComponentList;
        private System.Windows.Forms.Label labelDeviceType;
        private System.Windows.Forms.NumericUpDown numUpDownNumberOfComponents;
        private System.Windows.Forms.Label labelCAN;
        private System.Windows.Forms.TextBox textBoxCANAdr;
        private System.Windows.Forms.Button btnOpenKonfig;
    }
}
