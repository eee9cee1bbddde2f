using System;
using System.Windows.Forms;

namespace FileCreator
{
    public partial class WndPlatzAndSkCLS2Sk : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlSkNr1 = new System.Windows.Forms.Panel();
            this.btnImportAdr_Sk1 = new System.Windows.Forms.Button();
            this.btnLeuchtenAktivieren_Sk1 = new System.Windows.Forms.Button();
            this.btnLeuchtenDeaktivieren_Sk1 = new System.Windows.Forms.Button();
            this.tBoxZielortSk1 = new System.Windows.Forms.TextBox();
            this.cBoxAktivSk1 = new System.Windows.Forms.CheckBox();
            this.lblStromkreis1 = new System.Windows.Forms.Label();
            this.chkBox_1_20 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_10 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_19 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_18 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_9 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_17 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_16 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_8 = new System.Windows.Forms.CheckBox();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.chkBox_1_7 = new System.Windows.Forms.CheckBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.chkBox_1_6 = new System.Windows.Forms.CheckBox();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.chkBox_1_11 = new System.Windows.Forms.CheckBox();
            this.button4 = new System.Windows.Forms.Button();
            this.chkBox_1_15 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_12 = new System.Windows.Forms.CheckBox();
            this.button5 = new System.Windows.Forms.Button();
            this.chkBox_1_14 = new System.Windows.Forms.CheckBox();
            this.button6 = new System.Windows.Forms.Button();
            this.chkBox_1_13 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.lblZielortSk1 = new System.Windows.Forms.Label();
            this.button35 = new System.Windows.Forms.Button();
            this.chkBox_1_1 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_5 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_2 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_4 = new System.Windows.Forms.CheckBox();
            this.chkBox_1_3 = new System.Windows.Forms.CheckBox();
            this.pnlSkNr2 = new System.Windows.Forms.Panel();
            this.btnImportAdr_Sk2 = new System.Windows.Forms.Button();
            this.btnLeuchtenAktivieren_Sk2 = new System.Windows.Forms.Button();
            this.btnLeuchtenDeaktivieren_Sk2 = new System.Windows.Forms.Button();
            this.tBoxZielortSk2 = new System.Windows.Forms.TextBox();
            this.cBoxAktivSk2 = new System.Windows.Forms.CheckBox();
            this.lblStromkreis2 = new System.Windows.Forms.Label();
            this.chkBox_2_20 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_10 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_19 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_18 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_9 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_17 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_16 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_8 = new System.Windows.Forms.CheckBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.chkBox_2_7 = new System.Windows.Forms.CheckBox();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.chkBox_2_6 = new System.Windows.Forms.CheckBox();
            this.button21 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.chkBox_2_11 = new System.Windows.Forms.CheckBox();
            this.button29 = new System.Windows.Forms.Button();
            this.chkBox_2_15 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_12 = new System.Windows.Forms.CheckBox();
            this.button30 = new System.Windows.Forms.Button();
            this.chkBox_2_14 = new System.Windows.Forms.CheckBox();
            this.button31 = new System.Windows.Forms.Button();
            this.chkBox_2_13 = new System.Windows.Forms.CheckBox();
            this.button32 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.lblZielortSk2 = new System.Windows.Forms.Label();
            this.button44 = new System.Windows.Forms.Button();
            this.chkBox_2_1 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_5 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_2 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_4 = new System.Windows.Forms.CheckBox();
            this.chkBox_2_3 = new System.Windows.Forms.CheckBox();
            this.pnlSkNr1.SuspendLayout();
            this.pnlSkNr2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSkNr1
            // 
            this.pnlSkNr1.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSkNr1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSkNr1.Controls.Add(this.btnImportAdr_Sk1);
            this.pnlSkNr1.Controls.Add(this.btnLeuchtenAktivieren_Sk1);
            this.pnlSkNr1.Controls.Add(this.btnLeuchtenDeaktivieren_Sk1);
            this.pnlSkNr1.Controls.Add(this.tBoxZielortSk1);
            this.pnlSkNr1.Controls.Add(this.cBoxAktivSk1);
            this.pnlSkNr1.Controls.Add(this.lblStromkreis1);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_20);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_10);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_19);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_18);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_9);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_17);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_16);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_8);
            this.pnlSkNr1.Controls.Add(this.button7);
            this.pnlSkNr1.Controls.Add(this.button8);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_7);
            this.pnlSkNr1.Controls.Add(this.button9);
            this.pnlSkNr1.Controls.Add(this.button10);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_6);
            this.pnlSkNr1.Controls.Add(this.button11);
            this.pnlSkNr1.Controls.Add(this.button12);
            this.pnlSkNr1.Controls.Add(this.button2);
            this.pnlSkNr1.Controls.Add(this.button13);
            this.pnlSkNr1.Controls.Add(this.button14);
            this.pnlSkNr1.Controls.Add(this.button3);
            this.pnlSkNr1.Controls.Add(this.button15);
            this.pnlSkNr1.Controls.Add(this.button16);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_11);
            this.pnlSkNr1.Controls.Add(this.button4);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_15);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_12);
            this.pnlSkNr1.Controls.Add(this.button5);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_14);
            this.pnlSkNr1.Controls.Add(this.button6);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_13);
            this.pnlSkNr1.Controls.Add(this.button1);
            this.pnlSkNr1.Controls.Add(this.button38);
            this.pnlSkNr1.Controls.Add(this.button37);
            this.pnlSkNr1.Controls.Add(this.button36);
            this.pnlSkNr1.Controls.Add(this.lblZielortSk1);
            this.pnlSkNr1.Controls.Add(this.button35);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_1);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_5);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_2);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_4);
            this.pnlSkNr1.Controls.Add(this.chkBox_1_3);
            this.pnlSkNr1.Location = new System.Drawing.Point(18, 19);
            this.pnlSkNr1.Name = "pnlSkNr1";
            this.pnlSkNr1.Size = new System.Drawing.Size(657, 90);
            this.pnlSkNr1.TabIndex = 10;
            this.pnlSkNr1.TabStop = true;
            // 
            // btnImportAdr_Sk1
            // 
            this.btnImportAdr_Sk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportAdr_Sk1.Location = new System.Drawing.Point(606, 6);
            this.btnImportAdr_Sk1.Name = "btnImportAdr_Sk1";
            this.btnImportAdr_Sk1.Size = new System.Drawing.Size(40, 23);
            this.btnImportAdr_Sk1.TabIndex = 2021;
            this.btnImportAdr_Sk1.Text = "Import";
            this.btnImportAdr_Sk1.UseVisualStyleBackColor = true;
            this.btnImportAdr_Sk1.Click += new System.EventHandler(this.btnImportAdr_Sk_Click);
            // 
            // btnLeuchtenAktivieren_Sk1
            // 
            this.btnLeuchtenAktivieren_Sk1.Location = new System.Drawing.Point(606, 32);
            this.btnLeuchtenAktivieren_Sk1.Name = "btnLeuchtenAktivieren_Sk1";
            this.btnLeuchtenAktivieren_Sk1.Size = new System.Drawing.Size(40, 23);
            this.btnLeuchtenAktivieren_Sk1.TabIndex = 30;
            this.btnLeuchtenAktivieren_Sk1.Text = "On";
            this.btnLeuchtenAktivieren_Sk1.UseVisualStyleBackColor = true;
            this.btnLeuchtenAktivieren_Sk1.Click += new System.EventHandler(this.btnLeuchtenAktivieren_Sk1_Click);
            // 
            // btnLeuchtenDeaktivieren_Sk1
            // 
            this.btnLeuchtenDeaktivieren_Sk1.Location = new System.Drawing.Point(606, 58);
            this.btnLeuchtenDeaktivieren_Sk1.Name = "btnLeuchtenDeaktivieren_Sk1";
            this.btnLeuchtenDeaktivieren_Sk1.Size = new System.Drawing.Size(40, 23);
            this.btnLeuchtenDeaktivieren_Sk1.TabIndex = 40;
            this.btnLeuchtenDeaktivieren_Sk1.Text = "Off";
            this.btnLeuchtenDeaktivieren_Sk1.UseVisualStyleBackColor = true;
            this.btnLeuchtenDeaktivieren_Sk1.Click += new System.EventHandler(this.btnLeuchtenDeaktivieren_Sk1_Click);
            // 
            // tBoxZielortSk1
            // 
            this.tBoxZielortSk1.Location = new System.Drawing.Point(329, 6);
            this.tBoxZielortSk1.MaxLength = 20;
            this.tBoxZielortSk1.Name = "tBoxZielortSk1";
            this.tBoxZielortSk1.Size = new System.Drawing.Size(207, 20);
            this.tBoxZielortSk1.TabIndex = 20;
            this.tBoxZielortSk1.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxZielortSk1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBoxZielortSk1_KeyPress);
            // 
            // cBoxAktivSk1
            // 
            this.cBoxAktivSk1.AutoSize = true;
            this.cBoxAktivSk1.Location = new System.Drawing.Point(157, 9);
            this.cBoxAktivSk1.Name = "cBoxAktivSk1";
            this.cBoxAktivSk1.Size = new System.Drawing.Size(49, 17);
            this.cBoxAktivSk1.TabIndex = 10;
            this.cBoxAktivSk1.Text = "aktiv";
            this.cBoxAktivSk1.UseVisualStyleBackColor = true;
            // 
            // lblStromkreis1
            // 
            this.lblStromkreis1.AutoSize = true;
            this.lblStromkreis1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblStromkreis1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStromkreis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStromkreis1.ForeColor = System.Drawing.Color.Red;
            this.lblStromkreis1.Location = new System.Drawing.Point(7, 7);
            this.lblStromkreis1.Name = "lblStromkreis1";
            this.lblStromkreis1.Size = new System.Drawing.Size(78, 17);
            this.lblStromkreis1.TabIndex = 90;
            this.lblStromkreis1.Text = "Stromkreis 1";
            // 
            // chkBox_1_20
            // 
            this.chkBox_1_20.AutoSize = true;
            this.chkBox_1_20.Location = new System.Drawing.Point(576, 41);
            this.chkBox_1_20.Name = "chkBox_1_20";
            this.chkBox_1_20.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_20.TabIndex = 1020;
            this.chkBox_1_20.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_10
            // 
            this.chkBox_1_10.AutoSize = true;
            this.chkBox_1_10.Location = new System.Drawing.Point(281, 41);
            this.chkBox_1_10.Name = "chkBox_1_10";
            this.chkBox_1_10.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_10.TabIndex = 1010;
            this.chkBox_1_10.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_19
            // 
            this.chkBox_1_19.AutoSize = true;
            this.chkBox_1_19.Location = new System.Drawing.Point(547, 41);
            this.chkBox_1_19.Name = "chkBox_1_19";
            this.chkBox_1_19.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_19.TabIndex = 1019;
            this.chkBox_1_19.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_18
            // 
            this.chkBox_1_18.AutoSize = true;
            this.chkBox_1_18.Location = new System.Drawing.Point(518, 41);
            this.chkBox_1_18.Name = "chkBox_1_18";
            this.chkBox_1_18.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_18.TabIndex = 1018;
            this.chkBox_1_18.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_9
            // 
            this.chkBox_1_9.AutoSize = true;
            this.chkBox_1_9.Location = new System.Drawing.Point(252, 41);
            this.chkBox_1_9.Name = "chkBox_1_9";
            this.chkBox_1_9.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_9.TabIndex = 1009;
            this.chkBox_1_9.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_17
            // 
            this.chkBox_1_17.AutoSize = true;
            this.chkBox_1_17.Location = new System.Drawing.Point(489, 41);
            this.chkBox_1_17.Name = "chkBox_1_17";
            this.chkBox_1_17.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_17.TabIndex = 1017;
            this.chkBox_1_17.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_16
            // 
            this.chkBox_1_16.AutoSize = true;
            this.chkBox_1_16.Location = new System.Drawing.Point(460, 41);
            this.chkBox_1_16.Name = "chkBox_1_16";
            this.chkBox_1_16.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_16.TabIndex = 1016;
            this.chkBox_1_16.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_8
            // 
            this.chkBox_1_8.AutoSize = true;
            this.chkBox_1_8.Location = new System.Drawing.Point(223, 41);
            this.chkBox_1_8.Name = "chkBox_1_8";
            this.chkBox_1_8.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_8.TabIndex = 1008;
            this.chkBox_1_8.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(569, 61);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(30, 20);
            this.button7.TabIndex = 2020;
            this.button7.Text = "20";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.Enabled = false;
            this.button8.Location = new System.Drawing.Point(540, 61);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(30, 20);
            this.button8.TabIndex = 2019;
            this.button8.Text = "19";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_7
            // 
            this.chkBox_1_7.AutoSize = true;
            this.chkBox_1_7.Location = new System.Drawing.Point(194, 41);
            this.chkBox_1_7.Name = "chkBox_1_7";
            this.chkBox_1_7.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_7.TabIndex = 1007;
            this.chkBox_1_7.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Enabled = false;
            this.button9.Location = new System.Drawing.Point(511, 61);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(30, 20);
            this.button9.TabIndex = 2018;
            this.button9.Text = "18";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.Enabled = false;
            this.button10.Location = new System.Drawing.Point(482, 61);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(30, 20);
            this.button10.TabIndex = 2017;
            this.button10.Text = "17";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_6
            // 
            this.chkBox_1_6.AutoSize = true;
            this.chkBox_1_6.Location = new System.Drawing.Point(165, 41);
            this.chkBox_1_6.Name = "chkBox_1_6";
            this.chkBox_1_6.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_6.TabIndex = 1006;
            this.chkBox_1_6.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            this.button11.Enabled = false;
            this.button11.Location = new System.Drawing.Point(453, 61);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(30, 20);
            this.button11.TabIndex = 2016;
            this.button11.Text = "16";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            this.button12.Enabled = false;
            this.button12.Location = new System.Drawing.Point(424, 61);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(30, 20);
            this.button12.TabIndex = 2015;
            this.button12.Text = "15";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(273, 61);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(30, 20);
            this.button2.TabIndex = 2010;
            this.button2.Text = "10";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button13
            // 
            this.button13.Enabled = false;
            this.button13.Location = new System.Drawing.Point(395, 61);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(30, 20);
            this.button13.TabIndex = 2014;
            this.button13.Text = "14";
            this.button13.UseVisualStyleBackColor = true;
            // 
            // button14
            // 
            this.button14.Enabled = false;
            this.button14.Location = new System.Drawing.Point(366, 61);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(30, 20);
            this.button14.TabIndex = 2013;
            this.button14.Text = "13";
            this.button14.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(244, 61);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(30, 20);
            this.button3.TabIndex = 2009;
            this.button3.Text = "9";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button15
            // 
            this.button15.Enabled = false;
            this.button15.Location = new System.Drawing.Point(337, 61);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(30, 20);
            this.button15.TabIndex = 2012;
            this.button15.Text = "12";
            this.button15.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            this.button16.Enabled = false;
            this.button16.Location = new System.Drawing.Point(308, 61);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(30, 20);
            this.button16.TabIndex = 2011;
            this.button16.Text = "11";
            this.button16.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_11
            // 
            this.chkBox_1_11.AutoSize = true;
            this.chkBox_1_11.Location = new System.Drawing.Point(315, 41);
            this.chkBox_1_11.Name = "chkBox_1_11";
            this.chkBox_1_11.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_11.TabIndex = 1011;
            this.chkBox_1_11.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(215, 61);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(30, 20);
            this.button4.TabIndex = 2008;
            this.button4.Text = "8";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_15
            // 
            this.chkBox_1_15.AutoSize = true;
            this.chkBox_1_15.Location = new System.Drawing.Point(431, 41);
            this.chkBox_1_15.Name = "chkBox_1_15";
            this.chkBox_1_15.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_15.TabIndex = 1015;
            this.chkBox_1_15.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_12
            // 
            this.chkBox_1_12.AutoSize = true;
            this.chkBox_1_12.Location = new System.Drawing.Point(344, 41);
            this.chkBox_1_12.Name = "chkBox_1_12";
            this.chkBox_1_12.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_12.TabIndex = 1012;
            this.chkBox_1_12.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Location = new System.Drawing.Point(186, 61);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(30, 20);
            this.button5.TabIndex = 2007;
            this.button5.Text = "7";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_14
            // 
            this.chkBox_1_14.AutoSize = true;
            this.chkBox_1_14.Location = new System.Drawing.Point(402, 41);
            this.chkBox_1_14.Name = "chkBox_1_14";
            this.chkBox_1_14.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_14.TabIndex = 1014;
            this.chkBox_1_14.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Location = new System.Drawing.Point(157, 61);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(30, 20);
            this.button6.TabIndex = 2006;
            this.button6.Text = "6";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_13
            // 
            this.chkBox_1_13.AutoSize = true;
            this.chkBox_1_13.Location = new System.Drawing.Point(373, 41);
            this.chkBox_1_13.Name = "chkBox_1_13";
            this.chkBox_1_13.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_13.TabIndex = 1013;
            this.chkBox_1_13.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(128, 61);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 20);
            this.button1.TabIndex = 2005;
            this.button1.Text = "5";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button38
            // 
            this.button38.Enabled = false;
            this.button38.Location = new System.Drawing.Point(99, 61);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(30, 20);
            this.button38.TabIndex = 2004;
            this.button38.Text = "4";
            this.button38.UseVisualStyleBackColor = true;
            // 
            // button37
            // 
            this.button37.Enabled = false;
            this.button37.Location = new System.Drawing.Point(70, 61);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(30, 20);
            this.button37.TabIndex = 2003;
            this.button37.Text = "3";
            this.button37.UseVisualStyleBackColor = true;
            // 
            // button36
            // 
            this.button36.Enabled = false;
            this.button36.Location = new System.Drawing.Point(41, 61);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(30, 20);
            this.button36.TabIndex = 2002;
            this.button36.Text = "2";
            this.button36.UseVisualStyleBackColor = true;
            // 
            // lblZielortSk1
            // 
            this.lblZielortSk1.AutoSize = true;
            this.lblZielortSk1.Location = new System.Drawing.Point(265, 10);
            this.lblZielortSk1.Name = "lblZielortSk1";
            this.lblZielortSk1.Size = new System.Drawing.Size(36, 13);
            this.lblZielortSk1.TabIndex = 4;
            this.lblZielortSk1.Text = "Zielort";
            // 
            // button35
            // 
            this.button35.Enabled = false;
            this.button35.Location = new System.Drawing.Point(12, 61);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(30, 20);
            this.button35.TabIndex = 2001;
            this.button35.Text = "1";
            this.button35.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_1
            // 
            this.chkBox_1_1.AutoSize = true;
            this.chkBox_1_1.Location = new System.Drawing.Point(20, 41);
            this.chkBox_1_1.Name = "chkBox_1_1";
            this.chkBox_1_1.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_1.TabIndex = 1001;
            this.chkBox_1_1.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_5
            // 
            this.chkBox_1_5.AutoSize = true;
            this.chkBox_1_5.Location = new System.Drawing.Point(136, 41);
            this.chkBox_1_5.Name = "chkBox_1_5";
            this.chkBox_1_5.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_5.TabIndex = 1005;
            this.chkBox_1_5.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_2
            // 
            this.chkBox_1_2.AutoSize = true;
            this.chkBox_1_2.Location = new System.Drawing.Point(49, 41);
            this.chkBox_1_2.Name = "chkBox_1_2";
            this.chkBox_1_2.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_2.TabIndex = 1002;
            this.chkBox_1_2.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_4
            // 
            this.chkBox_1_4.AutoSize = true;
            this.chkBox_1_4.Location = new System.Drawing.Point(107, 41);
            this.chkBox_1_4.Name = "chkBox_1_4";
            this.chkBox_1_4.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_4.TabIndex = 1004;
            this.chkBox_1_4.UseVisualStyleBackColor = true;
            // 
            // chkBox_1_3
            // 
            this.chkBox_1_3.AutoSize = true;
            this.chkBox_1_3.Location = new System.Drawing.Point(78, 41);
            this.chkBox_1_3.Name = "chkBox_1_3";
            this.chkBox_1_3.Size = new System.Drawing.Size(15, 14);
            this.chkBox_1_3.TabIndex = 1003;
            this.chkBox_1_3.UseVisualStyleBackColor = true;
            // 
            // pnlSkNr2
            // 
            this.pnlSkNr2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSkNr2.Controls.Add(this.btnImportAdr_Sk2);
            this.pnlSkNr2.Controls.Add(this.btnLeuchtenAktivieren_Sk2);
            this.pnlSkNr2.Controls.Add(this.btnLeuchtenDeaktivieren_Sk2);
            this.pnlSkNr2.Controls.Add(this.tBoxZielortSk2);
            this.pnlSkNr2.Controls.Add(this.cBoxAktivSk2);
            this.pnlSkNr2.Controls.Add(this.lblStromkreis2);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_20);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_10);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_19);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_18);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_9);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_17);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_16);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_8);
            this.pnlSkNr2.Controls.Add(this.button17);
            this.pnlSkNr2.Controls.Add(this.button18);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_7);
            this.pnlSkNr2.Controls.Add(this.button19);
            this.pnlSkNr2.Controls.Add(this.button20);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_6);
            this.pnlSkNr2.Controls.Add(this.button21);
            this.pnlSkNr2.Controls.Add(this.button22);
            this.pnlSkNr2.Controls.Add(this.button23);
            this.pnlSkNr2.Controls.Add(this.button24);
            this.pnlSkNr2.Controls.Add(this.button25);
            this.pnlSkNr2.Controls.Add(this.button26);
            this.pnlSkNr2.Controls.Add(this.button27);
            this.pnlSkNr2.Controls.Add(this.button28);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_11);
            this.pnlSkNr2.Controls.Add(this.button29);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_15);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_12);
            this.pnlSkNr2.Controls.Add(this.button30);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_14);
            this.pnlSkNr2.Controls.Add(this.button31);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_13);
            this.pnlSkNr2.Controls.Add(this.button32);
            this.pnlSkNr2.Controls.Add(this.button33);
            this.pnlSkNr2.Controls.Add(this.button34);
            this.pnlSkNr2.Controls.Add(this.button43);
            this.pnlSkNr2.Controls.Add(this.lblZielortSk2);
            this.pnlSkNr2.Controls.Add(this.button44);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_1);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_5);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_2);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_4);
            this.pnlSkNr2.Controls.Add(this.chkBox_2_3);
            this.pnlSkNr2.Location = new System.Drawing.Point(18, 108);
            this.pnlSkNr2.Name = "pnlSkNr2";
            this.pnlSkNr2.Size = new System.Drawing.Size(657, 90);
            this.pnlSkNr2.TabIndex = 20;
            this.pnlSkNr2.TabStop = true;
            // 
            // btnImportAdr_Sk2
            // 
            this.btnImportAdr_Sk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImportAdr_Sk2.Location = new System.Drawing.Point(606, 6);
            this.btnImportAdr_Sk2.Name = "btnImportAdr_Sk2";
            this.btnImportAdr_Sk2.Size = new System.Drawing.Size(40, 23);
            this.btnImportAdr_Sk2.TabIndex = 2022;
            this.btnImportAdr_Sk2.Text = "Import";
            this.btnImportAdr_Sk2.UseVisualStyleBackColor = true;
            this.btnImportAdr_Sk2.Click += new System.EventHandler(this.btnImportAdr_Sk_Click);
            // 
            // btnLeuchtenAktivieren_Sk2
            // 
            this.btnLeuchtenAktivieren_Sk2.Location = new System.Drawing.Point(606, 32);
            this.btnLeuchtenAktivieren_Sk2.Name = "btnLeuchtenAktivieren_Sk2";
            this.btnLeuchtenAktivieren_Sk2.Size = new System.Drawing.Size(40, 23);
            this.btnLeuchtenAktivieren_Sk2.TabIndex = 30;
            this.btnLeuchtenAktivieren_Sk2.Text = "On";
            this.btnLeuchtenAktivieren_Sk2.UseVisualStyleBackColor = true;
            this.btnLeuchtenAktivieren_Sk2.Click += new System.EventHandler(this.btnLeuchtenAktivieren_Sk2_Click);
            // 
            // btnLeuchtenDeaktivieren_Sk2
            // 
            this.btnLeuchtenDeaktivieren_Sk2.Location = new System.Drawing.Point(606, 58);
            this.btnLeuchtenDeaktivieren_Sk2.Name = "btnLeuchtenDeaktivieren_Sk2";
            this.btnLeuchtenDeaktivieren_Sk2.Size = new System.Drawing.Size(40, 23);
            this.btnLeuchtenDeaktivieren_Sk2.TabIndex = 40;
            this.btnLeuchtenDeaktivieren_Sk2.Text = "Off";
            this.btnLeuchtenDeaktivieren_Sk2.UseVisualStyleBackColor = true;
            this.btnLeuchtenDeaktivieren_Sk2.Click += new System.EventHandler(this.btnLeuchtenDeaktivieren_Sk2_Click);
            // 
            // tBoxZielortSk2
            // 
            this.tBoxZielortSk2.Location = new System.Drawing.Point(329, 5);
            this.tBoxZielortSk2.MaxLength = 20;
            this.tBoxZielortSk2.Name = "tBoxZielortSk2";
            this.tBoxZielortSk2.Size = new System.Drawing.Size(207, 20);
            this.tBoxZielortSk2.TabIndex = 20;
            this.tBoxZielortSk2.TextChanged += new System.EventHandler(this.tBox_TextChanged);
            this.tBoxZielortSk2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBoxZielortSk1_KeyPress);
            // 
            // cBoxAktivSk2
            // 
            this.cBoxAktivSk2.AutoSize = true;
            this.cBoxAktivSk2.Location = new System.Drawing.Point(157, 7);
            this.cBoxAktivSk2.Name = "cBoxAktivSk2";
            this.cBoxAktivSk2.Size = new System.Drawing.Size(49, 17);
            this.cBoxAktivSk2.TabIndex = 10;
            this.cBoxAktivSk2.Text = "aktiv";
            this.cBoxAktivSk2.UseVisualStyleBackColor = true;
            // 
            // lblStromkreis2
            // 
            this.lblStromkreis2.AutoSize = true;
            this.lblStromkreis2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblStromkreis2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStromkreis2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStromkreis2.ForeColor = System.Drawing.Color.Red;
            this.lblStromkreis2.Location = new System.Drawing.Point(7, 6);
            this.lblStromkreis2.Name = "lblStromkreis2";
            this.lblStromkreis2.Size = new System.Drawing.Size(78, 17);
            this.lblStromkreis2.TabIndex = 151;
            this.lblStromkreis2.Text = "Stromkreis 2";
            // 
            // chkBox_2_20
            // 
            this.chkBox_2_20.AutoSize = true;
            this.chkBox_2_20.Location = new System.Drawing.Point(576, 41);
            this.chkBox_2_20.Name = "chkBox_2_20";
            this.chkBox_2_20.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_20.TabIndex = 1020;
            this.chkBox_2_20.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_10
            // 
            this.chkBox_2_10.AutoSize = true;
            this.chkBox_2_10.Location = new System.Drawing.Point(281, 41);
            this.chkBox_2_10.Name = "chkBox_2_10";
            this.chkBox_2_10.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_10.TabIndex = 1010;
            this.chkBox_2_10.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_19
            // 
            this.chkBox_2_19.AutoSize = true;
            this.chkBox_2_19.Location = new System.Drawing.Point(547, 41);
            this.chkBox_2_19.Name = "chkBox_2_19";
            this.chkBox_2_19.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_19.TabIndex = 1019;
            this.chkBox_2_19.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_18
            // 
            this.chkBox_2_18.AutoSize = true;
            this.chkBox_2_18.Location = new System.Drawing.Point(519, 41);
            this.chkBox_2_18.Name = "chkBox_2_18";
            this.chkBox_2_18.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_18.TabIndex = 1018;
            this.chkBox_2_18.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_9
            // 
            this.chkBox_2_9.AutoSize = true;
            this.chkBox_2_9.Location = new System.Drawing.Point(252, 41);
            this.chkBox_2_9.Name = "chkBox_2_9";
            this.chkBox_2_9.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_9.TabIndex = 1009;
            this.chkBox_2_9.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_17
            // 
            this.chkBox_2_17.AutoSize = true;
            this.chkBox_2_17.Location = new System.Drawing.Point(489, 41);
            this.chkBox_2_17.Name = "chkBox_2_17";
            this.chkBox_2_17.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_17.TabIndex = 1017;
            this.chkBox_2_17.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_16
            // 
            this.chkBox_2_16.AutoSize = true;
            this.chkBox_2_16.Location = new System.Drawing.Point(460, 41);
            this.chkBox_2_16.Name = "chkBox_2_16";
            this.chkBox_2_16.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_16.TabIndex = 1016;
            this.chkBox_2_16.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_8
            // 
            this.chkBox_2_8.AutoSize = true;
            this.chkBox_2_8.Location = new System.Drawing.Point(223, 41);
            this.chkBox_2_8.Name = "chkBox_2_8";
            this.chkBox_2_8.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_8.TabIndex = 1008;
            this.chkBox_2_8.UseVisualStyleBackColor = true;
            // 
            // button17
            // 
            this.button17.Enabled = false;
            this.button17.Location = new System.Drawing.Point(569, 61);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(30, 20);
            this.button17.TabIndex = 2020;
            this.button17.Text = "20";
            this.button17.UseVisualStyleBackColor = true;
            // 
            // button18
            // 
            this.button18.Enabled = false;
            this.button18.Location = new System.Drawing.Point(540, 61);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(30, 20);
            this.button18.TabIndex = 2019;
            this.button18.Text = "19";
            this.button18.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_7
            // 
            this.chkBox_2_7.AutoSize = true;
            this.chkBox_2_7.Location = new System.Drawing.Point(194, 41);
            this.chkBox_2_7.Name = "chkBox_2_7";
            this.chkBox_2_7.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_7.TabIndex = 1007;
            this.chkBox_2_7.UseVisualStyleBackColor = true;
            // 
            // button19
            // 
            this.button19.Enabled = false;
            this.button19.Location = new System.Drawing.Point(511, 61);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(30, 20);
            this.button19.TabIndex = 2018;
            this.button19.Text = "18";
            this.button19.UseVisualStyleBackColor = true;
            // 
            // button20
            // 
            this.button20.Enabled = false;
            this.button20.Location = new System.Drawing.Point(482, 61);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(30, 20);
            this.button20.TabIndex = 2017;
            this.button20.Text = "17";
            this.button20.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_6
            // 
            this.chkBox_2_6.AutoSize = true;
            this.chkBox_2_6.Location = new System.Drawing.Point(165, 41);
            this.chkBox_2_6.Name = "chkBox_2_6";
            this.chkBox_2_6.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_6.TabIndex = 1006;
            this.chkBox_2_6.UseVisualStyleBackColor = true;
            // 
            // button21
            // 
            this.button21.Enabled = false;
            this.button21.Location = new System.Drawing.Point(453, 61);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(30, 20);
            this.button21.TabIndex = 2016;
            this.button21.Text = "16";
            this.button21.UseVisualStyleBackColor = true;
            // 
            // button22
            // 
            this.button22.Enabled = false;
            this.button22.Location = new System.Drawing.Point(424, 61);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(30, 20);
            this.button22.TabIndex = 2015;
            this.button22.Text = "15";
            this.button22.UseVisualStyleBackColor = true;
            // 
            // button23
            // 
            this.button23.Enabled = false;
            this.button23.Location = new System.Drawing.Point(273, 61);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(30, 20);
            this.button23.TabIndex = 2010;
            this.button23.Text = "10";
            this.button23.UseVisualStyleBackColor = true;
            // 
            // button24
            // 
            this.button24.Enabled = false;
            this.button24.Location = new System.Drawing.Point(395, 61);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(30, 20);
            this.button24.TabIndex = 2014;
            this.button24.Text = "14";
            this.button24.UseVisualStyleBackColor = true;
            // 
            // button25
            // 
            this.button25.Enabled = false;
            this.button25.Location = new System.Drawing.Point(366, 61);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(30, 20);
            this.button25.TabIndex = 2013;
            this.button25.Text = "13";
            this.button25.UseVisualStyleBackColor = true;
            // 
            // button26
            // 
            this.button26.Enabled = false;
            this.button26.Location = new System.Drawing.Point(244, 61);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(30, 20);
            this.button26.TabIndex = 2009;
            this.button26.Text = "9";
            this.button26.UseVisualStyleBackColor = true;
            // 
            // button27
            // 
            this.button27.Enabled = false;
            this.button27.Location = new System.Drawing.Point(337, 61);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(30, 20);
            this.button27.TabIndex = 2012;
            this.button27.Text = "12";
            this.button27.UseVisualStyleBackColor = true;
            // 
            // button28
            // 
            this.button28.Enabled = false;
            this.button28.Location = new System.Drawing.Point(308, 61);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(30, 20);
            this.button28.TabIndex = 2011;
            this.button28.Text = "11";
            this.button28.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_11
            // 
            this.chkBox_2_11.AutoSize = true;
            this.chkBox_2_11.Location = new System.Drawing.Point(315, 41);
            this.chkBox_2_11.Name = "chkBox_2_11";
            this.chkBox_2_11.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_11.TabIndex = 1011;
            this.chkBox_2_11.UseVisualStyleBackColor = true;
            // 
            // button29
            // 
            this.button29.Enabled = false;
            this.button29.Location = new System.Drawing.Point(215, 61);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(30, 20);
            this.button29.TabIndex = 2008;
            this.button29.Text = "8";
            this.button29.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_15
            // 
            this.chkBox_2_15.AutoSize = true;
            this.chkBox_2_15.Location = new System.Drawing.Point(431, 41);
            this.chkBox_2_15.Name = "chkBox_2_15";
            this.chkBox_2_15.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_15.TabIndex = 1015;
            this.chkBox_2_15.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_12
            // 
            this.chkBox_2_12.AutoSize = true;
            this.chkBox_2_12.Location = new System.Drawing.Point(344, 41);
            this.chkBox_2_12.Name = "chkBox_2_12";
            this.chkBox_2_12.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_12.TabIndex = 1012;
            this.chkBox_2_12.UseVisualStyleBackColor = true;
            // 
            // button30
            // 
            this.button30.Enabled = false;
            this.button30.Location = new System.Drawing.Point(186, 61);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(30, 20);
            this.button30.TabIndex = 2007;
            this.button30.Text = "7";
            this.button30.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_14
            // 
            this.chkBox_2_14.AutoSize = true;
            this.chkBox_2_14.Location = new System.Drawing.Point(402, 41);
            this.chkBox_2_14.Name = "chkBox_2_14";
            this.chkBox_2_14.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_14.TabIndex = 1014;
            this.chkBox_2_14.UseVisualStyleBackColor = true;
            // 
            // button31
            // 
            this.button31.Enabled = false;
            this.button31.Location = new System.Drawing.Point(157, 61);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(30, 20);
            this.button31.TabIndex = 2006;
            this.button31.Text = "6";
            this.button31.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_13
            // 
            this.chkBox_2_13.AutoSize = true;
            this.chkBox_2_13.Location = new System.Drawing.Point(374, 41);
            this.chkBox_2_13.Name = "chkBox_2_13";
            this.chkBox_2_13.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_13.TabIndex = 1013;
            this.chkBox_2_13.UseVisualStyleBackColor = true;
            // 
            // button32
            // 
            this.button32.Enabled = false;
            this.button32.Location = new System.Drawing.Point(128, 61);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(30, 20);
            this.button32.TabIndex = 2005;
            this.button32.Text = "5";
            this.button32.UseVisualStyleBackColor = true;
            // 
            // button33
            // 
            this.button33.Enabled = false;
            this.button33.Location = new System.Drawing.Point(99, 61);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(30, 20);
            this.button33.TabIndex = 2004;
            this.button33.Text = "4";
            this.button33.UseVisualStyleBackColor = true;
            // 
            // button34
            // 
            this.button34.Enabled = false;
            this.button34.Location = new System.Drawing.Point(70, 61);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(30, 20);
            this.button34.TabIndex = 2003;
            this.button34.Text = "3";
            this.button34.UseVisualStyleBackColor = true;
            // 
            // button43
            // 
            this.button43.Enabled = false;
            this.button43.Location = new System.Drawing.Point(41, 61);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(30, 20);
            this.button43.TabIndex = 2002;
            this.button43.Text = "2";
            this.button43.UseVisualStyleBackColor = true;
            // 
            // lblZielortSk2
            // 
            this.lblZielortSk2.AutoSize = true;
            this.lblZielortSk2.Location = new System.Drawing.Point(265, 8);
            this.lblZielortSk2.Name = "lblZielortSk2";
            this.lblZielortSk2.Size = new System.Drawing.Size(36, 13);
            this.lblZielortSk2.TabIndex = 94;
            this.lblZielortSk2.Text = "Zielort";
            // 
            // button44
            // 
            this.button44.Enabled = false;
            this.button44.Location = new System.Drawing.Point(12, 61);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(30, 20);
            this.button44.TabIndex = 2001;
            this.button44.Text = "1";
            this.button44.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_1
            // 
            this.chkBox_2_1.AutoSize = true;
            this.chkBox_2_1.Location = new System.Drawing.Point(20, 41);
            this.chkBox_2_1.Name = "chkBox_2_1";
            this.chkBox_2_1.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_1.TabIndex = 1001;
            this.chkBox_2_1.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_5
            // 
            this.chkBox_2_5.AutoSize = true;
            this.chkBox_2_5.Location = new System.Drawing.Point(136, 41);
            this.chkBox_2_5.Name = "chkBox_2_5";
            this.chkBox_2_5.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_5.TabIndex = 1005;
            this.chkBox_2_5.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_2
            // 
            this.chkBox_2_2.AutoSize = true;
            this.chkBox_2_2.Location = new System.Drawing.Point(49, 41);
            this.chkBox_2_2.Name = "chkBox_2_2";
            this.chkBox_2_2.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_2.TabIndex = 1002;
            this.chkBox_2_2.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_4
            // 
            this.chkBox_2_4.AutoSize = true;
            this.chkBox_2_4.Location = new System.Drawing.Point(107, 41);
            this.chkBox_2_4.Name = "chkBox_2_4";
            this.chkBox_2_4.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_4.TabIndex = 1004;
            this.chkBox_2_4.UseVisualStyleBackColor = true;
            // 
            // chkBox_2_3
            // 
            this.chkBox_2_3.AutoSize = true;
            this.chkBox_2_3.Location = new System.Drawing.Point(78, 41);
            this.chkBox_2_3.Name = "chkBox_2_3";
            this.chkBox_2_3.Size = new System.Drawing.Size(15, 14);
            this.chkBox_2_3.TabIndex = 1003;
            this.chkBox_2_3.UseVisualStyleBackColor = true;
            // 
            // WndPlatzAndSkCLS2Sk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(689, 212);
            this.Controls.Add(this.pnlSkNr2);
            this.Controls.Add(this.pnlSkNr1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(705, 250);
            this.MinimumSize = new System.Drawing.Size(705, 250);
            this.Name = "WndPlatzAndSkCLS2Sk";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "CLS Stromkreise";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WndPlatzAndSk_FormClosing);
            this.pnlSkNr1.ResumeLayout(false);
            this.pnlSkNr1.PerformLayout();
            this.pnlSkNr2.ResumeLayout(false);
            this.pnlSkNr2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
