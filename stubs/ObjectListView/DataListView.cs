// Stand-in for ObjectListView's DataListView, TreeListView and TypedObjectListView
// (BrightIdeasSoftware), which no registry serves: the members that JaldaTor.TGeO.GUI and RallaTec.TGeo call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// An ObjectListView whose rows come from a data source: a DataTable, DataView, DataSet (with
    /// DataMember), BindingSource or any list. It follows the source's changes.
    /// </summary>
    public class DataListView : ObjectListView
    {
        private object _dataSource;
        private string _dataMember = string.Empty;
        private IBindingList _boundList;

        /// <summary>
        /// Raised when a column of the list on screen has been resized.
        /// </summary>
        public event EventHandler ColonnaRidimensionata;

        public bool AutoGenerateColumns { get; set; } = true;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                RebindDataSource();
            }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set
            {
                _dataMember = value ?? string.Empty;
                RebindDataSource();
            }
        }

        private void RebindDataSource()
        {
            if (_boundList != null)
                _boundList.ListChanged -= BoundList_ListChanged;
            _boundList = null;
            IList list = ResolveList(_dataSource, _dataMember);
            if (list == null)
            {
                SetObjects(null);
                return;
            }
            _boundList = list as IBindingList;
            if (_boundList != null)
                _boundList.ListChanged += BoundList_ListChanged;
            if (AutoGenerateColumns && AllColumns.Count == 0)
                GenerateColumns(list);
            SetObjects(list);
        }

        private static IList ResolveList(object source, string member)
        {
            if (source == null)
                return null;
            DataSet dataSet = source as DataSet;
            if (dataSet != null)
            {
                if (!string.IsNullOrEmpty(member) && dataSet.Tables.Contains(member))
                    return dataSet.Tables[member].DefaultView;
                return dataSet.Tables.Count > 0 ? dataSet.Tables[0].DefaultView : null;
            }
            IListSource listSource = source as IListSource;
            if (listSource != null)
                return listSource.GetList();
            return source as IList;
        }

        private void GenerateColumns(IList list)
        {
            ITypedList typed = list as ITypedList;
            PropertyDescriptorCollection properties = typed != null ? typed.GetItemProperties(null)
                : list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
            if (properties == null)
                return;
            foreach (PropertyDescriptor property in properties)
            {
                OLVColumn column = new OLVColumn(property.DisplayName, property.Name) { DataType = property.PropertyType };
                AllColumns.Add(column);
                Columns.Add(column);
            }
        }

        private void BoundList_ListChanged(object sender, ListChangedEventArgs e)
        {
            SetObjects(_boundList);
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            // Widths set while the designer builds the list are no resize.
            if (IsHandleCreated)
                ColonnaRidimensionata?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _boundList != null)
                _boundList.ListChanged -= BoundList_ListChanged;
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// An ObjectListView of a tree: each root is followed by its children (all branches open),
    /// indented by their depth.
    /// </summary>
    public class TreeListView : ObjectListView
    {
        public delegate bool CanExpandGetterDelegate(object model);

        public delegate IEnumerable ChildrenGetterDelegate(object model);

        private readonly Dictionary<object, int> _depth = new Dictionary<object, int>();

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CanExpandGetterDelegate CanExpandGetter { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ChildrenGetterDelegate ChildrenGetter { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEnumerable Roots { get; private set; }

        /// <summary>
        /// Every branch with children is laid out open, and ChildrenGetter is called for all of
        /// them at once. In ObjectListView, a TreeListView asks for children only when a branch is
        /// expanded, so its branches start collapsed.
        /// </summary>
        public override void SetObjects(IEnumerable collection)
        {
            Roots = collection;
            _depth.Clear();
            ArrayList flat = new ArrayList();
            if (collection != null)
            {
                foreach (object root in collection)
                    AddBranch(flat, root, 0);
            }
            base.SetObjects(flat);
        }

        private void AddBranch(ArrayList flat, object model, int depth)
        {
            flat.Add(model);
            if (model != null && !_depth.ContainsKey(model))
                _depth.Add(model, depth);
            if (model == null || CanExpandGetter == null || ChildrenGetter == null || !CanExpandGetter(model))
                return;
            IEnumerable children = ChildrenGetter(model);
            if (children == null)
                return;
            foreach (object child in children)
                AddBranch(flat, child, depth + 1);
        }

        protected override OLVListItem MakeListViewItem(object model)
        {
            OLVListItem item = base.MakeListViewItem(model);
            int depth;
            if (model != null && _depth.TryGetValue(model, out depth))
                item.IndentCount = depth;
            return item;
        }
    }

    /// <summary>
    /// A typed view of an ObjectListView whose rows are all of type T.
    /// </summary>
    public class TypedObjectListView<T> where T : class
    {
        public TypedObjectListView(ObjectListView olv)
        {
            ListView = olv;
        }

        public ObjectListView ListView { get; private set; }

        public T SelectedObject
        {
            get { return ListView.SelectedObject as T; }
        }

        /// <summary>
        /// Gives each column with an AspectName and no AspectGetter a getter that reads the aspect
        /// from a T, resolved once here rather than on every row.
        /// </summary>
        public void GenerateAspectGetters()
        {
            foreach (OLVColumn column in ListView.AllColumns)
            {
                if (column.AspectGetter != null || string.IsNullOrEmpty(column.AspectName))
                    continue;
                string[] path = column.AspectName.Split('.');
                System.Reflection.PropertyInfo property = typeof(T).GetProperty(path[0]);
                // Dotted names, and names that T lacks, get no getter here; they are read by name
                // on each row. ObjectListView's generated getters also follow dotted names.
                if (property == null || path.Length > 1)
                    continue;
                column.AspectGetter = row => row is T ? property.GetValue(row, null) : null;
            }
        }
    }
}
