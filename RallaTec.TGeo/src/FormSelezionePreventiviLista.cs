/*
 * Shows the quote rows of a supplied table in a checkable list and returns, when the dialog closes
 * with OK, the keys of the checked rows plus the keys of the project rows they point to. The table
 * is bound in Load through a BindingSource that hides rows whose progetto flag is set. A strip of
 * text boxes above the list, one per visible column, filters the rows, and it is rebuilt whenever
 * columns are reordered, resized or shown. A context menu and a toolbar button open the PDF
 * attachment of the current row, downloaded into a local cache. Column layout and form size are
 * saved when the dialog is confirmed, cancelled or closed.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using RallaTec.TGeo.Helpers.Metron;
using RallaTec.TGeo.Helpers;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using RallaTec.TGeo.Objects;
using JaldaTor.TGeO.GUI;
using JaldaTor.TGeO.GUI.Note;
using JaldaTor.TGeo.NetClient;
using JaldaTor.TGeo.NetClient.WebLibrary;

namespace RallaTec.TGeo
{
    public class FormSelezionePreventiviLista : Form
    {
        #region Variables



        /// <summary>
        /// Result of the dialog: filled by the OK handler and emptied by the Cancel handler, so the
        /// caller reads it after ShowDialog returns.
        /// </summary>
        private List<PreventivoKey> _preventiviSelezionati;

        /// <summary>
        /// Data table that is shown and also searched by key in the OK handler; the view filter
        /// hides project rows but they stay in this table, so that lookup can still find them.
        /// </summary>
        private dsPreventivi.preventiviDataTable _tabella;

        /// <summary>
        /// Environment whose name is added to the title and whose server supplies PDFs; it may be
        /// null, and then the title keeps its plain text and the PDF action does nothing.
        /// </summary>
        private Ambiente AmbienteAttuale;
        #endregion

        #region Properties


        /// <summary>
        /// The OK and Cancel handlers clear the list in place, so a list assigned through this
        /// setter is emptied by them.
        /// </summary>
        public List<PreventivoKey> PreventiviSelezionati
        {
            get { return _preventiviSelezionati; }
            set { _preventiviSelezionati = value; }
        }

        #endregion


        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because TraduciForm writes to the controls it
        /// creates, and AmbienteAttuale must be set before TraduciForm because the title includes
        /// its name; binding the table is left to Load.
        /// </summary>
        public FormSelezionePreventiviLista(dsPreventivi.preventiviDataTable tabella, Ambiente ambiente)
        {
            InitializeComponent();

            AmbienteAttuale = ambiente;
            TraduciForm();

            _tabella = tabella;
            _preventiviSelezionati = new List<PreventivoKey>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Translates the title, toolbar, button, every column header and the menu item,
        /// overwriting the designer texts. With an environment the title becomes the translated
        /// text, a dash and NomeVisibile, for example "Selezione preventivi - X".
        /// </summary>
        private void TraduciForm()
        {
            TranslateManager.Traduci(this, "Selezione preventivi");
            if (AmbienteAttuale != null)
            {
                this.Text = this.Text + " - " + AmbienteAttuale.NomeVisibile;
            }

            TranslateManager.Traduci(checkBoxSelectAll, "Seleziona tutti");
            TranslateManager.Traduci(buttonCancel, "Annulla");

            riferimentoColumn.Text = TranslateManager.Traduci("Riferimento");
            statoColumn.Text = TranslateManager.Traduci("Stato");
            contattoColumn.Text = TranslateManager.Traduci("Contatto");
            ordine_idColumn.Text = TranslateManager.Traduci("Nr Ordine");
            data_inserimentoColumn.Text = TranslateManager.Traduci("Data inserimento");
            data_consegna_richiestaColumn.Text = TranslateManager.Traduci("Data consegna richiesta");
            data_consegna_previstaColumn.Text = TranslateManager.Traduci("Data Consegna Prevista");
            data_richiamoColumn.Text = TranslateManager.Traduci("Data Richiamo");
            preventivo_idColumn.Text = TranslateManager.Traduci("Preventivo ID");
            postazione_idColumn.Text = TranslateManager.Traduci("Postazione ID");
            data_invioColumn.Text = TranslateManager.Traduci("Data Invio");
            utente_creatoreColumn.Text = TranslateManager.Traduci("Utente creatore");
            tipoColumn.Text = TranslateManager.Traduci("Tipo");
            modalita_pagamentoColumn.Text = TranslateManager.Traduci("Modalità pagamento");
            descrizione_collezioneColumn.Text = TranslateManager.Traduci("Collezione");
            venditore_idColumn.Text = TranslateManager.Traduci("Id Venditore");
            condizioni_particolariColumn.Text = TranslateManager.Traduci("Condizioni");
            infoColumn.Text = TranslateManager.Traduci("Info");
            campo01Column.Text = TranslateManager.Traduci("Campo 01");
            campo02Column.Text = TranslateManager.Traduci("Campo 02");
            campo03Column.Text = TranslateManager.Traduci("Campo 03");
            scarico_viaColumn.Text = TranslateManager.Traduci("Via scarico");
            scarico_civicoColumn.Text = TranslateManager.Traduci("Civico scarico");
            scarico_capColumn.Text = TranslateManager.Traduci("CAP scarico");
            scarico_cittaColumn.Text = TranslateManager.Traduci("Città scarico");
            scarico_provinciaColumn.Text = TranslateManager.Traduci("Provincia scarico");
            scarico_nazioneColumn.Text = TranslateManager.Traduci("Nazione scarico");
            prioritaColumn.Text = TranslateManager.Traduci("Priorità");
            data_stacco_ordineColumn.Text = TranslateManager.Traduci("Data stacco ordine");
            data_protocolloColumn.Text = TranslateManager.Traduci("Data protocollo");
            data_preventivoColumn.Text = TranslateManager.Traduci("Data preventivo");
            testata_modificataColumn.Text = TranslateManager.Traduci("Testata modificata");
            descrizione_aziendaColumn.Text = TranslateManager.Traduci("Azienda");
            descrizione_modelloColumn.Text = TranslateManager.Traduci("Modello");
            descrizione_tipo_invioColumn.Text = TranslateManager.Traduci("Tipo invio");
            codice_indirizzoColumn.Text = TranslateManager.Traduci("Codice indirizzo");
            descrizione_puntovenditaColumn.Text = TranslateManager.Traduci("Punto vendita");
            data_invio_massimoColumn.Text = TranslateManager.Traduci("Data invio massimo");
            info_consegnaColumn.Text = TranslateManager.Traduci("Info consegna");
            vettoreColumn.Text = TranslateManager.Traduci("Vettore");
            non_inviabileColumn.Text = TranslateManager.Traduci("Non inviabile");
            data_scarico_ordineColumn.Text = TranslateManager.Traduci("Data scarico ordine");
            progetto_preventivo_idColumn.Text = TranslateManager.Traduci("Progetto Preventivo");
            progetto_postazione_idColumn.Text = TranslateManager.Traduci("Progetto Postazione");
            cliente_codiceColumn.Text = TranslateManager.Traduci("Codice Cliente");

            mostraPdfToolStripMenuItem.Text = TranslateManager.Traduci("Mostra Pdf");

        }

        #region Filtri
        /// <summary>
        /// Rebuilds the filter boxes so that each sits exactly above its column: visible columns
        /// are ordered by DisplayIndex and laid left to right, each box as wide as its column. For
        /// example widths 130, 70 and 150 give Left values 0, 130 and 200. The old boxes are
        /// removed first, so any typed text is lost, while the filters already stored in
        /// _listaFiltri stay on the list.
        /// </summary>
        private void RicostruisciCombi()
        {
            panelCombi.Controls.Clear();
            List<OLVColumn> lista = new List<OLVColumn>();
            foreach (var col in dataListViewPreventivi.Columns)
            {
                var c = col as OLVColumn;
                if (c.IsVisible)
                    lista.Add(c);
            }
            // Orders the columns by DisplayIndex, the position the user sees, not the order in
            // which they were added.
            lista.Sort(new Comparison<OLVColumn>((col1, col2) => col1.DisplayIndex != col2.DisplayIndex ? col1.DisplayIndex.CompareTo(col2.DisplayIndex) : 0));
            int leftTB = 0;
            foreach (var col in lista)
            {
                TextBox tb = new TextBox();
                tb.Top = 0;
                tb.Left = leftTB;
                tb.Width = col.Width;
                leftTB = leftTB + col.Width;
                panelCombi.Controls.Add(tb);
                // The Tag ties the box to its column so the shared TextChanged handler knows which
                // column to filter.
                tb.Tag = col;
                tb.TextChanged += new EventHandler(TextBoxRicerca_TextChanged);
            }
        }

        /// <summary>
        /// Each keystroke reapplies the filters and then selects the first remaining row, if any,
        /// so a match is highlighted at once.
        /// </summary>
        private void TextBoxRicerca_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            FiltraSuColonna(dataListViewPreventivi, tb.Text, (OLVColumn)tb.Tag);
            System.Collections.ArrayList oggetti = (System.Collections.ArrayList)dataListViewPreventivi.FilteredObjects;
            if (oggetti.Count > 0)
            {
                dataListViewPreventivi.SelectObject(oggetti[0]);
            }
        }

        List<TextMatchFilter> _listaFiltri = null;
        /// <summary>
        /// Keeps at most one text filter per column, identified by AspectName: a new text replaces
        /// the column's old filter and an empty text only removes it. All stored filters are
        /// combined with CompositeAllFilter, so a row must contain every typed text in its own
        /// column; typing "Ros" under Contatto and "2" under Stato leaves only rows matching both.
        /// </summary>
        private void FiltraSuColonna(ObjectListView olv,string txt, OLVColumn col)
        {
            var textMatchFilter = TextMatchFilter.Contains(olv, new string[] { txt });
            textMatchFilter.Columns = new OLVColumn[] { col };

            if (_listaFiltri == null)
            {
                _listaFiltri = new List<TextMatchFilter>();
            }
            // Columns[0] is safe here because every stored filter is created with exactly one
            // column.
            var filtro = _listaFiltri.Find(cf => cf.Columns[0].AspectName == col.AspectName);
            if (filtro != null)
            {
                _listaFiltri.Remove(filtro);
            }
            if (!string.IsNullOrEmpty(txt))
            {
                _listaFiltri.Add(textMatchFilter);
            }

            // Install the filter so that the matched substrings will be highlighted
            if (textMatchFilter == null)
            {
                col.Renderer = null;
            }
            else
            {
                // The renderer draws a frame and fill around the matched text inside this column's
                // cells.
                col.Renderer = new HighlightTextRenderer(textMatchFilter);
            }

            var highlightingRenderer = col.Renderer as HighlightTextRenderer;
            if (highlightingRenderer != null)
            {
                // Opaque dark-blue frame; the fill has alpha 64 of 255, so the cell text remains
                // readable through it.
                highlightingRenderer.FramePen = new Pen(Color.FromArgb(255, 0, 0, 127));
                highlightingRenderer.FillBrush = new SolidBrush(Color.FromArgb(64, 0, 127, 255));
                highlightingRenderer.Filter = textMatchFilter;
            }

            // Ask the list to filter
            olv.ModelFilter = new CompositeAllFilter(new List<IModelFilter>(_listaFiltri.ToArray()));
        }
        #endregion

        /// <summary>
        /// Binds the table while list layout is suspended, restores saved column settings and only
        /// then builds the filter boxes, so they follow the restored order and widths. ShowGroups
        /// is set after the saved settings, so the list always opens ungrouped.
        /// </summary>
        private void FormSelezionePreventiviLista_Load(object sender, EventArgs e)
        {
            dataListViewPreventivi.SuspendLayout();
            bindingSourcePreventivi.DataSource = _tabella;
            dataListViewPreventivi.DataSource = bindingSourcePreventivi;

            // Formats to the expression "progetto = False", which hides project rows from the view
            // only.
            bindingSourcePreventivi.Filter = String.Format("progetto = {0}", false);

            DataListSettings.LoadDatagridViewPreventiviSettings(this, this.dataListViewPreventivi, GlobalHelper.TGeoStartDir);
            RicostruisciCombi();

            dataListViewPreventivi.ResumeLayout();

            GuiSettingManager.loadFormSize("FormSelezionePreventiviLista", this, Properties.Settings.Default);

            dataListViewPreventivi.ShowGroups = false;

        }

        /// <summary>
        /// Collects the key of each checked row. When a row has both project ids, the matching
        /// project row is looked up in the full table and its key is added unless already listed;
        /// checking (10,1) and (11,1), both pointing to project (7,1), yields (10,1), (7,1),
        /// (11,1). The Contains test relies on PreventivoKey equality.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            PreventiviSelezionati.Clear();

            foreach (var item in dataListViewPreventivi.CheckedObjects)
            {
                dsPreventivi.preventiviRow pRow = ((DataRowView)item).Row as dsPreventivi.preventiviRow;
                PreventiviSelezionati.Add(new PreventivoKey(pRow.preventivo_id, pRow.postazione_id));
                if (!pRow.Isprogetto_postazione_idNull() && !pRow.Isprogetto_preventivo_idNull())
                {
                    var pRowP = _tabella.FindBypreventivo_idpostazione_id(pRow.progetto_preventivo_id, pRow.progetto_postazione_id);
                    if (pRowP != null && !PreventiviSelezionati.Contains(new PreventivoKey(pRowP.preventivo_id, pRowP.postazione_id)))
                        PreventiviSelezionati.Add(new PreventivoKey(pRowP.preventivo_id, pRowP.postazione_id));
                }
            }

            DataListSettings.SaveDatagridViewPreventiviSettings(this, this.dataListViewPreventivi, GlobalHelper.TGeoStartDir);

            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;

        }



        /// <summary>
        /// Empties the result so a cancelling caller sees no selection; column settings are saved
        /// as on OK.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            PreventiviSelezionati.Clear();
            DataListSettings.SaveDatagridViewPreventiviSettings(this, this.dataListViewPreventivi, GlobalHelper.TGeoStartDir);
            DialogResult = DialogResult.Cancel;

        }

        /// <summary>
        /// Wired to the toolbar item's Click; checks or unchecks every object in the list according
        /// to the state of the embedded check box.
        /// </summary>
        private void checkBoxSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (var item in this.dataListViewPreventivi.Objects)
            {
                if (checkBoxSelectAll.MyCheckBox.Checked)
                {
                    this.dataListViewPreventivi.CheckObject(item);
                }
                else
                {
                    this.dataListViewPreventivi.UncheckObject(item);
                }
            }
        }

        /// <summary>
        /// The filter panel does not scroll with the list, so horizontal scrolling is copied to it
        /// to keep boxes under their headers.
        /// </summary>
        private void dataListViewPreventivi_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                panelCombi.AutoScrollPosition = new Point(e.NewValue, panelCombi.AutoScrollPosition.Y);
            }
        }

        /// <summary>
        /// ColumnReordered fires before the new DisplayIndex values are applied, so the rebuild is
        /// posted with BeginInvoke to run after the list has updated.
        /// </summary>
        private void dataListViewPreventivi_ColumnReordered(object sender, ColumnReorderedEventArgs e)
        {
            ((DataListView)sender).BeginInvoke(new methodInvoker(RicostruisciCombi));
        }

        private void dataListViewPreventivi_ColumnRightHideShowClick(object sender, ColumnClickEventArgs e)
        {
            ((DataListView)sender).BeginInvoke(new methodInvoker(RicostruisciCombi));
        }

        /// <summary>
        /// Parameterless delegate used only to post RicostruisciCombi through BeginInvoke.
        /// </summary>
        internal delegate void methodInvoker();
        /// <summary>
        /// Resizing also moves the boxes' positions and widths, so the rebuild is posted in the
        /// same way.
        /// </summary>
        private void dataListViewPreventivi_ColonnaRidimensionata(object sender, EventArgs e)
        {
            ((DataListView)sender).BeginInvoke(new methodInvoker(RicostruisciCombi));
        }


        /// <summary>
        /// Row at the BindingSource's current position, or null when the list has no current item.
        /// </summary>
        internal dsPreventivi.preventiviRow PreventivoSelezionato
        {
            get
            {
                if (bindingSourcePreventivi.Current != null)
                {

                    return (dsPreventivi.preventiviRow)((DataRowView)bindingSourcePreventivi.Current).Row;
                }
                return null;
            }
        }


        /// <summary>
        /// Static so other forms can open a quote's PDF. It uses the Agent server manager if one
        /// exists, otherwise the Web one, and returns silently when neither exists. It then
        /// requires a reachable server that supports the feature and, when demanded, a successful
        /// login, before asking for the attachment list.
        /// </summary>
        public static void ShowPdfDaWeb(Ambiente amb, PreventivoKey pkey, Form parentForm)
        {
            ServerManager sm = amb.GetServerManager(DestinazioneConnessione.Agent);
            if (sm == null)
                sm = amb.GetServerManager(DestinazioneConnessione.Web);
            if (sm == null)
                return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!sm.SuccessConnect)
                {
                    // The caption names the environment only when NomeVisibile is not empty.
                    MessageBox.Show(parentForm, TranslateManager.Traduci("Il server non risulta contattabile."), TranslateManager.Traduci("Attenzione!") + " " + (string.IsNullOrEmpty(amb.NomeVisibile) ? "" : TranslateManager.Traduci("Ambiente") + " " + amb.NomeVisibile), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!sm.EnableTrasferisciOrdiniAgente)
                {
                    // The unsupported message appears only with a single environment; with several
                    // the method returns without a message.
                    if (AmbientiManager.Manager.NumAmbienti == 1)
                    {
                        MessageBox.Show(parentForm, TranslateManager.Traduci("Il server non supporta questa funzionalità."), TranslateManager.Traduci("Attenzione!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
                if (sm.EnablePassword)
                {
                    // A failed or cancelled login aborts without downloading.
                    if (!FormWebServiceRequestPassword.ServerLogin(sm, parentForm, Properties.Settings.Default.WebServicePasswordTimeout))
                    {
                        return;
                    }
                }
                // Takes the first attachment name containing ".pdf" anywhere, case-sensitively;
                // with none the result is null and nothing is opened.
                var allegato = sm.WebService.GetPreventivoAllegatiForAgents(pkey.PreventivoId, pkey.PostazioneId, "", "").FirstOrDefault(a => a.Contains(".pdf"));

                if (!string.IsNullOrEmpty(allegato))
                {
                    // The cache file is named by PreventivoId and PostazioneId, for example
                    // "1234_1.pdf". A file already there is opened without downloading again.
                    string fileNameCache = Path.Combine(GlobalHelper.GetCacheDir(), pkey.PreventivoId + "_" + pkey.PostazioneId + ".pdf");
                    if (!File.Exists(fileNameCache))
                    {
                        WebLibrary web = new WebLibrary(sm.BaseURL);
                        web.OggettoEsporta(fileNameCache, allegato, pkey);
                    }
                    // Checked again because the download may not have produced the file; the file
                    // is opened by the shell with the program associated with .pdf.
                    if (File.Exists(fileNameCache))
                    {
                        // Reset before launching the viewer so the wait cursor does not stay while
                        // it starts.
                        Cursor.Current = Cursors.Default;
                        System.Diagnostics.Process.Start(fileNameCache);
                    }
                }
            }
            finally
            {
                // Runs on every early return and on exceptions, so the wait cursor set above is
                // always cleared.
                Cursor.Current = Cursors.Default;
            }
        }



        /// <summary>
        /// Shared by the context menu item and the toolbar button; it needs both a current row and
        /// an environment.
        /// </summary>
        private void mostraPdfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (PreventivoSelezionato == null || AmbienteAttuale == null)
                return;
            ShowPdfDaWeb(AmbienteAttuale, PreventivoSelezionato.Key, this);
        }

        /// <summary>
        /// When grouping is built and the test below holds, grouping is redirected to the project
        /// quote id column, the list is sorted by it, and items are not re-sorted by that column
        /// inside groups.
        /// </summary>
        private void dataListViewPreventivi_BeforeCreatingGroups(object sender, CreateGroupsEventArgs e)
        {
            if (e.Parameters.GroupByColumn != this.progetto_preventivo_idColumn ||
                e.Parameters.GroupByColumn != this.progetto_postazione_idColumn)
            {
                e.Parameters.GroupByColumn = progetto_preventivo_idColumn;
                e.Parameters.ListView.PrimarySortColumn = e.Parameters.GroupByColumn;
                e.Parameters.SortItemsByPrimaryColumn = false;
            }
        }

        /// <summary>
        /// Uses the same key as Load, so the next opening restores this size.
        /// </summary>
        private void FormSelezionePreventiviLista_FormClosed(object sender, FormClosedEventArgs e)
        {
            GuiSettingManager.saveFormSize("FormSelezionePreventiviLista", this, Properties.Settings.Default);
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.BindingSource bindingSourcePreventivi;
        private BrightIdeasSoftware.DataListView dataListViewPreventivi;
        private BrightIdeasSoftware.OLVColumn riferimentoColumn;
        private BrightIdeasSoftware.OLVColumn statoColumn;
        private BrightIdeasSoftware.OLVColumn contattoColumn;
        private BrightIdeasSoftware.OLVColumn ordine_idColumn;
        private BrightIdeasSoftware.OLVColumn data_inserimentoColumn;
        private BrightIdeasSoftware.OLVColumn data_consegna_richiestaColumn;
        private BrightIdeasSoftware.OLVColumn data_consegna_previstaColumn;
        private BrightIdeasSoftware.OLVColumn data_richiamoColumn;
        private BrightIdeasSoftware.OLVColumn preventivo_idColumn;
        private BrightIdeasSoftware.OLVColumn postazione_idColumn;
        private BrightIdeasSoftware.OLVColumn data_invioColumn;
        private BrightIdeasSoftware.OLVColumn utente_creatoreColumn;
        private BrightIdeasSoftware.OLVColumn tipoColumn;
        private BrightIdeasSoftware.OLVColumn modalita_pagamentoColumn;
        private BrightIdeasSoftware.OLVColumn descrizione_collezioneColumn;
        private BrightIdeasSoftware.OLVColumn venditore_idColumn;
        private BrightIdeasSoftware.OLVColumn condizioni_particolariColumn;
        private BrightIdeasSoftware.OLVColumn infoColumn;
        private BrightIdeasSoftware.OLVColumn campo01Column;
        private BrightIdeasSoftware.OLVColumn campo02Column;
        private BrightIdeasSoftware.OLVColumn campo03Column;
        private BrightIdeasSoftware.OLVColumn scarico_viaColumn;
        private BrightIdeasSoftware.OLVColumn scarico_civicoColumn;
        private BrightIdeasSoftware.OLVColumn scarico_capColumn;
        private BrightIdeasSoftware.OLVColumn scarico_cittaColumn;
        private BrightIdeasSoftware.OLVColumn scarico_provinciaColumn;
        private BrightIdeasSoftware.OLVColumn scarico_nazioneColumn;
        private BrightIdeasSoftware.OLVColumn prioritaColumn;
        private BrightIdeasSoftware.OLVColumn data_stacco_ordineColumn;
        private BrightIdeasSoftware.OLVColumn data_protocolloColumn;
        private BrightIdeasSoftware.OLVColumn data_preventivoColumn;
        private BrightIdeasSoftware.OLVColumn testata_modificataColumn;
        private BrightIdeasSoftware.OLVColumn descrizione_aziendaColumn;
        private BrightIdeasSoftware.OLVColumn descrizione_modelloColumn;
        private BrightIdeasSoftware.OLVColumn descrizione_tipo_invioColumn;
        private BrightIdeasSoftware.OLVColumn codice_indirizzoColumn;
        private BrightIdeasSoftware.OLVColumn descrizione_puntovenditaColumn;
        private BrightIdeasSoftware.OLVColumn data_invio_massimoColumn;
        private BrightIdeasSoftware.OLVColumn info_consegnaColumn;
        private BrightIdeasSoftware.OLVColumn vettoreColumn;
        private BrightIdeasSoftware.OLVColumn non_inviabileColumn;
        private BrightIdeasSoftware.OLVColumn data_scarico_ordineColumn;
        private BrightIdeasSoftware.OLVColumn progetto_preventivo_idColumn;
        private BrightIdeasSoftware.OLVColumn progetto_postazione_idColumn;
        private BrightIdeasSoftware.OLVColumn cliente_codiceColumn;
        private System.Windows.Forms.Panel panelCombi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mostraPdfToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private JaldaTor.TGeO.GUI.Note.ToolStripCheckedBox checkBoxSelectAll;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;

        /// <summary>
        /// Standard designer disposal of the components container, which owns the binding source
        /// and context menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the toolbar's select-all item is wired through Click to
        /// checkBoxSelectAll_CheckedChanged, and the toolbar button shares the PDF menu handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSelezionePreventiviLista));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.bindingSourcePreventivi = new System.Windows.Forms.BindingSource(this.components);
            this.panelCombi = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mostraPdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataListViewPreventivi = new BrightIdeasSoftware.DataListView();
            this.riferimentoColumn = new BrightIdeasSoftware.OLVColumn();
            this.statoColumn = new BrightIdeasSoftware.OLVColumn();
            this.contattoColumn = new BrightIdeasSoftware.OLVColumn();
            this.ordine_idColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_inserimentoColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_consegna_richiestaColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_consegna_previstaColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_richiamoColumn = new BrightIdeasSoftware.OLVColumn();
            this.preventivo_idColumn = new BrightIdeasSoftware.OLVColumn();
            this.postazione_idColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_invioColumn = new BrightIdeasSoftware.OLVColumn();
            this.utente_creatoreColumn = new BrightIdeasSoftware.OLVColumn();
            this.tipoColumn = new BrightIdeasSoftware.OLVColumn();
            this.modalita_pagamentoColumn = new BrightIdeasSoftware.OLVColumn();
            this.descrizione_collezioneColumn = new BrightIdeasSoftware.OLVColumn();
            this.venditore_idColumn = new BrightIdeasSoftware.OLVColumn();
            this.condizioni_particolariColumn = new BrightIdeasSoftware.OLVColumn();
            this.infoColumn = new BrightIdeasSoftware.OLVColumn();
            this.campo01Column = new BrightIdeasSoftware.OLVColumn();
            this.campo02Column = new BrightIdeasSoftware.OLVColumn();
            this.campo03Column = new BrightIdeasSoftware.OLVColumn();
            this.scarico_viaColumn = new BrightIdeasSoftware.OLVColumn();
            this.scarico_civicoColumn = new BrightIdeasSoftware.OLVColumn();
            this.scarico_capColumn = new BrightIdeasSoftware.OLVColumn();
            this.scarico_cittaColumn = new BrightIdeasSoftware.OLVColumn();
            this.scarico_provinciaColumn = new BrightIdeasSoftware.OLVColumn();
            this.scarico_nazioneColumn = new BrightIdeasSoftware.OLVColumn();
            this.prioritaColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_stacco_ordineColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_protocolloColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_preventivoColumn = new BrightIdeasSoftware.OLVColumn();
            this.testata_modificataColumn = new BrightIdeasSoftware.OLVColumn();
            this.descrizione_aziendaColumn = new BrightIdeasSoftware.OLVColumn();
            this.descrizione_modelloColumn = new BrightIdeasSoftware.OLVColumn();
            this.descrizione_tipo_invioColumn = new BrightIdeasSoftware.OLVColumn();
            this.codice_indirizzoColumn = new BrightIdeasSoftware.OLVColumn();
            this.descrizione_puntovenditaColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_invio_massimoColumn = new BrightIdeasSoftware.OLVColumn();
            this.info_consegnaColumn = new BrightIdeasSoftware.OLVColumn();
            this.vettoreColumn = new BrightIdeasSoftware.OLVColumn();
            this.non_inviabileColumn = new BrightIdeasSoftware.OLVColumn();
            this.data_scarico_ordineColumn = new BrightIdeasSoftware.OLVColumn();
            this.progetto_preventivo_idColumn = new BrightIdeasSoftware.OLVColumn();
            this.progetto_postazione_idColumn = new BrightIdeasSoftware.OLVColumn();
            this.cliente_codiceColumn = new BrightIdeasSoftware.OLVColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.checkBoxSelectAll = new JaldaTor.TGeO.GUI.Note.ToolStripCheckedBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePreventivi)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewPreventivi)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(12, 12);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(112, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Annulla";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelCombi
            // 
            this.panelCombi.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCombi.Location = new System.Drawing.Point(0, 0);
            this.panelCombi.Name = "panelCombi";
            this.panelCombi.Size = new System.Drawing.Size(852, 27);
            this.panelCombi.TabIndex = 30;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mostraPdfToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(133, 26);
            // 
            // mostraPdfToolStripMenuItem
            // 
            this.mostraPdfToolStripMenuItem.Name = "mostraPdfToolStripMenuItem";
            this.mostraPdfToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.mostraPdfToolStripMenuItem.Text = "Mostra pdf";
            this.mostraPdfToolStripMenuItem.Click += new System.EventHandler(this.mostraPdfToolStripMenuItem_Click);
            // 
            // dataListViewPreventivi
            // 
            this.dataListViewPreventivi.AllColumns.Add(this.riferimentoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.statoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.contattoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.ordine_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_inserimentoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_consegna_richiestaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_consegna_previstaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_richiamoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.preventivo_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.postazione_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_invioColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.utente_creatoreColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.tipoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.modalita_pagamentoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizione_collezioneColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.venditore_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.condizioni_particolariColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.infoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.campo01Column);
            this.dataListViewPreventivi.AllColumns.Add(this.campo02Column);
            this.dataListViewPreventivi.AllColumns.Add(this.campo03Column);
            this.dataListViewPreventivi.AllColumns.Add(this.scarico_viaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.scarico_civicoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.scarico_capColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.scarico_cittaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.scarico_provinciaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.scarico_nazioneColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.prioritaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_stacco_ordineColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_protocolloColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_preventivoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.testata_modificataColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizione_aziendaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizione_modelloColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizione_tipo_invioColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.codice_indirizzoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.descrizione_puntovenditaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_invio_massimoColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.info_consegnaColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.vettoreColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.non_inviabileColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.data_scarico_ordineColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.progetto_preventivo_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.progetto_postazione_idColumn);
            this.dataListViewPreventivi.AllColumns.Add(this.cliente_codiceColumn);
            this.dataListViewPreventivi.AllowColumnReorder = true;
            this.dataListViewPreventivi.CheckBoxes = true;
            this.dataListViewPreventivi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.riferimentoColumn,
            this.statoColumn,
            this.contattoColumn,
            this.ordine_idColumn,
            this.data_inserimentoColumn,
            this.data_consegna_richiestaColumn,
            this.data_consegna_previstaColumn,
            this.data_richiamoColumn,
            this.preventivo_idColumn,
            this.postazione_idColumn,
            this.data_invioColumn,
            this.utente_creatoreColumn,
            this.tipoColumn,
            this.modalita_pagamentoColumn,
            this.descrizione_collezioneColumn,
            this.venditore_idColumn,
            this.condizioni_particolariColumn,
            this.infoColumn,
            this.campo01Column,
            this.campo02Column,
            this.campo03Column,
            this.scarico_viaColumn,
            this.scarico_civicoColumn,
            this.scarico_capColumn,
            this.scarico_cittaColumn,
            this.scarico_provinciaColumn,
            this.scarico_nazioneColumn,
            this.prioritaColumn,
            this.data_stacco_ordineColumn,
            this.data_protocolloColumn,
            this.data_preventivoColumn,
            this.testata_modificataColumn,
            this.descrizione_aziendaColumn,
            this.descrizione_modelloColumn,
            this.descrizione_tipo_invioColumn,
            this.codice_indirizzoColumn,
            this.descrizione_puntovenditaColumn,
            this.data_invio_massimoColumn,
            this.info_consegnaColumn,
            this.vettoreColumn,
            this.non_inviabileColumn,
            this.data_scarico_ordineColumn,
            this.progetto_preventivo_idColumn,
            this.progetto_postazione_idColumn,
            this.cliente_codiceColumn});
            this.dataListViewPreventivi.ContextMenuStrip = this.contextMenuStrip1;
            this.dataListViewPreventivi.DataSource = null;
            this.dataListViewPreventivi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataListViewPreventivi.FullRowSelect = true;
            this.dataListViewPreventivi.GroupWithItemCountFormat = "";
            this.dataListViewPreventivi.GroupWithItemCountSingularFormat = "";
            this.dataListViewPreventivi.HeaderUsesThemes = false;
            this.dataListViewPreventivi.HideSelection = false;
            this.dataListViewPreventivi.IsSimpleDragSource = true;
            this.dataListViewPreventivi.Location = new System.Drawing.Point(0, 27);
            this.dataListViewPreventivi.Name = "dataListViewPreventivi";
            this.dataListViewPreventivi.OwnerDraw = true;
            this.dataListViewPreventivi.ShowGroups = false;
            this.dataListViewPreventivi.ShowItemCountOnGroups = true;
            this.dataListViewPreventivi.Size = new System.Drawing.Size(852, 333);
            this.dataListViewPreventivi.TabIndex = 4;
            this.dataListViewPreventivi.UseCellFormatEvents = true;
            this.dataListViewPreventivi.UseCompatibleStateImageBehavior = false;
            this.dataListViewPreventivi.UseFiltering = true;
            this.dataListViewPreventivi.UseOverlays = false;
            this.dataListViewPreventivi.View = System.Windows.Forms.View.Details;
            this.dataListViewPreventivi.BeforeCreatingGroups += new System.EventHandler<BrightIdeasSoftware.CreateGroupsEventArgs>(this.dataListViewPreventivi_BeforeCreatingGroups);
            this.dataListViewPreventivi.Scroll += new System.EventHandler<System.Windows.Forms.ScrollEventArgs>(this.dataListViewPreventivi_Scroll);
            this.dataListViewPreventivi.ColonnaRidimensionata += new System.EventHandler(this.dataListViewPreventivi_ColonnaRidimensionata);
            this.dataListViewPreventivi.ColumnReordered += new System.Windows.Forms.ColumnReorderedEventHandler(this.dataListViewPreventivi_ColumnReordered);
            // 
            // riferimentoColumn
            // 
            this.riferimentoColumn.AspectName = "riferimento";
            this.riferimentoColumn.CellPadding = null;
            this.riferimentoColumn.Text = "Riferimento";
            this.riferimentoColumn.UseInitialLetterForGroup = true;
            this.riferimentoColumn.Width = 130;
            // 
            // statoColumn
            // 
            this.statoColumn.AspectName = "stato";
            this.statoColumn.CellPadding = null;
            this.statoColumn.MinimumWidth = 70;
            this.statoColumn.Text = "Stato";
            this.statoColumn.Width = 70;
            // 
            // contattoColumn
            // 
            this.contattoColumn.AspectName = "contatto";
            this.contattoColumn.CellPadding = null;
            this.contattoColumn.MinimumWidth = 70;
            this.contattoColumn.Text = "Contatto";
            this.contattoColumn.Width = 150;
            // 
            // ordine_idColumn
            // 
            this.ordine_idColumn.AspectName = "ordine_id";
            this.ordine_idColumn.CellPadding = null;
            this.ordine_idColumn.MinimumWidth = 50;
            this.ordine_idColumn.Text = "Nr Ordine";
            // 
            // data_inserimentoColumn
            // 
            this.data_inserimentoColumn.AspectName = "data_inserimento";
            this.data_inserimentoColumn.AspectToStringFormat = "{0:g}";
            this.data_inserimentoColumn.CellPadding = null;
            this.data_inserimentoColumn.Text = "Data inserimento";
            // 
            // data_consegna_richiestaColumn
            // 
            this.data_consegna_richiestaColumn.AspectName = "data_consegna_richiesta";
            this.data_consegna_richiestaColumn.AspectToStringFormat = "{0:d}";
            this.data_consegna_richiestaColumn.CellPadding = null;
            this.data_consegna_richiestaColumn.Text = "Data consegna richiesta";
            // 
            // data_consegna_previstaColumn
            // 
            this.data_consegna_previstaColumn.AspectName = "data_consegna_prevista";
            this.data_consegna_previstaColumn.AspectToStringFormat = "{0:d}";
            this.data_consegna_previstaColumn.CellPadding = null;
            this.data_consegna_previstaColumn.Text = "Data consegna prevista";
            // 
            // data_richiamoColumn
            // 
            this.data_richiamoColumn.AspectName = "data_richiamo";
            this.data_richiamoColumn.AspectToStringFormat = "{0:d}";
            this.data_richiamoColumn.CellPadding = null;
            this.data_richiamoColumn.Text = "Data richiamo";
            // 
            // preventivo_idColumn
            // 
            this.preventivo_idColumn.AspectName = "preventivo_id";
            this.preventivo_idColumn.CellPadding = null;
            this.preventivo_idColumn.Text = "Preventivo ID";
            // 
            // postazione_idColumn
            // 
            this.postazione_idColumn.AspectName = "postazione_id";
            this.postazione_idColumn.CellPadding = null;
            this.postazione_idColumn.Text = "Postazione ID";
            // 
            // data_invioColumn
            // 
            this.data_invioColumn.AspectName = "data_invio";
            this.data_invioColumn.AspectToStringFormat = "{0:d}";
            this.data_invioColumn.CellPadding = null;
            this.data_invioColumn.Text = "Data invio";
            // 
            // utente_creatoreColumn
            // 
            this.utente_creatoreColumn.AspectName = "utente_creatore";
            this.utente_creatoreColumn.CellPadding = null;
            this.utente_creatoreColumn.Text = "Utente creatore";
            // 
            // tipoColumn
            // 
            this.tipoColumn.AspectName = "tipo";
            this.tipoColumn.CellPadding = null;
            this.tipoColumn.Text = "Tipo";
            // 
            // modalita_pagamentoColumn
            // 
            this.modalita_pagamentoColumn.AspectName = "modalita_pagamento";
            this.modalita_pagamentoColumn.CellPadding = null;
            this.modalita_pagamentoColumn.Text = "Modalità pagamento";
            // 
            // descrizione_collezioneColumn
            // 
            this.descrizione_collezioneColumn.AspectName = "descrizione_collezione";
            this.descrizione_collezioneColumn.CellPadding = null;
            this.descrizione_collezioneColumn.Text = "Collezione";
            // 
            // venditore_idColumn
            // 
            this.venditore_idColumn.AspectName = "venditore_id";
            this.venditore_idColumn.CellPadding = null;
            this.venditore_idColumn.Text = "Id Venditore";
            // 
            // condizioni_particolariColumn
            // 
            this.condizioni_particolariColumn.AspectName = "condizioni_particolari";
            this.condizioni_particolariColumn.CellPadding = null;
            this.condizioni_particolariColumn.Text = "Condizioni";
            // 
            // infoColumn
            // 
            this.infoColumn.AspectName = "info";
            this.infoColumn.CellPadding = null;
            this.infoColumn.Text = "Info";
            // 
            // campo01Column
            // 
            this.campo01Column.AspectName = "campo01";
            this.campo01Column.CellPadding = null;
            this.campo01Column.Text = "Campo 01";
            // 
            // campo02Column
            // 
            this.campo02Column.AspectName = "campo02";
            this.campo02Column.CellPadding = null;
            this.campo02Column.Text = "Campo 02";
            // 
            // campo03Column
            // 
            this.campo03Column.AspectName = "campo03";
            this.campo03Column.CellPadding = null;
            this.campo03Column.Text = "Campo 03";
            // 
            // scarico_viaColumn
            // 
            this.scarico_viaColumn.AspectName = "scarico_via";
            this.scarico_viaColumn.CellPadding = null;
            this.scarico_viaColumn.Text = "Via scarico";
            // 
            // scarico_civicoColumn
            // 
            this.scarico_civicoColumn.AspectName = "scarico_civico";
            this.scarico_civicoColumn.CellPadding = null;
            this.scarico_civicoColumn.Text = "Civico scarico";
            // 
            // scarico_capColumn
            // 
            this.scarico_capColumn.AspectName = "scarico_cap";
            this.scarico_capColumn.CellPadding = null;
            this.scarico_capColumn.Text = "CAP scarico";
            // 
            // scarico_cittaColumn
            // 
            this.scarico_cittaColumn.AspectName = "scarico_citta";
            this.scarico_cittaColumn.CellPadding = null;
            this.scarico_cittaColumn.Text = "Città scarico";
            // 
            // scarico_provinciaColumn
            // 
            this.scarico_provinciaColumn.AspectName = "scarico_provincia";
            this.scarico_provinciaColumn.CellPadding = null;
            this.scarico_provinciaColumn.Text = "Provincia scarico";
            // 
            // scarico_nazioneColumn
            // 
            this.scarico_nazioneColumn.AspectName = "scarico_nazione";
            this.scarico_nazioneColumn.CellPadding = null;
            this.scarico_nazioneColumn.Text = "Nazione scarico";
            // 
            // prioritaColumn
            // 
            this.prioritaColumn.AspectName = "priorita";
            this.prioritaColumn.CellPadding = null;
            this.prioritaColumn.Text = "Priorità";
            // 
            // data_stacco_ordineColumn
            // 
            this.data_stacco_ordineColumn.AspectName = "data_stacco_ordine";
            this.data_stacco_ordineColumn.CellPadding = null;
            this.data_stacco_ordineColumn.Text = "Data stacco ordine";
            // 
            // data_protocolloColumn
            // 
            this.data_protocolloColumn.AspectName = "data_protocollo";
            this.data_protocolloColumn.CellPadding = null;
            this.data_protocolloColumn.Text = "Data protocollo";
            // 
            // data_preventivoColumn
            // 
            this.data_preventivoColumn.AspectName = "data_preventivo";
            this.data_preventivoColumn.CellPadding = null;
            this.data_preventivoColumn.Text = "Data preventivo";
            // 
            // testata_modificataColumn
            // 
            this.testata_modificataColumn.AspectName = "testata_modificata";
            this.testata_modificataColumn.CellPadding = null;
            this.testata_modificataColumn.Text = "Testata modificata";
            // 
            // descrizione_aziendaColumn
            // 
            this.descrizione_aziendaColumn.AspectName = "descrizione_azienda";
            this.descrizione_aziendaColumn.CellPadding = null;
            this.descrizione_aziendaColumn.Text = "Azienda";
            // 
            // descrizione_modelloColumn
            // 
            this.descrizione_modelloColumn.AspectName = "descrizione_modello";
            this.descrizione_modelloColumn.CellPadding = null;
            this.descrizione_modelloColumn.Text = "Modello";
            // 
            // descrizione_tipo_invioColumn
            // 
            this.descrizione_tipo_invioColumn.AspectName = "descrizione_tipo_invio";
            this.descrizione_tipo_invioColumn.CellPadding = null;
            this.descrizione_tipo_invioColumn.Text = "Tipo invio";
            // 
            // codice_indirizzoColumn
            // 
            this.codice_indirizzoColumn.AspectName = "codice_indirizzo";
            this.codice_indirizzoColumn.CellPadding = null;
            this.codice_indirizzoColumn.Text = "Codice indirizzo";
            // 
            // descrizione_puntovenditaColumn
            // 
            this.descrizione_puntovenditaColumn.AspectName = "descrizione_puntovendita";
            this.descrizione_puntovenditaColumn.CellPadding = null;
            this.descrizione_puntovenditaColumn.Text = "Punto vendita";
            // 
            // data_invio_massimoColumn
            // 
            this.data_invio_massimoColumn.AspectName = "data_invio_massimo";
            this.data_invio_massimoColumn.CellPadding = null;
            this.data_invio_massimoColumn.Text = "Data invio massimo";
            // 
            // info_consegnaColumn
            // 
            this.info_consegnaColumn.AspectName = "info_consegna";
            this.info_consegnaColumn.CellPadding = null;
            this.info_consegnaColumn.Text = "Info consegna";
            // 
            // vettoreColumn
            // 
            this.vettoreColumn.AspectName = "vettore";
            this.vettoreColumn.CellPadding = null;
            this.vettoreColumn.Text = "Vettore";
            // 
            // non_inviabileColumn
            // 
            this.non_inviabileColumn.AspectName = "non_inviabile";
            this.non_inviabileColumn.CellPadding = null;
            this.non_inviabileColumn.Text = "Non inviabile";
            // 
            // data_scarico_ordineColumn
            // 
            this.data_scarico_ordineColumn.AspectName = "data_scarico_ordine";
            this.data_scarico_ordineColumn.CellPadding = null;
            this.data_scarico_ordineColumn.Text = "Data scarico ordine";
            // 
            // progetto_preventivo_idColumn
            // 
            this.progetto_preventivo_idColumn.AspectName = "progetto_preventivo_id";
            this.progetto_preventivo_idColumn.CellPadding = null;
            this.progetto_preventivo_idColumn.Text = "Progetto Preventivo";
            // 
            // progetto_postazione_idColumn
            // 
            this.progetto_postazione_idColumn.AspectName = "progetto_postazione_id";
            this.progetto_postazione_idColumn.CellPadding = null;
            this.progetto_postazione_idColumn.Text = "Progetto Postazione";
            // 
            // cliente_codiceColumn
            // 
            this.cliente_codiceColumn.AspectName = "cliente_codice";
            this.cliente_codiceColumn.CellPadding = null;
            this.cliente_codiceColumn.Text = "Codice Cliente";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataListViewPreventivi);
            this.panel1.Controls.Add(this.panelCombi);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(852, 360);
            this.panel1.TabIndex = 31;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkBoxSelectAll,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(852, 25);
            this.toolStrip1.TabIndex = 32;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // checkBoxSelectAll
            // 
            this.checkBoxSelectAll.MyCheckBox.AccessibleName = "checkBoxSelectAll";
            this.checkBoxSelectAll.MyCheckBox.Location = new System.Drawing.Point(9, 1);
            this.checkBoxSelectAll.MyCheckBox.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.MyCheckBox.Size = new System.Drawing.Size(100, 22);
            this.checkBoxSelectAll.MyCheckBox.TabIndex = 1;
            this.checkBoxSelectAll.MyCheckBox.Text = "Seleziona tutti";
            this.checkBoxSelectAll.Name = "checkBoxSelectAll";
            this.checkBoxSelectAll.Size = new System.Drawing.Size(100, 22);
            this.checkBoxSelectAll.Text = "Seleziona tutti";
            this.checkBoxSelectAll.Click += new System.EventHandler(this.checkBoxSelectAll_CheckedChanged);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.mostraPdfToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonOK);
            this.panel2.Controls.Add(this.buttonCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 385);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(852, 47);
            this.panel2.TabIndex = 33;
            // 
            // FormSelezionePreventiviLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 432);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormSelezionePreventiviLista";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selezione preventivi";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSelezionePreventiviLista_FormClosed);
            this.Load += new System.EventHandler(this.FormSelezionePreventiviLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePreventivi)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataListViewPreventivi)).EndInit();
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }

}
