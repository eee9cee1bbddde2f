/*
 * Transfers device configuration files, plus the device's ftp.log and the get.txt and put.txt
 * control files, over FTP or explicit-TLS FTPS with FluentFTP, and reports every outcome as a
 * localized text line through the state-message delegate. Each public upload or download builds
 * its own client from one of the two factory methods, connects, runs a retry loop that pauses
 * between failed attempts, disconnects, and then reports success or failure. CPS-family uploads
 * write put.txt after the configuration, then download ftp.log and judge it. CPS-family downloads
 * first write get.txt and then fetch ftpexp.cfg. The class keeps no connection between calls; its
 * only shared state is the set of delegate fields that callers assign.
 */
using FluentFTP;
using System;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Threading.Tasks;
using System.Threading;
using System.Text;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using Wnd_Logdatei = FileCreator.Wnd_Logdatei;

namespace CreatorT2.Controller
{
    /// <summary>
    /// Stateless apart from the public delegate fields, so one instance can serve several devices
    /// in turn; every transfer opens and disposes its own FtpClient inside a using block.
    /// </summary>
    public class FtpController : IDisposable
    {
        /// <summary>
        /// Each delegate type takes a single text line; the matching public field below is the slot
        /// a UI assigns to receive it.
        /// </summary>
        public delegate void DelFtpTraceErrorMessage(string message);
        public delegate void DelFtpTraceInfoMessage(string message);
        public delegate void DelFtpTraceVerboseMessage(string message);
        public delegate void DelFtpTraceWarningMessage(string message);
        public delegate void DelStateMessage(string message);

        /// <summary>
        /// A field left null means nobody listens; every invocation in this class goes through
        /// ?.Invoke, so an unassigned field just drops the message.
        /// </summary>
        public DelFtpTraceErrorMessage delFtpTraceErrorMessage;
        public DelFtpTraceInfoMessage delFtpTraceInfoMessage;
        public DelFtpTraceVerboseMessage delFtpTraceVerboseMessage;
        public DelFtpTraceWarningMessage delFtpTraceWarningMessage;
        /// <summary>
        /// Receives every progress line: retry notices, success or failure summaries, log-file
        /// contents and connection exceptions.
        /// </summary>
        public DelStateMessage delNewStateMessage;

        /// <summary>
        /// Local file under the roaming application-data folder; TimeStampChange writes to it when
        /// it records an upload time for a device.
        /// </summary>
        private readonly string timestampFilepath = $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\SYVIVO\\LaUpTiStFoSoAd";
        private readonly string getTextFilePath = $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\SYVIVO\\get.txt";
        /// <summary>
        /// Remote file names: ftpexp.cfg is read back from the device, ftpimp.cfg is written to it,
        /// get.txt asks for an export, ftp.log is the device's own log and put.txt marks that an
        /// upload is complete.
        /// </summary>
        private const string strConfigDown = "ftpexp.cfg";
        private const string strConfigUpload = "ftpimp.cfg";
        private const string strCreate = "get.txt";
        private const string strLogFile = "ftp.log";
        /// <summary>
        /// Default credentials used by the overloads that take no user or password.
        /// </summary>
        private const string strPasswortDefault = "syvivo";
        private const string strUploadDone = "put.txt";
        /// <summary>
        /// Every remote path in this class is built on this folder, for downloads as well as
        /// uploads.
        /// </summary>
        private const string strUploadPath = "/upload/";
        private const string strDownloadPath = "/Downloads/";
        private const string strUsernameDefault = "WEBUSER";

        public FtpController()
        {
            
        }

        /// <summary>
        /// Only configures the client and does not connect; each caller must await ConnectAsync
        /// itself. RetryAttempts is the FluentFTP retry count used when a transfer is verified, so
        /// it controls retries inside the library, separate from this class's own loops.
        /// </summary>
        private FtpClient CreateFtpClient(string user, string pass, string ip, int trys)
        {
            // A 2500 ms connect timeout keeps an unreachable device from stalling the UI for long,
            // and AutoPassive lets the library choose the passive mode the server supports.
            var ftpClient = new FtpClient(ip, user, pass)
            {
                ConnectTimeout = 2500,
                RetryAttempts = trys,
                DataConnectionType = FtpDataConnectionType.AutoPassive
            };
        
            return ftpClient;
        }

        /// <summary>
        /// Same contract as CreateFtpClient but negotiates explicit TLS 1.2 on the control channel.
        /// It uses plain PASV rather than auto-passive, and transfers are forced to binary so
        /// configuration bytes are not changed by ASCII line-ending handling.
        /// </summary>
        private FtpClient CreateFTPSClient(string user, string pass, string ip, int trys)
        {
            var ftpsClient = new FtpClient(ip, user, pass)
            {
                ConnectTimeout = 2500,
                RetryAttempts = trys,
                DataConnectionType = FtpDataConnectionType.PASV,
                EncryptionMode = FtpEncryptionMode.Explicit,
                SslProtocols = SslProtocols.Tls12,
                DownloadDataType = FtpDataType.Binary,
                UploadDataType = FtpDataType.Binary
            };
        
            return ftpsClient;
        }

