/*
 * Drives the creation or editing of an estimate through a modal dialog. CreaPreventivo or
 * CreaPreventivoSostAsync first resolves the environment and collection. CreaPreventivoEffettivo
 * then refreshes data, links the parent project, locks an edited estimate, loads order types and
 * allowed customers, and shows FormPreventiviNew. ElaboraPostDialogPreventivi saves through
 * SalvaPreventivoNuovo or SalvaPreventivoModifica and may launch graphics. The steps pass state
 * through fields (chosen environment and collection, server manager, order types, customer list,
 * error text, completion rit), so they must run in this order, and each step reports failure by
 * returning false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Forms;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeo.NetClient;
using Translate = RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager;

namespace RallaTec.TGeo.Helpers
{
    /// <summary>
    /// One instance handles one estimate. The row given to the constructor is the object the dialog
    /// edits and the save methods write, and PreventivoKeyCreata reads its key afterwards.
    /// </summary>
    public class PreventivoBuilder
    {
        /// <summary>
        /// Compared with both Settings.Default.BlockSendMode and BlockEditMode. If either matches,
        /// a saved edit is forced back to "Da rivedere".
        /// </summary>
        private const string BlockSendModeRestrictive = "restrictive";
        /// <summary>
        /// Cache behind ProgettoPadre. It stays null when no parent is found, so the lookup runs
        /// again on each access.
        /// </summary>
        private Preventivo _progettoPadre;
        /// <summary>
        /// Project description the user left in the dialog. It is compared with the parent's
        /// sRiferimento to decide whether the parent is re-saved, and it becomes the reference of a
        /// newly created project.
        /// </summary>
        private string DesProgettoModificato;
        /// <summary>
        /// Folder id where a new estimate and a new parent project are stored. Its root folder also
        /// decides isAgente.
        /// </summary>
        private int _cartellaCreazione;
        private RallaTec.TGeo.DataLibrary.Library _library;
        private System.Windows.Forms.Form _parentForm;
        private ServerManager _serverManagerAmbiente;
        /// <summary>
        /// Rebuilt empty on each GetTipiESostituzioniDalServer call, then filled from the server
        /// manager and passed to the dialog.
        /// </summary>
        private List<TipoOrdine> listaTipiOrdine;
        private bool _isNew;
        /// <summary>
        /// Taken from FlagSostCompl of the constructor row. It sends the server step into the
        /// replacement path, blocks prompting for a missing collection, keeps the copy reference
        /// unchanged and narrows customers to the source customer.
        /// </summary>
        private bool isOrdineSostituzione;
        /// <summary>
        /// True only when editing a row whose state was "Inserito". SalvaPreventivoModifica then
        /// asks whether to keep that state.
        /// </summary>
        private bool IsPreventivoInserito;
        private Ambiente ambienteScelto;
        private Collezione collezioneScelta;
        /// <summary>
        /// Customers the dialog may offer, rebuilt by CaricaClienti on each run.
        /// </summary>
        private List<Cliente> _clientiPermessi;
        /// <summary>
        /// Error text set by the server-step methods. CreaPreventivoEffettivo shows it when they
        /// return false.
        /// </summary>
        private string msgErr;
        /// <summary>
        /// Key of the edited row captured at construction, used to release the edit lock. It stays
        /// Empty for new estimates.
        /// </summary>
        private PreventivoKey _preventivoKeyOri = PreventivoKey.Empty;
        public bool Success { get; set; }
        /// <summary>
        /// Key of the working row, or Empty when there is none. Callers read it after
        /// SalvaPreventivoNuovo has written the new ids into the row.
        /// </summary>
        public PreventivoKey PreventivoKeyCreata => _rigaPreventivo == null ? PreventivoKey.Empty : _rigaPreventivo.Key;

        /// <summary>
        /// The working row: a new empty Preventivo for new estimates, or the row passed in for
        /// edits.
        /// </summary>
        private Preventivo _rigaPreventivo { get; set; }
        /// <summary>
        /// Extra data returned by the dialog, saved with SaveDat only when not null.
        /// </summary>
        private PreventivoData PreventivoExtraData { get; set; }

        public bool SostituzioneDaNumeroOrdine { get; set; }

        /// <summary>
        /// Any source estimate makes the flow a copy, including the one CreaPreventivoSostAsync
        /// builds from an order number. This drives the copy reference text, the read-only
        /// collection check and the rit attachment.
        /// </summary>
        private bool perCopia => PreventivoSorgente != null;

        private PreventivoKey preventivoSorgenteKey => PreventivoSorgente?.Key;

        public PreventivoKey progettoPadreKey { get; set; } = PreventivoKey.Empty;

        public Preventivo PreventivoSorgente { get; set; }

        public Oggetto RitSorgente { get; set; }

        /// <summary>
        /// When set, replaces only the PreventivoId part of the freshly generated key; the
        /// PostazioneId still comes from the generator.
        /// </summary>
        public string PreventivoIDNuovoForzato { get; set; }

        /// <summary>
        /// When set, overwrites the row reference before the copy and server steps, which may
        /// overwrite it again.
        /// </summary>
        public string RiferimentoNuovoForzato { get; set; }

        private bool HoProgetto => ProgettoPadre != null;

        /// <summary>
        /// Loads the parent project lazily. A new estimate uses progettoPadreKey, an edit uses the
        /// row's own project ids, and the result is cached once found.
        /// </summary>
        private Preventivo ProgettoPadre
        {
            get
            {
                if (_progettoPadre != null)
                {
                    return _progettoPadre;
                }

                if (_isNew)
                {
                    if (!progettoPadreKey.IsNullOrEmpty())
                    {
                        _progettoPadre = _library.TGeoDA.CreatePreventivoFromPrevId(
                            progettoPadreKey.PreventivoId,
                            progettoPadreKey.PostazioneId);
                    }
                }
                else
                {
                    if (!_rigaPreventivo.ProgettoKey.IsNullOrEmpty())
                    {
                        _progettoPadre = _library.TGeoDA.CreatePreventivoFromPrevId(
                            _rigaPreventivo.ProgettoPreventivoId,
                            _rigaPreventivo.ProgettoPostazioneId);
                    }
                }

                return _progettoPadre;
            }
        }
        /// <summary>
        /// rit attachment returned by the server in the replacement flow. SalvaPreventivoNuovo
        /// prefers it over RitSorgente and over the source's own stored rit.
        /// </summary>
        private Oggetto ritPerCompletamento { get; set; }
        /// <summary>
        /// For a new estimate a null row is replaced by an empty Preventivo. For an edit a null row
        /// shows an error and returns early, leaving Success false and the other flags at their
        /// defaults.
        /// </summary>
        public PreventivoBuilder(DataLibrary.Library lib, System.Windows.Forms.Form parentForm, bool isNew, Preventivo rigaPreventivo, int cartellaCreazione)
        {
            _library = lib;
            _parentForm = parentForm;
            _rigaPreventivo = rigaPreventivo;
            _cartellaCreazione = cartellaCreazione;
            Success = false;
            if (isNew && _rigaPreventivo == null)
            {
                _rigaPreventivo = new Preventivo();
            }
            if (_rigaPreventivo == null)
            {
                ErrorMng.ShowError(
                    Translate.Traduci("Errore!"),
                    parentForm,
                    new Exception("Nessun preventivo selezionato per la modifica"));
                return;
            }
            // The original key is kept separately because the lock taken in
            // CreaPreventivoEffettivo is released with it.
            if (!isNew) _preventivoKeyOri = rigaPreventivo.Key;
            _isNew = isNew;
            isOrdineSostituzione = rigaPreventivo != null && rigaPreventivo.FlagSostCompl;
            // Example: editing a row whose sStato is "Inserito" sets this to true, while a new
            // estimate always gets false.
            IsPreventivoInserito = !isNew && rigaPreventivo.sStato == "Inserito";
        }

        /// <summary>
        /// Both public entry points start here. It runs ScegliAmbiente, which also checks the
        /// collection, and then rejects environments that cannot be graphed.
        /// </summary>
        private bool SceltaAmbiente()
        {
            // scegli l'ambiente a cui assegnare il preventivo
            if (!ScegliAmbiente(_parentForm))
            {
                return false;
            }

            // The helper returns the reason in msg, which is shown as is.
            if (!PreventivoHelper.IsAmbienteGraficabile(ambienteScelto, collezioneScelta, out var msg))
            {
                System.Windows.Forms.MessageBox.Show(
                    _parentForm,
                    msg,
                    Translate.Traduci("Attenzione!"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            if (_isNew)
            {
                // Only new estimates are blocked by the edit-only flag, set either on the
                // environment or in the local settings. Edits pass.
                if (ambienteScelto.SoloModifica || Settings.Default.SoloModifica)
                {
                    System.Windows.Forms.MessageBox.Show(
                        _parentForm,
                        Translate.Traduci("L'ambiente selezionato non è abilitato per la creazione di nuovi preventivi"),
                        Translate.Traduci("Attenzione!"),
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Entry point for a replacement estimate built from an existing order number. It returns
        /// false at once unless SostituzioneDaNumeroOrdine is set, and unlike CreaPreventivo it
        /// raises no cancel event on failure.
        /// </summary>
        public async Task<bool> CreaPreventivoSostAsync()
        {
            if (!SostituzioneDaNumeroOrdine)
            {
                return false;
            }

            if (!SceltaAmbiente())
            {
                return false;
            }

            // The main server manager must exist and allow replacements from an order before the
            // user is asked anything.
            var sm = ambienteScelto.GetServerManager(DestinazioneConnessione.Principale);
            if (sm == null || !sm.EnableSostituzioniDaOrdine)
            {
                System.Windows.Forms.MessageBox.Show(
                    _parentForm,
                    Translate.Traduci("L'ambiente selezionato non è abilitato per la creazione di sostituzione da numero ordine"),
                    Translate.Traduci("Attenzione!"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            // inserimento numero ordine
            var nOrdine = string.Empty;
            TGeoWebApi api = new TGeoWebApi(sm.ServerURL);
            // The web API decides how the order is picked. A negative value aborts, 1 opens the
            // order picker for this environment and collection, and any other value asks for the
            // number as free text.
            int tipoRicerca = await api.TipoRicercaSostituzione(ambienteScelto.Metron.ParseLicenseUser());
            if (tipoRicerca < 0)
            {
                return false;
            }

            if (tipoRicerca == 1)
            {
                nOrdine = FormSceltaOrdine.ScegliOrdineAzi(_library, api, ambienteScelto.CodAmbiente, collezioneScelta?.codice);
                // An empty choice from the picker is treated as a cancel.
                if (string.IsNullOrEmpty(nOrdine))
                {
                    return false;
                }
            }
            else
            {
                if (!InputQueryForm.QueryInput(
                    _parentForm,
                    Translate.Traduci("Numero ordine originale"),
                    ref nOrdine,
                    Translate.Traduci("Inserire il numero ordine da integrare")))
                {
                    return false;
                }
            }

            // A new source holding only the order number and the environment owner. It switches on
            // the copy path and, when its key is empty, makes
            // GetTipiESostituzioniDalServerSostituzioni send this number to the server.
            PreventivoSorgente = new Preventivo();
            PreventivoSorgente.sNumeroOrdine = nOrdine;
            PreventivoSorgente.Owner = ambienteScelto.OwnerAmbiente;

            return CreaPreventivoEffettivo();
        }

        /// <summary>
        /// Standard entry point. Any failure in environment choice or in later steps raises
        /// PreventivoEditCanceled, with Empty for new estimates and the row key for edits.
        /// </summary>
        public bool CreaPreventivo()
        {
            // scegli l'ambiente a cui assegnare il preventivo
            if (!SceltaAmbiente())
            {
                TGeOEventSource.Source.PreventivoEditCanceled(_isNew ? PreventivoKey.Empty : _rigaPreventivo.Key);

                return false;
            }

            if (!CreaPreventivoEffettivo())
            {
                TGeOEventSource.Source.PreventivoEditCanceled(_isNew ? PreventivoKey.Empty : _rigaPreventivo.Key);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Core flow shared by both entry points. It prepares the row, locks an edit, loads server
        /// data and customers, shows the dialog and hands the result to
        /// ElaboraPostDialogPreventivi. It needs ambienteScelto and collezioneScelta already set by
        /// SceltaAmbiente.
        /// </summary>
        private bool CreaPreventivoEffettivo()
        {
            // forzo l'aggiornamento dei clienti
            AmbientiManager.Manager.AggiornaClientiAmbiente(ambienteScelto.AmbTGeo(), false);

            // forzo l'aggiornamento dei preventivi
            AmbientiManager.Manager.AggiornaPreventiviAmbiente(ambienteScelto.AmbTGeo(), false);

            // The row takes its collection and owner from the chosen environment. Progetto false
            // marks it as an ordinary estimate rather than a project container.
            _rigaPreventivo.CodiceCollezione = collezioneScelta?.codice;
            _rigaPreventivo.DescrizioneCollezione = collezioneScelta?.nome;
            _rigaPreventivo.Owner = ambienteScelto.OwnerAmbiente;
            _rigaPreventivo.Progetto = false;

            // With a parent project the row points to it and, when new, inherits its customer.
            // Without one, any old project link is cleared.
            if (ProgettoPadre != null)
            {
                _rigaPreventivo.ProgettoPostazioneId = ProgettoPadre.sPostazioneId;
                _rigaPreventivo.ProgettoPreventivoId = ProgettoPadre.sId;
                if (_isNew)
                {
                    _rigaPreventivo.iClienteId = ProgettoPadre.iClienteId;
                }
            }
            else
            {
                _rigaPreventivo.ProgettoPostazioneId = null;
                _rigaPreventivo.ProgettoPreventivoId = null;
            }

            if (!string.IsNullOrEmpty(RiferimentoNuovoForzato))
            {
                _rigaPreventivo.sRiferimento = RiferimentoNuovoForzato;
            }

            // verificare che il preventivo sia graficabile
            string messaggio;
            // An estimate that is busy in graphics cannot be opened; the helper returns the
            // message to show.
            if (MetronHelperFactory.Instance.IsPreventivoOccupatoPerGrafica(_rigaPreventivo, out messaggio))
            {
                System.Windows.Forms.MessageBox.Show(
                    _parentForm,
                    messaggio,
                    Translate.Traduci("Attenzione!"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            // Copy: records the source as predecessor, appends " - " and the translated "COPIA" to
            // the source reference unless this is a replacement order, and clears
            // AlternativaAttiva. With an untranslated "COPIA", source reference "Kitchen" becomes
            // "Kitchen - COPIA".
            if (perCopia)
            {
                _rigaPreventivo.PrecedentePreventivoId = preventivoSorgenteKey.PreventivoId;
                _rigaPreventivo.PrecedentePostazioneId = preventivoSorgenteKey.PostazioneId;
                if (!isOrdineSostituzione)
                {
                    _rigaPreventivo.sRiferimento = PreventivoSorgente.sRiferimento + " - " + Translate.Traduci("COPIA");
                }

                _rigaPreventivo.AlternativaAttiva = false;
            }

            // sold holds the state to put back. It is "Da rivedere" for new estimates; for edits
            // it is what BloccaPreventivo returns when it locks the estimate. A lock failure stops
            // the flow before the dialog.
            string sold = "Da rivedere";
            if (!_isNew)
            {
                try
                {
                    sold = AppHelper.BloccaPreventivo(_rigaPreventivo.Key, _library);
                }
                catch (Exception ex)
                {
                    ErrorMng.ShowError(Translate.Traduci("Attenzione!"), _parentForm, ex);
                    return false;
                }
            }

            // Read here because GetTipiESostituzioniDalServer and SalvaPreventivoNuovo use it.
            // Null is allowed and means no server order types and no order number on insert.
            _serverManagerAmbiente = AmbientiManager.Manager.getServerManager(ambienteScelto, DestinazioneConnessione.Principale);

            // Must run before CaricaClienti, because the replacement path can set
            // PreventivoSorgente.iClienteId, which CaricaClienti then filters on. On failure an
            // edit lock is released with the earlier state.
            if (!GetTipiESostituzioniDalServer())
            {
                ErrorMng.ShowError(Translate.Traduci("Attenzione!"), _parentForm, new Exception(msgErr));
                if (!_isNew)
                {
                    AppHelper.AnnullaBloccaPreventivo(_preventivoKeyOri, sold, _library);
                }
                return false;
            }

            if (!CaricaClienti())
            {
                return false;
            }

            // isAgente is true when the creation folder's root is Ordini, Consegnati, Cestino or
            // Confermati; only the dialog receives it.
            bool isAgente = new[] { Cartella.Ordini, Cartella.Consegnati, Cartella.Cestino, Cartella.Confermati }.Contains(_library.TGeoDA.CartellaRoot(_cartellaCreazione));
            if (_isNew)
            {
                // Start events are raised only after all checks have passed, just before the
                // dialog opens.
                TGeOEventSource.Source.NewPreventivoStarted(ambienteScelto);
            }
            else
            {
                TGeOEventSource.Source.EditPreventivo(_rigaPreventivo, ambienteScelto, _rigaPreventivo.ProgettoKey);
            }

            PreventivoResult res;
            // The dialog edits _rigaPreventivo in place. The copy mode comes from perCopia, and
            // DesProgetto and the extra data are read before the form is disposed.
            using (FormPreventiviNew fc = new FormPreventiviNew(
                _rigaPreventivo,
                _library,
                collezioneScelta,
                listaTipiOrdine,
                perCopia ? TipoCopia.Normale : TipoCopia.NonInCopia,
                ambienteScelto,
                _clientiPermessi,
                sold,
                "",
                isAgente,
                _isNew))
            {
                res = fc.ShowDialog(_parentForm);

                DesProgettoModificato = fc.DesProgetto;
                PreventivoExtraData = fc.PreventivoExtraData;
            }

            // Puts back the state captured at lock time before saving. Each save method then
            // writes its own final state.
            _rigaPreventivo.sStato = sold;
            // If the post-dialog step fails or is cancelled, an edited estimate is unlocked with
            // the state it had before.
            if (!ElaboraPostDialogPreventivi(res))
            {
                if (!_isNew)
                {
                    AppHelper.AnnullaBloccaPreventivo(_preventivoKeyOri, sold, _library);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Resolves ambienteScelto and collezioneScelta. A new estimate asks the user, a copy
        /// reuses the source's owner and collection, and an edit reuses the row's. A missing or
        /// invalid environment stops here.
        /// </summary>
        private bool ScegliAmbiente(System.Windows.Forms.Form parent)
        {
            if (_isNew)
            {
                if (!perCopia)
                {
                    Cliente cliSelez = null;
                    FormAmbienti.promptAmbiente(_library, cliSelez, parent, out ambienteScelto, out collezioneScelta);
                }
                else
                {
                    AmbientiManager.Manager.GetAmbienteCollezione(PreventivoSorgente.Owner, PreventivoSorgente.CodiceCollezione, out ambienteScelto, out collezioneScelta);
                }
            }
            else
            {
                // modifica preventivo, ambiente in sola lettura
                AmbientiManager.Manager.GetAmbienteCollezione(_rigaPreventivo.Owner, _rigaPreventivo.CodiceCollezione, out ambienteScelto, out collezioneScelta);
            }
            if (ambienteScelto == null || !ambienteScelto.isValid())
            {
                // The message names the row owner and falls back to the environment display name.
                var owner = _rigaPreventivo?.Owner ?? ambienteScelto?.NomeVisibile;
                System.Windows.Forms.MessageBox.Show(_parentForm,
                    Translate.Traduci("L'ambiente del preventivo non risulta attivo o valido") + " " + owner,
                    Translate.Traduci("Attenzione!"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            return CheckCollezioni();
        }

        /// <summary>
        /// Environments with no collections pass without checks. Otherwise a collection is
        /// required: for edits and replacement orders a missing one is an error, while for new
        /// estimates the user picks one and cancelling aborts. The collection must be active with
        /// the environment's passwords, and a copy may not come from a read-only collection.
        /// </summary>
        private bool CheckCollezioni()
        {
            if (ambienteScelto.NumCollezioni == 0)
            {
                return true;
            }

            if (collezioneScelta == null)
            {
                if (!_isNew || isOrdineSostituzione)
                {
                    System.Windows.Forms.MessageBox.Show(_parentForm,
                        Translate.Traduci("La collezione del preventivo non risulta attiva"),
                        Translate.Traduci("Attenzione!"),
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
                else
                {
                    collezioneScelta = FormCollezioni.promptCollezione(ambienteScelto);
                    if (collezioneScelta == null)
                    {
                        return false;
                    }
                }
            }

            if (!collezioneScelta.isActive(PasswordCollezioni.GetPasswords(ambienteScelto)))
            {
                System.Windows.Forms.MessageBox.Show(_parentForm,
                    Translate.Traduci("La collezione del preventivo non risulta attiva") + " " + collezioneScelta.nome,
                    Translate.Traduci("Attenzione!"),
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            if (perCopia)
            {
                if (collezioneScelta.ReadOnly)
                {
                    System.Windows.Forms.MessageBox.Show(_parentForm,
                        string.Format(
                            Translate.Traduci("Non è possibile copiare preventivi della collezione {0} perchè è read-only"),
                            collezioneScelta.nome),
                        Translate.Traduci("Attenzione!"),
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the customers the dialog may offer. A new estimate under a project gets only the
        /// project customer mapped to this environment, if one exists, and that customer is
        /// assigned to the row; otherwise it falls through. An edit gets only its own customer. Any
        /// other new estimate gets the environment's non-blocked customers, plus those without a
        /// customer code when the environment is not agent-company, then filtered by collection
        /// and, for replacements, by source customer.
        /// </summary>
        private bool CaricaClienti()
        {
            _clientiPermessi = new List<Cliente>();
            if (_isNew && HoProgetto)
            {
                var cli = _library.TGeoDA.GetClientePerId(ProgettoPadre.iClienteId);
                var newcli = ClienteHelper.GetClienteCompatibileConAmbiente(_library, cli, ambienteScelto);
                if (newcli != null)
                {
                    _clientiPermessi.Add(newcli);
                    _rigaPreventivo.iClienteId = newcli.iId;
                    return true;
                }
            }

            if (!_isNew)
            {
                _clientiPermessi.Add(_library.TGeoDA.GetClientePerId(_rigaPreventivo.iClienteId));
                return _clientiPermessi.Count > 0;
            }

            _clientiPermessi = (from c in _library.TGeoDA.GetClienti(ambienteScelto.CodAmbiente)
                                where c.sStatoContatto != "Bloccato"
                                select c).ToList();

            if (!ambienteScelto.AmbTGeo().IsAgenteAzienda)
            {
                _clientiPermessi.AddRange(from c in _library.TGeoDA.GetClienti(string.Empty)
                                          where string.IsNullOrEmpty(c.sCodiceCliente)
                                          select c);
            }

            // lista clienti disponibili in base alla collezione
            if (collezioneScelta != null)
            {
                // Customers without a code are kept for any collection. Coded ones need the
                // collection code among their Collezioni keys.
                _clientiPermessi = (from c in _clientiPermessi
                                    where (string.IsNullOrWhiteSpace(c.sCodiceCliente) ||
                                          c.Collezioni.ContainsKey(collezioneScelta.codice))
                                    select c).ToList();
            }

            // Uses iClienteId of the source, which the server replacement step may have filled in
            // just before.
            if (isOrdineSostituzione && PreventivoSorgente != null)
            {
                _clientiPermessi = (from c in _clientiPermessi
                                    where (c.iId == PreventivoSorgente.iClienteId)
                                    select c).ToList();
            }

            // Only an agent-company environment fails on an empty list; the others continue even
            // with no customers.
            return !ambienteScelto.AmbTGeo().IsAgenteAzienda || _clientiPermessi.Count > 0;
        }

        /// <summary>
        /// Replacement path. It requires replacements to be enabled and the web service mode. When
        /// connected, it adds the replacement order types and, for a new estimate, opens the
        /// replacement on the server, which returns messages, the previous order's rit, its
        /// reference and its customer. Offline, new estimates fail and edits use the cached types.
        /// </summary>
        private bool GetTipiESostituzioniDalServerSostituzioni()
        {
            if (!_serverManagerAmbiente.EnableSostituzioni)
            {
                msgErr = Translate.Traduci("La configurazione non prevede le sostituzioni");
                return false;
            }

            if (_serverManagerAmbiente.TipologiaStaccoReclamo != "WEBSERVICE")
            {
                msgErr = Translate.Traduci("L'operazione richiede una versione piu' recente del programma. Aggiornare il software");
                return false;
            }

            if (_serverManagerAmbiente.SuccessConnect)
            {
                if (_serverManagerAmbiente.TipiOrdineSostituzione != null &&
                    _serverManagerAmbiente.TipiOrdineSostituzione.Count > 0)
                {
                    listaTipiOrdine.AddRange(_serverManagerAmbiente.TipiOrdineSostituzione.ToArray());
                }
                if (_isNew)
                {
                    // se ho dovuto chiedere al server per sapere il numero ordine, farlo ora
                    try
                    {
                        Preventivo p = null;
                        Cliente cli = null;
                        string token = string.Empty;
                        PreventivoVersion prevVer = null;
                        // With a local source key, the request carries the loaded source estimate,
                        // its customer and its version, plus a token built from
                        // "id-postazione-guid" lowercased and then encrypted. The version is read
                        // inside the replication manager's transaction.
                        if (!preventivoSorgenteKey.IsNullOrEmpty())
                        {
                            p = _library.loadPreventivo(preventivoSorgenteKey);
                            cli = _library.TGeoDA.loadCliente(preventivoSorgenteKey);

                            using (var man = _library.CreaReplicationManager())
                            {
                                man.EnlistTransaction();
                                prevVer = man.getPrevVersion(preventivoSorgenteKey);
                            }

                            var concat = p.sId + "-" + p.sPostazioneId + "-" + prevVer.CreationVersion.VersionGuid.ToString();
                            token = Collezione.EncryptString2(concat.ToLowerInvariant());
                        }
                        else
                        {
                            // Without a source key, only the typed order number is sent, so it
                            // must not be empty. A fresh version object is created and the token
                            // comes from "--" followed by its creation GUID, lowercased.
                            p = new Preventivo();
                            p.sNumeroOrdine = PreventivoSorgente.sNumeroOrdine;
                            if (string.IsNullOrEmpty(p.sNumeroOrdine))
                            {
                                msgErr = Translate.Traduci("Non e' stato inserito il numero ordine dell'ordine da completare");
                                return false;
                            }

                            prevVer = new PreventivoVersion();
                            prevVer.CreationVersion = new ReplicaVersion();
                            prevVer.UpdateVersion = new ReplicaVersion();
                            var concat = "--" + prevVer.CreationVersion.VersionGuid.ToString();
                            token = Collezione.EncryptString2(concat.ToLowerInvariant());
                        }
                        // devo passarermi infos sul prev iniziale
                        var response = _serverManagerAmbiente.WebService.beginSostituzione(p, cli, _serverManagerAmbiente.IDPostazione, prevVer, token);
                        if (response != null)
                        {
                            // se ci sono messaggi aprire form
                            if (response.responseMessages != null &&
                               response.responseMessages.Length > 0)
                            {
                                var msgs = new List<CheckMessage>();
                                msgs.AddRange(response.responseMessages);

                                switch (FormRemoteCheckMessages.PopUp(msgs, PreventivoKey.Empty,
                                    _library, null,
                                    out var resp))
                                {
                                    case System.Windows.Forms.DialogResult.OK:
                                        // va bene, continua
                                        break;
                                    default:
                                        // errore, esci
                                        msgErr = Translate.Traduci("Operazione annullata");
                                        return false;
                                }
                            }

                            // The first attachment whose type is "rit" (case-insensitive) becomes
                            // ritPerCompletamento. Without one the replacement stops.
                            foreach (var o in response.allegati)
                            {
                                if (string.Equals(o.sFileTipo, "rit", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    ritPerCompletamento = o;
                                    break;
                                }
                            }

                            if (ritPerCompletamento == null)
                            {
                                msgErr = Translate.Traduci("File del precedente ordine non scaricabile");
                                return false;
                            }

                            // The previous order's reference overwrites the row reference. Its
                            // order number goes to PrecedenteOrdineId only when it is not empty.
                            if (response.prev != null)
                            {
                                _rigaPreventivo.sRiferimento = response.prev.sRiferimento;
                                if (!string.IsNullOrEmpty(response.prev.sNumeroOrdine))
                                {
                                    _rigaPreventivo.PrecedenteOrdineId = response.prev.sNumeroOrdine;
                                }
                            }

                            // With no local customer, the server's customer code must match a
                            // non-blocked customer of the source owner, and the first match wins.
                            // Its id is stored on the source so that CaricaClienti keeps only that
                            // customer.
                            if (cli == null)
                            {
                                if (string.IsNullOrEmpty(response.cliente?.sCodiceCliente))
                                {
                                    msgErr = Translate.Traduci("Codice cliente ordine precedente non disponibile per la sostituzione");
                                    return false;
                                }

                                cli = _library.TGeoDA.GetClienti(PreventivoSorgente.Owner)
                                    .Where(c => string.Equals(c.sCodiceCliente, response.cliente.sCodiceCliente) && c.sStatoContatto != "Bloccato")
                                    .FirstOrDefault();

                                if (cli == null)
                                {
                                    msgErr = Translate.Traduci("Cliente con codice " + response.cliente.sCodiceCliente + " non attivo");
                                    return false;
                                }

                                PreventivoSorgente.iClienteId = cli.iId;
                            }
                        }
                        else
                        {
                            msgErr = Translate.Traduci("Nessuna risposta dal server aziendale per creare la sostituzione");
                            return false;
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any exception from the loading or server calls becomes the error text,
                        // and the method returns false.
                        msgErr = exc.Message;
                        return false;
                    }
                }
            }
            else
            {
                if (_isNew)
                {
                    msgErr =
                        Translate.Traduci("Server non raggiungibile") +
                        "\r\n" +
                        Translate.Traduci("Impossibile creare ordine di sostituzione/completamento");
                    return false;
                }
                else
                {
                    // Editing while offline relies on the replacement types already held by the
                    // server manager.
                    listaTipiOrdine.AddRange(_serverManagerAmbiente.TipiOrdineSostituzione.ToArray());
                }
            }

            return true;
        }

        /// <summary>
        /// Resets the per-call state, then fills listaTipiOrdine. A missing server manager means no
        /// order types but still success, and replacement rows go to the dedicated method. When
        /// connected with order types enabled, a per-customer setup with password first needs a
        /// server login, and a failed login aborts; then the server types are added. Offline, the
        /// held list is used when enabled and present.
        /// </summary>
        private bool GetTipiESostituzioniDalServer()
        {
            ritPerCompletamento = null;
            msgErr = string.Empty;
            listaTipiOrdine = new List<TipoOrdine>();

            if (_serverManagerAmbiente == null)
            {
                return true;
            }

            // vado a vedere il server per i tipi ordine
            if (isOrdineSostituzione)
            {
                return GetTipiESostituzioniDalServerSostituzioni();
            }

            if (_serverManagerAmbiente.SuccessConnect)
            {
                if (_serverManagerAmbiente.EnableTipoOrdine)
                {
                    if (_serverManagerAmbiente.TipiOrdinePerCliente &&
                        _serverManagerAmbiente.EnablePassword)
                    {
                        if (!FormWebServiceRequestPassword.ServerLogin(
                            _serverManagerAmbiente,
                            null,
                            Settings.Default.WebServicePasswordTimeout))
                        {
                            return false;
                        }
                    }

                    if (_serverManagerAmbiente.TipiOrdine != null && _serverManagerAmbiente.TipiOrdine.Count > 0)
                    {
                        listaTipiOrdine.AddRange(_serverManagerAmbiente.TipiOrdine.ToArray());
                    }
                }
            }
            else
            {
                if (_serverManagerAmbiente.EnableTipoOrdine && _serverManagerAmbiente.TipiOrdine != null)
                {
                    listaTipiOrdine.AddRange(_serverManagerAmbiente.TipiOrdine.ToArray());
                }
            }

            return true;
        }

        /// <summary>
        /// Saves a new estimate. Without a parent project, it first creates and saves a project
        /// record with a new GUID id, this database's postazione id, the dialog or row reference,
        /// the row customer, the creation folder and state "Da rivedere", and links the row to it.
        /// With a parent, it re-saves the parent only when its reference changed. Then it assigns a
        /// new key, saves the row and extra data, attaches the copied rit and may assign the order
        /// number.
        /// </summary>
        private bool SalvaPreventivoNuovo()
        {
            if (ProgettoPadre == null)
            {
                var rifPadre = DesProgettoModificato;
                if (string.IsNullOrEmpty(rifPadre))
                {
                    rifPadre = _rigaPreventivo.sRiferimento;
                }

                var pp = new Preventivo
                {
                    sId = Guid.NewGuid().ToString(),
                    sPostazioneId = _library.TGeoDA.GetDBGuid(),
                    sRiferimento = rifPadre,
                    iClienteId = _rigaPreventivo.iClienteId,
                    sStato = "Da rivedere",
                    Cartella_id = _cartellaCreazione,
                    Progetto = true,
                    dDataInserimento = DateTime.Now
                };
                _library.SalvaPreventivoSuDB(pp, pp.Cartella_id);
                _rigaPreventivo.ProgettoPreventivoId = pp.sId;
                _rigaPreventivo.ProgettoPostazioneId = pp.sPostazioneId;
                // Stores the new project's key so that ProgettoPadre can load it on later reads.
                progettoPadreKey = pp.Key;
            }
            else
            {
                if (ProgettoPadre.sRiferimento != DesProgettoModificato)
                {
                    ProgettoPadre.sRiferimento = DesProgettoModificato;
                    _rigaPreventivo.RiferimentoProgetto = DesProgettoModificato;
                    _library.SalvaPreventivoSuDB(ProgettoPadre, 0);
                }
            }

            // The forced ID replaces only PreventivoId. An empty key stops the save before the row
            // is written.
            var key = PreventivoHelper.GetPreventivoKeyNuova(_library, ambienteScelto);
            if (!string.IsNullOrEmpty(PreventivoIDNuovoForzato))
            {
                key.PreventivoId = PreventivoIDNuovoForzato;
            }

            if (key.IsNullOrEmpty()) return false;
            _rigaPreventivo.sId = key.PreventivoId;
            _rigaPreventivo.sPostazioneId = key.PostazioneId;
            _rigaPreventivo.sStato = "Da rivedere";
            _rigaPreventivo.Cartella_id = _cartellaCreazione;

            // inserire il nuovo preventivo
            try
            {
                _library.SalvaPreventivoSuDB(_rigaPreventivo, _rigaPreventivo.Cartella_id);
                if (PreventivoExtraData != null) _library.SaveDat(PreventivoExtraData, _rigaPreventivo.Key, null);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(Translate.Traduci("Errore!"), _parentForm, ex);
                return false;
            }

            // devo salvare il template del preventivo sorgente se non ritornava il file
            // in questo caso lo facevo lato server durante la creazione
            if (perCopia)
            {
                if (preventivoSorgenteKey !=
                    PreventivoKey.Empty || ritPerCompletamento != null || RitSorgente != null)
                {
                    // ritsorgente e' impostato in caso di replica trasparente
                    var rit = ritPerCompletamento ?? RitSorgente ??
                        _library.TGeoDA.GetOggettoTipo(preventivoSorgenteKey, "rit", true);
                    if (rit != null)
                    {
                        rit.sFileNome = $"{PreventivoKeyCreata.PreventivoId}.rit";

                        // per copia va reso false per evitare conflitti con marca temporale file e file md5
                        rit.bDaMetron = false;

                        _library.TGeoDA.OggettoAllega(PreventivoKeyCreata, rit);
                        _library.TGeoDA.SetAllegatiGraficato(PreventivoKeyCreata, false);
                        _rigaPreventivo.bGraficato = false;
                    }
                }
            }

            // When stacco on insert is enabled, GetOrdineId runs. Its errors are shown but do not
            // fail the save.
            try
            {
                // staccare ordine se devo
                if (_serverManagerAmbiente != null && _serverManagerAmbiente.EnableStaccoOnInsert)
                {
                    PreventivoHelper.GetOrdineId(_rigaPreventivo, _library, _parentForm, false);
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(Translate.Traduci("Errore!"), _parentForm, ex);
            }

            // imposta il creatore come default per la nuova scattata
            if (!string.IsNullOrEmpty(_rigaPreventivo.sUtenteCreatore) &&
                !_rigaPreventivo.sUtenteCreatore.Equals("useridentity", StringComparison.InvariantCultureIgnoreCase) &&
                !_rigaPreventivo.sUtenteCreatore.Equals(WindowsIdentity.GetCurrent().Name, StringComparison.InvariantCultureIgnoreCase))
            {
                Settings.Default.EstimateCreatedBy = _rigaPreventivo.sUtenteCreatore;
                Settings.Default.Save();
            }

            return true;
        }

        /// <summary>
        /// Picks the final state. The restrictive block mode forces "Da rivedere"; an estimate that
        /// was "Inserito" and is not going to graphics asks the user, where Yes keeps "Inserito";
        /// every other case gets "Da rivedere". It then saves the row, the extra data and any
        /// changed parent reference, releases the lock with the new state and clears the review
        /// flag.
        /// </summary>
        private bool SalvaPreventivoModifica(bool isGrafica)
        {
            if (Settings.Default.BlockSendMode == BlockSendModeRestrictive || Settings.Default.BlockEditMode == BlockSendModeRestrictive)
            {
                _rigaPreventivo.sStato = "Da rivedere";
            }
            else if (IsPreventivoInserito && !isGrafica)
            {
                // se il preventivo era precedentemente in stato inserito, chiedere se mantenere questo stato o meno
                var f = new FormMessageEndEstimate();
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    _rigaPreventivo.sStato = "Inserito";
                }
                else
                {
                    _rigaPreventivo.sStato = "Da rivedere";
                }
            }
            else
            {
                _rigaPreventivo.sStato = "Da rivedere";
            }

            try
            {
                _library.SalvaPreventivoSuDB(_rigaPreventivo, 0);
                if (PreventivoExtraData != null) _library.SaveDat(PreventivoExtraData, _rigaPreventivo.Key, null);
                // The parent project is re-saved only when the description from the dialog differs
                // from its stored reference.
                if (HoProgetto && ProgettoPadre.sRiferimento != DesProgettoModificato)
                {
                    ProgettoPadre.sRiferimento = DesProgettoModificato;
                    _rigaPreventivo.RiferimentoProgetto = DesProgettoModificato;
                    _library.SalvaPreventivoSuDB(ProgettoPadre, 0);
                }

                AppHelper.AnnullaBloccaPreventivo(_preventivoKeyOri, _rigaPreventivo.sStato, _library);
                _library.TGeoDA.SetPreventivoDaRivedere(PreventivoKeyCreata, false);
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(Translate.Traduci("Errore!"), _parentForm, ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Final step after the dialog. A cancel raises PreventivoEditCanceled and returns false.
        /// If the source and the row share the same project, the source is marked as the active
        /// alternative again. Then the matching save runs: graphics results open the graphics
        /// launcher, and any other result raises PreventivoSaved.
        /// </summary>
        private bool ElaboraPostDialogPreventivi(PreventivoResult res)
        {
            if (res == PreventivoResult.Annullato)
            {
                TGeOEventSource.Source.PreventivoEditCanceled(_isNew ? PreventivoKey.Empty : _rigaPreventivo.Key);

                return false;
            }

            if (PreventivoSorgente != null && !PreventivoSorgente.ProgettoKey.IsNullOrEmpty()
                && _rigaPreventivo.ProgettoKey == PreventivoSorgente.ProgettoKey)
            {
                // Copies are saved with AlternativaAttiva false, so within the shared project the
                // source keeps the active flag.
                _library.TGeoDA.SetAlternativaAttiva(PreventivoSorgente.Key, true);
            }

            if (_isNew)
            {
                if (SalvaPreventivoNuovo())
                {
                    TGeOEventSource.Source.PreventivoCreated(_rigaPreventivo, ambienteScelto, _rigaPreventivo.ProgettoKey);
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (SalvaPreventivoModifica(
                    res == PreventivoResult.GraficaNormale ||
                    res == PreventivoResult.GraficaRecupera ||
                    res == PreventivoResult.GraficaSingolo))
                {
                    TGeOEventSource.Source.PreventivoEdited(_rigaPreventivo, ambienteScelto, _rigaPreventivo.ProgettoKey);
                }
                else
                {
                    return false;
                }
            }

            // The current directory goes back to the program start folder before graphics launch
            // or return.
            Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);

            if (res == PreventivoResult.GraficaNormale ||
                res == PreventivoResult.GraficaRecupera ||
                res == PreventivoResult.GraficaSingolo)
            {
                Directory.SetCurrentDirectory(GlobalHelper.TGeoStartDir);

                // GraficaSingolo launches in single-estimate mode, and both GraficaRecupera and
                // GraficaSingolo use recover mode. For example, GraficaRecupera gives
                // FinestraPrincipale with recoverMode true, and GraficaNormale gives
                // FinestraPrincipale with recoverMode false.
                MetronLaunchMode launchMode = MetronLaunchMode.FinestraPrincipale;
                if (res == PreventivoResult.GraficaSingolo)
                {
                    launchMode = MetronLaunchMode.FinestraPrincipaleSingoloPrev;
                }

                bool recoverMode = res == PreventivoResult.GraficaRecupera || res == PreventivoResult.GraficaSingolo;
                PreventivoHelper.PreventivoGrafica(_rigaPreventivo, launchMode, _parentForm, recoverMode, 0);
            }
            else
            {
                TGeOEventSource.Source.PreventivoSaved(_rigaPreventivo, ambienteScelto, _rigaPreventivo.ProgettoKey);
            }

            return true;
        }
    }
}
