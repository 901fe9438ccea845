/*
 * Pulls quote updates from the web service and applies them to the local database one quote at a
 * time. OnDoWork sends the local replica knowledge to the server and gets back the quote versions
 * it is missing. For each version it either records the knowledge, or prepares a quote row and
 * resolves its client. It then runs a WebServiceTransferDownload and waits for it, merges the
 * result, and updates folders, attachments, notes and replica versions. The context must be set
 * with setContext before the worker runs, and WorkInThread runs the same work on the calling
 * thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;

namespace JaldaTor.TGeo.NetClient
{
	/// <summary>
	/// Sync worker
	/// </summary>
	public partial class WebServiceSyncWorker : BackgroundWorker, IFileTransferWorker
	{
		/// <summary>
		/// Esegui direttamente nel thread di chi chiama
		/// </summary>
		public object WorkInThread(object argument)
		{
			// Calls OnDoWork synchronously instead of through RunWorkerAsync, so the result and
			// any exception reach the caller directly; a cancelled run is turned into an exception
			// rather than an empty result.
			DoWorkEventArgs e = new DoWorkEventArgs(argument);
			OnDoWork(e);
			if (e.Cancel)
				throw new Exception(TranslateManager.Traduci("Operazione interrotta") + " WorkInThread");
			return e.Result;
		}

		/// <summary>
		/// Se il download di nuovi preventivi non ha sortito nessun effetto
		/// </summary>
		public bool DidNothing { get; private set; } = true;

		/// <summary>
		/// Constructor
		/// </summary>
		public WebServiceSyncWorker()
		{
			// Cancellation is checked between quotes and progress is reported once per quote, so
			// both flags must be on or CancelAsync and ReportProgress would throw.
			WorkerSupportsCancellation = true;
			WorkerReportsProgress = true;
		}

		/// <summary>
		/// Transfer Manager Context
		/// </summary>
		protected TransferManagerContext _context;

		/// <summary>
		/// Stores the context shared with the inner download worker and, when settings exist,
		/// applies the IIS credentials found for the server base URL to the web service proxy,
		/// unless none are configured.
		/// </summary>
		public void setContext( TransferManagerContext context )
		{
			_context = context;
			if (context != null && context.Settings != null)
			{
				WebServiceCredentials iis = WebServiceCredentials.GetIISCredentials( _context.ServerManager.BaseURL );
				if (iis != WebServiceCredentials.Empty)
					_context.ServerManager.WebService.Credentials = WebServiceCredentials.GetNetCred(iis.UserName, iis.Password);
			}
			else
				_context.ServerManager.WebService.Url = "http://localhost/dummy";
		}

		public void doConfirmUpload()
		{
		}

		public void doConfirmUploadProgetto()
		{
		}

		/// <summary>
		/// Exception throwned from inner worker
		/// </summary>
		protected Exception _workerException;

		/// <summary>
		/// Set by the inner worker completion handler once the result has been recorded
		/// </summary>
		private volatile bool _downloadCompleted;


		/// <summary>
		/// Run worker
		/// </summary>
		/// <param name="e"></param>
		protected override void OnDoWork( DoWorkEventArgs e )
		{
			// Every failure path passes through the catch blocks below, and the finally block
			// always sets a TransferResult, even when the loop returns early.
			try
			{

				#region Check
				if (_context == null)
					throw new Exception("Null context WebServiceSyncWorker");

				if (_context.Settings == null)
					throw new Exception("Null configuration WebServiceSyncWorker");

				if (_context.ServerManager == null)
					throw new Exception("Null ServerManager WebServiceSyncWorker");

				if (_context.Library == null)
					throw new Exception("Null Library WebServiceSyncWorker");

				if (_context.TmpDirectory == null)
					throw new Exception("Null tmp dir WebServiceSyncWorker");

				if (!_context.ServerManager.SuccessConnect)
				{
					throw new Exception( TranslateManager.Traduci("Server non raggiungibile") );
				}
				// Cancellation is honoured before any server call; the finally block keeps
				// e.Cancel in step with CancellationPending.
				if (CancellationPending)
				{
					e.Cancel = true;
					return;
				}
				ReportProgress(0, TranslateManager.Traduci("Scaricamento dati"));
				#endregion Check

				//eseguo tutto in un colpo solo
				using (IWebReplicationManager remoteMan = _context.Library.CreaWebReplicationManager())
				{
					using (ReplicationManager localMan = _context.Library.CreaReplicationManager())
					{
						// The local knowledge is read once and reused both for the update list and
						// for the client update list requested inside the loop.
						ReplicaKnowledge local = null;
						using (new TransactAdapter(localMan, _context.Transaction))
						{
							local = localMan.getKnowledge();
						}

						PreventivoVersion[] prevs = _context.ServerManager.WebService.getUpdateList(_context.Credentials.UserName, _context.Credentials.Password, _context.ServerManager.IDPostazione, local.ToArray());
						// No versions means nothing to apply; DidNothing stays true and the
						// finally block still sets the result.
						DidNothing = (prevs == null || prevs.Length == 0);
						if (DidNothing)
							return;

						//campi da aggiornare: letti dal primo download e riusati per i successivi
						List < string > updFields = null;
						// One-based position, used only for progress: with 4 versions, the third
						// reports 100 * 3 / 4 = 75.
						int pos = 0;

						//transazione per WebServiceTransferDownload
						OleDbTransaction oldArgsTran = _context.Transaction;
						// The transaction captured before the loop is put back after each
						// download, so every quote starts from the same transaction reference.
						foreach (PreventivoVersion pv in prevs)
						{
							pos++;
							ReportProgress(100 * pos / prevs.Length, String.Format(TranslateManager.Traduci("Aggiornamento preventivo {0} di {1}"), pos, prevs.Length));

							if (pv != null)
							{
								if (CancellationPending)
								{
									e.Cancel = true;
									return;
								}

								#region Check already exist
								bool preventivoAlreadyExists = _context.Library.TGeoDA.TblAdapterPreventiviCountQuery(pv.PrevKey.PreventivoId, pv.PrevKey.PostazioneId) > 0;
								#endregion Check already exist

								dsPreventivi.preventiviRow newPrev = null;
								bool newpreventivo = false;
								//Preventivo da uplodare e non registrato sul totem
								if (!pv.ToDownlad && !preventivoAlreadyExists)
								{
									// A quote marked for upload that is not stored locally is not
									// downloaded; its creation and update versions are only added
									// to the remote manager's knowledge so they are not offered
									// again.
									using (new TransactAdapter(localMan as ITransactionalAdapter, _context.Transaction))
									{
										//salvo la knol
										using (new TransactAdapter(remoteMan as ITransactionalAdapter, _context.Transaction))
										{
											ReplicaKnowledge updatePostKnowledge = new ReplicaKnowledge();
											updatePostKnowledge.Add(pv.CreationVersion);
											updatePostKnowledge.Add(pv.UpdateVersion);
											remoteMan.updateLocalKnowledge(updatePostKnowledge);
										}
									}
									continue;
								}
								if (pv.ToDownlad && !preventivoAlreadyExists)
								{
									// A new quote must come back as exactly one row, or the whole
									// sync stops.
									dsPreventivi.preventiviDataTable preventivoDT = _context.ServerManager.WebService.GetPreventivo(pv.PrevKey.PreventivoId, pv.PrevKey.PostazioneId);
									if (preventivoDT == null || preventivoDT.Count != 1)
										throw new Exception("Preventivo non univoco " + pv.PrevKey.PreventivoId + " " + pv.PrevKey.PostazioneId);
									// The contact column is made writable because the client's
									// business name is copied into it below.
									preventivoDT.contattoColumn.ReadOnly = false;
									newPrev = preventivoDT[0];

									if (_context.MultiMetron)
									{
										newPrev.BeginEdit();
										newPrev.owner = _context.ServerManager.GetAmbiente().OwnerAmbiente;
										newPrev.EndEdit();
									}

									// The client code is the only link used to resolve the client
									// locally, so a quote without one aborts the sync.
									if (newPrev.Iscliente_codiceNull() || String.IsNullOrEmpty(newPrev.cliente_codice))
										throw new Exception("Preventivo senza codice cliente " + pv.PrevKey.PreventivoId + " " + pv.PrevKey.PostazioneId);

									dsPreventivi.clientiDataTable clienteDT = _context.Library.TGeoDA.TblAdapterClientiGetDataByCodice(newPrev.cliente_codice);
									//clienti da sincronizzare
									if (clienteDT.Count > 0)
									{
										//aggiorna id del cliente in base al codice del cliente
										newPrev.BeginEdit();
										newPrev.cliente_id = clienteDT[0].cliente_id;
										newPrev.contatto = clienteDT[0].ragione_sociale;
										newPrev.EndEdit();
									}
									else
									{
										// The client is unknown locally, so the client update list
										// is fetched with the same knowledge, inserted, and then
										// searched again by code.
										List<Cliente> newClienteLocal = new List<Cliente>();

										Cliente[] newCliente = _context.ServerManager.WebService.getUpdateListClienti(_context.Credentials.UserName, _context.Credentials.Password, _context.ServerManager.IDPostazione, local.ToArray());

										if (newCliente.Length > 0)
										{
											newClienteLocal.AddRange(newCliente);
											int nIns = 0;
											int nUpd = 0;
											int nChan = 0;
											_context.Library.ListClientiInsert(_context.ServerManager.GetAmbiente(),
												newClienteLocal,
												new List<int>(),
												ref nIns, ref nUpd, ref nChan, _context.Transaction);
										}
										else
											throw new Exception("Nessun cliente disponibile");

										// Several local clients can share a code; only the one
										// whose environment name matches the current environment
										// is linked. If none matches, cliente_id and contatto keep
										// the server values.
										clienteDT = _context.Library.TGeoDA.TblAdapterClientiGetDataByCodice(newPrev.cliente_codice);
										foreach (dsPreventivi.clientiRow row in clienteDT)
										{
											if (string.Equals(row.nome_ambiente, _context.ServerManager.GetAmbiente().NomeVisibile))
											{
												newPrev.BeginEdit();
												newPrev.cliente_id = row.cliente_id;
												newPrev.contatto = row.ragione_sociale;
												newPrev.EndEdit();
												break;
											}
										}
									}
									newpreventivo = true;
								}
								else
								{
									//Preventivo già sincronizzato in upload
									dsPreventivi.preventiviDataTable prevAlreadyExistDT = new dsPreventivi.preventiviDataTable(false);
									// An existing quote is loaded from the local table; the count
									// query above guarantees at least one row.
									_context.Library.TGeoDA.TblAdapterPreventiviFillByPrevId(prevAlreadyExistDT, pv.PrevKey.PreventivoId, pv.PrevKey.PostazioneId);
									newPrev = prevAlreadyExistDT[0];
									newpreventivo = false;
								}

								//popolo oggetti preventivo e cliente da salvare
								_context.PreventivoInvio = DBConversion.CreatePreventivoFromRow(newPrev);
								// The quote and client objects placed in the shared context are
								// what the download worker reads.
								_context.ClienteInvio = _context.Library.TGeoDA.CreateClienteFromClienteId(newPrev.cliente_id, _context.Transaction);

								using (WebServiceTransferDownload download = new WebServiceTransferDownload())
								{
									download.setContext(_context);
									download.isUpdate(!pv.ToDownlad);

									// The completion handler records the worker's error or
									// cancellation and raises _downloadCompleted. The flag is
									// cleared before each start so a previous download's
									// completion is not mistaken for this one.
									download.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
									_downloadCompleted = false;
									download.RunWorkerAsync();

									//aspetto che finisca
									while (download.IsBusy || !_downloadCompleted)
									{
										// Pumps the message queue while waiting, so events queued
										// to this thread can still run; the loop ends only when
										// the worker is idle and its completion handler has run.
										System.Windows.Forms.Application.DoEvents();
									}

									if (_workerException != null)
										throw _workerException;

									if (newpreventivo)
									{
										// For a new quote the downloaded row is forced to Added
										// after AcceptChanges, so the table adapter inserts it
										// instead of updating it. It is marked "Da rivedere" and
										// linked to folder 2.
										dsPreventivi.preventiviRow prevResult = download.getPrevRow();

										prevResult.BeginEdit();
										prevResult.stato = "Da rivedere";
										prevResult.cliente_id = newPrev.cliente_id;
										if (_context.MultiMetron)
										{
											prevResult.owner = _context.ServerManager.GetAmbiente().OwnerAmbiente;
										}
										prevResult.EndEdit();
										prevResult.AcceptChanges();
										prevResult.SetAdded();

										using (_context.Library.CreaAdapter(Library.TipoAdapter.TblAdapterCartellePreventivi, _context.Transaction))
										{
											//inserisco il preventivo in base a prevID postazioneID
											using (_context.Library.CreaAdapter(Library.TipoAdapter.TblAdapterPreventivi, _context.Transaction))
											{
												_context.Library.TGeoDA.TblAdapterPreventiviUpdate(prevResult);
												//mi collego alla cartella preventivo
												_context.Library.TGeoDA.TblAdapterCartellePreventiviInsert(2, prevResult.preventivo_id, prevResult.postazione_id);
											}
										}
									}
									else
									{
										//Upload aggiungo i campi mancanti
										if (updFields == null)
											updFields = download.getUpdateFields();
										if (updFields == null || updFields.Count <= 0)
											continue;

										// Quotes already in transit are skipped. The state and
										// send date are added to the cached list, so the additions
										// stay for later quotes too.
										if (_context.ServerManager.EnableRitornaOrdiniRivenditore)
										{
											if (download.getPrevRow().stato == "In transito" || download.getPrevRow().stato == "Transitato")
												continue;

											if (!updFields.Contains("stato"))
												updFields.Add("stato");

											if (!updFields.Contains("data_invio"))
												updFields.Add("data_invio");
										}

										newPrev.BeginEdit();
										foreach (string field in updFields)
										{
											// Only columns present locally and differing from the
											// download are copied, and a null value is written as
											// DBNull.
											if (newPrev.Table.Columns.Contains(field) &&
												!object.Equals(newPrev[field], download.getPrevRow()[field]))
											{
												if (download.getPrevRow().IsNull(download.getPrevRow().Table.Columns[field]))
													newPrev[field] = DBNull.Value;
												else
													newPrev[field] = download.getPrevRow()[field];
											}

										}
									}

									//v8- elimina preventivi dal sito&totem
									dsPreventivi.cartelle_preventiviDataTable cartellePreventivi = _context.Library.TGeoDA.TblAdapterCartellePreventiviGetDataByPrevID(newPrev.preventivo_id, newPrev.postazione_id);
									// The quote's first folder link is used, or the default quotes
									// folder when it has none.
									int cartO = cartellePreventivi.Count > 0 ? cartellePreventivi[0].cartella_id : Cartella.Preventivi;

									// An unsent quote still in review or inserted that sits under
									// the orders root is moved back to the quotes folder. A sent
									// quote instead gets its state from stato_avanzamento: "D"
									// gives "Consegnato", and any other value or none gives
									// "Inviato".
									if (newPrev.Isdata_invioNull())
									{
										//se il preventivo non è ancora stato inviato e si trova nelle cartelle consegnati
										if (!newPrev.IsstatoNull() && (newPrev.stato == "Da rivedere" || newPrev.stato == "Inserito")
											&& _context.Library.TGeoDA.CartellaRoot(cartO) == Cartella.Ordini)
											_context.Library.TGeoDA.UpdateCartellaPreventivo(Cartella.Preventivi, newPrev.preventivo_id, newPrev.postazione_id, 0, null);
									}
									//altrimenti se è stato inviato aggiorno lo stato
									else
									{
										if (!newPrev.Isstato_avanzamentoNull() && !String.IsNullOrEmpty(newPrev.stato_avanzamento))
										{
											switch (newPrev.stato_avanzamento)
											{
												case "C":
												case "S":
												case "P":
													newPrev.stato = "Inviato";
													break;
												case "D":
													newPrev.stato = "Consegnato";
													break;
												default:
													newPrev.stato = "Inviato";
													break;
											}
										}
										else
										{
											newPrev.stato = "Inviato";
										}
									}

									//updata lo stato solo in locale
									//se sul sito è protocollato cambio lo stato a Inviato
									if (newPrev.stato == "Protocollato")
										newPrev.stato = "Inviato";

									// AcceptChanges followed by SetModified makes the adapter
									// issue an UPDATE for the whole row, whatever its earlier
									// state.
									newPrev.AcceptChanges();
									newPrev.SetModified();
									_context.Library.TGeoDA.TblAdapterPreventiviUpdate(newPrev);

									//aggiorna eventuale cartella di spostamento
									int cart = _context.Library.GetCartellaSpostamentoProgetto(newPrev);
									// If moving the project folder fails, this quote's remaining
									// steps are skipped, including its attachments, notes, replica
									// version, knowledge update and download confirmation.
									try
									{
										if (_context.Library.TGeoDA.CartellaRoot(newPrev.cartella_id) != cart)
											_context.Library.TGeoDA.UpdateCartellaProgetto(newPrev, cart);
									}
									catch { continue; }

									//Segno il preventivo come Da rivedere 
									_context.Library.TGeoDA.SetPreventivoDaRivedere(pv.PrevKey, true);

									// Each context object is attached with its delete flag set; a
									// "rit" object first removes the quote's existing "cic" and
									// "tmprit" attachments.
									foreach (Oggetto ogg in _context.OggettiInvio)
									{
										ogg.bCancella = true;
										if (String.Equals(ogg.sFileTipo, "rit", StringComparison.InvariantCultureIgnoreCase))
										{
											_context.Library.TGeoDA.CancellaAllegatiTipo(pv.PrevKey, "cic", _context.Transaction);
											_context.Library.TGeoDA.CancellaAllegatiTipo(pv.PrevKey, "tmprit", _context.Transaction);
										}
										_context.Library.TGeoDA.OggettoAllega(pv.PrevKey, ogg, _context.Transaction);
									}

									_context.Library.TGeoDA.BlocchiAggiungi(pv.PrevKey, _context.BlocchiPreventivo, _context.Transaction);

									//v10 - note chiarimento
									if (_context.ServerManager.EnableNoteChiarimento)
									{
										GetNoteChiarimento(pv);
									}

									// The local replica version comes from the context only when
									// it is set; the server versions are then added to the remote
									// manager's knowledge, as in the upload-only case.
									using (new TransactAdapter(localMan as ITransactionalAdapter, _context.Transaction))
									{
										using (new TransactAdapter(remoteMan as ITransactionalAdapter, _context.Transaction))
										{
											if (_context.Versione != null)
											{
												localMan.setPreventivoReplicaVersion(pv.PrevKey,
													_context.Versione.CreationVersion,
													_context.Versione.UpdateVersion,
													newpreventivo);
											}

											ReplicaKnowledge updatePostKnowledge = new ReplicaKnowledge();
											updatePostKnowledge.Add(pv.CreationVersion);
											updatePostKnowledge.Add(pv.UpdateVersion);
											remoteMan.updateLocalKnowledge(updatePostKnowledge);
										}
									}
									download.doConfirmDownload();
									_context.Transaction = oldArgsTran;
								}
							}
						}
					} //localman
				} //remo
			}
			catch (System.Web.Services.Protocols.SoapException soap)
			{
				// Cancelling marks CancellationPending, so the finally block reports the run as
				// cancelled.
				if (IsBusy)
					CancelAsync();
				Net.ThrowSoapError(soap);
			}
			catch (Exception ex)
			{
				if (IsBusy)
					CancelAsync();
				Logger.Error(ex.Message + "\r\n" + ex.StackTrace);
				// The error is logged, then rethrown as an ArgumentException that keeps only the
				// message and the original inner exception.
				throw new ArgumentException(ex.Message, ex.InnerException);
			}
			finally
			{
				TransferResult tr;
				tr.ChunkSize = -1;
				tr.Type = TransferType.WebServiceUpdate;
				e.Result = tr;
				e.Cancel = this.CancellationPending;
			}
		}

		/// <summary>
		/// Syncs a quote's clarification notes and their attachments inside their own transaction.
		/// Any exception is swallowed, so a failure here does not stop the quote loop, and the
		/// transaction is then not committed.
		/// </summary>
		private void GetNoteChiarimento(PreventivoVersion pv)
		{
			try
			{
				using (IxteriaDbAutoTransaction tran = _context.Library.CreaTransaction(_context.Transaction))
				{
					using (_context.Library.CreaAdapter(Library.TipoAdapter.TblAdapterNoteChiarimento, tran.Tran))
					{
						NotaChiarimento[] noteChiarimento = _context.ServerManager.WebService.GetNoteChiarimento(pv.PrevKey.PreventivoId, pv.PrevKey.PostazioneId);
						List<NotaChiarimento> oldNote = _context.Library.TGeoDA.loadNote(pv.PrevKey, tran.Tran);
						List<Guid> idConfermati = new List<Guid>();
						if (noteChiarimento != null)
						{
							foreach (NotaChiarimento nota in noteChiarimento)
							{
								// Every note id received from the server is confirmed back,
								// whether or not it already existed locally.
								idConfermati.Add(nota.Id);
								NotaChiarimento oldFound = null;
								foreach(NotaChiarimento on in oldNote)
                                {
									if(on.Id.Equals(nota.Id))
                                    {
										oldFound = on;
										break;
                                    }
                                }
								// A matched local note is removed from oldNote, and one that is
								// not matched gets status "S". The notes left in oldNote were not
								// sent by the server and are deleted at the end.
								NotaChiarimento.mergeCliente(nota, oldFound);
								_context.Library.TGeoDA.SaveNotaChiarimento(nota, tran.Tran);
								if (oldFound != null)
									oldNote.Remove(oldFound);
								else
									_context.Library.TGeoDA.TblAdapterNoteChiarimentoUpdateStatusQuery("S", nota.Id);
							}
						}
						// Attachments are first compared without data; only ids unknown locally
						// are downloaded with their content.
						List<AllegatoNota> oldAllegati = _context.Library.TGeoDA.loadAllegatiPreventivoNoData(pv.PrevKey, tran.Tran);
						AllegatoNota[] allegatiPrev = _context.ServerManager.WebService.GetAllegatiPreventivoNoData(pv.PrevKey.PreventivoId, pv.PrevKey.PostazioneId);
						if (allegatiPrev != null)
						{
							List<Guid> idAllegatiConfermati = new List<Guid>();
							foreach (AllegatoNota allegato in allegatiPrev)
							{
								AllegatoNota oldFound = null;
								foreach (AllegatoNota allegato1 in oldAllegati)
								{
									if (allegato.Id == allegato1.Id)
									{
										oldFound = allegato1;
										break;
									}
								}
								if (oldFound != null)
									oldAllegati.Remove(oldFound);
								else
									idAllegatiConfermati.Add(allegato.Id);
							}
							foreach (AllegatoNota allegato in oldAllegati)
							{
								// Of the local attachments the server no longer lists, only those
								// flagged Azienda are deleted.
								if (allegato.Azienda)
								{
									_context.Library.TGeoDA.DeleteAllegatoNota(allegato.Id, tran.Tran);
								}
							}
							if (idAllegatiConfermati.Count > 0)
							{
								AllegatoNota[] allegatiPrevData = _context.ServerManager.WebService.GetAllegatiPreventivo(pv.PrevKey.PreventivoId, pv.PrevKey.PostazioneId, idAllegatiConfermati.ToArray());
								foreach (AllegatoNota allegato in allegatiPrevData)
								{
									_context.Library.TGeoDA.SaveAllegatoNota(allegato, tran.Tran);
								}
							}
						}
						if (idConfermati.Count > 0)
                        {
							_context.ServerManager.WebService.ConfirmDownloadNoteChiarimento(pv.PrevKey.PreventivoId, pv.PrevKey.PostazioneId, idConfermati.ToArray());
						}
						foreach (NotaChiarimento nota in oldNote) 
						{
							_context.Library.TGeoDA.DeleteNotaChiarimento(nota.Id, tran.Tran);
						}
						tran.Commit();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// worker_RunWorkerCompleted: solo a fine lavoro
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// An error takes priority over cancellation; a cancelled download is recorded as an
			// exception so the waiting loop rethrows it.
			if (e.Error != null)
				_workerException = e.Error;
			else
				if (e.Cancelled)
					_workerException = new Exception(TranslateManager.Traduci("Operazione interrotta"));
				else
					_workerException = null;
			// Set last, after the exception field, so the waiting loop never reads a stale
			// _workerException.
			_downloadCompleted = true;
		}
	}
}