        /// <summary>
        /// Saves the current config to the corresponding device.
        /// </summary>
        public async Task<bool> UploadConfigToIPAsync(string user, string pass, string ip, CancellationToken token, bool ftps)
        {
            // The target device type comes from the app-wide selection, not from a parameter, so
            // the caller must set the selection before calling.
            var devToCheck = DeviceController.GetSeletcedDeviceType();
            
            switch (devToCheck)
            {
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                case TypeDictionary.EDeviceType.CPSMIX:
                    // Every CPS-family type shares one path: the in-memory configuration is
                    // serialized and uploaded. Only this branch honours the ftps flag; the NEA-ICU
                    // and CLS branches always use plain FTP.
                    return await UploadCPSFileAsDataAsync(user, pass, ip, GlobalVar.DeviceKonfiguration.GetConfigByteList(false).ToArray(), token, ftps);
                case TypeDictionary.EDeviceType.NEA_ICU:
                    // NEA-ICU builds its own payload from the global NEA configuration instead of
                    // taking the shared byte list.
                    return await UploadNEAFileAsDataAsync(user, pass, ip, token);
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    return await UploadCLSFileAsDataAsync(user, pass, ip, GlobalVar.DeviceKonfiguration.GetConfigByteList(false).ToArray(), token);
                // Types with no case here throw an exception whose message includes the type name,
                // so callers must be ready to catch it.
                default:
                    throw new Exception(devToCheck + " upload not supported");
            }
        }

        /// <summary>
        /// Uploads a new config to a CPS device via FluentFtp
        /// </summary>
        public async Task<bool> UploadCPSFileAsDataAsync(string user, string pass, string ip, byte[] data, CancellationToken token, bool ftps)
        {
            bool success = false;
            
            // Five is used both as the client's RetryAttempts and, through the default argument,
            // as the attempt count of the upload loop.
            using (var client = ftps ? CreateFTPSClient(user, pass, ip, 5) : CreateFtpClient(user, pass, ip, 5))
            {
                // There is no try/catch here, so a failed connect or transfer throws to the
                // caller, and neither the status message nor the log check runs.
                await client.ConnectAsync(token);

                // Writes the configuration to /upload/ftpimp.cfg, overwriting any older copy.
                success = await UploadDataWithTrysAsync(ip, data, client, token, true);
                // Waits half a second before put.txt is written, so the configuration upload and
                // the completion marker reach the server as separate steps.
                Thread.Sleep(500);

                // put.txt is written only after the configuration succeeded, so the device never
                // gets a completion marker for a partial upload.
                if (success) // put.txt
                {
                    success = await UploadPutTxt(client);
                }

                await client.DisconnectAsync();
            }
            
            // This message covers only the FTP transfer; the log check below can still turn the
            // result to false.
            SendSuccessMessage(false, success, "CPS file");

            if (success)
            {
                // Uses a fresh plain FTP connection with the same credentials to fetch ftp.log,
                // and the result becomes the return value, so a clean transfer that the device's
                // log does not confirm still returns false.
                success = await DownloadAndCheckLogFile(ip, user, pass);
            }

            return success;
        }

        /// <summary>
        /// Uploads a local file to CPS device via FluentFtp.
        /// </summary>
        public async Task<bool> UploadCPSFileAsync(string user, string pass, string ip, string filePath, int trys = 5)
        {
            var token = CancellationToken.None;
            var success = false;
            
            // Unlike the byte-array variant there is no FTPS option, and the token is None, so
            // this transfer cannot be cancelled.
            using (var client = CreateFtpClient(user, pass, ip, trys))
            {
                await client.ConnectAsync(token);

                // The remote path matches strUploadPath plus strConfigUpload. The true argument
                // creates /upload/ if it is missing, and FtpVerify.Retry re-sends the file up to
                // the client's RetryAttempts when verification fails.
                var state = await client.UploadFileAsync(filePath, "/upload/ftpimp.cfg", FtpRemoteExists.Overwrite, true, FtpVerify.Retry);
                success = state.IsSuccess();

                if (success) // put.txt
                {
                    // The trys value is passed on, so put.txt gets as many attempts as the client
                    // retry setting.
                    success = await UploadPutTxt(client, trys);
                }

                await client.DisconnectAsync();
            }
            
            SendSuccessMessage(false, success, "CPS file");

            if (success)
            {
                success = await DownloadAndCheckLogFile(ip, user, pass);
            }

            return success;
        }
        
        /// <summary>
        /// Uploads a new config to a CLS device via FluentFtp
        /// </summary>
        public async Task<bool> UploadCLSFileAsDataAsync(string user, string pass, string ip, byte[] data, CancellationToken token)
        {
            var success = false;
            
            // CLS devices get no put.txt marker after the configuration; success is still
            // confirmed from ftp.log below.
            using (var client = CreateFtpClient(user, pass, ip, 5)) // 5
            {
                await client.ConnectAsync(token);

                success = await UploadDataWithTrysAsync(ip, data, client, token, true);
                
                await client.DisconnectAsync();
            }
            
            SendSuccessMessage(false, success, "CLS file");
            
            if (success)
            {
                success = await DownloadAndCheckLogFile(ip, user, pass);
            }

            return success;
        }
        
