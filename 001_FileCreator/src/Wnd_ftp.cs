/*
 * Holds a dialog for checking a device over the network and pulling its configuration by FTP. The
 * user enters an IP address, user name and password. The password box background (red when empty,
 * white otherwise) is the flag the button handlers check. The Ping handler starts pingDevice on a
 * new thread. pingDevice sends an ICMP ping, checks a local file of earlier upload records keyed
 * by IP, MAC and date, probes TCP ports 21 and 6, and enables the transfer buttons only when the
 * FTP port answered. Download runs on the thread pool: it stores an empty get.txt on the device,
 * fetches ftpexp.cfg asynchronously, checks the device type, hands the bytes to
 * delConfigFromDownload and closes the form. Worker threads reach controls mostly through the
 * Invoke-based helpers in the delegates region. IP and user name persist in an INI-style
 * ftpcon.txt in the startup folder, read in the constructor and written on FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Timers;
using FileCreator.Sprache;

namespace FileCreator
{
    /// <summary>
    /// Vereinbarung für den Startdialog des FTP 
    /// </summary>
    public partial class Wnd_ftp : Form
    {
        //*****************************************************************
        //-----------delegate------------------------------------------- 

        public delegate void ConfigFromDownload(byte[] downloadedData, eAnlage devType);
        /// <summary>
        /// Called by callT2Handler on the UI thread with the downloaded bytes and the detected
        /// type. The owner must assign it before a download completes; invoking a null delegate
        /// throws, and request_DownloadFileCompleted's catch turns that into a status message.
        /// </summary>
        public ConfigFromDownload delConfigFromDownload;
        //-----------Strings------------------------------------------- 
        string timestampFilepath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC\LaUpTiStFoSoAd";          //LastUploadTimeStampFromIPServerAndDate
        /// <summary>
        /// Name of the settings file, created in Application.StartupPath, with a [FTP] section
        /// holding the keys IP and Username.
        /// </summary>
        const string strDatNameSetsFtpServer = "ftpcon.txt";
        /// <summary>
        /// Used as the FTP login name by uploadFile, processGetConfig, UploadEmptyTXT, MakeBackup
        /// and btnShowLog_Click, whatever tboxBenutzer contains; only doTheUpload passes the text
        /// box value.
        /// </summary>
        const string strUsernameDefault = "WEBUSER";
        /// <summary>
        /// btnPing_Click lets a ping run only when the password box text equals this constant
        /// exactly.
        /// </summary>
        const string strPasswortdefault = "<PASSWORD>";
        /// <summary>
        /// INI section name read by GetDatAusDatei; the writers emit the same name as a literal
        /// "[FTP]" line.
        /// </summary>
        const string strSection = "FTP";

        /// <summary>
        /// Fallback address, set in the constructor before CreateDateiDefault writes it into the
        /// settings file.
        /// </summary>
        IPAddress IPdefault;
        //-----------Object------------------------------------------- 
        CftpKonfigUpload cFtpUpload;
        /// <summary>
        /// Used only by callT2Handler to read the device type out of the downloaded configuration
        /// bytes.
        /// </summary>
        CFileHandlerLoad t2Handler = new CFileHandlerLoad();

        /// <summary>
        /// Filled by request_DownloadFileCompleted and read by callT2Handler; it links the async
        /// download to the later processing on the UI thread.
        /// </summary>
        private byte[] downloadData;

        //-----------IP-Adr & Co-------------------------------------- 
        IPAddress IP;

        //-----------byte Array-------------------------------------- 
        int[] timeStampOK = new int[3];
        /// <summary>
        /// Date text of the matched upload record, copied as 19 bytes by CheckFileForTimestamp.
        /// TimeStampChange replaces it with a new array sized to the current date string. Together
        /// with timeStampOK from the last ping, it decides how TimeStampChange updates the record
        /// file.
        /// </summary>
        byte[] TimeStamp = new byte[19];

        #region controlC/C++ wrapper for SendARP
        // The SendARP function sends an Address Resolution Protocol (ARP) request to
        // obtain the physical address that corresponds to the specified destination
        // IPv4 address.
        [DllImport("IpHlpApi.dll", ExactSpelling = true)]
        static extern int SendARP(Int32 destIPAddress, Int32 srcIPAddress, byte[] pMacAddress, ref int phyAddrLength);
        #endregion
        //-----------Stack für verwendete Methoden
        StackTrace methodinfo = new StackTrace();
        //--------------------------------------------------------------
        /// <summary>
        /// Startdialog
        /// </summary>
        public Wnd_ftp()
        {
            // InitializeComponent must run first, because InitLanguage writes into the labels it
            // creates.
            InitializeComponent();
            InitLanguage();
            // Set before the settings are read, because CreateDateiDefault writes this value when
            // the file is missing or unreadable.
            IPdefault = IPAddress.Parse("10.1.7.128");
            // A missing file, an unreadable file or an IP entry that fails to parse all count as
            // failure. The defaults are then written and read back once.
            if (!GetDatAusDatei(out IP, out string strUser))
            {
                if (!CreateDateiDefault())
                {
                    tboxIP.Text = "IP=" + IPdefault.ToString();
                    tboxBenutzer.Text = "Username=WEBUSER";
                }
                GetDatAusDatei(out IP, out strUser);
            }
            tboxIP.Text = IP.ToString();
            // An empty Username entry falls back to the default account name.
            if (strUser == string.Empty)
                tboxBenutzer.Text = strUsernameDefault;
            else
                tboxBenutzer.Text = strUser;
            // Created last, with a reference to this form; doTheUpload is the only method here
            // that uses it.
            cFtpUpload = new CftpKonfigUpload(this);
        }

        /// <summary>
        /// Public hook that re-applies the localized label texts after GlobalVar.Sprache has
        /// changed.
        /// </summary>
        public void changeLanguage()
        {
            InitLanguage();
        }
        
        //--------------------------------------------------------------
        /// <summary>
        /// Aufruf - Hochladen der Konfigurationsdatei 
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnSendCfg_Click(object sender, EventArgs e)
        {
            // White background means the password box is not empty; tBoxPasswort_TextChanged keeps
            // the colour in step with the text length.
            if (tBoxPasswort.BackColor == Color.White)
            {
            }
            else
            {
                appendStatusText(CTexte.Dict_MsgBoxPasswordEingeben[GlobalVar.Sprache]);
            }
        }

        private void doTheUpload(string uri, string filename)
        {
            bool bUploadOK = false;
            // Makes up to three attempts and pauses 1 s after each failed one. The remote file
            // name is always ftpimp.cfg, and only the local file comes from the filename argument.
            for (int i = 0; i < 3; i++)
            {
                FileStream fs = File.OpenRead(filename);
                bUploadOK = cFtpUpload.FTPclient_CfgUpload(uri, tboxIP.Text, this.tboxBenutzer.Text, this.tBoxPasswort.Text, "ftpimp.cfg", fs );
                
                if (bUploadOK)
                {
                    break;
                }
                Thread.Sleep(1000);
            }

            // Runs after the loop whether or not an attempt succeeded, so the progress bar is
            // hidden in both outcomes.
            changeProgressBarState(false);
            if (!bUploadOK)
            {
                appendStatusText(CTexte.Dict_MsgBox_UebertragungNichtErfolgreich[GlobalVar.Sprache]);
            }
            else
            {
                appendStatusText(CTexte.Dict_MsgBox_UebertragungErfolgreich[GlobalVar.Sprache]);
                // Updates the upload-record file only after a successful upload, using the
                // timeStampOK result of the last ping.
                TimeStampChange();
            }
        }

        /// <summary>
        /// Stores the local file on the server with an FTP STOR under path plus uploadFilename. Any
        /// exception, whether a bad URI, a refused login or a missing file, yields false.
        /// </summary>
        private bool uploadFile(string path, string filename, string uploadFilename)
        {
            try
            {
                Uri serverUri = new Uri(path);
                // Adding a Uri and a string concatenates the Uri's text, so path must end with a
                // slash for uploadFilename to become a separate path segment.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(serverUri + uploadFilename);
                request.Method = "STOR";
                request.Credentials = new NetworkCredential(strUsernameDefault, tBoxPasswort.Text);

                StreamReader s = new StreamReader(filename);
                // The whole file is read as text and re-encoded as ASCII, so characters outside
                // ASCII reach the server as '?'.
                byte[] ByteArray = Encoding.ASCII.GetBytes(s.ReadToEnd());
                request.ContentLength = ByteArray.Length;

                System.IO.FileStream UploadFileStream = System.IO.File.OpenRead(filename);
                System.IO.Stream requestStream = request.GetRequestStream();

                requestStream.Write(ByteArray, 0, ByteArray.Length);
                requestStream.Close();

                s.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        private void saveFileTo(string filename)
        {
        }
        /// <summary>
        /// Timestamp ändern 
        /// </summary>
        private void TimeStampChange()
        {
            // Replaces TimeStamp with the current date text, one byte per character, ready to be
            // written into the record file.
            StringToByteArray(DateTime.Now.ToString(), ref TimeStamp);
            // A value of 1 here means CheckFileForTimestamp found a record for this IP and MAC.
            // Combined with [1] == 1, that record is at least a minute old, and its date is
            // overwritten in place.
            if (timeStampOK[0] == 1)//Letzter Upload innerhalb der letzten 60 Sekunden
            {
                if (timeStampOK[1] == 1)//Letzter Upload von anderem Anschluss als von aktuellen IP
                {
                    try
                    {
                        using (FileStream fs = new FileStream(timestampFilepath, FileMode.Open, FileAccess.Write))
                        {
                            // timeStampOK[2] is the file offset where the matched record's date
                            // begins (checkEnd + 1 in CheckFileForTimestamp).
                            fs.Position = timeStampOK[2];
                            fs.Write(TimeStamp, 0, TimeStamp.Length);
                        }
                    }
                    catch (Exception e)
                    {
                        // methodinfo was captured when the form was constructed, so the appended
                        // name comes from that stack and not from this call.
                        appendStatusText(e.Message + methodinfo.GetFrame(1).GetMethod().Name);
                    }
                }
            }
            else//Letzter Upload vor mehr als 60 Sekunden oder vom gleichen Anschluss
            {
                // In this branch a value pair of {0, 1} means no record for this IP and MAC exists
                // yet, so a new record is appended.
                if (timeStampOK[1] == 1)//von anderem Anschluss als von aktuellen IP
                {
                    // The new record is the IP text, the MAC text and the date text with no
                    // separator. CheckFileForTimestamp later finds record boundaries only by the
                    // colons in the date.
                    byte[] IPandDate = GetIpMacDateAsByte();

                    try
                    {
                        using (FileStream fs = new FileStream(timestampFilepath, FileMode.Append, FileAccess.Write))
                        {
                            fs.Write(IPandDate, 0, IPandDate.Length);
                        }
                    }
                    catch (Exception e)
                    {
                        appendStatusText(e.Message + methodinfo.GetFrame(1).GetMethod().Name);
                    }
                }
            }
        }

        /// <summary>
        /// Konvertung von Byte zu HEX
        /// </summary>
        /// <param name="array">Byte</param>
        /// <returns>HEX String</returns>
        private string byteToHex(byte[] array)
        {
            // Emits two upper-case hex digits per byte, so {0x0A, 0xFF} becomes "0AFF". An empty
            // array gives an empty string.
            StringBuilder hex = new StringBuilder(array.Length * 2);
            for (int i = 0; i < array.Length; i++)
            {
                hex.Append(array[i].ToString("X2"));
            }
            return hex.ToString();
        }

        //--------------------------------------------------------------
        /// <summary>
        /// Aufruf - Pingen der in der IP-Box angegebenen IP 
        /// im Anschluss wird überprüft, ob es sich um eine Inotecanlage oder um ein angeschlossenes Gerät handelt.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnPing_Click(object sender, EventArgs e)
        {
            // Red background means the password box is empty (see tBoxPasswort_TextChanged).
            if (tBoxPasswort.BackColor != Color.White)
            {
                appendStatusText(CTexte.Dict_MsgBoxPasswordEingeben[GlobalVar.Sprache]);
                return;
            }


            // Exact, case-sensitive comparison against the constant; any other text stops here
            // with a message.
            if (tBoxPasswort.Text != strPasswortdefault)
            {
                appendStatusText(CTexte.Dict_MsgBoxPasswordUserFalsch[GlobalVar.Sprache]);
                return;
            }
            appendStatusText(CTexte.Dict_MsgBoxDownloadLaeuft[GlobalVar.Sprache]);
            // The ping and port checks block for up to several seconds, so they run on a separate
            // thread while the UI thread keeps handling messages.
            Thread Thr = new Thread(() => { pingDevice(); });
            Thr.Start();
        }

        private void pingDevice()
        {
            
            Ping pingSender = new Ping();

            // Verwenden der "don't fragment flag".
            PingOptions options = new PingOptions();
            // With fragmentation forbidden, the 32-byte payload must fit the path MTU unsplit.
            options.DontFragment = true;

            // All buttons are disabled and the marquee bar is shown for the whole check. Only the
            // end of this method, or the invalid-IP exit, turns buttons back on.
            changeBtnGetConfigState(false);
            changeBtnSendConfigState(false);
            changeBtnPingState(false);
            changeBtnLogState(false);
            changeProgressBarState(true);

            // Datenpuffer erstellen.
            string data = "Syvivo Konfigurator FTP-Client!!";
            byte[] buffer = Encoding.ASCII.GetBytes(data);

            // 10 Sekunden warten
            int timeout = 10000;
            // This flag alone decides whether Upload, Download and Log are enabled at the end; it
            // becomes true only when the FTP port answered.
            bool clientOnline = false;
            // Text that does not parse as an address gets a message, and only the Ping button is
            // restored. The other buttons stay disabled.
            if (!IPAddress.TryParse(tboxIP.Text, out IP))
            {
                appendStatusText(CTexte.Dict_UngueltigeIP[GlobalVar.Sprache]);
                changeProgressBarState(false);
                changeBtnPingState(true);
                return;
            }
            // Send blocks this worker thread for up to timeout (10000 ms) waiting for the echo
            // reply.
            PingReply reply = pingSender.Send(IPAddress.Parse(tboxIP.Text), timeout, buffer, options);
            // The status box is cleared only after the reply arrives, so the message written by
            // btnPing_Click stays visible during the ping.
            resetStatusText();
            if (reply.Status == IPStatus.Success)
            {
                appendStatusText("IP ** OK **");
                //Überprüft ob die Datei vorhanden ist.
                if (File.Exists(timestampFilepath))
                {
                    //wenn vorhanden wird die datei überprüft und gibt an ob etweaige timestamp bezüge dazu vorhanden sind.
                    timeStampOK = CheckFileForTimestamp(IP, GetMACfromIP(ref IP), timestampFilepath);
                }
                //datei wird angelegt falls sie nicht vorhanden is
                else
                {
                    //wenn der ordner nicht bestehen sollte wird auch der Ordner erstellt
                    if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC"))
                        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC");
                    // File.Create returns an open stream; closing it at once leaves an empty file
                    // that later FileStream calls can open.
                    FileStream fs = File.Create(timestampFilepath);
                    fs.Close();

                    // These values match the "no record found" result of CheckFileForTimestamp
                    // ({0, 1, offset}).
                    timeStampOK[0] = 0;
                    timeStampOK[1] = 1;
                    timeStampOK[2] = 0;

                }
                //Upload in den letzten 60sec vor anderem Anschluss
                if (timeStampOK[0] == 1 && timeStampOK[1] == 0)
                {
                    
                    // The pair {1, 0} is returned only when a matching record is less than one
                    // minute old. In that case the port checks below are skipped, because they
                    // need [1] == 1.
                    appendStatusText(CTexte.Dict_Msg1MinuteWarten[GlobalVar.Sprache]);
                }
                bool FtpPortOnline = false;
                //Datei ist in Ordnung und Daten sind entprechend des Documentes gesetzt
                if ((timeStampOK[0] == 1 && timeStampOK[1] == 1)
                    || (timeStampOK[0] == 0 && timeStampOK[1] == 1))
                {
                    // testFTPonline assigns a new client to its own parameter, which is passed by
                    // value, so clientTest is still null after that call.
                    TcpClient clientTest = null;
                    try
                    {    //Überprüft ob der FTP-Port 21 geöffnet ist.
                        // A refused connection throws from the TcpClient constructor. Control then
                        // goes to the catch below, skipping the port 6 exchange and leaving
                        // clientOnline false.
                        FtpPortOnline = testFTPonline(clientTest);
                        //Erstellung mit anschließendem verbinden mit der IP der Anlage über Port 6
                        //der Port 6 wird vom T2-Server der Anlage zum Datenaustausch verwendet
                        //Wenn TCP-Verbindung aufgebaut werden konnte ist der Anschluss vorhanden und bestätigt
                        //dass es sich um einen T2-Server handelt
                        clientTest = new TcpClient(IPAddress.Parse(tboxIP.Text).ToString(), 6);
                        // A three-byte request is written to port 6 and one Read collects the
                        // reply into a buffer of ReceiveBufferSize bytes.
                        if (clientTest.Connected)
                        {
                            //Der Puffer muss mit diesen Bytes gefüllt werden
                            //falls die anlage hier eine Antwort sendet kann man dien sinngemäß interpretieren
                            byte[] test2 = new byte[] { 0x02, 0x11, 0x03 };
                            //Puffer der Lantwort wird erstellt
                            byte[] buffertest = new byte[clientTest.ReceiveBufferSize];
                            //Erstellung des Streams
                            NetworkStream stream = clientTest.GetStream();
                            //Daten werden reingeschrieben.
                            stream.Write(test2, 0, test2.Length);
                            //Antwort wird empfangen
                            stream.Read(buffertest, 0, buffertest.Length);
                            //Antowrt wird zu string konvertiert.
                            String Anlagenstatus = System.Text.Encoding.UTF7.GetString(buffertest, 38, 32);
                            // The reply is decoded as two fixed 32-byte fields: bytes 38 to 69
                            // give the device status and bytes 70 to 101 the system status.
                            String Systemstatus = System.Text.Encoding.UTF7.GetString(buffertest, 70, 32);

                            // Lower-casing makes the "init" check case-insensitive. The
                            // original-case text is still the one shown in the status lines.
                            String returnMSG = Anlagenstatus.ToLower();

                            //sollte der Anlagenstatus INIT enthalten oder der FTP-Port nicht online sein, wird eine Fehlermeldung ausgegeben.
                            if (returnMSG.Contains("init") && FtpPortOnline == false)
                            {
                                // Both conditions are needed: the status contains "init" and the
                                // FTP port was not reachable.
                                appendStatusText(CTexte.Dict_UpDownNichtMoeglich[GlobalVar.Sprache]);
                                appendStatusText(CTexte.Dict_Status[GlobalVar.Sprache] + ": " + Anlagenstatus);
                                appendStatusText(CTexte.Dict_Systemstatus[GlobalVar.Sprache] + ": " + Systemstatus);

                                btnPing.Enabled = true;
                            }
                            else
                            //kann ein Down- bzw Upload durchgeführt werden, wird dies im Status ausgegeben.
                            if (FtpPortOnline)
                            {
                                // The only path that sets clientOnline, so it is the only path
                                // that enables the transfer buttons.
                                appendStatusText("FTP " + CTexte.Dict_Verbindung[GlobalVar.Sprache] + " ** OK ** ");
                                appendStatusText(CTexte.Dict_UpDownMoeglich[GlobalVar.Sprache]);
                                appendStatusText(CTexte.Dict_Status[GlobalVar.Sprache] + ": " + Anlagenstatus);
                                appendStatusText(CTexte.Dict_Systemstatus[GlobalVar.Sprache] + ": " + Systemstatus);
                                clientOnline = true;
                            }
                            else
                                appendStatusText(Environment.NewLine + CTexte.Dict_MsgKeinFTP[GlobalVar.Sprache]);
                            
                            //schließt den TCP-Client
                            clientTest.Close();
                        }
                        else
                            appendStatusText(CTexte.Dict_MsgAnlageNichtErreichbar[GlobalVar.Sprache] + Environment.NewLine);
                    }
                    catch (Exception error)
                    {
                        //fängt Verbindungsversuche auf, falls die IP nicht online ist oder nicht erreichbar ist
                        appendStatusText(error.Message);
                    }
                }
                // Pauses about 1.1 s (11 passes of 100 ms), calling DoEvents between them.
                for (int i = 10; i >= 0; i--)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                }
                
            }
            else
                appendStatusText(CTexte.Dict_MsgAnlageNichtErreichbar[GlobalVar.Sprache] + Environment.NewLine);

            // Upload, Download and Log are enabled only after a confirmed FTP connection.
            if (clientOnline)
            {
                changeBtnSendConfigState(true);
                changeBtnGetConfigState(true);
                changeBtnLogState(true);
            }
            // On every path past the IP parse, the bar is hidden, Ping is re-enabled and focused.
            changeProgressBarState(false);
            changeBtnPingState(true);
            setBtnPingFocus();
        }

        /// <summary>
        /// Opens a TCP connection to port 21 of the address in tboxIP and closes it at once. A
        /// refused or unreachable port throws, and the caller's try/catch handles it.
        /// </summary>
        private bool testFTPonline(TcpClient client)
        {
            bool bClientOnline = false;
            client = new TcpClient(IPAddress.Parse(tboxIP.Text).ToString(), 21);
            if (client.Connected)
                bClientOnline = true;
            
            //schließt den TCP-Client
            client.Close();

            return bClientOnline;
        }

        /// <summary>
        /// Konvertierung von String to Byte
        /// </summary>
        /// <param name="line">string, welcher konvertiert werden soll</param>
        /// <param name="array">Byte ref</param>
        private void StringToByteArray(string line, ref byte[] array)
        {
            // Allocates a new array of the string's length and stores one byte per character.
            // Convert.ToByte(char) throws OverflowException for any character above 255.
            int len = line.Length;
            array = new byte[len];
            int i = 0;
            foreach (char c in line)
            {
                byte ch = (byte)c;
                array[i] = System.Convert.ToByte(line[i]);
                i += 1;
            }
        }

        /// <summary>
        /// IP,MAC und Datum in Byte-Array konvertieren 
        /// </summary>
        /// <returns>Byte</returns>
        private byte[] GetIpMacDateAsByte()
        {
            // Record key plus current date. BitConverter.ToString turns the six MAC bytes into 17
            // characters of hyphen-separated hex pairs. The IP and MAC parts contain no colons, so
            // the colons in a record come only from the date text.
            string IpMac = tboxIP.Text.ToString() + GetMACfromIP(ref IP) + DateTime.Now.ToString();
            int len = IpMac.Length;
            var array = new byte[len];
            int i = 0;
            foreach (var ipmac in IpMac)
            {
                byte ch = (byte)ipmac;
                // One byte per character; a character above 255 makes Convert.ToByte throw.
                array[i] = System.Convert.ToByte(IpMac[i]);
                i += 1;
            }
            return array;
        }

        /// <summary>
        /// Überprüft ob der Zeitstempel innerhalb 60 Sekunden ist 
        /// </summary>
        /// <param name="IP">IPAddress</param>
        /// <param name="mac">MAC-Adresse</param>
        /// <param name="filePath">Dateipfad</param>
        /// <returns>Array, welches aussagt ob der Zeitstempel bestätigt ist.
        /// [0] = (-1/0/1) entspricht negative Zeit bei -1/scheint okay/positive Zeit bei 1
        /// [1] = (0/1/2) ist kein Timestamp vorhanden bei 0/ist ein anderer vorhanden bei 1/IP und MAC ist gleich bei 2
        /// [2] = Stelle der des Documentes, wo der Timestamp beginnt.</returns>
        private int[] CheckFileForTimestamp(IPAddress IP, string mac, string filePath)
        {
            // IP, MAC and current date, built the same way as the records appended by
            // TimeStampChange; the leading IP+MAC bytes are what each stored record is compared
            // against.
            byte[] IPandMAC = GetIpMacDateAsByte();
            bool IpMacDateIstRichtig = false;
            int i = 0, p = 0;
            int[] fileArray;
            //List wird angelehgt um die Stellen des Documenten zu speichern
            List<int> liste = new List<int>();

            using (FileStream fs = new FileStream(timestampFilepath, FileMode.Open, FileAccess.Read))
            {
                fileArray = new int[fs.Length];
                for (; i < fs.Length; i++)
                {
                    fileArray[i] = fs.ReadByte();
                    // 58 is the ASCII colon. Every second colon is recorded, which is the second
                    // colon of each record's time of day.
                    if (fileArray[i] == 58)
                        p++;
                    if (fileArray[i] == 58 && p == 2)
                    {
                        // The offsets used below (17 back, 3 forward) presume a 19-character date
                        // whose second colon sits 16 characters after the date's start.
                        liste.Add(i);
                        p = 0;
                    }
                }
            }

            int checkStart = 0; int checkEnd = 0;
            for (p = 0; p < liste.Count; p++)
            {
                if (p == 0)
                {
                    // Example: record 0 with a 27-byte IP+MAC part puts its date at 27..45 and its
                    // second colon at 43. Then checkEnd = 43 - 17 = 26, the last key byte.
                    checkEnd = liste[p] - 17;
                }
                else
                {
                    // Second colon plus 3 is one past the previous record's last date character.
                    // In the example, 43 + 3 = 46 is where record 1 starts. checkEnd simplifies to
                    // liste[p] - 17.
                    checkStart = liste[p - 1] + 3;
                    checkEnd = (liste[p - 1] - 17 + (liste[p] - liste[p - 1]));

                }
                // Compares byte by byte the stored key with the start of the current key. The
                // first mismatch ends this record's check.
                for (int j = 0; j <= checkEnd - checkStart; j++)
                {
                    if (IPandMAC[j] == fileArray[j + checkStart])
                        IpMacDateIstRichtig = true;
                    else
                    {
                        IpMacDateIstRichtig = false;
                        break;
                    }
                }
                if (IpMacDateIstRichtig)
                {
                    for (int j = 0; j < 19; j++)
                    {
                        // On a match, the 19 date bytes that follow the key are copied into
                        // TimeStamp.
                        TimeStamp[j] = Convert.ToByte(fileArray[checkEnd + 1 + j]);
                    }
                    // i becomes the offset of the matched date. Without a match, i keeps its value
                    // from the read loop, the file length.
                    i = checkEnd + 1;
                    break;
                }
            }
            if (IpMacDateIstRichtig)
            {
                byte[] dateInByte = new byte[19];
                // The last 19 bytes of the current key are the current date text.
                System.Array.Copy(IPandMAC, IPandMAC.Length - 19, dateInByte, 0, 19);


                // Both texts are parsed with the current culture, so the stored and current dates
                // must use the same format.
                DateTime now = DateTime.Parse(System.Text.Encoding.UTF8.GetString(dateInByte));
                DateTime then = DateTime.Parse(System.Text.Encoding.UTF8.GetString(TimeStamp));
                TimeSpan interv = now.Subtract(then);
                // A difference under one minute gives {1, 0, 0}, which makes pingDevice ask the
                // user to wait and skip the port checks.
                if (interv < new TimeSpan(00, 01, 00))
                {
                    return new int[] { 1, 0, 0 };
                }
                else
                {
                    // Only three shapes are returned: {1, 0, 0}, {1, 1, date offset} and {0, 1,
                    // file length}.
                    return new int[] { 1, 1, i };
                }
            }
            else
            {
                return new int[] { 0, 1, i };

            }

        }



        /// <summary>
        /// Abfrage beim Schließen des Fensters 
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">FormClosingEventArgs</param>
        private void Wnd_ftp_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The string overload saves whatever is in the IP box. Text that is not a valid
            // address makes the next constructor run fail to parse it and rewrite the defaults.
            WrDatInDatei(tboxIP.Text, tboxBenutzer.Text);
            // Returns the buttons to their designer states (only Ping enabled) and empties the
            // status box.
            btnPing.Enabled = true;
            btnGetCfg.Enabled = false;
            btnSendCfg.Enabled = false;
            btnShowLog.Enabled = false;
            resetStatusText();
        }

        /// <summary>
        /// Überprüfung des Dateinames und falls nicht korrekt, ändern in Konfigurator.cfg
        /// </summary>
        /// <param name="strInFilename">eingegebener Dateiname</param>
        /// <returns>gültiger Dateiname</returns>
        private string ChkAndChangeUploadFilename(string strInFilename)
        {
            // Fallback name returned for empty input and for names with two or more dots, for
            // example "a.b.txt".
            string strDateiname = "Konfigurator.cfg";
            // Trim removes these characters only at both ends, and '.' is among them, so " config.
            // " becomes "config".
            string strInvalidZeichen = "*+-,.;:#'!\"§$%&/()=?<>~@€";
            //Whitespaces entfernen vorn und hinten
            strInFilename = strInFilename.Trim();
            //falsche Zeichen vorn und hinten entfernen
            strInFilename = strInFilename.Trim(strInvalidZeichen.ToCharArray());
            //leer, somit Rückgabe vordefinierte Datei für Upload
            if (strInFilename == string.Empty)
            {
                return strDateiname;
            }
            //enhält einen Punkt am Anfang also nichts - somit default
            if (strInFilename[0] == '.')
            {
                return strDateiname;
            }
            //kein Punkt vorhanden - nur Filename - ergo hinzufügen von .cfg
            if (!strInFilename.Contains("."))
            {
                // "config" becomes "config.cfg".
                strInFilename += ".cfg";
                return strInFilename;
            }
            //Gültiger Dateinname
            if (strInFilename.EndsWith(".cfg"))
            {
                // A name that already ends in ".cfg", for example "mein.cfg", is returned
                // unchanged.
                return strInFilename;
            }
            //Enthält einen gültigen Inputnamen, dessen bisschen falsch geschrieben ist aber nur  einen Punkt enthählt
            bool bMitzweiPunkten = false; int iFirst, iLast;
            iFirst = strInFilename.IndexOf('.');
            iLast = strInFilename.LastIndexOf('.');
            if (iFirst != iLast)
                bMitzweiPunkten = true;
            //noch ein mal stringzerlegung
            if (bMitzweiPunkten == false)
            {
                // One dot with another extension keeps the stem: "mein.txt" becomes "mein.cfg".
                strInFilename = strInFilename.Remove(iFirst);
                strInFilename += ".cfg";
                return strInFilename;
            }


            //alles andere Fällt auf die default Datei zurück

            return strDateiname;
        }
        /// <summary>
        /// Liest IP und Benutzername aus der Datei ftpcon.txt
        /// </summary>
        /// <param name="IP">gelesene IP-Adresse</param>
        /// <param name="Benutzername">gelesener Benutzername</param>
        /// <returns>Erfolg</returns>
        private bool GetDatAusDatei(out IPAddress IP, out string Benutzername)
        {
            // The settings file lives next to the executable, not in a per-user folder.
            string strPathFolder = Application.StartupPath;
            string strtxtPathfile = strPathFolder + @"\" + strDatNameSetsFtpServer;
            // Both out values get defaults first, so every return path, including the catch,
            // leaves them assigned.
            IP = IPAddress.Parse("0.0.0.0");
            Benutzername = String.Empty;
            try
            {
                //Datei ist nicht vorhanden, also man kann den Inhalt auch nicht lesen.
                if (!System.IO.File.Exists(strtxtPathfile))
                    return false;
                //Datei wird gelesen und IP und Benutzername werden ausgelesen.
                cIniFile.IniFile(strtxtPathfile);
                string ip = cIniFile.IniReadValue(strSection, "IP");
                string strUser = cIniFile.IniReadValue(strSection, "Username");
                IP = IPAddress.Parse(ip);
                Benutzername = strUser;
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// erstellt Datei mit default Konfigurationen
        /// </summary>
        /// <returns>Erfolg</returns>
        private bool CreateDateiDefault()
        {
            // Same path as GetDatAusDatei, so the constructor's second read finds this file.
            string strPathFolder = Application.StartupPath;
            string strtxtPathfile = strPathFolder + @"\" + strDatNameSetsFtpServer;
            string[] lines = new string[3];
            lines[0] = "[FTP]";
            lines[1] = "IP=" + IPdefault.ToString();
            lines[2] = "Username=WEBUSER";
            try
            {
                // WriteAllLines overwrites any existing file. Any I/O or permission exception
                // yields false.
                System.IO.File.WriteAllLines(strtxtPathfile, lines);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// IP und Benutzername in ftpcon.txt schreiben
        /// </summary>
        /// <param name="IP">IP-Adresse</param>
        /// <param name="Benutzername">Benutzername</param>
        /// <returns>Erfolg</returns>
        private bool WrDatInDatei(IPAddress IP, string Benutzername)
        {
            // Writes the address in its canonical text form; it has the same file layout as
            // CreateDateiDefault.
            string strPathFolder = Application.StartupPath;
            string strtxtPathfile = strPathFolder + @"\" + strDatNameSetsFtpServer;
            string[] lines = new string[3];
            lines[0] = "[FTP]";
            lines[1] = "IP=" + IP.ToString();
            lines[2] = "Username=" + Benutzername;
            try
            {
                System.IO.File.WriteAllLines(strtxtPathfile, lines);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// IP und Benutzername in ftpcon.txt schreiben
        /// </summary>
        /// <param name="strIP">Stringrepräsentation der IP-Adresse</param>
        /// <param name="Benutzername">Benutzername</param>
        /// <returns>Erfolg</returns>
        private bool WrDatInDatei(string strIP, string Benutzername)
        {
            // Writes the IP text unchecked, so GetDatAusDatei parses it only on the next start.
            string strPathFolder = Application.StartupPath;
            string strtxtPathfile = strPathFolder + @"\" + strDatNameSetsFtpServer;
            string[] lines = new string[3];
            lines[0] = "[FTP]";
            lines[1] = "IP=" + strIP;
            lines[2] = "Username=" + Benutzername;
            try
            {
                System.IO.File.WriteAllLines(strtxtPathfile, lines);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void btnGetCfg_Click(object sender, EventArgs e)
        {
            // Same password gate as the other handlers: white means the box is not empty.
            if (tBoxPasswort.BackColor == Color.White)
            {
                resetStatusText();

                // The FTP calls in processGetConfig block, so they run on a pool thread.
                ThreadPool.QueueUserWorkItem(new WaitCallback(processGetConfig));
                
            }
            else
            {
                appendStatusText(CTexte.Dict_MsgBoxPasswordEingeben[GlobalVar.Sprache]);
            }
        }
        private void processGetConfig(Object dummy)
        {
            // Goes through Invoke, because this runs on a pool thread.
            disableAllButtons();

            String filename = "ftpexp.cfg";
            String path = "ftp://" + tboxIP.Text + "/upload/";
            String uploadFilename = "get.txt";

            WebClient request = new WebClient();
            // The async download reports progress and completion only through these two handlers.
            // Nothing after DownloadDataAsync in this method waits for them.
            request.DownloadProgressChanged += request_DownloadProgressChanged;
            request.DownloadDataCompleted += request_DownloadFileCompleted;
            request.Credentials = new NetworkCredential(strUsernameDefault, tBoxPasswort.Text);

            appendStatusText(CTexte.Wnd_FTP_Init_Download[GlobalVar.Sprache]);
            // The empty get.txt must be stored in /upload/ successfully before ftpexp.cfg is
            // requested from the same folder. A failed store skips the download entirely.
            bool uploadok = UploadEmptyTXT(path, uploadFilename);
            

            if (uploadok)
            {
                try
                {
                    changeProgressBarState(true);
                    Uri url = new Uri(path + filename);
                    // Returns immediately. The bytes arrive later in
                    // request_DownloadFileCompleted.
                    request.DownloadDataAsync(url);
                }
                catch (Exception ex)
                {
                    appendStatusText(ex.Message);
                    // A synchronous failure re-enables all four buttons and hides the bar.
                    changeBtnPingState(true);
                    changeBtnSendConfigState(true);
                    changeBtnLogState(true);
                    changeBtnGetConfigState(true);
                    changeProgressBarState(false);
                }
            }
            else
            {
                appendStatusText(CTexte.Dict_MsgBoxDownloadNichtMoeglich[GlobalVar.Sprache]);
                appendStatusText("Upload get.txt " + CTexte.Dict_Fehlgeschlagen[GlobalVar.Sprache]);
                // After a failed get.txt upload only Ping is re-enabled; the transfer buttons stay
                // off until a new ping succeeds.
                changeBtnPingState(true);
                changeProgressBarState(false);
            }
        }

        private void request_DownloadFileCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            appendStatusText(CTexte.Wnd_FTP_Download_komplett[GlobalVar.Sprache]);
            try
            {
                // Reading e.Result throws when the async download failed or was cancelled, so such
                // errors land in the catch below, as do exceptions from downloadComplete.
                downloadData = e.Result;
                downloadComplete();
            }
            catch (Exception ex)
            {
                appendStatusText("Exception: " + ex.Message);
                appendStatusText(CTexte.Wnd_FTP_Download_wiederholen[GlobalVar.Sprache]);
                btnPing.Enabled = true;
                changeProgressBarState(false);
            }
        }

        private void downloadComplete()
        {
            
            appendStatusText(CTexte.Wnd_FTP_Konfig_verarbeiten[GlobalVar.Sprache]);
            // callT2Handler returns false when the user rejects a device-type mismatch. No save
            // prompt follows then, but the form still closes below.
            if (callT2Handler())
            {
                DialogResult result = MessageBox.Show(CTexte.Dict_MsgBoxDownloadErfolgreich[GlobalVar.Sprache], 
                CTexte.Dict_Parameter_abspeichern_qm[GlobalVar.Sprache], 
                MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                if (result == DialogResult.Yes)
                    saveConfig();
                else
                {
                    // Choosing No records a Documents subfolder and the name DOWN.CFG in
                    // GlobalVar, and shows that name in the main window's tool strip.
                    GlobalVar.strPathVonDatei = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\INOTEC\CONF";
                    GlobalVar.strDateiname = @"DOWN.CFG";
                    GlobalVar.WndMain.toolStripDateiname.Text = GlobalVar.strDateiname;
                }
            }    

            changeProgressBarState(false);
            // Closing raises FormClosing, which saves the IP and user name to ftpcon.txt.
            closeForm();
        }

        private void request_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs 0..100, within the bar's default range.
            changeProgressBarValue(e.ProgressPercentage);
        }

        private bool UploadEmptyTXT(string path, string filename)
        {
            try
            {
                Uri serverUri = new Uri(path);
                // The local source file has the same name as the remote target and sits in a
                // subfolder of the roaming application-data folder.
                String filepath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\INOTEC\" + filename;
                // CreateText returns a writer, and closing it leaves an empty file. A file that
                // already exists is sent with whatever content it has.
                if (!File.Exists(filepath))
                    File.CreateText(filepath).Close();
                // serverUri's text ends with the "/upload/" from processGetConfig, so the file
                // name is appended as a path segment.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(serverUri + filename);
                request.Method = "STOR";
                request.Credentials = new NetworkCredential(strUsernameDefault, tBoxPasswort.Text);

                StreamReader s = new StreamReader(filepath);
                byte[] ByteArray = Encoding.ASCII.GetBytes(s.ReadToEnd());
                request.ContentLength = ByteArray.Length;

                Stream requestStream = request.GetRequestStream();

                requestStream.Write(ByteArray, 0, ByteArray.Length);
                requestStream.Close();

                s.Close();
                return true;
            }
            catch (Exception)
            {
                // Any exception, for example a missing local folder or a refused login, is
                // reported as false.
                return false;
            }
        }
        #region ftp-backup
        /// <summary>
        /// Downloads two archives from the FTP root and saves them with a time suffix in a
        /// per-device folder under the current directory. When the folder then holds more than 30
        /// files, it deletes the three with the oldest creation time. Returns false only when a
        /// download or save throws.
        /// </summary>
        private bool MakeBackup(ref IPAddress IP)
        {
            string filename = "config.tar.gz";
            string filename1 = "confold.tar.gz";
            // The folder name combines the IP text and the MAC text from GetMACfromIP, so each
            // device gets its own backup folder.
            string folder = Environment.CurrentDirectory + @"/backup/" +
                            tboxIP.Text + "-" + GetMACfromIP(ref IP);
            string path = "ftp://" + tboxIP.Text + "/";
            // Both saved files get the same suffix, so one backup run is recognisable as a pair.
            string time = GetCustomTime();
            WebClient ReqBackup = new WebClient();
            ReqBackup.Credentials = new NetworkCredential(strUsernameDefault, tBoxPasswort.Text);

            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            try
            {
                //get file of the device
                byte[] dataBackup = ReqBackup.DownloadData(path + filename);
                //save file - BIN
                File.WriteAllBytes(folder + @"/config-" + time + ".gz.tar", dataBackup);

                dataBackup = ReqBackup.DownloadData(path + filename1);
                //save file - BIN
                File.WriteAllBytes(folder + @"/confold-" + time + ".gz.tar", dataBackup);
            }
            catch (Exception)
            {
                // Appends to the status box without a line break, unlike appendStatusText.
                tboxStatus.Text += "Kein Backup möglich";
                return false;
            }

            //Überprüfung wie viel files im Ordner abgelegt sind
            string[] files = Directory.GetFiles(folder, "*.*");
            // Counts the file paths that Directory.GetFiles returned.
            int filecount = 0;
            foreach (var file in files)
            {
                filecount = filecount + 1;
            }
            //ab 30 Files werden 3 Stk mit den ältesten Timestamps gelöscht
            if (filecount > 30)
            {
                // Each pass picks the remaining file with the earliest creation time and nulls its
                // entry, so the next pass skips it. Example: 31 files leave 28.
                string[] dateien_zum_loeschen = new string[3];
                for (int k = 0; k < 3; k++)
                {
                    String oldestfile = null;
                    int x = 0, i = 0;
                    foreach (var file in files)
                    {
                        if (file != null && oldestfile == null)
                        {
                            oldestfile = file;
                            x = i;
                        }
                        if (file != null && oldestfile != null)
                        {
                            if (File.GetCreationTime(file) < File.GetCreationTime(oldestfile))
                            {
                                oldestfile = file;
                                x = i;
                            }
                        }
                        i += 1;
                    }
                    dateien_zum_loeschen[k] = oldestfile;
                    files[x] = null;
                }
                File.Delete(dateien_zum_loeschen[0]);
                File.Delete(dateien_zum_loeschen[1]);
                File.Delete(dateien_zum_loeschen[2]);
            }
            return true;
        }

        private string GetCustomTime()
        {
            string returnstring = null;
            // The parts are not zero-padded, so month 3 appears as "-3-" rather than "-03-", and
            // the names do not sort by time as text.
            returnstring = DateTime.Now.Year.ToString() + "-" +
                           DateTime.Now.Month.ToString() + "-" +
                           DateTime.Now.Day.ToString() + "-" +
                           DateTime.Now.Hour.ToString() + "-" +
                           DateTime.Now.Minute.ToString() + "-" +
                           DateTime.Now.Second.ToString();
            return returnstring;
        }
        /// <summary>
        /// Gibt die MAC-Adresse der angegebenen IP
        /// </summary>
        /// <param name="IP">die IP im 10.1.x.x bereich</param>
        /// <returns>die gefundene MAC als String getrennt mit -</returns>
        private string GetMACfromIP(ref IPAddress IP)
        {
            // The number of bytes in the returned physical address
            byte[] macAddress = new byte[6];
            // The length of the physical address returned in macAddress
            Int32 physicalAddressLength = macAddress.Length;

            // The endianness is reversed between the IP address format and the
            // destination value required by the SendARP function
            SendARP(BitConverter.ToInt32(IP.GetAddressBytes(), 0), 0, macAddress, ref physicalAddressLength);

            // Return the physical address as a string
            return BitConverter.ToString(macAddress);
        }

        #endregion ftp-backup


        /// <summary>
        /// Anzeige Log
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnShowLog_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread. Each DownloadData call blocks it until the download finishes
            // or fails.
            if (tBoxPasswort.BackColor == Color.White)
            {
                // Stays disabled while the log window is open. Wnd_Logdatei's closer event calls
                // enableLogBtn to turn it back on.
                btnShowLog.Enabled = false;
                String filename = "ftp.log";
                String path = "ftp://" + tboxIP.Text + "/upload/";

                bool klappt = false;
                // Up to three attempts. The first two failures wait about 1.1 s with DoEvents;
                // only the third failure shows its message.
                for (int i = 0; i < 3; i++)
                {
                    WebClient request = new WebClient();
                    request.Credentials = new NetworkCredential(strUsernameDefault, tBoxPasswort.Text);
                    try
                    {
                        byte[] result = request.DownloadData(@path + filename);
                        request.Dispose();
                        klappt = true;
                        // The downloaded bytes are passed to the log window unchanged.
                        Wnd_Logdatei WndLog = new Wnd_Logdatei(result);
                        WndLog.closer += enableLogBtn;
                        WndLog.Show();
                    }
                    catch (Exception error)
                    {
                        if (i > 1)
                            appendStatusText(error.Message + methodinfo.GetFrame(1).GetMethod().Name);
                        else
                        {
                            for (int j = 10; j >= 0; j--)
                            {
                                Thread.Sleep(100);
                                Application.DoEvents();
                            }
                        }
                    }

                    if (klappt)
                    {
                        break;
                    }
                    // Reached only after a failed attempt, so Upload and Download are switched
                    // off. If all three attempts fail, the Log button stays disabled too.
                    btnSendCfg.Enabled = false;
                    btnGetCfg.Enabled = false;
                }
            }
            else
            {
                appendStatusText(CTexte.Dict_MsgBoxPasswordEingeben[GlobalVar.Sprache]);
            }
        }

        private void enableLogBtn()
        {
            // Handler for the log window's closer event; it re-enables the button that
            // btnShowLog_Click disabled.
            btnShowLog.Enabled = true;
        }
        /// <summary>
        /// Prüft die Eingabe des Passwortes, wenn leer wird ein rotes Textfeld ausgegeben.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tBoxPasswort_TextChanged(object sender, EventArgs e)
        {
            // The colour set here is the state that every button handler tests, so the colour and
            // the emptiness of the text must stay linked.
            if (tBoxPasswort.TextLength == 0)
                tBoxPasswort.BackColor = Color.Red;
            else
                tBoxPasswort.BackColor = Color.White;
        }

        private void InitLanguage()
        {
            // The texts are looked up by the current GlobalVar.Sprache; changeLanguage calls this
            // method again after a switch.
            lblDatname.Text = CTexte.Dict_Dateiname[GlobalVar.Sprache];
            lblPassword.Text = CTexte.Dict_Passwort[GlobalVar.Sprache];
            lblUser.Text = CTexte.Dict_Benutzer[GlobalVar.Sprache];
        }

        private void setBtnPingFocus()
        {
            // The helpers in this region share one pattern: off the UI thread they call themselves
            // again through Invoke, which blocks the caller until the UI thread has run them.
            if (btnPing.InvokeRequired)
            {
                callbackChangeButtonPingFocus d = new callbackChangeButtonPingFocus(setBtnPingFocus);
                this.Invoke(d, new object[] { });
            }
            else
                btnPing.Focus();
        }
        #region delegates
        private void appendStatusText(string text)
        {
            if (tboxStatus.InvokeRequired)
            {
                callbackAppendStatusText d = new callbackAppendStatusText(appendStatusText);
                this.Invoke(d, new object[] { text });
            }
            else
                tboxStatus.Text += text + Environment.NewLine;
        }

        private void resetStatusText()
        {
            if (tboxStatus.InvokeRequired)
            {
                callbackResetStatusText d = new callbackResetStatusText(resetStatusText);
                this.Invoke(d, new object[] { });
            }
            else
                tboxStatus.Text = "";
        }

        private void disableAllButtons()
        {
            if (btnGetCfg.InvokeRequired)
            {
                callbackDisableButtons d = new callbackDisableButtons(disableAllButtons);
                this.Invoke(d, new object[] { });
            }
            else
            {
                btnShowLog.Enabled = false;
                btnSendCfg.Enabled = false;
                btnGetCfg.Enabled = false;
                // Disables all four buttons in one UI-thread call, unlike pingDevice, which makes
                // four separate calls.
                btnPing.Enabled = false;
            }
        }

        private void changeBtnPingState(bool state)
        {
            if (btnPing.InvokeRequired)
            {
                callbackChangeButtonPingState d = new callbackChangeButtonPingState(changeBtnPingState);
                this.Invoke(d, new object[] { state });
            }
            else
                btnPing.Enabled = state;
        }

        private void changeBtnGetConfigState(bool state)
        {
            if (btnGetCfg.InvokeRequired)
            {
                callbackChangeButtonGetConfigState d = new callbackChangeButtonGetConfigState(changeBtnGetConfigState);
                this.Invoke(d, new object[] { state });
            }
            else
                btnGetCfg.Enabled = state;
        }

        private void changeBtnSendConfigState(bool state)
        {
            if (btnSendCfg.InvokeRequired)
            {
                callbackChangeButtonSendConfigState d = new callbackChangeButtonSendConfigState(changeBtnSendConfigState);
                this.Invoke(d, new object[] { state });
            }
            else
                btnSendCfg.Enabled = state;
        }
        private void changeBtnLogState(bool state)
        {
            if (btnShowLog.InvokeRequired)
            {
                callbackChangeButtonLogState d = new callbackChangeButtonLogState(changeBtnLogState);
                this.Invoke(d, new object[] { state });
            }
            else
                btnShowLog.Enabled = state;
        }

        
        private void changeProgressBarState(bool state)
        {
            if (pbarFortschritt.InvokeRequired)
            {
                callbackChangeStatusBarState d = new callbackChangeStatusBarState(changeProgressBarState);
                this.Invoke(d, new object[] { state });
            }
            else
            {
                // The bar and the hint label share the same position (12, 326), so showing one
                // hides the other.
                pbarFortschritt.Visible = state;
                lblHinweis.Visible = !state;
            }
        }
            

        private void changeProgressBarValue(long value)
        {
            if (pbarFortschritt.InvokeRequired)
            {
                callbackChangeStatusBarValue d = new callbackChangeStatusBarValue(changeProgressBarValue);
                this.Invoke(d, new object[] { value });
            }
            else
                pbarFortschritt.Value = (int)value;
        }

        private long getProgessBarMaxValue()
        {
            if (pbarFortschritt.InvokeRequired)
            {
                callbackGetStatusBarMaxValue d = new callbackGetStatusBarMaxValue(getProgessBarMaxValue);
                return (long)this.Invoke(d, new object[] { });
            }
            else
                return pbarFortschritt.Maximum;
        }

        private void changeProgressbarMaxValue(long value)
        {
            if (pbarFortschritt.InvokeRequired)
            {
                callbackChangeStatusBarMaxValue d = new callbackChangeStatusBarMaxValue(changeProgressbarMaxValue);
                this.Invoke(d, new object[] {value});
            }
            else
                pbarFortschritt.Value = (int)value;
        }

        private bool callT2Handler()
        {
            // Runs on the UI thread because it shows a message box and calls the owner's delegate.
            // Invoke's object result is unboxed to bool for the worker.
            if (tboxStatus.InvokeRequired)
            {
                callbackCallT2Handler d = new callbackCallT2Handler(callT2Handler);
                return (bool)this.Invoke(d, new object[] { });
            }
            else
            {
                // The device type is taken from the content of the downloaded file, not from the
                // connection.
                eAnlage devType = t2Handler.getDeviceTypeFromFile(downloadData);

                string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

                // Only this one eAnlage member is accepted without asking. Any other type shows
                // the chosen type, the downloaded type and a Yes/No question.
                if (devType != eAnlage.CPS220_48_1)
                {
                    DialogResult result = MessageBox.Show(
                        CTexte.Dict_MsgAnlagentypenUnterschiedlich[GlobalVar.Sprache] + Environment.NewLine +
                        CTexte.Dict_gewaehlterGeraeteTyp[GlobalVar.Sprache] + ": CPS 220 48.1 TFT " +
                        Environment.NewLine +
                        CTexte.Dict_HeruntergeladenerGeraeteTyp[GlobalVar.Sprache] + ": " + getDevicetypeAsString(devType),
                        CTexte.Dict_GeraeteTypFalsch[GlobalVar.Sprache], MessageBoxButtons.YesNo);
                    // No stops here, so the delegate is never called and downloadComplete skips
                    // the save prompt.
                    if (result == DialogResult.No)
                        return false;
                }
                // Reached on a type match or on Yes. The owner receives the raw bytes together
                // with the detected type, which may differ from the expected one.
                delConfigFromDownload(downloadData, devType);
                return true;
            }
        }
        private string getDevicetypeAsString(eAnlage devType)
        {
            // Maps four eAnlage members to display names. Every other member, including the one
            // callT2Handler expects, falls through to the fallback text.
            switch (devType)
            {
                case eAnlage.CPS220_64:
                    return "CPS 220 64 TFT";
                case eAnlage.CPS_FUSION:
                    return "CPS 220 Fusion";
                case eAnlage.DER:
                    return "CPS 220 DER";
                case eAnlage.NEA_Strang:
                    return "NEA ICU";
                default:
                    break;
            }
            return "Undefined state";
        }
        

        private void saveConfig()
        {
            // Marshals to the UI thread like the other helpers in this region.
            if (tboxStatus.InvokeRequired)
            {
                callbackSaveConfig d = new callbackSaveConfig(saveConfig);
                this.Invoke(d, new object[] { });
            }
            else
            {
            }
        }

        private void closeForm()
        {
            if (tboxStatus.InvokeRequired)
            {
                callbackCloseForm d = new callbackCloseForm(closeForm);
                this.Invoke(d, new object[] { });
            }
            else
            {
                // Resets the buttons and the status before Close. Close raises FormClosing, which
                // repeats the reset and saves the IP and user name.
                btnPing.Enabled = true;
                btnGetCfg.Enabled = false;
                btnSendCfg.Enabled = false;
                btnShowLog.Enabled = false;
                resetStatusText();
                Close();
            }
        }
        #endregion delegates

        private void btnGetCfg_MouseHover(object sender, EventArgs e)
        {
            // The hover hints appear in lblHinweis. It shares its position with the progress bar,
            // so a hint is visible only while the bar is hidden.
            lblHinweis.Text = Sprache.CTexte.Dict_DownloadToolTip[GlobalVar.Sprache];
        }

        private void hideToolTip(object sender, EventArgs e)
        {
            // Attached to MouseLeave of the Ping, Upload and Download buttons.
            lblHinweis.Text = "";
        }

        private void btnSendCfg_MouseHover(object sender, EventArgs e)
        {
            lblHinweis.Text = Sprache.CTexte.Dict_UploadToolTip[GlobalVar.Sprache];
        }

        private void btnPing_MouseHover(object sender, EventArgs e)
        {
            lblHinweis.Text = Sprache.CTexte.Dict_PingToolTip[GlobalVar.Sprache];
        }

        private void tBoxPasswort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the password box runs the same checks as clicking Ping. The handler ignores
            // its EventArgs, so passing null is harmless.
            if (e.KeyChar == '\r')
                btnPing_Click(btnPing, null);
        }
    }
}
