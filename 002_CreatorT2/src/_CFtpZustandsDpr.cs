/*
 * Groups the state of one FTP transfer: the request, the file stream being uploaded, a status
 * text, a captured exception and a file name. It also holds a reset event that starts unsignalled
 * and a flag that starts as not ready.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;


namespace CreatorT2
{
    /// <summary>
    /// Zustandsdaten einer FTP-Übertragung.
    /// </summary>
    public class CFtpZustandsDpr
    {
        public bool bTransferNotReady;
        public string strStatusText { get; set; }
        public FtpWebRequest ftpClient { get; set; }
        public Exception exceptionFtpTransfer { get; set; } = null;
        public FileStream streamUploadfile {get; set;}
        public ManualResetEvent ManResEvt_Sig { get; }
        public string cfgDateiname { get; set; }

        public CFtpZustandsDpr()
        {
            ManResEvt_Sig = new ManualResetEvent(false);
            bTransferNotReady = true;
        }



    }
}
