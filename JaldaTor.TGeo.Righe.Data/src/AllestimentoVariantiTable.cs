/*
 * Loads the preventivi_allestimenti_varianti rows either for a whole quote or, when a fitting code
 * is given, for that fitting only, into a typed table created on the first DataTable read. The
 * choice is fixed at construction because c_allestimento is readonly, and both the first load and
 * RefreshData follow it. Connection and Transaction are stored here and forwarded to the adapter
 * so it can run inside a shared OLE DB transaction, and Update writes changes back.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;

namespace JaldaTor.TGeo.Righe.Data
{

    /// <summary>
    /// Classe che gestisce i dati relativi alle configurazioni delle variabili dell'allestimento.
    /// </summary>
    public class AllestimentoVariantiTable : IDisposable
    {
        /// <summary>
        /// Stays null with the three-argument constructor, which makes every load cover the whole
        /// quote.
        /// </summary>
        private readonly string c_allestimento;
        private readonly string postazione_id;
        private readonly string preventivo_id;
        private DataSetRigheTableAdapters.preventivi_allestimenti_variantiTableAdapter t;
        private DataSetRighe.preventivi_allestimenti_variantiDataTable dt;
        private DbConnection connection;
        private DbTransaction transaction;
        private string connectionString;

        /// <summary>
        /// Connessione.
        /// </summary>
        public DbConnection Connection
        {
            get
            {
                // On first read without a set connection, an OleDbConnection is made from the
                // connection string.
                if (connection == null)
                {
                    connection = new OleDbConnection(connectionString);
                }
                return connection;
            }
            set
            {
                connection = value;
                // Passed to the adapter only once it exists, where the value must be an
                // OleDbConnection; otherwise creaAdapter applies it later.
                if (t != null)
                {
                    t.Connection = (OleDbConnection)value;
                }
            }
        }

        /// <summary>
        /// Transazione.
        /// </summary>
        public DbTransaction Transaction
        {
            get { return transaction; }
            set
            {
                transaction = value;
                // A null transaction passes the cast and removes the adapter's transaction.
                if (t != null)
                {
                    t.Transaction = (OleDbTransaction)value;
                }
            }
        }

        /// <summary>
        /// Costrtuttore.
        /// </summary>
        /// <param name="connectionstring">Connection String.</param>
        /// <param name="preventivo_id">Id Preventivo.</param>
        /// <param name="postazione_id">Id Postazione.</param>
        public AllestimentoVariantiTable(string connectionstring, string preventivo_id, string postazione_id)
        {
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }


        /// <summary>
        /// Costrtuttore.
        /// </summary>
        /// <param name="connectionstring">Connection String.</param>
        /// <param name="preventivo_id">Id Preventivo.</param>
        /// <param name="postazione_id">Id Postazione.</param>
        /// <param name="c_allestimento">Codice allestimento.</param>
        public AllestimentoVariantiTable(string connectionstring, string preventivo_id, string postazione_id, string c_allestimento)
            : this(connectionstring, preventivo_id, postazione_id)
        {
            // The chained constructor stores the ids first; a null or empty code here acts the
            // same as using the shorter constructor.
            this.c_allestimento = c_allestimento;
        }

        /// <summary>
        /// After Dispose both fields are null again, so the next read rebuilds and refills.
        /// </summary>
        private void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetRighe.preventivi_allestimenti_variantiDataTable();
            }
            if (t == null)
            {
                t = new DataSetRigheTableAdapters.preventivi_allestimenti_variantiTableAdapter();
                t.Connection.ConnectionString = connectionString;
                // The setters run again on the current values, handing the adapter this object's
                // connection and any earlier transaction.
                Connection = Connection;
                Transaction = Transaction;
                // With c_allestimento null or empty all fittings of the quote are loaded; with a
                // code set only that fitting's rows are loaded.
                if (string.IsNullOrEmpty(c_allestimento))
                {
                    t.FillByPreventivo(dt, preventivo_id, postazione_id);
                }
                else
                {
                    t.FillByAllestimento(dt, preventivo_id, postazione_id, c_allestimento);
                }
            }
        }

        /// <summary>
        /// Aggiorna i dati referenziati.
        /// </summary>
        public void RefreshData()
        {
            // Unsaved changes are lost; dt and t must already exist from a DataTable read.
            dt.Clear();
            // Reloads with the same filter used for the first load of this quote or fitting.
            if (string.IsNullOrEmpty(c_allestimento))
            {
                t.FillByPreventivo(dt, preventivo_id, postazione_id);
            }
            else
            {
                t.FillByAllestimento(dt, preventivo_id, postazione_id, c_allestimento);
            }
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            // Connection is left open to the caller; a later DataTable read recreates the table.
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
        /// Proprietà DataTable.
        /// </summary>
        public DataSetRighe.preventivi_allestimenti_variantiDataTable DataTable
        {
            get
            {
                creaAdapter();
                return dt;
            }
        }

        /// <summary>
        /// Update della tabella.
        /// </summary>
        /// <returns>True se ha eseguito l'update.</returns>
        public bool Update()
        {
            // Returns false with no database call when DataTable was never read or after Dispose.
            if (dt == null)
            {
                return false;
            }
            if (t == null)
            {
                return false;
            }
            t.Update(dt);
            return true;
        }
    }
}
