/*
 * Windows Forms dialog that checks a device by IP address, uploads or downloads its configuration
 * over FTP or FTPS, and shows its log file. The ping button first checks that enough time has
 * passed since the last upload and then probes FTP reachability. When no NEA object is set, it
 * also requests a binary status message, and the ID text in that reply sets devFromPing. Upload
 * and download compare devFromPing with the type of the configuration held in memory before they
 * transfer anything, so a status check or a SetDeviceType call normally comes first. Each transfer
 * builds a fresh FtpController whose state messages go to the status box, and all control updates
 * run through Invoke helpers on the UI thread. After a successful status check, the IP moves to
 * the front of a most-recent list that is stored in the INI file.
 */
using CreatorT2.Controller;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

using static CreatorT2.TypeDictionary;

namespace CreatorT2
{
    public partial class Wnd_ftp : Form
    {
        /// <summary>
        /// Callback field typed by the delegate below, which receives the raw downloaded bytes and
        /// an eAnlage kind.
        /// </summary>
        public ConfigFromDownload delConfigFromDownload;

        public delegate void ConfigFromDownload(byte[] downloadedData, eAnlage devType);

        /// <summary>
        /// Raised without arguments when the form closes, so listeners can refresh their view.
        /// </summary>
        public event delUpdateAktulAnl Updater;

        /// <summary>
        /// Bytes of the last downloaded configuration; DownloadComplete reads it, so it must be
        /// assigned before that call.
        /// </summary>
        private byte[] downloadData;
        /// <summary>
        /// Expected device type of the configuration in memory, filled just before upload or
        /// download compares it with devFromPing.
        /// </summary>
        private EDeviceType devToCheckNew = EDeviceType.UnbekanntesGeraet;
        /// <summary>
        /// Type reported by the last status reply or passed to SetDeviceType; it stays
        /// UnbekanntesGeraet until one of those runs, and it also decides whether FTPS is offered.
        /// </summary>
        private EDeviceType devFromPing = EDeviceType.UnbekanntesGeraet;
        /// <summary>
        /// Set only by the ping handler; the timestamp check and the status request read it, so
        /// they rely on a prior ping click.
        /// </summary>
        private IPAddress IP = null;
        /// <summary>
        /// Most recent address first; index 0 prefills the IP box at startup.
        /// </summary>
        private List<string> _ipList = new List<string>();
        FtpController ftpController = new FtpController();
        /// <summary>
        /// Upper bound for remembered addresses, enforced by AppendToIpList.
        /// </summary>
        private ushort maxIPsInFile = 20;

        /// <summary>
        /// Shared by upload, download and the FTPS probe; each operation replaces it, so a cancel
        /// reaches only the most recently started operation.
        /// </summary>
        CancellationTokenSource cancelTokenSource = null;

        /// <summary>
        /// Passed to the device-type comparison on download only; upload always passes true.
        /// </summary>
        public bool showDeviceDifferenceMessage = true;

        /// <summary>
        /// IPAdresse auslesen und IP Box entsprechend zusammensetzen
        /// </summary>
        public Wnd_ftp()
        {
            // Controls must exist before their texts, the default user and the IP box are filled.
            InitializeComponent();
            InitLanguageText();

            this.tboxBenutzer.Text = DefaultUser;

            // Must run before the count check below, because it fills _ipList.
            SetAutoCompleteSourceIPFromIniFile();

            if (_ipList.Count > 0)
                tboxIP.Text = _ipList[0];
        }

        /// <summary>
        /// Die letzen IP-Adressen aus der INI-Datei heraussuchen
        /// </summary>
        private void SetAutoCompleteSourceIPFromIniFile()
        {
            try
            {
                string ipStr = IniFileHelper.GetLastIPAdressesAsString();

                // Splitting an empty string would give one empty entry, so the list is left empty
                // instead.
                if (ipStr.Length == 0)
                    return;

                string[] dataPerDevice = ipStr.Split(new char[] { '|' });
                _ipList.AddRange(dataPerDevice);

                UpdateIpList();
            }
            catch (Exception ex)
            {
                // A read failure is only shown; the constructor continues and the form still
                // opens.
                MessageBox.Show(ex.Message + " " + ex.InnerException?.Message);
            }
        }

