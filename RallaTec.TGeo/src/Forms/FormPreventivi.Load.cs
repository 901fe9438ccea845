/*
 * Sets up the quote editing form when it loads and handles some of its control events. The Load
 * handler runs a fixed sequence. It hooks the server manager and copies its combo values, fills a
 * padded sort key for each client row, then filters and binds the client list and selects the
 * quote's client. It adds a web tab for each matching slot item, fills defaults for a new quote
 * and decides whether to open on page 2. Last, it restores dates, lead-time state, list settings
 * and combos. The _loadingData flag, set around the rebinding, makes the address combo handler
 * return early, and IsSelChanging keeps the CAP, province and town combos from re-entering each
 * other's handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.Objects;
using BrightIdeasSoftware;
using System.Data.Common;
using System.Data.SqlClient;
using System.Security.Principal;
using RallaTec.TGeo.Helpers;
using JaldaTor.TGeO.GUI.Preview;
using System.Linq;
using RallaTec.TGeo.Properties;
using ConfigurationLib;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeO.GUI;

namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventivi : Form
    {
        #region Variabili
        
        #region Private

        #region Metodi
        /// <summary>
        /// Runs once when the form opens, and the order of steps matters. The client filter is set
        /// before the list is bound, the selection is made only after binding, and the combos are
        /// rebuilt near the end, after earlier steps have raised their change events.
        /// </summary>
        private void FormPreventivi_Load(object sender, EventArgs e)
        {
            // Both navigation buttons start disabled. Later, only the new-child-quote branch
            // enables Save, and SetReadOnly can disable them again.
            buttonIndietro.Enabled = false;
            buttonSalva.Enabled = false;
            // Replaces the list's built-in sorting: each sort request installs a ColumnComparer
            // for the clicked column and direction.
            dataListViewClienti.CustomSorter = delegate(OLVColumn column, System.Windows.Forms.SortOrder order)
            {
                dataListViewClienti.ListViewItemSorter = new ColumnComparer(column, order);
            };
            // With no server manager, all of this is skipped, so no combo values are copied and no
            // slot tabs are built further down.
            if (_serverMgr != null)
            {
                _serverMgr.OnServerWork += FormPreventivi_OnServerManagerWork;
                // Only for non-agent connections. If the environment's reseller has at least one
                // address, _manageIndRivenditore is set, which later changes the address label and
                // the anchors in the read-only client layout.
                if (!_serverMgr.Agent)
                {
                    Rivenditore rivenditore = _ambienteScelto.DatiRivenditore;
                    //un rivenditore ha un indirizzo di default e potenzialmente altri indirizzi (consegne) specifici
                    if (rivenditore != null && rivenditore.Indirizzi.Count > 0)
                    {
                        _manageIndRivenditore = true;
                    }
                }
                // Copies each server-provided control value into _listaCombo under the same key.
                if (_serverMgr.ControlsValues.Count > 0)
                {
                    foreach (string k in _serverMgr.ControlsValues.Keys)
                    {
                        _listaCombo.Add(k, _serverMgr.ControlsValues[k]);
                    }
                }
                
            }

            bindingSourcePreventivi.DataSource = _rigaPreventivo;
            // BeginLoadData suspends notifications, index upkeep and constraint checks on the
            // table while codCliSort is written for many rows. EndLoadData below turns them back
            // on.
            _clienti.BeginLoadData();

            // Becomes true when at least one client has a non-empty code. Only then is the client
            // code column added to the list.
            bool esistonoCodiciCliente = false;
            // popolo le stringhe di ordinamento codice cliente
            foreach (dsPreventivi.clientiRow cr in _clienti)
            {
                // A sort key is computed only where it is still null, so keys already stored on a
                // row are kept.
                if (cr.IscodCliSortNull())
                {
                    // riempio con 0 a sinistra fino a 16 cifre -> ordinamento numerico e alfabetico
                    int dummy;
                    // Numeric codes are left-padded with zeros to 16 characters so that text
                    // ordering matches numeric ordering. For example, "42" becomes
                    // "0000000000000042" and sorts before "0000000000000105". Codes that do not
                    // parse as int, such as "AB7" or "99999999999", are copied unchanged.
                    if (!string.IsNullOrEmpty(cr.cliente_codice) && int.TryParse(cr.cliente_codice, out dummy))
                    {
                        cr.codCliSort = cr.cliente_codice.PadLeft(16, '0');
                    }
                    else
                    {
                        cr.codCliSort = cr.cliente_codice;
                    }
                }
                if (!string.IsNullOrEmpty(cr.cliente_codice))
                {
                    esistonoCodiciCliente = true;
                }
            }
            // AcceptChanges makes the computed sort keys the rows' original values, so they do not
            // show up as pending changes.
            _clienti.AcceptChanges();
            _clienti.EndLoadData();
            // A new quote lists the clients that pass _stdFilter. An existing quote lists only its
            // own client, for example with the filter "cliente_id = 57".
            if (IsNew)
            {
                bindingSourceClienti.Filter = _stdFilter;
            }
            else
            {
                bindingSourceClienti.Filter = string.Format("cliente_id = {0}", CurrentPreventivo.cliente_id);
            }


            AddBindings();
            // se ne inizializzo la rappresentazione grafica, allora creo la colonna
            if (esistonoCodiciCliente)
            {
                // The column is built in code and appended to AllColumns. RebuildColumns is what
                // makes it appear in the list.
                OLVColumn codiceCliente = new OLVColumn();
                codiceCliente.Text = TranslateManager.Traduci("Codice Cliente");
                codiceCliente.AspectName = "cliente_codice";
                codiceCliente.Width = 100;
                dataListViewClienti.AllColumns.Add(codiceCliente);
                dataListViewClienti.RebuildColumns();
            }

            // faccio la assegnazione a dehoc perchè smontando il databinding non ci sia un SelectedItemChanged
            _loadingData = true;
            // While _loadingData is true, comboBoxSelectIndirizzi_SelectedIndexChanged returns at
            // once, so rebinding cannot overwrite the unload address fields.
            dataListViewClienti.DataSource = bindingSourceClienti;
            bindingSourceClienti.DataSource = _clienti;
            _loadingData = false;

            // For a CopiaSenzaRit copy, Save stays disabled at this stage.
            if (_perCopia == TipoCopia.CopiaSenzaRit)
                buttonSalva.Enabled = false;

            SetLayoutProgetti();
            
            this.TraduciForm();

            // seleziono la riga del cliente del preventivo
            try
            {
                if (!CurrentPreventivo.Iscliente_idNull())
                {
                    // Find returns the index of the row with the quote's client id. The assignment
                    // to Position yields that value, which also becomes the list's selected index.
                    // Any exception raised while selecting is swallowed and the load continues.
                    dataListViewClienti.SelectedIndex = (bindingSourceClienti.Position = bindingSourceClienti.Find(_library.DsPreventivi.clienti.cliente_idColumn.ColumnName, CurrentPreventivo.cliente_id));
                }
                else
                {
                    // A quote with no client id selects the first row.
                    dataListViewClienti.SelectedIndex = (bindingSourceClienti.Position = 0);
                }
            }
            catch { }

            try
            {
                if (_serverMgr != null)
                { 
                    // -- rev 08/04/16 - rivisto flusso inizializzazione form - Slot Tab 
                    Preventivo _pre = Library.CreatePreventivoFromRow(this.CurrentPreventivo);
                    Cliente _cli = null;
                    if (_pre.iClienteId > 0)
                    { 
                        try
                        {
                            _cli = _library.TGeoDA.CreateClienteFromClienteId(_pre.iClienteId, null);
                        }
                        catch (Exception) { }
                    }
                    // One descriptor is shared by every slot item, and its securityProfile is
                    // overwritten for each item before that item's filter is checked.
                    TGeOSlotContext descriptor = _serverMgr.getNoPasswordSlotContext();
                    descriptor.prev = _pre;
                    descriptor.cli = _cli;

                    SerializableDictionary<string, string> dict_conditions = new SerializableDictionary<string, string>();
                    // The current action is passed as the "TGeo_azione" condition to both the
                    // filter match and the URL builder.
                    dict_conditions["TGeo_azione"] = Library.TGeoAzioneToString(_azioneMetron);

                    // For each Tab-type slot item whose filter matches, a page holding a docked
                    // web control is created and stored in _tabInitialPages with its destination
                    // URL. Nothing here adds the page to a tab control or navigates it.
                    foreach (TGeOSlotItemDescriptor TGSlotItemDescr in TGeOSlotManager.Manager.getSlotItems(_ambienteScelto))
                    {
                        // TAB
                        if ((null != TGSlotItemDescr) && (TGSlotItemDescr.SlotUse == TGeOSlotItemDescriptor.SlotContextType.Tab))
                        {
                            // Each item has its own try, so one failing item is logged and the
                            // remaining items are still processed.
                            try
                            {
                                descriptor.securityProfile = TGeOSlotManager.Manager.findAcceptedProfile(TGSlotItemDescr);
                                if (TGeOSlotManager.Manager.FilterMatch(TGSlotItemDescr, descriptor, dict_conditions))
                                {
                                    string url = TGeOSlotManager.Manager.getDestinationURL(TGSlotItemDescr, descriptor, dict_conditions);
                                    TabPage newTabPage = new TabPage(TGSlotItemDescr.DescriptionTranslated);
                                    _tabInitialPages.Add(newTabPage, url);

                                    IxteriaWebControl wc = new IxteriaWebControl();
                                    wc.Dock = DockStyle.Fill;
                                    newTabPage.Controls.Add(wc);
                                    // Navigation and new-window requests from every slot web
                                    // control go to the form's wc_Navigating and wc_NewWindow3
                                    // handlers.
                                    wc.Navigating += new WebBrowserNavigatingEventHandler(wc_Navigating);
                                    wc.NewWindow3 += new EventHandler<NewWindow3EventArgs>(wc_NewWindow3);
                                }
                            }
                            catch (Exception e1)
                            {
                                // Format placeholders: {0} is the message, {1} the stack trace and
                                // {2} the slot item description.
                                Logger.Error("Errore nella attivazione dello slot item {2}:\r\nMessaggio: {0} \r\n ST: {1}", e1.Message, e1.StackTrace, TGSlotItemDescr.Description);
                            }
                        }
                    }// per ogni slot item di tipo web        
                } // se ha il server
            }
            catch (Exception ex)
            {
                Logger.Error("Errore nella attivazione dei tab slot item:\r\nMessaggio: {0} \r\n ST: {1}", ex.Message, ex.StackTrace);
            }
            RefreshTipiOrdine();

            try
            {
                if (IsNew)
                {
                    // The seller id is read inside the form's current transaction.
                    CurrentPreventivo.venditore_id = _library.TGeoDA.GetVenditoreId(_transaction);
                    CurrentPreventivo.data_inserimento = DateTime.Now;
                    // When the setting makes the creator read-only, the creator is always the
                    // current Windows account name. Otherwise the configured EstimateCreatedBy is
                    // used if it is non-empty, falling back to the Windows name.
                    textBoxUtenteCreatore.ReadOnly = Settings.Default.ReadOnlyUtenteCreatore;
                    if (Settings.Default.ReadOnlyUtenteCreatore)
                    {
                        CurrentPreventivo.utente_creatore = WindowsIdentity.GetCurrent().Name;
                    }
                    else if (!string.IsNullOrEmpty(Settings.Default.EstimateCreatedBy))
                    {
                        CurrentPreventivo.utente_creatore = Settings.Default.EstimateCreatedBy;
                    }
                    else
                    {
                        CurrentPreventivo.utente_creatore = WindowsIdentity.GetCurrent().Name;
                    }
                    // A new row starts as "In modifica", not yet drawn and locked.
                    CurrentPreventivo.stato = "In modifica";
                    CurrentPreventivo.graficato = false;
                    CurrentPreventivo.bloccato = true; // inizializzo la riga bloccata
                }

                // Se sono dentro a nuovo e no sono una copia creo la nuova riga e mi salto la pagina di scelta del cliente
                if (IsNew && !IsSostituzioneCompletamento)
                {
                    // se non sto vedendo le zz a prescindere faccio vedere solo il cliente in questione
                    if (_perCopia != TipoCopia.NoCopia)
                    {
                        // se ha padre, devo lasciare i clienti in lista
                        if (!HasFather())
                        {
                            // nel caso di copia preventivo riduco la lista ai clienti di tipo cliente
                            bindingSourceClienti.Filter = _stdFilter;
                        }
                        else
                        {
                            // nel caso l'ordine sia una copia non potrà cambiare cliente
                            dataListViewClienti.Enabled = false;
                            // A copied quote that has a father cannot change client: the list is
                            // disabled and filtered to the quote's own client id. A copy without a
                            // father is reset to the standard client filter.
                            bindingSourceClienti.Filter = string.Format("cliente_id = {0}", CurrentPreventivo.cliente_id);
                        }
                    }
                    else if (HasFather())
                    {
                        // se ha padre, vado in pagina 2


                        SetPagina2();
                        // A new, non-copied quote with a father skips the client choice. It opens
                        // on page 2 with Save enabled and takes its reference from
                        // _riferimentoProg. ReadValue pushes the reference into the text box
                        // straight away, because it was written to the row directly.
                        Pagina = 2;
                        buttonIndietro.Enabled = false;
                        buttonSalva.Enabled = true;
                        CurrentPreventivo.riferimento = _riferimentoProg;
                        textBoxRiferimento.DataBindings[0].ReadValue();
                    }
                    else
                    {
                        // se non ha padre, lascio i clienti in lista e non faccio nulla
                    }
                }
                else
                {
                    // se no sono una copia vado direttamente in pagina 2 e mostro il cliente
                    // la pagina a regime è: pagina 2, buttindietro grigio e salva +luminoso
                    SetPagina2();
                    // Existing quotes and replacement or completion quotes open on page 2 with
                    // Back disabled. The requested-delivery checkbox shows the date in long form,
                    // or nothing when the date is null. SetReadOnly then locks the fields if
                    // _readOnly is set.
                    Pagina = 2;
                    buttonIndietro.Enabled = false;

                    // magage data consegna richiesta checkbox
                    string labelData = CurrentPreventivo.Isdata_consegna_richiestaNull() ?
                                                    string.Empty :
                                                     CurrentPreventivo.data_consegna_richiesta.ToLongDateString();
                    checkBoxDataConsegnaRichiesta.Text = labelData;


                    SetReadOnly();
                }
                // Shows the creator from the row, whichever branch above set it.
                textBoxUtenteCreatore.Text = CurrentPreventivo.utente_creatore;
                if (_manageIndRivenditore)
                {
                    // When reseller addresses are managed, the address label is translated as
                    // "Indirizzo consegna:".
                    TranslateManager.Traduci(labelSelectIndirizzi, "Indirizzo consegna:");
                }

                // When clients are read-only, the client panel is disabled, the second split panel
                // is collapsed, and the client notes label and box move into the address panel.
                // SuspendLayout and ResumeLayout batch these moves into one layout pass.
                IsReadOnlyClienti = ClienteHelper.GetReadOnlyClienti(_ambienteScelto);
                if (IsReadOnlyClienti)
                {
                    this.SuspendLayout();
                    this.panel1.Enabled = false;
                    this.comboBoxPV.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
                    if (!_manageIndRivenditore)
                        this.comboBoxSelectIndirizzi.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
                    
                    // Size and positions are read before the controls move. The new X is the old X
                    // shifted right by the old splitter distance: a box at X 20 with the splitter
                    // at 400 lands at X 420. The new Y aligns with comboBoxPV and the
                    // point-of-sale label.
                    Size txtSize = this.textBoxNoteCliente.Size;
                    Point txtOldLocation = this.textBoxNoteCliente.Location;
                    Point lblOldlocation = this.labelNoteCliente.Location;
                    int oldSplit = this.splitContainer1.SplitterDistance;
                    this.tabPageCliente.Controls.Remove(textBoxNoteCliente);
                    this.tabPageCliente.Controls.Remove(this.labelNoteCliente);
                    this.splitContainer1.Panel2Collapsed = true;
                    this.panelTendineIndirizzi.Controls.Add(this.labelNoteCliente);
                    this.panelTendineIndirizzi.Controls.Add(this.textBoxNoteCliente);
                    this.labelNoteCliente.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                    this.textBoxNoteCliente.Size = txtSize;
                    this.textBoxNoteCliente.Location = new Point(txtOldLocation.X + oldSplit, this.comboBoxPV.Location.Y);
                    this.labelNoteCliente.Location = new Point(lblOldlocation.X + oldSplit, this.labelSelectPuntoVendita.Location.Y);
                    this.textBoxNoteCliente.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                    this.comboBoxPV.Anchor |= AnchorStyles.Right;
                    if(!_manageIndRivenditore)
                        this.comboBoxSelectIndirizzi.Anchor |= AnchorStyles.Bottom;
                    this.ResumeLayout();
                }
                
            }
            catch
            { }
            #region comboboxpriorita
            // A requested delivery date is required. A null or default DateTime value is replaced
            // with today's date, and CheckDateUnhandled is told whether a real date was already
            // present.
            ComboboxPrioritaExtract();
            // la data di consegna richiesta è obbligatoria. di default la metto alla data corrente
            if (this.CurrentPreventivo.Isdata_consegna_richiestaNull() ||
                DateTime.Equals(this.CurrentPreventivo.data_consegna_richiesta, new DateTime()))
            {
                CheckDateUnhandled(false);
                this.CurrentPreventivo.data_consegna_richiesta = DateTime.Now.Date;
            }
            else
            {
                CheckDateUnhandled(true);
            }
            #endregion comboboxpriorita
            
            // Lead-time settings are loaded from saved data only for existing quotes. A new quote,
            // or missing data or configuration, gets a fresh ConfigState, so _leadTimeConfigState
            // is never null past this point.
            PreventivoData pdForLeadTime = null;
            if (!IsNew)
            {
                pdForLeadTime = _library.TGeoDA.LoadDat(new PreventivoKey(this.CurrentPreventivo.preventivo_id, this.CurrentPreventivo.postazione_id), null);
            }

            if (pdForLeadTime != null)
            {
                _leadTimeConfigState = pdForLeadTime.LeadTimeConfiguration;
            }

            if (_leadTimeConfigState == null)
            {
                _leadTimeConfigState = new ConfigState();
            }

            // The recall date counts as unset when it is null, the default DateTime or the
            // picker's MinDate. In that case the picker shows now, unchecked. Otherwise it shows
            // the stored date, checked.
            if (this.CurrentPreventivo.Isdata_richiamoNull() ||
                DateTime.Equals(this.CurrentPreventivo.data_richiamo, new DateTime()) ||
                DateTime.Equals(this.CurrentPreventivo.data_richiamo, dateTimePickerDataRichiamo.MinDate))
            {
                dateTimePickerDataRichiamo.Value = DateTime.Now;
                dateTimePickerDataRichiamo.Checked = false;
            }
            else
            {
                dateTimePickerDataRichiamo.Value = this.CurrentPreventivo.data_richiamo;
                dateTimePickerDataRichiamo.Checked = true;
            }
            // Restores the saved layout of the client list from the start directory.
            DataListSettings.LoadDatagridViewPreventiviSettings(this, this.dataListViewClienti, GlobalHelper.TGeoStartDir);


            // Ricostruisco le combo degli indirizzi di consegna perchè quando sono stato a confermare
            // runtime FormPreventivi_Load ha scatenato alcuni eventi di SelectionChanged e ValueChanged delle stesse combo.
            // Questi eventi a loro volta hanno manipolato tali liste riempiendole di doppioni.

            RicostruisciCombi();

            //Il server manager ha la possibilità di esporre i valori delle combo box.
            // Questi vengono salvati in dei dati opportuni e passati ad ogni controllo grafico.
            if (_serverMgr != null && _serverMgr.SuccessConnect && _serverMgr.EnableAggiornaControlliClient)
            {
                // Labels, combo values and control properties from the server are applied only
                // when the connection succeeded and client control updates are enabled.
                GuiSettingManager.loadLabelText(this, _serverMgr.ControlsText);
                GuiSettingManager.loadComboValues(this, _serverMgr.ControlsValues, this.bindingSourcePreventivi);
                GuiSettingManager.loadControlProps(this, _serverMgr.ControlsProps);
            }

            // _insertingNewCliente is set before the call and passed-in false. Focus then moves to
            // the client list.
            _insertingNewCliente = true;
            InsertNewCliente(false);
            this.dataListViewClienti.Select();
        }

        /// <summary>
        /// Applies only when _readOnly is set. It makes every page-2 field read-only or disabled,
        /// hides the room combo, disables Back and Save, and relabels Cancel with the translated
        /// "Chiudi". When _readOnly is false it changes nothing, so it never re-enables controls.
        /// </summary>
        private void SetReadOnly()
        {
            
            if (_readOnly)
            {
                textBoxRiferimento.ReadOnly = true;
                checkBoxDataConsegnaRichiesta.Enabled = false;
                buttonPopUpCalendar.Enabled = false;
                dateTimePickerDataRichiamo.Enabled = false;
                textBoxModalitaPagamento.ReadOnly = true;
                textBoxCondizioniParticolari.ReadOnly = true;
                textBoxViaScarico.ReadOnly = true;
                textBoxCivicoScarico.ReadOnly = true;
                textBoxCittaScarico.ReadOnly = true;
                textBoxProvinciaScarico.ReadOnly = true; ;
                textBoxCAPScarico.ReadOnly = true;
                comboNazioneScarico.Enabled = false;
                textBoxProvinciaScarico.ReadOnly = true;
                textBoxQuartiereScarico.ReadOnly = true;
                textBoxTipologiaScarico.ReadOnly = true;
                comboBoxStanza.Visible = false;
                textBoxUtenteCreatore.ReadOnly = true;
                comboBoxTipo.Enabled = false;
                checkBoxInviabile.Enabled = false;
                comboBoxPriorita.Enabled = false;
                textBoxInformazioni.ReadOnly = true;
                textBoxCampo01.ReadOnly = true;
                textBoxInformazioniConsegna.ReadOnly = true;
                textBoxExpo.ReadOnly = true;
                buttonIndietro.Enabled = false;
                buttonSalva.Enabled = false;
                buttonAnnulla.Text = TranslateManager.Traduci("Chiudi");
            }
        }
        #endregion
        
        #endregion

        #endregion

        #region Eventi
        #region Movimenti nel form
        private void comboBoxSelectIndirizzi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During the rebinding in Load, this handler must not touch the unload fields.
            if (_loadingData) return; // nel caso stia caricando, esco in anticipo
            ComboBox cb = (ComboBox)sender;
            if (cb.SelectedItem != null)
            {
                // CI SONO TRE CASI : AUTOGENERENDO SCARICO, =SCARICO, OPPURE INDIRIZZO
                if (AmbientiManager.Manager.getSettings(_ambienteScelto).AutoCompleteUnloadAddressMode != AmbienteSettings.AutoCompleteUnloadMode.Disabled)
                {
                    // IN QUESTO CASO USO QUANTO SELEZIONANO GLI INDIRIZZI, IDENTICO ALLA COPIA SENZA RIT
                    dsPreventivi.indirizziRow iRow = ((DataRowView)cb.SelectedItem).Row as dsPreventivi.indirizziRow;
                    // With unload auto-complete enabled, the selected address row's fields are
                    // copied into the unload fields. The method then returns, so the copy branch
                    // below is not reached.
                    this.textBoxCAPScarico.Text = iRow.indirizzo_cap;
                    this.textBoxCittaScarico.Text = iRow.indirizzo_citta;
                    this.textBoxCivicoScarico.Text = iRow.indirizzo_civico;
                    this.textBoxProvinciaScarico.Text = iRow.indirizzo_provincia;
                    this.textBoxViaScarico.Text = iRow.indirizzo_via;
                    this.textBoxTipologiaScarico.Text = iRow.indirizzo_tipologia;
                    this.textBoxQuartiereScarico.Text = iRow.indirizzo_quartiere;
                    // A nation missing from the combo is added first, so IndexOf finds it and the
                    // selection is not -1.
                    if (!comboNazioneScarico.Items.Contains(iRow.indirizzo_nazione))
                    {
                        comboNazioneScarico.Items.Add(iRow.indirizzo_nazione);
                    }
                    comboNazioneScarico.SelectedIndex = comboNazioneScarico.Items.IndexOf(iRow.indirizzo_nazione);
                    return;
                }
                // With auto-complete disabled, any copy other than NoCopia refills the unload
                // fields from the current client's scarico values. A non-copy leaves them as they
                // are.
                if (_perCopia != TipoCopia.NoCopia)
                { // IDENTICO A PRIMA
                    this.textBoxCAPScarico.Text = CurrentCliente.scarico_cap;
                    this.textBoxCittaScarico.Text = CurrentCliente.scarico_citta;
                    this.textBoxCivicoScarico.Text = CurrentCliente.scarico_civico;
                    this.textBoxProvinciaScarico.Text = CurrentCliente.scarico_provincia;
                    this.textBoxViaScarico.Text = CurrentCliente.scarico_via;
                    this.textBoxTipologiaScarico.Text = CurrentCliente.scarico_tipologia;
                    this.textBoxQuartiereScarico.Text = CurrentCliente.scarico_quartiere;
                    if (!comboNazioneScarico.Items.Contains(CurrentCliente.scarico_nazione))
                    {
                        comboNazioneScarico.Items.Add(CurrentCliente.scarico_nazione);
                    }
                    comboNazioneScarico.SelectedIndex = comboNazioneScarico.Items.IndexOf(CurrentCliente.scarico_nazione);
                    
                }
            }
        }

        private void buttonModificaCliente_Click(object sender, EventArgs e)
        {
            CustomerValidationMessage valMessage = null;

            // Opens the client edit again each time validation returns Error. Any other result
            // ends the loop.
            while(true)
            {
                ClienteHelper.ClienteModifica((DataRowView)bindingSourceClienti.Current, _library, null, _ambienteScelto, out valMessage,this );

                if (valMessage.Result != ValidationMessage.ValidazioneResult.Error)
                {
                    break;
                }
            }

            // Calls the selection handler directly so the form shows the edited client's data.
            dataListViewClienti_SelectedIndexChanged(dataListViewClienti, EventArgs.Empty);
        }
        #endregion Movimenti nel form

        #region datalistview
        private void dataListViewClienti_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           // A double click on the list behaves like the Grafica button, with the list passed as
           // sender.
           this.buttonGrafica_Click(dataListViewClienti, EventArgs.Empty);
        }
        #endregion

        #region gestione rif progressivo bralalin
        private void textBoxRiferimento_DoubleClick(object sender, EventArgs e)
        {
            // A double click switches the reference box to normal casing, so mixed-case text can
            // then be typed.
            this.textBoxRiferimento.CharacterCasing = CharacterCasing.Normal;
        }
        #endregion
        #region DataListView
        /// <summary>
        /// Mi serve per intercettare la modifica delle colonne e refreshare le combo box in modo da mantenere l'allineamento
        /// Prima era onColumnWidthChanging (che dava un errore di eccezione ) e lo sostituisco con questo evento
        /// che comunque avviene dopo la gestione della modifica
        /// </summary>
        private void dataListViewClienti_ColonnaRidimensionata(object sender, EventArgs e)
        {
            ((DataListView)sender).BeginInvoke(new InvokeDelegate(this.RicostruisciCombi));
        }
        #endregion
        #region gestione combo box comuni
        private void textBoxNazioneCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing until the list of comuni has been loaded.
            if (ListaComuni == null)
            {
                return;
            }
            // Nation index 0 turns CAP, province and town into pick-only lists filled with every
            // comune. Any other nation empties the three combos and allows free text.
            if (this.textBoxNazioneCliente.SelectedIndex == 0)
            {
                this.textBoxCAPCliente.DropDownStyle = ComboBoxStyle.DropDownList;
                this.textBoxProvinciaCliente.DropDownStyle = ComboBoxStyle.DropDownList;
                this.textBoxCittaCliente.DropDownStyle = ComboBoxStyle.DropDownList;
                this.AggiornaComuni(TAggComune.TUTTI);
                return;
            }
            this.textBoxCAPCliente.Items.Clear();
            this.textBoxProvinciaCliente.Items.Clear();
            this.textBoxCittaCliente.Items.Clear();
            this.textBoxCAPCliente.DropDownStyle = ComboBoxStyle.DropDown;
            this.textBoxProvinciaCliente.DropDownStyle = ComboBoxStyle.DropDown;
            this.textBoxCittaCliente.DropDownStyle = ComboBoxStyle.DropDown;

        }
       
        private void textBoxCittaCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // AggiornaComuni can change selections in the other combos. If that raises this
            // handler again, the nested call returns at once, and finally clears the flag even on
            // error.
            if (IsSelChanging)
            {
                return;
            }
            IsSelChanging = true;
            try
            {
                // The sender decides what drives the update: town gives COMUNE, province gives
                // PROVINCIA, and any other sender, such as the CAP combo, gives CAP.
                TAggComune aggiorna = TAggComune.CAP;
                if (sender == this.textBoxCittaCliente)
                {
                    aggiorna = TAggComune.COMUNE;
                }
                else if (sender == this.textBoxProvinciaCliente)
                {
                    aggiorna = TAggComune.PROVINCIA;
                }
                this.AggiornaComuni(aggiorna);
                return;
            }
            finally
            {
                IsSelChanging = false;
            }

        }

        private void textBoxCAPCliente_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer component container is disposed only on explicit disposal, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