        /// <summary>
        /// Uploads a new config to a CLS device via FluentFtp
        /// </summary>
        public async Task<bool> UploadCLSFileAsDataAsync(string ip, byte[] data, CancellationToken token)
        {
            // Convenience overload that fills in the default credentials.
            return await UploadCLSFileAsDataAsync(strUsernameDefault, strPasswortDefault, ip, data, token);
        }
        
        /// <summary>
        /// Uploads a local file to CLS device via FluentFtp.
        /// </summary>
        public async Task<bool> UploadCLSFileAsync(string user, string pass, string ip, string filePath, CancellationToken token, int trys = 5)
        {
            var success = false;
            
            using (var client = CreateFtpClient(user, pass, ip, trys))
            {
                await client.ConnectAsync(token);

                var state = await client.UploadFileAsync(filePath, "/upload/ftpimp.cfg", FtpRemoteExists.Overwrite, true, FtpVerify.Retry, null, token);
                success = state.IsSuccess();

                await client.DisconnectAsync();
            }
            
            SendSuccessMessage(false, success, "CLS file");
            
            return success;
        }

        public async Task<bool> UploadCLSFileAsync(string ip, string filePath, CancellationToken token, int trys = 5)
        {
            return await UploadCLSFileAsync(strUsernameDefault, strPasswortDefault, ip, filePath, token, trys);
        }

        /// <summary>
        /// Uploads a new Config to NEA-ICU device via FluentFtp.
        /// </summary>
        public async Task<bool> UploadNEAFileAsDataAsync(string user, string pass, string ip, CancellationToken token, int trys = 5)
        {
            // The NEA payload is serialized from the global NEA configuration when the method
            // runs, not when the caller prepares.
            var fh = new CFileHandler(GlobalVar.AnlNEA);
            var data = fh.WrNeaKonf2List().ToArray();

            var success = false;
            
            using (var client = CreateFtpClient(user, pass, ip, trys))
            {
                // Overrides the factory's AutoPassive; NEA-ICU transfers use active mode, where
                // the device connects back to this PC for data.
                client.DataConnectionType = FtpDataConnectionType.AutoActive;
                                
                await client.ConnectAsync(token);
                
                // checkFileExists false selects FtpRemoteExists.NoCheck, so no existence query is
                // sent before the write.
                success = await UploadDataWithTrysAsync(ip, data, client, token, false);
                
                await client.DisconnectAsync();
            }
            
            // NEA-ICU uploads end here, with no put.txt and no log verification.
            SendSuccessMessage(false, success, "NEA-ICU file");
            
            return success;
        }

        /// <summary>
        /// Uploads a file via FluentFtp.
        /// </summary>
        public async Task<bool> UploadFileAsync(string user, string pass, string ip, string localPath, string remotePath, FtpDataConnectionType conType = FtpDataConnectionType.AutoPassive, int trys = 5)
        {
            var token = CancellationToken.None;
            var success = false;
            
            using (var client = CreateFtpClient(user, pass, ip, trys))
            {
                await client.ConnectAsync(token);

                // Overwrites the remote file and creates missing remote folders; verification
                // retries follow the client's RetryAttempts.
                var state = await client.UploadFileAsync(localPath, remotePath, FtpRemoteExists.Overwrite, true, FtpVerify.Retry);
                success = state.IsSuccess();

                await client.DisconnectAsync();
            }
            
            // The local path is used as the file label, so the status line names the uploaded
            // file.
            SendSuccessMessage(false, success, localPath);
            
            return success;
        }

        /// <summary>
        /// Retry loop for the configuration upload. With trys = 5 and every attempt failing, the
        /// user sees five lines numbered 1 of 5 to 5 of 5, each after a 500 ms pause. An exception
        /// from UploadAsync ends the loop at once and reaches the caller.
        /// </summary>
        private async Task<bool> UploadDataWithTrysAsync(string ip, byte[] data, FtpClient client, CancellationToken token, bool checkFileExists, int trys = 5)
        {
            FtpStatus state = FtpStatus.Failed;
            for (int i = 1; i <= trys; i++)
            {
                // Overwrite replaces an existing ftpimp.cfg, while NoCheck writes without first
                // asking whether the file exists; true creates /upload/ when it is missing.
                state = await client.UploadAsync(data, strUploadPath + strConfigUpload, checkFileExists ? FtpRemoteExists.Overwrite : FtpRemoteExists.NoCheck, true, null, token);
                if (state == FtpStatus.Success) { break; }
                SendTryMessage(i, trys);
                Thread.Sleep(500);
            }
            // A status other than Success on the last attempt, including Skipped, counts as
            // failure.
            return state == FtpStatus.Success;
        }

        /// <summary>
        /// Same retry shape as UploadDataWithTrysAsync but for any remote path, and it reports
        /// nothing per attempt, so failures show only through the return value.
        /// </summary>
        private async Task<bool> UploadDataAsync(FtpClient client, string remoteFullPath, byte[] data, CancellationToken token, int trys = 5)
        {
            FtpStatus state = FtpStatus.Failed;
            for (int i = 1; i <= trys; i++)
            {
                state = await client.UploadAsync(data, remoteFullPath, FtpRemoteExists.Overwrite, true, null, token);
                if (state == FtpStatus.Success) { break; }
                Thread.Sleep(500);
            }
            return state == FtpStatus.Success;
        }

