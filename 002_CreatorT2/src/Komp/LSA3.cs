/*
 * A fixed-size control with a count box and eight numbered buttons. Whenever the count text
 * changes, whether typed or set through setLSA3number, buttons 1 up to the count are enabled, the
 * rest are disabled, and _lsa3NumberChanged is raised with the count. enableLSA3Button applies the
 * same enable pattern but raises no event. A button click raises _buttonClicked with that button's
 * number.
 */
namespace CreatorT2.Komp
{
    using CreatorT2.Belnorex;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class LSA3 : UserControl
    {
        public GroupBox grpBoxLsa3;
        private PictureBox PBlsa3;
        public NumBox nboxLSA3Anzahl;
        private Button btnLSA3_8;
        private Button btnLSA3_7;
        private Button btnLSA3_6;
        private Button btnLSA3_5;
        private Button btnLSA3_4;
        private Button btnLSA3_3;
        private Button btnLSA3_2;
        private Button btnLSA3_1;
        public event ButtonClickHandler _buttonClicked;
        public event LSA3NumberChangedHandler _lsa3NumberChanged;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        public LSA3()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Marks the first nr slots of an eight-slot mask as true. So nr = 3 enables buttons 1 to 3
        /// and disables 4 to 8, and nr = 0 disables all eight.
        /// </summary>
        public void enableLSA3Button(int nr)
        {
            bool[] b = new bool[8];

            for(int i = 0; i < nr; i++)
            {
                b[i] = true;
            }

            btnLSA3_1.Enabled = b[0];
            btnLSA3_2.Enabled = b[1];
            btnLSA3_3.Enabled = b[2];
            btnLSA3_4.Enabled = b[3];
            btnLSA3_5.Enabled = b[4];
            btnLSA3_6.Enabled = b[5];
            btnLSA3_7.Enabled = b[6];
            btnLSA3_8.Enabled = b[7];
        }

        /// <summary>
        /// Changing the text fires nboxLSA3Anzahl_TextChanged, so the buttons update and
        /// _lsa3NumberChanged is raised just as for typed input.
        /// </summary>
        public void setLSA3number(int nr)
        {
            this.nboxLSA3Anzahl.Text = nr.ToString();
        }

        private void nboxLSA3Anzahl_TextChanged(object sender, EventArgs e)
        {
            NumBox txt = (NumBox)sender;
            // An empty box, as happens mid-edit, leaves the buttons unchanged and raises no event.
            if (txt.Text == "") return;

            int number = Convert.ToInt32(txt.Text);
            bool[] b = new bool[8];

            if (number > 0 || number < 8)
            {
                // Slots from number upward are marked, and the assignments below negate them. With
                // number = 2, buttons 1 and 2 are enabled and 3 to 8 disabled.
                for (int i = number; i < 8; i++)
                {
                    b[i] = true;
                }
            }
            btnLSA3_1.Enabled = !b[0];
            btnLSA3_2.Enabled = !b[1];
            btnLSA3_3.Enabled = !b[2];
            btnLSA3_4.Enabled = !b[3];
            btnLSA3_5.Enabled = !b[4];
            btnLSA3_6.Enabled = !b[5];
            btnLSA3_7.Enabled = !b[6];
            btnLSA3_8.Enabled = !b[7];

            // Raised only after the buttons reflect the new count.
            _lsa3NumberChanged(number);
        }

        private void ButtonClick(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // A name such as "btnLSA3_5" splits at '_' into "5", so the event carries 5. Button
            // names must keep this pattern.
            int addresse = Convert.ToInt32(btn.Name.Split('_')[1]);
            _buttonClicked?.Invoke(addresse);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LSA3));
            this.grpBoxLsa3 = new System.Windows.Forms.GroupBox();
            this.PBlsa3 = new System.Windows.Forms.PictureBox();
            this.btnLSA3_8 = new System.Windows.Forms.Button();
            this.btnLSA3_7 = new System.Windows.Forms.Button();
            this.btnLSA3_6 = new System.Windows.Forms.Button();
            this.btnLSA3_5 = new System.Windows.Forms.Button();
            this.btnLSA3_4 = new System.Windows.Forms.Button();
            this.btnLSA3_3 = new System.Windows.Forms.Button();
            this.btnLSA3_2 = new System.Windows.Forms.Button();
            this.btnLSA3_1 = new System.Windows.Forms.Button();
            this.nboxLSA3Anzahl = new CreatorT2.Belnorex.NumBox();
            this.grpBoxLsa3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBlsa3)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxLsa3
            // 
            this.grpBoxLsa3.Controls.Add(this.PBlsa3);
            this.grpBoxLsa3.Controls.Add(this.nboxLSA3Anzahl);
            this.grpBoxLsa3.Controls.Add(this.btnLSA3_8);
            this.grpBoxLsa3.Controls.Add(this.btnLSA3_7);
            this.grpBoxLsa3.Controls.Add(this.btnLSA3_6);
            this.grpBoxLsa3.Controls.Add(this.btnLSA3_5);
            this.grpBoxLsa3.Controls.Add(this.btnLSA3_4);
            this.grpBoxLsa3.Controls.Add(this.btnLSA3_3);
            this.grpBoxLsa3.Controls.Add(this.btnLSA3_2);
            this.grpBoxLsa3.Controls.Add(this.btnLSA3_1);
            this.grpBoxLsa3.Location = new System.Drawing.Point(10, 10);
            this.grpBoxLsa3.Name = "grpBoxLsa3";
            this.grpBoxLsa3.Size = new System.Drawing.Size(98, 242);
            this.grpBoxLsa3.TabIndex = 1;
            this.grpBoxLsa3.TabStop = false;
            this.grpBoxLsa3.Text = "LSA3";
            // 
            // PBlsa3
            // 
            this.PBlsa3.Image = ((System.Drawing.Image)(resources.GetObject("PBlsa3.Image")));
            this.PBlsa3.Location = new System.Drawing.Point(6, 27);
            this.PBlsa3.Name = "PBlsa3";
            this.PBlsa3.Size = new System.Drawing.Size(32, 32);
            this.PBlsa3.TabIndex = 163;
            this.PBlsa3.TabStop = false;
            // 
            // btnLSA3_8
            // 
            this.btnLSA3_8.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_8.Enabled = false;
            this.btnLSA3_8.Location = new System.Drawing.Point(33, 210);
            this.btnLSA3_8.Name = "btnLSA3_8";
            this.btnLSA3_8.Size = new System.Drawing.Size(32, 20);
            this.btnLSA3_8.TabIndex = 8;
            this.btnLSA3_8.Text = "8";
            this.btnLSA3_8.UseVisualStyleBackColor = true;
            this.btnLSA3_8.Visible = false;
            this.btnLSA3_8.Click += new System.EventHandler(this.ButtonClick);
            // 
            // btnLSA3_7
            // 
            this.btnLSA3_7.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_7.Enabled = false;
            this.btnLSA3_7.Location = new System.Drawing.Point(33, 190);
            this.btnLSA3_7.Name = "btnLSA3_7";
            this.btnLSA3_7.Size = new System.Drawing.Size(32, 20);
            this.btnLSA3_7.TabIndex = 7;
            this.btnLSA3_7.Text = "7";
            this.btnLSA3_7.UseVisualStyleBackColor = true;
            this.btnLSA3_7.Visible = false;
            this.btnLSA3_7.Click += new System.EventHandler(this.ButtonClick);
            // 
            // btnLSA3_6
            // 
            this.btnLSA3_6.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_6.Enabled = false;
            this.btnLSA3_6.Location = new System.Drawing.Point(33, 170);
            this.btnLSA3_6.Name = "btnLSA3_6";
            this.btnLSA3_6.Size = new System.Drawing.Size(32, 20);
            this.btnLSA3_6.TabIndex = 6;
            this.btnLSA3_6.Text = "6";
            this.btnLSA3_6.UseVisualStyleBackColor = true;
            this.btnLSA3_6.Visible = false;
            this.btnLSA3_6.Click += new System.EventHandler(this.ButtonClick);
            // 
            // btnLSA3_5
            // 
            this.btnLSA3_5.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_5.Enabled = false;
            this.btnLSA3_5.Location = new System.Drawing.Point(33, 150);
            this.btnLSA3_5.Name = "btnLSA3_5";
            this.btnLSA3_5.Size = new System.Drawing.Size(32, 20);
            this.btnLSA3_5.TabIndex = 5;
            this.btnLSA3_5.Text = "5";
            this.btnLSA3_5.UseVisualStyleBackColor = true;
            this.btnLSA3_5.Visible = false;
            this.btnLSA3_5.Click += new System.EventHandler(this.ButtonClick);
            // 
            // btnLSA3_4
            // 
            this.btnLSA3_4.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_4.Enabled = false;
            this.btnLSA3_4.Location = new System.Drawing.Point(33, 131);
            this.btnLSA3_4.Name = "btnLSA3_4";
            this.btnLSA3_4.Size = new System.Drawing.Size(32, 20);
            this.btnLSA3_4.TabIndex = 4;
            this.btnLSA3_4.Text = "4";
            this.btnLSA3_4.UseVisualStyleBackColor = true;
            this.btnLSA3_4.Visible = false;
            this.btnLSA3_4.Click += new System.EventHandler(this.ButtonClick);
            // 
            // btnLSA3_3
            // 
            this.btnLSA3_3.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_3.Enabled = false;
            this.btnLSA3_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLSA3_3.Location = new System.Drawing.Point(33, 111);
            this.btnLSA3_3.Name = "btnLSA3_3";
            this.btnLSA3_3.Size = new System.Drawing.Size(32, 20);
            this.btnLSA3_3.TabIndex = 3;
            this.btnLSA3_3.Text = "3";
            this.btnLSA3_3.UseVisualStyleBackColor = true;
            this.btnLSA3_3.Visible = false;
            this.btnLSA3_3.Click += new System.EventHandler(this.ButtonClick);
            // 
            // btnLSA3_2
            // 
            this.btnLSA3_2.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_2.Enabled = false;
            this.btnLSA3_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLSA3_2.Location = new System.Drawing.Point(33, 91);
            this.btnLSA3_2.Name = "btnLSA3_2";
            this.btnLSA3_2.Size = new System.Drawing.Size(32, 20);
            this.btnLSA3_2.TabIndex = 2;
            this.btnLSA3_2.Text = "2";
            this.btnLSA3_2.UseVisualStyleBackColor = true;
            this.btnLSA3_2.Visible = false;
            this.btnLSA3_2.Click += new System.EventHandler(this.ButtonClick);
            // 
            // btnLSA3_1
            // 
            this.btnLSA3_1.BackColor = System.Drawing.SystemColors.Control;
            this.btnLSA3_1.Enabled = false;
            this.btnLSA3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLSA3_1.Location = new System.Drawing.Point(33, 72);
            this.btnLSA3_1.Name = "btnLSA3_1";
            this.btnLSA3_1.Size = new System.Drawing.Size(32, 20);
            this.btnLSA3_1.TabIndex = 1;
            this.btnLSA3_1.Text = "1";
            this.btnLSA3_1.UseVisualStyleBackColor = true;
            this.btnLSA3_1.Visible = false;
            this.btnLSA3_1.Click += new System.EventHandler(this.ButtonClick);
            // 
            // nboxLSA3Anzahl
            // 
            this.nboxLSA3Anzahl.EingabeSollwert = 0;
            this.nboxLSA3Anzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nboxLSA3Anzahl.IstWert = 0;
            this.nboxLSA3Anzahl.Location = new System.Drawing.Point(47, 30);
            this.nboxLSA3Anzahl.MaxLength = 1;
            this.nboxLSA3Anzahl.MaxWert = 8;
            this.nboxLSA3Anzahl.MinWert = 0;
            this.nboxLSA3Anzahl.Name = "nboxLSA3Anzahl";
            this.nboxLSA3Anzahl.Size = new System.Drawing.Size(45, 23);
            this.nboxLSA3Anzahl.TabIndex = 0;
            this.nboxLSA3Anzahl.Text = "0";
            this.nboxLSA3Anzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nboxLSA3Anzahl.WertÜbernahmeNachReturn = false;
            this.nboxLSA3Anzahl.TextChanged += new System.EventHandler(this.nboxLSA3Anzahl_TextChanged);
            // 
            // LSA3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grpBoxLsa3);
            this.MaximumSize = new System.Drawing.Size(121, 261);
            this.MinimumSize = new System.Drawing.Size(121, 261);
            this.Name = "LSA3";
            this.Size = new System.Drawing.Size(121, 261);
            this.grpBoxLsa3.ResumeLayout(false);
            this.grpBoxLsa3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBlsa3)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The first delegate carries the clicked button's number, the second the count typed or
        /// set.
        /// </summary>
        public delegate void ButtonClickHandler(int addresse);
        public delegate void LSA3NumberChangedHandler(int number);
        #endregion
    }
}
