/*
 * Downloads quotes from a remote server for one environment and stores them in the local database,
 * and starts local quote imports. PreventiviAggiorna and PreventiviScarica both pick the server
 * for the environment, preferring the AgenteSede connection over the Agente one, and prompt for a
 * login when the server needs a password. Each transfer runs a background worker while the UI
 * thread pumps messages, and the parent form is disabled until it ends. PreventiviScarica matches
 * each listed quote to a local customer and lets the user choose quotes, then downloads each
 * chosen one and writes it in its own transaction. Both transfer methods share the "Download-All"
 * cache directory, which is cleared before each transfer.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Plugin.ArchivioADOImport;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeo.NetClient;

namespace RallaTec.TGeo
{
    partial class PreventivoHelper
    {
        private const string BlockSendModeDefault = "default";
        private const string BlockSendModeNonRestrictive = "nonrestrictive";
        private const string BlockSendModeRestrictive = "restrictive";

        /// <summary>
        /// Funzione che contatta il server remoto per vedere se ci sono dei preventivi modificati
        /// ed utilizza il transfer manager per aggiornarli.
        /// </summary>
        internal static bool PreventiviAggiorna(Library library, Ambiente amb, Form parentForm)
        {
            // The AgenteSede connection is tried first and Agente is the fallback; with neither
            // configured the method returns false without touching the UI.
            ServerManager? server = AmbientiManager.Manager.getServerManager(amb, DestinazioneConnessione.AgenteSede);
            if (server == null)
            {
                server = AmbientiManager.Manager.getServerManager(amb, DestinazioneConnessione.Agente);
            }

            if (server == null)
            {
                return false;
            }

            // The server must allow order updates, otherwise nothing is attempted and false is
            // returned.
            if (!server.EnableAggiornaOrdini)
            {
                return false;
            }

            ApplicationSettingsBase amb_settings = amb.Settings;
            // This becomes the return value. It is set from !worker.DidNothing, so true means the
            // worker reported doing something, and it stays false if an exception is raised before
            // the worker finishes.
            var do_nothing = false;
            try
            {
                if (server.EnablePassword)
                {
                    // A failed or cancelled login returns false before the cache directory is
                    // touched or the parent form is disabled.
                    if (!FormWebServiceRequestPassword.ServerLogin(server, parentForm, Settings.Default.WebServicePasswordTimeout))
                    {
                        return false;
                    }
                }

                // esegue un download del preventivo da aggiornare
                var tmpDir = Path.Combine(GlobalHelper.GetCacheDir(), "Download-All");
                // The directory is created if missing and then emptied, so the worker always
                // starts from an empty folder, which is the same folder PreventiviScarica uses.
                if (!Directory.Exists(tmpDir))
                {
                    Directory.CreateDirectory(tmpDir);
                }

                FileUtils.ClearDirectory(tmpDir);

                // The parent is disabled while the modeless transfer form is shown; it is
                // re-enabled after the worker loop or in the catch block.
                parentForm.Enabled = false;
                using (var formTrasferimento = new FormTrasferimentoFile())
                {
                    WebServiceCredentials cred = WebServiceCredentials.GetWebServiceCredentials(server.ServerURL!, 0);
                    formTrasferimento.Show(parentForm);
                    formTrasferimento.setMainMessage(TranslateManager.Traduci("Aggiornamento dal server"));
                    // The constructor flag is true only in MultiIni Metron mode. The chunk size
                    // setting is multiplied by 1024, so a setting of 512 gives 524288.
                    var context = new TransferManagerContext(Settings.Default.MetronMode == MetronMode.MultiIni)
                    {
                        Credentials = cred,
                        Settings = amb_settings,
                        ServerManager = server,
                        Library = library,
                        TmpDirectory = new DirectoryInfo(tmpDir),
                        ParentWin = formTrasferimento,
                        Transaction = null,
                        ChunkSize = (Settings.Default.AttachmentsChunkSizeDownload * 1024),
                        ServerManagerSede = amb.AmbTGeo().GetServerManagerSedeCentrale()
                    };

                    using (var worker = new WebServiceSyncWorker())
                    {
                        // The worker is linked to the transfer form, whose LastException is read
                        // once the worker stops.
                        formTrasferimento.Worker = worker;
                        worker.setContext(context);
                        worker.RunWorkerAsync();
                        // The busy loop with DoEvents keeps the UI thread processing messages so
                        // the transfer form stays responsive, while the method still blocks its
                        // caller until the worker ends.
                        while (worker.IsBusy)
                        {
                            Application.DoEvents();
                        }

                        // This is assigned before the exception check, so the result reflects the
                        // worker's outcome even when an error is then rethrown.
                        do_nothing = !worker.DidNothing;
                        parentForm.Enabled = true;
                        // An error captured by the transfer form is rethrown into the catch below,
                        // which reports it; the method still returns the value assigned above.
                        if (formTrasferimento.LastException != null)
                        {
                            throw formTrasferimento.LastException;
                        }

                        // The link to the worker is cleared only on the path without errors.
                        formTrasferimento.Worker = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // The parent is re-enabled first so the error dialog and the form are usable
                // again.
                parentForm.Enabled = true;
                ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), parentForm, ex);
            }

            return do_nothing;
        }

        internal static bool HaPreventiviDaImportare(Ambiente amb)
        {
            return ImportForm.HaPreventiviDaImportare(string.Empty, amb);
        }

        /// <summary>
        /// Runs only when the Metron starting path exists and returns true in that case, false
        /// otherwise. Any exception is swallowed and also yields true.
        /// </summary>
        internal static bool PreventiviImporta(string connectionString, Form parentForm, Ambiente amb)
        {
            try
            {
                if (amb.Metron.StartingPath.Exists)
                {
                    // With collections configured, one import runs per active collection; without
                    // collections a single import runs for the whole environment.
                    if (amb.NumCollezioni > 0)
                    {
                        foreach (Collezione coll in amb.Collezioni)
                        {
                            // The passwords are fetched again for every collection in the loop.
                            if (coll.isActive(PasswordCollezioni.GetPasswords(amb)))
                            {
                                ImportForm.RunImportCollezioni(parentForm, connectionString, amb.Metron.StartingPath, null, coll.codice, coll.nome, null, amb.getSettings().ImportClassName, false, amb);
                            }
                        }
                    }
                    else
                    {
                        ImportForm.RunImport(parentForm, connectionString, amb);
                    }

                    return true;
                }
                return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// clientiagg is set to true when a refresh of the local customers was started or offered
        /// during this call.
        /// </summary>
        internal static void PreventiviScarica(string currentDirectory, Library library, Ambiente amb, Form parentForm, ref bool clientiagg)
        {
            // The server preference is the same as in PreventiviAggiorna (AgenteSede first, then
            // Agente), but it is looked up through the environment itself.
            ServerManager? server = amb.GetServerManager(DestinazioneConnessione.AgenteSede);
            if (server == null)
            {
                server = amb.GetServerManager(DestinazioneConnessione.Agente);
            }

            if (server == null)
            {
                return;
            }

            // For an unreachable server, the error title gets the environment's visible name
            // appended only when that name is not empty.
            if (server.SuccessConnect == false)
            {
                MessageBox.Show(parentForm, TranslateManager.Traduci("Il server non risulta contattabile."),
                                TranslateManager.Traduci("Attenzione!") + " " + (string.IsNullOrEmpty(amb.NomeVisibile) ? string.Empty : TranslateManager.Traduci("Ambiente") + " " + amb.NomeVisibile), MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            // The "not supported" message is shown only when a single environment exists; with
            // several environments the method returns silently.
            if (!server.EnableTrasferisciOrdiniAgente)
            {
                if (AmbientiManager.Manager.NumAmbienti == 1)
                {
                    MessageBox.Show(parentForm, TranslateManager.Traduci("Il server non supporta questa funzionalità."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return;
            }

            if (server.EnablePassword)
            {
                if (!FormWebServiceRequestPassword.ServerLogin(server, parentForm, Settings.Default.WebServicePasswordTimeout))
                {
                    return;
                }
            }

            try
            {
                // The caller's flag is reset only after all checks and the login succeed, so the
                // early returns above leave it unchanged.
                clientiagg = false;
                // Set when at least one quote is dropped for lack of a customer, or when the
                // customer refresh is declined; it drives the message shown when no quotes remain.
                var clientiagg_richiesta = false;
                WebServiceCredentials cred = WebServiceCredentials.GetWebServiceCredentials(server.ServerURL!, 0);

                #region Download
                // The process working directory is set here and set again before each single
                // download below.
                Directory.SetCurrentDirectory(currentDirectory);
                parentForm.Enabled = false;
                using (FormTrasferimentoFile formTrasferimento = new())
                {
                    using (IClientiMatch clientiMatch = library.CreaClientiMatch(null))
                    {
                        formTrasferimento.Show(parentForm);
                        formTrasferimento.setMainMessage("Interrogazione server");

                        DataLibrary.dsPreventivi.preventiviDataTable prev_tbl;
                        try
                        {
                            // A failure while querying the server is only traced, and the method
                            // returns; the finally block re-enables the parent form.
                            prev_tbl = server.WebService.GetPreventiviByAgent(server.IDPostazione, cred.UserName, cred.Password);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine("PreventiviScarica err " + amb?.NomeVisibile + " " + ex.Message + "  ");
                            return;
                        }

                        if ((prev_tbl == null) || (prev_tbl.Rows.Count == 0))
                        {
                            // The "nothing to download" notice appears only with a single
                            // environment and outside Metron One.
                            if (AmbientiManager.Manager.NumAmbienti == 1
                                && Helpers.GlobalHelper.IsMetronOne() == false)
                            {
                                MessageBox.Show(formTrasferimento, TranslateManager.Traduci("Nessun preventivo da scaricare"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                            parentForm.Enabled = true;
                            return;
                        }

                        List<Objects.Cliente>? cli_list = null;
                        // The contact column is made writable because it is overwritten below with
                        // the matched customer's name.
                        prev_tbl.contattoColumn.ReadOnly = false; //Campo readonly di TGeoOnline
                        foreach (DataLibrary.dsPreventivi.preventiviRow prev_row in prev_tbl)
                        {
                            // There are two matching paths. A quote without a customer code is
                            // matched by id against the central office customer list, and a quote
                            // with a code is matched by code against the local customer table.
                            if (prev_row.Iscliente_codiceNull() || string.IsNullOrEmpty(prev_row.cliente_codice))
                            {
                                // Outside an AgenteSede server that allows customer updates, a
                                // quote without a code is left as it is and kept.
                                if ((server.TipoDestinazione == DestinazioneConnessione.AgenteSede)
                                    && (server.EnableAggiornaClienti))
                                {
                                    // The central customer list is loaded once per call. It stays
                                    // empty if the import command is not "TGEO" or if any step
                                    // throws, and then every lookup below finds nothing.
                                    if (cli_list == null)
                                    {
                                        cli_list = new List<Objects.Cliente>();
                                        try
                                        {
                                            if (string.Equals(server.WebService.GetImportComand(), "TGEO", StringComparison.InvariantCultureIgnoreCase))
                                            {
                                                amb.AmbTGeo().GetParametriSedeCentrale(out string dbname, out string dbpwd);
                                                var xml_serializer = new System.Xml.Serialization.XmlSerializer(typeof(List<Objects.Cliente>));
                                                // The server returns serialized bytes, which are
                                                // read as an XML list of customers.
                                                using var mem_stream = new System.IO.MemoryStream(server.WebService.GetClientiData(dbname, Objects.Collezione.EncryptString2(dbname)));
                                                cli_list = (List<Objects.Cliente>)xml_serializer.Deserialize(mem_stream);
                                            }
                                        }
                                        catch
                                        { ; }
                                    }
                                    // Match on the server customer id; with no match cli_id stays
                                    // -1 and the quote will be dropped unless the refresh below
                                    // helps.
                                    Objects.Cliente? cliente_um = cli_list.FirstOrDefault(cli => cli.iId == prev_row.cliente_id);
                                    var cli_id = -1;
                                    if (cliente_um != null)
                                    {
                                        cli_id = clientiMatch.FindId(cliente_um);
                                    }

                                    // The local customers are refreshed at most once per call,
                                    // guarded by clientiagg, and then the match is retried. For
                                    // example, the first unmatched quote triggers the refresh,
                                    // while a later unmatched quote is deleted without another
                                    // refresh.
                                    if (cli_id == -1 && clientiagg == false)
                                    {
                                        //Uno o più clienti non presenti nell'archivio locale, provo ad aggiornare la lista clienti e a riprovare il match su UM
                                        clientiagg = true;
                                        AggiornaClienti(library, parentForm, false, amb);
                                        if (cliente_um != null)
                                        {
                                            cli_id = clientiMatch.FindId(cliente_um);
                                        }
                                    }

                                    // A matched quote gets the local customer id and a contact of
                                    // the form "surname name". An unmatched quote is only marked
                                    // deleted here; AcceptChanges removes it below.
                                    if (cli_id != -1)
                                    {
                                        prev_row.BeginEdit();
                                        prev_row.cliente_id = cli_id;
                                        prev_row.contatto = cliente_um!.sCognome + " " + cliente_um.sNome;
                                        prev_row.EndEdit();
                                    }
                                    else
                                    {
                                        clientiagg_richiesta = true;
                                        prev_row.Delete();
                                    }
                                }
                            }
                            else
                            {
                                DataLibrary.dsPreventivi.clientiRow? clienteRow = null;
                                // A customer row tied to another environment is skipped, while a
                                // row tied to this owner (case-insensitive) or with no environment
                                // is taken at once. For example, with rows [A tied to X, B with no
                                // environment] and owner Y, A is skipped and B is chosen.
                                foreach (DataLibrary.dsPreventivi.clientiRow cli_row in library.TGeoDA.TblAdapterClientiGetDataByCodice(prev_row.cliente_codice))
                                {
                                    if ((!cli_row.Isnome_ambienteNull()) && (!string.IsNullOrEmpty(cli_row.nome_ambiente)))
                                    {
                                        if (cli_row.nome_ambiente.Equals(amb.OwnerAmbiente, StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            clienteRow = cli_row;
                                            break;
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                    }
                                    clienteRow = cli_row;
                                    break;
                                }

                                // The confirmation appears at most once per call. Choosing OK
                                // refreshes the customers with a null environment and repeats the
                                // same search; choosing Cancel only records that a refresh is
                                // needed.
                                if (clienteRow == null && clientiagg == false)
                                {
                                    clientiagg = true;
                                    if (MessageBox.Show(parentForm, TranslateManager.Traduci("Aggiornare i clienti") + "\r\n" + TranslateManager.Traduci("Conferma?"), TranslateManager.Traduci("Conferma"), MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        //Uno o più clienti non presenti nell'archivio locale, lo aggiorno con i clienti presenti sul server
                                        AggiornaClienti(library, parentForm, false, null);
                                        foreach (DataLibrary.dsPreventivi.clientiRow cli_row in library.TGeoDA.TblAdapterClientiGetDataByCodice(prev_row.cliente_codice))
                                        {
                                            if ((!cli_row.Isnome_ambienteNull()) && (!string.IsNullOrEmpty(cli_row.nome_ambiente)))
                                            {
                                                if (cli_row.nome_ambiente.Equals(amb.OwnerAmbiente, StringComparison.InvariantCultureIgnoreCase))
                                                {
                                                    clienteRow = cli_row;
                                                    break;
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                            clienteRow = cli_row;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        clientiagg_richiesta = true;
                                    }
                                }

                                // A quote matched here gets its contact from the customer's
                                // company name; an unmatched one is marked deleted.
                                if (clienteRow != null)
                                {
                                    prev_row.BeginEdit();
                                    prev_row.cliente_id = clienteRow.cliente_id;
                                    prev_row.contatto = clienteRow.ragione_sociale;
                                    prev_row.EndEdit();
                                }
                                else
                                {
                                    clientiagg_richiesta = true;
                                    prev_row.Delete();
                                }
                            }
                        }

                        // Accepting changes physically removes the deleted rows, so Count only
                        // counts the quotes that were kept.
                        prev_tbl.AcceptChanges();
                        // If nothing is left, the method returns and the finally block re-enables
                        // the parent, with a hint to update customers if any quote was dropped.
                        if (prev_tbl.Count == 0)
                        {
                            if (clientiagg_richiesta)
                            {
                                MessageBox.Show(parentForm, TranslateManager.Traduci("Aggiornare i clienti"), TranslateManager.Traduci("Conferma"), MessageBoxButtons.OK);
                            }

                            return;
                        }

                        List<PreventivoKey>? prevs;
                        using (FormSelezionePreventiviLista formsel = new(prev_tbl, amb))
                        {
                            // A cancelled dialog or an empty selection ends the method without
                            // downloading anything.
                            if (formsel.ShowDialog(formTrasferimento) != DialogResult.OK || (formsel.PreventiviSelezionati.Count == 0))
                            {
                                parentForm.Enabled = true;
                                return;
                            }

                            prevs = formsel.PreventiviSelezionati;
                        }

                        var tmpDir = Path.Combine(GlobalHelper.GetCacheDir(), "Download-All");
                        if (!Directory.Exists(tmpDir))
                        {
                            Directory.CreateDirectory(tmpDir);
                        }

                        // Every listed row is visited, but only the keys the user selected are
                        // downloaded; the cache directory is cleared before each row so each
                        // download starts empty.
                        foreach (DataLibrary.dsPreventivi.preventiviRow currentRow in prev_tbl)
                        {
                            Directory.SetCurrentDirectory(currentDirectory);
                            FileUtils.ClearDirectory(tmpDir);
                            PreventivoKey prev_key = new(currentRow.preventivo_id, currentRow.postazione_id);

                            if (prevs.Contains(prev_key))
                            {
                                using (var download = new WebServiceTransferDownload())
                                {
                                    // The context carries the quote built from the row and the
                                    // locally matched customer. After the worker runs, the same
                                    // context supplies the objects, blocks and version data used
                                    // in the transaction below.
                                    TransferManagerContext context = new(Settings.Default.MetronMode == MetronMode.MultiIni)
                                    {
                                        Credentials = cred,
                                        Settings = amb.Settings,
                                        ServerManager = server,
                                        Library = library,
                                        TmpDirectory = new DirectoryInfo(tmpDir),
                                        ParentWin = formTrasferimento,
                                        PreventivoInvio = DBConversion.CreatePreventivoFromRow(currentRow),
                                        ClienteInvio = library.TGeoDA.CreateClienteFromClienteId(currentRow.cliente_id, null),
                                        Transaction = null,
                                        ChunkSize = Settings.Default.AttachmentsChunkSizeDownload * 1024,
                                        ServerManagerSede = amb.AmbTGeo().GetServerManagerSedeCentrale()
                                    };

                                    formTrasferimento.Worker = download;
                                    download.setContext(context);
                                    download.isUpdate(false);

                                    download.RunWorkerAsync();
                                    while (download.IsBusy)
                                    {
                                        Application.DoEvents();
                                    }

                                    // An error rethrown here goes to the outer catch and stops the
                                    // remaining downloads; quotes already committed stay saved,
                                    // and no transaction has been opened yet for this one.
                                    if (formTrasferimento.LastException != null)
                                    {
                                        throw formTrasferimento.LastException;
                                    }

                                    formTrasferimento.Worker = null;

                                    formTrasferimento.setMainMessage(TranslateManager.Traduci("Scarico dati eseguito"));
                                    // Each quote is saved in its own transaction, and the
                                    // replication managers are bound to it through TransactAdapter
                                    // so their writes share it up to Commit.
                                    using var transact = library.CreaTransaction(null);
                                    using (var adapterRepl = library.CreaReplicationManager())
                                    using (var webadapterRepl = library.CreaWebReplicationManager())
                                    using (library.CreaAdapter(Library.TipoAdapter.TblAdapterPreventivi, transact.Tran))
                                    using (library.CreaAdapter(Library.TipoAdapter.TblAdapterOggetti, transact.Tran))
                                    using (new TransactAdapter(adapterRepl, transact))
                                    using (new TransactAdapter(webadapterRepl, transact))
                                    {
                                        // The downloaded row is stamped as "Da rivedere", with the
                                        // local customer id in place of the server one, the
                                        // download time and the environment owner.
                                        DataLibrary.dsPreventivi.preventiviRow prev_row = download.getPrevRow();
                                        prev_row.BeginEdit();
                                        prev_row.stato = "Da rivedere";
                                        prev_row.cliente_id = currentRow.cliente_id;
                                        prev_row.data_scarico_ordine = DateTime.Now;
                                        prev_row.owner = amb.OwnerAmbiente;
                                        prev_row.EndEdit();
                                        prev_row["priorita_progetto"] = prev_row.priorita_progetto;
                                        // AcceptChanges moves the row to Unchanged, which SetAdded
                                        // and SetModified require, so the update adapter then
                                        // issues exactly one insert or one update.
                                        prev_row.AcceptChanges();
                                        // The count of rows with the same quote and workstation
                                        // key decides between inserting a new quote and replacing
                                        // an existing one.
                                        var tup = library.TGeoDA.TblAdapterPreventiviCountQuery(prev_row.preventivo_id, prev_row.postazione_id);
                                        if (tup == 0)
                                        {
                                            prev_row.SetAdded();
                                            library.TGeoDA.TblAdapterPreventiviUpdate(prev_row);
                                            // A new quote that carries a co-shipment guid gets a
                                            // new co-shipment record linked to it; a malformed
                                            // guid string throws and ends in the outer catch.
                                            if (!prev_row.Isguid_cospedizioneNull() && !string.IsNullOrEmpty(prev_row.guid_cospedizione))
                                            {
                                                Objects.Cospedizione cosp = new()
                                                {
                                                    Guid = new Guid(prev_row.guid_cospedizione),
                                                    Descrizione = prev_row.cospedizione,
                                                    DataCreazione = DateTime.Now
                                                };
                                                library.TGeoDA.InsertCospedizione(cosp, transact.Tran);
                                                library.TGeoDA.AddToCospedizione(new PreventivoKey(prev_row.preventivo_id, prev_row.postazione_id), cosp.Guid, transact.Tran);
                                            }

                                            // A newly inserted quote is placed in the Preventivi
                                            // folder.
                                            library.TGeoDA.TblAdapterCartellePreventiviInsert(Cartella.Preventivi, prev_row.preventivo_id, prev_row.postazione_id);
                                        }
                                        else
                                        {
                                            // An existing quote is updated and moved to the
                                            // Preventivi folder, and all its objects are removed
                                            // so that only the downloaded ones are attached below.
                                            prev_row.SetModified();
                                            library.TGeoDA.TblAdapterPreventiviUpdate(prev_row);
                                            library.TGeoDA.UpdateCartellaPreventivo(Cartella.Preventivi, prev_row.preventivo_id, prev_row.postazione_id, 0, null);
                                            library.TGeoDA.EliminaTuttiOggettiSuAux(prev_row.preventivo_id, prev_row.postazione_id, transact.Tran);
                                            library.TGeoDA.TblAdapterOggettiDeleteAllObjects(new PreventivoKey(prev_row.preventivo_id, prev_row.postazione_id));
                                        }

                                        // Each downloaded object is attached with bCancella set to
                                        // true.
                                        foreach (Objects.Oggetto obj in context.OggettiInvio)
                                        {
                                            obj.bCancella = true;
                                            library.TGeoDA.OggettoAllega(prev_key, obj, transact.Tran, true, null);
                                        }

                                        library.TGeoDA.SetPreventivoDaRivedere(prev_key, true);
                                        library.TGeoDA.BlocchiAggiungi(prev_key, context.BlocchiPreventivo, transact.Tran);

                                        // When version data was downloaded, the quote keeps the
                                        // server's creation and update versions, and the creation
                                        // version guid is added to the local knowledge with a
                                        // value of 0.
                                        if (context.Versione != null)
                                        {
                                            // set again self preventivo metadata - preserve version and knowledge
                                            adapterRepl.setPreventivoReplicaVersion(prev_key, context.Versione.CreationVersion, context.Versione.UpdateVersion, false);

                                            ReplicaKnowledge idtable_knowledge = new();
                                            idtable_knowledge.Add(new ReplicaVersion(context.Versione.CreationVersion.VersionGuid, 0));
                                            webadapterRepl.updateLocalKnowledge(idtable_knowledge);
                                        }

                                        // The download is confirmed before the local transaction
                                        // is committed.
                                        download.doConfirmDownload();
                                        transact.Commit();
                                    }
                                }
                            }
                        }

                        // The cache directory is emptied again once all selected quotes are
                        // processed.
                        parentForm.Enabled = true;
                        FileUtils.ClearDirectory(tmpDir);
                    }
                }
                #endregion
            }
            catch (Exception ex2)
            {
                // Any error, including one rethrown from a transfer, is shown here; the finally
                // block re-enables the parent form on every exit from the try, including the early
                // returns inside it.
                ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), parentForm, ex2);
            }
            finally
            {
                parentForm.Enabled = true;
            }
        }
    }
}
