namespace RallaTec.TGeo
{
    /// <summary>
    /// The automatic backup at start: always the same file, or one file a time with the date in
    /// its name, the oldest deleted beyond AutoBackupNumMantieni.
    /// </summary>
    public enum AutoBackupMode
    {
        ALWAYS_SINGLE_FILE,
        ACCUMULATIVE,
    }
}
