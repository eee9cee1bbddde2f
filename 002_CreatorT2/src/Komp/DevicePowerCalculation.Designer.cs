using System.Windows.Forms;
using System.Drawing;

namespace CreatorT2.Komp
{
    partial class DevicePowerCalculation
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelMaxCurrent = new System.Windows.Forms.Label();
            this.labelPowerConsumption = new System.Windows.Forms.Label();
            this.labelOperationTime = new System.Windows.Forms.Label();
            this.labelCurrentConsumption = new System.Windows.Forms.Label();
            this.lblWatt = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblPowerDevice = new System.Windows.Forms.Label();
            this.lblAmpere = new System.Windows.Forms.Label();
            this.lblOperationTime = new System.Windows.Forms.Label();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.lblCurrentDevice = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labelMaxCurrent);
            this.groupBox1.Controls.Add(this.labelPowerConsumption);
            this.groupBox1.Controls.Add(this.labelOperationTime);
            this.groupBox1.Controls.Add(this.labelCurrentConsumption);
            this.groupBox1.Controls.Add(this.lblWatt);
            this.groupBox1.Controls.Add(this.lblTime);
            this.groupBox1.Controls.Add(this.lblPowerDevice);
            this.groupBox1.Controls.Add(this.lblAmpere);
            this.groupBox1.Controls.Add(this.lblOperationTime);
            this.groupBox1.Controls.Add(this.buttonPrint);
            this.groupBox1.Controls.Add(this.lblCurrentDevice);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(552, 140);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gerätebetriebsdaten ";
            // 
            // labelMaxCurrent
            // 
            this.labelMaxCurrent.AutoSize = true;
            this.labelMaxCurrent.Location = new System.Drawing.Point(352, 31);
            this.labelMaxCurrent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelMaxCurrent.Name = "labelMaxCurrent";
            this.labelMaxCurrent.Size = new System.Drawing.Size(128, 17);
            this.labelMaxCurrent.TabIndex = 57;
            this.labelMaxCurrent.Text = "( labelMaxCurrent )";
            // 
            // labelPowerConsumption
            // 
            this.labelPowerConsumption.Location = new System.Drawing.Point(8, 101);
            this.labelPowerConsumption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPowerConsumption.Name = "labelPowerConsumption";
            this.labelPowerConsumption.Size = new System.Drawing.Size(203, 21);
            this.labelPowerConsumption.TabIndex = 56;
            this.labelPowerConsumption.Text = "labelPowerConsumption";
            this.labelPowerConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOperationTime
            // 
            this.labelOperationTime.Location = new System.Drawing.Point(8, 64);
            this.labelOperationTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOperationTime.Name = "labelOperationTime";
            this.labelOperationTime.Size = new System.Drawing.Size(203, 21);
            this.labelOperationTime.TabIndex = 56;
            this.labelOperationTime.Text = "labelOperationTime";
            this.labelOperationTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCurrentConsumption
            // 
            this.labelCurrentConsumption.Location = new System.Drawing.Point(8, 28);
            this.labelCurrentConsumption.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCurrentConsumption.Name = "labelCurrentConsumption";
            this.labelCurrentConsumption.Size = new System.Drawing.Size(203, 21);
            this.labelCurrentConsumption.TabIndex = 56;
            this.labelCurrentConsumption.Text = "labelCurrentConsumption";
            this.labelCurrentConsumption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWatt
            // 
            this.lblWatt.AutoSize = true;
            this.lblWatt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWatt.Location = new System.Drawing.Point(325, 102);
            this.lblWatt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWatt.Name = "lblWatt";
            this.lblWatt.Size = new System.Drawing.Size(23, 18);
            this.lblWatt.TabIndex = 21;
            this.lblWatt.Text = "W";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(325, 69);
            this.lblTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(30, 17);
            this.lblTime.TabIndex = 5;
            this.lblTime.Text = "Min";
            // 
            // lblPowerDevice
            // 
            this.lblPowerDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerDevice.Location = new System.Drawing.Point(219, 100);
            this.lblPowerDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPowerDevice.Name = "lblPowerDevice";
            this.lblPowerDevice.Size = new System.Drawing.Size(99, 25);
            this.lblPowerDevice.TabIndex = 20;
            this.lblPowerDevice.Text = "- - -";
            this.lblPowerDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAmpere
            // 
            this.lblAmpere.AutoSize = true;
            this.lblAmpere.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmpere.Location = new System.Drawing.Point(325, 28);
            this.lblAmpere.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAmpere.Name = "lblAmpere";
            this.lblAmpere.Size = new System.Drawing.Size(17, 18);
            this.lblAmpere.TabIndex = 21;
            this.lblAmpere.Text = "A";
            // 
            // lblOperationTime
            // 
            this.lblOperationTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOperationTime.Location = new System.Drawing.Point(219, 63);
            this.lblOperationTime.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOperationTime.Name = "lblOperationTime";
            this.lblOperationTime.Size = new System.Drawing.Size(99, 25);
            this.lblOperationTime.TabIndex = 4;
            this.lblOperationTime.Text = "- - -";
            this.lblOperationTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(412, 79);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(100, 28);
            this.buttonPrint.TabIndex = 55;
            this.buttonPrint.Text = "Drucken";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // lblCurrentDevice
            // 
            this.lblCurrentDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentDevice.Location = new System.Drawing.Point(219, 26);
            this.lblCurrentDevice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCurrentDevice.Name = "lblCurrentDevice";
            this.lblCurrentDevice.Size = new System.Drawing.Size(99, 25);
            this.lblCurrentDevice.TabIndex = 20;
            this.lblCurrentDevice.Text = "- - -";
            this.lblCurrentDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DevicePowerCalculation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximumSize = new System.Drawing.Size(560, 148);
            this.MinimumSize = new System.Drawing.Size(560, 148);
            this.Name = "DevicePowerCalculation";
            this.Size = new System.Drawing.Size(560, 148);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PrintPreviewDialog printPreviewDialog;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.PrintDialog printDialog;
        private SchematicClass sClass;

        private GroupBox groupBox1;
        private Label lblWatt;
        private Label lblPowerDevice;
        private Label lblAmpere;
        private Label lblCurrentDevice;
        private Label lblOperationTime;
        private Label lblTime;
        private Button buttonPrint;
        private Label labelCurrentConsumption;
        private Label labelPowerConsumption;
        private Label labelOperationTime;
        private Label labelMaxCurrent;

        private int pageCount = 1;
        private int innePageCount = 1;
        private Font myPrintFont = new Font("Courier New", 8);
        private DeviceConfig myConfig = null;
        private int lang = 1;
    }
}
