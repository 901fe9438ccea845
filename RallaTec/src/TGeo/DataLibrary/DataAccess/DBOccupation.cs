namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    /// <summary>
    /// How much room a database takes, in MB; MAX_SIZE_MB is -1 when it has no limit.
    /// </summary>
    public class DBOccupation
    {
        public int FILE_SIZE_MB { get; set; }
        public int SPACE_USED_MB { get; set; }
        public int MAX_SIZE_MB { get; set; }
    }
}
