// Stands in for DevExpress (DevExpress.XtraGrid): GridControl on a DataGridView that shows and
// edits the rows of its DataSource through its main GridView (columns, focused row, cell values,
// row events, format rules, layout files), own code written from the callers in JaldaTor.TGeo.Righe.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ViewCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var v in views)
                if (!Contains(v)) Add(v);
        }
    }

    /// <summary>The grid: a DataGridView bound to the DataSource, laid out by its MainView.</summary>
    public class GridControl : DataGridView, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        private readonly BindingSource _bindingSource = new BindingSource();
        private object _dataSource;
        private string _dataMember = "";
        private BaseView _mainView;
        private BaseView _defaultView;
        private InfoCollection _availableViews;
        private int _initCount;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            BackgroundColor = SystemColors.Window;
            // Cell tips come from the default tooltip controller's GetActiveObjectInfo.
            ToolTipController.DefaultController.AddClientControl(this);
            _defaultView = CreateDefaultView();
            if (_defaultView != null) MainView = _defaultView;
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public ViewCollection Views => ViewCollection;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// This stub only stores the value and shows no navigator. In DevExpress, true shows the
        /// embedded navigator under the rows.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public DefaultBoolean UseDirectXPaint { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        /// <summary>The view kinds this grid can create by name.</summary>
        public InfoCollection AvailableViews
        {
            get
            {
                if (_availableViews == null)
                {
                    _availableViews = new InfoCollection();
                    RegisterAvailableViewsCore(_availableViews);
                }
                return _availableViews;
            }
        }

        protected virtual void RegisterAvailableViewsCore(InfoCollection collection)
        {
            // Only the grid view is registered in this stub, so CreateView gives null for any
            // other name. DevExpress also registers card, banded, layout and other view kinds.
            collection.Add(new GridInfoRegistrator());
        }

        protected virtual BaseView CreateDefaultView() => CreateView("GridView");

        public BaseView CreateView(string name)
        {
            var r = AvailableViews[name];
            if (r == null) return null;
            var view = r.CreateView(this);
            view.Handler = r.CreateHandler(view);
            view.ViewInfo = r.CreateViewInfo(view);
            view.Painter = r.CreatePainter(view);
            return view;
        }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                if (_mainView == value) return;
                // The view made by the constructor gives way to the one the designer sets.
                if (_mainView != null && _mainView == _defaultView) { ViewCollection.Remove(_defaultView); _defaultView = null; }
                _mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Insert(0, value);
                    value.GridControl = this;
                }
                Rebind();
            }
        }


        public BaseView GetViewAt(Point p) => ClientRectangle.Contains(p) ? _mainView : null;

        public new object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; Rebind(); }
        }

        public new string DataMember
        {
            get => _dataMember;
            set { _dataMember = value ?? ""; Rebind(); }
        }

        internal BindingSource BindingSource => _bindingSource;
        internal bool Initializing => _initCount > 0;

        /// <summary>The rows to show: a table gets its own DataView, a plain sequence a typed list.</summary>
        private object ResolveList()
        {
            var source = _dataSource;
            if (source == null || source is Type) return null;
            if (source is DataSet ds)
                source = !string.IsNullOrEmpty(_dataMember) && ds.Tables.Contains(_dataMember) ? ds.Tables[_dataMember]
                    : ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable t) return new DataView(t);
            if (source is IListSource || source is IList) return source;
            if (source is IEnumerable e)
            {
                var itemType = source.GetType().GetInterfaces()
                    .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
                var list = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(itemType));
                foreach (var item in e) list.Add(item);
                return list;
            }
            return null;
        }

        internal bool Binding { get; private set; }

        private void Rebind()
        {
            if (Initializing) return;
            var list = ResolveList();
            Binding = true;
            try
            {
                _bindingSource.DataSource = list ?? (object)typeof(object);
                if (list != null && base.DataSource != _bindingSource) base.DataSource = _bindingSource;
                if (list == null) base.DataSource = null;
                (_mainView as GridView)?.OnDataSourceChanged();
            }
            finally { Binding = false; }
            (_mainView as GridView)?.CheckFocusedRow();
        }

        public void RefreshDataSource()
        {
            _bindingSource.ResetBindings(false);
            Invalidate();
        }

        public void BeginInit() => _initCount++;

        public void EndInit()
        {
            if (_initCount > 0) _initCount--;
            if (_initCount == 0) Rebind();
        }


        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            (_mainView as GridView)?.RaiseDoubleClick(e);
        }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    using DevExpress.XtraGrid.Views.Base.Handler;
    using DevExpress.XtraGrid.Views.Base.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid.Drawing;
    using DevExpress.XtraGrid.Views.Grid.Handler;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    /// <summary>A view kind: its name and how its view and helpers are made.</summary>
    public abstract class BaseInfoRegistrator
    {
        public abstract string ViewName { get; }
        public abstract BaseView CreateView(GridControl grid);
        public abstract BaseViewInfo CreateViewInfo(BaseView view);
        public abstract BaseViewHandler CreateHandler(BaseView view);
        public abstract BaseViewPainter CreatePainter(BaseView view);
    }

    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName => "GridView";
        public override BaseView CreateView(GridControl grid) => new GridView(grid);
        public override BaseViewInfo CreateViewInfo(BaseView view) => new GridViewInfo(view as GridView);
        public override BaseViewHandler CreateHandler(BaseView view) => new GridHandler(view as GridView);
        public override BaseViewPainter CreatePainter(BaseView view) => new GridPainter(view as GridView);
    }

    public class InfoCollection : List<BaseInfoRegistrator>
    {
        public BaseInfoRegistrator this[string viewName] => FindLast(r => r.ViewName == viewName);
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class GridPainter : DevExpress.XtraGrid.Views.Base.BaseViewPainter
    {
        public GridPainter(GridView view) : base(view) { }
    }
}

