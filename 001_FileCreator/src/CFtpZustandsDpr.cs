/*
 * Holds the shared state of one FTP upload: the request, the file stream being sent, the
 * configuration file name, any exception from the transfer, a status text and a ManualResetEvent
 * that marks completion. The transfer code and the code that waits for it exchange results through
 * this object.
 */
namespace FileCreator 
{
	using System;
	using System.Net;
	using System.Threading; // wegen ManualResetEvent
	using System.IO; // wegen FileStream
	public class CFtpZustandsDpr
	{
		private FtpWebRequest prop_FtpClient;
		private ManualResetEvent prop_ManResEvt_SigTransferComplete;
		private FileStream prop_streamUploadFile;
		private string prop_cfgDateiname;
		private Exception prop_exceptionFtpTransfer = null;
		private string prop_strStatusText;

		public bool bTransferNotReady; // Wird, wenn die Kommunikation noch nicht beendet ist, auf true gesetzt

		public ManualResetEvent ManResEvt_Sig => prop_ManResEvt_SigTransferComplete;
		public FtpWebRequest ftpClient { get => prop_FtpClient; set => prop_FtpClient = value; }
		public FileStream streamUploadfile { get => prop_streamUploadFile; set => prop_streamUploadFile = value; }
		public string cfgDateiname { get => prop_cfgDateiname; set => prop_cfgDateiname = value; }
		public Exception exceptionFtpTransfer { get => prop_exceptionFtpTransfer; set => prop_exceptionFtpTransfer = value; }
		public string strStatusText { get => prop_strStatusText; set => prop_strStatusText = value; }
		public CFtpZustandsDpr()
		{
			// The event starts unsignaled and bTransferNotReady starts as true, so anything
			// waiting on ManResEvt_Sig blocks until the event is set.
			prop_ManResEvt_SigTransferComplete = new ManualResetEvent(false);
			bTransferNotReady = true;
		}
	}
}
