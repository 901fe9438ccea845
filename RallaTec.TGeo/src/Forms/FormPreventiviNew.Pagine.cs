/*
 * Drives a two-page quote editor: page one picks or creates a customer, page two edits the quote
 * header, and the form then closes with a result code. TraduciForm fills the captions through the
 * Traduci helpers. The Pagina property maps page numbers onto the tab control. buttonGrafica_Click
 * moves forward: on page one it saves the customer, validates and calls SetPagina2, which loads
 * the customer summary, addresses and points of sale. On page two it finalizes the quote and sets
 * DialogResultCustom. buttonIndietro_Click goes back. The methods share CurrentPreventivo,
 * CurrentCliente, _ambienteScelto and the _loadingData flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.EasyStore;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeO.GUI.Error;

namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventiviNew : Form
    { 
        /// <summary>
        /// Sets every caption through the Traduci helpers, passing the default text for each
        /// control; where a control is assigned more than once, the last assignment is the one
        /// shown.
        /// </summary>
        private void TraduciForm()
        {
            // With no environment chosen, the null-conditional gives null, which concatenates as
            // empty, so the title keeps the translated text plus a trailing space.
            Text = this.Text.Traduci() + " " + _ambienteScelto?.NomeVisibile;
            groupBoxProgetto.Traduci("Progetto");
            groupBox1.Traduci("Selezione del cliente");
            buttonNuovoCliente.Traduci("Nuovo");
            buttonEliminaCliente.Traduci("Elimina");
            buttonModificaCliente.Traduci("Modifica");
            buttonDatiUlteriori.Traduci("Ulteriori informazioni");
            groupBoxPreventivoPrincipale.Traduci("Preventivo");
            labelRiferimento.Traduci("Riferimento:");
            labelUtenteCreatore.Traduci("Preventivo creato da:");
            labelDataConsegna.Traduci("Data consegna richiesta:");
            labelDataRichiamo.Traduci("Data Richiamo:");
            labelContatto.Traduci("Contatto");
            // The colon is added after translating, so the label uses the same "Contatto" key as
            // the column header set below.
            labelContatto.Text += ":";
            labelCognome.Traduci("Cognome:");
            labelNome.Traduci("Nome:");
            labelTelefonoCliente.Traduci("Telefono:");
            labelEmailCliente.Traduci("E-mail:");
            labelViaCliente.Traduci("Via:");
            labelCivicoCliente.Traduci("Civico:");
            labelCittaCliente.Traduci("Città:");
            labelProvinciaCliente.Traduci("Provincia:");
            labelNazioneCliente.Traduci("Nazione:");
            labelCampiObbligatori.Traduci("campi obbligatori");
            buttonIndietro.Traduci("< Indietro");
            buttonSalva.Traduci("Salva");
            buttonGrafica.Traduci("Avanti >");
            buttonAnnulla.Traduci("Annulla");

            // Column headers are set by translating the string and assigning Text directly.
            olvColumnRagioneSociale.Text = "Contatto".Traduci();
            olvColumnCittà.Text = "Città".Traduci();
            olvColumnProvincia.Text = "Provincia".Traduci();
            labelTelefono.Traduci("Telefono:");
            checkBoxInformativa.Traduci("TESTO_INFORMATIVA");
            groupBoxCliente.Traduci("Cliente");
            // Replaces the earlier caption so the reference label ends with the asterisk that
            // marks mandatory fields.
            labelRiferimento.Text = "Riferimento:".Traduci() + "*";
            labelStanza.Traduci("Stanza:");
            labelUtenteCreatore.Traduci("Preventivo creato da:");
            checkBoxInviabile.Traduci("Non inviabile");
            labelPriorita.Traduci("Priorità:");
            labelDataRichiamo.Traduci("Data Richiamo");
            labelTipo.Traduci("Tipo:");
            labelExpo.Traduci("Expo:");
            labelModalitaPagamento.Traduci("Modalita' di pagamento:");
            labelCondizioniParticolari.Traduci("Condizioni particolari:");
            labelInformazioni.Traduci("Informazioni:");
            labelInformazioniConsegna.Traduci("Informazioni consegna:");
            labelCAPScarico.Traduci("CAP:");
            labelCittaScarico.Traduci("Citta':");
            labelCivicoScarico.Traduci("Numero civico:");
            labelNazioneScarico.Traduci("Nazione:");
            labelProvinciaScarico.Traduci("Provincia:");
            labelViaScarico.Traduci("Via:");
            labelTipologiaScarico.Traduci("Tipologia:");
            labelQuartiereScarico.Traduci("Quartiere:");
            groupBoxIndirizzoScarico.Traduci("Indirizzo scarico");
            labelPriorita.Traduci("Priorità");
            labelSelectPuntoVendita.Traduci("Punto vendita:");
            labelSelectIndirizzi.Traduci("Indirizzo:");
            checkBoxInviabile.Traduci("Non inviabile");
            labelCampo01.Traduci("Campo01:");
            labelNoteCliente.Traduci("Note:");
            TSRecuperaGrafica.Traduci("Recupera grafica");
            TSGraficaSingoloPreventivo.Traduci("Grafica singolo preventivo");

            // Translates by key with an Italian default, then substitutes the environment code for
            // {0}; with no environment the placeholder becomes empty.
            checkBoxFlag1.Text = string.Format(TranslateManager.Traduci("FlagPrivacy1", "Dichiaro che l’interessato ha ricevuto copia dell’informativa privacy e che acconsente alla cessione dei suoi dati personali a {0}"), _ambienteScelto?.CodAmbiente);
            checkBoxFlag2.Text = string.Format(TranslateManager.Traduci("FlagPrivacy2", "Inoltre dichiaro che l’interessato acconsente al trattamento dei suoi dati per finalità di marketing diretto da parte di {0}"), _ambienteScelto?.CodAmbiente);
        }

        /// <summary>
        /// One-based page number over the zero-based tab index: SelectedIndex 1 reads as page 2.
        /// The setter handles only 1 and 2; any other value leaves the tab unchanged.
        /// </summary>
        public int Pagina
        {
            get => tabControlMain.SelectedIndex + 1;
            set
            {
                try
                {
                    // Detaches the Selecting handler so it does not run for this programmatic
                    // change; the finally block reattaches it even if a step throws.
                    tabControlMain.Selecting -= tabControlMain_Selecting;

                    switch (value)
                    {
                        case 1:
                            tabControlMain.SelectedIndex = 0;
                            break;

                        case 2:
                            // Only when going from page one to page two on an editable new quote
                            // with no reference: it stores the automatic reference, and ReadValue
                            // refreshes the textbox from the bound quote.
                            if (tabControlMain.SelectedIndex == 0 && !_readOnly && IsNew && string.IsNullOrEmpty(CurrentPreventivo.sRiferimento))
                            {
                                CurrentPreventivo.sRiferimento = AutoRiferimentoNuovoCliente;
                                textBoxRiferimento.DataBindings[0].ReadValue();
                            }

                            tabControlMain.SelectedIndex = 1;
                            break;
                    }
                }
                finally
                {
                    tabControlMain.Selecting += tabControlMain_Selecting;
                }
            }
        }

        /// <summary>
        /// Builds a Cliente from the trimmed page-one fields, stores it, shows it first in the list
        /// and selected, and then notifies replication of the new id.
        /// </summary>
        private void InsertNewCustomer()
        {
            var cliente = new Cliente
            {
                sCognome = textBoxCognomeCliente.Text.Trim(),
                sNome = textBoxNomeCliente.Text.Trim(),
                sTelefonoCasa = textBoxTelefonoCliente.Text.Trim(),
                sEmail = textBoxEmailCliente.Text.Trim(),
                bTrattamentoDati = checkBoxInformativa.Checked,
                sNotaFiscale = textBoxNoteCliente.Text.Trim(),
                sVia = textBoxViaCliente.Text.Trim(),
                sNumeroCivico = textBoxCivicoCliente.Text.Trim(),
                sCitta = textBoxCittaCliente.Text.Trim(),
                sNazione = textBoxNazioneCliente.Text.Trim(),
                sCap = textBoxCAPCliente.Text.Trim(),
                sProvincia = textBoxProvinciaCliente.Text.Trim(),
            };

            if (RichiestoFlagPrivacy1)
            {
                // The two privacy checkboxes are stored as 1 or 0 under the current environment
                // code, and only when that environment requires the first privacy flag.
                cliente.SetSettingAmbiente(_ambienteScelto.CodAmbiente, checkBoxFlag1.Checked ? 1 : 0, checkBoxFlag2.Checked ? 1 : 0);
            }

            // The id returned by the data layer must be assigned before the replication call
            // below, which is keyed on it.
            cliente.iId = _library.TGeoDA.CreaNuovoCliente(cliente);
            // Inserting at index 0 puts the new customer at the top; SetObjects rebuilds the view
            // from the updated list so it can be selected.
            _clienti.Insert(0, cliente);
            dataListViewClienti.SetObjects(_clienti);
            dataListViewClienti.SelectedObject = cliente;
            dataListViewClienti.Select();
            // The replication manager is disposed as soon as the insert has been reported.
            using (var rep = _library.CreaReplicationManager())
            {
                rep.ClienteInserted(cliente.iId);
            }
        }

        /// <summary>
        /// Reacts only to TipiOrdineChanged events. If the server requires a password and the login
        /// fails, the order-type list is left as it was. Any exception is swallowed, with the same
        /// result.
        /// </summary>
        private void FormPreventivi_OnServerManagerWork(object sender, ServerManagerEvent e)
        {
            if (e.EventType != ServerManagerEventType.TipiOrdineChanged) return;
            try
            {
                bool ok = true;
                if (_serverMgr.EnablePassword)
                {
                    ok = FormWebServiceRequestPassword.ServerLogin(_serverMgr, this, Settings.Default.WebServicePasswordTimeout);
                }

                if (ok)
                {
                    if (IsSostituzioneCompletamento)
                    {
                        // Substitution/completion quotes take their order types from a separate
                        // list on the web server manager.
                        ListaTipiOrdine = AmbientiManager.Manager.getServerManager(_ambienteScelto, DestinazioneConnessione.Web).TipiOrdineSostituzione;
                    }
                    else
                    {
                        ListaTipiOrdine = AmbientiManager.Manager.getServerManager(_ambienteScelto, DestinazioneConnessione.Web).TipiOrdine;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// With order types available, the combo becomes a pick list. The first entry is blank,
        /// followed by the types valid for the current collection code (null when there is no
        /// collection). Without order types, the combo becomes free text showing sTipo.
        /// </summary>
        public void RefreshTipiOrdine()
        {
            if (_listaTipiOrdine != null && _listaTipiOrdine.Count > 0)
            {
                var tipi = new List<TipoOrdine> { new TipoOrdine(string.Empty, string.Empty, false) };
                foreach (var t in _listaTipiOrdine)
                {
                    if (t.IsCollezioneValida(_collezione?.codice))
                        tipi.Add(t);
                }

                // Display and value members are set before DataSource so the binding uses them
                // from the start.
                comboBoxTipo.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBoxTipo.DisplayMember = "DescrTipoOrdine";
                comboBoxTipo.ValueMember = "CodiceTipoOrdine";
                comboBoxTipo.DataSource = tipi;
                // Restores the quote's saved order type when it has one.
                if (!string.IsNullOrEmpty(CurrentPreventivo.CodiceTipo)) comboBoxTipo.SelectedValue = CurrentPreventivo.CodiceTipo;
                // The Contains check stops the mandatory asterisk from being appended again on
                // repeated refreshes.
                if (!labelTipo.Text.Contains("*"))
                    labelTipo.Text += "*";

                // Se c'è un solo tipo d'ordine, questo viene automaticamente considerato selezionato
                if (_listaTipiOrdine.Count == 1 && string.IsNullOrEmpty(CurrentPreventivo.CodiceTipo))
                {
                    // Example: the full list holds only type "A" and the quote has no code, so "A"
                    // is preselected. The check uses the unfiltered list count, not the filtered
                    // entries.
                    comboBoxTipo.SelectedValue = _listaTipiOrdine[0].CodiceTipoOrdine;
                }
            }
            else
            {
                // Free-text mode clears the bindings and shows the stored sTipo text as it is.
                comboBoxTipo.DropDownStyle = ComboBoxStyle.Simple;
                comboBoxTipo.DataBindings.Clear();
                comboBoxTipo.Text = CurrentPreventivo.sTipo;
            }
        }

        /// <summary>
        /// Links the quote to the selected customer and fills the summary fields. With no customer
        /// selected, nothing changes.
        /// </summary>
        private void SetCurrentCliente()
        {
            if (CurrentCliente != null)
            {
                CurrentPreventivo.iClienteId = CurrentCliente.iId;
                // The summary reads company name, two spaces, surname, a space, then first name;
                // empty parts leave their separators.
                textBoxRagioneSociale.Text = CurrentCliente.sRagioneSociale + "  " + CurrentCliente.sCognome + " " + CurrentCliente.sNome;
                textBoxTelefono.Text = CurrentCliente.sTelefonoCasa;
                textBoxEmail.Text = CurrentCliente.sEmail;
            }
        }

        /// <summary>
        /// Loads the address and point-of-sale lists and picks a default in each combo.
        /// Reseller-managed addresses come from the environment and leave points of sale empty;
        /// otherwise both come from the data layer for the current customer; with no customer both
        /// stay empty.
        /// </summary>
        private void CaricaIndirizzi()
        {
            try
            {
                // Set for the whole load and reset in finally, so an error swallowed by the empty
                // catch cannot leave it set.
                _loadingData = true;

                _indirizziCliente.Clear();
                _puntiVenditaCliente.Clear();
                if (_manageIndRivenditore)
                {
                    _indirizziCliente = _ambienteScelto.DatiRivenditore.Indirizzi.ToList();
                }
                else if (CurrentCliente != null)
                {
                    _indirizziCliente = _library.TGeoDA.GetIndirizzi(CurrentCliente.iId).ToList();
                    _puntiVenditaCliente = _library.TGeoDA.GetPuntiVendita(CurrentCliente.iId).ToList();
                }

                // Each combo is disabled when its list is empty.
                comboBoxSelectIndirizzi.Enabled = _indirizziCliente.Any();
                comboBoxPV.Enabled = _puntiVenditaCliente.Any();

                comboBoxSelectIndirizzi.DisplayMember = "DisplayView";
                comboBoxSelectIndirizzi.ValueMember = "Codice";
                comboBoxSelectIndirizzi.DataSource = _indirizziCliente;

                comboBoxPV.DisplayMember = "Descrizione";
                comboBoxPV.ValueMember = "Codice";
                comboBoxPV.DataSource = _puntiVenditaCliente;

                // Point-of-sale choice: first the quote's saved code; if that is missing or not
                // found, the single entry when there is exactly one.
                if (!string.IsNullOrEmpty(CurrentPreventivo.sCodicePuntoVendita))
                {
                    comboBoxPV.SelectedItem = _puntiVenditaCliente.FirstOrDefault(pv => pv.Codice == CurrentPreventivo.sCodicePuntoVendita);
                }

                // Se non ho nulla selezionato in punto vendita, ne seleziono uno di default se ce n'è solo uno
                if (comboBoxPV.SelectedItem == null)
                {
                    // The predicate ignores the item, so FirstOrDefault returns the first entry
                    // only when the count is 1. With two entries it returns null and nothing is
                    // selected.
                    comboBoxPV.SelectedItem = _puntiVenditaCliente.FirstOrDefault(pv => _puntiVenditaCliente.Count() == 1);
                }

                // Address choice: first the saved code, then the preferred address, then the only
                // address if exactly one exists.
                if (!string.IsNullOrEmpty(CurrentPreventivo.CodiceIndirizzo))
                {
                    comboBoxSelectIndirizzi.SelectedItem = _indirizziCliente.FirstOrDefault(i => i.Codice == CurrentPreventivo.CodiceIndirizzo);
                }

                if (comboBoxSelectIndirizzi.SelectedItem == null)
                {
                    comboBoxSelectIndirizzi.SelectedItem = _indirizziCliente.FirstOrDefault(i => i.Preferenziale);
                }

                if (comboBoxSelectIndirizzi.SelectedItem == null)
                {
                    comboBoxSelectIndirizzi.SelectedItem = _indirizziCliente.FirstOrDefault(i => _indirizziCliente.Count == 1);
                }
            }
            catch
            {
                // do nothing
            }
            finally
            {
                _loadingData = false;
            }
        }

        /// <summary>
        /// Switches the buttons to page-two mode. Grafica is disabled for project quotes, and its
        /// menu is shown only for an existing quote during an active EasyStore call. Then it loads
        /// the customer data and addresses.
        /// </summary>
        private void SetPagina2()
        {
            buttonIndietro.Enabled = true;
            buttonSalva.Enabled = true;
            buttonGrafica.Text = "Grafica".Traduci();
            buttonGrafica.Enabled = !CurrentPreventivo.Progetto;
            buttonGrafica.ShowMenu = !IsNew && EasyStoreManager.Instance.IsChiamataInCorso();
            SetCurrentCliente();
            CaricaIndirizzi();
            if (IsNew)
            {
                // New quotes copy the customer's unloading address into the quote, so
                // CurrentCliente must be non-null on this path.
                CurrentPreventivo.ScaricoVia = CurrentCliente.sScaricoVia;
                CurrentPreventivo.ScaricoCap = CurrentCliente.sScaricoCap;
                CurrentPreventivo.ScaricoCitta = CurrentCliente.sScaricoCitta;
                CurrentPreventivo.ScaricoCivico = CurrentCliente.sScaricoNumeroCivico;
                CurrentPreventivo.ScaricoProvincia = CurrentCliente.sScaricoProvincia;
                CurrentPreventivo.ScaricoNazione = CurrentCliente.sScaricoNazione;
            }
        }

        /// <summary>
        /// An unchecked box stores DateTime with zero ticks (DateTime.MinValue) as "no date"; a
        /// checked box stores DataConsegnaCheck.
        /// </summary>
        private void SettaDataConsegnaRichiesta()
        {
            if (!checkBoxDataConsegnaRichiesta.Checked)
            {
                CurrentPreventivo.dDataConsegnaRichiesta = new DateTime(0);
                return;
            }

            CurrentPreventivo.dDataConsegnaRichiesta = DataConsegnaCheck;
        }

        private void CheckRiferimento()
        {
            // Removes every character that is not a word character, whitespace, hyphen, underscore
            // or slash; for example "AB#12/x!" becomes "AB12/x". The text is trimmed first.
            System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex("[^\\w\\s\\-_/]*");
            textBoxRiferimento.Text = rgx.Replace(textBoxRiferimento.Text.Trim(), "");
            CurrentPreventivo.sRiferimento = textBoxRiferimento.Text;
        }

        /// <summary>
        /// Requests a complaint id only for a substitution/completion quote whose selected type has
        /// AttivaReclamo, when a server manager exists and no IdReclamo is set yet; once the id is
        /// set, later calls do nothing. Errors are shown to the user and not rethrown, so the
        /// caller carries on either way.
        /// </summary>
        private void FaiSostituzioneCompletamento()
        {
            if (IsSostituzioneCompletamento)
            {
                TipoOrdine tipoOrdine = comboBoxTipo.SelectedItem as TipoOrdine;
                if (tipoOrdine != null && tipoOrdine.AttivaReclamo && _serverMgr != null && string.IsNullOrEmpty(CurrentPreventivo.IdReclamo))
                {
                    try
                    {
                        // Get previous version
                        PreventivoKey prevKey = new PreventivoKey(
                        CurrentPreventivo.PrecedentePreventivoId,
                        CurrentPreventivo.PrecedentePostazioneId);
                        // The previous quote, its customer and its replication version are all
                        // loaded from the key formed by the previous quote and workstation ids.
                        Preventivo prev = _library.loadPreventivo(prevKey);
                        Cliente prevCliente = _library.TGeoDA.loadCliente(prevKey);
                        PreventivoVersion prevVers = null;

                        using (ReplicationManager rep = _library.CreaReplicationManager())
                        {
                            prevVers = rep.getPrevVersion(prevKey);
                        }

                        // The check value passes the lowercased string
                        // "quoteId-workstationId-versionGuid" through Collezione.EncryptString2
                        // and is sent together with the request.
                        string hashCheck = Collezione.EncryptString2((prev.sId + "-" + prev.sPostazioneId + "-" + prevVers.CreationVersion.VersionGuid.ToString()).ToLowerInvariant());
                        // Get New ID-Reclamo
                        var result = _serverMgr.WebService.getIDReclamo(CurrentPreventivo, prev, prevCliente, _serverMgr.IDPostazione, prevVers, hashCheck);
                        if (result != null)
                        {
                            // Mostra messaggi di errore
                            if (result.responseMessages != null && result.responseMessages.Length > 0)
                            {
                                List<CheckMessage> lstMessage = new List<CheckMessage>();
                                lstMessage.AddRange(result.responseMessages);
                                CheckMessage.CheckMessagePostAction postAction = CheckMessage.CheckMessagePostAction.None;
                                // Server messages are shown first; closing the dialog with
                                // anything but OK abandons the request without setting an id.
                                if (FormRemoteCheckMessages.PopUp(lstMessage, PreventivoKey.Empty, _library, this, out postAction) != System.Windows.Forms.DialogResult.OK)
                                {
                                    return;
                                }
                            }

                            // Ok
                            if (result.prev == null || string.IsNullOrEmpty(result.prev.IdReclamo))
                            {
                                // A reply without an id is turned into an exception, which the
                                // catch below shows as an error.
                                throw new Exception("Impossibile ottenere ID reclamo.".Traduci());
                            }

                            CurrentPreventivo.IdReclamo = result.prev.IdReclamo;
                        }
                        else
                        {
                            ErrorMng.ShowError("Attenzione!".Traduci(), this, new Exception("Nessuna risposta dal server".Traduci()));
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorMng.ShowError("Attenzione!".Traduci(), this, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Handles forward, save and the graphics menu items. Senders other than buttonGrafica or a
        /// menu item count as a save, which also skips the complaint-id request.
        /// </summary>
        private void buttonGrafica_Click(object sender, EventArgs e)
        {
            bool registraUsoEasyStore = sender == buttonGrafica || sender is ToolStripMenuItem;
            // controllo se sono sulla prima pagina quindi è stato premuto avanti
            if (Pagina == 1)
            {
                // Short-circuit: in View mode the customer is not saved; in new or edit mode a
                // failed save stops here, before the list settings are saved.
                if (_nuovoModificaCliente != NewEditCli.View && !SalvaCliente()) return;

                if (IsFormValidata())
                {
                    SetPagina2();
                    Pagina = 2;
                }
                else
                {
                    // A failed validation on page one re-enables the customer controls so the user
                    // can correct them.
                    AbilitaControlliCliente(true);
                }
            }
            else if (Pagina == 2)
            {
                if (IsFormValidata())
                {
                    if (campiPersonalizzatiBuilder != null)
                    {
                        // Custom-field values are copied into prevData, created on first use, only
                        // when a custom-field builder exists.
                        if (prevData == null)
                        {
                            prevData = new PreventivoData();
                        }
                        prevData.PreparaCampiPersonalizzati();
                        campiPersonalizzatiBuilder.updateValues(prevData);
                    }
                    if (IsNew)
                    {
                        CurrentPreventivo.TestataModificata = true;

                        // SostituzioneCompletamento
                        if (registraUsoEasyStore
                            && IsSostituzioneCompletamento)
                        {
                            FaiSostituzioneCompletamento();
                        }
                    }
                    else
                    {
                        CurrentPreventivo.TestataModificata = false;

                        // Under the restrictive block-edit mode, changing an existing quote marks
                        // it "Da rivedere".
                        if (_settingsAmbiente.BlockEditMode == BlockEditModeRestrictive)
                            CurrentPreventivo.sStato = "Da rivedere";
                    }
                    SettaDataConsegnaRichiesta();

                    // The result code tells the caller what to do next: plain save, recover
                    // graphics, single-quote graphics, or normal graphics.
                    if (!registraUsoEasyStore)
                    {
                        DialogResultCustom = PreventivoResult.Salva;
                    }
                    else if (sender == TSRecuperaGrafica)
                    {
                        DialogResultCustom = PreventivoResult.GraficaRecupera;
                    }
                    else if (sender == TSGraficaSingoloPreventivo)
                    {
                        DialogResultCustom = PreventivoResult.GraficaSingolo;
                    }
                    else
                    {
                        DialogResultCustom = PreventivoResult.GraficaNormale;
                    }
                    // Setting DialogResult on a modal form closes it.
                    this.DialogResult = DialogResult.OK;
                }
            }
            // Column settings are saved after every pass, including failed validations, but not
            // after the early return above.
            DataListSettings.SaveDatagridViewPreventiviSettings(this, dataListViewClienti, GlobalHelper.TGeoStartDir);
        }

        /// <summary>
        /// Returning from page two resets the buttons. For an editable new quote, WriteValue pushes
        /// the textbox into the quote; if the reference still equals the automatic one
        /// (case-insensitive), it is cleared so the Pagina setter can generate it again on the next
        /// forward step.
        /// </summary>
        private void buttonIndietro_Click(object sender, EventArgs e)
        {
            if (Pagina == 2)
            {
                buttonIndietro.Enabled = false;
                buttonSalva.Enabled = false;
                buttonGrafica.Enabled = true;
                buttonGrafica.Text = "Avanti >".Traduci();
                if (!_readOnly && IsNew)
                {
                    textBoxRiferimento.DataBindings[0].WriteValue();
                    if (string.Equals(CurrentPreventivo.sRiferimento, AutoRiferimentoNuovoCliente, StringComparison.InvariantCultureIgnoreCase))
                    {
                        CurrentPreventivo.sRiferimento = string.Empty;
                        textBoxRiferimento.DataBindings[0].ReadValue();
                    }
                }
            }
            // Reads and then sets the page: 2 becomes 1, while page 1 becomes 0, which the setter
            // ignores.
            --Pagina;
        }
    }
}
