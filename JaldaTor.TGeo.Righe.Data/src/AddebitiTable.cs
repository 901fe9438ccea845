/*
 * Loads the preventivi_addebiti rows of one preventivo_id and postazione_id into a typed table the
 * first time DataTable is read, lets callers add, change, delete and renumber them in memory, and
 * writes them back through the table adapter with Update. The table and adapter are created
 * together in creaAdapter, so RefreshData needs a prior read and Update does nothing before one.
 * Connection and Transaction are held here and passed on to the adapter once it exists, so this
 * table can share one OLE DB connection and transaction with other tables. AggiungiModifica
 * changes memory only, while Rinumerazione and EliminaRigheMetron save at once.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using JaldaTor.TGeo.Righe.Data;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Classe che gestisce i dati relativi agli addebiti del preventivo.
    /// </summary>
    public class AddebitiTable : IDisposable
    {
        private readonly string postazione_id;
        private readonly string preventivo_id;
        /// <summary>
        /// Adapter and table stay null until creaAdapter runs on the first DataTable read; Update
        /// and RefreshData depend on both.
        /// </summary>
        private DataSetRigheTableAdapters.preventivi_addebitiTableAdapter t;
        private DataSetRighe.preventivi_addebitiDataTable dt;
        private string connectionString;
        private DbConnection connection;
        private DbTransaction transaction;

        /// <summary>
        /// Connessione.
        /// </summary>
        public DbConnection Connection
        {
            get
            {
                // With no connection set, the first read builds an OleDbConnection from the stored
                // connection string; it is not opened here.
                if (connection == null)
                {
                    connection = new OleDbConnection(connectionString);
                }
                return connection;
            }
            set
            {
                connection = value;
                // Before the adapter exists the value is only stored and later applied in
                // creaAdapter; afterwards it goes straight to the adapter and must be an
                // OleDbConnection or the cast throws.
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
                // A null value passes the cast and clears the adapter's transaction.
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
        public AddebitiTable(string connectionstring, string preventivo_id, string postazione_id)
        {
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }

        /// <summary>
        /// Table and adapter are checked separately, so after Dispose the next read builds both
        /// again and reloads the rows.
        /// </summary>
        private void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetRighe.preventivi_addebitiDataTable();
            }
            if (t == null)
            {
                t = new DataSetRigheTableAdapters.preventivi_addebitiTableAdapter();
                t.Connection.ConnectionString = connectionString;
                // Running the setters again on the current values gives the adapter this object's
                // connection, replacing the one configured just above, along with any transaction
                // set before the first read.
                Connection = Connection;
                Transaction = Transaction;
                // Only rows for this preventivo_id and postazione_id are loaded, and only once,
                // because later reads find t already set.
                t.FillByPreventivo(dt, preventivo_id, postazione_id);
            }
        }

        /// <summary>
        /// Aggiorna i dati referenziati.
        /// </summary>
        public void RefreshData()
        {
            // Unsaved changes are discarded. DataTable must have been read once, since dt and t
            // are only created there.
            dt.Clear();
            t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            // The connection is left alone, and the object stays usable: a later DataTable read
            // recreates and refills the table.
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
        public DataSetRighe.preventivi_addebitiDataTable DataTable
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
            // Returns false without touching the database when DataTable was never read or the
            // object was disposed.
            if (dt == null)
            {
                return false;
            }
            if (t == null)
            {
                return false;
            }
            // Sends added, modified and deleted rows through the adapter's connection and
            // transaction.
            t.Update(dt);
            return true;
        }
        /// <summary>
        /// Restituisce la list dei dati nell'oggetto datatable.
        /// </summary>
        /// <returns>Lista dei dati.</returns>
        public List<dati> GetListDati()
        {
            // One dati per row, in ascending n_posizione order, built from valore, fg_percentuale
            // and valore_iva; an empty table gives an empty list.
            List<dati> lista = new List<dati>();
            foreach (DataSetRighe.preventivi_addebitiRow addebiti in DataTable.OrderBy(i => i.n_posizione))
            {
                lista.Add( new dati(addebiti.valore, addebiti.fg_percentuale, addebiti.valore_iva));
            }
            return lista;
        }

        /// <summary>
        /// Rinomera le posizioni eseguendo due volte la procedura di rinumerazione.
        /// </summary>
        public void Rinumerazione()
        {
            // Two passes with a save after each: positions 3, 1, 7 become 10001, 10000, 10002 and
            // then 2, 1, 3, so the second save never writes a number another row still holds in
            // the database, as long as there are fewer than 10000 rows.
            int posiz = 10000;
            foreach (DataSetRighe.preventivi_addebitiRow addebito in DataTable.OrderBy(i => i.n_posizione))
            {
                addebito.n_posizione = posiz++;
            }
            // Saving here puts only the high values in the database before the final numbers are
            // written.
            Update();

            posiz = 1;
            // Sorting on the high values keeps the order of the first pass.
            foreach (DataSetRighe.preventivi_addebitiRow addebito in DataTable.OrderBy(i => i.n_posizione))
            {
                addebito.n_posizione = posiz++;
            }
            Update();

        }

        /// <summary>
        /// Elimina le righe solo del metron.
        /// </summary>
        public void EliminaRigheMetron()
        {
            // Picks rows with bit 1 of flag set; ToList takes a snapshot so deleting during the
            // loop does not change the sequence being enumerated. Rows added by AggiungiModifica
            // carry flag 0 and are kept.
            foreach (var addebito in DataTable.Where(i => (i.flag & 1) == 1).ToList())
            {
                addebito.Delete();
            }
            Update();
        }

        /// <summary>
        /// Aggiunge o modifica il valore.
        /// </summary>
        /// <param name="codice">Codice addebito.</param>
        /// <param name="desc">Desc. addebito.</param>
        /// <param name="valore">Valore addebito.</param>
        /// <param name="posiz">Posizione addebito.</param>
        /// <param name="perc">Percentuale addebito.</param>
        public void AggiungiModifica(string codice, string desc, decimal valore, int posiz, bool perc, decimal val_iva)
        {
            // Matches on c_imp_addebito alone; if several rows share the code, the first found is
            // the one changed.
            DataSetRighe.preventivi_addebitiRow addebito = DataTable.FirstOrDefault(i => i.c_imp_addebito == codice);
            if (addebito == null)
            {
                // A new row is only added to the table and reaches the database on the next
                // Update.
                addebito = DataTable.Newpreventivi_addebitiRow();
                addebito.preventivo_id = preventivo_id;
                addebito.postazione_id = postazione_id;
                addebito.n_posizione = posiz;
                addebito.c_imp_addebito = codice;
                addebito.ds_addebito = desc;
                addebito.valore = valore;
                addebito.valore_iva = val_iva;
                addebito.fg_percentuale = perc;
                addebito.flag = 0;
                DataTable.Addpreventivi_addebitiRow(addebito);
            }
            else
            {
                // An existing row only gets the new description and value; posiz, perc and val_iva
                // are ignored and its flag is kept.
                addebito.ds_addebito = desc;
                addebito.valore = valore;
            }
        }
    }
}
