/*
 * Keeps the preventivi_accrediti rows of one quote and station in a typed DataTable, filled
 * through an OleDb table adapter the first time DataTable is read. It also reads values in
 * position order, renumbers positions, removes flagged rows, and adds or edits rows by code. On
 * first load the adapter receives any connection and transaction assigned beforehand. Later reads
 * reuse the loaded rows. Edits stay in memory until Update writes the whole table back.
 * Rinumerazione and EliminaRigheMetron call Update themselves, but AggiungiModifica does not.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using JaldaTor.TGeo.Righe.Data.DataSetRigheTableAdapters;

namespace JaldaTor.TGeo.Righe.Data
{
    /// <summary>
    /// Questa tabella deve poter essere aggiornata contemporaneamente in anche altre dataTable per cui si crea un adapter su scelta in base alla transazione presente
    /// </summary>
    public class AccreditiTable : IDisposable
    {
        /// <summary>
        /// Filter keys passed to every fill and copied onto the rows that AggiungiModifica creates.
        /// </summary>
        readonly string postazione_id = "";
        readonly string preventivo_id = "";


        preventivi_accreditiTableAdapter t = null;
        DataSetRighe.preventivi_accreditiDataTable dt = null;
        string connectionString = "";
        DbConnection connection;
        /// <summary>
        /// Until a connection is assigned, the getter builds an OleDbConnection from the stored
        /// connection string and keeps it. The setter also forwards the value to an existing
        /// adapter, so the value must be an OleDbConnection or the cast throws.
        /// </summary>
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
                if (t != null)
                {
                    t.Connection = (System.Data.OleDb.OleDbConnection)value;
                }
            }
        }

        DbTransaction transaction = null;
        /// <summary>
        /// Forwarded to an existing adapter through an OleDb cast. If it is set before the first
        /// DataTable read, creaAdapter applies it when the adapter is created.
        /// </summary>
        public DbTransaction Transaction
        {
            get
            {
                return transaction;
            }
            set
            {
                transaction = value;
                if (t != null)
                {
                    t.Transaction = (System.Data.OleDb.OleDbTransaction)value;
                }
            }
        }

        public AccreditiTable(string connectionstring, string preventivo_id, string postazione_id)
        {
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }

        /// <summary>
        /// Builds the table and adapter only once. The fill runs only on the call that creates the
        /// adapter.
        /// </summary>
        void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetRighe.preventivi_accreditiDataTable();
            }

            if (t != null)
            {
                return;
            }

            t = new preventivi_accreditiTableAdapter();
            t.Connection.ConnectionString = connectionString;
            // These self-assignments run the setters now that the adapter exists, so it gets the
            // connection and transaction. The getter first creates an OleDbConnection from
            // connectionString if none was assigned, and this replaces the adapter's own
            // connection.
            Connection = Connection;
            Transaction = Transaction;
            t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }
        /// <summary>
        /// Requires a prior DataTable read, because dt and t only exist after creaAdapter. Clearing
        /// before the refill throws away unsaved edits.
        /// </summary>
        public void RefreshData()
        {
            dt.Clear();

            t.FillByPreventivo(dt, preventivo_id, postazione_id);
        }
        #region IDisposable Support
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
        #endregion

        public DataSetRighe.preventivi_accreditiDataTable DataTable
        {
            get
            {
                creaAdapter();
                return dt;
            }
        }
        /// <summary>
        /// Returns false without touching the database when nothing was loaded. Otherwise the
        /// adapter sends every pending insert, change and delete.
        /// </summary>
        public bool Update()
        {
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

        // Ridà una lista dei valori degli accrediti
        public List<dati> GetListDati()
        {
            List<dati> retval = new List<dati>();
            // Reading DataTable loads the rows if needed. Each entry holds value, percentage flag
            // and VAT value, in ascending n_posizione order.
            foreach (var r in DataTable.OrderBy(i => i.n_posizione))
            {
                retval.Add(new dati(r.valore, r.fg_percentuale, r.valore_iva));
            }

            return retval;
        }

        /// <summary>
        /// Ridà i numeri di posizione partendo da 1
        /// </summary>
        public void Rinumerazione()
        {
            // Inizializzo  fuori tabella
            int progr = 10000;
            // The first pass moves every row to 10000, 10001, and so on, then saves. The second
            // pass assigns 1, 2, 3, so no saved state repeats a final number. For example, rows at
            // 2, 5, 9 become 10000, 10001, 10002, then 1, 2, 3. This only holds while existing
            // positions stay below 10000.
            foreach (var r in DataTable.OrderBy(i => i.n_posizione))
            {
                r.n_posizione = progr++;
            }
            Update();

            // Assegno quelli giusti
            progr = 1;
            foreach (var r in DataTable.OrderBy(i => i.n_posizione))
            {
                r.n_posizione = progr++;
            }
            Update();
        }



        // Righe inserite dal plugin metron
        public void EliminaRigheMetron()
        {
            // Bit 1 of flag selects the rows. ToList takes a snapshot, so deleting does not change
            // the sequence being enumerated, and Update then sends the deletes.
            foreach (var r in DataTable.Where(i => (i.flag & 1) == 1).ToList())
            {
                r.Delete();
            }
            Update();
        }

        /// <summary>
        /// Matches only on c_imp_accredito. A new row gets every field, with flag set to 0. An
        /// existing row only gets a new description and value, keeping its position, percentage
        /// flag and VAT value. Nothing is saved until Update is called.
        /// </summary>
        public void AggiungiModifica(string codice, string desc, decimal valore, int posiz, bool perc, decimal val_iva)
        {
            var r = DataTable.FirstOrDefault(i => i.c_imp_accredito == codice);
            if (r == null)
            {
                r = DataTable.Newpreventivi_accreditiRow();
                r.preventivo_id = preventivo_id;
                r.postazione_id = postazione_id;
                r.n_posizione = posiz;
                r.c_imp_accredito = codice;
                r.ds_accredito = desc;
                r.valore = valore;
                r.valore_iva = val_iva;
                r.fg_percentuale = perc;
                r.flag = 0;
                DataTable.Addpreventivi_accreditiRow(r);
            }
            else
            {
                r.ds_accredito = desc;
                r.valore = valore;
            }
        }

    }
}
