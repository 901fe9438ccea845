using System;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;

namespace RallaTec.TGeo.DataLibrary
{
    // TEMPORARY, while SQLiteTgeoDataAccess is out of the build: Library.DataAccess.cs takes its
    // place as soon as it compiles.
    public partial class Library
    {
        private static ITGeoDataAccess CreaDataAccess(string connectionString, DatabaseType tipo, dsPreventivi ds)
        {
            if (tipo == DatabaseType.SQLite)
                throw new NotSupportedException("SQLiteTgeoDataAccess not in the build yet");
            return new MSSQLTgeoDataAccess(connectionString, ds);
        }
    }
}
