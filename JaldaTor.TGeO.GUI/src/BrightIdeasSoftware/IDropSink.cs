using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Implementations of this interface can be a drop target
    /// </summary>
    public interface IDropSink
    {
        /// <summary>
        /// Gets or sets the ObjectListView that is being wrapped by this DropSink
        /// </summary>
        ObjectListView ListView {
            // The drag methods below receive no list argument. Implementations reach the wrapped
            // list only through this property.
            get;
            // Because it is settable, one sink can be reassigned to another list. Nothing here
            // restricts the value to non-null.
            set;
        }

        /// <summary>
        /// Draw any feedback that is appropriate
        /// </summary>
        /// <param name="g">The Graphics to be used for drawing</param>
        /// <param name="bounds">The bounds of the list</param>
        void DrawFeedback(Graphics g, Rectangle bounds);

        /// <summary>
        /// The drag has drop on us
        /// </summary>
        void Drop(DragEventArgs args);

        /// <summary>
        /// The drag has entered the bounds of the control
        /// </summary>
        void Enter(DragEventArgs args);

        /// <summary>
        /// The drag is giving feedback
        /// </summary>        
        void GiveFeedback(GiveFeedbackEventArgs args);

        /// <summary>
        /// The drag has left the bounds of the control
        /// </summary>
        void Leave();

        /// <summary>
        /// The drag is hovering over the control.
        /// This event is fired even if the drag moves of of an item or within an item
        /// </summary>
        void Over(DragEventArgs args);

        /// <summary>
        /// The drag is continuing
        /// </summary>
        void QueryContinue(QueryContinueDragEventArgs args);
    }
}
