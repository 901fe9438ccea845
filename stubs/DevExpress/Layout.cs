// Stands in for DevExpress (DevExpress.XtraLayout): a layout control that places its items'
// controls on a panel by the items' designed bounds, scaled to the control's size, with item
// captions, hidden items and tabbed groups; own code written from the callers in JaldaTor.TGeo.Righe.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum CustomizationModes { Default, Quick }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, UseTextSize }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsPrintItem
    {
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
    }

    public class BaseLayoutItemOptionsToolTip
    {
        public DefaultBoolean AllowHtmlString { get; set; }
        public string ToolTip { get; set; }
    }

    /// <summary>An item of a layout: its designed place in its group and its caption.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility _visibility;
        private string _text = "";

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get => _text; set { _text = value ?? ""; Owner?.Invalidate(); } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsPrintItem OptionsPrint { get; } = new OptionsPrintItem();
        public bool AllowHtmlStringInCaption { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public LayoutControlGroup Parent { get; internal set; }

        public LayoutVisibility Visibility
        {
            get => _visibility;
            set { _visibility = value; Owner?.LayoutItems(); }
        }

        public bool Visible => _visibility == LayoutVisibility.Always || _visibility == LayoutVisibility.OnlyInRuntime;

        internal LayoutControl Owner => Parent?.Owner ?? (this as LayoutControlGroup)?.OwnerCore;

        /// <summary>Shows or hides this item's controls (and a group's items).</summary>
        internal virtual void Show(bool visible) { }

        /// <summary>Places the item in a rectangle of the layout control.</summary>
        internal abstract void Place(LayoutControl owner, Rectangle bounds);

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>A disposed item leaves its group.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) Parent?.Items.Remove(this);
            base.Dispose(disposing);
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;

        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layout, Control control)
        {
            Control = control;
            layout?.Root.AddItem(this);
        }

        public Control Control
        {
            get => _control;
            set { _control = value; Owner?.LayoutItems(); }
        }

        public Rectangle Bounds { get; private set; }
        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.TopLeft;
        internal Rectangle TextBounds { get; private set; }

        internal override void Show(bool visible)
        {
            if (_control != null) _control.Visible = visible && Visible;
        }

        internal override void Place(LayoutControl owner, Rectangle bounds)
        {
            Bounds = bounds;
            var inner = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top,
                Math.Max(0, bounds.Width - Padding.Left - Padding.Right), Math.Max(0, bounds.Height - Padding.Top - Padding.Bottom));
            TextBounds = Rectangle.Empty;
            if (TextVisible && !string.IsNullOrEmpty(Text))
            {
                var font = AppearanceItemCaption.Options.UseFont && AppearanceItemCaption.Font != null ? AppearanceItemCaption.Font : owner.Font;
                var measured = TextRenderer.MeasureText(Text, font);
                var size = TextSize.Width > 0 && TextAlignMode != TextAlignModeItem.AutoSize ? new Size(TextSize.Width, Math.Max(TextSize.Height, measured.Height)) : measured;
                if (TextLocation == Locations.Top)
                {
                    TextBounds = new Rectangle(inner.X, inner.Y, inner.Width, size.Height);
                    inner = new Rectangle(inner.X, inner.Y + size.Height + 2, inner.Width, Math.Max(0, inner.Height - size.Height - 2));
                }
                else if (TextLocation == Locations.Right)
                {
                    TextBounds = new Rectangle(inner.Right - size.Width, inner.Y, size.Width, inner.Height);
                    inner = new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width - size.Width - TextToControlDistance), inner.Height);
                }
                else
                {
                    TextBounds = new Rectangle(inner.X, inner.Y, size.Width, inner.Height);
                    inner = new Rectangle(inner.X + size.Width + TextToControlDistance, inner.Y, Math.Max(0, inner.Width - size.Width - TextToControlDistance), inner.Height);
                }
            }
            if (_control == null) return;
            if (_control.Parent != owner) owner.Controls.Add(_control);
            if (ControlAlignment == ContentAlignment.TopLeft || SizeConstraintsType != SizeConstraintsType.Default)
            {
                _control.Bounds = inner;
                return;
            }
            // An aligned control keeps its size and sits in the item as aligned.
            var s = _control.Size;
            var col = (int)Math.Log((int)ControlAlignment, 2) % 4;
            var row = (int)Math.Log((int)ControlAlignment, 2) / 4;
            var x = inner.X + (col == 1 ? (inner.Width - s.Width) / 2 : col == 2 ? inner.Width - s.Width : 0);
            var y = inner.Y + (row == 1 ? (inner.Height - s.Height) / 2 : row == 2 ? inner.Height - s.Height : 0);
            _control.Location = new Point(x, y);
        }

        internal void PaintText(Graphics g, Font defaultFont)
        {
            if (TextBounds.IsEmpty || !Visible) return;
            var a = AppearanceItemCaption;
            var font = a.Options.UseFont && a.Font != null ? a.Font : defaultFont;
            var color = a.Options.UseForeColor && !a.ForeColor.IsEmpty ? a.ForeColor : SystemColors.ControlText;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (a.Options.UseTextOptions)
            {
                if (a.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
                if (a.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
                if (a.TextOptions.WordWrap == WordWrap.Wrap) flags |= TextFormatFlags.WordBreak;
            }
            TextRenderer.DrawText(g, Text, font, TextBounds, color, flags);
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        internal override void Place(LayoutControl owner, Rectangle bounds) { }
    }

    public class SplitterItem : BaseLayoutItem
    {
        public SplitterItem() { TextVisible = false; }
        public DefaultBoolean IsCollapsible { get; set; }
        internal override void Place(LayoutControl owner, Rectangle bounds) { }
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
        private readonly LayoutControlGroup _group;
        internal LayoutGroupItemCollection(LayoutControlGroup group) { _group = group; }

        public new void Add(BaseLayoutItem item)
        {
            item.Parent = _group;
            base.Add(item);
            _group.Owner?.LayoutItems();
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var i in items) i.Parent = _group;
            base.AddRange(items);
            _group.Owner?.LayoutItems();
        }
    }

    /// <summary>A group: its items laid out inside its bounds, by their designed places.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        private int _updateCount;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public bool AllowHide { get; set; } = true;
        public bool AllowCustomizeChildren { get; set; } = true;

        public void AddRange(BaseLayoutItem[] items) => Items.AddRange(items);
        internal LayoutControl OwnerCore { get; set; }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            Items.Add(item);
            return item;
        }

        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            Items.Add(item);
            return item;
        }

        public LayoutControlItem AddItem() => (LayoutControlItem)AddItem(new LayoutControlItem());

        public void BeginUpdate() => _updateCount++;

        public void EndUpdate()
        {
            if (_updateCount > 0) _updateCount--;
            if (_updateCount == 0) Owner?.LayoutItems();
        }

        /// <summary>Runs a call on the layout control's UI thread.</summary>
        public IAsyncResult BeginInvoke(Delegate method, params object[] args)
            => Owner != null && Owner.IsHandleCreated ? Owner.BeginInvoke(method, args) : CallNow(method, args);

        private static IAsyncResult CallNow(Delegate method, object[] args)
        {
            method.DynamicInvoke(args);
            return null;
        }

        internal override void Show(bool visible)
        {
            foreach (var i in Items) i.Show(visible && Visible && i.Visible);
        }

        internal override void Place(LayoutControl owner, Rectangle bounds)
        {
            var border = GroupBordersVisible && TextVisible ? 20 : 0;
            var content = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top + border,
                Math.Max(0, bounds.Width - Padding.Left - Padding.Right), Math.Max(0, bounds.Height - Padding.Top - Padding.Bottom - border));
            owner.PlaceItems(this, Items, content);
        }
    }

    /// <summary>Pages of groups; the selected page is shown, its caption among the tabs above.</summary>
    public class TabbedControlGroup : LayoutControlGroup
    {
        private const int HeaderHeight = 24;
        private LayoutControlGroup _selected;

        public TabbedControlGroup()
        {
            TabPages = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection TabPages { get; }

        public LayoutControlGroup SelectedTabPage
        {
            get => _selected ?? TabPages.OfType<LayoutControlGroup>().FirstOrDefault(p => p.Visible);
            set { _selected = value; Owner?.LayoutItems(); }
        }

        public int SelectedTabPageIndex
        {
            get => TabPages.IndexOf(SelectedTabPage);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value] as LayoutControlGroup; }
        }

        internal List<Tuple<Rectangle, LayoutControlGroup>> Tabs { get; } = new List<Tuple<Rectangle, LayoutControlGroup>>();

        internal override void Show(bool visible)
        {
            var selected = SelectedTabPage;
            foreach (var p in TabPages) p.Show(visible && Visible && p == selected);
        }

        internal override void Place(LayoutControl owner, Rectangle bounds)
        {
            Tabs.Clear();
            var x = bounds.X + 2;
            foreach (var p in TabPages.OfType<LayoutControlGroup>().Where(p => p.Visible))
            {
                var w = TextRenderer.MeasureText(p.Text, owner.Font).Width + 16;
                Tabs.Add(Tuple.Create(new Rectangle(x, bounds.Y, w, HeaderHeight), p));
                x += w;
            }
            var page = new Rectangle(bounds.X + 4, bounds.Y + HeaderHeight + 4, Math.Max(0, bounds.Width - 8), Math.Max(0, bounds.Height - HeaderHeight - 8));
            SelectedTabPage?.Place(owner, page);
        }

        internal void PaintTabs(Graphics g, Font font)
        {
            var selected = SelectedTabPage;
            foreach (var t in Tabs)
            {
                var r = t.Item1;
                g.FillRectangle(t.Item2 == selected ? SystemBrushes.Window : SystemBrushes.Control, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                TextRenderer.DrawText(g, t.Item2.Text, font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
    }

    /// <summary>
    /// Places the controls of its items by their designed bounds, scaled from the root's designed
    /// size to the control's size (items with a fixed height keep it), and paints item captions.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, ISupportXtraSerializer
    {
        private LayoutControlGroup _root;
        private int _initCount;

        public LayoutControl()
        {
            DoubleBuffered = true;
            Root = new LayoutControlGroup { Name = "Root", TextVisible = false, GroupBordersVisible = false };
        }

        public LayoutControlGroup Root
        {
            get => _root;
            set
            {
                _root = value;
                if (_root != null) _root.OwnerCore = this;
                LayoutItems();
            }
        }

        /// <summary>Every item of the layout, groups included.</summary>
        public List<BaseLayoutItem> Items
        {
            get
            {
                var all = new List<BaseLayoutItem>();
                void Walk(LayoutControlGroup g)
                {
                    foreach (var i in g.Items.Concat(g is TabbedControlGroup t ? t.TabPages : Enumerable.Empty<BaseLayoutItem>()))
                    {
                        all.Add(i);
                        if (i is LayoutControlGroup sub) Walk(sub);
                    }
                }
                if (_root != null) { all.Add(_root); Walk(_root); }
                return all;
            }
        }

        public bool AllowCustomization { get; set; } = true;
        public CustomizationModes CustomizationMode { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsPrintItem OptionsPrint { get; } = new OptionsPrintItem();
        public object StyleController { get; set; }
        public string LayoutVersion { get; set; } = "";
        public event LayoutAllowEventHandler BeforeLoadLayout;
        public event LayoutUpgradeEventHandler LayoutUpgrade;

        public LayoutControlItem AddItem(string text, Control control) => Root.AddItem(text, control);

        internal void LayoutItems()
        {
            if (_initCount > 0 || _root == null || !IsHandleCreatedOrSized) return;
            _root.Place(this, ClientRectangle);
            _root.Show(true);
            Invalidate();
        }

        private bool IsHandleCreatedOrSized => Width > 0 && Height > 0;

        /// <summary>Lays out a group's items in its content rectangle, scaled from their designed extent.</summary>
        internal void PlaceItems(LayoutControlGroup group, IList<BaseLayoutItem> items, Rectangle content)
        {
            var shown = items.Where(i => i.Visible).ToList();
            if (shown.Count == 0) return;
            var designW = Math.Max(1, shown.Max(i => i.Location.X + i.Size.Width));
            var designH = Math.Max(1, shown.Max(i => i.Location.Y + i.Size.Height));
            var fixedH = shown.Where(IsFixedHeight).ToList();
            // Fixed-height rows keep their height; the rest of the height is shared by the others.
            var rows = shown.Select(i => i.Location.Y).Distinct().OrderBy(y => y).ToList();
            double sx = (double)content.Width / designW;
            var fixedTotal = rows.Sum(y => shown.Where(i => i.Location.Y == y).All(IsFixedHeight) ? shown.Where(i => i.Location.Y == y).Max(i => i.Size.Height) : 0);
            var designFlex = Math.Max(1, designH - fixedTotal);
            double sy = Math.Max(0, (double)(content.Height - fixedTotal) / designFlex);
            int MapY(int y)
            {
                double acc = 0;
                foreach (var r in rows.Where(r => r < y))
                {
                    var next = rows.FirstOrDefault(n => n > r);
                    var span = Math.Min(next == 0 ? y : next, y) - r;
                    var rowFixed = shown.Where(i => i.Location.Y == r).All(IsFixedHeight);
                    acc += rowFixed ? span : span * sy;
                }
                return (int)Math.Round(acc);
            }
            foreach (var i in shown)
            {
                var x = content.X + (int)Math.Round(i.Location.X * sx);
                var w = (int)Math.Round((i.Location.X + i.Size.Width) * sx) - (int)Math.Round(i.Location.X * sx);
                var y = content.Y + MapY(i.Location.Y);
                var bottom = content.Y + MapY(i.Location.Y + i.Size.Height);
                var h = IsFixedHeight(i) ? i.Size.Height : Math.Max(0, bottom - y);
                i.Place(this, new Rectangle(x, y, w, h));
            }
        }

        private static bool IsFixedHeight(BaseLayoutItem i) => i.MaxSize.Height > 0 && i.MaxSize.Height <= i.Size.Height;

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutItems();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            LayoutItems();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var i in Items)
            {
                if (i is LayoutControlItem li && li.Control != null && li.Control.Visible) li.PaintText(e.Graphics, Font);
                if (i is TabbedControlGroup t && t.Visible) t.PaintTabs(e.Graphics, Font);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var t in Items.OfType<TabbedControlGroup>())
            {
                var hit = t.Tabs.FirstOrDefault(x => x.Item1.Contains(e.Location));
                if (hit != null) { t.SelectedTabPage = hit.Item2; return; }
            }
        }

        public void BeginInit() => _initCount++;

        public void EndInit()
        {
            if (_initCount > 0) _initCount--;
            LayoutItems();
        }

        public new void ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
            LayoutItems();
        }

        public void BeginUpdate() => _initCount++;
        public void EndUpdate() => EndInit();

        #region Layout file
        public void SaveLayoutToXml(string xmlFile)
        {
            var root = new XElement("XtraSerializer", new XAttribute("version", LayoutVersion ?? ""));
            foreach (var i in Items)
                root.Add(new XElement("Item", new XAttribute("Name", i.Name ?? ""),
                    new XAttribute("Visibility", i.Visibility), new XAttribute("X", i.Location.X), new XAttribute("Y", i.Location.Y),
                    new XAttribute("Width", i.Size.Width), new XAttribute("Height", i.Size.Height)));
            var dir = Path.GetDirectoryName(xmlFile);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            root.Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile)
        {
            if (!File.Exists(xmlFile)) return;
            XElement root;
            try { root = XElement.Load(xmlFile); }
            catch (Exception) { return; }
            var stored = (string)root.Attribute("version") ?? "";
            if (BeforeLoadLayout != null)
            {
                var a = new LayoutAllowEventArgs(stored);
                BeforeLoadLayout(this, a);
                if (!a.Allow) return;
            }
            var items = Items;
            _initCount++;
            try
            {
                foreach (var e in root.Elements("Item"))
                {
                    var item = items.FirstOrDefault(i => i.Name == (string)e.Attribute("Name"));
                    if (item == null) continue;
                    item.Location = new Point((int)e.Attribute("X"), (int)e.Attribute("Y"));
                    item.Size = new Size((int)e.Attribute("Width"), (int)e.Attribute("Height"));
                    if (Enum.TryParse((string)e.Attribute("Visibility"), out LayoutVisibility v)) item.Visibility = v;
                }
            }
            finally { _initCount--; }
            LayoutItems();
            if (stored != (LayoutVersion ?? "")) LayoutUpgrade?.Invoke(this, new LayoutUpgradeEventArgs(stored));
        }
        #endregion
    }
}
