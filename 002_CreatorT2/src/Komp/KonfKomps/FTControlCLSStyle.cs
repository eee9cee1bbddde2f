/*
 * A WinForms panel that edits the function-test settings of a DeviceConfig as a weekly schedule:
 * an on/off checkbox, hour and minute spinners, and seven weekday checkboxes. The constructor
 * builds the controls and hooks the text boxes inside both spinners to filter typed input. It then
 * hands the config to SetNewConfig, which loads the values and captions. User edits are written
 * straight into the shared DeviceConfig. Each writing handler first checks that its sender has
 * focus, so values set from code while loading are not stored back. Leaving a spinner with empty
 * text shows a warning and puts focus back on it.
 */
using CreatorT2.Belnorex;
using CreatorT2.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CreatorT2.Komp.KonfKomps
{
    /// <summary>
    /// Control zur Einstellung der Funktionstest Parameter zum CLSStyle Device.
    /// </summary>
    public class FTControlCLSStyle : UserControl
    {
        private System.Windows.Forms.GroupBox grpBoxFT;
        private System.Windows.Forms.PictureBox PBfunktionstest;
        private System.Windows.Forms.Label lblMinute;
        private System.Windows.Forms.Label lblHour;
        public System.Windows.Forms.CheckBox cBoxSonntag;
        public System.Windows.Forms.CheckBox cBoxSamstag;
        public System.Windows.Forms.CheckBox cBoxFreitag;
        public System.Windows.Forms.CheckBox cBoxDonnerstag;
        public System.Windows.Forms.CheckBox cBoxMittwoch;
        public System.Windows.Forms.CheckBox cBoxDienstag;
        public System.Windows.Forms.CheckBox cBoxMontag;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown UpDownFTmin;
        public System.Windows.Forms.NumericUpDown UpDownFTstd;
        public System.Windows.Forms.CheckBox chkBoxFtaktiv;

        /// <summary>
        /// Shared reference to the caller's config; handlers change its properties in place.
        /// </summary>
        private DeviceConfig myConfig = null;
        /// <summary>
        /// Index into the CTexte string arrays, starting at 1.
        /// </summary>
        private int lang = 1;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Hauptkonstruktor des Controls FTControlCLSStyle.
        /// </summary>
        /// <param name="config">Geraetekonfig, wird bei der Instanzgenerierung uebergeben.</param>
        public FTControlCLSStyle(DeviceConfig config)
        {
            // Must come first, because the following lines reach into the spinners' child
            // controls, which exist only after this call.
            InitializeComponent();
            //String Eingabe kann auf 1 bzw 2 Stellen begrenzt werden wegen numeric Up Down
            (UpDownFTstd.Controls[1] as TextBox).TextChanged += FTControlCLSStyle_TextChanged;
            (UpDownFTmin.Controls[1] as TextBox).TextChanged += FTControlCLSStyle_TextChanged;

            this.SetNewConfig(config);
        }

        /// <summary>
        /// Anzeige-Konfiguration auf Parameter der neuen Geraetekonfig anpassen.
        /// </summary>
        /// <param name="config">Referenz auf aktuelle Geraetekonfig.</param>
        public void SetNewConfig(DeviceConfig config)
        {
            myConfig = config;
            InitializeView();
            // Unlike the constructor of the plain variant, captions are refreshed here, so every
            // config switch also reapplies the current language.
            this.ChangeLanguage(this.lang);
        }

        /// <summary>
        /// Komponenten-Darstellung anhand der im Config gespeicherten Parameter einstellen.
        /// </summary>
        private void InitializeView()
        {
            // Only CPS48 hides the settings group here; every other device type shows it.
            grpBoxFT.Visible = (myConfig.DeviceType != TypeDictionary.EDeviceType.CPS48) ? true : false;
            // A changed state raises chkBoxFtaktiv_CheckedChanged, which enables or disables the
            // group. Without focus, nothing is written back.
            chkBoxFtaktiv.Checked = myConfig.FtActiv;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
            // which the designer sets to 0..23 for hours and 0..59 for minutes.
            UpDownFTstd.Value = myConfig.FtHours;
            UpDownFTmin.Value = myConfig.FtMinutes;
            // All seven boxes are cleared first, because SetWeekday only ever checks boxes. Days
            // missing from FtWeekDay would otherwise stay checked from an earlier config.
            cBoxMontag.Checked = cBoxDienstag.Checked = cBoxMittwoch.Checked = cBoxDonnerstag.Checked = cBoxFreitag.Checked = cBoxSamstag.Checked = cBoxSonntag.Checked = false;

            // Each stored day checks its box. A day listed twice just checks the same box again.
            foreach (TypeDictionary.EDays day in myConfig.FtWeekDay)
            {
                SetWeekday(day);
            }
        }

        #region Eventhandler

        /// <summary>
        /// Stelle sicher, dass nur numerische Eingaben in den NumericUpDown-Feldern Stunde und Minute zulässig sind.       
        /// </summary>
        /// <param name="sender">Textfeld des NumericUpDown-Feldes</param>
        /// <param name="e"></param>
        private void FTControlCLSStyle_TextChanged(object sender, EventArgs e)
        {
            // The sender is the text box inside a spinner, so its Parent is the NumericUpDown
            // being edited.
            TextBox tb = sender as TextBox;
            NumericUpDown _nud = tb.Parent as NumericUpDown;

            // Empty text is allowed while typing. The Leave handler catches a spinner that is left
            // empty.
            if (tb.Text == "")
            {
                return;
            }
            else if (!CUtil.CheckStringForOnlyDigit(tb.Text))
            {
                // Drops the last character, on the assumption that it was the one just typed. For
                // example, "1a" becomes "1". The shorter text raises this handler again and is
                // checked anew.
                tb.Text = tb.Text.Remove(tb.Text.Length - 1);
            }
            else
            {
                int enterStunde;
                // Digits-only text can still be too long for int; that case is treated as the
                // spinner's maximum.
                if (!int.TryParse(tb.Text, out enterStunde)) enterStunde = (int)_nud.Maximum;
                // Only the upper bound needs clamping, since digits alone cannot be negative. For
                // example, "75" in the hour spinner becomes 23. A changed Value raises the
                // spinner's ValueChanged handler, which stores it if the spinner has focus.
                _nud.Value = (_nud.Maximum < enterStunde) ? _nud.Maximum : enterStunde;

                //Focus einmal auf CheckBox Grp FT sowie NumBox verschieben
                //-> löscht evtl. übrige falsche Zeichen (abc) im Textfeld
                this.chkBoxFtaktiv.Focus();
                _nud.Focus();
            }
        }

        /// <summary>
        /// Anzeige der Text-Eingabefelder abhaengig von Checkbox-Status aktivieren.
        /// </summary>
        /// <param name="sender">Aufrufer des Delegate</param>
        /// <param name="e">Ereignisargumente</param>
        private void chkBoxFtaktiv_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables or disables the group; this variant has no icon swap.
            grpBoxFT.Enabled = (sender as CheckBox).Checked;

            if ((sender as Control).Focused == false) return;

            myConfig.FtActiv = grpBoxFT.Enabled;
        }

        /// <summary>
        /// Wochentag des Funktionstest einstellen im Config speichern.
        /// </summary>
        /// <param name="sender">Aufrufer des Delegate</param>
        /// <param name="e">Ereignisargumente</param>
        private void chkBoxDay_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made from code, such as those from InitializeView and SetWeekday.
            if ((sender as Control).Focused == false) return;

            // Mo is the fallback if the sender's Name matches none of the cases. The case strings
            // must match the Name values set in InitializeComponent.
            TypeDictionary.EDays d = TypeDictionary.EDays.Mo;

            switch ((sender as CheckBox).Name)
            {
                case "cBoxMontag":
                    d = TypeDictionary.EDays.Mo;
                    break;
                case "cBoxDienstag":
                    d = TypeDictionary.EDays.Di;
                    break;
                case "cBoxMittwoch":
                    d = TypeDictionary.EDays.Mi;
                    break;
                case "cBoxDonnerstag":
                    d = TypeDictionary.EDays.Do;
                    break;
                case "cBoxFreitag":
                    d = TypeDictionary.EDays.Fr;
                    break;
                case "cBoxSamstag":
                    d = TypeDictionary.EDays.Sa;
                    break;
                case "cBoxSonntag":
                    d = TypeDictionary.EDays.So;
                    break;
            }
            // Passes the mapped day together with its new checked state to the config.
            myConfig.SetFTweekdays(d, (sender as CheckBox).Checked);
        }

        /// <summary>
        /// FT-Uhrzeit Stunde speichern.
        /// </summary>
        /// <param name="sender">Aufrufer des Delegate</param>
        /// <param name="e">Ereignisargumente</param>
        private void UpDownFTstd_ValueChanged(object sender, EventArgs e)
        {
            // Value changes caused from code, for example in InitializeView, stop here.
            if ((sender as Control).Focused == false) return;

            // The spinner range 0..23 fits easily in Int16.
            int std = Convert.ToInt16((sender as NumericUpDown).Value);
            myConfig.FtHours = std;
        }

        /// <summary>
        /// FT-Uhrzeit Minute speichern.
        /// </summary>
        /// <param name="sender">Aufrufer des Delegate</param>
        /// <param name="e">Ereignisargumente</param>
        private void UpDownFTmin_ValueChanged(object sender, EventArgs e)
        {
            // Same focus rule as the hour handler.
            if ((sender as Control).Focused == false) return;

            int min = Convert.ToInt16((sender as NumericUpDown).Value);
            myConfig.FtMinutes = min;
        }

        #endregion

        /// <summary>
        /// Beschriftungen aller Komponenten auf eingestellte Sprache anpassen.
        /// </summary>
        /// <param name="newLang">Sprach-Index</param>
        public void ChangeLanguage(int newLang)
        {
            // Updates only the hour and minute labels and the enable checkbox. The weekday boxes
            // keep their designer texts.
            this.lang = newLang;

            this.lblHour.Text = CTexte.AnlEinstel_Std[this.lang];
            this.lblMinute.Text = CTexte.AnlEinstel_Min[this.lang];
            this.chkBoxFtaktiv.Text = CTexte.Dict_Funktionstest[this.lang] + " " + CTexte.Dict_Aktiv[this.lang];
        }

        /// <summary>
        /// Hakt Checkbox der angegebenen Weekday ab.
        /// </summary>
        /// <param name="day">Anzuhakende Weekday.</param>
        public void SetWeekday(TypeDictionary.EDays day)
        {
            // Only ever checks a box and never clears one. Setting Checked raises
            // chkBoxDay_CheckedChanged, which writes nothing unless that box has focus. An EDays
            // value outside these seven cases does nothing.
            switch (day)
            {
                case TypeDictionary.EDays.Mo:
                    cBoxMontag.Checked = true;
                    break;
                case TypeDictionary.EDays.Di:
                    cBoxDienstag.Checked = true;
                    break;
                case TypeDictionary.EDays.Mi:
                    cBoxMittwoch.Checked = true;
                    break;
                case TypeDictionary.EDays.Do:
                    cBoxDonnerstag.Checked = true;
                    break;
                case TypeDictionary.EDays.Fr:
                    cBoxFreitag.Checked = true;
                    break;
                case TypeDictionary.EDays.Sa:
                    cBoxSamstag.Checked = true;
                    break;
                case TypeDictionary.EDays.So:
                    cBoxSonntag.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Wenn NumericUpDown-Feld mit leerem Textfeld verlassen wird, dann Hinweis ausgeben und Fokus zurücksetzen.
        /// </summary>
        /// <param name="sender">NumericUpDown-Feld, daß verlassen wurde</param>
        /// <param name="e"></param>
        private void UpDownFTstd_Leave(object sender, EventArgs e)
        {
            // Both spinners use this handler for Leave. Controls[1] is the spinner's text box, the
            // same child hooked in the constructor.
            TextBox _tb = (sender as NumericUpDown).Controls[1] as TextBox;

            if (_tb.Text != "")
            {
                return;
            }
            else
            {
                //Fehlermeldung ausgeben in Abhängikeit von Sprache
                MessageBox.Show(CTexte.Dict_UngueltigeEingabe[this.lang], CTexte.Dict_Hinweis[this.lang], MessageBoxButtons.OK, MessageBoxIcon.Warning);

                //Fokus zurücksetzen
                (sender as NumericUpDown).Focus();
            }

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
        /// The designer starts the group disabled, limits the spinners to 0..23 and 0..59, routes
        /// all seven weekday boxes to chkBoxDay_CheckedChanged, and sends both spinners' Leave
        /// events to UpDownFTstd_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBoxFT = new System.Windows.Forms.GroupBox();
            this.PBfunktionstest = new System.Windows.Forms.PictureBox();
            this.lblMinute = new System.Windows.Forms.Label();
            this.lblHour = new System.Windows.Forms.Label();
            this.cBoxSonntag = new System.Windows.Forms.CheckBox();
            this.cBoxSamstag = new System.Windows.Forms.CheckBox();
            this.cBoxFreitag = new System.Windows.Forms.CheckBox();
            this.cBoxDonnerstag = new System.Windows.Forms.CheckBox();
            this.cBoxMittwoch = new System.Windows.Forms.CheckBox();
            this.cBoxDienstag = new System.Windows.Forms.CheckBox();
            this.cBoxMontag = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.UpDownFTmin = new System.Windows.Forms.NumericUpDown();
            this.UpDownFTstd = new System.Windows.Forms.NumericUpDown();
            this.chkBoxFtaktiv = new System.Windows.Forms.CheckBox();
            this.grpBoxFT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBfunktionstest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownFTmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownFTstd)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxFT
            // 
            this.grpBoxFT.Controls.Add(this.PBfunktionstest);
            this.grpBoxFT.Controls.Add(this.lblMinute);
            this.grpBoxFT.Controls.Add(this.lblHour);
            this.grpBoxFT.Controls.Add(this.cBoxSonntag);
            this.grpBoxFT.Controls.Add(this.cBoxSamstag);
            this.grpBoxFT.Controls.Add(this.cBoxFreitag);
            this.grpBoxFT.Controls.Add(this.cBoxDonnerstag);
            this.grpBoxFT.Controls.Add(this.cBoxMittwoch);
            this.grpBoxFT.Controls.Add(this.cBoxDienstag);
            this.grpBoxFT.Controls.Add(this.cBoxMontag);
            this.grpBoxFT.Controls.Add(this.label3);
            this.grpBoxFT.Controls.Add(this.UpDownFTmin);
            this.grpBoxFT.Controls.Add(this.UpDownFTstd);
            this.grpBoxFT.Enabled = false;
            this.grpBoxFT.Location = new System.Drawing.Point(27, 43);
            this.grpBoxFT.Margin = new System.Windows.Forms.Padding(4);
            this.grpBoxFT.Name = "grpBoxFT";
            this.grpBoxFT.Padding = new System.Windows.Forms.Padding(4);
            this.grpBoxFT.Size = new System.Drawing.Size(352, 135);
            this.grpBoxFT.TabIndex = 45;
            this.grpBoxFT.TabStop = false;
            // 
            // PBfunktionstest
            // 
            this.PBfunktionstest.Image = global::CreatorT2.Properties.Resources.FunktionstestStarten_Normal_32;
            this.PBfunktionstest.Location = new System.Drawing.Point(284, 49);
            this.PBfunktionstest.Margin = new System.Windows.Forms.Padding(4);
            this.PBfunktionstest.Name = "PBfunktionstest";
            this.PBfunktionstest.Size = new System.Drawing.Size(43, 39);
            this.PBfunktionstest.TabIndex = 34;
            this.PBfunktionstest.TabStop = false;
            // 
            // lblMinute
            // 
            this.lblMinute.Location = new System.Drawing.Point(145, 71);
            this.lblMinute.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(77, 18);
            this.lblMinute.TabIndex = 33;
            this.lblMinute.Text = "Minute";
            this.lblMinute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHour
            // 
            this.lblHour.Location = new System.Drawing.Point(39, 71);
            this.lblHour.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHour.Name = "lblHour";
            this.lblHour.Size = new System.Drawing.Size(77, 18);
            this.lblHour.TabIndex = 32;
            this.lblHour.Text = "Stunde";
            this.lblHour.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cBoxSonntag
            // 
            this.cBoxSonntag.AutoSize = true;
            this.cBoxSonntag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxSonntag.Location = new System.Drawing.Point(215, 23);
            this.cBoxSonntag.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxSonntag.Name = "cBoxSonntag";
            this.cBoxSonntag.Size = new System.Drawing.Size(29, 38);
            this.cBoxSonntag.TabIndex = 26;
            this.cBoxSonntag.Text = "So";
            this.cBoxSonntag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxSonntag.UseVisualStyleBackColor = true;
            this.cBoxSonntag.CheckedChanged += new System.EventHandler(this.chkBoxDay_CheckedChanged);
            // 
            // cBoxSamstag
            // 
            this.cBoxSamstag.AutoSize = true;
            this.cBoxSamstag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxSamstag.Location = new System.Drawing.Point(181, 23);
            this.cBoxSamstag.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxSamstag.Name = "cBoxSamstag";
            this.cBoxSamstag.Size = new System.Drawing.Size(29, 38);
            this.cBoxSamstag.TabIndex = 25;
            this.cBoxSamstag.Text = "Sa";
            this.cBoxSamstag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxSamstag.UseVisualStyleBackColor = true;
            this.cBoxSamstag.CheckedChanged += new System.EventHandler(this.chkBoxDay_CheckedChanged);
            // 
            // cBoxFreitag
            // 
            this.cBoxFreitag.AutoSize = true;
            this.cBoxFreitag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxFreitag.Location = new System.Drawing.Point(153, 23);
            this.cBoxFreitag.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxFreitag.Name = "cBoxFreitag";
            this.cBoxFreitag.Size = new System.Drawing.Size(25, 38);
            this.cBoxFreitag.TabIndex = 24;
            this.cBoxFreitag.Text = "Fr";
            this.cBoxFreitag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxFreitag.UseVisualStyleBackColor = true;
            this.cBoxFreitag.CheckedChanged += new System.EventHandler(this.chkBoxDay_CheckedChanged);
            // 
            // cBoxDonnerstag
            // 
            this.cBoxDonnerstag.AutoSize = true;
            this.cBoxDonnerstag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxDonnerstag.Location = new System.Drawing.Point(119, 23);
            this.cBoxDonnerstag.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxDonnerstag.Name = "cBoxDonnerstag";
            this.cBoxDonnerstag.Size = new System.Drawing.Size(30, 38);
            this.cBoxDonnerstag.TabIndex = 23;
            this.cBoxDonnerstag.Text = "Do";
            this.cBoxDonnerstag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxDonnerstag.UseVisualStyleBackColor = true;
            this.cBoxDonnerstag.CheckedChanged += new System.EventHandler(this.chkBoxDay_CheckedChanged);
            // 
            // cBoxMittwoch
            // 
            this.cBoxMittwoch.AutoSize = true;
            this.cBoxMittwoch.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxMittwoch.Location = new System.Drawing.Point(88, 23);
            this.cBoxMittwoch.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxMittwoch.Name = "cBoxMittwoch";
            this.cBoxMittwoch.Size = new System.Drawing.Size(26, 38);
            this.cBoxMittwoch.TabIndex = 22;
            this.cBoxMittwoch.Text = "Mi";
            this.cBoxMittwoch.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxMittwoch.UseVisualStyleBackColor = true;
            this.cBoxMittwoch.CheckedChanged += new System.EventHandler(this.chkBoxDay_CheckedChanged);
            // 
            // cBoxDienstag
            // 
            this.cBoxDienstag.AutoSize = true;
            this.cBoxDienstag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxDienstag.Location = new System.Drawing.Point(59, 23);
            this.cBoxDienstag.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxDienstag.Name = "cBoxDienstag";
            this.cBoxDienstag.Size = new System.Drawing.Size(25, 38);
            this.cBoxDienstag.TabIndex = 21;
            this.cBoxDienstag.Text = "Di";
            this.cBoxDienstag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxDienstag.UseVisualStyleBackColor = true;
            this.cBoxDienstag.CheckedChanged += new System.EventHandler(this.chkBoxDay_CheckedChanged);
            // 
            // cBoxMontag
            // 
            this.cBoxMontag.AutoSize = true;
            this.cBoxMontag.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cBoxMontag.Location = new System.Drawing.Point(21, 23);
            this.cBoxMontag.Margin = new System.Windows.Forms.Padding(4);
            this.cBoxMontag.Name = "cBoxMontag";
            this.cBoxMontag.Size = new System.Drawing.Size(31, 38);
            this.cBoxMontag.TabIndex = 20;
            this.cBoxMontag.Text = "Mo";
            this.cBoxMontag.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cBoxMontag.UseVisualStyleBackColor = true;
            this.cBoxMontag.CheckedChanged += new System.EventHandler(this.chkBoxDay_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(120, 90);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 29);
            this.label3.TabIndex = 15;
            this.label3.Text = ":";
            // 
            // UpDownFTmin
            // 
            this.UpDownFTmin.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownFTmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownFTmin.Location = new System.Drawing.Point(145, 91);
            this.UpDownFTmin.Margin = new System.Windows.Forms.Padding(4);
            this.UpDownFTmin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.UpDownFTmin.Name = "UpDownFTmin";
            this.UpDownFTmin.Size = new System.Drawing.Size(77, 28);
            this.UpDownFTmin.TabIndex = 31;
            this.UpDownFTmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UpDownFTmin.ValueChanged += new System.EventHandler(this.UpDownFTmin_ValueChanged);
            this.UpDownFTmin.Leave += new System.EventHandler(this.UpDownFTstd_Leave);
            // 
            // UpDownFTstd
            // 
            this.UpDownFTstd.BackColor = System.Drawing.SystemColors.Window;
            this.UpDownFTstd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpDownFTstd.Location = new System.Drawing.Point(37, 91);
            this.UpDownFTstd.Margin = new System.Windows.Forms.Padding(0);
            this.UpDownFTstd.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.UpDownFTstd.Name = "UpDownFTstd";
            this.UpDownFTstd.Size = new System.Drawing.Size(77, 28);
            this.UpDownFTstd.TabIndex = 30;
            this.UpDownFTstd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UpDownFTstd.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.UpDownFTstd.ValueChanged += new System.EventHandler(this.UpDownFTstd_ValueChanged);
            this.UpDownFTstd.Leave += new System.EventHandler(this.UpDownFTstd_Leave);
            // 
            // chkBoxFtaktiv
            // 
            this.chkBoxFtaktiv.AutoSize = true;
            this.chkBoxFtaktiv.Location = new System.Drawing.Point(17, 15);
            this.chkBoxFtaktiv.Margin = new System.Windows.Forms.Padding(4);
            this.chkBoxFtaktiv.Name = "chkBoxFtaktiv";
            this.chkBoxFtaktiv.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.chkBoxFtaktiv.Size = new System.Drawing.Size(158, 21);
            this.chkBoxFtaktiv.TabIndex = 24;
            this.chkBoxFtaktiv.Text = "Funktionstest aktiv";
            this.chkBoxFtaktiv.UseVisualStyleBackColor = true;
            this.chkBoxFtaktiv.CheckedChanged += new System.EventHandler(this.chkBoxFtaktiv_CheckedChanged);
            // 
            // FTControlCLSStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grpBoxFT);
            this.Controls.Add(this.chkBoxFtaktiv);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FTControlCLSStyle";
            this.Size = new System.Drawing.Size(407, 199);
            this.grpBoxFT.ResumeLayout(false);
            this.grpBoxFT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PBfunktionstest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownFTmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownFTstd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
