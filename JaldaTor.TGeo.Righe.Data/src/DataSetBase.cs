using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Base of the typed tables of the quote-line DataSets: columns, key, typed rows and the
    /// members the generated tables offer (Count, indexer).
    /// </summary>
    public abstract class TabellaTipizzata<TRow> : TypedTableBase<TRow> where TRow : DataRow
    {
        protected TabellaTipizzata(string nome)
        {
            TableName = nome;
        }

        /// <summary>
        /// Adds a column; allowNull false marks the columns that the database declares NOT NULL.
        /// </summary>
        protected DataColumn Colonna(string nome, Type tipo, bool allowNull = true, object predefinito = null)
        {
            DataColumn c = Columns.Add(nome, tipo);
            c.AllowDBNull = allowNull;
            if (predefinito != null)
            {
                c.DefaultValue = predefinito;
            }
            return c;
        }

        /// <summary>
        /// Adds a column that the DataSet carries for the forms and printouts but the database
        /// table does not have: Update leaves it out.
        /// </summary>
        protected DataColumn ColonnaCalcolata(string nome, Type tipo)
        {
            DataColumn c = Colonna(nome, tipo);
            c.ExtendedProperties[Calcolata] = true;
            return c;
        }

        internal const string Calcolata = "calcolata";

        /// <summary>
        /// Sets the primary key that FindBy... and the adapters' UPDATE/DELETE use.
        /// </summary>
        protected void Chiave(params string[] colonne)
        {
            PrimaryKey = colonne.Select(i => Columns[i]).ToArray();
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        protected TRow Trova(params object[] chiavi)
        {
            return (TRow)Rows.Find(chiavi);
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        protected override DataTable CreateInstance()
        {
            return (DataTable)Activator.CreateInstance(GetType());
        }
    }

    /// <summary>
    /// Base of the typed rows. A null text column reads as null, as the callers expect (they test
    /// riga_id_padre, ds_categoria, idx_gest... with IsNullOrEmpty or == null); a null number, flag
    /// or date throws StrongTypingException, and its Is...Null method tells it apart.
    /// </summary>
    public abstract class RigaTipizzata : DataRow
    {
        protected RigaTipizzata(DataRowBuilder rb) : base(rb)
        {
        }

        protected T Valore<T>(string colonna)
        {
            object v = this[colonna];
            if (v is DBNull)
            {
                if (default(T) == null)
                {
                    return default(T);
                }
                throw new StrongTypingException("Il valore della colonna '" + colonna + "' nella tabella '" + Table.TableName + "' è DBNull.", null);
            }
            return (T)v;
        }
    }

    /// <summary>
    /// Base of the TableAdapters: the SELECT of one table, filtered by the WHERE of each Fill,
    /// and the INSERT/UPDATE/DELETE that Update runs, built on the table's columns and key.
    /// Values always go as OleDb parameters. Connection and transaction are those handed in;
    /// without one, the connection string of the settings is used.
    /// </summary>
    public abstract class TableAdapterBase : Component
    {
        private OleDbConnection _connection;
        private OleDbTransaction _transaction;

        protected TableAdapterBase()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Name of the database table.
        /// </summary>
        protected abstract string NomeTabella { get; }

        /// <summary>
        /// An empty typed table, whose columns and key give the commands of Update.
        /// </summary>
        protected abstract DataTable Schema();

        /// <summary>
        /// The SELECT that the Fill methods filter; an adapter whose table carries read-only
        /// columns from other tables joins them here.
        /// </summary>
        protected virtual string Selezione
        {
            get { return "SELECT * FROM " + NomeTabella; }
        }

        public bool ClearBeforeFill { get; set; }

        public OleDbConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    _connection = new OleDbConnection(Properties.Settings.Default.ConnectionString);
                }
                return _connection;
            }
            set
            {
                _connection = value;
            }
        }

        public OleDbTransaction Transaction
        {
            get { return _transaction; }
            set { _transaction = value; }
        }

        private OleDbCommand Comando(string sql, object[] valori)
        {
            OleDbCommand cmd = new OleDbCommand(sql, Connection, _transaction);
            for (int i = 0; i < valori.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, valori[i] ?? DBNull.Value);
            }
            return cmd;
        }

        /// <summary>
        /// Fills dt with the rows of the table that match where ("" for all), ordered by ordine.
        /// </summary>
        protected int Riempi(DataTable dt, string where, string ordine, params object[] valori)
        {
            if (ClearBeforeFill)
            {
                dt.Clear();
            }
            string sql = Selezione
                + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where)
                + (string.IsNullOrEmpty(ordine) ? "" : " ORDER BY " + ordine);
            using (OleDbCommand cmd = Comando(sql, valori))
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
            {
                da.MissingSchemaAction = MissingSchemaAction.Ignore;
                return da.Fill(dt);
            }
        }

        /// <summary>
        /// Runs a query that returns one value.
        /// </summary>
        protected object Scalare(string sql, params object[] valori)
        {
            using (OleDbCommand cmd = Comando(sql, valori))
            {
                bool apri = (Connection.State & ConnectionState.Open) != ConnectionState.Open;
                if (apri)
                {
                    Connection.Open();
                }
                try
                {
                    object ret = cmd.ExecuteScalar();
                    return ret is DBNull ? null : ret;
                }
                finally
                {
                    if (apri)
                    {
                        Connection.Close();
                    }
                }
            }
        }

        public int Update(DataTable dataTable)
        {
            return Update(dataTable.Rows.Cast<DataRow>().Where(i => i.RowState != DataRowState.Unchanged).ToArray());
        }

        public int Update(DataRow dataRow)
        {
            return Update(new DataRow[] { dataRow });
        }

        public int Update(DataRow[] dataRows)
        {
            if (dataRows.Length == 0)
            {
                return 0;
            }
            DataTable schema = Schema();
            string[] colonne = schema.Columns.Cast<DataColumn>().Where(i => !i.ExtendedProperties.ContainsKey(TabellaTipizzata<DataRow>.Calcolata)).Select(i => i.ColumnName).ToArray();
            string[] chiavi = schema.PrimaryKey.Select(i => i.ColumnName).ToArray();
            string whereChiavi = string.Join(" AND ", chiavi.Select(i => "[" + i + "] = ?"));

            using (OleDbDataAdapter da = new OleDbDataAdapter())
            {
                da.InsertCommand = new OleDbCommand("INSERT INTO " + NomeTabella + " (" + string.Join(", ", colonne.Select(i => "[" + i + "]"))
                    + ") VALUES (" + string.Join(", ", colonne.Select(i => "?")) + ")", Connection, _transaction);
                Parametri(da.InsertCommand, schema, colonne, DataRowVersion.Current);

                da.UpdateCommand = new OleDbCommand("UPDATE " + NomeTabella + " SET " + string.Join(", ", colonne.Select(i => "[" + i + "] = ?"))
                    + " WHERE " + whereChiavi, Connection, _transaction);
                Parametri(da.UpdateCommand, schema, colonne, DataRowVersion.Current);
                Parametri(da.UpdateCommand, schema, chiavi, DataRowVersion.Original);

                da.DeleteCommand = new OleDbCommand("DELETE FROM " + NomeTabella + " WHERE " + whereChiavi, Connection, _transaction);
                Parametri(da.DeleteCommand, schema, chiavi, DataRowVersion.Original);

                return da.Update(dataRows);
            }
        }

        private static void Parametri(OleDbCommand cmd, DataTable schema, string[] colonne, DataRowVersion versione)
        {
            foreach (string c in colonne)
            {
                OleDbParameter p = cmd.Parameters.Add("@" + c + (versione == DataRowVersion.Original ? "_orig" : ""), TipoOleDb(schema.Columns[c].DataType));
                p.SourceColumn = c;
                p.SourceVersion = versione;
            }
        }

        private static OleDbType TipoOleDb(Type tipo)
        {
            switch (Type.GetTypeCode(tipo))
            {
                case TypeCode.Int32: return OleDbType.Integer;
                case TypeCode.Decimal: return OleDbType.Decimal;
                case TypeCode.Boolean: return OleDbType.Boolean;
                case TypeCode.DateTime: return OleDbType.DBTimeStamp;
                default: return OleDbType.VarWChar;
            }
        }
    }
}