        /// <summary>
        /// Fixed-path variant counting from 0; it makes the same number of attempts as the 1-based
        /// loops and sends no per-attempt messages.
        /// </summary>
        private async Task<bool> UploadDataAsync(FtpClient client, byte[] data, CancellationToken token, int trys = 5)
        {
            FtpStatus state = FtpStatus.Failed;
            for (int i = 0; i < trys; i++)
            {
                state = await client.UploadAsync(data, strUploadPath + strConfigUpload, FtpRemoteExists.Overwrite, true, null, token);
                if (state == FtpStatus.Success) { break; }
                Thread.Sleep(500); 
            }
            return state == FtpStatus.Success;
        }

        /// <summary>
        /// Writes the completion marker put.txt into /upload/, with up to trys attempts 500 ms
        /// apart and no per-attempt messages.
        /// </summary>
        private async Task<bool> UploadPutTxt(FtpClient client, int trys = 5)
        {
            FtpStatus state = FtpStatus.Failed;
            // The marker content is ASCII text built from the word END, the byte value's string
            // form and the platform newline; UploadGetTxtAsync sends the same content.
            var dataPUT = $"END.{Convert.ToString((byte)23)}{Environment.NewLine}";
            var enc = new ASCIIEncoding();
            byte[] dataRAW = enc.GetBytes(dataPUT);
            
            for (int i = 0; i < trys; i++)
            {
                // Called without the existence-mode and create-folder arguments, so this write
                // uses FluentFTP's default handling, unlike the configuration uploads.
                state = await client.UploadAsync(dataRAW, strUploadPath + strUploadDone);
                if (state == FtpStatus.Success) { break; }
                Thread.Sleep(500);
            }
            return state == FtpStatus.Success;
        }
        
        /// <summary>
        /// Writes get.txt, which the CPS download methods send before reading ftpexp.cfg; overwrite
        /// and retries come from UploadDataAsync.
        /// </summary>
        private async Task<bool> UploadGetTxtAsync(FtpClient client, CancellationToken token, int trys = 5)
        {
            var dataPUT = $"END.{Convert.ToString((byte)23)}{Environment.NewLine}";
            var enc = new ASCIIEncoding();
            byte[] dataRAW = enc.GetBytes(dataPUT);
            return await UploadDataAsync(client, strUploadPath + strCreate, dataRAW, token, trys);
        }

        /// <summary>
        /// Joins the log lines into one text, each followed by a space and a newline, and lets
        /// LogFileController judge success. The full text is also sent as a state message so the
        /// user sees the log.
        /// </summary>
        private async Task<bool> DownloadAndCheckLogFile(string ip, string user, string pass)
        {
            var success = false;
            // Always connects with plain FTP, whatever mode the preceding upload used. A connect
            // failure is caught inside DownloadLogFile and comes back as an empty list, which
            // gives an empty text here.
            var result = await DownloadLogFile(ip, user, pass);
            var newMessage = string.Empty;
            foreach (var item in result)
            {
                newMessage += item + " " + Environment.NewLine;
            }
            success = LogFileController.CheckLogFileForSuccess(newMessage);
            SendNewStateMessage(ref newMessage);

            return success;
        }

        /// <summary>
        /// Download a CPS config file and store it locally
        /// </summary>
        /// <param name="ip">IP address</param>
        /// <param name="user">Username</param>
        /// <param name="pass">Password</param>
        /// <param name="localFullPath">Filepath where the config will be stored</param>
        /// <param name="token">Cancellationtoken</param>
        /// <param name="ftps">is the PC setup for ftps</param>
        /// <param name="trys">Retrys</param>
        /// <returns>Transfer success</returns>
        public async Task<bool> DownloadCPSFileAsync(string ip, string user, string pass, string localFullPath, CancellationToken token, bool ftps, int trys = 5)
        {
            // Saves ftpexp.cfg to a local path and returns only a success flag; the byte-array
            // overload with the same name returns the content instead.
            var success = false;
            var downloadedData = new byte[0];

            using (var client = ftps ? CreateFTPSClient(user, pass, ip, trys) : CreateFtpClient(user, pass, ip, trys))
            {
                await client.ConnectAsync(token);

                // If get.txt cannot be written, the method returns false at once, without
                // disconnecting explicitly and without a status message; the using block still
                // disposes the client.
                if (!await UploadGetTxtAsync(client, token, trys)) return false;
                // Waits a full second after the request before reading ftpexp.cfg.
                Thread.Sleep(1000);

                // FtpLocalExists.Overwrite replaces any existing local file, and FtpVerify.Retry
                // re-downloads when verification fails.
                FtpStatus state = await client.DownloadFileAsync(localFullPath, strUploadPath + strConfigDown, FtpLocalExists.Overwrite, FtpVerify.Retry, null, token);
                // Skipped is accepted as well as Success.
                if (state == FtpStatus.Skipped || state == FtpStatus.Success)
                    success = true;

                await client.DisconnectAsync(token);
            }

            SendSuccessMessage(true, success, "CPS file");

            // The saved file is read back into a local buffer once the download succeeded.
            if (success)
            {
                using (FileStream fs = File.OpenRead(localFullPath))
                {
                    downloadedData = new byte[fs.Length];
                    fs.Read(downloadedData, 0, (int)fs.Length);
                }
            }

            return success;
        }