namespace DevExpress.XtraGrid.Views.Base.Handler
{
    /// <summary>Handles a view's input; the DataGridView under the grid takes the input.</summary>
    public class BaseViewHandler
    {
        public BaseViewHandler(BaseView view) { View = view; }
        public BaseView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    public class GridHandler : DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler
    {
        public GridHandler(GridView view) : base(view) { }
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    /// <summary>A view's layout information; the DataGridView under the grid lays it out.</summary>
    public class BaseViewInfo
    {
        public BaseViewInfo(BaseView view) { View = view; }
        public BaseView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, Column, ColumnPanel, EmptyRow, RowIndicator }

    public class GridViewInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo
    {
        public GridViewInfo(GridView view) : base(view) { }
    }

    /// <summary>What lies under a point of a grid view.</summary>
    public class GridHitInfo
    {
        public GridHitTest HitTest { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    /// <summary>Paints a view; the DataGridView under the grid does the painting.</summary>
    public class BaseViewPainter
    {
        public BaseViewPainter(BaseView view) { View = view; }
        public BaseView View { get; }
    }

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class ViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
    }

    /// <summary>A view of a grid control's data (the grid shows its main view).</summary>
    public abstract class BaseView : Component, ISupportInitialize, ISupportXtraSerializer
    {
        private GridControl _grid;

        protected BaseView() { }

        public GridControl GridControl
        {
            get => _grid;
            set { _grid = value; OnGridControlChanged(); }
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        protected virtual string ViewName => "BaseView";
        internal DevExpress.XtraGrid.Views.Base.Handler.BaseViewHandler Handler { get; set; }
        internal DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo ViewInfo { get; set; }
        internal BaseViewPainter Painter { get; set; }

        protected virtual void OnGridControlChanged() { }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public abstract void SaveLayoutToXml(string xmlFile);
        public abstract void RestoreLayoutFromXml(string xmlFile);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public enum GridMenuType { User, Summary, Column, Group, Row }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, DXPopupMenu menu, Point point, GridHitInfo hitInfo)
        {
            MenuType = menuType;
            Menu = menu;
            Point = point;
            HitInfo = hitInfo;
        }

        public GridMenuType MenuType { get; }
        public DXPopupMenu Menu { get; set; }
        public Point Point { get; }
        public GridHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridOptionsView
    {
        internal event EventHandler Changed;
        private bool _columnAutoWidth = true;
        public bool ColumnAutoWidth { get => _columnAutoWidth; set { _columnAutoWidth = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// ShowAutoFilterRow and ShowGroupPanel are only stored in this stub, which draws neither.
        /// DevExpress shows the auto filter row, and the group panel, which is on by default.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsBehavior : ViewOptionsBehavior
    {
    }

    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool ShowConditionalFormattingItem { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>
    /// The grid's row and column view: row handles are the indexes of the rows shown, the focused
    /// row is the DataGridView's current row, and edits go to the DataSource rows.
    /// </summary>
    public class GridView : BaseView
    {
        private int _updateCount;
        private bool _rebuilding;
        private int _focusedRow = GridControl.InvalidRowHandle;
        private bool _rowDirty;
        private bool _inValidate;
        private DataGridView _hooked;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            OptionsView.Changed += (s, e) => ApplyOptions();
        }

        public GridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        protected override string ViewName => "GridView";

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// This stub sets ActiveFilterString only from the columns' filters and gives no public
        /// setter. In DevExpress, setting it filters the view.
        /// </summary>
        public string ActiveFilterString { get; private set; } = "";

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event ValidateRowEventHandler ValidateRow;
        public event InitNewRowEventHandler InitNewRow;
        public event RowObjectEventHandler RowUpdated;
        public event RowDeletingEventHandler RowDeleting;
        public event RowDeletedEventHandler RowDeleted;
        public event CellValueChangedEventHandler CellValueChanging;
        public event EventHandler DoubleClick;
        public event LayoutAllowEventHandler BeforeLoadLayout;
        public event LayoutUpgradeEventHandler LayoutUpgrade;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        private DataGridView Grid => GridControl;
        private BindingSource Source => GridControl?.BindingSource;

        #region Rows and cells
        /// <summary>The rows shown, in the binding source's order (sort and filter applied).</summary>
        internal int RowCount => Source?.List == null ? 0 : Source.Count;

        /// <summary>The current row of the binding source, which the DataGridView follows.</summary>
        public int FocusedRowHandle
        {
            get
            {
                var p = Source?.List == null ? -1 : Source.Position;
                return p >= 0 && p < Source.Count ? p : GridControl.InvalidRowHandle;
            }
            set
            {
                if (!IsValidRowHandle(value)) return;
                Source.Position = value;
                if (value >= Grid.Rows.Count) return;
                var col = Grid.CurrentCell?.ColumnIndex ?? FirstVisibleColumnIndex();
                if (col >= 0 && Grid.CurrentCell?.RowIndex != value) Grid.CurrentCell = Grid.Rows[value].Cells[col];
            }
        }

        private int FirstVisibleColumnIndex()
        {
            var c = Grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            return c?.Index ?? -1;
        }

        internal bool IsValidRowHandle(int rowHandle) => Grid != null && Source?.List != null && rowHandle >= 0 && rowHandle < Source.Count;

        /// <summary>The data item of a row (DataRowView for a table), or null.</summary>
        internal object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Source[rowHandle] : null;

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var item = GetRow(rowHandle);
            if (item != null && !string.IsNullOrEmpty(fieldName))
            {
                var p = TypeDescriptor.GetProperties(item)[fieldName];
                if (p != null) return p.GetValue(item);
            }
            var c = Columns.ColumnByFieldName(fieldName);
            return c != null ? CellOf(rowHandle, c)?.Value : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null) return null;
            if (!string.IsNullOrEmpty(column.FieldName)) return GetRowCellValue(rowHandle, column.FieldName);
            return CellOf(rowHandle, column)?.Value;
        }



        private DataGridViewCell CellOf(int rowHandle, GridColumn c)
            => IsValidRowHandle(rowHandle) && rowHandle < Grid.Rows.Count && c.GridViewColumn != null && c.GridViewColumn.DataGridView == Grid
                ? Grid.Rows[rowHandle].Cells[c.GridViewColumn.Index] : null;

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var c = Columns.ColumnByFieldName(fieldName);
            if (c != null) { SetRowCellValue(rowHandle, c, value); return; }
            SetItemValue(GetRow(rowHandle), fieldName, value);
            if (rowHandle < Grid.Rows.Count) Grid.InvalidateRow(rowHandle);
        }

        /// <summary>Writes a value into the row's data item (and the cell being shown).</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null) return;
            var item = GetRow(rowHandle);
            if (item != null && !string.IsNullOrEmpty(column.FieldName)) SetItemValue(item, column.FieldName, value);
            else { var cell = CellOf(rowHandle, column); if (cell != null) cell.Value = value; }
            if (rowHandle == FocusedRowHandle) _rowDirty = true;
            if (rowHandle < Grid.Rows.Count) Grid.InvalidateRow(rowHandle);
        }

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);

        private static void SetItemValue(object item, string fieldName, object value)
        {
            if (item == null) return;
            var p = TypeDescriptor.GetProperties(item)[fieldName];
            if (p == null || p.IsReadOnly) return;
            if (value == null && item is DataRowView) value = DBNull.Value;
            if (value != null && value != DBNull.Value && !p.PropertyType.IsInstanceOfType(value))
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) value = Convert.ChangeType(value, t);
            }
            p.SetValue(item, value);
        }

