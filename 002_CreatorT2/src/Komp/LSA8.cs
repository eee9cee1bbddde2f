/*
 * The three-button counterpart of the eight-button control, with a count box limited to 0 to 3 by
 * MaxWert. Count changes enable buttons 1 up to the count, disable the others, and raise
 * _lsa8NumberChanged. enableLSA8Button turns on one chosen button and never disables any. A click
 * raises _buttonClicked with the number read from the button's name.
 */
namespace CreatorT2.Komp
{
    using CreatorT2.Belnorex;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class LSA8 : UserControl
    {
        private GroupBox grpBoxLsa8;
        private PictureBox PBlsa8;
        public NumBox nboxLSA8Anzahl;
        private Button btnLSA8_3;
        private Button btnLSA8_2;
        private Button btnLSA8_1;
        public event ButtonClickHandler _buttonClicked;
        public event LSA8NumberChangedHandler _lsa8NumberChanged;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public LSA8()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Enables only the button numbered nr and leaves the other buttons as they are. Any value
        /// other than 1, 2 or 3 changes nothing.
        /// </summary>
        public void enableLSA8Button(int nr)
        {
            switch(nr)
            {
                case 1:
                    btnLSA8_1.Enabled = true;
                    break;
                case 2:
                    btnLSA8_2.Enabled = true;
                    break;
                case 3:
                    btnLSA8_3.Enabled = true;
                    break;
            }
        }

        public void setLSA8number(int nr)
        {
            // The resulting TextChanged runs nboxLSA8Anzahl_TextChanged, which updates the buttons
            // and raises _lsa8NumberChanged.
            this.nboxLSA8Anzahl.Text = nr.ToString();
        }

        private void nboxLSA8Anzahl_TextChanged(object sender, EventArgs e)
        {
            NumBox txt = (NumBox)sender;
            // An empty box leaves the buttons as they are and raises no event.
            if (txt.Text == "") return;

            int number = Convert.ToInt32(txt.Text);
            bool[] b = new bool[8];

            if (number > 0 || number < 8)
            {
                // The mask has eight slots, but only the first three map to buttons. For example,
                // number = 1 enables button 1 and disables buttons 2 and 3.
                for (int i = number; i < 8; i++)
                {
                    b[i] = true;
                }
            }
            btnLSA8_1.Enabled = !b[0];
            btnLSA8_2.Enabled = !b[1];
            btnLSA8_3.Enabled = !b[2];

            // Raised after the three buttons reflect the new count.
            _lsa8NumberChanged(number);
        }
        private void ButtonClick(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // A name such as "btnLSA8_2" yields 2 from the part after '_'. Renamed buttons must
            // keep this form.
            int addresse = Convert.ToInt32(btn.Name.Split('_')[1]);
            _buttonClicked(addresse);
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LSA8));
            this.grpBoxLsa8 = new System.Windows.Forms.GroupBox();
            this.PBlsa8 = new System.Windows.Forms.PictureBox();
            this.btnLSA8_3 = new System.Windows.Forms.Button();
            this.btnLSA8_2 = new System.Windows.Forms.Button();
            this.btnLSA8_1 = new System.Windows.Forms.Button();
            this.nboxLSA8Anzahl = new CreatorT2.Belnorex.NumBox();
            this.grpBoxLsa8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBlsa8)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxLsa8
            // 
            this.grpBoxLsa8.Controls.Add(this.PBlsa8);
            this.grpBoxLsa8.Controls.Add(this.nboxLSA8Anzahl);
            this.grpBoxLsa8.Controls.Add(this.btnLSA8_3);
            this.grpBoxLsa8.Controls.Add(this.btnLSA8_2);
            this.grpBoxLsa8.Controls.Add(this.btnLSA8_1);
            this.grpBoxLsa8.Location = new System.Drawing.Point(10, 10);
            this.grpBoxLsa8.Name = "grpBoxLsa8";
            this.grpBoxLsa8.Size = new System.Drawing.Size(98, 146);
            this.grpBoxLsa8.TabIndex = 1;
            this.grpBoxLsa8.TabStop = false;
            this.grpBoxLsa8.Text = "LSA8";
            // 
            // PBlsa8
            // 
            this.PBlsa8.Image = ((System.Drawing.Image)(resources.GetObject("PBlsa8.Image")));
            this.PBlsa8.Location = new System.Drawing.Point(6, 27);
            this.PBlsa8.Name = "PBlsa8";
            this.PBlsa8.Size = new System.Drawing.Size(32, 32);
            this.PBlsa8.TabIndex = 4;
            this.PBlsa8.TabStop = false;
            // 
            // btnLSA8_3
            // 
            this.btnLSA8_3.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA8_3.Enabled = false;
            this.btnLSA8_3.Location = new System.Drawing.Point(33, 111);
            this.btnLSA8_3.Name = "btnLSA8_3";
            this.btnLSA8_3.Size = new System.Drawing.Size(32, 20);
            this.btnLSA8_3.TabIndex = 3;
            this.btnLSA8_3.Text = "3";
            this.btnLSA8_3.UseVisualStyleBackColor = true;
            this.btnLSA8_3.Click += new System.EventHandler(this.ButtonClick);
            // 
            // btnLSA8_2
            // 
            this.btnLSA8_2.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA8_2.Enabled = false;
            this.btnLSA8_2.Location = new System.Drawing.Point(33, 91);
            this.btnLSA8_2.Name = "btnLSA8_2";
            this.btnLSA8_2.Size = new System.Drawing.Size(32, 20);
            this.btnLSA8_2.TabIndex = 2;
            this.btnLSA8_2.Text = "2";
            this.btnLSA8_2.UseVisualStyleBackColor = true;
            this.btnLSA8_2.Click += new System.EventHandler(this.ButtonClick);
            // 
            // btnLSA8_1
            // 
            this.btnLSA8_1.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA8_1.Enabled = false;
            this.btnLSA8_1.Location = new System.Drawing.Point(33, 72);
            this.btnLSA8_1.Name = "btnLSA8_1";
            this.btnLSA8_1.Size = new System.Drawing.Size(32, 20);
            this.btnLSA8_1.TabIndex = 1;
            this.btnLSA8_1.Text = "1";
            this.btnLSA8_1.UseVisualStyleBackColor = true;
            this.btnLSA8_1.Click += new System.EventHandler(this.ButtonClick);
            // 
            // nboxLSA8Anzahl
            // 
            this.nboxLSA8Anzahl.EingabeSollwert = 0;
            this.nboxLSA8Anzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nboxLSA8Anzahl.IstWert = 0;
            this.nboxLSA8Anzahl.Location = new System.Drawing.Point(47, 30);
            this.nboxLSA8Anzahl.MaxLength = 1;
            this.nboxLSA8Anzahl.MaxWert = 3;
            this.nboxLSA8Anzahl.MinWert = 0;
            this.nboxLSA8Anzahl.Name = "nboxLSA8Anzahl";
            this.nboxLSA8Anzahl.Size = new System.Drawing.Size(45, 23);
            this.nboxLSA8Anzahl.TabIndex = 0;
            this.nboxLSA8Anzahl.Text = "0";
            this.nboxLSA8Anzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nboxLSA8Anzahl.WertÜbernahmeNachReturn = false;
            this.nboxLSA8Anzahl.TextChanged += new System.EventHandler(this.nboxLSA8Anzahl_TextChanged);
            // 
            // LSA8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grpBoxLsa8);
            this.MaximumSize = new System.Drawing.Size(116, 163);
            this.MinimumSize = new System.Drawing.Size(116, 163);
            this.Name = "LSA8";
            this.Size = new System.Drawing.Size(116, 163);
            this.grpBoxLsa8.ResumeLayout(false);
            this.grpBoxLsa8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBlsa8)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These delegates carry the clicked button's number and the new count.
        /// </summary>
        public delegate void ButtonClickHandler(int addresse);
        public delegate void LSA8NumberChangedHandler(int number);
        #endregion
    }
}
