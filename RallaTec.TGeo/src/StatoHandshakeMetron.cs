namespace RallaTec.TGeo
{
    /// <summary>
    /// The steps of the pipe handshake with Metron; MetronHelper picks the handler of each reply
    /// by the current step.
    /// </summary>
    public enum StatoHandshakeMetron
    {
        Spento,
        Avviato,
        GenericOK,
        CaricaCollezione,
        CaricaVariabili,
        AttesaNuovoOrdine,
        ModificaRit,
        RichiestaPathRit,
        RichiestaHandleW,
        InEditing,
        ZoomHoops,
        Multi_FineCancellazioneMuro,
        Multi_FinePushOrdine,
        Multi_FineGestione,
        Errore,
    }
}