        /// <summary>
        /// Downloads a file from a device.
        /// </summary>
        public async Task<byte[]> DownloadConfigFileAsync(string ip, string user, string pass, TypeDictionary.EDeviceType deviceType, CancellationToken token, bool ftps, int trys = 5)
        {
            // Mirrors the device families of UploadConfigToIPAsync, and only the CPS branch uses
            // the ftps flag.
            switch (deviceType)
            {
                case TypeDictionary.EDeviceType.CLS_Fusion:
                    return await DownloadCLSFileAsync(ip, user, pass, token);
                case TypeDictionary.EDeviceType.CPS64:
                case TypeDictionary.EDeviceType.CPS64_US:
                case TypeDictionary.EDeviceType.CPS48_1:
                case TypeDictionary.EDeviceType.CPS48_1_US:
                case TypeDictionary.EDeviceType.CPSDER:
                case TypeDictionary.EDeviceType.CPS_Fusion:
                case TypeDictionary.EDeviceType.CPS_Fusion_US:
                case TypeDictionary.EDeviceType.NEA_Fusion:
                case TypeDictionary.EDeviceType.CPSMIX:
                    return await DownloadCPSFileAsync(ip, user, pass, token, ftps);
                case TypeDictionary.EDeviceType.NEA_ICU:
                    return await DownloadNEAFileAsync(ip, user, pass, token);
                // Unsupported types return an empty array rather than throwing, so callers must
                // treat zero length as no data.
                default:
                    return new byte[0];
            }
        }
        
        /// <summary>
        /// Downloads a file from an CPS device.
        /// </summary>
        public async Task<byte[]> DownloadCPSFileAsync(string ip, string user, string pass, CancellationToken token, bool ftps, int trys = 5)
        {
            // Returns the bytes of ftpexp.cfg, or an empty array when the get.txt request fails or
            // no attempt yields data.
            var success = false;
            var downloadedData = new byte[0];
            
            using (var client = ftps ? CreateFTPSClient(user, pass, ip, trys) : CreateFtpClient(user, pass, ip, trys))
            {
                await client.ConnectAsync(token);
                
                // No export is requested and nothing is reported when get.txt fails; the caller
                // just gets the empty array.
                if (!await UploadGetTxtAsync(client, token, trys)) return downloadedData;

                // Unlike the file-saving overload there is no fixed delay after get.txt; the 500
                // ms pauses between attempts give the device time to produce the file.
                for (int i = 1; i <= trys; i++)
                {
                    downloadedData = await client.DownloadAsync(strUploadPath + strConfigDown, token);
                    // The property pattern rejects null as well as a zero-length result, so both
                    // count as a failed attempt.
                    if (downloadedData is { Length: > 0 })
                    {
                        success = true;
                        break;
                    }
                    // true marks the retry notice as a download; the notice is sent after every
                    // failed attempt, the last one included.
                    SendTryMessage(i, trys, true);
                    Thread.Sleep(500);
                }

                await client.DisconnectAsync(token);
            }
            
            SendSuccessMessage(true, success, "CPS file");
            
            // After all attempts fail, this is the last array returned by the library, not one
            // created here.
            return downloadedData;
        }

        /// <summary>
        /// Downloads a file from an CLS device.
        /// </summary>
        public async Task<byte[]> DownloadCLSFileAsync(string ip, string user, string pass, CancellationToken token, int trys = 5)
        {
            // Same loop as the CPS download, but CLS devices need no get.txt request before
            // ftpexp.cfg is read.
            var success = false;
            var downloadedData = new byte[0];

            // Always plain FTP with the factory's AutoPassive mode.
            using (var client = CreateFtpClient(user, pass, ip, trys))
            {
                await client.ConnectAsync(token);
                
                for (int i = 1; i <= trys; i++)
                {
                    downloadedData = await client.DownloadAsync(strUploadPath + strConfigDown, token);
                    if (downloadedData is { Length: > 0 })
                    {
                        success = true;
                        break;
                    }
                    SendTryMessage(i, trys, true);
                    Thread.Sleep(500);
                }

                await client.DisconnectAsync(token);
            }

            SendSuccessMessage(true, success, "CLS file");
            
            return downloadedData;
        }

        /// <summary>
        /// Downloads a file from an NEA-ICU device.
        /// </summary>
        public async Task<byte[]> DownloadNEAFileAsync(string ip, string user, string pass, CancellationToken token, int trys = 5)
        {
            var success = false;
            var downloadedData = new byte[0];
            
            using (var client = CreateFtpClient(user, pass, ip, trys))
            {
                // Active mode, matching the NEA-ICU upload.
                client.DataConnectionType = FtpDataConnectionType.AutoActive;
                
                await client.ConnectAsync(token);

                for (int i = 1; i <= trys; i++)
                {
                    downloadedData = await client.DownloadAsync(strUploadPath + strConfigDown, token);
                    if (downloadedData is { Length: > 0 })
                    {
                        success = true;
                        break;
                    }
                    SendTryMessage(i, trys, true);
                    Thread.Sleep(500);
                }

                await client.DisconnectAsync(token);
            }
            
            SendSuccessMessage(true, success, "NEA-ICU file");
            
            return downloadedData;
        }

