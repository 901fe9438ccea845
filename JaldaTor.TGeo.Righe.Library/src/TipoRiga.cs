namespace JaldaTor.TGeo.Righe.Library
{
    /// <summary>
    /// fg_tipo of the lines read from a configurator XML (ImportRigheXML): the graphic lines
    /// that ClearDbRigheMetron removes.
    /// </summary>
    public enum FlagTipoRiga
    {
        Articolo = 1
    }

    /// <summary>
    /// fg_tipo of the lines read from a 3CAD XML order (Import3CAD): the lines that
    /// ClearDbRigheXML removes before a new import.
    /// </summary>
    public enum Tipo
    {
        Articolo = 2
    }
}
