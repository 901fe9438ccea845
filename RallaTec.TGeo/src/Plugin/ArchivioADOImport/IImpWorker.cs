namespace RallaTec.TGeo.Plugin.ArchivioADOImport
{
    /// <summary>
    /// An import worker whose log FormProgress shows when the work ends.
    /// </summary>
    public interface IImpWorker
    {
        string GetLogLines();
    }
}
