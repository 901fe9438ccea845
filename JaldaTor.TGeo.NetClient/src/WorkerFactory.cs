/*
 * Picks the transfer worker for a send: send-back and header-update requests take priority, and
 * otherwise the send-mode string chooses the class. Workers that implement IFileTransferWorker
 * receive the context before they are returned.
 */
using System.ComponentModel;

namespace JaldaTor.TGeo.NetClient
{
	public class WorkerFactory
	{

		#region metodi

		public static BackgroundWorker getFileTransferWorker(TransferManagerContext context)
		{	
			
			// The mode comes from the EstimateSendMode setting; a missing context, settings or key
			// returns null.
			if( context == null || context.Settings == null || context.Settings["EstimateSendMode"] == null ) return null;

			return getFileTransferWorker(context,context.Settings["EstimateSendMode"].ToString());
		}

		public static BackgroundWorker getFileTransferWorker(TransferManagerContext context, string sendMode)
		{
			if( context == null || context.Settings == null ) return null;

			BackgroundWorker worker = null;

			try
			{
				// SendBack is checked before AggiornaTestate, so when both are set the send-back
				// worker wins, and either flag ignores sendMode.
				if( context.SendBack)
				{
					worker = new WebServiceTransferSendBack();
				}
                else if (context.AggiornaTestate)
                {
                    worker = new WebServiceTransferAggiornaTestate();
                }
				else
				{
					// The match is exact and case-sensitive; an unknown mode leaves worker null,
					// and null is returned.
					switch( sendMode )
					{
						case "Ftp":
                            worker = new FtpTransferUpload();
							break;
						case "EMail":
							worker = new MailToTransferBase();
							break;
						case "NetworkShare":
							worker = new NetworkTransferUpload();
							break;
						case "WebService":
							worker = new WebServiceTransferUpload();
							break;
						case "NoSend":
							worker = new NoSendBase();
							break;
					}
				}

			}
			catch 
			{}

			#region setto il context se il lavoratore lo supporta

			// The as-cast yields null for a null worker, so nothing is configured and null is
			// returned.
			IFileTransferWorker ftw = worker as IFileTransferWorker;

			if( ftw != null)
				ftw.setContext(context);

			#endregion

			return worker;
		}

		#endregion

	}
}
