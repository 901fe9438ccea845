/*
 * Drives a WinForms editor for a single dsPreventivi.preventiviRow and the client picked for it.
 * The constructor stores the row and its context, and loads a server manager and settings for the
 * chosen environment, or the default settings when the environment is Empty. It also gives the
 * client table a computed display column, and only then builds the controls. The properties read
 * the row and the two binding sources. The helpers fill the priority combo from settings, bind the
 * room, address and sales-point combos, and stack the controls again for project rows. All three
 * helpers need bindingSourcePreventivi to have a current row. The browser handlers open popup
 * windows in a modal dialog, block links with the "Tgeo" scheme, and send a tab to its stored
 * start page the first time the tab gets focus.
 */
using BrightIdeasSoftware;
using ConfigurationLib;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.dsPreventiviTableAdapters;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI;
using System.Text.RegularExpressions;
using System.Text;
using System.Collections.Specialized;
using JaldaTor.TGeo.NetClient;

namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventivi : Form
    {
        #region costanti
        private const string BlockEditModeRestrictive = "restrictive";
        /// <summary>
        /// AutoRiferimentoNuovoCliente matches these three values against the environment's
        /// AutoCompleteReferenceMode setting. Any other value leaves the reference empty.
        /// </summary>
        public const string Disable = "Disable";
        public const string CompleteWithParenthesis = "CompleteWithParenthesis";
        public const string CompleteWithoutParenthesis = "CompleteWithoutParenthesis";
        #endregion

        #region membri
        ////view var

        private string _stdFilter = string.Format("(cliente_stato <> '{0}' AND cliente_stato <> '{1}') OR cliente_stato IS NULL",
                                            "Bloccato", "Cancellato");
        private SerializableDictionary<string, List<string>> _listaCombo = new SerializableDictionary<string, List<string>>();
        private bool _readOnly;
        private bool _insertingNewCliente;
        private bool _loadingData = true;
        /// <summary>
        /// The row being edited, given to the constructor. The constructor throws instead of
        /// building the form when this row is null, so it is set for every constructed instance.
        /// </summary>
        private RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviRow _rigaPreventivo;
        //model vars
        private Library _library;
        /// <summary>
        /// When this equals Ambiente.Empty, the constructor creates no server manager and reads
        /// settings from Properties.Settings.Default.
        /// </summary>
        private Ambiente _ambienteScelto;
        /// <summary>
        /// Stays null when the chosen environment is Empty.
        /// </summary>
        private ServerManager _serverMgr;
        private Collezione _collezione;
        private System.Data.Common.DbTransaction _transaction;
        private List<TipoOrdine> _listaTipiOrdine;
        private TipoCopia _perCopia;
        /// <summary>
        /// The client table the caller passes in. The constructor may set an expression on its
        /// contatto column, and the caller sees that change because both hold the same table
        /// object.
        /// </summary>
        private RallaTec.TGeo.DataLibrary.dsPreventivi.clientiDataTable _clienti;
        /// <summary>
        /// AddBindings adds a computed comboDisplay column to this table and binds
        /// comboBoxSelectIndirizzi to it. Rows must be loaded into this same instance for the combo
        /// to show them.
        /// </summary>
        private RallaTec.TGeo.DataLibrary.dsPreventivi.indirizziDataTable _indirizziCliente = new TGeo.DataLibrary.dsPreventivi.indirizziDataTable();
        private TGeo.DataLibrary.dsPreventivi.clienti_collezioniDataTable _clientiCollezioni = new TGeo.DataLibrary.dsPreventivi.clienti_collezioniDataTable();
        private TGeo.DataLibrary.dsPreventivi.clientiRow _nuovoCliente;
        /// <summary>
        /// Bound by AddBindings as the data source of comboBoxPV, showing punto_vendita_descrizione
        /// and holding punto_vendita_codice as the value.
        /// </summary>
        private TGeo.DataLibrary.dsPreventivi.punto_venditaDataTable _puntiVenditaCliente = new TGeo.DataLibrary.dsPreventivi.punto_venditaDataTable();
        private TGeo.DataLibrary.dsPreventivi.punto_vendita_indirizzoDataTable _puntiVenditaClienteIndirizzo = new TGeo.DataLibrary.dsPreventivi.punto_vendita_indirizzoDataTable();
        private MetronAction _azioneMetron;
        private bool _manageIndRivenditore;
        private string _riferimentoProg;
        /// <summary>
        /// Assigned in the constructor from the environment or from the default settings. It
        /// supplies AutoCompleteReferenceMode and PriorityValues.
        /// </summary>
        private  Properties.Settings _settingsAmbiente;
        private ConfigState _leadTimeConfigState;
        private NewEditCli _nuovoModificaCliente;

        /// <summary>
        /// Stays null unless an environment was chosen and its server manager has EnableComuni set.
        /// </summary>
        IEnumerable<Comune> ListaComuni = null;

        private bool IsReadOnlyClienti;
        private string _statoPrecedente;
        private bool _isComboChanging;
        private List<TextMatchFilter> _listaFiltri;
        private bool IsSelChanging;

        #region protected fields
        /// <summary>
        /// Maps a tab to the page it should open on its first focus. tabLink_GotFocus removes the
        /// entry when it uses it, so each stored page is opened only once.
        /// </summary>
        protected Dictionary<TabPage, string> _tabInitialPages = new Dictionary<TabPage, string>();
        #endregion
        #endregion
        #region controlli
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BrightIdeasSoftware.DataListView dataListViewClienti;
        private System.Windows.Forms.Panel panel2;
        private BrightIdeasSoftware.OLVColumn olvColumnRagioneSociale;
        private BrightIdeasSoftware.OLVColumn olvColumnCittà;
        private BrightIdeasSoftware.OLVColumn olvColumnProvincia;
        private System.Windows.Forms.Button buttonIndietro;
        private System.Windows.Forms.Button buttonGrafica;
        private System.Windows.Forms.Button buttonAnnulla;
        private JaldaTor.TGeO.GUI.CustomControls.WizardPages tabControlMain;
        private System.Windows.Forms.TabPage tabPageCliente;
        private System.Windows.Forms.TabPage tabPagePreventivo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBoxCliente;
        private System.Windows.Forms.GroupBox groupBoxPreventivoPrincipale;
        private System.Windows.Forms.ComboBox comboBoxStanza;
        private System.Windows.Forms.Label labelStanza;
        private System.Windows.Forms.CheckBox checkBoxInviabile;
        private System.Windows.Forms.Button buttonPopUpCalendar;
        private System.Windows.Forms.CheckBox checkBoxDataConsegnaRichiesta;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.Label labelUtenteCreatore;
        private System.Windows.Forms.TextBox textBoxUtenteCreatore;
        private System.Windows.Forms.TextBox textBoxRiferimento;
        private System.Windows.Forms.Label labelDataConsegna;
        private System.Windows.Forms.Label labelRiferimento;
        private System.Windows.Forms.Label labelTipo;
        private System.Windows.Forms.BindingSource bindingSourcePreventivi;
        private System.Windows.Forms.BindingSource bindingSourceClienti;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox textBoxNoteCliente;
        private System.Windows.Forms.Label labelNoteCliente;
        private System.Windows.Forms.TextBox textBoxEmailCliente;
        private System.Windows.Forms.Label labelEmailCliente;
        private System.Windows.Forms.TextBox textBoxTelefonoCliente;
        private System.Windows.Forms.Label labelTelefonoCliente;
        private System.Windows.Forms.TextBox textBoxRagioneSocialeCliente;
        private System.Windows.Forms.Label labelRagioneSocialeCliente;
        private System.Windows.Forms.Panel panelTendineIndirizzi;
        private System.Windows.Forms.ComboBox comboBoxPV;
        private System.Windows.Forms.Label labelSelectPuntoVendita;
        private System.Windows.Forms.Label labelSelectIndirizzi;
        private System.Windows.Forms.ComboBox comboBoxSelectIndirizzi;
        private System.Windows.Forms.Button buttonSalva;
        private System.Windows.Forms.Button buttonSalvaCliente;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelTelefono;
        private System.Windows.Forms.TextBox textBoxTelefono;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxRagioneSociale;
        private System.Windows.Forms.Label labelInformazioni;
        private System.Windows.Forms.TextBox textBoxInformazioni;
        private System.Windows.Forms.Label labelModalitaPagamento;
        private System.Windows.Forms.Label labelCondizioniParticolari;
        private System.Windows.Forms.TextBox textBoxCondizioniParticolari;
        private System.Windows.Forms.TextBox textBoxModalitaPagamento;
        private System.Windows.Forms.Label labelExpo;
        private System.Windows.Forms.TextBox textBoxExpo;
        private System.Windows.Forms.Label labelCampo01;
        private System.Windows.Forms.TextBox textBoxCampo01;
        private System.Windows.Forms.Label labelInformazioniConsegna;
        private System.Windows.Forms.TextBox textBoxInformazioniConsegna;
        private System.Windows.Forms.Panel panelCombi;
        private System.Windows.Forms.Label labelPriorita;
        private System.Windows.Forms.ComboBox comboBoxPriorita;
        private System.Windows.Forms.Label labelDataRichiamo;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataRichiamo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelNazioneCliente;
        private System.Windows.Forms.Label labelProvinciaCliente;
        private System.Windows.Forms.Label labelCittaCliente;
        private System.Windows.Forms.Label labelCAPCliente;
        private System.Windows.Forms.TextBox textBoxCivicoCliente;
        private System.Windows.Forms.Label labelCivicoCliente;
        private System.Windows.Forms.TextBox textBoxViaCliente;
        private System.Windows.Forms.Label labelViaCliente;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonEliminaCliente;
        private System.Windows.Forms.Button buttonNuovoCliente;
        private System.Windows.Forms.Button buttonModificaCliente;
        private System.Windows.Forms.GroupBox groupBoxIndirizzoScarico;
        private System.Windows.Forms.TextBox textBoxTipologiaScarico;
        private System.Windows.Forms.TextBox textBoxQuartiereScarico;
        private System.Windows.Forms.Label labelTipologiaScarico;
        private System.Windows.Forms.Label labelQuartiereScarico;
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
        private System.Windows.Forms.CheckBox checkBoxInformativa;
        private BrightIdeasSoftware.OLVColumn olvColumnAmbienti;
        private System.Windows.Forms.Label labelAsterisco;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelCampiObbligatori;
        private System.Windows.Forms.ComboBox textBoxNazioneCliente;
        private System.Windows.Forms.ComboBox textBoxCAPCliente;
        private System.Windows.Forms.ComboBox textBoxCittaCliente;
        private System.Windows.Forms.ComboBox textBoxProvinciaCliente;
        #endregion
        #region properties

        private bool IsNew
        {
         // Detached means the row is not yet in a table; Added means it is in a table but not yet
         // saved. Either state counts as new.
         get { return this._rigaPreventivo.RowState == System.Data.DataRowState.Detached || this._rigaPreventivo.RowState == System.Data.DataRowState.Added; }
        }

        private bool IsSostituzioneCompletamento
        {
            // The null check comes first because reading a null column through a typed DataSet
            // accessor throws StrongTypingException. A null flag therefore counts as false.
            get { return !_rigaPreventivo.Isflag_sost_complNull() && _rigaPreventivo.flag_sost_compl; }
        }

        /// <summary>
        /// The constructor sets this to null. It is read and written only through this property and
        /// its field.
        /// </summary>
        public ConfigState LeadTimeConfigState { get => _leadTimeConfigState; set => _leadTimeConfigState = value; }

        public TGeo.DataLibrary.dsPreventivi.preventiviRow CurrentPreventivo
        {
            // The 'as' cast returns null both when there is no current item and when the current
            // item is not a preventiviRow.
            get { return this.bindingSourcePreventivi.Current != null ? this.bindingSourcePreventivi.Current as TGeo.DataLibrary.dsPreventivi.preventiviRow : null; }
        }

        public TGeo.DataLibrary.dsPreventivi.clientiRow CurrentCliente
        {
            get
            {
                // All three checks must pass before the current item is read. An empty source or a
                // position of -1 gives null instead of an exception.
                if (this.bindingSourceClienti.Count > 0 && this.bindingSourceClienti.Position >= 0 && this.bindingSourceClienti.Current != null)
                {
                    // This treats the current item as a DataRowView, as a binding source over a
                    // DataTable gives, and returns the row behind it.
                    return ((System.Data.DataRowView)this.bindingSourceClienti.Current).Row as TGeo.DataLibrary.dsPreventivi.clientiRow;
                }
                return null;
            }
        }

        public DateTime DataConsegnaCheck
        {
            get
            {
                // DateTime.TryParse writes DateTime.MinValue to data when the checkbox text does
                // not parse. A failed parse therefore returns MinValue, and the parse uses the
                // current culture.
                DateTime data = DateTime.MinValue;
                DateTime.TryParse(this.checkBoxDataConsegnaRichiesta.Text, out data);
                return data;
            }
        }

        /// <summary>
        /// Builds a reference text for the current client, following the environment's
        /// AutoCompleteReferenceMode. For example, with ragione_sociale "Rossi Srl", cognome
        /// "Bianchi" and nome "Anna", CompleteWithParenthesis gives "Rossi Srl ( Bianchi Anna )"
        /// and CompleteWithoutParenthesis gives "Rossi Srl Bianchi Anna".
        /// </summary>
        public string AutoRiferimentoNuovoCliente
        {
            get
            {

              // Without settings there is no mode to read, so the reference is empty.
              if( this._settingsAmbiente == null){return string.Empty;}

              string riferimento = string.Empty;

              switch (this._settingsAmbiente.AutoCompleteReferenceMode)
              {
               case FormPreventivi.Disable:  
                 {
                   return string.Empty;
                 }
               case FormPreventivi.CompleteWithParenthesis:
                 {
                   // While a new client is being entered there is no client row yet, so the name
                   // typed in the client field is used, trimmed only.
                   if (this._insertingNewCliente)
                   {
                    riferimento = textBoxRagioneSocialeCliente.Text;                                      
                   }
                   else if (this.CurrentCliente != null)
                   {
                     // When cognome and nome are both empty, the parentheses are left out and only
                     // ragione_sociale is used. Otherwise the result would be "Rossi Srl (   )".
                     if (string.IsNullOrEmpty(Library.GetString(this.CurrentCliente, "nome")) && string.IsNullOrEmpty(Library.GetString(this.CurrentCliente, "cognome")))
                     {
                      riferimento = Library.GetString(this.CurrentCliente, "ragione_sociale");
                     }
                     else
                     {
                      riferimento = string.Format("{0} ( {1} {2} )", 
                         Library.GetString(this.CurrentCliente, "ragione_sociale"), 
                         Library.GetString(this.CurrentCliente, "cognome"),
                         Library.GetString(this.CurrentCliente, "nome"));          
                      }              
                   }
                   break;
                  }
              case FormPreventivi.CompleteWithoutParenthesis:
                  {
                     if (this._insertingNewCliente)
                     {
                        riferimento = textBoxRagioneSocialeCliente.Text;
                     }
                     else
                     {
                     // Empty parts still add their separator spaces. With an empty cognome the
                     // result is "Rossi Srl  Anna", which keeps the double space inside because
                     // Trim below only removes outer whitespace.
                     riferimento = string.Format("{0} {1} {2}",
                            Library.GetString(this.CurrentCliente, "ragione_sociale"),
                            Library.GetString(this.CurrentCliente, "cognome"),
                            Library.GetString(this.CurrentCliente, "nome"));
                     }
                     break;             
                  }
              }
              // Removes the outer spaces left by empty parts, so "  Bianchi Anna" with no
              // ragione_sociale becomes "Bianchi Anna".
              return riferimento.Trim();       
         }
      }

        public List<TipoOrdine> ListaTipiOrdine
        {
            get { return _listaTipiOrdine; }
            set { _listaTipiOrdine = value;
                // When the list is set from a thread other than the UI thread, BeginInvoke queues
                // RefreshTipiOrdine on the UI thread and returns at once. The combo is then
                // updated later, not before the setter returns.
                if (this.comboBoxTipo.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(RefreshTipiOrdine));
                    return;
                }
                RefreshTipiOrdine();
            }
        }

        #endregion
        #region costructors
        /// <summary>
        /// Every field is assigned before InitializeComponent. A null row throws ArgumentException
        /// before any control is created.
        /// </summary>
        public FormPreventivi(RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviRow rigaPreventivo,
            Library lib, Collezione collezione, System.Data.Common.DbTransaction transaction,
            List<TipoOrdine> listaTipiOrdine, TipoCopia perCopia,
            Ambiente ambienteScelto,
            RallaTec.TGeo.DataLibrary.dsPreventivi.clientiDataTable clientiPermessi, MetronAction action, string previousState, 
            string riferimentoProg, bool readOnly)
        {
            // check input
           
            if (rigaPreventivo != null)
            {
                _rigaPreventivo = rigaPreventivo;
                _library = lib;
                _ambienteScelto = ambienteScelto;
                if (_ambienteScelto != Ambiente.Empty)
                {
                   // Both the server manager and the settings come from AmbientiManager for the
                   // chosen environment, with the Configuratore connection destination.
                   _serverMgr = AmbientiManager.Manager.getServerManager(_ambienteScelto, DestinazioneConnessione.Configuratore);
                   this._settingsAmbiente = AmbientiManager.Manager.getSettings(_ambienteScelto);
                   if (_serverMgr.EnableComuni)
                    {
                     // The list of comuni is loaded only when the environment's server manager
                     // enables it.
                     ListaComuni = _library.TGeoDA.GetComuni();
                    }
                }
                else
                {
                _settingsAmbiente = Properties.Settings.Default;
                }

                _statoPrecedente = previousState;
                _collezione = collezione;
                _transaction = transaction;
                _listaTipiOrdine = listaTipiOrdine;
                _perCopia = perCopia;
                _clienti = clientiPermessi;
                // The expression is set only when the column has none, so a table reused by a
                // later instance keeps its existing expression.
                if (string.IsNullOrEmpty(this._clienti.contattoColumn.Expression))
                {
                     // The computed contatto value follows the parenthesis rule used by
                     // AutoRiferimentoNuovoCliente. "Rossi Srl", "Bianchi", "Anna" gives "Rossi
                     // Srl ( Bianchi Anna )", and a blank ragione_sociale gives "Bianchi Anna".
                     _clienti.contattoColumn.Expression = " IIF(TRIM(ragione_sociale) <> '',ragione_sociale + IIF( TRIM(cognome) <> '' OR TRIM(nome) <> '' , ' ( ' + TRIM(cognome) + ' ' + TRIM(nome) +' )', '' ) , TRIM(cognome) + ' ' + TRIM(nome) )";
                }

                _azioneMetron = action;
                LeadTimeConfigState = null;
                _riferimentoProg = riferimentoProg;
                _readOnly = readOnly;
                this.InitializeComponent();
            }
            else
            {
                throw new ArgumentException("Incorrect type");
            }
        }
        #endregion
        #region event handler

        /// <summary>
        /// Opens the requested URL in a modal popup form, which the using block disposes once the
        /// popup closes. Setting Cancel afterwards stops the browser from opening its own window.
        /// </summary>
        private void wc_NewWindow3(object sender, Preview.NewWindow3EventArgs e)
        {
            using (Preview.BrowserPopUpForm browserForm = new Preview.BrowserPopUpForm())
            {
                browserForm.ixteriaWebControl1.Navigate(e.Url);
                browserForm.ShowDialog();
            }
            e.Cancel = true;
        }

        private void wc_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            //controllo link cliccato
            try
            {
                // Links with the "Tgeo" scheme, in any letter case, are never followed by the
                // browser. An exception here, for example from a null Url, is swallowed and
                // navigation goes ahead.
                if (String.Equals(e.Url.Scheme, "Tgeo", StringComparison.InvariantCultureIgnoreCase))
                {                   
                    e.Cancel = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends the selected tab's first control to the page stored for that tab, on the first
        /// focus only.
        /// </summary>
        private void tabLink_GotFocus(object sender, System.EventArgs e)
        {
            try
            {
                TabControl tabLink = sender as TabControl;
                if (tabLink == null) return;
                TabPage tab = tabLink.SelectedTab;

                // When no tab is selected, ContainsKey(null) throws ArgumentNullException, which
                // the catch below logs.
                if (_tabInitialPages.ContainsKey(tab))
                {
                    String initialPage = _tabInitialPages[tab];
                    // The entry is removed before navigating, so it is not tried again even if
                    // Navigate throws.
                    _tabInitialPages.Remove(tab);
                    ((tab.Controls[0] as Preview.IxteriaWebControl)).Navigate(initialPage);
                }
            }
            catch (System.Exception ex)
            {
                // This also catches a tab whose first control is not a IxteriaWebControl; the
                // failure is only logged.
                Logger.Error("Errore navigazione iniziale {0} {1}", ex.Message, ex.StackTrace);
            }
        }

        #endregion

        #region helpers

        /// <summary>
        /// Fills comboBoxPriorita from the PriorityValues setting and selects the row's stored
        /// priorita. Project rows are skipped.
        /// </summary>
        private void ComboboxPrioritaExtract()
        {
            if (this.CurrentPreventivo.progetto) { return; }

            StringCollection priorityAvailableItemsStrings = _settingsAmbiente.PriorityValues;

            List<PriorityComboItem> priorityAvailableItemsCombo = new List<PriorityComboItem>();

            // Each setting entry must read "code, description": word characters, a comma, at least
            // one whitespace character, then the rest. "A1, Urgente" gives code "A1" and
            // description "Urgente", while "A1,Urgente" does not match.
            Regex r = new Regex(@"^(?<codice>\w+),\s+(?<descrizione>.+)$");

            if (priorityAvailableItemsStrings == null || priorityAvailableItemsStrings.Count == 0)
            {
                // With no configured values the combo becomes a simple text box showing the stored
                // priorita as free text.
                this.comboBoxPriorita.DropDownStyle = ComboBoxStyle.Simple;

                if (!this.CurrentPreventivo.IsprioritaNull())
                {
                    this.comboBoxPriorita.Text = this.CurrentPreventivo.priorita;
                }

                return;
            }

            foreach (var xitem in priorityAvailableItemsStrings)
            {
                // Entries that do not match the pattern are dropped without any message.
                if (r.IsMatch(xitem))
                {
                    string codice = r.Match(xitem).Result("${codice}");
                    string desc = r.Match(xitem).Result("${descrizione}");

                    // The description is translated before display, and the code is kept as given.
                    priorityAvailableItemsCombo.Add(new PriorityComboItem(codice, TranslateManager.Traduci(desc)));
                }
            }
  
            if (!this.CurrentPreventivo.IsprioritaNull())
            {
                // The handler is detached while the data source and selection are set from code,
                // so these changes do not run it. It is attached again below.
                this.comboBoxPriorita.SelectedIndexChanged -= this.comboBoxPriorita_SelectedIndexChanged;

                this.comboBoxPriorita.DataSource = priorityAvailableItemsCombo;

                int selectedIndex = -1;

                foreach (var xitem in priorityAvailableItemsCombo)
                {
                        // The match compares each item's Value with the stored priorita string,
                        // exactly and case-sensitively.
                        if (xitem.Value == this.CurrentPreventivo.priorita)
                        {
                            selectedIndex = priorityAvailableItemsCombo.IndexOf(xitem);
                            this.comboBoxPriorita.SelectedIndex = selectedIndex;
                            break;
                        }
                }

                if (selectedIndex == -1)
                {
                   // When the stored value is not among the configured ones, it is appended as an
                   // item whose value and text are both that value, and then selected. The data
                   // source is cleared and set again so the combo reads the longer list, because a
                   // List does not report the items added to it.
                   this.comboBoxPriorita.DataSource = null;
                   priorityAvailableItemsCombo.Add(new PriorityComboItem(this.CurrentPreventivo.priorita, this.CurrentPreventivo.priorita));
                   this.comboBoxPriorita.DataSource = priorityAvailableItemsCombo;
                   this.comboBoxPriorita.SelectedIndex = priorityAvailableItemsCombo.Count - 1;
                }

                this.comboBoxPriorita.SelectedIndexChanged += this.comboBoxPriorita_SelectedIndexChanged;
            }
            else
            {
                // With no stored priority the list is bound and no selection is made here.
                this.comboBoxPriorita.DataSource = priorityAvailableItemsCombo;
            }

        }

        /// <summary>
        /// the funcion determines whether the father preventivo exists
        /// </summary>
        /// <returns></returns>
        private bool HasFather()
        {
            // A project row never has a parent. Other rows need both parent ids to be non-null and
            // non-empty, and the null checks come first because typed accessors throw on null
            // columns.
            if (this.CurrentPreventivo.progetto) { return false; }

            return (!this.CurrentPreventivo.Isprogetto_postazione_idNull()
                    && !this.CurrentPreventivo.Isprogetto_preventivo_idNull()
                    && !string.IsNullOrEmpty(this.CurrentPreventivo.progetto_postazione_id)
                    && !string.IsNullOrEmpty(this.CurrentPreventivo.progetto_preventivo_id));
        }

        /// <summary>
        /// Must run only once per form. A second call would add comboDisplay again, which throws
        /// DuplicateNameException, and would bind Text twice, which throws ArgumentException. It
        /// also needs a current preventivo row.
        /// </summary>
        private void AddBindings()
        {
            //combo spazi
            List<string> listaStanze = _library.TGeoDA.GetDistStanze(CurrentPreventivo.PKProgetto, null);
            // The room combo lists the distinct rooms for the row's project. Its Text is bound to
            // the row's stanza column, so free text is also allowed.
            this.comboBoxStanza.DataSource = listaStanze;
            this.comboBoxStanza.DataBindings.Add("Text", this.CurrentPreventivo, "stanza");

            //campi sola lettura
            this.textBoxRiferimento.DataBindings.Add("Text", this.CurrentPreventivo, "riferimento", true, DataSourceUpdateMode.Never);

            //combo indirizzi
            _indirizziCliente.Columns.Add(new System.Data.DataColumn("comboDisplay", typeof(System.String),
                "TRIM(indirizzo_codice + ' ' + indirizzo_via + ' ' + indirizzo_citta)"));
            // comboDisplay joins code, street and city and trims the ends. For example, "A01",
            // "Via Roma 1", "Milano" shows "A01 Via Roma 1 Milano". Display and value members are
            // set before the data source, so the combo binds with the right columns straight away.
            this.comboBoxSelectIndirizzi.DisplayMember = "comboDisplay";
            this.comboBoxSelectIndirizzi.ValueMember = "indirizzo_codice";
            this.comboBoxSelectIndirizzi.DataSource = _indirizziCliente;

            //combo punti vendita
            this.comboBoxPV.DisplayMember = "punto_vendita_descrizione";
            // As with the addresses, the members are set before the data source is assigned.
            this.comboBoxPV.ValueMember = "punto_vendita_codice";
            this.comboBoxPV.DataSource = _puntiVenditaCliente;
        }

        /// <summary>
        /// funzione che imposta il layout per i progetti
        /// </summary>
        private void SetLayoutProgetti()
        {
            // Only project rows change. Delivery, room, creator, type, inviabile, campo01, expo,
            // priority and unloading-address controls are hidden, and the remaining fields are
            // stacked again below the reference field.
            if (this.CurrentPreventivo.progetto)
            {
                //nascondo data consegna
                this.labelDataConsegna.Visible = false;
                this.checkBoxDataConsegnaRichiesta.Visible = false;
                this.buttonPopUpCalendar.Visible = false;
                //nascondo stanza
                this.labelStanza.Visible = false;
                this.comboBoxStanza.Visible = false;
                //nascondo informazioni creatore
                this.labelUtenteCreatore.Visible = false;
                this.textBoxUtenteCreatore.Visible = false;
                //nascondo tipo
                this.labelTipo.Visible = false;
                this.comboBoxTipo.Visible = false;
                //nascondo inviabile
                this.checkBoxInviabile.Visible = false;
                //nascondo campo01
                this.labelCampo01.Visible = false;
                this.textBoxCampo01.Visible = false;
                //nascondo informazioni consegna
                this.labelInformazioniConsegna.Visible = false;
                this.textBoxInformazioniConsegna.Visible = false;
                //nascondo expo
                this.labelExpo.Visible = false;
                this.textBoxExpo.Visible = false;
                //nascondo priorita
                this.labelPriorita.Visible = false;
                this.comboBoxPriorita.Visible = false;
                //nascondo indirizzo scarico
                this.groupBoxIndirizzoScarico.Visible = false;

                // The reference box moves 40 px right, stretches to 20 px short of the group box's
                // right edge, and takes the height of textBoxInformazioni.
                this.textBoxRiferimento.Location = new System.Drawing.Point(this.textBoxRiferimento.Location.X+40, this.textBoxRiferimento.Location.Y);
                this.textBoxRiferimento.Width = this.groupBoxPreventivoPrincipale.Width - this.textBoxRiferimento.Location.X - 20;
                this.textBoxRiferimento.Height = this.textBoxInformazioni.Height;
                
                // Each following label sits 20 px below the previous box and its box 17 px below
                // it, so labels line up 3 px lower than their boxes. For example, a reference box
                // at Y=30 with height 60 puts the label at 110 and the box at 107.
                this.labelInformazioni.Location = new System.Drawing.Point(labelRiferimento.Location.X, textBoxRiferimento.Location.Y + textBoxRiferimento.Height + 20);
                this.textBoxInformazioni.Location = new System.Drawing.Point(textBoxRiferimento.Location.X, textBoxRiferimento.Location.Y + textBoxRiferimento.Height + 17);
                this.textBoxInformazioni.Width = this.textBoxRiferimento.Width;

                this.labelModalitaPagamento.Location = new System.Drawing.Point(labelInformazioni.Location.X, textBoxInformazioni.Location.Y + textBoxInformazioni.Height + 20);
                this.textBoxModalitaPagamento.Location = new System.Drawing.Point(textBoxInformazioni.Location.X, textBoxInformazioni.Location.Y + textBoxInformazioni.Height + 17);
                this.textBoxModalitaPagamento.Width = this.textBoxInformazioni.Width;

                this.labelCondizioniParticolari.Location = new System.Drawing.Point(labelModalitaPagamento.Location.X, textBoxModalitaPagamento.Location.Y + textBoxModalitaPagamento.Height + 20);
                this.textBoxCondizioniParticolari.Location = new System.Drawing.Point(textBoxModalitaPagamento.Location.X, textBoxModalitaPagamento.Location.Y + textBoxModalitaPagamento.Height + 17);
                this.textBoxCondizioniParticolari.Width = this.textBoxModalitaPagamento.Width;
                // The special-conditions box also takes the taller reference height, while the
                // information and payment boxes keep their own heights.
                this.textBoxCondizioniParticolari.Height = this.textBoxRiferimento.Height;

                this.labelDataRichiamo.Location = new System.Drawing.Point(labelCondizioniParticolari.Location.X, textBoxCondizioniParticolari.Location.Y + textBoxCondizioniParticolari.Height + 20);
                this.dateTimePickerDataRichiamo.Location = new System.Drawing.Point(textBoxCondizioniParticolari.Location.X, textBoxCondizioniParticolari.Location.Y + textBoxCondizioniParticolari.Height + 17);

                // The address panel goes to the left edge, 17 px below the recall-date picker,
                // after the last stacked field.
                this.panelTendineIndirizzi.Location = new System.Drawing.Point(0, dateTimePickerDataRichiamo.Location.Y + dateTimePickerDataRichiamo.Height + 17);
            }
        }
        #endregion

    }
}
