/*
 * Imports an exported estimate, obtains an order number from the estimate's server, pushes header
 * updates with their attachments, and decides whether an estimate may be deleted or modified. On
 * import, ImportaDaFileTgeo reads the header and customer XML, inserts the customer if no match
 * exists, lets AskProgettoPerImportazione pick a parent project, gathers attachments through
 * ProcessAllegati and CreaAllegato, and passes it all to PreventivoBuilder. UnzipFiles extracts
 * archive entries but refuses any path outside the target folder. GetOrdineId and
 * PreventivoAggiornaTestate go through the ServerManager of the estimate's environment.
 * CheckDeleteConditions and CheckPrevModifyConditions decide by the estimate's state string, such
 * as "Da rivedere" or "In modifica".
 */
namespace RallaTec.TGeo
{
    using ConfigurationLib;
    using global::RallaTec.TGeo.DataLibrary;
    using global::RallaTec.TGeo.DataLibrary.Data;
    using global::RallaTec.TGeo.DataLibrary.DataAccess;
    using global::RallaTec.TGeo.DataLibrary.Utils.Translate;
    using global::RallaTec.TGeo.Forms;
    using global::RallaTec.TGeo.Helpers;
    using global::RallaTec.TGeo.Objects;
    using global::JaldaTor.TGeO.GUI.Error;
    using global::JaldaTor.TGeo.NetClient;    
    using ICSharpCode.SharpZipLib.Zip;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using global::RallaTec.TGeo.Properties;
    using global::RallaTec.TGeo.Helpers.Metron;

    internal partial class PreventivoHelper
    {
        
        #region MetodiPrivati

        /// <summary>
        /// Needs exactly one *.testata.xml and one *.cliente.xml in the folder. Those checks throw
        /// before the try, so their ApplicationException reaches the caller instead of the error
        /// dialog here. Returns the new estimate's key, or PreventivoKey.Empty when the file is
        /// rejected, the user cancels, or a caught error occurs.
        /// </summary>
        private static PreventivoKey ImportaDaFileTgeo(DirectoryInfo directoryInfo, Library lib, FormMain parentForm, Preventivo progettoSel, int cartellaDestinazione)
        {
            FileInfo[] testataInfoFile = directoryInfo.GetFiles("*.testata.xml");
            if (testataInfoFile.Length == 0)
            {                
                throw new ApplicationException("Non trovato il file .testata.xml nello ZIP");
            }
            else if (testataInfoFile.Length > 1)
            {
                throw new ApplicationException("Trovato più di un file .testata.xml nello ZIP");
            }
            FileInfo[] clienteInfoFile = directoryInfo.GetFiles("*.cliente.xml");
            if (clienteInfoFile.Length == 0)
            {                
                throw new ApplicationException("Non trovato il file .cliente.xml nello ZIP");
            }
            else if (clienteInfoFile.Length > 1)
            {
                throw new ApplicationException("Trovato più di un file .cliente.xml nello ZIP");
            }
            // Everything after the file-count checks runs inside this try, so the finally deletes
            // the header XML whether the import succeeds, is cancelled or fails.
            try
            {
                Preventivo preventivoCaricato = null;
                using (System.IO.FileStream fs = new System.IO.FileStream(testataInfoFile[0].FullName, System.IO.FileMode.Open))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(Preventivo));
                    preventivoCaricato = (Preventivo)ser.Deserialize(fs);
                }

                // In Metron One mode the estimate's Owner must equal the CodAmbiente of one of the
                // valid environments. An empty Owner or an unknown code rejects the file with a
                // message and returns Empty.
                if (GlobalHelper.IsMetronOne())
                {
                    if (String.IsNullOrEmpty(preventivoCaricato.Owner) || !AmbientiManager.Manager.AmbientiValidi.Any(a => a.CodAmbiente == preventivoCaricato.Owner))
                    {
                        MessageBox.Show(TranslateManager.Traduci("File non compatibile."), TranslateManager.Traduci("Importa preventivo da file .tgeo"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return PreventivoKey.Empty;
                    }
                }

                Cliente clienteCaricato = null;
                using (System.IO.FileStream fs = new System.IO.FileStream(clienteInfoFile[0].FullName, System.IO.FileMode.Open))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(Cliente));
                    clienteCaricato = (Cliente)ser.Deserialize(fs);
                   
                }

