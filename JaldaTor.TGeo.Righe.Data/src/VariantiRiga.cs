using System;
using System.Data.Common;

namespace JaldaTor.TGeo.Righe.Data
{
    public class VariantiRigaTable : IDisposable
    {
        /// <summary>
        /// Codice postazione
        /// </summary>
        private readonly string postazione_id;

        /// <summary>
        /// Codice dell preventivo di cui tornare le varianti
        /// </summary>
        private readonly string preventivo_id;

        /// <summary>
        /// Table adapter di base
        /// </summary>
        private DataSetRigheTableAdapters.preventivi_righe_variantiTableAdapter t;

        /// <summary>
        /// Tabella dati
        /// </summary>
        private DataSetRighe.preventivi_righe_variantiDataTable dt;

        /// <summary>
        /// Codioce dio riga varianti
        /// </summary>
        private readonly string riga_id;

        private DbConnection connection;

        public DbConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new System.Data.OleDb.OleDbConnection(connectionString);

                }
                return connection;
            }
            set
            {
                connection = value;
                // Before the adapter exists the value is only stored; creaAdapter passes it on
                // once the adapter is built.
                if (t != null)
                {
                    // The cast requires an OleDbConnection; any other DbConnection type throws
                    // here.
                    t.Connection = (System.Data.OleDb.OleDbConnection)value;
                }
            }
        }

        private DbTransaction transaction;

        public DbTransaction Transaction
        {
            get { return transaction; }
            set
            {
                transaction = value;
                if (t != null)
                {
                    // The cast requires an OleDbTransaction or null.
                    t.Transaction = (System.Data.OleDb.OleDbTransaction)value;
                }
            }
        }

        /// <summary>
        /// Stringa di connessione al database
        /// </summary>
        private string connectionString;

        /// <summary>
        /// Costruttore oggetto
        /// </summary>
        /// <param name="connectionstring"></param>
        /// <param name="preventivo_id"></param>
        /// <param name="postazione_id"></param>
        public VariantiRigaTable(string connectionstring, string preventivo_id, string postazione_id)
        {
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            this.connectionString = connectionstring;
        }


        /// <summary>
        /// Costruttore oggetto
        /// </summary>
        /// <param name="connectionstring"></param>
        /// <param name="preventivo_id"></param>
        /// <param name="postazione_id"></param>
        public VariantiRigaTable(string connectionstring, string preventivo_id, string postazione_id, string riga_id)
            : this(connectionstring, preventivo_id, postazione_id)
        {
            // The chained constructor already sets the other three fields; only riga_id is new
            // here.
            this.riga_id = riga_id;
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            this.connectionString = connectionstring;
        }

        /// <summary>
        /// Crea l'adapter sul database
        /// </summary>
        private void creaAdapter()
        {
            /// Creaizone della classe in memoria
            if (dt == null)
                /// Crea la tabella
                dt = new DataSetRighe.preventivi_righe_variantiDataTable();

            /// Se l'adapter hè già stato istanziato finisce
            if (t != null)
                return;

            /// Crea l'adapter
            t = new DataSetRigheTableAdapters.preventivi_righe_variantiTableAdapter();

            /// Aggiorna la connessione
            t.Connection.ConnectionString = this.connectionString;

            /// Aggiorna la connessione
            Connection = Connection;

            /// Aggiorna la transazione
            Transaction = Transaction;

            /// Riempe la tabella
            if (!string.IsNullOrWhiteSpace(riga_id))
                t.FillByRiga(dt, preventivo_id, postazione_id, riga_id);
            else
                t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Ciacella la tabella in memoria e la ricarica
        /// </summary>
        public void RefreshData()
        {
            // Requires DataTable to have been read at least once; otherwise dt and t are null.
            dt.Clear();
            // Reloads with the same preventivo or riga filter that creaAdapter uses.
            if (!string.IsNullOrWhiteSpace(riga_id))
                t.FillByRiga(dt, preventivo_id, postazione_id, riga_id);
            else
                t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Distrugge l'oggetto
        /// </summary>
        public void Dispose()
        {
            if (t != null)
            {
                t.Dispose();
                t = null;
            }
            if (dt != null)
            {
                dt.Dispose();
                dt = null;
            }
        }

        /// <summary>
        /// Ritorna la tabella dati
        /// </summary>
        public DataSetRighe.preventivi_righe_variantiDataTable DataTable
        {
            get
            {
                creaAdapter();
                return dt;
            }
        }

        /// <summary>
        /// Aggiorna i dati
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            // Returns false without saving when the table was never loaded through DataTable.
            if (dt == null)
                return false;

            if (t == null)
                return false;

            t.Update(dt);
            return true;
        }
    }

    /// <summary>
    /// One value of a quote line. Valore is the amount and Precentuale marks it as a percentage.
    /// ValoreImp is not set by the constructor and starts at zero.
    /// </summary>
    public class dati
    {
        public dati(decimal valore, bool fg_percentuale, decimal valore_iva)
        {
            this.Valore = valore;
            this.Precentuale = fg_percentuale;
            this.ValoreIva = valore_iva;
        }
        public decimal Valore { get; set; }
        public bool Precentuale { get; set; }
        public decimal ValoreIva { get; set; }
        public decimal ValoreImp { get; set; }
        public string Categoria { get; set; } = String.Empty;
    }
}