        /// <summary>Adds a row to the data source, focuses it and raises InitNewRow.</summary>
        public void AddNewRow()
        {
            if (Source == null || Grid == null) return;
            CloseEditor();
            var item = Source.AddNew();
            _rowDirty = true;
            FocusedRowHandle = Source.IndexOf(item);
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(FocusedRowHandle));
        }

        /// <summary>Removes a row from the data source after RowDeleting agrees.</summary>
        public void DeleteRow(int rowHandle)
        {
            var item = GetRow(rowHandle);
            if (item == null || Source == null) return;
            var e = new RowDeletingEventArgs(rowHandle, Source.IndexOf(item), item);
            RowDeleting?.Invoke(this, e);
            if (e.Cancel) return;
            _rowDirty = false;
            Source.Remove(item);
            RowDeleted?.Invoke(this, new RowDeletedEventArgs(rowHandle, item));
        }

        public void DeleteSelectedRows()
        {
            if (Grid == null) return;
            foreach (var h in GetSelectedRows().OrderByDescending(h => h)) DeleteRow(h);
        }

        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            var rows = Grid.SelectedRows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Index).ToList();
            if (rows.Count == 0 && FocusedRowHandle >= 0) rows.Add(FocusedRowHandle);
            return rows.ToArray();
        }

        public void MoveLast()
        {
            if (RowCount > 0) FocusedRowHandle = RowCount - 1;
        }

        public bool IsEditing => Grid?.IsCurrentCellInEditMode ?? false;


        public void HideEditor() => Grid?.CancelEdit();

        public void CloseEditor() => PostEditor();

        public bool PostEditor()
        {
            if (Grid == null || !Grid.IsCurrentCellInEditMode) return true;
            return Grid.EndEdit();
        }

        /// <summary>Validates and commits the focused row, raising ValidateRow and then RowUpdated.</summary>
        public bool UpdateCurrentRow()
        {
            if (Grid == null) return true;
            PostEditor();
            return CommitRow(FocusedRowHandle);
        }

        public void CancelUpdateCurrentRow()
        {
            if (Grid == null) return;
            Grid.CancelEdit();
            Source?.CancelEdit();
            _rowDirty = false;
        }

        /// <summary>
        /// Validates and commits a row. Leaving a row commits it after the grid has moved on, so
        /// a RowUpdated handler may reload the data source.
        /// </summary>
        private bool CommitRow(int rowHandle, bool afterMove = false)
        {
            if (!_rowDirty && !(Grid.IsCurrentRowDirty)) return true;
            var item = GetRow(rowHandle);
            if (item == null) { _rowDirty = false; return true; }
            if (!RaiseValidateRow(rowHandle, item)) return false;
            _rowDirty = false;
            Action commit = () =>
            {
                if (item is IEditableObject eo) eo.EndEdit();
                if (!afterMove) Source?.EndEdit();
                RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, item));
            };
            if (afterMove && Grid.IsHandleCreated) Grid.BeginInvoke(commit);
            else commit();
            return true;
        }

        private bool RaiseValidateRow(int rowHandle, object item)
        {
            if (ValidateRow == null) return true;
            var e = new ValidateRowEventArgs(rowHandle, item);
            ValidateRow(this, e);
            if (e.Valid) return true;
            var text = string.IsNullOrEmpty(e.ErrorText) ? "Invalid value" : e.ErrorText;
            if (MessageBox.Show(Grid, text + Environment.NewLine + Environment.NewLine + "Do you want to correct the value?",
                    "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                CancelUpdateCurrentRow();
            return false;
        }
        #endregion

        #region Updates, sort and filter
        public void BeginDataUpdate() => _updateCount++;

        public void EndDataUpdate()
        {
            if (_updateCount > 0) _updateCount--;
            if (_updateCount == 0) GridControl?.RefreshDataSource();
        }

        public void BeginUpdate() => BeginDataUpdate();
        public void EndUpdate() => EndDataUpdate();

        public void ClearColumnsFilter()
        {
            foreach (var c in Columns) c.FilterInfo = null;
        }

        /// <summary>Hands the columns' sort orders and filters to the binding source.</summary>
        internal void ApplySortAndFilter()
        {
            if (Source == null || !(Source.List is IBindingListView)) return;
            var sort = Columns.Where(c => c.SortOrder != ColumnSortOrder.None && !string.IsNullOrEmpty(c.FieldName))
                .Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC"));
            var filter = Columns.Where(c => !string.IsNullOrEmpty(c.FilterInfo.FilterString))
                .Select(c => "(" + c.FilterInfo.ToRowFilter() + ")");
            try
            {
                Source.Sort = string.Join(", ", sort);
                ActiveFilterString = string.Join(" AND ", filter);
                Source.Filter = ActiveFilterString;
            }
            catch (Exception)
            {
                // A sort or filter the list can't take leaves the rows as they are.
            }
        }
        #endregion

        #region Columns shown by the DataGridView
        internal void OnColumnChanged(GridColumn c, bool structure)
        {
            if (_rebuilding || Grid == null || GridControl.Initializing) return;
            if (structure || c?.GridViewColumn == null) BuildColumns();
            else SyncColumn(c);
        }

        internal void OnDataSourceChanged()
        {
            Hook();
            if (Columns.Count == 0) PopulateColumns();
            BuildColumns();
            ApplySortAndFilter();
        }

        protected override void OnGridControlChanged()
        {
            if (GridControl?.MainView == this) OnDataSourceChanged();
        }

        /// <summary>One visible column for each field of the data source.</summary>
        internal void PopulateColumns()
        {
            if (Source == null || Source.List == null) return;
            var props = ListBindingHelper.GetListItemProperties(Source.List);
            _rebuilding = true;
            try
            {
                int i = 0;
                foreach (PropertyDescriptor p in props)
                {
                    if (Columns.ColumnByFieldName(p.Name) != null) continue;
                    Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, Caption = p.DisplayName, VisibleIndex = i++ });
                }
            }
            finally { _rebuilding = false; }
        }

        private void BuildColumns()
        {
            if (Grid == null || GridControl.MainView != this) return;
            _rebuilding = true;
            try
            {
                Grid.Columns.Clear();
                var props = Source?.List != null ? ListBindingHelper.GetListItemProperties(Source.List) : null;
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList())
                {
                    var col = CellColumns.Create(c.ColumnEdit);
                    col.Name = c.Name ?? c.FieldName;
                    col.Tag = c;
                    if (!string.IsNullOrEmpty(c.FieldName) && props?[c.FieldName] != null)
                    {
                        col.DataPropertyName = c.FieldName;
                        CellColumns.FitToField(col, props[c.FieldName].PropertyType);
                    }
                    c.GridViewColumn = col;
                    Grid.Columns.Add(col);
                    SyncColumn(c);
                }
                foreach (var c in Columns.Where(c => !c.Visible)) c.GridViewColumn = null;
                ApplyOptions();
            }
            finally { _rebuilding = false; }
        }

        private void SyncColumn(GridColumn c)
        {
            var col = c.GridViewColumn;
            if (col == null) return;
            _rebuilding = true;
            try
            {
                col.HeaderText = c.Caption;
                // Auto width shares the grid's width by the columns' widths.
                if (OptionsView.ColumnAutoWidth) col.FillWeight = Math.Max(c.Width, 1);
                else col.Width = Math.Max(c.Width, 5);
                col.ReadOnly = c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                col.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
                // Only the column's own AllowSort is read here; OptionsCustomization.AllowSort is
                // ignored in this stub. In DevExpress, turning that option off stops the user from
                // sorting by any column header.
                col.SortMode = c.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                col.ToolTipText = c.ToolTip;
                if (c.ColumnEdit is RepositoryItemButtonEdit b && col is DataGridViewButtonColumn)
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.AppearanceCell.ApplyTo(col.DefaultCellStyle);
            }
            finally { _rebuilding = false; }
        }

        private void ApplyOptions()
        {
            if (Grid == null || GridControl.MainView != this) return;
            Grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            Grid.AllowUserToAddRows = OptionsBehavior.Editable && OptionsBehavior.AllowAddRows == DefaultBoolean.True;
            Grid.AllowUserToDeleteRows = OptionsBehavior.Editable && OptionsBehavior.AllowDeleteRows != DefaultBoolean.False;
            Grid.MultiSelect = OptionsSelection.MultiSelect;
            Appearance.Row.ApplyTo(Grid.DefaultCellStyle);
        }
        #endregion

        #region DataGridView events
        private void Hook()
        {
            if (_hooked == Grid) return;
            if (_hooked != null) Unhook(_hooked);
            _hooked = Grid;
            if (Grid == null) return;
            Grid.CurrentCellChanged += Grid_CurrentCellChanged;
            Source.PositionChanged += Grid_CurrentCellChanged;
            Grid.RowValidating += Grid_RowValidating;
            Grid.CellValueChanged += Grid_CellValueChanged;
            Grid.CurrentCellDirtyStateChanged += Grid_CurrentCellDirtyStateChanged;
            Grid.DefaultValuesNeeded += Grid_DefaultValuesNeeded;
            Grid.UserDeletingRow += Grid_UserDeletingRow;
            Grid.CellFormatting += Grid_CellFormatting;
            Grid.CellContentClick += Grid_CellContentClick;
            Grid.KeyDown += Grid_KeyDown;
            Grid.ColumnWidthChanged += Grid_ColumnWidthChanged;
            Grid.ColumnDisplayIndexChanged += Grid_ColumnDisplayIndexChanged;
            Grid.CellMouseClick += Grid_CellMouseClick;
            Grid.CellPainting += Grid_CellPainting;
            Grid.DataError += (s, e) => e.ThrowException = false;
        }

        private void Unhook(DataGridView g)
        {
            g.CurrentCellChanged -= Grid_CurrentCellChanged;
            if (g is GridControl gc) gc.BindingSource.PositionChanged -= Grid_CurrentCellChanged;
            g.RowValidating -= Grid_RowValidating;
            g.CellValueChanged -= Grid_CellValueChanged;
            g.CurrentCellDirtyStateChanged -= Grid_CurrentCellDirtyStateChanged;
            g.DefaultValuesNeeded -= Grid_DefaultValuesNeeded;
            g.UserDeletingRow -= Grid_UserDeletingRow;
            g.CellFormatting -= Grid_CellFormatting;
            g.CellContentClick -= Grid_CellContentClick;
            g.KeyDown -= Grid_KeyDown;
            g.ColumnWidthChanged -= Grid_ColumnWidthChanged;
            g.ColumnDisplayIndexChanged -= Grid_ColumnDisplayIndexChanged;
            g.CellMouseClick -= Grid_CellMouseClick;
            g.CellPainting -= Grid_CellPainting;
        }

        private bool IsMain => GridControl?.MainView == this;

        private void Grid_CurrentCellChanged(object sender, EventArgs e) => CheckFocusedRow();

        /// <summary>Raises FocusedRowChanged when the focused handle moved since the last check.</summary>
        internal void CheckFocusedRow()
        {
            if (!IsMain || _rebuilding || GridControl.Binding) return;
            var now = FocusedRowHandle;
            if (now == _focusedRow) return;
            var prev = _focusedRow;
            _focusedRow = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }

        private void Grid_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!IsMain || _inValidate || _rebuilding) return;
            if (!(_rowDirty || Grid.IsCurrentRowDirty) || Grid.Rows[e.RowIndex].IsNewRow && !Grid.IsCurrentRowDirty) return;
            _inValidate = true;
            try
            {
                Grid.EndEdit();
                if (!CommitRow(e.RowIndex, true)) e.Cancel = true;
            }
            finally { _inValidate = false; }
        }

        private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (!IsMain || !Grid.IsCurrentCellDirty) return;
            _rowDirty = true;
            var c = Grid.CurrentCell?.OwningColumn?.Tag as GridColumn;
            var value = Grid.IsCurrentCellInEditMode ? Grid.CurrentCell.EditedFormattedValue : Grid.CurrentCell?.Value;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(FocusedRowHandle, c, value));
            c?.ColumnEdit?.RaiseEditValueChanged(Grid);
            (c?.ColumnEdit as RepositoryItemCheckEdit)?.RaiseCheckedChanged(Grid);
            // A check box takes its value at once, as the grid's check editor does.
            if (Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void Grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsMain || _rebuilding || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // This stub only marks the row dirty and declares no CellValueChanged event.
            // DevExpress raises CellValueChanged once an edited value is posted to the cell.
            _rowDirty = true;
            var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
        }

        private void Grid_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            if (!IsMain) return;
            _rowDirty = true;
            InitNewRow?.Invoke(this, new InitNewRowEventArgs(e.Row.Index));
        }

        private void Grid_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (!IsMain) return;
            // The view deletes the row itself, so that RowDeleting and RowDeleted come in order.
            e.Cancel = true;
            if (!e.Row.IsNewRow) DeleteRow(e.Row.Index);
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!IsMain || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c != null) CellColumns.Format(c.ColumnEdit, c.DisplayFormat, e);
            if (FormatRules.Count == 0) return;
            var row = GetDataRow(e.RowIndex);
            foreach (var r in FormatRules)
            {
                if (!r.Enabled || r.Rule == null) continue;
                if (!r.ApplyToRow && (r.ColumnApplyTo ?? r.Column) != c) continue;
                if (r.Rule.IsFit(row)) r.Rule.Appearance.ApplyTo(e.CellStyle);
            }
        }

        private void Grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!IsMain || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (Grid.Columns[e.ColumnIndex].Tag is GridColumn c) CellColumns.PaintButtonImage(c.ColumnEdit, e);
        }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsMain || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var c = Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (c?.ColumnEdit is RepositoryItemButtonEdit b && Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
            {
                FocusedRowHandle = e.RowIndex;
                var button = b.Buttons.FirstOrDefault(x => x.Visible) ?? new EditorButton();
                b.PerformClick(b, button);
            }
        }

        /// <summary>Delete in a cell whose editor has a Delete button presses that button.</summary>
        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (!IsMain || e.KeyCode != Keys.Delete || Grid.CurrentCell == null) return;
            var c = Grid.CurrentCell.OwningColumn?.Tag as GridColumn;
            if (!(c?.ColumnEdit is RepositoryItemButtonEdit b)) return;
            var del = b.Buttons.FirstOrDefault(x => x.Kind == ButtonPredefines.Delete && x.Visible && x.Enabled);
            if (del == null) return;
            b.PerformClick(b, del);
            e.Handled = true;
        }

        private void Grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!IsMain || _rebuilding || OptionsView.ColumnAutoWidth || !(e.Column.Tag is GridColumn c)) return;
            _rebuilding = true;
            try { c.Width = e.Column.Width; }
            finally { _rebuilding = false; }
        }

        private void Grid_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!IsMain || _rebuilding || !(e.Column.Tag is GridColumn c)) return;
            _rebuilding = true;
            try { c.VisibleIndex = e.Column.DisplayIndex; }
            finally { _rebuilding = false; }
        }

        private void Grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!IsMain || e.Button != MouseButtons.Right) return;
            var p = Grid.PointToClient(Control.MousePosition);
            var hit = CalcHitInfo(p);
            var type = hit.InColumn ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            if (hit.InRow) FocusedRowHandle = hit.RowHandle;
            // Every menu starts empty in this stub. In DevExpress a column header brings its
            // built-in menu, and a row gives a null Menu, so a handler has to create the menu it
            // shows.
            var args = new PopupMenuShowingEventArgs(type, new DXPopupMenu(), p, hit);
            RaisePopupMenuShowing(args);
            if (args.Allow && args.Menu != null) args.Menu.Show(Grid, p);
        }

        internal void RaiseDoubleClick(EventArgs e)
        {
            if (!IsMain) return;
            var m = e as MouseEventArgs;
            var p = m?.Location ?? Grid.PointToClient(Control.MousePosition);
            DoubleClick?.Invoke(this, DXMouseEventArgs.GetMouseArgs(m ?? new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0)));
        }

        protected virtual void RaisePopupMenuShowing(PopupMenuShowingEventArgs e)
        {
            PopupMenuShowing?.Invoke(this, e);
        }
        #endregion

        /// <summary>What lies under a point of the grid control.</summary>
        public GridHitInfo CalcHitInfo(Point p)
        {
            var info = new GridHitInfo();
            if (Grid == null) return info;
            var h = Grid.HitTest(p.X, p.Y);
            var c = h.ColumnIndex >= 0 ? Grid.Columns[h.ColumnIndex].Tag as GridColumn : null;
            switch (h.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.HitTest = GridHitTest.RowCell;
                    info.RowHandle = h.RowIndex;
                    info.Column = c;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    info.RowHandle = h.RowIndex;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    info.Column = c;
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.ColumnPanel;
                    break;
                default:
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        #region Layout
        public override void SaveLayoutToXml(string xmlFile) => SaveLayoutToXml(xmlFile, OptionsLayout);

        public void SaveLayoutToXml(string xmlFile, OptionsLayoutGrid options)
            => LayoutFile.Save(xmlFile, options?.LayoutVersion ?? OptionsLayout.LayoutVersion, Columns.Cast<ILayoutColumn>());

        public override void RestoreLayoutFromXml(string xmlFile) => RestoreLayoutFromXml(xmlFile, OptionsLayout);

        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutGrid options)
        {
            _rebuilding = true;
            try
            {
                // The options argument is ignored here, and the view's own OptionsLayout is always
                // used. DevExpress uses the given options to choose which parts of the layout are
                // restored.
                LayoutFile.Restore(this, xmlFile, OptionsLayout.LayoutVersion, Columns.Cast<ILayoutColumn>().ToList(), BeforeLoadLayout, LayoutUpgrade);
            }
            finally { _rebuilding = false; }
            BuildColumns();
        }
        #endregion

        public override void EndInit()
        {
            if (GridControl?.MainView == this && !GridControl.Initializing) OnDataSourceChanged();
        }
    }
}
