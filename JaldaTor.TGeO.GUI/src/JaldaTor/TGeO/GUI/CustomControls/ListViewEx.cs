using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaldaTor.TGeO.GUI.CustomControls
{
    /// <summary>
    /// A ListView that, while an item is dragged over it, marks with a line the place (above the
    /// rectangle RR) where the item will be dropped.
    /// </summary>
    public class ListViewEx : ListView
    {
        private const int WM_PAINT = 0x000F;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool InDrag { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Rectangle RR { get; set; }

        [DefaultValue(-1)]
        public int LineBefore { get; set; } = -1;

        [DefaultValue(-1)]
        public int LineAfter { get; set; } = -1;

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && InDrag && !RR.IsEmpty)
            {
                using (Graphics g = CreateGraphics())
                using (Pen pen = new Pen(Color.Red, 2))
                    g.DrawLine(pen, RR.Left, RR.Top, RR.Right, RR.Top);
            }
        }
    }
}