        /// <summary>
        /// Download FTP Log File of a device and shows it.
        /// </summary>
        public async Task DownloadAndShowLogFile(string ip, string user, string pass, int trys = 5)
        {
            // The window shows the downloaded log; when the connection fails it opens with the
            // empty list it receives.
            var result = await DownloadLogFile(ip, user, pass, trys);

            var wlog = new Wnd_Logdatei(result);

            wlog.Show();
        }

        /// <summary>
        /// Download FTP Log File of a device via FluentFTP.
        /// </summary>
        public async Task<List<string>> DownloadLogFile(string ip, int trys = 5)
        {
            // Convenience overload that fills in the default credentials.
            return await DownloadLogFile(ip, strUsernameDefault, strPasswortDefault, trys);
        }

        /// <summary>
        /// Download FTP Log File of a device via FluentFTP.
        /// </summary>
        public async Task<List<string>> DownloadLogFile(string ip, string user, string pass, int trys = 5)
        {
            // The token is None, so a log download cannot be cancelled by the caller.
            var token = CancellationToken.None;
            var success = false;
            var downloadedData = new byte[0];

            using (var client = CreateFtpClient(user, pass, ip, trys))
            {
                // Unlike the transfer methods, this one catches connect and download exceptions,
                // so callers such as DownloadAndCheckLogFile get an empty list instead of an
                // exception.
                try
                {
                    await client.ConnectAsync(token);

                    for (int i = 1; i <= trys; i++)
                    {
                        // Reads /upload/ftp.log, with up to trys attempts 500 ms apart.
                        downloadedData = await client.DownloadAsync(strUploadPath + strLogFile, token);
                        if (downloadedData is { Length: > 0 })
                        {
                            success = true;
                            break;
                        }
                        SendTryMessage(i, trys, true);
                        Thread.Sleep(500);
                    }

                    await client.DisconnectAsync(token);
                }
                catch (Exception ex)
                {
                    // The inner exception's message is appended when present; when it is absent
                    // the null-conditional adds nothing after the newline.
                    var errorStr = ex.Message + Environment.NewLine + ex.InnerException?.Message;
                    // The error text goes into the failure line so the user sees why the log could
                    // not be read.
                    SendSuccessMessage(true, success, "Log file", Environment.NewLine + " " + errorStr + " " + Environment.NewLine);
                    return new List<string>();
                }
            }

            IPAddress.TryParse(ip, out IPAddress IP);
            SendSuccessMessage(true, success, "Log file");
            string logFile = "";
            // Each byte becomes the char with the same code, so byte 0x41 becomes 'A' and bytes
            // above 127 become Latin-1 characters; multi-byte encodings are not decoded. The
            // string is built by repeated concatenation.
            foreach (var b in downloadedData) logFile += Convert.ToChar(Convert.ToInt32(b));

            var returnList = new List<string>();
            // The list holds one entry, a leading newline followed by the whole log, not one entry
            // per line.
            returnList.Add(Environment.NewLine + logFile);

            return returnList;

        }

        /// <summary>
        /// Checks LogFile and compares it to the states. Returns the State, which the device should have.
        /// </summary>
        /// <param name="logData"></param>
        /// <param name="IP"></param>
        /// <returns>Messages, we got from the Logflie parser </returns>
        public async Task<List<string>> ProcessLogFile(byte[] logData, IPAddress IP)
        {
            var returnList = new List<string>();

            string logFile = "";
            // The same byte-to-char mapping as DownloadLogFile.
            foreach (var b in logData) logFile += Convert.ToChar(Convert.ToInt32(b));

            var strList = logFile.Split('\n');

            // Success is decided only by the marker phrases in WasConfigUploadSuccessfull; error
            // lines do not change the verdict.
            var success = WasConfigUploadSuccessfull(logFile);

            var warningList = GetWarningListFromLogFile(logFile);
            var errorList = GetErrorListFromLogFile(logFile);
            
            if (success)
            {
                // After a confirmed upload the device's timestamp entry is updated on a
                // thread-pool task; any error text it returns is not added to the list.
                await Task.Run(() => TimeStampChange(ref IP));
                // The list begins with the localized verdict. An error block, when present,
                // follows after its own heading text, and the warning block comes last.
                returnList.Add(CTexte.Dict_MsgBox_UebertragungErfolgreich[GlobalVar.Sprache]);
            }
            else
                returnList.Add(CTexte.Dict_MsgBox_UebertragungNichtErfolgreich[GlobalVar.Sprache]);
            
            // Error and warning lists are either empty or already framed with a separator and a
            // count, so the result reads, for example, verdict, heading, separator, "Errors: 2",
            // then the two error lines.
            if (!errorList.IsBlank())
            {
                returnList.Add(CTexte.Dict_ToolTipUploadCheckStateError[GlobalVar.Sprache]);
                returnList.AddRange(errorList); 
            }
            
            if (!warningList.IsBlank())
            {
                returnList.AddRange(warningList);
            }
            
            return returnList;
        }

