/*
 * A WinForms panel that shows and edits the function-test settings of a DeviceConfig: an on/off
 * checkbox, an interval in days and a time of day. The constructor builds the controls and passes
 * the config to SetNewConfig, which copies the config values into the controls. It then sets the
 * captions for the current language index. User edits go straight back into the same DeviceConfig
 * object through the event handlers. The checkbox and day-box handlers only write while their
 * control has focus, so values set from code while loading are not written back. The time picker
 * handler writes on every change.
 */
using CreatorT2.Belnorex;
using CreatorT2.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps
{
    /// <summary>
    /// Basis-Control mit allen Parameter zum Funktionstest.
    /// </summary>
    public class FTControl : UserControl
    {
        public System.Windows.Forms.CheckBox chkBoxFtaktiv;
        private System.Windows.Forms.PictureBox PBfunktionstest;
        public CreatorT2.Belnorex.NumBox_II nboxFTtag;
        private System.Windows.Forms.Label lblFTUhrzeit;
        private System.Windows.Forms.Label lblFTabstand;
        private System.Windows.Forms.GroupBox grpBoxFT;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;

        /// <summary>
        /// Shared reference to the caller's config. Handlers change its properties in place, so the
        /// caller sees edits without any explicit save step.
        /// </summary>
        private DeviceConfig myConfig = null;
        /// <summary>
        /// Index into the CTexte string arrays. It starts at 1 until ChangeLanguage is called with
        /// another value.
        /// </summary>
        private int lang = 1;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hauptkonstruktor des Controls.
        /// </summary>
        /// <param name="config">Geraetekonfig, wird bei der Instanzgenerierung uebergeben.</param>
        public FTControl(DeviceConfig config)
        {
            // Must run before SetNewConfig, because InitializeView reads and writes the child
            // controls created here.
            InitializeComponent();
            SetNewConfig(config);

            ChangeLanguage(this.lang);
        }

        /// <summary>
        /// Anzeige-Konfiguration auf Parameter der neuen Geraetekonfig anpassen.
        /// </summary>
        /// <param name="config">Referenz auf aktuelle Geraetekonfig.</param>
        public void SetNewConfig(DeviceConfig config)
        {
            // The new config replaces the old reference entirely, and the view is rebuilt from it
            // at once.
            myConfig = config;
            InitializeView();
        }

        /// <summary>
        /// Komponenten-Darstellung anhand der im Config gespeicherten Parameter einstellen.
        /// </summary>
        private void InitializeView()
        {
            // The whole settings group is hidden for CPS48 and CPS48_US; only the enable checkbox
            // stays visible.
            this.grpBoxFT.Visible = (myConfig.DeviceType == TypeDictionary.EDeviceType.CPS48 ||
                                     myConfig.DeviceType == TypeDictionary.EDeviceType.CPS48_US) ? false : true;

            // If this changes the state, it raises chkBoxFtaktiv_CheckedChanged, which enables the
            // group and swaps the icon. The checkbox has no focus here, so nothing is written
            // back.
            chkBoxFtaktiv.Checked = myConfig.FtActiv;
            nboxFTtag.Text = myConfig.FtIntervalDays.ToString();
            // Builds an unpadded "hours:minutes" string, for example "7:5" for FtHours 7 and
            // FtMinutes 5. Only the hour and minute of the parsed value are used later.
            string time = myConfig.FtHours + ":" + myConfig.FtMinutes;
            DateTime @dateTime;
            // If parsing fails, the picker shows the current time. A changed Value raises
            // dateTimePicker1_ValueChanged, which then stores that hour and minute in myConfig.
            dateTimePicker1.Value = DateTime.TryParse(time, out @dateTime) ? @dateTime : DateTime.Now;
        }

        #region Eventhandler

        /// <summary>
        /// Anzeige der Text-Eingabefelder abhaengig von Checkbox-Status aktivieren.
        /// </summary>
        /// <param name="sender">Aufrufer des Delegate</param>
        /// <param name="e">Ereignisargumente</param>
        private void chkBoxFtaktiv_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling follows the checkbox state whether the change came from the user or from
            // code. Only the config write below is limited to user input.
            grpBoxFT.Enabled = (sender as CheckBox).Checked;

            // Anpassen des FT-Icon zum Aktivitaetsstatus
            PBfunktionstest.Image = new Bitmap(grpBoxFT.Enabled ? Resources.FunktionstestStarten_Activated_32 : Resources.FunktionstestStarten_Normal_32);

            // Focus tells a user click apart from the programmatic Checked set in InitializeView.
            if ((sender as Control).Focused == false) return;

            myConfig.FtActiv = grpBoxFT.Enabled;
        }

        /// <summary>
        /// Wenn FT-Intervall-Tage geändert wird, dann muss das auch in der Gerätekonfig gepeichert werden
        /// </summary>
        /// <param name="sender">NumBox-Feld, in dem eine Veränderung stattgefunden hat</param>
        /// <param name="e"></param>
        private void nboxFTtag_TextChanged(object sender, EventArgs e)
        {
            // Text set from code in InitializeView is not focused, so it never reaches the config.
            if ((sender as Control).Focused == false) return;

            // Clamps the interval to 1..63, the same range given to the NumBox in the designer.
            int intervall = SetNumBoxValues(sender, 63, 1);

            myConfig.FtIntervalDays = intervall;
        }

        /// <summary>
        /// Prüfung NumBox-Eingabe.
        /// </summary>
        /// <param name="sender">NumBox als Absender.</param>
        /// <param name="maxValue">Eingabe Höchstwert.</param>
        /// <param name="minValue">Eingabe Minimalwert.</param>
        /// <returns>Eingabewert in Zahlenformat.</returns>
        private int SetNumBoxValues(object sender, int maxValue, int minValue)
        {
            // Returns minValue if the sender is not a NumBox_II.
            NumBox_II nb = sender as NumBox_II;
            if (nb == null) return minValue;

            // Empty text counts as minValue. Convert.ToInt16 throws FormatException on non-digit
            // text and OverflowException outside the Int16 range.
            int value = nb.Text == "" ? minValue : Convert.ToInt16(nb.Text);
            // Example: "70" becomes 63 and "0" becomes 1.
            value = value > maxValue ? maxValue : value;
            value = value < minValue ? minValue : value;
            // Writes the clamped number back to the box. If the text changed, TextChanged fires
            // again and the second pass finds the value already in range.
            nb.Text = value.ToString();

            return value;
        }
        #endregion

        /// <summary>
        /// Beschriftungen aller Komponenten auf eingestellte Sprache anpassen.
        /// </summary>
        /// <param name="newLang">Sprach-Index</param>
        public void ChangeLanguage(int newLang)
        {
            // The index is kept, so later text lookups use the same language.
            this.lang = newLang;

            this.lblFTabstand.Text = CTexte.AnlEinstel_Abstand_Tage[this.lang];
            this.lblFTUhrzeit.Text = CTexte.AnlEinstel_Uhrzeit[this.lang];
            this.chkBoxFtaktiv.Text = CTexte.Dict_Funktionstest[this.lang] + " " + CTexte.Dict_Aktiv[this.lang];
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // This handler has no focus check, so any Value change, including the one from
            // InitializeView, updates FtHours and FtMinutes.
            myConfig.FtHours = dateTimePicker1.Value.Hour;
            myConfig.FtMinutes = dateTimePicker1.Value.Minute;
        }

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
        /// The designer starts the group disabled, limits the day box to 1..63, and sets the picker
        /// to a custom "HH:mm" format with up/down buttons, so only the time of day can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkBoxFtaktiv = new System.Windows.Forms.CheckBox();
            this.PBfunktionstest = new System.Windows.Forms.PictureBox();
            this.nboxFTtag = new CreatorT2.Belnorex.NumBox_II();
            this.lblFTUhrzeit = new System.Windows.Forms.Label();
            this.lblFTabstand = new System.Windows.Forms.Label();
            this.grpBoxFT = new System.Windows.Forms.GroupBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.PBfunktionstest)).BeginInit();
            this.grpBoxFT.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkBoxFtaktiv
            // 
            this.chkBoxFtaktiv.AutoSize = true;
            this.chkBoxFtaktiv.Location = new System.Drawing.Point(14, 12);
            this.chkBoxFtaktiv.Name = "chkBoxFtaktiv";
            this.chkBoxFtaktiv.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.chkBoxFtaktiv.Size = new System.Drawing.Size(124, 17);
            this.chkBoxFtaktiv.TabIndex = 3;
            this.chkBoxFtaktiv.Text = "Funktionstest aktiv";
            this.chkBoxFtaktiv.UseVisualStyleBackColor = true;
            this.chkBoxFtaktiv.CheckedChanged += new System.EventHandler(this.chkBoxFtaktiv_CheckedChanged);
            // 
            // PBfunktionstest
            // 
            this.PBfunktionstest.Image = global::CreatorT2.Properties.Resources.FunktionstestStarten_Normal_32;
            this.PBfunktionstest.Location = new System.Drawing.Point(20, 20);
            this.PBfunktionstest.Name = "PBfunktionstest";
            this.PBfunktionstest.Size = new System.Drawing.Size(34, 31);
            this.PBfunktionstest.TabIndex = 16;
            this.PBfunktionstest.TabStop = false;
            // 
            // nboxFTtag
            // 
            this.nboxFTtag.EingabeSollwert = 1;
            this.nboxFTtag.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nboxFTtag.IstWert = 1;
            this.nboxFTtag.Location = new System.Drawing.Point(185, 35);
            this.nboxFTtag.MaxLength = 3;
            this.nboxFTtag.MaxWert = 63;
            this.nboxFTtag.MinWert = 1;
            this.nboxFTtag.Name = "nboxFTtag";
            this.nboxFTtag.Size = new System.Drawing.Size(51, 23);
            this.nboxFTtag.TabIndex = 1;
            this.nboxFTtag.Text = "1";
            this.nboxFTtag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nboxFTtag.TextChanged += new System.EventHandler(this.nboxFTtag_TextChanged);
            // 
            // lblFTUhrzeit
            // 
            this.lblFTUhrzeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFTUhrzeit.Location = new System.Drawing.Point(87, 16);
            this.lblFTUhrzeit.Name = "lblFTUhrzeit";
            this.lblFTUhrzeit.Size = new System.Drawing.Size(52, 13);
            this.lblFTUhrzeit.TabIndex = 14;
            this.lblFTUhrzeit.Text = "Uhrzeit";
            this.lblFTUhrzeit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFTabstand
            // 
            this.lblFTabstand.Location = new System.Drawing.Point(169, 15);
            this.lblFTabstand.Name = "lblFTabstand";
            this.lblFTabstand.Size = new System.Drawing.Size(87, 14);
            this.lblFTabstand.TabIndex = 11;
            this.lblFTabstand.Text = "Abstand [Tage]";
            this.lblFTabstand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpBoxFT
            // 
            this.grpBoxFT.Controls.Add(this.dateTimePicker1);
            this.grpBoxFT.Controls.Add(this.PBfunktionstest);
            this.grpBoxFT.Controls.Add(this.nboxFTtag);
            this.grpBoxFT.Controls.Add(this.lblFTUhrzeit);
            this.grpBoxFT.Controls.Add(this.lblFTabstand);
            this.grpBoxFT.Enabled = false;
            this.grpBoxFT.Location = new System.Drawing.Point(26, 35);
            this.grpBoxFT.Name = "grpBoxFT";
            this.grpBoxFT.Size = new System.Drawing.Size(283, 71);
            this.grpBoxFT.TabIndex = 4;
            this.grpBoxFT.TabStop = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.CustomFormat = "HH:mm";
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(78, 34);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(73, 24);
            this.dateTimePicker1.TabIndex = 17;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // FTControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.chkBoxFtaktiv);
            this.Controls.Add(this.grpBoxFT);
            this.Name = "FTControl";
            this.Size = new System.Drawing.Size(334, 124);
            ((System.ComponentModel.ISupportInitialize)(this.PBfunktionstest)).EndInit();
            this.grpBoxFT.ResumeLayout(false);
            this.grpBoxFT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
