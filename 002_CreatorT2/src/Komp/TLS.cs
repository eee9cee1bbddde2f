/*
 * A Windows Forms control for choosing between two TLS component types with radio buttons and a
 * quantity box whose range is 0 to 3. User edits go into the held DeviceConfig, and type switches
 * are also reported through _tlsTypeChanged. A config must be set before ChangeLanguage or any
 * handler runs, since they use it.
 */
using CreatorT2.Komp;
using System;
using System.Windows.Forms;
using TypeDictionary = CreatorT2.TypeDictionary;

namespace CreatorT2.Komp
{
    public class TLS : UserControl
    {
        private DeviceConfig myConfig = null;
        private System.ComponentModel.IContainer components = null;
        private NumericUpDown numQuantity;
        private Label lblAnzahl;
        private RadioButton rBtnTLS1;
        private RadioButton rBtnTLS5;

        public TLS(DeviceConfig config)
        {
            InitializeComponent();
            SetNewConfig(config);
        }

        public void SetNewConfig(DeviceConfig config)
        {
            this.myConfig = config;
        }

        public delegate void TLSTypeChangedHandler(bool isTLS5);
        public event TLSTypeChangedHandler _tlsTypeChanged;

        public void SetQuantity(int quantity)
        {
            // Values above the maximum of 3 are ignored, so the old value stays.
            if (quantity > this.numQuantity.Maximum) return;
            this.numQuantity.Value = quantity;
        }
        public void ChangeLanguage()
        {
            // The Language enum value is used as the index into the text table.
            this.lblAnzahl.Text = CTexte.Dict_Anzahl[(int)myConfig.Language];
        }
        public void SetNumQuantityState(bool state)
        {
            this.numQuantity.Enabled = state;
        }
        /// <summary>
        /// Setting Checked from code does not raise Click, so this only changes the UI and leaves
        /// the config and _tlsTypeChanged untouched.
        /// </summary>
        public void SetTLS5State(bool state)
        {
            if (state)
            {
                rBtnTLS5.Checked = true;
                this.numQuantity.Enabled = false;
            }
            else
            {
                rBtnTLS1.Checked = true;
                this.numQuantity.Enabled = true;
            }
        }
        private void numQuantity_ValueChanged(object sender, EventArgs e)
        {
            // Only edits made while the box has focus reach the config, so SetQuantity calls from
            // code do not feed back.
            if (!((sender as Control).Focused)) return;
            int quantity = (int)(sender as NumericUpDown).Value;
            if (quantity < 0) return;
            this.myConfig.ActivateExternComponents(
                this.rBtnTLS5.Checked ? TypeDictionary.EComponentType.TLS5 : TypeDictionary.EComponentType.TLS1, quantity);
        }
        private void RadioBtns_Clicked(object sender, EventArgs e)
        {
            // Any sender other than rBtnTLS5 counts as TLS1.
            TypeDictionary.EComponentType type = sender == rBtnTLS5 ? TypeDictionary.EComponentType.TLS5 : TypeDictionary.EComponentType.TLS1;
            this.myConfig.ChangeTLS(type);
            SetNumQuantityState(sender != rBtnTLS5);
            _tlsTypeChanged?.Invoke(sender == rBtnTLS5);
        }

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
            this.numQuantity = new System.Windows.Forms.NumericUpDown();
            this.lblAnzahl = new System.Windows.Forms.Label();
            this.rBtnTLS1 = new System.Windows.Forms.RadioButton();
            this.rBtnTLS5 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.numQuantity)).BeginInit();
            this.SuspendLayout();
            // 
            // numQuantity
            // 
            this.numQuantity.Location = new System.Drawing.Point(5, 33);
            this.numQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.numQuantity.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numQuantity.Name = "numQuantity";
            this.numQuantity.Size = new System.Drawing.Size(56, 22);
            this.numQuantity.TabIndex = 175;
            this.numQuantity.ValueChanged += new System.EventHandler(this.numQuantity_ValueChanged);
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.AutoSize = true;
            this.lblAnzahl.Location = new System.Drawing.Point(69, 38);
            this.lblAnzahl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Size = new System.Drawing.Size(51, 17);
            this.lblAnzahl.TabIndex = 181;
            this.lblAnzahl.Text = "Anzahl";
            // 
            // rBtnTLS1
            // 
            this.rBtnTLS1.AutoSize = true;
            this.rBtnTLS1.Location = new System.Drawing.Point(5, 5);
            this.rBtnTLS1.Margin = new System.Windows.Forms.Padding(4);
            this.rBtnTLS1.Name = "rBtnTLS1";
            this.rBtnTLS1.Size = new System.Drawing.Size(67, 21);
            this.rBtnTLS1.TabIndex = 182;
            this.rBtnTLS1.TabStop = true;
            this.rBtnTLS1.Text = "TLS 1";
            this.rBtnTLS1.UseVisualStyleBackColor = true;
            this.rBtnTLS1.Click += new System.EventHandler(this.RadioBtns_Clicked);
            // 
            // rBtnTLS5
            // 
            this.rBtnTLS5.AutoSize = true;
            this.rBtnTLS5.Location = new System.Drawing.Point(85, 5);
            this.rBtnTLS5.Margin = new System.Windows.Forms.Padding(4);
            this.rBtnTLS5.Name = "rBtnTLS5";
            this.rBtnTLS5.Size = new System.Drawing.Size(67, 21);
            this.rBtnTLS5.TabIndex = 182;
            this.rBtnTLS5.TabStop = true;
            this.rBtnTLS5.Text = "TLS 5";
            this.rBtnTLS5.UseVisualStyleBackColor = true;
            this.rBtnTLS5.Click += new System.EventHandler(this.RadioBtns_Clicked);
            // 
            // TLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.rBtnTLS5);
            this.Controls.Add(this.rBtnTLS1);
            this.Controls.Add(this.lblAnzahl);
            this.Controls.Add(this.numQuantity);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TLS";
            this.Size = new System.Drawing.Size(200, 65);
            ((System.ComponentModel.ISupportInitialize)(this.numQuantity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
