using System;
using System.ComponentModel;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// Worker of the "NoSend" send mode: the quote is only moved to the orders, nothing leaves
    /// this workstation. The workers of the other file-based send modes build on it.
    /// </summary>
    public class NoSendBase : BackgroundWorker, IFileTransferWorker
    {
        protected TransferManagerContext _context;

        public NoSendBase()
        {
            WorkerSupportsCancellation = true;
            WorkerReportsProgress = true;
        }

        public void setContext(TransferManagerContext context)
        {
            _context = context;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            if (_context == null) throw new Exception("Null context Transfer Upload");
            Invia();
            e.Cancel = CancellationPending;
        }

        /// <summary>
        /// Sends the quote; in this mode there is nothing to send.
        /// </summary>
        protected virtual void Invia()
        {
            ReportProgress(100, TranslateManager.Traduci("Preventivo spostato senza invio"));
        }

        public virtual void doConfirmUpload()
        {
        }

        public virtual void doConfirmUploadProgetto()
        {
        }
    }
}
