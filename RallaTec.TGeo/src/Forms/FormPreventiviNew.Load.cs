/*
 * Sets up the quote/order form when it loads and handles its later field events.
 * FormPreventivi_Load runs in a fixed order: it wires the server manager, loads the parent
 * project, merges and binds the customer list, fills the creator-user combo and picks the starting
 * page. It then applies read-only and layout changes, loads saved quote data and applies
 * server-sent control settings last. The address, city/postcode and flag handlers fill or restrict
 * dependent fields, and the customer-edit button reloads the edited customer in place in _clienti.
 * _loadingform is set only while loading, and _loadingData makes the unload-address handler do
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ConfigurationLib;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.EasyStore;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeo.NetClient;

namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventiviNew : Form
    {
        private void FormPreventivi_Load(object sender, EventArgs e)
        {
            // Set for the whole load and cleared in the finally block, so it is reset even when a
            // step throws.
            _loadingform = true;
            try
            {
                buttonIndietro.Enabled = false;
                buttonSalva.Enabled = false;
                buttonGrafica.ShowMenu = false;
                // Column index 3 is sorted by the Ordinamento aspect instead of its own values.
                // Every other column sorts by its own aspect in the requested order.
                dataListViewClienti.CustomSorter = delegate (OLVColumn column, SortOrder order) {
                    if (column.Index == 3)
                    {
                        dataListViewClienti.ListViewItemSorter = new ColumnComparer(new OLVColumn("ignored", "Ordinamento"), order);
                    }
                    else
                    {
                        dataListViewClienti.ListViewItemSorter = new ColumnComparer(column, order);
                    }
                };

                if (_serverMgr != null)
                {
                    _serverMgr.OnServerWork += FormPreventivi_OnServerManagerWork;
                    // An address-managing mode is turned on only for non-agent users whose chosen
                    // environment has a reseller with at least one address. It later changes the
                    // delivery-address label and keeps comboBoxSelectIndirizzi's anchoring.
                    if (!_serverMgr.IsAgente)
                    {
                        var rivenditore = _ambienteScelto.DatiRivenditore;
                        if (rivenditore != null && rivenditore.Indirizzi.Count > 0)
                        {
                            _manageIndRivenditore = true;
                        }
                    }
                    if (_serverMgr.ControlsValues.Count > 0)
                    {
                        // Server-supplied control values are copied into _listaCombo. Add throws
                        // on a duplicate key, so each control key must appear once.
                        foreach (var controlAndValue in _serverMgr.ControlsValues)
                        {
                            _listaCombo.Add(controlAndValue.Key, controlAndValue.Value);
                        }
                    }

                    //obblighi dal server sovrascrivono tutto
                    if (!CurrentPreventivo.Progetto)
                    {
                        // Server obligations are fetched only for quotes that are not projects.
                        _obblighiDaServer = AmbientiManager.Manager.GetObblighiDaServer(_ambienteScelto);
                    }
                }
                if (HasFather())
                {
                    // The parent project is rebuilt from the stored project quote id and
                    // workstation id. EDProgetto shows its reference, or null when no project
                    // comes back.
                    _CurrentProgetto = _library.TGeoDA.CreatePreventivoFromPrevId(CurrentPreventivo.ProgettoPreventivoId,
                        CurrentPreventivo.ProgettoPostazioneId, null);
                    EDProgetto.Text = _CurrentProgetto?.sRiferimento;
                }
                else
                {
                    if (!IsNew)//modifica di ordini esistenti
                    {
                        EDProgetto.Enabled = false;
                    }
                }

                //gestione visualizzazione clienti con codice cliente
                if (_clienti.Any(c => !string.IsNullOrWhiteSpace(c.sCodiceCliente)))
                {
                    List<Cliente> listaTmp = new List<Cliente>();
                    Cliente clienteCorrente = null;
                    foreach (Cliente c in _clienti.OrderBy(c => c.sCodiceCliente))
                    {
                        if (string.IsNullOrWhiteSpace(c.sCodiceCliente))
                        {
                            listaTmp.Add(c);
                            // Resetting the tracker means a blank-code customer is never merged
                            // with its neighbours.
                            clienteCorrente = null;
                        }
                        else
                        {
                            if (clienteCorrente?.sCodiceCliente == c.sCodiceCliente)
                            {
                                // For example, two customers with code C1 from environments X and
                                // Y become one entry: the first one kept, with " Y" appended to
                                // its AmbientiTutti.
                                clienteCorrente.AmbientiTutti = clienteCorrente.AmbientiTutti + " " +  c.NomeAmbiente;
                            }
                            else
                            {
                                listaTmp.Add(c);
                                clienteCorrente = c;
                            }
                        }
                    }
                    _clienti = listaTmp;
                    // The customer-code column is added only when at least one customer has a
                    // code.
                    OLVColumn col1 = new OLVColumn()
                    {
                        Text = TranslateManager.Traduci("Codice Cliente"),
                        AspectName = "sCodiceCliente",
                        Width = 100
                    };
                    this.dataListViewClienti.AllColumns.Add(col1);
                }

                AddBindings();
                // The code ordering was used only for merging. The list is bound in Ordinamento
                // order.
                _clienti = _clienti.OrderBy(c => c.Ordinamento).ToList();
                dataListViewClienti.SetObjects(_clienti);
                if (_perCopia == TipoCopia.CopiaSenzaRit)
                {
                    buttonSalva.Enabled = false;
                }

                SetLayoutProgetti();
                TraduciForm();
                // Selects the quote's own customer when it has one, otherwise the first row. Any
                // exception here is caught so loading continues.
                try
                {
                    if (CurrentPreventivo.iClienteId > 0)
                    {
                        dataListViewClienti.SelectedObject = _clienti.FirstOrDefault(c => c.iId == CurrentPreventivo.iClienteId);
                    }
                    else
                    {
                        dataListViewClienti.SelectedIndex = 0;
                    }
                }
                catch
                {
                }
                RefreshTipiOrdine();

                //imposto utente modifica con operatore
                try
                {
                    if (IsNew)
                    {
                        // A new quote gets the current time as its insert date.
                        CurrentPreventivo.dDataInserimento = DateTime.Now;
                        textBoxUtenteCreatore.Enabled = !Settings.Default.ReadOnlyUtenteCreatore;
                        // With the read-only setting, the creator is the current Windows account
                        // name and the box is disabled.
                        if (Settings.Default.ReadOnlyUtenteCreatore)
                        {
                            //readonly
                            CurrentPreventivo.sUtenteCreatore = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                            textBoxUtenteCreatore.Text = CurrentPreventivo.sUtenteCreatore;
                        }
                        else
                        {
                            textBoxUtenteCreatore.Items.Clear();
                            var operatori = _library.TGeoDA.GetOperatori();
                            // When operators are defined, the combo allows only list items and
                            // preselects the configured creator, if any.
                            if (operatori.Any())
                            {
                                textBoxUtenteCreatore.Items.AddRange(operatori.ToArray());
                                textBoxUtenteCreatore.DropDownStyle = ComboBoxStyle.DropDownList;

                                if (!string.IsNullOrEmpty(Settings.Default.EstimateCreatedBy))
                                {
                                    CurrentPreventivo.sUtenteCreatore = Settings.Default.EstimateCreatedBy;
                                    textBoxUtenteCreatore.SelectedItem = Settings.Default.EstimateCreatedBy;
                                }
                            }
                            else
                            {
                                // Without defined operators, the combo is editable and offers
                                // names used before. The creator defaults to the configured name,
                                // else the Windows account.
                                textBoxUtenteCreatore.DropDownStyle = ComboBoxStyle.DropDown;
                                textBoxUtenteCreatore.Items.AddRange(_library.TGeoDA.GetOperatoriUtilizzati().Where(o => !string.IsNullOrEmpty(o)).ToArray());
                                if (!string.IsNullOrEmpty(Settings.Default.EstimateCreatedBy))
                                {
                                    CurrentPreventivo.sUtenteCreatore = Settings.Default.EstimateCreatedBy;
                                }
                                else
                                {
                                    CurrentPreventivo.sUtenteCreatore = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                                }
                                textBoxUtenteCreatore.Text = CurrentPreventivo.sUtenteCreatore;
                            }
                        }
                    }
                    // A new quote jumps straight to page 2 only when no EasyStore call is running,
                    // it belongs to a parent project and the form already validates. Otherwise it
                    // stays on the customer page.
                    if (IsNew && !IsSostituzioneCompletamento)
                    {
                        if (!EasyStoreManager.Instance.IsChiamataInCorso() && HasFather() && IsFormValidata())
                        {
                            SetPagina2();
                            Pagina = 2;
                        }
                    }
                    else
                    {
                        // Existing quotes and substitution/completion quotes always open on page
                        // 2. A customer is forced to be selected, and adding or deleting customers
                        // is blocked.
                        if (dataListViewClienti.SelectedObject == null)
                        {
                            dataListViewClienti.SelectedIndex = 0;
                        }
                        SetPagina2();
                        Pagina = 2;
                        buttonIndietro.Text = "< " + TranslateManager.Traduci("Cliente");
                        buttonNuovoCliente.Enabled = false;
                        buttonEliminaCliente.Enabled = false;

                        // An invalid requested delivery date leaves the checkbox label empty.
                        string strDateRichiesta = !DataLibrary.EstensioniTGEO.IsValid(CurrentPreventivo.dDataConsegnaRichiesta) ?
                        string.Empty : CurrentPreventivo.dDataConsegnaRichiesta.ToLongDateString();
                        checkBoxDataConsegnaRichiesta.Text = strDateRichiesta;
                        SetReadOnly();
                    }
                    if (_manageIndRivenditore)
                    {
                        TranslateManager.Traduci(labelSelectIndirizzi, "Indirizzo consegna:");
                    }

                    IsReadOnlyClienti = ClienteHelper.IsReadOnlyClienti(_ambienteScelto);
                    // With read-only customers, the customer panel is disabled, the second split
                    // panel is collapsed, and the notes label and box move into the address panel.
                    // Layout is suspended so the moves are applied together.
                    if (IsReadOnlyClienti)
                    {
                        this.SuspendLayout();
                        panel1.Enabled = false;
                        comboBoxPV.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                        if (!_manageIndRivenditore)
                        {
                            comboBoxSelectIndirizzi.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                        }
                        // Size, positions and splitter distance are read before the controls are
                        // removed and the panel collapsed, because those steps change the layout.
                        Size sz = textBoxNoteCliente.Size;
                        Point pt = textBoxNoteCliente.Location;
                        Point pt2 = labelNoteCliente.Location;
                        int x = splitContainer1.SplitterDistance;
                        tabPageCliente.Controls.Remove(textBoxNoteCliente);
                        tabPageCliente.Controls.Remove(labelNoteCliente);
                        splitContainer1.Panel2Collapsed = true;

                        panelTendineIndirizzi.Controls.Add(labelNoteCliente);
                        panelTendineIndirizzi.Controls.Add(textBoxNoteCliente);
                        labelNoteCliente.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                        textBoxNoteCliente.Size = sz;
                        // X is shifted by the old splitter distance and Y is aligned with the
                        // point-of-sale row. For example, X 20 with a splitter at 300 becomes 320.
                        textBoxNoteCliente.Location = new Point(pt.X + x, comboBoxPV.Location.Y);
                        labelNoteCliente.Location = new Point(pt2.X + x, labelSelectPuntoVendita.Location.Y);
                        textBoxNoteCliente.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

                        // The combo ends up anchored Bottom, Left and Right, so it stretches with
                        // the panel. The address combo stays Bottom and Left.
                        comboBoxPV.Anchor =  comboBoxPV.Anchor | AnchorStyles.Right;
                        if (!_manageIndRivenditore)
                        {
                            comboBoxSelectIndirizzi.Anchor = comboBoxSelectIndirizzi.Anchor | AnchorStyles.Bottom;
                        }

                        this.ResumeLayout();
                    }
                }
                catch
                {
                }
                ComboboxPrioritaExtract();
                // An invalid requested delivery date leaves the delivery-date controls unchecked,
                // while a valid one shows the date and checks them.
                if (!DataLibrary.EstensioniTGEO.IsValid(CurrentPreventivo.dDataConsegnaRichiesta))
                {
                    CheckDateUnhandled(false);
                }
                else
                {
                    checkBoxDataConsegnaRichiesta.Text = CurrentPreventivo.dDataConsegnaRichiesta.ToLongDateString();
                    CheckDateUnhandled(true);
                }
                if (!IsNew)
                {
                    // Saved quote data is loaded only for existing quotes. For new quotes,
                    // prevData keeps its earlier value.
                    prevData = _library.TGeoDA.LoadDat(CurrentPreventivo.Key, null);
                }
                if (prevData != null)
                {
                    _leadTimeConfigState = prevData.LeadTimeConfiguration;
                }
                // After this point the lead-time state is never null, which code reading it relies
                // on.
                if (_leadTimeConfigState == null)
                {
                    _leadTimeConfigState = new ConfigState();
                }

                //richiamo
                if (DataLibrary.EstensioniTGEO.IsValid(CurrentPreventivo.dDataRichiamo) && !Equals(CurrentPreventivo.dDataRichiamo, dateTimePickerDataRichiamo.MinDate))
                {
                    dateTimePickerDataRichiamo.Value = CurrentPreventivo.dDataRichiamo;
                    dateTimePickerDataRichiamo.Checked = true;
                }
                else
                {
                    dateTimePickerDataRichiamo.Value = DateTime.Now;
                    dateTimePickerDataRichiamo.Checked = false;
                }
                // Saved list-view settings are loaded from the program start folder before the
                // combos are rebuilt.
                DataListSettings.LoadDatagridViewPreventiviSettings(this, dataListViewClienti, GlobalHelper.TGeoStartDir);

                // Ricostruisco i controlli relativi alle combi con gli oggetti nuovi
                RicostruisciCombi();

                //Aggiornamento controlli client
                if (_serverMgr != null)
                {
                    // These calls run after the local setup above. What they set replaces earlier
                    // values on the same controls.
                    if (_serverMgr.EnableAggiornaControlliClient)
                    {
                        GuiSettingManager.loadLabelText(this, _serverMgr.ControlsText);
                        GuiSettingManager.loadComboValuesCtrl(this, _serverMgr.ControlsValues, CurrentPreventivo);
                        GuiSettingManager.loadControlProps(this, _serverMgr.ControlsProps);
                    }
                }

                // prevData may be null here for a new quote.
                VisualizzaCampiPersonalizzati(prevData);
                AbilitaControlliCliente(false);

                dataListViewClienti.Select();
                // During an EasyStore call, the customer edit opens as if its button had been
                // clicked.
                if (EasyStoreManager.Instance.IsChiamataInCorso())
                {
                    buttonModificaCliente_Click(null, null);
                }
            }
            finally
            {
                _loadingform = false;
            }
        }

        /// <summary>
        /// Hides the custom-fields group unless the server enables header custom fields and a
        /// matching set has questions. An entry with an empty collection code is a fallback, and
        /// the last such entry seen wins. An entry matching the current collection's code wins at
        /// once. For example, with entries (code "", code "X") and collection X, the second is
        /// used. With no collection, the first is used. The builder's panel fills the group and
        /// shows the values from prevData.
        /// </summary>
        private void VisualizzaCampiPersonalizzati(PreventivoData prevData)
        {
            if (_serverMgr == null || _serverMgr.EnableCampiPersonalizzatiTestata == false)
            {
                groupBoxDatiPersonalizzati.Visible = false;
                return;
            }
            MetronResponse metronResponse = null;
            var l = WebCacher2.Cache.GetCampiPersonalizzati(_ambienteScelto.CodAmbiente);
            foreach (MetronResponse mr in l)
            {
                if (mr == null)
                {
                    continue;
                }
                if (String.IsNullOrEmpty(mr.CodiceCollezione))
                {
                    metronResponse = mr;
                }
                if (_collezione != null && String.Equals(mr.CodiceCollezione, _collezione.codice))
                {
                    metronResponse = mr;
                    break;
                }
            }
            if ((metronResponse?.Domande?.Count ?? 0) == 0)
            {
                groupBoxDatiPersonalizzati.Visible = false;
                return;
            }

            campiPersonalizzatiBuilder = new CampiPersonalizzatiBuilder(metronResponse);
            Panel panel = campiPersonalizzatiBuilder.VarPanel;
            panel.Dock = DockStyle.Fill;
            panel.Parent = groupBoxDatiPersonalizzati;
            groupBoxDatiPersonalizzati.Controls.Add(panel);
            campiPersonalizzatiBuilder.showValues(prevData);
        }

        private void FormPreventiviNew_Shown(object sender, EventArgs e)
        {
            if (HasFather())
            {
                var number = Pagina;
            }
        }

        /// <summary>
        /// Does nothing unless _readOnly is set. Otherwise it blocks editing of header, address and
        /// note fields, disables saving and going back, and renames Cancel to Close.
        /// </summary>
        private void SetReadOnly()
        {
            if (_readOnly)
            {
                textBoxRiferimento.Enabled = false;
                checkBoxDataConsegnaRichiesta.Enabled = false;
                buttonPopUpCalendar.Enabled = false;
                dateTimePickerDataRichiamo.Enabled = false;
                textBoxModalitaPagamento.Enabled = false;
                textBoxCondizioniParticolari.ReadOnly = true;
                textBoxViaScarico.ReadOnly = true;
                textBoxCivicoScarico.ReadOnly = true;
                textBoxCittaScarico.ReadOnly = true;
                textBoxProvinciaScarico.ReadOnly = true;
                textBoxCAPScarico.ReadOnly = true;
                comboNazioneScarico.Enabled = false;
                textBoxProvinciaScarico.ReadOnly = true;
                textBoxQuartiereScarico.ReadOnly = true;
                textBoxTipologiaScarico.ReadOnly = true;
                comboBoxStanza.Visible = false;

                textBoxUtenteCreatore.Enabled = false;
                comboBoxTipo.Enabled = false;
                checkBoxInviabile.Enabled = false;
                comboBoxPriorita.Enabled = false;
                textBoxInformazioni.ReadOnly = true;
                textBoxCampo01.ReadOnly = true;
                textBoxInformazioniConsegna.ReadOnly = true;
                textBoxExpo.ReadOnly = true;

                buttonIndietro.Enabled = false;
                buttonSalva.Enabled = false;
                groupBoxDatiPersonalizzati.Enabled = false;
                buttonAnnulla.Text = TranslateManager.Traduci("Chiudi");
                return;
            }
        }

        #region Combo Indirizzi di scarico
        /// <summary>
        /// Copies the chosen unload address into the address fields. It does nothing while
        /// _loadingData is set or nothing is selected. With a non-zero autocomplete mode, the
        /// fields come from the selected indirizzi row, including type and district. Otherwise, and
        /// only in a non-default copy mode (default(TipoCopia) is the enum's zero value), they come
        /// from the current customer's unload fields. The nation is added to the combo when
        /// missing, so IndexOf always finds it.
        /// </summary>
        private void comboBoxSelectIndirizzi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loadingData)
            {
                return;
            }
            ComboBox comboBox = (ComboBox)sender;
            if (comboBox.SelectedItem == null)
            {
                return;
            }
            if (_ambienteScelto.getSettings().AutoCompleteUnloadAddressMode != 0)
            {
                DataLibrary.dsPreventivi.indirizziRow row = ((DataRowView)comboBox.SelectedItem).Row as DataLibrary.dsPreventivi.indirizziRow;
                textBoxCAPScarico.Text = row.indirizzo_cap;
                textBoxCittaScarico.Text = row.indirizzo_citta;
                textBoxCivicoScarico.Text = row.indirizzo_civico;
                textBoxProvinciaScarico.Text = row.indirizzo_provincia;
                textBoxViaScarico.Text = row.indirizzo_via;
                textBoxTipologiaScarico.Text = row.indirizzo_tipologia;
                textBoxQuartiereScarico.Text = row.indirizzo_quartiere;
                if (!comboNazioneScarico.Items.Contains(row.indirizzo_nazione))
                {
                    comboNazioneScarico.Items.Add(row.indirizzo_nazione);
                }
                comboNazioneScarico.SelectedIndex = comboNazioneScarico.Items.IndexOf(row.indirizzo_nazione);
                return;
            }

            if (_perCopia != default(TipoCopia))
            {
                textBoxCAPScarico.Text = CurrentCliente.sScaricoCap;
                textBoxCittaScarico.Text = CurrentCliente.sScaricoCitta;
                textBoxCivicoScarico.Text = CurrentCliente.sScaricoNumeroCivico;
                textBoxProvinciaScarico.Text = CurrentCliente.sScaricoProvincia;
                textBoxViaScarico.Text = CurrentCliente.sScaricoVia;
                if (!comboNazioneScarico.Items.Contains(CurrentCliente.sScaricoNazione))
                {
                    comboNazioneScarico.Items.Add(CurrentCliente.sScaricoNazione);
                }
                comboNazioneScarico.SelectedIndex = comboNazioneScarico.Items.IndexOf(CurrentCliente.sScaricoNazione);
            }
        }
        #endregion

        /// <summary>
        /// Reopens the customer edit while its result stays NonValidato, then reloads the customer
        /// by id. It replaces the customer at its position in _clienti and refreshes that row.
        /// Calling the selection handler redraws the detail panel with the new data.
        /// </summary>
        private void buttonDatiUlteriori_Click(object sender, EventArgs e)
        {
            if (this.CurrentCliente == null)
            {
                return;
            }
            CustomerValidationMessage msgCli = null;
            do
            {
                ClienteHelper.ClienteModifica(CurrentCliente.iId, _library, null, _ambienteScelto, out msgCli, this);
            } while (msgCli.Result == ValidationMessage.ValidazioneResult.NonValidato);
            Cliente cli = _library.TGeoDA.GetClientePerId(CurrentCliente.iId);
            _clienti[_clienti.FindIndex(c => c.iId == cli.iId)] = cli;
            dataListViewClienti.RefreshObject(cli);
            this.dataListViewClienti_SelectedIndexChanged(dataListViewClienti, EventArgs.Empty); //refresha panel
        }

        /// <summary>
        /// Double-clicking a customer acts like the graphics button.
        /// </summary>
        private void dataListViewClienti_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            buttonGrafica_Click(buttonGrafica, EventArgs.Empty);
        }

        private void textBoxRiferimento_DoubleClick(object sender, EventArgs e)
        {
            //forza la modifica range delle maiuscole 
            textBoxRiferimento.CharacterCasing = CharacterCasing.Normal;
        }

        private void dataListViewClienti_ColonnaRidimensionata(object sender, EventArgs e)
        {
            // se l'ho fatto sync alcune colonne non venivano ridimensionate correttamente
            ((DataListView)sender).BeginInvoke(new InvokeDelegate(RicostruisciCombi));
        }

        /// <summary>
        /// Only when municipality lookup is enabled: nation index 0 limits postcode, province and
        /// city to list items and fills them all. Any other nation clears them and allows free
        /// text. While editing, mandatory-field colours are refreshed.
        /// </summary>
        private void textBoxNazioneCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsComuniEnabled())
            {
                return;
            }
            if (textBoxNazioneCliente.SelectedIndex == 0)
            {
                textBoxCAPCliente.DropDownStyle = ComboBoxStyle.DropDownList;
                textBoxProvinciaCliente.DropDownStyle = ComboBoxStyle.DropDownList;
                textBoxCittaCliente.DropDownStyle = ComboBoxStyle.DropDownList;
                AggiornaComuni(TAggComune.TUTTI);
            }
            else
            {
                textBoxCAPCliente.Items.Clear();
                textBoxProvinciaCliente.Items.Clear();
                textBoxCittaCliente.Items.Clear();
                textBoxCAPCliente.DropDownStyle = ComboBoxStyle.DropDown;
                textBoxProvinciaCliente.DropDownStyle = ComboBoxStyle.DropDown;
                textBoxCittaCliente.DropDownStyle = ComboBoxStyle.DropDown;
            }
            if (InEditing)
            {
                SettaColoreObbligatori(true);
            }
        }
        /// <summary>
        /// Shared by the city, province and postcode combos. The sender chooses which field drives
        /// the lookup, and any other sender counts as postcode. IsSelChanging stops re-entry if
        /// updating the lists raises this event again, and the finally block always clears it.
        /// </summary>
        private void textBoxCittaCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsSelChanging)
            {
                return;
            }
            IsSelChanging = true;
            try
            {
                TAggComune ultModificato = TAggComune.CAP;
                if (sender == textBoxCittaCliente)
                {
                    ultModificato = TAggComune.COMUNE;
                }
                else if (sender == textBoxProvinciaCliente)
                {
                    ultModificato = TAggComune.PROVINCIA;
                }
                AggiornaComuni(ultModificato);
            }
            finally
            {
                IsSelChanging = false;
            }
        }

        private void textBoxCAPCliente_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flag 2 depends on flag 1. Unchecking flag 1 clears flag 2, and flag 2 is enabled only
        /// while flag 1 is both checked and enabled. While editing, colours are refreshed and the
        /// customer is validated again.
        /// </summary>
        private void checkBoxFlag1_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxFlag1.Checked)
            { 
              checkBoxFlag2.Checked = false; 
            }
            checkBoxFlag2.Enabled = (checkBoxFlag1.Checked && checkBoxFlag1.Enabled);
            SettaColoreObbligatori(InEditing);
            if (InEditing)
            {
                IsClienteValid();
            }
        }

        private void tableLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void groupBoxPreventivoPrincipale_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer component container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
