using System.Data;
using System.Data.Common;

namespace RallaTec.TGeo.DataLibrary.Utils
{
    /// <summary>
    /// Typed parameters on any provider's command, for the classes that serve OLE DB and SQLite alike.
    /// </summary>
    public static class DbCommandExtensions
    {
        public static void AggiungiParametro(this DbCommand cmd, string nome, DbType tipo, int dimensione = 0)
        {
            DbParameter parametro = cmd.CreateParameter();
            parametro.ParameterName = nome;
            parametro.DbType = tipo;
            if (dimensione > 0)
                parametro.Size = dimensione;
            cmd.Parameters.Add(parametro);
        }
    }
}
