/*
 * Shows the rows of either a single quote or a project made of several quotes, with a tree of
 * rows, totals, the IVA and print flags, and a per-quote image. A private constructor does the
 * shared setup. Each public constructor then either fixes one quote as current or stores the
 * project list for later. On load, project mode builds a slider button for each member quote and
 * configures the project button, each tied to a prevgrid; clicking one makes it current and
 * reloads the view. The field current is the state that getPreventivo reads, so it must be
 * assigned before that method runs. After the form is shown, branches that lead to priced rows are
 * expanded, and translation re-lays the header strip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using JaldaTor.TGeo.Library;
using JaldaTor.TGeo.Righe.Data.DataSetRigheTableAdapters;
using JaldaTor.TGeo.Righe.Library;
using JaldaTor.TGeo.Righe.Properties;

using Traduzioni = RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager;

namespace JaldaTor.TGeo.Righe
{
    public partial class fRighe : fBase
    {
        /// <summary>
        /// Assigned once by the private constructor, which both public constructors chain to.
        /// </summary>
        private readonly global::RallaTec.TGeo.Objects.Cliente cliente;
        /// <summary>
        /// Setup shared by both public constructors. It runs InitializeComponent before touching
        /// any control, then loads the category lookup. Callers add their mode-specific state
        /// afterwards.
        /// </summary>
        private fRighe(string connectionstring, global::RallaTec.TGeo.Objects.Cliente cliente)
        {
            // The previous cursor is saved so the finally block restores it even if
            // InitializeComponent or the category load throws.
            Cursor cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.cliente = cliente;
                // Set before the controls are created, to reduce flicker when the large layout
                // first paints.
                DoubleBuffered = true;
                InitializeComponent();

                // Each control gets its own version string from the constants below, so the tree,
                // the quote page and the project page each carry a separate layout version.
                tv.OptionsLayout.LayoutVersion = TV_LAY_VERS;
                layoutControl1.LayoutVersion = PREV_LAY_VERS;
                layoutControl2.LayoutVersion = PROJ_LAY_VERS;

                // The quote page is the default; the project constructor switches to npProj after
                // this constructor has run.
                navigationFrame1.SelectedPage = npPrev;
                this.connectionString = connectionstring;
                caricaCategorie();
                // Captured after InitializeComponent, so it holds the category column's visibility
                // as set up by the form.
                colcatevis = colCategoria.Visible;
            }
            finally
            {
                Cursor.Current = cur;
            }
        }
        /// <summary>
        /// Project mode. Only the list is stored here; the buttons and totals are built later, in
        /// creaMenuProgetto during Load. current stays unset until that method picks the first
        /// member quote.
        /// </summary>
        public fRighe(string connectionstring, List<ProjAmb> progamb, global::RallaTec.TGeo.Objects.Cliente cliente) :
            this(connectionstring, cliente)
        {
            Cursor cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                navigationFrame1.SelectedPage = npProj;
                // Every entry is later checked for Preventivo.Progetto, which decides whether it
                // becomes the project button or a quote button.
                progetto = progamb;
                proj = true;
                // in_progetto is what fRighe_Load tests to choose between building the project
                // menu and loading a single quote.
                in_progetto = true;
            }
            finally
            {
                Cursor.Current = cur;
            }
        }
        /// <summary>
        /// Single-quote mode. current is filled here, so fRighe_Load can call getPreventivo
        /// straight away without building any menu.
        /// </summary>
        public fRighe(string connectionstring, global::RallaTec.TGeo.Objects.Preventivo preventivo, global::RallaTec.TGeo.Objects.Cliente cliente, global::RallaTec.TGeo.Objects.Ambiente ambiente, ServerFlags serverFlags) : this(connectionstring, cliente)
        {
            Cursor cur = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                panOrdini.Visible = false;
                // The project total and the quote-switching panel apply only to projects, so both
                // are hidden.
                lcTotProj.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                navigationFrame1.SelectedPage = npPrev;
                // Its TotaliPreventivo is what getPreventivo later casts cTotale to, in order to
                // bind the tree to its Righe table.
                current = new prevgrid
                {
                    preventivo_id = preventivo.sId,
                    postazione_id = preventivo.sPostazioneId,
                    cTotale = new TotaliPreventivo(connectionstring, preventivo, ambiente.CodAmbiente),
                    Preventivo = preventivo,
                    Ambiente = ambiente,
                    ServerFlags = serverFlags
                };
                panOrdini.Visible = false;
            }
            finally
            {
                Cursor.Current = cur;
            }
        }
        /// <summary>
        /// Receives one prevgrid per entry of progetto, the project entry included, in list order.
        /// </summary>
        private readonly List<prevgrid> listprev = new List<prevgrid>();
        /// <summary>
        /// Null in single-quote mode; only the project constructor assigns it.
        /// </summary>
        private readonly List<ProjAmb> progetto;
        /// <summary>
        /// Assigned to the tree's LayoutVersion; the two constants below go to the two layout
        /// controls.
        /// </summary>
        private const string TV_LAY_VERS = "1";
        private const string PREV_LAY_VERS = "5.0";
        private const string PROJ_LAY_VERS = "3.1";
        private const string COLOR = "85,169,199";
        private JaldaTor.TGeo.Righe.Data.VariantiRigaTable tvarianti;
        /// <summary>
        /// Replaced by caricaCategorie, which disposes the previous instance before creating the
        /// new one.
        /// </summary>
        private JaldaTor.TGeo.Righe.Data.AnagCategorieTable tcate;
        private readonly string connectionString;
        private string old_riga_id = "";
        private readonly bool proj;
        /// <summary>
        /// Latches to true once any member quote has fg_visualizza_iva set. After that, later
        /// quotes in creaMenuProgetto no longer hide the IVA line.
        /// </summary>
        private bool visPrjIva;
        private bool in_progetto;
        /// <summary>
        /// The quote or project currently displayed. getPreventivo dereferences it, so it must be
        /// non-null with a TotaliPreventivo in cTotale before that call.
        /// </summary>
        private prevgrid current;
        /// <summary>
        /// Holds the category column's visibility as read in the constructor.
        /// </summary>
        private bool colcatevis = true;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tree of quote rows bound to a preventivi_righeRow table; fRighe_Shown casts each node's
        /// row to that type.
        /// </summary>
        private CustomTree tv;
        private LabelExt uOrdine;
        private LabelExt uRif;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private LabelExt uTotValuta;
        private LabelExt uTot;
        private LabelExt uAddebiti;
        private LabelExt uAccrediti;
        private LabelExt uTotArticoli;
        private LabelExt uSconto;
        private LabelExt uTotIva;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Shown and hidden together with eIva, both on the quote page and while building the
        /// project menu.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lyIVA;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colpreventivo_id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colpostazione_id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colriga_id;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colc_allestimento;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colriga_id_padre;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colnum_riga;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colc_articolo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colds_articolo;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colc_um;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colqta;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colprezzo_base;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colprezzo_unitario;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colprezzo_forzato;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colprezzo_totale;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colmaggiorazione;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colalt;
        private DevExpress.XtraTreeList.Columns.TreeListColumn collarg;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colprof;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colpeso;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colvolume;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colnote;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colfg_tipo;
        private DevExpress.XtraLayout.LayoutControlItem lcRighe;
        private CustomGrid gVar;
        private CustomGridView vVar;
        private DevExpress.XtraGrid.Columns.GridColumn colpreventivo_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colpostazione_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colriga_id1;
        private DevExpress.XtraGrid.Columns.GridColumn colc_variante;
        private DevExpress.XtraGrid.Columns.GridColumn colds_variante;
        private DevExpress.XtraGrid.Columns.GridColumn colc_valore;
        private DevExpress.XtraGrid.Columns.GridColumn colds_valore;
        private DevExpress.XtraGrid.Columns.GridColumn colpresente;
        private DevExpress.XtraGrid.Columns.GridColumn colforzato;
        private DevExpress.XtraGrid.Columns.GridColumn colstampa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private LabelExt uTotProgetto;
        /// <summary>
        /// Hidden only by the single-quote constructor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lcTotProj;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private CustomGrid gProj;
        private CustomGridView vProj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colRifProj;
        private DevExpress.XtraGrid.Columns.GridColumn colTotaliPrevArt;
        private DevExpress.XtraGrid.Columns.GridColumn colTotaliPrev;
        private LabelExt uProjRiferimento;
        private LabelExt uProjTotValuta;
        private LabelExt uProjTotScontato;
        private LabelExt uProjAddebiti;
        private LabelExt uProjAccrediti;
        private LabelExt uProjTotale;
        private LabelExt uProjSconto;
        private LabelExt uProjIva;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem lyPrjIVA;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage npPrev;
        private DevExpress.XtraBars.Navigation.NavigationPage npProj;
        private DevExpress.XtraGrid.Columns.GridColumn colStampa1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repCheck;
        private LabelExt uProjAccAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repMetron;
        private DevExpress.XtraBars.BarButtonItem btModifica;
        private DevExpress.XtraBars.BarButtonItem btCancella;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btCategoria;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCategoria;
        /// <summary>
        /// Lookup editor whose data source caricaCategorie points at the category table.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCate;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colalt_gest;
        private DevExpress.XtraTreeList.Columns.TreeListColumn collarg_gest;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colprof_gest;
        private DevExpress.XtraTreeList.Columns.TreeListColumn col_sconto;
        private DevExpress.XtraBars.BarButtonItem bAddebiti;
        private DevExpress.XtraBars.BarButtonItem bAccrediti;
        private DevExpress.XtraBars.BarButtonItem bSconti;
        private DevExpress.XtraBars.BarButtonItem bValute;
        private DevExpress.XtraBars.BarButtonItem bCategorie;
        private DevExpress.XtraBars.BarButtonItem btOpzioni;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.PanelControl panBar;
        private ButtonExt bConfigurazioni;
        private ButtonExt bAggArticolo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private ButtonExt bAlles;
        /// <summary>
        /// Hidden in single-quote mode; creaMenuProgetto makes it visible once the buttons exist.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panOrdini;
        /// <summary>
        /// Holds one ButtonExt per non-project quote. The button set as Attivo is the first one
        /// added.
        /// </summary>
        private Sliders sliders1;
        /// <summary>
        /// Button for the project itself, with shortcut text Ctrl + 0. Its ButtonOption list
        /// collects every quote button.
        /// </summary>
        private ButtonExt bProgetto;
        private DevExpress.XtraLayout.EmptySpaceItem eIva;
        private DevExpress.XtraLayout.LayoutControlGroup grConteggi;
        private DevExpress.XtraLayout.EmptySpaceItem eSconto;
        private DevExpress.XtraLayout.EmptySpaceItem eAddebiti;
        private DevExpress.XtraLayout.EmptySpaceItem eAccrediti;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem eJAccAddPrev;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem eJSconto;
        private DevExpress.XtraLayout.EmptySpaceItem eJAddebiti;
        private DevExpress.XtraLayout.EmptySpaceItem eJAccrediti;
        private DevExpress.XtraLayout.EmptySpaceItem eJIva;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.PictureEdit pe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private ButtonExt btChiudi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private ButtonExt btModRep;
        private ButtonExt btAnteprima;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem lcModificaRep;
        private ButtonExt btChiudi2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private ButtonExt btModReport2;
        private ButtonExt btAnteprima2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem lcModificaRep2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Hidden, and removed from filtering, sorting and customization, when
        /// TGeoSettings.Default.CampoStampaRighe is off.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn colfgstampa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repRCheck;
        /// <summary>
        /// Refilled from caricaImmagine for the current quote on every getPreventivo.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pep;
        private DevExpress.XtraLayout.TabbedControlGroup Tabriga;
        private DevExpress.XtraLayout.LayoutControlGroup lgTabVarianti;
        private DevExpress.XtraLayout.LayoutControlItem lcVarianti;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlGroup lgTabImmagine;
        private DevExpress.XtraLayout.LayoutControlItem Immagine;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lbProgetto;
        private ButtonExt btSalvaReport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraBars.BarButtonItem btStorico;
        private ButtonExt btArcRep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlGroup lgTabExtra;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private ButtonExt btCExtraTestata;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup lgCampiExtra;
        private DevExpress.XtraLayout.LayoutControlGroup lgCampiExtraTestata;
        private ButtonExt btSalva2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private ButtonExt btArchivio2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repImg;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Made visible whenever a quote, rather than the project, is loaded.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btImpXml;
        private DevExpress.XtraBars.BarButtonItem btAnagArticoli;
        private DevExpress.XtraBars.BarButtonItem btAnagFornitori;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colds_fornitore;

        /// <summary>
        /// Expands every branch that leads to a row with a positive prezzo_totale, so priced rows
        /// are visible on opening. Root rows are never tested themselves; they open only when some
        /// descendant is priced. For example, a grandchild priced 12.50 opens its parent and its
        /// root, while a branch whose rows all total 0 stays collapsed.
        /// </summary>
        private void fRighe_Shown(object sender, EventArgs e)
        {
            // Both delegates are declared as null first so that each lambda can refer to itself,
            // and act to expand, recursively.
            Action<TreeListNodes> act = null;
            Action<TreeListNode> expand = null;
            act = new Action<TreeListNodes>(delegate (TreeListNodes tn)
            {
                foreach (TreeListNode node in tn)
                {
                    // Children are visited before the node itself, so the whole subtree is
                    // searched at any depth.
                    act(node.Nodes);
                    if ((node.ParentNode != null) && (((tv.GetDataRow(node.Id) as JaldaTor.TGeo.Righe.Data.DataSetRighe.preventivi_righeRow).prezzo_totale) > 0.0M))
                    {
                        expand(node);
                    }
                }
            });
            // Walks upward from the node, calling Expand on each ancestor until it reaches a root.
            expand = new Action<TreeListNode>(delegate (TreeListNode n)
            {
                if (n.ParentNode == null)
                {
                    return;
                }
                n.ParentNode.Expand();
                expand(n.ParentNode);
            });
            act(tv.Nodes);
        }
        /// <summary>
        /// Starts the readOnly task first but awaits it only at the end. The menu or quote load
        /// therefore does not wait on it, and any exception it throws surfaces here after the other
        /// steps.
        /// </summary>
        private async void fRighe_Load(object sender, EventArgs e)
        {
            Task treadOnly = readOnly();
            // Project mode builds the buttons and then loads its first quote. Single-quote mode
            // loads the current that its constructor already set.
            if (in_progetto)
            {
                await creaMenuProgetto();
            }
            else
            {
                await getPreventivo();
            }
            // Runs after the quote load has been started, so it follows whichever quote became
            // current.
            await carica_campi_pers();

            if (!TGeoSettings.Default.CampoStampaRighe)
            {
                colfgstampa.Visible = false;
                colfgstampa.OptionsFilter.AllowFilter = false;
                colfgstampa.OptionsColumn.ShowInCustomizationForm = false;
                colfgstampa.OptionsColumn.ShowInExpressionEditor = false;
                colfgstampa.OptionsColumn.AllowSort = false;
            }
            await treadOnly;
        }

        /// <summary>
        /// Builds the switcher for a project. Non-project quotes get a slider button each, with
        /// recalculated totals and their print flag. The project entry drives bProgetto and gets
        /// restriction flags merged from all member quotes. Finally it selects and loads the first
        /// member quote. If the list has no non-project quote, nothing is loaded and current stays
        /// as it was.
        /// </summary>
        private async Task creaMenuProgetto()
        {
            // Both button collections are cleared first, so the loop starts from empty and fills
            // them in list order.
            sliders1.ButtonClear();
            bProgetto.ButtonOption.Clear();
            // Shared with the project's TotaliProgetto by reference. Quote totals added in later
            // iterations therefore end up in the same list the project totals received, whatever
            // the project entry's position in the list.
            var totaliBases = new List<TotaliBase>();
            ButtonExt pb1 = null;
            // Counts non-project quotes only, starting at 1, to number their Ctrl shortcuts.
            int indice = 1;
            foreach (ProjAmb ca in progetto)
            {
                prevgrid pgrid = new prevgrid();
                if (ca.Preventivo.Progetto)
                {
                    bProgetto.Text = ca.Preventivo.sRiferimento;
                    bProgetto.CheckedStyle = ButtonExt.CheckedStyleEnum.Option;
                    uProjRiferimento.ValueString = ca.Preventivo.sRiferimento;
                    pgrid.preventivo_id = ca.Preventivo.sId;
                    pgrid.postazione_id = ca.Preventivo.sPostazioneId;
                    pgrid.cTotale = new TotaliProgetto(connectionString, ca.Preventivo, totaliBases, ca.Ambiente?.CodAmbiente);
                    pgrid.Preventivo = ca.Preventivo;
                    pgrid.Ambiente = ca.Ambiente;
                    // A fresh ServerFlags starts with all restrictions off; the loop below then
                    // turns on each one that any member quote has. For example, if one of three
                    // quotes has RigheReadOnlyIVA, the project is IVA read-only.
                    pgrid.ServerFlags = new ServerFlags();

                    foreach (ProjAmb prj in progetto.Where((ProjAmb i) => i.Preventivo.Progetto == false))
                    {
                        if (prj.ServerFlags.RigheReadOnlyScontiMagg)
                        {
                            pgrid.ServerFlags.RigheReadOnlyScontiMagg = true;
                        }

                        if (prj.ServerFlags.RigheReadOnlyDesc)
                        {
                            pgrid.ServerFlags.RigheReadOnlyDesc = true;
                        }

                        if (prj.ServerFlags.RigheReadOnlyCateg)
                        {
                            pgrid.ServerFlags.RigheReadOnlyCateg = true;
                        }

                        if (prj.ServerFlags.RigheReadOnlyIVA)
                        {
                            pgrid.ServerFlags.RigheReadOnlyIVA = true;
                        }

                        if (prj.ServerFlags.RigheReadOnlyValuta)
                        {
                            pgrid.ServerFlags.RigheReadOnlyValuta = true;
                        }

                        if (prj.ServerFlags.RigheNoNewArt)
                        {
                            pgrid.ServerFlags.RigheNoNewArt = true;
                        }
                    }

                    // The handler captures this iteration's pgrid, so clicking always switches to
                    // the project entry built here.
                    bProgetto.Click += async (s, e) =>
                    {
                        current = pgrid;
                        await getProgetto();
                    };

                    var tt1 = new ToolTipTitleItem { Text = ca.Preventivo.sRiferimento + " (Ctrl + 0)" };
                    var sToolTip1 = new SuperToolTip();
                    sToolTip1.Items.Add(tt1);

                    bProgetto.SuperTipAs = sToolTip1;
                }
                else
                {
                    ButtonExt pb = new ButtonExt
                    {
                        Text = ca.Preventivo.sRiferimento,
                        Image = Resources.Preventivo_24
                    };

                    var tt = new ToolTipTitleItem();
                    var tt2 = new ToolTipTitleItem();
                    var sToolTip = new SuperToolTip();
                    // The environment logo replaces the default image only when its path is
                    // non-blank and the file exists. It is loaded twice so the button and the
                    // tooltip each get their own Image.
                    if (ca.Ambiente != null && !string.IsNullOrWhiteSpace(ca.Ambiente.PathImmagineLogo) && File.Exists(ca.Ambiente.PathImmagineLogo))
                    {
                        pb.Image = Image.FromFile(ca.Ambiente.PathImmagineLogo);
                        tt2.ImageOptions.Image = Image.FromFile(ca.Ambiente.PathImmagineLogo);
                    }
                    // Only the first nine quotes get a Ctrl + digit hint. The tenth and later show
                    // just the reference.
                    if (indice < 10)
                    {
                        tt.Text = $"{ca.Preventivo.sRiferimento} (Ctrl + {indice})";
                    }
                    else
                    {
                        tt.Text = $"{ca.Preventivo.sRiferimento}";
                    }
                    indice++;

                    sToolTip.Items.Add(tt);
                    sToolTip.Items.Add(tt2);

                    pb.SuperTipAs = sToolTip;
                    pb.CheckedStyle = ButtonExt.CheckedStyleEnum.Option;
                    // Sized like the project button so all switcher buttons match.
                    pb.Size = bProgetto.Size;
                    sliders1.ButtonAdd(pb);
                    // The links go both ways: each quote button lists the project button, and the
                    // project button accumulates every quote button.
                    pb.ButtonOption.Add(bProgetto);
                    bProgetto.ButtonOption.Add(pb);
                    // Ambiente may be null here, and so may the environment code. The project
                    // branch above allows it in the same way.
                    var totale = new TotaliPreventivo(connectionString, ca.Preventivo, ca.Ambiente?.CodAmbiente);
                    // Totals are recalculated before being copied into pgrid, so the grid columns
                    // show current figures.
                    totale.Ricalcolo();
                    totaliBases.Add(totale);
                    pgrid.preventivo_id = ca.Preventivo.sId;
                    pgrid.postazione_id = ca.Preventivo.sPostazioneId;
                    pgrid.riferimento = ca.Preventivo.sRiferimento;
                    pgrid.TotaleArticoli = totale.TotArticoli;
                    pgrid.TotaleArticoliImp = totale.TotArticoliImp;
                    pgrid.Totale = totale.Totale;
                    pgrid.Imponibile = totale.Imponibile;
                    pgrid.cTotale = totale;
                    pgrid.Preventivo = ca.Preventivo;
                    pgrid.Ambiente = ca.Ambiente;
                    pgrid.ServerFlags = ca.ServerFlags;
                    // Keeps totale.Stampa in step whenever the print flag of this quote changes
                    // later on.
                    pgrid.StampaChange += (s, e) =>
                    {
                        totale.Stampa = e.Stampa;
                    };
                    using (var pt = new JaldaTor.TGeo.Righe.Data.PreventivoFlagsTable(connectionString, ca.Preventivo.sId, ca.Preventivo.sPostazioneId, ca.Ambiente?.CodAmbiente))
                    {
                        // A quote with an active alternative is forced to not print, and that
                        // false value is written back to the stored flags through Update.
                        // Otherwise the stored flag is used unchanged.
                        if (ca.Preventivo.AlternativaAttiva)
                        {
                            pgrid.Stampa = false;
                            pt.DatiRow.stampa = false;
                            pt.Update();
                        }
                        else
                        {
                            pgrid.Stampa = pt.DatiRow.stampa;
                        }

                        // Once visPrjIva is true this block is skipped. One quote that shows IVA
                        // therefore keeps the IVA line visible for the whole project.
                        if (!visPrjIva)
                        {
                            if (pt.DatiRow.fg_visualizza_iva)
                            {
                                lyIVA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                eIva.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                                visPrjIva = true;
                            }
                            else
                            {
                                lyIVA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                eIva.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            }
                        }
                    }
                    // Assigned directly, so totale matches pgrid after the assignments above
                    // whether or not they raised StampaChange.
                    totale.Stampa = pgrid.Stampa;
                    pb.Click += async (s, e) =>
                    {
                        current = pgrid;
                        await getPreventivo();
                    };
                    // The first non-project quote becomes current and the active slider, and is
                    // the one loaded after the loop.
                    if (pb1 == null)
                    {
                        pb1 = pb;
                        current = pgrid;
                        sliders1.Attivo = pb;
                    }
                }
                // Every entry is added here, the project entry included.
                listprev.Add(pgrid);
            }
            if (pb1 != null)
            {
                pb1.Checked = true;
                await getPreventivo();
            }
            panOrdini.Visible = true;
            sliders1.RefreshButtons();
        }
        /// <summary>
        /// Can be called again to reload the categories: the previous table is disposed, then the
        /// lookup is rebound to the new one.
        /// </summary>
        private void caricaCategorie()
        {
            if (tcate != null)
            {
                tcate.Dispose();
            }

            tcate = new JaldaTor.TGeo.Righe.Data.AnagCategorieTable(connectionString);
            repCate.DataSource = tcate.DataTable;
        }
        /// <summary>
        /// Loads current into the quote page: header labels, image, totals, the row tree, IVA
        /// visibility and custom fields. current.cTotale must be a TotaliPreventivo; the project
        /// entry is shown through getProgetto instead.
        /// </summary>
        private async Task getPreventivo()
        {
            Action act = () =>
            {
                Cursor cur = Cursor.Current;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The tree is detached while the labels and totals are refreshed, and bound
                    // again to the new quote's rows a few lines below.
                    tv.DataSource = null;
                    uOrdine.ValueString = current.Preventivo.sId;
                    uRif.ValueString = current.Preventivo.sRiferimento;
                    btImpXml.Visibility = BarItemVisibility.Always;
                    pep.Image = caricaImmagine(current.preventivo_id, current.postazione_id);
                    aggiorna_totali_prev();
                    // The as cast yields null when cTotale is not a TotaliPreventivo, which is why
                    // current must hold a quote here.
                    tv.DataSource = (current.cTotale as TotaliPreventivo).Righe.DataTable;
                    if (!current.cTotale.Flags.DatiRow.fg_visualizza_iva)
                    {
                        lyIVA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        eIva.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else
                    {
                        lyIVA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        eIva.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    campiLayout(false);
                    // This call is not awaited, so act finishes without waiting for the custom
                    // fields to load.
                    carica_campi_pers();
                }
                finally
                {
                    Cursor.Current = cur;
                }
            };
            // Inside Task.Run the code is on a pool thread, so InvokeRequired is normally true and
            // act is posted to the UI thread. BeginInvoke does not wait for it, so awaiting
            // getPreventivo completes once act is queued, possibly before it has run.
            await Task.Run(() =>
            {
                if (this.InvokeRequired)
                {
                    BeginInvoke(act);
                }
                else
                {
                    act();
                }
            });
        }

        /// <summary>
        /// Translation can change the text width of labelControl2, so the slider strip is moved to
        /// keep its gap after the label and its old right edge. For example, a label ending at 120
        /// with the slider at 130 and right edge 600, whose right edge moves to 150 after
        /// translation, gives a slider Left of 160 and a Width of 440.
        /// </summary>
        public override void OnTraduciForm()
        {
            // Both measures are taken before any text is translated, so they reflect the old
            // layout.
            int dista = sliders1.Left - labelControl2.Right;
            int destra = sliders1.Right;
            labelControl2.Text = Traduzioni.Traduci(labelControl2.Text);
            base.OnTraduciForm();
            TraduciMenu(barManager1);
            // The save-report tooltip is rebuilt in code, with its title and body translated and
            // the body indented by 6.
            SuperToolTip s1 = new SuperToolTip();
            ToolTipTitleItem ti1 = new ToolTipTitleItem();
            ti1.Text = Traduzioni.Traduci("Salva report");
            ToolTipItem te1 = new ToolTipItem();
            te1.LeftIndent = 6;
            te1.Text = Traduzioni.Traduci("Salva nello storico il report alla situazione corrente");
            s1.Items.Add(ti1);
            s1.Items.Add(te1);
            btSalvaReport.SuperTipAs = s1;
            sliders1.Left = labelControl2.Right + dista;
            sliders1.Width = destra - sliders1.Left;
        }
    }
}
