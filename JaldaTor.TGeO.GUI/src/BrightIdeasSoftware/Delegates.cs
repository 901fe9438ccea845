using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// These delegate are used to get or put an aspect of a model object.
    /// </summary>
    public delegate object AspectGetterDelegate(Object rowObject);

    /// <summary>
    /// This delegate is used to put an aspect of a model object.
    /// </summary>
    public delegate void AspectPutterDelegate(Object rowObject, Object newValue);

    /// <summary>
    /// This delegate converts the value to a string.
    /// </summary>
    public delegate String AspectToStringConverterDelegate(Object value);

    /// <summary>
    /// This delegate returns the check state of the given model object.
    /// </summary>
    public delegate bool BooleanCheckStateGetterDelegate(Object rowObject);

    /// <summary>
    /// This delegate sets or clears the check state of the given model object.
    /// </summary>
    public delegate bool BooleanCheckStatePutterDelegate(Object rowObject, bool newValue);

    /// <summary>
    /// What happens when the user presses Tab/Return/Esc while editing?
    /// </summary>
    public enum CellEditAtEdgeBehaviour {
        /// <summary>
        /// Editing just stops
        /// </summary>
        Ignore,

        /// <summary>
        /// Tab/Shift-Tab does a wrap around, bumping to the next/previous row if necessary
        /// </summary>
        Wrap,

        /// <summary>
        /// Close this editor and start editing the next/previous subitem.
        /// If there is no next/previous subitem, do nothing.
        /// </summary>
        ChangeColumn,

        /// <summary>
        /// Close this editor and start editing the next/previous subitem.
        /// If there is no next/previous subitem, wrap to first/last column.
        /// </summary>
        ChangeRow,

        /// <summary>
        /// Finish the current edit operation, saving changes
        /// </summary>
        EndEdit
    };

    /// <summary>
    /// Event args block for Cell Edit events.
    /// </summary>
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    /// <summary>
    /// This delegate is used to get the tooltip for a particular cell of a model
    /// </summary>
    /// <param name="column"></param>
    /// <param name="modelObject"></param>
    /// <returns></returns>
    public delegate string CellToolTipGetterDelegate(OLVColumn column, object modelObject);

    /// <summary>
    /// This delegate returns the check state of the given model object.
    /// </summary>
    public delegate CheckState CheckStateGetterDelegate(Object rowObject);

    /// <summary>
    /// This delegate sets or clears the check state of the given model object.
    /// </summary>
    public delegate CheckState CheckStatePutterDelegate(Object rowObject, CheckState newValue);

    /// <summary>
    /// This delegate will be triggered when a column is selected with the
    /// right mouse button.
    /// </summary>
    public delegate void ColumnRightClickEventHandler(object sender, ColumnClickEventArgs e);

    /// <summary>
    /// These flags are used to specify which portion of a DateTime value
    /// should be considered when comparing two DateTimes.
    /// </summary>
    [Flags]
    public enum DateTimePortion
    {
        /// <summary>
        /// Each member is a distinct bit, so portions combine with |. For example, Year | Month |
        /// Day = 7 selects the date part only.
        /// </summary>
        Year = 1,
        /// <summary>
        /// Year | Month = 3 treats all days of the same month as equal.
        /// </summary>
        Month = 2,
        /// <summary>
        /// Day has the value 4 and does not overlap Year or Month, so it can be added to or removed
        /// from any mask.
        /// </summary>
        Day = 4,
        /// <summary>
        /// Adding Hour to the date portions gives 15.
        /// </summary>
        Hour = 8,
        /// <summary>
        /// Adding Minute to the date portions and Hour gives 31.
        /// </summary>
        Minute = 16,
        /// <summary>
        /// All six members together give 63, the full value down to the second. No member is finer
        /// than Second, so no combination selects milliseconds.
        /// </summary>
        Second = 32,
    }

    /// <summary>
    /// These delegates are used to provide a customer editor for a cell.
    /// </summary>
    public delegate Control EditorCreatorDelegate(Object model, OLVColumn column, Object value);

    /// <summary>
    /// This delegate lets a client reformat a group
    /// </summary>
    /// <param name="group"></param>
    /// <param name="parms"></param>
    public delegate void GroupFormatterDelegate(OLVGroup group, GroupingParameters parms);

    /// <summary>
    /// This delegate returns the entire structure of key information
    /// about a given data object.
    /// Unlike normal ObjectListViews, a VirtualObjectListView
    /// knows nothing about the model objects, which means it cannot handle
    /// grouping (which it must do on aspect values) or get aspects by name
    /// (which it must do to sort). This delegate tranforms a given model object
    /// into a computable data structure for the purposes of grouping.
    /// </summary>
    public delegate object GroupKeyGetterDelegate(object rowObject);

    /// <summary>
    /// Return a string that is the title for the given group
    /// </summary>
    public delegate string GroupKeyToTitleConverterDelegate(object groupKey);

    /// <summary>
    /// Specifies the varies states a group can be in for the ListViewGroup 
    /// bit-field processing. These are a bit-field and can be combined to 
    /// specify the overall state of the group
    /// </summary>
    [Flags]
    public enum GroupMetricsMask
    {
        /// <summary>
        /// Zero sets no bit. Enum.HasFlag with this value is therefore always true and cannot test
        /// for "none". Compare with == instead.
        /// </summary>
        LVGMF_NONE = 0x00000000,
        /// <summary>
        /// The members are single bits and combine with |. For example, LVGMF_BORDERSIZE |
        /// LVGMF_TEXTCOLOR = 5.
        /// </summary>
        LVGMF_BORDERSIZE = 0x00000001,
        /// <summary>
        /// Value 2 is independent of the other bits. Setting it alone changes only the border
        /// color.
        /// </summary>
        LVGMF_BORDERCOLOR = 0x00000002,
        /// <summary>
        /// Value 4 is the highest bit here, so every valid mask falls between 0 and 7.
        /// </summary>
        LVGMF_TEXTCOLOR = 0x00000004,
    }

    /// <summary>
    /// Make it easier to let clients change the drawing of the header
    /// </summary>
    /// <param name="g"></param>
    /// <param name="r"></param>
    /// <param name="columnIndex"></param>
    /// <param name="column"></param>
    /// <param name="isPressed"></param>
    /// <param name="stateStyle"></param>
    /// <returns>Return true to indicate that the result has been drawn, otherwise
    /// the default renderer will do the drawing. (Destructive</returns>
    public delegate bool HeaderDrawingDelegate(Graphics g, Rectangle r, int columnIndex, OLVColumn column, bool isPressed, HeaderStateStyle stateStyle);

    /// <summary>
    /// This delegate returns the tooltip to be shown whenever mouse is hovered over a column header
    /// </summary>
    public delegate String HeaderToolTipGetterDelegate(OLVColumn column);

    /// <summary>
    /// This delegate returns the image to be shown for the given model object.
    /// </summary>
    public delegate Object ImageGetterDelegate(Object rowObject);

    /// <summary>
    /// This delegate draws a cell or row for the given model object.
    /// </summary>
    /// <returns>Return true if the drawing has been done</returns>
    public delegate bool RenderDelegate(EventArgs e, Graphics g, Rectangle r, Object rowObject);

    /// <summary>
    /// This delegate lets a client format a row before it is shown.
    /// </summary>
    public delegate void RowFormatterDelegate(OLVListItem olvItem);

    /// <summary>
    /// This delegate returns the model object at the given row index.
    /// </summary>
    public delegate Object RowGetterDelegate(int rowIndex);

    /// <summary>
    /// This delegate is used to sort the list on the given column.
    /// </summary>
    public delegate void SortDelegate(OLVColumn column, SortOrder sortOrder);
}
