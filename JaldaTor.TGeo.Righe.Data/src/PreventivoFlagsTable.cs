/*
 * Gives access to the preventivi_flags row of one quote and station, loaded lazily into a typed
 * table and written back with Update. When no row is stored yet, DatiRow builds one in memory from
 * the environment defaults of PreventivoDefaultFlagsTable, sets cambio_valuta from AnagValuteTable
 * and adds it to the table, which saves it only on Update. PrezzoModificato reads and toggles bit
 * 1 of fg_qualita and saves at once. Connection and Transaction are forwarded to the adapter so it
 * can share an OLE DB transaction.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Classe che gestisce i dati relativi ai flags del preventivo.
    /// </summary>
    public class PreventivoFlagsTable : IDisposable
    {
        private readonly string postazione_id;
        private readonly string preventivo_id;
        private DataSetRigheTableAdapters.preventivi_flagsTableAdapter t;
        private DataSetRighe.preventivi_flagsDataTable dt;
        private DbConnection connection;
        private DbTransaction transaction;
        private String connectionstring;
        /// <summary>
        /// Used only to pick the default flags when a new row has to be built.
        /// </summary>
        private readonly string c_ambiente;

        /// <summary>
        /// Connessione.
        /// </summary>
        public DbConnection Connection
        {
            get
            {
                // With nothing set, the first read creates an OleDbConnection from the connection
                // string.
                if (connection == null)
                {
                    connection = new OleDbConnection(connectionstring);
                }
                return connection;
            }
            set
            {
                connection = value;
                // Reaches the adapter only once it exists, and then must be an OleDbConnection for
                // the cast.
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
                // Null passes the cast and clears the adapter's transaction.
                if (t != null)
                {
                    t.Transaction = (OleDbTransaction)value;
                }
            }
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="connectionString">Connection String.</param>
        /// <param name="preventivo_id">Codice del preventivo.</param>
        /// <param name="postazione_id">Codice della postazione.</param>
        /// <param name="c_ambiente">Codice Ambiente.</param>
        public PreventivoFlagsTable(string connectionString, string preventivo_id, string postazione_id, string c_ambiente)
        {
            this.c_ambiente = c_ambiente;
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionstring = connectionString;
        }

        /// <summary>
        /// After Dispose both fields are null again, so the next read rebuilds and reloads.
        /// </summary>
        private void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetRighe.preventivi_flagsDataTable();
            }
            if (t == null)
            {
                t = new DataSetRigheTableAdapters.preventivi_flagsTableAdapter();
                t.Connection.ConnectionString = connectionstring;
                // Self-assignment runs the setters, so a connection or transaction set earlier
                // reaches the adapter before it fills.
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
            // This works before any DataTable read: creaAdapter creates and fills the table, which
            // is then cleared and filled again. Unsaved changes are lost.
            if (dt == null)
            {
                creaAdapter();
            }
            dt.Clear();
            t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }

        /// <summary>
        /// Dispose.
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
        /// Proprietà DataTable.
        /// </summary>
        public DataSetRighe.preventivi_flagsDataTable DataTable
        {
            get
            {
                creaAdapter();
                return dt;
            }
        }
        /// <summary>
        /// Proprietà DatiRow.
        /// </summary>
        public DataSetRighe.preventivi_flagsRow DatiRow
        {
            get
            {

                // The row is looked up on every read, not cached.
                DataSetRighe.preventivi_flagsRow r = null;
                //E' possibile che non sia stata creata la scheda dei flags
                if (DataTable.Count == 0)
                {
                    // The defaults are read through a separate object with its own connection
                    // built from the connection string, not this object's Connection or
                    // Transaction, and it is disposed once the values are copied.
                    using (PreventivoDefaultFlagsTable def = new PreventivoDefaultFlagsTable(connectionstring, c_ambiente))
                    {
                        r = DataTable.Newpreventivi_flagsRow();
                        //copia i valori di anagrafica di default
                        foreach (System.Data.DataColumn c in DataTable.Columns)
                        {
                            // valore_valuta is not copied, so the new row keeps whatever NewRow
                            // gave it for that column.
                            if (c.ColumnName != "valore_valuta")
                                r[c.ColumnName] = def.DatiRow[c.ColumnName];
                        }
                    }
                    // The keys are set after the copy, replacing the DEFAULT values that came from
                    // the default row.
                    r.preventivo_id = preventivo_id;
                    r.postazione_id = postazione_id;
                    using (AnagValuteTable anagvalute = new AnagValuteTable(connectionstring))
                    {
                        // Exchange rate for the currency code copied from the defaults; an unknown
                        // code gives 1.
                        r.cambio_valuta = anagvalute.GetValutaValore(r.sigla_valuta);
                    }
                    // Added in memory only; later reads return it as the first row until Update
                    // saves it.
                    DataTable.Addpreventivi_flagsRow(r);
                }
                else
                {
                    // With rows present the first one is used; the load is already filtered to
                    // this quote and station.
                    r = DataTable[0];
                }

                return r;
            }
        }

        /// <summary>
        /// Update della tabella.
        /// </summary>
        /// <returns>True se ha eseguito l'update.</returns>
        public bool Update()
        {
            // False means DataTable was never read, so there is nothing to send.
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
        /// Prezzo Modificato.
        /// </summary>
        public bool PrezzoModificato
        {
            // Reading may create the in-memory row through DatiRow when none is stored.
            get { return (DatiRow.fg_qualita & 1) == 1; }
            set {
                // Only bit 1 changes: with fg_qualita 6, setting true gives 7, and clearing from 7
                // gives 6. The change is saved immediately.
                DatiRow.fg_qualita = value ? (DatiRow.fg_qualita | 1) : (DatiRow.fg_qualita & (~1));
                Update();
            }
        }
    }
}
