/*
 * Dialog (partial Form) for creating or editing a quote record, first picking a customer and then
 * filling in the quote's own fields. The constructor stores the record, data library, environment,
 * order types and allowed customers, and resolves settings and a server manager from the
 * environment. Settings fall back to the defaults when the environment is missing or empty. Text
 * controls are bound to the record's properties by AddBindings, and the priority combo is filled
 * from configured "code, description" strings. Project records skip priority loading and hide most
 * delivery fields. ShowDialog returns a PreventivoResult held in DialogResultCustom rather than
 * the usual DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ConfigurationLib;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.Properties;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeO.GUI.Preview;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Helpers;
using JaldaTor.TGeo.NetClient;
using static RallaTec.TGeo.Helpers.Metron.AmbientiManager;


namespace RallaTec.TGeo.Forms
{
    public partial class FormPreventiviNew : Form
    {
        #region Variabili
        /// <summary>
        /// Extra quote data, exposed read-only through PreventivoExtraData.
        /// </summary>
        protected RallaTec.TGeo.Objects.PreventivoData prevData;
        private bool _loadingData = true;
        private SerializableDictionary<string, List<string>> _listaCombo = new SerializableDictionary<string, List<string>>();

        /// <summary>
        /// Record being edited; set only in the constructor, which throws when it is null, so
        /// members that dereference CurrentPreventivo rely on it being non-null.
        /// </summary>
        private Preventivo _rigaPreventivo;
        /// <summary>
        /// Data access library; its TGeoDA is used for the comuni list in the constructor and for
        /// the room list in AddBindings.
        /// </summary>
        private Library _library;
        /// <summary>
        /// Environment converted from the Ambiente argument; when it is null or empty, no server
        /// manager is obtained and ListaComuni stays null.
        /// </summary>
        private AmbienteTGeo _ambienteScelto;
        /// <summary>
        /// Server manager for the office connection; its EnableComuni flag decides whether the
        /// comuni list is loaded.
        /// </summary>
        private ServerManager _serverMgr;

        private Collezione _collezione;
        private List<TipoOrdine> _listaTipiOrdine;
        private TipoCopia _perCopia;
        private List<Cliente> _clienti;

        private bool _manageIndRivenditore;

        /// <summary>
        /// Settings that supply PriorityValues and AutoCompleteReferenceMode; either the
        /// environment's own settings or Settings.Default.
        /// </summary>
        private RallaTec.TGeo.Properties.Settings _settingsAmbiente;

        /// Object where is saved status informations relative to LeadTime (like "available" and "refreshing") 
        private ConfigState _leadTimeConfigState;

        /// Form used to upload new customer or to modify old one.
        private FormPreventiviNew.NewEditCli _nuovoModificaCliente;

        /// <summary>
        /// Null unless the server manager enables comuni; IsComuniEnabled and IsComuniObbligatori
        /// both treat a null list as disabled.
        /// </summary>
        private IEnumerable<RallaTec.TGeo.Objects.Comune> ListaComuni;

        private bool IsReadOnlyClienti;

        /// <summary>
        /// Both flags read false while no server obligations are loaded, so nothing is required
        /// until _obblighiDaServer is set.
        /// </summary>
        private bool RichiestoFlagPrivacy1 => _obblighiDaServer != null && _obblighiDaServer.FlagPrivacy1;
        private bool RichiestoFlagPrivacy2 => _obblighiDaServer != null && _obblighiDaServer.FlagPrivacy2;
        
        /// <summary>
        /// Maps a tab page to the URL it should open the first time it is focused; tabLink_GotFocus
        /// removes each entry once used, so a page navigates at most once.
        /// </summary>
        protected Dictionary<TabPage, string> _tabInitialPages = new Dictionary<TabPage, string>();
        private bool _readOnly;
        private const string BlockEditModeRestrictive = "restrictive";
        /// <summary>
        /// Compared with AutoCompleteReferenceMode in AutoRiferimentoNuovoCliente; only this value
        /// turns the automatic reference off there.
        /// </summary>
        public const string Disable = "Disable";
        public const string CompleteWithParenthesis = "CompleteWithParenthesis";
        public const string CompleteWithoutParenthesis = "CompleteWithoutParenthesis";
        /// <summary>
        /// Fixed pale yellow built from RGB 250, 250, 175.
        /// </summary>
        private readonly Color GIALLO_OBBLIGATORIO = Color.FromArgb(250, 250, 175);
        
        private CampiPersonalizzatiBuilder campiPersonalizzatiBuilder;
        
       
        /// <summary>
        /// Obligations received from the server; when null, no privacy flag is required and comuni
        /// are never mandatory.
        /// </summary>
        private AmbientiManager.ObblighiDaServer _obblighiDaServer;

        private Preventivo _CurrentProgetto;

        
        /// <summary>
        /// Value handed back by the ShowDialog override; whatever it holds when the modal loop ends
        /// is what the caller receives.
        /// </summary>
        private PreventivoResult DialogResultCustom;
        
        /// <summary>
        /// Hides Form.ShowDialog(IWin32Window) with new instead of overriding it, so a caller
        /// holding the form as a plain Form gets the base DialogResult, not this PreventivoResult.
        /// </summary>
        public new PreventivoResult ShowDialog(IWin32Window owner)
        {
            // Blocks until the form closes; the DialogResult it returns is discarded.
            base.ShowDialog(owner);
            return DialogResultCustom;
        }
       
        bool _loadingform = true;
        bool IsNew { get; set; }

        private string _statoPrecedente;

        private bool InEditing;
        #endregion
        #region Metodi
        /// <summary>
        /// Stores every argument only when rigaPreventivo is non-null, and assigns all fields
        /// before InitializeComponent so the controls are built after the state is ready. A null
        /// record throws ArgumentException and no controls are created. A null clientiPermessi
        /// would fail at ToList.
        /// </summary>
        public FormPreventiviNew(RallaTec.TGeo.Objects.Preventivo rigaPreventivo, RallaTec.TGeo.DataLibrary.Library lib,
            Collezione collezione,
            List<TipoOrdine> listaTipiOrdine, TipoCopia perCopia, Ambiente ambienteScelto,
            IEnumerable<Cliente> clientiPermessi, string previousState, string riferimentoProg, Boolean readOnly, bool isNew)
        {
            // Metodo per inizializzare ogni funzione
            this.IsNew = isNew;

            if ((rigaPreventivo != null))
            {
                _rigaPreventivo = rigaPreventivo;
                _library = lib;
                _ambienteScelto = ambienteScelto.AmbTGeo();
                // An empty environment is treated like a missing one: default settings, no server
                // manager and no comuni.
                if ((_ambienteScelto != null) && !_ambienteScelto.IsEmpty())
                {
                    _settingsAmbiente = _ambienteScelto.getSettings();
                    _serverMgr = _ambienteScelto.GetServerManager(DestinazioneConnessione.Ufficio);
                    Trace.WriteLine("FormPreventiviNew " + _ambienteScelto.CodAmbiente);
                    if ((_serverMgr != null) && _serverMgr.EnableComuni)
                    {
                        // The comuni list is loaded only here, once per form, and only when the
                        // server manager enables it.
                        ListaComuni = _library.TGeoDA.GetComuni();
                        Trace.WriteLine("FormPreventiviNew comuni abilitati");
                    }
                }
                else
                {
                    _settingsAmbiente = RallaTec.TGeo.Properties.Settings.Default;
                }
                
                _statoPrecedente = previousState;

                _collezione = collezione;
                _listaTipiOrdine = listaTipiOrdine;
                
                _perCopia = perCopia;

                // ToList copies the allowed customers into a new list, so later changes to the
                // passed sequence do not reach _clienti.
                _clienti = clientiPermessi.ToList();
                
            
                _readOnly = readOnly;
                InitializeComponent();
                return;
               
            }
            // Reached only when rigaPreventivo is null, since the non-null branch returns.
            throw new System.ArgumentException("Incorrect type");
        }

        /// <summary>
        /// Comuni count as enabled exactly when the list was loaded in the constructor.
        /// </summary>
        private bool IsComuniEnabled()
        {
            return ListaComuni != null;
        }

        private bool IsComuniObbligatori()
        {
            // && binds tighter than ||, so this reads: SI, or SOLO_SE_PRIVACY with
            // checkBoxFlag1 checked. It is always false when there is no comuni list or no server
            // obligations, so the checkbox state only matters in the second case.
            return ListaComuni != null && _obblighiDaServer != null && (_obblighiDaServer.Comuni == TipoObbligo.SI ||
                                            _obblighiDaServer.Comuni == TipoObbligo.SOLO_SE_PRIVACY && checkBoxFlag1.CheckState == CheckState.Checked);
        }

        #endregion

        /// <summary>
        /// Shows the requested URL in a modal pop-up browser, then sets Cancel so the web control
        /// does not also open its own window.
        /// </summary>
        private void wc_NewWindow3(object sender, NewWindow3EventArgs e)
        {
            // The using block disposes the pop-up form once its modal dialog is closed.
            using (BrowserPopUpForm popUpBrowser = new BrowserPopUpForm())
            {
                popUpBrowser.ixteriaWebControl1.Navigate(e.Url);
                popUpBrowser.ShowDialog();
            }

            e.Cancel = true;
        }

        /// Manage the tab pages initial navigate
        private void tabLink_GotFocus(object sender, EventArgs e)
        {
            // Lazy first navigation: a tab's page is loaded only when the tab control gains focus
            // with that tab selected, not when the form opens.
            try
            {
                TabControl tabCtr = sender as TabControl;
                if (tabCtr == null) return;
                TabPage clickedTab = tabCtr.SelectedTab;
                if (_tabInitialPages.ContainsKey(clickedTab))
                {
                    string url = _tabInitialPages[clickedTab];
                    // The entry is removed before navigating, so later focus events never reload
                    // the page. If the first control is not an IxteriaWebControl, the cast gives
                    // null, the call throws and the catch logs it, and the page is not retried.
                    _tabInitialPages.Remove(clickedTab);
                    (clickedTab.Controls[0] as IxteriaWebControl).Navigate(url);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so a failed navigation leaves the tab blank without a
                // message to the user.
                Logger.Error("Errore navigazione iniziale {0} {1}", ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills the priority combo from PriorityValues. Each entry must match "code, description"
        /// with at least one space after the comma. "A1, Urgente" gives code A1 and a translated
        /// "Urgente"; "A1,Urgente" does not match and is skipped silently. With no configured
        /// values, the combo becomes free text.
        /// </summary>
        private void ComboboxPrioritaExtract()
        {
            // se progetto non carico la regexp
            if (CurrentPreventivo.Progetto)
            {
                return;
            }

           
            StringCollection _arrayPriority = _settingsAmbiente.PriorityValues;
            var _listPriority = new List<PriorityComboItem>();
            Regex _regexPriority = new Regex(@"^(?<codice>\w+),\s+(?<descrizione>.+)$");
            if (_arrayPriority == null || _arrayPriority.Count == 0)
            {
                // Simple style turns the combo into an editable text box, so the stored priority
                // is shown as plain text.
                comboBoxPriorita.DropDownStyle = ComboBoxStyle.Simple;
                if (!string.IsNullOrEmpty(CurrentPreventivo.Priorita))
                {
                    comboBoxPriorita.Text = CurrentPreventivo.Priorita;
                }

                return;
            }

            foreach (var priority in _arrayPriority)
            {
                // il codice priorità prima della virgola, la descrizione del
                // codice priorità dopo la virgola.
                if (_regexPriority.IsMatch(priority))
                {

                    var cod = _regexPriority.Match(priority).Result("${codice}");
                    var descr = _regexPriority.Match(priority).Result("${descrizione}");
                    // Only the description is translated; the code is kept as written, and the
                    // item's Value is what is later compared with the stored priority.
                    _listPriority.Add(new PriorityComboItem(cod, TranslateManager.Traduci(descr)));
                }
            }

            if (!string.IsNullOrEmpty(CurrentPreventivo.Priorita))
            {
                // The handler is detached while DataSource and SelectedIndex are set, so
                // programmatic selection does not run comboBoxPriorita_SelectedIndexChanged; it is
                // reattached after the selection is settled.
                comboBoxPriorita.SelectedIndexChanged -= comboBoxPriorita_SelectedIndexChanged;
                comboBoxPriorita.DataSource = _listPriority;
                int indexPrioritaPrev = -1;

                foreach (var priorita in _listPriority)
                {
                    if (priorita.Value == CurrentPreventivo.Priorita)
                    {
                        indexPrioritaPrev = _listPriority.IndexOf(priorita);
                        comboBoxPriorita.SelectedIndex = indexPrioritaPrev;
                        break;
                    }
                }  

                // The stored priority is not among the configured ones, so it is added as an item
                // whose code and description are both the stored value, then selected so the saved
                // value stays visible.
                if (indexPrioritaPrev == -1)
                {
                    // DataSource is cleared first because a plain List does not notify the combo
                    // of the added item; rebinding makes the new entry appear.
                    comboBoxPriorita.DataSource = null;
                    _listPriority.Add(new PriorityComboItem(
                        CurrentPreventivo.Priorita,
                        CurrentPreventivo.Priorita));
                    comboBoxPriorita.DataSource = _listPriority;
                    comboBoxPriorita.SelectedIndex = _listPriority.Count - 1;
                }
                comboBoxPriorita.SelectedIndexChanged += comboBoxPriorita_SelectedIndexChanged;
            }
            else
            {
                // With no stored priority, the list is bound while the handler is still attached,
                // so any selection made by binding goes through
                // comboBoxPriorita_SelectedIndexChanged.
                comboBoxPriorita.DataSource = _listPriority;
            }
            

        }

        /// <summary>
        /// A project never has a parent; any other quote has one exactly when its ProgettoKey is
        /// non-empty.
        /// </summary>
        private bool HasFather()
        {
            if (CurrentPreventivo.Progetto)
            {
                return false;
            }
            return !CurrentPreventivo.ProgettoKey.IsNullOrEmpty();
        }

        /// <summary>
        /// Addresses and points of sale of the selected customer; both start empty rather than
        /// null.
        /// </summary>
        private List<RallaTec.TGeo.Objects.Indirizzo> _indirizziCliente = new List<RallaTec.TGeo.Objects.Indirizzo>();
        private List<RallaTec.TGeo.Objects.PuntoVendita> _puntiVenditaCliente = new List<RallaTec.TGeo.Objects.PuntoVendita>();

        /// <summary>
        /// Turns a database column name into the matching Preventivo property name via
        /// DBConversion, for use as a binding member; without a current record, the column name is
        /// returned unchanged.
        /// </summary>
        private string GetNomeCampo(string nomecampodb)
        {
            return CurrentPreventivo != null
                ? DBConversion.GetNomeProperty(typeof(Preventivo), nomecampodb).ToString()
                : nomecampodb;
        }

        /// <summary>
        /// Binds each field control to the current record with formatting enabled and
        /// OnPropertyChanged, so the record changes on every edit rather than on validation. Call
        /// once: binding the same control property twice makes WinForms throw ArgumentException.
        /// </summary>
        private void AddBindings()
        {
            // The room list is offered only for quotes with a parent project, filled with the
            // distinct rooms of that project; the Text binding below applies either way, so free
            // text still works.
            if (!CurrentPreventivo.ProgettoKey.IsNullOrEmpty())
            {
                List<string> _stanze = _library.TGeoDA.GetDistStanze(CurrentPreventivo.ProgettoKey, null);
                comboBoxStanza.DataSource = _stanze;
            }
            
            comboBoxStanza.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("stanza"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxRiferimento.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("riferimento"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxUtenteCreatore.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("utente_creatore"), true, DataSourceUpdateMode.OnPropertyChanged));
            // The Checked state is bound directly to non_inviabile, so ticking the box sets that
            // field to true.
            checkBoxInviabile.DataBindings.Add(new Binding("Checked", CurrentPreventivo, GetNomeCampo("non_inviabile"), true, DataSourceUpdateMode.OnPropertyChanged));

            textBoxInformazioni.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("Info"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxCondizioniParticolari.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("condizioni_particolari"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxModalitaPagamento.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("modalita_pagamento"), true, DataSourceUpdateMode.OnPropertyChanged));


            textBoxTipologiaScarico.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("scarico_tipologia"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxQuartiereScarico.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("scarico_quartiere"), true, DataSourceUpdateMode.OnPropertyChanged));
            comboNazioneScarico.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("scarico_nazione"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxViaScarico.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("scarico_via"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxCAPScarico.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("scarico_cap"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxProvinciaScarico.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("scarico_provincia"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxCittaScarico.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("scarico_citta"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxCivicoScarico.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("scarico_civico"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxExpo.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("expo"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxCampo01.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("campo01"), true, DataSourceUpdateMode.OnPropertyChanged));
            textBoxInformazioniConsegna.DataBindings.Add(new Binding("Text", CurrentPreventivo, GetNomeCampo("info_consegna"), true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// For project records, hides the delivery date, room, creator, type, sendable flag,
        /// campo01, delivery info, expo and priority controls and the unloading address group.
        /// Other records are left alone. Nothing here shows controls again, so calling it cannot
        /// restore visibility.
        /// </summary>
        private void SetLayoutProgetti()
        {
            if (CurrentPreventivo.Progetto)
            {
                labelDataConsegna.Visible = false;
                checkBoxDataConsegnaRichiesta.Visible = false;
                buttonPopUpCalendar.Visible = false;

                labelStanza.Visible = false;
                comboBoxStanza.Visible = false;

                labelUtenteCreatore.Visible = false;
                textBoxUtenteCreatore.Visible = false;
               
                labelTipo.Visible = false;
                comboBoxTipo.Visible = false;

                checkBoxInviabile.Visible = false;
                
                labelCampo01.Visible = false;
                textBoxCampo01.Visible = false;
                labelInformazioniConsegna.Visible = false;
                textBoxInformazioniConsegna.Visible = false;

                labelExpo.Visible = false;
                textBoxExpo.Visible = false;
                labelPriorita.Visible = false;
                comboBoxPriorita.Visible = false;
                groupBoxIndirizzoScarico.Visible = false;

            }
        }

        public Preventivo CurrentPreventivo { get { return _rigaPreventivo; } }
        /// <summary>
        /// Taken from the customer list selection; null when nothing is selected or the selected
        /// object is not a Cliente.
        /// </summary>
        public Cliente CurrentCliente { get { return dataListViewClienti.SelectedObject as Cliente; } }

        /// <summary>
        /// Parses the delivery checkbox's Text as a date in the current culture; when parsing
        /// fails, TryParse leaves the default, so DateTime.MinValue is returned.
        /// </summary>
        public DateTime DataConsegnaCheck
        {
            get
            {
                DateTime result;
                DateTime.TryParse(checkBoxDataConsegnaRichiesta.Text, out result);

                return result;
            }
        }
                
        /// <summary>
        /// Empty when there are no settings, no selected customer, or the mode is Disable; every
        /// other mode, including both parenthesis modes, returns the selected customer's Contatto
        /// unchanged.
        /// </summary>
        public string AutoRiferimentoNuovoCliente
        {
            get
            {
                if (
                    _settingsAmbiente == null
                    || (CurrentCliente == null)
                    || (_settingsAmbiente.AutoCompleteReferenceMode == Disable))
                {
                    return string.Empty;
                }
                else
                {
                    return CurrentCliente.Contatto;
                }
            }
        }

        public List<TipoOrdine> ListaTipiOrdine
        {
            get
            {
                return _listaTipiOrdine;
            }
            // Stores the new list and refreshes the order type combo on the UI thread; from
            // another thread, BeginInvoke queues RefreshTipiOrdine, so it runs after the setter
            // returns.
            set
            {
                if (_listaTipiOrdine == null) { _listaTipiOrdine = new List<TipoOrdine>(); }
                _listaTipiOrdine = value;

                if (this.comboBoxTipo.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.RefreshTipiOrdine));
                }
                else
                {
                    this.RefreshTipiOrdine();
                }
            }
        }

        private bool IsSostituzioneCompletamento
        {
            get
            {
                // Reads the record's FlagSostCompl directly, so it reflects the record's current
                // value each time.
                return CurrentPreventivo.FlagSostCompl;
            }
        }

        public ConfigState LeadTimeConfigState { set { _leadTimeConfigState = value; } get { return _leadTimeConfigState; } }
        /// <summary>
        /// Reads the project description straight from the EDProgetto text box.
        /// </summary>
        public string DesProgetto { get { return EDProgetto.Text; } }

        private bool _isComboChanging;

        public PreventivoData PreventivoExtraData
        {
            get
            {
                return prevData;
            }
        }

        private List<BrightIdeasSoftware.TextMatchFilter> _listaFiltri;

        private bool IsSelChanging;

        /// <summary>
        /// Designer-created controls. Several named textBox are ComboBoxes (creator user, payment
        /// mode, customer country, postcode, city, province); their bindings use Text, which both
        /// control types support.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BrightIdeasSoftware.DataListView dataListViewClienti;
        private System.Windows.Forms.Panel panel2;
        private BrightIdeasSoftware.OLVColumn olvColumnRagioneSociale;
        private BrightIdeasSoftware.OLVColumn olvColumnCittà;
        private BrightIdeasSoftware.OLVColumn olvColumnProvincia;
        private System.Windows.Forms.Button buttonIndietro;
        private JaldaTor.TGeO.GUI.MenuButton buttonGrafica;
        private System.Windows.Forms.Button buttonAnnulla;
        private JaldaTor.TGeO.GUI.CustomControls.WizardPages tabControlMain;
        private System.Windows.Forms.TabPage tabPageCliente;
        private System.Windows.Forms.TabPage tabPagePreventivo;
        private System.Windows.Forms.GroupBox groupBoxCliente;
        private System.Windows.Forms.GroupBox groupBoxPreventivoPrincipale;
        private System.Windows.Forms.ComboBox comboBoxStanza;
        private System.Windows.Forms.Label labelStanza;
        private System.Windows.Forms.CheckBox checkBoxInviabile;
        private System.Windows.Forms.Button buttonPopUpCalendar;
        private System.Windows.Forms.CheckBox checkBoxDataConsegnaRichiesta;
        private System.Windows.Forms.ComboBox comboBoxTipo;
        private System.Windows.Forms.Label labelUtenteCreatore;
        private System.Windows.Forms.ComboBox textBoxUtenteCreatore;
        private System.Windows.Forms.TextBox textBoxRiferimento;
        private System.Windows.Forms.Label labelDataConsegna;
        private System.Windows.Forms.Label labelRiferimento;
        private System.Windows.Forms.Label labelTipo;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox textBoxNoteCliente;
        private System.Windows.Forms.Label labelNoteCliente;
        private System.Windows.Forms.TextBox textBoxEmailCliente;
        private System.Windows.Forms.Label labelEmailCliente;
        private System.Windows.Forms.TextBox textBoxTelefonoCliente;
        private System.Windows.Forms.Label labelTelefonoCliente;
        private System.Windows.Forms.Panel panelTendineIndirizzi;
        private System.Windows.Forms.ComboBox comboBoxPV;
        private System.Windows.Forms.Label labelSelectPuntoVendita;
        private System.Windows.Forms.Label labelSelectIndirizzi;
        private System.Windows.Forms.ComboBox comboBoxSelectIndirizzi;
        private System.Windows.Forms.Button buttonSalva;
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
        private System.Windows.Forms.ComboBox textBoxModalitaPagamento;
        private System.Windows.Forms.Label labelExpo;
        private System.Windows.Forms.TextBox textBoxExpo;
        private System.Windows.Forms.Label labelCampo01;
        private System.Windows.Forms.TextBox textBoxCampo01;
        private System.Windows.Forms.Label labelInformazioniConsegna;
        private System.Windows.Forms.TextBox textBoxInformazioniConsegna;
        private System.Windows.Forms.Panel panelCombi;
        private System.Windows.Forms.Label labelPriorita;
        /// <summary>
        /// Filled by ComboboxPrioritaExtract and hidden by SetLayoutProgetti for projects.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxPriorita;
        private System.Windows.Forms.Label labelDataRichiamo;
        private System.Windows.Forms.DateTimePicker dateTimePickerDataRichiamo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelNazioneCliente;
        private System.Windows.Forms.Label labelProvinciaCliente;
        private System.Windows.Forms.Label labelCittaCliente;
        private System.Windows.Forms.Label labelCAPCliente;
        private System.Windows.Forms.TextBox textBoxCivicoCliente;
        private System.Windows.Forms.Label labelCivicoCliente;
        private System.Windows.Forms.TextBox textBoxViaCliente;
        private System.Windows.Forms.Label labelViaCliente;
        private System.Windows.Forms.Panel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonEliminaCliente;
        private System.Windows.Forms.Button buttonNuovoCliente;
        /// <summary>
        /// Holds the unloading address fields bound in AddBindings; the whole group is hidden for
        /// project records.
        /// </summary>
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
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labelCampiObbligatori;
        private System.Windows.Forms.ComboBox textBoxNazioneCliente;
        private System.Windows.Forms.ComboBox textBoxCAPCliente;
        private System.Windows.Forms.ComboBox textBoxCittaCliente;
        private System.Windows.Forms.ComboBox textBoxProvinciaCliente;
        private System.Windows.Forms.TextBox textBoxNomeCliente;
        private System.Windows.Forms.TextBox textBoxCognomeCliente;
        private System.Windows.Forms.Label labelNome;
        private System.Windows.Forms.Label labelCognome;
        private System.Windows.Forms.Label labelContatto;
        private System.Windows.Forms.Button buttonDatiUlteriori;
        private System.Windows.Forms.TextBox textBoxContatto;
        /// <summary>
        /// Its Checked state makes comuni mandatory in IsComuniObbligatori when the server
        /// obligation is SOLO_SE_PRIVACY.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxFlag1;
        private System.Windows.Forms.CheckBox checkBoxFlag2;
        private System.Windows.Forms.GroupBox groupBoxProgetto;
        /// <summary>
        /// Source of the DesProgetto property.
        /// </summary>
        private System.Windows.Forms.TextBox EDProgetto;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonModificaCliente;
        private System.Windows.Forms.Panel panelDatiPrev;
        private System.Windows.Forms.GroupBox groupBoxDatiPersonalizzati;
        /// <summary>
        /// Context menu holding two graphics items, TSRecuperaGrafica and
        /// TSGraficaSingoloPreventivo.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip MenuBottoneGrafica;
        private System.Windows.Forms.ToolStripMenuItem TSRecuperaGrafica;
        private System.Windows.Forms.ToolStripMenuItem TSGraficaSingoloPreventivo;
    }
}
