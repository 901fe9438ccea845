/*
 * Moves attachment files between the local disk and a remote web service for a quote identified by
 * a PreventivoKey, and forwards a few other commands to that service. Uploads and downloads go
 * through the service in chunks, retry on failure, and finish by comparing a locally computed file
 * hash with the hash the service reports. Extract parses a text command, picks matching attachment
 * rows from the service listing, and either writes a list file or downloads each match through
 * OggettoEsporta. The retry counter, the chunk-halving counter and the chunk size live on the
 * instance, so transfers run through one object share them. Setting CancellationPending stops a
 * transfer loop at the next chunk boundary and skips its hash check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JaldaTor.TGeo.NetClient.TGeoService;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using System.IO;
using System.Web.Services.Protocols;
using System.Threading;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.DataLibrary.Utils;
using System.Net;
using ICSharpCode.SharpZipLib.Zip;
using System.Text.RegularExpressions;

namespace JaldaTor.TGeo.NetClient.WebLibrary
{
    /// <summary>
    /// Client-side wrapper around the generated TGeoService proxy. It carries chunking and retry
    /// state between calls.
    /// </summary>
    public class WebLibrary
    {
        #region protected fields


        /// <summary>
        /// Upper bound on failed chunk attempts per transfer. It counts failures across all chunks
        /// of a transfer, not per chunk, because _retries is reset only when a transfer starts.
        /// </summary>
        protected int _retriesTotal = 50;
        protected int _retries;
        protected int _averageSample = 5;
        /// <summary>
        /// Counts how many times a timeout has halved the chunk size, checked against _maxChunkDiv.
        /// Nothing in this class resets it, so halvings done in one transfer count against later
        /// ones on the same instance.
        /// </summary>
        protected int _chunkDiv;
        protected int _preferredTransferDuration = 1500;
        protected int _maxChunkDiv = 4;

        /// <summary>
        /// 5 * 1024 * 80 = 409,600 bytes, which is 400 KiB. A timed-out upload writes its halved
        /// size back here, so later uploads and large downloads start from the reduced value.
        /// </summary>
        protected int _chunkSize = 5 * 1024 * 80;

        protected TGeoService.TGeoService theService;
        #endregion

        /// <summary>
        /// The proxy is created once here and reused by every method, so serviceURL fixes the
        /// endpoint for the object's lifetime.
        /// </summary>
        public WebLibrary(string serviceURL)
        {
            CancellationPending = false;

            theService = new TGeoService.TGeoService();
            theService.Url = serviceURL;
        }

        /// <summary>
        /// Polled by the upload and download loops before each chunk and before the hash step. It
        /// is never cleared by this class.
        /// </summary>
        public bool CancellationPending { get; set; }

        /// <summary>
        /// Sends the varset commands in one call. An empty or null list returns early without
        /// contacting the service. Every path returns false. Failures are logged and rethrown as
        /// ArgumentException carrying the original message and the original's inner exception.
        /// </summary>
        public bool doVarSet(PreventivoKey prevKey, List<string> comandiVarset)
        {
            if ((prevKey == null) || (prevKey == PreventivoKey.Empty))
                throw new Exception(TranslateManager.Traduci("Errore doVarSet. Preventivo non definito"));
            if ((comandiVarset == null) || (comandiVarset.Count == 0))
                return false;

            Logger.Info("Esecuzione di varset: " + comandiVarset.Count.ToString());

            try
            {
                theService.doVarSet(prevKey, comandiVarset.ToArray());
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + "\r\n" + ex.StackTrace);
                throw new ArgumentException(ex.Message, ex.InnerException);
            }

            return false;
        }

        /// <summary>
        /// Uploads a local file as an attachment in three steps: chunked append, hash comparison,
        /// then saving the Oggetto metadata. Objects flagged DelProgetto are skipped silently. When
        /// info.bNoError is set, failures are logged and swallowed instead of thrown.
        /// </summary>
        public void OggettoAllega(RallaTec.TGeo.Objects.PreventivoKey prevKey, Oggetto info, bool fromFile, string pathFileCompleto)
        {
            if ((prevKey == null) || (prevKey == PreventivoKey.Empty))
                throw new Exception(TranslateManager.Traduci("Errore allegato file. Preventivo non definito"));
            if ((info == null) || (fromFile && (string.IsNullOrEmpty(info.sFileNome) || string.IsNullOrEmpty(pathFileCompleto))))
                throw new Exception(TranslateManager.Traduci("Errore allegato file. File allegato non definito"));
            if (info.DelProgetto)
                return;

            Oggetto inviato = info;

            Logger.Info("Invio dell'oggetto: " + inviato.sFileNome);
            // Resets the shared failure counter so this upload gets its own budget of
            // _retriesTotal attempts.
            _retries = 0;

            DateTime start = DateTime.Now;

            int chunkSize = 5 * 1024 * 80;
            try
            {
                FileInfo originalFile = new FileInfo(pathFileCompleto);
                if (!originalFile.Exists)
                {
                    throw new Exception(TranslateManager.Traduci("Il file che si vuole allegare non e' stato trovato.") + " " + originalFile);
                }

                // Files smaller than the current _chunkSize are sent as one chunk of exactly their
                // length. For example, a 100,000-byte file gives chunkSize 100,000, and a 1 MB
                // file uses _chunkSize.
                if (originalFile.Length < _chunkSize)
                    chunkSize = Convert.ToInt32(originalFile.Length);
                else
                    chunkSize = _chunkSize;
                Logger.Info("Grandezza oggetto : " + originalFile.Length);

                long receivedBytes = 0;
                byte[] buffer = new byte[chunkSize];

                int readBytes;
                using (FileStream originalFileStream = new FileStream(originalFile.FullName, FileMode.Open, FileAccess.Read))
                {
                    readBytes = originalFileStream.Read(buffer, 0, chunkSize);

                    while ((readBytes > 0) && (!CancellationPending))
                    {
                        try
                        {
                            try
                            {
                                Logger.Info("AppendPreventivoFileChunk - StartTime = {0}", DateTime.Now.ToLongTimeString());
                                // Sends the buffer with the server-side offset receivedBytes and
                                // the count readBytes. The offset is narrowed to int by
                                // Convert.ToInt32, which throws OverflowException past
                                // Int32.MaxValue bytes. receivedBytes advances only after a
                                // successful call, so a retried chunk is resent at the same
                                // offset.
                                theService.AppendPreventivoFileChunkID(prevKey.PreventivoId, prevKey.PostazioneId, originalFile.Name, buffer, Convert.ToInt32(receivedBytes), readBytes);
                                Logger.Info("AppendPreventivoFileChunk - EndTime = {0}", DateTime.Now.ToLongTimeString());
                                receivedBytes += readBytes;
                            }
                            catch (SoapException sex)
                            {
                                Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
                                Logger.Info("SOAPEXC MSG: {0}", sex.Message);
                                Logger.Info("SOAPEXC ST: {0}", sex.StackTrace);
                                Net.ThrowSoapError(sex);
                            }
                            catch (WebException exw) when (exw.Status == WebExceptionStatus.Timeout)
                            {
                                if (exw.Status == WebExceptionStatus.Timeout)
                                {
                                    Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
                                    Logger.Info("WEBEXC MSG: {0}", exw.Message);
                                    Logger.Info("WEBEXCE ST: {0}", exw.StackTrace);
                                    // On a timeout, the chunk may be halved, and the stream is
                                    // rewound by the bytes just read so the finally block rereads
                                    // the same data. For example, with a 409,600-byte chunk, the
                                    // position moves back 409,600 and then 204,800 bytes are read.
                                    // After _retriesTotal failures the stream is closed and the
                                    // exception escapes.
                                    if (_retries++ < _retriesTotal)
                                    {
                                        if (_chunkDiv++ < _maxChunkDiv)
                                        {
                                            chunkSize = chunkSize / 2;
                                            // The reduced size is stored on the instance so later
                                            // transfers start from it.
                                            _chunkSize = chunkSize;
                                        }

                                        originalFileStream.Position -= readBytes;
                                        Logger.Info("CHUNKSIZE REDUCED = {0}", chunkSize.ToString());
                                        Logger.Info("FILESREAM POSITION = {0}", originalFileStream.Position.ToString());
                                    }
                                    else
                                    {
                                        originalFileStream.Close();
                                        throw new Exception(exw.Message, exw.InnerException);
                                    }
                                }
                            }
                            catch (Exception exn)
                            {
                                Logger.Info("Invio fallito {0}", DateTime.Now.ToLongTimeString());
                                Logger.Info("EXC MSG: {0}", exn.Message);
                                Logger.Info("EXCE ST: {0}", exn.StackTrace);
                                // Any other failure is retried at the same chunk size after
                                // rewinding by the bytes just read.
                                if (_retries++ < _retriesTotal)
                                {
                                    originalFileStream.Position -= readBytes;
                                }
                                else
                                {
                                    originalFileStream.Close();
                                    throw new Exception(exn.Message, exn.InnerException);
                                }
                            }
                        }
                        finally
                        {
                            // Runs after every attempt, successful or not. It allocates a buffer
                            // of the current chunkSize so a halved size takes effect on the next
                            // read, and it reads the next data, or the same data again after a
                            // rewind. A read of 0 bytes ends the loop.
                            buffer = new byte[chunkSize];
                            readBytes = originalFileStream.Read(buffer, 0, chunkSize);
                            Logger.Info("readBytes @ ENDWHILE = {0}", readBytes.ToString());
                            Logger.Info("END while {0}", DateTime.Now.ToLongTimeString());
                        }
                    }
                }


                //sec step
                if (!CancellationPending)
                {
                    try
                    {
                        Logger.Info("Controllo hash in corso...");
                        HashInfoArguments hashFileInfo = new HashInfoArguments();
                        Thread hashThread = null;

                        // With no stored checksum, the local hash is computed on a separate thread
                        // while the service computes its own. Otherwise the expected key is the
                        // Guid's bytes formatted by BitConverter.ToString as hyphen-separated hex
                        // pairs.
                        if (inviato.CheckSum == Guid.Empty)
                        {
                            hashFileInfo.file = originalFile;
                            hashThread = new Thread(CalcolaHash.CheckFileHash);
                            hashThread.Start(hashFileInfo);
                        }
                        else
                            hashFileInfo.HashKey = BitConverter.ToString(inviato.CheckSum.ToByteArray());

                        string hashRemoto = theService.CheckPreventivoFileHash(prevKey.PreventivoId, prevKey.PostazioneId, originalFile.Name);

                        // Join must happen before HashKey is read, because the hash thread fills
                        // it in.
                        if (hashThread != null)
                        {
                            hashThread.Join();
                        }
                        Logger.Info("Hash oggetto " + inviato.iId + " : " + hashFileInfo.HashKey);

                        // A mismatch throws before the metadata save, so the attachment is not
                        // registered.
                        if (hashRemoto.Equals(hashFileInfo.HashKey) == false)
                            throw new Exception(TranslateManager.Traduci("Gli hash sono differenti.") + " file " + inviato.sFileNome);

                    }
                    catch (SoapException exsop)
                    {
                        Net.ThrowSoapError(exsop);
                    }
                    catch (Exception ex)
                    {
                        throw (ex);
                    }

                    try
                    {
                        // The quote identifiers on the object are filled from prevKey only when
                        // both are empty. If either is already set, both are left as they are.
                        if ((string.IsNullOrEmpty(inviato.sPreventivoId) && string.IsNullOrEmpty(inviato.sPostazioneId)))
                        {
                            inviato.sPreventivoId = prevKey.PreventivoId;
                            inviato.sPostazioneId = prevKey.PostazioneId;
                        }

                        theService.SavePreventivoFileWithID(inviato, originalFile.Name);
                    }
                    catch (SoapException sex)
                    {
                        Net.ThrowSoapError(sex);
                    }

                }

            }
            catch (SoapException exn)
            {
                Logger.Error(exn.Message + "\r\n" + exn.StackTrace);
                // With bNoError set, errors from any stage, including hash mismatch, are logged
                // only and the method returns normally.
                if (!info.bNoError)
                {
                    Net.ThrowSoapError(exn);
                }
            }
            catch (Exception exn)
            {
                Logger.Error(exn.Message + "\r\n" + exn.StackTrace);
                if (!info.bNoError)
                {
                    throw new ArgumentException(exn.Message, exn.InnerException);
                }
                else
                {
                    Logger.Error("No error");
                }
            }
            finally
            {
                TransferResult result = new TransferResult();
                result.ChunkSize = _chunkSize / 1024;
                result.Type = TransferType.WebServiceUpload;
            }
        }

        /// <summary>
        /// Passes the order-completion request and new state to the service. SOAP faults go to
        /// Net.ThrowSoapError. Other errors are logged and rethrown as ArgumentException.
        /// </summary>
        public void FineOrdine(PreventivoKey pk, string nuovoStato)
        {
            try
            {
                theService.doFineOrdine(pk, nuovoStato);
            }
            catch (SoapException se)
            {
                Net.ThrowSoapError(se);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + "\r\n" + ex.StackTrace);
                throw new ArgumentException(ex.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Downloads a remote attachment in chunks into localFilePath, then verifies it by hash.
        /// Unlike the upload, it has no bNoError handling, so failures always propagate.
        /// </summary>
        public void OggettoEsporta(string localFilePath, string remoteFileName, PreventivoKey pk)
        {
            _retries = 0;
            int chunkSize = 5 * 1024 * 80;

            DateTime start = DateTime.Now;

            // An existing local file is truncated to zero length, so the appending stream below
            // starts from an empty file instead of adding to old content.
            if (File.Exists(localFilePath))
                File.Create(localFilePath).Close();

            long fileSize = theService.GetPreventivoFileSize(pk.PreventivoId, pk.PostazioneId, remoteFileName);

            // A remote file smaller than 409,600 bytes is fetched in one request of its exact
            // size. Otherwise the instance _chunkSize is used, which a timed-out upload may have
            // lowered. A zero-byte remote file skips the loop and goes straight to the hash check.
            if (fileSize < chunkSize)
                chunkSize = Convert.ToInt32(fileSize);
            else
                chunkSize = _chunkSize;

            long receivedBytes = 0;
            long receives = 0;

            using (FileStream fileStream = new FileStream(localFilePath, FileMode.Append, FileAccess.Write))
            {
                // Progress is measured by the bytes actually returned, so a short chunk from the
                // service is followed by a request at the new offset.
                while (receivedBytes < fileSize && (!CancellationPending))
                {
                    try
                    {
                        Logger.Info("receivedBytes = {0}, fileSize = {1}", receivedBytes.ToString(), fileSize.ToString());
                        Logger.Info("DownloadPreventivoFileChunk - StartTime = {0}", DateTime.Now.ToLongTimeString());
                        Logger.Info("DownloadPreventivoFileChunk - _context.PreventivoInvio.sId = {0}, \r\n_context.PreventivoInvio.sPostazioneId={1}\r\n, currentRemoteFileName={2}\r\n, receivedBytes={3}\r\n, chunkSize = {4}", pk.PreventivoId, pk.PostazioneId, remoteFileName, receivedBytes.ToString(), chunkSize.ToString());
                        byte[] buffer = theService.DownloadPreventivoFileChunk(pk.PreventivoId, pk.PostazioneId, remoteFileName, receivedBytes, chunkSize);
                        Logger.Info("DownloadPreventivoFileChunk - EndTime = {0}\r\n buffer.Length = {1}", DateTime.Now.ToLongTimeString(), buffer.Length.ToString());

                        fileStream.Write(buffer, 0, buffer.Length);
                        receivedBytes += buffer.Length;
                    }
                    catch (SoapException sex)
                    {
                        Logger.Info("Ricezione oggetto fallita {0}", DateTime.Now.ToLongTimeString());
                        Logger.Info("SOAPEXC MSG: {0}", sex.Message);
                        Logger.Info("SOAPEXC ST: {0}", sex.StackTrace);
                        Net.ThrowSoapError(sex);
                    }
                    catch (WebException exw) when (exw.Status == WebExceptionStatus.Timeout)
                    {
                        if (exw.Status == WebExceptionStatus.Timeout)
                        {
                            Logger.Info("Ricezione oggetto fallita {0}", DateTime.Now.ToLongTimeString());
                            Logger.Info("WEBEXC MSG: {0}", exw.Message);
                            Logger.Info("WEBEXCE ST: {0}", exw.StackTrace);
                            // A timeout halves only the local chunkSize, not _chunkSize, and
                            // resets the write position to the last confirmed byte count before
                            // retrying.
                            if (_retries++ < _retriesTotal)
                            {
                                if (_chunkDiv++ < _maxChunkDiv)
                                {
                                    chunkSize = chunkSize / 2;
                                }

                                fileStream.Position = receivedBytes;
                            }
                            else
                            {
                                fileStream.Close();
                                throw new Exception(exw.Message, exw.InnerException);
                            }
                        }
                    }
                    catch (Exception exn)
                    {
                        Logger.Info("Ricezione oggetto fallita {0}", DateTime.Now.ToLongTimeString());
                        Logger.Info("EXC MSG: {0}", exn.Message);
                        Logger.Info("EXCE ST: {0}", exn.StackTrace);
                        // Other failures retry at the same size until the shared _retriesTotal
                        // budget is spent, then the stream is closed and the error rethrown.
                        if (_retries++ < _retriesTotal)
                        {
                            fileStream.Position = receivedBytes;
                        }
                        else
                        {
                            fileStream.Close();
                            throw new Exception(exn.Message, exn.InnerException);
                        }
                    }
                    finally
                    {
                        receives++;
                        Logger.Info("END while {0}", DateTime.Now.ToLongTimeString());
                    }
                }
            }
            if (!CancellationPending)
            {
                // The local hash runs on its own thread while the service computes the remote one.
                // Join guarantees HashKey is set before the comparison.
                HashInfoArguments HashFileInfo = new HashInfoArguments();
                HashFileInfo.file = new FileInfo(localFilePath);
                Thread HashThread = new Thread(CalcolaHash.CheckFileHash);
                HashThread.Start(HashFileInfo);

                //seconda verifica hash
                string hashR = theService.CheckPreventivoFileHashDownload(pk.PreventivoId, pk.PostazioneId, remoteFileName);

                HashThread.Join();
                if (hashR.Equals(HashFileInfo.HashKey) == false)
                    throw new Exception(TranslateManager.Traduci("Gli hash sono differenti.") + " file " + Path.GetFileName(localFilePath));
            }
            return;
        }

        /// <summary>
        /// Combines directory and fileName, and rejects any name whose fully resolved path falls
        /// outside the resolved directory. For example, directory C:\out with fileName ..\x.txt
        /// resolves to C:\x.txt, which does not start with C:\out\ and throws. The prefix check is
        /// case-insensitive. The returned path is the unresolved Path.Combine result.
        /// </summary>
        private static string CombineInDirectory(string directory, string fileName)
        {
            string baseFull = Path.GetFullPath(directory);
            // A trailing separator is added so that a sibling such as C:\outside does not pass the
            // prefix test for C:\out.
            string prefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFull : baseFull + Path.DirectorySeparatorChar;
            string combinedFull = Path.GetFullPath(Path.Combine(baseFull, fileName));
            if (!combinedFull.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                throw new Exception("Nome allegato non valido: " + fileName);
            return Path.Combine(directory, fileName);
        }

        /// <summary>
        /// Returns the attachment listing for the quote. The result is null only if theService is
        /// null.
        /// </summary>
        public dsPreventivi.oggettiDataTable getOggettiNoBlob(PreventivoKey keyPreventivo)
        {
            return theService?.getListaOggetti(keyPreventivo);
        }

        /// <summary>
        /// Runs an "[NTFY] ESTRAI" command: optional [ID], [TIPO] and [NOME] filters, then optional
        /// [LOG], [LIST] and [DIR] flags, then a destination path. A null or empty key, a
        /// non-matching string, or a missing path does nothing.
        /// </summary>
        public void Extract(RallaTec.TGeo.Objects.PreventivoKey keyPreventivo, string inputString)
        {
            if (keyPreventivo == null || keyPreventivo == PreventivoKey.Empty)
                return;

            // [ID] and [NOME] values may be double-quoted, single-quoted or bare, and cannot
            // contain square brackets. The path may be bare or quoted. Matching ignores case, so
            // the flag texts are compared case-insensitively below.
            Regex rx = new Regex(@"\[NTFY\]\s+" +
                                    "ESTRAI\\s+" +
                                    "(?:\\s*\\[ID\\]\\s+" +
                                    "(?:(?:\"(?<id>([^\"\\[\\]])*)\")|" +
                                    "('(?<id>([^'\\[\\]])*)')|" +
                                    "(?<id>([^\"\\s\\[\\]]+))))?" +
                                    "(?:\\s*\\[TIPO\\]\\s+(?<tipo>\\S+))?" +
                                    "(?:\\s*\\[NOME\\]\\s+" +
                                    "(?:(?:\"(?<nome>([^\"\\[\\]])*)\")|" +
                                    "('(?<nome>([^'\\[\\]])*)')|" +
                                    "(?<nome>([^\"\\s\\[\\]]+))))?" +
                                    @"\s*(\s*(?<log>\[LOG\]))?" +
                                    @"(\s*(?<list>\[LIST\]))?" +
                                    @"(\s*(?<dir>\[DIR\]))?" +
                                    @"(\s*((?<path_file>[^\s'""]+)|" +
                                    @"'(?<path_file>[^']+)'|" +
                                    @"""(?<path_file>[^""]+)""))?", RegexOptions.CultureInvariant | RegexOptions.Compiled | RegexOptions.IgnoreCase);

            Match mt = rx.Match(inputString);

            if (mt.Success && !string.IsNullOrEmpty(mt.Result("${path_file}")))
            {
                bool bDir = mt.Result("${dir}").Equals("[DIR]", StringComparison.InvariantCultureIgnoreCase);
                bool bLog = mt.Result("${log}").Equals("[LOG]", StringComparison.InvariantCultureIgnoreCase);
                bool bListaFile = mt.Result("${list}").Equals("[LIST]", StringComparison.InvariantCultureIgnoreCase);
                string id = mt.Result("${id}");
                // An [ID] must split on ';' into exactly two parts, used as the two fields of a
                // new PreventivoKey. For example, "A;B" gives new PreventivoKey("A", "B"). Any
                // other count throws.
                var l = id.Split(new char[] { ';' });

                dsPreventivi.oggettiDataTable objTable = null;
                PreventivoKey keyOggetti = keyPreventivo;
                if (mt.Success && !string.IsNullOrEmpty(id))
                {
                    if (l.Length == 2)
                        objTable = theService.getListaOggetti(keyOggetti = new PreventivoKey(l[0], l[1]));
                    else
                        throw new Exception("[ID] syntax error in [NTFY] ESTRAI: " + id);
                }
                else
                    objTable = theService.getListaOggetti(keyPreventivo);

                string pathDest = mt.Result("${path_file}");

                DataRow[] objs = null;

                // [NOME] takes precedence over [TIPO]. Single quotes are doubled so the value
                // stays a DataTable.Select string literal. The type is lowercased and null types
                // compare as empty. With neither filter, every row is selected.
                if (mt.Result("${nome}") != string.Empty)
                    objs = objTable.Select(string.Format("nome ='{0}'", mt.Result("${nome}").Replace("'", "''")));
                else if (mt.Result("${tipo}") != string.Empty)
                    objs = objTable.Select(string.Format("ISNULL(tipo,'') ='{0}'", mt.Result("${tipo}").ToLowerInvariant().Replace("'", "''")));
                else
                    objs = objTable.Select();

                // Without [DIR] or [LIST], the destination is a single file path, so more than one
                // match is rejected.
                if (!(bDir | bListaFile) && objs.Length > 1)
                    throw new Exception(string.Format(TranslateManager.Traduci("Piu' di un allegato coincide con la richiesta. Impossibile estrarre  per file\n{0}"), inputString));

                // In list mode, nothing is downloaded. The list file is built from every row of
                // objTable, not from the filtered objs, and the log, if requested, goes in the
                // list file's directory.
                if (bListaFile)
                {
                    ExtractionLogFile lfi = null;
                    try
                    {
                        if (bLog)
                            lfi = new ExtractionLogFile(Path.GetDirectoryName(pathDest));

                        using (AttachmentsListFile afi = new AttachmentsListFile(pathDest))
                        {
                            var l1 = new List<Oggetto>();
                            foreach (dsPreventivi.oggettiRow row in objTable)
                            {
                                dsPreventivi.oggettiRow r = row as dsPreventivi.oggettiRow;
                                l1.Add(Library.CreateOggettoFromRow(r, false));
                            }
                            afi.Write(l1);
                            if (lfi != null)
                                lfi.WriteEntry(afi.ListFileInfo);
                        }
                    }
                    catch { throw; }
                    finally
                    {
                        // Disposal errors from the log are ignored so they cannot replace an
                        // exception already propagating from the list writing.
                        if (lfi != null)
                            try { lfi.Dispose(); }
                            catch { }
                    }
                }
                else
                {
                    if (bLog)
                    {
                        // With [DIR], pathDest is the target directory and also holds the log.
                        // Otherwise the log goes next to the destination file.
                        using (ExtractionLogFile lfi = new ExtractionLogFile(bDir ? pathDest : Path.GetDirectoryName(pathDest)))
                        {
                            foreach (DataRow objx in objs)
                            {
                                dsPreventivi.oggettiRow row = objx as dsPreventivi.oggettiRow;
                                string pathFileDest = mt.Result("${path_file}");
                                // Each attachment name goes through CombineInDirectory, so a name
                                // resolving outside the target directory aborts the extraction at
                                // that row.
                                if (bDir)
                                    pathFileDest = CombineInDirectory(pathFileDest, row.nome);
                                // Downloads use the same quote that the listing came from.
                                OggettoEsporta(pathFileDest, row.nome, keyOggetti);
                                // The entry is written only after OggettoEsporta returns, so a
                                // failed download leaves no log line for that file.
                                lfi.WriteEntry(new FileInfo(pathFileDest), Library.CreateOggettoFromRow(row, false));
                            }
                        }
                    }
                    else
                    {
                        // Same download path without logging. Each matching row is fetched in
                        // turn, and the first failure stops the remaining downloads.
                        foreach (DataRow objx in objs)
                        {
                            var row = objx as dsPreventivi.oggettiRow;
                            string pathFileDest = mt.Result("${path_file}");
                            if (bDir)
                                pathFileDest = CombineInDirectory(pathFileDest, row.nome);
                            OggettoEsporta(pathFileDest, row.nome, keyOggetti);
                        }
                    }

                }
            }
        }
    }
}