        /// <summary>
        /// Collects the log lines containing an error keyword and frames them with a separator line
        /// and a count; with no matches it returns an empty list, not the header alone.
        /// </summary>
        private List<string> GetErrorListFromLogFile(string logData)
        {
            var tmpList = new List<string>();
            var errorList = new List<string>();

            // Splitting on '\n' alone leaves any '\r' at the end of each line.
            var strList = logData.Split('\n');

            foreach (var item in strList)
            {
                // The match is case-sensitive over three spellings, so "Error", "ERROR" and
                // "error" match and mixed forms such as "eRRor" do not. A line with both keywords
                // lands in both lists.
                if (item.Contains("Error") || item.Contains("ERROR") || item.Contains("error"))
                {
                    errorList.Add(item);
                }
            }

            if (errorList.Count != 0)
            {
                tmpList.Add("_____________");
                tmpList.Add($"Errors: {errorList.Count}");
                tmpList.AddRange(errorList);
            }

            return tmpList;
        }

        /// <summary>
        /// Warning counterpart of GetErrorListFromLogFile, with the same framing and the same empty
        /// result when nothing matches.
        /// </summary>
        private List<string> GetWarningListFromLogFile(string logData)
        {
            var tmpList = new List<string>();
            var errorList = new List<string>();

            var strList = logData.Split('\n');

            foreach (var item in strList)
            {
                if (item.Contains("Warning") || item.Contains("WARNING") || item.Contains("warning"))
                {
                    errorList.Add(item);
                }
            }

            if (errorList.Count != 0)
            {
                tmpList.Add("_____________");
                tmpList.Add($"Warnings: {errorList.Count}");
                tmpList.AddRange(errorList);
            }

            return tmpList;
        }

        /// <summary>
        /// The upload counts as confirmed if any one of these phrases appears anywhere in the log;
        /// the check is case-sensitive and ignores where the phrase occurs.
        /// </summary>
        private bool WasConfigUploadSuccessfull(string logFile)
        {
            return logFile.Contains("create config OK") || logFile.Contains("create cfg OK") || logFile.Contains("Config successfully loaded") 
                || logFile.Contains("FTP - Konfig Update war erfolgreich") || logFile.Contains("FTP-Konfig Update war erfolgreich")
                || logFile.Contains(".ftp copy ok to working dir");
        }

        /// <summary>
        /// Changes the timestamp of a device in a file on the PC.
        /// </summary>
        /// <param name="IP">IP-Address of device</param>
        /// <returns>Error message</returns>
        private string TimeStampChange(ref IPAddress IP)
        {
            byte[] curDate = new byte[0];
            
            int[] fileinfo = new int[3];

            // The current local time is turned into bytes in the culture's default date format;
            // these bytes are what an in-place update writes.
            FileHelperController.StringToByteArray(DateTime.Now.ToString(), ref curDate);

            // Continues only when the second entry of fileinfo is 1.
            if (fileinfo[1] != 1) 
                return string.Empty;

            // The first entry chooses between overwriting an existing record in place (1) and
            // appending a new record (any other value).
            FileMode opentype = FileMode.Append;
            if (fileinfo[0] == 1)
                opentype = FileMode.Open;

            try
            {
                using (FileStream stream = new FileStream(timestampFilepath, opentype, FileAccess.Write))
                {
                    if (opentype == FileMode.Open)
                    {
                        // For an in-place update the third entry is the byte offset of the
                        // record's date field; only the date bytes are rewritten.
                        stream.Position = fileinfo[2];
                        stream.Write(curDate, 0, curDate.Length);
                    }
                    else
                    {
                        // A new record needs the device's MAC address, looked up from the IP, then
                        // combined with IP and date into one byte block.
                        string mac = FileHelperController.GetMACfromIP(ref IP);
                        byte[] ipData = FileHelperController.GetIpMacDateAsByte(ref IP, ref mac);
                        stream.Write(ipData, 0, ipData.Length);
                    }
                }
            }
            catch (Exception e)
            {
                // File errors are turned into the return value instead of propagating to the
                // caller.
                return e.Message;
            }

            return string.Empty;
        }

        /// <summary>
        /// Example for the third failed upload out of five: "Upload", the localized word for
        /// attempt, 3, the localized word for of, 5, then the localized failure word.
        /// </summary>
        private void SendTryMessage(int myTry, int maxTrys, bool isDownload = false)
        {
            var strType = isDownload ? "Download" : "Upload";
            var newMessage = $"{strType} {CTexte.Dict_Versuch[GlobalVar.Sprache]} {myTry} {CTexte.Dict_Von[GlobalVar.Sprache]} {maxTrys} {CTexte.Dict_Fehlgeschlagen[GlobalVar.Sprache]}";
            SendNewStateMessage(ref newMessage);
        }

