namespace JaldaTor.TGeO.GUI.Preview
{
    /// <summary>
    /// A panel of the main window that shows the details of the selected quote: it is set up
    /// from the main window's context, translated, bound and told when it closes.
    /// </summary>
    public interface PreviewDetailsInterface
    {
        void InitControl(FormMainDetailsContext context);

        void AddBindings();

        void TraduciControllo();

        void ClosingControl();
    }
}
