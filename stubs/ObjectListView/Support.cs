// Stand-in for ObjectListView's items, groups, event arguments, filters and comparers
// (BrightIdeasSoftware), which no registry serves: the members that JaldaTor.TGeO.GUI and RallaTec.TGeo call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    #region Items

    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; set; }

        /// <summary>
        /// The image of the row: an int is an index, a string a key of the list's SmallImageList.
        /// </summary>
        public object ImageSelector { get; set; }

        public bool Enabled { get; set; } = true;
    }

    public class OLVListSubItem : ListViewItem.ListViewSubItem
    {
        public object ModelValue { get; set; }

        public object ImageSelector { get; set; }
    }

    public class OlvListViewHitTestInfo
    {
        public OLVListItem Item { get; set; }

        public OLVListSubItem SubItem { get; set; }

        public OLVColumn Column { get; set; }

        public int ColumnIndex { get; set; } = -1;

        public object RowObject
        {
            get { return Item == null ? null : Item.RowObject; }
        }
    }

    public class HeaderStateStyle
    {
        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }

    #endregion

    #region Groups

    public class OLVGroup
    {
        public OLVGroup(object key, string header)
        {
            Key = key;
            Header = header;
        }

        public object Key { get; set; }

        public string Header { get; set; }

        /// <summary>
        /// Index or key of the group's image in the list's GroupImageList; -1 is none.
        /// </summary>
        public object TitleImage { get; set; }

        public List<OLVListItem> Items { get; } = new List<OLVListItem>();

        public IList<object> Contents
        {
            get { return Items.ConvertAll(i => i.RowObject); }
        }
    }

    public class GroupingParameters
    {
        public GroupingParameters(ObjectListView olv, OLVColumn groupByColumn, SortOrder groupByOrder,
            OLVColumn primarySort, SortOrder primarySortOrder, string titleFormat, string titleSingularFormat)
        {
            ListView = olv;
            GroupByColumn = groupByColumn;
            GroupByOrder = groupByOrder;
            PrimarySort = primarySort;
            PrimarySortOrder = primarySortOrder;
            TitleFormat = titleFormat;
            TitleSingularFormat = titleSingularFormat;
        }

        public ObjectListView ListView { get; set; }

        public OLVColumn GroupByColumn { get; set; }

        public SortOrder GroupByOrder { get; set; }

        public OLVColumn PrimarySort { get; set; }

        public SortOrder PrimarySortOrder { get; set; }

        public string TitleFormat { get; set; }

        public string TitleSingularFormat { get; set; }

        public bool SortItemsByPrimaryColumn { get; set; } = true;

        public IComparer<OLVGroup> GroupComparer { get; set; }

        public IComparer<OLVListItem> ItemComparer { get; set; }
    }

    #endregion

    #region Event arguments

    public class CreateGroupsEventArgs : EventArgs
    {
        public CreateGroupsEventArgs(GroupingParameters parms)
        {
            Parameters = parms;
        }

        public GroupingParameters Parameters { get; private set; }

        public IList<OLVGroup> Groups { get; set; }

        public bool Canceled { get; set; }
    }

    public class FormatRowEventArgs : EventArgs
    {
        public ObjectListView ListView { get; set; }

        public OLVListItem Item { get; set; }

        public object Model
        {
            get { return Item.RowObject; }
        }

        public int RowIndex { get; set; } = -1;

        public bool UseCellFormatEvents { get; set; }
    }

    public class CellRightClickEventArgs : EventArgs
    {
        public ObjectListView ListView { get; set; }

        public OLVListItem Item { get; set; }

        public OLVColumn Column { get; set; }

        public int ColumnIndex { get; set; } = -1;

        public object Model
        {
            get { return Item == null ? null : Item.RowObject; }
        }

        public Point Location { get; set; }

        public ContextMenuStrip MenuStrip { get; set; }

        public bool Handled { get; set; }
    }

    public class ToolTipShowingEventArgs : EventArgs
    {
        public ObjectListView ListView { get; set; }

        public OLVListItem Item { get; set; }

        public OLVColumn Column { get; set; }

        public object Model
        {
            get { return Item == null ? null : Item.RowObject; }
        }

        public string Text { get; set; }
    }

    public class CellEditEventArgs : EventArgs
    {
        public OLVColumn Column { get; set; }

        public object RowObject { get; set; }

        public object Value { get; set; }

        public object NewValue { get; set; }

        public Control Control { get; set; }

        public bool Cancel { get; set; }
    }

    #endregion

    #region Filters and comparers

    /// <summary>
    /// Keeps the rows where one of the columns (all the list's columns when none are given) shows
    /// one of the texts, case aside.
    /// </summary>
    public class TextMatchFilter : IModelFilter
    {
        public TextMatchFilter(ObjectListView olv, string text)
        {
            ListView = olv;
            Texts = new[] { text };
        }

        public static TextMatchFilter Contains(ObjectListView olv, params string[] texts)
        {
            TextMatchFilter filter = new TextMatchFilter(olv, null);
            filter.Texts = texts ?? new string[0];
            return filter;
        }

        public ObjectListView ListView { get; set; }

        public OLVColumn[] Columns { get; set; }

        public string[] Texts { get; set; }

        public bool Filter(object modelObject)
        {
            foreach (OLVColumn column in FilterColumns())
            {
                if (FindMatch(column.GetStringValue(modelObject)) >= 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Start and length of the first text that occurs in the given cell text, or -1.
        /// </summary>
        public int FindMatch(string cellText, out int length)
        {
            length = 0;
            if (string.IsNullOrEmpty(cellText))
                return -1;
            foreach (string text in Texts)
            {
                if (string.IsNullOrEmpty(text))
                    continue;
                int index = CultureInfo.CurrentCulture.CompareInfo.IndexOf(cellText, text, CompareOptions.IgnoreCase);
                if (index >= 0)
                {
                    length = text.Length;
                    return index;
                }
            }
            return -1;
        }

        private int FindMatch(string cellText)
        {
            int length;
            return FindMatch(cellText, out length);
        }

        private IEnumerable<OLVColumn> FilterColumns()
        {
            if (Columns != null && Columns.Length > 0)
                return Columns;
            List<OLVColumn> columns = new List<OLVColumn>();
            if (ListView != null)
            {
                foreach (ColumnHeader column in ListView.Columns)
                {
                    if (column is OLVColumn)
                        columns.Add((OLVColumn)column);
                }
            }
            return columns;
        }
    }

    /// <summary>
    /// Keeps the rows that every one of its filters keeps.
    /// </summary>
    public class CompositeAllFilter : IModelFilter
    {
        public CompositeAllFilter(List<IModelFilter> filters)
        {
            Filters = filters ?? new List<IModelFilter>();
        }

        public IList<IModelFilter> Filters { get; private set; }

        public bool Filter(object modelObject)
        {
            foreach (IModelFilter filter in Filters)
            {
                if (filter != null && !filter.Filter(modelObject))
                    return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Orders rows by the values of one column.
    /// </summary>
    public class ColumnComparer : IComparer, IComparer<OLVListItem>
    {
        private readonly OLVColumn _column;
        private readonly SortOrder _sortOrder;

        public ColumnComparer(OLVColumn column, SortOrder order)
        {
            _column = column;
            _sortOrder = order;
        }

        public int Compare(object x, object y)
        {
            return Compare(x as OLVListItem, y as OLVListItem);
        }

        public int Compare(OLVListItem x, OLVListItem y)
        {
            return CompareModels(x == null ? null : x.RowObject, y == null ? null : y.RowObject);
        }

        public int CompareModels(object x, object y)
        {
            if (_sortOrder == SortOrder.None)
                return 0;
            int result = CompareValues(_column.GetValue(x), _column.GetValue(y));
            return _sortOrder == SortOrder.Descending ? -result : result;
        }

        public static int CompareValues(object x, object y)
        {
            bool xNull = x == null || x is DBNull;
            bool yNull = y == null || y is DBNull;
            if (xNull || yNull)
                return xNull && yNull ? 0 : xNull ? -1 : 1;
            string xs = x as string;
            if (xs != null && y is string)
                return string.Compare(xs, (string)y, StringComparison.CurrentCultureIgnoreCase);
            IComparable comparable = x as IComparable;
            if (comparable != null && x.GetType() == y.GetType())
                return comparable.CompareTo(y);
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }
    }

    #endregion
}
