/*
 * Uploads a configuration file to an FTP server and then a small ready file named put.txt, using
 * FtpWebRequest's asynchronous request and response callbacks while the calling UI thread waits. A
 * CFtpZustandsDpr object carries the request, the local stream, accumulated status text, any
 * caught exception, a reset event and the bTransferNotReady flag between caller and callbacks. The
 * request-stream callback reads the whole local file, writes it to the server and starts the
 * response. The response callback records the server's status and clears the flag, which ends the
 * caller's polling loop. The ready file is sent only if the configuration upload recorded no
 * exception.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Threading;
using System.IO;
namespace FileCreator
{
    internal class CftpKonfigUpload
    {
        private Wnd_ftp wndOwner;
        /// <summary>
        /// Request and shared transfer state of the latest upload; each upload method replaces
        /// both.
        /// </summary>
        public FtpWebRequest ftpClient;
        public CFtpZustandsDpr FtpZustandDpr;
        //-------------------------------------------------

        public CftpKonfigUpload(Wnd_ftp wndFtp_Owner)
        {
            wndOwner = wndFtp_Owner;
            FtpZustandDpr = null;
        }
        //--------------------------
        //--------------------------
        public bool FTPclient_CfgUpload(string URI_FtpServer, string strIP,
                                               string strUser, string strPasswort,
                                               string strCfgZielDatName, FileStream filestreamCfgDatei)
        {
            // Returns true only when the configuration file and then the ready file were uploaded
            // without a recorded exception; failures and timeouts append a reason to
            // FtpZustandDpr.strStatusText and return false. The target URI is URI_FtpServer with
            // the file name appended directly, so the server part must end in a slash.
            Uri u = new Uri(URI_FtpServer + strCfgZielDatName);
            string strDateiname = strCfgZielDatName;

            ftpClient = (FtpWebRequest)WebRequest.Create(u);
            // Timeout (8 s) bounds the request and response calls; ReadWriteTimeout (4 s) bounds
            // stream reads and writes.
            ftpClient.Timeout = 8000;
            ftpClient.ReadWriteTimeout = 4000;
            ftpClient.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
            ftpClient.Credentials = new System.Net.NetworkCredential(strUser, strPasswort);

            FtpZustandDpr = new CFtpZustandsDpr();
            FtpZustandDpr.exceptionFtpTransfer = null;
            FtpZustandDpr.ftpClient = ftpClient;
            // The callback reads and closes this stream, so the caller must not use it after the
            // call.
            FtpZustandDpr.streamUploadfile = filestreamCfgDatei;
            FtpZustandDpr.cfgDateiname = strCfgZielDatName;

            ManualResetEvent manResEvt = FtpZustandDpr.ManResEvt_Sig;

            // Returns at once; WebClient_EndGetStreamCBack runs later with FtpZustandDpr as its
            // state.
            ftpClient.BeginGetRequestStream(new AsyncCallback(WebClient_EndGetStreamCBack), FtpZustandDpr);

            DateTime starttime = DateTime.Now;
            //warte bis Datei hochgeladen, dann frei, wenn zu lange warten, timeout
            while (FtpZustandDpr.bTransferNotReady)
            {
                // Pumps window messages so the UI stays responsive while the flag is polled; the
                // loop returns false once the elapsed time's Seconds value exceeds 10.
                Application.DoEvents();

                if ((DateTime.Now - starttime).Seconds > 10)
                {
                    FtpZustandDpr.strStatusText += "Timeout. Vorgang nicht erfolgreich." + Environment.NewLine;
                    return false;
                }
            }
            //----

            for (int i = 0; i <= 14; i++)
            {
                // About 1.5 s (15 x 100 ms) of further message pumping before the result is
                // checked and the ready file is sent.
                Application.DoEvents();
                Thread.Sleep(100);
            }

            if (FtpZustandDpr.exceptionFtpTransfer != null)
            {
                FtpZustandDpr.strStatusText += "Konfigurations-Datei nicht übertragen." + Environment.NewLine;
                return false;
            }
            else
            {
                //--- Ready-File nach Konfigurationsdatei senden!!
                string[] strFileReadyArr = new string[2];
                // Convert.ToString on a byte yields its decimal digits, so the first line is END.
                // followed by those digits, not a control character.
                strFileReadyArr[0] = "END." + Convert.ToString((byte)0x17);
                // WriteAllLines ends every element with a line break, so this element adds an
                // empty second line.
                strFileReadyArr[1] = System.Environment.NewLine;

                bool ok = false;
                // Uses the same server and credentials; the upload fails if the send reports false
                // or an exception was stored.
                ok = SendFtpDatei_GP(URI_FtpServer, strIP, strUser, strPasswort, "put.txt", strFileReadyArr);
                if (ok == false || FtpZustandDpr.exceptionFtpTransfer != null)
                {
                    FtpZustandDpr.strStatusText += "Konfigurations-Datei übertragen," + Environment.NewLine +"Fehler beim Senden der Ready-Datei.";
                    return false;
                }
                else
                    return true;
            }
        }



        //----------------------
        //---Hauptprogramm
        //----------------------

        private void WebClient_EndGetStreamCBack(IAsyncResult cAsyncPara)
        {
            // Runs asynchronously once the request stream is ready. The whole local file is read
            // in one Read call into a buffer of its length, the local stream is closed, and the
            // bytes go to the server. The request stream is closed before BeginGetResponse so that
            // the upload data is complete.
            Stream requestStream = null;
            CFtpZustandsDpr FtpZustandDprEndStrmCB = (CFtpZustandsDpr)cAsyncPara.AsyncState;

            try
            {
                Int64 iFileLength = FtpZustandDprEndStrmCB.streamUploadfile.Length;

                //-- lese Datei ein --
                byte[] tmpBuffer = new byte[iFileLength];
                FtpZustandDprEndStrmCB.streamUploadfile.Read(tmpBuffer, 0, (int)iFileLength);
                FtpZustandDprEndStrmCB.streamUploadfile.Close();

                //-- Datei schreiben auf den Server --
                requestStream = FtpZustandDprEndStrmCB.ftpClient.EndGetRequestStream(cAsyncPara);
                requestStream.Write(tmpBuffer, 0, (int)iFileLength);
                requestStream.Close();

                //-- starte transfer --
                FtpZustandDprEndStrmCB.ftpClient.BeginGetResponse(new AsyncCallback(WebClient_EndGetResponseCBack), FtpZustandDprEndStrmCB);
            }
            catch (Exception exception)
            {
                // On failure the exception is kept for the caller, and the wait flag is cleared
                // here because no response callback will follow.
                FtpZustandDprEndStrmCB.strStatusText += exception.Message + Environment.NewLine;
                FtpZustandDprEndStrmCB.exceptionFtpTransfer = exception;
                FtpZustandDprEndStrmCB.ManResEvt_Sig.Set();
                FtpZustandDpr.bTransferNotReady = false;
            }
        }

        /// <summary>
        /// Completes the upload: EndGetResponse throws on an FTP error, which lands in the catch;
        /// otherwise the server's status description is appended to the status text.
        /// </summary>
        private void WebClient_EndGetResponseCBack(IAsyncResult cAsyncPara)
        {
            CFtpZustandsDpr FtpZusDprEndResCB = (CFtpZustandsDpr)cAsyncPara.AsyncState;
            FtpWebResponse response = null;

            try
            {
                //--- check FTP Response     
                response = (FtpWebResponse)(FtpZusDprEndResCB.ftpClient.EndGetResponse(cAsyncPara));

                Stream responseStream = response.GetResponseStream();
                string strBannerMsg = response.BannerMessage;
                string strContentLength = response.ContentLength.ToString();
                string strExitMsg = response.ExitMessage;
                FtpStatusCode ftpStatus = response.StatusCode;
                DateTime lastModifyDate = response.LastModified;

                response.Close();

                FtpZusDprEndResCB.strStatusText += response.StatusDescription + Environment.NewLine;

                FtpZusDprEndResCB.ManResEvt_Sig.Set();
            }
            catch (Exception ex)
            {
                FtpZusDprEndResCB.strStatusText += ex.Message + Environment.NewLine;
                FtpZusDprEndResCB.exceptionFtpTransfer = ex;
                FtpZusDprEndResCB.ManResEvt_Sig.Set();
            }

            // Cleared after both success and failure, which releases the caller's polling loop.
            FtpZustandDpr.bTransferNotReady = false;
        }
        //------------------------
        //-- mehrzeilige Datei übertragen --
        //------------------------
        public bool SendFtpDatei_GP(string URI_FtpServer, string strIP,
                                           string strUser, string strPasswort,
                                           string strNameZieldatei, string[] FileContent)
        {
            // Writes FileContent as lines to a local file of the target name in the startup
            // directory, then uploads it the same way as the configuration file. Returns false on
            // a local write error or timeout. True only means the wait ended; any transfer
            // exception is left in FtpZustandDpr.exceptionFtpTransfer for the caller. A state
            // object is created first if none exists, so that status text can be appended.
            if (FtpZustandDpr == null)
                FtpZustandDpr = new CFtpZustandsDpr();

            FtpZustandDpr.bTransferNotReady = true;
            FtpZustandDpr.ManResEvt_Sig.Reset();

            //--- Schreibe Fileinhalt in txt-File im lokalen Verzeichnis ---
            string strpath = Application.StartupPath;
            // Overwrites any earlier file of that name in the startup directory.
            string fileName = strpath + "\\" + strNameZieldatei;
            try
            {
                // Write the entire file
                System.IO.File.WriteAllLines(fileName, FileContent);
            }
            catch (Exception ex)
            {
                FtpZustandDpr.strStatusText += ex.Message + Environment.NewLine;
                FtpZustandDpr.strStatusText += "I/O-File error";
                return false;
            }

            // Opened for the callback, which closes it after reading.
            FileStream readertxtfile = System.IO.File.OpenRead(fileName);

            // Get the object used to communicate with the server.
            Uri u = new Uri(URI_FtpServer + strNameZieldatei);
            ftpClient = (FtpWebRequest)WebRequest.Create(u);

            ftpClient.Timeout = 8000;
            ftpClient.ReadWriteTimeout = 4000;
            ftpClient.Method = System.Net.WebRequestMethods.Ftp.UploadFile;
            ftpClient.Credentials = new System.Net.NetworkCredential(strUser, strPasswort);

            FtpZustandDpr = new CFtpZustandsDpr();
            FtpZustandDpr.ftpClient = ftpClient;
            FtpZustandDpr.streamUploadfile = readertxtfile;
            FtpZustandDpr.cfgDateiname = strNameZieldatei;

            ManualResetEvent manResEvt = FtpZustandDpr.ManResEvt_Sig;

            ftpClient.BeginGetRequestStream(new AsyncCallback(SendFtpDatei_EndGetStreamCBack), FtpZustandDpr);

            // Start an asynchronous request to get the stream
            DateTime starttime = DateTime.Now;

            //warte bis Datei hochgeladen, dann frei, wenn zu lange warten, timeout
            while (FtpZustandDpr.bTransferNotReady)
            {
                Application.DoEvents();

                TimeSpan timediff = DateTime.Now - starttime;
                if (timediff.Seconds > 10)
                {
                    FtpZustandDpr.strStatusText += "Timeout. Vorgang nicht erfolgreich. (file 2)" + Environment.NewLine;
                    return false;
                }
            }
            //----

            return true;
        }

        /// <summary>
        /// Same steps as WebClient_EndGetStreamCBack, but continues with
        /// SendFtpDatei_EndGetResponseCBack.
        /// </summary>
        private void SendFtpDatei_EndGetStreamCBack(IAsyncResult cAsyncPara)
        {
            Stream requestStream = null;
            CFtpZustandsDpr FtpZustandDprEndStrmCB = (CFtpZustandsDpr)cAsyncPara.AsyncState;

            try
            {
                Int64 iFileLength = FtpZustandDprEndStrmCB.streamUploadfile.Length;

                //-- lese Datei ein --
                byte[] tmpBuffer = new byte[iFileLength];
                FtpZustandDprEndStrmCB.streamUploadfile.Read(tmpBuffer, 0, (int)iFileLength);
                FtpZustandDprEndStrmCB.streamUploadfile.Close();

                //-- Datei schreiben auf den Server --
                requestStream = FtpZustandDprEndStrmCB.ftpClient.EndGetRequestStream(cAsyncPara);
                requestStream.Write(tmpBuffer, 0, (int)iFileLength);
                requestStream.Close();

                //-- starte transfer --
                FtpZustandDprEndStrmCB.ftpClient.BeginGetResponse(new AsyncCallback(SendFtpDatei_EndGetResponseCBack), FtpZustandDprEndStrmCB);
            }
            catch (Exception exception)
            {
                FtpZustandDprEndStrmCB.strStatusText += exception.Message + Environment.NewLine;
                FtpZustandDprEndStrmCB.exceptionFtpTransfer = exception;
                FtpZustandDprEndStrmCB.ManResEvt_Sig.Set();
                FtpZustandDpr.bTransferNotReady = false;
            }
        }

        /// <summary>
        /// Same handling as WebClient_EndGetResponseCBack, applied to the ready-file upload.
        /// </summary>
        private void SendFtpDatei_EndGetResponseCBack(IAsyncResult cAsyncPara)
        {
            CFtpZustandsDpr FtpZusDprEndResCB = (CFtpZustandsDpr)cAsyncPara.AsyncState;
            FtpWebResponse response = null;

            try
            {
                //--- check FTP Response     
                response = (FtpWebResponse)(FtpZusDprEndResCB.ftpClient.EndGetResponse(cAsyncPara));

                Stream responseStream = response.GetResponseStream();
                string strBannerMsg = response.BannerMessage;
                string strContentLength = response.ContentLength.ToString();
                string strExitMsg = response.ExitMessage;
                FtpStatusCode ftpStatus = response.StatusCode;
                DateTime lastModifyDate = response.LastModified;

                response.Close();

                FtpZusDprEndResCB.strStatusText += response.StatusDescription + Environment.NewLine;

                FtpZusDprEndResCB.ManResEvt_Sig.Set();
            }
            catch (Exception ex)
            {
                FtpZusDprEndResCB.strStatusText += ex.Message + Environment.NewLine;
                FtpZusDprEndResCB.exceptionFtpTransfer = ex;
                FtpZusDprEndResCB.ManResEvt_Sig.Set();
            }

            // Ends SendFtpDatei_GP's wait loop whatever the outcome.
            FtpZustandDpr.bTransferNotReady = false;
        }
    }
}