                // FindId returns -1 when no stored customer matches the loaded one. Only then is
                // the customer inserted, so importing again for a known customer does not add a
                // second record.
                using (DataLibrary.Utils.IClientiMatch matcher = lib.CreaClientiMatch((System.Data.Common.DbTransaction)null))
                {
                    if (matcher.FindId(clienteCaricato) == -1)
                    {
                        lib.InsertClienteDetailed(clienteCaricato, null);
                    }
                }
                PreventivoKey progKey;
                // The customer has already been inserted at this point, so cancelling the project
                // choice returns Empty but keeps the new customer.
                if (AskProgettoPerImportazione(progettoSel, out progKey, lib, parentForm) == DialogResult.Cancel)
                {
                    return PreventivoKey.Empty;
                }

                // Attachments are collected from the same folder before the builder runs, because
                // the builder needs the .rit one as its source.
                List<Oggetto> oggetti = ProcessAllegati(directoryInfo, preventivoCaricato);
                // The imported copy is reset to an unsent state: "Da rivedere", no order number,
                // and a send date of DateTime(0), which is year 1 at midnight. With no order
                // number it later passes CheckDeleteConditions without contacting any server.
                preventivoCaricato.sStato = "Da rivedere";
                preventivoCaricato.sNumeroOrdine = string.Empty;
                preventivoCaricato.dDataInvio = new DateTime(0);
                // RitSorgente is the first attachment whose type equals "rit", ignoring case, or
                // null if there is none. A "tmprit" attachment is kept in the list but is never
                // chosen here.
                PreventivoBuilder builder = new PreventivoBuilder(lib, parentForm, true, preventivoCaricato, cartellaDestinazione)
                {
                    PreventivoSorgente = preventivoCaricato,
                    progettoPadreKey = progKey,
                    RitSorgente = oggetti.FirstOrDefault(o => string.Equals(o.sFileTipo, "rit", StringComparison.InvariantCultureIgnoreCase)),
                }; ;
                
                builder.CreaPreventivo();                

                return builder.PreventivoKeyCreata;
            }
            catch (Exception ex)
            {
                // The error is shown to the user and then swallowed, so control falls through to
                // the Empty return below.
                ErrorMng.ShowError("Importazione preventivo", parentForm, ex);
            }
            finally
            {
                File.Delete(testataInfoFile[0].FullName);
            }

