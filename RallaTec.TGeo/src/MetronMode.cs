namespace RallaTec.TGeo
{
    /// <summary>
    /// How the program finds its environments: one Metron installation with its ini (OneIni), or
    /// several Metron installations, one ini each (MultiIni).
    /// </summary>
    public enum MetronMode
    {
        OneIni,
        MultiIni,
    }
}
