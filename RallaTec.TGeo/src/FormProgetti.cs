/*
 * Edits one project row (a dsPreventivi.preventiviRow reached through a DataRowView) in a modal
 * dialog and ties it to a customer. The customer is either an existing one picked from a
 * filterable list or a new one typed into a second tab. The constructor takes the row, the shared
 * Library data set and a transaction. Load positions the customer list, writes defaults for a new
 * project and applies a status or single-customer filter. Each change of the current customer
 * reloads that customer's addresses and sales points through the Library adapters inside that
 * transaction, and picking a sales point preselects a preferred address. On save, the Validating
 * handler of the layout panel checks the required fields and copies combo, date and address values
 * into the row before DialogResult is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeO.GUI;
using Error = JaldaTor.TGeO.GUI.Error;

namespace RallaTec.TGeo
{
	public class FormProgetti : System.Windows.Forms.Form
	{
		#region Public Variables

		/// <summary>
		/// Gives access to the shared data set and to the TGeoDA data calls; set once in the
		/// constructor and used by every load step.
		/// </summary>
		public Library _library;
		/// <summary>
		/// Handed to every adapter and data call, so reads made while the dialog is open run inside
		/// the caller's transaction.
		/// </summary>
		private System.Data.OleDb.OleDbTransaction _transaction;

		// binding
		private Binding _bindingClientiTextBoxRagioneSociale;
		private Binding _bindingClientiTextBoxCognome;
		private Binding _bindingClientiTextBoxNome;
		private Binding _bindingClientiTextBoxTelefono;
		private Binding _bindingClientiTextBoxCodiceFiscale;

		private MetronAction _azioneMetron;

		#endregion Public Variables

		#region Form objects

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabControlPreventivoDettagli;
		private System.Windows.Forms.TabPage tabPagePrincipale;
		private System.Windows.Forms.GroupBox groupBoxPreventivoPrincipale;
		private System.Windows.Forms.TextBox textBoxDataInserimento;
		private System.Windows.Forms.Label labelDataInserimento;
		private System.Windows.Forms.ComboBox comboBoxPriorita;
		private System.Windows.Forms.Label labelPriorita;
		private System.Windows.Forms.GroupBox groupBoxIndirizzoScarico;
		private System.Windows.Forms.ComboBox comboNazioneScarico;
		private System.Windows.Forms.TextBox textBoxViaScarico;
		private System.Windows.Forms.Label labelViaScarico;
		private System.Windows.Forms.TextBox textBoxCAPScarico;
		private System.Windows.Forms.Label labelCittaScarico;
		private System.Windows.Forms.TextBox textBoxProvinciaScarico;
		private System.Windows.Forms.Label labelCivicoScarico;
		private System.Windows.Forms.TextBox textBoxCivicoScarico;
		private System.Windows.Forms.Label labelProvinciaScarico;
		private System.Windows.Forms.TextBox textBoxCittaScarico;
		private System.Windows.Forms.Label labelCAPScarico;
		private System.Windows.Forms.Label labelNazioneScarico;
		private System.Windows.Forms.TextBox textBoxRiferimento;
		private System.Windows.Forms.DateTimePicker dateTimePickerDataRichiamo;
		private System.Windows.Forms.Label labelDataRichiamo;
		private System.Windows.Forms.TextBox textBoxNPreventivo;
		private System.Windows.Forms.Label labelNPreventivo;
		private System.Windows.Forms.Label labelRiferimento;
		private System.Windows.Forms.TabPage tabPreventivoDettagli;
		private System.Windows.Forms.TextBox textBoxDataInvio;
		private System.Windows.Forms.Label labelDataInvio;
		private System.Windows.Forms.TextBox textBoxStato;
		private System.Windows.Forms.Label labelStato;
		private System.Windows.Forms.Label labelInformazioni;
		private System.Windows.Forms.TextBox textBoxInformazioni;
		private System.Windows.Forms.Label labelModalitaPagamento;
		private System.Windows.Forms.Label labelCondizioniParticolari;
		private System.Windows.Forms.TextBox textBoxCondizioniParticolari;
		private System.Windows.Forms.Label labelValuta;
		private System.Windows.Forms.TextBox textBoxModalitaPagamento;
		private System.Windows.Forms.Button buttonAnnulla;
		private System.Windows.Forms.Button buttonSalva;
		private System.Windows.Forms.BindingSource dsPreventivi_preventiviRowBindingSource;
		private System.Windows.Forms.BindingSource clientiRowBindingSource;
		private System.Windows.Forms.ErrorProvider errorProviderPreventivi;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private System.Windows.Forms.BindingSource preventiviRowBindingSource;
		private TableLayoutPanel tableLayoutPanel1;
		private GroupBox groupBoxClientePrincipale;
		private TabControl tabControlCliente;
		private TabPage tabPageClienteEsistente;
		private ComboBox comboBoxPV;
		private Label labelSelectPuntoVendita;
		private TextBox textBoxFilter;
		private Label labelSelectIndirizzi;
		private Button buttonStartFilter;
		private ComboBox comboBoxSelectIndirizzi;
		private Button buttonStopFilter;
		private TabPage tabPageNuovoCliente;
		private TextBox textBoxRagioneSociale;
		private CheckBox checkBoxInformativa;
		private Label labelCognome;
		private TextBox textBoxTelefono;
		private Label labelNome;
		private TextBox textBoxNome;
		private TextBox textBoxCognome;
		private Label labelTelefono;
		private Label labelRagioneSociale;
		private Label labelClienteEsistente;
		private Label labelNuovoCliente; 
		private TextBox textBoxCodiceFiscale;
		private Label labelCodiceFiscale;
		private Button buttonDettagliCliente;
		private BrightIdeasSoftware.DataListView dataListViewClienti;
		private BrightIdeasSoftware.OLVColumn cliente_codiceolvColumn;
		private BrightIdeasSoftware.OLVColumn ragione_socialeolvColumn;
		private BrightIdeasSoftware.OLVColumn nomeolvColumn;
		private BrightIdeasSoftware.OLVColumn cognomeolvColumn;
		private BrightIdeasSoftware.OLVColumn indirizzo_cittaolvColumn;
		private BrightIdeasSoftware.OLVColumn indirizzo_provinciaolvColumn;
		private BrightIdeasSoftware.OLVColumn telefono_casaolvColumn;
		private BrightIdeasSoftware.OLVColumn codice_fiscaleolvColumn;
		private Panel panelCombi;
		/// <summary>
		/// Set by Save whenever the new-customer tab was active, even if no name was typed and no
		/// row was added.
		/// </summary>
		private bool _hasNewCustomer;
		private TextBox textBoxValuta;
		private TextBox textBoxTipologiaScarico;
		private TextBox textBoxQuartiereScarico;
		private Label labelTipologiaScarico;
		private Label labelQuartiereScarico;
		private BrightIdeasSoftware.OLVColumn telefono_ufficioolvColumn;
		private BrightIdeasSoftware.OLVColumn nome_ambienteolvColumn;
		/// <summary>
		/// The project row being edited; some controls bind to it directly and the Validating
		/// handler writes into it.
		/// </summary>
		private dsPreventivi.preventiviRow _curr;

		public bool HasNewCustomer
		{
			get
			{
				return _hasNewCustomer;
			}
		}

		/// <summary>
		/// The shared clienti table of the Library data set; rows added through
		/// clientiRowBindingSource land in that data set.
		/// </summary>
		private dsPreventivi.clientiDataTable _clienti;
		/// <summary>
		/// When true, Load disables the new-customer tab, so only existing customers can be picked.
		/// </summary>
		private bool _readOnlyClienti = false;

		#endregion Form objects

		/// <summary>
		/// Taken from DataRowView.IsNew in the constructor; decides the title, the defaults written
		/// in Load and whether the sales-point handler does anything.
		/// </summary>
		private bool _isNew = false;

		/// <summary>
		/// Row under the binding source's current position, or null when the filtered list is
		/// empty.
		/// </summary>
		private dsPreventivi.clientiRow CurrentCliente
		{
			get
			{
				DataRow Row = null;

				if (this.clientiRowBindingSource.Current != null)
					Row = ((DataRowView)(this.clientiRowBindingSource.Current)).Row;

				return Row as dsPreventivi.clientiRow;
			}
		}

		/// <summary>
		/// Per-customer lookup tables filled by the position handler: addresses, sales points, and
		/// sales-point-to-address links used to bold and preselect addresses. They are separate
		/// tables, outside the Library data set.
		/// </summary>
		private dsPreventivi.indirizziDataTable _indirizziCliente = new dsPreventivi.indirizziDataTable();
		private dsPreventivi.punto_venditaDataTable _puntiVenditaCliente = new dsPreventivi.punto_venditaDataTable();
		private dsPreventivi.punto_vendita_indirizzoDataTable _puntiVenditaClienteIndirizzo = new dsPreventivi.punto_vendita_indirizzoDataTable();

		#region Constructor - Destructor

		/// <summary>
		/// Customer id a new project must use, or -1 for a free choice; see Load.
		/// </summary>
		private int _clienteForzato;
		/// <summary>
		/// Set by ColumnWidthChanging and consumed by ColumnWidthChanged, so one width change leads
		/// to one rebuild of the filter boxes.
		/// </summary>
		private bool isComboChanging = false;

		/// <summary>
		/// clienteForzato is -1 when no customer is imposed; readOnlyClienti blocks creating
		/// customers from this dialog.
		/// </summary>
		public FormProgetti(object itemProgetto, Library lib, string statoPrecedente, int clienteForzato, MetronAction action, System.Data.OleDb.OleDbTransaction transaction, bool readOnlyClienti)
		{
			// Only a DataRowView whose Row is a preventiviRow is accepted; for anything else the
			// constructor returns before any field is set or InitializeComponent runs.
			if (!(itemProgetto is DataRowView))
				return;

			var dataRowView = (DataRowView)itemProgetto;

			if (!(dataRowView.Row is dsPreventivi.preventiviRow))
				return;

			// Must be read before TraduciForm, which picks the window title from it.
			_isNew = dataRowView.IsNew;

			_library = lib;
			this._transaction = transaction;
			_clienteForzato = clienteForzato;
			_azioneMetron = action;
			_readOnlyClienti = readOnlyClienti;

			InitializeComponent();

			TraduciForm();

			// Feeds the designer bindings of the reference, delivery-address, state and payment
			// text boxes with the project row.
			dsPreventivi_preventiviRowBindingSource.DataSource = itemProgetto;
			_curr = dataRowView.Row as dsPreventivi.preventiviRow;

			// binding
			this.AddBindings();

			// devo forzare la clientiRowBindingSource a essere piena all'inizio
			_curr.progetto = true;
			// BeginLoadData suspends notifications and constraint checks on the shared table while
			// every row still lacking a sort key gets one.
			_clienti = _library.DsPreventivi.clienti;
			_clienti.BeginLoadData();
			foreach (var cliente in _clienti)
			{
				if (cliente.IscodCliSortNull())
				{
					var clienteCodice = 0;
					// Numeric codes are left-padded with zeros to 16 characters, so the string
					// sort on codCliSort (the binding source's Sort) follows numeric order: "42"
					// becomes "0000000000000042" and sorts before "0000000000000100", while raw
					// "42" would come after "100". Non-numeric or empty codes are copied
					// unchanged.
					if (!string.IsNullOrEmpty(cliente.cliente_codice)
						&& int.TryParse(cliente.cliente_codice, out clienteCodice))
					{
						cliente.codCliSort = cliente.cliente_codice.PadLeft(16, '0');
					}
					else
					{
						cliente.codCliSort = cliente.cliente_codice;
					}
				}
			}

			// Marks the sort-key writes as unchanged so they are not pending edits; it acts on the
			// whole table, so any edit already pending in clienti is accepted too.
			_clienti.AcceptChanges();
			_clienti.EndLoadData();

			clientiRowBindingSource.DataSource = _clienti;
		}

		/// <summary>
		/// Aggiunge i Bindings sulle Combobox e sui DateTimePicker
		/// </summary>
		private void AddBindings()
		{
			// Computed column shown by the address combo. TRIM drops the leading space of the
			// synthetic row, whose code is empty: code "A1", via "Roma 5", city "Milano" gives "A1
			// Roma 5 Milano", and an empty code gives "Roma 5 Milano".
			_indirizziCliente.Columns.Add(new DataColumn("comboDisplay", typeof(string), "TRIM(indirizzo_codice + ' ' + indirizzo_via + ' ' + indirizzo_citta)"));

			comboBoxSelectIndirizzi.DataSource = _indirizziCliente;
			comboBoxSelectIndirizzi.DisplayMember = "comboDisplay";
			comboBoxSelectIndirizzi.ValueMember = "indirizzo_codice";

			this.comboBoxSelectIndirizzi.DataBindings.Clear();
			// SelectedValue is bound to the project's codice_indirizzo, so the chosen address code
			// goes into the row; it is empty for the customer's own address.
			this.comboBoxSelectIndirizzi.DataBindings.Add(new Binding("SelectedValue", _curr, "codice_indirizzo"));

			this.comboBoxPV.DataBindings.Clear();

			this.comboBoxPV.DataSource = _puntiVenditaCliente;
			this.comboBoxPV.DisplayMember = "punto_vendita_descrizione";
			this.comboBoxPV.ValueMember = "punto_vendita_codice";
			// Both Text and SelectedValue of the sales-point combo are bound to the project row;
			// the Validating handler also copies them explicitly.
			this.comboBoxPV.DataBindings.Add(new Binding("Text", _curr, "descrizione_puntovendita"));
			this.comboBoxPV.DataBindings.Add(new Binding("SelectedValue", _curr, "codice_puntovendita"));
			
			var bindingConsegnaRichiesta = new Binding("Text", _curr, "data_consegna_richiesta", true);
			bindingConsegnaRichiesta.FormatString = "dddd d MMMM yyyy";

			// Places the error icons to the left of these controls.
			this.errorProviderPreventivi.SetIconAlignment(this.checkBoxInformativa, ErrorIconAlignment.MiddleLeft);
			this.errorProviderPreventivi.SetIconAlignment(this.textBoxRiferimento, ErrorIconAlignment.MiddleLeft);
			this.errorProviderPreventivi.SetIconAlignment(this.textBoxNPreventivo, ErrorIconAlignment.MiddleLeft);

			// bindings su dataset
			this._bindingClientiTextBoxCognome = new Binding("Text", this.clientiRowBindingSource, "cognome", true);
			this._bindingClientiTextBoxNome = new Binding("Text", this.clientiRowBindingSource, "nome", true);
			this._bindingClientiTextBoxRagioneSociale = new Binding("Text", this.clientiRowBindingSource, "ragione_sociale", true);
			this._bindingClientiTextBoxTelefono = new Binding("Text", this.clientiRowBindingSource, "telefono_casa", true);
			this._bindingClientiTextBoxCodiceFiscale = new Binding("Text", this.clientiRowBindingSource, "codice_fiscale", true);
		}

		/// <summary>
		/// Reloads the lookup tables for the customer now current. Each list starts with a
		/// synthetic row ahead of the database rows: the customer's own address with empty code and
		/// id 0, and an empty sales point with id -1.
		/// </summary>
		private void clientiRowBindingSource_PositionChanged(object sender, EventArgs e)
		{
			dsPreventivi.clientiRow currCliente = null;
			BindingSource bindingSourceTmp = (BindingSource)sender;
			DataRowView drvTmp = bindingSourceTmp.Current as DataRowView;
			// The three tables are emptied first, so with no current row both combos end up with
			// no items.
			this._indirizziCliente.Clear();
			this._puntiVenditaCliente.Clear();
			this._puntiVenditaClienteIndirizzo.Clear();
			if (drvTmp != null)
			{
				currCliente = drvTmp.Row as dsPreventivi.clientiRow;

				var row = _indirizziCliente.NewindirizziRow();
				row.cliente_id = currCliente.cliente_id;
				row.indirizzo_cap = currCliente.indirizzo_cap;
				row.indirizzo_citta = currCliente.indirizzo_citta;
				row.indirizzo_civico = currCliente.indirizzo_civico;
				row.indirizzo_codice = string.Empty;
				row.indirizzo_nazione = currCliente.indirizzo_nazione;
				row.indirizzo_provincia = currCliente.indirizzo_provincia;
				row.indirizzo_via = currCliente.indirizzo_via;
				row.indirizzo_quartiere = currCliente.indirizzo_quartiere;
				row.indirizzo_tipologia = currCliente.indirizzo_tipologia;
				row.indirizzo_id = 0;

				this._indirizziCliente.AddindirizziRow(row);

				using (_library.CreaAdapter(Library.TipoAdapter.TblAdapterIndirizzi, this._transaction))
				{
					try
					{
						// ClearBeforeFill(false) keeps the synthetic row when the adapter fills;
						// the finally block restores true so later fills clear as usual, even when
						// this fill throws.
						_library.TGeoDA.TblAdapterIndirizziClearBeforeFill(false);
						_library.TGeoDA.TblAdapterIndirizziFillByClienteId(this._indirizziCliente, currCliente.cliente_id);
					}
					catch { throw; }
					finally { _library.TGeoDA.TblAdapterIndirizziClearBeforeFill(true); }
				}

				var puntoVendita = _puntiVenditaCliente.Newpunto_venditaRow();
				puntoVendita.BeginEdit();
				// Id -1 marks the placeholder; comboBoxPV_SelectedIndexChanged tests for it.
				puntoVendita.punto_vendita_id = -1;
				puntoVendita.cliente_id = currCliente.cliente_id;
				puntoVendita.punto_vendita_codice = string.Empty;
				puntoVendita.punto_vendita_descrizione = string.Empty;
				puntoVendita.EndEdit();

				_puntiVenditaCliente.Addpunto_venditaRow(puntoVendita);
				// The placeholder is accepted as an unchanged row before the fill appends the
				// stored sales points.
				_puntiVenditaCliente.AcceptChanges();
				
				using (_library.CreaAdapter(Library.TipoAdapter.TblAdapterPuntiVendita, this._transaction))
				{
					using (_library.CreaAdapter(Library.TipoAdapter.TblAdapterPuntiVenditaIndirizzi, this._transaction))
					{
						try
						{
							// Same keep-then-restore pattern; the link table filled next drives
							// address bolding and preselection.
							_library.TGeoDA.TblAdapterPuntiVenditaClearBeforeFill(false);
							_library.TGeoDA.TblAdapterPuntiVenditaFillByClienteId(this._puntiVenditaCliente, currCliente.cliente_id);

							_library.TGeoDA.TblAdapterPuntiVenditaIndirizziFillByClienteId(this._puntiVenditaClienteIndirizzo, currCliente.cliente_id);
						}
						catch { throw; }
						finally { _library.TGeoDA.TblAdapterPuntiVenditaClearBeforeFill(true); }
					}
				}

				// New project only: Salva is disabled while a blocked customer is selected on the
				// existing-customer tab and enabled otherwise.
				if (_isNew)
				{
					if (this.tabControlCliente.SelectedTab == tabPageClienteEsistente && currCliente.cliente_stato == "Bloccato")
						this.buttonSalva.Enabled = false;
					else
						this.buttonSalva.Enabled = true;

					// Off the existing-customer tab, the reference text is reloaded from the row
					// and the list selection is realigned with the binding source by cliente_id.
					if (this.tabControlCliente.SelectedTab != tabPageClienteEsistente)
					{
						this.textBoxRiferimento.Text = _curr.riferimento;
						bindingSourceTmp.Position = bindingSourceTmp.Find(_library.DsPreventivi.clienti.cliente_idColumn.ColumnName, currCliente.cliente_id);

						// gestione ui
						this.dataListViewClienti.SelectObject(bindingSourceTmp.Current);
					}
							
					// Runs the sales-point handler to preselect an address for the freshly loaded
					// lists; the return skips nothing else because the else branch only handles
					// the empty case.
					comboBoxPV_SelectedIndexChanged(this.comboBoxPV, EventArgs.Empty);
					return;
				}
			}
			else
			{
				// With no customer in view, a new project's reference and delivery fields are
				// cleared and the country combo is reset to its first item.
				if (_isNew)
				{
					this.textBoxRiferimento.Clear();
					this.textBoxCAPScarico.Clear();
					this.textBoxCittaScarico.Clear();
					this.textBoxCivicoScarico.Clear();
					this.textBoxViaScarico.Clear();
					this.textBoxProvinciaScarico.Clear();
					this.textBoxQuartiereScarico.Clear();
					this.textBoxTipologiaScarico.Clear();
					this.comboNazioneScarico.SelectedIndex = 0;
				}
			}
		}

		private void FormProgetti_Load(object sender, System.EventArgs e)
		{
			//riposiziono sul cliente del progetto
			if (_curr.Iscliente_idNull() == false)
			{
				// Find returns the index of the row with that cliente_id in the filtered, sorted
				// view, or -1 if it is absent.
				this.clientiRowBindingSource.Position = this.clientiRowBindingSource.Find(_library.DsPreventivi.clienti.cliente_idColumn.ColumnName, _curr.cliente_id);
				this.tabControlCliente.SelectedTab = tabPageClienteEsistente;
			}
			else
			{
				this.clientiRowBindingSource.Position = 0;
			}

			// The list view is bound only now, after the position has been set.
			dataListViewClienti.DataSource = clientiRowBindingSource;

			// se clienti in sola lettura disabilito nuovo cliente
			if (_readOnlyClienti)
			{
				// Tab choice: read-only customers force the existing tab; otherwise a new project
				// opens on the new-customer tab and an edited one on the existing tab.
				this.tabPageNuovoCliente.Enabled = false;
				this.tabControlCliente.SelectedTab = tabPageClienteEsistente;
			}
			else if (_isNew)
				this.tabControlCliente.SelectedTab = tabPageNuovoCliente;
			else
				this.tabControlCliente.SelectedTab = tabPageClienteEsistente;
			try
			{
				//  Filtri comuni in inserimento e in modifica
				if (_isNew)
				{
					// A new project has no number, insertion date or send date yet, so those
					// fields are hidden.
					this.labelDataInserimento.Visible = false;
					this.textBoxDataInserimento.Visible = false;

					this.textBoxNPreventivo.Visible = false;
					this.labelNPreventivo.Visible = false;

					this.labelDataInvio.Visible = false;
					this.textBoxDataInvio.Visible = false;
                  
					this.checkBoxInformativa.Visible = true;
				
					// Defaults for a new project: seller from the data layer, now as insertion
					// time, creator from the EstimateCreatedBy setting or else the Windows account
					// name, state "In modifica", not plotted, locked.
					_curr.venditore_id = _library.TGeoDA.GetVenditoreId(_transaction);
					_curr.data_inserimento = DateTime.Now;
					if (!string.IsNullOrEmpty(Properties.Settings.Default.EstimateCreatedBy))
						_curr.utente_creatore = Properties.Settings.Default.EstimateCreatedBy;
					else
						_curr.utente_creatore = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
					_curr.stato = "In modifica";
					_curr.graficato = false;
					_curr.bloccato = true;

					// A forced customer narrows the list to that one id and disables the
					// new-customer tab; otherwise blocked and cancelled customers are hidden and
					// those with null state are kept.
					if (_clienteForzato != -1)
					{
						this.tabControlCliente.SelectedTab = tabPageClienteEsistente;
						this.tabPageNuovoCliente.Enabled = false;
						_curr.cliente_id = _clienteForzato;
						this.clientiRowBindingSource.Filter = $"cliente_id = {_curr.cliente_id}";
					}
					else
					{
						this.clientiRowBindingSource.Filter = "cliente_stato IS NULL OR (cliente_stato <> 'Bloccato' AND cliente_stato <> 'Cancellato')";
					}

					// Called directly so the lookup tables match the customer that is current
					// after the filter.
					clientiRowBindingSource_PositionChanged(clientiRowBindingSource, EventArgs.Empty);
				}
				else // in modifica
				{
					// When editing, the customer cannot change: both customer tabs are disabled
					// and the list shows only the project's customer.
					this.labelDataInserimento.Visible = true;
					this.textBoxDataInserimento.Visible = true;

					this.labelDataInvio.Visible = true;
					this.textBoxDataInvio.Visible = true;

					tabControlCliente.SelectedTab = tabPageClienteEsistente;
					tabPageClienteEsistente.Enabled = false;
					tabPageNuovoCliente.Enabled = false;
					this.clientiRowBindingSource.Filter = $"cliente_id = {_curr.cliente_id}";
				}
			}
			catch (Exception ex)
			{
				// Any exception in this setup is shown in an error dialog and Load carries on.
				Error.ErrorMng.ShowError(TranslateManager.Traduci("Errore!"), this, ex);
			}
			this.ComboboxPrioritaExtract();
			// Carica i dati del progetto solo in modifica
			if (!_isNew)
				_library.TGeoDA.LoadDat(new PreventivoKey(_curr.preventivo_id, _curr.postazione_id), _transaction);
			// A missing recall date is any of null, default(DateTime) or the picker's MinDate; the
			// picker then shows now but unchecked, and Validating turns unchecked back into null.
			if (_curr.Isdata_richiamoNull() || DateTime.Equals(_curr.data_richiamo, new DateTime()) || DateTime.Equals(_curr.data_richiamo, this.dateTimePickerDataRichiamo.MinDate))
			{
				this.dateTimePickerDataRichiamo.Value = DateTime.Now;
				this.dateTimePickerDataRichiamo.Checked = false;
			}
			if (_curr.Isscarico_nazioneNull() == false)
			{
				// A stored country missing from the fixed list is appended so it can be shown and
				// selected.
				if (!this.comboNazioneScarico.Items.Contains(_curr.scarico_nazione))
				{
					this.comboNazioneScarico.Items.Add(_curr.scarico_nazione);
				}
				this.comboNazioneScarico.SelectedIndex = this.comboNazioneScarico.Items.IndexOf(_curr.scarico_nazione);
			}


			// Restores the saved column layout before the filter boxes are built from it.
			DataListSettings.LoadDatagridViewPreventiviSettings(this, this.dataListViewClienti, Helpers.GlobalHelper.TGeoStartDir);

			// Builds the filter boxes last, when column widths and order are final.
			RicostruisciCombi();
		}

		public dsPreventivi.clientiRow NuovoCliente { get; set; }

		/// <summary>
		/// Replaces control texts through TranslateManager; the title depends on _isNew, so this
		/// must run after the constructor sets it.
		/// </summary>
		private void TraduciForm()
		{
			// tab page principale
			TranslateManager.Traduci(this.tabPagePrincipale, "Generale");
			TranslateManager.Traduci(this.tabPreventivoDettagli, "Altri dati");

			TranslateManager.Traduci(this.groupBoxPreventivoPrincipale, "Progetto");

			TranslateManager.Traduci(this.labelNPreventivo, "N_Progetto:");

			// clienti
			TranslateManager.Traduci(this.tabPageClienteEsistente, "Clienti esistenti");
			TranslateManager.Traduci(this.tabPageNuovoCliente, "Nuovo cliente");

			TranslateManager.Traduci(this.labelRiferimento, "Riferimento:");
			TranslateManager.Traduci(this.labelStato, "Stato:");
			TranslateManager.Traduci(this.labelDataRichiamo, "Data richiamo:");
			TranslateManager.Traduci(this.labelDataInserimento, "Data inserimento:");
            TranslateManager.Traduci(this.labelDataInvio, "Data invio:");
            TranslateManager.Traduci(this.groupBoxClientePrincipale, "Elenco clienti");
			TranslateManager.Traduci(this.labelClienteEsistente, "Selezionare un cliente esistente oppure inserire una chiave per la\nricerca nella lista dei contatti:");
			TranslateManager.Traduci(this.labelNuovoCliente, "Inserire un nuovo cliente");
			TranslateManager.Traduci(this.buttonDettagliCliente, "Dettagli cliente");

			TranslateManager.Traduci(this.labelRagioneSociale, "Ragione sociale:");
			TranslateManager.Traduci(this.labelCognome, "Cognome:");
			TranslateManager.Traduci(this.labelNome, "Nome:");
			TranslateManager.Traduci(this.labelTelefono, "Telefono:");
			TranslateManager.Traduci(this.labelCodiceFiscale, "Codice fiscale:");
			TranslateManager.Traduci(this.checkBoxInformativa, "e' stata fornita al nostro cliente l'informativa ex art. 13 D.lgs 30.6.2003 n. 196 (codice in materia di protezione dei dati personali)");


			TranslateManager.Traduci(this.labelModalitaPagamento, "Modalita' di pagamento:");
			TranslateManager.Traduci(this.labelValuta, "Valuta del pagamento:");
            TranslateManager.Traduci(this.labelCondizioniParticolari, "Condizioni particolari:");
            TranslateManager.Traduci(this.labelInformazioni, "Informazioni:");


            // pulsanti
            TranslateManager.Traduci(this.buttonSalva, "Salva");
			TranslateManager.Traduci(this.buttonAnnulla, "Annulla");

			// gruppo indirizzi scarico
			TranslateManager.Traduci(this.labelCAPScarico, "CAP:");
			TranslateManager.Traduci(this.labelCittaScarico, "Citta':");
			TranslateManager.Traduci(this.labelCivicoScarico, "Numero civico:");
			TranslateManager.Traduci(this.labelNazioneScarico, "Nazione:");
			TranslateManager.Traduci(this.labelProvinciaScarico, "Provincia:");
			TranslateManager.Traduci(this.labelViaScarico, "Via:");
			TranslateManager.Traduci(this.labelTipologiaScarico, "Tipologia:");
			TranslateManager.Traduci(this.labelQuartiereScarico, "Quartiere:");
			TranslateManager.Traduci(this.groupBoxIndirizzoScarico, "Indirizzo scarico");

			// combo box priorita'
			TranslateManager.Traduci(this.labelPriorita, "Priorità");

			TranslateManager.Traduci(this.labelSelectPuntoVendita, "Punto vendita:");
			TranslateManager.Traduci(this.labelSelectIndirizzi, "Indirizzo:");

			// colonne griglia
			this.cliente_codiceolvColumn.Text = TranslateManager.Traduci("Codice Cliente");
			this.ragione_socialeolvColumn.Text = TranslateManager.Traduci("Ragione sociale");
			this.nomeolvColumn.Text = TranslateManager.Traduci("Nome");
			this.cognomeolvColumn.Text = TranslateManager.Traduci("Cognome");
			this.indirizzo_cittaolvColumn.Text = TranslateManager.Traduci("Città");
			this.indirizzo_provinciaolvColumn.Text = TranslateManager.Traduci("Provincia");
			this.telefono_ufficioolvColumn.Text = TranslateManager.Traduci("Telefono ufficio");
			this.telefono_casaolvColumn.Text = TranslateManager.Traduci("Telefono casa");
			this.codice_fiscaleolvColumn.Text = TranslateManager.Traduci("Codice fiscale");
			this.nome_ambienteolvColumn.Text = TranslateManager.Traduci("Ambiente");
			// form
			if (_isNew)
			{
				this.Text = TranslateManager.Traduci("Inserimento nuovo progetto");
			}
			else
			{
				this.Text = TranslateManager.Traduci("Aggiornamento progetto");
			}
		}

		/// <summary>
		/// Linear search by Value; returns the index of the first match or -1.
		/// </summary>
		private int CercaItem(System.Collections.Generic.List<PriorityComboItem> lista, string itemval)
		{
			foreach (PriorityComboItem current in lista)
			{
				if (current.Value == itemval)
				{
					return lista.IndexOf(current);
				}
			}
			return -1;
		}

		/// <summary>
		/// Copies the chosen priority into the row; a null selection or an item of another type
		/// throws, the exception is ignored and priorita keeps its value.
		/// </summary>
		private void comboBoxPriorita_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				PriorityComboItem itemSelezionato = (PriorityComboItem)((ComboBox)sender).SelectedItem;
				_curr.priorita = itemSelezionato.Value;
			}
			catch
			{

			}
		}
		private void ComboboxPrioritaExtract()
		{
        }

		#endregion Constructor - Destructor

		#region Salvataggio Form
		/// <summary>
		/// Cancels any pending edit of the current customer row and saves the list layout; this
		/// button has CausesValidation false, so no check runs.
		/// </summary>
		private void buttonAnnulla_Click(object sender, System.EventArgs e)
		{
			this.clientiRowBindingSource.CancelEdit();
			this.DialogResult = DialogResult.Cancel;
			DataListSettings.SaveDatagridViewPreventiviSettings(this, this.dataListViewClienti, Helpers.GlobalHelper.TGeoStartDir);
		}

		private void buttonSalva_Click(object sender, System.EventArgs e)
		{
			// Commits pending edits of the project row before validating.
			this._curr.EndEdit();

			DataListSettings.SaveDatagridViewPreventiviSettings(this, this.dataListViewClienti, Helpers.GlobalHelper.TGeoStartDir);

			// ValidationConstraints.None validates every child, including tableLayoutPanel1, whose
			// Validating handler runs all checks and writes values into _curr. With the form's
			// AutoValidate set to Disable, this call is where validation happens.
			var cancel = !this.ValidateChildren(ValidationConstraints.None);

			if (!cancel)
			{
				// On the new-customer tab a clienti row is added only if surname, first name or
				// company name is filled; HasNewCustomer becomes true either way, and NuovoCliente
				// stays unset when nothing was typed.
				if (this.tabControlCliente.SelectedTab == this.tabPageNuovoCliente)
				{
					if (!string.IsNullOrEmpty(this.textBoxCognome.Text)
						|| !string.IsNullOrEmpty(this.textBoxNome.Text)
						|| !string.IsNullOrEmpty(this.textBoxRagioneSociale.Text))
					{
						// AddNew puts the row into the shared clienti table through the binding
						// source; it is filled between BeginEdit and EndEdit.
						NuovoCliente = (dsPreventivi.clientiRow)((DataRowView)clientiRowBindingSource.AddNew()).Row;

						NuovoCliente.BeginEdit();
						NuovoCliente.ragione_sociale = this.textBoxRagioneSociale.Text;
						NuovoCliente.nome = this.textBoxNome.Text;
						NuovoCliente.cognome = this.textBoxCognome.Text;
						NuovoCliente.telefono_casa = this.textBoxTelefono.Text;
						NuovoCliente.codice_fiscale = this.textBoxCodiceFiscale.Text;
						NuovoCliente.trattamento_dati = checkBoxInformativa.Checked;
						NuovoCliente.EndEdit();
					}

					this._hasNewCustomer = true;
				}

				// Setting DialogResult closes the modal dialog; when validation fails the dialog
				// stays open after the message from Validating.
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Writes the typed customer data into NuovoCliente and returns true if any name field is
		/// filled, else false; NuovoCliente must already be set, and the row is left in edit mode
		/// without EndEdit.
		/// </summary>
		private bool NewCustomer()
		{
			if (!string.IsNullOrEmpty(this.textBoxCognome.Text)
				|| !string.IsNullOrEmpty(this.textBoxNome.Text)
				|| !string.IsNullOrEmpty(this.textBoxRagioneSociale.Text))
			{
				NuovoCliente.BeginEdit();
				NuovoCliente.ragione_sociale = this.textBoxRagioneSociale.Text;
				NuovoCliente.nome = this.textBoxNome.Text;
				NuovoCliente.cognome = this.textBoxCognome.Text;
				NuovoCliente.telefono_casa = this.textBoxTelefono.Text;
				NuovoCliente.codice_fiscale = this.textBoxCodiceFiscale.Text;
				NuovoCliente.trattamento_dati = checkBoxInformativa.Checked;
				return true;
			}
			return false;
		}

        private void comboBoxSelectIndirizzi_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox combo = (ComboBox)sender;
			object oTmp = combo.SelectedItem;
		}

		/// <summary>
		/// Enables only the controls of the active customer tab and moves focus to its first input;
		/// the grid, filters and combos are disabled while a new customer is typed.
		/// </summary>
		private void tabControlCliente_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool isNCTabSelected = ((TabControl)sender).SelectedTab == tabPageNuovoCliente;

			if (isNCTabSelected)
			{
				this.ActiveControl = this.textBoxRagioneSociale;
			}
			else
			{
				this.ActiveControl = this.textBoxFilter;
			}

			this.dataListViewClienti.Enabled = !isNCTabSelected;
			this.textBoxFilter.Enabled = !isNCTabSelected;

			// readonly
			this.textBoxFilter.ReadOnly = isNCTabSelected;

			// cliente esistente
			this.buttonStartFilter.Enabled = !isNCTabSelected;
			this.buttonStopFilter.Enabled = !isNCTabSelected;
			this.comboBoxPV.Enabled = !isNCTabSelected;
			this.comboBoxSelectIndirizzi.Enabled = !isNCTabSelected;

			// cliente nuovo
			this.labelRagioneSociale.Enabled = isNCTabSelected;
			this.textBoxRagioneSociale.Enabled = isNCTabSelected;

			this.labelCognome.Enabled = isNCTabSelected;
			this.textBoxCognome.Enabled = isNCTabSelected;
			this.labelNome.Enabled = isNCTabSelected;
			this.textBoxNome.Enabled = isNCTabSelected;
			this.labelTelefono.Enabled = isNCTabSelected;
			this.textBoxTelefono.Enabled = isNCTabSelected;
			this.labelCodiceFiscale.Enabled = isNCTabSelected;
			this.textBoxCodiceFiscale.Enabled = isNCTabSelected;

			this.checkBoxInformativa.Enabled = isNCTabSelected;
			this.buttonDettagliCliente.Enabled = isNCTabSelected;
		}

		/// <summary>
		/// Single place for the save checks. It sets error icons and e.Cancel, and also copies
		/// combo, date, priority and delivery values into _curr even when a check fails.
		/// </summary>
		private void tableLayoutPanel1_Validating(object sender, CancelEventArgs e)
		{
			if (this.tabControlCliente.SelectedTab == this.tabPageNuovoCliente)
			{
				// A new customer needs a company name or a surname; a first name alone does not
				// pass.
				if (string.IsNullOrEmpty(this.textBoxRagioneSociale.Text)
					&& string.IsNullOrEmpty(this.textBoxCognome.Text))
				{
					errorProviderPreventivi.SetError(this.tabPageNuovoCliente, TranslateManager.Traduci("Bisogna associare al preventivo un cliente"));
					e.Cancel = true;
				}
				else
					errorProviderPreventivi.SetError(this.tabPageNuovoCliente, null);
			}
			else
			{
				// The synthetic address row has an empty code, so with stored addresses picking
				// it, or nothing, fails. For example, a customer with two stored addresses has
				// three rows, and selecting the first gives "" and an error. With only the
				// synthetic row no choice is required.
				if (this.comboBoxSelectIndirizzi.Enabled
					&& this._indirizziCliente.Rows.Count > 1
					&& string.IsNullOrEmpty(Convert.ToString(this.comboBoxSelectIndirizzi.SelectedValue)))
				{
					errorProviderPreventivi.SetError(this.comboBoxSelectIndirizzi, TranslateManager.Traduci("Selezionare indirizzo"));
					e.Cancel = true;
				}

				// Clears the tab error first, then requires a current customer and copies its id
				// into the project when it differs or is null.
				errorProviderPreventivi.SetError(this.tabPageClienteEsistente, null);
				if (this.CurrentCliente == null)
				{
					errorProviderPreventivi.SetError(this.tabPageClienteEsistente, TranslateManager.Traduci("Bisogna associare al preventivo un cliente"));
					e.Cancel = true;
				}
				else if (!(_curr.Iscliente_idNull()))
				{
					if (_curr.cliente_id != this.CurrentCliente.cliente_id)
					{
						_curr.cliente_id = this.CurrentCliente.cliente_id;
					}
				}
				else
				{
					_curr.cliente_id = this.CurrentCliente.cliente_id;
				}

			}

			if (this.comboBoxPV.Enabled)
			{
				// Same rule for sales points: with stored ones beyond the placeholder an empty
				// code is rejected; otherwise the code and visible text are written to the row.
				if (this.comboBoxPV.Items.Count > 1
					&& string.IsNullOrEmpty(this.comboBoxPV.SelectedValue.ToString()))
				{
					errorProviderPreventivi.SetError(this.comboBoxPV, TranslateManager.Traduci("Selezionare il punto vendita"));
					e.Cancel = true;
				}
				else
				{
					if (this.comboBoxPV.SelectedValue != null)
						_curr.codice_puntovendita = this.comboBoxPV.SelectedValue.ToString();

					_curr.descrizione_puntovendita = this.comboBoxPV.Text;

					errorProviderPreventivi.SetError(this.comboBoxPV, null);
				}
			}

			// An unchecked recall picker clears any stored date.
			if (this.dateTimePickerDataRichiamo.Checked == false && _curr.Isdata_richiamoNull() == false)
			{
				_curr.Setdata_richiamoNull();
			}
			if (this.comboBoxPriorita.SelectedValue != null)
			{
                if (_curr.priorita != ((PriorityComboItem)this.comboBoxPriorita.SelectedValue).Value)
                {
                    _curr.priorita = ((PriorityComboItem)this.comboBoxPriorita.SelectedValue).Value;
                }
			}
			// A reference is required in every case.
			if (string.IsNullOrEmpty(this.textBoxRiferimento.Text))
			{
				errorProviderPreventivi.SetError(this.textBoxRiferimento, TranslateManager.Traduci("Bisogna inserire un riferimento per il preventivo"));
				e.Cancel = true;
			}
			// Each delivery field is copied from its control only when the values differ.
			if (_curr.scarico_via != this.textBoxViaScarico.Text)
			{
				_curr.scarico_via = this.textBoxViaScarico.Text;
			}
			if (_curr.scarico_provincia != this.textBoxProvinciaScarico.Text)
			{
				_curr.scarico_provincia = this.textBoxProvinciaScarico.Text;
			}
			if (_curr.scarico_nazione != this.comboNazioneScarico.Text)
			{
				_curr.scarico_nazione = this.comboNazioneScarico.Text;
			}
			if (_curr.scarico_civico != this.textBoxCivicoScarico.Text)
			{
				_curr.scarico_civico = this.textBoxCivicoScarico.Text;
			}
			if (_curr.scarico_citta != this.textBoxCittaScarico.Text)
			{
				_curr.scarico_citta = this.textBoxCittaScarico.Text;
			}
			if (_curr.scarico_cap != this.textBoxCAPScarico.Text)
			{
				_curr.scarico_cap = this.textBoxCAPScarico.Text;
			}
			if (_curr.scarico_quartiere != this.textBoxQuartiereScarico.Text)
			{
				_curr.scarico_quartiere = this.textBoxQuartiereScarico.Text;
			}
			if (_curr.scarico_tipologia != this.textBoxTipologiaScarico.Text)
			{
				_curr.scarico_tipologia = this.textBoxTipologiaScarico.Text;
			}


			// One message box covers all failures; the reference error text is appended to the
			// general one.
			if (e.Cancel == true)
			{
				string errorTxt = TranslateManager.Traduci("Verificare che i campi evidenziati nella form siano valorizzati correttamente.");
				if (!string.IsNullOrEmpty(errorProviderPreventivi.GetError(this.textBoxRiferimento)))
				{
					errorTxt = string.Format("{0} \r\n \r\n {1}",
					   errorTxt,
						errorProviderPreventivi.GetError(this.textBoxRiferimento));
				}
				MessageBox.Show(errorTxt, TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
			}
		}
		#endregion Salvataggio Form

		#region Filtri in percentuale

		private List<BrightIdeasSoftware.TextMatchFilter> _listaFiltri;

		/// <summary>
		/// Single quotes are doubled, then a contains-match on company, surname and first name is
		/// ANDed with the current filter, so each click narrows further. With "ros" and a prior
		/// filter F the result is "(F) AND (ragione_sociale like '%ros%' or ...)". The position
		/// handler reruns only when rows remain.
		/// </summary>
		private void buttonStartFilter_Click(object sender, EventArgs e)
		{
			// ricerca in tutti i campi con almeno una lettera digitata			
			string txtBox = this.textBoxFilter.Text.Replace("'", "''");

			this.clientiRowBindingSource.Filter =
				string.Format("({1}) AND (ragione_sociale like '%{0}%' or cognome like '%{0}%' or nome like '%{0}%')",
							txtBox, this.clientiRowBindingSource.Filter);

			if (this.clientiRowBindingSource.Count > 0)
			{
				clientiRowBindingSource_PositionChanged(clientiRowBindingSource, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Resets to the status filter alone, replacing the text filters and any single-customer
		/// filter set in Load.
		/// </summary>
		private void buttonStopFilter_Click(object sender, EventArgs e)
		{
			this.clientiRowBindingSource.Filter = "cliente_stato IS NULL OR (cliente_stato <> 'Bloccato' AND cliente_stato <> 'Cancellato')";
			if (this.clientiRowBindingSource.Count > 0)
			{
				clientiRowBindingSource_PositionChanged(clientiRowBindingSource, EventArgs.Empty);
			}

		}
		#endregion Filtri in percentuale

		/// <summary>
		/// Replaces the state text with its translation whenever it changes.
		/// </summary>
		private void textBoxStato_TextChanged(object sender, EventArgs e)
		{
			TranslateManager.Traduci(this.textBoxStato, this.textBoxStato.Text);
		}

		/// <summary>
		/// Saves the typed data as a stored customer before opening the customer editor. The row is
		/// added through the binding source and committed, then inserted with
		/// InsertClienteDetailed, and the returned id opens ClienteModifica. Afterwards the
		/// existing-customer tab is shown with the current row selected.
		/// </summary>
		private void buttonDettagliCliente_Click(object sender, EventArgs e)
		{
			var bindingSourceTmp = (DataRowView)clientiRowBindingSource.AddNew();
			var currCliente = bindingSourceTmp.Row;

			bindingSourceTmp["nome"] = this.textBoxNome.Text;
			bindingSourceTmp["cognome"] = this.textBoxCognome.Text;
			bindingSourceTmp["telefono_casa"] = this.textBoxTelefono.Text;
			bindingSourceTmp["ragione_sociale"] = this.textBoxRagioneSociale.Text;
			bindingSourceTmp["trattamento_dati"] = this.checkBoxInformativa.Checked;
			bindingSourceTmp["codice_fiscale"] = this.textBoxCodiceFiscale.Text;
			CustomerValidationMessage errorsTmp = null;

			// The new customer is stored first: the edit works on a customer of the database.
			clientiRowBindingSource.EndEdit();
			int idNuovo = _library.InsertClienteDetailed((dsPreventivi.clientiRow)currCliente, null);
			ClienteHelper.ClienteModifica(idNuovo, _library, null, null, out errorsTmp, this);

			if (this.tabControlCliente.SelectedTab == this.tabPageNuovoCliente)
			{
				this.tabControlCliente.SelectedTab = this.tabPageClienteEsistente;
				this.dataListViewClienti.SelectObject(clientiRowBindingSource.Current);
			}
		}

		#region Gestione Combi in header

		/// <summary>
		/// Recreates one filter TextBox per visible grid column, placed side by side with the
		/// column's width: widths 90, 120 and 80 give Left 0, 90 and 210. Each box keeps its column
		/// in Tag for TextBoxRicerca_TextChanged.
		/// </summary>
		private void RicostruisciCombi()
		{
			this.panelCombi.Controls.Clear();

			List<BrightIdeasSoftware.OLVColumn> colVis = new List<BrightIdeasSoftware.OLVColumn>();
			foreach (BrightIdeasSoftware.OLVColumn col in this.dataListViewClienti.Columns)
			{
				if (col.IsVisible)
				{
					colVis.Add(col);
				}
			}

			// Sorts ascending by DisplayIndex, the order on screen, not the order of the Columns
			// collection.
			colVis.Sort(delegate (BrightIdeasSoftware.OLVColumn col1, BrightIdeasSoftware.OLVColumn col2)
			{
				if (col1.DisplayIndex == col2.DisplayIndex)
				{
					return 0;
				}
				else if (col1.DisplayIndex > col2.DisplayIndex)
				{
					return 1;
				}

				return -1;
			});

			int currLeft = 0;
			foreach (BrightIdeasSoftware.OLVColumn col in colVis)
			{
				TextBox txtBox = new TextBox();
				txtBox.Top = 0;
				txtBox.Left = currLeft;
				txtBox.Width = col.Width;
				currLeft += col.Width;

				this.panelCombi.Controls.Add(txtBox);
				txtBox.Tag = col;
				txtBox.TextChanged += new EventHandler(TextBoxRicerca_TextChanged);
			}
			return;
		}

		/// <summary>
		/// The rebuild goes through BeginInvoke so it runs after the event returns and the new
		/// column order is in place.
		/// </summary>
		private void dataListView1_ColumnReordered(object sender, ColumnReorderedEventArgs e)
		{
			((BrightIdeasSoftware.DataListView)sender).BeginInvoke(new InvokeDelegate(RicostruisciCombi));
		}

		private void dataListView1_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
		{
			isComboChanging = true;
		}

		/// <summary>
		/// Rebuilds only after a ColumnWidthChanging; clearing the flag makes one change cause one
		/// rebuild.
		/// </summary>
		private void dataListView1_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
		{
			if (!isComboChanging)
			{
				return;
			}

			isComboChanging = false;
			
			((BrightIdeasSoftware.DataListView)sender).BeginInvoke(new InvokeDelegate(RicostruisciCombi));
		}

		private delegate void InvokeDelegate();

		/// <summary>
		/// Deferred rebuild after a column is shown or hidden.
		/// </summary>
		private void dataListView1_ColumnRightHideShowClick(object sender, ColumnClickEventArgs e)
		{
			((BrightIdeasSoftware.DataListView)sender).BeginInvoke(new InvokeDelegate(RicostruisciCombi));
		}

		/// <summary>
		/// Applies the box's text as a filter on its column, then selects the first row that is
		/// still shown.
		/// </summary>
		private void TextBoxRicerca_TextChanged(object sender, EventArgs e)
		{
			TextBox txt = (TextBox)sender;
			FiltraSuColonna(this.dataListViewClienti, txt.Text, (BrightIdeasSoftware.OLVColumn)txt.Tag);

			// FilteredObjects is cast to ArrayList; an empty result leaves the selection
			// unchanged.
			var lista = (System.Collections.ArrayList)this.dataListViewClienti.FilteredObjects;
			if (lista.Count > 0)
			{
				this.dataListViewClienti.SelectObject(lista[0]);
			}
		}

		private void textBoxRiferimento_DoubleClick(object sender, EventArgs e)
		{
			textBoxRiferimento.CharacterCasing = CharacterCasing.Normal;
		}

		/// <summary>
		/// Funzionalità che filtro la colonna desiderata e evidenzia il testo che stai filtrando
		/// </summary>
		/// <param name="olv"></param>
		/// <param name="txt"> Stringa inserita</param>
		/// <param name="col"> Colonna specifica</param>
		private void FiltraSuColonna(BrightIdeasSoftware.ObjectListView olv, string txt, BrightIdeasSoftware.OLVColumn col)
		{
			// One Contains filter per column is kept in _listaFiltri, keyed by AspectName. New
			// text replaces that column's old filter and empty text removes it. All filters left
			// are combined with CompositeAllFilter, so a row must match every column: "ros" on
			// company and "mi" on city keep only rows containing both.
			BrightIdeasSoftware.TextMatchFilter filter = BrightIdeasSoftware.TextMatchFilter.Contains(olv, txt);
			filter.Columns = new BrightIdeasSoftware.OLVColumn[] { col };

			if (_listaFiltri == null)
			{
				_listaFiltri = new List<BrightIdeasSoftware.TextMatchFilter>();
			}
			BrightIdeasSoftware.TextMatchFilter cfTmp = _listaFiltri.Find(cf => cf.Columns[0].AspectName == col.AspectName);
			if (cfTmp != null)
			{
				_listaFiltri.Remove(cfTmp);
			}

			if (!string.IsNullOrEmpty(txt))
				_listaFiltri.Add(filter);

			if (filter == null)
			{
				col.Renderer = null;
			}
			else
			{
				// The highlight renderer marks the matched text in the column's cells; it is set
				// even when the text is empty.
				col.Renderer = new BrightIdeasSoftware.HighlightTextRenderer(filter);
			}

			BrightIdeasSoftware.HighlightTextRenderer renderer = col.Renderer as BrightIdeasSoftware.HighlightTextRenderer;
			if (renderer != null)
			{
				// Opaque dark-blue frame and a translucent blue fill with alpha 64 of 255.
				renderer.FramePen = new Pen(Color.FromArgb(255, 0, 0, 127));
				renderer.FillBrush = new SolidBrush(Color.FromArgb(64, 0, 127, 255));
				renderer.Filter = filter;
			}
			olv.ModelFilter = new BrightIdeasSoftware.CompositeAllFilter(new List<BrightIdeasSoftware.IModelFilter>(_listaFiltri.ToArray()));
		}

		/// <summary>
		/// Keeps the filter boxes aligned with the grid by copying its horizontal scroll offset to
		/// the panel.
		/// </summary>
		private void dataListView1_Scroll(object sender, ScrollEventArgs e)
		{
			if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
			{
				this.panelCombi.AutoScrollPosition = new Point(e.NewValue, this.panelCombi.AutoScrollPosition.Y);
			}
			return;
		}

		#endregion Gestione Combi in header

		/// <summary>
		/// Owner-draws the address combo: an address linked to the selected sales point in the link
		/// table is drawn bold, and a selected item gets the highlight background. Quotes in codes
		/// are doubled for the Select expression, and any drawing error is ignored.
		/// </summary>
		private void comboBoxSelectIndirizzi_DrawItem(object sender, DrawItemEventArgs e)
		{
			try
			{
				Graphics g = e.Graphics;
				Rectangle myRec = e.Bounds;
				Font new_font = new Font(this.comboBoxSelectIndirizzi.Font, FontStyle.Bold);
				if (e.Index >= 0)
				{
					DataRowView tmp = comboBoxSelectIndirizzi.Items[e.Index] as DataRowView;
					DataRowView pv = comboBoxPV.SelectedItem as DataRowView;

					bool passConstraint = false;
					try
					{
						if (pv != null && tmp != null)
						{
							// Both codes must match in one link row; any hit makes the item bold.
							if (this._puntiVenditaClienteIndirizzo.Select("punto_vendita_codice = '" + pv["punto_vendita_codice"].ToString().Replace("'", "''") + "' AND indirizzo_codice = '" + tmp["indirizzo_codice"].ToString().Replace("'", "''") + "'").Length > 0)
							{
								passConstraint = true;
							}
						}
					}
					catch { }

					StringFormat sf = new StringFormat(); // Just to setup text alignment.
					sf.Alignment = StringAlignment.Near;

					if ((e.State & DrawItemState.Selected) == 0)
					{
						// Draw the default background
						e.Graphics.FillRectangle(new SolidBrush(this.comboBoxSelectIndirizzi.BackColor), myRec);

						if (passConstraint)
						{
							e.Graphics.DrawString(tmp["comboDisplay"].ToString(),
								new_font, new SolidBrush(this.comboBoxSelectIndirizzi.ForeColor), myRec, sf);
						}
						else
						{
							e.Graphics.DrawString(tmp["comboDisplay"].ToString(),
								this.comboBoxSelectIndirizzi.Font, new SolidBrush(this.comboBoxSelectIndirizzi.ForeColor), myRec, sf);
						}
						e.DrawFocusRectangle();
					}
					else
					{
						// Draw the selected item background 
						e.Graphics.FillRectangle(new SolidBrush(SystemColors.Highlight), myRec);

						if (passConstraint)
						{
							e.Graphics.DrawString(tmp["comboDisplay"].ToString(),
								new_font, new SolidBrush(this.comboBoxSelectIndirizzi.ForeColor), myRec, sf);
						}
						else
						{
							e.Graphics.DrawString(tmp["comboDisplay"].ToString(),
								this.comboBoxSelectIndirizzi.Font, new SolidBrush(this.comboBoxSelectIndirizzi.ForeColor), myRec, sf);
						}
						e.DrawFocusRectangle();

					}
				}

			}
			catch { }
		}

		#region VENDITORE E PUNTO VENDITA

		/// <summary>
		/// Preselects an address when a sales point is picked, only for a new project. Among
		/// addresses with preferenziale not zero it takes the first one linked to a stored sales
		/// point; for the placeholder (id -1), or when none is linked, it takes the first preferred
		/// address. With no preferred address nothing changes.
		/// </summary>
		private void comboBoxPV_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_isNew) return;
			try
			{
				// Forces a redraw so the bolding follows the new sales point.
				this.comboBoxSelectIndirizzi.Invalidate();

				var comboPv = sender as ComboBox;
				dsPreventivi.indirizziRow indirizzo = null;
				var indirizziConstraint = this._indirizziCliente.Select("preferenziale <> 0");
				if (comboPv != null && comboPv.SelectedItem != null && indirizziConstraint.Length > 0)
				{
					var pv = comboPv.SelectedItem as DataRowView;
					var pvRow = pv.Row as dsPreventivi.punto_venditaRow;

					if (pvRow.punto_vendita_id != -1)
					{
						foreach (var row in indirizziConstraint)
						{
							var indirizzoTmp = (dsPreventivi.indirizziRow)row;
							if (this._puntiVenditaClienteIndirizzo.Select($"punto_vendita_codice='{pvRow.punto_vendita_codice?.Replace("'", "''")}' AND indirizzo_codice='{indirizzoTmp.indirizzo_codice?.Replace("'", "''")}'").Length > 0)
							{
								indirizzo = indirizzoTmp;
								break;
							}
						}
					}

					if (indirizzo == null)
						indirizzo = indirizziConstraint[0] as dsPreventivi.indirizziRow;
				}

				if (indirizzo != null)
				{
					// Looks the row up again by id and selects it by code, the combo's
					// ValueMember, which also writes codice_indirizzo through the binding.
					this.comboBoxSelectIndirizzi.SelectedValue = this._indirizziCliente.FindByindirizzo_id(indirizzo.indirizzo_id).indirizzo_codice;
				}
			}
			catch { }
		}


		#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components; the base call then releases the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProgetti));
            this.tabControlPreventivoDettagli = new System.Windows.Forms.TabControl();
            this.tabPagePrincipale = new System.Windows.Forms.TabPage();
            this.textBoxDataInserimento = new System.Windows.Forms.TextBox();
            this.labelDataInserimento = new System.Windows.Forms.Label();
            this.comboBoxPriorita = new System.Windows.Forms.ComboBox();
            this.labelPriorita = new System.Windows.Forms.Label();
            this.textBoxRiferimento = new System.Windows.Forms.TextBox();
            this.dsPreventivi_preventiviRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateTimePickerDataRichiamo = new System.Windows.Forms.DateTimePicker();
            this.labelDataRichiamo = new System.Windows.Forms.Label();
            this.textBoxNPreventivo = new System.Windows.Forms.TextBox();
            this.labelNPreventivo = new System.Windows.Forms.Label();
            this.labelRiferimento = new System.Windows.Forms.Label();
            this.groupBoxIndirizzoScarico = new System.Windows.Forms.GroupBox();
            this.textBoxTipologiaScarico = new System.Windows.Forms.TextBox();
            this.textBoxQuartiereScarico = new System.Windows.Forms.TextBox();
            this.labelTipologiaScarico = new System.Windows.Forms.Label();
            this.labelQuartiereScarico = new System.Windows.Forms.Label();
            this.textBoxViaScarico = new System.Windows.Forms.TextBox();
            this.labelViaScarico = new System.Windows.Forms.Label();
            this.textBoxCAPScarico = new System.Windows.Forms.TextBox();
            this.labelCittaScarico = new System.Windows.Forms.Label();
            this.textBoxProvinciaScarico = new System.Windows.Forms.TextBox();
            this.labelCivicoScarico = new System.Windows.Forms.Label();
            this.textBoxCivicoScarico = new System.Windows.Forms.TextBox();
            this.labelProvinciaScarico = new System.Windows.Forms.Label();
            this.comboNazioneScarico = new System.Windows.Forms.ComboBox();
            this.textBoxCittaScarico = new System.Windows.Forms.TextBox();
            this.labelCAPScarico = new System.Windows.Forms.Label();
            this.labelNazioneScarico = new System.Windows.Forms.Label();
            this.tabPreventivoDettagli = new System.Windows.Forms.TabPage();
            this.textBoxValuta = new System.Windows.Forms.TextBox();
            this.labelDataInvio = new System.Windows.Forms.Label();
            this.textBoxDataInvio = new System.Windows.Forms.TextBox();
            this.textBoxStato = new System.Windows.Forms.TextBox();
            this.labelStato = new System.Windows.Forms.Label();
            this.labelInformazioni = new System.Windows.Forms.Label();
            this.textBoxInformazioni = new System.Windows.Forms.TextBox();
            this.labelModalitaPagamento = new System.Windows.Forms.Label();
            this.labelCondizioniParticolari = new System.Windows.Forms.Label();
            this.textBoxCondizioniParticolari = new System.Windows.Forms.TextBox();
            this.labelValuta = new System.Windows.Forms.Label();
            this.textBoxModalitaPagamento = new System.Windows.Forms.TextBox();
            this.preventiviRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxPreventivoPrincipale = new System.Windows.Forms.GroupBox();
            this.buttonAnnulla = new System.Windows.Forms.Button();
            this.buttonSalva = new System.Windows.Forms.Button();
            this.clientiRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProviderPreventivi = new System.Windows.Forms.ErrorProvider(this.components);
            this.dataListViewClienti = new BrightIdeasSoftware.DataListView();
            this.cliente_codiceolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.ragione_socialeolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.nomeolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.cognomeolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.indirizzo_cittaolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.indirizzo_provinciaolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.telefono_ufficioolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.telefono_casaolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.codice_fiscaleolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.nome_ambienteolvColumn = new BrightIdeasSoftware.OLVColumn();
            this.groupBoxClientePrincipale = new System.Windows.Forms.GroupBox();
            this.tabControlCliente = new System.Windows.Forms.TabControl();
            this.tabPageClienteEsistente = new System.Windows.Forms.TabPage();
            this.panelCombi = new System.Windows.Forms.Panel();
            this.labelClienteEsistente = new System.Windows.Forms.Label();
            this.comboBoxPV = new System.Windows.Forms.ComboBox();
            this.labelSelectPuntoVendita = new System.Windows.Forms.Label();
            this.textBoxFilter = new System.Windows.Forms.TextBox();
            this.labelSelectIndirizzi = new System.Windows.Forms.Label();
            this.buttonStartFilter = new System.Windows.Forms.Button();
            this.comboBoxSelectIndirizzi = new System.Windows.Forms.ComboBox();
            this.buttonStopFilter = new System.Windows.Forms.Button();
            this.tabPageNuovoCliente = new System.Windows.Forms.TabPage();
            this.buttonDettagliCliente = new System.Windows.Forms.Button();
            this.textBoxCodiceFiscale = new System.Windows.Forms.TextBox();
            this.labelCodiceFiscale = new System.Windows.Forms.Label();
            this.labelNuovoCliente = new System.Windows.Forms.Label();
            this.textBoxRagioneSociale = new System.Windows.Forms.TextBox();
            this.checkBoxInformativa = new System.Windows.Forms.CheckBox();
            this.labelCognome = new System.Windows.Forms.Label();
            this.textBoxTelefono = new System.Windows.Forms.TextBox();
            this.labelNome = new System.Windows.Forms.Label();
            this.textBoxNome = new System.Windows.Forms.TextBox();
            this.textBoxCognome = new System.Windows.Forms.TextBox();
            this.labelTelefono = new System.Windows.Forms.Label();
            this.labelRagioneSociale = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlPreventivoDettagli.SuspendLayout();
            this.tabPagePrincipale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPreventivi_preventiviRowBindingSource)).BeginInit();
            this.groupBoxIndirizzoScarico.SuspendLayout();
            this.tabPreventivoDettagli.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.preventiviRowBindingSource)).BeginInit();
            this.groupBoxPreventivoPrincipale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clientiRowBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPreventivi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewClienti)).BeginInit();
            this.groupBoxClientePrincipale.SuspendLayout();
            this.tabControlCliente.SuspendLayout();
            this.tabPageClienteEsistente.SuspendLayout();
            this.tabPageNuovoCliente.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlPreventivoDettagli
            // 
            this.tabControlPreventivoDettagli.Controls.Add(this.tabPagePrincipale);
            this.tabControlPreventivoDettagli.Controls.Add(this.tabPreventivoDettagli);
            this.tabControlPreventivoDettagli.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPreventivoDettagli.Location = new System.Drawing.Point(3, 16);
            this.tabControlPreventivoDettagli.Name = "tabControlPreventivoDettagli";
            this.tabControlPreventivoDettagli.Padding = new System.Drawing.Point(0, 0);
            this.tabControlPreventivoDettagli.SelectedIndex = 0;
            this.tabControlPreventivoDettagli.Size = new System.Drawing.Size(772, 239);
            this.tabControlPreventivoDettagli.TabIndex = 1;
            // 
            // tabPagePrincipale
            // 
            this.tabPagePrincipale.Controls.Add(this.textBoxDataInserimento);
            this.tabPagePrincipale.Controls.Add(this.labelDataInserimento);
            this.tabPagePrincipale.Controls.Add(this.comboBoxPriorita);
            this.tabPagePrincipale.Controls.Add(this.labelPriorita);
            this.tabPagePrincipale.Controls.Add(this.textBoxRiferimento);
            this.tabPagePrincipale.Controls.Add(this.dateTimePickerDataRichiamo);
            this.tabPagePrincipale.Controls.Add(this.labelDataRichiamo);
            this.tabPagePrincipale.Controls.Add(this.textBoxNPreventivo);
            this.tabPagePrincipale.Controls.Add(this.labelNPreventivo);
            this.tabPagePrincipale.Controls.Add(this.labelRiferimento);
            this.tabPagePrincipale.Controls.Add(this.groupBoxIndirizzoScarico);
            this.tabPagePrincipale.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrincipale.Name = "tabPagePrincipale";
            this.tabPagePrincipale.Size = new System.Drawing.Size(764, 213);
            this.tabPagePrincipale.TabIndex = 2;
            this.tabPagePrincipale.Text = "Generale";
            this.tabPagePrincipale.UseVisualStyleBackColor = true;
            // 
            // textBoxDataInserimento
            // 
            this.textBoxDataInserimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDataInserimento.Location = new System.Drawing.Point(491, 62);
            this.textBoxDataInserimento.Name = "textBoxDataInserimento";
            this.textBoxDataInserimento.ReadOnly = true;
            this.textBoxDataInserimento.Size = new System.Drawing.Size(257, 20);
            this.textBoxDataInserimento.TabIndex = 36;
            // 
            // labelDataInserimento
            // 
            this.labelDataInserimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDataInserimento.AutoSize = true;
            this.labelDataInserimento.Location = new System.Drawing.Point(399, 65);
            this.labelDataInserimento.Name = "labelDataInserimento";
            this.labelDataInserimento.Size = new System.Drawing.Size(89, 13);
            this.labelDataInserimento.TabIndex = 35;
            this.labelDataInserimento.Text = "Data inserimento:";
            // 
            // comboBoxPriorita
            // 
            this.comboBoxPriorita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxPriorita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPriorita.FormattingEnabled = true;
            this.comboBoxPriorita.Location = new System.Drawing.Point(491, 89);
            this.comboBoxPriorita.Name = "comboBoxPriorita";
            this.comboBoxPriorita.Size = new System.Drawing.Size(257, 21);
            this.comboBoxPriorita.TabIndex = 32;
            // 
            // labelPriorita
            // 
            this.labelPriorita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPriorita.AutoSize = true;
            this.labelPriorita.Location = new System.Drawing.Point(399, 92);
            this.labelPriorita.Name = "labelPriorita";
            this.labelPriorita.Size = new System.Drawing.Size(42, 13);
            this.labelPriorita.TabIndex = 31;
            this.labelPriorita.Text = "Priorità:";
            // 
            // textBoxRiferimento
            // 
            this.textBoxRiferimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRiferimento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxRiferimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "riferimento", true));
            this.textBoxRiferimento.Location = new System.Drawing.Point(83, 10);
            this.textBoxRiferimento.Multiline = true;
            this.textBoxRiferimento.Name = "textBoxRiferimento";
            this.textBoxRiferimento.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRiferimento.Size = new System.Drawing.Size(310, 100);
            this.textBoxRiferimento.TabIndex = 10;
            this.textBoxRiferimento.DoubleClick += new System.EventHandler(this.textBoxRiferimento_DoubleClick);
            // 
            // dsPreventivi_preventiviRowBindingSource
            // 
            this.dsPreventivi_preventiviRowBindingSource.Sort = "data_inserimento DESC";
            // 
            // dateTimePickerDataRichiamo
            // 
            this.dateTimePickerDataRichiamo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerDataRichiamo.Checked = false;
            this.dateTimePickerDataRichiamo.CustomFormat = "dddd d MMMM yyyy \'  \' HH:mm";
            this.dateTimePickerDataRichiamo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDataRichiamo.Location = new System.Drawing.Point(491, 36);
            this.dateTimePickerDataRichiamo.Name = "dateTimePickerDataRichiamo";
            this.dateTimePickerDataRichiamo.ShowCheckBox = true;
            this.dateTimePickerDataRichiamo.Size = new System.Drawing.Size(257, 20);
            this.dateTimePickerDataRichiamo.TabIndex = 21;
            // 
            // labelDataRichiamo
            // 
            this.labelDataRichiamo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDataRichiamo.AutoSize = true;
            this.labelDataRichiamo.Location = new System.Drawing.Point(399, 40);
            this.labelDataRichiamo.Name = "labelDataRichiamo";
            this.labelDataRichiamo.Size = new System.Drawing.Size(75, 13);
            this.labelDataRichiamo.TabIndex = 8;
            this.labelDataRichiamo.Text = "Data richiamo:";
            // 
            // textBoxNPreventivo
            // 
            this.textBoxNPreventivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNPreventivo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "preventivo_id", true));
            this.textBoxNPreventivo.Location = new System.Drawing.Point(491, 10);
            this.textBoxNPreventivo.Name = "textBoxNPreventivo";
            this.textBoxNPreventivo.ReadOnly = true;
            this.textBoxNPreventivo.Size = new System.Drawing.Size(257, 20);
            this.textBoxNPreventivo.TabIndex = 11;
            this.textBoxNPreventivo.TabStop = false;
            // 
            // labelNPreventivo
            // 
            this.labelNPreventivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNPreventivo.AutoSize = true;
            this.labelNPreventivo.Location = new System.Drawing.Point(399, 13);
            this.labelNPreventivo.Name = "labelNPreventivo";
            this.labelNPreventivo.Size = new System.Drawing.Size(75, 13);
            this.labelNPreventivo.TabIndex = 0;
            this.labelNPreventivo.Text = "N° preventivo:";
            // 
            // labelRiferimento
            // 
            this.labelRiferimento.AutoSize = true;
            this.labelRiferimento.Location = new System.Drawing.Point(14, 13);
            this.labelRiferimento.Name = "labelRiferimento";
            this.labelRiferimento.Size = new System.Drawing.Size(63, 13);
            this.labelRiferimento.TabIndex = 9;
            this.labelRiferimento.Text = "Riferimento:";
            // 
            // groupBoxIndirizzoScarico
            // 
            this.groupBoxIndirizzoScarico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxIndirizzoScarico.Controls.Add(this.textBoxTipologiaScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.textBoxQuartiereScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.labelTipologiaScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.labelQuartiereScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.textBoxViaScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.labelViaScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.textBoxCAPScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.labelCittaScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.textBoxProvinciaScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.labelCivicoScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.textBoxCivicoScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.labelProvinciaScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.comboNazioneScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.textBoxCittaScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.labelCAPScarico);
            this.groupBoxIndirizzoScarico.Controls.Add(this.labelNazioneScarico);
            this.groupBoxIndirizzoScarico.Location = new System.Drawing.Point(9, 116);
            this.groupBoxIndirizzoScarico.Name = "groupBoxIndirizzoScarico";
            this.groupBoxIndirizzoScarico.Size = new System.Drawing.Size(744, 81);
            this.groupBoxIndirizzoScarico.TabIndex = 13;
            this.groupBoxIndirizzoScarico.TabStop = false;
            this.groupBoxIndirizzoScarico.Text = "Indirizzo scarico";
            // 
            // textBoxTipologiaScarico
            // 
            this.textBoxTipologiaScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTipologiaScarico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "scarico_tipologia", true));
            this.textBoxTipologiaScarico.Location = new System.Drawing.Point(609, 45);
            this.textBoxTipologiaScarico.Name = "textBoxTipologiaScarico";
            this.textBoxTipologiaScarico.Size = new System.Drawing.Size(130, 20);
            this.textBoxTipologiaScarico.TabIndex = 21;
            // 
            // textBoxQuartiereScarico
            // 
            this.textBoxQuartiereScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxQuartiereScarico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "scarico_quartiere", true));
            this.textBoxQuartiereScarico.Location = new System.Drawing.Point(609, 19);
            this.textBoxQuartiereScarico.Name = "textBoxQuartiereScarico";
            this.textBoxQuartiereScarico.Size = new System.Drawing.Size(130, 20);
            this.textBoxQuartiereScarico.TabIndex = 17;
            // 
            // labelTipologiaScarico
            // 
            this.labelTipologiaScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTipologiaScarico.AutoSize = true;
            this.labelTipologiaScarico.Location = new System.Drawing.Point(537, 48);
            this.labelTipologiaScarico.Name = "labelTipologiaScarico";
            this.labelTipologiaScarico.Size = new System.Drawing.Size(53, 13);
            this.labelTipologiaScarico.TabIndex = 25;
            this.labelTipologiaScarico.Text = "Tipologia:";
            // 
            // labelQuartiereScarico
            // 
            this.labelQuartiereScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQuartiereScarico.AutoSize = true;
            this.labelQuartiereScarico.Location = new System.Drawing.Point(537, 22);
            this.labelQuartiereScarico.Name = "labelQuartiereScarico";
            this.labelQuartiereScarico.Size = new System.Drawing.Size(53, 13);
            this.labelQuartiereScarico.TabIndex = 24;
            this.labelQuartiereScarico.Text = "Quartiere:";
            // 
            // textBoxViaScarico
            // 
            this.textBoxViaScarico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxViaScarico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "scarico_via", true));
            this.textBoxViaScarico.Location = new System.Drawing.Point(49, 19);
            this.textBoxViaScarico.Name = "textBoxViaScarico";
            this.textBoxViaScarico.Size = new System.Drawing.Size(156, 20);
            this.textBoxViaScarico.TabIndex = 14;
            // 
            // labelViaScarico
            // 
            this.labelViaScarico.AutoSize = true;
            this.labelViaScarico.Location = new System.Drawing.Point(5, 22);
            this.labelViaScarico.Name = "labelViaScarico";
            this.labelViaScarico.Size = new System.Drawing.Size(25, 13);
            this.labelViaScarico.TabIndex = 11;
            this.labelViaScarico.Text = "Via:";
            // 
            // textBoxCAPScarico
            // 
            this.textBoxCAPScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCAPScarico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "scarico_cap", true));
            this.textBoxCAPScarico.Location = new System.Drawing.Point(431, 19);
            this.textBoxCAPScarico.Name = "textBoxCAPScarico";
            this.textBoxCAPScarico.Size = new System.Drawing.Size(100, 20);
            this.textBoxCAPScarico.TabIndex = 16;
            // 
            // labelCittaScarico
            // 
            this.labelCittaScarico.AutoSize = true;
            this.labelCittaScarico.Location = new System.Drawing.Point(5, 48);
            this.labelCittaScarico.Name = "labelCittaScarico";
            this.labelCittaScarico.Size = new System.Drawing.Size(31, 13);
            this.labelCittaScarico.TabIndex = 12;
            this.labelCittaScarico.Text = "Città:";
            // 
            // textBoxProvinciaScarico
            // 
            this.textBoxProvinciaScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxProvinciaScarico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "scarico_provincia", true));
            this.textBoxProvinciaScarico.Location = new System.Drawing.Point(295, 45);
            this.textBoxProvinciaScarico.Name = "textBoxProvinciaScarico";
            this.textBoxProvinciaScarico.Size = new System.Drawing.Size(75, 20);
            this.textBoxProvinciaScarico.TabIndex = 19;
            // 
            // labelCivicoScarico
            // 
            this.labelCivicoScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCivicoScarico.AutoSize = true;
            this.labelCivicoScarico.Location = new System.Drawing.Point(211, 22);
            this.labelCivicoScarico.Name = "labelCivicoScarico";
            this.labelCivicoScarico.Size = new System.Drawing.Size(78, 13);
            this.labelCivicoScarico.TabIndex = 13;
            this.labelCivicoScarico.Text = "Numero civico:";
            // 
            // textBoxCivicoScarico
            // 
            this.textBoxCivicoScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCivicoScarico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "scarico_civico", true));
            this.textBoxCivicoScarico.Location = new System.Drawing.Point(295, 19);
            this.textBoxCivicoScarico.Name = "textBoxCivicoScarico";
            this.textBoxCivicoScarico.Size = new System.Drawing.Size(75, 20);
            this.textBoxCivicoScarico.TabIndex = 15;
            // 
            // labelProvinciaScarico
            // 
            this.labelProvinciaScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProvinciaScarico.AutoSize = true;
            this.labelProvinciaScarico.Location = new System.Drawing.Point(211, 48);
            this.labelProvinciaScarico.Name = "labelProvinciaScarico";
            this.labelProvinciaScarico.Size = new System.Drawing.Size(54, 13);
            this.labelProvinciaScarico.TabIndex = 14;
            this.labelProvinciaScarico.Text = "Provincia:";
            // 
            // comboNazioneScarico
            // 
            this.comboNazioneScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboNazioneScarico.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboNazioneScarico.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboNazioneScarico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "scarico_nazione", true));
            this.comboNazioneScarico.FormattingEnabled = true;
            this.comboNazioneScarico.Items.AddRange(new object[] {
            "Afghanistan",
            "Albania",
            "Algeria",
            "Andorra",
            "Angola",
            "Antigua e Barbuda",
            "Arabia Saudita",
            "Argentina",
            "Armenia",
            "Australia",
            "Austria",
            "Azerbaijan",
            "Bahamas",
            "Bahrain",
            "Bangladesh",
            "Barbados",
            "Belgio",
            "Belize",
            "Benin",
            "Bhutan",
            "Birmania",
            "Bielorussia",
            "Bolivia",
            "Bosnia e Erzegovina",
            "Botswana",
            "Brasile",
            "Brunei",
            "Bulgaria",
            "Burkina Faso",
            "Burundi",
            "Cambogia",
            "Camerun",
            "Canada",
            "Capo Verde",
            "Repubblica Ceca",
            "Repubblica Centrafricana",
            "Ciad",
            "Cile",
            "Cina",
            "Cipro",
            "Colombia",
            "Comore",
            "Repubblica del Congo",
            "Repubblica Democratica del Congo",
            "Corea del Nord",
            "Corea del Sud",
            "Costa d\'Avorio",
            "Costa Rica",
            "Croazia",
            "Cuba",
            "Danimarca",
            "Dominica",
            "Repubblica Dominicana",
            "Ecuador",
            "Egitto",
            "El Salvador",
            "Emirati Arabi Uniti",
            "Eritrea",
            "Estonia",
            "Etiopia",
            "Figi",
            "Filippine",
            "Finlandia",
            "Francia",
            "Gabon",
            "Gambia",
            "Georgia",
            "Germania",
            "Ghana",
            "Giamaica",
            "Giappone",
            "Gibuti",
            "Giordania",
            "Grecia",
            "Grenada",
            "Guatemala",
            "Guinea",
            "Guinea-Bissau",
            "Guinea Equatoriale",
            "Guyana",
            "Haiti",
            "Honduras",
            "India",
            "Indonesia",
            "Iran",
            "Iraq",
            "Irlanda",
            "Islanda",
            "Isole Marshall",
            "Isole Salomone",
            "Israele",
            "Italia",
            "Kazakistan",
            "Kenya",
            "Kirghizistan",
            "Kiribati",
            "Kuwait",
            "Laos",
            "Lesotho",
            "Lettonia",
            "Libano",
            "Liberia",
            "Libia",
            "Liechtenstein",
            "Lituania",
            "Lussemburgo",
            "Repubblica di Macedonia",
            "Madagascar",
            "Malawi",
            "Malesia",
            "Maldive",
            "Mali",
            "Malta",
            "Marocco",
            "Mauritania",
            "Mauritius",
            "Messico",
            "Micronesia",
            "Moldavia",
            "Monaco",
            "Montenegro",
            "Mongolia",
            "Mozambico",
            "Namibia",
            "Nauru",
            "Nepal",
            "Nicaragua",
            "Niger",
            "Nigeria",
            "Norvegia",
            "Nuova Zelanda",
            "Oman",
            "Paesi Bassi",
            "Pakistan",
            "Palau",
            "Palestina",
            "Panama",
            "Papua Nuova Guinea",
            "Paraguay",
            "Perù",
            "Polonia",
            "Portogallo",
            "Qatar",
            "Gran Bretagna",
            "Romania",
            "Ruanda",
            "Russia",
            "Saint Kitts e Nevis",
            "Saint Vincent e Grenadine",
            "Samoa",
            "San Marino",
            "Santa Lucia",
            "São Tomé e Príncipe",
            "Senegal",
            "Serbia",
            "Seychelles",
            "Sierra Leone",
            "Singapore",
            "Siria",
            "Slovacchia",
            "Slovenia",
            "Somalia",
            "Spagna",
            "Sri Lanka",
            "Stati Uniti",
            "Sudafrica",
            "Sudan",
            "Suriname",
            "Svezia",
            "Svizzera",
            "Swaziland",
            "Tagikistan",
            "Tailandia",
            "Taiwan",
            "Tanzania",
            "Timor Est",
            "Togo",
            "Tonga",
            "Trinidad e Tobago",
            "Tunisia",
            "Turchia",
            "Turkmenistan",
            "Tuvalu",
            "Ucraina",
            "Uganda",
            "Ungheria",
            "Uruguay",
            "Uzbekistan",
            "Vanuatu",
            "Vaticano",
            "Venezuela",
            "Vietnam",
            "Yemen",
            "Zambia",
            "Zimbabwe"});
            this.comboNazioneScarico.Location = new System.Drawing.Point(431, 45);
            this.comboNazioneScarico.Name = "comboNazioneScarico";
            this.comboNazioneScarico.Size = new System.Drawing.Size(100, 21);
            this.comboNazioneScarico.TabIndex = 20;
            // 
            // textBoxCittaScarico
            // 
            this.textBoxCittaScarico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCittaScarico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "scarico_citta", true));
            this.textBoxCittaScarico.Location = new System.Drawing.Point(49, 45);
            this.textBoxCittaScarico.Name = "textBoxCittaScarico";
            this.textBoxCittaScarico.Size = new System.Drawing.Size(156, 20);
            this.textBoxCittaScarico.TabIndex = 18;
            // 
            // labelCAPScarico
            // 
            this.labelCAPScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCAPScarico.AutoSize = true;
            this.labelCAPScarico.Location = new System.Drawing.Point(376, 22);
            this.labelCAPScarico.Name = "labelCAPScarico";
            this.labelCAPScarico.Size = new System.Drawing.Size(31, 13);
            this.labelCAPScarico.TabIndex = 15;
            this.labelCAPScarico.Text = "CAP:";
            // 
            // labelNazioneScarico
            // 
            this.labelNazioneScarico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelNazioneScarico.AutoSize = true;
            this.labelNazioneScarico.Location = new System.Drawing.Point(376, 48);
            this.labelNazioneScarico.Name = "labelNazioneScarico";
            this.labelNazioneScarico.Size = new System.Drawing.Size(49, 13);
            this.labelNazioneScarico.TabIndex = 16;
            this.labelNazioneScarico.Text = "Nazione:";
            // 
            // tabPreventivoDettagli
            // 
            this.tabPreventivoDettagli.Controls.Add(this.textBoxValuta);
            this.tabPreventivoDettagli.Controls.Add(this.labelDataInvio);
            this.tabPreventivoDettagli.Controls.Add(this.textBoxDataInvio);
            this.tabPreventivoDettagli.Controls.Add(this.textBoxStato);
            this.tabPreventivoDettagli.Controls.Add(this.labelStato);
            this.tabPreventivoDettagli.Controls.Add(this.labelInformazioni);
            this.tabPreventivoDettagli.Controls.Add(this.textBoxInformazioni);
            this.tabPreventivoDettagli.Controls.Add(this.labelModalitaPagamento);
            this.tabPreventivoDettagli.Controls.Add(this.labelCondizioniParticolari);
            this.tabPreventivoDettagli.Controls.Add(this.textBoxCondizioniParticolari);
            this.tabPreventivoDettagli.Controls.Add(this.labelValuta);
            this.tabPreventivoDettagli.Controls.Add(this.textBoxModalitaPagamento);
            this.tabPreventivoDettagli.Location = new System.Drawing.Point(4, 22);
            this.tabPreventivoDettagli.Name = "tabPreventivoDettagli";
            this.tabPreventivoDettagli.Padding = new System.Windows.Forms.Padding(3);
            this.tabPreventivoDettagli.Size = new System.Drawing.Size(764, 213);
            this.tabPreventivoDettagli.TabIndex = 1;
            this.tabPreventivoDettagli.Text = "Altri dati";
            this.tabPreventivoDettagli.UseVisualStyleBackColor = true;
            // 
            // textBoxValuta
            // 
            this.textBoxValuta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxValuta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "valuta_pagamento", true));
            this.textBoxValuta.Location = new System.Drawing.Point(145, 32);
            this.textBoxValuta.MaxLength = 50;
            this.textBoxValuta.Name = "textBoxValuta";
            this.textBoxValuta.Size = new System.Drawing.Size(607, 20);
            this.textBoxValuta.TabIndex = 19;
            this.textBoxValuta.Tag = "progetti.modalita_pagamento";
            // 
            // labelDataInvio
            // 
            this.labelDataInvio.AutoSize = true;
            this.labelDataInvio.Location = new System.Drawing.Point(10, 138);
            this.labelDataInvio.Name = "labelDataInvio";
            this.labelDataInvio.Size = new System.Drawing.Size(58, 13);
            this.labelDataInvio.TabIndex = 29;
            this.labelDataInvio.Tag = "progetti.data_invio";
            this.labelDataInvio.Text = "Data invio:";
            // 
            // textBoxDataInvio
            // 
            this.textBoxDataInvio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDataInvio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "data_invio", true));
            this.textBoxDataInvio.Location = new System.Drawing.Point(145, 135);
            this.textBoxDataInvio.Name = "textBoxDataInvio";
            this.textBoxDataInvio.ReadOnly = true;
            this.textBoxDataInvio.Size = new System.Drawing.Size(607, 20);
            this.textBoxDataInvio.TabIndex = 22;
            // 
            // textBoxStato
            // 
            this.textBoxStato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxStato.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "stato", true));
            this.textBoxStato.Location = new System.Drawing.Point(145, 109);
            this.textBoxStato.Name = "textBoxStato";
            this.textBoxStato.ReadOnly = true;
            this.textBoxStato.Size = new System.Drawing.Size(607, 20);
            this.textBoxStato.TabIndex = 21;
            this.textBoxStato.TabStop = false;
            this.textBoxStato.TextChanged += new System.EventHandler(this.textBoxStato_TextChanged);
            // 
            // labelStato
            // 
            this.labelStato.AutoSize = true;
            this.labelStato.Location = new System.Drawing.Point(10, 112);
            this.labelStato.Name = "labelStato";
            this.labelStato.Size = new System.Drawing.Size(35, 13);
            this.labelStato.TabIndex = 26;
            this.labelStato.Tag = "progetti.stato";
            this.labelStato.Text = "Stato:";
            // 
            // labelInformazioni
            // 
            this.labelInformazioni.AutoSize = true;
            this.labelInformazioni.Location = new System.Drawing.Point(10, 164);
            this.labelInformazioni.Name = "labelInformazioni";
            this.labelInformazioni.Size = new System.Drawing.Size(66, 13);
            this.labelInformazioni.TabIndex = 0;
            this.labelInformazioni.Tag = "progetti.info";
            this.labelInformazioni.Text = "Informazioni:";
            // 
            // textBoxInformazioni
            // 
            this.textBoxInformazioni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInformazioni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "Info", true));
            this.textBoxInformazioni.Location = new System.Drawing.Point(145, 161);
            this.textBoxInformazioni.MaxLength = 255;
            this.textBoxInformazioni.Multiline = true;
            this.textBoxInformazioni.Name = "textBoxInformazioni";
            this.textBoxInformazioni.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxInformazioni.Size = new System.Drawing.Size(607, 43);
            this.textBoxInformazioni.TabIndex = 23;
            this.textBoxInformazioni.Tag = "progetti.info";
            // 
            // labelModalitaPagamento
            // 
            this.labelModalitaPagamento.AutoSize = true;
            this.labelModalitaPagamento.Location = new System.Drawing.Point(10, 9);
            this.labelModalitaPagamento.Name = "labelModalitaPagamento";
            this.labelModalitaPagamento.Size = new System.Drawing.Size(117, 13);
            this.labelModalitaPagamento.TabIndex = 3;
            this.labelModalitaPagamento.Tag = "progetti.modalita_pagamento";
            this.labelModalitaPagamento.Text = "Modalità di pagamento:";
            // 
            // labelCondizioniParticolari
            // 
            this.labelCondizioniParticolari.AutoSize = true;
            this.labelCondizioniParticolari.Location = new System.Drawing.Point(10, 62);
            this.labelCondizioniParticolari.Name = "labelCondizioniParticolari";
            this.labelCondizioniParticolari.Size = new System.Drawing.Size(106, 13);
            this.labelCondizioniParticolari.TabIndex = 4;
            this.labelCondizioniParticolari.Tag = "progetti.condizioni_particolari";
            this.labelCondizioniParticolari.Text = "Condizioni particolari:";
            // 
            // textBoxCondizioniParticolari
            // 
            this.textBoxCondizioniParticolari.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCondizioniParticolari.Location = new System.Drawing.Point(145, 59);
            this.textBoxCondizioniParticolari.MaxLength = 255;
            this.textBoxCondizioniParticolari.Multiline = true;
            this.textBoxCondizioniParticolari.Name = "textBoxCondizioniParticolari";
            this.textBoxCondizioniParticolari.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxCondizioniParticolari.Size = new System.Drawing.Size(607, 44);
            this.textBoxCondizioniParticolari.TabIndex = 20;
            this.textBoxCondizioniParticolari.Tag = "progetti.condizioni_particolari";
            // 
            // labelValuta
            // 
            this.labelValuta.AutoSize = true;
            this.labelValuta.Location = new System.Drawing.Point(10, 35);
            this.labelValuta.Name = "labelValuta";
            this.labelValuta.Size = new System.Drawing.Size(113, 13);
            this.labelValuta.TabIndex = 5;
            this.labelValuta.Tag = "progetti.valuta_pagamento";
            this.labelValuta.Text = "Valuta del pagamento:";
            // 
            // textBoxModalitaPagamento
            // 
            this.textBoxModalitaPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxModalitaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.dsPreventivi_preventiviRowBindingSource, "modalita_pagamento", true));
            this.textBoxModalitaPagamento.Location = new System.Drawing.Point(145, 6);
            this.textBoxModalitaPagamento.MaxLength = 50;
            this.textBoxModalitaPagamento.Name = "textBoxModalitaPagamento";
            this.textBoxModalitaPagamento.Size = new System.Drawing.Size(607, 20);
            this.textBoxModalitaPagamento.TabIndex = 18;
            this.textBoxModalitaPagamento.Tag = "progetti.modalita_pagamento";
            // 
            // preventiviRowBindingSource
            // 
            this.preventiviRowBindingSource.DataSource = typeof(RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviRow);
            // 
            // groupBoxPreventivoPrincipale
            // 
            this.groupBoxPreventivoPrincipale.Controls.Add(this.tabControlPreventivoDettagli);
            this.groupBoxPreventivoPrincipale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPreventivoPrincipale.Location = new System.Drawing.Point(3, 266);
            this.groupBoxPreventivoPrincipale.Name = "groupBoxPreventivoPrincipale";
            this.groupBoxPreventivoPrincipale.Size = new System.Drawing.Size(778, 258);
            this.groupBoxPreventivoPrincipale.TabIndex = 9;
            this.groupBoxPreventivoPrincipale.TabStop = false;
            this.groupBoxPreventivoPrincipale.Text = "Progetto";
            // 
            // buttonAnnulla
            // 
            this.buttonAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAnnulla.CausesValidation = false;
            this.buttonAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAnnulla.Location = new System.Drawing.Point(697, 537);
            this.buttonAnnulla.Name = "buttonAnnulla";
            this.buttonAnnulla.Size = new System.Drawing.Size(75, 23);
            this.buttonAnnulla.TabIndex = 3;
            this.buttonAnnulla.Text = "Annulla";
            this.buttonAnnulla.UseVisualStyleBackColor = true;
            this.buttonAnnulla.Click += new System.EventHandler(this.buttonAnnulla_Click);
            // 
            // buttonSalva
            // 
            this.buttonSalva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSalva.CausesValidation = false;
            this.buttonSalva.Location = new System.Drawing.Point(616, 537);
            this.buttonSalva.Name = "buttonSalva";
            this.buttonSalva.Size = new System.Drawing.Size(75, 23);
            this.buttonSalva.TabIndex = 2;
            this.buttonSalva.Text = "Salva";
            this.buttonSalva.UseVisualStyleBackColor = true;
            this.buttonSalva.Click += new System.EventHandler(this.buttonSalva_Click);
            // 
            // clientiRowBindingSource
            // 
            this.clientiRowBindingSource.Sort = "codCliSort";
            this.clientiRowBindingSource.PositionChanged += new System.EventHandler(this.clientiRowBindingSource_PositionChanged);
            // 
            // errorProviderPreventivi
            // 
            this.errorProviderPreventivi.ContainerControl = this;
            // 
            // dataListViewClienti
            // 
            this.dataListViewClienti.AllColumns.Add(this.cliente_codiceolvColumn);
            this.dataListViewClienti.AllColumns.Add(this.ragione_socialeolvColumn);
            this.dataListViewClienti.AllColumns.Add(this.nomeolvColumn);
            this.dataListViewClienti.AllColumns.Add(this.cognomeolvColumn);
            this.dataListViewClienti.AllColumns.Add(this.indirizzo_cittaolvColumn);
            this.dataListViewClienti.AllColumns.Add(this.indirizzo_provinciaolvColumn);
            this.dataListViewClienti.AllColumns.Add(this.telefono_ufficioolvColumn);
            this.dataListViewClienti.AllColumns.Add(this.telefono_casaolvColumn);
            this.dataListViewClienti.AllColumns.Add(this.codice_fiscaleolvColumn);
            this.dataListViewClienti.AllColumns.Add(this.nome_ambienteolvColumn);
            this.dataListViewClienti.AllowColumnReorder = true;
            this.dataListViewClienti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataListViewClienti.AutoGenerateColumns = false;
            this.dataListViewClienti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataListViewClienti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cliente_codiceolvColumn,
            this.ragione_socialeolvColumn,
            this.nomeolvColumn,
            this.cognomeolvColumn,
            this.indirizzo_cittaolvColumn,
            this.indirizzo_provinciaolvColumn,
            this.telefono_ufficioolvColumn,
            this.telefono_casaolvColumn,
            this.codice_fiscaleolvColumn,
            this.nome_ambienteolvColumn});
            this.dataListViewClienti.DataSource = null;
            this.dataListViewClienti.FullRowSelect = true;
            this.dataListViewClienti.GridLines = true;
            this.dataListViewClienti.HideSelection = false;
            this.errorProviderPreventivi.SetIconPadding(this.dataListViewClienti, 20);
            this.dataListViewClienti.Location = new System.Drawing.Point(17, 70);
            this.dataListViewClienti.Name = "dataListViewClienti";
            this.dataListViewClienti.OwnerDraw = true;
            this.dataListViewClienti.SelectAllOnControlA = false;
            this.dataListViewClienti.ShowGroups = false;
            this.dataListViewClienti.Size = new System.Drawing.Size(731, 100);
            this.dataListViewClienti.TabIndex = 26;
            this.dataListViewClienti.UnfocusedHighlightBackgroundColor = System.Drawing.Color.Red;
            this.dataListViewClienti.UseCompatibleStateImageBehavior = false;
            this.dataListViewClienti.UseFiltering = true;
            this.dataListViewClienti.View = System.Windows.Forms.View.Details;
            this.dataListViewClienti.Scroll += new System.EventHandler<System.Windows.Forms.ScrollEventArgs>(this.dataListView1_Scroll);
            this.dataListViewClienti.ColumnReordered += new System.Windows.Forms.ColumnReorderedEventHandler(this.dataListView1_ColumnReordered);
            this.dataListViewClienti.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.dataListView1_ColumnWidthChanged);
            this.dataListViewClienti.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.dataListView1_ColumnWidthChanging);
            this.cliente_codiceolvColumn.AspectName = "cliente_codice";
            this.cliente_codiceolvColumn.CellPadding = null;
            this.cliente_codiceolvColumn.Text = "Codice Cliente";
            this.ragione_socialeolvColumn.AspectName = "ragione_sociale";
            this.ragione_socialeolvColumn.CellPadding = null;
            this.ragione_socialeolvColumn.Text = "Ragione Sociale";          
            this.nomeolvColumn.AspectName = "nome";
            this.nomeolvColumn.CellPadding = null;
            this.nomeolvColumn.Text = "Nome";
            this.cognomeolvColumn.AspectName = "cognome";
            this.cognomeolvColumn.CellPadding = null;
            this.cognomeolvColumn.Text = "Cognome";
            this.indirizzo_cittaolvColumn.AspectName = "indirizzo_citta";
            this.indirizzo_cittaolvColumn.CellPadding = null;
            this.indirizzo_cittaolvColumn.Text = "Città";
            this.indirizzo_provinciaolvColumn.AspectName = "indirizzo_provincia";
            this.indirizzo_provinciaolvColumn.CellPadding = null;
            this.indirizzo_provinciaolvColumn.Text = "Provincia";
            this.telefono_ufficioolvColumn.AspectName = "telefono_ufficio";
            this.telefono_ufficioolvColumn.CellPadding = null;
            this.telefono_ufficioolvColumn.Text = "Telefono ufficio";
            this.telefono_casaolvColumn.AspectName = "telefono_casa";
            this.telefono_casaolvColumn.CellPadding = null;
            this.telefono_casaolvColumn.Text = "Telefono casa";
            this.codice_fiscaleolvColumn.AspectName = "codice_fiscale";
            this.codice_fiscaleolvColumn.CellPadding = null;
            this.codice_fiscaleolvColumn.Text = "Codice fiscale";
            this.nome_ambienteolvColumn.AspectName = "ambientiTotali";
            this.nome_ambienteolvColumn.CellPadding = null;
            this.nome_ambienteolvColumn.Text = "Ambiente";
            // 
            // groupBoxClientePrincipale
            // 
            this.groupBoxClientePrincipale.Controls.Add(this.tabControlCliente);
            this.groupBoxClientePrincipale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxClientePrincipale.Location = new System.Drawing.Point(3, 3);
            this.groupBoxClientePrincipale.Name = "groupBoxClientePrincipale";
            this.groupBoxClientePrincipale.Size = new System.Drawing.Size(778, 257);
            this.groupBoxClientePrincipale.TabIndex = 5;
            this.groupBoxClientePrincipale.TabStop = false;
            this.groupBoxClientePrincipale.Text = "Cliente";
            // 
            // tabControlCliente
            // 
            this.tabControlCliente.Controls.Add(this.tabPageClienteEsistente);
            this.tabControlCliente.Controls.Add(this.tabPageNuovoCliente);
            this.tabControlCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlCliente.Location = new System.Drawing.Point(3, 16);
            this.tabControlCliente.Name = "tabControlCliente";
            this.tabControlCliente.SelectedIndex = 0;
            this.tabControlCliente.Size = new System.Drawing.Size(772, 238);
            this.tabControlCliente.TabIndex = 25;
            this.tabControlCliente.SelectedIndexChanged += new System.EventHandler(this.tabControlCliente_SelectedIndexChanged);
            // 
            // tabPageClienteEsistente
            // 
            this.tabPageClienteEsistente.Controls.Add(this.dataListViewClienti);
            this.tabPageClienteEsistente.Controls.Add(this.panelCombi);
            this.tabPageClienteEsistente.Controls.Add(this.labelClienteEsistente);
            this.tabPageClienteEsistente.Controls.Add(this.comboBoxPV);
            this.tabPageClienteEsistente.Controls.Add(this.labelSelectPuntoVendita);
            this.tabPageClienteEsistente.Controls.Add(this.textBoxFilter);
            this.tabPageClienteEsistente.Controls.Add(this.labelSelectIndirizzi);
            this.tabPageClienteEsistente.Controls.Add(this.buttonStartFilter);
            this.tabPageClienteEsistente.Controls.Add(this.comboBoxSelectIndirizzi);
            this.tabPageClienteEsistente.Controls.Add(this.buttonStopFilter);
            this.tabPageClienteEsistente.Location = new System.Drawing.Point(4, 22);
            this.tabPageClienteEsistente.Name = "tabPageClienteEsistente";
            this.tabPageClienteEsistente.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageClienteEsistente.Size = new System.Drawing.Size(764, 212);
            this.tabPageClienteEsistente.TabIndex = 0;
            this.tabPageClienteEsistente.Text = "Clienti esistenti";
            this.tabPageClienteEsistente.UseVisualStyleBackColor = true;
            // 
            // panelCombi
            // 
            this.panelCombi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCombi.Location = new System.Drawing.Point(17, 43);
            this.panelCombi.Name = "panelCombi";
            this.panelCombi.Size = new System.Drawing.Size(731, 78);
            this.panelCombi.TabIndex = 27;
            // 
            // labelClienteEsistente
            // 
            this.labelClienteEsistente.AutoSize = true;
            this.labelClienteEsistente.Location = new System.Drawing.Point(14, 14);
            this.labelClienteEsistente.Name = "labelClienteEsistente";
            this.labelClienteEsistente.Size = new System.Drawing.Size(313, 26);
            this.labelClienteEsistente.TabIndex = 25;
            this.labelClienteEsistente.Text = "Selezionare un cliente esistente oppure inserire una chiave per la\r\nricerca nella " +
    "lista dei contatti:\r\n";
            // 
            // comboBoxPV
            // 
            this.comboBoxPV.CausesValidation = false;
            this.comboBoxPV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPV.FormattingEnabled = true;
            this.comboBoxPV.Location = new System.Drawing.Point(120, 177);
            this.comboBoxPV.Name = "comboBoxPV";
            this.comboBoxPV.Size = new System.Drawing.Size(267, 21);
            this.comboBoxPV.TabIndex = 24;
            this.comboBoxPV.SelectedIndexChanged += new System.EventHandler(this.comboBoxPV_SelectedIndexChanged);
            // 
            // labelSelectPuntoVendita
            // 
            this.labelSelectPuntoVendita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelSelectPuntoVendita.AutoSize = true;
            this.labelSelectPuntoVendita.Location = new System.Drawing.Point(14, 180);
            this.labelSelectPuntoVendita.Name = "labelSelectPuntoVendita";
            this.labelSelectPuntoVendita.Size = new System.Drawing.Size(76, 13);
            this.labelSelectPuntoVendita.TabIndex = 23;
            this.labelSelectPuntoVendita.Tag = "progetti.punto_vendita";
            this.labelSelectPuntoVendita.Text = "Punto vendita:";
            // 
            // textBoxFilter
            // 
            this.textBoxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilter.Location = new System.Drawing.Point(389, 11);
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.Size = new System.Drawing.Size(297, 20);
            this.textBoxFilter.TabIndex = 2;
            // 
            // labelSelectIndirizzi
            // 
            this.labelSelectIndirizzi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSelectIndirizzi.AutoSize = true;
            this.labelSelectIndirizzi.Location = new System.Drawing.Point(399, 180);
            this.labelSelectIndirizzi.Name = "labelSelectIndirizzi";
            this.labelSelectIndirizzi.Size = new System.Drawing.Size(48, 13);
            this.labelSelectIndirizzi.TabIndex = 22;
            this.labelSelectIndirizzi.Tag = "progetti.indirizzo";
            this.labelSelectIndirizzi.Text = "Indirizzo:";
            // 
            // buttonStartFilter
            // 
            this.buttonStartFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStartFilter.Image = global::RallaTec.TGeo.Properties.Resources._16_ok;
            this.buttonStartFilter.Location = new System.Drawing.Point(692, 9);
            this.buttonStartFilter.Name = "buttonStartFilter";
            this.buttonStartFilter.Size = new System.Drawing.Size(23, 23);
            this.buttonStartFilter.TabIndex = 3;
            this.buttonStartFilter.UseVisualStyleBackColor = true;
            this.buttonStartFilter.Click += new System.EventHandler(this.buttonStartFilter_Click);
            // 
            // comboBoxSelectIndirizzi
            // 
            this.comboBoxSelectIndirizzi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSelectIndirizzi.CausesValidation = false;
            this.comboBoxSelectIndirizzi.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxSelectIndirizzi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectIndirizzi.FormattingEnabled = true;
            this.comboBoxSelectIndirizzi.Location = new System.Drawing.Point(491, 177);
            this.comboBoxSelectIndirizzi.Name = "comboBoxSelectIndirizzi";
            this.comboBoxSelectIndirizzi.Size = new System.Drawing.Size(257, 21);
            this.comboBoxSelectIndirizzi.TabIndex = 21;
            this.comboBoxSelectIndirizzi.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxSelectIndirizzi_DrawItem);
            this.comboBoxSelectIndirizzi.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectIndirizzi_SelectedIndexChanged);
            // 
            // buttonStopFilter
            // 
            this.buttonStopFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStopFilter.Image = global::RallaTec.TGeo.Properties.Resources._16_delete;
            this.buttonStopFilter.Location = new System.Drawing.Point(715, 9);
            this.buttonStopFilter.Name = "buttonStopFilter";
            this.buttonStopFilter.Size = new System.Drawing.Size(23, 23);
            this.buttonStopFilter.TabIndex = 4;
            this.buttonStopFilter.UseVisualStyleBackColor = true;
            this.buttonStopFilter.Click += new System.EventHandler(this.buttonStopFilter_Click);
            // 
            // tabPageNuovoCliente
            // 
            this.tabPageNuovoCliente.Controls.Add(this.buttonDettagliCliente);
            this.tabPageNuovoCliente.Controls.Add(this.textBoxCodiceFiscale);
            this.tabPageNuovoCliente.Controls.Add(this.labelCodiceFiscale);
            this.tabPageNuovoCliente.Controls.Add(this.labelNuovoCliente);
            this.tabPageNuovoCliente.Controls.Add(this.textBoxRagioneSociale);
            this.tabPageNuovoCliente.Controls.Add(this.checkBoxInformativa);
            this.tabPageNuovoCliente.Controls.Add(this.labelCognome);
            this.tabPageNuovoCliente.Controls.Add(this.textBoxTelefono);
            this.tabPageNuovoCliente.Controls.Add(this.labelNome);
            this.tabPageNuovoCliente.Controls.Add(this.textBoxNome);
            this.tabPageNuovoCliente.Controls.Add(this.textBoxCognome);
            this.tabPageNuovoCliente.Controls.Add(this.labelTelefono);
            this.tabPageNuovoCliente.Controls.Add(this.labelRagioneSociale);
            this.tabPageNuovoCliente.Location = new System.Drawing.Point(4, 22);
            this.tabPageNuovoCliente.Name = "tabPageNuovoCliente";
            this.tabPageNuovoCliente.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNuovoCliente.Size = new System.Drawing.Size(764, 212);
            this.tabPageNuovoCliente.TabIndex = 1;
            this.tabPageNuovoCliente.Text = "Nuovo cliente";
            this.tabPageNuovoCliente.UseVisualStyleBackColor = true;
            // 
            // buttonDettagliCliente
            // 
            this.buttonDettagliCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDettagliCliente.Location = new System.Drawing.Point(641, 182);
            this.buttonDettagliCliente.Name = "buttonDettagliCliente";
            this.buttonDettagliCliente.Size = new System.Drawing.Size(101, 23);
            this.buttonDettagliCliente.TabIndex = 24;
            this.buttonDettagliCliente.Text = "Dettagli cliente";
            this.buttonDettagliCliente.UseVisualStyleBackColor = true;
            this.buttonDettagliCliente.Click += new System.EventHandler(this.buttonDettagliCliente_Click);
            // 
            // textBoxCodiceFiscale
            // 
            this.textBoxCodiceFiscale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCodiceFiscale.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxCodiceFiscale.Enabled = false;
            this.textBoxCodiceFiscale.Location = new System.Drawing.Point(120, 136);
            this.textBoxCodiceFiscale.Name = "textBoxCodiceFiscale";
            this.textBoxCodiceFiscale.Size = new System.Drawing.Size(622, 20);
            this.textBoxCodiceFiscale.TabIndex = 7;
            // 
            // labelCodiceFiscale
            // 
            this.labelCodiceFiscale.AutoSize = true;
            this.labelCodiceFiscale.Enabled = false;
            this.labelCodiceFiscale.Location = new System.Drawing.Point(11, 139);
            this.labelCodiceFiscale.Name = "labelCodiceFiscale";
            this.labelCodiceFiscale.Size = new System.Drawing.Size(76, 13);
            this.labelCodiceFiscale.TabIndex = 23;
            this.labelCodiceFiscale.Tag = "progetti.codice_fiscale";
            this.labelCodiceFiscale.Text = "Codice fiscale:";
            // 
            // labelNuovoCliente
            // 
            this.labelNuovoCliente.AutoSize = true;
            this.labelNuovoCliente.Location = new System.Drawing.Point(11, 11);
            this.labelNuovoCliente.Name = "labelNuovoCliente";
            this.labelNuovoCliente.Size = new System.Drawing.Size(123, 13);
            this.labelNuovoCliente.TabIndex = 21;
            this.labelNuovoCliente.Text = "Inserire un nuovo cliente";
            // 
            // textBoxRagioneSociale
            // 
            this.textBoxRagioneSociale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRagioneSociale.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxRagioneSociale.Enabled = false;
            this.textBoxRagioneSociale.Location = new System.Drawing.Point(120, 32);
            this.textBoxRagioneSociale.Name = "textBoxRagioneSociale";
            this.textBoxRagioneSociale.Size = new System.Drawing.Size(622, 20);
            this.textBoxRagioneSociale.TabIndex = 3;
            // 
            // checkBoxInformativa
            // 
            this.checkBoxInformativa.Enabled = false;
            this.checkBoxInformativa.Location = new System.Drawing.Point(14, 162);
            this.checkBoxInformativa.Name = "checkBoxInformativa";
            this.checkBoxInformativa.Size = new System.Drawing.Size(621, 23);
            this.checkBoxInformativa.TabIndex = 8;
            this.checkBoxInformativa.Text = "è stata fornita al nostro cliente l\'informativa ex art. 13 D.lgs 30.6.2003 n. 196" +
    " (codice in materia di protezione dei dati personali)";
            this.checkBoxInformativa.UseVisualStyleBackColor = true;
            // 
            // labelCognome
            // 
            this.labelCognome.AutoSize = true;
            this.labelCognome.Enabled = false;
            this.labelCognome.Location = new System.Drawing.Point(11, 61);
            this.labelCognome.Name = "labelCognome";
            this.labelCognome.Size = new System.Drawing.Size(55, 13);
            this.labelCognome.TabIndex = 18;
            this.labelCognome.Tag = "progetti.cognome";
            this.labelCognome.Text = "Cognome:";
            // 
            // textBoxTelefono
            // 
            this.textBoxTelefono.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTelefono.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxTelefono.Enabled = false;
            this.textBoxTelefono.Location = new System.Drawing.Point(120, 110);
            this.textBoxTelefono.Name = "textBoxTelefono";
            this.textBoxTelefono.Size = new System.Drawing.Size(622, 20);
            this.textBoxTelefono.TabIndex = 6;
            // 
            // labelNome
            // 
            this.labelNome.AutoSize = true;
            this.labelNome.Enabled = false;
            this.labelNome.Location = new System.Drawing.Point(11, 87);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new System.Drawing.Size(38, 13);
            this.labelNome.TabIndex = 19;
            this.labelNome.Tag = "progetti.nome";
            this.labelNome.Text = "Nome:";
            // 
            // textBoxNome
            // 
            this.textBoxNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNome.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxNome.Enabled = false;
            this.textBoxNome.Location = new System.Drawing.Point(120, 84);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new System.Drawing.Size(622, 20);
            this.textBoxNome.TabIndex = 5;
            // 
            // textBoxCognome
            // 
            this.textBoxCognome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCognome.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxCognome.Enabled = false;
            this.textBoxCognome.Location = new System.Drawing.Point(120, 58);
            this.textBoxCognome.Name = "textBoxCognome";
            this.textBoxCognome.Size = new System.Drawing.Size(622, 20);
            this.textBoxCognome.TabIndex = 4;
            // 
            // labelTelefono
            // 
            this.labelTelefono.AutoSize = true;
            this.labelTelefono.Enabled = false;
            this.labelTelefono.Location = new System.Drawing.Point(11, 113);
            this.labelTelefono.Name = "labelTelefono";
            this.labelTelefono.Size = new System.Drawing.Size(52, 13);
            this.labelTelefono.TabIndex = 20;
            this.labelTelefono.Tag = "progetti.telefono";
            this.labelTelefono.Text = "Telefono:";
            // 
            // labelRagioneSociale
            // 
            this.labelRagioneSociale.AutoSize = true;
            this.labelRagioneSociale.Enabled = false;
            this.labelRagioneSociale.Location = new System.Drawing.Point(11, 35);
            this.labelRagioneSociale.Name = "labelRagioneSociale";
            this.labelRagioneSociale.Size = new System.Drawing.Size(86, 13);
            this.labelRagioneSociale.TabIndex = 17;
            this.labelRagioneSociale.Tag = "progetti.ragione_sociale";
            this.labelRagioneSociale.Text = "Ragione sociale:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBoxClientePrincipale, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxPreventivoPrincipale, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 527);
            this.tableLayoutPanel1.TabIndex = 6;
            this.tableLayoutPanel1.Validating += new System.ComponentModel.CancelEventHandler(this.tableLayoutPanel1_Validating);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "cliente_codice";
            this.dataGridViewTextBoxColumn1.FillWeight = 101.5228F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Codice Cliente";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn1.Width = 90;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ragione_sociale";
            this.dataGridViewTextBoxColumn2.FillWeight = 99.49239F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Ragione Sociale";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 87;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "nome";
            this.dataGridViewTextBoxColumn3.FillWeight = 99.49239F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 88;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "cognome";
            this.dataGridViewTextBoxColumn4.FillWeight = 99.49239F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Cognome";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 88;
            // 
            // FormProgetti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(784, 577);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonSalva);
            this.Controls.Add(this.buttonAnnulla);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgetti";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Load += new System.EventHandler(this.FormProgetti_Load);
            this.tabControlPreventivoDettagli.ResumeLayout(false);
            this.tabPagePrincipale.ResumeLayout(false);
            this.tabPagePrincipale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPreventivi_preventiviRowBindingSource)).EndInit();
            this.groupBoxIndirizzoScarico.ResumeLayout(false);
            this.groupBoxIndirizzoScarico.PerformLayout();
            this.tabPreventivoDettagli.ResumeLayout(false);
            this.tabPreventivoDettagli.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.preventiviRowBindingSource)).EndInit();
            this.groupBoxPreventivoPrincipale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.clientiRowBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderPreventivi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewClienti)).EndInit();
            this.groupBoxClientePrincipale.ResumeLayout(false);
            this.tabControlCliente.ResumeLayout(false);
            this.tabPageClienteEsistente.ResumeLayout(false);
            this.tabPageClienteEsistente.PerformLayout();
            this.tabPageNuovoCliente.ResumeLayout(false);
            this.tabPageNuovoCliente.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
	}
}