        /// <summary>
        /// Rebuilds the autocomplete source from scratch so removals and reordering show up.
        /// </summary>
        private void UpdateIpList()
        {
            AutoCompleteStringCollection autoCompleteCollection = new AutoCompleteStringCollection();
            autoCompleteCollection.AddRange(_ipList.ToArray());
            tboxIP.AutoCompleteCustomSource = autoCompleteCollection;
        }

        /// <summary>
        /// Removing first keeps each address once. With 20 entries and a new address, the count
        /// reaches 21 and index 20 (the oldest) is dropped; an address already present only moves
        /// to the front.
        /// </summary>
        private void AppendToIpList(string newIP)
        {
            _ipList.Remove(newIP);

            _ipList.Insert(0, newIP);

            if (_ipList.Count > maxIPsInFile)
                _ipList.RemoveAt(maxIPsInFile);

            UpdateIpList();

            // Persists the new order after every successful status check.
            IniFileHelper.UpdateLastIPAdresses(_ipList);
        }

        #region Sprachumschalter
        public void ChangeLanguage()
        {
            InitLanguageText();
        }
        #endregion

        #region Upload Config
        /// <summary>
        /// Upload order: check circuit data when a device configuration is loaded, otherwise treat
        /// an NEA object as NEA_ICU; then require a password, the DHCP check and matching device
        /// types.
        /// </summary>
        private async void BtnSendCfg_Click(object sender, EventArgs e)
        {
            ResetStatusText();

            // When neither a configuration nor an NEA object exists, devToCheckNew keeps whatever
            // the previous upload or download left in it.
            if (GlobalVar.DeviceKonfiguration != null)
            {
                // A true result means faulty circuit data, so the upload stops without a message
                // here.
                if (GlobalVar.WndMain.CheckCircuitsForFalseData())
                    return;

                devToCheckNew = GlobalVar.DeviceKonfiguration.DeviceType;
            }
            else if (GlobalVar.AnlNEA != null)
                devToCheckNew = EDeviceType.NEA_ICU;

            // A red background marks an empty password (see TBoxPasswort_TextChanged); only white
            // counts as entered.
            if (tBoxPasswort.BackColor != Color.White)
                return;

            if (!DeviceController.CheckDHCPActiv())
                return;


            // Compares against devFromPing, so the outcome depends on the last status check or
            // SetDeviceType call.
            if (!DeviceController.IsDeviceTypeEqual(devToCheckNew, devFromPing, true))
                return;

            // Buttons stay disabled during the transfer; the catch does not return, so they are
            // re-enabled after both success and failure.
            ChangeStateForAllButtons(false);
            ChangeProgressBarState(true);

            try
            {
                AppendStatusTextWithNewLine(CTexte.Wnd_FTP_Init_Upload[GlobalVar.Sprache]);

                using (FtpController client = GetFtpClientInstance())
                {
                    // A fresh token replaces the shared one so the cancel branch of the ping
                    // button reaches this upload.
                    cancelTokenSource = new CancellationTokenSource();
                    await client.UploadConfigToIPAsync(tboxBenutzer.Text, tBoxPasswort.Text, tboxIP.Text, cancelTokenSource.Token, isFTPSchecked());
                }
            }
            catch (Exception ex)
            {
                // Errors go to the status box with the inner message appended when present.
                AppendStatusTextWithNewLine(ex.Message + " " + ex.InnerException?.Message);
            }

            ChangeStateForAllButtons(true);
            ChangeProgressBarState(false);
        }
        #endregion

