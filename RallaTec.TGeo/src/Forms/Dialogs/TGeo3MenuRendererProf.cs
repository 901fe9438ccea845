using System.Drawing;
using System.Windows.Forms;

namespace RallaTec.TGeo
{
    /// <summary>
    /// Renderer of the main menu strip: the professional renderer with square edges and a flat
    /// light colour table.
    /// </summary>
    public class TGeo3MenuRendererProf : ToolStripProfessionalRenderer
    {
        public TGeo3MenuRendererProf()
            : base(new TGeo3MenuColorTable())
        {
            // Square corners on the menu strip and its drop-downs.
            RoundedEdges = false;
        }

        private class TGeo3MenuColorTable : ProfessionalColorTable
        {
            /// <summary>
            /// Begin and end are the same colour, so the strip is drawn flat with no gradient.
            /// </summary>
            public override Color MenuStripGradientBegin { get { return SystemColors.Control; } }

            public override Color MenuStripGradientEnd { get { return SystemColors.Control; } }

            public override Color MenuItemSelected { get { return Color.FromArgb(204, 228, 247); } }

            public override Color MenuItemBorder { get { return Color.FromArgb(153, 209, 255); } }

            /// <summary>
            /// Both ends of the selection gradient come from MenuItemSelected, so changing that one
            /// colour changes the whole highlight.
            /// </summary>
            public override Color MenuItemSelectedGradientBegin { get { return MenuItemSelected; } }

            public override Color MenuItemSelectedGradientEnd { get { return MenuItemSelected; } }

            public override Color MenuItemPressedGradientBegin { get { return SystemColors.ControlLight; } }

            public override Color MenuItemPressedGradientEnd { get { return SystemColors.ControlLight; } }

            public override Color ToolStripDropDownBackground { get { return SystemColors.Window; } }

            /// <summary>
            /// The image margin uses the same colour as the drop-down background, so no separate
            /// margin band shows.
            /// </summary>
            public override Color ImageMarginGradientBegin { get { return SystemColors.Window; } }

            public override Color ImageMarginGradientMiddle { get { return SystemColors.Window; } }

            public override Color ImageMarginGradientEnd { get { return SystemColors.Window; } }
        }
    }
}
