using System.Drawing;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Overlays are a way to draw over an ObjectListView.
    /// 
    /// Overlays are decoration and do not effect the data shown by the list.
    /// </summary>
    public interface IOverlay
    {
        /// <summary>
        /// Draw the content of this overlay
        /// </summary>
        void Draw(ObjectListView olv, Graphics g, Rectangle r);
    }

    /// <summary>
    /// Transparent overlays have a transparency that controls how dominant they are
    /// </summary>
    public interface ITransparentOverlay : IOverlay
    {
        /// <summary>
        /// Gets or sets the how transparent this overlay should be: 0 is completely transparent, 255 is solid
        /// </summary>
        int Transparency { get; set; }
    }
}
