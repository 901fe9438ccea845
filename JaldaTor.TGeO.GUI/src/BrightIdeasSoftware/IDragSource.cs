using System;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Interface for all drag sources
    /// </summary>
    public interface IDragSource
    {
        /// <summary>
        /// Initiate a drag operation for the given listview and saying what
        /// mouse button was involved.
        /// </summary>
        /// <returns>An object representing the items being dragged. This
        /// object will be passed in to IDropTarget methods. Return null to
        /// indicate that no drag operation should be started.</returns>
        Object StartDrag(ObjectListView olv, MouseButtons button, OLVListItem item);

        /// <summary>
        /// Return a bitwise-or'ed set of DropEffects that this source allows
        /// for the given drag operation
        /// </summary>
        DragDropEffects GetAllowedEffects(Object dragObject);

        /// <summary>
        /// The drag finished
        /// </summary>
        /// <param name="dragObject"></param>
        /// <param name="effect"></param>
        void EndDrag(Object dragObject, DragDropEffects effect);
    }
}
