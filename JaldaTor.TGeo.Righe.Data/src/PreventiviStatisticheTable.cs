/*
 * Reads and appends statistic rows (codice, valore) for one quote, station and progressive number.
 * The adapter is built on the first DataTable read. If a transaction was set before then, the
 * adapter uses its connection and transaction. Otherwise it connects through the stored connection
 * string. Insert adds and saves single rows, tracing failures instead of throwing.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Diagnostics;
using JaldaTor.TGeo.Righe.Data.DataSetStatisticheTableAdapters;

namespace JaldaTor.TGeo.Righe.Data
{
    public class PreventiviStatisticheTable : IDisposable
    {
        DataSetStatistiche.preventivi_statisticheDataTable dt = null;
        preventivi_statisticheTableAdapter t = null;
        string connectionString = "";
        readonly string preventivo_id = "";
        readonly string postazione_id = "";
        readonly int progressivo = 0;
        /// <summary>
        /// Read only when the adapter is created. Setting it afterwards does not reach an existing
        /// adapter.
        /// </summary>
        DbTransaction transaction = null;
        public DbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        public PreventiviStatisticheTable(string connectionstring, string preventivo_id, string postazione_id, int progressivo)
        {
            this.progressivo = progressivo;
            this.postazione_id = postazione_id;
            this.preventivo_id = preventivo_id;
            connectionString = connectionstring;
        }

        void creaAdapter()
        {
            if (dt == null)
            {
                dt = new DataSetStatistiche.preventivi_statisticheDataTable();
            }

            if (t != null)
            {
                return;
            }

            t = new preventivi_statisticheTableAdapter();
            // Connection and transaction both come from the transaction, so the fill and later
            // saves run inside it. The casts require OleDb types.
            if (Transaction != null)
            {
                t.Connection = (OleDbConnection)Transaction.Connection;
                t.Transaction = (OleDbTransaction)Transaction;
            }
            else
            {
                t.Connection.ConnectionString = connectionString;
            }



            t.Fill(dt, preventivo_id, postazione_id, progressivo);
        }
        public void RefreshData()
        {
            dt.Clear();

            t.Fill(dt, preventivo_id, postazione_id, progressivo);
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

        public DataSetStatistiche.preventivi_statisticheDataTable DataTable
        {
            get
            {
                creaAdapter();
                return dt;
            }
        }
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

        /// <summary>
        /// Reading DataTable creates the adapter if needed. The new row takes prog as given,
        /// independent of the progressivo used for loading. Only this row is saved. Any exception
        /// is traced and swallowed, and the row stays in the in-memory table.
        /// </summary>
        public void Insert(int prog, string codice, string valore)
        {
            var dt = DataTable;
            if (t == null)
            {
                return;
            }
            try
            {
                var r = dt.Newpreventivi_statisticheRow();
                r.preventivo_id = preventivo_id;
                r.postazione_id = postazione_id;
                r.progressivo = prog;
                r.valore = valore;
                r.codice = codice;
                dt.Addpreventivi_statisticheRow(r);
                t.Update(r);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.ToString());
            }
        }



    }
}
