/*
 * Reads and writes the category stored for a c_marchio and c_articolo pair in storico_categorie,
 * opening a new OleDb connection for each call and closing it when the call ends. Queries use
 * positional ? placeholders, so parameters are added in the same order as the placeholders appear.
 * Writing deletes any existing rows for the pair and inserts a new one, rather than updating in
 * place.
 */
using System;
using System.Data.Common;

namespace JaldaTor.TGeo.Righe.Data
{
    public class StoricoCategorieTable
    {
        private readonly string connectionString;

        public StoricoCategorieTable(string connectionstring)
        {
            connectionString = connectionstring;
        }

        public bool GetCategoria(string c_marchio, string c_articolo, out String c_categoria)
        {
            c_categoria = "";

            using (DbConnection connection = getConnection())
            {
                using (DbCommand comando = connection.CreateCommand())
                {
                    comando.CommandText = "SELECT c_categoria FROM storico_categorie WHERE c_marchio = ? AND c_articolo = ?";
                    aggiungiParametro(comando, c_marchio);
                    aggiungiParametro(comando, c_articolo);
                    // ExecuteScalar gives the first column of the first row, or null when no row
                    // matches; only that null case returns false.
                    var res = comando.ExecuteScalar();

                    if (res == null)
                        return false;

                    c_categoria = res.ToString();

                    return true;
                }
            }
        }


        public void SetCategoria(string c_marchio, string c_articolo, string c_categoria)
        {
            using (DbConnection connection = getConnection())
            {
                using (DbCommand comando = connection.CreateCommand())
                {
                    comando.CommandText = "DELETE FROM storico_categorie WHERE c_marchio = ? AND c_articolo = ?";
                    aggiungiParametro(comando, c_marchio);
                    aggiungiParametro(comando, c_articolo);
                    comando.ExecuteNonQuery();

                    // A null or empty category leaves the pair with no stored row, so passing one
                    // clears it.
                    if (String.IsNullOrEmpty(c_categoria))
                        return;

                    // The command is reused, so the delete's two parameters are cleared before the
                    // insert adds three.
                    comando.Parameters.Clear();
                    comando.CommandText = "INSERT INTO storico_categorie (c_marchio,c_articolo,c_categoria) VALUES (?, ?, ?)";
                    aggiungiParametro(comando, c_marchio);
                    aggiungiParametro(comando, c_articolo);
                    aggiungiParametro(comando, c_categoria);
                    comando.ExecuteNonQuery();


                }
            }
        }

        private static void aggiungiParametro(DbCommand comando, object valore)
        {
            DbParameter parametro = comando.CreateParameter();
            parametro.Value = valore ?? DBNull.Value;
            comando.Parameters.Add(parametro);
        }
    

        private DbConnection getConnection()
        {
            try
            {
                DbConnection dbConnection = null;

                dbConnection = new System.Data.OleDb.OleDbConnection(connectionString); 

                if (dbConnection != null)
                    dbConnection.Open();

                return dbConnection;

            }
            catch
            {
                // Any failure while building or opening the connection returns null instead of
                // throwing.
                return null;
            }
        }
    }
}
