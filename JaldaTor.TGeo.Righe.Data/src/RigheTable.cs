/*
 * Holds the preventivi_righe rows of one quote and station in a typed table loaded on first read,
 * saves them with Update, renames a row id together with the rows that name it as parent, and asks
 * the database through Spedibile whether the quote can be sent. Connection and Transaction only
 * store values here; the adapter receives them once, when it is built, so they must be set before
 * the first DataTable read, RefreshData or Spedibile call to take effect.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Classe che gestisce i dati relativi alle righe.
    /// </summary>
    public class RigheTable : IDisposable
    {
        private readonly string postazione_id;
        private readonly string preventivo_id;
        private DataSetRigheTableAdapters.preventivi_righeTableAdapter t;
        private DataSetRighe.preventivi_righeDataTable dt;
        
        /// <summary>
        /// Connection String.
        /// </summary>
        private readonly string connectionString;
        /// <summary>
        /// Typed as OleDbConnection so it can be handed to the adapter without a cast.
        /// </summary>
        private OleDbConnection connection;
        private DbTransaction transaction;

        /// <summary>
        /// Connessione.
        /// </summary>
        public OleDbConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new OleDbConnection(connectionString);
                }
                return connection;
            }
            set
            {
                // Only stored; an adapter already built keeps the connection it was created with.
                connection = value;
            }
        }

        /// <summary>
        /// Transazione.
        /// </summary>
        public DbTransaction Transaction
        {
            get { return transaction; }
            // Also only stored, with no effect on an existing adapter.
            set { transaction = value; }
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connectionstring">Connection String.</param>
        /// <param name="preventivo_id">Id Preventivo.</param>
        /// <param name="postazione_id">Id Postazione.</param>
        public RigheTable(string connectionstring, string preventivo_id, string postazione_id)
        {
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }

        /// <summary>
        /// Adapter and table are checked separately because Spedibile may already have built the
        /// adapter, in which case the first read only creates and fills the table.
        /// </summary>
        private void creaAdapter()
        {
            if (t == null)
            {
                // The stored Transaction must be an OleDbTransaction or null for the cast.
                t = new DataSetRigheTableAdapters.preventivi_righeTableAdapter()
                {
                    Connection = Connection,
                    Transaction = (OleDbTransaction)Transaction
                };
            }
            if (dt == null)
            {
                dt = new DataSetRighe.preventivi_righeDataTable();
                t.FillByPreventivo(dt, preventivo_id, postazione_id);
                // These self-assignments only store the same values again and do not reach the
                // adapter.
                Connection = Connection;
                Transaction = Transaction;
            }
        }

        /// <summary>
        /// Aggiorna i dati referenziati.
        /// </summary>
        public void RefreshData()
        {
            // Calling creaAdapter first lets this run before any DataTable read; unsaved changes
            // are discarded.
            creaAdapter();
            dt.Clear();
            t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            // The connection is not disposed; a later DataTable read rebuilds adapter and table.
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
        public DataSetRighe.preventivi_righeDataTable DataTable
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
            // Returns false with no database call when nothing was loaded.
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

        /// <summary>
        /// Check se il preventivo è spedibile.
        /// </summary>
        /// <returns></returns>
        public bool Spedibile()
        {
            // Builds the adapter with the connection and transaction without loading rows, so the check
            // works before DataTable is read.
            if (t == null)
            {
                t = new DataSetRigheTableAdapters.preventivi_righeTableAdapter()
                {
                    Connection = Connection,
                    Transaction = (OleDbTransaction)Transaction
                };
            }
            // True only when the adapter's spedibile query returns 1 for this quote and station.
            return (int)t.spedibile(preventivo_id, postazione_id) == 1;
        }
        /// <summary>
        /// Cambia l'ID.
        /// </summary>
        /// <param name="old_riga_id"></param>
        /// <param name="new_riga_id"></param>
        /// <returns></returns>
        public bool CambiaID(string old_riga_id, string new_riga_id)
        {
            try
            {
                // Child rows are moved first through riga_id_padre, then the row itself through
                // riga_id, and one Update saves both. With no row matching old_riga_id the
                // children are still moved and true is returned.
                foreach (var famiglia in DataTable.Where(i => i.riga_id_padre == old_riga_id))
                {
                    famiglia.riga_id_padre = new_riga_id;
                }
                var row = DataTable.FirstOrDefault(i => i.riga_id == old_riga_id);
                if (row != null)
                {
                    row.riga_id = new_riga_id;
                }
                Update();
                return true;
            }
            catch
            {
                // Any exception, including one from the save, is caught and reported as false;
                // edits already made to the table stay in it.
                return false;
            }
            
        }
    }
}
