/*
 * A WinForms control that lists preventivi in an ObjectListView DataListView. Above the list it
 * keeps a row of per-column filter controls: a borderless text box for each ordinary column and a
 * three-state check box for each Boolean column. Each filter control edits one entry in two filter
 * lists, and every edit rebuilds a CompositeAllFilter from both lists, so a row is shown only when
 * every active column filter accepts it. Init must run after construction to supply the data
 * library, host form and saved column layout. Selection accessors turn the selected models into
 * dataset rows through DBConversion, or load the related project or client through the library;
 * host code reacts through the public events.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Web.Services;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.DataAccess;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeO.GUI.Common;
using JaldaTor.TGeO.GUI.Error;
using JaldaTor.TGeO.GUI.RicercaAvanzata;

namespace JaldaTor.TGeO.GUI.GrigliaPreventivi
{
    public partial class GrigliaPreventivi : UserControl
    {
        #region Properties

        private FormRicercaAvanzata m_formRicercaAvanzata;
        /// <summary>
        /// Lookup source for SelezionaSuGriglia when matching a key to a model; while it is null
        /// that method returns without touching the selection.
        /// </summary>
        private List<Preventivo> _listaPreventivi;
        private Form _parentForm;
        private string _tgeoStartDir;
        private string _stationUID;
        /// <summary>
        /// Set by Init. The project and client accessors read through it, and RicostruisciCombi
        /// returns without building anything while it is still null.
        /// </summary>
        private Library _library;
        /// <summary>
        /// Active text filters, created on first use by either filter method; each column
        /// AspectName has at most one entry because the old entry is removed before a new one is
        /// added.
        /// </summary>
        private List<TextMatchFilter> _listaFiltriText;
        /// <summary>
        /// Active Boolean filters, kept under the same one-per-AspectName rule as the text list and
        /// merged with it into one composite filter.
        /// </summary>
        private List<BoolMatchFilter> _listaFiltriBool;
        private int _PrevCaricati = 0;
        private int _TotaleCartella = 0;

        #endregion


        #region Variables

        private string[] _cercaInCampi = { "< cerca... >", "Cognome, Nome, Ragione sociale", "Riferimento", "Numero ordine, Numero preventivo" };
        private string _cercaChiave = string.Empty;
        private int cartellaAttuale = -1;
        int ggPrevDaInviare = 10;
        int ggClientiDaRichiamare = 7;
        /// <summary>
        /// Folder id to remembered preventivo key, written only through ImpostaPreferitoCartella.
        /// </summary>
        Dictionary<int, PreventivoKey> memoriaPosizione = new Dictionary<int, PreventivoKey>();
        private string m_cercaIn = string.Empty;
        private int _BlockSize = 100;
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private Panel panel2;
        private DataListView dataListViewPreventivi;
        private OLVColumn noteAperteColumn;
        private OLVColumn graficatoColumn;
        private OLVColumn bloccatoColumn;
        private OLVColumn in_verificaColumn;
        private OLVColumn riferimentoColumn;
        private OLVColumn statoColumn;
        private OLVColumn contattoColumn;
        private OLVColumn ordine_idColumn;
        private OLVColumn data_inserimentoColumn;
        private OLVColumn data_consegna_richiestaColumn;
        private OLVColumn data_consegna_previstaColumn;
        private OLVColumn data_richiamoColumn;
        private OLVColumn preventivo_idColumn;
        private OLVColumn postazione_idColumn;
        private OLVColumn data_invioColumn;
        private OLVColumn utente_creatoreColumn;
        private OLVColumn tipoColumn;
        private OLVColumn modalita_pagamentoColumn;
        private OLVColumn descrizione_collezioneColumn;
        private OLVColumn venditore_idColumn;
        private OLVColumn condizioni_particolariColumn;
        private OLVColumn infoColumn;
        private OLVColumn campo01Column;
        private OLVColumn campo02Column;
        private OLVColumn campo03Column;
        private OLVColumn prioritaColumn;
        private OLVColumn data_stacco_ordineColumn;
        private OLVColumn data_preventivoColumn;
        private OLVColumn testata_modificataColumn;
        private OLVColumn descrizione_modelloColumn;
        private OLVColumn descrizione_tipo_invioColumn;
        private OLVColumn codice_indirizzoColumn;
        private OLVColumn descrizione_puntovenditaColumn;
        private OLVColumn data_invio_massimoColumn;
        private OLVColumn info_consegnaColumn;
        private OLVColumn non_inviabileColumn;
        private OLVColumn data_scarico_ordineColumn;
        private OLVColumn progetto_preventivo_idColumn;
        private OLVColumn progetto_postazione_idColumn;
        private Panel panelCombi;
        private ImageList imageListStatiPreventivi;
        private OLVColumn stato_avanzamentoColumn;
        private OLVColumn data_conferma_ordineColumn;
        private OLVColumn descrizione_stato_aziendaColumn;
        private ImageList imageListStatoAvanzamento;
        private ImageList imageListStatoNote;
        private OLVColumn expoColumn;
        private OLVColumn stanzaColumn;
        public OLVColumn alternativaColumn;
        private OLVColumn codice_marchioColumn;
        private OLVColumn cospedizioneColumn;
        private PictureBox pictureBoxStatistiche;
        private Label labelStatistichePreventivi;
        private TableLayoutPanel tableLayoutPanel2;
        private PictureBox pictureBox1;
        private Label labelSettimanePreventivi;
        private PictureBox pictureBox2;
        private Label labelClientiDaRichiamare;
        private PictureBox pictureBox3;
        private Label labelPreventiviDaInviare;
        private Panel panelTitoloData;
        private Label labelOggi;
        private TableLayoutPanel tableLayoutPanel5;
        private DataGridView dataGridViewPreventiviConNoteAperte;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private Label labelPreventiviConNoteAperte;
        private PictureBox pictureBox4;
        private BindingSource bindingSourcePreventiviConNoteAperte;
        private JaldaTor.TGeO.GUI.CustomControls.WizardPages wizardPages1;
        private TabPage tabPageStatistiche;
        private TabPage tabPageScadenziario;
        private TabPage tabPageClientiRichiamare;
        private TabPage tabPageNoteAperte;
        private JaldaTor.TGeO.GUI.CustomControls.WizardPages wizardPages2;
        private TabPage tabPageRiassunti;
        private TabPage tabPageGrigliaPrev;
        private TableLayoutPanel tableLayoutPanel6;
        private ToolStrip toolStripMostraRicerca;
        private ToolStripButton toolStripButtonStampaGriglia;
        private ToolStripButton toolStripButtonAggiorna;
        private ToolStripButton toolStripButtonRicercaAvanzata;
        private ToolStripContainer toolStripContainer1;
        private CheckBox checkBoxMostaPassati;
        private ToolStripButton toolStripButtonElFiltri;
        private OLVColumn ownerColumn;
        private ToolStripButton BTEsportaExcel;
        private OLVColumn DataInvioTransitoColumn;
        private ToolStripButton BTLoadMore;
        private ToolStripButton BTCaricaTutti;
        private DataListView dataGridViewPreventiviDaInviare;
        private OLVColumn PrevIDDaInviareColumn;
        private OLVColumn PostIDDaInviareColumn;
        private OLVColumn NumeroOrdineTextBoxColumn;
        private OLVColumn RiferimentoPDITextBoxColumn;
        private OLVColumn DataInvioMassimoColumn;
        private OLVColumn ClienteTextBoxColumn;
        private DataListView dataGridViewSettimanePreventivi;
        private OLVColumn AnnotextBoxColumn;
        private OLVColumn NumeroSettimanaTextBoxColumn;
        private OLVColumn NumeroPreventiviDaInviareTextBoxColumn;
        private DataListView dataGridViewStatistichePreventivi;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private Panel panel1;
        private DataListView dataGridViewClientiDaRichiamare2;
        private OLVColumn RiferimentoTextBoxColumn;
        private OLVColumn ContattoTextBoxColumn;
        private OLVColumn TelefonoTextBoxColumn;
        private OLVColumn DataRichiamoTextBoxColumn;
        private Panel panelCliDaRichiamare;
        private OLVColumn CartellaNomeRicercaColumn;
        private OLVColumn descrizioneModelloColumn;

        #endregion

        /// <summary>
        /// Only builds the designer controls; Init must be called before the library-backed
        /// accessors or the filter row are used.
        /// </summary>
        public GrigliaPreventivi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores nothing for folder id -1 or a null key; a second call for the same folder
        /// replaces the earlier key, so each folder keeps one key.
        /// </summary>
        public void ImpostaPreferitoCartella(int cartellaId, PreventivoKey pk)
        {
            if (cartellaId != -1 && pk != null)
                memoriaPosizione[cartellaId] = pk;
        }

        #region Properties

        public string CercaIn
        {
            get
            {
                return m_cercaIn;
            }
        }

        /// <summary>
        /// Init sets this true while it rewrites column aspect names and false once the columns are
        /// ready.
        /// </summary>
        private bool Frozen
        {
            get { return dataListViewPreventivi.Frozen; }
            set
            {
                dataListViewPreventivi.Frozen = value;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Counts the list view's items, while ContaSelezionati counts selected model objects.
        /// </summary>
        public int Conta
        {
            get
            {
                return dataListViewPreventivi.Items.Count;
            }
        }

        public int ContaSelezionati
        {
            get
            {
                return dataListViewPreventivi.SelectedObjects.Count;
            }
        }

        /// <summary>
        /// Walks the model collection backwards to find the nearest earlier preventivo that belongs
        /// to a different project. Example: objects A(p1), B(p2), C(p2), D(p3) with input C;
        /// reversed this is D, C, B, A; skipping up to C leaves C, B, A; skipping C leaves B, A;
        /// skipping p2 leaves A, which is returned. Returns null when the input key is absent or no
        /// earlier object has another project key. The walk uses Objects order, not the on-screen
        /// sort.
        /// </summary>
        public Preventivo GetPreventivoPrecedenteKey(Preventivo prev)
        {
            return dataListViewPreventivi.Objects.Cast<Preventivo>()
                .Reverse()
                .SkipWhile(x => x.Key != prev.Key) //scendi l'elenco dei preventivi fino a trovare il preventivo di input
                .Skip(1) //dei preventivi precedenti salta quello attuale
                .SkipWhile(x => x.ProgettoKey == prev.ProgettoKey) //salta i preventivi precedenti con lo stesso progetto
                .FirstOrDefault(); //il primo è quello che voglio
        }

        public Preventivo PreventivoSelezionatoPrev
        {
            get
            {
                return dataListViewPreventivi.SelectedObject as Preventivo;
            }
        }

        /// <summary>
        /// Returns the first unselected row after the selection in display order. Example: rows 0
        /// to 4 with rows 1 and 2 selected; the index starts at 1, row 2 is skipped because it is
        /// selected, and row 3 is returned. Returns null when nothing is selected or the end of the
        /// list is reached.
        /// </summary>
        public Preventivo PreventivoSuccessivoASelezionato
        {
            get
            {
                // Falls back to the first entry of SelectedObjects when SelectedObject yields
                // nothing.
                object selected = dataListViewPreventivi.SelectedObject ?? (dataListViewPreventivi.SelectedObjects.Count > 0 ? dataListViewPreventivi.SelectedObjects[0] : null);
                if (selected == null)
                    return null;
                // Converts the model's item index into its display position, so the forward walk
                // follows the current sort and grouping.
                int idx = dataListViewPreventivi.GetDisplayOrderOfItemIndex(dataListViewPreventivi.IndexOf(selected));
                OLVListItem item;
                do
                    item = dataListViewPreventivi.GetNthItemInDisplayOrder(++idx);
                while (item != null && item.Selected);
                return item?.RowObject as Preventivo;
            }
        }

        public RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviRow PreventivoSelezionatoRow
        {
            get
            {
                // Builds a new dataset row from the selected model each time the property is read.
                return DBConversion.CreatePreventivoRowFromPreventivo(PreventivoSelezionatoPrev);
            }
        }

        public RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviRow ProgettoSelezionato
        {
            get
            {

                // Each read of ProgettoSelezionatoPrev loads the project again, so a non-null
                // result here comes from a second load.
                if (ProgettoSelezionatoPrev != null)
                    return DBConversion.CreatePreventivoRowFromPreventivo(ProgettoSelezionatoPrev);
                else
                    return null;
            }
        }

        public Preventivo ProgettoSelezionatoPrev
        {
            get 
            {
                // No selection, a null project key, or a key equal to PreventivoKey.Empty all lead
                // to null.
                PreventivoKey progKey = PreventivoSelezionatoPrev?.ProgettoKey;
                if (progKey != null && progKey != PreventivoKey.Empty)
                {
                    // The project is loaded through the data access layer by preventivo and
                    // postazione id rather than taken from the displayed list.
                    return _library.TGeoDA.CreatePreventivoFromPrevId(progKey.PreventivoId, progKey.PostazioneId);
                }
                else
                {
                    return null;
                }
            }
        }

        public Cliente ClienteSelezionatoCli
        {
            get
            {
                Preventivo prev = PreventivoSelezionatoPrev;
                if (prev != null)
                {
                    // Loads the client by the selected preventivo's iClienteId on every read.
                    return _library.TGeoDA.GetClientePerId(prev.iClienteId); ;
                }
                else
                {
                    return null;
                }
            }
        }

        public RallaTec.TGeo.DataLibrary.dsPreventivi.clientiRow ClienteSelezionato
        {
            get
            {
                Cliente cliente = ClienteSelezionatoCli;
                if (cliente != null)
                {
                    // Converts the freshly loaded client into a dataset clienti row.
                    return DBConversion.CreateClienteRowFromCliente(cliente);
                }
                else
                {
                    return null;
                }
            }
        }

        public List<RallaTec.TGeo.DataLibrary.dsPreventivi.preventiviRow> PreventiviSelezionati
        {
            get
            {
                // One converted row per selected model, in SelectedObjects order; the list is
                // empty when nothing is selected.
                return dataListViewPreventivi.SelectedObjects.Cast<Preventivo>().Select(p => DBConversion.CreatePreventivoRowFromPreventivo(p)).ToList();
            }
        }

        public List<Preventivo> PreventiviSelezionatiPrev
        {
            // Returns the selected models themselves in a new list, without conversion.
            get
            { return dataListViewPreventivi.SelectedObjects.Cast<Preventivo>().ToList(); }
        }

        /// <summary>
        /// Ripristina l'ordine delle colonne
        /// </summary>
        /// <param name="state"></param>
        public void RestoreState(byte[] state)
        {
            // Expects a byte array produced earlier by SaveState on this list view.
            dataListViewPreventivi.RestoreState(state);
        }

        /// <summary>
        /// Salva l'ordine delle colonne
        /// </summary>
        public byte[] SaveState()
        {
            return dataListViewPreventivi.SaveState();
        }

        /// <summary>
        /// Stores the host references, hooks the host's Closing event to save column settings,
        /// translates the UI, loads the saved column settings, and only then remaps column aspect
        /// names while the list is frozen.
        /// </summary>
        public void Init(Library library, Form parentForm, string tgeoStartDir, bool showStampa, string stationUID)
        {
            _library = library;
            _parentForm = parentForm;
            _tgeoStartDir = tgeoStartDir;
            _stationUID = stationUID;
            // Saves the list's column settings under tgeoStartDir each time the host form closes,
            // so layout changes made during the session persist.
            _parentForm.Closing += (o, eventArgs) =>
            {
                // Scrittura valori colonne tabella preventivi
                JaldaTor.TGeO.GUI.DataListSettings.SaveDatagridViewPreventiviSettings(_parentForm, dataListViewPreventivi, _tgeoStartDir);
            };

            Traduci();

            // Caricamento valori della colonne preventivi salvati
            JaldaTor.TGeO.GUI.DataListSettings.LoadDatagridViewPreventiviSettings(_parentForm, dataListViewPreventivi, _tgeoStartDir);

            Frozen = true;

            foreach (var col in dataListViewPreventivi.AllColumns)
            {
                if (col != null)
                {
                    var olv = col;
                    // Maps the column's current aspect name to a Preventivo field name; when no
                    // mapping comes back, the column keeps its existing aspect name.
                    string nomeCampo = RallaTec.TGeo.DataLibrary.DataAccess.DBConversion.GetNomeCampo(typeof(Preventivo), olv.AspectName);
                    if (!string.IsNullOrEmpty(nomeCampo))
                    {
                        olv.AspectName = nomeCampo;
                    }
                }
            }

            // Check boxes are turned off on the list itself; Boolean filtering is done by the
            // check boxes in the filter row instead.
            dataListViewPreventivi.CheckBoxes = false;
            this.ShowStampa = showStampa;

            Frozen = false;
        }

        public bool ShowStampa
        {
            set
            {
                // Write-only: only shows or hides the print button.
                toolStripButtonStampaGriglia.Visible = value;
            }
        }

        public void SelezionaSuGriglia(PreventivoKey prev)
        {
            if (prev == null || _listaPreventivi == null)
                return;

            // Matches by key equality against the stored list; when nothing matches, the current
            // selection is left as it is.
            var objToSelect = _listaPreventivi.FirstOrDefault(p => p.Key == prev);
            if (objToSelect != null)
            {
                // Clears any existing selection first so only the matched model ends up selected,
                // then scrolls it into view.
                this.dataListViewPreventivi.SelectObjects(null);
                this.dataListViewPreventivi.SelectObject(objToSelect);
                this.dataListViewPreventivi.EnsureModelVisible(objToSelect);
            }
        }

        public ContextMenuStrip MenuContestuale
        {
            set
            {
                // Write-only: the given menu becomes the list's right-click menu.
                this.dataListViewPreventivi.ContextMenuStrip = value;
            }
        }

        #endregion

        #region Events



        public event EventHandler EnterRicercaAvanzata;
        public event EventHandler ExitRicercaAvanzata;
        public event EventHandler PreventivoNotSelected;
        public event EventHandler PreventiviDaInviareUpdated;
        public event EventHandler PreventivoSelected;
        public event PreventivoDblClickEventHandler PreventivoDblClk;
        public event EventHandler GrigliaRefresh;
        public event EventHandler CartelleRefresh;
        /// <summary>
        /// A public delegate field rather than an event, so any holder of the control can replace
        /// it outright.
        /// </summary>
        public System.Action<MouseEventArgs> GrigliaMouseClick;
        public event PreventiviEventHandler PreventivoPrinting;
        public event PreventivoShowDetailsEventHandler PreventivoShowRequest;
        public event PreventiviEventHandler PreventivoExportExcel;
        #endregion

        #region Private methods




        #region Toolbars

        /// <summary>
        /// Exceptions from entering search mode are reported through ErrorMng with a translated
        /// message instead of propagating to the toolbar.
        /// </summary>
        private void toolStripButtonRicercaAvanzata_Click(object sender, EventArgs e)
        {
            try
            {
                LaunchSearchMode();
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), null, ex);
            }
        }

        private void toolStripButtonAggiorna_Click(object sender, EventArgs e)
        {
            try
            {
                // Refresh is ignored while search mode is active; otherwise folders are refreshed
                // before the grid, and each event is raised only if it has subscribers.
                if (!SearchModeActive())
                {
                    if (CartelleRefresh != null)
                        CartelleRefresh(this, new EventArgs());
                    if (GrigliaRefresh != null)
                        GrigliaRefresh(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                ErrorMng.ShowError(TranslateManager.Traduci("Errore operazione"), null, ex);
            }
        }

        /// <summary>
        /// Lists the columns that are visible and have both an aspect name and header text, typed
        /// through DBConversion.GetPropType and sorted by DisplayIndex. The list is built once per
        /// call and then ordered.
        /// </summary>
        public IEnumerable<ColonnaDTO> GetColonneVisibili()
        {
            var colonne = new List<ColonnaDTO>();
            foreach (OLVColumn col in dataListViewPreventivi.Columns)
            {
                if (col.IsVisible && !string.IsNullOrEmpty(col.AspectName) && !string.IsNullOrEmpty(col.Text))
                {
                    colonne.Add(new ColonnaDTO()
                    {
                        DisplayIndex = col.DisplayIndex,
                        Nome = col.AspectName,
                        Tipo = DBConversion.GetPropType(typeof(Preventivo), col.AspectName),
                        DisplayName = col.Text

                    });
                }
            }
            return colonne.OrderBy(c => c.DisplayIndex);
        }

        /// <summary>
        /// Rebuilds the filter row so it lines up with the list columns. Controls are placed left
        /// to right at a running offset equal to the sum of the widths of the columns before them.
        /// Example: widths 80 and 120 put the first control at 0 and the second column's separator
        /// at 80, with its text box at 83 and 117 wide. The column's Tag holds its filter control
        /// and the control's Tag holds the column, so old state can be found when isPostResize is
        /// true.
        /// </summary>
        private void RicostruisciCombi(bool isPostResize)
        {
            if (_library == null)
                return;

            this.panelCombi.Controls.Clear();
            if (!isPostResize)
            {
                // On a full rebuild all filters are dropped: txt is empty and col is null, so the
                // call returns at once and the ModelFilter reset below does the actual clearing.
                // The stored filter lists are emptied as well, so later filter changes start
                // from a clean composite.
                FiltraSuColonnaCombi(this.dataListViewPreventivi, string.Empty, null);
                this.dataListViewPreventivi.ModelFilter = null;
                _listaFiltriText?.Clear();
                _listaFiltriBool?.Clear();
            }

            // Adding all columns reordered by display index
            var columns = new List<OLVColumn>();
            foreach (var col in this.dataListViewPreventivi.Columns)
            {
                // Highlight renderers are removed from every column; text filters reinstall them
                // when their text is set again.
                columns.Add(col as OLVColumn);
                (col as OLVColumn).Renderer = null;
            }

            // Sorts ascending by DisplayIndex, so controls follow the on-screen column order
            // rather than the creation order.
            columns.Sort((col1, col2) => (col1.DisplayIndex == col2.DisplayIndex) ? 0 : (col1.DisplayIndex > col2.DisplayIndex) ? 1 : -1);

            int currLeft = 0;

            foreach (var col in columns)
            {
                try
                {
                    var olv = col as OLVColumn;

                    // Boolean columns with an aspect name get a check box; every other column gets
                    // a separator line and a text box.
                    if (!string.IsNullOrEmpty(olv.AspectName) && olv.DataType == typeof(Boolean))
                    {
                        #region Checkbox links column

                        // Creazione check box per filtraggio righe
                        CheckBox cb = new CheckBox();
                        cb.Top = 0;
                        cb.Left = currLeft;
                        cb.Padding = new Padding(10, 0, 0, 0);
                        cb.Width = olv.Width;
                        cb.ThreeState = true;
                        // Indeterminate is set before the handler is attached, so a new check box
                        // starts without a filter and raises no filter call.
                        cb.CheckState = CheckState.Indeterminate;
                        currLeft += olv.Width;
                        this.panelCombi.Controls.Add(cb);
                        cb.Tag = olv;
                        // The handler is attached before the old state is copied, so copying
                        // CheckState after a resize immediately reapplies that column's filter.
                        cb.CheckStateChanged += CheckBoxRicerca_CheckedChanged;

                        if (isPostResize)
                        {
                            var oldCB = olv.Tag as CheckBox;
                            if (oldCB != null)
                            {
                                cb.CheckState = oldCB.CheckState;
                            }
                        }

                        olv.Tag = cb;

                        #endregion
                    }
                    else
                    {
                        // Creazione separatore colonne
                        var _lineaSep = new LineaSinistra();
                        _lineaSep.Top = 2;
                        _lineaSep.Left = currLeft;
                        _lineaSep.Height = 18;
                        _lineaSep.Width = 1;
                        _lineaSep.ColorBorder = Color.LightGray;
                        this.panelCombi.Controls.Add(_lineaSep);

                        #region Text box column

                        // Creazione textbox per ricerca testo
                        var ricerca = new TextBox();
                        ricerca.BorderStyle = BorderStyle.None;
                        ricerca.Top = 6;
                        ricerca.Left = currLeft + 3;
                        ricerca.Width = (olv.Width - 3);
                        currLeft += olv.Width;
                        this.panelCombi.Controls.Add(ricerca);
                        ricerca.Tag = olv;
                        ricerca.TextChanged += TextBoxRicerca_TextChanged;

                        if (isPostResize)
                        {
                            // The new box starts empty, so copying non-empty old text raises
                            // TextChanged, which re-creates that column's text filter and
                            // highlight renderer; empty old text raises nothing.
                            ricerca.Text = (olv.Tag as TextBox).Text;
                        }

                        // Replaces the column's link to the old text box, which is no longer on
                        // the panel after the Clear above.
                        olv.Tag = ricerca;

                        #endregion
                    }
                }
                catch
                {
                    // A failure while building one column's control is swallowed, and the loop
                    // moves on to the next column.
                    continue;
                }
            }


        }

        #region Eventi


        /// <summary>
        /// Runs on every keystroke, replacing that column's text filter and reapplying the whole
        /// composite filter.
        /// </summary>
        private void TextBoxRicerca_TextChanged(object sender, EventArgs e)
        {
            var ricerca = sender as TextBox;
            FiltraSuColonnaCombi(this.dataListViewPreventivi, ricerca.Text, ricerca.Tag as OLVColumn);
        }

        private void CheckBoxRicerca_CheckedChanged(object sender, EventArgs e)
        {
            var check = sender as CheckBox;
            FiltraSuColonnaCheckBox(this.dataListViewPreventivi, (CheckBox)sender, check.Tag as OLVColumn);
        }

        /// <summary>
        /// Replaces this column's Boolean filter according to the three-state box. Checked filters
        /// on true, Unchecked filters on false, and Indeterminate leaves the column unfiltered.
        /// Existing text filters are kept in the rebuilt composite.
        /// </summary>
        private void FiltraSuColonnaCheckBox(BrightIdeasSoftware.ObjectListView olv, CheckBox cb, OLVColumn col)
        {
            if (col == null)
                return;

            if (_listaFiltriText == null)
                _listaFiltriText = new List<TextMatchFilter>();

            if (_listaFiltriBool == null)
                _listaFiltriBool = new List<BoolMatchFilter>();

            // rimozione del filtro se presente nel array dei filtri
            var cf = _listaFiltriBool.Find((BoolMatchFilter conf) => { return conf.Column.AspectName == col.AspectName; });
            if (cf != null)
            {
                _listaFiltriBool.Remove(cf);
            }

            // aggiunta del filtro se non indeterminato

            bool enabled = false;

            if (cb.CheckState != CheckState.Indeterminate)
            {
                if (cb.CheckState == CheckState.Checked)
                {
                    enabled = true;
                }
                else if (cb.CheckState == CheckState.Unchecked)
                {
                    enabled = false;
                }


                var newFilter = BoolMatchFilter.Contains(olv, enabled);
                newFilter.Column = col;
                _listaFiltriBool.Add(newFilter);
            }

            // Creazione lista filtri
            var bigFilter = new List<IModelFilter>(_listaFiltriBool.ToArray());
            bigFilter.AddRange(_listaFiltriText.ToArray());



            // set del filtro da applicare
            olv.ModelFilter = new CompositeAllFilter(bigFilter);
        }

        /// <summary>
        /// Replaces the text filter for one column with a contains-match on txt limited to that
        /// column. Empty text removes the column's filter without adding one, but the column still
        /// gets a highlight renderer. Returns at once when col is null, before either list is
        /// created.
        /// </summary>
        private void FiltraSuColonnaCombi(BrightIdeasSoftware.ObjectListView olv, string txt, OLVColumn col)
        {
            if (col == null)
                return;

            // The filter is restricted to the single column, which is what lets the lookup below
            // read Columns[0].
            var cf = TextMatchFilter.Contains(olv, new string[] { txt });
            cf.Columns = new OLVColumn[] { col };

            if (_listaFiltriText == null)
                _listaFiltriText = new List<TextMatchFilter>();

            if (_listaFiltriBool == null)
                _listaFiltriBool = new List<BoolMatchFilter>();


            // rimozione del filtro se presente nel array dei filtri
            var cfg = _listaFiltriText.Find((TextMatchFilter conf) => { return conf.Columns[0].AspectName == col.AspectName; });
            if (cfg != null)
            {
                _listaFiltriText.Remove(cfg);
            }
            // aggiunta del filtro se non vuoto
            if (!string.IsNullOrEmpty(txt))
            {
                _listaFiltriText.Add(cf);
            }
            // il renderer sta a cambiare come si disegna il testo nelle righe filtrate
            if (cf == null)
            {
                col.Renderer = null;
            }
            else
            {
                // The highlight renderer uses the same filter object, so matched text in this
                // column is drawn highlighted.
                col.Renderer = new HighlightTextRenderer(cf);
            }
            // patch per disegnare i filtri per bene
            var irf = col.Renderer as HighlightTextRenderer;
            if (irf != null)
            {
                // Opaque dark-blue frame around matches, with a blue fill at alpha 64 so the text
                // stays readable.
                irf.FramePen = new Pen(Color.FromArgb(255, 0, 0, 127));
                irf.FillBrush = new SolidBrush(Color.FromArgb(64, 0, 127, 255));
                irf.Filter = cf;
            }

            // Creazione lista filtri
            var bigFilter = new List<IModelFilter>(_listaFiltriBool.ToArray());
            bigFilter.AddRange(_listaFiltriText.ToArray());

            // set del filtro da applicare
            olv.ModelFilter = new CompositeAllFilter(bigFilter);
        }

        /// <summary>
        /// Clears the list's model filter, all highlight renderers, and every text box in the
        /// filter row; exceptions are swallowed. Emptying a box that held text raises TextChanged,
        /// which removes that text filter and reassigns ModelFilter from the remaining stored
        /// filters, including Boolean ones. Check boxes are left as they are.
        /// </summary>
        private void ResettaFiltriSuColonnaCombi(ObjectListView olv)
        {
            try
            {
                olv.ModelFilter = null;

                foreach (var col in olv.Columns)
                {
                    (col as OLVColumn).Renderer = null;
                }

                foreach (var ctrl in this.panelCombi.Controls)
                {
                    if (ctrl is TextBox)
                        (ctrl as TextBox).Text = string.Empty;
                }
            }
            catch
            {
            }
        }
        #endregion

        #region Eventi OLV

        private void dataListViewPreventivi_BeforeCreatingGroups(object sender, CreateGroupsEventArgs e)
        {
            // When entered, grouping is forced onto the project preventivo id column, which also
            // becomes the primary sort, and items inside each group are not re-sorted by that
            // column.
            if (e.Parameters.GroupByColumn != progetto_preventivo_idColumn || e.Parameters.GroupByColumn != progetto_postazione_idColumn)
            {
                e.Parameters.GroupByColumn = progetto_preventivo_idColumn;
                e.Parameters.ListView.PrimarySortColumn = e.Parameters.GroupByColumn;

                e.Parameters.SortItemsByPrimaryColumn = false;
            }
        }
        #endregion


        #endregion

        #endregion

        #region Riordino colonne

        /// <summary>
        /// BeginInvoke queues the rebuild until after the reorder event has been handled, so
        /// DisplayIndex already reflects the new order. Passing false makes it a full rebuild,
        /// which clears every column filter.
        /// </summary>
        private void dataListViewPreventivi_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
            ((DataListView)sender).BeginInvoke((InvokeDelegate)RicostruisciCombi, false);
        }

        #endregion
    }
}
