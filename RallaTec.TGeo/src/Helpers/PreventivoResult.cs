namespace RallaTec.TGeo.Helpers
{
    /// <summary>
    /// How the quote dialog (FormPreventiviNew) was closed.
    /// </summary>
    public enum PreventivoResult
    {
        Annullato,
        Annulla = Annullato,
        Salva,
        GraficaNormale,
        GraficaRecupera,
        GraficaSingolo,
    }

    /// <summary>
    /// Whether the quote dialog works on a copy of another quote.
    /// </summary>
    public enum TipoCopia
    {
        NoCopia,
        NonInCopia = NoCopia,
        Normale,
        CopiaSenzaRit,
    }
}

namespace RallaTec.TGeo.Helpers
{
    /// <summary>
    /// What a single card prints: a quote.
    /// </summary>
    public enum TipoProgetto
    {
        Preventivo,
    }
}