        #region Status
        /// <summary>
        /// The ping button doubles as a cancel button; otherwise it validates the IP and the
        /// password before the status check.
        /// </summary>
        private async void BtnPing_Click(object sender, EventArgs e)
        {
            // Cancel branch: cancels the current token if one exists, re-enables the buttons and
            // skips the status check.
            if (btnPing.Text == "CANCEL")
            {
                if (cancelTokenSource != null)
                {
                    cancelTokenSource.Cancel();
                    AppendStatusTextWithNewLine("Aktion wird abgebrochen...");
                }

                ChangeStateForAllButtons(true);
                return;
            }

            ResetStatusText();

            // Format is checked first, so TryParse below works on an already validated string.
            if (!CUtil.IsIPFormatValid(tboxIP.Text))
            {
                AppendStatusTextWithNewLine(CTexte.Dict_MsgBoxIPUngueltig[GlobalVar.Sprache]);
                return;
            }

            IPAddress.TryParse(tboxIP.Text, out IP);

            // Order of checks: empty password, then any password other than DefaultPass, then the
            // status check; only the exact default password proceeds.
            if (tBoxPasswort.BackColor != Color.White)
            {
                AppendStatusTextWithNewLine(CTexte.Dict_MsgBoxPasswordEingeben[GlobalVar.Sprache]);
            }
            else if (tBoxPasswort.Text != DefaultPass)
            {
                AppendStatusTextWithNewLine(CTexte.Dict_MsgBoxPasswordUserFalsch[GlobalVar.Sprache]);
            }
            else
            {
                try
                {
                    // False comes only from the upload timestamp check; in that case the address
                    // is not remembered.
                    bool stateOK = await GetStatusFromDevice();

                    if(stateOK)
                        AppendToIpList(tboxIP.Text);
                }
                catch (Exception ex)
                {
                    // Unlike the other handlers, failures here open a dialog instead of writing to
                    // the status box.
                    MessageBox.Show("Ping Method: " + ex.Message, "Error");
                }
            }
        }

        /// <summary>
        /// Runs the timestamp check, the FTP probe and the status request in that order. It returns
        /// false only when the timestamp check fails, so FTP or status failures still return true.
        /// </summary>
        async Task<bool> GetStatusFromDevice()
        {
            ResetStatusText();

            ChangeProgressBarState(true);
            ChangeStateForAllButtons(false);

            AppendStatusText("Check Last Upload... ");
            // On failure the controls are restored here because the method returns before the
            // common restore at its end.
            if (!await FileHelperController.CheckTimeStamp(IP))
            {
                AppendStatusTextWithNewLine(CTexte.Dict_Msg1MinuteWarten[GlobalVar.Sprache]);
                ChangeProgressBarState(false);
                ChangeStateForAllButtons(true);
    
                return false;
            }
            else
            {
                AppendStatusTextWithNewLine("OK");
            }

            try
            {
                bool ftpAvailable = await CheckFTPAvailable();

                // The non-short-circuit & evaluates both operands; the status request runs only
                // when no NEA object is set and FTP answered.
                if (GlobalVar.AnlNEA == null & ftpAvailable)
                {
                    AppendStatusText("Check " + CTexte.Dict_Status[GlobalVar.Sprache] + "... ");

                    // False covers both a reply shorter than 141 bytes and a system text
                    // containing "SD-".
                    if (!await ProcessStatusMessage())
                        AppendStatusTextWithNewLine(CTexte.Dict_MsgStatusabfrageFehlgeschlagen[GlobalVar.Sprache]);
                }

            }
            catch (Exception ex)
            {
                AppendStatusTextWithNewLine(CTexte.Dict_MsgStatusabfrageFehlgeschlagen[GlobalVar.Sprache]
                    + " " + Environment.NewLine + " " + ex.Message);
            }

            // Restores the progress display and the buttons after success or a caught exception.
            ChangeProgressBarState(false);
            ChangeStateForAllButtons(true);

            return true;
        }

