using RallaTec.TGeo.DataLibrary.Data;

namespace RallaTec.TGeo.DataLibrary.DataAccess
{
    public partial class MSSQLTgeoDataAccess
    {
        /// <summary>
        /// Replica versions of this database, on the shared connection.
        /// </summary>
        public ReplicationManager CreaReplicationManager()
        {
            return new ReplicationManager(this);
        }
    }
}
