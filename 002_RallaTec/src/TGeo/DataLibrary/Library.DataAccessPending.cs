using System;
using RallaTec.TGeo.DataLibrary.Data;
using RallaTec.TGeo.DataLibrary.DataAccess;

namespace RallaTec.TGeo.DataLibrary
{
    // TEMPORARY, while MSSQLTgeoDataAccess and SQLiteTgeoDataAccess are out of the build: replaced
    // by Library.DataAccess.cs as soon as they compile.
    public partial class Library
    {
        private static ITGeoDataAccess CreaDataAccess(string connectionString, DatabaseType tipo, dsPreventivi ds)
        {
            throw new NotSupportedException("Data access not in the build yet: " + tipo);
        }
    }
}