        /// <summary>
        /// Check if FTP available
        /// </summary>
        private async Task<bool> CheckFTPAvailable()
        {
            // The checked radio button selects the probe; if neither is checked, ftpOK stays
            // false.
            AppendStatusText("Check FTP " + CTexte.Dict_Verbindung[GlobalVar.Sprache] + "... ");

            bool ftpOK = false;

            using (FtpController client = GetFtpClientInstance())
            {
                if (radioButtonFTP.Checked)
                {
                    ftpOK = await client.CheckFTPavailableAsync(tboxIP.Text, tboxBenutzer.Text, tBoxPasswort.Text);
                }
                else if(radioButtonFTPS.Checked)
                {
                    // Only the FTPS probe gets a cancellable token, stored in the shared field.
                    cancelTokenSource = new CancellationTokenSource();
                    ftpOK = await client.CheckFTPSAvailableAsync(tboxIP.Text, tboxBenutzer.Text, tBoxPasswort.Text, cancelTokenSource.Token);
                }
            }

            if (!ftpOK)
                AppendStatusTextWithNewLine("  " + CTexte.Dict_UpDownNichtMoeglich[GlobalVar.Sprache]);
            else
                AppendStatusTextWithNewLine("OK" + Environment.NewLine + "  " + CTexte.Dict_UpDownMoeglich[GlobalVar.Sprache]);

            return ftpOK;
        }

        /// <summary>
        /// Send Ping and Status Message
        /// </summary>
        private async Task<bool> ProcessStatusMessage()
        {
            // Reply layout used here: ID text at bytes 6–37, status at 38–69 and system text at
            // 70–101, each 32 bytes long.
            bool statusOK = true;

            byte[] result = await StatusController.GetStatusMessage(IP);

            // Replies shorter than 141 bytes are rejected before any field is decoded.
            if (result.Length < 141)
                return false;

            AppendStatusTextWithNewLine("OK");

            // The ID is always decoded as UTF-7; the status and system fields switch to UTF-8 only
            // for CLS_Fusion.
            string idText = Encoding.UTF7.GetString(result, 6, 32);

            // Sets the type that later upload and download checks compare against.
            devFromPing = DeviceController.GetIDText(idText);

            // Adjusts the FTP/FTPS choice as soon as the device type is known.
            CheckFTPSvisibility(devFromPing);

            AppendStatusTextWithNewLine(idText);

            if (devFromPing == EDeviceType.CLS_Fusion)
                ProcessStatusText(Encoding.UTF8.GetString(result, 38, 32));
            else
                ProcessStatusText(Encoding.UTF7.GetString(result, 38, 32));

            if (devFromPing == EDeviceType.CLS_Fusion)
                statusOK = ProcessSystemText(Encoding.UTF8.GetString(result, 70, 32));
            else
                statusOK = ProcessSystemText(Encoding.UTF7.GetString(result, 70, 32));

            return statusOK;
        }

        private void ProcessStatusText(string strStatus)
        {
            AppendStatusTextWithNewLine(CTexte.Dict_Status[GlobalVar.Sprache] + ": " + strStatus);
        }

        /// <summary>
        /// Returns false when the 32-character system field contains "SD-" anywhere; it also
        /// re-enables the ping button directly.
        /// </summary>
        private bool ProcessSystemText(string strSystem)
        {
            bool systemOK = true;

            if (strSystem.Contains("SD-"))
                systemOK = false;

            AppendStatusTextWithNewLine(CTexte.Dict_Systemstatus[GlobalVar.Sprache] + ": " + strSystem);

            btnPing.Enabled = true;

            return systemOK;
        }
        #endregion

        #region FormClosing
        /// <summary>
        /// Puts the buttons back to their initial layout (only ping enabled), clears the status box
        /// and then notifies Updater subscribers.
        /// </summary>
        private void Wnd_ftp_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.btnPing.Enabled = true;
            this.btnGetCfg.Enabled = false;
            this.btnSendCfg.Enabled = false;
            this.btnShowLog.Enabled = false;

            ResetStatusText();

            Updater?.Invoke();
        }
        #endregion

