namespace RallaTec.TGeo
{
    /// <summary>
    /// What the main window shows: the first page, the quote list, or the preview on the whole
    /// window.
    /// </summary>
    public enum MainFormLayoutType
    {
        FirstPageView,
        PreventiviView,
        PreviewFullScreen,
    }
}
