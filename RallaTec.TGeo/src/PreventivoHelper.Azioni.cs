/*
 * Implements the quote-list actions of the main window: refreshing quotes from their server,
 * removing server locks, deleting or binning quotes, launching the TPrint and Metron graphic
 * tools, listing earlier end-of-order backups in a menu, and marking orders as delivered. Most
 * actions read each quote's environment through AmbientiManager, get that environment's
 * ServerManager, and refuse to go on unless the server is reachable, supports the feature and,
 * where it asks for one, accepts a password. Local data changes go through Library and its TGeoDA
 * data access. Failures are shown to the user as message boxes rather than passed back to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;

using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeO.GUI.Error;
using RallaTec.TGeo.DataLibrary.DataAccess;
using System.Data.Common;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using JaldaTor.TGeo.Righe.Library;

namespace RallaTec.TGeo
{
  internal partial class PreventivoHelper
  {
    #region Aggiorna

    /// <summary>
    /// Downloads fresh data for each selected quote from its environment's server and writes
    /// changed fields and new attachments into the local database. At the end it shows one summary
    /// with running totals of updated quotes, attached objects and changed fields across all
    /// environments, even if every environment was skipped.
    /// </summary>
    internal static void PreventivoAggiornaLista(List<Preventivo> listaPreventivi, string currentDirectory, Library library, Form parentForm)
    {
      // An empty selection returns before the confirmation prompt, so the user is never asked
      // about nothing.
      if (listaPreventivi.Count == 0) { return; }

      if (MessageBox.Show(parentForm, TranslateManager.Traduci("Procedere con l'aggiornamento dei preventivi selezionati?"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) { return; }

      int iNumPrevAgg = 0;
      int iObjAgg = 0;
      int iCampiAgg = 0;

      // Groups the quotes by environment, so each server is checked and logged into once and its
      // quotes are then processed together.
      Dictionary<Ambiente, PreventiviDispatcherPrev> dict = PreventiviDispatcherPrev.Split(listaPreventivi, library);

      foreach (Ambiente amb in dict.Keys)
      {
        ServerManager serverManager = AmbientiManager.Manager.getServerManager(amb, default(DestinazioneConnessione));
        AmbienteExtension.getSettings(amb);
        // A missing server manager or an environment with no quotes is skipped without telling the
        // user. The checks that follow each show their own error and move on to the next
        // environment.
        if (serverManager == null || dict[amb].listaPreventivi.Count == 0) { continue; }

        if (!serverManager.SuccessConnect)
        {
          MessageBox.Show(parentForm, TranslateManager.Traduci("Il server non risulta contattabile."), TranslateManager.Traduci("Attenzione!") + " " + amb.NomeVisibile, MessageBoxButtons.OK, MessageBoxIcon.Error);
          continue;
        }
        if (!serverManager.EnableAggiornaOrdini)
        {
          MessageBox.Show(parentForm, TranslateManager.Traduci("Il server non supporta questa funzionalità."), TranslateManager.Traduci("Attenzione!") + " " + amb.NomeVisibile, MessageBoxButtons.OK, MessageBoxIcon.Error);
          continue;
        }
        if (serverManager.EnablePassword && !FormWebServiceRequestPassword.ServerLogin(serverManager, parentForm, Settings.Default.WebServicePasswordTimeout))
        {
          continue;
        }

        try
        {
          WebServiceCredentials webCredentials = WebServiceCredentials.GetWebServiceCredentials(serverManager.ServerURL, 0d);
          dsPreventivi.preventiviDataTable dtRetPrev = new dsPreventivi.preventiviDataTable();

          // The working directory is reset here and again in finally, because the download code
          // may change it.
          Directory.SetCurrentDirectory(currentDirectory);
          parentForm.Enabled = false;

          using (FormTrasferimentoFile formTrasferimetoFile = new FormTrasferimentoFile())
          {
            formTrasferimetoFile.Show(parentForm);
            formTrasferimetoFile.setMainMessage(TranslateManager.Traduci("Interrogazione server"));
            // A single shared temporary folder is used for every quote; it is emptied before each
            // download so files from the previous quote cannot be mistaken for the current one.
            string sTmpPath = Path.Combine(GlobalHelper.GetCacheDir(), "Download-All");
            if (!Directory.Exists(sTmpPath))
              Directory.CreateDirectory(sTmpPath);

            int iNumElemento = 0;

            foreach (Preventivo item in dict[amb].listaPreventivi)
            {
              iNumElemento += 1;
              formTrasferimetoFile.setMainMessage(string.Format(TranslateManager.Traduci("Aggiornamento preventivo {0} di {1}") + " " + amb.NomeVisibile, iNumElemento, dict[amb].listaPreventivi.Count));
              // Integer percentage of quotes started, e.g. the 3rd of 8 gives 300 / 8 = 37.
              formTrasferimetoFile.setMainPercentage(100 * iNumElemento / dict[amb].listaPreventivi.Count);

              // Pulisco cartella tmp
              Directory.SetCurrentDirectory(currentDirectory);
              FileUtils.ClearDirectory(sTmpPath);

              PreventivoKey pk = item.Key;

              // The flag passed to the context is true only when Metron runs in MultiIni mode.
              TransferManagerContext context = new TransferManagerContext(Settings.Default.MetronMode == MetronMode.MultiIni);
              context.Credentials = webCredentials;
              context.Settings = AmbienteExtension.getSettings(amb);
              context.ServerManager = serverManager;
              context.Library = library;
              context.TmpDirectory = new DirectoryInfo(sTmpPath);
              context.ParentWin = formTrasferimetoFile;
              context.PreventivoInvio = item;
              context.ClienteInvio = library.TGeoDA.GetClientePerId(item.iClienteId);
              context.Transaction = null;
              context.ServerManagerSede = AmbienteExtension.AmbTGeo(amb).GetServerManagerSedeCentrale();

              using (WebServiceTransferDownload transfer = new WebServiceTransferDownload())
              {
                formTrasferimetoFile.Worker = transfer;

                transfer.setContext(context);
                transfer.isUpdate(true);
                // The download runs on a background worker while this loop keeps pumping Windows
                // messages, so the progress form stays responsive. The method does not go on until
                // the worker is no longer busy.
                transfer.RunWorkerAsync();
                while (transfer.IsBusy)
                {
                  Application.DoEvents();
                }

                if (formTrasferimetoFile.LastException != null)
                {
                  // Rethrowing an error stored by the progress form ends this environment's loop.
                  // It is caught below and reported, and any quotes not yet processed in this
                  // environment are left untouched.
                  throw formTrasferimetoFile.LastException;
                }
                formTrasferimetoFile.Worker = null;

                List<string> sUpdFields = transfer.getUpdateFields();
                // Nothing is written locally unless the server reported at least one updated
                // field.
                if (sUpdFields != null && sUpdFields.Count > 0)
                {
                  formTrasferimetoFile.setMainMessage(TranslateManager.Traduci("Scarico dati eseguito"));
                  using (IxteriaDbAutoTransaction tat = library.CreaTransaction())
                  {
                    // Aggiornamento dati su preventivo
                    dsPreventivi.preventiviRow rpDown = transfer.getPrevRow();
                    // If the server returned no quote row, the quote is skipped and the
                    // transaction is disposed without a commit.
                    if (rpDown == null)
                      continue;

                    bool bUpdated = false;
                    foreach (string sCampo in sUpdFields)
                    {
                      // The state field is never copied from the server, so the local workflow
                      // state is kept.
                      if (sCampo == "stato") { continue; }
                      object vLocal = DBConversion.GetValueCampo(item, sCampo);
                      // A field counts as changed when the local value is null or is not Equals to
                      // the downloaded one. A boxed value of a different type therefore also
                      // counts as a change. Each changed field adds one to the field total.
                      if (vLocal == null || !vLocal.Equals(rpDown[sCampo]))
                      {
                        bUpdated = true;
                        iCampiAgg += 1;
                        DBConversion.SetValueCampo(item, sCampo, rpDown[sCampo]);
                      }
                    }

                    if (bUpdated)
                      library.SalvaPreventivoSuDB(item);

                    // The quote is flagged for review whenever updated fields were downloaded,
                    // even if no local value actually changed.
                    library.TGeoDA.SetPreventivoDaRivedere(rpDown.Key, true);

                    // Every object fetched by the download is attached to the quote inside the
                    // same transaction. Each one is marked with bCancella before it is attached
                    // and adds one to the object total.
                    foreach (var oggetto in context.OggettiInvio)
                    {
                      oggetto.bCancella = true;
                      library.TGeoDA.OggettoAllega(pk, oggetto, tat.Tran);
                      iObjAgg += 1;
                    }
                    // The quote total counts only quotes where at least one field value changed,
                    // not quotes that only received objects.
                    if (bUpdated)
                      iNumPrevAgg += 1;
                    tat.Commit();
                  }
                }
              }
            }

            parentForm.Enabled = true;
            FileUtils.ClearDirectory(sTmpPath);
          }
        }
        catch (Exception ex)
        {
          ErrorMng.ShowError(TranslateManager.Traduci("Aggiornamento preventivi fallito"), parentForm, ex);
        }
        finally
        {
          Directory.SetCurrentDirectory(currentDirectory);
          parentForm.Enabled = true;
        }


      }
      MessageBox.Show(parentForm, string.Format(TranslateManager.Traduci("L'aggiornamento è stato completato:\n {0} preventivi \n {1} oggetti e {2} campi preventivo aggiornati in totale"), iNumPrevAgg, iObjAgg, iCampiAgg), TranslateManager.Traduci("Aggiornamento preventivo"), MessageBoxButtons.OK, MessageBoxIcon.Information);

    }

    #endregion

    #region Cancella Blocchi

    /// <summary>
    /// Lets the user pick locks on a quote, asks the server to remove each one and deletes it from
    /// the local table. It acts only when estimates are sent by web service and the server supports
    /// agent locks.
    /// </summary>
    internal static void PreventivoCancellaBlocco(Preventivo preventivoSelezionato, Library library, Form parentForm)
    {
      if (preventivoSelezionato == null) { return; }

      Ambiente amb = AmbientiManager.Manager.getAmbiente(preventivoSelezionato);
      ServerManager serverManager = AmbientiManager.Manager.getServerManager(amb, default(DestinazioneConnessione));
      if (Settings.Default.EstimateSendMode != "WebService") { return; }
      if (serverManager == null) { return; }


      if (!serverManager.SuccessConnect)
      {
        MessageBox.Show(parentForm, TranslateManager.Traduci("Il server non risulta contattabile."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      if (!serverManager.EnableInvioBlocchiAgente)
      {
        MessageBox.Show(parentForm, TranslateManager.Traduci("Il server non supporta questa funzionalità."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      if (serverManager.EnablePassword && !FormWebServiceRequestPassword.ServerLogin(serverManager, parentForm, Settings.Default.WebServicePasswordTimeout))
      {
        return;
      }

      FormCancellaBlocco frmBl = new FormCancellaBlocco(library.TGeoDA.GetBlocchi(preventivoSelezionato.Key));
      if (frmBl.ShowDialog() == DialogResult.OK)
      {
        bool bRetVal = true;
        // Every selected lock is handled even after one fails. The final message only says whether
        // all server notifications succeeded.
        foreach (int iIdBlocco in frmBl.BlocchiSelezionati)
        {
          // The server removes a lock by its row.
          var righeBlocco = new DataLibrary.dsPreventivi.blocchiDataTable();
          library.TGeoDA.TblAdapterBlocchiFillById(righeBlocco, iIdBlocco);
          // Because of short-circuit evaluation, RemoveBlocco is not called when the lock row is
          // not found, and that lock counts as a failure.
          bRetVal &= righeBlocco.Count > 0 && serverManager.RemoveBlocco(library, righeBlocco[0]);
          // The local lock row is deleted whether or not the server call succeeded.
          library.TGeoDA.TblAdapterBlocchiDeleteByIdQuery(iIdBlocco);
        }
        if (bRetVal)
          MessageBox.Show(TranslateManager.Traduci("Blocco cancellato correttamente"), TranslateManager.Traduci("Blocco ordine"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        else
          MessageBox.Show(TranslateManager.Traduci("Vi è stato un problema nella notifica della cancellazione del blocco. Aggiornare i preventivi."), TranslateManager.Traduci("Blocco ordine"), MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
    }

    #endregion

    #region Cancella no conferma

    /// <summary>
    /// Deletes the selected quotes without asking. A quote already in the Cancellato state is
    /// purged together with its rows, while any other quote is moved to the bin only if
    /// CheckDeleteConditions allows it. Keys that yield no quote, and quotes that are projects, are
    /// skipped.
    /// </summary>
    internal static void PreventivoCancellaNoConferma(IEnumerable<PreventivoKey> preventiviSelezionati, Library library, Form parentForm)
    {
      JaldaTor.TGeo.Righe.Library.Helpers hlState = new JaldaTor.TGeo.Righe.Library.Helpers(library.Connection, null);
      foreach (PreventivoKey key in preventiviSelezionati)
      {
        Preventivo prev = library.TGeoDA.CreatePreventivoFromPrevId(key.PreventivoId, key.PostazioneId);
        if (prev != null)
        {
          if (!prev.Progetto)
          {
            if (prev.sStato == "Cancellato")
            {
              library.TGeoDA.EliminaPreventivoDefinitivamente(key);
              hlState.ClearDBRigheAll(key.PreventivoId, key.PostazioneId);
            }
            else
            {
              if (!CheckDeleteConditions(key, library, parentForm))
              {
                MessageBox.Show(TranslateManager.Traduci("Attenzione: impossibile cancellare il preventivo."), TranslateManager.Traduci("Cancellazione preventivo") + " " + prev.sRiferimento, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                continue;
              }
              // Moving to the bin is followed by a statistics notice only when statistics are
              // enabled for that quote's environment.
              library.TGeoDA.PreventivoCancellaCestino(key);

              // Aggiorna le statistiche... se è necessario
              var statistiche = AmbientiManager.GetStatistiche(prev);
              if (statistiche.Abilitato)
              {
                using (Statistiche st = new Statistiche(library.Connection.ConnectionString))
                {
                  st.PreventivoCancellato(statistiche);
                }
              }
            }
            // Orphaned projects are cleared after each quote handled here, including one just
            // purged.
            library.TGeoDA.EliminaProgettiOrfani();
          }
        }
      }
    }

    #endregion

    #region Stampa TPrint

    /// <summary>
    /// Returns whether the quote has TXE attachments. A null key, or any exception from the query,
    /// yields false.
    /// </summary>
    internal static bool HaAllegatiTxe(PreventivoKey preventivo, Library library)
    {
      if (preventivo == null)
        return false;

      try
      {
        return library.TGeoDA.HaAllegatiTxe(preventivo.PreventivoId, preventivo.PostazioneId);
      }
      catch
      {
        return false;
      }
    }

    /// <summary>
    /// Starts the TPrint application for a quote unless the quote is already busy in a graphic
    /// tool, in which case the reason is shown and nothing starts.
    /// </summary>
    internal static void PreventivoTPrint(Preventivo preventivo,
      TPrintHelper th, string tempDir,
      Form parentForm, TPrintAppName tpan)
    {
      string msgErrore = "";
      if (MetronHelperFactory.Instance.IsPreventivoOccupatoPerGrafica(preventivo, out msgErrore))
      {
        MessageBox.Show(msgErrore,
            TranslateManager.Traduci("Attenzione!"),
            MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }
      try
      {
        th.Avvia(tpan);
        th.InitTPrintCom(preventivo, tempDir, null);
      }
      catch (Exception ex)
      {
        // On failure the waiting form is closed and the quote lock taken for TPrint is released,
        // so the quote does not stay blocked.
        th.CloseFormAttesaAvvio();

        ErrorMng.ShowError(TranslateManager.Traduci("Attenzione!"), parentForm, ex);
        th.AnnullaBloccaPreventivoTPrint(null);
      }
    }

    #endregion

    #region FineOrdine

    /// <summary>
    /// Removes the end-of-order backups of a quote, which are attachments of type bckrit and their
    /// bckjpg images, inside the caller's transaction.
    /// </summary>
    internal static void EliminaFineOrdinePrecedenti(PreventivoKey pk, Library lib, DbTransaction tran)
    {
      lib.TGeoDA.CancellaAllegatiTipo(pk, "bckrit", tran);
      lib.TGeoDA.CancellaAllegatiTipo(pk, "bckjpg", tran);
    }

    /// <summary>
    /// Rebuilds a drop-down of a quote's earlier end-of-order backups. There is one item per bckrit
    /// attachment, with a thumbnail taken from the matching bckjpg image when one exists, or a
    /// single placeholder item when there are none.
    /// </summary>
    internal static void RiempiItemFineOrdinePrecedenti(PreventivoKey preventivo, ToolStripMenuItem MenuItem, EventHandler Handler, Library lib)
    {
      MenuItem.DropDownItems.Clear();
      IEnumerable<Oggetto> lstOggetti = lib.TGeoDA.GetOggetti(preventivo, false, "");
      List<string> lstJpg = new List<string>();
      string sWorkPath = GlobalHelper.GetCacheDir();
      foreach (Oggetto itemOggetto in lstOggetti)
      {
        if (itemOggetto.sFileTipo == "bckrit")
        {
          ToolStripMenuItem itemBackUp = new ToolStripMenuItem()
          {
            Name = itemOggetto.sFileNome.Substring(0, 1),
            Text = itemOggetto.sFileDescrizione.Length > 5 ? itemOggetto.sFileDescrizione.Substring(5) : "PRECEDENTE",
            Tag = itemOggetto.iId
          };
          itemBackUp.Click += Handler;
          MenuItem.DropDownItems.Add(itemBackUp);
        }
        else if (itemOggetto.sFileTipo == "bckjpg")
        {
          // Each backup image is exported to the cache folder so it can be loaded as a thumbnail,
          // then deleted once all items are built.
          lib.TGeoDA.OggettoEsporta(Path.Combine(sWorkPath, itemOggetto.sFileNome), itemOggetto.iId, null);
          lstJpg.Add(itemOggetto.sFileNome);
        }
      }

      int iWidth = Settings.Default.FineOrdineWidth;

      {
        foreach (ToolStripMenuItem item in MenuItem.DropDownItems)
        {
          // Matches the first exported image whose name starts with the item's name followed by an
          // underscore, e.g. item A takes A_1.jpg.
          string sFileName = lstJpg.Find(new Predicate<string>(nome => nome.StartsWith(item.Name + "_")));
          if (!string.IsNullOrEmpty(sFileName))
          {
            using (Image imgBackup = Image.FromFile(Path.Combine(sWorkPath, sFileName)))
            {
              // The thumbnail keeps the aspect ratio with integer math, e.g. a configured width of
              // 200 and an 800x600 image gives 200 x 150.
              item.Image = imgBackup.GetThumbnailImage(iWidth, iWidth * imgBackup.Height / imgBackup.Width, null, IntPtr.Zero);
            }
            item.ImageScaling = ToolStripItemImageScaling.None;
          }
        }

        foreach (string sJpg in lstJpg)
          File.Delete(Path.Combine(sWorkPath, sJpg));

        if (MenuItem.DropDownItems.Count == 0)
        {
          ToolStripMenuItem itemBackUp = new ToolStripMenuItem()
          {
            Name = "XX",
            Text = TranslateManager.Traduci("NESSUN FINE ORDINE PRECEDENTE PRESENTE")
          };
          MenuItem.DropDownItems.Add(itemBackUp);
        }
      }
    }

    #endregion
    /// <summary>
    /// Checks in turn that the environment exists and is valid, that the Metron executable and
    /// start folder exist, that the licence is valid and, when a collection is given, that the
    /// collection is active. The first failing check sets the message and returns false.
    /// </summary>
    public static bool IsAmbienteGraficabile(Ambiente amb, Collezione coll, out string message)
    {
      message = string.Empty;
      if (amb == null)
      {
        message = TranslateManager.Traduci("L'ambiente legato al preventivo non risulta valido o attivato correttamente");
        return false;
      }
      if (!amb.isValid())
      {
        message = TranslateManager.Traduci("L'ambiente legato al preventivo non risulta valido") + "\r\n" + amb.ValidationError;
        return false;
      }

      if (!amb.Metron.ExePath.Exists || !amb.Metron.StartingPath.Exists)
      {
        message = string.Format(TranslateManager.Traduci("Il percorso di avvio di Metron4 non risulta corretto\n\n{0}"), amb.Metron.ExePath.FullName);
        return false;
      }
      if (!amb.Metron.m_licenza.IsValida())
      {
        message = TranslateManager.Traduci("E' necessario attivare la licenza per eseguire l'applicativo!");
        return false;
      }

      AmbienteExtension.getSettings(amb);
      // A null collection skips the collection check, so only the environment is validated.
      if (coll != null && !coll.isActive(PasswordCollezioni.GetPasswords(amb)))
      {
        message = TranslateManager.Traduci("La collezione del preventivo non risulta attiva") + " " + coll.Descrizione;
        return false;
      }
      return true;
    }
    #region GraficaMetron

    /// <summary>
    /// Opens a quote in Metron for graphic editing. Clients and quotes of its environment are
    /// refreshed first, then Metron is started, told which file to load, and the quote is locked
    /// before the COM link is set up.
    /// </summary>
    internal static void PreventivoGrafica(Preventivo preventivo, MetronLaunchMode mlm, Form parentForm, bool tryRecover, int OggettoIdForzato = 0)
    {
      string msgErrore = "";
      if (MetronHelperFactory.Instance.IsPreventivoOccupatoPerGrafica(preventivo, out msgErrore))
      {
        MessageBox.Show(parentForm, msgErrore,
                        TranslateManager.Traduci("Attenzione!"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      Ambiente amb = null;
      Collezione coll = null;
      AmbientiManager.Manager.GetAmbienteCollezione(preventivo.Owner, preventivo.CodiceCollezione, out amb, out coll);
      if (amb == null)
      {
        MessageBox.Show(parentForm, TranslateManager.Traduci("L'ambiente del preventivo non risulta attivo o valido"), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        return;
      }

      AmbientiManager.Manager.AggiornaClientiAmbiente(AmbienteExtension.AmbTGeo(amb), false);
      AmbientiManager.Manager.AggiornaPreventiviAmbiente(AmbienteExtension.AmbTGeo(amb), false);

      Trace.WriteLine(string.Format("Grafica preventivo {0}", preventivo.Key));
      MetronHelper mh = MetronHelperFactory.Instance.GetMetronHelper(amb, preventivo);
      try
      {
        mh.OggettoIdRitForzato = OggettoIdForzato; // Se 0 non viene preso in considerazione
        mh.AvviaMetron(coll, true, mlm);
        mh.SettaFileDaCaricareSuMetron(preventivo, tryRecover);
        // The lock is taken before the COM link, so both failure paths below can release it with
        // AnnullaBloccaPreventivoGraficato.
        mh.BloccaPreventivoGraficato(preventivo.Key);

        // An edit event is raised for every launch mode except Nessuna.
        if (mlm != MetronLaunchMode.Nessuna)
        {
          TGeOEventSource.Source.EditPreventivo(preventivo, amb, preventivo.ProgettoKey);
        }

        // If the COM link cannot be set up, the lock is released, an edit-cancelled event is
        // raised and, when the parent is the main form, the grid row is refreshed.
        if (!mh.InitMetronCom())
        {
          mh.AnnullaBloccaPreventivoGraficato();
          TGeOEventSource.Source.PreventivoEditCanceled(preventivo.Key);
          FormMain mainForm = parentForm as FormMain;
          if (mainForm != null)
            mainForm.RefreshPreventivoSuGriglia(preventivo.Key);
        }

        TGeOEventSource.Source.MetronStarted(preventivo.Key, amb, preventivo.ProgettoKey);
      }
      catch (Exception ex)
      {
        mh.CloseFormAttesaAvvioMetron();
        ErrorMng.ShowError(TranslateManager.Traduci("Attenzione!"), parentForm, ex);

        TGeOEventSource.Source.PreventivoEditCanceled(preventivo.Key);

        mh.AnnullaBloccaPreventivoGraficato();
      }
    }

    #endregion

    #region Consegna

    /// <summary>
    /// Marks the selected quotes as delivered and moves them to the Consegnati folder after the
    /// user confirms. It returns true only when every quote was in the Inviato or Protocollato
    /// state.
    /// </summary>
    internal static bool PreventivoConsegna(List<Preventivo> listaPreventivi, Library library, int idCartellaSelezionata, Form parentForm, DbTransaction transaction)
    {
      bool retVal = false;
      try
      {
        if (MessageBox.Show(TranslateManager.Traduci("Confermi la consegna degli ordini selezionati?"),
                            TranslateManager.Traduci("Conferma Consegna"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1) == DialogResult.Yes)
        {
          foreach (Preventivo prev in listaPreventivi)
          {

            if (prev.sStato == "Inviato" || prev.sStato == "Protocollato")
            {
              prev.sStato = "Consegnato";
              prev.Cartella_id = Cartella.Consegnati; // Spedizioni
              library.SalvaPreventivoSuDB(prev, Cartella.Consegnati);
            }
            else
            {
              // A quote in any other state stops the loop with a warning. Quotes earlier in the
              // list have already been saved as Consegnato by then.
              throw new ApplicationException(string.Format(TranslateManager.Traduci("Impossibile proseguire con l'operazione, tutti i  preventivi devono trovarsi nello stato '{0}'"), TranslateManager.Traduci("Inviato")));
            }
          }
          retVal = true;
        }
        else
        {
          retVal = false;
        }
      }
      catch (ApplicationException ex1)
      {
        retVal = false;
        MessageBox.Show(parentForm, ex1.Message, TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      catch (Exception ex2)
      {
        retVal = false;
        MessageBox.Show(parentForm, string.Format(TranslateManager.Traduci("Si e' verificato un errore durante l'aggiornamento dello stato dell'ordine:\n\n{0}"), ex2.Message), TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }

      return retVal;
    }
    #endregion
  }
}
