/*
 * Gates editing, verification and sending of projects and the estimates grouped under them, using
 * the data layer on Library, the cloud lock and message boxes for the user.
 * CheckProgModifyConditions allows editing a project only from the Preventivi folder tree and,
 * when the cloud is enabled, only after a cloud lock. ProgettoVerifica verifies plain estimates
 * before projects and clears their verify flag when a stage asks for a reset. ProgettoInvia first
 * checks that every item is shippable, then uses CheckProjSendConditions to filter the selection
 * environment by environment and ask for confirmation, and then sends, repeating while the send
 * asks for a retry. AggiungiProgetti completes a selection with any parent projects it lacks.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Cloud;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;


using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeo.Righe.Library;

namespace RallaTec.TGeo
{
    public class ProgettoHelper
    {
        /// <summary>
        /// Returns true only when the row is a project, its folder's root is Cartella.Preventivi
        /// and, with the cloud enabled, the cloud lock succeeds. A non-project row returns false
        /// without any message, while each other refusal shows its own warning first.
        /// </summary>
        internal static bool CheckProgModifyConditions(
            RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviRow progettoSel,
            int idCartellaSelezionata,
            RallaTec.TGeo.DataLibrary.Library library)
        {
            bool MayWeEdit = true;
            if (progettoSel.progetto)
            {
                // The selected folder's root decides the case, so a project in any subfolder of
                // Preventivi passes this check just as one in Preventivi itself does.
                if (library.TGeoDA.CartellaRoot(idCartellaSelezionata) != Cartella.Preventivi)
                {
                    MessageBox.Show(
                        TranslateManager.Traduci("Non e' possibile  modificare un progetto che non si trova nella cartella Preventivi o una cartella figlia"),
                        TranslateManager.Traduci("Attenzione!"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    MayWeEdit = false;
                }
                // The cloud lock is tried only after the folder check has passed, so a project
                // refused for its folder is never locked in the cloud.
                if (MayWeEdit && CloudInterface.Enabled())
                {
                    // Reading Result waits on the calling thread until the asynchronous lock
                    // finishes, so the method returns a plain bool to its caller.
                    bool esito = CloudInterface.Instance().BloccaCloudAsync(library, 0, progettoSel.preventivo_id).Result;
                    if (!esito)
                    {
                        MessageBox.Show(
                            TranslateManager.Traduci("Non e' possibile bloccare il progetto nel Cloud"),
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        MayWeEdit = false;
                    }
                }
            }
            else
            {
                MayWeEdit = false;
            }
            return MayWeEdit;
        }



        /// <summary>
        /// Returns true only when both the plain estimates and the projects verify as Ok; an empty
        /// or null list returns false without calling any verification.
        /// </summary>
        internal static bool ProgettoVerifica(List<RallaTec.TGeo.Objects.Preventivo> listaPreventivi, Library lib, System.Data.OleDb.OleDbTransaction transaction, System.Windows.Forms.Form parentForm)
        {
            List<RallaTec.TGeo.Objects.Preventivo> listaProgetti = new List<RallaTec.TGeo.Objects.Preventivo>();
            List<RallaTec.TGeo.Objects.Preventivo> listaPrev = new List<RallaTec.TGeo.Objects.Preventivo>();
            List<RallaTec.TGeo.Objects.Preventivo> listaAlternative = new List<RallaTec.TGeo.Objects.Preventivo>();
            bool result = false;

            // Necessario controllo su selected non null, altrimenti se Check fallisce si rientra tutte le volte in Check
            if (listaPreventivi != null && listaPreventivi.Count > 0)
            {
                //Controllo se ho progetti
                foreach (var item in listaPreventivi)
                {
                    // Each item goes into exactly one list: projects first, then non-projects
                    // split by AlternativaAttiva.
                    if (item.Progetto)
                    {
                        listaProgetti.Add(item);
                    }
                    else
                    {
                        if (!item.AlternativaAttiva)
                        {
                            listaPrev.Add(item);
                        }
                        else
                        { listaAlternative.Add(item); }
                    }
                }

                //verifico prima i preventivi individuali
                PreventivoHelper.PreventivoVerificaResult preventiviOk = PreventivoHelper.PreventivoVerifica(listaPrev, lib, transaction, parentForm);
                // Starting at Nothing keeps the Reset test below from firing for projects when the
                // estimate stage fails and projects are never verified.
                PreventivoHelper.PreventivoVerificaResult progettiOk = PreventivoHelper.PreventivoVerificaResult.Nothing;
                if (preventiviOk == PreventivoHelper.PreventivoVerificaResult.Ok)
                {
                    //ora i progetti
                    if (listaProgetti.Count > 0)
                    {
                        progettiOk = PreventivoHelper.PreventivoVerifica(listaProgetti, lib, transaction, parentForm);
                    }
                    else
                    {
                        // No projects counts as success, so a selection of two plain estimates
                        // that both verify Ok returns true at the next check.
                        progettiOk = PreventivoHelper.PreventivoVerificaResult.Ok;
                    }
                    if (progettiOk == PreventivoHelper.PreventivoVerificaResult.Ok)
                    {
                        return true;
                    }
                }
                // If either stage reported Reset, the verify flag is cleared on both projects
                // and plain estimates, so all of them need checking again.
                if ((preventiviOk == PreventivoHelper.PreventivoVerificaResult.Reset) || (progettiOk == PreventivoHelper.PreventivoVerificaResult.Reset))
                {
                    lib.TGeoDA.PreventiviSetVerifica(listaProgetti, false);
                    lib.TGeoDA.PreventiviSetVerifica(listaPrev, false);
                }
                // Reaching here means some stage failed or reported Reset, so the result is false
                // in every case.
                result = false;
            }
            else
            { result = false; }

            return result;
        }

        /// <summary>
        /// Pairs a source key with a destination key, each one a PreventivoKey built from a prev id
        /// and a post id.
        /// </summary>
        public class Coppia
        {
            public Coppia (string sourcePrevID, string sourcePostID, string destPrevID, string destPostID)
            {
                Sorgente = new PreventivoKey(sourcePrevID, sourcePostID);
                Destinazione = new PreventivoKey(destPrevID, destPostID);
            }
            public PreventivoKey Sorgente { get; set; }
            public PreventivoKey Destinazione { get; set; }
        }

        /// <summary>
        /// Projects and estimates outside any project may always be sent. Otherwise the estimate is
        /// held back while a sibling with a higher priorita_progetto is still "Da rivedere" or
        /// "Inserito": an estimate of priority 1 with a sibling of priority 2 in "Inserito" returns
        /// false. The estimate itself never matches, since its priority is not greater than its
        /// own.
        /// </summary>
        public static bool PossoSpedirePerPriorita(Preventivo preventivo, Library lib)
        {
            if (preventivo.Progetto)
            { return true; }
            if (!String.IsNullOrEmpty(preventivo.ProgettoPreventivoId))
            {
                IEnumerable < Preventivo > preventivi = lib.TGeoDA.GetPreventiviDelProgetto2(preventivo.ProgettoKey, false)
                        .Where(p => p.priorita_progetto > preventivo.priorita_progetto &&
                                   (p.sStato == "Da rivedere" || p.sStato == "Inserito"));
                return (preventivi == null || !preventivi.Any());
            }
            return true;
        }

        /// <summary>
        /// Returns the estimates and projects to send, an empty list for a null or empty input, or
        /// null whenever the user declines a confirmation or closes the message window with
        /// anything but OK. Checks run per environment, and all collected errors and warnings are
        /// shown together before the final question.
        /// </summary>
        public static List<Preventivo>  CheckProjSendConditions(
            List<Preventivo> listaPreventivi, Library lib, 
            Form parentForm, bool perRitorno)
        {
            List<CheckMessage> ListaCheckMessage = new List<CheckMessage>();
            List<Preventivo> selectedForSend = new List<Preventivo>();
            if (listaPreventivi == null || listaPreventivi.Count == 0)
            {
                ListaCheckMessage.Add(
                    new CheckMessage(
                        CheckMessage.CheckMessageValue.Error,
                            TranslateManager.Traduci("Preventivo non trovato."),
                            TranslateManager.Traduci("Selezionare uno o più preventivi da inviare.")));
                return selectedForSend;
            }            
           
            int count = listaPreventivi.Count(p => !p.Progetto);

            // Split groups the selection by environment; each group gives its estimates in
            // listaPreventivi and its projects in listaProgetti, and the loop reads both.
            var dic = PreventiviDispatcherPrev.Split(listaPreventivi, lib);
            
            foreach (Ambiente ambiente in dic.Keys)
            {
                Properties.Settings settings = ambiente.getSettings();
                // Null comes back when the environment has no company connection; the branches
                // below decide what then happens.
                ServerManager sm = AmbientiManager.Manager.getServerManager(ambiente, DestinazioneConnessione.Azienda);

                string sAction;
                if (!perRitorno)
                {
                    if (settings.EstimateSendMode != "NoSend")
                        sAction = TranslateManager.Traduci("inviare");
                    else
                        sAction = TranslateManager.Traduci("spostare");
                }
                else
                {
                    sAction = TranslateManager.Traduci("ritornare");
                }

                // Without a connection, an environment that does not use "NoSend" goes ahead
                // silently; under "NoSend" the user must confirm that the estimates are only
                // moved, and a No ends the whole check with null.
                if (sm == null)
                { // sm can be null if ambiente is the local one or if is a the point of delivery without contact to azienda
                  // check if the ambiente is local or if it does not need a connection to accept
                  // estimates 
                    if (settings.EstimateSendMode != "NoSend"
                        || DialogResult.Yes == MessageBox.Show(parentForm,
                            (string.IsNullOrEmpty(ambiente.NomeVisibile) ? string.Empty : TranslateManager.Traduci("Ambiente") + " " + ambiente.NomeVisibile) + "\r\n" +
                            TranslateManager.Traduci("La configurazione TGeO NON prevede alcuna comunicazione verso azienda. I preventivi verranno solo spostati e non inviati. Confermi?"),
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question))
                    {
                        // local 
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (sm.TipoDestinazione == DestinazioneConnessione.Azienda && sm.IsAgente == true)
                {
                    if (settings.EstimateSendMode == "NotSet" || settings.EstimateSendMode == "NoSend")
                    {
                        if (DialogResult.Yes != MessageBox.Show(parentForm,
                            (string.IsNullOrEmpty(ambiente.NomeVisibile) ? string.Empty : TranslateManager.Traduci("Ambiente") + " " + ambiente.NomeVisibile) + "\r\n" +
                            TranslateManager.Traduci("La configurazione TGeO NON prevede alcuna comunicazione verso azienda. I preventivi verranno solo spostati e non inviati. Confermi?"),
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question))
                        {
                            return null;
                        }
                    }
                }

                // In "NoSend" mode every non-project estimate of this environment is taken without
                // the state checks below, and its projects are not added.
                if (settings.EstimateSendMode == "NoSend")
                {
                    foreach (var i in dic[ambiente].listaPreventivi)
                    {
                        if (i.Progetto)
                            continue;
                        if (!selectedForSend.Contains(i))
                            selectedForSend.Add(i);
                    }
                    continue;
                }
                // Checks run in a fixed order. The first failing check that ends in continue
                // leaves the estimate out, so an estimate already sent is reported only as sent
                // even if its date is also wrong.
                foreach (var i in dic[ambiente].listaPreventivi)
                {
                    if (i.Progetto)
                        continue;
                    
                    Preventivo pp = null;
                    if (!i.ProgettoKey.IsNullOrEmpty())
                    {
                        // The parent project is loaded by its ids so that its NonInviabile flag
                        // can be read below.
                        pp = lib.TGeoDA.CreatePreventivoFromPrevId(i.ProgettoPreventivoId, i.ProgettoPostazioneId);
                    }
                    // controllo per preventivi di un progetto non inviabile
                    if (pp != null && pp.NonInviabile)
                    {
                        // This error and the priority error below do not skip the estimate, so it
                        // can still reach selectedForSend; what follows then depends on the user's
                        // answer in the message window.
                        ListaCheckMessage.Add(new CheckMessage(
                            CheckMessage.CheckMessageValue.Error,
                            string.Format(TranslateManager.Traduci("Il preventivo '{0}' è in un progetto che non è inviabile."), i.sRiferimento),
                            TranslateManager.Traduci("Verificare le condizioni del progetto")));

                    }

                    if (!PossoSpedirePerPriorita(i, lib))
                    {
                        ListaCheckMessage.Add(new CheckMessage(
                            CheckMessage.CheckMessageValue.Error,
                            string.Format(TranslateManager.Traduci("Il preventivo '{0}' non è inviabile perchè richiede l'invio degli altri del progetto."), i.sRiferimento),
                            TranslateManager.Traduci("Inviare prima gli altri preventivi")));

                    }
                    // "Da rivedere" blocks the estimate only when BlockSendMode is "restrictive"
                    // or SendOnlyIfInserted is set; otherwise it goes on to the later checks.
                    if (i.sStato == "Da rivedere")
                    {
                        if (settings.BlockSendMode == "restrictive" || settings.SendOnlyIfInserted)
                        {
                            ListaCheckMessage.Add(new CheckMessage(
                                    CheckMessage.CheckMessageValue.Error,
                                    string.Format(TranslateManager.Traduci("Il preventivo '{0}' è in stato 'Da Rivedere' e non verrà inviato."), i.sRiferimento),
                                    TranslateManager.Traduci("Riaprire l'ordine in Metron e confermare definitivamente")));
                            continue;
                        }
                    }

                    // These states count as already sent: a warning is recorded and the estimate
                    // is skipped.
                    if (i.sStato == "Inviato"
                        || i.sStato == "Consegnato"
                        || i.sStato == "Cancellato"
                        || i.sStato == "Non Protocollato"
                        || i.sStato == "Protocollato"
                        )
                    {
                        ListaCheckMessage.Add(new CheckMessage(
                            CheckMessage.CheckMessageValue.Warning,
                            string.Format(TranslateManager.Traduci("Il preventivo '{0}' è stato già inviato."), i.sRiferimento),
                            string.Empty));
                        continue;
                    }

                    // An estimate in "In modifica" is skipped with a warning.
                    if (i.sStato == "In modifica")
                    {
                        ListaCheckMessage.Add(new CheckMessage(
                            CheckMessage.CheckMessageValue.Warning,
                            string.Format(TranslateManager.Traduci("Il preventivo '{0}' è aperto in Metron e non verrà inviato."), i.RiferimentoProgetto),
                            string.Empty));
                        continue;
                    }

                    if (i.NonInviabile)
                    {
                        ListaCheckMessage.Add(new CheckMessage(
                            CheckMessage.CheckMessageValue.Warning,
                            string.Format(TranslateManager.Traduci("Il preventivo '{0}' è settato come 'Non Inviabile' non verrà inviato."), i.sRiferimento),
                            string.Empty));
                        continue;
                    }

                    // With a mandatory date, a requested date that is unset or earlier than now
                    // plus DaysToDeliver days fails: with DaysToDeliver = 5, a date three days
                    // ahead is rejected.
                    if (settings.MandatoryScheduledDeliveryDate)
                    {
                        if (!i.dDataConsegnaRichiesta.IsValid())
                        {
                            ListaCheckMessage.Add(new CheckMessage(
                                    CheckMessage.CheckMessageValue.Error,
                                    string.Format(TranslateManager.Traduci("La data di consegna richiesta per il preventivo {0} non e' impostata."), i.sRiferimento),
                                    TranslateManager.Traduci("Impostare la data di consegna richiesta attraverso la finestra di modifica preventivi")));
                            continue;
                        }

                        if (i.dDataConsegnaRichiesta < DateTime.Now.AddDays(settings.DaysToDeliver))
                        {
                            ListaCheckMessage.Add(new CheckMessage(
                                    CheckMessage.CheckMessageValue.Error,
                                    string.Format(TranslateManager.Traduci("La data di consegna richiesta per il preventivo {0} non e' corretta.") + "\r\n"
                                        + TranslateManager.Traduci("Data consegna minima accettabile") + " " + DateTime.Today.AddDays(settings.DaysToDeliver).ToString(),
                                        i.sRiferimento),
                                        TranslateManager.Traduci("Impostare la data di consegna richiesta attraverso la finestra di modifica preventivi")));
                            continue;
                        }
                    }

                    // The Contains test keeps an estimate from being added twice.
                    if (!selectedForSend.Contains(i))
                    {
                        System.Diagnostics.Trace.WriteLine(string.Format("Invio preventivo {0} {1}", i.sId, i.sPostazioneId));
                        selectedForSend.Add(i);
                    }
                }

                // This second pass applies only to a direct non-agent company connection or to the
                // "WebService" send mode, and only there are projects added to the result.
                if (sm != null)
                {
                    if ((sm.TipoDestinazione == DestinazioneConnessione.Azienda && sm.IsAgente == false) || settings.EstimateSendMode == "WebService")
                    {   // Attenzione! la verifica dello stacco indice ordine non viene fatta se EnableStaccoOrdine = false
                        foreach (var i in dic[ambiente].listaPreventivi)
                        {
                            if (i.Progetto)
                                continue;
                            // With EnableStaccoOrdine, every estimate without an order number adds
                            // the same error for its environment.
                            if (sm.EnableStaccoOrdine && string.IsNullOrEmpty(i.sNumeroOrdine.Trim()))
                            {
                                ListaCheckMessage.Add(new CheckMessage(
                                    CheckMessage.CheckMessageValue.Error,
                                    (string.IsNullOrEmpty(ambiente.NomeVisibile) ? string.Empty : TranslateManager.Traduci("Ambiente") + " " + ambiente.NomeVisibile) + "\r\n " +
                                    TranslateManager.Traduci("Uno o più preventivi non hanno ricevuto ancora un numero d'ordine. " +
                                                        "L'invio dei preventivi selezionati verra' annullato"),
                                    TranslateManager.Traduci("Staccare il numero d'ordine")));
                            }

                            // A null result from the delivery date check means it found nothing to
                            // report.
                            CheckMessage cf = PreventivoHelper.CheckDeliveryDateSend(i, sm, FormLeadTimeQuestion.CheckMode.Send, lib, null, parentForm);
                            if (cf != null)
                            { ListaCheckMessage.Add(cf); }

                            if (settings.EnableRemoteCustomerValidation)
                            {
                                // verifca status cliente e se necessario invoca la finestra di modifica cliente  
                                try
                                {
                                    // Only a customer whose contact status is "DaValidare"
                                    // triggers the warning and the edit window below.
                                    if (lib.TGeoDA.GetClientePerId(i.iClienteId).sStatoContatto == "DaValidare")
                                    {
                                        MessageBox.Show(parentForm,
                                            TranslateManager.Traduci("Il cliente non risulta validato, inserire i dati completi"),
                                            TranslateManager.Traduci("Attenzione!"),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);
                                        CustomerValidationMessage msg = null;
                                        // ClienteModifica is called again for as long as it
                                        // reports NonValidato. Only Annulla adds a warning; any other
                                        // result lets the estimate go ahead.
                                        do
                                        {
                                            msg = null;
                                            ClienteHelper.ClienteModifica(i.iClienteId, lib, null, null, out msg, parentForm);
                                        } while (msg.Result == ValidationMessage.ValidazioneResult.NonValidato);

                                        if (msg.Result == ValidationMessage.ValidazioneResult.Annulla)
                                        {
                                            ListaCheckMessage.Add(new CheckMessage(CheckMessage.CheckMessageValue.Warning,
                                                TranslateManager.Traduci("Impossibile inviare con cliente non validato"),
                                                string.Empty));
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // An exception from the customer lookup or edit becomes an
                                    // error entry instead of stopping the whole check.
                                    ListaCheckMessage.Add(new CheckMessage(CheckMessage.CheckMessageValue.Error,
                                                ex.Message,
                                                string.Empty));
                                    continue;
                                }
                            }
                        }

                        // Projects of this environment are added after its estimates, skipping any
                        // already present.
                        foreach (var i in dic[ambiente].listaProgetti)
                        {
                            if (!selectedForSend.Contains(i))
                            {
                                selectedForSend.Add(i);
                            }
                        }
                    }
                }
            }

            CheckMessage.CheckMessagePostAction cmpa;
            if (ListaCheckMessage.Count > 0)
            {
                // The user sees every collected error and warning; any answer but OK cancels the
                // whole send with null.
                if (FormRemoteCheckMessages.PopUp(ListaCheckMessage, PreventivoKey.Empty, lib, parentForm, out cmpa) != DialogResult.OK)
                {
                    return null;
                }
            }

            // Counts come from the input list, not from selectedForSend: three estimates and one
            // project give countProgetti 1 and countP 3, so the question asks about 3 estimates.
            int countProgetti = listaPreventivi.Count(p => p.Progetto);
            int countP = listaPreventivi.Count() - countProgetti;


            bool ritornoClasse = true;
            string messaggioClasse = string.Empty;

            // One estimate gets the singular question; more get the count inserted into the plural
            // one.
            if (countP != 0)
            {
                ritornoClasse = false;
                messaggioClasse = countP == 1 ? TranslateManager.Traduci("Si e' sicuri di voler inviare il preventivo selezionato?")
                                : string.Format(TranslateManager.Traduci("Si e' sicuri di voler inviare i {0} preventivi selezionati?"), countP);

            }

            if (countProgetti != 0 && countP == 0)
            {
                ritornoClasse = false;
            }

            // ritornoClasse stays true only when both counts are zero; otherwise the user
            // confirms, and Cancel returns null.
            if (ritornoClasse)
            {
                MessageBox.Show(parentForm,
                        TranslateManager.Traduci("Nessun preventivo o progetti selezionati per l'invio"),
                        TranslateManager.Traduci("Attenzione!"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
            }
            else if (MessageBox.Show(parentForm,
                            messaggioClasse,
                            TranslateManager.Traduci("Attenzione!"),
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Asterisk) == DialogResult.Cancel)
            {
                return null;
            }
            return selectedForSend;

        }
        // In caso di progetti manda tutti i prev
        internal static bool ProgettoInvia(List<Preventivo> lista, Library lib, FormMain parentForm, int cartellaSelezionata)
        {
            bool ret;

            // Every item must pass Spedibile first; the first one that fails shows its message and
            // returns false before any other check.
            JaldaTor.TGeo.Righe.Library.Helpers h = new JaldaTor.TGeo.Righe.Library.Helpers(lib.ConnectionString);
            foreach (var preventivo in lista)
            {
                if (!h.Spedibile(preventivo.sId, preventivo.sPostazioneId))
                {
                    string messaggio = string.Format(TranslateManager.Traduci("NO_STP_EXP"), preventivo.sRiferimento);
                    MessageBox.Show(parentForm,
                        messaggio,
                        TranslateManager.Traduci("Attenzione!"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
            }



            // Null or an empty list from the checks means nothing is sent and the result is false.
            List<Preventivo> selectedForSend = CheckProjSendConditions(lista, lib, parentForm, false);
            if (selectedForSend != null && selectedForSend.Count > 0)
            {
                PreventivoHelper.InvioResult ir;
                do
                {
                    // The send is repeated while it returns Retry, with lista.Count passed as the
                    // total; Failed gives false, and any other outcome gives true.
                    ir = PreventivoHelper.PreventivoInvia(selectedForSend, lista.Count, lib, parentForm, cartellaSelezionata);
                } while (ir == PreventivoHelper.InvioResult.Retry);

                if (ir == PreventivoHelper.InvioResult.Failed)
                {
                    ret = false;
                }
                else
                {
                    ret = true;
                }
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// For a non-empty key, loads every estimate of that project, updates their headers, then
        /// asks for confirmation of the update, in that order; an empty key does nothing. The
        /// transaction reaches only the header update.
        /// </summary>
        internal static void ProgettoAggiornaTestate(PreventivoKey preventivoKey, Library lib, Form parentForm, System.Data.OleDb.OleDbTransaction transaction = null)
        {
            if (!preventivoKey.IsNullOrEmpty())
            {
                List<Preventivo> selecPrev = lib.TGeoDA.GetPreventiviDelProgetto2(preventivoKey, false).ToList();
                PreventivoHelper.PreventivoAggiornaTestate(selecPrev, lib, parentForm, transaction);
                 PreventivoHelper.PreventivoConfermaAggiornamentoTestate(selecPrev, parentForm, lib);
            }
        }

        /// <summary>
        /// Adds one project row for each distinct project key in the list whose project is not
        /// already present: if estimates A and B both belong to project P and P is missing, P is
        /// added once. A null list is left as is.
        /// </summary>
        public static void AggiungiProgetti(List<Preventivo> listaPreventivi, Library lib, System.Data.Common.DbTransaction transact)
        {
            if (listaPreventivi == null)
                return;
            // ToList takes the keys before the loop, so adding to listaPreventivi inside it does
            // not change the sequence being enumerated, which would otherwise throw.
            foreach (var kk in listaPreventivi
                                .Where(x => !x.ProgettoKey.IsNullOrEmpty())
                                .Select(p => p.ProgettoKey)
                                .Distinct()
                                .Where(k => !listaPreventivi.Any(p => p.Key == k))
                                .ToList())
            {
                listaPreventivi.Add(lib.TGeoDA.CreatePreventivoFromPrevId(kk.PreventivoId, kk.PostazioneId, transact));
            }
        }

    }

}
