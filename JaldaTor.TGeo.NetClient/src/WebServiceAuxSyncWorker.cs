/*
 * Pulls auxiliary-table changes from a SOAP web service and applies them to the local database, as
 * a BackgroundWorker. setContext must run first: it points the service proxy at the configured URL
 * and attaches any cached IIS credentials. OnDoWork then sends the local replication knowledge and
 * receives a list of changed rows. It applies each row in its own transaction, deleting or
 * upserting it and recording its versions. WorkInThread runs the same work synchronously on the
 * calling thread and turns cancellation into an exception.
 */
#region using

using System;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

#endregion

namespace JaldaTor.TGeo.NetClient
{
    public class WebServiceAuxSyncWorker : BackgroundWorker, IFileTransferWorker
    {
        /// <summary>
        /// Set by setContext and read throughout OnDoWork for settings, the server proxy, the
        /// library and the outer transaction.
        /// </summary>
        protected TransferManagerContext _context;
        /// <summary>
        /// Written only by worker_RunWorkerCompleted: the run's error, a cancellation exception, or
        /// null on success.
        /// </summary>
        protected Exception _workerException;
        /// <summary>
        /// Calls OnDoWork directly instead of RunWorkerAsync, so the work runs on the caller's
        /// thread and IsBusy stays false; a cancelled run throws instead of returning, otherwise
        /// the caller gets e.Result.
        /// </summary>
        public object WorkInThread(object argument)
        {
            var e = new DoWorkEventArgs(argument);
            OnDoWork(e);
            if (e.Cancel)
            {
                throw new Exception(TranslateManager.Traduci("Operazione interrotta") + " WorkInThread");
            }

            return e.Result;
        }

        public WebServiceAuxSyncWorker()
        {
            // Both flags are needed because OnDoWork calls ReportProgress and may call
            // CancelAsync, which throw InvalidOperationException when the matching flag is off.
            WorkerSupportsCancellation = true;
            WorkerReportsProgress = true;
        }

        public void setContext(TransferManagerContext context)
        {
            _context = context;
            if (context != null && context.Settings != null)
            {
                // Settings must supply a WebServiceUrl entry for the proxy.
                _context.ServerManager.WebService.Url = context.Settings["WebServiceUrl"].ToString();
                // IIS credentials are looked up by the server's BaseURL, not by the service URL
                // just set, and are attached only if SetIISCredentials cached a non-Empty pair for
                // it.
                WebServiceCredentials credentials = WebServiceCredentials.GetIISCredentials(_context.ServerManager.BaseURL);
                if (credentials != WebServiceCredentials.Empty)
                {
                    _context.ServerManager.WebService.Credentials = WebServiceCredentials.GetNetCred(credentials.UserName, credentials.Password);
                }
            }
            else
            {
                _context.ServerManager.WebService.Url = "http://localhost/dummy";
            }
        }

        public void doConfirmUpload()
        {
        }

