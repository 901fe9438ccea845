/*
 * Sends preventivi to remote environments, or returns them, and fetches the send types (TipoInvio)
 * a server offers. Both batch methods follow the same path. They lock every item with AvviaPinger
 * inside one committed transaction, group the list per environment with
 * PreventiviDispatcherPrev.Split, and pick a ServerManager for each environment. Each item then
 * goes through Send, and a new local transaction runs the database changes before the upload is
 * confirmed on the server. The parent form stays disabled while transfers run. The current
 * directory is reset to GlobalHelper.TGeoStartDir after each item. A finally block releases every
 * lock with AnnullaPinger and re-enables the form, whatever the outcome.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;

using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Helpers.Metron;

using RallaTec.TGeo.Objects;
using static RallaTec.TGeo.Objects.CheckMessage;
using RallaTec.TGeo.Properties;
using RallaTec.TGeo.Helpers;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeo.NetClient;

using System.Diagnostics;

namespace RallaTec.TGeo
{
    internal partial class PreventivoHelper
    {
        /// <summary>
        /// Returns preventivi to their environments by calling Send with its last argument true,
        /// then deletes each local copy for good once the server upload is confirmed. Returns false
        /// for a null list, for an item locked elsewhere, for any Send result other than Success,
        /// or for an exception. Returns true for an empty list or once every batch is processed.
        /// The optional transaction is used for the lock pass and for loading clients.
        /// </summary>
        internal static bool PreventivoRitorna(
            List<Preventivo> listaPreventivi,
            Library lib,
            Form parentForm,
            int cartellaSelezionata,
            DbTransaction transaction = null)
        {
            // Both checks return before the try block, so the finally block with its lock release
            // does not run; no lock has been taken yet at this point.
            if (listaPreventivi == null)
                return false;
            if (listaPreventivi.Count == 0)
                return true;
            // From here on, the finally block releases the lock of every item in the list and
            // re-enables the form, including after the early returns inside the loops.
            try
            {
                // Associazione degli Id per associazione dei preventivi all'ambiente di provenienza
                using (var sqlTran = lib.CreaTransaction(transaction))
                {
                    // The lock pass covers the whole list before anything is transferred, so a
                    // single item edited elsewhere stops the batch before any upload starts.
                    foreach (var item in listaPreventivi)
                    {
                        // A non-empty path means the item is held by someone else, and the message
                        // shows that path as the holder; an empty or null result means the lock
                        // was taken in this transaction.
                        string path = AppHelper.AvviaPinger(item.Key, lib, sqlTran.Tran);
                        if (!string.IsNullOrEmpty(path))
                        {
                            MessageBox.Show(parentForm, string.Format(TranslateManager.Traduci("Impossibile inviare il preventivo perchè in modifica da {0}"), path),
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            // Returning here leaves the using block without calling Commit, so the
                            // locks taken in this pass are not committed.
                            return false;
                        }
                    }
                    // Reached only when no item reported a holder, so every lock in the list is
                    // committed together.
                    sqlTran.Commit();
                }

                var listTotalQty = listaPreventivi.Count;

                Trace.WriteLine("PreventivoRitorna");
                // la dispatch dei preventivi da ricevere avviene per Ambiente + ogni preventivo 
                // viene categorizzato come preventivo o progetto
                var batches = PreventiviDispatcherPrev.Split(listaPreventivi, lib);

                // Each key is an environment produced by Split, and each one gets its web-service
                // ServerManager for the transfer.
                foreach (var ambiente in batches.Keys)
                {
                    var sm = AmbientiManager.Manager.getServerManager(ambiente, DestinazioneConnessione.WebService);
                    var amSett = ambiente.getSettings();

                    parentForm.Enabled = false;
                    int prevsQty = 0;
                    if (batches.ContainsKey(ambiente))
                    {
                        // prevsQty starts at the batch size and is passed by ref to Send, so Send
                        // can change it between items.
                        prevsQty = batches[ambiente].listaPreventivi.Count;
                        foreach (var prev in batches[ambiente].listaPreventivi)
                        {
                            // Only the batch's listaPreventivi is walked here, and projects or
                            // items flagged NonInviabile in it are skipped; listaProgetti is not
                            // handled by this method.
                            if (prev.Progetto || prev.NonInviabile)
                                continue;
                            // An item is processed unless it has both a valid dDataInvio and
                            // sStato "Inviato". For example, an item with state "Inviato" but an
                            // invalid date is still processed.
                            if (!prev.dDataInvio.IsValid() || prev.sStato != "Inviato")
                            {
                                // The client is read with the caller's transaction, which can be
                                // null.
                                Cliente cliente = lib.TGeoDA.CreateClienteFromClienteId(prev.iClienteId, transaction);
                                IFileTransferWorker fileTransferWrk = null;

                                // Each item gets its own progress window, which is disposed once
                                // the item is done.
                                using (FormTrasferimentoFile formTrasfFile = new FormTrasferimentoFile())
                                {
                                    formTrasfFile.Show(parentForm);
                                    formTrasfFile.setMainMessage(string.Format(TranslateManager.Traduci(@"Ritorno {0} / {1}"), (listaPreventivi.Count - listTotalQty + 1), listaPreventivi.Count));
                                    formTrasfFile.setMainPercentage(0);

                                    // The final true selects the return mode of Send, whereas
                                    // PreventivoInvia passes false. The out worker is what later
                                    // confirms the upload.
                                    var sendRes = PreventivoHelper.Send(out fileTransferWrk,
                                                                        lib,
                                                                        ambiente,
                                                                        sm,
                                                                        ref prevsQty,
                                                                        prev,
                                                                        cliente,
                                                                        formTrasfFile,
                                                                        parentForm,
                                                                        true);
                                    // Any result other than Success stops the whole method, so
                                    // later items and later environments are not processed; the
                                    // finally block still releases every lock.
                                    if (sendRes.Tipo != SendResult.TipoResult.Success)
                                        return false; // ignora il ciclo e torna

                                    // Confirming the upload and deleting the local copy run inside
                                    // the same local transaction, started here on a fresh base.
                                    using (var sqlTran = lib.CreaTransaction(null)) // null sul tran di base, non ancora iniziado dalle operazioni lato metron
                                    {
                                        try
                                        {
                                            // attenzione: l'ordine delle Transactions e' importante:
                                            // PRIMA la transaction del client poi quella del server

                                            fileTransferWrk.doConfirmUpload(); // metron => server

                                            // The local record is deleted only after
                                            // doConfirmUpload returns; if the confirmation throws,
                                            // neither this delete nor Commit runs.
                                            lib.TGeoDA.EliminaPreventivoDefinitivamente(prev.Key);

                                            // Committing after both steps makes the local deletion
                                            // permanent only when the server confirmation
                                            // succeeded.
                                            sqlTran.Commit();
                                        }
                                        finally
                                        {
                                            // Restores the process current directory on every exit
                                            // from the try block, so later relative paths resolve
                                            // from the start directory again.
                                            Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                                        }
                                    }
                                }

                            }

                        }
                    }

                    parentForm.Enabled = true;
                }
                // Reached only after every environment has been processed without a failing send
                // or an exception.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the lock pass or from the confirmation, is
                // shown through ErrorMng, and the method reports false.
                ErrorMng.ShowError(TranslateManager.Traduci("Ritorno dei preventivi fallito"), parentForm, ex);
                return false;
            }
            finally
            {
                // Releases the lock for every item in the list, including items never reached.
                // Each release has its own empty catch, so one failure does not skip the rest.
                foreach (var item in listaPreventivi)
                {
                    try
                    {
                        AppHelper.AnnullaPinger(item.Key, lib, null);
                    }
                    catch { }

                    // Re-enables the form even when the method left through an exception or an
                    // early return.
                    parentForm.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns the send types for a server: custom types from FormMain first, then the server's
        /// own. Returns null only when a password login is refused. The list is empty when sm is
        /// null, the web-service mode is off, the server is unreachable or send types are disabled.
        /// </summary>
        internal static List<TipoInvio> GetTipiInvio(ServerManager sm, Form parentForm)
        {
            var res = new List<TipoInvio>();
            try
            {
                // A null manager is not an error; the method simply returns an empty list.
                if (sm != null)
                {
                    // Web-service mode applies when either the manager's destination is WebService
                    // or the environment setting EstimateSendMode is "WebService".
                    if (sm.TipoDestinazione == DestinazioneConnessione.WebService || sm.GetAmbiente().getSettings().EstimateSendMode == "WebService")
                    {
                        if (sm.SuccessConnect)
                        {
                            if (sm.EnablePassword)
                                if (!FormWebServiceRequestPassword.ServerLogin(sm, parentForm, Properties.Settings.Default.WebServicePasswordTimeout))
                                    return null;

                            if (sm.EnableTipiInvio)
                            {
                                // Custom types are added before the server types, so they come
                                // first. The caller preselects index 0 only when the combined list
                                // has exactly one entry.
                                var descrCust = FormMain.ExtractCustomTipiInvio();
                                res.AddRange(descrCust.ToArray());

                                // When the server returns no list, an error box is shown, but the
                                // custom types already added are still returned.
                                var descr = sm.TipiInvio;
                                if (descr != null)
                                    res.AddRange(descr.ToArray());
                                else
                                    MessageBox.Show(parentForm, TranslateManager.Traduci("Errore download tipi invio"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // An unreachable server only shows a message box, and the empty list
                            // goes back to the caller.
                            MessageBox.Show(parentForm, TranslateManager.Traduci("Il server non risulta contattabile."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is reported with its message appended, and whatever was added to
                // res before the throw is still returned.
                MessageBox.Show(parentForm, TranslateManager.Traduci("Errore download tipi invio:\r\n") + ex.Message, TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return res;
        }

        /// <summary>
        /// Sends preventivi and then projects, environment by environment. A validation pass runs
        /// first, followed by the lock pass. Each item is reloaded from the database, its send type
        /// is resolved, an optional remote check runs, and then the transfer happens. After that
        /// the item is marked as sent and the upload is confirmed. Returns Success, Failed, or
        /// Retry when the version-2 check asks for a retry.
        /// </summary>
        internal static InvioResult PreventivoInvia(
            List<Preventivo> listaPreventivi,
            int nPrev,
            Library lib,
            FormMain parentForm,
            int cartellaSelezionata)
        {
            // A null list fails, while an empty list succeeds. Both return before any lock is
            // taken, so the finally block is not needed.
            if (listaPreventivi == null)
                return InvioResult.Failed;
            if (listaPreventivi.Count == 0)
                return InvioResult.Success;

            //controllo alternativa selezionata
            foreach (var item in listaPreventivi)
            {
                // The validation pass runs before any lock is taken; it skips projects and stops
                // at the first item that fails.
                if (item.Progetto)
                    continue;

                // An item with AlternativaAttiva blocks the whole send, and no item in the list is
                // sent.
                if (item.AlternativaAttiva)
                {
                    MessageBox.Show(parentForm, string.Format(TranslateManager.Traduci(@"Il preventivo {0} è un'alternativa "),item.sId) +
                                    TranslateManager.Traduci("Invio annullato"),
                                    TranslateManager.Traduci("Attenzione!"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return InvioResult.Failed;
                }

                // The environment is resolved from the item itself; an item whose environment
                // cannot be found cancels the whole send.
                var amb = AmbientiManager.Manager.getAmbiente(item);

                if (amb == null)
                {
                    MessageBox.Show(parentForm, string.Format(TranslateManager.Traduci(@"Impossibile individuare l'ambiente per il preventivo {0}"), item.sId) + TranslateManager.Traduci("Invio annullato"),
                                    TranslateManager.Traduci("Attenzione!"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                    return InvioResult.Failed;
                }

                var currentSettings = amb.getSettings();

                // BlockSendMode decides what a modified header (TestataModificata) does. In
                // Default or an unlisted mode it has no effect. In NonRestrictive mode, Yes opens
                // the graphics and aborts, while No lets the send go on. In Restrictive mode, both
                // Yes and No abort.
                switch (currentSettings.BlockSendMode)
                {
                    case BlockSendModeDefault:
                        {
                            //non implementato nessun comportamento
                            break;
                        }
                    case BlockSendModeNonRestrictive:
                        {
                            if (item.TestataModificata)
                            {
                                if (MessageBox.Show(parentForm, TranslateManager.Traduci("Uno o più preventivi hanno subito una modifica ai dati della testata. Si desidera avviare la grafica del preventivo per aggiornare i dati?"),
                                     TranslateManager.Traduci("Attenzione!"),
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    // Opens the graphics in the main window so the header data can
                                    // be updated; the send returns Failed, so it has to be started
                                    // again afterwards.
                                    PreventivoGrafica(item, MetronLaunchMode.FinestraPrincipale, parentForm, false, 0);
                                    return InvioResult.Failed;
                                }
                            }
                            break;
                        }
                    case BlockSendModeRestrictive:
                        {
                            if (item.TestataModificata)
                            {
                                if (MessageBox.Show(parentForm, TranslateManager.Traduci("Uno o più preventivi hanno subito una modifica ai dati della testata. Si desidera avviare la grafica del preventivo per aggiornare i dati?"),
                                     TranslateManager.Traduci("Attenzione!"),
                                     MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    PreventivoGrafica(item, MetronLaunchMode.FinestraPrincipale, parentForm, false, 0);
                                    return InvioResult.Failed;
                                }
                                else
                                {
                                    // In restrictive mode, declining the update still cancels the
                                    // send, so a modified header can never be sent as it is.
                                    MessageBox.Show(parentForm, TranslateManager.Traduci("Invio annullato"),
                                    TranslateManager.Traduci("Attenzione!"),
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                    return InvioResult.Failed;
                                }
                            }
                            break;
                        }
                    default:
                        {
                            //non implementato nessun comportamento
                            break;
                        }
                }
            }
        

            // From here on, the finally block releases all locks and re-enables the form on every
            // exit.
            try
            {

                // Associazione degli Id per associazione dei preventivi all'ambiente di provenienza
                using (var sqlTran = lib.CreaTransaction(null))
                {
                    // Same lock pass as in PreventivoRitorna, but on a fresh transaction instead
                    // of one supplied by the caller.
                    foreach (var item in listaPreventivi)
                    {
                        string path = AppHelper.AvviaPinger(item.Key, lib, sqlTran.Tran);
                        if (!string.IsNullOrEmpty(path))
                        {
                            MessageBox.Show(parentForm, string.Format(TranslateManager.Traduci("Impossibile inviare il preventivo perchè in modifica da {0}"), path),
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                            // Any item held by someone else cancels the whole send before any
                            // transfer starts.
                            return InvioResult.Failed;
                        }
                    }
                    sqlTran.Commit();
                }

                // la dispatch dei preventivi da inviare avviene per Ambiente + ogni preventivo 
                // viene categorizzato come preventivo o progetto
                var batches = PreventiviDispatcherPrev.Split(listaPreventivi, lib);

                foreach (var ambiente in batches.Keys)
                {
                    bool bPreventivoWebService = false;
                    // The web-service manager is tried first. If it is an agent (IsAgente), the
                    // Server manager replaces it and web-service mode stays off. If there is no
                    // web-service manager, the Server manager is used. sm can still end up null,
                    // which is why it is checked throughout below.
                    var sm = AmbientiManager.Manager.getServerManager(ambiente, DestinazioneConnessione.WebService); // try to get Webservice first
                    if (sm != null)
                    {
                        if(sm.IsAgente)
                        {
                            sm = AmbientiManager.Manager.getServerManager(ambiente, DestinazioneConnessione.Server);
                        }
                        else
                        {
                            bPreventivoWebService = true;
                        }
                    }
                    else
                    {
                        sm = AmbientiManager.Manager.getServerManager(ambiente, DestinazioneConnessione.Server);
                    }


                    // The environment setting EstimateSendMode "WebService" also enables the
                    // web-service path when bPreventivoWebService is false.
                    var amSett = ambiente.getSettings();

                    var tipiInvio = new List<TipoInvio>();
                    TipoInvio selTipoInvio = null;
                    
                    // Send types are fetched once per environment. Null means the login was
                    // refused and zero entries is an error; both throw to the outer catch. Exactly
                    // one entry is preselected for every item, while two or more leave the choice
                    // to a dialog per item.
                    if (bPreventivoWebService || amSett.EstimateSendMode == "WebService")
                    {
                        if (sm != null && sm.EnableTipiInvio)
                        {
                            tipiInvio = GetTipiInvio(sm, parentForm);
                            if (tipiInvio == null)
                                throw new Exception(TranslateManager.Traduci("Errore autenticazione WebService"));

                            if (tipiInvio.Count > 0)
                            {
                                if (tipiInvio.Count == 1)
                                    selTipoInvio = tipiInvio[0];
                            }
                            else
                                throw new Exception(TranslateManager.Traduci("Tipi invio abilitati ma nessun tipo scaricato"));
                        }
                    }

                    // Once the send types are known, the server password is checked before any
                    // transfer; a refused login ends the method with Failed.
                    if (sm != null && sm.SuccessConnect && sm.EnablePassword)
                        if (!FormWebServiceRequestPassword.ServerLogin(sm, parentForm, Properties.Settings.Default.WebServicePasswordTimeout))
                            return InvioResult.Failed;

                    // The form stays disabled during the transfers; the finally block re-enables
                    // it on every exit path.
                    parentForm.Enabled = false;
                    int prevsQty = 0;
                    if (batches.ContainsKey(ambiente))
                    {
                        prevsQty = batches[ambiente].listaPreventivi.Count;
                        // A snapshot of the keys is taken first, so each item is then reloaded by
                        // its ids rather than used from the list passed in.
                        foreach (var prev in batches[ambiente].listaPreventivi.Select(p=>p.Key).ToArray())
                        {
                            // attenzione: per eseguire la send solo se chiamata sulla loaded version del prev
                            var prevLoaded = lib.TGeoDA.CreatePreventivoFromPrevId(prev.PreventivoId, prev.PostazioneId, null);


                            // The skip rules run on the reloaded data, so a state saved since the
                            // list was built is taken into account.
                            if (prevLoaded.Progetto || prevLoaded.NonInviabile)
                                continue;
                            // An item is skipped only when it has both a valid dDataInvio and
                            // sStato "Inviato". For example, sStato "Inviato" with an invalid date
                            // is sent again.
                            if (!prevLoaded.dDataInvio.IsValid() || prevLoaded.sStato != "Inviato")
                            {
                                // The client is read by id here without a transaction.
                                Cliente cliente = lib.TGeoDA.GetClientePerId(prevLoaded.iClienteId);


                                // The verification runs only when GestoreRivHelper is enabled; any
                                // return value is not used here, and an exception from it goes to
                                // the outer catch.
                                if (GestoreRivHelper.Enabled())
                                {
                                    GestoreRivHelper.Verifica(prevLoaded);
                                }

                                if (bPreventivoWebService || amSett.EstimateSendMode == "WebService")
                                {
                                    if (sm != null)
                                    {
                                        if (sm.EnableTipiInvio)
                                        {
                                            // When the stored code matches a downloaded type, its
                                            // description is copied over. An unmatched code leaves
                                            // the description as it was loaded.
                                            if (!string.IsNullOrEmpty(prevLoaded.CodiceTipoInvio))
                                            {
                                                foreach (var ti in tipiInvio)
                                                    if (ti.Codice == prevLoaded.CodiceTipoInvio)
                                                        prevLoaded.DescrizioneTipoInvio = ti.Descrizione;
                                            }
                                            // An empty description means the send type must be
                                            // chosen. The preselected type is used when there is
                                            // one; otherwise a dialog asks. OK applies the choice
                                            // to this item only. Retry also stores it in
                                            // selTipoInvio, so the following items in this
                                            // environment skip the dialog. Any other result ends
                                            // the send with Failed.
                                            if (string.IsNullOrEmpty(prevLoaded.DescrizioneTipoInvio))
                                            {
                                                TipoInvio tipoInvioCorrente = selTipoInvio;
                                                if (tipoInvioCorrente == null)
                                                    using (var frmTI = new FormTipoInvioSelezione(ambiente, tipiInvio, prevsQty))
                                                    {
                                                        switch (frmTI.ShowDialog(parentForm))
                                                        {
                                                            case DialogResult.OK:
                                                                tipoInvioCorrente = frmTI.SelectedTipoInvio;
                                                                break;
                                                            case DialogResult.Retry:
                                                                tipoInvioCorrente = frmTI.SelectedTipoInvio;
                                                                selTipoInvio = tipoInvioCorrente;
                                                                break;
                                                            default:
                                                                tipoInvioCorrente = null;
                                                                return InvioResult.Failed;
                                                        }
                                                    }

                                                // Reached with null only if the dialog returned OK
                                                // or Retry without a selection, which is treated as
                                                // a cancelled send.
                                                if (tipoInvioCorrente == null)
                                                    throw new Exception(TranslateManager.Traduci("Invio annullato"));
                                                prevLoaded.CodiceTipoInvio = tipoInvioCorrente.Codice;
                                                prevLoaded.DescrizioneTipoInvio = tipoInvioCorrente.Descrizione;

                                                // attenzione....non solo salvo su DB il tipo di invio, ma per evitare di
                                                // dover riselezionare il tipo di invio + avanti, esco anche se ci sono stati problemi
                                                // nel DBsave
                                                try
                                                {
                                                    // Saved with 0 as the second argument; a failed save
                                                    // returns Failed without a message.
                                                    lib.SalvaPreventivoSuDB(prevLoaded, 0, null);
                                                }
                                                catch
                                                {
                                                    return InvioResult.Failed;
                                                }
                                            }
                                        }

                                        // check visibilty
                                        if (sm != null)
                                        {
                                            // The remote check runs only when
                                            // EnableRemoteSendCheck is set, and
                                            // EnableRemoteSendCheckVersione2 chooses between the
                                            // two check variants.
                                            if (sm.EnableRemoteSendCheck)
                                            {
                                                if (sm.EnableRemoteSendCheckVersione2)
                                                {
                                                    // PreventivoCheckInvioVer2 fills exitCode by ref; it
                                                    // is read only in the KoLegacySoap case, where it
                                                    // becomes the error message text.
                                                    string exitCode = string.Empty;
                                                    // For StampaInvia, and for any result the switch does
                                                    // not list, execution falls through to the send.
                                                    // Only the listed edit, retry and stop results leave
                                                    // the method.
                                                    var checkRetVal = PreventivoCheckInvioVer2(prevLoaded, lib, sm, parentForm, ref exitCode);
                                                    switch (checkRetVal)
                                                    {
                                                        case CheckMessagePostAction.StampaInvia:
                                                            break;
                                                        // Before a new version is built, this item's lock is
                                                        // released and committed in its own transaction. The
                                                        // finally block later calls AnnullaPinger again, and
                                                        // any error from that call is swallowed.
                                                        case CheckMessagePostAction.EDIT_NEW_VER:
                                                            using (var sqlTran = lib.CreaTransaction(null))
                                                            {
                                                                AppHelper.AnnullaPinger(prevLoaded.Key, lib, sqlTran.Tran);
                                                                sqlTran.Commit();
                                                            }
                                                            var creaBld = new PreventivoBuilder(lib, parentForm, false, prevLoaded, cartellaSelezionata);
                                                            creaBld.CreaPreventivo();
                                                            return InvioResult.Failed;
                                                        // The lock is released the same way before the
                                                        // graphics open on the same version; the send then
                                                        // returns Failed.
                                                        case CheckMessagePostAction.EDIT_SAME_VER:
                                                            using (var sqlTran = lib.CreaTransaction(null))
                                                            {
                                                                AppHelper.AnnullaPinger(prevLoaded.Key, lib, sqlTran.Tran);
                                                                sqlTran.Commit();
                                                            }
                                                            PreventivoGrafica(prevLoaded, MetronLaunchMode.FinestraPrincipale, parentForm, false, 0);
                                                            return InvioResult.Failed;
                                                        // Retry goes back to the caller as
                                                        // InvioResult.Retry, and the finally block still
                                                        // releases every lock.
                                                        case CheckMessagePostAction.RetrySend:
                                                            return InvioResult.Retry;
                                                        // The exit code is wrapped as a single error
                                                        // CheckMessage and shown in the popup. The popup's
                                                        // result is not used, and the send fails.
                                                        case CheckMessagePostAction.KoLegacySoap:
                                                            var msg = new CheckMessage(CheckMessage.CheckMessageValue.Error, exitCode, string.Empty);
                                                            CheckMessagePostAction result;
                                                            FormRemoteCheckMessages.PopUp(new List<CheckMessage>() { msg }, prevLoaded.Key, lib, parentForm, out result);
                                                            return InvioResult.Failed;
                                                        case CheckMessagePostAction.Failed:
                                                            return InvioResult.Failed;
                                                    }
                                                }
                                                else
                                                // vers1
                                                {
                                                    // The version-1 check asks the server through
                                                    // CheckInvioStaccoOrdine in Send mode. No messages,
                                                    // or a null list, lets the send go on. Otherwise
                                                    // anything but OK from the popup fails.
                                                    try
                                                    {
                                                        CheckMessagePostAction checkRet;
                                                        var messages = sm.CheckInvioStaccoOrdine(prevLoaded, cliente, ServerManager.CheckSendOrStacco.Send);
                                                        if (messages != null && messages.Count > 0)
                                                        {
                                                            if (DialogResult.OK != FormRemoteCheckMessages.PopUp(messages, new PreventivoKey(prevLoaded.sId, prevLoaded.sPostazioneId), lib, parentForm, out checkRet))
                                                                return InvioResult.Failed;
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // Any exception from the check or the popup is
                                                        // wrapped with a connection message and rethrown to
                                                        // the outer catch, which shows it through ErrorMng.
                                                        throw new Exception(TranslateManager.Traduci("Si è verificata un'eccezione nel collegamento al webservice verificare la connessione."), ex);
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }

                                // Send fills this worker through its out parameter; it is used
                                // later to confirm the upload.
                                IFileTransferWorker fileTransferWrk = null;


                                using (FormTrasferimentoFile formTrasfFile = new FormTrasferimentoFile())
                                {
                                    formTrasfFile.Show(parentForm);
                                    // With prevsQty equal to the batch size, the first item shows
                                    // "1 / nPrev". The number moves forward only when Send lowers
                                    // prevsQty through its ref argument, and the total nPrev comes
                                    // from the caller.
                                    formTrasfFile.setMainMessage(string.Format(TranslateManager.Traduci(@"Invio {0} / {1}"), (batches[ambiente].listaPreventivi.Count - prevsQty + 1), nPrev));
                                    formTrasfFile.setMainPercentage(0);



                                    // The final false selects send mode, as opposed to the return
                                    // mode used by PreventivoRitorna.
                                    var sendRes = PreventivoHelper.Send(out fileTransferWrk,
                                                                        lib,
                                                                        ambiente,
                                                                        sm,
                                                                        ref prevsQty,
                                                                        prevLoaded,
                                                                        cliente,
                                                                        formTrasfFile,
                                                                        parentForm,
                                                                        false);
                                    // Only Failed stops the method. AlreadySent still runs the
                                    // database update below but skips doConfirmUpload.
                                    if(sendRes.Tipo == SendResult.TipoResult.Failed)
                                        return InvioResult.Failed;

                                    // Marking the item as sent, the cleanup, the cospedizione
                                    // upload and the server confirmation all run inside this local
                                    // transaction.
                                    using (var sqlTran = lib.CreaTransaction(null)) // null sul tran di base, non ancora iniziado dalle operazioni lato metron
                                    {
                                        try
                                        {
                                            prevLoaded.dDataInvio = DateTime.Now;
                                            prevLoaded.sStato = "Inviato";

                                            // With KeepFolderStructOnSend on, the value returned
                                            // by FolderReplicate for the selected folder is passed
                                            // to the save; otherwise the fixed value 3 is passed.
                                            int res = Properties.Settings.Default.KeepFolderStructOnSend ? FolderReplicate(cartellaSelezionata, lib) : 3;
                                            lib.SalvaPreventivoSuDB(prevLoaded, res, null);
                                            //elimina eventuali richieste di fine ordine
                                            EliminaFineOrdinePrecedenti(prevLoaded.Key, lib, sqlTran.Tran);
                                            //invia i dati della cospedizione
                                            if (sm != null && sm.EnableCospedizione)
                                            {
                                                // The cospedizione is looked up and its totals
                                                // computed only when the manager enables it; an
                                                // exception here skips Commit and goes to the outer
                                                // catch.
                                                Cospedizione cospedizione = lib.TGeoDA.SearchCospedizionePreventivo(prevLoaded.Key, sqlTran.Tran);
                                                if (cospedizione != null)
                                                {
                                                    // The totals are computed by ref, and the object may
                                                    // come back replaced, so it is checked for null
                                                    // again before it is uploaded with the item's sId
                                                    // and sPostazioneId.
                                                    lib.TGeoDA.CountTotaliCospedizione(prevLoaded.Key, ref cospedizione, sqlTran.Tran);
                                                    if (cospedizione != null)
                                                        sm.WebService.SaveCospedizione(cospedizione, prevLoaded.sId, prevLoaded.sPostazioneId);
                                                }
                                            }

                                            // attenzione: l'ordine delle Transactions e' importante:
                                            // PRIMA la transaction del client poi quella del server
                                            // altrimenti il la transaction del client da problemi su database 
                                            // lock negli accessi concorrenti

                                            if (sendRes.Tipo != SendResult.TipoResult.AlreadySent)
                                                fileTransferWrk.doConfirmUpload(); // metron => server

                                            // Commit runs only after the server confirmation
                                            // returns; if the confirmation throws, the local
                                            // changes in this transaction are not committed.
                                            sqlTran.Commit();
                                        }
                                        finally
                                        {
                                            // Restores the current directory on every exit from
                                            // the try block, whether it completed or threw.
                                            Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                                        }

                                    }
                                }

                            }
                        }
                    }

                    // Projects are handled after the preventivi of the same environment, and
                    // prevsQty is reset so their progress count starts at 1.
                    prevsQty = batches[ambiente].listaProgetti.Count;
                    foreach (var prev in batches[ambiente].listaProgetti)
                    {
                        // A project is transferred only when the manager exists and
                        // EnableInvioProgetti is set. Either way, UpdateFolderProgetto runs for it
                        // afterwards.
                        if (sm != null && sm.EnableInvioProgetti)
                        {
                            Cliente cliente = lib.TGeoDA.CreateClienteFromClienteId(prev.iClienteId, null);

                            using (FormTrasferimentoFile formTrasfFile = new FormTrasferimentoFile())
                            {
                                formTrasfFile.Show(parentForm);
                                formTrasfFile.setMainMessage(string.Format(TranslateManager.Traduci(@"Invio {0} / {1}"), (batches[ambiente].listaProgetti.Count - prevsQty + 1), batches[ambiente].listaProgetti.Count));
                                formTrasfFile.setMainPercentage(0);

                                IFileTransferWorker fileTransferWrk = null;

                                // Projects go through the same Send with false, then are confirmed
                                // with doConfirmUploadProgetto instead of doConfirmUpload.
                                Send(out fileTransferWrk, lib, ambiente, sm, ref prevsQty, prev, cliente, formTrasfFile, parentForm, false);

                                fileTransferWrk.doConfirmUploadProgetto();
                            }
                        }
                        // update progettoFolderTimestamp
                        UpdateFolderProgetto(prev, lib, cartellaSelezionata, null);
                    }
                }

                // Reached only after every environment's preventivi and projects have been
                // processed without returning early.
                parentForm.Enabled = true;
                return InvioResult.Success;

            }
            catch (MailSendFailedExcetion ex)
            {
                // MailSendFailedExcetion is caught before the general catch and shows its
                // translated message under an "Operazione annullata" title.
                MessageBox.Show(parentForm, TranslateManager.Traduci(ex.Message), TranslateManager.Traduci("Operazione annullata"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return InvioResult.Failed;
            }
            catch (Exception ex)
            {
                // Any other exception, including the wrapped check and send-type errors thrown
                // above, is shown through ErrorMng, and the method reports Failed.
                ErrorMng.ShowError(TranslateManager.Traduci("Invio dei preventivi fallito"), parentForm, ex);
                return InvioResult.Failed;
            }
            finally
            {
                // Releases the lock of every item in the list, even items that were never sent.
                // Each failed release is swallowed so that the other items are still released.
                foreach (var item in listaPreventivi)
                {
                    try
                    {
                        AppHelper.AnnullaPinger(item.Key, lib, null);
                    }
                    catch { }
                }
                // Re-enables the form on every exit path, including the returns made while it was
                // disabled.
                parentForm.Enabled = true;
            }
        }

    }
}
