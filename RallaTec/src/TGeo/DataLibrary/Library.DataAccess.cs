using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;

namespace RallaTec.TGeo.DataLibrary
{
    public partial class Library
    {
        /// <summary>
        /// SQLite files go through SQLiteTgeoDataAccess; SQL Server and Access (and any string the
        /// kind of which is not recognised) through the OLE DB data access.
        /// </summary>
        private static ITGeoDataAccess CreaDataAccess(string connectionString, DatabaseType tipo, dsPreventivi ds)
        {
            if (tipo == DatabaseType.SQLite)
                return new SQLiteTgeoDataAccess(connectionString, ds);
            return new MSSQLTgeoDataAccess(connectionString, ds);
        }
    }
}