        #region Download Config
        /// <summary>
        /// Download requires a non-empty password and a main-window device type that matches
        /// devFromPing.
        /// </summary>
        private async void BtnGetCfg_Click(object sender, EventArgs e)
        {
            ResetStatusText();

            if (tBoxPasswort.BackColor != Color.White)
            {
                AppendStatusTextWithNewLine(CTexte.Dict_MsgBoxPasswordEingeben[GlobalVar.Sprache]);
                return;
            }

            devToCheckNew = GlobalVar.WndMain.GetDeviceType();

            if (!DeviceController.IsDeviceTypeEqual(devToCheckNew, devFromPing, showDeviceDifferenceMessage))
                return;

            ChangeStateForAllButtons(false);
            ChangeProgressBarState(true);

            try
            {
                AppendStatusTextWithNewLine(CTexte.Wnd_FTP_Init_Download[GlobalVar.Sprache]);

                using (FtpController client = GetFtpClientInstance())
                {
                    CUtil.PrintTimeStamp("----------------------------- Start download");
                    cancelTokenSource = new CancellationTokenSource();

                    // The result goes to downloadData; an empty array skips processing without a
                    // message.
                    downloadData = await client.DownloadConfigFileAsync(tboxIP.Text, tboxBenutzer.Text, tBoxPasswort.Text, devFromPing, cancelTokenSource.Token, isFTPSchecked(), 5);

                    CUtil.PrintTimeStamp("----------------------------- Download done!");
                    // DownloadComplete hides the form, so the buttons below are re-enabled on a
                    // hidden window.
                    if (downloadData.Length != 0)
                        DownloadComplete();
                }
            }
            catch (Exception ex)
            {
                AppendStatusTextWithNewLine(ex.Message + Environment.NewLine + ex.InnerException?.Message);
            }

            ChangeStateForAllButtons(true);
            ChangeProgressBarState(false);
        }

        /// <summary>
        /// new instance and AppendStateMessage delegate
        /// </summary>
        private FtpController GetFtpClientInstance()
        {
            // Each call creates a new client with AppendStateMessage subscribed, so controller
            // messages reach the status box; callers dispose it through using.
            FtpController client = new FtpController();
            client.delNewStateMessage += new FtpController.DelStateMessage(AppendStateMessage);

            return client;
        }

        /// <summary>
        /// Update Dev Data, Close window and DialogOK
        /// </summary>
        private void DownloadComplete()
        {
            // The configuration is passed by ref, so GlobalVar.DeviceKonfiguration itself may be
            // replaced by the parsed data.
            AppendStatusTextWithNewLine(CTexte.Wnd_FTP_Konfig_verarbeiten[GlobalVar.Sprache]);

            DeviceController.SetDeviceConfigFromFile(ref GlobalVar.DeviceKonfiguration, downloadData);

            GlobalVar.WndMain.toolStripDateiname.Text = "DOWN.CFG";

            ChangeProgressBarState(false);

            // CloseForm hides the form; DialogResult is set after that.
            CloseForm();

            DialogResult = DialogResult.OK;
        }
        #endregion

        #region Show Log-File
        /// <summary>
        /// The log button is disabled on click and is not re-enabled in this handler, including on
        /// the invalid-IP return.
        /// </summary>
        private async void BtnShowLog_Click(object sender, EventArgs e)
        {
            if (tBoxPasswort.BackColor != Color.White)
                AppendStatusTextWithNewLine(CTexte.Dict_MsgBoxPasswordEingeben[GlobalVar.Sprache]);
            else
            {
                btnShowLog.Enabled = false;
                ResetStatusText();

                if (!CUtil.IsIPFormatValid(tboxIP.Text))
                {
                    AppendStatusTextWithNewLine(CTexte.Dict_MsgBoxIPUngueltig[GlobalVar.Sprache]);
                    return;
                }

                // Same wiring as GetFtpClientInstance, written inline.
                using (FtpController client = new FtpController())
                {
                    client.delNewStateMessage += new FtpController.DelStateMessage(AppendStateMessage);
                    await client.DownloadAndShowLogFile(tboxIP.Text, tboxBenutzer.Text, tBoxPasswort.Text,5);
                }
            }
        }

        private void AppendStateMessage(string newMessage)
        {
            AppendStatusTextWithNewLine(newMessage);
        }

        private void EnableLogBtn()
        {
            btnShowLog.Enabled = true;
        }
        #endregion

