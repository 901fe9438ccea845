/*
 * Displays one record, loaded by key through the data-access object, as a user control. The tabs
 * show its detail fields, the other records of its project, its attachments and its notes, and a
 * preview pane sits below the tabs. InitControl must run first because it stores the library that
 * every loader calls through. Refresh then loads the record into _preventivoAtt and fills the
 * notes grid or the attachment list, depending on the selected tab, before SetPrev writes the
 * labels and LoadDettagliProgetto builds the project tab. Selecting an attachment or a note
 * attachment passes it to panelAnteprima1. Most user actions (export, delete, attach,
 * double-click, full screen) are not performed here but raised as public events for the host form
 * to handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Xml.Serialization;
using System.IO;
using System.Configuration;
using BrightIdeasSoftware;
using RallaTec.TGeo.Objects;
using RallaTec.TGeo.DataLibrary;
using RallaTec.TGeo.DataLibrary.DataAccess;
using JaldaTor.TGeO.GUI.Properties;
using JaldaTor.TGeO.GUI.Note;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using System.Xml.Linq;

namespace JaldaTor.TGeO.GUI.Preview
{
    public partial class PanelAnteprimeNote : UserControl, PreviewDetailsInterface
    {
        /// <summary>
        /// Data source set by InitControl; Refresh, LoadOggetti, LoadNote and the drag-drop handler
        /// all call through its TGeoDA, so any of them before InitControl has no library to use.
        /// </summary>
        private Library _library;
        private Form _parentForm;
        private string _currentDirectory;
        /// <summary>
        /// Backing field for FullScreen; true while the upper tab pane is shrunk so the preview
        /// gets most of the height.
        /// </summary>
        protected bool isFullScreen;

        /// <summary>
        /// Mirrors whether EnableNotes last added or removed the notes tab page.
        /// </summary>
        private bool _enableNoteChiarimento;

        /// <summary>
        /// Record currently shown. Refresh sets it to null when the key is null or empty, and every
        /// loader checks or reads it.
        /// </summary>
        private Preventivo _preventivoAtt;
        /// <summary>
        /// Environment passed to Refresh; SetPrev uses it only to build the header text and the
        /// "not valid" marker.
        /// </summary>
        private Ambiente _ambienteAtt;
        private bool hasSlots = false;

        /// <summary>
        /// Full attachment list from the last LoadOggetti call, including hidden items and project
        /// attachments; the list view only gets a filtered view of it, and SetAttFocus searches
        /// this complete list.
        /// </summary>
        private List<Oggetto> _oggetti;
        protected bool loadingData = false;

        /// <summary>
        /// Splitter distance saved when entering full screen, restored when leaving it; -1 means
        /// nothing is saved.
        /// </summary>
        private int lastFullScreen = -1;

        public PanelAnteprimeNote()
        {
            InitializeComponent();


            // Without automatic columns only descrizioneAllegatoColumn appears, so the list shows
            // a single description column.
            dataListViewOggetti.AutoGenerateColumns = false;
            dataListViewOggetti.SpaceBetweenGroups = 20;
            dataListViewOggetti.View = View.Details;
            // The scan button stays hidden, and no click handler is attached to it in the
            // designer.
            this.toolStripButtonAllegaDaScanner.Visible = false;
            // At this point isFullScreen is false and lastFullScreen is -1, so this call only sets
            // the button to the enter-full-screen icon and does not move the splitter.
            this.FullScreen = false;
            noteGridView.VisualizzaTraduzioni = true;
            // The raw key/value tab starts removed; cbAllegatiNascosti_Click adds it back only
            // while hidden attachments are shown.
            this.tabControlAllegatiNote.TabPages.Remove(tabPageAltri);
            // The order of these four images fixes the indexes that dataListViewOggetti_FormatRow
            // assigns to ImageSelector (0 image, 1 PDF, 2 document, 3 3D model); adding them in
            // another order swaps the icons.
            imageListGruppi.Images.Add(Resources.TGeo3_Immagini); // 0
            imageListGruppi.Images.Add(Resources.TGeo3_PDF);      // 1
            imageListGruppi.Images.Add(Resources.TGeo3_Documenti);// 2
            imageListGruppi.Images.Add(Resources.TGeo3_3d_241);   // 3

            // Group ordering happens in the AboutToCreateGroups handler, because the grouping
            // column only supplies keys and titles.
            dataListViewOggetti.AboutToCreateGroups += dataListViewOggetti_AboutToCreateGroups;
            // Each attachment is grouped by the record that owns it, with a key built from its
            // sPreventivoId and sPostazioneId. Rows that are not Oggetto fall into the Empty
            // group.
            descrizioneAllegatoColumn.GroupKeyGetter = (object rowObject) =>
            {
                Oggetto o = rowObject as Oggetto;
                if (o != null)
                {
                    return new PreventivoKey(o.sPreventivoId, o.sPostazioneId);
                }
                return PreventivoKey.Empty;
            };
            // Turns a group key into its header: Empty is online content, the current record's key
            // is its own attachments, and the record's project key is the project attachments; any
            // other key gets a blank title.
            descrizioneAllegatoColumn.GroupKeyToTitleConverter = (object groupKey) =>
            {
                PreventivoKey key = groupKey as PreventivoKey;
                // A key of another type, or no current record, gives an empty title.
                if (key == null || this.PreventivoSelezionato == null)
                {
                    return string.Empty;
                }
                if (key.Equals(PreventivoKey.Empty))
                {
                    return TranslateManager.Traduci("Contenuti online");
                }
                else if (key.Equals(this.PreventivoSelezionato))
                {
                    return TranslateManager.Traduci("Allegati di preventivo"); 
                }
                else if(this._preventivoAtt.ProgettoKey != PreventivoKey.Empty && key.Equals(this._preventivoAtt.ProgettoKey))
                {
                    return TranslateManager.Traduci("Allegati di progetto");
                }
                return string.Empty;
            };
            // Enables the preview panel's 3D support, which the designer had left off.
            panelAnteprima1.HoopsEnabled = true;
        }

        /// <summary>
        /// Reorders the groups so the record's own attachments come first, then online content,
        /// then everything else. For example, [project, online, record] becomes [online, project,
        /// record] after the first move and [record, online, project] after the second.
        /// </summary>
        void dataListViewOggetti_AboutToCreateGroups(object sender, CreateGroupsEventArgs e)
        {
            if(e == null)
            {
                return;
            }
            //Ordino i gruppi: prima ci devono essere gli allegati del preventivo, poi il materiale online e in fine gli allegati del progetto
            OLVGroup allegatiPreventivo = null;
            OLVGroup onlineMaterial = null;
            OLVGroup allegatiProgetto = null;
            foreach(OLVGroup group in e.Groups)
            {
                // Clears the header image so group titles show text only.
                group.TitleImage = -1;
                PreventivoKey key = group.Key as PreventivoKey;
                if (key != null && this.PreventivoSelezionato != null)
                {
                    if (key.Equals(this.PreventivoSelezionato))
                    {
                        allegatiPreventivo = group;
                    }
                    else if (PreventivoKey.Empty.Equals(key))
                    {
                        onlineMaterial = group;
                    }
                    else
                    {
                        // Any non-empty key other than the current record's key counts as the
                        // project group; several such groups keep their relative order because
                        // none of them is moved.
                        allegatiProgetto = group;
                    }
                }
            }
            // Online content is moved to the front first, so the record group, moved to the front
            // afterwards, lands ahead of it.
            if(onlineMaterial != null)
            {
                e.Groups.Remove(onlineMaterial);
                e.Groups.Insert(0, onlineMaterial);
            }
            if(allegatiPreventivo != null)
            {
                e.Groups.Remove(allegatiPreventivo);
                e.Groups.Insert(0, allegatiPreventivo);
            }
        }

        #region Metodi pubblici

        #region Proprietà
        /// <summary>
        /// Passes straight through to the notes grid's answer button.
        /// </summary>
        public bool ShowButtonAnswerNote 
        {
            get
            {
                return this.noteGridView.ShowButtonRispondi;
            }
            set
            {
                this.noteGridView.ShowButtonRispondi = value;
            }
        }
        public bool ShowButtonCreateNote
        {
            get
            {
                return this.noteGridView.ShowButtonNuova;
            }
            set
            {
                this.noteGridView.ShowButtonNuova = value;
            }
        }
        #endregion Proprietà

        #region Eventi pubblici
        /// <summary>
        /// These events only forward user actions; the control itself does not export, delete,
        /// attach or open anything, so nothing happens unless the host subscribes.
        /// </summary>
        public event EventHandler ContextOggettiImpostaComeAnteprima;
        public event EventHandler ContextOggettiEsportaAllegato;
        public event EventHandler ContextOggettiCancellaAllegato;
        public event EventHandler FullScreenChanged;
        public event EventHandler ToolStripButtonAllegaDaFileClick;
        public event EventHandler ToolStripButtonAllegaDaFileAProgettoClick;
        public event NoteGridEventHandler AllegatiGridMouseDoubleClick;
        public event NoteGridEventHandler NoteGridViewMouseDoubleClick;
        public event NoteGridEventHandler NoteGridViewNewNote;
        public event EventHandler CheckedChanged;
        public event DoppioClickSuFratelloEventHandler DoppioClickSuFratello;

        #endregion Eventi pubblici

        /// <summary>
        /// Switches between the normal split and a layout where the tab pane keeps only a toolbar,
        /// the tab headers and a few list rows, leaving the rest to the preview.
        /// </summary>
        public bool FullScreen
        {
            get
            {
                return this.isFullScreen;
            }
            set
            {
                // Saves the distance only on a real switch from normal to full screen with nothing
                // already saved, so setting true twice does not overwrite the normal distance with
                // the shrunk one.
                if (!this.isFullScreen && value && lastFullScreen == -1) lastFullScreen = this.splitContainerDettagliAllegati_v.SplitterDistance;
                this.isFullScreen = value;
                this.buttonFullScreen.Image = this.isFullScreen ?  Resources.TGeo3_HSF_InScreen:  Resources.TGeo3_HSF_FullScreen;
                // Restores the saved distance when leaving full screen; SplitContainer rejects
                // distances outside its current size, so a failure is swallowed and the saved
                // value is still cleared.
                if (!value && lastFullScreen != -1) 
                {
                    try { this.splitContainerDettagliAllegati_v.SplitterDistance = lastFullScreen; }
                    catch { }
                    lastFullScreen = -1;
                }
                if (value == true)
                {
                    // Target height is toolbar + tab header + four list rows. With a 35 px
                    // toolbar, 36 px tab headers and 17 px rows that gives 35 + 36 + 68 = 139.
                    try { this.splitContainerDettagliAllegati_v.SplitterDistance = this.toolStripAllegatiButtons.Height + this.tabControlAllegatiNote.ItemSize.Height + 4 * this.dataListViewOggetti.RowHeightEffective; }
                    catch { }
                }
            }
        }
        
        /// <summary>
        /// Builds a new list on each call from the list view's current selection.
        /// </summary>
        public List<Oggetto> OggettiSelezionati 
        {
            get 
            {
                List<Oggetto> toRet = new List<Oggetto>();
                foreach (object item in dataListViewOggetti.SelectedObjects)
                {
                    toRet.Add(item as Oggetto);
                }
                return toRet;
            }
        }

        /// <summary>
        /// Copies the selected attachment into a new row of a new dsPreventivi dataset through
        /// DBConversion, creating a fresh dataset on each call; the row is created but not added to
        /// the table.
        /// </summary>
        public dsPreventivi.oggettiRow OggettoSelezionato
        {
            get
            {
                DataRow row = new dsPreventivi().oggetti.NewoggettiRow();
                DBConversion.FillDataRowDaClasse<Oggetto>(this.OggettoSelezionatoOgg, ref row);
                return row as dsPreventivi.oggettiRow;
            }
        }

        public Oggetto OggettoSelezionatoOgg
        {
            get
            {
                return this.dataListViewOggetti.SelectedObject as Oggetto;
            }
        }

        /// <summary>
        /// Adding appends the notes tab at the end, and the Contains checks keep it from being
        /// added twice or removed when absent.
        /// </summary>
        public bool EnableNotes
        {
            get
            {
                return this._enableNoteChiarimento;
            }
            set
            {
                if (value)
                {
                    if (!this.tabControlAllegatiNote.TabPages.Contains(tabPageNote))
                    {
                        this.tabControlAllegatiNote.TabPages.Add(tabPageNote);
                    }
                }
                else
                {
                    if (this.tabControlAllegatiNote.TabPages.Contains(tabPageNote))
                    {
                        this.tabControlAllegatiNote.TabPages.Remove(tabPageNote);
                    }
                }
                this._enableNoteChiarimento = value;
            }
        }

        public ApplicationSettingsBase FormSettings { get; private set; }

        /// <summary>
        /// Copied from the context in InitControl, where it turns on grouping and sets the group
        /// count captions.
        /// </summary>
        public bool EnableProjectsMode
        {
            get;
            set;
        }

        public bool EnableAttachFiles 
        {
            get
            {
                return toolStripButtonAllegaDaFile.Enabled;
            }
            set
            {
                this.toolStripButtonAllegaDaFile.Enabled = value;
            }
        }

        public bool EnableAttachFilesToProj
        {
            get
            {
                return this.toolStripButtonAllegaDaFileAProgetto.Enabled;
            }
            set
            {
                this.toolStripButtonAllegaDaFileAProgetto.Enabled = value;
            }
        }

        /// <summary>
        /// Clears the list, the preview and the current record first so nothing from the previous
        /// record stays visible. SetPrev and LoadDettagliProgetto still run with an empty or null
        /// key, which hides the details table and the project tab.
        /// </summary>
        public void Refresh(PreventivoKey key,Ambiente amb)
        {
            this.dataListViewOggetti.SetObjects(null);
            this.panelAnteprima1.OggettoSelezionato = null;
            _preventivoAtt = null;
            _ambienteAtt = amb;
            if (key != null && key != PreventivoKey.Empty)
            {
                _preventivoAtt = this._library.TGeoDA.CreatePreventivoFromPrevId(key.PreventivoId, key.PostazioneId, null);
                // Loads the client by its id when the record came back without one, because
                // SetPrev and the key/value tab read contact and phone from it.
                if (this._preventivoAtt.ClientePrev == null)
                {
                    this._preventivoAtt.ClientePrev = this._library.TGeoDA.GetClientePerId(this._preventivoAtt.iClienteId);
                }
                // Loads either the notes or the attachments, depending on which tab is currently
                // selected.
                LoadOggettiNote();
            }
            SetPrev();
            LoadDettagliProgetto();
        }
        /// <summary>
        /// Removes the project tab when there is no record or the record has no project. Otherwise
        /// it inserts the tab at index 1, right after the details tab, and lists all records of the
        /// project.
        /// </summary>
        private void LoadDettagliProgetto()
        {
            this.LBProgetto.Text = "";
            if (this._preventivoAtt == null || this._preventivoAtt.ProgettoKey == PreventivoKey.Empty)
            {
                this.tabControlAllegatiNote.TabPages.Remove(this.tabPageDettagliProgetti);
                return;
            }
            if (!this.tabControlAllegatiNote.TabPages.Contains(this.tabPageDettagliProgetti))
            {
                this.tabControlAllegatiNote.TabPages.Insert(1, this.tabPageDettagliProgetti);
            }
            List<Preventivo> prevs = this._library.TGeoDA.GetPreventiviDelProgetto2(this._preventivoAtt.ProgettoKey, true).ToList();
            foreach (Preventivo prev in prevs)
            {
                // Folder names are translated on the loaded objects themselves, so the list shows
                // the translated text.
                prev.Cartella_root_nome = TranslateManager.Traduci(prev.Cartella_root_nome);
                prev.Cartella_nome = TranslateManager.Traduci(prev.Cartella_nome);
            }
            LVDettagliProgetto.SetObjects(prevs);
            LBProgetto.Text = this._preventivoAtt.RiferimentoProgetto;
        }
        /// <summary>
        /// Never null: returns the Empty key when no record is loaded, which lets the grouping code
        /// compare against it directly.
        /// </summary>
        public PreventivoKey PreventivoSelezionato
        {
            get
            {
                return this._preventivoAtt?.Key ?? PreventivoKey.Empty;
            }
        }

        public void SetPrev()
        {
            Preventivo prev = this._preventivoAtt;
            // With no record the whole details table is hidden and the value labels listed here
            // are blanked.
            if (prev == null)
            {
                this.tableLayoutPanel1.Visible = false;
                this.labelDettagli.Text = String.Empty;
                this.labelRiferimentoValue.Text = String.Empty;
                this.labelDataCreazioneValue.Text = String.Empty;
                this.labelDataInvioValue.Text = String.Empty;
                this.labelDataInvioMassimoValue.Text = String.Empty;
                this.labelDataPreventivoValue.Text = String.Empty;
                this.labelDataConsegnaRichiestaValue.Text = String.Empty;
                this.labelDataConsegnaPrevistaValue.Text = String.Empty;
                this.labelTipoInvioValue.Text = String.Empty;
                this.labelTelefonoValue.Text = String.Empty;
                return;
            }
            this.tableLayoutPanel1.Visible = true;
            this.labelContattoValue.Text = prev.ClientePrev?.Contatto;
            this.labelIDValue.Text = prev.sId;
            this.labelRiferimentoValue.Text = prev.sRiferimento;
            // Dates on or before 1 January 2000 are treated as unset and shown as empty text;
            // others show weekday, two-digit day, month name and year in the current culture.
            this.labelDataCreazioneValue.Text = prev.dDataInserimento > new DateTime(2000, 1, 1) ? prev.dDataInserimento.ToString("dddd dd MMMM yyyy") : "";
            // The send date also shows the 24-hour time, with the hour not zero-padded.
            this.labelDataInvioValue.Text = prev.dDataInvio > new DateTime(2000, 1, 1) ? prev.dDataInvio.ToString("dddd dd MMMM yyyy - H:mm") : "";
            this.labelDataInvioMassimoValue.Text = prev.DataInvioMassimo > new DateTime(2000, 1, 1) ? prev.DataInvioMassimo.ToString("dddd dd MMMM yyyy") : "";
            this.labelDataPreventivoValue.Text = prev.DataPreventivo > new DateTime(2000, 1, 1) ? prev.DataPreventivo.ToString("dddd dd MMMM yyyy") : "";
            this.labelDataConsegnaRichiestaValue.Text = prev.dDataConsegnaRichiesta > new DateTime(2000, 1, 1) ? prev.dDataConsegnaRichiesta.ToString("dddd dd MMMM yyyy") : "";
            this.labelDataConsegnaPrevistaValue.Text = prev.DataConsegnaPrevista > new DateTime(2000, 1, 1) ? prev.DataConsegnaPrevista.ToString("dddd dd MMMM yyyy") : "";
            this.labelTipoInvioValue.Text = prev.DescrizioneTipoInvio;
            this.labelTelefonoValue.Text = prev.ClientePrev?.sTelefonoCasa;

            this.labelPrevDettCampo01Value.Text = prev.sCampo1;
            this.labelPrevDettTipoValue.Text = prev.sTipo;
            this.labelPrevDettUtenteCreatoreValue.Text = prev.sUtenteCreatore;
            // The callback date uses the default DateTime text instead of the long date format
            // used above.
            this.labelPrevDettRichiamareTraGiorniValue.Text = prev.dDataRichiamo > new DateTime(2000, 1, 1) ? prev.dDataRichiamo.ToString() : "";
            this.labelPrevDettDescrizioneModelloValue.Text = prev.DescrizioneModello;
            this.labelPrevDettVettoreValue.Text = prev.Vettore;
            this.labelPrevDettModalitaPagamentoValue.Text = prev.sModalitaPagamento;
            this.textBoxPrevDettCondizioniParticolariValue.Text = prev.sCondizioniParticolari;
            this.textBoxPrevDettInformazioniValue.Text = prev.sInfo;
            this.textBoxPrevDettInformazioniConsegnaValue.Text = prev.InfoConsegna;

            // Header name falls back from the environment's visible name to the record owner, and
            // then to the translated "Ignoto" when both are null or empty.
            string nomeAmbiente = this._ambienteAtt?.NomeVisibile;
            if (String.IsNullOrEmpty(nomeAmbiente))
            {
                nomeAmbiente = this._preventivoAtt?.Owner;
            }
            if (String.IsNullOrEmpty(nomeAmbiente))
            {
                nomeAmbiente = TranslateManager.Traduci("Ignoto");
            }
            string NomeLabelAmb = TranslateManager.Traduci("Ambiente") + " " + nomeAmbiente;
            // A missing environment or one whose isValid returns false adds the translated "Non
            // valido" to the header.
            if (this._ambienteAtt == null || !this._ambienteAtt.isValid())
            {
                NomeLabelAmb += " " + TranslateManager.Traduci("Non valido");
            }
            // When the record has a collection code, the collection code and description are
            // placed in front of the environment text.
            if (!String.IsNullOrEmpty(this._preventivoAtt.CodiceCollezione))
            {
                NomeLabelAmb = String.Format(TranslateManager.Traduci("Collezione {0} {1}"), this._preventivoAtt.CodiceCollezione, this._preventivoAtt.DescrizioneCollezione) + " " + NomeLabelAmb;
            }
            this.labelDettagli.Text = NomeLabelAmb;

            // Fills the hidden key/value tab with every field of the record, then a separator row
            // with a null value, then every field of its client.
            List<KeyValuePair<string, object>> list = DBConversion.GetListaCompleta<Preventivo>(this._preventivoAtt).ToList();
            list.Add(new KeyValuePair<string, object>("--- " + TranslateManager.Traduci("Cliente"), null));
            var listaCli = DBConversion.GetListaCompleta<Cliente>(this._preventivoAtt.ClientePrev);
            list.AddRange(listaCli);
            this.dataGridViewPreventivo.SetObjects(list);
        }

        /// <summary>
        /// Returns without touching the list when there is no library or no record.
        /// </summary>
        private void LoadOggetti()
        {
            if (this._library == null || this._preventivoAtt == null)
            {
                return;
            }

            // Grouping is turned on only when the record belongs to a project, since only then can
            // there be more than one owner key.
            this.dataListViewOggetti.ShowGroups = this._preventivoAtt.ProgettoKey != PreventivoKey.Empty;
            this._oggetti = this._library.TGeoDA.GetOggetti(this.PreventivoSelezionato, false, "").ToList();
            // Picks the item to preselect: first the first preview-flagged item that is not "hsf",
            // else the first "jpg". It is chosen before project attachments are appended, so it
            // always belongs to the record itself. The comparisons are exact, so "JPG" does not
            // match.
            Oggetto toSelect = this._oggetti.FirstOrDefault(o => o.bAnteprima == true && o.sFileTipo != "hsf");
            if (toSelect == null)
            {
                toSelect = this._oggetti.FirstOrDefault(o => o.sFileTipo == "jpg");
            }

            if(this._preventivoAtt.ProgettoKey != PreventivoKey.Empty)
            {
                // Project attachments are appended after the record's own attachments.
                this._oggetti.AddRange(this._library.TGeoDA.GetOggetti(this._preventivoAtt.ProgettoKey, false, ""));
            }

            // The first "hsf" item in the combined list gets a translated description and is
            // forced visible; the change is made only on the loaded object.
            Oggetto hsf = this._oggetti.FirstOrDefault(o => o.sFileTipo == "hsf");
            if (hsf != null)
            {
                hsf.sFileDescrizione = TranslateManager.Traduci("Modello tridimensionale");
                hsf.bNascosto = false;
            }
            // Hidden attachments are left out unless the checkbox is checked.
            this.dataListViewOggetti.SetObjects(this._oggetti.Where(o => !o.bNascosto || cbAllegatiNascosti.Checked));
            // The preview is cleared before the selection is set; toSelect may be null, leaving
            // nothing selected.
            this.panelAnteprima1.OggettoSelezionato = null;
            this.dataListViewOggetti.SelectedObject = toSelect;
            // The attach-to-project button follows whether a project exists, overriding whatever
            // EnableAttachFilesToProj set before.
            this.toolStripButtonAllegaDaFileAProgetto.Enabled = this._preventivoAtt.ProgettoKey != PreventivoKey.Empty;
        }
        /// <summary>
        /// Copies the shared context. It must run before Refresh, and the preview panel and notes
        /// grid are initialised only when a library is present.
        /// </summary>
        public void InitControl(FormMainDetailsContext context)
        {
            this._library = context.Library;
            this._parentForm = context.ParentForm;
            this._currentDirectory = context.CurrentDirectory;
            this.MetronWorkingDirectory = context.MetronWorkingDirectory;
            this.EnableProjectsMode = context.EnableProjectsMode;
            this.PwdsCollezioni = context.PwdsCollezioni;
            this.ShowHiddenAttachments = context.ShowHiddenAttachments;
            if (this._library != null)
            {
                this.panelAnteprima1.InitControl(context);
                this.noteGridView.InitControl(context);
            }

            // Starts with hidden attachments excluded, so the "..." tab is not re-added by the
            // checkbox.
            this.cbAllegatiNascosti.Checked = false;

            AddBindings();

            // In project mode grouping is on from the start, with translated singular and plural
            // captions for the group item counts.
            if (this.EnableProjectsMode)
            {
                dataListViewOggetti.ShowGroups = true;
                dataListViewOggetti.GroupWithItemCountFormat = TranslateManager.Traduci("Allegati progetto");
                dataListViewOggetti.GroupWithItemCountSingularFormat = TranslateManager.Traduci("Allegato progetto");
            }
        }

        private SerializableDictionary<string, string> GetLookUpTableStatiNote()
        {
            SerializableDictionary<string, string> toRet = new SerializableDictionary<string, string>();
            foreach (dsPreventivi.stato_notaRow row in this._library.TGeoDA.TblAdapterStatoNotaGetData())
            {
                string translationCode = "STATO_NOTA_" + row.stato;
                toRet.Add(row.stato, TranslateManager.Traduci(translationCode, row.descr_stato));
            }
            return toRet;
        }
        public void AddBindings()
        {
        }
        public string PwdsCollezioni
        {
            get;
            set;
        }
        public string MetronWorkingDirectory
        {
            get;
            set;
        }

        /// <summary>
        /// Shows or hides the hidden-attachments checkbox. Showing it also ensures the attachments
        /// tab is present, while hiding it leaves the tab alone.
        /// </summary>
        public bool ShowHiddenAttachments
        {
            get
            {
                return this.cbAllegatiNascosti.Visible;
            }
            set
            {
                this.cbAllegatiNascosti.Visible = value;
                if (value)
                {
                    this.ShowTabPageAllegati(true);
                }
            }
        }

        /// <summary>
        /// Applies translations to every fixed caption, including those of the notes grid.
        /// </summary>
        public void TraduciControllo()
        {
            TranslateManager.Traduci(this.labelContatto, "Contatto:");
            TranslateManager.Traduci(this.labelRiferimento, "Riferimento:");
            TranslateManager.Traduci(this.labelTelefono, "Telefono:");
            TranslateManager.Traduci(this.labelDataCreazione, "Data creazione:");
            TranslateManager.Traduci(this.labelDataConsegnaRichiesta, "Data consegna richiesta:");
            TranslateManager.Traduci(this.labelDataConsegnaPrevista, "Data consegna prevista:");
            TranslateManager.Traduci(this.labelDataInvio, "Data Invio");
            TranslateManager.Traduci(this.labelTipoInvio, "Tipo invio:");
            TranslateManager.Traduci(this.labelDataInvioMassimo, "Data invio massima:");
            TranslateManager.Traduci(this.labelDataPreventivo, "Data ultima modifica grafica:");
            this.noteGridView.TraduciControllo();
            TranslateManager.Traduci(this.tabPageAllegati, "Allegati");
            TranslateManager.Traduci(this.tabPageNote, "Note");
            TranslateManager.Traduci(this.toolStripButtonAllegaDaScanner, "Acquisisci...");
            TranslateManager.Traduci(this.toolStripButtonAllegaDaFile, "Allega...");
            TranslateManager.Traduci(this.toolStripButtonAllegaDaFileAProgetto, "Allega a progetto");
            TranslateManager.Traduci(this.labelDettagli, "Dettagli preventivo");
            TranslateManager.Traduci(this.tabPageDettagli, "Dettagli preventivo");
            TranslateManager.Traduci(this.tabPageDettagliProgetti, "Dettagli progetto");
            TranslateManager.Traduci(this.tsmOggettoImpostaAnteprima, "Imposta come anteprima");
            TranslateManager.Traduci(this.tsmOggettoCancella, "Elimina");
            TranslateManager.Traduci(this.tsmOggettoEsporta, "Esporta");
            TranslateManager.Traduci(this.labelPrevDettUtenteCreatore, "Preventivo creato da:");
            TranslateManager.Traduci(this.labelPrevDettTipo, "Tipo:");
            TranslateManager.Traduci(this.labelPrevDettModalitaPagamento, "Modalita' di pagamento:");
            TranslateManager.Traduci(this.labelPrevDettRichiamareTraGiorni, "Richiamare:");
            TranslateManager.Traduci(this.labelPrevDettCondizioniParticolari, "Condizioni particolari:");
            TranslateManager.Traduci(this.labelPrevDettInformazioni, "Informazioni aggiuntive:");
            TranslateManager.Traduci(this.labelPrevDettInformazioniConsegna, "Informazioni consegna:");
            TranslateManager.Traduci(this.labelPrevDettCampo01, "Campo01:");
            TranslateManager.Traduci(this.labelPrevDettDescrizioneModello, "Descrizione modello:");
            TranslateManager.Traduci(this.labelPrevDettVettore, "Vettore:");
            TranslateManager.Traduci(this.cbAllegatiNascosti, "Visualizza allegati nascosti");
            TranslateManager.Traduci(this.labelPrj, "Progetto");
            // Project column headers are translated from whatever text they hold at the time of
            // the call.
            foreach (object col in this.LVDettagliProgetto.Columns)
            {
                BrightIdeasSoftware.OLVColumn olcol = col as BrightIdeasSoftware.OLVColumn;
                if (olcol != null)
                {
                    olcol.Text = TranslateManager.Traduci(olcol.Text);
                }
            }
            this.descrizioneAllegatoColumn.Text = TranslateManager.Traduci("Descrizione Allegato");
            this.descrizioneAllegatoColumn.ToolTipText = TranslateManager.Traduci("Descrizione o nome dell'allegato");
        }

        /// <summary>
        /// Write-only: only delete follows the value, while export and set-as-preview are always
        /// enabled.
        /// </summary>
        public bool AbilitaModificheAllegati
        {
            set
            {
                this.tsmOggettoCancella.Enabled = value;
                this.tsmOggettoEsporta.Enabled = true;
                this.tsmOggettoImpostaAnteprima.Enabled = true;
            }
        }

        #region Hook

        /// <summary>
        /// Opening a 3D model by double-click enters full screen through the same handler as the
        /// button, which also raises FullScreenChanged; it does nothing when already in full
        /// screen.
        /// </summary>
        public void HSFDoubleClick(FileInfo tempFile)
        {
            if (!this.FullScreen)
            {
                buttonFullScreen_Click(this, null);
            }
        }
        #endregion Hook

        public void ClosingControl()
        {
        }

        private void AnteprimaAllegatiNoteRefresh(ContainerAllegati an)
        {
            this.panelAnteprima1.OggettoSelezionato = an;
        }

        /// <summary>
        /// A null selection hides the answer button. A selected item that belongs to a note reloads
        /// that note and shows the button only when its state is "S"; items without a note id leave
        /// the button unchanged.
        /// </summary>
        private void noteGridView_AllegatoNotaSelected(object sender, NotaGridEvent e)
        {
            AnteprimaAllegatiNoteRefresh(e.allegatoNota);
            if (e.allegatoNota != null)
            {
                if (e.allegatoNota.NotaChiarimentoID.HasValue)
                {
                    Guid notaId = e.allegatoNota.NotaChiarimentoID.Value;

                    NotaChiarimento nota = this._library.TGeoDA.loadNota(notaId, null);
                    this.ShowButtonAnswerNote = nota.StatoNota == "S";
                }
            }
            else
            {
                this.ShowButtonAnswerNote = false;
            }
        }

        /// <summary>
        /// Changing the selected tab raises SelectedIndexChanged, which reloads the attachments.
        /// </summary>
        public void SetTabPageAllegati()
        {
            this.tabControlAllegatiNote.SelectedTab = this.tabPageAllegati;
        }

        /// <summary>
        /// Inserts the attachments tab at index 2 when it is missing and removes it when present;
        /// other cases do nothing.
        /// </summary>
        public void ShowTabPageAllegati(bool mostra)
        {
            if (mostra && !this.tabControlAllegatiNote.TabPages.Contains(this.tabPageAllegati))
            {
                this.tabControlAllegatiNote.TabPages.Insert(2,this.tabPageAllegati);
            }
            else if (!mostra && this.tabControlAllegatiNote.TabPages.Contains(this.tabPageAllegati))
            {
                this.tabControlAllegatiNote.TabPages.Remove(this.tabPageAllegati);
            }
        }

        /// <summary>
        /// Chooses what to load from the selected tab: the notes tab loads notes and sends a null
        /// selection, which hides the answer button; any other tab reloads the attachments.
        /// </summary>
        public void LoadOggettiNote()
        {
            if (this.tabControlAllegatiNote.SelectedTab == this.tabPageNote)
            {
                this.LoadNote();
                NotaGridEvent ne = new NotaGridEvent(null, NotaGridEvent.TipoAzione.Refresh, NotaGridEvent.TipoGriglia.GrigliaNote);
                noteGridView_AllegatoNotaSelected(this.noteGridView, ne);
            }
            else
            {
                this.LoadOggetti();
            }
        }

        /// <summary>
        /// Every tab switch reloads from the data-access object, so the shown data is refreshed on
        /// each change of tab.
        /// </summary>
        private void tabControlAllegatiNote_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LoadOggettiNote();
        }

        private void tsmOggettoImpostaAnteprima_Click(object sender, EventArgs e)
        {
            if (this.ContextOggettiImpostaComeAnteprima != null)
            {
                this.ContextOggettiImpostaComeAnteprima(sender, e);
            }
        }

        private void tsmOggettoEsporta_Click(object sender, EventArgs e)
        {
            if (this.ContextOggettiEsportaAllegato != null)
            {
                this.ContextOggettiEsportaAllegato(sender, e);
            }
        }

        private void tsmOggettoCancella_Click(object sender, EventArgs e)
        {
            if (this.ContextOggettiCancellaAllegato != null)
            {
                this.ContextOggettiCancellaAllegato(sender, e);
            }
        }
        

        private void noteGridView_AllegatoNotaDoubleClick(object sender, NotaGridEvent e)
        {
            if (this.AllegatiGridMouseDoubleClick != null)
            {
                this.AllegatiGridMouseDoubleClick(sender, e);
            }
        }

        private void noteGridView_NoteGridViewMouseDoubleClick(object sender, NotaGridEvent e)
        {
            if (this.NoteGridViewMouseDoubleClick != null)
            {
                this.NoteGridViewMouseDoubleClick(sender, e);
            }
        }

        /// <summary>
        /// Builds one flat list for the notes grid. Each note is followed by its attachments,
        /// loaded without file data, and then by the record's first "hsf" model tagged with that
        /// note's id and RifMetron, so the same model appears under every note.
        /// </summary>
        public void LoadNote()
        {
            Preventivo prev = this._preventivoAtt;
            if (prev != null)
            {
                List<NotaChiarimento> notes = this._library.TGeoDA.loadNote(prev.Key, null);
                List<ContainerAllegati> allNote = new List<ContainerAllegati>();
                foreach (NotaChiarimento nota in notes)
                {
                    allNote.Add(new ContainerAllegati(ContainerAllegati.Tipo.Nota,null,null, String.Empty, nota.Id, nota.Risposta, nota.DescrizioneCliente, nota.StatoNota));
                    foreach (AllegatoNota allNota in this._library.TGeoDA.loadAllegatiNotaNoData(nota.Id, null))
                    {
                        allNote.Add(new ContainerAllegati(ContainerAllegati.Tipo.AllegatoNota, allNota,null, String.Empty, nota.Id, String.Empty, allNota.Nome, String.Empty));
                    }

                    Oggetto obj = this._library.TGeoDA.GetOggetti(prev.Key, false, "").FirstOrDefault(o => o.sFileTipo == "hsf");
                    if (obj != null)
                    {
                        allNote.Add(new ContainerAllegati(ContainerAllegati.Tipo.Allegato3D, null,obj, nota.RifMetron, nota.Id, String.Empty, obj.sFileDescrizione, String.Empty));
                    }
                }
                this.noteGridView.AllegatiNotePreventivo = allNote;
                // The production-confirmation checkbox mirrors the record's flag, and is unchecked
                // when no record is loaded.
                this.noteGridView.ConfermaProduzioneCheckBox.Checked = prev.ConfermaProduzione;
            }
            else
            {
                this.noteGridView.AllegatiNotePreventivo = null;
                this.noteGridView.ConfermaProduzioneCheckBox.Checked = false;
            }

        }

        public bool ConfermaProduzioneChecked 
        {
            get 
            {
                return noteGridView.ConfermaProduzioneCheckBox.Checked;
            }
        }

        private void noteGridView_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckedChanged != null)
                this.CheckedChanged(sender, e);
        }

        private void noteGridView_NoteGridViewNewNote(object sender, NotaGridEvent e)
        {
            if (this.NoteGridViewNewNote != null)
            {
                this.NoteGridViewNewNote(sender, e);
            }
        }

        #region dataListViewAllegati

        /// <summary>
        /// Sets the icon and the bold style for each attachment row.
        /// </summary>
        private void dataListViewOggetti_FormatRow(object sender, BrightIdeasSoftware.FormatRowEventArgs e)
        {
            // Reset first so a row whose type matches no rule shows no icon.
            e.Item.ImageSelector = -1;

            Oggetto o = e.Model as Oggetto;
            if (o != null)
            {
                // The item flagged as preview is drawn in bold.
                if (o.bAnteprima)
                {
                    Font newFont = new Font(e.Item.Font, FontStyle.Bold);
                    e.Item.Font = newFont;
                }
                string lowerExt = o.sFileTipo.ToLowerInvariant().Trim();
                // Uses sFileTipo when the preview panel knows that type, else the file name's
                // extension without its dot. For example, an unknown type with file "Scheda.PDF"
                // gives ".PDF", which becomes "pdf" and icon 1.
                string ext = PanelAnteprima.EsisteAnteprima(lowerExt) ? lowerExt : String.Empty;
                if (String.IsNullOrEmpty(ext))
                {
                    if (!String.IsNullOrEmpty(Path.GetExtension(o.sFileNome)?.Trim()))
                    {
                        ext = Path.GetExtension(o.sFileNome).Trim().ToLowerInvariant().Substring(1);
                    }
                }

                // The image check runs first, so any type the preview panel treats as an image
                // gets icon 0 before the fixed extensions are tested.
                if (PanelAnteprima.ImmagineAnteprima(ext))
                {
                    e.Item.ImageSelector = 0;
                }
                else if (ext == "pdf")
                {
                    e.Item.ImageSelector = 1;
                }
                else if (ext == "doc" || ext == "txt" || ext == "rit")
                {
                    e.Item.ImageSelector = 2;
                }
                else if (ext == "hsf")
                {
                    e.Item.ImageSelector = 3;
                }
            }
        }

        private void toolStripButtonAllegaDaFile_Click(object sender, EventArgs e)
        {
            if (this.ToolStripButtonAllegaDaFileClick != null)
            {
                this.ToolStripButtonAllegaDaFileClick(sender, e);
            }
        }

        private void toolStripButtonAllegaDaFileAProgetto_Click(object sender, EventArgs e)
        {
            if (this.ToolStripButtonAllegaDaFileAProgettoClick != null)
            {
                this.ToolStripButtonAllegaDaFileAProgettoClick(sender, e);
            }
        }


        /// <summary>
        /// Wraps the current selection, which may be null, as a record attachment and forwards the
        /// real mouse arguments to the host.
        /// </summary>
        private void dataListViewOggetti_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.AllegatiGridMouseDoubleClick != null)
            {
                NotaGridEvent ne = new NotaGridEvent(new ContainerAllegati(ContainerAllegati.Tipo.AllegatoPreventivo, null,this.OggettoSelezionatoOgg, String.Empty, Guid.Empty, String.Empty, String.Empty, String.Empty), NotaGridEvent.TipoAzione.DoubleClick, NotaGridEvent.TipoGriglia.GrigliaAllegati);
                ne.mouseEventArgs = e;
                this.AllegatiGridMouseDoubleClick(sender, ne);
            }
        }

        /// <summary>
        /// Same event as a list double-click, but raised from the preview pane with a synthetic
        /// single left click at (6, 6) and the list as sender.
        /// </summary>
        private void AnteprimaDoppioClick()
        {
            if (this.AllegatiGridMouseDoubleClick != null)
            {
                NotaGridEvent ne = new NotaGridEvent(new ContainerAllegati(ContainerAllegati.Tipo.AllegatoPreventivo, null, this.OggettoSelezionatoOgg, String.Empty, Guid.Empty, String.Empty, String.Empty, String.Empty), NotaGridEvent.TipoAzione.DoubleClick, NotaGridEvent.TipoGriglia.GrigliaAllegati);
                ne.mouseEventArgs = new MouseEventArgs(MouseButtons.Left, 1, 6, 6, 0);
                this.AllegatiGridMouseDoubleClick(this.dataListViewOggetti, ne);
            }
        }

        /// <summary>
        /// Reloads with the new filter. Checking the box also appends the raw key/value tab at the
        /// end, and unchecking it removes that tab.
        /// </summary>
        private void cbAllegatiNascosti_Click(object sender, EventArgs e)
        {
            this.LoadOggetti();
            if (cbAllegatiNascosti.Checked)
                this.tabControlAllegatiNote.TabPages.Add(tabPageAltri);
            else
                this.tabControlAllegatiNote.TabPages.Remove(tabPageAltri);

        }



        #endregion dataListViewAllegati


        public void tryNavigateNome(string nome)
        {
        }

        /// <summary>
        /// An id of -1 leaves the selection unchanged. The search runs over the full loaded list,
        /// and any exception, such as no list loaded yet, is swallowed.
        /// </summary>
        public void SetAttFocus(int oggettoAllegatoId)
        {
            try
            {
                if (oggettoAllegatoId != -1)
                {
                    Oggetto obj = this._oggetti.FirstOrDefault(o => o.iId == oggettoAllegatoId);
                    if (obj != null)
                    {
                        this.dataListViewOggetti.SelectedObject = obj;
                    }

                }
            }
            catch
            {
            }

        }


        /// <summary>
        /// Toggles the layout, then notifies the host; an exception thrown by a listener is
        /// swallowed.
        /// </summary>
        private void buttonFullScreen_Click(object sender, EventArgs e)
        {
            this.FullScreen = !this.FullScreen;
            if (FullScreenChanged != null)
            {
                EventArgs ea = new EventArgs();
                try
                {
                    FullScreenChanged(this, ea);
                }
                catch { }
            }

        }

        /// <summary>
        /// Owner-draws each tab header: light grey with black text, or blue with white text when
        /// selected.
        /// </summary>
        private void tabControlAllegatiNote_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabControl tabs = this.tabControlAllegatiNote;
            TabPage w = tabs.TabPages[e.Index];
            Rectangle r = tabs.GetTabRect(e.Index);
            SolidBrush br = new SolidBrush(Color.FromArgb(255, 230, 230, 230));
            SolidBrush brText = new SolidBrush(Color.Black);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            if (Convert.ToBoolean(e.State & DrawItemState.Selected))
            {
                br.Color = Color.FromArgb(255, 0, 98, 177);
                brText.Color = Color.White;
            }


            // Side tabs are drawn rotated around the tab's centre, 270 degrees on the left and 90
            // on the right. The rectangle is swapped and centred on the origin, so a 36 × 101 tab
            // becomes (-50, -18, 101, 36).
            if (tabs.Alignment == TabAlignment.Left ||
                tabs.Alignment == TabAlignment.Right)
            {
                float rotation = 90;
                if (tabs.Alignment == TabAlignment.Left) rotation = 270;
                PointF point = new PointF(
                r.Left + r.Width / 2,
                r.Top + r.Height / 2);
                e.Graphics.TranslateTransform(point.X, point.Y);
                e.Graphics.RotateTransform(rotation);
                r = new Rectangle(-r.Height / 2, -r.Width / 2, r.Height, r.Width);

                e.Graphics.FillRectangle(br, r);
                e.Graphics.DrawString(w.Text, e.Font, brText, r, format);
                e.Graphics.ResetTransform();
            }
            else
            {
                e.Graphics.FillRectangle(br, r);
                e.Graphics.DrawString(w.Text, e.Font, brText, r, format);
                e.Graphics.ResetTransform();
            }
            br.Dispose();
            brText.Dispose();
        }

        /// <summary>
        /// Attaches each dropped file to the current record through the data-access object, then
        /// reloads through the tab handler. Drops that are not files are ignored.
        /// </summary>
        private void dataListViewOggetti_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] fileList = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (fileList.Length > 0)
                {
                    PreventivoKey pk = this.PreventivoSelezionato;
                    foreach (string file in fileList)
                    {
                        this._library.TGeoDA.OggettoAllegaDaFile(pk, file, "");
                    }
                    tabControlAllegatiNote_SelectedIndexChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Only file drops show a drop cursor; anything else is refused.
        /// </summary>
        private void dataListViewOggetti_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Sends the selected attachment to the preview and registers AnteprimaDoppioClick again,
        /// so a double-click in the preview raises the same event as one in the list.
        /// </summary>
        private void dataListViewOggetti_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.OggettoSelezionatoOgg == null)
            {
                this.panelAnteprima1.OggettoSelezionato = null;
            }
            else
            {
                this.panelAnteprima1.OggettoSelezionato = new ContainerAllegati(ContainerAllegati.Tipo.AllegatoPreventivo, null,this.OggettoSelezionatoOgg, String.Empty, null, String.Empty, String.Empty, String.Empty);
                this.panelAnteprima1.SettaFunzioneDoppioCick(AnteprimaDoppioClick);
            }
        }

        /// <summary>
        /// Highlights the current record in yellow in the list of records from the same project.
        /// </summary>
        private void LVDettagliProgetto_FormatRow(object sender, BrightIdeasSoftware.FormatRowEventArgs e)
        {
            Preventivo p = e.Model as Preventivo;
            if (p != null)
            {
                if (p.Key == this._preventivoAtt.Key)
                {
                    e.Item.BackColor = Color.Yellow;
                }
            }
        }

        /// <summary>
        /// Double-clicking another record of the project only raises DoppioClickSuFratello with
        /// that record's key, and the host decides what to open.
        /// </summary>
        private void LVDettagliProgetto_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Preventivo p = this.LVDettagliProgetto.SelectedObject as Preventivo;
            if (p != null)
            {
                DoppioClickSuFratello?.Invoke(sender, new DoppioClickSuFratelloEventArgs() { KeyPrev = p.Key });

            }

        }

        #endregion Metodi pubblici

        /// <summary>
        /// Carries the key of the project record that was double-clicked.
        /// </summary>
        public class DoppioClickSuFratelloEventArgs : EventArgs
        {
            public PreventivoKey KeyPrev;
        }

        public delegate void DoppioClickSuFratelloEventHandler(object sender, DoppioClickSuFratelloEventArgs e);
    }
}
