/*
 * Enumerates database kinds, with Unknown last, so default(DatabaseType) is MicrosoftAccess.
 */
namespace RallaTec.TGeo.DataLibrary.Data
{
    public enum DatabaseType
    {
        MicrosoftAccess,
        MicrosoftSqlServer,
        SQLite,
        Web,
        Unknown,
    }
}
