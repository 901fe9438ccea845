// Stands in for DevExpress (DevExpress.XtraBars): bar manager, bars, bar items and popup menus
// on ToolStrip and ContextMenuStrip, with ItemClick and item shortcuts; own code written from
// the callers in JaldaTor.TGeo.Righe.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.ViewInfo;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8 }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => IsExist ? new KeysConverter().ConvertToString(Key) : "";
    }

    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
    }

    public class BarManagerCategoryCollection : List<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] categories) => base.AddRange(categories);
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, LinkPersistInfo link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public LinkPersistInfo Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        internal event EventHandler Changed;
        private Image _image;
        public Image Image { get => _image; set { _image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image ImageChecked { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    /// <summary>A command of a bar or menu; each link shows it as a ToolStrip item.</summary>
    public class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility;
        private readonly List<ToolStripItem> _shown = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions.Changed += (s, e) => Update();
        }

        public string Caption { get => _caption; set { _caption = value ?? ""; Update(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; Update(); } }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarShortcut ItemShortcut { get; set; } = new BarShortcut();
        public DefaultBoolean ShowItemShortcut { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarManagerCategory Category { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; set; }
        public event ItemClickEventHandler ItemClick;

        internal void PerformClick() => OnClick(null);

        internal void OnClick(LinkPersistInfo link)
        {
            if (!_enabled) return;
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
            Manager?.RaiseItemClick(this, link);
        }

        /// <summary>A ToolStrip item for a link to this item.</summary>
        internal virtual ToolStripItem CreateToolStripItem(LinkPersistInfo link, bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            Prepare(t, link, inMenu);
            return t;
        }

        protected void Prepare(ToolStripItem t, LinkPersistInfo link, bool inMenu)
        {
            t.Tag = link;
            _shown.Add(t);
            t.Disposed += (s, e) => _shown.Remove(t);
            Apply(t);
        }

        private void Apply(ToolStripItem t)
        {
            var link = t.Tag as LinkPersistInfo;
            t.Text = link != null && (link.UserDefine & BarLinkUserDefines.Caption) != 0 && !string.IsNullOrEmpty(link.UserCaption) ? link.UserCaption : _caption;
            // Only ImageOptions.Image is shown here. ImageIndex and ImageChecked are ignored,
            // though DevExpress uses ImageIndex to pick an image from the manager's Images.
            t.Image = ImageOptions.Image;
            t.Enabled = _enabled;
            t.Visible = _visibility != BarItemVisibility.Never && _visibility != BarItemVisibility.OnlyInCustomizing;
            t.DisplayStyle = ImageOptions.Image == null || PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text
                : PaintStyle == BarItemPaintStyle.CaptionGlyph || t is ToolStripMenuItem ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            t.ToolTipText = SuperTip?.ToString() ?? _caption;
            if (t is ToolStripMenuItem mi && ItemShortcut.IsExist && ShowItemShortcut != DefaultBoolean.False)
                mi.ShortcutKeyDisplayString = string.IsNullOrEmpty(ShortcutKeyDisplayString) ? ItemShortcut.ToString() : ShortcutKeyDisplayString;
        }

        private void Update()
        {
            foreach (var t in _shown.ToList()) Apply(t);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
    }

    /// <summary>A sub-menu: its links open as a drop-down.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        internal override ToolStripItem CreateToolStripItem(LinkPersistInfo link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            Prepare(t, link, inMenu);
            t.DropDownOpening += (s, e) => LinksPersistInfo.Fill(t.DropDownItems, true);
            LinksPersistInfo.Fill(t.DropDownItems, true);
            return t;
        }
    }

    /// <summary>A link of a bar or menu to an item, with a caption of its own and a group start.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo() { }
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption) : this(item)
        {
            UserDefine = userDefine;
            UserCaption = caption;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup)
            : this(userDefine, item, caption)
        {
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public string UserCaption { get; set; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        /// <summary>
        /// Only Add, AddRange and Clear raise Changed. Remove, Insert or setting by index leave a
        /// shown bar unchanged until its next refresh, whereas DevExpress updates on any change.
        /// </summary>
        internal event EventHandler Changed;

        public new void Add(LinkPersistInfo link)
        {
            base.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void AddRange(LinkPersistInfo[] links)
        {
            base.AddRange(links);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public new void Clear()
        {
            base.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Fills a ToolStrip's items with the links, a separator before each group.</summary>
        internal void Fill(ToolStripItemCollection target, bool inMenu)
        {
            var old = target.Cast<ToolStripItem>().ToList();
            target.Clear();
            foreach (var t in old) t.Dispose();
            foreach (var link in this)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateToolStripItem(link, inMenu));
            }
        }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
    }

    /// <summary>A toolbar: its links shown on a ToolStrip in the manager's dock control.</summary>
    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo.Changed += (s, e) => Refresh();
        }

        public Bar(BarManager manager) : this() { Manager = manager; }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }

        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        /// <summary>
        /// This is read only when the ToolStrip is first made, so setting it later changes nothing
        /// shown. In DevExpress, setting Visible hides or shows the bar.
        /// </summary>
        public bool Visible { get; set; } = true;
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; internal set; }
        internal ToolStrip ToolStrip { get; private set; }

        internal void Refresh()
        {
            if (ToolStrip == null) return;
            LinksPersistInfo.Fill(ToolStrip.Items, false);
        }

        internal ToolStrip CreateToolStrip()
        {
            ToolStrip = ToolStrip ?? new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Text = Text, Visible = Visible, Dock = System.Windows.Forms.DockStyle.Fill };
            Refresh();
            return ToolStrip;
        }
    }

    public class BarCollection : List<Bar>
    {
        private readonly BarManager _manager;
        internal BarCollection(BarManager manager) { _manager = manager; }

        public new void Add(Bar bar)
        {
            bar.Manager = _manager;
            base.Add(bar);
            _manager.Arrange();
        }

        public void AddRange(Bar[] bars)
        {
            foreach (var b in bars) b.Manager = _manager;
            base.AddRange(bars);
            _manager.Arrange();
        }

        public Bar this[string name] => Find(b => b.BarName == name);
    }

    public class BarItems : List<BarItem>
    {
        private readonly BarManager _manager;
        internal BarItems(BarManager manager) { _manager = manager; }

        public new void Add(BarItem item)
        {
            item.Manager = _manager;
            base.Add(item);
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var i in items) i.Manager = _manager;
            base.AddRange(items);
        }

        public BarItem this[string name] => Find(i => i.Name == name);
    }

    /// <summary>Where a bar docks: a strip along one side of the form.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
    }

    public class BarDockControlCollection : List<BarDockControl>
    {
    }

    /// <summary>
    /// Owns the bars and items of a form: puts each bar's ToolStrip in its dock control and runs
    /// items by their shortcuts.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control _form;
        private int _initCount;

        public BarManager() { Bars = new BarCollection(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public BarCollection Bars { get; }
        public BarItems Items { get; }
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public BarDockControlCollection DockControls { get; } = new BarDockControlCollection();
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public ImageCollection Images { get; set; }
        public event ItemClickEventHandler ItemClick;

        public Control Form
        {
            get => _form;
            set
            {
                // Only a Form gets its KeyDown hooked, so with a UserControl as Form, item
                // shortcuts never run here. DevExpress also runs them there.
                if (_form is Form oldForm) oldForm.KeyDown -= Form_KeyDown;
                _form = value;
                if (_form is Form f)
                {
                    f.KeyPreview = true;
                    f.KeyDown += Form_KeyDown;
                }
                Arrange();
            }
        }

        internal void RaiseItemClick(BarItem item, LinkPersistInfo link) => ItemClick?.Invoke(this, new ItemClickEventArgs(item, link));

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            var item = Items.FirstOrDefault(i => i.ItemShortcut.IsExist && i.ItemShortcut.Key == e.KeyData
                && i.Enabled && i.Visibility != BarItemVisibility.Never);
            if (item == null) return;
            item.PerformClick();
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        /// <summary>Puts each bar's ToolStrip in the dock control of its side (or on the form).</summary>
        internal void Arrange()
        {
            if (_initCount > 0 || _form == null) return;
            foreach (var bar in Bars)
            {
                // None and Standalone bars go to the top here. DevExpress floats a None bar and
                // puts a Standalone one in its own dock control.
                var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom
                    : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left
                    : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                var strip = bar.CreateToolStrip();
                var host = DockControls.FirstOrDefault(d => d.Dock == dock);
                if (host == null)
                {
                    strip.Dock = dock;
                    if (strip.Parent != _form) _form.Controls.Add(strip);
                    continue;
                }
                if (strip.Parent != host) host.Controls.Add(strip);
                if (dock == DockStyle.Top || dock == DockStyle.Bottom) host.Height = strip.PreferredSize.Height;
                else host.Width = strip.PreferredSize.Width;
            }
        }

        public void BeginInit() => _initCount++;

        public void EndInit()
        {
            if (_initCount > 0) _initCount--;
            Arrange();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _form is Form f) f.KeyDown -= Form_KeyDown;
            base.Dispose(disposing);
        }
    }

    /// <summary>A popup menu of bar items, shown as a ContextMenuStrip.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public void BeginInit() { }
        public void EndInit() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public bool Visible { get; private set; }

        public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));

        /// <summary>Opens the menu at a screen point, placed by CalcLocationInfo.</summary>
        public void ShowPopup(Point p)
        {
            var strip = new ContextMenuStrip();
            LinksPersistInfo.Fill(strip.Items, true);
            var info = CalcLocationInfo(p);
            info.WindowSize = strip.GetPreferredSize(Size.Empty);
            strip.Closed += (s, e) => Visible = false;
            Visible = true;
            strip.Show(info.Location);
        }


        protected virtual LocationInfo CalcLocationInfo(Point p) => new LocationInfo(p);
    }
}

namespace DevExpress.XtraBars.ViewInfo
{
    /// <summary>Where a popup opens: by default its top left corner at the point.</summary>
    public class LocationInfo
    {
        public LocationInfo(Point onePoint) { OnePoint = onePoint; }
        public Point OnePoint { get; }
        public Size WindowSize { get; set; }
        public Point Location => new Point(CalcX(), CalcY());
        protected virtual int CalcX() => OnePoint.X;
        protected virtual int CalcY() => OnePoint.Y;
    }
}
