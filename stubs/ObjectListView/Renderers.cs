// Stand-in for ObjectListView's renderers (BrightIdeasSoftware), which no registry serves: the
// base class that the program's renderers derive from, and the renderer that marks filter matches.
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A renderer that draws nothing itself: returning false leaves the drawing to the list.
    /// </summary>
    public class AbstractRenderer : IRenderer
    {
        public virtual bool RenderItem(DrawListViewItemEventArgs e, Graphics g, Rectangle itemBounds, object rowObject)
        {
            return false;
        }

        public virtual bool RenderSubItem(DrawListViewSubItemEventArgs e, Graphics g, Rectangle cellBounds, object rowObject)
        {
            return false;
        }

        public virtual void HitTest(OlvListViewHitTestInfo hti, int x, int y)
        {
        }

        public virtual Rectangle GetEditRectangle(Graphics g, Rectangle cellBounds, OLVListItem item, int subItemIndex, Size preferredSize)
        {
            return cellBounds;
        }
    }

    /// <summary>
    /// Draws the cell text and frames the part of it that its filter matches.
    /// </summary>
    public class HighlightTextRenderer : AbstractRenderer
    {
        public HighlightTextRenderer(TextMatchFilter filter)
        {
            Filter = filter;
            FramePen = Pens.DarkGreen;
            FillBrush = Brushes.Yellow;
        }

        public TextMatchFilter Filter { get; set; }

        public Pen FramePen { get; set; }

        public Brush FillBrush { get; set; }

        public override bool RenderSubItem(DrawListViewSubItemEventArgs e, Graphics g, Rectangle cellBounds, object rowObject)
        {
            ObjectListView olv = e.Item.ListView as ObjectListView;
            if (olv == null)
                return false;
            OLVColumn column = olv.GetColumn(e.ColumnIndex);
            string text = column == null ? e.SubItem.Text : column.GetStringValue(rowObject);
            olv.DrawCellBackground(e, g, cellBounds);
            int length = 0;
            int start = Filter == null ? -1 : Filter.FindMatch(text, out length);
            if (start >= 0 && length > 0)
            {
                using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
                {
                    format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                    Font font = e.Item.Font ?? olv.Font;
                    float before = g.MeasureString(text.Substring(0, start), font, int.MaxValue, format).Width;
                    float width = g.MeasureString(text.Substring(start, length), font, int.MaxValue, format).Width;
                    RectangleF frame = new RectangleF(cellBounds.X + 2 + before, cellBounds.Y + 1, width + 1, cellBounds.Height - 3);
                    if (FillBrush != null)
                        g.FillRectangle(FillBrush, frame);
                    if (FramePen != null)
                        g.DrawRectangle(FramePen, frame.X, frame.Y, frame.Width, frame.Height);
                }
            }
            olv.DrawCellText(e, g, cellBounds, text);
            return true;
        }
    }
}
