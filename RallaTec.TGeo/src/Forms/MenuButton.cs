using System.Drawing;
using System.Windows.Forms;

namespace JaldaTor.TGeO.GUI
{
    /// <summary>
    /// A button with a drop-down arrow on its right: while ShowMenu is set, a click on the arrow
    /// opens Menu under the button, and a click elsewhere is a plain click.
    /// </summary>
    public class MenuButton : Button
    {
        private const int LarghezzaFreccia = 18;

        private bool _showMenu;

        public ContextMenuStrip Menu { get; set; }

        public bool ShowMenu
        {
            get { return _showMenu; }
            set
            {
                _showMenu = value;
                Invalidate();
            }
        }

        private bool SuFreccia(Point punto)
        {
            return _showMenu && Menu != null && punto.X >= Width - LarghezzaFreccia;
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left && SuFreccia(mevent.Location))
            {
                Menu.Show(this, new Point(0, Height));
                return;
            }
            base.OnMouseUp(mevent);
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (SuFreccia(PointToClient(Cursor.Position)))
                return;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!_showMenu)
                return;
            int x = Width - LarghezzaFreccia;
            int y = Height / 2 - 2;
            pevent.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 4);
            Point[] freccia = { new Point(x + 5, y), new Point(x + 13, y), new Point(x + 9, y + 4) };
            pevent.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, freccia);
        }
    }
}
