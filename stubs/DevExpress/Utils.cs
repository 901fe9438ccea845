// Stands in for DevExpress (DevExpress.Utils and its small neighbours): appearance, format and
// tooltip objects as JaldaTor.TGeo.Righe uses them, own code written from the callers, on WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        /// <summary>The alignment as a WinForms ContentAlignment.</summary>
        internal ContentAlignment ToContentAlignment()
        {
            int col = HAlignment == HorzAlignment.Center ? 1 : HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = VAlignment == VertAlignment.Center ? 1 : VAlignment == VertAlignment.Bottom ? 2 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        private Color _backColor = Color.Empty;
        private Color _foreColor = Color.Empty;
        private Font _font;

        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => _backColor; set { _backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        /// <summary>
        /// BorderColor is a plain property here, so setting it leaves Options.UseBorderColor false.
        /// In DevExpress, assigning an appearance colour also switches on its matching Use flag.
        /// </summary>
        public Color BorderColor { get; set; }
        public Font Font { get => _font; set { _font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get; set; }

        /// <summary>
        /// Assign copies only the back colour, the fore colour, the font and their Use flags.
        /// Border colour, image and text options keep their old values, unlike DevExpress, where
        /// Assign copies the whole appearance.
        /// </summary>
        public void Assign(AppearanceObject other)
        {
            _backColor = other._backColor;
            _foreColor = other._foreColor;
            _font = other._font;
            Options.UseBackColor = other.Options.UseBackColor;
            Options.UseForeColor = other.Options.UseForeColor;
            Options.UseFont = other.Options.UseFont;
            OnChanged();
        }

        /// <summary>Copies the colours and font that are in use onto a grid cell style.</summary>
        internal void ApplyTo(DataGridViewCellStyle style)
        {
            if (Options.UseBackColor && !_backColor.IsEmpty) style.BackColor = _backColor;
            if (Options.UseForeColor && !_foreColor.IsEmpty) style.ForeColor = _foreColor;
            if (Options.UseFont && _font != null) style.Font = _font;
        }

        /// <summary>Copies the colours and font that are in use onto a control.</summary>
        internal void ApplyTo(Control c)
        {
            if (Options.UseBackColor && !_backColor.IsEmpty) c.BackColor = _backColor;
            if (Options.UseForeColor && !_foreColor.IsEmpty) c.ForeColor = _foreColor;
            if (Options.UseFont && _font != null) c.Font = _font;
        }

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>Display format of an editor or column: a .NET format string by type.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        internal string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
            {
                var fmt = FormatString.Contains("{") ? null : FormatString;
                return fmt != null ? f.ToString(fmt, CultureInfo.CurrentCulture)
                    : string.Format(CultureInfo.CurrentCulture, FormatString, value);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>What the layout file holds and how a restore treats columns.</summary>
    public class OptionsLayoutGrid
    {
        public string LayoutVersion { get; set; } = "";
        public bool StoreFormatRules { get; set; }
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }

    public class OptionsColumnLayout
    {
        public bool RemoveOldColumns { get; set; } = true;
        public bool AddNewColumns { get; set; } = true;
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }

        /// <summary>Wraps plain mouse arguments as the controls hand them on.</summary>
        internal static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
            => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
    }

    public class LayoutAllowEventArgs : EventArgs
    {
        public LayoutAllowEventArgs(string previousVersion) { PreviousVersion = previousVersion; }
        public bool Allow { get; set; } = true;
        public string PreviousVersion { get; }
    }

    public delegate void LayoutAllowEventHandler(object sender, LayoutAllowEventArgs e);

    public class LayoutUpgradeEventArgs : EventArgs
    {
        public LayoutUpgradeEventArgs(string previousVersion) { PreviousVersion = previousVersion; }
        public string PreviousVersion { get; }
    }

    public delegate void LayoutUpgradeEventHandler(object sender, LayoutUpgradeEventArgs e);

    /// <summary>An image list filled by the designer or in code.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public ImageList.ImageCollection Images => _list.Images;
        private readonly ImageList _list = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer(this);
            set { if (value?.Images != null) foreach (var i in value.Images) _list.Images.Add(i); }
        }
    }

    /// <summary>The images of an ImageCollection as the designer stores them.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(ImageCollection owner)
        {
            Images = new List<Image>();
            foreach (Image i in owner.Images) Images.Add(i);
        }

        public List<Image> Images { get; }
    }

    #region ToolTips
    public abstract class BaseToolTipItem
    {
    }

    public class ToolTipItemImageOptions
    {
        public Image Image { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = "";
        public int LeftIndent { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>The texts of the items, one a line (title first).</summary>
        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var i in Items)
                if (i is ToolTipItem t && !string.IsNullOrEmpty(t.Text)) lines.Add(t.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public object Object { get; }
        public string Text { get; set; }
        public bool ImmediateToolTip { get; set; }
        public Point ToolTipPosition { get; set; } = new Point(-10000, -10000);
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position)
        {
            SelectedControl = control;
            ControlMousePosition = position;
        }

        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public string ToolTip { get; set; }
        public Point ToolTipPosition { get; set; }
    }

    /// <summary>
    /// Shows tips for controls on a WinForms ToolTip: plain texts and supertips set per control,
    /// hints shown on demand, and tips asked from GetActiveObjectInfo for controls that take part.
    /// </summary>
    public class ToolTipController : Component
    {
        private static ToolTipController _default;
        private readonly ToolTip _tip = new ToolTip();
        private readonly Dictionary<Control, SuperToolTip> _superTips = new Dictionary<Control, SuperToolTip>();
        private readonly HashSet<Control> _watched = new HashSet<Control>();
        private object _lastObject;

        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }

        public static ToolTipController DefaultController => _default ?? (_default = new ToolTipController());

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int InitialDelay { get => _tip.InitialDelay; set => _tip.InitialDelay = value; }
        public int AutoPopDelay { get => _tip.AutoPopDelay; set => _tip.AutoPopDelay = value; }
        public ToolTipType ToolTipType { get; set; }

        public void SetSuperTip(Control control, SuperToolTip tip)
        {
            if (control == null) return;
            _superTips[control] = tip;
            // The supertip is shown as plain text on a WinForms ToolTip, one line for each item
            // that has text. Separators, images and item appearance are never drawn, unlike the
            // rich tip DevExpress paints.
            _tip.SetToolTip(control, tip?.ToString());
        }

        public SuperToolTip GetSuperTip(Control control)
            => control != null && _superTips.TryGetValue(control, out var t) ? t : null;


        /// <summary>Shows a hint at the mouse position.</summary>
        public void ShowHint(ToolTipControllerShowEventArgs e)
        {
            var text = e.SuperTip != null ? e.SuperTip.ToString() : e.ToolTip;
            if (string.IsNullOrEmpty(text)) return;
            var form = Form.ActiveForm;
            if (form == null) return;
            var p = form.PointToClient(Control.MousePosition);
            _tip.Show(text, form, p.X + 16, p.Y + 16, _tip.AutoPopDelay > 0 ? _tip.AutoPopDelay : 5000);
        }

        public void HideHint()
        {
            var form = Form.ActiveForm;
            if (form != null) _tip.Hide(form);
        }

        /// <summary>Lets a control take part: on mouse moves it asks GetActiveObjectInfo for a tip.</summary>
        internal void AddClientControl(Control control)
        {
            if (control == null || !_watched.Add(control)) return;
            control.MouseMove += (s, e) => AskActiveObject(control, e.Location);
            control.MouseLeave += (s, e) => { _tip.Hide(control); _lastObject = null; };
        }

        internal void AskActiveObject(Control control, Point p)
        {
            if (GetActiveObjectInfo == null) return;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, p);
            GetActiveObjectInfo(this, args);
            if (args.Info == null)
            {
                if (_lastObject != null) _tip.Hide(control);
                _lastObject = null;
                return;
            }
            if (Equals(args.Info.Object, _lastObject)) return;
            _lastObject = args.Info.Object;
            _tip.Show(args.Info.Text ?? "", control, p.X + 16, p.Y + 16, 5000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _tip.Dispose();
            base.Dispose(disposing);
        }
    }
    #endregion
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu entry; menus are shown as ContextMenuStrip.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }

        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;

        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        internal virtual ToolStripItem ToToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            t.Click += (s, e) => PerformClick();
            return t;
        }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripItem ToToolStripItem()
        {
            var t = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible };
            Fill(t.DropDownItems);
            return t;
        }

        internal void Fill(ToolStripItemCollection target)
        {
            foreach (var i in Items)
            {
                if (i.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(i.ToToolStripItem());
            }
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        /// <summary>Shows the menu at a point of a control.</summary>
        public void Show(Control control, Point p)
        {
            if (Items.Count == 0) return;
            var strip = new ContextMenuStrip();
            Fill(strip.Items);
            strip.Closed += (s, e) => control.BeginInvoke(new Action(strip.Dispose));
            strip.Show(control, p);
        }
    }
}

namespace DevExpress.Utils.Serializing
{
    /// <summary>A control that saves and restores its layout as XML.</summary>
    public interface ISupportXtraSerializer
    {
        void SaveLayoutToXml(string xmlFile);
        void RestoreLayoutFromXml(string xmlFile);
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Mask
{
    /// <summary>The numeric mask kind, named in MaskSettings.</summary>
    public class NumericMaskManager
    {
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings: kept, nothing is painted from them.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;

    }

}

namespace DevExpress.Skins
{
    /// <summary>Keeps the registered skin assemblies; skins are not painted.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public System.Collections.Generic.List<System.Reflection.Assembly> Assemblies { get; } = new System.Collections.Generic.List<System.Reflection.Assembly>();

        public void RegisterAssembly(System.Reflection.Assembly asm)
        {
            if (!Assemblies.Contains(asm)) Assemblies.Add(asm);
        }

        public static bool FormSkins { get; private set; }

        public static void EnableFormSkins() => FormSkins = true;
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>The product's skin: its assembly is registered with the SkinManager.</summary>
    public class IxteriaSkin
    {
    }
}

namespace DevExpress.Accessibility
{
    /// <summary>Accessibility type named in an editor registration.</summary>
    public class ButtonEditAccessible
    {
    }
}
