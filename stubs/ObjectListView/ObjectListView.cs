// Stand-in for ObjectListView (BrightIdeasSoftware), which no registry serves: a WinForms
// ListView that shows a list of model objects, one row each, with columns read by OLVColumn,
// and does the sorting, filtering, grouping, selection and saved layout that JaldaTor.TGeO.GUI and RallaTec.TGeo call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum ColumnSelectBehaviour
        {
            None,
            InlineMenu,
            Submenu,
            ModelDialog,
        }

        private const int WM_HSCROLL = 0x114;
        private const int WM_VSCROLL = 0x115;
        private const int WM_CONTEXTMENU = 0x7B;
        private const int StateVersion = 1;

        private readonly List<OLVColumn> _allColumns = new List<OLVColumn>();
        private ArrayList _objects = new ArrayList();
        private ArrayList _filteredObjects = new ArrayList();
        private List<OLVGroup> _groups = new List<OLVGroup>();
        private IModelFilter _modelFilter;
        private int _freezeCount;
        private bool _selectionChangedPending;
        private ToolTip _cellToolTip;
        private ListViewItem _toolTipItem;
        private int _toolTipColumn = -1;
        private IList _selectionAtMouseDown;

        public ObjectListView()
        {
            FullRowSelect = true;
            View = View.Details;
        }

        #region Static

        public static bool IsVistaOrLater
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6; }
        }

        public static TextRenderingHint TextRenderingHint { get; set; } = TextRenderingHint.SystemDefault;

        #endregion

        #region Events

        public event EventHandler<FormatRowEventArgs> FormatRow;
        public event EventHandler<CreateGroupsEventArgs> BeforeCreatingGroups;
        public event EventHandler<CreateGroupsEventArgs> AboutToCreateGroups;
        public event EventHandler<CellRightClickEventArgs> CellRightClick;
        public event EventHandler<ToolTipShowingEventArgs> CellToolTipShowing;
        public event ColumnRightClickEventHandler ColumnRightClick;
        public event EventHandler SelectionChanged;
        public event EventHandler<ScrollEventArgs> Scroll;

        #endregion

        #region Properties

        /// <summary>
        /// Every column of the list, shown or hidden; Columns holds the shown ones.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<OLVColumn> AllColumns
        {
            get
            {
                foreach (ColumnHeader column in Columns)
                {
                    OLVColumn olvColumn = column as OLVColumn;
                    if (olvColumn != null && !_allColumns.Contains(olvColumn))
                        _allColumns.Add(olvColumn);
                }
                return _allColumns;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual IEnumerable Objects
        {
            get { return _objects; }
            set { SetObjects(value); }
        }

        /// <summary>
        /// The objects that pass the ModelFilter, in the list's object order.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable FilteredObjects
        {
            get { return new ArrayList(FilterObjects(_objects)); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IModelFilter ModelFilter
        {
            get { return _modelFilter; }
            set
            {
                _modelFilter = value;
                BuildList(true);
            }
        }

        public bool UseFiltering { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Frozen
        {
            get { return _freezeCount > 0; }
            set
            {
                // Freezing nests; unfreezing ends every freeze at once and fills the rows again.
                if (value)
                    _freezeCount++;
                else if (_freezeCount > 0)
                {
                    _freezeCount = 0;
                    BuildList(true);
                }
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OLVColumn PrimarySortColumn { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SortOrder PrimarySortOrder { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SortDelegate CustomSorter { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BooleanCheckStateGetterDelegate BooleanCheckStateGetter { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRenderer ItemRenderer { get; set; }

        public new bool ShowGroups
        {
            get { return base.ShowGroups; }
            set
            {
                if (base.ShowGroups == value)
                    return;
                base.ShowGroups = value;
                BuildList(true);
            }
        }

        public bool ShowItemCountOnGroups { get; set; }

        public string GroupWithItemCountFormat { get; set; }

        public string GroupWithItemCountSingularFormat { get; set; }

        public ImageList GroupImageList { get; set; }

        public int SpaceBetweenGroups { get; set; }

        public bool HeaderUsesThemes { get; set; }

        public bool ShowHeaderInAllViews { get; set; } = true;

        public Color HighlightBackgroundColor { get; set; } = Color.Empty;

        public Color HighlightForegroundColor { get; set; } = Color.Empty;

        public Color UnfocusedHighlightBackgroundColor { get; set; } = Color.Empty;

        public Color UnfocusedHighlightForegroundColor { get; set; } = Color.Empty;

        [Browsable(false)]
        public Color HighlightBackgroundColorOrDefault
        {
            get { return HighlightBackgroundColor.IsEmpty ? SystemColors.Highlight : HighlightBackgroundColor; }
        }

        [Browsable(false)]
        public Color HighlightForegroundColorOrDefault
        {
            get { return HighlightForegroundColor.IsEmpty ? SystemColors.HighlightText : HighlightForegroundColor; }
        }

        public bool IsSimpleDragSource { get; set; }

        public bool SelectAllOnControlA { get; set; } = true;

        /// <summary>
        /// These two are only kept. A right click on the header here raises ColumnRightClick and
        /// offers no menu of columns, unlike ObjectListView, which offers one to show or hide
        /// columns.
        /// </summary>
        public bool SelectColumnsOnRightClick { get; set; } = true;

        public ColumnSelectBehaviour SelectColumnsOnRightClickBehaviour { get; set; } = ColumnSelectBehaviour.InlineMenu;

        /// <summary>
        /// This is only handed to FormatRow in its arguments. No per-cell format event is raised,
        /// unlike ObjectListView's FormatCell.
        /// </summary>
        public bool UseCellFormatEvents { get; set; }

        public bool UseOverlays { get; set; }

        /// <summary>
        /// RowHeight only feeds RowHeightEffective, and the rows keep the height the ListView gives
        /// them. ObjectListView draws its rows at this height.
        /// </summary>
        public int RowHeight { get; set; } = -1;

        [Browsable(false)]
        public int RowHeightEffective
        {
            get
            {
                if (RowHeight > 0)
                    return RowHeight;
                if (Items.Count > 0)
                    return Items[0].Bounds.Height;
                return Font.Height + 2;
            }
        }

        /// <summary>
        /// The rows are always built by the list itself; a virtual list is not kept.
        /// </summary>
        public new bool VirtualMode { get; set; }

        #endregion

        #region Selection

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedObject
        {
            get { return SelectedIndices.Count == 1 ? GetModelObject(SelectedIndices[0]) : null; }
            set
            {
                SelectedIndices.Clear();
                SelectObject(value, true);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList SelectedObjects
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (int index in SelectedIndices)
                    list.Add(GetModelObject(index));
                return list;
            }
            set { SelectObjects(value); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OLVListItem SelectedItem
        {
            get { return SelectedIndices.Count == 1 ? GetItem(SelectedIndices[0]) : null; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return SelectedIndices.Count == 1 ? SelectedIndices[0] : -1; }
            set
            {
                SelectedIndices.Clear();
                if (value >= 0 && value < Items.Count)
                    SelectedIndices.Add(value);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList CheckedObjects
        {
            get
            {
                ArrayList list = new ArrayList();
                foreach (ListViewItem item in Items)
                {
                    if (item.Checked)
                        list.Add(((OLVListItem)item).RowObject);
                }
                return list;
            }
        }

        public void SelectObject(object modelObject)
        {
            SelectObject(modelObject, false);
        }

        public void SelectObject(object modelObject, bool setFocus)
        {
            OLVListItem item = ModelToItem(modelObject);
            if (item == null)
                return;
            item.Selected = true;
            if (setFocus)
            {
                item.Focused = true;
                item.EnsureVisible();
            }
        }

        /// <summary>
        /// Selects exactly the given objects; null clears the selection.
        /// </summary>
        public void SelectObjects(IList modelObjects)
        {
            SelectedIndices.Clear();
            if (modelObjects == null)
                return;
            foreach (object model in modelObjects)
                SelectObject(model, false);
        }

        public void CheckObject(object modelObject)
        {
            OLVListItem item = ModelToItem(modelObject);
            if (item != null)
                item.Checked = true;
        }

        public void UncheckObject(object modelObject)
        {
            OLVListItem item = ModelToItem(modelObject);
            if (item != null)
                item.Checked = false;
        }

        public void EnsureModelVisible(object modelObject)
        {
            OLVListItem item = ModelToItem(modelObject);
            if (item != null)
                item.EnsureVisible();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // The selection changes item by item; SelectionChanged is raised once they are done.
            if (_selectionChangedPending)
                return;
            _selectionChangedPending = true;
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(RaiseSelectionChanged));
            else
                RaiseSelectionChanged();
        }

        private void RaiseSelectionChanged()
        {
            _selectionChangedPending = false;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (SelectAllOnControlA && MultiSelect && e.KeyData == (Keys.Control | Keys.A))
            {
                foreach (ListViewItem item in Items)
                    item.Selected = true;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        #endregion

        #region Objects and rows

        public virtual void SetObjects(IEnumerable collection)
        {
            _objects = new ArrayList();
            if (collection != null)
            {
                foreach (object model in collection)
                    _objects.Add(model);
            }
            BuildList(false);
        }

        public void BuildList()
        {
            BuildList(true);
        }

        /// <summary>
        /// Fills the rows again from the objects: filtered, sorted by PrimarySortColumn, grouped
        /// when ShowGroups is on. The selection is kept when shouldPreserveState is true.
        /// </summary>
        public virtual void BuildList(bool shouldPreserveState)
        {
            if (Frozen)
                return;
            // In ObjectListView, a change of IsVisible shows only after RebuildColumns is called.
            // Here any BuildList brings the columns up to date first.
            if (ColumnsOutOfDate())
            {
                // RebuildColumns fills the rows again itself.
                RebuildColumns();
                return;
            }
            IList previousSelection = shouldPreserveState ? SelectedObjects : null;
            BeginUpdate();
            try
            {
                Items.Clear();
                Groups.Clear();
                _groups = new List<OLVGroup>();
                _filteredObjects = FilterObjects(_objects);
                List<OLVListItem> items = new List<OLVListItem>();
                foreach (object model in _filteredObjects)
                    items.Add(MakeListViewItem(model));
                if (PrimarySortColumn != null && PrimarySortOrder != SortOrder.None && CustomSorter == null)
                    StableSort(items, new ColumnComparer(PrimarySortColumn, PrimarySortOrder));
                if (ShowGroups && Columns.Count > 0)
                    items = BuildGroups(items);
                Items.AddRange(items.ToArray());
                if (CustomSorter != null && PrimarySortColumn != null && PrimarySortOrder != SortOrder.None)
                    CustomSorter(PrimarySortColumn, PrimarySortOrder);
                if (previousSelection != null)
                {
                    foreach (object model in previousSelection)
                        SelectObject(model, false);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        public void RefreshObject(object modelObject)
        {
            OLVListItem item = ModelToItem(modelObject);
            if (item == null)
                return;
            OLVListItem fresh = MakeListViewItem(modelObject);
            bool selected = item.Selected;
            item.SubItems.Clear();
            item.Text = fresh.Text;
            for (int i = 1; i < fresh.SubItems.Count; i++)
                item.SubItems.Add(fresh.SubItems[i].Text);
            item.ImageSelector = fresh.ImageSelector;
            ApplyImage(item);
            item.BackColor = fresh.BackColor;
            item.ForeColor = fresh.ForeColor;
            item.Font = fresh.Font;
            item.Checked = fresh.Checked;
            item.Selected = selected;
        }

        public void RefreshObjects(IList modelObjects)
        {
            foreach (object model in modelObjects)
                RefreshObject(model);
        }

        /// <summary>
        /// Refreshes the row of an object that the list holds, or adds the object when it holds
        /// none.
        /// </summary>
        public void UpdateObject(object modelObject)
        {
            if (_objects.Contains(modelObject))
                RefreshObject(modelObject);
            else
            {
                _objects.Add(modelObject);
                BuildList(true);
            }
        }

        public int IndexOf(object modelObject)
        {
            OLVListItem item = ModelToItem(modelObject);
            return item == null ? -1 : item.Index;
        }

        public int GetItemCount()
        {
            return Items.Count;
        }

        public OLVListItem GetItem(int index)
        {
            return index >= 0 && index < Items.Count ? (OLVListItem)Items[index] : null;
        }

        public object GetModelObject(int index)
        {
            OLVListItem item = GetItem(index);
            return item == null ? null : item.RowObject;
        }

        public OLVListItem ModelToItem(object modelObject)
        {
            if (modelObject == null)
                return null;
            foreach (ListViewItem item in Items)
            {
                if (Equals(((OLVListItem)item).RowObject, modelObject))
                    return (OLVListItem)item;
            }
            return null;
        }

        /// <summary>
        /// The rows as they stand on screen: group by group when grouped, else in item order.
        /// </summary>
        private List<OLVListItem> ItemsInDisplayOrder()
        {
            List<OLVListItem> items = new List<OLVListItem>();
            if (ShowGroups && _groups.Count > 0)
            {
                foreach (OLVGroup group in _groups)
                    items.AddRange(group.Items.Where(i => i.ListView == this));
            }
            else
            {
                foreach (ListViewItem item in Items)
                    items.Add((OLVListItem)item);
            }
            return items;
        }

        public int GetDisplayOrderOfItemIndex(int itemIndex)
        {
            OLVListItem item = GetItem(itemIndex);
            return item == null ? -1 : ItemsInDisplayOrder().IndexOf(item);
        }

        public OLVListItem GetNthItemInDisplayOrder(int n)
        {
            List<OLVListItem> items = ItemsInDisplayOrder();
            return n >= 0 && n < items.Count ? items[n] : null;
        }

        protected ArrayList FilterObjects(IEnumerable objects)
        {
            ArrayList result = new ArrayList();
            foreach (object model in objects)
            {
                if (!UseFiltering || _modelFilter == null || _modelFilter.Filter(model))
                    result.Add(model);
            }
            return result;
        }

        protected virtual OLVListItem MakeListViewItem(object model)
        {
            OLVListItem item = new OLVListItem(model);
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn column = Columns[i] as OLVColumn;
                string text = column == null ? string.Empty : column.GetStringValue(model);
                if (i == 0)
                {
                    item.Text = text;
                    if (column != null)
                        item.ImageSelector = column.GetImage(model);
                }
                else
                    item.SubItems.Add(new OLVListSubItem { Text = text });
            }
            if (CheckBoxes && BooleanCheckStateGetter != null)
                item.Checked = BooleanCheckStateGetter(model);
            if (FormatRow != null)
                FormatRow(this, new FormatRowEventArgs { ListView = this, Item = item, UseCellFormatEvents = UseCellFormatEvents });
            ApplyImage(item);
            return item;
        }

        private static void ApplyImage(OLVListItem item)
        {
            if (item.ImageSelector is int)
                item.ImageIndex = (int)item.ImageSelector;
            else if (item.ImageSelector is string && ((string)item.ImageSelector).Length > 0)
                item.ImageKey = (string)item.ImageSelector;
        }

        private static void StableSort(List<OLVListItem> items, IComparer<OLVListItem> comparer)
        {
            List<OLVListItem> sorted = items.Select((item, index) => new { item, index })
                .OrderBy(x => x.item, comparer).ThenBy(x => x.index).Select(x => x.item).ToList();
            items.Clear();
            items.AddRange(sorted);
        }

        #endregion

        #region Groups

        /// <summary>
        /// Puts the rows (sorted by the sort column) in groups by the group key of the grouping
        /// column (the sort column, or the first one). BeforeCreatingGroups may change the
        /// parameters; SortItemsByPrimaryColumn off keeps the rows in the order they came.
        /// AboutToCreateGroups may change the groups and their order. Returns the rows group by
        /// group.
        /// </summary>
        protected virtual List<OLVListItem> BuildGroups(List<OLVListItem> items)
        {
            OLVColumn groupBy = PrimarySortColumn ?? GetColumn(0);
            SortOrder order = PrimarySortOrder == SortOrder.None ? SortOrder.Ascending : PrimarySortOrder;
            GroupingParameters parms = new GroupingParameters(this, groupBy, order, PrimarySortColumn, PrimarySortOrder,
                GroupWithItemCountFormat, GroupWithItemCountSingularFormat);
            CreateGroupsEventArgs args = new CreateGroupsEventArgs(parms);
            BeforeCreatingGroups?.Invoke(this, args);
            if (args.Canceled || parms.GroupByColumn == null)
                return items;
            if (parms.SortItemsByPrimaryColumn && parms.PrimarySort != null && parms.PrimarySortOrder != SortOrder.None && CustomSorter == null)
                StableSort(items, new ColumnComparer(parms.PrimarySort, parms.PrimarySortOrder));
            if (parms.ItemComparer != null)
                StableSort(items, parms.ItemComparer);

            Dictionary<object, OLVGroup> byKey = new Dictionary<object, OLVGroup>();
            OLVGroup nullGroup = null;
            List<OLVGroup> groups = new List<OLVGroup>();
            foreach (OLVListItem item in items)
            {
                object key = parms.GroupByColumn.GetGroupKey(item.RowObject);
                OLVGroup group;
                if (key == null)
                {
                    if (nullGroup == null)
                    {
                        nullGroup = new OLVGroup(null, string.Empty);
                        groups.Add(nullGroup);
                    }
                    group = nullGroup;
                }
                else if (!byKey.TryGetValue(key, out group))
                {
                    group = new OLVGroup(key, string.Empty);
                    byKey.Add(key, group);
                    groups.Add(group);
                }
                group.Items.Add(item);
            }
            foreach (OLVGroup group in groups)
                group.Header = GroupTitle(parms, group);

            IComparer<OLVGroup> groupComparer = parms.GroupComparer ?? new GroupKeyComparer(parms.GroupByOrder);
            groups = groups.Select((g, i) => new { g, i }).OrderBy(x => x.g, groupComparer).ThenBy(x => x.i).Select(x => x.g).ToList();

            args.Groups = groups;
            AboutToCreateGroups?.Invoke(this, args);
            _groups = new List<OLVGroup>(args.Groups);

            List<OLVListItem> result = new List<OLVListItem>();
            foreach (OLVGroup group in _groups)
            {
                ListViewGroup lvg = new ListViewGroup(group.Header);
                Groups.Add(lvg);
                foreach (OLVListItem item in group.Items)
                {
                    item.Group = lvg;
                    result.Add(item);
                }
            }
            return result;
        }

        /// <summary>
        /// The group's title from the column. A title of the form "format;a;b" is the format
        /// filled with a, the group's row count and b; otherwise the count is added by the list's
        /// GroupWithItemCount formats when ShowItemCountOnGroups is on.
        /// </summary>
        private string GroupTitle(GroupingParameters parms, OLVGroup group)
        {
            string title = parms.GroupByColumn.ConvertGroupKeyToTitle(group.Key);
            int count = group.Items.Count;
            string[] parts = title.Split(';');
            if (parts.Length >= 3)
            {
                try
                {
                    return string.Format(parts[0], parts[1], count, parts[2]);
                }
                catch (FormatException)
                {
                    return title;
                }
            }
            string format = count == 1 ? parms.TitleSingularFormat : parms.TitleFormat;
            if (!ShowItemCountOnGroups || string.IsNullOrEmpty(format))
                return title;
            try
            {
                return string.Format(format, title, count);
            }
            catch (FormatException)
            {
                return title;
            }
        }

        private class GroupKeyComparer : IComparer<OLVGroup>
        {
            private readonly SortOrder _order;

            public GroupKeyComparer(SortOrder order)
            {
                _order = order;
            }

            public int Compare(OLVGroup x, OLVGroup y)
            {
                int result = ColumnComparer.CompareValues(x.Key, y.Key);
                return _order == SortOrder.Descending ? -result : result;
            }
        }

        #endregion

        #region Columns

        public OLVColumn GetColumn(int index)
        {
            return index >= 0 && index < Columns.Count ? Columns[index] as OLVColumn : null;
        }

        /// <summary>
        /// Shows the columns of AllColumns that are visible (the first always), laid out in the
        /// order of their LastDisplayIndex, and fills the rows again.
        /// </summary>
        public void RebuildColumns()
        {
            List<OLVColumn> all = AllColumns;
            for (int i = 0; i < all.Count; i++)
            {
                if (all[i].LastDisplayIndex < 0)
                    all[i].LastDisplayIndex = all[i].ListView == this ? all[i].DisplayIndex : i;
            }
            List<OLVColumn> shown = all.Where((c, i) => c.IsVisible || i == 0).ToList();
            // A column shown again goes before the one that holds its place.
            List<OLVColumn> order = shown.OrderBy(c => c.LastDisplayIndex).ThenBy(c => c.ListView == this ? 1 : 0).ToList();
            BeginUpdate();
            try
            {
                Columns.Clear();
                Columns.AddRange(shown.ToArray());
                int displayIndex = 0;
                foreach (OLVColumn column in order)
                    column.DisplayIndex = displayIndex++;
            }
            finally
            {
                EndUpdate();
            }
            RememberDisplayIndices();
            BuildList(true);
        }

        /// <summary>
        /// Whether a column was shown or hidden (IsVisible) since the columns were laid out.
        /// </summary>
        private bool ColumnsOutOfDate()
        {
            List<OLVColumn> all = AllColumns;
            for (int i = 0; i < all.Count; i++)
            {
                if ((all[i].IsVisible || i == 0) != (all[i].ListView == this))
                    return true;
            }
            return false;
        }

        private void RememberDisplayIndices()
        {
            foreach (ColumnHeader column in Columns)
            {
                OLVColumn olvColumn = column as OLVColumn;
                if (olvColumn != null)
                    olvColumn.LastDisplayIndex = olvColumn.DisplayIndex;
            }
        }

        protected override void OnColumnReordered(ColumnReorderedEventArgs e)
        {
            base.OnColumnReordered(e);
            // The new display indices are in place only once the event is over.
            if (!e.Cancel && IsHandleCreated)
                BeginInvoke(new MethodInvoker(RememberDisplayIndices));
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            OLVColumn column = GetColumn(e.Column);
            if (column == null)
                return;
            SortOrder order = column == PrimarySortColumn && PrimarySortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            Sort(column, order);
        }

        public void Sort(OLVColumn column, SortOrder order)
        {
            PrimarySortColumn = column;
            PrimarySortOrder = order;
            BuildList(true);
        }

        #endregion

        #region State

        /// <summary>
        /// The layout of the columns (shown, order, width), the sort and the view, as bytes that
        /// RestoreState reads back.
        /// </summary>
        public byte[] SaveState()
        {
            // The bytes follow this class's own layout, not the serialized state object that
            // ObjectListView writes, so state saved by one is not meant to be read by the other.
            List<OLVColumn> all = AllColumns;
            RememberDisplayIndices();
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write(StateVersion);
                writer.Write(all.Count);
                foreach (OLVColumn column in all)
                {
                    writer.Write(column.IsVisible);
                    writer.Write(column.LastDisplayIndex);
                    writer.Write(column.Width);
                }
                writer.Write((int)View);
                writer.Write(ShowGroups);
                writer.Write(PrimarySortColumn == null ? -1 : all.IndexOf(PrimarySortColumn));
                writer.Write((int)PrimarySortOrder);
                writer.Flush();
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Puts back a layout written by SaveState. Returns false, changing nothing, when the
        /// bytes are not such a layout or were saved with another number of columns.
        /// </summary>
        public bool RestoreState(byte[] state)
        {
            List<OLVColumn> all = AllColumns;
            try
            {
                using (BinaryReader reader = new BinaryReader(new MemoryStream(state)))
                {
                    if (reader.ReadInt32() != StateVersion || reader.ReadInt32() != all.Count)
                        return false;
                    bool[] visible = new bool[all.Count];
                    int[] displayIndex = new int[all.Count];
                    int[] width = new int[all.Count];
                    for (int i = 0; i < all.Count; i++)
                    {
                        visible[i] = reader.ReadBoolean();
                        displayIndex[i] = reader.ReadInt32();
                        width[i] = reader.ReadInt32();
                    }
                    View view = (View)reader.ReadInt32();
                    bool showGroups = reader.ReadBoolean();
                    int sortColumn = reader.ReadInt32();
                    SortOrder sortOrder = (SortOrder)reader.ReadInt32();
                    for (int i = 0; i < all.Count; i++)
                    {
                        all[i].IsVisible = visible[i];
                        all[i].LastDisplayIndex = displayIndex[i];
                        all[i].Width = width[i];
                    }
                    View = view;
                    base.ShowGroups = showGroups;
                    PrimarySortColumn = sortColumn >= 0 && sortColumn < all.Count ? all[sortColumn] : null;
                    PrimarySortOrder = sortOrder;
                }
            }
            catch (EndOfStreamException)
            {
                return false;
            }
            RebuildColumns();
            return true;
        }

        #endregion

        #region Drawing

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            OLVListItem item = e.Item as OLVListItem;
            if (ItemRenderer != null && item != null && ItemRenderer.RenderItem(e, e.Graphics, e.Bounds, item.RowObject))
                return;
            // In the details view the cells are drawn one by one.
            e.DrawDefault = View != View.Details;
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            OLVListItem item = e.Item as OLVListItem;
            OLVColumn column = GetColumn(e.ColumnIndex);
            if (item == null || column == null)
            {
                e.DrawDefault = true;
                return;
            }
            if (column.Renderer != null && column.Renderer.RenderSubItem(e, e.Graphics, e.Bounds, item.RowObject))
                return;
            DrawCellBackground(e, e.Graphics, e.Bounds);
            DrawCellText(e, e.Graphics, e.Bounds, column.GetStringValue(item.RowObject));
            base.OnDrawSubItem(e);
        }

        internal void DrawCellBackground(DrawListViewSubItemEventArgs e, Graphics g, Rectangle bounds)
        {
            Color back = e.Item.Selected ? (Focused ? HighlightBackgroundColorOrDefault : UnfocusedColor(UnfocusedHighlightBackgroundColor, SystemColors.Control)) : e.Item.BackColor;
            using (SolidBrush brush = new SolidBrush(back))
                g.FillRectangle(brush, bounds);
        }

        /// <summary>
        /// Draws the cell's image (from the column's ImageGetter, or the row's image in the first
        /// column) and its text.
        /// </summary>
        internal void DrawCellText(DrawListViewSubItemEventArgs e, Graphics g, Rectangle bounds, string text)
        {
            OLVListItem item = (OLVListItem)e.Item;
            OLVColumn column = GetColumn(e.ColumnIndex);
            object image = e.ColumnIndex == 0 ? item.ImageSelector : column == null ? null : column.GetImage(item.RowObject);
            Rectangle textBounds = bounds;
            Image picture = FindImage(image);
            if (picture != null)
            {
                g.DrawImage(picture, bounds.X + 2, bounds.Y + (bounds.Height - picture.Height) / 2, picture.Width, picture.Height);
                textBounds.X += picture.Width + 4;
                textBounds.Width -= picture.Width + 4;
            }
            Color fore = e.Item.Selected ? (Focused ? HighlightForegroundColorOrDefault : UnfocusedColor(UnfocusedHighlightForegroundColor, SystemColors.ControlText)) : e.Item.ForeColor;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
            if (column != null && column.TextAlign == HorizontalAlignment.Right)
                flags |= TextFormatFlags.Right;
            else if (column != null && column.TextAlign == HorizontalAlignment.Center)
                flags |= TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(g, text, e.Item.Font ?? Font, textBounds, fore, flags);
        }

        private static Color UnfocusedColor(Color color, Color fallback)
        {
            return color.IsEmpty ? fallback : color;
        }

        private Image FindImage(object selector)
        {
            ImageList images = SmallImageList;
            if (images == null || selector == null)
                return null;
            if (selector is int)
            {
                int index = (int)selector;
                return index >= 0 && index < images.Images.Count ? images.Images[index] : null;
            }
            string key = selector as string;
            if (!string.IsNullOrEmpty(key) && images.Images.ContainsKey(key))
                return images.Images[key];
            return selector as Image;
        }

        #endregion

        #region ISupportInitialize

        /// <summary>
        /// While the designer sets the list up, the rows are not built.
        /// </summary>
        public void BeginInit()
        {
            Frozen = true;
        }

        public void EndInit()
        {
            Frozen = false;
        }

        #endregion

        #region Mouse and messages

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (CellToolTipShowing == null)
                return;
            // A drag carries the mouse outside the list, where Mono's HitTest throws.
            ListViewHitTestInfo hit = ClientRectangle.Contains(e.Location) ? HitTest(e.X, e.Y) : new ListViewHitTestInfo(null, null, ListViewHitTestLocations.None);
            int columnIndex = hit.Item == null || hit.SubItem == null ? -1 : hit.Item.SubItems.IndexOf(hit.SubItem);
            if (hit.Item == _toolTipItem && columnIndex == _toolTipColumn)
                return;
            _toolTipItem = hit.Item;
            _toolTipColumn = columnIndex;
            if (_cellToolTip == null)
                _cellToolTip = new ToolTip();
            string text = null;
            if (hit.Item is OLVListItem && columnIndex >= 0)
            {
                ToolTipShowingEventArgs args = new ToolTipShowingEventArgs { ListView = this, Item = (OLVListItem)hit.Item, Column = GetColumn(columnIndex) };
                CellToolTipShowing(this, args);
                text = args.Text;
            }
            _cellToolTip.SetToolTip(this, text);
        }

        /// <summary>
        /// Mono's list keeps only the pressed row selected once this returns; Windows keeps the
        /// selection for a drag of one of its rows.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            _selectionAtMouseDown = SelectedObjects;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// As a simple drag source, a left-button drag of a row drags the selected objects (all
        /// those selected when the drag began on one of them); the drop target may copy, move or
        /// link them.
        /// </summary>
        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (!IsSimpleDragSource || e.Button != MouseButtons.Left)
                return;
            if (_selectionAtMouseDown != null && _selectionAtMouseDown.Contains(((OLVListItem)e.Item).RowObject))
                SelectObjects(_selectionAtMouseDown);
            if (SelectedIndices.Count > 0)
                DoDragDrop(new DataObject(SelectedObjects), DragDropEffects.All | DragDropEffects.Link);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_CONTEXTMENU && HandleContextMenu(m.LParam))
                return;
            base.WndProc(ref m);
            if (m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL)
            {
                ScrollOrientation orientation = m.Msg == WM_HSCROLL ? ScrollOrientation.HorizontalScroll : ScrollOrientation.VerticalScroll;
                int position = orientation == ScrollOrientation.HorizontalScroll ? -AutoScrollOffsetX() : 0;
                Scroll?.Invoke(this, new ScrollEventArgs(ScrollEventType.ThumbPosition, position, orientation));
            }
        }

        private int AutoScrollOffsetX()
        {
            return Items.Count > 0 ? Items[0].GetBounds(ItemBoundsPortion.Entire).X : 0;
        }

        /// <summary>
        /// A right click on the header raises ColumnRightClick; on a row it raises CellRightClick,
        /// whose handler may choose the menu to show. Returns true when the click is handled.
        /// </summary>
        private bool HandleContextMenu(IntPtr lParam)
        {
            int packed = unchecked((int)lParam.ToInt64());
            if (packed == -1)
                return false;
            Point client = PointToClient(new Point((short)(packed & 0xFFFF), (short)((packed >> 16) & 0xFFFF)));
            if (View == View.Details && client.Y >= 0 && client.Y < HeaderHeight())
            {
                int columnIndex = ColumnAt(client.X);
                if (columnIndex >= 0)
                {
                    ColumnRightClick?.Invoke(this, new ColumnClickEventArgs(columnIndex));
                    return true;
                }
                return false;
            }
            if (CellRightClick == null)
                return false;
            ListViewHitTestInfo hit = HitTest(client);
            int subItem = hit.Item == null || hit.SubItem == null ? -1 : hit.Item.SubItems.IndexOf(hit.SubItem);
            CellRightClickEventArgs args = new CellRightClickEventArgs
            {
                ListView = this,
                Item = hit.Item as OLVListItem,
                ColumnIndex = subItem,
                Column = GetColumn(subItem),
                Location = client,
                MenuStrip = null,
            };
            CellRightClick(this, args);
            if (args.Handled)
                return true;
            if (args.MenuStrip != null)
            {
                args.MenuStrip.Show(this, client);
                return true;
            }
            return false;
        }

        private int HeaderHeight()
        {
            if (Items.Count > 0 && TopItem != null)
                return TopItem.Bounds.Top;
            return Font.Height + 8;
        }

        private int ColumnAt(int x)
        {
            int left = AutoScrollOffsetX();
            foreach (ColumnHeader column in Columns.Cast<ColumnHeader>().OrderBy(c => c.DisplayIndex))
            {
                if (x >= left && x < left + column.Width)
                    return column.Index;
                left += column.Width;
            }
            return -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _cellToolTip != null)
                _cellToolTip.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
