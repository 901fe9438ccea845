/*
 * Uploads a quote and its attachments to a SOAP web service as a background worker. OnDoWork
 * checks the context, asks the server whether this workstation is an agent, and saves the quote
 * header with its customer. Then, for each attachment, it exports the file from the database into
 * the temp directory and sends it in chunks at growing offsets. After the last chunk it compares a
 * local hash with the server's and confirms the file. setContext must run first, because every
 * step reads the shared context; the final chunk size and the cancellation flag are returned
 * through DoWorkEventArgs.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Threading;
using System.Web.Services.Protocols;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.NetClient
{
	/// <summary>
	/// Cancellation and progress reporting are switched on in both constructors, because the upload
	/// loop polls CancellationPending and calls ReportProgress throughout.
	/// </summary>
	public class WebServiceUploadBase :BackgroundWorker, IFileTransferWorker
	{
		/// <summary>
		/// Shared state for every method here, holding the connection, data library, transaction,
		/// quote, customer and attachment list; it must be set through setContext before OnDoWork
		/// runs.
		/// </summary>
		protected TransferManagerContext _context;
        /// <summary>
        /// Failed sends of the current attachment; it is reset to 0 per attachment, so each file
        /// has its own budget of _retriesTotal resends.
        /// </summary>
        protected int _retries;
        /// <summary>
        /// Number of chunk halvings so far; nothing in this class resets it, so halvings are capped
        /// across all files sent by one instance.
        /// </summary>
        protected int _chunkDiv;
        /// <summary>
        /// With the post-increment test `_retries++ &lt; _retriesTotal`, 50 resends are allowed and
        /// the 51st failure throws.
        /// </summary>
        protected int _retriesTotal = 50;
        protected int _averageSample = 5;
        protected int _preferredTransferDuration = 1500;
        /// <summary>
        /// Halving happens only while the old _chunkDiv is 0 to 3, so a 409600-byte chunk can
        /// shrink at most to 204800, 102400, 51200 and 25600.
        /// </summary>
        protected int _maxChunkDiv = 4;
        
        #region costruttori

        public WebServiceUploadBase():base()
		{
            this.WorkerSupportsCancellation = true;
            this.WorkerReportsProgress = true;
		}

		public WebServiceUploadBase(System.ComponentModel.IContainer container):base()
		{
			container.Add(this);
            this.WorkerSupportsCancellation = true;
            this.WorkerReportsProgress = true;
        }

        #endregion

        /// <summary>
        /// Runs the upload synchronously on the caller's thread by invoking OnDoWork directly. A
        /// cancelled run becomes an exception instead of a flag, and otherwise the TransferResult
        /// set in OnDoWork's finally block is returned.
        /// </summary>
        public object WorkInThread(object argument)
        {
            DoWorkEventArgs doWorkEventArgs = new DoWorkEventArgs(argument);
            OnDoWork(doWorkEventArgs);
            if (doWorkEventArgs.Cancel)
                throw new Exception(TranslateManager.Traduci("Operazione interrotta") + " WorkInThread");
            return doWorkEventArgs.Result;
        }

        /// <summary>
        /// When settings are present, credentials stored for the server's base URL are applied to
        /// the web service proxy, and are left unchanged if none are stored. When context or
        /// settings are absent, the proxy is pointed at a placeholder URL.
        /// </summary>
        public void setContext(TransferManagerContext context)
        {
            _context = context;

            if (context != null && context.Settings != null)
            {
                WebServiceCredentials wsCred = WebServiceCredentials.GetIISCredentials(_context.ServerManager.BaseURL);

                if (wsCred != WebServiceCredentials.Empty)
                {
                    _context.ServerManager.WebService.Credentials = WebServiceCredentials.GetNetCred(wsCred.UserName, wsCred.Password);
                }
            }
            else
            {
                _context.ServerManager.WebService.Url = "http://localhost/dummy";
            }
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Each required piece of context is checked before any network call, so a missing
            // connection fails fast with a specific message.
            if (_context == null) throw new Exception("Null context WebService Transfer Upload");
            if (_context.ServerManager == null) throw new Exception("Null ServerManager WebService Transfer Upload");
            if (_context.Library == null) throw new Exception("Null Library WebService Transfer Upload");
            if (!_context.ServerManager.SuccessConnect) throw new Exception(TranslateManager.Traduci("Server non raggiungibile"));
            
            // A missing or non-positive chunk size falls back to 400 KB (409600 bytes); later
            // timeouts may lower this shared value.
            if (_context.ChunkSize <= 0)
            {
                _context.ChunkSize = 1024 * 400;
            }

            try
            {
                bool isAgente = false;
                try
                {
                    Logger.Info("START IsAgente {0}",DateTime.Now.ToLongTimeString());
                    // The agent flag decides whether the customer is sent with the quote in
                    // SavePreventivoCliente.
                    isAgente = _context.ServerManager.WebService.IsAgente(_context.ServerManager.IDPostazione);
	                Logger.Info("STOP IsAgente {0}", DateTime.Now.ToLongTimeString());
                }
                catch (SoapException soapExc)
                {
                    Net.ThrowSoapError(soapExc);
                }
                catch (Exception exc)
                {
                    throw exc;
                }

                try
                {
                    // The quote header is saved before any attachment, so the server already knows
                    // the quote when the chunks that reference it arrive.
                    SavePreventivoCliente(isAgente);
                }
                catch (SoapException soapExc)
                {
                    Net.ThrowSoapError(soapExc);
                }
                catch (Exception exc)
                {
                    throw exc;
                }

                // CancellationPending is checked before each attachment, so a cancel request stops
                // the run between files as well as between chunks.
                for (int i = 0; (i < _context.OggettiInvio.Count) && !CancellationPending; i++)
                {
                    this.ReportProgress(0, string.Format("Allegato {0} di {1}", i + 1, _context.OggettiInvio.Count));
                    
                    Oggetto o = _context.OggettiInvio[i];

                    Logger.Info("Invio dell'oggetto: " + o.iId);

                    FileInfo f = new FileInfo(Path.Combine(_context.TmpDirectory.FullName, o.sFileNome));
                    Logger.Info("OggettoEsporta file {0} - START {1}", f.FullName, DateTime.Now.ToLongTimeString());
                    // Writes the attachment from the database into the temp directory within the
                    // current transaction. FileInfo f was built before this call and caches its
                    // state, so f.Exists and f.Length reflect the state when they are first read,
                    // which is after the export.
                    _context.Library.TGeoDA.OggettoEsporta(f.FullName, o.iId, _context.Transaction);
                    Logger.Info("OggettoEsporta file {0} - STOP {1}", f.FullName, DateTime.Now.ToLongTimeString());

                    _retries = 0;

                    if (!f.Exists)
                    {
                        // When the exported file is absent the user decides: Yes skips this
                        // attachment without uploading or hashing it, and any other answer aborts
                        // the whole send.
                        if (MessageBox.Show(string.Format(TranslateManager.Traduci("Il file {0} non risulta essere presente nel DB. Si desidera procedere ugualmente con l'invio?"), "\"" + o.DescrizioneNome + "\""), string.Format("Spedizione ordine {0} {1} {2}",_context.PreventivoInvio.sRiferimento,_context.PreventivoInvio.sId,_context.PreventivoInvio.sPostazioneId), MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                        {
                            throw new Exception(TranslateManager.Traduci("Spedizione Interrotta."));
                        }
                    }
                    else
                    {
                        int readBytes;

                        // The read size is the smaller of file length and chunk size, so a
                        // 100000-byte file with a 409600-byte chunk is read in one 100000-byte
                        // call. An empty file gives 0, the loop never runs, and the file goes
                        // straight to the hash check.
                        if (f.Length < _context.ChunkSize)
                            readBytes = Convert.ToInt32(f.Length);
                        else
                            readBytes = _context.ChunkSize;

                        Logger.Info("Grandezza oggetto : " + f.Length);

                        long writtenBytes = 0;
                        byte[] buffer = new byte[readBytes];
                        string status = string.Format(TranslateManager.Traduci("Inizio trasferimento file {0} di {1} in corso..."), i.ToString(), _context.OggettiInvio.Count);

                        this.ReportProgress(0, status);

                        using (FileStream frb = new FileStream(f.FullName, FileMode.Open, FileAccess.Read))
                        {
                            // The first chunk is read here and each later one in the finally block
                            // below. That finally block also re-reads after a rewind, so a failed
                            // chunk is resent without extra code.
                            int NextRead = frb.Read(buffer, 0, readBytes);

                            while (NextRead > 0 && !CancellationPending)
                            {
                                try
                                {
	                                try
	                                {
		                                Logger.Info("AppendPreventivoFileChunk - StartTime = {0}", DateTime.Now.ToLongTimeString());
		                                // Both calls append NextRead bytes of buffer at offset
		                                // writtenBytes of the named file; the ID variant also
		                                // identifies the quote and workstation.
		                                if (_context.ServerManager.AppendFileChunksWithID)
		                                    _context.ServerManager.WebService.AppendPreventivoFileChunkID(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, f.Name, buffer, Convert.ToInt32(writtenBytes), NextRead);
		                                else
			                                _context.ServerManager.WebService.AppendPreventivoFileChunk(f.Name, buffer, Convert.ToInt32(writtenBytes), NextRead);

		                                Logger.Info("AppendPreventivoFileChunk - EndTime = {0}", DateTime.Now.ToLongTimeString());

		                                // The offset advances only after a successful append, so a
		                                // failed chunk is resent at the same offset.
		                                writtenBytes += NextRead;

		                                // Percent of file sent, e.g. 409600 of 1000000 bytes gives
		                                // 41.
		                                this.ReportProgress(Convert.ToInt32(100 * (writtenBytes / (double) f.Length)), string.Format("Allegato {0} di {1}", i + 1, _context.OggettiInvio.Count));
	                                }
	                                catch (SoapException soapExc)
	                                {
		                                Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
		                                Logger.Info("SOAPEXC MSG: {0}", soapExc.Message);
		                                Logger.Info("SOAPEXC ST: {0}", soapExc.StackTrace);
		                                // A SOAP fault is not retried; it is rethrown through
		                                // Net.ThrowSoapError and ends the transfer.
		                                Net.ThrowSoapError(soapExc);
	                                }
	                                catch (WebException webExc)
	                                {
		                                // Timeouts are retried here with a smaller chunk.
		                                // Other WebExceptions retry the same chunk at the same
		                                // size until the shared retry budget runs out.
		                                if (webExc.Status == WebExceptionStatus.Timeout)
		                                {
			                                Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
			                                Logger.Info("WEBEXC MSG: {0}", webExc.Message);
			                                Logger.Info("WEBEXCE ST: {0}", webExc.StackTrace);
			                                if (_retries++ < _retriesTotal)
			                                {
				                                if (_chunkDiv++ < _maxChunkDiv)
				                                {
					                                // The halved size is also stored in the context, so
					                                // later attachments start with the smaller chunk and
					                                // the result reports it.
					                                readBytes = readBytes / 2;
					                                _context.ChunkSize = readBytes;
				                                }
				                                // Rewinds over the chunk just read. The finally
				                                // block then reads readBytes again from the same
				                                // position, e.g. 409600 back and 204800 forward, so
				                                // the resend covers the first half of the failed
				                                // chunk.
				                                frb.Position -= NextRead;
				                                Logger.Info("CHUNKSIZE REDUCED = {0}", readBytes.ToString());
				                                Logger.Info("FILESREAM POSITION = {0}", frb.Position.ToString());
			                                }
			                                else
			                                {
				                                frb.Close();
				                                throw new Exception(webExc.Message, webExc.InnerException);
			                                }
		                                }
		                                else
		                                {
			                                Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
			                                Logger.Info("WEBEXC MSG: {0}", webExc.Message);
			                                if (_retries++ < _retriesTotal)
			                                {
				                                // Same rewind as for timeouts, but readBytes is
				                                // unchanged, so the identical chunk is resent.
				                                frb.Position -= NextRead;
			                                }
			                                else
			                                {
				                                frb.Close();
				                                throw new Exception(webExc.Message, webExc.InnerException);
			                                }
		                                }
	                                }
	                                catch (Exception exc)
	                                {
		                                Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
		                                Logger.Info("EXC MSG: {0}", exc.Message);
		                                Logger.Info("EXCE ST: {0}", exc.StackTrace);
		                                // Any other failure shares the same per-file retry count
		                                // and rewinds in the same way.
		                                if (_retries++ < _retriesTotal)
		                                {
			                                frb.Position -= NextRead;
		                                }
		                                else
		                                {
			                                frb.Close();
			                                throw new Exception(exc.Message, exc.InnerException);
		                                }

	                                }
                                }
                                finally
                                {
                                    // Runs after success and after a rewind alike, so progress is
                                    // refreshed and the next read happens on every loop pass.
                                    status = string.Format(TranslateManager.Traduci("Trasferimento file {0} di {1} in corso... ({2}/{3})"), i, _context.OggettiInvio.Count, Net.PrintFileSize(writtenBytes), Net.PrintFileSize(f.Length));                                    
                                    this.ReportProgress((int)((writtenBytes / (decimal)f.Length) * 100) , status);
                                    
                                    // A new buffer sized to the current readBytes is needed
                                    // because a halved chunk must not be sent with leftover bytes
                                    // from the larger one. Read may return fewer bytes near the
                                    // end of the file, and only NextRead bytes are sent.
                                    buffer = new byte[readBytes];
                                    NextRead = frb.Read(buffer, 0, readBytes);
                                    Logger.Info("readBytes @ ENDWHILE = {0}", NextRead.ToString());
                                    Logger.Info("END while {0}", DateTime.Now.ToLongTimeString());
                                }
                            }
                        }

                        // A cancelled file gets neither the hash check nor the confirmation.
                        if (!(CancellationPending))
                        {
                            try
                            {
                                this.ReportProgress(99, TranslateManager.Traduci("Controllo hash in corso..."));
                                Logger.Info("Controllo hash in corso...");
                                HashInfoArguments arguments = new HashInfoArguments();
                                Thread trd=null ;
                                // Without a stored checksum the local hash is computed on a
                                // separate thread while the server computes its own, and is saved
                                // back to the database afterwards. Otherwise the stored GUID bytes
                                // are formatted with BitConverter.ToString, giving
                                // hyphen-separated hex pairs, so they can be compared with the
                                // server string.
                                if (o.CheckSum == Guid.Empty)
                                {
                                    arguments.file = f;
                                    trd = new Thread(new ParameterizedThreadStart(CalcolaHash.CheckFileHash));
                                    trd.Start(arguments);
                                }
                                else
                                {
                                    arguments.HashKey=BitConverter.ToString(o.CheckSum.ToByteArray());
                                } 
 
                                string hashServer = _context.ServerManager.WebService.CheckPreventivoFileHash(o.sPreventivoId, o.sPostazioneId, f.Name);
                                if (o.CheckSum == Guid.Empty )
                                {
                                    // Waits for the local hash before it is stored and compared;
                                    // trd is non-null here because both branches test the same
                                    // CheckSum condition.
                                    trd.Join();
                                    _context.Library.TGeoDA.OggettoSetCheckSum(arguments.HashByteKey, o.iId, _context.Transaction);
                                }
                                Logger.Info("Hash oggetto " + o.iId + " : " + arguments.HashKey);

                                // A mismatch aborts the whole send instead of confirming a file
                                // whose content differs on the server.
                                if (!hashServer.Equals(arguments.HashKey))
                                {
                                    throw new Exception(TranslateManager.Traduci("Gli hash sono differenti.") + " file " + o.sFileNome);
                                }
                                this.ReportProgress(99,TranslateManager.Traduci("Hash ok"));
                            }
                            catch (SoapException soapExc)
                            {
                                Net.ThrowSoapError(soapExc);
                            }
                            catch (Exception exc)
                            {
                                throw exc;
                            }

                            try
                            {
                               
                                this.ReportProgress(99, string.Format(TranslateManager.Traduci("Conferma") + " file"));
                                // The confirmation call uses the same ID or non-ID mode as the
                                // chunk appends.
                                if (_context.ServerManager.AppendFileChunksWithID)
                                    _context.ServerManager.WebService.SavePreventivoFileWithID(o, f.Name);
                                else
                                    _context.ServerManager.WebService.SavePreventivoFile(o, f.Name);

                                this.ReportProgress(99, TranslateManager.Traduci("File ok"));
                            }
                            catch (SoapException soapExc)
                            {
                                Net.ThrowSoapError(soapExc);
                            }
                        }
                    }
                }
            }
            catch (SoapException soapExc)
            {
                // On any failure a running worker is marked cancelled, so the finally block
                // reports Cancel as true.
                if (IsBusy) CancelAsync();
                // A SOAP fault raised directly in the outer block is translated by
                // Net.ThrowSoapError.
                Net.ThrowSoapError(soapExc);
            }
            catch (Exception exc)
            {
                // Inner failures arrive here wrapped as plain exceptions; they are logged and
                // rethrown as ArgumentException with the original message and inner exception.
                if (IsBusy) CancelAsync();
                Logger.Error(exc.Message + "\r\n" + exc.StackTrace);
                throw new ArgumentException(exc.Message, exc.InnerException);
            }
            finally
            {
                // The finally block fills the result even on failure. The chunk size is reported
                // in KB, e.g. 409600 gives 400, or 200 after one halving.
                TransferResult res;
                res.ChunkSize = _context.ChunkSize / 1024;
                res.Type = TransferType.WebServiceUpload;

                e.Result = res;
                // WorkInThread turns this flag into an exception, while RunWorkerAsync callers see
                // it in the completion arguments.
                e.Cancel = CancellationPending;
            }
        }

        /// <summary>
        /// Sends the quote header to the server. It uses the authenticated call when auth methods
        /// are enabled and non-empty credentials exist, and the plain call otherwise.
        /// </summary>
        protected void SavePreventivoCliente(bool isAgente)
        {
            Cliente ci = null;
            
            // GESTIONE INVIO CLIENTI
            // sono escluse le sedi remote (diverse da sede centrale) non impostate come agenti per cui non è stato selezionato il cliente
            if (isAgente || !string.IsNullOrEmpty(_context.ClienteInvio.sCodiceCliente) || _context.ServerManager.TipoDestinazione == DestinazioneConnessione.SedeCentrale)
                ci = _context.ClienteInvio;

            if (_context.ServerManager.EnableAuthMethods && _context.Credentials != null && _context.Credentials != WebServiceCredentials.Empty)
            {
                _context.ServerManager.WebService.SavePreventivoClienteUserIdAuth(_context.PreventivoInvio, ci, _context.ServerManager.IDPostazione, _context.Credentials.UserName, _context.Credentials.Password);
            }
            else
            {
                _context.ServerManager.WebService.SavePreventivoClienteUserId(_context.PreventivoInvio, ci, _context.ServerManager.IDPostazione);
            }
        }

        /// <summary>
        /// No-op by default; a derived worker can override it to add a confirmation step.
        /// </summary>
        public virtual void doConfirmUpload()
        {
           
        }
        public virtual void doConfirmUploadProgetto()
        {

        }
	}
}
