using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps
{
    partial class BatteryControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpBoxBatteryBCS = new System.Windows.Forms.GroupBox();
            this.radBtnSwitch = new System.Windows.Forms.RadioButton();
            this.radBtnKTY = new System.Windows.Forms.RadioButton();
            this.radBtnBCS = new System.Windows.Forms.RadioButton();
            this.radBtnOff = new System.Windows.Forms.RadioButton();
            this.PBbcs = new System.Windows.Forms.PictureBox();
            this.nboxLoader = new System.Windows.Forms.NumericUpDown();
            this.lblUmschaltzeit = new System.Windows.Forms.Label();
            this.lblAnzahlLadeteile = new System.Windows.Forms.Label();
            this.grpBoxShunt = new System.Windows.Forms.GroupBox();
            this.rBtnShunt220A = new System.Windows.Forms.RadioButton();
            this.rBtnShunt60A = new System.Windows.Forms.RadioButton();
            this.rBtnShunt150A = new System.Windows.Forms.RadioButton();
            this.grpBoxBatterie = new System.Windows.Forms.GroupBox();
            this.tBoxBattCapacity = new System.Windows.Forms.TextBox();
            this.chkBoxIndividuel = new System.Windows.Forms.CheckBox();
            this.cBoxBatteryType = new System.Windows.Forms.ComboBox();
            this.lblBatteryType = new System.Windows.Forms.Label();
            this.cBoxBattCapacity = new System.Windows.Forms.ComboBox();
            this.tBoxDestinationBat = new System.Windows.Forms.TextBox();
            this.lblBatZielort = new System.Windows.Forms.Label();
            this.lblBatKapazität = new System.Windows.Forms.Label();
            this.gBoxTempSensors = new System.Windows.Forms.GroupBox();
            this.cBoxNTC2 = new System.Windows.Forms.CheckBox();
            this.cBoxNTC1 = new System.Windows.Forms.CheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cBoxFanConnected = new System.Windows.Forms.CheckBox();
            this.cBoxSwitchTime = new System.Windows.Forms.ComboBox();
            this.grpBoxBatteryBCS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBbcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nboxLoader)).BeginInit();
            this.grpBoxShunt.SuspendLayout();
            this.grpBoxBatterie.SuspendLayout();
            this.gBoxTempSensors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxBatteryBCS
            // 
            this.grpBoxBatteryBCS.Controls.Add(this.radBtnSwitch);
            this.grpBoxBatteryBCS.Controls.Add(this.radBtnKTY);
            this.grpBoxBatteryBCS.Controls.Add(this.radBtnBCS);
            this.grpBoxBatteryBCS.Controls.Add(this.radBtnOff);
            this.grpBoxBatteryBCS.Controls.Add(this.PBbcs);
            this.grpBoxBatteryBCS.Location = new System.Drawing.Point(407, 15);
            this.grpBoxBatteryBCS.Margin = new System.Windows.Forms.Padding(4);
            this.grpBoxBatteryBCS.Name = "grpBoxBatteryBCS";
            this.grpBoxBatteryBCS.Padding = new System.Windows.Forms.Padding(4);
            this.grpBoxBatteryBCS.Size = new System.Drawing.Size(304, 137);
            this.grpBoxBatteryBCS.TabIndex = 78;
            this.grpBoxBatteryBCS.TabStop = false;
            this.grpBoxBatteryBCS.Text = "Batteriemanagmentsystem";
            // 
            // radBtnSwitch
            // 
            this.radBtnSwitch.AutoSize = true;
            this.radBtnSwitch.Location = new System.Drawing.Point(87, 86);
            this.radBtnSwitch.Margin = new System.Windows.Forms.Padding(4);
            this.radBtnSwitch.Name = "radBtnSwitch";
            this.radBtnSwitch.Size = new System.Drawing.Size(69, 21);
            this.radBtnSwitch.TabIndex = 31;
            this.radBtnSwitch.Text = "Switch";
            this.radBtnSwitch.UseVisualStyleBackColor = true;
            this.radBtnSwitch.CheckedChanged += new System.EventHandler(this.cBoxBattManagment_Changed);
            // 
            // radBtnKTY
            // 
            this.radBtnKTY.AutoSize = true;
            this.radBtnKTY.Location = new System.Drawing.Point(191, 34);
            this.radBtnKTY.Margin = new System.Windows.Forms.Padding(4);
            this.radBtnKTY.Name = "radBtnKTY";
            this.radBtnKTY.Size = new System.Drawing.Size(56, 21);
            this.radBtnKTY.TabIndex = 30;
            this.radBtnKTY.Text = "KTY";
            this.radBtnKTY.UseVisualStyleBackColor = true;
            this.radBtnKTY.CheckedChanged += new System.EventHandler(this.cBoxBattManagment_Changed);
            // 
            // radBtnBCS
            // 
            this.radBtnBCS.AutoSize = true;
            this.radBtnBCS.Location = new System.Drawing.Point(87, 34);
            this.radBtnBCS.Margin = new System.Windows.Forms.Padding(4);
            this.radBtnBCS.Name = "radBtnBCS";
            this.radBtnBCS.Size = new System.Drawing.Size(56, 21);
            this.radBtnBCS.TabIndex = 29;
            this.radBtnBCS.Text = "BCS";
            this.radBtnBCS.UseVisualStyleBackColor = true;
            this.radBtnBCS.CheckedChanged += new System.EventHandler(this.cBoxBattManagment_Changed);
            // 
            // radBtnOff
            // 
            this.radBtnOff.AutoSize = true;
            this.radBtnOff.Checked = true;
            this.radBtnOff.Location = new System.Drawing.Point(191, 86);
            this.radBtnOff.Margin = new System.Windows.Forms.Padding(4);
            this.radBtnOff.Name = "radBtnOff";
            this.radBtnOff.Size = new System.Drawing.Size(48, 21);
            this.radBtnOff.TabIndex = 28;
            this.radBtnOff.TabStop = true;
            this.radBtnOff.Text = "Off";
            this.radBtnOff.UseVisualStyleBackColor = true;
            this.radBtnOff.CheckedChanged += new System.EventHandler(this.cBoxBattManagment_Changed);
            // 
            // PBbcs
            // 
            this.PBbcs.Image = global::CreatorT2.Properties.Resources.BatterieRot_32;
            this.PBbcs.Location = new System.Drawing.Point(23, 28);
            this.PBbcs.Margin = new System.Windows.Forms.Padding(4);
            this.PBbcs.Name = "PBbcs";
            this.PBbcs.Size = new System.Drawing.Size(43, 39);
            this.PBbcs.TabIndex = 25;
            this.PBbcs.TabStop = false;
            // 
            // nboxLoader
            // 
            this.nboxLoader.Location = new System.Drawing.Point(443, 196);
            this.nboxLoader.Margin = new System.Windows.Forms.Padding(4);
            this.nboxLoader.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.nboxLoader.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nboxLoader.Name = "nboxLoader";
            this.nboxLoader.Size = new System.Drawing.Size(84, 22);
            this.nboxLoader.TabIndex = 76;
            this.nboxLoader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nboxLoader.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nboxLoader.ValueChanged += new System.EventHandler(this.nboxLoader_ValueChanged);
            // 
            // lblUmschaltzeit
            // 
            this.lblUmschaltzeit.Location = new System.Drawing.Point(557, 166);
            this.lblUmschaltzeit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUmschaltzeit.Name = "lblUmschaltzeit";
            this.lblUmschaltzeit.Size = new System.Drawing.Size(175, 22);
            this.lblUmschaltzeit.TabIndex = 75;
            this.lblUmschaltzeit.Text = "Umschaltzeit (ms)";
            this.lblUmschaltzeit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAnzahlLadeteile
            // 
            this.lblAnzahlLadeteile.Location = new System.Drawing.Point(403, 166);
            this.lblAnzahlLadeteile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAnzahlLadeteile.Name = "lblAnzahlLadeteile";
            this.lblAnzahlLadeteile.Size = new System.Drawing.Size(168, 22);
            this.lblAnzahlLadeteile.TabIndex = 74;
            this.lblAnzahlLadeteile.Text = "Anzahl Ladeteile";
            this.lblAnzahlLadeteile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpBoxShunt
            // 
            this.grpBoxShunt.Controls.Add(this.rBtnShunt220A);
            this.grpBoxShunt.Controls.Add(this.rBtnShunt60A);
            this.grpBoxShunt.Controls.Add(this.rBtnShunt150A);
            this.grpBoxShunt.Location = new System.Drawing.Point(25, 234);
            this.grpBoxShunt.Margin = new System.Windows.Forms.Padding(4);
            this.grpBoxShunt.Name = "grpBoxShunt";
            this.grpBoxShunt.Padding = new System.Windows.Forms.Padding(4);
            this.grpBoxShunt.Size = new System.Drawing.Size(357, 74);
            this.grpBoxShunt.TabIndex = 73;
            this.grpBoxShunt.TabStop = false;
            this.grpBoxShunt.Text = "Shunt";
            // 
            // rBtnShunt220A
            // 
            this.rBtnShunt220A.AutoSize = true;
            this.rBtnShunt220A.Location = new System.Drawing.Point(275, 32);
            this.rBtnShunt220A.Margin = new System.Windows.Forms.Padding(4);
            this.rBtnShunt220A.Name = "rBtnShunt220A";
            this.rBtnShunt220A.Size = new System.Drawing.Size(62, 21);
            this.rBtnShunt220A.TabIndex = 2;
            this.rBtnShunt220A.Tag = "";
            this.rBtnShunt220A.Text = "220A";
            this.rBtnShunt220A.UseVisualStyleBackColor = true;
            this.rBtnShunt220A.Visible = false;
            this.rBtnShunt220A.CheckedChanged += new System.EventHandler(this.cBoxShunt_Changed);
            // 
            // rBtnShunt60A
            // 
            this.rBtnShunt60A.AutoSize = true;
            this.rBtnShunt60A.Checked = true;
            this.rBtnShunt60A.Location = new System.Drawing.Point(53, 32);
            this.rBtnShunt60A.Margin = new System.Windows.Forms.Padding(4);
            this.rBtnShunt60A.Name = "rBtnShunt60A";
            this.rBtnShunt60A.Size = new System.Drawing.Size(54, 21);
            this.rBtnShunt60A.TabIndex = 0;
            this.rBtnShunt60A.TabStop = true;
            this.rBtnShunt60A.Text = "60A";
            this.rBtnShunt60A.UseVisualStyleBackColor = true;
            this.rBtnShunt60A.CheckedChanged += new System.EventHandler(this.cBoxShunt_Changed);
            // 
            // rBtnShunt150A
            // 
            this.rBtnShunt150A.AutoSize = true;
            this.rBtnShunt150A.Location = new System.Drawing.Point(160, 32);
            this.rBtnShunt150A.Margin = new System.Windows.Forms.Padding(4);
            this.rBtnShunt150A.Name = "rBtnShunt150A";
            this.rBtnShunt150A.Size = new System.Drawing.Size(62, 21);
            this.rBtnShunt150A.TabIndex = 1;
            this.rBtnShunt150A.Tag = "";
            this.rBtnShunt150A.Text = "150A";
            this.rBtnShunt150A.UseVisualStyleBackColor = true;
            this.rBtnShunt150A.CheckedChanged += new System.EventHandler(this.cBoxShunt_Changed);
            // 
            // grpBoxBatterie
            // 
            this.grpBoxBatterie.Controls.Add(this.tBoxBattCapacity);
            this.grpBoxBatterie.Controls.Add(this.chkBoxIndividuel);
            this.grpBoxBatterie.Controls.Add(this.cBoxBatteryType);
            this.grpBoxBatterie.Controls.Add(this.lblBatteryType);
            this.grpBoxBatterie.Controls.Add(this.cBoxBattCapacity);
            this.grpBoxBatterie.Controls.Add(this.tBoxDestinationBat);
            this.grpBoxBatterie.Controls.Add(this.lblBatZielort);
            this.grpBoxBatterie.Controls.Add(this.lblBatKapazität);
            this.grpBoxBatterie.Location = new System.Drawing.Point(25, 15);
            this.grpBoxBatterie.Margin = new System.Windows.Forms.Padding(4);
            this.grpBoxBatterie.Name = "grpBoxBatterie";
            this.grpBoxBatterie.Padding = new System.Windows.Forms.Padding(4);
            this.grpBoxBatterie.Size = new System.Drawing.Size(357, 146);
            this.grpBoxBatterie.TabIndex = 79;
            this.grpBoxBatterie.TabStop = false;
            this.grpBoxBatterie.Text = "Batterie";
            // 
            // tBoxBattCapacity
            // 
            this.tBoxBattCapacity.Location = new System.Drawing.Point(179, 36);
            this.tBoxBattCapacity.Margin = new System.Windows.Forms.Padding(4);
            this.tBoxBattCapacity.MaxLength = 3;
            this.tBoxBattCapacity.Name = "tBoxBattCapacity";
            this.tBoxBattCapacity.Size = new System.Drawing.Size(163, 22);
            this.tBoxBattCapacity.TabIndex = 84;
            this.tBoxBattCapacity.Text = "0";
            this.tBoxBattCapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxBattCapacity.Visible = false;
            this.tBoxBattCapacity.TextChanged += new System.EventHandler(this.tBoxBattCapacity_TextChanged);
            // 
            // chkBoxIndividuel
            // 
            this.chkBoxIndividuel.AutoSize = true;
            this.chkBoxIndividuel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            this.chkBoxIndividuel.Location = new System.Drawing.Point(180, 12);
            this.chkBoxIndividuel.Margin = new System.Windows.Forms.Padding(4);
            this.chkBoxIndividuel.Name = "chkBoxIndividuel";
            this.chkBoxIndividuel.Size = new System.Drawing.Size(84, 19);
            this.chkBoxIndividuel.TabIndex = 83;
            this.chkBoxIndividuel.Text = "individuell";
            this.chkBoxIndividuel.UseVisualStyleBackColor = true;
            this.chkBoxIndividuel.CheckedChanged += new System.EventHandler(this.chkBoxIndividuel_CheckedChanged);
            // 
            // cBoxBatteryType
            // 
            this.cBoxBatteryType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cBoxBatteryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxBatteryType.FormattingEnabled = true;
            this.cBoxBatteryType.Location = new System.Drawing.Point(179, 71);
            this.cBoxBatteryType.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxBatteryType.Name = "cBoxBatteryType";
            this.cBoxBatteryType.Size = new System.Drawing.Size(163, 23);
            this.cBoxBatteryType.TabIndex = 82;
            this.cBoxBatteryType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cBoxBattCapacity_DrawItem);
            this.cBoxBatteryType.SelectedIndexChanged += new System.EventHandler(this.cBoxBatteryType_SelectedIndexChanged);
            // 
            // lblBatteryType
            // 
            this.lblBatteryType.AutoSize = true;
            this.lblBatteryType.Location = new System.Drawing.Point(12, 75);
            this.lblBatteryType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBatteryType.Name = "lblBatteryType";
            this.lblBatteryType.Size = new System.Drawing.Size(76, 17);
            this.lblBatteryType.TabIndex = 81;
            this.lblBatteryType.Text = "Batterietyp";
            // 
            // cBoxBattCapacity
            // 
            this.cBoxBattCapacity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cBoxBattCapacity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxBattCapacity.FormattingEnabled = true;
            this.cBoxBattCapacity.Location = new System.Drawing.Point(179, 36);
            this.cBoxBattCapacity.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxBattCapacity.Name = "cBoxBattCapacity";
            this.cBoxBattCapacity.Size = new System.Drawing.Size(163, 23);
            this.cBoxBattCapacity.TabIndex = 80;
            this.cBoxBattCapacity.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cBoxBattCapacity_DrawItem);
            this.cBoxBattCapacity.SelectedIndexChanged += new System.EventHandler(this.cBoxBattCapacity_SelectedIndexChanged);
            // 
            // tBoxDestinationBat
            // 
            this.tBoxDestinationBat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tBoxDestinationBat.Location = new System.Drawing.Point(136, 108);
            this.tBoxDestinationBat.Margin = new System.Windows.Forms.Padding(4);
            this.tBoxDestinationBat.MaxLength = 32;
            this.tBoxDestinationBat.Name = "tBoxDestinationBat";
            this.tBoxDestinationBat.Size = new System.Drawing.Size(205, 24);
            this.tBoxDestinationBat.TabIndex = 1;
            this.tBoxDestinationBat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tBoxDestinationBat.TextChanged += new System.EventHandler(this.tBoxDestinationBat_TextChanged);
            // 
            // lblBatZielort
            // 
            this.lblBatZielort.AutoSize = true;
            this.lblBatZielort.Location = new System.Drawing.Point(12, 114);
            this.lblBatZielort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBatZielort.Name = "lblBatZielort";
            this.lblBatZielort.Size = new System.Drawing.Size(48, 17);
            this.lblBatZielort.TabIndex = 5;
            this.lblBatZielort.Text = "Zielort";
            // 
            // lblBatKapazität
            // 
            this.lblBatKapazität.AutoSize = true;
            this.lblBatKapazität.Location = new System.Drawing.Point(12, 39);
            this.lblBatKapazität.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBatKapazität.Name = "lblBatKapazität";
            this.lblBatKapazität.Size = new System.Drawing.Size(98, 17);
            this.lblBatKapazität.TabIndex = 4;
            this.lblBatKapazität.Text = "Kapazität (Ah)";
            // 
            // gBoxTempSensors
            // 
            this.gBoxTempSensors.Controls.Add(this.cBoxNTC2);
            this.gBoxTempSensors.Controls.Add(this.cBoxNTC1);
            this.gBoxTempSensors.Location = new System.Drawing.Point(25, 169);
            this.gBoxTempSensors.Margin = new System.Windows.Forms.Padding(4);
            this.gBoxTempSensors.Name = "gBoxTempSensors";
            this.gBoxTempSensors.Padding = new System.Windows.Forms.Padding(4);
            this.gBoxTempSensors.Size = new System.Drawing.Size(357, 58);
            this.gBoxTempSensors.TabIndex = 80;
            this.gBoxTempSensors.TabStop = false;
            this.gBoxTempSensors.Text = "Temperatursensoren";
            // 
            // cBoxNTC2
            // 
            this.cBoxNTC2.AutoSize = true;
            this.cBoxNTC2.Location = new System.Drawing.Point(119, 27);
            this.cBoxNTC2.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxNTC2.Name = "cBoxNTC2";
            this.cBoxNTC2.Size = new System.Drawing.Size(70, 21);
            this.cBoxNTC2.TabIndex = 1;
            this.cBoxNTC2.Text = "NTC 2";
            this.cBoxNTC2.UseVisualStyleBackColor = true;
            this.cBoxNTC2.CheckedChanged += new System.EventHandler(this.cBoxNTC2_CheckedChanged);
            // 
            // cBoxNTC1
            // 
            this.cBoxNTC1.AutoSize = true;
            this.cBoxNTC1.Checked = true;
            this.cBoxNTC1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBoxNTC1.Location = new System.Drawing.Point(16, 27);
            this.cBoxNTC1.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxNTC1.Name = "cBoxNTC1";
            this.cBoxNTC1.Size = new System.Drawing.Size(70, 21);
            this.cBoxNTC1.TabIndex = 0;
            this.cBoxNTC1.Text = "NTC 1";
            this.cBoxNTC1.UseVisualStyleBackColor = true;
            this.cBoxNTC1.CheckedChanged += new System.EventHandler(this.cBoxNTC1_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cBoxFanConnected
            // 
            this.cBoxFanConnected.AutoSize = true;
            this.cBoxFanConnected.Location = new System.Drawing.Point(420, 242);
            this.cBoxFanConnected.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxFanConnected.Name = "cBoxFanConnected";
            this.cBoxFanConnected.Size = new System.Drawing.Size(219, 21);
            this.cBoxFanConnected.TabIndex = 81;
            this.cBoxFanConnected.Text = "Gehäuselüfter angeschlossen";
            this.cBoxFanConnected.UseVisualStyleBackColor = true;
            this.cBoxFanConnected.CheckedChanged += new System.EventHandler(this.cBoxFanConnected_CheckedChanged);
            // 
            // cBoxSwitchTime
            // 
            this.cBoxSwitchTime.BackColor = System.Drawing.SystemColors.Window;
            this.cBoxSwitchTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cBoxSwitchTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSwitchTime.FormattingEnabled = true;
            this.cBoxSwitchTime.Location = new System.Drawing.Point(585, 194);
            this.cBoxSwitchTime.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxSwitchTime.Name = "cBoxSwitchTime";
            this.cBoxSwitchTime.Size = new System.Drawing.Size(117, 23);
            this.cBoxSwitchTime.TabIndex = 82;
            this.cBoxSwitchTime.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cBoxBattCapacity_DrawItem);
            this.cBoxSwitchTime.SelectedIndexChanged += new System.EventHandler(this.cBoxSwitchTime_ValueChanged);
            // 
            // BatteryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.cBoxFanConnected);
            this.Controls.Add(this.gBoxTempSensors);
            this.Controls.Add(this.cBoxSwitchTime);
            this.Controls.Add(this.grpBoxBatterie);
            this.Controls.Add(this.grpBoxBatteryBCS);
            this.Controls.Add(this.nboxLoader);
            this.Controls.Add(this.lblUmschaltzeit);
            this.Controls.Add(this.lblAnzahlLadeteile);
            this.Controls.Add(this.grpBoxShunt);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BatteryControl";
            this.Size = new System.Drawing.Size(736, 327);
            this.grpBoxBatteryBCS.ResumeLayout(false);
            this.grpBoxBatteryBCS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBbcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nboxLoader)).EndInit();
            this.grpBoxShunt.ResumeLayout(false);
            this.grpBoxShunt.PerformLayout();
            this.grpBoxBatterie.ResumeLayout(false);
            this.grpBoxBatterie.PerformLayout();
            this.gBoxTempSensors.ResumeLayout(false);
            this.gBoxTempSensors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GroupBox grpBoxBatteryBCS;
        public RadioButton radBtnSwitch;
        public RadioButton radBtnKTY;
        public RadioButton radBtnBCS;
        public RadioButton radBtnOff;
        private PictureBox PBbcs;
        public NumericUpDown nboxLoader;
        private Label lblUmschaltzeit;
        private Label lblAnzahlLadeteile;
        public GroupBox grpBoxShunt;
        public RadioButton rBtnShunt220A;
        public RadioButton rBtnShunt60A;
        public RadioButton rBtnShunt150A;
        public GroupBox grpBoxBatterie;
        public TextBox tBoxDestinationBat;
        private Label lblBatZielort;
        private Label lblBatKapazität;
        private ComboBox cBoxBattCapacity;
        private ComboBox cBoxBatteryType;
        private Label lblBatteryType;
        private GroupBox gBoxTempSensors;
        private CheckBox cBoxNTC2;
        private CheckBox cBoxNTC1;
        private ErrorProvider errorProvider1;
        private CheckBox chkBoxIndividuel;
        private TextBox tBoxBattCapacity;
        private CheckBox cBoxFanConnected;
        private ComboBox cBoxSwitchTime;
    }
}
