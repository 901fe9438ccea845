namespace BrightIdeasSoftware
{
    /// <summary>
    /// Objects that add themselves to an ObjectListView using the decorations collection.
    /// </summary>
    public interface IDecoration : IOverlay
    {
        /// <summary>
        /// Gets or sets the ListItem that is going to be decorated
        /// </summary>
        OLVListItem ListItem {get; set;}
        
        /// <summary>
        /// Gets or sets the ListSubItem that is going to be decorated
        /// </summary>
        OLVListSubItem SubItem {get; set;}
    }
}
