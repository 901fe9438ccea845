// Stands in for DevExpress (DevExpress.XtraBars.Navigation and DevExpress.XtraSplashScreen): an
// accordion of clickable elements on a panel, a frame of pages that shows the selected one, and
// a splash form shown while work runs; own code written from the callers in JaldaTor.TGeo.Righe.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    public enum ScrollBarMode { Default, Auto, Fluent, Touch, Hidden }

    public class AccordionControlElementBase : Component
    {
        public string Name { get; set; }
        public object Tag { get; set; }
    }

    public class AccordionControlElement : AccordionControlElementBase
    {
        private string _text = "";

        public AccordionControlElement() { }
        public AccordionControlElement(ElementStyle style) { Style = style; }

        public ElementStyle Style { get; set; } = ElementStyle.Group;
        public string Text { get => _text; set { _text = value ?? ""; Owner?.Arrange(); } }
        public Image Image { get; set; }
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public bool Expanded { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Child elements of a group are kept here but never arranged, painted or clicked, and
        /// Expanded changes nothing; in DevExpress an expanded group shows its child elements below
        /// its header.
        /// </summary>
        public AccordionControlElementCollection Elements { get; } = new AccordionControlElementCollection(null);
        public event EventHandler Click;
        internal AccordionControl Owner { get; set; }
        internal Rectangle HeaderBounds { get; set; }

        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class AccordionElementImageOptions
    {
        public Image Image { get; set; }
    }

    public class AccordionControlSeparator : AccordionControlElement
    {
    }

    public class AccordionControlElementCollection : List<AccordionControlElement>
    {
        private readonly AccordionControl _owner;
        internal AccordionControlElementCollection(AccordionControl owner) { _owner = owner; }

        public new void Add(AccordionControlElement e)
        {
            e.Owner = _owner;
            base.Add(e);
            _owner?.Arrange();
        }

        public void AddRange(AccordionControlElement[] elements)
        {
            foreach (var e in elements) e.Owner = _owner;
            base.AddRange(elements);
            _owner?.Arrange();
        }

        public new void Clear()
        {
            base.Clear();
            _owner?.Arrange();
        }
    }

    public class AccordionOptionsMinimizing
    {
        /// <summary>
        /// This is only stored: this stub never collapses to a minimized strip, which DevExpress
        /// can.
        /// </summary>
        public DefaultBoolean AllowMinimizeMode { get; set; }
    }

    /// <summary>What a custom draw handler draws on: the element's header.</summary>
    public class AccordionElementInfo
    {
        internal AccordionElementInfo(AccordionControlElement element, Rectangle bounds, AppearanceObject appearance)
        {
            Element = element;
            HeaderBounds = bounds;
            PaintAppearance = appearance;
        }

        public AccordionControlElement Element { get; }
        public Rectangle HeaderBounds { get; }
        public AppearanceObject PaintAppearance { get; }
    }

    /// <summary>Drawing helpers over a Graphics.</summary>
    public class GraphicsCache
    {
        internal GraphicsCache(Graphics g) { Graphics = g; }
        public Graphics Graphics { get; }
        public void FillRectangle(Color color, Rectangle r) { using (var b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void FillRectangle(Brush brush, Rectangle r) => Graphics.FillRectangle(brush, r);
    }

    public class CustomDrawElementEventArgs : EventArgs
    {
        private readonly AccordionControl _owner;

        internal CustomDrawElementEventArgs(AccordionControl owner, GraphicsCache cache, AccordionElementInfo info)
        {
            _owner = owner;
            Cache = cache;
            ObjectInfo = info;
        }

        public GraphicsCache Cache { get; }
        public AccordionElementInfo ObjectInfo { get; }
        public bool Handled { get; set; }
        public void DrawHeaderBackground() => _owner.DrawBackground(Cache.Graphics, ObjectInfo);
        public void DrawImage() => _owner.DrawImage(Cache.Graphics, ObjectInfo);
        public void DrawText() => _owner.DrawText(Cache.Graphics, ObjectInfo);
    }

    public delegate void CustomDrawElementEventHandler(object sender, CustomDrawElementEventArgs e);

    /// <summary>A list of clickable elements painted on a scrollable panel; a click selects one.</summary>
    public class AccordionControl : ScrollableControl, ISupportInitialize
    {
        private const int RowHeight = 32;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(this);
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = SystemColors.Window;
        }

        public AccordionControlElementCollection Elements { get; }
        public bool AllowItemSelection { get; set; }
        public AccordionControlElement SelectedElement { get; set; }
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        public ScrollBarMode ScrollBarMode { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event CustomDrawElementEventHandler CustomDrawElement;

        public void SelectElement(AccordionControlElement element)
        {
            SelectedElement = element;
            Invalidate();
        }

        internal void Arrange()
        {
            var y = 0;
            foreach (var e in Elements.Where(e => e.Visible))
            {
                var h = e is AccordionControlSeparator ? 6 : RowHeight;
                e.HeaderBounds = new Rectangle(0, y, ClientSize.Width, h);
                y += h;
            }
            AutoScrollMinSize = new Size(0, y);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            var cache = new GraphicsCache(e.Graphics);
            foreach (var el in Elements.Where(x => x.Visible))
            {
                if (el is AccordionControlSeparator)
                {
                    var mid = el.HeaderBounds.Top + el.HeaderBounds.Height / 2;
                    e.Graphics.DrawLine(SystemPens.ControlDark, el.HeaderBounds.Left + 4, mid, el.HeaderBounds.Right - 4, mid);
                    continue;
                }
                var selected = AllowItemSelection && el == SelectedElement;
                var a = new AppearanceObject();
                a.BackColor = selected ? SystemColors.Highlight : BackColor;
                a.ForeColor = selected ? SystemColors.HighlightText : SystemColors.ControlText;
                var info = new AccordionElementInfo(el, el.HeaderBounds, a);
                var args = new CustomDrawElementEventArgs(this, cache, info);
                CustomDrawElement?.Invoke(this, args);
                if (args.Handled) continue;
                DrawBackground(e.Graphics, info);
                DrawImage(e.Graphics, info);
                DrawText(e.Graphics, info);
            }
        }

        internal void DrawBackground(Graphics g, AccordionElementInfo info)
        {
            using (var b = new SolidBrush(info.PaintAppearance.BackColor)) g.FillRectangle(b, info.HeaderBounds);
        }

        internal void DrawImage(Graphics g, AccordionElementInfo info)
        {
            var img = info.Element.ImageOptions.Image ?? info.Element.Image;
            if (img == null) return;
            var h = info.HeaderBounds.Height - 8;
            g.DrawImage(img, new Rectangle(info.HeaderBounds.X + 6, info.HeaderBounds.Y + 4, h, h));
        }

        internal void DrawText(Graphics g, AccordionElementInfo info)
        {
            var hasImage = (info.Element.ImageOptions.Image ?? info.Element.Image) != null;
            var r = info.HeaderBounds;
            r.X += hasImage ? r.Height + 8 : 10;
            r.Width -= hasImage ? r.Height + 8 : 10;
            TextRenderer.DrawText(g, info.Element.Text, Font, r, info.PaintAppearance.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            var el = Elements.FirstOrDefault(x => x.Visible && !(x is AccordionControlSeparator) && x.HeaderBounds.Contains(p));
            if (el == null) return;
            if (AllowItemSelection) SelectElement(el);
            el.PerformClick();
        }

        public void BeginInit() { }
        public void EndInit() => Arrange();
    }

    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageCollection : List<NavigationPageBase>
    {
        private readonly NavigationFrame _owner;
        internal NavigationPageCollection(NavigationFrame owner) { _owner = owner; }

        public new void Add(NavigationPageBase page)
        {
            base.Add(page);
            _owner.OnPagesChanged();
        }

        public void AddRange(NavigationPageBase[] pages)
        {
            base.AddRange(pages);
            _owner.OnPagesChanged();
        }
    }

    /// <summary>Page change animation settings (pages change at once).</summary>
    public class TransitionAnimationProperties
    {
        /// <summary>
        /// FrameCount is stored and ignored: this stub switches pages at once, where DevExpress
        /// animates the change between pages.
        /// </summary>
        public int FrameCount { get; set; }
    }

    /// <summary>Holds pages one over the other and shows the selected one.</summary>
    public class NavigationFrame : Panel, ISupportInitialize
    {
        private NavigationPageBase _selected;

        public NavigationFrame()
        {
            Pages = new NavigationPageCollection(this);
        }

        public NavigationPageCollection Pages { get; }
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();

        public NavigationPageBase SelectedPage
        {
            get => _selected;
            set
            {
                _selected = value;
                foreach (var p in Pages) p.Visible = p == value;
                value?.BringToFront();
            }
        }

        public int SelectedPageIndex
        {
            get => Pages.IndexOf(_selected);
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        internal void OnPagesChanged()
        {
            foreach (var p in Pages)
            {
                p.Dock = DockStyle.Fill;
                if (p.Parent != this) Controls.Add(p);
            }
            if (_selected == null && Pages.Count > 0) SelectedPage = Pages[0];
            else SelectedPage = _selected;
        }

        public void BeginInit() { }
        public void EndInit() => OnPagesChanged();
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one wait form at a time, made from its type, until CloseForm.</summary>
    public static class SplashScreenManager
    {
        private static Form _form;

        public static void ShowForm(Type formType) => ShowForm(null, formType, true, true, false);

        /// <summary>
        /// The fade arguments are ignored here, and the form runs on the calling thread, so it
        /// repaints only when that thread handles messages; DevExpress shows a splash form on a
        /// thread of its own and fades it in and out.
        /// </summary>
        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (_form != null && !_form.IsDisposed)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form already shown");
                return;
            }
            _form = (Form)Activator.CreateInstance(formType);
            _form.StartPosition = parentForm != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            _form.TopMost = true;
            if (parentForm != null) _form.Show(parentForm);
            else _form.Show();
            _form.Refresh();
        }

        public static void CloseForm() => CloseForm(false);

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (_form == null || _form.IsDisposed)
            {
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form not shown");
                return;
            }
            _form.Close();
            _form.Dispose();
            _form = null;
        }
    }
}
