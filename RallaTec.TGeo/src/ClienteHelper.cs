/*
 * Helpers for customer records in the desktop client: editing a customer in a dialog, saving it,
 * checking it against the environment's server, importing a downloaded customer file and marking
 * customers that the import left out as "Bloccato". ClienteModifica opens FormClienti. It then
 * saves the edit and calls ValidazioneCliente inside one transaction and one replication manager,
 * so the edit and any update from the server commit together. ClientiScarica gets a file through
 * FormScaricaClienti and passes it to DoFileCustomersImportTGeo. That method runs the XML importer
 * and passes the processed ids to BloccaClientiNonScaricati. The server manager, looked up per
 * environment through AmbientiManager.Manager, is shared state for all of these: its settings
 * override the environment's read-only flag and supply the lists the edit form uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.DataLibrary.Data;
using JaldaTor.TGeO.GUI;
using RallaTec.TGeo.DataLibrary.Utils;
using System.Windows.Forms;
using System.IO;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Helpers;
using System.Data.Common;
using RallaTec.TGeo.Properties;

namespace RallaTec.TGeo
{
    using JaldaTor.TGeO.GUI.Error;
    using RallaTec.TGeo.EasyStore;
    using JaldaTor.TGeo.NetClient;
    using RallaTec.TGeo.Plugin.XMLImportExport;
    using RallaTec.TGeo.DataLibrary.Cloud;
    using Translate = RallaTec.TGeo.DataLibrary.Utils.Translate;

    class ClienteHelper
    {
        /// <summary>
        /// Shows the contacts form modally over parentForm with dati set to false, and disposes it
        /// once the dialog closes.
        /// </summary>
        internal static void ShowFormContatti(Library library, Form parentForm)
        {
            using (FormContatti f1 = new FormContatti(library, dati:false))
            {
                f1.ShowDialog(parentForm);
            }
        }

        /// <summary>
        /// A null environment is never read-only. A server manager whose ForceReadOnlyClienti is
        /// True or False decides on its own; any other mode, or no server manager at all, falls
        /// back to the environment's ReadOnlyClienti setting.
        /// </summary>
        internal static bool IsReadOnlyClienti(Ambiente amb)
        {
            if (amb == null)
                return false;

            var sm= AmbientiManager.Manager.getServerManager(amb, default(DestinazioneConnessione));
            if (sm != null)
            {
                if(sm.ForceReadOnlyClienti == ForceReadOnlyCustomerMode.False) return false;
                else if(sm.ForceReadOnlyClienti == ForceReadOnlyCustomerMode.True) return true;
            }
            return amb.getSettings().ReadOnlyClienti;
        }

        /// <summary>
        /// custValMsg starts as Annulla and stays Annulla when the id is unknown, the cloud lock
        /// fails or the user cancels. OK saves the edit and then validates it, while Ignore saves
        /// without validating. Any exception while saving turns the result into Errore.
        /// </summary>
        internal static void ClienteModifica(int cliente_id, Library library, DbTransaction transaction, Ambiente ambienteordine, out CustomerValidationMessage  custValMsg, Form parentForm)
        {
            custValMsg = new CustomerValidationMessage();
            custValMsg.Result = ValidationMessage.ValidazioneResult.Annulla;
            var cliente = library.TGeoDA.GetClientePerId(cliente_id);
            if (cliente == null) return;

            bool locked = false;
            // With the cloud enabled, the customer must first be locked there; .Result blocks the
            // calling thread until the async call ends. A false reply stops the edit before the
            // form opens, and custValMsg is left as Annulla.
            if(CloudInterface.Enabled() && !CloudInterface.Instance().BloccaCloudAsync(library, cliente.iId, string.Empty).Result)
            {
                MessageBox.Show("Impossibile bloccare il cliente sul cloud", "Tgeo Cloud");
                return;
            }

            Ambiente amb = ambienteordine;
            // The order's environment takes precedence; otherwise the customer's own NomeAmbiente
            // picks one. Both can yield null, which the checks below allow for.
            if (amb == null) amb = AmbientiManager.Manager.getAmbiente(cliente.NomeAmbiente);
            ServerManager serverManager = AmbientiManager.Manager.getServerManager(amb, default(DestinazioneConnessione));

            // With no environment, the form opens editable.
            bool clientiReadOnly = amb != null && IsReadOnlyClienti(amb);

            try
            {
                var countriesList = new List<string>();
                var controlValues = new SerializableDictionary<string, List<string>>();
                IEnumerable<Comune> comuni = null;
                // The nations list, the control values and the municipalities come only from the
                // server manager. Without one, the form gets empty collections and a null comuni.
                if (serverManager != null)
                {
                    if (serverManager.NationsList.Count > 0) countriesList.AddRange(serverManager.NationsList);
                    if (serverManager.ControlsValues.Count > 0)
                    {
                        foreach (var cv in serverManager.ControlsValues)
                        {
                            // Each entry is copied into the serializable dictionary that the form
                            // takes.
                            controlValues.Add(cv.Key, cv.Value);
                        }
                    }
                    if (serverManager.EnableComuni) comuni = library.TGeoDA.GetComuni();
                }

                bool remoteValidation = amb != null && amb.getSettings().EnableRemoteCustomerValidation;

                DialogResult dr;
                // The form opens read-only when the customer is already "Bloccato" or when
                // customers are read-only for the environment. The same custValMsg object is
                // handed to the form.
                FormClienti mynewcliente = new FormClienti(cliente, cliente.sStatoContatto == "Bloccato" | clientiReadOnly, remoteValidation, countriesList, custValMsg, controlValues, comuni);
                dr = mynewcliente.ShowDialog();
                // Any result other than OK or Ignore, such as Cancel or closing the window, ends
                // in the Annulla branch below.
                if (dr == DialogResult.OK || dr==DialogResult.Ignore)
                {
                    try
                    {
                        // The scopes nest as transaction, replication manager, object adapter and
                        // then TransactAdapter, which binds rm to tran. All of them are disposed
                        // in reverse order, whether or not Commit ran.
                        using (IxteriaDbAutoTransaction tran = library.CreaTransaction(transaction))
                        {
                            using (ReplicationManager rm = library.CreaReplicationManager())
                            {
                                using (library.CreaAdapter(Library.TipoAdapter.TblAdapterOggetti, tran.Tran))
                                {
                                    using (var adrm = new TransactAdapter(rm, tran))
                                    {
                                        if (!locked)
                                        {
                                            // The edit is written and flagged for replication
                                            // before validation, so a server update made in
                                            // ValidazioneCliente overwrites these values within
                                            // the same transaction.
                                            library.TGeoDA.ModificaCliente(cliente);
                                            rm.ClienteUpdated(cliente.iId);
                                        }

                                        if (dr == DialogResult.OK)
                                        {
                                            if (serverManager != null)
                                            {
                                                // Validation receives the same transaction and
                                                // replication manager, so its changes commit or fail
                                                // together with the edit. Its returned message
                                                // replaces custValMsg.
                                                custValMsg = ValidazioneCliente(cliente,library, amb, parentForm, tran.Tran, rm);
                                            }
                                            else
                                            {
                                                // Without a server manager, the edit counts as
                                                // validated and no server call is made.
                                                custValMsg.Result = ValidationMessage.ValidazioneResult.Validato;
                                            }
                                        }

                                        // An exception thrown before this point skips the commit
                                        // and reaches the catch below, which records Errore.
                                        tran.Commit();
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Save failures are not shown to the user; only the result reports them.
                        custValMsg.Result = ValidationMessage.ValidazioneResult.Errore;
                    }
                }
                else
                {
                    custValMsg.Result = ValidationMessage.ValidazioneResult.Annulla;
                }

            }
            catch (Exception myEX)
            {
                // Failures outside the save block, such as building the form, are shown with the
                // exception and also reported as Errore.
                ErrorMng.ShowError(Translate.TranslateManager.Traduci("Errore!"), parentForm, myEX);
                custValMsg.Result = ValidationMessage.ValidazioneResult.Errore;
            }

        }

        /// <summary>
        /// Joins the non-empty values of sCodiceCliente, sRagioneSociale, sNome, sCognome,
        /// sCodiceFiscale, sCitta and sNazione, in that order, with CRLF. For example, code "C1",
        /// city "Roma" and the rest empty gives "C1\r\nRoma". No validated customer, or all values
        /// empty, gives an empty string. Whitespace-only values are kept.
        /// </summary>
        internal static string GetClienteMessageData(CustomerValidationMessage cvm)
        {
            if (cvm.ValidatedCustomer != null)
            {
                var mess = new[] { cvm.ValidatedCustomer.sCodiceCliente
                    , cvm.ValidatedCustomer.sRagioneSociale
                    , cvm.ValidatedCustomer.sNome
                    , cvm.ValidatedCustomer.sCognome
                    , cvm.ValidatedCustomer.sCodiceFiscale
                    , cvm.ValidatedCustomer.sCitta
                    , cvm.ValidatedCustomer.sNazione };
                var m = new System.Collections.Generic.List<string>();
                foreach (var s in mess)
                {
                    if (!String.IsNullOrEmpty(s)) m.Add(s);
                }
                if (m.Count > 0)
                    return String.Join("\r\n", m.ToArray());
                else
                    return String.Empty;
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// For an environment that is not an agent company, the method returns cli when it has no
        /// customer code or when EasyStore claims it, and null otherwise. For an agent company, it
        /// looks the code up across the environments.
        /// </summary>
        public static Cliente GetClienteCompatibileConAmbiente(Library library,Cliente cli, Ambiente amb)
        {
            if(!amb.AmbTGeo().IsAgenteAzienda) //se agente azienda, potrei avere un cliente DB e uno collegato a clienti xml
            {
                if (String.IsNullOrWhiteSpace(cli.sCodiceCliente) || EasyStoreManager.Instance.IsClienteEasy(cli))  return cli;
                else return null;
            }
            // A customer without a code has nothing to match across environments, so the result is
            // null.
            if (String.IsNullOrWhiteSpace(cli.sCodiceCliente)) return null;
            // Environments are searched in the order AmbienteAndFriend returns them, and the first
            // owner with a matching customer wins.
            foreach(var curAm in AmbientiManager.Manager.AmbienteAndFriend(amb))
            {
                // Loads every customer of that owner and filters them in memory, comparing codes
                // ordinally and with case.
                var tempCli = library.TGeoDA.GetClienti(curAm.OwnerAmbiente).Where(c => c.sCodiceCliente == cli.sCodiceCliente).ToList();
                if (tempCli.Any()) return tempCli.First();
            }
            return null;
        }

        /// <summary>
        /// When the server asks to block missing customers and the environment is an agent's with
        /// read-only customers, marks every customer of the environment's owner whose id is not in
        /// idDaTenere as "Bloccato". A null list blocks nothing; an empty list blocks every customer.
        /// </summary>
        public static void BloccaClientiNonScaricati(Ambiente amb, List<int> idDaTenere,Library lib)
        {
            ServerManager serverManager = AmbientiManager.Manager.getServerManager(amb, default(DestinazioneConnessione));
            // DoFileCustomersImportTGeo passes null when the import reported errors, so a failed
            // import blocks nothing.
            if (idDaTenere == null || serverManager == null) return;
            
            bool clientiReadOnly = serverManager.BloccaClientiMancanti && amb.AmbTGeo().IsAgenteAzienda && IsReadOnlyClienti(amb);
            if (!clientiReadOnly) return;

            // Customers that are already blocked are rewritten as well. Each one is saved by its
            // own ModificaCliente call, and no transaction is opened here.
            var clienti = lib.TGeoDA.GetClienti(amb.OwnerAmbiente).Where(c => ! idDaTenere.Contains(c.iId));
            foreach (var cli in clienti)
            {
                cli.sStatoContatto = "Bloccato";
                lib.TGeoDA.ModificaCliente(cli);
            }
        }

        /// <summary>
        /// Runs XMLClientiImporter on the file and shows the importer's outcome text, with a
        /// warning icon when it reports errors. It then resets the current directory and blocks
        /// customers the import did not process. It returns true on completion. Any exception is
        /// shown in a message box and yields false instead of propagating.
        /// </summary>
        private static bool DoFileCustomersImportTGeo(FileInfo clientiFile, ServerManager serverManager, Library lib, Form parentForm)
        {
            try
            {
                string sFilePath = clientiFile.FullName;
                List<int> clientiscaricati = null;

                var importer = new XMLClientiImporter();
                importer.DoImport(null, lib.ConnectionString, sFilePath, lib);
                // Only an import without errors yields the processed ids; otherwise the list stays
                // null.
                if (!importer.ConErrori) clientiscaricati = importer.IDElaborati;

                // The parent window is brought to the front both before and after the outcome
                // message.
                ProcessUtils.MandaInPrimoPiano(parentForm.Handle);
                System.Windows.Forms.MessageBox.Show(parentForm, importer.Esito,
                    Translate.TranslateManager.Traduci("Importazione conclusa")
                    , MessageBoxButtons.OK,
                      (importer.ConErrori ? MessageBoxIcon.Warning : MessageBoxIcon.Information)
                    );
                ProcessUtils.MandaInPrimoPiano(parentForm.Handle);
                // Sets the process-wide current directory back to the start directory.
                Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);
                
                BloccaClientiNonScaricati(null,clientiscaricati,lib);

                return true;
            }
            catch (Exception myEX)
            {
                MessageBox.Show(myEX.Message
                   , Translate.TranslateManager.Traduci("Errore!"), MessageBoxButtons.OK,
                     MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
        }

        /// <summary>
        /// Does nothing without a server manager or when EnableAggiornaClienti is off. The download
        /// form receives the station id and its EncryptString2 form. Only a dialog result of OK
        /// leads to an import.
        /// </summary>
        internal static void ClientiScarica(string postazioneID, ServerManager serverManager, Library lib, Form parentForm)
        {
            if (serverManager == null || !serverManager.EnableAggiornaClienti)
                return;

            FileInfo fiZip = null;
            string comandoImportazione = String.Empty;
            try
            {
                using (FormScaricaClienti xfrmDownload = new FormScaricaClienti(postazioneID, Collezione.EncryptString2(postazioneID), serverManager, FormScaricaClienti.TipoScarica.Clienti))
                {
                    DialogResult dres = xfrmDownload.ShowDialog(parentForm);
                    if (dres == DialogResult.OK)
                    {
                        fiZip = xfrmDownload.ResultFile;
                        comandoImportazione = xfrmDownload.ComandoImportazione;

                            try
                            {
                                DoFileCustomersImportTGeo(fiZip, serverManager, lib, parentForm);
                            }
                            catch 
                            {
                            // Before the exception is rethrown, a copy of the downloaded file is
                            // kept in the start directory. Its name is "CustUpdt", the local time
                            // formatted as yyyyMMdd-HHmmss, and ".tmp". The finally block below
                            // deletes the original.
                            fiZip.CopyTo(System.IO.Path.Combine(GlobalHelper.TGeoStartDir, "CustUpdt" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".tmp"));
                                throw;
                            }


                    }
                }

            }
            catch (Exception myEX)
            {
                // Errors from the download form, or errors rethrown from the import, are shown
                // here and go no further.
                ErrorMng.ShowError(Translate.TranslateManager.Traduci("Errore operazione"), parentForm, myEX);
            }
            finally
            {
                // fiZip is set only after OK, so cancelling leaves nothing to delete. Failures
                // while deleting are ignored.
                if (fiZip != null && fiZip.Exists)
                {
                    try
                    {
                        File.Delete(fiZip.FullName);
                    }
                    catch { ; };
                }

            }
        }

        /// <summary>
        /// Creates its own replication manager when rm is null. With a null customer, it returns a
        /// fresh message. With no server manager, the result is Error. When remote validation is
        /// off or the server is not connected, the result is Validato without any call to the server;
        /// when the server's login fails or is cancelled, it is Error, again without any call.
        /// </summary>
        internal static CustomerValidationMessage ValidazioneCliente(Cliente cliente, Library library, Ambiente ambiente, Form parentForm, DbTransaction tran, ReplicationManager rm)
        {
            CustomerValidationMessage cvm = new CustomerValidationMessage();
            if (rm == null) rm = library.CreaReplicationManager();

            // TransactAdapter binds rm to tran for this call. When called from ClienteModifica, it
            // nests inside the adapter opened there.
            using (var tadp = new TransactAdapter(rm, tran))
            {
                if (cliente != null)
                {
                    Settings mysettings = ambiente.getSettings();
                    ServerManager serverManager = AmbientiManager.Manager.getServerManager(ambiente, default(DestinazioneConnessione));
                    if (serverManager != null)
                    {
                        if (mysettings.EnableRemoteCustomerValidation && serverManager.SuccessConnect)
                        {
                            // When EnablePassword is set, the user must log in, using the
                            // configured WebServicePasswordTimeout, before any validation request
                            // goes out.
                            if (serverManager.EnablePassword && !FormWebServiceRequestPassword.ServerLogin(serverManager, parentForm, Settings.Default.WebServicePasswordTimeout))
                            {
                                cvm.Result = ValidationMessage.ValidazioneResult.Errore;
                                return cvm;
                            }
                            // cvm stays the fresh message created above unless a case below
                            // replaces it with the server's answer.
                            CustomerValidationMessage cfcv = serverManager.ValidateCustomer(cliente);

                            switch (cfcv.Result)
                            {
                                // On Validato, the user must confirm. On Yes, the server's data
                                // overwrites the local customer inside tran and is flagged for
                                // replication. On No, the result becomes NonValidato.
                                case ValidationMessage.ValidazioneResult.Validato:
                                    if (MessageBox.Show(parentForm, String.Format(Translate.TranslateManager.Traduci("Il server ha trovato il seguente cliente:\r\n{0}\r\nConfermi?"), GetClienteMessageData(cfcv)),
                                            Translate.TranslateManager.Traduci("Gestione clienti"),
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                    {
                                        if (cfcv.ValidatedCustomer != null)
                                        {
                                            library.TGeoDA.UpdateCliente(cfcv.ValidatedCustomer, cliente.iId, tran);
                                            rm.ClienteUpdated(cliente.iId);
                                            MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Cliente validato con successo dal webserver."),
                                                            Translate.TranslateManager.Traduci("Gestione clienti"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Cliente validato ma senza dati di ritorno."),
                                                            Translate.TranslateManager.Traduci("Gestione clienti"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        // The server's message is returned only after the user
                                        // confirms, whether or not it carried customer data.
                                        cvm = cfcv;
                                    }
                                    else
                                    {
                                        MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Cliente non validato:\r\n") + Translate.TranslateManager.Traduci("Validazione annullata dall'utente."),
                                                        Translate.TranslateManager.Traduci("Gestione clienti"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        cvm.Result = ValidationMessage.ValidazioneResult.NonValidato;
                                    }
                                    break;
                                // The rejection is shown with the server's text and returned
                                // unchanged.
                                case ValidationMessage.ValidazioneResult.NonValidato:
                                    MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Cliente non validato:\r\n") + cfcv.Message,
                                                        Translate.TranslateManager.Traduci("Gestione clienti"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    
                                    cvm = cfcv;
                                    break;
                                // A server reply of Annulla or Errore is not returned: cvm remains
                                // the fresh message.
                                case ValidationMessage.ValidazioneResult.Annulla:
                                case ValidationMessage.ValidazioneResult.Errore:
                                    break;
                                // Any other result is judged by Success. Unlike the Validato case,
                                // the server's message is returned even when the user declines.
                                default:
                                    if (cfcv.Success)
                                    {
                                        if (MessageBox.Show(parentForm, String.Format(Translate.TranslateManager.Traduci("Il server ha trovato il seguente cliente:\r\n{0}\r\nConfermi?"), GetClienteMessageData(cfcv)),
                                            Translate.TranslateManager.Traduci("Gestione clienti"),
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                        {
                                            if (cfcv.ValidatedCustomer != null)
                                            {
                                                library.TGeoDA.UpdateCliente(cfcv.ValidatedCustomer, cliente.iId, tran);
                                                rm.ClienteUpdated(cliente.iId);
                                                MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Cliente validato con successo dal webserver."),
                                                                Translate.TranslateManager.Traduci("Gestione clienti"),
                                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                            else
                                            {
                                                MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Cliente validato ma senza dati di ritorno."),
                                                                Translate.TranslateManager.Traduci("Gestione clienti"),
                                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Cliente non validato:\r\n") + Translate.TranslateManager.Traduci("Validazione annullata dall'utente."),
                                                            Translate.TranslateManager.Traduci("Gestione clienti"),
                                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(parentForm, Translate.TranslateManager.Traduci("Cliente non validato:\r\n") + cfcv.Message,
                                                        Translate.TranslateManager.Traduci("Gestione clienti"),
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    cvm = cfcv;
                                    break;
                            }
                        }
                        else
                        {
                            cvm.Result = ValidationMessage.ValidazioneResult.Validato;
                        }
                    }
                    else
                    {
                        cvm.Result = ValidationMessage.ValidazioneResult.Errore;
                    }
                }
            }

            return cvm;
        }
    }
}
