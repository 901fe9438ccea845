// Stand-in for ObjectListView's OLVColumn (BrightIdeasSoftware), which no registry serves: a
// ColumnHeader that reads its cell value from the row object by AspectName or AspectGetter.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class OLVColumn : ColumnHeader
    {
        private bool _isVisible = true;
        private Type _dataType;

        public OLVColumn()
        {
        }

        public OLVColumn(string title, string aspectName)
        {
            Text = title;
            AspectName = aspectName;
        }

        #region Properties

        public string AspectName { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AspectGetterDelegate AspectGetter { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AspectPutterDelegate AspectPutter { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AspectToStringConverterDelegate AspectToStringConverter { get; set; }

        public string AspectToStringFormat { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageGetterDelegate ImageGetter { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GroupKeyGetterDelegate GroupKeyGetter { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GroupKeyToTitleConverterDelegate GroupKeyToTitleConverter { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IRenderer Renderer { get; set; }

        public Rectangle? CellPadding { get; set; }

        /// <summary>
        /// The type of the values in this column: the one set, else the type of the property that
        /// AspectName names on the rows of the list.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Type DataType
        {
            get
            {
                if (_dataType != null || string.IsNullOrEmpty(AspectName))
                    return _dataType;
                ObjectListView olv = ListView as ObjectListView;
                if (olv == null)
                    return null;
                foreach (object model in olv.Objects)
                {
                    if (model != null)
                        return AspectType(model);
                }
                return null;
            }
            set { _dataType = value; }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        /// <summary>
        /// The place of the column among those shown; set on a hidden column, it is where the
        /// column will appear when shown.
        /// </summary>
        public new int DisplayIndex
        {
            get { return ListView == null && LastDisplayIndex >= 0 ? LastDisplayIndex : base.DisplayIndex; }
            set
            {
                base.DisplayIndex = value;
                LastDisplayIndex = value;
            }
        }

        /// <summary>
        /// Where the column stood the last time it was shown; RebuildColumns lays the columns out
        /// in this order.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LastDisplayIndex { get; set; } = -1;

        /// <summary>
        /// A column that is only added for a while (the column editor does not list it).
        /// </summary>
        public bool IsTemporanea { get; set; }

        public bool IsTileViewColumn { get; set; }

        public bool IsEditable { get; set; } = true;

        public bool Hideable { get; set; } = true;

        public bool CanBeHidden
        {
            get { return Hideable && Index != 0; }
        }

        /// <summary>
        /// MinimumWidth, MaximumWidth and FillsFreeSpace are only kept, and nothing here holds a
        /// width to them. ObjectListView stops a resize at the limits and stretches a free-space
        /// column to fill the list.
        /// </summary>
        public bool FillsFreeSpace { get; set; }

        public int MinimumWidth { get; set; } = -1;

        public int MaximumWidth { get; set; } = -1;

        public bool ShowTextInHeader { get; set; } = true;

        public HorizontalAlignment? HeaderTextAlign { get; set; }

        public string HeaderImageKey { get; set; }

        public bool UseInitialLetterForGroup { get; set; }

        public string ToolTipText { get; set; }

        #endregion

        #region Values

        public object GetValue(object rowObject)
        {
            if (AspectGetter != null)
                return AspectGetter(rowObject);
            return GetAspectByName(rowObject);
        }

        public string GetStringValue(object rowObject)
        {
            return ValueToString(GetValue(rowObject));
        }

        public string ValueToString(object value)
        {
            if (AspectToStringConverter != null)
                return AspectToStringConverter(value) ?? string.Empty;
            if (value == null || value is DBNull)
                return string.Empty;
            if (!string.IsNullOrEmpty(AspectToStringFormat))
                return string.Format(AspectToStringFormat, value);
            return value.ToString();
        }

        public object GetImage(object rowObject)
        {
            return ImageGetter == null ? null : ImageGetter(rowObject);
        }

        public object GetGroupKey(object rowObject)
        {
            if (GroupKeyGetter != null)
                return GroupKeyGetter(rowObject);
            object value = GetValue(rowObject);
            if (UseInitialLetterForGroup)
            {
                string s = ValueToString(value);
                return s.Length > 0 ? s.Substring(0, 1).ToUpperInvariant() : string.Empty;
            }
            return value;
        }

        public string ConvertGroupKeyToTitle(object groupKey)
        {
            if (GroupKeyToTitleConverter != null)
                return GroupKeyToTitleConverter(groupKey) ?? string.Empty;
            return groupKey == null ? string.Empty : ValueToString(groupKey);
        }

        /// <summary>
        /// Follows AspectName (dotted for nested objects) through properties (data rows included),
        /// fields and parameterless methods. A missing name gives null.
        /// </summary>
        public object GetAspectByName(object rowObject)
        {
            if (rowObject == null || string.IsNullOrEmpty(AspectName))
                return null;
            object value = rowObject;
            foreach (string part in AspectName.Split('.'))
            {
                if (value == null || value is DBNull)
                    return null;
                value = GetMember(value, part);
            }
            return value is DBNull ? null : value;
        }

        private Type AspectType(object model)
        {
            object value = model;
            Type type = null;
            foreach (string part in AspectName.Split('.'))
            {
                if (value == null)
                    return type;
                PropertyDescriptor pd = TypeDescriptor.GetProperties(value)[part];
                if (pd != null)
                    type = pd.PropertyType;
                else
                {
                    MemberInfo mi = FindMember(value.GetType(), part);
                    type = mi is FieldInfo ? ((FieldInfo)mi).FieldType : mi is MethodInfo ? ((MethodInfo)mi).ReturnType : null;
                }
                value = GetMember(value, part);
            }
            return type;
        }

        private static object GetMember(object target, string name)
        {
            IDictionary dictionary = target as IDictionary;
            if (dictionary != null)
                return dictionary.Contains(name) ? dictionary[name] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(target)[name];
            if (pd != null)
                return pd.GetValue(target);
            MemberInfo mi = FindMember(target.GetType(), name);
            if (mi is FieldInfo)
                return ((FieldInfo)mi).GetValue(target);
            if (mi is MethodInfo)
                return ((MethodInfo)mi).Invoke(target, null);
            return null;
        }

        private static MemberInfo FindMember(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            FieldInfo fi = type.GetField(name, flags);
            if (fi != null)
                return fi;
            return type.GetMethod(name, flags, null, Type.EmptyTypes, null);
        }

        #endregion
    }
}
