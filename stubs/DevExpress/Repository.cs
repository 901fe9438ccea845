// Stands in for DevExpress (editor settings: DevExpress.XtraEditors.Repository, .Controls, .Mask,
// .Registrator and the names an editor registration takes): own code written from the callers in
// JaldaTor.TGeo.Righe. A repository item holds an editor's settings; the editors and grid columns read them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, DateTimeAdvancingCaret, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool ShowPlaceHolders { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Minus, Plus, Redo, Undo, Delete, OK, Clear, Search, DropDown, Separator }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>A button on a button editor or a grid cell.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        /// <summary>
        /// The four appearances and toolTipAnchor are taken and dropped in this stub; DevExpress
        /// keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag,
            SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut;
            ToolTip = toolTip;
            Tag = tag;
            SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>The text a plain WinForms button shows for this kind.</summary>
        internal string GlyphText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption) && Caption.Trim().Length > 0) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown:
                    case ButtonPredefines.Down: return "\u25BE";
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Close:
                    case ButtonPredefines.Clear: return "\u00D7";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Glyph: return "";
                    default: return "\u2026";
                }
            }
        }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public event EventHandler CollectionChanged;

        public new void Add(EditorButton b)
        {
            base.Add(b);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public new void Clear()
        {
            base.Clear();
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void AddRange(EditorButton[] buttons)
        {
            base.AddRange(buttons);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public ImageComboBoxItem(object value, int imageIndex) : this("", value, imageIndex) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }

        public string Description { get; set; } = "";
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }

    public class ImageComboBoxItemCollection : List<ImageComboBoxItem>
    {
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);

        /// <summary>The item whose value equals the given value (numbers compared by value).</summary>
        internal ImageComboBoxItem GetItem(object value)
        {
            foreach (var i in this)
                if (SameValue(i.Value, value)) return i;
            return null;
        }

        internal static bool SameValue(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            if (a is IConvertible && b is IConvertible)
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); }
                catch { }
                return string.Equals(Convert.ToString(a), Convert.ToString(b));
            }
            return false;
        }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }

        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width)
        {
            FormatType = formatType;
            FormatString = formatString;
            Visible = visible;
            Alignment = alignment;
            SortOrder = sortOrder;
            AllowSort = allowSort;
        }

        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) => base.AddRange(columns);
    }

    public class ComboBoxItemCollection : List<object>
    {
        public event EventHandler CollectionChanged;

        public new void Add(object item)
        {
            base.Add(item);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void AddRange(ICollection items)
        {
            foreach (var i in items) base.Add(i);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public new void Clear()
        {
            base.Clear();
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    using DevExpress.XtraEditors.Repository;

    /// <summary>An editor kind: its name and the types that make it up.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType,
            object painter, bool designTimeVisible, Image image, Type accessibleType)
        {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
            ViewInfoType = viewInfoType;
            Painter = painter;
            DesignTimeVisible = designTimeVisible;
            Image = image;
            AccessibleType = accessibleType;
        }

        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public object Painter { get; }
        public bool DesignTimeVisible { get; }
        public Image Image { get; }
        public Type AccessibleType { get; }

        internal RepositoryItem CreateRepositoryItem() => (RepositoryItem)Activator.CreateInstance(PropertiesType);
    }

    public class EditorClassInfoCollection : List<EditorClassInfo>
    {
        public new void Add(EditorClassInfo info)
        {
            // A name registers once; a second registration replaces the first.
            RemoveAll(i => i.Name == info.Name);
            base.Add(info);
        }

        public EditorClassInfo this[string name] => Find(i => i.Name == name);
    }

    /// <summary>The editor kinds known by name: editors create their settings from it.</summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();

        internal RepositoryItem CreateRepositoryItem(string editorTypeName)
            => Editors[editorTypeName]?.CreateRepositoryItem();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>View-info type named in an editor registration.</summary>
    public class ButtonEditViewInfo
    {
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Painter named in an editor registration.</summary>
    public class ButtonEditPainter
    {
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Registrator;

    /// <summary>An editor's settings, shared by a standalone editor or a grid column.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;

        public event EventHandler PropertiesChanged;
        public event EventHandler EditValueChanged;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        public virtual string EditorTypeName => "BaseEdit";
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnPropertiesChanged(); } }
        public string NullText { get; set; } = "";
        public int EditValueChangedDelay { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }

        /// <summary>The editor this item belongs to (null for an item of a grid column).</summary>
        public Control OwnerEdit { get; internal set; }

        /// <summary>The text shown for a value: display format, then CustomDisplayText.</summary>
        internal virtual string GetDisplayText(object value)
        {
            var text = value == null || value == DBNull.Value ? NullText : DisplayFormat.GetDisplayText(value);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        protected void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

        public void BeginInit() { }
        public void EndInit() => OnPropertiesChanged();
        /// <summary>
        /// BeginUpdate does nothing here, so each setter still raises PropertiesChanged at once,
        /// and EndUpdate raises it once more; DevExpress holds change notifications back until
        /// EndUpdate.
        /// </summary>
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() => OnPropertiesChanged();
    }

    public class ContextButtonOptions
    {
        public bool ShowToolTips { get; set; } = true;
    }

    /// <summary>Mask settings stored by name, as the designer writes them.</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        public void Set(string name, object value) => _values[name] = value;
        public object Get(string name) => _values.TryGetValue(name, out var v) ? v : null;
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public override string EditorTypeName => "TextEdit";
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public CharacterCasing CharacterCasing { get; set; }
        public ContextButtonOptions ContextButtonOptions { get; } = new ContextButtonOptions();

        /// <summary>True when a numeric mask is set, by Mask or by MaskSettings.</summary>
        internal bool IsNumeric => Mask.MaskType == MaskType.Numeric
            || MaskSettings.Get("MaskManagerType") as Type == typeof(DevExpress.Data.Mask.NumericMaskManager);

        /// <summary>The value of a typed text: a number under a numeric mask, else the text.</summary>
        internal object ParseEditText(string text)
        {
            if (IsNumeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return 0m;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return d;
            }
            return text;
        }

        internal override string GetDisplayText(object value)
        {
            if (value != null && value != DBNull.Value && DisplayFormat.FormatType == FormatType.None
                && IsNumeric && !string.IsNullOrEmpty(Mask.EditMask) && value is IFormattable f)
                return f.ToString(Mask.EditMask, CultureInfo.CurrentCulture);
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Raises ButtonPressed and ButtonClick for a button, from the editor or a grid cell.</summary>
        internal void PerformClick(object sender, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(sender ?? this, e);
            ButtonClick?.Invoke(sender ?? this, e);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "DateEdit";
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ImageComboBoxEdit";
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        internal override string GetDisplayText(object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.GetDisplayText(value);
        }

        /// <summary>The image shown for a value, from the item's index in SmallImages.</summary>
        internal Image GetImage(object value)
        {
            var item = Items.GetItem(value);
            if (item == null || item.ImageIndex < 0) return null;
            ImageList.ImageCollection images = null;
            if (SmallImages is ImageCollection ic) images = ic.Images;
            else if (SmallImages is ImageList il) images = il.Images;
            return images != null && item.ImageIndex < images.Count ? images[item.ImageIndex] : null;
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        private object _dataSource;

        public override string EditorTypeName => "LookUpEdit";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public object DataSource { get => _dataSource; set { _dataSource = value; OnPropertiesChanged(); } }
        private string _displayMember = "";
        private string _valueMember = "";
        public string DisplayMember { get => _displayMember; set { _displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => _valueMember; set { _valueMember = value ?? ""; OnPropertiesChanged(); } }

        /// <summary>The rows of the data source, as the list a grid or combo binds to.</summary>
        internal IList GetList()
        {
            if (_dataSource is IListSource ls) return ls.GetList();
            return _dataSource as IList;
        }

        /// <summary>The row whose ValueMember equals the value, or null.</summary>
        internal object GetDataSourceRowByKeyValue(object value)
        {
            var list = GetList();
            if (list == null || string.IsNullOrEmpty(ValueMember)) return null;
            foreach (var row in list)
            {
                var p = TypeDescriptor.GetProperties(row)[ValueMember];
                if (p != null && ImageComboBoxItemCollection.SameValue(p.GetValue(row), value)) return row;
            }
            return null;
        }

        internal override string GetDisplayText(object value)
        {
            var row = GetDataSourceRowByKeyValue(value);
            if (row != null && !string.IsNullOrEmpty(DisplayMember))
            {
                var p = TypeDescriptor.GetProperties(row)[DisplayMember];
                if (p != null) return Convert.ToString(p.GetValue(row));
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "";
        private CheckStyles _checkStyle;

        public override string EditorTypeName => "CheckEdit";
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
        public string Caption { get => _caption; set { _caption = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get => _checkStyle; set { _checkStyle = value; OnPropertiesChanged(); } }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
    }

    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _sizeMode;

        public override string EditorTypeName => "PictureEdit";
        public PictureSizeMode SizeMode { get => _sizeMode; set { _sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public ContextButtonOptions ContextButtonOptions { get; } = new ContextButtonOptions();
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) => base.AddRange(items);
    }
}
