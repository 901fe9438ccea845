/*
 * Uploads a quote's attached objects to the web service as a background worker, then confirms the
 * header update on the server. OnDoWork runs either through the BackgroundWorker machinery or
 * synchronously through WorkInThread. It asks the server whether the workstation is an agent and
 * saves the quote and client. Then, for each object, it exports the object to a temp file, streams
 * it in chunks, checks the hash and asks the server to save the file. setContext must run first,
 * because every method reads the shared _context for the proxy, library, transaction and
 * credentials.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;

using System.Diagnostics;

namespace JaldaTor.TGeo.NetClient
{
    public class WebServiceTransferAggiornaTestate : BackgroundWorker, IFileTransferWorker
	{
		#region Private and Protected variables
		protected TransferManagerContext _context;
        /// <summary>
        /// Upper bound on how many timeouts may halve the chunk size; starting from 409600 bytes
        /// the sizes go 204800, 102400, 51200, 25600 and then stay there.
        /// </summary>
        protected int _maxChunkDiv = 4;
        /// <summary>
        /// Counts halvings already done; it is only ever incremented in this class, so the limit
        /// applies across all objects sent by this instance, not per file.
        /// </summary>
        protected int _chunkDiv;
        /// <summary>
        /// Failures tolerated per object before the upload aborts: _retries starts at 0, so
        /// failures 1 to 50 retry and the 51st throws.
        /// </summary>
        protected int _retriesTotal = 50;
        /// <summary>
        /// Per-object failure counter, reset to zero before each object's chunks are sent and
        /// shared by timeouts and all other errors.
        /// </summary>
        protected int _retries;
        protected int _averageSample = 5;
        protected int _preferredTransferDuration = 1500;
        private System.ComponentModel.IContainer components;
        #endregion
        #region WebServiceTransferUpload constructors
        public WebServiceTransferAggiornaTestate()
        {
            // Both flags are needed, because OnDoWork calls CancelAsync and ReportProgress, which
            // throw InvalidOperationException when the matching flag is off.
            WorkerSupportsCancellation = true;
            WorkerReportsProgress = true;
        }

        public WebServiceTransferAggiornaTestate(System.ComponentModel.IContainer container)
        {
            // Registering with the container means disposing the container also disposes this
            // worker.
            container.Add(this);
            WorkerSupportsCancellation = true;
            WorkerReportsProgress = true;
        }
        #endregion
        #region Public Methods
        public void setContext(TransferManagerContext context)
		{
			_context = context;
            if (context != null && context.Settings != null)
            {
                // Points the proxy at the WebServiceUrl setting, then applies the IIS credentials
                // registered for the server's base URL, but only when a non-empty set is found.
                _context.ServerManager.WebService.Url = context.Settings["WebServiceUrl"].ToString();
                WebServiceCredentials cred = WebServiceCredentials.GetIISCredentials(_context.ServerManager.BaseURL);
                if (cred != WebServiceCredentials.Empty)
                    _context.ServerManager.WebService.Credentials = WebServiceCredentials.GetNetCred(cred.UserName, cred.Password);
            }
            else
            {
                _context.ServerManager.WebService.Url = "http://localhost/dummy";
            }
		}

		/// <summary>
		/// Runs the upload on the calling thread by invoking OnDoWork directly instead of
		/// RunWorkerAsync. Exceptions from OnDoWork reach the caller unchanged, and a run that ends
		/// with cancellation pending becomes an exception instead of returning the TransferResult.
		/// </summary>
		public object WorkInThread(object argument)
		{
            DoWorkEventArgs e = new DoWorkEventArgs(argument);
            this.OnDoWork(e);
            if ( e.Cancel )
			    throw new Exception( TranslateManager.Traduci( "Operazione interrotta" ) + " WorkInThread" );
			
            return e.Result;
		}

		/// <summary>
		/// Final step after a completed OnDoWork: it validates the context, then tells the server
		/// to commit the header update for this quote and workstation, with the user credentials
		/// and the creation and update versions.
		/// </summary>
		public void doConfirmUpload()
		{
            if ( _context == null ) throw new Exception( "Null context WebService Transfer Upload" );
			if ( _context.ServerManager == null ) throw new Exception( "Null ServerManager WebService Transfer Upload" );
			if (_context.Library == null ) throw new Exception( "Null Library WebService Transfer Upload" );
			if ( _context.Versione == null ) throw new Exception( "Null ver WebService Transfer Upload" );
			if ( !_context.ServerManager.SuccessConnect ) 
				throw new Exception( TranslateManager.Traduci( "Server non raggiungibile" ) );

			// The current proxy timeout is saved so the finally block can restore it whether the
			// confirmation succeeds or throws; the call itself gets 120000 ms, two minutes.
			int timeout = _context.ServerManager.WebService.Timeout;
			try
			{
                _context.ServerManager.WebService.Timeout = 120000;
                if (_context.Credentials == null)
                    throw new Exception("Null context credentials");
                else
                    _context.ServerManager.WebService.PreventivoConfermaAggiornamentoTestateUserIdAuthRepl(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, _context.ServerManager.IDPostazione, _context.Credentials.UserName, _context.Credentials.Password, _context.Versione.CreationVersion, _context.Versione.UpdateVersion);
            }
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				_context.ServerManager.WebService.Timeout = timeout;
			}
		}

        public void doConfirmUploadProgetto()
        {
        }

        /// <summary>
        /// The guard checks throw before the try, so they skip the cancellation, logging and result
        /// handling below and leave e.Result unset.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
		{
			if (_context == null) throw new Exception("Null context WebService Transfer Upload");
			if (_context.ServerManager == null) throw new Exception("Null ServerManager WebService Transfer Upload");
			if (_context.Library == null) throw new Exception("Null Library WebService Transfer Upload");
			if (!_context.ServerManager.SuccessConnect) throw new Exception(TranslateManager.Traduci("Server non raggiungibile"));

            // Starting chunk size of 409600 bytes (400 KB); it is only the threshold for the first
            // object, since each later object compares against the size the previous one left in
            // chunk.
            int chunk = 409600;
			try
			{
				//Verifico che ci sia felix. Se ci fosse dovrò cambiare il path dove mettere l'oggetto sul server
				//Altrimenti inserisco in testate solo l'inserimento della cartella
				bool isAgente = false;
				// The agent flag decides in SavePreventivoCliente whether the client record is
				// sent even when it has no client code.
				try { isAgente = _context.ServerManager.WebService.IsAgente(_context.ServerManager.IDPostazione); }
				catch (System.Web.Services.Protocols.SoapException exSoap) { Net.ThrowSoapError(exSoap); }
				catch (Exception ex) { throw ex; }

				//Inizializzo Preventivo e Cliente
				try { SavePreventivoCliente(isAgente); }
                catch (System.Web.Services.Protocols.SoapException exSoap) { Net.ThrowSoapError(exSoap); }
                catch (Exception ex) { throw ex; }

				// Cancellation is checked between objects, so objects not yet reached are neither
				// exported nor sent.
				for (int i = 0; i < _context.OggettiInvio.Count && !CancellationPending; i++)
				{
					ReportProgress(0, string.Format("Allegato {0} di {1}", (i + 1), _context.OggettiInvio.Count));
					Oggetto oggetto = _context.OggettiInvio[i];
					Logger.Info("Invio dell'oggetto: " + oggetto.iId);

                    // The object is exported into the temporary directory under its own file name,
                    // and that name is what the server uses for the chunks, the hash check and the
                    // final save.
                    FileInfo file = new FileInfo( Path.Combine(_context.TmpDirectory.FullName, oggetto.sFileNome)); //crea il path dove mettere l'oggetto

                    //esporto il dato dell'oggetto su disco
                    //ho aggiunto una transazione in quanto il metodo può scrivere sul database
                    _context.Library.TGeoDA.OggettoEsporta(file.FullName, oggetto.iId, _context.Transaction);

                    //Trasferisco il documento
                    _retries = 0;

                    // If the export produced no file, the exception aborts the whole run through
                    // the outer catch, not just this object.
                    if (!file.Exists)
                        throw new Exception(TranslateManager.Traduci("Il file che si vuole inviare non e' stato trovato."));

                    //Sets up the chunk to no larger than the file size.
                    if (file.Length < chunk)
                        chunk = Convert.ToInt32(file.Length);
                    else
                        chunk = _context.ChunkSize;

                    // For example, a 100000-byte file against a 409600 chunk gets a 100000-byte
                    // buffer and goes up in one call, while a 1 MB file uses _context.ChunkSize,
                    // which earlier timeouts may already have halved.
                    Logger.Info("Grandezza oggetto : " + file.Length.ToString());

                    // bytesTransferred is both the server offset of the next chunk and the
                    // numerator of the progress percentage; it advances only after a chunk call
                    // returns.
                    long bytesTransferred = 0;
                    //conta per eventuale scrittura messaggio di aggiornamento stato
                    long passate = 0;

                    //con l'opzione Open apre il file in lettura binaria (es oggetti)
                    byte[] b = new byte[chunk]; //creo array di byte con la dimensione di chunk

                    //istanza un messaggio di trasferimento da mostrare in console principale
                    string tmpFileTransfer = string.Format(TranslateManager.Traduci("Inizio trasferimento file {0} di {1} in corso..."), i, _context.OggettiInvio.Count);

                    //invia il messaggio alla console principale
                    ReportProgress(0, tmpFileTransfer);

                    //apre il file per leggerlo
                    using (FileStream fs = new FileStream(file.FullName, FileMode.Open, FileAccess.Read))
                    {
                        // Read may return fewer bytes than requested, so read, not the buffer
                        // length, is what gets sent and what a retry rewinds.
                        int read = fs.Read(b, 0, chunk); //Stream.Read 

                        //se c'è un oggetto da leggere e non avviene un cancel
                        while (read > 0 && !this.CancellationPending)
                        {
                            //invia il chunk al server
                            try
                            {
                                // The ID variant also passes the quote id and its workstation id;
                                // the offset travels as an int, which limits a file to
                                // Int32.MaxValue bytes.
                                if (_context.ServerManager.AppendFileChunksWithID)
                                    _context.ServerManager.WebService.AppendPreventivoFileChunkID(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, file.Name, b, Convert.ToInt32(bytesTransferred), read);
                                else
                                    _context.ServerManager.WebService.AppendPreventivoFileChunk(file.Name, b, Convert.ToInt32(bytesTransferred), read);
                                bytesTransferred += read;

                                //invia il chunk alla classe ThreadTransfer che include eventhandler
                                ReportProgress(Convert.ToInt32((100.0 * bytesTransferred) / file.Length), string.Format("Allegato {0} di {1}", (i + 1), _context.OggettiInvio.Count)); //aggiorna la barra di progresso del file
                            }
                            catch (System.Web.Services.Protocols.SoapException exSoap) { Net.ThrowSoapError(exSoap); }
                            catch (System.Net.WebException exWeb)
                            {
                                // Timeouts also retry, but first they halve the chunk while fewer
                                // than _maxChunkDiv halvings were done. The smaller size is stored
                                // in the context, so later objects and the reported result use it.
                                if (exWeb.Status == System.Net.WebExceptionStatus.Timeout)
                                {
                                    Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
                                    Logger.Info("WEBEXC MSG: {0}", exWeb.Message);
                                    Logger.Info("WEBEXCE ST: {0}", exWeb.StackTrace);

                                    if (_retries++ < _retriesTotal)
                                    {
                                        if (_chunkDiv++ < _maxChunkDiv)
                                        {
                                            chunk = (int)(chunk / 2);
                                            _context.ChunkSize = chunk;
                                        }
                                        // Rewinding by read makes the Read at the end of the loop
                                        // fetch the same bytes again, now at most the new chunk
                                        // size, so the server offset stays equal to
                                        // bytesTransferred.
                                        fs.Position -= read;
                                        Logger.Info("CHUNKSIZE REDUCED = {0}", chunk.ToString());
                                        Logger.Info("FILESREAM POSITION = {0}", fs.Position.ToString());
                                    }
                                    else
                                    {
                                        fs.Close();
                                        throw new Exception(exWeb.Message, exWeb.InnerException);
                                    }
                                }
                                else if (_retries++ < _retriesTotal)
                                {
                                    fs.Position -= read;
                                }
                                else
                                {
                                    fs.Close();
                                    throw new Exception(exWeb.Message, exWeb.InnerException);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any other failure also rewinds and retries; the failed chunk was
                                // never added to bytesTransferred, so progress does not advance.
                                if (_retries++ < _retriesTotal)
                                {
                                    fs.Position -= read;
                                }
                                else
                                {
                                    fs.Close();
                                    throw new Exception(ex.Message, ex.InnerException);
                                }
                            }

                            //aggiorna il messaggio
                            tmpFileTransfer = string.Format(TranslateManager.Traduci("Trasferimento file {0} di {1} in corso... ({2}/{3})"), i, _context.OggettiInvio.Count, Net.PrintFileSize(bytesTransferred), Net.PrintFileSize(file.Length));

                            //scrive solo nella console principale e ad ogni report progress scrive il currentPercentage
                            ReportProgress((int)((decimal)bytesTransferred / (decimal)file.Length * 100), tmpFileTransfer);

                            //inizializza nuovamente l'oggetto b per un nuovo chunk
                            b = new byte[chunk];

                            //read indica la dimensione totale letta di byte di chunk
                            read = fs.Read(b, 0, chunk);

                            //incrementa contatore passaggi pretrattamento oggetto
                            passate++;
                        }
                    }

                    //chiamata al server per eseguire il check dell'hash e memorizzare l'oggetto su disco
                    //se il download non è stato interrotto forzatamente
                    if (!this.CancellationPending)
                    {
                        // Verification and the final save run only when the upload was not
                        // cancelled; a cancelled object is left on the server unverified and
                        // unsaved.
                        try
                        {
                            //scrive il messaggio nella console principale di durata di invio del documento
                            ReportProgress(99, TranslateManager.Traduci("Controllo hash in corso..."));
                            Logger.Info("Controllo hash in corso...");

                            // hia passes the file in and the computed hash out when the checksum
                            // has to be calculated here.
                            HashInfoArguments hia = new HashInfoArguments();
                            Thread hashCalculator = null;

                            //Se il Guid = null lo devo ricalcolare ed aggiornare la tabella
                            if (oggetto.CheckSum == System.Guid.Empty)
                            {
                                // With no stored checksum, the hash is computed on a separate
                                // thread, so the local calculation overlaps the server's hash call
                                // below.
                                hia.file = file;

                                // create a thread to check the integrity of the file backup
                                hashCalculator = new Thread(CalcolaHash.CheckFileHash);

                                // start the thread for backup watching
                                hashCalculator.Start(hia);
                            }
                            else
                                hia.HashKey = BitConverter.ToString(oggetto.CheckSum.ToByteArray());

                            // delegate the check to the web service
                            string objectHash = "";
                            // The server hashes the uploaded file by name; the two empty ids are
                            // passed as they stand.
                            objectHash = _context.ServerManager.WebService.CheckPreventivoFileHash(string.Empty, string.Empty, file.Name);

                            // Join must come before hia is read, because the thread fills HashKey
                            // and HashByteKey. The bytes are then written to the object's row in
                            // the shared transaction, so later uploads take the stored checksum
                            // path.
                            if (oggetto.CheckSum == System.Guid.Empty)
                            {
                                // wait for the thread to finish
                                hashCalculator.Join();
                                _context.Library.TGeoDA.OggettoSetCheckSum(hia.HashByteKey, oggetto.iId, _context.Transaction);
                            }
                            // A stored Guid goes through BitConverter.ToString, which gives
                            // hyphen-separated hex text such as "0A-1B".
                            Logger.Info("Hash oggetto {0} : {1}", oggetto.iId, hia.HashKey);
                            // This is an exact string comparison, so the server reply must match
                            // case and hyphens; a mismatch aborts the run.
                            if (objectHash.Equals(hia.HashKey) == false)
                                throw new Exception(TranslateManager.Traduci("Gli hash sono differenti.") + " file " + oggetto.sFileNome);

                            ReportProgress(99, TranslateManager.Traduci("Hash ok"));

                        }
                        catch (System.Web.Services.Protocols.SoapException exSoap) { Net.ThrowSoapError(exSoap); }
                        catch (Exception ex) { throw ex; }

                        //conferma oggetto
                        try
                        {
                            // The save is requested only after the hash matched; per the comments
                            // below, the server then copies the file from its temporary area to
                            // the destination.
                            ReportProgress(99, TranslateManager.Traduci("Conferma") + " file");

                            //conferma oggetto al server 
                            //il file vine copiato dalla directory temporanea alla directory di destinazione del server
                            //Casistiche
                            //1) Persona non felix   -> Le cartelle non vengono gestite
                            //2) Persona Felix       -> Le cartelle vengono gestite, ma vanno tagliate da file

							_context.ServerManager.WebService.SavePreventivoFile(oggetto, file.Name);

                            ReportProgress(99, TranslateManager.Traduci("File ok"));

                        }
                        catch (System.Web.Services.Protocols.SoapException exSoap) { Net.ThrowSoapError(exSoap); }
                        catch (Exception ex) { throw ex; }
                    }
                }
            }
            catch (System.Web.Services.Protocols.SoapException exSoap) { if (IsBusy) CancelAsync(); Net.ThrowSoapError(exSoap); }
            catch (Exception ex)
            {
                //annulla operazione di trasferimento
                if (IsBusy) CancelAsync();
                // Any failure cancels the worker if it is still busy, is logged with its stack,
                // and is rethrown as an ArgumentException that keeps the message and inner
                // exception but not the original stack.
                Logger.Error(ex.Message + "\r\n" + ex.StackTrace);
                throw new ArgumentException(ex.Message, ex.InnerException);
            }
            finally
			{
				// The finally always fills e.Result, even after an exception, with the chunk size
				// in KB (409600 / 1024 = 400), and marks cancellation so WorkInThread and
				// RunWorkerCompleted can see it.
				TransferResult res = new TransferResult();
                res.ChunkSize = (_context.ChunkSize / 1024);
                res.Type = TransferType.WebServiceUpload;
                e.Result = res;
                e.Cancel = CancellationPending;
            }
		}

        /// <summary>
        /// Sends the quote header. The client goes along only when the workstation is an agent or
        /// the client has a code, otherwise null is sent in its place; without non-empty
        /// credentials nothing is sent.
        /// </summary>
        private void SavePreventivoCliente(bool isAgente)
        {
			Cliente cliente = null;

            if (isAgente || !string.IsNullOrEmpty(_context.ClienteInvio.sCodiceCliente))
			{
				cliente = _context.ClienteInvio;
			} 

            if (_context.Credentials != null && _context.Credentials != WebServiceCredentials.Empty)
                _context.ServerManager.WebService.SavePreventivoClienteUserIdAuth(_context.PreventivoInvio, cliente, _context.ServerManager.IDPostazione, _context.Credentials.UserName, _context.Credentials.Password);
        }

		#endregion

        #region Protected Methods
        /// <summary>
        /// Disposes the component container when one was created, then the BackgroundWorker itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        #region Private Methods
        #endregion
    }
}
