/*
 * Holds the preventivi_allestimenti rows of one preventivo_id and postazione_id in a typed table
 * filled the first time DataTable is read, with Update writing changes back through the adapter.
 * Connection and Transaction can be set before or after that first read and are forwarded to the
 * adapter, so the table can take part in a shared OLE DB transaction. CreaAllestimentoVuoto
 * ensures the row with code COD_ALL_VUOTO exists and saves it at once when it has to add it.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Classe che gestisce i dati relativi agli allestimenti del preventivo.
    /// </summary>
    public class AllestimentiTable : IDisposable
    {
        /// <summary>
        /// Costante che inidica allestimento vuoto.
        /// </summary>
        public const string COD_ALL_VUOTO = "NULLALL";
        /// <summary>
        /// Costante allestimento definito nell'xml, non esiste un vero e proprio allestimento
        /// </summary>
        public const string COD_ALL_XML = "XMLALL";

        private readonly string postazione_id;
        private readonly string preventivo_id;
        /// <summary>
        /// Adapter and table stay null until creaAdapter runs; RefreshData and Update rely on that
        /// having happened.
        /// </summary>
        private DataSetRigheTableAdapters.preventivi_allestimentiTableAdapter t;
        private DataSetRighe.preventivi_allestimentiDataTable dt;
        private DbConnection connection;
        private String connectionString;
        private DbTransaction transaction;

        /// <summary>
        /// Connessione.
        /// </summary>
        public DbConnection Connection
        {
            get
            {
                // Builds an OleDbConnection from the connection string on first read when none was
                // set.
                if (connection == null)
                {
                    connection = new OleDbConnection(connectionString);
                }
                return connection;
            }
            set
            {
                connection = value;
                // Once the adapter exists the value is passed on and must be an OleDbConnection
                // for the cast; before that it waits for creaAdapter.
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
                // Null is accepted and clears the adapter's transaction.
                if (t != null)
                {
                    t.Transaction = (OleDbTransaction)value;
                }
            }
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connectionstring">Connection String.</param>
        /// <param name="preventivo_id">Id Preventivo.</param>
        /// <param name="postazione_id">Id Postazione.</param>
        public AllestimentiTable(string connectionstring, string preventivo_id, string postazione_id)
        {
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }

        /// <summary>
        /// Separate null checks mean that after Dispose the next DataTable read rebuilds and
        /// reloads everything.
        /// </summary>
        private void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetRighe.preventivi_allestimentiDataTable();
            }
            if (t == null)
            {
                t = new DataSetRigheTableAdapters.preventivi_allestimentiTableAdapter();
                t.Connection.ConnectionString = connectionString;

                // Re-running the setters swaps the adapter's own connection for this object's one
                // and applies any transaction set earlier.
                Connection = Connection;
                Transaction = Transaction;
                t.FillByPreventivo(dt, preventivo_id, postazione_id);
            }
        }

        /// <summary>
        /// Aggiorna i dati referenziati.
        /// </summary>
        public void RefreshData()
        {
            // Discards unsaved changes; needs a prior DataTable read so that dt and t exist.
            dt.Clear();
            // Reloads with FillByPreventivo, so the refreshed table stays limited to
            // this quote.
            t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            // The connection is not disposed, and a later DataTable read makes the object usable
            // again.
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
        public DataSetRighe.preventivi_allestimentiDataTable DataTable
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
            // False means nothing was loaded yet, so nothing was sent.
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
        /// Crea l'allestimento vuoto.
        /// </summary>
        /// <returns></returns>
        public bool CreaAllestimentoVuoto()
        {
            try
            {
                // Looks up the table key of quote, station and code, so a second call on the same
                // quote finds the row and returns true without writing.
                DataSetRighe.preventivi_allestimentiRow row = DataTable.FindBypreventivo_idpostazione_idc_allestimento(preventivo_id, postazione_id, COD_ALL_VUOTO);
                if (row != null)
                    return true;
                row = DataTable.Newpreventivi_allestimentiRow();
                row.postazione_id = postazione_id;
                row.preventivo_id = preventivo_id;
                row.c_allestimento = COD_ALL_VUOTO;
                // The description is the text TranslateManager.Traduci returns for the given key.
                row.ds_allestimento = RallaTec.TGeo.DataLibrary.Utils.Translate.TranslateManager.Traduci(@"-Allestimento vuoto-");
                // Product line and model fields are set to empty strings, not left unset.
                row.c_linea_prodotto = "";
                row.c_modello = "";
                row.ds_linea_prodotto = "";
                row.ds_modello = "";
                DataTable.Addpreventivi_allestimentiRow(row);
                // Saved at once, so the row is in the database when true is returned.
                Update();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, in the lookup, the add or the save, is traced and turned into false
                // instead of being thrown.
                System.Diagnostics.Trace.TraceError(ex.ToString());
                return false;
            }
        }
    }
}
