/*
 * Builds a fixed panel inside one group box: a NumBox set to the range 0 to 31, a label, a picture
 * and 31 numbered buttons that all start disabled. The layout is set once in InitializeComponent,
 * and no event handlers are wired here. The group box, panel, NumBox and buttons are public
 * fields, so other code can read and change them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CreatorT2.Belnorex;


namespace CreatorT2.Komp
{
    public class DPUE : UserControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent creates every control, so each control field stays null until this
        /// constructor has run.
        /// </summary>
        public DPUE()
        { InitializeComponent(); }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds a container component. Child controls
            // are disposed through base.Dispose.
            if (disposing && (components != null))
            { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPUE));
            this.gBoxDPÜ = new System.Windows.Forms.GroupBox();
            this.panelDPÜ = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.nboxDPÜAnzahl = new CreatorT2.Belnorex.NumBox();
            this.lblDpüAnzahl = new System.Windows.Forms.Label();
            this.btnDPÜ_31 = new System.Windows.Forms.Button();
            this.btnDPÜ_30 = new System.Windows.Forms.Button();
            this.btnDPÜ_29 = new System.Windows.Forms.Button();
            this.btnDPÜ_27 = new System.Windows.Forms.Button();
            this.btnDPÜ_28 = new System.Windows.Forms.Button();
            this.btnDPÜ_26 = new System.Windows.Forms.Button();
            this.btnDPÜ_25 = new System.Windows.Forms.Button();
            this.btnDPÜ_23 = new System.Windows.Forms.Button();
            this.btnDPÜ_24 = new System.Windows.Forms.Button();
            this.btnDPÜ_22 = new System.Windows.Forms.Button();
            this.btnDPÜ_21 = new System.Windows.Forms.Button();
            this.btnDPÜ_19 = new System.Windows.Forms.Button();
            this.btnDPÜ_20 = new System.Windows.Forms.Button();
            this.btnDPÜ_18 = new System.Windows.Forms.Button();
            this.btnDPÜ_17 = new System.Windows.Forms.Button();
            this.btnDPÜ_15 = new System.Windows.Forms.Button();
            this.btnDPÜ_16 = new System.Windows.Forms.Button();
            this.btnDPÜ_14 = new System.Windows.Forms.Button();
            this.btnDPÜ_13 = new System.Windows.Forms.Button();
            this.btnDPÜ_11 = new System.Windows.Forms.Button();
            this.btnDPÜ_12 = new System.Windows.Forms.Button();
            this.btnDPÜ_10 = new System.Windows.Forms.Button();
            this.btnDPÜ_9 = new System.Windows.Forms.Button();
            this.btnDPÜ_7 = new System.Windows.Forms.Button();
            this.btnDPÜ_8 = new System.Windows.Forms.Button();
            this.btnDPÜ_6 = new System.Windows.Forms.Button();
            this.btnDPÜ_5 = new System.Windows.Forms.Button();
            this.btnDPÜ_3 = new System.Windows.Forms.Button();
            this.btnDPÜ_4 = new System.Windows.Forms.Button();
            this.btnDPÜ_2 = new System.Windows.Forms.Button();
            this.btnDPÜ_1 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.gBoxDPÜ.SuspendLayout();
            this.panelDPÜ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gBoxDPÜ
            // 
            this.gBoxDPÜ.Controls.Add(this.panelDPÜ);
            this.gBoxDPÜ.Controls.Add(this.groupBox5);
            this.gBoxDPÜ.Location = new System.Drawing.Point(17, 16);
            this.gBoxDPÜ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gBoxDPÜ.Name = "gBoxDPÜ";
            this.gBoxDPÜ.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gBoxDPÜ.Size = new System.Drawing.Size(187, 610);
            this.gBoxDPÜ.TabIndex = 1;
            this.gBoxDPÜ.TabStop = false;
            this.gBoxDPÜ.Text = "DPÜ/B";
            // 
            // panelDPÜ
            // 
            this.panelDPÜ.BackColor = System.Drawing.SystemColors.Control;
            this.panelDPÜ.Controls.Add(this.pictureBox1);
            this.panelDPÜ.Controls.Add(this.nboxDPÜAnzahl);
            this.panelDPÜ.Controls.Add(this.lblDpüAnzahl);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_31);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_30);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_29);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_27);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_28);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_26);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_25);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_23);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_24);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_22);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_21);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_19);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_20);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_18);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_17);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_15);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_16);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_14);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_13);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_11);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_12);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_10);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_9);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_7);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_8);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_6);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_5);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_3);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_4);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_2);
            this.panelDPÜ.Controls.Add(this.btnDPÜ_1);
            this.panelDPÜ.Location = new System.Drawing.Point(15, 27);
            this.panelDPÜ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelDPÜ.Name = "panelDPÜ";
            this.panelDPÜ.Size = new System.Drawing.Size(157, 570);
            this.panelDPÜ.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(60, 7);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(43, 39);
            this.pictureBox1.TabIndex = 164;
            this.pictureBox1.TabStop = false;
            // 
            // nboxDPÜAnzahl
            // 
            this.nboxDPÜAnzahl.EingabeSollwert = 0;
            this.nboxDPÜAnzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nboxDPÜAnzahl.IstWert = ((ushort)(0));
            this.nboxDPÜAnzahl.Location = new System.Drawing.Point(84, 65);
            this.nboxDPÜAnzahl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nboxDPÜAnzahl.MaxLength = 2;
            this.nboxDPÜAnzahl.MaxWert = ((ushort)(31));
            this.nboxDPÜAnzahl.MinWert = ((ushort)(0));
            this.nboxDPÜAnzahl.Name = "nboxDPÜAnzahl";
            this.nboxDPÜAnzahl.Size = new System.Drawing.Size(55, 26);
            this.nboxDPÜAnzahl.TabIndex = 0;
            this.nboxDPÜAnzahl.Text = "0";
            this.nboxDPÜAnzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nboxDPÜAnzahl.WertÜbernahmeNachReturn = false;
            // 
            // lblDpüAnzahl
            // 
            this.lblDpüAnzahl.AutoSize = true;
            this.lblDpüAnzahl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDpüAnzahl.Location = new System.Drawing.Point(13, 69);
            this.lblDpüAnzahl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDpüAnzahl.Name = "lblDpüAnzahl";
            this.lblDpüAnzahl.Size = new System.Drawing.Size(60, 18);
            this.lblDpüAnzahl.TabIndex = 162;
            this.lblDpüAnzahl.Text = "Anzahl :";
            // 
            // btnDPÜ_31
            // 
            this.btnDPÜ_31.Enabled = false;
            this.btnDPÜ_31.Location = new System.Drawing.Point(96, 447);
            this.btnDPÜ_31.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_31.Name = "btnDPÜ_31";
            this.btnDPÜ_31.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_31.TabIndex = 31;
            this.btnDPÜ_31.Text = "31";
            this.btnDPÜ_31.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_30
            // 
            this.btnDPÜ_30.Enabled = false;
            this.btnDPÜ_30.Location = new System.Drawing.Point(96, 422);
            this.btnDPÜ_30.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_30.Name = "btnDPÜ_30";
            this.btnDPÜ_30.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_30.TabIndex = 30;
            this.btnDPÜ_30.Text = "30";
            this.btnDPÜ_30.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_29
            // 
            this.btnDPÜ_29.Enabled = false;
            this.btnDPÜ_29.Location = new System.Drawing.Point(96, 398);
            this.btnDPÜ_29.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_29.Name = "btnDPÜ_29";
            this.btnDPÜ_29.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_29.TabIndex = 29;
            this.btnDPÜ_29.Text = "29";
            this.btnDPÜ_29.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_27
            // 
            this.btnDPÜ_27.Enabled = false;
            this.btnDPÜ_27.Location = new System.Drawing.Point(96, 348);
            this.btnDPÜ_27.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_27.Name = "btnDPÜ_27";
            this.btnDPÜ_27.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_27.TabIndex = 27;
            this.btnDPÜ_27.Text = "27";
            this.btnDPÜ_27.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_28
            // 
            this.btnDPÜ_28.Enabled = false;
            this.btnDPÜ_28.Location = new System.Drawing.Point(96, 373);
            this.btnDPÜ_28.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_28.Name = "btnDPÜ_28";
            this.btnDPÜ_28.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_28.TabIndex = 28;
            this.btnDPÜ_28.Text = "28";
            this.btnDPÜ_28.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_26
            // 
            this.btnDPÜ_26.Enabled = false;
            this.btnDPÜ_26.Location = new System.Drawing.Point(96, 324);
            this.btnDPÜ_26.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_26.Name = "btnDPÜ_26";
            this.btnDPÜ_26.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_26.TabIndex = 26;
            this.btnDPÜ_26.Text = "26";
            this.btnDPÜ_26.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_25
            // 
            this.btnDPÜ_25.Enabled = false;
            this.btnDPÜ_25.Location = new System.Drawing.Point(96, 299);
            this.btnDPÜ_25.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_25.Name = "btnDPÜ_25";
            this.btnDPÜ_25.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_25.TabIndex = 25;
            this.btnDPÜ_25.Text = "25";
            this.btnDPÜ_25.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_23
            // 
            this.btnDPÜ_23.Enabled = false;
            this.btnDPÜ_23.Location = new System.Drawing.Point(96, 250);
            this.btnDPÜ_23.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_23.Name = "btnDPÜ_23";
            this.btnDPÜ_23.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_23.TabIndex = 23;
            this.btnDPÜ_23.Text = "23";
            this.btnDPÜ_23.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_24
            // 
            this.btnDPÜ_24.Enabled = false;
            this.btnDPÜ_24.Location = new System.Drawing.Point(96, 274);
            this.btnDPÜ_24.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_24.Name = "btnDPÜ_24";
            this.btnDPÜ_24.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_24.TabIndex = 24;
            this.btnDPÜ_24.Text = "24";
            this.btnDPÜ_24.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_22
            // 
            this.btnDPÜ_22.Enabled = false;
            this.btnDPÜ_22.Location = new System.Drawing.Point(96, 225);
            this.btnDPÜ_22.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_22.Name = "btnDPÜ_22";
            this.btnDPÜ_22.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_22.TabIndex = 22;
            this.btnDPÜ_22.Text = "22";
            this.btnDPÜ_22.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_21
            // 
            this.btnDPÜ_21.Enabled = false;
            this.btnDPÜ_21.Location = new System.Drawing.Point(96, 201);
            this.btnDPÜ_21.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_21.Name = "btnDPÜ_21";
            this.btnDPÜ_21.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_21.TabIndex = 21;
            this.btnDPÜ_21.Text = "21";
            this.btnDPÜ_21.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_19
            // 
            this.btnDPÜ_19.Enabled = false;
            this.btnDPÜ_19.Location = new System.Drawing.Point(96, 151);
            this.btnDPÜ_19.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_19.Name = "btnDPÜ_19";
            this.btnDPÜ_19.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_19.TabIndex = 19;
            this.btnDPÜ_19.Text = "19";
            this.btnDPÜ_19.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_20
            // 
            this.btnDPÜ_20.Enabled = false;
            this.btnDPÜ_20.Location = new System.Drawing.Point(96, 176);
            this.btnDPÜ_20.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_20.Name = "btnDPÜ_20";
            this.btnDPÜ_20.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_20.TabIndex = 20;
            this.btnDPÜ_20.Text = "20";
            this.btnDPÜ_20.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_18
            // 
            this.btnDPÜ_18.Enabled = false;
            this.btnDPÜ_18.Location = new System.Drawing.Point(96, 127);
            this.btnDPÜ_18.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_18.Name = "btnDPÜ_18";
            this.btnDPÜ_18.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_18.TabIndex = 18;
            this.btnDPÜ_18.Text = "18";
            this.btnDPÜ_18.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_17
            // 
            this.btnDPÜ_17.Enabled = false;
            this.btnDPÜ_17.Location = new System.Drawing.Point(96, 102);
            this.btnDPÜ_17.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_17.Name = "btnDPÜ_17";
            this.btnDPÜ_17.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_17.TabIndex = 17;
            this.btnDPÜ_17.Text = "17";
            this.btnDPÜ_17.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_15
            // 
            this.btnDPÜ_15.Enabled = false;
            this.btnDPÜ_15.Location = new System.Drawing.Point(23, 447);
            this.btnDPÜ_15.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_15.Name = "btnDPÜ_15";
            this.btnDPÜ_15.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_15.TabIndex = 15;
            this.btnDPÜ_15.Text = "15";
            this.btnDPÜ_15.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_16
            // 
            this.btnDPÜ_16.Enabled = false;
            this.btnDPÜ_16.Location = new System.Drawing.Point(23, 471);
            this.btnDPÜ_16.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_16.Name = "btnDPÜ_16";
            this.btnDPÜ_16.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_16.TabIndex = 16;
            this.btnDPÜ_16.Text = "16";
            this.btnDPÜ_16.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_14
            // 
            this.btnDPÜ_14.Enabled = false;
            this.btnDPÜ_14.Location = new System.Drawing.Point(23, 422);
            this.btnDPÜ_14.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_14.Name = "btnDPÜ_14";
            this.btnDPÜ_14.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_14.TabIndex = 14;
            this.btnDPÜ_14.Text = "14";
            this.btnDPÜ_14.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_13
            // 
            this.btnDPÜ_13.Enabled = false;
            this.btnDPÜ_13.Location = new System.Drawing.Point(23, 398);
            this.btnDPÜ_13.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_13.Name = "btnDPÜ_13";
            this.btnDPÜ_13.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_13.TabIndex = 13;
            this.btnDPÜ_13.Text = "13";
            this.btnDPÜ_13.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_11
            // 
            this.btnDPÜ_11.Enabled = false;
            this.btnDPÜ_11.Location = new System.Drawing.Point(23, 348);
            this.btnDPÜ_11.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_11.Name = "btnDPÜ_11";
            this.btnDPÜ_11.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_11.TabIndex = 11;
            this.btnDPÜ_11.Text = "11";
            this.btnDPÜ_11.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_12
            // 
            this.btnDPÜ_12.Enabled = false;
            this.btnDPÜ_12.Location = new System.Drawing.Point(23, 373);
            this.btnDPÜ_12.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_12.Name = "btnDPÜ_12";
            this.btnDPÜ_12.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_12.TabIndex = 12;
            this.btnDPÜ_12.Text = "12";
            this.btnDPÜ_12.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_10
            // 
            this.btnDPÜ_10.Enabled = false;
            this.btnDPÜ_10.Location = new System.Drawing.Point(23, 324);
            this.btnDPÜ_10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_10.Name = "btnDPÜ_10";
            this.btnDPÜ_10.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_10.TabIndex = 10;
            this.btnDPÜ_10.Text = "10";
            this.btnDPÜ_10.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_9
            // 
            this.btnDPÜ_9.Enabled = false;
            this.btnDPÜ_9.Location = new System.Drawing.Point(23, 299);
            this.btnDPÜ_9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_9.Name = "btnDPÜ_9";
            this.btnDPÜ_9.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_9.TabIndex = 9;
            this.btnDPÜ_9.Text = "9";
            this.btnDPÜ_9.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_7
            // 
            this.btnDPÜ_7.Enabled = false;
            this.btnDPÜ_7.Location = new System.Drawing.Point(23, 250);
            this.btnDPÜ_7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_7.Name = "btnDPÜ_7";
            this.btnDPÜ_7.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_7.TabIndex = 7;
            this.btnDPÜ_7.Text = "7";
            this.btnDPÜ_7.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_8
            // 
            this.btnDPÜ_8.Enabled = false;
            this.btnDPÜ_8.Location = new System.Drawing.Point(23, 274);
            this.btnDPÜ_8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_8.Name = "btnDPÜ_8";
            this.btnDPÜ_8.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_8.TabIndex = 8;
            this.btnDPÜ_8.Text = "8";
            this.btnDPÜ_8.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_6
            // 
            this.btnDPÜ_6.Enabled = false;
            this.btnDPÜ_6.Location = new System.Drawing.Point(23, 225);
            this.btnDPÜ_6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_6.Name = "btnDPÜ_6";
            this.btnDPÜ_6.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_6.TabIndex = 6;
            this.btnDPÜ_6.Text = "6";
            this.btnDPÜ_6.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_5
            // 
            this.btnDPÜ_5.Enabled = false;
            this.btnDPÜ_5.Location = new System.Drawing.Point(23, 201);
            this.btnDPÜ_5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_5.Name = "btnDPÜ_5";
            this.btnDPÜ_5.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_5.TabIndex = 5;
            this.btnDPÜ_5.Text = "5";
            this.btnDPÜ_5.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_3
            // 
            this.btnDPÜ_3.Enabled = false;
            this.btnDPÜ_3.Location = new System.Drawing.Point(23, 151);
            this.btnDPÜ_3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_3.Name = "btnDPÜ_3";
            this.btnDPÜ_3.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_3.TabIndex = 3;
            this.btnDPÜ_3.Text = "3";
            this.btnDPÜ_3.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_4
            // 
            this.btnDPÜ_4.Enabled = false;
            this.btnDPÜ_4.Location = new System.Drawing.Point(23, 176);
            this.btnDPÜ_4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_4.Name = "btnDPÜ_4";
            this.btnDPÜ_4.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_4.TabIndex = 4;
            this.btnDPÜ_4.Text = "4";
            this.btnDPÜ_4.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_2
            // 
            this.btnDPÜ_2.Enabled = false;
            this.btnDPÜ_2.Location = new System.Drawing.Point(23, 127);
            this.btnDPÜ_2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_2.Name = "btnDPÜ_2";
            this.btnDPÜ_2.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_2.TabIndex = 2;
            this.btnDPÜ_2.Text = "2";
            this.btnDPÜ_2.UseVisualStyleBackColor = true;
            // 
            // btnDPÜ_1
            // 
            this.btnDPÜ_1.Enabled = false;
            this.btnDPÜ_1.Location = new System.Drawing.Point(23, 102);
            this.btnDPÜ_1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDPÜ_1.Name = "btnDPÜ_1";
            this.btnDPÜ_1.Size = new System.Drawing.Size(40, 25);
            this.btnDPÜ_1.TabIndex = 1;
            this.btnDPÜ_1.Text = "1";
            this.btnDPÜ_1.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(111, 69);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox5.Size = new System.Drawing.Size(4, 418);
            this.groupBox5.TabIndex = 145;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "groupBox5";
            // 
            // DPUE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gBoxDPÜ);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "DPUE";
            this.Size = new System.Drawing.Size(221, 644);
            this.gBoxDPÜ.ResumeLayout(false);
            this.panelDPÜ.ResumeLayout(false);
            this.panelDPÜ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public GroupBox gBoxDPÜ;
        private GroupBox groupBox5;
        public Panel panelDPÜ;
        private PictureBox pictureBox1;
        /// <summary>
        /// MaxWert is 31, which matches the button count. MaxLength is 2, and the value starts at
        /// 0.
        /// </summary>
        public NumBox nboxDPÜAnzahl;
        private Label lblDpüAnzahl;

        #region DPÜB-buttons

        /// <summary>
        /// Buttons 1 to 16 form the left column at x 23, and buttons 17 to 31 form the right column
        /// at x 96. Both columns start at y 102 and step about 25 pixels per row. Each button's
        /// TabIndex equals its number.
        /// </summary>
        public Button btnDPÜ_31;
        public Button btnDPÜ_30;
        public Button btnDPÜ_29;
        public Button btnDPÜ_27;
        public Button btnDPÜ_28;
        public Button btnDPÜ_26;
        public Button btnDPÜ_25;
        public Button btnDPÜ_23;
        public Button btnDPÜ_24;
        public Button btnDPÜ_22;
        public Button btnDPÜ_21;
        public Button btnDPÜ_19;
        public Button btnDPÜ_20;
        public Button btnDPÜ_18;
        public Button btnDPÜ_17;
        public Button btnDPÜ_15;
        public Button btnDPÜ_16;
        public Button btnDPÜ_14;
        public Button btnDPÜ_13;
        public Button btnDPÜ_11;
        public Button btnDPÜ_12;
        public Button btnDPÜ_10;
        public Button btnDPÜ_9;
        public Button btnDPÜ_7;
        public Button btnDPÜ_8;
        public Button btnDPÜ_6;
        public Button btnDPÜ_5;
        public Button btnDPÜ_3;
        public Button btnDPÜ_4;
        public Button btnDPÜ_2;
        public Button btnDPÜ_1;

        #endregion
    }
}
