namespace RallaTec.TGeo.Helpers
{
    /// <summary>
    /// The steps of the pipe handshake with TPrint (and TRend, TWalk, Virtuo).
    /// </summary>
    public enum StatoHandshakeTPrint
    {
        Spento,
        SoloAvvio,
        Avviato,
        CaricaVariabili,
        RichiestaHandleW,
        InEditing,
        Errore,
    }
}
