/*
 * Extends the DevExpress tree and grid so their context menus offer a layout-restore item. That
 * item finds the nearest ancestor control with a RestoreLayout method and calls it with the tree
 * or view. The grid side plugs into DevExpress view registration: CustomGrid registers
 * CustomGridViewInfoRegistrator and asks for its default view by the name "CustomGridView". The
 * registrator maps that name to CustomGridView and its handler, view-info and painter classes. The
 * name must stay identical in CustomGrid, CustomGridView and the registrator, or the lookup finds
 * no view.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using RallaTec.TGeo.DataLibrary.Utils.Translate;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.Handler;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Registrator;

namespace JaldaTor.TGeo.Righe {
    public class CustomTree : TreeList
    {
        public string SavePropName { get; set; }
        public event EventHandler RestoredLayout;

        protected override void RaisePopupMenuShowing(DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            try
            {
                // Items are added only for clicks on empty space or on a column header, and only
                // while State is Regular. The early returns still reach the finally block, so the
                // base method and its handlers run for every menu.
                TreeListHitInfo info = CalcHitInfo(e.Point);
                if ((info.HitInfoType != HitInfoType.Empty) && (info.HitInfoType != HitInfoType.Column))
                    return;
                if (State != TreeListState.Regular)
                    return;
                {
                    DXMenuItem item = new DXMenuItem(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Ripristina layout"));
                    item.BeginGroup = true;
                    item.Click += (s, em) => {
                        restore();
                        RestoredLayout?.Invoke(this, new EventArgs());
                    };
                    ((DXSubMenuItem)e.Menu).Items.Add(item);

                    // The two print items appear only when the CampoStampaRighe setting is on.
                    // They only raise StampaTutto or StampaNiente for subscribers.
                    if (JaldaTor.TGeo.Library.TGeoSettings.Default.CampoStampaRighe)
                    {
                        item = new DXMenuItem(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Stampa tutte le righe"));
                        item.BeginGroup = true;
                        item.Click += (s, em) => {
                            StampaTutto?.Invoke(this, new EventArgs());
                        };
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                        item = new DXMenuItem(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Non stampare righe"));
                        item.Click += (s, em) => {
                            StampaNiente?.Invoke(this, new EventArgs());
                        };
                        ((DXSubMenuItem)e.Menu).Items.Add(item);
                    }
                }
            }
            finally
            {
                base.RaisePopupMenuShowing(e);
            }
        }
        /// <summary>
        /// Walks up the parent chain and invokes the first public method named RestoreLayout,
        /// passing this tree. If no ancestor has one, nothing happens. GetMethod by name alone
        /// throws AmbiguousMatchException if that type overloads the method.
        /// </summary>
        private void restore()
        {
            for (Control c = Parent; c != null; c = c.Parent) {
                MethodInfo info = c.GetType().GetMethod("RestoreLayout");
                if (info != null)
                {
                    info.Invoke(c, new object[] { this });
                    break;
                }
            }
        }

        public event System.EventHandler StampaTutto;
        public event System.EventHandler StampaNiente;
    }

    [ToolboxItem(true)]
    public class CustomGrid : GridControl
    {
        public CustomGrid() : base()
        {
            this.UseEmbeddedNavigator = false;
        }
        protected override BaseView CreateDefaultView()
        {
            // Resolved through the registrator added below, so this string must match its
            // ViewName.
            return CreateView("CustomGridView");
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new CustomGridViewInfoRegistrator());
        }
    }
    public class CustomGridView : DevExpress.XtraGrid.Views.Grid.GridView {
        public string SavePropName { get; set; }
        public event EventHandler RestoredLayout;

        /// <summary>
        /// These defaults are set only in this constructor. The constructor taking a GridControl,
        /// which the registrator uses, keeps the base defaults.
        /// </summary>
        public CustomGridView() : base() {
            OptionsView.ColumnAutoWidth = false;
            OptionsView.ShowAutoFilterRow = true;
            OptionsFilter.AllowFilterEditor = false;
        }
        /// <summary>
        /// Forwards to OptionsView.ColumnAutoWidth, so setting either one changes the same value.
        /// </summary>
        public bool ColumnAutoWidth {
            get { return OptionsView.ColumnAutoWidth; }
            set { OptionsView.ColumnAutoWidth = value; }
        }
        public CustomGridView(GridControl grid) : base(grid) { }
        protected override string ViewName { get { return "CustomGridView"; } }

        protected override void RaisePopupMenuShowing(DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            // Only the column header menu gets the item. Other menu types call the base method
            // and return.
            if (e.MenuType != GridMenuType.Column) {
                base.RaisePopupMenuShowing(e);
                return;
            }

            {
                DXMenuItem item = new DXMenuItem(RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci("Ripristina layout"));
                item.BeginGroup = true;
                item.Click += (s, em) => {
                    restore();
                    // RestoredLayout fires after restore returns, whether or not an ancestor with
                    // RestoreLayout was found.
                    RestoredLayout?.Invoke(this, new EventArgs());
                };
                ((DXSubMenuItem)e.Menu).Items.Add(item);
            }
            base.RaisePopupMenuShowing(e);
        }
        private void restore() {
            // Starts from the grid control's parent, because a view is not a control. This view is
            // the argument passed to RestoreLayout.
            for (Control c = GridControl.Parent; c != null; c = c.Parent) {
                MethodInfo info = c.GetType().GetMethod("RestoreLayout");
                if (info != null) {
                    info.Invoke(c, new object[] { this });
                    break;
                }
            }
        }
    }

    public class CustomGridViewHandler : GridHandler
    {
        public CustomGridViewHandler(GridView view)
            : base(view)
        {
        }
    }

    public class CustomGridViewInfo : GridViewInfo
    {
        public CustomGridViewInfo(GridView view)
            : base(view)
        {
        }
    }

    public class CustomGridViewInfoRegistrator : GridInfoRegistrator
    {
        public override string ViewName { get { return "CustomGridView"; } }
        /// <summary>
        /// Each factory method casts with as, so a view that is not a CustomGridView reaches the
        /// constructors as null.
        /// </summary>
        public override BaseView CreateView(GridControl grid) { return new CustomGridView(grid); }
        public override BaseViewInfo CreateViewInfo(BaseView view) { return new CustomGridViewInfo(view as CustomGridView); }
        public override BaseViewHandler CreateHandler(BaseView view) { return new CustomGridViewHandler(view as CustomGridView); }
        public override BaseViewPainter CreatePainter(BaseView view) { return new CustomGridViewPainter(view as CustomGridView); }
    }

    public class CustomGridViewPainter : DevExpress.XtraGrid.Views.Grid.Drawing.GridPainter
    {
        public CustomGridViewPainter(GridView view)
            : base(view)
        {
        }
    }
}