        /// <summary>
        /// Builds one status line from direction, file label, localized OK or failure word, and an
        /// optional error text appended at the end.
        /// </summary>
        private void SendSuccessMessage(bool isDownload, bool success, string fileType, string error = "")
        {
            var strType = isDownload ? "Download" : "Upload";
            var strState = success ? CTexte.Dict_ToolTipUploadTransferStateOK[GlobalVar.Sprache] : CTexte.Dict_Fehlgeschlagen[GlobalVar.Sprache];
            var newMessage = $"{strType} {fileType} {strState} {error}";
            SendNewStateMessage(ref newMessage);
        }

        #region FtpLog Controller

        /// <summary>
        /// Method to write Information, warnings and errors.
        /// </summary>
        /// <param name="traceLvl">Type of the message (Error, Warning, Information, Verbose)</param>
        /// <param name="message">Message, the ftplogger recognized</param>
        private void OnFTPlogEvent(FtpTraceLevel traceLvl, string message)
        {
            // Writes the FluentFTP trace line to the console with a level prefix and forwards it
            // to the delegate of the same level; levels not listed are ignored.
            switch (traceLvl)
            {
                case FtpTraceLevel.Error:
                    Console.WriteLine("FTP ERROR: " + message);
                    delFtpTraceErrorMessage?.Invoke(message);
                    break;
                case FtpTraceLevel.Info:
                    Console.WriteLine("FTP INFO: " + message);
                    delFtpTraceInfoMessage?.Invoke(message);
                    break;
                case FtpTraceLevel.Verbose:
                    Console.WriteLine("FTP VERBOSE: " + message);
                    delFtpTraceVerboseMessage?.Invoke(message);
                    break;
                case FtpTraceLevel.Warn:
                    Console.WriteLine("FTP WARN: " + message);
                    delFtpTraceWarningMessage?.Invoke(message);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Controller

        /// <summary>
        /// Sends the new state message via a delegate.
        /// </summary>
        /// <param name="newMessage"></param>
        private void SendNewStateMessage(ref string newMessage)
        {
            // Every state line in the class, including retry notices, summaries and log text,
            // leaves through this one delegate call.
            delNewStateMessage?.Invoke(newMessage);
        }

        #endregion


        /// <summary>
        /// The class owns no unmanaged or disposable resources between calls; each FtpClient is
        /// disposed by its own using block.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Connects with plain FTP and default timeouts; any exception, such as a refused or
        /// timed-out connection, is reported to delNewStateMessage and gives false.
        /// </summary>
        public async Task<bool> CheckFTPavailableAsync(string ip, string user, string pass)
        {
            var token = CancellationToken.None;
            
            bool conState = false;
            
            using (var client = CreateFtpClient(user, pass, ip, 5))
            {
                try
                {
                    await client.ConnectAsync(token);
                    // The connection state is read before disconnecting, so a completed handshake
                    // counts as available.
                    conState = client.IsConnected;
                    await client.DisconnectAsync(token);
                }
                catch (Exception ex)
                {
                    delNewStateMessage?.Invoke(ex.Message);
                }
            }

            return conState;
        }

        /// <summary>
        /// Same probe through the FTPS factory, so a true result means the TLS 1.2 handshake worked
        /// with this client's settings as well as the login.
        /// </summary>
        public async Task<bool> CheckFTPSAvailableAsync(string ip, string user, string pass, CancellationToken token)
        {
            bool conState = false;
            
            using (var client = CreateFTPSClient(user, pass, ip, 5))
            {
                try
                {
                    await client.ConnectAsync(token);
                    conState = client.IsConnected;
                    await client.DisconnectAsync(token);
                }
                catch (Exception ex)
                {
                    delNewStateMessage?.Invoke(ex.Message);
                }
            }

            return conState;
        }

        /// <summary>
        /// Downloads the CLS lamp list as raw bytes from a fixed HTTPS address, but only when the
        /// current culture is de-DE; in every other culture it returns an empty array without any
        /// network access.
        /// </summary>
        public async Task<byte[]> DownloadCLSLampFile()
        {
            var data = new byte[0];
         
            var currentCulture = System.Globalization.CultureInfo.CurrentCulture;
            
            using (var myClient = new WebClient())
            {
                // Only for de-DE
                if (currentCulture.Name == "de-DE")
                {
                    try
                    {
                        var address = "https://www.lighting-vendor.example/files/DE/Software/Konfigurator/CLS_Leuchten.txt";

                        // This sets the process-wide protocol list of ServicePointManager, so
                        // later WebClient or HttpWebRequest connections in the process also get
                        // only TLS 1.2.
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                        data = await myClient.DownloadDataTaskAsync(address);
                    }
                    catch (WebException webEx)
                    {
                        // Only WebException is handled; the user gets a modal error box and the
                        // delegate gets the same message, and the method then returns the empty
                        // array.
                        MessageBox.Show(
                            CTexte.Dict_MsgBoxDownloadNichtMoeglich[GlobalVar.Sprache] + Environment.NewLine + webEx.Message,
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        delNewStateMessage?.Invoke(webEx.Message);
                    }
                }
            }

            // An empty array means either a non-German culture or a failed download; callers
            // cannot tell the two apart from the result.
            return data;
        }
        
    }
}
