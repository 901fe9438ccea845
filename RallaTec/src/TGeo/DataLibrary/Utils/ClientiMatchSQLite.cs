// The customer matching of ClientiMatchOle on the SQLite engine: same searches, the connection's own commands.
namespace RallaTec.TGeo.DataLibrary.Utils
{
    using System.Data.SQLite;

    public class ClientiMatchSQLite : ClientiMatchOle
    {
        public ClientiMatchSQLite(SQLiteConnection con) : base(con)
        {
        }
    }
}
