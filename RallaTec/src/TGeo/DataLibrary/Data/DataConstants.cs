namespace RallaTec.TGeo.DataLibrary.Data
{
    /// <summary>
    /// Names of the database kinds as the code compares them with Database.getDBType.
    /// </summary>
    public static class DataConstants
    {
        public static class dbType
        {
            public const DatabaseType SQLITE_T = DatabaseType.SQLite;
        }
    }
}
