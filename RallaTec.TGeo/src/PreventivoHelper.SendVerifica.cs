/*
 * Sends, checks and verifies preventivi against a remote server manager. Each flow fills a
 * TransferManagerContext, runs a BackgroundWorker on the UI thread by pumping Application.DoEvents
 * until it is idle, rethrows any exception the progress form captured, and resets the current
 * directory to the start directory. PreventivoCheckInvioVer2 runs a remote check and turns the
 * outcome of the messages dialog into a CheckMessagePostAction. Send uploads the attachments the
 * user selects plus those the server requires. PreventivoVerifica groups preventivi by Ambiente
 * and uploads each one under its own transaction while pingers run. The remaining helpers raise
 * the local preventivo id counter to the server's value and move a sent project into an Ordini
 * folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using RallaTec.TGeo;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using System.Data.Common;
using System.Data.SqlClient;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeO.GUI;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using System.Data.OleDb;
using System.Windows.Forms;
using Error = JaldaTor.TGeO.GUI.Error;

namespace RallaTec.TGeo
{
  partial class PreventivoHelper
  {
    /// <summary>
    /// Returns StampaInvia at once when the server needs no check attachments. Otherwise it uploads
    /// them with a WebServiceTransferCheck worker, calls doCheck, and shows the returned messages.
    /// Any exception during transfer or check returns KoLegacySoap and puts the message in
    /// exmessage. Later failures also return KoLegacySoap but leave exmessage untouched.
    /// </summary>
    private static CheckMessage.CheckMessagePostAction PreventivoCheckInvioVer2(Preventivo rigaPrev, Library lib, ServerManager serverManager, Form parentForm, ref string exmessage)
    {
      // Gestione file
      Cliente c = lib.TGeoDA.GetClientePerId(rigaPrev.iClienteId);
      // The Ambiente is resolved from the preventivo, so the settings and central server manager
      // used below belong to it rather than to the default environment.
      Ambiente amb = AmbientiManager.Manager.getAmbiente(rigaPrev);
      // A null list means the server asks for no check, and the method skips straight to
      // StampaInvia.
      List<Oggetto> fileDaInviare = serverManager.GetCheckAttachmentsNeeded(rigaPrev, c, lib.TGeoDA.GetOggetti(rigaPrev.Key, false, "").ToList());
      if (fileDaInviare == null)
        return CheckMessage.CheckMessagePostAction.StampaInvia;

      List<CheckMessage> resultList = null;
      PreventivoKey key = rigaPrev.Key;
      using (FormTrasferimentoFile frmProgress = new FormTrasferimentoFile())
      {
        frmProgress.Show(parentForm);

        frmProgress.setMainMessage(TranslateManager.Traduci("Check preventivo"));
        frmProgress.setMainPercentage(0);

        var transferContext = new TransferManagerContext(RallaTec.TGeo.Properties.Settings.Default.MetronMode == MetronMode.MultiIni);

        // sulla base delle impostazioni dell'ambiente scelto e non di quello di default
        transferContext.Settings = AmbienteExtension.getSettings(amb);

        transferContext.ServerManager = serverManager;
        transferContext.Library = lib;
        // Temporary files for the transfer go into a cache directory built from this preventivo's
        // key.
        transferContext.TmpDirectory = FormMain.CreateSendCacheDir(key);
        transferContext.ParentWin = frmProgress;
        transferContext.Credentials = WebServiceCredentials.GetWebServiceCredentials(serverManager.ServerURL, 0);

        transferContext.PreventivoInvio = rigaPrev;
        transferContext.ClienteInvio = c;
        transferContext.Transaction = null;
        // The setting is in kilobytes and is converted to bytes, e.g. 512 becomes 524288.
        transferContext.ChunkSize = RallaTec.TGeo.Properties.Settings.Default.AttachmentsChunkSizeUpload * 1024;
        transferContext.OggettiInvio = fileDaInviare;
        transferContext.ServerManagerSede = AmbienteExtension.AmbTGeo(amb).GetServerManagerSedeCentrale();

        WebServiceTransferCheck worker = new WebServiceTransferCheck();
        worker.setContext(transferContext);

        if (worker == null)
          throw new Exception("Worker not found");

        // Visualizzo barra di progresso
        try
        {
          // Attaching the worker lets the progress form follow it and record any failure in
          // LastException.
          frmProgress.Worker = worker;
          worker.RunWorkerAsync();

          // Busy-waiting with DoEvents keeps the progress form responsive while the method stays
          // on the UI thread until the worker finishes.
          while (worker.IsBusy)
            Application.DoEvents();

          // Exceptions inside the worker do not propagate through RunWorkerAsync, so the one
          // captured by the form is rethrown here to reach the catch blocks below.
          if (frmProgress.LastException != null)
            throw frmProgress.LastException;

          // The worker is detached before the synchronous check step so the form no longer tracks
          // it.
          frmProgress.Worker = null;
          frmProgress.setMainMessage(TranslateManager.Traduci("Conferma check"));
          try
          {
            // doCheck runs only after the transfer has completed and returns the messages shown in
            // the dialog below.
            resultList = worker.doCheck();
          }
          catch (Exception ex)
          {
            resultList = new List<CheckMessage>();
            throw ex;
          }
          finally
          {
            // The current directory is reset to the start directory whether doCheck succeeds or
            // throws.
            System.IO.Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
          }
        }
        catch (System.Web.Services.Protocols.SoapException soapex)
        {
          // SOAP faults and all other exceptions are handled the same way; both only record the
          // message and return KoLegacySoap.
          exmessage = soapex.Message;
          return CheckMessage.CheckMessagePostAction.KoLegacySoap;
        }
        catch (Exception ex)
        {
          exmessage = ex.Message;
          return CheckMessage.CheckMessagePostAction.KoLegacySoap;
        }
      }
      // Presentazione risultati check e valori ritornati
      try
      {
        CheckMessage.CheckMessagePostAction retAction;
        // PopUp returns the dialog result and, through retAction, the action picked by the user.
        var dlgres = FormRemoteCheckMessages.PopUp(resultList, key, lib, parentForm, out retAction);


        // On OK, the three correction actions pass through unchanged and any other action becomes
        // StampaInvia.
        if (dlgres == DialogResult.OK)
        {
          if (retAction == CheckMessage.CheckMessagePostAction.InviaCorreggiCodiceSpedizione)
            return CheckMessage.CheckMessagePostAction.InviaCorreggiCodiceSpedizione;
          else if (retAction == CheckMessage.CheckMessagePostAction.InviaCorreggiCodiceInstallazione)
            return CheckMessage.CheckMessagePostAction.InviaCorreggiCodiceInstallazione;
          else if (retAction == CheckMessage.CheckMessagePostAction.InviaCorreggiCodiceDestinazione)
            return CheckMessage.CheckMessagePostAction.InviaCorreggiCodiceDestinazione;
          else
            return CheckMessage.CheckMessagePostAction.StampaInvia;
        }
        else
        {
          // On Cancel with an action other than None the result is KoLegacySoap. Any other result
          // is returned as retAction, e.g. Cancel with None returns None.
          if ((dlgres == DialogResult.Cancel) && (retAction != CheckMessage.CheckMessagePostAction.None))
            return CheckMessage.CheckMessagePostAction.KoLegacySoap;
          else
            return retAction;
        }
      }
      catch (Exception)
      {
        // A failure while showing the results is reported as KoLegacySoap without setting
        // exmessage.
        return CheckMessage.CheckMessagePostAction.KoLegacySoap;
      }
    }

    #region "Funzioni di Send" 
    /// <summary>
    /// Returns null when the user cancels the attachment selection or declines to send with no
    /// attachments. Otherwise it returns Failed, AlreadySent with the version, or Success with the
    /// version. fWrl receives the worker so the caller can keep using it after the upload, and
    /// mancantiAmbiente is decremented once per call.
    /// </summary>
    private static SendResult Send(out IFileTransferWorker fWrl, Library lib, Ambiente amb, ServerManager serverManager,
      ref int mancantiAmbiente, Preventivo rigaPreventivo, Cliente clienteInvio, FormTrasferimentoFile fProgress, Form parentForm, bool sendBack)
    {
      fWrl = null;
      WebServiceCredentials wc = null;
      Settings pref = null;
      bool bFallbackSendMail = false;
      // For an Offline destination the default application settings are used. When that
      // destination is not an agente, the worker type is forced to WebService further down.
      if (serverManager != null && serverManager.TipoDestinazione == DestinazioneConnessione.Offline)
      {
        pref = RallaTec.TGeo.Properties.Settings.Default;
        bFallbackSendMail = !serverManager.IsAgente;
      }
      else
      {
        pref = AmbienteExtension.getSettings(amb);
      }

      PreventivoKey key = rigaPreventivo.Key;

      // Without a server manager the upload runs with empty credentials.
      if (serverManager != null)
        wc = WebServiceCredentials.GetWebServiceCredentials(serverManager.ServerURL, 0);
      else
        wc = WebServiceCredentials.Empty;

      PreventivoVersion v = null;

      // imposta i valori della versione
      using (IxteriaDbAutoTransaction transaction = lib.CreaTransaction(null))
      using (ReplicationManager rm = lib.CreaReplicationManager())
      {
        // The version spans from the preventivo's creation tick to the current tick of this
        // datasource. Its transaction is committed as soon as the values are read.
        ReplicaVersion startVersion = rm.getCreationTick(key);
        ReplicaVersion endVersion = new ReplicaVersion() { VersionTick = rm.getTick(), VersionGuid = rm.getDatasourceId() };
        v = new PreventivoVersion(key, startVersion, endVersion, false);
        transaction.Commit();
      }

      System.IO.Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
      DirectoryInfo sendCacheDir = FormMain.CreateSendCacheDir(key);

      // The counter is decremented before the selection dialog, so it drops even when the user
      // later cancels or the upload fails.
      --mancantiAmbiente;
      // The verifica flag is cleared before anything is sent.
      lib.TGeoDA.PreventivoSetVerifica(rigaPreventivo, false);

      var transferContext = new TransferManagerContext(RallaTec.TGeo.Properties.Settings.Default.MetronMode == MetronMode.MultiIni);
      transferContext.Settings = pref;
      transferContext.ServerManager = serverManager;
      transferContext.Library = lib;
      transferContext.TmpDirectory = sendCacheDir;
      transferContext.ParentWin = fProgress;
      transferContext.Credentials = wc;
      transferContext.Versione = v;
      transferContext.PreventivoInvio = rigaPreventivo;
      transferContext.SendBack = sendBack;
      transferContext.ClienteInvio = clienteInvio;
      transferContext.Transaction = null;
      transferContext.ChunkSize = RallaTec.TGeo.Properties.Settings.Default.AttachmentsChunkSizeUpload * 1024;
      transferContext.ServerManagerSede = AmbienteExtension.AmbTGeo(amb).GetServerManagerSedeCentrale();

      // Two separate lists are loaded. The first is offered to the user for selection, and the
      // second is passed to the server to learn which attachments it requires.
      List<Oggetto> oggettiPrev = lib.TGeoDA.GetOggetti(key, false, "").ToList();
      List<Oggetto> oggettiFlatPrev = lib.TGeoDA.GetOggetti(key, false, "").ToList();
      transferContext.OggettiInvio = oggettiPrev;
      // A null result means the selection dialog was cancelled.
      List<Oggetto> oggettiSend = FormTrasferimentoFileSelezione.popUp(transferContext, fProgress);

      if (oggettiSend == null)
        return null;

      if (serverManager != null)
      {
        // Attachments the server requires are merged into the user's selection by iId, so they
        // cannot be left out and are not added twice. For example, a selection of ids 1 and 2 and
        // required ids 2 and 3 give 1, 2 and 3.
        oggettiFlatPrev = serverManager.GetSendAttachmentsNeeded(rigaPreventivo, clienteInvio, oggettiFlatPrev);
        if (oggettiFlatPrev != null)
        {
          foreach (Oggetto o in oggettiFlatPrev)
          {
            bool found = false;
            // verifico se è nelle selezioni dell'utente
            foreach (Oggetto osend in oggettiSend)
            {
              if (osend.iId == o.iId)
              {
                found = true;
                break;
              }
            }

            if (!found) // se non l'ho trovato lo aggiungo alla lista selezionata
              oggettiSend.Add(o);
          }
        }
      }

      // Only preventivi that are not projects ask for confirmation on an empty list, and answering
      // No returns null.
      if (oggettiSend.Count == 0 && !rigaPreventivo.Progetto)
      {
        if (MessageBox.Show(fProgress, TranslateManager.Traduci("Nessun allegato selezionato per l'invio. Procedere ugualmente?"),
          TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.No)
          return null;
      }
      transferContext.OggettiInvio = oggettiSend;

      BackgroundWorker worker = null;

      // The forced WebService worker is used for the offline non-agente case; otherwise the
      // factory chooses the worker from the context.
      if (bFallbackSendMail)
      {
        worker = WorkerFactory.getFileTransferWorker(transferContext, "WebService");
      }
      else
      {
        worker = WorkerFactory.getFileTransferWorker(transferContext);
      }

      // fWrl is assigned before the run, so the caller receives the worker with Success, Failed
      // and AlreadySent results alike.
      fWrl = worker as IFileTransferWorker;

      if (worker == null || fWrl == null)
        throw new Exception("Worker not found");

      // Visualizzo barra di progresso
      try
      {
        fProgress.Worker = worker;
        worker.RunWorkerAsync();

        while (worker.IsBusy)
          Application.DoEvents();

        // The worker's exception is rethrown here so it reaches the catch below.
        if (fProgress.LastException != null)
          throw fProgress.LastException;

        fProgress.Worker = null;

        // No confirm call is made in this method; the worker is handed back through fWrl instead.
        fProgress.setMainMessage(TranslateManager.Traduci("Conferma upload"));
      }
      catch (Exception exerr)
      {
        // The server's error text is matched exactly. The already-sent and already-protocolled
        // messages both yield AlreadySent with the version and show the same notice that the
        // preventivo moves to Ordini. Any other error yields Failed with no version.
        if (exerr.Message.Equals("L'ordine risulta già inviato. Impossibile ri-eseguire la spedizione"))
        {
          // da visualizzare in popup che l'ordine risulta già inviato
          // l'ordine deve essere portato nell'archivio di competenza
          Error.ErrorMng.ShowError(TranslateManager.Traduci("Invio dei preventivi fallito"), parentForm, new Exception(TranslateManager.Traduci("L'ordine risulta già inviato. Il preventivo verrà spostato nella cartella Ordini")));
          return new SendResult() { Tipo = SendResult.TipoResult.AlreadySent, Version = v };
        }
        else if (exerr.Message.Equals("L'ordine risulta già protocollato. Impossibile ri-eseguire la spedizione"))
        {
          Error.ErrorMng.ShowError(TranslateManager.Traduci("Invio dei preventivi fallito"), parentForm, new Exception(TranslateManager.Traduci("L'ordine risulta già inviato. Il preventivo verrà spostato nella cartella Ordini")));
          return new SendResult() { Tipo = SendResult.TipoResult.AlreadySent, Version = v };
        }
        else
        {
          Error.ErrorMng.ShowError(TranslateManager.Traduci("Invio dei preventivi fallito"), parentForm, exerr);
          return new SendResult() { Tipo = SendResult.TipoResult.Failed };
        }
      }
      // Success carries the version computed at the start so the caller can record it.
      return new SendResult() { Tipo = SendResult.TipoResult.Success, Version = v };
    }
    #endregion
    #region "Funzioni Nuova Codifica Prezzi"

    /// <summary>
    /// A server value of -1 leaves the database untouched. The local counter is only raised, never
    /// lowered: server 120 over local 100 stores 120, while server 90 changes nothing and the
    /// transaction is not committed.
    /// </summary>
    internal static void PrevIDSincronizza(Library library, ServerManager serverManager, Form parentForm, DbTransaction transaction = null)
    {
      int idPrevDalServer = serverManager.GetServerPrevID();
      if (idPrevDalServer != -1)
      {
        using (IxteriaDbAutoTransaction transaction2 = library.CreaTransaction(transaction))
        {
          InfoDB infodb = library.TGeoDA.GetInfoDB();
          if (idPrevDalServer > infodb.preventivo_id)
          {
            infodb.preventivo_id = idPrevDalServer;
            library.TGeoDA.UpdateInfoDB(infodb);
            transaction2.Commit();
          }
        }
      }
    }

    /// <summary>
    /// Copies the folder path, renames its second element from Preventivi (any case) to Ordini, and
    /// creates that path, returning its id. For example, root/Preventivi/A becomes root/Ordini/A.
    /// The path must have at least two entries or the index lookup throws.
    /// </summary>
    private static int FolderReplicate(int currentFolder, Library library)
    {
      using (ICartelleManager cartelleManager = library.CreaCartelleManager())
      {
        List<string> mylist = cartelleManager.GetPath(currentFolder);
        List<string> mylist2 = new List<string>();
        // The copy keeps the list returned by GetPath unchanged.
        mylist2.AddRange(mylist.ToArray());
        // alla fine ho una copia di mylist in mylist2
        if (mylist2[1].Equals("Preventivi", StringComparison.InvariantCultureIgnoreCase))
        {
          mylist2[1] = "Ordini";
        }
        return cartelleManager.CreateCartella(mylist2, string.Empty);
      }
    }

    /// <summary>
    /// With KeepFolderStructOnSend the project goes into the mirrored Ordini folder; otherwise it
    /// goes into the fixed Ordini folder.
    /// </summary>
    internal static void UpdateFolderProgetto(Preventivo rigaPreventivo, Library library, int cartellaSelezionata, DbTransaction transaction)
    {
      // sposto in cartella ordini il progetto dopo l'invio

      int progettoInInvio = Settings.Default.KeepFolderStructOnSend ? FolderReplicate(cartellaSelezionata, library) : Cartella.Ordini; //3
      library.TGeoDA.UpdateCartellaPreventivo(progettoInInvio, rigaPreventivo.sId, rigaPreventivo.sPostazioneId, 0, null);
    }
    #endregion

    #region "Verifica Preventivo"

    /// <summary>
    /// Returns Nothing for an empty list, failed preconditions, or a cancelled login, type choice
    /// or check. It returns Reset after showing any exception, and Ok once every group is
    /// processed. Pingers start for all preventivi first and are cancelled in finally, which also
    /// re-enables the parent form.
    /// </summary>
    internal static PreventivoVerificaResult PreventivoVerifica(List<Preventivo> listaPreventivi, Library lib, DbTransaction transaction, Form parentForm)
    {
      if (listaPreventivi.Count == 0)
        return PreventivoVerificaResult.Nothing;

      try
      {
        if (!CheckPrevVerifyConditions(listaPreventivi, lib, parentForm, transaction))
          return PreventivoVerificaResult.Nothing;

        foreach (Preventivo p in listaPreventivi)
          using (var t = lib.CreaTransaction(transaction))
          {
            AppHelper.AvviaPinger(p.Key, lib, t.Tran);
            t.Commit();
          }

        using (FormTrasferimentoFile frmProgress = new FormTrasferimentoFile())
        {
          // vericaInPall counts the preventivi still to verify; the label set below is computed
          // once, so it reads 1 / N.
          int vericaInPall = listaPreventivi.Count;
          parentForm.Enabled = false;
          frmProgress.Show(parentForm);
          frmProgress.setMainMessage(string.Format(TranslateManager.Traduci("Verifica {0} / {1}"), listaPreventivi.Count - vericaInPall + 1, listaPreventivi.Count));
          frmProgress.setMainPercentage(0);

          // Preventivi are grouped by Ambiente. Only groups whose EstimateSendMode is WebService
          // are processed, and the rest are skipped without notice.
          Dictionary<Ambiente, PreventiviDispatcherPrev> lista = PreventiviDispatcherPrev.Split(listaPreventivi, lib);
          foreach (var a in lista.Keys)
          {
            bool useWebService = (AmbienteExtension.getSettings(a).EstimateSendMode == "WebService");
            if (!useWebService)
              continue;

            // The Offline manager is tried first, and an agente is switched to its Online manager.
            ServerManager man = AmbientiManager.Manager.getServerManager(a, DestinazioneConnessione.Offline);
            if (man.IsAgente)
            {
              man = AmbientiManager.Manager.getServerManager(a, DestinazioneConnessione.Online);
            }
            Settings pref = AmbienteExtension.getSettings(a);

            if (man.SuccessConnect)
            {
              // Login is asked only when connected with a password required. A failed login ends
              // the whole run with Nothing, though groups already verified stay committed.
              if (man.EnablePassword)
              {
                if (!FormWebServiceRequestPassword.ServerLogin(man, frmProgress, RallaTec.TGeo.Properties.Settings.Default.WebServicePasswordTimeout))
                  return PreventivoVerificaResult.Nothing;
              }
            }

            TipoInvio tipoinvio = null;
            WebServiceCredentials credentials = null;
            List<TipoInvio> listatipoinvio = null;
            // When EnableInviiVerifiche is off, the preventivi of this Ambiente are skipped
            // entirely.
            if (man.EnableInviiVerifiche)
            {
              listatipoinvio = man.TipiVerifica;
              // A null type list aborts the run, while an empty one shows an error and skips only
              // this Ambiente.
              if (listatipoinvio == null)
                return PreventivoVerificaResult.Nothing;

              if (listatipoinvio.Count == 0)
              {
                MessageBox.Show(parentForm, a.NomeVisibile + "\r\n" + (TranslateManager.Traduci("Nessuna tipologia di verifica abilitata.")), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                continue;
              }

              // preparo dato ricorrente da estrapolare se comune a tutti gli ordini del dispatcher
              credentials = WebServiceCredentials.GetWebServiceCredentials(man.ServerURL, 0);
              // A single type is used for every preventivo in the group. Otherwise the user picks
              // per preventivo, and Retry keeps the choice for the rest of the group.
              if (listatipoinvio.Count == 1)
                tipoinvio = listatipoinvio[0]; // Select unico dato possibile da proporre non dipendente da riga preventivo
              int vericheInTipoGruppo = lista[a].listaPreventivi.Count;
              foreach (var prevTipoGruppo in lista[a].listaPreventivi)
              {
                using (var t = lib.CreaTransaction(transaction))
                {
                  Cliente c = lib.TGeoDA.CreateClienteFromClienteId(prevTipoGruppo.iClienteId, t.Tran);
                  if (listatipoinvio.Count > 0)
                  {
                    TipoInvio ti = tipoinvio;
                    if (ti == null)
                      using (FormTipoInvioSelezione form = new FormTipoInvioSelezione(a, listatipoinvio, vericheInTipoGruppo))
                      {
                        var rr = form.ShowDialog(frmProgress);
                        if (rr == DialogResult.OK)
                          ti = form.SelectedTipoInvio;
                        else if (rr == DialogResult.Retry) // Aggiorna per tutti la selezione effettuata
                        {
                          ti = form.SelectedTipoInvio;
                          tipoinvio = ti;
                        }
                        else
                          return PreventivoVerificaResult.Nothing;
                      }
                    // An OK with no selection throws, and the outer catch turns that into Reset.
                    if (ti == null)
                      throw new Exception(TranslateManager.Traduci("Invio annullato"));
                    prevTipoGruppo.CodiceTipoInvio = ti.Codice;
                    prevTipoGruppo.DescrizioneTipoInvio = ti.Descrizione;
                    // The chosen type code and description are stored on the preventivo and saved
                    // before the upload.
                    lib.SalvaPreventivoSuDB(prevTipoGruppo);
                  }

                  // Any remote check messages are shown, and anything but OK ends the run with
                  // Nothing without committing t. Connection errors are wrapped and end as Reset.
                  if (man.EnableRemoteSendCheck)
                  {
                    CheckMessage.CheckMessagePostAction actioncheck;
                    try
                    {
                      List<CheckMessage> checkmessagelist = man.CheckInvioStaccoOrdine(prevTipoGruppo, c, ServerManager.CheckSendOrStacco.Verifica);
                      if (checkmessagelist != null)
                        if (checkmessagelist.Count > 0)
                          if (System.Windows.Forms.DialogResult.OK != FormRemoteCheckMessages.PopUp(checkmessagelist, prevTipoGruppo.Key, lib, parentForm, out actioncheck))
                            return PreventivoVerificaResult.Nothing;
                    }
                    catch (Exception checkExp)
                    {
                      throw new Exception(TranslateManager.Traduci("Si è verificata un'eccezione nel collegamento al webservice verificare la connessione."), checkExp);
                    }
                  }

                  System.IO.Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                  DirectoryInfo sendCacheDir = FormMain.CreateSendCacheDir(prevTipoGruppo.Key);
                  --vericaInPall;
                  --vericheInTipoGruppo;

                  PreventivoVersion v = null;

                  // imposta i valori della versione
                  using (ReplicationManager rm = lib.CreaReplicationManager())
                  {
                    ReplicaVersion startVersion = rm.getCreationTick(prevTipoGruppo.Key);
                    ReplicaVersion endVersion = new ReplicaVersion() { VersionTick = rm.getTick(), VersionGuid = rm.getDatasourceId() };
                    v = new PreventivoVersion(prevTipoGruppo.Key, startVersion, endVersion, false);
                  }

                  prevTipoGruppo.InVerifica = true;

                  var transferContext = new TransferManagerContext(RallaTec.TGeo.Properties.Settings.Default.MetronMode == MetronMode.MultiIni);
                  transferContext.Settings = pref;
                  transferContext.ServerManager = man;
                  transferContext.Library = lib;
                  transferContext.TmpDirectory = sendCacheDir;
                  transferContext.ParentWin = frmProgress;
                  // The cast yields null if the transaction is not an OleDbTransaction.
                  transferContext.Transaction = t.Tran as System.Data.OleDb.OleDbTransaction;
                  transferContext.Credentials = credentials;
                  transferContext.PreventivoInvio = prevTipoGruppo;
                  transferContext.Versione = v;
                  transferContext.ServerManagerSede = AmbienteExtension.AmbTGeo(a).GetServerManagerSedeCentrale();
                  transferContext.ClienteInvio = c;
                  List<Oggetto> oggettiPrev = new List<Oggetto>();
                  try
                  {
                    oggettiPrev.AddRange(lib.TGeoDA.GetOggetti(prevTipoGruppo.Key, false, ""));
                  }
                  catch (Exception ex)
                  {
                    throw ex;
                  }
                  transferContext.OggettiInvio = oggettiPrev;
                  transferContext.SendBack = false;
                  transferContext.ChunkSize = RallaTec.TGeo.Properties.Settings.Default.AttachmentsChunkSizeUpload * 1024;

                  // Unlike Send, there is no forced worker type here; the factory chooses it from
                  // the context.
                  BackgroundWorker worker = WorkerFactory.getFileTransferWorker(transferContext);

                  IFileTransferWorker wrl = worker as IFileTransferWorker;

                  if (worker == null || wrl == null)
                    throw new Exception("Worker not found");
                  frmProgress.Worker = worker;
                  worker.RunWorkerAsync();
                  while (worker.IsBusy)
                    Application.DoEvents();
                  if (frmProgress.LastException != null)
                    throw frmProgress.LastException;
                  frmProgress.Worker = null;
                  frmProgress.setMainMessage(TranslateManager.Traduci("Conferma verifica"));
                  try
                  {
                    // Verification confirms the upload right away on the UI thread, unlike Send.
                    wrl.doConfirmUpload();
                  }
                  catch (Exception ex)
                  {
                    throw ex;
                  }
                  finally
                  {
                    System.IO.Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                  }

                  // The verifica flag is set and t committed only after a confirmed upload; any
                  // exception before this skips the commit and ends as Reset.
                  lib.TGeoDA.PreventivoSetVerifica(prevTipoGruppo, true);
                  t.Commit();
                }
              }
            }
          }
          parentForm.Enabled = true;
          return PreventivoVerificaResult.Ok;
        } // using
      }
      catch (Exception ex)
      {
        Error.ErrorMng.ShowError(TranslateManager.Traduci("Verifica dei preventivi fallita"), parentForm, ex);
        return PreventivoVerificaResult.Reset;
      }
      finally
      {
        // Annullo pinger
        try
        {
          // Each pinger is cancelled separately with its errors ignored, so one failure neither
          // stops the others nor prevents the parent form from being re-enabled.
          foreach (Preventivo p in listaPreventivi)
          {
            try { AppHelper.AnnullaPinger(p.Key, lib, null); }
            catch { }
          }
        }
        catch
        { }
        parentForm.Enabled = true;
      }
    }
    #endregion
  }
}
