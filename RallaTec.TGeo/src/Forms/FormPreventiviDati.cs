/*
 * Builds and drives the two-page data-entry form for a quote or project: page one picks or creates
 * the customer, and page two holds the quote header, the delivery address and the order type.
 * buttonGrafica_Click and buttonIndietro_Click move between the pages through the Pagina property.
 * Going forward runs validation and SetPagina2, which copies customer data onto the current quote
 * row and reloads addresses and points of sale. Leaving page two forward may request a complaint
 * ID from the web service, writes a new customer to the database, and sets DialogResult to Retry.
 * The _loadingData flag is raised while tables or customers are being refilled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeO.GUI.Error;
using Translate = RallaTec.TGeo.DataLibrary.Utils.Translate;

namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventivi : Form
    {
        /// <summary>
        /// Applies translated captions to every labelled control and column header, then picks the
        /// window title from whether the record is new and whether it is a project.
        /// </summary>
        private void TraduciForm() {
            Translate.TranslateManager.Traduci(groupBox1, "Selezione del cliente");
            Translate.TranslateManager.Traduci(buttonNuovoCliente, "Nuovo");
            Translate.TranslateManager.Traduci(buttonEliminaCliente, "Elimina");
            Translate.TranslateManager.Traduci(buttonModificaCliente, "Modifica");
            Translate.TranslateManager.Traduci(groupBoxPreventivoPrincipale, "Preventivo");
            Translate.TranslateManager.Traduci(labelRiferimento, "Riferimento:*");
            Translate.TranslateManager.Traduci(labelUtenteCreatore, "Preventivo creato da:");
            Translate.TranslateManager.Traduci(labelDataConsegna, "Data consegna richiesta:");
            Translate.TranslateManager.Traduci(labelDataRichiamo, "Data richiamo:");
            // The key "Contatto" has no colon because the same key also serves the list column
            // header, so the colon is appended here after translation.
            Translate.TranslateManager.Traduci(labelRagioneSocialeCliente, "Contatto"); labelRagioneSocialeCliente.Text += ":"; 
            Translate.TranslateManager.Traduci(labelTelefonoCliente, "Telefono:");
            Translate.TranslateManager.Traduci(labelEmailCliente, "E-mail:");
            Translate.TranslateManager.Traduci(labelViaCliente, "Via:");
            Translate.TranslateManager.Traduci(labelCivicoCliente, "Civico:");
            Translate.TranslateManager.Traduci(labelCittaCliente, "Città:");
            Translate.TranslateManager.Traduci(labelProvinciaCliente, "Provincia:");
            Translate.TranslateManager.Traduci(labelNazioneCliente, "Nazione:");
            Translate.TranslateManager.Traduci(buttonSalvaCliente, "Salva");
            Translate.TranslateManager.Traduci(labelCampiObbligatori, "* - campi obbligatori");
            Translate.TranslateManager.Traduci(buttonIndietro, "< Indietro");
            Translate.TranslateManager.Traduci(buttonSalva, "Salva");
            Translate.TranslateManager.Traduci(buttonGrafica, "Avanti >");
            Translate.TranslateManager.Traduci(buttonAnnulla, "Annulla");
            olvColumnRagioneSociale.Text = Translate.TranslateManager.Traduci("Contatto");
            olvColumnCittà.Text = Translate.TranslateManager.Traduci("Città");
            olvColumnProvincia.Text = Translate.TranslateManager.Traduci("Provincia");
            olvColumnAmbienti.Text = Translate.TranslateManager.Traduci("Ambiente");
            Translate.TranslateManager.Traduci(labelTelefono, "Telefono:");
            Translate.TranslateManager.Traduci(checkBoxInformativa, "TESTO_INFORMATIVA");
            Translate.TranslateManager.Traduci(groupBox2, "Inserimento dati preventivo"); 
            Translate.TranslateManager.Traduci(groupBoxCliente, "Cliente");
            // Sets the reference label again, with the asterisk added outside the translated text
            // so that the required-field mark never depends on the translation. The asterisk
            // matches the legend on labelCampiObbligatori.
            labelRiferimento.Text = Translate.TranslateManager.Traduci("Riferimento:") + "*";
            Translate.TranslateManager.Traduci(labelStanza, "Stanza:");
            Translate.TranslateManager.Traduci(labelUtenteCreatore, "Preventivo creato da:");
            Translate.TranslateManager.Traduci(checkBoxInviabile, "Non inviabile");
            Translate.TranslateManager.Traduci(labelPriorita, "Priorità:");
            Translate.TranslateManager.Traduci(labelDataRichiamo, "Data richiamo:");
            Translate.TranslateManager.Traduci(labelTipo, "Tipo:");
            Translate.TranslateManager.Traduci(labelExpo, "Expo:");
            Translate.TranslateManager.Traduci(labelModalitaPagamento, "Modalita' di pagamento:");
            Translate.TranslateManager.Traduci(labelCondizioniParticolari, "Condizioni particolari:");
            Translate.TranslateManager.Traduci(labelInformazioni, "Informazioni:");
            Translate.TranslateManager.Traduci(labelInformazioniConsegna, "Informazioni consegna:");

            Translate.TranslateManager.Traduci(labelCAPScarico, "CAP:");
            Translate.TranslateManager.Traduci(labelCittaScarico, "Citta':");
            Translate.TranslateManager.Traduci(labelCivicoScarico, "Numero civico:");
            Translate.TranslateManager.Traduci(labelNazioneScarico, "Nazione:");
            Translate.TranslateManager.Traduci(labelProvinciaScarico, "Provincia:");
            Translate.TranslateManager.Traduci(labelViaScarico, "Via:");
            Translate.TranslateManager.Traduci(labelTipologiaScarico, "Tipologia:");
            Translate.TranslateManager.Traduci(labelQuartiereScarico, "Quartiere:");

            Translate.TranslateManager.Traduci(groupBoxIndirizzoScarico, "Indirizzo scarico");
            // Where a label is translated more than once, the last call decides its text.
            Translate.TranslateManager.Traduci(labelPriorita, "Priorità");
            Translate.TranslateManager.Traduci(labelSelectPuntoVendita, "Punto vendita:");
            Translate.TranslateManager.Traduci(labelSelectIndirizzi, "Indirizzo:");
            Translate.TranslateManager.Traduci(checkBoxInviabile, "Non inviabile");
            Translate.TranslateManager.Traduci(labelCampo01, "Campo01:");
            Translate.TranslateManager.Traduci(labelNoteCliente, "Note:");

            // Four titles are possible: new project, new quote, project update or quote update.
            // Projects also retitle groupBox2 so that it says project data instead of quote data.
            if (IsNew)
            {
                if (CurrentPreventivo.progetto)
                {
                    this.Text = Translate.TranslateManager.Traduci("Inserimento nuovo progetto");
                    Translate.TranslateManager.Traduci(groupBox2, "Inserimento dati progetto");
                }
                else
                {
                    this.Text = Translate.TranslateManager.Traduci("Inserimento nuovo preventivo");
                }
            }
            else
            {
                if (CurrentPreventivo.progetto)
                {
                    this.Text = Translate.TranslateManager.Traduci("Aggiornamento progetto");
                    Translate.TranslateManager.Traduci(groupBox2, "Inserimento dati progetto");
                }
                else
                {
                    this.Text = Translate.TranslateManager.Traduci("Aggiornamento preventivo");
                }
            }
        }
        /// <summary>
        /// One-based page number over the tab control: tab index 0 is page 1 and tab index 1 is
        /// page 2.
        /// </summary>
        public int Pagina {
            get {
                return tabControlMain.SelectedIndex + 1;
            }
            set {
                try
                {
                    // The Selecting handler is detached so that this programmatic tab change does
                    // not go through the user-selection logic. The finally block attaches it again
                    // even if something throws.
                    tabControlMain.Selecting -= tabControlMain_Selecting;
                    // Only 1 and 2 are handled. Pagina-- on page 1 asks for 0, and Pagina++ on
                    // page 2 asks for 3, and both of these leave the tab unchanged.
                    switch (value) {
                        case 1: tabControlMain.SelectedIndex = 0; break;
                        case 2: 
                            // On the first move forward for a new, editable quote with no
                            // reference, a placeholder reference is filled in. ReadValue pushes it
                            // from the row into the text box. buttonIndietro_Click clears it again
                            // if the user did not change it.
                            if (tabControlMain.SelectedIndex == 0 && !_readOnly && IsNew && string.IsNullOrEmpty(Library.GetString(CurrentPreventivo, "riferimento")))
                            {
                                CurrentPreventivo.riferimento = AutoRiferimentoNuovoCliente;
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
        /// Creates a customer row from the page-one text boxes, stores it locally, inserts it into
        /// the database inside the form's transaction, and then moves the customer list to the new
        /// row.
        /// </summary>
        private void InsertNewCustomer() {
            try
            {
                // The row comes from the binding source's AddNew, so it is typed through the
                // DataRowView the source returns.
                dsPreventivi.clientiRow row = (dsPreventivi.clientiRow)((DataRowView)this.bindingSourceClienti.AddNew()).Row;
                row.BeginEdit();
                row.ragione_sociale = textBoxRagioneSocialeCliente.Text.Trim();
                row.telefono_casa = textBoxTelefonoCliente.Text.Trim();
                row.trattamento_dati = checkBoxInformativa.Checked;
                row.nota_fiscale = textBoxNoteCliente.Text.Trim();

                row.indirizzo_via = textBoxViaCliente.Text.Trim();
                row.indirizzo_civico = textBoxCivicoCliente.Text.Trim();
                row.indirizzo_citta = textBoxCittaCliente.Text.Trim();
                row.indirizzo_nazione = textBoxNazioneCliente.Text.Trim();
                row.indirizzo_cap = textBoxCAPCliente.Text.Trim();
                row.indirizzo_provincia = textBoxProvinciaCliente.Text.Trim();

                // A new customer gets a single address: the main address is copied unchanged into
                // both the unloading (scarico) and fiscal address fields.
                row.scarico_via = row.indirizzo_via;
                row.scarico_civico = row.indirizzo_civico;
                row.scarico_citta = row.indirizzo_citta;
                row.scarico_nazione = row.indirizzo_nazione;
                row.scarico_cap = row.indirizzo_cap;
                row.scarico_provincia = row.indirizzo_provincia;

                row.fiscale_via = row.indirizzo_via;
                row.fiscale_civico = row.indirizzo_civico;
                row.fiscale_citta = row.indirizzo_citta;
                row.fiscale_nazione = row.indirizzo_nazione;
                row.fiscale_cap = row.indirizzo_cap;
                row.fiscale_provincia = row.indirizzo_provincia;
                row.email = textBoxEmailCliente.Text.Trim();
                // When remote customer validation is enabled, the customer is marked as awaiting
                // validation ("DaValidare") instead of keeping the default state.
                if (_settingsAmbiente.EnableRemoteCustomerValidation)
                {
                    row.cliente_stato = "DaValidare";
                }
                row.EndEdit();

                this._clienti.AddclientiRow(row);
                // AcceptChanges marks the row as unchanged in the local table. The database write
                // is done explicitly below, not through a table update.
                this._clienti.AcceptChanges();
                using (ReplicationManager oRM = _library.CreaReplicationManager())
                {
                    using (new TransactAdapter(oRM, _transaction))
                    {
                        // The ID returned by the detailed insert becomes the quote's customer. The
                        // replication manager is then told about the inserted customer while still
                        // inside the transaction scope.
                        CurrentPreventivo.cliente_id = _library.InsertClienteDetailed(row, _transaction);
                        oRM.ClienteInserted(row.cliente_id);
                    }
                }
                _nuovoCliente = row;
            }
            finally
            {
                // Runs even when the insert throws, and repositions the list on the cliente_id of
                // _nuovoCliente.
                int i= bindingSourceClienti.Find(_clienti.cliente_idColumn.ColumnName, _nuovoCliente.cliente_id);
                bindingSourceClienti.Position = i;
            }
        }
        
        /// <summary>
        /// Responds only to the end of a web-service request. If the server needs a password, a
        /// login prompt with the configured timeout must succeed before the order types are read.
        /// The replacement or completion set of order types is used when
        /// IsSostituzioneCompletamento is true, and the normal set otherwise.
        /// </summary>
        void FormPreventivi_OnServerManagerWork(object sender, ServerManagerEvent e)
        {
            if (e.EventType != ServerManagerEventType.EndToRequestWS) 
                return;
            // Any exception is swallowed, so a failed login or server read leaves the current
            // order-type list as it was.
            try
            {
                bool ok = true;
                if (_serverMgr.EnablePassword)
                {
                    ok= FormWebServiceRequestPassword.ServerLogin(_serverMgr, this, TGeo.Properties.Settings.Default.WebServicePasswordTimeout);
                }
                if (ok)
                {
                    if (IsSostituzioneCompletamento)
                        this.ListaTipiOrdine = AmbientiManager.Manager.getServerManager(_ambienteScelto, DestinazioneConnessione.MYNetworkDisk).TipiOrdineSostituzione;
                    else
                        this.ListaTipiOrdine = AmbientiManager.Manager.getServerManager(_ambienteScelto, DestinazioneConnessione.MYNetworkDisk).TipiOrdine;
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Refills the order-type combo from _listaTipiOrdine, or turns the combo into a plain text
        /// field when there are no types.
        /// </summary>
        public void RefreshTipiOrdine()
        {
            if (_listaTipiOrdine != null && _listaTipiOrdine.Count > 0)
            {
                List<TipoOrdine> lista = new List<TipoOrdine>();
                // A blank first entry lets the combo show "no type chosen".
                lista.Add(new TipoOrdine(String.Empty, String.Empty, false));
                foreach (TipoOrdine current in _listaTipiOrdine)
                {
                    // Only types valid for the current collection code are listed. When no
                    // collection is set, the null-conditional passes null as the code.
                    if (current.IsCollezioneValida(_collezione?.codice))
                    {
                        lista.Add(current);
                    }
                }
                this.comboBoxTipo.DropDownStyle = ComboBoxStyle.DropDownList;
                this.comboBoxTipo.DisplayMember = "DescrTipoOrdine";
                this.comboBoxTipo.ValueMember = "CodiceTipoOrdine";
                this.comboBoxTipo.DataSource = lista;
                // The quote's stored type code is selected. A code that is not among the listed
                // entries leaves the combo without a matching selection.
                this.comboBoxTipo.SelectedValue = CurrentPreventivo.codice_tipo;
                // The asterisk marking the type as required is added only once, however many times
                // the list is refreshed.
                if (!this.labelTipo.Text.Contains("*"))
                {
                    this.labelTipo.Text += "*";
                }
                // Example: the server returns the single type "A" and the quote has no type yet,
                // so "A" is preselected instead of the blank entry.
                if (_listaTipiOrdine.Count == 1 && String.IsNullOrEmpty(CurrentPreventivo.codice_tipo))
                {
                    comboBoxTipo.SelectedValue = _listaTipiOrdine[0].CodiceTipoOrdine;
                }
            }
            else
            {
                // With no type list, the type is free text. The bindings are cleared and the
                // stored tipo is shown as typed text.
                this.comboBoxTipo.DropDownStyle = ComboBoxStyle.Simple;
                this.comboBoxTipo.DataBindings.Clear();
                this.comboBoxTipo.Text = CurrentPreventivo.tipo;
            }
        }
        /// <summary>
        /// Links the quote to the selected customer and shows that customer's contact, home phone
        /// and e-mail on page two.
        /// </summary>
        private void SetCurrentCliente() {
            CurrentPreventivo.cliente_id = CurrentCliente.cliente_id; 
            textBoxRagioneSociale.Text = CurrentCliente.contatto;
            textBoxTelefono.Text = CurrentCliente.telefono_casa;
            textBoxEmail.Text = CurrentCliente.email;
        }

        /// <summary>
        /// Reloads the customer's addresses, points of sale and point-of-sale addresses, enables
        /// their combos when rows exist, and chooses the selections shown.
        /// </summary>
        private void CaricaIndirizzi() {
            try {
                _loadingData = true;
                // BeginLoadData suspends notifications and constraint checks while the three
                // tables are cleared and refilled. EndLoadData below turns them back on.
                _indirizziCliente.BeginLoadData();
                _puntiVenditaCliente.BeginLoadData();
                _puntiVenditaClienteIndirizzo.BeginLoadData();
                _indirizziCliente.Clear();
                _puntiVenditaCliente.Clear();
                _puntiVenditaClienteIndirizzo.Clear();

                // When reseller addresses are managed, the address list is built from the chosen
                // environment's reseller data and tagged with the current customer ID. The
                // point-of-sale tables stay empty in this branch.
                if (_manageIndRivenditore) {
                    foreach (Indirizzo indRivenditore in _ambienteScelto.DatiRivenditore.Indirizzi) {
                        dsPreventivi.indirizziRow indirizzo = _indirizziCliente.NewindirizziRow();
                        indirizzo.cliente_id = CurrentCliente.cliente_id;
                        indirizzo.indirizzo_cap = indRivenditore.Cap;
                        indirizzo.indirizzo_citta = indRivenditore.Citta;
                        indirizzo.indirizzo_civico = indRivenditore.Civico;
                        indirizzo.indirizzo_codice = indRivenditore.Codice;
                        indirizzo.indirizzo_nazione = indRivenditore.Nazione;
                        indirizzo.indirizzo_provincia = indRivenditore.Provincia;
                        indirizzo.indirizzo_via = indRivenditore.Via;
                        indirizzo.indirizzo_quartiere = indRivenditore.Quartiere;
                        indirizzo.indirizzo_tipologia = indRivenditore.Tipologia;
                        indirizzo.preferenziale = indRivenditore.Preferenziale;
                        _indirizziCliente.AddindirizziRow(indirizzo);
                    }
                    // The copied addresses are accepted so that they count as unchanged rows, not
                    // as pending inserts.
                    _indirizziCliente.AcceptChanges();
                } else if (CurrentCliente != null) { 
                    using (_library.CreaAdapter(Library.TipoAdapter.Indirizzi, _transaction))
                    using (_library.CreaAdapter(Library.TipoAdapter.PuntiVendita, _transaction))
                    using (_library.CreaAdapter(Library.TipoAdapter.PuntiVenditaIndirizzi, _transaction))
                    {
                        _library.TGeoDA.TblAdapterIndirizziFillByClienteId(_indirizziCliente, CurrentCliente.cliente_id);
                        _library.TGeoDA.TblAdapterPuntiVenditaFillByClienteId(_puntiVenditaCliente, CurrentCliente.cliente_id);
                        _library.TGeoDA.TblAdapterPuntiVenditaIndirizziFillByClienteId(_puntiVenditaClienteIndirizzo, CurrentCliente.cliente_id);
                    }
                }
                comboBoxSelectIndirizzi.Enabled = _indirizziCliente.Rows.Count > 0;
                comboBoxPV.Enabled = _puntiVenditaCliente.Rows.Count > 0;
                _indirizziCliente.EndLoadData();
                _puntiVenditaCliente.EndLoadData();
                _puntiVenditaClienteIndirizzo.EndLoadData();
                
                bool bIndirizzoSelezionato = false;
                // The table position of the point of sale whose code matches the quote's stored
                // code is used as the combo index.
                if (!CurrentPreventivo.Iscodice_puntovenditaNull() && !string.IsNullOrEmpty(CurrentPreventivo.codice_puntovendita))
                {
                    for(int i=0; i < _puntiVenditaCliente.Count; i++)
                    {
                        dsPreventivi.punto_venditaRow pvRow = _puntiVenditaCliente[i];
                        if (pvRow != null)
                        {
                            if (!pvRow.Ispunto_vendita_codiceNull() && string.Equals(pvRow.punto_vendita_codice, CurrentPreventivo.codice_puntovendita))
                            {
                                comboBoxPV.SelectedIndex = i;
                                bIndirizzoSelezionato = true;
                                break;
                            }
                        }
                    }
                }
                if (!bIndirizzoSelezionato)
                {
                    // Without a match, the only row is selected automatically when there is
                    // exactly one. With zero or several rows, the combo is left empty (index -1).
                    comboBoxPV.SelectedIndex = _puntiVenditaCliente.Rows.Count == 1 ? 0 : -1;
                }

                bIndirizzoSelezionato = false;
                // Addresses follow the same order: match on the stored code, otherwise a lone row
                // is selected.
                if (!CurrentPreventivo.Iscodice_indirizzoNull() && !string.IsNullOrEmpty(CurrentPreventivo.codice_indirizzo))
                {
                    for (int i=0; i < _indirizziCliente.Count; i++)
                    {
                        dsPreventivi.indirizziRow indRow = _indirizziCliente[i];
                        if (indRow != null)
                        {
                            if (!indRow.Isindirizzo_codiceNull() && string.Equals(indRow.indirizzo_codice, CurrentPreventivo.codice_indirizzo))
                            {
                                comboBoxSelectIndirizzi.SelectedIndex = i;
                                bIndirizzoSelezionato = true;
                                break;
                            }
                        }
                    }
                }
                if (!bIndirizzoSelezionato)
                {
                    comboBoxSelectIndirizzi.SelectedIndex = _indirizziCliente.Rows.Count == 1 ? 0 : -1;
                    bIndirizzoSelezionato = comboBoxSelectIndirizzi.SelectedIndex >= 0;
                }
                // As a last resort, the first preferred address is selected. Example: three
                // addresses, none matching the stored code, and only the second one preferred, so
                // index 1 is selected. If none is preferred, the selection stays at -1.
                if (!bIndirizzoSelezionato)
                {
                    int iIndirizziCount = 0;
                    foreach (dsPreventivi.indirizziRow ind in _indirizziCliente)
                    {
                        if (ind.preferenziale)
                        {
                            comboBoxSelectIndirizzi.SelectedIndex = iIndirizziCount;
                            break;
                        }
                        iIndirizziCount++;
                    }
                }
            }
            catch { 
            } finally {
                // Any exception during loading is swallowed. The loading flag is still cleared
                // here, so later edits are not treated as loading.
                _loadingData = false;
            }
        }
        /// <summary>
        /// Prepares page two: it may save the customer first, sets the button states, fills the
        /// contact fields, loads addresses, and for a new quote copies the customer's unloading
        /// address.
        /// </summary>
        private void SetPagina2() {
            // When the save-customer button is visible, the customer must save successfully or the
            // page switch is cancelled.
            if (this.buttonSalvaCliente.Visible && !SalvaCliente())
                return;

            buttonIndietro.Enabled = true;
            buttonSalva.Enabled = true;
            // A copy of the CopiaSenzaRit kind cannot be saved from this form.
            if (_perCopia == TipoCopia.CopiaSenzaRit)
            {
                buttonSalva.Enabled = false;
            }
            buttonGrafica.Text = Translate.TranslateManager.Traduci("Grafica");
            dsPreventivi.preventiviRow r = CurrentPreventivo;
            // Projects have no drawing step, so the forward button is disabled for them.
            buttonGrafica.Enabled = !r.progetto;

            // A customer being created does not exist in the database yet, so page two shows the
            // values typed on page one instead of a stored customer row.
            if (_insertingNewCliente) {
                //inserimento nuovo cliente
                textBoxRagioneSociale.Text = textBoxRagioneSocialeCliente.Text;
                textBoxTelefono.Text = textBoxTelefonoCliente.Text;
                textBoxEmail.Text = textBoxEmailCliente.Text;
                this.SetUnloadEditmode(CurrentCliente);
            } else {
                SetCurrentCliente();
            }

            CaricaIndirizzi();
            if (!IsNew) {
                // An existing quote that was previously "Inserito" and already has a drawing
                // cannot be saved when the environment's block mode is restrictive.
                if ((_statoPrecedente == "Inserito") && (_settingsAmbiente.BlockEditMode == BlockEditModeRestrictive) && r.graficato)
                {
                    buttonSalva.Enabled = false;
                }
            } else {
                // A new quote starts with the customer's unloading address.
                CurrentPreventivo.scarico_via = CurrentCliente.scarico_via;
                CurrentPreventivo.scarico_cap = CurrentCliente.scarico_cap;
                CurrentPreventivo.scarico_citta = CurrentCliente.scarico_citta;
                CurrentPreventivo.scarico_civico = CurrentCliente.scarico_civico;
                CurrentPreventivo.scarico_provincia = CurrentCliente.scarico_provincia;
                CurrentPreventivo.scarico_via = CurrentCliente.scarico_via;
                CurrentPreventivo.scarico_tipologia = CurrentCliente.scarico_tipologia;
                CurrentPreventivo.scarico_quartiere = CurrentCliente.scarico_quartiere;
                CurrentPreventivo.scarico_nazione = CurrentCliente.scarico_nazione;
                // The row fields were set directly, so ResetBindings(false) refreshes the bound
                // controls' values without rereading the schema.
                this.bindingSourcePreventivi.ResetBindings(false);
            }
        }

        /// <summary>
        /// The forward button. On page one it validates and moves to page two. On page two it
        /// validates, finalises the quote header, inserts a pending new customer and ends with
        /// DialogResult Retry.
        /// </summary>
        private void buttonGrafica_Click(object sender, EventArgs e) {
            if (this.Pagina == 1) { // pagina 1
                if (IsFormValidata()) {
                    SetPagina2();
                    Pagina++;
                }
            } else if (this.Pagina == 2) { // pagina 2
                if (IsFormValidata()) {
                    if (IsNew)
                    {
                        // A new quote always counts as having a modified header.
                        CurrentPreventivo.testata_modificata = true;
                        if (this.IsSostituzioneCompletamento)
                        {
                            TipoOrdine tipoOrdineSel= comboBoxTipo.SelectedItem as TipoOrdine;
                            // A complaint ID is requested only for a replacement or completion
                            // whose selected type activates complaints, when a server manager
                            // exists and the quote has no complaint ID yet.
                            if ((tipoOrdineSel != null) && tipoOrdineSel.AttivaReclamo && (_serverMgr != null) && (CurrentPreventivo.Isid_reclamoNull() || string.IsNullOrEmpty(CurrentPreventivo.id_reclamo)))
                            {
                                try
                                {
                                    Preventivo previous = _library.loadPreventivo(CurrentPreventivo.PKPecedente, null); 
                                    Cliente clienteC=_library.TGeoDA.loadCliente(CurrentPreventivo.PKPecedente, null);
                                    PreventivoVersion prevVersionForReclamo = null;
                                    using (ReplicationManager rm = _library.CreaReplicationManager())
                                    {
                                        prevVersionForReclamo = rm.getPrevVersion(CurrentPreventivo.PKPecedente);
                                    }
                                    // The hash is built from the previous quote's ID, its
                                    // workstation ID and the GUID of its creation version, joined
                                    // by dashes, lowercased and passed to
                                    // Collezione.EncryptString2. It is sent together with the
                                    // request.
                                    string hash = Collezione.EncryptString2((previous.sId + "-" + previous.sPostazioneId + "-" + prevVersionForReclamo.CreationVersion.VersionGuid.ToString()).ToLowerInvariant());
                                    TGeOCompositeResponse respo = _serverMgr.WebService.getIDReclamo(Library.CreatePreventivoFromRow(CurrentPreventivo), previous, clienteC, _serverMgr.IDPostazione, prevVersionForReclamo, hash);
                                    if (respo != null)
                                    {
                                        if ((respo.responseMessages != null) && (respo.responseMessages.Length > 0))
                                        {
                                            List<CheckMessage> lisResult= new List<CheckMessage>();
                                            lisResult.AddRange(respo.responseMessages);
                                            CheckMessage.CheckMessagePostAction code;
                                            // Server messages are shown first. Anything other than
                                            // OK stops the forward move, so the quote is not
                                            // completed.
                                            DialogResult resFormMsg = FormRemoteCheckMessages.PopUp(lisResult, PreventivoKey.Empty, _library, this, out code);
                                            if (resFormMsg != System.Windows.Forms.DialogResult.OK)//if cancel->stop the execution
                                                return;
                                        }
                                        // A response without a quote or without a complaint ID
                                        // raises an exception. The catch below shows it and stops
                                        // the forward move.
                                        if ((respo.prev == null) || string.IsNullOrEmpty(respo.prev.IdReclamo))
                                            throw (new Exception (Translate.TranslateManager.Traduci("Impossibile ottenere ID reclamo.")));

                                        CurrentPreventivo.id_reclamo = respo.prev.IdReclamo;
                                    }
                                    else
                                    {
                                        ErrorMng.ShowError(Translate.TranslateManager.Traduci("Attenzione!"), this, new Exception(Translate.TranslateManager.Traduci("Nessuna risposta dal server")));
                                        return;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    ErrorMng.ShowError(Translate.TranslateManager.Traduci("Attenzione!"), this, exc);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        CurrentPreventivo.testata_modificata = false;//whn loading from db UI is setting wrong the flag
                    }
                    // EndEdit commits pending control edits to the quote row before the customer
                    // insert and the final result.
                    bindingSourcePreventivi.EndEdit();
                    if (this._insertingNewCliente)
                    {
                        // The loading flag is raised while the customer is inserted and the list
                        // is repositioned, and lowered once the quote points to the new customer
                        // ID.
                        _loadingData = true;
                        this.InsertNewCustomer();
                        CurrentPreventivo.cliente_id = _nuovoCliente.cliente_id;
                        _loadingData = false;
                    }
                    // The form's result is set to Retry. When the form is shown modally, setting
                    // DialogResult also closes it.
                    DialogResult = DialogResult.Retry;
                    // Page 3 is not handled by Pagina, so this increment does not change the tab.
                    Pagina++;
                }
            }
            DataListSettings.SaveDatagridViewPreventiviSettings(this, this.dataListViewClienti, Helpers.GlobalHelper.TGeoStartDir);//moved here in order to avoid spurious change in connect mode (new cust-> remote customer exists with the same code ERROR!!)
        }

        /// <summary>
        /// The back button. From page two it restores the page-one button states and removes an
        /// untouched placeholder reference.
        /// </summary>
        private void buttonIndietro_Click(object sender, EventArgs e) {
            if (Pagina == 2) {
                // buttonIndietro clicked
                buttonIndietro.Enabled = false;
                buttonSalva.Enabled = false;
                buttonGrafica.Enabled = true;
                buttonGrafica.Text = Translate.TranslateManager.Traduci("Avanti >");
                if(!_readOnly && IsNew)
                {
                    // The text box value is written to the row first, so the comparison sees what
                    // the user actually typed.
                    textBoxRiferimento.DataBindings[0].WriteValue();
                    // A reference that still equals the placeholder (compared without regard to
                    // case) is cleared, so the placeholder is applied again on the next move
                    // forward and never stays as a real value.
                    if (string.Equals(Library.GetString(CurrentPreventivo, "riferimento"), AutoRiferimentoNuovoCliente, StringComparison.InvariantCultureIgnoreCase))
                    {
                        CurrentPreventivo.riferimento = string.Empty;
                        textBoxRiferimento.DataBindings[0].ReadValue();
                    }
                }
            }
            // From page two this goes back to page one. On page one it asks for page 0, which
            // Pagina ignores.
            Pagina--;
        }
    }
}
