/*
 * Uploads files to a device over FTP and can then check the device's log to see whether the device
 * accepted them. A public SendFtpDatei_GP overload opens a local file, writing it first if asked,
 * and hands its stream to FTPclient_CfgUpload. That method starts an asynchronous FtpWebRequest
 * and polls, pumping the Windows Forms message loop, until the two callbacks clear the completion
 * flag in the shared CFtpZustandsDpr. The callbacks send the file and collect the response,
 * recording status text and any exception in that shared object. State changes raise events
 * carrying the instance's index, and after a successful upload the three-argument overload can
 * download ftp.log and scan it for success phrases.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Security.Cryptography;

namespace CreatorT2
{
    internal class CftpKonfigUpload
    {
        private const string strDatNameSetsFtpServer = "ftpcon.txt";
        private const string strUsernameDefault = "WEBUSER";
        private const string strPasswortdefault = "<default-password>";
        private const string strConfigDown = "ftpexp.cfg";
        private const string strConfigUpload = "ftpimp.cfg";
        private const string strCreate = "get.txt";

        /// <summary>
        /// Chooses the remote directory in GetFTPPath: NEA_ICU devices use the server root, all
        /// other types use the upload folder.
        /// </summary>
        TypeDictionary.EDeviceType devType;

        /// <summary>
        /// Holds the request of the latest upload; each call to FTPclient_CfgUpload replaces it and
        /// also passes it to the callbacks through FtpZustandDpr.
        /// </summary>
        public FtpWebRequest ftpClient;

        /// <summary>
        /// Shared between the polling loop and the asynchronous callbacks: upload stream,
        /// completion flag, reset event, collected status text and any exception. It is null until
        /// the first upload, so GetStateExceptionMessage returns an empty string before then.
        /// </summary>
        private CFtpZustandsDpr FtpZustandDpr;

        private TypeDictionary.ETransferState transferState;
        private TypeDictionary.ECheckState   checkState;
        public string ipAddress;
        public string username;
        private string password;

        /// <summary>
        /// Identifies this uploader to subscribers and is the only argument passed to both status
        /// events.
        /// </summary>
        private int innerIndex = -1;

        /// <summary>
        /// When true, the three-argument SendFtpDatei_GP downloads and evaluates ftp.log after a
        /// successful upload.
        /// </summary>
        public bool checkLogFileAfterUpload = false;

        /// <summary>
        /// Set by ProcessLogFile to a log line containing "Error" or "Warning", prefixed by a line
        /// break.
        /// </summary>
        public string LogFileResult = "";

        /// <summary>
        /// Write-only; it sets the same field as SetPassword.
        /// </summary>
        public string Password
        {
            set { this.password = value; }
        }

        /// <summary>
        /// Starts with the default credentials; no handler can be subscribed yet, so the state
        /// setters raise no events here.
        /// </summary>
        public CftpKonfigUpload(string ip, int index, TypeDictionary.EDeviceType devT)
        {
            this.ipAddress = ip;
            this.username = strUsernameDefault;
            this.password = strPasswortdefault;
            this.devType = devT;
            this.innerIndex = index;

            this.FtpZustandDpr = null;
            this.SetTransferState(TypeDictionary.ETransferState.WAIT_FOR_START);
            this.SetCheckState(TypeDictionary.ECheckState.CHECKING_WAIT_FOR_START);
        }

        public void SetUserName(string newUser)
        {
            this.username = newUser;
        }


        public void SetPassword(string newPassword)
        {
            this.password = newPassword;
        }

        /// <summary>
        /// Unlike the private setters, the reset methods change the state without raising the
        /// status events.
        /// </summary>
        public void ResetTransferState()
        {
            this.transferState = TypeDictionary.ETransferState.WAIT_FOR_START;
        }
        public void ResetCheckState()
        {
            this.checkState = TypeDictionary.ECheckState.CHECKING_WAIT_FOR_START;
        }

        public bool FTPclient_CfgUpload(string strCfgZielDatName, System.IO.FileStream filestreamCfgDatei)
        {
            String strURI;
            string strCfgQuellName;

            strURI = GetFTPPath();
            Uri targetUri = new Uri(strURI + strCfgZielDatName);
            strCfgQuellName = strCfgZielDatName;


            this.ftpClient = (FtpWebRequest)WebRequest.Create(targetUri);
            this.ftpClient.Timeout = 8000;
            this.ftpClient.ReadWriteTimeout = 4000;
            // KeepAlive false closes the control connection once the request finishes.
            this.ftpClient.KeepAlive = false;
            this.ftpClient.Method = WebRequestMethods.Ftp.UploadFile;
            this.ftpClient.Credentials = new NetworkCredential(username, password);
            // Active mode is used whenever GlobalVar.AnlNEA is set; otherwise the FtpWebRequest
            // default of passive mode applies.
            if (GlobalVar.AnlNEA != null)
                this.ftpClient.UsePassive = false;

            // Each upload gets a fresh state object; the callbacks receive it as AsyncState, while
            // the wait loop below reads the completion flag through this field.
            this.FtpZustandDpr = new CFtpZustandsDpr();
            this.FtpZustandDpr.exceptionFtpTransfer = null;
            this.FtpZustandDpr.ftpClient = this.ftpClient;
            this.FtpZustandDpr.streamUploadfile = filestreamCfgDatei;
            this.FtpZustandDpr.cfgDateiname = strCfgZielDatName;
            System.Threading.ManualResetEvent hilfsEvent = FtpZustandDpr.ManResEvt_Sig;


            // Listeners see UPLOADING_IN_PROGRESS before the request is started.
            this.SetTransferState(TypeDictionary.ETransferState.UPLOADING_IN_PROGRESS);
            // Starts the asynchronous chain: SendFtpDatei_EndGetStreamCBack writes the data and
            // calls BeginGetResponse, whose callback SendFtpDatei_EndGetResponseCBack finishes the
            // transfer.
            this.ftpClient.BeginGetRequestStream(this.SendFtpDatei_EndGetStreamCBack, this.FtpZustandDpr);

            DateTime startTime = DateTime.Now;
            // Waits on the flag the callbacks clear, calling Application.DoEvents so the form
            // stays responsive. Once the elapsed time's Seconds value exceeds 10, the attempt is
            // reported as TIMEOUT and false is returned without cancelling the request.
            while (this.FtpZustandDpr.bTransferNotReady == true)
            {
                Application.DoEvents();
                if ((DateTime.Now - startTime).Seconds > 10)
                {
                    this.FtpZustandDpr.strStatusText += "Timeout. Vorgang nicht erfolgreich." + Environment.NewLine;
                    this.SetTransferState(TypeDictionary.ETransferState.TIMEOUT);
                    return false;
                }
            }

            // Fifteen rounds of 100 ms, about 1.5 seconds, keep the UI pumping after completion
            // before the result is read.
            for (int i = 0; i <= 14; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }
                

            // An exception stored by either callback makes the upload fail, and its message is
            // appended to the status text.
            if (this.FtpZustandDpr.exceptionFtpTransfer != null)
            {
                System.Console.Out.WriteLine(FtpZustandDpr.exceptionFtpTransfer.Message);
                this.FtpZustandDpr.strStatusText += "Konfigurations-Datei nicht übertragen." + Environment.NewLine + FtpZustandDpr.exceptionFtpTransfer.Message;
                this.SetTransferState(TypeDictionary.ETransferState.UPLOAD_FAILED);
                return false;
            }
            else
            {
                this.SetTransferState(TypeDictionary.ETransferState.UPLOAD_SUCCESSFUL);
                // Every branch after a successful transfer returns true.
                if (GlobalVar.AnlNEA != null)
                    return true;
                if (GlobalVar.DeviceKonfiguration != null)
                {
                    if (GlobalVar.DeviceKonfiguration.DeviceType == TypeDictionary.EDeviceType.CLS_Fusion)
                        return true;
                }

                return true;
            }                           
        }
       
        /// <summary>
        /// All transfer-state changes that should notify subscribers go through here; handlers get
        /// only the index and read the state through GetTransferState.
        /// </summary>
        private void SetTransferState(TypeDictionary.ETransferState newState)
        {
            this.transferState = newState;
            if (this._delTransferStatusChanged != null)
                this._delTransferStatusChanged(this.innerIndex);
        }

        private void SetCheckState(TypeDictionary.ECheckState newState)
        {
            this.checkState = newState;
            if (this._delCheckStatusChanged != null)
                this._delCheckStatusChanged(this.innerIndex);
        }


        /// <summary>
        /// Builds put.txt with the text "END.23" and a line break, since the byte 23 is converted
        /// to its decimal string. It saves the file in the SYVIVO folder under the roaming
        /// application data and uploads it as a ready signal.
        /// </summary>
        public bool SendPutTXT()
        {
            string strHilfs = "";
            strHilfs += "END." + Convert.ToString((byte)23);
            strHilfs += Environment.NewLine;

            bool b_ret = false;
            b_ret = SendFtpDatei_GP(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\SYVIVO", "put.txt", Encoding.ASCII.GetBytes(strHilfs), true);
            // Either a false return or a stored exception appends the ready-file error to the
            // status text.
            if (b_ret == false || this.FtpZustandDpr.exceptionFtpTransfer != null)
            {
                this.FtpZustandDpr.strStatusText += "Konfigurations-Datei übertragen," + Environment.NewLine + "Fehler beim Senden der Ready-Datei.";
                return false;
            }

            return true;
        }

        private string GetFTPPath()
        {
            string strURI = "ftp://" + this.ipAddress + "//upload/";
            if (devType == TypeDictionary.EDeviceType.NEA_ICU)
                strURI = "ftp://" + this.ipAddress + "/";

            return strURI;
        }

        /// <summary>
        /// Überträgt die Datei (ohne Pfad im Namen) per FTP; schreibt sie bei Bedarf vorher in das angegebene Verzeichnis.
        /// </summary>
        /// <param name="strNameZieldatei">Name der zu erzeugenden Datei auf dem Zielsystem</param>
        /// <param name="FileContent">Der Inhalt der Datei im Byte-Format</param>
        public bool SendFtpDatei_GP(string path, string strNameZieldatei, byte[] FileContent, bool saveFile)
        {
            // The state object is still null when no upload has run yet.
            if (this.FtpZustandDpr == null)
                this.FtpZustandDpr = new CFtpZustandsDpr();

            // Resets the flag and event on the current state object; FTPclient_CfgUpload then
            // replaces that object with a new one.
            this.FtpZustandDpr.bTransferNotReady = true;
            this.FtpZustandDpr.ManResEvt_Sig.Reset();

            // The local file sits at path, a backslash and the target name; the remote file gets
            // the same name.
            string strCfgQuelle = path + "\\" + strNameZieldatei;
            
            // With saveFile false the file must already exist there, because it is opened for
            // reading either way.
            if (saveFile)
            {
                // Schreiben der Datei
                try
                {
                    System.IO.File.WriteAllBytes(strCfgQuelle, FileContent);
                }
                catch (Exception exc)
                {
                    // A write failure is reported through the status text and returns before any
                    // FTP request is made.
                    this.FtpZustandDpr.strStatusText += exc.Message + Environment.NewLine;
                    this.FtpZustandDpr.strStatusText += "I/O-File error";
                    return false;
                }
            }

            
            // Reading the file as a file stream
            System.IO.FileStream filestreamCfgDatei = System.IO.File.OpenRead(strCfgQuelle);
            return FTPclient_CfgUpload(strNameZieldatei, filestreamCfgDatei);
        }

        /// <summary>
        /// Uploads the existing file at filePath under fileName and uses FileContent only for its
        /// length in the console trace. Unlike the four-argument overload, it also drives the
        /// log-file check.
        /// </summary>
        public bool SendFtpDatei_GP(string filePath, string fileName, byte[] FileContent)
        {
            if (this.FtpZustandDpr == null)
                this.FtpZustandDpr = new CFtpZustandsDpr();

            this.FtpZustandDpr.bTransferNotReady = true;
            this.FtpZustandDpr.ManResEvt_Sig.Reset();

            // Reading the file as a file stream
            System.IO.FileStream filestreamCfgDatei = System.IO.File.OpenRead(filePath);
            Console.WriteLine(filePath + " / " + fileName + " / " + FileContent.Length + " / " + ipAddress);
            bool retValue = FTPclient_CfgUpload(fileName, filestreamCfgDatei);

            // Any other outcome, including a successful upload with checking disabled, marks the
            // check as failed and notifies subscribers.
            if (this.checkLogFileAfterUpload && transferState == TypeDictionary.ETransferState.UPLOAD_SUCCESSFUL)
            {
                System.Threading.Thread.Sleep(500);  // es dauert eine gewisse Zeit, bis das Device die ggf. für das LogFile benötigte Datei laden kann
                this.GetLogFile();
            }
            else
            {
                this.checkState = TypeDictionary.ECheckState.CHECKING_FAILED;
                this._delCheckStatusChanged?.Invoke(this.innerIndex);           //-/ nur Übertragungsfehler oder null, aber dennoch als nicht erfolgreich ausweisen
            }

            return retValue;
        }

        /// <summary>
        /// Downloads ftp.log from the directory the upload went to, using the same credentials. The
        /// result arrives in LogRequest_DownloadDataCompleted, and this method returns at once.
        /// </summary>
        private void GetLogFile()
        {
            string logFileName = "ftp.log";
            string strURI = GetFTPPath();

            WebClient webclient = new WebClient();
            webclient.Credentials = new NetworkCredential(this.username, this.password);
            webclient.DownloadDataCompleted += this.LogRequest_DownloadDataCompleted;
            Uri targetUri = new Uri(strURI + logFileName);
            webclient.DownloadDataAsync(targetUri);
        }

        /// <summary>
        /// A download error marks the check as failed; otherwise the bytes go to ProcessLogFile.
        /// </summary>
        private void LogRequest_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            WebClient webclient = sender as WebClient;
            if (e.Error != null)
            {
                this.SetCheckState(TypeDictionary.ECheckState.CHECKING_FAILED);
                return;
            }
            byte[] downloadedLog = e.Result;
            this.ProcessLogFile(downloadedLog);
        }

        /// <summary>
        /// Sets CHECKING_LOGFILE directly, without an event, then waits half a second before
        /// parsing.
        /// </summary>
        private void ProcessLogFile(byte[] downloadedLog)
        {
            this.checkState = TypeDictionary.ECheckState.CHECKING_LOGFILE;
            System.Threading.Thread.Sleep(500);
            string txt = "";
            // Each byte becomes the char with the same numeric value (0 to 255), so no text
            // encoding is applied.
            foreach (byte b in downloadedLog)
            {
                txt += Convert.ToChar(Convert.ToInt32(b)).ToString();
            }
            string[] colLines = txt.Split('\n');
            // The check succeeds if any of these phrases appears anywhere in the log, whatever
            // error lines it also holds.
            if (txt.Contains("create config OK") || txt.Contains("create cfg OK") || txt.Contains("Config successfully loaded") || txt.Contains("FTP - Konfig Update war erfolgreich") ||
                 txt.Contains("FTP-Konfig Update war erfolgreich") || txt.Contains(".ftp copy ok to working dir"))
            {
                this.checkState = TypeDictionary.ECheckState.CHECKING_SUCCESSFULL;
            }
            else
            {
                this.checkState = TypeDictionary.ECheckState.CHECKING_FAILED;
            }


            // Each matching line replaces the previous value, so LogFileResult ends with the last
            // line containing "Error" or "Warning"; if no line matches, the earlier value stays.
            foreach (string s in colLines)
            {
                if (s.Contains("Error") || s.Contains("Warning"))
                {
                    LogFileResult = Environment.NewLine + s;                    
                }
            }

            // Subscribers are notified once, after both the state and LogFileResult are set.
            this._delCheckStatusChanged?.Invoke(this.innerIndex);
        }


        /// <summary>
        /// Reads the whole upload stream into memory with one Read call and closes it. It then
        /// writes the bytes to the FTP request stream, and closing that stream finishes the data
        /// before BeginGetResponse asks for the server's reply.
        /// </summary>
        private void SendFtpDatei_EndGetStreamCBack(IAsyncResult cAsyncPara)
        {
            System.IO.Stream PostStream = null;
            CFtpZustandsDpr FtpZustandDpr = (CFtpZustandsDpr)cAsyncPara.AsyncState;
            try
            {
                long Count = FtpZustandDpr.streamUploadfile.Length;
                byte[] arrayByte = new byte[Count];
                FtpZustandDpr.streamUploadfile.Read(arrayByte, 0, (int)Count);
                FtpZustandDpr.streamUploadfile.Close();

                PostStream = FtpZustandDpr.ftpClient.EndGetRequestStream(cAsyncPara);
                PostStream.Write(arrayByte, 0, (int)Count);
                PostStream.Close();

                FtpZustandDpr.ftpClient.BeginGetResponse(this.SendFtpDatei_EndGetResponseCBack, FtpZustandDpr);
            }
            catch (Exception e)
            {
                // Ausgabeparameter setzen, dass im Zweifelsfall kein OK signalisiert wird
                FtpZustandDpr.strStatusText += e.Message + Environment.NewLine;
                // A failure here clears the completion flag at once, because no response callback
                // follows.
                FtpZustandDpr.exceptionFtpTransfer = e;
                FtpZustandDpr.ManResEvt_Sig.Set();
                this.FtpZustandDpr.bTransferNotReady = false;
            }
        }

        /// <summary>
        /// Ends the FTP exchange and appends the server's status description to the status text.
        /// </summary>
        private void SendFtpDatei_EndGetResponseCBack(IAsyncResult cAsyncPara)
        {
		    CFtpZustandsDpr FtpZustandDpr = (CFtpZustandsDpr)cAsyncPara.AsyncState;
            FtpWebResponse response =null;

            try
            {
                response = (FtpWebResponse)FtpZustandDpr.ftpClient.EndGetResponse(cAsyncPara);

                System.IO.Stream responseStream = response.GetResponseStream();
                string strBannerMsg = response.BannerMessage;
                string strContentLength = response.ContentLength.ToString();
                string strExitMsg = response.ExitMessage;
                var ftpStatus = response.StatusCode;
                DateTime lastModifyDate = response.LastModified;
                response.Close();

                FtpZustandDpr.strStatusText += response.StatusDescription + Environment.NewLine;
                FtpZustandDpr.ManResEvt_Sig.Set();
            }
            catch (Exception e)
            {
                FtpZustandDpr.strStatusText += e.Message + Environment.NewLine;
                FtpZustandDpr.exceptionFtpTransfer = e;
                FtpZustandDpr.ManResEvt_Sig.Set();
            }

            // Runs after both success and failure, which releases the wait loop in
            // FTPclient_CfgUpload.
            this.FtpZustandDpr.bTransferNotReady = false;
        }

        /// <summary>
        /// Returns the accumulated status and error text of the latest state object, or an empty
        /// string before any upload.
        /// </summary>
        public string GetStateExceptionMessage()
        {
            if (this.FtpZustandDpr == null)
                return "";
            return this.FtpZustandDpr.strStatusText;
        }

        public TypeDictionary.ETransferState GetTransferState()
        {
            return this.transferState;
        }

        public TypeDictionary.ECheckState GetCheckState()
        {
            return this.checkState;
        }


        /// <summary>
        /// Both delegates carry only the instance index, so handlers query the state through the
        /// getters.
        /// </summary>
        public delegate void DelTransferStatusChanged(int index);

        public delegate void DelCheckStatusChanged(int index);

        public event DelTransferStatusChanged _delTransferStatusChanged;

        public event DelCheckStatusChanged _delCheckStatusChanged;

    }
}