        #region Form Functions
        /// <summary>
        /// The background color acts as the password-entered flag that the ping, upload, download
        /// and log handlers read.
        /// </summary>
        private void TBoxPasswort_TextChanged(object sender, EventArgs e)
        {
            if (tBoxPasswort.TextLength == 0)
            {
                tBoxPasswort.BackColor = Color.Red;
            }
            else
            {
                tBoxPasswort.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Sprache
        /// </summary>
        private void InitLanguageText()
        {
            // Texts are looked up by GlobalVar.Sprache; ChangeLanguage reruns this so an open form
            // follows a language switch.
            this.lblDatname.Text = CTexte.Dict_Dateiname[GlobalVar.Sprache];
            this.lblUser.Text = CTexte.Dict_Benutzer[GlobalVar.Sprache];
            this.Text = "Upload" + "/" + "Download" + " " + CTexte.Dict_Konfiguration[GlobalVar.Sprache];
            this.lblPasswort.Text = CTexte.Dict_Passwort[GlobalVar.Sprache];
        }
        #endregion

        private void AppendStatusTextWithNewLine(string text)
        {
            // Invoke runs the update on the UI thread and waits for it to finish, so successive
            // appends keep their order.
            tboxStatus.Invoke(new MethodInvoker(delegate {
                tboxStatus.Text += text + System.Environment.NewLine;
            }));
        }


        private void AppendStatusText(string text)
        {
            tboxStatus.Invoke(new MethodInvoker(delegate {
                tboxStatus.Text += text;
            }));
        }

        private void ResetStatusText()
        {
            tboxStatus.Invoke(new MethodInvoker(delegate {
                tboxStatus.Text = "";
            }));
        }

        /// <summary>
        /// The log button stays disabled whenever an NEA object exists, regardless of state.
        /// </summary>
        private void ChangeStateForAllButtons(bool state)
        {
            btnGetCfg.Invoke(new MethodInvoker(delegate {

                if (GlobalVar.AnlNEA != null)
                    btnShowLog.Enabled = false;
                else
                    btnShowLog.Enabled = state;

                btnSendCfg.Enabled = state;
                btnGetCfg.Enabled = state;
                btnPing.Enabled = state;

            }));
        }

        private void ChangeBtnPingState(bool state)
        {
            btnPing.Invoke(new MethodInvoker(delegate {
                btnPing.Enabled = state;
            }));
        }

        private void SetBtnPingFocus()
        {
            btnPing.Invoke(new MethodInvoker(delegate {
                btnPing.Focus();
            }));
        }

        private void ChangeBtnGetConfigState(bool state)
        {
            this.btnGetCfg.Invoke(new MethodInvoker(delegate {
                btnGetCfg.Enabled = state;
            }));
        }

        private void ChangeBtnSendConfigState(bool state)
        {
            this.btnSendCfg.Invoke(new MethodInvoker(delegate {
                btnSendCfg.Enabled = state;
            }));
        }

        private void ChangeBtnLogState(bool state)
        {
            this.btnShowLog.Invoke(new MethodInvoker(delegate {
                btnShowLog.Enabled = state;
            }));
        }

        private void ChangeProgressBarState(bool state)
        {
            // The progress bar and the hint label toggle in opposite directions, so the hint is
            // hidden while an operation runs.
            pbarFortschritt?.Invoke(new MethodInvoker(delegate {
                this.pbarFortschritt.Visible = state;
                this.lblHinweis.Visible = !state;
            }));
        }

        private void ChangeProgressBarValue(long value)
        {
            pbarFortschritt.Invoke(new MethodInvoker(delegate {
                // The caller must keep value between Minimum and Maximum, because
                // ProgressBar.Value throws outside that range.
                pbarFortschritt.Value = (int)value;
            }));
        }

        private long GetProgessBarMaxValue()
        {
            // Reads Maximum on the UI thread; Invoke returns the long boxed as object, which the
            // cast unboxes.
            return (long)pbarFortschritt.Invoke(new Func<long>(() => pbarFortschritt.Maximum));
        }

        private void ChangeProgressbarMaxValue(long value)
        {
            pbarFortschritt.Invoke(new MethodInvoker(delegate {
               pbarFortschritt.Maximum = (int)value;
            }));
        }


        private void PerformLogButtonClick()
        {
            btnShowLog.Invoke(new MethodInvoker(delegate {
                btnShowLog.PerformClick();
            }));
        }

        /// <summary>
        /// Resets the buttons as FormClosing does, clears the status box, refreshes the main window
        /// language and hides the form, so the same instance can be shown again.
        /// </summary>
        private void CloseForm()
        {
            tboxStatus.Invoke(new MethodInvoker(delegate {
                btnPing.Enabled = true;
                btnGetCfg.Enabled = false;
                btnSendCfg.Enabled = false;
                btnShowLog.Enabled = false;

                ResetStatusText();

                GlobalVar.WndMain.ChangeLanguage(GlobalVar.Sprache);
                this.Hide();
            }));
        }

        #region Hovering Buttons
        private void BtnGetCfg_MouseHover(object sender, EventArgs e)
        {
            lblHinweis.Text = CTexte.Dict_MsgBoxDownloadToolTip[GlobalVar.Sprache];
        }

        private void HideToolTip(object sender, EventArgs e)
        {
            lblHinweis.Text = "";
        }

        private void BtnSendCfg_MouseHover(object sender, EventArgs e)
        {
            lblHinweis.Text = CTexte.Dict_MsgBoxUploadToolTip[GlobalVar.Sprache];
        }

        private void BtnPing_MouseHover(object sender, EventArgs e)
        {
            lblHinweis.Text = CTexte.Dict_MsgBoxPingToolTip[GlobalVar.Sprache];
        }

        /// <summary>
        /// Key code 13 (Enter) runs the ping handler with null event arguments.
        /// </summary>
        private void TBoxPasswort_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Enter als Shortcut zum Pingen
            if (e.KeyChar == (char)13)
                BtnPing_Click(btnPing, null);
        }
        #endregion

        private void Wnd_ftp_Shown(object sender, EventArgs e)
        {
            ResetStatusText();
        }

        /// <summary>
        /// Rahmen der Textboxen etwas abdunkeln
        /// </summary>
        private void Wnd_ftp_Paint(object sender, PaintEventArgs e)
        {
            // Draws a light-gray border around four text boxes found by name; indexing [0]
            // requires each name to match a control.
            List<Control> listTextbox = new List<Control>();

            // Liste für das Looping erzeugen
            listTextbox.Add(this.Controls.Find("tboxDateiname", true)[0]);
            listTextbox.Add(this.Controls.Find("tboxIP", true)[0]);
            listTextbox.Add(this.Controls.Find("tboxBenutzer", true)[0]);
            listTextbox.Add(this.Controls.Find("tboxPasswort", true)[0]);

            //Textboxen updaten
            foreach (Control txtBox in listTextbox)
            {
                Pen p = new Pen(Color.LightGray);
                var g = e.Graphics;
                int variance = 1;

                // Example: a box at (10,20) sized 100×20 gives the rectangle (9,19,101,21);
                // DrawRectangle then covers x 9–110 and y 19–40, one pixel outside each edge of
                // the box.
                g.DrawRectangle(p, new Rectangle(txtBox.Location.X - variance, txtBox.Location.Y - variance, txtBox.Width + variance, txtBox.Height + variance));
            }
        }

        private bool isFTPSchecked()
        {
            return radioButtonFTPS.Checked;
        }

        /// <summary>
        /// Lets a caller supply the device type without a status check, so the upload and download
        /// comparisons have a value.
        /// </summary>
        public void SetDeviceType(EDeviceType devType)
        {
            devFromPing = devType;

            CheckFTPSvisibility(devType);
        }

        private void CheckFTPSvisibility(EDeviceType devType)
        {
            // For NEA_ICU and CLS_Fusion, FTPS is hidden and plain FTP is checked, so transfers
            // and probes use FTP.
            if (devType == EDeviceType.NEA_ICU || devType == EDeviceType.CLS_Fusion)
            {
                radioButtonFTPS.Visible = false;
                radioButtonFTP.Checked = true;
            }
            else
                radioButtonFTPS.Visible = true;
        }
    }
}
