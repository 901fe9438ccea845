/*
 * Sends clarification notes and their attachments to the web service as a background worker, then
 * confirms them and marks them confirmed locally. setContext must run first to store the shared
 * context and set the proxy URL and IIS credentials. OnDoWork saves all notes, then all
 * attachments, in two calls that both carry the configured UserIdentity and the context
 * credentials. doConfirmUpload is the later step: it confirms the notes and production
 * confirmations on the server, and only then updates each note's status in the local database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace JaldaTor.TGeo.NetClient
{
    public class WebServiceTransferUploadNotes : BackgroundWorker, INoteTransferWorker
	{
		#region Private and Protected variables
		protected NoteTransferManagerContext _context;
        #endregion
        #region WebServiceTransferUpload constructors
        public WebServiceTransferUploadNotes()
        {
            WorkerSupportsCancellation = true;
            WorkerReportsProgress = true;
        }

        public WebServiceTransferUploadNotes(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            WorkerSupportsCancellation = true;
            WorkerReportsProgress = true;
        }
        #endregion
        #region Public Methods
        public void setContext(NoteTransferManagerContext context)
		{
			_context = context;
            if (context != null && context.configuration != null)
            {
                // Proxy URL from the WebServiceUrl configuration entry; the IIS credentials for
                // the server's base URL are applied only when a non-empty set is found.
                _context.ServerManager.WebService.Url = context.configuration["WebServiceUrl"].ToString();

                WebServiceCredentials cred = WebServiceCredentials.GetIISCredentials(_context.ServerManager.BaseURL);
                if (cred != WebServiceCredentials.Empty)
                    _context.ServerManager.WebService.Credentials = WebServiceCredentials.GetNetCred(cred.UserName, cred.Password);

            }
            else
            {
                _context.ServerManager.WebService.Url = "http://localhost/dummy";
            }
		}

		public void doConfirmUpload()
		{
			try
			{
				// Only the note ids travel to the server, in the same order as NoteChiarimento.
				List<System.Guid> ids = new List<Guid>();
				foreach(NotaChiarimento n in _context.NoteChiarimento)
					ids.Add(n.Id);

				// The server confirmation comes first; if it throws, no local status has been
				// changed yet.
				_context.ServerManager.WebService.SaveNoteConfirmPreventivi(ids.ToArray(), _context.ConfermaProduzione.ToArray(), _context.configuration["UserIdentity"].ToString(), _context.Credentials.UserName, _context.Credentials.Password);

				//Cambio lo stato della nota in confermata
                foreach (NotaChiarimento n in _context.NoteChiarimento)
                {
                    // Each note gets its own transaction, created on the context transaction, and
                    // its own commit, so a failure midway leaves earlier notes already marked.
                    using (IxteriaDbAutoTransaction tran = _context.library.CreaTransaction(_context.Transaction))
                    {
                        using (_context.library.CreaAdapter(Library.TipoAdapter.TblAdapterNoteChiarimento, tran.Tran))
                        {
                            // Writes status "C", the confirmed state per the comment above, for
                            // this note's id through the adapter opened on the transaction.
                            _context.library.TGeoDA.TblAdapterNoteChiarimentoUpdateStatusQuery("C", n.Id);
                            tran.Commit();
                        }
                    }
                }
            }
			catch (System.Web.Services.Protocols.SoapException exSoap) { Net.ThrowSoapError(exSoap); }
        }

        /// <summary>
        /// The two calls run in sequence: if saving the notes fails, the worker is cancelled, the
        /// error is logged and rethrown, and the attachments are never sent.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
		{
			if ( _context == null ) throw new Exception( "Null context WebService Transfer Upload" );
			if ( _context.ServerManager == null ) throw new Exception( "Null ServerManager WebService Transfer Upload" );
			if ( _context.library == null ) throw new Exception( "Null Library WebService Transfer Upload" );
			if ( !_context.ServerManager.SuccessConnect ) throw new Exception( TranslateManager.Traduci ("Server non raggiungibile"));

            try
            {
                NotaChiarimento[] array = _context.NoteChiarimento.ToArray();
                                
                _context.ServerManager.WebService.SaveNoteChiarimento(array, _context.configuration["UserIdentity"].ToString(), _context.Credentials.UserName, _context.Credentials.Password);
			}
            catch (System.Web.Services.Protocols.SoapException exSoap) { CancelAsync(); Net.ThrowSoapError(exSoap); }
            catch (Exception ex)
            {
                CancelAsync();
                
                // al momento non fa nient'altro che un log
                // ho tolto i messaggi visuali perch producevano troppo rumore nell'utilizzo in modo asincrono
                Logger.Error(ex.Message + "\r\n" + ex.StackTrace);
                // Rethrown as ArgumentException with the original message and inner exception; the
                // finally further down belongs only to the attachment block, so this path leaves
                // e.Result unset.
                throw new ArgumentException(ex.Message, ex.InnerException);
            }


            try
            {
                // All attachments go in a single call, after the notes were saved.
                AllegatoNota[] array = _context.AllegatiNoteInvio.ToArray();

                _context.ServerManager.WebService.SaveAllegatiNota(array, _context.configuration["UserIdentity"].ToString(), _context.Credentials.UserName, _context.Credentials.Password);
           }
            catch (System.Web.Services.Protocols.SoapException exSoap) { CancelAsync(); Net.ThrowSoapError(exSoap); }
            catch (Exception ex)
            {
                // annulla operazione di trasferimento
                CancelAsync();

                // al momento non fa nient'altro che un log, nulla viene passato a ThreadTransfer 
                Logger.Error(ex.Message + "\r\n" + ex.StackTrace);
                throw new ArgumentException(ex.Message, ex.InnerException);  // è un nuovo tipo di errore, forse il client lo capisce
            }
			finally
			{
               	// ChunkSize is fixed at -1 for this transfer type, and e.Cancel mirrors any
               	// CancelAsync issued by a failure.
               	TransferResult res = new TransferResult();
				res.ChunkSize = -1;
				res.Type = TransferType.NotesUpload;
                e.Result = res;
                e.Cancel = CancellationPending;
            }
		}
        #endregion

        #region Protected Methods
        //termina il processo di aggiornamento note
        private void SaveAllegatiCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
        }
        #endregion
    }
}