        public void doConfirmUploadProgetto()
        {
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            try
            {
                // The checks run in this order, and each failure lands in the generic catch below,
                // which logs it and rethrows it as ArgumentException.
                if (_context == null)
                {
                    throw new Exception("Null context WebServiceSyncWorker");
                }

                if (_context.Settings == null)
                {
                    throw new Exception("Null configuration WebServiceSyncWorker");
                }

                if (_context.ServerManager == null)
                {
                    throw new Exception("Null ServerManager WebServiceSyncWorker");
                }

                if (_context.Library == null)
                {
                    throw new Exception("Null Library WebServiceSyncWorker");
                }

                if (!_context.ServerManager.SuccessConnect)
                {
                    throw new Exception(TranslateManager.Traduci("Server non raggiungibile"));
                }

                if (CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                ReportProgress(0, TranslateManager.Traduci("Scaricamento dati"));

                using (var rw = _context.Library.CreaWebReplicationManager())
                using (var rm = _context.Library.CreaReplicationManager())
                {
                    // Knowledge is read with no transaction, before any record is applied; when
                    // the local aux table is empty its ticks come back zeroed.
                    ReplicaKnowledge sourceKnowledgeRm = GetTabAuxKnwoledge(rm, null);

                    AuxDataVersion[] aux = _context.ServerManager.WebService.getUpdateAuxDataList(_context.Credentials.UserName, _context.Credentials.Password,
                         _context.ServerManager.IDPostazione, sourceKnowledgeRm.ToArray());

                    if (aux == null)
                    {
                        // A null list ends the run early; the finally block still sets Result and
                        // Cancel.
                        return;
                    }

                    var i = 0;
                    foreach (var record in aux)
                    {
                        i++;
                        // Progress counts every entry, null ones included: with 4 records the
                        // reports are 25, 50, 75 and 100.
                        ReportProgress(100*i/aux.Length, String.Format(TranslateManager.Traduci("Aggiornamento tabelle {0} di {1}"), i, aux.Length));

                        if (record == null) continue;

                        if (CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // Each record is applied and committed in its own transaction created from
                        // the context transaction, with both replication managers enlisted through
                        // TransactAdapter for its lifetime.
                        using (var t = _context.Library.CreaTransaction(_context.Transaction))
                        {
                            using (new TransactAdapter(rm, t))
                            using (new TransactAdapter(rw, t))
                            {
                                if (record.AuxDKeyToDelete != null)
                                {
                                    _context.Library.TGeoDA.DeleteAuxData(record.AuxDKeyToDelete, t.Tran);
                                }
                                else
                                {
                                    // Upsert: a return of 0 from UpdateAuxData is taken as no row
                                    // updated, so the row is inserted; isInsert tells
                                    // setAuxDataReplicaVersion which case happened.
                                    var ret = _context.Library.TGeoDA.UpdateAuxData(record.RecordData, new AuxDataKey(record.RecordData.Azienda, record.RecordData.Tabella,
                                        record.RecordData.RigaID), t.Tran);


                                    var isInsert = false;
                                    if (ret==0) {
                                        isInsert=true;
                                        _context.Library.TGeoDA.InsertAuxData(record.RecordData, t.Tran);
                                    }

                                    rm.setAuxDataReplicaVersion(new AuxDataKey(record.RecordData.Azienda, record.RecordData.Tabella, record.RecordData.RigaID), record.CreationVersion, record.UpdateVersion, isInsert);
                                }
                                // The local knowledge gains the record's creation and update
                                // versions for deletes as well as upserts, inside the same
                                // transaction as the data change.
                                ReplicaKnowledge kc = new ReplicaKnowledge();
                                kc.Add(record.CreationVersion);
                                kc.Add(record.UpdateVersion);
                                rw.updateLocalKnowledge(kc);
                                t.Commit();
                            }
                        }
                    }
                }

                e.Result = CancellationPending
                    ? "Transfer interrupted"
                    : "Transfer completed";
                e.Cancel = CancellationPending;
            }
            catch (SoapException ex)
            {
                // IsBusy is true only when the worker was started with RunWorkerAsync, so the
                // synchronous WorkInThread path skips CancelAsync.
                if (IsBusy) CancelAsync();
                Net.ThrowSoapError(ex);
            }
            catch (Exception ex)
            {
                if (IsBusy) CancelAsync();
                Logger.Error(ex.Message + "\r\n" + ex.StackTrace);
                // The new exception carries the original message and the original's inner
                // exception, not the original itself; its stack trace survives only in the log.
                throw new ArgumentException(ex.Message, ex.InnerException);
            }
            finally
            {
                // Runs on every path, so e.Result always ends as a TransferResult with ChunkSize
                // -1 and type WebServiceUpdate, replacing the status string set above; Cancel
                // mirrors any pending cancellation.
                e.Result = new TransferResult(){ChunkSize = -1, Type = TransferType.WebServiceUpdate};
                e.Cancel = CancellationPending;
            }
        }

        /// <summary>
        /// Returns the replication manager's knowledge; when the local aux data count is zero or
        /// less, every entry's VersionTick is set to 0, so an empty table is reported with zero
        /// ticks.
        /// </summary>
        private ReplicaKnowledge GetTabAuxKnwoledge(ReplicationManager rm, DbTransaction transaction)
        {
            using (new TransactAdapter(rm, transaction))
            using (_context.Library.CreaAdapter(Library.TipoAdapter.TblAdapterAuxData, transaction))
            {
                var k = rm.getKnowledge();
                if (_context.Library.TGeoDA.TblAdapterAuxDataCountQuery() <= 0)
                {
                    for (int i = 0; i < k.Count; i++)
                    {
                        k[i].VersionTick = 0;
                    }
                }

                return k;
            }
        }


        /// <summary>
        /// Maps the completion args into _workerException, checking the error first, then
        /// cancellation (a translated interruption exception), else null.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                _workerException = e.Error;
            }
            else if (e.Cancelled)
            {
                _workerException = new Exception(TranslateManager.Traduci("Operazione interrotta"));
            }
            else
            {
                _workerException = null;
            }
        }
    }
}
