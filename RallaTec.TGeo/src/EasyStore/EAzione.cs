namespace RallaTec.TGeo.EasyStore
{
    /// <summary>
    /// The command an EasyStore call carries (EASYNEW, EASYOPEN, ...), without its prefix.
    /// </summary>
    public enum EAzione
    {
        NONE,
        NEW,
        OPEN,
        COPY,
        JOIN,
        SEND,
        RESTORE,
    }
}
