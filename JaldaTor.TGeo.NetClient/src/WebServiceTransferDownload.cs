/*
 * Downloads one preventivo row and its attachment files from the web service into a temporary
 * directory, running as a BackgroundWorker driven by a shared TransferManagerContext. A caller
 * passes the context through setContext, can flag an update with isUpdate, and then runs the
 * worker. OnDoWork fetches the row and sets its version, then chooses the attachment list. It
 * pulls each file in chunks with retries, checks its hash, and turns downloaded XML companions
 * into Oggetto entries in the context. After a run, getPrevRow returns the downloaded row and
 * doConfirmDownload reports completion to the server using the version set during the run.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using JaldaTor.TGeo.NetClient;
using System.Net;
using RallaTec.TGeo.Objects;
using System.Xml.Serialization;
using System.Xml;
using System.Web.Services.Protocols;
using System.Threading;
using RallaTec.TGeo.DataLibrary;
using System.Collections.Generic;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils;
using System.Net.Sockets;
using RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters;

namespace JaldaTor.TGeo.NetClient
{
    /// <summary>
    /// Classe per scaricare un preventivo dal web service
    /// </summary>
    public class WebServiceTransferDownload : BackgroundWorker, IFileDownloadWorker
    {
        /// <summary>
        /// Both flags must be true: ReportProgress throws when progress reporting is off, and
        /// CancelAsync throws when cancellation is not supported.
        /// </summary>
        public WebServiceTransferDownload()
            : base()
        {
            this.WorkerSupportsCancellation = true;
            this.WorkerReportsProgress = true;            
        }
        public WebServiceTransferDownload(System.ComponentModel.IContainer container)
            : base()
        {
            // Registering with the container lets it dispose this worker together with its other
            // components.
            container.Add(this);
            this.WorkerSupportsCancellation = true;
            this.WorkerReportsProgress = true;
        }

        /// <summary>
        /// Counts failed chunk requests for the current file; OnDoWork resets it to zero before
        /// each file, and a file is abandoned once it exceeds _retriesTotal.
        /// </summary>
        protected int _retries = 0;
        protected int _retriesTotal = 50;
        protected int _averageSample = 5;
        protected int _preferredTransferDuration = (1000 + 500);
        /// <summary>
        /// Caps how many times a timeout may halve the chunk size. _chunkDiv is never reset per
        /// file, so all files of one worker share the four halvings, e.g. 409600 to 204800 to
        /// 102400 to 51200 to 25600 bytes.
        /// </summary>
        protected int _maxChunkDiv = 4;
        protected int _chunkDiv = 0;


        /// <summary>
        /// Set by OnDoWork to the single row returned by the server; stays null when the server
        /// returns no row or before a run.
        /// </summary>
        protected RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviRow _rowDownload = null;
        protected TransferManagerContext _context = null;

        #region IFileDownloadWorker Members

        /// <summary>
        /// Must be called before getUpdateFields, doConfirmDownload or running the worker, since
        /// each of them reads _context. When settings exist, IIS credentials stored for the server
        /// base URL are attached to the web service proxy; the proxy keeps its own credentials when
        /// none are stored.
        /// </summary>
        public void setContext(TransferManagerContext context)
        {
            _context = context;

            if (context != null && context.Settings != null)
            {
                WebServiceCredentials iisCredentials = WebServiceCredentials.GetIISCredentials(_context.ServerManager.BaseURL);
                if (iisCredentials != WebServiceCredentials.Empty)
                {
                    _context.ServerManager.WebService.Credentials = WebServiceCredentials.GetNetCred(iisCredentials.UserName, iisCredentials.Password);
                }
            }
            else
            {
                _context.ServerManager.WebService.Url = "http://localhost/dummy";
            }
        }
       
        protected bool _isUpdate = false;

        public void isUpdate(bool forUpdate)
        {
            _isUpdate = forUpdate;
        }

        #endregion

        /// <summary>
        /// Asks the server which preventivo fields an update may change. When the server enables
        /// the per-workstation variant, the workstation id is sent both plain and passed through
        /// EncryptString2. Any failure is rethrown with only the message kept, prefixed without a
        /// separator, e.g. "getUpdateFields()" followed directly by the original text.
        /// </summary>
        public List<string> getUpdateFields()
        {
            if (_context == null)
            {
                throw new Exception("Context not set getUpdateFields()");
            }
            try
            {
                List<string> fileObjectList = new List<string>();
                if (_context.ServerManager.EnabledGetPreventivoUpdateFieldsUserId)
                {
                    fileObjectList.AddRange(_context.ServerManager.WebService.GetPreventivoUpdateFieldsUserId(_context.ServerManager.IDPostazione, Collezione.EncryptString2(_context.ServerManager.IDPostazione)));
                }
                else
                {
                    fileObjectList.AddRange(_context.ServerManager.WebService.GetPreventivoUpdateFields());
                }
                return fileObjectList;
            }
            catch (Exception ex)
            {
                throw new Exception("getUpdateFields()" + ex.Message);
            }
        }

        /// <summary>
        /// Does nothing for updates. Otherwise it needs a finished OnDoWork, because it reads the
        /// replaced PreventivoInvio and, on servers that report the ConfirmWithVersion capability,
        /// the UpdateVersion that OnDoWork set from the local replication manager.
        /// </summary>
        public void doConfirmDownload()
        {
            if (_isUpdate) return;

            if (_context.ServerManager.ServerCapabilities.ContainsKey("ConfirmWithVersion"))
            {
                _context.ServerManager.WebService.ConfermaDownloadPreventivoVer(new RallaTec.TGeo.Objects.PreventivoKey(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId), _context.ServerManager.IDPostazione, _context.Versione.UpdateVersion);
            }
            else
            {
                _context.ServerManager.WebService.ConfermaDownloadPreventivo(new RallaTec.TGeo.Objects.PreventivoKey(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId), _context.ServerManager.IDPostazione);
            }
        }

        public RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviRow getPrevRow()
        {
            return _rowDownload;
        }

        /// <summary>
        /// Builds the list of attachment names to fetch during an update. A name is skipped only
        /// when a local object with the same name, compared case-insensitively, has a checksum
        /// equal to the server hash. Otherwise the name is added. Each name, and its ".xml"
        /// companion, is added at most once, even when several local rows differ in hash.
        /// </summary>
        private List<string> GetLocalFileNamesWithHashCheck()
        {
            List<String> allegatiList = new List<string>();
            SerializableDictionary<string, object> hashList = _context.ServerManager.WebService.GetPreventivoAllegatiHashList(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId);

            foreach (string key in hashList.Keys)
            {
                bool trovato = false;
                // The local object rows for the preventivo are read without blobs, so only names
                // and checksums are compared here.
                RallaTec.TGeo.DataLibrary.dsPreventivi.oggettiDataTable oggettiDt = _context.Library.TGeoDA.TblAdapterOggettiGetDataByPreventivoIdNoBlob(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId);
                if (oggettiDt.Count > 0)
                {
                    foreach (RallaTec.TGeo.DataLibrary.dsPreventivi.oggettiRow oggettoRow in oggettiDt)
                    {
                        if (oggettoRow.nome.Equals(key, StringComparison.InvariantCultureIgnoreCase) && !oggettoRow.IschecksumNull())
                        {
                            // Both sides are turned into BitConverter's dash-separated hex text,
                            // such as "0A-FF-...", so the local checksum and the server byte array
                            // can be compared as strings, ignoring case.
                            string hash = BitConverter.ToString(oggettoRow.checksum.ToByteArray());
                            if (BitConverter.ToString((byte[])hashList[key]).Equals(hash, StringComparison.InvariantCultureIgnoreCase))
                            {
                                trovato = true;
                                break;
                            }
                            else
                            {
                                if (!allegatiList.Contains(key))
                                {
                                    allegatiList.Add(key);

                                    // The ".xml" companion is queued only when the server hash
                                    // list contains it, so a file whose metadata has no companion
                                    // on the server adds a single name.
                                    if (hashList.ContainsKey(key + ".xml") && !allegatiList.Contains(key + ".xml"))
                                    {
                                        allegatiList.Add(key + ".xml");
                                    }

                                }
                            }
                        }
                    }
                }

                // This also covers a name with no local row, or whose local rows all have a null
                // checksum: it is queued for download.
                if (!trovato && !allegatiList.Contains(key))
                {
                    allegatiList.Add(key);
                }
            }

            return allegatiList;
        }

        /// <summary>
        /// Overrides OnDoWork directly, so this body runs on whatever thread calls it, and the
        /// DoWork event is not raised. Every context member used below is checked up front so that
        /// a missing one fails with a specific message before any network call.
        /// </summary>
        protected override void OnDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            if (_context == null)
            {
                throw new Exception("Null context WebService Transfer Download");
            }
            if (_context.ServerManager == null)
            {
                throw new Exception("Null ServerManager WebService Transfer Download");
            }
            if (_context.Library == null)
            {
                throw new Exception("Null Library WebService Transfer Download");
            }
            if (_context.PreventivoInvio == null)
            {
                throw new Exception("Null prev WebService Transfer Download");
            }
            if (_context.TmpDirectory == null)
            {
                throw new Exception("Null tmp dir WebService Transfer Download");
            }
            if (!_context.ServerManager.SuccessConnect)
            {
                throw new Exception(TranslateManager.Traduci("Server non raggiungibile"));
            }

            //Size
            if (_context.ChunkSize <= 0)
                _context.ChunkSize = 1024 * 400;

            #region Setup

            // Clears the results of an earlier run so that a failed or empty download does not
            // leave an old row, object list or version in the context.
            _rowDownload = null;
            List<string> allegatiList = null;

            if (_context.OggettiInvio != null)
                _context.OggettiInvio.Clear();
            else
                _context.OggettiInvio = new List<RallaTec.TGeo.Objects.Oggetto>();
            
            _context.Versione = null;
            if (string.IsNullOrEmpty(_context.PreventivoInvio.sId))
                throw new Exception(TranslateManager.Traduci("Errore:\n\nBisogna impostare l'id del preventivo per il quale si vogliono scaricare i file."));

            // The temporary directory is created or emptied, so the attachments of an earlier run
            // never mix with this download.
            if (!Directory.Exists(_context.TmpDirectory.FullName))
                Directory.CreateDirectory(_context.TmpDirectory.FullName);
            else
                FileUtils.ClearDirectory(_context.TmpDirectory.FullName);

            if (CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            #endregion

            #region Get Prev

            ReportProgress(0, TranslateManager.Traduci("Scaricamento dati"));
            RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviDataTable TblPreventivi =
                    _context.ServerManager.WebService.GetPreventivo(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId);

            // Anything other than exactly one row stops here: null or several rows throw, and zero
            // rows end the work at 100 percent with _rowDownload still null and no result set.
            if (TblPreventivi == null || TblPreventivi.Rows.Count > 1)
                throw new Exception(TranslateManager.Traduci("Preventivo non scaricabile"));

            if (TblPreventivi.Rows.Count == 0)
            {
                ReportProgress(100);
                return;
            }

            if (CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            _rowDownload = TblPreventivi[0];
            // From here on PreventivoInvio is the object built from the server row, and every
            // later web service call takes its ids from it.
            _context.PreventivoInvio = RallaTec.TGeo.DataLibrary.DataAccess.DBConversion.CreatePreventivoFromRow(_rowDownload);

            ///utilizziamo questa versione se il preventivo esiste gia (vuol dire che stiamo aggiornando il prev.)
            _context.Versione = _context.ServerManager.WebService.getPrevVersion(_rowDownload.preventivo_id, _rowDownload.postazione_id);

            //se si tratta di un nuovo preventivo allora usiamo quella datasource va usata come update mentre quella ricevuta va usata
            //come createDatasourceId
            if (!_isUpdate)
            {
                // For a new download, the version's UpdateVersion is stamped with the local
                // datasource id and tick. A missing server version is first replaced by an empty
                // one keyed on the row's ids, so the stamp always has a target.
                using (ReplicationManager rep = _context.Library.CreaReplicationManager())
                {
                    using (TransactAdapter trans = new TransactAdapter(rep, _context.Transaction))
                    {
                        if (_context.Versione == null)
                        {
                            _context.Versione = new PreventivoVersion();
                            _context.Versione.PrevKey = new PreventivoKey(_rowDownload.preventivo_id, _rowDownload.postazione_id);
                            _context.Versione.UpdateVersion = new ReplicaVersion();
                            _context.Versione.CreationVersion = new ReplicaVersion();
                        }
                        _context.Versione.UpdateVersion.VersionGuid = rep.getDatasourceId();
                        _context.Versione.UpdateVersion.VersionTick = rep.getTick();
                    }
                }
            }   

            #endregion

            #region Download FIles

            ReportProgress(10, TranslateManager.Traduci("Scaricamento allegati"));
            // This is only an initial value; each file below resets it from its size and the
            // context chunk size.
            int chunksize = 400 * 1024;

            try
            {
                //Get Allegati in base al tipo di prev
                if (_context.ServerManager.UpdateWithHashCheck)
                {
                    // With hash checking on, an update fetches only names whose local checksum
                    // differs or is absent, while a new download asks for the agent list using the
                    // context credentials.
                    if (_isUpdate)
                        allegatiList = GetLocalFileNamesWithHashCheck();
                    else
                        allegatiList = new List<string>(_context.ServerManager.WebService.GetPreventivoAllegatiForAgents(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, _context.Credentials.UserName, _context.Credentials.Password));
                }
                else if (_isUpdate)
                {
                    allegatiList = new List<string>(_context.ServerManager.WebService.GetPreventivoAllegati(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId));
                }
                else
                {
                    allegatiList = new List<string>(_context.ServerManager.WebService.GetPreventivoAllegatiForAgents(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, _context.Credentials.UserName, _context.Credentials.Password));
                }


                //Start Download
                for (int i = 0, n = allegatiList.Count; i < n && !CancellationPending; i++)
                {
                    // Reports the position in the file list using integer percentages, e.g. file 2
                    // of 4 gives 100 * 2 / 4 = 50.
                    ReportProgress(100 * (i + 1) / n, TranslateManager.Traduci("Scaricamento allegati") + " " + Convert.ToString(i + 1));

                    string filename = allegatiList[i];
                    // Path.GetFileName drops any directory part of the server name, so every
                    // attachment lands directly in the temporary directory.
                    string currentLocalFileName = Path.Combine(_context.TmpDirectory.FullName, Path.GetFileName(allegatiList[i]));
                    _retries = 0;

                    #region Azzera il file locale che andrà inizializzato

                    // Truncates an existing file of the same name, because the stream below opens
                    // in Append mode and would otherwise add the new bytes after the old content.
                    if (File.Exists(currentLocalFileName))
                    {
                        FileStream fs = File.Create(currentLocalFileName);
                        fs.Close();
                    }

                    #endregion

                    #region Get File Size
                    long fileSize = _context.ServerManager.WebService.GetPreventivoFileSize(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, Path.GetFileName(filename) );

                    //Size
                    if (fileSize < _context.ChunkSize)
                    {
                        // A file smaller than the chunk size is fetched in one request of its
                        // exact size, e.g. 100000 bytes against 409600 gives a chunk of 100000.
                        // The Int32 conversion cannot overflow here, because fileSize is below an
                        // int.
                        chunksize = Convert.ToInt32(fileSize);
                    }
                    else
                    {
                        chunksize = _context.ChunkSize;
                    }
                    #endregion

                    #region Prepara Streams
                    long receivedBytes = 0;
                    Int64 chkCount = 0;

                    string strMessageDownload = string.Format(TranslateManager.Traduci("Inizio trasferimento file {0} di {1} in corso..."), i.ToString(), n);
                    ReportProgress(0, strMessageDownload);
                    #endregion

                    // Bytes are written in the order received, and receivedBytes is both the
                    // server offset for the next request and the length written so far.
                    using (FileStream fileInputStream = new FileStream(currentLocalFileName, FileMode.Append, FileAccess.Write))
                    {
                        // A zero-byte file skips the loop entirely, so no chunk is requested and
                        // no per-chunk progress is reported for it.
                        while (receivedBytes < fileSize && !CancellationPending)
                        {
                            try
                            {
                                try
                                {
                                    Logger.Info("receivedBytes = {0}, fileSize = {1}", receivedBytes.ToString(), fileSize.ToString());
                                    Logger.Info("DownloadPreventivoFileChunk - StartTime = {0}", DateTime.Now.ToLongTimeString());
                                    Logger.Info("DownloadPreventivoFileChunk - _context.PreventivoInvio.sId = {0}, \r\n_context.PreventivoInvio.sPostazioneId={1}\r\n, currentRemoteFileName={2}\r\n, receivedBytes={3}\r\n, chunkSize = {4}",
                                        _context.PreventivoInvio.sId,
                                        _context.PreventivoInvio.sPostazioneId,
                                        filename,
                                        receivedBytes.ToString(),
                                        chunksize.ToString());
                                    
                                    // Requests up to chunksize bytes starting at offset
                                    // receivedBytes; the offset only advances by the length
                                    // actually returned.
                                    byte[] buffer = _context.ServerManager.WebService.DownloadPreventivoFileChunk(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, Path.GetFileName(filename), receivedBytes, chunksize);
                                    Logger.Info("DownloadPreventivoFileChunk - EndTime = {0}\r\n buffer.Length = {1}", DateTime.Now.ToLongTimeString(), buffer.Length.ToString());

                                    //Salvo su file 
                                    fileInputStream.Write(buffer, 0, buffer.Length);
                                    receivedBytes += buffer.Length;
                                }
                                catch (SoapException ex)
                                {
                                    Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
                                    Logger.Info("SOAPEXC MSG: {0}", ex.Message);
                                    Logger.Info("SOAPEXC ST: {0}", ex.StackTrace);
                                    // Anything thrown here bypasses the sibling catch blocks below
                                    // and leaves the loop, so a SOAP fault ends the whole download
                                    // instead of being retried.
                                    Net.ThrowSoapError(ex);
                                }
                                catch (WebException webExc)
                                {
                                    // Only timeouts are retried here, halving the chunk size.
                                    // Other WebException statuses count a retry and the loop tries
                                    // the same offset again without shrinking the chunk.
                                    if (webExc.Status == WebExceptionStatus.Timeout)
                                    {
                                        Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
                                        Logger.Info("WEBEXC MSG: {0}", webExc.Message);
                                        Logger.Info("WEBEXCE ST: {0}", webExc.StackTrace);

                                        // Timeouts and other errors share one retry counter per
                                        // file, so together they allow at most 50 retries before
                                        // the file fails.
                                        if (_retries++ < _retriesTotal)
                                        {
                                            if (_chunkDiv++ < _maxChunkDiv)
                                            {
                                                chunksize = chunksize / 2;
                                                // The smaller size is also stored in the context, so
                                                // later files start from it and the final
                                                // TransferResult reports it.
                                                _context.ChunkSize = chunksize;
                                            }
                                            // This keeps the stream at receivedBytes, and
                                            // receivedBytes does not change. A retry therefore
                                            // requests the same offset.
                                            fileInputStream.Position = receivedBytes;
                                        }
                                        else
                                        {
                                            fileInputStream.Close();
                                            // This exception reaches the outer catch, which
                                            // cancels the worker and rethrows it as an
                                            // ArgumentException.
                                            throw new Exception(webExc.Message, webExc.InnerException);
                                        }
                                    }
                                    else if (_retries++ >= _retriesTotal)
                                    {
                                        fileInputStream.Close();
                                        throw new Exception(webExc.Message, webExc.InnerException);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
                                    Logger.Info("EXC MSG: {0}", ex.Message);
                                    Logger.Info("EXCE ST: {0}", ex.StackTrace);
                                    
                                    // Any other error, such as a failed write, is retried from the
                                    // same offset until the shared retry limit is reached.
                                    if (_retries++ < _retriesTotal)
                                    {
                                        fileInputStream.Position = receivedBytes;
                                    }
                                    else
                                    {
                                        fileInputStream.Close();
                                        throw new Exception(ex.Message, ex.InnerException);
                                    }
                                }
                            }
                            finally
                            {
                                strMessageDownload = string.Format(TranslateManager.Traduci("Trasferimento file {0} di {1} in corso... ({2}/{3})"), i.ToString(), n, Net.PrintFileSize(receivedBytes), Net.PrintFileSize(fileSize));
                                // Decimal division keeps the fraction, e.g. 204800 of 409600 bytes
                                // gives 50 percent. The loop only runs while fileSize is greater
                                // than zero, so there is never a division by zero here.
                                ReportProgress((int)(((decimal)receivedBytes / (decimal)fileSize) * 100), strMessageDownload);

                                chkCount++;
                                Logger.Info("END while {0}", DateTime.Now.ToLongTimeString());
                            }
                        }
                    }


                    //check hash?
                    if (!CancellationPending)
                    {
                        // The local hash is computed on a separate thread while the server hash is
                        // requested, and Join makes sure HashKey is filled before the comparison.
                        ReportProgress(99, TranslateManager.Traduci("Controllo hash in corso..."));

                        HashInfoArguments verifyHashInfo = new HashInfoArguments();
                        verifyHashInfo.file = new FileInfo(currentLocalFileName);
                        Thread hashThread = new Thread(CalcolaHash.CheckFileHash);
                        hashThread.Start(verifyHashInfo);

                        string hash = _context.ServerManager.WebService.CheckPreventivoFileHashDownload(_context.PreventivoInvio.sId, _context.PreventivoInvio.sPostazioneId, Path.GetFileName(filename));

                        hashThread.Join();
                        if (!hash.Equals(verifyHashInfo.HashKey))
                        {
                            throw new Exception(TranslateManager.Traduci("Gli hash sono differenti.") + " file " + Path.GetFileName(filename));
                        }

                        ///processiamo anche i file xml.
                        for (int j = 0; j < n && !CancellationPending; j++)
                        {
                            // This matches when file i is the ".xml" companion of file j, e.g.
                            // "foto.jpg.xml" for "foto.jpg", ignoring case. The metadata is then
                            // read from file i.
                            if (j != i && (allegatiList[j] + ".XML").Equals(allegatiList[i], StringComparison.InvariantCultureIgnoreCase))
                            {
                                Oggetto ogg = null;
                                using (XmlTextReader reader = new XmlTextReader(File.OpenRead(currentLocalFileName)))
                                {
                                    // DTD processing is prohibited and no resolver is set, so the
                                    // reader does not process DTDs or fetch external resources
                                    // while deserializing.
                                    reader.DtdProcessing = DtdProcessing.Prohibit;
                                    reader.XmlResolver = null;
                                    XmlSerializer obj = new XmlSerializer(typeof(Oggetto));
                                    ogg = (Oggetto)obj.Deserialize(reader);
                                }
                                if (ogg == null)
                                    throw new Exception("Null downloaded oggetto");
                                // The object points at the temporary copy of its data file, not at
                                // the XML file.
                                ogg.sFileNome = Path.Combine(_context.TmpDirectory.FullName, allegatiList[j]);

                                // Only new downloads reset the send flag to Oggetto.Libero;
                                // updates keep the value read from the XML.
                                if (!_isUpdate) ogg.iForzaInvio = Oggetto.Libero;
                                _context.OggettiInvio.Add(ogg);
                                break;
                            }
                        }

                    }
                }

                // The preventivo blocks are fetched only after every file has been downloaded and
                // checked.
                _context.BlocchiPreventivo = _context.ServerManager.WebService.GetBlocchi(_context.PreventivoInvio.sId,
                                                                                          _context.PreventivoInvio.sPostazioneId,
                                                                                          _context.Credentials.UserName,
                                                                                          _context.Credentials.Password,
                                                                                          _context.ServerManager.IDPostazione); 
            }
            catch (SoapException ex)
            {
                // CancelAsync makes CancellationPending true, so the finally block below also
                // marks the result as cancelled.
                CancelAsync();
                JaldaTor.TGeo.NetClient.Net.ThrowSoapError(ex);
            }
            catch (Exception ex)
            {
                CancelAsync();
                Logger.Error(ex.Message + "\r\n" + ex.StackTrace);

                // Only the message and inner exception carry over into the ArgumentException; the
                // original stack trace is written to the log just before.
                throw new ArgumentException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on success, failure and cancellation, and reports the chunk size in KB,
                // e.g. 409600 bytes gives 400, or 25 after four halvings of 409600.
                TransferResult tr;
                tr.ChunkSize = _context.ChunkSize / 1024;
                tr.Type = TransferType.WebServiceDownload;

                e.Result = tr;
                e.Cancel = CancellationPending;
            }
            #endregion
        }
    }
}
