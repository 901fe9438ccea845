using System.Data.SQLite;

namespace RallaTec.TGeo.DataLibrary.Managers
{
    /// <summary>
    /// The folder paths of CartelleManager on the SQLite engine.
    /// </summary>
    public class CartelleManagerSQLite : CartelleManager
    {
        public CartelleManagerSQLite(SQLiteConnection con) : base(con)
        {
        }

        protected override string QueryUltimoId => "SELECT last_insert_rowid()";
    }
}
