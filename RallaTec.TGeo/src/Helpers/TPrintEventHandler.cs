namespace RallaTec.TGeo.Helpers
{
    /// <summary>
    /// Handles the TPrintHelper events, which carry the link state, a detail text and any
    /// exception.
    /// </summary>
    public delegate void TPrintEventHandler(object sender, TPrintEvent e);
}
