using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// This interface is the gateway for implementing custom renderers
    /// in ObjectListView.
    /// </summary>
    public interface IRenderer
    {
        /// <summary>
        /// Draw the given list view item using whatever passes for custome at the moment.
        /// <para>This is only used in OwnerDrawn mode.</para>
        /// </summary>
        /// <param name="e"></param>
        /// <param name="g"></param>
        /// <param name="itemBounds"></param>
        /// <param name="rowObject"></param>
        /// <returns>Return true if the default drawing should be done</returns>
        bool RenderItem(DrawListViewItemEventArgs e, Graphics g, Rectangle itemBounds, object rowObject);

        /// <summary>
        /// Draw the sub item using whatever passes for custom at the moment.
        /// <para>This is only used in OwnerDrawn mode.</para>
        /// </summary>
        /// <param name="e"></param>
        /// <param name="g"></param>
        /// <param name="cellBounds"></param>
        /// <param name="rowObject"></param>
        /// <returns>Return true if the default drawing should be done</returns>
        bool RenderSubItem(DrawListViewSubItemEventArgs e, Graphics g, Rectangle cellBounds, object rowObject);

        /// <summary>
        /// Calculate which part of this renderer is under the given point
        /// </summary>
        /// <param name="hti"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        void HitTest(OlvListViewHitTestInfo hti, int x, int y);

        /// <summary>
        /// What is the bounds of the editing rectangle that should be used when
        /// editing the given cell?
        /// </summary>
        /// <param name="g"></param>
        /// <param name="cellBounds"></param>
        /// <param name="item"></param>
        /// <param name="subItemIndex"></param>
        /// <param name="preferredSize"></param>
        /// <returns></returns>
        Rectangle GetEditRectangle(Graphics g, Rectangle cellBounds, OLVListItem item, int subItemIndex, Size preferredSize);
    }
}