            return PreventivoKey.Empty;
        }
    

        /// <summary>
        /// Pairs each XML descriptor with the data file of the same name minus ".xml". For example,
        /// "pianta.rit.xml" describes "pianta.rit". The header and customer XML are enumerated too.
        /// They are dropped when no companion file exists, or when CreaAllegato cannot deserialize
        /// them as Oggetto.
        /// </summary>
        private static List<Oggetto> ProcessAllegati(DirectoryInfo directoryInfo, Preventivo preventivo)
        {
            List<Oggetto> result = new List<Oggetto>();
            
            FileInfo[] xmlInfoAllegati = directoryInfo.GetFiles("*.xml");
            
            try
            {
                dsPreventivi.oggettiDataTable allegatiTmp = new dsPreventivi.oggettiDataTable();

                foreach (FileInfo infoFileAllegato in xmlInfoAllegati)
                {
                    // The pattern contains no wildcard, so it matches only a file with exactly
                    // that name. An empty result means the descriptor has no data file and is
                    // skipped.
                    FileInfo[] fileAllegati = directoryInfo.GetFiles(Path.GetFileNameWithoutExtension(infoFileAllegato.Name));
                    if (fileAllegati.Length<1)
                    {
                        continue;
                    }

                    FileInfo fileAllegato = fileAllegati[0];
                    if (fileAllegato != null)
                    {
                        Oggetto allegato = CreaAllegato(preventivo, fileAllegato, infoFileAllegato);

                        if (allegato != null)
                        {
                            result.Add(allegato);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message.
                // ImportaDaFileTgeo's handler then shows it.
                throw new Exception(string.Format("Salvataggio dell'allegato fallito:{0}", exc.Message));
            }

            return result;
        }

        /// <summary>
        /// Throws ApplicationException only when the data file or its descriptor does not exist.
        /// Returns null when the descriptor's type is neither "rit" nor "tmprit", or when either
        /// file cannot be read. Otherwise it returns the deserialized Oggetto with the data file's
        /// bytes attached.
        /// </summary>
        private static Oggetto CreaAllegato(Preventivo preventivo, FileInfo fileAllegato, FileInfo fileInfoAllegato)
        {
            Oggetto oggetto = null;
            if (!fileAllegato.Exists)
            {
                throw new ApplicationException(string.Format("Il file che si vuole aggiungere al preventivo non è disponibile. Non trovato il file {0}", fileAllegato.FullName));
            }

            if (!fileInfoAllegato.Exists)
            {
                throw new ApplicationException(string.Format("Il file che si vuole aggiungere al preventivo non è disponibile. Non trovato il file {0}", fileInfoAllegato.FullName));
            }

            // Deserializzazione oggetto
            try
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(fileInfoAllegato.FullName, System.IO.FileMode.Open))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(Oggetto));
                    // A descriptor that is not an Oggetto, or whose sFileTipo is null, throws
                    // here. The catch below turns that into a null result.
                    oggetto = (Oggetto)ser.Deserialize(fs);

                    // Salta gli allegati non .rit
                    if (!oggetto.sFileTipo.Equals("rit", StringComparison.InvariantCultureIgnoreCase)
                        && !oggetto.sFileTipo.Equals("tmprit", StringComparison.InvariantCultureIgnoreCase))
                    {
                        return null;
                    }
                }
            }
            catch
            {
                return null;
            }

            // Ricostruzione allegato
            try
            {
                // The whole data file is loaded into bFileByte. Convert.ToInt32 throws
                // OverflowException for files longer than int.MaxValue bytes, and the catch then
                // returns null.
                using (System.IO.FileStream openFileExt = fileAllegato.OpenRead())
                {
                    string fileExt = fileAllegato.Extension;
                    int numBytes = Convert.ToInt32(fileAllegato.Length);
                    Byte[] bytes = new Byte[numBytes];
                    openFileExt.Read(bytes, 0, numBytes);
                    oggetto.bFileByte = bytes;
                }
            }
            catch
            {
                return null;
            }

            try
            {
                return oggetto;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Projects are offered only in projects mode or in MultiIni Metron mode. In any other mode
        /// it returns OK with an Empty key. The selected project, if given, is preselected through
        /// its key and reference. The chooser appears only when the project count is above zero. A
        /// zero or null count yields Empty with OK. Only a cancel in the chooser returns Cancel.
        /// </summary>
        private static DialogResult AskProgettoPerImportazione(Preventivo progettoSelezionato, out PreventivoKey progKey, Library lib, Form parentForm)
        {
            progKey = PreventivoKey.Empty;
            if (Settings.Default.EnableProjectsMode || Settings.Default.MetronMode == MetronMode.MultiIni)
            {
                string riferimentoSelezionato = String.Empty;
                if (progettoSelezionato != null)
                {
                    progKey = progettoSelezionato.Key;                    
                    riferimentoSelezionato = progettoSelezionato.sRiferimento;
                }
                                            
                int? prjCounter = lib.TGeoDA.TblAdapterPreventiviCountProjectsQuery();
                if (prjCounter.HasValue)
                {
                    if (prjCounter > 0)
                    {
                        if (!FormSceltaPadrePreventivo.ShowForm(parentForm, ref progKey, lib, riferimentoSelezionato, FormSceltaPadrePreventivo.Tipo.Copia))
                        {
                            return DialogResult.Cancel;
                        }
                    }
                    else
                    {
                        //nessun progetto non faccio scegliere nulla
                        progKey = PreventivoKey.Empty;
                    }
                }
                else
                {
                    //nessun progetto non faccio scegliere nulla
                    progKey = PreventivoKey.Empty;
                }
            }
            return DialogResult.OK;
        }       

        /// <summary>
        /// Extracts every file entry of zipSource under zipDest, or under the current directory
        /// when zipDest is null or empty. Directory entries are skipped, because the folders are
        /// created from each file's own path.
        /// </summary>
        private static void UnzipFiles(string zipSource, String zipDest)
        {
            string baseDir = Path.GetFullPath(String.IsNullOrEmpty(zipDest) ? "." : zipDest);
            // The trailing separator makes the prefix test exact. With base C:\out the prefix is
            // C:\out\, so C:\output\a.txt is not treated as inside the base.
            string basePrefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseDir : baseDir + Path.DirectorySeparatorChar;

            using (ZipFile zf = new ZipFile(zipSource))
            {
                foreach (ZipEntry entry in zf)
                {
                    if (!entry.IsFile)
                    {
                        continue;
                    }

                    // GetFullPath resolves ".." segments, and Path.Combine returns a rooted entry
                    // name unchanged. For example, entry "../a.txt" under C:\out becomes C:\a.txt,
                    // fails the prefix test, and aborts the extraction. Files written before that
                    // point stay on disk.
                    string target = Path.GetFullPath(Path.Combine(baseDir, entry.Name));
                    if (!target.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new ApplicationException(string.Format("Percorso non valido nello ZIP: {0}", entry.Name));
                    }

                    // Creates any missing intermediate folders. File.Create overwrites an existing
                    // file of the same name.
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    using (Stream input = zf.GetInputStream(entry))
                    using (FileStream output = File.Create(target))
                    {
                        input.CopyTo(output);
                    }
                }
            }
        }

        #endregion

        #region MetodiInterni

        /// <summary>
        /// Returns true only after an order number has been obtained from the server and the
        /// estimate saved. A null estimate returns false. A missing environment throws for a normal
        /// estimate but returns false for a project. Environments whose EstimateSendMode is not
        /// "WebService" also return false.
        /// </summary>
        internal static bool GetOrdineId(Preventivo preventivo, Library lib, Form parentForm, bool report)
        {
            if (preventivo == null)
            {
                return false;
            }

            Ambiente ambiente = AmbientiManager.Manager.getAmbiente(preventivo);
            if (ambiente == null)
            {
                if (!preventivo.Progetto)
                {
                    throw new Exception(TranslateManager.Traduci("Impossibile individuare ambiente legato al preventivo"));
                }
                return false;
            }

            if (ambiente.getSettings().EstimateSendMode == "WebService")
            {
                PreventivoKey prevKey = preventivo.Key;

                ServerManager manager = AmbientiManager.Manager.getServerManager(preventivo, DestinazioneConnessione.Reale);

                // With no order number, the user confirms the request, worded for a project or an
                // estimate. A project that already has a number returns false without asking. An
                // estimate that already has one asks whether to request again.
                if (String.IsNullOrEmpty(preventivo.sNumeroOrdine))
                {
                    string dom = (preventivo.Progetto) ?
                        TranslateManager.Traduci("Staccare il numero d'ordine per il progetto selezionato?") :
                        TranslateManager.Traduci("Staccare il numero d'ordine per il preventivo selezionato?");

                    if (MessageBox.Show(parentForm,
                                        dom,
                                        TranslateManager.Traduci("Numero d'ordine"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else if (preventivo.Progetto)
                {
                    return false;
                }
                else
                if (MessageBox.Show(parentForm,
                                        TranslateManager.Traduci("Numero ordine gia' assegnato. Ripetere la richiesta?"),
                                        TranslateManager.Traduci("Numero d'ordine"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return false;
                }

                // The customer is loaded once and used for both the remote check and the number
                // request.
                Cliente cliente = lib.TGeoDA.GetClientePerId(preventivo.iClienteId);
                try
                {
                    //effettuo la richiesta tramite web service
                    if ((manager.SuccessConnect) && (manager.EnableStaccoOrdine))
                    {
                        // Before the request, InVerifica is cleared and the server may return
                        // check messages. If it does, the user must confirm them with the
                        // "Prosegui" button to continue. Errors here show a connection message and
                        // return false without reaching the outer handler.
                        if (manager.EnableRemoteSendCheck)
                        {
                            try
                            {
                                preventivo.InVerifica = false;
                                List<CheckMessage> msgs = manager.CheckInvioStaccoOrdine(preventivo, cliente, ServerManager.CheckSendOrStacco.Stacco);
                                if ((msgs != null) && (msgs.Count > 0))
                                {
                                    using (FormRemoteCheckMessages form = new FormRemoteCheckMessages(lib, prevKey, msgs))
                                    {
                                        global::RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(form, "Segnalazioni stacco ordine");
                                        global::RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(form.buttonOK, "Prosegui");
                                        if (parentForm != null)
                                        {
                                            if (DialogResult.OK != form.ShowDialog(parentForm))
                                            {
                                                return false;
                                            }

                                        }
                                        else if (DialogResult.OK != form.ShowDialog())
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                            catch (Exception exc)
                            {
                                MessageBox.Show(TranslateManager.Traduci("Si  verificata un'eccezione nel collegamento al webservice verificare la connessione.") + "\n" + exc.Message);
                                return false;
                            }
                        }

                        // The stored lead-time configuration is passed to the request. It stays
                        // null when no data exists for the key.
                        PreventivoData data = lib.TGeoDA.LoadDat(prevKey);

                        ConfigState leadConfigState = null;
                        if (data != null)
                            leadConfigState = data.LeadTimeConfiguration;

                        // When the server requires a password, a failed login stops the request
                        // before anything is sent.
                        if (manager.EnablePassword)
                        {
                            if (!FormWebServiceRequestPassword.ServerLogin(manager, parentForm, Settings.Default.WebServicePasswordTimeout))
                            {
                                MessageBox.Show(parentForm, TranslateManager.Traduci("Login fallito."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }

                        // Credentials are looked up by server URL after any login, so they come
                        // from the session just opened.
                        WebServiceCredentials creden = WebServiceCredentials.GetWebServiceCredentials(manager.ServerURL, 0);

                        //imposto il numero dell'offerta ricevuto                        
                        if (manager.EnableStaccoOrdineEsteso)
                        {
                            // In extended mode the server returns field-name/value pairs, and each
                            // one is written into the estimate by name. Which properties change
                            // therefore depends on the server's answer. Otherwise only
                            // sNumeroOrdine is set.
                            SerializableDictionary<String, String> extendedData =

                                manager.GetNumeroOrdineExtended(preventivo, cliente, creden, leadConfigState);

                            foreach (String campo in extendedData.Keys)
                            {
                                DBConversion.SetValueCampo(preventivo, campo, extendedData[campo]);
                            }
                        }
                        else
                        {
                            preventivo.sNumeroOrdine = manager.GetNumeroOrdine(preventivo, cliente, creden, leadConfigState);
                        }
                    }
                    else
                    {
                        // Reached when the server is not connected or order detachment is disabled
                        // for it.
                        MessageBox.Show(parentForm, TranslateManager.Traduci("Il server non risulta contattabile."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // The detach time is stamped and the estimate saved only after the number has
                    // been assigned.
                    preventivo.DataScaricoOrdine = DateTime.Now;
                    preventivo.InVerifica = false;
                    lib.SalvaPreventivoSuDB(preventivo);

                    MessageBox.Show(parentForm, TranslateManager.Traduci("Numero d'ordine staccato correttamente"), TranslateManager.Traduci("Numero d'ordine"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    // The delivery-date check runs only for non-project estimates and only when
                    // the server ties lead time to the order number. Any message it returns is
                    // shown in a popup.
                    if (manager.EnableLeadTimeSoloConOrdine && !preventivo.Progetto)
                    {
                        CheckMessage msg = CheckDeliveryDateSend(preventivo, manager, FormLeadTimeQuestion.CheckMode.GetOrdNumb, lib, null, parentForm);
                        if (msg != null)
                        {
                            CheckMessage.CheckMessagePostAction aploss;
                            FormRemoteCheckMessages.PopUp(new List<CheckMessage>() { msg }, prevKey, lib, parentForm, out aploss);
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // Failures in the request, the save or the lead-time check are shown to the
                    // user and turn into false.
                    ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), parentForm, ex);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// For each estimate whose environment has header updates enabled on its virtual server,
        /// this logs in and builds a transfer context. It then selects attachments through the
        /// server's filters, runs the upload worker, confirms the upload, and records the new
        /// update tick. A return inside the loop ends the whole method, so later estimates in the
        /// list are not processed. The finally re-enables the parent form and cancels the pinger
        /// for the current estimate.
        /// </summary>
        internal static void PreventivoAggiornaTestate(List<Preventivo> preventivi, Library lib, Form parentForm, System.Data.Common.DbTransaction transaction)
        {

            foreach (Preventivo preventivo in preventivi)
            {
                PreventivoKey preventivoKey = preventivo.Key;
                Cliente clienteSel = lib.TGeoDA.CreateClienteFromClienteId(preventivo.iClienteId, transaction);

                Ambiente ambiente = AmbientiManager.Manager.getAmbiente(preventivo);
                // Header updates use the Virtuale connection destination, while GetOrdineId uses
                // Reale.
                ServerManager manager = AmbientiManager.Manager.getServerManager(ambiente, DestinazioneConnessione.Virtuale);
                Settings settings = ambiente.getSettings();

                if ((manager != null) && manager.EnableAggiornamentoTestate)
                {
                    try
                    {

                        using (FormTrasferimentoFile frm = new FormTrasferimentoFile())
                        {
                            if (manager.SuccessConnect && manager.EnablePassword)
                            {
                                if (!FormWebServiceRequestPassword.ServerLogin(manager, parentForm, Settings.Default.WebServicePasswordTimeout))
                                {
                                    MessageBox.Show(parentForm, TranslateManager.Traduci("Login fallito."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }

                            WebServiceCredentials creden = WebServiceCredentials.GetWebServiceCredentials(manager.ServerURL, 0);
                            parentForm.Enabled = false;
                            frm.Show(parentForm);
                            frm.setMainMessage(TranslateManager.Traduci("Aggiornamento testate"));
                            frm.setMainPercentage(0);

                            using (ReplicationManager rm = lib.CreaReplicationManager())
                            {

                                using (TransactAdapter t = new TransactAdapter(rm, transaction))
                                {

                                    PreventivoVersion prevVersion = null;

                                    // The version range runs from the estimate's creation tick to
                                    // the current tick and datasource id. The same range is later
                                    // stored as the update tick, once the upload is confirmed.
                                    ReplicaVersion repVersionInitial = rm.getCreationTick(preventivoKey);
                                    ReplicaVersion repVersionFinal = new ReplicaVersion();
                                    repVersionFinal.VersionTick = rm.getTick();
                                    repVersionFinal.VersionGuid = rm.getDatasourceId();
                                    prevVersion = new PreventivoVersion(preventivoKey, repVersionInitial, repVersionFinal, false);

                                    // The current directory is reset to the start folder before
                                    // the send cache folder is created, and again after the upload
                                    // confirmation.
                                    Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                                    DirectoryInfo tmpDirectory = FormMain.CreateSendCacheDir(preventivoKey);

                                    TransferManagerContext ctx = new TransferManagerContext(Settings.Default.MetronMode == MetronMode.MultiIni);
                                    {
                                        ctx.Settings = settings;
                                        ctx.ServerManager = manager;
                                        ctx.Library = lib;
                                        ctx.TmpDirectory = tmpDirectory;
                                        ctx.ParentWin = frm;
                                        ctx.Credentials = creden;
                                        ctx.Versione = prevVersion;
                                        ctx.PreventivoInvio = preventivo;
                                        ctx.ClienteInvio = clienteSel;
                                        // The cast yields null when the transaction is not an OLE
                                        // DB transaction.
                                        ctx.Transaction = transaction as OleDbTransaction;
                                        ctx.AggiornaTestate = true;
                                        ctx.ServerManagerSede = ambiente.AmbTGeo().GetServerManagerSedeCentrale();
                                    }

                                    List<RallaTec.TGeo.Objects.Oggetto> allegati = new List<RallaTec.TGeo.Objects.Oggetto>();
                                    try
                                    {
                                        // Each filter has the form table.field = 'value'. For
                                        // example, "oggetti.sFileTipo = 'rit'" gives nometabella
                                        // "oggetti", nomecampo "sFileTipo" and valorecampo "rit".
                                        // Filters that do not match the pattern, or that name any
                                        // table other than exactly "oggetti", are ignored.
                                        foreach (string filtroI in manager.FiltriAllegatiAggiornamentoTestate)
                                        {
                                            Regex rg = new Regex(@"(?<nometabella>([^\.""\[\]\s]+))(\.)(?<nomecampo>([^""\[\]\s]+))(\s*=\s*')(?<valorecampo>(.*))('\s*$)",
                                                RegexOptions.CultureInvariant
                                                | RegexOptions.IgnoreCase);

                                            Match m = rg.Match(filtroI);

                                            if (m.Success)
                                            {
                                                if (m.Result("${nometabella}") != string.Empty && m.Result("${nomecampo}") != string.Empty && m.Result("${valorecampo}") != string.Empty)
                                                {
                                                    string nometabella = m.Result("${nometabella}").Trim();
                                                    string nomecampo = m.Result("${nomecampo}").Trim();
                                                    string valorecampo = m.Result("${valorecampo}").Trim();
                                                    if (nometabella == "oggetti")
                                                    {
                                                        // Loads the estimate's attachment rows into the
                                                        // shared dataset table, so the filter runs against
                                                        // this estimate's rows only.
                                                        lib.TGeoDA.TblAdapterOggettiFillByPreventivoId(lib.DsPreventivi.oggetti,
                                                            preventivoKey.PreventivoId, preventivoKey.PostazioneId, true, false);

                                                        // Unnamed groups are numbered before named ones, so
                                                        // groups 3 to 6 are the field, the "= '" part, the
                                                        // value and the closing quote. For the example
                                                        // filter this yields "sFileTipo = 'rit'", which is
                                                        // the condition without its table prefix, in the
                                                        // form DataTable.Select expects.
                                                        String filtroCompletoAllgSQL = m.Result("$3$4$5$6");
                                                        foreach (dsPreventivi.oggettiRow allegatoTestataRow in
                                                            (dsPreventivi.oggettiRow[])lib.DsPreventivi.oggetti.Select(filtroCompletoAllgSQL))
                                                        {
                                                            allegati.Add(Library.CreateOggettoFromRow(allegatoTestataRow, false));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        // A bad filter or select expression shows the error and
                                        // ends the method. The finally below still re-enables the
                                        // form.
                                        MessageBox.Show("Errore: " + exc.Message);
                                        return;
                                    }

                                    ctx.OggettiInvio = allegati;
                                    // The setting is in kilobytes. For example, 512 becomes 524288
                                    // bytes per chunk.
                                    ctx.ChunkSize = Settings.Default.AttachmentsChunkSizeUpload * 1024;

                                    // Creazione del worker (task su thread background) di trasferimento/bundling
                                    BackgroundWorker worker = WorkerFactory.getFileTransferWorker(ctx);
                                    // The worker must also implement IFileTransferWorker, because
                                    // the upload is confirmed through it. Otherwise the exception
                                    // reaches the outer handler and is shown.
                                    IFileTransferWorker worker2 = worker as IFileTransferWorker;
                                    if ((worker == null) || (worker2 == null))
                                    {
                                        Exception x = new Exception("Worker not found");
                                        throw x;
                                    }
                                    frm.Worker = worker;
                                    // The loop pumps the message queue while it waits. This keeps
                                    // the progress form responsive and lets the worker's events,
                                    // which run on this thread, be delivered. Completion is among
                                    // them, so without DoEvents IsBusy would not become false.
                                    worker.RunWorkerAsync();
                                    try
                                    {
                                        while (worker.IsBusy)
                                        {

                                            Application.DoEvents();
                                        }

                                        // An error recorded by the progress form is rethrown and
                                        // caught just below. That ends the method with no message
                                        // from here, and no update tick is stored.
                                        if (frm.LastException != null)
                                        {
                                            throw frm.LastException;
                                        }
                                        frm.Worker = null;
                                        frm.setMainMessage(TranslateManager.Traduci("Conferma upload"));
                                    }
                                    catch
                                    {
                                        return;
                                    }

                                    try
                                    {

                                        try
                                        {
                                            // Confirmation runs only after the transfer has
                                            // finished without a recorded error. Its exceptions
                                            // reach the outer handler, which shows them.
                                            worker2.doConfirmUpload();
                                        }
                                        catch (Exception exc)
                                        {
                                            throw exc;
                                        }

                                    }
                                    finally
                                    {
                                        Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                                    }

                                    // The update tick is stored only after the upload is
                                    // confirmed. A failed transfer therefore leaves the previous
                                    // tick in place.
                                    rm.PreventivoSetUpdateTick(preventivoKey, prevVersion.UpdateVersion);
                                }
                            }
                        }
                        parentForm.Enabled = true;
                    }
                    catch (Exception exc)
                    {
                        ErrorMng.ShowError(TranslateManager.Traduci("Aggiornamento delle testate fallito"), parentForm, exc);
                        return;
                    }
                    finally
                    {
                        try
                        {
                            // Errors while cancelling the pinger are swallowed, so this cleanup
                            // cannot replace the original error.
                            DataLibrary.Utils.AppHelper.AnnullaPinger(preventivoKey, lib, null);
                        }
                        catch { }
                        parentForm.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// True means deletion may proceed. An empty key, a missing estimate or state "In modifica"
        /// returns false. "Da rivedere" or "Inserito" with no order number returns true. With a
        /// number, a disconnected server returns false. When notification is required, the user
        /// must confirm and log in, and the server is told of the cancellation. The number is then
        /// cleared and saved. Every other state returns true.
        /// </summary>
        internal static bool CheckDeleteConditions(PreventivoKey preventivoKey, Library library, Form parentForm)
        {
            if (preventivoKey == null || preventivoKey.Equals(PreventivoKey.Empty))
            {
                return false;
            }
            Preventivo toBeDeleted = library.TGeoDA.CreatePreventivoFromPrevId(preventivoKey.PreventivoId, preventivoKey.PostazioneId, null);
            if (toBeDeleted == null)
            {
                return false;
            }
            if (toBeDeleted.sStato == "In modifica")
            {
                return false;
            }
            else if (toBeDeleted.sStato == "Da rivedere" || toBeDeleted.sStato == "Inserito")
            {
                if (string.IsNullOrEmpty(toBeDeleted.sNumeroOrdine))
                    return true;

                Ambiente amb = AmbientiManager.Manager.getAmbiente(toBeDeleted);
                ServerManager manager = AmbientiManager.Manager.getServerManager(amb, DestinazioneConnessione.Reale);
                if (manager != null)
                {
                    if (!manager.SuccessConnect)
                    {
                        return false;
                    }
                    //controllo se da notificare
                    if (manager.NotificaAnnulloOrdine != TipoNotificaAnnulloOrdine.Nessuna)
                    {
                        if (MessageBox.Show("Confermi la  cancellazione? L'annullo dell'ordine staccato verrà comunicato all'azienda", "Notifica cancellazione", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                        {
                            return false;
                        }

                        Boolean passwordOK = true;
                        if (manager.EnablePassword)
                        {
                            passwordOK = FormWebServiceRequestPassword.ServerLogin(manager, parentForm, Settings.Default.WebServicePasswordTimeout);
                        }

                        if (passwordOK)
                        {
                            manager.NotifyDeleteOrder(toBeDeleted.sId, toBeDeleted.sPostazioneId);
                            //committa l'annulllo dell'ordine sia in locale che rimoto   
                            toBeDeleted.sNumeroOrdine = string.Empty;
                            library.SalvaPreventivoSuDB(toBeDeleted);
                        }

                        else
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Blocks modification for "Inviato", "Protocollato", "Consegnato", "In modifica" and
        /// "Cancellato" with a translated message. Any other value, null included, returns true.
        /// </summary>
        internal static bool CheckPrevModifyConditions(string statoPreventivo)
        {
            String msg = null;

            switch (statoPreventivo)
            {
                case "Inviato":
                case "Protocollato": msg = TranslateManager.Traduci("Non e' possibile modificare ordini gia' inviati"); break;
                case "Consegnato": msg = TranslateManager.Traduci("Non e' possibile modificare ordini gia' consegnati"); break;
                case "In modifica": msg = TranslateManager.Traduci("Il preventivo si trova in modifica da parte di un altro utente"); break;
                case "Cancellato": msg = TranslateManager.Traduci("Non e' possibile modificare preventivi cancellati"); break;

            }

            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg, TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        #endregion
    }
}
